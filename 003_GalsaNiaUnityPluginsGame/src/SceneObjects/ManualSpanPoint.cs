using System.Globalization;
using System.Xml;
using UnityEngine;
using GalsaNia.UnityPlugins.Game.SceneObjects;

namespace GalsaNia.UnityPlugins.Game.SceneObjects
{
    /// <summary>
    /// Defines the position and orientations of spawned avatards.
    /// - means the position of the avatar is within the spawnpoint
    /// </summary>
    public class ManualSpanPoint : ISpawnPoint
    {
        private Vector3 _position;

        private Quaternion _rotation;

        public ManualSpanPoint(Vector3 position, Quaternion rotation)
        {
            _position = position;
            _rotation = rotation;
        }

        /// <summary>
        /// Parses {postion, rotation} from xml element.
        /// </summary>
        /// <param name="positionNode">XML-Node to parse.</param>
        public ManualSpanPoint(XmlElement positionNode)
        {
            Parse(positionNode.GetAttribute("position"), positionNode.GetAttribute("rotation"));
        }

        public ManualSpanPoint(string position, string rotation)
        {
            Parse(position, rotation);
        }

        protected void Parse(string position, string rotation)
        {
            // Expects space-separated floats, "x y z" here and "x y z w" below; fewer parts throw,
            // and float.Parse uses the invariant culture.
            string[] components = position.Split(' ');
            _position = new Vector3();
            _position.x = float.Parse(components[0], CultureInfo.InvariantCulture);
            _position.y = float.Parse(components[1], CultureInfo.InvariantCulture);
            _position.z = float.Parse(components[2], CultureInfo.InvariantCulture);

            components = rotation.Split(' ');
            // Components are assigned as written without normalizing.
            _rotation = new Quaternion();
            _rotation.x = float.Parse(components[0], CultureInfo.InvariantCulture);
            _rotation.y = float.Parse(components[1], CultureInfo.InvariantCulture);
            _rotation.z = float.Parse(components[2], CultureInfo.InvariantCulture);
            _rotation.w = float.Parse(components[3], CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Spawn position
        /// </summary>
        public Vector3 Position
        {
            get { return _position; }
        }

        /// <summary>
        /// Sapwn rotation (orientation / look direction)
        /// </summary>
        public Quaternion Rotation
        {
            get { return _rotation; }
        }

        /// <summary>
        /// Spawn Target
        /// </summary>
        public Vector3? Target
        {
            // Manual spawn points never give a look-at target.
            get { return null; }
        }
    }
}
