using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
	/// <summary>
	/// Represents a spawn point.
	/// </summary>
	public interface ISpawnPoint
	{
		/// <summary>
		/// Spawn position.
		/// </summary>
		Vector3 Position { get; }

		/// <summary>
		/// Spawn rotation.
		/// </summary>
		Quaternion Rotation { get; }

		/// <summary>
		/// Optional target.
		/// </summary>
		Nullable<Vector3> Target { get; }
	}
}
