/*
 * Reads and writes rows of the EMPLOYEE table through a LINQ to SQL ZaltaVelDBDataContext, which
 * each method opens afresh from the "ZaltaVelConnection" connection string and disposes before
 * returning. Lookups that navigate between employees branch on the caller: a UserName of "admin"
 * (in any letter case) queries EMPLOYEEs directly and skips IsCut rows, while other users see only
 * the rows returned by WebSp_EmployeeSelect for their UserName and Groups. Single-row updates load
 * the entity by EMP_NO, change a few columns and call SubmitChanges. Bulk updates and
 * date-filtered reads send SQL text through ExecuteCommand or ExecuteQuery instead.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Returns the lowest EMP_NO among employees sharing the SEC_NO of the employee loaded by
        /// GetEMPLOYEEEmpNo(empNo). First() throws if no row qualifies, so a non-admin caller whose
        /// WebSp_EmployeeSelect result holds nobody from that section gets an exception, not a
        /// default value.
        /// </summary>
        public double EMPLOYEE_FirstBySection(double empNo, string UserName, string Groups)
        {
            EMPLOYEE currentemployee = GetEMPLOYEEEmpNo(empNo);
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ToLower makes the check case-insensitive, so "Admin" and "ADMIN" both take the
                // unrestricted table query.
                if (UserName.ToLower() == "admin")
                {
                    return dc.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false && xEmpLOYEE.SEC_NO == currentemployee.SEC_NO).OrderBy(xEmpLOYEE => xEmpLOYEE.EMP_NO).First().EMP_NO;
                }
                // The fixed arguments 0 and "" go to WebSp_EmployeeSelect unchanged. Unlike the
                // admin branch, no IsCut filter is added here, so which rows appear depends
                // entirely on what that call returns.
                return dc.WebSp_EmployeeSelect(UserName, Groups, 0, "").Where(c => c.SEC_NO == currentemployee.SEC_NO).OrderBy(c => c.EMP_NO).First().EMP_NO;
            }
        }

        /// <summary>
        /// Same pattern as EMPLOYEE_FirstBySection, matching on GRP_NO: for example, if the current
        /// employee has GRP_NO 4 and admin-visible uncut employees 12, 7 and 30 are in group 4, the
        /// result is 7.
        /// </summary>
        public double EMPLOYEE_FirstByGroup(double empNo, string UserName, string Groups)
        {
            EMPLOYEE currentemployee = GetEMPLOYEEEmpNo(empNo);
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    return dc.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false && xEmpLOYEE.GRP_NO == currentemployee.GRP_NO).OrderBy(xEmpLOYEE => xEmpLOYEE.EMP_NO).First().EMP_NO;
                }
                return dc.WebSp_EmployeeSelect(UserName, Groups, 0, "").Where(c => c.GRP_NO == currentemployee.GRP_NO).OrderBy(c => c.EMP_NO).First().EMP_NO;
            }
        }

        /// <summary>
        /// Same pattern as EMPLOYEE_FirstBySection, matching on POS_NO instead of SEC_NO; ties are
        /// impossible because the result is ordered by EMP_NO and only its value is returned.
        /// </summary>
        public double EMPLOYEE_FirstByPos(double empNo, string UserName, string Groups)
        {
            EMPLOYEE currentemployee = GetEMPLOYEEEmpNo(empNo);
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {                    
                    return dc.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false && xEmpLOYEE.POS_NO == currentemployee.POS_NO).OrderBy(xEmpLOYEE => xEmpLOYEE.EMP_NO).First().EMP_NO;
                }
                return dc.WebSp_EmployeeSelect(UserName, Groups, 0, "").Where(c => c.POS_NO == currentemployee.POS_NO).OrderBy(c => c.EMP_NO).First().EMP_NO;
            }
        }

        /// <summary>
        /// Returns the EMP_NO of the employee whose FAMILY sorts last in descending order. When
        /// several rows share that FAMILY value, which one is returned is not fixed by the query.
        /// </summary>
        public double EMPLOYEE_LastFamily(string UserName, string Groups)
        {

            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    // Ordering is done by the database on FAMILY, so its collation decides the
                    // order of the strings, not .NET string comparison.
                    return dc.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false).OrderByDescending(xEmpLOYEE => xEmpLOYEE.FAMILY).First().EMP_NO;
                }
                else
                {
                    // First() throws when WebSp_EmployeeSelect returns no rows for this user and
                    // group set.
                    return dc.WebSp_EmployeeSelect(UserName, Groups, 0, "").OrderByDescending(c => c.FAMILY).First().EMP_NO;
                }
            }
        }

        /// <summary>
        /// For admin, "last" means the highest EMP_NO among uncut employees. For others it means
        /// the final row in the order WebSp_EmployeeSelect returns, with no sort applied here.
        /// </summary>
        public double EMPLOYEE_Last(string UserName, string Groups)
        {

            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    return dc.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false).OrderByDescending(xEmpLOYEE => xEmpLOYEE.EMP_NO).First().EMP_NO;
                }
                else
                {
                    // Last() walks the whole returned sequence and throws if it is empty.
                    return dc.WebSp_EmployeeSelect(UserName, Groups, 0, "").Last().EMP_NO;
                }
            }
        }


        /// <summary>
        /// Returns the employee with this EMP_NO, or null when none exists. The IsCut and
        /// SYS_ACTIVE values are not checked, so cut or inactive rows are returned too.
        /// </summary>
        public EMPLOYEE EMPLOYEE_GetByID(double Emp_No)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return
                    (from xEmpLOYEE in dc.EMPLOYEEs
                     where xEmpLOYEE.EMP_NO == Emp_No
                     select xEmpLOYEE).FirstOrDefault();
            }
        }

        /// <summary>
        /// Same as EMPLOYEE_GetByID but keyed on PERS_NO. If several rows share a PERS_NO,
        /// FirstOrDefault picks one without a defined order.
        /// </summary>
        public EMPLOYEE EMPLOYEE_GetByPersNo(double Pers_No)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return
                    (from xEmpLOYEE in dc.EMPLOYEEs
                     where xEmpLOYEE.PERS_NO == Pers_No
                     select xEmpLOYEE).FirstOrDefault();
            }
        }
        /// <summary>
        /// Returns true when at least one EMPLOYEE row has this GRADE_NO, false when none does.
        /// </summary>
        public bool Employee_SelectTopGrade(string Grade_NO)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ExecuteQuery turns {0} into a SQL parameter, so Grade_NO is passed as a value
                // rather than spliced into the text. TOP 1 keeps the result to at most one row,
                // which is what lets SingleOrDefault succeed when many rows match.
                EMPLOYEE _Employee = dc.ExecuteQuery<EMPLOYEE>("select TOP 1 * from EMPLOYEE where GRADE_NO={0}", Grade_NO).SingleOrDefault();
                if (_Employee != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Existence check on EMP_TYPE, built the same way as Employee_SelectTopGrade: true if any
        /// row has this type.
        /// </summary>
        public bool Employee_SelectEmployeeType(string Employee_Type)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE _Employee = dc.ExecuteQuery<EMPLOYEE>("select TOP 1 * from EMPLOYEE where EMP_TYPE={0}", Employee_Type).SingleOrDefault();
                if (_Employee != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// Existence check on the servic_no column, built the same way as Employee_SelectTopGrade.
        /// </summary>
        public bool Employee_SelectServiceNo(string ServiceNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE _Employee = dc.ExecuteQuery<EMPLOYEE>("select TOP 1 * from EMPLOYEE where servic_no={0}", ServiceNo).SingleOrDefault();
                if (_Employee != null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Retrieves an EMPLOYEE instance with the parameter(EMP_NO) passed to it.
        /// </summary>
        public EMPLOYEE EMPLOYEE_GetByIDAndDateFilter(double Emp_No, double DateS, double DateE)
        {
            // A row qualifies only if iscut=0, sys_active=1, Emp_Type is not 3, EMP_NO equals
            // Emp_No, and dbo.shareDate applied to DateS, DateE and the two date columns yields
            // more than 0. Emp_Date and End_Date are cast to real and have 2 added before being
            // passed. Returns null when nothing qualifies. SingleOrDefault throws if more than one
            // row matches.
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE _Employee = dc.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where iscut=0 and sys_active=1 and "
                + " dbo.shareDate("
                + "{0},{1}"
                + ",cast(Emp_Date as real)+2,cast(End_Date as real)+2) >0 and EMP_NO="
                + "{2}"
                + " and Emp_Type!=3", DateS, DateE, Emp_No).SingleOrDefault();
                return _Employee;
            }
        }
        /// <summary>
        /// Mirror of EMPLOYEE_GetByIDAndDateFilter with the opposite type test (Emp_Type=3). It
        /// returns every matching row as a list, which is empty rather than null when nothing
        /// matches.
        /// </summary>
        public List<EMPLOYEE> EMPLOYEE_GetByIDAndDateFilterGharardadSaati(double Emp_No, double DateS, double DateE)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // DateS, DateE and Emp_No are bound as parameters {0}, {1} and {2} in that order.
                // Reordering the arguments would silently compare the wrong values.
                List<EMPLOYEE> _Employee = dc.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where iscut=0 and sys_active=1 and "
                + " dbo.shareDate("
                + "{0},{1}"
                + ",cast(Emp_Date as real)+2,cast(End_Date as real)+2) >0 and EMP_NO="
                + "{2}"
                + " and Emp_Type=3", DateS, DateE, Emp_No).ToList();
                return _Employee;
            }
        }

        /// <summary>
        /// Builds the SQL text by string concatenation. Both _Filter and the formatted Date_ become
        /// part of the statement verbatim, so _Filter must be a valid SQL boolean expression over
        /// the employee table.
        /// </summary>
        public List<EMPLOYEE> getEmployeeWithQueryParameter(bool IsEndGharardad, string _Filter, double Date_)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                string query = "";
                // An empty filter becomes "(1=1)" so the trailing " and " in both query forms
                // still ends in a complete condition. A null _Filter is not replaced and is
                // appended as empty text.
                if (_Filter == "")
                {
                    _Filter = "(1=1)";
                }
                if (IsEndGharardad)
                {
                    query = " select * from employee where IS_MEHMAN=0 and Iscut=0 and Sys_Active=1 and " + _Filter;
                }
                else
                {
                    // The extra condition keeps rows whose End_Date, cast to float plus 2, is at
                    // least Date_. When IsEndGharardad is true, this condition is left out and
                    // End_Date is not checked at all.
                    query = " select * from employee where IS_MEHMAN=0 and Iscut=0 and Sys_Active=1 and Cast(End_Date as float)+2>= " + Date_.ToString() + " and " + _Filter;
                }
                // Both query forms already restrict to IS_MEHMAN=0, Iscut=0 and Sys_Active=1
                // before the caller's filter is applied.
                return dc.ExecuteQuery<EMPLOYEE>(query).ToList();
            }

           
        }

        /// <summary>
        /// Returns non-IS_MEHMAN, uncut employees whose EMP_NO lies in the inclusive range. For
        /// example, bounds 100 and 105 include 100 and 105 themselves, and a start above the end
        /// yields an empty list.
        /// </summary>
        public List<EMPLOYEE> EmployeeGetPeriod(double Emp_NoStart, double Emp_NoEnd)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return
                    (from EMPLOYEE in dc.EMPLOYEEs
                     where EMPLOYEE.EMP_NO >= Emp_NoStart
                     && EMPLOYEE.EMP_NO <= Emp_NoEnd
                     && EMPLOYEE.IS_MEHMAN == false
                     && EMPLOYEE.IsCut != true
                     select EMPLOYEE).ToList();
            }
        }
        /// <summary>
        /// The Int16 group id is widened to int before comparing with GRP_NO. Cut and IS_MEHMAN
        /// employees are excluded.
        /// </summary>
        public List<EMPLOYEE> GetEmployeesByGroupID(Int16 GroupID)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return
                    (from xEmpLOYEE in dc.EMPLOYEEs
                     where xEmpLOYEE.GRP_NO == (int)GroupID
                     && xEmpLOYEE.IS_MEHMAN == false
                     && xEmpLOYEE.IsCut != true
                     select xEmpLOYEE).ToList();
            }
        }
        /// <summary>
        /// Unlike GetEmployeesByGroupID, this count includes cut and IS_MEHMAN rows, so it can
        /// exceed the length of that method's list for the same group.
        /// </summary>
        public int CountEmployeesByGroupID(Int16 GroupID)
        {

            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return
                    (from xEmpLOYEE in dc.EMPLOYEEs
                     where xEmpLOYEE.GRP_NO == (int)GroupID
                     select xEmpLOYEE).Count();
            }
        }
        /// <summary>
        /// Filters on SEC_NO after converting Section_No to double; cut and IS_MEHMAN employees are
        /// excluded.
        /// </summary>
        public List<EMPLOYEE> GetEmployeesBySectionNo(int Section_No)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return
                    (from xEmpLOYEE in dc.EMPLOYEEs
                     where xEmpLOYEE.SEC_NO == (double)Section_No
                     && xEmpLOYEE.IS_MEHMAN == false
                     && xEmpLOYEE.IsCut == false
                     select xEmpLOYEE).ToList();
            }
        }

        /// <summary>
        /// Updates a EMPLOYEE instance in the database with the provided instance.
        /// </summary>
        public bool EMPLOYEE_Update(EMPLOYEE _EMPLOYEE, bool _submit)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Only IsCut, CUT_REASON, END_DATE and EJBARI_MOR are copied from the passed
                // object; every other property on it is ignored. The changes are submitted
                // regardless of _submit. The caller must pass an EMP_NO that exists, since the
                // loaded row is used without a null check.
                EMPLOYEE _EmployeeUpdate =
                (from xEmloyee in dc.EMPLOYEEs
                 where xEmloyee.EMP_NO == _EMPLOYEE.EMP_NO
                 select xEmloyee).FirstOrDefault();
                _EmployeeUpdate.IsCut = _EMPLOYEE.IsCut;
                _EmployeeUpdate.CUT_REASON = _EMPLOYEE.CUT_REASON;

                _EmployeeUpdate.END_DATE = _EMPLOYEE.END_DATE;
                _EmployeeUpdate.EJBARI_MOR = _EMPLOYEE.EJBARI_MOR;
                dc.SubmitChanges();
                return true;
            }
        }
        public bool EMPLOYEE_SetIsCut(bool _IsCut, DateTime _EndDate, string _CutReson, double _EmpNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Expects an existing EMP_NO; the loaded row is written without a null check.
                EMPLOYEE _EmployeeUpdate =
                (from xEmloyee in dc.EMPLOYEEs
                 where xEmloyee.EMP_NO == _EmpNo
                 select xEmloyee).FirstOrDefault();

                _EmployeeUpdate.IsCut = _IsCut;
                _EmployeeUpdate.CUT_REASON = _CutReson;
                // The DateTime is stored directly into END_DATE, whereas the date-filter queries
                // above read that column back via a cast to real.
                _EmployeeUpdate.END_DATE = _EndDate;
                dc.SubmitChanges();
                return true;
            }
        }
        /// <summary>
        /// Overwrites ESTEH_SAVE for one existing employee and commits at once.
        /// EMPLOYEE_SetEsteSave below performs the same update.
        /// </summary>
        public bool EMPLOYEE_SetEstehSave(double _EstehSave, double _EmpNo)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE _EmployeeUpdate =
                (from xEmloyee in dc.EMPLOYEEs
                 where xEmloyee.EMP_NO == _EmpNo
                 select xEmloyee).FirstOrDefault();

                _EmployeeUpdate.ESTEH_SAVE = _EstehSave;
                dc.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Same effect as EMPLOYEE_SetEstehSave, with the arguments in the same order: value first,
        /// EMP_NO second.
        /// </summary>
        public bool EMPLOYEE_SetEsteSave(double Esteh_Save, double EmpID)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE _EmployeeUpdate =
                (from xEmloyee in dc.EMPLOYEEs
                 where xEmloyee.EMP_NO == EmpID
                 select xEmloyee).FirstOrDefault();

                _EmployeeUpdate.ESTEH_SAVE = Esteh_Save;
                dc.SubmitChanges();
                return true;
            }
        }
        public bool Employee_DeleteImage(double Employee_No)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // SingleOrDefault throws if more than one row has this EMP_NO, and yields null if
                // none does. The next line then dereferences it.
                EMPLOYEE _EmployeeImg = (from xEmployee in dc.EMPLOYEEs
                                         where xEmployee.EMP_NO == Employee_No
                                         select xEmployee).SingleOrDefault();
                // Clearing Img and submitting removes the stored image without touching any other
                // column.
                _EmployeeImg.Img = null;
                dc.SubmitChanges();
                return true;
            }
        }
        /// <summary>
        /// Inserts an EMPLOYEE instance into the database.
        /// </summary>
        public bool EMPLOYEE_Insert(EMPLOYEE _EMPLOYEE, bool _submit)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // InsertOnSubmit only queues the row on this short-lived context. When _submit is
                // false, the context is disposed without SubmitChanges, so no row reaches the
                // database. The method returns true in both cases.
                dc.EMPLOYEEs.InsertOnSubmit(_EMPLOYEE);
                if (_submit)
                {
                    dc.SubmitChanges();
                }
                return true;
            }
        }
        public int EMPLOYEE_InsertUpdate(EMPLOYEE _EMPLOYEE, bool _UpdateImage)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                // Arguments are passed by position, so their order must match the parameter list
                // of MSpInsUpdEmployee exactly. _UpdateImage travels alongside Img as a separate
                // flag, and the int that the call returns is passed straight back to the caller.
                return dc.MSpInsUpdEmployee(_EMPLOYEE.NAME,
                                    _EMPLOYEE.FAMILY,
                                    _EMPLOYEE.EMP_NO,
                                    _EMPLOYEE.PERS_NO,
                                    _EMPLOYEE.SEX,
                                    _EMPLOYEE.SEC_NO,
                                    _EMPLOYEE.EMP_TYPE,
                                    _EMPLOYEE.POS_NO,
                                    _EMPLOYEE.GRP4_NO,
                                    _EMPLOYEE.grp5_no,
                                    _EMPLOYEE.GRADE_NO,
                                    _EMPLOYEE.EMP_DATE,
                                    _EMPLOYEE.END_DATE,
                                    _EMPLOYEE.SABET_EZ,
                                    (int)_EMPLOYEE.KARKERD3.Value,
                                    _EMPLOYEE.NBAT_PRSNT,
                                    _EMPLOYEE.FIX_KAR,
                                    _EMPLOYEE.PREV_MOJ,
                                    _EMPLOYEE.AFTER_MOJ,
                                    _EMPLOYEE.HOLID_MOJ,
                                    _EMPLOYEE.RKASR_KAR,
                                    _EMPLOYEE.KASR_KAR,
                                    _EMPLOYEE.IS_JANBAZ,
                                    _EMPLOYEE.JANBAZ_TIM,
                                    _EMPLOYEE.JANBAZ_E_T,
                                    _EMPLOYEE.DAY_MAX_DE,
                                    _EMPLOYEE.DAY_MAX_HU,
                                    _EMPLOYEE.servic_no,
                                    _EMPLOYEE.IS_UNIQ,
                                    _EMPLOYEE.GRP_NO,
                                    _EMPLOYEE.EZ_TYPE,
                                    _EMPLOYEE.MAZAD_TIME,
                                    _EMPLOYEE.KASR_ESTH,
                                    _EMPLOYEE.KASR_bim,
                                    _EMPLOYEE.Mor_Kasr,
                                    _EMPLOYEE.Kasr_BH,
                                    _EMPLOYEE.Img,
                                    _UpdateImage,
                                    _EMPLOYEE.Hs_KasrEsth,
                                    _EMPLOYEE.H_S_Time,
                                    _EMPLOYEE.H_E_Time,
                                    _EMPLOYEE.ALMOSANNA,
                                    _EMPLOYEE.Description1,
                                    _EMPLOYEE.MinHOLID_MOJ,
                                    _EMPLOYEE.MaxHOLID_MOJ);

            }
        }

        public bool EMPLOYEE_UpDateSysActive(EMPLOYEE _Employee)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Copies only SYS_ACTIVE from the passed entity onto the stored row with the same
                // EMP_NO; that row must exist.
                EMPLOYEE updateEmployee =
                (from xEmployee in dc.EMPLOYEEs
                 where xEmployee.EMP_NO == _Employee.EMP_NO
                 select xEmployee).FirstOrDefault();
                updateEmployee.SYS_ACTIVE = _Employee.SYS_ACTIVE;
                dc.SubmitChanges();
                return true;
            }
        }
        public void Employee_UpdateDarasdAll(double Darsad)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ExecuteCommand binds Darsad as a parameter and runs at once. The statement has
                // no WHERE clause, so NBAT_PRSNT is set on every row of the table, including cut
                // and inactive employees.
                dc.ExecuteCommand("UPDATE\tdbo.EMPLOYEE SET NBAT_PRSNT= {0}", Darsad);
                dc.SubmitChanges();
            }
        }
        public void Employee_UpdateRaveshFixKardAll(int FixKar)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Sets FIX_KAR on every EMPLOYEE row to the same value; there is no per-employee
                // filter.
                dc.ExecuteCommand("UPDATE  dbo.EMPLOYEE SET FIX_KAR= {0}", FixKar);
                dc.SubmitChanges();
            }
        }
        public void Employee_UpdateKasrKarJobranShavandehRooz(int KasrKarR)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Sets RKASR_KAR on every EMPLOYEE row. The tab characters in the SQL text are
                // ordinary whitespace to the server.
                dc.ExecuteCommand("UPDATE\tdbo.EMPLOYEE SET RKASR_KAR={0}\t ", KasrKarR);
                dc.SubmitChanges();
            }
        }
        public void Employee_UpdateKasrKarJobranShavandehMount(int KasrKarD)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Sets KASR_KAR on every EMPLOYEE row, built the same way as the RKASR_KAR update
                // above.
                dc.ExecuteCommand("UPDATE\tdbo.EMPLOYEE SET KASR_KAR={0}\t ", KasrKarD);
                dc.SubmitChanges();
            }
        }
        public bool EMPLOYEE_UpDateDarasdNobatKari(EMPLOYEE _Employee)
        {
            using (ZaltaVelDBDataContext dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Single-row counterpart of Employee_UpdateDarasdAll: only the NBAT_PRSNT of the
                // matching EMP_NO changes, and that row must exist.
                EMPLOYEE updateEmployee =
                (from xEmployee in dc.EMPLOYEEs
                 where xEmployee.EMP_NO == _Employee.EMP_NO
                 select xEmployee).FirstOrDefault();
                updateEmployee.NBAT_PRSNT = _Employee.NBAT_PRSNT;
                dc.SubmitChanges();
                return true;
            }
        }
    }
}
