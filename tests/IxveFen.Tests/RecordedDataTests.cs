/*
 * Checks the recorded-data tab: the DataTable bound to fRecordedDataGrid, its copy to the
 * clipboard as tab-separated text, and the Excel export. The export is written into the Documents
 * folder and read back with NPOI. Both the copy and the export share the same eight-column header
 * in degrees Fahrenheit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using Xunit;

namespace IxveFen.Tests {
  public class RecordedDataTests {
    /// <summary>
    /// Every column name is followed by a tab, including the last one.
    /// </summary>
    const string kHeader = "Date\tTemperature (°F)\tImpact X (g)\tImpact Y (g)\tImpact Z (g)\tImpact vector (g)\tImpact duration (ms)\tOther Event\t";

    [Fact]
    public void TableListsTheEntriesAndCopiesAsTabSeparatedText() {
      using (var window = new MainWindow(MissionFile.OneMission())) {
        var table = (DataTable)window.Get<DataGridView>("fRecordedDataGrid").DataSource;
        Assert.Equal(9, table.Rows.Count);
        // This is the impact row. Empty strings fill the columns not recorded, and the vector is
        // the square root of 1.5² + 2.5² + 0.5² = 8.75, about 2.96, shown as "3.0".
        Assert.Equal(new object[] { "03/02/2026 10:00:00", "", "1.5", "-2.5", "0.5", "3.0", "", "" }, table.Rows[3].ItemArray);
        Assert.Equal("Low Battery Detected", table.Rows[5][7]);
        Assert.Equal("Scheduled end", table.Rows[8][7]);

        window.Click("fCopyTableBtn");
        string[] lines = Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.Equal(kHeader, lines[0]);
        Assert.Equal("03/02/2026 08:00:00\t68.0\t\t\t\t\t\t\t", lines[1]);
        // The header plus nine rows gives 10 lines, so the copied text has no CRLF after its last
        // row.
        Assert.Equal(10, lines.Length);
        Assert.Contains(ALocal.kSuccessfullyCopiedDataTableToClipboardTyPastingInASpreadsheetOrDatabaseProgram, window.Pilot.Messages);
      }
    }

    [Fact]
    public void CopyToExcelWritesTheTableIntoDocuments() {
      string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      // Earlier exports are deleted so this export takes the number 1 in its file name.
      foreach (string old in Directory.GetFiles(documents, "Digi-Shock Mission Export *.xls")) File.Delete(old);
      using (var window = new MainWindow(MissionFile.OneMission())) {
        try {
          window.Click("fOpenInExcelBtn");
        } catch (TargetInvocationException ex) when (ex.InnerException is Win32Exception) {
          // The file is written; this host has no program to open it with.
        }
      }
      string path = Path.Combine(documents, "Digi-Shock Mission Export " + DateTime.Now.ToString("yyyy-MM-dd") + " 1.xls");
      using (var stream = File.OpenRead(path)) {
        var sheet = new HSSFWorkbook(stream).GetSheet("Mission Data");
        // Sheet row 0 is the header, so sheet row 4 corresponds to table row 3, the impact.
        Assert.Equal(kHeader, string.Concat(sheet.GetRow(0).Cells.Take(8).Select(cell => cell.StringCellValue + "\t")));
        Assert.Equal("1.5", sheet.GetRow(4).GetCell(2).StringCellValue);
        Assert.Equal("Tamper Switch Detected", sheet.GetRow(7).GetCell(7).StringCellValue);
      }
    }
  }
}
