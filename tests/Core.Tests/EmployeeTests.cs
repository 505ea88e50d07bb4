/*
 * Checks employee rows through CoreProvider on the shared database fixture: one test inserts,
 * reads, marks as cut and deletes its own employee, and the other reads the last PARMFILE row.
 */
using System;
using System.Linq;
using Core;
using Xunit;

namespace Core.Tests
{
    [Collection("Database")]
    public class EmployeeTests
    {
        static readonly CoreProvider P = Db.P;

        [Fact]
        public void LinqQueryInsertUpdateDelete()
        {
            const double no = 95001;
            var old = P.EMPLOYEE_GetByID(no);
            // A 95001 row left by an earlier run is deleted first, so the test starts without it.
            // That row came from the provider, so it is attached to a fresh context before that
            // context can delete it.
            if (old != null)
                using (var dc = Db.Context()) { dc.EMPLOYEEs.Attach(old); dc.EMPLOYEEs.DeleteOnSubmit(old); dc.SubmitChanges(); }

            Assert.True(P.EMPLOYEE_Insert(Db.Employee(no, "Nima", "Test", 9101), true));
            var e = P.EMPLOYEE_GetByID(no);
            // The values are compared as object arrays, so SEC_NO must be the double 9101.0, and
            // IsCut must be false right after the insert.
            Assert.Equal(new object[] { "Nima", "Test", 9101.0, false, Db.Hired }, new object[] { e.NAME, e.FAMILY, e.SEC_NO, e.IsCut, e.EMP_DATE });
            Assert.Equal(new[] { no }, P.GetEmployeesBySectionNo(9101).Where(x => x.EMP_NO == no).Select(x => x.EMP_NO));

            Assert.True(P.EMPLOYEE_SetIsCut(true, new DateTime(2025, 6, 1), "moved", no));
            e = P.EMPLOYEE_GetByID(no);
            Assert.Equal(new object[] { true, "moved", new DateTime(2025, 6, 1) }, new object[] { e.IsCut, e.CUT_REASON, e.END_DATE });

            using (var dc = Db.Context())
            {
                dc.EMPLOYEEs.DeleteOnSubmit(dc.EMPLOYEEs.Single(x => x.EMP_NO == no));
                dc.SubmitChanges();
            }
            Assert.Null(P.EMPLOYEE_GetByID(no));
        }

        [Fact]
        public void PARMFILE_GetLast()
        {
            var p = P.PARMFILE_GetLast();
            // The expected numbers come from the database's last PARMFILE row, which the fixture
            // does not insert.
            Assert.Equal("1405 1 720 31 365", string.Join(" ", p.CUR_YEAR, p.START_DAY, p.DAY_TIME, p.EMP_ESTE, p.M_Y_ESTE));
        }
    }
}
