namespace GalsaNia.UnityPlugins.Game.InputProvider
{
	/// <summary>
	/// Enumerates all actions the secenes cares about.
	/// </summary>
	[System.Flags]
	public enum InputAction
	{
		/// <summary>
		/// Each member is its own bit, so actions combine with bitwise OR; a value of zero means no
		/// action.
		/// </summary>
		MainAction = 1,
		SecondaryAction = 1 << 1,
		SelectAction = 1 << 2,
		EscapeAction = 1 << 3,
		BackAction = 1 << 4,
		PreviousAction = 1 << 5,
		NextAction = 1 << 6,
		InvetoryAction = 1 << 7,
		NotebookAction = 1 << 8,
		HotspotAction = 1 << 9,
		/// <summary>
		/// Bits 10 and 11 are left unused, so this value is 4096.
		/// </summary>
		BugreportAction = 1 << 12,
	}
}
