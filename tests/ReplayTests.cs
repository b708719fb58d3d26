/*
 * Round-trips keyframe arrays through protobuf-net and checks what comes back. Times return at
 * half precision and values at full precision. A string never set and an empty particle array both
 * return as null. A stunts position keeps x at full precision while y and z drop to half.
 */
using System;
using System.IO;
using ProtoBuf;
using TordeRel.Replay.TordeRelReplay;
using Xunit;

// Scenes share the engine stand-in's screen and camera and the Initializer's locks.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class ReplayTests
{
    private const float Time = 1.2345f;
    /// <summary>
    /// Time rounded through System.Half and back: the value a half-precision field is expected to
    /// read back as.
    /// </summary>
    private static readonly float Half = (float)(Half)Time;

    private static T[] RoundTrip<T>(params T[] keyframes)
    {
        var stream = new MemoryStream();
        Serializer.Serialize(stream, keyframes);
        // Rewinds so Deserialize reads from the start of the written bytes.
        stream.Position = 0;
        return Serializer.Deserialize<T[]>(stream);
    }

    [Fact]
    public void KeyframesReadBackWithTimesAtHalfPrecision()
    {
        var number = RoundTrip(new FloatKeyframe { time = Time, value = -2.5f })[0];
        // The time is compared with Half, while -2.5 must come back exactly.
        Assert.Equal((Half, -2.5f), ((float)number.time, (float)number.value));
        Assert.Equal("go", RoundTrip(new StringKeyframe { time = Time, value = "go" })[0].value);
        var rotation = RoundTrip(new QuaternionKeyframe { value = new SerializedQuaternion { x = 0.1f, w = 0.9f } })[0].value;
        Assert.Equal((0.1f, 0.9f), (rotation.x, rotation.w));
        Assert.Equal(2.5f, RoundTrip(new Vector3Keyframe { value = new SerializedVector3 { y = 2.5f } })[0].value.y);
        var particles = RoundTrip(new ParticlesKeyframe { time = Time, value = new[] { new SerializedParticle { position = new SerializedVector3 { z = 3 } } } })[0];
        Assert.Equal((Half, 3f), ((float)particles.time, particles.value[0].position.z));
    }

    [Fact]
    public void NullAndEmptyReadBackAsNullAndStuntsXKeepsFullPrecision()
    {
        Assert.Null(RoundTrip(new StringKeyframe { time = Time })[0].value);
        // An empty array writes no elements, so the field reads back null, as an unset string
        // does.
        Assert.Null(RoundTrip(new ParticlesKeyframe { value = new SerializedParticle[0] })[0].value);
        var position = RoundTrip(new StuntsPositionKeyframe { x = Time, y = Time, z = Time })[0];
        Assert.Equal((Time, Half, Half), (position.x, (float)position.y, (float)position.z));
    }
}
