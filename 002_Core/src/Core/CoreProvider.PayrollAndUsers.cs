/*
 * Data-access methods for payroll-related tables, device keyboard rows, change logs of MorMam
 * records, payroll export layouts, report footers and users. Every method opens its own
 * ZaltaVelDBDataContext from the "ZaltaVelConnection" connection string and disposes it before
 * returning, so no context or tracked entity is shared between calls. Reads materialize results
 * with ToList inside the context's lifetime, so callers get plain lists that still work after
 * disposal. Raw SQL calls route caller-supplied comma-separated lists through BuildInList, which
 * turns them into numbered placeholders whose values travel as command parameters. Update methods
 * load the stored row by key, copy selected fields onto it and submit.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ComponentModel;
using System.Web;
using System.Linq.Expressions;
using System.Linq;
using System.Data.Linq;
using System.Data;
using System.Data.SqlClient;

namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Runs the spAmareAmalkardKarkerd2 procedure for one year, month and sec_no, passing the
        /// strings unchanged, and returns its rows as a list.
        /// </summary>
        public List<AmareKarkerd2> sp_AmareKarkerd2(string Year_, string Month_, string sec_no)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    return db.spAmareAmalkardKarkerd2(Year_, Month_, sec_no).ToList();
                }
                catch (Exception ee)
                {
                    // The new exception carries the original message text after a fixed prefix;
                    // callers see only that combined message.
                    throw new Exception("بروز خطا در اجرای " + ee.Message);
                }
            }
        }


        /// <summary>
        /// Returns one Khales total per employee and month for months S_Month through E_Month of
        /// Year_, ordered by employee then month.
        /// </summary>
        public List<KarkerdKhales> GetKarkerdKhales(string _EmployeeList, int S_Month, int E_Month, int Year_, int KastKarTime)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<KarkerdKhales> _List = new List<KarkerdKhales>();
                List<object> values = new List<object>();
                // values starts empty, so employee placeholders are numbered from {0}; for
                // "'12','15'" the IN list becomes "{0},{1}" with values ["12","15"].
                string empParams = BuildInList(_EmployeeList, values);
                // With KastKarTime equal to 0 the total leaves out the dbo.Div_Time(S_Abs, ...)
                // term; any other value subtracts it, passing KastKarTime as the divisor argument.
                if (KastKarTime == 0)
                    _List = db.ExecuteQuery<KarkerdKhales>("Select  Emp_No,Month_,Sum((NAKHALES-R_BIM-R_B_H-R_BH2-R_ZA-ABS_DAYS-dbo.karkerdAdi(karkerd.Emp_No,R_NOT_EMP))) as Khales From karkerd where (Month_ between " + S_Month.ToString() + " and " + E_Month.ToString() + ")  and  (Year_ =" + Year_.ToString() + ") and Emp_no in (" + empParams + ") group by  Emp_No,Month_ order by Emp_No,Month_", values.ToArray()).ToList();
                else
                    _List = db.ExecuteQuery<KarkerdKhales>("Select  Emp_No,Month_,Sum((NAKHALES-R_BIM-R_B_H-R_BH2-R_ZA-ABS_DAYS-dbo.karkerdAdi(karkerd.Emp_No,R_NOT_EMP))- dbo.Div_Time(S_Abs," + KastKarTime.ToString() + ")) as Khales From karkerd where (Month_ between " + S_Month.ToString() + " and " + E_Month.ToString() + ")  and  (Year_ =" + Year_.ToString() + ") and Emp_no in (" + empParams + ") group by  Emp_No,Month_ order by Emp_No,Month_", values.ToArray()).ToList();
                return _List;
            }
        }
        /// <summary>
        /// Sets InsertToPayRoll to 1 on every karkerd row of the listed employees for the given
        /// year and month.
        /// </summary>
        public void Karkerd_UpdateForPayRoll(string Year_, string Month_, string _EmpList)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Year_ and Month_ are added first because the SQL text names them {0} and {1};
                // BuildInList then numbers the employee placeholders from {2} onward.
                List<object> values = new List<object> { Year_, Month_ };
                string empParams = BuildInList(_EmpList, values);
                db.ExecuteCommand("update karkerd set InsertToPayRoll=1 where emp_no in(" + empParams + ") and year_={0} and month_={1}", values.ToArray());
            }
        }

        /// <summary>
        /// Splits a comma-separated list into items, adds each item to values and returns matching
        /// placeholders such as "{2},{3}", numbered from the current values.Count so earlier
        /// parameters keep their positions.
        /// </summary>
        private static string BuildInList(string list, List<object> values)
        {
            List<string> placeholders = new List<string>();
            // commas inside quotes belong to the item (XOR-coded texts hold them)
            foreach (string part in System.Text.RegularExpressions.Regex.Split(list ?? "", ",(?=(?:[^']*'[^']*')*[^']*$)"))
            {
                // Whitespace around the item is dropped before the quote check, so " 'x' " is
                // still recognized as quoted.
                string item = part.Trim();
                // A quoted item loses its outer quotes and doubled quotes become single: "'a,b',
                // 'c''d'" yields the items a,b and c'd; unquoted items stay as trimmed text.
                if (item.Length >= 2 && item[0] == '\'' && item[item.Length - 1] == '\'')
                    item = item.Substring(1, item.Length - 2).Replace("''", "'");
                // A null or empty list still yields one empty item, so the result is a single
                // placeholder bound to an empty string, not an empty IN list.
                placeholders.Add("{" + values.Count + "}");
                values.Add(item);
            }
            return string.Join(",", placeholders);
        }        

        /// <summary>
        /// Returns every keyboard row of one device except those with key numbers 19 and 20.
        /// </summary>
        public List<KEYBOARD> KEYBOARD_GetAllRowsByDeviceNo(short DeviceNo)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var k = (from c in db.KEYBOARDs
                         where c.DeviceNo == DeviceNo && c.KeyNo != 19 && c.KeyNo != 20
                         select c).ToList();

                return k;
            }
            finally
            {
                db.Dispose();
            }
        }
        /// <summary>
        /// Returns the first keyboard row of the device, skipping key numbers 19 and 20, or null
        /// when none remains.
        /// </summary>
        public KEYBOARD KEYBOARD_GetAllRowsByDeviceNoTopOne(short DeviceNo)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var k = db.KEYBOARDs.Where(xKEYBOARD => xKEYBOARD.DeviceNo == (short)DeviceNo && xKEYBOARD.KeyNo != 19 && xKEYBOARD.KeyNo != 20).Take(1).FirstOrDefault();
                return k;
            }
            finally
            {
                db.Dispose();
            }
        }
        /// <summary>
        /// Looks up the single keyboard row for a device and key number pair; null when there is
        /// none.
        /// </summary>
        public KEYBOARD KEYBOARD_GetAllRowsByDeviceNoAndKeyNo(short DeviceNo, short KeyNo)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                KEYBOARD k = db.KEYBOARDs.Where(xKEYBOARD => xKEYBOARD.DeviceNo == (short)DeviceNo && xKEYBOARD.KeyNo == (short)KeyNo).FirstOrDefault();
                return k;
            }
            finally
            {
                db.Dispose();
            }
        }
        /// <summary>
        /// Adds a new keyboard row; SubmitChanges raises any database error, such as a duplicate
        /// key, to the caller.
        /// </summary>
        public void KEYBOARD_Insert(KEYBOARD _KEYBOARD)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.KEYBOARDs.InsertOnSubmit(_KEYBOARD);
                db.SubmitChanges();
            }
        }
        /// <summary>
        /// Copies card, action and password fields onto the stored row with the same DeviceNo and
        /// KeyNo; a matching row must already exist.
        /// </summary>
        public void KEYBOARD_Update(KEYBOARD _KEYBOARD)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                KEYBOARD k = db.KEYBOARDs.Where(xKEYBOARD => xKEYBOARD.DeviceNo == (short)_KEYBOARD.DeviceNo && xKEYBOARD.KeyNo == (short)_KEYBOARD.KeyNo).FirstOrDefault();
                k.DeviceNo = _KEYBOARD.DeviceNo;
                k.KeyNo = _KEYBOARD.KeyNo;
                k.CardNo = _KEYBOARD.CardNo;
                k.KeyAct = _KEYBOARD.KeyAct;
                k.KeyPsw = _KEYBOARD.KeyPsw;
                k.CardPsw = _KEYBOARD.CardPsw;
                db.SubmitChanges();
            }
            finally
            {
                db.Dispose();
            }
        }
        /// <summary>
        /// Appends one change-log entry to LogMor_Mam.
        /// </summary>
        public void LogMor_Mam_Insert(LogMor_Mam logMorMam)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.LogMor_Mams.InsertOnSubmit(logMorMam);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns each UserID that appears in LogMor_Mam once, through GROUP BY; the query sets no
        /// order.
        /// </summary>
        public List<string> GetMorMamLogChangeUsers()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.ExecuteQuery<String>("SELECT UserID FROM dbo.LogMor_Mam GROUP BY UserID").ToList();
            }
        }
        /// <summary>
        /// Returns all log entries for one RefNumber, newest DateofInsert first.
        /// </summary>
        public List<LogMor_Mam> GetLogMorMamByRefNo(double refNO)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                var logMorMams = (from c in db.LogMor_Mams where c.RefNumber == refNO orderby c.DateofInsert descending select c).ToList();
                return logMorMams;
            }
            finally
            {
                db.Dispose();
            }
        }
        /// <summary>
        /// Filters on S_Date, compared as an OLE Automation date number; the range includes
        /// StartDate and excludes EndDate.
        /// </summary>
        public List<LogMor_Mam> GetMorMamByInsDate(DateTime StartDate, DateTime EndDate)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                return db.LogMor_Mams.Where(c => c.S_Date >= StartDate.ToOADate() && c.S_Date < EndDate.ToOADate()).ToList();
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Joins each log entry to its current MOR_MAM row so old and new dates and types can be
        /// compared, filtered by S_Date, user list and type list.
        /// </summary>
        public List<LogMor_MamReport> GetMorMamReport(DateTime StartDate, DateTime EndDate, string Users, string Types)
        {
            // The LEFT JOIN keeps log rows whose RefNumber has no MOR_MAM row; their Old* columns
            // and ISU_DATE come back null. BETWEEN includes both end dates.
            string sqlstr = @"SELECT  LogMormam.*, MorMam.ISU_DATE, MorMam.S_DATE AS OldSdate, MorMam.E_DATE AS OldEDate,
                             MorMam.TYP AS OldType FROM dbo.LogMor_Mam AS LogMormam LEFT JOIN
                             dbo.MOR_MAM AS MorMam ON MorMam.RefNumber=LogMormam.RefNumber WHERE
                             LogMormam.S_Date BETWEEN {0} AND {1} AND LogMormam.UserID IN ({2}) AND LogMormam.Typ IN({3})";

            // The dates go in first as doubles to fill {0} and {1}, so user placeholders start at
            // {2} and type placeholders follow them.
            List<object> values = new List<object> { StartDate.ToOADate(), EndDate.ToOADate() };
            string userParams = BuildInList(Users, values);
            string typeParams = BuildInList(Types, values);
            // Formatting {0} and {1} back to themselves keeps them as placeholders for
            // ExecuteQuery while {2} and {3} receive the generated lists; for Users "'u1','u2'"
            // and Types "'1'" the SQL ends IN ({2},{3}) and IN({4}).
            string sql = string.Format(sqlstr, "{0}", "{1}", userParams, typeParams);
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                return db.ExecuteQuery<LogMor_MamReport>(sql, values.ToArray()).ToList();
            }
            finally
            {
                db.Dispose();
            }
        }
        public List<LogMor_MamReport> GetAllLogMormam()
        {
            return new List<LogMor_MamReport>(); ;
        }

        /// <summary>
        /// Returns all rows of PayStructureDBF in the order the database returns them.
        /// </summary>
        public List<PayStructureDBF> GetPayStructureDBF()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.PayStructureDBFs.Select(c => c).ToList();
            }

        }

        /// <summary>
        /// TRUNCATE removes every row at once.
        /// </summary>
        public void DeleteAll_PayStructureDBF()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.ExecuteCommand("truncate table PayStructureDBF");
            }
        }
        public void DeleteOneRow_PayStructureDBF(int ID)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ID is an int, so the concatenated text can only be a number.
                db.ExecuteCommand("delete from PayStructureDBF where ID=" + ID);
            }
        }

        public void Insert_PayStructureDBF(string FieldName, string Type_, string Exper_, string len_)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The four values travel as positional parameters {0} to {3}, not as SQL text.
                db.ExecuteCommand("insert into PayStructureDBF(FieldName,Type,Exper_,len_) values({0},{1},{2},{3})", FieldName, Type_, Exper_, len_);
            }
        }

        /// <summary>
        /// Copies Len_, FieldName, Type and Exper_ onto the stored row with the same ID and returns
        /// true; a missing row or a database error surfaces as an exception.
        /// </summary>
        public bool Update_PayStructureDBF(PayStructureDBF _PayStructureDBF)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                PayStructureDBF x = db.PayStructureDBFs.Where(xPayStructureDBF => xPayStructureDBF.ID == _PayStructureDBF.ID).FirstOrDefault();
                x.Len_ = _PayStructureDBF.Len_;
                x.FieldName = _PayStructureDBF.FieldName;
                x.Type = _PayStructureDBF.Type;
                x.Exper_ = _PayStructureDBF.Exper_;
                db.SubmitChanges();
                return true;
            }
            finally
            {
                db.Dispose();
            }
        }



        /// <summary>
        /// Returns all rows of PayStructureText in the order the database returns them.
        /// </summary>
        public List<PayStructureText> GetPayStructureText()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.PayStructureTexts.Select(c => c).ToList();
            }

        }

        /// <summary>
        /// TRUNCATE removes every row at once.
        /// </summary>
        public void DeleteAll_PayStructureText()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.ExecuteCommand("truncate table PayStructureText");
            }
        }
        public void Insert_PayStructureText(string LenChr, string Type_, string Exper_, string _Left)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The four values travel as positional parameters {0} to {3}, not as SQL text.
                db.ExecuteCommand("insert into PayStructureText(LenChr,Type,Exper_,_Left) values({0},{1},{2},{3})", LenChr, Type_, Exper_, _Left);
            }
        }
        public void DeleteOneRow_PayStructureText(int ID)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.ExecuteCommand("delete from PayStructureText where ID=" + ID);
            }
        }

        /// <summary>
        /// Copies LenChr, Type, Exper_ and _Left onto the stored row with the same ID and returns
        /// true; failures surface as exceptions.
        /// </summary>
        public bool Update_PayStructureText(PayStructureText _PayStructureText)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                PayStructureText x = db.PayStructureTexts.Where(xPayStructureText => xPayStructureText.ID == _PayStructureText.ID).FirstOrDefault();
                x.LenChr = _PayStructureText.LenChr;
                x.Type = _PayStructureText.Type;
                x.Exper_ = _PayStructureText.Exper_;
                x._Left = _PayStructureText._Left;
                db.SubmitChanges();
                return true;
            }
            finally
            {
                db.Dispose();
            }
        }


        /// <summary>
        /// Passes an expression to the EXPER database routine and returns the EXPER_ column of its
        /// first row.
        /// </summary>
        public string spEXPER(string expression)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var EXPER_ = "0";
                // Any exception, including the NullReferenceException raised when no row comes
                // back, makes the method return "0".
                try
                {
                    EXPER_ = db.EXPER(expression).FirstOrDefault().EXPER_;
                    return EXPER_;
                }
                catch
                {
                    return "0";
                }

            }
        }
        /// <summary>
        /// Calls NamadPayment for one person, year and month; the ten ref strings carry values in
        /// and receive the procedure's output values back.
        /// </summary>
        public void spNamad(ref string K_R2T_BIM, ref string S_B_HK_R2T_B_H, ref string S_ABSK_R2T_ABS, ref string EZ_PAY, ref string LUNCHDINER, ref string S_SHAK_R2T_ESTH, ref string SERVICE, ref string FULL_NSHABKARI, ref string PRSNTNOWBAT, ref string PRSNTNOWBAT1, int year_, short month_, long pers_no)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.NamadPayment(ref K_R2T_BIM, ref S_B_HK_R2T_B_H, ref S_ABSK_R2T_ABS, ref EZ_PAY, ref LUNCHDINER, ref S_SHAK_R2T_ESTH, ref SERVICE, ref FULL_NSHABKARI, ref PRSNTNOWBAT, ref PRSNTNOWBAT1, year_, month_, pers_no);
            }
        }


        /// <summary>
        /// Chooses the footer text for a report: the parameter file's GEN_TEXT1 wins, otherwise the
        /// stored per-report SubFooter, otherwise "".
        /// </summary>
        public string GetRepSubFooter(string FormID)
        {
            // A separate CoreProvider instance is used only to read the parameter file through
            // useParmfileDate, which is called once for the check and once for the value.
            CoreProvider _Core = new CoreProvider();
            RepSubFooter repSubFooter;
            string newFooter;
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                repSubFooter = db.RepSubFooters.Where(c => c.RepID == FormID).FirstOrDefault();
                newFooter = "";
                if (!string.IsNullOrEmpty(_Core.useParmfileDate().GEN_TEXT1))
                    newFooter = _Core.useParmfileDate().GEN_TEXT1;

                // GEN_TEXT1 made only of spaces counts as empty here, so the stored footer is used
                // instead; a GEN_TEXT1 of "Signed" is returned even when the report has its own
                // footer.
                if (newFooter.Trim() != "")
                    return newFooter;
                else if (repSubFooter != null)
                    return string.IsNullOrEmpty(repSubFooter.SubFooter) ? "" : repSubFooter.SubFooter;
                else
                    return "";
            }
        }

        /// <summary>
        /// Writes a report's footer: updates the stored SubFooter when a row for formId exists,
        /// otherwise inserts a new row.
        /// </summary>
        public void UpdateReportFooter(string formId, string title)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                RepSubFooter repSubFooter = db.RepSubFooters.Where(c => c.RepID == formId).FirstOrDefault();
                if (repSubFooter != null)
                {
                    repSubFooter.SubFooter = title;
                    db.SubmitChanges();
                }
                else
                {
                    var newRepSubFooter = new RepSubFooter();
                    newRepSubFooter.RepID = formId;
                    newRepSubFooter.SubFooter = title;
                    db.RepSubFooters.InsertOnSubmit(newRepSubFooter);
                    db.SubmitChanges();
                }
            }

        }
        /// <summary>
        /// Returns every user row.
        /// </summary>
        public List<User> User_GetAll()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return db.Users.Select(xUser => xUser).ToList();
            }
        }
        /// <summary>
        /// Marks this as the default Select method for data-source components that look for
        /// DataObjectMethod attributes.
        /// </summary>
        [System.ComponentModel.DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<User> GetUsersByFather(string _father)
        {

            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // An empty string returns all users instead of those whose USERS_Father is empty.
                if (_father != "")
                    return (from c in db.Users where c.USERS_Father == _father select c).ToList();
                else
                    return db.Users.ToList();
            }
            finally
            {
                db.Dispose();
            }

        }
        /// <summary>
        /// Returns true when the insert is saved; any exception, such as a duplicate key, is
        /// swallowed and gives false.
        /// </summary>
        public bool UserInsert(User _user)
        {

            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    db.Users.InsertOnSubmit(_user);
                    db.SubmitChanges();
                    return true;
                }
                catch (Exception e)
                {
                    return false;
                }
            }

        }
        /// <summary>
        /// Deletes the user with the given USERS_ID and returns true; any exception during lookup,
        /// delete or submit yields false.
        /// </summary>
        public bool DeleteUser(string UserID)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                User xUser = db.Users.Where(c => c.USERS_ID == UserID).FirstOrDefault();
                db.Users.DeleteOnSubmit(xUser);
                db.SubmitChanges();
                return true;
            }
            catch (Exception ee)
            {
                return false;
            }
            finally
            {
                db.Dispose();
            }
        }

        /// <summary>
        /// Copies only password, phone, EmpNo, activity dates, MorkhasiMamoryat, USERS_OnlySelf and
        /// Karkerd onto the stored user found by USERS_ID; other fields keep their stored values.
        /// </summary>
        public bool UserUpdate(User _user)
        {
            ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                User xUser = db.Users.Where(c => c.USERS_ID == _user.USERS_ID).FirstOrDefault();
                xUser.USERS_PASSWORD = _user.USERS_PASSWORD;
                xUser.USERS_TEL = _user.USERS_TEL;
                xUser.USERS_EmpNo = _user.USERS_EmpNo;
                xUser.USERS_ACTIVITY_DATE = _user.USERS_ACTIVITY_DATE;
                xUser.USERS_DEACTIV_DATE = _user.USERS_DEACTIV_DATE;
                xUser.MorkhasiMamoryat = _user.MorkhasiMamoryat;
                xUser.USERS_OnlySelf = _user.USERS_OnlySelf;
                xUser.Karkerd = _user.Karkerd;
                db.SubmitChanges();
                return true;
            }
            catch (Exception ee)
            {
                return false;
            }
            finally
            {
                db.Dispose();
            }

        }



    }
}
