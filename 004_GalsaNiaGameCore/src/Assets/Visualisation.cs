using System;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Base class for all characters, locations and items.
    /// </summary>
    public abstract class Visualisation
    {
        public abstract bool UsesAsset(Asset a);
        public abstract void ReplaceId(string oldId, string newId);

        /// <summary>
        /// Id of the visualisation
        /// </summary>
        private String id;

        /// <summary>
        /// Id of the visualisation
        /// </summary>
        public String Id
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public Visualisation()
        {
            // Each new visualisation starts with the id "default" until it is set.
            id = "default";
        }

        public override string ToString()
        {
            return id;
        }
    }
}
