/*
 * Writes a file of 60 synthetic shock records spread evenly over the 31 days before now. About one
 * record in ten gets random per-axis values from 0 up to 6 g, the rest zeros, and each gets a
 * random temperature from -5 up to 32 degrees. GenerateSampleData opens the file into fOutput,
 * which the write helpers share, and clears it after the stream is disposed.
 */
using System;
using System.IO;

namespace IxveFen
{
    class ASampleDataGen
    {
        /// <summary>
        /// Set only while GenerateSampleData's using block runs; every helper writes through it.
        /// </summary>
        Stream fOutput;

        internal void GenerateSampleData(out string sampleDataFileName)
        {
            sampleDataFileName = @"c:\temp\sample1.dat";
            using (var stream = fOutput = File.Create(sampleDataFileName))
            {
                var thirtyOneDays = TimeSpan.FromDays(31);
                var startDateUtc = (DateTime.Now.Subtract(thirtyOneDays)).ToUniversalTime();

                var rand = new Random();
                
                int impactCount = 60;
                for (int cnt = 0; cnt < impactCount; cnt++)
                {
                    // Spacing is 31 days / 60 = 12.4 hours; record 0 falls at the start and record
                    // 59 about 12.4 hours before now.
                    var thisDateUtc = startDateUtc.AddMilliseconds(thirtyOneDays.TotalMilliseconds * cnt / impactCount);
                    var tempC = (float)(-5 + (rand.NextDouble() * 37));
                    float xGs;
                    float yGs;
                    float zGs;
                    xGs = yGs = zGs = 0;
                    if (0 == rand.Next(10))
                    {
                        //shock
                        xGs = (float)rand.NextDouble() * 6; 
                        yGs = (float)rand.NextDouble() * 6; 
                        zGs = (float)rand.NextDouble() * 6;
                    }                    
                   WriteImpacts(thisDateUtc, xGs, yGs, zGs, tempC);
                }
            }
            fOutput = null;
        }

        private void WriteImpacts(DateTime utcTimestamp, float xGs, float yGs, float zGs, float degsC)
        {
            fOutput.WriteByte((byte)DeviceEvent.ShockExceeded);
            fOutput.WriteByte((byte)StructSize.ShockExceeded);
            WriteDateTime(utcTimestamp);
            // Hundredths of g, truncated: 2.345 g becomes 234.
            WriteInt16((short)(xGs*100));
            WriteInt16((short)(yGs*100));
            WriteInt16((short)(zGs*100));
            // Temperature is truncated to whole degrees and stored as a signed byte: -3.7 becomes
            // -3 (0xFD).
            fOutput.WriteByte((byte)(sbyte)degsC);
        }

        private void WriteInt16(Int16 value)
        {
            // Low byte first: -200 is written as 0x38 0xFF.
            byte[] data = new byte[2];
            data[0] = (byte)(value & 0xff);
            data[1] = (byte)((value & 0xff00) >> 8);
            fOutput.Write(data, 0, data.Length);
        }

        private void WriteDateTime(DateTime utcDateTime)
        {
            byte[] data = new byte[StructSize.Datestamp];
            int index = -1;
            // Fields are written as plain binary values in second-to-year order, for example 45
            // seconds as 0x2D.
            data[++index] = (byte)(utcDateTime.Second);
            data[++index] = (byte)(utcDateTime.Minute);
            data[++index] = (byte)(utcDateTime.Hour);
            data[++index] = (byte)(utcDateTime.Day);
            data[++index] = (byte)(utcDateTime.Month);
            data[++index] = (byte)(utcDateTime.Year - 2000);
            fOutput.Write(data, 0, data.Length);
            ALogger.Log(String.Format("second={0}, min={1}, hour={2}, day={3}, month={4}, yr={5}",
                data[0], data[1], data[2], data[3], data[4], data[5]));
        }
    }
}
