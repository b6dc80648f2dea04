/*
 * Draws a textured, coloured quad for the GUI, taking a rectangular region of a texture atlas and
 * scaling it to the sprite's width and height. Changing the atlas, source region, colour or
 * saturation rebuilds the material or the unit quad mesh. IgnoreAlpha and Flip discard the
 * material so that a new shader is chosen. Before computing the transform and submitting the mesh
 * on the sprite's layer, Draw replaces a zero-area source region with the whole atlas.
 */
using UnityEngine;
using System.Collections.Generic;

namespace GalsaNia.UnityPlugins.Game.GUI
{
    public class Sprite : Drawable, System.ICloneable
    {
        #region member
        private Mesh _quadMesh = new Mesh();
        private Material _material = null;

        private bool _ignoreAlpha = false;
        private bool _flip = false;
        private Rect _sourceRegion;
        private Texture _textureAtlas;
        private Color _color = new Color(1, 1, 1);
        private float _saturation = 1;
        #endregion

        #region properties
        /// <summary>
        /// Clearing the material first forces RebuildMaterial to create a new one, because it picks
        /// a shader only when the material is null.
        /// </summary>
        public bool IgnoreAlpha
        {
            set
            {
                _ignoreAlpha = value;
                _material = null;
                RebuildMaterial();
            }
        }

        public bool Flip
        {
            set
            {
                _flip = value;
                _material = null;
                RebuildMaterial();
            }
        }

        public virtual int Width
        {
            get
            {
                return _width;
            }

            set
            {
                _width = value;
                UpdateProperties();
            }
        }

        public virtual int Height
        {
            get
            {
                return _height;
            }

            set
            {
                _height = value;
                UpdateProperties();
            }
        }

        /// <summary>
        /// Assigning an equal rectangle does nothing; a different one recomputes the mesh UVs.
        /// </summary>
        public Rect SourceRegion
        {
            get
            {
                return _sourceRegion;
            }

            set
            {
                if (_sourceRegion != value)
                {
                    _sourceRegion = value;
                    RebuildQuadMesh();
                    UpdateProperties();
                }
            }
        }

        public Texture TextureAtlas
        {
            get
            {
                return _textureAtlas;
            }
            set
            {
                if (_textureAtlas != value)
                {
                    _textureAtlas = value;
                    Rebuild();
                    UpdateProperties();
                }
            }
        }

