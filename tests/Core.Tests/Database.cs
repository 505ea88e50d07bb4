/*
 * Builds an xUnit collection fixture that makes sure a fixed set of test rows exists in the
 * database before the tests of the "Database" collection run. xUnit creates Db once for that
 * collection. Each insert is guarded by a lookup, so a rerun against the same database adds
 * nothing that is already there. Rows go in mostly through the shared CoreProvider P, and through
 * a fresh LINQ to SQL context from Context() where the provider is not used. The tests reuse P,
 * the Employee factory and the date constants.
 */
using System;
using System.Configuration;
using System.Linq;
using Core;
using Xunit;

namespace Core.Tests
{
    /// <summary>The tests that use the database (ZaltaVelConnection): run one after another, on the rows the fixture puts in through Core.</summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Db>
    {
    }

    /// <summary>
    /// Base rows put in through Core (CoreProvider, else the DataContext) unless they are there: sections 9101 and 9102;
    /// employees 91001 (the lowest active one), 91002, 91003 (cut), 91004 (guest), 91005 (hourly contract, type 3) and 99999
    /// (the highest active one); groups 1 and 2 working shifts 1 and 2 all of 1404, 91001 moving from group 1 to 2 on
    /// 2025-06-01 (1404/03/11); clock records, leave and missions in June 2025; KARKERD of 1404/3 and 1404/4; Emp_Spec of 1404.
    /// </summary>
    public class Db
    {
        /// <summary>
        /// One provider object is shared by the fixture and the tests; EmployeeTests takes it as
        /// Db.P.
        /// </summary>
        public static readonly CoreProvider P = new CoreProvider();
        /// <summary>
        /// Hired is every fixture employee's EMP_DATE and the monitoring rows' DATE; NoDate fills
        /// the employee dates that no fixture figure uses.
        /// </summary>
        public static readonly DateTime Hired = new DateTime(2020, 1, 1), NoDate = new DateTime(1900, 1, 1);

