/*
 * Holds one keyframe that pairs a SerializedQuaternion value with a Float16 time, in a form
 * protobuf can serialize.
 */
using ProtoBuf;
using ProtoBuf.UnityDataTypes;

namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct QuaternionKeyframe
	{
		[global::ProtoBuf.ProtoMember(1)]
		public global::ProtoBuf.UnityDataTypes.Float16 time;
		
		/// <summary>
		/// Tag 2 must stay fixed so that data already written still reads back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2)]
		public global::TordeRel.Replay.TordeRelReplay.SerializedQuaternion value;
	}
}
