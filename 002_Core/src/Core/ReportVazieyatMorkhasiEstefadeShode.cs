/*
 * For each given employee, builds one AbsentPersonnel row and appends it to the caller's list. The
 * row holds the employee's identity fields and a CoreProvider Kardex balance. It also holds typ 57
 * totals read from the mor_mam table for the S_Date to E_Date range. A parameter-file flag chooses
 * whether leave is summed as days or as times, and that same flag is handed back through
 * Is_Mor_Day.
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
    public class ReportVazieyatMorkhasiEstefadeShode
    {
        CoreProvider _stProvider = new CoreProvider();
        public void startProcedure(List<EMPLOYEE> _Employee, DateTime S_Date, DateTime E_Date, ref List<AbsentPersonnel> _AbsentPersonnel, ref bool Is_Mor_Day)
        {
            PARMFILE PUS = _stProvider.useParmfileDate();
            // Reported back so the caller knows whether VarRem_MorA values are day counts or time
            // values.
            Is_Mor_Day = PUS.IS_MOR_DAY.Value;
            foreach (EMPLOYEE item in _Employee)
            {
                AbsentPersonnel _item = new AbsentPersonnel();

                _item.Emp_No = item.EMP_NO;
                _item.Name = item.NAME;
                _item.Family = item.FAMILY;
                _item.Positiontitle = item.titlePos;
                _item.Title = item.TitleSECTION;

                int izor = 0;
                int izor2 = 0;
                double fdelRem = 0.0d;
                double sdelRem2 = 0.0d;
                List<MyTempKardex> _KardexEmpTemp;
                // The Kardex balance is taken at E_Date, not S_Date. Only its return value is used
                // below, where it becomes InDayStr.
                double iFul = _stProvider.KardexRemTime(_item.Emp_No, E_Date, out izor, out izor2, false, false, DateTime.Now.Date, false, out _KardexEmpTemp, ref fdelRem, ref sdelRem2);

                string cmdsql = "";

                _item.VarRem_MorA = 0;

                using (ZaltaVelDBDataContext db2 = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // Dates are passed as OLE Automation day numbers. Each record overlapping the
                    // range adds its full inclusive span: S_Date 10 and E_date 12 give 3, even
                    // when part of that span lies outside the range. No match gives null, which is
                    // stored as 0, and (int) truncates any fraction.
                    cmdsql = "select Sum((E_date-S_Date)+1) as Sum_ from mor_mam where s_date<={0} and E_date>={1} and emp_no={2} and typ=57";
                    _item.CARD2 = db2.ExecuteQuery<double?>(cmdsql, E_Date.ToOADate(), S_Date.ToOADate(), item.EMP_NO).SingleOrDefault() == null ? 0 : (int)db2.ExecuteQuery<double?>(cmdsql, E_Date.ToOADate(), S_Date.ToOADate(), item.EMP_NO).SingleOrDefault();
                }

                //روز مرخصی
                if (PUS.IS_MOR_DAY.Value)
                {
                    using (ZaltaVelDBDataContext db2 = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        // Only records starting inside the range with E_date 0 and Inc_Typ below 6
                        // are summed.
                        cmdsql = "select cast(Sum(Requested) as float) as Sum_ from mor_mam where s_date between {0} and {1} and E_date=0 and emp_no={2} and typ=57 and Inc_Typ < 6";
                        _item.VarRem_MorA = db2.ExecuteQuery<double?>(cmdsql, S_Date.ToOADate(), E_Date.ToOADate(), item.EMP_NO).SingleOrDefault() == null ? 0 : db2.ExecuteQuery<double>(cmdsql, S_Date.ToOADate(), E_Date.ToOADate(), item.EMP_NO).SingleOrDefault();
                    }
                }
                else
                //ساعت مرخصی
                {
                    using (ZaltaVelDBDataContext db2 = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                    {
                        // Each Requested value is converted to minutes, summed, then converted
                        // back to a time value.
                        cmdsql = "select dbo.Min2Time(Sum(dbo.Time2Min(Requested))) as Sum_ from mor_mam where s_date between {0} and {1} and E_date=0 and emp_no={2} and typ=57 and Inc_Typ < 6";
                        _item.VarRem_MorA = db2.ExecuteQuery<int?>(cmdsql, S_Date.ToOADate(), E_Date.ToOADate(), item.EMP_NO).SingleOrDefault() == null ? 0 : (int)db2.ExecuteQuery<int?>(cmdsql, S_Date.ToOADate(), E_Date.ToOADate(), item.EMP_NO).SingleOrDefault();
                    }
                }
                int Day = 0;
                int Timestr = 0;
                // Only the day part of VarRem_MorA is kept for CARD1; the time part is overwritten
                // by the next call.
                _stProvider.getDayAndTimestring(item.EMP_NO, _item.VarRem_MorA, out Day, out Timestr);
                _item.CARD1 = Day;
                _stProvider.getDayAndTimestring(item.EMP_NO, iFul, out Day, out Timestr);
                _item.InDayStr = _stProvider.DayTimeStr(Day, Timestr);

                _AbsentPersonnel.Add(_item);
            }
        }

    }
}
