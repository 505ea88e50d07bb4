/*
 * Holds one row of per-employee figures as a mutable, serializable property bag: every public
 * property reads and writes only its own private field, with no validation, conversion or
 * calculation. All values are filled and read by outside code, so nothing here keeps related
 * members consistent, such as totals against their parts or a full name against its pieces.
 * Members that are never assigned keep their type defaults: 0 for numbers, null for strings, false
 * for Sex, TimeSpan.Zero for C_TimeSpan and DateTime.MinValue for the two DateTime members.
 */
using System;
namespace Core
{
    /// <summary>
    /// Formatters that honour this attribute, such as BinaryFormatter, serialize the private fields
    /// by name, including fields no caller sets. Renaming or retyping any field below therefore
    /// changes the stored shape, and data written before such a change may no longer deserialize
    /// into this class.
    /// </summary>
    [Serializable]
    public class AbsentPersonnel 
    {
        /// <summary>
        /// Identifiers here are doubles rather than integers. Whole numbers up to 2^53
        /// (9,007,199,254,740,992) are held exactly, so equality tests on these keys are exact only
        /// within that range.
        /// </summary>
        private double emp_No;

        public double Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
        }
        private double pers_No;

        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }
        private double sec_No;

        public double Sec_No
        {
            get { return sec_No; }
            set { sec_No = value; }
        }
        /// <summary>
        /// Title, Positiontitle, Grouptitle, Grp4title, EmpTypetitle and GradeTitle are independent
        /// strings. Each stays null until a caller assigns it, so code that displays or compares
        /// them has to allow for null.
        /// </summary>
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        private string positiontitle;

        public string Positiontitle
        {
            get { return positiontitle; }
            set { positiontitle = value; }
        }
        private string grouptitle;

        public string Grouptitle
        {
            get { return grouptitle; }
            set { grouptitle = value; }
        }
        private string grp4title;

        public string Grp4title
        {
            get { return grp4title; }
            set { grp4title = value; }
        }
        private string empTypetitle;

        public string EmpTypetitle
        {
            get { return empTypetitle; }
            set { empTypetitle = value; }
        }
        private string gradeTitle;

        public string GradeTitle
        {
            get { return gradeTitle; }
            set { gradeTitle = value; }
        }
        /// <summary>
        /// FullName is stored on its own and is not built from Name and Family. Setting Name or
        /// Family leaves FullName unchanged, so a caller that edits one of them must update the
        /// others itself to keep them in step.
        /// </summary>
        private string fullName;

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        private string family;

        public string Family
        {
            get { return family; }
            set { family = value; }
        }
        /// <summary>
        /// NOF_ABS accepts any int, including negative values; the class does not compare it with
        /// ABS_DAYS or S_ABS.
        /// </summary>
        private int nOF_ABS;

        public int NOF_ABS
        {
            get { return nOF_ABS; }
            set { nOF_ABS = value; }
        }
        /// <summary>
        /// S_Date and E_Date are doubles, not DateTime values. Nothing here checks that S_Date is
        /// not after E_Date, or that either one holds a meaningful value; how they are encoded is
        /// up to the code that fills them.
        /// </summary>
        private double s_Date;

        public double S_Date
        {
            get { return s_Date; }
            set { s_Date = value; }
        }
        private double e_Date;

        public double E_Date
        {
            get { return e_Date; }
            set { e_Date = value; }
        }
        /// <summary>
        /// Time_In and Time_Out are plain ints with no range check. A Time_Out smaller than Time_In
        /// is stored exactly as given.
        /// </summary>
        private int time_In;

        public int Time_In
        {
            get { return time_In; }
            set { time_In = value; }
        }
        private int time_Out;

        public int Time_Out
        {
            get { return time_Out; }
            set { time_Out = value; }
        }
        /// <summary>
        /// SHIFT_NO is an int, and SHIFT_NOText is a separate string that is not derived from it.
        /// The two can disagree if only one of them is set.
        /// </summary>
        private int sHIFT_NO;

        public int SHIFT_NO
        {
            get { return sHIFT_NO; }
            set { sHIFT_NO = value; }
        }
        private string describe_;

        public string Describe_
        {
            get { return describe_; }
            set { describe_ = value; }
        }
        private string mojavez;

        public string Mojavez
        {
            get { return mojavez; }
            set { mojavez = value; }
        }
        private string sHIFT_NOText;

        public string SHIFT_NOText
        {
            get { return sHIFT_NOText; }
            set { sHIFT_NOText = value; }
        }
        /// <summary>
        /// Ezafe1 and Ezafe2 are independent ints. Changing either one does not update SumEZ1Ez2.
        /// </summary>
        private int ezafe1;

        public int Ezafe1
        {
            get { return ezafe1; }
            set { ezafe1 = value; }
        }
        private int ezafe2;

        public int Ezafe2
        {
            get { return ezafe2; }
            set { ezafe2 = value; }
        }
        /// <summary>
        /// SumEZ1Ez2 is stored, not computed. For example, with Ezafe1 = 30 and Ezafe2 = 45 it
        /// still reads 0 until a caller assigns 75.
        /// </summary>
        private int sumEZ1Ez2;

        public int SumEZ1Ez2
        {
            get { return sumEZ1Ez2; }
            set { sumEZ1Ez2 = value; }
        }
        /// <summary>
        /// CARD1 to CARD6 are six separate int slots with no collection behind them. Each starts at
        /// 0, so a 0 read back cannot be told apart from a slot that was never set.
        /// </summary>
        private int cARD1;

        public int CARD1
        {
            get { return cARD1; }
            set { cARD1 = value; }
        }
        private int cARD2;

        public int CARD2
        {
            get { return cARD2; }
            set { cARD2 = value; }
        }
        private int cARD3;

        public int CARD3
        {
            get { return cARD3; }
            set { cARD3 = value; }
        }
        private int cARD4;

        public int CARD4
        {
            get { return cARD4; }
            set { cARD4 = value; }
        }
        private int cARD5;

        public int CARD5
        {
            get { return cARD5; }
            set { cARD5 = value; }
        }
        private int cARD6;

        public int CARD6
        {
            get { return cARD6; }
            set { cARD6 = value; }
        }
        /// <summary>
        /// M1 to M12 are twelve independent int fields. There is no indexer, so code that loops
        /// over them has to name each property.
        /// </summary>
        private int m1;

        public int M1
        {
            get { return m1; }
            set { m1 = value; }
        }
        private int m2;

        public int M2
        {
            get { return m2; }
            set { m2 = value; }
        }
        private int m3;

        public int M3
        {
            get { return m3; }
            set { m3 = value; }
        }
        private int m4;

        public int M4
        {
            get { return m4; }
            set { m4 = value; }
        }
        private int m5;

        public int M5
        {
            get { return m5; }
            set { m5 = value; }
        }
        private int m6;

        public int M6
        {
            get { return m6; }
            set { m6 = value; }
        }
        private int m7;

        public int M7
        {
            get { return m7; }
            set { m7 = value; }
        }
        private int m8;

        public int M8
        {
            get { return m8; }
            set { m8 = value; }
        }
        private int m9;

        public int M9
        {
            get { return m9; }
            set { m9 = value; }
        }
        private int m10;

        public int M10
        {
            get { return m10; }
            set { m10 = value; }
        }
        private int m11;

        public int M11
        {
            get { return m11; }
            set { m11 = value; }
        }
        private int m12;

        public int M12
        {
            get { return m12; }
            set { m12 = value; }
        }
        /// <summary>
        /// QtyT is not the sum of M1 to M12. If M1 to M12 are all set to 1, QtyT still reads 0
        /// unless a caller assigns 12.
        /// </summary>
        private int qtyT;

        public int QtyT
        {
            get { return qtyT; }
            set { qtyT = value; }
        }
        /// <summary>
        /// Date_ is a string, while S_Date, E_Date, Date_io and Date_Edit are doubles. This class
        /// converts nothing between them.
        /// </summary>
        private string date_;

        public string Date_
        {
            get { return date_; }
            set { date_ = value; }
        }
        /// <summary>
        /// CountShift, CountShiftT and CountShiftM are assigned independently, and none of them is
        /// computed from the others.
        /// </summary>
        private int countShift;

        public int CountShift
        {
            get { return countShift; }
            set { countShift = value; }
        }
        private int countShiftT;

        public int CountShiftT
        {
            get { return countShiftT; }
            set { countShiftT = value; }
        }
        private int countShiftM;

        public int CountShiftM
        {
            get { return countShiftM; }
            set { countShiftM = value; }
        }

        /// <summary>
        /// EMP_TYPE is a short, with a range of -32,768 to 32,767. Assigning an int needs an
        /// explicit cast, which in an unchecked context wraps silently; for example, 40,000 becomes
        /// -25,536.
        /// </summary>
        private short eMP_TYPE;

        public short EMP_TYPE
        {
            get { return eMP_TYPE; }
            set { eMP_TYPE = value; }
        }
        /// <summary>
        /// VarRem_MorA, VarRem_MorC, Force_Leave and SavedThisYear are doubles that are stored
        /// without rounding. A value such as 0.1 is therefore kept as the nearest binary fraction.
        /// </summary>
        private double varRem_MorA;

        public double VarRem_MorA
        {
            get { return varRem_MorA; }
            set { varRem_MorA = value; }
        }
        private double varRem_MorC;

        public double VarRem_MorC
        {
            get { return varRem_MorC; }
            set { varRem_MorC = value; }
        }
        private double force_Leave;

        public double Force_Leave
        {
            get { return force_Leave; }
            set { force_Leave = value; }
        }
        private double savedThisYear;

        public double SavedThisYear
        {
            get { return savedThisYear; }
            set { savedThisYear = value; }
        }
        /// <summary>
        /// InDayStr, Time_Omit and Time_Add hold text. Any arithmetic on them requires the caller
        /// to parse the text first.
        /// </summary>
        private string inDayStr;

        public string InDayStr
        {
            get { return inDayStr; }
            set { inDayStr = value; }
        }
        private string time_Omit;

        public string Time_Omit
        {
            get { return time_Omit; }
            set { time_Omit = value; }
        }
        private string time_Add;

        public string Time_Add
        {
            get { return time_Add; }
            set { time_Add = value; }
        }
        /// <summary>
        /// User_Name is a free string with no link to any other member.
        /// </summary>
        private string user_Name;

        public string User_Name
        {
            get { return user_Name; }
            set { user_Name = value; }
        }
        private double date_io;

        public double Date_io
        {
            get { return date_io; }
            set { date_io = value; }
        }
        private double date_Edit;

        public double Date_Edit
        {
            get { return date_Edit; }
            set { date_Edit = value; }
        }
        /// <summary>
        /// SumDel, SumIns, SumEdt and SumPrvi are plain stored counts. No increment helper exists,
        /// so callers assign the totals directly.
        /// </summary>
        private int sumDel;

        public int SumDel
        {
            get { return sumDel; }
            set { sumDel = value; }
        }
        private int sumIns;

        public int SumIns
        {
            get { return sumIns; }
            set { sumIns = value; }
        }
        private int sumEdt;

        public int SumEdt
        {
            get { return sumEdt; }
            set { sumEdt = value; }
        }
        private int sumPrvi;

        public int SumPrvi
        {
            get { return sumPrvi; }
            set { sumPrvi = value; }
        }
        /// <summary>
        /// Operation accepts any int; there is no enumeration limiting its values.
        /// </summary>
        private int operation;

        public int Operation
        {
            get { return operation; }
            set { operation = value; }
        }
        /// <summary>
        /// TimeSpan is an immutable value type, so the getter returns a copy. To change the stored
        /// span, assign a new TimeSpan through the setter.
        /// </summary>
        private TimeSpan c_TimeSpan;

        public TimeSpan C_TimeSpan
        {
            get { return c_TimeSpan; }
            set { c_TimeSpan = value; }
        }
        /// <summary>
        /// IsAvalVaght is an int, not a bool, so any int value is accepted and stored.
        /// </summary>
        private int isAvalVaght;

        public int IsAvalVaght
        {
            get { return isAvalVaght; }
            set { isAvalVaght = value; }
        }
        private int status;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// Status and Duration are unconstrained ints, and neither is derived from the time or date
        /// members.
        /// </summary>
        private int duration;

        public int Duration
        {
            get { return duration; }
            set { duration = value; }
        }
        /// <summary>
        /// IsCut here is an int, while EmployeeSection.IsCut is a bool. Copying between the two
        /// classes needs an explicit mapping, for example 1 to true.
        /// </summary>
        private int isCut;

        public int IsCut
        {
            get { return isCut; }
            set { isCut = value; }
        }
        /// <summary>
        /// YEAR_ and MONTH_ are shorts with no range check, so MONTH_ accepts values such as 0 or
        /// 13.
        /// </summary>
        private short yEAR_;

        public short YEAR_
        {
            get { return yEAR_; }
            set { yEAR_ = value; }
        }
        private short mONTH_;

        public short MONTH_
        {
            get { return mONTH_; }
            set { mONTH_ = value; }
        }
        /// <summary>
        /// Result is a stored double, and no member of this class computes it.
        /// </summary>
        private double result;

        public double Result
        {
            get { return result; }
            set { result = value; }
        }
        /// <summary>
        /// EZAFE_S, EZAFE_T, EZ_MAZAD, EZ_PAY and Ezafe_J are independent ints. They are not tied
        /// to Ezafe1, Ezafe2 or SumEZ1Ez2.
        /// </summary>
        private int eZAFE_S;

        public int EZAFE_S
        {
            get { return eZAFE_S; }
            set { eZAFE_S = value; }
        }
        private int eZAFE_T;

        public int EZAFE_T
        {
            get { return eZAFE_T; }
            set { eZAFE_T = value; }
        }
        private int eZ_MAZAD;

        public int EZ_MAZAD
        {
            get { return eZ_MAZAD; }
            set { eZ_MAZAD = value; }
        }
        private int eZ_PAY;

        public int EZ_PAY
        {
            get { return eZ_PAY; }
            set { eZ_PAY = value; }
        }
        private int ezafe_J;

        public int Ezafe_J
        {
            get { return ezafe_J; }
            set { ezafe_J = value; }
        }
        /// <summary>
        /// S_MA through S_B_H, and the S_ABS member further down, are separate ints. None of them
        /// is totalled into another member.
        /// </summary>
        private int s_MA;

        public int S_MA
        {
            get { return s_MA; }
            set { s_MA = value; }
        }
        private int s_SHA;

        public int S_SHA
        {
            get { return s_SHA; }
            set { s_SHA = value; }
        }
        private int s_JAN;

        public int S_JAN
        {
            get { return s_JAN; }
            set { s_JAN = value; }
        }
        private int s_TAHS;

        public int S_TAHS
        {
            get { return s_TAHS; }
            set { s_TAHS = value; }
        }
        private int s_B_H;

        public int S_B_H
        {
            get { return s_B_H; }
            set { s_B_H = value; }
        }
        /// <summary>
        /// Khales, NOWBAT, ADI, HOLIDAY_W and SHABKARI are each stored as given, with no
        /// cross-check between them.
        /// </summary>
        private int khales;

        public int Khales
        {
            get { return khales; }
            set { khales = value; }
        }
        private int nOWBAT;

        public int NOWBAT
        {
            get { return nOWBAT; }
            set { nOWBAT = value; }
        }
        private int aDI;

        public int ADI
        {
            get { return aDI; }
            set { aDI = value; }
        }
        private int hOLIDAY_W;

        public int HOLIDAY_W
        {
            get { return hOLIDAY_W; }
            set { hOLIDAY_W = value; }
        }
        private int sHABKARI;

        public int SHABKARI
        {
            get { return sHABKARI; }
            set { sHABKARI = value; }
        }
        private int s_ABS;

        public int S_ABS
        {
            get { return s_ABS; }
            set { s_ABS = value; }
        }
        /// <summary>
        /// DELAY_TIM is an int with no range check; a negative value is accepted.
        /// </summary>
        private int dELAY_TIM;

        public int DELAY_TIM
        {
            get { return dELAY_TIM; }
            set { dELAY_TIM = value; }
        }
        /// <summary>
        /// TIMER1 to TIMER5 are five independent int slots that each start at 0.
        /// </summary>
        private int tIMER1;

        public int TIMER1
        {
            get { return tIMER1; }
            set { tIMER1 = value; }
        }
        private int tIMER2;

        public int TIMER2
        {
            get { return tIMER2; }
            set { tIMER2 = value; }
        }
        private int tIMER3;

        public int TIMER3
        {
            get { return tIMER3; }
            set { tIMER3 = value; }
        }
        private int tIMER4;

        public int TIMER4
        {
            get { return tIMER4; }
            set { tIMER4 = value; }
        }
        private int tIMER5;

        public int TIMER5
        {
            get { return tIMER5; }
            set { tIMER5 = value; }
        }
        /// <summary>
        /// K_Mam_1 to K_Mam_3 are independent ints, with nothing that keeps them consistent with
        /// each other.
        /// </summary>
        private int k_Mam_1;

        public int K_Mam_1
        {
            get { return k_Mam_1; }
            set { k_Mam_1 = value; }
        }
        private int k_Mam_2;

        public int K_Mam_2
        {
            get { return k_Mam_2; }
            set { k_Mam_2 = value; }
        }
        private int k_Mam_3;

        public int K_Mam_3
        {
            get { return k_Mam_3; }
            set { k_Mam_3 = value; }
        }
        /// <summary>
        /// R_ESTH through R_BH2 are thirteen independent int members. No total of them exists in
        /// this class.
        /// </summary>
        private int r_ESTH;

        public int R_ESTH
        {
            get { return r_ESTH; }
            set { r_ESTH = value; }
        }
        private int r_BIM;

        public int R_BIM
        {
            get { return r_BIM; }
            set { r_BIM = value; }
        }
        private int r_B_H;

        public int R_B_H
        {
            get { return r_B_H; }
            set { r_B_H = value; }
        }
        private int r_ESTE;

        public int R_ESTE
        {
            get { return r_ESTE; }
            set { r_ESTE = value; }
        }
        private int r_ZA;

        public int R_ZA
        {
            get { return r_ZA; }
            set { r_ZA = value; }
        }
        private int r_TAHS;

        public int R_TAHS
        {
            get { return r_TAHS; }
            set { r_TAHS = value; }
        }
        private int r_VARZ;

        public int R_VARZ
        {
            get { return r_VARZ; }
            set { r_VARZ = value; }
        }
        private int r_EZD;

        public int R_EZD
        {
            get { return r_EZD; }
            set { r_EZD = value; }
        }
        private int r_FOUT;

        public int R_FOUT
        {
            get { return r_FOUT; }
            set { r_FOUT = value; }
        }
        private int r_JAN;

        public int R_JAN
        {
            get { return r_JAN; }
            set { r_JAN = value; }
        }
        private int r_TASH;

        public int R_TASH
        {
            get { return r_TASH; }
            set { r_TASH = value; }
        }
        private int r_RASMI;

        public int R_RASMI
        {
            get { return r_RASMI; }
            set { r_RASMI = value; }
        }
        private int r_BH2;

        public int R_BH2
        {
            get { return r_BH2; }
            set { r_BH2 = value; }
        }
        /// <summary>
        /// BREAKFAST, LUNCH and DINER are plain int counts that are stored exactly as set.
        /// </summary>
        private int bREAKFAST;

        public int BREAKFAST
        {
            get { return bREAKFAST; }
            set { bREAKFAST = value; }
        }
        private int lUNCH;

        public int LUNCH
        {
            get { return lUNCH; }
            set { lUNCH = value; }
        }
        private int dINER;

        public int DINER
        {
            get { return dINER; }
            set { dINER = value; }
        }

        /// <summary>
        /// ABS_DAYS is kept apart from NOF_ABS and S_ABS; none of the three updates the others.
        /// </summary>
        private int aBS_DAYS;

        public int ABS_DAYS
        {
            get { return aBS_DAYS; }
            set { aBS_DAYS = value; }
        }

        /// <summary>
        /// COUNTER1 to COUNTER5 and SERVICE are doubles with no rounding or range rule.
        /// </summary>
        private double cOUNTER1;

        public double COUNTER1
        {
            get { return cOUNTER1; }
            set { cOUNTER1 = value; }
        }
        private double cOUNTER2;

        public double COUNTER2
        {
            get { return cOUNTER2; }
            set { cOUNTER2 = value; }
        }
        private double cOUNTER3;

        public double COUNTER3
        {
            get { return cOUNTER3; }
            set { cOUNTER3 = value; }
        }
        private double cOUNTER4;

        public double COUNTER4
        {
            get { return cOUNTER4; }
            set { cOUNTER4 = value; }
        }
        private double cOUNTER5;

        public double COUNTER5
        {
            get { return cOUNTER5; }
            set { cOUNTER5 = value; }
        }
        private double sERVICE;

        public double SERVICE
        {
            get { return sERVICE; }
            set { sERVICE = value; }
        }
        /// <summary>
        /// Emp_Date and End_Date are non-nullable DateTime values. An unset one reads as
        /// DateTime.MinValue, so "no date" can only be recognised by comparing against that value.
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

        /// <summary>
        /// Sex is the only member with an explicit initializer. false is also the default for bool,
        /// so the object starts in the same state either way.
        /// </summary>
        private bool sex = false;

        public bool Sex
        {
            get { return sex; }
            set { sex = value; }
        }
    }
}
