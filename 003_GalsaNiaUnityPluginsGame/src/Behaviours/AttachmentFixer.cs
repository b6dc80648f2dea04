using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    /// <summary>
    /// Sits on the "AttachmentSource" part of an object that gets attached to another one. Each
    /// time the part is put under a new parent (the attach position), it is snapped onto it, so
    /// the attachment source lies exactly at the attach position.
    /// </summary>
    [AddComponentMenu("GalsaNia/Attachment Fixer")]
    public class AttachmentFixer : MonoBehaviour
    {
        private Transform _parent;

        public void Awake()
        {
            _parent = transform.parent;
        }

        public void LateUpdate()
        {
            if (transform.parent != _parent)
            {
                _parent = transform.parent;
                if (_parent != null)
                {
                    transform.localPosition = Vector3.zero;
                    transform.localRotation = Quaternion.identity;
                }
            }
        }
    }
}
