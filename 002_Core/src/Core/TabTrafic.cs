/*
 * Holds one large set of independent values as a single serializable object: ints, doubles, bools,
 * strings and fixed-length arrays. Each value sits behind a property that only returns or replaces
 * its backing field. No member derives, validates, clamps or totals anything, so every count,
 * total and flag reads as whatever a caller last wrote, and as its type's default (0, 0.0, false,
 * null) before that. Callers share state by passing the same instance around. The array getters
 * hand out the arrays themselves, so writing an element changes this object. Many members differ
 * from others only by letter case, a prefix or a suffix, yet each keeps its own storage, and
 * nothing requires any call order beyond constructing the object first.
 */
using System;
using System.Data.Linq;

namespace Core
{
    /// <summary>
    /// Runtime serialization writes every instance field whatever its access: each private backing
    /// field, the public field L2, and each array with all the elements it currently holds. Adding,
    /// removing, renaming or retyping a field changes the serialized shape, so data written
    /// beforehand can fail to read back. A new field whose type is not itself serializable makes
    /// serialization throw a SerializationException.
    /// </summary>
    [Serializable]
    public class TabTrafic
    {

        #region PRIIVATE FIELD
        /// <summary>
        /// Ezafe1 is a different member from EZAFE1 and Ezafe1G further down. C# tells names apart
        /// by case, so these are three ints in three fields. After Ezafe1 = 90, both EZAFE1 and
        /// Ezafe1G still hold their earlier values, and code that reads one after writing another
        /// gets that older value.
        /// </summary>
        private int ezafe1;

        public int Ezafe1
        {
            get { return ezafe1; }
            set { ezafe1 = value; }
        }

        /// <summary>
        /// Ezafe2, EZAFE2 and Ezafe2G are likewise three separate ints, and none is copied into
        /// another here.
        /// </summary>
        private int ezafe2;

        public int Ezafe2
        {
            get { return ezafe2; }
            set { ezafe2 = value; }
        }
        /// <summary>
        /// Total_W and TTOTAL_W are separate ints. Total_W is not added into TTOTAL_W by this
        /// class, and setting either leaves the other as it was.
        /// </summary>
        private int total_W;

        public int Total_W
        {
            get { return total_W; }
            set { total_W = value; }
        }
        /// <summary>
        /// Date_ is a string, while Date1_, Date1, Date2, Date3 and C_Date are doubles and Date1Str
        /// and Date2Str are more strings. No member converts between them, so each must be filled
        /// on its own and reads null or 0 until it is.
        /// </summary>
        private string date_;

        public string Date_
        {
            get { return date_; }
            set { date_ = value; }
        }
        /// <summary>
        /// Persiandate_ and PersianDigitdate_ are two independent strings, and assigning one
        /// neither produces nor refreshes the other.
        /// </summary>
        private string persiandate_;

        public string Persiandate_
        {
            get { return persiandate_; }
            set { persiandate_ = value; }
        }
        private string persianDigitdate_;

        public string PersianDigitdate_
        {
            get { return persianDigitdate_; }
            set { persianDigitdate_ = value; }
        }
        /// <summary>
        /// LStatus, LINESTATUS and TotalStat are three unrelated string fields, each null until
        /// assigned.
        /// </summary>
        private string lStatus;

        public string LStatus
        {
            get { return lStatus; }
            set { lStatus = value; }
        }

        /// <summary>
        /// PrintText starts as null. Calling a member such as Length on it before the first
        /// assignment throws a NullReferenceException.
        /// </summary>
        private string printText;
        public string PrintText
        {
            get { return printText; }
            set { printText = value; }
        }

        /// <summary>
        /// Date1_ (field date1_) and Date1 (field date1) differ only by the trailing underscore and
        /// keep separate values. The string Date1Str is a third, unconnected member.
        /// </summary>
        private double date1_;

        public double Date1_
        {
            get { return date1_; }
            set { date1_ = value; }
        }
        /// <summary>
        /// Emp_no is a double, and so is C_Pers_NO. A double holds whole numbers exactly only up to
        /// 2^53 (9,007,199,254,740,992), so larger whole numbers stored here are rounded. The two
        /// properties are independent, and nothing copies one into the other.
        /// </summary>
        private double emp_no;

        public double Emp_no
        {
            get { return emp_no; }
            set { emp_no = value; }
        }
        /// <summary>
        /// CARD1 through CARD24 are twenty-four separate int fields, not an array, so code that
        /// walks them must name each property or look each one up by name. Each starts at 0.
        /// NOF_CARD is set on its own and does not follow how many of them are nonzero.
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
        private int cARD7;

        public int CARD7
        {
            get { return cARD7; }
            set { cARD7 = value; }
        }
        private int cARD8;

        public int CARD8
        {
            get { return cARD8; }
            set { cARD8 = value; }
        }
        private int cARD9;

        public int CARD9
        {
            get { return cARD9; }
            set { cARD9 = value; }
        }
        private int cARD10;

        public int CARD10
        {
            get { return cARD10; }
            set { cARD10 = value; }
        }
        private int cARD11;

        public int CARD11
        {
            get { return cARD11; }
            set { cARD11 = value; }
        }
        private int cARD12;

        public int CARD12
        {
            get { return cARD12; }
            set { cARD12 = value; }
        }
        private int cARD13;

        public int CARD13
        {
            get { return cARD13; }
            set { cARD13 = value; }
        }
        private int cARD14;

        public int CARD14
        {
            get { return cARD14; }
            set { cARD14 = value; }
        }
        private int cARD15;

        public int CARD15
        {
            get { return cARD15; }
            set { cARD15 = value; }
        }
        private int cARD16;

        public int CARD16
        {
            get { return cARD16; }
            set { cARD16 = value; }
        }
        private int cARD17;

        public int CARD17
        {
            get { return cARD17; }
            set { cARD17 = value; }
        }
        private int cARD18;

        public int CARD18
        {
            get { return cARD18; }
            set { cARD18 = value; }
        }
        private int cARD19;

        public int CARD19
        {
            get { return cARD19; }
            set { cARD19 = value; }
        }
        private int cARD20;

        public int CARD20
        {
            get { return cARD20; }
            set { cARD20 = value; }
        }
        private int cARD21;

        public int CARD21
        {
            get { return cARD21; }
            set { cARD21 = value; }
        }
        private int cARD22;

        public int CARD22
        {
            get { return cARD22; }
            set { cARD22 = value; }
        }
        private int cARD23;

        public int CARD23
        {
            get { return cARD23; }
            set { cARD23 = value; }
        }
        /// <summary>
        /// CARD24 ends the series. A twenty-fifth entry needs a new field and property, which also
        /// changes the serialized shape.
        /// </summary>
        private int cARD24;

        public int CARD24
        {
            get { return cARD24; }
            set { cARD24 = value; }
        }
        /// <summary>
        /// STATUS1 through STATUS24 are numbered like the CARD series, but no code here pairs
        /// STATUSn with CARDn. Setting CARD7 leaves STATUS7 untouched, and keeping the two series
        /// in step is up to the callers.
        /// </summary>
        private int sTATUS1;

        public int STATUS1
        {
            get { return sTATUS1; }
            set { sTATUS1 = value; }
        }
        private int sTATUS2;

        public int STATUS2
        {
            get { return sTATUS2; }
            set { sTATUS2 = value; }
        }
        private int sTATUS3;

        public int STATUS3
        {
            get { return sTATUS3; }
            set { sTATUS3 = value; }
        }
        private int sTATUS4;

        public int STATUS4
        {
            get { return sTATUS4; }
            set { sTATUS4 = value; }
        }
        private int sTATUS5;

        public int STATUS5
        {
            get { return sTATUS5; }
            set { sTATUS5 = value; }
        }
        private int sTATUS6;

        public int STATUS6
        {
            get { return sTATUS6; }
            set { sTATUS6 = value; }
        }
        private int sTATUS7;

        public int STATUS7
        {
            get { return sTATUS7; }
            set { sTATUS7 = value; }
        }
        private int sTATUS8;

        public int STATUS8
        {
            get { return sTATUS8; }
            set { sTATUS8 = value; }
        }
        private int sTATUS9;

        public int STATUS9
        {
            get { return sTATUS9; }
            set { sTATUS9 = value; }
        }
        private int sTATUS10;

        public int STATUS10
        {
            get { return sTATUS10; }
            set { sTATUS10 = value; }
        }
        private int sTATUS11;

        public int STATUS11
        {
            get { return sTATUS11; }
            set { sTATUS11 = value; }
        }
        private int sTATUS12;

        public int STATUS12
        {
            get { return sTATUS12; }
            set { sTATUS12 = value; }
        }
        private int sTATUS13;

        public int STATUS13
        {
            get { return sTATUS13; }
            set { sTATUS13 = value; }
        }
        private int sTATUS14;

        public int STATUS14
        {
            get { return sTATUS14; }
            set { sTATUS14 = value; }
        }
        private int sTATUS15;

        public int STATUS15
        {
            get { return sTATUS15; }
            set { sTATUS15 = value; }
        }
        private int sTATUS16;

        public int STATUS16
        {
            get { return sTATUS16; }
            set { sTATUS16 = value; }
        }
        private int sTATUS17;

        public int STATUS17
        {
            get { return sTATUS17; }
            set { sTATUS17 = value; }
        }
        private int sTATUS18;

        public int STATUS18
        {
            get { return sTATUS18; }
            set { sTATUS18 = value; }
        }
        private int sTATUS19;

        public int STATUS19
        {
            get { return sTATUS19; }
            set { sTATUS19 = value; }
        }
        private int sTATUS20;

        public int STATUS20
        {
            get { return sTATUS20; }
            set { sTATUS20 = value; }
        }
        private int sTATUS21;

        public int STATUS21
        {
            get { return sTATUS21; }
            set { sTATUS21 = value; }
        }
        private int sTATUS22;

        public int STATUS22
        {
            get { return sTATUS22; }
            set { sTATUS22 = value; }
        }
        private int sTATUS23;

        public int STATUS23
        {
            get { return sTATUS23; }
            set { sTATUS23 = value; }
        }
        private int sTATUS24;

        public int STATUS24
        {
            get { return sTATUS24; }
            set { sTATUS24 = value; }
        }
        /// <summary>
        /// Time_Modify1 through Time_Modify24 are single bool fields, stored apart from the bool[]
        /// Time_Modify array further down. Setting Time_Modify5 = true leaves Time_Modify[5] false,
        /// and writing into the array leaves these fields unchanged. Code that mixes the two forms
        /// sees different values.
        /// </summary>
        private bool time_Modify1;

        public bool Time_Modify1
        {
            get { return time_Modify1; }
            set { time_Modify1 = value; }
        }
        private bool time_Modify2;

        public bool Time_Modify2
        {
            get { return time_Modify2; }
            set { time_Modify2 = value; }
        }
        private bool time_Modify3;

        public bool Time_Modify3
        {
            get { return time_Modify3; }
            set { time_Modify3 = value; }
        }
        private bool time_Modify4;

        public bool Time_Modify4
        {
            get { return time_Modify4; }
            set { time_Modify4 = value; }
        }
        private bool time_Modify5;

        public bool Time_Modify5
        {
            get { return time_Modify5; }
            set { time_Modify5 = value; }
        }
        private bool time_Modify6;

        public bool Time_Modify6
        {
            get { return time_Modify6; }
            set { time_Modify6 = value; }
        }
        private bool time_Modify7;

        public bool Time_Modify7
        {
            get { return time_Modify7; }
            set { time_Modify7 = value; }
        }
        private bool time_Modify8;

        public bool Time_Modify8
        {
            get { return time_Modify8; }
            set { time_Modify8 = value; }
        }
        private bool time_Modify9;

        public bool Time_Modify9
        {
            get { return time_Modify9; }
            set { time_Modify9 = value; }
        }
        private bool time_Modify10;

        public bool Time_Modify10
        {
            get { return time_Modify10; }
            set { time_Modify10 = value; }
        }
        private bool time_Modify11;

        public bool Time_Modify11
        {
            get { return time_Modify11; }
            set { time_Modify11 = value; }
        }
        private bool time_Modify12;

        public bool Time_Modify12
        {
            get { return time_Modify12; }
            set { time_Modify12 = value; }
        }
        private bool time_Modify13;

        public bool Time_Modify13
        {
            get { return time_Modify13; }
            set { time_Modify13 = value; }
        }
        private bool time_Modify14;

        public bool Time_Modify14
        {
            get { return time_Modify14; }
            set { time_Modify14 = value; }
        }
        private bool time_Modify15;

        public bool Time_Modify15
        {
            get { return time_Modify15; }
            set { time_Modify15 = value; }
        }
        private bool time_Modify16;

        public bool Time_Modify16
        {
            get { return time_Modify16; }
            set { time_Modify16 = value; }
        }
        private bool time_Modify17;

        public bool Time_Modify17
        {
            get { return time_Modify17; }
            set { time_Modify17 = value; }
        }
        private bool time_Modify18;

        public bool Time_Modify18
        {
            get { return time_Modify18; }
            set { time_Modify18 = value; }
        }
        private bool time_Modify19;

        public bool Time_Modify19
        {
            get { return time_Modify19; }
            set { time_Modify19 = value; }
        }
        private bool time_Modify20;

        public bool Time_Modify20
        {
            get { return time_Modify20; }
            set { time_Modify20 = value; }
        }
        private bool time_Modify21;

        public bool Time_Modify21
        {
            get { return time_Modify21; }
            set { time_Modify21 = value; }
        }
        private bool time_Modify22;

        public bool Time_Modify22
        {
            get { return time_Modify22; }
            set { time_Modify22 = value; }
        }
        private bool time_Modify23;

        public bool Time_Modify23
        {
            get { return time_Modify23; }
            set { time_Modify23 = value; }
        }
        private bool time_Modify24;

        public bool Time_Modify24
        {
            get { return time_Modify24; }
            set { time_Modify24 = value; }
        }
        /// <summary>
        /// Clock_No1 through Clock_No24 are likewise separate from the int[] Clock_No array.
        /// Clock_No3 = 12 does not put 12 into Clock_No[3], and the reverse also holds.
        /// </summary>
        private int clock_No1;

        public int Clock_No1
        {
            get { return clock_No1; }
            set { clock_No1 = value; }
        }
        private int clock_No2;

        public int Clock_No2
        {
            get { return clock_No2; }
            set { clock_No2 = value; }
        }
        private int clock_No3;

