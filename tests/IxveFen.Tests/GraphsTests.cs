/*
 * Checks how MainWindow plots OneMission in fChart. Series 0 is the left graph (temperature by
 * default, or an impact axis when one is chosen) and series 1 is the right impact graph. It also
 * checks drag-zooming and its reset. Spike reads the points around the single impact, and Drag and
 * Mouse raise Control's protected mouse handlers by reflection, because there is no real pointer.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace IxveFen.Tests {
  public class GraphsTests {
    /// <summary>
    /// The impact lies two hours after the start, and it is converted to local time because the
    /// chart's X values are local OLE Automation dates.
    /// </summary>
    static readonly DateTime kImpactTime = MissionFile.kStartUtc.AddHours(2).ToLocalTime();

    [Fact]
    public void ChartHoldsTemperaturesOnTheLeftAndImpactSpikesOnTheRight() {
      using (var window = new MainWindow(MissionFile.OneMission())) {
        var chart = window.Get<Chart>("fChart");
        // The temperatures are in degrees Fahrenheit, so the first reading of 20 °C plots as 68
        // and 25 °C plots as 77.
        Assert.Equal(new[] { 68.0, 77.0, 50.0, 50.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));
        // An impact is drawn as a spike: zero 1 ms before, the peak at the impact time, and zero 1
        // ms after.
        Assert.Equal(new[] { 0, 1.5, 0 }, Spike(chart.Series[1]));
        Assert.Single(chart.Series[3].Points);
        Assert.Single(chart.Series[4].Points);

        window.Get<RadioButton>("fLeftGraphYImp").Checked = true;
        window.Click("fLeftGraphYImp");
        // Choosing Y for the left graph plots the magnitude, so the recorded -2.5 g appears as
        // 2.5, and the axis labels switch to grams.
        Assert.Equal(new[] { 0, 2.5, 0 }, Spike(chart.Series[0]));
        Assert.Equal(new[] { 0, 1.5, 0 }, Spike(chart.Series[1]));
        Assert.Equal("{0} g", chart.ChartAreas[0].AxisY.LabelStyle.Format);
      }
    }

    /// <summary>The values 1 ms before, at and 1 ms after the impact.</summary>
    static double[] Spike(Series series) {
      // At offset 0 there are two points, the zero and the peak, so the positive one is taken. At
      // -1 and +1 ms exactly one point must exist, or Single throws.
      return new[] { -1, 0, 1 }.Select(ms => series.Points.Single(p => p.XValue == kImpactTime.AddMilliseconds(ms).ToOADate() && (ms != 0 || p.YValues[0] > 0)).YValues[0]).ToArray();
    }

    [Fact]
    public void DragZoomsUpToTheLastRecordAndResetZoomUndoesIt() {
      using (var window = new MainWindow(MissionFile.OneMission())) {
        window.Get<TabControl>("fTabControl").SelectedIndex = 1;
        var chart = window.Get<Chart>("fChart");
        var view = chart.ChartAreas[0].AxisX.ScaleView;
        window.Click("fZoomGraphBtn");
        Assert.True(window.Get<Label>("fLabelClickAndDrag").Visible);

        // The chart is painted first, so ViewMaximum holds the laid-out full range that the reset
        // must return to.
        chart.Refresh();
        double before = view.ViewMaximum;
        // From near the start to the far right of the chart, well past the last record at 13:00.
        Drag(chart, 60, chart.Width - 5);
        Assert.True(view.IsZoomed);
        // The zoom end is clamped to the last record, five hours after the start, and not to where
        // the pointer was released; the comparison uses six decimal places.
        Assert.Equal(MissionFile.kStartUtc.AddHours(5).ToLocalTime().ToOADate(), view.ViewMaximum, 6);
        Assert.True(window.Get<Button>("fResetZoomBtn").Visible);
        Assert.False(window.Get<Button>("fZoomGraphBtn").Visible);
        Assert.False(window.Get<Label>("fLabelClickAndDrag").Visible);

        window.Click("fResetZoomBtn");
        Assert.False(view.IsZoomed);
        // Resetting restores exactly the maximum from before the drag.
        Assert.Equal(before, view.ViewMaximum);
        Assert.True(window.Get<Button>("fZoomGraphBtn").Visible);
      }
    }

    /// <summary>
    /// Presses at fromX, moves to toX and releases there, all at half the chart's height, as one
    /// left-button drag.
    /// </summary>
    static void Drag(Chart chart, int fromX, int toX) {
      int y = chart.Height / 2;
      Mouse(chart, "OnMouseDown", fromX, y);
      Mouse(chart, "OnMouseMove", toX, y);
      Mouse(chart, "OnMouseUp", toX, y);
    }

    static void Mouse(Control control, string method, int x, int y) {
      typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }
  }
}
