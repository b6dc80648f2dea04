using System.Collections.Generic;
using GalsaNia.Game.Core.Assets.Sequence.Actions;

namespace GalsaNia.Game.Core.Assets.Sequence
{
    /// <summary>
    /// Actions of a sequence that start together: a single action, or all actions sharing a
    /// sync group id. The group prepares its actions when it is created and activates them all
    /// at once as soon as every one of them may activate; then it is done.
    /// </summary>
    public class SeqActionSyncGroup
    {
        private ActionSequence sequence;
        private List<SeqAction> actions;
        private string id;
        private bool done;

        /// <summary>
        /// Group of a single action without a sync group
        /// </summary>
        public SeqActionSyncGroup(ActionSequence sequence, SeqAction action)
        {
            this.sequence = sequence;
            this.actions = new List<SeqAction>();
            this.actions.Add(action);
            Prepare();
        }

        /// <summary>
        /// Group of all actions of the sequence with the given sync group id
        /// </summary>
        public SeqActionSyncGroup(ActionSequence sequence, string groupId)
        {
            this.sequence = sequence;
            this.id = groupId;
            this.actions = sequence.GetActionByGroupId(groupId);
            Prepare();
        }

        /// <summary>
        /// The sync group id, null for a single action
        /// </summary>
        public string Id
        {
            get { return id; }
        }

        public bool Done
        {
            get { return done; }
        }

        private void Prepare()
        {
            foreach (SeqAction action in actions)
                action.PrepareActivation();
        }

        /// <summary>
        /// Activates the actions once all of them may activate
        /// </summary>
        public void CheckActions()
        {
            if (done)
                return;

            foreach (SeqAction action in actions)
            {
                if (!action.MayActivate())
                    return;
            }

            done = true;
            sequence.Activate(actions);
        }
    }
}
