using System;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Records achievement progress in the game state and tells the host application about it
    /// through its events.
    /// </summary>
    public class AchievementSystem : GameComponent
    {
        public event Action<string> AchievementGranted;
        public event Action<string, int> AchievementIncremented;
        public event Action<string, string> AchievementFlagAdded;

        public AchievementSystem(GameContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Grants the achievement once
        /// </summary>
        public void GrantAchievement(string id)
        {
            AchievementState state = Context.GameState.GetAchievementState(id);
            if (state.Granted)
                return;

            state.Granted = true;
            if (AchievementGranted != null)
                AchievementGranted(id);
        }

        /// <summary>
        /// Counts the achievement's progress up by one
        /// </summary>
        public void IncrementAcievement(string id)
        {
            AchievementState state = Context.GameState.GetAchievementState(id);
            state.Count = state.Count + 1;
            if (AchievementIncremented != null)
                AchievementIncremented(id, state.Count);
        }

        /// <summary>
        /// Adds a flag towards the achievement; a flag already set is not reported again
        /// </summary>
        public void AddAchievementFlag(string id, string flag)
        {
            AchievementState state = Context.GameState.GetAchievementState(id);
            if (state.AddFlag(flag) && AchievementFlagAdded != null)
                AchievementFlagAdded(id, flag);
        }
    }
}
