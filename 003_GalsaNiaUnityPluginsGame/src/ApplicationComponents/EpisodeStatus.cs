/*
 * Availability status values for an episode, with Unknown as the default.
 */
namespace GalsaNia.UnityPlugins.Game.ApplicationComponents
{
    public enum EpisodeStatus
    {
        Unknown,
        Available,
        Unavailable,
        Pending
    }
}
