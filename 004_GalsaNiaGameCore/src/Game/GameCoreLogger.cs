using System;

namespace GalsaNia.Game.Core.Game
{
    /// <summary>
    /// Log output of the game core. The host application sets Callback to route the messages;
    /// without one they go to the console.
    /// </summary>
    public static class GameCoreLogger
    {
        public enum CoreLogLevel
        {
            INFO,
            WARN,
            ERROR
        }

        public delegate void LogCallback(CoreLogLevel level, string msg);

        /// <summary>
        /// Receiver of all log messages
        /// </summary>
        public static LogCallback Callback;

        public static void Log(string msg)
        {
            Write(CoreLogLevel.INFO, msg);
        }

        public static void LogError(string msg)
        {
            Write(CoreLogLevel.ERROR, msg);
        }

        private static void Write(CoreLogLevel level, string msg)
        {
            LogCallback cb = Callback;
            if (cb != null)
                cb(level, msg);
            else if (level == CoreLogLevel.ERROR)
                Console.Error.WriteLine("[" + level + "] " + msg);
            else
                Console.WriteLine("[" + level + "] " + msg);
        }
    }
}
