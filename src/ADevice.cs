/*
 * Holds the missions read from a mission data file, tracks which one is shown, and finds a
 * removable drive by its volume label so its mission file can be opened and settings files written
 * beside the opened file. OpenFile empties the list and LoadFromStream passes the stream and this
 * object to AParser; StartRecordingNewMission, GetMissionHandler, RecordFirmwareVer and EndOfFile
 * add to, fill and tidy that list. After any load at least one mission is left and
 * DataPayloadChange is raised. FindDigiShockDrive runs on a pool thread and sets the connected
 * flag and search path that the open methods read, with the path guarded by lock(this). Static
 * helpers convert temperatures between Celsius and the display unit chosen in settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace IxveFen {
    internal class ADevice {
        /// <summary>
        /// Path of the last file opened; SetCurrentDeviceDateTime and OpenMissionFileForWrite write
        /// into its folder, so a file must have been opened first.
        /// </summary>
        string fFileName = "";
        /// <summary>
        /// Missions in file order; fMissionIndex indexes it, so DataPayload needs at least one
        /// entry.
        /// </summary>
        List<ADataPayload> fDataPayloads = new List<ADataPayload>();
        /// <summary>
        /// Raised at the end of every LoadFromStream, also after a read error, once the list holds
        /// at least one mission.
        /// </summary>
        internal event EventHandler DataPayloadChange;

        /// <summary>
        /// Reports the result of the last finished drive search; false until a search has found the
        /// drive.
        /// </summary>
        internal bool IsConnected() {
            return fFoundDigiShock;
        }

        /// <summary>
        /// Returns true whenever the user confirmed a file, even if reading it failed; on Cancel
        /// nothing is loaded and false is returned.
        /// </summary>
        internal bool ShowOpenFileDialog(Form modalParent) {
            using (OpenFileDialog openFileDialog = new OpenFileDialog()) {
                openFileDialog.Title = ALocal.kOpenMissionDataLogFile;
                // The pool thread in FindDigiShockDrive may be writing the path at the same time.
                lock (this) {
                    openFileDialog.InitialDirectory = fDefaultSearchPath;
                }
                bool openResult = openFileDialog.ShowDialog(modalParent) == DialogResult.OK;
                if (openResult) {
                    try {
                        OpenFile(openFileDialog.FileName);
                    }
                    catch (Exception) {
                        // OpenFile empties the list first, so it is empty here when the file could
                        // not be opened, and DataPayload is read only when a mission is there.
                        if (fDataPayloads.Count > 0 && DataPayload.Items().Count() > 0) {
                            MessageBox.Show(modalParent, ALocal.kAnErrorOccurredReadingTheMissionDataFileOnlyPartialResultsAreAvailable + " (" + openFileDialog.FileName + ")", ALocal.kErrorRetrievingMissionPayload, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else {
                            MessageBox.Show(modalParent, ALocal.kUnableToReadMissionDataFile + " (" + openFileDialog.FileName + ")", ALocal.kErrorRetrievingMissionPayload, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // The main window that follows needs a mission to show.
                            GetMissionHandler();
                        }
                    }
                }
                return openResult;
            }
        }

        /// <summary>
        /// Root of the drive found by the last successful search, otherwise this default; only
        /// touched under lock(this).
        /// </summary>
        private string fDefaultSearchPath = "C:\\";
        private bool fFoundDigiShock = false;
        /// <summary>
        /// Lets a call return at once while a search is still running.
        /// </summary>
        private bool fIsSearchingForDevice;

        /// <summary>
        /// Returns immediately; the results appear later in fFoundDigiShock and fDefaultSearchPath,
        /// so IsConnected stays stale until the work item ends.
        /// </summary>
        internal void FindDigiShockDrive() {
            if (fIsSearchingForDevice) {
                return;
            }

            ThreadPool.QueueUserWorkItem(new WaitCallback(delegate (object _) {
                fIsSearchingForDevice = true;
                try {
                    bool isFound = false;
                    foreach (DriveInfo drive in DriveInfo.GetDrives()) {
                        // Only removable drives are checked; the label is lowered, so "DIGI-SHOCK"
                        // and "digi-shock" both match.
                        if (drive.DriveType == DriveType.Removable) {
                            // VolumeLabel throws for a drive that is not ready, and the empty
                            // catch just moves on to the next drive.
                            try {
                                if (drive.VolumeLabel.ToLowerInvariant() == "digi-shock") {
                                    lock (this) {
                                        fDefaultSearchPath = drive.RootDirectory.FullName;
                                        isFound = true;
                                    }
                                    break;
                                }
                            }
                            catch {
                            }
                        }
                    }
                    // Set after the loop, so a search that finds nothing turns the flag off again
                    // while the path keeps its last value.
                    fFoundDigiShock = isFound;
                }
                finally {
                    fIsSearchingForDevice = false;
                }
            }), null);
        }

        /// <summary>
        /// Returns true whenever the drive is flagged as found, even if reading failed; otherwise
        /// shows a message and returns false.
        /// </summary>
        internal bool OpenFromDevice(Form parentForm, bool showSuccessMsg) {
            if (fFoundDigiShock) {
                string filePath;
                lock (this) {
                    // The mission file is expected at the root of the found drive.
                    filePath = Path.Combine(fDefaultSearchPath, "mission.dat");
                }
                try {
                    OpenFile(filePath);
                    if (showSuccessMsg) {
                        MessageBox.Show(parentForm, ALocal.kSuccessfullyOpenedTheFile + " (" + filePath + ")", ALocal.kSuccess, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch {
                    if (fDataPayloads.Count > 0) {
                        MessageBox.Show(parentForm, ALocal.kAnErrorOccurredReadingTheMissionDataFileOnlyPartialResultsAreAvailable + " (" + filePath + ")", ALocal.kErrorRetrievingMissionPayload, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    else {
                        MessageBox.Show(parentForm, ALocal.kCannotFindTheFile + " (" + filePath + ")", ALocal.kUnableToReadMissionDataFile, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // OpenFile empties the list before File.OpenRead, so when the file could
                        // not be opened this is the only mission.
                        fDataPayloads.Add(new ADataPayload());
                    }
                }
                return true;
            }
            else {
                MessageBox.Show(parentForm, ALocal.kPleaseConnectADevice, ALocal.kDeviceNotConnected, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// The path is stored before opening so the settings writers target the same folder even if
        /// the open fails; the last file's missions are dropped first, so none of them is taken
        /// for this file's.
        /// </summary>
        internal void OpenFile(string fileName) {
            fFileName = fileName;
            ClearAllContents();
            using (var stream = File.OpenRead(fFileName)) {
                LoadFromStream(stream);
            }
        }

        /// <summary>
        /// Index of the shown mission, from 0 to MissionCount - 1; reset by loads and
        /// ClearAllContents, clamped by the Move methods.
        /// </summary>
        int fMissionIndex;

        /// <summary>
        /// Errors are shown in message boxes and never rethrown, so callers always get a list with
        /// at least one mission and a raised event.
        /// </summary>
        internal void LoadFromStream(Stream stream) {
            fMissionIndex = 0;
            // A new list is used rather than clearing, so the parser always fills an empty list.
            fDataPayloads = new List<ADataPayload>();
            var parser = new AParser(stream, this);
            try {
                parser.ParseAll();
            }
            catch (ADataPayloadDisplayableException ex) { // Displayable errors always are displayed to the user regardless of whether any data was found before the error.
                MessageBox.Show(ex.Message, ALocal.kErrorRetrievingMissionPayload, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                // DataPayload indexes the list directly, so it is read only when the parser added
                // a mission before it failed.
                if (fDataPayloads.Count > 0 && DataPayload.Items().Any()) {
                    MessageBox.Show(ALocal.kAnErrorOccurredReadingTheMissionDataFileOnlyPartialResultsAreAvailable, ALocal.kErrorRetrievingMissionPayload, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else {
                    MessageBox.Show(ALocal.kUnableToReadMissionDataFile, ALocal.kErrorRetrievingMissionPayload, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally {
                // Keeps DataPayload usable after a file with no missions by leaving one empty
                // mission, before listeners read it.
                if (fDataPayloads.Count == 0) {
                    fDataPayloads.Add(new ADataPayload());
                }
                if (DataPayloadChange != null) {
                    DataPayloadChange(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Throws ArgumentOutOfRangeException if the list is empty or the index is past its end.
        /// </summary>
        internal ADataPayload DataPayload { get { return fDataPayloads[fMissionIndex]; } }

        internal static float DegCToDisplayUnits(float degC) {
            if (Properties.Settings.Default.IsCelsius) {
                return degC;
            }
            else {
                // Example: 100 °C gives 100 * 9 / 5 + 32 = 212 °F.
                return degC * 9.0f / 5.0f + 32.0f;
            }
        }

        internal static float DegCDeltaToDisplayUnits(float degC) {
            if (Properties.Settings.Default.IsCelsius) {
                return degC;
            }
            else {
                // A difference takes no offset: a change of 10 °C is 18 °F.
                return degC * 9.0f / 5.0f;
            }
        }

        internal static float DisplayUnitsToDegC(float displayUnitsValue) {
            if (Properties.Settings.Default.IsCelsius) {
                return displayUnitsValue;
            }
            else {
                // Example: 212 °F gives (212 - 32) * 5 / 9 = 100 °C.
                return (displayUnitsValue - 32.0f) * 5.0f / 9.0f;
            }
        }

        internal static float DisplayUnitsToDegCDelta(float displayUnitsValue) {
            if (Properties.Settings.Default.IsCelsius) {
                return displayUnitsValue;
            }
            else {
                // Example: a change of 18 °F is 10 °C.
                return displayUnitsValue * 5.0f / 9.0f;
            }
        }

        /// <summary>
        /// Writes the current UTC time as two digits each of year modulo 100, month, day, hour,
        /// minute and second, then CRLF, into SETCLOCK.INI next to the opened file; failures are
        /// logged and rethrown.
        /// </summary>
        internal void SetCurrentDeviceDateTime() {
            try {
                DateTime utc = DateTime.UtcNow;
                string filePath = Path.Combine(Path.GetDirectoryName(fFileName), "SETCLOCK.INI");
                // File.OpenWrite does not truncate, so deleting first keeps bytes of a longer old
                // file from staying behind the new text.
                File.Delete(filePath);
                using (var stream = File.OpenWrite(filePath)) {
                    using (var writer = new StreamWriter(stream)) {
                        writer.Write((utc.Year % 100).ToString("00"));
                        writer.Write(utc.Month.ToString("00"));
                        writer.Write(utc.Day.ToString("00"));
                        writer.Write(utc.Hour.ToString("00"));
                        writer.Write(utc.Minute.ToString("00"));
                        writer.Write(utc.Second.ToString("00"));
                        writer.Write("\r\n");
                    }
                }
                Thread.Sleep(1000);
            }
            catch (Exception ex) {
                ALogger.Log("Exception in SetCurrentDeviceDateTime for path " + fFileName + ": " + ex.ToString());
                throw;
            }
        }

        /// <summary>
        /// The caller owns the returned stream and must dispose it; the old file is deleted because
        /// OpenWrite does not truncate.
        /// </summary>
        internal Stream OpenMissionFileForWrite() {
            string filePath = Path.Combine(Path.GetDirectoryName(fFileName), "MISSION.INI");
            File.Delete(filePath);
            return File.OpenWrite(filePath);
        }

        /// <summary>
        /// Never returns null: creates a mission when the list is empty, otherwise returns the last
        /// one, which is the one most recently started.
        /// </summary>
        internal ADataPayload GetMissionHandler() {
            if (fDataPayloads.Count == 0) {
                fDataPayloads.Add(new ADataPayload());
            }
            return fDataPayloads[fDataPayloads.Count - 1];
        }

        internal void StartRecordingNewMission() {
            fDataPayloads.Add(new ADataPayload());
        }

        /// <summary>
        /// Both passes walk backwards so RemoveAt never shifts an index not yet visited.
        /// </summary>
        internal void EndOfFile() {
            // Delete empty missions.
            for (int i = fDataPayloads.Count - 1; i >= 0; i--) {
                if (fDataPayloads[i].Items().Count() == 0) {
                    fDataPayloads.RemoveAt(i);
                }
            }
            // Combine missions that simply were interrupted by downloads.
            for (int i = fDataPayloads.Count - 1; i >= 1; i--) {
                var later = fDataPayloads[i];
                var earlier = fDataPayloads[i - 1];
                if (later.EqualsMissionParams(earlier)) {
                    if (later.GetLocalStartDateTime().Subtract(earlier.GetLocalEndDateTime()).TotalDays < 1.0) {
                        earlier.AssimilatePayload(later);
                        fDataPayloads.RemoveAt(i);
                    }
                }
            }
        }

        internal void RecordFirmwareVer(string firmwareVerStr) {
            // Only the last mission gets the firmware string; with no missions nothing is
            // recorded.
            if(fDataPayloads.LastOrDefault() != null) {
                fDataPayloads.LastOrDefault().DeviceFirmware = firmwareVerStr;
            }
        }

        internal void ClearAllContents() {
            // Clears the list in place rather than replacing it.
            fDataPayloads.Clear();
            fMissionIndex = 0;
        }

        internal int CurrentMissionIndex {
            get {
                return fMissionIndex;
            }
        }

        internal int MissionCount {
            get {
                return fDataPayloads.Count;
            }
        }

        internal void CurrentMissionMovePrev() {
            // Stays at 0 on the first mission.
            fMissionIndex = Math.Max(0, fMissionIndex - 1);
        }

        internal void CurrentMissionMoveNext() {
            // Stops at the last mission; with one mission both moves keep the index at 0.
            fMissionIndex = Math.Min(MissionCount - 1, fMissionIndex + 1);
        }
    }
}
