using System.IO;

namespace IxveFen
{
    class AAppInfo
    {
        // Need to update PRODUCT_VERSION_MAJOR_2DIGITS & etc & rebuild properly!!!!
        // See the deployment section elsewhere in this project for other information about how to do this.
        public const string kAppVerStr4Part = "1.4.1f1";

        // This lets us confirm that the payload contents being received match what the payload claims about itself.
        public static bool GetDebugFlagPayloadParsing() {
            // The flag is only the presence of a file at a fixed path; its content is never read.
            return File.Exists("c:\\temp\\PRIRIRIOEnablePayloadParsingLog.flag");
        }

        // This lets us show the mission start events in the final excel workbook and in the chart.  It's used for
        // trouble shooting only, since this information should not be logged as an event by normal users.
        public static bool GetDebugFlagShowMissionStarts()
        {
            // Checked on every call, so creating or deleting the flag file takes effect without a
            // restart.
            return File.Exists("c:\\temp\\PRIRIRIOEnableShowMissionStarts.flag");
        }
    }
}
