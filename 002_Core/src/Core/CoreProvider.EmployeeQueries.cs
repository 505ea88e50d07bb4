/*
 * Reads and updates employee rows through a LINQ to SQL data context, opened fresh from the
 * "ZaltaVelConnection" connection string in every method and disposed before it returns. Simple
 * lookups and edits use LINQ over dc.EMPLOYEEs, and every list is materialized with ToList while
 * the context is still open. Filters that need a set of section or employee numbers use raw SQL
 * through ExecuteQuery. There, InListParameters turns a comma-separated string into numbered
 * placeholders that carry on after the fixed arguments already in the shared parameter list, so
 * the values travel as command parameters rather than being pasted into the SQL text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Configuration;
using System.Globalization;
namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Builds the body of an SQL IN list for ExecuteQuery. Each comma-separated item is
        /// trimmed, parsed as a double with the invariant culture and appended to parameters, and
        /// its placeholder index is the list's count just before the append. For example, with two
        /// entries already present, "10, 12" returns "{2},{3}" and parameters grows to four. An
        /// empty string splits into one empty item, so double.Parse throws FormatException, and a
        /// non-numeric item throws the same way.
        /// </summary>
        private static string InListParameters(string values, List<object> parameters)
        {
            List<string> placeholders = new List<string>();
            foreach (string value in values.Split(','))
            {
                placeholders.Add("{" + parameters.Count + "}");
                parameters.Add(double.Parse(value.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture));
            }
            return string.Join(",", placeholders);
        }
        public bool EMPLOYEE_UpDateFixKar(EMPLOYEE _Employee)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Expects the employee to exist. If no row matches EMP_NO, emp_ is null and the
                // next assignment throws NullReferenceException. Only FIX_KAR is copied, so the
                // other fields of the stored row stay as they were.
                EMPLOYEE emp_ = dc.EMPLOYEEs.Where(xEmployee => xEmployee.EMP_NO == _Employee.EMP_NO).FirstOrDefault();
                emp_.FIX_KAR = _Employee.FIX_KAR;
                dc.SubmitChanges();
                // Returns true whenever SubmitChanges does not throw. A failure comes back as an
                // exception, not as false.
                return true;
            }
        }
        public bool EMPLOYEE_UpDateKasrKara(EMPLOYEE _Employee)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE emp_ = dc.EMPLOYEEs.Where(xEmployee => xEmployee.EMP_NO == _Employee.EMP_NO).FirstOrDefault();
                // KASR_KAR and RKASR_KAR are copied together in one submit, so both are stored or
                // neither is.
                emp_.KASR_KAR = _Employee.KASR_KAR;
                emp_.RKASR_KAR = _Employee.RKASR_KAR;
                dc.SubmitChanges();
                return true;
            }
        }
        public bool EMPLOYEE_Delete(EMPLOYEE EMPLOYEE, bool submit)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // A null argument and an unmatched EMP_NO both return false without touching the
                // database.
                if (EMPLOYEE == null)
                    return false;
                EMPLOYEE emp_ = dc.EMPLOYEEs.Where(xEmployee => xEmployee.EMP_NO == EMPLOYEE.EMP_NO).FirstOrDefault();
                if (emp_ == null)
                    return false;
                dc.EMPLOYEEs.DeleteOnSubmit(emp_);
                dc.SubmitChanges();
                return true;
            }
        }
        public List<EMPLOYEE> GetAll_EmployeeBySec_No(double SEC_NO)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Keeps active, uncut employees whose EMP_TYPE is not 3, limited to one section.
                // GetAll_Employee applies the same filter without the section condition.
                List<EMPLOYEE> EMPLOYEEList = dc.EMPLOYEEs.Where(c => c.SYS_ACTIVE == true && c.IsCut == false && c.EMP_TYPE != 3 && c.SEC_NO==SEC_NO).ToList();
                return EMPLOYEEList;
            }
        }
        public List<EMPLOYEE> GetAll_Employee()
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> EMPLOYEEList = dc.EMPLOYEEs.Where(c => c.SYS_ACTIVE == true && c.IsCut == false && c.EMP_TYPE!=3).ToList();
                return EMPLOYEEList;
            }
        }
        public List<EMPLOYEE> GetAll_EmployeewithEMP_TYPEandwithoutIS_UNIQ()
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Unlike the two queries above, this one has no EMP_TYPE condition and also
                // excludes rows where IS_UNIQ is true.
                List<EMPLOYEE> EMPLOYEEList = dc.EMPLOYEEs.Where(c => c.SYS_ACTIVE == true && c.IsCut == false && c.IS_UNIQ ==false).ToList();
                return EMPLOYEEList;
            }
        }
        public List<EmployeeSection> GetAll_EmployeeBySec_NowithTitle( List<double> liEmp_No,DateTime SDate,DateTime EDate,bool IsCut,string SessionSectionsNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                List<double> _emp_noList = new List<double>();
                if (IsCut)
                {
                    // SDate and EDate occupy {0} and {1} as OLE Automation date doubles, so the
                    // section placeholders built next start at {2}.
                    List<object> parameters = new List<object> { SDate.ToOADate(), EDate.ToOADate() };
                    string secList = InListParameters(SessionSectionsNo, parameters);
                    // Collects cut employees, excluding EMP_TYPE 3, in the given sections whose
                    // END_DATE, cast to float plus 2, lies between the two dates inclusive.
                    _emp_noList = dc.ExecuteQuery<double>("select Emp_No from employee where IsCut = 1 and  EMP_TYPE != 3 and sec_no in (" + secList + ") and cast(END_DATE as float)+2 >= {0}  and cast(END_DATE as float)+2 <= {1}", parameters.ToArray()).ToList();
                }
                else
                {
                    // With IsCut false, the list holds only -1, so the first half of the filter
                    // below matches only a row whose EMP_NO is -1.
                    _emp_noList.Add(-1);
                }
                // The result is the union of two sets: the cut employees found above, whatever
                // their SYS_ACTIVE, and the active, uncut, non-type-3 employees whose numbers are
                // in liEmp_No. An empty liEmp_No together with IsCut false gives only a row with
                // EMP_NO -1, if one exists.
                List<EmployeeSection> EMPLOYEEList = dc.EMPLOYEEs.Where(c => ( _emp_noList.Contains(c.EMP_NO)) || (c.SYS_ACTIVE == true && c.IsCut == false && c.EMP_TYPE != 3 && liEmp_No.Contains(c.EMP_NO))).Select(c => new EmployeeSection
                {
                    EMP_NO = c.EMP_NO,
                    FAMILY = c.FAMILY,
                    NAME = c.NAME,
                    SEC_NO = c.SEC_NO,
                    Grp_No = c.GRP_NO,
                    PERS_NO = c.PERS_NO,
                    Emp_Date = c.EMP_DATE.Value,
                    Cut_Reason = c.CUT_REASON,
                    End_Date = c.END_DATE,
                    TITLE = c.TitleSECTION,
                    TitleEmp_Type=c.TitleEmp_Type,
                    TitlePosition=c.titlePos,
                    TITLEGrp=c.titleGrp,
                }).ToList();
                return EMPLOYEEList;
            }
        }
        public List<EmployeeSection> GetAll_EmployeeIsCut(DateTime SDate, DateTime EDate)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The date range is inclusive at both ends. Unlike the method above, this query
                // has no section, SYS_ACTIVE or EMP_TYPE condition.
                List<EmployeeSection> EMPLOYEEList = dc.EMPLOYEEs.Where(c => c.END_DATE>=SDate && c.END_DATE<=EDate && c.IsCut==true ).Select(c => new EmployeeSection
                {
                    EMP_NO = c.EMP_NO,
                    FAMILY = c.FAMILY,
                    NAME = c.NAME,
                    SEC_NO = c.SEC_NO,
                    Grp_No = c.GRP_NO,
                    PERS_NO = c.PERS_NO,
                    Emp_Date = c.EMP_DATE.Value,
                    Cut_Reason = c.CUT_REASON,
                    End_Date = c.END_DATE,
                    TITLE = c.TitleSECTION,
                    TitleEmp_Type = c.TitleEmp_Type,
                    TitlePosition = c.titlePos,
                    TITLEGrp = c.titleGrp,
                }).ToList();
                return EMPLOYEEList;
            }
        }
        public List<EMPLOYEE> GetAll_EmployeewithDate(double SDate, double EDate,string SessionSec_No)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // SDate and EDate are already doubles, so they are compared directly with END_DATE
                // cast to real plus 2, without any ToOADate conversion.
                List<object> parameters = new List<object> { SDate, EDate };
                string secList = InListParameters(SessionSec_No, parameters);
                List<EMPLOYEE> EMPLOYEEList = dc.ExecuteQuery<EMPLOYEE>("select * from employee where iscut=1 and IS_MEHMAN=0 and sys_active=1 and emp_type!=3 and cast(END_DATE as real)+2 >= {0} and cast(END_DATE as real)+2 <= {1} and sec_no in(" + secList + ")", parameters.ToArray()).ToList();
                return EMPLOYEEList;
            }
        }
        public List<EMPLOYEE> GetAll_EmployeeForHoghoghDastmozd(int rgMakeFileHoghoghodastmozd, string SessionSec_No, string IsCutEmployeeCurrent,string Month_, string Year_)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> EMPLOYEEList;
                // Month_ and Year_ stay strings at {0} and {1}. Both lists are parsed before the
                // branch, so a bad or empty IsCutEmployeeCurrent throws even though the queries
                // only use it in the OR clause. For example, sections "4,5" and cut list "101"
                // give secList "{2},{3}" and cutList "{4}".
                List<object> parameters = new List<object> { Month_, Year_ };
                string secList = InListParameters(SessionSec_No, parameters);
                string cutList = InListParameters(IsCutEmployeeCurrent, parameters);
                if (rgMakeFileHoghoghodastmozd == 1)
                {
                    // Option 1 counts only Karkerd rows for the month and year that have
                    // InsertToPayRoll = 0. The other branch takes any Karkerd row for that month.
                    // Results are ordered by Emp_No.
                    EMPLOYEEList = dc.ExecuteQuery<EMPLOYEE>("Select * from Employee where Sec_No in(" + secList + ") and (iscut=0 and IS_MEHMAN=0 and ((emp_no in (select emp_no from Karkerd where Month_={0} and Year_={1} and InsertToPayRoll=0)))) or (Emp_No in (" + cutList + ")) order by Emp_No", parameters.ToArray()).ToList();
                }
                else
                {
                    EMPLOYEEList = dc.ExecuteQuery<EMPLOYEE>("Select * from Employee where Sec_No in(" + secList + ") and (iscut=0 and IS_MEHMAN=0 and ((emp_no in (select emp_no from Karkerd where Month_={0} and Year_={1})))) or (Emp_No in (" + cutList + ")) order by Emp_No", parameters.ToArray()).ToList();
                }
                
                return EMPLOYEEList;
            }
        }

        public int GetEmployeeByGradeSexEmpType(short EmpType, short Grade, string Sex, DateTime EmpDate, string SecNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The order of this list must match the placeholders: date {0}, EmpType {1}, Sex
                // {2}, Grade {3}, then the sections from {4}.
                List<object> parameters = new List<object> { EmpDate.ToOADate(), EmpType, Sex, Grade };
                string secList = InListParameters(SecNo, parameters);
                // By De Morgan, a row is counted when Emp_Date cast plus 2 is not after {0}, and
                // End_Date is either not positive or its cast plus 2 is after {0}. The query
                // always returns a single COUNT row, so First does not fail on an empty match.
                int EMPLOYEESabegehTakmil = (dc.ExecuteQuery<int>("SELECT     COUNT(1) AS result FROM  EMPLOYEE  WHERE NOT ((Cast(Emp_Date As Float) + 2 >{0}) OR ( End_Date > 0 AND Cast(End_Date As Float) + 2 <= {0}))  AND (EMP_TYPE ={1}) AND (SEX ={2} ) AND (GRADE_NO ={3} ) AND (SYS_ACTIVE = 1) AND (IsCut = 0) AND (IS_MEHMAN=0) AND sec_No in (" + secList + " )", parameters.ToArray())).First();
                return EMPLOYEESabegehTakmil;
            }
        }
        public int GetEmployeeBySectionSexEmpType(int EmpType, double SecNo, string Sex, DateTime EmpDate)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The arguments are passed directly, so their position decides the placeholder:
                // date {0}, EmpType {1}, Sex {2}, SecNo {3}. This variant filters on a single
                // SEC_NO, not a list.
                int EMPLOYEESabegehTakmil = (dc.ExecuteQuery<int>("SELECT     COUNT(1) AS result FROM  EMPLOYEE  WHERE NOT ((Cast(Emp_Date As Float) + 2 >{0}) OR ( End_Date > 0 AND Cast(End_Date As Float) + 2 <= {0}))  AND (EMP_TYPE ={1}) AND (SEX ={2} ) AND (SEC_NO ={3} ) AND (EMP_TYPE ={1}) AND (SYS_ACTIVE = 1) AND (IsCut = 0) AND (IS_MEHMAN=0) ", EmpDate.ToOADate(), EmpType, Sex, SecNo)).First();
                return EMPLOYEESabegehTakmil;
            }
        }
        public int GetEmployeeBySpecialSexEmpType(int EmpType, int SpecialGrp, string Sex, DateTime EmpDate, string SecNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<object> parameters = new List<object> { EmpDate.ToOADate(), EmpType, Sex, SpecialGrp };
                string secList = InListParameters(SecNo, parameters);
                // This uses the same date rule as the grade count, but the group value is matched
                // against GRP4_NO.
                int EMPLOYEESabegehTakmil = (dc.ExecuteQuery<int>("SELECT     COUNT(1) AS result FROM  EMPLOYEE  WHERE NOT ((Cast(Emp_Date As Float) + 2 >{0}) OR ( End_Date > 0 AND Cast(End_Date As Float) + 2 <= {0}))  AND (EMP_TYPE ={1}) AND (SEX ={2} ) AND (GRP4_NO ={3} ) AND (SYS_ACTIVE = 1) AND (IsCut = 0) AND (IS_MEHMAN=0) AND sec_No in (" + secList + " )", parameters.ToArray())).First();
                return EMPLOYEESabegehTakmil;
            }
        }
        public int GetEmployeeByPositionSexEmpType(int EmpType, int Position, string Sex, DateTime EmpDate, string SecNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Here the order differs from the sibling counts: Sex is {1}, Position {2} and
                // EmpType {3}. The SQL is written to match, so reordering this list would compare
                // the wrong columns.
                List<object> parameters = new List<object> { EmpDate.ToOADate(), Sex, Position, EmpType };
                string secList = InListParameters(SecNo, parameters);
                int EMPLOYEESabegehTakmil = (dc.ExecuteQuery<int>("SELECT     COUNT(1) AS result FROM  EMPLOYEE  WHERE NOT ((Cast(Emp_Date As Float) + 2 >{0}) OR ( End_Date > 0 AND Cast(End_Date As Float) + 2 <= {0}))  AND (SEX ={1} ) AND (POS_NO ={2} ) AND (EMP_TYPE={3}) AND (SYS_ACTIVE = 1) AND (IsCut = 0) AND (IS_MEHMAN=0) AND sec_No in (" + secList + " )", parameters.ToArray())).First();
                return EMPLOYEESabegehTakmil;
            }
        }

        public Emp_Spec GetSEmpEspecData(double Emp_No, int YEAR_)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {               
                // Returns null when no Emp_Spec row exists for that employee and year.
                Emp_Spec emp_Spec = dc.Emp_Specs.Where(c => c.EMP_NO == Emp_No && c.YEAR_==YEAR_).FirstOrDefault();
                return emp_Spec;

            }
        }
        public void getEmpEspec(ref string spc_TASH, ref string spc_Timer, ref string spc_Counter,ref string spc_MAXEZ, ref string spc_EzafeKari, double Emp_no,int Year_)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The ref strings are handed straight to the data context's getEmpEspec, so
                // whatever it assigns reaches the caller's variables. The employee number and year
                // are wrapped as nullable values to match its signature.
                dc.getEmpEspec(ref spc_TASH,ref  spc_Timer, ref spc_Counter,ref spc_MAXEZ,ref spc_EzafeKari, new double?(Emp_no), new int?(Year_));               
            }
        }
    }
}
