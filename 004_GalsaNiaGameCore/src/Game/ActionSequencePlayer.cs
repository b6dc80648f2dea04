/*
 * Runs action sequences on numbered channels, where each channel holds a FIFO queue and the head
 * of that queue is the sequence currently playing. PlaySequence replaces a channel's contents and
 * starts the new head at once, while EnqueueSequence appends behind whatever is already running.
 * Both expand a sequence into its pre-sequences, then the sequence itself, then its
 * post-sequences, all sharing its Caller. On each tick, Update advances every channel's head; when
 * a head reports Done, it is stopped and dequeued and the next entry is started. Only the main
 * channel drives IsActive and ActiveChanged, and the Visualize methods build interaction sequences
 * from avatar and item state and queue them there.
 */
using GalsaNia.Game.Core.Assets;
using System;
using System.Collections.Generic;
using System.Linq;
using GalsaNia.Game.Core.Events;
using GalsaNia.Game.Core.Assets.Sequence.Actions;

namespace GalsaNia.Game.Core.Game
{
    public class ActionSequencePlayer : GameComponent
    {
        /// <summary>
        /// Key of the channel that alone controls IsActive, Skip, SkipAll and MayInteract; both
        /// Visualize methods queue on it.
        /// </summary>
        public const int MAIN_CHANNEL = -1;

        public delegate void SequencePlayerActiveChanged(object sender, SequencePlayerActiveChangedEventArgs e);

        public event SequencePlayerActiveChanged ActiveChanged;

        public bool IsActive
        {
            get { return this.active; }
        }

        /// <summary>
        /// Maps a channel number to its queue; queues are created on demand by EnsureQueue, and a
        /// head stays queued until Update sees it Done or it is aborted.
        /// </summary>
        protected Dictionary<int, Queue<ActionSequence>> sequenceQueues;
        /// <summary>
        /// Optional listener told of each start and stop; it may stay null, and every use checks
        /// for that.
        /// </summary>
        private ISequencePlayerLogger logger;

        public ActionSequencePlayer(GameContext context) : base(context)
        {
            this.sequenceQueues = new Dictionary<int, Queue<ActionSequence>>();
        }

        public void SetLogger(ISequencePlayerLogger logger)
        {
            this.logger = logger;
        }

        /// <summary>
        /// Drops all queues without aborting or stopping their running heads, unlike Stop, then
        /// clears the active flag, which raises ActiveChanged only if it was set.
        /// </summary>
        public void Reset()
        {
            this.sequenceQueues.Clear();
            SetActive(false);
        }

        /// <summary>
        /// Called before any indexing by channel, because the dictionary indexer throws for a key
        /// it does not hold.
        /// </summary>
        private void EnsureQueue(int channel)
        {
            if (!this.sequenceQueues.ContainsKey(channel))
                this.sequenceQueues.Add(channel, new Queue<ActionSequence>());
        }

        /// <summary>
        /// Logs first, then notifies the optional logger, then starts the sequence with the game
        /// context and channel; subclasses may override this.
        /// </summary>
        protected virtual void StartSequence(ActionSequence seq, int channel)
        {
            this.LogSequenceStart(seq, channel);
            if (this.logger != null)
                this.logger.SequenceStarted(seq, channel);

            seq.Start(this.Context, channel);
        }

        /// <summary>
        /// For example, hand "key", target "door" and Id "open" on channel -1 yields "Started
        /// Sequence 'open' key used with door in channel(Channel -1)"; a null or empty Id is logged
        /// as an AutoVisualization.
        /// </summary>
        private void LogSequenceStart(ActionSequence seq, int channel)
        {
            string itemDesc = "";
            if (seq.HandItem != null)
                itemDesc = seq.HandItem.AssetId + " used ";

            if (seq.TargetItem != null)
                itemDesc += "with " + seq.TargetItem.AssetId + " ";

            string seqType = "";
            if (seq.Id == null || seq.Id == "")
                seqType = "AutoVisualization of ";
            else
                seqType = "Sequence '" + seq.Id + "' ";

            GameCoreLogger.Log("Started " + seqType + itemDesc + "in channel(Channel " + channel + ")");
        }

        /// <summary>
        /// Only logs and notifies; dequeuing is left to the caller, and Abort is not called here,
        /// so AbortSequence calls it first.
        /// </summary>
        protected virtual void StopSequence(ActionSequence seq, int channel)
        {
            GameCoreLogger.Log("Stopped Sequence '" + seq.Id + "' (Channel " + channel + ")");
            if (this.logger != null)
                this.logger.SequenceDone(seq, channel);
        }

