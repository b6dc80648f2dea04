/*
 * A move action that also carries an animation name and exposes the moving character's id and that
 * animation through IAnimationUser. Preload always reports true.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("MoveToAnimoAction")]
    public class MoveToAnimoAction : BaseMoveToAction, IAnimationUser
    {
        string animationName;
        public string AnimationName
        {
            get { return animationName; }
            set { animationName = value; }
        }

        public override string Type
        {
            get { return "MoveToAnimoAction"; }
        }

        public MoveToAnimoAction()
        {
        }

        public override bool Preload
        {
            get { return true; }
            // The empty setter drops every assignment, so Preload stays true.
            set { }
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            if (node.Attributes["animation"] != null)
                this.AnimationName = node.Attributes["animation"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            // Written after the base attributes, including movingcharacter, and always present
            // even when no animation was read.
            node.SetAttribute("animation", this.AnimationName);
        }

        #region IAnimationUser Members

        public string GetSceneObjectId()
        {
            // An empty string here stands for the avatar, since avatar was stored as empty on
            // read.
            return MovingCharacterAsset.AssetId;
        }

        public string GetAnimation()
        {
            return AnimationName;
        }

        #endregion
    }
}
