/*
 * Provides data access for per-user time rows, user-group assignments, report titles and device
 * enrollment rows through a LINQ to SQL data context. Each method opens its own context from the
 * configured connection string inside a using block. Each one materializes its results with
 * ToList, Single or SingleOrDefault before the context is disposed, because deferred queries
 * cannot run on a disposed context. Some writes go through change tracking and SubmitChanges;
 * others go through methods on the data context or through raw SQL via ExecuteCommand and
 * ExecuteQuery. Some methods catch every exception and return false, while the others let
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Linq;
using System.Linq;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// ZaltaVelDBDataContext db context Object
        /// </summary>
        public static ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);

        #region accounting - Overtimes list

        /// <summary>
        /// Matches rows whose USRTime_User equals the given name. ToList runs the query while the
        /// context is still open.
        /// </summary>
        public List<UserTime> GetUserTimeByUserName(string useName)
        {
            using (var useTime = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var io = from userTime in useTime.UserTimes
                         where userTime.USRTime_User == useName
                         select userTime;
                return io.ToList();
            }
        }

        /// <summary>
        /// Replaces one user's rows: DeleteUserTimes removes them, then the whole list is inserted.
        /// The user is taken from the first item, so all items are expected to share it. An empty
        /// list makes First throw inside the try, and the method returns false.
        /// </summary>
        public bool UserTimeInsert(List<UserTime> _UserTimeList)
        {
            using (var _UserTime = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    // The connection is opened explicitly so that BeginTransaction can run. The
                    // transaction is assigned to the context so that the delete and the
                    // SubmitChanges insert run inside it, and the commit covers both.
                    _UserTime.Connection.Open();
                    _UserTime.Transaction = _UserTime.Connection.BeginTransaction();
                    _UserTime.DeleteUserTimes(_UserTimeList.First().USRTime_User);
                    _UserTime.UserTimes.InsertAllOnSubmit(_UserTimeList);
                    _UserTime.SubmitChanges();
                    _UserTime.Transaction.Commit();
                    return true;
                }
                catch
                {
                    // Any failure, including an empty list, becomes false with no exception detail
                    // passed on.
                    return false;
                }
            }
        }

        #endregion

        #region USRGRP Select
        #region USRGRP_GetAll
        public List<USRGRP> USRGRP_GetAll()
        {
            using (var dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var sqlQuery = from xUSRGRP in dc.USRGRPs
                               select xUSRGRP;
                return sqlQuery.ToList();
            }
        }
        #endregion USRGRP_GetAll

        /// <summary>
        /// Returns null when no row matches. More than one match throws InvalidOperationException,
        /// which is not caught here.
        /// </summary>
        public USRGRP USRGRP_GetByUserName(string UserName)
        {
            using (var _USRGRP = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var sqlQuery = from xUSRGRP in _USRGRP.USRGRPs
                               where xUSRGRP.USRGRPS_User == UserName
                               select xUSRGRP;
                return sqlQuery.SingleOrDefault();
            }
        }
        #endregion

        #region USRGRP Manipulate

        #region USRGRP_Update
        /// <summary>
        /// بروزرسانی مربوط به کد گروه کاربری کارمند
        /// </summary>
        /// <param name="UserName">کد کاربر کارمند</param>
        /// <param name="_UserGroups">رشته حاوی کد گروه کاربران جدا شده با ;</param>
        /// <returns>بولین که نشان دهنده عملیات موفقیت امیز مربوط به شماره هر گروه میباشد</returns>
        public bool USRGRP_Update(string UserName, string _UserGroups)
        {
            // UPdateUSRGRPS receives the whole group string as given. Any exception from it or
            // from SubmitChanges is turned into a false result.
            using (var _Customer = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    _Customer.UPdateUSRGRPS(UserName, _UserGroups);
                    _Customer.SubmitChanges();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        #endregion USRGRP_Update

        #region USRGRP_Insert
        /// <summary>
        /// اضافه نمودن گروه به کارمند جدید
        /// </summary>
        /// <param name="UserName">کد کاربر کارمند</param>
        /// <param name="_UserGroups">گروه های کاربری میباشد</param>
        public bool USRGRP_Insert(string UserName, string _UserGroups)
        {
            // This mirrors USRGRP_Update but calls InsUSRGRPS, with the same true or false result
            // on success or exception.
            using (var _Customer = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    _Customer.InsUSRGRPS(UserName, _UserGroups);
                    _Customer.SubmitChanges();
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        #endregion USRGRP_Insert

        #endregion USRGRP_Manipulate

        #region WebTitle Select

        #region WebTitle_GetForReport
        public List<WebTitle> WebTitle_GetForReport()
        {
            using (var _WebTitle = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Only titles with Checked equal to true are returned, ordered by WebTitle_Order.
                var webTitleList = _WebTitle.WebTitles.Where(xWebTitle => xWebTitle.Checked == true).OrderBy(xWebTitle => xWebTitle.WebTitle_Order);
                return webTitleList.ToList();
            }
        }
        #endregion WebTitle_GetForReport

        #region WebTitle_GetAll
        /// <summary>
        /// بازیابی همه عنوان های گزارشات مورد نظر
        /// </summary>
        public List<WebTitle> WebTitle_GetAll()
        {
            using (var _WebTitle = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Every title is returned, whether checked or not, in WebTitle_Order order.
                var webTitleList = _WebTitle.WebTitles.OrderBy(xWebTitle => xWebTitle.WebTitle_Order);
                return webTitleList.ToList();
            }
        }
        #endregion

        #endregion WebTitle Select

        #region WebTitle Manipulate
        #region WebTitle_Update
        /// <summary>
        /// بروزرسانی عناوین گزارشات
        /// </summary>
        /// <param name="UpdateString">رشته ای حاوی آیدی عناوین میباشد</param>
        public void WebTitle_Update(string UpdateString)
        {
            // UpdateString is executed as the complete SQL command text with no parameters, so
            // callers must pass a full statement. The affected-row count is discarded.
            using (var _WebTitle = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _WebTitle.ExecuteCommand(UpdateString);
            }

        }
        #endregion WebTitle_Update

        #region Get_WebTitleByID
        public WebTitle Get_WebTitleByID(int id)
        {
            using (ZaltaVelDBDataContext dbcontext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Single throws InvalidOperationException when no title or more than one title has
                // this code.
                var q = dbcontext.WebTitles.Where(xWebTitle => xWebTitle.WebTitle_Code == id).Single();

                return q;
            }
        }
        #endregion Get_WebTitleByID

        #region WebTitleOrdeUpadte

        public bool WebTitleOrdeUpadte(int WebTitleCode, int Order)
        {
            using (ZaltaVelDBDataContext dbcontext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // If no title has this code, q is null and the next line throws
                // NullReferenceException. The method returns true whenever no exception occurs and
                // catches nothing.
                var q = dbcontext.WebTitles.Where(xWebTitle => xWebTitle.WebTitle_Code == WebTitleCode).SingleOrDefault();
                q.WebTitle_Order = Order;
                dbcontext.SubmitChanges();
                return true;
            }
        }

        #endregion

        #endregion WebTitle Manipulate

        #region WOFNG Select

        #region WOFNG_VIGetAllRows

        /// <summary>
        /// بازیابی همه ردیف جدول کارمندان بدون گزاشت آیدی واقعی
        /// </summary>
        public List<WOFNG_VI> WOFNG_VIGetAllRows()
        {
            using (var devbast = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xWOFNG = from c in devbast.WOFNG_VIs
                             select c;
                return xWOFNG.ToList();
            }
        }

        #endregion WOFNG_VIGetAllRows

        #region WOFNG_VIGetAllRowsByDeviceNo

        /// <summary>
        /// بازیابی لیست کارمندان ثبت شده برای دستگاه همراه با نام کامل
        /// </summary>
        /// <param name="DeviceNo">شماره دستگاهی که میخواهیم کارمندان آن را مشاهده کنیم</param>
        public List<WOFNG_VI> WOFNG_VIGetAllRowsByDeviceNo(Int16 DeviceNo)
        {
            // Inside this using block, the local db hides the static db field.
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The device number is appended to the SQL text. FullName is filled only for an
                // employee with IsCut = 0 whose EMP_NO equals the card; otherwise it is NULL and
                // the row is still returned. The subquery must match at most one employee per
                // card.
                string SqlQuery = @"SELECT WOFNG.WOFNG_DEVICENO, 
       WOFNG.WOFNG_CARD, 
       WOFNG.WOFNG_EMPNo, 
       WOFNG.WOFNG_PASSWORD, 
       ( 
           SELECT EMPLOYEE.NAME + ' ' + EMPLOYEE.FAMILY 
           FROM   employee 
           WHERE  WOFNG.WOFNG_CARD = EMPLOYEE.EMP_NO 
                  AND EMPLOYEE.IsCut = 0 
       ) AS FullName 
FROM   WOFNG 
WHERE  WOFNG_DEVICENO = " + DeviceNo.ToString();
                // ExecuteQuery maps the result columns by name onto WOFNG_VI properties.
                List<WOFNG_VI> _WOFNG_VI = db.ExecuteQuery<WOFNG_VI>(SqlQuery).ToList<WOFNG_VI>();

                return _WOFNG_VI;
            }
        }

        #endregion WOFNG_VIGetAllRowsByDeviceNo

        #endregion WOFNG Select

        #region WOFNG Manipulate

        #region WOFNG_DeleteALL

        public void WOFNG_DeleteALL(string DeviceNum)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // LINQ to SQL binds {0} as a command parameter. Every enrollment row for that
                // device is removed.
                db.ExecuteCommand("delete from WOFNG where WOFNG_DEVICENO = {0}", DeviceNum);
            }
        }

        #endregion WOFNG_DeleteALL

        #region WOFNG_InsertALL
        /// <summary>
        /// وارد نمودن آلل کارمندانی که در دیتابیسسمان وجود دارد اما ثبت نام برروی دستگاه صورت نگرفته به دیتابیس
        /// </summary>
        /// <param name="DeviceNum">شماره  دستگاه مورد نظر</param>
        /// <param name="Password">رمز پیش فرت دستگاه</param>
        public void WOFNG_InsertALL(string DeviceNum, string Password)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Adds one row per employee with IsCut = 0 who is not yet enrolled on the device,
                // using EMP_NO as both card and employee number. Both {0} placeholders bind
                // DeviceNum. A repeat run adds only employees enrolled since the last run.
                string SqlQuery = @"INSERT INTO WOFNG 
( 
	WOFNG_DEVICENO, 
	WOFNG_CARD, 
	WOFNG_PASSWORD, 
	WOFNG_EMPNo 
) 
 
SELECT     {0} AS WOFNG_DEVICENO,EMP_NO,  {1} AS WOFNG_PASSWORD,EMP_NO 
FROM         dbo.EMPLOYEE 
WHERE     (EMP_NO NOT IN 
                          (SELECT     WOFNG_CARD 
                             FROM         dbo.WOFNG 
                             WHERE     (WOFNG_DEVICENO = {0}))) AND (IsCut = 0)";
                db.ExecuteCommand(SqlQuery, DeviceNum, Password);
            }
        }
        #endregion WOFNG_InsertALL

        #region WOFNG_InsertOne

        /// <summary>
        /// وارد نمودن یک کارمند
        /// </summary>
        /// <param name="_WOFNG">وارد نمودن جدول کارمند</param>
        public void WOFNG_InsertOne(WOFNG _WOFNG)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Inserts the row immediately. Database errors such as key conflicts are thrown to
                // the caller.
                db.WOFNGs.InsertOnSubmit(_WOFNG);
                db.SubmitChanges();
            }
        }
        #endregion WOFNG_InsertOne

        #region WOFNG_DeleteOne

        public void WOFNG_DeleteOne(string DevieNum, double Card_No)
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Deletes only the row matching both the device and the card. If nothing matches,
                // nothing happens.
                db.ExecuteCommand("delete from WOFNG where WOFNG_DEVICENO = {0} and WOFNG_CARD = {1}", DevieNum, Card_No);
            }
        }

        #endregion

        #region WOFNG_GetAll

        public List<WOFNG> WOFNG_GetAll()
        {
            using (var db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Covers all devices and drops rows whose card matches an employee with Iscut = 1.
                // Cards with no employee row at all are kept.
                string query = @"SELECT * FROM WOFNG w WHERE w.WOFNG_CARD NOT IN (SELECT e.EMP_NO 
                                                   FROM EMPLOYEE e where e.Iscut=1)";
                List<WOFNG> _WOFNG = db.ExecuteQuery<WOFNG>(query).ToList<WOFNG>();
                return _WOFNG;
            }
        }

        #endregion

        #endregion
    }
}
