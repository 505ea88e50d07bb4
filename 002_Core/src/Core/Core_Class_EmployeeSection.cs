/*
 * Holds one employee's identifiers, names, section and group values, dates and status flags as a
 * mutable serializable property bag whose properties each read and write a single private field.
 * Unlike the other records in this namespace, PERS_NO, SEC_NO and Grp_No are nullable, so a
 * missing value shows up as null rather than 0, and flags such as IsCut are true bools. Unset
 * DateTime members read as DateTime.MinValue.
 */
using System;
namespace Core
{
    [Serializable]
    public class EmployeeSection
    {
        private double eMP_NO;

        public double EMP_NO
        {
            get { return eMP_NO; }
            set { eMP_NO = value; }
        }
        /// <summary>
        /// PERS_NO and SEC_NO are nullable doubles. Copying them into a non-nullable double, such
        /// as AbsentPersonnel.Pers_No, requires deciding what null becomes; GetValueOrDefault(),
        /// for example, turns null into 0.
        /// </summary>
        private double? pERS_NO;

        public double? PERS_NO
        {
            get { return pERS_NO; }
            set { pERS_NO = value; }
        }
        private string nAME;

        public string NAME
        {
            get { return nAME; }
            set { nAME = value; }
        }
        private string fAMILY;

        public string FAMILY
        {
            get { return fAMILY; }
            set { fAMILY = value; }
        }
        private double? sEC_NO;

        public double? SEC_NO
        {
            get { return sEC_NO; }
            set { sEC_NO = value; }
        }
        /// <summary>
        /// Grp_No may be null, but Jabejaie.Grp_No is a plain short, so a null here has no direct
        /// counterpart there.
        /// </summary>
        private short? grp_No;

        public short? Grp_No
        {
            get { return grp_No; }
            set { grp_No = value; }
        }
        private string tITLEGrp;

        public string TITLEGrp
        {
            get { return tITLEGrp; }
            set { tITLEGrp = value; }
        }
        private string tITLE;

        public string TITLE
        {
            get { return tITLE; }
            set { tITLE = value; }
        }
        private string titlePosition;

        public string TitlePosition
        {
            get { return titlePosition; }
            set { titlePosition = value; }
        }
        private string titleEmp_Type;

        public string TitleEmp_Type
        {
            get { return titleEmp_Type; }
            set { titleEmp_Type = value; }
        }
        /// <summary>
        /// Emp_Date and End_Date are not nullable. An employee record with no end date still reads
        /// DateTime.MinValue here.
        /// </summary>
        private DateTime emp_Date;

        public DateTime Emp_Date
        {
            get { return emp_Date; }
            set { emp_Date = value; }
        }
        private DateTime end_Date;

        public DateTime End_Date
        {
            get { return end_Date; }
            set { end_Date = value; }
        }
        private string cut_Reason;

        public string Cut_Reason
        {
            get { return cut_Reason; }
            set { cut_Reason = value; }
        }
        private int sABET_EZ;

        public int SABET_EZ
        {
            get { return sABET_EZ; }
            set { sABET_EZ = value; }
        }
        /// <summary>
        /// NBAT_PRSNT is a float, which keeps roughly 7 significant digits. A value such as 0.1f is
        /// stored only approximately.
        /// </summary>
        private float nBAT_PRSNT;

        public float NBAT_PRSNT
        {
            get { return nBAT_PRSNT; }
            set { nBAT_PRSNT = value; }
        }
        /// <summary>
        /// KASR_KAR and RKASR_KAR are independent ints, and neither one is derived from the other.
        /// </summary>
        private int kASR_KAR;

        public int KASR_KAR
        {
            get { return kASR_KAR; }
            set { kASR_KAR = value; }
        }
        private int rKASR_KAR;

        public int RKASR_KAR
        {
            get { return rKASR_KAR; }
            set { rKASR_KAR = value; }
        }
        /// <summary>
        /// SEX, IsCut, IS_MEHMAN and SYS_ACTIVE default to false, so a freshly created object reads
        /// false for every flag.
        /// </summary>
        private bool sEX;

        public bool SEX
        {
            get { return sEX; }
            set { sEX = value; }
        }
        private bool isCut;

        public bool IsCut
        {
            get { return isCut; }
            set { isCut = value; }
        }
        private bool iS_MEHMAN;

        public bool IS_MEHMAN
        {
            get { return iS_MEHMAN; }
            set { iS_MEHMAN = value; }
        }
        private bool sYS_ACTIVE;

        public bool SYS_ACTIVE
        {
            get { return sYS_ACTIVE; }
            set { sYS_ACTIVE = value; }
        }
        /// <summary>
        /// DAY_MAX_DE and DAY_MAX_HU are shorts with no range check. Values outside -32,768 to
        /// 32,767 wrap when they are cast in unchecked code.
        /// </summary>
        private short dAY_MAX_DE;

        public short DAY_MAX_DE
        {
            get { return dAY_MAX_DE; }
            set { dAY_MAX_DE = value; }
        }

        private short dAY_MAX_HU;

        public short DAY_MAX_HU
        {
            get { return dAY_MAX_HU; }
            set { dAY_MAX_HU = value; }
        }

    }
}
