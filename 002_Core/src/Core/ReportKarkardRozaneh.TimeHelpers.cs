/*
 * Works out each day's shift timing and the time measurements built on it, keeping everything in
 * the shared state object v. Init_C_ShiftCurr copies one shift record from ShiftsArray into the
 * v.C_* fields, choosing start, end and length from the day's A_Shanb_No, Is_Ramezan and A_Is_H
 * entries. A_M_M_Time walks every day of the period: it sets _grp, calls Init_C_ShiftCurr, then
 * fills the per-day A_M_M_Tim, Emp_Sh_Typ and Emp_Kasr_Gh arrays and adds to the Nof_Sh counters.
 * EXISTIME measures how much of a time window is covered by intervals formed from v.IO_TIME.
 * IN_Func and Out_Func pass v through the ScriptDLL module when p.ScriptDLL is 1. Every method
 * shares v, emp, _grp, _DayList and _C_MonthShiftandGroup, so Init_C_ShiftCurr must run for a day
 * before code that reads that day's v.C_* values.
 */
using System;
using System.Linq;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {

        /// <summary>
        /// Fills the v.C_* fields for one day from the shift whose Shift_no is C_Sh. The H_S_Time,
        /// H_E_Time and C_Kasr_Esth values come from emp when emp.IS_UNIQ is set and from _grp
        /// otherwise, so the caller must set _grp for day_curr first.
        /// </summary>
        private void Init_C_ShiftCurr(int C_Sh, int day_curr)
        {
            // The RecNo this returns is used directly as an index into ShiftsArray, so each
            // record's RecNo must equal its position in the array; -1 means no record has this
            // shift number.
            int rs = FindRecShift(C_Sh);
            if (emp.IS_UNIQ)
            {
                v.H_S_Time = emp.H_S_Time;
                v.H_E_Time = emp.H_E_Time;
                v.C_Kasr_Esth = (int)emp.KASR_ESTH;

            }
            else
            {
                // A null group field falls back to 0.
                v.H_S_Time = _grp.H_S_TIME == null ? 0 : _grp.H_S_TIME.Value;
                v.H_E_Time = _grp.H_E_TIME == null ? 0 : _grp.H_E_TIME.Value;
                v.C_Kasr_Esth = _grp.KASR_ESTH == null ? 0 : _grp.KASR_ESTH.Value;

            }
            // When no shift matches, the timing fields are zeroed and only the requested shift
            // number is kept. Fields assigned further down (C_DELAY_TIME, the C_KASR_* values,
            // C_Shift_Type, C_Grp_No) are not touched on this path and keep whatever the
            // previously processed day stored.
            if (rs == -1)
            {
                v.C_S_Time = 0;
                v.C_E_Time = 0;
                v.C_Sh_time = 0;
                v.C_S2_TIME = v.C_E2_TIME = 0;
                v.C_Time1_S = 0;
                v.C_Time1_E = 0;
                v.C_MinPREV_MOJ = 0; v.C_MaxPREV_MOJ = 0;
                v.C_MinAFTER_MOJ = 0; v.C_MaxAFTER_MOJ = 0;
                v.C_SH_NO = C_Sh;
                return;
            }
            v.C_S2_TIME = ShiftsArray[rs].S2_time;
            v.C_E2_TIME = ShiftsArray[rs].E2_time;
            v.C_S_Time = ShiftsArray[rs].Start_time;
            // Weekday value 5 without the Is_Ramezan flag uses End5_time and recomputes the length
            // from it. An Is_Ramezan day uses the RAMEZAN_* fields. Any other day uses End_time
            // and the stored Shif_time as they are.
            if (_DayList.A_Shanb_No[day_curr] == 5 && !_DayList.Is_Ramezan[day_curr])
            {
                v.C_E_Time = ShiftsArray[rs].End5_time;
                v.C_Sh_time = Common.csFunctions.TimeSub(ShiftsArray[rs].End5_time, ShiftsArray[rs].Start_time);
            }
            else if (_DayList.Is_Ramezan[day_curr])
            {
                if (_DayList.A_Shanb_No[day_curr] == 5)
                {
                    v.C_E_Time = ShiftsArray[rs].RAMEZAN_E5;
                    v.C_S_Time = ShiftsArray[rs].RAMEZAN_S;
                    v.C_Sh_time = Common.csFunctions.TimeSub(v.C_E_Time, v.C_S_Time);

                }
                else
                {
                    // On an Is_Ramezan day other than weekday 5, the end is derived as RAMEZAN_S
                    // plus RAMEZAN_T, and the stored length RAMEZAN_T is used as the shift time.
                    v.C_E_Time = Common.csFunctions.TimePlus(ShiftsArray[rs].RAMEZAN_T, ShiftsArray[rs].RAMEZAN_S);

                    v.C_Sh_time = ShiftsArray[rs].RAMEZAN_T;
                    v.C_S_Time = ShiftsArray[rs].RAMEZAN_S;
                }
                // On Is_Ramezan days the S2 and E2 bounds are rebuilt from the new start and end:
                // start plus DELAY_TIME and end minus HUR_TIME. These replace the S2_time and
                // E2_time values read above.
                v.C_S2_TIME = Common.csFunctions.TimePlus(v.C_S_Time, ShiftsArray[rs].DELAY_TIME);
                v.C_E2_TIME = Common.csFunctions.TimeSub(v.C_E_Time, ShiftsArray[rs].HUR_TIME);

            }
            else
            {
                v.C_E_Time = ShiftsArray[rs].End_time;
                v.C_Sh_time = ShiftsArray[rs].Shif_time;
            }
            v.C_Time1_S = ShiftsArray[rs].Time1_S;
            v.C_Time1_E = ShiftsArray[rs].Time1_E;
            v.C_DELAY_TIME = ShiftsArray[rs].DELAY_TIME;
            v.C_D_TIME = ShiftsArray[rs].DELAY_TIME;
            v.C_H_TIME = ShiftsArray[rs].HUR_TIME;
            // Only one of the two KASR sets is written, depending on weekday 5. The set not chosen
            // keeps its earlier value in v.
            if (_DayList.A_Shanb_No[day_curr] == 5)
            {
                v.C_KASR_B_H5 = ShiftsArray[rs].KASR_B_H5;
                v.C_KASR_BIM5 = ShiftsArray[rs].KASR_BIM5;
                v.C_KASR_GH5 = ShiftsArray[rs].KASR_GH5;
            }
            else
            {
                v.C_KASR_B_H = ShiftsArray[rs].KASR_B_H;
                v.C_KASR_BIM = ShiftsArray[rs].KASR_BIM;
                v.C_KASR_GH = ShiftsArray[rs].KASR_GH;
            }

            v.C_TALAB_5 = ShiftsArray[rs].TALAB_5;
            v.C_MinPREV_MOJ = ShiftsArray[rs].MinPREV_MOJ;
            v.C_MaxPREV_MOJ = ShiftsArray[rs].MaxPREV_MOJ;
            v.C_MinAFTER_MOJ = ShiftsArray[rs].MinAFTER_MOJ;
            v.C_MaxAFTER_MOJ = ShiftsArray[rs].MaxAFTER_MOJ;
            v.C_M_OTIME = ShiftsArray[rs].Max_Over;
            v.C_Grp_No = _C_MonthShiftandGroup.GroupsArray[day_curr];
            v.C_Shift_Type = ShiftsArray[rs].Shift_Type;
            // The test reads the C_SH_NO left in v by the previous call, before it is overwritten.
            // If that value lies in TAT_RASMI..TAT_RASMI2, the requested C_Sh is stored; otherwise
            // the record's Shift_no is stored.
            if ((Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)))
                v.C_SH_NO = C_Sh;
            else
                v.C_SH_NO = ShiftsArray[rs].Shift_no;
            // Records this day's start time by day index.
            v.C_S_TIMEarray[day_curr] = v.C_S_Time;
            v.C_HOLID_TIME = ShiftsArray[rs].HOLID_TIME;


            // On a day whose A_Is_H value is 2 or 3, when the shift number is outside the
            // TAT_RASMI range, the shift length becomes HOLID_TIME. The end is then recomputed as
            // start plus that length, which overrides the end chosen above.
            if ((!Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)) && Common.csFunctions._Between(_DayList.A_Is_H[day_curr], 2, 3))
            {
                v.C_Sh_time = ShiftsArray[rs].HOLID_TIME;
                v.C_E_Time = Common.csFunctions.TimePlus(v.C_S_Time, v.C_Sh_time);
            }

        }

        /// <summary>
        /// Loops from day 1 to DayCount+1, one past the period, so every per-day array and
        /// ShiftsArray/GroupsArray must have room for that index. The per-day arrays are filled
        /// before the range test below, so they also hold values for days that are not counted.
        /// </summary>
        private void A_M_M_Time()
        {
            for (int i = 1; i <= v.DayCount + 1; i++)
            {
                // _grp must be set before Init_C_ShiftCurr, which reads it. After the loop it
                // still points to the group of day DayCount+1.
                _grp = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[i]);
                Init_C_ShiftCurr(_C_MonthShiftandGroup.ShiftsArray[i], i);
                // A_Mor_Mam value 57, equal to the _EST constant, takes its minutes from Mor_Time.
                if (v.A_Mor_Mam[i] == 57)
                {
                    v.A_M_M_Tim[i] = Mor_Time(_C_MonthShiftandGroup.ShiftsArray[i], _C_MonthShiftandGroup.GroupsArray[i], i);
                    v.Emp_Kasr_Gh[i] = v.C_KASR_GH;
                    if (!Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                        v.Emp_Sh_Typ[i] = v.C_Shift_Type;
                    else
                        v.Emp_Sh_Typ[i] = 0;

                }
                else
                {
                    // Values 53..56 (_Ma1.._Ma4) and 60 (_ESTE) land here. Values 53..56 on a
                    // TAT_RASMI-range shift take Hs_KasrEsth from the group, or from the employee
                    // when v.C_Is_Uniq is set. All other cases in this branch take the full shift
                    // length v.C_Sh_time.
                    if (v.A_Mor_Mam[i] != 0 && (Common.csFunctions._Between(v.A_Mor_Mam[i], 53, 56) || v.A_Mor_Mam[i] == 60))
                    {
                        if ((Common.csFunctions._Between(v.A_Mor_Mam[i], 53, 56)) && Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                        {
                            if (!v.C_Is_Uniq)
                                v.A_M_M_Tim[i] = _grp.Hs_KasrEsth;
                            else
                                v.A_M_M_Tim[i] = emp.Hs_KasrEsth;
                        }
                        else
                            v.A_M_M_Tim[i] = v.C_Sh_time;

                        if (!Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                            v.Emp_Sh_Typ[i] = v.C_Shift_Type;
                        else
                            v.Emp_Sh_Typ[i] = 0;
                        v.Emp_Kasr_Gh[i] = v.C_KASR_GH;
                    }
                    else
                    {
                        // Days with any other A_Mor_Mam value leave A_M_M_Tim at its earlier
                        // value. On TAT_RASMI-range shifts such days get type 0 and an Emp_Kasr_Gh
                        // fixed at 720.
                        if (!Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                        {
                            v.Emp_Sh_Typ[i] = v.C_Shift_Type;
                            v.Emp_Kasr_Gh[i] = v.C_KASR_GH;
                        }
                        else
                        {
                            v.Emp_Sh_Typ[i] = 0;
                            v.Emp_Kasr_Gh[i] = 720;
                        }

                    }
                }
                // This flag is set even for days that the range test below skips.
                if (v.Emp_Sh_Typ[i] > 3)
                    v.ShiftType_GT_3 = true;
                // With MONTH_BAR 0, a day is counted only if its date lies inside both
                // Date3..Date2 and C_Emp_Date..C_End_Date. Otherwise only the extra day DayCount+1
                // is skipped.
                if (v.MONTH_BAR == 0)
                {
                    if (_DayList.DateArray[i] < v.Date3 || _DayList.DateArray[i] > v.Date2 || _DayList.DateArray[i] < v.C_Emp_Date || _DayList.DateArray[i] > v.C_End_Date)
                        continue;
                }
                else
                {
                    if (i > v.DayCount)
                        continue;
                }
                // Types 4 to 7 also add to the single-type counters. For example, type 5 adds one
                // each to Nof_Sh3, Nof_Sh2 and Nof_Sh5, and type 7 adds to Nof_Sh1, Nof_Sh2,
                // Nof_Sh3 and Nof_Sh7. Type 0 and any value above 7 count nothing.
                switch (v.Emp_Sh_Typ[i])
                {
                    case 1:
                        v.Nof_Sh1++;
                        break;
                    case 2:
                        v.Nof_Sh2++;
                        break;
                    case 3:
                        v.Nof_Sh3++;
                        break;
                    case 4:
                        v.Nof_Sh1++;
                        v.Nof_Sh2++;
                        v.Nof_Sh4++;
                        break;
                    case 5:
                        v.Nof_Sh3++;
                        v.Nof_Sh2++;
                        v.Nof_Sh5++;
                        break;
                    case 6:
                        v.Nof_Sh1++;
                        v.Nof_Sh3++;
                        v.Nof_Sh6++;
                        break;
                    case 7:
                        v.Nof_Sh1++;
                        v.Nof_Sh2++;
                        v.Nof_Sh3++;
                        v.Nof_Sh7++;
                        break;

                }
            }
        }

        /// <summary>
        /// Chooses the day's minutes from the group's settings, or from the employee's when
        /// v.C_Is_Uniq is set. TAT_RASMI-range shifts take Hs_KasrEsth. Otherwise a MOR_KASR of 3,
        /// 2 or 1 selects v.C_Kasr_Esth, v.C_KASR_GH or v.C_Sh_time, and any other value gives 0.
        /// It reads v.C_* values, so Init_C_ShiftCurr must already have run for the same day.
        /// CurDay is not read.
        /// </summary>
        private int Mor_Time(int ShiftNo, int CurrentGrp, int CurDay)
        {
            int retMor_Time = 0, MorTime;
            GROUP curGroup = _stProvider.GetGroupByID(CurrentGrp);
            if (!v.C_Is_Uniq)
            {
                if (Common.csFunctions._Between(ShiftNo, TAT_RASMI, TAT_RASMI2))
                    MorTime = curGroup.Hs_KasrEsth;
                else if (curGroup.MOR_KASR == 3 && curGroup.MOR_KASR != null)
                    MorTime = v.C_Kasr_Esth;
                else if (curGroup.MOR_KASR == 2 && curGroup.MOR_KASR != null)
                    MorTime = v.C_KASR_GH;
                else if (curGroup.MOR_KASR == 1 && curGroup.MOR_KASR != null)
                    MorTime = v.C_Sh_time;
                else
                    MorTime = 0;
            }
            else
            {
                if (Common.csFunctions._Between(ShiftNo, TAT_RASMI, TAT_RASMI2))
                    MorTime = emp.Hs_KasrEsth;
                else if (emp.Mor_Kasr == 3)
                    MorTime = v.C_Kasr_Esth;
                else if (emp.Mor_Kasr == 2)
                    MorTime = v.C_KASR_GH;
                else if (emp.Mor_Kasr == 1)
                    MorTime = v.C_Sh_time;
                else
                    MorTime = 0;
            }
            retMor_Time = MorTime;
            return retMor_Time;
        }
        /// <summary>
        /// Returns the employee's Hs_KasrEsth when v.C_Is_Uniq is set; otherwise it returns the
        /// group value passed in.
        /// </summary>
        private int geths_kasresth(int Hs_KasrEsth)
        {

            int gethskasresth = 0;
            if (v.C_Is_Uniq)
                gethskasresth = emp.Hs_KasrEsth;
            else
                gethskasresth = Hs_KasrEsth;
            return gethskasresth;

        }


        /// <summary>
        /// Returns Time unchanged unless p.ScriptDLL is 1. In that case the dates are converted
        /// with GetPersianDatedouble and passed as doubles, and v is handed to In_Function by ref
        /// through _DLLVars. Whatever that call leaves in _DLLVars then replaces v, so the returned
        /// v.Time and any other v field may have been changed by the script.
        /// </summary>
        private int IN_Func(int Time)
        {
            v.Time = Time;
            if (p.ScriptDLL == 1)
            {
                v.C_DateStr = Common.csFunctions.GetPersianDatedouble(v.C_Date);
                v.Date1Str = Common.csFunctions.GetPersianDatedouble(v.Date3);

                v.Date2Str = Common.csFunctions.GetPersianDatedouble(v.Date2);
                _DLLVars = v;
                // With no current group, 0 is passed as the group value; geths_kasresth still
                // substitutes the employee's value when v.C_Is_Uniq is set.
                int C_GethsKasrEsth = 0;
                if (_grp != null)
                    C_GethsKasrEsth = _grp.Hs_KasrEsth;
                // The month is looked up by v.DAY_SER_NO, so that index must already point at the
                // day being processed.
                v.C_Month = _DayList.CurrentMonth[v.DAY_SER_NO];
                ScriptDLL.AllProcedure.In_Function(Convert.ToDouble(v.C_DateStr), Convert.ToDouble(v.Date1Str), Convert.ToDouble(v.Date2Str), v.DateBaze, geths_kasresth(C_GethsKasrEsth), ref _DLLVars, _DayList, C_Emp, _C_MonthShiftandGroup, _EmpSpecList);
                v = _DLLVars;
            }

            return (v.Time);

        }
        /// <summary>
        /// Same flow as IN_Func, but the script entry called is Out_Function.
        /// </summary>
        private int Out_Func(int Time)
        {
            v.Time = Time;
            if (p.ScriptDLL == 1)
            {
                v.C_DateStr = Common.csFunctions.GetPersianDatedouble(v.C_Date);
                v.Date1Str = Common.csFunctions.GetPersianDatedouble(v.Date3);
                v.Date2Str = Common.csFunctions.GetPersianDatedouble(v.Date2);
                _DLLVars = v;
                int C_GethsKasrEsth = 0;
                if (_grp != null)
                    C_GethsKasrEsth = _grp.Hs_KasrEsth;
                v.C_Month = _DayList.CurrentMonth[v.DAY_SER_NO];
                ScriptDLL.AllProcedure.Out_Function(Convert.ToDouble(v.C_DateStr), Convert.ToDouble(v.Date1Str), Convert.ToDouble(v.Date2Str), v.DateBaze, geths_kasresth(C_GethsKasrEsth), ref _DLLVars, _DayList, C_Emp, _C_MonthShiftandGroup, _EmpSpecList);
                v = _DLLVars;
            }

            return (v.Time);

        }


        /// <summary>
        /// Adds up the overlap of the window TIM1..TIM2 with intervals built from v.IO_TIME, where
        /// an odd index opens a pair and the next index closes it. STAT_P selects which intervals
        /// are used. A value of 0 uses every pair. A value of -2 uses the parts of pairs lying
        /// before the shift start or after its end, plus gaps whose IO_Stat is 9..12. A positive
        /// value uses gaps whose IO_Stat equals STAT_P. The result is 0 when TIM1 &gt; TIM2, when
        /// there are no entries, or when STAT_P is -1 or below -2.
        /// </summary>
        private int EXISTIME(int TIM1, int TIM2, int STAT_P)
        {
            int retEXISTIME = 0, K, Tmpqq;
            const int RE_ERR = -1;
            
           

            Tmpqq = 0;
            if (TIM1 > TIM2)
            {
                retEXISTIME = 0;
                return (retEXISTIME);
            }
            Tmpqq = 0;
            if (v.NOF_CARD > 0)
            {
                switch (STAT_P)
                {
                    case RE_ERR:
                        break;
                    case 0:
                        // With an odd NOF_CARD, the last pair reads IO_TIME[NOF_CARD+1], so the
                        // array must hold that slot.
                        for (K = 1; K <= v.NOF_CARD; K++)
                        {
                            if (K % 2 != 0)
                                Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[K], v.IO_TIME[K + 1], TIM1, TIM2));
                        }
                        break;
                    case -2:
                        // On a TAT_RASMI-range shift, -2 counts whole pairs, exactly as case 0
                        // does.
                        if (Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                        {
                            for (K = 1; K <= v.NOF_CARD; K++)
                            {
                                if (K % 2 != 0)
                                    Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[K], v.IO_TIME[K + 1], TIM1, TIM2));
                            }
                            break;
                        }
                        for (K = 1; K <= v.NOF_CARD; K++)
                        {
                            if (K % 2 != 0)
                            {
                                // Counts only the part of an open pair that lies before the shift
                                // start: from the entry time up to the earlier of C_S_Time and the
                                // closing time.
                                if (((v.IO_TIME[K]) < v.C_S_Time) || Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                                    Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[K], System.Math.Min(v.C_S_Time, v.IO_TIME[K + 1]), TIM1, TIM2));
                            }
                        }
                        for (K = 2; K <= v.NOF_CARD; K++)
                        {
                            if (K % 2 == 0)
                            {
                                // Counts only the part of a pair that runs past the shift end:
                                // from the later of the opening time and C_E_Time up to the
                                // closing time.
                                if ((v.IO_TIME[K]) > v.C_E_Time || Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                                {
                                    Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(System.Math.Max(v.IO_TIME[K - 1], v.C_E_Time), v.IO_TIME[K], TIM1, TIM2));
                                    // If Time1 bounds are set (their sum is positive) and the pair
                                    // opened before C_Time1_S, the overlap of the whole Time1
                                    // window is added as well.
                                    if (Common.csFunctions.TimePlus(v.C_Time1_S, v.C_Time1_E) > 0 && (v.IO_TIME[K - 1]) < v.C_Time1_S)
                                        Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.C_Time1_S, v.C_Time1_E, TIM1, TIM2));
                                }
                            }
                            // A gap from a closing entry K to the next opening K+1 counts when
                            // IO_Stat[K] is 9..12. The K < NOF_CARD test keeps K+1 inside the
                            // entries.
                            if (K % 2 == 0 && K < v.NOF_CARD && Common.csFunctions._Between(v.IO_Stat[K], 9, 12))
                            {
                                Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[K], v.IO_TIME[K + 1], TIM1, TIM2));
                            }
                        }
                        break;
                    default:
                        if (STAT_P > 0)
                        {
                            // This covers the span before the first entry, from the shift start up
                            // to the first time, when the first status matches. It assigns rather
                            // than adds because it is the first term.
                            if (v.IO_Stat[1] == STAT_P && v.C_S_Time < v.IO_TIME[1])
                                Tmpqq = GeneralClass.OVERLAP(v.C_S_Time, v.IO_TIME[1], TIM1, TIM2);
                            // This covers the span after the last entry. It runs up to C_E_Time,
                            // or, when the last entry is at or past C_E_Time, from that entry to
                            // the larger of itself and 2400.
                            if (v.IO_Stat[v.NOF_CARD] == STAT_P)
                            {
                                if (v.C_E_Time > v.IO_TIME[v.NOF_CARD])
                                    Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[v.NOF_CARD], v.C_E_Time, TIM1, TIM2));
                                else
                                    Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[v.NOF_CARD], System.Math.Max(v.IO_TIME[v.NOF_CARD], 2400), TIM1, TIM2));
                            }
                            for (K = 2; K <= v.NOF_CARD - 1; K++)
                            {
                                if (K % 2 == 0 && v.IO_Stat[K] == STAT_P)
                                    Tmpqq = Common.csFunctions.TimePlus(Tmpqq, GeneralClass.OVERLAP(v.IO_TIME[K], v.IO_TIME[K + 1], TIM1, TIM2));
                            }
                        }
                        break;

                }
            }
            retEXISTIME = Tmpqq;
            return (retEXISTIME);

        }

        /// <summary>
        /// Adds 2359 to the given start with TimePlus, then subtracts the current shift end with
        /// TimeSub.
        /// </summary>
        private int getNextSTime(int nxt_S_Time)
        {
            nxt_S_Time = Common.csFunctions.TimePlus(nxt_S_Time, 2359);
            return (Common.csFunctions.TimeSub(nxt_S_Time, v.C_E_Time));
        }

        /// <summary>
        /// Counts days in Date1..Date2 that fall outside employment: the days before EMP_DATE plus
        /// the days after END_DATE. Both dates are taken as whole OLE Automation day numbers. For
        /// example, Date1 45000, EMP_DATE 45010, Date2 45030 and END_DATE 45025 give 10 + 5 = 15.
        /// </summary>
        private int _No_Emp_Days()
        {
            double wdays1;
            int retno_emp_days = 0;
            wdays1 = 0;
            if (v.Date1 < (int)emp.EMP_DATE.Value.ToOADate())
                wdays1 = (int)(emp.EMP_DATE.Value).ToOADate() - v.Date1;
            if (v.Date2 > (int)emp.END_DATE.ToOADate())
                if ((int)(emp.END_DATE).ToOADate() != 0)
                    wdays1 = wdays1 + v.Date2 - (int)(emp.END_DATE).ToOADate();
            retno_emp_days = (int)wdays1;
            return (retno_emp_days);

        }

        /// <summary>
        /// Scans the first MaxLenShift entries. When several records share C_Sh, the RecNo of the
        /// last one wins; -1 means none matched.
        /// </summary>
        private int FindRecShift(int C_Sh)
        {
            int retFindRecShift = -1;
           
            for (int wsql = 0; wsql <= MaxLenShift - 1; wsql++)
            {
                if (ShiftsArray[wsql].Shift_no == C_Sh)
                {
                    retFindRecShift = ShiftsArray[wsql].RecNo;
                }
            }
            return (retFindRecShift);
        }

        /// <summary>
        /// True when GetMahEsteh returns a MOR_MAM record for the current employee, this date and
        /// this Inc_TYP.
        /// </summary>
        private bool MAH_ESTEH(double Date_, int Inc_TYP)
        {
            bool retMAH_ESTEH = false;
            MOR_MAM mahEsteh = _stProvider.GetMahEsteh(v.C_EMP_NO, Date_, Inc_TYP);
            if (mahEsteh == null)
                retMAH_ESTEH = false;
            else
                retMAH_ESTEH = true;

            return (retMAH_ESTEH);

        }

        /// <summary>
        /// True only when ShareDate over the report range and the employee's C_Emp_Date..C_End_Date
        /// returns a positive value. PolMEdtendDate here is the end after StartProcedure has added
        /// one day to it.
        /// </summary>
        private bool Is_Employee()
        {
            bool retIs_Employee = false;
            if (Common.csFunctions.ShareDate(PolMEdtStartDate, PolMEdtendDate, v.C_Emp_Date, v.C_End_Date) <= 0)
                retIs_Employee = false;
            else
                retIs_Employee = true;
            return (retIs_Employee);

        }
    }
}
