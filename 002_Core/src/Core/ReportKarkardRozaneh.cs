/*
 * Runs the daily work report for one employee and manages its state. StartProcedure copies the
 * employee, parameters and card titles into fields and into v, works out the report date range and
 * day counts, and fills _DayList. It then runs Init_Shift_Record and VieworPrint, plus
 * AddHozoreKhales for report 7, and hands the resulting lists back through its ref parameters. For
 * reports 1 and 26 it also copies the employee's totals onto every returned TabTrafic row. Every
 * call appends the returned rows to _TabTrafic_TroubleShooting. Init_Emp_Vars puts v, the per-day
 * arrays and the result objects back to a starting state. The fields of this class keep their
 * contents between calls.
 */
using System.Collections.Generic;
using Core;
using System.Linq;
using System.Runtime.CompilerServices;
using Common;



namespace Core
{
    public partial class ReportKarkardRozaneh 
    {

        /// <summary>
        /// These codes are compared with v.A_Mor_Mam values. A_M_M_Time uses the literals 53..57
        /// and 60, which equal _Ma1.._Ma4, _EST and _ESTE, so a change here must be matched there.
        /// </summary>
        const int _Ma1 = 53;
        const int _Ma2 = 54;
        const int _Ma3 = 55;
        const int _Ma4 = 56;
        const int _EST = 57;
        const int _ESTE = 60;
        const int _RZA = 61;
        const int _TAH = 62;
        const int _VAR = 63;
        const int _EZD = 64;
        const int _FOT = 65;
        const int _JAN = 66;
        const int _TSH = 67;
        const int _RAS = 68;
        const int _TAV = 69;
        const int _B_H_2 = 70;
        /// <summary>
        /// Shift numbers TAT_RASMI..TAT_RASMI2 (50 to 52) form the range tested with _Between
        /// throughout the time helpers. The same three values index v.CardssubTitle for
        /// GeneralClass.Tat1..Tat3.
        /// </summary>
        const int TAT_RASMI = 50;
        const int TAT_RASMI1 = 51;
        const int TAT_RASMI2 = 52;

        int _indexDataFile;
        bool isEOF;
        public bool MojavezRozanePrn;
        public bool TradodNaghesPrn;
        public bool AbsentPrn;
        int TatilatBadazGhaybat;
        int valPERMIT_DAYS;
        public int repS_Time;
        public int repE_Time;

        List<MyTempKardex> out_myTempKardex;

        /// <summary>
        /// Copy of v exchanged by ref with the script module in IN_Func and Out_Func.
        /// </summary>
        Vars.GlobalVars _DLLVars;
        /// <summary>
        /// Source of the ...str text fields copied onto TabTrafic rows for reports 1 and 26.
        /// </summary>
        Vars.GlobalVars _SummaryforPrint;
        PARMFILE p;
        /// <summary>
        /// Per-employee totals. StartProcedure searches it by C_EMP_NO and returns it to the
        /// caller.
        /// </summary>
        List<Vars.GlobalVars> __SummaryforPrint;
        List<AbsentPersonnel> List_AbsentPersonnel;
        List<AbsentPersonnel> List_AbsentPersonnelTemp;
        List<TradodDarYekRozKhas> List_TradodDarYekRozKhas;
        List<HozorKhales> List_HozorKhales;
        AbsentPresent _AbsentPresentLocal;
        GROUP _grp;
        EMPLOYEE emp;
        Common.C_Employee C_Emp;
        List<DataFile> ADODSAllTradod;
        EmpType emp_Type;
        List<CARD> card;
        SPECIAL_GRP spgrp;
        POSITION _Position;
        SECTION _Section;
        /// <summary>
        /// Number of leading ShiftsArray entries that FindRecShift scans.
        /// </summary>
        int MaxLenShift = 0;

        List<TabTrafic> _TabTrafic;
        /// <summary>
        /// StartProcedure creates this list when it is null and appends each call's returned rows
        /// to it.
        /// </summary>
        public List<TabTrafic> _TabTrafic_TroubleShooting;
        TabTrafic Single_TabTrafic;
        /// <summary>
        /// Report range as whole day numbers. StartProcedure may move the start back with
        /// DateSelector, and it adds one day to the end after FillDays.
        /// </summary>
        double PolMEdtStartDate;
        double PolMEdtendDate;
        int GhaybatRegisted;
        public int RadioGrpSelectEZ;
        public int Shift_NoSelected;

