/*
 * Books the gap that ends at an entry punch into the day's attendance counters held in v.
 * ENTRY_CARD compares the entry time with the previous punch in v.LAST_TIME and v.LAST_STAT, with
 * the shift bounds C_S_Time and C_E_Time, and with the inner interval C_Time1_S to C_Time1_E. When
 * the previous code was 0 or 100, the gap is treated as absence or lateness and charged to ABS_S,
 * C_DELAY_TIM or a code-specific total. Otherwise the gap is split into an in-shift part and an
 * outside part and charged to the total of the previous code, with meal time and the inner
 * interval taken off. At the end the entry becomes the new previous punch, so each call relies on
 * the state left by the call before it.
 */
using System;
using System.Linq;
using Common;
using Vars;

namespace Core
{
    public partial class ReportKarkardRozaneh 
    {    
        /// <summary>
        /// ENTRY_TIM is the entry punch time, on the same scale as the shift bounds and combined
        /// with them only through csFunctions.TimeSub and TimePlus. The method reads p, emp and the
        /// current record ADODSAllTradod[_indexDataFile], writes its results into v and returns
        /// nothing.
        /// </summary>
        private void ENTRY_CARD(int ENTRY_TIM)
        {
            // Status codes that take over a gap from the previous code when the gap starts before
            // shift start and the entry falls after it; see the check after the first switch in
            // the else branch.
            int[] okkk = { 8, 9, 10, 11, 12, 17, 20, 25, 26 };
            int I = 0;
            int S = 0;
            int DDD = 0;
            int exTime = 0;
            int DAD = 0;
            int YAK = 0;
            int DO = 0;
            int saqf = 0;
            int NOFTATMIS = 0;

            // C_TIME is passed through IN_Func only when a script DLL runs in process, and this
            // happens before any counting.
            if (p.RunScript && p.ScriptDLL == 1 && p.InProc)
            {
                v.C_TIME = IN_Func(v.C_TIME);
            }

            // A previous punch coded 0 or 100 means the gap is counted as absence or lateness, not
            // as a leave or mission.
            if (v.LAST_STAT == 0 || v.LAST_STAT == 100)
            {
                // Nothing is booked for shift numbers in the TAT_RASMI..TAT_RASMI2 range or when
                // A_Mor_Mam for this day is positive.
                if (!csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.A_Mor_Mam[v.DAY_SER_NO] <= 0)
                {
                    // A previous punch strictly inside the shift means the employee left during
                    // work, so the time until re-entry, clipped at C_E_Time, is absence.
                    if (v.LAST_TIME < v.C_E_Time && v.LAST_TIME > v.C_S_Time)
                    {
                        // A non-zero sum of C_Time1_S and C_Time1_E marks an inner interval whose
                        // time is not charged.
                        if (v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            I = 0;
                            // When the whole gap lies inside the inner interval, nothing is
                            // charged.
                            if (v.LAST_TIME >= v.C_Time1_S && ENTRY_TIM <= v.C_Time1_E)
                            {
                                I = 0;
                            }
                            else if (ENTRY_TIM <= v.C_Time1_S || v.LAST_TIME >= v.C_Time1_E)
                            {
                                // When the gap lies wholly before or wholly after the inner
                                // interval, all of it up to C_E_Time counts.
                                I = csFunctions.TimeSub(Math.Min(v.C_E_Time, ENTRY_TIM), v.LAST_TIME);
                            }
                            else if (v.LAST_TIME <= v.C_Time1_S || ENTRY_TIM >= v.C_Time1_E)
                            {
                                // When the gap covers part of the inner interval, S is the part
                                // before the interval starts and DDD the part after it ends, up to
                                // C_E_Time. Example: interval 12:00–13:00, out at 11:00, back at
                                // 14:00, shift end 16:00 gives S of one hour and DDD of one hour.
                                S = v.LAST_TIME <= v.C_Time1_S ? csFunctions.TimeSub(v.C_Time1_S, v.LAST_TIME) : 0;
                                DDD = Math.Min(ENTRY_TIM, v.C_E_Time) > v.C_Time1_E ? (ENTRY_TIM >= v.C_Time1_E ? csFunctions.TimeSub(Math.Min(ENTRY_TIM, v.C_E_Time), v.C_Time1_E) : 0) : 0;
                                if (ADODSAllTradod[_indexDataFile].STATUS > 0)
                                {
                                    switch (ADODSAllTradod[_indexDataFile].STATUS)
                                    {
                                        case 9:
                                            v.MA_SAAT = csFunctions.TimePlus(v.MA_SAAT, DDD);
                                            break;
                                        case 10:
                                            v.MA_SAAT2 = csFunctions.TimePlus(v.MA_SAAT2, DDD);
                                            break;
                                        case 11:
                                            v.MA_SAAT3 = csFunctions.TimePlus(v.MA_SAAT3, DDD);
                                            break;
                                        case 12:
                                            v.MA_SAAT4 = csFunctions.TimePlus(v.MA_SAAT4, DDD);
                                            break;
                                        case 17:
                                            v.MO_S_SHA = csFunctions.TimePlus(v.MO_S_SHA, DDD);
                                            break;
                                        case 20:
                                            v.MO_S_JAN = csFunctions.TimePlus(v.MO_S_JAN, DDD);
                                            break;
                                        case 25:
                                            v.MO_S_TAHS = csFunctions.TimePlus(v.MO_S_TAHS, DDD);
                                            break;
                                        case 26:
                                            v.MO_S_B_H = csFunctions.TimePlus(v.MO_S_B_H, DDD);
                                            break;
                                    }
                                    DDD = 0;
                                }
                                I = csFunctions.TimePlus(S, DDD);
                            }
                        }
                        else
                        {
                            // Without an inner interval, the whole gap up to C_E_Time is absence.
                            I = csFunctions.TimeSub(Math.Min(v.C_E_Time, ENTRY_TIM), v.LAST_TIME);
                        }

                        // DAY_MAX_HU is a tolerance taken from the employee record, and it applies
                        // only when an inner interval is set.
                        if (emp.DAY_MAX_HU > 0 && v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            // Leaving no earlier than DAY_MAX_HU before the interval start removes
                            // the before-interval part S from I.
                            if (v.LAST_TIME >= csFunctions.TimeSub(v.C_Time1_S, emp.DAY_MAX_HU))
                            {
                                I = csFunctions.TimeSub(I, S);
                            }
                            if (S > 0)
                            {
                                I = I > emp.DAY_MAX_HU ? I : 0;
                            }
                            I = I >= emp.DAY_MAX_HU ? csFunctions.TimeSub(I, emp.DAY_MAX_HU) : I;
                        }
                        else if (csFunctions._Between(v.C_E_Time, v.LAST_TIME, ENTRY_TIM) && I <= v.C_H_TIME)
                        {
                            // Without an inner interval, a gap that spans the shift end and is no
                            // longer than C_H_TIME is not charged.
                            I = 0;
                        }
                        // DAY_MAX_DE works the same way on the after-interval side. Re-entering
                        // within DAY_MAX_DE of the interval end removes DDD from I. Otherwise the
                        // tolerance is taken off once, provided either side part was present.
                        if (emp.DAY_MAX_DE > 0 && v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            if (ENTRY_TIM <= csFunctions.TimePlus(v.C_Time1_E, emp.DAY_MAX_DE))
                            {
                                I = csFunctions.TimeSub(I, DDD);
                            }
                            else if (DDD != 0 || S != 0)
                            {
                                I = I >= emp.DAY_MAX_DE ? csFunctions.TimeSub(I, emp.DAY_MAX_DE) : I;
                            }
                        }
                        // The result is added to both the day's absence total and the in-shift
                        // absence total.
                        v.ABS_S = csFunctions.TimePlus(v.ABS_S, I);
                        v.Abs_InTime = csFunctions.TimePlus(v.Abs_InTime, I);
                    }
                    else
                    {
                        // The previous punch lies outside the shift span, so only an entry before
                        // the shift end can count as late arrival.
                        if (ENTRY_TIM < v.C_E_Time)
                        {
                            // I_O_AVANC is an allowance, with null taken as 0. It is subtracted
                            // from the entry before comparing with shift start, and C_TIME keeps
                            // the adjusted entry.
                            if (csFunctions.TimeSub(ENTRY_TIM, p.I_O_AVANC ?? 0) > v.C_S_Time)
                            {
                                v.C_TIME = csFunctions.TimeSub(ENTRY_TIM, p.I_O_AVANC ?? 0);
                                I = v.C_TIME > v.C_S_Time ? csFunctions.TimeSub(v.C_TIME, v.C_S_Time) : 0;
                                // The current record's status decides where the lateness goes.
                                // Code 0 sets C_DELAY_TIM, replacing the old value rather than
                                // adding to it. The listed codes add to their totals, and any
                                // other code books nothing.
                                switch (ADODSAllTradod[_indexDataFile].STATUS)
                                {
                                    case 0:
                                        v.C_DELAY_TIM = I;
                                        break;
                                    case 9:
                                        v.MA_SAAT = csFunctions.TimePlus(v.MA_SAAT, I);
                                        break;
                                    case 10:
                                        v.MA_SAAT2 = csFunctions.TimePlus(v.MA_SAAT2, I);
                                        break;
                                    case 11:
                                        v.MA_SAAT3 = csFunctions.TimePlus(v.MA_SAAT3, I);
                                        break;
                                    case 12:
                                        v.MA_SAAT4 = csFunctions.TimePlus(v.MA_SAAT4, I);
                                        break;
                                    case 17:
                                        v.MO_S_SHA = csFunctions.TimePlus(v.MO_S_SHA, I);
                                        break;
                                    case 8:
                                        if (I > p.SP_EXIT)
                                        {
                                            v.SPECIAL_EXIT = csFunctions.TimePlus(v.SPECIAL_EXIT, p.SP_EXIT.Value);
                                            I = csFunctions.TimeSub(I, p.SP_EXIT.Value);
                                            v.ABS_S = csFunctions.TimePlus(v.ABS_S, I);
                                        }
                                        else
                                        {
                                            v.SPECIAL_EXIT = csFunctions.TimePlus(v.SPECIAL_EXIT, I);
                                        }
                                        break;
                                    case 20:
                                        v.MO_S_JAN = csFunctions.TimePlus(v.MO_S_JAN, I);
                                        break;
                                    case 25:
                                        v.MO_S_TAHS = csFunctions.TimePlus(v.MO_S_TAHS, I);
                                        break;
                                    case 26:
                                        v.MO_S_B_H = csFunctions.TimePlus(v.MO_S_B_H, I);
                                        break;
                                }
                            }
                        }
                        if (v.LAST_TIME <= v.C_S_Time && ENTRY_TIM >= v.C_E_Time)
                        {
                            // When the previous punch is at or before shift start and the entry is
                            // at or after shift end, the whole shift time C_Sh_time replaces
                            // ABS_S.
                            v.ABS_S = v.C_Sh_time;
                        }
                    }
                }
            }
            else
            {
                // For any other previous code, exTime is the whole gap. It is then split into DDD,
                // the part inside the shift, and NOFTATMIS, the part outside it.
                exTime = csFunctions.TimeSub(ENTRY_TIM, v.LAST_TIME);
                // When both the shift number (or a shift number of 0) and the planned shift for
                // the day fall in the TAT_RASMI..TAT_RASMI2 range, the whole gap counts as outside
                // working time.
                if ((csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) || v.C_SH_NO == 0)
                    && csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO], TAT_RASMI, TAT_RASMI2))
                {
                    DDD = 0;
                    NOFTATMIS = exTime;
                }
                else if (ENTRY_TIM >= v.C_E_Time)
                {
                    // For an entry at or after shift end, the time before C_E_Time is in-shift and
                    // the rest is outside. Example: shift 08:00–16:00, out at 15:00, back at 17:00
                    // gives DDD of one hour and NOFTATMIS of one hour.
                    if (v.C_E_Time > v.LAST_TIME)
                    {
                        DDD = csFunctions.TimeSub(v.C_E_Time, v.LAST_TIME);
                        NOFTATMIS = csFunctions.TimeSub(ENTRY_TIM, v.C_E_Time);
                    }
                    else
                    {
                        DDD = 0;
                        NOFTATMIS = csFunctions.TimeSub(ENTRY_TIM, v.LAST_TIME);
                    }
                }
                else if (ENTRY_TIM > v.C_S_Time)
                {
                    // For an entry inside the shift, a gap that started inside is all in-shift,
                    // while one that started before shift start is split at C_S_Time.
                    if (v.LAST_TIME >= v.C_S_Time)
                    {
                        DDD = exTime;
                        NOFTATMIS = 0;
                    }
                    else
                    {
                        DDD = csFunctions.TimeSub(ENTRY_TIM, v.C_S_Time);
                        NOFTATMIS = csFunctions.TimeSub(v.C_S_Time, v.LAST_TIME);
                    }
                }
                else if (ENTRY_TIM <= v.C_S_Time)
                {
                    // For an entry at or before shift start, no part of the gap falls inside the
                    // shift.
                    DDD = 0;
                    NOFTATMIS = exTime;
                }

