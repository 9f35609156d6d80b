using System;
using System.Windows.Forms;

namespace IxveFen
{
    /// <summary>
    /// The start window: closes with OK once a mission is loaded, from a file or from the device;
    /// any other close quits the program.
    /// </summary>
    public partial class ASplashForm : Form
    {
        ADevice fDevice;

        internal ASplashForm(ADevice device)
        {
            InitializeComponent();
            fDevice = device;

            RefreshLocalized();
            fDeviceTimer_Tick(null, EventArgs.Empty);
        }

        void RefreshLocalized()
        {
            Text = ALocal.kDigiShockMissionControl;

            fLabelRecorder.Text = ALocal.kDigiShockRecorder;
            fLoadFileBtn.Text = ALocal.kLoadAFile;
            fLabelLoadFile.Text = ALocal.kViewASavedDataFileWithoutConnectingToDevice;
            fProgramDeviceBtn.Text = ALocal.kProgramDevice;
            fLabelProgramDevice.Text = ALocal.kRetrieveDataFromDeviceOrProgramANewMission;
            fLabelWaiting.Text = ALocal.kWaitingForDeviceToBeConnected;
            fLabelVersion.Text = String.Format(ALocal.kVersion0Copyright1ByPriririo, AAppInfo.kAppVerStr4Part, DateTime.Now.Year);
        }

        private void fLoadFileBtn_Click(object sender, EventArgs e)
        {
            if (fDevice.ShowOpenFileDialog(this))
            {
                DialogResult = DialogResult.OK;
            }
        }

        private void fProgramDeviceBtn_Click(object sender, EventArgs e)
        {
            // False means no logger is connected, which the device code has already said, so the
            // window stays.
            if (fDevice.OpenFromDevice(this, false))
            {
                DialogResult = DialogResult.OK;
            }
        }

        // The drive search runs in the background, so the line shows the result of the last scan.
        private void fDeviceTimer_Tick(object sender, EventArgs e)
        {
            fDevice.FindDigiShockDrive();
            fLabelWaiting.Visible = !fDevice.IsConnected();
        }
    }
}
