using GalsaNia.Game.Core.Assets;
using UnityEngine;
using TextAsset = GalsaNia.Game.Core.Assets.TextAsset;

namespace GalsaNia.UnityPlugins.Game.ResourceData
{
    /// <summary>
    /// Texts, textures and sounds of one chapter in one language; laid out like the common pack.
    /// </summary>
    public class ChapterDataPack : CommonDataPack
    {
        public ChapterDataPack(string path) : base(path)
        {
        }

        /// <summary>
        /// The translation of the text asset's id; without one, the asset's own content.
        /// </summary>
        public string GetString(TextAsset text)
        {
            if (text == null)
                return "";
            if (HasString(text.Id))
                return GetString(text.Id);
            return text.Content ?? "";
        }

        public AudioClip GetAudio(string id)
        {
            return GetResource<AudioClip>(id);
        }
    }
}
