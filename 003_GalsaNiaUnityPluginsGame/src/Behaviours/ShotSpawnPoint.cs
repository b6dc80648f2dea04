/*
 * Extends AbstractSpawnPoint with two string fields, FromShot and ToShot.
 */
using System;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/SpawnPoints/Shot SpawnPoint")]
    public class ShotSpawnPoint : AbstractSpawnPoint
    {
        public String FromShot;
        public String ToShot;
    }
}
