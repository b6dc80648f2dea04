/*
 * Runs a lock-picking minigame: it builds a cylinder lock with six pins, a bendable wire and a
 * wire handle from Resources. On each Update call it lifts every pin onto the wire's curve and
 * checks whether all pins sit at the unlock height. Subclasses must fill _cylinderScales before
 * StartMinigame registers input and loads sounds, and Init must then build the scene objects.
 * Update and OnActionActivated do nothing while _wireHandleBehaviour is still null. With a
 * controller, the stick moves a manipulator point that writes heights into the wire; mouse editing
 * reaches the wire through ClickPlaneBehaviour, WireHitTest and UnlockWire. Once all pins are in
 * place, a pick sound plays, then a door sound, then "win" is sent; Escape sends "lose".
 */
using System;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Schloss
{
	public abstract class AbstractSchlossMinigame : AbstractMinigame
	{
        /// <summary>
        /// Game-Objekt des Zylinderschloss.
        /// </summary>
	    private GameObject _completeLock;

        /// <summary>
        /// Die x-Koordinaten der Zylinder werden durch diese Werte bestimmt.
        /// Dadurch wird die Schwierigkeit der Schlosser bestimmt
        /// </summary>
		protected float[] _cylinderScales;
        /// <summary>
        /// Seehoehe, an der sich das Schloss frei oeffnen laesst.
        /// </summary>
        private float _unlockHeight;
        /// <summary>
        /// Instanz des Draht.
        /// </summary>
		private Wire _unlockWire;
        /// <summary>
        /// Gibt die Instanz des Drahtgriffes zurueck.
        /// </summary>
        private GameObject _wireHandle;
        /// <summary>
        /// Die sechs einzelnen Zylinder- bzw. Kolbenobjekte des gesamten Zylinderschloss.
        /// </summary>
        private GameObject[] _myCylinder;

        /// <summary>
        /// Created from its prefab on first access and cached in _controllerPositionHighLighter, so
        /// it exists only once the controller path in Update or OnActionActivated has touched it.
        /// </summary>
        private GameObject _ControllerPositionHighLighter { get { if (_controllerPositionHighLighter == null) { _controllerPositionHighLighter = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/ControllerPositionHighLighter")) as GameObject; } return _controllerPositionHighLighter; } }

        private WireHandleBehaviour _wireHandleBehaviour = null;
        private AudioSource _sfx = null;
        private AudioClip _fail = null;
        private AudioClip _picked = null;
        private AudioClip _box = null;
        private AudioClip _door = null;
        /// <summary>
        /// Controller-driven point on the wire: x starts at 0.015 and is kept inside (0, 0.15) by
        /// OnOnMainVectorChanged; y is read back from the wire or moved by the stick in Update.
        /// </summary>
        private Vector2 _manipulator = new Vector2(0.015f, 0.0f);

        private GameObject _controllerPositionHighLighter = null;

		public AbstractSchlossMinigame(MinigameManager manager) 
            : base(manager) 
        {
        }

		/// <summary>
		/// Starte das Minigame
		/// </summary>
		public override void StartMinigame()
		{
            // Select and stick input are wired up only for controllers, while Escape below is
            // registered for every input type; StopMinigame undoes both under the same
            // IsController test and with the same priority 50.
            if (Application.InputManager.IsController())
            {
                Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
                Application.InputManager.OnMainVectorChanged += OnOnMainVectorChanged;
            }
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
            
            // Only these two clips drive the success sequence in Update; both are released again
            // in StopMinigame.
            _picked = Resources.Load("MiniGames/Schloss/Sfx/lockpick") as AudioClip;
            _door = Resources.Load("MiniGames/Schloss/Sfx/open_door") as AudioClip;
            // One shared source plays both clips one after the other, at the effect volume read
            // once at start.
            _sfx = Application.SoundManager.CreateAudioSource();
            _sfx.volume = Application.SoundManager.GetEffectVolume();
        }

	    /// <summary>
	    /// Releases what StartMinigame acquired; the handler, action and priority must match the
	    /// registration for the unregister calls to find them.
	    /// </summary>
	    public override void StopMinigame()
	    {
            Resources.UnloadAsset(_picked);
            Resources.UnloadAsset(_door);
	        UnityEngine.Object.DestroyImmediate(_sfx);
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
            if (Application.InputManager.IsController())
            {
                Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
                Application.InputManager.OnMainVectorChanged -= OnOnMainVectorChanged;
            }
	    }

	    /// <summary>
	    /// Needs _cylinderScales with at least six entries, because InitializeCylinder indexes it
	    /// for each of the six pins.
	    /// </summary>
	    protected void Init()
        {
            var thickness = 0.00175f;
            _unlockWire = new Wire(thickness);

            _wireHandle = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/WireHandle")) as GameObject;

            _completeLock = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/Zylinderschloss"));
            // Shifts and turns the whole lock into place before any bounds are read, so
            // _unlockHeight and the pin positions are measured in the final pose.
            _completeLock.transform.Translate(0, 0.0116f, 0.001f);
            _completeLock.transform.Rotate(0.0f, 90.0f, 0.0f);
            //Halten des unlockHeights fuer den Zylinder
            for (int i = 0; i < _completeLock.transform.GetChildCount(); i++)
            {
                var child = _completeLock.transform.GetChild(i);
                // A MeshCollider is added so its world bounds exist; the unlock height is the top
                // of the inner cylinder (center.y + extents.y), the line every pin's lower edge
                // must reach.
                if (child.name.Equals("zylinder_innen"))
                {
                    child.gameObject.AddComponent<MeshCollider>();
                    _unlockHeight = child.collider.bounds.center.y + child.collider.bounds.extents.y;
                }
            }
            // The click plane gets a back-reference to this minigame so mouse clicks and drags can
            // hit-test and bend the wire.
            var clickPlane = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/ClickPlane"));
            clickPlane.AddComponent<ClickPlaneBehaviour>();
            var bhvr = clickPlane.GetComponent<ClickPlaneBehaviour>();
            bhvr.MyGameManager = this;
            InitializeCylinder();
            // Parenting the wire mesh to the handle makes it move with the handle; Wire subtracts
            // its object's x position, so wire heights follow that shift.
            _unlockWire.WireObject.transform.parent = _wireHandle.transform;
            _wireHandleBehaviour = _wireHandle.AddComponent<WireHandleBehaviour>();
            // Runs after the wire exists so the manipulator's y matches the fresh straight wire.
            UpdateManipulatorY();
	    }

        /// <summary>
        /// Steps only on a strong stick deflection (|x| &gt; 0.8); pushing left adds 0.025, pushing
        /// right subtracts it. From 0.015, left gives 0.04, 0.065 … 0.14, and the next step to
        /// 0.165 is refused; right gives -0.01, which is refused as well.
        /// </summary>
        private void OnOnMainVectorChanged(Vector2 mainVector)
        {
            if (Mathf.Abs(mainVector.x) > 0.8f)
            {
                if (mainVector.x < 0.0f && _manipulator.x + 0.025f < 0.15f)
                    _manipulator.x += 0.025f;
                else if (mainVector.x > 0.0f && _manipulator.x - 0.025f > 0.0f)
                    _manipulator.x -= 0.025f;
                UpdateManipulatorY();
            }
        }

	    private void UpdateManipulatorY()
	    {
            // The stick event can arrive before Init has created the wire, so the y update is
            // skipped until then.
            if(_unlockWire != null)
                _manipulator.y = _unlockWire.GetY(_manipulator.x);
	    }

        /// <summary>
		/// Behandelt die jeweilige Eingabe des Systems und koordiniert den Fortschritt des Minigames.
		/// </summary>
		/// <returns>True beim Minigamefortschritt, sonst False.</returns>
		private bool OnActionActivated(InputAction input, bool handled)
		{
		    // Input that arrives before Init has run is left unhandled.
		    if (_wireHandleBehaviour == null) return false;
		    if (input == InputAction.SelectAction)
		    {
		        // Select toggles the handle: it is inserted while outside and pulled once inside;
		        // the highlighter is switched off until Update shows it again.
		        if (!_wireHandleBehaviour.IsInside())
                    _wireHandleBehaviour.Insert();
                else
                    _wireHandleBehaviour.Pull();

                _ControllerPositionHighLighter.particleSystem.enableEmission = false;
		        return true;
            }
            if (input == InputAction.EscapeAction)
			{
                SendEvent("lose");
				return true;
			}
			// Other actions return false so further handlers can still take them.
			return false;
		}

        /// <summary>    
        /// Zylinderobjekte werden mit Hoehenwerten initialisiert 
        /// erstellen der Stiftobjekte wird pro Zylinder ebenfalls ausgefuehrt
        /// </summary>
        private void InitializeCylinder()
        {
           // Container the six pins are moved under, taking them out of the lock's hierarchy.
           GameObject parent = (GameObject)UnityEngine.Object.Instantiate(new GameObject());
            _myCylinder = new GameObject[6];
            
            for (int i = 0; i < _myCylinder.Length; ++i)
            {
                // Looks up children named stift_01 to stift_06 by index; if one is missing, its
                // slot stays null.
                for (int j = 0; j < _completeLock.transform.GetChildCount(); j++)
                {
                    var child = _completeLock.transform.GetChild(j);
                    if (child.name.Equals("stift_0" + (i + 1)))
                    {
                        _myCylinder[i] = child.gameObject;
                        _myCylinder[i].gameObject.AddComponent<MeshCollider>();

                        _myCylinder[i].transform.Translate(0, 0, -0.025f);
                        // The pin's z scale comes from _cylinderScales and sets the puzzle's
                        // difficulty per pin.
                        _myCylinder[i].transform.localScale = new Vector3(1, 1, _cylinderScales[i]);

                        GameObject stift = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/stift"));
                        ((Renderer)stift.GetComponent<MeshRenderer>()).renderer.material
                            = (Material)UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/Material Stift 2"));
                        stift.AddComponent<MeshCollider>();
                        // The upper part gets scale 3 minus the pin's scale, so both always add up
                        // to 3; for 0.8 the upper part gets 2.2.
                        stift.transform.localScale = new Vector3(1, 1, 3 - _cylinderScales[i]);

                        //Positionieren des Stiftes
                        stift.transform.position = _myCylinder[i].transform.position;
                        // Moves the upper part along its own z axis by the pin collider's height
                        // plus 0.005, stacking it above the pin.
                        stift.transform.Translate(0, 0, _myCylinder[i].collider.bounds.size.y + 0.005f);
                        
                        // Height marker with the same scale as the upper part, placed at the pin's
                        // x and z but kept at its own prefab height and not parented, so it stays
                        // still while the pin moves.
                        GameObject rebark = (GameObject)UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Schloss/hoehe_stift"));

                        rebark.transform.localScale = new Vector3(1, 1, 3 - _cylinderScales[i]);
                        rebark.transform.position
                            = new Vector3(_myCylinder[i].transform.position.x,
                                          rebark.transform.position.y,
                                          _myCylinder[i].transform.position.z);
                        
                        // Parented so the upper part rides with the pin; UnlockPosition later
                        // reads the pin's child 0 for its height.
                        stift.transform.parent = _myCylinder[i].transform;
                        _myCylinder[i].transform.parent = parent.transform;
                    }
                }
            }
        }

        /// <summary>
		/// Setzen der Zylinder auf die entsprechenden Masse.
		/// </summary>
        public void SetCylinderPosition()
		{
            // Each pin samples the wire at its centre and at both sides (± extents.x) and takes
            // the highest value, then rests one wire radius above it. For samples 0.002, 0.004 and
            // 0.003, the pin goes to 0.004 + 0.00175 = 0.00575.
            for (int i = 0; i < _myCylinder.Length; ++i)
            {
                var curY = _unlockWire.GetY(_myCylinder[i].transform.position.x);
                if (_unlockWire.GetY(_myCylinder[i].transform.position.x + _myCylinder[i].collider.bounds.extents.x) > curY)
                    curY = _unlockWire.GetY(_myCylinder[i].transform.position.x + _myCylinder[i].collider.bounds.extents.x);
                if (_unlockWire.GetY(_myCylinder[i].transform.position.x - _myCylinder[i].collider.bounds.extents.x) > curY)
                    curY = _unlockWire.GetY(_myCylinder[i].transform.position.x - _myCylinder[i].collider.bounds.extents.x);

                _myCylinder[i].transform.position = new Vector3(
				_myCylinder[i].transform.position.x,
				curY + _unlockWire.WireRadius,
				_myCylinder[i].transform.position.z);
            }
		}

		/// <summary>
		/// Ueberpruefung der Hoehe der Zylinder fuer den erfolgroeichen Durchgang des Minigames.
		/// </summary>
        public bool UnlockPosition()
		{
            // A pin passes only if its upper part's y is at least _unlockHeight and its y plus its
            // height is at most _unlockHeight + 0.005; any failing pin returns false at once.
            for (int i = 0; i < _myCylinder.Length; ++i)
            {
                var height = _myCylinder[i].transform.position.y + _myCylinder[i].collider.bounds.size.y;    //unterste kante Zylinder
                var rebarkHeight = _myCylinder[i].transform.GetChild(0).transform.position.y;    //unerste Kante (rebark)
                if (rebarkHeight < _unlockHeight || height > _unlockHeight + 0.005f)
                    return false;
			}

            return true;
        }

		/// <summary>
		/// Hit-Test des Drahtes fuer die Mausposition.
		/// Prueft, ob der y-Wert hoechstens das 1,5-fache des Drahtradius vom Draht entfernt liegt.
		/// </summary>
		public bool WireHitTest(float testX, float testY)
		{
			// Accepts points within 1.5 wire radii above or below the curve at testX; with the
			// radius 0.00175 set in Init, that band is ±0.002625.
			if (testY > (_unlockWire.GetY(testX) + (_unlockWire.WireRadius * 1.5f)) || 
			    testY < (_unlockWire.GetY(testX) - (_unlockWire.WireRadius * 1.5f)))
				return false;
			else
				return true;
        }
        
        /// <summary>
        /// The stick changes the manipulator's height only while the handle is neither inside nor
        /// moving. The rate is 0.01 per second at full deflection, so a 0.02 s frame adds 0.0002. A
        /// new height is taken only inside [0, 0.028) and is then written into the wire.
        /// </summary>
        public override void Update()
		{
            if (_wireHandleBehaviour == null) return;

            if (Application.InputManager.IsController())
            {
                if (!_wireHandleBehaviour.IsInserting())
                {
                    if (!_ControllerPositionHighLighter.particleSystem.enableEmission)
                        _ControllerPositionHighLighter.particleSystem.enableEmission = true;
                    var manipulator = _manipulator.y + 0.01f * Time.deltaTime * Application.InputManager.MainVector.y;
                    if (manipulator >= 0.0f && manipulator < 0.028)
                    {
                        _manipulator.y = manipulator;
                        _unlockWire.InsertPointIntoList(new Vector3(_manipulator.x, _manipulator.y, 0.0f));
                        _ControllerPositionHighLighter.transform.position = _manipulator;
                    }
                }
                else if (_ControllerPositionHighLighter.particleSystem.enableEmission)
                    _ControllerPositionHighLighter.particleSystem.enableEmission = false;
            }
            // The success sequence advances only when the source is idle, so each clip plays to
            // its end: no clip yet leads to pick, pick leads to door, and door leads to "win". If
            // the pins leave the unlock position, it pauses.
            if (UnlockPosition() && !_sfx.isPlaying)
            {
                if (_sfx.clip != _picked && _sfx.clip != _door)
                {
                    _sfx.clip = _picked;
                    _sfx.Play();
                }
                else if (_sfx.clip == _picked)
                {
                    _sfx.clip = _door;
                    _sfx.Play();
                }
                else
                    SendEvent("win");
            }

            // Pins are repositioned after the check, so UnlockPosition sees the positions set in
            // the previous Update call.
            SetCylinderPosition();
		}

		/// <summary>
		/// ClickPlaneBehaviour and WireStockIconBehaviour reach the wire through this property.
		/// </summary>
		public Wire UnlockWire
		{
            get { return _unlockWire; }
		}

        public GameObject WireHandle
        {
            get { return _wireHandle; }
        }
	}
}
