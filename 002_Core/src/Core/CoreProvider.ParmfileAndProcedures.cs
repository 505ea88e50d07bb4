/*
 * Extends CoreProvider with data-access methods over one database, reached through
 * ZaltaVelDBDataContext and the ZaltaVelConnection connection string. They cover employee shift
 * and group lookup, stored-procedure wrappers, and read/write helpers for the MOR_MAM, OVER,
 * PARMFILE, Conf, POSITION, RoundKarkerd and SECTION tables. Each method opens its own short-lived
 * context and disposes it before returning, so calls share no connection or change tracking, and
 * results are materialized while the context is still open. kasr_Esteh is the composite path: it
 * reads PARMFILE and the employee, may resolve the employee's group for a date through
 * findGrpsByEmpAndDate and Sp_MixFindShift, and then picks which KASR_ESTH value applies.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Configuration;
using System.Linq;
using Vars;
using System.ComponentModel;

namespace Core
{
    public partial class CoreProvider
    {
        #region Functions && Procudure 
        /// <summary>
        /// Picks the KASR_ESTH value for an employee on a date, in three steps. The PARMFILE value
        /// is the default. When PARMFILE.difKasrEsth is set, an employee- or group-level value may
        /// replace it. An EMP_TYPE of 3 overrides everything. A null result becomes 0. Example:
        /// PARMFILE gives 10, difKasrEsth is false, EMP_TYPE is 3 and the employee's KASR_ESTH is
        /// 5, so the result is 5; if that employee value were null, the result would be 0.
        /// </summary>
        public int kasr_Esteh(double Emp_No, DateTime Date_)
        {
            // Replaced by the lookup result on the group branch; the other branches never read it.
            GROUP group_ = new GROUP();
            short shift_no;
            // Receives the shift number written back by findGrpsByEmpAndDate through its ref
            // parameter; it is not read afterwards.
            int GRP_NO = 0;
            int? P_KASR_ESTH = 0;

            // Lookups go through a separate CoreProvider instance rather than this one; each of
            // its methods opens its own context anyway.
            CoreProvider CorePvdr = new CoreProvider();
            // useParmfileDate returns the first PARMFILE row or null; the next line dereferences
            // it, so a missing PARMFILE row throws here.
            PARMFILE xPARMFILE = CorePvdr.useParmfileDate();
            P_KASR_ESTH = xPARMFILE.KASR_ESTH;

            EMPLOYEE xEmployee;
            // The employee is used without a null check below, so the method relies on
            // EMPLOYEE_GetByID yielding an object for Emp_No.
            xEmployee = CorePvdr.EMPLOYEE_GetByID(Emp_No);

            // Per-employee or per-group values are considered only when this PARMFILE switch is
            // on; otherwise the PARMFILE value stands unless the EMP_TYPE rule below applies.
            if (xPARMFILE.difKasrEsth)
            {
                // IS_UNIQ employees take their own KASR_ESTH only when their Mor_Kasr is 3; other
                // IS_UNIQ employees keep the PARMFILE value.
                if (xEmployee.IS_UNIQ)
                {
                    //کارمند دستگاهی
                    if (xEmployee.Mor_Kasr == 3)
                    {
                        //گروه کاری کارمند تعریف شده مبینیم 
                        P_KASR_ESTH = xEmployee.KASR_ESTH;
                    }
                }
                else
                {
                    //کارمند بکیمه
                    shift_no = findGrpsByEmpAndDate(Emp_No, Date_, xEmployee.GRP_NO ?? 0, ref GRP_NO);
                    // shift_no holds the group number returned by findGrpsByEmpAndDate for that
                    // date, falling back to the employee's GRP_NO (or 0), and that number is the
                    // key passed to GetGroupByID.
                    group_ = CorePvdr.GetGroupByID(shift_no);
                    // Only a group whose MOR_KASR is 3 replaces the value, and it may replace it
                    // with null, which ends as 0 at the bottom.
                    if (group_.MOR_KASR == 3 && group_.MOR_KASR != null)
                    {
                        //گروه کاری کارمند تعریف شده مبینیم 
                        P_KASR_ESTH = (group_.KASR_ESTH == null ? (int?)null : (int?)group_.KASR_ESTH.Value);
                    }
                }
            }

            // Applied after the branch above, so for EMP_TYPE 3 the employee's own KASR_ESTH wins
            // even over a group value.
            if (xEmployee.EMP_TYPE == 3)
            {
                P_KASR_ESTH = xEmployee.KASR_ESTH;
            }
            // Any path that leaves the value null ends in 0 rather than an exception.
            if ((P_KASR_ESTH != null))
            {
                return P_KASR_ESTH.Value;
            }
            return 0;
        }
        /// <summary>
        /// Turns a date into the inputs Sp_MixFindShift expects: Persian-calendar year, month and
        /// day, plus the date as an OLE Automation number. It returns the group the procedure
        /// reports and passes the shift back through Shift_no. grp_No is the starting group; the
        /// procedure may replace it through its ref parameter.
        /// </summary>
        public short findGrpsByEmpAndDate(double Emp_no, DateTime Date_, short grp_No, ref int Shift_no)
        {
            // The procedure takes its calendar parts from PersianCalendar, not from the Gregorian
            // DateTime fields.
            System.Globalization.PersianCalendar persianCalendar = new System.Globalization.PersianCalendar();
            int yy = persianCalendar.GetYear(Date_);
            int mm = persianCalendar.GetMonth(Date_);
            int dd = persianCalendar.GetDayOfMonth(Date_);

            int? GRP_NO = grp_No;
            // Date_.Date drops the time of day before conversion, so the OLE value is a whole day
            // number; for example, 45000.75 would arrive as 45000.
            double FDate = Date_.Date.ToOADate();
            int? ShiftNew = 0;
            // Calen_T is filled by the procedure but not used here.
            int? Calen_T = 0;

            Sp_MixFindShift(ref  GRP_NO, Emp_no, FDate, yy, mm, dd, ref ShiftNew, ref  Calen_T);
            // If the procedure leaves ShiftNew null, .Value throws InvalidOperationException.
            Shift_no = ShiftNew.Value; 
            // The explicit cast from int? throws if the procedure sets the group to null, and
            // truncates a value outside the short range.
            return (short)GRP_NO;

        }

        /// <summary>
        /// Thin wrapper over the Sp_MixFindShift stored procedure; GroupFirst, ShiftNew and Calen_T
        /// are in/out values that the procedure writes back to the caller.
        /// </summary>
        public void Sp_MixFindShift(ref  Nullable<int> GroupFirst, Nullable<double> Emp_no, Nullable<double> FDate, Nullable<int> Year_, Nullable<int> Month_, Nullable<int> Day_, ref  Nullable<int> ShiftNew, ref  Nullable<int> Calen_T)
        {

            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    // Emp_no.Value throws if null, and the cast to long drops any fractional part
                    // of the employee number.
                    ZaltaVel.Sp_MixFindShift(ref GroupFirst, (long?)Emp_no.Value, FDate, Year_, Month_, Day_, ref ShiftNew, ref Calen_T);
                }
                catch (Exception exc)
                {
                    // Any failure is rethrown as a plain Exception whose text is a fixed prefix
                    // followed by the original message; the original exception is not attached.
                    throw new Exception("بروز خطا در اجرای " + exc.Message);
                }
            }
        }

        /// <summary>
        /// Calls the Mor_Time procedure for an employee and range, and converts its return value to
        /// double by formatting it as a string and parsing it back.
        /// </summary>
        public double Sp_MorTime(long Emp_no, double DateS, double DateE, string ShamsiDate, bool ISKabise)
        {
            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                double Mor_time_Ret = 0;
                try
                {
                    // double.Parse uses the current culture, so the string form of ReturnValue
                    // must parse under it; a parse failure lands in the catch below.
                    Mor_time_Ret = double.Parse(ZaltaVel.Mor_Time(Emp_no, DateS, DateE, ShamsiDate, ISKabise).ReturnValue.ToString());
                }
                catch (Exception exc)
                {
                    throw new Exception("بروز خطا در اجرای " + exc.Message);
                }

                return Mor_time_Ret;
            }
        }

        /// <summary>
        /// Wraps GetRangeofShift, which fills three strings (AllShift, AllGroup, AllTat) for the
        /// employee and date range through ref parameters.
        /// </summary>
        public void Sp_FillShiftAndGroups(Nullable<double> Emp_no, Nullable<double> DateS, Nullable<double> DateE, string ShamsiDate, Nullable<bool> ISKabise, ref string AllShift, ref string AllGroup, ref string AllTat)
        {

            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    // As in Sp_MixFindShift, a null Emp_no throws and the employee number is
                    // truncated to long.
                    ZaltaVel.GetRangeofShift((long?)Emp_no.Value, DateS, DateE, ShamsiDate, ISKabise, ref AllShift, ref AllGroup, ref AllTat);
                }
                catch (Exception exc)
                {
                    throw new Exception("بروز خطا در اجرای " + exc.Message);
                }
            }
        }
        /// <summary>
        /// Inserts or updates a MOR_MAM entry through the insudpMorMam procedure and returns the
        /// procedure's Result output. resultestelagi is a second output passed straight through.
        /// Unlike the other wrappers, errors here propagate unchanged.
        /// </summary>
        public Nullable<int> Sp_InsudpMorMam(Nullable<double> Emp_no, Nullable<double> S_Date, Nullable<double> E_Date,
                                             Nullable<int> Typ, Nullable<double> Duration, Nullable<int> Inc_Typ, Nullable<long> refNumber,
                                             string Babat, string Modi_Time, string P6, string P7, bool EditFlag, Nullable<double> oldS_Date, Nullable<double> oldE_Date, Nullable<double> MS_Date, Nullable<double> ME_Date, Nullable<double> YS_Date, Nullable<double> YE_Date,
                                             ref Nullable<int> resultestelagi)

        {

            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {

                Nullable<int> Result;
                // Starts at 0, so a procedure that never assigns its output yields 0.
                Result = 0;

                // The procedure's argument order differs from this method's parameter list:
                // oldS_Date and oldE_Date follow E_Date, and MS_Date and ME_Date come after
                // Result. Keep the two orders matched when either side changes.
                ZaltaVel.insudpMorMam(Emp_no, S_Date, E_Date,
                                    oldS_Date, oldE_Date,
                                    Typ, Duration, Inc_Typ, refNumber, Babat, Modi_Time, P6, P7, EditFlag,
                                    ref Result, MS_Date, ME_Date, ref resultestelagi,
                                    YS_Date, YE_Date);


                return Result;
            }
        }

        #endregion
        #region MOR_MAM
        /// <summary>
        /// Finds one MOR_MAM row by employee, exact start and end values and type; it returns null
        /// when none matches, or the first of several.
        /// </summary>
        public MOR_MAM GetMorMamByFields(double Emp_no, double S_Date, double E_Date, int Type)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {

                // The comparisons on S_DATE and E_DATE are exact equality on doubles, so callers
                // must pass the stored values exactly.
                return (from MOR_MAM in data.MOR_MAMs where MOR_MAM.EMP_NO == Emp_no && MOR_MAM.EMP_NO == Emp_no && MOR_MAM.S_DATE == S_Date && MOR_MAM.E_DATE == E_Date && MOR_MAM.TYP == Type select MOR_MAM).FirstOrDefault();
            }
            finally
            {
                // Dispose runs in finally, after FirstOrDefault has already executed the query, so
                // the returned entity is fully loaded.
                data.Dispose();
            }

        }


        /// <summary>
        /// The CheckMorkhasiBetweenTatiel procedure reports its answer only through the ref result.
        /// </summary>
        public void Sp_CheckMorkhasiBetweenTatiel(long? Emp_no, double? dateS, double? DateE, int? typ, ref int? result)
        {
            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                ZaltaVel.CheckMorkhasiBetweenTatiel(Emp_no, dateS, DateE, typ, ref result);
            }
        }

        public List<MOR_MAM> WebSP_DutyList(Nullable<double> Emp_no, Nullable<short> Card_Type)
        {
            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ToList runs inside the using block; procedure results can be read only while the
                // context is open, and the list is sorted by ISU_DATE on the client.
                return ZaltaVel.WebSP_DutyList(Emp_no, Card_Type).OrderBy(c => c.ISU_DATE).ToList();
            }
        }

        #endregion
        #region OVERS
        /// <summary>
        /// Returns the OVER row for an employee on one date value, or null.
        /// </summary>
        public OVER GetOVerByEmp_No(double Emp_No, double Date_)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {

                return (from OVER in data.OVERs where (OVER.EMP_NO == Emp_No && OVER.DATE_ == Date_) select OVER).FirstOrDefault();
            }
            finally
            {
                data.Dispose();
            }

        }
        /// <summary>
        /// Marks this as the default select method for an ObjectDataSource-style data binding.
        /// </summary>
        [DataObjectMethodAttribute(DataObjectMethodType.Select, true)]
        public List<OVER> GetOVerAll()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return data.OVERs.ToList();
            }
        }
        public List<OVER> SearchOvers(string _Filter)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<OVER> _Overs = new List<OVER>();
                // The fixed (1=1) lets _Filter be appended as a string of " AND ..." clauses; an
                // empty filter returns every row. The filter text is concatenated into the SQL as
                // is.
                _Overs = data.ExecuteQuery<OVER>("Select * from Overs Where (1=1) " + _Filter).ToList();
                return _Overs;

            }
        }

        /// <summary>
        /// Deletes the OVER row that the selectOver procedure returns for the employee and date. If
        /// no row is found, or the database call fails, the exception is caught and the method
        /// returns without any change or signal.
        /// </summary>
        public void OversDlete(double EmpID, double Date)
        {
            using (ZaltaVelDBDataContext ZaltaVel = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                try
                {
                    OVER Xover = ZaltaVel.selectOver(EmpID, Date).FirstOrDefault();
                    ZaltaVel.OVERs.DeleteOnSubmit(Xover);
                    ZaltaVel.SubmitChanges();
                }
                catch (Exception)
                {
                }
            }
        }

        public List<OVER> GetOversByEmployeeID(double Emp_No, double DateStart, double DateEnd)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                // Both ends of the range are inclusive.
                List<OVER> Overs = (from Over in data.OVERs
                                    where (Over.EMP_NO == Emp_No && Over.DATE_ >= DateStart && Over.DATE_ <= DateEnd)
                                    select Over).ToList();
                return Overs;
            }
            finally
            {
                data.Dispose();
            }

        }

        /// <summary>
        /// Same lookup as GetOVerByEmp_No, but it goes through the selectOver stored procedure
        /// instead of a table query.
        /// </summary>
        public OVER GetOVerByEmp_NoSP(double Emp_No, double Date_)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                return data.selectOver(Emp_No, Date_).FirstOrDefault();
            }
        }

        public void InsertOvers(OVER InsertOver)
        {
            using (ZaltaVelDBDataContext ZaltaVelDB = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                ZaltaVelDB.OVERs.InsertOnSubmit(InsertOver);
                ZaltaVelDB.SubmitChanges();
            }
        }

        /// <summary>
        /// Replaces the OVER row for UpOver's EMP_NO and DATE_. Any existing row is deleted and
        /// committed first, and then UpOver is inserted in a second SubmitChanges, so the two
        /// writes run as separate commits.
        /// </summary>
        public void UpdateInsertOvers(OVER UpOver)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {

                var xOver = data.OVERs.Where(xOvers => xOvers.EMP_NO == UpOver.EMP_NO && xOvers.DATE_ == UpOver.DATE_).FirstOrDefault();
                if (xOver != null)
                {
                    data.OVERs.DeleteOnSubmit(xOver);
                    data.SubmitChanges();
                }
                data.OVERs.InsertOnSubmit(UpOver);
                data.SubmitChanges();
            }
            finally
            {
                data.Dispose();
            }


        }
        #endregion
        #region Parmfile CRUD
        /// <summary>
        /// Returns every PARMFILE row.
        /// </summary>
        public List<PARMFILE> PARMFILE_GetAll()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xPARMFILEs = data.PARMFILEs;

                return (from xPARMFILE in xPARMFILEs
                        select xPARMFILE).ToList();
            }

        }
        /// <summary>
        /// Returns the first row the unordered query yields, or null. No ordering is applied, so
        /// the result is the same as useParmfileDate.
        /// </summary>
        public PARMFILE PARMFILE_GetLast()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xPARMFILEs = data.PARMFILEs;

                return (from xPARMFILE in xPARMFILEs
                        select xPARMFILE).FirstOrDefault();
            }
        }
        /// <summary>
        /// Returns the first PARMFILE row or null. kasr_Esteh uses it as its source of system-wide
        /// settings.
        /// </summary>
        public PARMFILE useParmfileDate()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xPARMFILEs = data.PARMFILEs;

                return (from xPARMFILE in xPARMFILEs
                        select xPARMFILE).FirstOrDefault();
            }


        }

        /// <summary>
        /// Returns the first Conf row or null.
        /// </summary>
        public Conf getconf()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xConfs = data.Confs;

                return (from xConf in xConfs
                        select xConf).FirstOrDefault();
            }

        }
        /// <summary>
        /// True when Date_ lies within the StartDateRamedan–EndDateRamedan range of the first
        /// PARMFILE row, inclusive at both ends. The row is fetched twice, and an empty table
        /// throws NullReferenceException.
        /// </summary>
        public bool _IsRamezan(double Date_)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if ((Date_ >= data.PARMFILEs.FirstOrDefault().StartDateRamedan) && Date_ <= (data.PARMFILEs.FirstOrDefault().EndDateRamedan))
                    return true;
                else
                    return false;
            }

        }
        /// <summary>
        /// Saves a PARMFILE through the submit-flag pattern: an ID of -1 marks a new row to insert.
        /// Any other ID attaches the object and refreshes it with KeepCurrentValues, which loads
        /// the database values as originals while keeping the object's values, so SubmitChanges
        /// writes only the differing columns.
        /// </summary>
        public bool PARMFILE_Update(PARMFILE _PARMFILE, bool _submit)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (_PARMFILE.ID == -1)
                {
                    data.PARMFILEs.InsertOnSubmit(_PARMFILE);
                }
                else
                {
                    data.PARMFILEs.Attach(_PARMFILE);
                    data.Refresh(RefreshMode.KeepCurrentValues, _PARMFILE);
                }

                // With _submit false, the queued change is dropped when the context is disposed,
                // yet the method still returns true.
                if (_submit)
                {
                    data.SubmitChanges();
                }
                return true;
            }

        }
        /// <summary>
        /// Sets NotDeleteMem, PersNotSave and MaxRetry on every PARMFILE row, and Blklen on every
        /// Conf row, through two separate commands.
        /// </summary>
        public void PARMFILE_UpdateTowFields(byte NotDeleteMem, byte PersNotSave, string Blklen, string MaxRetry)
        {

            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                String m_query = "update parmfile set NotDeleteMem={0},PersNotSave={1},MaxRetry={2}";

                // ExecuteCommand turns {0}, {1} and {2} into query parameters, so these values are
                // not spliced into the SQL text.
                data.ExecuteCommand(m_query, NotDeleteMem, PersNotSave, MaxRetry);
                m_query = "update conf set Blklen={0}";
                data.ExecuteCommand(m_query, Blklen);
            }
        }
        public bool PARMFILE_Insert(PARMFILE _PARMFILE)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                data.PARMFILEs.InsertOnSubmit(_PARMFILE);
                data.SubmitChanges();
                return true;
            }

        }
        /// <summary>
        /// Stores _KardexDate in M_M_DATE of the first PARMFILE row; with no row, it throws
        /// NullReferenceException.
        /// </summary>
        public bool PARMFILE_UpdateKardexDate(double _KardexDate)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                PARMFILE _PARMFILE = (from entity in data.PARMFILEs
                                      select entity).FirstOrDefault();

                _PARMFILE.M_M_DATE = _KardexDate;
                data.SubmitChanges();
                return true;
            }

        }
        /// <summary>
        /// A null entity returns false. Otherwise the entity is attached to this fresh context so
        /// it can be deleted, and the delete is written only when submit is true.
        /// </summary>
        public bool PARMFILE_Delete(PARMFILE PARMFILE, bool submit)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (PARMFILE == null)
                    return false;
                else
                {
                    data.PARMFILEs.Attach(PARMFILE);
                    data.PARMFILEs.DeleteOnSubmit(PARMFILE);
                    if (submit)
                    {
                        data.SubmitChanges();
                    }
                    return true;
                }
            }
        }
        #endregion
        #region DomainConfig
        /// <summary>
        /// The AppSettings indexer returns null when the key is absent.
        /// </summary>
        public string GetDomainName()
        {
            return ConfigurationSettings.AppSettings["Domain"];
        }
        public string GetDomainFieldEmpNo()
        {
            return ConfigurationSettings.AppSettings["DomainFieldEmpNO"];
        }
        public string GetDomainFieldAdmin()
        {
            return ConfigurationSettings.AppSettings["DomainFieldAdmin"];
        }

        #endregion
        #region POSITION
        public List<POSITION> POSITION_GetAll()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xPOSITIONs = data.POSITIONs;

                return (from xPOSITION in xPOSITIONs
                        select xPOSITION).ToList();
            }

        }
        /// <summary>
        /// Same insert-or-attach pattern as PARMFILE_Update, with a POS_NO of -1 marking a new row.
        /// </summary>
        public bool POSITION_Update(POSITION _POSITION, bool _submit)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (_POSITION.POS_NO == -1)
                {
                    data.POSITIONs.InsertOnSubmit(_POSITION);
                }
                else
                {
                    data.POSITIONs.Attach(_POSITION);
                    data.Refresh(RefreshMode.KeepCurrentValues, _POSITION);
                }

                if (_submit)
                {
                    data.SubmitChanges();
                }
                return true;
            }

        }

        /// <summary>
        /// Inserts a position with an explicit POS_NO that the caller supplies.
        /// </summary>
        public void Position_Insert(Int32 Pos_No, string Title)
        {

            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                POSITION position = new POSITION();
                position.POS_NO = Pos_No;
                position.TITLE = Title;

                data.POSITIONs.InsertOnSubmit(position);

                data.SubmitChanges();
            }


        }

        /// <summary>
        /// Sets TITLE on the position with Pos_No; a missing position throws NullReferenceException
        /// at the assignment.
        /// </summary>
        public void Position_Update(Int32 Pos_No, string Title)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                POSITION position = (from entity in data.POSITIONs
                                     where entity.POS_NO == Pos_No
                                     select entity).FirstOrDefault();
                position.TITLE = Title;
                data.SubmitChanges();
            }
            finally
            {
                data.Dispose();
            }
        }

        public void POSITIONDelete(Int32 Pos_No)
        {

            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                POSITION position = (from entity in data.POSITIONs
                                     where entity.POS_NO == Pos_No
                                     select entity).FirstOrDefault();
                // A missing position is a quiet no-op; the finally block still disposes the
                // context.
                if (position == null)
                    return;
                data.POSITIONs.DeleteOnSubmit(position);
                data.SubmitChanges();
            }
            finally
            {
                data.Dispose();

            }
        }
        /// <summary>
        /// Attaches a detached POSITION and deletes it, with the same null handling and submit flag
        /// as PARMFILE_Delete.
        /// </summary>
        public bool POSITION_Delete(POSITION POSITION, bool submit)
        {

            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                if (POSITION == null)
                    return false;
                else
                {
                    data.POSITIONs.Attach(POSITION);
                    data.POSITIONs.DeleteOnSubmit(POSITION);
                    if (submit)
                    {
                        data.SubmitChanges();
                    }
                    return true;
                }
            }


        }

        /// <summary>
        /// Returns the position with POS_NO, or null.
        /// </summary>
        public POSITION GetPOSITIONData(int POS_NO)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                POSITION position = (from c in data.POSITIONs
                                     where c.POS_NO == POS_NO
                                     select c).FirstOrDefault();
                return position;
            }
            finally
            {

                data.Dispose();
            }
        }
        #endregion
        #region RoundKarkerd
        public List<RoundKarkerd> GetAllRoundKarkard()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                {
                    // Rows are ordered by Card_NO before being returned.
                    var RoundKarkerds = data.RoundKarkerds.OrderBy(c => c.Card_NO);
                    return RoundKarkerds.ToList();

                }
            }
        }
        public RoundKarkerd GetRoundKarKard(int KarKardID)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var RoundKarkerds = data.RoundKarkerds.Where(c => c.KarkerdID == KarKardID).FirstOrDefault();
                return RoundKarkerds;
            }
        }

        /// <summary>
        /// Copies FromMin, ToMin, Card_NO and RoundMin onto the stored row with KarKardID. Is_Month
        /// is not copied, and a missing row throws NullReferenceException.
        /// </summary>
        public void UpdateRoundKarkard(int KarKardID, RoundKarkerd roundKarKard)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var RoundKarkerds = data.RoundKarkerds.Where(c => c.KarkerdID == KarKardID).FirstOrDefault();
                RoundKarkerds.FromMin = roundKarKard.FromMin;
                RoundKarkerds.ToMin = roundKarKard.ToMin;
                RoundKarkerds.Card_NO = roundKarKard.Card_NO;
                RoundKarkerds.RoundMin = roundKarKard.RoundMin;

                data.SubmitChanges();
            }
        }
        /// <summary>
        /// If no row has KarKardID, null reaches DeleteOnSubmit, which throws.
        /// </summary>
        public void DeleteRoundKarkard(int KarKardID)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var RoundKarkerds = data.RoundKarkerds.Where(c => c.KarkerdID == KarKardID).FirstOrDefault();
                data.RoundKarkerds.DeleteOnSubmit(RoundKarkerds);
                data.SubmitChanges();
            }
        }
        /// <summary>
        /// Adds one RoundKarkerd row holding the Card_NO, FromMin, ToMin, RoundMin and Is_Month
        /// values of the argument.
        /// </summary>
        public void AddRoundKarkard(RoundKarkerd roundKarkerd)
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                RoundKarkerd roundKarKard = new RoundKarkerd();

                roundKarKard.Card_NO = roundKarkerd.Card_NO;
                roundKarKard.FromMin = roundKarkerd.FromMin;
                roundKarKard.ToMin = roundKarkerd.ToMin;
                roundKarKard.RoundMin = roundKarkerd.RoundMin;
                roundKarKard.Is_Month = roundKarkerd.Is_Month;
                data.RoundKarkerds.InsertOnSubmit(roundKarkerd);
                data.SubmitChanges();
            }

        }
        #endregion
        #region SECTION
        public List<SECTION> SECTION_GetAll()
        {
            using (ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var xSECTIONs = data.SECTIONs;
                // Sections are returned ordered by TITLE.
                return (from xSECTION in xSECTIONs
                        select xSECTION).OrderBy(c => c.TITLE).ToList();
            }

        }
        /// <summary>
        /// Returns the section whose SEC_NO equals SecNo, or null.
        /// </summary>
        public SECTION SectionGetBySecNo(double SecNo)
        {
            ZaltaVelDBDataContext data = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);
            try
            {
                return data.SECTIONs.Where(xSECTION => xSECTION.SEC_NO == SecNo).FirstOrDefault();
            }
            finally
            {
                data.Dispose();
            }
        }
        #endregion

    }
}