        public override Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                if (_color != value)
                {
                    _color = value;
                    RebuildMaterial();
                    UpdateProperties();
                }
            }
        }

        public float Saturation
        {
            get
            {
                return _saturation;
            }
            set
            {
                if (_saturation != value)
                {
                    _saturation = value;
                    RebuildMaterial();
                    UpdateProperties();
                }
            }
        }
        #endregion

        #region constructor
        /// <summary>
        /// The default size is 100 by 100. With no atlas yet, the mesh gets all-zero UVs until a
        /// texture and region are set.
        /// </summary>
        public Sprite(string name) : base(name)
        {
            _material = null;
            _quadMesh = null;
            _width = _height = 100;
            Rebuild();
        }
        #endregion

        #region interface methods
        internal override void Draw(Camera cam, float refWidth, float refHeight)
        {
            // Drawing needs a mesh with vertices and a visible sprite. The source-region check
            // runs here so that an atlas assigned without a region still shows in full.
            if (_quadMesh != null && _quadMesh.vertexCount > 0 && Visible)
            {
                ValidateSourceRegion();
                Matrix4x4 matrix = CalculateMatrix(cam, _quadMesh.bounds, _width, _height, refWidth, refHeight);
                Graphics.DrawMesh(_quadMesh, matrix, _material, Layer, cam);
            }
        }
        #endregion

        #region helper methods
        private void Rebuild() {
            RebuildMaterial();
            RebuildQuadMesh();
        }

        private void ValidateSourceRegion()
        {
            if (_textureAtlas != null)
            {
                // A region with zero width or zero height counts as unset and is replaced by the
                // full atlas; for example, a 256 by 128 texture gives (0, 0, 256, 128).
                if (_sourceRegion.width * _sourceRegion.height == 0.0f)
                {
                    _sourceRegion.x = 0.0f;
                    _sourceRegion.y = 0.0f;
                    _sourceRegion.width = _textureAtlas.width;
                    _sourceRegion.height = _textureAtlas.height;
                    RebuildQuadMesh();
                    UpdateProperties();
                }
            }
        }

        private void RebuildMaterial()
        {
            RebuildMaterial(_textureAtlas, _color, _saturation);
        }

        private void RebuildMaterial(Texture texture, Color color, float saturation)
        {
            // Initialize the material if it is null
            if (_material == null)
            {
                // IgnoreAlpha takes priority over Flip, which takes priority over the plain sprite
                // shader, so setting both uses only the ignore-alpha shader.
                if (_ignoreAlpha)
                    _material = new Material(Shader.Find("GUI/SpriteIgnoreAlpha"));
                else if (_flip)
                    _material = new Material(Shader.Find("GUI/SpriteFlip"));
                else
                    _material = new Material(Shader.Find("GUI/Sprite"));
            }
            // Set the texture to use
            _material.mainTexture = texture;

            // Apply the color change, if any
            _material.color = color;

            // Apply the saturation change, if any
            _material.SetFloat("_Saturation", saturation);
        }

        /// <summary>
        /// Converts the pixel region into UV corners, measuring region Y from the top of the atlas.
        /// For a 256 by 256 atlas and region (64, 0, 64, 64), the min corner is (0.25, 0.75) and
        /// the max corner is (0.5, 1).
        /// </summary>
        private void RebuildQuadMesh()
        {
            Vector2 newTextureOffset = new Vector2(0, 0);
            Vector2 newTextureScale = new Vector2(0, 0);

            if (_textureAtlas != null)
            {
                newTextureOffset.x = _sourceRegion.xMin / _textureAtlas.width;
                newTextureOffset.y = 1.0f - _sourceRegion.yMax / _textureAtlas.height;
                newTextureScale.x = _sourceRegion.xMax / _textureAtlas.width;
                newTextureScale.y = 1.0f - _sourceRegion.yMin / _textureAtlas.height;
            }

            RebuildQuadMesh(newTextureOffset, newTextureScale, new Color(1, 1, 1));
        }

        /// <summary>
        /// Builds a unit quad with corners (0,0), (1,0), (1,-1) and (0,-1). Their UVs, in the same
        /// order, are (uvMin.x, uvMax.y), uvMax, (uvMax.x, uvMin.y) and uvMin, so the top of the
        /// quad shows the top of the region.
        /// </summary>
        private void RebuildQuadMesh(Vector2 uvMin, Vector2 uvMax, Color color)
        {
            List<Color> colors = new List<Color>(4);
            List<Vector3> vertices = new List<Vector3>(4);
            List<Vector2> uvs = new List<Vector2>(4);
            List<int> triangleIndices = new List<int>(6);

            Vector2 uv = new Vector2();
            uv.x = uvMin.x;
            uv.y = uvMax.y;
            uvs.Add(uv);

            uv.x = uvMax.x;
            uvs.Add(uv);

            uv.y = uvMin.y;
            uvs.Add(uv);

            uv.x = uvMin.x;
            uvs.Add(uv);

            int vertexCount = vertices.Count;
            Vector3 vertexPosition = new Vector3();
            vertices.Add(vertexPosition);

            vertexPosition.x += 1.0f;
            vertices.Add(vertexPosition);

            vertexPosition.y -= 1.0f;
            vertices.Add(vertexPosition);

            vertexPosition.x -= 1.0f;
            vertices.Add(vertexPosition);

            colors.Add(color);
            colors.Add(color);
            colors.Add(color);
            colors.Add(color);

            // The triangles 0-1-2 and 0-2-3 cover the quad; vertexCount is zero here because the
            // lists start empty.
            triangleIndices.Add(vertexCount);
            triangleIndices.Add(vertexCount + 1);
            triangleIndices.Add(vertexCount + 2);
            triangleIndices.Add(vertexCount);
            triangleIndices.Add(vertexCount + 2);
            triangleIndices.Add(vertexCount + 3);

            // Clear empties the existing mesh before the new arrays are assigned, so a rebuilt
            // mesh carries no data from the previous one.
            if (_quadMesh == null)
                _quadMesh = new Mesh();
            else
                _quadMesh.Clear();

            _quadMesh.vertices = vertices.ToArray();
            _quadMesh.colors = colors.ToArray();
            _quadMesh.uv = uvs.ToArray();
            _quadMesh.triangles = triangleIndices.ToArray();
            _quadMesh.RecalculateBounds();
        }

        /// <summary>
        /// Copies position, depth, size, alignment, colour, visibility, pickability, atlas and
        /// parent into a new sprite. Source region, saturation, IgnoreAlpha and Flip are not
        /// copied, so the clone starts with the defaults for those.
        /// </summary>
        public object Clone()
        {
            return new Sprite(Name)
            {
                X = X,
                Y = Y,
                ZDepth = ZDepth,
                Width = Width,
                Height = Height,
                HAnchor = HAnchor,
                HOrigin = HOrigin,
                VAnchor = VAnchor,
                VOrigin = VOrigin,
                Color = Color,
                Visible = Visible,
                Pickable = Pickable,
                TextureAtlas = TextureAtlas,
                Parent = Parent
            };
        }

        /// <summary>
        /// Destroys the material and mesh immediately and sets both to null, so Draw then skips
        /// this sprite because its mesh check fails.
        /// </summary>
        protected override void DestroyResouces()
        {
            Object.DestroyImmediate(_material);
            _material = null;
            Object.DestroyImmediate(_quadMesh);
            _quadMesh = null;
        }
        #endregion
    }
}
