/*
 * Turns the notepad object into a drawing surface. While drawing is on, each frame casts a ray
 * down from just above the pencil, converts the hit UV into texture pixels, and has the minigame
 * draw a segment from the last hit point. Drawing is switched by mouse press and release, or by
 * StartDraw and StopDraw from the minigame. The texture's pixels are saved on wake and restored on
 * reset and on destroy, because strokes edit the material's texture directly.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Notizblock
{
    public class NotepadBehaviourScript : MonoBehaviour
    {

        private Texture2D _myTexture;

        private bool _startDrag;

        private int _startLineX;
        private int _startLineY;

        private bool _hasStartPoint;

        private NotizblockMinigame _myManager;

        private Color[] _savedTextureColors;

        /// <summary>
        /// Drawable region in UV units from 0 to 1, checked against hit.textureCoord: x runs from
        /// 0.07 to 0.55 and y from 0.3 to 0.9.
        /// </summary>
        private Rect _drawArea;

        private void Start()
        {
            _drawArea.xMin = 0.07f;
            _drawArea.xMax = 0.55f;
            _drawArea.yMin = 0.3f;
            _drawArea.yMax = 0.9f;
        }

        private void Awake()
        {
            // A MeshCollider is needed both for mouse events and for RaycastHit.textureCoord to
            // return UVs. Awake runs inside AddComponent, so the texture is ready when the
            // minigame reads it right afterwards.
            gameObject.AddComponent<MeshCollider>();
            _myTexture = (Texture2D)GetComponent<Renderer>().material.mainTexture;
            _savedTextureColors = _myTexture.GetPixels();
        }

        private void Update()
        {
            if (_startDrag)
            {
                Ray ray = new Ray(_myManager.PencilPosition + Vector3.up, Vector3.down);

                RaycastHit hit;
                if (Physics.Raycast(ray, out hit))
                {
                    if (hit.collider.gameObject.name.StartsWith("Schreibblock") && _drawArea.Contains(hit.textureCoord))
                    {
                        Vector3 texCoords = hit.textureCoord;

                        // Example: UV (0.25, 0.5) on a 512 by 256 texture gives pixel (128, 128).
                        texCoords.x *= _myTexture.width;
                        texCoords.y *= _myTexture.height;

                        if (_hasStartPoint)
                        {
                            _myManager.DrawLine(_myTexture, _startLineX, _startLineY, (int)texCoords.x, (int)texCoords.y);
                        }

                        // The end point becomes the start of the next segment, so strokes stay
                        // continuous across frames. Frames that miss the area leave the previous
                        // start in place.
                        _startLineX = (int)texCoords.x;
                        _startLineY = (int)texCoords.y;
                        _hasStartPoint = true;
                    }
                }
            }
        }

        private void OnMouseDown()
        {
            StartDraw();
        }

        /// <summary>
        /// Sets the stroke start under the pencil. Drawing is turned on even on a miss, and then
        /// the stroke starts where the pencil first reaches the draw area.
        /// </summary>
        public void StartDraw()
        {
            _hasStartPoint = false;
            Ray ray = new Ray(_myManager.PencilPosition + Vector3.up, Vector3.down);

            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (hit.collider.gameObject.name.StartsWith("Schreibblock") && _drawArea.Contains(hit.textureCoord))
                {
                    Vector3 texCoords = hit.textureCoord;

                    texCoords.x *= _myTexture.width;
                    texCoords.y *= _myTexture.height;

                    _startLineX = (int)texCoords.x;
                    _startLineY = (int)texCoords.y;
                    _hasStartPoint = true;
                }
            }

            _startDrag = true;
        }

        private void OnMouseUp()
        {
            StopDraw();
        }

        public void StopDraw()
        {
            _startDrag = false;
        }

        public bool IsDrawing()
        {
            return _startDrag;
        }

        public void ResetTexture()
        {
            _myTexture.SetPixels(_savedTextureColors);
            _myTexture.Apply();
        }

        public Texture2D MyTexture
        {
            get
            {
                return _myTexture;
            }
        }

        public NotizblockMinigame MyManager
        {
            set
            {
                _myManager = value;
            }
        }

        private void OnDestroy()
        {
            ResetTexture();
        }

    }
}
