using GalsaNia.Game.Core.Assets;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Turns the player's input into interactions through the game context: using the item
    /// under the mouse, examining it, and holding an item in the hand.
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
        /// Whether a click may use or examine an item; a host whose views take clicks first may
        /// allow it while they block other interaction.
        /// </summary>
        protected virtual bool MayUseItems()
        {
            return MayInteract();
        }

        /// <summary>
        /// Uses the item under the mouse
        /// </summary>
        public void UseCurrentItem()
        {
            UseItem(context.MouseOverItem);
        }

        /// <summary>
        /// Uses the item. The item in the hand clicked again is put back. Otherwise the item's
        /// interaction (or, with an item in the hand, its used-by interaction) is played and the
        /// hand emptied; an inventory item's logic takes it into the hand (script UseItem).
        /// </summary>
        public void UseItem(ItemAsset item)
        {
            if (item == null || !MayUseItems())
                return;

            ItemAsset hand = context.HandItem;

            if (hand == item)
            {
                SetHandItem(null);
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
            if (item == null || !MayUseItems())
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