        public int Clock_No3
        {
            get { return clock_No3; }
            set { clock_No3 = value; }
        }
        private int clock_No4;

        public int Clock_No4
        {
            get { return clock_No4; }
            set { clock_No4 = value; }
        }
        private int clock_No5;

        public int Clock_No5
        {
            get { return clock_No5; }
            set { clock_No5 = value; }
        }
        private int clock_No6;

        public int Clock_No6
        {
            get { return clock_No6; }
            set { clock_No6 = value; }
        }
        private int clock_No7;

        public int Clock_No7
        {
            get { return clock_No7; }
            set { clock_No7 = value; }
        }
        private int clock_No8;

        public int Clock_No8
        {
            get { return clock_No8; }
            set { clock_No8 = value; }
        }
        private int clock_No9;

        public int Clock_No9
        {
            get { return clock_No9; }
            set { clock_No9 = value; }
        }
        private int clock_No10;

        public int Clock_No10
        {
            get { return clock_No10; }
            set { clock_No10 = value; }
        }
        private int clock_No11;

        public int Clock_No11
        {
            get { return clock_No11; }
            set { clock_No11 = value; }
        }
        private int clock_No12;

        public int Clock_No12
        {
            get { return clock_No12; }
            set { clock_No12 = value; }
        }
        private int clock_No13;

        public int Clock_No13
        {
            get { return clock_No13; }
            set { clock_No13 = value; }
        }
        private int clock_No14;

        public int Clock_No14
        {
            get { return clock_No14; }
            set { clock_No14 = value; }
        }
        private int clock_No15;

        public int Clock_No15
        {
            get { return clock_No15; }
            set { clock_No15 = value; }
        }
        private int clock_No16;

        public int Clock_No16
        {
            get { return clock_No16; }
            set { clock_No16 = value; }
        }
        private int clock_No17;

        public int Clock_No17
        {
            get { return clock_No17; }
            set { clock_No17 = value; }
        }
        private int clock_No18;

        public int Clock_No18
        {
            get { return clock_No18; }
            set { clock_No18 = value; }
        }
        private int clock_No19;

        public int Clock_No19
        {
            get { return clock_No19; }
            set { clock_No19 = value; }
        }
        private int clock_No20;

        public int Clock_No20
        {
            get { return clock_No20; }
            set { clock_No20 = value; }
        }
        private int clock_No21;

        public int Clock_No21
        {
            get { return clock_No21; }
            set { clock_No21 = value; }
        }
        private int clock_No22;

        public int Clock_No22
        {
            get { return clock_No22; }
            set { clock_No22 = value; }
        }
        private int clock_No23;

        public int Clock_No23
        {
            get { return clock_No23; }
            set { clock_No23 = value; }
        }
        private int clock_No24;

        public int Clock_No24
        {
            get { return clock_No24; }
            set { clock_No24 = value; }
        }
        /// <summary>
        /// Holiday_w and HOLIDAY_W differ in case, so they are two members, and THOLIDAY_W is a
        /// third. Neither of the first two feeds the third.
        /// </summary>
        private int holiday_w;

        public int Holiday_w
        {
            get { return holiday_w; }
            set { holiday_w = value; }
        }
        /// <summary>
        /// Shabkari and SHABKARI differ only in case and are separate ints, and TSHABKARI is a
        /// third. None is updated from another.
        /// </summary>
        private int shabkari;

        public int Shabkari
        {
            get { return shabkari; }
            set { shabkari = value; }
        }
        /// <summary>
        /// Mo_S_Sha and MO_S_SHA are separate ints that differ only by case. TMO_S_SHA and
        /// NOf_MO_S_SHA are two more independent values with related names.
        /// </summary>
        private int mo_S_Sha;

        public int Mo_S_Sha
        {
            get { return mo_S_Sha; }
            set { mo_S_Sha = value; }
        }
        /// <summary>
        /// Mo_S_Jan and MO_S_JAN also keep separate storage, as do TMO_S_JAN and NOf_MO_S_JAN.
        /// </summary>
        private int mo_S_Jan;

        public int Mo_S_Jan
        {
            get { return mo_S_Jan; }
            set { mo_S_Jan = value; }
        }
        /// <summary>
        /// Mo_S_Tahs matches MO_S_TAHS by case, not MO_R_TAHS, whose middle letter differs. All
        /// three hold independent ints.
        /// </summary>
        private int mo_S_Tahs;

        public int Mo_S_Tahs
        {
            get { return mo_S_Tahs; }
            set { mo_S_Tahs = value; }
        }
        /// <summary>
        /// Mo_S_B_H, MO_S_B_H, TMO_S_B_H and NOf_MO_S_B_H are four independent ints. MO_R_B_H and
        /// MO_R_B_H2 further down are two more members.
        /// </summary>
        private int mo_S_B_H;

        public int Mo_S_B_H
        {
            get { return mo_S_B_H; }
            set { mo_S_B_H = value; }
        }
        /// <summary>
        /// Ma_Saat through Ma_Saat4 are separate from MA_SAAT through MA_SAAT4, which differ by
        /// case. They are also separate from TMA_SAAT through TMA_SAAT4 and from NOf_MA_SAAT
        /// through NOf_MA_SAAT4. TSUM_MA_SAAT is not computed from any of them.
        /// </summary>
        private int ma_Saat;

        public int Ma_Saat
        {
            get { return ma_Saat; }
            set { ma_Saat = value; }
        }
        private int ma_Saat2;

        public int Ma_Saat2
        {
            get { return ma_Saat2; }
            set { ma_Saat2 = value; }
        }
        private int ma_Saat3;

        public int Ma_Saat3
        {
            get { return ma_Saat3; }
            set { ma_Saat3 = value; }
        }
        private int ma_Saat4;

        public int Ma_Saat4
        {
            get { return ma_Saat4; }
            set { ma_Saat4 = value; }
        }
        /// <summary>
        /// PREV_EZ, PREV_EZ2, TPREV_EZ, TPREV_EZ2 and Prev_ezExtra each have their own field, and
        /// nothing here adds one into another.
        /// </summary>
        private int pREV_EZ;

        public int PREV_EZ
        {
            get { return pREV_EZ; }
            set { pREV_EZ = value; }
        }
        private int pREV_EZ2;

        public int PREV_EZ2
        {
            get { return pREV_EZ2; }
            set { pREV_EZ2 = value; }
        }
        /// <summary>
        /// AFTER_EZ and AFTER_EZ2 are declared apart, with Shift_no and MOR_Mam between them, but
        /// behave the same. TAFTER_EZ and TAFTER_EZ2 are separate ints too.
        /// </summary>
        private int aFTER_EZ;

        public int AFTER_EZ
        {
            get { return aFTER_EZ; }
            set { aFTER_EZ = value; }
        }
        private int shift_no;

        public int Shift_no
        {
            get { return shift_no; }
            set { shift_no = value; }
        }
        /// <summary>
        /// MOR_Mam is an int. The string O_A_MOR_MAM and the int[] A_Mor_Mam are distinct members,
        /// and nothing fills one from another.
        /// </summary>
        private int mOR_Mam;

        public int MOR_Mam
        {
            get { return mOR_Mam; }
            set { mOR_Mam = value; }
        }
        private int aFTER_EZ2;

        public int AFTER_EZ2
        {
            get { return aFTER_EZ2; }
            set { aFTER_EZ2 = value; }
        }
        /// <summary>
        /// TAKHIR_S, TTAKHIR_S and NOf_TAKHIR_S are three independent ints, each 0 until a caller
        /// assigns it.
        /// </summary>
        private int tAKHIR_S;

        public int TAKHIR_S
        {
            get { return tAKHIR_S; }
            set { tAKHIR_S = value; }
        }
        /// <summary>
        /// Abs_S and ABS_S differ only by case and are separate ints, and TABS_S is a third.
        /// Reading Abs_S after writing ABS_S returns Abs_S's older value.
        /// </summary>
        private int abs_S;

        public int Abs_S
        {
            get { return abs_S; }
            set { abs_S = value; }
        }
        /// <summary>
        /// C_Delay_Tim, C_DELAY_TIM and C_DELAY_TIME are three separate ints. The first two differ
        /// only by case, and the third has a trailing E. TC_DELAY_TIM is a fourth.
        /// </summary>
        private int c_Delay_Tim;

        public int C_Delay_Tim
        {
            get { return c_Delay_Tim; }
            set { c_Delay_Tim = value; }
        }
        /// <summary>
        /// C_Hurry_Tim and C_HURRY_TIM differ only by case and keep separate values. TC_HURRY_TIM
        /// is another independent int.
        /// </summary>
        private int c_Hurry_Tim;

        public int C_Hurry_Tim
        {
            get { return c_Hurry_Tim; }
            set { c_Hurry_Tim = value; }
        }
        /// <summary>
        /// The int EzafeJobranABS_CARDEX has a string counterpart, EzafeJobranABS_CARDEXstr.
        /// Neither is formatted or parsed from the other, so both must be assigned if both are
        /// read.
        /// </summary>
        private int ezafeJobranABS_CARDEX;

        public int EzafeJobranABS_CARDEX
        {
            get { return ezafeJobranABS_CARDEX; }
            set { ezafeJobranABS_CARDEX = value; }
        }
        /// <summary>
        /// TimeHozor, TTimeHozor, BreakFastTimeHozor, LunchTimeHozor and DinnerTimeHozor are all
        /// separate ints. None is a sum of the others here.
        /// </summary>
        private int timeHozor;

        public int TimeHozor
        {
            get { return timeHozor; }
            set { timeHozor = value; }
        }
        /// <summary>
        /// STATUSABS is not part of the STATUS1 to STATUS24 series and is not set from it.
        /// </summary>
        private int sTATUSABS;

        public int STATUSABS
        {
            get { return sTATUSABS; }
            set { sTATUSABS = value; }
        }
        /// <summary>
        /// C_SEC_NO is a double. The strings C_SEC_Title, C_Sec_Name, SecText and SectionText are
        /// four separate fields, and C_SEC_Title and C_Sec_Name differ by case but are not linked.
        /// </summary>
        private double c_SEC_NO;

        public double C_SEC_NO
        {
            get { return c_SEC_NO; }
            set { c_SEC_NO = value; }
        }
        private string c_SEC_Title;

        public string C_SEC_Title
        {
            get { return c_SEC_Title; }
            set { c_SEC_Title = value; }
        }
        /// <summary>
        /// Nothing here derives the string C_Emp_Type_Name from the int C_Emp_Type or the short
        /// Emp_Type.
        /// </summary>
        private string c_Emp_Type_Name;

        public string C_Emp_Type_Name
        {
            get { return c_Emp_Type_Name; }
            set { c_Emp_Type_Name = value; }
        }
        private string c_Pos_Title;

        public string C_Pos_Title
        {
            get { return c_Pos_Title; }
            set { c_Pos_Title = value; }
        }
        /// <summary>
        /// C_Pers_NO is a double, like Emp_no and C_SEC_NO. Comparing one with an int first
        /// converts the int to double, and equality holds only for exactly equal values.
        /// </summary>
        private double c_Pers_NO;

        public double C_Pers_NO
        {
            get { return c_Pers_NO; }
            set { c_Pers_NO = value; }
        }
        /// <summary>
        /// C_FullName is not built from Name and Family. The three strings are set separately and
        /// are null until set.
        /// </summary>
        private string c_FullName;

        public string C_FullName
        {
            get { return c_FullName; }
            set { c_FullName = value; }
        }
        /// <summary>
        /// NOF_CARD is an independent int and does not change when any CARDn property changes.
        /// </summary>
        private int nOF_CARD;

        public int NOF_CARD
        {
            get { return nOF_CARD; }
            set { nOF_CARD = value; }
        }
        /// <summary>
        /// Grp_No, CurGrp_No, C_Grp_No and C_Grp4_No are four independent ints. Nothing here ties
        /// C_Grp_Name to any of them.
        /// </summary>
        private int grp_No;

        public int Grp_No
        {
            get { return grp_No; }
            set { grp_No = value; }
        }
        private int curGrp_No;

        public int CurGrp_No
        {
            get { return curGrp_No; }
            set { curGrp_No = value; }
        }
        /// <summary>
        /// OneTitle1 through OneTitle24 are separate string fields, stored apart from the string[]
        /// CardsOneTitle array. CountOneTitle is not updated when they are set.
        /// </summary>
        private string oneTitle1;

        public string OneTitle1
        {
            get { return oneTitle1; }
            set { oneTitle1 = value; }
        }
        private string oneTitle2;

        public string OneTitle2
        {
            get { return oneTitle2; }
            set { oneTitle2 = value; }
        }
        private string oneTitle3;

        public string OneTitle3
        {
            get { return oneTitle3; }
            set { oneTitle3 = value; }
        }
        private string oneTitle4;

        public string OneTitle4
        {
            get { return oneTitle4; }
            set { oneTitle4 = value; }
        }
        private string oneTitle5;

        public string OneTitle5
        {
            get { return oneTitle5; }
            set { oneTitle5 = value; }
        }
        private string oneTitle6;

        public string OneTitle6
        {
            get { return oneTitle6; }
            set { oneTitle6 = value; }
        }
        private string oneTitle7;

        public string OneTitle7
        {
            get { return oneTitle7; }
            set { oneTitle7 = value; }
        }
        private string oneTitle8;

        public string OneTitle8
        {
            get { return oneTitle8; }
            set { oneTitle8 = value; }
        }
        private string oneTitle9;

        public string OneTitle9
        {
            get { return oneTitle9; }
            set { oneTitle9 = value; }
        }
        private string oneTitle10;

        public string OneTitle10
        {
            get { return oneTitle10; }
            set { oneTitle10 = value; }
        }
        private string oneTitle11;

        public string OneTitle11
        {
            get { return oneTitle11; }
            set { oneTitle11 = value; }
        }
        private string oneTitle12;

        public string OneTitle12
        {
            get { return oneTitle12; }
            set { oneTitle12 = value; }
        }
        private string oneTitle13;

        public string OneTitle13
        {
            get { return oneTitle13; }
            set { oneTitle13 = value; }
        }
        private string oneTitle14;

        public string OneTitle14
        {
            get { return oneTitle14; }
            set { oneTitle14 = value; }
        }
        private string oneTitle15;

        public string OneTitle15
        {
            get { return oneTitle15; }
            set { oneTitle15 = value; }
        }
        private string oneTitle16;

