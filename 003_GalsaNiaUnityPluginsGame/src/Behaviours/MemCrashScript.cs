/*
 * A debug component that survives scene loads and, once unlocked from a joystick, allocates more
 * memory every frame without stopping while showing its progress on screen. Update runs a one-way
 * state machine. Button 8 unlocks it, then button 0 picks system RAM (1 MiB byte arrays) or button
 * 1 picks video memory (1024x1024 render textures). Every allocation is kept in a list, so none
 * can be reclaimed. OnGUI reads the shared counters to show either the prompt or the running
 * totals.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Behaviours
{
    [AddComponentMenu("GalsaNia/Debug/MemCrashScript")]
    public class MemCrashScript : MonoBehaviour
    {
        /// <summary>
        /// Both lists keep a reference to every allocation for the life of the object, so the
        /// garbage collector cannot free any of them.
        /// </summary>
        private List<RenderTexture> _textures;
        private List<byte[]> _data;
        private RenderTexture _txt;
        /// <summary>
        /// None of these flags is ever reset, so a run cannot be stopped once it starts.
        /// </summary>
        private bool _enabled = false;
        private bool _isRunning = false;
        private bool _vramTest = false;

        private int _cnt = 0;
        /// <summary>
        /// This is a byte total. OnGUI divides it by 1048576 to show megabytes, so 300 arrays give
        /// 314572800 bytes and show as 300 mb.
        /// </summary>
        private long _usedMem = 0;

        private void Awake()
        {
            // Keeps the object alive across scene loads, so the memory it holds is not released
            // when a new scene loads.
            DontDestroyOnLoad(this);
            _textures = new List<RenderTexture>();
            _data = new List<byte[]>();
        }

        private void Update()
        {
            if (_enabled == false)
            {
                if (Input.GetKeyDown(KeyCode.JoystickButton8))
                {
                    _enabled = true;
                }
            }

            if (_enabled == true && _isRunning == false)
            {
                if (Input.GetKeyDown(KeyCode.JoystickButton0))
                {
                    _isRunning = true;
                }
                else if (Input.GetKeyDown(KeyCode.JoystickButton1))
                {
                    _isRunning = true;
                    _vramTest = true;
                }
            }
            else if (_enabled == true && _isRunning == true)
            {
                // The RAM path adds one 1 MiB array per frame, which at 60 fps is about 60 MB a
                // second.
                if (_vramTest == false)
                {
                    var data = new byte[1048576];
                    _data.Add(data);
                    _cnt++;
                    _usedMem += 1048576;
                }
                else
                {
                    // If Create has not finished, _txt stays set. The next frame then checks the
                    // same texture again instead of making a new one.
                    if (_txt == null)
                    {
                        _txt = new RenderTexture(1024, 1024, 24);
                        _txt.name = "crash texture " + _cnt;
                        _txt.Create();
                    }
                    if (_txt != null && _txt.IsCreated())
                    {
                        _textures.Add(_txt);
                        _cnt++;
                        // Adds the size Unity reports for the texture, not a fixed value.
                        _usedMem += Profiler.GetRuntimeMemorySize(_txt);
                        _txt = null;
                    }
                }
            }
        }

        private void OnGUI()
        {
            if (_enabled == false)
                return;

            // The flexible spaces on each side centre the labels both horizontally and vertically.
            GUILayout.BeginArea(new Rect(0, 0, Screen.width, Screen.height));
            GUILayout.BeginHorizontal();
            GUILayout.FlexibleSpace();
            GUILayout.BeginVertical();
            GUILayout.FlexibleSpace();

            if (_isRunning == false)
            {
                GUILayout.Label("Press X for RAM meltdown!");
                GUILayout.Label("Press O for VRAM meltdown!");
            }
            else
            {
                GUILayout.Label("Created " + _cnt + " elements");
                GUILayout.Label("Used " + (_usedMem / 1048576) + " mb");
                GUILayout.Label("Time: " + DateTime.Now);
            }

            GUILayout.FlexibleSpace();
            GUILayout.EndVertical();
            GUILayout.FlexibleSpace();
            GUILayout.EndHorizontal();
            GUILayout.EndArea();
        }
    }
}