        /// <summary>
        /// Aborts the currently running sequence, clears the queue and starts to play the given sequence.
        /// </summary>
        public void PlaySequence(ActionSequence seq, int channel)
        {
            try
            {
                this.EnsureQueue(channel);
                // Only the running head is aborted and reported; the entries behind it are
                // discarded without StopSequence, so they produce no done notification.
                if (this.sequenceQueues[channel].Count != 0)
                {
                    this.AbortSequence(channel);
                    this.sequenceQueues[channel].Clear();
                }

                // A null sequence therefore just empties the channel without starting anything.
                if (seq == null)
                    return;

                // check if there are preActions to take
                List<ActionSequence> preSeqs = new List<ActionSequence>();
                // Pre-sequences are queued ahead of seq and take its Caller.
                seq.GetPreSequences(ref preSeqs);
                foreach (ActionSequence preSeq in preSeqs)
                {
                    preSeq.Caller = seq.Caller;
                    this.sequenceQueues[channel].Enqueue(preSeq);
                }

                this.sequenceQueues[channel].Enqueue(seq);

                // check if there are postActions to take
                List<ActionSequence> postSeqs = new List<ActionSequence>();
                seq.GetPostSequences(ref postSeqs);
                foreach (ActionSequence postSeq in postSeqs)
                {
                    postSeq.Caller = seq.Caller;
                    this.sequenceQueues[channel].Enqueue(postSeq);
                }

                // The started head is the first pre-sequence when there are any, not necessarily
                // seq; later entries start from Update as each predecessor finishes.
                this.StartSequence(this.sequenceQueues[channel].Peek(), channel);

                // Other channels never change IsActive.
                if (channel == MAIN_CHANNEL)
                    SetActive(true);
            }
            catch (Exception ex)
            {
                // Exceptions are logged and swallowed, so a failure can leave the channel partly
                // filled.
                GameCoreLogger.LogError("Error during PlaySequence of " + seq.Id);
                GameCoreLogger.LogError(ex.Message);
                GameCoreLogger.LogError(ex.StackTrace);
            }
        }

        /// <summary>
        /// Lazily yields the head of every non-empty channel that is not yet Done; a finished head
        /// stays queued until the next Update, so it is filtered out here.
        /// </summary>
        public IEnumerable<ActionSequence> PlayingSequences
        {
            get
            {
                foreach (int index in sequenceQueues.Keys)
                {
                    if (sequenceQueues[index].Count != 0)
                    {
                        ActionSequence playing = sequenceQueues[index].Peek();
                        if (!playing.Done)
                            yield return playing;
                    }
                }
            }
        }

        /// <summary>
        /// Requires the main channel to have a queue with at least one entry; otherwise the
        /// dictionary lookup or Peek throws.
        /// </summary>
        public ActionSequence PlayingMainSequence
        {
            get { return sequenceQueues[MAIN_CHANNEL].Peek(); }
        }

        /// <summary>
        /// Enqueues the given action sequence into the given channel. All preActions and PostActions are enqueued as new normal sequences.
        /// </summary>
        public void EnqueueSequence(ActionSequence actionSequence, int channel)
        {
            GameCoreLogger.Log("Enqueue '" + actionSequence.Id + "' (Channel " + channel + ")");
            this.EnsureQueue(channel);

            // An empty queue means nothing is running, so PlaySequence starts the sequence at once
            // and sets the active flag; its abort branch has nothing to do in this case.
            if (sequenceQueues[channel].Count == 0)
            {
                this.PlaySequence(actionSequence, channel);
            }
            else
            {
                // Otherwise the same pre, main and post expansion is appended behind the running
                // sequence and waits for Update to reach it.
                List<ActionSequence> preSeqs = new List<ActionSequence>();
                actionSequence.GetPreSequences(ref preSeqs);
                foreach (ActionSequence preSeq in preSeqs)
                {
                    preSeq.Caller = actionSequence.Caller;
                    this.sequenceQueues[channel].Enqueue(preSeq);
                }

                this.sequenceQueues[channel].Enqueue(actionSequence);

                List<ActionSequence> postSeqs = new List<ActionSequence>();
                actionSequence.GetPostSequences(ref postSeqs);
                foreach (ActionSequence postSeq in postSeqs)
                {
                    postSeq.Caller = actionSequence.Caller;
                    this.sequenceQueues[channel].Enqueue(postSeq);
                }
            }
        }

        /// <summary>
        /// Aborts the running sequence, stops it and removes it from the queue. 
        /// This method doesn't make use of special postActions or events.
        /// </summary>
        public void AbortSequence(int channel)
        {
            this.EnsureQueue(channel);
            // Abort is called on the sequence before StopSequence logs and notifies; StartSequence
            // is not called for the entry that becomes the new head.
            if (this.sequenceQueues[channel].Count != 0)
            {
                this.sequenceQueues[channel].Peek().Abort();
                this.StopSequence(this.sequenceQueues[channel].Dequeue(), channel);
            }
        }

