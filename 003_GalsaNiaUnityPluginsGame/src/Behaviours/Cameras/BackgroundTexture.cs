/*
 * Before its camera renders, draws the texture stretched over the whole screen in pixel
 * coordinates, saving and restoring the GL matrices around the draw.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours.Cameras
{
    [RequireComponent(typeof(Camera))]
    [AddComponentMenu("GalsaNia/Camera/Background Texture")]
    public class BackgroundTexture : MonoBehaviour
    {
        public Texture texture;

        private void OnPreRender()
        {
            GL.PushMatrix();
            GL.LoadPixelMatrix();
            Graphics.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), texture);
            GL.PopMatrix();
        }
    }
}
