/*
 * Checks what MainWindow shows after loading a mission: the summary panel and the mission
 * parameters, in degrees Celsius. It then checks that an empty file or a stream with no mission
 * still leaves exactly one empty mission, and that the payload-change listeners are told so.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxveFen.Tests {
  public class LoadingTests {
    [Fact]
    public void SummaryShowsTheLoadedMission() {
      using (var window = new MainWindow(MissionFile.OneMission(), isCelsius: true)) {
        Assert.True(window.Get<Panel>("fMissionSummaryPanel").Visible);
        Assert.Equal("03/02/2026 08:00", window.Text("fStartDateLabel"));
        Assert.Equal("03/02/2026 13:00", window.Text("fEndDateLabel"));
        // 08:00 to 13:00 gives the duration "5.0 hours", with one decimal.
        Assert.Equal("5.0 hours", window.Text("fDurationLabel"));
        Assert.Equal("25.0 °C", window.Text("fTempMaxLabel"));
        Assert.Equal("10.0 °C", window.Text("fTempMinLabel"));
        Assert.Equal("1.5 g", window.Text("fImpactXLabel"));
        // The summary shows the magnitude of each axis, so the recorded -2.5 g on Y reads 2.5 g.
        Assert.Equal("2.5 g", window.Text("fImpactYLabel"));
        Assert.Equal("0.5 g", window.Text("fImpactZLabel"));
        Assert.Equal("Yes", window.Text("fLowBatteryLabel"));
        Assert.Equal("Yes", window.Text("fTamperSwitchLabel"));
        Assert.Equal("RQVFQKK-DGS3L23-844XN8Z (Mar 2016/1.1)", window.Text("fDeviceSnLabel"));

        Assert.Equal("03/02/2026 08:00", window.Text("fMissionParamsSchedStart"));
        // The scheduled end comes from the programmed parameters and differs from the last record
        // at 13:00 shown in fEndDateLabel.
        Assert.Equal("03/04/2026 08:00", window.Text("fMissionParamsSchedEnd"));
        Assert.Equal("-5.0 °C", window.Text("fMissionParamsTempMinAlarm"));
        Assert.Equal("40.0 °C", window.Text("fMissionParamsTempMaxAlarm"));
        Assert.Equal("3.0 °C", window.Text("fMissionParamsTempChangeLog"));
        Assert.Equal("2.0 g", window.Text("fMissionParamsImpactXLog"));
        Assert.Equal("4.0 g", window.Text("fMissionParamsImpactZLog"));
        Assert.Equal("5.0 g", window.Text("fMissionParamsImpactXAlarm"));
        Assert.Equal("7.0 g", window.Text("fMissionParamsImpactZAlarm"));
      }
    }

    [Fact]
    public void OpenFileGoesBackToTheStartWindowAndAnEmptyFileLeavesNoPayload() {
      using (var window = new MainWindow(MissionFile.OneMission())) {
        // PendingFile answers the open-file dialog with an empty mission file saved to disk.
        window.Pilot.PendingFile = new MissionFile().Save();
        window.Click("fOpenFileBtn");
        Assert.True(window.Form.Visible);
        Assert.True(window.Get<Label>("fNoPayloadLabel").Visible);
        Assert.False(window.Get<Panel>("fMissionSummaryPanel").Visible);
        // Even an empty file leaves one mission, with fNoPayloadLabel shown and the summary
        // hidden.
        Assert.Equal(1, window.Device.MissionCount);
      }
    }

    [Fact]
    public void StreamsWithoutAMissionLeaveOneEmptyMissionForTheListeners() {
      var device = new ADevice();
      int itemsSeen = -1;
      device.DataPayloadChange += (sender, e) => itemsSeen = device.DataPayload.Items().Count();
      // The first 30 bytes cut the mission's start record short.
      byte[] truncatedStart = MissionFile.OneMission().Bytes.Take(30).ToArray();
      foreach (byte[] input in new[] { new byte[0], truncatedStart, System.Text.Encoding.ASCII.GetBytes("not a mission") }) {
        // Resetting to -1 before each load proves that DataPayloadChange fired again and reported
        // zero items.
        itemsSeen = -1;
        device.LoadFromStream(new MemoryStream(input));
        Assert.Equal(0, itemsSeen);
        Assert.Equal(1, device.MissionCount);
      }
    }
  }
}
