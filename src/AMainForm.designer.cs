using System;

using System.Windows.Forms;
namespace IxveFen {
    partial class AMainForm {
	    /// <summary>
	    /// Required designer variable.
	    /// </summary>
	    private System.ComponentModel.IContainer components;

	    /// <summary>
	    /// Clean up any resources being used.
	    /// </summary>
	    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	    protected override void Dispose(bool disposing) {
		    if (disposing && (components != null)) {
			    components.Dispose();
		    }
		    base.Dispose(disposing);
	    }

	    #region Windows Form Designer generated code

	    /// <summary>
	    /// Required method for Designer support - do not modify
	    /// the contents of this method with the code editor.
	    /// </summary>
	    private void InitializeComponent()
	    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AMainForm));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.fTinyImageList = new System.Windows.Forms.ImageList(this.components);
            this.fRefreshTimer = new System.Windows.Forms.Timer(this.components);
            this.fTabControl = new System.Windows.Forms.TabControl();
            this.fTabPageMissionSummary = new System.Windows.Forms.TabPage();
            this.fPrintSummaryButton = new System.Windows.Forms.Button();
            this.fMissionSummaryPanel = new System.Windows.Forms.Panel();
            this.fLabelLowBattery = new System.Windows.Forms.Label();
            this.fLowBatteryLabel = new System.Windows.Forms.Label();
            this.fLabelTamperSwitch = new System.Windows.Forms.Label();
            this.fTamperSwitchLabel = new System.Windows.Forms.Label();
            this.fLabelScheduledEnd = new System.Windows.Forms.Label();
            this.fMissionParamsSchedEnd = new System.Windows.Forms.Label();
            this.fDurationLabel = new System.Windows.Forms.Label();
            this.fLabelDuration = new System.Windows.Forms.Label();
            this.fDeviceSnLabel = new System.Windows.Forms.Label();
            this.fLabelImpactXMaxForAlarm = new System.Windows.Forms.Label();
            this.fMissionParamsImpactZAlarm = new System.Windows.Forms.Label();
            this.fMissionParamsImpactXAlarm = new System.Windows.Forms.Label();
            this.fLabelImpactZMaxForAlarm = new System.Windows.Forms.Label();
            this.fLabelImpactYMaxForAlarm = new System.Windows.Forms.Label();
            this.fMissionParamsImpactYAlarm = new System.Windows.Forms.Label();
            this.fLabelTempMinForAlarm = new System.Windows.Forms.Label();
            this.fMissionParamsTempMaxAlarm = new System.Windows.Forms.Label();
            this.fMissionParamsTempMinAlarm = new System.Windows.Forms.Label();
            this.fLabelTempMaxForAlarm = new System.Windows.Forms.Label();
            this.fLabelMissionParamValues = new System.Windows.Forms.Label();
            this.fLabelScheduledStart = new System.Windows.Forms.Label();
            this.fLabelTempChangeForLog = new System.Windows.Forms.Label();
            this.fMissionParamsTempChangeLog = new System.Windows.Forms.Label();
            this.fLabelImpactXMaxForLog = new System.Windows.Forms.Label();
            this.fMissionParamsImpactZLog = new System.Windows.Forms.Label();
            this.fMissionParamsImpactXLog = new System.Windows.Forms.Label();
            this.fLabelImpactZMaxForLog = new System.Windows.Forms.Label();
            this.fLabelImpactYMaxForLog = new System.Windows.Forms.Label();
            this.fMissionParamsImpactYLog = new System.Windows.Forms.Label();
            this.fMissionParamsSchedStart = new System.Windows.Forms.Label();
            this.fLabelActualMeasuredValues = new System.Windows.Forms.Label();
            this.fLabelDeviceSerNo = new System.Windows.Forms.Label();
            this.fLabelStarted = new System.Windows.Forms.Label();
            this.fLabelTemperatureMin = new System.Windows.Forms.Label();
            this.fTempMaxLabel = new System.Windows.Forms.Label();
            this.fTempMinLabel = new System.Windows.Forms.Label();
            this.fLabelImpactXMax = new System.Windows.Forms.Label();
            this.fLabelTemperatureMax = new System.Windows.Forms.Label();
            this.fImpactZLabel = new System.Windows.Forms.Label();
            this.fEndDateLabel = new System.Windows.Forms.Label();
            this.fImpactXLabel = new System.Windows.Forms.Label();
            this.fLabelImpactZMax = new System.Windows.Forms.Label();
            this.fLabelImpactYMax = new System.Windows.Forms.Label();
            this.fImpactYLabel = new System.Windows.Forms.Label();
            this.fLabelEnded = new System.Windows.Forms.Label();
            this.fStartDateLabel = new System.Windows.Forms.Label();
            this.fProgramMissionBtn = new System.Windows.Forms.Button();
            this.fChangeUnitsBtn = new System.Windows.Forms.Button();
            this.fOpenFileBtn = new System.Windows.Forms.Button();
            this.fTabMissionSummaryColorBar = new System.Windows.Forms.PictureBox();
            this.fNoPayloadLabel = new System.Windows.Forms.Label();
            this.fTabPageGraphs = new System.Windows.Forms.TabPage();
            this.fLabelClickAndDrag = new System.Windows.Forms.Label();
            this.fResetZoomBtn = new System.Windows.Forms.Button();
            this.fZoomGraphBtn = new System.Windows.Forms.Button();
            this.fPrintGraphBtn = new System.Windows.Forms.Button();
            this.fTabGraphsColorBar = new System.Windows.Forms.PictureBox();
            this.fRightChartVarPanel = new System.Windows.Forms.Panel();
            this.fRightGraphNone = new System.Windows.Forms.RadioButton();
            this.fRightGraphTemp = new System.Windows.Forms.RadioButton();
            this.fRightGraphZImp = new System.Windows.Forms.RadioButton();
            this.fRightGraphXImp = new System.Windows.Forms.RadioButton();
            this.fRightGraphYImp = new System.Windows.Forms.RadioButton();
            this.fChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.fLeftChartVarPanel = new System.Windows.Forms.Panel();
            this.fLeftGraphNone = new System.Windows.Forms.RadioButton();
            this.fLeftGraphTemp = new System.Windows.Forms.RadioButton();
            this.fLeftGraphXImp = new System.Windows.Forms.RadioButton();
            this.fLeftGraphYImp = new System.Windows.Forms.RadioButton();
            this.fLeftGraphZImp = new System.Windows.Forms.RadioButton();
            this.fZoomTipOverlay = new IxveFen.ATransparentPicture();
            this.fTabPageRecordedData = new System.Windows.Forms.TabPage();
            this.fOpenInExcelBtn = new System.Windows.Forms.Button();
            this.fCopyTableBtn = new System.Windows.Forms.Button();
            this.fRecordedDataGrid = new System.Windows.Forms.DataGridView();
            this.fTabRecordedDataColorBar = new System.Windows.Forms.PictureBox();
            this.fChangeLanguageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.fLabelMissionSummary = new System.Windows.Forms.Label();
            this.fLabelGraphs = new System.Windows.Forms.Label();
            this.fLabelRecordedData = new System.Windows.Forms.Label();
            this.fLanguageButton = new System.Windows.Forms.Button();
            this.fTabTopBorderColor = new System.Windows.Forms.PictureBox();
            this.fTabButtonMissionSummary = new IxveFen.ATransparentPicture();
            this.fTabLongShadowImage = new IxveFen.ATransparentPicture();
            this.fTabButtonGraphs = new IxveFen.ATransparentPicture();
            this.fTabButtonRecordedData = new IxveFen.ATransparentPicture();
            this.fTabControl.SuspendLayout();
            this.fTabPageMissionSummary.SuspendLayout();
            this.fMissionSummaryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fTabMissionSummaryColorBar)).BeginInit();
            this.fTabPageGraphs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fTabGraphsColorBar)).BeginInit();
            this.fRightChartVarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fChart)).BeginInit();
            this.fLeftChartVarPanel.SuspendLayout();
            this.fTabPageRecordedData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fRecordedDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fTabRecordedDataColorBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fTabTopBorderColor)).BeginInit();
            this.SuspendLayout();
            // 
            // fTinyImageList
            // 
            this.fTinyImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("fTinyImageList.ImageStream")));
            this.fTinyImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.fTinyImageList.Images.SetKeyName(0, "TinyCalendar.png");
            this.fTinyImageList.Images.SetKeyName(1, "TinyCalibration.png");
            this.fTinyImageList.Images.SetKeyName(2, "TinyCancel.png");
            this.fTinyImageList.Images.SetKeyName(3, "Tinycheckmark.png");
            this.fTinyImageList.Images.SetKeyName(4, "TinyDefault.png");
            this.fTinyImageList.Images.SetKeyName(5, "TinyDevice ID.png");
            this.fTinyImageList.Images.SetKeyName(6, "TinyDownload.png");
            this.fTinyImageList.Images.SetKeyName(7, "Tinyexit.png");
            this.fTinyImageList.Images.SetKeyName(8, "Tinyfilenew.png");
            this.fTinyImageList.Images.SetKeyName(9, "Tinyfileopen.png");
            this.fTinyImageList.Images.SetKeyName(10, "Tinyfileopenstart.png");
            this.fTinyImageList.Images.SetKeyName(11, "Tinyfileprint.png");
            this.fTinyImageList.Images.SetKeyName(12, "TinyFirmwareUpdate.png");
            this.fTinyImageList.Images.SetKeyName(13, "TinyGraph.png");
            this.fTinyImageList.Images.SetKeyName(14, "Tinyhelp.png");
            this.fTinyImageList.Images.SetKeyName(15, "TinyPRIRIRIO Connected.png");
            this.fTinyImageList.Images.SetKeyName(16, "TinyPRIRIRIO Disconnected.png");
            this.fTinyImageList.Images.SetKeyName(17, "TinyPRIRIRIOApplication_UnPlug.png");
            this.fTinyImageList.Images.SetKeyName(18, "TinyLimits.png");
            this.fTinyImageList.Images.SetKeyName(19, "TinyOK.png");
            this.fTinyImageList.Images.SetKeyName(20, "TinyPreferences.png");
            this.fTinyImageList.Images.SetKeyName(21, "TinyPrinter.png");
            this.fTinyImageList.Images.SetKeyName(22, "TinyRecorded Data_A.png");
            this.fTinyImageList.Images.SetKeyName(23, "TinyResetDevice.png");
            this.fTinyImageList.Images.SetKeyName(24, "Tinysave.png");
            this.fTinyImageList.Images.SetKeyName(25, "TinyStartConfig.png");
            this.fTinyImageList.Images.SetKeyName(26, "TinyStartDevice.png");
            this.fTinyImageList.Images.SetKeyName(27, "TinyStopDevice.png");
            this.fTinyImageList.Images.SetKeyName(28, "Tinyuncheckmark.png");
            this.fTinyImageList.Images.SetKeyName(29, "TinyUpload.png");
            this.fTinyImageList.Images.SetKeyName(30, "TinyWarning.png");
            // 
            // fRefreshTimer
            // 
            this.fRefreshTimer.Enabled = true;
            this.fRefreshTimer.Interval = 2000;
            this.fRefreshTimer.Tick += new System.EventHandler(this.fRefreshTimer_Tick);
            // 
            // fTabControl
            // 
            this.fTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fTabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.fTabControl.Controls.Add(this.fTabPageMissionSummary);
            this.fTabControl.Controls.Add(this.fTabPageGraphs);
            this.fTabControl.Controls.Add(this.fTabPageRecordedData);
            this.fTabControl.ItemSize = new System.Drawing.Size(0, 10);
            this.fTabControl.Location = new System.Drawing.Point(-13, 67);
            this.fTabControl.Name = "fTabControl";
            this.fTabControl.SelectedIndex = 0;
            this.fTabControl.Size = new System.Drawing.Size(1034, 659);
            this.fTabControl.TabIndex = 14;
            this.fTabControl.SelectedIndexChanged += new System.EventHandler(this.fTabControl_SelectedIndexChanged);
            // 
            // fTabPageMissionSummary
            // 
            this.fTabPageMissionSummary.Controls.Add(this.fPrintSummaryButton);
            this.fTabPageMissionSummary.Controls.Add(this.fMissionSummaryPanel);
            this.fTabPageMissionSummary.Controls.Add(this.fProgramMissionBtn);
            this.fTabPageMissionSummary.Controls.Add(this.fChangeUnitsBtn);
            this.fTabPageMissionSummary.Controls.Add(this.fOpenFileBtn);
            this.fTabPageMissionSummary.Controls.Add(this.fTabMissionSummaryColorBar);
            this.fTabPageMissionSummary.Controls.Add(this.fNoPayloadLabel);
            this.fTabPageMissionSummary.Location = new System.Drawing.Point(4, 14);
            this.fTabPageMissionSummary.Name = "fTabPageMissionSummary";
            this.fTabPageMissionSummary.Padding = new System.Windows.Forms.Padding(3);
            this.fTabPageMissionSummary.Size = new System.Drawing.Size(1026, 641);
            this.fTabPageMissionSummary.TabIndex = 1;
            this.fTabPageMissionSummary.Text = "MissionSummary";
            this.fTabPageMissionSummary.UseVisualStyleBackColor = true;
            // 
            // fPrintSummaryButton
            // 
            this.fPrintSummaryButton.BackColor = System.Drawing.Color.Transparent;
            this.fPrintSummaryButton.FlatAppearance.BorderSize = 0;
            this.fPrintSummaryButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fPrintSummaryButton.Font = new System.Drawing.Font("Arial", 14F);
            this.fPrintSummaryButton.Image = global::IxveFen.Properties.Resources.ToolbarBtnPrint;
            this.fPrintSummaryButton.Location = new System.Drawing.Point(528, 6);
            this.fPrintSummaryButton.Name = "fPrintSummaryButton";
            this.fPrintSummaryButton.Size = new System.Drawing.Size(203, 51);
            this.fPrintSummaryButton.TabIndex = 29;
            this.fPrintSummaryButton.Text = "  Print";
            this.fPrintSummaryButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fPrintSummaryButton.UseCompatibleTextRendering = true;
            this.fPrintSummaryButton.UseVisualStyleBackColor = false;
            this.fPrintSummaryButton.Click += new System.EventHandler(this.fPrintSummaryButton_Click);
            // 
            // fMissionSummaryPanel
            // 
            this.fMissionSummaryPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fMissionSummaryPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.fMissionSummaryPanel.Controls.Add(this.fLabelLowBattery);
            this.fMissionSummaryPanel.Controls.Add(this.fLowBatteryLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelTamperSwitch);
            this.fMissionSummaryPanel.Controls.Add(this.fTamperSwitchLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelScheduledEnd);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsSchedEnd);
            this.fMissionSummaryPanel.Controls.Add(this.fDurationLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelDuration);
            this.fMissionSummaryPanel.Controls.Add(this.fDeviceSnLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactXMaxForAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsImpactZAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsImpactXAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactZMaxForAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactYMaxForAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsImpactYAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelTempMinForAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsTempMaxAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsTempMinAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelTempMaxForAlarm);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelMissionParamValues);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelScheduledStart);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelTempChangeForLog);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsTempChangeLog);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactXMaxForLog);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsImpactZLog);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsImpactXLog);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactZMaxForLog);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactYMaxForLog);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsImpactYLog);
            this.fMissionSummaryPanel.Controls.Add(this.fMissionParamsSchedStart);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelActualMeasuredValues);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelDeviceSerNo);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelStarted);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelTemperatureMin);
            this.fMissionSummaryPanel.Controls.Add(this.fTempMaxLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fTempMinLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactXMax);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelTemperatureMax);
            this.fMissionSummaryPanel.Controls.Add(this.fImpactZLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fEndDateLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fImpactXLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactZMax);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelImpactYMax);
            this.fMissionSummaryPanel.Controls.Add(this.fImpactYLabel);
            this.fMissionSummaryPanel.Controls.Add(this.fLabelEnded);
            this.fMissionSummaryPanel.Controls.Add(this.fStartDateLabel);
            this.fMissionSummaryPanel.Location = new System.Drawing.Point(74, 110);
            this.fMissionSummaryPanel.Name = "fMissionSummaryPanel";
            this.fMissionSummaryPanel.Size = new System.Drawing.Size(848, 500);
            this.fMissionSummaryPanel.TabIndex = 27;
            // 
            // fLabelLowBattery
            // 
            this.fLabelLowBattery.AutoSize = true;
            this.fLabelLowBattery.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelLowBattery.Location = new System.Drawing.Point(32, 292);
            this.fLabelLowBattery.Name = "fLabelLowBattery";
            this.fLabelLowBattery.Size = new System.Drawing.Size(92, 18);
            this.fLabelLowBattery.TabIndex = 47;
            this.fLabelLowBattery.Text = "Low battery:";
            // 
            // fLowBatteryLabel
            // 
            this.fLowBatteryLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLowBatteryLabel.Location = new System.Drawing.Point(200, 291);
            this.fLowBatteryLabel.Name = "fLowBatteryLabel";
            this.fLowBatteryLabel.Size = new System.Drawing.Size(60, 25);
            this.fLowBatteryLabel.TabIndex = 50;
            this.fLowBatteryLabel.Text = "XYZ";
            this.fLowBatteryLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fLabelTamperSwitch
            // 
            this.fLabelTamperSwitch.AutoSize = true;
            this.fLabelTamperSwitch.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelTamperSwitch.Location = new System.Drawing.Point(32, 319);
            this.fLabelTamperSwitch.Name = "fLabelTamperSwitch";
            this.fLabelTamperSwitch.Size = new System.Drawing.Size(111, 18);
            this.fLabelTamperSwitch.TabIndex = 48;
            this.fLabelTamperSwitch.Text = "Tamper switch:";
            // 
            // fTamperSwitchLabel
            // 
            this.fTamperSwitchLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fTamperSwitchLabel.Location = new System.Drawing.Point(199, 317);
            this.fTamperSwitchLabel.Name = "fTamperSwitchLabel";
            this.fTamperSwitchLabel.Size = new System.Drawing.Size(60, 25);
            this.fTamperSwitchLabel.TabIndex = 51;
            this.fTamperSwitchLabel.Text = "XYZ";
            this.fTamperSwitchLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // fLabelScheduledEnd
            // 
            this.fLabelScheduledEnd.AutoSize = true;
            this.fLabelScheduledEnd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelScheduledEnd.Location = new System.Drawing.Point(360, 81);
            this.fLabelScheduledEnd.Name = "fLabelScheduledEnd";
            this.fLabelScheduledEnd.Size = new System.Drawing.Size(116, 18);
            this.fLabelScheduledEnd.TabIndex = 45;
            this.fLabelScheduledEnd.Text = "Scheduled end:";
            // 
            // fMissionParamsSchedEnd
            // 
            this.fMissionParamsSchedEnd.AutoSize = true;
            this.fMissionParamsSchedEnd.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsSchedEnd.Location = new System.Drawing.Point(697, 80);
            this.fMissionParamsSchedEnd.Name = "fMissionParamsSchedEnd";
            this.fMissionParamsSchedEnd.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsSchedEnd.TabIndex = 46;
            this.fMissionParamsSchedEnd.Text = "XYZ";
            // 
            // fDurationLabel
            // 
            this.fDurationLabel.AutoSize = true;
            this.fDurationLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fDurationLabel.Location = new System.Drawing.Point(212, 105);
            this.fDurationLabel.Name = "fDurationLabel";
            this.fDurationLabel.Size = new System.Drawing.Size(39, 19);
            this.fDurationLabel.TabIndex = 44;
            this.fDurationLabel.Text = "XYZ";
            // 
            // fLabelDuration
            // 
            this.fLabelDuration.AutoSize = true;
            this.fLabelDuration.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelDuration.Location = new System.Drawing.Point(30, 106);
            this.fLabelDuration.Name = "fLabelDuration";
            this.fLabelDuration.Size = new System.Drawing.Size(71, 18);
            this.fLabelDuration.TabIndex = 43;
            this.fLabelDuration.Text = "Duration:";
            // 
            // fDeviceSnLabel
            // 
            this.fDeviceSnLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fDeviceSnLabel.Location = new System.Drawing.Point(262, 425);
            this.fDeviceSnLabel.Name = "fDeviceSnLabel";
            this.fDeviceSnLabel.Size = new System.Drawing.Size(542, 67);
            this.fDeviceSnLabel.TabIndex = 42;
            this.fDeviceSnLabel.Text = "XYZ";
            this.fDeviceSnLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fLabelImpactXMaxForAlarm
            // 
            this.fLabelImpactXMaxForAlarm.AutoSize = true;
            this.fLabelImpactXMaxForAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactXMaxForAlarm.Location = new System.Drawing.Point(364, 300);
            this.fLabelImpactXMaxForAlarm.Name = "fLabelImpactXMaxForAlarm";
            this.fLabelImpactXMaxForAlarm.Size = new System.Drawing.Size(171, 18);
            this.fLabelImpactXMaxForAlarm.TabIndex = 36;
            this.fLabelImpactXMaxForAlarm.Text = "Impact X max for alarm:";
            // 
            // fMissionParamsImpactZAlarm
            // 
            this.fMissionParamsImpactZAlarm.AutoSize = true;
            this.fMissionParamsImpactZAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsImpactZAlarm.Location = new System.Drawing.Point(699, 354);
            this.fMissionParamsImpactZAlarm.Name = "fMissionParamsImpactZAlarm";
            this.fMissionParamsImpactZAlarm.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsImpactZAlarm.TabIndex = 41;
            this.fMissionParamsImpactZAlarm.Text = "XYZ";
            // 
            // fMissionParamsImpactXAlarm
            // 
            this.fMissionParamsImpactXAlarm.AutoSize = true;
            this.fMissionParamsImpactXAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsImpactXAlarm.Location = new System.Drawing.Point(699, 300);
            this.fMissionParamsImpactXAlarm.Name = "fMissionParamsImpactXAlarm";
            this.fMissionParamsImpactXAlarm.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsImpactXAlarm.TabIndex = 39;
            this.fMissionParamsImpactXAlarm.Text = "XYZ";
            // 
            // fLabelImpactZMaxForAlarm
            // 
            this.fLabelImpactZMaxForAlarm.AutoSize = true;
            this.fLabelImpactZMaxForAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactZMaxForAlarm.Location = new System.Drawing.Point(364, 354);
            this.fLabelImpactZMaxForAlarm.Name = "fLabelImpactZMaxForAlarm";
            this.fLabelImpactZMaxForAlarm.Size = new System.Drawing.Size(169, 18);
            this.fLabelImpactZMaxForAlarm.TabIndex = 38;
            this.fLabelImpactZMaxForAlarm.Text = "Impact Z max for alarm:";
            // 
            // fLabelImpactYMaxForAlarm
            // 
            this.fLabelImpactYMaxForAlarm.AutoSize = true;
            this.fLabelImpactYMaxForAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactYMaxForAlarm.Location = new System.Drawing.Point(364, 327);
            this.fLabelImpactYMaxForAlarm.Name = "fLabelImpactYMaxForAlarm";
            this.fLabelImpactYMaxForAlarm.Size = new System.Drawing.Size(169, 18);
            this.fLabelImpactYMaxForAlarm.TabIndex = 37;
            this.fLabelImpactYMaxForAlarm.Text = "Impact Y max for alarm:";
            // 
            // fMissionParamsImpactYAlarm
            // 
            this.fMissionParamsImpactYAlarm.AutoSize = true;
            this.fMissionParamsImpactYAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsImpactYAlarm.Location = new System.Drawing.Point(699, 327);
            this.fMissionParamsImpactYAlarm.Name = "fMissionParamsImpactYAlarm";
            this.fMissionParamsImpactYAlarm.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsImpactYAlarm.TabIndex = 40;
            this.fMissionParamsImpactYAlarm.Text = "XYZ";
            // 
            // fLabelTempMinForAlarm
            // 
            this.fLabelTempMinForAlarm.AutoSize = true;
            this.fLabelTempMinForAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelTempMinForAlarm.Location = new System.Drawing.Point(360, 153);
            this.fLabelTempMinForAlarm.Name = "fLabelTempMinForAlarm";
            this.fLabelTempMinForAlarm.Size = new System.Drawing.Size(148, 18);
            this.fLabelTempMinForAlarm.TabIndex = 33;
            this.fLabelTempMinForAlarm.Text = "Temp. min for alarm:";
            // 
            // fMissionParamsTempMaxAlarm
            // 
            this.fMissionParamsTempMaxAlarm.AutoSize = true;
            this.fMissionParamsTempMaxAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsTempMaxAlarm.Location = new System.Drawing.Point(697, 128);
            this.fMissionParamsTempMaxAlarm.Name = "fMissionParamsTempMaxAlarm";
            this.fMissionParamsTempMaxAlarm.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsTempMaxAlarm.TabIndex = 34;
            this.fMissionParamsTempMaxAlarm.Text = "XYZ";
            // 
            // fMissionParamsTempMinAlarm
            // 
            this.fMissionParamsTempMinAlarm.AutoSize = true;
            this.fMissionParamsTempMinAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsTempMinAlarm.Location = new System.Drawing.Point(697, 152);
            this.fMissionParamsTempMinAlarm.Name = "fMissionParamsTempMinAlarm";
            this.fMissionParamsTempMinAlarm.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsTempMinAlarm.TabIndex = 35;
            this.fMissionParamsTempMinAlarm.Text = "XYZ";
            // 
            // fLabelTempMaxForAlarm
            // 
            this.fLabelTempMaxForAlarm.AutoSize = true;
            this.fLabelTempMaxForAlarm.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelTempMaxForAlarm.Location = new System.Drawing.Point(360, 129);
            this.fLabelTempMaxForAlarm.Name = "fLabelTempMaxForAlarm";
            this.fLabelTempMaxForAlarm.Size = new System.Drawing.Size(152, 18);
            this.fLabelTempMaxForAlarm.TabIndex = 32;
            this.fLabelTempMaxForAlarm.Text = "Temp. max for alarm:";
            // 
            // fLabelMissionParamValues
            // 
            this.fLabelMissionParamValues.AutoSize = true;
            this.fLabelMissionParamValues.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fLabelMissionParamValues.Location = new System.Drawing.Point(359, 19);
            this.fLabelMissionParamValues.Name = "fLabelMissionParamValues";
            this.fLabelMissionParamValues.Size = new System.Drawing.Size(285, 19);
            this.fLabelMissionParamValues.TabIndex = 31;
            this.fLabelMissionParamValues.Text = "Mission parameter (setpoint) values:";
            // 
            // fLabelScheduledStart
            // 
            this.fLabelScheduledStart.AutoSize = true;
            this.fLabelScheduledStart.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelScheduledStart.Location = new System.Drawing.Point(360, 57);
            this.fLabelScheduledStart.Name = "fLabelScheduledStart";
            this.fLabelScheduledStart.Size = new System.Drawing.Size(120, 18);
            this.fLabelScheduledStart.TabIndex = 17;
            this.fLabelScheduledStart.Text = "Scheduled start:";
            // 
            // fLabelTempChangeForLog
            // 
            this.fLabelTempChangeForLog.AutoSize = true;
            this.fLabelTempChangeForLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelTempChangeForLog.Location = new System.Drawing.Point(360, 105);
            this.fLabelTempChangeForLog.Name = "fLabelTempChangeForLog";
            this.fLabelTempChangeForLog.Size = new System.Drawing.Size(156, 18);
            this.fLabelTempChangeForLog.TabIndex = 20;
            this.fLabelTempChangeForLog.Text = "Temp. change for log:";
            // 
            // fMissionParamsTempChangeLog
            // 
            this.fMissionParamsTempChangeLog.AutoSize = true;
            this.fMissionParamsTempChangeLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsTempChangeLog.Location = new System.Drawing.Point(697, 104);
            this.fMissionParamsTempChangeLog.Name = "fMissionParamsTempChangeLog";
            this.fMissionParamsTempChangeLog.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsTempChangeLog.TabIndex = 27;
            this.fMissionParamsTempChangeLog.Text = "XYZ";
            // 
            // fLabelImpactXMaxForLog
            // 
            this.fLabelImpactXMaxForLog.AutoSize = true;
            this.fLabelImpactXMaxForLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactXMaxForLog.Location = new System.Drawing.Point(362, 199);
            this.fLabelImpactXMaxForLog.Name = "fLabelImpactXMaxForLog";
            this.fLabelImpactXMaxForLog.Size = new System.Drawing.Size(153, 18);
            this.fLabelImpactXMaxForLog.TabIndex = 21;
            this.fLabelImpactXMaxForLog.Text = "Impact X max for log:";
            // 
            // fMissionParamsImpactZLog
            // 
            this.fMissionParamsImpactZLog.AutoSize = true;
            this.fMissionParamsImpactZLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsImpactZLog.Location = new System.Drawing.Point(697, 253);
            this.fMissionParamsImpactZLog.Name = "fMissionParamsImpactZLog";
            this.fMissionParamsImpactZLog.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsImpactZLog.TabIndex = 30;
            this.fMissionParamsImpactZLog.Text = "XYZ";
            // 
            // fMissionParamsImpactXLog
            // 
            this.fMissionParamsImpactXLog.AutoSize = true;
            this.fMissionParamsImpactXLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsImpactXLog.Location = new System.Drawing.Point(697, 199);
            this.fMissionParamsImpactXLog.Name = "fMissionParamsImpactXLog";
            this.fMissionParamsImpactXLog.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsImpactXLog.TabIndex = 28;
            this.fMissionParamsImpactXLog.Text = "XYZ";
            // 
            // fLabelImpactZMaxForLog
            // 
            this.fLabelImpactZMaxForLog.AutoSize = true;
            this.fLabelImpactZMaxForLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactZMaxForLog.Location = new System.Drawing.Point(362, 253);
            this.fLabelImpactZMaxForLog.Name = "fLabelImpactZMaxForLog";
            this.fLabelImpactZMaxForLog.Size = new System.Drawing.Size(151, 18);
            this.fLabelImpactZMaxForLog.TabIndex = 23;
            this.fLabelImpactZMaxForLog.Text = "Impact Z max for log:";
            // 
            // fLabelImpactYMaxForLog
            // 
            this.fLabelImpactYMaxForLog.AutoSize = true;
            this.fLabelImpactYMaxForLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactYMaxForLog.Location = new System.Drawing.Point(362, 226);
            this.fLabelImpactYMaxForLog.Name = "fLabelImpactYMaxForLog";
            this.fLabelImpactYMaxForLog.Size = new System.Drawing.Size(151, 18);
            this.fLabelImpactYMaxForLog.TabIndex = 22;
            this.fLabelImpactYMaxForLog.Text = "Impact Y max for log:";
            // 
            // fMissionParamsImpactYLog
            // 
            this.fMissionParamsImpactYLog.AutoSize = true;
            this.fMissionParamsImpactYLog.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsImpactYLog.Location = new System.Drawing.Point(697, 226);
            this.fMissionParamsImpactYLog.Name = "fMissionParamsImpactYLog";
            this.fMissionParamsImpactYLog.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsImpactYLog.TabIndex = 29;
            this.fMissionParamsImpactYLog.Text = "XYZ";
            // 
            // fMissionParamsSchedStart
            // 
            this.fMissionParamsSchedStart.AutoSize = true;
            this.fMissionParamsSchedStart.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fMissionParamsSchedStart.Location = new System.Drawing.Point(697, 56);
            this.fMissionParamsSchedStart.Name = "fMissionParamsSchedStart";
            this.fMissionParamsSchedStart.Size = new System.Drawing.Size(39, 19);
            this.fMissionParamsSchedStart.TabIndex = 24;
            this.fMissionParamsSchedStart.Text = "XYZ";
            // 
            // fLabelActualMeasuredValues
            // 
            this.fLabelActualMeasuredValues.AutoSize = true;
            this.fLabelActualMeasuredValues.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fLabelActualMeasuredValues.Location = new System.Drawing.Point(15, 19);
            this.fLabelActualMeasuredValues.Name = "fLabelActualMeasuredValues";
            this.fLabelActualMeasuredValues.Size = new System.Drawing.Size(197, 19);
            this.fLabelActualMeasuredValues.TabIndex = 16;
            this.fLabelActualMeasuredValues.Text = "Actual measured values:";
            // 
            // fLabelDeviceSerNo
            // 
            this.fLabelDeviceSerNo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelDeviceSerNo.Location = new System.Drawing.Point(15, 450);
            this.fLabelDeviceSerNo.Name = "fLabelDeviceSerNo";
            this.fLabelDeviceSerNo.Size = new System.Drawing.Size(241, 29);
            this.fLabelDeviceSerNo.TabIndex = 15;
            this.fLabelDeviceSerNo.Text = "Device S/N:";
            this.fLabelDeviceSerNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fLabelStarted
            // 
            this.fLabelStarted.AutoSize = true;
            this.fLabelStarted.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelStarted.Location = new System.Drawing.Point(30, 57);
            this.fLabelStarted.Name = "fLabelStarted";
            this.fLabelStarted.Size = new System.Drawing.Size(63, 18);
            this.fLabelStarted.TabIndex = 0;
            this.fLabelStarted.Text = "Started:";
            // 
            // fLabelTemperatureMin
            // 
            this.fLabelTemperatureMin.AutoSize = true;
            this.fLabelTemperatureMin.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelTemperatureMin.Location = new System.Drawing.Point(28, 164);
            this.fLabelTemperatureMin.Name = "fLabelTemperatureMin";
            this.fLabelTemperatureMin.Size = new System.Drawing.Size(128, 18);
            this.fLabelTemperatureMin.TabIndex = 3;
            this.fLabelTemperatureMin.Text = "Temperature min:";
            // 
            // fTempMaxLabel
            // 
            this.fTempMaxLabel.AutoSize = true;
            this.fTempMaxLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fTempMaxLabel.Location = new System.Drawing.Point(210, 137);
            this.fTempMaxLabel.Name = "fTempMaxLabel";
            this.fTempMaxLabel.Size = new System.Drawing.Size(39, 19);
            this.fTempMaxLabel.TabIndex = 9;
            this.fTempMaxLabel.Text = "XYZ";
            // 
            // fTempMinLabel
            // 
            this.fTempMinLabel.AutoSize = true;
            this.fTempMinLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fTempMinLabel.Location = new System.Drawing.Point(210, 164);
            this.fTempMinLabel.Name = "fTempMinLabel";
            this.fTempMinLabel.Size = new System.Drawing.Size(39, 19);
            this.fTempMinLabel.TabIndex = 10;
            this.fTempMinLabel.Text = "XYZ";
            // 
            // fLabelImpactXMax
            // 
            this.fLabelImpactXMax.AutoSize = true;
            this.fLabelImpactXMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactXMax.Location = new System.Drawing.Point(30, 202);
            this.fLabelImpactXMax.Name = "fLabelImpactXMax";
            this.fLabelImpactXMax.Size = new System.Drawing.Size(106, 18);
            this.fLabelImpactXMax.TabIndex = 4;
            this.fLabelImpactXMax.Text = "Impact X max:";
            // 
            // fLabelTemperatureMax
            // 
            this.fLabelTemperatureMax.AutoSize = true;
            this.fLabelTemperatureMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelTemperatureMax.Location = new System.Drawing.Point(28, 137);
            this.fLabelTemperatureMax.Name = "fLabelTemperatureMax";
            this.fLabelTemperatureMax.Size = new System.Drawing.Size(132, 18);
            this.fLabelTemperatureMax.TabIndex = 2;
            this.fLabelTemperatureMax.Text = "Temperature max:";
            // 
            // fImpactZLabel
            // 
            this.fImpactZLabel.AutoSize = true;
            this.fImpactZLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fImpactZLabel.Location = new System.Drawing.Point(210, 256);
            this.fImpactZLabel.Name = "fImpactZLabel";
            this.fImpactZLabel.Size = new System.Drawing.Size(39, 19);
            this.fImpactZLabel.TabIndex = 13;
            this.fImpactZLabel.Text = "XYZ";
            // 
            // fEndDateLabel
            // 
            this.fEndDateLabel.AutoSize = true;
            this.fEndDateLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fEndDateLabel.Location = new System.Drawing.Point(212, 80);
            this.fEndDateLabel.Name = "fEndDateLabel";
            this.fEndDateLabel.Size = new System.Drawing.Size(39, 19);
            this.fEndDateLabel.TabIndex = 8;
            this.fEndDateLabel.Text = "XYZ";
            // 
            // fImpactXLabel
            // 
            this.fImpactXLabel.AutoSize = true;
            this.fImpactXLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fImpactXLabel.Location = new System.Drawing.Point(210, 202);
            this.fImpactXLabel.Name = "fImpactXLabel";
            this.fImpactXLabel.Size = new System.Drawing.Size(39, 19);
            this.fImpactXLabel.TabIndex = 11;
            this.fImpactXLabel.Text = "XYZ";
            // 
            // fLabelImpactZMax
            // 
            this.fLabelImpactZMax.AutoSize = true;
            this.fLabelImpactZMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactZMax.Location = new System.Drawing.Point(30, 256);
            this.fLabelImpactZMax.Name = "fLabelImpactZMax";
            this.fLabelImpactZMax.Size = new System.Drawing.Size(104, 18);
            this.fLabelImpactZMax.TabIndex = 6;
            this.fLabelImpactZMax.Text = "Impact Z max:";
            // 
            // fLabelImpactYMax
            // 
            this.fLabelImpactYMax.AutoSize = true;
            this.fLabelImpactYMax.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelImpactYMax.Location = new System.Drawing.Point(30, 229);
            this.fLabelImpactYMax.Name = "fLabelImpactYMax";
            this.fLabelImpactYMax.Size = new System.Drawing.Size(104, 18);
            this.fLabelImpactYMax.TabIndex = 5;
            this.fLabelImpactYMax.Text = "Impact Y max:";
            // 
            // fImpactYLabel
            // 
            this.fImpactYLabel.AutoSize = true;
            this.fImpactYLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fImpactYLabel.Location = new System.Drawing.Point(210, 229);
            this.fImpactYLabel.Name = "fImpactYLabel";
            this.fImpactYLabel.Size = new System.Drawing.Size(39, 19);
            this.fImpactYLabel.TabIndex = 12;
            this.fImpactYLabel.Text = "XYZ";
            // 
            // fLabelEnded
            // 
            this.fLabelEnded.AutoSize = true;
            this.fLabelEnded.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLabelEnded.Location = new System.Drawing.Point(30, 81);
            this.fLabelEnded.Name = "fLabelEnded";
            this.fLabelEnded.Size = new System.Drawing.Size(58, 18);
            this.fLabelEnded.TabIndex = 1;
            this.fLabelEnded.Text = "Ended:";
            // 
            // fStartDateLabel
            // 
            this.fStartDateLabel.AutoSize = true;
            this.fStartDateLabel.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fStartDateLabel.Location = new System.Drawing.Point(212, 56);
            this.fStartDateLabel.Name = "fStartDateLabel";
            this.fStartDateLabel.Size = new System.Drawing.Size(39, 19);
            this.fStartDateLabel.TabIndex = 7;
            this.fStartDateLabel.Text = "XYZ";
            // 
            // fProgramMissionBtn
            // 
            this.fProgramMissionBtn.BackColor = System.Drawing.Color.Transparent;
            this.fProgramMissionBtn.FlatAppearance.BorderSize = 0;
            this.fProgramMissionBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fProgramMissionBtn.Font = new System.Drawing.Font("Arial", 14F);
            this.fProgramMissionBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnProgramAMission;
            this.fProgramMissionBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fProgramMissionBtn.Location = new System.Drawing.Point(230, 6);
            this.fProgramMissionBtn.Name = "fProgramMissionBtn";
            this.fProgramMissionBtn.Size = new System.Drawing.Size(274, 51);
            this.fProgramMissionBtn.TabIndex = 25;
            this.fProgramMissionBtn.Text = "Program Mission";
            this.fProgramMissionBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fProgramMissionBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fProgramMissionBtn.UseVisualStyleBackColor = false;
            this.fProgramMissionBtn.Visible = false;
            this.fProgramMissionBtn.Click += new System.EventHandler(this.fProgramMissionBtn_Click);
            // 
            // fChangeUnitsBtn
            // 
            this.fChangeUnitsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fChangeUnitsBtn.BackColor = System.Drawing.Color.Transparent;
            this.fChangeUnitsBtn.FlatAppearance.BorderSize = 0;
            this.fChangeUnitsBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fChangeUnitsBtn.Font = new System.Drawing.Font("Arial", 14F);
            this.fChangeUnitsBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnSwitchToEnglish;
            this.fChangeUnitsBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fChangeUnitsBtn.Location = new System.Drawing.Point(781, 6);
            this.fChangeUnitsBtn.Name = "fChangeUnitsBtn";
            this.fChangeUnitsBtn.Size = new System.Drawing.Size(229, 51);
            this.fChangeUnitsBtn.TabIndex = 26;
            this.fChangeUnitsBtn.Text = "Change Units";
            this.fChangeUnitsBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fChangeUnitsBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fChangeUnitsBtn.UseVisualStyleBackColor = false;
            this.fChangeUnitsBtn.Click += new System.EventHandler(this.fChangeUnitsBtn_Click);
            // 
            // fOpenFileBtn
            // 
            this.fOpenFileBtn.BackColor = System.Drawing.Color.Transparent;
            this.fOpenFileBtn.FlatAppearance.BorderSize = 0;
            this.fOpenFileBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fOpenFileBtn.Font = new System.Drawing.Font("Arial", 14F);
            this.fOpenFileBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnOpenADifferentFile;
            this.fOpenFileBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fOpenFileBtn.Location = new System.Drawing.Point(21, 6);
            this.fOpenFileBtn.Name = "fOpenFileBtn";
            this.fOpenFileBtn.Size = new System.Drawing.Size(191, 51);
            this.fOpenFileBtn.TabIndex = 22;
            this.fOpenFileBtn.Text = "Open File";
            this.fOpenFileBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fOpenFileBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fOpenFileBtn.UseVisualStyleBackColor = false;
            this.fOpenFileBtn.Click += new System.EventHandler(this.fOpenFileBtn_Click);
            // 
            // fTabMissionSummaryColorBar
            // 
            this.fTabMissionSummaryColorBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fTabMissionSummaryColorBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(231)))), ((int)(((byte)(244)))));
            this.fTabMissionSummaryColorBar.Location = new System.Drawing.Point(0, -1);
            this.fTabMissionSummaryColorBar.Name = "fTabMissionSummaryColorBar";
            this.fTabMissionSummaryColorBar.Size = new System.Drawing.Size(1034, 68);
            this.fTabMissionSummaryColorBar.TabIndex = 14;
            this.fTabMissionSummaryColorBar.TabStop = false;
            // 
            // fNoPayloadLabel
            // 
            this.fNoPayloadLabel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.fNoPayloadLabel.AutoSize = true;
            this.fNoPayloadLabel.Font = new System.Drawing.Font("Arial", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fNoPayloadLabel.Location = new System.Drawing.Point(329, 336);
            this.fNoPayloadLabel.Name = "fNoPayloadLabel";
            this.fNoPayloadLabel.Size = new System.Drawing.Size(377, 25);
            this.fNoPayloadLabel.TabIndex = 28;
            this.fNoPayloadLabel.Text = "(No data payload available to display.)";
            // 
            // fTabPageGraphs
            // 
            this.fTabPageGraphs.Controls.Add(this.fLabelClickAndDrag);
            this.fTabPageGraphs.Controls.Add(this.fResetZoomBtn);
            this.fTabPageGraphs.Controls.Add(this.fZoomGraphBtn);
            this.fTabPageGraphs.Controls.Add(this.fPrintGraphBtn);
            this.fTabPageGraphs.Controls.Add(this.fTabGraphsColorBar);
            this.fTabPageGraphs.Controls.Add(this.fRightChartVarPanel);
            this.fTabPageGraphs.Controls.Add(this.fChart);
            this.fTabPageGraphs.Controls.Add(this.fLeftChartVarPanel);
            this.fTabPageGraphs.Controls.Add(this.fZoomTipOverlay);
            this.fTabPageGraphs.Location = new System.Drawing.Point(4, 14);
            this.fTabPageGraphs.Name = "fTabPageGraphs";
            this.fTabPageGraphs.Size = new System.Drawing.Size(1026, 641);
            this.fTabPageGraphs.TabIndex = 2;
            this.fTabPageGraphs.Text = "Graphs";
            this.fTabPageGraphs.UseVisualStyleBackColor = true;
            // 
            // fLabelClickAndDrag
            // 
            this.fLabelClickAndDrag.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(250)))), ((int)(((byte)(205)))));
            this.fLabelClickAndDrag.Font = new System.Drawing.Font("Arial", 12F);
            this.fLabelClickAndDrag.Location = new System.Drawing.Point(483, 13);
            this.fLabelClickAndDrag.Name = "fLabelClickAndDrag";
            this.fLabelClickAndDrag.Size = new System.Drawing.Size(140, 69);
            this.fLabelClickAndDrag.TabIndex = 25;
            this.fLabelClickAndDrag.Text = "Click and drag on the chart to zoom";
            this.fLabelClickAndDrag.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fLabelClickAndDrag.Visible = false;
            // 
            // fResetZoomBtn
            // 
            this.fResetZoomBtn.BackColor = System.Drawing.Color.Transparent;
            this.fResetZoomBtn.FlatAppearance.BorderSize = 0;
            this.fResetZoomBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fResetZoomBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnResetZoom;
            this.fResetZoomBtn.Location = new System.Drawing.Point(315, 6);
            this.fResetZoomBtn.Name = "fResetZoomBtn";
            this.fResetZoomBtn.Size = new System.Drawing.Size(114, 51);
            this.fResetZoomBtn.TabIndex = 23;
            this.fResetZoomBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fResetZoomBtn.UseVisualStyleBackColor = false;
            this.fResetZoomBtn.Visible = false;
            this.fResetZoomBtn.Click += new System.EventHandler(this.fResetZoomButton_Click);
            // 
            // fZoomGraphBtn
            // 
            this.fZoomGraphBtn.BackColor = System.Drawing.Color.Transparent;
            this.fZoomGraphBtn.FlatAppearance.BorderSize = 0;
            this.fZoomGraphBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fZoomGraphBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnZoom;
            this.fZoomGraphBtn.Location = new System.Drawing.Point(315, 6);
            this.fZoomGraphBtn.Name = "fZoomGraphBtn";
            this.fZoomGraphBtn.Size = new System.Drawing.Size(114, 51);
            this.fZoomGraphBtn.TabIndex = 22;
            this.fZoomGraphBtn.UseVisualStyleBackColor = false;
            this.fZoomGraphBtn.Click += new System.EventHandler(this.fZoomGraphBtn_Click);
            // 
            // fPrintGraphBtn
            // 
            this.fPrintGraphBtn.BackColor = System.Drawing.Color.Transparent;
            this.fPrintGraphBtn.FlatAppearance.BorderSize = 0;
            this.fPrintGraphBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fPrintGraphBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnPrint;
            this.fPrintGraphBtn.Location = new System.Drawing.Point(120, 6);
            this.fPrintGraphBtn.Name = "fPrintGraphBtn";
            this.fPrintGraphBtn.Size = new System.Drawing.Size(114, 51);
            this.fPrintGraphBtn.TabIndex = 21;
            this.fPrintGraphBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fPrintGraphBtn.UseVisualStyleBackColor = false;
            this.fPrintGraphBtn.Click += new System.EventHandler(this.fPrintButton_Click);
            // 
            // fTabGraphsColorBar
            // 
            this.fTabGraphsColorBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fTabGraphsColorBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(244)))), ((int)(((byte)(220)))));
            this.fTabGraphsColorBar.Location = new System.Drawing.Point(3, -1);
            this.fTabGraphsColorBar.Name = "fTabGraphsColorBar";
            this.fTabGraphsColorBar.Size = new System.Drawing.Size(1023, 68);
            this.fTabGraphsColorBar.TabIndex = 20;
            this.fTabGraphsColorBar.TabStop = false;
            // 
            // fRightChartVarPanel
            // 
            this.fRightChartVarPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fRightChartVarPanel.AutoSize = true;
            this.fRightChartVarPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fRightChartVarPanel.Controls.Add(this.fRightGraphNone);
            this.fRightChartVarPanel.Controls.Add(this.fRightGraphTemp);
            this.fRightChartVarPanel.Controls.Add(this.fRightGraphZImp);
            this.fRightChartVarPanel.Controls.Add(this.fRightGraphXImp);
            this.fRightChartVarPanel.Controls.Add(this.fRightGraphYImp);
            this.fRightChartVarPanel.Location = new System.Drawing.Point(878, 73);
            this.fRightChartVarPanel.Name = "fRightChartVarPanel";
            this.fRightChartVarPanel.Size = new System.Drawing.Size(121, 127);
            this.fRightChartVarPanel.TabIndex = 18;
            // 
            // fRightGraphNone
            // 
            this.fRightGraphNone.AutoSize = true;
            this.fRightGraphNone.Checked = true;
            this.fRightGraphNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fRightGraphNone.ForeColor = System.Drawing.Color.Blue;
            this.fRightGraphNone.Location = new System.Drawing.Point(25, 15);
            this.fRightGraphNone.Name = "fRightGraphNone";
            this.fRightGraphNone.Size = new System.Drawing.Size(61, 17);
            this.fRightGraphNone.TabIndex = 6;
            this.fRightGraphNone.TabStop = true;
            this.fRightGraphNone.Text = "(none)";
            this.fRightGraphNone.UseVisualStyleBackColor = true;
            this.fRightGraphNone.Click += new System.EventHandler(this.RightRadioBtn_Click);
            // 
            // fRightGraphTemp
            // 
            this.fRightGraphTemp.AutoSize = true;
            this.fRightGraphTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fRightGraphTemp.ForeColor = System.Drawing.Color.Blue;
            this.fRightGraphTemp.Location = new System.Drawing.Point(25, 38);
            this.fRightGraphTemp.Name = "fRightGraphTemp";
            this.fRightGraphTemp.Size = new System.Drawing.Size(84, 17);
            this.fRightGraphTemp.TabIndex = 7;
            this.fRightGraphTemp.Text = "Temp. (°F)";
            this.fRightGraphTemp.UseVisualStyleBackColor = true;
            this.fRightGraphTemp.Click += new System.EventHandler(this.RightRadioBtn_Click);
            // 
            // fRightGraphZImp
            // 
            this.fRightGraphZImp.AutoSize = true;
            this.fRightGraphZImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fRightGraphZImp.ForeColor = System.Drawing.Color.Blue;
            this.fRightGraphZImp.Location = new System.Drawing.Point(25, 107);
            this.fRightGraphZImp.Name = "fRightGraphZImp";
            this.fRightGraphZImp.Size = new System.Drawing.Size(93, 17);
            this.fRightGraphZImp.TabIndex = 10;
            this.fRightGraphZImp.Text = "Z impact (g)";
            this.fRightGraphZImp.UseVisualStyleBackColor = true;
            this.fRightGraphZImp.Click += new System.EventHandler(this.RightRadioBtn_Click);
            // 
            // fRightGraphXImp
            // 
            this.fRightGraphXImp.AutoSize = true;
            this.fRightGraphXImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fRightGraphXImp.ForeColor = System.Drawing.Color.Blue;
            this.fRightGraphXImp.Location = new System.Drawing.Point(25, 61);
            this.fRightGraphXImp.Name = "fRightGraphXImp";
            this.fRightGraphXImp.Size = new System.Drawing.Size(93, 17);
            this.fRightGraphXImp.TabIndex = 8;
            this.fRightGraphXImp.Text = "X impact (g)";
            this.fRightGraphXImp.UseVisualStyleBackColor = true;
            this.fRightGraphXImp.Click += new System.EventHandler(this.RightRadioBtn_Click);
            // 
            // fRightGraphYImp
            // 
            this.fRightGraphYImp.AutoSize = true;
            this.fRightGraphYImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fRightGraphYImp.ForeColor = System.Drawing.Color.Blue;
            this.fRightGraphYImp.Location = new System.Drawing.Point(25, 84);
            this.fRightGraphYImp.Name = "fRightGraphYImp";
            this.fRightGraphYImp.Size = new System.Drawing.Size(93, 17);
            this.fRightGraphYImp.TabIndex = 9;
            this.fRightGraphYImp.Text = "Y impact (g)";
            this.fRightGraphYImp.UseVisualStyleBackColor = true;
            this.fRightGraphYImp.Click += new System.EventHandler(this.RightRadioBtn_Click);
            // 
            // fChart
            // 
            this.fChart.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.AxisX.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisX.IsLabelAutoFit = false;
            chartArea1.AxisX2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
            chartArea1.AxisY.LabelStyle.ForeColor = System.Drawing.Color.Red;
            chartArea1.AxisY.LabelStyle.Format = "{0} g";
            chartArea1.AxisY.LineColor = System.Drawing.Color.Red;
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.Maroon;
            chartArea1.AxisY2.LabelStyle.ForeColor = System.Drawing.Color.Blue;
            chartArea1.AxisY2.LabelStyle.Format = "{0} °F";
            chartArea1.AxisY2.LineColor = System.Drawing.Color.Blue;
            chartArea1.AxisY2.MajorGrid.LineColor = System.Drawing.Color.Navy;
            chartArea1.BorderWidth = 0;
            chartArea1.Name = "ChartArea1";
            this.fChart.ChartAreas.Add(chartArea1);
            this.fChart.Location = new System.Drawing.Point(148, 68);
            this.fChart.Margin = new System.Windows.Forms.Padding(0);
            this.fChart.Name = "fChart";
            series1.BorderColor = System.Drawing.Color.White;
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series1.Color = System.Drawing.Color.Red;
            series1.MarkerBorderColor = System.Drawing.Color.Red;
            series1.MarkerBorderWidth = 2;
            series1.MarkerColor = System.Drawing.Color.Transparent;
            series1.MarkerSize = 15;
            series1.Name = "Series0";
            series1.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
            series1.YValuesPerPoint = 4;
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.FastLine;
            series2.Color = System.Drawing.Color.Blue;
            series2.MarkerBorderColor = System.Drawing.Color.Blue;
            series2.MarkerBorderWidth = 2;
            series2.MarkerColor = System.Drawing.Color.Transparent;
            series2.MarkerSize = 15;
            series2.Name = "Series1";
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series3.Label = "Tamper Switch Detected";
            series3.LabelAngle = 90;
            series3.MarkerSize = 15;
            series3.Name = "Series3";
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series4.Label = "Low Battery Detected";
            series4.MarkerSize = 15;
            series4.Name = "Series4";
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series5.Label = "Mission Start";
            series5.MarkerSize = 15;
            series5.Name = "Series5";
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series6.Name = "Series6";
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Point;
            series7.Name = "Series7";
            this.fChart.Series.Add(series1);
            this.fChart.Series.Add(series2);
            this.fChart.Series.Add(series3);
            this.fChart.Series.Add(series4);
            this.fChart.Series.Add(series5);
            this.fChart.Series.Add(series6);
            this.fChart.Series.Add(series7);
            this.fChart.Size = new System.Drawing.Size(713, 532);
            this.fChart.TabIndex = 16;
            this.fChart.CursorPositionChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.fChart_CursorPositionChanging);
            this.fChart.SelectionRangeChanging += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.fChart_SelectionRangeChanging);
            this.fChart.SelectionRangeChanged += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(this.fChart_SelectionRangeChanged);
            this.fChart.PostPaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.fChart_PostPaint);
            this.fChart.PrePaint += new System.EventHandler<System.Windows.Forms.DataVisualization.Charting.ChartPaintEventArgs>(this.fChart_PrePaint);
            this.fChart.Enter += new System.EventHandler(this.fChart_Enter);
            this.fChart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.fChart_MouseDown);
            // 
            // fLeftChartVarPanel
            // 
            this.fLeftChartVarPanel.AutoSize = true;
            this.fLeftChartVarPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.fLeftChartVarPanel.Controls.Add(this.fLeftGraphNone);
            this.fLeftChartVarPanel.Controls.Add(this.fLeftGraphTemp);
            this.fLeftChartVarPanel.Controls.Add(this.fLeftGraphXImp);
            this.fLeftChartVarPanel.Controls.Add(this.fLeftGraphYImp);
            this.fLeftChartVarPanel.Controls.Add(this.fLeftGraphZImp);
            this.fLeftChartVarPanel.Location = new System.Drawing.Point(29, 68);
            this.fLeftChartVarPanel.Name = "fLeftChartVarPanel";
            this.fLeftChartVarPanel.Size = new System.Drawing.Size(110, 130);
            this.fLeftChartVarPanel.TabIndex = 17;
            // 
            // fLeftGraphNone
            // 
            this.fLeftGraphNone.AutoSize = true;
            this.fLeftGraphNone.Checked = true;
            this.fLeftGraphNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLeftGraphNone.ForeColor = System.Drawing.Color.Red;
            this.fLeftGraphNone.Location = new System.Drawing.Point(14, 18);
            this.fLeftGraphNone.Name = "fLeftGraphNone";
            this.fLeftGraphNone.Size = new System.Drawing.Size(61, 17);
            this.fLeftGraphNone.TabIndex = 1;
            this.fLeftGraphNone.TabStop = true;
            this.fLeftGraphNone.Text = "(none)";
            this.fLeftGraphNone.UseVisualStyleBackColor = true;
            this.fLeftGraphNone.Click += new System.EventHandler(this.LeftRadioBtn_Click);
            // 
            // fLeftGraphTemp
            // 
            this.fLeftGraphTemp.AutoSize = true;
            this.fLeftGraphTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLeftGraphTemp.ForeColor = System.Drawing.Color.Red;
            this.fLeftGraphTemp.Location = new System.Drawing.Point(14, 41);
            this.fLeftGraphTemp.Name = "fLeftGraphTemp";
            this.fLeftGraphTemp.Size = new System.Drawing.Size(84, 17);
            this.fLeftGraphTemp.TabIndex = 2;
            this.fLeftGraphTemp.Text = "Temp. (°F)";
            this.fLeftGraphTemp.UseVisualStyleBackColor = true;
            this.fLeftGraphTemp.Click += new System.EventHandler(this.LeftRadioBtn_Click);
            // 
            // fLeftGraphXImp
            // 
            this.fLeftGraphXImp.AutoSize = true;
            this.fLeftGraphXImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLeftGraphXImp.ForeColor = System.Drawing.Color.Red;
            this.fLeftGraphXImp.Location = new System.Drawing.Point(14, 64);
            this.fLeftGraphXImp.Name = "fLeftGraphXImp";
            this.fLeftGraphXImp.Size = new System.Drawing.Size(93, 17);
            this.fLeftGraphXImp.TabIndex = 3;
            this.fLeftGraphXImp.Text = "X impact (g)";
            this.fLeftGraphXImp.UseVisualStyleBackColor = true;
            this.fLeftGraphXImp.Click += new System.EventHandler(this.LeftRadioBtn_Click);
            // 
            // fLeftGraphYImp
            // 
            this.fLeftGraphYImp.AutoSize = true;
            this.fLeftGraphYImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLeftGraphYImp.ForeColor = System.Drawing.Color.Red;
            this.fLeftGraphYImp.Location = new System.Drawing.Point(14, 87);
            this.fLeftGraphYImp.Name = "fLeftGraphYImp";
            this.fLeftGraphYImp.Size = new System.Drawing.Size(93, 17);
            this.fLeftGraphYImp.TabIndex = 4;
            this.fLeftGraphYImp.Text = "Y impact (g)";
            this.fLeftGraphYImp.UseVisualStyleBackColor = true;
            this.fLeftGraphYImp.Click += new System.EventHandler(this.LeftRadioBtn_Click);
            // 
            // fLeftGraphZImp
            // 
            this.fLeftGraphZImp.AutoSize = true;
            this.fLeftGraphZImp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fLeftGraphZImp.ForeColor = System.Drawing.Color.Red;
            this.fLeftGraphZImp.Location = new System.Drawing.Point(14, 110);
            this.fLeftGraphZImp.Name = "fLeftGraphZImp";
            this.fLeftGraphZImp.Size = new System.Drawing.Size(93, 17);
            this.fLeftGraphZImp.TabIndex = 5;
            this.fLeftGraphZImp.Text = "Z impact (g)";
            this.fLeftGraphZImp.UseVisualStyleBackColor = true;
            this.fLeftGraphZImp.Click += new System.EventHandler(this.LeftRadioBtn_Click);
            // 
            // fZoomTipOverlay
            // 
            this.fZoomTipOverlay.AlphaMultiplier = 1F;
            this.fZoomTipOverlay.BackColor = System.Drawing.Color.Transparent;
            this.fZoomTipOverlay.DisableAutoSize = false;
            this.fZoomTipOverlay.Image = global::IxveFen.Properties.Resources.ZoomTip;
            this.fZoomTipOverlay.Location = new System.Drawing.Point(421, -1);
            this.fZoomTipOverlay.Name = "fZoomTipOverlay";
            this.fZoomTipOverlay.Size = new System.Drawing.Size(220, 101);
            this.fZoomTipOverlay.TabIndex = 24;
            this.fZoomTipOverlay.Text = "aTransparentPicture1";
            this.fZoomTipOverlay.Visible = false;
            // 
            // fTabPageRecordedData
            // 
            this.fTabPageRecordedData.Controls.Add(this.fOpenInExcelBtn);
            this.fTabPageRecordedData.Controls.Add(this.fCopyTableBtn);
            this.fTabPageRecordedData.Controls.Add(this.fRecordedDataGrid);
            this.fTabPageRecordedData.Controls.Add(this.fTabRecordedDataColorBar);
            this.fTabPageRecordedData.Location = new System.Drawing.Point(4, 14);
            this.fTabPageRecordedData.Name = "fTabPageRecordedData";
            this.fTabPageRecordedData.Padding = new System.Windows.Forms.Padding(3);
            this.fTabPageRecordedData.Size = new System.Drawing.Size(1026, 641);
            this.fTabPageRecordedData.TabIndex = 0;
            this.fTabPageRecordedData.Text = "RecordedData";
            // 
            // fOpenInExcelBtn
            // 
            this.fOpenInExcelBtn.BackColor = System.Drawing.Color.Transparent;
            this.fOpenInExcelBtn.FlatAppearance.BorderSize = 0;
            this.fOpenInExcelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fOpenInExcelBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnOpenACopyInExcel;
            this.fOpenInExcelBtn.Location = new System.Drawing.Point(514, 8);
            this.fOpenInExcelBtn.Name = "fOpenInExcelBtn";
            this.fOpenInExcelBtn.Size = new System.Drawing.Size(235, 51);
            this.fOpenInExcelBtn.TabIndex = 23;
            this.fOpenInExcelBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fOpenInExcelBtn.UseVisualStyleBackColor = false;
            this.fOpenInExcelBtn.Click += new System.EventHandler(this.fExportExcelBtn_Click);
            // 
            // fCopyTableBtn
            // 
            this.fCopyTableBtn.BackColor = System.Drawing.Color.Transparent;
            this.fCopyTableBtn.FlatAppearance.BorderSize = 0;
            this.fCopyTableBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fCopyTableBtn.Image = global::IxveFen.Properties.Resources.ToolbarBtnCopyTableToClipboard;
            this.fCopyTableBtn.Location = new System.Drawing.Point(160, 8);
            this.fCopyTableBtn.Name = "fCopyTableBtn";
            this.fCopyTableBtn.Size = new System.Drawing.Size(237, 51);
            this.fCopyTableBtn.TabIndex = 22;
            this.fCopyTableBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fCopyTableBtn.UseVisualStyleBackColor = false;
            this.fCopyTableBtn.Click += new System.EventHandler(this.fCopyTableBtn_Click);
            // 
            // fRecordedDataGrid
            // 
            this.fRecordedDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fRecordedDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.fRecordedDataGrid.Location = new System.Drawing.Point(22, 87);
            this.fRecordedDataGrid.Name = "fRecordedDataGrid";
            this.fRecordedDataGrid.ReadOnly = true;
            this.fRecordedDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.fRecordedDataGrid.ShowEditingIcon = false;
            this.fRecordedDataGrid.Size = new System.Drawing.Size(883, 510);
            this.fRecordedDataGrid.TabIndex = 3;
            // 
            // fTabRecordedDataColorBar
            // 
            this.fTabRecordedDataColorBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fTabRecordedDataColorBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(216)))), ((int)(((byte)(159)))));
            this.fTabRecordedDataColorBar.Location = new System.Drawing.Point(-4, -1);
            this.fTabRecordedDataColorBar.Name = "fTabRecordedDataColorBar";
            this.fTabRecordedDataColorBar.Size = new System.Drawing.Size(932, 68);
            this.fTabRecordedDataColorBar.TabIndex = 6;
            this.fTabRecordedDataColorBar.TabStop = false;
            // 
            // fChangeLanguageMenu
            // 
            this.fChangeLanguageMenu.Name = "fChangeLanguageMenu";
            this.fChangeLanguageMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // fLabelMissionSummary
            // 
            this.fLabelMissionSummary.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fLabelMissionSummary.Location = new System.Drawing.Point(65, 14);
            this.fLabelMissionSummary.Name = "fLabelMissionSummary";
            this.fLabelMissionSummary.Size = new System.Drawing.Size(113, 43);
            this.fLabelMissionSummary.TabIndex = 28;
            this.fLabelMissionSummary.Text = "Mission Summary";
            this.fLabelMissionSummary.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fLabelMissionSummary.Visible = false;
            // 
            // fLabelGraphs
            // 
            this.fLabelGraphs.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fLabelGraphs.Location = new System.Drawing.Point(241, 14);
            this.fLabelGraphs.Name = "fLabelGraphs";
            this.fLabelGraphs.Size = new System.Drawing.Size(91, 43);
            this.fLabelGraphs.TabIndex = 29;
            this.fLabelGraphs.Text = "Graphs";
            this.fLabelGraphs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fLabelGraphs.Visible = false;
            // 
            // fLabelRecordedData
            // 
            this.fLabelRecordedData.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.fLabelRecordedData.Location = new System.Drawing.Point(391, 13);
            this.fLabelRecordedData.Name = "fLabelRecordedData";
            this.fLabelRecordedData.Size = new System.Drawing.Size(104, 43);
            this.fLabelRecordedData.TabIndex = 30;
            this.fLabelRecordedData.Text = "Recorded Data";
            this.fLabelRecordedData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.fLabelRecordedData.Visible = false;
            // 
            // fLanguageButton
            // 
            this.fLanguageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.fLanguageButton.BackColor = System.Drawing.Color.Transparent;
            this.fLanguageButton.FlatAppearance.BorderSize = 0;
            this.fLanguageButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.fLanguageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fLanguageButton.Font = new System.Drawing.Font("Arial", 14F);
            this.fLanguageButton.Image = ((System.Drawing.Image)(resources.GetObject("fLanguageButton.Image")));
            this.fLanguageButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fLanguageButton.Location = new System.Drawing.Point(836, 7);
            this.fLanguageButton.Name = "fLanguageButton";
            this.fLanguageButton.Size = new System.Drawing.Size(165, 42);
            this.fLanguageButton.TabIndex = 27;
            this.fLanguageButton.Text = "English";
            this.fLanguageButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fLanguageButton.UseVisualStyleBackColor = false;
            this.fLanguageButton.Click += new System.EventHandler(this.fLanguageButton_Click);
            // 
            // fTabTopBorderColor
            // 
            this.fTabTopBorderColor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fTabTopBorderColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(244)))), ((int)(((byte)(220)))));
            this.fTabTopBorderColor.Location = new System.Drawing.Point(-9, 55);
            this.fTabTopBorderColor.Name = "fTabTopBorderColor";
            this.fTabTopBorderColor.Size = new System.Drawing.Size(1032, 10);
            this.fTabTopBorderColor.TabIndex = 15;
            this.fTabTopBorderColor.TabStop = false;
            // 
            // fTabButtonMissionSummary
            // 
            this.fTabButtonMissionSummary.AlphaMultiplier = 1F;
            this.fTabButtonMissionSummary.BackColor = System.Drawing.Color.Transparent;
            this.fTabButtonMissionSummary.DisableAutoSize = false;
            this.fTabButtonMissionSummary.Image = global::IxveFen.Properties.Resources.TabMissionSummary;
            this.fTabButtonMissionSummary.Location = new System.Drawing.Point(13, 0);
            this.fTabButtonMissionSummary.Name = "fTabButtonMissionSummary";
            this.fTabButtonMissionSummary.Size = new System.Drawing.Size(178, 115);
            this.fTabButtonMissionSummary.TabIndex = 9;
            this.fTabButtonMissionSummary.Text = "aTransparentPicture1";
            this.fTabButtonMissionSummary.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabButtonMouseDown);
            // 
            // fTabLongShadowImage
            // 
            this.fTabLongShadowImage.AlphaMultiplier = 1F;
            this.fTabLongShadowImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fTabLongShadowImage.BackColor = System.Drawing.Color.Transparent;
            this.fTabLongShadowImage.DisableAutoSize = true;
            this.fTabLongShadowImage.Image = global::IxveFen.Properties.Resources.TabLongShadow;
            this.fTabLongShadowImage.Location = new System.Drawing.Point(-43, 39);
            this.fTabLongShadowImage.Name = "fTabLongShadowImage";
            this.fTabLongShadowImage.Size = new System.Drawing.Size(1092, 86);
            this.fTabLongShadowImage.TabIndex = 12;
            // 
            // fTabButtonGraphs
            // 
            this.fTabButtonGraphs.AlphaMultiplier = 1F;
            this.fTabButtonGraphs.BackColor = System.Drawing.Color.Transparent;
            this.fTabButtonGraphs.DisableAutoSize = false;
            this.fTabButtonGraphs.Image = global::IxveFen.Properties.Resources.TabGraphs;
            this.fTabButtonGraphs.Location = new System.Drawing.Point(174, 0);
            this.fTabButtonGraphs.Name = "fTabButtonGraphs";
            this.fTabButtonGraphs.Size = new System.Drawing.Size(178, 115);
            this.fTabButtonGraphs.TabIndex = 10;
            this.fTabButtonGraphs.Text = "aTransparentPicture2";
            this.fTabButtonGraphs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabButtonMouseDown);
            // 
            // fTabButtonRecordedData
            // 
            this.fTabButtonRecordedData.AlphaMultiplier = 1F;
            this.fTabButtonRecordedData.BackColor = System.Drawing.Color.Transparent;
            this.fTabButtonRecordedData.DisableAutoSize = false;
            this.fTabButtonRecordedData.Image = global::IxveFen.Properties.Resources.TabRecordedData;
            this.fTabButtonRecordedData.Location = new System.Drawing.Point(335, 0);
            this.fTabButtonRecordedData.Name = "fTabButtonRecordedData";
            this.fTabButtonRecordedData.Size = new System.Drawing.Size(178, 115);
            this.fTabButtonRecordedData.TabIndex = 11;
            this.fTabButtonRecordedData.Text = "aTransparentPicture3";
            this.fTabButtonRecordedData.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TabButtonMouseDown);
            // 
            // AMainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 716);
            this.Controls.Add(this.fLabelRecordedData);
            this.Controls.Add(this.fLabelGraphs);
            this.Controls.Add(this.fLabelMissionSummary);
            this.Controls.Add(this.fLanguageButton);
            this.Controls.Add(this.fTabTopBorderColor);
            this.Controls.Add(this.fTabControl);
            this.Controls.Add(this.fTabButtonMissionSummary);
            this.Controls.Add(this.fTabLongShadowImage);
            this.Controls.Add(this.fTabButtonGraphs);
            this.Controls.Add(this.fTabButtonRecordedData);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AMainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digi-Shock Mission Control";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.AMainForm_Load);
            this.ResizeEnd += new System.EventHandler(this.AMainForm_ResizeEnd);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.AMainForm_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.AMainForm_MouseDown);
            this.fTabControl.ResumeLayout(false);
            this.fTabPageMissionSummary.ResumeLayout(false);
            this.fTabPageMissionSummary.PerformLayout();
            this.fMissionSummaryPanel.ResumeLayout(false);
            this.fMissionSummaryPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fTabMissionSummaryColorBar)).EndInit();
            this.fTabPageGraphs.ResumeLayout(false);
            this.fTabPageGraphs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fTabGraphsColorBar)).EndInit();
            this.fRightChartVarPanel.ResumeLayout(false);
            this.fRightChartVarPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fChart)).EndInit();
            this.fLeftChartVarPanel.ResumeLayout(false);
            this.fLeftChartVarPanel.PerformLayout();
            this.fTabPageRecordedData.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fRecordedDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fTabRecordedDataColorBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fTabTopBorderColor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList fTinyImageList;
        private Timer fRefreshTimer;
        private ATransparentPicture fTabButtonMissionSummary;
        private ATransparentPicture fTabButtonGraphs;
        private ATransparentPicture fTabButtonRecordedData;
        private ATransparentPicture fTabLongShadowImage;
        private TabControl fTabControl;
        private TabPage fTabPageRecordedData;
        private TabPage fTabPageMissionSummary;
        private DataGridView fRecordedDataGrid;
        private PictureBox fTabRecordedDataColorBar;
        private PictureBox fTabTopBorderColor;
        private TabPage fTabPageGraphs;
        private PictureBox fTabGraphsColorBar;
        private Panel fRightChartVarPanel;
        private RadioButton fRightGraphNone;
        private RadioButton fRightGraphTemp;
        private RadioButton fRightGraphZImp;
        private RadioButton fRightGraphXImp;
        private RadioButton fRightGraphYImp;
        private System.Windows.Forms.DataVisualization.Charting.Chart fChart;
        private Panel fLeftChartVarPanel;
        private RadioButton fLeftGraphNone;
        private RadioButton fLeftGraphTemp;
        private RadioButton fLeftGraphXImp;
        private RadioButton fLeftGraphYImp;
        private RadioButton fLeftGraphZImp;
        private PictureBox fTabMissionSummaryColorBar;
        private Button fOpenFileBtn;
        private Button fPrintGraphBtn;
        private Button fCopyTableBtn;
        private Button fOpenInExcelBtn;
        private Button fZoomGraphBtn;
        private Button fResetZoomBtn;
        private ATransparentPicture fZoomTipOverlay;
        private Button fProgramMissionBtn;
        private Panel fMissionSummaryPanel;
        private Label fLabelStarted;
        private Label fLabelTemperatureMin;
        private Label fTempMaxLabel;
        private Label fTempMinLabel;
        private Label fLabelImpactXMax;
        private Label fLabelTemperatureMax;
        private Label fImpactZLabel;
        private Label fEndDateLabel;
        private Label fImpactXLabel;
        private Label fLabelImpactZMax;
        private Label fLabelImpactYMax;
        private Label fImpactYLabel;
        private Label fLabelEnded;
        private Label fStartDateLabel;
        private Label fNoPayloadLabel;
        private Button fChangeUnitsBtn;
        private Label fLabelDeviceSerNo;
        private Label fLabelImpactXMaxForAlarm;
        private Label fMissionParamsImpactZAlarm;
        private Label fMissionParamsImpactXAlarm;
        private Label fLabelImpactZMaxForAlarm;
        private Label fLabelImpactYMaxForAlarm;
        private Label fMissionParamsImpactYAlarm;
        private Label fLabelTempMinForAlarm;
        private Label fMissionParamsTempMaxAlarm;
        private Label fMissionParamsTempMinAlarm;
        private Label fLabelTempMaxForAlarm;
        private Label fLabelMissionParamValues;
        private Label fLabelScheduledStart;
        private Label fLabelTempChangeForLog;
        private Label fMissionParamsTempChangeLog;
        private Label fLabelImpactXMaxForLog;
        private Label fMissionParamsImpactZLog;
        private Label fMissionParamsImpactXLog;
        private Label fLabelImpactZMaxForLog;
        private Label fLabelImpactYMaxForLog;
        private Label fMissionParamsImpactYLog;
        private Label fMissionParamsSchedStart;
        private Label fLabelActualMeasuredValues;
        private Label fDeviceSnLabel;
        private Label fDurationLabel;
        private Label fLabelDuration;
        private Button fLanguageButton;
        private ContextMenuStrip fChangeLanguageMenu;
        private Label fLabelMissionSummary;
        private Label fLabelGraphs;
        private Label fLabelRecordedData;
        private Label fLabelClickAndDrag;
        private Label fLabelScheduledEnd;
        private Label fMissionParamsSchedEnd;
        private Label fLabelLowBattery;
        private Label fLowBatteryLabel;
        private Label fLabelTamperSwitch;
        private Label fTamperSwitchLabel;
        private Button fPrintSummaryButton;
	}
}
