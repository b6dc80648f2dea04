// Stand-in for ManagedSteam (a wrapper of the Steam client API), written for this project. No Steam
// client is reached: the user is not logged on, stats requests are refused and cloud storage is off,
// so the game keeps its achievements and savegames locally.
using System;
using ManagedSteam.CallbackStructures;

namespace ManagedSteam
{
    public sealed class Steam
    {
        private Steam()
        {
            User = new SteamUser();
            Stats = new SteamStats();
            Cloud = new SteamCloud();
        }

        public SteamUser User { get; private set; }
        public SteamStats Stats { get; private set; }
        public SteamCloud Cloud { get; private set; }

        public static Steam Initialize() { return new Steam(); }

        /// <summary>Delivers pending callbacks; nothing is ever pending without a client.</summary>
        public void Update() { }

        public void Shutdown() { }
    }

    public sealed class SteamUser
    {
        internal SteamUser() { }

        public bool IsLoggedOn() { return false; }

        /// <summary>The invalid id 0: nobody is logged on.</summary>
        public ulong GetSteamID() { return 0UL; }
    }

    /// <summary>Stats and achievements of a user who is not logged on: requests are refused at once,
    /// so no stats callback ever comes.</summary>
    public sealed class SteamStats
    {
        internal SteamStats() { }

        public event Action<UserStatsReceived> UserStatsReceived;
        public event Action<UserStatsStored> UserStatsStored;

        public bool RequestCurrentStats() { return false; }
        public bool StoreStats() { return false; }
        public bool SetAchievement(string name) { return false; }

        public bool GetAchievement(string name, out bool achieved)
        {
            achieved = false;
            return false;
        }
    }

    /// <summary>Remote storage that is off for the account and the application: it holds no files
    /// and takes none.</summary>
    public sealed class SteamCloud
    {
        internal SteamCloud() { }

        public bool IsEnabledForAccount() { return false; }
        public bool IsEnabledForApplication() { return false; }
        public int GetFileCount() { return 0; }

        public string GetFileNameAndSize(int index, out int size)
        {
            throw new ArgumentOutOfRangeException("index", "Cloud storage holds no files.");
        }

        public bool Exists(string filename) { return false; }
        public int GetSize(string filename) { return 0; }
        public int Read(string filename, byte[] data) { return 0; }
        public bool Write(string filename, byte[] data) { return false; }
    }
}
