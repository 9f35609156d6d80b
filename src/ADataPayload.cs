using System;
using System.Collections.Generic;
using System.Linq;

namespace IxveFen
{
    /// <summary>
    /// The message text of this exception is meant to be shown to the user as it stands.
    /// </summary>
    class ADataPayloadDisplayableException : Exception {
        // Used to report errors back to the user on the payload.
        internal ADataPayloadDisplayableException (string message) : base (message) {
            // empty.
        }
    }

    // This class holds information that was parsed from a data payload device.  It's organized
    // into logged events.
    //
    // This used to be called entry and is very confusing.  Now there are "payloads" that produce "entries" that are added to the payload.
    //
    // One entry is one logged event from the device.  Events include such things as shocks, temperature readings, logging start, i.e.,
    // all things that the device offers as monitor-able events.
    class ADataPayload
    {
        // special temperature value marking an event that has no temperature.
        const sbyte kNoTemperature8bit = -128;

        /// <summary>
        /// One logged event from the device data payload
        /// </summary>
        internal class AEntry
        {
            internal AEntry ()
            {
                // A plain temperature reading never sets EventId, so it keeps the enum's default
                // value.
                TempDegC = kNoTemperature8bit;  // some events have no logged temperature, e.g., impacts.  Init to avoid special logic throughout this file.
            }

            internal string         Desc { get; set; }
            /// <summary>
            /// Milliseconds relative to this payload's MissionStartDateTimeUtc; after
            /// AssimilatePayload, entries from the other payload are rebased to this one's start.
            /// </summary>
            internal long           OffsetMillisecs { get; set; }
            internal float       XPeakG { get; set; }
            internal float       YPeakG { get; set; }
            internal float       ZPeakG { get; set; }
            internal uint            ImpactDurationMs { get; set; }
            internal EventId        EventId { get; set; }

            // manufactured for display & report generation simplicity; can't store the vectorG because it doesn't fit in the 12-bytes
            internal float VectorG {
                get {
                    return (float)Math.Sqrt(XPeakG * XPeakG + YPeakG * YPeakG + ZPeakG * ZPeakG);
                }
            }

            // special value of kNoTemperature has no temperature
            internal sbyte              TempDegC { get; set; }

            // Allows generic code to determine if this event has a temperature value or not.
            internal bool HasTemperature() {
                return TempDegC != kNoTemperature8bit;
            }

            // Returns the temperature in the current display units with a degree symbol and the appropriate C/F indicator.
            // used for reporting to the final excel workbook
            internal string TempAsStrWithUnits {
                get {
                    if (HasTemperature()) {
                        return ADevice.DegCToDisplayUnits(TempDegC).ToString("0.0") + " °" + (Properties.Settings.Default.IsCelsius ? "C" : "F");
                    } else {
                        return ("");
                    }
                }
            }

            // Returns the temperature in the current display units, across Celsius & Fahrenheit but does not show degree symbols
            // or any indicator about C/F.
            // Intended for use inside graphs where the units are only shown ONCE, in the graph's title.
            internal string TempAsStrWithImplicitUnits {
                get {
                    if (HasTemperature()) {
                        return ADevice.DegCToDisplayUnits(TempDegC).ToString("0.0");
                    } else {
                        return ("");
                    }
                }
            }
        };

        // List of logged events in some random order.
        List<AEntry> fEntries = new List<AEntry>();
        bool fCurrentSerialNumAllowsTemperature;
        
        // mission params in effect when this payload was created.  If a device gets reset
        // during mission flight, then multiple configurations exist and the "appending" code
        // (see "assimilatePayload" etc) must take this into account when aligning the time axes
        // among different configurations.
        AMissionParams fMissionParams;

        // Instrumentation to allow the final excel report to show exactly what serial numbers were observed in each fetch
        internal List<string> SeenSerialNums = new List<string>();

        // Instrumentation to allow the final excel report to show exactly what firmware versions were observed in each fetch.
        internal string DeviceFirmware { set; get; } = "";

