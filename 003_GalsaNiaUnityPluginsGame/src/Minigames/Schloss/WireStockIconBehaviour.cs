/*
 * Resets the minigame's wire to its straight starting shape and hides its own renderer when a
 * click on its collider is released; MyGameManager must be set before the first click.
 */
using GalsaNia.UnityPlugins.Game.Minigames.Schloss;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
    public class WireStockIconBehaviour : MonoBehaviour
    {
        private AbstractSchlossMinigame _myGameManager;

        public AbstractSchlossMinigame MyGameManager
        {
            set { _myGameManager = value; }
        }
        void Start()
        {
        
        }
    
        void Update()
        {
            if (Input.GetKeyDown(KeyCode.Space))
            {

            }
        }

        void OnMouseUp()
        {
            _myGameManager.UnlockWire.ResetWire();
            gameObject.renderer.enabled = false;
        }
    }
}
