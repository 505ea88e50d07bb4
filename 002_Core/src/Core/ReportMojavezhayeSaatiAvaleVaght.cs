/*
 * Builds report rows from each employee's datafile records, timing the first record of each day
 * with status above zero against the start of that day's shift, and passes on only employees whose
 * summed durations exceed a limit. StartProcedure first fills a card-title table, then walks each
 * employee's records with a cursor (_indexDataFile and isEOF) that AddIndex moves forward and
 * minusIndexDataFile clamps to the last row. Rows gather in the out_AbsentPersonnel field and are
 * filtered by status and shift before being copied to the caller's list.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Vars;

namespace Core
{
    public class ReportMojavezhayeSaatiAvaleVaght
    {
        /// <summary>
        /// Shift numbers 50 through 52 get a zero shift start time below, and the final filter
        /// drops their rows.
        /// </summary>
        private const int TAT_RASMI = 50;
        private const int TAT_RASMI1 = 51;
        private const int TAT_RASMI2 = 52;
        /// <summary>
        /// Cursor state shared by StartProcedure, AddIndex and minusIndexDataFile; reset for every
        /// employee before use.
        /// </summary>
        private int _indexDataFile;
        private bool isEOF;
        private List<DataFile> ADODSAllTradod;
        private CoreProvider _stProvider = new CoreProvider();
        private GlobalVars globalVarscards = new GlobalVars();
        /// <summary>
        /// A field, not a local, so rows from earlier calls on the same instance stay in it and are
        /// filtered and reported again.
        /// </summary>
        List<AbsentPersonnel> out_AbsentPersonnel = new List<AbsentPersonnel>();

        /// <summary>
        /// The caller's list is only appended to, never cleared; STime is compared with each
        /// employee's summed Duration, and PrevilageKind must equal the Status of the rows to keep.
        /// </summary>
        public void StartProcedure(List<EMPLOYEE> _EMPLOYEE, double PolMEdtStartDate, double PolMEdtendDate, int STime, int PrevilageKind, ref List<AbsentPersonnel> _AbsentPersonnel)
        {
            int SHIFT_NO = 0;
            // Titles are stored by CARD_NO because a record's STATUS is used as the card number
            // when the title is looked up below.
            List<CARD> cards = _stProvider.GetCardAllData().Where(c => !c.IS_DAY && ( c.CARD_TYPE == 3 || c.CARD_TYPE == 5)).ToList();
            foreach (CARD c in cards)
            {
                globalVarscards.CardsTitle[c.CARD_NO] = c.TITLE;
            }

            {

                foreach (EMPLOYEE emp in _EMPLOYEE) //for1
                {


                    isEOF = false;
                    ADODSAllTradod = new List<DataFile>();
                    ADODSAllTradod = _stProvider.GetDataFileDataByEmpNoSP(emp.EMP_NO, PolMEdtStartDate, PolMEdtendDate);

                    _indexDataFile = 0;

                    // Checking isEOF before indexing in both loops keeps the cursor from reading
                    // past the last row.
                    if (ADODSAllTradod.Count > 0 && !isEOF)
                    {
                        // Skips leading records on the start date whose STATUS is 100 or more; if
                        // every record is skipped, isEOF stays true and the main loop never runs.
                        while (!isEOF && ADODSAllTradod[_indexDataFile].STATUS >= 100 && ADODSAllTradod[_indexDataFile].DATE_ == PolMEdtStartDate)
                        {
                            AddIndex();
                        }//while1
                    }
                    if (ADODSAllTradod.Count > 0 && !isEOF)
                    {

                        // Each pass handles one date: it looks at the current record, moves past
                        // it and the next one, then skips any other records with the same date.
                        while (!isEOF && ADODSAllTradod[_indexDataFile].DATE_ <= PolMEdtendDate)
                        {
                            int Status = 1;
                            double cDate = ADODSAllTradod[_indexDataFile].DATE_;
                            // Records with STATUS of zero or below make no row, but the date is
                            // still consumed by the skipping below.
                            if (ADODSAllTradod[_indexDataFile].STATUS > 0)
                            {
                                AbsentPersonnel item = new AbsentPersonnel();

                                item.Emp_No = ADODSAllTradod[_indexDataFile].EMP_NO;
                                item.Date_io = ADODSAllTradod[_indexDataFile].DATE_;
                                item.Status = ADODSAllTradod[_indexDataFile].STATUS;
                                item.Mojavez = globalVarscards.CardsTitle[ADODSAllTradod[_indexDataFile].STATUS];
                                item.Time_Out = ADODSAllTradod[_indexDataFile].TIME_;
                                item.FullName = emp.NAME + "-" + emp.FAMILY;
                                // PERS_NO and SEC_NO are nullable, so an employee without them
                                // throws InvalidOperationException here.
                                item.Pers_No = emp.PERS_NO.Value;
                                item.Name = emp.NAME;
                                item.Family = emp.FAMILY;
                                item.Sec_No = emp.SEC_NO.Value;
                                item.Title = emp.TitleSECTION;

                                // Kept before the cursor moves, because the time must come from
                                // this record and not from the next one.
                                int Time_Out = ADODSAllTradod[_indexDataFile].TIME_;

                                AddIndex();
                                // On the last record the cursor is clamped back while isEOF stays
                                // true, which sends the row to the branch with IsAvalVaght 2 and
                                // ends the main loop.
                                if (isEOF)
                                {
                                    minusIndexDataFile();
                                }

                                if (Status == 1)
                                {
                                    item.IsAvalVaght = 1;
                                }
                                else
                                {
                                    item.IsAvalVaght = 0;
                                }

                                if (Status == 1)
                                {
                                    // SHIFT_NO is filled by reference and starts at zero only once
                                    // per call, so a value found for one day carries into the next
                                    // lookup.
                                    _stProvider.findGrpsByEmpAndDate(emp.EMP_NO, DateTime.FromOADate(cDate), emp.GRP_NO ?? 0, ref SHIFT_NO);
                                }
                                SHIFT rstShift = _stProvider.GetShiftByShiftNo((short)SHIFT_NO);

                                int lTime;
                                // Shifts 50 to 52, or no shift (zero or below), count as starting
                                // at time 0, and rstShift is then not read.
                                if (csFunctions._Between(SHIFT_NO, TAT_RASMI, TAT_RASMI2) || SHIFT_NO <= 0)
                                {
                                    lTime = 0;
                                }
                                else
                                {
                                    lTime = rstShift.START_TIME.Value;
                                }

                                item.SHIFT_NO = SHIFT_NO;

                                if (!isEOF)
                                {

                                    int Time_In = lTime;
                                    item.Time_In = Time_In;
                                    // Example: if the shift starts at 800 and the record time is
                                    // 730, Time_In is greater than Time_Out, so Duration is 0
                                    // instead of a negative span.
                                    if (Time_In > Time_Out && Status == 1)
                                    {
                                        item.Duration = 0;
                                    }
                                    else if (Status == 1)
                                    {
                                        item.Duration = csFunctions.TimeSub(Time_Out, Time_In);
                                    }
                                    else
                                    {
                                        item.Duration = csFunctions.TimeSub(Time_In, Time_Out);
                                    }
                   

                                }
                                else
                                {

                                    // With no following record, the span is measured from time 0
                                    // to the record time.
                                    int Time_In = 0;
                                    item.Time_In = Time_In;

                                    item.Duration = csFunctions.TimeSub(Time_In, Time_Out);
                                    item.IsAvalVaght = 2;

                                }
                                out_AbsentPersonnel.Add(item);
                            }


                            Status = 2;

                            // The record after the one just handled is passed over as well, so
                            // each date can give at most one row.
                            AddIndex();
                            if (isEOF)
                            {
                                minusIndexDataFile();
                            }

                            // Compared with the row the cursor now points at (clamped to the last
                            // row at the end), and the loop stops as soon as isEOF is set.
                            if (cDate == ADODSAllTradod[_indexDataFile].DATE_)
                            {
                                while (cDate == ADODSAllTradod[_indexDataFile].DATE_ && !isEOF)
                                {
                                    AddIndex();
                                    if (isEOF)
                                    {
                                        minusIndexDataFile();
                                    }
                                }

                            }

                        }
                    }

                }

            }
            // Example: with PrevilageKind 3, a row with Status 3 on shift 51 is dropped, as is any
            // row whose SHIFT_NO is 0.
            out_AbsentPersonnel = out_AbsentPersonnel.Where(c => c.Status == PrevilageKind && c.SHIFT_NO > 0 && (c.SHIFT_NO != TAT_RASMI && c.SHIFT_NO != TAT_RASMI1 && c.SHIFT_NO != TAT_RASMI2)).ToList();

            //اعمال محدودیت مجموع دقایق مجوز برای کارمندان گزارش
            foreach (EMPLOYEE emp in _EMPLOYEE)
            {
                // Example: with STime 60, rows of 40 and 30 sum to 70, so both rows of that
                // employee are added; rows summing to exactly 60 are not.
                if (out_AbsentPersonnel.Where(c => c.Emp_No == emp.EMP_NO).Sum(c => c.Duration) > STime)
                    _AbsentPersonnel.AddRange(out_AbsentPersonnel.Where(c => c.Emp_No == emp.EMP_NO));
            }
        }

        /// <summary>
        /// Points at the last row without clearing isEOF, so later indexing stays in range while
        /// the loops that test isEOF still stop.
        /// </summary>
        private void minusIndexDataFile()
        {
            _indexDataFile = ADODSAllTradod.Count - 1;
        }

        /// <summary>
        /// Sets isEOF again on every step, so the flag always shows whether the new index is past
        /// the end.
        /// </summary>
        private void AddIndex()
        {
            _indexDataFile += 1;

            if (_indexDataFile >= ADODSAllTradod.Count)
            {
                isEOF = true;
            }
            else
            {
                isEOF = false;
            }
        }
    }
}
