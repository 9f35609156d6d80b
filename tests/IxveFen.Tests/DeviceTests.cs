/*
 * Drives the paths that talk to the device: the start window, ADevice reading a mission file, the
 * new-mission dialog, and the troubleshooting flag files. While a Pilot is alive, the messages
 * shown are collected in its Messages list, and its OnDialog callback fills in any dialog that
 * opens. Each test builds its own device or window. Results are read from the messages, from
 * DialogResult, from control visibility, and from the files written beside the mission file. The
 * retrieval test sets two private ADevice fields by reflection, so the search starts in the saved
 * file's folder without looking for the drive.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace IxveFen.Tests {
  public class DeviceTests {
    [Fact]
    public void ProgramDeviceWithoutALoggerSaysSoAndTheStartWindowStays() {
      using (var pilot = new Pilot())
      using (var splash = new ASplashForm(new ADevice())) {
        splash.Show();
        // Nothing is attached, so clicking fProgramDeviceBtn must report that and do nothing else.
        Pilot.Click(splash, "fProgramDeviceBtn");
        Assert.Equal(new[] { ALocal.kPleaseConnectADevice }, pilot.Messages);
        // DialogResult still None means the start window did not close, and fLabelWaiting stays
        // visible so the user can still connect a logger.
        Assert.Equal(DialogResult.None, splash.DialogResult);
        Assert.True(Pilot.Get<Label>(splash, "fLabelWaiting").Visible);
      }
    }

    [Fact]
    public void RetrievesTheMissionFromTheLoggersDrive() {
      string path = MissionFile.OneMission().Save();
      var device = new ADevice();
      // What FindDigiShockDrive keeps once it finds the drive labelled DIGI-SHOCK, here a folder.
      typeof(ADevice).GetField("fFoundDigiShock", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(device, true);
      // With fDefaultSearchPath pointing at the folder of the saved file, OpenFromDevice reads the
      // mission file from there.
      typeof(ADevice).GetField("fDefaultSearchPath", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(device, Path.GetDirectoryName(path));
      using (var pilot = new Pilot()) {
        // The success message carries the opened path in parentheses, and the payload holds the
        // same nine entries that the recorded-data table shows for OneMission.
        Assert.True(device.OpenFromDevice(null, true));
        Assert.Equal(new[] { ALocal.kSuccessfullyOpenedTheFile + " (" + path + ")" }, pilot.Messages);
        Assert.Equal(9, device.DataPayload.Items().Count());

        // With mission.dat gone, nothing of the last read is offered as partial results.
        File.Delete(path);
        // OpenFromDevice still returns true with the file gone. It leaves one mission with an
        // empty payload rather than the entries of the earlier read.
        Assert.True(device.OpenFromDevice(null, false));
        Assert.Equal(ALocal.kCannotFindTheFile + " (" + path + ")", pilot.Messages.Last());
        Assert.Equal(1, device.MissionCount);
        Assert.Empty(device.DataPayload.Items());
      }
    }

    [Fact]
    public void ProgramAMissionWritesMissionAndClockBesideTheMissionFile() {
      // isCelsius is true, so the limits typed below are written as degrees Celsius with no
      // conversion; 40 appears as the byte 40.
      using (var window = new MainWindow(MissionFile.OneMission(), isCelsius: true)) {
        var zones = ATimeZones.All().ToList();
        window.Pilot.OnDialog = form => {
          // Each entry is "control name:text" and is split on the colon, so fTempMin receives
          // "-5".
          foreach (var field in new[] { "fTempMin:-5", "fTempMax:40", "fTempDelta:3", "fAlarmImpactX:5", "fLogImpactX:2", "fAlarmImpactY:6", "fLogImpactY:3", "fAlarmImpactZ:7", "fLogImpactZ:4" })
            Pilot.Get<TextBox>(form, field.Split(':')[0]).Text = field.Split(':')[1];
          // 10:30 on 5 January in India (UTC+05:30) until noon on 7 January in Tokyo (UTC+09:00).
          Pilot.Get<ComboBox>(form, "fStartTimeZone").SelectedIndex = zones.FindIndex(zone => zone.UtcPlusHours == 530);
          Pilot.Get<ComboBox>(form, "fEndTimeZone").SelectedIndex = zones.FindIndex(zone => zone.Name.Contains("Tokyo"));
          Pilot.Get<DateTimePicker>(form, "fStartDate").Value = new DateTime(2027, 1, 5);
          Pilot.Get<DateTimePicker>(form, "fStartTime").Value = new DateTime(2027, 1, 5, 10, 30, 0);
          Pilot.Get<DateTimePicker>(form, "fEndDate").Value = new DateTime(2027, 1, 7);
          Pilot.Get<DateTimePicker>(form, "fEndTime").Value = new DateTime(2027, 1, 7, 12, 0, 0);
          Pilot.Click(form, "SaveAndProgramButton");
        };
        // Clicking fProgramMissionBtn opens the mission dialog, and the Pilot's OnDialog callback
        // above fills it in and presses SaveAndProgramButton.
        window.Click("fProgramMissionBtn");

        string folder = Path.GetDirectoryName(window.MissionPath);
        // Each command byte is followed by a count and that many value bytes. -5 is stored as its
        // two's-complement byte 0xFB, and the impact thresholds take three bytes in X, Y, Z order.
        // The times are converted to UTC first: 10:30 at UTC+05:30 is 05:00, and noon at UTC+09:00
        // is 03:00, which gives the hour bytes 0x05 and 0x03.
        Assert.Equal(new byte[] {
          (byte)MissionCommand.SetMinTemp, 1, 0xFB, (byte)MissionCommand.SetMaxTemp, 1, 40, (byte)MissionCommand.SetLogDeltaTemp, 1, 3,
          (byte)MissionCommand.SetImpactAlarmThreshold, 3, 5, 6, 7, (byte)MissionCommand.SetImpactLogThreshold, 3, 2, 3, 4,
          (byte)MissionCommand.SetMissionStartDateUtc, 6, 0x00, 0x00, 0x05, 0x05, 0x01, 0x27,
          (byte)MissionCommand.SetMissionEndDateUtc, 6, 0x00, 0x00, 0x03, 0x07, 0x01, 0x27, 0, 0
        }, File.ReadAllBytes(Path.Combine(folder, "MISSION.INI")));
        string clock = File.ReadAllText(Path.Combine(folder, "SETCLOCK.INI"));
        // SETCLOCK.INI holds exactly twelve digits followed by CRLF.
        Assert.Matches(new Regex("^[0-9]{12}\r\n$"), clock);
        var clockUtc = DateTime.ParseExact(clock.Trim(), "yyMMddHHmmss", null);
        // The clock, read as yyMMddHHmmss, must lie between 0 and 60 seconds before UtcNow, so it
        // is the UTC time of the save and not local time.
        Assert.InRange((DateTime.UtcNow - clockUtc).TotalSeconds, 0, 60);
        Assert.Contains(ALocal.kSuccessfullySavedMissionToDevice, window.Pilot.Messages);
      }
    }

    [Fact]
    public void MissionDialogKeepsAnEndNotAfterTheStartOpenWithItsWarning() {
      using (var dialog = new ANewMissionForm()) {
        dialog.Show();
        var moment = new DateTime(2027, 1, 5, 10, 30, 0);
        // Both zones are made equal, so only the four pickers decide whether the end comes after
        // the start.
        Pilot.Get<ComboBox>(dialog, "fEndTimeZone").SelectedIndex = Pilot.Get<ComboBox>(dialog, "fStartTimeZone").SelectedIndex;
        foreach (string picker in new[] { "fStartDate", "fStartTime", "fEndDate", "fEndTime" })
          Pilot.Get<DateTimePicker>(dialog, picker).Value = moment;
        Pilot.Click(dialog, "SaveAndProgramButton");
        // An end equal to the start is rejected: the end must be strictly later, and the dialog
        // stays open with fDateWarningPic shown.
        Assert.True(Pilot.Get<PictureBox>(dialog, "fDateWarningPic").Visible);
        Assert.Equal(DialogResult.None, dialog.DialogResult);

        Pilot.Get<DateTimePicker>(dialog, "fEndDate").Value = moment.AddDays(1);
        // The warning clears as soon as fEndDate changes, before Save is pressed again.
        Assert.False(Pilot.Get<PictureBox>(dialog, "fDateWarningPic").Visible);

        // A setpoint that isn't a number keeps it open as well.
        Pilot.Get<TextBox>(dialog, "fLogImpactZ").Text = "two";
        Pilot.Click(dialog, "SaveAndProgramButton");
        Assert.Equal(DialogResult.None, dialog.DialogResult);
        Pilot.Get<TextBox>(dialog, "fLogImpactZ").Text = "2";
        Pilot.Click(dialog, "SaveAndProgramButton");
        // Once every setpoint parses as a number and the end is after the start, Save closes the
        // dialog with OK.
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
      }
    }

    [Fact]
    public void TroubleshootingFlagsLogTheBytesAndShowMissionStarts() {
      const string parsingFlag = "c:\\temp\\PRIRIRIOEnablePayloadParsingLog.flag", startsFlag = "c:\\temp\\PRIRIRIOEnableShowMissionStarts.flag";
      const string log = "c:\\temp\\PRIRIRIOPayloadParsing.log";
      // Only the existence of these flag files switches the behaviour on, so they are written
      // empty.
      File.WriteAllText(parsingFlag, "");
      File.WriteAllText(startsFlag, "");
      try {
        var device = new ADevice();
        device.LoadFromStream(new MemoryStream(MissionFile.OneMission().Bytes));
        // With the mission-starts flag present, the StartRecording entry's Desc gives the cause of
        // the start, here "ResetButton".
        Assert.Equal("ResetButton", device.DataPayload.Items().Single(entry => entry.EventId == EventId.StartRecording).Desc);
        string text = File.ReadAllText(log);
        Assert.Contains("DS_EVENT_START", text);
        // The parsing log names each event it reads and records the firmware version found in the
        // stream.
        Assert.Contains("(Firmware version: 1.1)", text);
      } finally {
        File.Delete(parsingFlag);
        File.Delete(startsFlag);
        File.Delete(log);
      }
    }
  }
}
