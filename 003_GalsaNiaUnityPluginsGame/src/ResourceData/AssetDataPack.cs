using System.IO;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// This pack contains everything needed for descriptive elements, like Assets, Quests or Storylines.
    /// </summary>
    public class AssetDataPack : AbstractDataPack
    {

        /// <summary>
        /// Loads every *.data file directly in the folder as a bundle; subfolders are not searched
        /// and a missing folder leaves the pack empty.
        /// </summary>
        public AssetDataPack(string path)
        {
            if (Directory.Exists(path))
            {
                DirectoryInfo di = new DirectoryInfo(path);
                foreach(FileInfo fi in di.GetFiles("*.data", SearchOption.TopDirectoryOnly))
                    this.LoadBundle(fi.FullName);
            }
        }
    }
}
