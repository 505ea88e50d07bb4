/*
 * Processes one punch record, ADODSAllTradod[_indexDataFile], of an employee's day and adds its
 * minutes to the per-day totals held in v. Skip_F_Card handles an entry card. It works out the
 * card time and, for shifts outside the TAT_RASMI range, splits the minutes from C_S_Time into
 * status-specific fields. It then settles the time still open since a previous exit and stores the
 * card in the IO_* slot arrays. EXIT_CARD handles an exit. It splits the span from LAST_TIME to
 * the exit time around the C_Time1_S–C_Time1_E window, the shift start and the shift end, and
 * passes overtime to PAY_EZAFE. The two methods are linked through v.LAST_TIME, v.LAST_STAT and
 * v.LX_GT_LE: EXIT_CARD sets them and the next Skip_F_Card reads them.
 */
using System;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        private void Skip_F_Card()
        {
            // Statuses that get no past-end minutes: for a card with one of these, i stays 0. So
            // statuses 17, 20 and 25 later write 0 into EZAFE1.
            int[] by = { 17, 20, 25, 26 };
            int ED = default, mn, i, TmpMinute;

            mn = 0;
            // NEXT_DAY_TIM is added once to the raw time and then cleared further down, so only
            // the first card read after it was set is shifted. TmpMinute keeps this value before
            // the script and I_O_AVANC changes, because that is the value saved in IO_TIME at the
            // end.
            v.FIRST_TIME = ADODSAllTradod[_indexDataFile].TIME_;
            v.C_TIME = v.FIRST_TIME + v.NEXT_DAY_TIM;
            TmpMinute = v.C_TIME;
            v.C_STAT = ADODSAllTradod[_indexDataFile].STATUS;

            // Slot 1 is filled only while it is still empty and the time is positive, so the first
            // card of the day is kept there.
            if (v.IO_TIME[1] == 0 && v.C_TIME > 0)
            {
                v.IO_TIME[1] = v.C_TIME;
                v.Clock_No[1] = ADODSAllTradod[_indexDataFile].Clock_No;
                v.Passenger[1] = ADODSAllTradod[_indexDataFile].Passenger ?? 0;
                v.IO_Stat[1] = v.C_STAT;
            }

            if (p.RunScript && p.ScriptDLL == 1 && p.InProc)
                v.C_TIME = IN_Func(v.C_TIME);

            v.NEXT_DAY_TIM = 0;

            // The I_O_AVANC allowance is subtracted from an entry here; EXIT_CARD adds it to the
            // last exit of the employee's date.
            if (p.I_O_AVANC != null && p.I_O_AVANC > 0)
                v.C_TIME = Common.csFunctions.TimeSub(v.C_TIME, p.I_O_AVANC ?? 0);

            // Runs for a positive shift number outside TAT_RASMI..TAT_RASMI2, or for shift 0 on a
            // day whose A_Is_H is 1, 2 or 3. The three inner branches handle a card after
            // C_S2_TIME, a card between C_S_Time and C_S2_TIME, and a card at or before C_S_Time.
            if ((!Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.C_SH_NO > 0) ||
(v.C_SH_NO == 0 && (_DayList.A_Is_H[v.DAY_SER_NO] == 1 || _DayList.A_Is_H[v.DAY_SER_NO] == 2 ||
_DayList.A_Is_H[v.DAY_SER_NO] == 3)))
            {
                if (v.C_TIME > v.C_S2_TIME)
                {
                    // When a C_Time1 window is set, mn leaves the window out. For example, with
                    // C_S_Time 800, window 1200–1300 and C_TIME 1400, mn is TimeSub(1200, 800)
                    // plus TimeSub(1400, 1300). Statuses 9–12 then reset mn to the full span from
                    // C_S_Time.
                    if (Common.csFunctions.TimePlus(v.C_Time1_S, v.C_Time1_E) > 0)
                    {
                        if (v.C_TIME > v.C_Time1_S)
                            mn = Common.csFunctions.TimeSub(v.C_Time1_S, v.C_S_Time);
                        else
                            mn = Common.csFunctions.TimeSub(v.C_TIME, v.C_S_Time);

                        if (v.C_TIME > v.C_Time1_E)
                            mn = Common.csFunctions.TimePlus(mn, Common.csFunctions.TimeSub(v.C_TIME, v.C_Time1_E));

                        if (v.C_STAT == 9 || v.C_STAT == 10 || v.C_STAT == 11 || v.C_STAT == 12)
                            mn = Common.csFunctions.TimeSub(v.C_TIME, v.C_S_Time);
                    }
                    else
                        mn = Common.csFunctions.TimeSub(v.C_TIME, v.C_S_Time);

                    i = 0;
                    // i is the time past C_E_Time and feeds EZAFE1 in the status blocks below.
                    if (v.C_TIME > v.C_E_Time && !GeneralClass.FindIn(by, v.C_STAT))
                        i = Common.csFunctions.TimeSub(v.C_TIME, v.C_E_Time);
                    else
                        i = 0;

                    // For statuses 9–12, mn goes into the MA_SAAT field matching the status, after
                    // Two_SEC has been given the span from shift start to the card.
                    if (v.C_STAT == 9 || v.C_STAT == 10 || v.C_STAT == 11 || v.C_STAT == 12)
                    {
                        Two_SEC(v.C_S_Time, v.C_TIME);
                        switch (v.C_STAT)
                        {
                            case 9:
                                v.MA_SAAT = mn;
                                break;
                            case 10:
                                v.MA_SAAT2 = mn;
                                break;
                            case 11:
                                v.MA_SAAT3 = mn;
                                break;
                            case 12:
                                v.MA_SAAT4 = mn;
                                break;
                        }

                        v.EZAFE1 = i;
                    }
                    // For status 0 on a day with A_Mor_Mam 0, a lateness of up to F_ABS2MOR is
                    // added to ABS2MOR and MO_S_SHA. A longer lateness becomes C_DELAY_TIM
                    // instead, capped at C_Sh_time.
                    if (v.A_Mor_Mam[v.DAY_SER_NO] == 0 && v.C_STAT == 0)
                    {
                        if (mn <= p.F_ABS2MOR)
                        {
                            v.ABS2MOR = Common.csFunctions.TimePlus(v.ABS2MOR, mn);
                            v.MO_S_SHA = Common.csFunctions.TimePlus(v.MO_S_SHA, mn);
                        }
                        else
                        {
                            v.C_DELAY_TIM = mn;
                            if (v.C_DELAY_TIM > v.C_Sh_time)
                                v.C_DELAY_TIM = v.C_Sh_time;
                        }
                    }

                    if (v.C_STAT == 17)
                    {
                        // When EXISTIME reports nothing for the shift span and the card stored in
                        // the current slot is past C_E_Time, the whole shift is counted as delay
                        // and mn is dropped.
                        if (EXISTIME(v.C_S_Time, v.C_E_Time, 0) <= 0 && v.IO_TIME[v.NOF_CARD] > v.C_E_Time)
                        {

                            mn = 0;
                            v.C_DELAY_TIM = v.C_Sh_time;
                        }
                        v.MO_S_SHA = mn;
                        // Each meal period's overlap with the span from shift start to the card is
                        // capped by that meal's duration. The three overlaps are added together
                        // and taken off MO_S_SHA.
                        ED = Math.Min(v.DurationL, GeneralClass.OVERLAP(v.C_S_Time, v.C_TIME, v.LunchS, v.LunchE));
                        ED = Common.csFunctions.TimePlus(ED, Math.Min(v.DurationB, GeneralClass.OVERLAP(v.C_S_Time, v.C_TIME, v.BreakFastS, v.BreakFastE)));
                        ED = Common.csFunctions.TimePlus(ED, Math.Min(v.DurationD, GeneralClass.OVERLAP(v.C_S_Time, v.C_TIME, v.DinnerS, v.DinnerE)));
                        v.MO_S_SHA = Common.csFunctions.TimeSub(v.MO_S_SHA, ED);
                        v.EZAFE1 = i;
                    }

                    // For statuses 20, 25 and 26, a card after C_E_Time zeroes the field.
                    // Otherwise mn is added to what the field already holds.
                    if (v.C_STAT == 20)
                    {
                        if (v.C_TIME > v.C_E_Time)
                            v.MO_S_JAN = 0;
                        else
                            v.MO_S_JAN = Common.csFunctions.TimePlus(v.MO_S_JAN, mn);
                        v.EZAFE1 = i;
                    }

                    if (v.C_STAT == 25)
                    {
                        if (v.C_TIME > v.C_E_Time)
                            v.MO_S_TAHS = 0;
                        else
                            v.MO_S_TAHS = Common.csFunctions.TimePlus(v.MO_S_TAHS, mn);
                        v.EZAFE1 = i;
                    }

                    if (v.C_STAT == 26)
                    {
                        if (v.C_TIME > v.C_E_Time)
                            v.MO_S_B_H = 0;
                        else
                            v.MO_S_B_H = Common.csFunctions.TimePlus(v.MO_S_B_H, mn);

                        if (v.C_TIME > v.C_E_Time)
                            v.TAUTH_DELAY = 0;
                        else
                            v.TAUTH_DELAY = Common.csFunctions.TimePlus(v.TAUTH_DELAY, mn);
                    }

                    // Status 30 moves C_TIME back to shift start, so LAST_TIME below becomes
                    // C_S_Time rather than the card time.
                    if (v.C_STAT == 30)
                    {
                        v.C_TIME = v.C_S_Time;
                        v.EZAFE1 = i;
                        v.TAKHIR_S = mn;
                    }
                }
                else if (v.C_TIME > v.C_S_Time)
                {
                    mn = Common.csFunctions.TimeSub(v.C_TIME, v.C_S_Time);
                    // With MONTH_BAR 0, lateness counts toward PERMIT_DELAY only for reports of
                    // more than one line and for days dated from Date3 to Date2. With any other
                    // MONTH_BAR value it always counts.
                    if (v.MONTH_BAR == 0 && !v.JustOneLine &&
                        (_DayList.DateArray[v.DAY_SER_NO] >= v.Date3 && _DayList.DateArray[v.DAY_SER_NO] <= v.Date2))
                        v.PERMIT_DELAY = Common.csFunctions.TimePlus(v.PERMIT_DELAY, mn);
                    else if (v.MONTH_BAR != 0)
                        v.PERMIT_DELAY = Common.csFunctions.TimePlus(v.PERMIT_DELAY, mn);
                }
                else
                {
                    // A card at or before C_S_Time gives the early minutes to Prev_ezExtra for
                    // status 5 or to Prev_ez2Extra for status 2. Other statuses keep none.
                    mn = Common.csFunctions.TimeSub(v.C_S_Time, v.C_TIME);
                    if (v.C_STAT == 5)
                        v.Prev_ezExtra = mn;
                    else if (v.C_STAT == 2)
                        v.Prev_ez2Extra = mn;
                }
            }
            // LX_GT_LE was set by EXIT_CARD when the last exit went past shift end. For statuses
            // 9–12, Ma_Without_Ret picks how that open span is closed.
            if (v.LX_GT_LE)
            {
                if (v.LAST_STAT == 9 || v.LAST_STAT == 10 || v.LAST_STAT == 11 || v.LAST_STAT == 12)
                {
                    if (v.Ma_Without_Ret == 1 && v.LAST_TIME > 0)
                    {
                        // The marker is added to CARD_PART whenever mode 1 applies. mn is 0 when
                        // the last card fell within shift end. Otherwise mn runs from LAST_TIME up
                        // to 2400, so the span ends at the close of that day.
                        v.CARD_PART += "م ق";
                        if (v.LAST_TIME <= v.C_E_Time)
                            mn = 0;
                        else
                        {

                            Two_SEC(v.LAST_TIME, 2400);
                            mn = Common.csFunctions.TimeSub(2400, v.LAST_TIME);
                            switch (v.LAST_STAT)
                            {
                                case 9:
                                    v.MA_SAAT = mn;
                                    break;
                                case 10:
                                    v.MA_SAAT2 = mn;
                                    break;
                                case 11:
                                    v.MA_SAAT3 = mn;
                                    break;
                                case 12:
                                    v.MA_SAAT4 = mn;
                                    break;
                            }
                        }
                        if (v.LAST_STAT == 2)
                            v.PREV_EZ2 = mn;
                        else if (v.LAST_TIME > v.C_E_Time)
                            v.PREV_EZ = mn;
                    }
                }
            }
            if (v.LX_GT_LE)
            {
                if (v.LAST_STAT == 9 || v.LAST_STAT == 10 || v.LAST_STAT == 11 || v.LAST_STAT == 12)
                {
                    if (v.Ma_Without_Ret == 2 && v.LAST_TIME > 0)
                    {
                        if (v.LAST_TIME > v.C_E_Time)
                        {
                            Two_SEC(v.LAST_TIME, v.C_TIME);
                            v.CARD_PART += "م ق";
                            // Mode 2 measures up to this card across days. 2400 is added for each
                            // day between LAST_DATE and C_Date, so a card at 130 on the next day
                            // is measured as TimePlus(130, 2400) minus LAST_TIME.
                            i = Common.csFunctions.TimePlus(v.C_TIME, (int)(v.C_Date - v.LAST_DATE) * 2400);
                            mn = Common.csFunctions.TimeSub(i, v.LAST_TIME);
                            switch (v.LAST_STAT)
                            {
                                case 9:
                                    v.MA_SAAT = mn;
                                    break;
                                case 10:
                                    v.MA_SAAT2 = mn;
                                    break;
                                case 11:
                                    v.MA_SAAT3 = mn;
                                    break;
                                case 12:
                                    v.MA_SAAT4 = mn;
                                    break;
                            }
                        }
                        if (v.LAST_STAT == 2)
                            v.PREV_EZ2 = mn;
                        else
                            v.PREV_EZ = mn;
                    }
                }
            }
            // Saves this card as the previous card for the next EXIT_CARD. The slot at NOF_CARD
            // gets the unadjusted TmpMinute, while LAST_TIME keeps the adjusted C_TIME.
            v.LAST_STAT = v.C_STAT;
            v.LAST_TIME = v.C_TIME;
            v.LAST_DATE = v.C_Date;
            v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
            v.IO_TIME[v.NOF_CARD] = TmpMinute;
            v.Clock_No[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Clock_No;
            v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger ?? 0;
            v.IO_Stat[v.NOF_CARD] = v.LAST_STAT;
            v.Have_Tradod = true;
            // Counts one use per status. The switch uses the record's STATUS, which is the same
            // value as C_STAT.
            switch (ADODSAllTradod[_indexDataFile].STATUS)
            {
                case 9:
                    v.NOf_MA_SAAT++;
                    break;
                case 10:
                    v.NOf_MA_SAAT2++;
                    break;
                case 11:
                    v.NOf_MA_SAAT3++;
                    break;
                case 12:
                    v.NOf_MA_SAAT4++;
                    break;
                case 17:
                    v.NOf_MO_S_SHA++;
                    break;
                case 20:
                    v.NOf_MO_S_JAN++;
                    break;
                case 25:
                    v.NOf_MO_S_TAHS++;
                    break;
                case 26:
                    v.NOf_MO_S_B_H++;
                    break;
            }
        }


        /// <summary>
        /// Handles an exit card at EXIT_TIM. It books the span since LAST_TIME as window, pre-shift
        /// or overtime minutes, sets LX_GT_LE when the exit runs past shift end, and leaves
        /// LAST_TIME and LAST_STAT for the next card.
        /// </summary>
        private void EXIT_CARD(int EXIT_TIM)
        {
            if (p.RunScript && p.ScriptDLL == 1 && p.OutProc)
                EXIT_TIM = Out_Func(EXIT_TIM);

            bool BOO;
            int ED, EXIT_TIM_2, exit_tim_1, STA;

            // Looks one record ahead, which needs isEOF to be false. The index must be stepped
            // back afterwards, because the rest of the method reads the current record. When the
            // next record is for another employee or date, the I_O_AVANC allowance is added to
            // this exit.
            if (p.I_O_AVANC != null && p.I_O_AVANC > 0 && !isEOF)
            {
                AddIndex();
                if (ADODSAllTradod[_indexDataFile].EMP_NO != v.C_EMP_NO || ADODSAllTradod[_indexDataFile].DATE_ != v.C_Date)
                    EXIT_TIM = Common.csFunctions.TimePlus(EXIT_TIM, p.I_O_AVANC ?? 0);
                minusIndexDataFile();
            }

            // Cleared on every exit, so Skip_F_Card only sees it when this exit sets it again.
            v.LX_GT_LE = false;
            this.Two_SEC(v.LAST_TIME, EXIT_TIM);

            // BOO means a C_Time1 window is set. It is turned off on days whose A_Shanb_No is 5
            // when the shift ends at or before the window starts.
            BOO = Common.csFunctions.TimePlus(v.C_Time1_S, v.C_Time1_E) > 0;
            if (BOO && _DayList.A_Shanb_No[v.DAY_SER_NO] == 5 && v.C_E_Time <= v.C_Time1_S)
                BOO = false;

            if (BOO && !Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
            {
                // Nothing is booked to the window when the exit falls between shift start and
                // window start.
                if (!Common.csFunctions._Between(EXIT_TIM, v.C_S_Time, v.C_Time1_S))
                {
                    if (Common.csFunctions._Between(EXIT_TIM, v.C_Time1_S, v.C_Time1_E))
                    {
                        // For an exit inside the window, ED runs from the later of window start
                        // and LAST_TIME. Status 5 puts all of ED in Ezafe1G. Other statuses put up
                        // to Gosast_Moj in Ezafe1G and the rest in Ezafe2G.
                        ED = Common.csFunctions.TimeSub(EXIT_TIM, Math.Max(v.C_Time1_S, v.LAST_TIME));
                        EXIT_TIM_2 = Math.Min(ED, (int)emp.Gosast_Moj);
                        switch (emp.Gosast_Moj <= 0 && ADODSAllTradod[_indexDataFile].STATUS == 0 ? 2 : ADODSAllTradod[_indexDataFile].STATUS)
                        {
                            case 5:
                                v.Ezafe1G = Common.csFunctions.TimePlus(v.Ezafe1G, ED);
                                break;
                            default:
                                v.Ezafe1G = Common.csFunctions.TimePlus(v.Ezafe1G, EXIT_TIM_2);
                                v.Ezafe2G = Common.csFunctions.TimePlus(v.Ezafe2G, Common.csFunctions.TimeSub(ED, EXIT_TIM_2));
                                break;
                        }
                    }
                    else if (Common.csFunctions._Between(EXIT_TIM, v.C_Time1_E, v.C_E_Time))
                    {
                        if (v.LAST_TIME < v.C_Time1_E)
                        {
                            // For an exit after the window but before shift end, the window part
                            // after LAST_TIME first tops Ezafe1G up to Gosast_Moj. For example,
                            // with Gosast_Moj 30, Ezafe1G 10 and a 45 window span, TimeSub(30, 10)
                            // goes to Ezafe1G and the remainder of the 45 goes to Ezafe2G.
                            EXIT_TIM_2 = Common.csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            if (emp.Gosast_Moj > v.Ezafe1G)
                            {

                                exit_tim_1 = Math.Min(Common.csFunctions.TimeSub((int)(emp.Gosast_Moj), v.Ezafe1G), EXIT_TIM_2);
                                v.Ezafe1G = Common.csFunctions.TimePlus(v.Ezafe1G, exit_tim_1);
                                v.Ezafe2G = Common.csFunctions.TimePlus(v.Ezafe2G, Common.csFunctions.TimeSub(EXIT_TIM_2, exit_tim_1));
                            }
                            else
                                v.Ezafe2G = Common.csFunctions.TimePlus(v.Ezafe2G, EXIT_TIM_2);

                            // When the previous card had status 5, Ezafe2G is cleared and the
                            // whole window span is paid as status 5 instead.
                            if (v.LAST_STAT == 5)
                            {
                                v.Ezafe2G = 0;
                                STA = v.LAST_STAT;
                                this.PAY_EZAFE(STA, EXIT_TIM_2);
                            }
                        }
                    }
                    else if (EXIT_TIM > Math.Max(v.C_E_Time, v.LAST_TIME))
                    {
                        // For an exit past both shift end and LAST_TIME, the minutes after the
                        // later of the two are paid. A status 0 record is paid as status 2 when
                        // AFTER_MOJ is not positive.
                        EXIT_TIM_2 = Common.csFunctions.TimeSub(EXIT_TIM, Math.Max(v.C_E_Time, v.LAST_TIME));
                        STA = (emp.AFTER_MOJ <= 0 && ADODSAllTradod[_indexDataFile].STATUS == 0) ? 2 : ADODSAllTradod[_indexDataFile].STATUS;
                        this.PAY_EZAFE(STA, EXIT_TIM_2);

                        if (EXIT_TIM < v.C_Time1_E)
                        {
                            EXIT_TIM_2 = Common.csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, EXIT_TIM));
                            v.Ezafe1G = Common.csFunctions.TimePlus(v.Ezafe1G, Math.Min(EXIT_TIM_2, (int)emp.Gosast_Moj));
                            v.Ezafe2G = Common.csFunctions.TimePlus(v.Ezafe2G, (EXIT_TIM_2 > (v.Ezafe1G)) ? Common.csFunctions.TimeSub(EXIT_TIM_2, v.Ezafe1G) : 0);
                            // When the window starts after both shift end and the exit, EZAFE1 is
                            // reduced by Ezafe2G, but by no more than EZAFE1 itself.
                            if (v.C_Time1_S > Math.Max(v.C_E_Time, EXIT_TIM))
                                v.EZAFE1 = Common.csFunctions.TimeSub(v.EZAFE1, Math.Min(v.Ezafe2G, v.EZAFE1));
                        }
                        else if (v.C_Time1_E > v.LAST_TIME)
                        {
                            EXIT_TIM_2 = Common.csFunctions.TimeSub(v.C_Time1_E, Math.Max(v.C_Time1_S, v.LAST_TIME));
                            v.Ezafe1G = Common.csFunctions.TimePlus(v.Ezafe1G, Math.Min(EXIT_TIM_2, (int)emp.Gosast_Moj));
                            v.Ezafe2G = Common.csFunctions.TimePlus(v.Ezafe2G, (EXIT_TIM_2 > v.Ezafe1G) ? Common.csFunctions.TimeSub(EXIT_TIM_2, v.Ezafe1G) : 0);
                        }
                    }
                }
            }

            // For shifts in the TAT_RASMI range, or on days whose A_Mor_Mam equals _TAV, the whole
            // span since LAST_TIME is paid by the record's status. For statuses 9 to 11, shift end
            // is pushed to at least H_E_TIME before LX_GT_LE is decided.
            if (Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) || v.A_Mor_Mam[v.DAY_SER_NO] == _TAV)
            {
                EXIT_TIM_2 = Common.csFunctions.TimeSub(EXIT_TIM, v.LAST_TIME);
                this.PAY_EZAFE(ADODSAllTradod[_indexDataFile].STATUS, EXIT_TIM_2);
                if (Common.csFunctions._Between(ADODSAllTradod[_indexDataFile].STATUS, (short)9, (short)11))
                {
                    v.C_E_Time = Math.Max((int)_grp.H_E_TIME, v.C_E_Time);
                    if (EXIT_TIM >= v.C_E_Time)
                        v.LX_GT_LE = true;
                }
            }
            else if (v.LAST_TIME < v.C_S_Time)
            {
                // When the previous card was before shift start, EXIT_TIM_2 is only the part
                // before C_S_Time. When there is no window and the exit is past shift end, the
                // part after C_E_Time is paid separately first and LX_GT_LE is set.
                if (EXIT_TIM < v.C_S_Time)
                    EXIT_TIM_2 = Common.csFunctions.TimeSub(EXIT_TIM, v.LAST_TIME);
                else
                {
                    if (EXIT_TIM > v.C_E_Time && !BOO)
                    {
                        v.LX_GT_LE = true;
                        EXIT_TIM_2 = Common.csFunctions.TimeSub(EXIT_TIM, v.C_E_Time);
                        this.PAY_EZAFE(ADODSAllTradod[_indexDataFile].STATUS, EXIT_TIM_2);
                        EXIT_TIM_2 = Common.csFunctions.TimeSub(v.C_S_Time, v.LAST_TIME);
                    }
                    else
                        EXIT_TIM_2 = Common.csFunctions.TimeSub(v.C_S_Time, v.LAST_TIME);
                }
                // The pre-shift minutes go to PREV_EZ, EZAFEM or EZAFE2, chosen by the previous
                // card's status and the day's A_Mor_Mam.
                if (v.LAST_STAT != 5 && v.LAST_STAT != 2 && v.A_Mor_Mam[v.DAY_SER_NO] == 0)
                    v.PREV_EZ = Common.csFunctions.TimePlus(v.PREV_EZ, EXIT_TIM_2);
                else if (v.LAST_STAT == 5)
                    v.EZAFEM = Common.csFunctions.TimePlus(v.EZAFEM, EXIT_TIM_2);
                else if (v.LAST_STAT == 2)
                    v.EZAFE2 = Common.csFunctions.TimePlus(v.EZAFE2, EXIT_TIM_2);
                else if (v.A_Mor_Mam[v.DAY_SER_NO] == 0)
                    v.PREV_EZ = Common.csFunctions.TimePlus(v.PREV_EZ, EXIT_TIM_2);
                else
                {
                    // In this branch, PREV_EZ takes up to PREV_MOJ minutes and any excess goes to
                    // EZAFE2.
                    ED = Math.Min((int)(emp.PREV_MOJ), EXIT_TIM_2);
                    v.PREV_EZ = Common.csFunctions.TimePlus(v.PREV_EZ, ED);
                    if (EXIT_TIM_2 > emp.PREV_MOJ)
                        v.EZAFE2 = Common.csFunctions.TimePlus(v.EZAFE2, Common.csFunctions.TimeSub(EXIT_TIM_2, (int)(emp.PREV_MOJ)));
                }
            }
            else if (v.LAST_TIME > v.C_E_Time && !BOO)
            {
                // When the previous card was already past shift end and there is no window, the
                // whole span since it is overtime. The next branch pays only the part after
                // C_E_Time.
                v.LX_GT_LE = true;
                EXIT_TIM_2 = Common.csFunctions.TimeSub(EXIT_TIM, v.LAST_TIME);
                this.PAY_EZAFE(ADODSAllTradod[_indexDataFile].STATUS, EXIT_TIM_2);
            }
            else if (EXIT_TIM > v.C_E_Time && !BOO)
            {
                v.LX_GT_LE = true;
                EXIT_TIM_2 = Common.csFunctions.TimeSub(EXIT_TIM, v.C_E_Time);
                this.PAY_EZAFE(ADODSAllTradod[_indexDataFile].STATUS, EXIT_TIM_2);
            }
            // LAST_TIME keeps the adjusted exit time, so the next card measures from it. LAST_DATE
            // is not updated here.
            v.LAST_TIME = EXIT_TIM;
            v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS;
            switch (ADODSAllTradod[_indexDataFile].STATUS)
            {
                case 9:
                    v.NOf_MA_SAAT++;
                    break;
                case 10:
                    v.NOf_MA_SAAT2++;
                    break;
                case 11:
                    v.NOf_MA_SAAT3++;
                    break;
                case 12:
                    v.NOf_MA_SAAT4++;
                    break;
                case 17:
                    v.NOf_MO_S_SHA++;
                    break;
                case 20:
                    v.NOf_MO_S_JAN++;
                    break;
                case 25:
                    v.NOf_MO_S_TAHS++;
                    break;
                case 26:
                    v.NOf_MO_S_B_H++;
                    break;
            }
        }
    }
}
