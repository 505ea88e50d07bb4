/*
 * For each employee, takes the difference between two CoreProvider.KardexRemTime results, one at
 * the day before DateS and one at DateE, and subtracts a per-type allowance prorated by hire date.
 * The parm-file flag IS_MOR_DAY is read once per call and picks between plain double arithmetic
 * and int values passed through csFunctions. Each result is written to the employee's EJBARI_MOR,
 * saved through EMPLOYEE_Update and formatted into InDayStr. Rows that pass a filter are returned
 * by ref, along with the flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Common;

namespace Core
{
  public class MorkhasiEjbariSaleJari
  {
    #region Fields

    private CoreProvider _stProvider = new CoreProvider();

    #endregion

    #region Functions

    public void StartProcedure(
        List<EMPLOYEE> _EMPLOYEE,
        bool checkZero,
        double DateS,
        double DateE,
        ref List<AbsentPersonnel> out_AbsentPersonnel,
        ref bool Cur_Is_Mor_Day)
    {
      PARMFILE curParmfile = _stProvider.useParmfileDate();
      List<AbsentPersonnel> List_AbsentPersonnel = new List<AbsentPersonnel>();
      List<EmpType> List_EmpType = _stProvider.EmpType_GetAll();
      foreach (EMPLOYEE emp in _EMPLOYEE)
      {
        int hM_CH = 0;
        int hM_L = 0;
        double hM_K = 0;
        double first = 0;
        int h_Force = 0;
        int m_Force = 0;

        AbsentPersonnel morkhasiModel = new AbsentPersonnel();
        double dC = DateS;
        double eC = DateE;

        // Read at DateE and used as the divisor that splits Force_Leave into h_Force and m_Force.
        double CurMonthEsteh = _stProvider.kasr_Esteh(emp.EMP_NO, DateTime.FromOADate(eC));

        morkhasiModel.Emp_No = emp.EMP_NO;
        morkhasiModel.EMP_TYPE = emp.EMP_TYPE;
        morkhasiModel.Sec_No = emp.SEC_NO.Value;
        morkhasiModel.Title = emp.TitleSECTION;
        morkhasiModel.FullName = emp.NAME + "-" + emp.FAMILY;
        morkhasiModel.Pers_No = emp.PERS_NO.Value;
        morkhasiModel.Family = emp.FAMILY;
        morkhasiModel.Name = emp.NAME;

        bool is4 = false;
        List<MyTempKardex> CJ = null;

        // DateS is an OLE Automation date, so dC - 1 asks for the value at the day before DateS.
        // The out and ref arguments are overwritten again by the next call.
        double Var_Rem_MorA = _stProvider.KardexRemTime(emp.EMP_NO, DateTime.FromOADate(dC - 1), out hM_CH, out hM_L, false,
            false, DateTime.Now.Date, is4, out CJ, ref hM_K, ref first);
        morkhasiModel.VarRem_MorA = Var_Rem_MorA;

        // In time mode the result is cast to int, dropping any fraction before the csFunctions
        // arithmetic below.
        double Var_Rem_MorC = curParmfile.IS_MOR_DAY.Value ?
          _stProvider.KardexRemTime(emp.EMP_NO, DateTime.FromOADate(eC), out hM_CH, out hM_L, false,
            false, DateTime.Now.Date, is4, out CJ, ref hM_K, ref first) :
          (int)_stProvider.KardexRemTime(emp.EMP_NO, DateTime.FromOADate(eC), out hM_CH, out hM_L, false,
            false, DateTime.Now.Date, is4, out CJ, ref hM_K, ref first);

        double varRem;
        if (curParmfile.IS_MOR_DAY.Value)
          varRem = Var_Rem_MorC - Var_Rem_MorA;
        else
        {
          // subForceLeave is static state on csFunctions. It is set only around this TimeSub call
          // and reset right after, so later TimeSub calls in the loop run with it false.
          csFunctions.subForceLeave = true;
          varRem = csFunctions.TimeSub((int)Var_Rem_MorC, (int)Var_Rem_MorA);
          csFunctions.subForceLeave = false;
        }

        double Save_Mor = List_EmpType.Where(c => c.Emptype_no == emp.EMP_TYPE).FirstOrDefault().saved_mor;
        // Prorates the type's saved_mor by hire date; a negative result is then clamped to zero.
        Save_Mor = CalcSave_Mor(Save_Mor, emp.EMP_DATE.Value, DateS, DateE);
        if (Save_Mor < 0) Save_Mor = 0;
        double Force_Leave = curParmfile.IS_MOR_DAY.Value ?
          varRem - Save_Mor :
          csFunctions.TimeSub((int)varRem, (int)Save_Mor);

        morkhasiModel.SavedThisYear = varRem;
        // Force_Leave is computed in both cases but kept only when varRem exceeds the allowance;
        // varRem 10 with allowance 12 gives 0.
        if (varRem > Save_Mor) morkhasiModel.Force_Leave = Force_Leave;
        else morkhasiModel.Force_Leave = 0;
        morkhasiModel.VarRem_MorC = Var_Rem_MorC;

        // Runs for every employee before the checkZero filter, so employees left out of the result
        // are still updated in the store.
        AddForce_LeaveToEmployee(morkhasiModel.Force_Leave, emp);

        first = csFunctions.DivTime((int)Var_Rem_MorA, (int)CurMonthEsteh);
        if (!curParmfile.IS_MOR_DAY.Value)
        {
          if (first < 0 && Var_Rem_MorA < 0)
            csFunctions.TimeSub((int)Var_Rem_MorA * -1, csFunctions.Mult_Time((double)(first * -1), (int)CurMonthEsteh));
          else if (first < 0)
            csFunctions.TimeSub((int)Var_Rem_MorA, csFunctions.Mult_Time((double)(first * -1), (int)CurMonthEsteh));
          else if (Var_Rem_MorA < 0)
            csFunctions.TimeSub((int)Var_Rem_MorA * -1, csFunctions.Mult_Time((double)first, (int)CurMonthEsteh));
          else csFunctions.TimeSub((int)Var_Rem_MorA, csFunctions.Mult_Time((double)first, (int)CurMonthEsteh));

          int oeck = (int)csFunctions.DivTime((int)Var_Rem_MorC, (int)CurMonthEsteh);
          if (oeck < 0 && Var_Rem_MorC < 0)
            csFunctions.TimeSub((int)Var_Rem_MorC * -1, csFunctions.Mult_Time((double)(oeck * -1), (int)CurMonthEsteh));
          else if (oeck < 0)
            csFunctions.TimeSub((int)Var_Rem_MorC, csFunctions.Mult_Time((double)(oeck * -1), (int)CurMonthEsteh));
          else if (Var_Rem_MorC < 0)
            csFunctions.TimeSub((int)Var_Rem_MorC * -1, csFunctions.Mult_Time((double)oeck, (int)CurMonthEsteh));
          else csFunctions.TimeSub((int)Var_Rem_MorC, csFunctions.Mult_Time((double)oeck, (int)CurMonthEsteh));

          // Only in time mode: h_Force is the whole count of CurMonthEsteh in Force_Leave. m_Force
          // is taken from magnitudes, each branch flipping whichever of Force_Leave and h_Force is
          // negative before TimeSub.
          h_Force = (int)csFunctions.DivTime((int)Force_Leave, (int)CurMonthEsteh);
          if (h_Force < 0 && Force_Leave < 0) m_Force = csFunctions.TimeSub((int)Force_Leave * -1,
            csFunctions.Mult_Time((double)(h_Force * -1), (int)CurMonthEsteh));
          else if (h_Force < 0) m_Force = csFunctions.TimeSub((int)Force_Leave,
            csFunctions.Mult_Time((double)(h_Force * -1), (int)CurMonthEsteh));
          else if (Force_Leave < 0) m_Force = csFunctions.TimeSub((int)Force_Leave * -1,
            csFunctions.Mult_Time((double)h_Force, (int)CurMonthEsteh));
          else m_Force = csFunctions.TimeSub((int)Force_Leave,
            csFunctions.Mult_Time((double)h_Force, (int)CurMonthEsteh));
        }

        string in_MyDayStr;
        // In day mode h_Force and m_Force stay 0, so this text is built but replaced below. An
        // m_Force under 60 picks the minute label and anything else the hour label; a nonzero
        // h_Force puts a day count in front.
        if (h_Force == 0)
        {
          if (m_Force < 60)
            in_MyDayStr = string.Format("{0} دقيقه ميباشد",
            csFunctions.TimeForm((long)m_Force));
          else
            in_MyDayStr = string.Format("{0} ساعت ميباشد",
            csFunctions.TimeForm((long)m_Force));
        }
        else
        {
          if (m_Force < 60)
            in_MyDayStr = string.Format("{0} روز {1} دقيقه "
            , h_Force.ToString(), csFunctions.TimeForm((long)m_Force));
          else
            in_MyDayStr = string.Format("{0} روز {1} ساعت "
            , h_Force.ToString(), csFunctions.TimeForm((long)m_Force));
        }

        // Day mode shows Force_Leave rounded to two places, so 3.456 becomes 3.46.
        if (!curParmfile.IS_MOR_DAY.Value) morkhasiModel.InDayStr = in_MyDayStr.Trim();
        else morkhasiModel.InDayStr = Math.Round(morkhasiModel.Force_Leave, 2).ToString();

        // Keeps a row when the end value is not below the start value; checkZero true keeps every
        // row.
        if (!(Var_Rem_MorC < Var_Rem_MorA) || checkZero)
        {
          List_AbsentPersonnel.Add(morkhasiModel);
        }
      }
      out_AbsentPersonnel = List_AbsentPersonnel;
      Cur_Is_Mor_Day = curParmfile.IS_MOR_DAY.Value;
    }

    /// <summary>
    /// Mutates the caller's EMPLOYEE instance, so the list passed in sees the new EJBARI_MOR, then
    /// saves it with the flag true.
    /// </summary>
    private void AddForce_LeaveToEmployee(double ForceLeave, EMPLOYEE C_EMPLOYEE)
    {
      C_EMPLOYEE.EJBARI_MOR = ForceLeave;
      _stProvider.EMPLOYEE_Update(C_EMPLOYEE, true);
    }

    /// <summary>
    /// Prorates only when hired after DateS. With hire date 45000, DateS 44900 and DateE 45100 as
    /// OLE dates, d is 100 and the result is DivTime(Mult_Time(Save_Mor, 100), 365). The int casts
    /// drop the time of day, and otherwise Save_Mor is returned unchanged.
    /// </summary>
    private double CalcSave_Mor(double Save_Mor, DateTime Emp_Date, double DateS, double DateE)
    {
      int d = 0;
      double Save_Mor_Real = 0;
      if (Emp_Date.ToOADate() > DateS)
      {
        d = (int)DateE - (int)Emp_Date.ToOADate();
        Save_Mor_Real = csFunctions.DivTime(csFunctions.Mult_Time(Save_Mor, d), 365);
      }
      else
      {
        Save_Mor_Real = Save_Mor;
      }
      return Save_Mor_Real;
    }

    #endregion

  }
}
