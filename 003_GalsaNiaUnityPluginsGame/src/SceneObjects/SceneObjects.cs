using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Characters;
using GalsaNia.UnityPlugins.Game.GUI.Hotspots;
using GalsaNia.Game.Core.Assets.Sequence.EventActions;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
}
