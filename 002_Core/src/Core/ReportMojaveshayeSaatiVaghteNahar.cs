/*
 * Reports, per employee, how many hourly permission records of a chosen kind overlap a time
 * window. StartProcedure first turns each employee's clock records into AbsentPersonnel entries. A
 * record with STATUS above 0 gives the out time, and the record after it, or the shift end when
 * none follows, gives the return time. Entries are then kept only for PrevilageKind on working
 * shifts, matched against the STime..ETime window, and counted into one row per employee with at
 * least one match. AddIndex and minusIndexDataFile move the shared record index and keep isEOF in
 * step with it.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using Vars;

namespace Core
{
    public class ReportMojaveshayeSaatiVaghteNahar
    {
        CoreProvider _stProvider = new CoreProvider();

        GlobalVars globalVarscards = new GlobalVars();

        List<AbsentPersonnel> out_AbsentPersonnel = new List<AbsentPersonnel>();
        List<AbsentPersonnel> out_AbsentPersonnelT = new List<AbsentPersonnel>();

        private const int TAT_RASMI = 50;
        private const int TAT_RASMI1 = 51;
        private const int TAT_RASMI2 = 52;

        int T1;
        int T2;
        /// <summary>
        /// _First is 1 while the current record is the first one handled on its date, and 2
        /// afterwards.
        /// </summary>
        int _First;
        int S_Time;
        int E_Time;
        int SHIFT_NO;
        short Grp_No;

        /// <summary>
        /// Position in ADODSAllTradod; AddIndex moves it and sets isEOF when it passes the end.
        /// </summary>
        private int _indexDataFile;
        bool isEOF = false;

        List<DataFile> ADODSAllTradod;

        public void StartProcedure(List<EMPLOYEE> _EMPLOYEE, double PolMEdtStartDate, double PolMEdtendDate, int STime, int ETime, int PrevilageKind, ref List<AbsentPersonnel> _AbsentPersonnel)
        {
            // Only titles of cards with IS_DAY false and CARD_TYPE 3 or 5 are loaded; other
            // indexes keep whatever GlobalVars holds.
            var tmpCard = _stProvider.GetCardAllData().Where(c => c.IS_DAY == false && (c.CARD_TYPE == 3 || c.CARD_TYPE == 5)).ToList();
            foreach (CARD _cardinfo in tmpCard)
            {
                globalVarscards.CardsTitle[_cardinfo.CARD_NO] = _cardinfo.TITLE;
            }

            double CurrentDate;
            AbsentPersonnel _AbsentPersonnelc;
            foreach (EMPLOYEE _employee in _EMPLOYEE)
            {
                isEOF = false;

                ADODSAllTradod =new  List<DataFile>();
                ADODSAllTradod = _stProvider.GetDataFileDataByEmpNoSP(_employee.EMP_NO, PolMEdtStartDate, PolMEdtendDate);
                _indexDataFile = 0;
                if (ADODSAllTradod.Count > 0 && !isEOF)
                {
                    // Records of the first day with STATUS 100 or more are skipped before the walk
                    // begins.
                    while (!isEOF && ADODSAllTradod[_indexDataFile].STATUS >= 100 && ADODSAllTradod[_indexDataFile].DATE_ == PolMEdtStartDate)
                    {
                        AddIndex();
                    }
                }
                _First = 1;
                if (ADODSAllTradod.Count > 0 && !isEOF)
                {
                    while (!isEOF && ADODSAllTradod[_indexDataFile].DATE_ <= PolMEdtendDate)
                    {
                        CurrentDate = ADODSAllTradod[_indexDataFile].DATE_;
                        // A record with STATUS above 0 opens an entry; T1 is its time, and the
                        // index then moves on to the record that follows it.
                        if (ADODSAllTradod[_indexDataFile].STATUS > 0)
                        {
                            _AbsentPersonnelc = new AbsentPersonnel();
                            _AbsentPersonnelc.Emp_No = ADODSAllTradod[_indexDataFile].EMP_NO;
                            _AbsentPersonnelc.Date_io = ADODSAllTradod[_indexDataFile].DATE_;
                            _AbsentPersonnelc.Status = ADODSAllTradod[_indexDataFile].STATUS;
                            _AbsentPersonnelc.Mojavez = globalVarscards.CardsTitle[(int)ADODSAllTradod[_indexDataFile].STATUS];
                            _AbsentPersonnelc.Time_Out = ADODSAllTradod[_indexDataFile].TIME_;
                            _AbsentPersonnelc.FullName = _employee.NAME + '-' + _employee.FAMILY;
                            _AbsentPersonnelc.Pers_No = (int)_employee.PERS_NO;
                            _AbsentPersonnelc.Name = _employee.NAME;
                            _AbsentPersonnelc.Family = _employee.FAMILY;
                            _AbsentPersonnelc.Sec_No = (int)_employee.SEC_NO;
                            _AbsentPersonnelc.Title = _employee.TitleSECTION;
                            T1 = ADODSAllTradod[_indexDataFile].TIME_;
                            AddIndex();
                            // With no following record, the index is put back on the last record
                            // and isEOF stays true.
                            if (isEOF)
                            {
                                minusIndexDataFile();
                            }
                            if (_First == 1)
                            {
                                _AbsentPersonnelc.IsAvalVaght = 1;
                            }
                            else
                            {
                                _AbsentPersonnelc.IsAvalVaght = 0;
                            }
                            // The shift for the entry's date is looked up through the date as an
                            // OLE Automation value. Shifts in the TAT_RASMI range, or not above 0,
                            // give start and end times of 0.
                            Grp_No = _stProvider.findGrpsByEmpAndDate(_employee.EMP_NO, DateTime.FromOADate(CurrentDate), _employee.GRP_NO ?? 0, ref SHIFT_NO);

                            var _SHIFT = _stProvider.GetShiftByShiftNo((short)SHIFT_NO);
                            if (csFunctions._Between(SHIFT_NO, TAT_RASMI, TAT_RASMI2) || SHIFT_NO <= 0)
                            {
                                S_Time = 0;
                                E_Time = 0;
                            }
                            else
                            {
                                E_Time = (int)_SHIFT.END_TIME;
                                S_Time = (int)_SHIFT.START_TIME;
                            }
                            // After the first entry of a day, the return time is the next record's
                            // time rather than the shift start.
                            if (_First != 1)
                            {
                                S_Time = ADODSAllTradod[_indexDataFile].TIME_;
                            }
                            _AbsentPersonnelc.SHIFT_NO = SHIFT_NO;
                            if (!isEOF)
                            {
                                T2 = S_Time;
                                _AbsentPersonnelc.Time_In = T2;
                                // With a following record, T2 is the return time. On the first
                                // entry of a day, an out time before the shift start (T2 > T1)
                                // gives duration 0. The first-of-day case passes T1 before T2 to
                                // TimeSub; the others pass T2 before T1.
                                if (T2 > T1 && _First == 1)
                                {
                                    _AbsentPersonnelc.Duration = 0;
                                }
                                else if (_First == 1)
                                {
                                    _AbsentPersonnelc.Duration = csFunctions.TimeSub(T1, T2);
                                }
                                else
                                {
                                    _AbsentPersonnelc.Duration = csFunctions.TimeSub(T2, T1);
                                }
                            }
                            else
                            {
                                // Without a following record, the shift end time is used as the
                                // return time and IsAvalVaght is 2.
                                T2 = E_Time;
                                _AbsentPersonnelc.Time_In = T2;
                                if (T2 < T1 && _First == 2)
                                {
                                    _AbsentPersonnelc.Duration = 0;
                                }
                                else
                                    _AbsentPersonnelc.Duration = csFunctions.TimeSub(T2, T1);
                                _AbsentPersonnelc.IsAvalVaght = 2;
                            }
                            _AbsentPersonnelc.SumPrvi = 1;

                            out_AbsentPersonnel.Add(_AbsentPersonnelc);
                        }
                        // The index steps again, so a record used as an entry's return is not
                        // handled as a new entry; a change of date resets _First to 1.
                        _First = 2;

                       AddIndex();
                        if (isEOF)
                        {
                             minusIndexDataFile();
                        }
                        if (CurrentDate != ADODSAllTradod[_indexDataFile].DATE_)
                        {
                            _First = 1;
                        }
                    }
                }
            }

            // Keeps entries of the requested kind on shifts above 0 outside the TAT_RASMI range.
            out_AbsentPersonnelT= out_AbsentPersonnel.Where(c => c.Status == PrevilageKind && c.SHIFT_NO > 0 && c.SHIFT_NO != TAT_RASMI && c.SHIFT_NO != TAT_RASMI1 && c.SHIFT_NO != TAT_RASMI2).ToList();
         
            AbsentPersonnel _AbsentPersonnel1;
            foreach (EMPLOYEE _employee in _EMPLOYEE)
            {
                // An entry matches when Time_In or Time_Out lies between STime and ETime, in
                // either order, or when the entry's times enclose the window.
                out_AbsentPersonnel = out_AbsentPersonnelT.Where(c => c.Emp_No == _employee.EMP_NO && ((c.Time_In <= STime && c.Time_In >= ETime) || (c.Time_Out <= STime && c.Time_Out >= ETime)
                    || (STime <= c.Time_In && ETime >= c.Time_In) || (STime <= c.Time_Out && ETime >= c.Time_Out)
                    || (c.Time_Out <= STime && c.Time_In >= ETime) || (c.Time_In <= STime && c.Time_Out >= ETime))).ToList();
                if (out_AbsentPersonnel.Count > 0)
                {
                    _AbsentPersonnel1 = new AbsentPersonnel();
                    _AbsentPersonnel1.Emp_No = _employee.EMP_NO;
                    _AbsentPersonnel1.FullName = _employee.NAME + '-' + _employee.FAMILY;
                    _AbsentPersonnel1.Pers_No = (int)_employee.PERS_NO;
                    _AbsentPersonnel1.Name = _employee.NAME;
                    _AbsentPersonnel1.Family = _employee.FAMILY;
                    _AbsentPersonnel1.Sec_No = (int)_employee.SEC_NO;
                    _AbsentPersonnel1.Title = _employee.TitleSECTION;
                    // Each entry has SumPrvi 1, so the sum is the number of matching entries.
                    _AbsentPersonnel1.SumPrvi = out_AbsentPersonnel.Where(c => c.Emp_No == _employee.EMP_NO).Sum(c => c.SumPrvi);
                    _AbsentPersonnel.Add(_AbsentPersonnel1);
                }
            }
        }
        /// <summary>
        /// Clamps the index to the last record and leaves isEOF as it was set.
        /// </summary>
        private void minusIndexDataFile()
        {
            _indexDataFile = ADODSAllTradod.Count - 1;
        }
        /// <summary>
        /// Sets isEOF true only on passing the last record, and false otherwise.
        /// </summary>
        private void AddIndex()
        {
            _indexDataFile++;
            if (_indexDataFile >= ADODSAllTradod.Count)
            {
                isEOF = true;
                //وقتی به آخر رسید
                return;
            }
            isEOF = false;
        }
    }
}
