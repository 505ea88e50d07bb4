/*
 * Computes one employee's daily-work report results from fields of v, p and emp, and adds them to
 * report lists. VieworPrint sets the day counts and then follows one of two paths. The first
 * covers C_FIX_KAR 0 or 1, or 2 for the report IDs in arr. It runs the day-by-day routines
 * (MorMam, fillShift, A_M_M_Time, FillIo, Skip_Day) before summaryPrint. The second covers
 * C_FIX_KAR 2 for any other report ID. It loads one stored HANDWORK record and copies its totals
 * into v instead. Each call then adds _SummaryforPrint to __SummaryforPrint. PRINT_Page,
 * CheckRecord with AddRecord, and AddHozoreKhales each append rows to their own list, which is
 * created on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Vars;
using System.Reflection;
using System.Data.Linq.SqlClient;
using System.Data;
using System.Linq.Expressions;


namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        /// <summary>
        /// Runs once per employee. The report ID in v.RepID and the mode in v.C_FIX_KAR decide
        /// which routines run and which lists grow.
        /// </summary>
        private void VieworPrint()
        {
            double vDate1, vDate2;
            // Report IDs for which C_FIX_KAR 2 still takes the detailed calculation path instead
            // of the stored HANDWORK path.
            int[] arr = { 1, 3, 4, 5, 6, 7, 8, 9, 10, 14, 15, 17, 18, 26 };
            // Report IDs that still get the summary block when v.JustOneLine is set.
            int[] arr2 = { 5, 6, 7, 8, 9, 10, 14, 15, 17, 18};

            C_Employee_Inti();
            // Adding 1 makes the count include both end dates: if DiffDate gives 0 for a one-day
            // range, DayCount is 1.
            v.DayCount = csFunctions.DiffDate(v.Date2, v.Date1) + 1;

            // DateBaze1 acts as a floor for DayCount. With DateBaze1 31 and a 30-day range,
            // DayCount becomes 31.
            if (v.DateBaze1 > v.DayCount)
            {
                v.DayCount = v.DateBaze1;
            }

            // The fixed value from emp is stored before Ezafe_T and _No_Emp_Days run. Later steps
            // add TEzafe_S to other totals.
            v.TEzafe_S = emp.SABET_EZ;
            Ezafe_T();
            v.No_Emp_Days = _No_Emp_Days();

            // The detailed path. C_FIX_KAR 2 enters here only when the report ID is in arr, and
            // otherwise falls to the HANDWORK branch below.
            if (v.C_FIX_KAR == 1 
                || v.C_FIX_KAR == 0 
                || (v.C_FIX_KAR == 2 && GeneralClass.FindIn(arr, v.RepID)))
            {
                // MorMam, fillShift and A_M_M_Time run in this order before the period length is
                // fixed below.
                MorMam();

                fillShift();

                A_M_M_Time();

                // When MONTH_BAR is nonzero, the count is the plain inclusive span of v.Date1 to
                // v.Date2, and Nof_Days mirrors it.
                if (v.MONTH_BAR != 0)
                {
                    v.DayCount = (int)csFunctions.DiffDate(v.Date2, v.Date1)+1;
                    v.Nof_Days = v.DayCount;
                }
                else
                {
                    if (v.MONTH_BAR == 0)
                    {
                        vDate1 = v.Date1;
                        vDate2 = v.Date2;
                        // DateSelector rewrites the local copies by reference, using an item taken
                        // from Date2 plus the configured start day and year. Only the adjusted
                        // start is kept, as PolMEdtStartDate. The day counts below still use
                        // v.Date1 and v.Date2.
                        csFunctions.DateSelector(csFunctions.GetDateItem(vDate2, 1), ref vDate1, ref vDate2, (int)p.START_DAY, (int)p.CUR_YEAR);
                        PolMEdtStartDate = vDate1;
                        v.DayCount = csFunctions.DiffDate(v.Date2, v.Date1) + 1;
                        v.Nof_Days = csFunctions.DiffDate(v.Date2, v.Date1) + 1;
                        v.CountOneTitle = v.DayCount;
                    }

                    // CountOneTitle was just set to the same span, so DayCount and Nof_Days end up
                    // equal on this branch.
                    v.DayCount = v.CountOneTitle;
                    v.Nof_Days = v.DayCount;
                }

                // The DateBaze1 floor is applied again because the branches above overwrote
                // DayCount.
                if (v.DateBaze1 > v.DayCount)
                {
                    v.DayCount = v.DateBaze1;
                }

                // TNakhales is a day count plus p.INC_WORK, scaled by 720 through Mult_Time. In
                // the MONTH_BAR 0 case the days run from Date3 to Date2 inclusive; otherwise they
                // are DayCount. With DayCount 30 and INC_WORK 0 this is Mult_Time(30, 720).
                if (v.MONTH_BAR == 0)
                {
                    v.TNakhales = csFunctions.Mult_Time(v.Date2 - v.Date3 + 1 + p.INC_WORK.Value, 720);
                }
                else
                {
                    v.TNakhales = csFunctions.Mult_Time(v.DayCount + p.INC_WORK.Value, 720);
                }

                // FillIo runs only for C_FIX_KAR 0 and 2, not for 1.
                if (v.C_FIX_KAR == 0 || v.C_FIX_KAR == 2)
                {
                    FillIo();
                }


                // The summary is skipped only when JustOneLine is set and the report ID is not in
                // arr2.
                if (!v.JustOneLine || GeneralClass.FindIn(arr2,v.RepID))
                {

                    if (v.C_FIX_KAR == 1)
                    {
                        // Day indexes are 1-based. DAY_SER_NO must be set before each Skip_Day
                        // call so that the call sees the current day.
                        for (int i = 1; i <= v.DayCount; i++)
                        {
                            v.DAY_SER_NO = i;
                            Skip_Day();
                        }

                        // For C_FIX_KAR 1, absence, delay, hurry, overtime and leave totals are
                        // reset to zero after the daily loop. Overtime is then rebuilt only from
                        // the fixed parts below.
                        v.TABS_S = 0;
                        v.TC_DELAY_TIM = 0;
                        v.TC_HURRY_TIM = 0;
                        v.TEZAFE1 = 0;
                        v.TEZAFEM = 0;
                        v.ABS_R = 0;
                        v.R2T_ABS = 0;
                        v.MO_R_BIM = 0;
                        v.MO_R_B_H = 0;
                        v.MO_R_B_H2 = 0;
                        v.MO_R_ZA = 0;
                        // TEz_Pay is TEzafe_T plus TEzafe_S, combined with TimePlus. TSUM_EZAFE
                        // then adds TEZAFE2 on top of that.
                        v.TEz_Pay = (int)csFunctions.TimePlus(v.TEzafe_T, v.TEzafe_S);
                        v.TSUM_EZAFE = (int)csFunctions.TimePlus(v.TEz_Pay, v.TEZAFE2);

                        // Days marked in No_Emp_Days are removed before scaling. With DayCount 30,
                        // No_Emp_Days 5 and INC_WORK 0, TADI is Mult_Time(25, 720). With no such
                        // days, TADI equals TNakhales.
                        if (v.No_Emp_Days > 0)
                        {
                            v.TADI = csFunctions.Mult_Time(v.DayCount - v.No_Emp_Days + p.INC_WORK.Value, 720);
                        }
                        else
                        {
                            v.TADI = v.TNakhales;
                        }

                    }

                    // summaryPrint runs before SAVE_PAY, so SAVE_PAY for report 2 sees the totals
                    // already set above.
                    summaryPrint();
                    if (v.RepID == 2)
                    {
                        SAVE_PAY();

                        // For C_FIX_KAR 1, the leave and absence fields are cleared again after
                        // saving.
                        if (v.C_FIX_KAR == 1)
                        {
                            v.ABS_R = 0;
                            v.R2T_ABS = 0;
                            v.MO_R_BIM = 0;
                            v.MO_R_B_H = 0;
                            v.MO_R_B_H2 = 0;
                            v.MO_R_ZA = 0;
                        }
                    }
                }
            }
            else if (v.C_FIX_KAR == 2)
            {

                // The stored record is looked up by employee and by the month and year at index
                // DayCount of the _DayList arrays.
                HANDWORK hwo = _stProvider.GetHANDWORKData(v.C_EMP_NO, _DayList.CurrentMonth[v.DayCount], _DayList.CurrentYear[v.DayCount]);
                if (hwo != null)
                {
                    // The ten leave fields start at zero so that only the kinds named by mo_Kind1
                    // or mo_Kind2 below receive a duration.
                    v.MO_R_ESTE = 0;
                    v.MO_R_ZA = 0;
                    v.MO_R_TAHS = 0;
                    v.MO_R_VARZ = 0;
                    v.MO_R_EZD = 0;
                    v.MO_R_FOUT = 0;
                    v.MO_R_JAN = 0;
                    v.MO_R_TASH = 0;
                    v.MO_R_RASMI = 0;
                    v.TAVAFOGHI = 0;
                    v.SH_PRSNT = hwo.PRSNT.HasValue ? hwo.PRSNT.Value : 0;
                    
                    // The record for card number 219 supplies R_S_TYPE, which chooses how NOWBAT
                    // is shown below.
                    var card = _stProvider.GetCardDataByCardNo(219);

                    if (v.S_PRSNT.Trim() == "" || v.S_PRSNT.Trim() == "0")
                    {
                        v.S_PRSNT = " ";
                    }
                    else
                    {
                        v.S_PRSNT = " % " + v.SH_PRSNT.ToString();
                    }
                    

                    // A missing or zero NOWBAT shows as an empty string. Otherwise, when R_S_TYPE
                    // is 1, it shows as DivTime by 720, and in every other case it shows as
                    // TimeForm text. N_NOWBAT keeps the raw number.
                    if ((hwo.NOWBAT ?? 0) == 0)
                    {
                        v.NOWBAT = "";
                    }
                    else
                    {
                        if (card.R_S_TYPE == 1 && card.R_S_TYPE != null)
                        {
                            v.NOWBAT = csFunctions.DivTime((int)hwo.NOWBAT.Value, 720).ToString();
                        }
                        else
                        {
                            v.NOWBAT = csFunctions.TimeForm((int)hwo.NOWBAT.Value);
                        }
                    }

                    v.N_NOWBAT = hwo.NOWBAT.HasValue ? (int)hwo.NOWBAT.Value : 0;
                    // Builds the percent text from PRSNT: 80 gives "%80", and a missing value
                    // gives "%0".
                    v.S_PRSNT = "%" + (hwo.PRSNT.HasValue ? hwo.PRSNT.Value.ToString() : "0");
                    v.ABS_R = hwo.ABS_DAYS.HasValue ? hwo.ABS_DAYS.Value : 0;
                    v.MO_R_BIM = hwo.R_BIM.HasValue ? hwo.R_BIM.Value : 0;
                    v.MO_R_B_H = hwo.R_B_H.HasValue ? hwo.R_B_H.Value : 0;
                    v.MO_R_B_H2 = (int)hwo.R_B_H2;
                    v.MO_R_ESTH = hwo.R_ESTH.HasValue ? hwo.R_ESTH.Value : 0;
                    v.MAM_1 = hwo.K_MAM_1.HasValue ? hwo.K_MAM_1.Value : 0;
                    v.MAM_2 = hwo.K_MAM_2.HasValue ? hwo.K_MAM_2.Value : 0;
                    v.TABS_S = hwo.S_ABS.HasValue ? (int)hwo.S_ABS.Value : 0;
                    v.TMO_S_B_H = hwo.S_B_H.HasValue ? (int)hwo.S_B_H.Value : 0;
                    // TNakhales is NAKHALES scaled by 720. DayCount and Nof_Days also take the
                    // NAKHALES value, replacing the range-based count.
                    v.TNakhales = csFunctions.Mult_Time((int)(hwo.NAKHALES.HasValue ? hwo.NAKHALES.Value : 0), 720);
                    v.DayCount = hwo.NAKHALES.HasValue ? hwo.NAKHALES.Value : 0;
                    v.Nof_Days = v.DayCount;
                    v.TADI = hwo.ADI.HasValue ? (int)hwo.ADI.Value : 0;
                    v.TSHABKARI = hwo.SHABKARI.HasValue ? (int)hwo.SHABKARI.Value : 0;
                    v.TEZAFE1 = hwo.EZAFE1.HasValue ? (int)hwo.EZAFE1.Value : 0;
                    // With MAZAD_FLAG set, the fixed amount TEzafe_S is added to the stored
                    // overtime.
                    if (v.MAZAD_FLAG)
                    {
                        v.TEZAFE1 = (int)csFunctions.TimePlus(v.TEZAFE1, v.TEzafe_S);
                    }
                    v.TEZAFE_J = (int)hwo.Ez_Janbaz;
                    v.THOLIDAY_W = hwo.HOLIDAY_W.HasValue ? (int)hwo.HOLIDAY_W.Value : 0;
                    v.NOF_DINER = hwo.DINER.HasValue ? hwo.DINER.Value : 0;
                    v.NOF_LUNCH = hwo.LUNCH.HasValue ? hwo.LUNCH.Value : 0;
                    v.NOF_BreakFast = hwo.BreakFast.HasValue ? hwo.BreakFast.Value : 0;
                    v.NOF_SERVIC = hwo.SERVICE.HasValue ? hwo.SERVICE.Value : 0;
                    v.R2T_ABS = hwo.K_R2T_ABS.HasValue ? (int)hwo.K_R2T_ABS.Value : 0;
                    v.R2T_B_H = (int)(hwo.K_R2T_B_H.HasValue ? hwo.K_R2T_B_H.Value : 0);
                    v.R2T_B_H2 = (int)hwo.K_R2T_B_H2;
                    v.R2T_BIM = (int)(hwo.K_R2T_BIM.HasValue ? hwo.K_R2T_BIM.Value : 0);
                    v.R2T_ESTH = (int)(hwo.K_R2T_ESTH.HasValue ? hwo.K_R2T_ESTH.Value : 0);
                    v.COUNTER1 = (int)(hwo.COUNTER1.HasValue ? hwo.COUNTER1.Value : 0);
                    v.COUNTER2 = (int)(hwo.COUNTER2.HasValue ? hwo.COUNTER2.Value : 0);
                    v.COUNTER3 = (int)(hwo.COUNTER3.HasValue ? hwo.COUNTER3.Value : 0);
                    v.COUNTER4 = (int)(hwo.COUNTER4.HasValue ? hwo.COUNTER4.Value : 0);
                    v.COUNTER5 = (int)(hwo.COUNTER5.HasValue ? hwo.COUNTER5.Value : 0);
                    v.TIMER1 = (int)(hwo.TIMER1.HasValue ? hwo.TIMER1.Value : 0);
                    v.TIMER2 = (int)(hwo.TIMER2.HasValue ? hwo.TIMER2.Value : 0);
                    v.TIMER3 = (int)(hwo.TIMER3.HasValue ? hwo.TIMER3.Value : 0);
                    v.TIMER4 = (int)(hwo.TIMER4.HasValue ? hwo.TIMER4.Value : 0);
                    v.TIMER5 = (int)(hwo.TIMER5.HasValue ? hwo.TIMER5.Value : 0);
                    v.TMO_S_SHA = (int)(hwo.S_ESTH.HasValue ? hwo.S_ESTH.Value : 0);

                    // Leave kind codes 60 to 69 each send mo_Dur1 into one of ten leave fields.
                    // Any other code leaves every field at zero.
                    switch (hwo.mo_Kind1)
                    {
                        case 60:
                        {
                            v.MO_R_ESTE = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 61:
                        {
                            v.MO_R_ZA = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 62:
                        {
                            v.MO_R_TAHS = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 63:
                        {
                            v.MO_R_VARZ = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 64:
                        {
                            v.MO_R_EZD = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 65:
                        {
                            v.MO_R_FOUT = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 66:
                        {
                            v.MO_R_JAN = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 67:
                        {
                            v.MO_R_TASH = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 68:
                        {
                            v.MO_R_RASMI = (int)hwo.mo_Dur1;
                            break;
                        }
                        case 69:
                        {
                            v.TAVAFOGHI = (int)hwo.mo_Dur1;
                            break;
                        }

                    }
                    // mo_Dur2 is routed the same way. If both kinds are equal, this duration
                    // replaces the one written from mo_Dur1.
                    switch (hwo.mo_Kind2)
                    {
                        case 60:
                        {
                            v.MO_R_ESTE = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 61:
                        {
                            v.MO_R_ZA = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 62:
                        {
                            v.MO_R_TAHS = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 63:
                        {
                            v.MO_R_VARZ = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 64:
                        {
                            v.MO_R_EZD = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 65:
                        {
                            v.MO_R_FOUT = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 66:
                        {
                            v.MO_R_JAN = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 67:
                        {
                            v.MO_R_TASH = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 68:
                        {
                            v.MO_R_RASMI = (int)hwo.mo_Dur2;
                            break;
                        }
                        case 69:
                        {
                            v.TAVAFOGHI = (int)hwo.mo_Dur2;
                            break;
                        }

                    }
                }
                else
                {
                    // With no stored record, every counter is zeroed and the whole period counts
                    // as absence. ABS_R is DayCount, and R2T_ABS is that count scaled by 720, for
                    // example Mult_Time(30, 720) for 30 days.
                    v.MO_R_ESTE = 0;
                    v.MO_R_ZA = 0;
                    v.MO_R_TAHS = 0;
                    v.MO_R_VARZ = 0;
                    v.MO_R_EZD = 0;
                    v.MO_R_FOUT = 0;
                    v.MO_R_JAN = 0;
                    v.MO_R_TASH = 0;
                    v.MO_R_RASMI = 0;
                    v.TAVAFOGHI = 0;

                    v.SH_PRSNT = 0;
                    v.N_NOWBAT = 0;
                    v.TADI = 0;
                    v.SH_PRSNT = 0;
                    v.KASR_SHIFT = 0;
                    v.TEz_Pay = 0;
                    v.TEZAFE1 = 0;
                    v.ABS_R = v.DayCount;
                    v.R2T_ABS = csFunctions.Mult_Time(v.ABS_R, 720);
                }
                // The HANDWORK path uses the same summary and save steps as the detailed path.
                summaryPrint();
                if (v.RepID == 2)
                {
                    SAVE_PAY();
                }
            }

            // Daily data is saved only when p.Haveweb is set and the report is 1, 2 or 26.
            if (p.Haveweb)
            {
                if (v.RepID == 1 || v.RepID == 26 || v.RepID == 2)
                {
                    SaveDaily();
                }
            }

            // For reports 1, 2 and 26, the list is created once and grows across employees. For
            // any other report it is replaced on every call, so it holds only this call's summary.
            if (v.RepID == 2 || v.RepID == 1 || v.RepID == 26)
            {
                if (__SummaryforPrint == null)
                {
                    __SummaryforPrint = new List<GlobalVars>();
                }
            }
            else if (v.RepID != 2 && v.RepID != 1 && v.RepID != 26)
            {
                __SummaryforPrint = new List<GlobalVars>();
            }

            __SummaryforPrint.Add(_SummaryforPrint);
        }
        /// <summary>
        /// Adds an absence row when Nof_Abs is greater than valPERMIT_DAYS. With a limit of 3, a
        /// count of 4 adds a row and 3 does not. S_Date and E_Date are indexes into
        /// _DayList.DateArray, not dates.
        /// </summary>
        private void PRINT_Page(int Nof_Abs, int S_Date, int E_Date)
        {
            // When MONTH_BAR is 0, runs whose dates do not overlap the Date3 to Date2 range
            // (OVERLAP returns 0 or less) are dropped.
            if (v.MONTH_BAR == 0 && GeneralClass.OVERLAP((int)_DayList.DateArray[S_Date], (int)_DayList.DateArray[E_Date], (int)v.Date3, (int)v.Date2) <= 0)
            {
                return;
            }

            if (Nof_Abs > valPERMIT_DAYS)
            {

                var obj = new AbsentPersonnel();
                obj.Emp_No = v.C_EMP_NO;
                obj.FullName = v.C_FullName;
                obj.Pers_No = v.C_Pers_NO;
                obj.Family = v.Family;
                obj.Name = v.Name;
                obj.Sec_No = v.C_SEC_NO;
                obj.Title = v.C_Sec_Name;
                obj.S_Date = _DayList.DateArray[S_Date];
                obj.E_Date = _DayList.DateArray[E_Date];
                obj.NOF_ABS = Nof_Abs;

                if (List_AbsentPersonnel == null)
                {
                    List_AbsentPersonnel = new List<AbsentPersonnel>();
                }

                List_AbsentPersonnel.Add(obj);
            }
        }
        /// <summary>
        /// Looks at the TabTrafic row dated v.Date2. The day's punches are loaded into v.IO_TIME,
        /// and AddRecord runs only when one chosen condition and one chosen shift both match.
        /// Without a row for that date, nothing changes.
        /// </summary>
        private void CheckRecord()
        {
            TabTrafic ModelRecord = new TabTrafic();
            ModelRecord = _TabTrafic.Where(c => c.Date1_ == v.Date2).FirstOrDefault();

            if (ModelRecord == null)
            {
                return;
            }

            // CARD1 to CARD24 are read by reflection into IO_TIME[1..24]. Each property must exist
            // and hold integer text, or GetProperty or int.Parse throws. Zero or negative values
            // are stored as 0 and are not counted.
            v.NOF_CARD = 0;
            for (int i = 1; i <= 24; i++)
            {
                var revalue = (int.Parse(ModelRecord.GetType().GetProperty("CARD" + i.ToString()).GetValue(ModelRecord, null).ToString()));
                if (revalue > 0)
                {
                    v.NOF_CARD += 1; // nofcard baraye tedad tartib kart hast
                    v.IO_TIME[i] = revalue;
                }
                else
                {
                    v.IO_TIME[i] = 0;
                }
            }

            // The conditions are tried in order, and the first enabled one that matches sets Flag.
            // Flag 0 needs an odd punch count, flag 1 an even nonzero count, and flag 2 a
            // GhaybatRegisted of 1 to 3. Flags 3 and 4 need the day's A_Mor_Mam value to lie
            // between _EST and _TAV or between _Ma1 and _Ma4.
            bool Flag = false;
            int DayIndex = v.DateBaze;

            if (SelectedIoKind[0] && v.NOF_CARD % 2 == 1 && v.NOF_CARD > 0)
            {
                Flag = true;
            }
            else if (SelectedIoKind[1] && v.NOF_CARD % 2 == 0 && v.NOF_CARD > 0)
            {
                Flag = true;
            }
            else if (SelectedIoKind[2] && (GhaybatRegisted >= 1 && GhaybatRegisted <= 3))
            {
                Flag = true;
            }
            else if (SelectedIoKind[3] && csFunctions._Between(v.A_Mor_Mam[DayIndex], _EST, _TAV))
            {
                Flag = true;
            }
            else if (SelectedIoKind[4] && csFunctions._Between(v.A_Mor_Mam[DayIndex], _Ma1, _Ma4))
            {
                Flag = true;
            }



            // Flag is reused for the second test: the day's shift must equal one of the 200
            // entries in SelectedShifts. Both tests must pass before a row is added.
            if (Flag)
            {
                Flag = false;
                for (int i = 0; i <= 200 - 1; i++)
                {
                    if (_C_MonthShiftandGroup.ShiftsArray[DayIndex] == SelectedShifts[i] && !Flag)
                    {
                        Flag = true;
                    }
                }
            }

            if (Flag)
            {
                AddRecord();
            }
        }
        /// <summary>
        /// Adds a net-presence row from _SummaryforPrint, with each time rounded by RoundTime60.
        /// When CalcFood is 0, food time is subtracted from presence, overtime and total work. Any
        /// other value keeps the times unreduced.
        /// </summary>
        private void AddHozoreKhales(int CalcFood)
        {
            var obj = new HozorKhales();
            obj.Emp_No = v.C_EMP_NO;
            obj.Sec_No = v.C_SEC_NO;
            obj.Title = v.C_Sec_Name;
            obj.FullName = v.C_FullName;
            obj.Pers_No = v.C_Pers_NO;
            obj.Family = v.Family;
            obj.Name = v.Name;
            if (CalcFood == 0)
            {
                obj.TTimeHozor = csFunctions.RoundTime60(csFunctions.TimeSub(_SummaryforPrint.TTimeHozor, _SummaryforPrint.TTimeFoodH));
                // The M variants add TSUM_MA_SAAT to presence, while TTotal_W subtracts it from
                // total work. TTotal_WM keeps that amount.
                obj.TTimeHozorM = csFunctions.RoundTime60(csFunctions.TimeSub(csFunctions.TimePlus(_SummaryforPrint.TTimeHozor, _SummaryforPrint.TSUM_MA_SAAT), _SummaryforPrint.TTimeFoodH));
                obj.TEZ1EZ2 = csFunctions.RoundTime60(csFunctions.TimeSub(_SummaryforPrint.TEZAFE1, _SummaryforPrint.TTimeFoodE1));
                obj.TEZAFE2 = csFunctions.RoundTime60(_SummaryforPrint.TEZAFE2);
                obj.TTotal_W = csFunctions.RoundTime60(csFunctions.TimeSub(csFunctions.TimeSub(_SummaryforPrint.TTOTAL_W, _SummaryforPrint.TSUM_MA_SAAT), _SummaryforPrint.TTimeFoodW));
                obj.TTotal_WM = csFunctions.RoundTime60(csFunctions.TimeSub(_SummaryforPrint.TTOTAL_W, _SummaryforPrint.TTimeFoodW));
            }
            else
            {
                obj.TTimeHozor = csFunctions.RoundTime60(_SummaryforPrint.TTimeHozor);
                obj.TTimeHozorM = csFunctions.RoundTime60(csFunctions.TimePlus(_SummaryforPrint.TTimeHozor, _SummaryforPrint.TSUM_MA_SAAT));
                obj.TEZ1EZ2 = csFunctions.RoundTime60(_SummaryforPrint.TEZAFE1);
                obj.TEZAFE2 = csFunctions.RoundTime60(_SummaryforPrint.TEZAFE2);
                obj.TTotal_W = csFunctions.RoundTime60(csFunctions.TimeSub(_SummaryforPrint.TTOTAL_W, _SummaryforPrint.TSUM_MA_SAAT));
                obj.TTotal_WM = csFunctions.RoundTime60(_SummaryforPrint.TTOTAL_W);
            }
            if (List_HozorKhales == null)
            {
                List_HozorKhales = new List<HozorKhales>();
            }
            List_HozorKhales.Add(obj);
        }
        /// <summary>
        /// Builds a single-day punch row from IO_TIME, IO_Stat and the day's shift. It depends on
        /// CheckRecord having filled IO_TIME for the same day index DateBaze.
        /// </summary>
        private void AddRecord()
        {
            var obj = new TradodDarYekRozKhas();
            var DayIndex = v.DateBaze;
            obj.Emp_No = v.C_EMP_NO;
            obj.FullName = v.C_FullName;
            obj.Pers_No = v.C_Pers_NO;
            obj.Family = v.Family;
            obj.Name = v.Name;
            obj.Sec_No = v.C_SEC_NO;
            obj.C_SEC_Name = v.C_Sec_Name;
            obj.Emp_type = emp.EMP_TYPE;
            obj.Shift_No = _C_MonthShiftandGroup.ShiftsArray[DayIndex];
            for (int i = 1; i <= 24; i++)
            {
                // An empty slot still gets CARD 0 and the status title chosen by its IO_Stat code.
                if (v.IO_TIME[i] == 0)
                {
                    obj.GetType().GetProperty("CARD" + i.ToString()).SetValue(obj, v.IO_TIME[i] % 2400, null);
                    obj.GetType().GetProperty("STATUS" + i.ToString()).SetValue(obj, v.CardsOneTitle[v.IO_Stat[i]], null);
                }
                else
                {
                    // The first slot on a day flagged in Is_Ramezan gets a fixed status string
                    // instead of its title.
                    if (_DayList.Is_Ramezan[i] && i==1)
                    {
                        obj.GetType().GetProperty("STATUS" + i.ToString()).SetValue(obj, "ر", null);
                    }
                    else
                    {
                        obj.GetType().GetProperty("STATUS" + i.ToString()).SetValue(obj, v.CardsOneTitle[v.IO_Stat[i]], null);
                    }

                    // Times are reduced modulo 2400, except exact multiples of 2400, which are
                    // kept unchanged. A value of 2530 is stored as 130, while 2400 stays 2400
                    // rather than becoming 0.
                    if (v.IO_TIME[i] % 2400 == 0)
                    {
                        obj.GetType().GetProperty("CARD" + i.ToString()).SetValue(obj, v.IO_TIME[i], null);
                    }
                    else
                    {
                        obj.GetType().GetProperty("CARD" + i.ToString()).SetValue(obj, v.IO_TIME[i] % 2400, null);
                    }
                }
            }
            // GhaybatRegisted codes 1 to 3 give fixed absence labels. Any other value takes the
            // subtitle chosen by the day's A_Mor_Mam code.
            switch (GhaybatRegisted)
            {
                case 1:
                    obj.Mor_Mam = "غيبت ناشي از مرخصي";
                    break;
                case 2:
                    obj.Mor_Mam = "غيبت ناشي از كسر كار";
                    break;
                case 3:
                    obj.Mor_Mam = "غیبت";
                    break;
                default:
                    obj.Mor_Mam = v.CardssubTitle[v.A_Mor_Mam[DayIndex]];
                    break;

            }
            if (List_TradodDarYekRozKhas == null)
            {
                List_TradodDarYekRozKhas = new List<TradodDarYekRozKhas>();
            }
            List_TradodDarYekRozKhas.Add(obj);
        }
    }

}
