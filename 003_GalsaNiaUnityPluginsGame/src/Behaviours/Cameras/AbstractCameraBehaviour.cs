/*
 * Base camera behaviour with a weight property that Start resets to 1, replacing any value set
 * before Start.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
	public abstract class AbstractCameraBehaviour : MonoBehaviour
	{
		protected float weight = 1f;
		public float Weight { 
			get { return weight; } 
			set { weight = value; }
		}

		public virtual void Start()
		{
			weight = 1f; 
		}
	}
}
