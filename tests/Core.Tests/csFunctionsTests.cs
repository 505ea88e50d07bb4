/*
 * Tests for csFunctions: arithmetic on times held as HHMM integers, conversion between OLE
 * Automation dates and Persian (Shamsi) dates, and the bounds of a work month that may start on a
 * day other than the first. Each expected value is worked by hand from the inputs. Several helpers
 * are called both statically and as extension methods, so both call forms are covered. One test
 * flips the static subForceLeave flag and restores it in a finally block, so later tests see the
 * default again.
 */
using System;
using Common;
using Xunit;

namespace Core.Tests
{
    public class csFunctionsTests
    {
        /// <summary>
        /// The midnight OA value of a Gregorian date, the whole-day double that the date methods
        /// take and return.
        /// </summary>
        private static double Oa(int year, int month, int day)
        {
            return new DateTime(year, month, day).ToOADate();
        }

        #region HHMM time arithmetic

        /// <summary>
        /// Minutes add and carry into hours. For 1245 + 1230, 45 + 30 = 75 minutes, which is 1:15,
        /// and 12 + 12 + 1 = 25 hours, so the result is 2515. Hours are not bounded.
        /// </summary>
        [Theory]
        [InlineData(830, 45, 915)]
        [InlineData(59, 1, 100)]
        [InlineData(1245, 1230, 2515)]
        public void TimePlus_CarriesMinutesPastSixtyIntoHours(int time1, int time2, int expected)
        {
            Assert.Equal(expected, csFunctions.TimePlus(time1, time2));
        }

        [Fact]
        public void TimePlus_DoesNotWrapPastMidnight()
        {
            // 23:30 + 1:00 gives 2430, not 0030, so these values behave as durations or as times
            // past midnight, never as wrapped clock times.
            Assert.Equal(2430, 2330.TimePlus(100));
            Assert.Equal(2415, 2400.TimePlus(15));
        }

        [Fact]
        public void TimeSub_BorrowsAnHour()
        {
            // A minutes shortfall borrows an hour. 24:00 − 8:10 becomes 23:60 − 8:10, which is
            // 15:50, so the result is 1550.
            Assert.Equal(45, csFunctions.TimeSub(915, 830));
            Assert.Equal(100, 2430.TimeSub(2330));
            Assert.Equal(1550, csFunctions.TimeSub(2400, 810));
        }

        [Fact]
        public void TimeSub_NegativeDifferenceIsZeroUnlessSubForceLeave()
        {
            // With the flag off, a negative difference is clamped: 1:00 − 1:30 gives 0, not −30.
            Assert.Equal(0, csFunctions.TimeSub(100, 130));
            try
            {
                // subForceLeave is static and shared by every caller, so the finally block must
                // reset it even when an assertion fails.
                csFunctions.subForceLeave = true;
                Assert.Equal(-30, csFunctions.TimeSub(100, 130));
                // The sign applies to the whole value. −1:30 − 0:45 = −2:15, giving −215, and
                // −1:00 − (−2:30) = +1:30, giving 130.
                Assert.Equal(-215, csFunctions.TimeSub(-130, 45));
                Assert.Equal(130, csFunctions.TimeSub(-100, -230));
            }
            finally
            {
                csFunctions.subForceLeave = false;
            }
            // Once the flag is back to false, the same negative case clamps to 0 again.
            Assert.Equal(0, csFunctions.TimeSub(-130, 45));
        }

        [Fact]
        public void Time2MinAndMin2Time_ConvertBothWaysWithSign()
        {
            // 130 is 1 h 30 min, or 90 minutes, and the sign carries in both directions. 12000
            // (120 h) survives the round trip, so there is no 24-hour cap.
            Assert.Equal(90, csFunctions.Time2Min(130));
            Assert.Equal(-90, csFunctions.Time2Min(-130));
            Assert.Equal(130, csFunctions.Min2Time(90));
            Assert.Equal(-130, csFunctions.Min2Time(-90));
            Assert.Equal(12000, csFunctions.Min2Time(csFunctions.Time2Min(12000)));
        }

        [Fact]
        public void MultTime_MultipliesADayLengthByACount()
        {
            // Mult_Time works in minutes. 7:20 is 440 min, and 440 × 3 = 1320 min = 22:00, giving
            // 2200. 440 × 0.5 = 220 min = 3:40, giving 340.
            Assert.Equal(2200, csFunctions.Mult_Time(3, 720));
            Assert.Equal(340, csFunctions.Mult_Time(0.5, 720));
            Assert.Equal(0, csFunctions.Mult_Time(0, 720));
        }

