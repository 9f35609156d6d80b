/*
 * Gives payload parsing an optional log stream: a newly created file at a fixed path when the
 * debug flag is set, otherwise null.
 */
using System.IO;

namespace IxveFen {
    class ALogger {
        internal static void Log(string entry) {
        }

        internal static Stream OpenPayloadParsingLogOrNull() {
            if (AAppInfo.GetDebugFlagPayloadParsing()) {
                return File.Create(@"c:\temp\PRIRIRIOPayloadParsing.log");
            }
            else {
                return null;
            }
        }
    }
}
