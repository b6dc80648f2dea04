/*
 * Walks the avatar toward the sequence's target item and finishes when the avatar reports that it
 * stopped moving. The action finishes at once when there is no target, the target is not an
 * ItemAsset, or the item is already in the inventory.
 */
using System;
using System.Linq;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("MoveToInteractionTargetAction"), ActionCategory("MoveTo")]
    public class MoveToInteractionTargetAction : BaseMoveToAction
    {
        public override string Type
        {
            get { return "MoveToInteractionTargetAction"; }
        }

        public MoveToInteractionTargetAction()
        {
        }

        protected override void Start()
        {
            if (OwnerSequence == null || OwnerSequence.TargetItem == null)
            {
                Done = true;
                return;
            }

            ItemAsset item = OwnerSequence.TargetItem.ReferencedAsset as ItemAsset;
            if (item == null || context.Inventory.Contains(item))
            {
                Done = true;
                return;
            }

            // stop before subscribing, so that stopping does not trigger the callback added below.
            context.Avatar.Stop();

            context.Avatar.StopMoving += OnAvatarStopMoving;
            context.Avatar.MoveToTarget(item, 3.0f);
        }

        void OnAvatarStopMoving(object sender, EventArgs e)
        {
            // The handler removes itself so later stops of the avatar do not touch this action
            // again.
            Done = true;
            context.Avatar.StopMoving -= OnAvatarStopMoving;
        }

        public override void Skip()
        {
            // A non-skipable action ignores Skip and waits for the walk to end; a skipable one
            // stops the avatar, and the stop event then ends it.
            if (Skipable)
                context.Avatar.Stop();
        }

        bool skipable;
        public bool Skipable { get { return skipable; } set { skipable = value; } }
    }
}
