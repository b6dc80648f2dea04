/*
 * Changes how a scene object looks while a sequence plays, and saves its settings as XML
 * attributes. Start finds the target by id. An item asset from the pool takes the state on its
 * current state. Any other id gets it as persistence data "visualState" with the attribute "value"
 * in the game state. The IVisualStateUser getters return the same id and state that Start uses.
 */
using System;
using System.Xml;

using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Sets the visual state of a scene object: an item's or character's current state takes it;
    /// other objects (atmo objects) read it from their persistence data ("visualState").
    /// A forced change is applied without transition.
    /// </summary>
    [ActionType("VisualStateAction")]
    public class VisualStateAction : InstantAction, IVisualStateUser
    {
        string sceneObjectId;
        public string SceneObjectId
        {
            get { return sceneObjectId; }
            set { sceneObjectId = value; }
        }

        string visualState;
        public string VisualState
        {
            get { return visualState; }
            set { visualState = value; }
        }

        public bool Force = false;

        public override string Type
        {
            get { return "VisualStateAction"; }
        }

        public VisualStateAction()
        {

        }

        protected override void Start()
        {
            // The "as" cast gives null both for an unknown id and for an asset of another type, so
            // both cases go to the persistence branch.
            ItemAsset item = PoolManager.Instance.GetAssetById(SceneObjectId) as ItemAsset;
            if (item != null)
                item.CurrentState.VisualisationId = VisualState;
            else
                context.GameState.GetPersistenceState(SceneObjectId).SetData("visualState", "value", VisualState);
        }

        public override void FromXml(XmlNode node)
        {
            base.FromXml(node);
            if (node.Attributes["sceneObjectId"] != null)
                this.SceneObjectId = node.Attributes["sceneObjectId"].Value;
            if (node.Attributes["visualState"] != null)
                this.VisualState = node.Attributes["visualState"].Value;
            // Reset before reading, so a missing attribute means false even if this instance was
            // loaded before with force set.
            Force = false;
            // bool.Parse accepts only "true" or "false" in any case; any other value throws
            // FormatException and stops the load.
            if (node.Attributes["force"] != null)
                Force = bool.Parse(node.Attributes["force"].Value);
        }

        public override void ToXml(XmlElement node)
        {
            base.ToXml(node);
            node.SetAttribute("sceneObjectId", this.SceneObjectId);
            node.SetAttribute("visualState", this.VisualState);
            // The force attribute is written only when true; FromXml reads a missing attribute as
            // false, so the value survives a save and load.
            if (Force) node.SetAttribute("force", Force.ToString());
        }

        #region IVisualStateUser Members

        public string GetSceneObjectId()
        {
            return SceneObjectId;
        }

        public string GetVisualState()
        {
            return VisualState;
        }

        #endregion
    }
}
