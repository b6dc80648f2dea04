using System.Linq.Expressions;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
	/// <summary>
	/// Represents the types of memory that we track.
	/// </summary>
	enum MemoryDataType
	{
		/// <summary>
		/// Members take implicit values in declaration order, so inserting one renumbers those
		/// after it.
		/// </summary>
		RenderTexture,
		Audio,
		AudioManager,
		Animation,
		Texture,
		Mesh,
		Materials,
		Shader,
		AssetBundle,
		Script,
		GameObject,
		Components,
		ScriptableObject,
		Other,
	}
}
