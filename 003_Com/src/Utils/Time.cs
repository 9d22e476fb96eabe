using System;

namespace Utils
{
    public static class Time
    {
        /// <summary>
        /// The server time in milliseconds since 1970-01-01 UTC, the unit the server stamps goods
        /// with.
        /// </summary>
        public static long GetTime()
        {
            return (long)(ServerTimerTool.ServerTime.ToUniversalTime() - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalMilliseconds;
        }
    }
}
