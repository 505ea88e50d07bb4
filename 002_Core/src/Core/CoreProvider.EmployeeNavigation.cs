/*
 * Navigation helpers that step from one employee to the first, next, previous or last employee and
 * return only that employee's EMP_NO, so a caller can load the record afterwards. Most methods
 * first load the current employee through GetEMPLOYEEEmpNo, then filter by its GRP_NO, POS_NO or
 * SEC_NO, or compare its FAMILY value. Each method opens its own data context and branches on the
 * user name. "admin", matched in any letter case, queries the EMPLOYEEs table directly and drops
 * rows whose IsCut is true. Any other user is limited to the rows WebSp_EmployeeSelect returns for
 * that user name and Groups string. Every lookup ends in First or Last, so an empty result throws
 * InvalidOperationException instead of returning a marker value.
 */
using System;
using System.Linq;
using System.Configuration;

namespace Core
{
    public partial class CoreProvider
    {



        #region "EMPLOYEE"
        
        /// <summary>
        /// Returns the smallest EMP_NO greater than the current one within the same GRP_NO.
        /// Example: group members 101, 105, 112 and 130 with Emp_No 105 give 112; with Emp_No 130
        /// nothing is larger, so First throws. In the admin branch the filter, ordering and First
        /// become one SQL query. In the other branch, ToList loads the procedure rows, and the
        /// greater-than filter and the second ordering run in memory.
        /// </summary>
        public double EMPLOYEE_GetNextByGroupID(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(Emp_No);

                // This branch filters IsCut itself; the other branch takes whatever rows
                // WebSp_EmployeeSelect yields for the user and Groups.
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.EMP_NO > currentemployee.EMP_NO && xEmpLOYEE.IsCut == false && xEmpLOYEE.GRP_NO == currentemployee.GRP_NO).OrderBy(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;

                else
                    return db.WebSp_EmployeeSelect(UserName, Groups,0, "")
                        .Where(c => c.GRP_NO == currentemployee.GRP_NO).OrderBy(c => c.EMP_NO).ToList().Where(xEmployee => xEmployee.EMP_NO > currentemployee.EMP_NO).OrderBy(xEmployee => (xEmployee.EMP_NO)).First().EMP_NO;

            }
        }

