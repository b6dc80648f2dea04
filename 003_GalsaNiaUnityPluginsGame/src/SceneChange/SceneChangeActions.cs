/*
 * Tracks blocking actions during a scene change. Each owner registers a start and later reports
 * done, and IsDone becomes true once no registered owner is still pending.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

namespace GalsaNia.UnityPlugins.Game.SceneChange
{
    public class SceneChangeActions
    {
        private Dictionary<object, bool> blockingActions;

        public SceneChangeActions()
        {
            blockingActions = new Dictionary<object, bool>();
        }

        public bool IsDone()
        {
            if (blockingActions.Count == 0)
                return true;

            return !blockingActions.Values.Contains(false);
        }

        public void SetBlockingActionStart(object owner)
        {
            Debug.Log("[SceneChange] registered blocking action: " + owner.ToString());
            // A repeated start for the same owner is ignored, so an owner already marked done
            // stays done.
            if (!blockingActions.ContainsKey(owner))
                blockingActions.Add(owner, false);
        }

        public void SetBlockingActionDone(object owner)
        {
            Debug.Log("[SceneChange] blocking action done: " + owner.ToString());
            // Done reports from owners that never registered are ignored.
            if (blockingActions.ContainsKey(owner))
                blockingActions[owner] = true;
        }
    }
}
