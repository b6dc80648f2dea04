using System;
using GalsaNia.UnityPlugins.Game.SceneObjects;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Spawn point placed in a level: the avatar appears at this object's position and rotation,
    /// and walks on to the optional target object after spawning.
    /// </summary>
    public abstract class AbstractSpawnPoint : MonoBehaviour, ISpawnPoint
    {
        /// <summary>
        /// Optional object the avatar walks to after spawning.
        /// </summary>
        public Transform WalkTarget;

        public Vector3 Position
        {
            get { return transform.position; }
        }

        public Quaternion Rotation
        {
            get { return transform.rotation; }
        }

        public Nullable<Vector3> Target
        {
            get
            {
                if (WalkTarget == null)
                    return null;
                return WalkTarget.position;
            }
        }
    }
}
