/*
 * Draws a texture at full width, centred vertically in a pixel space whose height is the texture
 * width divided by the camera's aspect ratio, then copies the camera image to the destination.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
    class FullScreenTexture : MonoBehaviour
    {
        private Texture _texture = null;
        private float _width = -1.0f;
        private float _offset = -1.0f;

        public void SetTexture(Texture texture)
        {
            if (texture == null)
                return;

            _texture = texture;
            // Height of that pixel space: for example, a 1920x1080 texture on a camera with aspect
            // 1.6 gives 1200 and an offset of 60.
            _width = _texture.width * (1 / camera.aspect);
            _offset = 0.5f * (_width - _texture.height);
        }

        private void OnRenderImage(RenderTexture source, RenderTexture destination)
        {
            if (_texture == null)
                return;

            GL.PushMatrix();
            // Top is 0 and bottom is _width, so y grows downward.
            GL.LoadPixelMatrix(0.0f, _texture.width, _width, 0.0f);

            Graphics.DrawTexture(new Rect(0.0f, _offset, _texture.width, _texture.height), _texture);

            GL.PopMatrix();

            Graphics.Blit(source, destination);
        }
    }
}
