/*
 * Gives two-outcome actions a Result flag that chooses which event fires on completion; subclasses
 * such as ConditionAction set Result in their Start.
 */
namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// For action which has two possible outcomes, after completed, action will raise
    /// <seealso cref="GalsaNia.Game.Core.Assets.Sequence.Actions.BranchedAction.ActionSuccess"/> or 
    /// <seealso cref="GalsaNia.Game.Core.Assets.Sequence.Actions.BranchedAction.ActionFailed"/>.
    /// </summary>
    public abstract class BranchedAction : SeqAction
    {
        public event ActionEventHandler ActionSuccess;

        public event ActionEventHandler ActionFailed;

        public bool Result { get; set; }

        protected void RaiseActionSuccess()
        {
            if (ActionSuccess != null)
                ActionSuccess(this);
        }

        protected void RaiseActionFailed()
        {
            if (ActionFailed != null)
                ActionFailed(this);
        }

        public override void Reset()
        {
            base.Reset();
            // Clearing to false means a run that never sets Result reports ActionFailed.
            Result = false;
        }

        protected override void _Start()
        {
            base._Start();
            // Marking Done right after starting makes the branch finish without waiting for any
            // updates.
            Done = true;
        }

        protected override void _Complete()
        {
            base._Complete();
            // Exactly one of the two events fires per completion, and nothing is raised when no
            // handler is attached to it.
            if (Result)
                RaiseActionSuccess();
            else
                RaiseActionFailed();
        }
    }
}
