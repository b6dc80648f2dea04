using GalsaNia.Game.Core.Assets;
using GalsaNia.Game.Core.Assets.Pools;
using System.Xml.XPath;
using GalsaNia.StateChart.Engine;

namespace GalsaNia.Game.Core.Game
{
	/// <summary>
	/// Controls the Minigame subsystem.
	/// </summary>
    public class MinigameSystem : GameComponent
	{

        public MinigameSystem(GameContext context)
            : base(context) { }
        /// <summary>
        /// True, if currently a minigame is active.
        /// </summary>
        public bool IsActive
        {
            get
            {
                return (activeGame != null);
            }
        }

        /// <summary>
        /// Returns the currently active game.
        /// </summary>
        public Minigame ActiveGame
        {
            get
            {
                return this.activeGame;
            }
        }

        /// <summary>
        /// The caller of the active logic.
        /// </summary>
        private AssetLogic caller;

        /// <summary>
        /// The currently active game.
        /// </summary>
        private Minigame activeGame = null;

        /// <summary>
        /// Starts a minigame.
        /// </summary>
        public void StartMinigame(AssetLogic caller, Minigame game)
		{
			// Only one minigame is tracked at a time. A new start replaces the stored game and
			// caller.
			this.activeGame = game;
            this.caller = caller;

			RaiseMinigameStarted(game);
		}

		/// <summary>
		/// Sends a new event to the active minigame logic.
		/// </summary>
		/// <param name="mgEvent"></param>
		public void SendEvent(string mgEvent)
		{
			// Requires an active minigame, because caller is null before start and after Stop.
			caller.Send(mgEvent, null);
		}

		/// <summary>
		/// Sends a event to the state with the given index.
		/// </summary>
		/// <param name="index"></param>
		public void SendEvent(int index)
		{
			// index selects an entry of the active game's Events and must be within its range.
			caller.Send((activeGame.Events[index]), null);
		}


        /// <summary>
        /// Stops the currently active game.
        /// </summary>
        public void Stop()
        {
            if (!IsActive)
                return;

            // The caller gets "stopped" while it is still set. The fields are cleared before
            // MinigameStopped is raised, so handlers see IsActive as false.
            caller.Send("stopped", null);

            caller = null;
            activeGame = null;
			RaiseMinigameStopped();
        }

		/// <summary>
		/// Called when starting a minigame.
		/// </summary>
		public event MinigameStartedEventHandler MinigameStarted;

		/// <summary>
		/// Lets one know when playing a minigame.
		/// </summary>
		public delegate void MinigameStartedEventHandler(Minigame minigame);

		/// <summary>
		/// Raises the MinigameStarted event
		/// </summary>
		/// <param name="minigame">The minigame.</param>
		protected void RaiseMinigameStarted(Minigame minigame)
		{
			if (MinigameStarted != null)
				MinigameStarted(minigame);
		}

		/// <summary>
		/// Called when the minigame ends.
		/// </summary>
		public event MinigameStoppedEventHandler MinigameStopped;
		
		/// <summary>
		/// Lets one know when stopping a minigame.
		/// </summary>
		public delegate void MinigameStoppedEventHandler();

		/// <summary>
		/// Raises the MinigameStopped event.
		/// </summary>
		protected void RaiseMinigameStopped()
		{
			if (MinigameStopped != null)
				MinigameStopped();
		}
	}
}
