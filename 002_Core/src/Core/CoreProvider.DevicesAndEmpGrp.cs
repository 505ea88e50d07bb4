/*
 * Reads and writes device, channel, device-user, employee-group, daily-work and monitoring rows
 * through a LINQ to SQL data context built from the "ZaltaVelConnection" connection string. Each
 * method creates its own context and disposes it before returning, either with a using block or an
 * equivalent try/finally. Query results are materialized with ToList or FirstOrDefault while the
 * context is still alive. Updates load the stored row, copy values onto it and call SubmitChanges.
 * Emp_Grps rows are keyed by employee number and date, and can be looked up by exact date, by the
 * latest date on or before a bound, or by the earliest date on or after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Configuration;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Linq;

namespace Core
{
	public partial class CoreProvider
	{
        public List<AZHIR> AZHIR_GetAllRowsByDeviceNo(Int16 DeviceNo)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // ToList runs the query now; a deferred query enumerated after the finally block
                // disposes the context would throw ObjectDisposedException.
                List<AZHIR> objAZHIR = (from c in dbTemp.AZHIRs
                                                 where c.DeviceNo == DeviceNo
                                                 select c).ToList();
                return objAZHIR;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        /// <summary>
        /// SubmitChanges sends all queued inserts together in one implicit transaction, so a
        /// failing row leaves none of the list inserted.
        /// </summary>
        public void AZHIR_Insert(List<AZHIR> _AZHIR)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                dbTemp.AZHIRs.InsertAllOnSubmit(_AZHIR);
                dbTemp.SubmitChanges();
            }
        }

        /// <summary>
        /// Replaces every AZHIR row of one device with the given list, taking the device number
        /// from the first element, so the list must be non-empty. Example: three rows with DeviceNo
        /// 5 delete all stored DeviceNo 5 rows, then insert those three.
        /// </summary>
        public void AZHIR_Update(List<AZHIR> _AZHIR)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The connection is opened explicitly and the transaction assigned to the context
                // so that ExecuteCommand and SubmitChanges both run on it; if anything throws
                // before Commit, disposing the context closes the connection and the delete is
                // rolled back.
                dbTemp.Connection.Open();
                dbTemp.Transaction = dbTemp.Connection.BeginTransaction();
                // ExecuteCommand runs immediately, before the queued inserts, so the new rows
                // never meet the old ones in the table.
                dbTemp.ExecuteCommand("delete from AZHIRS where DeviceNo=" + _AZHIR[0].DeviceNo.ToString());
                dbTemp.AZHIRs.InsertAllOnSubmit(_AZHIR);
                dbTemp.SubmitChanges();
                dbTemp.Transaction.Commit();
            }
        }

        /// <summary>
        /// Returns every row of the view in whatever order the database gives.
        /// </summary>
        public List<CardUnionIoTypeMode_VI> CardUnionIoTypeMode_VIGetAllRows()
        {
            using (ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var lstAllData = (from c in context.CardUnionIoTypeMode_VIs
                                  select c).ToList<CardUnionIoTypeMode_VI>();
                return lstAllData;
            }
        }

        /// <summary>
        /// Selects channels whose GateID equals a DEVICENUM assigned to the user in Device_Users.
        /// </summary>
        public List<CHANNEL> CHANNEL_GetAll(string Users_ID)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                string zcom = "SELECT * " +
                            "FROM   CHANNELS c " +
                            "WHERE  c.GateID IN (SELECT du.DEVICENUM " +
                                                "FROM   Device_Users du " +
                                                "WHERE  du.USERS_ID = {0})";
                // The {0} placeholder is sent as a SQL parameter, and ExecuteQuery maps the
                // returned columns to CHANNEL properties by name.
                List<CHANNEL> lstChANNEL = dbTemp.ExecuteQuery<CHANNEL>(zcom, Users_ID).ToList();
                return lstChANNEL;
            }
        }

        public CHANNEL CHANNEL_GetTopOne()
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns the first channel with CHANNELTYPE 6, or null if there is none; with no
                // ordering, which matching row comes first is up to the database.
                CHANNEL _CHANNEL = (from xCHANNEL in dbTemp.CHANNELs
                                    where xCHANNEL.CHANNELTYPE == 6
                                    select xCHANNEL).Take(1).FirstOrDefault();
                return _CHANNEL;
            }
        }

        public CHANNEL CHANNEL_GetOneRow(Int16 DEVICENUM)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // FirstOrDefault yields null when no channel has this DEVICENUM.
                CHANNEL _CHANNEL = (from xCHANNEL in dbTemp.CHANNELs
                                    where xCHANNEL.DEVICENUM == DEVICENUM
                                    select xCHANNEL).FirstOrDefault();

                return _CHANNEL;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public void CHANNEL_Insert(CHANNEL _CHANNEL)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                dbTemp.CHANNELs.InsertOnSubmit(_CHANNEL);
                dbTemp.SubmitChanges();
            }
        }

        /// <summary>
        /// The channel is located by the DEVICENUM of the argument, so a row with that number must
        /// already exist or the assignments below dereference null.
        /// </summary>
        public void CHANNEL_Update(CHANNEL _CHANNEL)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                CHANNEL cHANNEL = (from c in dbTemp.CHANNELs
                                   where c.DEVICENUM == _CHANNEL.DEVICENUM
                                   select c).FirstOrDefault();
                // Only the properties assigned here change; any other stored column keeps its
                // value, and SubmitChanges updates only columns whose values actually differ.
                cHANNEL.DEVICENUM = _CHANNEL.DEVICENUM;
                cHANNEL.TIMEOUT = _CHANNEL.TIMEOUT;
                cHANNEL.ECHO = _CHANNEL.ECHO;
                cHANNEL.GateID = _CHANNEL.GateID;
                cHANNEL.INSTALLPLACE = _CHANNEL.INSTALLPLACE;
                cHANNEL.IPEthernet = _CHANNEL.IPEthernet;
                cHANNEL.CHANNELTYPE = _CHANNEL.CHANNELTYPE;
                cHANNEL.SPEED = _CHANNEL.SPEED;
                cHANNEL.UDPPortNo = _CHANNEL.UDPPortNo;

                dbTemp.SubmitChanges();
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public void CHANNEL_Delete(Int16 DEVICENUM)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ExecuteCommand runs at once without SubmitChanges; a DEVICENUM with no row
                // deletes nothing and does not throw.
                dbTemp.ExecuteCommand("delete from CHANNELS where DEVICENUM=" + DEVICENUM.ToString());
            }
        }

        public void CheckEstelajiYear(double EmpNo, double S_Date, double E_Date, double mS_Date, double mE_Date, double yS_Date, double yE_Date, ref int? ResulEstelaji)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ResulEstelaji is passed by ref, so the caller's variable receives whatever this
                // call writes into it.
                db.CheckEstelajiYear(EmpNo, S_Date, E_Date, mS_Date, mE_Date, yS_Date, yE_Date, ref ResulEstelaji);
            }
        }
        
        /// <summary>
        /// Loads the whole DailyWorks table into memory.
        /// </summary>
        public List<DailyWork> DailyWork_GetAll()
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var lstCONTEXT = (from xDailyWork in dbTemp.DailyWorks
                                  select xDailyWork).ToList();
                return lstCONTEXT;
            }
        }

        public List<DailyWork> DailyWork_GetByEmpNoDate(double empNo, double sDate, double eDate)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Both date bounds are inclusive: sDate 100 and eDate 105 return rows dated 100
                // through 105 for that employee.
                var lstCONTEXT = (from xDailyWork in dbTemp.DailyWorks
                                  where xDailyWork.Emp_no == empNo && xDailyWork.Date1_ >= sDate && xDailyWork.Date1_ <= eDate
                                  select xDailyWork).ToList();
                return lstCONTEXT;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public List<View_DataFileMonitoring> GetTopMonitoring(string Sections)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> lstEmployee = new List<EMPLOYEE>();

                // Returns the 40 rows with the highest Serial, newest first; fewer than 40 rows
                // returns them all.
                List<View_DataFileMonitoring> lstTopGetterMonitoring = dbTemp.ExecuteQuery<View_DataFileMonitoring>("select Top(40) * from View_DataFileMonitoring order by Serial Desc ").ToList();

                return lstTopGetterMonitoring;
            }
        }

        public List<View_DataFileMonitoring> MonitoringAll()
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> lstEmployee = new List<EMPLOYEE>();

                // Same ordering as GetTopMonitoring but without the row limit.
                List<View_DataFileMonitoring> lstTopGetterMonitoring = dbTemp.ExecuteQuery<View_DataFileMonitoring>("select * from View_DataFileMonitoring  order by Serial Desc").ToList();

                return lstTopGetterMonitoring;
            }
        }
        public List<Device_User> Device_Users_GetAll()
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Loads every device-user assignment.
                var lstDevice_Users = (from xDevice_Users in dbTemp.Device_Users
                                       select xDevice_Users).ToList();
                return lstDevice_Users;
            }
        }

        public List<Device_User> Device_Users_GetAllByUserID(string USERS_ID)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Both sides are upper-cased, so the user ID is matched regardless of letter case;
                // the comparison is translated into the SQL query.
                var lstDevice_Users = (from xDevice_Users in dbTemp.Device_Users
                                       where xDevice_Users.USERS_ID.ToUpper() == USERS_ID.ToUpper()
                                       select xDevice_Users).ToList();
                return lstDevice_Users;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }

        }

        public List<Device_User> Device_Users_GetAllByUserIDWithDirectSQL(string USERS_ID)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Unlike Device_Users_GetAllByUserID, this compares USERS_ID directly in SQL with
                // a parameter, so case sensitivity follows the column's collation.
                var lstDevice_Users = dbTemp.ExecuteQuery<Device_User>("select * from Device_Users where USERS_ID={0}", USERS_ID).ToList();
                return lstDevice_Users;
            }
        }

        public Device_User Device_Users_GetOneRow(Int16 DEVICENUM, string Users_ID)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Requires both the device number and the user ID, compared case-insensitively, to
                // match; returns null if no such assignment exists.
                Device_User _Device_Users = (from xDevice_Users in dbTemp.Device_Users
                                             where xDevice_Users.DEVICENUM == DEVICENUM && xDevice_Users.USERS_ID.ToUpper() == Users_ID.ToUpper()
                                             select xDevice_Users).FirstOrDefault();
                return _Device_Users;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }

        }

        public void Device_Users_Insert(Device_User _Device_Users)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                dbTemp.Device_Users.InsertOnSubmit(_Device_Users);
                dbTemp.SubmitChanges();
            }
        }

        public void Device_Users_Delete(Int16 DEVICENUM, string Users_ID)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // DEVICENUM is written into the command text, while Users_ID is sent as a {0}
                // parameter; the delete runs immediately.
                dbTemp.ExecuteCommand("delete from Device_Users where DEVICENUM=" + DEVICENUM.ToString() + " and Users_ID={0}", Users_ID);
            }
        }

        public List<ZaltaVel_EmpGrp> EmpGRPsGetAll()
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // GROUPS is joined twice: the unaliased copy on Prev_Grp supplies PrevGrpTitle,
                // and GROUPS_1 on Grp_No supplies TITLE. Left joins keep rows whose group numbers
                // have no match, with null titles. DoubledKey joins the converted employee number
                // and date with a comma to form one string key. The NAME filter drops rows with no
                // matching employee or a null name.
                string Com = "SELECT     dbo.Emp_Grps.Emp_No, dbo.Emp_Grps.Date_, dbo.Emp_Grps.Grp_No, dbo.Emp_Grps.Prev_Grp, dbo.EMPLOYEE.NAME, dbo.EMPLOYEE.FAMILY, GROUPS_1.TITLE, "+
                                " dbo.GROUPS.TITLE AS PrevGrpTitle, CONVERT(varchar(60), dbo.Emp_Grps.Emp_No) + ',' + CONVERT(varchar(60), dbo.Emp_Grps.Date_) AS DoubledKey "+
                                " FROM         dbo.Emp_Grps LEFT OUTER JOIN "+ 
                                " dbo.GROUPS ON dbo.Emp_Grps.Prev_Grp = dbo.GROUPS.GRP_NO LEFT OUTER JOIN "+
                                " dbo.GROUPS AS GROUPS_1 ON dbo.Emp_Grps.Grp_No = GROUPS_1.GRP_NO LEFT OUTER JOIN "+
                                " dbo.EMPLOYEE ON dbo.Emp_Grps.Emp_No = dbo.EMPLOYEE.EMP_NO "+
                                " WHERE NAME IS NOT NULL ";
                // Columns are mapped to ZaltaVel_EmpGrp properties by name, so aliases such as
                // PrevGrpTitle and DoubledKey must match property names.
                List<ZaltaVel_EmpGrp> lstAnswer = dbTemp.ExecuteQuery<ZaltaVel_EmpGrp>(Com).ToList();
                return lstAnswer;
            }
        }

        public Emp_Grp GetEmpGrpByEmpDate(double EmpNo, double _date)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Matches the exact date only; returns null when the employee has no row on that
                // date.
                Emp_Grp _EmpGrp = (from xEmpGrp in dbTemp.Emp_Grps
                                   where xEmpGrp.Date_ == _date && xEmpGrp.Emp_No == EmpNo
                                   select xEmpGrp).FirstOrDefault();
                return _EmpGrp;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }


        public Emp_Grp GetEmpGrpByEmpNo(double EmpNo)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Returns any one row for the employee; with no ordering, which date is returned
                // is not defined by this query.
                Emp_Grp _EmpGrp = (from xEmpGrp in dbTemp.Emp_Grps
                                   where xEmpGrp.Emp_No == EmpNo
                                   select xEmpGrp).FirstOrDefault();
                return _EmpGrp;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public Emp_Grp GetEmpGrpByEmpNoDateLast(double EmpNo, double LastDate)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Returns the group row in force on LastDate: with rows dated 10, 20 and 30,
                // LastDate 25 gives 20, LastDate 20 gives 20, and LastDate 5 gives null.
                Emp_Grp _EmpGrp = (from xEmpGrp in dbTemp.Emp_Grps
                                   where xEmpGrp.Emp_No == EmpNo && xEmpGrp.Date_ <= LastDate
                                   orderby xEmpGrp.Date_ descending
                                   select xEmpGrp).FirstOrDefault();
                return _EmpGrp;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public Emp_Grp GetEmpGrpByEmpNoDateNext(double EmpNo, double LastDate)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Mirror of GetEmpGrpByEmpNoDateLast: with rows dated 10, 20 and 30, LastDate 25
                // gives 30, LastDate 20 gives 20, and LastDate 35 gives null.
                Emp_Grp _EmpGrp = (from xEmpGrp in dbTemp.Emp_Grps
                                   where xEmpGrp.Emp_No == EmpNo && xEmpGrp.Date_ >= LastDate
                                   orderby xEmpGrp.Date_ ascending
                                   select xEmpGrp).FirstOrDefault();
                return _EmpGrp;
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public void EmpGrpInsert(double EmpNo, double date, Int16 grpNo, Int16? PrevGrpNo)
        {
            using (ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Builds a new row from the arguments; a null PrevGrpNo is stored as null in
                // Prev_Grp.
                Emp_Grp _EmpGrp = new Emp_Grp();
                _EmpGrp.Emp_No = EmpNo;
                _EmpGrp.Date_ = date;
                _EmpGrp.Grp_No = grpNo;
                _EmpGrp.Prev_Grp = PrevGrpNo;
                dbTemp.Emp_Grps.InsertOnSubmit(_EmpGrp);
                dbTemp.SubmitChanges();
            }
        }

        public void EmpGrpUpdate(double EmpNo, double date, Int16 grpNo, Int16? PrevGrpNo)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // The row is found by employee number and exact date, so it must already exist;
                // only the group and previous group are changed.
                Emp_Grp _EmgGrps = (from xEmgGrps in dbTemp.Emp_Grps
                                    where xEmgGrps.Emp_No == EmpNo && xEmgGrps.Date_ == date
                                    select xEmgGrps).FirstOrDefault();

                _EmgGrps.Grp_No = grpNo;
                _EmgGrps.Prev_Grp = PrevGrpNo;

                dbTemp.SubmitChanges();
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public void GetEmpDelte(double EmpNo, double _date)
        {
            ZaltaVelDBDataContext dbTemp = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Deletes the row for this employee and exact date; a row must exist for that pair
                // for DeleteOnSubmit to have an entity to remove.
                Emp_Grp _EmpGrp = (from xEmpGrp in dbTemp.Emp_Grps
                                   where xEmpGrp.Date_ == _date && xEmpGrp.Emp_No == EmpNo
                                   select xEmpGrp).FirstOrDefault();
                dbTemp.Emp_Grps.DeleteOnSubmit(_EmpGrp);
                dbTemp.SubmitChanges();
            }
            finally
            {
                if (dbTemp != null)
                    dbTemp.Dispose();
            }
        }

        public List<EMPLOYEE_FIDS_VI> EMPLOYEE_FIDS_VIGetAllRows()
        {
            using (ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Loads every row of the view.
                var lstAllData = (from c in context.EMPLOYEE_FIDS_VIs
                                  select c).ToList<EMPLOYEE_FIDS_VI>();
                return lstAllData;
            }

        }


        /// <summary>
        /// Lists employees who have no FIDS entry for the given device, filtered by section and
        /// optionally by IsCut.
        /// </summary>
        public List<EMPLOYEE_FIDS_VI> EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo(Int16 DeviceNo, string Sec_No, bool isCut)
        {
            using (ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                string IsCutZ="";
                // When isCut is true, only rows with IsCut 0 are kept; otherwise IsCut is not
                // filtered.
                if (isCut)
                {
                    IsCutZ = " AND IsCut=0";
                }

                // Sec_No is reused to hold a SQL condition: "0" becomes "Sec_No>0", matching every
                // section above zero, and "5" becomes "Sec_No=5". A value that is not an integer
                // makes int.Parse throw FormatException before any query runs.
                if (int.Parse(Sec_No)==0)
                {
                    Sec_No=" Sec_No>"+Sec_No;
                }
                else
                {
                    Sec_No=" Sec_No="+Sec_No;
                }
                
                // Example: DeviceNo 3, Sec_No "0" and isCut true give a WHERE clause that excludes
                // CARDNO values in FIDS for DEVICENO=3 and appends "AND Sec_No>0 AND IsCut=0".
                // FullName joins NAME and FAMILY with a space.
                string SQL="SELECT EMP_NO, "+
                        "       PERS_NO, "+ 
                        "       Almosanna, "+ 
                        "       Sec_No, "+ 
                        "       NAME + ' ' + FAMILY AS FullName "+ 
                        "FROM   dbo.EMPLOYEE "+ 
                        "WHERE  ( "+ 
                        "           EMP_NO NOT IN (SELECT CARDNO "+ 
                        "                          FROM   dbo.FIDS where DEVICENO="+DeviceNo+") "+ 
                        "       ) "+ 
                        "  AND "+Sec_No+IsCutZ;


                // Columns map to EMPLOYEE_FIDS_VI properties by name, so FullName must match a
                // property of that type.
                List<EMPLOYEE_FIDS_VI> temp = context.ExecuteQuery<EMPLOYEE_FIDS_VI>(SQL).ToList();
                return temp;
            }

        }


        /// <summary>
        /// Checks a single employee against a device: the result has one row if the employee is not
        /// enrolled on that device, is not cut and is in the section, and is empty otherwise.
        /// </summary>
        public List<EMPLOYEE_FIDS_VI> EMPLOYEE_FIDS_VIGetOneRowsByDeviceNo(string DeviceNo, string Emp_No, string Sec_No)
        {
            // Same section rule as EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo, built before the context
            // is created, so a non-integer Sec_No throws without opening a connection.
            if (int.Parse(Sec_No) == 0)
            {
                Sec_No = " Sec_No>" + Sec_No;
            }
            else
            {
                Sec_No = " Sec_No=" + Sec_No;
            }

            using (ZaltaVelDBDataContext context = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Unlike EMPLOYEE_FIDS_VIGetAllRowsByDeviceNo, IsCut = 0 is always applied here.
                string SQL = "SELECT EMP_NO, " +
                        "       PERS_NO, " +
                        "       Almosanna, " +
                        "       Sec_No, " +
                        "       NAME + ' ' + FAMILY AS FullName " +
                        "FROM   dbo.EMPLOYEE " +
                        "WHERE  ( " +
                        "           EMP_NO NOT IN (SELECT CARDNO " +
                        "                          FROM   dbo.FIDS where DEVICENO={0}) " +
                        "       ) " +
                        "       AND (IsCut = 0) and EMP_NO={1} and " + Sec_No;


                // DeviceNo and Emp_No fill {0} and {1} as SQL parameters, while the section
                // condition is part of the query text.
                List<EMPLOYEE_FIDS_VI> temp = context.ExecuteQuery<EMPLOYEE_FIDS_VI>(SQL, DeviceNo, Emp_No).ToList();
                return temp;
            }

        }


	}
}
