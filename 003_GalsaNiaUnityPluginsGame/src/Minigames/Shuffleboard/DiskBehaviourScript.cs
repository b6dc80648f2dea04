/*
 * Drives one shuffleboard disk: it shows an aiming line while the player drags, launches the disk
 * away from the release point when the shot is valid, or shoots automatically for the computer
 * side, then asks the manager for the next round after a delay. While resting on the deck it reads
 * the scoring zone beneath it into Points for the manager to total. Manager must be set before
 * aiming, launching or the automatic shot, as the field bounds and aim band come from it.
 */
using System.Collections;
using GalsaNia.UnityPlugins.Game.Minigames.Shuffleboard;
using UnityEngine;
using System.Collections.Generic;
using GalsaNia.UnityPlugins.Game;

namespace GalsaNia.UnityPlugins.Game.Minigames.Shuffleboard
{
    public class DiskBehaviourScript : MonoBehaviour
    {
        /// <summary>
        /// Drag length is multiplied by this and capped at it, so any drag of length 1 or more
        /// gives full speed.
        /// </summary>
        private const float MAX_SPEED = 16.0f;
        private const float Z_RANGE = 0.15f;

        private float _speed = 0.0f;
        /// <summary>
        /// True only while the disk awaits its shot; launching clears it, so the same disk is not
        /// shot twice.
        /// </summary>
        private bool _activeDisk = false;
        private bool _npc = false;
        private string _myColor = null;
        private LineRenderer _lineRenderer = null;
        private ShuffleboardMinigame _manager = null;
        private Vector3 _endDrag = Vector3.zero;
        private int _points = 0;

        void Start()
        {
            InitializeLineRenderer();
        }

        void Update()
        {
            // The loop sound runs while the disk has any velocity and stops at exactly zero; its
            // pitch is 0.2 times speed, so 5 units per second gives pitch 1.0.
            if (_moving != null)
            {
                if (Vector3.Magnitude(rigidbody.velocity) > 0.0f && !_moving.isPlaying)
                    _moving.Play();
                else if (Vector3.Magnitude(rigidbody.velocity) == 0.0f && _moving.isPlaying)
                    _moving.Stop();

                if (_moving.isPlaying)
                    _moving.pitch = 0.2f * Vector3.Magnitude(rigidbody.velocity);
            }
        }

        private void InitializeLineRenderer()
        {
            _lineRenderer = gameObject.AddComponent<LineRenderer>();
            _lineRenderer.useWorldSpace = true;
            _lineRenderer.SetWidth(0.1f, 0.1f);

            _lineRenderer.material =
                Resources.Load("MiniGames/Shuffleboard/Material_Line_green", typeof(Material)) as Material;

            _lineRenderer.SetVertexCount(2);
            _lineRenderer.SetPosition(0, new Vector3(0, 0, 0));
            _lineRenderer.SetPosition(1, new Vector3(0, 0, 0));
            _lineRenderer.enabled = false;
        }


        /// <summary>
        /// The audio source is created on the first call only; later calls swap the clip but keep
        /// the first volume. SetMovingSound works the same way with a looping source.
        /// </summary>
        public void SetHitSound(AudioClip clip, float volume)
        {
            if (_hit == null)
            {
                _hit = gameObject.AddComponent<AudioSource>();
                _hit.volume = volume;
                _hit.playOnAwake = false;
                _hit.loop = false;
            }
            _hit.clip = clip;
        }

        public void SetMovingSound(AudioClip clip, float volume)
        {
            if (_moving == null)
            {
                _moving = gameObject.AddComponent<AudioSource>();
                _moving.volume = volume;
                _moving.playOnAwake = false;
                _moving.loop = true;
            }
            _moving.clip = clip;
        }

        /// <summary>
        /// Clamps x and z into the field rectangle and keeps y as given; OnMouseUp then sets y to
        /// the disk's height.
        /// </summary>
        internal void SetEndDrag(Vector3 position)
        {
            position.x = Mathf.Clamp(position.x, Manager.minField_x, Manager.maxField_x);
            position.z = Mathf.Clamp(position.z, Manager.minField_z, Manager.maxField_z);
            _endDrag = position;
        }

