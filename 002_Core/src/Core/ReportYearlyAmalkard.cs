/*
 * Builds the same twelve-rows-per-employee yearly layout as the day-cell report, but fills monthly
 * totals instead. Each employee's month-ordered KARKERD records are matched to months 1..12 with a
 * cursor, and a matched month copies its numeric columns into the row. The R_S_TYPE of card 208 is
 * read once per call, selects how TADI is computed, and is returned to the caller. The opening,
 * increase, decrease and closing balance strings come from one sequence of KardexRemTime calls and
 * repeat on every row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using Vars;

namespace Core
{
    public class ReportYearlyAmalkard
    {
        GlobalVars globalVars = new GlobalVars();
        CoreProvider _stProvider = new CoreProvider();

        /// <summary>
        /// Rows for every employee of the current call, in input order, replaced on each
        /// startProcedure call.
        /// </summary>
        private List<repYearly> crepprnYearly;

        /// <summary>
        /// Results come back through the two ref parameters: the row list, and the R_S_TYPE value
        /// of card 208 as stored in globalVars.
        /// </summary>
        public void startProcedure(List<EmployeeSection> _Employee,int Year_, ref List<repYearly> curcrepprnYearly,ref Int32 _R_S_TYPEADI)
        {
            // Must run before the employee loop, because FillYearlyData reads
            // globalVars.R_S_TYPEADI for every matched month.
            CARD cc = _stProvider.GetCardDataByCardNo(208);
            globalVars.R_S_TYPEADI = (int)cc.R_S_TYPE;
            crepprnYearly = new List<repYearly>();
            List<KARKERD> Karkard;
            foreach (EmployeeSection _employee in _Employee)
            {
                Karkard = _stProvider.KarkardByYear(_employee.EMP_NO, Year_);
                FillYearlyData(Karkard, _employee,Year_);
            }
            _R_S_TYPEADI = globalVars.R_S_TYPEADI;
            curcrepprnYearly = crepprnYearly;
        }
        /// <summary>
        /// Appends twelve rows for one employee. n advances only when a record's MONTH_ equals z,
        /// so the records must be in month order with at most one per month.
        /// </summary>
        private void FillYearlyData(List<KARKERD> _karkerd,EmployeeSection _Employee,int Year_)
        {
            int n = 0;


            double ot = 0, otn = 0;

            DateTime FirstDay = Common.csFunctions.PersianToGregorian(Year_.ToString() + "0101");
            DateTime EndDay = Common.csFunctions.PersianToGregorian((Year_ + 1).ToString() + "0101").AddDays(-1);
            int daykarAval, YearRemainAval, daykarHe, YearRemainHe, daykar, YearRemain;
	        List<MyTempKardex> _Tempcard;
            // ot and otn are shared by ref across these calls. Their values after the second call
            // become Inc (from otn) and Dec (from ot), so the call order matters.
            _stProvider.KardexRemTime(_Employee.EMP_NO, FirstDay.AddDays(-1), out daykarAval, out YearRemainAval, false, false, DateTime.Now.Date, false, out _Tempcard, ref ot, ref otn);
            _stProvider.KardexRemTime(_Employee.EMP_NO, EndDay, out daykarHe, out YearRemainHe, false, true, FirstDay, false, out _Tempcard, ref ot, ref otn);
            _stProvider.getDayAndTimestring(_Employee.EMP_NO, otn, out daykarHe, out YearRemainHe);
            _stProvider.getDayAndTimestring(_Employee.EMP_NO, ot, out daykar, out YearRemain);

            int daykarTe, YearRemainTe;
            // Closing balance as of EndDay, the last day of Year_.
            _stProvider.KardexRemTime(_Employee.EMP_NO, EndDay, out daykarTe, out YearRemainTe, false, false, DateTime.Now.Date, false, out _Tempcard, ref ot, ref otn);

            for (int z = 1; z <= 12; z++)
            {
                repYearly rep = new repYearly();
                rep.MandeAvaleSal = _stProvider.DayTimeStr(daykarAval, YearRemainAval);
                rep.Inc = _stProvider.DayTimeStr(daykarHe, YearRemainHe);
                rep.Dec = _stProvider.DayTimeStr(daykar, YearRemain);
                rep.PayaneDore = _stProvider.DayTimeStr(daykarTe, YearRemainTe);
                // Every numeric field starts at zero, so blank months show zeros.
                rep.TADI = 0;
                rep.Ez_Pay = 0;
                rep.Holiday_w = 0;
                rep.Abs_R = 0;
                rep.Delay_Tim = 0;
                rep.Mo_R_sha = 0;
                rep.Mo_S_sha = 0;
                rep.Mo_R_B_H = 0;
                rep.Mo_R_B_H2 = 0;
                rep.Mo_R_ESTE = 0;
                rep.MAM1 = 0;
                rep.MAM2 = 0;
                rep.MAM3 = 0;   
                

                // After the last record is used, n points back at it. With month-ordered input its
                // MONTH_ is below every later z, so those months become blank rows.
                if (n >= _karkerd.Count)
                    n = _karkerd.Count - 1;
                // With no records for the year, every month is a row with employee data only. n is
                // -1 here but is never used.
                if (_karkerd.Count == 0)
                {

                    rep.Emp_No = _Employee.EMP_NO;
                    rep.Emp_Date = _Employee.Emp_Date;
                    rep.Pers_No = (int)_Employee.PERS_NO;
                    rep.Sec_No = (int)_Employee.SEC_NO;
                    rep.FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                    rep.Family = _Employee.FAMILY;
                    rep.Name = _Employee.NAME;
                    rep.Title = _Employee.TITLE;
                    rep.TitleEmp_Type = _Employee.TitleEmp_Type;
                    rep.TitlePosition = _Employee.TitlePosition;
                    rep.MothText = Common.csFunctions.NameofMonth((byte)z);

                
                    crepprnYearly.Add(rep);

                    continue;

                }

                if (_karkerd[n].MONTH_ != z)
                {

                    rep.Emp_No = _Employee.EMP_NO;
                    rep.Emp_Date = _Employee.Emp_Date;
                    rep.Pers_No = (int)_Employee.PERS_NO;
                    rep.Sec_No = (int)_Employee.SEC_NO;
                    rep.FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                    rep.Family = _Employee.FAMILY;
                    rep.Name = _Employee.NAME;
                    rep.Title = _Employee.TITLE;
                    rep.TitleEmp_Type = _Employee.TitleEmp_Type;
                    rep.TitlePosition = _Employee.TitlePosition;
                    rep.MothText = Common.csFunctions.NameofMonth((byte)z);
                
                    crepprnYearly.Add(rep);

                    continue;
                
                }


                // Example where R_S_TYPEADI is 1: NAKHALES 30, R_BIM 2, R_B_H 1, R_BH2 0, R_ZA 0
                // and ABS_DAYS 3 give TADI = 30 − 2 − 1 − 0 − 0 − 3 = 24. Any other setting copies
                // ADI directly.
                if (globalVars.R_S_TYPEADI != 1)
                    rep.TADI = _karkerd[n].ADI.Value;
                else
                    rep.TADI = _karkerd[n].NAKHALES.Value - _karkerd[n].R_BIM.Value - _karkerd[n].R_B_H.Value - _karkerd[n].R_BH2.Value - _karkerd[n].R_ZA.Value - _karkerd[n].ABS_DAYS.Value;

                // A matched month copies the record's monthly columns, each read through .Value,
                // so these columns must hold values on every matched record.
                rep.Ez_Pay = _karkerd[n].EZ_PAY.Value;
                rep.Holiday_w = _karkerd[n].HOLIDAY_W.Value;
                rep.Abs_R = _karkerd[n].ABS_DAYS.Value;
                rep.Delay_Tim = _karkerd[n].S_ABS.Value;
                rep.Mo_R_sha = _karkerd[n].R_ESTH.Value;
                rep.Mo_S_sha = _karkerd[n].S_SHA.Value;
                rep.Mo_R_B_H = _karkerd[n].R_B_H.Value;
                rep.Mo_R_B_H2 = _karkerd[n].R_BH2.Value;
                rep.Mo_R_ESTE = _karkerd[n].R_ESTE.Value;
                rep.MAM1 = _karkerd[n].K_MAM_1.Value;
                rep.MAM2 = _karkerd[n].K_MAM_2.Value;
                rep.MAM3 = _karkerd[n].K_MAM_3.Value;

                rep.Emp_No = _Employee.EMP_NO;
                rep.Emp_Date = _Employee.Emp_Date;
                rep.Pers_No = (int)_Employee.PERS_NO;
                rep.Sec_No = (int)_Employee.SEC_NO;
                rep.FullName = _Employee.NAME + '-' + _Employee.FAMILY;
                rep.Family = _Employee.FAMILY;
                rep.Name = _Employee.NAME;
                rep.Title = _Employee.TITLE;
                rep.TitleEmp_Type = _Employee.TitleEmp_Type;
                rep.TitlePosition = _Employee.TitlePosition;
                rep.MothText = Common.csFunctions.NameofMonth((byte)z);

                
                crepprnYearly.Add(rep);


                // The record is used up only when it matched this month.
                n++;
            }


        }
    }

}
