/*
 * Reads and writes employee lists per device, monthly employee shift rows, the FIDS rows that tie
 * employees to devices and sections, gates, per-device time group settings and group shift tables.
 * Every method opens its own data context from the ZaltaVelConnection connection string and
 * disposes it before returning, through using or try/finally. Returned entities are therefore
 * detached, and each update re-reads the stored row by its key before copying values onto it.
 * Shift rows are keyed by employee number, year and month and hold day columns S1 to S31. Several
 * FIDS methods turn a section number of 0 into "every section above 0" and any other value into
 * "exactly that section".
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Core
{
    public partial class CoreProvider
    {
        #region ویرایش کارت ها و حضور و غیاب



        /// <summary>
        /// گرفتن تمام پرسنل در یک دستگاه
        /// </summary>
        public List<EMPLOYEE_WOFNG_VI> EMPLOYEE_WOFNG_VIGetAllRows()
        {
            // Materializes the whole EMPLOYEE_WOFNG_VI set with ToList before the context is
            // disposed.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var result = (from c in _dc.EMPLOYEE_WOFNG_VIs
                              select c);
                return result.ToList();
            }
        }
        /// <summary>
        /// گرفتن تمام پرسنل در یک دستگاه برای ویرایش حضور و غیاب
        /// </summary>
        public List<EMPLOYEE_WOFNG_VI> EMPLOYEE_WOFNG_VIGetAllRowsByDeviceNo(short DeviceNo)
        {
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {


                // Selects employees whose IsCut is 0 and whose EMP_NO is not a WOFNG_CARD for this
                // device. Each row carries Emp_No, Pers_No and FullName, built as NAME + ' ' +
                // FAMILY. Under SQL Server's default settings, a null NAME or FAMILY makes
                // FullName null. The DeviceNo value is written into the SQL text as a number.
                string qry = @"SELECT EMPLOYEE.Emp_No, 
       EMPLOYEE.Pers_No, 
       EMPLOYEE.NAME + ' ' + EMPLOYEE.FAMILY AS FullName 
FROM   employee 
WHERE  EMPLOYEE.EMP_NO NOT IN (SELECT WOFNG.WOFNG_CARD 
                               FROM   WOFNG 
                               WHERE  WOFNG_DEVICENO = " + DeviceNo.ToString() +
                        @") 
       AND EMPLOYEE.IsCut = 0 
            ";
                var data = _dc.ExecuteQuery<EMPLOYEE_WOFNG_VI>(qry);
                return data.ToList();

            }
        }
        /// <summary>
        /// گرفتن یک پرسنل بر اساس شماره دستگاه و شماره پرسنل 
        /// </summary>
        public List<EMPLOYEE_WOFNG_VI> EMPLOYEE_WOFNG_VIGetOneRowsByDeviceNo(string DeviceNo,string Emp_No)
        {
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {


                // Runs the same query narrowed to one Emp_No. Here ExecuteQuery sends both values
                // as parameters through {0} and {1}. An empty result means the employee is already
                // listed in WOFNG for the device, is cut or does not exist.
                string qry = @"SELECT EMPLOYEE.Emp_No, 
       EMPLOYEE.Pers_No, 
       EMPLOYEE.NAME + ' ' + EMPLOYEE.FAMILY AS FullName 
FROM   employee 
WHERE  EMPLOYEE.EMP_NO NOT IN (SELECT WOFNG.WOFNG_CARD 
                               FROM   WOFNG 
                               WHERE  WOFNG_DEVICENO = {0}) 
       AND EMPLOYEE.IsCut = 0 and EMPLOYEE.Emp_No={1}
            ";
                var data = _dc.ExecuteQuery<EMPLOYEE_WOFNG_VI>(qry, DeviceNo, Emp_No);
                return data.ToList();

            }
        }

        #endregion




        #region جدول شیفت

        /// <summary>
        /// حذف شیفت کاری هر نفر
        /// </summary>
        /// <param name="Emp_No">شماره پرسنل</param>
        /// <param name="YEAR">سال شمسی</param>
        /// <param name="Mount">ماه شمسی</param>
        public void EmpShiftDelete(double Emp_No, short YEAR, short Mount)
        {
            // Deletes the shift row for this employee, year and month when one exists.
            // SubmitChanges runs in both cases and simply has nothing to send when no row matched.
            ZaltaVelDBDataContext _dc =
    new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {

                var _qry = (from c in _dc.EMP_SHIFs
                            where c.EMP_NO == Emp_No && c.YEAR_ == YEAR && c.MONTH_ == Mount
                            select c).FirstOrDefault();

                // Only the first matching row is scheduled for deletion; any further rows with the
                // same key stay.
                if (_qry != null)
                    _dc.EMP_SHIFs.DeleteOnSubmit(_qry);
                _dc.SubmitChanges();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }

        }

        /// <summary>
        /// درج شیفت کاری هر نفر
        /// </summary>
        /// <param name="_empShift">شیفت کاری برای درج</param>
        public void EmpShiftInsert(EMP_SHIF _empShift)
        {
            // Inserts the row as new without checking for a stored row with the same employee,
            // year and month. InsertUpdateEmpShift handles the case where one may already exist.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                _dc.EMP_SHIFs.InsertOnSubmit(_empShift);
                _dc.SubmitChanges();
            }
        }

        /// <summary>
        /// گرفتن شیفت کاری یک پرسنل
        /// </summary>
        /// <param name="Emp_No">شماره پرسنل</param>
        /// <param name="YEAR">سال شمسی</param>
        /// <param name="Mount">ماه شمسی</param>
        public EMP_SHIF GetEmpShift(double Emp_No, short YEAR, short Mount)
        {
            // FirstOrDefault runs the query before the finally block disposes the context. The
            // caller therefore receives a loaded entity or null, and changes to that entity are
            // not tracked.
            ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {

                var result = (from c in _dc.EMP_SHIFs
                              where c.EMP_NO == Emp_No && c.YEAR_ == YEAR && c.MONTH_ == Mount
                              select c).FirstOrDefault();
                return result;
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }

        /// <summary>
        /// درج گروهی شیفت کاری پرسنل
        /// </summary>
        public void InsertEmpShiftBatch(List<EMP_SHIF> EmpShifts)
        {
            // Every row is added to one context and sent in a single SubmitChanges, which LINQ to
            // SQL runs in a transaction, so a failing row leaves none of the batch stored.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                _dc.EMP_SHIFs.InsertAllOnSubmit(EmpShifts);
                _dc.SubmitChanges();
            }
        }

        /// <summary>
        /// درج و ثبت شیفت کاری هر نفر تفصیلی
        /// </summary>
        public void InsertUpdateEmpShift(EMP_SHIF _UpEmpShift)
        {
            // Upserts a monthly shift row. When no row exists for the employee, year and month,
            // the passed object itself is inserted. Otherwise the stored row's 31 day columns S1
            // to S31 are overwritten from the passed object, and its other columns are left as
            // stored.
            ZaltaVelDBDataContext _dc =
               new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var _result = (from c in db.EMP_SHIFs
                               where c.EMP_NO == _UpEmpShift.EMP_NO && c.YEAR_ == _UpEmpShift.YEAR_ && c.MONTH_ == _UpEmpShift.MONTH_
                               select c).FirstOrDefault();

                if (_result == null)
                {


                    _dc.EMP_SHIFs.InsertOnSubmit(_UpEmpShift);
                    _dc.SubmitChanges();
                    // Returning right after the insert keeps the copy step below from running
                    // against the freshly inserted object.
                    return;
                }

                // The row to change is fetched through _dc, the same context that later calls
                // SubmitChanges, so the assignments below are tracked and saved.
                var _qry = (from c in _dc.EMP_SHIFs
                            where c.EMP_NO == _UpEmpShift.EMP_NO && c.YEAR_ == _UpEmpShift.YEAR_ && c.MONTH_ == _UpEmpShift.MONTH_
                            select c).FirstOrDefault();

                _qry.S1 = _UpEmpShift.S1;
                _qry.S2 = _UpEmpShift.S2;
                _qry.S3 = _UpEmpShift.S3;
                _qry.S4 = _UpEmpShift.S4;
                _qry.S5 = _UpEmpShift.S5;
                _qry.S6 = _UpEmpShift.S6;
                _qry.S7 = _UpEmpShift.S7;
                _qry.S8 = _UpEmpShift.S8;
                _qry.S9 = _UpEmpShift.S9;
                _qry.S10 = _UpEmpShift.S10;
                _qry.S11 = _UpEmpShift.S11;
                _qry.S12 = _UpEmpShift.S12;
                _qry.S13 = _UpEmpShift.S13;
                _qry.S14 = _UpEmpShift.S14;
                _qry.S15 = _UpEmpShift.S15;
                _qry.S16 = _UpEmpShift.S16;
                _qry.S17 = _UpEmpShift.S17;
                _qry.S18 = _UpEmpShift.S18;
                _qry.S19 = _UpEmpShift.S19;
                _qry.S20 = _UpEmpShift.S20;
                _qry.S21 = _UpEmpShift.S21;
                _qry.S22 = _UpEmpShift.S22;
                _qry.S23 = _UpEmpShift.S23;
                _qry.S24 = _UpEmpShift.S24;
                _qry.S25 = _UpEmpShift.S25;
                _qry.S26 = _UpEmpShift.S26;
                _qry.S27 = _UpEmpShift.S27;
                _qry.S28 = _UpEmpShift.S28;
                _qry.S29 = _UpEmpShift.S29;
                _qry.S30 = _UpEmpShift.S30;
                _qry.S31 = _UpEmpShift.S31;


                _dc.SubmitChanges();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }
        /// <summary>
        /// ویرایش شیفت کاری هر نفر تفصیلی
        /// </summary>
        public void EmpShiftUpdate(EMP_SHIF _UpEmpShift)
        {
            // Overwrites the 31 day columns of the stored row for the key and saves; unlike
            // InsertUpdateEmpShift it never inserts. The row must exist, because with no match
            // _qry is null and the first assignment throws a NullReferenceException.
            ZaltaVelDBDataContext _dc =
               new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {


                var _qry = (from c in _dc.EMP_SHIFs
                            where c.EMP_NO == _UpEmpShift.EMP_NO && c.YEAR_ == _UpEmpShift.YEAR_ && c.MONTH_ == _UpEmpShift.MONTH_
                            select c).FirstOrDefault();

                _qry.S1 = _UpEmpShift.S1;
                _qry.S2 = _UpEmpShift.S2;
                _qry.S3 = _UpEmpShift.S3;
                _qry.S4 = _UpEmpShift.S4;
                _qry.S5 = _UpEmpShift.S5;
                _qry.S6 = _UpEmpShift.S6;
                _qry.S7 = _UpEmpShift.S7;
                _qry.S8 = _UpEmpShift.S8;
                _qry.S9 = _UpEmpShift.S9;
                _qry.S10 = _UpEmpShift.S10;
                _qry.S11 = _UpEmpShift.S11;
                _qry.S12 = _UpEmpShift.S12;
                _qry.S13 = _UpEmpShift.S13;
                _qry.S14 = _UpEmpShift.S14;
                _qry.S15 = _UpEmpShift.S15;
                _qry.S16 = _UpEmpShift.S16;
                _qry.S17 = _UpEmpShift.S17;
                _qry.S18 = _UpEmpShift.S18;
                _qry.S19 = _UpEmpShift.S19;
                _qry.S20 = _UpEmpShift.S20;
                _qry.S21 = _UpEmpShift.S21;
                _qry.S22 = _UpEmpShift.S22;
                _qry.S23 = _UpEmpShift.S23;
                _qry.S24 = _UpEmpShift.S24;
                _qry.S25 = _UpEmpShift.S25;
                _qry.S26 = _UpEmpShift.S26;
                _qry.S27 = _UpEmpShift.S27;
                _qry.S28 = _UpEmpShift.S28;
                _qry.S29 = _UpEmpShift.S29;
                _qry.S30 = _UpEmpShift.S30;
                _qry.S31 = _UpEmpShift.S31;


                _dc.SubmitChanges();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }

        #endregion

        #region حضور و غیاب


        /// <summary>
        /// گرفتن تمام پرسنل در دستگاه و قسمت های خواسته شده در حضور و غیاب
        /// </summary>
        public List<FIDS_VI> FIDS_VIGetAllRows()
        {
            // Materializes the whole FIDS_VI set into a list.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var result = (from c in _dc.FIDS_VIs
                              select c);
                return result.ToList();
            }
        }

        /// <summary>
        /// Lists the FIDS rows for one device and section, each with the full name of the non-cut
        /// EMPLOYEE whose EMP_NO equals its CARDNO. Rows without such an employee get a null
        /// FullName. Sec_No must parse as an integer, otherwise int.Parse throws a FormatException
        /// before any query runs.
        /// </summary>
        public List<FIDS_VI> FIDS_VIGetAllRowsByDeviceNo(short DeviceNo, String Sec_No)
        {
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The section text becomes part of the WHERE clause: "0" gives " Sec_No>0",
                // meaning every section, and "7" gives " Sec_No=7". FID_InsertALL and FID_GetAll
                // apply the same rewrite.
                if (int.Parse(Sec_No) == 0)
                {
                    Sec_No = " Sec_No>" + Sec_No;
                }
                else
                {
                    Sec_No = " Sec_No=" + Sec_No;
                }
                // The scalar subquery must return at most one employee per card. If several rows
                // come back, SQL Server raises an error for the whole query.
                string qry = @" 
SELECT DEVICENO, 
       CARDNO, 
       Emp_No, 
       Almosanna, 
       sec_no, 
       ( 
           SELECT NAME + ' ' + FAMILY AS FulName 
           FROM   EMPLOYEE 
           WHERE  (FIDS.CARDNO = EMP_NO) 
                  AND (IsCut = 0) 
       ) AS FullName 
FROM   FIDS 
WHERE  DEVICENO = " + DeviceNo.ToString() + " and " + Sec_No;
                var result = _dc.ExecuteQuery<FIDS_VI>(qry);
                return result.ToList();
            }
        }

        /// <summary>
        /// پاک کردن تمام پرسنل یک دستگاه و قسمت در حضور و غیاب
        /// </summary>
        public void FID_DeleteALL(String DeviceNum, String Sec_No)
        {
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Deletes the device's FIDS rows for one section, or for every section above 0
                // when Sec_No is 0. Here the test on {1} = 0 performs in SQL what the string
                // rewrite performs in the other methods, and both values travel as parameters.
                // Int32.Parse throws on non-numeric text before any delete runs.
                _dc.ExecuteCommand("delete from FIDS where DEVICENO = {0} and (Sec_No = {1} or ({1} = 0 and Sec_No > 0))", DeviceNum, Int32.Parse(Sec_No));

            }
        }



        /// <summary>
        /// به روز رسانی حضور و غیاب پرسنل
        /// </summary>
        public void FID_InsertALL(String DeviceNum, String Sec_No)
        {

            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The section condition is rewritten before the SQL is assembled, because it is
                // spliced into the text rather than passed as a parameter.
                if (Int32.Parse(Sec_No) == 0)
                {
                    Sec_No = " Sec_No>" + Sec_No;
                }
                else
                {
                    Sec_No = " Sec_No=" + Sec_No;
                }

                // Adds one FIDS row for each non-cut employee in the chosen section who has no row
                // for this device yet, using EMP_NO as both CARDNO and EMP_NO. A second call with
                // the same arguments therefore adds nothing. {0} appears twice and both places are
                // bound to the single DeviceNum argument.
                string qry = @"INSERT INTO FIDs 
  ( 
    DEVICENO, 
    CARDNO, 
    EMP_NO, 
    Almosanna, 
    Sec_No 
  ) 
SELECT {0} AS DEVICENO, 
       EMP_NO AS card_No, 
       EMP_NO, 
       Almosanna, 
       SEC_NO 
FROM   dbo.EMPLOYEE 
WHERE  ( 
           EMP_NO NOT IN (SELECT CARDNO 
                          FROM   dbo.FIDs 
                          WHERE  (DEVICENO = {0})) 
       ) 
       AND (IsCut = 0) and " + Sec_No;
                _dc.ExecuteCommand(qry, DeviceNum);
            }


        }


        /// <summary>
        /// یک رکورد در حضور و غیاب ایجاد کردن
        /// </summary>
        /// <param name="FID">پارامتر حضور
        ///  و غیاب بر روی جدول FIDs
        ///  </param>
        public void FID_InsertOne(FID FID)
        {
            // Inserts the entity exactly as passed, without looking for an existing row with the
            // same device and card.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _dc.FIDs.InsertOnSubmit(FID);
                _dc.SubmitChanges();
            }

        }
        /// <summary>
        /// حذف یک پرسنل خاص در حضور غیاب
        /// </summary>
        public void FID_DeleteOne(String DevieNum, Double Card_No)
        {
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Removes the row for one device and card number, with both sent as parameters.
                // When no row matches, nothing is deleted and no error is raised.
                _dc.ExecuteCommand("delete from FIDS where DEVICENO = {0} and CARDNO = {1}", DevieNum, Card_No);
            }
        }

        /// <summary>
        /// گرفتن تمام پرسنل حاضر و غائب در سهمیه های پرسنل
        /// </summary>
        public List<FID> FID_GetAll(String Sec_No)
        {
            // Returns FIDS rows from every device except those whose CARDNO belongs to an employee
            // with Iscut=1 in the chosen section. For example, "0" builds "e.Sec_No >0" and "3"
            // builds "e.Sec_No =3". The section test lives only inside the exclusion subquery, so
            // rows for employees of other sections are kept.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (int.Parse(Sec_No) == 0)
                {
                    Sec_No = " >" + Sec_No;
                }
                else
                {
                    Sec_No = " =" + Sec_No;
                }
                string qry = @"SELECT * FROM FIDS w WHERE w.CARDNO NOT IN (SELECT e.EMP_NO 
                                                   FROM EMPLOYEE e where e.Iscut=1 and e.Sec_No"+Sec_No+")";
                var result = _dc.ExecuteQuery<FID>(qry);
                return result.ToList();
            }
        }

        /// <summary>
        /// کپی حضور و غیاب کردن یک دستگاه در دیگر دستگاها
        /// </summary>
        public void FID_InsertCopyToOtherDevices(String OldDevice, String NewDevice)
        {

            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Copies the membership of OldDevice onto NewDevice. Every employee listed as a
                // CARDNO on the old device but not yet on the new one gets a new row. Almosanna
                // and Sec_No come from EMPLOYEE rather than from the old device's rows. Existing
                // rows on NewDevice are kept, nothing is removed, and IsCut is not checked here.
                string qry = @" 
INSERT INTO FIDs 
  ( 
    DEVICENO, 
    CARDNO, 
    EMP_NO, 
    Almosanna, 
    Sec_No 
  ) 
SELECT {1} AS DEVICENO, 
       EMP_NO AS card_No, 
       Emp_No, 
       ALMOSANNA, 
       Sec_no 
FROM   employee 
WHERE  emp_no IN (SELECT CardNO 
                  FROM   FIDS 
                  WHERE  DEVICENO = {0})  
       AND Emp_No NOT IN (SELECT CardNO 
                          FROM   FIDS 
                          WHERE  DEVICENO = {1}) ";
                _dc.ExecuteCommand(qry, OldDevice, NewDevice);
            }
        }






        #endregion

        #region دروازه ها
        /// <summary>
        /// گرفتن تمام دروازه های سامانه
        /// </summary>
        /// <returns>
        ///  لیست دروازه ها
        /// </returns>
        public List<Gate> Gate_GetAll()
        {
            // Returns every gate row in database order.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var result = (from xGate in _dc.Gates
                              select xGate);
                return result.ToList();
            }
        }
        /// <summary>
        /// گرفتن لیست دروازه هایی که به این کاربر داده نشده است
        /// </summary>
        public List<Gate> Gate_GetAllNotInDevice_Users(String Users_ID)
        {
            // Returns the gates whose GateID does not appear among the user's DEVICENUM entries in
            // Device_Users; Users_ID is sent as a parameter. A user with no entries gets every
            // gate.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                string qry = @"SELECT * FROM gates WHERE GateID NOT IN (SELECT du.DEVICENUM FROM Device_Users du where du.USERS_ID={0})";
                var result = _dc.ExecuteQuery<Gate>(qry, Users_ID);
                return result.ToList();
            }
        }
        /// <summary>
        /// گرفتن یک دروازه بر اسام شماره دستگاه
        /// </summary>
        /// <param name="GateID">پارامتر شماره دستگاه از جدول Gates</param>
        /// <returns>
        /// شماره یک دستگاه  را می دهد در صورت وجود و در صورت عدم وجود خالی را چاپ می کند
        /// </returns>
        public Gate Gate_GetOneRow(int GateID)
        {
            // Returns the gate with this ID or null. FirstOrDefault completes inside the try
            // block, before finally disposes the context.
            ZaltaVelDBDataContext _dc =
                 new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                return
                    (from xGate in _dc.Gates
                     where xGate.GateID == GateID
                     select xGate).FirstOrDefault();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }

        }


        /// <summary>
        /// درج درواره ها در سامانه
        /// </summary>
        public void Gate_Insert(Gate _Gate)
        {
            // Adds the passed gate as a new row and saves at once.
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _dc.Gates.InsertOnSubmit(_Gate);
                _dc.SubmitChanges();
            }
        }

        /// <summary>
        /// به روز رسانی دروازه ها در سامانه
        /// </summary>
        public void Gate_Update(Gate _Gate)
        {
            // The row is found by the same GateID that is then assigned back, so in effect only
            // Title changes. The gate must exist, because an unknown ID leaves _qry null and the
            // first assignment throws.
            ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var _qry = (from c in _dc.Gates
                            where c.GateID == _Gate.GateID
                            select c).FirstOrDefault();

                _qry.GateID = _Gate.GateID;
                _qry.Title = _Gate.Title;

                _dc.SubmitChanges();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }

        /// <summary>
        /// پاک کردن یک دروازه از سزستم
        /// </summary>
        /// <param name="GateID">پارامتر شماره دروازه از سامانه حذف شود</param>
        public void Gate_Delete(int GateID)
        {
            using (ZaltaVelDBDataContext _dc = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                // The integer ID is written into the SQL text. An ID with no row deletes nothing
                // and raises no error.
                _dc.ExecuteCommand("delete from Gates where GateID=" + GateID.ToString());
            }
        }

        #endregion

        #region گروه های تایمی

        /// <summary>
        /// گورقتن تمام تنظیمات گروههای تایمی در سامانه
        /// </summary>
        public List<GROUPS1> GetGROUPS1AllData()
        {

            // Materializes every GROUPS1 row into a list.
            using (ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var result = (from c in _dc.GROUPS1s
                              select c);
                return result.ToList();
            }
        }

        /// <summary>
        /// گرفتن اطلاعات تنظیمات گروه تایمی به ازای شماره دستگاه
        /// </summary>
        public GROUPS1 GetGROUPS1ByDeviceNo(short DeviceNo)
        {
            // Returns the first settings row for the device or null. The query completes before
            // finally disposes the context.
            ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var result = (from c in _dc.GROUPS1s
                              where c.DeviceNo == DeviceNo
                              select c).FirstOrDefault();


                return result;
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }

        /// <summary>
        /// درج تنظیمات گروه تایمی
        /// </summary>
        public void GROUPS1_Insert(GROUPS1 _GROUPS1)
        {
            // Inserts the settings row without checking for an existing row with the same
            // DeviceNo.
            using (ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _dc.GROUPS1s.InsertOnSubmit(_GROUPS1);

                _dc.SubmitChanges();
            }


        }

        /// <summary>
        /// به روز رسانی تنظیمات گروههای تایمی در سامانه
        /// </summary>
        public void GROUPS1_Update(GROUPS1 _GROUPS1)
        {
            // Copies Grp1 to Grp5 onto the row with the same DeviceNo and saves. Reassigning
            // DeviceNo writes back the value the row was found by. A row must exist, otherwise
            // _qry is null and the first assignment throws.
            ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var _qry = (from c in _dc.GROUPS1s
                            where c.DeviceNo == _GROUPS1.DeviceNo
                            select c).FirstOrDefault();

                _qry.DeviceNo = _GROUPS1.DeviceNo;
                _qry.Grp1 = _GROUPS1.Grp1;
                _qry.Grp2 = _GROUPS1.Grp2;
                _qry.Grp3 = _GROUPS1.Grp3;
                _qry.Grp4 = _GROUPS1.Grp4;
                _qry.Grp5 = _GROUPS1.Grp5;
                _dc.SubmitChanges();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }

        }

        #endregion



        #region جدول برنامه برای کارتت خوانها

        /// <summary>
        /// گرفتن جدول کاری در سال و ماه و دستگاه خاص با تمام جزئیات
        /// </summary>
        /// <param name="_Year">سال شمسی</param>
        /// <param name="_Mount">ماه شمسی</param>
        /// <param name="_grpNo">شماره دستگاه در سامانه</param>
        /// <returns>داکیومنت مورد نظر</returns>
        public GrpShift GetGrpShiftCurrent(int _Year, int _Mount, int _grpNo)
        {
            // Returns the shift table for one year, month and group number, or null when none is
            // stored.
            ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var _result = (from c in _dc.GrpShifts
                               where c.GrpShift_Year == _Year && c.GrpShift_Month == _Mount && c.GrpShift_GrpNo == _grpNo
                               select c).FirstOrDefault();
                return _result;
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }
        /// <summary>
        /// حذف جدول کاری به ازای سال و دستگاه
        /// </summary>
        /// <param name="year">سال شمسی</param>
        /// <param name="SelectedGroup">شماره دستگاه</param>
        public void DeleteShiftsByYear(Int16 year, Int16 SelectedGroup)
        {
            // Deletes every month stored for the year and group in a single SubmitChanges. When
            // the year has no rows, nothing is deleted.
            ZaltaVelDBDataContext _dc =
                new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // ToList loads the matching rows into this context first, because
                // DeleteAllOnSubmit works on entity objects that the context tracks.
                var _result = (from c in _dc.GrpShifts
                               where c.GrpShift_Year == year && c.GrpShift_GrpNo == SelectedGroup
                               select c).ToList();
                _dc.GrpShifts.DeleteAllOnSubmit(_result);
                _dc.SubmitChanges();
            }
            finally
            {
                if (_dc != null) _dc.Dispose();
            }
        }

        #endregion
    }
}