        /// <summary>
        /// The order matters: settings and dates must be in v before Init_Shift_Record and
        /// VieworPrint run, and the ref outputs are assigned only after them. CalcFood is used only
        /// for report 7.
        /// </summary>
        public void StartProcedure(double csndPolMEdtStartDate, double csndPolMEdtendDate, int csndMonth,
            EMPLOYEE _Employee,
           ref List<TabTrafic> C__TabTrafic, ref List<Vars.GlobalVars> C__SummaryforPrint,
           ref List<AbsentPresent> C_AbsentPresent,
           ref Vars.DayList __DayList, ref int _DayCount, PARMFILE _PARMFILE,
            int _TatilatBadazGhaybat,
            int _valPERMIT_DAYS,
           ref List<AbsentPersonnel> C_List_AbsentPersonnel,
           ref List<TradodDarYekRozKhas> C_List_TradodDarYekRozKhas,
           ref List<HozorKhales> C_List_HozorKhales,
           int CalcFood,
           int RepID)
        {
            TatilatBadazGhaybat = _TatilatBadazGhaybat;
            valPERMIT_DAYS = _valPERMIT_DAYS;
            p = _PARMFILE;
            emp = _Employee;
            // Builds a fresh Common.C_Employee from selected EMPLOYEE fields; a null KASR_KAR
            // becomes 0. This object is what IN_Func and Out_Func pass to the script module.
            C_Emp = new Common.C_Employee();
            C_Emp.DAY_MAX_DE = _Employee.DAY_MAX_DE;
            C_Emp.DAY_MAX_HU = _Employee.DAY_MAX_HU;
            C_Emp.EMP_NO = _Employee.EMP_NO;
            C_Emp.JANBAZ_TIM = (double)_Employee.JANBAZ_TIM;
            C_Emp.KASR_KAR = _Employee.KASR_KAR == null ? 0 : _Employee.KASR_KAR.Value;
            C_Emp.NBAT_PRSNT = _Employee.NBAT_PRSNT;
            C_Emp.RKASR_KAR = _Employee.RKASR_KAR;
            C_Emp.SEX = _Employee.SEX;
            C_Emp.HOLID_MOJ = _Employee.HOLID_MOJ;
            // Reads card record 208, whose R_S_TYPE must have a value because .Value is read
            // below.
            var cardAdi = _stProvider.GetCardDataByCardNo(208);
            card = _stProvider.GetCardAllData();
            // The title arrays are indexed by CARD_NO, so every loaded card number must fit within
            // those arrays.
            foreach (CARD cc in card)
            {
                v.CardsTitle[(int)(cc.CARD_NO)] = cc.TITLE;
                v.CardssubTitle[(int)(cc.CARD_NO)] = cc.SUB_TITLE;
                v.CardsOneTitle[(int)(cc.CARD_NO)] = cc.OneTitle;
                v.CardsParmName[(int)(cc.CARD_NO)] = cc.PARM_NAME;
            }
            // The subtitles of cards 50..52 (the TAT_RASMI range) are copied into
            // GeneralClass.Tat1..Tat3.
            GeneralClass.Tat1 = v.CardssubTitle[TAT_RASMI];
            GeneralClass.Tat2 = v.CardssubTitle[TAT_RASMI1];
            GeneralClass.Tat3 = v.CardssubTitle[TAT_RASMI2];
            v.R_S_TYPEADI = (int)cardAdi.R_S_TYPE.Value;

            // The cast through long drops any fractional part of the day numbers. Date1 and Date3
            // start equal: Date3 always keeps the requested start, while Date1 is moved only in
            // the single-day branch.
            PolMEdtStartDate = (long)csndPolMEdtStartDate;
            PolMEdtendDate = (long)csndPolMEdtendDate;
             
            v.RepID = RepID;
            v.Date1 = PolMEdtStartDate;
            v.Date3 = PolMEdtStartDate;
            v.Date2 = PolMEdtendDate;
            // The +1 counts both end dates, so a range whose start and end are the same day gives
            // 1.
            v.DateBaze = csFunctions.DiffDate(PolMEdtendDate, PolMEdtStartDate) + 1;
            v.MONTH_BAR = csndMonth;
            v.DayCount = csFunctions.DiffDate(PolMEdtendDate, PolMEdtStartDate) + 1;

            // A one-day range sets JustOneLine. DayCount is then widened below, but the returned
            // TabTrafic rows are filtered back to that one day.
            if (v.DayCount == 1)
            {
                v.JustOneLine = true;
            }
            else
            {
                v.JustOneLine = false;
            }
            v.Nof_Days = v.DayCount;

            // For a single day, DateSelector receives GetDateItem of the end date and moves the
            // start b. Date1, DayCount and CountOneTitle follow the new start, while Date2 and
            // Date3 stay on the requested day.
            if (v.JustOneLine)
            {
                v.C_Date_JustOneTitle = PolMEdtStartDate;
                double a, b;
                b = PolMEdtStartDate;
                a = PolMEdtendDate;
                csFunctions.DateSelector(csFunctions.GetDateItem(a, 1), ref b, ref a, p.START_DAY.Value, p.CUR_YEAR.Value);
                PolMEdtStartDate = b;
                v.Date1 = PolMEdtStartDate;
                v.DayCount = csFunctions.DiffDate(PolMEdtendDate, PolMEdtStartDate) + 1;
                v.CountOneTitle = v.DayCount;
            }
            // With MONTH_BAR 0 and more than one day, the start is moved in the same way but keyed
            // on the start date. Date1 is not moved here, so Nof_Days stays the requested span
            // while DayCount covers the widened one.
            if (v.MONTH_BAR == 0 && !v.JustOneLine)
            {
                v.C_Date_JustOneTitle = PolMEdtStartDate;
                double a, b;
                b = PolMEdtStartDate;
                a = PolMEdtendDate;
                csFunctions.DateSelector(csFunctions.GetDateItem(b, 1), ref b, ref a, p.START_DAY.Value, p.CUR_YEAR.Value);
                PolMEdtStartDate = b;
                v.DayCount = csFunctions.DiffDate(PolMEdtendDate, PolMEdtStartDate) + 1;
                v.Nof_Days = csFunctions.DiffDate(v.Date2, v.Date1) + 1;
                v.CountOneTitle = v.DayCount;
            }
            v.DateBaze1 = v.DayCount;

            // FillDays gets DayCount+1 days, one more than the range, which matches A_M_M_Time's
            // loop up to DayCount+1. The Ramadan start and end parameters must have values because
            // .Value is read.
            _PersianDateTime.FillDays(v.DayCount + 1, PolMEdtStartDate, v.Date1, ref _DayList, _PARMFILE.StartDateRamedan.Value, _PARMFILE.EndDateRamedan.Value);
            v.Isu_Date = _DayList.DateArray[v.DateBaze];
            // The end is advanced by one day only after FillDays, so the change reaches later
            // users such as Is_Employee's ShareDate but not the day list.
            PolMEdtendDate++;
            v.NI_S = (int)p.NIGHT_S;
            v.NI_E = (int)p.MORNING_S;
            // When NIGHT_S is larger than MORNING_S, 2400 is added to the end unless it is already
            // 2400 or more. For example, NIGHT_S 2200 and MORNING_S 600 give NI_E = 600 + 2400 =
            // 3000, so the end stays after the start.
            if (v.NI_S > v.NI_E)
            {
                v.NI_E = v.NI_E + (v.NI_E < 2400 ? 2400 : 0);
            }
            // The meal windows and durations are copied from the parameter file as integers.
            v.Ma_Without_Ret = (int)p.Ma_Without_Ret;
            v.DinnerS = (int)p.DINER_S;
            v.LunchS = (int)p.LUNCH_S;
            v.BreakFastS = (int)p.Breakfast_S;
            v.DinnerE = (int)p.DINER_E;
            v.LunchE = (int)p.LUNCH_E;
            v.BreakFastE = (int)p.Breakfast_E;

            v.DurationB = (int)p.BreakFast_Time;
            v.DurationL = (int)p.LUNCH_TIME;
            v.DurationD = (int)p.DINER_TIME;
            v.Min_mor2r = p.MIN_MOR2R.Value;


            Init_Shift_Record();
            VieworPrint();
            // Only report 7 runs AddHozoreKhales, with CalcFood.
            if (v.RepID == 7)
            {
                AddHozoreKhales(CalcFood);
            }

            // For a single day, only rows whose Date1_ equals v.Date2, the requested day, are
            // returned. Otherwise the caller receives _TabTrafic itself, not a copy.
            if (v.JustOneLine)
            {
                C__TabTrafic = _TabTrafic.Where(c => c.Date1_ == v.Date2).ToList();
            }
            else
            {
                C__TabTrafic = _TabTrafic;
            }
            C__SummaryforPrint = __SummaryforPrint;
            C_AbsentPresent = _AbsentPresent;
            __DayList = _DayList;
            _DayCount = v.DayCount;
            C_List_AbsentPersonnel = List_AbsentPersonnel;
            C_List_TradodDarYekRozKhas = List_TradodDarYekRozKhas;
            C_List_HozorKhales = List_HozorKhales;
            // Created here on first use, so rows from successive calls build up in one list.
            if (_TabTrafic_TroubleShooting == null)
            {
                _TabTrafic_TroubleShooting = new List<TabTrafic>();
            }
            // Reports 1 and 26 copy totals onto each returned row. The totals come from the first
            // __SummaryforPrint entry with this employee's number, and the ...str flags come from
            // _SummaryforPrint. When no entry matches, the rows are left unchanged. The filtered
            // list holds the same row objects as _TabTrafic, so the copied values appear in both.
            if (RepID == 1 || RepID == 26)
            {
                // The new GlobalVars is immediately replaced by the query result, which is null
                // when no entry matches.
                Vars.GlobalVars qq = new Vars.GlobalVars();

                qq = __SummaryforPrint.Where(d => d.C_EMP_NO == _Employee.EMP_NO).
                FirstOrDefault();

                foreach (TabTrafic c in C__TabTrafic)
                {

                    if (qq != null)
                    {
                        c.TADI = qq.TADI;
                        c.TNakhales = qq.TNakhales;
                        c.TTimeHozor = qq.TTimeHozor;
                        c.TTOTAL_W = qq.TTOTAL_W;
                        c.THOLIDAY_W = qq.THOLIDAY_W;
                        c.TSHABKARI = qq.TSHABKARI;
                        c.NOWBAT = qq.NOWBAT;
                        // TTOTAL_W is assigned twice with the same value.
                        c.TTOTAL_W = qq.TTOTAL_W;
                        c.TEz_Pay = qq.TEz_Pay;
                        c.TEzafe_T = qq.TEzafe_T;
                        c.TEzafe_S = qq.TEzafe_S;
                        c.TEZAFEM = qq.TEZAFEM;
                        c.TSUM_EZAFE = qq.TSUM_EZAFE;
                        c.TEZ_MAZAD = qq.TEZ_MAZAD;
                        c.TEZAFE1 = qq.TEZAFE1;
                        c.TEZAFE2 = qq.TEZAFE2;
                        c.TPREV_EZ = qq.TPREV_EZ;
                        c.TPREV_EZ2 = qq.TPREV_EZ2;
                        c.TAFTER_EZ = qq.TAFTER_EZ;
                        c.TAFTER_EZ2 = qq.TAFTER_EZ2;
                        c.TEZAFE_J = qq.TEZAFE_J;
                        c.TMO_S_SHA = qq.TMO_S_SHA;
                        c.TMO_S_JAN = qq.TMO_S_JAN;
                        c.TMO_S_TAHS = qq.TMO_S_TAHS;
                        c.TMO_S_B_H = qq.TMO_S_B_H;
                        c.TTimeFoodH = qq.TTimeFoodH;
                        c.TTimeFoodE1 = qq.TTimeFoodE1;
                        c.TTimeFoodW = qq.TTimeFoodW;

                        c.TSUM_MA_SAAT = qq.TSUM_MA_SAAT;
                        c.R2T_ESTH = qq.R2T_ESTH;
                        c.MO_R_ESTH = qq.MO_R_ESTH;
                        c.TAVAFOGHI = qq.TAVAFOGHI;

                        c.R2T_ESTE = qq.R2T_ESTE;
                        c.MO_R_ESTE = qq.MO_R_ESTE;

                        c.R2T_BIM = qq.R2T_BIM;
                        c.MO_R_BIM = qq.MO_R_BIM;

                        c.R2T_B_H = qq.R2T_B_H;
                        c.MO_R_B_H = qq.MO_R_B_H;


                        c.R2T_B_H2 = qq.R2T_B_H2;
                        c.MO_R_B_H2 = qq.MO_R_B_H2;

                        c.MO_R_ZA = qq.MO_R_ZA;
                        c.MO_R_VARZ = qq.MO_R_VARZ;
                        c.MO_R_EZD = qq.MO_R_EZD;
                        c.MO_R_FOUT = qq.MO_R_FOUT;
                        c.MO_R_JAN = qq.MO_R_JAN;
                        c.MO_R_TAHS = qq.MO_R_TAHS;
                        c.MO_R_TASH = qq.MO_R_TASH;
                        c.MO_R_RASMI = qq.MO_R_RASMI;
                        c.TOT_MO_R = qq.TOT_MO_R;

                        c.MANDEH = qq.MANDEH;
                        c.TABS_S = qq.TABS_S;
                        c.ABS_R = qq.ABS_R;
                        c.R2T_ABS = qq.R2T_ABS;

                        c.TC_DELAY_TIM = qq.TC_DELAY_TIM;
                        c.TC_HURRY_TIM = qq.TC_HURRY_TIM;
                        c.TMA_SAAT = qq.TMA_SAAT;
                        c.TMA_SAAT2 = qq.TMA_SAAT2;
                        c.TMA_SAAT3 = qq.TMA_SAAT3;
                        c.TMA_SAAT4 = qq.TMA_SAAT4;
                        c.TTAKHIR_S = qq.TTAKHIR_S;

                        c.MAM_1 = qq.MAM_1;
                        // MAM_2..MAM_4 go to the underscore-prefixed row fields, while MAM_1 goes
                        // to MAM_1.
                        c._MAM_2 = qq.MAM_2;
                        c._MAM_3 = qq.MAM_3;
                        c._MAM_4 = qq.MAM_4;

                        c.TIMER1 = qq.TIMER1;
                        c.TIMER2 = qq.TIMER2;
                        c.TIMER3 = qq.TIMER3;
                        c.TIMER4 = qq.TIMER4;
                        c.TIMER5 = qq.TIMER5;
                        c.COUNTER1 = qq.COUNTER1;
                        c.COUNTER2 = qq.COUNTER2;
                        c.COUNTER3 = qq.COUNTER3;
                        c.COUNTER4 = qq.COUNTER4;
                        c.COUNTER5 = qq.COUNTER5;

                        c.NOF_BreakFast = qq.NOF_BreakFast;
                        c.NOF_LUNCH = qq.NOF_LUNCH;
                        c.NOF_DINER = qq.NOF_DINER;
                        c.NOF_SERVIC = qq.NOF_SERVIC;

                        // From here on, the values come from _SummaryforPrint rather than qq, but
                        // they are copied only when qq was found.
                        c.ISNotEmployeeForReportstr = _SummaryforPrint.ISNotEmployeeForReportstr;
                        c.EzafeJobranABS_CARDEXstr = _SummaryforPrint.EzafeJobranABS_CARDEXstr;
                        c.ABS2NULstr = _SummaryforPrint.ABS2NULstr;
                        c.MOR2NULstr = _SummaryforPrint.MOR2NULstr;
                        c.MO_FROM_EZstr = _SummaryforPrint.MO_FROM_EZstr;
                        c.MOR2B_Hstr = _SummaryforPrint.MOR2B_Hstr;
                        c.DBL_ABSstr = _SummaryforPrint.DBL_ABSstr;
                        c.ABS2MORstr = _SummaryforPrint.ABS2MORstr;
                        c.KASR_5SHstr = _SummaryforPrint.KASR_5SHstr;
                        c.EZ_TALAB_5SHstr = _SummaryforPrint.EZ_TALAB_5SHstr;
                        c.JOBRANstr = _SummaryforPrint.JOBRANstr;
                        c.MAZAD_TIMEstr = _SummaryforPrint.MAZAD_TIMEstr;
                        c.KASR_SHifTstr = _SummaryforPrint.KASR_SHifTstr;
                        c.MAX_EZ_PAYstr = _SummaryforPrint.MAX_EZ_PAYstr;
                        c.RAMEZAN_FLAGstr = _SummaryforPrint.RAMEZAN_FLAGstr;
                        c.TBreakFast_EZstr = _SummaryforPrint.TBreakFast_EZstr;
                        c.TLUNCH_EZstr = _SummaryforPrint.TLUNCH_EZstr;
                        c.TDINER_EZstr = _SummaryforPrint.TDINER_EZstr;
                        c.MOR_INC_TIMstr = _SummaryforPrint.MOR_INC_TIMstr;
                        c.FIX_KAR_Warn = _SummaryforPrint.FIX_KAR_Warn;
                        c.SubTitle = _SummaryforPrint.SubTitle;
                    }
                }
            }
            // Appends the returned rows for every report id, whether or not they were filtered.
            _TabTrafic_TroubleShooting.AddRange(C__TabTrafic); // addlistfortroubleshoot
        }

        

