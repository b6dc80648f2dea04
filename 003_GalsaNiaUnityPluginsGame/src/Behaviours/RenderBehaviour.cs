/*
 * Base for render components that receive a quality level through a write-only property.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using static GalsaNia.UnityPlugins.Game.ApplicationComponents.Config;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	public abstract class RenderBehaviour : MonoBehaviour
	{
        public abstract QualityType Quality { set; }
	}
}
