/*
 * Saves one employee's computed attendance results to the database and fills the day columns of a
 * report row. SaveKarkardDay sends the day values held in KarkardThirtyOneDays through the
 * spUdpKarkerd stored procedure, once for a single month/year pair or twice for two pairs,
 * depending on p.START_DAY. SaveDaily replaces the DailyWorks rows inside the v.Date3 to v.Date2
 * window with rows rebuilt from _TabTrafic, deleting and inserting inside one transaction so that
 * either both steps persist or neither does. FillTable copies the employee's identity values from
 * v onto _AbsentPresentLocal and sets one day column, chosen by name. Each method reads state held
 * in fields, such as v, _DayList and the day arrays, so that state must be set before it is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vars;

namespace Core
{
    public partial class ReportKarkardRozaneh
    {
        public string _CurrentUserID = "";
        public int radioAmarMorkhasiSaati = 2;
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Supplies C_EMP_NO, Date3, Date2, DateBaze and the name and section values read below. A
        /// new GlobalVars is created for each instance, so values set on another report's v are not
        /// seen here.
        /// </summary>
        private GlobalVars v = new GlobalVars();
        /// <summary>
        /// SaveKarkardDay indexes CurrentMonth and CurrentYear with 1 and with v.DateBaze to pick
        /// the month/year pairs it writes.
        /// </summary>
        private DayList _DayList = new DayList();
        C_MonthShiftandGroup _C_MonthShiftandGroup = new C_MonthShiftandGroup();
        EmpSpecList _EmpSpecList = new EmpSpecList();

        private List<AbsentPresent> _AbsentPresent = new List<AbsentPresent>();
        private FillDay _PersianDateTime = new FillDay();
        /// <summary>
        /// Starts empty and holds ShiftList entries, one object per shift.
        /// </summary>
        private List<ShiftList> ShiftsArray = new List<ShiftList>();
        private string globalMessage = "";
        /// <summary>
        /// Fixed at 200 slots, so valid indexes run from 0 to 199. Any larger index throws
        /// IndexOutOfRangeException, and every slot starts at 0.
        /// </summary>
        public int[] SelectedShifts = new int[200];
        /// <summary>
        /// Fixed at 7 slots, all false until set, so valid indexes run from 0 to 6.
        /// </summary>
        public bool[] SelectedIoKind = new bool[7];
        public System.Int32 REGIS_MOR = 1;
        /// <summary>
        /// Public and starts empty. Callers may read it or append to it directly.
        /// </summary>
        public List<troubleshootingItems> _troubleshootingItems = new List<troubleshootingItems>();
        /// <summary>
        /// Holds the struct's default value, so M1 and M2 are null here. The arrays SaveKarkardDay
        /// reads must be assigned before it runs, or it throws NullReferenceException.
        /// </summary>
        private TKarkardThirtyOneDays KarkardThirtyOneDays = new TKarkardThirtyOneDays();

        /// <summary>
        /// Two per-day value arrays for one employee, read only at indexes 1 to 31. Index 0 is
        /// never passed on, so each array needs at least 32 slots. M1 goes with the month/year at
        /// index 1 of _DayList, and M2 goes with the month/year at index v.DateBaze. Because this
        /// is a struct held in a field, copying it copies the array references, not the arrays.
        /// </summary>
        private struct TKarkardThirtyOneDays
        {
            public int[] M1;
            public int[] M2;

        }

        /// <summary>
        /// Writes the day arrays through spUdpKarkerd. Each call passes the employee number, a
        /// month, a year and 31 day values in day order. The number of calls depends on
        /// p.START_DAY.
        /// </summary>
        private void SaveKarkardDay()
        {
            // Opens a fresh data context from the "ZaltaVelConnection" entry in the application
            // configuration. If that entry is absent, ConnectionStrings returns null and reading
            // ConnectionString throws before any write.
            using (ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // A START_DAY of 1 means only the month/year at v.DateBaze is written, in one call
                // using M2. Any other value takes the else branch, which makes two calls, first
                // with M1 and then with M2.
                if (p.START_DAY == 1 && p.START_DAY != null)
                    context.spUdpKarkerd(v.C_EMP_NO, _DayList.CurrentMonth[v.DateBaze], _DayList.CurrentYear[v.DateBaze],
                                                                                      KarkardThirtyOneDays.M2[1],
                                                                                      KarkardThirtyOneDays.M2[2],
                                                                                      KarkardThirtyOneDays.M2[3],
                                                                                      KarkardThirtyOneDays.M2[4],
                                                                                      KarkardThirtyOneDays.M2[5],
                                                                                      KarkardThirtyOneDays.M2[6],
                                                                                      KarkardThirtyOneDays.M2[7],
                                                                                      KarkardThirtyOneDays.M2[8],
                                                                                      KarkardThirtyOneDays.M2[9],
                                                                                      KarkardThirtyOneDays.M2[10],
                                                                                      KarkardThirtyOneDays.M2[11],
                                                                                      KarkardThirtyOneDays.M2[12],
                                                                                      KarkardThirtyOneDays.M2[13],
                                                                                      KarkardThirtyOneDays.M2[14],
                                                                                      KarkardThirtyOneDays.M2[15],
                                                                                      KarkardThirtyOneDays.M2[16],
                                                                                      KarkardThirtyOneDays.M2[17],
                                                                                      KarkardThirtyOneDays.M2[18],
                                                                                      KarkardThirtyOneDays.M2[19],
                                                                                      KarkardThirtyOneDays.M2[20],
                                                                                      KarkardThirtyOneDays.M2[21],
                                                                                      KarkardThirtyOneDays.M2[22],
                                                                                      KarkardThirtyOneDays.M2[23],
                                                                                      KarkardThirtyOneDays.M2[24],
                                                                                      KarkardThirtyOneDays.M2[25],
                                                                                      KarkardThirtyOneDays.M2[26],
                                                                                      KarkardThirtyOneDays.M2[27],
                                                                                      KarkardThirtyOneDays.M2[28],
                                                                                      KarkardThirtyOneDays.M2[29],
                                                                                      KarkardThirtyOneDays.M2[30],
                                                                                      KarkardThirtyOneDays.M2[31]);
                else
                {
                    // Writes the month/year at index 1 from M1. The procedure runs as soon as it
                    // is called and no transaction is opened here, so if the second call fails,
                    // this write stays in place.
                    context.spUdpKarkerd(v.C_EMP_NO, _DayList.CurrentMonth[1], _DayList.CurrentYear[1],
                                                                                     KarkardThirtyOneDays.M1[1],
                                                                                     KarkardThirtyOneDays.M1[2],
                                                                                     KarkardThirtyOneDays.M1[3],
                                                                                     KarkardThirtyOneDays.M1[4],
                                                                                     KarkardThirtyOneDays.M1[5],
                                                                                     KarkardThirtyOneDays.M1[6],
                                                                                     KarkardThirtyOneDays.M1[7],
                                                                                     KarkardThirtyOneDays.M1[8],
                                                                                     KarkardThirtyOneDays.M1[9],
                                                                                     KarkardThirtyOneDays.M1[10],
                                                                                     KarkardThirtyOneDays.M1[11],
                                                                                     KarkardThirtyOneDays.M1[12],
                                                                                     KarkardThirtyOneDays.M1[13],
                                                                                     KarkardThirtyOneDays.M1[14],
                                                                                     KarkardThirtyOneDays.M1[15],
                                                                                     KarkardThirtyOneDays.M1[16],
                                                                                     KarkardThirtyOneDays.M1[17],
                                                                                     KarkardThirtyOneDays.M1[18],
                                                                                     KarkardThirtyOneDays.M1[19],
                                                                                     KarkardThirtyOneDays.M1[20],
                                                                                     KarkardThirtyOneDays.M1[21],
                                                                                     KarkardThirtyOneDays.M1[22],
                                                                                     KarkardThirtyOneDays.M1[23],
                                                                                     KarkardThirtyOneDays.M1[24],
                                                                                     KarkardThirtyOneDays.M1[25],
                                                                                     KarkardThirtyOneDays.M1[26],
                                                                                     KarkardThirtyOneDays.M1[27],
                                                                                     KarkardThirtyOneDays.M1[28],
                                                                                     KarkardThirtyOneDays.M1[29],
                                                                                     KarkardThirtyOneDays.M1[30],
                                                                                     KarkardThirtyOneDays.M1[31]);

                    // Writes the month/year at index v.DateBaze from M2, with the same arguments
                    // as the single-call branch above.
                    context.spUdpKarkerd(v.C_EMP_NO, _DayList.CurrentMonth[v.DateBaze], _DayList.CurrentYear[v.DateBaze],
                                                                                      KarkardThirtyOneDays.M2[1],
                                                                                      KarkardThirtyOneDays.M2[2],
                                                                                      KarkardThirtyOneDays.M2[3],
                                                                                      KarkardThirtyOneDays.M2[4],
                                                                                      KarkardThirtyOneDays.M2[5],
                                                                                      KarkardThirtyOneDays.M2[6],
                                                                                      KarkardThirtyOneDays.M2[7],
                                                                                      KarkardThirtyOneDays.M2[8],
                                                                                      KarkardThirtyOneDays.M2[9],
                                                                                      KarkardThirtyOneDays.M2[10],
                                                                                      KarkardThirtyOneDays.M2[11],
                                                                                      KarkardThirtyOneDays.M2[12],
                                                                                      KarkardThirtyOneDays.M2[13],
                                                                                      KarkardThirtyOneDays.M2[14],
                                                                                      KarkardThirtyOneDays.M2[15],
                                                                                      KarkardThirtyOneDays.M2[16],
                                                                                      KarkardThirtyOneDays.M2[17],
                                                                                      KarkardThirtyOneDays.M2[18],
                                                                                      KarkardThirtyOneDays.M2[19],
                                                                                      KarkardThirtyOneDays.M2[20],
                                                                                      KarkardThirtyOneDays.M2[21],
                                                                                      KarkardThirtyOneDays.M2[22],
                                                                                      KarkardThirtyOneDays.M2[23],
                                                                                      KarkardThirtyOneDays.M2[24],
                                                                                      KarkardThirtyOneDays.M2[25],
                                                                                      KarkardThirtyOneDays.M2[26],
                                                                                      KarkardThirtyOneDays.M2[27],
                                                                                      KarkardThirtyOneDays.M2[28],
                                                                                      KarkardThirtyOneDays.M2[29],
                                                                                      KarkardThirtyOneDays.M2[30],
                                                                                      KarkardThirtyOneDays.M2[31]);
                }
            }

        }

        /// <summary>
        /// Rewrites the employee's DailyWorks rows for the window from v.Date3 to v.Date2. Existing
        /// rows are deleted first and new rows are inserted from _TabTrafic, both under one
        /// transaction committed at the end.
        /// </summary>
        private void SaveDaily()
        {
            using (ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Both bounds are inclusive. The query is only built here and runs when
                // DeleteAllOnSubmit enumerates it, after the transaction below is set up, so the
                // read happens inside that transaction.
                System.Linq.IQueryable<DailyWork> _DeleteDailyWork = context.DailyWorks.Where(c => c.Date1_ >= v.Date3 && c.Date1_ <= v.Date2 && c.Emp_no == v.C_EMP_NO);

                // LINQ to SQL can only begin a transaction on an open connection. Opening the
                // connection here also keeps it open for both SubmitChanges calls.
                context.Connection.Open();
                // Assigning context.Transaction makes each later SubmitChanges run inside this
                // transaction rather than in one of its own.
                context.Transaction = context.Connection.BeginTransaction();

                // Loads the matching rows and marks them for deletion. Nothing is removed from the
                // table until the SubmitChanges call that follows.
                context.DailyWorks.DeleteAllOnSubmit(_DeleteDailyWork);
                // Sends the deletes before any inserts, so rows for the same dates are removed
                // before their replacements arrive.
                context.SubmitChanges();

                // Uses the same inclusive bounds as the delete query. Each _TabTrafic element in
                // the window maps to one new DailyWork, with numeric fields narrowed to Int16? and
                // TAKHIR_S narrowed to a plain Int16. The projection is deferred, so no element is
                // read until the insert below enumerates it.
                IEnumerable<DailyWork> dailyWork = _TabTrafic.Where(item => item.Date1_ >= v.Date3 && item.Date1_ <= v.Date2).
                Select(item => new DailyWork
                {
                    Emp_no = item.Emp_no,
                    Date1_ = item.Date1_,

                    Shift_no = (Int16?)item.Shift_no,
                    MOR_Mam = (Int16?)item.MOR_Mam,
                    Date_ = item.Date_,
                    LStatus = item.LStatus,

                    CARD1 = (Int16?)item.CARD1,
                    CARD2 = (Int16?)item.CARD2,
                    CARD3 = (Int16?)item.CARD3,
                    CARD4 = (Int16?)item.CARD4,
                    CARD5 = (Int16?)item.CARD5,
                    CARD6 = (Int16?)item.CARD6,
                    CARD7 = (Int16?)item.CARD7,
                    CARD8 = (Int16?)item.CARD8,
                    CARD9 = (Int16?)item.CARD9,
                    CARD10 = (Int16?)item.CARD10,
                    CARD11 = (Int16?)item.CARD11,
                    CARD12 = (Int16?)item.CARD12,
                    CARD13 = (Int16?)item.CARD13,
                    CARD14 = (Int16?)item.CARD14,
                    CARD15 = (Int16?)item.CARD15,
                    CARD16 = (Int16?)item.CARD16,
                    CARD17 = (Int16?)item.CARD17,
                    CARD18 = (Int16?)item.CARD18,
                    CARD19 = (Int16?)item.CARD19,
                    CARD20 = (Int16?)item.CARD20,
                    CARD21 = (Int16?)item.CARD21,
                    CARD22 = (Int16?)item.CARD22,
                    CARD23 = (Int16?)item.CARD23,
                    CARD24 = (Int16?)item.CARD24,

                    STATUS1 = (Int16?)item.STATUS1,
                    STATUS2 = (Int16?)item.STATUS2,
                    STATUS3 = (Int16?)item.STATUS3,
                    STATUS4 = (Int16?)item.STATUS4,
                    STATUS5 = (Int16?)item.STATUS5,
                    STATUS6 = (Int16?)item.STATUS6,
                    STATUS7 = (Int16?)item.STATUS7,
                    STATUS8 = (Int16?)item.STATUS8,
                    STATUS9 = (Int16?)item.STATUS9,
                    STATUS10 = (Int16?)item.STATUS10,
                    STATUS11 = (Int16?)item.STATUS11,
                    STATUS12 = (Int16?)item.STATUS12,
                    STATUS13 = (Int16?)item.STATUS13,
                    STATUS14 = (Int16?)item.STATUS14,
                    STATUS15 = (Int16?)item.STATUS15,
                    STATUS16 = (Int16?)item.STATUS16,
                    STATUS17 = (Int16?)item.STATUS17,
                    STATUS18 = (Int16?)item.STATUS18,
                    STATUS19 = (Int16?)item.STATUS19,
                    STATUS20 = (Int16?)item.STATUS20,
                    STATUS21 = (Int16?)item.STATUS21,
                    STATUS22 = (Int16?)item.STATUS22,
                    STATUS23 = (Int16?)item.STATUS23,
                    STATUS24 = (Int16?)item.STATUS24,


                    Time_Modify1 = item.Time_Modify1,
                    Time_Modify2 = item.Time_Modify2,
                    Time_Modify3 = item.Time_Modify3,
                    Time_Modify4 = item.Time_Modify4,
                    Time_Modify5 = item.Time_Modify5,
                    Time_Modify6 = item.Time_Modify6,
                    Time_Modify7 = item.Time_Modify7,
                    Time_Modify8 = item.Time_Modify8,
                    Time_Modify9 = item.Time_Modify9,
                    Time_Modify10 = item.Time_Modify10,
                    Time_Modify11 = item.Time_Modify11,
                    Time_Modify12 = item.Time_Modify12,
                    Time_Modify13 = item.Time_Modify13,
                    Time_Modify14 = item.Time_Modify14,
                    Time_Modify15 = item.Time_Modify15,
                    Time_Modify16 = item.Time_Modify16,
                    Time_Modify17 = item.Time_Modify17,
                    Time_Modify18 = item.Time_Modify18,
                    Time_Modify19 = item.Time_Modify19,
                    Time_Modify20 = item.Time_Modify20,
                    Time_Modify21 = item.Time_Modify21,
                    Time_Modify22 = item.Time_Modify22,
                    Time_Modify23 = item.Time_Modify23,
                    Time_Modify24 = item.Time_Modify24,

                    Holiday_w = (Int16?)item.Holiday_w,
                    Shabkari = (Int16?)item.Shabkari,
                    Total_W = (Int16?)item.Total_W,
                    TimeHozor = (Int16?)item.TimeHozor,

                    Mo_S_Sha = (Int16?)item.Mo_S_Sha,
                    Mo_S_Jan = (Int16?)item.Mo_S_Jan,
                    Mo_S_Tahs = (Int16?)item.Mo_S_Tahs,
                    Mo_S_B_H = (Int16?)item.Mo_S_B_H,

                    Ma_Saat = (Int16?)item.Ma_Saat,
                    Ma_Saat2 = (Int16?)item.Ma_Saat2,
                    Ma_Saat3 = (Int16?)item.Ma_Saat3,
                    Ma_Saat4 = (Int16?)item.Ma_Saat4,
                    Ezafe1 = (Int16?)item.Ezafe1,
                    Ezafe2 = (Int16?)item.Ezafe2,
                    PREV_EZ = (Int16?)item.PREV_EZ,
                    PREV_EZ2 = (Int16?)item.PREV_EZ2,
                    AFTER_EZ = (Int16?)item.AFTER_EZ,
                    AFTER_EZ2 = (Int16?)item.AFTER_EZ2,
                    TAKHIR_S = (Int16)item.TAKHIR_S,
                    Abs_S = (Int16?)item.Abs_S,
                    C_Delay_Tim = (Int16?)item.C_Delay_Tim,
                    C_Hurry_Tim = (Int16?)item.C_Hurry_Tim,
                    PrintText = item.PrintText
                });

                // Enumerates the projection at this point. If _TabTrafic has no element in the
                // window, nothing is inserted, and after the commit the window holds no rows for
                // this employee.
                context.DailyWorks.InsertAllOnSubmit(dailyWork);
                // Sends the inserts within the same transaction as the deletes.
                context.SubmitChanges();
                // Makes the delete and the insert permanent together. If anything throws before
                // this line, the using block disposes the context and closes the connection
                // without committing, so neither step is kept.
                context.Transaction.Commit();

            }
        }

        /// <summary>
        /// Fills one day cell of _AbsentPresentLocal and refreshes its identity fields from v on
        /// every call. Calling it once per day therefore rewrites the same identity values each
        /// time, and only the chosen day property changes.
        /// </summary>
        private void FillTable(string _Day, string _ThatDayStr, int Code_)
            {
                _AbsentPresentLocal.FullName = v.C_FullName;
                _AbsentPresentLocal.Pers_No = v.C_Pers_NO;
                _AbsentPresentLocal.Family = v.Family;
                _AbsentPresentLocal.Name = v.Name;
                _AbsentPresentLocal.Emp_No = v.C_EMP_NO;
                _AbsentPresentLocal.Sec_No = v.C_SEC_NO;
                _AbsentPresentLocal.Title = v.C_Sec_Name;

                // Any failure while setting the day column is swallowed, and the identity fields
                // assigned above are kept.
                try
                {
                    // Builds the property name from the day text; for example, _Day "5" targets
                    // property D5 and stores _ThatDayStr in it. If no property has that name,
                    // GetProperty returns null and the call throws. The same happens if _Day is
                    // null or the property is not a string. The catch below absorbs these cases,
                    // so no cell is set.
                    _AbsentPresentLocal.GetType().GetProperty("D" + _Day.ToString()).SetValue(_AbsentPresentLocal, _ThatDayStr, null);
                }
                catch { }
            }
    }
}
