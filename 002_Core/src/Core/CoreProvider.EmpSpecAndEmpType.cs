/*
 * Gives callers data access to yearly per-employee spec records, employee types and grades. Each
 * method opens its own LINQ to SQL data context from the "ZaltaVelConnection" connection string
 * and disposes it before returning. Reads come in three shapes: filtered pages built from a
 * caller-supplied WHERE clause, each with a count method that runs the same query; single-row
 * lookups by employee number and year; and whole-table or server-paged reads from mapped tables
 * and views. Writes load the target row in a fresh context, copy chosen fields from the caller's
 * object and submit, so nothing is cached or shared between calls. A few methods pass caller-built
 * SQL straight to the server, and one issues a database backup over a plain SqlConnection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Configuration;


namespace Core
{
    public partial class CoreProvider
    {
        /// <summary>
        /// Loads every row of the View_EMP_Spec_MaxEZs view with no filter or paging. ToList runs
        /// the query while the context is still open, because enumerating after the using block
        /// ends would hit a disposed context. getMax_EzEmp_SpecPaging and getMax_EzEmp_Spec_Count
        /// read the same view as pages and as a count.
        /// </summary>
        public List<View_EMP_Spec_MaxEZ> getMax_EzEmp_Spec()
        {
            // A fresh context per call means no entity tracking or caching carries over between
            // methods. The using block disposes the context and its connection on return.
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<View_EMP_Spec_MaxEZ> EMPspec = db.View_EMP_Spec_MaxEZs.ToList();
                return EMPspec;
            }
        }

        #region EMP_Spec_Counter

        /// <summary>
        /// Returns one page of Web_EMP_Spec_Counter rows. filterItem is appended verbatim after
        /// "where", so it must be a complete SQL predicate such as EMP_NO = 12 AND YEAR_ = 1400. An
        /// empty string leaves a dangling WHERE, and the server rejects the statement.
        /// WebMax_Emp_Counter_Spec_Count runs the same text to give the total row count for the
        /// pager.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Web_EMP_Spec_Counter> GetEmp_Spec_Counter_Filter(string filterItem, int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // ExecuteQuery returns an IEnumerable, so Skip and Take run in memory after all
                // matching rows are read, not in SQL. With startRowIndex 20 and maximumRows 10,
                // the result is the 21st to 30th rows in the order the server sent them. A start
                // past the end yields an empty list.
                var Emp_Counter = db.ExecuteQuery<Web_EMP_Spec_Counter>("Select * from Web_EMP_Spec_Counter where " + filterItem).Skip(startRowIndex).Take(maximumRows).ToList();
                return Emp_Counter;
            }
        }

        /// <summary>
        /// Fetches the counter view row for one employee and year, or null when no row matches. If
        /// several rows match, FirstOrDefault keeps the first one the server returns. The Where is
        /// translated to SQL, so only that row is read.
        /// </summary>
        public Web_EMP_Spec_Counter GetEmp_Spec_Counter_EmpNo_Year(int _year, int EmpNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Web_EMP_Spec_Counter _empSpecCounter = db.Web_EMP_Spec_Counters.Where(c => c.EMP_NO == EmpNo && c.YEAR_ == _year).FirstOrDefault();
                return _empSpecCounter;
            }
        }

        #endregion

        #region EMP_Spec_Timer

        /// <summary>
        /// Uses the same paging scheme as the counter filter, over Web_EMP_Spec_Timer.
        /// WebMax_Emp_Timer_Spec_Count gives the matching total for the same filterItem.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Web_EMP_Spec_Timer> GetEmp_Spec_Timer_Filter(string filterItem, int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Timer = db.ExecuteQuery<Web_EMP_Spec_Timer>("Select * from Web_EMP_Spec_Timer where " + filterItem).Skip(startRowIndex).Take(maximumRows).ToList();
                return Emp_Timer;
            }
        }

        /// <summary>
        /// Returns the timer view row for one employee and year, or null if there is none.
        /// </summary>
        public Web_EMP_Spec_Timer GetEmp_Spec_Timer_EmpNo_Year(int _year, int EmpNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Web_EMP_Spec_Timer _empSpecTimer = db.Web_EMP_Spec_Timers.Where(c => c.EMP_NO == EmpNo && c.YEAR_ == _year).FirstOrDefault();
                return _empSpecTimer;
            }
        }

        #endregion

        #region EMP_Spec_Ezafeh

        /// <summary>
        /// Reads a page of Web_EMP_Espec_Ezafeh using the caller's predicate. As in the counter
        /// filter, skipping and taking happen in memory after the full filtered result is read. Its
        /// count partner is WebMax_Emp_Ezafeh_Spec_Count.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Web_EMP_Espec_Ezafeh> GetEmp_Spec_Ezafeh_Filter(string filterItem, int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Espec_Ezafeh = db.ExecuteQuery<Web_EMP_Espec_Ezafeh>("Select * from Web_EMP_Espec_Ezafeh where " + filterItem).Skip(startRowIndex).Take(maximumRows).ToList();
                return Emp_Espec_Ezafeh;
            }
        }

        /// <summary>
        /// Looks up a row in the same view by employee number and year, returning null when it is
        /// missing.
        /// </summary>
        public Web_EMP_Espec_Ezafeh GetEmp_Spec_Ezafeh_EmpNo_Year(int _year, int EmpNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Web_EMP_Espec_Ezafeh _empSpecEzafeh = db.Web_EMP_Espec_Ezafehs.Where(c => c.EMP_NO == EmpNo && c.YEAR_ == _year).FirstOrDefault();
                return _empSpecEzafeh;
            }
        }

        #endregion

        #region EMP_Spec_MaxEZ

        /// <summary>
        /// Reads a page of Web_Emp_MaxEZ using a caller-supplied predicate. WebMax_EzEmp_Spec_Count
        /// returns the total for the same filter.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Web_Emp_MaxEZ> GetEmp_Spec_Max_Filter(string filterItem, int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Spec_MAX = db.ExecuteQuery<Web_Emp_MaxEZ>("Select * from Web_Emp_MaxEZ where " + filterItem).Skip(startRowIndex).Take(maximumRows).ToList();
                return Emp_Spec_MAX;
            }
        }

        /// <summary>
        /// Returns the Web_Emp_MaxEZ view row for the employee and year, or null.
        /// </summary>
        public Web_Emp_MaxEZ GetEmp_Spec_Max_EmpNO_Year(int _year, int EmpNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Web_Emp_MaxEZ _empSpecMaxEzafeh = db.Web_Emp_MaxEZs.Where(c => c.EMP_NO == EmpNo && c.YEAR_ == _year).FirstOrDefault();
                return _empSpecMaxEzafeh;
            }
        }

        /// <summary>
        /// Reads the underlying Emp_Spec table row, not a view, for the employee and year. This is
        /// the entity shape Max_EzEmp_Spec_Update accepts, so a caller can fetch it here, edit it
        /// and pass it back. The returned object is detached once the context is disposed, so edits
        /// to it are saved only through that update method.
        /// </summary>
        public Emp_Spec GetMainEmp_Spec_Max_EmpNO_Year(int _year, int EmpNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Emp_Spec _empSpecMax = db.Emp_Specs.Where(c => c.EMP_NO == EmpNo && c.YEAR_ == _year).FirstOrDefault();
                return _empSpecMax;
            }
        }

        /// <summary>
        /// Overwrites the monthly columns of one Emp_Spec row. For each of the six groups COUNTER,
        /// DesEzafe, EzafeKari, MAXEZ, TASH and TIMER it copies slots 1 to 12, 72 fields in all.
        /// The row is found by the argument's EMP_NO and YEAR_, which are not changed, and columns
        /// outside those groups keep their stored values.
        /// </summary>
        public void Max_EzEmp_Spec_Update(Emp_Spec _empSpec)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The row is reloaded in this new context so that change tracking sees the
                // assignments below and SubmitChanges emits an UPDATE. A matching row must already
                // exist: a miss yields null, and the first assignment then throws.
                Emp_Spec empSpecUpdate = db.Emp_Specs.Where(c => c.EMP_NO == _empSpec.EMP_NO && c.YEAR_ == _empSpec.YEAR_).FirstOrDefault();
                empSpecUpdate.COUNTER1 = _empSpec.COUNTER1;
                empSpecUpdate.COUNTER2 = _empSpec.COUNTER2;
                empSpecUpdate.COUNTER3 = _empSpec.COUNTER3;
                empSpecUpdate.COUNTER4 = _empSpec.COUNTER4;
                empSpecUpdate.COUNTER5 = _empSpec.COUNTER5;
                empSpecUpdate.COUNTER6 = _empSpec.COUNTER6;
                empSpecUpdate.COUNTER7 = _empSpec.COUNTER7;
                empSpecUpdate.COUNTER8 = _empSpec.COUNTER8;
                empSpecUpdate.COUNTER9 = _empSpec.COUNTER9;
                empSpecUpdate.COUNTER10 = _empSpec.COUNTER10;
                empSpecUpdate.COUNTER11 = _empSpec.COUNTER11;
                empSpecUpdate.COUNTER12 = _empSpec.COUNTER12;
                empSpecUpdate.DesEzafe1 = _empSpec.DesEzafe1;
                empSpecUpdate.DesEzafe2 = _empSpec.DesEzafe2;
                empSpecUpdate.DesEzafe3 = _empSpec.DesEzafe3;
                empSpecUpdate.DesEzafe4 = _empSpec.DesEzafe4;
                empSpecUpdate.DesEzafe5 = _empSpec.DesEzafe5;
                empSpecUpdate.DesEzafe6 = _empSpec.DesEzafe6;
                empSpecUpdate.DesEzafe7 = _empSpec.DesEzafe7;
                empSpecUpdate.DesEzafe8 = _empSpec.DesEzafe8;
                empSpecUpdate.DesEzafe9 = _empSpec.DesEzafe9;
                empSpecUpdate.DesEzafe10 = _empSpec.DesEzafe10;
                empSpecUpdate.DesEzafe11 = _empSpec.DesEzafe11;
                empSpecUpdate.DesEzafe12 = _empSpec.DesEzafe12;
                empSpecUpdate.EzafeKari1 = _empSpec.EzafeKari1;
                empSpecUpdate.EzafeKari2 = _empSpec.EzafeKari2;
                empSpecUpdate.EzafeKari3 = _empSpec.EzafeKari3;
                empSpecUpdate.EzafeKari4 = _empSpec.EzafeKari4;
                empSpecUpdate.EzafeKari5 = _empSpec.EzafeKari5;
                empSpecUpdate.EzafeKari6 = _empSpec.EzafeKari6;
                empSpecUpdate.EzafeKari7 = _empSpec.EzafeKari7;
                empSpecUpdate.EzafeKari8 = _empSpec.EzafeKari8;
                empSpecUpdate.EzafeKari9 = _empSpec.EzafeKari9;
                empSpecUpdate.EzafeKari10 = _empSpec.EzafeKari10;
                empSpecUpdate.EzafeKari11 = _empSpec.EzafeKari11;
                empSpecUpdate.EzafeKari12 = _empSpec.EzafeKari12;
                empSpecUpdate.MAXEZ1 = _empSpec.MAXEZ1;
                empSpecUpdate.MAXEZ2 = _empSpec.MAXEZ2;
                empSpecUpdate.MAXEZ3 = _empSpec.MAXEZ3;
                empSpecUpdate.MAXEZ4 = _empSpec.MAXEZ4;
                empSpecUpdate.MAXEZ5 = _empSpec.MAXEZ5;
                empSpecUpdate.MAXEZ6 = _empSpec.MAXEZ6;
                empSpecUpdate.MAXEZ7 = _empSpec.MAXEZ7;
                empSpecUpdate.MAXEZ8 = _empSpec.MAXEZ8;
                empSpecUpdate.MAXEZ9 = _empSpec.MAXEZ9;
                empSpecUpdate.MAXEZ10 = _empSpec.MAXEZ10;
                empSpecUpdate.MAXEZ11 = _empSpec.MAXEZ11;
                empSpecUpdate.MAXEZ12 = _empSpec.MAXEZ12;
                empSpecUpdate.TASH1 = _empSpec.TASH1;
                empSpecUpdate.TASH2 = _empSpec.TASH2;
                empSpecUpdate.TASH3 = _empSpec.TASH3;
                empSpecUpdate.TASH4 = _empSpec.TASH4;
                empSpecUpdate.TASH5 = _empSpec.TASH5;
                empSpecUpdate.TASH6 = _empSpec.TASH6;
                empSpecUpdate.TASH7 = _empSpec.TASH7;
                empSpecUpdate.TASH8 = _empSpec.TASH8;
                empSpecUpdate.TASH9 = _empSpec.TASH9;
                empSpecUpdate.TASH10 = _empSpec.TASH10;
                empSpecUpdate.TASH11 = _empSpec.TASH11;
                empSpecUpdate.TASH12 = _empSpec.TASH12;
                empSpecUpdate.TIMER1 = _empSpec.TIMER1;
                empSpecUpdate.TIMER2 = _empSpec.TIMER2;
                empSpecUpdate.TIMER3 = _empSpec.TIMER3;
                empSpecUpdate.TIMER4 = _empSpec.TIMER4;
                empSpecUpdate.TIMER5 = _empSpec.TIMER5;
                empSpecUpdate.TIMER6 = _empSpec.TIMER6;
                empSpecUpdate.TIMER7 = _empSpec.TIMER7;
                empSpecUpdate.TIMER8 = _empSpec.TIMER8;
                empSpecUpdate.TIMER9 = _empSpec.TIMER9;
                empSpecUpdate.TIMER10 = _empSpec.TIMER10;
                empSpecUpdate.TIMER11 = _empSpec.TIMER11;
                empSpecUpdate.TIMER12 = _empSpec.TIMER12;
                // LINQ to SQL writes only the columns whose values differ from what was loaded.
                // Nothing is saved if an exception occurs before this call.
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns a server-side page of View_EMP_Spec_MaxEZs. Unlike the filter methods, Skip and
        /// Take here compose onto the IQueryable and are translated into the SQL, so only the
        /// requested rows are transferred. There is no OrderBy, so which rows fall on a page
        /// follows the order the provider chooses. getMax_EzEmp_Spec_Count supplies the total.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<View_EMP_Spec_MaxEZ> getMax_EzEmp_SpecPaging(int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                List<View_EMP_Spec_MaxEZ> EMPspec = db.View_EMP_Spec_MaxEZs.Skip(startRowIndex).Take(maximumRows).ToList();
                return EMPspec;
            }
        }

        /// <summary>
        /// Counts the rows that GetEmp_Spec_Counter_Filter pages over by running the identical
        /// query text and materialising every matching row before counting. filterItem must match
        /// the one passed to the page method, or the pager total and the pages disagree.
        /// </summary>
        public int WebMax_Emp_Counter_Spec_Count(string filterItem)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Counter_Spec = db.ExecuteQuery<Web_EMP_Spec_Counter>("Select * from Web_EMP_Spec_Counter where " + filterItem).ToList();
                return Emp_Counter_Spec.Count();
            }
        }

        /// <summary>
        /// Gives the total for GetEmp_Spec_Timer_Filter, computed the same way by reading all
        /// matching rows into a list.
        /// </summary>
        public int WebMax_Emp_Timer_Spec_Count(string filterItem)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Timer_Spec = db.ExecuteQuery<Web_EMP_Spec_Timer>("Select * from Web_EMP_Spec_Timer where " + filterItem).ToList();
                return Emp_Timer_Spec.Count();
            }
        }

        /// <summary>
        /// Gives the total for GetEmp_Spec_Ezafeh_Filter with the same filterItem.
        /// </summary>
        public int WebMax_Emp_Ezafeh_Spec_Count(string filterItem)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Ezafeh_Spec = db.ExecuteQuery<Web_EMP_Espec_Ezafeh>("Select * from Web_EMP_Espec_Ezafeh where " + filterItem).ToList();
                return Emp_Ezafeh_Spec.Count();
            }
        }

        /// <summary>
        /// Gives the total for GetEmp_Spec_Max_Filter. It counts rows of Web_Emp_MaxEZ, not of the
        /// View_EMP_Spec_MaxEZs view.
        /// </summary>
        public int WebMax_EzEmp_Spec_Count(string filterItem)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Spec_Max = db.ExecuteQuery<Web_Emp_MaxEZ>("Select * from Web_Emp_MaxEZ where " + filterItem).ToList();
                return Emp_Spec_Max.Count();
            }
        }

        #endregion

        #region EMP_Spec_Tash

        /// <summary>
        /// Reads a page of Web_EMP_Spec_Tash by predicate, paging in memory. WebMax_Emp_Tash_Count
        /// returns the matching total.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<Web_EMP_Spec_Tash> GetEmp_Spec_Tash_Filter(string filterItem, int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Spec_Tash = db.ExecuteQuery<Web_EMP_Spec_Tash>("Select * from Web_EMP_Spec_Tash where " + filterItem).Skip(startRowIndex).Take(maximumRows).ToList();
                return Emp_Spec_Tash;
            }
        }

        /// <summary>
        /// Returns the Tash view row for one employee and year, or null.
        /// </summary>
        public Web_EMP_Spec_Tash GetEmp_Spec_Tash_EmpNo_Year(int _year, int EmpNo)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                Web_EMP_Spec_Tash _empSpecTash = db.Web_EMP_Spec_Tashes.Where(c => c.EMP_NO == EmpNo && c.YEAR_ == _year).FirstOrDefault();
                return _empSpecTash;
            }
        }

        /// <summary>
        /// Returns the total row count for the same filterItem given to GetEmp_Spec_Tash_Filter.
        /// </summary>
        public int WebMax_Emp_Tash_Count(string filterItem)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Emp_Spec_Tash = db.ExecuteQuery<Web_EMP_Spec_Tash>("Select * from Web_EMP_Spec_Tash where " + filterItem).ToList();
                return Emp_Spec_Tash.Count();
            }
        }

        #endregion

        /// <summary>
        /// Here filterItem is a whole SQL statement run as is, such as a SELECT SUM over one
        /// column, not a predicate. The first column of its first row is read as an int. If the
        /// statement returns no rows, the result is 0, the default for int.
        /// </summary>
        public int SumEmp_Spec_Count(string filterItem)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var SumEmp_Spec = db.ExecuteQuery<int>(filterItem).FirstOrDefault();
                return SumEmp_Spec;
            }
        }

        /// <summary>
        /// Sends the given text to the server as one command through ExecuteCommand, so the caller
        /// composes the full statement. The affected-row count that ExecuteCommand returns is
        /// discarded.
        /// </summary>
        public void EmpEspcUpdateAll(string Update)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.ExecuteCommand(Update);
            }
        }

        /// <summary>
        /// Runs BACKUP DATABASE for the database named in the connection string, writing to the
        /// disk target given by FileName. The call blocks until the server finishes, so a large
        /// database keeps the caller waiting.
        /// </summary>
        public void BackupDataBase(string FileName, string Path)
        {
            using (SqlConnection myConn = new SqlConnection(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                SqlCommand myCommand = new SqlCommand();
                // The database name is placed in square brackets and concatenated into the text;
                // only the destination is passed as a parameter. myConn.Database already holds the
                // configured name before Open is called.
                myCommand.CommandText = "backup database [" + myConn.Database + "]to disk = @disk";
                // The parameter value is FileName with one space added on each side by the format
                // string. The path is resolved on the database server's machine, not the caller's.
                myCommand.Parameters.AddWithValue("@disk", string.Format(" {0} ", FileName));
                myCommand.CommandType = CommandType.Text;
                myCommand.Connection = myConn;
                // The connection is opened only after the command is fully set up. The using block
                // closes it even when ExecuteNonQuery throws.
                myConn.Open();
                myCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Returns the row count of View_EMP_Spec_MaxEZs. The count is translated to a COUNT query,
        /// so no rows are loaded. It is the total that pairs with getMax_EzEmp_SpecPaging.
        /// </summary>
        public int getMax_EzEmp_Spec_Count()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                int count = db.View_EMP_Spec_MaxEZs.Count();
                return count;
            }
        }

        #region EmpType

        /// <summary>
        /// Returns the EmpType whose Emptype_no equals the argument, or null when there is none.
        /// </summary>
        public EmpType GetEmpTypeData(int Emp_Type)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EmpType _empType = db.EmpTypes.Where(c => c.Emptype_no == Emp_Type).FirstOrDefault();
                return _empType;
            }
        }


        /// <summary>
        /// Reads the whole EmpTypes table. The empty list created first is replaced by the query
        /// result, so the method never returns null.
        /// </summary>
        public List<EmpType> EmpType_GetAll()
        {
            List<EmpType> objTC = new List<EmpType>();
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The Select is an identity projection, so this gives the same rows as
                // db.EmpTypes.ToList().
                objTC = db.EmpTypes.Select(xEmpType => xEmpType).ToList();
                return objTC;
            }
        }

        /// <summary>
        /// Copies DEC_CARDEX, saved_mor and title from the argument onto the stored row with the
        /// same Emptype_no, leaving DEC_CARDEX_SEC and other columns alone. It returns true
        /// whenever it completes, and failures surface as exceptions rather than false. The row
        /// must exist, or the first assignment throws.
        /// </summary>
        public bool EmpType_Update(EmpType _EmType)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EmpType _empTypeUpdate = db.EmpTypes.Where(xEmpType => xEmpType.Emptype_no == _EmType.Emptype_no).FirstOrDefault();
                _empTypeUpdate.DEC_CARDEX = _EmType.DEC_CARDEX;
                _empTypeUpdate.saved_mor = _EmType.saved_mor;
                _empTypeUpdate.title = _EmType.title;
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Writes only saved_mor, so other fields of the caller's EmpType do not overwrite what is
        /// stored.
        /// </summary>
        public bool EmpType_UpdateSaveMore(EmpType _EmType)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EmpType _empTypeUpdate = db.EmpTypes.Where(xEmpType => xEmpType.Emptype_no == _EmType.Emptype_no).FirstOrDefault();
                _empTypeUpdate.saved_mor = _EmType.saved_mor;
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Writes DEC_CARDEX and DEC_CARDEX_SEC together, while title and saved_mor keep their
        /// stored values.
        /// </summary>
        public bool EmpType_UpdateDEC_CARDEX(EmpType _EmType)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EmpType _empTypeUpdate = db.EmpTypes.Where(xEmpType => xEmpType.Emptype_no == _EmType.Emptype_no).FirstOrDefault();
                _empTypeUpdate.DEC_CARDEX = _EmType.DEC_CARDEX;
                _empTypeUpdate.DEC_CARDEX_SEC = _EmType.DEC_CARDEX_SEC;
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Attaches the caller's object to this context and inserts it. If the database rejects the
        /// row, SubmitChanges throws, so the method either returns true or throws.
        /// </summary>
        public bool EmpType_Insert(EmpType _EmpType)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.EmpTypes.InsertOnSubmit(_EmpType);
                db.SubmitChanges();
                return true;
            }
        }

        /// <summary>
        /// Deletes the EmpType with the given number. SingleOrDefault throws if more than one row
        /// carries that number. When no row matches, the null passed to DeleteOnSubmit makes it
        /// throw.
        /// </summary>
        public bool EmpType_Delete(int _EmployeeType)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                EmpType _deleteEmpType = db.EmpTypes.Where(xEmptype => xEmptype.Emptype_no == _EmployeeType).SingleOrDefault();
                db.EmpTypes.DeleteOnSubmit(_deleteEmpType);
                db.SubmitChanges();
                return true;
            }
        }

        #endregion

        #region Grade

        /// <summary>
        /// Loads every GRADE row. SelectGrade returns the same result and is the variant marked for
        /// data-source binding.
        /// </summary>
        public List<GRADE> GRADE_GetAll()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Grade = (from xGRADE in db.GRADEs
                             select xGRADE).ToList();
                return Grade;
            }
        }

        /// <summary>
        /// This is the default Select method for data-bound controls, with a query identical to
        /// GRADE_GetAll.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<GRADE> SelectGrade()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Grade = (from xGrade in db.GRADEs
                               select xGrade).ToList();
                return Grade;
            }
        }

        /// <summary>
        /// Returns a page of grades, with Skip and Take translated to SQL so only one page is read.
        /// GradeCount gives the total for the pager. Without an OrderBy, the page contents follow
        /// the provider's order.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select, true)]
        public List<GRADE> SelectGradePage(int startRowIndex, int maximumRows)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var Grade = (from xGrade in db.GRADEs
                               select xGrade).Skip(startRowIndex).Take(maximumRows).ToList();
                return Grade;
            }
        }

        public int GradeCount()
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // Count is translated to a single COUNT query, so no GRADE rows are materialised.
                var count = (from xGrade
                             in db.GRADEs
                             select xGrade).Count();
                return count;
            }
        }

        #endregion
    }
}
