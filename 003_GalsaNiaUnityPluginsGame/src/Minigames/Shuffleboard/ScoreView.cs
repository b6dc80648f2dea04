/*
 * Shows the two score numbers on the instantiated scoreboard: Awake finds the child text meshes
 * named yellow and blue, and the write-only setters update whichever was found.
 */
using UnityEngine;
using System;

namespace GalsaNia.UnityPlugins.Game.Minigames.Shuffleboard
{
    public class ScoreView : MonoBehaviour
    {
        /// <summary>
        /// Searches all child text meshes; a missing name leaves its field null, and its setter
        /// then does nothing. The yellow text is tinted blue and the blue text red.
        /// </summary>
        void Awake()
        {
            TextMesh[] textMeshes = transform.GetComponentsInChildren<TextMesh>();
            TextMesh tm;

            for (int i = 0; i < textMeshes.Length; i++)
            {
                tm = textMeshes[i];
                if (tm.name.Equals("yellow"))
                    _yellow = tm;
                else if (tm.name.Equals("blue"))
                    _blue = tm;
            }

            if (_yellow != null)
                _yellow.renderer.material.color = Color.blue;

            if (_blue != null)
                _blue.renderer.material.color = Color.red;
        }

        public int Yellow
        {
            set
            {
                if (_yellow != null)
                    _yellow.text = value.ToString();
            }
        }

        public int Blue
        {
            set
            {
                if (_blue != null)
                    _blue.text = value.ToString();
            }
        }

        private TextMesh _yellow = null;
        private TextMesh _blue = null;
    }
}
