/*
 * Holds a sequence until the game's current scene has the stored id. It checks once when the
 * action starts and again on every update. Done is set only on a match and is never cleared here,
 * so if that scene is never entered the action keeps waiting. The id is stored in the sceneref
 * attribute and follows renames through ReplaceId.
 */
using System;
using System.Xml;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Waits until the given scene is the current scene of the game.
    /// </summary>
    [ActionType("WaitSceneAction")]
    public class WaitSceneAction : DynamicTimeAction
    {
        string sceneId;
        public string SceneId
        {
            get { return sceneId; }
            set { sceneId = value; }
        }

        public override string Type
        {
            get { return "WaitSceneAction"; }
        }

        public WaitSceneAction()
        {

        }

        protected override void Start()
        {
            // Checking at start finishes the action at once when the scene is already current,
            // without waiting for an update.
            CheckScene();
        }

        public override void Update(int milliseconds)
        {
            base.Update(milliseconds);
            CheckScene();
        }

        private void CheckScene()
        {
            if (context.GameState.GetCurrentSceneId() == sceneId)
                Done = true;
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["sceneref"] != null)
                this.SceneId = node.Attributes["sceneref"].Value;
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("sceneref", this.SceneId);
        }

        public override void ReplaceId(string oldId, string newId)
        {
            if (sceneId == oldId)
                sceneId = newId;
        }
    }
}