        public Db()
        {
            foreach (var (no, title) in new[] { (9101, "TestA"), (9102, "TestB") })
                if (!P.SECTION_GetAllBySec_No(no.ToString()).Any()) P.SectionInsert(new SECTION { SEC_NO = no, TITLE = title, S_FDate = "", S_TDate = "" });
            foreach (var e in new[]
            {
                Employee(91001, "Ali", "Ahmadi", 9101), Employee(91002, "Sara", "Karimi", 9102, sex: false),
                Employee(91003, "Reza", "Cut", 9101, cut: true), Employee(91004, "Guest", "Mehman", 9101, guest: true),
                Employee(91005, "Hami", "Saati", 9102, type: 3), Employee(99999, "Last", "Max", 9102),
            })
                if (P.EMPLOYEE_GetByID(e.EMP_NO) == null) P.EMPLOYEE_Insert(e, true);
            foreach (var (type, title) in new[] { (1, "Karmand"), (3, "Saati") })
                if (P.GetEmpTypeData(type) == null) P.EmpType_Insert(new EmpType { Emptype_no = type, title = title });
            // These deletes must run before the lookups at the group and shift inserts below. A
            // group 1 not titled "Day" or a shift 1 not titled "Shift1" is removed, so those
            // guards insert this fixture's rows instead of finding the other ones.
            using (var dc = Context())
            {
                // the figures below are worked out on this fixture's own first group and shift, not on the script's
                dc.GROUPs.DeleteAllOnSubmit(dc.GROUPs.Where(g => g.GRP_NO == 1 && g.TITLE != "Day"));
                dc.SHIFTs.DeleteAllOnSubmit(dc.SHIFTs.Where(s => s.SHIFT_NO == 1 && s.TITLE != "Shift1"));
                dc.SubmitChanges();
            }
            if (P.GetGroupByID(1) == null) P.GroupInsert(new GROUP { GRP_NO = 1, TITLE = "Day", P_TAT = 1, MOR_KASR = 1 });
            if (P.GetGroupByID(2) == null) P.GroupInsert(new GROUP { GRP_NO = 2, TITLE = "Night", P_TAT = 1, MOR_KASR = 1 });
            if (P.GetEmpGrpByEmpDate(91001, June1) == null) P.EmpGrpInsert(91001, June1, 2, 1);
            foreach (short shift in new short[] { 1, 2 })
            {
                // Shift 1 gets START_TIME 700 and END_TIME 1420, and shift 2 gets 800 and 1520.
                // SHIF_TIME, END5_TIME and HOLID_TIME are the same for both.
                if (P.GetShiftByShiftNo(shift) == null)
                    P.ShiftInsert(new SHIFT { SHIFT_NO = shift, TITLE = "Shift" + shift, START_TIME = (short)(600 + shift * 100), SHIF_TIME = 720, END_TIME = (short)(1320 + shift * 100), END5_TIME = 1200, HOLID_TIME = 0 });
                // The year's group shifts are made only when GetGrpShiftCurrent(1404, 3, shift)
                // finds nothing for that shift number.
                if (P.GetGrpShiftCurrent(1404, 3, shift) == null) P.InsertShiftsForYear(1404, shift, shift, null, false);
            }
            // Each tuple is the employee, days after June1, clock time and status. For example,
            // (91002, 4, 1000, 17) is a punch with status 17 at 1000 on June1 + 4, which is
            // 2025-06-05, one of 91002's four punches that day. Each row is looked up on its own
            // before it is inserted.
            foreach (var (emp, day, time, status) in new[]
            {
                (91001, 0, 800, 0), (91001, 0, 1600, 0), (91002, 0, 900, 0), (91005, 0, 800, 0), (91005, 0, 1600, 0),
                (91002, 4, 800, 0), (91002, 4, 1000, 17), (91002, 4, 1130, 0), (91002, 4, 1600, 0),
            })
                if (P.GetDataFileDataOneRowTime(emp, June1 + day, time) == null)
                    P.DataFile_InsertWithException(new DataFile { EMP_NO = emp, DATE_ = June1 + day, TIME_ = (short)time, STATUS = (short)status, Clock_No = 1 });
            // This is one overtime row for 91001, on June1 + 1 (2025-06-02) at 1700 and issued on
            // June1; it is skipped if 91001 already has any overtime row.
            if (!P.SearchOvers(" and EMP_NO=91001").Any()) P.InsertOvers(new OVER { EMP_NO = 91001, DATE_ = June1 + 1, TIME_ = 1700, IssuDate = June1, USERS_ID = "admin" });
            // A single lookup guards all four MOR_MAM rows. When WebSP_DutyList(91002, 5) returns
            // anything, none of them is inserted again, 91001's row included. ISU_DATE is June1 -
            // 5, which is 45804, or 2025-05-27.
            if (!P.WebSP_DutyList(91002, 5).Any())
                foreach (var (emp, typ, s, e, requested) in new[]
                {
                    (91002, 57, June1 + 1, June1 + 3, 3.0), (91002, 53, June1 + 14, June1 + 15, 2), (91002, 57, June1 + 9, 0, 130), (91001, 57, June1, June1, 1),
                })
                    P.Mor_Mam_Insert(new MOR_MAM { EMP_NO = emp, TYP = (short)typ, S_DATE = s, E_DATE = e, REQUESTED = requested, ISU_DATE = June1 - 5, INC_TYP = 0, PRINTED = false });
            using (var dc = Context())
            {
                // One check on 91001's KARKERD rows guards the KARKERD, Emp_Spec and monitoring
                // inserts. Because they go in with a single SubmitChanges, they are added together
                // or not at all.
                if (!dc.KARKERDs.Any(k => k.EMP_NO == 91001))
                {
                    dc.KARKERDs.InsertAllOnSubmit(new[]
                    {
                        Zeros(new KARKERD { EMP_NO = 91001, YEAR_ = 1404, MONTH_ = 3, PERS_NO = 1091001, Sec_No = 9101, ADI = 20, NAKHALES = 22, R_BIM = 1, R_B_H = 0, R_BH2 = 0, R_ZA = 0, ABS_DAYS = 1, R_NOT_EMP = 0, S_ABS = 200, EZ_PAY = 130, EZ_MAZAD = 45, KHALES = 1600, SHABKARI = 30, R_ESTH = 2, K_MAM_1 = 1 }),
                        Zeros(new KARKERD { EMP_NO = 91002, YEAR_ = 1404, MONTH_ = 3, PERS_NO = 1091002, Sec_No = 9102, ADI = 18, NAKHALES = 21, R_BIM = 0, R_B_H = 0, R_BH2 = 0, R_ZA = 0, ABS_DAYS = 0, R_NOT_EMP = 2, S_ABS = 0, EZ_PAY = 0, EZ_MAZAD = 0, KHALES = 1500, SHABKARI = 0, R_ESTH = 3, K_MAM_1 = 2 }),
                        Zeros(new KARKERD { EMP_NO = 91001, YEAR_ = 1404, MONTH_ = 4, PERS_NO = 1091001, Sec_No = 9101, ADI = 21, NAKHALES = 23 }),
                    });
                    dc.Emp_Specs.InsertOnSubmit(new Emp_Spec { EMP_NO = 91001, YEAR_ = 1404, TASH1 = 3, TIMER1 = 11, COUNTER1 = 21, MAXEZ1 = 31, EzafeKari1 = 41 });
                    dc.DataFileForMinitorings.InsertAllOnSubmit(new[] { new DataFileForMinitoring { DATE = Hired, EMP_NO = 91001, Clock_No = 1 }, new DataFileForMinitoring { DATE = Hired, EMP_NO = 91002, Clock_No = 2 } });
                    dc.SubmitChanges();
                }
            }
            // The card check loads all cards and looks for number 90 in memory.
            if (!P.GetCardAllData().Any(c => c.CARD_NO == 90))
                P.Card_Insert(new CARD { CARD_NO = 90, CARD_TYPE = 9, TITLE = "timer", SUB_TITLE = "", OneTitle = "", FirstTitle = "", Karkerd_Name = "", PARM_NAME = "", R2T_NAME = "timer1", SYS_ACTIVE = true });
        }

