/*
 * Extends AbstractSpawnPoint with one GameObject reference named Trigger.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
	[AddComponentMenu("GalsaNia/SpawnPoints/Trigger SpawnPoint")]
    public class TriggerSpawnPoint : AbstractSpawnPoint
    {
        public GameObject Trigger;
    }
}
