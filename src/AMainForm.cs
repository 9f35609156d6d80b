/*
 * Shows one recorded device payload in a main window with three custom-drawn tabs: a mission
 * summary, a two-axis chart and a data table. The constructor loads the translation spreadsheet,
 * builds the language menu and shows the splash form modally before it wires up the chart
 * controls. UpdateChartData is the central refresh. It rebuilds every chart series and then calls
 * UpdateMissionSummary and UpdateDataDetailTable. Payload changes, radio clicks, unit and language
 * changes, mission navigation and printing all run it. AMainForm_Paint draws the tab images and
 * the mission arrows, and stores the arrow rectangles that AMainForm_MouseDown later hit-tests.
 * Print changes the radio selection and marker sizes while it prints, then restores them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Data;
using System.Text;
using System.Diagnostics;

namespace IxveFen {
  public partial class AMainForm : Form {
    /// <summary>
    /// Left-axis quantity buttons in a fixed order: 0 none, 1 temperature, 2 to 4 X, Y and Z
    /// impact. GetSideExpr, GetAxisLabelFormat, UpdateTemperatureUnits and RadioBtnsClicked all
    /// index by this order. The array stays null until the constructor gets past the splash form,
    /// which is why RefreshDisplayedStrings checks it.
    /// </summary>
    RadioButton[] fLeftSideRadioBtns;
    /// <summary>
    /// Right-axis buttons in the same order as the left ones. Print uses its page index (1 to 4) to
    /// check the matching entry, so each printed chart page shows one quantity.
    /// </summary>
    RadioButton[] fRightSideRadioBtns;
    /// <summary>
    /// Same order as the pages of fTabControl, so Array.IndexOf on a clicked button gives the page
    /// index to select.
    /// </summary>
    ATransparentPicture[] fTopTabButtons;
    /// <summary>
    /// Set on every paint to where the previous-mission arrow was drawn, or null when the current
    /// mission is the first. AMainForm_MouseDown hit-tests it, so a click before the first paint
    /// finds null and does nothing.
    /// </summary>
    Rectangle? fLeftArrowRectangle;
    /// <summary>
    /// Set on every paint like the left arrow, and null when the current mission is the last one.
    /// </summary>
    Rectangle? fRightArrowRectangle;

    // The connected PRIRIRIO device.
    ADevice fDevice = new ADevice();

    /// <summary>
    /// Order matters here: translations must be loaded before the language menu is built, and the
    /// splash must return OK before the chart controls are wired.
    /// </summary>
    public AMainForm() {
      InitializeComponent();
      // The designer enables the timer, so it is switched off until the splash form closes with
      // OK. ShowSplashForm turns it back on.
      fRefreshTimer.Enabled = false;

      // Registers this form so a language change re-labels every control through
      // RefreshDisplayedStrings.
      ALocal.OnRefreshDisplay.Add(RefreshDisplayedStrings);

      // The saved language is applied before any strings are loaded, so the first labels already
      // use it.
      ALocal.sCurrentLanguageTwoLetterCode = IxveFen.Properties.Settings.Default.LanguageTwoLetterCode;

      string documentsFolder = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      string fileOverridePath = Path.Combine(documentsFolder, "PRIRIRIOMissionControlTranslations.xls");
      // A spreadsheet with this name in the user's Documents folder replaces the bundled
      // mcdata.lib as the source of strings.
      if (File.Exists(fileOverridePath)) {
        string msg1 = "Loading user translations from the following path -- remember to close it in Excel so it won't be locked: \r\n\r\n" + fileOverridePath;
        MessageBoxIcon icon = MessageBoxIcon.Information;
        // Repeats until the load succeeds. After each failure it shows the warning text and tries
        // again when the user presses OK, so the only way out is a successful load.
        while (true) {
          MessageBox.Show(msg1, "User Translations Activated", MessageBoxButtons.OK, icon);
          try {
            ALocal.LoadFromSpreadsheet(fileOverridePath);
            break;
          } catch (Exception) {
            msg1 = "Error loading user translations from the following path -- do you have it open in Excel, and thus locked? \r\n\r\n" + fileOverridePath;
            icon = MessageBoxIcon.Warning;
          }
        }
      } else {
        // The bundled file next to the executable is loaded with no catch, so a failure here
        // leaves the constructor by exception.
        ALocal.LoadFromSpreadsheet(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "mcdata.lib"));
      }
      var languages = ALocal.sLanguageInfos;
      // Keys are sorted, so menu entries appear in alphabetical order of two-letter code.
      foreach (var languageTwoLetterCode in languages.Keys.OrderBy(s => s)) {
        var langInfo = languages[languageTwoLetterCode];
        // Each language is first titled by its own name for itself, read from its own name table.
        String tabTitle = langInfo.languageNamesByTwoLetterCode[langInfo.languageTwoLetterCode];
        // When an English table exists, every non-English entry also gets its English name in
        // parentheses, taken from the English table's entry for that code.
        if (languages.ContainsKey("en") && languageTwoLetterCode != "en") {
          String translatedTabTitle = languages["en"].languageNamesByTwoLetterCode[langInfo.languageTwoLetterCode];
          tabTitle += " (" + translatedTabTitle + ")";
        }
        var menuItem = fChangeLanguageMenu.Items.Add(tabTitle);
        menuItem.Tag = langInfo.languageTwoLetterCode;
        // langInfo is declared inside the loop body, so each menu item's closure keeps its own
        // language.
        menuItem.Click += (sender, args) => {
          ALocal.sCurrentLanguageTwoLetterCode = langInfo.languageTwoLetterCode;
          ALocal.RefreshStrings();
          // The setting is saved only after RefreshStrings has run, so the choice survives a
          // restart.
          IxveFen.Properties.Settings.Default.LanguageTwoLetterCode = ALocal.sCurrentLanguageTwoLetterCode;
          IxveFen.Properties.Settings.Default.Save();
        };
      }

      Boolean didQuitApp;
      // The splash is modal. Any result other than OK ends the process inside ShowSplashForm.
      ShowSplashForm(out didQuitApp);
      if (didQuitApp) return;

      // Subscribed only after the splash returns. The first chart build comes from the
      // RadioBtnsClicked call at the end of the constructor.
      fDevice.DataPayloadChange += fDevice_DataPayloadChange;
      fLeftSideRadioBtns = new RadioButton[] { fLeftGraphNone, fLeftGraphTemp, fLeftGraphXImp, fLeftGraphYImp, fLeftGraphZImp };
      fRightSideRadioBtns = new RadioButton[] { fRightGraphNone, fRightGraphTemp, fRightGraphXImp, fRightGraphYImp, fRightGraphZImp };

      // Overrides the designer, which checks "none" on both sides, with temperature on the left
      // and X impact on the right.
      fLeftSideRadioBtns[1].Checked = true; // Temp
      fRightSideRadioBtns[2].Checked = true; //X-Impact

      fTopTabButtons = new ATransparentPicture[] {
        fTabButtonMissionSummary, fTabButtonGraphs, fTabButtonRecordedData
      };

      // A one-pixel fixed header hides the tab control's own tabs. The hidden picture buttons,
      // drawn in AMainForm_Paint and hit-tested in AMainForm_MouseDown, act as the tabs instead.
      fTabControl.ItemSize = new System.Drawing.Size(0, 1);
      fTabControl.SizeMode = TabSizeMode.Fixed;
      fTabTopBorderColor.Top += 10;
      fChangeUnitsBtn.Top -= 10;
      SetTabButtonZOrders(fTopTabButtons[0]);
      // The buttons stay hidden because their images are painted onto the form directly. Their
      // Bounds and Image are still used for drawing and hit tests.
      foreach (var btn in fTopTabButtons)
        btn.Visible = false;
      fTabLongShadowImage.Visible = false;

      // Colors the radio buttons and builds the chart, summary and table for the first time.
      RadioBtnsClicked(fLeftSideRadioBtns, fRightSideRadioBtns);
    }

    /// <summary>
    /// Called through ALocal whenever strings refresh. It re-labels the form, then rebuilds the
    /// data views, which carry localized headers of their own.
    /// </summary>
    void RefreshDisplayedStrings() {
      Text = ALocal.kDigiShockMissionControl;
      SetButtonLabel(fOpenFileBtn, ALocal.kOpenFile);
      SetButtonLabel(fChangeUnitsBtn, ALocal.kChangeUnits);
      SetButtonLabel(fPrintSummaryButton, ALocal.kPrint);
      SetButtonLabel(fPrintGraphBtn, ALocal.kPrint);
      SetButtonLabel(fResetZoomBtn, ALocal.kResetZoom);
      SetButtonLabel(fCopyTableBtn, ALocal.kCopyToClipboard);
      SetButtonLabel(fOpenInExcelBtn, ALocal.kCopyToExcel);

      fLabelMissionSummary.Text = ALocal.kMissionSummary;
      fLabelGraphs.Text = ALocal.kGraphs;
      fLabelRecordedData.Text = ALocal.kRecordedData;
      fLabelActualMeasuredValues.Text = ALocal.kActualMeasuredValues;
      fLabelDeviceSerNo.Text = ALocal.kDeviceSN;
      fLabelDuration.Text = ALocal.kDuration;
      fLabelEnded.Text = ALocal.kEnded;
      fLabelImpactXMax.Text = ALocal.kImpactXMax;
      fLabelImpactXMaxForAlarm.Text = ALocal.kImpactXMaxForAlarm;
      fLabelImpactXMaxForLog.Text = ALocal.kImpactXMaxForLog;
      fLabelImpactYMax.Text = ALocal.kImpactYMax;
      fLabelImpactYMaxForAlarm.Text = ALocal.kImpactYMaxForAlarm;
      fLabelImpactYMaxForLog.Text = ALocal.kImpactYMaxForLog;
      fLabelImpactZMax.Text = ALocal.kImpactZMax;
      fLabelImpactZMaxForAlarm.Text = ALocal.kImpactZMaxForAlarm;
      fLabelImpactZMaxForLog.Text = ALocal.kImpactZMaxForLog;
      fLabelMissionParamValues.Text = ALocal.kMissionParameterSetpointValues;
      fLabelScheduledStart.Text = ALocal.kScheduledStartB;
      fLabelScheduledEnd.Text = ALocal.kScheduledEnd;
      fLabelStarted.Text = ALocal.kStarted;
      fLabelTempChangeForLog.Text = ALocal.kTempChangeForLog;
      fLabelTemperatureMax.Text = ALocal.kTemperatureMax;
      fLabelTemperatureMin.Text = ALocal.kTemperatureMin;
      fLabelTempMaxForAlarm.Text = ALocal.kTempMaxForAlarm;
      fLabelTempMinForAlarm.Text = ALocal.kTempMinForAlarm;
      
      fLabelLowBattery.Text = ALocal.kLowBatteryDetected;
      fLabelTamperSwitch.Text = ALocal.kTamperSwitchDetected;

      fLabelClickAndDrag.Text = ALocal.kClickAndDragOnTheChartToZoom;
      fProgramMissionBtn.Text = ALocal.kProgramAMission;

      // The language button shows the current language's name for itself.
      fLanguageButton.Text = ALocal.sLanguageInfos[
        ALocal.sCurrentLanguageTwoLetterCode].languageNamesByTwoLetterCode[ALocal.sCurrentLanguageTwoLetterCode];

      // UpdateChartData also re-labels the radio buttons, chart event labels, summary and table
      // headers. It is skipped while the radio arrays are still null during construction.
      if (fLeftSideRadioBtns != null) UpdateChartData();
      Invalidate();
    }

    /// <summary>
    /// Pauses the 2-second refresh timer while the modal splash is up. On OK it restarts the timer
    /// and runs one tick at once, so connection state and panels update without waiting for the
    /// first interval.
    /// </summary>
    private void ShowSplashForm(out Boolean didQuitApp) {
      if (fRefreshTimer != null) fRefreshTimer.Enabled = false;
      using (var form = new ASplashForm(fDevice)) {
        // The main window is hidden while the splash is showing. Callers make it visible again.
        Visible = false;
        if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
          didQuitApp = false;
          if (fRefreshTimer != null) {
            fRefreshTimer.Enabled = true;
            fRefreshTimer_Tick(null, EventArgs.Empty);
          }
        } else {
          // Cancel or close on the splash terminates the whole process here.
          System.Environment.Exit(0);
          didQuitApp = true;
          return;
        }
      }
    }

    /// <summary>
    /// Gets an expression for a set of radio buttons choosing temperature, X acceleration, Y, or Z.
    /// </summary>
    Func<ADataPayload.AEntry, float?> GetSideExpr(RadioButton[] radioButtons) {
      // Returns null for "none", and UpdateChartData then adds no points for that side.
      // Temperature returns null for entries without a reading, so those entries add no point.
      // Impacts use the absolute value, so a -3 g peak plots as 3.
      if (radioButtons[0].Checked) return null;
      if (radioButtons[1].Checked) return delegate (ADataPayload.AEntry entry) { 
        if (!entry.HasTemperature()) return null; else return ADevice.DegCToDisplayUnits(entry.TempDegC); 
      };
      if (radioButtons[2].Checked) return delegate (ADataPayload.AEntry entry) { return Math.Abs(entry.XPeakG); };
      if (radioButtons[3].Checked) return delegate (ADataPayload.AEntry entry) { return Math.Abs(entry.YPeakG); };
      if (radioButtons[4].Checked) return delegate (ADataPayload.AEntry entry) { return Math.Abs(entry.ZPeakG); };
      // Reached only when no button in the set is checked.
      throw new Exception("Unknown expression in GetSideExpr");

    }

    /// <summary>
    /// Given a set of radio buttons of the same side (left or right), retrieve the format string they should use to display
    /// their value on the Y axis of the graph.
    /// </summary>
    string GetAxisLabelFormat(RadioButton[] btns) {
      // A single space as the format makes every label on an unused axis blank.
      if (btns[0].Checked) return " ";
      // Only the unit text follows the IsCelsius setting here. The values are converted by
      // DegCToDisplayUnits in GetSideExpr.
      if (btns[1].Checked) return "{0} °" + (IxveFen.Properties.Settings.Default.IsCelsius ? "C" : "F");
      else return "{0} g";
    }

    /// <summary>
    /// Re-labels the five buttons in array order. It is called on every chart refresh, so a unit or
    /// language change reaches them.
    /// </summary>
    void UpdateTemperatureUnits(RadioButton[] buttons) {
      if (buttons != null) {
        buttons[0].Text = ALocal.kNone;
        buttons[1].Text = ALocal.kTemp + " (°" + (IxveFen.Properties.Settings.Default.IsCelsius ? "C" : "F") + ")";
        buttons[2].Text = ALocal.kImpactX + " (g)";
        buttons[3].Text = ALocal.kImpactY + " (g)";
        buttons[4].Text = ALocal.kImpactZ + " (g)";
      }
    }

    /// <summary>
    /// Rebuilds the whole chart from fDevice.DataPayload: it clears all series, adds the left and
    /// right values and the event markers, then refreshes the summary and table, then sets the
    /// X-axis layout. Series 0 is the left quantity, series 1 the right, and series 2 to 6 are the
    /// event markers.
    /// </summary>
    void UpdateChartData() {
      // Any open zoom tip is closed because the chart is about to change.
      fZoomTipOverlay.Visible = false;
      fLabelClickAndDrag.Visible = false;

      UpdateTemperatureUnits(fLeftSideRadioBtns);
      UpdateTemperatureUnits(fRightSideRadioBtns);

      // Format strings are read from the checked buttons, so they match the expressions built just
      // below.
      fChart.ChartAreas[0].AxisY.LabelStyle.Format = GetAxisLabelFormat(fLeftSideRadioBtns);
      fChart.ChartAreas[0].AxisY2.LabelStyle.Format = GetAxisLabelFormat(fRightSideRadioBtns);

      Func<ADataPayload.AEntry, float?> leftValueExpr = GetSideExpr(fLeftSideRadioBtns);
      Func<ADataPayload.AEntry, float?> rightValueExpr = GetSideExpr(fRightSideRadioBtns);

      // Clear out all data points.
      for (int seriesIdx = 0; seriesIdx < fChart.Series.Count; seriesIdx++) {
        // Removing from the end keeps the remaining indices valid while the collection shrinks.
        for (int pointIdx = fChart.Series[seriesIdx].Points.Count - 1; pointIdx >= 0; pointIdx--) {
          fChart.Series[seriesIdx].Points.RemoveAt(pointIdx);
        }
        // Series 0 (left quantity) uses the primary Y axis. Every other series, including the
        // event markers, uses the secondary axis.
        fChart.Series[seriesIdx].YAxisType = seriesIdx == 0 ? AxisType.Primary : AxisType.Secondary;
      }

      // Handle the alarms/log series
      for (int seriesIdx = 2; seriesIdx < fChart.Series.Count; seriesIdx++) {
        // Event-marker series, index 2 and above, are drawn green. Their labels from the designer
        // are replaced just below.
        fChart.Series[seriesIdx].LabelForeColor = Color.Green;
        fChart.Series[seriesIdx].MarkerColor = Color.Green;
      }
      fChart.Series[2].Label = "Start Recording";
      fChart.Series[3].Label = ALocal.kLowBatteryDetected;
      fChart.Series[4].Label = ALocal.kTamperSwitchDetected;
      fChart.Series[5].Label = ALocal.kScheduledStartB;
      fChart.Series[6].Label = ALocal.kScheduledEnd;

      ADataPayload payload = fDevice.DataPayload;

      // This copy is used only for its length: in the small-payload check and the empty test for
      // duration.
      var payloadItems = payload.Items().ToArray();

      foreach (ADataPayload.AEntry item in payload.Items()) {
        DateTime itemLocalTime;
        // If conversion to local time throws, the entry is plotted at the current UTC time rather
        // than dropped.
        try { itemLocalTime = payload.GetLocalDateTime(item.OffsetMillisecs); } catch { itemLocalTime = DateTime.UtcNow; }
        float? leftValue;
        if (leftValueExpr != null) {
          leftValue = leftValueExpr(item);
          if (leftValue != null) {
            // Impact values above 0.001 get a zero point 1 ms before and after. For 3.2 g at
            // 12:00:00.000 the series gets (11:59:59.999, 0), (12:00:00.000, 3.2), (12:00:00.001,
            // 0), so each reading is a narrow spike and consecutive readings are not joined into a
            // plateau. Temperature never gets these extra points.
            Boolean addZeroValues = leftValue > 0.001 && !fLeftGraphNone.Checked && !fLeftGraphTemp.Checked;
            if (addZeroValues)
              fChart.Series[0].Points.AddXY(itemLocalTime.AddMilliseconds(-1), 0);
            fChart.Series[0].Points.AddXY(itemLocalTime, leftValue);
            if (addZeroValues)
              fChart.Series[0].Points.AddXY(itemLocalTime.AddMilliseconds(1), 0);
            // With fewer than three payload entries and no spike, a copy of the point 1 ms later
            // gives the line a second point to draw between. This applies to the left series only.
            if (!addZeroValues && payloadItems.Length < 3) {
              fChart.Series[0].Points.AddXY(itemLocalTime.AddMilliseconds(1), leftValue);
            }
          }
        }
        if (rightValueExpr != null) {
          float? rightValue = rightValueExpr(item);
          if (rightValue != null) {
            // Same spike rule for the right series, which has no small-payload duplicate.
            Boolean addZeroValues = rightValue > 0.001 && !fRightGraphNone.Checked && !fRightGraphTemp.Checked;
            if (addZeroValues)
              fChart.Series[1].Points.AddXY(itemLocalTime.AddMilliseconds(-1), 0);
            fChart.Series[1].Points.AddXY(itemLocalTime, rightValue);
            if (addZeroValues)
              fChart.Series[1].Points.AddXY(itemLocalTime.AddMilliseconds(1), 0);
          }
        }

        // Handle events
        switch (item.EventId) {
          // Each marker sits at y = 0 on its own series. Event ids not listed here add no marker.
          case EventId.StartRecording: fChart.Series[2].Points.AddXY(itemLocalTime, 0); break;
          case EventId.LowBattery: fChart.Series[3].Points.AddXY(itemLocalTime, 0); break;
          case EventId.TamperSwitch: fChart.Series[4].Points.AddXY(itemLocalTime, 0); break;
          case EventId.MissionScheduledStart: fChart.Series[5].Points.AddXY(itemLocalTime, 0); break;
          case EventId.MissionScheduledEnd: fChart.Series[6].Points.AddXY(itemLocalTime, 0); break;
        }
      }

      // The summary and table are rebuilt on every chart refresh, so unit, language and mission
      // changes reach them too.
      UpdateMissionSummary(payload);
      UpdateDataDetailTable(payload);

      // An empty payload is treated as one day, so the start and end times are never read from it.
      TimeSpan payloadDuration = payloadItems.Length > 0 ? (payload.GetLocalEndDateTime() - payload.GetLocalStartDateTime()) : TimeSpan.FromDays(1);
      // Spans of four days or less include the time of day in the axis label format.
      Boolean areHoursOnXAxis = payloadDuration.TotalDays <= 4.0;
      // One tenth of the span in days, but at least 1. A 30-day payload gives 3 and a 5-day
      // payload gives 1. The designer disables the X axis, and the visible tick labels come from
      // fChart_PrePaint.
      double intervalHours = Math.Max(payloadDuration.TotalDays / 10, 1);

      // The chart is stretched between the two radio panels with a 20-pixel gap on each side.
      fChart.Left = fLeftChartVarPanel.Right + 20;
      fChart.Width = fRightChartVarPanel.Left - 20 - fChart.Left;

      var area = fChart.ChartAreas[0];
      area.AxisX.LabelStyle.IntervalOffsetType = DateTimeIntervalType.Minutes;
      area.AxisX.LabelStyle.IsEndLabelVisible = true;
      area.AxisX.LabelStyle.IntervalOffset = intervalHours;
      area.AxisX.LabelStyle.IsStaggered = true;
      area.AxisX.LabelStyle.Interval = intervalHours;
      area.AxisX.LabelStyle.TruncatedLabels = true;
      area.AxisX.LabelStyle.Format = "yyyy/MM/dd" + (areHoursOnXAxis ? " hh:mm" : "");
      // Drag selection on X is how the user zooms. fChart_SelectionRangeChanging clamps the range
      // and fChart_SelectionRangeChanged updates the zoom buttons.
      area.CursorX.IsUserSelectionEnabled = true;
      area.CursorX.IsUserEnabled = true;
      area.CursorX.SelectionColor = Color.Blue;
      area.CursorX.Interval = 0;
      area.AxisX.ScaleView.MinSize = -0.0001;

      // Makes the axes take in the freshly added points.
      area.RecalculateAxesScale();
    }

    /// <summary>
    /// DataTable rejects duplicate column names, so a clash gets spaces appended until the name is
    /// free. If two headers both translate to "X", the second becomes "X ".
    /// </summary>
    void AddUniqueColumn(DataTable table, String colName) {
      while (table.Columns.Contains(colName)) colName = colName + " ";
      table.Columns.Add(colName, typeof(string));
    }

    /// <summary>
    /// Builds a string-only table with one row per non-heartbeat entry and binds it to the grid.
    /// The Excel export and clipboard copy both read this bound table back from DataSource.
    /// </summary>
    void UpdateDataDetailTable(ADataPayload payload) {
      DataTable table = new DataTable();

      AddUniqueColumn(table, ALocal.kDate);
      AddUniqueColumn(table, ALocal.kTemperature + (IxveFen.Properties.Settings.Default.IsCelsius ? " (°C)" : " (°F)"));
      AddUniqueColumn(table, ALocal.kImpactX + " (g)");
      AddUniqueColumn(table, ALocal.kImpactY + " (g)");
      AddUniqueColumn(table, ALocal.kImpactZ + " (g)");
      AddUniqueColumn(table, ALocal.kImpactVector + " (g)");
      AddUniqueColumn(table, ALocal.kImpactDuration + " (ms)");
      AddUniqueColumn(table, ALocal.kOtherEvent);

      // Magnitudes below 0.001 show as blank, values above 100 as "100+", below -100 as "-100+",
      // and anything else with one decimal. So 0.0004 gives "", 2.36 gives "2.4" and 150 gives
      // "100+". Impact duration in milliseconds goes through the same rule.
      Func<float, string> toStrFn = delegate(float x) {
        return Math.Abs(x) < 0.001 ? "" : (x > 100 ? "100+" : (x < -100 ? "-100+" : x.ToString("0.0")));
      };
      foreach (var item in payload.Items().ToArray()) { 
        DateTime itemLocalTime = payload.GetLocalDateTime(item.OffsetMillisecs);
        String otherEvent;
        switch (item.EventId) {
          // continue here skips the rest of the loop body, so heartbeat entries add no row.
          case EventId.Heartbeat: continue;
          case EventId.LowBattery: otherEvent = ALocal.kLowBatteryDetected; break;
          case EventId.TamperSwitch: otherEvent = ALocal.kTamperSwitchDetected; break;
          case EventId.StartRecording: otherEvent = string.Format("Started Recording: {0}", item.Desc); break;
          case EventId.MaxTempExceeded: otherEvent = ALocal.kTemperatureMax; break;
          case EventId.MinTempExceeded: otherEvent = ALocal.kTemperatureMin; break;
          case EventId.MissionScheduledStart: otherEvent = ALocal.kScheduledStartB; break;
          case EventId.MissionScheduledEnd: otherEvent = ALocal.kScheduledEnd; break;
          // Event ids not listed show their description, or an empty string when it is null.
          default: otherEvent = item.Desc ?? ""; break;
        }
        // Date and time use the current culture's short date and long time formats. Cells are
        // added in column order.
        table.Rows.Add(itemLocalTime.ToShortDateString() + " " + itemLocalTime.ToLongTimeString(), 
          item.TempAsStrWithImplicitUnits,
            toStrFn(item.XPeakG), toStrFn(item.YPeakG), toStrFn(item.ZPeakG), toStrFn(item.VectorG), toStrFn(item.ImpactDurationMs), otherEvent);
      }

      fRecordedDataGrid.DataSource = table;

      // The chained assignment sets all four flags to false.
      fRecordedDataGrid.AllowUserToOrderColumns =
        fRecordedDataGrid.AllowUserToResizeRows =
        fRecordedDataGrid.AllowUserToAddRows =
        fRecordedDataGrid.AllowUserToDeleteRows = false;
      // Widths are set after binding because the columns are generated from the table: the first
      // column holds the date and the last holds the other event.
      fRecordedDataGrid.Columns[0].Width = 130;
      fRecordedDataGrid.Columns[fRecordedDataGrid.Columns.Count - 1].Width = 200;
    }

    /// <summary>
    /// Fills the summary labels from the payload. Each value starts as "N/A" and is set inside its
    /// own try, so one failing value leaves only its own label at "N/A". Start is the first entry's
    /// time. With no entries, start is now and end is one day later.
    /// </summary>
    void UpdateMissionSummary(ADataPayload payload) {

      ADataPayload.AEntry[] payloadItems = payload.Items().ToArray();

      string celsiusOrFahrenheitUnit = " °" + (IxveFen.Properties.Settings.Default.IsCelsius ? "C" : "F");

      long offsetMillisecs = 0;
      bool hasOffsetMillisecs = payloadItems.Length > 0;
      if (hasOffsetMillisecs) {
        offsetMillisecs = payloadItems[0].OffsetMillisecs;
      }

      DateTime payloadStartDate = hasOffsetMillisecs ? payload.GetLocalDateTime(offsetMillisecs) : DateTime.Now;
      DateTime payloadEndDate = hasOffsetMillisecs ? payload.GetLocalEndDateTime() : DateTime.Now.AddDays(1);

      string startDateStr = "N/A";
      string endDateStr = "N/A";
      string durationStr = "N/A";
      string impactXStr = "N/A";
      string impactYStr = "N/A";
      string impactZStr = "N/A";
      string celsiusMaxStr = "N/A";
      string celsiusMinStr = "N/A";
      
      try { startDateStr = payloadStartDate.ToShortDateString() + " " + payloadStartDate.ToShortTimeString(); } catch { }
      try { endDateStr = payloadEndDate.ToShortDateString() + " " + payloadEndDate.ToShortTimeString(); } catch { }
      try {
        // The cast in the longest range truncates, so 4.9 days shows as "4 days".
        TimeSpan diff = payloadEndDate.Subtract(payloadStartDate);
        // The unit depends on the span. More than 4 days shows whole days. Between 2 and 4 days
        // shows days with one decimal. 60 minutes or more shows hours, so 36 hours shows
        // "36.0 hours". The rest shows minutes.
        if (diff.TotalDays > 4) durationStr = String.Format("{0:0} days", (int)diff.TotalDays);
        else if (diff.TotalDays > 2) durationStr = String.Format("{0:0.0} days", diff.TotalDays);
        else if (diff.TotalMinutes >= 60) durationStr = String.Format("{0:0.0} hours", diff.TotalHours);
        else durationStr = String.Format("{0:0.0} min", diff.TotalMinutes);
      } catch { }

      // Over 100 shows "100+". Inputs are already absolute values, so there is no negative case.
      // 12.34 gives "12.3".
      Func<float, String> FormatNumericFn = delegate(float g) { return g > 100 ? "100+" : g.ToString("0.0"); };
      // Max over an empty payload throws, which leaves the label at "N/A".
      try { impactXStr = FormatNumericFn(payload.Items().Max(x => Math.Abs(x.XPeakG))) + " g"; } catch { }
      try { impactYStr = FormatNumericFn(payload.Items().Max(x => Math.Abs(x.YPeakG))) + " g"; } catch { }
      try { impactZStr = FormatNumericFn(payload.Items().Max(x => Math.Abs(x.ZPeakG))) + " g"; } catch { }
      float yPointVal;
      // Only entries with a temperature are considered. If none have one, Max or Min throws and
      // the label stays "N/A". The extreme is picked in °C and then converted.
      try { yPointVal = ADevice.DegCToDisplayUnits(payload.Items().Where(x => x.HasTemperature()).Select(x => x.TempDegC).Max()); celsiusMaxStr = yPointVal.ToString("0.0") + celsiusOrFahrenheitUnit; } catch { }
      try { yPointVal = ADevice.DegCToDisplayUnits(payload.Items().Where(x => x.HasTemperature()).Select(x => x.TempDegC).Min()); celsiusMinStr = yPointVal.ToString("0.0") + celsiusOrFahrenheitUnit; } catch { }

      this.fStartDateLabel.Text = startDateStr;
      this.fEndDateLabel.Text = endDateStr;
      this.fDurationLabel.Text = durationStr;
      this.fImpactXLabel.Text = impactXStr;
      this.fImpactYLabel.Text = impactYStr;
      this.fImpactZLabel.Text = impactZStr;
      fTempMaxLabel.Text = celsiusMaxStr;
      fTempMinLabel.Text = celsiusMinStr;
      // True if any entry carries that event.
      Boolean lowBatteryFound = payload.Items().Any(item => item.EventId == EventId.LowBattery);
      Boolean tamperSwitchFound = payload.Items().Any(item => item.EventId == EventId.TamperSwitch);
      // English shows localized Yes/No in the value font. Other languages show a warning sign or a
      // dash in 20-point Arial, re-centered on the caption's middle and raised 5 pixels.
      if (ALocal.sCurrentLanguageTwoLetterCode == "en") {
        fLowBatteryLabel.Text = lowBatteryFound ? ALocal.kYes : ALocal.kNo;
        fTamperSwitchLabel.Text = tamperSwitchFound ? ALocal.kYes : ALocal.kNo;
        fLowBatteryLabel.Font = fTamperSwitchLabel.Font = fImpactXLabel.Font;
      } else {
        fLowBatteryLabel.Font = fTamperSwitchLabel.Font = new System.Drawing.Font("Arial", 20f);
        fLowBatteryLabel.Text = lowBatteryFound ? "⚠" : "-";
        fTamperSwitchLabel.Text = tamperSwitchFound ? "⚠" : "-";
        fLowBatteryLabel.Top = fLabelLowBattery.Top + fLabelLowBattery.Height / 2 - fLowBatteryLabel.Height / 2 - 5;
        fTamperSwitchLabel.Top = fLabelTamperSwitch.Top + fLabelTamperSwitch.Height / 2 - fTamperSwitchLabel.Height / 2 - 5;
      }
      // Both value labels are placed 20 pixels right of the wider caption, but never left of the
      // start-date column. With the designer sizes the captions end at 124 and 143, and max(163,
      // 212) gives 212.
      int newBatterySwitchXPos = Math.Max(Math.Max(fLabelLowBattery.Right, fLabelTamperSwitch.Right) + 20, fStartDateLabel.Left);
      fLowBatteryLabel.Left = newBatterySwitchXPos;
      fTamperSwitchLabel.Left = newBatterySwitchXPos;

      // Each distinct serial number seen in the payload goes on its own line, with no trailing
      // newline.
      StringBuilder devSerNoStr = new StringBuilder();
      String newlineStr = "";
      foreach (string serialNumber in payload.SeenSerialNums.Distinct()) {
        devSerNoStr.Append(newlineStr);
        devSerNoStr.Append(serialNumber);
        newlineStr = "\r\n";
      }
      // Without mission parameters the setpoint labels keep whatever text they had before.
      var missionParams = payload.GetMissionParams();
      if (missionParams != null) {
        var startLocal = missionParams.MissionStartDateTimeUtc.ToLocalTime();
        var endLocal = missionParams.MissionEndDateTimeUtc.ToLocalTime();
        fMissionParamsSchedStart.Text = startLocal.ToShortDateString() + " " + startLocal.ToShortTimeString();
        fMissionParamsSchedEnd.Text = endLocal.ToShortDateString() + " " + endLocal.ToShortTimeString();
        fMissionParamsTempMinAlarm.Text = ADevice.DegCToDisplayUnits(missionParams.MinTempForAlarm).ToString("0.0") + celsiusOrFahrenheitUnit;
        fMissionParamsTempMaxAlarm.Text = ADevice.DegCToDisplayUnits(missionParams.MaxTempForAlarm).ToString("0.0") + celsiusOrFahrenheitUnit;
        // The change threshold goes through the delta conversion rather than DegCToDisplayUnits.
        fMissionParamsTempChangeLog.Text = ADevice.DegCDeltaToDisplayUnits(missionParams.DeltaTempForLogging).ToString("0.0") + celsiusOrFahrenheitUnit;

        string gZeroDecUnit = " g";
        fMissionParamsImpactXLog.Text = missionParams.XImpactForLogging.ToString("0.0") + gZeroDecUnit;
        fMissionParamsImpactYLog.Text = missionParams.YImpactForLogging.ToString("0.0") + gZeroDecUnit;
        fMissionParamsImpactZLog.Text = missionParams.ZImpactForLogging.ToString("0.0") + gZeroDecUnit;
        fMissionParamsImpactXAlarm.Text = missionParams.XImpactForAlarm.ToString("0.0") + gZeroDecUnit;
        fMissionParamsImpactYAlarm.Text = missionParams.YImpactForAlarm.ToString("0.0") + gZeroDecUnit;
        fMissionParamsImpactZAlarm.Text = missionParams.ZImpactForAlarm.ToString("0.0") + gZeroDecUnit;
      }
      
      fDeviceSnLabel.Text = devSerNoStr.ToString();
    }

    /// <summary>
    /// Any payload change rebuilds the chart, summary and table.
    /// </summary>
    void fDevice_DataPayloadChange(object sender, EventArgs e) {
      UpdateChartData();
    }

    void AMainForm_Load(object sender, EventArgs e) {

    }

    /// <summary>
    /// Collects the mission settings in a modal dialog. Only when it returns true are the device
    /// clock set and the mission file written, in that order. The stream is disposed before the
    /// success message appears, and cancelling does nothing.
    /// </summary>
    private void fProgramMissionBtn_Click(object sender, EventArgs e) {
      using (var form = new ANewMissionForm()) {
        float minTempAlarmStore, maxTempAlarmStore, tempLogChangeStore;
        float alarmImpactXGs, logImpactXGs, alarmImpactYGs;
        float logImpactYGs, alarmImpactZGs, logImpactZGs;
        DateTime missionStartDateTimeUtc,missionEndDateTimeUtc;
        if (form.ShowDialog(this, fDevice, out minTempAlarmStore, out maxTempAlarmStore, out tempLogChangeStore, 
          out alarmImpactXGs, out logImpactXGs, out alarmImpactYGs, 
          out logImpactYGs, out alarmImpactZGs, out logImpactZGs, 
          out missionStartDateTimeUtc, out missionEndDateTimeUtc)) {
          // The device time is set before the mission file is written.
          fDevice.SetCurrentDeviceDateTime();
          using (var stream = fDevice.OpenMissionFileForWrite()) {
            AMissionWriter.SaveMission(stream,
              missionStartDateTimeUtc,
              missionEndDateTimeUtc,
                minTempAlarmStore,
                maxTempAlarmStore,
                tempLogChangeStore,
                alarmImpactXGs,
                logImpactXGs,
                alarmImpactYGs,
                logImpactYGs,
                alarmImpactZGs,
                logImpactZGs);
          }
          MessageBox.Show(this, ALocal.kSuccessfullySavedMissionToDevice, ALocal.kMissionProgrammed, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
      }
    }

    /// <summary>
    /// The same quantity cannot be shown on both axes. If the side just clicked has index i above 0
    /// checked and the other side has the same index, the other side falls back to "none": right
    /// clicking Temp while left shows Temp moves left to none. Checked buttons are then colored red
    /// on the left and blue on the right, the rest black, and the chart is rebuilt.
    /// </summary>
    void RadioBtnsClicked(RadioButton[] thisSideBtns, RadioButton[] otherSideBtns) {
      for (int idx = 0; idx < thisSideBtns.Length; idx++) {
        RadioButton thisSideBtn = thisSideBtns[idx], otherSideBtn = otherSideBtns[idx];
        if (idx > 0 && thisSideBtn.Checked && otherSideBtn.Checked) otherSideBtns[0].Checked = true;

        // The side is recognized by reference comparison with the left array, which sets its
        // color.
        Color thisSideColor = thisSideBtns == fLeftSideRadioBtns ? Color.Red : Color.Blue;
        Color otherSideColor = thisSideBtns == fLeftSideRadioBtns ? Color.Blue : Color.Red;
        thisSideBtn.ForeColor = thisSideBtn.Checked ? thisSideColor : Color.Black;
        otherSideBtn.ForeColor = otherSideBtn.Checked ? otherSideColor : Color.Black;
      }
      UpdateChartData();
    }

    void LeftRadioBtn_Click(object sender, EventArgs e) {
      RadioBtnsClicked(fLeftSideRadioBtns, fRightSideRadioBtns);
    }

    void RightRadioBtn_Click(object sender, EventArgs e) {
      RadioBtnsClicked(fRightSideRadioBtns, fLeftSideRadioBtns);
    }

    /// <summary>
    /// Runs every tick of the refresh timer and once when the splash closes. It polls for the
    /// device drive, shows the program button only while connected, and swaps the summary panel for
    /// the no-payload label when the payload is empty.
    /// </summary>
    void fRefreshTimer_Tick(object sender, EventArgs e) {
      fDevice.FindDigiShockDrive();
      fProgramMissionBtn.Visible = fDevice.IsConnected();

      var hasPayload = fDevice.DataPayload.Items().Any();

      fMissionSummaryPanel.Visible = hasPayload;
      fNoPayloadLabel.Visible = !hasPayload;
    }

    /// <summary>
    /// Writes the bound table to the first free name "&lt;prefix&gt; YYYY-MM-DD n.xls" in
    /// Documents, trying n from 1, then opens it. Row 0 holds the headers and data rows start at
    /// row 1. If names 1 to 99,999 all exist, nothing is written.
    /// </summary>
    void fExportExcelBtn_Click(object sender, EventArgs e) {
      DataTable table = (DataTable)fRecordedDataGrid.DataSource;
      string parentDirName = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
      for (int i = 1; i < 100000; i++) {
        // The date is read on each attempt, so a run crossing midnight switches to the new date.
        DateTime now = DateTime.Now;
        string nameWithoutExt = String.Concat(
          ALocal.kDigiShockMissionExport + " ", now.Year, "-", now.Month.ToString("00"), "-",
          now.Day.ToString("00"), " ", i.ToString()
        );

        string filePath = Path.Combine(parentDirName, nameWithoutExt) + ".xls";
        if (!File.Exists(filePath)) {
          ExcelLibrary.SpreadSheet.Workbook workbook = new ExcelLibrary.SpreadSheet.Workbook();
          ExcelLibrary.SpreadSheet.Worksheet worksheet = new ExcelLibrary.SpreadSheet.Worksheet(ALocal.kMissionData);

          for (int c = 0; c < table.Columns.Count; c++) {
            DataColumn column = table.Columns[c];
            worksheet.Cells[0, c] = new ExcelLibrary.SpreadSheet.Cell(column.ColumnName);
            for (int r = 0; r < table.Rows.Count; r++) {
              DataRow row = table.Rows[r];
              worksheet.Cells[r + 1, c] = new ExcelLibrary.SpreadSheet.Cell(row.ItemArray[c]);
            }
          }

          workbook.Worksheets.Add(worksheet);

          // Column index 10, past the eight data columns, gets empty cells for the first 200 rows
          // before saving.
          for (int i2 = 0; i2 < 200; i2++) {
            workbook.Worksheets[0].Cells[i2, 10] = new ExcelLibrary.SpreadSheet.Cell((object)null);
          }
          workbook.Save(filePath);

          // Shell execute opens the file with whatever application is registered for .xls. The
          // process handle is disposed immediately and is not waited on.
          var startInfo = new System.Diagnostics.ProcessStartInfo(filePath) { UseShellExecute = true, };
          using (Process.Start(startInfo)) { }
          break;
        }
      }
    }

    /// <summary>
    /// Builds tab-separated text: the header row first, then each data row after a CRLF. Every
    /// cell, including the last in a row, is followed by a tab, and there is no final newline. A
    /// clipboard failure shows an error box instead of throwing.
    /// </summary>
    void fCopyTableBtn_Click(object sender, EventArgs e) {
      DataTable table = (DataTable)fRecordedDataGrid.DataSource;
      StringBuilder data = new StringBuilder();
      for (int c = 0; c < table.Columns.Count; c++) {
        DataColumn column = table.Columns[c];
        data.Append(column.ColumnName + "\t");
      }
      for (int r = 0; r < table.Rows.Count; r++) {
        data.Append("\r\n");
        DataRow row = table.Rows[r];
        for (int c = 0; c < table.Columns.Count; c++) {
          data.Append(row.ItemArray[c].ToString() + "\t");
        }
      }

      try {
        System.Windows.Forms.Clipboard.SetText(data.ToString());
        MessageBox.Show(ALocal.kSuccessfullyCopiedDataTableToClipboardTyPastingInASpreadsheetOrDatabaseProgram, ALocal.kCopiedToClipboard, MessageBoxButtons.OK, MessageBoxIcon.Information);
      } catch (Exception) {
        MessageBox.Show(ALocal.kErrorCopyingDataTableToClipboard, ALocal.kCopyFailed, MessageBoxButtons.OK, MessageBoxIcon.Stop);
      }
    }

    /// <summary>
    /// The zoom and reset buttons share the same designer location, so exactly one of them is shown
    /// at a time. The zoom tip is closed once the chart is zoomed.
    /// </summary>
    void RefreshResetZoomButtonVisibility() {
      bool isZoomed = fChart.ChartAreas[0].AxisX.ScaleView.IsZoomed;
      fResetZoomBtn.Visible = isZoomed;

      fZoomGraphBtn.Visible = !isZoomed;
      if (isZoomed) {
        fZoomTipOverlay.Visible = false;
        fLabelClickAndDrag.Visible = false;
      }
    }

    void fChart_SelectionRangeChanged(object sender, CursorEventArgs e) {
      RefreshResetZoomButtonVisibility();
    }

    void fMainTabsContainer_SelectedIndexChanged(object sender, EventArgs e) {
      RefreshResetZoomButtonVisibility();
    }

    /// <summary>
    /// The int.MaxValue argument undoes every stored zoom level in one step, back to the full
    /// range.
    /// </summary>
    void fResetZoomButton_Click(object sender, EventArgs e) {
      fChart.ChartAreas[0].AxisX.ScaleView.ZoomReset(int.MaxValue);
      RefreshResetZoomButtonVisibility();
    }

    /// <summary>
    /// The warning only informs. The summary print still goes ahead.
    /// </summary>
    void fPrintSummaryButton_Click(object sender, EventArgs e) {
      Boolean isChartOnly = false;
      if (fChart.ChartAreas[0].AxisX.ScaleView.IsZoomed) {
        MessageBox.Show(this, ALocal.kGraphZoomedInWarning, ALocal.kWarningTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
      }
      Print(isChartOnly);
    }

    void fPrintButton_Click(object sender, EventArgs e) {
      Boolean isChartOnly = true;
      Print(isChartOnly);
    }

    void fChart_PostPaint(object sender, ChartPaintEventArgs e) {
    }

    void fChart_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e) {
    }

    /// <summary>
    /// Replaces the disabled X axis with two-line tick labels drawn under the chart area. The
    /// slicer from AChartDomain picks the tick dates for the visible range. Each tick is placed by
    /// its fraction of the view, a label is skipped if it would overlap the one drawn before, and
    /// the second line is drawn only when its text changes.
    /// </summary>
    void fChart_PrePaint(object sender, ChartPaintEventArgs e) {
      if (e.ChartElement is ChartArea) {
        e.Position.Height = e.Position.Height - e.Position.X; // always leave room for the X axis

        PointF absPointTopLeft = new PointF();
        PointF absPointBottomRight = new PointF();
        absPointTopLeft.X = e.Position.X;
        absPointBottomRight.X = e.Position.X + e.Position.Width;
        absPointTopLeft.Y = e.Position.Y;
        absPointBottomRight.Y = e.Position.Y + e.Position.Height;
        // Chart positions are relative (0 to 100), so they are converted to pixels before
        // measuring and drawing text.
        absPointTopLeft = e.ChartGraphics.GetAbsolutePoint(absPointTopLeft);
        absPointBottomRight = e.ChartGraphics.GetAbsolutePoint(absPointBottomRight);
        using (Font message_font = new Font("Arial", 9f)) {
          var graphics = e.ChartGraphics.Graphics;

          // The height of "Mg" gives a line height that covers ascenders and descenders.
          var fontHeight = graphics.MeasureString("Mg", message_font).Height;
          var axisScaleView = fChart.ChartAreas[0].AxisX.ScaleView;
          // The scale view bounds are OLE automation dates, so zooming narrows the range of ticks
          // drawn.
          DateTime beginDate = DateTime.FromOADate(axisScaleView.ViewMinimum), endDate = DateTime.FromOADate(axisScaleView.ViewMaximum);
          var bestSlicer = AChartDomain.GetBestSlicer(beginDate, endDate);
          var periodSecs = endDate.Subtract(beginDate).TotalSeconds;

          DateTime tickLabelDate = bestSlicer.GetStartDate(beginDate);
          // Starting far left lets the first label pass the overlap test.
          float precedingBorderX = -1000, precedingBorderSecondLineX = -1000;
          string currentSecondLineText = "";
          while (tickLabelDate <= endDate) {
            // The tick's fraction of the visible span. In a 10-hour view, a tick 2.5 hours after
            // the start gives 0.25 and is drawn a quarter of the way across.
            double chartViewX = tickLabelDate.Subtract(beginDate).TotalSeconds / periodSecs;
            // Ticks before the view start are not drawn but still advance the loop.
            if (chartViewX >= 0) {
              string tickText = bestSlicer.GetLabel(tickLabelDate);
              string tickTextSecondLine = bestSlicer.GetLabelLine2(tickLabelDate);

              var textWidth = graphics.MeasureString(tickText, message_font).Width;
              var textSecondLineWidth = graphics.MeasureString(tickTextSecondLine, message_font).Width;
              var posX = (float)(absPointTopLeft.X + chartViewX * (absPointBottomRight.X - absPointTopLeft.X));
              var left = posX - textWidth / 2;
              var top = absPointBottomRight.Y + fontHeight / 2;

              var left2 = posX - textSecondLineWidth / 2;
              var top2 = absPointBottomRight.Y + 1.5f * fontHeight;

              // A label is drawn only if both its lines start right of the previous drawn label's
              // right edges.
              if (left > precedingBorderX && left2 > precedingBorderSecondLineX) {
                graphics.DrawString(tickText, message_font, Brushes.Black, left, top);
                // Repeated second lines are drawn once, at the first tick that carries them.
                if (tickTextSecondLine != currentSecondLineText) {
                  graphics.DrawString(tickTextSecondLine, message_font, Brushes.Black, left2, top2);
                  currentSecondLineText = tickTextSecondLine;
                }
                precedingBorderX = posX + textWidth / 2;
                precedingBorderSecondLineX = posX + textSecondLineWidth / 2;
              }
            }
            // The loop ends only when GetNextDate moves past endDate.
            tickLabelDate = bestSlicer.GetNextDate(tickLabelDate);
          }
        }
      }
    }

    /// <summary>
    /// Selecting the page also raises SelectedIndexChanged, which runs SetTabButtonZOrders again
    /// for the same button.
    /// </summary>
    void TabButtonMouseDown(object sender, MouseEventArgs e) {
      SetTabButtonZOrders((ATransparentPicture)sender);
      fTabControl.SelectedIndex = Array.IndexOf(fTopTabButtons, sender);
    }

    /// <summary>
    /// Each SendToBack moves a control to the bottom, so the final stacking from the back is the
    /// selected button, then the shadow, then the other buttons. The selected tab's color is then
    /// applied to the top strip and the toolbar buttons of that page.
    /// </summary>
    void SetTabButtonZOrders(ATransparentPicture selectedButton) {
      foreach (var btn in fTopTabButtons) {
        if (btn != selectedButton) btn.SendToBack();
      }
      fTabLongShadowImage.SendToBack();
      selectedButton.SendToBack();

      // The tab color is sampled from pixel (15, 25) of the tab image, so the image must be a
      // Bitmap at least 16 by 26 pixels.
      Color tabColor = ((Bitmap)selectedButton.Image).GetPixel(15, 25);
      fTabTopBorderColor.BackColor = tabColor;
      fChangeUnitsBtn.BackColor = tabColor;

      if (selectedButton == fTabButtonMissionSummary) {
        fOpenFileBtn.BackColor = tabColor;
        fProgramMissionBtn.BackColor = tabColor;
        fPrintSummaryButton.BackColor = tabColor;
      } else if (selectedButton == fTabButtonGraphs) {
        fPrintGraphBtn.BackColor = tabColor;
        fZoomGraphBtn.BackColor = tabColor;
        fResetZoomBtn.BackColor = tabColor;
      } else if (selectedButton == fTabButtonRecordedData) {
        fOpenInExcelBtn.BackColor = tabColor;
        fCopyTableBtn.BackColor = tabColor;
      }
      Invalidate(); // to redraw "selected" state on three tab button
      // The units button was moved up 10 pixels in the constructor and overlaps the strip, so it
      // is brought above it.
      fChangeUnitsBtn.BringToFront();
    }

    private void fTabControl_SelectedIndexChanged(object sender, EventArgs e) {
      SetTabButtonZOrders(fTopTabButtons[fTabControl.SelectedIndex]);
    }

    /// <summary>
    /// Sizes the button to fit its label: measured text width plus image width plus 20 pixels. With
    /// 100 pixels of text and a 40-pixel image, the width is 160. The button must have an Image.
    /// </summary>
    static void SetButtonLabel(Button button, String text) {
      button.Text = text;
      button.TextAlign = ContentAlignment.MiddleRight;
      button.ImageAlign = ContentAlignment.MiddleLeft;
      button.Font = new Font("Arial", 14);
      // Measured on the screen, not on the button: under Mono a hidden button whose handle is made
      // before its form's is never shown, and Reset zoom starts hidden.
      using (var g = Graphics.FromHwnd(IntPtr.Zero)) {
        button.Width = (int)g.MeasureString(button.Text, button.Font).Width + button.Image.Width + 20;
      }
    }

    /// <summary>
    /// Paints a label's text directly onto the form's graphics, centered vertically by its wrapped
    /// height, in light gray when the label is disabled. The extra 50 pixels of height keep text
    /// taller than the label from being clipped. The three tab caption labels are hidden in the
    /// designer and shown only through this method.
    /// </summary>
    static void DrawLabel(Graphics graphics, Label label) {
      var labelBounds = new RectangleF(label.Left, label.Top, label.Width, label.Height);
      using (var brush = new SolidBrush(label.Enabled ? label.ForeColor : Color.FromArgb(200, 200, 200))) {
        var textSize = graphics.MeasureString(label.Text, label.Font, label.Width);
        labelBounds = new RectangleF(labelBounds.Left, labelBounds.Top + (labelBounds.Height - textSize.Height) / 2, labelBounds.Width, labelBounds.Height + 50);
        graphics.DrawString(label.Text, label.Font, brush, labelBounds);
      }
    }

    private void AMainForm_Paint(object sender, PaintEventArgs e) {
      // Without payload entries only the first tab is drawn, and AMainForm_MouseDown uses the same
      // count.
      int visibleTabCount = (fDevice.DataPayload.Items().Any()) ? 3 : 1;
      for (int zOrder = 0; zOrder < 2; zOrder++) { // for zOrder = 0, bring non-selected buttons forward, then another pass to render the remaining selected button
        Boolean renderSelected = (zOrder > 0);
        for (int tabNum = 0; tabNum < visibleTabCount; tabNum++) {
          Image img;
          // Pass 0 draws the non-selected tabs and pass 1 the selected one, so the selected tab
          // lands above the shadow.
          if (renderSelected == (tabNum == fTabControl.SelectedIndex)) {
            img = fTopTabButtons[tabNum].Image;
            e.Graphics.DrawImage(img, fTopTabButtons[tabNum].Left, fTopTabButtons[tabNum].Top, img.Width, img.Height);
          }
        }
        if (!renderSelected) {
          Image img = fTabLongShadowImage.Image;
          // The shadow is stretched to the control's width but keeps the image's own height.
          e.Graphics.DrawImage(img, fTabLongShadowImage.Left, fTabLongShadowImage.Top, fTabLongShadowImage.Width, img.Height);
        }
      }
      // Display the navigation between missions, if any
      var missionBtn = fTopTabButtons[2];

      // The navigation group is centered one button width past the third tab. With the designer
      // layout, centerX is 513 + 178 = 691. centerY is half the strip's top, so (55 + 10) / 2 = 32
      // after the constructor moves the strip.
      int arrSize = missionBtn.Width;
      int centerX = missionBtn.Right + missionBtn.Width;
      int centerY = fTabTopBorderColor.Top / 2;

      var leftArr = Properties.Resources.ToolbarBtnPrevMission;
      var rightArr = Properties.Resources.ToolbarBtnNextMission;

      // Shown as 1-based: the device index 0 becomes "1".
      int missionIdx = fDevice.CurrentMissionIndex + 1;
      int missionCount = fDevice.MissionCount;

      // The previous arrow appears only when the index is above 1, and the next arrow only when it
      // is below the count. On mission 1 of 3 the left rectangle is null and the right one is set.
      fLeftArrowRectangle = missionIdx <= 1 ? (Rectangle?)null : new Rectangle(centerX - arrSize / 2 - leftArr.Width, centerY - leftArr.Height / 2, leftArr.Width, leftArr.Height);
      fRightArrowRectangle = missionIdx >= missionCount ? (Rectangle?)null : new Rectangle(centerX + arrSize / 2, centerY - rightArr.Height / 2, rightArr.Width, rightArr.Height);

      if (fLeftArrowRectangle != null) e.Graphics.DrawImage(leftArr, fLeftArrowRectangle.Value);
      if (fRightArrowRectangle != null) e.Graphics.DrawImage(rightArr, fRightArrowRectangle.Value);

      // Draw the mission # of X missions
      using (Font font1 = new Font("Arial", 14))
      using (Font font2 = new Font("Arial", 11))
      using (var brush = new SolidBrush(Color.FromArgb(120, 120, 120))) {
        string missionTitle = String.Format(ALocal.kMission0Of1, missionIdx, missionCount);
        var missionTitleSize = e.Graphics.MeasureString(missionTitle, font1);

        // The date range comes from the payload only when it has entries.
        String dateRange = fDevice.DataPayload.Items().Any() ? fDevice.DataPayload.GetDateRange() : ALocal.kNoData;
        var dateRangeSize = e.Graphics.MeasureString(dateRange, font2);

        e.Graphics.DrawString(missionTitle, font1, brush, centerX - missionTitleSize.Width / 2, centerY - (int)(missionTitleSize.Height * 1.0)); // center it horizontally, above the arrows
        e.Graphics.DrawString(dateRange, font2, brush, centerX - dateRangeSize.Width / 2, centerY +(int) (missionTitleSize.Height * 0.1)); // center it horizontally, below the title
      }

      // German gets 9-point regular captions and other languages 12-point bold, to fit the tab
      // labels.
      int fontSize = (ALocal.sCurrentLanguageTwoLetterCode == "de") ? 9 : 12;
      FontStyle fontStyle = (ALocal.sCurrentLanguageTwoLetterCode == "de") ? FontStyle.Regular : FontStyle.Bold;

      // A new font is made only when the size or style changes, not on every paint.
      if (fLabelMissionSummary.Font.SizeInPoints != fontSize || fLabelMissionSummary.Font.Style != fontStyle)
        fLabelMissionSummary.Font = fLabelGraphs.Font = fLabelRecordedData.Font = new Font("Arial", fontSize, fontStyle, GraphicsUnit.Point);

      DrawLabel(e.Graphics, fLabelMissionSummary);
      DrawLabel(e.Graphics, fLabelGraphs);
      DrawLabel(e.Graphics, fLabelRecordedData);
    }

    /// <summary>
    /// Repaints only the shadow strip's area after a resize ends.
    /// </summary>
    private void AMainForm_ResizeEnd(object sender, EventArgs e) {
      Invalidate(fTabLongShadowImage.Bounds);
    }

    /// <summary>
    /// Tab hits are checked first and return at once, using only the visible tab count. Otherwise
    /// the arrow rectangles stored by the last paint are tested, and moving to another mission
    /// rebuilds the data views and repaints the arrows and title.
    /// </summary>
    private void AMainForm_MouseDown(object sender, MouseEventArgs e) {
      int visibleTabCount = (fDevice.DataPayload.Items().Any()) ? 3 : 1;
      for (int tabNum = 0; tabNum < visibleTabCount; tabNum++) {
        var tabBtn = fTopTabButtons[tabNum];
        if (tabBtn.Bounds.Contains(e.Location)) {
          TabButtonMouseDown(tabBtn, e);
          return;
        }
      }
      if (fLeftArrowRectangle != null && fLeftArrowRectangle.Value.Contains(e.Location)) {
        fDevice.CurrentMissionMovePrev();
        UpdateChartData();
        Invalidate(); // Refresh UI
      }
      if (fRightArrowRectangle != null && fRightArrowRectangle.Value.Contains(e.Location)) {
        fDevice.CurrentMissionMoveNext();
        UpdateChartData();
        Invalidate(); // Refresh UI
      }
    }

    /// <summary>
    /// The tip overlay and its label are toggled together and raised above the chart when shown.
    /// </summary>
    private void fZoomGraphBtn_Click(object sender, EventArgs e) {
      fZoomTipOverlay.Visible = !fZoomTipOverlay.Visible;
      fLabelClickAndDrag.Visible = fZoomTipOverlay.Visible;
      if (fLabelClickAndDrag.Visible) {
        fZoomTipOverlay.BringToFront();
        fLabelClickAndDrag.BringToFront();
      }
    }

    /// <summary>The user goes back to the file picker, by showing the splash form.</summary>
    private void fOpenFileBtn_Click(object sender, EventArgs e) {
      // The form hides while the splash is up. If the splash is cancelled the process exits, so
      // the window is shown again only on OK.
      Hide();
      Boolean didQuitApp;
      ShowSplashForm(out didQuitApp); // may quit the application
      if (!didQuitApp)
        Visible = true;
    }

    void fChart_CursorPositionChanging(object sender, CursorEventArgs e) {
    }

    /// <summary>
    /// Keeps both ends of a drag selection at or before the payload's end time, compared as OLE
    /// automation dates.
    /// </summary>
    void fChart_SelectionRangeChanging(object sender, CursorEventArgs e) {
      var payload = fDevice.DataPayload;
      if (e.NewSelectionStart > payload.GetLocalEndDateTime().ToOADate()) e.NewSelectionStart = payload.GetLocalEndDateTime().ToOADate();
      if (e.NewSelectionEnd > payload.GetLocalEndDateTime().ToOADate()) e.NewSelectionEnd = payload.GetLocalEndDateTime().ToOADate();
    }

    private void fLanguageButton_Click(object sender, EventArgs e) {
      fChangeLanguageMenu.Show(fLanguageButton, new Point(0, fLanguageButton.Height));
    }

    /// <summary>
    /// Toggles and saves the unit setting, then rebuilds everything that shows temperature: radio
    /// labels, axis format, summary and table.
    /// </summary>
    private void fChangeUnitsBtn_Click(object sender, EventArgs e) {
      IxveFen.Properties.Settings.Default.IsCelsius = !IxveFen.Properties.Settings.Default.IsCelsius;
      IxveFen.Properties.Settings.Default.Save();
      UpdateChartData();
    }

    private void fChart_Enter(object sender, EventArgs e) {

    }

    private void fChart_MouseDown(object sender, MouseEventArgs e) {
      fLabelClickAndDrag.Visible = false;
      fZoomTipOverlay.Visible = false;
    }

    /// <summary>
    /// Prints either the chart alone, or a summary page followed by one chart page per measured quantity.
    /// </summary>
    public void Print(Boolean isChartOnly) {
      // Chart-only printing is a single chart page at index 0. A full print has five pages: index
      // 0 is the summary and indices 1 to 4 are chart pages, each showing
      // fRightSideRadioBtns[pageIndex] (temperature, X, Y, Z) with the left axis empty.
      int pageCount = isChartOnly ? 1 : 5;
      int chartPageIdx = isChartOnly ? 0 : 1;
      int summaryPageIdx = isChartOnly ? -1 : 0;
      // The current choices are saved here and restored after printing. Either may be null if no
      // button was checked.
      RadioButton savedLeftBtn = fLeftSideRadioBtns.FirstOrDefault(btn => btn.Checked);
      RadioButton savedRightBtn = fRightSideRadioBtns.FirstOrDefault(btn => btn.Checked);
      // Checking a radio button unchecks its siblings in the same panel, so both sides start at
      // none.
      if (!isChartOnly) {
        fLeftSideRadioBtns[0].Checked = true;
        fRightSideRadioBtns[0].Checked = true;
      }
      using (var dialog = new PrintDialog()) {
        dialog.AllowSelection = false;
        dialog.AllowCurrentPage = false;
        dialog.AllowSomePages = false;
        // Landscape is preselected for the printer dialog.
        dialog.PrinterSettings.DefaultPageSettings.Landscape = true;
        if (dialog.ShowDialog(this) == DialogResult.OK) {
          // The summary values are copied from the label texts as shown on screen. Pairs of empty
          // strings make blank spacer rows.
          Tuple<string, string>[][] summaryItems = new Tuple<string, string>[][] {
            new Tuple<string, string>[] {
              Tuple.Create(ALocal.kStarted, fStartDateLabel.Text),
              Tuple.Create(ALocal.kEnded, fEndDateLabel.Text),
              Tuple.Create(ALocal.kDuration, fDurationLabel.Text),
              Tuple.Create("", ""),
              Tuple.Create(ALocal.kTemperatureMax, fTempMaxLabel.Text),
              Tuple.Create(ALocal.kTemperatureMin, fTempMinLabel.Text),
              Tuple.Create("", ""),
              Tuple.Create(ALocal.kImpactXMax, fImpactXLabel.Text),
              Tuple.Create(ALocal.kImpactYMax, fImpactYLabel.Text),
              Tuple.Create(ALocal.kImpactZMax, fImpactZLabel.Text),
              Tuple.Create("", ""),
              Tuple.Create(ALocal.kLowBatteryDetected, fLowBatteryLabel.Text),
              Tuple.Create(ALocal.kTamperSwitchDetected, fTamperSwitchLabel.Text)
            },
            new Tuple<string, string>[] {
              Tuple.Create(ALocal.kScheduledStart, fMissionParamsSchedStart.Text),
              Tuple.Create(ALocal.kScheduledEnd, fMissionParamsSchedEnd.Text),
              Tuple.Create("", ""),
              Tuple.Create(ALocal.kTempChangeForLog, fMissionParamsTempChangeLog.Text),
              Tuple.Create(ALocal.kTempMaxForAlarm, fMissionParamsTempMaxAlarm.Text),
              Tuple.Create(ALocal.kTempMinForAlarm, fMissionParamsTempMinAlarm.Text),
              Tuple.Create("", ""),
              Tuple.Create(ALocal.kImpactXMaxForLog, fMissionParamsImpactXLog.Text),
              Tuple.Create(ALocal.kImpactYMaxForLog, fMissionParamsImpactYLog.Text),
              Tuple.Create(ALocal.kImpactZMaxForLog, fMissionParamsImpactZLog.Text),
              Tuple.Create("", ""),
              Tuple.Create(ALocal.kImpactXMaxForAlarm, fMissionParamsImpactXAlarm.Text),
              Tuple.Create(ALocal.kImpactYMaxForAlarm, fMissionParamsImpactYAlarm.Text),
              Tuple.Create(ALocal.kImpactZMaxForAlarm, fMissionParamsImpactZAlarm.Text)
            }
          };
          var document = new PrintDocument { PrinterSettings = dialog.PrinterSettings };
          // The PrintPage handler captures this counter and advances it once per page.
          int pageIndex = 0;
          document.PrintPage += (printEvtSender, ev) => {
            if (pageIndex == summaryPageIdx) {
              // The title sits 1/30 of the page height down. The tables start four title heights
              // below that.
              float y = ev.PageBounds.Top + ev.PageBounds.Height / 30;
              string title = ALocal.kMissionSummary;
              using (var titleFont = new Font("Arial", 16f, FontStyle.Bold))
              using (var brush = new SolidBrush(Color.Black)) {
                SizeF titleSize = ev.Graphics.MeasureString(title, titleFont);
                ev.Graphics.DrawString(title, titleFont, brush, (ev.PageBounds.Width - titleSize.Width) / 2, y);
                y += titleSize.Height * 4;
              }
              Rectangle tableRect = ev.PageBounds;
              // The measured values fill the left half of the page and the setpoints the right
              // half, which starts at half the page width.
              tableRect.Width /= 2;
              DrawTable(ev.Graphics, summaryItems[0], tableRect, y);
              tableRect = ev.PageBounds;
              tableRect.X = ev.PageBounds.Width / 2;
              tableRect.Width /= 2;
              DrawTable(ev.Graphics, summaryItems[1], tableRect, y);

              // The footer shows the version kept in AAppInfo, not the assembly's.
              string footer = String.Format("{0} {1} {2}", ALocal.kDigiShockMissionControl, AAppInfo.kAppVerStr4Part, fDeviceSnLabel.Text);
              // The footer is centered three footer-line heights above the bottom of the page.
              using (var footerFont = new Font("Arial", 9f, FontStyle.Bold))
              using (var brush = new SolidBrush(Color.Black)) {
                SizeF footerSize = ev.Graphics.MeasureString(footer, footerFont);
                ev.Graphics.DrawString(footer, footerFont, brush, (ev.PageBounds.Width - footerSize.Width) / 2, ev.PageBounds.Height - 3 * footerSize.Height);
              }
            } else if (pageIndex >= chartPageIdx) {
              // Markers are drawn at size 5 for print, then restored, so the screen keeps its
              // designer size of 15.
              int[] savedMarkerSizes = new int[fChart.Series.Count];
              for (int seriesIdx = 0; seriesIdx < fChart.Series.Count; seriesIdx++) {
                savedMarkerSizes[seriesIdx] = fChart.Series[seriesIdx].MarkerSize;
                fChart.Series[seriesIdx].MarkerSize = 5;
              }
              // A full print switches the right axis for each page and rebuilds the chart.
              // Chart-only printing uses the current selection as it is.
              if (!isChartOnly) {
                fRightSideRadioBtns[pageIndex].Checked = true;
                UpdateChartData();
              }
              using (var titleFont = new Font("Arial", 18f, FontStyle.Bold)) {
                Rectangle chartRect = ev.PageBounds;
                // The page title is the text of the right-side button at this page index.
                string title = fRightSideRadioBtns[pageIndex].Text;
                SizeF titleSize = ev.Graphics.MeasureString(title, titleFont);
                // The title band is twice the title's height. The chart fills the rest of the page
                // below it.
                int titleAreaHeight = (int)(titleSize.Height * 2);
                chartRect.Y += titleAreaHeight;
                chartRect.Height -= titleAreaHeight;
                fChart.Printing.PrintPaint(ev.Graphics, chartRect);
                float titleX = ev.PageBounds.X + ev.PageBounds.Width / 2 - titleSize.Width / 2;
                float titleY = titleAreaHeight / 2;
                ev.Graphics.DrawString(title, titleFont, Brushes.Blue, titleX, titleY);
              }
              for (int seriesIdx = 0; seriesIdx < fChart.Series.Count; seriesIdx++) {
                fChart.Series[seriesIdx].MarkerSize = savedMarkerSizes[seriesIdx];
              }
            }
            // More pages follow until the last index. For a full print, pages 0 to 3 set it to
            // true and page 4 sets it to false.
            ev.HasMorePages = pageIndex < pageCount - 1;
            pageIndex++;
          };
          document.Print();
        }
      }
      if (!isChartOnly) {
        // Checking the saved buttons restores the pre-print selection on each side.
        if (savedLeftBtn != null) savedLeftBtn.Checked = true;
        if (savedRightBtn != null) savedRightBtn.Checked = true;
        // Setting Checked raises no Click, so the chart is rebuilt here as a click would.
        RadioBtnsClicked(fLeftSideRadioBtns, fRightSideRadioBtns);
      }
    }

    /// <summary>
    /// Draws label/value rows centered on the given rectangle: labels right-aligned to the left of center, values in bold to the right.
    /// </summary>
    void DrawTable(Graphics graphics, Tuple<string, string>[] content, Rectangle rect, float startY) {
      // Rows are 1.2 times the bold line height, truncated to whole pixels at each step. The gap
      // on each side of the center line is half the width of "M".
      using (var brush = new SolidBrush(Color.Black))
      using (var normalFont = new Font("Arial", 12f))
      using (var boldFont = new Font("Arial", 12f, FontStyle.Bold)) {
        SizeF[] labelSizes = content.Select(row => graphics.MeasureString(row.Item1, normalFont)).ToArray();
        float rowHeight = graphics.MeasureString("Mg", boldFont).Height * 1.2f;
        float gap = graphics.MeasureString("M", normalFont).Width / 2;
        int centerX = rect.X + rect.Width / 2;
        for (int rowIdx = 0; rowIdx < content.Length; rowIdx++) {
          var row = content[rowIdx];
          graphics.DrawString(row.Item1, normalFont, brush, centerX - labelSizes[rowIdx].Width - gap, startY);
          graphics.DrawString(row.Item2, boldFont, brush, centerX + gap, startY);
          startY += (int)rowHeight;
        }
      }
    }
  }
}
