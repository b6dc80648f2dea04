/*
 * Declares the internal AnimationMixer class, which has no members.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects.Animation
{
    class AnimationMixer
    {
    }
}
