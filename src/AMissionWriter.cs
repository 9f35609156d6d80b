/*
 * Serializes a mission setup to a stream as a series of records, each a command byte, a length
 * byte and that many payload bytes. SaveMission writes the temperature limits, the impact
 * thresholds for each axis, then the start and end dates, in that fixed order. It ends with two
 * zero bytes and flushes. Dates pass through WriteDateTime, which packs each field as BCD via
 * EncodeBcd and logs the packed bytes.
 */
using System;
using System.IO;

namespace IxveFen
{
    class AMissionWriter
    {
        public static void SaveMission(Stream outputStream, DateTime startDateUtc, DateTime endDateUtc, float minTempDegC, float maxTempDegC, float deltaTempDegC, float impactAlarmXGs, float impactLogXGs, float impactAlarmYGs, float impactLogYGs, float impactAlarmZGs, float impactLogZGs)
        {
            //
            // write out the temperature records, impacts, and start/stop date to the base
            //
            outputStream.WriteByte((byte)MissionCommand.SetMinTemp);
            // The length byte says one payload byte follows the command.
            outputStream.WriteByte(1);
            // Rounds to the nearest whole degree, below zero too: 22.6 is stored as 23 and -5.4 as
            // -5 (0xFB), which the device reads back as a signed byte.
            outputStream.WriteByte((byte)(int)Math.Round(minTempDegC, MidpointRounding.AwayFromZero));

            outputStream.WriteByte((byte)MissionCommand.SetMaxTemp);
            outputStream.WriteByte(1);
            outputStream.WriteByte((byte)(int)Math.Round(maxTempDegC, MidpointRounding.AwayFromZero));

            outputStream.WriteByte((byte)MissionCommand.SetLogDeltaTemp);
            outputStream.WriteByte(1);
            outputStream.WriteByte((byte)(int)Math.Round(deltaTempDegC, MidpointRounding.AwayFromZero));

            outputStream.WriteByte((byte)MissionCommand.SetImpactAlarmThreshold);
            // Each impact record carries three payload bytes, X then Y then Z.
            outputStream.WriteByte(3);
            // Adding 0.5 before the truncating cast rounds non-negative values to the nearest
            // whole g: 2.6 gives 3.1, stored as 3.
            outputStream.WriteByte((byte)(impactAlarmXGs + 0.5));
            outputStream.WriteByte((byte)(impactAlarmYGs + 0.5));
            outputStream.WriteByte((byte)(impactAlarmZGs + 0.5));
            outputStream.WriteByte((byte)MissionCommand.SetImpactLogThreshold);
            outputStream.WriteByte(3);
            outputStream.WriteByte((byte)(impactLogXGs + 0.5));
            outputStream.WriteByte((byte)(impactLogYGs + 0.5));
            outputStream.WriteByte((byte)(impactLogZGs + 0.5));

            outputStream.WriteByte((byte)MissionCommand.SetMissionStartDateUtc);
            outputStream.WriteByte((byte)StructSize.Datestamp);
            WriteDateTime(outputStream, startDateUtc);

            outputStream.WriteByte((byte)MissionCommand.SetMissionEndDateUtc);
            outputStream.WriteByte((byte)StructSize.Datestamp);
            WriteDateTime(outputStream, endDateUtc);

            // Two zero bytes follow the end-date record, and Flush then pushes any buffered bytes
            // out to the stream.
            outputStream.WriteByte(0);
            outputStream.WriteByte(0);

            outputStream.Flush();
        }

        /// <summary>
        /// Writes the value little-endian, low byte first: 0x1234 goes out as 0x34, then 0x12.
        /// </summary>
        private static void WriteInt16(Stream outputStream, Int16 value)
        {
            byte[] data = new byte[2] { (byte)(value & 0xff), (byte)((value & 0xff00) >> 8) };
            outputStream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Packs six BCD bytes from seconds up to year, with the year stored as its offset from
        /// 2000. For example, 13:45:09 starts the data with 0x09, 0x45, 0x13.
        /// </summary>
        private static void WriteDateTime(Stream outputStream, DateTime utcDateTime)
        {
            byte[] data = new byte[StructSize.Datestamp];
            // Starts at -1 so the first pre-increment writes index 0.
            int nByte = -1;

            data[++nByte] = EncodeBcd(utcDateTime.Second);
            data[++nByte] = EncodeBcd(utcDateTime.Minute);
            data[++nByte] = EncodeBcd(utcDateTime.Hour);
            data[++nByte] = EncodeBcd(utcDateTime.Day);
            data[++nByte] = EncodeBcd(utcDateTime.Month);
            data[++nByte] = EncodeBcd(utcDateTime.Year - 2000);

            outputStream.Write(data, 0, data.Length);
            ALogger.Log(string.Format("second=0x{0:x2}, min=0x{1:x2}, hour=0x{2:x2}, day=0x{3:x2}, month=0x{4:x2}, yr=0x{5:x2}", data[0], data[1], data[2], data[3], data[4], data[5]));
        }

        private static byte EncodeBcd(int decimalValLessThan100)
        {
            // The tens digit goes in the high nibble and the ones digit in the low nibble: 47
            // becomes 0x47.
            int nTens = decimalValLessThan100 / 10;
            int nOnes = decimalValLessThan100 - (nTens * 10);
            return (byte)((nTens << 4) | nOnes);
        }
    }
}
