/*
 * Checks two things: switching between degrees Fahrenheit and Celsius, and how start records split
 * or join missions. The units switch reaches the summary, the mission parameters and the table,
 * and is saved in the settings. For the arrows, MouseDown clicks the centre of a rectangle that
 * MainWindow stores during painting, so the form is painted before each rectangle is read.
 */
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace IxveFen.Tests {
  public class UnitsAndMissionsTests {
    [Fact]
    public void ChangeUnitsSwitchesSummaryAndTableAndIsKept() {
      using (var window = new MainWindow(MissionFile.OneMission(), isCelsius: false)) {
        // 25 °C shows as 77 °F, because 25 × 1.8 + 32 = 77.
        Assert.Equal("77.0 °F", window.Text("fTempMaxLabel"));
        // A temperature change converts without the 32 degree offset.
        Assert.Equal("5.4 °F", window.Text("fMissionParamsTempChangeLog"));

        // Switching to Celsius relabels the table column and turns its first value from 68.0 back
        // to 20.0.
        window.Click("fChangeUnitsBtn");
        Assert.Equal("25.0 °C", window.Text("fTempMaxLabel"));
        Assert.Equal("-5.0 °C", window.Text("fMissionParamsTempMinAlarm"));
        var table = (DataTable)window.Get<DataGridView>("fRecordedDataGrid").DataSource;
        Assert.Equal("Temperature (°C)", table.Columns[1].ColumnName);
        Assert.Equal("20.0", table.Rows[0][1]);
        Properties.Settings.Default.Reload();
        Assert.True(Properties.Settings.Default.IsCelsius);
      }
    }

    [Fact]
    public void StartDatesSplitMissionsAndTheArrowsMoveBetweenThem() {
      var secondStart = MissionFile.kStartUtc.AddDays(10);
      // The second start comes ten days after the first, at 30 °C, followed one hour later by a
      // change to 31 °C.
      var file = MissionFile.OneMission().Start(secondStart, temperature: 30).Temperature(DeviceEvent.DeltaTemp, 3600000, 31);
      using (var window = new MainWindow(file, isCelsius: true)) {
        Assert.Equal(2, window.Device.MissionCount);
        window.Form.Refresh();
        // The arrow rectangles are set only during painting, so the form is painted first; on the
        // first mission there is no left arrow.
        Application.DoEvents();
        Assert.Null(window.Get<Rectangle?>("fLeftArrowRectangle"));
        Rectangle next = window.Get<Rectangle?>("fRightArrowRectangle").Value;

        // Clicking the right arrow makes mission 1 current, and the summary now shows its start
        // and its maximum of 31 °C.
        MouseDown(window.Form, next);
        Assert.Equal(1, window.Device.CurrentMissionIndex);
        Assert.Equal("03/12/2026 08:00", window.Text("fStartDateLabel"));
        Assert.Equal("31.0 °C", window.Text("fTempMaxLabel"));
        window.Form.Refresh();
        Application.DoEvents();
        Assert.Null(window.Get<Rectangle?>("fRightArrowRectangle"));

        MouseDown(window.Form, window.Get<Rectangle?>("fLeftArrowRectangle").Value);
        Assert.Equal(0, window.Device.CurrentMissionIndex);
      }
    }

    static void MouseDown(Form form, Rectangle target) {
      // The click lands on the centre of the target rectangle.
      var args = new MouseEventArgs(MouseButtons.Left, 1, target.X + target.Width / 2, target.Y + target.Height / 2, 0);
      typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { args });
    }

    [Fact]
    public void MissionInterruptedBySomethingEmptyIsJoinedAgain() {
      var start = MissionFile.kStartUtc;
      // Back to the same start 3 h later, after a start that recorded nothing.
      var file = new MissionFile().Start(start).Temperature(DeviceEvent.DeltaTemp, 3600000, 21)
        .Start(start.AddDays(5), keepsTemperatures: false)
        .Start(start, referenceUtc: start.AddHours(3)).Temperature(DeviceEvent.DeltaTemp, 3600000, 22);
      var device = new ADevice();
      device.LoadFromStream(new MemoryStream(file.Bytes));
      // The start that kept no temperatures does not split the mission. The later start, with the
      // same start time, joins the first mission again.
      Assert.Equal(1, device.MissionCount);
      var temperatures = device.DataPayload.Items().Where(entry => entry.HasTemperature()).ToArray();
      Assert.Equal(new sbyte[] { 20, 21, 21, 20, 22, 22 }, temperatures.Select(entry => entry.TempDegC));
      // The reading of 22 taken 1 h after that start, which sits 3 h in, lands at an offset of 3 +
      // 1 = 4 hours.
      Assert.Equal(4 * 3600000L, temperatures[4].OffsetMillisecs);
    }
  }
}
