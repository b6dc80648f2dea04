using System.IO;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Texts, textures and other resources shared by every chapter of an episode, in one
    /// language. The folder holds asset bundles (*.data) and the text table (loca.csv); without
    /// the file, a "loca" text asset inside the bundles is used.
    /// </summary>
    public class CommonDataPack : AbstractDataPack
    {
        public const string LOCA_FILE = "loca.csv";

        /// <summary>
        /// A missing folder leaves the pack empty: no strings and no resources.
        /// </summary>
        public CommonDataPack(string path)
        {
            LoadFolder(path);
        }

        protected void LoadFolder(string path)
        {
            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
            {
                Debug.Log("no data pack at: " + path);
                return;
            }

            DirectoryInfo di = new DirectoryInfo(path);
            foreach (FileInfo fi in di.GetFiles("*.data", SearchOption.TopDirectoryOnly))
                LoadBundle(fi.FullName);

            if (!LoadLoca(Path.Combine(path, LOCA_FILE)))
                LoadLoca();
        }
    }
}
