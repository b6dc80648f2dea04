/*
 * Holds a chapter's name and start scene, which FromXml reads from the name and startscene
 * attributes of an XML element.
 */
using System.Xml;
using System.Xml.Serialization;
using GalsaNia.Game.Core.Assets;
using UnityEngine;

namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public class ChapterInfo
    {
        public string ChapterName { get; private set; }
        public string StartScene { get; private set; }

        public void FromXml(XmlElement node)
        {
            ChapterName = node.GetAttribute("name");
            StartScene = node.GetAttribute("startscene");
        }
    }
}
