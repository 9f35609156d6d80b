/*
 * Reads a device event stream record by record and turns each record into calls on the mission
 * handler obtained from the device object. Each record is an event byte, a length byte and that
 * many payload bytes. A start record opens a new mission when its nominal start date changes, and
 * it sets the reference time that later records' millisecond offsets are added to; its firmware
 * byte also picks the impact layout used until the next start. When a payload log is open, parsed
 * bytes are written to it one labelled line each. However parsing ends, the last mission is closed
 * and the device is told the file has ended.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using FactoryTool;
using System.Windows.Forms;

namespace IxveFen
{
    class AParser
    {
        /// <summary>
        /// ParseAll reads from the stream's current position to its end.
        /// </summary>
        private Stream fStream;
        /// <summary>
        /// Supplies the current mission handler and receives new-mission, firmware, clear and
        /// end-of-file notices.
        /// </summary>
        private ADevice fDeviceEventHandler;
        /// <summary>
        /// Nominal start date of the last start record; a start record with a different date begins
        /// a new mission. The initial value equals ParseDateTime's fallback, so a first start
        /// record whose date cannot be read opens no new mission.
        /// </summary>
        private DateTime fLastMissionNominalStartDateUtc = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Base time of the current mission; each event's millisecond offset is added to it. Set
        /// from the second date in each start record.
        /// </summary>
        private DateTime fLastMissionMillisecondReferenceDateUtc = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        internal AParser(Stream stream, ADevice deviceEventHandler)
        {
            fStream = stream;
            fDeviceEventHandler = deviceEventHandler;
        }

        /// <summary>
        /// Makes one Read call and succeeds only if it returned exactly desiredLength bytes;
        /// otherwise it logs the counts and returns false with bytes set to null. For a length of 0
        /// the read returns 0, so an empty array and true come back.
        /// </summary>
        private bool TryReadByteLength(int desiredLength, out byte[] bytes, string description)
        {
            byte[] rBytes = new byte[desiredLength];

            int rc = fStream.Read(rBytes, 0, rBytes.Length);

            if (rc != desiredLength)
            {
                ALogger.Log(String.Format("ERROR: Failed to read desired number of bytes for \"{2}\": actual read count of {0} instead of {1}",
                        rc,
                        desiredLength,
                        description));
                bytes = null;
                return false;
            }
            else
            {
                bytes = rBytes;
                return true;
            }
        }

        internal void ParseAll()
        {
            // Holds the last event byte read; logEventName writes it as the first line of each
            // record.
            int nextByte = 0;
            // Null when payload logging is off; the logging delegates then do nothing.
            Stream byteLogStream = ALogger.OpenPayloadParsingLogOrNull();
            byte[] currentStructBytes = null;
            // Offset shown in each log line. It advances only when a line is written, so for
            // handled records it follows the stream position.
            int nextByteOffset = 0;

            // Writes one line: a four-digit hex offset, the byte in hex and in decimal, and a
            // label. For example, offset 16, byte 200 and label X give "0010:  0xC8  200  X".
            Action<int, string> logLineInfo = delegate(int rawByte, string lineInfo)
            {
                if (byteLogStream != null)
                {
                    byte[] data = new UTF8Encoding(true).GetBytes(String.Format("{0,4:X4}:  0x{1,2:X2}  {1,3}  {2}\r\n",
                        nextByteOffset,
                        rawByte,
                        lineInfo));
                    byteLogStream.Write(data, 0, data.Length);
                    nextByteOffset++;
                }
            };

            // Logs the event byte and the length byte as the record's first two lines; the logged
            // length is the payload array's length, which equals the length byte once the payload
            // read has succeeded.
            Action<String> logEventName = delegate(String eventName)
            {
                if (byteLogStream != null)
                {
                    logLineInfo(nextByte, eventName + "--------------------------");
                    logLineInfo(currentStructBytes.Length, "Struct size");
                }
            };

            // Evaluated at each use rather than cached, so every call goes to the handler in force
            // at that moment.
            Func<ADataPayload> currentMission = () => fDeviceEventHandler.GetMissionHandler();
            
            // Reset on each call so that a second pass starts from the same baseline as the first.
            fLastMissionNominalStartDateUtc = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            fLastMissionMillisecondReferenceDateUtc = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // False until a start record is seen, so impact records before any start use the
            // shorter layout.
            bool fw12OrNewer = false;
            try
            {
                // ReadByte returns -1 at the end of the stream, which ends the loop normally.
                while ((nextByte = fStream.ReadByte()) > -1)
                {
                    // Any byte value is cast; a value with no matching member falls through to the
                    // unknown-event branch.
                    DeviceEvent devEvent = (DeviceEvent)nextByte;
                    // An end-of-file marker has no length byte or payload, so the next byte read
                    // is again an event byte.
                    if (DeviceEvent.EndOfFile == devEvent)
                    {
                        logLineInfo(nextByte, "DS_EVENT_END_OF_FILE--------------------------");
                        continue;
                    }

                    // A missing length byte stops parsing the same way as a short payload.
                    if (!TryReadByteLength(1, out currentStructBytes, String.Format("remaining length of {0} struct", devEvent.ToString())))
                    {
                        //error
                        break;
                    }
                    // The length is one unsigned byte, so a payload is 0 to 255 bytes long.
                    int remLength = currentStructBytes[0];

                    // A short read breaks out of the loop; the finally block still closes the
                    // mission and signals end of file.
                    if (!TryReadByteLength(remLength, out currentStructBytes, String.Format("{0} struct", devEvent.ToString())))
                    {
                        //error
                        break;
                    }
                    // Each branch advances parseIndex through the payload; bytes it leaves are
                    // logged after the branch.
                    int parseIndex = 0;

                    if (DeviceEvent.Start == devEvent)
                    {
                        logEventName("DS_EVENT_START");
                        AMissionParams missionParams = new AMissionParams();
                        // First date: the nominal mission start, used only to decide whether this
                        // record begins a new mission.
                        ParseDateTime(currentStructBytes, byteLogStream != null ? logLineInfo : null, ref parseIndex, out missionParams.MissionStartDateTimeUtc);

                        // A repeated start record with the same nominal date continues the current
                        // mission instead of opening another.
                        if (missionParams.MissionStartDateTimeUtc != fLastMissionNominalStartDateUtc)
                        {
                            fLastMissionNominalStartDateUtc = missionParams.MissionStartDateTimeUtc;
                            // The previous mission is closed before the new recording starts, so
                            // its events stay apart from the new ones.
                            currentMission().EndOfMission();
                            fDeviceEventHandler.StartRecordingNewMission();
                        }

                        // Nine one-byte thresholds follow. A payload too short for them throws
                        // IndexOutOfRangeException, which the outer catch logs and rethrows.
                        logLineInfo(currentStructBytes[parseIndex], "(Impact X axis threshold for logging)");
                        // Impact thresholds are unsigned, 0 to 255.
                        missionParams.XImpactForLogging = currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Impact Y axis threshold for logging)");
                        missionParams.YImpactForLogging = currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Impact Z axis threshold for logging)");
                        missionParams.ZImpactForLogging = currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Impact X axis threshold for alarm)");
                        missionParams.XImpactForAlarm = currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Impact Y axis threshold for alarm)");
                        missionParams.YImpactForAlarm = currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Impact Z axis threshold for alarm)");
                        missionParams.ZImpactForAlarm = currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Min temperature for alarm)");
                        // Temperature thresholds are signed bytes: 0xF6 becomes -10.
                        missionParams.MinTempForAlarm = (SByte)currentStructBytes[parseIndex];
                        parseIndex++;
                        
                        logLineInfo(currentStructBytes[parseIndex], "(Max temperature for alarm)");
                        missionParams.MaxTempForAlarm = (SByte)currentStructBytes[parseIndex];
                        parseIndex++;

                        logLineInfo(currentStructBytes[parseIndex], "(Delta temperature for logging)");
                        missionParams.DeltaTempForLogging = (SByte)currentStructBytes[parseIndex];
                        parseIndex++;

                        // Handed over before the firmware check, so even a record rejected below
                        // has already delivered its thresholds.
                        currentMission().MissionParams(missionParams);
                        
                        byte firmwareVersionByte = currentStructBytes[parseIndex];
                        parseIndex++;
                        // The high nibble is the major digit and the low nibble the minor: 0x12
                        // gives "1.2" and 0x2A gives "2.10".
                        string FirmwareVersion = String.Format("{0}.{1}",
                            (firmwareVersionByte & 0xF0) >> 4,
                            firmwareVersionByte & 0x0F);
                        logLineInfo(firmwareVersionByte, String.Format("(Firmware version: {0})", FirmwareVersion));
                        fDeviceEventHandler.RecordFirmwareVer(FirmwareVersion);
                        // True for 0x12 and later. It selects the longer impact layout for every
                        // later impact until the next start event.
                        fw12OrNewer = (firmwareVersionByte >= 0x12);

                        // Firmware below 0x11 clears the loaded contents and stops parsing with a
                        // displayable exception; the finally block still runs.
                        if(firmwareVersionByte < 0x11)
                        {   
                            fDeviceEventHandler.ClearAllContents();
                            String err = ALocal.kThisIsTheIncorrectSoftwareVersion + string.Format(" (fw: 0x{0:X2})",firmwareVersionByte);
                            throw new ADataPayloadDisplayableException(err);
                        }

                        byte hardwareVersionByte = currentStructBytes[parseIndex];
                        parseIndex++;
                        // The hardware byte is shown as a character in the log and not used
                        // otherwise.
                        logLineInfo(hardwareVersionByte, String.Format("(Hardware version: {0})", (char)hardwareVersionByte));

                        UInt32 deviceId;
                        // Four-byte little-endian serial, used only in the log.
                        ParseUInt32(currentStructBytes, ref parseIndex, out deviceId);
                        logLineInfo(currentStructBytes[parseIndex - 4], "(Device serial) -- " + deviceId.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 3], "(Device serial)");
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Device serial)");
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Device serial)");

                        sbyte temperatureCelsius;
                        // Start temperature, signed; it is sent as the first temperature event at
                        // the end of this branch.
                        ParseSByte(currentStructBytes, ref parseIndex, out temperatureCelsius);
                        logLineInfo(currentStructBytes[parseIndex - 1], "(TemperatureCelsius) -- " + temperatureCelsius.ToString());

                        UInt16 voltage;
                        ParseUInt16(currentStructBytes, ref parseIndex, out voltage);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Voltage) -- " + voltage.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Voltage)");

                        // Second date: the actual start, which becomes the base for every later
                        // millisecond offset until the next start record.
                        DateTime missionStartDateTimeUtc;
                        ParseDateTime(currentStructBytes, byteLogStream != null ? logLineInfo : null, ref parseIndex, out missionStartDateTimeUtc);
                        fLastMissionMillisecondReferenceDateUtc = missionStartDateTimeUtc;

                        // Third date: the mission end, written into the same parameters object
                        // that was passed on above.
                        ParseDateTime(currentStructBytes, byteLogStream != null ? logLineInfo : null, ref parseIndex, out missionParams.MissionEndDateTimeUtc);

                        byte startReason = currentStructBytes[parseIndex];
                        parseIndex++;
                        // Enum.GetName returns null for a byte with no named member, so such a
                        // reason shows as the fallback text.
                        string startReasonName = Enum.GetName(typeof(MissionStartReason), startReason) ?? "no detail available";
                        logLineInfo(startReason, String.Format("(Start reason: {0})", startReasonName));


                        currentMission().EventStarted(missionStartDateTimeUtc, startReasonName);

                        //serial number
                        byte[] serialNumBytes = new byte[AEncodeSerialNum.GetSerialNumByteLength()];
                        // The serial number must fit in the remaining bytes; if it does not, an
                        // error box is shown and parsing stops with an exception.
                        if (currentStructBytes.Length - parseIndex < serialNumBytes.Length)
                        {
                            MessageBox.Show(ALocal.kDeviceSerialNumberNotAvailableInDataStream, ALocal.kUnableToLoad, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            throw new Exception(ALocal.kDeviceSerialNumberNotAvailableInDataStream);
                        }

                        var snStartIndex = parseIndex;
                        // Copies exactly the serial length starting at snStartIndex; the loop
                        // bound is the last index of that range.
                        for (; parseIndex <= snStartIndex + serialNumBytes.Length - 1; parseIndex++)
                        {
                            logLineInfo(currentStructBytes[parseIndex], "PRIRIRIO serial number");
                            serialNumBytes[parseIndex - snStartIndex] = currentStructBytes[parseIndex];
                        }
                        currentMission().SetSerialNum(serialNumBytes);

                        // Records the start temperature at the actual start time.
                        currentMission().EventTemperature(missionStartDateTimeUtc, temperatureCelsius);
                    }
                    else if (DeviceEvent.FormatHard == devEvent)
                    {
                        // Format and delete records have no parsed fields; their payload is logged
                        // as extra data below.
                        logEventName("DS_EVENT_FORMAT_HARD");
                    }
                    else if (DeviceEvent.DataDeleted == devEvent)
                    {
                        logEventName("DS_EVENT_DATA_DELETED");
                    }
                    else if (DeviceEvent.Message == devEvent)
                    {
                        logEventName("DS_EVENT_MESSAGE");

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        // Example: with the reference at 08:00:00 UTC, an offset of 90000 ms gives
                        // 08:01:30 UTC.
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);
                        
                        string message;
                        // The text takes every remaining payload byte, so it must be the last
                        // field.
                        ParseAscii(currentStructBytes, logLineInfo, ref parseIndex, out message);
                        currentMission().EventMessage(timestampUtc, message);
                        ALogger.Log("Device sends message: |" + message + "|");
                    }
                    else if (DeviceEvent.BatteryLow == devEvent)
                    {
                        logEventName("DS_EVENT_BATTERY_LOW");

                        UInt16 voltage;
                        // Field order is voltage, then offset; the reads must follow that order.
                        ParseUInt16(currentStructBytes, ref parseIndex, out voltage);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Voltage) -- " + voltage.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Voltage)");

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);
                        
                        currentMission().EventLowBattery(timestampUtc, voltage);
                        ALogger.Log(String.Format( "Low battery, showing voltage: {0}", voltage));
                    }
                    else if (DeviceEvent.Usb == devEvent)
                    {
                        logEventName("DS_EVENT_USB");

                        UInt16 unused;
                        // The USB record's two leading bytes and its offset are read only so the
                        // log is labelled; nothing reaches the mission.
                        ParseUInt16(currentStructBytes, ref parseIndex, out unused);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Unused) -- " + unused.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Unused)");

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                    }
                    else if (DeviceEvent.MinTempExceeded == devEvent)
                    {
                        logEventName("DS_EVENT_MIN_TEMP");

                        // Signed byte, so 0xFB is -5.
                        sbyte temperatureCelsius = (SByte)currentStructBytes[parseIndex];
                        parseIndex++;
                        logLineInfo(currentStructBytes[parseIndex - 1], "(TemperatureCelsius) -- " + temperatureCelsius.ToString());

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);

                        currentMission().EventExceedMinTemp(timestampUtc, temperatureCelsius);
                    }
                    else if (DeviceEvent.MaxTempExceeded == devEvent)
                    {
                        logEventName("DS_EVENT_MAX_TEMP");

                        sbyte temperatureCelsius = (SByte)currentStructBytes[parseIndex];
                        parseIndex++;
                        logLineInfo(currentStructBytes[parseIndex - 1], "(TemperatureCelsius) -- " + temperatureCelsius.ToString());

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);

                        currentMission().EventExceedMaxTemp(timestampUtc, temperatureCelsius);
                    }
                    else if (DeviceEvent.DeltaTemp == devEvent)
                    {
                        logEventName("DS_EVENT_DELTA_TEMP");

                        // The signed delta goes to the same EventTemperature call used for the
                        // start temperature.
                        sbyte temperatureCelsiusDelta = (SByte)currentStructBytes[parseIndex];
                        parseIndex++;
                        logLineInfo(currentStructBytes[parseIndex - 1], "(TemperatureCelsiusDelta) -- " + temperatureCelsiusDelta.ToString());

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);

                        currentMission().EventTemperature(timestampUtc, temperatureCelsiusDelta);
                    }
                    else if (DeviceEvent.ShockExceeded == devEvent)
                    {
                        logEventName("DS_EVENT_IMPACT");

                        // Peaks are signed 16-bit little-endian values in hundredths of g: bytes
                        // 0x38 0xFF give -200, passed on as -2.0.
                        short xPeakG, yPeakG, zPeakG;

                        ParseSInt16(currentStructBytes, ref parseIndex, out xPeakG);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(XPeakG) -- " + xPeakG.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(XPeakG)");

                        ParseSInt16(currentStructBytes, ref parseIndex, out yPeakG);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(YPeakG) -- " + yPeakG.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(YPeakG)");

                        ParseSInt16(currentStructBytes, ref parseIndex, out zPeakG);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(ZPeakG) -- " + zPeakG.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(ZPeakG)");

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);

                        // Stays 0 for the shorter layout.
                        UInt32 duration = 0;

                        // Firmware 0x12 and later append six more axis values and a 32-bit
                        // duration, 16 bytes beyond the 14 of the peaks and the offset.
                        if (fw12OrNewer)
                        {
                            // Max and min values are only logged; just the peaks and the duration
                            // reach the mission.
                            short xMaxG, yMaxG, zMaxG, xMinG, yMinG, zMinG;

                            ParseSInt16(currentStructBytes, ref parseIndex, out xMaxG);
                            logLineInfo(currentStructBytes[parseIndex - 2], "(XMaxG) -- " + xMaxG.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 1], "(XMaxG)");

                            ParseSInt16(currentStructBytes, ref parseIndex, out yMaxG);
                            logLineInfo(currentStructBytes[parseIndex - 2], "(YMaxG) -- " + yMaxG.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 1], "(YMaxG)");

                            ParseSInt16(currentStructBytes, ref parseIndex, out zMaxG);
                            logLineInfo(currentStructBytes[parseIndex - 2], "(ZMaxG) -- " + zMaxG.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 1], "(ZMaxG)");

                            ParseSInt16(currentStructBytes, ref parseIndex, out xMinG);
                            logLineInfo(currentStructBytes[parseIndex - 2], "(XMinG) -- " + xMinG.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 1], "(XMinG)");

                            ParseSInt16(currentStructBytes, ref parseIndex, out yMinG);
                            logLineInfo(currentStructBytes[parseIndex - 2], "(YMinG) -- " + yMinG.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 1], "(YMinG)");

                            ParseSInt16(currentStructBytes, ref parseIndex, out zMinG);
                            logLineInfo(currentStructBytes[parseIndex - 2], "(ZMinG) -- " + zMinG.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 1], "(ZMinG)");

                            ParseUInt32(currentStructBytes, ref parseIndex, out duration);
                            logLineInfo(currentStructBytes[parseIndex - 4], "(Impact duration ms) -- " + duration.ToString());
                            logLineInfo(currentStructBytes[parseIndex - 3], "(Impact duration ms)");
                            logLineInfo(currentStructBytes[parseIndex - 2], "(Impact duration ms)");
                            logLineInfo(currentStructBytes[parseIndex - 1], "(Impact duration ms)");
                        }

                        // Dividing by 100f converts hundredths of g to g.
                        currentMission().EventShock(timestampUtc, xPeakG/100f, yPeakG/100f, zPeakG/100f, fw12OrNewer ? duration : 0, null);
                    }
                    else if (DeviceEvent.TamperSwitch == devEvent)
                    {
                        logEventName("DS_EVENT_TAMPER_SW");
                        ALogger.Log("Tamper switch");

                        UInt16 voltage;
                        ParseUInt16(currentStructBytes, ref parseIndex, out voltage);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Voltage) -- " + voltage.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Voltage)");

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);

                        currentMission().EventTamperSwitch(timestampUtc, voltage);
                    }
                    else if (DeviceEvent.Heartbeat == devEvent)
                    {
                        logEventName("DS_EVENT_HEARTBEAT");

                        UInt16 frequencyDays;
                        // The frequency value is logged but not passed on.
                        ParseUInt16(currentStructBytes, ref parseIndex, out frequencyDays);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Frequent) -- " + frequencyDays.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Frequent");


                        UInt16 voltage;
                        ParseUInt16(currentStructBytes, ref parseIndex, out voltage);
                        logLineInfo(currentStructBytes[parseIndex - 2], "(Voltage) -- " + voltage.ToString());
                        logLineInfo(currentStructBytes[parseIndex - 1], "(Voltage)");

                        long elapsedMillisecs;
                        ParseMillisecs(currentStructBytes, ref parseIndex, out elapsedMillisecs, logLineInfo);
                        DateTime timestampUtc = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);

                        currentMission().EventHeartbeat(timestampUtc);
                    }
                    else
                    {
                        // Unknown records are skipped by their length, so parsing continues with
                        // the next record; their payload appears as extra data.
                        ALogger.Log("Unknown event type: " + devEvent.ToString());
                    }

                    // Any bytes beyond what the branch read are logged, which keeps log offsets in
                    // step with the stream.
                    while (parseIndex < currentStructBytes.Length)
                    {
                        logLineInfo(currentStructBytes[parseIndex], "Extra/unparsed data");
                        parseIndex++;
                    }
                }
            }
            catch (Exception err)
            {
                //diag: output byte log exception
                if (byteLogStream != null)
                {
                    // The error text goes into the byte log; the exception is rethrown either way.
                    byte[] data = new UTF8Encoding(true).GetBytes("ERROR OCCURRED!!!!\r\n" + err.ToString());
                    byteLogStream.Write(data, 0, data.Length);
                }
                // The bare throw keeps the original stack trace for the caller.
                throw;
            }
            finally
            {
                if (byteLogStream != null)
                {
                    // Closed first, so the log is complete even if the mission calls below throw.
                    byteLogStream.Close();
                    byteLogStream = null;
                }

                // Runs after normal end of stream, a read failure or a parse error, closing the last mission.
                currentMission().EndOfMission();
                //finish the last mission:

                fDeviceEventHandler.EndOfFile();
            }
        }

        /// <summary>
        /// Decodes one byte at a time from index to the end of the array; ASCIIEncoding turns bytes
        /// above 0x7F into '?' instead of failing. index ends at bytes.Length, and an index already
        /// at the end gives an empty string.
        /// </summary>
        private void ParseAscii(byte[] bytes, Action<int, string> loggerOrNull, ref int index, out string result)
        {
            StringBuilder sb = new StringBuilder();

            for (int cnt = index; cnt < bytes.Length; cnt++)
            {
                try
                {
                    char[] charData = new ASCIIEncoding().GetChars(new byte[] { (bytes[cnt]) });
                    sb.Append(charData);
                    if (loggerOrNull != null) loggerOrNull(bytes[cnt], "(ascii) -- " + new string(charData));
                }
                catch (Exception exc)
                {
                    String errorMsg = String.Format("Error: failed to convert byte {0} to ASCII; exception {1}",
                        bytes[cnt], exc.ToString());
                    ALogger.Log(errorMsg);
                    throw new Exception(errorMsg);
                }
                index++;
            }

            result = sb.ToString();
        }

        /// <summary>
        /// Little-endian: the second byte is the high byte. The finally block moves index forward
        /// by 2 even when the length check throws.
        /// </summary>
        private void ParseSInt16(byte[] bytes, ref int index, out Int16 result)
        {
            try
            {
                if (bytes.Length - index < 2)
                {
                    String errorMsg = String.Format("ERROR: Failed to parse, because only {0} bytes available where {1} are required",
                       bytes.Length - index, 2);
                    ALogger.Log(errorMsg);
                    throw new Exception(errorMsg);
                }

                result = (Int16)((bytes[index + 1] << 8) + (bytes[index]));
            }
            finally
            {
                index += 2;
            }
        }

        /// <summary>
        /// Same little-endian assembly as ParseSInt16 without the sign: bytes 0x34 0x12 give 0x1234
        /// = 4660. index moves only on success.
        /// </summary>
        private void ParseUInt16(byte[] bytes, ref int index, out UInt16 result)
        {
            if (bytes.Length - index < 2)
            {
                String errorMsg = String.Format("ERROR: Failed to parse UInt16, because only {0} bytes available where {1} are required",
                   bytes.Length - index, 2);
                ALogger.Log(errorMsg);
                throw new Exception(errorMsg);
            }

            result = (UInt16)((bytes[index + 1] << 8) + (bytes[index]));
            index += 2;
        }

        /// <summary>
        /// No length check, so reading past the end throws IndexOutOfRangeException. 0xFF becomes
        /// -1.
        /// </summary>
        private void ParseSByte(byte[] bytes, ref int index, out SByte result)
        {
            result = (SByte)(bytes[index]);
            index++;
        }

        /// <summary>
        /// Little-endian: bytes 01 00 00 80 give 0x80000001 = 2147483649. The UInt32 casts keep the
        /// 24-bit shift of a byte at or above 0x80 from turning negative as an int.
        /// </summary>
        private void ParseUInt32(byte[] bytes, ref int index, out UInt32 result)
        {
            if (bytes.Length - index < 4)
            {
                String errorMsg = String.Format("ERROR: Failed to parse UInt32, because only {0} bytes available where {1} are required",
                   bytes.Length - index, 4);
                ALogger.Log(errorMsg);
                throw new Exception(errorMsg);
            }

            result = ((UInt32)bytes[index + 3] << 24) + ((UInt32)bytes[index + 2] << 16) +
                ((UInt32)bytes[index + 1] << 8) + bytes[index];
            index += 4;
        }

        /// <summary>
        /// BitConverter reads the eight bytes in the machine's byte order, which on little-endian
        /// hosts matches the other readers.
        /// </summary>
        private void ParseInt64(byte[] bytes, ref int index, out Int64 result)
        {
            if (bytes.Length - index < 8)
            {
                String errorMsg = String.Format("ERROR: Failed to parse Int64, because only {0} bytes available where {1} are required",
                   bytes.Length - index, 8);
                ALogger.Log(errorMsg);
                throw new Exception(errorMsg);
            }

            result = BitConverter.ToInt64(bytes, index);
            index += 8;
        }

        /// <summary>
        /// Reads the 8-byte offset and, when logging, puts the duration, the UTC time and the local
        /// time on the first three of its eight byte lines. An offset that moves the reference
        /// beyond DateTime's range makes AddMilliseconds throw.
        /// </summary>
        private void ParseMillisecs(byte[] bytes, ref int parseIndex, out Int64 elapsedMillisecs, 
            Action<int, string> logLineInfo)
        {
            ParseInt64(bytes, ref parseIndex, out elapsedMillisecs);

            var ts = TimeSpan.FromMilliseconds(elapsedMillisecs);
            var ms = fLastMissionMillisecondReferenceDateUtc.AddMilliseconds(elapsedMillisecs);
            var msLocal = ms.ToLocalTime();

            if (logLineInfo != null)
            {
                logLineInfo(bytes[parseIndex - 8], String.Format("(Millisecs) -- {0} days, {1} hrs, {2} min, {3} sec, {4} ms",
                    ts.Days, ts.Hours, ts.Minutes, ts.Seconds, ts.Milliseconds));
                logLineInfo(bytes[parseIndex - 7], String.Format("(Millisecs) -- UTC: {0} {1}",
                    ms.ToShortDateString(), ms.ToShortTimeString()));
                logLineInfo(bytes[parseIndex - 6], String.Format("(Millisecs) -- {0}: {1} {2}",
                    AExtensions.TimeZoneName(msLocal), msLocal.ToShortDateString(), msLocal.ToShortTimeString()));

                logLineInfo(bytes[parseIndex - 5], "(Millisecs)");
                logLineInfo(bytes[parseIndex - 4], "(Millisecs)");
                logLineInfo(bytes[parseIndex - 3], "(Millisecs)");
                logLineInfo(bytes[parseIndex - 2], "(Millisecs)");
                logLineInfo(bytes[parseIndex - 1], "(Millisecs)");
            }
        }

        /// <summary>
        /// Reads six BCD bytes in the order second, minute, hour, day, month, two-digit year,
        /// adding 2000 to the year; a minute byte of 0x59 means 59.
        /// </summary>
        private void ParseDateTime(byte[] bytes, Action<int, string> loggerOrNull, ref int index, out DateTime dateTime)
        {
            if (bytes.Length - index < StructSize.Datestamp)
            {
                String errorMsg = String.Format("ERROR: Failed to parse date time, because only {0} bytes available where {1} are required",
                   bytes.Length - index, StructSize.Datestamp);
                ALogger.Log(errorMsg);
                throw new Exception(errorMsg);
            }
            //PRIRIRIO uses BCD
            int second = DecodeBcd(bytes[index++]);
            int minute = DecodeBcd(bytes[index++]);
            int hour = DecodeBcd(bytes[index++]);
            int date = DecodeBcd(bytes[index++]);
            int month = DecodeBcd(bytes[index++]);
            int year = DecodeBcd(bytes[index++]) + 2000;

            //AMT-35 tampering found that if data was returned as 0xFF (from 0xF0 for unknown date) we get month=0 and date=0, which causes dateTime ctor to throw exception (and crash current thread)
            if (0 == month || 0 == date)
            {
                year = 2000;
                month = 1;
                date = 1;
                hour = 0;
                minute = 0;
                second = 0;
            }

            //AMT-39 need to catch any balance that slipped through:
            try
            {
                dateTime = new DateTime(year, month, date, hour, minute, second, DateTimeKind.Utc);
            }
            catch (Exception) 
            {
                // Values such as hour 0x25, or day 0x31 in a 30-day month, make the constructor
                // throw; they fall back to the same default as above.
                dateTime = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            }

            // The UTC and local renderings go on the first two byte lines; the other four carry
            // only labels.
            if (loggerOrNull != null)
            {
                var local = dateTime.ToLocalTime();
                loggerOrNull(bytes[index - 6], String.Format("(date: seconds) -- UTC: {0} {1}",
                    dateTime.ToShortDateString(), dateTime.ToShortTimeString()));
                loggerOrNull(bytes[index - 5], String.Format("(date: minutes) -- {0}: {1} {2}",
                    AExtensions.TimeZoneName(local), local.ToShortDateString(), local.ToShortTimeString()));
                loggerOrNull(bytes[index - 4], "(date: hours)");
                loggerOrNull(bytes[index - 3], "(date: date)");
                loggerOrNull(bytes[index - 2], "(date: month)");
                loggerOrNull(bytes[index - 1], "(date: year)");
            }
        }
        /// <summary>
        /// Each nibble is one decimal digit: 0x59 gives 5*10+9 = 59. Nibbles above 9 are not
        /// rejected, so 0x1A gives 10+10 = 20.
        /// </summary>
        private static int DecodeBcd(byte bcdVal)
        {
            var tens = ((bcdVal >> 4) & 0xF) * 10;
            var ones = bcdVal & 0xF;
            return tens + ones;
        }
    }
}
