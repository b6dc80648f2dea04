/*
 * Runs a minigame in which repeated slider swings wear down a connection until it breaks.
 * StartMinigame spawns the slider and connection prefabs and links the slider back to this class.
 * Each finished swing calls Hit, which turns the marked percentages into damage and repaints the
 * connection bar. Update sends "win" whenever the hit points are at or below zero, and Escape
 * sends "lose"; StopMinigame undoes the input registrations and destroys both prefabs.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Axt
{
    [Minigame("minigames_mg_axt_kopplung")]
    public class AxtMinigame : AbstractMinigame
    {
        private int _connectionHP;
        private SliderBehaviour _slider = null;
        private ConnectionPlaneBehaviour _connection;

        public AxtMinigame(ApplicationComponents.MinigameManager manager)
            : base(manager) { }

        public override void StartMinigame()
        {
            GameObject sliderPlane = (GameObject)GameObject.Instantiate(Resources.Load("MiniGames/Axt/SliderPlane"));
            // The slider behaviour sits on the plane's first child and reads the plane's collider
            // and texture in its Awake.
            _slider = sliderPlane.transform.GetChild(0).gameObject.AddComponent<SliderBehaviour>();
            _slider.Manager = this;

            _connectionHP = 100;
            GameObject connectionPlane = (GameObject)GameObject.Instantiate(Resources.Load("MiniGames/Axt/ConnectionPlane"));
            _connection = connectionPlane.AddComponent<ConnectionPlaneBehaviour>();
            // The texture snapshot must be taken before the first ChangeTexture, which restores
            // from it.
            _connection.SaveTexture();
            _connection.ChangeTexture(_connectionHP);


            // Select is bound only for controllers, since with mouse and keyboard the slider
            // handles the left button itself; StopMinigame's unregister calls mirror these exact
            // arguments.
            if(Application.InputManager.IsController())
                Application.InputManager.RegisterActionActivated(InputProvider.InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.RegisterActionActivated(InputProvider.InputAction.EscapeAction, OnActionActivated, 50);
        }

        public override void StopMinigame()
        {
            if(Application.InputManager.IsController())
                Application.InputManager.UnRegisterActionActivated(InputProvider.InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.UnRegisterActionActivated(InputProvider.InputAction.EscapeAction, OnActionActivated, 50);

            if (_slider != null)
                GameObject.Destroy(_slider.transform.parent.gameObject);
            if (_connection != null)
                GameObject.Destroy(_connection.gameObject);
            _slider = null;
            _connection = null;
        }

        private bool OnActionActivated(InputProvider.InputAction type, bool handled)
        {
            if(type == InputProvider.InputAction.SelectAction)
            {
                if (!_slider.IsMoving())
                    _slider.Move();
                else
                    _slider.Mark();
            }
            if(type == InputProvider.InputAction.EscapeAction)
            {
                SendEvent("lose");
            }

            return true;
        }

        public override void Update()
        {
            if (Uncoupled())
                SendEvent("win");
        }

        public void Hit(float force, float precision)
        {
            float maxPoint = 15;
            float maxForce = 85;
            float maxDamage = 50;

            // Force is perfect within 2 of 85 and precision within 1 of 15; outside those ranges,
            // the distance minus 2 scales the damage down. Example: force 60 gives 50 * (1 -
            // 23/85) ≈ 36.47, precision 20 gives 36.47 * (1 - 3/15) ≈ 29.18, and 29 hit points are
            // taken.
            if (83 <= force && force <= 87) // perfect
            {
                force = maxDamage;
            }
            else
            {
                force = maxDamage * (1 - ((Mathf.Abs(force - maxForce) - 2) / (maxForce))); // cut perfect position in calculation
            }

            float damage;

            if (14 <= precision && precision <= 16) // perfect
            {
                damage = force;
            }
            else
            {
                damage = force * (1 - ((Mathf.Abs(precision - maxPoint) - 2) / maxPoint)); // cut perfect position in calculation
            }

            // Values far off target can make damage negative, so each swing removes at least 10
            // points, and 100 points last at most 10 swings.
            if (damage < 10)
                damage = 10;

            _connectionHP -= (int)damage;
            _connection.ChangeTexture(_connectionHP);
            Debug.Log("Damage: " + damage + " Connection: " + _connectionHP);

        }

        public bool Uncoupled()
        {
            if (_connectionHP <= 0)
            {
                return true;
            }
            return false;
        }
    }
}
