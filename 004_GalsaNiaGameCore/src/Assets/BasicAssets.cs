using System;

namespace GalsaNia.Game.Core.Assets
{
    /// <summary>
    /// Creates from a string an (immutable) InteractionMode-Enum
    /// </summary>
    public class InteractionModeFatory
    {
        /// <summary>
        /// From a string, this method returns an InteractionMode value
        /// </summary>
        /// <param name="sim">The String that should be converted to an InteractionMode</param>
        /// <returns></returns>
        public static InteractionMode FromString(string sim)
        {
            // Unknown or null strings give NONE, since every comparison fails.
            InteractionMode im = InteractionMode.NONE;
            if (sim == "examine")
                im = InteractionMode.EXAMINE;
            else if (sim == "take")
                im = InteractionMode.TAKE;
            else if (sim == "use")
                im = InteractionMode.USE;
            else if (sim == "used_by")
                im = InteractionMode.USED_BY;
            else if (sim == "talk")
                im = InteractionMode.TALK;
            else if (sim == "leave")
                im = InteractionMode.LEAVE;
            else if (sim == "move_to")
                im = InteractionMode.MOVE_TO;

            return im;
        }

        /// <summary>
        /// This method gets all available interactions
        /// </summary>
        public static InteractionMode[] InteractionModes
        {
            get
            {
                // A new array is built on each call, so callers cannot change the shared list.
                return new InteractionMode[]
                    {
                        InteractionMode.NONE,
                        InteractionMode.EXAMINE,
                        InteractionMode.TAKE,
                        InteractionMode.USE,
                        InteractionMode.USED_BY,
                        InteractionMode.TALK,
                        InteractionMode.LEAVE,
                        InteractionMode.MOVE_TO
                    };
            }
        }

        /// <summary>
        /// Returns a string from an InteractionMode as lower_case_text
        /// </summary>
        /// <param name="im">The InteractionMode to be converted</param>
        /// <returns></returns>
        public static string ToString(InteractionMode im)
        {
            // Yields the enum name in lower case, e.g. USED_BY gives "used_by", which matches the
            // strings FromString accepts.
            return im.ToString().ToLower();
        }

    }

    /// <summary>
    /// Creates interaction flag values from their names
    /// </summary>
    public class InteractionFlagsFactory
    {
        /// <summary>
        /// creates a (immutable) int value from a string
        /// </summary>
        /// <param name="s">The string with a corresponding value</param>
        /// <returns></returns>
        public static int FromString(string s)
        {
            // Matching ignores case; unknown names give 0, meaning no flag. A null string throws
            // here.
            s = s.ToUpper();
            if (s == "IF_NO_INTERACTION")
                return InteractionFlags.IF_NO_INTERACTION;
            else if (s == "IF_NO_MOUSEOVER")
                return InteractionFlags.IF_NO_MOUSEOVER;
            else if (s == "IF_OFF")
                return InteractionFlags.IF_OFF;
            else
                return 0;
        }
    }

    /// <summary>
    /// Contains all flags, that tell us something about interactions
    /// </summary>
    public class InteractionFlags
    {
        /// <summary>
        /// Don't allow interaction through right/left-click
        /// </summary>
        public const int IF_NO_INTERACTION = 0x00010000;

        /// <summary>
        /// Dont't allow mouseover and set the cursor to the default
        /// </summary>
        public const int IF_NO_MOUSEOVER = 0x00020000;

        /// <summary>
        /// Don't respond to mouse-events at all and hide the object from pick tests
        /// </summary>
        public const int IF_OFF = IF_NO_MOUSEOVER | IF_NO_INTERACTION;

        /// <summary>
        /// Keep the object interactive but show no mouseover text for it
        /// </summary>
        public const int MouseoverTextHidden = 0x00040000;
    }
}
