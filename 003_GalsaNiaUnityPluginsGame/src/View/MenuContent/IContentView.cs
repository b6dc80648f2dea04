using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using GalsaNia.UnityPlugins.Game.GUI;

namespace GalsaNia.UnityPlugins.Game.View.MenuContent
{
	/// <summary>
	/// Represents the range of members of a <see cref="MenuContentView"/>.
	/// </summary>
	public interface IContentView
	{
		/// <summary>
		/// The element this content view is attached to.
		/// </summary>
		AbstractGuiElement Parent { get; set; }

		// Parameters

		float Alpha { set; }

		/// <summary>
		/// Visible can be read back, while Alpha and Pickable are write-only.
		/// </summary>
		bool Visible { get; set; }

		bool Pickable { set; }

		void OnInit();

		void OnEnter();

		void OnExit();

		void OnLateUpdate();

		/// <summary>
		/// Gets both the previous and the new configuration, so a view can compare them.
		/// </summary>
		void OnConfigChanged( ConfigData oldConfig, ConfigData newConfig );
	}
}
