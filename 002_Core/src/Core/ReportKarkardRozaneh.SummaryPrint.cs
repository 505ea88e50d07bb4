/*
 * Finishes one report pass by parsing v.RepID into ReportEnum and running the step that report
 * kind needs. Most branches hand off to Check* helpers or gather AbsentPersonnel rows into
 * List_AbsentPersonnel. The default branch runs the full period summary. It changes the shared v
 * accumulator through the overtime, compensation, leave and absence steps. It then copies the
 * totals and the Persian explanatory notes into _SummaryforPrint. The branches read settings from
 * p, emp, _grp, _DayList and _C_MonthShiftandGroup, and the default branch can also save a MOR_MAM
 * record through _stProvider.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using System.Configuration;
using System.Data.Linq;
using System.Collections.Generic;
using Common;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {

        #region summary

        /// <summary>
        /// Returns nothing: results are written back into v, _SummaryforPrint, List_AbsentPersonnel
        /// or List_AbsentPersonnelTemp, so callers read those fields after it returns.
        /// </summary>
        private void summaryPrint()
        {
            // Copies the holiday and HAFTEGI counts into _DayList first, because the default
            // branch later subtracts _DayList.NOF_HAFTEGI for ABS_R and _DayList.NoF_Holiday for
            // the MAZAD note.
            _DayList.NoF_Holiday = v.C_Holiday;
            _DayList.NOF_HAFTEGI = v.C_HAFTEGI;

            // Parsing the text of RepID maps a number to the ReportEnum member with that value; a
            // number with no named member still parses and ends up in the default branch.
            switch ((ReportEnum)Enum.Parse(typeof(ReportEnum), v.RepID.ToString()))
            {
                case ReportEnum.AbsDaily:
                    // Adds a pending absence only when BAIN_GH is off, Nof_T_B_Gh is positive, the
                    // shift of day DateBaze lies between TAT_RASMI and TAT_RASMI2, and the day
                    // Nof_T_B_Gh places earlier is marked absent. The inner test also needs the
                    // next day's shift outside that range. Example: DateBaze 30 with Nof_T_B_Gh 2
                    // checks Abs_Days[28] and ShiftsArray[31].
                    if (!p.BAIN_GH && v.Nof_T_B_Gh > 0 && csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DateBaze], TAT_RASMI, TAT_RASMI2) && v.Abs_Days[v.DateBaze - v.Nof_T_B_Gh])
                        if (!csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DateBaze + 1], TAT_RASMI, TAT_RASMI2))
                        {

                            // Uses up one pending count. At zero, the absence is added only if
                            // DataFiles has no row for this employee on Date2 + 1 with a STATUS
                            // other than 100. Above zero, Inc_Abs_R runs with no lookup, using the
                            // shift type of day DAY_SER_NO.
                            v.Nof_T_B_Gh -= 1;
                            if (v.Nof_T_B_Gh == 0)
                            {
                                // Opens its own data context from the ZaltaVelConnection string,
                                // disposed when the using block ends; the default branch does the
                                // same lookup through _stProvider instead.
                                using (ZaltaVelDBDataContext ctx = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                                {
                                    DataFile dataFile = ctx.DataFiles.Where(c => c.EMP_NO == v.C_EMP_NO && c.DATE_ == v.Date2 + 1 && c.STATUS != 100).FirstOrDefault();
                                    if (dataFile == null)
                                    {
                                        Inc_Abs_R(v.Emp_Sh_Typ[v.DAY_SER_NO]);
                                    }
                                }
                            }
                            else
                            {
                                Inc_Abs_R(v.Emp_Sh_Typ[v.DAY_SER_NO]);
                            }
                        }
                    // Groups consecutive days with a positive KindAbs_Days into runs and prints
                    // each run once through PRINT_Page with its length, first day and last day.
                    // Example: marked days 3, 4, 5 and 9 give PRINT_Page(3, 3, 5) and then
                    // PRINT_Page(1, 9, 9).
                    bool BAbsStarted = false;
                    int QAbsCounter = 0;
                    int QStartDate = 0;
                    int QEndDate = 0;
                    for (int i = 1; i <= v.DayCount; i++)
                    {
                        if (v.KindAbs_Days[i] > 0)
                        {
                            QAbsCounter++;
                            // QStartDate is set only on the first day of a run, because
                            // BAbsStarted stays true until a day without absence resets it.
                            if (!BAbsStarted)
                                QStartDate = i;
                            BAbsStarted = true;
                            QEndDate = i;
                        }
                        else if (QAbsCounter > 0)
                        {
                            // A day without absence closes the open run; it is printed before the
                            // counter and flag are reset, so the next marked day starts a new run.
                            PRINT_Page(QAbsCounter, QStartDate, QEndDate);
                            QAbsCounter = 0;
                            BAbsStarted = false;
                        }
                    }
                    // A run that lasts through day DayCount has no later gap to close it, so it is
                    // printed here after the loop.
                    if (QAbsCounter > 0)
                        PRINT_Page(QAbsCounter, QStartDate, QEndDate);
                    break;
                case ReportEnum.HastAbsent:
                    // CheckRecord runs only while Date2 has not passed C_End_Date.
                    if (v.Date2 <= v.C_End_Date)
                        CheckRecord();
                    break;
                case ReportEnum.HozoretEzafeKhas:
                    CheckHozor();
                    break;
                case ReportEnum.HozoretEzafeKhasOnEzafeDates:
                    CheckHozorEzafe();
                    break;
                case ReportEnum.TimeEzafeKari:
                    CheckTimeEzafeKari();
                    break;
                // This report kind has no summary step here; the empty case keeps it out of the
                // default branch's full calculation.
                case ReportEnum.HozoretEzafeKhasSatOrSunday:
                    break;
                case ReportEnum.AmarShabane:
                    // The result list is created only when needed and then kept across calls, so
                    // rows from earlier calls stay in it.
                    if (List_AbsentPersonnel == null)
                    {
                        List_AbsentPersonnel = new List<AbsentPersonnel>();
                    }

                    // Merges the rows gathered in List_AbsentPersonnelTemp into one row. Identity
                    // fields come from the first entry, so the list needs at least one element,
                    // and the three shift counts are summed over all entries. Example: CountShift
                    // values 2, 0 and 3 give 5.
                    if (List_AbsentPersonnelTemp != null)
                    {
                        AbsentPersonnel absentPersonnel = new AbsentPersonnel();
                        absentPersonnel.Emp_No = List_AbsentPersonnelTemp[0].Emp_No;
                        absentPersonnel.FullName = List_AbsentPersonnelTemp[0].FullName;
                        absentPersonnel.Pers_No = List_AbsentPersonnelTemp[0].Pers_No;
                        absentPersonnel.Family = List_AbsentPersonnelTemp[0].Family;
                        absentPersonnel.Name = List_AbsentPersonnelTemp[0].Name;
                        absentPersonnel.Sec_No = List_AbsentPersonnelTemp[0].Sec_No;
                        absentPersonnel.Title = List_AbsentPersonnelTemp[0].Title;
                        absentPersonnel.CountShift =
                            List_AbsentPersonnelTemp.Sum(c => c.CountShift);
                        absentPersonnel.CountShiftT =
                            List_AbsentPersonnelTemp.Sum(c => c.CountShiftT);
                        absentPersonnel.CountShiftM =
                            List_AbsentPersonnelTemp.Sum(c => c.CountShiftM);
                        // A row whose three sums are all zero is dropped.
                        if (absentPersonnel.CountShift != 0 || absentPersonnel.CountShiftT != 0 || absentPersonnel.CountShiftM != 0)
                        {
                            List_AbsentPersonnel.Add(absentPersonnel);
                        }

                        // The temporary list is set to null whether or not a row was added, so the
                        // next group starts empty.
                        List_AbsentPersonnelTemp = null;
                    }
                    break;
                case ReportEnum.HozoretTakhireAvaleVaght:
                    CheckHozorTakhireAvaleVaght();
                    break;
                case ReportEnum.KarbareEsterehatiBeghein:
                    CheckTakhireNSaat();
                    break;
                case ReportEnum.TranficRemove:
                    DeleteTabTraficRows();
                    break;
                case ReportEnum.KarbareEsterehatiBa:
                    CheckTakhireNBarNSaat();
                    break;
                case ReportEnum.OverTimeKhodkar:
                    CheckTakhireService();
                    break;
                case ReportEnum.AmarMorkhasiSaati:
                    // Builds one row from the current totals in v. CARD1 adds the four TMA_SAAT
                    // times with TimePlus, and CARD2 adds the matching NOf_MA_SAAT counts with
                    // plain addition. CARD3 and CARD4 do the same for the TMO_S times and the
                    // NOf_MO_S counts.
                    AbsentPersonnel absentPersonnel1 = new AbsentPersonnel();
                    absentPersonnel1.Emp_No = v.C_EMP_NO;
                    absentPersonnel1.FullName = v.C_FullName;
                    absentPersonnel1.Pers_No = v.C_Pers_NO;
                    absentPersonnel1.Family = v.Family;
                    absentPersonnel1.Name = v.Name;
                    absentPersonnel1.Sec_No = v.C_SEC_NO;
                    absentPersonnel1.Title = v.C_Sec_Name;
                    absentPersonnel1.CARD1 =
                                      csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(v.TMA_SAAT, v.TMA_SAAT2), v.TMA_SAAT3), v.TMA_SAAT4);
                    absentPersonnel1.CARD2 =
                        v.NOf_MA_SAAT + v.NOf_MA_SAAT2 + v.NOf_MA_SAAT3 + v.NOf_MA_SAAT4;
                    absentPersonnel1.CARD3 =
                        csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(v.TMO_S_SHA, v.TMO_S_JAN), v.TMO_S_TAHS), v.TMO_S_B_H);
                    absentPersonnel1.CARD4 =
                        v.NOf_MO_S_SHA + v.NOf_MO_S_JAN + v.NOf_MO_S_TAHS + v.NOf_MO_S_B_H;
                    // radioAmarMorkhasiSaati picks the filter. 2 keeps the row when CARD1 + CARD3
                    // is positive, 0 only when CARD3 is positive, and 1 only when CARD1 is
                    // positive. Any other value keeps nothing. Example: CARD1 0 and CARD3 130 are
                    // kept for 2 and 0 but not for 1. Each branch creates the list first if it is
                    // null.
                    if (radioAmarMorkhasiSaati == 2 && (absentPersonnel1.CARD1 + absentPersonnel1.CARD3) > 0)
                    {
                        if (List_AbsentPersonnel == null)
                        {
                            List_AbsentPersonnel = new List<AbsentPersonnel>();
                        }
                        List_AbsentPersonnel.Add(absentPersonnel1);
                    }
                    else if (radioAmarMorkhasiSaati == 0 && absentPersonnel1.CARD3 > 0) //تنها ساعات مرخصی
                    {
                        if (List_AbsentPersonnel == null)
                        {
                            List_AbsentPersonnel = new List<AbsentPersonnel>();
                        }
                        List_AbsentPersonnel.Add(absentPersonnel1);
                    }
                    else if (radioAmarMorkhasiSaati == 1 && absentPersonnel1.CARD1 > 0) //تنها ساعات استخدام
                    {
                        if (List_AbsentPersonnel == null)
                        {
                            List_AbsentPersonnel = new List<AbsentPersonnel>();
                        }
                        List_AbsentPersonnel.Add(absentPersonnel1);
                    }
                    break;
                default: //daily report
                    // Raises TSHABKARI to at least emp.MIN_SHAB * 100. Example: MIN_SHAB 8 sets
                    // the floor at 800. If MIN_SHAB is null the lifted comparison is false, so
                    // nothing changes.
                    if (v.TSHABKARI < emp.MIN_SHAB * 100)
                        v.TSHABKARI = emp.MIN_SHAB.Value * 100;

                    // TEz_Pay starts from TEZAFE1. The later steps of this branch may change it
                    // before it is copied to the summary.
                    v.TEz_Pay = v.TEZAFE1;

                    // Same pending-absence check as in AbsDaily, except that the next-day DataFile
                    // lookup goes through _stProvider.GetDataFileDataOneRow.
                    if (!p.BAIN_GH && v.Nof_T_B_Gh > 0 && csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DateBaze], TAT_RASMI, TAT_RASMI2) && v.Abs_Days[v.DateBaze - v.Nof_T_B_Gh])
                        if (!csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DateBaze + 1], TAT_RASMI, TAT_RASMI2))
                        {
                            v.Nof_T_B_Gh -= 1;
                            if (v.Nof_T_B_Gh == 0)
                            {
                                DataFile dataFile = _stProvider.GetDataFileDataOneRow(v.C_EMP_NO, v.Date2 + 1);
                                if (dataFile == null)
                                {
                                    Inc_Abs_R(v.Emp_Sh_Typ[v.DAY_SER_NO]);
                                }
                            }
                            else
                            {
                                Inc_Abs_R(v.Emp_Sh_Typ[v.DAY_SER_NO]);
                            }
                        }
                    // getMazadDay decides which day's group applies: 0 uses the group of day
                    // DateBaze, and any other value uses the group of day 1.
                    if (p.getMazadDay == 0)
                    {
                        _grp = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[v.DateBaze]);
                    }
                    else
                    {
                        _grp = _stProvider.GetGroupByID(_C_MonthShiftandGroup.GroupsArray[1]);
                    }

                    // When C_FIX_KAR is 2 and no group was found, the employee's own GRP_NO is
                    // used instead; emp.GRP_NO.Value needs a value there.
                    if (_grp == null && v.C_FIX_KAR == 2)
                        _grp = _stProvider.GetGroupByID(emp.GRP_NO.Value);

                    // With MAZAD_FLAG on, a C_Is_Uniq employee calls EZAFE_TYPE with zeros.
                    // Everyone else passes the group's MAZAD_TIME and its EZ_TYPE, or 0 when
                    // EZ_TYPE is null, so _grp and its MAZAD_TIME must be set on that path.
                    if (v.MAZAD_FLAG)
                        if (v.C_Is_Uniq)
                            EZAFE_TYPE(0, 0);
                        else
                            EZAFE_TYPE(_grp.MAZAD_TIME.Value, _grp.EZ_TYPE.HasValue ? _grp.EZ_TYPE.Value : 0);

                    if (!v.MAZAD_FLAG)//در صورتی که محاسبه اضافه کار به روش مازاد فعال نباشد جمع اضافه کارهای فضای پشت سمعی بصری اضافه میشوند
                    {
                        // Without MAZAD, TEzafe_S and TEzafe_T are added to TEz_Pay with TimePlus,
                        // and TSUM_EZAFE keeps that total as it stands before SET_EZ_PAY runs.
                        v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEzafe_S);
                        v.TEz_Pay = csFunctions.TimePlus(v.TEz_Pay, v.TEzafe_T);
                        v.TSUM_EZAFE = v.TEz_Pay;
                    }

                    // When TABS_S is within MAX_DELAY, ABS_CARDEX decides what happens to it. With
                    // 1 it moves into TMO_S_SHA and is recorded as ABS2MOR; with 2 it is only
                    // recorded as ABS2NUL. Both paths zero TABS_S and the delay, exit and hurry
                    // times. KasrBalance is set under 1 only when Date2 equals Balance_Date, and
                    // under 2 when Date2 is on or before it. Other ABS_CARDEX values leave TABS_S
                    // for the step after SET_EZ_PAY.
                    if (v.TABS_S <= p.MAX_DELAY && p.MAX_DELAY != null)
                        if (p.ABS_CARDEX == 1)
                        {

                            if (v.Date2 == v.Balance_Date)
                                v.KasrBalance = v.TABS_S;
                            v.TMO_S_SHA = csFunctions.TimePlus(v.TMO_S_SHA, v.TABS_S);
                            v.ABS2MOR = v.TABS_S;
                            v.TABS_S = 0;

                            v.TC_DELAY_TIM = 0;
                            v.TC_EXIT_TIM = 0;
                            v.TC_HURRY_TIM = 0;
                        }
                        else if (p.ABS_CARDEX == 2)
                        {
                            if (v.Date2 == v.Balance_Date || v.Date2 < v.Balance_Date)
                                v.KasrBalance = v.TABS_S;
                            v.ABS2NUL = v.TABS_S;
                            v.TABS_S = 0;

                            v.TC_DELAY_TIM = 0;
                            v.TC_EXIT_TIM = 0;
                            v.TC_HURRY_TIM = 0;
                        }

                    // JOBRAN_PROC and SET_NOWBAT run after the ABS_CARDEX handling, so they see
                    // TABS_S and the delay times as that handling left them.
                    JOBRAN_PROC();

                    SET_NOWBAT();

                    // NOSHIFT_PAY counts the days of the range not taken by non-employment days or
                    // shifts, floored at zero. Example: DateBaze 30, No_Emp_Days 2 and NOF_SHIFT
                    // 25 give 3. Convert.ToInt16 throws if the difference falls outside the short
                    // range.
                    v.NOSHIFT_PAY = Convert.ToInt16(v.DateBaze - v.No_Emp_Days - v.NOF_SHIFT);

                    if (v.NOSHIFT_PAY < 0)
                        v.NOSHIFT_PAY = 0;

                    // With GetOneDutyOneShift set to 1, NOSHIFT_PAY is never left at 0.
                    if (v.NOSHIFT_PAY == 0 && p.GetOneDutyOneShift == 1)
                        v.NOSHIFT_PAY = 1;

                    // NOSHIFT_FOOD is set only when emp.NOSHIFT_CONT is 0, NOSHIFT_PAY is positive
                    // and one of the activity, SHAB6KFI or FIX_KAR conditions holds.
                    if (((!emp.SYS_ACTIVE && p.SHAB6KFI == 0
                        && emp.FIX_KAR != 2 && emp.FIX_KAR != 2)
                        || emp.SYS_ACTIVE
                        || p.SHAB6KFI == 1
                        || emp.FIX_KAR == 0
                        || emp.FIX_KAR == 2)
                        && emp.NOSHIFT_CONT == 0
                        && v.NOSHIFT_PAY > 0)
                    {
                        // Counts each shift twice plus the raw remaining days, not NOSHIFT_PAY.
                        // With the numbers above, 25 * 2 + 3 = 53. When NOSHIFT_PAY was only
                        // raised to 1, the added term can be zero or negative.
                        v.NOSHIFT_FOOD = v.NOF_SHIFT * 2 + (v.DateBaze - v.No_Emp_Days - v.NOF_SHIFT);
                    }

                    // The ABS_CARDEX 3 offset below reads the TEz_Pay that SET_EZ_PAY leaves, so
                    // this call must come first.
                    SET_EZ_PAY();

                    // ABS_CARDEX 3 covers a positive TABS_S that is within MAX_DELAY from
                    // overtime. The smaller of TABS_S and TEz_Pay is subtracted from both with
                    // TimeSub and kept in EzafeJobranABS_CARDEX for the note. Example: TABS_S 45
                    // and TEz_Pay 30 take 30 from each.
                    if (p.ABS_CARDEX == 3 && p.MAX_DELAY != null && v.TABS_S <= p.MAX_DELAY && v.TABS_S > 0)
                    {
                        v.EzafeJobranABS_CARDEX = Math.Min(v.TABS_S, v.TEz_Pay);
                        v.TEz_Pay = csFunctions.TimeSub(v.TEz_Pay, v.EzafeJobranABS_CARDEX);
                        v.TABS_S = csFunctions.TimeSub(v.TABS_S, v.EzafeJobranABS_CARDEX);
                    }

                    // TC_EXIT_TIM is what remains of TABS_S after taking off the delay time and
                    // then the hurry time, each step floored at 0. Example: TABS_S 20 is not above
                    // TC_DELAY_TIM 30, so the first step gives 0 and the second keeps 0.
                    v.TC_EXIT_TIM = v.TABS_S > v.TC_DELAY_TIM
                             ? csFunctions.TimeSub(v.TABS_S, v.TC_DELAY_TIM) : 0;
                    v.TC_EXIT_TIM = v.TC_EXIT_TIM > v.TC_HURRY_TIM
                             ? csFunctions.TimeSub(v.TC_EXIT_TIM, v.TC_HURRY_TIM) : 0;

                    // SetMandeh is called twice in this branch. The second call follows the
                    // TADI/TNakhales and RECORD_MOR steps, so the printed MANDEH reflects them.
                    SetMandeh();

                    // Needs DEC_MOR on, a non-zero MONTH_BAR and an editable form. For RepID 2 the
                    // MOR_MAM update also needs REGIS_MOR 1, but _NEGA_MOR runs regardless.
                    if (p.DEC_MOR.Value && v.MONTH_BAR != 0 && v.CanEditfrm)
                    {
                        if (v.RepID != 2 ||
                            (v.RepID == 2 && v.REGIS_MOR == 1))
                        {
                            // GetMahEsteh is called only after MAH_ESTEH reports a match for the
                            // day before PolMEdtendDate with argument 2. The fetched record is
                            // then reset and written back with Mor_Mam_Update.
                            if (MAH_ESTEH(PolMEdtendDate - 1, 2))
                            {
                                MOR_MAM morMam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 2);
                                morMam.REQUESTED = 0;
                                morMam.ISU_DATE = DateTime.Now.Date.ToOADate();
                                morMam.MODI_DATE = DateTime.Now.Date.ToOADate();
                                // The time and the user marker are passed through
                                // ConvertXorToString before they are stored; P7 is cleared.
                                morMam.MODI_TIME = DateTime.Now.ToShortTimeString().ConvertXorToString();
                                morMam.P6 = string.Concat("Report ", _CurrentUserID).ConvertXorToString();
                                morMam.P7 = "";
                                _stProvider.Mor_Mam_Update(morMam);
                            }
                        }
                        // _NEGA_MOR runs after any MOR_MAM update made above.
                        _NEGA_MOR();
                    }

                    // The script hook runs only when RunScript, ScriptDLL 1 and MonthProc are all
                    // set. Three dates are formatted with GetPersianDatedouble and parsed back as
                    // doubles for Month_Procedure.
                    if (p.RunScript && p.ScriptDLL == 1 && p.MonthProc)
                    {
                        v.C_DateStr = csFunctions.GetPersianDatedouble(v.C_Date);
                        v.Date1Str = csFunctions.GetPersianDatedouble(v.Date3);
                        v.Date2Str = csFunctions.GetPersianDatedouble(v.Date2);
                        _DLLVars = v;
                        // TNoSift stays 0 when no group was found; otherwise it is the group's
                        // Hs_KasrEsth, and it is passed through geths_kasresth.
                        int TNoSift = 0;
                        if (_grp != null)
                            TNoSift = _grp.Hs_KasrEsth;

                        v.C_Month = _DayList.CurrentMonth[v.DAY_SER_NO];



                        // v is handed to Month_Procedure by reference through _DLLVars, and v is
                        // then reassigned from _DLLVars so that changes made by the script are
                        // kept.
                        ScriptDLL.AllProcedure.Month_Procedure(double.Parse(v.C_DateStr),
                         double.Parse(v.Date1Str), double.Parse(v.Date2Str),
                            (short)v.DateBaze, geths_kasresth((short)TNoSift), ref _DLLVars,
                            _DayList, C_Emp, _C_MonthShiftandGroup, _EmpSpecList);
                        v = _DLLVars;
                    }

                    // Adds MAM_1 to MAM_3 and subtracts NofMojavezM. Math.Abs then turns a
                    // negative total into its positive. Example: 1 + 2 + 0 + 0 - 5 = -2 becomes 2.
                    v.NofMojavez = v.NofMojavez + v.MAM_1 + v.MAM_2 + v.MAM_3 - v.NofMojavezM;
                    v.NofMojavez = Math.Abs(v.NofMojavez);

                    // SET_TADI runs for system-active employees who have attendance records or a
                    // positive NofMojavez. It is skipped when the MO_R_B_H, MO_R_B_H2 and B_H_OFF
                    // days add up to DayCount and there are no attendance records.
                    if ((v.Have_Tradod || v.NofMojavez > 0) && (emp.SYS_ACTIVE && (v.MO_R_B_H + v.MO_R_B_H2 + v.B_H_OFF != v.DayCount || v.Have_Tradod)))
                    {
                        SET_TADI();
                    }
                    else
                    {
                        // TNakhales is set only when No_Emp_Days is positive. It is Mult_Time of
                        // 720 and the day count plus INC_WORK (0 when null). After C_End_Date the
                        // day count is DateBaze - No_Emp_Days; before it, the day count is
                        // DayCount.
                        if (v.No_Emp_Days > 0)
                        {
                            if (v.Date2 > v.C_End_Date)
                                v.TNakhales = csFunctions.Mult_Time((double)(v.DateBaze - v.No_Emp_Days + (p.INC_WORK ?? 0)), 720);
                            else
                                v.TNakhales = csFunctions.Mult_Time((double)(v.DayCount + (p.INC_WORK ?? 0)), 720);
                        }
                    }

                    // RECORD_MOR uses the same three conditions as the MOR_MAM block above.
                    if (p.DEC_MOR.Value && v.MONTH_BAR != 0 && v.CanEditfrm)
                        RECORD_MOR();
                    SetMandeh();

                    // From here the branch copies identity fields and totals from v into
                    // _SummaryforPrint, adjusting some of them on the way.
                    _SummaryforPrint.C_EMP_NO = v.C_EMP_NO;
                    _SummaryforPrint.C_FullName = v.C_FullName;
                    _SummaryforPrint.C_Pers_NO = v.C_Pers_NO;
                    _SummaryforPrint.Family = v.Family;
                    _SummaryforPrint.Name = v.Name;
                    _SummaryforPrint.C_SEC_NO = v.C_SEC_NO;
                    _SummaryforPrint.C_Sec_Name = v.C_Sec_Name;
                    _SummaryforPrint.C_FIX_KAR = v.C_FIX_KAR;
                    _SummaryforPrint.C_Emp_Type_Name = v.C_Emp_Type_Name;
                    _SummaryforPrint.C_Position_Name = v.C_Position_Name;

                    _SummaryforPrint.TADI = v.TADI;
                    _SummaryforPrint.TNakhales = v.TNakhales;
                    _SummaryforPrint.TTimeHozor = v.TTimeHozor;
                    _SummaryforPrint.TTOTAL_W = v.TTOTAL_W;
                    //مرخصی ناقص
                    foreach (MORKHASINAGHES item in v.MORKHASINAGHES.Values)
                    {
                        // Each partial-leave entry adds its MandehKar and GhaybatMojaz to the
                        // printed TTOTAL_W only; v.TTOTAL_W is left unchanged.
                        _SummaryforPrint.TTOTAL_W += item.MandehKar;
                        _SummaryforPrint.TTOTAL_W += item.GhaybatMojaz;
                    }
                    _SummaryforPrint.THOLIDAY_W = v.THOLIDAY_W;

                    _SummaryforPrint.TSHABKARI = v.TSHABKARI;
                    // Prints NOWBAT and S_PRSNT together, each trimmed, separated by one space.
                    _SummaryforPrint.NOWBAT = v.NOWBAT.Trim() + " " + v.S_PRSNT.Trim();
                    // With MAZAD on and KAR6 off, the printed TTOTAL_W is divided by 100 after the
                    // partial-leave additions.
                    if (v.MAZAD_FLAG && !v.KAR6)
                        _SummaryforPrint.TTOTAL_W = _SummaryforPrint.TTOTAL_W / 100;
                    _SummaryforPrint.TEz_Pay = v.TEz_Pay;
                    _SummaryforPrint.TEzafe_T = v.TEzafe_T;
                    _SummaryforPrint.TEzafe_S = v.TEzafe_S;
                    _SummaryforPrint.TEZAFEM = v.TEZAFEM;
                    _SummaryforPrint.TSUM_EZAFE = v.TSUM_EZAFE;
                    _SummaryforPrint.TEZ_MAZAD = v.TEZ_MAZAD;
                    _SummaryforPrint.TEZAFE1 = v.TEZAFE1;
                    _SummaryforPrint.TEZAFE2 = v.TEZAFE2;
                    _SummaryforPrint.TPREV_EZ = v.TPREV_EZ;
                    _SummaryforPrint.TPREV_EZ2 = v.TPREV_EZ2;
                    _SummaryforPrint.TAFTER_EZ = v.TAFTER_EZ;
                    _SummaryforPrint.TAFTER_EZ2 = v.TAFTER_EZ2;
                    _SummaryforPrint.TEZAFE_J = v.TEZAFE_J;
                    _SummaryforPrint.TMO_S_SHA = v.TMO_S_SHA;
                    _SummaryforPrint.TMO_S_JAN = v.TMO_S_JAN;
                    _SummaryforPrint.TMO_S_TAHS = v.TMO_S_TAHS;
                    _SummaryforPrint.TMO_S_B_H = v.TMO_S_B_H;

                    // The printed TTimeFoodSat field is taken from TTimeFoodH.
                    _SummaryforPrint.TTimeFoodSat = v.TTimeFoodH;
                    _SummaryforPrint.TTimeFoodE1 = v.TTimeFoodE1;
                    _SummaryforPrint.TTimeFoodW = v.TTimeFoodW;

                    // TSUM_MA_SAAT keeps a running total: the four TMA_SAAT times are added to its
                    // existing value rather than replacing it.
                    v.TSUM_MA_SAAT = csFunctions.TimePlus(v.TSUM_MA_SAAT, csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(v.TMA_SAAT, v.TMA_SAAT2), v.TMA_SAAT3), v.TMA_SAAT4));
                    _SummaryforPrint.TSUM_MA_SAAT = v.TSUM_MA_SAAT;
                    // R2T_ESTH is printed as its absolute value; v keeps its sign.
                    _SummaryforPrint.R2T_ESTH = Math.Abs(v.R2T_ESTH);
                    _SummaryforPrint.MO_R_ESTH = v.MO_R_ESTH;
                    _SummaryforPrint.TAVAFOGHI = v.TAVAFOGHI;
                    _SummaryforPrint.R2T_ESTE = v.R2T_ESTE;
                    _SummaryforPrint.MO_R_ESTE = v.MO_R_ESTE;
                    _SummaryforPrint.R2T_BIM = v.R2T_BIM;
                    _SummaryforPrint.MO_R_BIM = v.MO_R_BIM;
                    _SummaryforPrint.R2T_B_H = v.R2T_B_H;
                    _SummaryforPrint.MO_R_B_H = v.MO_R_B_H;
                    _SummaryforPrint.R2T_B_H2 = v.R2T_B_H2;
                    _SummaryforPrint.MO_R_B_H2 = v.MO_R_B_H2;
                    _SummaryforPrint.MO_R_ZA = v.MO_R_ZA;
                    _SummaryforPrint.MO_R_VARZ = v.MO_R_VARZ;
                    _SummaryforPrint.MO_R_EZD = v.MO_R_EZD;
                    _SummaryforPrint.MO_R_FOUT = v.MO_R_FOUT;
                    _SummaryforPrint.MO_R_JAN = v.MO_R_JAN;
                    _SummaryforPrint.MO_R_TAHS = v.MO_R_TAHS;
                    _SummaryforPrint.MO_R_TASH = v.MO_R_TASH;
                    _SummaryforPrint.MO_R_RASMI = v.MO_R_RASMI;
                    // TOT_MO_R also keeps a running total, adding twelve MO_R_* values to what it
                    // held before. MO_R_TAHS is printed above but is not one of the twelve.
                    v.TOT_MO_R = v.TOT_MO_R
                                + v.MO_R_RASMI + v.MO_R_TASH + v.MO_R_JAN + v.MO_R_FOUT + v.MO_R_EZD
                                + v.MO_R_VARZ + v.MO_R_ZA + v.MO_R_B_H2 + v.MO_R_B_H + v.MO_R_BIM + v.MO_R_ESTE + v.MO_R_ESTH;
                    _SummaryforPrint.TOT_MO_R = v.TOT_MO_R;
                    _SummaryforPrint.MANDEH = v.MANDEH;
                    _SummaryforPrint.TABS_S = v.TABS_S;

                    // First of three ways to fill ABS_R and R2T_ABS. It applies with no attendance
                    // records, BAIN_GH on, NofMojavez 0, and FIX_KAR not 1 or 2 unless RepID is 1,
                    // 26, 3, 4 or 5. ABS_R is TNakhales divided by 720 less the HAFTEGI count;
                    // R2T_ABS is TNakhales less that count times 720.
                    if (!v.Have_Tradod && p.BAIN_GH && v.NofMojavez == 0
                        && !((v.C_FIX_KAR == 1 || v.C_FIX_KAR == 2) && v.RepID != 1 && v.RepID != 26 && v.RepID != 3 && v.RepID != 4 && v.RepID != 5))
                    {
                        _SummaryforPrint.ABS_R = csFunctions.DivTime(v.TNakhales, 720) - _DayList.NOF_HAFTEGI;
                        _SummaryforPrint.R2T_ABS = csFunctions.TimeSub(v.TNakhales,
                                                csFunctions.Mult_Time((double)_DayList.NOF_HAFTEGI, 720));
                        _SummaryforPrint.TC_DELAY_TIM = v.TC_DELAY_TIM;
                        _SummaryforPrint.TC_HURRY_TIM = v.TC_HURRY_TIM;
                    }
                    else
                        if (!v.Have_Tradod &&
                            !((v.C_FIX_KAR == 1 || v.C_FIX_KAR == 2) &&
                            v.RepID != 1 && v.RepID != 26 && v.RepID != 3 && v.RepID != 4 && v.RepID != 5))
                        {
                            // Second way, under the same records and FIX_KAR/RepID test but
                            // without the BAIN_GH and NofMojavez conditions. ABS_R is recalculated
                            // unless KarxSdaysPlus is set; with KarxSdaysPlus set, ABS_R and
                            // R2T_ABS are not written to the summary.
                            if (!v.KarxSdaysPlus)
                            {
                                // When NofMojavez is 0, ABS_R starts at the employed days and
                                // NofMojavez becomes a count of the days 1 to DateBaze that meet
                                // the tests below, which is then subtracted. Example: 30 - 2 gives
                                // 28 employed days, and 22 counted days leave ABS_R at 6.
                                if (v.NofMojavez == 0)
                                {
                                    v.ABS_R = (short)(v.DateBaze - v.No_Emp_Days);
                                    if (v.NofMojavez >= 0)
                                    {
                                        for (int i = 1; i <= v.DateBaze; i++)
                                        {
                                            // A day counts only if it is within employment, has a
                                            // shift between TAT_RASMI1 and TAT_RASMI2, has no
                                            // A_Mor_Mam entry, is not marked absent (unless
                                            // BAIN_GH is on), and has a date between Date3 and
                                            // Date2.
                                            if (!(_DayList.DateArray[i] > v.C_End_Date) && !(_DayList.DateArray[i] < v.C_Emp_Date) &&
                                                csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[i], TAT_RASMI1, TAT_RASMI2) &&
                                                        v.A_Mor_Mam[i] == 0)
                                            {
                                                if (p.BAIN_GH || !v.Abs_Days[i])
                                                {
                                                    if (csFunctions._Between((int)_DayList.DateArray[i], (int)v.Date3, (int)v.Date2))
                                                    {
                                                        v.NofMojavez += 1;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    // The subtraction happens only when it cannot go below zero,
                                    // and a count larger than the employed days sets ABS_R to 0.
                                    if (v.ABS_R >= v.NofMojavez)
                                        v.ABS_R = (short)(v.ABS_R - v.NofMojavez);
                                    if (v.NofMojavez > v.DateBaze - v.No_Emp_Days)
                                        v.ABS_R = 0;
                                }
                                _SummaryforPrint.ABS_R = v.ABS_R;
                                // R2T_ABS is ABS_R times 720 through Mult_Time. It is stored both
                                // in the summary and back in v.
                                _SummaryforPrint.R2T_ABS = csFunctions.Mult_Time((double)v.ABS_R, 720);
                                v.R2T_ABS = csFunctions.Mult_Time((double)v.ABS_R, 720);
                            }
                            _SummaryforPrint.TC_DELAY_TIM = v.TC_DELAY_TIM;
                            _SummaryforPrint.TC_HURRY_TIM = v.TC_HURRY_TIM;
                        }
                        else
                        {
                            // Third way: with attendance records, or under the FIX_KAR/RepID
                            // exclusion, the values already in v are printed unchanged.
                            _SummaryforPrint.ABS_R = v.ABS_R;
                            _SummaryforPrint.R2T_ABS = v.R2T_ABS;
                            _SummaryforPrint.TC_DELAY_TIM = v.TC_DELAY_TIM;
                            _SummaryforPrint.TC_HURRY_TIM = v.TC_HURRY_TIM;
                        }

                    _SummaryforPrint.TMA_SAAT = v.TMA_SAAT;
                    _SummaryforPrint.TMA_SAAT2 = v.TMA_SAAT2;
                    _SummaryforPrint.TMA_SAAT3 = v.TMA_SAAT3;
                    _SummaryforPrint.TMA_SAAT4 = v.TMA_SAAT4;
                    _SummaryforPrint.TTAKHIR_S = v.TTAKHIR_S;
                    _SummaryforPrint.MAM_1 = v.MAM_1;
                    _SummaryforPrint.MAM_2 = v.MAM_2;
                    _SummaryforPrint.MAM_3 = v.MAM_3;
                    _SummaryforPrint.TIMER1 = v.TIMER1;
                    _SummaryforPrint.TIMER2 = v.TIMER2;
                    _SummaryforPrint.TIMER3 = v.TIMER3;
                    _SummaryforPrint.TIMER4 = v.TIMER4;
                    _SummaryforPrint.TIMER5 = v.TIMER5;
                    _SummaryforPrint.COUNTER1 = v.COUNTER1;
                    _SummaryforPrint.COUNTER2 = v.COUNTER2;
                    _SummaryforPrint.COUNTER3 = v.COUNTER3;
                    _SummaryforPrint.COUNTER4 = v.COUNTER4;
                    _SummaryforPrint.COUNTER5 = v.COUNTER5;
                    _SummaryforPrint.NOF_BreakFast = v.NOF_BreakFast;
                    _SummaryforPrint.NOF_LUNCH = v.NOF_LUNCH;
                    _SummaryforPrint.NOF_DINER = v.NOF_DINER;
                    _SummaryforPrint.NOF_SERVIC = v.NOF_SERVIC;


                    // Each note below is written only when its value is positive, with times
                    // formatted by TimeForm; fields whose condition fails are not written here.
                    if (v.ISNotEmployeeForReport)
                    {
                        _SummaryforPrint.ISNotEmployeeForReportstr = "در این ماه کارمند نبوده";
                    }
                    if (v.EzafeJobranABS_CARDEX > 0)
                    {
                        _SummaryforPrint.EzafeJobranABS_CARDEXstr = string.Format("{0} ساعت کسر کار با اضافه کار جبران شد", csFunctions.TimeForm(v.EzafeJobranABS_CARDEX));
                    }
                    if (v.ABS2NUL > 0)
                    {
                        _SummaryforPrint.ABS2NULstr = string.Format("{0} ساعت تاخير مجاز بخشيده شد", csFunctions.TimeForm(v.ABS2NUL));
                    }
                    if (v.MOR2NUL > 0)
                    {
                        _SummaryforPrint.MOR2NULstr = string.Format("{0} ساعت مرخصي ساعتي بخشيده شد", csFunctions.TimeForm(v.MOR2NUL));
                    }
                    if (v.MO_FROM_EZ > 0)
                    {
                        _SummaryforPrint.MO_FROM_EZstr = string.Format("بابت مرخصي منفي {0} از اضافه كار كسر گرديد", csFunctions.TimeForm(v.MO_FROM_EZ));
                    }
                    if (v.MOR2B_H > 0)
                    {
                        _SummaryforPrint.MOR2B_Hstr = string.Format("بابت مانده مرخصي منفي يا سقف مرخصي {0} از مرخصي استحقاقي به بدون حقوق تبديل شد", csFunctions.TimeForm(v.MOR2B_H));
                    }
                    if (v.DBL_ABS > 0)
                    {
                        // When DBL_ABS_PAY is non-zero, the note shows DBL_ABS plus DBL_ABS_PAY
                        // instead of DBL_ABS alone.
                        if(v.DBL_ABS_PAY == 0)//pay for wage
                            _SummaryforPrint.DBL_ABSstr = string.Format("{0} تاخیر بیش از حد مجاز دوبرابر گرديد", csFunctions.TimeForm(v.DBL_ABS));
                        else
                            _SummaryforPrint.DBL_ABSstr = string.Format("{0} تاخیر بیش از حد مجاز دوبرابر گرديد", csFunctions.TimeForm(v.DBL_ABS+v.DBL_ABS_PAY));
                    }
                    if (v.ABS2MOR > 0)
                    {
                        _SummaryforPrint.ABS2MORstr = string.Format("{0} ساعت از غيبت به مرخصي تبديل شد", csFunctions.TimeForm(v.ABS2MOR));
                    }
                    if (v.KASR_5SH > 0)
                    {
                        _SummaryforPrint.KASR_5SHstr = string.Format("{0} ساعت طلب پنج شنبه كسر گرديد", csFunctions.TimeForm(v.KASR_5SH));
                    }
                    if (v.EZ_TALAB_5SH > 0)
                    {
                        _SummaryforPrint.EZ_TALAB_5SHstr = string.Format("{0} ساعت طلب پنج شنبه اضافه گرديد", csFunctions.TimeForm(v.EZ_TALAB_5SH));
                    }
                    if (v.KasrBalance > 0)
                    {
                        _SummaryforPrint.KasrBalanceStr = string.Format("{0} ساعت از دفترچه دیرکرد کسر گردید", csFunctions.TimeForm(v.KasrBalance)); 
                    }
                    if (v.JOBRAN > 0)
                    {
                        _SummaryforPrint.JOBRANstr = string.Format("{0} ساعت از كسر كار با اضافه كار جبران گرديد", csFunctions.TimeForm(v.JOBRAN));
                    }
                    // The MAZAD note takes MAZAD_TIME from the employee when C_Is_Uniq is set and
                    // emp.EZ_TYPE is positive, and from _grp otherwise. The day count is DateBaze
                    // - NoF_Holiday - No_Emp_Days, for example 30 - 4 - 2 = 26.
                    if (v.MAZAD_FLAG)
                    {
                        if (v.C_Is_Uniq && emp.EZ_TYPE > 0)
                        {
                            // A MAZAD_TIME above 1000 selects the message that shows the time and
                            // the day count. Otherwise the product form is used: count * time =
                            // the Mult_Time result.
                            if ((int)emp.MAZAD_TIME > 1000)
                            {
                                _SummaryforPrint.MAZAD_TIMEstr = string.Format("اضافه كار پرداختني با روش مازاد محاسبه شد ماهانه {0} براي {1} روز", csFunctions.TimeForm((int)emp.MAZAD_TIME), (v.DateBaze - _DayList.NoF_Holiday - v.No_Emp_Days).ToString());
                            }
                            else
                            {
                                _SummaryforPrint.MAZAD_TIMEstr = string.Format("اضافه كار پرداختني با روش مازاد محاسبه شد {0} * {1} = {2}", (v.DateBaze - _DayList.NoF_Holiday - v.No_Emp_Days), csFunctions.TimeForm((int)emp.MAZAD_TIME), csFunctions.TimeForm(csFunctions.Mult_Time(v.DateBaze - _DayList.NoF_Holiday - v.No_Emp_Days, (int)emp.MAZAD_TIME)).ToString());
                            }
                        }
                        else
                        {
                            if (_grp.MAZAD_TIME > 1000)
                            {
                                _SummaryforPrint.MAZAD_TIMEstr = string.Format("اضافه كار پرداختني با روش مازاد محاسبه شد ماهانه {0} براي {1} روز", csFunctions.TimeForm((int)_grp.MAZAD_TIME.Value), ((v.DateBaze - _DayList.NoF_Holiday - v.No_Emp_Days)).ToString());
                            }
                            else
                            {
                                _SummaryforPrint.MAZAD_TIMEstr = string.Format("اضافه كار پرداختني با روش مازاد محاسبه شد {0} * {1} = {2}", (v.DateBaze - _DayList.NoF_Holiday - v.No_Emp_Days).ToString(), csFunctions.TimeForm((int)_grp.MAZAD_TIME.Value), csFunctions.TimeForm(csFunctions.Mult_Time((v.DateBaze - _DayList.NoF_Holiday - v.No_Emp_Days), (int)_grp.MAZAD_TIME)));
                            }
                        }
                        // KASR_SHIFT is reported only in MAZAD mode.
                        if (v.KASR_SHIFT > 0)
                        {
                            _SummaryforPrint.KASR_SHifTstr = string.Format("كسر شيفت = {0}", csFunctions.TimeForm(v.KASR_SHIFT));
                        }
                        
                    }
                    if (v.MAX_EZ_PAY > 0)
                    {
                        _SummaryforPrint.MAX_EZ_PAYstr = string.Format("براي فرد جاري {0} ساعت سقف اضافه كار در نظر گرفته شد", csFunctions.TimeForm(v.MAX_EZ_PAY));
                    }
                    // The RAMEZAN note depends on _DayList, not on v.
                    if (_DayList.RAMEZAN_FLAG)
                    {
                        _SummaryforPrint.RAMEZAN_FLAGstr = string.Format("{0} معادل ماه رمضان", "ر");
                    }
                    if (v.TBreakFast_EZ > 0)
                    {
                        _SummaryforPrint.TBreakFast_EZstr = string.Format("بابت صبحانه {0} ساعت از اضافه كار كسر گرديد", csFunctions.TimeForm(v.TBreakFast_EZ));
                    }
                    if (v.TLUNCH_EZ > 0)
                    {
                        _SummaryforPrint.TLUNCH_EZstr = string.Format("بابت نهار {0} ساعت از اضافه كار كسر گرديد", csFunctions.TimeForm(v.TLUNCH_EZ));
                    }
                    if (v.TDINER_EZ > 0)
                    {
                        _SummaryforPrint.TDINER_EZstr = string.Format("بابت شام {0} ساعت از اضافه كار كسر گرديد", csFunctions.TimeForm(v.TDINER_EZ));
                    }
                    // AUTO_INC runs only when AUTOCARDEX is on and MONTH_BAR is non-zero.
                    // MOR_INC_TIM is read after that call and converted to int for TimeForm.
                    if (p.AUTOCARDEX.Value && v.MONTH_BAR != 0)
                    {
                        AUTO_INC();

                        if (v.MOR_INC_TIM > 0)
                        {
                            _SummaryforPrint.MOR_INC_TIMstr = string.Format("بابت كاركرد ماهيانه {0} به كاردكس مرخصي استحقاقي افزوده شد", csFunctions.TimeForm(Convert.ToInt32(v.MOR_INC_TIM)));

                        }
                    }
                    // FIX_KAR_Warn is cleared for 0 and filled with a message naming the employee
                    // for 1 and 2; any other value leaves it untouched.
                    switch (v.C_FIX_KAR)
                    {
                        case (0):
                            _SummaryforPrint.FIX_KAR_Warn = "";
                            break;
                        case (1):
                            _SummaryforPrint.FIX_KAR_Warn = string.Format("براي {0} در احكام خاص كاركرد كامل پيش بيني شده ", v.C_FullName);
                            break;
                        case (2):
                            _SummaryforPrint.FIX_KAR_Warn = string.Format("براي {0} در احكام خاص كاركرد دستي پيش بيني شده", v.C_FullName);
                            break;
                    }
                    // SubTitle comes from the GEN_TEXT1 setting.
                    _SummaryforPrint.SubTitle = p.GEN_TEXT1;
                    break;
            }
        }
        #endregion

    }
}
