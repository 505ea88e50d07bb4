/*
 * Builds kardex detail rows for each employee from the provider's KardexRemTime, stamps every row
 * with that employee's identity, totals and remaining value, and keeps only rows dated on or after
 * SDate. The combined list replaces the caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Core
{
    public class repKardex
    {
        public void startProcedure(List<EMPLOYEE> _EmployeeList, 
            DateTime SDate, DateTime EDate, ref List<MyTempKardex> out_myTempKardex)
        {
            List<MyTempKardex> Resault_tbl = new List<MyTempKardex>();
            List<MyTempKardex> _MyTempKardex;
            CoreProvider _Provider = new CoreProvider();
            foreach (EMPLOYEE _Employee in _EmployeeList)
            {               
                _MyTempKardex = new List<MyTempKardex>();
                List<MyTempKardex> tbl = new List<MyTempKardex>();
                Double iRemaining = 0;
                Double DecFrm = 0, IncFrm = 0;
                int iDay, iTime;
                // The first call supplies the detail rows and the remaining value copied into
                // Remtime2.
                iRemaining = _Provider.KardexRemTime(_Employee.EMP_NO, EDate,
                    out iDay, out iTime, false, false, SDate, false, out _MyTempKardex,ref DecFrm,ref IncFrm);

                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Remtime2 = iRemaining);
                // The second call differs only in its sixth argument; its rows go into tbl and are
                // not used, but DecFrm and IncFrm are passed by ref, so their values after this
                // call are what get written to Inc_ and Dec_.
                iRemaining = _Provider.KardexRemTime(_Employee.EMP_NO, EDate,
                    out iDay, out iTime, false, true, SDate, false, out tbl,ref DecFrm,ref IncFrm);

                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Inc_ = IncFrm);
                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Dec_ = DecFrm);

                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.FullName = _Employee.NAME + "-" + _Employee.FAMILY);
                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Family = _Employee.FAMILY);
                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Name = _Employee.NAME);
                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Pers_No = _Employee.PERS_NO);
                _MyTempKardex.Where(c => c.Emp_no == _Employee.EMP_NO).ToList().ForEach(c => c.Sec_No = _Employee.SEC_NO);
     
                // S_Date holds an OLE Automation date number, so SDate is converted the same way
                // for the comparison.
                Resault_tbl.AddRange(_MyTempKardex.Where(c=>c.S_Date >= SDate.ToOADate()));
            }
            out_myTempKardex= Resault_tbl;
        }
    }
}
