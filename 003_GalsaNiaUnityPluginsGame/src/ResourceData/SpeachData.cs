using System.IO;
using GalsaNia.Game.Core.Assets;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Spoken lines and movie sound tracks of one chapter in one language. The clips are stored
    /// in asset bundles under their leaf id, which is the id of the spoken text asset (the clip's
    /// name equals it, which the speech player relies on).
    /// </summary>
    public class SpeachData : AbstractAssetBundlePack
    {
        /// <summary>
        /// Takes a bundle file, or a folder whose *.data files are all loaded. A missing path
        /// leaves the data empty, so every line resolves to no clip.
        /// </summary>
        public SpeachData(string path)
        {
            if (string.IsNullOrEmpty(path))
                return;

            if (Directory.Exists(path))
            {
                DirectoryInfo di = new DirectoryInfo(path);
                foreach (FileInfo fi in di.GetFiles("*.data", SearchOption.TopDirectoryOnly))
                    LoadBundle(fi.FullName);
            }
            else if (!LoadBundle(path))
            {
                Debug.Log("no speech data at: " + path);
            }
        }

        /// <summary>
        /// Null when there is no recording for the text.
        /// </summary>
        public string GetLeafId(SpokenTextAsset text)
        {
            if (text == null || !Bundle.Contains(text.Id))
                return null;
            return text.Id;
        }

        public AudioClip GetSpeach(SpokenTextAsset text)
        {
            string leafId = GetLeafId(text);
            return leafId == null ? null : Bundle.GetResource<AudioClip>(leafId);
        }

        /// <summary>
        /// Asynchronous load of the text's recording; null when there is none.
        /// </summary>
        public AssetBundleRequest GetSpeech(SpokenTextAsset text)
        {
            string leafId = GetLeafId(text);
            return leafId == null ? null : GetSpeech(leafId);
        }

        public AssetBundleRequest GetSpeech(string leafId)
        {
            return Bundle.GetResourceAsync(leafId, typeof(AudioClip));
        }

        /// <summary>
        /// Sound track of a movie in this language; null when the movie has none.
        /// </summary>
        public AudioClip GetMovieAudio(string id)
        {
            return Bundle.GetResource<AudioClip>(id);
        }
    }
}