        // Enumerates the events, inserting the scheduled mission start and end markers among them.
        internal IEnumerable<AEntry> Items()
        {
            // The markers are placed on the assumption that fEntries is ordered by offset; on an
            // unordered list a marker comes out before the first later event it meets.
            bool addedStart = false, addedEnd = false, anyEntries = false;

            // The markers are made only when events exist; with no entries, the loop body never
            // runs and nothing is yielded.
            AEntry startEntry = fEntries.Count != 0 ?
                new AEntry { OffsetMillisecs = 0, EventId = EventId.MissionScheduledStart, Desc = "" }
                : null;

            // The end marker's offset is the scheduled mission length, for example a 2-day mission
            // puts it at 172,800,000 ms.
            AEntry endEntry = fEntries.Count != 0 ?
                new AEntry { OffsetMillisecs = (long)fMissionParams.MissionEndDateTimeUtc.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds, EventId = EventId.MissionScheduledEnd, Desc = "" }
                : null;

            foreach (AEntry entry in fEntries.AsReadOnly())
            {
                anyEntries = true;

                // Strictly greater, so an event at exactly offset 0 is yielded before the start
                // marker.
                if (!addedStart && entry.OffsetMillisecs > startEntry.OffsetMillisecs)
                {
                    yield return startEntry;
                    addedStart = true;
                }

                if (!addedEnd && entry.OffsetMillisecs > endEntry.OffsetMillisecs)
                {
                    yield return endEntry;
                    addedEnd = true;
                }

                yield return entry;
            }

            // The start or end marker only gets added above when some event lies after it.
            // Any marker not added yet comes after all the events.
            if (!anyEntries)
            {
                yield break;
            }

            if (!addedStart)
            {
                yield return startEntry;
            }

            if (!addedEnd)
            {
                yield return endEntry;
            }
        }
        internal void EventHardFormat (DateTime utcTimeStamp, bool didShocksOccurBeforeFormat) {
        }
        internal void EventSoftFormat (DateTime utcTimeStamp, bool didShocksOccurBeforeFormat) {
        }
        internal void EventMessage (DateTime utcTimeStamp, string message) {
        }
        internal void EventStarted(DateTime utcTimeStamp, string startReason)
        {
            // This data entry logs what caused the unit to start recording.  But, if you display this to the user as raw data points
            // you confuse people: there appears to be a bunch of impact events logged even though no impacts were observed.  So, display
            // the start reason only when  DEBUG & TEST instrumentation has been explicitly requested.
            if (AAppInfo.GetDebugFlagShowMissionStarts()) {
                // The offset is truncated toward zero on the cast to long, so parts of a
                // millisecond are dropped, and times before the mission start give negative
                // offsets.
                fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = kNoTemperature8bit, EventId = EventId.StartRecording, Desc = startReason });
            }
        }

        internal void EventShock (DateTime utcTimeStamp, float xPeakG, float yPeakG, float zPeakG, uint impactDurationMs, string note) {
            fEntries.Add( new AEntry { EventId = EventId.Shock, OffsetMillisecs = (long) (utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = kNoTemperature8bit, XPeakG = xPeakG, YPeakG = yPeakG, ZPeakG = zPeakG, ImpactDurationMs = impactDurationMs, Desc = note });
        }
        internal void EventExceedMinTemp (DateTime utcTimeStamp, sbyte degC) {
            if (fCurrentSerialNumAllowsTemperature)
            {
                fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = degC, XPeakG = 0.0f, YPeakG = 0.0f, ZPeakG = 0.0f, EventId = EventId.MinTempExceeded });
            }
        }
        internal void EventTemperature (DateTime utcTimeStamp, sbyte degC) {
            // don't log non-temperature events.
            if (fCurrentSerialNumAllowsTemperature) {
                fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = degC, XPeakG = 0.0f, YPeakG = 0.0f, ZPeakG = 0.0f });
            }
        }
        internal void EventExceedMaxTemp (DateTime utcTimeStamp, sbyte degC) {
            if (fCurrentSerialNumAllowsTemperature)
            {
                fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = degC, XPeakG = 0.0f, YPeakG = 0.0f, ZPeakG = 0.0f, EventId = EventId.MaxTempExceeded });
            }
        }
        internal void SetSerialNum(byte[] serialNum)
        {
            bool[] capabilityFlags;
            uint hardwareSerial;
            byte datestamp;
            FactoryTool.AEncodeSerialNum.DecodeSerial(serialNum,
                out capabilityFlags,
                out hardwareSerial,
                out datestamp);


            // Feature flag 0 turns temperature logging on or off for every temperature event
            // received after this call, until the next serial number is set.
            fCurrentSerialNumAllowsTemperature = capabilityFlags[0];


            string serialNumStr = FactoryTool.AEncodeSerialNum.GetDisplayableSerialNum(serialNum);
            // DeviceFirmware is read here, so it must be set before SetSerialNum for the firmware
            // to show in the report string.
            string seenSerialNumStr = serialNumStr + " (" + FactoryTool.AEncodeSerialNum.GetDisplayableDate(datestamp) + String.Format("/{0})", DeviceFirmware);
            // The same serial, date and firmware combination is listed only once, however many
            // fetches report it.
            if (!SeenSerialNums.Contains(seenSerialNumStr))
            {
                SeenSerialNums.Add(seenSerialNumStr);
            }
        }
        internal void EventLowBattery (DateTime utcTimeStamp, ushort voltage) {
            fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = kNoTemperature8bit, EventId = EventId.LowBattery });
        }
        internal void EventTamperSwitch(DateTime utcTimeStamp, ushort voltage)
        {
            fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), TempDegC = kNoTemperature8bit, EventId = EventId.TamperSwitch });
        }
        internal void EventHeartbeat (DateTime utcTimeStamp) {
            fEntries.Add(new AEntry { OffsetMillisecs = (long)(utcTimeStamp.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds), EventId = EventId.Heartbeat });
        }
        /// <summary>
        /// Adding a copy of the last temperature at the last event's offset makes the temperature
        /// line reach the end of the chart. With no temperature events, nothing is added.
        /// </summary>
        internal void EndOfMission() {
            // insert last temperature reading at same time as last event to get to end of data display.
            for (int i = fEntries.Count - 1; i >= 0; i--) {
                if (fEntries[i].HasTemperature()) {
                    // This uses the offset of the last entry in the list, on the assumption that
                    // it is the latest event.
                    fEntries.Add(new AEntry { OffsetMillisecs = fEntries[fEntries.Count - 1].OffsetMillisecs, TempDegC = fEntries[i].TempDegC });
                    break;
                }
            }
        }

        internal void MissionParams (AMissionParams missionParams) {
            fMissionParams = missionParams;
        }

        internal DateTime GetUtcDateTime (long offsetMillisecs) {
            return fMissionParams.MissionStartDateTimeUtc.AddMilliseconds(offsetMillisecs);
        }

        internal DateTime GetLocalDateTime (long offsetMillisecs) {
            // The offset is added in UTC before converting, so a daylight-saving change inside the
            // mission applies to the entries after it.
            return fMissionParams.MissionStartDateTimeUtc.AddMilliseconds(offsetMillisecs).ToLocalTime();
        }

        /// <summary>
        /// gets the smallest date time for this mission.
        /// </summary>
        /// <returns></returns>
        internal DateTime GetLocalStartDateTime() {
            // Min and Max throw on an empty entry list, so these methods and GetDateRange need at
            // least one event.
            return GetLocalDateTime(fEntries.Min((entry) => entry.OffsetMillisecs));
        }

        /// <summary>
        /// gets the largest date time for this mission.
        /// </summary>
        /// <returns></returns>
        internal DateTime GetLocalEndDateTime() {
            return GetLocalDateTime(fEntries.Max((entry) => entry.OffsetMillisecs));
        }

        /// <summary>
        /// returns a date range in a string like 12/12/2014 - 1/8/2014. This is good for showing the
        /// mission's start / end dates.
        /// </summary>
        /// <returns></returns>
        internal string GetDateRange() {
            return GetLocalStartDateTime().ToShortDateString() + " - " + GetLocalEndDateTime().ToShortDateString();
        }

        internal bool EqualsMissionParams (ADataPayload payload) {
            return payload.fMissionParams.SameParams(fMissionParams);
        }

        // Move the payload in memory to the end of this payload.
        internal void AssimilatePayload (ADataPayload payload) {
            // The difference between the two mission starts shifts the other payload's offsets
            // onto this payload's time base. For example, a start 1 hour later adds 3,600,000 ms.
            long diffMs = (long)payload.GetMissionParams().MissionStartDateTimeUtc.Subtract(fMissionParams.MissionStartDateTimeUtc).TotalMilliseconds;
            foreach (AEntry entry in payload.fEntries) {
                // This changes the other payload's entry objects in place and then shares them, so
                // that payload's own offsets no longer match its own start.
                entry.OffsetMillisecs += diffMs;
                fEntries.Add(entry);
            }
        }

        internal AMissionParams GetMissionParams () {
            return fMissionParams;
        }
    }
}
