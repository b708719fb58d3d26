/*
 * Marks a serialized instance as belonging to the level or to the GUI.
 */
namespace TordeRel.Replay.TordeRelReplay.Serialization
{
	[global::System.Serializable]
	public enum InstanceType
	{
		Level = 0,
		Gui = 1
	}
}
