/*
 * Marker component whose positionName lets location-bound event sounds find the object and attach
 * to it.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Audio
{
    [AddComponentMenu( "GalsaNia/Audio/Event Sound Source" )]
    public class EventSoundSource : MonoBehaviour
    {
        public string positionName;
    }
}
