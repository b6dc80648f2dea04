/*
 * Holds a text value as an asset, telling its owning pool whenever the content changes and using
 * that text for its display string, info text and duplicate check.
 */
using System;


namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Asset that represents a simple text.
    /// </summary>
    public class TextAsset : Asset
    {
        private string content;
        private string status;

        public string Status { get { return status; } set { status = value; } }
        public string Content { 
            get { return content; } 
            set
            {
                this.content = value;
                // The pool is notified only after the new value is stored, and not at all while
                // the asset has no pool.
                if (this.Pool != null)
                    this.Pool.FireAssetChanged(this);
            }
        }

        public TextAsset() : base() { }

        public override string ToString()
        {
            // Null or empty content falls back to the base string.
            if (!string.IsNullOrEmpty(content))
                return content;
            return base.ToString();
        }
        
        public override string GetInfotext()
        {
            string result = this.Description;
            result += Environment.NewLine;
            result += this.ToString();

            return result;
        }

        public override bool IsDuplicateOf(Asset otherAsset)
        {
            // Two text assets count as duplicates when their contents are equal strings.
            if (otherAsset is TextAsset)
                return (otherAsset as TextAsset).Content == this.Content;
            return base.IsDuplicateOf(otherAsset);
        }
    }
}