        /// <summary>
        /// Launches only the active disk at rest, with the release point in the field and the line
        /// from that point to the disk within 25 degrees of negative x. The disk flies along that
        /// line, away from the release point, at 16 times the drag length capped at 16: a 0.5 drag
        /// gives 8.0. The result tells the controller path whether to advance or reset its state.
        /// </summary>
        internal bool Move()
        {
            Vector3 dis = rigidbody.position - _endDrag;
            float ang = Vector3.Angle(new Vector3(-1, 0, 0), dis);

            _lineRenderer.enabled = false;


            if (_activeDisk && rigidbody.IsSleeping() && ang <= 25.0f && _endDrag.z <= Manager.maxField_z && _endDrag.z >= Manager.minField_z
                && _endDrag.x >= Manager.minField_x && _endDrag.x <= Manager.maxField_x)
            {
                _speed = dis.magnitude;

                dis.Normalize();

                _speed *= MAX_SPEED;
                if (_speed > MAX_SPEED)
                    _speed = MAX_SPEED;

                rigidbody.velocity = dis * _speed;
                _activeDisk = false;

                StartCoroutine(WaitAndStartNextRound(4.0f));
                if (_speed/5.0f > 4.0f)
                    StartCoroutine (WaitAndStartNextRound (_speed / 5.0f));

                rigidbody.useGravity = true;

                return true;
            }
            return false;
        }

        private IEnumerator WaitAndStartNextRound(float sec)
        {
            yield return new WaitForSeconds(sec);
            _manager.NextRound();
        }

        public void StartAutoMove()
        {
            StartCoroutine(WaitAndMove(1.0f));
        }

        private IEnumerator WaitAndMove(float sec){
            yield return new WaitForSeconds (sec);
            AutoMove ();
        }

        /// <summary>
        /// Aims from a point at x 4.9 with a random z in the band from UpdateMinMaxZ, so the disk
        /// moves away from that point at 8 to 8.5 units per second.
        /// </summary>
        private void AutoMove()
        {
            Vector3 dis = rigidbody.position - new Vector3 (4.9f, rigidbody.position.y, Random.Range(_zMin, _zMax));

            dis.Normalize();

            _speed = Random.Range(8.0f, 8.5f);
            rigidbody.velocity = dis * _speed;
            _activeDisk = false;

            StartCoroutine(WaitAndStartNextRound(4.0f));
            if (_speed / 5.0f > 4.0f)
                StartCoroutine (WaitAndStartNextRound (_speed / 5.0f));
        }

        /// <summary>
        /// Shows the line only for the player's active disk while the cursor ray hits the deck
        /// decal within 100 units; the end point is lowered to the disk's height so the line lies
        /// flat.
        /// </summary>
        private void OnMouseDrag()
        {
            if (_activeDisk && !Npc)
            {
                Vector3 startPoint = rigidbody.position;

                Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
                RaycastHit hit;

                if (Physics.Raycast(ray, out hit, 100))
                {
                    if (hit.collider.name.Equals("shuffleboarddecal_schiff_vorderdeck"))
                    {
                        Vector3 endPoint = hit.point;
                        endPoint.y = rigidbody.position.y;

                        DrawLine(startPoint, endPoint);
                    }
                }
            }
        }

        /// <summary>
        /// If the ray misses, _endDrag keeps its earlier value; the initial zero vector lies
        /// outside the field bounds set in ShuffleboardMinigame.Init, so Move will not launch.
        /// </summary>
        private void OnMouseUp()
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;

            if (Physics.Raycast(ray, out hit, 100))
            {
                SetEndDrag(hit.point);
                _endDrag.y = rigidbody.position.y;
            }
            if (!Npc)
                Move();
        }

