/*
 * Declares a type that derives from ShowTempKardex and adds eight settable properties beside the
 * inherited ones. Its constructor passes the shared values up to the base constructor and leaves
 * the added properties at their defaults (null).
 */
namespace Core
{
    public class MyTempKardex : ShowTempKardex
    {
        public double? Remtime2 { get; set; }
        public double? Inc_ { get; set; }
        public double? Dec_ { get; set; }
        public double? Pers_No { get; set; }
        public string FullName { get; set; }
        public string Name { get; set; }
        public string Family { get; set; }
        public string RemTimestr { get; set; }

        public MyTempKardex(long? id, double? emp_no, double? saved, double? s_Date, double? e_Date, double? duration, double? remtime, double? iSU_DATE, short? inc_Typ, string status, string babat, bool printed)
            : base(id, emp_no, saved, s_Date, e_Date, duration, remtime, iSU_DATE, inc_Typ, status, babat)
        {
        }
    }
}
