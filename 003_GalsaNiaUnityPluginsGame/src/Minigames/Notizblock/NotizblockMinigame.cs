/*
 * Runs the notepad minigame, in which the player shades the page to reveal a message. Starting it
 * hides the cursor, inventory and edge menu, hooks select and escape, and prepares a looping
 * pencil sound. The notepad, pencil and brush only appear when the scene change reaches the
 * notepad scene. Each Update then plays or stops the sound to match the drawing state, moves the
 * pencil by stick on controllers, and checks whether enough of the page is shaded.
 * NotepadBehaviourScript does the drawing and calls back into DrawLine and PencilPosition, so Init
 * must have run before either is used.
 */
using System;
using System.Linq;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.Audio;
using GalsaNia.UnityPlugins.Game.Behaviours;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.SceneChange;
using UnityEngine;
using InputManager = GalsaNia.UnityPlugins.Game.ApplicationComponents.InputManager;

namespace GalsaNia.UnityPlugins.Game.Minigames.Notizblock
{
    [Minigame("minigames_notizblock_mg")]
    public class NotizblockMinigame : AbstractMinigame
    {
        private NotepadBehaviourScript _notepad;
        /// <summary>
        /// Pixel rectangle on the notepad texture that MessageRevealed scans; it is separate from
        /// the UV area in NotepadBehaviourScript.
        /// </summary>
        private Rect _drawArea;
        private BrushTool _brush;
        private AudioSource _sfx = null;
        /// <summary>
        /// Pencil position from the previous Update, used to turn pencil speed into sound pitch.
        /// </summary>
        private Vector3 _oldPosition = Vector3.zero;

        private GameObject _myPencil;

        public NotizblockMinigame(MinigameManager manager)
            : base(manager)
        {
        }

        public override void StartMinigame()
        {
            Application.Cursor.Disable();
            Application.InventoryView.Disable();
            Application.EdgeMenuView.Disable();

            Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);

            _sfx = Application.SoundManager.CreateAudioSource();
            _sfx.volume = Application.SoundManager.GetEffectVolume();
            _sfx.loop = true;
            _sfx.clip = Resources.Load("MiniGames/Notizblock/Sfx/pencil_loop") as AudioClip;
        }

        public override void StopMinigame()
        {
            // Relies on StartMinigame having created _sfx.
            Resources.UnloadAsset(_sfx.clip);
            UnityEngine.Object.DestroyImmediate(_sfx);

            Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
            Application.InventoryView.Enable();
            Application.EdgeMenuView.Enable();
            Application.Cursor.Enable();
        }

        public override void OnSceneChanged(SceneChangeRequest request)
        {
            if (request.TargetSceneId == "scenes_a07_kabine_baronin_schreibblock")
                Init();
        }

        private void Init()
        {
            GameObject notepadObj = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Notizblock/Schreibblock")) as GameObject;

            LocalizeTexture loc = notepadObj.GetComponent<LocalizeTexture>();
            if (loc != null)
            {
                loc.SetComponent(Application.Config);
                loc.SetComponent(Application.ResourceManager);
            }

            _notepad = notepadObj.AddComponent<NotepadBehaviourScript>();
            _notepad.MyManager = this;

            // On a 1024 by 512 texture this spans x from 67.584 to 542.72 and y from 225.28 to
            // 404.48.
            _drawArea = new Rect();
            _drawArea.xMin = _notepad.MyTexture.width * 0.066f;
            _drawArea.xMax = _notepad.MyTexture.width * 0.53f;
            _drawArea.yMin = _notepad.MyTexture.height * 0.44f;
            _drawArea.yMax = _notepad.MyTexture.height * 0.79f;

            _myPencil = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Notizblock/Bleistift")) as GameObject;
            // Mouse players steer the pencil through PencilBehaviourScript, while controller
            // players move it in Update.
            if (!Application.InputManager.IsController())
                _myPencil.AddComponent<PencilBehaviourScript>();

            _brush = new BrushTool();
            // The controller brush is twice as wide.
            _brush.Width = !Application.InputManager.IsController() ? 20 : 40;
        }

        private bool OnActionActivated(InputAction input, bool handled)
        {
            if (input == InputAction.SelectAction)
            {
                // Select does nothing until Init has created the notepad.
                if (_notepad == null)
                    return false;

                if (!_notepad.IsDrawing())
                    _notepad.StartDraw();
                else
                    _notepad.StopDraw();
                return true;
            }
            else if (input == InputAction.EscapeAction)
            {
                SendEvent("lose");
                return true;
            }

            return false;
        }

        public override void Update()
        {
            if (_notepad == null)
                return;

            // Play/Stop/Änderung SFX
            if (_sfx != null)
            {
                if (_notepad.IsDrawing() && !_sfx.isPlaying)
                    _sfx.Play();
                else if (!_notepad.IsDrawing() && _sfx.isPlaying)
                    _sfx.Stop();

                // Pitch rises with pencil travel since the last frame: moving 0.01 units with
                // DeltaTime 0.02 gives 0.8 + 100 * 0.02 * 0.01 = 0.82, and a still pencil gives
                // pitch 0.
                if (_sfx.isPlaying)
                    _sfx.pitch = Vector3.Distance(_oldPosition, PencilPosition) > 0 ? 0.8f + 100.0f * Application.GuiSystem.DeltaTime * Vector3.Distance(_oldPosition, PencilPosition) : 0.0f;
            }

            if (Application.InputManager.IsController())
            {
                Vector3 newPosition = _myPencil.transform.position + 0.002f * new Vector3(Application.InputManager.MainVector.x, 0, Application.InputManager.MainVector.y);

                // The step is kept only if the new position still projects inside the screen
                // rectangle, so the pencil cannot leave the view.
                if (Application.GuiSystem.Screen.ScreenRect.Contains(Application.GuiSystem.WorldToScreenPosition(newPosition)))
                    _myPencil.transform.position = newPosition;
            }

            if (MessageRevealed())
            {
                SendEvent("Win");
            }

            _oldPosition = PencilPosition;
        }

        public bool MessageRevealed()
        {
            // Example: a 400 by 200 area holds 80000 pixels, so more than 76000 must have alpha
            // below 0.5. This scan runs every Update once the notepad exists.
            int areaSize = (int)(_drawArea.width * _drawArea.height);
            int drawnPixels = 0;

            for (int y = (int)_drawArea.yMin; y < (int)_drawArea.yMax; y++)
            {
                for (int x = (int)_drawArea.xMin; x < (int)_drawArea.xMax; x++)
                {
                    if (_notepad.MyTexture.GetPixel(x, y).a < 0.5)
                        drawnPixels++;
                }
            }

            if (drawnPixels > areaSize * 0.95)
                return true;

            return false;
        }

        /// <summary>
        /// NotepadBehaviourScript calls this for each segment it draws, and Init must already have
        /// created the brush.
        /// </summary>
        public void DrawLine(Texture2D texture, int x0, int y0, int x1, int y1)
        {
            _brush.DrawLine(texture, x0, y0, x1, y1);
        }

        public Vector3 PencilPosition
        {
            get
            {
                return _myPencil.transform.position;
            }
        }

    }
}
