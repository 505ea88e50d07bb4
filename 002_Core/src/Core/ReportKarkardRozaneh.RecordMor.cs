/*
 * Turns one employee's computed figures into MOR_MAM rows, and walks that employee's time records
 * day by day to build report rows. FillIo narrows the date range to the employment dates and
 * writes '-' filler rows for days outside them. It fetches the records once and moves through them
 * with the shared _indexDataFile and isEOF, sending each day in the range either to the
 * card-pairing loop or to NotPresent, then to Skip_Day and RepPrint. RECORD_MOR and IncDecInMorMam
 * read the totals in v and the settings in p, then insert, update or delete MOR_MAM rows keyed by
 * employee, the day PolMEdtendDate - 1 and an INC_TYP code of 2, 3, 4 or 8.
 */
using System;
using System.Configuration;
using System.Linq;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        /// <summary>
        /// Syncs the type 2 and type 3 rows for the current employee on day PolMEdtendDate - 1. A
        /// true MAH_ESTEH result leads to fetching that row and updating or deleting it. A false
        /// result leads to inserting a row when there is an amount to record. IncDecInMorMam runs
        /// between the two sections, so type 4 and type 8 rows are handled in the same pass. With
        /// p.AUTOCARDEX true, AUTO_INC runs first and the type 3 row is never inserted or updated,
        /// only deleted when MAH_ESTEH reports one.
        /// </summary>
        private void RECORD_MOR()
        {
            #region Check/Update Inserted MorMams

            if (p.AUTOCARDEX == true)
            {
                AUTO_INC();
            }
            // Type 2 carries the total v.TMO_S_SHA; a zero total deletes the existing row rather
            // than storing zero.
            if (MAH_ESTEH((PolMEdtendDate - 1), 2))
            {
                if (v.TMO_S_SHA == 0)
                {
                    MOR_MAM _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 2);

                    _stProvider.Mor_Mam_Delete(_mor_mam.RefNumber);
                }
                else
                {
                    double param;
                    // With IS_MOR_DAY set, the total is divided by 800 and rounded to one decimal:
                    // 1200 gives 1.5, and 1000 gives 1.25, which Math.Round's default to-even rule
                    // turns into 1.2. Otherwise the raw total is stored.
                    if (p.IS_MOR_DAY == true)
                        param = Math.Round((v.TMO_S_SHA / 800.0), 1);
                    else
                        param = v.TMO_S_SHA;
                    MOR_MAM _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 2);
                    _mor_mam.REQUESTED = param;
                    // The update path stamps ISU_DATE with today's date, while a newly inserted
                    // row gets PolMEdtendDate - 1 as its ISU_DATE.
                    _mor_mam.ISU_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                    // MODI_TIME and P6 go through PelbeLixProperties.ConvertXorToString before
                    // being stored, and P7 is cleared on each write here.
                    _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    _mor_mam.P7 = "";

                    _stProvider.Mor_Mam_Update(_mor_mam);
                }
            }
            else
            {
                // With no type 2 row, one is created only for a non-zero total, so a day without
                // this total leaves no row behind.
                if (v.TMO_S_SHA != 0)
                {
                    string String_;
                    double param;
                    if (p.IS_MOR_DAY == true)
                        param = Math.Round((v.TMO_S_SHA / 800.0), 1);
                    else
                        param = v.TMO_S_SHA;
                    // The label uses v.MONTH_BAR's month when it is set. Otherwise it uses the
                    // month at index v.DayCount in _DayList.CurrentMonth, cast to byte for
                    // NameofMonth.
                    if (v.MONTH_BAR != 0)
                        String_ = "مرخصی ساعتی " + Common.csFunctions.NameofMonth((byte)v.MONTH_BAR);
                    else
                        String_ = "مرخصی ساعتی " + Common.csFunctions.NameofMonth((byte)_DayList.CurrentMonth[v.DayCount]);
                    MOR_MAM _mor_mam = new MOR_MAM();
                    _mor_mam.EMP_NO = v.C_EMP_NO;
                    // S_DATE and ISU_DATE both take the processed day, and E_DATE stays 0.
                    _mor_mam.S_DATE = PolMEdtendDate - 1;
                    _mor_mam.E_DATE = 0;
                    _mor_mam.TYP = _EST;
                    _mor_mam.REQUESTED = param;
                    _mor_mam.INC_TYP = 2;
                    _mor_mam.ISU_DATE = PolMEdtendDate - 1;
                    _mor_mam.BABAT = String_;
                    _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    _mor_mam.P7 = "";

                    _stProvider.Mor_Mam_Insert(_mor_mam);
                }
            }

            // Runs after the type 2 section and before the type 3 section, so the adjustment rows
            // (types 4 and 8) are synced for the same day.
            IncDecInMorMam();

            // Type 3 carries an amount from Mult_Time, built from the sum of MO_R_B_H, MO_R_B_H2,
            // MO_R_ZA and ABS_R and the factor p.ESTH_B_H.
            if (MAH_ESTEH((PolMEdtendDate - 1), 3))
            {
                double param;
                // ESTH_B_H is nullable. When it is null, the product is null and the > 0 test is
                // false, so the existing row is deleted. The row is also deleted when the sum or
                // factor is zero, or when AUTOCARDEX is true.
                if ((v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.ABS_R) * p.ESTH_B_H > 0 && p.ESTH_B_H != null && p.AUTOCARDEX != true)
                {
                    int estTimes = Common.csFunctions.Mult_Time((v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.ABS_R), (int)p.ESTH_B_H);
                    // A zero result from Mult_Time leaves the existing row as it is, neither
                    // updated nor deleted.
                    if (estTimes != 0)
                    {
                        string String_;
                        if (p.IS_MOR_DAY == true)
                            param = Math.Round((estTimes / 800.0), 1);
                        else
                            param = estTimes;

                        // The label's day sum adds MO_R_BIM, which the value passed to Mult_Time
                        // leaves out. For example, counts 2, 0, 1, BIM 1 and ABS 0 give a label
                        // sum of 4, while Mult_Time receives 3.
                        String_ = "روز کسر " + (v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.MO_R_BIM + v.ABS_R).ToString();
                        MOR_MAM _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 3);
                        _mor_mam.REQUESTED = param;
                        _mor_mam.BABAT = String_;
                        _mor_mam.ISU_DATE = DateTime.Now.Date.ToOADate();
                        _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                        _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                        _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                        _mor_mam.P7 = "";

                        _stProvider.Mor_Mam_Update(_mor_mam);
                    }
                }
                else
                {
                    MOR_MAM _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 3);

                    _stProvider.Mor_Mam_Delete(_mor_mam.RefNumber);
                }
            }
            else
            {
                // With no type 3 row reported, nothing happens unless the scaled sum is positive;
                // AUTOCARDEX true then also skips the row.
                if ((v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.ABS_R) * p.ESTH_B_H > 0 && p.ESTH_B_H != null)
                {
                    if (p.AUTOCARDEX != true)
                    {
                        int estTimes = Common.csFunctions.Mult_Time((v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.ABS_R), (int)p.ESTH_B_H);
                        // GetMahEsteh is queried even though MAH_ESTEH was false. A null result
                        // chooses the insert path, and a non-null row is updated instead.
                        MOR_MAM _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 3);

                        if (_mor_mam == null)
                        {
                            string StrBaba;
                            double reqParam;
                            if (p.IS_MOR_DAY == true)
                                reqParam = Math.Round((estTimes / 800.0), 1);
                            else
                                reqParam = estTimes;
                            StrBaba = "روز کسر " + (v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.MO_R_BIM + v.ABS_R).ToString();
                            _mor_mam = new MOR_MAM();
                            _mor_mam.EMP_NO = v.C_EMP_NO;
                            _mor_mam.S_DATE = PolMEdtendDate - 1;
                            _mor_mam.TYP = _EST;
                            _mor_mam.E_DATE = 0;
                            _mor_mam.REQUESTED = reqParam;
                            _mor_mam.INC_TYP = 3;
                            _mor_mam.ISU_DATE = PolMEdtendDate - 1;
                            _mor_mam.BABAT = StrBaba;
                            _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                            _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                            _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                            _mor_mam.P7 = "";
                            _stProvider.Mor_Mam_Insert(_mor_mam);
                        }
                        else
                        {
                            double param;
                            if (p.IS_MOR_DAY == true)
                                param = Math.Round((estTimes / 800.0), 1);
                            else
                                param = estTimes;
                            string String_ = "روز کسر " + (v.MO_R_B_H + v.MO_R_B_H2 + v.MO_R_ZA + v.MO_R_BIM + v.ABS_R).ToString();
                            _mor_mam.REQUESTED = param;
                            _mor_mam.BABAT = String_;
                            _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                            _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                            // This update keeps ISU_DATE at the processed day, unlike the update
                            // in the branch above, which uses today's date.
                            _mor_mam.ISU_DATE = PolMEdtendDate - 1;
                            _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                            _mor_mam.P7 = "";
                            _stProvider.Mor_Mam_Update(_mor_mam);
                        }
                    }
                }
            }

            #endregion Check/Update Inserted MorMams
        }

        #region Sub IncDecInMorMam()


        /// <summary>
        /// Keeps the adjustment rows for the day in step with the sign of v.INC_MOR. A positive
        /// value goes to an INC_TYP 8 row and a negative value to an INC_TYP 4 row holding the
        /// magnitude. Zero deletes an existing 4 or 8 row. A positive value leaves any type 4 row
        /// as it is, and a negative value leaves any type 8 row as it is.
        /// </summary>
        private void IncDecInMorMam()
        {
            // str and param are shared by the three sections, and each section that uses them
            // assigns them first.
            string str = "";
            double param = 0;

            #region If Afzayesh Mah Estehghagh >0 Then

            if (v.INC_MOR > 0)
            {
                // A false MAH_ESTEH result for type 8 leads to an insert; otherwise the existing
                // row is fetched and overwritten.
                if (!MAH_ESTEH((PolMEdtendDate - 1), 8))
                {
                    MOR_MAM _mor_mam = new MOR_MAM();
                    _mor_mam.TYP = _EST;
                    _mor_mam.EMP_NO = v.C_EMP_NO;
                    _mor_mam.S_DATE = (PolMEdtendDate - 1);
                    _mor_mam.E_DATE = 0;
                    // With IS_MOR_DAY, INC_MOR 400 gives 0.5; without it, 400 is stored as it is.
                    if (p.IS_MOR_DAY == true)
                        param = Math.Round((v.INC_MOR / 800.0), 1);
                    else
                        param = v.INC_MOR;
                    _mor_mam.REQUESTED = param;
                    if (v.MONTH_BAR != 0)
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)v.MONTH_BAR);
                    else
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)_DayList.CurrentMonth[v.DayCount]);
                    _mor_mam.INC_TYP = 8;
                    _mor_mam.ISU_DATE = (PolMEdtendDate - 1);
                    _mor_mam.BABAT = str;
                    _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    _mor_mam.P7 = "";
                    _stProvider.Mor_Mam_Insert(_mor_mam);
                }
                else
                {
                    MOR_MAM _mor_mam;
                    if (v.MONTH_BAR != 0)
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)v.MONTH_BAR);
                    else
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)_DayList.CurrentMonth[v.DayCount]);
                    if (p.IS_MOR_DAY == true)
                        param = Math.Round((v.INC_MOR / 800.0), 1);
                    else
                        param = v.INC_MOR;
                    _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 8);
                    _mor_mam.REQUESTED = param;
                    _mor_mam.BABAT = str;
                    _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    // Updating a type 8 row stamps ISU_DATE with today's date, whereas the type 4
                    // update below keeps the processed day.
                    _mor_mam.ISU_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    _mor_mam.P7 = "";
                    _stProvider.Mor_Mam_Update(_mor_mam);
                }
            }

            #endregion If Afzayesh Mah Estehghagh >0 Then

            #region If Afzayesh Mah Estehghagh < 0 Then

            if (v.INC_MOR < 0)
            {
                if (!MAH_ESTEH((PolMEdtendDate - 1), 4))
                {
                    if (v.MONTH_BAR != 0)
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)v.MONTH_BAR);
                    else
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)_DayList.CurrentMonth[v.DayCount]);
                    MOR_MAM _mor_mam = new MOR_MAM();
                    _mor_mam.TYP = _EST;
                    _mor_mam.EMP_NO = v.C_EMP_NO;
                    _mor_mam.S_DATE = (PolMEdtendDate - 1);
                    _mor_mam.E_DATE = 0;
                    // Math.Abs turns the negative value into a positive amount. INC_MOR -600 gives
                    // 0.75, rounded to 0.8 with IS_MOR_DAY, or 600 without it.
                    if (p.IS_MOR_DAY == true)
                        param = Math.Round((Math.Abs(v.INC_MOR / 800.0)), 1);
                    else
                        param = Math.Abs(v.INC_MOR);
                    _mor_mam.REQUESTED = param;
                    _mor_mam.INC_TYP = 4;
                    _mor_mam.ISU_DATE = (PolMEdtendDate - 1);
                    _mor_mam.BABAT = str;
                    _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    _mor_mam.P7 = "";
                    _stProvider.Mor_Mam_Insert(_mor_mam);
                }
                else
                {
                    MOR_MAM _mor_mam;
                    if (v.MONTH_BAR != 0)
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)v.MONTH_BAR);
                    else
                        str = "طبق برنامه " + Common.csFunctions.NameofMonth((byte)_DayList.CurrentMonth[v.DayCount]);
                    if (p.IS_MOR_DAY == true)
                        param = Math.Round((Math.Abs(v.INC_MOR / 800.0)), 1);
                    else
                        param = Math.Abs(v.INC_MOR);
                    _mor_mam = _stProvider.GetMahEsteh(v.C_EMP_NO, PolMEdtendDate - 1, 4);
                    // INC_TYP is rewritten to 4 on update as well.
                    _mor_mam.INC_TYP = 4;
                    _mor_mam.ISU_DATE = PolMEdtendDate - 1;
                    _mor_mam.BABAT = str;
                    _mor_mam.REQUESTED = param;
                    _mor_mam.MODI_DATE = DateTime.Now.Date.ToOADate();
                    _mor_mam.MODI_TIME = PelbeLixProperties.ConvertXorToString(DateTime.Now.ToShortTimeString());
                    _mor_mam.P6 = PelbeLixProperties.ConvertXorToString("Report " + _CurrentUserID);
                    _mor_mam.P7 = "";
                    _stProvider.Mor_Mam_Update(_mor_mam);
                }
            }

            #endregion If Afzayesh Mah Estehghagh < 0 Then

            #region If Afzayesh Mah Estehghagh = 0 Then

            if (v.INC_MOR == 0)
            {
                // Zero means no adjustment for the day, so an existing 4 or 8 row is removed.
                if (MAH_ESTEH((PolMEdtendDate - 1), 4) || MAH_ESTEH((PolMEdtendDate - 1), 8))
                {
                    // A separate data context built from the ZaltaVelConnection connection string
                    // runs the lookup, while the delete goes through _stProvider. The finally
                    // block disposes the context whether or not the lookup or delete throws.
                    ZaltaVelDBDataContext stPwApp = new
                        ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
                    try
                    {
                        // FirstOrDefault accepts either type, so when both a type 4 and a type 8
                        // row exist, one call deletes only the first match.
                        MOR_MAM _mor_mam = stPwApp.MOR_MAMs.FirstOrDefault
                            (c => c.TYP == _EST && c.EMP_NO == v.C_EMP_NO &&
                            c.S_DATE == PolMEdtendDate - 1 && (c.INC_TYP == 4 || c.INC_TYP == 8));

                        _stProvider.Mor_Mam_Delete(_mor_mam.RefNumber);
                    }
                    finally
                    {
                        if (stPwApp != null)
                        {
                            ((IDisposable)stPwApp).Dispose();
                        }
                    }
                }
            }

            #endregion If Afzayesh Mah Estehghagh = 0 Then
        }

        #endregion

        /// <summary>
        /// برای روزهای غیر حاضر
        /// </summary>
        private void NotPresent()
        {
            // The day is counted first. Its title or absence then comes from the day's shift code
            // in ShiftsArray and any leave code in A_Mor_Mam.
            v.DateCount = true;
            // A shift code in the TAT_RASMI to TAT_RASMI2 band never records an absence here; it
            // sets the day title instead.
            if (Common.csFunctions._Between(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO], TAT_RASMI, TAT_RASMI2))
            {
                // RepID 4 takes TatilatBadazGhaybat, BAIN_GH false gives 0, and anything else
                // gives 1. With no leave code, only a zero value lets Nof_T_B_Gh grow after a day
                // flagged Last_Day_Abs, and a non-zero value clears that flag.
                int nof_T_Bez_Gh = 0;
                if (v.RepID == 4)
                {
                    nof_T_Bez_Gh = TatilatBadazGhaybat;
                }
                else if (p.BAIN_GH == false)
                {
                    nof_T_Bez_Gh = 0;
                }
                else
                {
                    nof_T_Bez_Gh = 1;
                }

                // A leave code takes priority. The title joins the shift card title and the leave
                // card title with the separator ' و ', and a null or empty title becomes an empty
                // string.
                if (v.A_Mor_Mam[v.DAY_SER_NO] > 0)
                {
                    v.Title_H_P[v.DAY_SER_NO] =
                        (string.IsNullOrEmpty(v.CardsTitle[_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]])
                        ? "" : v.CardsTitle[_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]])
                        + " و " + (string.IsNullOrEmpty(v.CardsTitle[v.A_Mor_Mam[v.DAY_SER_NO]])
                        ? "" : v.CardsTitle[v.A_Mor_Mam[v.DAY_SER_NO]]);
                }
                else if (nof_T_Bez_Gh == 0)
                {

                    v.Title_H_P[v.DAY_SER_NO] = string.IsNullOrEmpty(v.CardsTitle[_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]]) ? "" : v.CardsTitle[_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]];

                    if (v.Last_Day_Abs == true)
                    {
                        v.Nof_T_B_Gh = v.Nof_T_B_Gh + 1;
                    }
                }
                else
                {
                    v.Last_Day_Abs = false;
                }
            }
            else if (v.A_Mor_Mam[v.DAY_SER_NO] > 0)
            {
                // Outside the band, a leave code gives the day only the leave card's title.
                v.Title_H_P[v.DAY_SER_NO] = string.IsNullOrEmpty(v.CardsTitle[v.A_Mor_Mam[v.DAY_SER_NO]]) ? "" : v.CardsTitle[v.A_Mor_Mam[v.DAY_SER_NO]];

            }
            else
            {
                // Only a day outside the band and without a leave code is counted as absent, using
                // the employee's shift type for that day.
                int argint1 = v.Emp_Sh_Typ[v.DAY_SER_NO];
                Inc_Abs_R(argint1);
            }
        }

        #region Function FillIo (No Metods)

        /// <summary>
        /// Builds the report rows for one employee over the current range, walking the time records
        /// with _indexDataFile and a 1-based day index wDay into _DayList.DateArray. A date of 0 in
        /// DateArray marks the end of the day list. Each day is either paired into entry and exit
        /// cards or handed to NotPresent, then passed to Skip_Day and RepPrint. The collected
        /// output is appended to _AbsentPresent at the end.
        /// </summary>
        private void FillIo()
        {
            int wDay;
            int i, j;
            int TempInt;

            // A fresh AbsentPresent collects this call's output and is added to _AbsentPresent
            // only on the last line.
            _AbsentPresentLocal = new AbsentPresent();

            // isEOF is read throughout the walk and changed by AddIndex and minusIndexDataFile, so
            // it is reset before the walk starts.
            isEOF = false;
            if (v.MONTH_BAR > 0)
            {
                PolMEdtStartDate = v.Date1;
            }

            wDay = 1;

            // For a monthly multi-line run, the day count is recomputed from Date2 and Date3; the
            // +1 makes a range for which DiffDate returns 0 count as one day.
            if (!v.JustOneLine && v.MONTH_BAR > 0)
            {
                v.DayCount = Common.csFunctions.DiffDate(v.Date2, v.Date3) + 1;
                v.Nof_Days = v.DayCount;
            }
            // When C_Emp_Date falls after Date3, the start moves to C_Emp_Date and wDay becomes
            // that date's index in DateArray. The preceding wDay - 1 days get '-' rows through
            // FillTable; for example, index 5 gives DAY_SER_NO 4 and filler rows 1 to 4.
            if (v.Date3 < v.C_Emp_Date)
            {
                PolMEdtStartDate = v.C_Emp_Date;
                for (i = 1; i <= v.DayCount; i++)
                {
                    // The loop does not stop at the first match, so the last index holding
                    // C_Emp_Date wins; with no match, wDay stays 1.
                    if (_DayList.DateArray[i] == v.C_Emp_Date)
                        wDay = i;
                }
                this.v.DayCount = Common.csFunctions.DiffDate(v.Date2, PolMEdtStartDate) + 1;
                this.v.Nof_Days = this.v.DayCount;
                v.DAY_SER_NO = wDay - 1;
                TempInt = 1;
                for (j = 1; j <= v.DAY_SER_NO; j++)
                    FillTable(j.ToString(), "-", v.C_SH_NO);
            }
            else
            {
                TempInt = 1;
            }

            // When Date2 lies past C_End_Date, PolMEdtendDate becomes C_End_Date + 1, one past the
            // last day. Nof_Days counts from Date3 but is capped at DayCount.
            if (v.Date2 > v.C_End_Date)
            {
                PolMEdtendDate = v.C_End_Date + 1;
                v.DayCount = Common.csFunctions.DiffDate(PolMEdtendDate - 1, PolMEdtStartDate) + TempInt;
                v.Nof_Days = Common.csFunctions.DiffDate(PolMEdtendDate - 1, v.Date3) + TempInt;
                if (v.DayCount < v.Nof_Days)
                    v.Nof_Days = v.DayCount;
                // Filler rows start after the DAY_SER_NO skipped days plus DayCount days and run
                // to Date2 - Date3 + 1. For example, DAY_SER_NO 0, DayCount 20 and Date2 - Date3 =
                // 29 fill rows 21 to 30.
                for (i = v.DAY_SER_NO + v.DayCount + 1; i <= v.Date2 - v.Date3 + 1; i++)
                {
                    FillTable(i.ToString(), "-", v.C_SH_NO);
                }
            }
            else
            {
                // PolMEdtendDate is kept one past the last day, which is why the day itself is
                // used as PolMEdtendDate - 1.
                PolMEdtendDate = v.Date2 + 1;
            }

            v.C_Date = PolMEdtStartDate;
            // All time records for the range are fetched once. The walk below moves _indexDataFile
            // forward only, apart from minusIndexDataFile at the end of data.
            ADODSAllTradod = _stProvider.GetDataFileDataByEmpNoSP(v.C_EMP_NO, PolMEdtStartDate, PolMEdtendDate);
            _indexDataFile = 0;

            if (ADODSAllTradod.Count > 0 && !isEOF)
            {
                // Leading records on the start date with STATUS 100 or more are skipped before any
                // day is built.
                while (!isEOF && ADODSAllTradod[_indexDataFile].STATUS >= 100 && ADODSAllTradod[_indexDataFile].DATE_ == PolMEdtStartDate)
                {
                    AddIndex();
                }
            }

            v.NOF_CARD = 1;

            if (ADODSAllTradod.Count > 0 && !isEOF)
            {
                // The walk continues while records remain, the current record is not past
                // PolMEdtendDate, and the day list has not reached its 0 marker.
                while (!isEOF && ADODSAllTradod[_indexDataFile].DATE_ <= PolMEdtendDate && _DayList.DateArray[wDay] > 0)
                {
                    // v.L2 forces the day to count as present; it is set below when a record on
                    // the next date belongs to a shift crossing midnight.
                    bool presentDay = _DayList.DateArray[wDay] == ADODSAllTradod[_indexDataFile].DATE_ || v.L2 == true;

                    if (!presentDay)
                    {
                        INIT_Day_VARS();
                        Init_C_Shift(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]);

                        wDay++;
                        // Shift end times past midnight carry 2400 added. When C_E_Time exceeds
                        // 2400 plus the record's time, the record is on the next date, there is no
                        // leave, and IO_TIME[1] is 0, the record is kept for the current day. For
                        // example, C_E_Time 3000 and TIME_ 0500 give 2900 < 3000.
                        if (v.C_E_Time > (2400 + ADODSAllTradod[_indexDataFile].TIME_)
                            && _DayList.DateArray[wDay] == ADODSAllTradod[_indexDataFile].DATE_ && v.A_Mor_Mam[v.DAY_SER_NO] == 0
                            && v.IO_TIME[1] == 0)
                        {
                            if (v.DAY_SER_NO > 1 || v.IO_TIME[1] == 0)
                            {
                                if (!Common.csFunctions._Between(v.C_SH_NO, TAT_RASMI, TAT_RASMI2))
                                {
                                    // Outside the TAT_RASMI band, stepping wDay back and setting
                                    // NEXT_DAY_ and L2 makes the pairing loop read the next date's
                                    // records as part of this day, with 2400 added to exits.
                                    wDay--;
                                    v.NEXT_DAY_ = true;
                                    v.NEXT_DAY_TIM = 2400;
                                    v.L2 = true;
                                    presentDay = true;
                                }
                            }
                        }

                        // A day that is still not present is finished as a day without records,
                        // and the walk ends once the records pass the last day and wDay exceeds
                        // DayCount.
                        if (!presentDay)
                        {
                            NotPresent();
                            Skip_Day();
                            RepPrint();

                            if (ADODSAllTradod[_indexDataFile].DATE_ > PolMEdtendDate - 1 || _indexDataFile > ADODSAllTradod.Count - 1)
                            {
                                if (wDay > v.DayCount)
                                {
                                    if (v.JustOneLine)
                                        Single_TabTrafic = _TabTrafic.Where(c => c.Date1_ == v.C_Date_JustOneTitle).FirstOrDefault();
                                    break;
                                }
                            }
                        }
                    }

                    if (presentDay)
                    {
                        // startDay repeats the day setup when an entry record turns out to open a
                        // new shift that crosses midnight (see the odd-slot check below).
                        bool startDay = true;
                        while (startDay)
                        {
                            startDay = false;

                            INIT_Day_VARS();

                            //رسیدگی به قسمت تعطیلات و غیبت های قبل و بعد آن
                            v.Last_Day_Abs = false;
                            v.Nof_T_B_Gh = 0;

                            v.NOF_CARD = 1;
                            Init_C_Shift(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]);
                            Skip_F_Card();
                            v.DateCount = true;
                            // The first record fills slot 1. If advancing reaches the end of data,
                            // the index is stepped back so _indexDataFile still names a valid
                            // record.
                            v.IO_Stat[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].STATUS;
                            if (!isEOF)
                                AddIndex();
                            if (isEOF)
                                minusIndexDataFile();

                            // Records of the same date fill slots 2 to 24, with even slots as
                            // exits and odd slots as entries. A record with the same time as the
                            // previous slot undoes the increment and stops reading the day.
                            while (!isEOF && _DayList.DateArray[wDay] == ADODSAllTradod[_indexDataFile].DATE_ && v.NOF_CARD < 24)
                            {
                                v.NOF_CARD++;
                                if (ADODSAllTradod[_indexDataFile].TIME_ != v.IO_TIME[v.NOF_CARD - 1])
                                {
                                    if (v.NOF_CARD % 2 == 0)
                                    {
                                        v.IO_TIME[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].TIME_;
                                        v.Clock_No[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Clock_No;
                                        v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? ADODSAllTradod[_indexDataFile].Passenger.Value : 0;
                                        v.IO_Stat[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].STATUS;
                                        v.Have_Tradod = true;
                                        v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                                        v.C_STAT = (int)ADODSAllTradod[_indexDataFile].STATUS;
                                        // In next-day mode, the exit is passed on with 2400 added,
                                        // and so is the stored time when InSkipDay is set.
                                        // EnteryCard then marks that such an exit was seen.
                                        if (v.NEXT_DAY_ == true)
                                        {
                                            if (v.InSkipDay == true)
                                            {
                                                v.IO_TIME[v.NOF_CARD] = v.IO_TIME[v.NOF_CARD] + 2400;
                                            }
                                            EXIT_CARD(ADODSAllTradod[_indexDataFile].TIME_ + 2400);
                                            v.EnteryCard = true;
                                        }
                                        else
                                        {
                                            EXIT_CARD(ADODSAllTradod[_indexDataFile].TIME_);
                                        }
                                    }
                                    else
                                    {
                                        // An entry on the same date whose time plus 2400 lies past
                                        // a C_E_Time above 2400, after a next-day exit, closes the
                                        // current day. The day is printed, and setup restarts with
                                        // this record as the first card of a new day.
                                        if (!isEOF && _DayList.DateArray[wDay] == ADODSAllTradod[_indexDataFile].DATE_ && ADODSAllTradod[_indexDataFile].TIME_ + 2400 > v.C_E_Time &&
                                            v.C_E_Time > 2400 && v.EnteryCard == true)
                                        {
                                            v.EnteryCard = false;
                                            RepPrint();
                                            startDay = true;
                                            break;
                                        }
                                        v.IO_TIME[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].TIME_;
                                        v.Clock_No[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Clock_No;
                                        v.Passenger[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].Passenger.HasValue ? ADODSAllTradod[_indexDataFile].Passenger.Value : 0;
                                        v.Have_Tradod = true;
                                        v.Time_Modify[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].MODIFY;
                                        ENTRY_CARD(ADODSAllTradod[_indexDataFile].TIME_);
                                    }
                                    v.LAST_STAT = (int)ADODSAllTradod[_indexDataFile].STATUS;
                                    v.IO_Stat[v.NOF_CARD] = ADODSAllTradod[_indexDataFile].STATUS;
                                    if (!isEOF)
                                        AddIndex();
                                }
                                else
                                {
                                    v.NOF_CARD--;
                                    break;
                                }
                            }
                        }

                        // Any records left on this date, beyond 24 slots or after a repeated time,
                        // are skipped.
                        while (!isEOF && _DayList.DateArray[wDay] == ADODSAllTradod[_indexDataFile].DATE_)
                        {
                            AddIndex();
                        }

                        // The next-day flags are cleared before LAST_CARD closes the day and wDay
                        // moves to the next date.
                        v.NEXT_DAY_ = false;
                        v.InSkipDay = false;

                        LAST_CARD();
                        wDay++;
                        Skip_Day();

                        RepPrint();
                    }
                }
            }

            //بقیه روزهای ماه
            while (
                (wDay <= v.DayCount && _DayList.DateArray[wDay] != 0 || wDay <= v.DateBaze1 && _DayList.DateArray[wDay] != 0 && (v.Date2 <= v.C_End_Date || v.C_Date <= v.C_End_Date))
                &&
                (Common.csFunctions._Between((int)_DayList.DateArray[wDay], (int)v.Date1, (int)v.Date2)
                ||
                Common.csFunctions._Between((int)_DayList.DateArray[v.DayCount], (int)v.Date1, (int)v.Date2)))
            {
                // Remaining days are built as days without records, and wDay advances before each
                // is built. The loop test groups as (wDay within DayCount and a non-zero date) or
                // (wDay within DateBaze1, a non-zero date, and Date2 or C_Date not after
                // C_End_Date). It also needs the day's date, or the date at index DayCount, to lie
                // between Date1 and Date2.
                wDay++;
                INIT_Day_VARS();
                Init_C_Shift(_C_MonthShiftandGroup.ShiftsArray[v.DAY_SER_NO]);
                NotPresent();
                Skip_Day();

                if (ADODSAllTradod.Count > 0 && !isEOF)
                {
                    if (ADODSAllTradod[_indexDataFile].DATE_ > PolMEdtendDate - 1)
                    {
                        // When records remain beyond the last day, a monthly multi-line run with
                        // ExitMonthSet and a zero time in the last slot calls ExitLastMonth with
                        // '-'.
                        if (!v.JustOneLine && v.MONTH_BAR > 0 && v.ExitMonthSet == true && v.IO_TIME[v.NOF_CARD] == 0)
                        {
                            ExitLastMonth("-");
                        }
                    }
                }

                RepPrint();
            }

            // A single-line report keeps the _TabTrafic row whose Date1_ equals
            // C_Date_JustOneTitle, or null if none matches.
            if (v.JustOneLine)
                Single_TabTrafic = _TabTrafic.Where(c => c.Date1_ == v.C_Date_JustOneTitle).FirstOrDefault();
            // PolMEdtendDate is reset to Date2 + 1, dropping the C_End_Date clamp, before this
            // call's output is appended to _AbsentPresent.
            PolMEdtendDate = v.Date2 + 1;
            _AbsentPresent.Add(_AbsentPresentLocal);
        }

        #endregion Function FillIo (No Metods)
    }
}
