/*
 * Holds one position keyframe at a Float16 time, in a form protobuf can serialize. It stores x as
 * a full float but y and z as Float16.
 */
using ProtoBuf;
using ProtoBuf.UnityDataTypes;

namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct StuntsPositionKeyframe
	{
		[global::ProtoBuf.ProtoMember(1)]
		public global::ProtoBuf.UnityDataTypes.Float16 time;
		
		[global::ProtoBuf.ProtoMember(2)]
		public float x;
		
		[global::ProtoBuf.ProtoMember(3)]
		public global::ProtoBuf.UnityDataTypes.Float16 y;
		
		[global::ProtoBuf.ProtoMember(4)]
		public global::ProtoBuf.UnityDataTypes.Float16 z;
	}
}
