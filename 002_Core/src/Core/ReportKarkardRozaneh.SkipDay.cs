/*
 * Settles one employee day into the running state `v`. It first returns early for days outside the
 * report range. It then adds morning and night work, handles the day's leave code and reshuffles
 * overtime between EZAFE1 and EZAFE2 under holiday, monthly, prior-overtime, after-overtime and
 * OVER-record limits. Next it trims delay and hurry through employee allowances, janbaz time, meal
 * deductions and daily compensation, and can hand `v` to ScriptDLL, which replaces it. Finally it
 * adds the day's figures into the T-prefixed running totals and, for some RepID values, runs extra
 * checks or appends records to List_AbsentPersonnelTemp.
 */
namespace Core
{
    using System;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Data.SqlClient;
    using System.Data.Linq;
    using System.Collections.Generic;
    using ScriptDLL;
    using Funcs = Common.csFunctions;

    public partial class ReportKarkardRozaneh
    {
        /// <summary>
        /// Works in place on the shared fields `v`, `p`, `emp`, `_grp`, `_DayList` and
        /// `_C_MonthShiftandGroup`, with v.DAY_SER_NO as the index into every per-day array; it
        /// reads the day's work, overtime, delay and card fields already present in `v`.
        /// </summary>
        private void Skip_Day()
        {

            int ine, d, k, i;
            int as_, av, effectedLate;
            int by = 0;
            int db, do0, ed, id, if0;
            bool in0, is0;
            string on;
            string or = "";
            int[] sd = new int[4] { 3, 5, 6, 7 };

            // A day after Date2 or after C_End_Date returns here with nothing added to any total;
            // a day before Date1 is skipped only when MONTH_BAR is 0.
            if (_DayList.DateArray[v.DAY_SER_NO] > v.Date2)
                return;
            if (_DayList.DateArray[v.DAY_SER_NO] > v.C_End_Date)
                return;
            if (v.MONTH_BAR == 0 && _DayList.DateArray[v.DAY_SER_NO] < v.Date1)
                return;

            // TOTAL_W is assigned here rather than added to, so it starts from this day's morning
            // work; when MORNING_W is 0 it keeps whatever value it already held.
            if (v.MORNING_W > 0)
            {
                v.TMORNING_W = Funcs.TimePlus(v.TMORNING_W, v.MORNING_W);
                v.TOTAL_W = v.MORNING_W;
            }

            if (v.NIGHT_W > 0)
            {
                // `i` is the night time credited to TNIGHT_W and SHABKARI, while TOTAL_W always
                // gets the raw NIGHT_W. Example: NIGHT_W 745 with ROUNDSHABKARI set credits 800; a
                // value under MINSHABKAR credits 0 but still counts in TOTAL_W.
                i = v.NIGHT_W;
                if (v.NIGHT_W > 730 && v.NIGHT_W < 800 && p!.ROUNDSHABKARI)
                    i = 800;
                else if (v.NIGHT_W < p.MINSHABKAR)
                    i = 0;
                v.TNIGHT_W = Funcs.TimePlus(v.TNIGHT_W, i);
                v.TOTAL_W = Funcs.TimePlus(v.TOTAL_W, v.NIGHT_W);
                // The day's credit to SHABKARI is capped at MAXSHABKAR, so a credited `i` at or
                // above the cap adds exactly MAXSHABKAR.
                if (i >= p.MAXSHABKAR)
                    v.SHABKARI = Funcs.TimePlus(v.SHABKARI, (int)p.MAXSHABKAR.Value);
                else
                    v.SHABKARI = Funcs.TimePlus(v.SHABKARI, i);
                // For shift types listed in `sd`, the running SHABKARI goes into SH3_SHAB when
                // SH3_SHABKA is off or the shift falls in the TAT_RASMI range; StarFlag marks that
                // this happened.
                if (GeneralClass.FindIn(sd, v.Emp_Sh_Typ[v.DAY_SER_NO]))
                {
                    if (!(bool)p!.SH3_SHABKA || Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v.SH3_SHAB = Funcs.TimePlus(v.SH3_SHAB, v.SHABKARI);
                        v.StarFlag = true;
                    }
                }
            }
            if (v.SH_PRSNT != 0 && v.TOTAL_W > 0)
                v.EZAFEM = Funcs.TimePlus(v.EZAFEM, (int)p!.EZ_TAVIZ.Value);

            // On TAT_RASMI-range shifts, EZAFE1 is capped at emp.HOLID_MOJ and the excess moves to
            // EZAFE2, so their combined total is unchanged. Days with leave code _TAV skip this
            // block and the previous-overtime adjustments that follow.
            if (Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)) // به عنوان مثال نوروز نباید بعد از کسر کسر کار به کارکرد موظفی اضافه شود
            {
                if (v.EZAFE1 > emp!.HOLID_MOJ)
                {
                    as_ = Funcs.TimeSub(v.EZAFE1, (int)emp.HOLID_MOJ);
                    v.EZAFE1 = (int)emp.HOLID_MOJ;
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, as_);
                }
            }
            else if (v.A_Mor_Mam[v.DAY_SER_NO] == _TAV)
            {
            }
            else // اگر با توجه به شیفت روز قبل موجود، اضافه محسوب شده بود آن 10 دقیقه باید بعد از محاسبه کسر کار اضافه شود
            {
                // The threshold is the larger of F_MIN_EZ and C_MinPREV_MOJ. If the combined
                // previous overtime is positive but not above it, and PREV_EZ is under it, all of
                // PREV_EZ is reclassified. Example: threshold 15, PREV_EZ 10, PREV_EZ2 0: PREV_EZ2
                // becomes 10, and 10 moves from EZAFE1 to EZAFE2.
                if (Funcs.TimePlus(v.PREV_EZ2, v.PREV_EZ) <= Math.Max((int)p!.F_MIN_EZ, v.C_MinPREV_MOJ) && Funcs.TimePlus(v.PREV_EZ2, v.PREV_EZ) > 0)
                {
                    ine = Math.Max((int)p.F_MIN_EZ, v.C_MinPREV_MOJ);
                    if (ine > v.PREV_EZ)
                    {
                        v.PREV_EZ2 = Funcs.TimePlus(v.PREV_EZ2, v.PREV_EZ);
                        v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, v.PREV_EZ);
                        v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, v.PREV_EZ);
                        v.PREV_EZ = 0;
                    }
                }

                // This test runs after the block above, so it sees the updated values. When the
                // combined previous overtime exceeds the threshold, any PREV_EZ above
                // C_MaxPREV_MOJ is cut back, and the surplus goes to PREV_EZ2 and from EZAFE1 to
                // EZAFE2.
                if (Funcs.TimePlus(v.PREV_EZ2, v.PREV_EZ) > Math.Max((int)p.F_MIN_EZ, v.C_MinPREV_MOJ))
                {
                    if (v.PREV_EZ > v.C_MaxPREV_MOJ)
                    {
                        ine = Funcs.TimeSub(v.PREV_EZ, v.C_MaxPREV_MOJ);
                        v.PREV_EZ2 = Funcs.TimePlus(v.PREV_EZ2, ine);
                        v.PREV_EZ = v.C_MaxPREV_MOJ;
                        v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, ine);
                        v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, ine);
                    }
                }
            }

            // Every test above used the C_SH_NO held before this point; from here on, C_SH_NO and
            // C_Grp_No are this day's values from the month arrays.
            v.C_SH_NO = _C_MonthShiftandGroup!.ShiftsArray[v.DAY_SER_NO];
            v.C_Grp_No = _C_MonthShiftandGroup.GroupsArray[v.DAY_SER_NO];

            // A positive A_Mor_Mam is an index into CardsParmName, and the name chosen there
            // decides which counter and time bucket the day feeds. ABS_S is zeroed so that a day
            // with a leave code carries no absence time into the later steps.
            if (v.A_Mor_Mam[v.DAY_SER_NO] > 0)
            {
                v.Last_Day_Abs = false;
                by = v.A_Mor_Mam[v.DAY_SER_NO];
                on = v.CardsParmName![by];
                v.ABS_S = 0;
                if (on .ToUpper() == "MO_R_ESTH")
                {
                    effectedLate = 1;
                    if (v.DAY_SER_NO == 0)
                        effectedLate = 0;
                    if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v.MO_R_ESTH += 1;
                        v.R2T_ESTH = Funcs.TimePlus(v.R2T_ESTH, v.A_M_M_Tim[v.DAY_SER_NO]);
                    }
                    else
                    {
                        // Inside the TAT_RASMI range, the day is marked -3 when BainEsteh allows
                        // it, the previous day holds _EST or -3 and the next day holds _EST. It
                        // then skips the counters and jumps to L0. A -3 mark satisfies the next
                        // day's backward check, so a run of such days can chain.
                        if (_stProvider!.BainEsteh(v.C_Is_Uniq, _C_MonthShiftandGroup.GroupsArray[v.DAY_SER_NO]))
                        {
                            if (v.A_Mor_Mam[v.DAY_SER_NO - effectedLate] == _EST || v.A_Mor_Mam[v.DAY_SER_NO - effectedLate] == -3)
                            {
                                if (v.A_Mor_Mam[v.DAY_SER_NO + 1] == _EST)
                                {
                                    v.A_Mor_Mam[v.DAY_SER_NO] = -3;
                                    goto L0;
                                }
                            }
                        }
                        v.MO_R_ESTH += 1;
                        v.R2T_ESTH = Funcs.TimePlus(v.R2T_ESTH, v.A_M_M_Tim[v.DAY_SER_NO]);
                    }
                }
                else if (on.ToUpper() == "MO_R_ESTE")
                    v.R2T_ESTE = Funcs.TimePlus(v.R2T_ESTE, v.A_M_M_Tim[v.DAY_SER_NO]);
                else if (on.ToUpper() == "MO_R_B_H")
                {
                    if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        // Outside the range, each day charges C_KASR_B_H and counts once. Inside
                        // the range, the day is charged DAY_TIME and counted only when BAIN_B_H is
                        // off, but B_H_OFF counts it either way.
                        v.R2T_B_H = Funcs.TimePlus(v.R2T_B_H, v.C_KASR_B_H);
                        v.MO_R_B_H += 1;
                    }
                    else
                    {
                        if (!(bool)p!.BAIN_B_H)
                        { v.R2T_B_H = Funcs.TimePlus(v.R2T_B_H, (int)p.DAY_TIME.Value); v.MO_R_B_H += 1; }
                        v.B_H_OFF = v.B_H_OFF + 1;
                    }
                }
                else if (on.ToUpper() == "MO_R_BIM")
                {
                    // Follows the same pattern as MO_R_B_H, using C_KASR_BIM and the BAIN_BIM
                    // flag, and also adds to B_H_OFF.
                    if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v.R2T_BIM = Funcs.TimePlus(v.R2T_BIM, v.C_KASR_BIM);
                        v.MO_R_BIM += 1;
                    }
                    else
                    {
                        if (!(bool)p!.BAIN_BIM)
                        { v.R2T_BIM = Funcs.TimePlus(v.R2T_BIM, (int)p.DAY_TIME.Value); v.MO_R_BIM += 1; }
                        v.B_H_OFF = v.B_H_OFF + 1;
                    }
                }

                else if (on.ToUpper() == "_MAM_1" || on.ToUpper() == "_MAM_2" || on.ToUpper() == "_MAM_3")
                {
                    if (on.ToUpper() == "_MAM_1") v.MAM_1 += 1; else if (on.ToUpper() == "_MAM_2") v.MAM_2 += 1; else if (on.ToUpper() == "_MAM_3") v.MAM_3 += 1;
                    if (Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v._TAT_MAM_EZ = (int)p!.TAT_MAM_EZ.Value;
                    }
                    v.R2T_MAM = Funcs.TimePlus(v.R2T_MAM, v.A_M_M_Tim[v.DAY_SER_NO]);
                }
                else if (on.ToUpper() == "MO_R_B_H2")
                {
                    // Uses the same C_KASR_B_H charge and BAIN_B_H flag as MO_R_B_H, but feeds its
                    // own counters.
                    if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v.R2T_B_H2 = Funcs.TimePlus(v.R2T_B_H2, v.C_KASR_B_H);
                        v.MO_R_B_H2 += 1;
                    }
                    else
                    {
                        if (!(bool)p!.BAIN_B_H)
                        { v.R2T_B_H2 = Funcs.TimePlus(v.R2T_B_H2, (int)p.DAY_TIME.Value); v.MO_R_B_H2 += 1; }
                        v.B_H_OFF = v.B_H_OFF + 1;
                    }
                }

                else if (on.ToUpper() == "MO_R_ZA")
                {
                    // Also charges C_KASR_B_H and is governed by BAIN_B_H, like the two B_H cases.
                    if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v.R2T_ZA = Funcs.TimePlus(v.R2T_ZA, v.C_KASR_B_H);
                        v.MO_R_ZA += 1;
                    }
                    else
                    {
                        if (!(bool)p!.BAIN_B_H)
                        { v.R2T_ZA = Funcs.TimePlus(v.R2T_ZA, (int)p.DAY_TIME.Value); v.MO_R_ZA += 1; }
                        v.B_H_OFF = v.B_H_OFF + 1;
                    }
                }
                else
                    v.R2T_OTH = Funcs.TimePlus(v.R2T_OTH, v.C_Sh_time);


            L0:
                {
                    // The net rule is that _Ma1.._Ma4 codes reset when MAM_DAY_EZ is set, and all
                    // other codes reset when MOR_DAY_EZ is set. A reset makes EZAFE1 equal to
                    // morning plus night work and clears EZAFE2, Ezafe1G, Ezafe2G and EZAFEM.
                    if ((bool)p!.MOR_DAY_EZ || Funcs._Between(by, _Ma1, _Ma4))
                    {
                        if ((bool)p.MAM_DAY_EZ || !Funcs._Between(by, _Ma1, _Ma4))
                        {
                            v.EZAFE1 = Funcs.TimePlus(v.MORNING_W, v.NIGHT_W);
                            v.EZAFE2 = 0;
                            v.Ezafe2G = 0;
                            v.Ezafe1G = 0;
                            v.EZAFEM = 0;
                        }
                    }
                }

                // This runs after the reset, so range-day _MAM overtime survives it.
                if (v._TAT_MAM_EZ > 0)
                    v.EZAFE1 = Funcs.TimePlus(v.EZAFE1, v._TAT_MAM_EZ);
            }
            // Range shifts and _TAV days clamp EZAFE1 between the Min and Max HOLID_MOJ limits.
            // The limits come from the group when C_Is_Uniq is false and from the employee
            // otherwise.
            if (Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) || v.A_Mor_Mam[v.DAY_SER_NO] == _TAV)
            {
                k = 0;
                i = 0;
                if (!v.C_Is_Uniq)
                {
                    k = _grp!.MaxHOLID_MOJ;
                    i = _grp.MinHOLID_MOJ;
                }
                else
                {
                    k = emp!.MaxHOLID_MOJ;
                    i = emp.MinHOLID_MOJ;
                }

                // When EZAFE1 plus EZAFE2 is under the minimum, all of it moves to EZAFE2.
                // Example: minimum 30, EZAFE1 20, EZAFE2 5 gives EZAFE2 25 and EZAFE1 0.
                if (Funcs.TimePlus(v.EZAFE2, v.EZAFE1) < i)
                {
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, v.EZAFE1);
                    v.EZAFE1 = 0;
                }

                // Any EZAFE1 above the maximum moves to EZAFE2, so the total is kept.
                if (v.EZAFE1 > k)
                {
                    as_ = Funcs.TimeSub(v.EZAFE1, k);
                    v.EZAFE1 = k;
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, as_);
                }
            }

            OVER _over = _stProvider!.GetOVerByEmp_NoSP(v.C_EMP_NO, v.C_Date);
            // Delay counts only above C_D_TIME. With DAY_MAX_DE set, a delay within it becomes
            // permitted and is cleared, while a larger delay keeps only the excess and permits
            // nothing. Example with DAY_MAX_DE 15: a delay of 10 adds 10 to PERMIT_DELAYInEmployee
            // and becomes 0, while a delay of 20 adds 0 and is reduced by 15.
            if (v.C_DELAY_TIM > v.C_D_TIME)
            {
                if (emp!.DAY_MAX_DE > 0)
                {
                    v.PERMIT_DELAYInEmployee = Funcs.TimePlus(v.PERMIT_DELAYInEmployee, emp.DAY_MAX_DE >= v.C_DELAY_TIM ? v.C_DELAY_TIM : 0);
                    v.C_DELAY_TIM = v.C_DELAY_TIM > emp.DAY_MAX_DE ? Funcs.TimeSub(v.C_DELAY_TIM, (int)emp.DAY_MAX_DE) : 0;
                }
            }
            else
                v.C_DELAY_TIM = 0;
            // Hurry follows the same rule with C_H_TIME and DAY_MAX_HU, and it feeds the same
            // PERMIT_DELAYInEmployee total as delay.
            if (v.C_HURRY_TIM > v.C_H_TIME)
            {
                if (emp!.DAY_MAX_HU > 0)
                {
                    v.PERMIT_DELAYInEmployee = Funcs.TimePlus(v.PERMIT_DELAYInEmployee, emp.DAY_MAX_HU >= v.C_HURRY_TIM ? v.C_HURRY_TIM : 0);
                    v.C_HURRY_TIM = v.C_HURRY_TIM > emp.DAY_MAX_HU ? Funcs.TimeSub(v.C_HURRY_TIM, (int)emp.DAY_MAX_HU) : 0;
                }
            }
            else
                v.C_HURRY_TIM = 0;

            do0 = 0;
            // For janbaz employees on holiday-type days, range shifts or any listed leave code,
            // TEZAFE_J gains JANBAZ_TIM only when JANBAZ_HOL is set and the day has work.
            if (emp!.IS_JANBAZ)
            {
                if ((_DayList!.A_Is_H[v.DAY_SER_NO] == 2 || _DayList.A_Is_H[v.DAY_SER_NO] == 3) && (_C_MonthShiftandGroup!.FoundTat[v.DAY_SER_NO] == 1 || Funcs._Between(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO], TAT_RASMI, TAT_RASMI2)) ||
                (Funcs._Between(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO], TAT_RASMI, TAT_RASMI2)) ||
                (v.A_Mor_Mam[v.DAY_SER_NO] == _Ma1 || v.A_Mor_Mam[v.DAY_SER_NO] == _Ma2 || v.A_Mor_Mam[v.DAY_SER_NO] == _Ma3 || v.A_Mor_Mam[v.DAY_SER_NO] == _Ma4 || v.A_Mor_Mam[v.DAY_SER_NO] == _EST || v.A_Mor_Mam[v.DAY_SER_NO] == _TAV || v.A_Mor_Mam[v.DAY_SER_NO] == _TAH || v.A_Mor_Mam[v.DAY_SER_NO] == _VAR || v.A_Mor_Mam[v.DAY_SER_NO] == _EZD || v.A_Mor_Mam[v.DAY_SER_NO] == _FOT || v.A_Mor_Mam[v.DAY_SER_NO] == _JAN || v.A_Mor_Mam[v.DAY_SER_NO] == _TSH || v.A_Mor_Mam[v.DAY_SER_NO] == _RAS))
                    v.TEZAFE_J = p!.JANBAZ_HOL.Value && v.TOTAL_W > 0 ? Funcs.TimePlus(v.TEZAFE_J, (int)emp.JANBAZ_TIM) : v.TEZAFE_J;
                else
                {
                    // On ordinary worked days, JANBAZ_E_T credits the full JANBAZ_TIM. Otherwise
                    // JANBAZ_TIM first absorbs delay and then absence, and only an unused
                    // remainder is credited.
                    if (v.TOTAL_W > 0)
                    {
                        if (emp.JANBAZ_E_T)
                            v.TEZAFE_J = Funcs.TimePlus(v.TEZAFE_J, (int)emp.JANBAZ_TIM);
                        else if (Funcs.TimePlus(v.ABS_S, v.C_DELAY_TIM) > emp.JANBAZ_TIM)
                        {
                            // Example: JANBAZ_TIM 60, delay 20, ABS_S 50. The total of 70 exceeds
                            // 60 and the delay fits, so `ed` is 40, the delay becomes 0 and ABS_S
                            // drops to 10.
                            if (v.C_DELAY_TIM > emp.JANBAZ_TIM)
                                v.C_DELAY_TIM = Funcs.TimeSub(v.C_DELAY_TIM, (int)emp.JANBAZ_TIM);
                            else
                            {
                                ed = Funcs.TimeSub((int)emp.JANBAZ_TIM, v.C_DELAY_TIM);
                                v.C_DELAY_TIM = 0;
                                v.ABS_S = Funcs.TimeSub(v.ABS_S, ed);
                            }
                        }
                        else
                        {
                            // Example: JANBAZ_TIM 60, ABS_S 20, delay 10. do0 is 30, which is
                            // added to TEZAFE_J, and both absence and delay are cleared.
                            do0 = Funcs.TimeSub((int)emp.JANBAZ_TIM, v.ABS_S);
                            do0 = Funcs.TimeSub(do0, v.C_DELAY_TIM);
                            v.TEZAFE_J = Funcs.TimePlus(v.TEZAFE_J, do0);
                            v.ABS_S = 0;
                            v.C_DELAY_TIM = 0;
                        }
                    }
                }
            }

            id = Funcs.TimePlus(v.C_DELAY_TIM, v.ABS_S);
            id = Funcs.TimePlus(id, v.C_HURRY_TIM);
            // in0 is true when MO_S_SHA exceeds Min_mor2r or `id` exceeds MIN_ABS2R.
            in0 = (v.MO_S_SHA > v.Min_mor2r || id > p!.MIN_ABS2R); // داده ورود و خروج ناقص و بابت بعد از غیبت برای کسر کار
            if (((!in0) && (v.NOF_CARD != 1)) || (v.A_Mor_Mam[v.DAY_SER_NO] != 0 || Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))) // اگر صبح مرخصی ریالی ندارد و داده ورود و خروج کامل وجود دارد، بعدازغیبت کسر کار نداشته باشد و یا صبح و شب تعطیل و تعطیل رسمی نباشد  
            {
                // RepID 4 takes its setting from TatilatBadazGhaybat; other reports use BAIN_GH.
                // Only the value 1 turns on the tracking below.
                if (v.RepID == 4) // این مورد اختصاصی است
                    as_ = TatilatBadazGhaybat;
                else if (!p.BAIN_GH)
                    as_ = 0;
                else
                    as_ = 1;
                if (as_ == 1)
                {
                    // A day with a leave code or with work breaks the run. A range day that
                    // follows an absent day adds to Nof_T_B_Gh and tags CARD_PART. A range day
                    // without a preceding absence resets the run.
                    if (v.A_Mor_Mam[v.DAY_SER_NO] > 0 || v.TOTAL_W > 0)
                    {
                        v.Last_Day_Abs = false;
                        v.Nof_T_B_Gh = 0;
                    }
                    else if (Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.Last_Day_Abs)
                    {
                        v.Nof_T_B_Gh = v.Nof_T_B_Gh + 1;
                        v.CARD_PART = v.CARD_PART!.Trim() + " Baad Az Ghaybat ";
                    }
                    else if (Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                    {
                        v.Last_Day_Abs = false;
                        v.Nof_T_B_Gh = 0;
                    }
                }
            }

            // On days with A_Shanb_No 5 when C_TALAB_5 is set, TALAB_5SH is adjusted. A worked day
            // with EZAFE1 at or below 345 lowers it by 1. Otherwise EZAFE1 is cut, for example 500
            // becomes 100 and 400 becomes 0. An unworked day with no leave code lowers it by 2.
            if (_DayList!.A_Shanb_No[v.DAY_SER_NO] == 5 && v.C_TALAB_5)
            {
                if (v.TOTAL_W > 0)
                {
                    if (v.EZAFE1 <= 345)
                    {
                        if (v.TOTAL_W > 0) v.TALAB_5SH = v.TALAB_5SH - 1;
                    }
                    else
                        v.EZAFE1 = v.EZAFE1 > 415 ? v.EZAFE1 - 400 : 0;
                }
                else if (by == 0)
                    v.TALAB_5SH = v.TALAB_5SH - 2;
            }

            // HOLIDAY_W sums EXISTIME over modes 0, 9, 10, 11 and 12 for the card span. With both
            // days at A_Is_H 2, it spans first card to last card; with only today, first card to
            // 2400; with only tomorrow, 2400 to last card. The day list needs an entry after the
            // current day.
            if (v.TOTAL_W > 0)
            {
                if (_DayList.A_Is_H[v.DAY_SER_NO] == 2 || _DayList.A_Is_H[v.DAY_SER_NO + 1] == 2)
                {
                    if (_DayList.A_Is_H[v.DAY_SER_NO] == 2 && _DayList.A_Is_H[v.DAY_SER_NO + 1] == 2)
                    {
                        v.HOLIDAY_W = Funcs.TimePlus(Funcs.TimePlus(Funcs.TimePlus(Funcs.TimePlus(EXISTIME(v.IO_TIME[1], v.IO_TIME[v.NOF_CARD], 0), EXISTIME(v.IO_TIME[1], v.IO_TIME[v.NOF_CARD], 9)), EXISTIME(v.IO_TIME[1], v.IO_TIME[v.NOF_CARD], 10)), EXISTIME(v.IO_TIME[1], v.IO_TIME[v.NOF_CARD], 11)), EXISTIME(v.IO_TIME[1], v.IO_TIME[v.NOF_CARD], 12));
                    }
                    else if (_DayList.A_Is_H[v.DAY_SER_NO] == 2 && _DayList.A_Is_H[v.DAY_SER_NO + 1] == 1)
                    {
                        v.HOLIDAY_W = Funcs.TimePlus(Funcs.TimePlus(Funcs.TimePlus(Funcs.TimePlus(EXISTIME(v.IO_TIME[1], 2400, 0), EXISTIME(v.IO_TIME[1], 2400, 9)), EXISTIME(v.IO_TIME[1], 2400, 10)), EXISTIME(v.IO_TIME[1], 2400, 11)), EXISTIME(v.IO_TIME[1], 2400, 12));
                    }
                    else if (_DayList.A_Is_H[v.DAY_SER_NO] == 1 && _DayList.A_Is_H[v.DAY_SER_NO + 1] == 2)
                    {
                        v.HOLIDAY_W = Funcs.TimePlus(Funcs.TimePlus(Funcs.TimePlus(Funcs.TimePlus(EXISTIME(2400, v.IO_TIME[v.NOF_CARD], 0), EXISTIME(2400, v.IO_TIME[v.NOF_CARD], 9)), EXISTIME(2400, v.IO_TIME[v.NOF_CARD], 10)), EXISTIME(2400, v.IO_TIME[v.NOF_CARD], 11)), EXISTIME(2400, v.IO_TIME[v.NOF_CARD], 12));
                    }
                }
            }
            // The G-suffixed amounts rejoin here, after the holiday clamp above, so they escape
            // the HOLID_MOJ limits but still face the C_M_OTIME cap below.
            v.EZAFE1 = Funcs.TimePlus(v.Ezafe1G, v.EZAFE1); //  حذف اضافه تعریفی بابت مرخصی ریالی قبل و بعد 
            v.EZAFE2 = Funcs.TimePlus(v.Ezafe2G, v.EZAFE2);

            // On non-range days, EZAFE1 above C_M_OTIME moves to EZAFE2.
            if (v.EZAFE1 > v.C_M_OTIME && !Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
            {
                ine = Funcs.TimeSub(v.EZAFE1, v.C_M_OTIME);
                v.EZAFE1 = v.C_M_OTIME;
                v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, ine);
            }

            if (v.EZAFE1 < v.C_TimeOvers)
            {
                d = Funcs.TimeSub(v.C_TimeOvers, v.EZAFE1);
                k = Math.Min(d, v.EZAFE2);
                v.EZAFE1 = Funcs.TimePlus(v.EZAFE1, k);
                v.EZAFE2 = Funcs.TimeSub(v.EZAFE2, k);
            }

            // AFTER_EZ is the EZAFE1 beyond PREV_EZ. AFTER_EZ2 is set only when EZAFE2 exceeds
            // PREV_EZ2; otherwise it keeps its prior value.
            if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.A_Mor_Mam[v.DAY_SER_NO] != _TAV) // محاسبه اضافه بعداز اضافه قبل 
            {
                if (v.PREV_EZ > v.EZAFE1)
                    v.AFTER_EZ = 0;
                else
                    v.AFTER_EZ = Funcs.TimeSub(v.EZAFE1, v.PREV_EZ);
                if (v.EZAFE2 > v.PREV_EZ2)
                {
                    v.AFTER_EZ2 = Funcs.TimeSub(v.EZAFE2, v.PREV_EZ2);
                }
                k = 0;
                // Three limits run in order. An amount below C_MinAFTER_MOJ drops entirely and
                // leaves AFTER_EZ at 0, so the next two tests skip. Amounts above C_MaxAFTER_MOJ,
                // and then above emp.AFTER_MOJ, are trimmed. Each removed part goes to AFTER_EZ2
                // and from EZAFE1 to EZAFE2.
                if (v.AFTER_EZ < v.C_MinAFTER_MOJ)
                {
                    k = v.AFTER_EZ;
                    v.AFTER_EZ = 0;
                    v.AFTER_EZ2 = Funcs.TimePlus(v.AFTER_EZ2, k);
                    v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, k);
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, k);
                }
                if (v.AFTER_EZ > v.C_MaxAFTER_MOJ)
                {
                    k = Funcs.TimeSub(v.AFTER_EZ, v.C_MaxAFTER_MOJ);
                    v.AFTER_EZ = v.C_MaxAFTER_MOJ;
                    v.AFTER_EZ2 = Funcs.TimePlus(v.AFTER_EZ2, k);
                    v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, k);
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, k);
                }
                if (v.AFTER_EZ > emp.AFTER_MOJ)
                {
                    k = Funcs.TimeSub(v.AFTER_EZ, (int)emp.AFTER_MOJ);
                    v.AFTER_EZ = (int)emp.AFTER_MOJ;
                    v.AFTER_EZ2 = Funcs.TimePlus(v.AFTER_EZ2, k);
                    v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, k);
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, k);
                }
            }

            // EZAFEM joins EZAFE1 only after the after-overtime split, so it never counts toward
            // AFTER_EZ.
            v.EZAFE1 = Funcs.TimePlus(v.EZAFE1, v.EZAFEM);
            // With an OVER record, C_TimeOvers becomes TIME_, and EZAFE1 is pushed toward exactly
            // TIME_. Any excess goes to EZAFE2, and any shortfall is pulled back from EZAFE2 as
            // far as it allows.
            if (_over != null)
            {
                v.C_TimeOvers = (int)_over.TIME_;
                if (v.EZAFE1 > _over.TIME_)
                {
                    v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, Funcs.TimeSub(v.EZAFE1, (int)_over.TIME_));
                    v.EZAFE1 = (int)_over.TIME_;
                }
                else
                {
                    as_ = Funcs.TimeSub(v.C_TimeOvers, v.EZAFE1);
                    if0 = Math.Min(as_, v.EZAFE2);
                    v.EZAFE2 = Funcs.TimeSub(v.EZAFE2, if0);
                    v.EZAFE1 = Funcs.TimePlus(v.EZAFE1, if0);
                }
            }
            av = 0;
            // Meal handling runs only when the product of the start and end is positive, as when
            // both are set. EXISTIME mode 0 measures time present in the window, and meal times
            // here count as presence whenever it is non-zero.
            if ((v.LunchS * v.LunchE) > 0)
            {
                db = EXISTIME(v.LunchS, v.LunchE, 0);
                // When nothing is found and the shift ends past 2400, both window bounds are
                // shifted by 2400 and measured again.
                if (db == 0 && v.C_E_Time > 2400)
                    db = EXISTIME(v.LunchS + 2400, v.LunchE + 2400, 0);


                v.LunchTimeHozor = db;
                if (db > 0)
                {
                    v.C_LUNCH = true;
                    // On Ramezan days the lunch is flagged in C_LUNCH but neither counted in
                    // NOF_LUNCH nor deducted.
                    v.NOF_LUNCH = v.NOF_LUNCH + (_DayList!.Is_Ramezan[v.DAY_SER_NO] ? 0 : 1);
                    if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                    {
                        // LUNCH_EZ is the smaller of DurationL and the EXISTIME mode -2 value,
                        // with the same 2400 retry as above.
                        if ((bool)p!.LNC_FRM_EZ && v.DurationL > 0)
                        {
                            db = EXISTIME(v.LunchS, v.LunchE, -2);
                            if (db == 0 && v.C_E_Time > 2400)
                                db = EXISTIME(v.LunchS + 2400, v.LunchE + 2400, -2);
                            v.LUNCH_EZ = Math.Min(v.DurationL, db);
                        }
                    }
                }
            }
            // Dinner follows the lunch steps, but it is counted and deducted even on Ramezan days.
            if ((v.DinnerS * v.DinnerE) > 0)
            {
                db = EXISTIME(v.DinnerS, v.DinnerE, 0);
                if (db == 0 && v.C_E_Time > 2400)
                    db = EXISTIME(v.DinnerS + 2400, v.DinnerE + 2400, 0);

                v.DinnerTimeHozor = db;
                if (db > 0)
                {
                    v.C_DINER = true;
                    v.NOF_DINER = v.NOF_DINER + 1;
                    if ((bool)p!.LNC_FRM_EZ && v.DurationD > 0)
                    {
                        db = EXISTIME(v.DinnerS, v.DinnerE, -2);
                        if (db == 0 && v.C_E_Time > 2400)
                            db = EXISTIME(v.DinnerS + 2400, v.DinnerE + 2400, -2);
                        v.DINER_EZ = Math.Min(v.DurationD, db);
                    }
                }
            }
            // Breakfast follows the lunch rule, including the Ramezan exemption.
            if ((v.BreakFastS * v.BreakFastE) > 0)
            {
                db = EXISTIME(v.BreakFastS, v.BreakFastE, 0);
                if (db == 0 && v.C_E_Time > 2400)
                    db = EXISTIME(v.BreakFastS + 2400, v.BreakFastE + 2400, 0);

                v.BreakFastTimeHozor = db;
                if (db > 0)
                {
                    v.C_BreakFast = true;
                    v.NOF_BreakFast = v.NOF_BreakFast + (_DayList!.Is_Ramezan[v.DAY_SER_NO] ? 0 : 1);
                    if (!_DayList.Is_Ramezan[v.DAY_SER_NO])
                    {
                        if ((bool)p!.LNC_FRM_EZ && v.DurationB > 0)
                        {
                            db = EXISTIME(v.BreakFastS, v.BreakFastE, -2);
                            if (db == 0 && v.C_E_Time > 2400)
                                db = EXISTIME(v.BreakFastS + 2400, v.BreakFastE + 2400, -2);
                            v.BreakFast_EZ = Math.Min(v.DurationB, db);
                        }
                    }
                }
            }

            // The three meal deductions are taken from EZAFE1 only up to EZAFE1's value; any part
            // beyond that is not carried elsewhere.
            av = Funcs.TimePlus(v.LUNCH_EZ, Funcs.TimePlus(v.BreakFast_EZ, v.DINER_EZ));
            if0 = Math.Min(av, v.EZAFE1);
            v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, if0);
            // is0 is true when KASR_KAR is zero or null; otherwise it is true only while JOBRAN is
            // still below KASR_KAR.
            is0 = emp!.KASR_KAR != 0 && emp.KASR_KAR != null ? v.JOBRAN < emp.KASR_KAR : true;
            {
                if (emp.RKASR_KAR > 0)
                {
                    if (is0)
                    {
                        if0 = Funcs.TimePlus(v.ABS_S, v.C_DELAY_TIM);
                        if0 = Funcs.TimePlus(if0, v.C_HURRY_TIM);
                        // RJOBRAN is the smallest of RKASR_KAR, absence plus delay plus hurry,
                        // EZAFE1, and the part of KASR_KAR not yet used by JOBRAN. That amount is
                        // then removed from EZAFE1.
                        v.RJOBRAN = Math.Min(emp.RKASR_KAR, if0);
                        v.RJOBRAN = Math.Min(v.RJOBRAN, v.EZAFE1);
                        if (emp.KASR_KAR != 0 && emp.KASR_KAR != null)
                            if (emp.KASR_KAR > v.JOBRAN)
                                v.RJOBRAN = Math.Min(v.RJOBRAN, Funcs.TimeSub(emp.KASR_KAR.Value, v.JOBRAN));
                        v.EZAFE1 = Funcs.TimeSub(v.EZAFE1, v.RJOBRAN);
                        // The whole amount goes to the first of delay, absence and hurry that can
                        // absorb it. Otherwise it is spread over absence, then delay, then hurry.
                        // Example: 30 against ABS_S 0, delay 10 and hurry 25 leaves delay 0 and
                        // hurry 5.
                        if (v.RJOBRAN <= v.C_DELAY_TIM)
                            v.C_DELAY_TIM = Funcs.TimeSub(v.C_DELAY_TIM, v.RJOBRAN);
                        else if (v.RJOBRAN <= v.ABS_S)
                            v.ABS_S = Funcs.TimeSub(v.ABS_S, v.RJOBRAN);
                        else if (v.RJOBRAN <= v.C_HURRY_TIM)
                            v.C_HURRY_TIM = Funcs.TimeSub(v.C_HURRY_TIM, v.RJOBRAN);
                        else
                        {
                            if0 = Math.Min(v.RJOBRAN, v.ABS_S);
                            v.ABS_S = Funcs.TimeSub(v.ABS_S, if0);
                            v.RJOBRAN = Funcs.TimeSub(v.RJOBRAN, if0);
                            if0 = Math.Min(v.RJOBRAN, v.C_DELAY_TIM);
                            v.C_DELAY_TIM = Funcs.TimeSub(v.C_DELAY_TIM, if0);
                            v.RJOBRAN = Funcs.TimeSub(v.RJOBRAN, if0);
                            if0 = Math.Min(v.RJOBRAN, v.C_HURRY_TIM);
                            v.C_HURRY_TIM = Funcs.TimeSub(v.C_HURRY_TIM, if0);
                            v.RJOBRAN = Funcs.TimeSub(v.RJOBRAN, if0);
                        }
                        v.JOBRAN = Funcs.TimePlus(v.JOBRAN, v.RJOBRAN);
                    }
                }
            }

            // When the shift has a Time1 window and the last card's IO_Stat is 0, delay and hurry
            // are capped. Delay is limited to the span from shift start to Time1_E when the first
            // card is at or before Time1_E. Hurry is limited to the span from Time1_E to shift end
            // when LAST_TIME reaches Time1_S.
            if (Funcs.TimePlus(v.C_Time1_S, v.C_Time1_E) > 0 && Funcs.TimePlus(v.C_DELAY_TIM, v.C_HURRY_TIM) > 0 && !Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.C_E_Time >= v.C_Time1_E && v.IO_Stat[v.NOF_CARD] == 0)
            {
                if (v.IO_TIME[1] <= v.C_Time1_E)
                    v.C_DELAY_TIM = Math.Min(v.C_DELAY_TIM, Funcs.TimeSub(v.C_Time1_E, v.C_S_Time));
                if (v.LAST_TIME >= v.C_Time1_S)
                    v.C_HURRY_TIM = Math.Min(v.C_HURRY_TIM, Funcs.TimeSub(v.C_E_Time, v.C_Time1_E));

            }
            if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.IO_TIME[1] > 0)
            {
                // When MAM_DAY_EZ is off and the day carries an _Ma code, all previous and after
                // overtime is cleared.
                if (!(bool)p.MAM_DAY_EZ && Funcs._Between(by, _Ma1, _Ma4))
                {
                    v.AFTER_EZ = 0;
                    v.AFTER_EZ2 = 0;
                    v.PREV_EZ = 0;
                    v.PREV_EZ2 = 0;
                }
            }

            if (!Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2) && v.IO_TIME[1] > 0)
            {
                // TimeHozor is the presence from shift start to shift end, less the Time1 window
                // when that window lies inside it. Range shifts and days without a first card get
                // 0.
                v.TimeHozor = EXISTIME(v.C_S_Time, v.C_E_Time, 0);
                if (Funcs.TimePlus(v.C_Time1_S, v.C_Time1_E) > 0 && EXISTIME(v.C_Time1_S, v.C_Time1_E, 0) > 0 && v.TimeHozor > EXISTIME(v.C_Time1_S, v.C_Time1_E, 0) && v.C_E_Time > v.C_Time1_S)
                    v.TimeHozor = Funcs.TimeSub(v.TimeHozor, EXISTIME(v.C_Time1_S, v.C_Time1_E, 0));
            }
            else v.TimeHozor = 0;
            // The script receives `v` by reference through _DLLVars, and `v` is replaced with what
            // comes back, so every step below sees the script's changes. The date strings must
            // parse as doubles. Hs_KasrEsth is 0 when there is no group.
            if (p != null && p.RunScript && p.ScriptDLL == 1 && p.DayProc)
            {
                v.C_DateStr = Funcs.GetPersianDatedouble(v.C_Date, false);
                v.Date1Str = Funcs.GetPersianDatedouble(v.Date3, false);
                v.Date2Str = Funcs.GetPersianDatedouble(v.Date2, false);
                _DLLVars = v;
                d = 0;
                if (_grp != null)
                    d = _grp.Hs_KasrEsth;
                v.C_Month = _DayList!.CurrentMonth[v.DAY_SER_NO];
                ScriptDLL.AllProcedure.Day_Procedure(double.Parse(v.C_DateStr!), double.Parse(v.Date1Str!), double.Parse(v.Date2Str!), v.DateBaze!, geths_kasresth(d), ref _DLLVars, _DayList!, C_Emp!, _C_MonthShiftandGroup!, _EmpSpecList!); // geths_kasresth(d)  حسابداری ساعات 
                v = _DLLVars;
            }
            in0 = (v.MO_S_SHA > v.Min_mor2r || id > p!.MIN_ABS2R); // داده ورود و خروج ناقص و بابت بعد از غیبت برای کسر کار
            if (in0 || v.NOF_CARD == 1) // داده ورود و خروج ناقص و بابت بعد از غیبت برای کسر کار
            {
                // The day's overtime is rebuilt from TOTAL_W less EZAFEM. With ABS2R_EZ set, it
                // all goes to EZAFE1. Otherwise it goes to EZAFE2, and up to OVER's TIME_ is moved
                // back into EZAFE1. When TOTAL_W does not exceed EZAFEM, the first branch keeps
                // EZAFE1 and the second copies it into EZAFE2.
                if (v.A_Mor_Mam[v.DAY_SER_NO] == 0 && !Funcs._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2)) // صبح مرخصی ریالی ندارد و شب وجود نداشته باشد
                {
                    if (p.ABS2R_EZ.Value)
                    {
                        v.EZAFE1 = v.TOTAL_W > v.EZAFEM ? Funcs.TimeSub(v.TOTAL_W, v.EZAFEM) : v.EZAFE1;
                        v.Ezafe2G = 0;
                        v.EZAFE2 = 0;
                    }
                    else
                    {
                        v.EZAFE2 = v.TOTAL_W >= v.EZAFEM ? Funcs.TimeSub(v.TOTAL_W, v.EZAFEM) : v.EZAFE1;
                        v.Ezafe2G = 0;
                        v.EZAFE1 = 0;
                        v.PREV_EZ = 0;
                        if (_over != null)
                        {
                            v.C_TimeOvers = (int)_over.TIME_;
                            v.EZAFE1 = Math.Min(v.EZAFE2, (int)_over.TIME_);
                            v.EZAFE2 = Funcs.TimeSub(v.EZAFE2, v.EZAFE1);
                        }
                    }
                    // After Inc_Abs_R and the CARD_PART tag, absence, hurry and MO_S_SHA are
                    // cleared. Delay is kept only when F_C_Delay is set and there is at most one
                    // card.
                    Inc_Abs_R(v.Emp_Sh_Typ[v.DAY_SER_NO]);
                    v.CARD_PART = v.CARD_PART + or + " Kasr Kar";
                    if (v.MO_S_SHA > v.Min_mor2r)
                        v.CARD_PART = v.CARD_PART + " MOR";
                    v.ABS_S = 0;
                    if (!p.F_C_Delay || v.NOF_CARD > 1)
                        v.C_DELAY_TIM = 0;
                    v.C_HURRY_TIM = 0;
                    v.MO_S_SHA = 0;
                }
            }

            // The day's meal deductions are added to their monthly totals.
            if (v.DINER_EZ > 0)
                v.TDINER_EZ = Funcs.TimePlus(v.TDINER_EZ, v.DINER_EZ);
            if (v.LUNCH_EZ > 0)
                v.TLUNCH_EZ = Funcs.TimePlus(v.TLUNCH_EZ, v.LUNCH_EZ);
            if (v.BreakFast_EZ > 0)
                v.TBreakFast_EZ = Funcs.TimePlus(v.TBreakFast_EZ, v.BreakFast_EZ);


            // Delay and hurry go into their own totals first and then into ABS_S, so TABS_S
            // includes them.
            if (v.C_DELAY_TIM > 0)
            {
                v.TC_DELAY_TIM = Funcs.TimePlus(v.TC_DELAY_TIM, v.C_DELAY_TIM);
                v.ABS_S = Funcs.TimePlus(v.ABS_S, v.C_DELAY_TIM);
            }
            if (v.C_HURRY_TIM > 0)
            {
                v.TC_HURRY_TIM = Funcs.TimePlus(v.TC_HURRY_TIM, v.C_HURRY_TIM);
                v.ABS_S = Funcs.TimePlus(v.ABS_S, v.C_HURRY_TIM);
            }
            if (v.ABS_S > 0) v.TABS_S = Funcs.TimePlus(v.TABS_S, v.ABS_S);

            // TimeFood caps each window's presence at its duration, with no Ramezan exemption.
            // TTimeFoodH gets it on days with presence, and TTimeFoodE1 gets it otherwise.
            v.TimeFoodB = Math.Min(EXISTIME(v.BreakFastS, v.BreakFastE, 0), v.DurationB);
            v.TimeFoodL = Math.Min(EXISTIME(v.LunchS, v.LunchE, 0), v.DurationL);
            v.TimeFoodD = Math.Min(EXISTIME(v.DinnerS, v.DinnerE, 0), v.DurationD);
            v.TimeFood = Funcs.TimePlus(Funcs.TimePlus(v.TimeFoodB, v.TimeFoodL), v.TimeFoodD);
            if (v.TimeFood > 0)
                v.TTimeFoodW = Funcs.TimePlus(v.TTimeFoodW, v.TimeFood);
            if (v.TimeHozor > 0)
            {
                v.TTimeHozor = Funcs.TimePlus(v.TTimeHozor, v.TimeHozor);
                v.TimeFoodB = Math.Min(EXISTIME(v.BreakFastS, v.BreakFastE, 0), v.DurationB);
                v.TimeFoodL = Math.Min(EXISTIME(v.LunchS, v.LunchE, 0), v.DurationL);
                v.TimeFoodD = Math.Min(EXISTIME(v.DinnerS, v.DinnerE, 0), v.DurationD);
                v.TimeFood = Funcs.TimePlus(Funcs.TimePlus(v.TimeFoodB, v.TimeFoodL), v.TimeFoodD);
                v.TTimeFoodH = Funcs.TimePlus(v.TTimeFoodH, v.TimeFood);
            }
            else if (v.TimeFood > 0) v.TTimeFoodE1 = Funcs.TimePlus(v.TTimeFoodE1, v.TimeFood);

            if (v.TOTAL_W > 0) v.TTOTAL_W = Funcs.TimePlus(v.TTOTAL_W, v.TOTAL_W);
            // A day whose TOTAL_W exceeds Time_SERVIC adds p.NOF_SERVIC to NOF_SERVIC.
            if (v.TOTAL_W > p!.Time_SERVIC && p.NOF_SERVIC > 0)
                v.NOF_SERVIC = p.NOF_SERVIC + v.NOF_SERVIC;

            // The cap at MAX_JOMEH applies to the day's value before it enters the total.
            if (v.HOLIDAY_W > 0)
            {
                v.HOLIDAY_W = Math.Min(v.HOLIDAY_W, (int)p.MAX_JOMEH.Value); // محدودیت کل ساعات کاری روز قبل از حذف غیبت
                v.THOLIDAY_W = Funcs.TimePlus(v.THOLIDAY_W, v.HOLIDAY_W);
            }
            if (v.RASMI_W > 0)
            {
                v.RASMI_W = Math.Min(v.RASMI_W, (int)p.MAX_JOMEH.Value); // محدودیت کل ساعات کاری روز قبل از حذف غیبت
                v.TRASMI_W = Funcs.TimePlus(v.TRASMI_W, v.RASMI_W);
            }
            if (v.SHABKARI > 0) v.TSHABKARI = Funcs.TimePlus(v.TSHABKARI, v.SHABKARI);
            if (v.SPECIAL_EXIT > 0) v.TSPECIAL_EXIT = Funcs.TimePlus(v.TSPECIAL_EXIT, v.SPECIAL_EXIT);
            if (v.EZAFE1 < p.MIN_EZAFE1)
            {
                v.EZAFE2 = Funcs.TimePlus(v.EZAFE2, v.EZAFE1);
                v.EZAFE1 = 0;
                v.EZAFEM = 0;
            }
            else v.TEZAFE1 = Funcs.TimePlus(v.TEZAFE1, v.EZAFE1);
            if (v.AFTER_EZ > 0) v.TAFTER_EZ = Funcs.TimePlus(v.TAFTER_EZ, v.AFTER_EZ);
            if (v.AFTER_EZ2 > 0) v.TAFTER_EZ2 = Funcs.TimePlus(v.TAFTER_EZ2, v.AFTER_EZ2);
            if (v.EZAFEM > 0) v.TEZAFEM = Funcs.TimePlus(v.TEZAFEM, v.EZAFEM);
            if (v.EZAFE2 > 0) v.TEZAFE2 = Funcs.TimePlus(v.TEZAFE2, v.EZAFE2);
            if (v.MA_SAAT > 0) v.TMA_SAAT = Funcs.TimePlus(v.TMA_SAAT, v.MA_SAAT);
            if (v.MA_SAAT2 > 0) v.TMA_SAAT2 = Funcs.TimePlus(v.TMA_SAAT2, v.MA_SAAT2);
            if (v.MA_SAAT3 > 0) v.TMA_SAAT3 = Funcs.TimePlus(v.TMA_SAAT3, v.MA_SAAT3);
            if (v.MA_SAAT4 > 0) v.TMA_SAAT4 = Funcs.TimePlus(v.TMA_SAAT4, v.MA_SAAT4);
            if (v.MO_S_SHA > 0) v.TMO_S_SHA = Funcs.TimePlus(v.TMO_S_SHA, v.MO_S_SHA);
            if (v.TAKHIR_S > 0) v.TTAKHIR_S = Funcs.TimePlus(v.TTAKHIR_S, v.TAKHIR_S);
            if (v.MO_S_JAN > 0) v.TMO_S_JAN = Funcs.TimePlus(v.TMO_S_JAN, v.MO_S_JAN);
            if (v.MO_S_TAHS > 0) v.TMO_S_TAHS = Funcs.TimePlus(v.TMO_S_TAHS, v.MO_S_TAHS);
            if (v.MO_S_B_H > 0) v.TMO_S_B_H = Funcs.TimePlus(v.TMO_S_B_H, v.MO_S_B_H);
            if (v.PREV_EZ > 0) v.TPREV_EZ = Funcs.TimePlus(v.TPREV_EZ, v.PREV_EZ);
            if (v.PREV_EZ2 > 0) v.TPREV_EZ2 = Funcs.TimePlus(v.TPREV_EZ2, v.PREV_EZ2);
            // LAST_TIME is cleared for the next day. Day variables are reinitialised only for days
            // before Date1 when MONTH_BAR is 0 and JustOneLine is false.
            v.LAST_TIME = 0;
            if (v.MONTH_BAR == 0 && v.C_Date < v.Date1 && !v.JustOneLine)
                INIT_Day_VARS_firstSelect();

            if (v.RepID == 10)
                CheckHozorDarInOtherShift();

            if (v.RepID == 11)
                AddRecordPersonelInSpecShift();

            // RepID 18 records delays longer than repS_Time. The TimeSpan reads the value as four
            // digits of hours and minutes; for example, 125 becomes "0125", which gives 1 hour and
            // 25 minutes.
            if (v.RepID == 18 && v.C_DELAY_TIM > 0 && v.C_DELAY_TIM > repS_Time)
            {
                var _new = new AbsentPersonnel
                {
                    Emp_No = v.C_EMP_NO,
                    FullName = v.C_FullName,
                    Pers_No = v.C_Pers_NO,
                    Family = v.Family,
                    Name = v.Name,
                    Sec_No = v.C_SEC_NO,
                    Title = v.C_Sec_Name,
                    SumPrvi = 1,
                    C_TimeSpan = new TimeSpan(Funcs.GetInt(v.C_DELAY_TIM.ToString("0000").Substring(0, 2)), Funcs.GetInt(v.C_DELAY_TIM.ToString("0000").Substring(2, 2)), 0)
                };

                // The list is created the first time a record is added.
                if (List_AbsentPersonnelTemp == null)
                    List_AbsentPersonnelTemp = new List<AbsentPersonnel>();

                List_AbsentPersonnelTemp.Add(_new);
            }

            // RepID 19 records any day with TAKHIR_S above 0, with no threshold, using the same
            // hour-and-minute split.
            if (v.RepID == 19 && v.TAKHIR_S > 0)
            {
                var _new = new AbsentPersonnel
                {
                    Emp_No = v.C_EMP_NO,
                    FullName = v.C_FullName,
                    Pers_No = v.C_Pers_NO,
                    Family = v.Family,
                    Name = v.Name,
                    Sec_No = v.C_SEC_NO,
                    Title = v.C_Sec_Name,
                    SumPrvi = 1,
                    C_TimeSpan = new TimeSpan(Funcs.GetInt(v.TAKHIR_S.ToString("0000").Substring(0, 2)), Funcs.GetInt(v.TAKHIR_S.ToString("0000").Substring(2, 2)), 0)
                };

                if (List_AbsentPersonnelTemp == null)
                    List_AbsentPersonnelTemp = new List<AbsentPersonnel>();

                List_AbsentPersonnelTemp.Add(_new);
            }
        }
    }
}
