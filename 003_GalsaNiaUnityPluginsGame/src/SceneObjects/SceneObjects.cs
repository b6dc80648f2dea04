using UnityEngine;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
}
