/*
 * Debug component that loads every "*.scene" file in the streaming assets folder as an asset
 * bundle, unloads them all, or loads one fixed scene by name. Each action can be triggered from a
 * joystick button in Update or from an on-screen IMGUI button, and the IMGUI panel also shows the
 * bundle count, scene count and streaming path. Loaded bundles are held in a static list, so they
 * outlive scene loads and are shared by every instance.
 */
using System.IO;
using System.Collections.Generic;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game
{
    [AddComponentMenu("GalsaNia/Loader")]
	public class AssetBundleLoader : MonoBehaviour
	{
	    #region Fields

        static List<AssetBundle> bundles = new List<AssetBundle>();

	    #endregion

        #region Update, OnGui

        public void Update()
        {
            if (Input.GetKeyDown(KeyCode.JoystickButton0)) LoadBundles();
            if (Input.GetKeyDown(KeyCode.JoystickButton1)) UnloadBundles();
            if (Input.GetKeyDown(KeyCode.Joystick1Button2)) GoToScene();
        }

        public void OnGUI()
        {
            GUILayout.BeginVertical();
            if (GUILayout.Button("Load [A]")) LoadBundles();
            if (GUILayout.Button("Unload [B]")) UnloadBundles();
            if (GUILayout.Button("GoToScene [X]")) GoToScene();
            GUILayout.Label(" -- ");
            GUILayout.Label("Loaded Assetbundles: " + bundles.Count);
            GUILayout.Label("Available Scenes: " + Application.levelCount);
            GUILayout.Label("Stream Path: " + Application.streamingAssetsPath);
            GUILayout.EndVertical();
        }

	    #endregion

        #region LoadBundles, UnloadBundles

        private void LoadBundles()
        {
            System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
            sw.Start();

            DirectoryInfo dir = new DirectoryInfo(Application.streamingAssetsPath);
            int count = 0;
            // Only the top folder is scanned, not subfolders.
            foreach (FileInfo f in dir.GetFiles("*.scene")) {
                AssetBundle bundle = AssetBundle.CreateFromFile(f.FullName);
                if (bundle != null) bundles.Add(bundle);
                // Counts files, not successful loads, so the logged number can exceed the number
                // of bundles added.
                count++;
            }

            sw.Stop();

            Debug.Log("loaded " + count + " bundles in  " + sw.ElapsedMilliseconds + " ms");
        }

        private void UnloadBundles()
        {
            foreach (AssetBundle b in bundles) {
                // Passing true also destroys objects that were loaded from the bundle, not just
                // the bundle data.
                b.Unload(true);
            }

            // Emptied so that a later load does not unload the same bundles a second time.
            bundles.Clear();
        }

        private void GoToScene()
        {
            Application.LoadLevel("scenes_a07_hinterdeck");
        }

	    #endregion
	}
}
