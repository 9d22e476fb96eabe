using System;

/// <summary>
/// The server's clock. CorrectTime takes the server time from the begin-game reply; ServerTime then
/// moves on from it with the engine's real-time clock (before the first correction it is the local time).
/// </summary>
public static class ServerTimerTool
{
	/// <summary>
	/// The server time at the last correction.
	/// </summary>
	public static DateTime serverStartTime = DateTime.Now;
	private static float localStartTime;

	public static DateTime ServerTime
	{
		get
		{
			return serverStartTime.AddSeconds(UnityEngine.Time.realtimeSinceStartup - localStartTime);
		}
	}

	/// <summary>
	/// Milliseconds since 1970-01-01 UTC, as the server sends them, to local time.
	/// </summary>
	public static DateTime Java2CSTime(long javaMillis)
	{
		return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(javaMillis).ToLocalTime();
	}

	public static void CorrectTime(long serverMillis)
	{
		serverStartTime = Java2CSTime(serverMillis);
		localStartTime = UnityEngine.Time.realtimeSinceStartup;
	}
}
