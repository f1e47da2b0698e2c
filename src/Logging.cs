/*
 * Thin wrapper that writes a message to Trace listeners, with the level name as its category.
 */
using System.Diagnostics;

namespace Box.Utilities
{
    public static class Logging
    {
        public enum LogLevel
        {
            DEBUG
        }

        public static void Log(string message, LogLevel level)
        {
            Trace.WriteLine(message, level.ToString());
        }
    }
}
