/*
 * Checks ALocal's translations loaded from the shipped spreadsheet, and the language menu on
 * MainWindow. The strings live in static ALocal fields, so the tests switch
 * sCurrentLanguageTwoLetterCode, call RefreshStrings, and set English back afterwards. The chosen
 * language is also saved in the application settings.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxveFen.Tests {
  public class StartTests {
    [Fact]
    public void ShippedTranslationsGiveEnglishAndGermanWithPlaceholders() {
      // Clearing OnRefreshDisplay stops RefreshStrings from calling handlers left by windows of
      // other tests.
      ALocal.OnRefreshDisplay.Clear();
      ALocal.sCurrentLanguageTwoLetterCode = "en";
      ALocal.LoadFromSpreadsheet(MainWindow.UseShippedTranslations());
      Assert.Equal("Open file", ALocal.kOpenFile);
      Assert.Equal("Mission {0} of {1}", ALocal.kMission0Of1);

      ALocal.sCurrentLanguageTwoLetterCode = "de";
      // RefreshStrings fills the k strings for the current language from the spreadsheet already
      // loaded, and keeps the {0} and {1} placeholders.
      ALocal.RefreshStrings();
      Assert.Equal("Datei öffnen", ALocal.kOpenFile);
      Assert.Equal("Mission 2 von 3", string.Format(ALocal.kMission0Of1, 2, 3));

      // Back to English so later tests see English strings.
      ALocal.sCurrentLanguageTwoLetterCode = "en";
      ALocal.RefreshStrings();
    }

    [Fact]
    public void LanguageMenuRelabelsTheWindowAndIsRemembered() {
      using (var window = new MainWindow(MissionFile.OneMission())) {
        var menu = window.Get<ContextMenuStrip>("fChangeLanguageMenu");
        Assert.Equal(new[] { "Deutsch (German)", "English" }, menu.Items.Cast<ToolStripItem>().Select(item => item.Text));
        Assert.Equal("English", window.Text("fLanguageButton"));
        Assert.Equal("Yes", window.Text("fLowBatteryLabel"));

        menu.Items[0].PerformClick();
        Assert.Equal("Datei öffnen", window.Text("fOpenFileBtn"));
        Assert.Equal("Deutsch", window.Text("fLanguageButton"));
        // Every language but English shows a symbol for yes.
        Assert.Equal("⚠", window.Text("fLowBatteryLabel"));
        // Reload re-reads the saved settings, proving the choice was saved and not just held in
        // memory.
        Properties.Settings.Default.Reload();
        Assert.Equal("de", Properties.Settings.Default.LanguageTwoLetterCode);

        menu.Items[1].PerformClick();
        Assert.Equal("Open file", window.Text("fOpenFileBtn"));
      }
    }
  }
}
