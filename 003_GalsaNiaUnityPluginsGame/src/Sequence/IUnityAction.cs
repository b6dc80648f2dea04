namespace GalsaNia.UnityPlugins.Game.Sequence
{
	/// <summary>
	/// Represents an Unity-like action.
	/// </summary>
	interface IUnityAction
	{
		/// <summary>
		/// Sets the application which owns this action.
		/// </summary>
		void SetApplication( AbstractGameApplication application );
	}
}
