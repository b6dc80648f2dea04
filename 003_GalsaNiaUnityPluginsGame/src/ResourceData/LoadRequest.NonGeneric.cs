using System.Linq;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
	public interface LoadRequest
	{
		/// <summary>
		/// Updates and verifies this <see cref="LoadRequest"/> state in the construction chain.
		/// </summary>
		/// <remarks>
		/// It's not neccessary to call it from outside.
		/// </remarks>
		bool Update();
	}
}
