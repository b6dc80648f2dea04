/*
 * Runs a minigame with no scene objects of its own. Starting it hides the inventory and edge menu.
 * The main and escape actions are hooked up only once a scene change targets the scene id checked
 * in OnSceneChanged. From then on the main action reports "win" and the escape action reports
 * "lose" to the base class. Stopping it unhooks both handlers and shows the two views again.
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;
using InputManager = GalsaNia.UnityPlugins.Game.ApplicationComponents.InputManager;

namespace GalsaNia.UnityPlugins.Game.Minigames.GeheimTuer
{
    [Minigame("minigames_mg_geheimtuer")]
    public class GeheimTuerMinigame : AbstractMinigame
    {
        public GeheimTuerMinigame(MinigameManager manager)
            : base(manager)
        {
        }

        public override void StartMinigame()
        {
            Application.InventoryView.Disable();
            Application.EdgeMenuView.Disable();
        }

        public override void StopMinigame()
        {
            // Unhooks with the same action, handler and value 50 that Init registers with, and
            // runs even if Init never ran.
            Application.InputManager.UnRegisterActionActivated(InputAction.MainAction, OnActionActivated, 50);
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
            Application.InventoryView.Enable();
            Application.EdgeMenuView.Enable();
        }

        private void Init()
        {
            Application.InputManager.RegisterActionActivated(InputAction.MainAction, OnActionActivated, 50);
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            if (request.TargetSceneId == "scenes_a11_keller_geheimtuer")
                Init();
        }

        private bool OnActionActivated(InputAction input, bool handled)
        {
            if (input == InputAction.MainAction)
                SendEvent("win");
            else if (input == InputAction.EscapeAction)
                SendEvent("lose");
            return true;
        }
    }
}
