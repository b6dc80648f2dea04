using GalsaNia.Game.Core.Game;

namespace GalsaNia.Game.Core.Assets
{
    public class Minigame : Asset
    {
        /// <summary>
        /// Events through which the rating mechanism is transparent for the logic
        /// You can add up to 10 events that can be set in a script
        /// When the event is raised, a rating object is created containint all
        /// values handed over by the event which can be accessed in the script, too.
        /// </summary>
        private string[] events;

        private Visualisation vis2D;

        /// <summary>
        /// Events through which the rating mechanism is transparent for the logic
        /// You can add up to 10 events that can be set in a script
        /// When the event is raised, a rating object is created containint all
        /// values handed over by the event which can be accessed in the script, too.
        /// </summary>
        public string[] Events
        {
            get { return events; }
            set { events = value; }
        }

        /// <summary>
        /// Count of events
        /// Needed for property manager to automatically generate create properties methods
        /// </summary>
        public int EventCount
        {
            // Returns 0 if Events has never been assigned, since the array is not created by the
            // constructor.
            get { return events == null ? 0 : events.Length; }
        }

        public Visualisation Background
        {
            get { return vis2D; }
            set
            {
                vis2D = value;
                // Change events fire only while the minigame belongs to a pool.
                if (Pool != null)
                    Pool.FireAssetChanged(this);
            }
        }

        /// <summary>
        /// Constructs a new minigame
        /// </summary>
        public Minigame()
        {

        } // constructor

        public override bool UsesAsset(Asset a)
        {
            // When no background has been set, only the base usage is considered.
            return (vis2D != null && vis2D.UsesAsset(a)) || base.UsesAsset(a);
        }// UsesAsset()
    }
}
