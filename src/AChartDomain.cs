/*
 * Picks how to divide a chart's time axis into labelled slices for a given date range, from years
 * down to single seconds. Each slice type is a set of four delegates: one rounds a date down to a
 * slice boundary, one steps to the next boundary, and two build a two-line label. GetBestSlicer
 * walks the table from the coarsest to the finest type. For each type it counts the boundaries
 * that fall strictly inside the range, and it returns the finest type that still fits within the
 * label limit.
 */
using System;

namespace IxveFen
{
    class AChartDomain
    {
        /// <summary>
        /// GetStartDate must return a boundary no later than its input, and GetNextDate must always
        /// move forward, or the counting loop in GetBestSlicer would never end. GetLabel gives the
        /// first axis label line and GetLabelLine2 gives the line below it.
        /// </summary>
        internal struct ASliceType
        {
            internal Func<DateTime, DateTime> GetStartDate;
            internal Func<DateTime, DateTime> GetNextDate;
            internal Func<DateTime, String> GetLabel;
            internal Func<DateTime, String> GetLabelLine2;
        };

        /// <summary>
        /// The largest number of boundaries a slice type may place strictly between the range ends
        /// before it counts as too dense.
        /// </summary>
        const int kMaxTimeLabels = 15;

        /// <summary>
        /// The order of this array matters: GetBestSlicer assumes each entry is finer than the one
        /// before it. A new slice type must be inserted where it keeps that coarse-to-fine order.
        /// </summary>
        static ASliceType[] kSliceTypes = {
            // Slice by year, i.e., each slice accumualates a year worth of samples together.
            new ASliceType { GetLabel = (dateTime) => {
                    return dateTime.Year.ToString();
                }, GetLabelLine2 = (dateTime) => {
                    // A second line would only repeat the year already shown on the first line.
                    return "";
                }, GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, 1, 1);
                }, GetNextDate = (dateTime) => {
                    return dateTime.AddYears(1);
                }
            },

            // slice by month.
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("MMM");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.Year.ToString();
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, 1);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddMonths(1);
                }
            },

            // Slice by 2-week interval
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("MMM d");
                },
                GetLabelLine2 = (dateTime) => {
                    return dateTime.Year.ToString();
                },
                GetStartDate = (dateTime) =>
                {
                    return new DateTime(dateTime.Year, dateTime.Month, 1);
                }, 
                GetNextDate = (dateTime) =>
                {
                    // Two slices per month, starting on the 1st and the 15th. From the 1st it adds
                    // 14 days, so Mar 1 goes to Mar 15. From any other day it jumps to the 1st of
                    // the next month, so Mar 15 goes to Apr 1. GetStartDate rounds down to the 1st
                    // so that stepping always starts on that grid.
                    if (dateTime.Day != 1) {
                        return new DateTime(dateTime.Year, dateTime.Month, 1).AddMonths(1);
                    } else {
                        return dateTime.AddDays(14);
                    }
                }
            },

            // slice by days.
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("MMM d");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.Year.ToString();
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddDays(1);
                }
            },

            // slice by 6-hr segments
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    // Integer division floors the hour to a multiple of six, e.g. 14:37 gives 14 /
                    // 6 * 6 = 12, so the start is 12:00. The minute slices below use the same
                    // trick.
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour / 6 * 6, 0, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddHours(6);
                }
            },

            // slice by hour.
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, 0, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddHours(1);
                }
            },

            // slice by 30 minutes
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute / 30 * 30, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddMinutes(30);
                }
            },

            // slice by 15 minutes
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute / 15 * 15, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddMinutes(15);
                }
            },

            // slice by 5 minutes
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute / 5 * 5, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddMinutes(5);
                }
            },

            // slice by 1 minute
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddMinutes(1);
                }
            },

            // slice by 30 seconds
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm:ss tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    // Rounds down to the whole minute rather than to the half minute. A whole
                    // minute is always on the 30-second grid, so the steps still land on :00 and
                    // :30.
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, 0);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddSeconds(30);
                }
            },

            // slice by 15 seconds
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm:ss tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second / 15 * 15);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddSeconds(15);
                }
            },

            // slice by 10 seconds
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm:ss tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second / 10 * 10);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddSeconds(10);
                }
            },

            // slice by 1 seconds
            new ASliceType {
                GetLabel = (dateTime) => {
                    return dateTime.ToString("h:mm:ss tt");
                }, 
                GetLabelLine2 = (dateTime) => {
                    return dateTime.ToString("MMM d, yyyy");
                }, 
                GetStartDate = (dateTime) => {
                    return new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
                }, 
                GetNextDate = (dateTime) => {
                    return dateTime.AddSeconds(1);
                }
            }

        };

        /// <summary>
        /// Returns the finest slice type whose interior boundary count stays within kMaxTimeLabels.
        /// For example, a range from Jan 1 00:00 to Jan 10 00:00 counts 0 for year, month and
        /// 2-week. The day type counts 8 (Jan 2 to Jan 9). The 6-hour type counts 35, which exceeds
        /// 15, so the day type is returned.
        /// </summary>
        internal static ASliceType GetBestSlicer(DateTime minDate, DateTime maxDate)
        {
            for (int i = 0; i < kSliceTypes.Length; ++i)
            {
                ASliceType sliceType = kSliceTypes[i];
                // The walk begins at or before minDate, so no boundary inside the range is
                // skipped.
                DateTime dateTime = sliceType.GetStartDate(minDate);

                int cnt = 0;
                while (dateTime < maxDate)
                {
                    // A boundary equal to minDate, or the rounded-down start before it, is not
                    // counted. Only boundaries strictly inside the range become labels.
                    if (dateTime > minDate)
                    {
                        ++cnt;
                    }

                    dateTime = sliceType.GetNextDate(dateTime);
                }
                // As soon as a type is too dense, every finer type would be denser still, so the
                // search stops here.
                if (cnt > kMaxTimeLabels)
                {
                    // Steps back to the previous, coarser type that still fit. If even years are
                    // too dense, the year type is returned anyway, because nothing coarser exists.
                    return kSliceTypes[((i > 0) ? i - 1 : 0)];
                }
            }
            // Reached when even one-second slices stay within the limit. It is also reached when
            // minDate is not before maxDate, because every count is then zero.
            return kSliceTypes[kSliceTypes.Length - 1];
        }
    }
}
