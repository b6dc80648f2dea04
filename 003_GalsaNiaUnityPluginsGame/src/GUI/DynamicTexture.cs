/*
 * Wraps a RenderTexture that text meshes and textures are drawn into. Create must run first.
 * Drawing calls go between Begin, which makes the texture the active render target and pushes the
 * GL matrix, and End, which pops it and restores the previous target. Release frees the GPU
 * storage.
 */
using UnityEngine;
using GalsaNia.UnityPlugins.Game;
using System;

using CatlikeCoding.TextBox;

namespace GalsaNia.UnityPlugins.Game.GUI {
    public class DynamicTexture {
		// magic number to fit Bitstream Vera Sans Small
		private const float MAGIC_NUMBER = 0.235f;

        public Texture Texture {
            get {
                return _texture;
            }
        }

        public void Create(string name, int width, int height, int depth, RenderTextureFormat format) {
            _texture = new RenderTexture(width, height, depth, format);
            _texture.name = name;
        }

        public void Begin() {
            _old = RenderTexture.active;
            RenderTexture.active = _texture;
            GL.PushMatrix();
            
        } 

        public void End() {
            GL.PopMatrix();
            RenderTexture.active = _old;
        }

        /// <summary>
        /// GL.LoadOrtho maps 0..1 with y up, so pos.y is flipped: pos (0.1, 0.2) at scale 0.5 puts
        /// the mesh origin at y 1 + 0.1175 - 0.2 = 0.9175. A glyph mesh is built and destroyed on
        /// every call.
        /// </summary>
        public void DrawText(Vector2 pos, string text, CCFont font, Material material, float scale) {
			GL.LoadOrtho();
            
            if (material.SetPass(0)) {
                GlyphMesh m = new GlyphMesh(font);
                m.Text = text;
                
                Graphics.DrawMeshNow(m.Mesh, Matrix4x4.TRS(new Vector2(pos.x , 1 + MAGIC_NUMBER * scale - pos.y), Quaternion.identity, new Vector3(scale, scale, 1)));
                UnityEngine.Object.DestroyImmediate(m.Mesh);
            }
            else {
                LogMaterialSetPassFailed(material);
            }
		}

        public void DrawTexture(Vector2 pos, Texture tex, Material material = null) {
            // Pixel matrix with y growing downward; pos is a fraction of the target size, so (0.5,
            // 0.25) on 512x256 draws at (256, 64), at the source texture's own pixel size.
            GL.LoadPixelMatrix(0, _texture.width, _texture.height, 0);

            if (material == null || material.SetPass(0)) {
                Graphics.DrawTexture(new Rect(pos.x * _texture.width, pos.y * _texture.height, tex.width, tex.height), tex);
            }
            else {
                LogMaterialSetPassFailed(material);
            }
        }

        private void LogMaterialSetPassFailed(Material material) {
            Debug.LogWarning(string.Format("could not set pass on material: {0}", material.name));
        }
        
        public void Clear() {
            Clear(Color.clear);
        }

        public void Clear(Color c) {
            GL.Clear(true, true, c);
        }

        public void Release() {
            if(_texture != null)
                _texture.Release();
        }

        public bool IsCreated() {
            return _texture != null && _texture.IsCreated();
        }

        private RenderTexture _texture = null;
        private RenderTexture _old = null;
    }
}
