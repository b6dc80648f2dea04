/*
 * Bit flags for operations that can be blocked; the powers of two combine, e.g. Sequence | Gui =
 * 10.
 */
using System;

namespace GalsaNia.UnityPlugins.Game
{
    [System.FlagsAttribute]
    public enum BlockOperations
    {
        None = 0,
        SceneChange = 1,
        Sequence = 2,
        DialogSystem = 4,
        Gui = 8
    }
}
