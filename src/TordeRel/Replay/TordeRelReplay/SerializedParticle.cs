/*
 * Protobuf-net contract for a particle, holding only its position as field 1.
 */
namespace TordeRel.Replay.TordeRelReplay
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract()]
	public struct SerializedParticle
	{
		[global::ProtoBuf.ProtoMember(1)]
		public global::TordeRel.Replay.TordeRelReplay.SerializedVector3 position;
	}
}