        [Fact]
        public void DivTime_CountsWholeDayLengthsTowardZero()
        {
            // The division is done in minutes and truncates toward zero. 2300 is 1380 min, and
            // 1380 / 440 gives 3. −480 / 440 gives −1, and −420 / 440 gives 0. A zero divisor
            // returns 0 instead of throwing.
            Assert.Equal(3, csFunctions.DivTime(2300, 720));
            Assert.Equal(-1, csFunctions.DivTime(-800, 720));
            Assert.Equal(0, csFunctions.DivTime(-700, 720));
            Assert.Equal(0, csFunctions.DivTime(2300, 0));
        }

        [Fact]
        public void DivTimeAndMultTime_SplitALeaveBalanceIntoDaysAndHours()
        {
            // A 23:00 balance with a 7:20 day is 3 days (22:00) with 1:00 left over, giving 100.
            int balance = 2300;
            int days = csFunctions.DivTime(balance, 720);
            int hours = csFunctions.TimeSub(balance, csFunctions.Mult_Time(days, 720));
            Assert.Equal(3, days);
            Assert.Equal(100, hours);
        }

        [Fact]
        public void DivT2N_DividesATimeByACount()
        {
            // The count comes first and the time second. 7:30 is 450 min, and 450 / 2 = 225 min =
            // 3:45, giving 345. A count of 0 gives 0.
            Assert.Equal(345, csFunctions.Div_T2N(2, 730));
            Assert.Equal(0, csFunctions.Div_T2N(0, 730));
        }

        [Fact]
        public void RoundTime60_CarriesAnUnnormalisedMinutesPart()
        {
            // 175 is read as 1 h 75 min and normalised to 2:15. A value that is already normal
            // comes back unchanged.
            Assert.Equal(215, csFunctions.RoundTime60(175));
            Assert.Equal(915, csFunctions.RoundTime60(915));
        }

        [Fact]
        public void ShareTime_IsTheOverlapOfTwoRangesAsAnHHMMDuration()
        {
            // 11:50–13:10 and 12:00–13:00 overlap for the whole of 12:00–13:00, giving 100. Either
            // range may be the wider one.
            Assert.Equal(100, csFunctions.ShareTime(1150, 1310, 1200, 1300));
            Assert.Equal(30, csFunctions.ShareTime(1130, 1215, 1145, 1300));
            Assert.Equal(45, csFunctions.ShareTime(1145, 1300, 1130, 1230));
            Assert.Equal(0, csFunctions.ShareTime(800, 1200, 1300, 1400));
            // Ranges that only touch at 13:00 share nothing. Ranges past 24:00 work the same way:
            // 25:00–25:30 gives 30.
            Assert.Equal(0, csFunctions.ShareTime(1300, 1700, 1200, 1300));
            Assert.Equal(30, csFunctions.ShareTime(2200, 2530, 2500, 2600));
        }

        [Fact]
        public void TimeForm_WritesHoursAndMinutes()
        {
            // Hours are padded to at least two digits and not capped, so 12000 gives "120:00". A
            // negative sign goes before the padded hours.
            Assert.Equal("00:00", csFunctions.TimeForm(0));
            Assert.Equal("07:30", csFunctions.TimeForm(730));
            Assert.Equal("120:00", csFunctions.TimeForm(12000));
            Assert.Equal("-01:30", csFunctions.TimeForm(-130));
            Assert.Equal("07-30", csFunctions.TimeFormCollom(730, "-"));
            Assert.Equal("0730", csFunctions.TimeFormWithout(730));
        }

        [Fact]
        public void SecondsForm_RoundTrips()
        {
            // TimeFormWithSecond takes seconds and writes minutes and seconds: 65 gives "01:05".
            // Time2Sec is given the digits without a colon.
            Assert.Equal("01:05", csFunctions.TimeFormWithSecond(65));
            Assert.Equal(65, csFunctions.Time2Sec("0105"));
            Assert.Equal(4500, csFunctions.Time2Sec(csFunctions.TimeFormWithSecond(4500).Replace(":", "")));
        }

