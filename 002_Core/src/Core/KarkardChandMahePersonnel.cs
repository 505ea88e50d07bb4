/*
 * Builds one result row per employee from a single batched fetch. The employee numbers are joined
 * into one string, and CoreProvider.GetKarkerdKhales returns KarkerdKhales records for all of them
 * over the month range. Each employee's records are then picked out of that batch. Each record's
 * Khales goes into the month property of the row, chosen by name through reflection, and QtyT
 * receives the running total. Rows collect in a field that outlives the call, which is handed back
 * through the ref parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Core
{
    public class KarkardChandMahePersonnel
    {
        private CoreProvider _stProvider = new CoreProvider();
        /// <summary>
        /// Created on first use and never cleared, so a second StartProcedure call on the same
        /// instance appends to the rows of the earlier call.
        /// </summary>
        private List<AbsentPersonnel> List_Result;

        public void StartProcedure(
            List<EMPLOYEE> _EMPLOYEE,
            ref List<AbsentPersonnel> C_List_Result,
            int S_Month,
            int E_Month,
            int Year_,
            int KastKarTime,
            int AllalHesab)
        {
            // Seeded with -1 so the string is never empty; employees 5 and 7 give -1,5,7.
            String EmployeeList = "-1";
            foreach (EMPLOYEE C_EMPLOYEE in _EMPLOYEE)
            {
                EmployeeList += "," + C_EMPLOYEE.EMP_NO.ToString();
            }
            List<KarkerdKhales> C_KarkerdKhales = _stProvider.GetKarkerdKhales(EmployeeList, S_Month, E_Month, Year_, KastKarTime);

            foreach (EMPLOYEE curEMPLOYEE in _EMPLOYEE)
            {
                List<KarkerdKhales> List_KarkerdKhales = C_KarkerdKhales.Where(c => c.Emp_No == curEMPLOYEE.EMP_NO).ToList();
                AbsentPersonnel curAbsentPersonnel = new AbsentPersonnel();
                curAbsentPersonnel.Emp_No = curEMPLOYEE.EMP_NO;
                curAbsentPersonnel.Sec_No = curEMPLOYEE.SEC_NO.Value;
                curAbsentPersonnel.FullName = curEMPLOYEE.NAME + "-" + curEMPLOYEE.FAMILY;
                curAbsentPersonnel.Pers_No = curEMPLOYEE.PERS_NO.Value;
                curAbsentPersonnel.Family = curEMPLOYEE.FAMILY;
                curAbsentPersonnel.Name = curEMPLOYEE.NAME;
                curAbsentPersonnel.Title = curEMPLOYEE.TitleSECTION;
                int sum = 0;
                foreach (KarkerdKhales curKarkerd in List_KarkerdKhales)
                {
                    // AllalHesab is a by-value parameter shared by all employees, so it enters
                    // only the first record processed in the whole call and is zeroed right after.
                    // The month property itself gets Khales without it.
                    sum = sum + curKarkerd.Khales + AllalHesab;
                    AllalHesab = 0;
                    // Month_ 3 sets property M3. A month with no matching property makes
                    // GetProperty return null, and the SetValue call then throws.
                    curAbsentPersonnel.GetType().GetProperty("M" + curKarkerd.Month_.ToString()).SetValue(
                            curAbsentPersonnel, curKarkerd.Khales, null);
                    curAbsentPersonnel.QtyT = sum;
                }
                if (List_Result == null) List_Result = new List<AbsentPersonnel>();
                List_Result.Add(curAbsentPersonnel);
            }
            C_List_Result = List_Result;
        }

    }


    public class KarkerdKhales
    {
        private double emp_No;
        public double Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
        }
        private short month_;
        public short Month_
        {
            get { return month_; }
            set { month_ = value; }
        }
        private int khales;
        public int Khales
        {
            get { return khales; }
            set { khales = value; }
        }
    }
}