        public string OneTitle16
        {
            get { return oneTitle16; }
            set { oneTitle16 = value; }
        }
        private string oneTitle17;

        public string OneTitle17
        {
            get { return oneTitle17; }
            set { oneTitle17 = value; }
        }
        private string oneTitle18;

        public string OneTitle18
        {
            get { return oneTitle18; }
            set { oneTitle18 = value; }
        }
        private string oneTitle19;

        public string OneTitle19
        {
            get { return oneTitle19; }
            set { oneTitle19 = value; }
        }
        private string oneTitle20;

        public string OneTitle20
        {
            get { return oneTitle20; }
            set { oneTitle20 = value; }
        }
        private string oneTitle21;

        public string OneTitle21
        {
            get { return oneTitle21; }
            set { oneTitle21 = value; }
        }
        private string oneTitle22;

        public string OneTitle22
        {
            get { return oneTitle22; }
            set { oneTitle22 = value; }
        }
        private string oneTitle23;

        public string OneTitle23
        {
            get { return oneTitle23; }
            set { oneTitle23 = value; }
        }
        private string oneTitle24;

        public string OneTitle24
        {
            get { return oneTitle24; }
            set { oneTitle24 = value; }
        }

        /// <summary>
        /// CardsParmName starts as a 1100-element array of nulls, so valid indexes run from 0 to
        /// 1099, and index 1100 throws an IndexOutOfRangeException. The getter hands out the array
        /// itself, so callers that write elements change this object. The setter stores whatever
        /// reference it gets, of any length or null, and later indexing follows that new array.
        /// </summary>
        private string[] cardsParmName = new string[1100];
        public string[] CardsParmName
        {
            get { return cardsParmName; }
            set { cardsParmName = value; }
        }
        /// <summary>
        /// CardsTitle starts with the same 1100 slots as CardsParmName, CardssubTitle and
        /// CardsOneTitle. Code that indexes all four in parallel depends on callers not replacing
        /// one with an array of another length, because nothing here keeps the lengths equal.
        /// </summary>
        private string[] cardsTitle = new string[1100];

        public string[] CardsTitle
        {
            get { return cardsTitle; }
            set { cardsTitle = value; }
        }
        /// <summary>
        /// CardssubTitle, with a lower-case s in sub, is its own array and has no link to the
        /// single string SubTitle declared further down.
        /// </summary>
        private string[] cardssubTitle = new string[1100];

        public string[] CardssubTitle
        {
            get { return cardssubTitle; }
            set { cardssubTitle = value; }
        }
        /// <summary>
        /// CardsOneTitle is allocated apart from the OneTitle1 through OneTitle24 strings, so
        /// filling one leaves the other untouched.
        /// </summary>
        private string[] cardsOneTitle = new string[1100];

        public string[] CardsOneTitle
        {
            get { return cardsOneTitle; }
            set { cardsOneTitle = value; }
        }
        /// <summary>
        /// ShowRow is a plain bool, false on construction, with no side effect when set.
        /// </summary>
        private bool showRow;

        public bool ShowRow
        {
            get { return showRow; }
            set { showRow = value; }
        }
        /// <summary>
        /// Title_H_P holds 369 strings, indexes 0 to 368, all null at first. Seven other arrays
        /// share that length: Abs_Days, C_S_TIMEarray, Emp_Sh_Typ, Emp_Kasr_Gh, A_Mor_Mam,
        /// A_M_M_Tim and KindAbs_Days. Each is allocated separately and can be replaced on its own.
        /// </summary>
        private string[] title_H_P = new string[369];

        public string[] Title_H_P
        {
            get { return title_H_P; }
            set { title_H_P = value; }
        }
        /// <summary>
        /// KARKERD3 is a double, 0.0 by default, and has no numbered siblings in this class.
        /// </summary>
        private double kARKERD3;

        public double KARKERD3
        {
            get { return kARKERD3; }
            set { kARKERD3 = value; }
        }
        /// <summary>
        /// AVar2 holds 31 strings, indexes 0 to 30. Passenger is the other 31-slot array, but it
        /// holds doubles and is allocated separately.
        /// </summary>
        private string[] aVar2 = new string[31];

        public string[] AVar2
        {
            get { return aVar2; }
            set { aVar2 = value; }
        }
        /// <summary>
        /// SABET_EZ is an independent int, 0 until set, and no other member reads it here.
        /// </summary>
        private int sABET_EZ;

        public int SABET_EZ
        {
            get { return sABET_EZ; }
            set { sABET_EZ = value; }
        }

        /// <summary>
        /// Sum_, Sum2_ and SumTN are three separate ints. None is computed from the others or from
        /// any array here.
        /// </summary>
        private int sum_;
        public int Sum_
        {
            get { return sum_; }
            set { sum_ = value; }
        }
        /// <summary>
        /// Count is an ordinary int property, not the length of any array in the class. It stays 0
        /// until assigned and does not follow how many items a caller has added anywhere.
        /// </summary>
        private int count;
        public int Count
        {
            get { return count; }
            set { count = value; }
        }
        /// <summary>
        /// From here on, several properties use multi-line accessor bodies. They behave exactly
        /// like the one-line ones, returning and storing the field with no other step.
        /// </summary>
        private bool even;
        public bool Even
        {
            get
            {
                return even;
            }
            set
            {
                even = value;
            }
        }
        /// <summary>
        /// BreakFastCount and NOF_BreakFast are separate ints, and C_BreakFast is a bool. Setting
        /// any one leaves the others unchanged.
        /// </summary>
        private int breakFastCount;
        public int BreakFastCount
        {
            get
            {
                return breakFastCount;
            }
            set
            {
                breakFastCount = value;
            }
        }
        /// <summary>
        /// LunchCount, NOF_LUNCH and the bool C_LUNCH are independent.
        /// </summary>
        private int lunchCount;
        public int LunchCount
        {
            get
            {
                return lunchCount;
            }
            set
            {
                lunchCount = value;
            }
        }

        /// <summary>
        /// DinnerCount, NOF_DINER and the bool C_DINER are independent, and none is incremented
        /// here.
        /// </summary>
        private int dinnerCount;
        public int DinnerCount
        {
            get
            {
                return dinnerCount;
            }
            set
            {
                dinnerCount = value;
            }
        }
        /// <summary>
        /// CountLeave, CountErand, CountOther and CountOther1 are four plain int fields. Nothing
        /// increments them here, so they change only when a caller assigns a new value.
        /// </summary>
        private int countLeave;
        public int CountLeave
        {
            get
            {
                return countLeave;
            }
            set
            {
                countLeave = value;
            }
        }
        private int countErand;
        public int CountErand
        {
            get
            {
                return countErand;
            }
            set
            {
                countErand = value;
            }
        }
        private int countOther;
        public int CountOther
        {
            get
            {
                return countOther;
            }
            set
            {
                countOther = value;
            }
        }
        private int countOther1;
        public int CountOther1
        {
            get
            {
                return countOther1;
            }
            set
            {
                countOther1 = value;
            }
        }
        /// <summary>
        /// ISNotEmployeeForReportstr is a string, stored apart from the bool
        /// ISNotEmployeeForReport. Setting the bool writes no text form here.
        /// </summary>
        private string iSNotEmployeeForReportstr;
        public string ISNotEmployeeForReportstr
        {
            get
            {
                return iSNotEmployeeForReportstr;
            }
            set
            {
                iSNotEmployeeForReportstr = value;
            }
        }
        private string ezafeJobranABS_CARDEXstr;
        public string EzafeJobranABS_CARDEXstr
        {
            get
            {
                return ezafeJobranABS_CARDEXstr;
            }
            set
            {
                ezafeJobranABS_CARDEXstr = value;
            }
        }
        /// <summary>
        /// MOR_INC_TIMstr is a string, while MOR_INC_TIM is a double, and this class has no
        /// conversion between them.
        /// </summary>
        private string mOR_INC_TIMstr;
        public string MOR_INC_TIMstr
        {
            get
            {
                return mOR_INC_TIMstr;
            }
            set
            {
                mOR_INC_TIMstr = value;
            }
        }
        /// <summary>
        /// SubTitle is a single string with no link to the CardssubTitle array.
        /// </summary>
        private string subTitle;
        public string SubTitle
        {
            get
            {
                return subTitle;
            }
            set
            {
                subTitle = value;
            }
        }
        /// <summary>
        /// TDINER_EZstr is the string companion of the int TDINER_EZ. The same string-and-int split
        /// holds for ABS2NUL, MOR2NUL, MO_FROM_EZ, MOR2B_H, DBL_ABS, ABS2MOR, KASR_5SH,
        /// EZ_TALAB_5SH, JOBRAN, MAX_EZ_PAY, TBreakFast_EZ and TLUNCH_EZ. In each pair the two
        /// values are stored apart, so the text and the number differ whenever only one of them is
        /// updated.
        /// </summary>
        private string tDINER_EZstr;
        public string TDINER_EZstr
        {
            get
            {
                return tDINER_EZstr;
            }
            set
            {
                tDINER_EZstr = value;
            }
        }
        private string aBS2NULstr;
        public string ABS2NULstr
        {
            get
            {
                return aBS2NULstr;
            }
            set
            {
                aBS2NULstr = value;
            }
        }
        private string mOR2NULstr;
        public string MOR2NULstr
        {
            get
            {
                return mOR2NULstr;
            }
            set
            {
                mOR2NULstr = value;
            }
        }
        private string mO_FROM_EZstr;
        public string MO_FROM_EZstr
        {
            get
            {
                return mO_FROM_EZstr;
            }
            set
            {
                mO_FROM_EZstr = value;
            }
        }
        private string mOR2B_Hstr;
        public string MOR2B_Hstr
        {
            get
            {
                return mOR2B_Hstr;
            }
            set
            {
                mOR2B_Hstr = value;
            }
        }
        private string dBL_ABSstr;
        public string DBL_ABSstr
        {
            get
            {
                return dBL_ABSstr;
            }
            set
            {
                dBL_ABSstr = value;
            }
        }
        private string aBS2MORstr;
        public string ABS2MORstr
        {
            get
            {
                return aBS2MORstr;
            }
            set
            {
                aBS2MORstr = value;
            }
        }
        private string kASR_5SHstr;
        public string KASR_5SHstr
        {
            get
            {
                return kASR_5SHstr;
            }
            set
            {
                kASR_5SHstr = value;
            }
        }
        private string eZ_TALAB_5SHstr;
        public string EZ_TALAB_5SHstr
        {
            get
            {
                return eZ_TALAB_5SHstr;
            }
            set
            {
                eZ_TALAB_5SHstr = value;
            }
        }
        private string jOBRANstr;
        public string JOBRANstr
        {
            get
            {
                return jOBRANstr;
            }
            set
            {
                jOBRANstr = value;
            }
        }
        private string mAX_EZ_PAYstr;
        public string MAX_EZ_PAYstr
        {
            get
            {
                return mAX_EZ_PAYstr;
            }
            set
            {
                mAX_EZ_PAYstr = value;
            }
        }
        /// <summary>
        /// MAZAD_TIMEstr is a string. The double C_Mazad_Time and the bool MAZAD_FLAG are separate
        /// members with related names.
        /// </summary>
        private string mAZAD_TIMEstr;
        public string MAZAD_TIMEstr
        {
            get
            {
                return mAZAD_TIMEstr;
            }
            set
            {
                mAZAD_TIMEstr = value;
            }
        }
        /// <summary>
        /// RAMEZAN_FLAGstr is held only as a string, and no bool counterpart exists in this class.
        /// </summary>
        private string rAMEZAN_FLAGstr;
        public string RAMEZAN_FLAGstr
        {
            get
            {
                return rAMEZAN_FLAGstr;
            }
            set
            {
                rAMEZAN_FLAGstr = value;
            }
        }
        private string tBreakFast_EZstr;
        public string TBreakFast_EZstr
        {
            get
            {
                return tBreakFast_EZstr;
            }
            set
            {
                tBreakFast_EZstr = value;
            }
        }
        private string tLUNCH_EZstr;
        public string TLUNCH_EZstr
        {
            get
            {
                return tLUNCH_EZstr;
            }
            set
            {
                tLUNCH_EZstr = value;
            }
        }
        private int dinnerTimeHozor;
        public int DinnerTimeHozor
        {
            get
            {
                return dinnerTimeHozor;
            }
            set
            {
                dinnerTimeHozor = value;
            }
        }
        /// <summary>
        /// HolidayCounter is separate from C_Holiday, Holiday_w and HOLIDAY_W, and none of them
        /// updates it.
        /// </summary>
        private int holidayCounter;
        public int HolidayCounter
        {
            get
            {
                return holidayCounter;
            }
            set
            {
                holidayCounter = value;
            }
        }
        /// <summary>
        /// LeaveWithSalarry, DailyErand, Sick and LeaveWithoutSalarry are plain ints. Nothing adds
        /// them into CountLeave or CountErand.
        /// </summary>
        private int leaveWithSalarry;
        public int LeaveWithSalarry
        {
            get
            {
                return leaveWithSalarry;
            }
            set
            {
                leaveWithSalarry = value;
            }
        }
        private int dailyErand;
        public int DailyErand
        {
            get
            {
                return dailyErand;
            }
            set
            {
                dailyErand = value;
            }
        }
        private int sick;
        public int Sick
        {
            get
            {
                return sick;
            }
            set
            {
                sick = value;
            }
        }
        private int leaveWithoutSalarry;
        public int LeaveWithoutSalarry
        {
            get
            {
                return leaveWithoutSalarry;
            }
            set
            {
                leaveWithoutSalarry = value;
            }
        }
        /// <summary>
        /// Emp_Type is a short, ranging from −32,768 to 32,767, while C_Emp_Type is an int. Copying
        /// C_Emp_Type into it needs an explicit cast. In an unchecked context a value of 40,000
        /// becomes −25,536 (40,000 − 65,536).
        /// </summary>
        private short emp_Type;
        public short Emp_Type
        {
            get
            {
                return emp_Type;
            }
            set
            {
                emp_Type = value;
            }
        }
        /// <summary>
        /// Family and Name are independent strings, both null until set.
        /// </summary>
        private string family;
        public string Family
        {
            get
            {
                return family;
            }
            set
            {
                family = value;
            }
        }
        private string name;
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
        /// <summary>
        /// FIX_KAR_Warn is a string, separate from the int C_FIX_KAR.
        /// </summary>
        private string fIX_KAR_Warn;
        public string FIX_KAR_Warn
        {
            get
            {
                return fIX_KAR_Warn;
            }
            set
            {
                fIX_KAR_Warn = value;
            }
        }
        /// <summary>
        /// TotalTime is a string, while TTime and Time are ints. None is formatted from another
        /// here.
        /// </summary>
        private string totalTime;
        public string TotalTime
        {
            get
            {
                return totalTime;
            }
            set
            {
                totalTime = value;
            }
        }
        private string totalStat;
        public string TotalStat
        {
            get
            {
                return totalStat;
            }
            set
            {
                totalStat = value;
            }
        }
        private string o_A_MOR_MAM;
        public string O_A_MOR_MAM
        {
            get
            {
                return o_A_MOR_MAM;
            }
            set
            {
                o_A_MOR_MAM = value;
            }
        }
        /// <summary>
        /// Date1Str and Date2Str are strings, separate from the doubles Date1 and Date2.
        /// Isu_DateStr and C_DateStr below pair the same way with Isu_Date and C_Date, and this
        /// class converts none of them.
        /// </summary>
        private string date1Str;
        public string Date1Str
        {
            get
            {
                return date1Str;
            }
            set
            {
                date1Str = value;
            }
        }
        private string date2Str;
        public string Date2Str
        {
            get
            {
                return date2Str;
            }
            set
            {
                date2Str = value;
            }
        }
        private string isu_DateStr;
        public string Isu_DateStr
        {
            get
            {
                return isu_DateStr;
            }
            set
            {
                isu_DateStr = value;
            }
        }
        private string c_DateStr;
        public string C_DateStr
        {
            get
            {
                return c_DateStr;
            }
            set
            {
                c_DateStr = value;
            }
        }
        /// <summary>
        /// ASR_SHifTstr and KASR_SHifTstr are strings with mixed-case SHifT in their names. The int
        /// KASR_SHIFT is a different member, so a case-sensitive search for one does not find the
        /// others.
        /// </summary>
        private string aSR_SHifTstr;
        public string ASR_SHifTstr
        {
            get
            {
                return aSR_SHifTstr;
            }
            set
            {
                aSR_SHifTstr = value;
            }
        }
        /// <summary>
        /// CARD_PART is a single string and not part of the CARD1 to CARD24 int series.
        /// </summary>
        private string cARD_PART;
        public string CARD_PART
        {
            get
            {
                return cARD_PART;
            }
            set
            {
                cARD_PART = value;
            }
        }
        private string kASR_SHifTstr;
        public string KASR_SHifTstr
        {
            get
            {
                return kASR_SHifTstr;
            }
            set
            {
                kASR_SHifTstr = value;
            }
        }
        private string lINESTATUS;
        public string LINESTATUS
        {
            get
            {
                return lINESTATUS;
            }
            set
            {
                lINESTATUS = value;
            }
        }
        /// <summary>
        /// S_PRSNT is a string and SH_PRSNT is a double, and they are not linked.
        /// </summary>
        private string s_PRSNT;
        public string S_PRSNT
        {
            get
            {
                return s_PRSNT;
            }
            set
            {
                s_PRSNT = value;
            }
        }
        /// <summary>
        /// NOWBAT is a string and N_NOWBAT is an int, and each is set separately.
        /// </summary>
        private string nOWBAT;
        public string NOWBAT
        {
            get
            {
                return nOWBAT;
            }
            set
            {
                nOWBAT = value;
            }
        }
        private string c_Grp_Name;
        public string C_Grp_Name
        {
            get
            {
                return c_Grp_Name;
            }
            set
            {
                c_Grp_Name = value;
            }
        }
        private string c_Position_Name;
        public string C_Position_Name
        {
            get
            {
                return c_Position_Name;
            }
            set
            {
                c_Position_Name = value;
            }
        }
        private string secText;
        public string SecText
        {
            get
            {
                return secText;
            }
            set
            {
                secText = value;
            }
        }
        private string sectionText;
        public string SectionText
        {
            get
            {
                return sectionText;
            }
            set
            {
                sectionText = value;
            }
        }
        /// <summary>
        /// SqlGenlEmp, SqlGenl and SqlGenlWithoutOrder are only stored. This class never runs,
        /// joins or edits them, so any relation between them comes from whoever assigns them.
        /// </summary>
        private string sqlGenlEmp;
        public string SqlGenlEmp
        {
            get
            {
                return sqlGenlEmp;
            }
            set
            {
                sqlGenlEmp = value;
            }
        }
        private string sqlGenl;
        public string SqlGenl
        {
            get
            {
                return sqlGenl;
            }
            set
            {
                sqlGenl = value;
            }
        }
        private string sqlGenlWithoutOrder;
        public string SqlGenlWithoutOrder
        {
            get
            {
                return sqlGenlWithoutOrder;
            }
            set
            {
                sqlGenlWithoutOrder = value;
            }
        }
        private string c_Sec_Name;
        public string C_Sec_Name
        {
            get
            {
                return c_Sec_Name;
            }
            set
            {
                c_Sec_Name = value;
            }
        }
        /// <summary>
        /// SPECIAL_GRPTitle is backed by the field cPECIAL_GRPTitle, spelled with a c. A search for
        /// the property name does not find the field, and serialized data carries the field name,
        /// not the property name.
        /// </summary>
        private string cPECIAL_GRPTitle;
        public string SPECIAL_GRPTitle
        {
            get
            {
                return cPECIAL_GRPTitle;
            }
            set
            {
                cPECIAL_GRPTitle = value;
            }
        }
        /// <summary>
        /// SecondMonth, StarFlag and CanEditfrm are plain bools, false on construction.
        /// </summary>
        private bool secondMonth;
        public bool SecondMonth
        {
            get
            {
                return secondMonth;
            }
            set
            {
                secondMonth = value;
            }
        }
        private bool starFlag;
        public bool StarFlag
        {
            get
            {
                return starFlag;
            }
            set
            {
                starFlag = value;
            }
        }
        private bool canEditfrm;
        public bool CanEditfrm
        {
            get
            {
                return canEditfrm;
            }
            set
            {
                canEditfrm = value;
            }
        }
        /// <summary>
        /// Time_Modify is a bool[25] with indexes 0 to 24, and index 25 throws an
        /// IndexOutOfRangeException. It is stored apart from the Time_Modify1 to Time_Modify24
        /// fields. The getter shares the array, so Time_Modify[3] = true written through the
        /// property changes this object.
        /// </summary>
        private bool[] time_Modify = new bool[25];
        public bool[] Time_Modify
        {
            get
            {
                return time_Modify;
            }
            set
            {
                time_Modify = value;
            }
        }
        private bool c_Is_Uniq;
        public bool C_Is_Uniq
        {
            get
            {
                return c_Is_Uniq;
            }
            set
            {
                c_Is_Uniq = value;
            }
        }
        /// <summary>
        /// DateCount holds only a bool, true or false, and cannot hold a number.
        /// </summary>
        private bool dateCount;
        public bool DateCount
        {
            get
            {
                return dateCount;
            }
            set
            {
                dateCount = value;
            }
        }
        /// <summary>
        /// C_TALAB_5 is a bool, and TALAB_5SH is a separate int.
        /// </summary>
        private bool c_TALAB_5;
        public bool C_TALAB_5
        {
            get
            {
                return c_TALAB_5;
            }
            set
            {
                c_TALAB_5 = value;
            }
        }
        private bool tatilAfterGhaybat;
        public bool TatilAfterGhaybat
        {
            get
            {
                return tatilAfterGhaybat;
            }
            set
            {
                tatilAfterGhaybat = value;
            }
        }
        /// <summary>
        /// The bool NEXT_DAY_ and the int NEXT_DAY_TIM are separate, so setting the flag does not
        /// touch the time.
        /// </summary>
        private bool nEXT_DAY_;
        public bool NEXT_DAY_
        {
            get
            {
                return nEXT_DAY_;
            }
            set
            {
                nEXT_DAY_ = value;
            }
        }
        private bool inSkipDay;
        public bool InSkipDay
        {
            get
            {
                return inSkipDay;
            }
            set
            {
                inSkipDay = value;
            }
        }
        private bool lX_GT_LE;
        public bool LX_GT_LE
        {
            get
            {
                return lX_GT_LE;
            }
            set
            {
                lX_GT_LE = value;
            }
        }