        [Fact]
        public void Between_IncludesBothBounds()
        {
            // Both bounds are inclusive. The short overload is checked separately from the int
            // one.
            Assert.True(9._Between(9, 12));
            Assert.True(12._Between(9, 12));
            Assert.False(8._Between(9, 12));
            Assert.False(13._Between(9, 12));
            short status = 12;
            Assert.True(status._Between(9, 12));
            status = 17;
            Assert.False(status._Between(9, 12));
        }

        #endregion

        #region Persian dates

        [Fact]
        public void GetPersianDate_FromOaDateAndDateTime()
        {
            // 21 March 2023 is 1 Farvardin 1402, the first Persian day of the year. The bool
            // selects the slashed form, and the default is unslashed.
            Assert.Equal("1402/01/01", csFunctions.GetPersianDatedouble(Oa(2023, 3, 21), true));
            Assert.Equal("14020101", csFunctions.GetPersianDatedouble(Oa(2023, 3, 21), false));
            Assert.Equal("14020101", csFunctions.GetPersianDatedouble(Oa(2023, 3, 21)));
            Assert.Equal("1402/07/01", csFunctions.GetPersianDate(new DateTime(2023, 9, 23)));
            // 22 September 2023 is the 31st, last day of month 6. The next day, checked above, is
            // month 7 day 1.
            Assert.Equal("14020631", new DateTime(2023, 9, 22).GetPersianDate(false));
        }

        [Fact]
        public void PersianToGregorian_ReadsPlainAndSlashedDates()
        {
            // Both yyyymmdd and slashed unpadded input give the same date.
            Assert.Equal(new DateTime(2023, 3, 21), csFunctions.PersianToGregorian("14020101"));
            Assert.Equal(new DateTime(2023, 3, 21), csFunctions.PersianToGregorian("1402/1/1"));
            Assert.Equal(new DateTime(2023, 9, 22), "14020631".PersianToGregorian());
            Assert.Equal(Oa(2023, 9, 23), csFunctions.PersianToGregorianDouble("14020701"));
        }

        [Fact]
        public void LeapYear_EsfandHasThirtyDays()
        {
            // 1403 is a leap year, so day 30 of month 12 exists (20 March 2025). A non-leap year
            // such as 1402 ends on day 29 (19 March 2024), and 1403 begins on 20 March 2024.
            Assert.Equal(new DateTime(2025, 3, 20), csFunctions.PersianToGregorian("14031230"));
            Assert.Equal("14040101", csFunctions.GetPersianDatedouble(Oa(2025, 3, 21)));
            // ISLeapYearShamsi and DayofMonth judge the Persian year or month that contains the
            // given OA date. 1 March 2025 falls in month 12 of 1403, which has 30 days.
            Assert.True(csFunctions.ISLeapYearShamsi(Oa(2025, 3, 20)));
            Assert.False(csFunctions.ISLeapYearShamsi(Oa(2024, 3, 19)));
            Assert.Equal(30, csFunctions.DayofMonth(Oa(2025, 3, 1)));
            Assert.Equal(29, csFunctions.DayofMonth(Oa(2024, 3, 1)));
            Assert.Equal("14021229", csFunctions.GetPersianDatedouble(Oa(2024, 3, 19)));
            Assert.Equal("14030101", csFunctions.GetPersianDatedouble(Oa(2024, 3, 20)));
        }

        [Fact]
        public void MonthLengths_FirstSixMonthsHave31Days()
        {
            // The arguments are month then year. Months 1–6 have 31 days and month 7 has 30.
            Assert.Equal(31, csFunctions.FindDayWithYear(6, 1402));
            Assert.Equal(30, csFunctions.FindDayWithYear(7, 1402));
            Assert.Equal(31, csFunctions.DayofMonth(Oa(2023, 9, 22)));
            Assert.Equal(30, csFunctions.DayofMonth(Oa(2023, 9, 23)));
        }

        [Fact]
        public void GetDateItem_DayMonthYear()
        {
            double date = Oa(2023, 10, 17);
            // The selector picks the part: 0 is day, 1 is month, 2 is year. 17 October 2023 is day
            // 25 of month 7, 1402.
            Assert.Equal(25, csFunctions.GetDateItem(date, 0));
            Assert.Equal(7, csFunctions.GetDateItem(date, 1));
            Assert.Equal(1402, csFunctions.GetDateItem(date, 2));
        }

