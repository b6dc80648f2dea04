/*
 * Keeps an entity's screen position and pick size separately for each scene and shot, as a list of
 * LocationInfo entries. Every lookup goes through GetLocationInfo, which finds the entry whose
 * scene id and shot both match. Getters return defaults when no entry exists, while setters create
 * an entry on demand, so one pair normally gets a single entry unless a list assigned through
 * Locations already holds duplicates. LocationInfo reads and writes one entry as XML attributes.
 * Location2D and View3DNode are stored apart from this per-scene list.
 */
using Pixelpracht.Geometry2D;
using System.Collections.Generic;
using System.Xml;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// This class represents an entity with a location property
    /// </summary>
    public class Location : Asset
    {
        /// <summary>
        /// The location of the entity in the 2d world
        /// </summary>
        private Vector2D location;

        /// <summary>
        /// Location in one scene/view
        /// </summary>
        private List<LocationInfo> locations;

        private XmlNode view3DNode = null;

        public XmlNode View3DNode
        {
            get { return view3DNode; }
            set { view3DNode = value; }
        }
	
        /// <summary>
        /// The location of the entity in the 2d world
        /// </summary>
        public Vector2D Location2D
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// Location in one scene/view
        /// </summary>
        public List<LocationInfo> Locations
        {
            get { return locations; }
            // The assigned list replaces the current one.
            set { locations = value; }
        }

        /// <summary>
        /// Constructs a location without any scene positions
        /// </summary>
        public Location()
        {
            // The list starts empty, so every scene and shot pair reports no location until
            // SetPosition or SetPickSize adds an entry.
            locations = new List<LocationInfo>();
        }

        /// <summary>
        /// Checks if the location is set
        /// </summary>
        /// <param name="sceneId"></param>
        /// <param name="shot"></param>
        /// <returns></returns>
        public bool HasLocation(string sceneId, string shot)
        {
            LocationInfo li = GetLocationInfo(sceneId, shot);
            return li != null;
        }

        /// <summary>
        /// Return position by sceneId and shot. When no location is defined
        /// for this sceneId and shot, (0, 0) is returned
        /// </summary>
        /// <param name="sceneId"></param>
        /// <param name="shot"></param>
        public Vector2D GetPosition(string sceneId, string shot)
        {
            // For an unknown pair a fresh (0, 0) is returned and nothing is stored, so HasLocation
            // for that pair stays false.
            LocationInfo li = GetLocationInfo(sceneId, shot);
            if (li != null)
                return li.Position;
            else
                return new Vector2D(0, 0);
        }

        /// <summary>
        /// Set position by sceneId and shot
        /// </summary>
        /// <param name="sceneId"></param>
        /// <param name="shot"></param>
        public void SetPosition(string sceneId, string shot, Vector2D position)
        {
            LocationInfo li = GetLocationInfo(sceneId, shot);
            if (li != null)
                li.Position = position;
            else
            {
                // A new entry gets the 40 x 40 pick size. For example, SetPosition("s1", "a", p)
                // followed by GetPickSize("s1", "a") yields 40 x 40.
                li = new LocationInfo();
                li.SceneId = sceneId;
                li.Shot = shot;
                li.Position = position;
                li.PickSize = new Vector2D(40, 40);
                locations.Add(li);
            }
        }

        public Vector2D GetPickSize(string sceneId, string shot)
        {
            // The 40 x 40 fallback matches the size given to entries created by SetPosition and by
            // the LocationInfo constructor, so a missing entry and a new one report the same size.
            LocationInfo li = GetLocationInfo(sceneId, shot);
            if (li != null)
                return li.PickSize;
            else
                return new Vector2D(40, 40);
        }

        public void SetPickSize(string sceneId, string shot, Vector2D pickSize)
        {
            LocationInfo li = GetLocationInfo(sceneId, shot);
            if (li != null)
                li.PickSize = pickSize;
            else
            {
                // Mirrors SetPosition: when only the pick size is set for a new pair, its position
                // starts at the origin.
                li = new LocationInfo();
                li.SceneId = sceneId;
                li.Shot = shot;
                li.Position = new Vector2D(0, 0);
                li.PickSize = pickSize;
                locations.Add(li);
            }
        }

        public void RemovePosition(string sceneId, string shot)
        {
            LocationInfo li = GetLocationInfo(sceneId, shot);
            // Only the first matching entry is removed, because GetLocationInfo stops at the first
            // match.
            if (li != null)
                locations.Remove(li);
        }

        private LocationInfo GetLocationInfo(string sceneId, string shot)
        {
            // A linear search in which the first match wins. String == compares by value, and a
            // null scene id or shot matches only null.
            foreach (LocationInfo li in locations)
            {
                if (li.SceneId == sceneId && li.Shot == shot)
                    return li;
            }
            return null;
        }
    }

    public class LocationInfo
    {
        private string sceneId;
        private string shot;
        private Vector2D position;
        private Vector2D pickSize;

        public string SceneId
        {
            get
            {
                return sceneId;
            }
            set
            {
                sceneId = value;
            }
        }

        public string Shot
        {
            get
            {
                return shot;
            }
            set
            {
                shot = value;
            }
        }

        public Vector2D Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public Vector2D PickSize
        {
            get
            {
                return pickSize;
            }
            set
            {
                pickSize = value;
            }
        }
        /// <summary>
        /// These defaults equal the fallbacks in Location, so an entry that is never configured
        /// behaves like a missing one.
        /// </summary>
        public LocationInfo()
        {
            Position = new Vector2D(0, 0);
            PickSize = new Vector2D(40, 40);
        }
        /// <summary>
        /// All four numeric attributes are required. An absent attribute comes back from
        /// GetAttribute as an empty string, which int.Parse rejects by throwing a FormatException.
        /// </summary>
        public void FromXml(XmlElement node)
        {
            SceneId = node.GetAttribute("scene");
            Shot = node.GetAttribute("shot");
            int x = int.Parse(node.GetAttribute("posX"));
            int y = int.Parse(node.GetAttribute("posY"));
            Position = new Vector2D(x, y);

            int w = int.Parse(node.GetAttribute("width"));
            int h = int.Parse(node.GetAttribute("height"));
            PickSize = new Vector2D(w, h);
        }

        public void ToXml(XmlElement node)
        {
            // ToXml appends a new "location" child under the given node, so FromXml must be passed
            // that child element and not the parent node.
            XmlElement loc = node.OwnerDocument.CreateElement("location");
            loc.SetAttribute("scene", SceneId);
            loc.SetAttribute("shot", Shot);
            loc.SetAttribute("posX", Position.X.ToString());
            loc.SetAttribute("posY", Position.Y.ToString());
            loc.SetAttribute("width", PickSize.X.ToString());
            loc.SetAttribute("height", PickSize.Y.ToString());
            node.AppendChild(loc);
        }
    }
}
