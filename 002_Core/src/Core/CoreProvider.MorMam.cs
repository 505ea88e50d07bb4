/*
 * Reads and writes message and MOR_MAM records through LINQ to SQL, and formats times and dates
 * for display. Each data method opens its own ZaltaVelDBDataContext from the "ZaltaVelConnection"
 * connection string and disposes it before returning, so no state is shared between calls. Update
 * and delete methods first load the tracked entity by key, change or mark it, then call
 * SubmitChanges once so all changes are sent together. The private and protected helpers at the
 * end turn stored numeric times and dates into strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Linq;
using System.Configuration;
using System.Linq.Expressions;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Returns the message addressed to userName that has the latest DateRead, or null if the
        /// user has none.
        /// </summary>
        public Message GetUsersReadMessageLast(string userName)
        {
            using (ZaltaVelDBDataContext zaltaVelDB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return zaltaVelDB.Messages.Where(c => c.ToUserID == userName).OrderByDescending(c => c.DateRead).FirstOrDefault();
            }
        }
        public void UpdateMessageVisitDate(int messageID)
        {
            using (ZaltaVelDBDataContext zaltaVelDB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The entity must be loaded through this same context so the DateRead change is
                // tracked and written by SubmitChanges.
                Message message = zaltaVelDB.Messages.Where(c => c.ID == messageID).FirstOrDefault();
                message.DateRead = DateTime.Now;
                zaltaVelDB.SubmitChanges();
            }
        }
        public void UpdateMessageReplyID(int messageID, int ReplyID)
        {
            using (ZaltaVelDBDataContext zaltaVelDB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Message message = zaltaVelDB.Messages.Where(c => c.ID == messageID).FirstOrDefault();
                // Only ReplyID changes; every other column of the loaded message keeps its value.
                message.ReplyID = ReplyID;
                zaltaVelDB.SubmitChanges();
            }
        }
        /// <summary>
        /// Finds the message that userName sent at exactly insrtDate, then stores its ID as the
        /// ReplyID of message prevId, linking the earlier message to the new one.
        /// </summary>
        public void UpdateMessageIdByUserNameDate(string userName, DateTime insrtDate , int prevId)
        {
            using (ZaltaVelDBDataContext zaltaVelDB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // DateSend must equal insrtDate exactly, so the caller has to pass the same
                // timestamp that was stored on insert.
                Message message = zaltaVelDB.Messages.Where(c =>   c.FromUserID== userName).Where(c => c.DateSend== insrtDate).FirstOrDefault();
                Message prevMessage = zaltaVelDB.Messages.Where(c => c.ID == prevId).FirstOrDefault();
                // Both lookups run before this assignment, and a single SubmitChanges then writes
                // only the changed prevMessage row.
                prevMessage.ReplyID = message.ID;
                zaltaVelDB.SubmitChanges();
            }
        }
        /// <summary>
        /// آیا تمام مر و مام هر روز پرمیشن دیگر ایجاد شده
        /// </summary>
        /// <param name="EmpNo"></param>
        /// <param name="MorType"></param>
        /// <param name="StartDate"></param>
        /// <returns></returns>
        public int GetEmployeePermisionsByDate(double EmpNo, Int16 MorType, double StartDate, double EnDate)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // EmpNo is truncated to int before it is passed, and MorType goes last to match
                // the order the database function expects; its result is cast to int.
                return (int)zaltaVel.MM_FuncCountPermisionDays((int)EmpNo, StartDate, EnDate, MorType);
            }
        }
        //-------------------------------------  Mor and Mam ---------------------------------
        #region Mor And Mam
        /// <summary>
        /// به روز رسانی مرخصی برای کاربر بعضی از گزینه ها اجازه ویرایش دارد
        /// </summary>
        /// <param name="_MorMam"></param>
        public void Mor_Mam_Update(MOR_MAM _MorMam)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // بدست آوردن اطلاعات برای رکوردی که ایدی ان داده شده
                MOR_MAM Mor_Mam = zaltaVel.MOR_MAMs.Where(c => c.RefNumber == _MorMam.RefNumber).FirstOrDefault();
                // The row is located by RefNumber, so reassigning it writes back the same value;
                // the fields below overwrite the stored row with the caller's values.
                Mor_Mam.RefNumber = _MorMam.RefNumber;
                // Trim removes surrounding whitespace from BABAT before storing it.
                Mor_Mam.BABAT = _MorMam.BABAT.Trim();
                Mor_Mam.E_DATE = _MorMam.E_DATE;
                Mor_Mam.EMP_NO = _MorMam.EMP_NO;
                Mor_Mam.INC_TYP = _MorMam.INC_TYP;
                Mor_Mam.ISU_DATE = _MorMam.ISU_DATE;
                Mor_Mam.MODI_DATE = _MorMam.MODI_DATE;
                Mor_Mam.MODI_TIME = _MorMam.MODI_TIME;
                Mor_Mam.P6 = _MorMam.P6;
                Mor_Mam.P7 = _MorMam.P7;
                Mor_Mam.P8 = _MorMam.P8;
                Mor_Mam.PRINTED = _MorMam.PRINTED;
                Mor_Mam.REQUESTED = _MorMam.REQUESTED;
                Mor_Mam.S_DATE = _MorMam.S_DATE;
                Mor_Mam.S_NO = _MorMam.S_NO;
                Mor_Mam.SAVED = _MorMam.SAVED;
                Mor_Mam.T_EMP_NO = _MorMam.T_EMP_NO;
                Mor_Mam.TYP = _MorMam.TYP;
                zaltaVel.SubmitChanges();
            }
        }
        /// <summary>
        /// Narrow update that changes only REQUESTED and ISU_DATE on the row with this RefNumber
        /// and leaves every other column as stored.
        /// </summary>
        public void Mor_Mam_Update(long RefNumber, double NewREQUESTED, double ISUDate)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                MOR_MAM Mor_Mam = zaltaVel.MOR_MAMs.Where(c => c.RefNumber == RefNumber).FirstOrDefault();
                Mor_Mam.RefNumber = RefNumber;
                Mor_Mam.REQUESTED = NewREQUESTED;
                Mor_Mam.ISU_DATE = ISUDate;
                zaltaVel.SubmitChanges();
            }
        }
        /// <summary>
        /// اینزرت یک رکورد جدید در جدول مرخصی
        /// </summary>
        /// <param name="_MorMam"></param>
        /// <returns></returns>
        public bool Mor_Mam_Insert(MOR_MAM _MorMam)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // InsertOnSubmit only queues the row; nothing reaches the database until
                // SubmitChanges on the next line.
                zaltaVel.MOR_MAMs.InsertOnSubmit(_MorMam);
                zaltaVel.SubmitChanges();
                // Returns true whenever SubmitChanges completes without throwing.
                return true;
            }
        }
        /// <summary>
        /// پاک کردن یک رکورد با توجه به رف نامبر
        /// </summary>
        /// <param name="_RefNo"></param>
        /// <returns></returns>
        public bool Mor_Mam_Delete(long _RefNo)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                MOR_MAM morMam = zaltaVel.MOR_MAMs.Where(xMorMam => xMorMam.RefNumber == _RefNo).FirstOrDefault();
                // DeleteOnSubmit queues the loaded row, which SubmitChanges then removes.
                zaltaVel.MOR_MAMs.DeleteOnSubmit(morMam);
                zaltaVel.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// پاک کردن یک رکورد 
        /// </summary>
        /// <returns></returns>
        public bool Mor_Mam_Delete(double _EmpNo, double _SDate, double _EDate)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Matches the first record of the employee whose span covers the whole requested
                // range, for example S_DATE 10 and E_DATE 20 match _SDate 12 and _EDate 18.
                MOR_MAM morMam = zaltaVel.MOR_MAMs.Where(xMorMam => xMorMam.EMP_NO == _EmpNo && xMorMam.S_DATE <= _SDate && xMorMam.E_DATE >= _EDate).FirstOrDefault();
                if (morMam != null)
                {
                    zaltaVel.MOR_MAMs.DeleteOnSubmit(morMam);
                    zaltaVel.SubmitChanges();
                }

                // Returns true both when a row was deleted and when none matched.
                return true;
            }
        }
        public MOR_MAM Mor_Mam_GetByEmpNoSDateEDate(double _EmpNo, double _SDate, double _EDate)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Same covering-span test as the range delete above, returning the first match or
                // null instead of deleting it.
                MOR_MAM morMam = zaltaVel.MOR_MAMs.Where(xMorMam => xMorMam.EMP_NO == _EmpNo && xMorMam.S_DATE <= _SDate && xMorMam.E_DATE >= _EDate).FirstOrDefault();
                return morMam;
            }
        }
        /// <summary>
        /// سلکت کارت مر و مام بر اساس پارامتر های زیر
        /// </summary>
        /// <param name="Emp_No"></param>
        /// <param name="IncType"></param>
        /// <param name="Type"></param>
        /// <param name="S_Date"></param>
        /// <param name="E_Date"></param>
        /// <returns></returns>
        public MOR_MAM SelectMorMamIncDec(double Emp_No, int IncType, int Type, double S_Date, double E_Date)
        {
            using (ZaltaVelDBDataContext zaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // S_DATE and E_DATE must both equal the arguments exactly, along with the employee
                // and INC_TYP.
                MOR_MAM morMam = zaltaVel.MOR_MAMs.Where(xMorMam => xMorMam.EMP_NO == Emp_No && xMorMam.INC_TYP == IncType && xMorMam.S_DATE == S_Date && xMorMam.E_DATE == E_Date).FirstOrDefault();
                return morMam;
            }
        }

        public List<MOR_MAM> GetMorMamData(double Emp_No, double M_M_Date)
        {
            using (ZaltaVelDBDataContext xZaltavel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns all type 57 records of the employee starting on or after M_M_Date, with
                // no upper bound, oldest first; ToList runs the query before the context is
                // disposed.
                return xZaltavel.MOR_MAMs.Where(c => c.EMP_NO == Emp_No && c.TYP == 57 && c.S_DATE >= M_M_Date).OrderBy(c => c.S_DATE).ToList();
            }
        }

        /// <summary>
        /// State 0 takes its lower date bound from M_M_Date_Main in the parameter file and any
        /// other value takes it from M_M_DATE; Date_ is the inclusive upper bound.
        /// </summary>
        public List<MOR_MAM> GetMorMamData(double Emp_No, double Date_, int State)//0=> اصلی و توکاری    1=> خصوصی
        {
            using (ZaltaVelDBDataContext xZaltavel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // A separate CoreProvider instance supplies the parameter row whose dates bound
                // the query.
                PARMFILE parmFile = new CoreProvider().useParmfileDate();
                // Rows are ordered by S_DATE and, for equal start dates, by INC_TYP from highest
                // to lowest.
                if(State == 0)
                    return xZaltavel.MOR_MAMs.Where(c => c.EMP_NO == Emp_No && c.TYP == 57 && c.S_DATE >= parmFile.M_M_Date_Main && c.S_DATE <= Date_).OrderBy(c => c.S_DATE).ThenByDescending(c=>c.INC_TYP).ToList();
                else
                    return xZaltavel.MOR_MAMs.Where(c => c.EMP_NO == Emp_No && c.TYP == 57 && c.S_DATE >= parmFile.M_M_DATE && c.S_DATE <= Date_).OrderBy(c => c.S_DATE).ThenByDescending(c => c.INC_TYP).ToList();
            }
        }

        /// <summary>
        /// Date_ is the inclusive upper bound and Date1 the inclusive lower bound, so callers pass
        /// the later date first.
        /// </summary>
        public List<MOR_MAM> GetMorMamData(double Emp_No, double Date_, double Date1)
        {
            using (ZaltaVelDBDataContext xZaltavel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return xZaltavel.MOR_MAMs.Where(c => c.EMP_NO == Emp_No && c.TYP == 57 && c.S_DATE >= Date1 && c.S_DATE <= Date_).OrderBy(c => c.S_DATE).ThenByDescending(c => c.INC_TYP).ToList();
            }
        }

        public List<MOR_MAM> GetMorMamAllData(double Emp_No, double SDate, double EDate)
        {
            using (ZaltaVelDBDataContext xZaltavel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Standard overlap test, so a record from 10 to 20 is returned for a range of 15
                // to 25; rows whose E_DATE is 0 are left out.
                return xZaltavel.MOR_MAMs.Where(c => c.EMP_NO == Emp_No && c.S_DATE <= EDate && c.E_DATE >= SDate && c.E_DATE != 0).OrderBy(c => c.S_DATE).ToList();
            }
        }
        public MOR_MAM GetMahEsteh(double Emp_No, double SDate, int Inc_Type)
        {
            using (ZaltaVelDBDataContext xZaltavel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Requires E_DATE to be 0, the kind of row the range query above leaves out,
                // together with type 57, an exact S_DATE and the given INC_TYP.
                MOR_MAM query = xZaltavel.MOR_MAMs.Where(c => c.EMP_NO == Emp_No && c.S_DATE == SDate && c.TYP == 57 && c.INC_TYP == Inc_Type && c.E_DATE == 0).FirstOrDefault();
                return query;
            }
        }
        /// <summary>
        /// Returns the record with this RefNumber, or null when none exists.
        /// </summary>
        public MOR_MAM GetMorMamByRefNum(long RefNum)
        {
            using (ZaltaVelDBDataContext xZaltavel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                MOR_MAM query = xZaltavel.MOR_MAMs.Where(c => c.RefNumber == RefNum).FirstOrDefault();
                return query;
            }
        }
        #endregion

        public double? KardexRemTime(double Emp_No, double S_Date)
        {
            double? ReTime = 0;
            using (ZaltaVelDBDataContext SMSDB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Calls the database function and reads RemainKardex from its first row.
                ReTime = SMSDB.GetRemainKardexSeldaFen(Emp_No, S_Date).FirstOrDefault().RemainKardex;
            }
            // A null RemainKardex is reported as 0, so callers never receive null from this
            // method.
            if (!ReTime.HasValue)
            {
                return 0;
            }
            return ReTime;
        }

        /// <summary>
        /// Turns a packed hours-and-minutes integer, whose last two digits are minutes, into "H:MM"
        /// text, for example 5 gives "00:05", 730 gives "07:30", 1230 gives "12:30" and 12345 gives
        /// "123:45".
        /// </summary>
        private string IntToTimeString(int Time)
        {
            string strTime = "-";
            bool HaveMinus = false;
            // The sign is removed first so the digit count below ignores it, then put back at the
            // end, so -730 gives "-07:30".
            if (Time < 0)
            {
                HaveMinus = true;
                Time = Time * -1;
            }
            // The switch handles every length, so the initial "-" is always replaced.
            switch (Time.ToString().Length)
            {
                case 1: strTime = "00:0" + Time; break;
                case 2: strTime = "00:" + Time; break;
                case 3: strTime = "0" + Time.ToString().Substring(0, 1) + ":" + Time.ToString().Substring(1, 2); break;
                case 4: strTime = Time.ToString().Substring(0, 2) + ":" + Time.ToString().Substring(2, 2); break;
                // Five or more digits keep all but the last two as hours.
                default: strTime = Time.ToString().Substring(0, Time.ToString().Length - 2) + ":" + Time.ToString().Substring(Time.ToString().Length - 2, 2); break;
            }
            if (HaveMinus)
                strTime = "-" + strTime;

            return strTime;
        }
        protected string GetPersianDate(double datetime)
        {
            // Formats a numeric date as a Persian calendar string by passing it to the shared
            // conversion helper.
            return Common.csFunctions.GetPersianDatedouble(datetime, true);
        }
        protected string GetTimeFormat(string Time,bool Is_Mor_Day)//Is_Mor_Day => برای روز تاسیس
        {
            try
            {
                // When Is_Mor_Day is false the text is parsed as a packed integer time and
                // formatted; when it is true it is returned unchanged.
                if (!Is_Mor_Day)
                {
                    int Time_Int = int.Parse(Time);
                    return IntToTimeString(Time_Int);
                }
                else
                    return Time;
            }
            catch
            {
                // Any failure, such as non-numeric or null text, yields "err" instead of an
                // exception.
                return "err";
            }
        }
        /// <summary>
        /// Chooses between a label and a date: rows with E_DATE 0 get a label picked by INC_TYP,
        /// others get strTime formatted as a Persian date.
        /// </summary>
        protected string GetTimeFormat_IncDec(string strTime,double ID,double E_DATE,Int16 INC_TYP)
        {
            double Some_Time = 0;
            // A null strTime leaves Some_Time at 0, which is then the value formatted as the date.
            if (strTime != null)
                Some_Time = double.Parse(strTime.ToString());
            if (E_DATE == 0)
                if (INC_TYP >= 6)
                    return "افزایش";
                else
                    return "کاهش";
            else
                return Common.csFunctions.GetPersianDatedouble(Some_Time, true);
        }
    }
}
