/*
 * Builds the per-employee, per-shift and per-day state that the ReportKarkardRozaneh calculation
 * reads from the shared v structure. It takes its data from the emp record, the parameter object p
 * and _stProvider lookups. C_Employee_Inti copies employee data into v, and Init_Shift_Record
 * caches every SHIFT row once in ShiftsArray. fillShift, MorMam and Ezafe_T unpack fixed-width
 * strings and record lists into arrays indexed by day or month, starting at 1. Init_C_Shift then
 * picks the current day's times from the cached shift using v.DAY_SER_NO, reading _grp, which
 * fillShift assigns. INIT_Day_VARS clears daily totals and moves the day counters forward.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using Vars;
using Common;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {

        /// <summary>
        /// Resets the employee variables through Init_Emp_Vars, then fills v from emp, the related
        /// type, position, section and special-group lookups, and the limits in p. It expects
        /// emp.POS_NO, SEC_NO, PERS_NO and EMP_DATE and p.MINSHABKAR, MAXSHABKAR, MAX_EZAFE1 and
        /// INC_WORK to have values, because reading .Value on an empty nullable throws
        /// InvalidOperationException. Setting DateCount to false stops INIT_Day_VARS from moving
        /// C_Date until other code sets it again.
        /// </summary>
        private void C_Employee_Inti()
        {
            Init_Emp_Vars();
            v.DateCount = false;
            v.C_EMP_NO = emp.EMP_NO;
            emp_Type = _stProvider.GetEmpTypeData(emp.EMP_TYPE);
            _Position = _stProvider.GetPOSITIONData(emp.POS_NO.Value);
            if (p.GRP4_TIT != "" && emp.GRP4_NO.HasValue)
            {
                spgrp = _stProvider.GetSPECIALGRPData(emp.GRP4_NO.Value);
            }
            _Section = _stProvider.GetSECTIONSData(emp.SEC_NO.Value);
            v.DEC_CARDEX = string.IsNullOrEmpty(emp_Type.DEC_CARDEX.ToString()) ? 0 : emp_Type.DEC_CARDEX;
            // Repeats the GRP4 check and adds spgrp != null, so a failed lookup or an empty
            // p.GRP4_TIT gives group 0 and an empty title.
            if (emp.GRP4_NO != null && p.GRP4_TIT != "" && spgrp != null)
            {
                v.C_Grp4_No = emp.GRP4_NO.Value;
                v.SPECIAL_GRPTitle = string.IsNullOrEmpty(spgrp.title) ? string.Empty : spgrp.title;
            }
            else
            {
                v.SPECIAL_GRPTitle = string.Empty;
                v.C_Grp4_No = 0;
            }
            v.C_Emp_Type = (int)emp.EMP_TYPE;
            v.C_Service_No = emp.servic_no.HasValue ? emp.servic_no.Value : 0;
            v.C_Pers_NO = emp.PERS_NO.Value;
            v.C_SEC_NO = emp.SEC_NO.Value;
            v.C_Position_No = (double)emp.POS_NO.Value;
            v.C_FullName = emp.NAME + " - " + emp.FAMILY;
            v.Family = emp.FAMILY;
            v.Name = emp.NAME;
            // Stores dates as whole OLE Automation day numbers. ToOADate puts the time of day in
            // the fraction, and the int cast drops it, so 45000.75 becomes 45000.
            v.C_Emp_Date = (double)(int)((DateTime)emp.EMP_DATE.Value).ToOADate();
            v.C_End_Date = (double)(int)emp.END_DATE.ToOADate();
            v.after_moj = (int)emp.AFTER_MOJ;
            v.prev_moj = (int)emp.PREV_MOJ;
            v.min_shab = emp.MIN_SHAB.HasValue ? (int)emp.MIN_SHAB.Value : 0; v.RKASR_KAR = emp.RKASR_KAR;
            v.Minshabkar = (int)p.MINSHABKAR.Value;
            v.Maxshabkar = (int)p.MAXSHABKAR.Value;
            v.Max_Ezafe1 = (int)p.MAX_EZAFE1.Value;
            v.C_Is_Uniq = emp.IS_UNIQ;

            // PolMEdtendDate is a day number, so subtracting 1 and converting back looks up the
            // value as of the day before that date.
            v.KASR_ESTH = _stProvider.kasr_Esteh(v.C_EMP_NO, DateTime.FromOADate(PolMEdtendDate - 1));
            v.INC_WORK = (int)p.INC_WORK.Value;
            v.Is_janbaz = emp.IS_JANBAZ;
            v.C_Emp_Type_Name = string.IsNullOrEmpty(emp_Type.title) ? "" : emp_Type.title;
            if (_Position != null)
            {
                v.C_Position_Name = string.IsNullOrEmpty(_Position.TITLE) ? string.Empty : _Position.TITLE;
            }
            else v.C_Position_Name = "";
            v.C_Sec_Name = _Section.TITLE;
            v.ISNotEmployeeForReport = false;
            // An employee who fails Is_Employee for this period is only flagged, with
            // globalMessage built around the full name. The method does not return early, so all
            // of v above is still filled.
            if (!Is_Employee())
            {
                v.ISNotEmployeeForReport = true;
                globalMessage = string.Format("در این ماه کارمند نمی باشد {0}", v.C_FullName);
            }
        }
        /// <summary>
        /// Loads all SHIFT rows into ShiftsArray as ShiftList entries, turning missing nullable
        /// values into 0, false or an empty ID.
        /// </summary>
        private void Init_Shift_Record()
        {
            // Returns at once when ShiftsArray already holds entries, so the database is read only
            // for the first call on an empty list.
            if (ShiftsArray.Count > 0) return;
            List<SHIFT> sec = _stProvider.GetShiftAllData();
            MaxLenShift = sec.Count;
            for (int i = 0; i <= sec.Count - 1; i++)
            {
                ShiftList sh = new ShiftList();
                sh.Shift_no = sec[i].SHIFT_NO;
                // An exception raised while copying a row is replaced by one whose message holds
                // that row's shift number, so the bad shift can be found.
                try
                {
                    sh.S2_time = sec[i].S2_TIME.HasValue ? sec[i].S2_TIME.Value : 0;
                    sh.E2_time = sec[i].E2_TIME.HasValue ? sec[i].E2_TIME.Value : 0;
                    sh.Start_time = sec[i].START_TIME.HasValue ? sec[i].START_TIME.Value : 0;
                    sh.End5_time = sec[i].END5_TIME.HasValue ? sec[i].END5_TIME.Value : 0;
                    sh.RAMEZAN_E5 = sec[i].RAMEZAN_E5.HasValue ? sec[i].RAMEZAN_E5.Value : 0;
                    sh.RAMEZAN_S = sec[i].RAMEZAN_S.HasValue ? sec[i].RAMEZAN_S.Value : 0;
                    sh.RAMEZAN_T = sec[i].RAMEZAN_T.HasValue ? sec[i].RAMEZAN_T.Value : 0;
                    sh.DELAY_TIME = sec[i].DELAY_TIME.HasValue ? sec[i].DELAY_TIME.Value : 0;
                    sh.HUR_TIME = sec[i].HUR_TIME.HasValue ? sec[i].HUR_TIME.Value : 0;
                    sh.End_time = sec[i].END_TIME.HasValue ? sec[i].END_TIME.Value : 0;
                    sh.Shif_time = sec[i].SHIF_TIME.HasValue ? sec[i].SHIF_TIME.Value : 0;
                    sh.Time1_S = sec[i].TIME1_S.HasValue ? sec[i].TIME1_S.Value : 0;
                    sh.Time1_E = sec[i].TIME1_E.HasValue ? sec[i].TIME1_E.Value : 0;
                    sh.KASR_B_H = sec[i].KASR_B_H.HasValue ? sec[i].KASR_B_H.Value : 0;
                    sh.KASR_BIM = sec[i].KASR_BIM.HasValue ? sec[i].KASR_BIM.Value : 0;
                    sh.KASR_GH = sec[i].KASR_GH.HasValue ? sec[i].KASR_GH.Value : 0;
                    sh.TALAB_5 = sec[i].TALAB_5.HasValue ? sec[i].TALAB_5.Value : false;
                    sh.Max_Over = sec[i].MAX_OVER.HasValue ? sec[i].MAX_OVER.Value : 0;
                    sh.Shift_Type = sec[i].SHIFT_TYPE.HasValue ? sec[i].SHIFT_TYPE.Value : 0;
                    sh.Shift_ID = string.IsNullOrEmpty(sec[i].SHIFT_ID) ? "" : sec[i].SHIFT_ID;
                    sh.HOLID_TIME = sec[i].HOLID_TIME.HasValue ? sec[i].HOLID_TIME.Value : 0;
                    sh.MinPREV_MOJ = sec[i].MinPREV_MOJ;
                    sh.MaxPREV_MOJ = sec[i].MaxPREV_MOJ;
                    sh.MinAFTER_MOJ = sec[i].MinAFTER_MOJ;
                    sh.MaxAFTER_MOJ = sec[i].MaxAFTER_MOJ;
                    sh.KASR_GH5 = sec[i].KASR_GH5;
                    sh.KASR_BIM5 = sec[i].KASR_BIM5;
                    sh.KASR_B_H5 = sec[i].KASR_B_H5;
                    // RecNo holds the entry's index i in ShiftsArray.
                    sh.RecNo = i;
                }
                catch
                {
                    throw new Exception(string.Format("شماره شیفت {0} را اصلاح نمایید", sh.Shift_no.ToString()));

                }
                ShiftsArray.Add(sh);
            }
            ShiftsArray[0].RecNo = ShiftsArray[0].RecNo;
        }
        /// <summary>
        /// Clears the per-day flags, the 24 in/out slots and every daily total before the next day
        /// is computed.
        /// </summary>
        private void INIT_Day_VARS()
        {
            v.L2 = false;
            v.RJOBRAN = 0;
            v.EnteryCard = false;
            // The slots run from 1 to 24, so index 0 of IO_TIME, IO_Stat and Time_Modify is never
            // reset here.
            for (int i = 1; i <= 24; i++)
            {
                v.IO_TIME[i] = 0;
                v.IO_Stat[i] = 0;
                v.Time_Modify[i] = false;
            }
            v.CARD_PART = "";
            v.C_TimeOvers = 0;

            v.LINESTATUS = "";
            v.SHABKARI = 0;

            v.MORNING_W = 0;
            v.NIGHT_W = 0;
            v.TimeFood = 0;
            v.TimeHozor = 0;
            v.TOTAL_W = 0;
            v.EZAFE2 = 0;
            v.EZAFE1 = 0;
            v.Ezafe1G = 0;
            v.Ezafe2G = 0;
            v.BreakFast_EZ = 0;
            v.LUNCH_EZ = 0;
            v.DINER_EZ = 0;
            v._TAT_MAM_EZ = 0;
            v.PREV_EZ = 0;
            v.EZAFEM = 0;
            v.Prev_ezExtra = 0;
            v.Prev_ez2Extra = 0;
            v.PREV_EZ2 = 0;
            v.AFTER_EZ = 0;
            v.AFTER_EZ2 = 0;
            v.ABS_S = 0;
            v.MA_SAAT = 0;
            v.MA_SAAT2 = 0;
            v.MA_SAAT3 = 0;
            v.MA_SAAT4 = 0;
            v.SPECIAL_EXIT = 0;
            v.TAKHIR_S = 0;
            v.MO_S_SHA = 0;
            v.MO_S_JAN = 0;
            v.Abs_InTime = 0;
            v.MO_S_TAHS = 0;
            v.MO_S_B_H = 0;
            v.C_DELAY_TIM = 0;
            v.C_HURRY_TIM = 0;
            v.HOLIDAY_W = 0;
            v.C_Absent_Tim = 0;
            v.RASMI_W = 0;
            v.NOF_CARD = 0;
            v.FARD_ABS = false;

            v.C_LUNCH = false;
            v.C_DINER = false;
            v.C_BreakFast = false;
            // Moves to the next day only when NEXT_DAY_TIM is 0. C_Date also needs DateCount to be
            // true, while DAY_SER_NO advances either way.
            if (v.NEXT_DAY_TIM == 0)
            {
                v.DAY_SER_NO += 1;
            }
            if (v.NEXT_DAY_TIM == 0 && v.DateCount)
            {
                v.C_Date += 1;
            }

        }
        /// <summary>
        /// Fills the yearly per-employee values for the year in v.Date2, then copies the current
        /// month's and previous month's values into v.
        /// </summary>
        private void Ezafe_T()
        {
            string TASH = "", TIMER = "", COUNTER = "", MAXEZ = "", EzafeKari = "";

            double EMP_NO =  v.C_EMP_NO    ;
           // Item 2 of v.Date2 is passed to getEmpEspec as the year, and item 1 is used below as
           // the month index.
           int Spc_Sal = Common.csFunctions.GetDateItem(v.Date2, 2);
            int Spc_Mah = Common.csFunctions.GetDateItem(v.Date2, 1);

            // The five strings come back by ref. Each one is a run of 6-character fields, one per
            // month starting at index 1, so a 72-character TASH gives i = 1 to 12, and month 3
            // reads characters 12 to 17.
            _stProvider.getEmpEspec(ref TASH , ref TIMER , ref COUNTER , ref MAXEZ , ref EzafeKari ,EMP_NO, Spc_Sal);
            // When TASH comes back null, nothing is parsed, and the v month fields keep their
            // earlier values.
            if (TASH != null)
            {
                for (int i = 1; i <= TASH.Length / 6; i++)
                {
                    string Mah = TASH.Substring(6 * (i - 1), 6);
                    try
                    {
                        _EmpSpecList.spc_TASH[i] = int.Parse(Mah);
                    }
                    catch
                    {
                        // If the TASH field does not parse, only the text from its first '-'
                        // onward is parsed, so "0000-5" becomes "-5" and gives -5. The other four
                        // strings get no such fallback.
                        Mah = Mah.Substring(Mah.IndexOf("-"), Mah.Length - Mah.IndexOf("-"));
                        _EmpSpecList.spc_TASH[i] = int.Parse(Mah);
                    }
                    _EmpSpecList.spc_Timer[i] = int.Parse(TIMER.Substring(6 * (i - 1), 6));
                    _EmpSpecList.spc_Counter[i] = int.Parse(COUNTER.Substring(6 * (i - 1), 6));
                    _EmpSpecList.spc_MAXEZ[i] = int.Parse(MAXEZ.Substring(6 * (i - 1), 6));
                    _EmpSpecList.spc_EzafeKari[i] = int.Parse(EzafeKari.Substring(6 * (i - 1), 6));
                }
                v.TEzafe_T = _EmpSpecList.spc_TASH[Spc_Mah];
                v.C_Tash = v.TEzafe_T;
                v.C_Timer = _EmpSpecList.spc_Timer[Spc_Mah];
                v.C_Counter = _EmpSpecList.spc_Counter[Spc_Mah];
                v.C_MaxEZ = _EmpSpecList.spc_MAXEZ[Spc_Mah];
                v.C_EzafeKari = _EmpSpecList.spc_EzafeKari[Spc_Mah];
                // In month 1 the "previous month" values come from index 12 of the same year's
                // strings. Every other month uses the index one lower.
                if (Spc_Mah == 1)
                {
                    v.TEzafe_TP = _EmpSpecList.spc_TASH[12];
                    v.C_TashP = v.TEzafe_TP;
                    v.C_TimerP = _EmpSpecList.spc_Timer[12];
                    v.C_CounterP = _EmpSpecList.spc_Counter[12];
                    v.C_MaxEZP = _EmpSpecList.spc_MAXEZ[12];
                    v.C_EzafeKariP = _EmpSpecList.spc_EzafeKari[12];

                }
                else
                {
                    v.TEzafe_TP = _EmpSpecList.spc_TASH[Spc_Mah - 1];
                    v.C_TashP = v.TEzafe_TP;
                    v.C_TimerP = _EmpSpecList.spc_Timer[Spc_Mah - 1];
                    v.C_CounterP = _EmpSpecList.spc_Counter[Spc_Mah - 1];
                    v.C_MaxEZP = _EmpSpecList.spc_MAXEZ[Spc_Mah - 1];
                    v.C_EzafeKariP = _EmpSpecList.spc_EzafeKari[Spc_Mah - 1];
                }
            }
        }
        /// <summary>
        /// Reads the employee's shift, group and third code for each day from DateArray[1] to
        /// DateArray[DayCount + 1] as 3-character fields. It fills _C_MonthShiftandGroup, loads
        /// _grp and sets the overtime flag and time.
        /// </summary>
        private void fillShift()
        {
            string sh, gr, ta;
            sh = "";
            gr = "";
            ta = "";
            _stProvider.Sp_FillShiftAndGroups(v.C_EMP_NO, _DayList.DateArray[1],
                _DayList.DateArray[v.DayCount + 1], csFunctions.GetPersianDatedouble(_DayList.DateArray[1], false), csFunctions.ISLeapYearShamsi(_DayList.DateArray[1]), ref sh, ref gr, ref ta);
            // K stays 0 only if every day has a nonzero shift. It holds the last day whose shift
            // is 0, or -1 when no shift string came back, and any nonzero value sets
            // globalMessage.
            int K = 0;
            int j, i;
            if (sh != null)
                for (j = 1; j <= sh.Length / 3; j++)
                {
                    _C_MonthShiftandGroup.FoundTat[j] = int.Parse(ta.Substring(3 * (j - 1), 3));
                    _C_MonthShiftandGroup.ShiftsArray[j] = int.Parse(sh.Substring(3 * (j - 1), 3));
                    if (_C_MonthShiftandGroup.ShiftsArray[j] == 0) K = j;
                    // For employees with IS_UNIQ set, every day's group is emp.GRP_NO (or 0), and
                    // the group string is ignored.
                    if (v.C_Is_Uniq)
                        _C_MonthShiftandGroup.GroupsArray[j] = emp.GRP_NO.HasValue ? emp.GRP_NO.Value : 0;
                    else
                        _C_MonthShiftandGroup.GroupsArray[j] = int.Parse(gr.Substring(3 * (j - 1), 3));
                    // Shifts in the TAT_RASMI..TAT_RASMI2 range, as tested by
                    // csFunctions._Between, add to NOF_HAFTEGI. The extra trailing day at index
                    // DayCount + 1 is not counted.
                    if (csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[j], TAT_RASMI, TAT_RASMI2))
                    {
                        if (j < v.DayCount + 1) _DayList.NOF_HAFTEGI += 1;
                    }
                }
            else
            {
                // With no shift string, only the groups are filled, so the loop length comes from
                // gr.
                for (i = 1; i <= gr.Length / 3; i++)
                    if (v.C_Is_Uniq)
                        _C_MonthShiftandGroup.GroupsArray[i] = emp.GRP_NO.HasValue ? emp.GRP_NO.Value : 0;
                    else
                        _C_MonthShiftandGroup.GroupsArray[i] = int.Parse(gr.Substring(3 * (i - 1), 3));
                K = -1;
            }
            if (K != 0) globalMessage = "شیفت تعریف نشده";
            // The group used for the whole period is the one on day v.DateBaze. Only non-unique
            // employees need it, so only they throw when it is missing.
            _grp = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[v.DateBaze]);
            if ((v.C_Is_Uniq == false && _grp == null)) throw new Exception(string.Format("لطفا گروه {0} را تعریف نمایید", _C_MonthShiftandGroup.GroupsArray[v.DateBaze]));

            // MAZAD_FLAG is true for any nonzero EZ_TYPE. It comes from emp for unique employees
            // and from the group otherwise.
            if (v.C_Is_Uniq)
            {
                if (emp.EZ_TYPE == 0)
                {
                    v.MAZAD_FLAG = false;
                }
                else
                {
                    v.MAZAD_FLAG = true;
                }
                v.C_Mazad_Time = emp.MAZAD_TIME;

            }
            else
            {

                // When p.getMazadDay is nonzero, _grp is reloaded for day 1's group, and that
                // group then decides the flag and MAZAD_TIME. MAZAD_TIME must have a value,
                // because .Value is read.
                if (p.getMazadDay != 0) _grp = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[1]);
                v.MAZAD_FLAG = _grp.EZ_TYPE == 0 ? false : true;
                v.C_Mazad_Time = _grp.MAZAD_TIME.Value;
            }

        }
        /// <summary>
        /// Spreads each MOR_MAM record over the days it covers in v.A_Mor_Mam, counts the days for
        /// each type code and builds the O_A_MOR_MAM string for the period.
        /// </summary>
        private void MorMam()
        {
            int MAXRec, RecDiffdate;


            double _tempDate;
            System.Collections.Generic.List<MOR_MAM> mor = _stProvider.GetMorMamAllData(v.C_EMP_NO,
                _DayList.DateArray[1], _DayList.DateArray[v.DayCount]);
            v.O_A_MOR_MAM = "";
            MAXRec = 0;
            RecDiffdate = 0;
            foreach (MOR_MAM m in mor)
            {
                _tempDate = (double)m.S_DATE;
                // A record that starts before the period is clipped to DateArray[1], so its first
                // day index is computed from the period start.
                if (m.S_DATE < _DayList.DateArray[1]) _tempDate = _DayList.DateArray[1];
                RecDiffdate = csFunctions.DiffDate(_tempDate, _DayList.DateArray[1]) + 1;
                MAXRec = csFunctions.DiffDate(m.E_DATE.Value, _tempDate);
                // The span is cut where it would run past DateArray[DayCount]. The bound check
                // below also drops indices beyond DayCount.
                if (csFunctions.DiffDate(_DayList.DateArray[v.DayCount], m.S_DATE.Value) < MAXRec)
                    MAXRec = csFunctions.DiffDate(_DayList.DateArray[v.DayCount], m.S_DATE.Value);
                for (int j = RecDiffdate; j <= RecDiffdate + MAXRec; j++)
                {
                    // Only days that are also between v.Date3 and v.Date2 (as int day numbers) are
                    // written and counted.
                    if (j <= v.DayCount && csFunctions._Between((int)_DayList.DateArray[j], (int)v.Date3, (int)v.Date2))
                    {
                        v.A_Mor_Mam[j] = (int)m.TYP;
                        // Each listed type code adds to its own counter. Code 60 also stores
                        // p.DAY_TIME as that day's time in A_M_M_Tim.
                        switch (v.A_Mor_Mam[j])
                        {
                            case 69: v.TAVAFOGHI += 1; break;
                            case 62: v.MO_R_TAHS += 1; break;
                            case 63: v.MO_R_VARZ += 1; break;
                            case 64: v.MO_R_EZD += 1; break;
                            case 65: v.MO_R_FOUT += 1; break;
                            case 66: v.MO_R_JAN += 1; break;
                            case 67: v.MO_R_TASH += 1; break;
                            case 68: v.MO_R_RASMI += 1; break;
                            case 60: v.A_M_M_Tim[j] = (int)p.DAY_TIME; v.MO_R_ESTE += 1; break;
                            default:
                                // Other positive codes count in NofMojavez, and codes equal to
                                // _Ma1, _Ma2 or _Ma3 also count in NofMojavezM. Zero or negative
                                // codes are not counted.
                                if (v.A_Mor_Mam[j] > 0)
                                    if ((v.A_Mor_Mam[j] != _Ma1) && (v.A_Mor_Mam[j] != _Ma2) && (v.A_Mor_Mam[j] != _Ma3)) { v.NofMojavez += 1; }
                                    else
                                    {
                                        v.NofMojavez += 1;
                                        v.NofMojavezM += 1;
                                    }
                                break;
                        }
                    }
                }
            }
            // Joins the csFunctions.TimeFormWithout text of every day's code, in day order from 1
            // to DayCount.
            for (int j = 1; j <= v.DayCount; j++)
            {
                v.O_A_MOR_MAM = v.O_A_MOR_MAM + csFunctions.TimeFormWithout(v.A_Mor_Mam[j]);
            }
            // Adds the specific counters onto NofMojavez, so it ends as the count of all
            // positive-coded days. None of these counters are reset in this method.
            v.NofMojavez = v.NofMojavez + v.TAVAFOGHI + v.MO_R_TAHS + v.MO_R_VARZ + v.MO_R_EZD
                + v.MO_R_FOUT + v.MO_R_JAN + v.MO_R_TASH + v.MO_R_RASMI + v.MO_R_ESTE;
        }
        /// <summary>
        /// Loads the day's shift times into v for shift number C_Sh, picking the normal, code-5 or
        /// Is_Ramezan variant by v.DAY_SER_NO. It needs ShiftsArray filled by Init_Shift_Record
        /// and, for non-unique employees, _grp from fillShift.
        /// </summary>
        private void Init_C_Shift(int C_Sh)
        {
            int RecNo_Shift = FindRecShift(C_Sh);
            // The H_S, H_E and KASR_ESTH values come from emp for unique employees and from the
            // group otherwise, with missing group values read as 0.
            if (emp.IS_UNIQ)
            {

                v.H_S_Time = emp.H_S_Time;
                v.H_E_Time = emp.H_E_Time;
                v.C_Kasr_Esth = (int)(emp.KASR_ESTH);
            }
            else
            {
                v.H_S_Time = _grp.H_S_TIME.HasValue ? _grp.H_S_TIME.Value : 0;
                v.H_E_Time = _grp.H_E_TIME.HasValue ? _grp.H_E_TIME.Value : 0;
                v.C_Kasr_Esth = _grp.KASR_ESTH.HasValue ? _grp.KASR_ESTH.Value : 0;
            }
            // When FindRecShift returns -1, the start, end, length and limit times are zeroed and
            // C_SH_NO keeps the requested number.
            if (RecNo_Shift == -1)
            { v.C_S_Time = 0; v.C_E_Time = 0;
            v.C_Sh_time = 0; v.C_S2_TIME = 0; v.C_E2_TIME = 0;
            v.C_Time1_S = 0; v.C_Time1_E = 0; v.C_MinPREV_MOJ = 0;
            v.C_MaxPREV_MOJ = 0; v.C_MinAFTER_MOJ = 0; v.C_MaxAFTER_MOJ = 0;
            v.C_SH_NO = C_Sh;

            }
                                else
            {
                v.C_S2_TIME = ShiftsArray[RecNo_Shift].S2_time;
                v.C_E2_TIME = ShiftsArray[RecNo_Shift].E2_time;
                v.C_S_Time = ShiftsArray[RecNo_Shift].Start_time;
                // On a day whose A_Shanb_No is 5 and not flagged Is_Ramezan, the shift ends at
                // End5_time, and its length is End5_time minus Start_time through
                // csFunctions.TimeSub.
                if (_DayList.A_Shanb_No[v.DAY_SER_NO] == 5 && _DayList.Is_Ramezan[v.DAY_SER_NO] == false)
                {
                    v.C_E_Time = ShiftsArray[RecNo_Shift].End5_time;
                    v.C_Sh_time = csFunctions.TimeSub(ShiftsArray[RecNo_Shift].End5_time, ShiftsArray[RecNo_Shift].Start_time);
                }
                else if (_DayList.Is_Ramezan[v.DAY_SER_NO] == true)
                {
                    // On Is_Ramezan days a code-5 day uses RAMEZAN_E5 and RAMEZAN_S. Other days
                    // end at RAMEZAN_S plus RAMEZAN_T, and the length is RAMEZAN_T.
                    if (_DayList.A_Shanb_No[v.DAY_SER_NO] == 5)
                    {
                        v.C_E_Time = ShiftsArray[RecNo_Shift].RAMEZAN_E5;
                        v.C_S_Time = ShiftsArray[RecNo_Shift].RAMEZAN_S;
                        v.C_Sh_time = csFunctions.TimeSub(v.C_E_Time, v.C_S_Time);
                    }
                    else
                    {
                        v.C_E_Time = csFunctions.TimePlus(ShiftsArray[RecNo_Shift].RAMEZAN_T,
                            ShiftsArray[RecNo_Shift].RAMEZAN_S);
                        v.C_Sh_time = ShiftsArray[RecNo_Shift].RAMEZAN_T;
                        v.C_S_Time = ShiftsArray[RecNo_Shift].RAMEZAN_S;
                    }
                    // On Is_Ramezan days S2 and E2 are recomputed from the shift's DELAY_TIME and
                    // HUR_TIME, replacing the stored S2_time and E2_time loaded above.
                    v.C_S2_TIME = csFunctions.TimePlus(v.C_S_Time, ShiftsArray[RecNo_Shift].DELAY_TIME);
                    v.C_E2_TIME = csFunctions.TimeSub(v.C_E_Time, ShiftsArray[RecNo_Shift].HUR_TIME);
                }
                else
                {v.C_E_Time = ShiftsArray[RecNo_Shift].End_time;
                v.C_Sh_time = ShiftsArray[RecNo_Shift].Shif_time;}
                v.C_Time1_S = ShiftsArray[RecNo_Shift].Time1_S;
                v.C_Time1_E = ShiftsArray[RecNo_Shift].Time1_E;
                v.C_DELAY_TIME = ShiftsArray[RecNo_Shift].DELAY_TIME;
                v.C_D_TIME = ShiftsArray[RecNo_Shift].DELAY_TIME;
                v.C_H_TIME = ShiftsArray[RecNo_Shift].HUR_TIME;
                // Code-5 days load only the *5 deduction fields, and other days only the plain
                // ones, so the set not loaded keeps its value from an earlier call.
                if (_DayList.A_Shanb_No[v.DAY_SER_NO] == 5)
                {
                    v.C_KASR_B_H5 = ShiftsArray[RecNo_Shift].KASR_B_H5;
                    v.C_KASR_BIM5 = ShiftsArray[RecNo_Shift].KASR_BIM5;
                    v.C_KASR_GH5 = ShiftsArray[RecNo_Shift].KASR_GH5;
                }
                else
                {
                    v.C_KASR_B_H = ShiftsArray[RecNo_Shift].KASR_B_H;
                    v.C_KASR_BIM = ShiftsArray[RecNo_Shift].KASR_BIM;

                    v.C_KASR_GH = ShiftsArray[RecNo_Shift].KASR_GH;
                }
                v.C_TALAB_5 = ShiftsArray[RecNo_Shift].TALAB_5;
                v.C_MinPREV_MOJ = ShiftsArray[RecNo_Shift].MinPREV_MOJ;
                v.C_MaxPREV_MOJ = ShiftsArray[RecNo_Shift].MaxPREV_MOJ;
                v.C_MinAFTER_MOJ = ShiftsArray[RecNo_Shift].MinAFTER_MOJ;
                v.C_MaxAFTER_MOJ = ShiftsArray[RecNo_Shift].MaxAFTER_MOJ;
                v.C_M_OTIME = ShiftsArray[RecNo_Shift].Max_Over;
                v.C_Grp_No = _C_MonthShiftandGroup.GroupsArray[v.DAY_SER_NO];
                v.C_Shift_Type = ShiftsArray[RecNo_Shift].Shift_Type;
                // This tests the C_SH_NO left by earlier code. Inside the TAT_RASMI range the
                // requested C_Sh is kept, and otherwise the cached shift's own number is used.
                if (csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    v.C_SH_NO = C_Sh;
                else
                    v.C_SH_NO = ShiftsArray[RecNo_Shift].Shift_no;
                // Records each day's start time by day index for use after the daily pass.
                v.C_S_TIMEarray[v.DAY_SER_NO] = v.C_S_Time;
                v.C_HOLID_TIME = ShiftsArray[RecNo_Shift].HOLID_TIME;
            }
        }
    }
}
