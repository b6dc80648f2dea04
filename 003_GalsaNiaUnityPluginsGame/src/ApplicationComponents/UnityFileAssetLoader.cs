using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using GalsaNia.Game.Core;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    /// <summary>
    /// Reads and writes assets as plain files under one folder: an asset is the file
    /// &lt;folder&gt;/&lt;category&gt;/&lt;id&gt;.&lt;extension&gt;, and an empty category means the folder itself.
    /// Categories may use '\' or '/' between their parts. Missing files give null (or an empty list)
    /// instead of an error.
    /// </summary>
    public class UnityFileAssetLoader : AbstractAssetLoader
    {
        public const string BACKUP_EXTENSION = "bak";

        private string _path;

        public UnityFileAssetLoader(string path)
        {
            _path = path;
        }

        public override string GetFilePath()
        {
            return _path;
        }

        public override TextReader GetTextAsset(string category, string id, string extension = "xml")
        {
            string file = GetFileName(category, id, extension);
            if (!File.Exists(file))
                return null;

            return new StreamReader(file, Encoding.UTF8, true);
        }

        /// <summary>
        /// A given document is filled with the file's content and returned, so one document can be
        /// reused for many loads.
        /// </summary>
        public override XmlDocument GetAsset(string category, string id, string extension = "xml", XmlDocument doc = null)
        {
            string file = GetFileName(category, id, extension);
            if (!File.Exists(file))
                return null;

            if (doc == null)
                doc = new XmlDocument();
            doc.Load(file);
            return doc;
        }

        /// <summary>
        /// Every *.xml file directly in the category's folder, in the order of their names.
        /// </summary>
        public override List<XmlDocument> GetAssets(string category)
        {
            List<XmlDocument> result = new List<XmlDocument>();

            string folder = GetFolder(category);
            if (!Directory.Exists(folder))
                return result;

            string[] files = Directory.GetFiles(folder, "*.xml", SearchOption.TopDirectoryOnly);
            System.Array.Sort(files, System.StringComparer.Ordinal);
            foreach (string file in files)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(file);
                result.Add(doc);
            }

            return result;
        }

        public override TextWriter CreateTextAsset(string category, string id, string extension = "xml")
        {
            Directory.CreateDirectory(GetFolder(category));
            return new StreamWriter(GetFileName(category, id, extension), false, new UTF8Encoding(false));
        }

        public override void SaveAsset(XmlDocument doc, string category, string id, string extension = "xml")
        {
            Directory.CreateDirectory(GetFolder(category));
            doc.Save(GetFileName(category, id, extension));
        }

        /// <summary>
        /// The backup sits next to the asset as &lt;id&gt;.xml.bak.
        /// </summary>
        public override void SaveBackupAsset(XmlDocument doc, string category, string id)
        {
            Directory.CreateDirectory(GetFolder(category));
            doc.Save(GetFileName(category, id, "xml." + BACKUP_EXTENSION));
        }

        public override void DeleteAsset(string category, string id, string extension = "xml")
        {
            string file = GetFileName(category, id, extension);
            if (File.Exists(file))
                File.Delete(file);
        }

        private string GetFolder(string category)
        {
            if (string.IsNullOrEmpty(category))
                return _path;

            string relative = category.Replace('\\', Path.DirectorySeparatorChar).Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(_path, relative);
        }

        private string GetFileName(string category, string id, string extension)
        {
            string name = string.IsNullOrEmpty(extension) ? id : id + "." + extension;
            return Path.Combine(GetFolder(category), name);
        }
    }
}
