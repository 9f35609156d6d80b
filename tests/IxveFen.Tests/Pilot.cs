using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace IxveFen.Tests {
  /// <summary>
  /// Plays the user while the program waits in a modal window: reads and closes message boxes,
  /// picks PendingFile in a file dialog, and hands any other new dialog to OnDialog.
  /// </summary>
  class Pilot : IDisposable {
    internal readonly List<string> Messages = new List<string>();
    internal string PendingFile;
    internal Action<Form> OnDialog;
    readonly Timer fTimer = new Timer { Interval = 20 };
    readonly HashSet<Form> fSeen = new HashSet<Form>();
    readonly DateTime fStarted = DateTime.Now;

    internal Pilot() {
      fTimer.Tick += Tick;
      fTimer.Start();
    }

    void Tick(object sender, EventArgs e) {
      foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
        if (form.GetType().Name == "MessageBoxForm") {
          Messages.Add(Get<string>(form, "msgbox_text"));
          form.Close();
        } else if (form.GetType().Name == "DialogForm" && PendingFile != null) {
          var label = form.Controls.OfType<Label>().First(l => l.Text == "File name:");
          form.Controls.OfType<ComboBox>().Where(c => c.GetType() == typeof(ComboBox)).OrderBy(c => Math.Abs(c.Top - label.Top)).First().Text = PendingFile;
          PendingFile = null;
          form.Controls.OfType<Button>().First(b => b.Text == "Open").PerformClick();
        } else if (form.Modal && OnDialog != null && fSeen.Add(form)) {
          // After this tick returns, so that the ticks go on inside a dialog the handler opens.
          form.BeginInvoke(OnDialog, form);
        } else if (form.Modal && DateTime.Now - fStarted > TimeSpan.FromSeconds(30)) {
          // A window no test expected (an error dialog, say): close it rather than wait forever.
          form.Close();
        }
      }
    }

    internal static T Get<T>(object owner, string fieldName) {
      return (T)owner.GetType().GetField(fieldName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
    }

    /// <summary>Raises the control's Click event, as a click on it does.</summary>
    internal static void Click(object owner, string controlName) {
      typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Get<Control>(owner, controlName), new object[] { EventArgs.Empty });
    }

    /// <summary>Clicks the button with that text, wherever it lies in the form.</summary>
    internal static void ClickButton(Control parent, string text) {
      foreach (Control control in parent.Controls) {
        if (control is Button && control.Text == text) ((Button)control).PerformClick();
        else ClickButton(control, text);
      }
    }

    public void Dispose() {
      fTimer.Dispose();
    }
  }
}
