/*
 * These methods turn one employee's working state in v, and that day's row in _TabTrafic, into
 * AbsentPersonnel report rows. Each row is appended to List_AbsentPersonnel, which every adder
 * creates on first use. Card-based checks first load CARD1..CARD24 of the row whose Date1_ equals
 * v.Date2 into v.IO_TIME and v.NOF_CARD; CheckEzafe then reads those values. Inc_Abs_R counts
 * absence days and their penalties into v. MAZAD_EZAFE and JOBRAN_PROC compute payable overtime,
 * capped overtime and shortfall in v, and CheckTakhireNSaat must run JOBRAN_PROC before testing
 * v.TC_DELAY_TIM. Times use a scale where adding 2400 moves a value past midnight.
 */
using Core;
using Vars;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Data.Odbc;
using Common;
using System.Reflection;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        #region out of sign
        /// <summary>
        /// Collapses the pending per-item entries in List_AbsentPersonnelTemp into one summary row,
        /// then clears the temp list so the next group starts empty; does nothing when the temp
        /// list is null.
        /// </summary>
        private void CheckTakhireService()
        {
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            if (List_AbsentPersonnelTemp != null)
            {
                // Identity fields come from the first pending entry, so every entry in the temp
                // list is expected to belong to the same person.
                var loc_Person = new AbsentPersonnel();
                loc_Person.Emp_No = List_AbsentPersonnelTemp[0].Emp_No;
                loc_Person.FullName = List_AbsentPersonnelTemp[0].FullName;
                loc_Person.Pers_No = List_AbsentPersonnelTemp[0].Pers_No;
                loc_Person.Family = List_AbsentPersonnelTemp[0].Family;
                loc_Person.Name = List_AbsentPersonnelTemp[0].Name;
                loc_Person.Sec_No = List_AbsentPersonnelTemp[0].Sec_No;
                loc_Person.Title = List_AbsentPersonnelTemp[0].Title;
                loc_Person.SumPrvi = List_AbsentPersonnelTemp.Sum(c => c.SumPrvi);
                // CARD1 ends up holding total minutes, not a clock time; e.g. entries of 1h30m and
                // 45m add to 2h15m, stored as 135.
                var loc_Ts = new TimeSpan();
                foreach (var item in List_AbsentPersonnelTemp)
                {
                    loc_Ts += item.C_TimeSpan;
                }
                loc_Person.CARD1 = (int)loc_Ts.TotalMinutes;
                List_AbsentPersonnel.Add(loc_Person);
                // Setting the temp list to null is the only marker that the group was flushed; a
                // second call without new entries adds nothing.
                List_AbsentPersonnelTemp = null;
            }
        }

        /// <summary>
        /// Same collapse as CheckTakhireService: identity from the first pending entry, SumPrvi
        /// summed, C_TimeSpan totals stored as whole minutes in CARD1, temp list cleared.
        /// </summary>
        private void CheckTakhireNBarNSaat()
        {
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            if (List_AbsentPersonnelTemp != null)
            {
                var loc_Person = new AbsentPersonnel();
                loc_Person.Emp_No = List_AbsentPersonnelTemp[0].Emp_No;
                loc_Person.FullName = List_AbsentPersonnelTemp[0].FullName;
                loc_Person.Pers_No = List_AbsentPersonnelTemp[0].Pers_No;
                loc_Person.Family = List_AbsentPersonnelTemp[0].Family;
                loc_Person.Name = List_AbsentPersonnelTemp[0].Name;
                loc_Person.Sec_No = List_AbsentPersonnelTemp[0].Sec_No;
                loc_Person.Title = List_AbsentPersonnelTemp[0].Title;
                loc_Person.SumPrvi = List_AbsentPersonnelTemp.Sum(c => c.SumPrvi);
                var loc_Ts = new TimeSpan();
                foreach (var item in List_AbsentPersonnelTemp)
                {
                    loc_Ts += item.C_TimeSpan;
                }
                loc_Person.CARD1 = (int)loc_Ts.TotalMinutes;
                List_AbsentPersonnel.Add(loc_Person);
                List_AbsentPersonnelTemp = null;
            }
        }

        /// <summary>
        /// Rows are only hidden through ShowRow, never removed, so indexes into _TabTrafic stay
        /// valid for later passes.
        /// </summary>
        private void DeleteTabTraficRows()
        {
            for (int i = 0; i <= _TabTrafic.Count - 1; i++)
            {
                // A row counts as empty only when every delay, early-leave, absence, overtime,
                // night, holiday, mission and leave total is zero and it has no print text.
                if ((_TabTrafic[i].C_Delay_Tim == 0) && (_TabTrafic[i].C_Hurry_Tim == 0) && (_TabTrafic[i].Abs_S == 0) && (_TabTrafic[i].Ezafe1 == 0) && (_TabTrafic[i].Ezafe2 == 0) && (_TabTrafic[i].Shabkari == 0) && (_TabTrafic[i].Holiday_w == 0) && (_TabTrafic[i].Ma_Saat == 0) && (_TabTrafic[i].Ma_Saat2 == 0) && (_TabTrafic[i].Ma_Saat3 == 0) && (_TabTrafic[i].Ma_Saat4 == 0) && (_TabTrafic[i].Mo_S_Sha == 0) && (_TabTrafic[i].Mo_S_B_H == 0) && (_TabTrafic[i].PrintText == ""))
                {
                    //حالت مجوز روزانه و تردد ناقص و چاپ فقط تردد ناقص
                    if ( !(MojavezRozanePrn && TradodNaghesPrn && (v.TatilAfterGhaybat == true)))
                    {
                        // The row stays visible only in the one case where MojavezRozanePrn,
                        // TradodNaghesPrn and v.TatilAfterGhaybat are all true.
                        _TabTrafic[i].ShowRow = false;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the payable overtime total, lets JOBRAN_PROC offset shortfall against it, then
        /// reports the employee if the delay still left is above repS_Time.
        /// </summary>
        private void CheckTakhireNSaat()
        {
            // When v.MAZAD_FLAG is set, TEz_Pay is just TEZAFE1 and TSUM_EZAFE is left as it was;
            // otherwise fixed (TEzafe_S) and TEzafe_T amounts are added and the sum is saved.
            v.TEz_Pay = v.TEZAFE1;
            if (!(v.MAZAD_FLAG))
            {
                v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEzafe_S);
                v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEzafe_T);
                v.TSUM_EZAFE = v.TEz_Pay;
            }

            // Must come before the delay test because JOBRAN_PROC can lower v.TC_DELAY_TIM, even
            // to 0.
            JOBRAN_PROC();

            // repS_Time acts here as a minimum delay; with repS_Time 30, a remaining delay of 45
            // adds a row and 30 does not.
            if (v.TC_DELAY_TIM > 0 && v.TC_DELAY_TIM > repS_Time)
            {
                var loc_Person = new AbsentPersonnel();
                loc_Person.Emp_No = v.C_EMP_NO;
                loc_Person.FullName = v.C_FullName;
                loc_Person.Pers_No = v.C_Pers_NO;
                loc_Person.Family = v.Family;
                loc_Person.Name = v.Name;
                loc_Person.Sec_No = v.C_SEC_NO;
                loc_Person.Title = v.C_Sec_Name;
                loc_Person.CARD1 = v.TC_DELAY_TIM;
                if (List_AbsentPersonnel == null)
                {
                    List_AbsentPersonnel = new List<AbsentPersonnel>();
                }
                List_AbsentPersonnel.Add(loc_Person);
            }
        }

        /// <summary>
        /// Reports the day's row when it shows a delay; CARD1 carries the first punch and Time_Out
        /// carries the delay amount.
        /// </summary>
        private void CheckHozorTakhireAvaleVaght()
        {
            var loc_TabTrafic = new TabTrafic();
            // Only the first row matching v.Date2 is used; with no row for that date nothing is
            // reported.
            loc_TabTrafic = _TabTrafic.Where(c =>c.Date1_ == v.Date2).FirstOrDefault();
            if (loc_TabTrafic == null)
            {
                return;
            }
            if (loc_TabTrafic.C_Delay_Tim > 0)
            {
                var loc_Person = new AbsentPersonnel();
                loc_Person.Emp_No = v.C_EMP_NO;
                loc_Person.FullName = v.C_FullName;
                loc_Person.Pers_No = v.C_Pers_NO;
                loc_Person.Family = v.Family;
                loc_Person.Name = v.Name;
                loc_Person.Sec_No = v.C_SEC_NO;
                loc_Person.Title = v.C_Sec_Name;
                loc_Person.CARD1 = loc_TabTrafic.CARD1;
                loc_Person.Time_Out = loc_TabTrafic.C_Delay_Tim;
                loc_Person.SHIFT_NO = loc_TabTrafic.Shift_no;
                if (List_AbsentPersonnel == null)
                {
                    List_AbsentPersonnel = new List<AbsentPersonnel>();
                }
                List_AbsentPersonnel.Add(loc_Person);
            }
        }

        /// <summary>
        /// Reports a day spent on a shift that is not an official holiday, had no mission, and has
        /// at least one punch, based on how v.TimeHozor compares with the report and shift times.
        /// </summary>
        private void CheckHozorDarInOtherShift()
        {
            if (!csFunctions._Between(v.C_SH_NO, (int)TAT_RASMI, (int)TAT_RASMI2) && v.A_Mor_Mam[v.DAY_SER_NO] == 0 && v.IO_TIME[1] > 0)
            {
                if (v.TimeHozor > 0)
                {
                    // A positive presence time qualifies only when it is under both repS_Time and
                    // the shift length v.C_Sh_time and total work v.TOTAL_W covers it.
                    if (v.TimeHozor < Math.Min(repS_Time, v.C_Sh_time) && v.TOTAL_W >= v.TimeHozor)
                    {
                        AddRecordHozorInOtherShift();
                    }
                }
                else if (v.TimeHozor == 0)
                {
                    // Zero presence time always qualifies once the outer conditions hold.
                    AddRecordHozorInOtherShift();
                }
                else if (v.TOTAL_W >= csFunctions.Div_T2N(2, v.C_Sh_time))
                {
                    // A negative presence time qualifies only when total work reaches the value
                    // csFunctions.Div_T2N returns for 2 and v.C_Sh_time.
                    AddRecordHozorInOtherShift();
                }
            }
        }

        /// <summary>
        /// Adds a row with the current day's date and the first six punches; v.IO_TIME must already
        /// be loaded for this day.
        /// </summary>
        private void AddRecordHozorInOtherShift()
        {
            var loc_Person = new AbsentPersonnel();
            loc_Person.Emp_No = v.C_EMP_NO;
            loc_Person.FullName = v.C_FullName;
            loc_Person.Pers_No = v.C_Pers_NO;
            loc_Person.Family = v.Family;
            loc_Person.Name = v.Name;
            loc_Person.Sec_No = v.C_SEC_NO;
            loc_Person.Title = v.C_Sec_Name;
            // The date comes from _DayList.DateArray at v.DAY_SER_NO, not from v.Date2, and is
            // stored converted by GetPersianDatedouble.
            loc_Person.Date_ = csFunctions.GetPersianDatedouble(_DayList.DateArray[v.DAY_SER_NO], true);
            loc_Person.SHIFT_NO = v.C_SH_NO;
            loc_Person.CARD1 = v.IO_TIME[1];
            loc_Person.CARD2 = v.IO_TIME[2];
            loc_Person.CARD3 = v.IO_TIME[3];
            loc_Person.CARD4 = v.IO_TIME[4];
            loc_Person.CARD5 = v.IO_TIME[5];
            loc_Person.CARD6 = v.IO_TIME[6];
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            List_AbsentPersonnel.Add(loc_Person);
        }

        /// <summary>
        /// Reports overtime for v.Date2 under the rule selected in RadioGrpSelectEZ, treating
        /// repS_Time..repE_Time as the accepted range for overtime amounts.
        /// </summary>
        private void CheckTimeEzafeKari()
        {
            var loc_S_Time = repS_Time;
            var loc_E_Time = repE_Time;
            var loc_TabTrafic = new TabTrafic();
            loc_TabTrafic = _TabTrafic.Where(c => c.Date1_ == v.Date2 ).FirstOrDefault();
            if (loc_TabTrafic == null)
            {
                return;
            }
            // When the provider returns no overtime record, v.C_TimeOvers keeps whatever value it
            // already held.
            var loc_Overs = _stProvider.GetOVerByEmp_NoSP(v.C_EMP_NO, v.Date2);
            if(loc_Overs != null)
            {
                v.C_TimeOvers = (int)loc_Overs.TIME_;
            }

            if (RadioGrpSelectEZ == 0)//جمع اظافه‌کار
            {
                // Mode 0 needs some overtime (card-based sum or recorded) and at least one of
                // Ezafe1 or Ezafe2 inside the range.
                if ((csFunctions.TimePlus(loc_TabTrafic.Ezafe1, loc_TabTrafic.Ezafe2) > 0 || v.C_TimeOvers > 0) && (csFunctions._Between(loc_TabTrafic.Ezafe1, loc_S_Time, loc_E_Time) || csFunctions._Between(loc_TabTrafic.Ezafe2, loc_S_Time, loc_E_Time)))
                {
                    AddRecordTimeEzafeKari(loc_TabTrafic);
                }
            }
            else if (RadioGrpSelectEZ == 1)//اضافه تشویقی
            {
                // Mode 1 looks only at Ezafe2, which must be positive and inside the range.
                if (csFunctions._Between(loc_TabTrafic.Ezafe2, loc_S_Time, loc_E_Time) && loc_TabTrafic.Ezafe2 > 0)
                {
                    AddRecordTimeEzafeKari(loc_TabTrafic);
                }
            }
            else if (RadioGrpSelectEZ == 2)//حجمی
            {
                // In mode 2 the first branch needs recorded overtime above Ezafe1 plus Ezafe2,
                // with a positive Ezafe1 in range; otherwise any positive recorded overtime still
                // adds the row. Any other mode value adds nothing.
                if (v.C_TimeOvers > csFunctions.TimePlus(loc_TabTrafic.Ezafe1, loc_TabTrafic.Ezafe2) && csFunctions._Between(loc_TabTrafic.Ezafe1, loc_S_Time, loc_E_Time) && loc_TabTrafic.Ezafe1 > 0)
                {
                    AddRecordTimeEzafeKari(loc_TabTrafic);
                }
                else if (v.C_TimeOvers > 0)
                {
                    AddRecordTimeEzafeKari(loc_TabTrafic);
                }
            }
        }

        /// <summary>
        /// Time_In carries the recorded overtime v.C_TimeOvers, next to the card-based Ezafe1,
        /// Ezafe2, their sum and the first four punches.
        /// </summary>
        private void AddRecordTimeEzafeKari(TabTrafic loc_TabTrafi)
        {
            var loc_Person = new AbsentPersonnel();
            loc_Person.Emp_No = v.C_EMP_NO;
            loc_Person.FullName = v.C_FullName;
            loc_Person.Pers_No = v.C_Pers_NO;
            loc_Person.Family = v.Family;
            loc_Person.Name = v.Name;
            loc_Person.Sec_No = v.C_SEC_NO;
            loc_Person.Title = v.C_Sec_Name;
            loc_Person.Time_In = v.C_TimeOvers;
            loc_Person.SHIFT_NO = loc_TabTrafi.Shift_no;
            loc_Person.Ezafe1 = loc_TabTrafi.Ezafe1;
            loc_Person.Ezafe2 = loc_TabTrafi.Ezafe2;
            loc_Person.SumEZ1Ez2 = csFunctions.TimePlus(loc_TabTrafi.Ezafe1, loc_TabTrafi.Ezafe2);
            loc_Person.CARD1 = loc_TabTrafi.CARD1;
            loc_Person.CARD2 = loc_TabTrafi.CARD2;
            loc_Person.CARD3 = loc_TabTrafi.CARD3;
            loc_Person.CARD4 = loc_TabTrafi.CARD4;
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            List_AbsentPersonnel.Add(loc_Person);
        }

        /// <summary>
        /// Reports a person whose punches before repS_Time leave them inside, meaning work that
        /// runs into the report time from outside the assigned shift.
        /// </summary>
        private void CheckHozorEzafe()
        {
            var loc_Ez_Count = 0;
            var loc_Ez_Time = 0;


            var loc_TabTrafic = new TabTrafic();
            loc_TabTrafic = _TabTrafic.Where(c =>c.Date1_ == v.Date2).FirstOrDefault();
            if (loc_TabTrafic == null)
            {
                return;
            }
            //GetCards
            v.NOF_CARD = 0;
            // Cards are read by reflection from properties CARD1..CARD24; v.NOF_CARD counts the
            // non-zero ones and zero cards are stored as 0.
            for (int i = 1; i <= 24; i++)
            {
                // Each property value is turned into text and then parsed back to int.
                var loc_Val = int.Parse(loc_TabTrafic.GetType().GetProperty("CARD" + i.ToString()).GetValue(loc_TabTrafic, null).ToString());
                if (loc_Val > 0)
                {
                    v.NOF_CARD += 1;
                    v.IO_TIME[i] = (int)(loc_Val);
                }
                else
                {
                    v.IO_TIME[i] = (int)(0);
                }
            }
            //اول با سریع ترین تردد مقایسه شود
            for (int i = 1; i <= 24; i++)
            {
               
                // Counts the leading punches earlier than repS_Time and keeps the last one; e.g.
                // punches 700, 1500, 1700 with repS_Time 1600 give count 2 and time 1500.
                if (v.IO_TIME[i] >= repS_Time || v.IO_TIME[i] == 0)
                {
                    break;
                }
                loc_Ez_Time = v.IO_TIME[i];
                loc_Ez_Count += 1;
            }
			//نداشتن مانده تردد رتبه اول تاریخ مورد گزارش
			if (loc_Ez_Count == 0)
			{
				// With no earlier punch, the first punch of the day is used instead.
				loc_Ez_Time = v.IO_TIME[1];
			}
            // An odd count means the last punch before repS_Time was an entry, so the person was
            // still in; an even count of two or more means they had left and nothing is reported.
            if (loc_Ez_Count % 2 == 1 || loc_Ez_Count == 0)
            {
                if (loc_Ez_Time > 0)
                {
                    // For a shift ending after midnight (C_E_Time above 2400), an early repS_Time
                    // is moved into the next day; this changes the shared field, so later calls
                    // see the moved value.
                    if (repS_Time < v.C_S_Time && v.C_E_Time > 2400)
                    {
                        repS_Time = repS_Time + 2400;
                    }
                    // On an official holiday shift the shift bounds are cleared to 0, so any
                    // report time counts as outside the shift.
                    if (csFunctions._Between(loc_TabTrafic.Shift_no, (int)(TAT_RASMI), (int)(TAT_RASMI2)))
                    {
                        v.C_S_Time = 0;
                        v.C_E_Time = 0;
                    }

                    // A row is added only for a real shift whose window does not contain
                    // repS_Time.
                    if (loc_TabTrafic.Shift_no > 0 && !csFunctions._Between(repS_Time, v.C_S_Time, v.C_E_Time) && repS_Time + 2400 > v.C_E_Time)
                    {
                        //ثبت گزارش
                        CheckAddEzafe((int)(loc_Ez_Time), (int)(loc_TabTrafic.Shift_no));
                    }
                }
            }
        }

        /// <summary>
        /// Minimal row holding only the reported time, as Time_In, and the shift number.
        /// </summary>
        private void CheckAddEzafe(int CTimeForTable, int SHIFT_NO)
        {
            //ثبت گزارش
             var loc_Person = new AbsentPersonnel();
            loc_Person.Emp_No = v.C_EMP_NO;
            loc_Person.FullName = v.C_FullName;
            loc_Person.Pers_No = v.C_Pers_NO;
            loc_Person.Family = v.Family;
            loc_Person.Name = v.Name;
            loc_Person.Sec_No = v.C_SEC_NO;
            loc_Person.Title = v.C_Sec_Name;
            loc_Person.Time_In = CTimeForTable;
            loc_Person.SHIFT_NO = (int)(SHIFT_NO);
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            List_AbsentPersonnel.Add(loc_Person);
        }

        /// <summary>
        /// Decides whether the current day's punches show presence at the report times and, if so,
        /// lets CheckEzafe add a row. It also handles a day that opens with an exit, which is
        /// treated as overtime carried over from the day before.
        /// </summary>
        private void CheckHozor()
        {
            var zTABS = false;
            var loc_TabTrafic = new TabTrafic();
            loc_TabTrafic = _TabTrafic.Where(c =>c.Date1_ == v.Date2).FirstOrDefault();
            if (loc_TabTrafic == null)
            {
                return;
            }
            //GetCards
            v.NOF_CARD = 0;
            // Same CARD1..CARD24 load as in CheckHozorEzafe, filling v.IO_TIME and v.NOF_CARD.
            for (int i = 1; i <= 24; i++)
            {
              
                var loc_Val = int.Parse(loc_TabTrafic.GetType().GetProperty("CARD" + i.ToString()).GetValue(loc_TabTrafic, null).ToString());
                if (loc_Val > 0)
                {
                    v.NOF_CARD += 1;
                    v.IO_TIME[i] = (int)(loc_Val);
                }
                else
                {
                    v.IO_TIME[i] = (int)(0);
                }
            }

            // Presence means EXISTIME finds time in the range, or an odd punch count (still
            // inside) whose last punch is in the range or before repS_Time. The odd test comes
            // first, so v.IO_TIME[0] is never read when there are no cards.
            if (EXISTIME(repS_Time, repE_Time, 0) > 0 || (v.NOF_CARD % 2 != 0 && csFunctions._Between(v.IO_TIME[v.NOF_CARD], repS_Time, repE_Time)) ||
            (v.NOF_CARD % 2 != 0 && v.IO_TIME[v.NOF_CARD] < repS_Time))
            {
                // The first pass also needs a first punch and v.Date2 on or after v.C_Date.
                if (v.IO_TIME[1] != 0 && v.Date2 >= v.C_Date)
                {
                    zTABS = true;
                }
                else
                {
                    zTABS = false;
                }
            }
            else
            {
                zTABS = false;
            }

            // The second pass repeats the same test but accepts the day before PolMEdtendDate,
            // moving v.C_Date to that date so CheckEzafe leaves Describe_ empty.
            if (!zTABS)
            {
                if (EXISTIME(repS_Time, repE_Time, 0) > 0 || (v.NOF_CARD % 2 != 0 && csFunctions._Between(v.IO_TIME[v.NOF_CARD], repS_Time, repE_Time)) ||
      (v.NOF_CARD % 2 != 0 && v.IO_TIME[v.NOF_CARD] < repS_Time))
                {
                    if (v.IO_TIME[1] != 0 && v.Date2 >= PolMEdtendDate - 1)
                    {
                        zTABS = true;
                        v.C_Date = (double)PolMEdtendDate - 1;
                    }
                    else
                    {
                        zTABS = false;
                    }
                }
                else
                {
                    zTABS = false;
                }
            }

            if (zTABS) //تاریخ و ساعات اضافه کار
            {
                CheckEzafe();
            }
            //بررسي حضور روز قبل روز انتهائي تاريخ مورد گزارش در اضافه‌کار روز بعد
            else
            {
                // With no first punch, the cards are loaded again; an odd count means an open
                // entry, so v.C_Date moves back one day before the row is added.
                if ((v.IO_TIME[1] == 0))
                {
                    v.NOF_CARD = 0;
                    for (int i = 1; i <= 24; i++)
                    {
                        var loc_Val =int.Parse(loc_TabTrafic.GetType().GetProperty("CARD" + i.ToString()).GetValue(loc_TabTrafic, null).ToString());
                        if (loc_Val > 0)
                        {
                            v.NOF_CARD += 1;
                            v.IO_TIME[i] =(int)(loc_Val);
                        }
                        else
                        {
                            v.IO_TIME[i] = (int)(0);
                        }
                    }
                    if (v.NOF_CARD % 2 != 0)
                    {
                        v.C_Date = (double)v.C_Date - 1;
                        CheckEzafe();
                    }
                }
                //فقط زمان خروج ثبت شده پس اضافه‌کار مربوط به روز بعد تاریخ انتهائ تو تاریخ مورد گزارش می‌باشد
                else if (v.IO_Stat[1] == (int)(IOSTATUS.EMPTY_OUT) && v.IO_TIME[1] > repS_Time)
                {
                    // A day that starts with an exit-only punch after repS_Time is reported only
                    // when its row falls on the day before PolMEdtendDate.
                    if (loc_TabTrafic.Date1_ == (double)(PolMEdtendDate) - 1)
                    {
                        v.C_Date = loc_TabTrafic.Date1_;
                        CheckEzafe();
                    }
                }
            }
        }

        /// <summary>
        /// Finds the last punch at or before repE_Time and reports it as an entry or an exit
        /// according to how many punches came before it.
        /// </summary>
        private void CheckEzafe()
        {
            int i;

            // Starts from the first punch as stored; values inside the loop are taken modulo 2400,
            // so next-day times compare as times of day.
            var loc_Time = v.IO_TIME[1];
            // e.g. punches 800, 1200, 1300 with repE_Time 1250 stop at i = 3, leaving loc_Time
            // 1200.
            for (i = 1; i <= v.NOF_CARD; i++)
            {
                if (v.IO_TIME[i] % 2400 > repE_Time)
                {
                    break;
                }
                loc_Time = v.IO_TIME[i] % 2400;
            }

            int loc_time_out;
            int loc_time_in;
            // i - 1 is the number of punches taken. An even count means the last one was an exit,
            // stored in Time_Out; an odd count means an entry, stored in Time_In. In the example
            // above, 2 punches give Time_Out = 1200, and with no cards the first punch goes to
            // Time_Out.
            if ((i - 1) % 2 == 0)
            {
                loc_time_out =loc_Time;
                loc_time_in = 0;
            }
            else
            {
                loc_time_out = 0;
                loc_time_in = loc_Time;
            }

            var loc_Person = new AbsentPersonnel();
            loc_Person.Emp_No = v.C_EMP_NO;
            loc_Person.FullName = v.C_FullName;
            loc_Person.Pers_No = v.C_Pers_NO;
            loc_Person.Family = v.Family;
            loc_Person.Name = v.Name;
            loc_Person.Sec_No = v.C_SEC_NO;
            loc_Person.Title = v.C_Sec_Name;
            loc_Person.Time_In = loc_time_in;
            loc_Person.SHIFT_NO = v.C_SH_NO;
            loc_Person.Time_Out = loc_time_out;
            // The date text appears only when v.C_Date differs from the day before PolMEdtendDate.
            if (v.C_Date != PolMEdtendDate - 1)
            {
                loc_Person.Describe_ = csFunctions.GetPersianDatedouble(v.C_Date, true);
            }
            else
            {
                loc_Person.Describe_ = "";
            }
            if (List_AbsentPersonnel == null)
            {
                List_AbsentPersonnel = new List<AbsentPersonnel>();
            }
            List_AbsentPersonnel.Add(loc_Person);
        }

        /// <summary>
        /// Counts the current day as an absence for the employee, adds its penalty time, and
        /// applies penalties for days held back before it. It then removes the day from the shift
        /// counters that match Shift_Type.
        /// </summary>
        private void Inc_Abs_R(int Shift_Type)
        {
            // Days after v.Date2, before v.Date3, or after v.C_End_Date are skipped entirely,
            // including the Last_Day_Abs update at the end.
            if (_DayList.DateArray[v.DAY_SER_NO] > v.Date2)
            {
                return;
            }//تاريخ شروع استفاده
            if (_DayList.DateArray[v.DAY_SER_NO] < v.Date3)
            {
                return;
            }//تاريخ ترک کار
            if (_DayList.DateArray[v.DAY_SER_NO] > v.C_End_Date) { return; }
            // Each counted day adds one to v.ABS_R and that day's v.Emp_Kasr_Gh to v.R2T_ABS.
            v.ABS_R += 1;
            v.R2T_ABS = csFunctions.TimePlus(v.R2T_ABS, v.Emp_Kasr_Gh[v.DAY_SER_NO]);
            v.Abs_Days[v.DAY_SER_NO] = true;
            // The earlier return already ensures the day is on or after v.Date3, so the day is
            // marked kind 1 here.
            if (_DayList.DateArray[v.DAY_SER_NO] >= v.Date3) { v.KindAbs_Days[v.DAY_SER_NO] = (int)(1); }

            //جريمه غيبت قبل از غيبت مورد نظر
            if (v.Last_Day_Abs)
            {
                // When the previous counted day was also an absence, the v.Nof_T_B_Gh held-back
                // days are charged now. Their penalty is that count times the Emp_Kasr_Gh of the
                // first held-back day; e.g. 2 held days on day 10 add 2 to ABS_R and twice day 8's
                // rate.
                v.ABS_R = (int)(v.ABS_R + v.Nof_T_B_Gh);
                v.R2T_ABS = csFunctions.TimePlus(v.R2T_ABS, csFunctions.Mult_Time((double)v.Nof_T_B_Gh, v.Emp_Kasr_Gh[v.DAY_SER_NO - v.Nof_T_B_Gh]));
                // With TatilatBadazGhaybat 0 the held-back days are marked kind 2; otherwise their
                // kind is reset to 0.
                if (TatilatBadazGhaybat == 0)
                {
                    for (int i = 1; i <= v.Nof_T_B_Gh; i++)
                    {
                        if (_DayList.DateArray[v.DAY_SER_NO] >= v.Date3)
                        {
                            v.KindAbs_Days[v.DAY_SER_NO - i] = 2;
                        }
                    }
                }
                else
                {
                    for (int i = 1; i <= v.Nof_T_B_Gh; i++)
                    {
                        v.KindAbs_Days[v.DAY_SER_NO - i] = 0;
                    }
                }
                // Clearing the count keeps the same held-back days from being charged twice.
                v.Nof_T_B_Gh = 0;
            }
            
            // Shift counters change only on days whose shift is not an official holiday.
            if (!csFunctions._Between(v.C_SH_NO, (int)(TAT_RASMI), (int)(TAT_RASMI2)))
            {
                // Type 0 and unknown types change nothing; types 4 to 7 also lower the base
                // counters they include, e.g. type 7 lowers Nof_Sh1, Nof_Sh2, Nof_Sh3 and Nof_Sh7.
                switch (Shift_Type)
                {
                    case 0://Rasmi
                        break;
                    case 1:
                        v.Nof_Sh1 = (int)(v.Nof_Sh1 - 1);
                        break;
                    case 2:
                        v.Nof_Sh2 = (int)(v.Nof_Sh2 - 1);
                        break;
                    case 3:
                        v.Nof_Sh3 = (int)(v.Nof_Sh3 - 1);
                        break;
                    case 4:
                        v.Nof_Sh1 = (int)(v.Nof_Sh1 - 1);
                        v.Nof_Sh2 = (int)(v.Nof_Sh2 - 1);
                        v.Nof_Sh4 = (int)(v.Nof_Sh4 - 1);
                        break;
                    case 5:
                        v.Nof_Sh3 = (int)(v.Nof_Sh3 - 1);
                        v.Nof_Sh2 = (int)(v.Nof_Sh2 - 1);
                        v.Nof_Sh5 = (int)(v.Nof_Sh5 - 1);
                        break;
                    case 6:
                        v.Nof_Sh1 = (int)(v.Nof_Sh1 - 1);
                        v.Nof_Sh3 = (int)(v.Nof_Sh3 - 1);
                        v.Nof_Sh6 = (int)(v.Nof_Sh6 - 1);
                        break;
                    case 7:
                        v.Nof_Sh1 = (int)(v.Nof_Sh1 - 1);
                        v.Nof_Sh2 = (int)(v.Nof_Sh2 - 1);
                        v.Nof_Sh3 = (int)(v.Nof_Sh3 - 1);
                        v.Nof_Sh7 = (int)(v.Nof_Sh7 - 1);
                        break;
                }
            }//Shift_ype
            // Set only for days actually counted, so the next counted absence knows it directly
            // follows this one.
            v.Last_Day_Abs = true;
        }

        /// <summary>
        /// Runs MAZAD_EZAFE unless the overtime type is EZTYPEMAZAD.ماهانه. For employees with
        /// v.C_Is_Uniq set, the employee's own EZ_TYPE and MAZAD_TIME are used and both arguments
        /// are ignored.
        /// </summary>
        private void EZAFE_TYPE(double MAZAD_TIME, int EZ_TYPE)
        {
            if (v.C_Is_Uniq && emp.EZ_TYPE != (byte)(EZTYPEMAZAD.ماهانه))
            {
                MAZAD_EZAFE((int)(emp.MAZAD_TIME));
            }
            else if (!v.C_Is_Uniq && EZ_TYPE != (int)(EZTYPEMAZAD.ماهانه))
            {
                // The double MAZAD_TIME is truncated to int before use.
                MAZAD_EZAFE((int)(MAZAD_TIME));
            }
        }

        /// <summary>
        /// Computes monthly payable overtime, capped overtime and shortfall into v. PARM is the
        /// required time: up to 1200 it is a daily amount, above 1200 it is turned into a daily
        /// share, and above 1800 it is also used directly as the monthly requirement.
        /// </summary>
        private void MAZAD_EZAFE(int PARM)
        {
            int Loc_MAs;
            var zMos = PARM;
            var Loc_EZ_Time = 0;
            if (PARM > 1200)
            {
                // The share comes from csFunctions.Div_T2N and the working-day count. For months
                // under 29 days the count is scaled to 30 with integer division; e.g. 28 days with
                // 4 holidays gives 24 * 30 / 28 = 25.
                zMos = v.DayCount < 29 ? csFunctions.Div_T2N((v.DayCount - _DayList.NoF_Holiday) * 30 / v.DayCount, PARM) : csFunctions.Div_T2N((v.DayCount - _DayList.NoF_Holiday), PARM);
            }

            //اگر فردی غایب قطعی بود ومرخصی بدون حقوق داشته باشد اضافه کاری محاسبه نمی شود
            if (v.ABS_R + v.MO_R_B_H + v.MO_R_BIM + v.MO_R_B_H2 + v.MO_R_ZA >= v.DayCount)
            {
                // When absences and unpaid, sick, insurance and similar leave days cover the whole
                // period, all overtime and the shortfall are cleared.
                v.TEZ_MAZAD = 0;
                v.TEz_Pay = 0;
                v.TEZAFE1 = 0;
                v.KASR_SHIFT = 0;
            }
            else
            {
                // Paid leave days are credited at the daily share, and hourly leave, mission and
                // absence totals are added as time.
                Loc_EZ_Time = csFunctions.Mult_Time((double)(v.MO_R_RASMI + v.MO_R_TAHS + v.MO_R_TASH + v.MO_R_VARZ + v.MO_R_EZD + v.MO_R_FOUT), zMos);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.R2T_MAM);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.R2T_ESTE);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.R2T_ESTH);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.TMO_S_B_H);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.TABS_S);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.TMO_S_SHA);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.TMO_S_JAN);
                Loc_EZ_Time = csFunctions.TimePlus(Loc_EZ_Time, v.TMO_S_TAHS);
                // Credited time starts from total work minus TEZAFE2, then adds the leave credit
                // and both permitted-delay totals.
                var Loc_EZ_Cmp = csFunctions.TimeSub(v.TTOTAL_W, v.TEZAFE2);
                Loc_EZ_Cmp = csFunctions.TimePlus(Loc_EZ_Cmp, Loc_EZ_Time);
                Loc_EZ_Cmp = csFunctions.TimePlus(Loc_EZ_Cmp, v.PERMIT_DELAY);
                Loc_EZ_Cmp = csFunctions.TimePlus(Loc_EZ_Cmp, v.PERMIT_DELAYInEmployee);
                
                // Someone hired after PolMEdtStartDate is credited the daily share for each day
                // before hiring that is not marked 2 or 3 in _DayList.A_Is_H.
                if (emp.EMP_DATE.Value.ToOADate() > PolMEdtStartDate)// شروع پرداخت اضافه کاری برای فردی که دیر وارد شده
                {
                    Loc_MAs = (int)(emp.EMP_DATE.Value.ToOADate() - PolMEdtStartDate);
                    for (int i = 1, loc_Days = Loc_MAs; i <= loc_Days; i++)
                    {
                        if (_DayList.A_Is_H[i] == 2 || _DayList.A_Is_H[i] == 3) //نداشتن روزکاری در اولین روز کاری ورود فرد
                        {
                            Loc_MAs -= 1;
                        }
                    }
                    Loc_EZ_Cmp = csFunctions.TimePlus(Loc_EZ_Cmp, csFunctions.Mult_Time((double)Loc_MAs, zMos));
                }

                //لحاظ کردن مانده ایام مربوط به فردی که در وسط ماه وارد شده
                if (v.No_Emp_Days != 0)
                {
                    // Working days for the requirement are the full month or v.DateBaze, minus
                    // holidays, depending on v.No_Emp_Days.
                    Loc_MAs = v.DayCount - _DayList.NoF_Holiday;
                }
                else
                {
                    Loc_MAs = v.DateBaze - _DayList.NoF_Holiday;
                }

                v.MOVAZAF = PARM > 1800 ? PARM :csFunctions.Mult_Time((double)Loc_MAs, zMos);
                // Absence and leave penalties lower the requirement before it is compared with the
                // credited time.
                v.MOVAZAF = csFunctions.TimeSub(v.MOVAZAF, v.R2T_ABS); //' حذف جريمه غيبت
                v.MOVAZAF = csFunctions.TimeSub(v.MOVAZAF, v.R2T_B_H);// حذف جريمه مرخصي استحقاقي
                v.MOVAZAF = csFunctions.TimeSub(v.MOVAZAF, v.R2T_B_H2);// حذف جريمه مرخصي پشتيباني کاري و وظيفه عمومي
                v.MOVAZAF = csFunctions.TimeSub(v.MOVAZAF, v.R2T_ZA);// حذف جريمه استعلاجي  
                v.MOVAZAF = csFunctions.TimeSub(v.MOVAZAF, v.R2T_BIM);// حذف جريمه بيمه

                //اگر اضافه کاری حاصل از تردد شخص زیاد بود لحاظ کردن مانده ایام
                if (v.MOVAZAF > 0)
                {
                    // Overtime is the credited time above the requirement, then reduced by the
                    // lunch, dinner and breakfast times; either step gives 0 instead of a negative
                    // value.
                    v.TEZAFE1 =(int)( Loc_EZ_Cmp <= v.MOVAZAF ? 0 :csFunctions.TimeSub(Loc_EZ_Cmp, v.MOVAZAF));
                    var loc_MahaInShift =(int)(csFunctions.TimePlus(csFunctions.TimePlus(v.TLUNCH_EZ, v.TDINER_EZ), v.TBreakFast_EZ));
                    v.TEZAFE1 =v.TEZAFE1 <= loc_MahaInShift ? 0 :csFunctions.TimeSub(v.TEZAFE1, loc_MahaInShift);
                }
                else
                {
                    v.TEZAFE1 = 0;
                }
                v.TEzafe_T =v.C_Tash;
                v.TEzafe_S = emp.SABET_EZ;
                v.TEz_Pay = v.TEZAFE1;
                v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEzafe_S);
                v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEzafe_T);
                // TEz_Pay is the payable part (computed overtime, fixed SABET_EZ and C_Tash);
                // TSUM_EZAFE also adds TEZAFE2.
                v.TSUM_EZAFE = csFunctions.TimePlus(v.TEz_Pay, v.TEZAFE2);
                v.TEZAFEM = 0;
                v.TEZ_MAZAD = 0;
                
                // MAX_EZAFE1 is multiplied by 100 to match this scale, e.g. 50 gives a cap of
                // 5000. The excess moves into TEZ_MAZAD and the cap only applies when MAX_EZAFE1
                // has a value.
                if (v.TEz_Pay > p.MAX_EZAFE1.GetValueOrDefault() * 100 && (p.MAX_EZAFE1.HasValue))
                {
                    v.TEZ_MAZAD =(int)(csFunctions.TimeSub(v.TEz_Pay, p.MAX_EZAFE1.Value * 100));
                    v.TEz_Pay = p.MAX_EZAFE1.Value * 100;
                     v.MAX_EZ_PAY =v.TEz_Pay;
                }
                
                int Loc_EzMax;
                Loc_EzMax = v.C_MaxEZ;
                // The employee cap C_MaxEZ is applied after that, and its excess is added to
                // TEZ_MAZAD.
                if (v.TEz_Pay > Loc_EzMax)
                {
                    v.TEZ_MAZAD = csFunctions.TimePlus(v.TEZ_MAZAD, csFunctions.TimeSub(v.TEz_Pay, Loc_EzMax));
                    v.TEz_Pay = Loc_EzMax;
                     v.MAX_EZ_PAY =v.TEz_Pay;
                }
                
                //لحاظ حقوق ماهانه
                if (Loc_EZ_Cmp < v.MOVAZAF)
                {
                    // Credited time below the requirement becomes the shortfall KASR_SHIFT.
                    // TEz_Pay was already set above and is not changed here.
                    v.TEZAFE1 = 0;
                    v.KASR_SHIFT =(int)(csFunctions.TimeSub(v.MOVAZAF, Loc_EZ_Cmp));
                }
            }
        }

        /// <summary>
        /// Uses payable overtime to cover work shortfall up to the employee's allowance
        /// emp.KASR_KAR. v.JOBRAN keeps the running amount already covered, so repeated calls stop
        /// once the allowance is used up.
        /// </summary>
        private void JOBRAN_PROC()
        {
                int CMS;

                if (emp.KASR_KAR > v.JOBRAN)
                {
                    // e.g. KASR_KAR 1000 with JOBRAN 200 leaves 800 of allowance, and a TABS_S of
                    // 300 lowers that to 300.
                    CMS =(int)(csFunctions.TimeSub((int)(emp.KASR_KAR), v.JOBRAN));
                    CMS = Math.Min(CMS, v.TABS_S);
                    // With TEz_Pay 500, the 300 comes from overtime, leaving TEz_Pay 200 and
                    // TABS_S 0, and JOBRAN becomes 500. Any remaining delay is reduced by the same
                    // amount, but not below 0.
                    if (v.TEz_Pay >= CMS)
                    {
                        v.TEz_Pay =(int)(csFunctions.TimeSub(v.TEz_Pay, CMS));
                        v.TABS_S =(int)(csFunctions.TimeSub(v.TABS_S, CMS));
                        v.TC_DELAY_TIM = v.TC_DELAY_TIM <= CMS ? (int)(0) :(int)(csFunctions.TimeSub(v.TC_DELAY_TIM, CMS));
                    }
                    else
                    {
                        // When overtime is smaller than the amount to cover, all of it is used and
                        // TEz_Pay becomes 0.
                        CMS = v.TEz_Pay;
                        v.TABS_S =(int)(csFunctions.TimeSub(v.TABS_S, v.TEz_Pay));
                        v.TC_DELAY_TIM = v.TC_DELAY_TIM <= v.TEz_Pay ? (int)(0) :(int)(csFunctions.TimeSub(v.TC_DELAY_TIM, v.TEz_Pay));
                        v.TEz_Pay = (int)(0);
                    }
                    v.JOBRAN = csFunctions.TimePlus(v.JOBRAN, CMS);
                }

                // When KASR_KAR equals PARAM_.SPCSTR, the absence penalty R2T_ABS is settled
                // against overtime instead.
                if (emp.KASR_KAR == (int)(PARAM_.SPCSTR) && v.R2T_ABS > 0 && v.TEz_Pay > 0)
                {
                    // If overtime covers the penalty it is simply deducted; otherwise the part not
                    // covered is added to TABS_S and overtime goes to 0.
                    if (v.TEz_Pay >= v.R2T_ABS)
                    {
                        CMS = v.R2T_ABS;
                        v.TEz_Pay = (int)(csFunctions.TimeSub(v.TEz_Pay, v.R2T_ABS));
                    }
                    else
                    {
                        CMS =(int)(csFunctions.TimeSub(v.R2T_ABS, v.TEz_Pay));
                        v.TABS_S =(int)(csFunctions.TimePlus(v.TABS_S, CMS));
                        v.TEz_Pay = (int)(0);
                    }
                    // Absence counters are cleared either way, and JOBRAN grows by CMS: the
                    // covered penalty in the first case, the uncovered remainder in the second.
                    v.R2T_ABS = (int)(0); v.ABS_R = (int)(0);
                    v.JOBRAN = csFunctions.TimePlus(v.JOBRAN, CMS);
                }
            }
        #endregion
    }
}