        /// <summary>
        /// Same forward step as EMPLOYEE_GetNextByGroupID, but within the current employee's
        /// POS_NO, ascending by EMP_NO; it throws when the current employee has the highest number
        /// in that position.
        /// </summary>
        public double EMPLOYEE_GetNextByPosID(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(Emp_No);

                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.EMP_NO > currentemployee.EMP_NO && xEmpLOYEE.IsCut == false && xEmpLOYEE.POS_NO == currentemployee.POS_NO).OrderBy(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;

                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.POS_NO == currentemployee.POS_NO).OrderBy(c => c.EMP_NO).ToList().Where(xEmployee => xEmployee.EMP_NO > currentemployee.EMP_NO).OrderBy(xEmployee => (xEmployee.EMP_NO)).First().EMP_NO;

            }
        }

        /// <summary>
        /// Steps backwards within the current employee's SEC_NO: it keeps EMP_NO values below the
        /// current one and takes the largest by descending order. Example: section members 101, 105
        /// and 112 with Emp_No 112 give 105; Emp_No 101 has no predecessor, so First throws.
        /// </summary>
        public double EMPLOYEE_GetPrevBySectionID(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(Emp_No);

                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.EMP_NO < currentemployee.EMP_NO && xEmpLOYEE.IsCut == false && xEmpLOYEE.SEC_NO == currentemployee.SEC_NO).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;

                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.SEC_NO == currentemployee.SEC_NO).OrderBy(c => c.EMP_NO).ToList().Where(xEmployee => xEmployee.EMP_NO < currentemployee.EMP_NO).OrderByDescending(xEmployee => (xEmployee.EMP_NO)).First().EMP_NO;

            }

        }

        /// <summary>
        /// Backward counterpart of EMPLOYEE_GetNextByGroupID: returns the largest EMP_NO below the
        /// current one with the same GRP_NO.
        /// </summary>
        public double EMPLOYEE_GetPrevByGroupID(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(Emp_No);

                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.EMP_NO < currentemployee.EMP_NO && xEmpLOYEE.IsCut == false && xEmpLOYEE.GRP_NO == currentemployee.GRP_NO).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;

                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.GRP_NO == currentemployee.GRP_NO).OrderBy(c=>c.EMP_NO).ToList().Where(xEmployee => xEmployee.EMP_NO < currentemployee.EMP_NO).OrderByDescending(xEmployee => (xEmployee.EMP_NO)).First().EMP_NO;
            }
        }

        /// <summary>
        /// Backward step within the same POS_NO. In the non-admin branch, the OrderBy before ToList
        /// does not decide the result, because the filtered list is sorted again in descending
        /// order before First.
        /// </summary>
        public double EMPLOYEE_GetPrevByPosID(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(Emp_No);

                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.EMP_NO < currentemployee.EMP_NO && xEmpLOYEE.IsCut == false && xEmpLOYEE.POS_NO == currentemployee.POS_NO).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;

                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.POS_NO == currentemployee.POS_NO).OrderBy(c => c.EMP_NO).ToList().Where(xEmployee => xEmployee.EMP_NO < currentemployee.EMP_NO).OrderByDescending(xEmployee => (xEmployee.EMP_NO)).First().EMP_NO;
            }
        }

        /// <summary>
        /// Steps by FAMILY instead of EMP_NO: returns the employee whose FAMILY is the greatest
        /// value strictly less than the current one. Equal values are skipped, so with families A,
        /// B and B and the current employee on a B row, the result is the A row, not the other B.
        /// When several rows share the chosen FAMILY, no secondary key decides which one First
        /// returns.
        /// </summary>
        public double EMPLOYEE_GetPrevIDByFamily(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(Emp_No);
                // Here the comparison is translated to SQL and follows the database collation. The
                // non-admin branch compares in memory with string.CompareTo, which is
                // culture-sensitive, so the two paths can order the same names differently.
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.FAMILY.CompareTo(currentemployee.FAMILY) < 0 && xEmpLOYEE.IsCut == false).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.FAMILY)).First().EMP_NO;

                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "").OrderBy(c => c.FAMILY).ToList()
                     .Where(xEmployee => xEmployee.FAMILY.CompareTo(currentemployee.FAMILY) < 0).OrderByDescending(xEmployee => (xEmployee.FAMILY)).First().EMP_NO;
            }
        }

        /// <summary>
        /// Previous employee by EMP_NO alone: no group, position or section filter and no lookup of
        /// the current employee, so Emp_No need not belong to an existing row. Example: active
        /// numbers 101, 105 and 112 with Emp_No 110 give 105.
        /// </summary>
        public double EMPLOYEE_PrevID(double Emp_No, string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.EMP_NO < Emp_No && xEmpLOYEE.IsCut == false).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                       .ToList().Where(xEmployee => xEmployee.EMP_NO < Emp_No).OrderByDescending(xEmployee => (xEmployee.EMP_NO)).First().EMP_NO;
            }
        }

        /// <summary>
        /// The admin branch returns the lowest active EMP_NO. The other branch takes the first row
        /// WebSp_EmployeeSelect yields without sorting, so its result follows the procedure's own
        /// row order.
        /// </summary>
        public double EMPLOYEE_First(string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false).OrderBy(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "").First().EMP_NO;
            }
        }

        /// <summary>
        /// First employee in FAMILY order; when several rows share the lowest FAMILY, no secondary
        /// key decides which one is returned.
        /// </summary>
        public double EMPLOYEE_FirstFamily(string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false).OrderBy(xEmpLOYEE => (xEmpLOYEE.FAMILY)).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "").OrderBy(c => c.FAMILY).First().EMP_NO;
            }
        }

        /// <summary>
        /// Sorts by SEC_NO and then EMP_NO, so the result is the lowest-numbered employee in the
        /// lowest section number.
        /// </summary>
        public double EMPLOYEE_FirstSection(string UserName, string Groups)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false).OrderBy(xEmpLOYEE => xEmpLOYEE.SEC_NO).ThenBy(xEmpLOYEE => xEmpLOYEE.EMP_NO).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "").OrderBy(c => c.SEC_NO).ThenBy(c => c.EMP_NO).First().EMP_NO;
            }
        }

        /// <summary>
        /// Last employee of the current employee's section. The admin branch sorts by EMP_NO
        /// descending and takes the first row, which is the highest number. The non-admin branch
        /// calls Last on the unsorted procedure rows, so its answer depends on the order the
        /// procedure returns them in.
        /// </summary>
        public double EMPLOYEE_LastBySection(double empNo, string UserName, string Groups)
        {
            EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(empNo);

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false && xEmpLOYEE.SEC_NO == currentemployee.SEC_NO).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.SEC_NO == currentemployee.SEC_NO).Last().EMP_NO;

            }
        }

        /// <summary>
        /// Same as EMPLOYEE_LastBySection, but keyed on the current employee's GRP_NO.
        /// </summary>
        public double EMPLOYEE_LastByGroup(double empNo, string UserName, string Groups)
        {
            EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(empNo);

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false && xEmpLOYEE.GRP_NO == currentemployee.GRP_NO).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.GRP_NO == currentemployee.GRP_NO).Last().EMP_NO;

            }
        }

        /// <summary>
        /// Same as EMPLOYEE_LastBySection, but keyed on the current employee's POS_NO.
        /// </summary>
        public double EMPLOYEE_LastByPos(double empNo, string UserName, string Groups)
        {
            EMPLOYEE currentemployee = this.GetEMPLOYEEEmpNo(empNo);

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ToString()))
            {
                if (UserName.ToLower() == "admin")
                    return db.EMPLOYEEs.Where(xEmpLOYEE => xEmpLOYEE.IsCut == false && xEmpLOYEE.POS_NO == currentemployee.POS_NO).OrderByDescending(xEmpLOYEE => (xEmpLOYEE.EMP_NO)).First().EMP_NO;
                else
                    return db.WebSp_EmployeeSelect(UserName, Groups, 0, "")
                        .Where(c => c.POS_NO == currentemployee.POS_NO).Last().EMP_NO;
            }
        }
        #endregion
    }
}
