using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
    /// <summary>
    /// Script des Clickplaneobjektes, welches dazu dient,
    /// den Draht eines Minigames zu veraendern.
    /// </summary>
    class ClickPlaneBehaviour : MonoBehaviour
    {
        /// <summary>
        /// Referenz auf die Instanz des Schlossgames.
        /// </summary>
        private AbstractSchlossMinigame _myGameManager; 
        
        /// <summary>
        /// Ist ein MouseDrag aktiv? speicherung des Zustandes,
        /// ob der Spieler in diesem Moment den Draht angeklickt hat.
        /// </summary>
        private bool _dragActive;
        /// <summary>
        /// letzte Mauseingabe des Spielers.
        /// </summary>
        private float _currentXPosition;

        /// <summary>
        /// Setzen der Realisierung des Mausclick.
        /// </summary>
        public AbstractSchlossMinigame MyGameManager 
        {
            set { _myGameManager = value; }
        }

        /// <summary>
        /// Methode wird ausgefuehrt, sobald der Mauscursor losgelassen wird.
        /// Es wird keine Mausbewegung getriggert.
        /// </summary>
        void OnMouseUp()
        {
            _dragActive = false;
            _currentXPosition = 0.0f;
        }

        /// <summary>
        /// Methode wird ausgefuehrt, sobald der Mauscursor angeklickt wird.
        /// Ermittelt die 3D-Position des aktuellen Clickeingabe und versetzt das
        /// Drahtobjekt an diese Position.
        /// </summary>
        void OnMouseDown()
		{
			// hit test to see if wireplane is hit
			// if so, get 3D position of 2D position on screen and
			// set lastHitPoint = 3D position = position given by mouse
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
            if (Physics.Raycast(ray, out hit, 100))
			{
			    // A drag can only start on a click that lies on the wire (within the hit band) and
			    // inside the height band [-radius, 0.028).
			    if (hit.point.y < 0.028 && hit.point.y > 0 - _myGameManager.UnlockWire.WireRadius &&
                    _myGameManager.WireHitTest(hit.point.x, hit.point.y))
			    {
			        _dragActive = true;
                    _myGameManager.UnlockWire.InsertPointIntoList(new Vector3(hit.point.x, hit.point.y, 0.0f));
                    // The dragged x is fixed at the first click, so dragging only bends the wire
                    // vertically at that point.
                    _currentXPosition = hit.point.x;
			    }
			}
		}

        /// <summary>
        /// Methode wird ausgefuehrt, sobald der Mauscursor gedrueckt bleibt (per Maus bewegt).
        /// Ermittelt die 3D-Position des aktuellen Clickeingabe und versetzt das
        /// Drahtobjekt anbei.
        /// </summary>
        void OnMouseDrag()
		{
            if (_dragActive)
            {
                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;
                if (Physics.Raycast(ray, out hit, 100))
                {
                    // Drag heights outside (0, 0.028) are dropped, not clamped.
                    if (hit.point.y < 0.028 && hit.point.y > 0)
                    {
                        _myGameManager.UnlockWire.InsertPointIntoList(new Vector3(_currentXPosition, hit.point.y, 0.0f));
                    }
                }
            }
		}
	}
}
