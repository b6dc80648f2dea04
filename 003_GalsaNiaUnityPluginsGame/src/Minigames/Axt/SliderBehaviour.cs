/*
 * Moves a marker across its parent plane and back, turning two player marks into the force and
 * precision percentages for AxtMinigame. A pass goes right at base speed, returns left at a speed
 * set by the force mark, and at the left edge calls Hit and resets. Marks paint grey stripes on
 * the parent texture, which Awake snapshots and each pass end restores; Manager must be set before
 * a pass ends.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Axt
{
    public class SliderBehaviour : MonoBehaviour
    {
        private float _minX;
        private float _maxX;

        private Vector3 _direction;

        private float _speed;

        public bool Started { set { _started = value; } }
        private bool _started;
        AxtMinigame _manager;

        Color[] _saveTexture;
        float _force;
        float _precision;

        void Awake()
        {
            SaveTexture();
            // The travel range is the horizontal extent of the parent's collider in world space.
            Bounds bounds = transform.parent.collider.bounds;
            _minX = bounds.center.x - bounds.extents.x;
            _maxX = bounds.center.x + bounds.extents.x;
            _direction = Vector3.right;
            _speed = 1;
        }

        // Use this for initialization
        void Start()
        {
        }

        // Update is called once per frame
        void Update()
        {
            if (_started)
            {
                if (Input.GetKeyDown(KeyCode.Mouse0))
                {
                    Mark();
                }
                // The two direction checks are separate, so the frame that turns at the right edge
                // also takes a first leftward step.
                if (_direction == Vector3.right)
                {
                    transform.Translate(Time.deltaTime * _direction * _speed);
                    if (transform.position.x >= _maxX)
                        _direction = Vector3.left;
                }

                if (_direction == Vector3.left)
                {
                    transform.Translate(Time.deltaTime * _direction * CalculateSpeed());

                    if (transform.position.x <= _minX)
                    {
                        _direction = Vector3.right;
                        _started = false;
                        // A value that was never marked reaches Hit as 0.
                        _manager.Hit(_force, _precision);
                        ResetTexture();
                        _force = 0;
                        _precision = 0;
                    }
                }
            }

            // Runs after the pass logic, so a click in the frame a pass ends also starts the next
            // pass.
            if(!_started && Input.GetKeyDown(KeyCode.Mouse0))
                Move();
        }

        public bool IsMoving()
        {
            return _started;
        }

        public void Move()
        {
            _started = true;
        }

        public void Mark()
        {
            // Only the first mark in each direction counts: force on the outward pass, precision
            // on the return pass.
            if (_direction == Vector3.right)
            {
                if (_force <= 0)
                {
                    _force = CalculatePercentage();
                    MarkPoint(_force);
                }
            }

            if (_direction == Vector3.left)
            {
                if (_precision <= 0)
                {
                    _precision = CalculatePercentage();
                    MarkPoint(_precision);
                }
            }

        }

        public void ResetTexture()
        {
            Texture2D tex = (Texture2D) transform.parent.gameObject.renderer.material.mainTexture;
            tex.SetPixels(_saveTexture);
            tex.Apply();
        }

        public void SaveTexture()
        {
            Texture2D tex = (Texture2D) transform.parent.gameObject.renderer.material.mainTexture;
            _saveTexture = tex.GetPixels();
        }

        private void MarkPoint(float point)
        {
            Texture2D tex = (Texture2D) transform.parent.gameObject.renderer.material.mainTexture;
            int width = 5;
            // A 200-pixel texture at 42.5 percent gives x = 85, and the 5-pixel stripe covers
            // columns 83 to 87; a stripe too close to an edge to fit is not drawn.
            int x = (int) (tex.width*(point/100));

            if (x < width/2 || x + width/2 > tex.width) // position fixen
                return;
          
            Color[] color = new Color[width * tex.height];
            for (int i = 0; i < color.Length; i++)
            {
                color[i] = Color.grey;
            }

            tex.SetPixels(x - width / 2, 0, width, tex.height, color);
            tex.Apply();
        }

        private float CalculateSpeed()
        {
            float speed = _speed;
            // A force inside the perfect window of 83 to 87 doubles the return speed, and any
            // other force from 75 to 95 multiplies it by 1.5, so a force of 90 gives 1.5.
            if (83 <= _force && _force <= 87) //perfect -Speed 2
            {
                speed = _speed * 2;
            }
            if ((75 <= _force && _force < 83) || (87 < _force && _force <= 95)) //good -Speed1.5
            {
                speed = _speed * 1.5f;
            }
            return speed;
        }

        private float CalculatePercentage()
        {
            // Position as a percentage of the travel range: with a range of -5 to 5 and x at 2, (2
            // + 5) * 100 / 10 = 70.
            float percentage = (transform.position.x - (_minX)) * 100 / (_maxX - _minX);
            Debug.Log(percentage + " %");
            return percentage;
        }

        public AxtMinigame Manager { set { _manager = value; } }
    }
}
