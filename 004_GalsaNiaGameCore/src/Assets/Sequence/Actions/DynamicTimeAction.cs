/*
 * Time action that raises ActionStarted before the base start logic and ActionDone after the base
 * completion, so listeners see events on both sides of the work.
 */
namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    public abstract class DynamicTimeAction : TimeAction
    {
        protected override void _Start()
        {
            RaiseActionStarted();

            base._Start();
        }

        protected override void _Complete()
        {
            base._Complete();

            RaiseActionDone();
        }
    }
}
