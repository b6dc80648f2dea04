using System;
using GalsaNia.Game.Core.Assets.Pools;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// This is a normal TextAsset with speaker character
    /// </summary>
    public class SpokenTextAsset : TextAsset
    {
        /// <summary>
        /// Reference to the speaker
        /// </summary>
        AssetRef speaker;
        /// <summary>
        /// Direction information, e.g smiling, ticking 
        /// </summary>
        String direction;

        /// <summary>
        /// Direction information, e.g smiling, ticking 
        /// </summary>
        public String Direction
        {
            // Setters notify the pool only when the asset is already in one, so setting values
            // before adding it raises no change event.
            get { return direction; }
            set
            {
                direction = value;
                if (this.Pool != null)
                    this.Pool.FireAssetChanged(this);
            }
        }
        /// <summary>
        /// Reference to the speaker
        /// </summary>
        public AssetRef Speaker
        {
            get { return speaker; }
            set
            {
                speaker = value;
                if (this.Pool != null)
                    this.Pool.FireAssetChanged(this);
            }
        }

        /// <summary>
        /// COnstructor
        /// </summary>
        public SpokenTextAsset()
        {
            // The speaker reference is bound to the character pool at construction, so
            // PoolManager.Instance must already exist.
            speaker = new AssetRef(PoolManager.Instance.GetPool<CharacterPool>());
        }

        /// <summary>
        /// Returns the string representation of the 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            String speakerAndDirection = "";
            // The cast assumes the referenced asset is a Character. If it is not, the cast yields
            // null and GetCurrentName throws.
            if (speaker.ReferencedAsset != null)
            {
                // Prefers the character's current name and falls back to the display name when
                // that name is missing or empty.
                TextAsset current = (speaker.ReferencedAsset as Character).GetCurrentName();
                if (current != null && !String.IsNullOrEmpty(current.Content))
                    speakerAndDirection += current.Content;
                else
                    speakerAndDirection += speaker.ReferencedAsset.Displayname;
            }
            if (direction != null && direction != "")
                speakerAndDirection += " [" + direction + "]";
            // For example, speaker "Tom" with direction "smiling" gives "Tom [smiling]: text".
            // With neither, the base text is returned without a prefix.
            if (speakerAndDirection != "")
                speakerAndDirection += ": ";

            return speakerAndDirection + base.ToString();
        }

        /// <summary>
        /// Check if this textasset was linked or would use an asset completely
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        public override bool UsesAsset(Asset a)
        {
            return speaker.ReferencedAsset == a || base.UsesAsset(a);
        }

        /// <summary>
        /// SpokenTextassets are duplicates of each other if they have the same speaker and
        /// content
        /// </summary>
        /// <param name="otherAsset"></param>
        /// <returns></returns>
        public override bool IsDuplicateOf(Asset otherAsset)
        {
            // Two spoken texts with different speakers are never duplicates, even with the same
            // content.
            if (otherAsset is SpokenTextAsset)
                return ((otherAsset as SpokenTextAsset).Speaker.AssetId == Speaker.AssetId)
                     && base.IsDuplicateOf(otherAsset);
            else
                return base.IsDuplicateOf(otherAsset);
        }
    }

}
