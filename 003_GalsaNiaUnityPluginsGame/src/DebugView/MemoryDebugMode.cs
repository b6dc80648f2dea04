/*
 * A debug page that takes and shows memory snapshots through a MemoryData instance. That instance
 * is created lazily by the refresh, dump or scene-change paths. The on-screen buttons and
 * controller buttons 0 and 1 both route to RefreshData and DumpData, which pass the current scene
 * name on. A scene change clears the snapshot and refreshes it for the target scene. PrintContent
 * draws the snapshot, or a placeholder when none exists yet.
 */
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.DebugView
{
    public class MemoryDebugMode : DebugMode
    {
        /// <summary>
        /// Null until the first refresh, dump or scene change; each of those paths creates it
        /// first, while PrintContent checks for null instead.
        /// </summary>
        private MemoryData _currentData;

        public override string Name
        {
            get { return "Memory"; }
        }
        public override string Description
        {
            get { return ""; }
        }

        private bool _refreshDown = false;
        private bool _dumpDown = false;

        public MemoryDebugMode(DebugView view)
            : base(view)
        {
        }

        private void RefreshData()
        {
            if (_currentData == null)
                _currentData = new MemoryData();

            _currentData.RefreshData(GetSceneName());
        }

        private void DumpData()
        {
            if (_currentData == null)
                _currentData = new MemoryData();

            _currentData.DumpData(GetSceneName());
        }

        /// <summary>
        /// Prefers Unity's loaded level name. When that is empty, it falls back to the game state's
        /// current scene id if the application and its context exist, and otherwise returns
        /// UNKNOWN.
        /// </summary>
        private string GetSceneName()
        {
            if(!string.IsNullOrEmpty(Application.loadedLevelName))
                return Application.loadedLevelName;
	  else if (View.Application != null && View.Application.GameContext != null)
		return View.Application.GameContext.GameState.GetCurrentSceneId();
	  else
		return "UNKNOWN";
        }


        public override void PrintContent()
        {
            if (GUILayout.Button("[A] Refresh"))
                RefreshData();

            if (GUILayout.Button("[B] Dump Data"))
                DumpData();

            if (_currentData == null)
            {
                GUILayout.Label("no data ...");
                return;
            }
            
            _currentData.Print();
        }


        public override void Update()
        {
            // _refreshDown latches after a refresh so a held button triggers it only once, until
            // the key-up check below clears the latch.
            if(Input.GetKeyDown(KeyCode.JoystickButton0) && !_refreshDown)
            {
                RefreshData();
                _refreshDown = true;
            }

            if (Input.GetKeyUp(KeyCode.JoystickButton0) && _refreshDown)
                _refreshDown = false;

            if (Input.GetKeyDown(KeyCode.JoystickButton1) && !_dumpDown)
            {
                DumpData();
                _dumpDown = false;
            }

            if (Input.GetKeyUp(KeyCode.JoystickButton1) && _dumpDown)
                _dumpDown = true;
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            base.OnSceneChanged(request);
            if (_currentData == null)
                _currentData = new MemoryData();

            _currentData.Clear();
            // Uses the request's target scene id rather than GetSceneName, so the fresh snapshot
            // is taken under the name of the scene being switched to.
            _currentData.RefreshData(request.TargetSceneId);
        }
    }
}
