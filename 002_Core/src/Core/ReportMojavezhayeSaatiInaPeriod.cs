/*
 * Reports datafile records whose status belongs to the chosen card kinds and whose time lies
 * inside a given window. StartProcedure fetches all matching rows in one query, then for each
 * employee and each day copies that day's records into a fresh GlobalVars as 1-based slots
 * (NOF_CARD, IO_TIME, IO_Stat, C_Date). addTable reads those slots, looks up the day's shift, and
 * turns each slot with a status above zero into a row in the out_AbsentPersonnel field. That field
 * is finally appended to the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Vars;
using System.Data.Linq;
using System.Configuration;
using Common;

namespace Core
{
    public class ReportMojavezhayeSaatiInaPeriod
    {
        private CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Kept across calls on the same instance, so a second call also hands on the rows of the
        /// first.
        /// </summary>
        List<AbsentPersonnel> out_AbsentPersonnel = new List<AbsentPersonnel>();
        GlobalVars globalVarscards = new GlobalVars();

        /// <summary>
        /// SDate and EDate are date values stepped one day at a time; STime and ETime bound the
        /// record time; PrevilageKind chooses which card types enter the status filter.
        /// </summary>
        public void StartProcedure(List<EMPLOYEE> _EMPLOYEE, double SDate, double EDate, int STime, int ETime, int PrevilageKind, ref List<AbsentPersonnel> _AbsentPersonnel)
        {
            List<CARD> cards = new List<CARD>();
            // Statuses 0 and 100 are always in the status list, whatever cards are chosen.
            string carnnostr = "0,100";
            // Starting with -1 keeps the employee list from being empty when no employees are
            // passed.
            string empnostr = "-1";

            // Example: PrevilageKind 1 keeps only cards of type 3; a value other than 0, 1 or 2
            // adds no cards, so only statuses 0 and 100 are matched.
            if (PrevilageKind == 0)
            {
                cards = _stProvider.GetCardAllData().Where(c => !c.IS_DAY && c.CARD_TYPE == 5).ToList();
            }
            else if (PrevilageKind == 1)
            {
                cards = _stProvider.GetCardAllData().Where(c => !c.IS_DAY && c.CARD_TYPE == 3).ToList();
            }
            else if (PrevilageKind == 2)
            {
                cards = _stProvider.GetCardAllData().Where(c => !c.IS_DAY && (c.CARD_TYPE == 3 || c.CARD_TYPE == 5)).ToList();
            }


            foreach (CARD c in cards)
            {
                carnnostr = carnnostr + "," + c.CARD_NO;
                globalVarscards.CardsTitle[c.CARD_NO] = c.TITLE;
            }

            foreach (EMPLOYEE e in _EMPLOYEE)
            {
                empnostr = empnostr + "," + e.EMP_NO;
            }

            string cmdsql = "";
            // The {0} to {3} markers are filled by ExecuteQuery as parameters in order: STime,
            // ETime, SDate, EDate.
            cmdsql = "select * from datafile where Time_ between {0} and {1} and Date_ between {2} and {3} and Status in (" + carnnostr + ") and Emp_No in (" + empnostr + ")";

            List<DataFile> _dataFile;

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _dataFile = db.ExecuteQuery<DataFile>(cmdsql, STime, ETime, SDate, EDate).ToList();
            }

            foreach (EMPLOYEE Local_EMPLOYEE in _EMPLOYEE)
            {
                // zrb counts across every day of this employee, so the STATUS 100 skip below
                // applies only to the employee's first record in the whole period.
                int zrb = 0;
                for (double counter = SDate; counter <= EDate; counter++)
                {
                    double CDate = counter;
                    List<DataFile> retVal = new List<DataFile>();
                    // Records match a day only when DATE_ equals the stepped value exactly.
                    retVal = _dataFile.Where(c => c.EMP_NO == Local_EMPLOYEE.EMP_NO && c.DATE_ == CDate).ToList();

                    // A new GlobalVars per day makes the slot numbering restart at 1 for each day.
                    GlobalVars globalVars = new GlobalVars();

                    foreach (DataFile item in retVal)
                    {
                        zrb++;
                        // Example: if an employee's first record has STATUS 100 it gets no slot,
                        // and each later record of the period is kept.
                        if (item.STATUS != 100 || zrb != 1)
                        {
                            // NOF_CARD is raised before use, so the first record fills slot 1 and
                            // slot 0 is never written.
                            globalVars.NOF_CARD += 1;
                            globalVars.IO_TIME[globalVars.NOF_CARD] = item.TIME_;
                            globalVars.IO_Stat[globalVars.NOF_CARD] = item.STATUS;
                            globalVars.C_Date = CDate;
                        }
                    }
                    // Called for every day, including days without records.
                    addTable(globalVars, Local_EMPLOYEE);
                }

            }

            if (out_AbsentPersonnel != null)
            {
                _AbsentPersonnel.AddRange(out_AbsentPersonnel);
            }
        }
        /// <summary>
        /// Each slot becomes at most one row; which branch applies depends on the slot's position
        /// and on whether NOF_CARD is even or odd.
        /// </summary>
        private void addTable(GlobalVars globalVars, EMPLOYEE Local_EMPLOYEE)
        {
            int SHIFT_NO = 0;
            int endTime;

            // Stops at the first slot whose time is 0, so a record with time 0 also ends the day.
            for (int i = 1; i <= 24; i++)
            {
                AbsentPersonnel item = new AbsentPersonnel();

                if (globalVars.IO_TIME[i] == 0)
                {
                    //period defined by user is constant. there may be more than 24 jore ta dar ruz
                    return;
                }
                // The shift is looked up again for every slot; SHIFT_NO is filled by reference.
                _stProvider.findGrpsByEmpAndDate(Local_EMPLOYEE.EMP_NO, DateTime.FromOADate(globalVars.C_Date), Local_EMPLOYEE.GRP_NO ?? 0, ref SHIFT_NO);

                SHIFT rstShift = _stProvider.GetShiftByShiftNo((short)SHIFT_NO);

                // Unlike the other report, only negative numbers and 50 to 52 give endTime 0 here;
                // shift 0 goes to the END_TIME branch.
                if (csFunctions._Between(SHIFT_NO, 50, 52) || SHIFT_NO < 0)
                {
                    endTime = 0;
                }
                else
                {
                    endTime = (short)rstShift.END_TIME;
                }

                // Slot 1 always takes this branch when its status is above zero, even when it is
                // also the last slot.
                if (globalVars.IO_Stat[i] > 0 && i == 1) //ورود زودتر از ساعت ایندکس صفر
                {


                    item.Emp_No = Local_EMPLOYEE.EMP_NO;
                    item.Date_io = globalVars.C_Date;
                    item.Mojavez = globalVarscards.CardsTitle[globalVars.IO_Stat[i]];
                    item.Time_In = globalVars.IO_TIME[i];
                    item.Time_Out = 0;
                    item.FullName = Local_EMPLOYEE.NAME + "-" + Local_EMPLOYEE.FAMILY;
                    item.Pers_No = Local_EMPLOYEE.PERS_NO.Value;
                    item.Name = Local_EMPLOYEE.NAME;
                    item.Family = Local_EMPLOYEE.FAMILY;
                    item.Sec_No = Local_EMPLOYEE.SEC_NO.Value;
                    item.Title = Local_EMPLOYEE.TitleSECTION;
                    item.IsAvalVaght = 1;
                    item.Duration = 0;
                    out_AbsentPersonnel.Add(item);

                }//ورود كوچكتر مساوي ساعت داده شده
                else if (globalVars.IO_Stat[i] > 0 && i == globalVars.NOF_CARD && globalVars.NOF_CARD % 2 == 0)
                {

                    item.Emp_No = Local_EMPLOYEE.EMP_NO;
                    item.Date_io = globalVars.C_Date;
                    item.Mojavez = globalVarscards.CardsTitle[globalVars.IO_Stat[i]];
                    item.Time_In = 0;
                    item.Time_Out = globalVars.IO_TIME[i];
                    item.FullName = Local_EMPLOYEE.NAME + "-" + Local_EMPLOYEE.FAMILY;
                    item.Pers_No = Local_EMPLOYEE.PERS_NO.Value;
                    item.Name = Local_EMPLOYEE.NAME;
                    item.Family = Local_EMPLOYEE.FAMILY;
                    item.Sec_No = Local_EMPLOYEE.SEC_NO.Value;
                    item.IsAvalVaght = 2;
                    item.Duration = 0;
                    out_AbsentPersonnel.Add(item);

                }//ورود كوچكتر مساوي ساعت داده شده
                else if (globalVars.IO_Stat[i] > 0 && i != 1)
                {

                    item.Emp_No = Local_EMPLOYEE.EMP_NO;
                    item.Date_io = globalVars.C_Date;
                    item.Mojavez = globalVarscards.CardsTitle[globalVars.IO_Stat[i]];

                    // Example: with NOF_CARD 3 and slot 4 empty, slot 3 gets only an entry time
                    // and Duration -2.
                    if ((globalVars.NOF_CARD % 2) == 1 && i == globalVars.NOF_CARD && globalVars.IO_TIME[i + 1] == 0)
                    {
                        item.Time_Out = 0;
                        item.Time_In = globalVars.IO_TIME[i];
                    }
                    else
                    {
                        // Otherwise the slot's own time is the exit and the next slot's time is
                        // the return.
                        item.Time_In = globalVars.IO_TIME[i + 1];
                        item.Time_Out = globalVars.IO_TIME[i];
                    }
                    item.FullName = Local_EMPLOYEE.NAME + "-" + Local_EMPLOYEE.FAMILY;
                    item.Pers_No = Local_EMPLOYEE.PERS_NO.Value;
                    item.Name = Local_EMPLOYEE.NAME;
                    item.Family = Local_EMPLOYEE.FAMILY;
                    item.Sec_No = Local_EMPLOYEE.SEC_NO.Value;
                    item.IsAvalVaght = 0;
                    if ((globalVars.NOF_CARD % 2) == 1 && i == (globalVars.NOF_CARD) && globalVars.IO_TIME[i + 1] == 0)
                    {
                        item.Duration = -2; //مجوز گزارش ، زمان خروج ندارد
                    }
                    else
                        if (endTime == 0)
                    {
                        item.Duration = csFunctions.TimeSub(globalVars.IO_TIME[i + 1], globalVars.IO_TIME[i]) % 2400;
                    }
                    else
                    {
                        // Example: a next time of 1700 and a shift end of 1600 give Math.Min 1600,
                        // so time after the shift end is not counted; the result is then reduced
                        // modulo 2400.
                        item.Duration = csFunctions.TimeSub(Math.Min(globalVars.IO_TIME[i + 1], (short)rstShift.END_TIME), globalVars.IO_TIME[i]) % 2400;
                    }

                    out_AbsentPersonnel.Add(item);

                }

            }
            return;
        }


    }
}
