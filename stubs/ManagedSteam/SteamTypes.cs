// Stand-in for ManagedSteam's SteamTypes and CallbackStructures (result codes and the stats
// callbacks' data), written for this project.
using ManagedSteam.SteamTypes;

namespace ManagedSteam.SteamTypes
{
    public enum Result
    {
        OK = 1,
        Fail = 2,
        NoConnection = 3,
        InvalidParam = 8,
        Busy = 10,
        AccessDenied = 15,
        Timeout = 16,
        NotLoggedOn = 21
    }
}

namespace ManagedSteam.CallbackStructures
{
    public struct UserStatsReceived
    {
        public ulong GameID { get; internal set; }
        public Result Result { get; internal set; }
    }

    public struct UserStatsStored
    {
        public ulong GameID { get; internal set; }
        public Result Result { get; internal set; }
    }
}
