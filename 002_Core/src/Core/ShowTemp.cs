/*
 * Carries one ShowTempKardex record as plain settable properties: nullable numbers, a status, a
 * Babat text, and string properties beside several numeric ones.
 */
namespace Core
{
    public class ShowTempKardex
    {
        public long? ID { get; set; }
        public double? Sec_No { get; set; }
        public double? Emp_no { get; set; }
        public double? Saved { get; set; }
        public double? S_Date { get; set; }
        public double? E_Date { get; set; }
        public double? Duration { get; set; }
        public double? ISU_DATE { get; set; }
        public short? Inc_Typ { get; set; }
        public string Status { get; set; }
        public string Babat { get; set; }
        public double? Remtime { get; set; }
        /// <summary>
        /// Each str-prefixed property shares its name with a numeric property, but nothing in this
        /// class fills or converts it, so it stays null until other code sets it.
        /// </summary>
        public string strISU_Date { get; set; }
        public string strRemtime { get; set; }
        public string strDuration { get; set; }
        public string strE_Date { get; set; }
        public string strS_Date { get; set; }
        public string strSaved { get; set; }

        /// <summary>
        /// Stores every argument unchanged, nulls included; Sec_No and the six str-prefixed
        /// properties take no argument, so a new instance starts with them null.
        /// </summary>
        public ShowTempKardex(long? id, double? emp_no, double? saved, double? s_Date, double? e_Date, double? duration, double? remtime, double? iSU_DATE, short? inc_Typ, string status, string babat)
        {
            this.ID = id;
            this.Emp_no = emp_no;
            this.Saved = saved;
            this.S_Date = s_Date;
            this.E_Date = e_Date;
            this.Duration = duration;
            this.Remtime = remtime;
            this.ISU_DATE = iSU_DATE;
            this.Inc_Typ = inc_Typ;
            this.Status = status;
            this.Babat = babat;
        }
    }
}