        /// <summary>The numbers of a KARKERD row that are not given are 0, as spInsUdpKarkerd writes them.</summary>
        static KARKERD Zeros(KARKERD k)
        {
            // The 1404/4 row, for example, sets only its keys, ADI and NAKHALES. Every other
            // writable nullable property that it leaves null gets 0 converted to the underlying
            // type, except nullable bools. Non-nullable properties are left as they are.
            foreach (var p in typeof(KARKERD).GetProperties())
                if (p.CanWrite && p.GetValue(k) == null && Nullable.GetUnderlyingType(p.PropertyType) is Type t && t != typeof(bool))
                    p.SetValue(k, Convert.ChangeType(0, t));
            return k;
        }

        /// <summary>
        /// These are day numbers counted as in OLE Automation dates (DateTime.FromOADate): 45809 is
        /// 2025-06-01 and 45838 is 2025-06-30, so June1 + 4 is June 5.
        /// </summary>
        public const double June1 = 45809, June30 = 45838;

        /// <summary>
        /// Each call opens a new data context on the ZaltaVelConnection string from the config
        /// file. The caller owns the context and disposes it, as the using blocks here do.
        /// </summary>
        public static ZaltaVelDBDataContext Context() =>
            new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString);

        /// <summary>
        /// PERS_NO is EMP_NO + 1000000, so 91001 gets 1091001, the PERS_NO its KARKERD rows carry.
        /// A cut employee's END_DATE is 2025-05-10, before June1, and every other employee's is
        /// 2030-01-01.
        /// </summary>
        public static EMPLOYEE Employee(double no, string name, string family, double sec, bool sex = true, bool cut = false, bool guest = false, short type = 1) =>
            new EMPLOYEE
            {
                EMP_NO = no, PERS_NO = no + 1000000, NAME = name, FAMILY = family, SEC_NO = sec, SEX = sex, IsCut = cut, IS_MEHMAN = guest,
                EMP_TYPE = type, SYS_ACTIVE = true, GRADE_NO = 5, POS_NO = 7, GRP4_NO = 3, grp5_no = 0, servic_no = 4, GRP_NO = 1, ALMOSANNA = 0,
                KARKERD3 = 0, KASR_KAR = 0, EMP_DATE = Hired, END_DATE = cut ? new DateTime(2025, 5, 10) : new DateTime(2030, 1, 1),
                SavabegheKhedmat = NoDate, ContractFromDate = NoDate, ContractToDate = NoDate, CUT_REASON = "", Description1 = "",
                NationalID = "", Sectiontext = "", OrderKind = "", SectionJobPlace = "", VillageJobPlace = "",
            };
    }
}
