/*
 * LAST_CARD closes out one employee's day after the main punch loop. For shifts ending at or past
 * midnight, it first pulls in next-day punches from ADODSAllTradod through the shared cursor
 * _indexDataFile. These are recorded as cards on the extended time scale, with 2400 added, and
 * alternate between EXIT_CARD and ENTRY_CARD. It then settles an open entry, left by an odd card
 * count, either by flagging FARD_ABS or by handing it to One_OF_NXT_DAY, or it tests the exit
 * against the shift end. Status 9–12 spans are credited to the MA_SAAT buckets, and the carried
 * PREV_EZ/PREV_EZ2 balances are folded into EZAFE1/EZAFE2. minusIndexDataFile pulls the cursor
 * back to the last record whenever isEOF is set, before the current record is read.
 */
using System;
using Common;
using Vars;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        private void LAST_CARD()
        {
            int _statmaxi;
            int ntartor;
            int counter = 0;

            // Group settings for this day are used below only when the card is not C_Is_Uniq, as
            // the source of fard_absnt and FARD_ABS_T.
            _grp = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[v.DAY_SER_NO]);
            counter = 0;
            double polEndDate = PolMEdtendDate;

            // Collects next-day punches only for shifts whose end C_E_Time is at or past 2400 and
            // whose shift number lies outside the TAT_RASMI..TAT_RASMI2 range.
            if (v.C_E_Time >= 2400 && !v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2))
            {
                // At end of data the cursor is clamped to the last record, so the reads below stay
                // inside the list.
                if (isEOF)
                {
                    minusIndexDataFile();
                }
                // Walks records dated C_Date + 1 whose time, pushed by 2359, is still before the
                // shift end, and stops at end of data.
                while (v.C_E_Time > ((int)ADODSAllTradod[_indexDataFile].TIME_).TimePlus(2359) && ADODSAllTradod[_indexDataFile].DATE_ == v.C_Date + 1 && !isEOF)
                {
                    // This condition can only hold when C_E_Time is exactly 2400. It stops when
                    // the record has the same clock time as the latest stored card, so one punch
                    // is not recorded twice.
                    if (ADODSAllTradod[_indexDataFile].TIME_ == v.IO_TIME[v.NOF_CARD] % 2400 && v.C_E_Time <= 2400)
                        break;

                    // NOF_CARD is both the card count and the index of the newest card. An odd
                    // count means an entry is open, so this punch closes it. With an even count,
                    // the punch opens a new entry unless C_E2_TIME has already passed it.
                    if (v.NOF_CARD % 2 == 1)
                    {
                        EXIT_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                    }
                    else if (v.C_E2_TIME < ((int)ADODSAllTradod[_indexDataFile].TIME_).TimePlus(2359))
                    {
                        break;
                    }
                    else
                    {
                        ENTRY_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                    }

                    // Card bookkeeping. For example, a next-day punch at 0130 is stored as 2530,
                    // so it sorts after the current day's times. LAST_STAT keeps STATUS modulo
                    // TAT_RASMI, and IO_Stat records that same reduced value.
                    v.LAST_TIME = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                    v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS % TAT_RASMI;
                    v.LAST_DATE = ADODSAllTradod[_indexDataFile].DATE_;
                    v.NOF_CARD++;
                    v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                    v.IO_TIME[v.NOF_CARD] = (int)v.LAST_TIME;
                    v.Clock_No[v.NOF_CARD] = (int)ADODSAllTradod[_indexDataFile].Clock_No;
                    v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? (double)ADODSAllTradod[_indexDataFile].Passenger : 0d ;
                    v.IO_Stat[v.NOF_CARD] = v.LAST_STAT;
                    // The cursor advances only while data remains. At end of data the loop ends
                    // after recording the last punch.
                    if (!isEOF)
                        AddIndex();

                    if (isEOF)
                        break;
                }
            }

            if (isEOF)
                minusIndexDataFile();

            // Handles one more record for this employee with status 9–12 or 17 while an entry is
            // still open. That record must be on LAST_DATE and must not repeat the last card's
            // time, unless the shift runs past 2400.
            if (ADODSAllTradod[_indexDataFile].EMP_NO == v.C_EMP_NO & v.NOF_CARD % 2 == 1 && (ADODSAllTradod[_indexDataFile].STATUS._Between(Convert.ToInt16(9), Convert.ToInt16(12)) || ADODSAllTradod[_indexDataFile].STATUS == 17))
            {
                if (ADODSAllTradod[_indexDataFile].DATE_ == v.LAST_DATE && !isEOF)
                {
                    if (ADODSAllTradod[_indexDataFile].TIME_ != v.IO_TIME[v.NOF_CARD] % 2400 || v.C_E_Time > 2400)
                    {
                        // The punch closes the open entry. After AddIndex, the entry below reads
                        // whichever record the cursor now points at, which is the same record
                        // again if end of data was reached.
                        EXIT_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                        v.LAST_TIME = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                        v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS % TAT_RASMI;
                        v.LAST_DATE = ADODSAllTradod[_indexDataFile].DATE_;
                        v.NOF_CARD++;
                        v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                        v.IO_TIME[v.NOF_CARD] = (int)v.LAST_TIME;
                        v.Clock_No[v.NOF_CARD] = (int)ADODSAllTradod[_indexDataFile].Clock_No;
                        v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? (double)ADODSAllTradod[_indexDataFile].Passenger : 0d;
                        v.IO_Stat[v.NOF_CARD] = v.LAST_STAT;
                        if (!isEOF)
                            AddIndex();

                        // Opens a new entry, leaving the card count odd again for the checks
                        // below.
                        ENTRY_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                        v.LAST_TIME = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                        v.LAST_STAT = ADODSAllTradod[_indexDataFile].STATUS % TAT_RASMI;
                        v.LAST_DATE = ADODSAllTradod[_indexDataFile].DATE_;

                        v.NOF_CARD++;
                        v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                        v.IO_TIME[v.NOF_CARD] = (int)v.LAST_TIME;
                        v.Clock_No[v.NOF_CARD] = (int)ADODSAllTradod[_indexDataFile].Clock_No;
                        v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? (double)ADODSAllTradod[_indexDataFile].Passenger : 0d;
                        v.IO_Stat[v.NOF_CARD] = v.LAST_STAT;
                        if (!isEOF)
                            AddIndex();
                    }
                }
            }

            bool _farArbSNTTorffG;
            // Selects the setting that decides whether an unclosed entry is flagged: the
            // per-person value when C_Is_Uniq, otherwise the group value.
            if (v.C_Is_Uniq)
                _farArbSNTTorffG = p.FARD_ABSNT.Value;
            else
                _farArbSNTTorffG = _grp.fard_absnt;

            // An odd count means the day ends with an entry that has no matching exit.
            if (v.NOF_CARD % 2 == 1)
            {
                // For shifts inside the TAT_RASMI range, FARD_ABS_T alone chooses between flagging
                // and letting One_OF_NXT_DAY look for the exit in the next day.
                if (v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2))
                {
                    bool _farprdabstornInTorffG;
                    if (v.C_Is_Uniq)
                        _farprdabstornInTorffG = p.FARD_ABS_T.Value;
                    else
                        _farprdabstornInTorffG = _grp.FARD_ABS_T.Value;
                    if (_farprdabstornInTorffG)
                    {
                        v.FARD_ABS = true;
                        v.CARD_PART = v.CARD_PART + " تردد ناقص ";
                    }
                    else
                    {
                        One_OF_NXT_DAY();
                    }
                }
                else if (!v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2) && v.C_E_Time < 2400)
                {
                    // For a regular shift ending before midnight, the card is flagged when the
                    // setting is on or when the next record is more than one day after C_Date.
                    if (_farArbSNTTorffG || (ADODSAllTradod[_indexDataFile].DATE_ - v.C_Date > 1))
                    {
                        v.FARD_ABS = true;
                        v.CARD_PART = v.CARD_PART + " تردد ناقص ";

                        // The time from the last punch to the shift end is charged to ABS_S only
                        // when the shift ends later and A_Mor_Mam for the day is 0.
                        if (v.C_E_Time > v.LAST_TIME && v.A_Mor_Mam[v.DAY_SER_NO] == 0)
                            v.ABS_S = v.ABS_S.TimePlus(v.C_E_Time.TimeSub(v.LAST_TIME));
                    }
                    else {
                        One_OF_NXT_DAY();
                    }
                }
                else if (v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2) == false && v.C_E_Time >= 2400)
                {
                    if (isEOF)
                        minusIndexDataFile();

                    // A next record beyond C_Date + 1 means no punch on the following day can
                    // close the open entry.
                    if (ADODSAllTradod[_indexDataFile].DATE_ > v.C_Date + 1)
                    {
                        v.FARD_ABS = true;
                        v.CARD_PART = v.CARD_PART + " تردد ناقص ";

                        if (v.C_E_Time > v.LAST_TIME && v.A_Mor_Mam[v.DAY_SER_NO] == 0)
                            v.ABS_S = v.ABS_S.TimePlus(v.C_E_Time.TimeSub(Math.Max(v.LAST_TIME, v.C_S_Time)));
                    }
                    else {
                        // Uses the following day's scheduled shift. At the end of the range, when
                        // DAY_SER_NO has passed both DateBaze and DayCount, it falls back to the
                        // current day's shift.
                        _statmaxi = _C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO + 1];
                        if (v.DAY_SER_NO >= v.DateBaze + 1 && v.DAY_SER_NO >= v.DayCount + 1)
                            _statmaxi = _C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO];
                        // When the next day has a regular shift and the absence setting is on, the
                        // next record is treated as this day's exit only if it lies before that
                        // shift's start or within the current shift end on the extended scale, and
                        // is no later than polEndDate.
                        if (!_statmaxi._Between(TAT_RASMI, TAT_RASMI2) && _farArbSNTTorffG != false)
                        {
                            ntartor = ShiftsArray[FindRecShift(_statmaxi)].Start_time;
                            if ((ADODSAllTradod[_indexDataFile].TIME_ < ntartor || ADODSAllTradod[_indexDataFile].TIME_ + 2400 <= v.C_E_Time)
                                && ADODSAllTradod[_indexDataFile].DATE_ <= polEndDate)
                            {
                                One_OF_NXT_DAY();
                            }
                            else
                            {
                                v.FARD_ABS = true;
                                v.CARD_PART = v.CARD_PART + " تردد ناقص ";
                            }
                        }
                        else {
                            One_OF_NXT_DAY();
                        }
                    }
                }

                // Zeroing LAST_STAT keeps a flagged card out of the status 9–12 crediting further
                // down.
                if (v.FARD_ABS)
                    v.LAST_STAT = 0;
            }
            else if ((v.C_E_Time > v.LAST_TIME) & v.A_Mor_Mam[v.DAY_SER_NO] == 0)
            {
                // By operator precedence this reads as (regular shift number above 0) or shift 0.
                if (v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2) == false & v.C_SH_NO > 0 || v.C_SH_NO == 0)
                {
                    if (!_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]._Between(TAT_RASMI, TAT_RASMI2))
                    {
                        if (isEOF)
                            minusIndexDataFile();

                        bool cardsAdded = false;
                        // A next-day punch for the same employee, at least 20 past its own time
                        // before C_E2_TIME, is recorded as an entry and then an exit, each at its
                        // time plus 2400. The exit uses the record under the cursor after
                        // AddIndex.
                        if (ADODSAllTradod[_indexDataFile].EMP_NO == v.C_EMP_NO && ADODSAllTradod[_indexDataFile].DATE_ == v.C_Date + 1 && v.C_E2_TIME >= 2400 + ((int)ADODSAllTradod[_indexDataFile].TIME_).TimePlus(20) && !isEOF)
                        {
                            if (ADODSAllTradod[_indexDataFile].TIME_ != v.IO_TIME[v.NOF_CARD] % 2400 || v.C_E_Time > 2400)
                            {
                                v.NOF_CARD++;
                                v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                                // Unlike the loop above, IO_Stat stores the raw STATUS here, and
                                // LAST_DATE is set to C_Date rather than the record's date.
                                v.IO_TIME[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                                v.Clock_No[v.NOF_CARD] = (int)ADODSAllTradod[_indexDataFile].Clock_No;
                                v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? (double)ADODSAllTradod[_indexDataFile].Passenger : 0d;
                                v.IO_Stat[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].STATUS;
                                ENTRY_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                                v.LAST_TIME =(int) ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                                v.LAST_DATE = v.C_Date;

                                if (!isEOF) AddIndex();

                                v.NOF_CARD++;
                                v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                                v.IO_TIME[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                                v.Clock_No[v.NOF_CARD] = (int)ADODSAllTradod[_indexDataFile].Clock_No;
                                v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? (double)ADODSAllTradod[_indexDataFile].Passenger : 0d;
                                v.IO_Stat[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].STATUS;
                                EXIT_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                                v.LAST_TIME =(int) ADODSAllTradod[_indexDataFile].TIME_ + 2400;
                                v.LAST_DATE = v.C_Date;
                                if (!isEOF)
                                    AddIndex();

                                cardsAdded = true;
                            }
                        }

                        // If no pair was added, the exit is checked against the shift end by
                        // TST_EXIT_TIM.
                        if (!cardsAdded)
                            TST_EXIT_TIM();
                    }
                    else
                    {
                        // Official-range shifts go through CheckOfficialShiftExit, which may write
                        // the credited span back into counter.
                        CheckOfficialShiftExit(ref counter);
                    }
                }
                else
                {
                    CheckOfficialShiftExit(ref counter);
                }
            }

            // Status 9–12 crediting when Ma_Without_Ret is 1 and a last punch exists. The open
            // span is taken up to 2400 only when the last punch is after the shift end; otherwise
            // counter is 0.
            if ((v.LAST_STAT == 9 || v.LAST_STAT == 10 || v.LAST_STAT == 11 || v.LAST_STAT == 12))
            {
                if (v.Ma_Without_Ret == 1 && v.LAST_TIME > 0)
                {
                    v.CARD_PART = v.CARD_PART + "م ق";
                    //بقیه مانده محاسبه شود
                    if (v.LAST_TIME <= v.C_E_Time)
                    {
                        counter = 0;
                    }
                    else
                    {
                        // Two_SEC receives the span from LAST_TIME to 2400, and the same span goes
                        // into the MA_SAAT bucket that matches the status.
                        Two_SEC(v.LAST_TIME, 2400);
                        counter = (int)2400.TimeSub(v.LAST_TIME);
                        switch (v.LAST_STAT)
                        {
                            case 9:
                                v.MA_SAAT = counter.TimePlus(v.MA_SAAT);
                                break;
                            case 10:
                                v.MA_SAAT2 = counter.TimePlus(v.MA_SAAT2);
                                break;
                            case 11:
                                v.MA_SAAT3 = counter.TimePlus(v.MA_SAAT3);
                                break;
                            case 12:
                                v.MA_SAAT4 = counter.TimePlus(v.MA_SAAT4);
                                break;
                        }
                    }
                    ////------------------------------------پرداخت مانده اضافه کاری-----------
                    if (v.LAST_STAT == 2)
                    {
                        v.EZAFE2 = v.EZAFE2.TimePlus(counter);
                    }
                    else if (v.LAST_TIME > v.C_E_Time)
                    {
                        v.EZAFE1 = v.EZAFE1.TimePlus(counter);
                    }
                }
            }
            // When Ma_Without_Ret is 2, the span runs from the last punch to the current record's
            // time instead of to midnight.
            if ((v.LAST_STAT == 9 || v.LAST_STAT == 10 || v.LAST_STAT == 11 || v.LAST_STAT == 12))
            {
                if (v.Ma_Without_Ret == 2 && v.LAST_TIME > 0)
                {
                    v.C_TIME =(int) ADODSAllTradod[_indexDataFile].TIME_;
                    if (v.LAST_TIME > v.C_E_Time)
                    {
                        Two_SEC(v.LAST_TIME, v.C_TIME);
                        v.CARD_PART = v.CARD_PART + "م ق";

                        // The record time is moved forward by 2400 for each day between LAST_DATE
                        // and C_Date before LAST_TIME is subtracted.
                        int i = v.C_TIME.TimePlus((int)((v.C_Date - v.LAST_DATE) * 2400));
                        counter = i.TimeSub(v.LAST_TIME);
                        switch (v.LAST_STAT)
                        {
                            case 9:
                                v.MA_SAAT = counter.TimePlus(v.MA_SAAT);
                                break;
                            case 10:
                                v.MA_SAAT2 = counter.TimePlus(v.MA_SAAT2);
                                break;
                            case 11:
                                v.MA_SAAT3 = counter.TimePlus(v.MA_SAAT3);
                                break;
                            case 12:
                                v.MA_SAAT4 = counter.TimePlus(v.MA_SAAT4);
                                break;
                        }
                    }

                    // When the span was not computed, counter keeps the value it already had,
                    // which is 0 or the amount set by CheckOfficialShiftExit, and that value is
                    // added here.
                    if (v.LAST_STAT == 2)
                    {
                        v.EZAFE2 = v.EZAFE2.TimePlus(counter);
                    }
                    else
                    {
                        v.EZAFE1 = v.EZAFE1.TimePlus(counter);
                    }
                }
            }
            // ExitLastMonth("+") runs only while data remains, the record date is past
            // PolMEdtendDate - 1, the month-exit step has not been set yet, and the newest card
            // lies past midnight.
            if (!isEOF && ADODSAllTradod[_indexDataFile].DATE_ > PolMEdtendDate - 1 && v.JustOneLine == false && v.MONTH_BAR > 0 && v.ExitMonthSet == false && v.IO_TIME[v.NOF_CARD] > 2400)
                ExitLastMonth("+");
            // PREV_EZ is capped at emp.PREV_MOJ, and the excess moves to PREV_EZ2. For example,
            // 0300 against a cap of 0200 leaves 0200 and moves 0100.
            if (v.PREV_EZ > emp.PREV_MOJ)
            {
                counter = v.PREV_EZ.TimeSub((int)emp.PREV_MOJ);
                v.PREV_EZ = (int)emp.PREV_MOJ;
                v.PREV_EZ2 = v.PREV_EZ2.TimePlus(counter);
            }
            // Both carried balances are then added to the day's EZAFE1 and EZAFE2.
            v.EZAFE1 = v.EZAFE1.TimePlus(v.PREV_EZ);
            v.EZAFE2 = v.EZAFE2.TimePlus(v.PREV_EZ2);
        }

        /// <summary>
        /// For official-range shifts, it credits the span from the last status 9–12 punch to the
        /// shift end to the matching MA_SAAT bucket and to PAY_EZAFE, returning that span through
        /// counter. For any other status it returns without calling TST_EXIT_TIM. All other shifts
        /// go to TST_EXIT_TIM.
        /// </summary>
        private void CheckOfficialShiftExit(ref int counter)
        {
            if ((v.C_SH_NO._Between(TAT_RASMI, TAT_RASMI2) || v.C_SH_NO == 0)
                && _C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]._Between(TAT_RASMI, TAT_RASMI2))
            {
                if (!v.LAST_STAT._Between(9, 12))
                    return;

                counter = v.C_E_Time.TimeSub(v.LAST_TIME);
                if (v.LAST_STAT == 9)
                    v.MA_SAAT = v.MA_SAAT.TimePlus(counter);
                else if (v.LAST_STAT == 10)
                    v.MA_SAAT2 = v.MA_SAAT2.TimePlus(counter);
                else if (v.LAST_STAT == 11)
                    v.MA_SAAT3 = v.MA_SAAT3.TimePlus(counter);
                else if (v.LAST_STAT == 12)
                    v.MA_SAAT4 = v.MA_SAAT4.TimePlus(counter);
                PAY_EZAFE(v.LAST_STAT, counter);
                return;
            }

            TST_EXIT_TIM();
        }

        /// <summary>
        /// Points the cursor at the last record of ADODSAllTradod. On an empty list the index
        /// becomes -1.
        /// </summary>
        private void minusIndexDataFile()
        {
            _indexDataFile = (int)(ADODSAllTradod.Count - 1);
        }
    }
}
