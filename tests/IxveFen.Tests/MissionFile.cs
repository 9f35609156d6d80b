using System;
using System.Collections.Generic;
using System.IO;
using FactoryTool;

namespace IxveFen.Tests {
  /// <summary>
  /// Builds a mission file record by record, in the layout the logger writes: an event byte, a
  /// length byte and that many bytes, little-endian, dates in BCD, offsets in ms from the last start.
  /// </summary>
  class MissionFile {
    internal static readonly DateTime kStartUtc = new DateTime(2026, 3, 2, 8, 0, 0, DateTimeKind.Utc);
    readonly List<byte> fBytes = new List<byte>();

    internal MissionFile Start(DateTime nominalStartUtc, byte firmware = 0x11, bool keepsTemperatures = true, sbyte temperature = 20, DateTime? referenceUtc = null, int days = 2) {
      var body = new List<byte>();
      body.AddRange(Date(nominalStartUtc));
      body.AddRange(new byte[] { 2, 3, 4, 5, 6, 7 });                     // X, Y, Z log and alarm thresholds in g
      body.AddRange(new byte[] { unchecked((byte)-5), 40, 3, firmware });  // min, max, delta temperature, firmware
      body.Add((byte)'B');
      body.AddRange(BitConverter.GetBytes(1234u));
      body.Add(unchecked((byte)temperature));
      body.AddRange(BitConverter.GetBytes((ushort)3000));
      body.AddRange(Date(referenceUtc ?? nominalStartUtc));
      body.AddRange(Date(nominalStartUtc.AddDays(days)));
      body.Add((byte)MissionStartReason.ResetButton);
      var flags = new bool[24];
      flags[0] = keepsTemperatures;
      body.AddRange(AEncodeSerialNum.EncodeSerial(flags, 26, 777u));
      return Record(DeviceEvent.Start, body.ToArray());
    }

    internal MissionFile Temperature(DeviceEvent devEvent, long offsetMs, sbyte degC) {
      var body = new List<byte> { unchecked((byte)degC) };
      body.AddRange(BitConverter.GetBytes(offsetMs));
      return Record(devEvent, body.ToArray());
    }

    /// <summary>Peaks in 1/100 g; a duration makes the long record of firmware 0x12.</summary>
    internal MissionFile Impact(long offsetMs, short xPeak, short yPeak, short zPeak, uint? durationMs = null) {
      var body = new List<byte>();
      foreach (short peak in new[] { xPeak, yPeak, zPeak }) body.AddRange(BitConverter.GetBytes(peak));
      body.AddRange(BitConverter.GetBytes(offsetMs));
      if (durationMs != null) {
        body.AddRange(new byte[12]);
        body.AddRange(BitConverter.GetBytes(durationMs.Value));
      }
      return Record(DeviceEvent.ShockExceeded, body.ToArray());
    }

    /// <summary>A BatteryLow, TamperSwitch or Usb record: a voltage and the offset.</summary>
    internal MissionFile Event(DeviceEvent devEvent, long offsetMs) {
      var body = new List<byte>(BitConverter.GetBytes((ushort)2900));
      body.AddRange(BitConverter.GetBytes(offsetMs));
      return Record(devEvent, body.ToArray());
    }

    internal MissionFile Record(DeviceEvent devEvent, byte[] body) {
      fBytes.Add((byte)devEvent);
      fBytes.Add((byte)body.Length);
      fBytes.AddRange(body);
      return this;
    }

    internal byte[] Bytes { get { return fBytes.ToArray(); } }

    internal static IEnumerable<byte> Date(DateTime date) {
      foreach (int field in new[] { date.Second, date.Minute, date.Hour, date.Day, date.Month, date.Year - 2000 })
        yield return (byte)((field / 10 << 4) | field % 10);
    }

    /// <summary>
    /// One mission from 2026-03-02 08:00 UTC: 20 C at the start, 25 C after an hour, an impact of
    /// 1.5, -2.5, 0.5 g at 2 h, 10 C at 3 h, a low battery at 4 h and the tamper switch at 5 h.
    /// </summary>
    internal static MissionFile OneMission() {
      return new MissionFile().Start(kStartUtc)
        .Temperature(DeviceEvent.DeltaTemp, 3600000, 25)
        .Impact(7200000, 150, -250, 50)
        .Temperature(DeviceEvent.DeltaTemp, 10800000, 10)
        .Event(DeviceEvent.BatteryLow, 14400000)
        .Event(DeviceEvent.TamperSwitch, 18000000);
    }

    /// <summary>Writes mission.dat into a folder of its own, which then stands in for the logger's drive.</summary>
    internal string Save() {
      string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
      Directory.CreateDirectory(folder);
      string path = Path.Combine(folder, "mission.dat");
      File.WriteAllBytes(path, Bytes);
      return path;
    }
  }
}
