/*
 * Turns Unix second counts into UTC or local DateTime values and back. The local overloads build
 * the UTC time first and then convert it, so every conversion counts from the one UTC epoch.
 */
using System;

namespace TemptaleApp.Helpers
{
	/// <summary>
	/// Conversions of the loggers' Unix times (whole seconds since 1 January 1970 UTC).
	/// </summary>
	public static class TimeUtilities
	{
		static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public static DateTime SecondsToDateTimeUtc(uint seconds)
		{
			return Epoch.AddSeconds(seconds);
		}

		public static DateTime SecondsToDateTimeUtc(ulong seconds)
		{
			return Epoch.AddSeconds(seconds);
		}

		public static DateTime SecondsToDateTimeLocal(uint seconds)
		{
			return SecondsToDateTimeUtc(seconds).ToLocalTime();
		}

		public static DateTime SecondsToDateTimeLocal(ulong seconds)
		{
			return SecondsToDateTimeUtc(seconds).ToLocalTime();
		}

		public static uint DateTimeToSeconds(DateTime dateTime)
		{
			// The cast drops fractional seconds: 00:01:30.7 UTC on 1 January 1970 gives 90.
			return (uint)(dateTime.ToUniversalTime() - Epoch).TotalSeconds;
		}
	}
}
