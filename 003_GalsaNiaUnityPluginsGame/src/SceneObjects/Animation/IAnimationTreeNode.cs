/*
 * Serves as an abstract base for nodes built around a Unity Animation component, held in _anim for
 * subclasses, which must implement the weight, time, enabled and playing members.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.SceneObjects.Animation
{
    public abstract class IAnimationTreeNode
    {
        protected UnityEngine.Animation _anim = null;

        public IAnimationTreeNode(UnityEngine.Animation anim)
        {
            _anim = anim;
        }
        
        public abstract void AddWeight(float parentWeight);
        public abstract void ClearWeight();

        public abstract float GetCurrentTime();
        public abstract void SetCurrentTime(float time);

        public abstract void SetEnabled(bool enabled);
        public abstract bool IsPlaying();
    }
}
