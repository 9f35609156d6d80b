namespace IxveFen
{
    partial class ANewMissionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DateTimePicker fStartDate;
        private System.Windows.Forms.DateTimePicker fStartTime;
        private System.Windows.Forms.Label fLabelStart;
        private System.Windows.Forms.Label fLabelEnd;
        private System.Windows.Forms.DateTimePicker fEndTime;
        private System.Windows.Forms.DateTimePicker fEndDate;
        private System.Windows.Forms.GroupBox fGroupScheduling;
        private System.Windows.Forms.GroupBox fGroupSetPoints;
        private System.Windows.Forms.Button SaveAndProgramButton;
        private System.Windows.Forms.Button fCancelButton;
        private System.Windows.Forms.Label fAlarmImpactXUnits;
        private System.Windows.Forms.Label fTempMinUnits;
        private System.Windows.Forms.TextBox fAlarmImpactX;
        private System.Windows.Forms.Label fLabelAlarm;
        private System.Windows.Forms.TextBox fTempMin;
        private System.Windows.Forms.Label fLabelTemperatureMin;
        private System.Windows.Forms.ComboBox fEndTimeZone;
        private System.Windows.Forms.ComboBox fStartTimeZone;
        private System.Windows.Forms.Label fLabelTemperatureMax;
        private System.Windows.Forms.Label fTempMaxUnits;
        private System.Windows.Forms.TextBox fTempMax;
        private System.Windows.Forms.Label fLabelContinuousLogGranularity;
        private System.Windows.Forms.Label fTempDeltaUnits;
        private System.Windows.Forms.TextBox fTempDelta;
        private System.Windows.Forms.Label fLogImpactXUnits;
        private System.Windows.Forms.TextBox fLogImpactX;
        private System.Windows.Forms.Label fLabelLog;
        private System.Windows.Forms.Label fLabelZ;
        private System.Windows.Forms.Label fLogImpactZUnits;
        private System.Windows.Forms.TextBox fLogImpactZ;
        private System.Windows.Forms.Label fAlarmImpactZUnits;
        private System.Windows.Forms.TextBox fAlarmImpactZ;
        private System.Windows.Forms.Label fLabelY;
        private System.Windows.Forms.Label fLogImpactYUnits;
        private System.Windows.Forms.TextBox fLogImpactY;
        private System.Windows.Forms.Label fAlarmImpactYUnits;
        private System.Windows.Forms.TextBox fAlarmImpactY;
        private System.Windows.Forms.Label fLabelX;
        private System.Windows.Forms.PictureBox fDateWarningPic;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.fStartDate = new System.Windows.Forms.DateTimePicker();
            this.fStartTime = new System.Windows.Forms.DateTimePicker();
            this.fLabelStart = new System.Windows.Forms.Label();
            this.fLabelEnd = new System.Windows.Forms.Label();
            this.fEndTime = new System.Windows.Forms.DateTimePicker();
            this.fEndDate = new System.Windows.Forms.DateTimePicker();
            this.fGroupScheduling = new System.Windows.Forms.GroupBox();
            this.fEndTimeZone = new System.Windows.Forms.ComboBox();
            this.fStartTimeZone = new System.Windows.Forms.ComboBox();
            this.fGroupSetPoints = new System.Windows.Forms.GroupBox();
            this.fLabelZ = new System.Windows.Forms.Label();
            this.fLogImpactZUnits = new System.Windows.Forms.Label();
            this.fLogImpactZ = new System.Windows.Forms.TextBox();
            this.fAlarmImpactZUnits = new System.Windows.Forms.Label();
            this.fAlarmImpactZ = new System.Windows.Forms.TextBox();
            this.fLabelY = new System.Windows.Forms.Label();
            this.fLogImpactYUnits = new System.Windows.Forms.Label();
            this.fLogImpactY = new System.Windows.Forms.TextBox();
            this.fAlarmImpactYUnits = new System.Windows.Forms.Label();
            this.fAlarmImpactY = new System.Windows.Forms.TextBox();
            this.fLabelX = new System.Windows.Forms.Label();
            this.fLogImpactXUnits = new System.Windows.Forms.Label();
            this.fLogImpactX = new System.Windows.Forms.TextBox();
            this.fLabelLog = new System.Windows.Forms.Label();
            this.fLabelContinuousLogGranularity = new System.Windows.Forms.Label();
            this.fTempDeltaUnits = new System.Windows.Forms.Label();
            this.fTempDelta = new System.Windows.Forms.TextBox();
            this.fLabelTemperatureMax = new System.Windows.Forms.Label();
            this.fTempMaxUnits = new System.Windows.Forms.Label();
            this.fTempMax = new System.Windows.Forms.TextBox();
            this.fAlarmImpactXUnits = new System.Windows.Forms.Label();
            this.fTempMinUnits = new System.Windows.Forms.Label();
            this.fAlarmImpactX = new System.Windows.Forms.TextBox();
            this.fLabelAlarm = new System.Windows.Forms.Label();
            this.fTempMin = new System.Windows.Forms.TextBox();
            this.fLabelTemperatureMin = new System.Windows.Forms.Label();
            this.SaveAndProgramButton = new System.Windows.Forms.Button();
            this.fCancelButton = new System.Windows.Forms.Button();
            this.fDateWarningPic = new System.Windows.Forms.PictureBox();
            this.fGroupScheduling.SuspendLayout();
            this.fGroupSetPoints.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fDateWarningPic)).BeginInit();
            this.SuspendLayout();
            // 
            // fStartDate
            // 
            this.fStartDate.Location = new System.Drawing.Point(87, 28);
            this.fStartDate.Name = "fStartDate";
            this.fStartDate.Size = new System.Drawing.Size(248, 20);
            this.fStartDate.TabIndex = 1;
            this.fStartDate.ValueChanged += new System.EventHandler(this.fSchedulingChanged);
            // 
            // fStartTime
            // 
            this.fStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.fStartTime.Location = new System.Drawing.Point(341, 28);
            this.fStartTime.Name = "fStartTime";
            this.fStartTime.ShowUpDown = true;
            this.fStartTime.Size = new System.Drawing.Size(90, 20);
            this.fStartTime.TabIndex = 2;
            this.fStartTime.ValueChanged += new System.EventHandler(this.fSchedulingChanged);
            // 
            // fLabelStart
            // 
            this.fLabelStart.Location = new System.Drawing.Point(4, 31);
            this.fLabelStart.Name = "fLabelStart";
            this.fLabelStart.Size = new System.Drawing.Size(80, 13);
            this.fLabelStart.TabIndex = 0;
            this.fLabelStart.Text = "Start:";
            this.fLabelStart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fLabelStart.Click += new System.EventHandler(this.fLabelStart_Click);
            // 
            // fLabelEnd
            // 
            this.fLabelEnd.Location = new System.Drawing.Point(4, 108);
            this.fLabelEnd.Name = "fLabelEnd";
            this.fLabelEnd.Size = new System.Drawing.Size(77, 13);
            this.fLabelEnd.TabIndex = 3;
            this.fLabelEnd.Text = "End:";
            this.fLabelEnd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.fLabelEnd.Click += new System.EventHandler(this.fLabelEnd_Click);
            // 
            // fEndTime
            // 
            this.fEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.fEndTime.Location = new System.Drawing.Point(341, 105);
            this.fEndTime.Name = "fEndTime";
            this.fEndTime.ShowUpDown = true;
            this.fEndTime.Size = new System.Drawing.Size(90, 20);
            this.fEndTime.TabIndex = 5;
            this.fEndTime.ValueChanged += new System.EventHandler(this.fSchedulingChanged);
            // 
            // fEndDate
            // 
            this.fEndDate.Location = new System.Drawing.Point(87, 105);
            this.fEndDate.Name = "fEndDate";
            this.fEndDate.Size = new System.Drawing.Size(248, 20);
            this.fEndDate.TabIndex = 4;
            this.fEndDate.ValueChanged += new System.EventHandler(this.fSchedulingChanged);
            // 
            // fGroupScheduling
            // 
            this.fGroupScheduling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fGroupScheduling.Controls.Add(this.fDateWarningPic);
            this.fGroupScheduling.Controls.Add(this.fEndTimeZone);
            this.fGroupScheduling.Controls.Add(this.fStartTimeZone);
            this.fGroupScheduling.Controls.Add(this.fStartDate);
            this.fGroupScheduling.Controls.Add(this.fEndTime);
            this.fGroupScheduling.Controls.Add(this.fStartTime);
            this.fGroupScheduling.Controls.Add(this.fEndDate);
            this.fGroupScheduling.Controls.Add(this.fLabelStart);
            this.fGroupScheduling.Controls.Add(this.fLabelEnd);
            this.fGroupScheduling.Location = new System.Drawing.Point(12, 12);
            this.fGroupScheduling.Name = "fGroupScheduling";
            this.fGroupScheduling.Size = new System.Drawing.Size(488, 173);
            this.fGroupScheduling.TabIndex = 6;
            this.fGroupScheduling.TabStop = false;
            this.fGroupScheduling.Text = "Scheduling";
            // 
            // fEndTimeZone
            // 
            this.fEndTimeZone.BackColor = System.Drawing.SystemColors.Window;
            this.fEndTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fEndTimeZone.FormattingEnabled = true;
            this.fEndTimeZone.Location = new System.Drawing.Point(87, 131);
            this.fEndTimeZone.Name = "fEndTimeZone";
            this.fEndTimeZone.Size = new System.Drawing.Size(344, 21);
            this.fEndTimeZone.TabIndex = 7;
            this.fEndTimeZone.SelectedIndexChanged += new System.EventHandler(this.fSchedulingChanged);
            // 
            // fStartTimeZone
            // 
            this.fStartTimeZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fStartTimeZone.FormattingEnabled = true;
            this.fStartTimeZone.Location = new System.Drawing.Point(87, 55);
            this.fStartTimeZone.Name = "fStartTimeZone";
            this.fStartTimeZone.Size = new System.Drawing.Size(344, 21);
            this.fStartTimeZone.TabIndex = 6;
            this.fStartTimeZone.SelectedIndexChanged += new System.EventHandler(this.fSchedulingChanged);
            // 
            // fGroupSetPoints
            // 
            this.fGroupSetPoints.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fGroupSetPoints.Controls.Add(this.fLabelZ);
            this.fGroupSetPoints.Controls.Add(this.fLogImpactZUnits);
            this.fGroupSetPoints.Controls.Add(this.fLogImpactZ);
            this.fGroupSetPoints.Controls.Add(this.fAlarmImpactZUnits);
            this.fGroupSetPoints.Controls.Add(this.fAlarmImpactZ);
            this.fGroupSetPoints.Controls.Add(this.fLabelY);
            this.fGroupSetPoints.Controls.Add(this.fLogImpactYUnits);
            this.fGroupSetPoints.Controls.Add(this.fLogImpactY);
            this.fGroupSetPoints.Controls.Add(this.fAlarmImpactYUnits);
            this.fGroupSetPoints.Controls.Add(this.fAlarmImpactY);
            this.fGroupSetPoints.Controls.Add(this.fLabelX);
            this.fGroupSetPoints.Controls.Add(this.fLogImpactXUnits);
            this.fGroupSetPoints.Controls.Add(this.fLogImpactX);
            this.fGroupSetPoints.Controls.Add(this.fLabelLog);
            this.fGroupSetPoints.Controls.Add(this.fLabelContinuousLogGranularity);
            this.fGroupSetPoints.Controls.Add(this.fTempDeltaUnits);
            this.fGroupSetPoints.Controls.Add(this.fTempDelta);
            this.fGroupSetPoints.Controls.Add(this.fLabelTemperatureMax);
            this.fGroupSetPoints.Controls.Add(this.fTempMaxUnits);
            this.fGroupSetPoints.Controls.Add(this.fTempMax);
            this.fGroupSetPoints.Controls.Add(this.fAlarmImpactXUnits);
            this.fGroupSetPoints.Controls.Add(this.fTempMinUnits);
            this.fGroupSetPoints.Controls.Add(this.fAlarmImpactX);
            this.fGroupSetPoints.Controls.Add(this.fLabelAlarm);
            this.fGroupSetPoints.Controls.Add(this.fTempMin);
            this.fGroupSetPoints.Controls.Add(this.fLabelTemperatureMin);
            this.fGroupSetPoints.Location = new System.Drawing.Point(13, 191);
            this.fGroupSetPoints.Name = "fGroupSetPoints";
            this.fGroupSetPoints.Size = new System.Drawing.Size(487, 138);
            this.fGroupSetPoints.TabIndex = 7;
            this.fGroupSetPoints.TabStop = false;
            this.fGroupSetPoints.Text = "Setpoints";
            this.fGroupSetPoints.Enter += new System.EventHandler(this.fGroupSetPoints_Enter);
            // 
            // fLabelZ
            // 
            this.fLabelZ.Location = new System.Drawing.Point(234, 92);
            this.fLabelZ.Name = "fLabelZ";
            this.fLabelZ.Size = new System.Drawing.Size(34, 13);
            this.fLabelZ.TabIndex = 31;
            this.fLabelZ.Text = "Z";
            this.fLabelZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fLogImpactZUnits
            // 
            this.fLogImpactZUnits.AutoSize = true;
            this.fLogImpactZUnits.Location = new System.Drawing.Point(418, 92);
            this.fLogImpactZUnits.Name = "fLogImpactZUnits";
            this.fLogImpactZUnits.Size = new System.Drawing.Size(13, 13);
            this.fLogImpactZUnits.TabIndex = 30;
            this.fLogImpactZUnits.Text = "g";
            // 
            // fLogImpactZ
            // 
            this.fLogImpactZ.Location = new System.Drawing.Point(367, 89);
            this.fLogImpactZ.Name = "fLogImpactZ";
            this.fLogImpactZ.Size = new System.Drawing.Size(48, 20);
            this.fLogImpactZ.TabIndex = 29;
            this.fLogImpactZ.Text = "5";
            this.fLogImpactZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fAlarmImpactZUnits
            // 
            this.fAlarmImpactZUnits.AutoSize = true;
            this.fAlarmImpactZUnits.Location = new System.Drawing.Point(329, 92);
            this.fAlarmImpactZUnits.Name = "fAlarmImpactZUnits";
            this.fAlarmImpactZUnits.Size = new System.Drawing.Size(13, 13);
            this.fAlarmImpactZUnits.TabIndex = 28;
            this.fAlarmImpactZUnits.Text = "g";
            // 
            // fAlarmImpactZ
            // 
            this.fAlarmImpactZ.Location = new System.Drawing.Point(275, 89);
            this.fAlarmImpactZ.Name = "fAlarmImpactZ";
            this.fAlarmImpactZ.Size = new System.Drawing.Size(48, 20);
            this.fAlarmImpactZ.TabIndex = 27;
            this.fAlarmImpactZ.Text = "5";
            this.fAlarmImpactZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fLabelY
            // 
            this.fLabelY.Location = new System.Drawing.Point(234, 66);
            this.fLabelY.Name = "fLabelY";
            this.fLabelY.Size = new System.Drawing.Size(34, 13);
            this.fLabelY.TabIndex = 26;
            this.fLabelY.Text = "Y";
            this.fLabelY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fLogImpactYUnits
            // 
            this.fLogImpactYUnits.AutoSize = true;
            this.fLogImpactYUnits.Location = new System.Drawing.Point(418, 66);
            this.fLogImpactYUnits.Name = "fLogImpactYUnits";
            this.fLogImpactYUnits.Size = new System.Drawing.Size(13, 13);
            this.fLogImpactYUnits.TabIndex = 25;
            this.fLogImpactYUnits.Text = "g";
            // 
            // fLogImpactY
            // 
            this.fLogImpactY.Location = new System.Drawing.Point(367, 63);
            this.fLogImpactY.Name = "fLogImpactY";
            this.fLogImpactY.Size = new System.Drawing.Size(48, 20);
            this.fLogImpactY.TabIndex = 24;
            this.fLogImpactY.Text = "5";
            this.fLogImpactY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fAlarmImpactYUnits
            // 
            this.fAlarmImpactYUnits.AutoSize = true;
            this.fAlarmImpactYUnits.Location = new System.Drawing.Point(329, 66);
            this.fAlarmImpactYUnits.Name = "fAlarmImpactYUnits";
            this.fAlarmImpactYUnits.Size = new System.Drawing.Size(13, 13);
            this.fAlarmImpactYUnits.TabIndex = 23;
            this.fAlarmImpactYUnits.Text = "g";
            // 
            // fAlarmImpactY
            // 
            this.fAlarmImpactY.Location = new System.Drawing.Point(275, 63);
            this.fAlarmImpactY.Name = "fAlarmImpactY";
            this.fAlarmImpactY.Size = new System.Drawing.Size(48, 20);
            this.fAlarmImpactY.TabIndex = 22;
            this.fAlarmImpactY.Text = "5";
            this.fAlarmImpactY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fLabelX
            // 
            this.fLabelX.Location = new System.Drawing.Point(234, 40);
            this.fLabelX.Name = "fLabelX";
            this.fLabelX.Size = new System.Drawing.Size(34, 13);
            this.fLabelX.TabIndex = 21;
            this.fLabelX.Text = "X";
            this.fLabelX.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fLogImpactXUnits
            // 
            this.fLogImpactXUnits.AutoSize = true;
            this.fLogImpactXUnits.Location = new System.Drawing.Point(418, 40);
            this.fLogImpactXUnits.Name = "fLogImpactXUnits";
            this.fLogImpactXUnits.Size = new System.Drawing.Size(13, 13);
            this.fLogImpactXUnits.TabIndex = 20;
            this.fLogImpactXUnits.Text = "g";
            // 
            // fLogImpactX
            // 
            this.fLogImpactX.Location = new System.Drawing.Point(367, 37);
            this.fLogImpactX.Name = "fLogImpactX";
            this.fLogImpactX.Size = new System.Drawing.Size(48, 20);
            this.fLogImpactX.TabIndex = 19;
            this.fLogImpactX.Text = "5";
            this.fLogImpactX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fLabelLog
            // 
            this.fLabelLog.AutoSize = true;
            this.fLabelLog.Location = new System.Drawing.Point(378, 18);
            this.fLabelLog.Name = "fLabelLog";
            this.fLabelLog.Size = new System.Drawing.Size(25, 13);
            this.fLabelLog.TabIndex = 18;
            this.fLabelLog.Text = "Log";
            // 
            // fLabelContinuousLogGranularity
            // 
            this.fLabelContinuousLogGranularity.Location = new System.Drawing.Point(6, 89);
            this.fLabelContinuousLogGranularity.Name = "fLabelContinuousLogGranularity";
            this.fLabelContinuousLogGranularity.Size = new System.Drawing.Size(149, 20);
            this.fLabelContinuousLogGranularity.TabIndex = 17;
            this.fLabelContinuousLogGranularity.Text = "Continuous log granularity:";
            this.fLabelContinuousLogGranularity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fTempDeltaUnits
            // 
            this.fTempDeltaUnits.AutoSize = true;
            this.fTempDeltaUnits.Location = new System.Drawing.Point(211, 96);
            this.fTempDeltaUnits.Name = "fTempDeltaUnits";
            this.fTempDeltaUnits.Size = new System.Drawing.Size(17, 13);
            this.fTempDeltaUnits.TabIndex = 16;
            this.fTempDeltaUnits.Text = "°F";
            // 
            // fTempDelta
            // 
            this.fTempDelta.Location = new System.Drawing.Point(161, 90);
            this.fTempDelta.Name = "fTempDelta";
            this.fTempDelta.Size = new System.Drawing.Size(48, 20);
            this.fTempDelta.TabIndex = 15;
            this.fTempDelta.Text = "5";
            this.fTempDelta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fLabelTemperatureMax
            // 
            this.fLabelTemperatureMax.Location = new System.Drawing.Point(6, 61);
            this.fLabelTemperatureMax.Name = "fLabelTemperatureMax";
            this.fLabelTemperatureMax.Size = new System.Drawing.Size(148, 18);
            this.fLabelTemperatureMax.TabIndex = 14;
            this.fLabelTemperatureMax.Text = "Max:";
            this.fLabelTemperatureMax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fTempMaxUnits
            // 
            this.fTempMaxUnits.AutoSize = true;
            this.fTempMaxUnits.Location = new System.Drawing.Point(210, 66);
            this.fTempMaxUnits.Name = "fTempMaxUnits";
            this.fTempMaxUnits.Size = new System.Drawing.Size(17, 13);
            this.fTempMaxUnits.TabIndex = 13;
            this.fTempMaxUnits.Text = "°F";
            // 
            // fTempMax
            // 
            this.fTempMax.Location = new System.Drawing.Point(160, 61);
            this.fTempMax.Name = "fTempMax";
            this.fTempMax.Size = new System.Drawing.Size(48, 20);
            this.fTempMax.TabIndex = 12;
            this.fTempMax.Text = "120";
            this.fTempMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fAlarmImpactXUnits
            // 
            this.fAlarmImpactXUnits.AutoSize = true;
            this.fAlarmImpactXUnits.Location = new System.Drawing.Point(329, 40);
            this.fAlarmImpactXUnits.Name = "fAlarmImpactXUnits";
            this.fAlarmImpactXUnits.Size = new System.Drawing.Size(13, 13);
            this.fAlarmImpactXUnits.TabIndex = 5;
            this.fAlarmImpactXUnits.Text = "g";
            // 
            // fTempMinUnits
            // 
            this.fTempMinUnits.AutoSize = true;
            this.fTempMinUnits.Location = new System.Drawing.Point(210, 37);
            this.fTempMinUnits.Name = "fTempMinUnits";
            this.fTempMinUnits.Size = new System.Drawing.Size(17, 13);
            this.fTempMinUnits.TabIndex = 4;
            this.fTempMinUnits.Text = "°F";
            // 
            // fAlarmImpactX
            // 
            this.fAlarmImpactX.Location = new System.Drawing.Point(275, 37);
            this.fAlarmImpactX.Name = "fAlarmImpactX";
            this.fAlarmImpactX.Size = new System.Drawing.Size(48, 20);
            this.fAlarmImpactX.TabIndex = 3;
            this.fAlarmImpactX.Text = "5";
            this.fAlarmImpactX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fLabelAlarm
            // 
            this.fLabelAlarm.AutoSize = true;
            this.fLabelAlarm.Location = new System.Drawing.Point(282, 18);
            this.fLabelAlarm.Name = "fLabelAlarm";
            this.fLabelAlarm.Size = new System.Drawing.Size(33, 13);
            this.fLabelAlarm.TabIndex = 2;
            this.fLabelAlarm.Text = "Alarm";
            // 
            // fTempMin
            // 
            this.fTempMin.Location = new System.Drawing.Point(160, 32);
            this.fTempMin.Name = "fTempMin";
            this.fTempMin.Size = new System.Drawing.Size(48, 20);
            this.fTempMin.TabIndex = 1;
            this.fTempMin.Text = "32";
            this.fTempMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // fLabelTemperatureMin
            // 
            this.fLabelTemperatureMin.Location = new System.Drawing.Point(6, 32);
            this.fLabelTemperatureMin.Name = "fLabelTemperatureMin";
            this.fLabelTemperatureMin.Size = new System.Drawing.Size(148, 18);
            this.fLabelTemperatureMin.TabIndex = 0;
            this.fLabelTemperatureMin.Text = "Temperature Min:";
            this.fLabelTemperatureMin.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SaveAndProgramButton
            // 
            this.SaveAndProgramButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveAndProgramButton.Image = global::IxveFen.Properties.Resources.SmallStartConfig;
            this.SaveAndProgramButton.Location = new System.Drawing.Point(183, 335);
            this.SaveAndProgramButton.Name = "SaveAndProgramButton";
            this.SaveAndProgramButton.Size = new System.Drawing.Size(180, 36);
            this.SaveAndProgramButton.TabIndex = 8;
            this.SaveAndProgramButton.Text = "Save && Program";
            this.SaveAndProgramButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SaveAndProgramButton.UseVisualStyleBackColor = true;
            this.SaveAndProgramButton.Click += new System.EventHandler(this.SaveAndProgramButton_Click);
            // 
            // fCancelButton
            // 
            this.fCancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.fCancelButton.Image = global::IxveFen.Properties.Resources.SmallCancel;
            this.fCancelButton.Location = new System.Drawing.Point(369, 335);
            this.fCancelButton.Name = "fCancelButton";
            this.fCancelButton.Size = new System.Drawing.Size(131, 36);
            this.fCancelButton.TabIndex = 9;
            this.fCancelButton.Text = "&Cancel";
            this.fCancelButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fCancelButton.UseVisualStyleBackColor = true;
            this.fCancelButton.Click += new System.EventHandler(this.fCancelButton_Click);
            // 
            // fDateWarningPic
            // 
            this.fDateWarningPic.Image = global::IxveFen.Properties.Resources.SmallWarning;
            this.fDateWarningPic.ImageLocation = "";
            this.fDateWarningPic.Location = new System.Drawing.Point(449, 108);
            this.fDateWarningPic.Name = "fDateWarningPic";
            this.fDateWarningPic.Size = new System.Drawing.Size(33, 44);
            this.fDateWarningPic.TabIndex = 8;
            this.fDateWarningPic.TabStop = false;
            this.fDateWarningPic.Visible = false;
            // 
            // ANewMissionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(512, 378);
            this.Controls.Add(this.fCancelButton);
            this.Controls.Add(this.SaveAndProgramButton);
            this.Controls.Add(this.fGroupSetPoints);
            this.Controls.Add(this.fGroupScheduling);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ANewMissionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set Up Mission";
            this.Load += new System.EventHandler(this.ANewMissionForm_Load);
            this.fGroupScheduling.ResumeLayout(false);
            this.fGroupSetPoints.ResumeLayout(false);
            this.fGroupSetPoints.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fDateWarningPic)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
