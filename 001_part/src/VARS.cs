/*
 * Holds shared state in plain mutable containers with no logic of their own. DayList,
 * C_MonthShiftandGroup and part of GlobalVars keep fixed-length arrays of 369 slots, EmpSpecList
 * keeps five 13-slot arrays, and GlobalVars adds a long run of scalar counters, times, flags and
 * strings plus a dictionary keyed by int. Each array property hands out the live array reference,
 * so callers read and write elements in place, and every holder of the same object sees those
 * writes. Setters swap references with no length or null check. GlobalVars and OversReport carry
 * the Serializable attribute, so runtime serialization can write out their field values.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace Vars
{
    /// <summary>
    /// Groups a file name, four int counters, one flag and ten arrays of equal length. Each array
    /// is allocated at construction with 369 elements, so valid indexes run 0 to 368, and index 369
    /// throws IndexOutOfRangeException.
    /// </summary>
    public class DayList
    {
        /// <summary>
        /// Starts null until a caller assigns it. The property stores the value as given, with no
        /// path or null check.
        /// </summary>
        private string reportFileName;
        /// <summary>
        /// The counters start at zero. Nothing in this class increments or resets them, so callers
        /// own all the arithmetic and must clear them between uses if they reuse an instance.
        /// </summary>
        private int nOF_HAFTEGI;
        private int noF_5Shanb;
        private int noF_Friday;
        private int noF_Holiday;
        /// <summary>
        /// Starts false. It is set independently of the Is_Ramezan array, and no code here keeps
        /// the two in agreement.
        /// </summary>
        private bool rAMEZAN_FLAG;
        public string ReportFileName
        {
            get { return reportFileName; }
            set { reportFileName = value; }
        }
        public int NOF_HAFTEGI
        {
            get { return nOF_HAFTEGI; }
            set { nOF_HAFTEGI = value; }
        }
        public int NoF_5Shanb
        {
            get { return noF_5Shanb; }
            set { noF_5Shanb = value; }
        }
        public int NoF_Friday
        {
            get { return noF_Friday; }
            set { noF_Friday = value; }
        }
        public int NoF_Holiday
        {
            get { return noF_Holiday; }
            set { noF_Holiday = value; }
        }
        public bool RAMEZAN_FLAG
        {
            get { return rAMEZAN_FLAG; }
            set { rAMEZAN_FLAG = value; }
        }
        /// <summary>
        /// Allocated eagerly, so the getter never returns null unless a caller assigns null through
        /// the setter.
        /// </summary>
        private int[] currentDay = new int[369];
        /// <summary>
        /// The getter returns the stored array itself, not a copy. Writing CurrentDay[5] = 12
        /// changes this object's state for every other reader.
        /// </summary>
        public int[] CurrentDay
        {
            get { return currentDay; }
            // Replaces the whole reference without copying or checking length. If a caller assigns
            // a 31-element array, index 31 onward then fails for every later reader that still
            // assumes 369 slots.
            set { currentDay = value; }
        }
        private int[] currentMonth = new int[369];
        public int[] CurrentMonth
        {
            get { return currentMonth; }
            set { currentMonth = value; }
        }
        private int[] currentYear = new int[369];
        public int[] CurrentYear
        {
            get { return currentYear; }
            set { currentYear = value; }
        }
        /// <summary>
        /// Elements start at 0.0, so a slot that was never filled cannot be told apart from a real
        /// zero value.
        /// </summary>
        private double[] dateArray = new double[369];
        public double[] DateArray
        {
            get { return dateArray; }
            set { dateArray = value; }
        }
        /// <summary>
        /// Elements start null. Code that formats or compares these strings must handle null until
        /// each slot is filled.
        /// </summary>
        private string[] nameDayArray = new string[369];
        public string[] NameDayArray
        {
            get { return nameDayArray; }
            set { nameDayArray = value; }
        }
        /// <summary>
        /// Elements start false.
        /// </summary>
        private bool[] is_Ramezan = new bool[369];
        public bool[] Is_Ramezan
        {
            get { return is_Ramezan; }
            set { is_Ramezan = value; }
        }
        /// <summary>
        /// The int arrays here start with all elements 0.
        /// </summary>
        private int[] fridayArray = new int[369];
        public int[] FridayArray
        {
            get { return fridayArray; }
            set { fridayArray = value; }
        }
        private int[] a_Shanb_No = new int[369];
        public int[] A_Shanb_No
        {
            get { return a_Shanb_No; }
            set { a_Shanb_No = value; }
        }
        private int[] a_Is_H = new int[369];
        public int[] A_Is_H
        {
            get { return a_Is_H; }
            set { a_Is_H = value; }
        }
        /// <summary>
        /// Elements start null, like NameDayArray.
        /// </summary>
        private string[] date_Part = new string[369];
        public string[] Date_Part
        {
            get { return date_Part; }
            set { date_Part = value; }
        }

        /// <summary>
        /// The body is empty. All state comes from the field initializers above, which run before
        /// this body, so every new DayList starts with fresh zeroed or null arrays that no other
        /// instance shares.
        /// </summary>
        public DayList()
        {
            
        }
    }

    /// <summary>
    /// Holds five int arrays of 13 elements each, with indexes 0 to 12, all zero at construction.
    /// The class has no constructor body and no methods, so filling and reading the slots is
    /// entirely up to callers.
    /// </summary>
    public class EmpSpecList
    {

        private int [] spc_tASH=new int[13];
        public  int [] spc_TASH
        {
            get { return spc_tASH; }
            // Assigning a shorter array here shrinks the usable range for all later readers,
            // because no length check is made.
            set { spc_tASH = value; }
        }
        private int [] spc_timer=new int[13];
        public  int [] spc_Timer
        {
            get { return spc_timer; }
            set { spc_timer = value; }
        }
        private int[] spc_counter = new int[13];
        public int[] spc_Counter
        {
            get { return spc_counter; }
            set { spc_counter = value; }
        }
        private int[] spc_mAXEZ = new int[13];
        public int[] spc_MAXEZ
        {
            get { return spc_mAXEZ; }
            set { spc_mAXEZ = value; }
        }
        private int[] spc_ezafeKari = new int[13];
        public int[] spc_EzafeKari
        {
            get { return spc_ezafeKari; }
            set { spc_ezafeKari = value; }
        }

    }

    /// <summary>
    /// Holds three int arrays of 369 elements, zero at construction. Because all three share one
    /// length, an index valid in one is valid in the other two, as long as no setter replaces an
    /// array with one of a different size.
    /// </summary>
    public class C_MonthShiftandGroup
    {

        private int[] shiftsArray = new int[369];
        public int[] ShiftsArray
        {
            get { return shiftsArray; }
            // Swaps the reference only. Another object holding the old array keeps seeing the old
            // contents.
            set { shiftsArray = value; }
        }
        private int[] groupsArray = new int[369];
        public int[] GroupsArray
        {
            get { return groupsArray; }
            set { groupsArray = value; }
        }
        private int[] foundTat = new int[369];
        public int[] FoundTat
        {
            get { return foundTat; }
            set { foundTat = value; }
        }

    }

    /// <summary>
    /// Marked Serializable, so runtime serialization copies every instance field: the private
    /// arrays, the public field L2 and the backing fields of the auto-properties. Serialization
    /// succeeds only if each field's type can itself be serialized, and that includes the
    /// Core.MORKHASINAGHES values stored in the dictionary.
    /// </summary>
    [Serializable()]
    public class GlobalVars
    {
        /// <summary>
        /// Each of the four card arrays holds 1100 strings, with indexes 0 to 1099, all null until
        /// assigned.
        /// </summary>
        private string[] cardsParmName = new string[1100];
        private string[] cardsTitle = new string[1100];
        private string[] cardssubTitle = new string[1100];
        private string[] cardsOneTitle = new string[1100];
        /// <summary>
        /// Holds 369 strings, the same length as the other day-sized arrays in this file, all null
        /// at first.
        /// </summary>
        private string[] title_H_P = new string[369];
        /// <summary>
        /// aVar2, aVar1 and passenger each have 31 slots, with indexes 0 to 30. An index from the
        /// 369-length arrays above 30 overruns them.
        /// </summary>
        private string[] aVar2 = new string[31];
        /// <summary>
        /// time_Modify, iO_TIME, clock_No, iO_Stat and tEMParr all have 25 slots, with indexes 0 to
        /// 24, so one index reaches the slot with the same number in each.
        /// </summary>
        private bool[] time_Modify = new bool[25];
        private bool[] abs_Days = new bool[369];
        private double[] aVar1 = new double[31];
        private double[] passenger = new double[31];
        /// <summary>
        /// Holds 22 slots, with indexes 0 to 21, a length shared with no other array in this class.
        /// </summary>
        private int[] warningTop = new int[22];
        /// <summary>
        /// These int arrays and abs_Days all have 369 slots, matching the day-sized arrays in
        /// DayList and C_MonthShiftandGroup.
        /// </summary>
        private int[] c_S_TIMEarray = new int[369];
        private int[] emp_Sh_Typ = new int[369];
        private int[] emp_Kasr_Gh = new int[369];
        private int[] a_Mor_Mam = new int[369];
        private int[] a_M_M_Tim = new int[369];
        private int[] kindAbs_Days = new int[369];
        private int[] iO_TIME = new int[25];
        private int[] clock_No = new int[25];
        private int[] iO_Stat = new int[25];
        private double[] tEMParr = new double[25];

        /// <summary>
        /// The string auto-properties start null, not empty, until assigned.
        /// </summary>
        public string TotalTime { get; set; }
        public string TotalStat { get; set; }
        /// <summary>
        /// A public field rather than a property. Unlike the properties, it can be passed by ref or
        /// out, and it is serialized like the rest of the fields.
        /// </summary>
        public bool L2;
        public string O_A_MOR_MAM { get; set; }
        public string Date1Str { get; set; }
        public string Date2Str { get; set; }
        public string Isu_DateStr { get; set; }
        public string C_DateStr { get; set; }
        public string CARD_PART { get; set; }
        public string LINESTATUS { get; set; }
        public string S_PRSNT { get; set; }
        public string NOWBAT { get; set; }
        public string C_Emp_Type_Name { get; set; }
        public string C_Grp_Name { get; set; }
        public string C_Position_Name { get; set; }
        public string SecText { get; set; }
        public string SectionText { get; set; }
        /// <summary>
        /// These three SQL-named strings are stored as assigned. Nothing here builds, checks or
        /// runs them.
        /// </summary>
        public string SqlGenlEmp { get; set; }
        public string SqlGenl { get; set; }
        public string SqlGenlWithoutOrder { get; set; }
        public string C_Sec_Name { get; set; }
        public string C_FullName { get; set; }
        public string Family { get; set; }
        public string Name { get; set; }
        public string SPECIAL_GRPTitle { get; set; }
        /// <summary>
        /// The array getters in this class return the stored reference. A caller that writes
        /// CardsTitle[0] changes this object directly, with no setter call.
        /// </summary>
        public string[] CardsParmName
        {
            get { return cardsParmName; }
            set { cardsParmName = value; }
        }
        public string[] CardsTitle
        {
            get { return cardsTitle; }
            set { cardsTitle = value; }
        }
        public string[] CardssubTitle
        {
            get { return cardssubTitle; }
            set { cardssubTitle = value; }
        }
        public string[] CardsOneTitle
        {
            get { return cardsOneTitle; }
            set { cardsOneTitle = value; }
        }
        public string[] Title_H_P
        {
            get { return title_H_P; }
            set { title_H_P = value; }
        }
        public string[] AVar2
        {
            get { return aVar2; }
            set { aVar2 = value; }
        }
        public string ISNotEmployeeForReportstr { get; set; }
        public string EzafeJobranABS_CARDEXstr { get; set; }
        public string MOR_INC_TIMstr { get; set; }
        public string SubTitle { get; set; }
        public string TDINER_EZstr { get; set; }
        public string ABS2NULstr { get; set; }
        public string MOR2NULstr { get; set; }
        public string MO_FROM_EZstr { get; set; }
        public string MOR2B_Hstr { get; set; }
        public string DBL_ABSstr { get; set; }
        public string ABS2MORstr { get; set; }
        public string KASR_5SHstr { get; set; }
        public string EZ_TALAB_5SHstr { get; set; }
        public string JOBRANstr { get; set; }
        public string MAX_EZ_PAYstr { get; set; }
        public string MAZAD_TIMEstr { get; set; }
        public string RAMEZAN_FLAGstr { get; set; }
        public string TBreakFast_EZstr { get; set; }
        public string TLUNCH_EZstr { get; set; }
        public string FIX_KAR_Warn { get; set; }
        public string ASR_SHifTstr { get; set; }
        public string KASR_SHifTstr { get; set; }
        /// <summary>
        /// The bool auto-properties default to false.
        /// </summary>
        public bool SecondMonth { get; set; }
        public bool StarFlag { get; set; }
        public bool CanEditfrm { get; set; }
        public bool[] Time_Modify
        {
            get { return time_Modify; }
            set { time_Modify = value; }
        }
        public bool C_Is_Uniq { get; set; }
        public bool DateCount { get; set; }
        public bool C_TALAB_5 { get; set; }
        public bool TatilAfterGhaybat { get; set; }
        public bool NEXT_DAY_ { get; set; }
        public bool InSkipDay { get; set; }
        public bool LX_GT_LE { get; set; }
        public bool FULL_NIGHT { get; set; }
        public bool FARD_ABS { get; set; }
        public bool C_LUNCH { get; set; }
        public bool C_DINER { get; set; }
        public bool C_BreakFast { get; set; }
        public bool MAZAD_FLAG { get; set; }
        public bool EnteryCard { get; set; }
        public bool AssignExitMonth { get; set; }
        public bool KAR6 { get; set; }
        public bool KAR4 { get; set; }
        public bool ShiftType_GT_3 { get; set; }
        public bool Last_Day_Abs { get; set; }
        public bool ExitMonthSet { get; set; }
        public bool Is_janbaz { get; set; }
        public bool R_S_TypeMande { get; set; }
        public bool Have_Tradod { get; set; }
        public bool HeaderPrn { get; set; }
        public bool JustOneLine { get; set; }
        public bool RGCollectup { get; set; }
        public bool SectionToSection { get; set; }
        public bool ISNotEmployeeForReport { get; set; }
        /// <summary>
        /// Backed by a 369-slot bool array whose elements start false.
        /// </summary>
        public bool[] Abs_Days
        {
            get { return abs_Days; }
            set { abs_Days = value; }
        }
        public double[] AVar1
        {
            get { return aVar1; }
            set { aVar1 = value; }
        }
        public double[] Passenger
        {
            get { return passenger; }
            set { passenger = value; }
        }
        /// <summary>
        /// The double properties default to 0.
        /// </summary>
        public double MANDEH { get; set; }
        public double Min_mor2r { get; set; }
        public double C_SEC_NO { get; set; }
        public double C_EMP_NO { get; set; }
        public double C_Pers_NO { get; set; }
        public double C_Emp_Date { get; set; }
        public double C_End_Date { get; set; }
        public double C_Date_JustOneTitle { get; set; }
        public double Date1 { get; set; }
        public double Date2 { get; set; }
        public double Date3 { get; set; }
        public double C_Date { get; set; }
        public double LAST_DATE { get; set; }
        public double Isu_Date { get; set; }
        public double MOR_INC_TIM { get; set; }
        public double C_Position_No { get; set; }
        public double C_Mazad_Time { get; set; }
        public double SH_PRSNT { get; set; }
        /// <summary>
        /// Twenty double slots, _var01_ to _var10_ and _cst01_ to _cst10_. They are plain storage,
        /// default 0, with no behavior attached here.
        /// </summary>
        public double _var01_ { get; set; }
        public double _var02_ { get; set; }
        public double _var03_ { get; set; }
        public double _var04_ { get; set; }
        public double _var05_ { get; set; }
        public double _var06_ { get; set; }
        public double _var07_ { get; set; }
        public double _var08_ { get; set; }
        public double _var09_ { get; set; }
        public double _var10_ { get; set; }
        public double _cst01_ { get; set; }
        public double _cst02_ { get; set; }
        public double _cst03_ { get; set; }
        public double _cst04_ { get; set; }
        public double _cst05_ { get; set; }
        public double _cst06_ { get; set; }
        public double _cst07_ { get; set; }
        public double _cst08_ { get; set; }
        public double _cst09_ { get; set; }
        public double _cst10_ { get; set; }
        /// <summary>
        /// Returns the 22-slot array. Indexing it with values meant for the 25- or 369-slot arrays
        /// throws once the index passes 21.
        /// </summary>
        public int[] WarningTop
        {
            get { return warningTop; }
            set { warningTop = value; }
        }
        public int[] C_S_TIMEarray
        {
            get { return c_S_TIMEarray; }
            set { c_S_TIMEarray = value; }
        }
        public int[] Emp_Sh_Typ
        {
            get { return emp_Sh_Typ; }
            set { emp_Sh_Typ = value; }
        }
        public int[] Emp_Kasr_Gh
        {
            get { return emp_Kasr_Gh; }
            set { emp_Kasr_Gh = value; }
        }
        public int[] A_Mor_Mam
        {
            get { return a_Mor_Mam; }
            set { a_Mor_Mam = value; }
        }
        public int[] A_M_M_Tim
        {
            get { return a_M_M_Tim; }
            set { a_M_M_Tim = value; }
        }
        public int[] KindAbs_Days
        {
            get { return kindAbs_Days; }
            set { kindAbs_Days = value; }
        }
        public int[] IO_TIME
        {
            get { return iO_TIME; }
            set { iO_TIME = value; }
        }
        public int[] Clock_No
        {
            get { return clock_No; }
            set { clock_No = value; }
        }
        public int[] IO_Stat
        {
            get { return iO_Stat; }
            set { iO_Stat = value; }
        }
        /// <summary>
        /// The only double array of length 25. Its elements start at 0.0.
        /// </summary>
        public double[] TEMParr
        {
            get { return tEMParr; }
            set { tEMParr = value; }
        }
        /// <summary>
        /// The int properties default to 0. The class does no arithmetic or range checks, so it
        /// does not enforce signs, overflow limits or any ordering between related pairs such as
        /// H_S_Time and H_E_Time.
        /// </summary>
        public int MaxLenShift { get; set; }
        public int C_Kasr_Esth { get; set; }
        public int H_S_Time { get; set; }
        public int H_E_Time { get; set; }
        public int C_Grp4_No { get; set; }
        public int TTime { get; set; }
        public int CountOneTitle { get; set; }
        public int C_M_OTIME { get; set; }
        public int TSPECIAL_EXIT { get; set; }
        public int Ma_Without_Ret { get; set; }
        public int FIRST_TIME { get; set; }
        public int C_Holiday { get; set; }
        public int C_HAFTEGI { get; set; }
        public int DAY_SER_NO { get; set; }
        public int NEXT_DAY_TIM { get; set; }
        public int C_TimeOvers { get; set; }
        public int TALAB_5SH { get; set; }
        public int HOLIDAY_W { get; set; }
        public int RASMI_W { get; set; }
        public int N_NOWBAT { get; set; }
        public int SHABKARI { get; set; }
        public int MORNING_W { get; set; }
        public int NIGHT_W { get; set; }
        public int TOTAL_W { get; set; }
        public int EZAFE2 { get; set; }
        public int EZAFEM { get; set; }
        public int AFTER_EZ { get; set; }
        public int AFTER_EZ2 { get; set; }
        public int Prev_ezExtra { get; set; }
        public int Prev_ez2Extra { get; set; }
        public int EZAFE1 { get; set; }
        public int BreakFast_EZ { get; set; }
        public int LUNCH_EZ { get; set; }
        public int DINER_EZ { get; set; }
        public int _TAT_MAM_EZ { get; set; }
        public int PREV_EZ { get; set; }
        public int ABS_S { get; set; }
        public int Abs_InTime { get; set; }
        public int ABS2MOR { get; set; }
        public int EZ_TALAB_5SH { get; set; }
        public int KASR_5SH { get; set; }
        public int JOBRAN { get; set; }
        public int RJOBRAN { get; set; }
        public int C_Grp_No { get; set; }
        public int C_H_TIME { get; set; }
        public int C_KASR_BIM { get; set; }
        public int C_KASR_GH { get; set; }
        public int C_KASR_B_H { get; set; }
        public int C_DELAY_TIM { get; set; }
        public int C_DELAY_TIME { get; set; }
        public int C_HURRY_TIM { get; set; }
        public int C_Absent_Tim { get; set; }
        public int MA_SAAT { get; set; }
        public int MA_SAAT2 { get; set; }
        public int MA_SAAT3 { get; set; }
        public int MA_SAAT4 { get; set; }
        public int SPECIAL_EXIT { get; set; }
        public int MAM_1 { get; set; }
        public int MAM_2 { get; set; }
        public int MAM_3 { get; set; }
        public int MAM_4 { get; set; }
        public int NOf_MO_S_SHA { get; set; }
        public int NOf_MO_S_JAN { get; set; }
        public int NOf_MO_S_TAHS { get; set; }
        public int NOf_MO_S_B_H { get; set; }
        public int NOf_TAKHIR_S { get; set; }
        public int MO_R_ESTH { get; set; }
        public int MO_R_ESTE { get; set; }
        public int MO_R_RASMI { get; set; }
        public int B_H_OFF { get; set; }
        public int TEZAFE1 { get; set; }
        public int TEZAFE2 { get; set; }
        public int MO_S_SHA { get; set; }
        public int TAKHIR_S { get; set; }
        public int MO_R_TAHS { get; set; }
        public int MO_R_TASH { get; set; }
        public int MO_R_VARZ { get; set; }
        public int MO_R_EZD { get; set; }
        public int TAVAFOGHI { get; set; }
        public int NofMojavez { get; set; }
        public int MO_S_JAN { get; set; }
        public int NofMojavezM { get; set; }
        public int MO_R_FOUT { get; set; }
        public int MO_R_JAN { get; set; }
        public int MO_S_TAHS { get; set; }
        public int RepID { get; set; }
        public int TEz_Pay { get; set; }
        public int TTOTAL_W { get; set; }
        public int ABS_R { get; set; }
        public int R2T_ABS { get; set; }
        public int Time { get; set; }
        public int TADI { get; set; }
        public int TMO_S_SHA { get; set; }
        public int MO_S_B_H { get; set; }
        public int TNakhales { get; set; }
        public int THOLIDAY_W { get; set; }
        public int TRASMI_W { get; set; }
        public int TSHABKARI { get; set; }
        public int SH3_SHAB { get; set; }
        public int TMORNING_W { get; set; }
        public int TNIGHT_W { get; set; }
        public int TBreakFast_EZ { get; set; }
        public int TLUNCH_EZ { get; set; }
        public int TDINER_EZ { get; set; }
        public int TPREV_EZ { get; set; }
        public int TEZAFEM { get; set; }
        public int TPREV_EZ2 { get; set; }
        public int TAFTER_EZ { get; set; }
        public int TAFTER_EZ2 { get; set; }
        public int TEZ_MAZAD { get; set; }
        public int TSUM_EZAFE { get; set; }
        public int PREV_EZ2 { get; set; }
        /// <summary>
        /// COUNTER1 to COUNTER5, TIMER1 to TIMER5 and TEMP1 to TEMP15 are independent int slots.
        /// Each keeps its value until a caller overwrites it, because nothing here resets them.
        /// </summary>
        public int COUNTER1 { get; set; }
        public int COUNTER2 { get; set; }
        public int COUNTER3 { get; set; }
        public int COUNTER4 { get; set; }
        public int COUNTER5 { get; set; }
        public int TIMER1 { get; set; }
        public int TIMER2 { get; set; }
        public int TIMER3 { get; set; }
        public int TIMER4 { get; set; }
        public int TIMER5 { get; set; }
        public int TEMP1 { get; set; }
        public int TEMP2 { get; set; }
        public int TEMP3 { get; set; }
        public int TEMP4 { get; set; }
        public int TEMP5 { get; set; }
        public int TEMP6 { get; set; }
        public int TEMP7 { get; set; }
        public int TEMP8 { get; set; }
        public int TEMP9 { get; set; }
        public int TEMP10 { get; set; }
        public int TEMP11 { get; set; }
        public int TEMP12 { get; set; }
        public int TEMP13 { get; set; }
        public int TEMP14 { get; set; }
        public int TEMP15 { get; set; }
        public int Nof_Sh1 { get; set; }
        public int Nof_Sh2 { get; set; }
        public int Nof_Sh3 { get; set; }
        public int Nof_Sh4 { get; set; }
        public int Nof_Sh5 { get; set; }
        public int Nof_Sh6 { get; set; }
        public int Nof_Sh7 { get; set; }
        public int MO_R_BIM { get; set; }
        public int MO_R_B_H { get; set; }
        public int MO_R_B_H2 { get; set; }
        public int MO_R_ZA { get; set; }
        public int C_SH_NO { get; set; }
        public int TABS_S { get; set; }
        public int R2T_ESTE { get; set; }
        public int R2T_ESTH { get; set; }
        public int C_FIX_KAR { get; set; }
        public int NOf_MA_SAAT { get; set; }
        public int NOf_MA_SAAT2 { get; set; }
        public int NOf_MA_SAAT3 { get; set; }
        public int NOf_MA_SAAT4 { get; set; }
        public int TC_DELAY_TIM { get; set; }
        public int TC_EXIT_TIM { get; set; }
        public int TC_HURRY_TIM { get; set; }
        public int PERMIT_DELAY { get; set; }
        public int PERMIT_DELAYInEmployee { get; set; }
        public int TMA_SAAT { get; set; }
        public int TMA_SAAT2 { get; set; }
        public int TMA_SAAT3 { get; set; }
        public int TMA_SAAT4 { get; set; }
        public int TimeHozor { get; set; }
        public int TimeFood { get; set; }
        public int TimeFoodB { get; set; }
        public int TimeFoodL { get; set; }
        public int TimeFoodD { get; set; }
        public int BreakFastTimeHozor { get; set; }
        public int LunchTimeHozor { get; set; }
        public int DinnerTimeHozor { get; set; }
        public int TTAKHIR_S { get; set; }
        public int TMO_S_JAN { get; set; }
        public int TMO_S_TAHS { get; set; }
        public int TMO_S_B_H { get; set; }
        public int TAUTH_DELAY { get; set; }
        public int NOF_BreakFast { get; set; }
        public int NOF_LUNCH { get; set; }
        public int NOF_DINER { get; set; }
        public int NOF_SERVIC { get; set; }
        public int TEZAFE_J { get; set; }
        public int R2T_BIM { get; set; }
        public int R2T_B_H { get; set; }
        public int R2T_B_H2 { get; set; }
        public int R2T_MAM { get; set; }
        public int R2T_OTH { get; set; }
        public int R2T_ZA { get; set; }
        public int MOR2B_H { get; set; }
        public int MOVAZAF { get; set; }
        public int MO_FROM_EZ { get; set; }
        public int DBL_ABS { get; set; }
        public int ABS2NUL { get; set; }
        public int MOR2NUL { get; set; }
        public int MAX_EZ_PAY { get; set; }
        public int MonthIndex { get; set; }
        public int NOF_CARD { get; set; }
        public int INC_MOR { get; set; }
        public int KASR_SHIFT { get; set; }
        public int P_SH_NO { get; set; }
        public int LAST_STAT { get; set; }
        public int C_Time1_S { get; set; }
        public int C_Time1_E { get; set; }
        public int LAST_TIME { get; set; }
        public int C_TIME { get; set; }
        public int C_STAT { get; set; }
        public int C_S2_TIME { get; set; }
        public int C_E2_TIME { get; set; }
        public int C_S_Time { get; set; }
        /// <summary>
        /// Explicit backing field. It behaves the same as the auto-properties around it, with no
        /// validation in either accessor.
        /// </summary>
        private int c_e_time;
        public int C_E_Time
        {
            get { return c_e_time; }
            set { c_e_time = value; }
        }
        public int C_Sh_time { get; set; }
        public int C_Shift_Type { get; set; }
        public int C_D_TIME { get; set; }
        public int TOT_MO_R { get; set; }
        public int Ezafe1G { get; set; }
        public int Ezafe2G { get; set; }
        public int C_HOLID_TIME { get; set; }
        public int TimeCount { get; set; }
        public int Ordering { get; set; }
        public int TickTime { get; set; }
        public int C_Service_No { get; set; }
        public int C_Timer { get; set; }
        public int C_Counter { get; set; }
        public int C_Tash { get; set; }
        public int C_MaxEZ { get; set; }
        public int C_EzafeKari { get; set; }
        public int BreakFastCount { get; set; }
        public int LunchCount { get; set; }
        public int DinnerCount { get; set; }
        public int TEzafe_T { get; set; }
        public int TEzafe_S { get; set; }
        public int TEzafe_TP { get; set; }
        public int C_TashP { get; set; }
        public int C_TimerP { get; set; }
        public int C_CounterP { get; set; }
        public int C_MaxEZP { get; set; }
        public int C_EzafeKariP { get; set; }
        public int BreakFastS { get; set; }
        public int BreakFastE { get; set; }
        public int LunchS { get; set; }
        public int LunchE { get; set; }
        public int DinnerS { get; set; }
        public int DinnerE { get; set; }
        public int DurationB { get; set; }
        public int DurationL { get; set; }
        public int DurationD { get; set; }
        public int EzafeJobranABS_CARDEX { get; set; }
        public int Nof_T_B_Gh { get; set; }
        public int R_S_TYPEADI { get; set; }
        public int DEC_CARDEX { get; set; }
        public int after_moj { get; set; }
        public int prev_moj { get; set; }
        public int min_shab { get; set; }
        public int RKASR_KAR { get; set; }
        public int Minshabkar { get; set; }
        public int Maxshabkar { get; set; }
        public int Max_Ezafe1 { get; set; }
        public int KASR_ESTH { get; set; }
        public int INC_WORK { get; set; }
        public int NI_S { get; set; }
        public int NI_E { get; set; }
        public int C_Top { get; set; }
        public int MONTH_BAR { get; set; }
        public int No_Emp_Days { get; set; }
        public int REGIS_MOR { get; set; }
        public int DayCount { get; set; }
        public int DateBaze1 { get; set; }
        public int Nof_Days { get; set; }
        public int Leftpos { get; set; }
        public int DateBaze { get; set; }
        public int C_Emp_Type { get; set; }
        public int TTimeHozor { get; set; }
        public int TTimeFoodH { get; set; }
        public int TTimeFoodE1 { get; set; }
        public int TTimeFoodW { get; set; }
        public int TSUM_MA_SAAT { get; set; }
        public int IOTIMEEXIT { get; set; }
        public int C_Month { get; set; }
        public int C_MinPREV_MOJ { get; set; }
        public int C_MaxPREV_MOJ { get; set; }
        public int C_MinAFTER_MOJ { get; set; }
        public int C_MaxAFTER_MOJ { get; set; }
        public int C_KASR_B_H5 { get; set; }
        public int C_KASR_BIM5 { get; set; }
        public int C_KASR_GH5 { get; set; }
        /// <summary>
        /// A double, unlike the int properties beside it, so fractional values assigned here are
        /// kept as given.
        /// </summary>
        public double Balance_Date { get; set; }
        public int DBL_ABS_PAY { get; set; }
        public bool KarxSdaysPlus { get; set; }
        public int KasrBalance { get; set; }
        public string KasrBalanceStr { get; set; }
        /// <summary>
        /// Initialized inline, so every new GlobalVars starts with its own empty dictionary rather
        /// than null, though the setter can still replace it. The keys are int: Add with an
        /// existing key throws ArgumentException, while the indexer overwrites the stored value.
        /// </summary>
        public System.Collections.Generic.Dictionary<int, Core.MORKHASINAGHES> MORKHASINAGHES { get; set; } = new System.Collections.Generic.Dictionary<int, Core.MORKHASINAGHES>();
        public int NOF_SHIFT { get; set; }
        public int NOSHIFT_FOOD { get; set; }
        public int NOSHIFT_PAY { get; set; }
        public int TTimeFoodSat { get; set; }

    }

    /// <summary>
    /// A serializable record for one entry. It holds a double EmpNo, a double date, a DateTime
    /// date, an int time and two strings. No member ties OverRealDate to OverDate, so keeping the
    /// two consistent is up to callers.
    /// </summary>
    [Serializable()]
    public class OversReport
    {
        public double EmpNo { get; set; }
        public double OverRealDate { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, so a report built without setting it
        /// carries that value through serialization.
        /// </summary>
        public DateTime OverDate { get; set; }
        public int OverTime { get; set; }
        /// <summary>
        /// Both strings start null until assigned.
        /// </summary>
        public string UserID { get; set; }
        public string UserName { get; set; }
    }
}
