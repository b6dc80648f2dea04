namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Base of the systems a game context owns (sequence player, dialogs, inventory, ...).
    /// </summary>
    public abstract class GameComponent
    {
        private GameContext context;

        /// <summary>
        /// The game context the component belongs to
        /// </summary>
        public GameContext Context
        {
            get { return context; }
        }

        public GameComponent(GameContext context)
        {
            this.context = context;
        }
    }
}
