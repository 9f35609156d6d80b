using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace IxveFen.Tests {
  /// <summary>Prints to the PDF printer of CUPS (printer-driver-cups-pdf, set up by .ci/run).</summary>
  public class PrintTests {
    [Fact]
    public void SummaryPrintsASummaryPageAndFourChartPagesAndTheGraphOne() {
      using (var window = new MainWindow(MissionFile.OneMission())) {
        window.Pilot.OnDialog = form => Pilot.ClickButton(form, "OK");
        string summary = Print(() => window.Click("fPrintSummaryButton"));
        Assert.Equal(5, Regex.Matches(File.ReadAllText(summary), "/Type */Page[^s]").Count);
        string firstPage = Run("pdftotext", "-l 1 \"" + summary + "\" -");
        Assert.Contains("Mission Summary", firstPage);
        Assert.Contains("03/02/2026 08:00", firstPage);
        Assert.True(window.Get<RadioButton>("fLeftGraphTemp").Checked);
        Assert.True(window.Get<RadioButton>("fRightGraphXImp").Checked);
        // The chart is drawn again for those choices: temperatures on the left, X impacts on the right.
        var chart = window.Get<Chart>("fChart");
        Assert.Equal(new[] { 68.0, 77.0, 50.0, 50.0 }, chart.Series[0].Points.Select(p => p.YValues[0]));
        Assert.Equal(1.5, chart.Series[1].Points.Max(p => p.YValues[0]));

        string graph = Print(() => window.Click("fPrintGraphBtn"));
        Assert.Single(Regex.Matches(File.ReadAllText(graph), "/Type */Page[^s]"));
      }
    }

    /// <summary>Runs the print and waits for cups-pdf's file in the PDF folder of the user's home.</summary>
    static string Print(Action print) {
      string home = File.ReadAllLines("/etc/passwd").Select(line => line.Split(':')).First(fields => fields[0] == Environment.UserName)[5];
      string folder = Path.Combine(home, "PDF");
      // cups-pdf names the file after the document's title, so the file can be an older one rewritten.
      DateTime started = DateTime.UtcNow;
      print();
      for (int wait = 0; wait < 300; wait++) {
        Application.DoEvents();
        Thread.Sleep(100);
        string made = Directory.Exists(folder) ? Directory.GetFiles(folder).FirstOrDefault(file => File.GetLastWriteTimeUtc(file) > started) : null;
        if (made != null && File.ReadAllText(made).TrimEnd().EndsWith("%%EOF")) return made;
      }
      throw new TimeoutException("No PDF came out of the printer.");
    }

    static string Run(string program, string arguments) {
      var process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
      string output = process.StandardOutput.ReadToEnd();
      process.WaitForExit();
      return output;
    }
  }
}
