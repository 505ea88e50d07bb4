/*
 * Builds one TabTrafic attendance row per employee per day of a date range. For each employee,
 * FillIo fills the day table through FillDays. fillShift then loads per-day shift and group
 * numbers, and MorMam loads per-day MOR_MAM types into A_Mor_Mam; an employee with a day lacking a
 * shift gets no rows. FillIo then merges the days with the employee's clock records, walking both
 * forward by date, and puts up to 24 records of a day into numbered row properties. The day table,
 * the shift arrays and A_Mor_Mam are instance fields the three methods share, so the order
 * FillDays, fillShift, MorMam matters.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Vars;

namespace Core
{
    public class ReportKarteTradod
    {
        private CoreProvider _stProvider = new CoreProvider();
        private DayList _DayList = new DayList();
        private FillDay _PersianDateTime = new FillDay();
        /// <summary>
        /// Per-day shift, group and FoundTat values, indexed from 1; fillShift clears and refills
        /// them for each employee.
        /// </summary>
        private C_MonthShiftandGroup _FoundShiftandGroupList = new C_MonthShiftandGroup();
        /// <summary>
        /// Holds card titles indexed by card number; FillIo loads them only while the title at
        /// index 57 is still null.
        /// </summary>
        private GlobalVars globalVars = new GlobalVars();
        /// <summary>
        /// Per-day MOR_MAM type, indexed 1..93 with slot 0 unused, where 0 means no record for that
        /// day. MorMam clears and refills it, and every row copies its day's entry.
        /// </summary>
        private int[] a_Mor_Mam = new int[94];

        /// <summary>
        /// csFunctions._Between tests shift numbers against the range TAT_RASMI to TAT_RASMI2 to
        /// count NOF_HAFTEGI, set HolidayCounter and suppress STATUSABS. The same numbers index the
        /// card subtitles copied to GeneralClass.Tat1..Tat3.
        /// </summary>
        private const int TAT_RASMI = 50;
        private const int TAT_RASMI1 = 51;
        private const int TAT_RASMI2 = 52;

        /// <summary>
        /// Rows gathered across all employees of one FillIo call, handed back through
        /// rep_TabTrafic.
        /// </summary>
        List<TabTrafic> _TabTrafic;

        /// <summary>
        /// Clock records of the current employee for the whole range, read by index X in FillIo.
        /// </summary>
        private List<DataFile> ADODSAllTradod;

        private List<CARD> card;

        private SECTION _Section;

        /// <summary>
        /// Loads the employee's shift, group and FoundTat codes for days 1..DayCount+1 from one
        /// provider call, and reports in ShiftNotDefine a day whose shift is 0.
        /// </summary>
        private void fillShift(EMPLOYEE _Employee, int DayCount, ref int ShiftNotDefine)
        {

            // Slots 1..367 are cleared first, so days beyond the returned string read as 0, as
            // does every day when ns is null.
            for (int a = 1; a <= 367; a++)
            {
                _FoundShiftandGroupList.ShiftsArray[a] = 0;
                _FoundShiftandGroupList.GroupsArray[a] = 0;
                _FoundShiftandGroupList.FoundTat[a] = 0;
            }

            string ns = "";
            string ngp = "";
            string ntat = "";
            // The provider returns three strings of fixed three-digit fields, one field per day in
            // day order; the end date is DateArray[DayCount + 1], one day past the range.
            _stProvider.Sp_FillShiftAndGroups(_Employee.EMP_NO, _DayList.DateArray[1], _DayList.DateArray[DayCount + 1], csFunctions.GetPersianDatedouble(_DayList.DateArray[1], false), csFunctions.ISLeapYearShamsi(_DayList.DateArray[1]), ref ns, ref ngp, ref ntat);
            // 0 means every returned day has a shift; when ns is null nothing is checked and the
            // value stays 0.
            ShiftNotDefine = 0;
            if (ns != null)
            {

                // Day a lives at offset 3*(a-1): for ns "001050003", day 1 is shift 1, day 2 shift
                // 50 and day 3 shift 3. int.Parse throws on a non-digit field, and Substring
                // throws if ntat or ngp is shorter than ns.
                for (int a = 1; a <= ns.Length / 3; a++)
                {
                    _FoundShiftandGroupList.FoundTat[a] = int.Parse(ntat.Substring(3 * (a - 1), 3));
                    _FoundShiftandGroupList.ShiftsArray[a] = int.Parse(ns.Substring(3 * (a - 1), 3));
                    // A zero shift is tolerated in month 1 and on day 30 or later of month 12; any
                    // other zero-shift day is recorded. Later days overwrite it, so ShiftNotDefine
                    // ends as the last such day.
                    if (_FoundShiftandGroupList.ShiftsArray[a] == 0 && _DayList.CurrentMonth[a] == 12)
                    {
                        if (_DayList.CurrentDay[a] < 30)
                        {
                            ShiftNotDefine = a;
                        }
                    }
                    else if (_FoundShiftandGroupList.ShiftsArray[a] == 0 && _DayList.CurrentMonth[a] != 12 && _DayList.CurrentMonth[a] != 1)
                    {
                        ShiftNotDefine = a;
                    }
                    // When IS_UNIQ is set, the employee's own group (0 if null) is used for every
                    // day and ngp is not read.
                    if (_Employee.IS_UNIQ)
                    {
                        _FoundShiftandGroupList.GroupsArray[a] = (_Employee.GRP_NO == null ? 0 : _Employee.GRP_NO.Value);
                    }
                    else
                    {
                        _FoundShiftandGroupList.GroupsArray[a] = int.Parse(ngp.Substring(3 * (a - 1), 3));
                    }

                    // Counts days of the range whose shift falls in the TAT_RASMI range; the extra
                    // day DayCount+1 is excluded by a < DayCount + 1. The counter is only added to
                    // here, never reset.
                    if (csFunctions._Between(_FoundShiftandGroupList.ShiftsArray[a], TAT_RASMI, TAT_RASMI2) && a < DayCount + 1)
                    {
                        _DayList.NOF_HAFTEGI++;
                    }
                }
            }
        }
        /// <summary>
        /// Exposes the per-day MOR_MAM array itself, so a write through the getter or a replaced
        /// array affects later rows.
        /// </summary>
        public int[] A_Mor_Mam
        {
            get { return a_Mor_Mam; }
            set { a_Mor_Mam = value; }
        }
        /// <summary>
        /// Fills A_Mor_Mam for days 1..DayCount with each MOR_MAM record's TYP, limited to days
        /// whose date lies within the policy range.
        /// </summary>
        private void MorMam(EMPLOYEE _Employee, int DayCount, double PolMEdtStartDate, double PolMEdtendDate)
        {
            int X;
            int D;
            double SD;
            int I;
            for (I = 1; I <= 93; I++)
                A_Mor_Mam[I] = 0;
            // Records are fetched from the first to the last day of the range; records that cover
            // the same day overwrite each other in list order.
            List<MOR_MAM> tmpMorMam = _stProvider.GetMorMamAllData(_Employee.EMP_NO,_DayList.DateArray[1], _DayList.DateArray[DayCount]);
           
            X = 0;
            D = 0;
            foreach (MOR_MAM prvi in tmpMorMam)
            {
                // A record starting before the range is clipped to day 1. D is its 1-based day
                // index and X its length in extra days: with day 1 at date 1000, S_DATE 998 and
                // E_DATE 1003 give SD 1000, D 1 and X 3, so days 1 to 4 are set.
                SD = prvi.S_DATE.Value;
                if (prvi.S_DATE.Value < _DayList.DateArray[1])
                {
                    SD = _DayList.DateArray[1];
                }
                D = csFunctions.DiffDate(SD, _DayList.DateArray[1]) + 1;
                X = csFunctions.DiffDate(prvi.E_DATE.Value, SD);
                // X is capped by the distance from S_DATE to the last day of the range.
                if (csFunctions.DiffDate(_DayList.DateArray[DayCount], prvi.S_DATE.Value) < X)
                {
                    X = csFunctions.DiffDate(_DayList.DateArray[DayCount], prvi.S_DATE.Value);
                }

                for (I = D; I <= D + X; I++)
                {
                    // I <= DayCount keeps writes inside the range, and the int casts compare whole
                    // days only. DayCount must stay at most 93, the array's last used index.
                    if (I <= DayCount && csFunctions._Between((int)_DayList.DateArray[I], (int)PolMEdtStartDate, (int)PolMEdtendDate))
                    {
                        A_Mor_Mam[I] = prvi.TYP.Value;
                    }
                }
            }
          
        }
        /// <summary>
        /// Produces rows for each employee over PolMEdtStartDate..PolMEdtendDate and returns them
        /// in rep_TabTrafic. ShiftNotDefine ends holding the last employee's fillShift result.
        /// </summary>
        public void FillIo(List<EMPLOYEE> _EmployeeList, double PolMEdtStartDate, double PolMEdtendDate, int RepID, ref List<TabTrafic> rep_TabTrafic, ref int ShiftNotDefine)
        {
            int breAk;
            _TabTrafic = new List<TabTrafic>();
            PARMFILE _PolParamfilinfo = _stProvider.useParmfileDate();
            foreach (EMPLOYEE _Employee in _EmployeeList)
            {
                // breAk is the number of days in the range, ends included: start 1000 and end 1029
                // give 30. breAk + 1 is passed to FillDays, and fillShift reads DateArray[breAk +
                // 1].
                breAk = csFunctions.DiffDate( PolMEdtendDate , PolMEdtStartDate)  + 1;
                _PersianDateTime.FillDays(breAk + 1, PolMEdtStartDate, PolMEdtStartDate, ref _DayList, (double)_PolParamfilinfo.StartDateRamedan, (double)_PolParamfilinfo.EndDateRamedan);
                ShiftNotDefine = 0;
                fillShift(_Employee, breAk, ref ShiftNotDefine);
                // An employee with a missing shift is skipped entirely and gets no rows.
                if (ShiftNotDefine == 0)
                {

                    // While card 57 has no title, all card titles are stored by card number, and
                    // Tat1..Tat3 receive the subtitles of cards TAT_RASMI..TAT_RASMI2.
                    if (globalVars.CardsTitle[57] == null)
                    {
                        card = _stProvider.GetCardAllData();
                        foreach (CARD _cards in card)
                        {
                            globalVars.CardsTitle[_cards.CARD_NO] = _cards.TITLE;
                            globalVars.CardssubTitle[_cards.CARD_NO] = _cards.SUB_TITLE;
                            globalVars.CardsOneTitle[_cards.CARD_NO] = _cards.OneTitle;
                            globalVars.CardsParmName[_cards.CARD_NO] = _cards.PARM_NAME;

                        }
                        GeneralClass.Tat1 = globalVars.CardssubTitle[TAT_RASMI];
                        GeneralClass.Tat2 = globalVars.CardssubTitle[TAT_RASMI1];
                        GeneralClass.Tat3 = globalVars.CardssubTitle[TAT_RASMI2];

                    }
                    MorMam(_Employee, breAk, PolMEdtStartDate, PolMEdtendDate);
                    _Section = _stProvider.GetSECTIONSData((int)_Employee.SEC_NO);
                    ADODSAllTradod = _stProvider.GetDataFileDataByEmpNo(_Employee.EMP_NO, PolMEdtStartDate, PolMEdtendDate);

                    int X = 0;
                    // For report 3, leading records of the first day with STATUS 100 or more are
                    // passed over. The skip stops at the last record so X stays a valid index.
                    if (RepID == 3)
                    {
                        if (ADODSAllTradod.Count > 0)
                        {
                            while (ADODSAllTradod[X].STATUS >= 100 && ADODSAllTradod[X].DATE_ == PolMEdtStartDate && X != ADODSAllTradod.Count - 1)
                            {
                                X++;
                            }
                        }
                    }

                    int I = 1;
                    bool isEOF = false;
                    TabTrafic tab;
                    if (ADODSAllTradod.Count > 0)
                    {
                        while (X <= ADODSAllTradod.Count - 1 && (int)ADODSAllTradod[X].DATE_ <= _DayList.DateArray[breAk] && _DayList.DateArray[I] > 0 && !isEOF)
                        {
                            tab = new TabTrafic();
                            //CardNumber
                            int A = 1;
                            int nofcard = 0;
                            if (_DayList.DateArray[I] == (int)ADODSAllTradod[X].DATE_)
                            {
                                tab.Date_ = _DayList.Date_Part[I];
                                // Date_Part text is split on spaces: "x y z" gives Persiandate_ "x
                                // y" and PersianDigitdate_ "z", "x y" gives "x" and "y", and other
                                // shapes leave both unset.
                                string[] sDate = tab.Date_.Split(' ');
                                if (sDate.Count() == 3)
                                {
                                    tab.Persiandate_ = sDate[0] + " " + sDate[1];
                                    tab.PersianDigitdate_ = sDate[2];
                                }
                                else if (sDate.Count() == 2)
                                {
                                    tab.Persiandate_ = sDate[0];
                                    tab.PersianDigitdate_ = sDate[1];
                                }
                                tab.Date1_ = _DayList.DateArray[I];
                                tab.Emp_no = _Employee.EMP_NO;
                                tab.Emp_Type = _Employee.EMP_TYPE;
                                tab.C_SEC_NO = (int)_Employee.SEC_NO;
                                tab.Grp_No = _Employee.GRP_NO ?? 0;
                                tab.C_FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                                tab.C_Pers_NO = (int)_Employee.PERS_NO;
                                tab.Family = _Employee.FAMILY;
                                tab.Name = _Employee.NAME;
                                tab.C_SEC_Title = _Section.TITLE;
                                tab.Shift_no = _FoundShiftandGroupList.ShiftsArray[I];
                                tab.CurGrp_No = _FoundShiftandGroupList.GroupsArray[I];
                                tab.MOR_Mam = A_Mor_Mam[I];
                                nofcard++;
                                tab.NOF_CARD = nofcard;
                                // Slot properties are found by name; for example, A = 1 writes
                                // CARD1, STATUS1, Clock_No1, Time_Modify1 and OneTitle1. TabTrafic
                                // must define suffixes 1 to 24, or GetProperty returns null and
                                // SetValue throws. OneTitle uses the record's STATUS as the card
                                // number.
                                tab.GetType().GetProperty("CARD" + A.ToString()).SetValue(tab, ADODSAllTradod[X].TIME_, null);
                                tab.NOF_CARD = A;
                                tab.GetType().GetProperty("STATUS" + A.ToString()).SetValue(tab, ADODSAllTradod[X].STATUS, null);
                                tab.GetType().GetProperty("Clock_No" + A.ToString()).SetValue(tab, ADODSAllTradod[X].Clock_No, null);
                                tab.GetType().GetProperty("Time_Modify" + A.ToString()).SetValue(tab, ADODSAllTradod[X].MODIFY, null);
                                tab.GetType().GetProperty("OneTitle" + A.ToString()).SetValue(tab, globalVars.CardsOneTitle[(int)ADODSAllTradod[X].STATUS], null);

                                // PrintText is the subtitle of the day's MOR_MAM card. The switch
                                // sets one flag for types 57, 54-56, 58 and 59 and leaves other
                                // types unflagged.
                                tab.PrintText = globalVars.CardssubTitle[A_Mor_Mam[I]];
                                switch (A_Mor_Mam[I])
                                {
                                    case 57:
                                        tab.LeaveWithSalarry = 1;
                                        break;
                                    case 54:
                                    case 55:
                                    case 56:
                                        tab.DailyErand = 1;
                                        break;
                                    case 58:
                                        tab.Sick = 1;
                                        break;
                                    case 59:
                                        tab.LeaveWithoutSalarry = 1;
                                        break;
                                    default:
                                        break;
                                }

                                // Days on a shift in the TAT_RASMI range count as holidays, except
                                // for EMP_TYPE 3.
                                if (csFunctions._Between(_FoundShiftandGroupList.ShiftsArray[I], TAT_RASMI, TAT_RASMI2) && _Employee.EMP_TYPE != 3)
                                {
                                    tab.HolidayCounter = 1;
                                }
                                
                                // Moving past the last record steps X back and sets isEOF, so the
                                // day's row is still added before the outer loop is left.
                                X++;
                                if (X == ADODSAllTradod.Count)
                                {
                                    X--;
                                    isEOF = true;
                                    if (I <= breAk)
                                    {
                                        _TabTrafic.Add(tab);
                                    }
                                    I++;
                                    break;
                                }
                                else if (_DayList.DateArray[I] == (int)ADODSAllTradod[X].DATE_ && X <= ADODSAllTradod.Count - 1)
                                {
                                    if (A < 24)
                                    {


                                        do
                                        {
                                            A++;
                                            nofcard++;
                                            tab.NOF_CARD = nofcard;

                                            tab.GetType().GetProperty("CARD" + A.ToString()).SetValue(tab, ADODSAllTradod[X].TIME_, null);
                                            tab.NOF_CARD = A;
                                            tab.GetType().GetProperty("STATUS" + A.ToString()).SetValue(tab, ADODSAllTradod[X].STATUS, null);
                                            tab.GetType().GetProperty("Clock_No" + A.ToString()).SetValue(tab, ADODSAllTradod[X].Clock_No, null);
                                            tab.GetType().GetProperty("Time_Modify" + A.ToString()).SetValue(tab, ADODSAllTradod[X].MODIFY, null);
                                            tab.GetType().GetProperty("OneTitle" + A.ToString()).SetValue(tab, globalVars.CardsOneTitle[(int)ADODSAllTradod[X].STATUS], null);
                                            tab.PrintText = globalVars.CardssubTitle[A_Mor_Mam[I]];
                                            switch (A_Mor_Mam[I])
                                            {

                                                case 57:
                                                    tab.LeaveWithSalarry = 1;
                                                    break;
                                                case 54:
                                                case 55:
                                                case 56:
                                                    tab.DailyErand = 1;
                                                    break;
                                                case 58:
                                                    tab.Sick = 1;
                                                    break;
                                                case 59:
                                                    tab.LeaveWithoutSalarry = 1;
                                                    break;
                                                default:
                                                    break;
                                            }

                                            if (csFunctions._Between(_FoundShiftandGroupList.ShiftsArray[I], TAT_RASMI, TAT_RASMI2) && _Employee.EMP_TYPE != 3)
                                            {
                                                tab.HolidayCounter = 1;
                                            }

                                            X++;
                                            if (X == ADODSAllTradod.Count)
                                            {
                                                X--;
                                                isEOF = true;
                                                break;
                                            }

                                        } while (!(_DayList.DateArray[I] != (int)ADODSAllTradod[X].DATE_ ||   X > ADODSAllTradod.Count - 1 || A >= 24));
                                        // Once slot 24 is filled, the remaining records of that
                                        // day are skipped, so the next iteration starts on a new
                                        // date.
                                        while (A == 24 && X <= ADODSAllTradod.Count - 1 && (int)ADODSAllTradod[X].DATE_ == _DayList.DateArray[I])
                                        {
                                            X++;
                                        }
                                    }
                                }
                                // Only days 1..breAk produce rows.
                                if (I <= breAk)
                                {
                                    _TabTrafic.Add(tab);
                                }
                                I++;
                            }
                            else
                            {
                                tab.Date_ = _DayList.Date_Part[I];
                                string[] sDate1 = tab.Date_.Split(' ');
                                if (sDate1.Count() == 3)
                                {
                                    tab.Persiandate_ = sDate1[0] + " " + sDate1[1];
                                    tab.PersianDigitdate_ = sDate1[2];
                                }
                                else if (sDate1.Count() == 2)
                                {
                                    tab.Persiandate_ = sDate1[0];
                                    tab.PersianDigitdate_ = sDate1[1];
                                }
                                tab.Date1_ = _DayList.DateArray[I];
                                tab.Emp_no = _Employee.EMP_NO;
                                tab.Emp_Type = _Employee.EMP_TYPE;
                                tab.C_SEC_NO = (int)_Employee.SEC_NO;
                                tab.Grp_No = _Employee.GRP_NO ?? 0;
                                tab.C_FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                                tab.C_Pers_NO = (int)_Employee.PERS_NO;
                                tab.Family = _Employee.FAMILY;
                                tab.Name = _Employee.NAME;
                                tab.C_SEC_Title = _Section.TITLE;
                                tab.Shift_no = _FoundShiftandGroupList.ShiftsArray[I];
                                tab.CurGrp_No = _FoundShiftandGroupList.GroupsArray[I];
                                tab.MOR_Mam = A_Mor_Mam[I];

                                tab.PrintText = globalVars.CardssubTitle[A_Mor_Mam[I]];
                                switch (A_Mor_Mam[I])
                                {
                                    case 57:
                                        tab.LeaveWithSalarry = 1;
                                        break;
                                    case 54:
                                    case 55:
                                    case 56:
                                        tab.DailyErand = 1;
                                        break;
                                    case 58:
                                        tab.Sick = 1;
                                        break;
                                    case 59:
                                        tab.LeaveWithoutSalarry = 1;
                                        break;
                                    default:
                                        break;
                                }
                                if (csFunctions._Between(_FoundShiftandGroupList.ShiftsArray[I], TAT_RASMI, TAT_RASMI2) && _Employee.EMP_TYPE != 3)
                                {
                                    tab.HolidayCounter = 1;
                                }
                                // STATUSABS 1 marks a day with no record, no MOR_MAM type and a
                                // shift outside the TAT_RASMI range; holidays and covered days get
                                // 0.
                                if (A_Mor_Mam[I] == 0 && !csFunctions._Between(tab.Shift_no, TAT_RASMI, TAT_RASMI2))
                                {
                                    tab.STATUSABS = 1;
                                }
                                else
                                {
                                    tab.STATUSABS = 0;
                                }
                                if (I <= breAk)
                                {
                                    _TabTrafic.Add(tab);
                                }
                                I++;
                            }
                        }
                    }
                    //به دلیل حذف خروج دوم در انتهای ماه
                    if (isEOF)
                    {
                        X++;
                    }


                    // Days after the last consumed record, up to breAk and stopping at a zero
                    // date, get the same no-record rows.
                    while (I <= breAk && ((_DayList.DateArray[I] <= _DayList.DateArray[breAk] && _DayList.DateArray[I] != 0)))
                    {
                        tab = new TabTrafic();
                        tab.Date_ = _DayList.Date_Part[I];
                        string[] sDate1 = tab.Date_.Split(' ');
                        if (sDate1.Count() == 3)
                        {
                            tab.Persiandate_ = sDate1[0] + " " + sDate1[1];
                            tab.PersianDigitdate_ = sDate1[2];
                        }
                        else if (sDate1.Count() == 2)
                        {
                            tab.Persiandate_ = sDate1[0];
                            tab.PersianDigitdate_ = sDate1[1];
                        }
                        tab.Date1_ = _DayList.DateArray[I];
                        tab.Emp_no = _Employee.EMP_NO;
                        tab.Emp_Type = _Employee.EMP_TYPE;
                        tab.C_SEC_NO = (int)_Employee.SEC_NO;
                        tab.Grp_No = _Employee.GRP_NO ?? 0;
                        tab.C_FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                        tab.C_Pers_NO = (int)_Employee.PERS_NO;
                        tab.Family = _Employee.FAMILY;
                        tab.Name = _Employee.NAME;
                        tab.C_SEC_Title = _Section.TITLE;
                        tab.Shift_no = _FoundShiftandGroupList.ShiftsArray[I];
                        tab.CurGrp_No = _FoundShiftandGroupList.GroupsArray[I];
                        tab.MOR_Mam = A_Mor_Mam[I];
                        tab.PrintText = globalVars.CardssubTitle[A_Mor_Mam[I]];
                        switch (A_Mor_Mam[I])
                        {
                            case 57:
                                tab.LeaveWithSalarry = 1;
                                break;
                            case 54:
                            case 55:
                            case 56:
                                tab.DailyErand = 1;
                                break;
                            case 58:
                                tab.Sick = 1;
                                break;
                            case 59:
                                tab.LeaveWithoutSalarry = 1;
                                break;
                            default:
                                break;
                        }
                        if (csFunctions._Between(_FoundShiftandGroupList.ShiftsArray[I], TAT_RASMI, TAT_RASMI2) && _Employee.EMP_TYPE != 3)
                        {
                            tab.HolidayCounter = 1;
                        }
                        if (A_Mor_Mam[I] == 0 && ! csFunctions._Between(tab.Shift_no, TAT_RASMI, TAT_RASMI2))
                        {
                            tab.STATUSABS = 1;
                        }
                        else
                        {
                            tab.STATUSABS = 0;
                        }
                        if (I <= breAk)
                        {
                            _TabTrafic.Add(tab);
                        }
                        I++;
                    }
                }
            }

            // The list holds rows of every employee of this call; each call creates a new list.
            rep_TabTrafic = _TabTrafic;
        }
    }
}
