using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using ExcelLibrary.SpreadSheet;
using System.Reflection;

namespace IxveFen {
    /// <summary>
    /// Interface strings are the public static fields starting with "k"; their names are the keys
    /// in the Translations sheet and are overwritten by reflection.
    /// </summary>
    class ALocal {
        internal class ALanguageInfo {
            internal string languageTwoLetterCode;
            internal Dictionary<string, string> languageNamesByTwoLetterCode;
        }
        internal static Dictionary<string, ALanguageInfo> sLanguageInfos;
        internal static Dictionary<string, Dictionary<string, string>> sTranslationsByTwoLettercode;
        /// <summary>
        /// Languages sheet: column 0 from row 1 holds the codes the names are given in, row 0 from
        /// column 1 holds each language code, and each cell is the column's language named in the
        /// row's language (row en, column de: "German").
        /// </summary>
        internal static void LoadLanguageInfos(Worksheet worksheet) {
            sLanguageInfos = new Dictionary<string, ALanguageInfo>();
            bool first = true;
            // Reading stops at the first empty cell or after 999 rows.
            for (int i = 1; i < 1000; i++) {
                string twoLetterCode = worksheet.Cells[i, 0].StringValue;
                if (twoLetterCode.Length == 0) {
                    break;
                }
                else {
                    // A code that is not two letters is reported but still stored.
                    if (twoLetterCode.Length != 2) {
                        MessageBox.Show("Unexpected language code: " + twoLetterCode, "Error Parsing Spreadsheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    ALanguageInfo info = new ALanguageInfo();
                    info.languageTwoLetterCode = twoLetterCode;
                    info.languageNamesByTwoLetterCode = new Dictionary<string, string>();
                    for (int j = 1; j < 1000; j++) {
                        string otherLanguageTwoLetterCode = worksheet.Cells[0, j].StringValue;
                        if (otherLanguageTwoLetterCode.Length == 0) {
                            break;
                        }
                        else {
                            // Row 0 is the same for every language, so its codes are checked only
                            // on the first pass.
                            if (first) {
                                if (otherLanguageTwoLetterCode.Length != 2) {
                                    MessageBox.Show("Unexpected language code: " + otherLanguageTwoLetterCode, "Error Parsing Spreadsheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                            }
                            string translation = worksheet.Cells[i, j].StringValue;
                            if (string.IsNullOrEmpty(translation)) {
                                MessageBox.Show(string.Format("Language code {0} lacks a translation for other language {1}.", twoLetterCode, otherLanguageTwoLetterCode), "Error Parsing Spreadsheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            // Add throws on a duplicate code in row 0, which stops the whole load.
                            info.languageNamesByTwoLetterCode.Add(otherLanguageTwoLetterCode, translation);
                        }
                    }
                    sLanguageInfos.Add(twoLetterCode, info);
                    first = false;
                }
            }
        }
        /// <summary>
        /// Translations sheet: row 0 from column 1 holds language codes, column 0 from row 1 holds
        /// the field names, and each cell is that field's text in that column's language.
        /// </summary>
        internal static void LoadTranslations(Worksheet worksheet) {
            sTranslationsByTwoLettercode = new Dictionary<string, Dictionary<string, string>>();
            for (int i = 1; i < 1000; i++) {
                Dictionary<string, string> dictionary = new Dictionary<string, string>();
                string languageTwoLetterCode = worksheet.Cells[0, i].StringValue;
                if (string.IsNullOrEmpty(languageTwoLetterCode)) {
                    break;
                }
                else if (languageTwoLetterCode.Length == 2) {
                    for (int j = 1; j < 100000; j++) {
                        string key = worksheet.Cells[j, 0].StringValue;
                        if (string.IsNullOrEmpty(key)) {
                            break;
                        }
                        else {
                            string value = worksheet.Cells[j, i].StringValue;
                            // A repeated key in column 0 makes Add throw, and so does a repeated
                            // language code in row 0.
                            dictionary.Add(key, value);
                        }
                    }
                    sTranslationsByTwoLettercode.Add(languageTwoLetterCode, dictionary);
                }
            }
        }
        /// <summary>
        /// Called after each string refresh so open forms can redraw with the new text.
        /// </summary>
        internal static List<Action> OnRefreshDisplay = new List<Action>();
        internal static string sCurrentLanguageTwoLetterCode = "en";

        /// <summary>
        /// An empty code falls back to "en"; a code with no column falls back to the first loaded
        /// language, and this throws if no language was loaded.
        /// </summary>
        internal static void RefreshStrings() {
            if (string.IsNullOrEmpty(sCurrentLanguageTwoLetterCode)) {
                sCurrentLanguageTwoLetterCode = "en";
            }

            if (!sTranslationsByTwoLettercode.ContainsKey(sCurrentLanguageTwoLetterCode)) {
                string firstTwoLetterCode = sTranslationsByTwoLettercode.Keys.First();
                MessageBox.Show(string.Format("No language code named '{0}' defined, switched to {1}.", sCurrentLanguageTwoLetterCode, firstTwoLetterCode), "Error Loading Resources", MessageBoxButtons.OK, MessageBoxIcon.Error);
                sCurrentLanguageTwoLetterCode = firstTwoLetterCode;
            }
            var translatedStrings = sTranslationsByTwoLettercode[sCurrentLanguageTwoLetterCode];

            // GetFields returns only public fields, so the non-public sLanguageInfos and similar
            // fields are never matched here.
            var fields = typeof(ALocal).GetFields();
            foreach (var field in fields) {
                // The name test is case sensitive, so only fields whose names begin with lowercase
                // k are translated.
                if (field.Name.StartsWith("k")) {
                    try {
                        string value = translatedStrings[field.Name];
                        // Replaces (0) to (9), in ASCII or full-width parentheses, with {0} to
                        // {9}, so "Mission (0) of (1)" becomes "Mission {0} of {1}" for
                        // string.Format; other literal parenthesised digits are also converted.
                        for (int i = 0; i < 10; i++) {
                            value = value.Replace("(" + i.ToString() + ")", "{" + i.ToString() + "}"); // Replace English-style zero-based formatting delimiters with .NET formatting delimiters.
                            value = value.Replace("（" + i.ToString() + "）", "{" + i.ToString() + "}"); // Replace Chinese-style zero-based formatting delimiters with .NET formatting delimiters.
                        }
                        field.SetValue(null, value);
                    }
                    catch (Exception) {
                        MessageBox.Show(string.Format("Language '{0}' has no translation for '{1}'.", sCurrentLanguageTwoLetterCode, field.Name), "Error Loading Resources", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }

            foreach (var ev in OnRefreshDisplay) {
                ev();
            }
        }

        /// <summary>
        /// Sheets are found by exact name and other sheets are ignored; a missing sheet is
        /// reported, but RefreshStrings still runs and fails if no translations were loaded.
        /// </summary>
        internal static void LoadFromSpreadsheet(string fileName) {
            bool foundLanguages = false;
            bool foundTranslations = false;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read)) {
                Workbook workbook = Workbook.Load(stream);
                foreach (Worksheet worksheet in workbook.Worksheets) {
                    switch (worksheet.Name) {
                        case "Languages":
                            LoadLanguageInfos(worksheet);
                            foundLanguages = true;
                            break;
                        case "Translations":
                            LoadTranslations(worksheet);
                            foundTranslations = true;
                            break;
                    }
                }
            }
            if (!foundLanguages) {
                MessageBox.Show("Didn't find a worksheet named 'Languages'.", "Error Parsing Spreadsheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            if (!foundTranslations) {
                MessageBox.Show("Didn't find a worksheet named 'Translations'.", "Error Parsing Spreadsheet", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            RefreshStrings();
        }

        // !!!YOU CAN CHANGE THE STRINGS IN THE QUOTATION MARKS; DON'T CHANGE THE NAMES OF THESE STATIC FIELDS OR ELSE THE TRANSLATION NEEDS UPDATING!!!

        public static string kOpenMissionDataLogFile = "Open Mission Data Log File"; // Title of dialog allowing user to choose a file.
        public static string kAnErrorOccurredReadingTheMissionDataFileOnlyPartialResultsAreAvailable = "An error occurred reading the mission data file. Only partial results are available"; // Explanation to user when error opening file.
        public static string kErrorRetrievingMissionPayload = "Error Retrieving Mission Payload"; // Title of error dialog.
        public static string kUnableToReadMissionDataFile = "Unable to read mission data file"; // Explanation to user when no data could be opened from a file.
        public static string kSuccessfullyOpenedTheFile = "Successfully opened the file."; // Messgage to user on success opening a file (other than the device).
        public static string kSuccess = "Success"; // Title of success dialog.
        public static string kCannotFindTheFile = "Cannot find the file."; // Explanation of error opening file.
        public static string kPleaseConnectADevice = "Please connect a device."; // Message to user.
        public static string kDeviceNotConnected = "Device Not Connected"; // Title of error dialog.
        public static string kInvalidSerialNumber = "Invalid serial number."; // Explanation for error programming device
        public static string kSuccessfullySavedMissionToDevice = "Successfully saved mission to device."; // Success programming device.
        public static string kMissionProgrammed = "Mission Programmed"; // Title for success programming device.
        public static string kDigiShockMissionExport = "Digi-Shock Mission Export"; // Title for Save As dialog
        public static string kMissionData = "Mission Data"; // Label for file type options in a dialog.
        public static string kSuccessfullyCopiedDataTableToClipboardTyPastingInASpreadsheetOrDatabaseProgram = "Successfully copied data table to clipboard.  Try pasting in a spreadsheet or database program."; // Success copying data to clipboard.
        public static string kCopiedToClipboard = "Copied to Clipboard"; // Title of success copying data to clipboard.
        public static string kErrorCopyingDataTableToClipboard = "Error copying data table to clipboard."; // Failure copying data to clipboard.
        public static string kCopyFailed = "Copy Failed"; // Title of failure copying data to clipboard.
        public static string kMission0Of1 = "Mission {0} of {1}"; // Title for navigating to next/previous data set.
        public static string kDeviceSerialNumberNotAvailableInDataStream = "Device serial number not available in data stream."; // Failure parsing file
        public static string kUnableToLoad = "Unable to Load"; // Title for failure parsing file.
        public static string kMissionSummary = "Mission Summary"; // Tab title showing set points and actual values
        public static string kGraphs = "Graphs"; // Tab title showing graphs
        public static string kRecordedData = "Recorded Data"; // Tab title showing raw data.
        public static string kOpenADifferentFile = "Open a different file"; // Tooltip for Open File button; indicates click to choose a new file.
        public static string kProgramAMission = "Program a mission"; // Tooltip for Program button: click to program the device.
        public static string kActualMeasuredValues = "Actual measured values"; // Grouping of labels
        public static string kStarted = "Started"; // Timestamp of when mission started
        public static string kEnded = "Ended";  // Timestamp of when mission ended
        public static string kDuration = "Duration"; // Length of mission
        public static string kTemperatureMax = "Temperature max."; // Maximum actual temperature
        public static string kTemperatureMin = "Temperature min."; // Minimum actual temperature
        public static string kImpactXMax = "Impact X max."; // Maximum actual impact
        public static string kImpactYMax = "Impact Y max."; // Maximum actual impact
        public static string kImpactZMax = "Impact Z max."; // Maximum actual impact
        public static string kMissionParameterSetpointValues = "Mission parameter (setpoint) values"; // Grouping header for values
        public static string kScheduledStart = "Scheduled start"; // Set point for start
        public static string kTempChangeForLog = "Temp. change for log"; // Set point
        public static string kTempChangeForAlarm = "Temp. change for alarm"; // Set point
        public static string kTempMaxForAlarm = "Temp. max. for alarm"; // Set point
        public static string kTempMinForAlarm = "Temp. min. for alarm"; // Set point
        public static string kImpactXMaxForLog = "Impact X max. for log"; // Set point
        public static string kImpactYMaxForLog = "Impact Y max. for log"; // Set point
        public static string kImpactZMaxForLog = "Impact Z max. for log"; // Set point
        public static string kImpactXMaxForAlarm = "Impact X max. for alarm"; // Set point
        public static string kImpactYMaxForAlarm = "Impact Y max. for alarm"; // Set point
        public static string kImpactZMaxForAlarm = "Impact Z max. for alarm"; // Set point
        public static string kDeviceSN = "Device S/N"; // Serial number of device
        public static string kWaitingForDeviceToBeConnected = "(Waiting for device to be connected...)"; // What to display when waiting for the device to connect.
        public static string kVersion0Copyright1ByPriririo = "Version {0}   Copyright © {1} by PRIRIRIO"; // Version and copyright information
        public static string kDigiShockMissionControl = "Digi-Shock Mission Control"; // Window title
        public static string kDigiShockRecorder = "Digi-Shock Recorder";
        public static string kLoadAFile = "Load a file"; // Button title
        public static string kViewASavedDataFileWithoutConnectingToDevice = "View a saved data file without connecting to device"; // Button tooltip
        public static string kProgramDevice = "Program device"; // Button title
        public static string kRetrieveDataFromDeviceOrProgramANewMission = "Retrieve data from device or program a new mission"; // Button tooltip
        public static string kScheduling = "Scheduling"; // Group header
        public static string kStart = "Start"; // Label
        public static string kEnd = "End"; // Label
        public static string kSetpoints = "Setpoints"; // Group header
        public static string kContinuousLogGranularity = "Continuous log granularity"; // Label
        public static string kAlarm = "Alarm"; // Column header
        public static string kLog = "Log"; // Column header
        public static string kX = "X"; // Sensitivity axis
        public static string kY = "Y"; // Sensitivity axis
        public static string kZ = "Z"; // Sensitivity axis
        public static string kSaveAndProgram = "Save and program"; // Button text
        public static string kCancel = "Cancel"; // Button text
        public static string kOpenFile = "Open file"; // Button text
        public static string kChangeUnits = "Change units"; // Button text
        public static string kPrint = "Print"; // Button text
        public static string kResetZoom = "Reset zoom"; // Button text
        public static string kCopyToClipboard = "Copy to clipboard"; // Button text
        public static string kCopyToExcel = "Copy to Excel"; // Button text
        public static string kDate = "Date"; // Axis title, column header
        public static string kTemperature = "Temperature"; // Axis title, data label
        public static string kTemp = "Temp.";
        public static string kImpactX = "Impact X"; // Axis title, data label
        public static string kImpactY = "Impact Y"; // Axis title, data label
        public static string kImpactZ = "Impact Z"; // Axis title, data label
        public static string kImpactVector = "Impact vector"; // Data label
        public static string kNone = "(none)"; // Indicates no setpoint/limit to sensitivity on that axis.
        public static string kClickAndDragOnTheChartToZoom = "Click and drag on the chart to zoom"; // Instructions
        public static string kSetUpMission = "Set Up Mission"; // Generic message to user
        public static string kOtherEvent = "Other Event"; // Generic event entry
        public static string kLowBatteryDetected = "Low Battery Detected"; // Generic event entry
        public static string kTamperSwitchDetected = "Tamper Switch Detected"; // Generic event entry
        public static string kYes = "Yes"; // Answer
        public static string kNo = "No"; // Answer
        public static string kScheduledStartB = "Scheduled start"; // Prefix (2)
        public static string kScheduledEnd = "Scheduled end"; // Prefix (3)
        public static string kNoData = "(no data)"; // message when nothing is present
        public static string kThisIsTheIncorrectSoftwareVersion = "This is the incorrect software version for this mission data file.  Please contact your vendor for the correct software version.";
        public static string kImpactDuration = "Impact duration"; // Axis title, column header
        public static string kGraphZoomedInWarning = "The graph is currently zoomed in, and will be printed that way. To display the whole graph, reset the zoom on the Graphs page.";
        public static string kWarningTitle = "Warning";
    }
}
