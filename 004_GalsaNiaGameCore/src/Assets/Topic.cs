using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.Game.Core.Game;
using GalsaNia.Game.Core.Assets.Pools;
using System.Xml;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Conversation Topics. Used to be in conversation as dialogoption.
    /// </summary>
    public class Topic : Asset
    {
        /// <summary>
        /// Group name for topics, which are not in any group
        /// </summary>
        public const string DEFAULT_GROUP_NAME = "default";

        /// <summary>
        /// When this flag is set to true the topic subsystem itself should end
        /// </summary>
        private bool exitTopic = false;
        /// <summary>
        /// Indicates if this topic should stop the topic subsystem
        /// </summary>
        public bool ExitTopic
        {
            get { return exitTopic; }
            set { exitTopic = value; }
        }

        /// <summary>
        /// State of the current topic from the gamestate
        /// </summary>
        protected TopicState state;

        public bool IsActive()
        {
            return this.Active;
        }
        

        /// <summary>
        /// State of the current topic from the gamestate
        /// </summary>
        public bool Active
        {
            get
            {
                // Throws if state was never loaded. Only CurrentState loads it lazily, and this
                // property does not go through it.
                return state.Active;
            }
            set
            {
                state.Active = value;
                // Mirrors the flag into the logic, then tells the owner's logic. The owner is
                // notified only when it resolves and has logic.
                Logic.SetProperty("Active", value);
                // Call owner NPC if there is one
                if (owner != null && owner.ReferencedAsset != null && owner.ReferencedAsset.GetLogic() != null)
                {
                    if (value)
                    {
                        owner.ReferencedAsset.GetLogic().Send("character.TopicActivated",this.Id);
                    }
                    else
                    {
                        owner.ReferencedAsset.GetLogic().Send("character.TopicDeactivated", this.Id);
                    }
                }
                
            }
        }

        /// <summary>
        /// Current gamecontext
        /// </summary>
        private GameContext currentContext;

        /// <summary>
        /// Logic of the asset
        /// </summary>
        private AssetLogic assetLogic;

        public override AssetLogic GetLogic()
        {
            return this.assetLogic;
        }

        public AssetLogic Logic { get { return assetLogic; } }

        /// <summary>
        /// Reference to the displayname
        /// </summary>
        private AssetRef defaultTitle;
        
        public AssetRef DefaultTitle
		{
			get { return defaultTitle; }
			set { defaultTitle = value; }
		}
        
        /// <summary>
        /// A list of groupnames for the topic. Every time the topicsubject ends all groups can
        /// be traversed to i.e. gather all available topics and end topic when none are left
        /// </summary>
        private List<String> groups;

        /// <summary>
        /// A list of groupnames for the topic. Every time the topicsubject ends all groups can
        /// be traversed to i.e. gather all available topics and end topic when none are left
        /// </summary>
        public List<String> Groups
        {
            get { return groups; }
        }

        #region [Accessors to state]
        /// <summary>
        /// Returns the current sequence for this topic. Uses the state to laod the right sequence.
        /// </summary>
        /// <returns></returns>
        public ActionSequence GetCurrentSequence()
        {
            return PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById(state.SequenceRef);
        }

        /// <summary>
        /// Gets the current title for this topic
        /// </summary>
        /// <returns></returns>
        public TextAsset GetCurrentTitle()
        {
            return PoolManager.Instance.GetPool<TextPool>().GetTypedAssetById(state.TitleRef);
        }

        /// <summary>
        /// Sets the id of the current sequence id. 
        /// </summary>
        /// <param name="sequenceid"></param>
        public void SetCurrentSequence(string sequenceid)
        {
            state.SequenceRef = sequenceid;
        }

        /// <summary>
        /// Sets the id of the current title id.
        /// </summary>
        /// <param name="titleid"></param>
        public void SetCurrentTitle(string titleid)
        {
            state.TitleRef = titleid;
        }
        #endregion

        /// <summary>
        /// Reference to title and id of the referenced statement
        /// </summary>
        private AssetRef defaultSequence;

        public AssetRef DefaultSequence
        {
            get { return defaultSequence; }
            set { defaultSequence = value; }
        }

        /// <summary>
        /// Owner of the topic, has precoded dialogs
        /// </summary>
        private AssetRef owner;

        public AssetRef Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        /// <summary>
        /// Character we must be as player to be able to start this ...
        /// </summary>
        private AssetRef playerChar;

        public AssetRef PlayerCharacter
        {
            get { return playerChar; }
            set { playerChar = value; }
        }

        public TopicState CurrentState
        {
            get
            {
                // Lazy load from the current game state for callers that access the topic before
                // Start.
                if (state == null)
                    state = PoolManager.Instance.CurrentGameState.GetTopicState(Id);
                return state;
            }
            set { state = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Topic()
        {
            // Subscribes to a singleton event. RemovingFromPool unsubscribes so that a removed
            // topic is not kept alive or reloaded.
            PoolManager.Instance.GameStateChanged += new EventHandler(Item_GameStateChanged);
            defaultTitle = new AssetRef(PoolManager.Instance.GetPool<TextPool>());
            defaultSequence = new AssetRef(PoolManager.Instance.GetPool<ActionSequencePool>());
            groups = new List<String>();
            owner = new AssetRef(PoolManager.Instance.GetPool<CharacterPool>());
            playerChar = new AssetRef(PoolManager.Instance.GetPool<CharacterPool>());

            assetLogic = new AssetLogic();
            // Every topic's logic holds the flags the Active setter and the dialog system write.
            assetLogic.Properties.AddSystemProperty(AssetPropertyDatatype.Boolean, "Active", false);
            assetLogic.Properties.AddSystemProperty(AssetPropertyDatatype.Number, "SpokenCount", 0f);
            assetLogic.ScriptChanged += new EventHandler(assetLogic_ScriptChanged);
        }

        /// <summary>
        /// Whenever the logic has changed, the pool is notified
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void assetLogic_ScriptChanged(object sender, EventArgs e)
        {
            // Throws if the script changes before the topic is in a pool.
            Pool.FireAssetLogicChanged(this);

        }

        public override void RemovingFromPool()
        {
            this.Logic.ControlledAsset = null;
            base.RemovingFromPool();
            PoolManager.Instance.GameStateChanged -= new EventHandler(Item_GameStateChanged);
        }

        /// <summary>
        /// Reloads the state from the new gamestate
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Item_GameStateChanged(object sender, EventArgs e)
        {
            // Reloads on every game-state swap so the topic never holds state from an old game.
            CurrentState = PoolManager.Instance.CurrentGameState.GetTopicState(Id);
        }

        /// <summary>
        /// Starts the topic
        /// </summary>
        /// <param name="gameContext"></param>
        public void Start(GameContext gameContext)
        {
            try
            {
                this.currentContext = gameContext;
                // The state comes from the context passed in, which can differ from the
                // PoolManager's current game state.
                CurrentState = gameContext.GameState.GetTopicState(Id);

                if (Logic != null)
                {
                    Logic.Start(gameContext);
                }
            }
            catch (Exception ex)
            { throw ex; }
        }

        /// <summary>
        /// Trigger topic to end execution
        /// </summary>
        public void Stop()
        {
            currentContext = null;
            if (Logic != null)
                Logic.Stop();
        }

        /// <summary>
        /// Is called when this topic is choosen by player
        /// </summary>
        internal void Choosen()
        {
            Logic.Send("choosen",null);
        }

        /// <summary>
        /// Deserialize from xml
        /// </summary>
        /// <param name="topicNode"></param>
        /// <param name="loader"></param>
        internal void FromXml(XmlNode topicNode, AbstractAssetLoader loader, bool importAsGlobal)
        {
            XmlNode logicNode = topicNode.SelectSingleNode("logic");
            // The controlled asset must be set before the logic deserializes.
            assetLogic.ControlledAsset = this;
            this.assetLogic.FromXml((XmlElement)logicNode, loader, importAsGlobal);

            if (topicNode.Attributes["titleref"] != null)
                this.defaultTitle.AssetId = topicNode.Attributes["titleref"].Value;

            if (topicNode.Attributes["ownerref"] != null)
                this.owner.AssetId = topicNode.Attributes["ownerref"].Value;

            if (topicNode.Attributes["playercharref"] != null)
                this.playerChar.AssetId = topicNode.Attributes["playercharref"].Value;

            if (topicNode.Attributes["sequenceref"] != null)
                this.defaultSequence.AssetId = topicNode.Attributes["sequenceref"].Value;

            if (topicNode.Attributes["exittopic"] != null)
                this.exitTopic = bool.Parse(topicNode.Attributes["exittopic"].Value);

            // Each text node under a group element is added as one group name.
            XmlNodeList textList = topicNode.SelectNodes("groups/group/text()");
            foreach (XmlNode textNode in textList)
                groups.Add(textNode.Value);

            // A topic always has at least one group after loading.
            if (groups.Count == 0)
                groups.Add(Topic.DEFAULT_GROUP_NAME);
        }

        /// <summary>
        /// Serialize to xml
        /// </summary>
        /// <param name="topic"></param>
        internal void ToXml(XmlElement topic)
        {
            XmlDocument doc = topic.OwnerDocument;
            XmlElement logicNode = doc.CreateElement("logic");

            topic.SetAttribute("titleref", defaultTitle.AssetId);
            topic.SetAttribute("ownerref", owner.AssetId);
            topic.SetAttribute("playercharref", playerChar.AssetId);
            topic.SetAttribute("sequenceref", defaultSequence.AssetId);
            topic.SetAttribute("exittopic", exitTopic.ToString());

            // The default-only group list is left out, because FromXml restores it when no groups
            // are present. Any other list is written in full.
            if (!(groups.Count==1 && groups[0]==Topic.DEFAULT_GROUP_NAME))
            {
                XmlElement groupsNode = doc.CreateElement("groups");
                foreach (String group in groups)
                {
                    XmlElement groupNode = doc.CreateElement("group");
                    XmlText groupText = doc.CreateTextNode(group);
                    groupNode.AppendChild(groupText);
                    groupsNode.AppendChild(groupNode);
                }
                topic.AppendChild(groupsNode);
            }
            this.assetLogic.ToXml(logicNode);
            topic.AppendChild(logicNode);
        }

        /// <summary>
        /// Saves the asset, this loads the default XML from the pool and then adds this assets data
        /// to it.
        /// </summary>
        /// <param name="loader"></param>
        public override void OnSave(AbstractAssetLoader loader)
        {
            Logic.OnSave(loader);
        }

        public override void OnSaveBackup(AbstractAssetLoader loader)
        {
            Logic.OnSaveBackup(loader);
        }

        /// <summary>
        /// Resets this item so that it is like new again. That is, it is set to default,
        /// including any references to other items.
        /// </summary>
        public virtual void Reset()
        {
            if (state != null)
            {
                // Skipped while state is not yet loaded. The logic is reset either way.
                SetCurrentSequence(defaultSequence.AssetId);
                SetCurrentTitle(defaultTitle.AssetId);
            }
            Logic.Reset();
        }

        /// <summary>
        /// Deletes assets file. Only called then copying assets around.
        /// </summary>
        /// <param name="loader"></param>
        public override void OnDeleteAssetFiles(AbstractAssetLoader loader)
        {
            Logic.OnDeleteAssetFiles(loader);
        }

        /// <summary>
        /// The owner reference is not checked here, unlike title, sequence and player character.
        /// </summary>
        public override bool UsesAsset(Asset a)
        {
            return defaultTitle.ReferencedAsset == a || defaultSequence.ReferencedAsset == a
                || playerChar.ReferencedAsset == a || base.UsesAsset(a) || Logic.UsesAsset(a);

        }

        /// <summary>
        /// The owner reference is remapped along with the others.
        /// </summary>
        public override void ReplaceId(string oldId, string newId)
        {
            if (this.owner.AssetId == oldId)
                this.owner.AssetId = newId;
            if (this.defaultTitle.AssetId == oldId)
                this.defaultTitle.AssetId = newId;
            if (this.defaultSequence.AssetId == oldId)
                this.defaultSequence.AssetId = newId;
            if (this.playerChar.AssetId == oldId)
                this.playerChar.AssetId = newId;
            base.ReplaceId(oldId, newId);
        }

        /// <summary>
        /// Checks if the current playercharacter can access this topic
        /// </summary>
        /// <returns></returns>
        internal bool CurrentPlayerCharacterFits()
        {
            Asset charAsset = PlayerCharacter.ReferencedAsset;

            // No required character means any player fits. This needs Start to have run, otherwise
            // currentContext is null.
            return (charAsset == null || this.currentContext.Avatar.Character == charAsset);
        }
    }
}
