/*
 * A fixed-time action that names a scene object and an animation, with optional local and force
 * flags. Start marks it done at once, so this code plays nothing itself. The IAnimationUser
 * methods hand the object id and the animation name to callers.
 */
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
	[ActionType("AnimationAction")]
    public class AnimationAction : FixedTimeAction, IAnimationUser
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
            get { return "AnimationAction"; }
        }

        public bool Local = false;

        public bool Force = false;

        public AnimationAction() { }

        protected override void Start()
        {
            // Done is set with no other work, so the action ends in its first start.
            Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);

            // sceneObjectId and animationName are required; a missing one throws when its Value is
            // read.
            SceneObjectId = node.Attributes["sceneObjectId"].Value;
            AnimationName = node.Attributes["animationName"].Value;

            // Local is reset before parsing, so a reused instance falls back to false when the
            // attribute is absent, while Force keeps its current value in that case.
            Local = false;
            // bool.Parse accepts true or false in any letter case and throws on any other text.
            if (node.Attributes["local"] != null) Local = bool.Parse(node.Attributes["local"].Value);
            if (node.Attributes["force"] != null) Force = bool.Parse(node.Attributes["force"].Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);

            node.SetAttribute("sceneObjectId", SceneObjectId);
            node.SetAttribute("animationName", AnimationName);
            // local is always written, but force only when true, so a false Force leaves no
            // attribute and reads back unchanged.
            node.SetAttribute("local", Local.ToString());
            if (Force) node.SetAttribute("force", Force.ToString());
        }

        #region IAnimationUser Members

        /// <summary>
        /// Returns the stored id as is, which can be null if it was never set.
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