        /// <summary>
        /// Resets v and the shared arrays to a starting state. It creates fresh _TabTrafic,
        /// Single_TabTrafic, _DLLVars and _SummaryforPrint objects, zeroes the counters and totals,
        /// clears the flags and per-day arrays, and blanks the identity fields. Anything that held
        /// a reference to the previous _TabTrafic keeps the old list.
        /// </summary>
        void Init_Emp_Vars()
        {
            v.REGIS_MOR = REGIS_MOR;
            v.CanEditfrm = true;
            v.KAR6 = true;
            _TabTrafic = new List<TabTrafic>();
            Single_TabTrafic = new TabTrafic();
            _DLLVars = new Vars.GlobalVars();
            _SummaryforPrint = new Vars.GlobalVars();

            v.SecondMonth = false;
            // M1 and M2 are replaced with new 32-slot arrays, usable at indexes 0..31.
            KarkardThirtyOneDays.M1 = new int[32];
            KarkardThirtyOneDays.M2 = new int[32];
            v.NofMojavezM = 0;

            v.IOTIMEEXIT = 0;
            v.NOf_MA_SAAT = 0;
            v.NOf_MA_SAAT2 = 0;
            v.NOf_MA_SAAT3 = 0;
            v.NOf_MA_SAAT4 = 0;
            v.TEMP1 = 0;
            v.TEMP2 = 0;
            v.TEMP3 = 0;
            v.TEMP4 = 0;
            v.TEMP5 = 0;
            v.TEMP6 = 0;
            v.TEMP7 = 0;
            v.TEMP8 = 0;
            v.TEMP9 = 0;
            v.TEMP10 = 0;
            v.TEMP11 = 0;
            v.TEMP12 = 0;
            v.TEMP13 = 0;
            v.TEMP14 = 0;
            v.TEMP15 = 0;
            v.C_TimeOvers = 0;
            v.TEz_Pay = 0;
            v.C_Holiday = 0;
            v.C_HAFTEGI = 0;
            v.TSPECIAL_EXIT = 0;
            v.NOf_MO_S_SHA = 0;
            v.NOf_MO_S_JAN = 0;
            v.NOf_MO_S_TAHS = 0;
            v.NOf_MO_S_B_H = 0;
            v.NOf_TAKHIR_S = 0;
            v.C_D_TIME = 0;
            v.TOT_MO_R = 0;
            v.Nof_T_B_Gh = 0;
            v.Nof_Sh1 = 0;
            v.Nof_Sh2 = 0;
            v.Nof_Sh3 = 0;
            v.Nof_Sh4 = 0;
            v.Nof_Sh5 = 0;
            v.Nof_Sh6 = 0;
            v.Nof_Sh7 = 0;
            v.SH_PRSNT = 0;
            v.P_SH_NO = 0;
            v.LAST_STAT = 0;
            v.No_Emp_Days = 0;
            v.Prev_ezExtra = 0;
            v.Prev_ez2Extra = 0;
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
            v.Ezafe2G = 0;
            v.Ezafe1G = 0;
            v.LINESTATUS = "";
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
            v.MAM_1 = 0;
            v.MAM_2 = 0;
            v.MAM_3 = 0;
            v.MAM_4 = 0;
            v.MO_R_ESTH = 0;
            v.MO_R_ESTE = 0;
            v.MO_R_RASMI = 0;
            v.MO_R_BIM = 0;
            v.MO_R_B_H = 0;
            v.MO_R_B_H2 = 0;
            v.B_H_OFF = 0;
            v.MO_S_SHA = 0;
            v.TAKHIR_S = 0;
            v.MO_R_ZA = 0;
            v.MO_R_TAHS = 0;
            v.MO_R_TASH = 0;
            v.MO_S_JAN = 0;
            v.MO_R_VARZ = 0;
            v.MO_R_EZD = 0;
            v.TAVAFOGHI = 0;
            v.NofMojavez = 0;
            v.MO_R_FOUT = 0;
            v.MO_R_JAN = 0;
            v.MO_S_TAHS = 0;
            v.MO_S_B_H = 0;
            v.THOLIDAY_W = 0;
            v.TRASMI_W = 0;
            v.TADI = 0;
            v.TSHABKARI = 0;
            v.SH3_SHAB = 0;
            v.TMORNING_W = 0;
            v.TSUM_MA_SAAT = 0;
            v.TNIGHT_W = 0;
            v.TTOTAL_W = 0;
            v.TEZAFE1 = 0;
            v.TBreakFast_EZ = 0;
            v.TLUNCH_EZ = 0;
            v.TDINER_EZ = 0;
            v.TPREV_EZ = 0;
            v.TEZAFEM = 0;
            v.TPREV_EZ2 = 0;
            v.TAFTER_EZ = 0;
            v.TAFTER_EZ2 = 0;
            v.TEZAFE2 = 0;
            v.TEZ_MAZAD = 0;
            v.TSUM_EZAFE = 0;
            v.TEMP1 = 0;
            v.TEMP2 = 0;
            v.TEMP3 = 0;
            v.TEMP4 = 0;
            v.TEMP5 = 0;
            v.COUNTER1 = 0;
            v.COUNTER2 = 0;
            v.COUNTER3 = 0;
            v.COUNTER4 = 0;
            v.COUNTER5 = 0;
            v.TIMER1 = 0;
            v.TIMER2 = 0;
            v.TIMER3 = 0;
            v.TIMER4 = 0;
            v.TIMER5 = 0;
            v.TABS_S = 0;
            v.TC_DELAY_TIM = 0;
            v.TC_EXIT_TIM = 0;
            v.TC_HURRY_TIM = 0;
            v.PERMIT_DELAY = 0;
            v.PERMIT_DELAYInEmployee = 0;
            v.TMA_SAAT = 0;
            v.TMA_SAAT2 = 0;
            v.TMA_SAAT3 = 0;
            v.TMA_SAAT4 = 0;
            v.TEzafe_T = 0;
            v.C_Tash = 0;
            v.C_Timer = 0;
            v.C_Counter = 0;
            v.C_MaxEZ = 0;
            v.C_EzafeKari = 0;
            v.SPECIAL_EXIT = 0;
            v.TTimeHozor = 0;
            v.TTimeFoodW = 0;
            v.TTimeFoodH = 0;
            v.TTimeFoodE1 = 0;
            v.TTAKHIR_S = 0;
            v.TMO_S_SHA = 0;
            v.TMO_S_JAN = 0;
            v.TMO_S_TAHS = 0;
            v.TMO_S_B_H = 0;
            v.TAUTH_DELAY = 0;
            v.NOF_LUNCH = 0;
            v.NOF_BreakFast = 0;
            v.R2T_ZA = 0;
            v.NOF_DINER = 0;
            v.NOF_SERVIC = 0;
            v.TEZAFE_J = 0;
            v.R2T_ABS = 0;
            v.R2T_BIM = 0;
            v.R2T_B_H = 0;
            v.R2T_B_H2 = 0;
            v.R2T_ESTE = 0;
            v.R2T_ESTH = 0;
            v.R2T_MAM = 0;
            v.MANDEH = 0;
            v.R2T_OTH = 0;
            v.MOR2B_H = 0;
            v.MOVAZAF = 0;
            v.MO_FROM_EZ = 0;
            v.MOR_INC_TIM = 0;
            v.DBL_ABS = 0;
            v.ABS2NUL = 0;
            v.MOR2NUL = 0;
            v.MAX_EZ_PAY = 0;
            v.INC_MOR = 0;
            v.KASR_SHIFT = 0;

            // NOWBAT and S_PRSNT start as fixed-width blank strings rather than empty ones.
            v.NOWBAT = "   ";
            v.S_PRSNT = "       ";

            v.C_STAT = 0;
            v.C_TIME = 0;
            v.C_H_TIME = 0;
            v.C_KASR_B_H = 0;
            v.O_A_MOR_MAM = "";

            // The per-day arrays are cleared at indexes 1..93, so they need at least 94 slots;
            // index 0 is left as it was.
            for (int i = 1; i <= 93; i++)
            {
                v.Abs_Days[i] = false;
                v.A_Mor_Mam[i] = 0;
                v.A_M_M_Tim[i] = 0;
                v.Emp_Sh_Typ[i] = 0;
                v.Emp_Kasr_Gh[i] = 0;
                v.Emp_Sh_Typ[i] = 0;
                v.Emp_Kasr_Gh[i] = 0;
                v.KindAbs_Days[i] = 0;
            }

            // TEMParr is cleared at indexes 1..24; index 0 is left as it was.
            for (int j = 1; j <= 24; j++)
            {
                v.TEMParr[j] = 0;
            }

            // The month shift, group and FoundTat arrays are cleared at indexes 1..367, so they
            // need at least 368 slots. A_M_M_Time reads ShiftsArray and GroupsArray at
            // 1..DayCount+1, which must stay inside this range.
            for (int i = 1; i <= 367; i++)
            {
                _C_MonthShiftandGroup.ShiftsArray[i] = 0;
                _C_MonthShiftandGroup.GroupsArray[i] = 0;
                _C_MonthShiftandGroup.FoundTat[i] = 0;
            }

            // These flags all start false for each run.
            v.ExitMonthSet = false;
            v.AssignExitMonth = false;
            v.ShiftType_GT_3 = false;
            v.InSkipDay = false;
            v.NEXT_DAY_ = false;
            v.FULL_NIGHT = false;
            v.FARD_ABS = false;
            v.MAZAD_FLAG = false;
            v.C_LUNCH = false;
            v.C_DINER = false;
            v.C_BreakFast = false;
            v.Last_Day_Abs = false;
            v.LX_GT_LE = false;

            v.StarFlag = false;
            v.Have_Tradod = false;

            v.DAY_SER_NO = 0;
            // C_FIX_KAR comes from the employee record. The identity fields after it are blanked
            // and must be filled again before use.
            v.C_FIX_KAR = (int)emp.FIX_KAR;
            // TALAB_5SH is twice _DayList.NoF_5Shanb, for example 4 gives 8, so _DayList must
            // already hold the current period when this runs.
            v.TALAB_5SH = 2 * _DayList.NoF_5Shanb;
            v.C_FullName = "";
            v.Family = "";
            v.Name = "";
            v.C_SEC_NO = 0;
            v.C_EMP_NO = 0;
            v.C_Emp_Type = 0;
            v.C_Emp_Date = 0;
            v.C_End_Date = 0;
            v.C_Service_No = 0;
            v.C_Pers_NO = 0;
            v.EzafeJobranABS_CARDEX = 0;
            v.C_Position_No = 0;

        }
    }
}
