/*
 * Stores savegame fields in an XmlDocument under a single savegame root element, reading and
 * writing them through XmlHelper on each property access rather than holding them in fields. An
 * item is built empty, empty with a file name, from an already parsed document, or from raw bytes
 * that are parsed first. Version and type are attributes on the root, text values and times are
 * child elements created on first write, and the game state is an imported element. Save writes
 * the whole document to Filename or to a given path.
 */
using System;
using System.IO;
using System.Xml;
using GalsaNia.Game.Core.Util;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.Savegame
{

    public class XmlSavegameItem : AbstractSavegameItem
    {

        private XmlHelper xml;

        public XmlDocument Document
        {
            get { return xml.Document; }
        }

        #region Constructors

        /// <summary>
        /// Starts with only the savegame root, so the text and time getters return their empty
        /// defaults.
        /// </summary>
        public XmlSavegameItem()
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("savegame");
            doc.AppendChild(root);
            xml = new XmlHelper(root);
        }

        public XmlSavegameItem(string filename)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("savegame");
            doc.AppendChild(root);
            xml = new XmlHelper(root);
            Filename = filename;
        }

        public XmlSavegameItem(XmlDocument doc, string filename)
        {
            // SelectSingleNode with a plain name, called on the document, matches only the
            // document element, so a document whose root has another name throws.
            XmlElement root = doc.SelectSingleNode("savegame") as XmlElement;
            if (root == null)
                throw new Exception("Invalid Savegame structure");

            xml = new XmlHelper(root);
            Filename = filename;
        }

        public XmlSavegameItem(byte[] data, string filename)
        {
            Debug.Log("createing xml doc!");
            XmlDocument doc = new XmlDocument();
            // With no resolver, the parser fetches no external resources, such as DTDs, that the
            // data refers to.
            doc.XmlResolver = null;

            Debug.Log("create stream");
            using (MemoryStream ms = new MemoryStream(data, false))
            {
                Debug.Log("loading stream");
                doc.Load(ms);
                ms.Close();
            }
            
            Debug.Log("create xml helper!");
            xml = new XmlHelper(doc.SelectSingleNode("savegame") as XmlElement);

            Debug.Log("setting filename!");
            Filename = filename;            
        }

        #endregion


        #region Accessors

        /// <summary>
        /// version of the game that originally saved it
        /// </summary>
        public override float Version
        {
            // The version is a float attribute on the root element, converted by XmlHelper.
            get { return xml.GetAttribute<float>("version"); }
            set { xml.SetAttribute("version", value); }
        }

        /// <summary>
        /// is this an autosave, quicksave or manual one
        /// </summary>
        public override SavegameType Type
        {
            // The save type is also a root attribute, converted to and from the enum by XmlHelper.
            get { return xml.GetAttribute<SavegameType>("type"); }
            set { xml.SetAttribute("type", value); }
        }

        /// <summary>
        /// name the user choose
        /// </summary>
        public override string Name
        {
            get 
            {
                XmlHelper xhName = xml.GetChildNode("name");
                // A missing name element reads as an empty string and is not created; only the
                // setter adds it.
                return xhName != null ? xhName.GetText() : "";
            }
            set
            {
                XmlHelper xhName = xml.GetOrCreateChildNode("name");
                xhName.SetText(value);
            }
        }

        /// <summary>
        /// episode name aka key
        /// </summary>
        public override string Episode
        {
            get 
            {
                XmlHelper xhEpisode = xml.GetChildNode("episode");
                return xhEpisode != null ? xhEpisode.GetText() : "";
            }
            set 
            {
                XmlHelper xhEpisode = xml.GetOrCreateChildNode("episode");
                xhEpisode.SetText(value);
            }
        }

        /// <summary>
        /// name of the specific chapter
        /// </summary>
        public override string Chapter
        {
            get 
            {
                XmlHelper xhChapter = xml.GetChildNode("chapter");
                return xhChapter != null ? xhChapter.GetText() : "";
            }
            set 
            {
                XmlHelper xhChapter = xml.GetOrCreateChildNode("chapter");
                xhChapter.SetText(value);
            }
        }

        /// <summary>
        /// date and time of creation
        /// </summary>
        public override DateTime CreationDateTime
        {
            get 
            {
                XmlHelper xhDateTime = xml.GetChildNode("creationdatetime");
                // A missing element gives the default DateTime, which is the earliest possible, so
                // CompareTo sorts such an entry last.
                return xhDateTime != null ? xhDateTime.GetDateTime() : new DateTime();
            }
            set 
            {
                XmlHelper xhDateTime = xml.GetOrCreateChildNode("creationdatetime");
                xhDateTime.SetDateTime(value);
            }
        }

        /// <summary>
        /// time spend playing
        /// </summary>
        public override TimeSpan TimePlayed
        {
            get 
            {
                XmlHelper xhTimeSpan = xml.GetChildNode("timeplayed");
                // A missing play time reads as a zero TimeSpan.
                return xhTimeSpan != null ? xhTimeSpan.GetTimeSpan() : new TimeSpan();
            }
            set 
            {
                XmlHelper xhTimeSpan = xml.GetOrCreateChildNode("timeplayed");
                xhTimeSpan.SetTimeSpan(value);
            }
        }

        /// <summary>
        /// game state of the savegame
        /// </summary>
        public override XmlElement Gamestate
        {
            get { return xml.GetElement("gamestate"); }
            set
            {
                // The old gamestate element is detached through its parent, since an XmlElement
                // cannot remove itself, before ImportElement receives the new value.
                XmlElement xe = xml.GetElement("gamestate");
                if (xe != null)
                    xe.ParentNode.RemoveChild(xe);

                xml.ImportElement(value);
            }
        }

        #endregion

        #region Save

        /// <summary>
        /// Uses _filename as save path
        /// </summary>
        public override void Save()
        {
            // Filename must be set first, as the parameterless constructor leaves it unset.
            Save(Filename);
        }

        public void Save(string filename)
        {
            // XmlDocument.Save creates or overwrites the file at that path.
            xml.Document.Save(filename);
        }

        #endregion

    }
}
