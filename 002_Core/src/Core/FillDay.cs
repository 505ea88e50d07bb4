/*
 * Fills a caller-owned day list with one entry per consecutive date, starting at the OLE
 * Automation date Date_. Each entry gets its day, month and year parts, a weekday index and name,
 * a display label, an Is_Ramezan mark and a calendar code from CoreProvider. The running counts of
 * Thursdays, Fridays and holiday codes cover every day except the last. Arrays are 1-based, and
 * they are cleared before filling up to a length that depends on the report name.
 */
using System;

namespace Core
{
    public class FillDay
    {
        public void FillDays(int DayCount, double Date_, double Date_Check, ref Vars.DayList _DayList, double StartDateRamedan, double EndDateRamedan)
        {
            CoreProvider _CoreProvider = new CoreProvider();
            int NameofDay;
            int Counter = 0;
            _DayList.NoF_5Shanb = 0;
            _DayList.NoF_Friday = 0;
            _DayList.NoF_Holiday = 0;
            _DayList.RAMEZAN_FLAG = false;
            double tempDate;
            // By default 93 entries are cleared, or 367 when ReportFileName is
            // "RepAbsentPersonel". Entries are written only at indexes 1..DayCount, and index 0 is
            // never touched.
            int MaxLenght = 93;

            //Set MaxLenght to 367
            if (_DayList.ReportFileName == "RepAbsentPersonel")
            {
                MaxLenght = 367;
            }
            //Clear Valuse
            for (int i = 1; i <= MaxLenght; i++)
            {
                _DayList.CurrentDay[i] = 0;
                _DayList.CurrentMonth[i] = 0;
                _DayList.CurrentYear[i] = 0;
                _DayList.DateArray[i] = 0;
                _DayList.NameDayArray[i] = "";
                _DayList.Is_Ramezan[i] = false;
            }
            //Set Date
            tempDate = Date_;
            for (int i = 1; i <= DayCount; i++)
            {
                // Counter is 0 only on the first pass, so day 1 is Date_ itself and each later day
                // adds one. For example, Date_=45000 with DayCount=3 gives 45000, 45001 and 45002.
                if (Counter == 1) tempDate = 1 + tempDate;
                _DayList.DateArray[i] = tempDate;

                _DayList.CurrentDay[i] = Common.csFunctions.GetDateItem(_DayList.DateArray[i], 0);
                _DayList.CurrentMonth[i] = Common.csFunctions.GetDateItem(_DayList.DateArray[i], 1);
                _DayList.CurrentYear[i] = Common.csFunctions.GetDateItem(_DayList.DateArray[i], 2);

                // Remaps the .NET weekday so Saturday is 0 through Friday 6. Thursday (5) and
                // Friday (6) feed the counters below, and the default branch cannot be reached
                // because all seven days are listed.
                switch (System.DateTime.FromOADate(tempDate).DayOfWeek)
                {
                    case DayOfWeek.Saturday:
                        NameofDay = 0;
                        break;
                    case DayOfWeek.Sunday:
                        NameofDay = 1;
                        break;
                    case DayOfWeek.Monday:
                        NameofDay = 2;
                        break;
                    case DayOfWeek.Tuesday:
                        NameofDay = 3;
                        break;
                    case DayOfWeek.Wednesday:
                        NameofDay = 4;
                        break;
                    case DayOfWeek.Thursday:
                        NameofDay = 5;
                        break;
                    case DayOfWeek.Friday:
                        NameofDay = 6;
                        break;
                    default:
                        NameofDay = 0;
                        break;
                }

                _DayList.FridayArray[i] = NameofDay;
                _DayList.A_Shanb_No[i] = NameofDay;
                // The last day (i == DayCount) is left out of the Thursday and Friday counts.
                if ((DayCount != i))
                {
                    if ((NameofDay == 5)) _DayList.NoF_5Shanb = _DayList.NoF_5Shanb + 1;
                    if ((NameofDay == 6)) _DayList.NoF_Friday = _DayList.NoF_Friday + 1;
                }
                _DayList.NameDayArray[i] = Common.csFunctions.NameofWeek((byte)NameofDay);

                //Calculate Is_Ramezan
                if ((tempDate >= StartDateRamedan) && (tempDate <= EndDateRamedan))
                {
                    _DayList.Is_Ramezan[i] = true;
                    _DayList.RAMEZAN_FLAG = true;
                }

                // The label is the weekday name, a space, then month/day, each padded to two
                // digits, such as "name 03/07".
                _DayList.Date_Part[i] = _DayList.NameDayArray[i] + ' ' + Common.csFunctions.GetDateItem(_DayList.DateArray[i], 1).ToString("00") + '/' + Common.csFunctions.GetDateItem(_DayList.DateArray[i], 0).ToString("00");
                int Is_H = _CoreProvider.GetCalenData(_DayList.CurrentYear[i], _DayList.CurrentMonth[i], _DayList.CurrentDay[i]);
                if ((DayCount != i))
                {
                    // Codes 2 and 3 count as holidays only when the day is not the last one and
                    // lies on or after Date_Check.
                    if ((Is_H == 2) || (Is_H == 3))
                    {
                        if (_DayList.DateArray[i] >= Date_Check)
                        {
                            _DayList.NoF_Holiday = _DayList.NoF_Holiday + 1;
                        }
                    }
                }
                // The raw code is stored for every day, including the last.
                _DayList.A_Is_H[i] = Is_H;

                Counter = 1;

            }

        }

    }
}
