/*
 * Forwards the owning sequence's interaction event to the targeted item's logic, with the Id of
 * the item in hand as the argument. It does nothing when there is no sequence, no target, a target
 * that is not an ItemAsset, or an empty event name.
 */
using System;

namespace GalsaNia.Game.Core.Assets.Sequence.Actions
{
    [ActionType("AutoInteractionAction"), ActionCategory("Logic")]
    public class AutoInteractionAction : InstantAction
    {
        public override string Type
        {
            get { return "AutoInteractionAction"; }
        }

        public AutoInteractionAction()
        {
        }

        protected override void Start()
        {
            if (OwnerSequence != null && OwnerSequence.TargetItem != null)
            {
                ItemAsset item = OwnerSequence.TargetItem.ReferencedAsset as ItemAsset;
                if (item != null)
                {
                    ItemAsset item2 = null;
                    // No hand item, or a hand item that is not an ItemAsset, sends null as the
                    // argument.
                    if (OwnerSequence.HandItem != null)
                        item2 = OwnerSequence.HandItem.ReferencedAsset as ItemAsset;

                    if (!string.IsNullOrEmpty(OwnerSequence.InteractionEvent))
                        item.Logic.Send(OwnerSequence.InteractionEvent, item2 == null ? null : item2.Id);
                }
            }
        }
    }
}
