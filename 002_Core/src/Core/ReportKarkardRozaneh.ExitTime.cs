/*
 * Builds and records part of one employee's daily attendance result, working on the shared v
 * fields, the punch list ADODSAllTradod and its cursor _indexDataFile with the isEOF flag.
 * One_OF_NXT_DAY reads a punch from the following day, stores it with a 2400 offset, passes it to
 * EXIT_CARD and then, for an exit before shift end, to TST_EXIT_TIM. TST_EXIT_TIM charges the time
 * from that exit to shift end to counters chosen by the punch status, minus meal and fixed-window
 * overlaps. AddIndex moves the cursor forward, and ExitLastMonth rewrites a boundary punch row in
 * the data file. INIT_Day_VARS_firstSelect resets daily counters, SAVE_PAY writes the totals
 * through a stored procedure, and KarkardDays files a day ID into one of two month arrays.
 */
using System;

using System.Collections.Generic;
using System.Configuration;

using System.Windows.Forms;
using System.Linq;

using Vars;
using Common;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        #region "Method"

        /// <summary>
        /// Builds one AbsentPersonnel entry from the current employee's fields and appends it to
        /// List_AbsentPersonnelTemp. Each count field is set to 1 only when its condition holds and
        /// otherwise keeps whatever value the type gives it, so a caller can sum the list to get
        /// per-shift totals.
        /// </summary>
        private void AddRecordPersonelInSpecShift()
        {
            AbsentPersonnel abs = new AbsentPersonnel
            {
                Emp_No = v.C_EMP_NO,
                FullName = v.C_FullName,
                Pers_No = v.C_Pers_NO,
                Family = v.Family,
                Name = v.Name,
                Sec_No = v.C_SEC_NO,
                Title = v.C_Sec_Name
            };

            // CountShift marks only employees whose shift for this day is the shift selected for
            // the report.
            if (this.Shift_NoSelected == v.C_SH_NO)
            {
                abs.CountShift = 1;
            }

            // CountShiftT marks shift numbers that fall in the TAT_RASMI..TAT_RASMI2 range as
            // tested by _Between, whatever shift was selected.
            if (v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2))
            {
                abs.CountShiftT = 1;
            }

            if (this.Shift_NoSelected == v.C_SH_NO)
            {
                // CountShiftM needs a nonzero first punch (the arrays are filled from index 1), an
                // even punch count so every entry has a matching exit, and a zero A_Mor_Mam entry
                // for this day.
                if ((v.IO_TIME[1] != 0) && (v.NOF_CARD % 2 == 0) && (v.A_Mor_Mam[v.DAY_SER_NO] == 0))
                {
                    abs.CountShiftM = 1;
                }
            }

            // The list is created on first use, so callers can leave it null before the first
            // employee is added.
            if (List_AbsentPersonnelTemp == null)
            {
                List_AbsentPersonnelTemp = new List<AbsentPersonnel>();
            }

            List_AbsentPersonnelTemp.Add(abs);
        }

        private void One_OF_NXT_DAY()
        {
            // The latest allowed next-day punch comes from p when the shift is C_Is_Uniq,
            // otherwise from the group settings in _grp; zero turns this limit off.
            int atMostTime;

            // Shift completion in the next day
            if (v.C_Is_Uniq)
            {
                // ACTION_COMP_SHIFT
                atMostTime = p.atMostTime;
            }
            else
            {
                // ACTION_COMP_N_DAY
                atMostTime = _grp.atMostTime;
            }

            // For a shift that ends before midnight and is outside the TAT_RASMI range, a next-day
            // punch later than atMostTime is ignored. Adding 2400 to both sides cancels out, so
            // the test is really TIME_ > atMostTime: with atMostTime 300, a punch at 0415 gives
            // 2815 > 2700 and the method returns without using it.
            if (atMostTime != 0 && ADODSAllTradod[_indexDataFile].TIME_ + 2400 > 2400 + atMostTime && v.C_E_Time < 2400 && !v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2))
            {
                return;
            }

            // For a shift that runs past midnight, where neither today's nor tomorrow's shift is
            // in the TAT_RASMI range, the next-day punch is instead bounded by the next shift's
            // start.
            if (v.C_E_Time > 2400 && (!v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2) && !_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO + 1]._Between(TAT_RASMI, TAT_RASMI2)))
            {
                int EndShift;

                // A zero start time for the next day is read as an empty slot, so the start of the
                // day after it is used; the array must therefore have entries at DAY_SER_NO + 2.
                if (v.C_S_TIMEarray[v.DAY_SER_NO + 1] == 0)
                {
                    EndShift = v.C_S_TIMEarray[v.DAY_SER_NO + 2];
                }
                else
                {
                    EndShift = v.C_S_TIMEarray[v.DAY_SER_NO + 1];
                }

                // The punch is dropped when, shifted by 2400, it comes later than C_E_Time plus
                // getNextSTime(EndShift) added through TimePlus.
                if (ADODSAllTradod[_indexDataFile].TIME_ + 2400 > csFunctions.TimePlus(v.C_E_Time, getNextSTime(EndShift)))
                {
                    return;
                }
            }

            // When the cursor has already hit the end, it is stepped back with minusIndexDataFile
            // before the current row is read.
            if (isEOF == true)
            {
                minusIndexDataFile();
            }

            // Get Time Assignment
            if (ADODSAllTradod[_indexDataFile].EMP_NO == v.C_EMP_NO && isEOF == false)
            {
                // NOF_CARD is raised before writing, so the punch arrays are filled from index 1
                // and NOF_CARD always indexes the last stored punch.
                v.NOF_CARD++;

                v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                // The 2400 offset places a next-day punch after every same-day time, so 0130 is
                // stored as 2530 and compares correctly with shift ends such as C_E_Time above
                // 2400.
                v.IO_TIME[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                // A null Passenger on the following row is stored as 0.
                v.Clock_No[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Clock_No;          
                v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger == null ? 0 : ADODSAllTradod[_indexDataFile].Passenger.Value;
                v.IO_Stat[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].STATUS;

                // CARD_PART receives the raw time without the offset, so the display shows the
                // clock time as punched.
                v.CARD_PART = v.CARD_PART + "  " + csFunctions.TimeForm((long)ADODSAllTradod[_indexDataFile].TIME_);

                // EXIT_CARD is called before LAST_TIME, LAST_STAT and LAST_DATE are updated below,
                // so it still sees the previous punch in those fields.
                EXIT_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);

                v.LAST_TIME = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS;
                v.LAST_DATE = v.C_Date;

                // TST_EXIT_TIM runs only when the exit is earlier than the shift end; a punch at
                // or after C_E_Time leaves the early-exit counters alone.
                if (v.LAST_TIME < v.C_E_Time)
                {
                    TST_EXIT_TIM();
                }

                // Get Time Assignment Next
                if (!isEOF)
                {
                    // The cursor moves on only while rows remain, so the next call reads the
                    // following punch.
                    AddIndex();
                }
            }
        }

        /// <summary>
        /// Moves the shared cursor one row forward and recomputes isEOF on each call; on reaching
        /// the end it calls minusIndexDataFile, so callers can keep reading
        /// ADODSAllTradod[_indexDataFile] after EOF is set.
        /// </summary>
        private void AddIndex()
        {
            _indexDataFile++;

            if (_indexDataFile >= ADODSAllTradod.Count)
            {
                isEOF = true;
            }
            else
            {
                isEOF = false;
            }

            if (isEOF)
            {
                minusIndexDataFile();
            }
        }

        /// <summary>
        /// Charges the span from the last exit (LAST_TIME) to the shift end (C_E_Time) by punch
        /// status. Statuses 0, 100 and 5 go to ABS_S or C_HURRY_TIM; 9 to 12, 17, 8, 20, 25 and 26
        /// go to their own counters; any other status adds nothing. TimeSub and TimePlus do the
        /// clock arithmetic.
        /// </summary>
        private void TST_EXIT_TIM()
        {
            int ti = 0;
            int ASTJ_TIMTemp = 0;
            int Ti_AfterMix = 0;
            int TempTislim = 0; //حد فاصل تایم های ثابت و اضافه کاری تشویقی
            int PermitTimeD = 0;

            // Statuses 0, 100 and 5 are ordinary exits and count toward the early-leave figures,
            // but only outside the TAT_RASMI range and when this day's A_Mor_Mam entry is zero.
            if (v.LAST_STAT == 0 || v.LAST_STAT == 100 || v.LAST_STAT == 5)
            {
                if (!v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2) && v.A_Mor_Mam[v.DAY_SER_NO] == 0)
                {
                    // An exit at or before the shift start means the whole shift length C_Sh_time
                    // is recorded in ABS_S.
                    if (v.LAST_TIME <= v.C_S_Time)
                    {
                        v.ABS_S = v.C_Sh_time;
                    }
                    else
                    {
                        ti = csFunctions.TimeSub(v.C_E_Time, v.LAST_TIME);

                        // Early leave is counted only when the remainder exceeds C_H_TIME; at or
                        // below it C_HURRY_TIM is left unchanged.
                        if (ti > v.C_H_TIME)
                        {
                            // When the exit falls before the end of the C_Time1 window, the part
                            // of that window still ahead is taken out of the early-leave time.
                            if (v.LAST_TIME < v.C_Time1_E)
                            {
                                ASTJ_TIMTemp = 0;
                                // An exit before the window start removes the whole window, and a
                                // later exit removes only the part from the exit to the window
                                // end. Both apply only when the window starts before C_S_Time plus
                                // C_Sh_time.
                                if ((v.LAST_TIME <= v.C_Time1_S) && (csFunctions.TimePlus(v.C_Sh_time, v.C_S_Time) > v.C_Time1_S))
                                {
                                    ASTJ_TIMTemp = csFunctions.TimeSub(v.C_Time1_E, v.C_Time1_S);
                                }
                                else if (csFunctions.TimePlus(v.C_Sh_time, v.C_S_Time) > v.C_Time1_S)
                                {
                                    ASTJ_TIMTemp = csFunctions.TimeSub(v.C_Time1_E, v.LAST_TIME);
                                }

                                // The window is deducted only when ti is larger than it, so this
                                // step never makes ti negative.
                                if (ti > ASTJ_TIMTemp)
                                {
                                    ti = csFunctions.TimeSub(ti, ASTJ_TIMTemp);
                                }
                            }

                            //تخصيص اضافه کاري تشويقي
                            if (emp.DAY_MAX_HU > 0)
                            {
                                // An early leave shorter than DAY_MAX_HU is moved to
                                // PERMIT_DELAYInEmployee and ti becomes 0; a longer one stays
                                // whole in ti. With DAY_MAX_HU 30, ti 20 gives
                                // PERMIT_DELAYInEmployee 20 and C_HURRY_TIM 0, while ti 45 gives
                                // C_HURRY_TIM 45. When ti equals DAY_MAX_HU, neither branch keeps
                                // it and C_HURRY_TIM becomes 0.
                                if (ti < emp.DAY_MAX_HU)
                                {
                                    v.PERMIT_DELAYInEmployee = ti;
                                }

                                ti = ti > emp.DAY_MAX_HU ? ti : 0;
                            }

                            v.C_HURRY_TIM = ti;
                        }
                    }
                }
            }
            else
            {
                // For every other status the full remainder up to shift end is the charged time.
                ti = csFunctions.TimeSub(v.C_E_Time, v.LAST_TIME);

                // For statuses 9 to 12 on a shift outside the TAT_RASMI range, Two_SEC receives
                // the exit-to-end interval. An exit before the shift start also adds the gap up to
                // C_S_Time to PREV_EZ.
                if (v.LAST_STAT._Between(9, 12) && (!v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2)))
                {
                    Two_SEC(v.LAST_TIME, v.C_E_Time);

                    if (v.LAST_TIME < v.C_S_Time)
                    {
                        ASTJ_TIMTemp = csFunctions.TimeSub(v.C_S_Time, v.LAST_TIME);

                        if (v.LAST_STAT == 2)
                        {
                            v.PREV_EZ2 = csFunctions.TimePlus(v.PREV_EZ2, ASTJ_TIMTemp);
                        }
                        else
                        {
                            v.PREV_EZ = csFunctions.TimePlus(v.PREV_EZ, ASTJ_TIMTemp);
                        }
                    }
                }

                // Each status adds ti to its own counter. The cases after 12 then remove meal
                // periods and the fixed window that fall inside the same span.
                switch (v.LAST_STAT)
                {
                    case 9:
                        v.MA_SAAT = csFunctions.TimePlus(v.MA_SAAT, ti);
                        break;

                    case 10:
                        v.MA_SAAT2 = csFunctions.TimePlus(v.MA_SAAT2, ti);
                        break;

                    case 11:
                        v.MA_SAAT3 = csFunctions.TimePlus(v.MA_SAAT3, ti);
                        break;

                    case 12:
                        v.MA_SAAT4 = csFunctions.TimePlus(v.MA_SAAT4, ti);
                        break;

                    case 17:
                        v.MO_S_SHA = csFunctions.TimePlus(v.MO_S_SHA, ti);
                        Ti_AfterMix = 0;
                        // Lunch is left out of the deduction on Is_Ramezan days.
                        if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                        {
                            // When the shift ends past midnight, the lunch window is shifted by
                            // 2400 to match the offset punch times. Each overlap is capped by
                            // DurationL, so at most that much lunch is removed.
                            if (v.C_E_Time > 2400)
                            {
                                Ti_AfterMix = Math.Min(v.DurationL, GeneralClass.OVERLAP(v.LunchS + 2400, v.LunchE + 2400, v.LAST_TIME, v.C_E_Time));
                            }
                            else
                            {
                                Ti_AfterMix = Math.Min(v.DurationL, GeneralClass.OVERLAP(v.LunchS, v.LunchE, v.LAST_TIME, v.C_E_Time));
                            }
                        }

                        // The dinner window is compared as stored, without the 2400 shift used for
                        // lunch and breakfast, and is capped by DurationD.
                        Ti_AfterMix = csFunctions.TimePlus(Ti_AfterMix, Math.Min(v.DurationD, GeneralClass.OVERLAP(v.DinnerS, v.DinnerE, v.LAST_TIME, v.C_E_Time)));
                        if (v.C_E_Time > 2400)
                        {
                            Ti_AfterMix = csFunctions.TimePlus(Ti_AfterMix, Math.Min(v.DurationB, GeneralClass.OVERLAP(v.BreakFastS + 2400, v.BreakFastE + 2400, v.LAST_TIME, v.C_E_Time)));
                        }
                        else
                        {
                            Ti_AfterMix = csFunctions.TimePlus(Ti_AfterMix, Math.Min(v.DurationB, GeneralClass.OVERLAP(v.BreakFastS, v.BreakFastE, v.LAST_TIME, v.C_E_Time)));
                        }

                        // The meal deduction is clamped, so MO_S_SHA drops to 0 instead of going
                        // negative.
                        if (v.MO_S_SHA < Ti_AfterMix)
                        {
                            v.MO_S_SHA = 0;
                        }
                        else
                        {
                            v.MO_S_SHA = csFunctions.TimeSub(v.MO_S_SHA, Ti_AfterMix);
                        }

                        // A defined C_Time1 window (start plus end above zero) that begins before
                        // the shift end is deducted from its later of window start or exit up to
                        // the window end. This step has no clamp to zero.
                        if ((v.C_Time1_S + v.C_Time1_E) > 0 && v.LAST_TIME < v.C_Time1_E && v.C_E_Time > v.C_Time1_E)
                        {
                            TempTislim = csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            v.MO_S_SHA = csFunctions.TimeSub(v.MO_S_SHA, TempTislim);
                        }
                        break;

                    // Status 8 goes to SPECIAL_EXIT. Meal deductions here use the p meal
                    // allowances (LUNCH_TIME, DINER_TIME, BreakFast_Time) as caps, not the v
                    // Duration fields used for status 17.
                    case 8:
                        v.SPECIAL_EXIT = csFunctions.TimePlus(v.SPECIAL_EXIT, ti);

                        // The lunch deduction applies only when no C_Time1 window is defined, and
                        // the window deduction further down needs one. For this status the two
                        // therefore never both apply.
                        if (v.LAST_TIME <= v.LunchE && v.C_E_Time > v.LunchS && (v.C_Time1_S + v.C_Time1_E) == 0)
                        {
                            // The overlap runs from the later of exit and lunch start to lunch
                            // end. With lunch 1200–1300 and an exit at 1230, PermitTimeD is the
                            // 1230–1300 span, which is then capped by LUNCH_TIME.
                            PermitTimeD = csFunctions.TimeSub(v.LunchE, Math.Max(v.LAST_TIME, v.LunchS));
                            Ti_AfterMix = Math.Min(p.LUNCH_TIME.Value, PermitTimeD);
                            if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                            {
                                if (v.SPECIAL_EXIT < Ti_AfterMix)
                                {
                                    v.SPECIAL_EXIT = 0;
                                }
                                else
                                {
                                    v.SPECIAL_EXIT = csFunctions.TimeSub(v.SPECIAL_EXIT, Ti_AfterMix);
                                }
                            }
                        }
                        // Dinner and breakfast are deducted on every day, including Is_Ramezan
                        // days, and each result is clamped at 0.
                        if (v.LAST_TIME <= v.DinnerE && v.C_E_Time > v.DinnerS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.DinnerE, Math.Max(v.LAST_TIME, v.DinnerS));
                            Ti_AfterMix = Math.Min(p.DINER_TIME.Value, PermitTimeD);
                            if (v.SPECIAL_EXIT < Ti_AfterMix)
                            {
                                v.SPECIAL_EXIT = 0;
                            }
                            else
                            {
                                v.SPECIAL_EXIT = csFunctions.TimeSub(v.SPECIAL_EXIT, Ti_AfterMix);
                            }
                        }
                        if (v.LAST_TIME <= v.BreakFastE && v.C_E_Time > v.BreakFastS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.BreakFastE, Math.Max(v.LAST_TIME, v.BreakFastS));
                            Ti_AfterMix = Math.Min(p.BreakFast_Time, PermitTimeD);
                            if (v.SPECIAL_EXIT < Ti_AfterMix)
                            {
                                v.SPECIAL_EXIT = 0;
                            }
                            else
                            {
                                v.SPECIAL_EXIT = csFunctions.TimeSub(v.SPECIAL_EXIT, Ti_AfterMix);
                            }
                        }

                        if ((v.C_Time1_S + v.C_Time1_E) > 0 && v.LAST_TIME < v.C_Time1_E && v.C_E_Time > v.C_Time1_E)
                        {
                            TempTislim = csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            v.SPECIAL_EXIT = csFunctions.TimeSub(v.SPECIAL_EXIT, TempTislim);
                        }
                        break;

                    // Status 20 uses the same deduction pattern as status 8, applied to MO_S_JAN.
                    case 20:
                        v.MO_S_JAN = csFunctions.TimePlus(v.MO_S_JAN, ti);
                        if (v.LAST_TIME <= v.LunchE && v.C_E_Time > v.LunchS && (v.C_Time1_S + v.C_Time1_E) == 0)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.LunchE, Math.Max(v.LAST_TIME, v.LunchS));
                            Ti_AfterMix = Math.Min(p.LUNCH_TIME.Value, PermitTimeD);
                            if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                            {
                                if (v.MO_S_JAN < Ti_AfterMix)
                                {
                                    v.MO_S_JAN = 0;
                                }
                                else
                                {
                                    v.MO_S_JAN = csFunctions.TimeSub(v.MO_S_JAN, Ti_AfterMix);
                                }
                            }
                        }
                        if (v.LAST_TIME <= v.DinnerE && v.C_E_Time > v.DinnerS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.DinnerE, Math.Max(v.LAST_TIME, v.DinnerS));
                            Ti_AfterMix = Math.Min(p.DINER_TIME.Value, PermitTimeD);
                            if (v.MO_S_JAN < Ti_AfterMix)
                            {
                                v.MO_S_JAN = 0;
                            }
                            else
                            {
                                v.MO_S_JAN = csFunctions.TimeSub(v.MO_S_JAN, Ti_AfterMix);
                            }
                        }
                        if (v.LAST_TIME <= v.BreakFastE && v.C_E_Time > v.BreakFastS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.BreakFastE, Math.Max(v.LAST_TIME, v.BreakFastS));
                            Ti_AfterMix = Math.Min(p.BreakFast_Time, PermitTimeD);
                            if (v.MO_S_JAN < Ti_AfterMix)
                            {
                                v.MO_S_JAN = 0;
                            }
                            else
                            {
                                v.MO_S_JAN = csFunctions.TimeSub(v.MO_S_JAN, Ti_AfterMix);
                            }
                        }

                        if ((v.C_Time1_S + v.C_Time1_E) > 0 && v.LAST_TIME < v.C_Time1_E && v.C_E_Time > v.C_Time1_E)
                        {
                            TempTislim = csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            v.MO_S_JAN = csFunctions.TimeSub(v.MO_S_JAN, TempTislim);
                        }
                        break;

                    // Status 25 uses the same deduction pattern, applied to MO_S_TAHS.
                    case 25:
                        v.MO_S_TAHS = csFunctions.TimePlus(v.MO_S_TAHS, ti);

                        if (v.LAST_TIME <= v.LunchE && v.C_E_Time > v.LunchS && (v.C_Time1_S + v.C_Time1_E) == 0)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.LunchE, Math.Max(v.LAST_TIME, v.LunchS));
                            Ti_AfterMix = Math.Min(p.LUNCH_TIME.Value, PermitTimeD);
                            if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                            {
                                if (v.MO_S_TAHS < Ti_AfterMix)
                                {
                                    v.MO_S_TAHS = 0;
                                }
                                else
                                {
                                    v.MO_S_TAHS = csFunctions.TimeSub(v.MO_S_TAHS, Ti_AfterMix);
                                }
                            }
                        }
                        if (v.LAST_TIME <= v.DinnerE && v.C_E_Time > v.DinnerS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.DinnerE, Math.Max(v.LAST_TIME, v.DinnerS));
                            Ti_AfterMix = Math.Min(p.DINER_TIME.Value, PermitTimeD);
                            if (v.MO_S_TAHS < Ti_AfterMix)
                            {
                                v.MO_S_TAHS = 0;
                            }
                            else
                            {
                                v.MO_S_TAHS = csFunctions.TimeSub(v.MO_S_TAHS, Ti_AfterMix);
                            }
                        }
                        if (v.LAST_TIME <= v.BreakFastE && v.C_E_Time > v.BreakFastS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.BreakFastE, Math.Max(v.LAST_TIME, v.BreakFastS));
                            Ti_AfterMix = Math.Min(p.BreakFast_Time, PermitTimeD);
                            if (v.MO_S_TAHS < Ti_AfterMix)
                            {
                                v.MO_S_TAHS = 0;
                            }
                            else
                            {
                                v.MO_S_TAHS = csFunctions.TimeSub(v.MO_S_TAHS, Ti_AfterMix);
                            }
                        }

                        if ((v.C_Time1_S + v.C_Time1_E) > 0 && v.LAST_TIME < v.C_Time1_E && v.C_E_Time > v.C_Time1_E)
                        {
                            TempTislim = csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            v.MO_S_TAHS = csFunctions.TimeSub(v.MO_S_TAHS, TempTislim);
                        }
                        break;

                    // Status 26 uses the same deduction pattern, applied to MO_S_B_H.
                    case 26:
                        v.MO_S_B_H = csFunctions.TimePlus(v.MO_S_B_H, ti);

                        if (v.LAST_TIME <= v.LunchE && v.C_E_Time > v.LunchS && (v.C_Time1_S + v.C_Time1_E) == 0)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.LunchE, Math.Max(v.LAST_TIME, v.LunchS));
                            Ti_AfterMix = Math.Min(p.LUNCH_TIME.Value, PermitTimeD);
                            if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                            {
                                if (v.MO_S_B_H < Ti_AfterMix)
                                {
                                    v.MO_S_B_H = 0;
                                }
                                else
                                {
                                    v.MO_S_B_H = csFunctions.TimeSub(v.MO_S_B_H, Ti_AfterMix);
                                }
                            }
                        }

                        if (v.LAST_TIME <= v.DinnerE && v.C_E_Time > v.DinnerS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.DinnerE, Math.Max(v.LAST_TIME, v.DinnerS));
                            Ti_AfterMix = Math.Min(p.DINER_TIME.Value, PermitTimeD);
                            if (v.MO_S_B_H < Ti_AfterMix)
                            {
                                v.MO_S_B_H = 0;
                            }
                            else
                            {
                                v.MO_S_B_H = csFunctions.TimeSub(v.MO_S_B_H, Ti_AfterMix);
                            }
                        }

                        if (v.LAST_TIME <= v.BreakFastE && v.C_E_Time > v.BreakFastS)
                        {
                            PermitTimeD = csFunctions.TimeSub(v.BreakFastE, Math.Max(v.LAST_TIME, v.BreakFastS));
                            Ti_AfterMix = Math.Min(p.BreakFast_Time, PermitTimeD);
                            if (v.MO_S_B_H < Ti_AfterMix)
                            {
                                v.MO_S_B_H = 0;
                            }
                            else
                            {
                                v.MO_S_B_H = csFunctions.TimeSub(v.MO_S_B_H, Ti_AfterMix);
                            }
                        }

                        if ((v.C_Time1_S + v.C_Time1_E) > 0 && v.LAST_TIME < v.C_Time1_E && v.C_E_Time > v.C_Time1_E)
                        {
                            TempTislim = csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            v.MO_S_B_H = csFunctions.TimeSub(v.MO_S_B_H, TempTislim);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Updates the data-file row for the punch that crosses into the next date (Date2 + 1).
        /// Sign "-" resets that row, and any other value marks it as modified with a status of 100
        /// plus the punch status.
        /// </summary>
        private void ExitLastMonth(string Sign)
        {
            // Runs only from the second day on, which keeps the DAY_SER_NO - 2 index used below
            // from going negative.
            if (v.DAY_SER_NO > 1)
            {
                // Nothing is done when the two previous days have the same shift and that shift is
                // in the TAT_RASMI range; IOTIMEEXIT and ExitMonthSet are then left unchanged.
                if (_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO - 1] == _C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO - 2]
                    && _C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO - 1]._Between(TAT_RASMI, TAT_RASMI2))
                {
                    return;
                }

                DataFile df;
                // The % 2400 removes the next-day offset, so a stored 2530 looks up the row at
                // 130. The "-" path finds the row remembered in IOTIMEEXIT, and the other path
                // uses the latest punch.
                if (Sign == "-")
                {
                    df = _stProvider.GetDataFileDataOneRowTime(v.C_EMP_NO, v.Date2 + 1, v.IOTIMEEXIT % 2400);
                }
                else
                {
                    df = _stProvider.GetDataFileDataOneRowTime(v.C_EMP_NO, v.Date2 + 1, v.IO_TIME[v.NOF_CARD] % 2400);
                }

                if (df != null)
                {
                    if (Sign == "-")
                    {
                        df.MODIFY = false;
                        df.STATUS = 0;
                    }
                    else
                    {
                        df.MODIFY = true;
                        // A punch with status 9 is saved as 109; 100 is also one of the statuses
                        // TST_EXIT_TIM treats as an ordinary exit.
                        df.STATUS = (short)(100 + v.IO_Stat[v.NOF_CARD]);
                    }

                    _stProvider.DataFile_Update(df);
                }

                // IOTIMEEXIT is set even when no row was found, so a later "-" call looks up this
                // punch.
                v.IOTIMEEXIT = v.IO_TIME[v.NOF_CARD];
                v.ExitMonthSet = true;
            }
        }

        /// <summary>
        /// Clears the per-day accumulators and flags before the first selection of a day. C_FIX_KAR
        /// is reloaded from emp.FIX_KAR, and the punch arrays and NOF_CARD are left as they are.
        /// </summary>
        private void INIT_Day_VARS_firstSelect()
        {
            v.RJOBRAN = 0;
            v.MO_S_SHA = 0;
            v.MO_S_JAN = 0;
            v.MO_S_TAHS = 0;
            v.MO_S_B_H = 0;
            v.NEXT_DAY_ = false;
            v.C_TimeOvers = 0;
            v.InSkipDay = false;
            v.TEz_Pay = 0;
            v.TSPECIAL_EXIT = 0;
            v.C_D_TIME = 0;

            v.TOT_MO_R = 0;
            v.Nof_T_B_Gh = 0;
            v.Ezafe2G = 0;
            v.Ezafe1G = 0;

            v.LINESTATUS = "";
            v.HOLIDAY_W = 0;
            v.RASMI_W = 0;
            v.N_NOWBAT = 0;
            v.SHABKARI = 0;
            v.MORNING_W = 0;
            v.NIGHT_W = 0;
            v.TimeFood = 0;
            v.TimeFoodB = 0;
            v.TimeFoodL = 0;
            v.TimeFoodD = 0;
            v.TimeHozor = 0;
            v.TOTAL_W = 0;
            v.EZAFE2 = 0;
            v.EZAFEM = 0;
            v.PREV_EZ2 = 0;
            v.AFTER_EZ = 0;
            v.AFTER_EZ2 = 0;
            v.EZAFE1 = 0;
            v.BreakFast_EZ = 0;
            v.LUNCH_EZ = 0;
            v.DINER_EZ = 0;
            v._TAT_MAM_EZ = 0;
            v.PREV_EZ = 0;
            v.Prev_ezExtra = 0;
            v.Prev_ez2Extra = 0;
            v.ABS_S = 0;
            v.ABS2MOR = 0;
            v.EZ_TALAB_5SH = 0;
            v.KASR_5SH = 0;
            v.JOBRAN = 0;
            v.C_DELAY_TIM = 0;
            v.C_HURRY_TIM = 0;
            v.ABS_R = 0;
            v.MA_SAAT = 0;
            v.MA_SAAT2 = 0;
            v.MA_SAAT3 = 0;
            v.MA_SAAT4 = 0;
            v.SPECIAL_EXIT = 0;
            v.C_STAT = 0;
            v.C_TIME = 0;
            v.C_H_TIME = 0;
            v.C_KASR_B_H = 0;

            v.C_FIX_KAR = (int)emp.FIX_KAR;       
            v.FARD_ABS = false;
            v.C_LUNCH = false;
            v.C_DINER = false;
            v.C_BreakFast = false;
            v.Last_Day_Abs = false;
        }

        /// <summary>
        /// Saves the totals only when REGIS_MOR is 1 and CanEditfrm is true. MANDEH is refreshed
        /// through SetMandeh before the insert in both branches, and RECORD_MOR runs first only
        /// when DEC_MOR is on and C_FIX_KAR is not 2.
        /// </summary>
        private void SAVE_PAY()
        {
            if (v.REGIS_MOR == 1)
            {
                if (v.CanEditfrm)
                {
                    if (p.DEC_MOR.Value && v.C_FIX_KAR != 2)
                    {
                        RECORD_MOR();
                        SetMandeh();
                    }
                    else
                    {
                        SetMandeh();
                    }

                    int inc_worktemp;

                    // For C_FIX_KAR 2 the work-day count is Nof_Days alone; otherwise INC_WORK is
                    // added, so 26 days with INC_WORK 4 gives 30.
                    if (v.C_FIX_KAR == 2)
                    {
                        inc_worktemp = v.Nof_Days;
                    }
                    else
                    {
                        inc_worktemp = v.Nof_Days + p.INC_WORK.Value;
                    }

                    // The connection string is read by name from the application configuration,
                    // and the context is disposed when the block ends, after SaveKarkardDay has
                    // run.
                    using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        // Arguments are positional and must stay in the stored procedure's
                        // parameter order. The first two come from GetDateItem items 1 and 2 of
                        // PolMEdtendDate - 1, a negative TADI is sent as 0, and the current time
                        // is passed both as an OLE date and as a short time string.
                        dc.spInsUdpKarkerd(
                            v.C_EMP_NO,
                            csFunctions.GetDateItem(PolMEdtendDate - 1, 1),
                            csFunctions.GetDateItem(PolMEdtendDate - 1, 2),
                            v.C_Pers_NO,
                            v.C_HAFTEGI,
                            v.Nof_Sh1,
                            v.Nof_Sh2,
                            v.Nof_Sh3,
                            v.SH_PRSNT,
                            v.N_NOWBAT,
                            v.ABS_R,
                            v.MAM_1,
                            v.MAM_2,
                            v.MAM_3,
                            v.No_Emp_Days,
                            v.MO_R_BIM,
                            v.MO_R_ESTH,
                            v.MO_R_ESTE,
                            v.MO_R_RASMI,
                            v.MO_R_B_H,
                            v.MO_R_B_H2,
                            v.MO_R_ZA,
                            v.MO_R_TAHS,
                            v.B_H_OFF,
                            v.MO_R_TASH,
                            v.MO_R_VARZ,
                            v.MO_R_EZD,
                            v.MO_R_FOUT,
                            v.MO_R_JAN,
                            v.TMA_SAAT,
                            v.TMA_SAAT2,
                            v.TMA_SAAT3,
                            v.TMA_SAAT4,

                            v.TABS_S,

                            v.TMO_S_SHA,
                            v.TMO_S_JAN,
                            v.TMO_S_TAHS,
                            v.TMO_S_B_H,
                            inc_worktemp,

                            (v.TADI < 0) ? 0 : v.TADI,

                            v.TTOTAL_W,
                            v.TSHABKARI,

                            v.NOF_LUNCH,
                            v.NOF_DINER,
                            v.NOF_BreakFast,
                            v.NOF_SERVIC,
                            v.COUNTER1,
                            v.COUNTER2,
                            v.COUNTER3,
                            v.COUNTER4,
                            v.COUNTER5,
                            v.TIMER1,
                            v.TIMER2,
                            v.TIMER3,
                            v.TIMER4,
                            v.TIMER5,
                            (int)p.INC_WORK.Value,

                            v.TEZAFE1,
                            v.TEz_Pay,
                            v.TEZAFE2,
                            v.TEZ_MAZAD,
                            v.TEzafe_T,

                            v.TEzafe_S,
                            v.ABS2MOR,
                            v.TC_DELAY_TIM,
                            v.TC_HURRY_TIM,
                            v.THOLIDAY_W,

                            v.FULL_NIGHT,
                            v.R2T_ABS,
                            v.R2T_B_H,
                            v.R2T_B_H2,
                            v.R2T_BIM,

                            v.R2T_ESTH,
                            v.MANDEH,
                            v.TNakhales,
                            v.JOBRAN,
                            DateTime.Now.ToOADate(),
                            v.C_Grp_No,

                            v.C_SEC_NO,
                            v.TEZAFE_J,
                            v.PREV_EZ,
                            v.PREV_EZ2,
                            v.AFTER_EZ,
                            v.AFTER_EZ2,
                            DateTime.Now.ToShortTimeString(),

                            "",
                            "");

                        // Per-day rows are saved only when MONTH_BAR is positive, the same
                        // condition KarkardDays checks.
                        if (v.MONTH_BAR > 0)
                        {
                            SaveKarkardDay();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the remaining balance for the employee at Date2, stores it in MANDEH as a double
        /// and copies it to the print summary, so both hold the same value.
        /// </summary>
        private void SetMandeh()
        {
            v.MANDEH = (double)_stProvider.KardexRemTime(v.C_EMP_NO, v.Date2);
            _SummaryforPrint.MANDEH = v.MANDEH;
        }

        /// <summary>
        /// Stores a day's ID in KarkardThirtyOneDays, either by day serial number when START_DAY is
        /// 1 or by calendar day in M1 or M2; it does nothing when MONTH_BAR is 0.
        /// </summary>
        private void KarkardDays(int ID)
        {
            if (v.MONTH_BAR == 0)
            {
                return;
            }

            // A START_DAY of 1 means the period follows one calendar month, so M2 is indexed
            // directly by DAY_SER_NO.
            if (p.START_DAY == 1 && p.START_DAY.HasValue)
            {
                KarkardThirtyOneDays.M2[v.DAY_SER_NO] = ID;
            }
            else
            {
                // Otherwise a day whose month matches the first day's month goes to M1 by its day
                // of month, until SecondMonth is set. The first day in a different month sets
                // SecondMonth, and from then on this method files every day in M2. For a period
                // starting on the 21st, days 21–30 fill M1 and the 1st onward fills M2.
                if (_DayList.CurrentMonth[1] == _DayList.CurrentMonth[v.DAY_SER_NO])
                {
                    if (v.SecondMonth == false)
                    {
                        KarkardThirtyOneDays.M1[_DayList.CurrentDay[v.DAY_SER_NO]] = ID;
                    }
                    else
                    {
                        KarkardThirtyOneDays.M2[_DayList.CurrentDay[v.DAY_SER_NO]] = ID;
                    }
                }
                else
                {
                    v.SecondMonth = true;
                    KarkardThirtyOneDays.M2[_DayList.CurrentDay[v.DAY_SER_NO]] = ID;
                }
            }
        }
        #endregion
    }

    
}
