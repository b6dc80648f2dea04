/*
 * Extends AbstractSpawnPoint with a single string field named FromScene.
 */
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	[AddComponentMenu("GalsaNia/SpawnPoints/Scene SpawnPoint")]
    public class SceneSpawnPoint : AbstractSpawnPoint
    {
        public String FromScene;
    }
}