        /// <summary>
        /// Updates the player and it's playing sequence
        /// </summary>
        public void Update(int milliseconds)
        {
            try
            {
                // Keys are copied first so that the loop does not enumerate the dictionary itself;
                // a channel added during the loop is processed on the next call.
                int[] keys = new int[sequenceQueues.Keys.Count];
                sequenceQueues.Keys.CopyTo(keys, 0);
                foreach (int index in keys)
                {
                    if (sequenceQueues[index].Count != 0)
                    {
                        // Per channel and per call, the head is either advanced or updated, never
                        // both; a newly started head gets its first Update on the following call.
                        if (sequenceQueues[index].Peek().Done)
                        {
                            this.StopSequence(sequenceQueues[index].Dequeue(), index);

                            if (sequenceQueues[index].Count != 0)
                                this.StartSequence(sequenceQueues[index].Peek(), index);
                            else if (index == MAIN_CHANNEL)
                                SetActive(false);
                        }
                        else
                        {
                            sequenceQueues[index].Peek().Update(milliseconds);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception ends the whole tick, so channels after the failing one are not
                // updated in this call.
                GameCoreLogger.LogError("Error during Sequence Update");
                GameCoreLogger.LogError(ex.Message);
                GameCoreLogger.LogError(ex.StackTrace);
            }
        }

        /// <summary>
        /// Forwards the named event only to the head of each non-empty channel; entries that have
        /// not started yet do not receive it.
        /// </summary>
        public void SendSequenceEvent(string eventName)
        {
            int[] keys = new int[sequenceQueues.Keys.Count];
            sequenceQueues.Keys.CopyTo(keys, 0);
            foreach (int index in keys)
            {
                if (sequenceQueues[index].Count != 0)
                {
                    sequenceQueues[index].Peek().SendSequenceEvent(eventName);
                }
            }
        }

        /// <summary>
        /// Backing field for IsActive, changed only through SetActive.
        /// </summary>
        private bool active = false;

        private void RaiseActiveChanged(bool active)
        {
            if (ActiveChanged != null)
                ActiveChanged(this, new SequencePlayerActiveChangedEventArgs(this, active));
        }

        /// <summary>
        /// Repeating the current value does nothing, so listeners see only real true/false
        /// transitions.
        /// </summary>
        private void SetActive(bool active)
        {
            if (this.active != active)
            {
                this.active = active;
                this.RaiseActiveChanged(active);
            }
        }

        /// <summary>
        /// How far to skip is decided by the running main sequence itself; the call does nothing
        /// when the main channel is empty.
        /// </summary>
        public void Skip()
        {
            this.EnsureQueue(MAIN_CHANNEL);
            if (this.sequenceQueues[MAIN_CHANNEL].Count != 0)
                this.sequenceQueues[MAIN_CHANNEL].Peek().Skip();
        }

        public void SkipAll()
        {
            this.EnsureQueue(MAIN_CHANNEL);
            if (this.sequenceQueues[MAIN_CHANNEL].Count != 0)
                this.sequenceQueues[MAIN_CHANNEL].Peek().SkipAll();
        }

        /// <summary>
        /// Interaction is allowed when the main channel is idle or its running sequence is
        /// Interruptible; other channels are not consulted.
        /// </summary>
        public bool MayInteract()
        {
            this.EnsureQueue(MAIN_CHANNEL);
            if (this.sequenceQueues[MAIN_CHANNEL].Count == 0 || this.sequenceQueues[MAIN_CHANNEL].Peek().Interruptible)
                return true;
            return false;
        }

        public void VisualizeExamineInteraction(ItemAsset mouseOverItem)
        {
            Character avatarChar = Context.Avatar.Character;
            int charFlags = avatarChar.CurrentState.InteractionFlags;
            int itemFlags = mouseOverItem.CurrentState.InteractionFlags;

            // When this bit is set in the item's flags, the method returns without queueing
            // anything.
            if ((itemFlags & 65536) != 0)
                return;

            // Non-zero character flags require at least one bit shared with the item. For example,
            // 0b0110 against 0b1000 shares none, so the character's not-allowed sequence is queued
            // instead. Zero character flags allow every item.
            if (charFlags != 0 && (itemFlags & charFlags) == 0)
            {
                // not allowed interaction
                ActionSequence seq = avatarChar.GetNotAllowedInteractionSequence();
                if (seq != null)
                {
                    seq.Caller = avatarChar.Logic;
                    seq.HandItem = null;
                    seq.TargetItem = null;
                    seq.InteractionEvent = "none";
                    EnqueueSequence(seq, MAIN_CHANNEL);
                }
                return;
            }

            // When the item has no examine sequence, a fallback holding only an
            // AutoInteractionAction is used.
            ActionSequence actionSeq = mouseOverItem.GetCurrentActionSequence(InteractionMode.EXAMINE);
            if (actionSeq == null)
            {
                actionSeq = new ActionSequence();
                actionSeq.Add(new AutoInteractionAction());
            }

            // The event name is always overwritten here, whereas VisualizeInteraction keeps one
            // that is already set.
            actionSeq.InteractionEvent = "examine";
            actionSeq.TargetItem = new AssetRef();
            actionSeq.TargetItem.ReferencedAsset = mouseOverItem;
            actionSeq.Caller = mouseOverItem.Logic;
            actionSeq.HandItem = null;
            // The sequence is queued behind any running main sequence rather than replacing it.
            this.EnqueueSequence(actionSeq, MAIN_CHANNEL);
        }

        public void VisualizeInteraction(ItemAsset mouseOverItem, ItemAsset hand)
        {
            Character avatarChar = Context.Avatar.Character;
            int charFlags = avatarChar.CurrentState.InteractionFlags;
            int itemFlags = mouseOverItem.CurrentState.InteractionFlags;

            if ((itemFlags & 65536) != 0)
                return;

            if (charFlags != 0 && (itemFlags & charFlags) == 0)
            {
                // not allowed interaction
                ActionSequence seq = avatarChar.GetNotAllowedInteractionSequence();
                if (seq != null)
                {
                    seq.Caller = avatarChar.Logic;
                    seq.HandItem = null;
                    seq.TargetItem = null;
                    seq.InteractionEvent = "none";
                    EnqueueSequence(seq, MAIN_CHANNEL);
                }
                return;
            }

            InteractionMode mode = mouseOverItem.InteractionMode;
            ActionSequence actionSeq = null;

            // With a hand item, the mode becomes USED_BY and the used-by sequence is looked up; if
            // the target's logic rejects the hand item, nothing is queued.
            if (hand != null)
            {
                if (mouseOverItem.Logic.CanInteractWith(hand))
                {
                    mode = InteractionMode.USED_BY;
                    actionSeq = mouseOverItem.GetCurrentUsedByActionSequence(hand);
                }
                else
                    return;
            }
            else
                actionSeq = mouseOverItem.GetCurrentActionSequence(mode);

            if (actionSeq == null)
            {
                // The generated sequence is built for the mode chosen above, so a hand item yields
                // USED_BY.
                actionSeq = CreateEmptyInteractionSequence(mouseOverItem, mode);
            }

            actionSeq.TargetItem = new AssetRef();
            actionSeq.TargetItem.ReferencedAsset = mouseOverItem;
            // Unlike the examine path, HandItem here is always a new AssetRef, which references
            // null when no hand item is given.
            actionSeq.HandItem = new AssetRef();
            actionSeq.HandItem.ReferencedAsset = hand;
            actionSeq.Caller = mouseOverItem.Logic;
            // An event name already set on the sequence is kept; otherwise the mode's string form
            // is used.
            if (string.IsNullOrEmpty(actionSeq.InteractionEvent)) actionSeq.InteractionEvent = InteractionModeFatory.ToString(mode);
            this.EnqueueSequence(actionSeq, MAIN_CHANNEL);
        }

        /// <summary>
        /// Items outside the inventory get a movement step first, LeaveAction for LEAVE and a move
        /// to the target otherwise, while inventory items get only the AutoInteractionAction. The
        /// pool then builds the trigger structure on the finished list of actions.
        /// </summary>
        private ActionSequence CreateEmptyInteractionSequence(ItemAsset mouseOverItem, InteractionMode im)
        {
            ActionSequence actionSeq = new ActionSequence();

            if (!Context.Inventory.Contains(mouseOverItem))
            {
                if(im == InteractionMode.LEAVE)
                    actionSeq.Add(new LeaveAction());
                else
                    actionSeq.Add(new MoveToInteractionTargetAction());
            }

            actionSeq.Add(new AutoInteractionAction());
            Assets.Pools.PoolManager.Instance.GetPool<Assets.Pools.ActionSequencePool>().CreateTriggerStructure(actionSeq);
            return actionSeq;
        }

        /// <summary>
        /// aborts all sequences
        /// </summary>
        public void Stop()
        {
            // Each channel's head is aborted and reported, and the entries behind it are dropped
            // without notifications; unlike Reset, IsActive is left unchanged.
            foreach (int channel in sequenceQueues.Keys.ToArray())
                this.AbortSequence(channel);
            this.sequenceQueues.Clear();
        }
    }
}
