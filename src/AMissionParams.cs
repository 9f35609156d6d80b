/*
 * Holds the time window and the impact and temperature thresholds of one mission, and tells
 * whether two such sets match field by field.
 */
using System;

namespace IxveFen
{
    class AMissionParams
    {
        internal DateTime MissionStartDateTimeUtc;
        internal DateTime MissionEndDateTimeUtc;
        internal int XImpactForLogging;
        internal int YImpactForLogging;
        internal int ZImpactForLogging;
        internal int XImpactForAlarm = 0;
        internal int YImpactForAlarm = 0;
        internal int ZImpactForAlarm = 0;
        internal int MinTempForAlarm;
        internal int MaxTempForAlarm;
        internal int DeltaTempForLogging;
        

        /// <summary>
        /// Compares all eleven fields with Equals. DateTime.Equals compares ticks only, so the same
        /// clock value with a different Kind counts as equal. A null argument throws
        /// NullReferenceException.
        /// </summary>
        internal bool SameParams(AMissionParams otherParams)
        {
            return MissionStartDateTimeUtc.Equals(otherParams.MissionStartDateTimeUtc) &&
                    MissionEndDateTimeUtc.Equals(otherParams.MissionEndDateTimeUtc) &&
                     XImpactForLogging.Equals(otherParams.XImpactForLogging) &&
                    YImpactForLogging.Equals(otherParams.YImpactForLogging) &&
                    ZImpactForLogging.Equals(otherParams.ZImpactForLogging) &&
                    XImpactForAlarm.Equals(otherParams.XImpactForAlarm) &&
                    YImpactForAlarm.Equals(otherParams.YImpactForAlarm) &&
                    ZImpactForAlarm.Equals(otherParams.ZImpactForAlarm) &&
                    MinTempForAlarm.Equals(otherParams.MinTempForAlarm) &&
                    MaxTempForAlarm.Equals(otherParams.MaxTempForAlarm) &&
                    DeltaTempForLogging.Equals(otherParams.DeltaTempForLogging);
                    }
    }
}
