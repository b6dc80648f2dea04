using System;
using System.Collections.Generic;
using GalsaNia.Game.Core.Assets.Pools;
using Pixelpracht.Drawing;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// This class represents an assets, that stands for a character in a scene
    /// </summary>
    public class Character : ItemAsset
    {
        /// <summary>
        /// Color the character is colored if speaking
        /// </summary>
        private Color color;

        /// <summary>
        /// Topic references of this character, kept in insertion order; each id appears at most
        /// once because AddTopic skips duplicates.
        /// </summary>
        private List<AssetRef> topics;

        /// <summary>
        /// Color the character is colored if speaking
        /// </summary>
        public Color SpeechColor
        {
            get { return color; }
            set { color = value; }
        }

        /// <summary>
        /// The current state of the character asset
        /// </summary>
        public override ItemState CurrentState
        {
            get
            {
                // The state is fetched lazily from the current game state on first read and cached
                // in the field until CurrentState is set again.
                if (state == null)
                    state = PoolManager.Instance.CurrentGameState.GetCharacterState(Id);
                return state;
            }
            set
            {
                base.CurrentState = value;
            }
        }

        /// <summary>
        /// Constructs a new character with an empty topic list
        /// </summary>
        public Character()
        {
            topics = new List<AssetRef>();
        }

        /// <summary>
        /// When the current state has changed
        /// </summary>
        /// <param name="sender">The source</param>
        /// <param name="e">Eventargs</param>
        public override void Item_GameStateChanged(object sender, EventArgs e)
        {
            CurrentState = PoolManager.Instance.CurrentGameState.GetCharacterState(Id);
        }

        /// <summary>
        /// Gets active topics
        /// </summary>
        /// <param name="group">The dialog group</param>
        /// <returns>List of active topics, exit topics last</returns>
        public List<Topic> GetActiveTopics(string group)
        {
            // Two passes keep the order: all matching non-exit topics first, then matching exit
            // topics, so exit options always end the list.
            List<Topic> res = new List<Topic>();

            foreach (AssetRef r in topics)
            {
                Topic t = r.ReferencedAsset as Topic;
                // References whose topic cannot be resolved are skipped, not reported.
                if (t == null)
                    continue;

                if (t.Groups.Contains(group) && t.IsActive() && !t.ExitTopic && t.CurrentPlayerCharacterFits())
                {
                    res.Add(t);
                }

            }

            foreach (AssetRef r in topics)
            {
                Topic t = r.ReferencedAsset as Topic;
                if (t == null)
                    continue;

                if (t.Groups.Contains(group) && t.IsActive() && t.ExitTopic && t.CurrentPlayerCharacterFits())
                {
                    res.Add(t);
                }

            }
            return res;
        }

        /// <summary>
        /// Checks if this character has active topics in this group
        /// </summary>
        /// <param name="group">The dialog group</param>
        /// <returns>True/False</returns>
        public bool HasTopics(string group)
        {
            foreach (AssetRef r in topics)
            {
                Topic t = r.ReferencedAsset as Topic;
                if (t == null)
                    continue;

                // Exit topics do not count, so a character offering only exit topics has no topics
                // here and falls back to the no-topic sequence in talk mode.
                if (t.Groups.Contains(group) && t.IsActive() && !t.ExitTopic && t.CurrentPlayerCharacterFits())
                {
                    return true;
                }

            }
            return false;
        }

        /// <summary>
        /// Gets number of active topics
        /// </summary>
        /// <param name="group">The dialog group</param>
        /// <returns>Number of active topics</returns>
        public int GetTopicCount(string group)
        {
            int count = 0;
            foreach (AssetRef r in topics)
            {
                Topic t = r.ReferencedAsset as Topic;
                if (t == null)
                    continue;

                // Uses the same filter as HasTopics, so exit topics are never counted.
                if (t.Groups.Contains(group) && t.IsActive() && !t.ExitTopic && t.CurrentPlayerCharacterFits())
                {
                    count++;
                }

            }
            return count;
        }

        /// <summary>
        /// Adds topic to list of active topics (in character context!)
        /// </summary>
        /// <param name="assetid">The id of the topic to be added</param>
        public void AddTopic(string assetid)
        {
            AssetRef r = new AssetRef(PoolManager.Instance.GetPool<TopicPool>());
            r.AssetId = assetid;

            // The owner is set before the duplicate check, so adding an id that is already listed
            // still reassigns the topic's owner to this character.
            if (r.ReferencedAsset != null)
                (r.ReferencedAsset as Topic).Owner.ReferencedAsset = this;

            foreach (AssetRef rtest in topics)
            {
                if (rtest.AssetId == assetid)
                    return;
            }

            topics.Add(r);
        }

        /// <summary>
        /// Removes topic from topiclist of this character
        /// </summary>
        /// <param name="topic">The topic to be removed</param>
        public void RemoveTopic(Topic topic)
        {
            // The owner is cleared even when the topic is not in this list.
            if (topic != null)
                topic.Owner.ReferencedAsset = null;

            foreach (AssetRef r in topics)
            {
                // Removes only the first entry that matches the topic or has an unresolved
                // reference, then returns; the early return also keeps the foreach from failing
                // after the list is modified.
                if (r.ReferencedAsset == (object)topic)
                {
                    topics.Remove(r);
                    return;
                }
                else if (r.ReferencedAsset == null)
                {
                    topics.Remove(r);
                    return;
                }
            }
        }

        public void ClearTopics()
        {
            topics.Clear();
        }

        public AssetRef[] GetAllTopics()
        {
            return topics.ToArray();
        }

        /// <summary>
        /// Interaction-Sequences that are used if a conversation for no dialoggroup exists
        /// </summary>
        public void SetNoTopicSequence(AssetRef seqRef)
        {
            SetNoTopicSequence(seqRef, null);
        }

        /// <summary>
        /// Interaction-Sequences that are used if a conversation for no dialoggroup exists
        /// </summary>
        public void SetNoTopicSequence(ActionSequence seq)
        {
            SetNoTopicSequence(seq, null);
        }

        /// <summary>
        /// Interaction-Sequences that are used if a conversation for no dialoggroup exists
        /// </summary>
        public void SetNoTopicSequence(AssetRef seqRef, Character c)
        {
            // A null reference is stored as the id "none", which clears the sequence.
            if (seqRef == null)
                SetNoTopicSequence(c, "none");
            else
                SetNoTopicSequence(c, seqRef.AssetId);
        }

        /// <summary>
        /// Interaction-Sequences that are used if a conversation for no dialoggroup exists
        /// </summary>
        public void SetNoTopicSequence(ActionSequence seq, Character c)
        {
            if (seq == null)
                SetNoTopicSequence(c, "none");
            else
                SetNoTopicSequence(c, seq.Id);
        }

        /// <summary>
        /// Interaction-Sequences that are used if a conversation for no dialoggroup exists
        /// </summary>
        private void SetNoTopicSequence(Character c, string sequenceId)
        {
            // The key is "notopic" for all player characters, or "notopic_" plus the id of one
            // player character, e.g. "notopic_hero" when c has id "hero".
            string name = "notopic";
            if (c != null)
                name += "_" + c.Id;

            // Writes to the state field directly, so CurrentState must have been read or set
            // before, otherwise the field may still be null.
            state.SetInteractionSequence(name, sequenceId);
        }

        /// <summary>
        /// Interaction-Sequences that are used if a conversation IS allowed, but not possible
        /// </summary>
        public void SetNotAllowedInteractionSequence(ActionSequence seq)
        {
            string n = "none";
            if (seq != null)
                n = seq.Id;
            // The key "forbiddeninteract" is shared with GetNotAllowedInteractionSequence; "none"
            // is stored when seq is null.
            state.SetInteractionSequence("forbiddeninteract", n);
        }

        public override ActionSequence GetCurrentActionSequence(string mode)
        {
            if (mode == "talk")
            {
                ActionSequence noTopicSeq = GetNoTopicSequence();
                // Only talk mode is overridden: with no non-exit topic in the default dialog group
                // and a fallback sequence present, the fallback is returned tagged with the event
                // "notalk".
                if (!HasTopics((CurrentState as CharacterState).DefaultDialogGroup) && noTopicSeq != null)
                {
                    noTopicSeq.InteractionEvent = "notalk";
                    return noTopicSeq;
                }
            }
            return base.GetCurrentActionSequence(mode);
        }

        /// <summary>
        /// The sequence that should be played when no special conversation is possible
        /// </summary>
        /// <returns></returns>
        public ActionSequence GetNoTopicSequence()
        {
            // The sequence for the current player character is tried first, then the general
            // "notopic" entry; this needs currentContext to be set by Start.
            string id = state.GetInteractionSequenceId("notopic_" + currentContext.Avatar.Character.Id);
            ActionSequence seq = PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById(id);
            if (seq != null)
                return seq;

            id = state.GetInteractionSequenceId("notopic");

            return PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById(id);
        }

        /// <summary>
        /// The sequence that should be played when a topic is not possible
        /// </summary>
        public ActionSequence GetNotAllowedInteractionSequence()
        {
            string id = state.GetInteractionSequenceId("forbiddeninteract");
            return PoolManager.Instance.GetPool<ActionSequencePool>().GetTypedAssetById(id);
        }
        /// <summary>
        /// The Asset is removed from the pool
        /// </summary>
        public override void RemovingFromPool()
        {
            // Detaches the logic from this asset before the base class handles removal.
            Logic.ControlledAsset = null;
            base.RemovingFromPool();
        }

        /// <summary>
        /// This method is called, when the asset will be saved and is about to save its internal data.
        /// This method is to save subfiles, so the parent asset should override SaveSubfiles to ensure
        /// that subasset are saved.
        /// </summary>
        public override void OnSave(AbstractAssetLoader loader)
        {
            Logic.OnSave(loader);
        }

        /// <summary>
        /// This method is called, when the asset will be saved and is about to save its internal data
        /// This method is to save subfiles, so the parent asset should override SaveSubfiles to ensure
        /// that subasset are saved. This method should make *.backup files
        /// </summary>
        public override void OnSaveBackup(AbstractAssetLoader loader)
        {
            Logic.OnSaveBackup(loader);
        }

        /// <summary>
        /// This method is called, when the asset will be deleted and is about to remove its internal data.
        /// This method is to delete subfiles, so the parent asset should override method to ensure
        /// that subasset files are deletet and the asset can be deleted.
        /// </summary>
        public override void OnDeleteAssetFiles(AbstractAssetLoader loader)
        {
            Logic.OnDeleteAssetFiles(loader);
        }

        /// <summary>
        /// This method is used to when validating the asset to check whether this asset references
        /// the asset that is handed over as a param.
        /// </summary>
        /// <param name="a">The asset to be searched for</param>
        /// <returns></returns>
        public override bool UsesAsset(Asset a)
        {

            // Topic references are checked only when the searched asset is a topic; all other
            // asset types are passed on to the base class and the logic.
            if (a is Topic)
            {
                foreach (AssetRef r in topics)
                {
                    if (r.ReferencedAsset == a)
                        return true;
                }
            }

            return base.UsesAsset(a) || Logic.UsesAsset(a);
        }

        /// <summary>
        /// Start method. Used while a scene is started.
        /// </summary>
        /// <param name="gameContext"></param>
        public override void Start(GameContext gameContext)
        {
            currentContext = gameContext;
            // The state is reloaded from the context's game state so each scene start reflects the
            // current save.
            CurrentState = gameContext.GameState.GetCharacterState(this.Id);
            // The logic starts before the topics, and Stop runs in the same order.
            if (Logic != null)
                Logic.Start(gameContext);

            foreach (AssetRef r in topics)
            {
                Topic t = r.ReferencedAsset as Topic;
                if (t == null)
                    continue;

                t.Start(gameContext);
            }
        }

        /// <summary>
        /// Stop method. Used while a scene is stopped.
        /// </summary>
        public override void Stop()
        {
            if (Logic != null)
                Logic.Stop();

            foreach (AssetRef r in topics)
            {
                Topic t = r.ReferencedAsset as Topic;
                if (t == null)
                    continue;

                t.Stop();
            }
        }

        public override void Reset()
        {
            base.Reset();
        }


        public void SetCurrentName(TextAsset text)
        {
            // A null text is stored as the id "none".
            if (text == null)
                CurrentState.Name = "none";
            else
                CurrentState.Name = text.Id;
        }

        public TextAsset GetCurrentName()
        {
            return PoolManager.Instance.GetPool<TextPool>().GetTypedAssetById(CurrentState.Name);
        }

        public override void ReplaceId(string oldId, string newId)
        {
            foreach (AssetRef r in topics)
            {
                // Every topic entry with the old id is renamed before the base class replaces its
                // own references.
                if (r.AssetId == oldId)
                    r.AssetId = newId;
            }
            base.ReplaceId(oldId, newId);
        }
    }
}
