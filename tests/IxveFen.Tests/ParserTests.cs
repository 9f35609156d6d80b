using System;
using System.IO;
using System.Linq;
using Xunit;

namespace IxveFen.Tests {
  public class ParserTests {
    static ADevice Load(MissionFile file, params string[] messages) {
      return Load(file.Bytes, messages);
    }

    /// <summary>Loads the bytes and checks the message boxes that come up on the way.</summary>
    static ADevice Load(byte[] bytes, params string[] messages) {
      var device = new ADevice();
      using (var pilot = new Pilot()) {
        device.LoadFromStream(new MemoryStream(bytes));
        Assert.Equal(messages, pilot.Messages);
      }
      return device;
    }

    static ADataPayload.AEntry[] Impacts(ADevice device) {
      return device.DataPayload.Items().Where(entry => entry.EventId == EventId.Shock).ToArray();
    }

    [Fact]
    public void FirmwareDecidesTheImpactLayoutAndOldFirmwareIsRefused() {
      foreach (byte firmware in new byte[] { 0x12, 0x13 }) {
        var longImpact = Impacts(Load(new MissionFile().Start(MissionFile.kStartUtc, firmware: firmware).Impact(1000, 300, 0, 0, durationMs: 250))).Single();
        Assert.Equal(3.0f, longImpact.XPeakG);
        Assert.Equal(250u, longImpact.ImpactDurationMs);
      }

      // Firmware 0x11 reads the short layout and skips the rest of the record.
      var shortImpact = Impacts(Load(new MissionFile().Start(MissionFile.kStartUtc, firmware: 0x11).Impact(1000, 300, 0, 0, durationMs: 250).Impact(2000, 100, 0, 0))).ToArray();
      Assert.Equal(new[] { 3.0f, 1.0f }, shortImpact.Select(entry => entry.XPeakG));
      Assert.Equal(0u, shortImpact[0].ImpactDurationMs);

      var refused = Load(new MissionFile().Start(MissionFile.kStartUtc, firmware: 0x10).Impact(1000, 300, 0, 0), ALocal.kThisIsTheIncorrectSoftwareVersion + " (fw: 0x10)");
      Assert.Equal(1, refused.MissionCount);
      Assert.Empty(refused.DataPayload.Items());
    }

    [Fact]
    public void DamagedInputKeepsWhatCameBeforeAndImpossibleDatesFallBack() {
      int entries = Load(MissionFile.OneMission().Bytes).DataPayload.Items().Count();
      // A record that the end of the file cuts off ends the reading without a word.
      byte[] cutShort = MissionFile.OneMission().Bytes.Concat(new byte[] { (byte)DeviceEvent.ShockExceeded, 14, 1, 2 }).ToArray();
      Assert.Equal(entries, Load(cutShort).DataPayload.Items().Count());
      // A whole record too short for its fields keeps the missions before it, with a warning.
      byte[] damaged = MissionFile.OneMission().Bytes.Concat(new byte[] { (byte)DeviceEvent.ShockExceeded, 3, 1, 2, 3 }).ToArray();
      var partial = Load(damaged, ALocal.kAnErrorOccurredReadingTheMissionDataFileOnlyPartialResultsAreAvailable);
      Assert.Equal(1, partial.MissionCount);
      Assert.Equal(entries, partial.DataPayload.Items().Count());
      // When the first record is already too short, nothing can be read.
      using (var pilot = new Pilot()) {
        var device = new ADevice();
        pilot.PendingFile = new MissionFile().Record(DeviceEvent.Start, new byte[] { 1, 2, 3 }).Save();
        Assert.True(device.ShowOpenFileDialog(null));
        Assert.Equal(new[] { ALocal.kUnableToReadMissionDataFile }, pilot.Messages);
        Assert.Empty(device.DataPayload.Items());

        // A file that cannot be opened leaves none of the last file's missions behind.
        device.LoadFromStream(new MemoryStream(MissionFile.OneMission().Bytes));
        string path = pilot.PendingFile = MissionFile.OneMission().Save();
        using (File.Open(path, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) {
          Assert.True(device.ShowOpenFileDialog(null));
        }
        Assert.Equal(ALocal.kUnableToReadMissionDataFile + " (" + path + ")", pilot.Messages.Last());
        Assert.Equal(1, device.MissionCount);
        Assert.Empty(device.DataPayload.Items());
      }

      // Month 0 in the nominal start and hour 25 in the reference start: both become 2000-01-01.
      byte[] noDates = new MissionFile().Start(MissionFile.kStartUtc).Bytes;
      noDates[2 + 4] = 0x00;
      noDates[2 + 24 + 2] = 0x25;
      var payload = Load(noDates).DataPayload;
      Assert.Equal(new DateTime(2000, 1, 1), payload.GetMissionParams().MissionStartDateTimeUtc);
      Assert.Equal(0, payload.Items().First(entry => entry.HasTemperature()).OffsetMillisecs);
    }

    [Fact]
    public void SerialWithoutTemperatureFlagDropsTemperatures() {
      var device = Load(new MissionFile().Start(MissionFile.kStartUtc, keepsTemperatures: false)
        .Temperature(DeviceEvent.MaxTempExceeded, 1000, 45).Impact(2000, 300, 0, 0));
      Assert.DoesNotContain(device.DataPayload.Items(), entry => entry.HasTemperature());
      Assert.Single(Impacts(device));
    }
  }
}
