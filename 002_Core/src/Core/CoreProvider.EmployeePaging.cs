/*
 * Reads employee rows for paged grids, record counts, filtered reports, photos and next-record
 * navigation. Each method opens its own data context from the configured connection string and
 * disposes it before returning, so nothing is shared between calls. A user named "admin" (any
 * casing) queries the EMPLOYEE table directly, and every other user goes through the
 * WebSp_EmployeeSelect stored procedure with their Groups and extra SQL text. The paging methods
 * take startRowIndex and maximumRows, and the matching count methods apply the same filter so a
 * data-bound grid can work out its page count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Configuration;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Returns one page of rows where IS_MEHMAN and IsCut are both false, the same filter that
        /// SelectCount and EMPLOYEE_Count count.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]        
        public List<EMPLOYEE> SelectPage(int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext RedComm = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ToList runs the query while the context is still open; a deferred query returned
                // from here would run only after the using block had disposed the context.
                List<EMPLOYEE> TestObject = (from xEMPLOYEE in RedComm.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == false select xEMPLOYEE).Skip(startRowIndex).Take(maximumRows).ToList();
                return TestObject;
            }
        }

        /// <summary>
        /// IsCut selects the rows by code: 1 keeps IsCut true, 3 ignores IsCut, and any other value
        /// keeps IsCut false. SelectCountByGroup with the same four filter arguments gives the
        /// matching total.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> SelectPageByGroups(int startRowIndex, int maximumRows, String UserName, String Groups, int IsCut, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The admin test lowercases UserName, so "Admin" and "ADMIN" also match; a null
                // UserName throws here before any query runs.
                if (UserName.ToLower() == "admin")
                {
                    bool _IsCut = false;
                    // For example, IsCut 1 sets _IsCut to true, while IsCut 0 or 2 leaves it
                    // false.
                    if (IsCut == 1)
                        _IsCut = true;

                    // Value 3 is handled apart because it drops the IsCut condition altogether
                    // instead of picking true or false.
                    if (IsCut == 3)
                    {
                        return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false select xEMPLOYEE).Skip(startRowIndex).Take(maximumRows).ToList();
                    }
                    else
                    {
                        return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == _IsCut select xEMPLOYEE).Skip(startRowIndex).Take(maximumRows).ToList();
                    }
                }
                else
                {
                    // The stored procedure gets no "ignore IsCut" value, so 3 becomes 0 and a
                    // non-admin asking for 3 sees the same rows as for 0.
                    if (IsCut == 3) IsCut = 0;
                    // Groups and MySql go to the procedure unchanged; the page is taken from the
                    // rows the procedure returns.
                    return DC.WebSp_EmployeeSelect(UserName, Groups, IsCut, MySql).Skip(startRowIndex).Take(maximumRows).ToList();
                }
            }
        }

        /// <summary>
        /// For admin, returns only rows with IS_UNIQ true; other users get the same procedure call
        /// as SelectPageByGroups with IsCut 0. SelectPageByGroupSpecialCount counts the same rows.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> SelectPageByGroupSpecial(int startRowIndex, int maximumRows, String UserName, String Groups, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IS_UNIQ == true select xEMPLOYEE).Skip(startRowIndex).Take(maximumRows).ToList();                    
                }
                else
                {
                    return DC.WebSp_EmployeeSelect(UserName, Groups, 0, MySql).Skip(startRowIndex).Take(maximumRows).ToList();
                }
            }
        }


        /// <summary>
        /// Count counterpart of SelectPageByGroupSpecial, with the same admin branch and the same
        /// procedure arguments.
        /// </summary>
        public Int32 SelectPageByGroupSpecialCount(String UserName, String Groups, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IS_UNIQ == true select xEMPLOYEE).Count();
                }
                else
                {
                    return DC.WebSp_EmployeeSelect(UserName, Groups, 0, MySql).Count();
                }
            }
        }

        /// <summary>
        /// Admin rows come from raw SQL that requires iscut=0, sys_active=1, EMP_TYPE &lt;&gt; 0
        /// and IS_MEHMAN=0; SelectCountByGroup with three arguments counts the same rows.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> SelectPageByGroups(int startRowIndex, int maximumRows, String UserName, String Groups, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    List<EMPLOYEE> Result = new List<EMPLOYEE>();
                    // MySql is appended right after the fixed conditions, so a non-empty value has
                    // to begin with a connective such as "and". ExecuteQuery returns an
                    // IEnumerable, so Skip and Take run in memory after the database has returned
                    // every matching row.
                    Result = DC.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where iscut=0 and sys_active=1 and EMP_TYPE <> 0 and IS_MEHMAN=0 " + MySql).Skip(startRowIndex).Take(maximumRows).ToList();
                    return Result;
                }
                else
                {
                    return DC.WebSp_EmployeeSelect(UserName, Groups, 0, MySql).Skip(startRowIndex).Take(maximumRows).ToList();
                }
            }
        }


        /// <summary>
        /// The admin filter differs from SelectPageByGroups: it excludes only EMP_TYPE 3 and
        /// IS_MEHMAN rows and applies no iscut or sys_active condition. The non-admin branch is the
        /// same procedure call.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> SelectPageByGroupsForOldKarkerd(int startRowIndex, int maximumRows, String UserName, String Groups, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    List<EMPLOYEE> Result = new List<EMPLOYEE>();
                    Result = DC.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where EMP_TYPE <> 3 and IS_MEHMAN=0 " + MySql).Skip(startRowIndex).Take(maximumRows).ToList();
                    return Result;
                }
                else
                {
                    return DC.WebSp_EmployeeSelect(UserName, Groups, 0, MySql).Skip(startRowIndex).Take(maximumRows).ToList();
                }
            }
        }

        /// <summary>
        /// FilterItem is placed directly after WHERE, so it must be a complete predicate by itself;
        /// an empty string leaves a bare WHERE.
        /// </summary>
        public List<EMPLOYEE> EMPLOYEE_GetAllFilter(String FilterItem)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> Result = new List<EMPLOYEE>();

                Result = DC.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where " + FilterItem).ToList();
                return Result;
            }
        }

        /// <summary>
        /// Builds one SQL statement from the text fragments. OtherFilter, FilterItem and RepFilter
        /// are joined after a base condition, so each must start with "and" or "or". Order must be
        /// a full "order by" clause.
        /// </summary>
        public List<EMPLOYEE> EMPLOYEE_GetAllFilter(String FilterItem, String Order, String OtherFilter, Double DateS, Double DateE, Boolean DateCheck,String RepFilter)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // An empty fragment is replaced with " and (1=1)", which keeps the statement valid
                // without narrowing it. A null fragment is not replaced and concatenates as an
                // empty string.
                if (RepFilter == "") RepFilter = " and (1=1)";
                if (Order == "") Order = " order by Emp_No";
                if (FilterItem == "") FilterItem = " and (1=1)";
                if (OtherFilter == "") OtherFilter = " and (1=1)";
                List<EMPLOYEE> Result = new List<EMPLOYEE>();

                // With DateCheck, rows are kept when dbo.shareDate returns a value above 0 for
                // DateS, DateE and the row's Emp_Date and End_Date. The dates are cast to real and
                // have 2 added before the call.
                if (DateCheck)
                {
                   string SQL=  "select * from EMPLOYEE where dbo.shareDate(" + DateS.ToString() + "," + DateE.ToString() + ",cast(Emp_Date as real)+2,cast(End_Date as real)+2) >0 " + OtherFilter + " " + FilterItem + " " + RepFilter + " " + Order;
                    Result = DC.ExecuteQuery<EMPLOYEE>(SQL).ToList();
                }
                else
                {
                    // Without DateCheck, "(1=1)" stands in as the base condition so the appended
                    // fragments can still start with "and".
                    Result = DC.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where (1=1) " + OtherFilter + " " + FilterItem + " " + RepFilter + " " + Order).ToList();
                }

                return Result;
            }
        }

        /// <summary>
        /// Same fragment handling as EMPLOYEE_GetAllFilter, but there is no DateCheck switch: the
        /// date condition is always applied and negated. Only Sys_Active=1 rows for which
        /// dbo.shareDate is not above 0 are returned.
        /// </summary>
        public List<EMPLOYEE> EMPLOYEE_GetAllFilterNotEmployee(String FilterItem, String Order, String OtherFilter, Double DateS, Double DateE,String RepFilter)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (RepFilter == "") RepFilter = " and (1=1)";
                if (Order == "") Order = " order by Emp_No";
                if (FilterItem == "") FilterItem = " and (1=1)";
                if (OtherFilter == "") OtherFilter = " and (1=1)";

                List<EMPLOYEE> Result = new List<EMPLOYEE>();

                Result = DC.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where Sys_Active=1 and not dbo.shareDate(" + DateS.ToString() + "," + DateE.ToString() + ",cast(Emp_Date as real)+2,cast(End_Date as real)+2) >0 " + OtherFilter + " " + FilterItem + " " + RepFilter + " " + Order).ToList();
                return Result;
            }
        }

        /// <summary>
        /// Returns the highest (IsMax true) or lowest Emp_No among rows with iscut=0 and
        /// sys_active=1.
        /// </summary>
        public Double getminmaxEmployee(Boolean IsMax)
        {
            // Both branches overwrite this starting value of 1 with the query result.
            Double Result = 1;
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (IsMax)
                {
                    Result = DC.ExecuteQuery<Double>("Select Max(Emp_No) from Employee where iscut=0 and sys_active=1").FirstOrDefault();
                }
                else
                {
                    Result = DC.ExecuteQuery<Double>("Select Min(Emp_No) from Employee where iscut=0 and sys_active=1").FirstOrDefault();
                }
                
            
            }
            return Result;            
        }

        /// <summary>
        /// Count counterpart of the six-argument SelectPageByGroups, with the same IsCut codes: 1
        /// counts true, 3 counts all, others count false.
        /// </summary>
        public Int32 SelectCountByGroup(String UserName, String Groups, Int32 IsCut, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    bool _IsCut = false;
                    if (IsCut == 1)
                        _IsCut = true;

                    if (IsCut == 3)
                    {
                        return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false select xEMPLOYEE).Count();
                    }
                    else
                    {
                        return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == _IsCut select xEMPLOYEE).Count();
                    }
                }
                else
                {
                    // As in the paging method, 3 becomes 0 so the procedure receives a value it
                    // handles.
                    if (IsCut == 3) IsCut = 0;
                    return DC.WebSp_EmployeeSelect(UserName, Groups, IsCut, MySql).Count();
                }
            }
        }

        /// <summary>
        /// Count counterpart of the five-argument SelectPageByGroups. It uses the same fixed admin
        /// conditions and the same MySql appending, and counts in memory after the rows are read.
        /// </summary>
        public Int32 SelectCountByGroup(String UserName, String Groups, String MySql)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    return DC.ExecuteQuery<EMPLOYEE>("select * from EMPLOYEE where iscut=0 and sys_active=1 and EMP_TYPE <> 0 and IS_MEHMAN=0 " + MySql).Count();
                }
                else
                {
                    return DC.WebSp_EmployeeSelect(UserName, Groups, 0, MySql).Count();
                }
            }
        }

        /// <summary>
        /// Counts the rows that SelectPage pages through.
        /// </summary>
        public int SelectCount()
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Result = (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == false select xEMPLOYEE).Count();
                return Result;
            }
        }

        /// <summary>
        /// Returns every row with IsCut true (IS_MEHMAN false) without paging.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> Select_Cut()
        {
            using (ZaltaVelDBDataContext RedComm = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> TestObject = (from xEMPLOYEE in RedComm.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == true select xEMPLOYEE).ToList();
                return TestObject;
            }
        }

        /// <summary>
        /// Paged version of Select_Cut; SelectCount_Cut gives its total.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> SelectPage_Cut(int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext RedComm = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> TestObject = (from xEMPLOYEE in RedComm.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == true select xEMPLOYEE).Skip(startRowIndex).Take(maximumRows).ToList();
                return TestObject;
            }
        }

        /// <summary>
        /// Count counterpart of SelectPage_Cut, using the same IsCut true filter.
        /// </summary>
        public int SelectCount_Cut()
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Result = (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == true select xEMPLOYEE).Count();
                return Result;
            }
        }

        /// <summary>
        /// Delivers the photo bytes through ref parameters instead of a return value. On success b
        /// is replaced, and on failure errorMsg gets the exception message.
        /// </summary>
        public void displayEmpPhoto(Double Emp_No, ref byte[] b, ref String errorMsg)
        {
            using (ZaltaVelDBDataContext rw = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    // First throws when no row has this Emp_No; that exception is caught below.
                    b = (from xEmpLOYEE in rw.EMPLOYEEs where xEmpLOYEE.EMP_NO == Emp_No select xEmpLOYEE).First().Img.ToArray();
                }
                catch (Exception e)
                {
                    // On failure b keeps the value the caller passed in, so callers should check
                    // errorMsg before using b.
                    errorMsg = e.Message;
                }
            }
        }

        /// <summary>
        /// Replaces the Img value of the employee with this EMP_NO and saves it.
        /// </summary>
        public void Employee_UpdateImage(byte[] b, Double _EmpNo)
        {
            using (ZaltaVelDBDataContext rw = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // FirstOrDefault returns null when no row matches, so the Img assignment then
                // throws; the caller must pass an existing EMP_NO.
                EMPLOYEE objActor = (from xEmpLOYEE in rw.EMPLOYEEs where xEmpLOYEE.EMP_NO == _EmpNo select xEmpLOYEE).FirstOrDefault();
                objActor.Img = b;
                // SubmitChanges writes the Img change that the context tracked on the loaded
                // entity.
                rw.SubmitChanges();
            }
        }

        

        /// <summary>
        /// Same filter and result as SelectCount.
        /// </summary>
        public int EMPLOYEE_Count()
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return (from xEMPLOYEE in DC.EMPLOYEEs where xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == false select xEMPLOYEE).Count();
            }
        }

        /// <summary>
        /// Finds the smallest EMP_NO above Emp_No among the rows this user may see, for example 110
        /// when the current number is 105 and the numbers are 100, 110 and 120.
        /// </summary>
        public Double EMPLOYEE_GetNextID(Double Emp_No, String UserName, String Groups)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Admin navigation skips rows with IsCut true. First throws when Emp_No is already
                // the highest, so there is no wrap-around.
                if (UserName.ToLower() == "admin")
                    return (from xEmpLOYEE in DC.EMPLOYEEs where xEmpLOYEE.EMP_NO > Emp_No && xEmpLOYEE.IsCut == false orderby xEmpLOYEE.EMP_NO select xEmpLOYEE).First().EMP_NO;
                else
                {
                    // A non-admin user's list is the procedure's full result for IsCut 0 with no
                    // extra SQL, loaded into memory.
                    List<EMPLOYEE> Emp = DC.WebSp_EmployeeSelect(UserName, Groups, 0, "").ToList();
                    // This in-memory search throws in the same way when no greater EMP_NO exists
                    // in the user's list.
                    return (from xEmployee in Emp where xEmployee.EMP_NO > Emp_No orderby xEmployee.EMP_NO select xEmployee).First().EMP_NO;
                }
            }            
        }

        /// <summary>
        /// Moves to the next employee by FAMILY. Rows whose FAMILY equals the current one are
        /// skipped, because only values strictly greater are taken.
        /// </summary>
        public Double EMPLOYEE_GetNextIDByFamily(Double Emp_No, String UserName, String Groups)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Loads the current record so its FAMILY can be compared; the method depends on
                // GetEMPLOYEEEmpNo finding that row.
                EMPLOYEE currentemployee = GetEMPLOYEEEmpNo(Emp_No);
                // In this branch the comparison and ordering are translated to SQL and use the
                // database's string ordering.
                if (UserName.ToLower() == "admin")
                    return (from xEmpLOYEE in DC.EMPLOYEEs where xEmpLOYEE.FAMILY.CompareTo(currentemployee.FAMILY) > 0 && xEmpLOYEE.IsCut == false orderby xEmpLOYEE.FAMILY select xEmpLOYEE).First().EMP_NO;
                else
                {
                    List<EMPLOYEE> Emp = DC.WebSp_EmployeeSelect(UserName, Groups, 0, "").OrderBy(c => c.FAMILY).ToList();
                    // In this branch the comparison runs in memory with String.CompareTo. First
                    // throws when no later FAMILY exists.
                    return (from xEmployee in Emp where xEmployee.FAMILY.CompareTo(currentemployee.FAMILY) > 0 orderby xEmployee.FAMILY select xEmployee).First().EMP_NO;
                }
            }
        }


        /// <summary>
        /// Moves to the next higher EMP_NO within the same SEC_NO as the current employee. It
        /// throws when the current employee is the last one in that section.
        /// </summary>
        public Double EMPLOYEE_GetNextBySectionID(Double Emp_No, String UserName, String Groups)
        {
            using (ZaltaVelDBDataContext DC = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EMPLOYEE currentemployee = GetEMPLOYEEEmpNo(Emp_No);
                if (UserName.ToLower() == "admin")
                    return (from xEmpLOYEE in DC.EMPLOYEEs where xEmpLOYEE.EMP_NO > currentemployee.EMP_NO && xEmpLOYEE.IsCut == false && xEmpLOYEE.SEC_NO == currentemployee.SEC_NO  orderby xEmpLOYEE.EMP_NO select xEmpLOYEE).First().EMP_NO;
                else
                {
                    // The procedure's rows are narrowed to the current section in memory before
                    // the next number is searched for.
                    List<EMPLOYEE> Emp = DC.WebSp_EmployeeSelect(UserName, Groups, 0, "").Where(c => c.SEC_NO == currentemployee.SEC_NO).OrderBy(c => c.EMP_NO).ToList();
                    return (from xEmployee in Emp where xEmployee.EMP_NO > currentemployee.EMP_NO orderby xEmployee.EMP_NO select xEmployee).First().EMP_NO;
                }
            }
        }

    }
}