        /// <summary>
        /// Only collisions with objects whose names start with Disk, as every spawned disk's does,
        /// play the hit sound, and not while it is already playing.
        /// </summary>
        private void OnCollisionEnter(Collision collision)
        {
            if (_hit != null && !_hit.isPlaying && collision.gameObject.name.StartsWith("Disk"))
                _hit.Play();
        }

        #region highlight collider
        /// <summary>
        /// Casts down from y -2.5 under the disk, restarting 0.1 below each other hit for up to ten
        /// retries, until it reaches the deck's collider plane. The texture coordinate times 256
        /// must lie inside COLOR_REGION: uv (0.5, 0.5) gives (128, 128) and scores, while uv (0.05,
        /// 0.5) gives x 12.8, below 22, and leaves Points unchanged.
        /// </summary>
        private void OnCollisionStay(Collision collision)
        {
            Vector3 ori = transform.position;
            ori.y = -2.5f;
            Ray ray = new Ray(ori, Vector3.down);
            RaycastHit hit;

            int i = 0;
            while (Physics.Raycast(ray, out hit) && i < 10)
            {
                if (hit.collider.gameObject.name.Equals("shuffleboarddecal_schiff_vorderdeck_collider_plane"))
                {
                    if(COLOR_REGION.Contains(hit.textureCoord*256))
                        Points = _manager.GetFieldPoints(hit.textureCoord);
                    return;
                }
                ray = new Ray(new Vector3(ray.origin.x, hit.point.y - 0.1f, ray.origin.z), Vector3.down);
                i++;
            }
        }

        private static Rect COLOR_REGION = new Rect(22.0f, 31.0f, 466.0f, 273.0f);
        #endregion

        #region LineRenderer
        /// <summary>
        /// Clamps the end point into the field and tapers the line from 0.01 wide at the disk to a
        /// fifth of its length at the end, so a 0.5 long line ends 0.1 wide.
        /// </summary>
        internal void DrawLine(Vector3 startPoint, Vector3 endPoint)
        {
            if (_lineRenderer == null)
                return;

            Vector3 dis = startPoint - endPoint;
            float ang = Vector3.Angle(new Vector3(-1, 0, 0), dis);

            if (endPoint.x > Manager.maxField_x)
                endPoint.x = Manager.maxField_x;

            if (endPoint.z > Manager.maxField_z)
                endPoint.z = Manager.maxField_z;

            if (endPoint.z < Manager.minField_z)
                endPoint.z = Manager.minField_z;

            if (endPoint.x < Manager.minField_x)
                endPoint.x = Manager.minField_x;

            _lineRenderer.SetPosition(0, startPoint);
            _lineRenderer.SetPosition(1, endPoint);

            float lineWidth = (startPoint - endPoint).magnitude / 5.0f;
            _lineRenderer.SetWidth(0.01f, lineWidth);

            _lineRenderer.enabled = true;
        }
        #endregion

        public string MyColor
        {
            get { return _myColor; }
            set { _myColor = value; }
        }

        public bool ActiveDisk
        {
            get { return _activeDisk; }
            set { _activeDisk = value; }
        }

        public ShuffleboardMinigame Manager
        {
            get { return _manager; }
            set
            {
                _manager = value;
                UpdateMinMaxZ();
            }
        }

        /// <summary>
        /// Centres the band on the field's middle z: with Init's bounds 26.55 and 27.3 the middle
        /// is 26.925 and the band runs from 26.775 to 27.075.
        /// </summary>
        private void UpdateMinMaxZ()
        {
            _zMin = _manager.minField_z + 0.5f * (_manager.maxField_z - _manager.minField_z) - Z_RANGE;
            _zMax = _manager.minField_z + 0.5f * (_manager.maxField_z - _manager.minField_z) + Z_RANGE;
        }

        public bool Npc
        {
            get { return _npc; }
            set { _npc = value; }
        }

        public int Points
        {
            get { return _points; }
            set { _points = value; }
        }

        private AudioSource _hit = null;
        private AudioSource _moving = null;

        private float _zMin = -1.0f;
        private float _zMax = -1.0f;
    }
}
