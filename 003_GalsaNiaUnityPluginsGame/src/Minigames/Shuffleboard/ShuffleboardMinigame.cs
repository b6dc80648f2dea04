/*
 * Runs a twelve-round shuffleboard match between the player's yellow disks and computer-controlled
 * blue disks. Entering the shuffleboard scene calls Init, which builds the deck, players,
 * scoreboard and first disk; each launched disk then calls NextRound after a delay, which totals
 * points, switches colour and spawns the next disk until the rounds run out. Disks read their
 * field bounds from here and ask GetFieldPoints to turn the deck texture under them into points.
 * With a controller, Update aims and launches the yellow disk through a small state counter that
 * Select presses advance.
 */
using System;
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;
using GalsaNia.UnityPlugins.Game.InputProvider;
using GalsaNia.UnityPlugins.Game.Minigames.Shuffleboard;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Shuffleboard
{
    [Minigame("minigames_mg_junge")]
    public class ShuffleboardMinigame : AbstractMinigame
    {
        /// <summary>
        /// Odd rounds belong to yellow and even rounds to blue, so each side shoots six disks.
        /// </summary>
        private const int ROUNDS = 12;

        public ShuffleboardMinigame(MinigameManager manager) : base(manager)
        {
            InitColorMapping();
        }

        public override void StartMinigame()
        {
            Application.InventoryView.Disable();
            Application.EdgeMenuView.Disable();

            // Registered at priority 50; StopMinigame unregisters the same handler with the same
            // priority.
            Application.InputManager.RegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.RegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
            _hitClip = Resources.Load("MiniGames/Shuffleboard/Sfx/hit_01") as AudioClip;
            _movingClip = Resources.Load("MiniGames/Shuffleboard/Sfx/shuffleboard_loop") as AudioClip;
        }

        public override void StopMinigame()
        {
            Resources.UnloadAsset(_hitClip);
            Application.InventoryView.Enable();
            Application.EdgeMenuView.Enable();
            Application.InputManager.UnRegisterActionActivated(InputAction.SelectAction, OnActionActivated, 50);
            Application.InputManager.UnRegisterActionActivated(InputAction.EscapeAction, OnActionActivated, 50);
        }

        /// <summary>
        /// Order matters: players must exist before GetPlayer, and _round becomes 1 before
        /// InitializeDisk, which stores the disk at index _round - 1.
        /// </summary>
        private void Init()
        {
            _numPlayer = 2;
            _round = 0;

            _myDisks = new GameObject[ROUNDS];

            // Field rectangle in world x and z that clamps every aim and release point.
            _minField_x = 3.7f;
            _maxField_x = 4.48f;
            _minField_z = 26.55f;
            _maxField_z = 27.3f;

            var deck = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Shuffleboard/shuffleboarddecal_schiff_vorderdeck")) as GameObject;
            Transform collider = deck.transform.FindChild("shuffleboarddecal_schiff_vorderdeck_collider_plane");
            // Reference texture whose pixel colours GetFieldPoints maps to points.
            _pointRefTexture = collider.renderer.material.mainTexture as Texture2D;

            InitializePlayer();
            InitializeScoreBoard();

            _currentPlayer = GetPlayer("yellow");

            _round++;

            InitializeDisk();
        }

        public override void OnSceneChanged(GalsaNia.UnityPlugins.Game.SceneChange.SceneChangeRequest request)
        {
            if (request.TargetSceneId == "scenes_minigame_shuffleboard")
                Init();
        }

        /// <summary>
        /// Ignored while no disk exists. Select advances the controller state and Escape ends the
        /// game as a loss; both are reported as handled.
        /// </summary>
        private bool OnActionActivated(InputAction input, bool handled)
        {
            if (_currentDisk == null)
                return false;

            if (input == InputAction.SelectAction)
                _state++;
            else if (input == InputAction.EscapeAction)
                SendEvent("lose");

            return true;
        }

        public override void Update()
        {
            // Runs only for controller input, on odd (yellow) rounds, with a disk present.
            if (!Application.InputManager.IsController() || _round % 2 == 0 || _currentDisk == null)
                return;

            DiskBehaviourScript script = _currentDisk.GetComponent<DiskBehaviourScript>();
            if (script != null)
            {
                Vector3 startPoint = _currentDisk.rigidbody.position;
                // Stick x moves the end point along z and stick y along negative x: stick (0, -1)
                // puts it 1 unit up x from the spawn x 3.6, SetEndDrag clamps that to 4.48, and
                // the resulting 0.88 drag launches at speed 14.08.
                Vector3 endPoint = startPoint + new Vector3(-1.0f * Application.InputManager.MainVector.y, 0,
                                                      Application.InputManager.MainVector.x);

                // _state starts at -1, so the first Select press enables aiming (0) and the next
                // fires (1); a launch moves it to 2, where input does nothing until NextRound
                // resets it, and a refused launch returns to aiming.
                if (_state == 0)
                {
                    script.DrawLine(startPoint, endPoint);
                }
                else if (_state == 1)
                {
                    script.SetEndDrag(endPoint);
                    if (script.Move())
                        _state++;
                    else 
                        _state = 0;
                }
            }
        }

        private void InitializeScoreBoard()
        {
            GameObject go = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Shuffleboard/punkte_anzeige")) as GameObject;

            if (go != null)
            {
                _scoreboard = go.AddComponent<ScoreView>();
                _scoreboard.Yellow = 0;
                _scoreboard.Blue = 0;
            }
        }

        /// <summary>
        /// Reached through a disk's delayed coroutine. Points are totalled before the round
        /// advances, so the finished disk's zone counts; after round 12 the game ends.
        /// </summary>
        public void NextRound()
        {
            _state = 0;
            CountPoints();
            _round++;

            if (_round > ROUNDS)
                EndGame();
            else
            {
                if (_round % 2 == 0)
                    _currentPlayer = GetPlayer("blue");
                else
                    _currentPlayer = GetPlayer("yellow");

                InitializeDisk();
            }
        }

        private void EndGame()
        {
            CountPoints();

            Debug.Log(String.Format("yellow:{0} blue:{1}", GetPlayer("yellow").Points, GetPlayer("blue").Points));

            // Yellow must score strictly more to win; a tie is a loss.
            SendEvent(GetPlayer("yellow").Points > GetPlayer("blue").Points ? "win" : "lose");
        }

        /// <summary>
        /// Rebuilds both totals from scratch from every disk's current Points, so disks knocked
        /// into other zones since an earlier count are scored where they now lie.
        /// </summary>
        private void CountPoints()
        {
            foreach (Player p in _myPlayer)
                p.Points = 0;

            foreach (GameObject go in _myDisks)
                if (go != null)
                {
                    DiskBehaviourScript script = go.GetComponent<DiskBehaviourScript>();
                    int points = script.Points;
                    string color = script.MyColor;
                    GetPlayer(color).AddPoints(points);
                }

            if (_scoreboard != null)
            {
                _scoreboard.Yellow = GetPlayer("yellow").Points;
                _scoreboard.Blue = GetPlayer("blue").Points;
            }
        }

        /// <summary>
        /// Returns null when no player has the colour.
        /// </summary>
        public Player GetPlayer(string searchColor)
        {
            foreach (Player player in _myPlayer)
            {
                string color = player.Color;
                if (color.Equals(searchColor))
                    return player;
            }
            return null;
        }

        #region collison points
        /// <summary>
        /// Converts UV to pixel indices by truncation: uv (0.5, 0.25) on a 512 by 512 texture reads
        /// pixel (256, 128). Returns -1 when no reference texture was loaded.
        /// </summary>
        public int GetFieldPoints(Vector2 uv)
        {
            if (_pointRefTexture != null)
                return GetFieldPoints(_pointRefTexture.GetPixel((int)(uv.x * _pointRefTexture.width), (int)(uv.y * _pointRefTexture.height)));

            return -1;
        }

        private void InitColorMapping()
        {
            _colorMapping.Add(new Color32(151, 14, 14, 255), 10);
            _colorMapping.Add(new Color32(0, 0, 255, 255), 8);
            _colorMapping.Add(new Color32(0, 255, 240, 255), 1);
            _colorMapping.Add(new Color32(111, 0, 189, 255), 6);
            _colorMapping.Add(new Color32(54, 255, 0, 255), 3);
            _colorMapping.Add(new Color32(204, 0, 255, 255), 5);
            _colorMapping.Add(new Color32(32, 135, 188, 255), 7);
            _colorMapping.Add(new Color32(255, 0, 0, 255), 4);
            _colorMapping.Add(new Color32(255, 234, 0, 255), 9);
            _colorMapping.Add(new Color32(8, 154, 22, 255), 2);
            _colorMapping.Add(new Color32(255, 108, 0, 255), -10);
        }

        /// <summary>
        /// Needs an exact match on all four channels; any colour not in the mapping scores 0.
        /// </summary>
        public int GetFieldPoints(Color32 fieldColor)
        {
            if (_colorMapping.ContainsKey(fieldColor))
                return _colorMapping[fieldColor];

            return 0;
        }

        private Dictionary<Color32, int> _colorMapping = new Dictionary<Color32, int>();
        #endregion

        /// <summary>
        /// Each round spawns a new disk at the fixed start point and keeps it in _myDisks so its
        /// points keep counting. The name gets the Disk prefix the collision sound checks for, plus
        /// colour and round, such as Disk_yellow_1.
        /// </summary>
        private void InitializeDisk()
        {
            _currentDisk = UnityEngine.Object.Instantiate(Resources.Load("MiniGames/Shuffleboard/Disk")) as GameObject;
            _myDisks[_round - 1] = _currentDisk;
            _currentDisk.transform.position = new Vector3(3.6f, -2.1f, 26.95f);
            _currentDisk.AddComponent<DiskBehaviourScript>();

            _currentDisk.name = "Disk";

            string[] playerNames = { "yellow", "blue" };

            Material mat;

            DiskBehaviourScript script = _currentDisk.GetComponent<DiskBehaviourScript>();
            script.MyColor = _currentPlayer.Color;

            _currentDisk.name += "_" + script.MyColor + "_" + _round;

            // Blue disks are computer-controlled and get the second material.
            if (script.MyColor.Equals("blue"))
            {
                script.Npc = true;
                mat = Resources.Load("MiniGames/Shuffleboard/shuffleboardscheibe_D_02", typeof(Material)) as Material;
            }
            else
            {
                mat = Resources.Load("MiniGames/Shuffleboard/shuffleboardscheibe_D_01", typeof(Material)) as Material;
            }
            _currentDisk.renderer.material = mat;

            // Manager must be set before StartAutoMove, since it fills the aim band that AutoMove
            // uses.
            script.Manager = this;
            script.SetHitSound(_hitClip, Application.SoundManager.GetEffectVolume());
            script.SetMovingSound(_movingClip, Application.SoundManager.GetEffectVolume());

            script.ActiveDisk = true;

            if (script.Npc)
                script.StartAutoMove();
        }

        /// <summary>
        /// Player slots follow playerNames, so index 0 is yellow and index 1 is blue.
        /// </summary>
        private void InitializePlayer()
        {
            _myPlayer = new Player[_numPlayer];

            string[] playerNames = { "yellow", "blue" };

            for (int i = 0; i < _myPlayer.Length; i++)
            {
                _myPlayer[i] = new Player(playerNames[i]);
            }
        }

        public int Round
        {
            get
            {
                return _round;
            }
            set
            {
                _round = value;
            }
        }

        public GameObject[] MyDisks
        {
            get
            {
                return _myDisks;
            }
            set
            {
                _myDisks = value;
            }
        }

        public float maxField_x
        {
            get
            {
                return _maxField_x;
            }
        }

        public float minField_x
        {
            get
            {
                return _minField_x;
            }
        }

        public float maxField_z
        {
            get
            {
                return _maxField_z;
            }
        }

        public float minField_z
        {
            get
            {
                return _minField_z;
            }
        }

        private int _numPlayer;
        private int _round;
        private GameObject[] _myDisks;
        private Player[] _myPlayer;
        private Player _currentPlayer;
        private GameObject _currentDisk;
        private int _state = -1;
        private AudioClip _hitClip = null;
        private AudioClip _movingClip = null;
        private ScoreView _scoreboard;

        private float _maxField_z;
        private float _minField_z;
        private float _maxField_x;
        private float _minField_x;

        private Texture2D _pointRefTexture = null;
    }
}
