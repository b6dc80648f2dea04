namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    /// <summary>
    /// Base class for all actions that take a defined amount of time to perform.
    /// </summary>
    public abstract class FixedTimeAction : TimeAction
    {
        /// <summary>
        /// Listeners hear the start before the base start logic runs.
        /// </summary>
        protected override void _Start()
        {
            RaiseActionStarted();

            base._Start();
        }

        /// <summary>
        /// Done is raised only after the base completion has finished, so listeners see a completed
        /// action.
        /// </summary>
        protected override void _Complete()
        {
            base._Complete();

            RaiseActionDone();
        }
    }
}
