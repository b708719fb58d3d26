/*
 * Holds one keyframe that pairs an array of SerializedParticle with a Float16 time, in a form
 * protobuf can serialize.
 */
using ProtoBuf;
using ProtoBuf.UnityDataTypes;

namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct ParticlesKeyframe
	{
		[global::ProtoBuf.ProtoMember(1)]
		public global::ProtoBuf.UnityDataTypes.Float16 time;
		
		/// <summary>
		/// The array is written as a repeated field with one entry per element.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public global::TordeRel.Replay.TordeRelReplay.SerializedParticle[] value;
	}
}
