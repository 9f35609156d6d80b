/*
 * Builds a display label for a DateTime's time zone: "UTC" for UTC values, and for local values
 * the current zone's daylight or standard name plus its offset truncated to whole hours, e.g.
 * "UTC-5" or "UTC+0"; Unspecified values throw.
 */
using System;

namespace IxveFen {
    static class AExtensions {
        internal static string TimeZoneName(this DateTime dateTime) {
            switch (dateTime.Kind) {
                case DateTimeKind.Utc:
                    return "UTC";
                case DateTimeKind.Local:
                    TimeZone zone = TimeZone.CurrentTimeZone;
                    int utcOffsetHours = (int)zone.GetUtcOffset(dateTime).TotalHours;
                    string utcOffsetString = string.Format("UTC{0}{1}", utcOffsetHours < 0 ? "" : "+", utcOffsetHours);
                    return string.Format("{0} ({1})", zone.IsDaylightSavingTime(dateTime) ? zone.DaylightName : zone.StandardName, utcOffsetString);
                default:
                    throw new Exception("Unrecognized time zone");
            }
        }
    }
}
