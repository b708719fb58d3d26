/*
 * Holds one keyframe that pairs a Float16 value with a Float16 time, in a form protobuf can
 * serialize.
 */
using ProtoBuf;
using ProtoBuf.UnityDataTypes;

namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct FloatKeyframe
	{
		/// <summary>
		/// Tag numbers identify each field on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public global::ProtoBuf.UnityDataTypes.Float16 time;
		
		[global::ProtoBuf.ProtoMember(2)]
		public global::ProtoBuf.UnityDataTypes.Float16 value;
	}
}
