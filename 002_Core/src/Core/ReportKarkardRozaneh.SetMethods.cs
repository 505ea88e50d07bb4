/*
 * Computes the per-employee shift-percentage amount (NOWBAT), the TADI time and the capped payable
 * overtime, moves leave that exceeds the remaining balance into MOR2B_H, and can insert or update
 * a MOR_MAM record. The methods read and write the shared report state `v`, using the parameters
 * `p`, the employee `emp`, `_DayList` and `_stProvider`. SET_NOWBAT calls SET_PRSNT first, because
 * SET_PRSNT folds the combined shift counts into Nof_Sh1..3 and sets SH_PRSNT. SET_TADI and
 * _NEGA_MOR both add to TMO_S_B_H and MOR2B_H, and AUTO_INC reads the TADI that SET_TADI leaves
 * behind.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Data.SqlClient;

using Common;
using Vars;
namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        #region SET methods
        /// <summary>
        /// Builds N_NOWBAT from the period's days minus several deductions, then formats it into
        /// NOWBAT. Almost all of the work runs only when SET_PRSNT gives a nonzero SH_PRSNT;
        /// otherwise only the night-shift and full-absence steps at the end apply.
        /// </summary>
        void SET_NOWBAT()
        {
            int TempTime = 0, NofEmpHaftegi = 0, Sal_BROTHER =0, TShanbeYek = 0, wTADI_2 = 0, TempTadiKhesarat =0, Nof_Sh1Temp = 0;
            int TNEZAZ_Mahane = 0;

            // These blank defaults stay in place whenever SH_PRSNT comes out 0.
            v.NOWBAT = "   ";
            v.S_PRSNT = "       ";

            // Must run exactly once per employee before the shift counts are read. SET_PRSNT adds
            // Nof_Sh4..7 into Nof_Sh1..3 in place, so a second call would count them twice.
            SET_PRSNT();

            if (v.SH_PRSNT != 0)
            {
                if (v.SH_PRSNT == 10)
                    v.S_PRSNT = "  %10  ";
                else if (v.SH_PRSNT == 15)
                    v.S_PRSNT = "  %15  ";
                else if (v.SH_PRSNT == 22.5 || v.SH_PRSNT == 22)
                {
                    v.S_PRSNT = "  %22.5";
                    // An employee override of 22 is treated as 22.5, so the later equality checks
                    // and the label agree.
                    v.SH_PRSNT = 22.5;
                }

                // Only when MONTH_BAR is 0, TNakhales is rebuilt as the inclusive day count from
                // PolMEdtendDate-1 to Date1, plus INC_WORK, times 720 per day.
                if (v.MONTH_BAR == 0) v.TNakhales = csFunctions.Mult_Time(
                    csFunctions.DiffDate((PolMEdtendDate - 1), v.Date1) + 1 + (int)p.INC_WORK, 720);
                Sal_BROTHER = 720;

                // Days counted in No_Emp_Days are removed at 720 each before any optional
                // deduction.
                v.N_NOWBAT = csFunctions.TimeSub(v.TNakhales, csFunctions.Mult_Time(v.No_Emp_Days, 720));

                if (p.NBAT_ABS == true)
                    v.N_NOWBAT = v.R2T_ABS == 0 ? v.N_NOWBAT :
                        csFunctions.TimeSub(v.N_NOWBAT, v.R2T_ABS);
                if (p.NBAT_S_ABS == true)
                    v.N_NOWBAT = v.TABS_S == 0 ? v.N_NOWBAT :
                        csFunctions.TimeSub(v.N_NOWBAT, v.TABS_S);

                if (p.NBAT_HAFT == true)
                {
                    // Integer division halves NoF_5Shanb: with NOF_HAFTEGI 5, NoF_5Shanb 3 and
                    // NoF_Friday 4 this gives 5-1-4 = 0. A negative result is clamped to 0, so
                    // this step never adds time.
                    NofEmpHaftegi = _DayList.NOF_HAFTEGI - _DayList.NoF_5Shanb / 2 - _DayList.NoF_Friday;
                    if (NofEmpHaftegi < 0) NofEmpHaftegi = 0;
                    v.N_NOWBAT = csFunctions.TimeSub(v.N_NOWBAT,
                        csFunctions.Mult_Time(NofEmpHaftegi, Sal_BROTHER));
                }

                // Shift-1 days below MIN_NBT_SH count as none when choosing between shift 1 and
                // shift 2 for the 22.5 case below.
                Nof_Sh1Temp = v.Nof_Sh1 >= p.MIN_NBT_SH ? v.Nof_Sh1 : 0;

                // The group number is captured here so that _grp can be fetched again at the end
                // of the method.
                if (_grp == null)
                    TNEZAZ_Mahane = 0;
                else
                    TNEZAZ_Mahane = _grp.GRP_NO;
                GROUP wGroup = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[1]);
                // The balancing below is skipped when the employee has its own NBAT_PRSNT.
                // Otherwise the NBAT_DIF flag is taken from the parameters for IS_UNIQ employees
                // and from the group in GroupsArray[1] for the rest.
                if ((emp.NBAT_PRSNT == 0 &&
                     ((p.NBAT_DIF == true && emp.IS_UNIQ) || (wGroup != null && wGroup.NBAT_DIF == true && !emp.IS_UNIQ))))
                {
                    // If combined shifts (4 to 7) occurred, N_NOWBAT is capped at an estimated
                    // number of rotation days. Without them, the imbalance between the shift
                    // counts is subtracted instead.
                    if (v.Nof_Sh4 + v.Nof_Sh5 + v.Nof_Sh6 + v.Nof_Sh7 > 0)
                    {
                        if (v.SH_PRSNT == 10)
                        {
                            // Estimated days are two per shift-1/shift-2 pair, scaled up for
                            // NOF_HAFTEGI. For example, Nof_Sh1 8, Nof_Sh2 6, DayCount 30 and
                            // NOF_HAFTEGI 4 give 12 + 48/26 = 13.
                            TempTime = (2 * Math.Min(v.Nof_Sh1, v.Nof_Sh2)) +
                                       (v.DayCount - _DayList.NOF_HAFTEGI > 0 ?
                                       (2 * Math.Min(v.Nof_Sh1, v.Nof_Sh2)) * _DayList.NOF_HAFTEGI /
                                       (v.DayCount - _DayList.NOF_HAFTEGI) : 0);

                            // More than 11 pairs means the full cap of 31 days applies.
                            TempTime = Math.Min(v.Nof_Sh1, v.Nof_Sh2) > 11 ? 31 : TempTime;
                        }
                        else if (v.SH_PRSNT == 15)
                        {
                            TempTime = (3 * Math.Min(Math.Min(v.Nof_Sh1, v.Nof_Sh2), v.Nof_Sh3)) +
                                       (v.DayCount - _DayList.NOF_HAFTEGI > 0 ?
                                       (3 * Math.Min(Math.Min(v.Nof_Sh1, v.Nof_Sh2), v.Nof_Sh3)) *
                                       _DayList.NOF_HAFTEGI / (v.DayCount - _DayList.NOF_HAFTEGI) : 0);

                            TempTime = Math.Min(Math.Min(v.Nof_Sh1, v.Nof_Sh2), v.Nof_Sh3) > 7 ? 31 : TempTime;

                        }
                        else if (v.SH_PRSNT == 22.5 || v.SH_PRSNT == 22)
                        {
                            // TShanbeYek pairs shift 3 with shift 1 when shift 1 meets the
                            // minimum, and with shift 2 otherwise.
                            TShanbeYek = Nof_Sh1Temp > 0 ? Math.Min(v.Nof_Sh1, v.Nof_Sh3) : Math.Min(v.Nof_Sh2, v.Nof_Sh3);
                            TempTime = 2 * TShanbeYek;
                            if (v.Nof_Sh3 > (v.Nof_Sh1 + v.Nof_Sh2))
                                TempTime = 2 * v.Nof_Sh3;
                            if (v.DayCount - _DayList.NOF_HAFTEGI > 0)
                                TempTime = TempTime + (TempTime * _DayList.NOF_HAFTEGI / (v.DayCount - _DayList.NOF_HAFTEGI));
                            TempTime = TShanbeYek > 11 ? 31 : TempTime;
                        }
                        // Math.Min only lowers N_NOWBAT and never raises it.
                        v.N_NOWBAT = Math.Min(v.N_NOWBAT, csFunctions.Mult_Time(TempTime, Sal_BROTHER));
                    }
                    else
                    {
                        if (v.SH_PRSNT == 10)
                        {
                            // The unbalanced days between shift 1 and shift 2 are deducted. None
                            // are deducted once both exceed 10.
                            TempTime = Math.Abs(v.Nof_Sh1 - v.Nof_Sh2);
                            TempTime = Math.Min(v.Nof_Sh1, v.Nof_Sh2) > 10 ? 0 : TempTime;
                        }
                        else if (v.SH_PRSNT == 15)
                        {
                            TempTime = Math.Max(Math.Max(v.Nof_Sh1, v.Nof_Sh2), v.Nof_Sh3) -
                                       Math.Min(Math.Min(v.Nof_Sh1, v.Nof_Sh2), v.Nof_Sh3);
                            TempTime = Math.Min(Math.Min(v.Nof_Sh1, v.Nof_Sh2), v.Nof_Sh3) > 7 ? 0 : TempTime;
                            if (v.ShiftType_GT_3) TempTime = 0;

                        }
                        else if (v.SH_PRSNT == 22.5 || v.SH_PRSNT == 22)
                        {
                            TempTime = Nof_Sh1Temp > 0 ? Math.Abs(v.Nof_Sh1 - v.Nof_Sh3) : Math.Abs(v.Nof_Sh2 - v.Nof_Sh3);

                            TempTime = TempTime >= p.MIN_NBT_SH ? TempTime : 0;
                            TempTime = v.Nof_Sh3 > (v.Nof_Sh1 + v.Nof_Sh2) ? 0 : TempTime;
                            TShanbeYek = Nof_Sh1Temp > 0 ? Math.Min(v.Nof_Sh1, v.Nof_Sh3) :
                                         Math.Min(v.Nof_Sh2, v.Nof_Sh3);
                            TempTime = TShanbeYek > 10 ? 0 : TempTime;
                        }

                        // The same NOF_HAFTEGI scaling uses integer division. For example, 3 days
                        // with DayCount 30 and NOF_HAFTEGI 4 stay 3, since 12/26 is 0.
                        if (v.DayCount - _DayList.NOF_HAFTEGI > 0)
                            TempTime = TempTime + (TempTime * _DayList.NOF_HAFTEGI / (v.DayCount - _DayList.NOF_HAFTEGI));
                        v.N_NOWBAT = csFunctions.TimeSub(v.N_NOWBAT, csFunctions.Mult_Time(TempTime, Sal_BROTHER));

                    }
                }

                // Only one of these three deduction sets applies, checked in this order. The
                // NBAT_MORS set is the only one floored at 0 here; the other two rely on the check
                // that follows.
                if (p.NBAT_MORS == true)
                {
                    if (p.NBAT_BIM == true)
                        TempTadiKhesarat = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(v.R2T_B_H, v.R2T_BIM),
                            v.R2T_ZA), v.R2T_B_H2), v.R2T_ESTH), v.R2T_ESTE), v.R2T_OTH);
                    else
                        TempTadiKhesarat = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(
                            v.R2T_B_H, v.R2T_ZA), v.R2T_B_H2), v.R2T_ESTH), v.R2T_ESTE), v.R2T_OTH);

                    if (p.TMO_S_SHA) TempTadiKhesarat = csFunctions.TimePlus(TempTadiKhesarat, v.TMO_S_SHA);
                    if (p.TMO_S_B_H) TempTadiKhesarat = csFunctions.TimePlus(TempTadiKhesarat, v.TMO_S_B_H);

                    if (TempTadiKhesarat > v.N_NOWBAT)
                        v.N_NOWBAT = 0;
                    else
                        v.N_NOWBAT = csFunctions.TimeSub(v.N_NOWBAT, TempTadiKhesarat);
                }
                else if (p.NBAT_B_H == true)
                {
                    if (p.NBAT_BIM == true)
                        wTADI_2 = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(v.R2T_B_H, v.R2T_BIM),
                            v.R2T_B_H2), v.R2T_ZA);
                    else
                        wTADI_2 = csFunctions.TimePlus(csFunctions.TimePlus(v.R2T_B_H, v.R2T_B_H2),
                            v.R2T_ZA);
                    v.N_NOWBAT = csFunctions.TimeSub(v.N_NOWBAT, wTADI_2);
                }
                else if (p.NBAT_BIM == true)
                    v.N_NOWBAT = csFunctions.TimeSub(v.N_NOWBAT, v.R2T_BIM);

                // A non-positive result is zeroed and the percentage label cleared. A positive one
                // keeps TSHABKARI only when NBT_SHABKA is set, and otherwise raises StarFlag.
                if (v.N_NOWBAT <= 0)
                {
                    v.N_NOWBAT = 0;
                    v.S_PRSNT = "       ";
                }
                else
                {
                    v.TSHABKARI = (bool)p.NBT_SHABKA ? v.TSHABKARI : 0;
                    if (!(bool)p.NBT_SHABKA)
                        v.StarFlag = true;
                }

                // The R_S_TYPE of card 219 selects the output form: days via DivTimeR by 720, the
                // value with its last two digits dropped when ROUNDTIME is set, or TimeForm
                // formatting.
                var x = _stProvider.GetCardDataByCardNo(219);
                if (x.R_S_TYPE == 1)
                {
                    v.NOWBAT = (csFunctions.DivTimeR(v.N_NOWBAT, 720)).ToString();
                }
                else
                {
                    if (p.ROUNDTIME == true)
                        v.NOWBAT = (v.N_NOWBAT / 100).ToString();
                    else
                        v.NOWBAT = csFunctions.TimeForm(v.N_NOWBAT);
                }
            }

            // When SH3_SHABKA is off, the shift-3 night time is removed from TSHABKARI, floored at
            // 0. This runs even when SH_PRSNT was overridden by the employee.
            if (v.SH_PRSNT == 15 || v.SH_PRSNT == 22.5 || v.SH_PRSNT == 22)
                if (p.SH3_SHABKA == false && v.SH3_SHAB > 0)
                    v.TSHABKARI = v.TSHABKARI > v.SH3_SHAB ? csFunctions.TimeSub(v.TSHABKARI, v.SH3_SHAB) : 0;

            // When the three absence day counts together equal DateBaze, the result and both
            // strings are cleared, overriding everything above.
            if (v.MO_R_B_H + v.MO_R_BIM + v.ABS_R == v.DateBaze)
            {
                v.N_NOWBAT = 0;
                v.NOWBAT = "";
                v.S_PRSNT = "";
            }

            // TNEZAZ_Mahane stays 0 when SH_PRSNT was 0 or _grp was null, so _grp is left
            // untouched in those cases.
            if (TNEZAZ_Mahane > 0)
                _grp = _stProvider.GetGroupByID(TNEZAZ_Mahane);
        }

        /// <summary>
        /// Computes TADI as the period's time minus absences, days in No_Emp_Days and leave. Each
        /// deduction is floored at 0 through the nested ternaries.
        /// </summary>
        void SET_TADI()
        {
            int TempTime;
            // As in SET_NOWBAT, TNakhales is rebuilt only when MONTH_BAR is 0, here over the
            // inclusive Date2 to Date3 span.
            if (v.MONTH_BAR == 0) v.TNakhales = csFunctions.Mult_Time(
                csFunctions.DiffDate(v.Date2, v.Date3) + 1 + (int)p.INC_WORK, 720);

            v.TADI = csFunctions.TimeSub(v.TNakhales, v.TABS_S);

            // TNakhales is recomputed without these days, so it also reflects them, not only TADI.
            if (v.No_Emp_Days > 0)
            {
                TempTime = csFunctions.Mult_Time(v.No_Emp_Days, 720);

                v.TADI = csFunctions.TimeSub(v.TADI, TempTime);
                v.TNakhales =
                    csFunctions.Mult_Time(csFunctions.DiffDate(v.Date2, v.Date3) + 1 - v.No_Emp_Days + (int)p.INC_WORK, 720);
            }

            // Each line subtracts one amount but yields 0 instead when that amount exceeds what is
            // left of TADI.
            v.TADI = v.R2T_ABS > 0 ? v.R2T_ABS > v.TADI ? 0 : csFunctions.TimeSub(v.TADI, v.R2T_ABS) : v.TADI;
            v.TADI = v.R2T_B_H > 0 ? v.R2T_B_H > v.TADI ? 0 : csFunctions.TimeSub(v.TADI, v.R2T_B_H) : v.TADI;
            v.TADI = v.R2T_B_H2 > 0 ? v.R2T_B_H2 > v.TADI ? 0 : csFunctions.TimeSub(v.TADI, v.R2T_B_H2) : v.TADI;
            v.TADI = v.R2T_ZA > 0 ? v.R2T_ZA > v.TADI ? 0 : csFunctions.TimeSub(v.TADI, v.R2T_ZA) : v.TADI;
            v.TADI = v.R2T_BIM > 0 ? v.R2T_BIM > v.TADI ? 0 : csFunctions.TimeSub(v.TADI, v.R2T_BIM) : v.TADI;

            // Time in TMO_S_SHA above MAX_MO_SHA is moved into both MOR2B_H and TMO_S_B_H. This
            // has to happen before the next deduction so that the moved time is also removed from
            // TADI.
            if (v.TMO_S_SHA > p.MAX_MO_SHA)
            {
                TempTime = csFunctions.TimeSub(v.TMO_S_SHA, (int)p.MAX_MO_SHA);
                v.MOR2B_H = csFunctions.TimePlus(v.MOR2B_H, TempTime);
                v.TMO_S_B_H = csFunctions.TimePlus(v.TMO_S_B_H, TempTime);
                v.TMO_S_SHA = (int)p.MAX_MO_SHA;
            }

            v.TADI = v.TMO_S_B_H > 0 ? v.TMO_S_B_H > v.TADI ? 0 : csFunctions.TimeSub(v.TADI, v.TMO_S_B_H) : v.TADI;

            if (v.TADI < 0) v.TADI = 0;
        }

        /// <summary>
        /// Folds combined shift counts into the three base counts and picks SH_PRSNT from which
        /// shifts reach MIN_NBT_SH. It mutates Nof_Sh1..3, so it is not repeatable.
        /// </summary>
        void SET_PRSNT()
        {
            v.SH_PRSNT = 0;
            // Shift 4 counts for shifts 1 and 2, shift 5 for 2 and 3, shift 6 for 1 and 3, and
            // shift 7 for all three. For example, Nof_Sh1 5 with Nof_Sh4 2 becomes 7.
            v.Nof_Sh1 = v.Nof_Sh1 + v.Nof_Sh4 + v.Nof_Sh6 + v.Nof_Sh7;
            v.Nof_Sh2 = v.Nof_Sh2 + v.Nof_Sh4 + v.Nof_Sh5 + v.Nof_Sh7;
            v.Nof_Sh3 = v.Nof_Sh3 + v.Nof_Sh5 + v.Nof_Sh6 + v.Nof_Sh7;

            int Nof_Sh1Temp, Nof_Sh2Temp, Nof_Sh3Temp;

            Nof_Sh1Temp = v.Nof_Sh1 >= p.MIN_NBT_SH ? v.Nof_Sh1 : 0;
            Nof_Sh2Temp = v.Nof_Sh2 >= p.MIN_NBT_SH ? v.Nof_Sh2 : 0;
            Nof_Sh3Temp = v.Nof_Sh3 >= p.MIN_NBT_SH ? v.Nof_Sh3 : 0;

            // All three shifts give 15. Shift 3 alone sets FULL_NIGHT and leaves 0. Shift 3 with
            // shift 1 or 2 gives 22.5, and shifts 1 and 2 give 10. Any other mix leaves 0.
            if (Nof_Sh1Temp * Nof_Sh2Temp * Nof_Sh3Temp > 0)
                v.SH_PRSNT = 15;
            else if (Nof_Sh3Temp > 0)
            {
                if (Nof_Sh1Temp + Nof_Sh2Temp == 0)
                    v.FULL_NIGHT = true;
                else
                    v.SH_PRSNT = 22.5;
            }
            else if (Nof_Sh2Temp > 0 && Nof_Sh1Temp > 0)
                v.SH_PRSNT = 10;

            // A nonzero employee NBAT_PRSNT replaces the computed value, and a negative one forces
            // 0.
            if (emp.NBAT_PRSNT != 0)
                v.SH_PRSNT = emp.NBAT_PRSNT < 0 ? 0 : emp.NBAT_PRSNT;
        }

        /// <summary>
        /// Adds TEZAFE_J into TEz_Pay and clips it against two ceilings in turn, collecting the
        /// clipped time in TEZ_MAZAD.
        /// </summary>
        void SET_EZ_PAY()
        {
            v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEZAFE_J);
            // MAX_EZAFE1 is multiplied by 100 to compare it with the time-coded value. This first
            // clip assigns TEZ_MAZAD, replacing any earlier value, while the second clip adds to
            // it.
            if (v.TEz_Pay > p.MAX_EZAFE1 * 100)
            {
                v.TEZ_MAZAD = csFunctions.TimeSub(v.TEz_Pay, (int)p.MAX_EZAFE1 * 100);
                v.TEz_Pay = (int)p.MAX_EZAFE1 * 100;
                v.MAX_EZ_PAY = v.TEz_Pay;
            }
            if (v.TEz_Pay > v.C_MaxEZ)
            {
                v.TEZ_MAZAD = csFunctions.TimePlus(v.TEZ_MAZAD, csFunctions.TimeSub(v.TEz_Pay, v.C_MaxEZ));
                v.TEz_Pay = v.C_MaxEZ;
                v.MAX_EZ_PAY = v.TEz_Pay;
            }
        }

        /// <summary>
        /// Limits TMO_S_SHA to the remaining balance from KardexRemTime and routes the excess
        /// (MORDAY) according to NEGA_MOR. Any other NEGA_MOR value changes nothing except the
        /// final addition.
        /// </summary>
        void _NEGA_MOR()
        {
            double REM_TIME = 0, D_Time;
            int REM_TIME_INT, MORDAY;
            if (p.NEGA_MOR == 1)
            {
                // The balance is truncated to an integer before comparison.
                REM_TIME = (double)_stProvider.KardexRemTime(v.C_EMP_NO, v.Date2);
                REM_TIME_INT = (int)REM_TIME;
                // With a balance of 0 or less, all of TMO_S_SHA becomes the excess.
                if (v.TMO_S_SHA > REM_TIME_INT)
                {
                    if (REM_TIME_INT <= 0)
                    {
                        MORDAY = v.TMO_S_SHA;
                        v.TMO_S_SHA = 0;
                    }
                    else
                    {
                        MORDAY = csFunctions.TimeSub(v.TMO_S_SHA, REM_TIME_INT);
                        v.TMO_S_SHA = REM_TIME_INT;
                    }

                    // Mode 1 pays the excess out of TEZAFE1 first, lowering TEz_Pay by the same
                    // amount (floored at 0) and recording it in MO_FROM_EZ. Only the part TEZAFE1
                    // cannot cover goes to MOR2B_H.
                    if (v.TEZAFE1 > 0)
                    {
                        if (v.TEZAFE1 >= MORDAY)
                        {
                            v.TEZAFE1 = csFunctions.TimeSub(v.TEZAFE1, MORDAY);
                            v.TEz_Pay = v.TEz_Pay > MORDAY ? csFunctions.TimeSub(v.TEz_Pay, MORDAY) : 0;
                            v.MO_FROM_EZ = MORDAY;
                        }
                        else
                        {
                            MORDAY = (int)csFunctions.TimeSub(MORDAY, v.TEZAFE1);
                            v.MO_FROM_EZ = v.TEZAFE1;
                            v.TEz_Pay = v.TEz_Pay > v.TEZAFE1 ? csFunctions.TimeSub(v.TEz_Pay, v.TEZAFE1) : 0;
                            v.MOR2B_H = MORDAY;
                            v.TEZAFE1 = 0;
                        }
                    }
                    else
                        v.MOR2B_H = MORDAY;
                }
            }
            else if (p.NEGA_MOR == 2)
            {
                REM_TIME = (double)_stProvider.KardexRemTime(v.C_EMP_NO, v.Date2);
                REM_TIME_INT = (int)REM_TIME;
                if (p.IS_MOR_DAY == true)
                {
                    // When IS_MOR_DAY is set, the comparison is in days of 800, rounded to one
                    // decimal; for example, 2400 compares as 3.0 days. The kept amount is the
                    // balance times 800.
                    D_Time = Math.Round((double)v.TMO_S_SHA / 800, 1);
                    if (D_Time > REM_TIME_INT)
                    {
                        if (REM_TIME_INT <= 0)
                        {
                            MORDAY = v.TMO_S_SHA;
                            v.TMO_S_SHA = 0;
                        }
                        else
                        {
                            MORDAY = csFunctions.TimeSub(v.TMO_S_SHA, csFunctions.Mult_Time(REM_TIME_INT, 800));
                            v.TMO_S_SHA = csFunctions.Mult_Time(REM_TIME_INT, 800);
                        }
                        v.MOR2B_H = MORDAY;
                    }
                }
                else
                {
                    if (v.TMO_S_SHA > REM_TIME_INT)
                    {
                        if (REM_TIME_INT <= 0)
                        {
                            MORDAY = v.TMO_S_SHA;
                            v.TMO_S_SHA = 0;
                        }
                        else
                        {
                            MORDAY = csFunctions.TimeSub(v.TMO_S_SHA, REM_TIME_INT);
                            v.TMO_S_SHA = REM_TIME_INT;
                        }
                        v.MOR2B_H = MORDAY;
                    }
                }
            }
            // Whatever MOR2B_H holds at this point, including an amount set by SET_TADI, is added
            // to TMO_S_B_H on every call.
            v.TMO_S_B_H = csFunctions.TimePlus(v.TMO_S_B_H, v.MOR2B_H);
        }

        /// <summary>
        /// Derives an increment MOR_INC_TIM from TADI and the employee type's DEC_CARDEX rate, then
        /// stores it as a type-6 MOR_MAM record for the employee.
        /// </summary>
        void AUTO_INC()
        {
            int wTadi, TempTime, _EstSec, EstSec1, _TimDec, _OneDayTimDec;

            // B_H_OFF days are counted only when, together with the two leave counts, they cover
            // every day.
            if (v.MO_R_B_H + v.MO_R_B_H2 + v.B_H_OFF == v.DayCount)
                wTadi = (int)(v.MO_R_B_H + v.MO_R_B_H2 + v.B_H_OFF);
            else
                wTadi = (int)(v.MO_R_B_H + v.MO_R_B_H2);

            // The method stops early for an inactive employee, no attendance and no permits, all
            // days on leave without attendance, or no TADI. In each of these cases, MO_R_BIM days
            // still let it continue.
            if (!(v.Have_Tradod || v.NofMojavez > 0) || (!emp.SYS_ACTIVE || (wTadi == v.DayCount && !v.Have_Tradod) ||
                v.TADI <= 0))
            {
                if (!(v.MO_R_BIM > 0)) return;
            }

            TempTime = v.TADI;

            // The else belongs to the innermost if. The recount from days applies only when
            // R_S_TYPEADI is 1 and IS_MOR_DAY is false.
            if (v.R_S_TYPEADI == 1)
                if (p.IS_MOR_DAY == false)
                    if (v.No_Emp_Days > 0)
                        TempTime = csFunctions.Mult_Time((int)p.INC_WORK + (csFunctions.DiffDate(v.Date2, v.Date3) + 1) -
                            v.No_Emp_Days - (short)v.MO_R_BIM - (short)v.MO_R_B_H -
                            (short)v.MO_R_B_H2 - (short)v.MO_R_ZA - (short)v.ABS_R, 720);
                    else
                        TempTime = csFunctions.Mult_Time((int)p.INC_WORK + (int)v.Nof_Days - (short)v.MO_R_BIM - (short)v.MO_R_B_H -
                            (short)v.MO_R_B_H2 - (short)v.MO_R_ZA - (short)v.ABS_R, 720);

            // TempTime is split into its hundreds part and its last two digits, and the hundreds
            // are scaled by _ESTE to get a single unit.
            _TimDec = TempTime / 100 * _ESTE + TempTime % 100;

            _OneDayTimDec = _TimDec * _ESTE;

            _EstSec = 26400;
            EstSec1 = emp_Type.DEC_CARDEX * _ESTE + emp_Type.DEC_CARDEX_SEC;

            // The daily amount is scaled by the ratio of EstSec1 to the fixed 26400 and rounded.
            // Each MO_R_BIM day then adds a fixed Dec3Cardex-based amount.
            _TimDec = (int)Math.Round((double)_OneDayTimDec / (double)_EstSec * EstSec1);
            _TimDec += v.MO_R_BIM * ((short)p.Dec3Cardex * _ESTE + (int)p.DEC_CARDEX_SEC);
            // The integer divisions happen before the cast, so MOR_INC_TIM is rebuilt in the
            // hundreds-plus-remainder form with no fraction.
            v.MOR_INC_TIM = (double)(_TimDec / 3600 * 100 + (_TimDec % 3600) / _ESTE);

            if (v.MOR_INC_TIM != 0)
            {
                string ABAT;
                double wEDATE, INP;
                MOR_MAM M;
                int Month_First;

                // INP is stored in days of 800, rounded to one decimal, when IS_MOR_DAY is set.
                if (p.IS_MOR_DAY == true)
                    INP = Math.Round((double)v.MOR_INC_TIM / 800, 1);
                else
                    INP = (double)v.MOR_INC_TIM;

                // The label uses MONTH_BAR's month, or the month of the last day of the period in
                // _DayList.CurrentMonth.
                if (v.MONTH_BAR != 0)
                    ABAT = $"کارکرد {csFunctions.NameofMonth((byte)v.MONTH_BAR)}";
                else
                {
                    ABAT = $"کارکرد {csFunctions.NameofMonth((byte)_DayList.CurrentMonth[v.DayCount])}";
                }

                wEDATE = v.Date3;

                // The record is first looked up at Date3.
                M = _stProvider.GetMahEsteh(v.C_EMP_NO, wEDATE, (int)6);
                if (v.MONTH_BAR == 1)
                {
                    // When START_DAY is not 1, any record found at Date3 is deleted. The lookup
                    // then moves to a date built from GetDateItem(Date2, 2) followed by 0101.
                    if (p.START_DAY.Value != 1)
                    {
                        if (M != null)
                        {
                            _stProvider.Mor_Mam_Delete(M.RefNumber);
                        }
                        Month_First = csFunctions.GetDateItem(v.Date2, 2);
                        wEDATE = (double)csFunctions.PersianToGregorianDouble((Month_First.ToString() + "0101"));
                        M = _stProvider.GetMahEsteh(v.C_EMP_NO, wEDATE, 6);
                    }
                }

                // No record found means a new one is inserted with E_DATE 0. Otherwise the
                // existing record's REQUESTED and timestamps are overwritten, so it holds the
                // latest run's value.
                if (M == null)
                {
                    MOR_MAM m = new MOR_MAM
                    {
                        TYP = _EST,
                        EMP_NO = v.C_EMP_NO,
                        S_DATE = wEDATE,
                        E_DATE = 0,
                        REQUESTED = INP,
                        INC_TYP = 6,
                        ISU_DATE = DateTime.Now.Date.ToOADate(),
                        BABAT = ABAT,
                        MODI_DATE = DateTime.Now.Date.ToOADate(),
                        MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString()),
                        P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID),
                        P7 = "",
                    };
                    _stProvider.Mor_Mam_Insert(m);
                }
                else
                {
                    M.MODI_DATE = DateTime.Now.Date.ToOADate();
                    M.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    M.ISU_DATE = DateTime.Now.Date.ToOADate();
                    M.REQUESTED = INP;
                    M.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    M.P7 = "";
                    _stProvider.Mor_Mam_Update(M);
                }
            }
        }

        #endregion
    }
}
