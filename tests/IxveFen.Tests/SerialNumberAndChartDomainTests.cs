/*
 * Checks AEncodeSerialNum: flags, a datestamp and a hardware number packed into 12 bytes,
 * displayed as three dash-joined groups and parsed back. It also checks that changing one bit
 * fails the check. AChartDomain.GetBestSlicer must yield between 1 and 15 axis labels over spans
 * from seconds to years.
 */
using System;
using System.Linq;
using FactoryTool;
using Xunit;

namespace IxveFen.Tests {
  public class SerialNumberAndChartDomainTests {
    [Fact]
    public void SerialNumbersRoundTripAndAChangedByteFailsTheCheck() {
      var flags = new bool[24];
      flags[0] = flags[5] = true;
      // The datestamp keeps only the month and year, as shown by "Mar 2016" on decoding.
      byte datestamp = AEncodeSerialNum.GetDatestampFromDate(new DateTime(2016, 3, 15));
      byte[] serial = AEncodeSerialNum.EncodeSerial(flags, datestamp, 123456789u);
      Assert.Equal(12, serial.Length);

      AEncodeSerialNum.DecodeSerial(serial, out bool[] decodedFlags, out uint hardwareSerial, out byte decodedDatestamp);
      Assert.Equal(flags, decodedFlags);
      Assert.Equal(123456789u, hardwareSerial);
      Assert.Equal("Mar 2016", AEncodeSerialNum.GetDisplayableDate(decodedDatestamp));

      string display = AEncodeSerialNum.GetDisplayableSerialNum(serial);
      Assert.Matches("^[A-Z0-9]{7}-[A-Z0-9]{7}-[A-Z0-9]{7}$", display);
      // Parsing accepts lower case and spaces where the display uses dashes.
      Assert.Equal(serial, AEncodeSerialNum.GetSerialNumBytes(display.ToLower().Replace("-", " ")));

      // Flipping a single bit must fail the check, and a plain Exception carrying ALocal's
      // invalid-serial text is thrown.
      serial[7] ^= 0x10;
      var ex = Assert.Throws<Exception>(() => AEncodeSerialNum.DecodeSerial(serial, out decodedFlags, out hardwareSerial, out decodedDatestamp));
      Assert.Equal(ALocal.kInvalidSerialNumber, ex.Message);
    }

    [Fact]
    public void BestSlicerGivesAtMostFifteenLabels() {
      var from = new DateTime(2026, 3, 2, 8, 17, 23);
      foreach (var span in new[] { TimeSpan.FromSeconds(40), TimeSpan.FromMinutes(50), TimeSpan.FromHours(10), TimeSpan.FromDays(3), TimeSpan.FromDays(100), TimeSpan.FromDays(3000) }) {
        var slicer = AChartDomain.GetBestSlicer(from, from + span);
        int labels = 0;
        for (var date = slicer.GetStartDate(from); date < from + span; date = slicer.GetNextDate(date)) {
          // Only label dates strictly after the start and before the end are counted.
          if (date > from) labels++;
        }
        Assert.InRange(labels, 1, 15);
      }
    }
  }
}
