/*
 * Holds one keyframe that pairs a string value with a Float16 time, in a form protobuf can
 * serialize.
 */
using ProtoBuf;
using ProtoBuf.UnityDataTypes;

namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct StringKeyframe
	{
		[global::ProtoBuf.ProtoMember(1)]
		public global::ProtoBuf.UnityDataTypes.Float16 time;
		
		[global::ProtoBuf.ProtoMember(2)]
		public string value;
	}
}
