/*
 * Base for timed actions, giving ActionStarted and ActionDone events that subclasses raise through
 * two protected helpers. Each helper checks for subscribers first, so raising an event with no
 * listeners does nothing.
 */
namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    public abstract class TimeAction : SeqAction
    {
        public event ActionEventHandler ActionStarted;
        public event ActionEventHandler ActionDone;

        protected void RaiseActionStarted()
        {
            if (ActionStarted != null)
            {
                // Each handler receives this action as its only argument.
                ActionStarted(this);
            }
        }

        protected void RaiseActionDone()
        {
            if (ActionDone != null)
            {
                ActionDone(this);
            }
        }
    }
}
