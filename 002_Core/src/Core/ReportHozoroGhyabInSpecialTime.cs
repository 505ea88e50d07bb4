/*
 * Decides, for each given employee, whether they count as clocked in at StartTime on day DateE,
 * and collects those that match IsPresent into _AbsentPersonnel. It first fills a GlobalVars
 * lookup of card titles by card number and copies three subtitles into the static fields
 * GeneralClass.Tat1 to Tat3. For each employee it counts and reads DataFile punches up to that
 * moment and treats an odd count as clocked in. With no punches, it checks MOR_MAM for a record
 * covering DateE instead. A group from _stProvider.findGrpsByEmpAndDate must be positive before
 * any row is built.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using Vars;
using Common;

namespace Core
{
    public class ReportHozoroGhyabInSpecialTime
    {
        private CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// These are the card numbers whose subtitles go to GeneralClass and whose range decides
        /// whether a group is shown by its title.
        /// </summary>
        const int TAT_RASMI = 50;
        const int TAT_RASMI1 = 51;
        const int TAT_RASMI2 = 52;

        /// <summary>
        /// IsPresent true collects employees found clocked in; false collects those found not
        /// clocked in. StartTime is passed as a query parameter and compared with time_.
        /// _AbsentPersonnel is appended to, not replaced.
        /// </summary>
        public void CheckPresent(List<EMPLOYEE> emp, double DateS, double DateE, string StartTime,
                                 bool IsPresent,
                                 ref List<AbsentPersonnel> _AbsentPersonnel)
        {

            List<CARD> tempCard = _stProvider.GetCardAllData();

            GlobalVars glvar = new GlobalVars();

            foreach (CARD item in tempCard)
            {
                // The arrays are indexed by CARD_NO, so later lookups by status, typ or group read
                // a title by card number.
                glvar.CardsTitle[(int)item.CARD_NO] = item.TITLE;
                glvar.CardssubTitle[(int)item.CARD_NO] = item.SUB_TITLE;
                glvar.CardsOneTitle[(int)item.CARD_NO] = item.OneTitle;
                glvar.CardsParmName[(int)item.CARD_NO] = item.PARM_NAME;
            }

            // Writes static fields shared beyond this call, taken from cards 50, 51 and 52.
            GeneralClass.Tat1 = glvar.CardssubTitle[TAT_RASMI];
            GeneralClass.Tat2 = glvar.CardssubTitle[TAT_RASMI1];
            GeneralClass.Tat3 = glvar.CardssubTitle[TAT_RASMI2];


            foreach (EMPLOYEE row in emp)
            {
                AbsentPersonnel tempAbsent = new AbsentPersonnel();
                int getGroup = 0;
                int get_emzaGroup = 0;
                bool get_IsClockIn = false;
                string tempSql = "";
                int CountData = 0;
                int typ = 0;

                // These are reset for each employee and stay 0 when no punch is found.
                int _status = 0;
                int _time = 0;
                double _date = 0;
                // Counts punches with status below 100 from DateS through the day before DateE at
                // any time, plus those on DateE up to StartTime. With DateS 100 and DateE 103,
                // days 100 to 102 count whole and day 103 counts up to StartTime.
                tempSql = "select Count(*) as Count_ from DataFile where status<100 and emp_no= " + row.EMP_NO +
                                             " and ((date_ between " + DateS + " and " + (DateE - 1) + ") or (date_= " + DateE +
                                             " and time_<={0}))";
                List<DataFile> tempDataFile = new List<DataFile>();
                using (ZaltaVelDBDataContext stDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    CountData = stDataContext.ExecuteQuery<int>(tempSql, StartTime).FirstOrDefault();
                }
                // Uses the same filter as the count, ordered by date and time so that Last() is
                // the latest punch in the window.
                tempSql = "select * from DataFile where status<100 and emp_no= " + row.EMP_NO +
                                             " and ((date_ between " + DateS + " and " + (DateE - 1) + ") or (date_= " + DateE +
                                             " and time_<={0})) order by Emp_No,date_,Time_";

                using (ZaltaVelDBDataContext stDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    tempDataFile = stDataContext.ExecuteQuery<DataFile>(tempSql, StartTime).ToList();
                }
                if (tempDataFile.Count > 0)
                {
                    _stProvider.findGrpsByEmpAndDate(row.EMP_NO, DateTime.FromOADate(DateE), (short)row.GRP_NO, ref get_emzaGroup);

                    getGroup = get_emzaGroup;
                    // An odd count means the latest punch opens an unclosed pair: 3 punches give
                    // clocked in, 4 give not. Both branches take the same last-row values and
                    // differ only in the flag.
                    if (CountData % 2 != 0)
                    {
                        _status = tempDataFile.Last().STATUS;
                        _time = tempDataFile.Last().TIME_;
                        _date = tempDataFile.Last().DATE_;
                        get_IsClockIn = true;
                    }
                    else
                    {
                        _status = tempDataFile.Last().STATUS;
                        _time = tempDataFile.Last().TIME_;
                        _date = tempDataFile.Last().DATE_;
                        get_IsClockIn = false;
                    }
                }
                else
                {
                    // With no punches, this looks up a MOR_MAM record whose S_date to E_date span
                    // covers DateE.
                    tempSql = "select Typ from mor_mam where Emp_no=" + row.EMP_NO + " and S_date<=" + DateE + " and E_date>=" + DateE;
                    short _typ = 0;
                    using (ZaltaVelDBDataContext stDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        _typ = stDataContext.ExecuteQuery<short>(tempSql).FirstOrDefault();
                    }
                    // FirstOrDefault yields 0 when no record exists, so 0 means none. A found TYP
                    // counts as clocked in and is kept in typ for the Mojavez title.
                    if (_typ == 0)
                    {
                        _stProvider.findGrpsByEmpAndDate(row.EMP_NO, DateTime.FromOADate(DateE), (short)row.GRP_NO, ref get_emzaGroup);
                        getGroup = get_emzaGroup;
                        get_IsClockIn = false;
                    }
                    else
                    {
                        typ = _typ;
                        _stProvider.findGrpsByEmpAndDate(row.EMP_NO, DateTime.FromOADate(DateE), (short)row.GRP_NO, ref get_emzaGroup);
                        getGroup = get_emzaGroup;
                        get_IsClockIn = true;
                    }

                }


                // Employees whose group is not positive are left out entirely.
                if (getGroup > 0)
                {
                    // Both branches fill the same fields; IsPresent chooses whether clocked-in or
                    // not-clocked-in employees are reported.
                    if (IsPresent && get_IsClockIn != false)
                    {
                        tempAbsent.CARD1 = _time;
                        tempAbsent.Emp_No = row.EMP_NO;
                        tempAbsent.FullName = row.NAME + "-" + row.FAMILY;
                        tempAbsent.Pers_No = (int)row.PERS_NO;
                        tempAbsent.Name = row.NAME;
                        tempAbsent.Family = row.FAMILY;
                        tempAbsent.Sec_No = (int)row.SEC_NO;
                        tempAbsent.Title = row.TitleSECTION;
                        // Groups that csFunctions._Between places in the TAT_RASMI to TAT_RASMI2
                        // range are shown by card title, others by number.
                        if (csFunctions._Between(getGroup, TAT_RASMI, TAT_RASMI2))
                        {
                            tempAbsent.SHIFT_NOText = glvar.CardsTitle[getGroup];
                        }
                        else
                        {
                            tempAbsent.SHIFT_NOText = getGroup.ToString();
                        }

                        if (typ > 0)
                        {
                            tempAbsent.Mojavez = glvar.CardsTitle[typ];
                        }
                        // A latest punch on an earlier day than DateE shows its Persian date, for
                        // example a punch on day 102 with DateE 103. A punch on DateE itself, or
                        // no punch, gives empty text.
                        if (_date != DateE && _date > 0)
                        {
                            tempAbsent.Describe_ = csFunctions.GetPersianDatedouble(_date, true);
                        }
                        else
                        {
                            tempAbsent.Describe_ = "";
                        }

                        // The punch status is used as a card number, and that card's title is
                        // appended.
                        if (_status != 0)
                        {
                            tempAbsent.Describe_ = tempAbsent.Describe_ + " " + glvar.CardsTitle[_status];
                        }


                    }
                    else if (IsPresent != true && get_IsClockIn == false)
                    {
                        // On this path _time is 0 unless an even-count punch set it.
                        tempAbsent.CARD1 = _time;
                        tempAbsent.Emp_No = row.EMP_NO;
                        tempAbsent.FullName = row.NAME + "-" + row.FAMILY;
                        tempAbsent.Pers_No = (int)row.PERS_NO;
                        tempAbsent.Name = row.NAME;
                        tempAbsent.Family = row.FAMILY;
                        tempAbsent.Sec_No = (int)row.SEC_NO;
                        tempAbsent.Title = row.TitleSECTION;
                        if (csFunctions._Between(getGroup, TAT_RASMI, TAT_RASMI2))
                        {
                            tempAbsent.SHIFT_NOText = glvar.CardsTitle[getGroup];
                        }
                        else
                        {
                            tempAbsent.SHIFT_NOText = getGroup.ToString();
                        }

                        if (typ > 0)
                        {
                            tempAbsent.Mojavez = glvar.CardsTitle[typ];
                        }
                        if (_date != DateE && _date > 0)
                        {
                            tempAbsent.Describe_ = csFunctions.GetPersianDatedouble(_date, true);
                        }
                        else
                        {
                            tempAbsent.Describe_ = "";
                        }

                        if (_status != 0)
                        {
                            tempAbsent.Describe_ = tempAbsent.Describe_ + " " + glvar.CardsTitle[_status];
                        }
                    }
                }
                // Emp_No stays 0 when neither branch filled the row, which is how unmatched
                // employees are skipped.
                if (tempAbsent.Emp_No != 0)
                {
                    _AbsentPersonnel.Add(tempAbsent);
                }
            }
        }
    }
}
