/*
 * A fixed-time action that names a moving character and an animation. Like BaseMoveToAction, it
 * binds the character reference to the character pool and reads the id avatar as an empty id. The
 * IAnimationUser methods report the character id as the scene object along with the animation
 * name.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("MoveAndPlayAction")]
    public class MoveAndPlayAction : FixedTimeAction, IAnimationUser
    {
        private AssetRef movingCharAsset;
        public AssetRef MovingCharacterAsset
        {
            get { return movingCharAsset; }
            set { movingCharAsset = value; }
        }

        string animationName;
        public string AnimationName
        {
            get { return animationName; }
            set { animationName = value; }
        }

        public override string Type
        {
            get { return "MoveAndPlayAction"; }
        }

        public MoveAndPlayAction()
        {
            // Needs PoolManager to be ready when the action is built.
            movingCharAsset = new AssetRef(PoolManager.Instance.GetPool<CharacterPool>());
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // A missing animation attribute keeps the current name.
            if (node.Attributes["animation"] != null)
                this.AnimationName = node.Attributes["animation"].Value;

            if (node.Attributes["movingcharacter"] != null)
            {
                string charId = node.Attributes["movingcharacter"].Value;
                // avatar becomes an empty id, so GetSceneObjectId returns an empty string in that
                // case.
                if (charId == "avatar")
                    charId = "";
                movingCharAsset.AssetId = charId;
            }
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // animation is always written, but movingcharacter is removed first and added back
            // only when the reference resolves, so an unresolved character leaves no attribute.
            node.SetAttribute("animation", this.AnimationName);
            if (node.Attributes["movingcharacter"] != null)
                node.RemoveAttribute("movingcharacter");
            if (movingCharAsset.ReferencedAsset != null)
                node.SetAttribute("movingcharacter", movingCharAsset.AssetId);
        }

        public string GetSceneObjectId()
        {
            // Returns the asset id, not an object looked up from it.
            return MovingCharacterAsset.AssetId;
        }

        public string GetAnimation()
        {
            return AnimationName;
        }
    }
}
