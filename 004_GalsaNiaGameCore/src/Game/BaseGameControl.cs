using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Turns the player's input into interactions through the game context: using the item
    /// under the mouse (or taking an inventory item into the hand), examining it, and holding an
    /// item in the hand.
    /// </summary>
    public class BaseGameControl
    {
        private GameContext context;

        public BaseGameControl(GameContext context)
        {
            this.context = context;
        }

        /// <summary>
        /// Interaction is possible while no uninterruptible sequence runs
        /// </summary>
        public virtual bool MayInteract()
        {
            return context.SequencePlayer.MayInteract();
        }

        /// <summary>
        /// Uses the item under the mouse
        /// </summary>
        public void UseCurrentItem()
        {
            UseItem(context.MouseOverItem);
        }

        /// <summary>
        /// Uses the item. An inventory item clicked with an empty hand is taken into the hand;
        /// the item in the hand clicked again is put back. Otherwise the item's interaction (or,
        /// with an item in the hand, its used-by interaction) is played and the hand emptied.
        /// </summary>
        public void UseItem(ItemAsset item)
        {
            if (item == null || !MayInteract())
                return;

            ItemAsset hand = context.HandItem;

            if (hand == item)
            {
                SetHandItem(null);
                return;
            }

            if (hand == null && context.Inventory.Contains(item))
            {
                SetHandItem(item);
                return;
            }

            context.SequencePlayer.VisualizeInteraction(item, hand);

            if (hand != null)
                SetHandItem(null);
        }

        /// <summary>
        /// Examines the item under the mouse
        /// </summary>
        public void ExamineCurrentItem()
        {
            ExamineItem(context.MouseOverItem);
        }

        public void ExamineItem(ItemAsset item)
        {
            if (item == null || !MayInteract())
                return;

            context.SequencePlayer.VisualizeExamineInteraction(item);
        }

        /// <summary>
        /// Puts the item into the player's hand, null empties the hand
        /// </summary>
        public void SetHandItem(ItemAsset item)
        {
            context.HandItem = item;
        }
    }
}
