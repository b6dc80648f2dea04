/*
 * Marks a minigame class with the string id it is known by, fixed at construction.
 */
using System;

namespace GalsaNia.UnityPlugins.Game.Minigames
{
    [AttributeUsage(AttributeTargets.Class)]
    public class MinigameAttribute : System.Attribute
    {
        public string MinigameId { get; private set; }

        public MinigameAttribute(string id)
        {
            MinigameId = id;
        }
    }
}
