/*
 * An instant sequence action naming a scene object and one of its animations, whose start pose the
 * object is put into. Both values come from the sceneObjectId and animationName attributes and are
 * handed out unchanged through IAnimationUser.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Puts a character at the start pose of an animation at once.
    /// </summary>
    [ActionType("PlaceAtAnimoAction")]
    public class PlaceAtAnimoAction : InstantAction, IAnimationUser
    {
        string sceneObjectId;
        public string SceneObjectId
        {
            get { return sceneObjectId; }
            set { sceneObjectId = value; }
        }

        string animationName;
        public string AnimationName
        {
            get { return animationName; }
            set { animationName = value; }
        }

        public override string Type
        {
            get { return "PlaceAtAnimoAction"; }
        }

        public PlaceAtAnimoAction()
        {

        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            // These attribute names are camel case, unlike the ...ref names other actions use.
            if (node.Attributes["sceneObjectId"] != null)
                this.SceneObjectId = node.Attributes["sceneObjectId"].Value;

            if (node.Attributes["animationName"] != null)
                this.AnimationName = node.Attributes["animationName"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("sceneObjectId", this.SceneObjectId);
            node.SetAttribute("animationName", this.AnimationName);
        }

        #region IAnimationUser Members

        /// <summary>
        /// Returns the stored id as is, which is null when the attribute was never read or set.
        /// </summary>
        public string GetSceneObjectId()
        {
            return SceneObjectId;
        }

        public string GetAnimation()
        {
            return AnimationName;
        }

        #endregion
    }
}
