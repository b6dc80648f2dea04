/*
 * Lets the core persistence system keep its flags in the application config. It points the current
 * game context's HasFlag, AddFlag and RemoveFlag callbacks at Config's persistence list.
 */
using System;
using System.Linq;
using GalsaNia.Game.Core.Game;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public class PersistenceManager : AbstractApplicationComponent
    {
        public PersistenceManager(AbstractGameApplication application)
            : base(application)
        {
        }

        public override void OnGameContextChanged(GameContext oldContext, GameContext newContext, UnityGameControl oldControl, UnityGameControl newControl)
        {
            base.OnGameContextChanged(oldContext, newContext, oldControl, newControl);
            
            if(oldContext != null)
            {
                // Cleared so that a replaced context can no longer read or change the config's
                // flags. Plain assignment also replaces any handler set elsewhere.
                oldContext.PersistenceSystem.OnHasFlag = null;
                oldContext.PersistenceSystem.OnAddFlag = null;
                oldContext.PersistenceSystem.OnRemoveFlag = null;
            }

            if(newContext != null)
            {
                newContext.PersistenceSystem.OnHasFlag = HasFlag;
                newContext.PersistenceSystem.OnAddFlag = AddFlag;
                newContext.PersistenceSystem.OnRemoveFlag = RemoveFlag;
            }
        }

        protected bool HasFlag(string flag)
        {
            // Looks the flag up in the collection held by the loaded config data.
            return Application.Config.Data.Persistence.Contains(flag);
        }

        protected void AddFlag(string flag)
        {
            Application.Config.AddPersistenceFlag(flag);
        }

        protected void RemoveFlag(string flag)
        {
            Application.Config.RemovePersistenceFlag(flag);
        }
    }
}
