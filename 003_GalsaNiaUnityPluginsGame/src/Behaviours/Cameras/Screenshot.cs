using System;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.ApplicationComponents;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
    /// <summary>
    /// Component to create a blurred screenshot.
    /// </summary>
    internal class ScreenShot : MonoBehaviour
    {
        /// <summary>
        /// When set, the callback receives ScreenShotBlurTexture instead of ScreenShotTexture.
        /// </summary>
        public bool blur = false;

        /// <summary>
        /// amount of blur passes
        /// </summary>
        public int blurIterations = 3;

        /// <summary>
        /// how far to spread the blur
        /// less spread = more blurry
        /// You might want to tune this number.
        /// </summary>
        public float blurSpread = 0.6f;

        /// <summary>
        /// Callback Delegate when Screenshot is complete.
        /// The passed texture is automaticly released after calling, SO keep a reference on it, or write it to file before returning
        /// </summary>
        public Action<RenderTexture> OnScreenShot = null;

        /// <summary>
        /// Material for post render effect
        /// </summary>
        private static Material _material = null;

        /// <summary>
        /// Gets the Material
        /// </summary>
        protected Material Material
        {
            // The material is static and shared by every ScreenShot instance; it is built lazily
            // from the hidden cone-tap shader.
            get
            {
                if (_material == null)
                {
                    _material = new Material(Shader.Find("Hidden/BlurEffectConeTap"));
                }

                return _material;
            }
        }

        /// <summary>
        /// Applies blur to streched and rotated shape
        /// </summary>
        /// <param name="iteration">pass number</param>
        public void FourTapCone(RenderTexture source, RenderTexture dest, int iteration)
        {
            // The tap spread grows with each pass: with blurSpread 0.6, passes 0, 1, 2 use offsets
            // 0.5, 1.1, 1.7.
            float offset = 0.5f + iteration * blurSpread;

            Graphics.BlitMultiTap(source, dest, Material,
                new Vector2(-offset, -offset),
                new Vector2(-offset, offset),
                new Vector2(offset, offset),
                new Vector2(offset, -offset)
            );
        }

        /// <summary>
        /// Resize render texture to new resolution calculation
        /// Slice edges to prevent blur artifacts
        /// </summary>
        /// <param name="source"> souce rendertexture</param>
        /// <param name="dest"> dest rendertexture</param>
        private void DownSample4x(RenderTexture source, RenderTexture dest)
        {
            // A fixed offset of 1 samples four neighbours while blitting into the quarter-size
            // buffer.
            float offset = 1.0f;

            Graphics.BlitMultiTap(source, dest, Material,
                new Vector2(-offset, -offset),
                new Vector2(-offset, offset),
                new Vector2(offset, offset),
                new Vector2(offset, -offset)
            );
        }

        /// <summary>
        /// Take a Screenshot at the end of this update iteration.
        /// </summary>
        private void LateUpdate()
        {
            // The plain screenshot is always rendered first, even when blur is on.
            camera.targetTexture = CameraManager.ScreenShotTexture;
            RenderTexture.active = CameraManager.ScreenShotTexture;
            camera.Render();

            // Blur runs only when image effects and the shader are supported; otherwise the blur
            // texture is left as it was.
            if (blur && SystemInfo.supportsImageEffects && Material.shader.isSupported)
            {
                // use current screenshot texture as source, draw back into this ...
                camera.targetTexture = CameraManager.ScreenShotBlurTexture;
                RenderTexture.active = CameraManager.ScreenShotBlurTexture;
                camera.Render();

                RenderTexture source = CameraManager.ScreenShotBlurTexture;
                // Both work buffers are a quarter of the source in each dimension, e.g. 1024x768
                // gives 256x192.
                RenderTexture buffer = RenderTexture.GetTemporary(source.width / 4, source.height / 4, 0);
                RenderTexture buffer2 = RenderTexture.GetTemporary(source.width / 4, source.height / 4, 0);
                buffer.name = "tmp-screenshot_buffer_1";
                buffer2.name = "tmp-screenshot_buffer_2";

                // Copy source to the 4x4 smaller texture using AA
                DownSample4x(source, buffer);

                // oddEven selects the ping-pong direction; after the loop it marks which buffer
                // holds the last result.
                bool oddEven = true;
                for (int i = 0; i < blurIterations; i++)
                {
                    if (oddEven)
                        FourTapCone(buffer, buffer2, i);
                    else
                        FourTapCone(buffer2, buffer, i);
                    // Flipping after each pass means true at the end indicates that buffer was
                    // written last, given an even iteration count.
                    oddEven = !oddEven;
                }

                // bounce pong last render to target texture
                if (oddEven)
                    Graphics.Blit(buffer, source);
                else
                    Graphics.Blit(buffer2, source);

                // release
                RenderTexture.ReleaseTemporary(buffer);
                // Both temporaries are returned on every path through the blur branch.
                RenderTexture.ReleaseTemporary(buffer2);
            }

            // return back to normal (screen is source)
            camera.targetTexture = null;
            // Restores rendering to the screen before the callback so that callback code does not
            // draw into the screenshot texture.
            RenderTexture.active = null;

            // execute callback
            if (OnScreenShot != null)
                OnScreenShot(blur ? CameraManager.ScreenShotBlurTexture : CameraManager.ScreenShotTexture);

            // done avite :(
            Destroy(this);
        }
    }
}
