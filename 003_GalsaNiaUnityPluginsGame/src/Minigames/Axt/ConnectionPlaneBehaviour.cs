/*
 * Shows the connection's remaining hit points as a red bar over the plane's texture. The bar is
 * drawn by copying pixels from a red texture resource into the material's texture in place.
 */
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Minigames.Axt
{
    public class ConnectionPlaneBehaviour : MonoBehaviour
    {
        private Color[] _saveTexture;
        // Use this for initialization
        void Start()
        {
        }

        /// <summary>
        /// Must run before ChangeTexture, which starts each call by restoring these pixels.
        /// </summary>
        public void SaveTexture()
        {
            Texture2D tex = (Texture2D)renderer.material.mainTexture;
            _saveTexture = tex.GetPixels();
        }

        public void ChangeTexture(int percent)
        {
            if (percent < 0)
                percent = 0;
            if (percent > 100)
                percent = 100;

            Texture2D tex = (Texture2D)renderer.material.mainTexture;
            tex.SetPixels(_saveTexture);
            tex.Apply();

            // Pixel columns to paint red: a width of 256 at 71 percent gives 18176 / 100 = 181
            // with integer division.
            int koppelpunkt = (tex.width * percent) / 100;
            Texture2D tex2 = (Texture2D)Resources.Load("MiniGames/Axt/ConnectionPlane_texture_red", typeof(Texture2D));
            Color[] myColor = tex2.GetPixels(0, 0, koppelpunkt, tex.height);
            tex.SetPixels(0, 0, koppelpunkt, tex.height, myColor);
            tex.Apply();
        }

        // Update is called once per frame
        void Update()
        {
        }
    }
}
