/*
 * Maintains per-group monthly shift rows (GrpShift) and reads KARKERD rows for employees.
 * InsertShiftsForYear generates twelve GrpShift rows for one group and year. Each row has 31 day
 * columns filled with a shift number or, when calendar rows are supplied, with 50 on days the
 * calendar marks as 2. InsertUpdtaeGrpShift writes a single month, either inserting it or
 * overwriting the day columns of the existing row with the same year, month and group. The KARKERD
 * readers filter by employee, year and month, and one of them builds raw SQL text for chart data.
 * Each method opens and disposes its own data context, and query results are loaded before
 * disposal so callers get materialized objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Security.Cryptography;
using System.Net.Mail;
using System.Configuration;

namespace Core
{
    public partial class CoreProvider
    {
        #region grpShift

        /// <summary>
        /// Builds one GrpShift per month 1 to 12 for SelectedGroup and year, then inserts all of
        /// them in a single SubmitChanges, which LINQ to SQL wraps in a transaction. It does not
        /// look for rows that already exist for the same year and group, unlike
        /// InsertUpdtaeGrpShift. When IsCalen is true, _YearCalens must hold a CALEN whose C equals
        /// each month number. For a missing month, FirstOrDefault returns null, and reading its D
        /// column throws NullReferenceException.
        /// </summary>
        public void InsertShiftsForYear(Int16 year, Int16 ShiftNum, Int16 SelectedGroup
            , List<CALEN> _YearCalens, bool IsCalen)
        {
            using (var pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString))
            {
                // Rows are collected here and are handed to the context only after all twelve
                // months are built.
                List<GrpShift> GrpShiftList = new List<GrpShift>();
                GrpShift gsr;
                for (int i = 1; i <= 12; i++)
                {
                    gsr = new GrpShift();
                    gsr.GrpShift_Year = year;
                    gsr.GrpShift_Month = Convert.ToInt16(i);
                    gsr.GrpShift_GrpNo = SelectedGroup;
                    // For each day column N, the value is 50 when IsCalen is set and that month's
                    // CALEN has DN equal to 2; otherwise it is ShiftNum. Example: ShiftNum 3 and a
                    // month-1 CALEN with D1 = 2 and D2 = 1 give Day1 = 50 and Day2 = 3. The
                    // month's CALEN is searched again for each of the 31 days.
                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D1 == 2)
                            gsr.GrpShift_Day1 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day1 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day1 = ShiftNum;
                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D2 == 2)
                            gsr.GrpShift_Day2 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day2 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day2 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D3 == 2)
                            gsr.GrpShift_Day3 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day3 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day3 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D4 == 2)
                            gsr.GrpShift_Day4 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day4 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day4 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D5 == 2)
                            gsr.GrpShift_Day5 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day5 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day5 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D6 == 2)
                            gsr.GrpShift_Day6 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day6 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day6 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D7 == 2)
                            gsr.GrpShift_Day7 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day7 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day7 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D8 == 2)
                            gsr.GrpShift_Day8 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day8 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day8 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D9 == 2)
                            gsr.GrpShift_Day9 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day9 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day9 = ShiftNum;



                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D10 == 2)
                            gsr.GrpShift_Day10 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day10 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day10 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D11 == 2)
                            gsr.GrpShift_Day11 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day11 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day11 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D12 == 2)
                            gsr.GrpShift_Day12 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day12 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day12 = ShiftNum;

                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D13 == 2)
                            gsr.GrpShift_Day13 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day13 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day13 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D14 == 2)
                            gsr.GrpShift_Day14 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day14 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day14 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D15 == 2)
                            gsr.GrpShift_Day15 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day15 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day15 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D16 == 2)
                            gsr.GrpShift_Day16 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day16 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day16 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D17 == 2)
                            gsr.GrpShift_Day17 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day17 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day17 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D18 == 2)
                            gsr.GrpShift_Day18 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day18 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day18 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D19 == 2)
                            gsr.GrpShift_Day19 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day19 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day19 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D20 == 2)
                            gsr.GrpShift_Day20 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day20 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day20 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D21 == 2)
                            gsr.GrpShift_Day21 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day21 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day21 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D22 == 2)
                            gsr.GrpShift_Day22 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day22 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day22 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D23 == 2)
                            gsr.GrpShift_Day23 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day23 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day23 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D24 == 2)
                            gsr.GrpShift_Day24 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day24 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day24 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D25 == 2)
                            gsr.GrpShift_Day25 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day25 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day25 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D26 == 2)
                            gsr.GrpShift_Day26 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day26 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day26 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D27 == 2)
                            gsr.GrpShift_Day27 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day27 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day27 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D28 == 2)
                            gsr.GrpShift_Day28 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day28 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day28 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D29 == 2)
                            gsr.GrpShift_Day29 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day29 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day29 = ShiftNum;


                    if (IsCalen)
                    {
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D30 == 2)
                            gsr.GrpShift_Day30 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day30 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day30 = ShiftNum;


                    if (IsCalen)
                    {
                        // Day31 is filled for every month, including months whose GrpShift_DaysNo
                        // below is 30 or 29, so those rows still store ShiftNum or 50 in it.
                        if (_YearCalens.Where(x => x.C == Convert.ToInt16(i)).FirstOrDefault().D31 == 2)
                            gsr.GrpShift_Day31 = Convert.ToInt16(50);
                        else gsr.GrpShift_Day31 = ShiftNum;
                    }
                    else
                        gsr.GrpShift_Day31 = ShiftNum;


                    // GrpShift_DaysNo comes from the month number alone and ignores year: months 1
                    // to 6 get 31, months 7 to 11 get 30 and month 12 gets 29. The single & below
                    // is the non-short-circuit boolean AND, which gives the same result as && for
                    // these two comparisons.
                    if (i <= 6)
                    {
                        gsr.GrpShift_DaysNo = Convert.ToInt16(31);
                    }
                    else if (i > 6 & i <= 11)
                    {
                        gsr.GrpShift_DaysNo = Convert.ToInt16(30);
                    }
                    else
                    {
                        gsr.GrpShift_DaysNo = Convert.ToInt16(29);
                    }
                    GrpShiftList.Add(gsr);
                }
                // InsertAllOnSubmit only queues the twelve rows; nothing reaches the database
                // until SubmitChanges runs.
                pwk.GrpShifts.InsertAllOnSubmit(GrpShiftList);
                pwk.SubmitChanges();
            }
        }

        /// <summary>
        /// Inserts or updates one month of shifts, keyed by year, month and group number. When no
        /// row matches, the passed object itself is queued for insert, so it must not already be
        /// tracked by another data context. When a row matches, the values are copied onto that
        /// tracked row, so change tracking issues an UPDATE. GrpShift_DaysNo is not copied, so an
        /// existing row keeps its stored day count.
        /// </summary>
        public void InsertUpdtaeGrpShift(GrpShift _grpShift)
        {
            ZaltaVelDBDataContext pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString);
            try
            {
                // If the table ever holds more than one row for the same key, FirstOrDefault means
                // only the first row returned is updated.
                var grp = pwk.GrpShifts.Where(
                    c => c.GrpShift_Year == _grpShift.GrpShift_Year
                      && c.GrpShift_Month == _grpShift.GrpShift_Month
                      && c.GrpShift_GrpNo == _grpShift.GrpShift_GrpNo)
                    .FirstOrDefault();
                if (grp == null)
                    pwk.GrpShifts.InsertOnSubmit(_grpShift);
                else
                {
                    grp.GrpShift_Day1 = _grpShift.GrpShift_Day1;
                    grp.GrpShift_Day2 = _grpShift.GrpShift_Day2;
                    grp.GrpShift_Day3 = _grpShift.GrpShift_Day3;
                    grp.GrpShift_Day4 = _grpShift.GrpShift_Day4;
                    grp.GrpShift_Day5 = _grpShift.GrpShift_Day5;
                    grp.GrpShift_Day6 = _grpShift.GrpShift_Day6;
                    grp.GrpShift_Day7 = _grpShift.GrpShift_Day7;
                    grp.GrpShift_Day8 = _grpShift.GrpShift_Day8;
                    grp.GrpShift_Day9 = _grpShift.GrpShift_Day9;
                    grp.GrpShift_Day10 = _grpShift.GrpShift_Day10;
                    grp.GrpShift_Day11 = _grpShift.GrpShift_Day11;
                    grp.GrpShift_Day12 = _grpShift.GrpShift_Day12;
                    grp.GrpShift_Day13 = _grpShift.GrpShift_Day13;
                    grp.GrpShift_Day14 = _grpShift.GrpShift_Day14;
                    grp.GrpShift_Day15 = _grpShift.GrpShift_Day15;
                    grp.GrpShift_Day16 = _grpShift.GrpShift_Day16;
                    grp.GrpShift_Day17 = _grpShift.GrpShift_Day17;
                    grp.GrpShift_Day18 = _grpShift.GrpShift_Day18;
                    grp.GrpShift_Day19 = _grpShift.GrpShift_Day19;
                    grp.GrpShift_Day20 = _grpShift.GrpShift_Day20;
                    grp.GrpShift_Day21 = _grpShift.GrpShift_Day21;
                    grp.GrpShift_Day22 = _grpShift.GrpShift_Day22;
                    grp.GrpShift_Day23 = _grpShift.GrpShift_Day23;
                    grp.GrpShift_Day24 = _grpShift.GrpShift_Day24;
                    grp.GrpShift_Day25 = _grpShift.GrpShift_Day25;
                    grp.GrpShift_Day26 = _grpShift.GrpShift_Day26;
                    grp.GrpShift_Day27 = _grpShift.GrpShift_Day27;
                    grp.GrpShift_Day28 = _grpShift.GrpShift_Day28;
                    grp.GrpShift_Day29 = _grpShift.GrpShift_Day29;
                    grp.GrpShift_Day30 = _grpShift.GrpShift_Day30;
                    grp.GrpShift_Day31 = _grpShift.GrpShift_Day31;
                    // The key columns are assigned the same values the row was matched on, so they
                    // do not actually change.
                    grp.GrpShift_GrpNo = _grpShift.GrpShift_GrpNo;
                    grp.GrpShift_Month = _grpShift.GrpShift_Month;
                    grp.GrpShift_Year = _grpShift.GrpShift_Year;
                }
                // One SubmitChanges covers whichever branch ran, insert or update.
                pwk.SubmitChanges();
            }
            finally
            {
                // The explicit finally does what a using block would: the context is disposed even
                // when the query or SubmitChanges throws.
                if (pwk != null)
                    pwk.Dispose();
            }
        }

        #endregion grpShift

        /// <summary>
        /// Loads the whole KARKERD table. ToList runs the query before the using block disposes the
        /// context; a deferred query enumerated later would need the already disposed context.
        /// </summary>
        public List<KARKERD> KARKERD_GetAll()
        {
            using (ZaltaVelDBDataContext cntx = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString))
            {
                return cntx.KARKERDs.Select(xKARKERD => xKARKERD).ToList();
            }
        }

        /// <summary>
        /// All KARKERD rows for one employee and year, in database order; an employee with no rows
        /// yields an empty list. ToList runs inside the try, so the query has finished before
        /// finally disposes the context.
        /// </summary>
        public List<KARKERD> KarkardByYear(double Emp_No, int Year_)
        {
            ZaltaVelDBDataContext pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString);
            try
            {
                var tmpList = pwk.KARKERDs.
                    Where(c => c.EMP_NO == Emp_No && c.YEAR_ == Year_).ToList();
                return tmpList;
            }
            finally
            {
                if (pwk != null)
                    pwk.Dispose();
            }
        }

        /// <summary>
        /// The KARKERD row for one employee, year and month. SingleOrDefault returns null when no
        /// row exists and throws InvalidOperationException when more than one row matches.
        /// </summary>
        public KARKERD KarkardByYearandMonth(double Emp_No, int Year_, int Month_)
        {
            ZaltaVelDBDataContext pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString);
            try
            {
                var tmp1 = pwk.KARKERDs.Where(c => c.EMP_NO == Emp_No && c.YEAR_ == Year_ && c.MONTH_ == Month_).SingleOrDefault();
                return tmp1;
            }
            finally
            {
                if (pwk != null)
                    pwk.Dispose();
            }
        }

        /// <summary>
        /// KARKERD rows for several employees over an inclusive year range; for example, YearS 5
        /// and YearE 7 keep years 5, 6 and 7. _emp_noList.Contains is translated to a SQL IN over
        /// the list's values, so an empty list matches no rows.
        /// </summary>
        public List<KARKERD> KarkardByYeartoYear(List<double> _emp_noList, int YearS, int YearE)
        {
            ZaltaVelDBDataContext pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString);
            try
            {
                var tmp = pwk.KARKERDs
                    .Where(c => _emp_noList.Contains(c.EMP_NO) && c.YEAR_ >= YearS && c.YEAR_ <= YearE)
                    .ToList();
                return tmp;
            }
            finally
            {
                if (pwk != null)
                    pwk.Dispose();
            }
        }

        /// <summary>
        /// Runs hand-built SQL for chart data. _emp_noList is inserted inside IN (...), FilterYear_
        /// is appended after "and" as a complete condition, and Data_ is inserted as the selected
        /// expression, so all three must be SQL text, e.g. "12,15" and "Year_ = 5". ExecuteQuery
        /// maps result columns to MyChart members by name.
        /// </summary>
        public List<MyChart> KarkardByYearorYear(string _emp_noList, string FilterYear_
            , string Data_)
        {
            using (ZaltaVelDBDataContext pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString))
            {
                List<MyChart> mych = new List<MyChart>();
                try
                {
                    // The first attempt returns the chosen expression under the alias Data_, with
                    // IsData2_ false.
                    mych = (pwk.ExecuteQuery<MyChart>("SELECT Emp_No,Month_,Year_," + Data_ + " as Data_,cast(0 AS bit) as IsData2_ " +
                               "from Karkerd where Emp_No in (" + _emp_noList + ") and " + FilterYear_)).ToList();
                }
                catch
                {
                    // If the first query throws for any reason, the same query is sent again with
                    // the value aliased as Data2_ and IsData2_ true, so callers read IsData2_ to
                    // know which member holds the value. An exception from this second attempt
                    // propagates to the caller.
                    mych = (pwk.ExecuteQuery<MyChart>("SELECT Emp_No,Month_,Year_," + Data_ + " as Data2_,cast(1 AS bit) as IsData2_ " +
                    "from Karkerd where Emp_No in (" + _emp_noList + ") and " + FilterYear_)).ToList();
                }
                // mych is already a list; this ToList returns a new copy of it.
                return mych.ToList();
            }
        }

        /// <summary>
        /// Calls the spAmareAmalkardKarkerd procedure with year, month and section number passed as
        /// strings, and loads its rows before the context is disposed.
        /// </summary>
        public List<AmareKarkerd> sp_AmareKarkerd(string Year_, string Month_, string sec_no)
        {
            using (ZaltaVelDBDataContext pwk = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings
                ["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    return pwk.spAmareAmalkardKarkerd(Year_, Month_, sec_no).ToList();
                }
                catch (Exception ex)
                {
                    // Any failure is replaced by a plain Exception whose message is a fixed prefix
                    // followed by the original message. The original exception is not attached as
                    // InnerException, so its type and stack trace do not reach the caller.
                    throw new Exception("بروز خطا در اجرای " + ex.Message);
                }

            }
        }

    }
}
