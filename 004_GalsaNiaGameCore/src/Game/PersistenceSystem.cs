using System;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Flags that outlive a game (e.g. unlocked extras). The host application decides where
    /// they are stored by setting the three callbacks; without them no flag is set.
    /// </summary>
    public class PersistenceSystem : GameComponent
    {
        public Func<string, bool> OnHasFlag;
        public Action<string> OnAddFlag;
        public Action<string> OnRemoveFlag;

        public PersistenceSystem(GameContext context)
            : base(context)
        {
        }

        public bool HasFlag(string flag)
        {
            if (OnHasFlag == null)
                return false;
            return OnHasFlag(flag);
        }

        public void AddFlag(string flag)
        {
            if (OnAddFlag != null)
                OnAddFlag(flag);
        }

        public void RemoveFlag(string flag)
        {
            if (OnRemoveFlag != null)
                OnRemoveFlag(flag);
        }
    }
}
