namespace IxveFen
{
    partial class ASplashForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.PictureBox fLeftSidePic;
        private System.Windows.Forms.Label fLabelRecorder;
        private System.Windows.Forms.Button fLoadFileBtn;
        private System.Windows.Forms.Label fLabelLoadFile;
        private System.Windows.Forms.Button fProgramDeviceBtn;
        private System.Windows.Forms.Label fLabelProgramDevice;
        private System.Windows.Forms.Label fLabelWaiting;
        private System.Windows.Forms.Label fLabelVersion;
        private System.Windows.Forms.Timer fDeviceTimer;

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
            this.components = new System.ComponentModel.Container();
            this.fLeftSidePic = new System.Windows.Forms.PictureBox();
            this.fLabelRecorder = new System.Windows.Forms.Label();
            this.fLoadFileBtn = new System.Windows.Forms.Button();
            this.fLabelLoadFile = new System.Windows.Forms.Label();
            this.fProgramDeviceBtn = new System.Windows.Forms.Button();
            this.fLabelProgramDevice = new System.Windows.Forms.Label();
            this.fLabelWaiting = new System.Windows.Forms.Label();
            this.fLabelVersion = new System.Windows.Forms.Label();
            this.fDeviceTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.fLeftSidePic)).BeginInit();
            this.SuspendLayout();
            // 
            // fLeftSidePic
            // 
            this.fLeftSidePic.Dock = System.Windows.Forms.DockStyle.Left;
            this.fLeftSidePic.Image = global::IxveFen.Properties.Resources.PriririoSplashLeftSide;
            this.fLeftSidePic.Location = new System.Drawing.Point(0, 0);
            this.fLeftSidePic.Name = "fLeftSidePic";
            this.fLeftSidePic.Size = new System.Drawing.Size(250, 400);
            this.fLeftSidePic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.fLeftSidePic.TabIndex = 0;
            this.fLeftSidePic.TabStop = false;
            // 
            // fLabelRecorder
            // 
            this.fLabelRecorder.Font = new System.Drawing.Font("Arial", 20F, System.Drawing.FontStyle.Bold);
            this.fLabelRecorder.Location = new System.Drawing.Point(270, 20);
            this.fLabelRecorder.Name = "fLabelRecorder";
            this.fLabelRecorder.Size = new System.Drawing.Size(360, 40);
            this.fLabelRecorder.TabIndex = 1;
            this.fLabelRecorder.Text = "Digi-Shock Recorder";
            // 
            // fLoadFileBtn
            // 
            this.fLoadFileBtn.Font = new System.Drawing.Font("Arial", 14F);
            this.fLoadFileBtn.Image = global::IxveFen.Properties.Resources.PriririoSplashLoadFileBtn;
            this.fLoadFileBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fLoadFileBtn.Location = new System.Drawing.Point(270, 80);
            this.fLoadFileBtn.Name = "fLoadFileBtn";
            this.fLoadFileBtn.Size = new System.Drawing.Size(360, 76);
            this.fLoadFileBtn.TabIndex = 2;
            this.fLoadFileBtn.Text = "Load a file";
            this.fLoadFileBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fLoadFileBtn.UseVisualStyleBackColor = true;
            this.fLoadFileBtn.Click += new System.EventHandler(this.fLoadFileBtn_Click);
            // 
            // fLabelLoadFile
            // 
            this.fLabelLoadFile.Location = new System.Drawing.Point(270, 160);
            this.fLabelLoadFile.Name = "fLabelLoadFile";
            this.fLabelLoadFile.Size = new System.Drawing.Size(360, 30);
            this.fLabelLoadFile.TabIndex = 3;
            this.fLabelLoadFile.Text = "View a saved data file without connecting to device";
            // 
            // fProgramDeviceBtn
            // 
            this.fProgramDeviceBtn.Font = new System.Drawing.Font("Arial", 14F);
            this.fProgramDeviceBtn.Image = global::IxveFen.Properties.Resources.PriririoSplashProgramDeviceBtn;
            this.fProgramDeviceBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.fProgramDeviceBtn.Location = new System.Drawing.Point(270, 200);
            this.fProgramDeviceBtn.Name = "fProgramDeviceBtn";
            this.fProgramDeviceBtn.Size = new System.Drawing.Size(360, 76);
            this.fProgramDeviceBtn.TabIndex = 4;
            this.fProgramDeviceBtn.Text = "Program device";
            this.fProgramDeviceBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.fProgramDeviceBtn.UseVisualStyleBackColor = true;
            this.fProgramDeviceBtn.Click += new System.EventHandler(this.fProgramDeviceBtn_Click);
            // 
            // fLabelProgramDevice
            // 
            this.fLabelProgramDevice.Location = new System.Drawing.Point(270, 280);
            this.fLabelProgramDevice.Name = "fLabelProgramDevice";
            this.fLabelProgramDevice.Size = new System.Drawing.Size(360, 30);
            this.fLabelProgramDevice.TabIndex = 5;
            this.fLabelProgramDevice.Text = "Retrieve data from device or program a new mission";
            // 
            // fLabelWaiting
            // 
            this.fLabelWaiting.ForeColor = System.Drawing.Color.Gray;
            this.fLabelWaiting.Location = new System.Drawing.Point(270, 315);
            this.fLabelWaiting.Name = "fLabelWaiting";
            this.fLabelWaiting.Size = new System.Drawing.Size(360, 20);
            this.fLabelWaiting.TabIndex = 6;
            this.fLabelWaiting.Text = "(Waiting for device to be connected...)";
            // 
            // fLabelVersion
            // 
            this.fLabelVersion.ForeColor = System.Drawing.Color.Gray;
            this.fLabelVersion.Location = new System.Drawing.Point(270, 370);
            this.fLabelVersion.Name = "fLabelVersion";
            this.fLabelVersion.Size = new System.Drawing.Size(360, 20);
            this.fLabelVersion.TabIndex = 7;
            this.fLabelVersion.Text = "Version";
            // 
            // fDeviceTimer
            // 
            this.fDeviceTimer.Enabled = true;
            this.fDeviceTimer.Interval = 1000;
            this.fDeviceTimer.Tick += new System.EventHandler(this.fDeviceTimer_Tick);
            // 
            // ASplashForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(650, 400);
            this.Controls.Add(this.fLabelVersion);
            this.Controls.Add(this.fLabelWaiting);
            this.Controls.Add(this.fLabelProgramDevice);
            this.Controls.Add(this.fProgramDeviceBtn);
            this.Controls.Add(this.fLabelLoadFile);
            this.Controls.Add(this.fLoadFileBtn);
            this.Controls.Add(this.fLabelRecorder);
            this.Controls.Add(this.fLeftSidePic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ASplashForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Digi-Shock Mission Control";
            ((System.ComponentModel.ISupportInitialize)(this.fLeftSidePic)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
