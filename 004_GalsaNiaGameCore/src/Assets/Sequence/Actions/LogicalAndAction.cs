/*
 * An instant action that passes an activation on only after it has been activated once for each
 * input trigger that feeds it in the owning sequence.
 */
using System;

using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("LogicalAndAction")]
    public class LogicalAndAction : InstantAction
    {
        public override string Type
        {
            get { return "LogicalAndAction"; }
        }

        private int neededActivations = 0;

        public LogicalAndAction()
        {

        }

        public override void Reset()
        {
            base.Reset();

            // Reset must run before any activation, since it loads the count from OwnerSequence.
            neededActivations = OwnerSequence.GetInputTriggerCount(this);
        }

        public override bool Activate(GameContext gameContext)
        {
            neededActivations--;
            // With three inputs, the first two calls return false and the third reaches
            // base.Activate; any later call also gets through.
            if (neededActivations > 0)
                return false;

            return base.Activate(gameContext);
        }
    }
}
