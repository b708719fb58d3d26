/*
 * Protobuf-net contract for a rotation: x, y, z and w as fields 1 to 4, plain floats at full
 * precision.
 */
namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct SerializedQuaternion
	{
		[global::ProtoBuf.ProtoMember(1)]
		public float x;
		
		[global::ProtoBuf.ProtoMember(2)]
		public float y;
		
		[global::ProtoBuf.ProtoMember(3)]
		public float z;
		
		[global::ProtoBuf.ProtoMember(4)]
		public float w;
	}
}