        [Fact]
        public void NormalizeDate_PadsMonthAndDayAndReadsPersianDigits()
        {
            // Month and day are zero-padded, and Persian digits are read as their ASCII values.
            Assert.Equal("1402/01/05", csFunctions.NormalizeDate("1402/1/5"));
            Assert.Equal("1402/07/25", csFunctions.NormalizeDate("۱۴۰۲/۷/۲۵"));
        }

        [Fact]
        public void DiffDateAndShareDate_CountWholeDays()
        {
            // The order of the arguments does not change the count: either way, 22 September to 22
            // October is 30 days.
            Assert.Equal(30, csFunctions.DiffDate(Oa(2023, 10, 22), Oa(2023, 9, 22)));
            Assert.Equal(30, csFunctions.DiffDate(Oa(2023, 9, 22), Oa(2023, 10, 22)));
            // Both ends count. Ranges sharing only 10 September give 1, and 1–10 September gives
            // 10. Disjoint ranges give 0.
            Assert.Equal(1, csFunctions.ShareDate(Oa(2023, 9, 1), Oa(2023, 9, 10), Oa(2023, 9, 10), Oa(2023, 9, 20)));
            Assert.Equal(10, csFunctions.ShareDate(Oa(2023, 9, 1), Oa(2023, 9, 30), Oa(2023, 8, 1), Oa(2023, 9, 10)));
            Assert.Equal(0, csFunctions.ShareDate(Oa(2023, 9, 1), Oa(2023, 9, 10), Oa(2023, 9, 11), Oa(2023, 9, 20)));
        }

        #endregion

        #region Work month bounds

        [Fact]
        public void DateSelector_StartDayOneIsThePersianMonth()
        {
            // The bounds are written through the ref arguments. With start day 1, month 7 of 1402
            // is exactly the Persian month, 23 September to 22 October 2023.
            double start = 0, end = 0;
            csFunctions.DateSelector(7, ref start, ref end, 1, 1402);
            Assert.Equal(Oa(2023, 9, 23), start);
            Assert.Equal(Oa(2023, 10, 22), end);

            // Month 12 of the leap year 1403 runs 30 days, up to 20 March 2025.
            csFunctions.DateSelector(12, ref start, ref end, 1, 1403);
            Assert.Equal(Oa(2025, 2, 19), start);
            Assert.Equal(Oa(2025, 3, 20), end);
        }

        [Fact]
        public void DateSelector_OtherStartDayRunsFromTheMonthBefore()
        {
            double start = 0, end = 0;
            // With start day 21, work month 7 runs from day 21 of month 6 (12 September) to day 20
            // of month 7 (12 October 2023).
            csFunctions.DateSelector(7, ref start, ref end, 21, 1402);
            Assert.Equal(Oa(2023, 9, 12), start);
            Assert.Equal(Oa(2023, 10, 12), end);

            // Work month 1 starts in month 12 of the previous year, 1401 (12 March 2023), and ends
            // on day 20 of month 1 (9 April 2023).
            csFunctions.DateSelector(1, ref start, ref end, 21, 1402);
            Assert.Equal(Oa(2023, 3, 12), start);
            Assert.Equal(Oa(2023, 4, 9), end);
        }

        [Fact]
        public void DateSelector_MonthZeroKeepsTheGivenDates()
        {
            // Month 0 leaves both ref values as they were.
            double start = Oa(2023, 9, 1), end = Oa(2023, 9, 30);
            csFunctions.DateSelector(0, ref start, ref end, 21, 1402);
            Assert.Equal(Oa(2023, 9, 1), start);
            Assert.Equal(Oa(2023, 9, 30), end);
        }

        [Fact]
        public void SetDate_FindsTheWorkMonthOfADate()
        {
            // 17 October 2023 is day 25 of month 7. That is on or after the 21st, so it belongs to
            // work month 8, which starts 13 October.
            int month = 0;
            Assert.Equal(Oa(2023, 10, 13), csFunctions.SetDate(ref month, 21, Oa(2023, 10, 17)));
            Assert.Equal(8, month);
            // 2 October is day 10 of month 7, before the 21st, so it stays in work month 7, which
            // starts 12 September. With start day 1, it is simply month 7.
            Assert.Equal(Oa(2023, 9, 12), csFunctions.SetDate(ref month, 21, Oa(2023, 10, 2)));
            Assert.Equal(7, month);
            Assert.Equal(Oa(2023, 9, 23), csFunctions.SetDate(ref month, 1, Oa(2023, 10, 17)));
            Assert.Equal(7, month);
        }

        #endregion
    }
}
