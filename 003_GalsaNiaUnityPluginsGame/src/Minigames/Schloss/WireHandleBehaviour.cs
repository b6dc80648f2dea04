using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
	/// <summary>
	/// Umsetzung der Spielverhaltensweisen des Wire.
	/// </summary>
	public class WireHandleBehaviour : MonoBehaviour
	{
		/// <summary>
		/// The handle moves only while its x stays within (0.04, 0.2121). Reaching the low bound
		/// counts as inside.
		/// </summary>
		private const float XPOS_MIN = 0.04f;
		private const float XPOS_MAX = 0.2121f;
		private bool _dragActive = false;
		private float _lastXPosition;
        private bool _inside = false;
        private bool _mouse = true;
        private float _delta = 0.0f;

	    private void Start()
	    {
	    }

        /// <summary>
        /// Aktualisierung des Wire.
        /// </summary>
        private void Update()
		{
            if (!_dragActive) return;
            UpdateDelta();
            UpdatePosition();
		}

		/// <summary>
		/// Aktualisierung der Position.
		/// </summary>
        private void UpdatePosition()
		{
            if ((transform.position.x + _delta) > XPOS_MIN && 
                (transform.position.x + _delta) < XPOS_MAX)
                transform.Translate(new Vector3(0.0f, -1.0f * _delta, 0.0f));
            else if (!_mouse)
            {
                // A controller move runs until a bound is hit. It then ends, and inside is set if
                // the low bound was reached.
                _inside = (transform.position.x + _delta) <= XPOS_MIN;
                _delta = 0.0f;
                _dragActive = false;
            }
		}

        private void UpdateDelta()
        {
            if (!_mouse) return;
            // Mouse delta is measured from the press position, not the previous frame, so the
            // handle speeds up the further the mouse moves.
            _delta = 0.00001f * (_lastXPosition - Input.mousePosition.x);
        }
        /// <summary>
        /// setzt den Wirehandle in die aktuelle Pfad am Wire ein.
        /// </summary>
        public void Insert()
        {
            _delta = -0.001f;
            _dragActive = true;
            _mouse = false;
        }

        /// <summary>
        /// hebt den Wirehandle aus dem Pfad am Wire ein.
        /// </summary>
        public void Pull()
        {
            _delta = 0.001f;
            _dragActive = true;
            _mouse = false;
        }

        /// <summary>
        /// ueberprueft, ob der Wirehandle bereits im Schloss drinsteckt.
        /// </summary>
        public bool IsInside()
        {
            return _inside;
        }

        /// <summary>
        /// ueberprueft, ob der Wirehandle rein- oder rausgezogen werden kann
        /// </summary>
        public bool IsInserting()
        {
            // True while a controller move is under way or the handle sits inside.
            return _inside || _delta < 0.0f || _delta > 0.0f;
        }

        /// <summary>
		/// Mausclick wird losgelasssen.
		/// </summary>
        void OnMouseUp()
		{
            _dragActive = false;
		}

		/// <summary>
		/// Mausclick startet.
		/// </summary>
        void OnMouseDown()
		{
            _dragActive = true;
            _mouse = true;
			_lastXPosition = Input.mousePosition.x;
		}
	}
}
