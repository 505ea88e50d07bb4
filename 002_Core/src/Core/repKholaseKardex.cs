/*
 * Builds one summary row per employee: identity, an opening balance, increase and decrease totals,
 * a signed balance, and an end-of-period day and time. Each employee gets one KardexRemTime call,
 * and the PARMFILE flag read once before the loop decides whether the balance is a plain
 * difference or is worked out through the time helpers. The list of summaries replaces the
 * caller's list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Core
{
  public  class repKholaseKardex
    {
      private CoreProvider _stProvider = new CoreProvider();
      public void startProcedure(List<EMPLOYEE> _EmployeeList, 
          DateTime SDate, DateTime EDate, ref List<KholaseKardex> out_KholaseKardex)
      {
          List<MyTempKardex> tbl;
          List<KholaseKardex> Resault_tbl = new List<KholaseKardex>();
          KholaseKardex _KholaseKardex;
          int iDay, iTime;
          PARMFILE _PARMFILE = _stProvider.useParmfileDate();
          foreach (EMPLOYEE _Employee in _EmployeeList)
          {
              _KholaseKardex = new KholaseKardex();
              tbl = new List<MyTempKardex>();
              Double iRemaining = 0;
              Double DecFrm = 0, IncFrm = 0;


              iRemaining = _stProvider.KardexRemTime(_Employee.EMP_NO, EDate,
                  out iDay, out iTime, false, false, SDate, false, out tbl, ref DecFrm, ref IncFrm);

              _KholaseKardex.Emp_No = _Employee.EMP_NO;
              _KholaseKardex.Sec_No =(int) _Employee.SEC_NO;
              _KholaseKardex.FullName = _Employee.NAME + "-" + _Employee.FAMILY;
              _KholaseKardex.Pers_No = (int)_Employee.PERS_NO;
              _KholaseKardex.Family = _Employee.FAMILY;
              _KholaseKardex.Name = _Employee.NAME;
              _KholaseKardex.Title = _Employee.TitleSECTION;

           
              // The opening balance comes from the first detail row on or after SDate when rows
              // exist, otherwise from ESTEH_SAVE, and is 0 when neither applies.
              Double? RemAval = 0;
              if (tbl.Count > 0)
              
                  RemAval= tbl.Where(c=>c.S_Date >= SDate.ToOADate()).FirstOrDefault().Saved;
              
              else if (_Employee.ESTEH_SAVE != null)
                  RemAval= _Employee.ESTEH_SAVE.Value;

              _KholaseKardex.RemAval_ = RemAval.HasValue ? RemAval.Value : 0;
              _KholaseKardex.Inc_ = IncFrm;
              _KholaseKardex.Dec_ = DecFrm;
              
              if (_PARMFILE.IS_MOR_DAY.Value )
              {
                  // Both branches give IncFrm minus DecFrm; with 5 and 8 the result is -3.
                  if (IncFrm > DecFrm)
                      _KholaseKardex.DebtInDay = (IncFrm - DecFrm);
                  else
                      _KholaseKardex.DebtInDay = -1 * (DecFrm - IncFrm);
              }
              else
              {
                  // The larger value is passed first, and the sign is applied afterwards; the int
                  // casts drop fractions.
                  if (IncFrm > DecFrm)
                      _KholaseKardex.DebtInDay = Common.csFunctions.TimeSub((int)IncFrm, (int)DecFrm);
                  else
                      _KholaseKardex.DebtInDay = -1 * Common.csFunctions.TimeSub((int)DecFrm, (int)IncFrm);

                  // The signed result is then passed to DivTime together with the kasr_Esteh value
                  // for this employee at EDate.
                  int esteh = _stProvider.kasr_Esteh(_Employee.EMP_NO,EDate);
                  _KholaseKardex.DebtInDay = Common.csFunctions.DivTime((int)_KholaseKardex.DebtInDay, esteh);
              }
              

              // When the call reports nothing remaining and zero day and time, but the opening
              // balance is positive, day and time are taken from that balance instead.
              if (iRemaining == 0 && iDay == 0 && iTime == 0)
                  if (RemAval.HasValue && RemAval.Value > 0)
                      _stProvider.getDayAndTimestring(_Employee.EMP_NO, RemAval.Value, out iDay, out iTime);

              _KholaseKardex.EndDoreDay_ = iDay;
              _KholaseKardex.EndDoreTime_ = iTime;

              Resault_tbl.Add(_KholaseKardex);
          }
          out_KholaseKardex = Resault_tbl;
      }
    }
}