        private bool fULL_NIGHT;
        public bool FULL_NIGHT
        {
            get
            {
                return fULL_NIGHT;
            }
            set
            {
                fULL_NIGHT = value;
            }
        }
        private bool fARD_ABS;
        public bool FARD_ABS
        {
            get
            {
                return fARD_ABS;
            }
            set
            {
                fARD_ABS = value;
            }
        }
        /// <summary>
        /// Abs_Days is a bool[369] with indexes 0 to 368, and KindAbs_Days is a separate int[369].
        /// Setting Abs_Days[10] to true leaves KindAbs_Days[10] at 0 unless a caller sets it too.
        /// </summary>
        private bool[] abs_Days = new bool[369];
        public bool[] Abs_Days
        {
            get
            {
                return abs_Days;
            }
            set
            {
                abs_Days = value;
            }
        }
        private bool c_LUNCH;
        public bool C_LUNCH
        {
            get
            {
                return c_LUNCH;
            }
            set
            {
                c_LUNCH = value;
            }
        }
        private bool c_DINER;
        public bool C_DINER
        {
            get
            {
                return c_DINER;
            }
            set
            {
                c_DINER = value;
            }
        }
        private bool c_BreakFast;
        public bool C_BreakFast
        {
            get
            {
                return c_BreakFast;
            }
            set
            {
                c_BreakFast = value;
            }
        }
        private bool mAZAD_FLAG;
        public bool MAZAD_FLAG
        {
            get
            {
                return mAZAD_FLAG;
            }
            set
            {
                mAZAD_FLAG = value;
            }
        }
        /// <summary>
        /// KAR6 and KAR4 are independent bools, and both can be true at once.
        /// </summary>
        private bool kAR6;
        public bool KAR6
        {
            get
            {
                return kAR6;
            }
            set
            {
                kAR6 = value;
            }
        }
        private bool kAR4;
        public bool KAR4
        {
            get
            {
                return kAR4;
            }
            set
            {
                kAR4 = value;
            }
        }
        /// <summary>
        /// ShiftType_GT_3 is a stored bool, not computed from C_Shift_Type. Setting C_Shift_Type =
        /// 5 leaves it false unless a caller sets it.
        /// </summary>
        private bool shiftType_GT_3;
        public bool ShiftType_GT_3
        {
            get
            {
                return shiftType_GT_3;
            }
            set
            {
                shiftType_GT_3 = value;
            }
        }
        /// <summary>
        /// Last_Day_Abs is a stored bool, not read from the last slot of Abs_Days.
        /// </summary>
        private bool last_Day_Abs;
        public bool Last_Day_Abs
        {
            get
            {
                return last_Day_Abs;
            }
            set
            {
                last_Day_Abs = value;
            }
        }
        /// <summary>
        /// ExitMonthSet and AssignExitMonth are two separate bools.
        /// </summary>
        private bool exitMonthSet;
        public bool ExitMonthSet
        {
            get
            {
                return exitMonthSet;
            }
            set
            {
                exitMonthSet = value;
            }
        }
        private bool is_janbaz;
        public bool Is_janbaz
        {
            get
            {
                return is_janbaz;
            }
            set
            {
                is_janbaz = value;
            }
        }
        private bool have_Tradod;
        public bool Have_Tradod
        {
            get
            {
                return have_Tradod;
            }
            set
            {
                have_Tradod = value;
            }
        }
        private bool headerPrn;
        public bool HeaderPrn
        {
            get
            {
                return headerPrn;
            }
            set
            {
                headerPrn = value;
            }
        }
        /// <summary>
        /// JustOneLine is a bool, and the double C_Date_JustOneTitle is unrelated to it.
        /// </summary>
        private bool justOneLine;
        public bool JustOneLine
        {
            get
            {
                return justOneLine;
            }
            set
            {
                justOneLine = value;
            }
        }
        private bool rGCollectup;
        public bool RGCollectup
        {
            get
            {
                return rGCollectup;
            }
            set
            {
                rGCollectup = value;
            }
        }
        private bool sectionToSection;
        public bool SectionToSection
        {
            get
            {
                return sectionToSection;
            }
            set
            {
                sectionToSection = value;
            }
        }
        private bool iSNotEmployeeForReport;
        public bool ISNotEmployeeForReport
        {
            get
            {
                return iSNotEmployeeForReport;
            }
            set
            {
                iSNotEmployeeForReport = value;
            }
        }
        /// <summary>
        /// Passenger is a double[31] with indexes 0 to 30, all 0.0 at first. The getter hands out
        /// the array itself.
        /// </summary>
        private double[] passenger = new double[31];
        public double[] Passenger
        {
            get
            {
                return passenger;
            }
            set
            {
                passenger = value;
            }
        }

        #endregion
        /// <summary>
        /// L2 is a public field with no property around it. Binary serialization still writes it,
        /// but code that lists only properties, through reflection or TypeDescriptor-based data
        /// binding, does not see it.
        /// </summary>
        public bool L2;

