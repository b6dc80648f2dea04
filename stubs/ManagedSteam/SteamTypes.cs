// Stand-in for ManagedSteam's SteamTypes and CallbackStructures (result codes and the stats
// callbacks' data), written for this project.
using ManagedSteam.SteamTypes;

namespace ManagedSteam.SteamTypes
{
    public enum Result
    {
        OK = 1
    }
}

namespace ManagedSteam.CallbackStructures
{
    public struct UserStatsReceived
    {
        public Result Result { get; internal set; }
    }

    public struct UserStatsStored
    {
        public Result Result { get; internal set; }
    }
}
