/*
 * Declares the enumerations for mission commands, mission start reasons, device events and event
 * identifiers, each numbered implicitly from zero.
 */
namespace IxveFen
{
    internal enum MissionCommand
    {
        EndOfFile, SetMissionStartDateUtc, SetImpactLogThreshold, SetImpactAlarmThreshold, SetMinTemp,
        SetMaxTemp, SetLogDeltaTemp, SetMissionEndDateUtc
    }

    internal enum MissionStartReason { SystemRestart, ResetButton, BrownOutDetect, PowerOnReset, Watchdog }

    internal enum DeviceEvent
    {
        EndOfFile, FormatHard, DataDeleted, Message, Start, ShockExceeded, MinTempExceeded, MaxTempExceeded,
        DeltaTemp, BatteryLow, TamperSwitch, Init, Heartbeat, Usb,
        /// <summary>
        /// This alias shares Usb's value, 13, so it keeps equal to the last event only if updated.
        /// </summary>
        MaxKnownEventNumber = Usb // increment when adding new events
    }

    /// <summary>
    /// Names overlap DeviceEvent's, but the numbers differ: TamperSwitch is 3 here and 10 there.
    /// </summary>
    internal enum EventId
    {
        Unspecified, StartRecording, LowBattery, TamperSwitch, MinTempExceeded, MaxTempExceeded,
        MissionScheduledStart, MissionScheduledEnd, Shock, Heartbeat
    }
}