                // For codes 20, 25 and 26, exTime is recomputed as the gap clipped at shift end,
                // or zero if the clipped end comes before the previous punch, and the outside part
                // is cleared. This step uses the previous code as it stood before the relabelling
                // below.
                switch (v.LAST_STAT)
                {
                    case 20:
                    case 25:
                    case 26:
                        if (Math.Min(ENTRY_TIM, v.C_E_Time) < v.LAST_TIME)
                        {
                            exTime = 0;
                        }
                        else
                        {
                            exTime = csFunctions.TimeSub(Math.Min(ENTRY_TIM, v.C_E_Time), v.LAST_TIME);
                        }
                        NOFTATMIS = 0;
                        break;
                }

                // A gap that started before shift start and ends after it takes the current
                // record's code when that code is in okkk. The totals below then go to the entry's
                // code.
                if (ENTRY_TIM > v.C_S_Time && v.LAST_TIME < v.C_S_Time && GeneralClass.FindIn(okkk, ADODSAllTradod[_indexDataFile].STATUS))
                {
                    v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS;
                }

                // The gap is charged to the total of the previous code, or of the relabelled code;
                // any code not listed books nothing here.
                switch (v.LAST_STAT)
                {
                    case 17:
                        // With MO_SH_H_W set, Two_SEC receives the full gap, the whole of exTime
                        // counts toward MO_S_SHA and the outside part also goes to EZAFE1. Without
                        // it, only the in-shift part counts.
                        if (p.MO_SH_H_W == true)
                        {
                            Two_SEC(v.LAST_TIME, ENTRY_TIM);
                            v.MO_S_SHA = csFunctions.TimePlus(v.MO_S_SHA, exTime);
                            v.EZAFE1 = csFunctions.TimePlus(v.EZAFE1, NOFTATMIS);
                        }
                        else
                        {
                            v.MO_S_SHA = csFunctions.TimePlus(v.MO_S_SHA, DDD);
                        }

                        // When the total exceeds twice I_O_AVANC, twice that allowance is taken
                        // off.
                        if (p.I_O_AVANC > 0 && v.MO_S_SHA > (2 * p.I_O_AVANC.Value))
                        {
                            v.MO_S_SHA = csFunctions.TimeSub(v.MO_S_SHA, (2 * p.I_O_AVANC.Value));
                        }

                        saqf = 0;
                        // For each of lunch, dinner and breakfast, saqf adds the overlap of the
                        // gap (clipped to the shift) with that meal window, capped at DurationL,
                        // DurationD or DurationB. The sum is then removed from MO_S_SHA without
                        // going below zero.
                        saqf = Math.Min(v.DurationL, GeneralClass.OVERLAP(Math.Max(v.LAST_TIME, v.C_S_Time), Math.Min(ENTRY_TIM, v.C_E_Time), v.LunchS, v.LunchE));
                        saqf = csFunctions.TimePlus(saqf, Math.Min(v.DurationD, GeneralClass.OVERLAP(Math.Max(v.LAST_TIME, v.C_S_Time), Math.Min(ENTRY_TIM, v.C_E_Time), v.DinnerS, v.DinnerE)));
                        saqf = csFunctions.TimePlus(saqf, Math.Min(v.DurationB, GeneralClass.OVERLAP(Math.Max(v.LAST_TIME, v.C_S_Time), Math.Min(ENTRY_TIM, v.C_E_Time), v.BreakFastS, v.BreakFastE)));
                        v.MO_S_SHA = v.MO_S_SHA > saqf ? csFunctions.TimeSub(v.MO_S_SHA, saqf) : 0;

                        DAD = 0;
                        // With an inner interval, the meal time is added back when the lunch
                        // window overlaps the interval. DAD, the overlap of the gap with the
                        // interval, is removed instead.
                        if (v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            if (GeneralClass.OVERLAP(v.LunchS, v.LunchE, v.C_Time1_S, v.C_Time1_E) > 0)
                            {
                                v.MO_S_SHA = csFunctions.TimePlus(v.MO_S_SHA, saqf);
                            }
                            YAK = Math.Min(ENTRY_TIM, v.C_Time1_E);
                            DO = Math.Max(v.LAST_TIME, v.C_Time1_S);
                            // DAD is taken only when the shift end lies after the clipped start
                            // DO.
                            if (v.C_E_Time > DO)
                            {
                                DAD = YAK > DO ? csFunctions.TimeSub(YAK, DO) : 0;
                            }
                        }

                        v.MO_S_SHA = v.MO_S_SHA > DAD ? csFunctions.TimeSub(v.MO_S_SHA, DAD) : 0;
                        break;
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                        // For codes 9 to 12, Two_SEC receives the gap and exTime is added to the
                        // matching MA_SAAT total. Any part of the gap before shift start also
                        // accrues in PREV_EZ.
                        Two_SEC(v.LAST_TIME, ENTRY_TIM);

                        switch (v.LAST_STAT)
                        {
                            case 9:
                                v.MA_SAAT = csFunctions.TimePlus(v.MA_SAAT, exTime);
                                break;
                            case 10:
                                v.MA_SAAT2 = csFunctions.TimePlus(v.MA_SAAT2, exTime);
                                break;
                            case 11:
                                v.MA_SAAT3 = csFunctions.TimePlus(v.MA_SAAT3, exTime);
                                break;
                            case 12:
                                v.MA_SAAT4 = csFunctions.TimePlus(v.MA_SAAT4, exTime);
                                break;
                        }

                        if (v.C_S_Time > v.LAST_TIME)
                        {
                            v.PREV_EZ = csFunctions.TimePlus(v.PREV_EZ, csFunctions.TimeSub(v.C_S_Time, v.LAST_TIME));
                        }

                        // For shifts in the TAT range, PAY_EZAFE receives the whole gap under the
                        // current record's code; for an entry at or after shift end, it receives
                        // only the outside part.
                        if (csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                        {
                            PAY_EZAFE(ADODSAllTradod[_indexDataFile].STATUS, exTime);
                        }
                        else if (ENTRY_TIM < v.C_E_Time)
                        {
                            // For an entry before shift end, PREV_MOJ caps the pre-shift time.
                            // When EZAFE2 is zero, the excess of NOFTATMIS plus PREV_EZ over the
                            // cap goes to PREV_EZ2, and PREV_EZ is trimmed to the cap. Example: a
                            // cap of 1:00, PREV_EZ of 0:40 and NOFTATMIS of 0:30 add 0:10 to
                            // PREV_EZ2 and leave PREV_EZ at 0:40.
                            if (emp.PREV_MOJ > 0)
                            {
                                if (emp.PREV_MOJ < csFunctions.TimePlus(NOFTATMIS, v.PREV_EZ) && v.EZAFE2 == 0)
                                {
                                    v.PREV_EZ2 = csFunctions.TimePlus(v.PREV_EZ2, csFunctions.TimeSub(csFunctions.TimePlus(NOFTATMIS, v.PREV_EZ), emp.PREV_MOJ));
                                }
                                v.PREV_EZ = Math.Min(emp.PREV_MOJ, v.PREV_EZ);
                            }
                            else
                            {
                                v.PREV_EZ2 = csFunctions.TimePlus(v.PREV_EZ2, NOFTATMIS);
                            }
                        }
                        else
                        {
                            PAY_EZAFE(ADODSAllTradod[_indexDataFile].STATUS, NOFTATMIS);
                        }

                        // DDD is reused here to measure meal time in the gap, and only the first
                        // matching meal counts, checked in the order lunch, dinner, breakfast. A
                        // gap that touches a window takes the overlap, capped at the allowance; a
                        // gap that spans the window takes the full allowance. A positive result
                        // only sets C_LUNCH.
                        DDD = 0;
                        if (csFunctions._Between(v.LAST_TIME, v.LunchS, v.LunchE) || csFunctions._Between(ENTRY_TIM, v.LunchS, v.LunchE))
                        {
                            DDD = Math.Min(p.LUNCH_TIME.Value, csFunctions.TimeSub(Math.Min(v.LunchE, ENTRY_TIM), Math.Max(v.LunchS, v.LAST_TIME)));
                        }
                        else if (v.LAST_TIME < v.LunchS && ENTRY_TIM > v.LunchE)
                        {
                            DDD = p.LUNCH_TIME.Value;
                        }
                        else if (csFunctions._Between(v.LAST_TIME, v.DinnerS, v.DinnerE) || csFunctions._Between(ENTRY_TIM, v.DinnerS, v.DinnerE))
                        {
                            DDD = Math.Min(p.DINER_TIME.Value, csFunctions.TimeSub(Math.Min(v.DinnerE, ENTRY_TIM), Math.Max(v.DinnerS, v.LAST_TIME)));
                        }
                        else if (v.LAST_TIME < v.DinnerS && ENTRY_TIM > v.DinnerE)
                        {
                            DDD = p.DINER_TIME.Value;
                        }
                        else if (csFunctions._Between(v.LAST_TIME, v.BreakFastS, v.BreakFastE)
                            || csFunctions._Between(ENTRY_TIM, v.BreakFastS, v.BreakFastE))
                        {
                            DDD = Math.Min(p.BreakFast_Time, csFunctions.TimeSub(Math.Min(v.BreakFastE, ENTRY_TIM), Math.Max(v.BreakFastS, v.LAST_TIME)));
                        }
                        else if (v.LAST_TIME < v.BreakFastS && ENTRY_TIM > v.BreakFastE)
                        {
                            DDD = p.BreakFast_Time;
                        }
                        if (DDD > 0)
                        {
                            v.C_LUNCH = true;
                        }
                        break;
                    case 8:
                        // Code 8 uses the in-shift part DDD: up to SP_EXIT goes to SPECIAL_EXIT
                        // and the excess goes to ABS_S.
                        if (DDD > p.SP_EXIT.Value)
                        {
                            v.SPECIAL_EXIT = csFunctions.TimePlus(v.SPECIAL_EXIT, p.SP_EXIT.Value);
                            I = csFunctions.TimeSub(DDD, p.SP_EXIT.Value);
                            v.ABS_S = csFunctions.TimePlus(v.ABS_S, I);
                        }
                        else
                        {
                            v.SPECIAL_EXIT = csFunctions.TimePlus(v.SPECIAL_EXIT, DDD);
                        }
                        break;
                    case 20:
                        // Codes 20 and 25 add the full exTime, take off the inner-interval overlap
                        // DAD in the same way as code 17, and add the outside part to EZAFE1.
                        v.MO_S_JAN = csFunctions.TimePlus(v.MO_S_JAN, exTime);
                        DAD = 0;
                        if (v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            if (GeneralClass.OVERLAP(v.LunchS, v.LunchE, v.C_Time1_S, v.C_Time1_E) > 0)
                            {
                                v.MO_S_JAN = csFunctions.TimePlus(v.MO_S_JAN, saqf);
                            }
                            YAK = Math.Min(ENTRY_TIM, v.C_Time1_E);
                            DO = Math.Max(v.LAST_TIME, v.C_Time1_S);
                            if (v.C_E_Time > DO)
                            {
                                DAD = YAK > DO ? csFunctions.TimeSub(YAK, DO) : 0;
                            }
                        }

                        v.MO_S_JAN = v.MO_S_JAN > DAD ? csFunctions.TimeSub(v.MO_S_JAN, DAD) : 0;

                        v.EZAFE1 = csFunctions.TimePlus(v.EZAFE1, NOFTATMIS);
                        break;
                    case 25:
                        v.MO_S_TAHS = csFunctions.TimePlus(v.MO_S_TAHS, exTime);
                        DAD = 0;
                        if (v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            if (GeneralClass.OVERLAP(v.LunchS, v.LunchE, v.C_Time1_S, v.C_Time1_E) > 0)
                            {
                                v.MO_S_TAHS = csFunctions.TimePlus(v.MO_S_TAHS, saqf);
                            }
                            YAK = Math.Min(ENTRY_TIM, v.C_Time1_E);
                            DO = Math.Max(v.LAST_TIME, v.C_Time1_S);
                            if (v.C_E_Time > DO)
                            {
                                DAD = YAK > DO ? csFunctions.TimeSub(YAK, DO) : 0;
                            }
                        }
                        v.MO_S_TAHS = v.MO_S_TAHS > DAD ? csFunctions.TimeSub(v.MO_S_TAHS, DAD) : 0;
                        v.EZAFE1 = csFunctions.TimePlus(v.EZAFE1, NOFTATMIS);
                        break;
                    case 26:
                        // Code 26 adds only the in-shift part DDD, then applies the same
                        // double-allowance reduction and interval deduction as code 17.
                        v.MO_S_B_H = csFunctions.TimePlus(v.MO_S_B_H, DDD);
                        if (p.I_O_AVANC > 0 && v.MO_S_B_H > (2 * p.I_O_AVANC.Value))
                        {
                            v.MO_S_B_H = csFunctions.TimeSub(v.MO_S_B_H, (2 * p.I_O_AVANC.Value));
                        }

                        DAD = 0;
                        if (v.C_Time1_S + v.C_Time1_E > 0)
                        {
                            if (GeneralClass.OVERLAP(v.LunchS, v.LunchE, v.C_Time1_S, v.C_Time1_E) > 0)
                            {
                                v.MO_S_B_H = csFunctions.TimePlus(v.MO_S_B_H, saqf);
                            }
                            YAK = Math.Min(ENTRY_TIM, v.C_Time1_E);
                            DO = Math.Max(v.LAST_TIME, v.C_Time1_S);
                            if (v.C_E_Time > DO)
                            {
                                DAD = YAK > DO ? csFunctions.TimeSub(YAK, DO) : 0;
                            }
                        }
                        v.MO_S_B_H = v.MO_S_B_H > DAD ? csFunctions.TimeSub(v.MO_S_B_H, DAD) : 0;

                        v.EZAFE1 = csFunctions.TimePlus(v.EZAFE1, NOFTATMIS);
                        break;
                }
            }

