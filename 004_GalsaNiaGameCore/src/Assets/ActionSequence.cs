/*
 * Holds a sequence's actions and the triggers between them, edits them, and runs them against a
 * game context. Start resets every action and trigger, clears the runtime lists, stores the
 * context and channel, raises SequenceStarted and prepares the start action as a sync group.
 * Update then housekeeps through CheckActions, advances the active actions and triggers, and
 * housekeeps again. Actions to run are queued by Activate and only enter activeActions when
 * ActivatePendingActions drains the queue, bringing their input triggers along. When no active
 * action, active trigger or pending sync group is left, the sequence is done and the caller gets
 * "sequence.Done".
 */
using GalsaNia.Game.Core.Assets.Pools;
using GalsaNia.Game.Core.Assets.Sequence;
using GalsaNia.Game.Core.Assets.Sequence.Actions;
using GalsaNia.Game.Core.Game;
using GalsaNia.StateChart.Engine;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Eine Sequenz ist ein Effekt, der auf Szene und Interaktionen der Spielercharaktere Einfluss hat. 
    /// Man unterscheidet Videosequenzen und Aktionssequenzen. Videosequenzen haben einen nicht-interaktiven
    /// Modus, Aktionssequenzen laufen bei der Interaktion.
    /// </summary>
    public class ActionSequence : Asset
    {
        /// <summary>
        /// While this is Unedited, Add, Remove and SetActionIndex have ActionSequencePool rebuild
        /// the triggers; otherwise Remove prunes the triggers itself.
        /// </summary>
        private ActionSequenceStatus status;

        /// <summary>
        /// Supplies each action's Meta, looked up by action id in Add and AddAdditionalAction;
        /// Remove deletes the action's entry here.
        /// </summary>
        private IActionSequenceMeta meta;

        /// <summary>
        /// Set by CheckActions once nothing is left to run, or by Abort; Update returns at once
        /// while it is true, and Start resets it.
        /// </summary>
        protected bool done;

        /// <summary>
        /// Id that GetStartAction looks for; when null, empty or unmatched, the first entry of
        /// actions is used instead.
        /// </summary>
        private string startActionId;

        /// <summary>
        /// Aktionen dieser Sequenz.
        /// </summary>
        protected List<SeqAction> actions;

        /// <summary>
        /// Struktur der Sequenz anhand der KAPE-Spezifikation.
        /// </summary>
        protected List<SeqAction> kapeStructure;

        /// <summary>
        /// Noch aktive Aktionen dieser Sequenz
        /// </summary>
        protected List<SeqAction> activeActions;

        /// <summary>
        /// Filled by Activate and drained by ActivatePendingActions; an action only joins
        /// activeActions if its own Activate returns true.
        /// </summary>
        private Queue<SeqAction> pendingActiveActions;

        /// <summary>
        /// Groups created by Prepare: one per ungrouped action and one per distinct sync-group id.
        /// The sequence cannot become done while any of them is not done.
        /// </summary>
        private List<SeqActionSyncGroup> pendingActionSyncGroups;

        /// <summary>
        /// Alle Trigger der Sequenz, um Aktionen abzuschließen.
        /// </summary>
        private List<KapeTrigger> triggers;

        /// <summary>
        /// Alle aktiven Trigger der Sequenz. Trigger einer Verzweigung und Trigger
        /// die mit abgelaufener Zeit ausgelöst werden, werden hier gespeichert, damit
        /// die Sequenz wiess, das sie noch aktiv ist.
        /// </summary>
        private List<KapeTrigger> activeTriggers;        

        /// <summary>
        /// Defaults to false in the constructor and is only read and written through Interruptible.
        /// </summary>
        private bool interruptible;

        /// <summary>
        /// Hand item, target item and actor are stored and exposed through properties; the running
        /// logic here does not read them.
        /// </summary>
        private AssetRef hand;

        private AssetRef targetItem;

        private AssetRef actor;

        /// <summary>
        /// Set by SkipAll and cleared by Start; while set, Update calls Skip on every active action
        /// right before updating it.
        /// </summary>
        protected bool skipAll;

        private string interactionEvent;

        /// <summary>
        /// Logik der Einheit, die die Sequenz abruft. Wird auch benachrichtigt, wenn die Sequenz beendet ist.
        /// </summary>
        protected AssetLogic caller;

        /// <summary>
        /// In GetPreSequences and GetPostSequences an owner whose AssetId is "none" makes
        /// conditions evaluate with a null logic instead of the owner's logic.
        /// </summary>
        private AssetRef owner;

        /// <summary>
        /// Nummer des Kanals der Sequenz. -1 für Hintergrundaktionen, die in der Szene ablaufen, sonst Kanal der Entität.
        /// </summary>
        protected int channel;

        private System.Random random = new System.Random();

        private List<System.Xml.XmlNode> additionalNodes;

        /// <summary>
        /// Ids handed in through ReserveId; ActionIdFree treats them as taken, so GetFreeActionId
        /// never returns one of them.
        /// </summary>
        private List<string> additionalIds;

        /// <summary>
        /// Lets a sequence on a non-negative channel log its start only once until Reset clears
        /// this; channel -1 logs on every start.
        /// </summary>
        protected bool loggedAsBGSequence;

        /// <summary>
        /// Sequences walked by GetPreSequences, each with an optional condition deciding whether it
        /// is included.
        /// </summary>
        private List<ConditionedActionSequence> preSequences;

        private List<ConditionedActionSequence> postSequences;

        private bool hasKageStructure;

        private XmlElement kageStructure;

        /// <summary>
        /// Stored by Start and handed to each action's Activate when the pending queue is drained.
        /// </summary>
        private GameContext gameContext;

        /// <summary>
        /// Wird ausgelöst, wenn die Sequenz gestartet wird.
        /// </summary>
        public event SequenceStartedEventHandler SequenceStarted;

        public ActionSequenceStatus Status
        {
            get { return status; }
            set { status = value; }
        }

        public IActionSequenceMeta Meta
        {
            get { return meta; }
            set { meta = value; }
        }

        public List<SeqAction> ActiveActions
        {
            get { return activeActions; }
        }

        public List<ConditionedActionSequence> PreSequences
        {
            get { return preSequences; }
            set { preSequences = value; }
        }

        public List<ConditionedActionSequence> PostSequences
        {
            get { return postSequences; }
            set { postSequences = value; }
        }

        /// <summary>
        /// Channel -1 marks a background sequence of the scene, so any channel of 0 or above counts
        /// as concurrent.
        /// </summary>
        public bool Concurrent
        {
            get { return channel >= 0; }
        }

        public int Channel
        {
            get { return channel; }
        }

        public AssetLogic Caller
        {
            get { return caller; }
            set { caller = value; }
        }

        public AssetRef Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public string InteractionEvent
        {
            get { return interactionEvent; }
            set { interactionEvent = value; }
        }

        public AssetRef ActingCharacter
        {
            get { return actor; }
            set { actor = value; }
        }

        public AssetRef TargetItem
        {
            get { return targetItem; }
            set { targetItem = value; }
        }

        public AssetRef HandItem
        {
            get { return hand; }
            set { hand = value; }
        }

        public bool HasKageStructure
        {
            get { return hasKageStructure; }
            set { hasKageStructure = value; }
        }

        public bool Done
        {
            get { return done; }
        }

        public bool Interruptible
        {
            get { return interruptible; }
            set { interruptible = value; }
        }

        /// <summary>
        /// Every collection starts empty and Owner starts as a new AssetRef, so Owner is not null
        /// after construction.
        /// </summary>
        public ActionSequence() 
        { 
            actions = new List<SeqAction>();

            kapeStructure = new List<SeqAction>();
            activeActions = new List<SeqAction>();

            pendingActiveActions = new Queue<SeqAction>();
            pendingActionSyncGroups = new List<SeqActionSyncGroup>();
            
            triggers = new List<KapeTrigger>();
            activeTriggers = new List<KapeTrigger>();

            additionalNodes = new List<System.Xml.XmlNode>();
            additionalIds = new List<string>();

            interruptible = false;

            preSequences = new List<ConditionedActionSequence>();

            postSequences = new List<ConditionedActionSequence>();

            owner = new AssetRef();
        }

        /// <summary>
        /// Reserves an id.
        /// </summary>
        /// <param name="id">The id to be reserved.</param>
        public void ReserveId(string id)
        {
            // Duplicates are not checked; a reserved id only matters to ActionIdFree.
            additionalIds.Add(id);
        }

        /// <summary>
        /// Calculates additional assets that are used by sequence that is calling these sequences.
        /// </summary>
        public void GetPreSequences(ref List<ActionSequence> result)
        {
            // Collects pre sequences depth first; a sequence already in result is skipped, which
            // also stops reference cycles from recursing forever.
            foreach (var conditionedSequence in PreSequences)
            {
                var sequence = conditionedSequence.Sequence.ReferencedAsset as ActionSequence;

                if (result.Contains(sequence))
                {
                    continue;
                }

                {
                    IDataBinding dataModel = StateChartPool.GetDefaultDataModel();

                    // A null condition always includes the sequence; otherwise the owner's logic
                    // is the evaluation context, or null when the owner id is "none".
                    if (conditionedSequence.Condition != null && sequence.Owner.AssetId != "none")
                    {
                        var ownerLogic = sequence.Owner.ReferencedAsset.GetLogic();

                        if (!dataModel.EvaluateCondition(conditionedSequence.Condition, ownerLogic))
                        {
                            continue;
                        }
                    }
                    else if (conditionedSequence.Condition != null && !dataModel.EvaluateCondition(conditionedSequence.Condition, null))
                    {
                        continue;
                    }

                    // Inserting at index 0 puts deeper sequences first: if A has pre B and B has
                    // pre C, result goes from [B] to [C, B].
                    result.Insert(0, sequence);
                }

                // Only reached when the sequence passed its condition, so a rejected sequence's
                // own pre sequences are not visited.
                sequence.GetPreSequences(ref result);
            }
        }

        /// <summary>
        /// Calculates additional assets that are used by sequence that is calling these sequences.
        /// </summary>
        public void GetPostSequences(ref List<ActionSequence> result)
        {
            // Same walk as GetPreSequences: already collected sequences are skipped and conditions
            // use the owner's logic unless the owner id is "none".
            foreach (var conditionedSequence in PostSequences)
            {
                var sequence = conditionedSequence.Sequence.ReferencedAsset as ActionSequence;

                if (result.Contains(sequence)) continue;

                if (conditionedSequence.Condition != null)
                {
                    IDataBinding dataModel = StateChartPool.GetDefaultDataModel();

                    if (sequence.Owner.AssetId != "none")
                    {
                        var ownerLogic = sequence.Owner.ReferencedAsset.GetLogic();

                        if (!dataModel.EvaluateCondition(conditionedSequence.Condition, ownerLogic))
                        {
                            continue;
                        }
                    }
                    else if (!dataModel.EvaluateCondition(conditionedSequence.Condition, null))
                    {
                        continue;
                    }
                }

                // Also inserted at the front before recursing, so if A has post B and B has post
                // C, result becomes [C, B].
                result.Insert(0, sequence);
                sequence.GetPostSequences(ref result);
            }
        }

        #region Start
        /// <summary>
        /// Sequenz starten.
        /// </summary>
        /// <param name="gameContext">Spielkontext, in dem die Sequenz läuft.</param>
        /// <param name="channel">Kanal der betroffenen Entität.</param>
        public virtual void Start(GameContext gameContext, int channel)
        {
            // Resetting every action and trigger lets the same sequence object be started again
            // with fresh state.
            actions.ForEach(action => action.Reset());
            triggers.ForEach(trigger => trigger.Reset());

            // Runtime lists from a previous run are dropped here before anything new is prepared.
            activeActions.Clear();
            pendingActionSyncGroups.Clear();
            activeTriggers.Clear();

            this.gameContext = gameContext;
            this.channel = channel;

            skipAll = false;

            if (SequenceStarted != null)
                SequenceStarted(this, new SequenceStartedEventArgs());

            done = false;

            {
                // With no actions nothing is prepared, so the CheckActions call below finds every
                // list empty, sets done and sends "sequence.Done" right away.
                if (actions.Count == 0)
                {
                    // nothing to do
                }
                else
                {
                    // Background sequences (channel -1) log on every start; a channel sequence
                    // logs once and then sets loggedAsBGSequence, and only when it has a display
                    // name.
                    if (channel == -1 || !loggedAsBGSequence)
                    {
                        if (!string.IsNullOrEmpty(Displayname))
                        {
                            Logger.Instance.LogAssetUsed(this, "Sequenz '" + Displayname + "' gestartet");

                            if (channel != -1)
                                loggedAsBGSequence = true;
                        }
                    }

                    // The start action is wrapped into a sync group; the sequence stays running
                    // while that group is pending.
                    Prepare(GetStartAction());
                }
            }

            // First housekeeping pass; it activates anything already queued or finishes an empty
            // sequence.
            CheckActions();
        }


        /// <summary>
        /// An action without a sync group gets a group of its own; an action with one creates a
        /// group only for the first action of that id, so two actions in group "g" yield a single
        /// group.
        /// </summary>
        public virtual void Prepare(SeqAction action)
        {
            if (string.IsNullOrEmpty(action.SyncGroup))
                pendingActionSyncGroups.Add(new SeqActionSyncGroup(this, action));
            else if (!pendingActionSyncGroups.Exists(group => group.Id == action.SyncGroup))
                pendingActionSyncGroups.Add(new SeqActionSyncGroup(this, action.SyncGroup));
        }

        public virtual void Prepare(List<SeqAction> actions)
        {
            foreach (var action in actions)
            {
                Prepare(action);
            }
        }

        public virtual void Activate(List<SeqAction> actions)
        {
            foreach (var action in actions)
            {
                Activate(action);
            }
        }

        /// <summary>
        /// Only queues the action; it is activated on the next CheckActions pass, not here.
        /// </summary>
        public virtual void Activate(SeqAction action)
        {
            pendingActiveActions.Enqueue(action);
        }
        #endregion

        #region Logic
        /// <summary>
        /// Rest-Methode für das Behandeln von Triggern und Überprüfen, ob Aktionen abgeschlossen wurden.
        /// </summary>
        protected void CheckActions()
        {
            // erledigte Trigger werden entfernt
            activeTriggers.RemoveAll(trigger => trigger.Done);

            // beendete Aktionen entfernen und deaktivieren
            var triggerlessActions = activeActions.FindAll(action => action.Done);

            // Actions that report Done leave activeActions and are deactivated; finished triggers
            // were removed just before.
            foreach (SeqAction triggerlessaction in triggerlessActions)
            {
                activeActions.Remove(triggerlessaction);
                triggerlessaction.Deactivate();
            }

            // Finished sync groups are dropped first, then each remaining group checks its own
            // actions, which may queue further actions through Activate.
            pendingActionSyncGroups.RemoveAll(group => group.Done);
            pendingActionSyncGroups.ForEach(group => group.CheckActions());

            // Queued activations take precedence; the done test only runs once the queue is empty.
            if (pendingActiveActions.Count > 0)
            {
                ActivatePendingActions();
            }
            else if (activeActions.Count == 0 && activeTriggers.Count == 0 && pendingActionSyncGroups.Count == 0 && !done)
            {
                // Done needs no active action, no active trigger and no pending sync group; the
                // !done test keeps "sequence.Done" from being sent twice in one run.
                done = true;

                // The caller receives the sequence Id along with the event.
                if (caller != null)
                    caller.Send("sequence.Done", Id);
            }
        }

        /// <summary>
        /// Drains the whole queue; an action whose Activate returns false is dropped without
        /// joining activeActions.
        /// </summary>
        protected void ActivatePendingActions()
        {

            if (pendingActiveActions.Count > 0)
            {
                while (pendingActiveActions.Count > 0)
                {
                    var action = pendingActiveActions.Dequeue();

                    if (action.Activate(gameContext))
                    {
                        activeActions.Add(action);

                        // Every trigger whose InputId equals the action's id becomes active with
                        // it, which keeps the sequence running until those triggers are done.
                        activeTriggers.AddRange(triggers.FindAll(trigger => trigger.InputId == action.Id));
                    }
                }

                // Calls back into CheckActions, so actions queued during activation are handled
                // too; the mutual recursion stops once the queue stays empty.
                CheckActions();
            }
        }
        #endregion

        #region Execute
        /// <summary>
        /// Sequenz hart beenden. Alle aktiven Aktionen werden hart beendet.
        /// </summary>
        public virtual void Abort()
        {
            // Setting done first makes Update return early and keeps CheckActions from sending
            // "sequence.Done" afterwards.
            done = true;

            foreach (SeqAction action in activeActions)
                action.Abort();

            // The caller is told "sequence.Abort" with no sequence id, unlike the completion
            // event.
            if (caller != null)
                caller.Send("sequence.Abort", null);
        }

        /// <summary>
        /// Sequenz aktualisieren.
        /// </summary>
        public virtual void Update(int milliseconds)
        {
            // A finished or aborted sequence ignores updates.
            if (done)
                return;

            // Dinge housekeepen
            CheckActions();

            // Actions are updated before triggers, and a CheckActions pass runs before and after,
            // so actions and triggers that complete this tick are cleared in the same call.
            foreach (SeqAction action in activeActions)
            {
                if (skipAll)
                    action.Skip();

                action.Update(milliseconds);
            }

            foreach (KapeTrigger trigger in activeTriggers)
            {
                trigger.Update(milliseconds);
            }

            // evtl. Aktionen der neuen Liste noch hinzugefügt? Dann aufräumen.
            CheckActions();
        }

        internal void SendSequenceEvent(string eventName)
        {
            // Forwards a named event to every active action and active trigger so event-driven
            // triggers can fire.
            activeActions.ForEach(action => action.EventSent(eventName));
            activeTriggers.ForEach(trigger => trigger.EventSent(eventName)); 

        }
        #endregion

        /// <summary>
        /// Returns all actions.
        /// </summary>
        public SeqAction[] GetActions()
        {
            // Copy in order of addition; GetKapeStructureActions gives the editable structure
            // order instead.
            return actions.ToArray();
        }

        /// <summary>
        /// Returns actions sorted by structure.
        /// </summary>
        /// <returns></returns>
        public SeqAction[] GetKapeStructureActions()
        {
            return kapeStructure.ToArray();
        }

        /// <summary>
        /// Sets index for action in sequence.
        /// </summary>
        public void SetActionIndex(SeqAction action, int index)
        {
            // Actions outside the structure, such as those from AddAdditionalAction, are ignored.
            if (!kapeStructure.Contains(action))
                return;

            if (kapeStructure.Remove(action))
            {
                // The index applies to the list after removal, so moving a in [a, b, c] to index 2
                // gives [b, c, a]; a negative index appends.
                if (index >= 0)
                    kapeStructure.Insert(index, action);
                else
                    kapeStructure.Add(action);

                if (status == ActionSequenceStatus.Unedited)
                {
                    ActionSequencePool pool = PoolManager.Instance.GetPool<ActionSequencePool>();

                    pool.CreateTriggerStructure(this);
                }
            }
        }

        public SeqAction GetStartAction()
        {
            // Empty sequence yields null; Start only asks for the start action when actions is not
            // empty.
            if (actions.Count == 0)
                return null;

            // The first action with the stored id wins.
            if (!string.IsNullOrEmpty(startActionId))
            {
                if (actions.Count > 0)
                {
                    foreach (var action in actions)
                    {
                        if (action.Id == startActionId)
                            return action;
                    }

                    foreach (XmlElement additionalNode in additionalNodes)
                    {
                        if (additionalNode.Name == "action" && additionalNode.Attributes["id"].Value == startActionId)
                        {
                        }
                    }
                }
            }
                
            // Fallback is the first action in order of addition, not the first in kapeStructure.
            return actions[0];
        }

        public string GetStartActionId()
        {
            return startActionId;
        }

        public void SetStartAction(string id)
        {
            startActionId = id;
        }

        /// <summary>
        /// Gibt die Anzahl der Bedingungsaktionen zurück, deren Block die Aktion umfasst.
        /// </summary>
        /// <param name="action">Die zu prüfende Aktion.</param>
        public int GetConditionsForAction(SeqAction action)
        {
            // Counts ConditionAction entries before the action whose block reaches it; an action
            // not in the list has index -1, the loop does not run and 0 is returned.
            var actionIndex = actions.IndexOf(action);

            if (actionIndex == 0)
            {
                return 0;
            }

            var conditionsCount = 0;

            for (var i = 0; i < actionIndex; i++)
            {
                var trigger = actions[i] as ConditionAction;

                if (trigger != null)
                {
                    // A condition at index i covers indices up to i + Blocks: a condition at 1
                    // with Blocks 2 covers 2 and 3, so an action at 3 is counted.
                    if (i + trigger.Blocks >= actionIndex)
                    {
                        conditionsCount++;
                    }
                }
            }

            return conditionsCount;
        }

        /// <summary>
        /// Returns a copy, so callers can change the array without touching the sequence's
        /// triggers.
        /// </summary>
        public KapeTrigger[] GetTrigger()
        {
            return triggers.ToArray();
        }

        public void ClearTriggers()
        {
            triggers.Clear();
        }

        /// <summary>
        /// Aktion hinzufügen.
        /// </summary>
        /// <param name="action">Hinzuzufügende Aktion.</param>
        public void Add(SeqAction action)
        {
            // The action goes to the end of both actions and kapeStructure.
            action.OwnerSequence = this;
            actions.Add(action);
            kapeStructure.Add(action);

            // The id is filled in after the action joins the list; its empty id matches no
            // candidate, so the first free number is taken.
            if (string.IsNullOrEmpty(action.Id))
                action.Id = GetFreeActionId();

            if (meta != null)
                action.Meta = meta.GetAction(action.Id);

            if (status == ActionSequenceStatus.Unedited)
            {
                ActionSequencePool pool = PoolManager.Instance.GetPool<ActionSequencePool>();

                pool.CreateTriggerStructure(this);
            }
        }

        /// <summary>
        /// Same as Add, but the action is inserted into kapeStructure at index while actions still
        /// appends it.
        /// </summary>
        public void Add(SeqAction action, int index)
        {
            action.OwnerSequence = this;
            actions.Add(action);
            kapeStructure.Insert(index, action);

            if (string.IsNullOrEmpty(action.Id))
                action.Id = GetFreeActionId();

            if (meta != null)
                action.Meta = meta.GetAction(action.Id);

            if (status == ActionSequenceStatus.Unedited)
            {
                ActionSequencePool pool = PoolManager.Instance.GetPool<ActionSequencePool>();

                pool.CreateTriggerStructure(this);
            }
        }

        /// <summary>
        /// Unlike Add, the action joins only actions, so it is missing from GetKapeStructureActions
        /// and SetActionIndex ignores it.
        /// </summary>
        public void AddAdditionalAction(SeqAction action)
        {
            action.OwnerSequence = this;
            actions.Add(action);

            if (string.IsNullOrEmpty(action.Id))
                action.Id = GetFreeActionId();

            if (meta != null)
                action.Meta = meta.GetAction(action.Id);

            if (status == ActionSequenceStatus.Unedited)
            {
                ActionSequencePool pool = PoolManager.Instance.GetPool<ActionSequencePool>();

                pool.CreateTriggerStructure(this);
            }
        }

        /// <summary>
        /// Trigger hinzufügen.
        /// </summary>
        /// <param name="trigger">Hinzuzufügender Trigger.</param>
        public void AddTrigger(KapeTrigger trigger)
        {
            // No duplicate check; the same trigger added twice is updated twice once active.
            triggers.Add(trigger);
        }

        #region Bearbeiten
        /// <summary>
        /// Alle Aktionen entfernen.
        /// </summary>
        public void Clear()
        {
            // Detaches every action and empties both lists; triggers, meta and reserved ids stay
            // as they are.
            foreach (SeqAction action in actions)
            {
                action.OwnerSequence = null;
            }

            actions.Clear();
            kapeStructure.Clear();
        }

        /// <summary>
        /// Aktion entfernen.
        /// </summary>
        /// <param name="action">Zu entfernende Aktion.</param>
        public void Remove(SeqAction action)
        {
            // The meta entry is removed by id before the action leaves the lists.
            if (meta != null)
                meta.RemoveAction(action.Id);

            if (kapeStructure.Contains(action))
                kapeStructure.Remove(action);

            action.OwnerSequence = null;
            actions.Remove(action);            

            // Unedited sequences get their triggers rebuilt by the pool; edited ones keep their
            // triggers, minus those starting at this action and minus this action as an output.
            if (status == ActionSequenceStatus.Unedited)
            {
                ActionSequencePool pool = PoolManager.Instance.GetPool<ActionSequencePool>();

                pool.CreateTriggerStructure(this);
            }
            else
            {
                // Auch alle Trigger entfernen, die vielleicht auf die Aktion gehen.
                triggers.RemoveAll(trigger => trigger.InputId == action.Id);

                // … und die Aktion aus allen Triggern als Ausgang entfernen
                foreach (KapeTrigger trigger in triggers)
                {
                    trigger.OutputActions.RemoveAll(a => a.Id == action.Id);
                }
            }
        }

        /// <summary>
        /// Trigger entfernen.
        /// </summary>
        /// <param name="trigger">Zu entfernender Trigger.</param>
        public void RemoveTrigger(KapeTrigger trigger)
        {
            // The trigger is destroyed before it leaves the list.
            trigger.Destroy();
            triggers.Remove(trigger);
        }

        /// <summary>
        /// Ersetzt eine referenzierte Asset-Id durch eine andere.
        /// </summary>
        /// <param name="oldId">Die alte Asset-Id.</param>
        /// <param name="newId">Die neue Asset-Id.</param>
        public override void ReplaceId(string oldId, string newId)
        {
            // Every action replaces the id before the base asset does.
            foreach (var action in actions)
            {
                action.ReplaceId(oldId, newId);
            }

            base.ReplaceId(oldId, newId);
        }

        /// <summary>
        /// Gibt zurück ob ein World-Asset von der Sequenz benutzt wird.
        /// </summary>
        /// <param name="a">Zu testendes World-Asset.</param>
        /// <returns>`true` falls das Asset benutzt wird, sonst `false`.</returns>
        public override bool UsesAsset(Asset a)
        {
            // Returns true at the first action that uses the asset; the base check only runs when
            // none does.
            foreach (var action in actions)
            {
                if (action.UsesAsset(a))
                {
                    return true;
                }
            }

            return base.UsesAsset(a);
        }
        #endregion

        #region Skip
        /// <summary>
        /// Überspringt alle aktiven Aktionen.
        /// </summary>
        public void Skip()	
        {
            // Immediate and one-off, unlike SkipAll, which skips every active action on each
            // Update until the next Start.
            activeActions.ForEach(action => action.Skip());
        }

        /// <summary>
        /// Markiert die Sequenz so, dass alle Aktionen bei der Aktualisierung übersprungen werden.
        /// </summary>
        public void SkipAll()
        {
            skipAll = true;
        }
        #endregion

        #region Infotext
        /// <summary>
        /// Gibt den Info-Text der Sequenz zurück.
        /// </summary>
        /// <returns>Info-Text zur Sequenz</returns>
        public override string GetInfotext()
        {
            // Description, a blank line when it is not empty, then at most five non-empty action
            // lines.
            string result = Description;

            if (!string.IsNullOrEmpty(result))
                result += System.Environment.NewLine + System.Environment.NewLine;

            int infoLinesCount = 0;

            foreach (SeqAction action in actions)
            {
                // "..." is added when a sixth action is reached after five lines, even if that
                // action has no info text; with exactly five actions no "..." appears.
                if (infoLinesCount == 5)
                {
                    result += "...";

                    break;
                }

                string actionInfo = action.GetInfotext();

                if (!string.IsNullOrEmpty(actionInfo))
                {
                    result += actionInfo + System.Environment.NewLine;
                    infoLinesCount++;
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Gibt die Aktion mit einer bestimmten Id zurück.
        /// </summary>
        /// <param name="id">Die id der gesuchten Aktion.</param>
        public SeqAction GetActionById(string id)
        {
            // First action with a matching id, or null.
            foreach (SeqAction a in actions)
                if (a.Id == id)
                    return a;

            return null;
        }

        /// <summary>
        /// Gibt die Aktionen einer bestimmten Synchronisationsgruppe zurück.
        /// </summary>
        /// <param name="groupId">Die Id der gesuchten Gruppe.</param>
        public List<SeqAction> GetActionByGroupId(string groupId)
        {            
            // A null groupId returns the actions without a sync group.
            return actions.FindAll(action => action.SyncGroup == groupId);            
        }

        /// <summary>
        /// Gibt die Id für eine neue Aktion in der Sequenz zurück.
        /// </summary>
        /// <returns>Id für eine neue Aktion.</returns>
        public string GetFreeActionId()
        {
            // Returns the lowest non-negative number not in use: with ids "0", "1" and "3" the
            // result is "2"; reserved ids count as used.
            int  id = 0;
            string freeId = id.ToString();

            while (!ActionIdFree(freeId))
                freeId = (++id).ToString();

            return freeId;
        }

        /// <summary>
        /// An id is free only if it is neither reserved nor the id of any action.
        /// </summary>
        public bool ActionIdFree(string id)
        {
            if (additionalIds.Contains(id))
                return false;

            foreach (SeqAction a in actions)
                if (a.Id == id)
                    return false;

            return true;
        }

        /// <summary>
        /// Ordnet die Struktur der Sequenz anhand der angegebenen Ids neu.
        /// </summary>
        /// <param name="structure">Die sortierten Ids der Aktionen.</param>
        public void SortByStructure(List<string> structure)
        {
            // The structure is cleared first, so an unknown id throws after the earlier ids were
            // added, leaving only those ids in kapeStructure.
            kapeStructure.Clear();

            foreach (string id in structure)
            {
                SeqAction action = GetActionById(id);

                if (action != null)
                    kapeStructure.Add(action);
                else
                    throw new KapeStructureException("The structure for this sequence tries to find the unknown action '" + id + "'.");
            }
        }

        /// <summary>
        /// Resets the logging state.
        /// </summary>
        public void Reset()
        {
            // Only affects loggedAsBGSequence, letting a channel sequence log its start once more.
            loggedAsBGSequence = false;
        }

        internal int GetInputTriggerCount(SeqAction action)
        {
            // Counts every trigger output naming the action; a trigger listing the id twice counts
            // twice.
            int result = 0;

            foreach (KapeTrigger trigger in triggers)
                foreach (string output in trigger.Outputs)
                    if (output == action.Id)
                        result++;

            return result;
        }

        public void UpdateAnimationEvents(AnimationAction action)
        {
            // Keeps Event triggers starting at this animation action in step with the events in
            // the action's meta.
            foreach (KapeTrigger trigger in triggers)
            {
                if (trigger.InputId == action.Id)
                {
                    if (trigger.Type == TriggerType.Event)
                    {
                        // An unknown event name is replaced by an event whose time lies strictly
                        // within 0.01 of the trigger's delay; a delay of 1.005 matches an event at
                        // 1.0.
                        if (!action.Meta.Events.ContainsKey(trigger.Event))
                        {
                            bool matched = false;

                            foreach (KeyValuePair<string, float> animationEvent in action.Meta.Events)
                            {
                                // Fehlertoleranz
                                float tr = trigger.Delay;
                                float ar = animationEvent.Value;
                                if (tr < ar + 0.01f && tr > ar - 0.01f)
                                {
                                    trigger.Event = animationEvent.Key;

                                    matched = true;
                                    break;
                                }
                            }

                            // With no match the trigger falls back to a plain delay with an empty
                            // event name.
                            if (!matched)
                            {
                                trigger.Event = "";
                                trigger.SetType(TriggerType.Delayed);
                            }
                        }
                        else if (action.Meta.Events[trigger.Event] != trigger.Delay)
                        {
                            // A known event whose time changed copies its new time into the
                            // trigger's delay.
                            trigger.Delay = action.Meta.Events[trigger.Event];
                        }
                    }
                }
            }
        }

        public SeqAction[] GetPreloadActions()
        {
            var result = new List<SeqAction>();

            // Alle Aktionen durchlaufen und die vorzuladenden finden
            foreach (SeqAction action in actions)
            {
                // Order of addition is kept.
                if (action.Preload)
                    result.Add(action);
            }

            return result.ToArray();
        }

        /// <summary>
        /// Collects the actions reachable from the start action that are already set off when the
        /// sequence begins.
        /// </summary>
        public SeqAction[] GetInitialActions()
        {
            var result = new List<SeqAction>();

            GetInitialActions(GetStartAction(), GetActions(), GetTrigger(), result);

            return result.ToArray();
        }

        private void GetInitialActions(SeqAction action, SeqAction[] actions, KapeTrigger[] triggers, List<SeqAction> result)
        {
            if (action == null)
                return;

            // Already collected actions are skipped, which stops cycles in the trigger graph.
            if (result.Contains(action))
                return;

            result.Add(action);

            // All other actions of the same sync group count as starting together and are followed
            // as well.
            if (!string.IsNullOrEmpty(action.SyncGroup))
            {
                foreach (var childAction in actions.Where(a => a.SyncGroup == action.SyncGroup))
                {
                    if (childAction == action)
                        continue;

                    GetInitialActions(childAction, actions, triggers, result);
                }
            }

            var connectedTriggers = System.Array.FindAll<KapeTrigger>(triggers, t => t.InputId == action.Id);

            foreach (var trigger in connectedTriggers)
            {
                // Which triggers are followed depends on the action type: OnDone for instant,
                // OnStart for timed, OnSuccess or OnFailed for branched, any trigger for shots and
                // scene waits, and any trigger for visual states only when Force is set.
                if (action is InstantAction && trigger.Type == TriggerType.OnDone)
                    FollowTrigger(trigger, actions, triggers, result);

                if (action is TimeAction && trigger.Type == TriggerType.OnStart)
                    FollowTrigger(trigger, actions, triggers, result);

                if (action is BranchedAction && (trigger.Type == TriggerType.OnSuccess || trigger.Type == TriggerType.OnFailed))
                    FollowTrigger(trigger, actions, triggers, result);

                if (action is ShotAction)
                    FollowTrigger(trigger, actions, triggers, result);

                if (action is WaitSceneAction)
                    FollowTrigger(trigger, actions, triggers, result);

                if (action is VisualStateAction && (action as VisualStateAction).Force)
                    FollowTrigger(trigger, actions, triggers, result);
            }
        }

        /// <summary>
        /// Every action whose id matches one of the trigger's outputs is walked in turn.
        /// </summary>
        private void FollowTrigger(KapeTrigger trigger, SeqAction[] actions, KapeTrigger[] triggers, List<SeqAction> result)
        {
            foreach (var output in trigger.Outputs)
            {
                foreach (var child in System.Array.FindAll<SeqAction>(actions, action => action.Id == output))
                {
                    GetInitialActions(child, actions, triggers, result);
                }
            }
        }

        public delegate void SequenceStartedEventHandler(object sender, SequenceStartedEventArgs e);
    }
}