        private int sum2_;
        public int Sum2_
        {
            get { return sum2_; }
            set { sum2_ = value; }
        }
        /// <summary>
        /// EzafeOutOfWork is an independent int, not included in Ezafe1, Ezafe2 or any T-prefixed
        /// value here.
        /// </summary>
        private int ezafeOutOfWork;
        public int EzafeOutOfWork
        {
            get { return ezafeOutOfWork; }
            set { ezafeOutOfWork = value; }
        }
        /// <summary>
        /// MANDEH is a double, and the bool R_S_TypeMande at the end is not derived from it.
        /// </summary>
        private double mANDEH;
        public double MANDEH
        {
            get { return mANDEH; }
            set { mANDEH = value; }
        }
        /// <summary>
        /// Min_mor2r is a double, 0.0 until set, and no other member is bounded by it.
        /// </summary>
        private double min_mor2r;
        public double Min_mor2r
        {
            get { return min_mor2r; }
            set { min_mor2r = value; }
        }
        /// <summary>
        /// WarningTop is an int[22] with indexes 0 to 21, all 0, and it is the only 22-slot array
        /// here.
        /// </summary>
        private int[] warningTop = new int[22];
        public int[] WarningTop
        {
            get { return warningTop; }
            set { warningTop = value; }
        }
        /// <summary>
        /// C_S_TIMEarray, an int[369], is separate from the single int C_S_Time further down.
        /// Writing C_S_Time stores nothing into the array.
        /// </summary>
        private int[] c_S_TIMEarray = new int[369];
        public int[] C_S_TIMEarray
        {
            get { return c_S_TIMEarray; }
            set { c_S_TIMEarray = value; }
        }
        /// <summary>
        /// Emp_Sh_Typ, Emp_Kasr_Gh, A_Mor_Mam, A_M_M_Tim and KindAbs_Days each start as a new
        /// int[369] of zeros. They share a length only as allocated, and replacing one through its
        /// setter does not resize the others.
        /// </summary>
        private int[] emp_Sh_Typ = new int[369];
        public int[] Emp_Sh_Typ
        {
            get { return emp_Sh_Typ; }
            set { emp_Sh_Typ = value; }
        }
        private int[] emp_Kasr_Gh = new int[369];
        public int[] Emp_Kasr_Gh
        {
            get { return emp_Kasr_Gh; }
            set { emp_Kasr_Gh = value; }
        }
        private int[] a_Mor_Mam = new int[369];
        public int[] A_Mor_Mam
        {
            get { return a_Mor_Mam; }
            set { a_Mor_Mam = value; }
        }
        private int[] a_M_M_Tim = new int[369];
        public int[] A_M_M_Tim
        {
            get { return a_M_M_Tim; }
            set { a_M_M_Tim = value; }
        }
        private int[] kindAbs_Days = new int[369];
        public int[] KindAbs_Days
        {
            get { return kindAbs_Days; }
            set { kindAbs_Days = value; }
        }
        /// <summary>
        /// C_Emp_Date and C_End_Date are doubles, and nothing here keeps C_End_Date at or after
        /// C_Emp_Date.
        /// </summary>
        private double c_Emp_Date;
        public double C_Emp_Date
        {
            get { return c_Emp_Date; }
            set { c_Emp_Date = value; }
        }
        private double c_End_Date;
        public double C_End_Date
        {
            get { return c_End_Date; }
            set { c_End_Date = value; }
        }
        /// <summary>
        /// IO_TIME, Clock_No and IO_Stat are three int[25] arrays with indexes 0 to 24. Code that
        /// treats slot n of each as one record must keep them in step itself, because they are
        /// allocated and replaced independently. IOTIMEEXIT is a separate single int.
        /// </summary>
        private int[] iO_TIME = new int[25];
        public int[] IO_TIME
        {
            get { return iO_TIME; }
            set { iO_TIME = value; }
        }
        private int[] clock_No = new int[25];
        public int[] Clock_No
        {
            get { return clock_No; }
            set { clock_No = value; }
        }
        private int[] iO_Stat = new int[25];
        public int[] IO_Stat
        {
            get { return iO_Stat; }
            set { iO_Stat = value; }
        }
        private int sumTN;
        public int SumTN
        {
            get { return sumTN; }
            set { sumTN = value; }
        }
        private double c_Date_JustOneTitle;
        public double C_Date_JustOneTitle
        {
            get { return c_Date_JustOneTitle; }
            set { c_Date_JustOneTitle = value; }
        }
        /// <summary>
        /// EnteryCard is a bool, false until set.
        /// </summary>
        private bool enteryCard;
        public bool EnteryCard
        {
            get { return enteryCard; }
            set { enteryCard = value; }
        }
        /// <summary>
        /// MaxLenShift is a plain int, and no other value is capped by it here.
        /// </summary>
        private int maxLenShift;
        public int MaxLenShift
        {
            get { return maxLenShift; }
            set { maxLenShift = value; }
        }
        /// <summary>
        /// KASR_ESTH and C_Kasr_Esth are separate ints, as are MO_R_ESTH and R2T_ESTH.
        /// </summary>
        private int kASR_ESTH;
        public int KASR_ESTH
        {
            get { return kASR_ESTH; }
            set { kASR_ESTH = value; }
        }
        private int breakFastTimeHozor;
        public int BreakFastTimeHozor
        {
            get { return breakFastTimeHozor; }
            set { breakFastTimeHozor = value; }
        }
        private int lunchTimeHozor;
        public int LunchTimeHozor
        {
            get { return lunchTimeHozor; }
            set { lunchTimeHozor = value; }
        }
        private bool assignExitMonth;
        public bool AssignExitMonth
        {
            get { return assignExitMonth; }
            set { assignExitMonth = value; }
        }
        /// <summary>
        /// Date1, Date2 and Date3 are doubles that start at 0.0, and no order between them is
        /// enforced.
        /// </summary>
        private double date1;
        public double Date1
        {
            get { return date1; }
            set { date1 = value; }
        }
        private double date2;
        public double Date2
        {
            get { return date2; }
            set { date2 = value; }
        }
        private double date3;
        public double Date3
        {
            get { return date3; }
            set { date3 = value; }
        }
        private double c_Date;
        public double C_Date
        {
            get { return c_Date; }
            set { c_Date = value; }
        }
        /// <summary>
        /// LAST_DATE (a double) and LAST_TIME (an int) are separate, and LAST_STAT is a third.
        /// </summary>
        private double lAST_DATE;
        public double LAST_DATE
        {
            get { return lAST_DATE; }
            set { lAST_DATE = value; }
        }
        private double isu_Date;
        public double Isu_Date
        {
            get { return isu_Date; }
            set { isu_Date = value; }
        }
        private double mOR_INC_TIM;
        public double MOR_INC_TIM
        {
            get { return mOR_INC_TIM; }
            set { mOR_INC_TIM = value; }
        }
        private double c_Position_No;
        public double C_Position_No
        {
            get { return c_Position_No; }
            set { c_Position_No = value; }
        }
        private double c_Mazad_Time;
        public double C_Mazad_Time
        {
            get { return c_Mazad_Time; }
            set { c_Mazad_Time = value; }
        }
        private double sH_PRSNT;
        public double SH_PRSNT
        {
            get { return sH_PRSNT; }
            set { sH_PRSNT = value; }
        }
        /// <summary>
        /// _var01_ through _var10_ and _cst01_ through _cst10_ are twenty doubles. Each property
        /// name begins with an underscore, while its backing field (var01_, cst01_ and so on) does
        /// not, which matters when searching the code or reading serialized field names.
        /// </summary>
        private double var01_;
        public double _var01_
        {
            get { return var01_; }
            set { var01_ = value; }
        }
        private double var02_;
        public double _var02_
        {
            get { return var02_; }
            set { var02_ = value; }
        }
        private double var03_;
        public double _var03_
        {
            get { return var03_; }
            set { var03_ = value; }
        }
        private double var04_;
        public double _var04_
        {
            get { return var04_; }
            set { var04_ = value; }
        }
        private double var05_;
        public double _var05_
        {
            get { return var05_; }
            set { var05_ = value; }
        }
        private double var06_;
        public double _var06_
        {
            get { return var06_; }
            set { var06_ = value; }
        }
        private double var07_;
        public double _var07_
        {
            get { return var07_; }
            set { var07_ = value; }
        }
        private double var08_;
        public double _var08_
        {
            get { return var08_; }
            set { var08_ = value; }
        }
        private double var09_;
        public double _var09_
        {
            get { return var09_; }
            set { var09_ = value; }
        }
        private double var10_;
        public double _var10_
        {
            get { return var10_; }
            set { var10_ = value; }
        }
        private double cst01_;
        public double _cst01_
        {
            get { return cst01_; }
            set { cst01_ = value; }
        }
        private double cst02_;
        public double _cst02_
        {
            get { return cst02_; }
            set { cst02_ = value; }
        }
        private double cst03_;
        public double _cst03_
        {
            get { return cst03_; }
            set { cst03_ = value; }
        }
        private double cst04_;
        public double _cst04_
        {
            get { return cst04_; }
            set { cst04_ = value; }
        }
        private double cst05_;
        public double _cst05_
        {
            get { return cst05_; }
            set { cst05_ = value; }
        }
        private double cst06_;
        public double _cst06_
        {
            get { return cst06_; }
            set { cst06_ = value; }
        }
        private double cst07_;
        public double _cst07_
        {
            get { return cst07_; }
            set { cst07_ = value; }
        }
        private double cst08_;
        public double _cst08_
        {
            get { return cst08_; }
            set { cst08_ = value; }
        }
        private double cst09_;
        public double _cst09_
        {
            get { return cst09_; }
            set { cst09_ = value; }
        }
        private double cst10_;
        public double _cst10_
        {
            get { return cst10_; }
            set { cst10_ = value; }
        }
        private int c_Kasr_Esth;
        public int C_Kasr_Esth
        {
            get { return c_Kasr_Esth; }
            set { c_Kasr_Esth = value; }
        }
        /// <summary>
        /// H_S_Time and H_E_Time are independent ints, and nothing checks that the second is not
        /// below the first.
        /// </summary>
        private int h_S_Time;
        public int H_S_Time
        {
            get { return h_S_Time; }
            set { h_S_Time = value; }
        }
        private int h_E_Time;
        public int H_E_Time
        {
            get { return h_E_Time; }
            set { h_E_Time = value; }
        }
        private int c_Grp4_No;
        public int C_Grp4_No
        {
            get { return c_Grp4_No; }
            set { c_Grp4_No = value; }
        }
        private int tTime;
        public int TTime
        {
            get { return tTime; }
            set { tTime = value; }
        }
        /// <summary>
        /// CountOneTitle does not change when the OneTitle properties or CardsOneTitle are written.
        /// </summary>
        private int countOneTitle;
        public int CountOneTitle
        {
            get { return countOneTitle; }
            set { countOneTitle = value; }
        }
        private int c_M_OTIME;
        public int C_M_OTIME
        {
            get { return c_M_OTIME; }
            set { c_M_OTIME = value; }
        }
        private int tSPECIAL_EXIT;
        public int TSPECIAL_EXIT
        {
            get { return tSPECIAL_EXIT; }
            set { tSPECIAL_EXIT = value; }
        }
        private int ma_Without_Ret;
        public int Ma_Without_Ret
        {
            get { return ma_Without_Ret; }
            set { ma_Without_Ret = value; }
        }
        private int fIRST_TIME;
        public int FIRST_TIME
        {
            get { return fIRST_TIME; }
            set { fIRST_TIME = value; }
        }
        private int c_Holiday;
        public int C_Holiday
        {
            get { return c_Holiday; }
            set { c_Holiday = value; }
        }
        private int c_HAFTEGI;
        public int C_HAFTEGI
        {
            get { return c_HAFTEGI; }
            set { c_HAFTEGI = value; }
        }
        private int dAY_SER_NO;
        public int DAY_SER_NO
        {
            get { return dAY_SER_NO; }
            set { dAY_SER_NO = value; }
        }
        private int nEXT_DAY_TIM;
        public int NEXT_DAY_TIM
        {
            get { return nEXT_DAY_TIM; }
            set { nEXT_DAY_TIM = value; }
        }
        private int c_TimeOvers;
        public int C_TimeOvers
        {
            get { return c_TimeOvers; }
            set { c_TimeOvers = value; }
        }
        private int tALAB_5SH;
        public int TALAB_5SH
        {
            get { return tALAB_5SH; }
            set { tALAB_5SH = value; }
        }
        private int hOLIDAY_W;
        public int HOLIDAY_W
        {
            get { return hOLIDAY_W; }
            set { hOLIDAY_W = value; }
        }
        /// <summary>
        /// RASMI_W, TRASMI_W and MO_R_RASMI are three separate ints.
        /// </summary>
        private int rASMI_W;
        public int RASMI_W
        {
            get { return rASMI_W; }
            set { rASMI_W = value; }
        }
        private int n_NOWBAT;
        public int N_NOWBAT
        {
            get { return n_NOWBAT; }
            set { n_NOWBAT = value; }
        }
        private int sHABKARI;
        public int SHABKARI
        {
            get { return sHABKARI; }
            set { sHABKARI = value; }
        }
        /// <summary>
        /// MORNING_W and NIGHT_W are separate from TMORNING_W and TNIGHT_W, and nothing adds one
        /// into the other.
        /// </summary>
        private int mORNING_W;
        public int MORNING_W
        {
            get { return mORNING_W; }
            set { mORNING_W = value; }
        }
        private int nIGHT_W;
        public int NIGHT_W
        {
            get { return nIGHT_W; }
            set { nIGHT_W = value; }
        }
        /// <summary>
        /// EZAFE2 is the upper-case twin of Ezafe2 near the top, and each keeps its own value.
        /// EZAFEM and TEZAFEM are another independent pair.
        /// </summary>
        private int eZAFE2;
        public int EZAFE2
        {
            get { return eZAFE2; }
            set { eZAFE2 = value; }
        }
        private int eZAFEM;
        public int EZAFEM
        {
            get { return eZAFEM; }
            set { eZAFEM = value; }
        }
        /// <summary>
        /// Prev_ezExtra and Prev_ez2Extra are separate from PREV_EZ and PREV_EZ2.
        /// </summary>
        private int prev_ezExtra;
        public int Prev_ezExtra
        {
            get { return prev_ezExtra; }
            set { prev_ezExtra = value; }
        }
        private int prev_ez2Extra;
        public int Prev_ez2Extra
        {
            get { return prev_ez2Extra; }
            set { prev_ez2Extra = value; }
        }
        /// <summary>
        /// EZAFE1 is the upper-case twin of Ezafe1, and TEZAFE1 is a third separate int.
        /// </summary>
        private int eZAFE1;
        public int EZAFE1
        {
            get { return eZAFE1; }
            set { eZAFE1 = value; }
        }
        /// <summary>
        /// BreakFast_EZ, LUNCH_EZ and DINER_EZ are separate from TBreakFast_EZ, TLUNCH_EZ and
        /// TDINER_EZ, and nothing adds them in.
        /// </summary>
        private int breakFast_EZ;
        public int BreakFast_EZ
        {
            get { return breakFast_EZ; }
            set { breakFast_EZ = value; }
        }
        private int lUNCH_EZ;
        public int LUNCH_EZ
        {
            get { return lUNCH_EZ; }
            set { lUNCH_EZ = value; }
        }
        private int dINER_EZ;
        public int DINER_EZ
        {
            get { return dINER_EZ; }
            set { dINER_EZ = value; }
        }
        /// <summary>
        /// Both the property _TAT_MAM_EZ and its field _tAT_MAM_EZ start with an underscore.
        /// </summary>
        private int _tAT_MAM_EZ;
        public int _TAT_MAM_EZ
        {
            get { return _tAT_MAM_EZ; }
            set { _tAT_MAM_EZ = value; }
        }
        /// <summary>
        /// ABS_S is the upper-case twin of Abs_S, with its own storage.
        /// </summary>
        private int aBS_S;
        public int ABS_S
        {
            get { return aBS_S; }
            set { aBS_S = value; }
        }
        private int abs_InTime;
        public int Abs_InTime
        {
            get { return abs_InTime; }
            set { abs_InTime = value; }
        }
        private int aBS2MOR;
        public int ABS2MOR
        {
            get { return aBS2MOR; }
            set { aBS2MOR = value; }
        }
        private int eZ_TALAB_5SH;
        public int EZ_TALAB_5SH
        {
            get { return eZ_TALAB_5SH; }
            set { eZ_TALAB_5SH = value; }
        }
        private int kASR_5SH;
        public int KASR_5SH
        {
            get { return kASR_5SH; }
            set { kASR_5SH = value; }
        }
        private int jOBRAN;
        public int JOBRAN
        {
            get { return jOBRAN; }
            set { jOBRAN = value; }
        }
        /// <summary>
        /// RJOBRAN and JOBRAN are separate ints.
        /// </summary>
        private int rJOBRAN;
        public int RJOBRAN
        {
            get { return rJOBRAN; }
            set { rJOBRAN = value; }
        }
        private int c_Grp_No;
        public int C_Grp_No
        {
            get { return c_Grp_No; }
            set { c_Grp_No = value; }
        }
        /// <summary>
        /// C_H_TIME, C_KASR_BIM, C_KASR_GH and C_KASR_B_H are separate ints. C_KASR_GH is not
        /// copied into the Emp_Kasr_Gh array.
        /// </summary>
        private int c_H_TIME;
        public int C_H_TIME
        {
            get { return c_H_TIME; }
            set { c_H_TIME = value; }
        }
        private int c_KASR_BIM;
        public int C_KASR_BIM
        {
            get { return c_KASR_BIM; }
            set { c_KASR_BIM = value; }
        }
        private int c_KASR_GH;
        public int C_KASR_GH
        {
            get { return c_KASR_GH; }
            set { c_KASR_GH = value; }
        }
        private int c_KASR_B_H;
        public int C_KASR_B_H
        {
            get { return c_KASR_B_H; }
            set { c_KASR_B_H = value; }
        }
        /// <summary>
        /// C_DELAY_TIM is the upper-case twin of C_Delay_Tim, and C_DELAY_TIME is a third member.
        /// </summary>
        private int c_DELAY_TIM;
        public int C_DELAY_TIM
        {
            get { return c_DELAY_TIM; }
            set { c_DELAY_TIM = value; }
        }
        private int c_DELAY_TIME;
        public int C_DELAY_TIME
        {
            get { return c_DELAY_TIME; }
            set { c_DELAY_TIME = value; }
        }
        /// <summary>
        /// C_HURRY_TIM is the upper-case twin of C_Hurry_Tim, with its own storage.
        /// </summary>
        private int c_HURRY_TIM;
        public int C_HURRY_TIM
        {
            get { return c_HURRY_TIM; }
            set { c_HURRY_TIM = value; }
        }
        private int c_Absent_Tim;
        public int C_Absent_Tim
        {
            get { return c_Absent_Tim; }
            set { c_Absent_Tim = value; }
        }
        /// <summary>
        /// MA_SAAT through MA_SAAT4 are the upper-case twins of Ma_Saat through Ma_Saat4, with
        /// separate values.
        /// </summary>
        private int mA_SAAT;
        public int MA_SAAT
        {
            get { return mA_SAAT; }
            set { mA_SAAT = value; }
        }
        private int mA_SAAT2;
        public int MA_SAAT2
        {
            get { return mA_SAAT2; }
            set { mA_SAAT2 = value; }
        }
        private int mA_SAAT3;
        public int MA_SAAT3
        {
            get { return mA_SAAT3; }
            set { mA_SAAT3 = value; }
        }
        private int mA_SAAT4;
        public int MA_SAAT4
        {
            get { return mA_SAAT4; }
            set { mA_SAAT4 = value; }
        }
        /// <summary>
        /// SPECIAL_EXIT and TSPECIAL_EXIT are separate ints.
        /// </summary>
        private int sPECIAL_EXIT;
        public int SPECIAL_EXIT
        {
            get { return sPECIAL_EXIT; }
            set { sPECIAL_EXIT = value; }
        }
        /// <summary>
        /// MAM_1 is backed by _mAM_1 but has no leading underscore, while _MAM_2, _MAM_3 and _MAM_4
        /// keep it. Code that builds the name "_MAM_" + n finds no property for n = 1.
        /// </summary>
        private int _mAM_1;
        public int MAM_1
        {
            get { return _mAM_1; }
            set { _mAM_1 = value; }
        }
        private int _mAM_2;
        public int _MAM_2
        {
            get { return _mAM_2; }
            set { _mAM_2 = value; }
        }
        private int _mAM_3;
        public int _MAM_3
        {
            get { return _mAM_3; }
            set { _mAM_3 = value; }
        }
        private int _mAM_4;
        public int _MAM_4
        {
            get { return _mAM_4; }
            set { _mAM_4 = value; }
        }
        /// <summary>
        /// NOf_MO_S_SHA and the NOf_ counts that follow are plain ints, and nothing increments them
        /// when the matching MO_S_ values change.
        /// </summary>
        private int nOf_MO_S_SHA;
        public int NOf_MO_S_SHA
        {
            get { return nOf_MO_S_SHA; }
            set { nOf_MO_S_SHA = value; }
        }
        private int nOf_MO_S_JAN;
        public int NOf_MO_S_JAN
        {
            get { return nOf_MO_S_JAN; }
            set { nOf_MO_S_JAN = value; }
        }
        private int nOf_MO_S_TAHS;
        public int NOf_MO_S_TAHS
        {
            get { return nOf_MO_S_TAHS; }
            set { nOf_MO_S_TAHS = value; }
        }
        private int nOf_MO_S_B_H;
        public int NOf_MO_S_B_H
        {
            get { return nOf_MO_S_B_H; }
            set { nOf_MO_S_B_H = value; }
        }
        private int nOf_TAKHIR_S;
        public int NOf_TAKHIR_S
        {
            get { return nOf_TAKHIR_S; }
            set { nOf_TAKHIR_S = value; }
        }
        /// <summary>
        /// MO_R_ESTH and MO_R_ESTE differ only in the last letter and are separate. Every MO_R_
        /// member (ESTH, ESTE, RASMI, TAHS, TASH, VARZ, EZD, FOUT, JAN, BIM, B_H, B_H2, ZA) is its
        /// own int. TOT_MO_R is not computed from them: setting MO_R_JAN = 30 and MO_R_BIM = 20
        /// leaves TOT_MO_R at 0.
        /// </summary>
        private int mO_R_ESTH;
        public int MO_R_ESTH
        {
            get { return mO_R_ESTH; }
            set { mO_R_ESTH = value; }
        }
        private int mO_R_ESTE;
        public int MO_R_ESTE
        {
            get { return mO_R_ESTE; }
            set { mO_R_ESTE = value; }
        }
        private int mO_R_RASMI;
        public int MO_R_RASMI
        {
            get { return mO_R_RASMI; }
            set { mO_R_RASMI = value; }
        }
        private int b_H_OFF;
        public int B_H_OFF
        {
            get { return b_H_OFF; }
            set { b_H_OFF = value; }
        }
        /// <summary>
        /// TEZAFE1 and TEZAFE2 are separate ints that are not filled from EZAFE1, EZAFE2, Ezafe1 or
        /// Ezafe2.
        /// </summary>
        private int tEZAFE1;
        public int TEZAFE1
        {
            get { return tEZAFE1; }
            set { tEZAFE1 = value; }
        }
        private int tEZAFE2;
        public int TEZAFE2
        {
            get { return tEZAFE2; }
            set { tEZAFE2 = value; }
        }
        private int mO_S_SHA;
        public int MO_S_SHA
        {
            get { return mO_S_SHA; }
            set { mO_S_SHA = value; }
        }
        private int mO_R_TAHS;
        public int MO_R_TAHS
        {
            get { return mO_R_TAHS; }
            set { mO_R_TAHS = value; }
        }
        private int mO_R_TASH;
        public int MO_R_TASH
        {
            get { return mO_R_TASH; }
            set { mO_R_TASH = value; }
        }
        private int mO_R_VARZ;
        public int MO_R_VARZ
        {
            get { return mO_R_VARZ; }
            set { mO_R_VARZ = value; }
        }
        private int mO_R_EZD;
        public int MO_R_EZD
        {
            get { return mO_R_EZD; }
            set { mO_R_EZD = value; }
        }
        private int tAVAFOGHI;
        public int TAVAFOGHI
        {
            get { return tAVAFOGHI; }
            set { tAVAFOGHI = value; }
        }
        /// <summary>
        /// NofMojavez and NofMojavezM are separate ints.
        /// </summary>
        private int nofMojavez;
        public int NofMojavez
        {
            get { return nofMojavez; }
            set { nofMojavez = value; }
        }
        private int mO_S_JAN;
        public int MO_S_JAN
        {
            get { return mO_S_JAN; }
            set { mO_S_JAN = value; }
        }
        private int nofMojavezM;
        public int NofMojavezM
        {
            get { return nofMojavezM; }
            set { nofMojavezM = value; }
        }
        private int mO_R_FOUT;
        public int MO_R_FOUT
        {
            get { return mO_R_FOUT; }
            set { mO_R_FOUT = value; }
        }
        private int mO_R_JAN;
        public int MO_R_JAN
        {
            get { return mO_R_JAN; }
            set { mO_R_JAN = value; }
        }
        private int mO_S_TAHS;
        public int MO_S_TAHS
        {
            get { return mO_S_TAHS; }
            set { mO_S_TAHS = value; }
        }
        /// <summary>
        /// RepID is a plain int, 0 until set.
        /// </summary>
        private int repID;
        public int RepID
        {
            get { return repID; }
            set { repID = value; }
        }
        /// <summary>
        /// TEz_Pay is not limited by MAX_EZ_PAY here. A TEz_Pay above MAX_EZ_PAY is stored as
        /// given.
        /// </summary>
        private int tEz_Pay;
        public int TEz_Pay
        {
            get { return tEz_Pay; }
            set { tEz_Pay = value; }
        }
        private int tTOTAL_W;
        public int TTOTAL_W
        {
            get { return tTOTAL_W; }
            set { tTOTAL_W = value; }
        }
        /// <summary>
        /// ABS_R and R2T_ABS are separate ints.
        /// </summary>
        private int aBS_R;
        public int ABS_R
        {
            get { return aBS_R; }
            set { aBS_R = value; }
        }
        private int r2T_ABS;
        public int R2T_ABS
        {
            get { return r2T_ABS; }
            set { r2T_ABS = value; }
        }
        /// <summary>
        /// Time is an int property, not a date or time type, and it is distinct from TTime and the
        /// string TotalTime.
        /// </summary>
        private int time;
        public int Time
        {
            get { return time; }
            set { time = value; }
        }
        /// <summary>
        /// TADI and R_S_TYPEADI are separate ints.
        /// </summary>
        private int tADI;
        public int TADI
        {
            get { return tADI; }
            set { tADI = value; }
        }
        private int tMO_S_SHA;
        public int TMO_S_SHA
        {
            get { return tMO_S_SHA; }
            set { tMO_S_SHA = value; }
        }
        private int mO_S_B_H;
        public int MO_S_B_H
        {
            get { return mO_S_B_H; }
            set { mO_S_B_H = value; }
        }
        private int tNakhales;
        public int TNakhales
        {
            get { return tNakhales; }
            set { tNakhales = value; }
        }
        private int tHOLIDAY_W;
        public int THOLIDAY_W
        {
            get { return tHOLIDAY_W; }
            set { tHOLIDAY_W = value; }
        }
        private int tRASMI_W;
        public int TRASMI_W
        {
            get { return tRASMI_W; }
            set { tRASMI_W = value; }
        }
        private int tSHABKARI;
        public int TSHABKARI
        {
            get { return tSHABKARI; }
            set { tSHABKARI = value; }
        }
        private int sH3_SHAB;
        public int SH3_SHAB
        {
            get { return sH3_SHAB; }
            set { sH3_SHAB = value; }
        }
        private int tMORNING_W;
        public int TMORNING_W
        {
            get { return tMORNING_W; }
            set { tMORNING_W = value; }
        }
        private int tNIGHT_W;
        public int TNIGHT_W
        {
            get { return tNIGHT_W; }
            set { tNIGHT_W = value; }
        }
        private int tBreakFast_EZ;
        public int TBreakFast_EZ
        {
            get { return tBreakFast_EZ; }
            set { tBreakFast_EZ = value; }
        }
        private int tLUNCH_EZ;
        public int TLUNCH_EZ
        {
            get { return tLUNCH_EZ; }
            set { tLUNCH_EZ = value; }
        }
        private int tDINER_EZ;
        public int TDINER_EZ
        {
            get { return tDINER_EZ; }
            set { tDINER_EZ = value; }
        }
        private int tPREV_EZ;
        public int TPREV_EZ
        {
            get { return tPREV_EZ; }
            set { tPREV_EZ = value; }
        }
        private int tEZAFEM;
        public int TEZAFEM
        {
            get { return tEZAFEM; }
            set { tEZAFEM = value; }
        }
        private int tPREV_EZ2;
        public int TPREV_EZ2
        {
            get { return tPREV_EZ2; }
            set { tPREV_EZ2 = value; }
        }
        private int tAFTER_EZ;
        public int TAFTER_EZ
        {
            get { return tAFTER_EZ; }
            set { tAFTER_EZ = value; }
        }
        private int tAFTER_EZ2;
        public int TAFTER_EZ2
        {
            get { return tAFTER_EZ2; }
            set { tAFTER_EZ2 = value; }
        }
        /// <summary>
        /// TEZ_MAZAD and TSUM_EZAFE are stored values. TSUM_EZAFE is not the sum of TEZAFE1 and
        /// TEZAFE2: with those at 120 and 45, TSUM_EZAFE stays 0 until assigned.
        /// </summary>
        private int tEZ_MAZAD;
        public int TEZ_MAZAD
        {
            get { return tEZ_MAZAD; }
            set { tEZ_MAZAD = value; }
        }
        private int tSUM_EZAFE;
        public int TSUM_EZAFE
        {
            get { return tSUM_EZAFE; }
            set { tSUM_EZAFE = value; }
        }
        /// <summary>
        /// COUNTER1 to COUNTER5 and TIMER1 to TIMER5 are plain ints. Nothing here increments or
        /// ticks them.
        /// </summary>
        private int cOUNTER1;
        public int COUNTER1
        {
            get { return cOUNTER1; }
            set { cOUNTER1 = value; }
        }
        private int cOUNTER2;
        public int COUNTER2
        {
            get { return cOUNTER2; }
            set { cOUNTER2 = value; }
        }
        private int cOUNTER3;
        public int COUNTER3
        {
            get { return cOUNTER3; }
            set { cOUNTER3 = value; }
        }
        private int cOUNTER4;
        public int COUNTER4
        {
            get { return cOUNTER4; }
            set { cOUNTER4 = value; }
        }
        private int cOUNTER5;
        public int COUNTER5
        {
            get { return cOUNTER5; }
            set { cOUNTER5 = value; }
        }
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
        /// TEMP1 through TEMP15 are plain ints that keep their values between uses of the same
        /// instance, so work that expects them to start at 0 needs a new instance or explicit
        /// zeroing.
        /// </summary>
        private int tEMP1;
        public int TEMP1
        {
            get { return tEMP1; }
            set { tEMP1 = value; }
        }
        private int tEMP2;
        public int TEMP2
        {
            get { return tEMP2; }
            set { tEMP2 = value; }
        }
        private int tEMP3;
        public int TEMP3
        {
            get { return tEMP3; }
            set { tEMP3 = value; }
        }
        private int tEMP4;
        public int TEMP4
        {
            get { return tEMP4; }
            set { tEMP4 = value; }
        }
        private int tEMP5;
        public int TEMP5
        {
            get { return tEMP5; }
            set { tEMP5 = value; }
        }
        private int tEMP6;
        public int TEMP6
        {
            get { return tEMP6; }
            set { tEMP6 = value; }
        }
        private int tEMP7;
        public int TEMP7
        {
            get { return tEMP7; }
            set { tEMP7 = value; }
        }
        private int tEMP8;
        public int TEMP8
        {
            get { return tEMP8; }
            set { tEMP8 = value; }
        }
        private int tEMP9;
        public int TEMP9
        {
            get { return tEMP9; }
            set { tEMP9 = value; }
        }
        private int tEMP10;
        public int TEMP10
        {
            get { return tEMP10; }
            set { tEMP10 = value; }
        }
        private int tEMP11;
        public int TEMP11
        {
            get { return tEMP11; }
            set { tEMP11 = value; }
        }
        private int tEMP12;
        public int TEMP12
        {
            get { return tEMP12; }
            set { tEMP12 = value; }
        }
        private int tEMP13;
        public int TEMP13
        {
            get { return tEMP13; }
            set { tEMP13 = value; }
        }
        private int tEMP14;
        public int TEMP14
        {
            get { return tEMP14; }
            set { tEMP14 = value; }
        }
        private int tEMP15;
        public int TEMP15
        {
            get { return tEMP15; }
            set { tEMP15 = value; }
        }
        /// <summary>
        /// TEMParr is a double[25] with indexes 0 to 24, separate from the int fields TEMP1 to
        /// TEMP15. TEMP3 = 7 leaves TEMParr[3] at 0.0.
        /// </summary>
        private double[] tEMParr = new double[25];
        public double[] TEMParr
        {
            get { return tEMParr; }
            set { tEMParr = value; }
        }
        /// <summary>
        /// Nof_Sh1 through Nof_Sh7 are seven independent ints, and no array backs them.
        /// </summary>
        private int nof_Sh1;
        public int Nof_Sh1
        {
            get { return nof_Sh1; }
            set { nof_Sh1 = value; }
        }
        private int nof_Sh2;
        public int Nof_Sh2
        {
            get { return nof_Sh2; }
            set { nof_Sh2 = value; }
        }
        private int nof_Sh3;
        public int Nof_Sh3
        {
            get { return nof_Sh3; }
            set { nof_Sh3 = value; }
        }
        private int nof_Sh4;
        public int Nof_Sh4
        {
            get { return nof_Sh4; }
            set { nof_Sh4 = value; }
        }
        private int nof_Sh5;
        public int Nof_Sh5
        {
            get { return nof_Sh5; }
            set { nof_Sh5 = value; }
        }
        private int nof_Sh6;
        public int Nof_Sh6
        {
            get { return nof_Sh6; }
            set { nof_Sh6 = value; }
        }
        private int nof_Sh7;
        public int Nof_Sh7
        {
            get { return nof_Sh7; }
            set { nof_Sh7 = value; }
        }
        private int mO_R_BIM;
        public int MO_R_BIM
        {
            get { return mO_R_BIM; }
            set { mO_R_BIM = value; }
        }
        private int mO_R_B_H;
        public int MO_R_B_H
        {
            get { return mO_R_B_H; }
            set { mO_R_B_H = value; }
        }
        private int mO_R_B_H2;
        public int MO_R_B_H2
        {
            get { return mO_R_B_H2; }
            set { mO_R_B_H2 = value; }
        }
        private int mO_R_ZA;
        public int MO_R_ZA
        {
            get { return mO_R_ZA; }
            set { mO_R_ZA = value; }
        }
        /// <summary>
        /// C_SH_NO, P_SH_NO and Shift_no are three separate ints.
        /// </summary>
        private int c_SH_NO;
        public int C_SH_NO
        {
            get { return c_SH_NO; }
            set { c_SH_NO = value; }
        }
        private int tABS_S;
        public int TABS_S
        {
            get { return tABS_S; }
            set { tABS_S = value; }
        }
        /// <summary>
        /// Each R2T_ member is its own int. R2T_ESTE and R2T_ESTH differ only in the last letter.
        /// </summary>
        private int r2T_ESTE;
        public int R2T_ESTE
        {
            get { return r2T_ESTE; }
            set { r2T_ESTE = value; }
        }
        private int r2T_ESTH;
        public int R2T_ESTH
        {
            get { return r2T_ESTH; }
            set { r2T_ESTH = value; }
        }
        private int c_FIX_KAR;
        public int C_FIX_KAR
        {
            get { return c_FIX_KAR; }
            set { c_FIX_KAR = value; }
        }
        private int nOf_MA_SAAT;
        public int NOf_MA_SAAT
        {
            get { return nOf_MA_SAAT; }
            set { nOf_MA_SAAT = value; }
        }
        private int nOf_MA_SAAT2;
        public int NOf_MA_SAAT2
        {
            get { return nOf_MA_SAAT2; }
            set { nOf_MA_SAAT2 = value; }
        }
        private int nOf_MA_SAAT3;
        public int NOf_MA_SAAT3
        {
            get { return nOf_MA_SAAT3; }
            set { nOf_MA_SAAT3 = value; }
        }
        private int nOf_MA_SAAT4;
        public int NOf_MA_SAAT4
        {
            get { return nOf_MA_SAAT4; }
            set { nOf_MA_SAAT4 = value; }
        }
        /// <summary>
        /// TC_DELAY_TIM, TC_EXIT_TIM and TC_HURRY_TIM are independent ints, not summed from
        /// C_DELAY_TIM or C_HURRY_TIM.
        /// </summary>
        private int tC_DELAY_TIM;
        public int TC_DELAY_TIM
        {
            get { return tC_DELAY_TIM; }
            set { tC_DELAY_TIM = value; }
        }
        private int tC_EXIT_TIM;
        public int TC_EXIT_TIM
        {
            get { return tC_EXIT_TIM; }
            set { tC_EXIT_TIM = value; }
        }
        private int tC_HURRY_TIM;
        public int TC_HURRY_TIM
        {
            get { return tC_HURRY_TIM; }
            set { tC_HURRY_TIM = value; }
        }
        /// <summary>
        /// PERMIT_DELAY and PERMIT_DELAYInEmployee are two separate ints, and TAUTH_DELAY is a
        /// third. Nothing copies one into another.
        /// </summary>
        private int pERMIT_DELAY;
        public int PERMIT_DELAY
        {
            get { return pERMIT_DELAY; }
            set { pERMIT_DELAY = value; }
        }
        private int pERMIT_DELAYInEmployee;
        public int PERMIT_DELAYInEmployee
        {
            get { return pERMIT_DELAYInEmployee; }
            set { pERMIT_DELAYInEmployee = value; }
        }
        private int tMA_SAAT;
        public int TMA_SAAT
        {
            get { return tMA_SAAT; }
            set { tMA_SAAT = value; }
        }
        private int tMA_SAAT2;
        public int TMA_SAAT2
        {
            get { return tMA_SAAT2; }
            set { tMA_SAAT2 = value; }
        }
        private int tMA_SAAT3;
        public int TMA_SAAT3
        {
            get { return tMA_SAAT3; }
            set { tMA_SAAT3 = value; }
        }
        private int tMA_SAAT4;
        public int TMA_SAAT4
        {
            get { return tMA_SAAT4; }
            set { tMA_SAAT4 = value; }
        }
        /// <summary>
        /// TimeFood is not the sum of TimeFoodB, TimeFoodL and TimeFoodD. TTimeFoodH, TTimeFoodE1
        /// and TTimeFoodW further down are separate too.
        /// </summary>
        private int timeFood;
        public int TimeFood
        {
            get { return timeFood; }
            set { timeFood = value; }
        }
        private int timeFoodB;
        public int TimeFoodB
        {
            get { return timeFoodB; }
            set { timeFoodB = value; }
        }
        private int timeFoodL;
        public int TimeFoodL
        {
            get { return timeFoodL; }
            set { timeFoodL = value; }
        }
        private int timeFoodD;
        public int TimeFoodD
        {
            get { return timeFoodD; }
            set { timeFoodD = value; }
        }
        private int tTAKHIR_S;
        public int TTAKHIR_S
        {
            get { return tTAKHIR_S; }
            set { tTAKHIR_S = value; }
        }
        private int tMO_S_JAN;
        public int TMO_S_JAN
        {
            get { return tMO_S_JAN; }
            set { tMO_S_JAN = value; }
        }
        private int tMO_S_TAHS;
        public int TMO_S_TAHS
        {
            get { return tMO_S_TAHS; }
            set { tMO_S_TAHS = value; }
        }
        private int tMO_S_B_H;
        public int TMO_S_B_H
        {
            get { return tMO_S_B_H; }
            set { tMO_S_B_H = value; }
        }
        private int tAUTH_DELAY;
        public int TAUTH_DELAY
        {
            get { return tAUTH_DELAY; }
            set { tAUTH_DELAY = value; }
        }
        /// <summary>
        /// NOF_BreakFast, NOF_LUNCH, NOF_DINER and NOF_SERVIC are plain ints. C_Service_No is a
        /// separate member.
        /// </summary>
        private int nOF_BreakFast;
        public int NOF_BreakFast
        {
            get { return nOF_BreakFast; }
            set { nOF_BreakFast = value; }
        }
        private int nOF_LUNCH;
        public int NOF_LUNCH
        {
            get { return nOF_LUNCH; }
            set { nOF_LUNCH = value; }
        }
        private int nOF_DINER;
        public int NOF_DINER
        {
            get { return nOF_DINER; }
            set { nOF_DINER = value; }
        }
        private int nOF_SERVIC;
        public int NOF_SERVIC
        {
            get { return nOF_SERVIC; }
            set { nOF_SERVIC = value; }
        }
        private int tEZAFE_J;
        public int TEZAFE_J
        {
            get { return tEZAFE_J; }
            set { tEZAFE_J = value; }
        }
        private int r2T_BIM;
        public int R2T_BIM
        {
            get { return r2T_BIM; }
            set { r2T_BIM = value; }
        }
        private int r2T_B_H;
        public int R2T_B_H
        {
            get { return r2T_B_H; }
            set { r2T_B_H = value; }
        }
        private int r2T_B_H2;
        public int R2T_B_H2
        {
            get { return r2T_B_H2; }
            set { r2T_B_H2 = value; }
        }
        private int r2T_MAM;
        public int R2T_MAM
        {
            get { return r2T_MAM; }
            set { r2T_MAM = value; }
        }
        private int r2T_OTH;
        public int R2T_OTH
        {
            get { return r2T_OTH; }
            set { r2T_OTH = value; }
        }
        private int r2T_ZA;
        public int R2T_ZA
        {
            get { return r2T_ZA; }
            set { r2T_ZA = value; }
        }
        private int mOR2B_H;
        public int MOR2B_H
        {
            get { return mOR2B_H; }
            set { mOR2B_H = value; }
        }
        private int mOVAZAF;
        public int MOVAZAF
        {
            get { return mOVAZAF; }
            set { mOVAZAF = value; }
        }
        private int mO_FROM_EZ;
        public int MO_FROM_EZ
        {
            get { return mO_FROM_EZ; }
            set { mO_FROM_EZ = value; }
        }
        private int dBL_ABS;
        public int DBL_ABS
        {
            get { return dBL_ABS; }
            set { dBL_ABS = value; }
        }
        private int aBS2NUL;
        public int ABS2NUL
        {
            get { return aBS2NUL; }
            set { aBS2NUL = value; }
        }
        private int mOR2NUL;
        public int MOR2NUL
        {
            get { return mOR2NUL; }
            set { mOR2NUL = value; }
        }
        private int mAX_EZ_PAY;
        public int MAX_EZ_PAY
        {
            get { return mAX_EZ_PAY; }
            set { mAX_EZ_PAY = value; }
        }
        /// <summary>
        /// MonthIndex, C_Month and MONTH_BAR are three separate ints.
        /// </summary>
        private int monthIndex;
        public int MonthIndex
        {
            get { return monthIndex; }
            set { monthIndex = value; }
        }
        /// <summary>
        /// INC_MOR is an int, separate from the double MOR_INC_TIM and the int INC_WORK.
        /// </summary>
        private int iNC_MOR;
        public int INC_MOR
        {
            get { return iNC_MOR; }
            set { iNC_MOR = value; }
        }
        private int kASR_SHIFT;
        public int KASR_SHIFT
        {
            get { return kASR_SHIFT; }
            set { kASR_SHIFT = value; }
        }
        private int p_SH_NO;
        public int P_SH_NO
        {
            get { return p_SH_NO; }
            set { p_SH_NO = value; }
        }
        /// <summary>
        /// LAST_STAT and C_STAT are separate, and assigning C_STAT does not move its old value into
        /// LAST_STAT.
        /// </summary>
        private int lAST_STAT;
        public int LAST_STAT
        {
            get { return lAST_STAT; }
            set { lAST_STAT = value; }
        }
        /// <summary>
        /// C_Time1_S and C_Time1_E, C_S2_TIME and C_E2_TIME, and C_S_Time and C_E_Time are
        /// start-and-end-named pairs with no ordering check. C_Sh_time is separate from all of
        /// them.
        /// </summary>
        private int c_Time1_S;
        public int C_Time1_S
        {
            get { return c_Time1_S; }
            set { c_Time1_S = value; }
        }
        private int c_Time1_E;
        public int C_Time1_E
        {
            get { return c_Time1_E; }
            set { c_Time1_E = value; }
        }
        private int lAST_TIME;
        public int LAST_TIME
        {
            get { return lAST_TIME; }
            set { lAST_TIME = value; }
        }
        private int c_TIME;
        public int C_TIME
        {
            get { return c_TIME; }
            set { c_TIME = value; }
        }
        private int c_STAT;
        public int C_STAT
        {
            get { return c_STAT; }
            set { c_STAT = value; }
        }
        private int c_S2_TIME;
        public int C_S2_TIME
        {
            get { return c_S2_TIME; }
            set { c_S2_TIME = value; }
        }
        private int c_E2_TIME;
        public int C_E2_TIME
        {
            get { return c_E2_TIME; }
            set { c_E2_TIME = value; }
        }
        private int c_S_Time;
        public int C_S_Time
        {
            get { return c_S_Time; }
            set { c_S_Time = value; }
        }
        private int c_E_Time;
        public int C_E_Time
        {
            get { return c_E_Time; }
            set { c_E_Time = value; }
        }
        private int c_Sh_time;
        public int C_Sh_time
        {
            get { return c_Sh_time; }
            set { c_Sh_time = value; }
        }
        /// <summary>
        /// C_Shift_Type is an int that nothing here compares or maps into ShiftType_GT_3.
        /// </summary>
        private int c_Shift_Type;
        public int C_Shift_Type
        {
            get { return c_Shift_Type; }
            set { c_Shift_Type = value; }
        }
        private int c_D_TIME;
        public int C_D_TIME
        {
            get { return c_D_TIME; }
            set { c_D_TIME = value; }
        }
        /// <summary>
        /// TOT_MO_R is stored, not summed. It changes only when a caller assigns it.
        /// </summary>
        private int tOT_MO_R;
        public int TOT_MO_R
        {
            get { return tOT_MO_R; }
            set { tOT_MO_R = value; }
        }
        /// <summary>
        /// Ezafe1G and Ezafe2G keep their own values apart from Ezafe1, EZAFE1, Ezafe2 and EZAFE2.
        /// </summary>
        private int ezafe1G;
        public int Ezafe1G
        {
            get { return ezafe1G; }
            set { ezafe1G = value; }
        }
        private int ezafe2G;
        public int Ezafe2G
        {
            get { return ezafe2G; }
            set { ezafe2G = value; }
        }
        private int iNC_WORK;
        public int INC_WORK
        {
            get { return iNC_WORK; }
            set { iNC_WORK = value; }
        }
        /// <summary>
        /// NI_S and NI_E are independent ints with no ordering check between them.
        /// </summary>
        private int nI_S;
        public int NI_S
        {
            get { return nI_S; }
            set { nI_S = value; }
        }
        private int nI_E;
        public int NI_E
        {
            get { return nI_E; }
            set { nI_E = value; }
        }
        /// <summary>
        /// C_Top is a single int with no link to the WarningTop array.
        /// </summary>
        private int c_Top;
        public int C_Top
        {
            get { return c_Top; }
            set { c_Top = value; }
        }
        private int c_HOLID_TIME;
        public int C_HOLID_TIME
        {
            get { return c_HOLID_TIME; }
            set { c_HOLID_TIME = value; }
        }
        private int mONTH_BAR;
        public int MONTH_BAR
        {
            get { return mONTH_BAR; }
            set { mONTH_BAR = value; }
        }
        private int timeCount;
        public int TimeCount
        {
            get { return timeCount; }
            set { timeCount = value; }
        }
        private int no_Emp_Days;
        public int No_Emp_Days
        {
            get { return no_Emp_Days; }
            set { no_Emp_Days = value; }
        }
        private int ordering;
        public int Ordering
        {
            get { return ordering; }
            set { ordering = value; }
        }
        private int rEGIS_MOR;
        public int REGIS_MOR
        {
            get { return rEGIS_MOR; }
            set { rEGIS_MOR = value; }
        }
        /// <summary>
        /// TickTime, DayCount, C_Timer and C_Counter are plain ints that nothing here advances.
        /// </summary>
        private int tickTime;
        public int TickTime
        {
            get { return tickTime; }
            set { tickTime = value; }
        }
        private int dayCount;
        public int DayCount
        {
            get { return dayCount; }
            set { dayCount = value; }
        }
        private int c_Service_No;
        public int C_Service_No
        {
            get { return c_Service_No; }
            set { c_Service_No = value; }
        }
        private int c_Timer;
        public int C_Timer
        {
            get { return c_Timer; }
            set { c_Timer = value; }
        }
        private int c_Counter;
        public int C_Counter
        {
            get { return c_Counter; }
            set { c_Counter = value; }
        }
        /// <summary>
        /// C_Tash, C_Timer, C_Counter, C_MaxEZ and C_EzafeKari have P-suffixed counterparts:
        /// C_TashP, C_TimerP, C_CounterP, C_MaxEZP and C_EzafeKariP. The two sets are separate
        /// ints, and nothing copies one into the other.
        /// </summary>
        private int c_Tash;
        public int C_Tash
        {
            get { return c_Tash; }
            set { c_Tash = value; }
        }
        private int c_MaxEZ;
        public int C_MaxEZ
        {
            get { return c_MaxEZ; }
            set { c_MaxEZ = value; }
        }
        private int c_EzafeKari;
        public int C_EzafeKari
        {
            get { return c_EzafeKari; }
            set { c_EzafeKari = value; }
        }
        /// <summary>
        /// TEzafe_T, TEzafe_S and TEzafe_TP are independent ints, and none is derived from another.
        /// </summary>
        private int tEzafe_T;
        public int TEzafe_T
        {
            get { return tEzafe_T; }
            set { tEzafe_T = value; }
        }
        private int tEzafe_S;
        public int TEzafe_S
        {
            get { return tEzafe_S; }
            set { tEzafe_S = value; }
        }
        private int tEzafe_TP;
        public int TEzafe_TP
        {
            get { return tEzafe_TP; }
            set { tEzafe_TP = value; }
        }
        private int c_TashP;
        public int C_TashP
        {
            get { return c_TashP; }
            set { c_TashP = value; }
        }
        private int c_TimerP;
        public int C_TimerP
        {
            get { return c_TimerP; }
            set { c_TimerP = value; }
        }
        private int c_CounterP;
        public int C_CounterP
        {
            get { return c_CounterP; }
            set { c_CounterP = value; }
        }
        private int c_MaxEZP;
        public int C_MaxEZP
        {
            get { return c_MaxEZP; }
            set { c_MaxEZP = value; }
        }
        private int c_EzafeKariP;
        public int C_EzafeKariP
        {
            get { return c_EzafeKariP; }
            set { c_EzafeKariP = value; }
        }
        /// <summary>
        /// BreakFastS, BreakFastE, LunchS, LunchE, DinnerS and DinnerE are stored as given.
        /// DurationB, DurationL and DurationD are not computed from them: with BreakFastS = 10 and
        /// BreakFastE = 40, DurationB stays 0 until a caller sets it.
        /// </summary>
        private int breakFastS;
        public int BreakFastS
        {
            get { return breakFastS; }
            set { breakFastS = value; }
        }
        private int breakFastE;
        public int BreakFastE
        {
            get { return breakFastE; }
            set { breakFastE = value; }
        }
        private int lunchS;
        public int LunchS
        {
            get { return lunchS; }
            set { lunchS = value; }
        }
        private int lunchE;
        public int LunchE
        {
            get { return lunchE; }
            set { lunchE = value; }
        }
        private int dinnerS;
        public int DinnerS
        {
            get { return dinnerS; }
            set { dinnerS = value; }
        }
        private int dinnerE;
        public int DinnerE
        {
            get { return dinnerE; }
            set { dinnerE = value; }
        }
        private int durationB;
        public int DurationB
        {
            get { return durationB; }
            set { durationB = value; }
        }
        private int durationL;
        public int DurationL
        {
            get { return durationL; }
            set { durationL = value; }
        }
        private int durationD;
        public int DurationD
        {
            get { return durationD; }
            set { durationD = value; }
        }
        /// <summary>
        /// Nof_T_B_Gh is an independent int.
        /// </summary>
        private int nof_T_B_Gh;
        public int Nof_T_B_Gh
        {
            get { return nof_T_B_Gh; }
            set { nof_T_B_Gh = value; }
        }
        /// <summary>
        /// DateBaze1 and DateBaze are ints, while most other date members here are doubles, and
        /// they are separate from each other.
        /// </summary>
        private int dateBaze1;
        public int DateBaze1
        {
            get { return dateBaze1; }
            set { dateBaze1 = value; }
        }
        /// <summary>
        /// Nof_Days is a plain int, not tied to the length of any 369-slot array.
        /// </summary>
        private int nof_Days;
        public int Nof_Days
        {
            get { return nof_Days; }
            set { nof_Days = value; }
        }
        private int leftpos;
        public int Leftpos
        {
            get { return leftpos; }
            set { leftpos = value; }
        }
        private int dateBaze;
        public int DateBaze
        {
            get { return dateBaze; }
            set { dateBaze = value; }
        }
        /// <summary>
        /// R_S_TYPEADI is an int, separate from the bool R_S_TypeMande at the end.
        /// </summary>
        private int r_S_TYPEADI;
        public int R_S_TYPEADI
        {
            get { return r_S_TYPEADI; }
            set { r_S_TYPEADI = value; }
        }
        private int c_Emp_Type;
        public int C_Emp_Type
        {
            get { return c_Emp_Type; }
            set { c_Emp_Type = value; }
        }
        /// <summary>
        /// DEC_CARDEX is an int, separate from EzafeJobranABS_CARDEX and its string form.
        /// </summary>
        private int dEC_CARDEX;
        public int DEC_CARDEX
        {
            get { return dEC_CARDEX; }
            set { dEC_CARDEX = value; }
        }
        /// <summary>
        /// after_moj is a lower-case property backed by aFter_moj, and prev_moj below is backed by
        /// pRev_moj. Property and field differ only in the case of the first two letters.
        /// </summary>
        private int aFter_moj;
        public int after_moj
        {
            get { return aFter_moj; }
            set { aFter_moj = value; }
        }
        private int pRev_moj;
        public int prev_moj
        {
            get { return pRev_moj; }
            set { pRev_moj = value; }
        }
        /// <summary>
        /// min_shab is backed by mIn_shab and is separate from Minshabkar and Maxshabkar.
        /// </summary>
        private int mIn_shab;
        public int min_shab
        {
            get { return mIn_shab; }
            set { mIn_shab = value; }
        }
        private int rKASR_KAR;
        public int RKASR_KAR
        {
            get { return rKASR_KAR; }
            set { rKASR_KAR = value; }
        }
        /// <summary>
        /// Minshabkar and Maxshabkar are independent ints, and nothing checks that Minshabkar does
        /// not exceed Maxshabkar.
        /// </summary>
        private int minshabkar;
        public int Minshabkar
        {
            get { return minshabkar; }
            set { minshabkar = value; }
        }
        private int maxshabkar;
        public int Maxshabkar
        {
            get { return maxshabkar; }
            set { maxshabkar = value; }
        }
        /// <summary>
        /// Max_Ezafe1 is not applied to Ezafe1 or EZAFE1. A value above it is stored unchanged.
        /// </summary>
        private int max_Ezafe1;
        public int Max_Ezafe1
        {
            get { return max_Ezafe1; }
            set { max_Ezafe1 = value; }
        }
        /// <summary>
        /// TTimeHozor is stored, not summed from TimeHozor.
        /// </summary>
        private int tTimeHozor;
        public int TTimeHozor
        {
            get { return tTimeHozor; }
            set { tTimeHozor = value; }
        }
        private int tTimeFoodH;
        public int TTimeFoodH
        {
            get { return tTimeFoodH; }
            set { tTimeFoodH = value; }
        }
        private int tTimeFoodE1;
        public int TTimeFoodE1
        {
            get { return tTimeFoodE1; }
            set { tTimeFoodE1 = value; }
        }
        private int tTimeFoodW;
        public int TTimeFoodW
        {
            get { return tTimeFoodW; }
            set { tTimeFoodW = value; }
        }
        /// <summary>
        /// TSUM_MA_SAAT is not computed from TMA_SAAT through TMA_SAAT4. With those at 60, 30, 0
        /// and 0, it stays 0 until assigned.
        /// </summary>
        private int tSUM_MA_SAAT;
        public int TSUM_MA_SAAT
        {
            get { return tSUM_MA_SAAT; }
            set { tSUM_MA_SAAT = value; }
        }
        /// <summary>
        /// IOTIMEEXIT is a single int, separate from every slot of the IO_TIME array.
        /// </summary>
        private int iOTIMEEXIT;
        public int IOTIMEEXIT
        {
            get { return iOTIMEEXIT; }
            set { iOTIMEEXIT = value; }
        }
        /// <summary>
        /// C_Month is a plain int with no range check, so 0 or 13 is stored as given.
        /// </summary>
        private int c_Month;
        public int C_Month
        {
            get { return c_Month; }
            set { c_Month = value; }
        }
        /// <summary>
        /// R_S_TypeMande is a bool, false on construction, and no other member sets it.
        /// </summary>
        private bool r_S_TypeMande;
        public bool R_S_TypeMande
        {
            get { return r_S_TypeMande; }
            set { r_S_TypeMande = value; }
        }


        /// <summary>
        /// The body is empty. By the time it runs, the field initializers have allocated every
        /// array, and every other field holds its default. Binary deserialization does not call
        /// this constructor: fields, including the arrays at their serialized lengths, come
        /// straight from the stream.
        /// </summary>
        public TabTrafic()
        {
        }
    }
}
