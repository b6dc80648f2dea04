namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	/// <summary>
	/// All platforms constants.
	/// </summary>
	public enum PlatformTagType { Standalone, Consoles }
}
