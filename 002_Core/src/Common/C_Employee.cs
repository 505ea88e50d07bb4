namespace Common
{
    /// <summary>
    /// Employee parameters handed to the user script procedures (ScriptDLL.AllProcedure) and MonthProcedure;
    /// the same values as the EMPLOYEE columns of the same names.
    /// </summary>
    public class C_Employee
    {
        public short DAY_MAX_DE { get; set; }
        public short DAY_MAX_HU { get; set; }
        public double EMP_NO { get; set; }
        public double JANBAZ_TIM { get; set; }
        public int KASR_KAR { get; set; }
        public float NBAT_PRSNT { get; set; }
        public int RKASR_KAR { get; set; }
        public bool SEX { get; set; }
        public short HOLID_MOJ { get; set; }
    }
}
