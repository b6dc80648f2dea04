/*
 * Defines the storage contract for game assets addressed by category, id and extension ("xml" by
 * default). It covers reading an asset as text or as a parsed XmlDocument, reading every document
 * of a category, writing, backing up and deleting.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace GalsaNia.Game.Core
{
    public abstract class AbstractAssetLoader
    {
        public abstract TextReader GetTextAsset(string category, string id, string extension = "xml");

        public abstract XmlDocument GetAsset(string category, string id, string extension = "xml", XmlDocument doc = null);

        public abstract List<XmlDocument> GetAssets(string category);

        public abstract TextWriter CreateTextAsset(string category, string id, string extension = "xml");

        public abstract void SaveAsset(XmlDocument doc, string category, string id, string extension = "xml");

        public abstract void SaveBackupAsset(XmlDocument doc, string category, string id);

        public abstract void DeleteAsset(string category, string id, string extension = "xml");

        /// <summary>
        /// AssetLogic passes this to the statechart pool when creating templates; it is null unless
        /// a subclass overrides it.
        /// </summary>
        public virtual string GetFilePath()
        {
            return null;
        }
    }
}
