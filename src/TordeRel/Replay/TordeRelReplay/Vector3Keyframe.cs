/*
 * Holds one keyframe that pairs a SerializedVector3 value with a Float16 time, in a form protobuf
 * can serialize.
 */
using ProtoBuf;
using ProtoBuf.UnityDataTypes;

namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct Vector3Keyframe
	{
		/// <summary>
		/// The field tags must stay fixed so that stored data still reads back.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1)]
		public global::ProtoBuf.UnityDataTypes.Float16 time;
		
		[global::ProtoBuf.ProtoMember(2)]
		public global::TordeRel.Replay.TordeRelReplay.SerializedVector3 value;
	}
}