            // The entry becomes the previous punch for the next call. This must come after all the
            // branches above, since they read the old values.
            v.LAST_TIME = ENTRY_TIM;
            v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS;

            // Each listed code on the current record adds one to its occurrence count, which is
            // kept separately from the time totals.
            switch (ADODSAllTradod[_indexDataFile].STATUS)
            {
                case 9:
                    v.NOf_MA_SAAT = v.NOf_MA_SAAT + 1;
                    break;
                case 10:
                    v.NOf_MA_SAAT2 = v.NOf_MA_SAAT2 + 1;
                    break;
                case 11:
                    v.NOf_MA_SAAT3 = v.NOf_MA_SAAT3 + 1;
                    break;
                case 12:
                    v.NOf_MA_SAAT4 = v.NOf_MA_SAAT4 + 1;
                    break;
                case 17:
                    v.NOf_MO_S_SHA = v.NOf_MO_S_SHA + 1;
                    break;
                case 20:
                    v.NOf_MO_S_JAN = v.NOf_MO_S_JAN + 1;
                    break;
                case 25:
                    v.NOf_MO_S_TAHS = v.NOf_MO_S_TAHS + 1;
                    break;
                case 26:
                    v.NOf_MO_S_B_H = v.NOf_MO_S_B_H + 1;
                    break;
            }
        }
    }


}
