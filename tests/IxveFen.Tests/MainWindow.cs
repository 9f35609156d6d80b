using System;
using System.IO;
using System.Windows.Forms;

namespace IxveFen.Tests {
  /// <summary>
  /// Starts AMainForm as the program does; in its start window the pilot presses "Load a file"
  /// and picks the mission in the file dialog.
  /// </summary>
  class MainWindow : IDisposable {
    internal readonly AMainForm Form;
    internal readonly Pilot Pilot = new Pilot();
    internal readonly string MissionPath;

    internal MainWindow(MissionFile mission, bool isCelsius = false) {
      UseShippedTranslations();
      ALocal.OnRefreshDisplay.Clear();
      Properties.Settings.Default.LanguageTwoLetterCode = "en";
      Properties.Settings.Default.IsCelsius = isCelsius;
      MissionPath = Pilot.PendingFile = mission.Save();
      Pilot.OnDialog = form => {
        if (form is ASplashForm) Pilot.Click(form, "fLoadFileBtn");
      };
      Form = new AMainForm();
      Form.Show();
      Application.DoEvents();
    }

    /// <summary>
    /// The tests' HOME is their own folder (test.runsettings), and the shipped workbook goes there
    /// as the user's translations file, since the test host does not stand beside mcdata.lib.
    /// </summary>
    internal static string UseShippedTranslations() {
      string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "mcdata.lib");
      string documents = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      Directory.CreateDirectory(documents);
      File.Copy(shipped, Path.Combine(documents, "PRIRIRIOMissionControlTranslations.xls"), true);
      return shipped;
    }

    internal T Get<T>(string fieldName) {
      return Pilot.Get<T>(Form, fieldName);
    }

    internal string Text(string controlName) {
      return Get<Control>(controlName).Text;
    }

    internal void Click(string controlName) {
      Pilot.Click(Form, controlName);
    }

    internal ADevice Device { get { return Get<ADevice>("fDevice"); } }

    public void Dispose() {
      Pilot.Dispose();
      Form.Dispose();
    }
  }
}
