/*
 * Reads, updates, inserts and deletes rows of the GRADE table, keyed by GRADE_NO, through LINQ to
 * SQL. Each method builds its own ZaltaVelDBDataContext from the ZaltaVelConnection connection
 * string and disposes it on return. As a result, no state is shared between calls, and entities
 * passed in or returned are not tracked by any later call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Configuration;
using System.Linq;

namespace Core
{
	public partial class CoreProvider
	{
		/// <summary>
		///  Returns a GRADE object by GradeID
		/// </summary>
		public GRADE GetGradeByID(int GradeID)
		{
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                var grade = from xGRADE in db.GRADEs
                            where xGRADE.GRADE_NO == GradeID
                            select xGRADE;

                // SingleOrDefault yields null when no grade has this number and throws if more
                // than one row matches it.
                return grade.SingleOrDefault();
            }
		}

		/// <summary>
		///  Update a GRADE object
		/// </summary>
		public bool GRADE_Update(GRADE _GRADE)
		{
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // The row is reloaded in this context so that only the three fields copied below
                // change; every other column keeps its stored value.
                GRADE grade = db.GRADEs.Where(xGrade => xGrade.GRADE_NO == _GRADE.GRADE_NO).FirstOrDefault();
                if (grade == null)
                    return false;
                grade.NEW_GRADE = _GRADE.NEW_GRADE;
                grade.SEQ = _GRADE.SEQ;
                grade.TITLE = _GRADE.TITLE;
                db.SubmitChanges();
                return true;
            }
		}

        /// <summary>
        ///   Inserts GRADE Object
        /// </summary>
        public bool GRADE_Insert(GRADE _GRADE)
        {
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                db.GRADEs.InsertOnSubmit(_GRADE);
                // There is no catch around SubmitChanges, so a failing insert throws instead of
                // returning false.
                db.SubmitChanges();
                return true;
            }
        }

		/// <summary>
		///  Delete a given GRADE object in database
		/// </summary>
		public bool GRADE_Delete(int GradeNo)
		{
            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(
                    ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
            {
                // When the number is absent, false is returned and the table is not touched.
                GRADE grade = db.GRADEs.Where(xGrade => xGrade.GRADE_NO == GradeNo).SingleOrDefault();
                if (grade == null)
                    return false;
                db.GRADEs.DeleteOnSubmit(grade);
                db.SubmitChanges();
                return true;
            }
		}
    }
}
