/*
 * Runs a bullet-comparison puzzle. When the microscope scene loads, Init adds the zooming camera
 * script, spawns a reference bullet and a bullet the player turns, and hooks escape to a loss.
 * With mouse input the turned bullet gets a collider and BulletBehaviourScript, which rotates it
 * on drag and calls CheckWinCondition on release. With a controller the stick turns it in Update
 * and the select action checks for a match. Either way, turning waits until the camera reports
 * that zooming is done, and a match reports "win".
 */
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;
using InputManager = GalsaNia.UnityPlugins.Game.ApplicationComponents.InputManager;

namespace GalsaNia.UnityPlugins.Game.Minigames.Microscope
{
    [Minigame("minigames_mg_mikroskop")]
    public class MicroscopeMinigame : AbstractMinigame
    {
        private GameObject _srcBullet = null;
        private GameObject _destBullet = null;

        public MicroscopeMinigame(MinigameManager manager)
            : base(manager)
        {
        }

        public override void StartMinigame()
        {
            Application.InventoryView.Disable();
            Application.EdgeMenuView.Disable();
        }

        private void Init()
        {
            Camera.main.gameObject.AddComponent<CameraBehaviourScript>();

            InitializeBullets();

            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
        }

        public override void StopMinigame()
        {
            // Select was registered only on the controller path in InitializeBullets, so it is
            // unhooked under the same test.
            if(Application.InputManager.IsController())
                Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);

            Application.InventoryView.Enable();
            Application.EdgeMenuView.Enable();
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            if (request.TargetSceneId == "scenes_a07_kabine_ermittler_mikroskop")
                Init();
        }

        public override void Update()
        {
            if (!Application.InputManager.IsController() || _destBullet == null || !Camera.main.GetComponent<CameraBehaviourScript>().MaxZoomReached)
                return;

            // Full stick deflection turns the bullet 15 degrees per second around the back axis.
            _destBullet.transform.Rotate(15.0f * Time.deltaTime * Application.InputManager.MainVector.y * Vector3.back);
        }

        private void InitializeBullets()
        {
            _srcBullet = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Mikroskop/projektil_holz")) as GameObject;
            _destBullet = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Mikroskop/projektil_baronin")) as GameObject;

            if (!Application.InputManager.IsController())
            {
                _destBullet.AddComponent<BulletBehaviourScript>().SetMinigame(this);
                // The collider lets Unity deliver the mouse events that BulletBehaviourScript
                // listens for.
                _destBullet.AddComponent<MeshCollider>();
            }
            else
            {
                Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
            }
        }

        private bool OnActionActivated(InputAction input, bool handled)
        {
            // Until the bullets exist, no action is handled and false is returned.
            if (_destBullet == null)
                return false;

            if (input == InputAction.SelectAction)
                CheckWinCondition();
            else if (input == InputAction.EscapeAction)
                SendEvent("lose");

            return true;
        }

        public void CheckWinCondition()
        {
            if (BulletsIdentical())
                SendEvent("win");
        }

        public bool BulletsIdentical()
        {
            // Quaternion.Angle measures in degrees, so the overall rotation between the two
            // bullets must be under 0.8 degrees.
            return Quaternion.Angle(_srcBullet.transform.rotation, _destBullet.transform.rotation) < 0.8f;
        }
    }
}
