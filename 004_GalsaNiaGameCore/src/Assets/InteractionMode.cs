using System;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// How the player interacts with an item. The game core names the modes NONE, EXAMINE,
    /// TAKE, USE, USED_BY, TALK, LEAVE, MOVE_TO (their lower-cased names are the strings of the
    /// data and scripts, e.g. "used_by"); the game plug-in names them None, Examine, ... Both
    /// names denote the same value. ToString always gives the core name, so a mode converts to
    /// its data string whichever name was used.
    /// </summary>
    public struct InteractionMode : IEquatable<InteractionMode>
    {
        private static readonly string[] names = new string[]
        {
            "NONE", "EXAMINE", "TAKE", "USE", "USED_BY", "TALK", "LEAVE", "MOVE_TO", "REPLAY", "NO_INTERACTION"
        };

        private readonly int value;

        private InteractionMode(int value)
        {
            this.value = value;
        }

        public static readonly InteractionMode NONE = new InteractionMode(0);
        public static readonly InteractionMode EXAMINE = new InteractionMode(1);
        public static readonly InteractionMode TAKE = new InteractionMode(2);
        public static readonly InteractionMode USE = new InteractionMode(3);
        public static readonly InteractionMode USED_BY = new InteractionMode(4);
        public static readonly InteractionMode TALK = new InteractionMode(5);
        public static readonly InteractionMode LEAVE = new InteractionMode(6);
        public static readonly InteractionMode MOVE_TO = new InteractionMode(7);

        public static readonly InteractionMode None = NONE;
        public static readonly InteractionMode Examine = EXAMINE;
        public static readonly InteractionMode Take = TAKE;
        public static readonly InteractionMode Use = USE;
        public static readonly InteractionMode UsedBy = USED_BY;
        public static readonly InteractionMode Talk = TALK;
        public static readonly InteractionMode Leave = LEAVE;
        public static readonly InteractionMode Replay = new InteractionMode(8);
        public static readonly InteractionMode NoInteraction = new InteractionMode(9);

        public bool Equals(InteractionMode other)
        {
            return value == other.value;
        }

        public override bool Equals(object obj)
        {
            return obj is InteractionMode && Equals((InteractionMode)obj);
        }

        public override int GetHashCode()
        {
            return value;
        }

        public override string ToString()
        {
            return names[value];
        }

        public static bool operator ==(InteractionMode a, InteractionMode b)
        {
            return a.value == b.value;
        }

        public static bool operator !=(InteractionMode a, InteractionMode b)
        {
            return a.value != b.value;
        }
    }
}
