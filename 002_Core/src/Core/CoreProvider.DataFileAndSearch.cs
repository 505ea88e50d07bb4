/*
 * Data-access methods for cards, DataFile rows and employees, written as one part of the partial
 * CoreProvider class. Each public method opens its own ZaltaVelDBDataContext from the
 * "ZaltaVelConnection" connection string. It then runs one LINQ query, raw SQL query or mapped
 * procedure call, and reads the results with ToList or FirstOrDefault before the using block
 * disposes the context. Because of this, no connection or tracked entity is shared between calls,
 * and each write calls SubmitChanges on its own short-lived context. getListTradoddaryekRozeKhas2
 * builds its SQL with the private AddParameter and AddInParameters helpers, which number
 * placeholders by the order in which values are appended. GetAllDataBases does not use the data
 * context and talks to the server through a plain SqlConnection.
 */
#region Using Directives

using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Security.Permissions;
using System.Data;


#endregion

namespace Core
{
    public partial class CoreProvider
    {
        public List<CARD> GetCardAllDataforReport()
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Since && binds tighter than ||, the filter is (IS_DAY and OneTitle not empty and
                // SYS_ACTIVE) or CARD_NO from 50 to 52. For example, an inactive card numbered 51
                // with an empty title is still returned, while card 53 must pass all three flag
                // tests.
                List<CARD> result = _zaltaVelDBDataContext.CARDs.Where(c => c.IS_DAY == true && c.OneTitle != "" && c.SYS_ACTIVE == true || c.CARD_NO >= 50 && c.CARD_NO <= 52).ToList();
                return result;
            }
        }
        #region CARDUpdate, Insert
        /// <summary>
        /// Copies the editable columns of OldCard onto the stored row with the same ID and saves
        /// them. ID is the only lookup key, and columns not assigned below keep their stored
        /// values. The method returns true whenever SubmitChanges does not throw.
        /// </summary>
        public bool Card_Update(CARD OldCard)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // A card with this ID must exist. If none matches, _card is null and the first
                // assignment throws before anything is saved.
                CARD _card = _zaltaVelDBDataContext.CARDs.Where(xCard => xCard.ID == OldCard.ID).FirstOrDefault();
                _card.IS_DAY = OldCard.IS_DAY;
                _card.IsAmalkard = OldCard.IsAmalkard;
                _card.Karkerd_Name = OldCard.Karkerd_Name;
                _card.OneTitle = OldCard.OneTitle;
                _card.PARM_NAME = OldCard.PARM_NAME;
                _card.R_S_TYPE = OldCard.R_S_TYPE;
                _card.R2T_NAME = OldCard.R2T_NAME;
                _card.REP_ACTIVE = OldCard.REP_ACTIVE;
                _card.REPORT_NO = OldCard.REPORT_NO;
                _card.ROUNDED = OldCard.ROUNDED;
                _card.SELECTED = OldCard.SELECTED;
                _card.SUB_TITLE = OldCard.SUB_TITLE;
                _card.SYS_ACTIVE = OldCard.SYS_ACTIVE;
                _card.TITLE = OldCard.TITLE;
                _zaltaVelDBDataContext.SubmitChanges();
                return true;
            }
        }
        /// <summary>
        /// Returns true on success. Any database error from SubmitChanges reaches the caller as an
        /// exception rather than as a false result.
        /// </summary>
        public bool Card_Insert(CARD _Card)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _zaltaVelDBDataContext.CARDs.InsertOnSubmit(_Card);
                _zaltaVelDBDataContext.SubmitChanges();
                return true;
            }
        }
        #endregion
        public List<CARD> GetTimerCounter()
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Raw SQL keeps only CARD_TYPE 9 rows whose r2t_name begins with "timer" or
                // "counter". ExecuteQuery maps the returned columns onto CARD members by name.
                List<CARD> result = _zaltaVelDBDataContext.ExecuteQuery<CARD>("select * from  dbo.CARDS where   CARD_TYPE=9 and (r2t_name like 'timer%' or r2t_name like 'counter%')").ToList();
                return result;
            }
        }
        public List<CARD> GetCradOther()
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns active IS_DAY cards of CARD_TYPE 5, leaving out card numbers 57, 58, 59
                // and 70, each excluded by its own <> test.
                List<CARD> result = _zaltaVelDBDataContext.ExecuteQuery<CARD>("select * from  dbo.CARDS where CARD_TYPE=5 and sys_active=1 and  IS_DAY=1 and Card_No <> 57 and Card_No <> 58 and Card_No <> 59 and Card_No <> 70 ").ToList();
                return result;
            }
        }
        public List<CARD> filterCards()
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Keeps active cards whose CARD_TYPE is none of 0, 2, 4, 7 or 10 and whose
                // Karkerd_Name is not empty. A NULL Karkerd_Name also fails the <> '' test under
                // SQL comparison rules, and the rows come back sorted by CARD_TYPE.
                List<CARD> result = _zaltaVelDBDataContext.ExecuteQuery<CARD>("SELECT * FROM CARDS  WHERE (CARD_TYPE <> 4) and (CARD_TYPE <> 10) and (CARD_TYPE <> 0) and (CARD_TYPE <> 7) and (Karkerd_Name <> '') and (CARD_TYPE <> 2) and sys_active=1 ORDER BY CARD_TYPE ").ToList();
                return result;
            }
        }

        //بدست آوردن لیست دیتابیس های موجود سمت سرور برای استفاده از اسمی که برای بایگانی فایل های داده شده به سرور استفاده میشه
        public List<string> GetAllDataBases()
        {
            string connectionString = ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString;
            // The connection string is rebuilt from only the server, user and password of the
            // configured one, without a database name. The connection therefore opens on the
            // login's default database, and sp_databases lists the server's databases from there.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            connectionString = string.Format("User ID=sa;Data Source={0};User ID={1};Password={2};", builder.DataSource, builder.UserID, builder.Password);

            using (SqlConnection myConnection = new SqlConnection(connectionString))
            {
                myConnection.Open();

                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = myConnection;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "sp_databases";
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        List<string> Databases = new List<string>();
                        while (dr.Read())
                        {
                            // The name is lowered before the test, so "zaltavel" matches in any
                            // letter case, but the name is added with its original spelling. If no
                            // name matches, an empty list is returned.
                            if (dr.GetString(0).ToLower().Contains("zaltavel"))
                            {
                                Databases.Add(dr.GetString(0));
                            }
                        }
                        return Databases;
                    }
                }
            }
        }

        //گرفتن رکوردی از جدول داده های پرداخت شده به سرور که در زمان خاصی لاگین شده
        public DataFile GetDataFileDataOneRow(double Emp_No, double Date_)
        {
            // Returns the first row for this employee whose STATUS is not 100 and whose DATE_ is
            // on or after Date_, or null if there is none. With no ordering, the database decides
            // which row comes first when several match.
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                DataFile result = _zaltaVelDBDataContext.DataFiles.Where(c => c.STATUS != 100 && c.EMP_NO == Emp_No && c.DATE_ >= Date_).FirstOrDefault();
                return result;
            };
        }
        public List<DataFile> GetDataFileDataByEmpNo(double Emp_No, double SDate, double EDate)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Both date bounds are inclusive, so SDate equal to EDate returns a single day.
                // Rows are sorted by date and then time; the EMP_NO sort key is constant here
                // because only one employee is selected.
                List<DataFile> result = _zaltaVelDBDataContext.DataFiles.Where(c => c.EMP_NO == Emp_No && c.DATE_ >= SDate && c.DATE_ <= EDate).OrderBy(c => c.EMP_NO).ThenBy(c => c.DATE_).ThenBy(c => c.TIME_).ToList();
                return result;
            };
        }
        public List<DataFile> GetDataFileDataByEmpNoSP(double Emp_No, double SDate, double EDate)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The same inputs go to the selectDataFile routine mapped on the data context.
                // ToList reads its results while the context is still open.
                List<DataFile> result = _zaltaVelDBDataContext.selectDataFile(Emp_No, SDate, EDate).ToList();
                return result;
            };
        }
        //گرفتن رکوردی از جدول داده های پرداخت شده به سرور که در زمان خاصی ثبت شده
        public DataFile GetDataFileDataOneRowTime(double Emp_No, double Date_, int Time_)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Matches employee, date and time exactly, and returns null when no row has that
                // exact combination.
                DataFile result = _zaltaVelDBDataContext.DataFiles.Where(c => c.TIME_ == Time_ && c.EMP_NO == Emp_No && c.DATE_ == Date_).FirstOrDefault();
                return result;
            };
        }

        public List<TradoddaryekRozeKhas2> getListTradoddaryekRozeKhas2(string txtS, string txtE, string Date2, string GateList, string LocalEmployeeList)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Values are collected in the order the helper calls append them, and each
                // placeholder's number is its position in this list. With employees "12, 15" and
                // gates "3", the text gets {0},{1} for employees and {2} for the gate, then {3}
                // for the date and {4} and {5} for the time range.
                List<object> queryParams = new List<object>();
                string employeeIn = AddInParameters(LocalEmployeeList, queryParams);
                string gateIn = AddInParameters(GateList, queryParams);
                string dateParam = AddParameter(Date2, queryParams);
                string startParam = AddParameter(txtS, queryParams);
                string endParam = AddParameter(txtE, queryParams);
                // ExecuteQuery turns each {n} in the command text into a SQL parameter bound to
                // queryParams[n]. Only the placeholder strings are concatenated into the text; the
                // list items and times travel as parameter values.
                List<TradoddaryekRozeKhas2> result = _zaltaVelDBDataContext.ExecuteQuery<TradoddaryekRozeKhas2>("SELECT    DataFile.EMP_NO, DataFile.TIME_, DataFile.Clock_No, SECTIONS.SEC_NO, SECTIONS.TITLE,EMPLOYEE.NAME + ' ' + EMPLOYEE.FAMILY AS FullName FROM         DataFile INNER JOIN                      EMPLOYEE ON DataFile.EMP_NO = EMPLOYEE.EMP_NO INNER JOIN                      SECTIONS ON EMPLOYEE.SEC_NO = SECTIONS.SEC_NO WHERE     (DataFile.EMP_NO IN (" + employeeIn + ")) AND (DataFile.Clock_No IN (" + gateIn + ")) AND (DataFile.DATE_ = " + dateParam + ") AND (DataFile.TIME_ BETWEEN " + startParam + " AND " + endParam + ")", queryParams.ToArray()).ToList();
                return result;
            }
        }

        /// <summary>
        /// Appends the value and returns the composite-format placeholder for its index. For
        /// example, after the third call Count is 3 and the result is "{2}".
        /// </summary>
        private static string AddParameter(object value, List<object> queryParams)
        {
            queryParams.Add(value);
            return "{" + (queryParams.Count - 1) + "}";
        }

        /// <summary>
        /// Splits a comma-separated list into one trimmed parameter per item and returns their
        /// placeholders joined by commas for an IN clause. A null or empty list still yields one
        /// item, the empty string, so the IN clause always has at least one entry. Blank entries,
        /// as in "1,,2", also become empty-string parameters.
        /// </summary>
        private static string AddInParameters(string list, List<object> queryParams)
        {
            string[] items = (list ?? "").Split(',');
            List<string> placeholders = new List<string>();
            foreach (string item in items)
            {
                placeholders.Add(AddParameter(item.Trim(), queryParams));
            }
            return string.Join(",", placeholders);
        }

        //ویرایش وضعیت عبور برای رکوردی خاص در جدول داداه های پرداخت شده به سرور
        public void DataFile_Update(double EMP_NO, double Date, short Time, short Status)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                DataFile OldDataFile = _zaltaVelDBDataContext.DataFiles.Where(c => c.EMP_NO == EMP_NO && c.DATE_ == Date && c.TIME_ == Time).FirstOrDefault();

                // The row found by employee, date and time must exist, because a null lookup makes
                // this assignment throw. Only STATUS is changed.
                OldDataFile.STATUS = Status;
                _zaltaVelDBDataContext.SubmitChanges();
            };
        }

        public void DataFile_Delete(double EMP_NO, double Date_, short Time_)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The row is expected to exist, since the lookup result is handed directly to
                // DeleteOnSubmit.
                DataFile OldDataFile = _zaltaVelDBDataContext.DataFiles.Where(c => c.EMP_NO == EMP_NO && c.DATE_ == Date_ && c.TIME_ == Time_).FirstOrDefault();
                _zaltaVelDBDataContext.DataFiles.DeleteOnSubmit(OldDataFile);
                _zaltaVelDBDataContext.SubmitChanges();
            };
        }

        /// <summary>
        /// Changes a row's time by replacing the row: the old row is deleted, and a copy carrying
        /// NewTime, the new Status and MODIFY set to true is inserted. Only the columns assigned
        /// below are copied, so any other column on the new row keeps the entity's default value.
        /// </summary>
        public void DataFile_Update(double EMP_NO, double Date, short OldTime, short NewTime, short Status)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // OldTime must match an existing row. A null result makes the first copy from
                // OldDataFile throw before anything is submitted.
                DataFile OldDataFile = _zaltaVelDBDataContext.DataFiles.Where(c => c.EMP_NO == EMP_NO && c.DATE_ == Date && c.TIME_ == OldTime).FirstOrDefault();
                DataFile _NewDataFile = new DataFile();
                _NewDataFile.STATUS = Status;
                _NewDataFile.TIME_ = NewTime;
                _NewDataFile.MODIFY = true;
                _NewDataFile.EMP_NO = OldDataFile.EMP_NO;
                _NewDataFile.Clock_No = OldDataFile.Clock_No;
                _NewDataFile.DATE_ = OldDataFile.DATE_;
                _NewDataFile.Passenger = OldDataFile.Passenger;
                _NewDataFile.SR_Type = OldDataFile.SR_Type;
                _NewDataFile.Station = OldDataFile.Station;
                _NewDataFile.Direction = OldDataFile.Direction;
                _zaltaVelDBDataContext.DataFiles.DeleteOnSubmit(OldDataFile);
                _zaltaVelDBDataContext.DataFiles.InsertOnSubmit(_NewDataFile);
                // The delete and the insert are sent in one SubmitChanges, which LINQ to SQL runs
                // inside a single transaction when none is open, so either both apply or neither
                // does.
                _zaltaVelDBDataContext.SubmitChanges();
            }

        }

        //اینزرت داده های پاس شده در جدول داده های سرور
        public void DataFile_Insert(DataFile _DataFile)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Any exception from the insert is caught and discarded, so the caller gets no
                // sign of failure. DataFile_InsertWithException is the variant that lets the error
                // propagate.
                try
                {
                    _zaltaVelDBDataContext.DataFiles.InsertOnSubmit(_DataFile);
                    _zaltaVelDBDataContext.SubmitChanges();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Performs the same insert as DataFile_Insert, but errors from SubmitChanges reach the
        /// caller.
        /// </summary>
        public void DataFile_InsertWithException(DataFile _DataFile)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                _zaltaVelDBDataContext.DataFiles.InsertOnSubmit(_DataFile);
                _zaltaVelDBDataContext.SubmitChanges();
            }
        }
        //ویرایش داده های پاس شده
        public void DataFile_Update(DataFile _DataFile)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                DataFile OldDataFile = _zaltaVelDBDataContext.DataFiles.Where(c => c.EMP_NO == _DataFile.EMP_NO && c.DATE_ == _DataFile.DATE_ && c.TIME_ == _DataFile.TIME_).FirstOrDefault();
                _zaltaVelDBDataContext.SubmitChanges();
            }
        }

        public List<EmployeeSearch> SearchEmployee(string EmpName, string EmpFamily, string EmpNo, string PersNo, int Top, string Sections)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Passes the search fields straight to WebSp_SearchEmployee, with Top converted to
                // its string form (50 becomes "50"). How the fields and the row limit are applied
                // is up to that procedure.
                return _zaltaVelDBDataContext.WebSp_SearchEmployee(EmpName, EmpFamily, EmpNo, PersNo, Top.ToString(), Sections).ToList();
            }
        }
        public List<EMPLOYEE> SearchEmployeeFull(string EmpName, string EmpFamily, string EmpNo, string PersNo, int Top, string Sections)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Takes the same parameters as SearchEmployee but calls WebSp_SearchEmployeeFull,
                // which returns full EMPLOYEE entities instead of EmployeeSearch rows.
                return _zaltaVelDBDataContext.WebSp_SearchEmployeeFull(EmpName, EmpFamily, EmpNo, PersNo, Top.ToString(), Sections).ToList();
            }
        }

        //گرفتن رکوردی از جدول کارکنان بر  اساس شماره کارمند
        public EMPLOYEE GetEMPLOYEEEmpNo(double Emp_No)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns the employee with exactly this number, or null. Unlike
                // GetEMPLOYEEbyanEmp_No, no IS_MEHMAN or EMP_TYPE filter is applied.
                return _zaltaVelDBDataContext.EMPLOYEEs.Where(entity => entity.EMP_NO == Emp_No).FirstOrDefault();
            }
        }


        /// <summary>
        /// Navigates over employees with IS_MEHMAN false and EMP_TYPE not 3. Status 0 gives the
        /// first such row, 1 the one with the highest EMP_NO, 2 a row numbered above Emp_No, 3 the
        /// nearest row below it, and 4 the row with exactly Emp_No.
        /// </summary>
        public EMPLOYEE GetEMPLOYEEbyanEmp_No(double Emp_No, int status)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                // Starts as an empty entity, so a status outside 0 to 4 returns this blank
                // EMPLOYEE rather than null.
                EMPLOYEE _EMPLOYEE = new EMPLOYEE();
                if (status == 0)
                {
                    _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).FirstOrDefault();

                }
                else if (status == 1)
                {
                    // The highest number is found first and the row is then loaded as an entity,
                    // because Max returns only the number.
                    double Emp_No2 = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).Max(c => c.EMP_NO);
                    _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.EMP_NO == Emp_No2 && xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).FirstOrDefault();

                }
                else if (status == 2)
                {
                    // Picks a row with a greater number. If none exists, the code falls back to
                    // the highest-numbered row, so moving forward from the last employee stays on
                    // the last.
                    _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.EMP_NO > Emp_No && xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).FirstOrDefault();
                    if (_EMPLOYEE == null)
                    {
                        double Emp_No2 = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).Max(c => c.EMP_NO);
                        _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.EMP_NO == Emp_No2 && xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).FirstOrDefault();
                    }
                }
                else if (status == 3)
                {
                    // Sorting in descending order and taking one gives the largest EMP_NO below
                    // Emp_No; for example, with numbers 5, 8 and 12 and Emp_No 12, the result is
                    // 8. If nothing is below, the code falls back to the first row of the filtered
                    // set.
                    _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.EMP_NO < Emp_No && xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).OrderByDescending(xEMPLOYEE => xEMPLOYEE.EMP_NO).Take(1).FirstOrDefault();
                    if (_EMPLOYEE == null)
                    {
                        _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).FirstOrDefault();
                    }
                }

                else if (status == 4)
                {
                    // Returns null if the number exists but that employee has IS_MEHMAN true or
                    // EMP_TYPE 3.
                    _EMPLOYEE = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.EMP_NO == Emp_No && xEMPLOYEE.IS_MEHMAN == false && (xEMPLOYEE.EMP_TYPE != 3)).FirstOrDefault();

                }
                return _EMPLOYEE;
            }
        }
        public List<EMPLOYEE> EmployeeIsUniq()
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Returns employees flagged IS_UNIQ and not IsCut. No IS_MEHMAN filter is applied
                // here.
                List<EMPLOYEE> result = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_UNIQ == true && xEMPLOYEE.IsCut == false).ToList();
                return result;
            }
        }
        /// <summary>
        /// The attribute marks this as a default Select method for data-source designers.
        /// EMPLOYEE_GetAll and Select apply the same filter: IS_MEHMAN false and IsCut false.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> EMPLOYEE_GetAll()
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> result = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == false).ToList();
                return result;
            }
        }
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> SelectByGroups(string UserName, string Groups, int IsCut)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // A UserName of "admin" in any letter case skips the procedure and gets every
                // employee with IS_MEHMAN and IsCut false, ignoring Groups and IsCut. UserName
                // must not be null, since ToLower is called on it.
                if (UserName.ToLower() == "admin")
                {
                    List<EMPLOYEE> result = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == false).ToList();
                    return result;
                }
                else
                {
                    // Other users go through WebSp_EmployeeSelect with an empty string as the last
                    // argument, which is where SelectPageByGroups passes its MySql value.
                    return _zaltaVelDBDataContext.WebSp_EmployeeSelect(UserName, Groups, IsCut, "").ToList();
                }
            }
        }
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<EMPLOYEE> Select()
        {
            // Runs the same query as EMPLOYEE_GetAll under a second name, and is also marked as a
            // default Select method.
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<EMPLOYEE> result = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == false).ToList();
                return result;
            }
        }


        /// <summary>
        /// IsCut works as a selector for admin: 1 returns cut employees, 3 returns all employees
        /// with IS_MEHMAN false regardless of IsCut, and any other value returns those not cut.
        /// </summary>
        public List<EMPLOYEE> SelectPageByGroups(string UserName, string Groups, int IsCut, string MySql)
        {
            using (ZaltaVelDBDataContext _zaltaVelDBDataContext = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (UserName.ToLower() == "admin")
                {
                    bool _IsCut = false;
                    if (IsCut == 1)    // بریده
                    {
                        _IsCut = true;
                    }
                    if (IsCut == 3)    // همه
                    {
                        List<EMPLOYEE> resultAll = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false).ToList();
                        return resultAll;
                    }
                    List<EMPLOYEE> result = _zaltaVelDBDataContext.EMPLOYEEs.Where(xEMPLOYEE => xEMPLOYEE.IS_MEHMAN == false && xEMPLOYEE.IsCut == _IsCut).ToList();
                    return result;
                }
                else
                {
                    // For other users, the value 3 becomes 0 before the call, so the procedure
                    // never receives 3. MySql is passed through unchanged.
                    if (IsCut == 3)    // همه
                    {
                        IsCut = 0;
                    }
                    return _zaltaVelDBDataContext.WebSp_EmployeeSelect(UserName, Groups, IsCut, MySql).ToList();
                }
            }
        }
    }
}
