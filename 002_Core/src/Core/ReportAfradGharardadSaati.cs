/*
 * Builds one TabTrafic row per day of a reporting period for a single employee and appends the
 * rows to a list the caller supplies. StartProcedure loads parameters and card titles into the
 * shared GlobalVars object, fixes the period and fills the day list. It then runs C_Employee_Inti,
 * MorMam and FillIo in that order. MorMam tags each day with a MOR_MAM type code. FillIo walks the
 * employee's DataFile records with a cursor, puts each record's time into the numbered CARD/STATUS
 * slots of its day's row, and sums the intervals between paired records. An open interval at the
 * end of a day can be closed by a record from a following day.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Linq;
using Vars;
using Common;
namespace Core
{
    /// <summary>
    /// Working state lives in instance fields and in globalVars. The methods read and write these
    /// between one another instead of passing arguments, so they must be called in the order set by
    /// StartProcedure and VieworPrint.
    /// </summary>
    public class ReportAfradGharardadSaati
    {
		/// <summary>
		/// Data access used for the parameter file, the cards, the employee lookups, the DataFile
		/// records and the MOR_MAM records.
		/// </summary>
		private CoreProvider _stProvider = new CoreProvider();
		/// <summary>
		/// Fills _DayList with the period's per-day values during StartProcedure.
		/// </summary>
		private FillDay _PersianDateTime = new FillDay();
        /// <summary>
        /// Shared bag of per-run values. It holds the card title arrays, period dates, meal
        /// windows, employee details and counters. It also holds the per-day arrays A_Mor_Mam and
        /// A_M_M_Tim, which MorMam fills and FillIo reads.
        /// </summary>
        private GlobalVars globalVars = new GlobalVars();
        /// <summary>
        /// The employee's DataFile records for the period. FillIo fetches them and reads them
        /// through the cursor _indexDataFile.
        /// </summary>
        private List<DataFile> ADODSAllTradod;
	    /// <summary>
	    /// Per-day arrays indexed from 1. DateArray gives each day's date as an OA date number and
	    /// Date_Part the value copied into each row's Date_. CurrentYear and CurrentMonth pick the
	    /// yearly record and its TASH property in FillIo.
	    /// </summary>
	    private DayList _DayList =new DayList();
        /// <summary>
        /// Rows being built for the current employee, one per day in day order. Each StartProcedure
        /// call starts this list afresh through Init_Emp_Vars.
        /// </summary>
        private List<TabTrafic> _TabTrafic;
	    private EmpType emp_Type;
	    private SPECIAL_GRP spgrp;
	    private POSITION _Position;
	    private SECTION _Section;
		/// <summary>
		/// Period bounds as whole OA dates. StartProcedure raises PolMEdtendDate by one day partway
		/// through, so every later reader sees it as the day after the last reported day.
		/// </summary>
		private double PolMEdtStartDate;
		private double PolMEdtendDate;
	    private EMPLOYEE _EMPLOYEE;
	    private PARMFILE _PARMFILE;
	    private List<CARD> card;
        /// <summary>
        /// Cursor into ADODSAllTradod. Only AddIndex advances it, and minusIndexDataFile pins it
        /// back to the last record.
        /// </summary>
        private int _indexDataFile;
        /// <summary>
        /// Set when AddIndex moves past the last record. Every loop in FillIo tests it before
        /// trusting the record at the cursor.
        /// </summary>
        private bool isEOF;
        /// <summary>
        /// Copied from the parameter file's fard_absntPartTime. When true, FillIo never carries a
        /// record from a later day onto the previous day's row.
        /// </summary>
        private bool IS_Naghes = false;
        /// <summary>
        /// Public switch set by callers. Any non-zero value stops FillIo from computing meal
        /// overlaps, so no meal time is taken out of Sum_ and the meal counts stay zero.
        /// </summary>
        public int ReduceFoodTime = 0;
        /// <summary>
        /// Value read in FillIo from the TASH property that matches the last day's month, then
        /// copied into every row of the employee.
        /// </summary>
        private int EzafeOutOfWork;
        #region Const
        /// <summary>
        /// Card numbers that also serve as MOR_MAM type codes in A_Mor_Mam. FillIo maps _EST to
        /// CountLeave, _Ma1 to _Ma4 to CountErand, and _B_H_2, _BH, _BIM and _RZA to CountOther1.
        /// Any other positive code goes to CountOther.
        /// </summary>
        private const int _Ma1 = 53;
        private const int _Ma2 = 54;
        private const int _Ma3 = 55;
        private const int _Ma4 = 56;
        private const int _EST = 57;
        private const int _BIM = 58;
        private const int _BH = 59;
        private const int _ESTE = 60;
        private const int _RZA = 61;
        private const int _TAH = 62;
        private const int _VAR = 63;
        private const int _EZD = 64;
        private const int _FOT = 65;
        private const int _JAN = 66;
        private const int _TSH = 67;
        private const int _RAS = 68;
        private const int _TAV = 69;
        private const int _B_H_2 = 70;
        /// <summary>
        /// Card numbers whose sub titles StartProcedure publishes as GeneralClass.Tat1 to Tat3.
        /// </summary>
        private const int TAT_RASMI = 50;
        private const int TAT_RASMI1 = 51;
        private const int TAT_RASMI2 = 52;
	    #endregion
	    #region Public

        
		/// <summary>
		/// Entry point for one employee. Both dates arrive as OA date doubles. The rows built for
		/// the period are appended to C__TabTrafic, which the caller owns and may already hold rows
		/// for other employees; nothing already in it is removed.
		/// </summary>
		public void StartProcedure(double csndPolMEdtStartDate, double csndPolMEdtendDate, EMPLOYEE  _Employee, ref List<TabTrafic> C__TabTrafic)		
		{
		    // The parameter file must be read first. IS_Naghes, the night bounds, the meal windows
		    // and the StartDateRamedan and EndDateRamedan values passed to FillDays all come from
		    // it.
		    this._PARMFILE = _stProvider.useParmfileDate();
			IS_Naghes = _PARMFILE.fard_absntPartTime;
            this._EMPLOYEE = _Employee;
            card = _stProvider.GetCardAllData();
            // Titles are stored in arrays indexed by CARD_NO. Later lookups such as
            // CardsOneTitle[STATUS] and CardssubTitle[A_Mor_Mam[day]] therefore need status and
            // type codes that are card numbers within the arrays' bounds. When a CARD_NO repeats,
            // the last row's titles win.
            foreach (var item in card)
            {
                globalVars.CardsTitle[(int)item.CARD_NO] = item.TITLE;
                globalVars.CardssubTitle[(int)item.CARD_NO] = item.SUB_TITLE;
                globalVars.CardsOneTitle[(int)item.CARD_NO] = item.OneTitle;
                globalVars.CardsParmName[(int)item.CARD_NO] = item.PARM_NAME;
            }
            GeneralClass.Tat1 = globalVars.CardssubTitle[TAT_RASMI];
            GeneralClass.Tat2 = globalVars.CardssubTitle[TAT_RASMI1];
            GeneralClass.Tat3 = globalVars.CardssubTitle[TAT_RASMI2];
			// Casting to long drops any time-of-day fraction, so both bounds become whole-day OA
			// dates. Date3 and Date2 keep the unshifted start and end, and MorMam uses them as its
			// range test.
			PolMEdtStartDate = (long)csndPolMEdtStartDate;
			PolMEdtendDate = (long)csndPolMEdtendDate;
			globalVars.Date1 = PolMEdtStartDate;
			globalVars.Date3 = PolMEdtStartDate;
			globalVars.Date2 = PolMEdtendDate;
                      
            // Both counts are one more than what DiffDate returns for end and start. When DiffDate
            // gives 0 for a single-day period, DayCount is 1 and JustOneLine is set.
            globalVars.DateBaze = csFunctions.DiffDate(PolMEdtendDate, PolMEdtStartDate) + 1;
            globalVars.DayCount = csFunctions.DiffDate(PolMEdtendDate, PolMEdtStartDate) + 1;
            if (globalVars.DayCount == 1) 
            {
              globalVars.JustOneLine = true;
            }
            else
            {
              globalVars.JustOneLine = false;              
            }
            
            globalVars.Nof_Days = globalVars.DayCount;
            globalVars.DateBaze1 = globalVars.DayCount;
            // FillDays is asked for DayCount + 1 days. That gives DateArray an entry past the last
            // reported day, which FillIo compares against once RecNum has moved beyond DayCount.
            // Isu_Date then takes the entry at DateBaze, the last day.
            _PersianDateTime.FillDays(globalVars.DayCount + 1, PolMEdtStartDate, globalVars.Date1, ref _DayList,
                _PARMFILE.StartDateRamedan.Value, _PARMFILE.EndDateRamedan.Value);
            globalVars.Isu_Date = _DayList.DateArray[globalVars.DateBaze];
			// From here on PolMEdtendDate is the day after the last reported day. The DataFile
			// query, Is_Employee and the Status 100 write-back in FillIo all use this shifted
			// value, while kasr_Esteh subtracts one to get back the last day. The shift has to
			// come after DayCount is computed from the unshifted end.
			PolMEdtendDate = PolMEdtendDate + 1;
            globalVars.NI_S = (int)_PARMFILE.NIGHT_S.Value;
            globalVars.NI_E = (int)_PARMFILE.MORNING_S.Value;
            // Night and morning times use a 2400-per-day scale. When the night start is later than
            // the morning start, the morning end is moved onto the next day. For example, NIGHT_S
            // 2200 and MORNING_S 600 give NI_S 2200 and NI_E 3000, so the night span reads as one
            // increasing interval.
            if (globalVars.NI_S > globalVars.NI_E)
            {
                globalVars.NI_E = globalVars.NI_E + (globalVars.NI_E < 2400 ? 2400 : 0);
            }
            globalVars.Ma_Without_Ret = (int)_PARMFILE.Ma_Without_Ret;
            // Meal windows and allowed meal durations used by FillIo. A window whose start or end
            // is 0 is skipped there.
            globalVars.DinnerS = (int)_PARMFILE.DINER_S.Value;
            globalVars.LunchS = (int)_PARMFILE.LUNCH_S.Value;
            globalVars.BreakFastS = (int) _PARMFILE.Breakfast_S;
            globalVars.DinnerE = (int)_PARMFILE.DINER_E.Value;
            globalVars.LunchE = (int)_PARMFILE.LUNCH_E.Value;
			globalVars.BreakFastE = (int)_PARMFILE.Breakfast_E;
            globalVars.DurationB = (int)_PARMFILE.BreakFast_Time;
            globalVars.DurationL = (int)_PARMFILE.LUNCH_TIME.Value;
            globalVars.DurationD = (int)_PARMFILE.DINER_TIME.Value;
            globalVars.Min_mor2r = _PARMFILE.MIN_MOR2R.Value;
            // Builds _TabTrafic from the values set above, so it must run after all of them.
            VieworPrint();


            // Gives SumTN 1 to every row that holds records but an odd number of them, meaning its
            // last interval was left open. Rows without records have Count 0 and are left
            // untouched.
            _TabTrafic.Distinct().Where(c => !c.Even && c.Count > 0).ToList().ForEach(c => c.SumTN = 1);
			
            C__TabTrafic.AddRange(_TabTrafic);
		}
        
        

		
        
        

        #endregion

        #region Init
        /// <summary>
        /// The order is fixed. C_Employee_Inti resets globalVars and sets C_EMP_NO, which MorMam
        /// and FillIo query by. MorMam fills A_Mor_Mam, which FillIo reads for each row's
        /// PrintText, counters and KASR_ESTH.
        /// </summary>
        private void VieworPrint()
        {   
            C_Employee_Inti();
            MorMam();
            FillIo();
        }

        /// <summary>
        /// Resets all per-employee accumulators, then loads the employee's type, position, section
        /// and optional special group and copies the employee's fields into globalVars. POS_NO,
        /// SEC_NO, PERS_NO and EMP_DATE are read with .Value, so each must hold a value; a null one
        /// throws InvalidOperationException.
        /// </summary>
        void C_Employee_Inti()
        {
            // Init_Emp_Vars ends by clearing C_EMP_NO, the name fields and the other identity
            // values. It must therefore run before those values are filled in below.
            Init_Emp_Vars();
            globalVars.DateCount = false;
            globalVars.C_EMP_NO = _EMPLOYEE.EMP_NO;
            emp_Type = this._stProvider.GetEmpTypeData(_EMPLOYEE.EMP_TYPE);

            _Position = this._stProvider.GetPOSITIONData(_EMPLOYEE.POS_NO.Value);
            // The special group is fetched only when the parameter file has a non-empty GRP4_TIT
            // and the employee has GRP4_NO. The branch below falls back to an empty title and
            // group 0 when either is missing or no group was found.
            if (_PARMFILE.GRP4_TIT != "" && _EMPLOYEE.GRP4_NO != null)
            {
                spgrp = this._stProvider.GetSPECIALGRPData(_EMPLOYEE.GRP4_NO.Value);
            }

            _Section = this._stProvider.GetSECTIONSData(_EMPLOYEE.SEC_NO.Value);

            globalVars.DEC_CARDEX = String.IsNullOrEmpty(emp_Type.DEC_CARDEX.ToString()) ? 0 : emp_Type.DEC_CARDEX;

            if (_EMPLOYEE.GRP4_NO!=null && _PARMFILE.GRP4_TIT != "" && spgrp != null)
            {
              globalVars.C_Grp4_No = _EMPLOYEE.GRP4_NO.Value;
              globalVars.SPECIAL_GRPTitle =
                  String.IsNullOrEmpty(spgrp.title) ? string.Empty : spgrp.title;
            }
            else
            {
              globalVars.SPECIAL_GRPTitle = string.Empty;
              globalVars.C_Grp4_No = 0;
            }

            globalVars.C_Emp_Type = (int)_EMPLOYEE.EMP_TYPE;
            globalVars.C_Service_No = _EMPLOYEE.servic_no??0;
            globalVars.C_Pers_NO = _EMPLOYEE.PERS_NO.Value;
            globalVars.C_SEC_NO = _EMPLOYEE.SEC_NO.Value;
            globalVars.C_Position_No = _EMPLOYEE.POS_NO.Value;
            globalVars.C_FullName = _EMPLOYEE.NAME + " - " + _EMPLOYEE.FAMILY;
            globalVars.Name = _EMPLOYEE.NAME;
            globalVars.Family = _EMPLOYEE.FAMILY;
            // Employment start and end are kept as whole OA dates, the same scale as the period
            // bounds, so Is_Employee can compare them directly.
            globalVars.C_Emp_Date = (int)_EMPLOYEE.EMP_DATE.Value.ToOADate();
            globalVars.C_End_Date = (int)_EMPLOYEE.END_DATE.ToOADate();
            globalVars.after_moj = (int)_EMPLOYEE.AFTER_MOJ;
            globalVars.prev_moj = (int)_EMPLOYEE.PREV_MOJ;
            
            globalVars.min_shab = _EMPLOYEE.MIN_SHAB != null
                ? (int)_EMPLOYEE.MIN_SHAB.Value
                : 0;
            globalVars.RKASR_KAR = _EMPLOYEE.RKASR_KAR;

            globalVars.Minshabkar = (int)_PARMFILE.MINSHABKAR.Value;
            globalVars.Maxshabkar = (int)_PARMFILE.MAXSHABKAR.Value;            
            
            globalVars.Max_Ezafe1 = (int)_PARMFILE.MAX_EZAFE1.Value;           

            globalVars.C_Is_Uniq = _EMPLOYEE.IS_UNIQ;
            // PolMEdtendDate already points one day past the period, so subtracting one passes the
            // last reported day.
            globalVars.KASR_ESTH = this._stProvider.kasr_Esteh(globalVars.C_EMP_NO,
                                                            DateTime.FromOADate(PolMEdtendDate - 1));
            globalVars.INC_WORK = (int)_PARMFILE.INC_WORK.Value;
            globalVars.Is_janbaz = _EMPLOYEE.IS_JANBAZ;
            globalVars.C_Emp_Type_Name = String.IsNullOrEmpty(emp_Type.title) ? "" : emp_Type.title;
            if (_Position != null)
            {
              globalVars.C_Position_Name = String.IsNullOrEmpty(_Position.TITLE) ? string.Empty : _Position.TITLE;
            }
            else
            {
              globalVars.C_Position_Name = "";
            }
            
            globalVars.C_Sec_Name = _Section.TITLE;
            globalVars.ISNotEmployeeForReport = false;
            // An employee whose employment does not overlap the period is only flagged through
            // ISNotEmployeeForReport. FillIo still builds that employee's rows.
            if (!Is_Employee())
            {           
                globalVars.ISNotEmployeeForReport = true;                
            }
        }

        /// <summary>
        /// Zeroes every counter, flag and text field in globalVars that a previous employee may
        /// have left behind, and starts a new _TabTrafic list.
        /// </summary>
        private void Init_Emp_Vars()
        {
            globalVars.KAR6=true;
            this._TabTrafic = new List<TabTrafic>();
            globalVars.SecondMonth=false;
            globalVars.NofMojavezM=0;
            globalVars.IOTIMEEXIT=0;
            globalVars.NOf_MA_SAAT=0;
            globalVars.NOf_MA_SAAT2=0;
            globalVars.NOf_MA_SAAT3=0;
            globalVars.NOf_MA_SAAT4=0;
            globalVars.TEMP1=0;
            globalVars.TEMP2=0;
            globalVars.TEMP3=0;
            globalVars.TEMP4=0;
            globalVars.TEMP5=0;
            globalVars.TEMP6=0;
            globalVars.TEMP7=0;
            globalVars.TEMP8=0;
            globalVars.TEMP9=0;
            globalVars.TEMP10=0;
            globalVars.TEMP11=0;
            globalVars.TEMP12=0;
            globalVars.TEMP13=0;
            globalVars.TEMP14=0;
            globalVars.TEMP15=0;
            globalVars.C_TimeOvers=0;
            globalVars.TEz_Pay=0;
            
            globalVars.C_Holiday=0;
            globalVars.C_HAFTEGI=0;
            
            globalVars.TSPECIAL_EXIT=0;
            globalVars.NOf_MO_S_SHA=0;
            globalVars.NOf_MO_S_JAN=0;
            globalVars.NOf_MO_S_TAHS=0;
            globalVars.NOf_MO_S_B_H=0;
            globalVars.NOf_TAKHIR_S=0;
            globalVars.C_D_TIME=0;            
            globalVars.TOT_MO_R=0;
            globalVars.Nof_T_B_Gh = 0;
            globalVars.Nof_Sh1=0;
            globalVars.Nof_Sh2=0;
            globalVars.Nof_Sh3=0;
            globalVars.Nof_Sh4=0;
            globalVars.Nof_Sh5=0;
            globalVars.Nof_Sh6=0;
            globalVars.Nof_Sh7=0;
            globalVars.SH_PRSNT=0;
            globalVars.P_SH_NO=0;
            globalVars.LAST_STAT=0;
            globalVars.No_Emp_Days=0;
            globalVars.Prev_ezExtra=0;
            globalVars.Prev_ez2Extra=0;
            globalVars.HOLIDAY_W = 0;
            globalVars.RASMI_W=0;
            globalVars.N_NOWBAT=0;
            globalVars.SHABKARI=0;
            globalVars.MORNING_W=0;
            globalVars.NIGHT_W=0;
            globalVars.TimeFood=0;
            globalVars.TimeFoodB = 0;
            globalVars.TimeFoodL = 0;
            globalVars.TimeFoodD = 0;
            globalVars.TimeHozor =0;
            globalVars.TOTAL_W=0;
            globalVars.EZAFE2=0;
            globalVars.Ezafe2G=0;
            globalVars.Ezafe1G=0;
            globalVars.LINESTATUS="";
            globalVars.EZAFEM=0;
            globalVars.PREV_EZ2=0;
            globalVars.AFTER_EZ=0;
            globalVars.AFTER_EZ2=0;
            globalVars.EZAFE1=0;
            globalVars.BreakFast_EZ=0;
            globalVars.LUNCH_EZ=0;
            globalVars.DINER_EZ=0;
            globalVars._TAT_MAM_EZ=0;
            globalVars.PREV_EZ=0;
            globalVars.ABS_S=0;
            globalVars.ABS2MOR=0;
            globalVars.EZ_TALAB_5SH = 0;
            
            globalVars.KASR_5SH=0;
            
            globalVars.JOBRAN=0;
            globalVars.C_DELAY_TIM=0;
            globalVars.C_HURRY_TIM=0;
            globalVars.ABS_R=0;
            globalVars.MA_SAAT=0;
            globalVars.MA_SAAT2=0;
            globalVars.MA_SAAT3=0;
            globalVars.MA_SAAT4=0;
            globalVars.SPECIAL_EXIT=0;
            globalVars.MAM_1=0;
            globalVars.MAM_2=0;
            globalVars.MAM_3=0;
            globalVars.MAM_4=0;
            globalVars.MO_R_ESTH=0;
            globalVars.MO_R_ESTE=0;
            globalVars.MO_R_RASMI=0;
            
            globalVars.MO_R_BIM=0;
            
            globalVars.MO_R_B_H=0;
            globalVars.MO_R_B_H2=0;
            globalVars.B_H_OFF=0;
            globalVars.MO_S_SHA=0;
            globalVars.TAKHIR_S=0;
            globalVars.MO_R_ZA=0;
            globalVars.MO_R_TAHS=0;
            globalVars.MO_R_TASH=0;
            globalVars.MO_S_JAN=0;
            globalVars.MO_R_VARZ=0;
            globalVars.MO_R_EZD=0;
            globalVars.TAVAFOGHI=0;
            globalVars.NofMojavez=0;
            globalVars.MO_R_FOUT=0;
            globalVars.MO_R_JAN=0;
            globalVars.MO_S_TAHS=0;
            globalVars.MO_S_B_H=0;
            globalVars.THOLIDAY_W=0;
            globalVars.TRASMI_W=0;
            globalVars.TADI=0;
            globalVars.TSHABKARI=0;
            globalVars.SH3_SHAB=0;
            globalVars.TMORNING_W=0;
            globalVars.TSUM_MA_SAAT=0;
            globalVars.TNIGHT_W=0;
            globalVars.TTOTAL_W=0;
            globalVars.TEZAFE1=0;
            globalVars.TBreakFast_EZ=0;
            globalVars.TLUNCH_EZ=0;
            globalVars.TDINER_EZ=0;
            globalVars.TPREV_EZ=0;
            globalVars.TEZAFEM=0;
            globalVars.TPREV_EZ2=0;
            globalVars.TAFTER_EZ=0;
            globalVars.TAFTER_EZ2=0;
            globalVars.TEZAFE2=0;
            globalVars.TEZ_MAZAD=0;
            globalVars.TSUM_EZAFE=0;
            globalVars.TEMP1=0;
            globalVars.TEMP2=0;
            globalVars.TEMP3=0;
            globalVars.TEMP4=0;
            globalVars.TEMP5=0;
            globalVars.COUNTER1=0;
            globalVars.COUNTER2=0;
            globalVars.COUNTER3=0;
            globalVars.COUNTER4=0;
            globalVars.COUNTER5=0;
            globalVars.TIMER1=0;
            globalVars.TIMER2=0;
            globalVars.TIMER3=0;
            globalVars.TIMER4=0;
            globalVars.TIMER5=0;
            globalVars.TABS_S=0;
            globalVars.TC_DELAY_TIM=0;
            globalVars.TC_EXIT_TIM=0;
            globalVars.TC_HURRY_TIM = 0;
            
            globalVars.PERMIT_DELAY=0;
            globalVars.TMA_SAAT=0;
            globalVars.TMA_SAAT2=0;
            globalVars.TMA_SAAT3=0;
            globalVars.TMA_SAAT4=0;
            globalVars.TEzafe_T=0;
            globalVars.C_Tash=0;
            globalVars.C_Timer=0;
            globalVars.C_Counter=0;
            globalVars.C_MaxEZ=0;
            globalVars.C_EzafeKari=0;
            globalVars.SPECIAL_EXIT=0;
            
            globalVars.TTimeHozor=0;
            globalVars.TTimeFoodW=0;
            globalVars.TTimeFoodH=0;
            globalVars.TTimeFoodE1=0;
            
            globalVars.TTAKHIR_S=0;
            globalVars.TMO_S_SHA=0;
            globalVars.TMO_S_JAN=0;
            globalVars.TMO_S_TAHS=0;
            globalVars.TMO_S_B_H=0;
            globalVars.TAUTH_DELAY=0;
            globalVars.NOF_LUNCH=0;
            globalVars.NOF_BreakFast=0;
            globalVars.R2T_ZA=0;
            globalVars.NOF_DINER=0;
            globalVars.NOF_SERVIC=0;
            globalVars.TEZAFE_J=0;
            globalVars.R2T_ABS=0;
            globalVars.R2T_BIM=0;
            globalVars.R2T_B_H=0;
            globalVars.R2T_B_H2=0;
            globalVars.R2T_ESTE=0;
            globalVars.R2T_ESTH=0;
            globalVars.R2T_MAM=0;
            globalVars.MANDEH=0;
            globalVars.R2T_OTH=0;
            globalVars.MOR2B_H=0;
            globalVars.MOVAZAF=0;
            globalVars.MO_FROM_EZ=0;
            globalVars.MOR_INC_TIM=0;
            
            globalVars.DBL_ABS=0;
            globalVars.ABS2NUL=0;
            globalVars.MOR2NUL=0;
            globalVars.MAX_EZ_PAY=0;
            globalVars.INC_MOR=0;
            globalVars.KASR_SHIFT=0;

            globalVars.NOWBAT="   ";
            globalVars.S_PRSNT="       ";
            globalVars.C_STAT=0;
            globalVars.C_TIME=0;
            globalVars.C_H_TIME=0;
            globalVars.C_KASR_B_H=0;
            
            globalVars.O_A_MOR_MAM="";
            // Only day indexes 1 to 93 are cleared; index 0 and anything above 93 are left as they
            // were. MorMam and FillIo therefore see fresh per-day values only for periods of up to
            // 93 days.
            for (int d = 1; d <= 93; d++)
            {
                globalVars.Abs_Days[d] = false;
                globalVars.A_Mor_Mam[d] = 0;
                globalVars.A_M_M_Tim[d] = 0;
                globalVars.Emp_Sh_Typ[d] = 0;
                globalVars.Emp_Kasr_Gh[d] = 0;
                globalVars.Emp_Sh_Typ[d] = 0;
                globalVars.Emp_Kasr_Gh[d] = 0;
                globalVars.KindAbs_Days[d] = 0;                
            }
  
            for (int c = 1; c <= 24; c++)
            {
                globalVars.TEMParr[c] = 0;
            }
            
            globalVars.ExitMonthSet = false;
            globalVars.AssignExitMonth = false;
            globalVars.ShiftType_GT_3 = false;
            globalVars.InSkipDay = false;
            globalVars.NEXT_DAY_=false;
            globalVars.FULL_NIGHT = false;
            globalVars.FARD_ABS = false;
            globalVars.MAZAD_FLAG = false;
            globalVars.C_LUNCH = false;
            globalVars.C_DINER = false;
            globalVars.C_BreakFast = false;
            globalVars.Last_Day_Abs = false;
            globalVars.LX_GT_LE = false;
            globalVars.StarFlag = false;
            globalVars.Have_Tradod = false;
            globalVars.DAY_SER_NO=0;
            
            globalVars.C_FIX_KAR = (int)_EMPLOYEE.FIX_KAR;
            // Reads _DayList.NoF_5Shanb, so _DayList must already be filled. StartProcedure calls
            // FillDays before VieworPrint, which meets this.
            globalVars.TALAB_5SH = 2 * _DayList.NoF_5Shanb;
            // These identity fields are cleared here, and C_Employee_Inti sets them again right
            // after this method returns.
            globalVars.C_FullName="";
            globalVars.Name="";
            globalVars.Family="";
            globalVars.C_SEC_NO=0;
            globalVars.C_EMP_NO=0;
            globalVars.C_Emp_Type=0;
            globalVars.C_Emp_Date=0;
            globalVars.C_End_Date = 0;
            globalVars.C_Service_No=0;
            globalVars.C_Pers_NO =0;
            globalVars.EzafeJobranABS_CARDEX=0;
            globalVars.C_Position_No=0;
        }
        #endregion

        #region private
		
        /// <summary>
        /// True when the period overlaps the employment span. ShareDate receives the period, whose
        /// end already points one day past the last reported day, together with the employee's
        /// start and end dates. Any result above zero counts as overlap.
        /// </summary>
        private Boolean Is_Employee()
        {
            Boolean bl=false;            
            if (csFunctions.ShareDate(PolMEdtStartDate, PolMEdtendDate, globalVars.C_Emp_Date, globalVars.C_End_Date) <= 0)
            {
               
                    bl = false;
            }
            else
            {
                    bl = true;
            }
            return bl;

        }
		/// <summary>
		/// Moves the cursor forward and sets isEOF once it reaches ADODSAllTradod.Count. Callers
		/// follow an EOF with minusIndexDataFile, so the cursor never stays past the end.
		/// </summary>
		private void AddIndex()
		{
            _indexDataFile++;
		    if (_indexDataFile >= ADODSAllTradod.Count)
		    {
                isEOF = true;
                return;
		    }
            
            isEOF = false;
		}
        /// <summary>
        /// Builds the day rows. Records are read in list order with one cursor. For each day index
        /// RecNum, the matching records fill CARD1 to CARD24 of a new row: odd records open an
        /// interval and even records close it. Closed intervals add to Sum2_ and, after meal
        /// overlaps are taken out, to Sum_; gaps that follow certain statuses go to Mo_S_Sha or
        /// Ma_Saat. Each day consumes only a contiguous run of records, so the walk relies on
        /// records coming in ascending DATE_ order.
        /// </summary>
        private void FillIo()
        {
        	globalVars.BreakFastTimeHozor = 0;
        	globalVars.LunchTimeHozor = 0;
        	globalVars.DinnerTimeHozor  = 0;
            // Per-row working values. b is the slot number last filled, count the records placed
            // and v the raw time of the previous record. p is the length of the interval just
            // closed and i the running Sum_. id and im are the running Mo_S_Sha and Ma_Saat gaps,
            // and card2M and Card2M the pending gaps. card2t, card2d and card2l hold the
            // breakfast, lunch and dinner overlaps of the current interval.
            int RecNum = 1,count = 0,b = 1,v = 0,p = 0;
            globalVars.NOF_CARD = 0;
            int i = 0;
            globalVars.LAST_STAT = 0;
            int card2M = 0;
            int Card2M = 0;
            int id = 0;
            int im = 0;
            int card2t = 0;
            int card2l = 0;
            int card2d = 0;
        	globalVars.BreakFastCount = 0;
            globalVars.LunchCount = 0;
            globalVars.DinnerCount = 0;
            isEOF = false;
            // The query runs from the start to PolMEdtendDate, which is already the day after the
            // period. Records from that next day are therefore available to close an interval left
            // open on the last day.
            ADODSAllTradod = _stProvider.GetDataFileDataByEmpNoSP(globalVars.C_EMP_NO, PolMEdtStartDate, PolMEdtendDate);
            _indexDataFile = 0;
            // The yearly record is chosen by the year of the last day, and its TASH property for
            // that day's month is read by reflection; month 7, for example, reads TASH7. When no
            // record exists the value is 0. A missing property, or a value that Int32.Parse
            // rejects, throws.
            var result = _stProvider.GetSEmpEspecData(globalVars.C_EMP_NO, _DayList.CurrentYear[globalVars.DayCount]);
            if (result != null)
            {
                EzafeOutOfWork =
                    Int32.Parse(
                        result.GetType()
                              .GetProperty("TASH" + _DayList.CurrentMonth[globalVars.DayCount].ToString())
                              .GetValue(result, null)
                              .ToString());    
            }
            else
            {
                EzafeOutOfWork=0;
            }
            
            
            // Records on the first day whose STATUS is 100 or more are skipped. The write-back
            // further down gives Status 100 to a record dated one day past a period once it has
            // been carried onto that period's last day. A later run that starts on that date
            // therefore does not count the record again.
            if (ADODSAllTradod.Count > 0 && !isEOF)
            {
                while (!isEOF && ADODSAllTradod[_indexDataFile].STATUS >= 100 && ADODSAllTradod[_indexDataFile].DATE_ == PolMEdtStartDate)                
                {
                    AddIndex();
                }
            }

            // If every record was skipped, the cursor is pinned to the last record and isEOF stays
            // true. The main loop then does not run, and every day gets a row without records.
            if (isEOF)
            {
                minusIndexDataFile();
            }

            if (ADODSAllTradod.Count > 0 && !isEOF)
            {
                // Runs while records remain, the record at the cursor is not later than the day
                // after the period, and RecNum is a day inside the period with a non-zero date.
                // Each pass may first carry one record onto the previous row, then builds exactly
                // one row for day RecNum.
                while (!isEOF && (ADODSAllTradod[_indexDataFile].DATE_ <= PolMEdtendDate && (_DayList.DateArray[RecNum] > 0 && RecNum <= globalVars.DayCount)))
                {

                    // Carry-over check: the previous row ended with an odd count, meaning an open
                    // interval; the record lies less than AttachDays after the new day RecNum; and
                    // IS_Naghes is off. If all hold, the record becomes the next slot of the
                    // previous day's row instead of starting the new day. After a day without
                    // records count is 0, so nothing is carried.
                    if (count % 2 != 0 && count != 0 && ADODSAllTradod[_indexDataFile].DATE_ - _DayList.DateArray[RecNum] < _PARMFILE.AttachDays && !IS_Naghes)
                    {
                        b++;
                        TabTrafic temptab = new TabTrafic();
                        // The previous day's row is found by date and employee. It exists because
                        // the pass that left count odd added it.
                        temptab = _TabTrafic.Where(c => c.Date1_ == _DayList.DateArray[RecNum - 1] && c.Emp_no == globalVars.C_EMP_NO).FirstOrDefault(); 

                        // Slot properties are named by number (CARD1, STATUS1 and so on), so b has
                        // to stay within the numbered slots. The stored time is TIME_ modulo 2400,
                        // while v keeps the raw TIME_.
                        temptab.GetType().GetProperty("CARD" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].TIME_ % 2400, null);
                        temptab.GetType().GetProperty("STATUS" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].STATUS, null);
                        temptab.GetType().GetProperty("OneTitle" + b.ToString()).SetValue(temptab, globalVars.CardsOneTitle[(int) ADODSAllTradod[_indexDataFile].STATUS], null);
                        temptab.GetType().GetProperty("Clock_No" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].Clock_No, null);
                        temptab.GetType().GetProperty("Time_Modify" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].MODIFY, null);

                        globalVars.NOF_CARD++;
                        if (globalVars.NOF_CARD % 2 == 0)
                        {
                            // TempV puts the closing time on the same scale as the opening time. A
                            // record dated on the new day has a date difference of 0 and gets 2400
                            // added: an entry at 2200 and an exit at 600 the next day become 2200
                            // and 3000. Each further day of difference adds another 2400.
                            int TempV = 2400*
                                        ((int) (ADODSAllTradod[_indexDataFile].DATE_ - _DayList.DateArray[RecNum]) + 1);
                            // Each meal overlap is the part of the interval from v to the closing
                            // time that ShareTime finds inside the meal window, capped at that
                            // meal's allowed duration. It is computed only when ReduceFoodTime is
                            // 0 and the window has non-zero bounds; otherwise it stays 0.
                            if (ReduceFoodTime== 0 && globalVars.BreakFastS != 0 && globalVars.BreakFastE != 0)
                            {
                                card2t =
                                    Math.Min(
                                        csFunctions.ShareTime(v, ADODSAllTradod[_indexDataFile].TIME_ + TempV, globalVars.BreakFastS,
                                                            globalVars.BreakFastE), globalVars.DurationB);
                            }
                            if (ReduceFoodTime == 0 && globalVars.LunchS != 0 && globalVars.LunchE != 0)
                            {
                                card2d =
                                    Math.Min(
                                        csFunctions.ShareTime(v, ADODSAllTradod[_indexDataFile].TIME_ + TempV, globalVars.LunchS,
                                                            globalVars.LunchE), globalVars.DurationL);
                            }
                            if (ReduceFoodTime == 0 && globalVars.DinnerS != 0 && globalVars.DinnerE != 0)
                            {
                                card2l =
                                    Math.Min(
                                        csFunctions.ShareTime(v, ADODSAllTradod[_indexDataFile].TIME_ + TempV, globalVars.DinnerS,
                                                            globalVars.DinnerE), globalVars.DurationD);
                            }

                            // The meal time totals are never reset between days and end up only on
                            // the last row. The meal counts, by contrast, are reset for every new
                            // row and copied onto the row after each record.
                            globalVars.BreakFastTimeHozor = csFunctions.TimePlus(globalVars.BreakFastTimeHozor,card2t);
                            globalVars.LunchTimeHozor = csFunctions.TimePlus(globalVars.LunchTimeHozor,card2d);
                            globalVars.DinnerTimeHozor = csFunctions.TimePlus(globalVars.DinnerTimeHozor,card2l);

                            if (card2t != 0)
                            {
                                globalVars.BreakFastCount++;
                            }

                            if (card2d != 0)
                            {
                                globalVars.LunchCount++;
                            }

                            if (card2l != 0)
                            {
                                globalVars.DinnerCount++;
                            }                           

                            // p is the length of the interval just closed. Sum2_ gets p plus any
                            // pending gaps; i, which becomes Sum_, gets the same amount minus the
                            // three meal overlaps. The pending gaps are then moved into id and im
                            // and cleared, so each gap is counted once.
                            p = csFunctions.TimeSub(ADODSAllTradod[_indexDataFile].TIME_ + TempV,v);
                            temptab.Sum2_ = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(p, card2M), Card2M),
                                                              temptab.Sum2_);
                           
                            i = csFunctions.TimeSub(
                                csFunctions.TimeSub(csFunctions.TimeSub(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(i, p), card2M), Card2M), card2t), card2d), card2l);
                            v = ADODSAllTradod[_indexDataFile].TIME_;
                            id = csFunctions.TimePlus(id, card2M);
                            im = csFunctions.TimePlus(im, Card2M);
                            card2M = 0;
                            Card2M = 0;
                            card2t = 0;
                            card2d = 0;
                            card2l = 0;
                        }
                        else
                        {
                            if (globalVars.LAST_STAT != 0)
                            {
                                switch (globalVars.LAST_STAT)
                                {
                                    case 13:
                                    case 14:
                                    case 15:
                                    case 16:
                                        {
                                            break;
                                        }
                                    case 17:
                                    case 20:
                                    case 25:
                                    case 26:
                                        {
                                            card2M = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                            break;
                                        }
                                    case 9:
                                    case 10:
                                    case 11:
                                    case 12:
                                        {
                                            Card2M = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                            break;
                                        }
                                }
                            }

                            v = ADODSAllTradod[_indexDataFile].TIME_;
                        }

                        temptab.BreakFastCount = globalVars.BreakFastCount;
                        temptab.LunchCount = globalVars.LunchCount;
                        temptab.DinnerCount = globalVars.DinnerCount;

                        // Gap totals, Sum_ and the counts are written after every record, so the
                        // row always reflects the records placed so far.
                        temptab.Mo_S_Sha = id;

                        temptab.Ma_Saat = im;
                        temptab.Sum_ = i;
                        // Even is true when the row holds an even, non-zero number of records.
                        // StartProcedure uses the odd case to set SumTN.
                        count++;
                        temptab.Count = count;
                        bool bl;
                        if (count % 2 == 0 && count != 0)
                        {
                            bl = true;
                        } else
                        {
                            bl = false;
                        }

                        temptab.Even = bl;

                        // The row is put back at the position of the previous day's row, which
                        // keeps _TabTrafic in day order.
                        int Index = _TabTrafic.FindIndex(c => c.Date1_ == _DayList.DateArray[RecNum - 1] && c.Emp_no == globalVars.C_EMP_NO);                        
                        _TabTrafic.RemoveAt(Index);
                        _TabTrafic.Insert(Index,temptab);
                        // A record dated one day past the period that has just been carried onto
                        // an earlier row is written back with Modify 1 and Status 100. It is
                        // matched by date, TIME_ modulo 2400 and employee, so the first-day skip
                        // of a later run will pass over it.
                        if (ADODSAllTradod[_indexDataFile].DATE_ == PolMEdtendDate)
                        {
                            // Opens a separate LINQ to SQL context from the ZaltaVelConnection
                            // connection string just for this update; the using block disposes it
                            // afterwards. The three values go in as command parameters.
                            using (ZaltaVelDBDataContext db = new ZaltaVelDBDataContext(ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                            {
                                db.ExecuteCommand("Update DataFile Set Modify=1,Status = 100 where Date_={0} and Time_={1} and Emp_no= {2}",
                                    ADODSAllTradod[_indexDataFile].DATE_,
                                    ADODSAllTradod[_indexDataFile].TIME_ % 2400,
                                    globalVars.C_EMP_NO);
                            }
                        }
                        // Advances the cursor. If that runs off the end, the cursor is pinned to
                        // the last record, and isEOF stays true to end the loops.
                        if (!isEOF)
                        {
                            AddIndex();
                        }

                        if (isEOF)
                        {
                            minusIndexDataFile();
                        } 
                        
                       
                    }
                    // Resets the per-row working values before day RecNum is built, whether or not
                    // a record was carried over.
                    b = 1;
                    count = 0;
                    v = 0;
                    p = 0;
                    globalVars.NOF_CARD = 0;
                    i = 0;
                    globalVars.LAST_STAT = 0;
                    card2M = 0;
                    Card2M = 0;
                    id = 0;
                    im = 0;
                    card2t = 0;
                    card2l = 0;
                    card2d = 0;
                    globalVars.BreakFastCount = 0;
                    globalVars.LunchCount = 0;
                    globalVars.DinnerCount = 0;
                    // When the record at the cursor belongs to day RecNum, a row with records is
                    // built. Otherwise the else branch adds a row without records and leaves the
                    // cursor where it is.
                    if (!isEOF && _DayList.DateArray[RecNum] == ADODSAllTradod[_indexDataFile].DATE_)
                    {
                        TabTrafic temptab;
                        
                        #region dateStart=targetdate
                        temptab = new TabTrafic();
                        // PrintText is the sub title of the day's MOR_MAM type. A day without one
                        // has A_Mor_Mam 0 and takes CardssubTitle[0].
                        temptab.PrintText = globalVars.CardssubTitle[globalVars.A_Mor_Mam[RecNum]];
                        // At most one counter per row becomes 1, chosen by the day's type code.
                        // For example, a day that MorMam marked 69 gets CountOther 1, and a day
                        // marked 57 gets CountLeave 1.
                        if (globalVars.A_Mor_Mam[RecNum] > 0)
                        {
                            switch (globalVars.A_Mor_Mam[RecNum])
                            {
                                case _EST:
                                    {
                                        temptab.CountLeave++;
                                        break;
                                    }
                                case _Ma1:
                                case _Ma2:
                                case _Ma3:
                                case _Ma4:
                                    {
                                        temptab.CountErand++;
                                        break;
                                    }
                                default:
                                    {
                                        if (globalVars.A_Mor_Mam[RecNum] == _B_H_2 || globalVars.A_Mor_Mam[RecNum] == _BH ||
                                            globalVars.A_Mor_Mam[RecNum] == _BIM ||
                                            globalVars.A_Mor_Mam[RecNum] == _RZA)
                                        {
                                            temptab.CountOther1++;
                                        }
                                        else
                                        {
                                            temptab.CountOther++;
                                        };

                                        break;
                                    }
                            }
                        }
                        
                        temptab.Date_ = _DayList.Date_Part[RecNum];
                        temptab.Date1_ = _DayList.DateArray[RecNum];
                        temptab.Emp_no = globalVars.C_EMP_NO;
                        temptab.C_SEC_NO = globalVars.C_SEC_NO;
                        temptab.C_SEC_Title = globalVars.C_Sec_Name;
                        temptab.C_FullName = globalVars.C_FullName;
                        temptab.EzafeOutOfWork= EzafeOutOfWork;
                        temptab.C_Pers_NO = globalVars.C_Pers_NO;
                        temptab.Name = globalVars.Name;
                        temptab.Family = globalVars.Family;
                        temptab.C_Pos_Title = _EMPLOYEE.titlePos;
                        temptab.Grp_No = _EMPLOYEE.GRP_NO ?? 0;
                        // Days typed _B_H_2, _BH, _BIM or _RZA carry KASR_ESTH 0. All other days
                        // carry the employee's value from kasr_Esteh.
                        if (globalVars.A_Mor_Mam[RecNum] == _B_H_2 || globalVars.A_Mor_Mam[RecNum] == _BH ||
                            globalVars.A_Mor_Mam[RecNum] == _BIM ||
                            globalVars.A_Mor_Mam[RecNum] == _RZA)
                        {
                            temptab.KASR_ESTH = 0;
                        }
                        else
                        {
                            temptab.KASR_ESTH = globalVars.KASR_ESTH;
                        };
                        
                        temptab.KARKERD3 = (int) _EMPLOYEE.KARKERD3;
                        temptab.SABET_EZ = (int)_EMPLOYEE.SABET_EZ;
                        // The day's first record goes into slot 1 and opens the first interval. v,
                        // count and NOF_CARD start from this record, and Sum_ starts at 0.
                        temptab.GetType().GetProperty("CARD" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].TIME_ % 2400, null);
                        temptab.GetType().GetProperty("STATUS" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].STATUS, null);
                        temptab.GetType().GetProperty("OneTitle" + b.ToString()).SetValue(temptab, globalVars.CardsOneTitle[(int)ADODSAllTradod[_indexDataFile].STATUS], null);
                        temptab.GetType().GetProperty("Clock_No" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].Clock_No, null);
                        temptab.GetType().GetProperty("Time_Modify" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].MODIFY, null);

                        temptab.Sum_ = 0;
                        temptab.KARKERD3 = (int)_EMPLOYEE.KARKERD3;
                        temptab.SABET_EZ = (int)_EMPLOYEE.SABET_EZ;
                        
                        v = ADODSAllTradod[_indexDataFile].TIME_;
                        count++;
                        globalVars.NOF_CARD = 1;
                        temptab.Count = count;
                        bool bl;
                        if (count % 2 == 0 && count != 0)
                        {
                            bl = true;
                        }
                        else
                        {
                            bl = false;
                        }

                        temptab.Even = bl;
                        if (!isEOF)
                        {
                            AddIndex();
                        }

                        if (isEOF)
                        {
                            minusIndexDataFile();
                        }
                        #endregion
                        // Further records of the same day fill slots 2 to 24. Both ends of a
                        // same-day interval share one day, so the raw TIME_ values are used
                        // without TempV.
                        while (!isEOF && _DayList.DateArray[RecNum] == ADODSAllTradod[_indexDataFile].DATE_ && b < 24)
                        {
                            #region Fill_TabTrafic.CARDx,STATUSx
                            b++;
                            temptab.GetType().GetProperty("CARD" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].TIME_ % 2400, null);
                            temptab.GetType().GetProperty("STATUS" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].STATUS, null);
                            temptab.GetType().GetProperty("OneTitle" + b.ToString()).SetValue(temptab, globalVars.CardsOneTitle[(int)ADODSAllTradod[_indexDataFile].STATUS], null);
                            temptab.GetType().GetProperty("Clock_No" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].Clock_No, null);
                            temptab.GetType().GetProperty("Time_Modify" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].MODIFY, null);

                            #endregion
                            globalVars.NOF_CARD++;
                            if (globalVars.NOF_CARD % 2 == 0)
                            {
                                if (ReduceFoodTime == 0 && globalVars.BreakFastS != 0 && globalVars.BreakFastE != 0)
                                {
                                    card2t =
                                        Math.Min(
                                            csFunctions.ShareTime(v, (int) ADODSAllTradod[_indexDataFile].TIME_,
                                                                globalVars.BreakFastS,
                                                                globalVars.BreakFastE), globalVars.DurationB);
                                }
                                if (ReduceFoodTime == 0 && globalVars.LunchS != 0 && globalVars.LunchE != 0)
                                {
                                    card2d =
                                        Math.Min(
                                            csFunctions.ShareTime(v, (int) ADODSAllTradod[_indexDataFile].TIME_,
                                                                globalVars.LunchS,
                                                                globalVars.LunchE), globalVars.DurationL);
                                }
                                if (ReduceFoodTime == 0 && globalVars.DinnerS != 0 && globalVars.DinnerE != 0)
                                {
                                    card2l =
                                        Math.Min(
                                            csFunctions.ShareTime(v, (int) ADODSAllTradod[_indexDataFile].TIME_,
                                                                globalVars.DinnerS,
                                                                globalVars.DinnerE), globalVars.DurationD);
                                }

                                if (card2t != 0)
                                {
                                    globalVars.BreakFastCount++;
                                }

                                if (card2d != 0)
                                {
                                    globalVars.LunchCount++;
                                }

                                if (card2l != 0)
                                {
                                    globalVars.DinnerCount++;
                                }
                                globalVars.BreakFastTimeHozor = csFunctions.TimePlus(globalVars.BreakFastTimeHozor, card2t);
                                globalVars.LunchTimeHozor = csFunctions.TimePlus(globalVars.LunchTimeHozor, card2d);
                                globalVars.DinnerTimeHozor = csFunctions.TimePlus(globalVars.DinnerTimeHozor, card2l);
                                // Same bookkeeping as in the carry-over path, but with no day
                                // shift on the closing time.
                                p = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                temptab.Sum2_ = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(p, card2M), Card2M), temptab.Sum2_);
                            
                                i = csFunctions.TimeSub(
                                    csFunctions.TimeSub(csFunctions.TimeSub(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(i, p), card2M), Card2M), card2t), card2d), card2l);
                                v = ADODSAllTradod[_indexDataFile].TIME_;
                                id = csFunctions.TimePlus(id, card2M);
                                im = csFunctions.TimePlus(im, Card2M);
                                card2M = 0;
                                Card2M = 0;
                                card2t = 0;
                                card2d = 0;
                                card2l = 0;
                            }
                            else
                            {
                                // An odd record reopens an interval. If the previous record's
                                // status is 17, 20, 25 or 26, the gap since v becomes card2M; for
                                // 9 to 12 it becomes Card2M. Statuses 13 to 16, and any other
                                // status, add nothing. A pending gap is added at the next closing
                                // record.
                                if (globalVars.LAST_STAT != 0)
                                {
                                    switch (globalVars.LAST_STAT)
                                    {
                                        case 13:
                                        case 14:
                                        case 15:
                                        case 16:
                                            {
                                                break;
                                            }
                                        case 17:
                                        case 20:
                                        case 25:
                                        case 26:
                                            {
                                                card2M = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                                break;
                                            }
                                        case 9:
                                        case 10:
                                        case 11:
                                        case 12:
                                            {
                                                Card2M = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                                break;
                                            }
                                    }
                                }

                                v = ADODSAllTradod[_indexDataFile].TIME_;
                            }

                            temptab.BreakFastCount = globalVars.BreakFastCount;
                            temptab.LunchCount = globalVars.LunchCount;
                            temptab.DinnerCount = globalVars.DinnerCount;

                            temptab.Mo_S_Sha = id;

                            temptab.Ma_Saat = im;
                            temptab.Sum_ = i;
                            count++;
                            temptab.Count = count;
                            if (count % 2 == 0 && count != 0)
                            {
                                bl = true;
                            }
                            else
                            {
                                bl = false;
                            }

                            temptab.Even = bl;

                            // LAST_STAT holds the status of each record placed by this loop. At
                            // the next opening record it therefore gives the status of the record
                            // that closed the previous interval. The first record of a day does
                            // not set it, and it is reset to 0 for each row.
                            globalVars.LAST_STAT = (int)ADODSAllTradod[_indexDataFile].STATUS;

                            if (!isEOF)
                            {
                                AddIndex();
                            }

                            if (isEOF)
                            {
                                minusIndexDataFile();
                            }
                        }
                        // Once slot 24 is used, the remaining records of the same day are passed
                        // over without being stored or summed.
                        while (b == 24 && !isEOF && _DayList.DateArray[RecNum] == ADODSAllTradod[_indexDataFile].DATE_)
                        {
                            AddIndex();

                            if (isEOF)
                            {
                                minusIndexDataFile();
                            }
                        }

                        // The row is added and RecNum moves to the next day. The next pass may
                        // still carry a record onto this row if its count is odd.
                        _TabTrafic.Add(temptab);
                        RecNum++;
                            
                    }
                    else
                    {
                        #region dateStart<>targetdate
                        // No record falls on day RecNum. The row carries only the day, employee
                        // and MOR_MAM data, and the cursor stays on the later record for a
                        // following day.
                        TabTrafic temptab;
                        temptab = new TabTrafic();
                        temptab.PrintText = globalVars.CardssubTitle[globalVars.A_Mor_Mam[RecNum]];
                        if (globalVars.A_Mor_Mam[RecNum] > 0)
                        {
                            switch (globalVars.A_Mor_Mam[RecNum])
                            {
                                case _EST:
                                    {
                                        temptab.CountLeave++;
                                        break;
                                    }
                                case _Ma1:
                                case _Ma2:
                                case _Ma3:
                                case _Ma4:
                                    {
                                        temptab.CountErand++;
                                        break;
                                    }
                                default:
                                    {
                                        if (globalVars.A_Mor_Mam[RecNum] == _B_H_2 || globalVars.A_Mor_Mam[RecNum] == _BH ||
                                            globalVars.A_Mor_Mam[RecNum] == _BIM ||
                                            globalVars.A_Mor_Mam[RecNum] == _RZA)
                                        {
                                            temptab.CountOther1++;
                                        }
                                        else
                                        {
                                            temptab.CountOther++;
                                        };
                                        break;
                                    }
                                    
                            }
                        }

                        temptab.Date_ = _DayList.Date_Part[RecNum];
                        temptab.Date1_ = _DayList.DateArray[RecNum];

                        if (globalVars.A_Mor_Mam[RecNum] == _B_H_2 || globalVars.A_Mor_Mam[RecNum] == _BH ||
                            globalVars.A_Mor_Mam[RecNum] == _BIM ||
                            globalVars.A_Mor_Mam[RecNum] == _RZA)
                        {
                            temptab.KASR_ESTH = 0;
                        }
                        else
                        {
                            temptab.KASR_ESTH = globalVars.KASR_ESTH;
                        };

                        temptab.Emp_no = globalVars.C_EMP_NO;
                        temptab.C_SEC_NO = globalVars.C_SEC_NO;
                        temptab.C_SEC_Title = globalVars.C_Sec_Name;
                        temptab.C_FullName = globalVars.C_FullName;
                        temptab.EzafeOutOfWork = EzafeOutOfWork;
                        temptab.C_Pers_NO = globalVars.C_Pers_NO;
                        temptab.Name = globalVars.Name;
                        temptab.Family = globalVars.Family;
                        temptab.Grp_No = _EMPLOYEE.GRP_NO ?? 0;
                        temptab.KARKERD3 = (int)_EMPLOYEE.KARKERD3;
                        temptab.SABET_EZ = (int)_EMPLOYEE.SABET_EZ;
                        _TabTrafic.Add(temptab);
                        RecNum++;
                    
                        #endregion
                    }
                }
            }
            // After the main loop, the last built row may still end on an open interval (odd b).
            // If the next record is dated DateArray[RecNum], it is carried onto that row the same
            // way. This happens only when IS_Naghes is off and the record's STATUS is exactly 100,
            // and no write-back is made here.
            if ((ADODSAllTradod.Count > 0 && !isEOF) && (b % 2 != 0 &&  b != 0))
            {
                if (ADODSAllTradod[_indexDataFile].DATE_ == _DayList.DateArray[RecNum])
                {
                    if (!IS_Naghes && ADODSAllTradod[_indexDataFile].STATUS == 100)
                    {
                        b++;
                        TabTrafic temptab;
                        temptab = new TabTrafic();
                        temptab =
                            _TabTrafic.Where(
                                c =>
                                c.Date1_ == _DayList.DateArray[RecNum - 1] && c.Emp_no == globalVars.C_EMP_NO).
                                FirstOrDefault();
                        temptab.GetType().GetProperty("CARD" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].TIME_ % 2400, null);
                        temptab.GetType().GetProperty("STATUS" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].STATUS, null);
                        temptab.GetType().GetProperty("OneTitle" + b.ToString()).SetValue(temptab, globalVars.CardsOneTitle[(int)ADODSAllTradod[_indexDataFile].STATUS], null);
                        temptab.GetType().GetProperty("Clock_No" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].Clock_No, null);
                        temptab.GetType().GetProperty("Time_Modify" + b.ToString()).SetValue(temptab, ADODSAllTradod[_indexDataFile].MODIFY, null);
                       
                        globalVars.NOF_CARD++;
                        if (globalVars.NOF_CARD%2 == 0)
                        {
                            // The same day shift as in the main loop: a record dated on
                            // DateArray[RecNum] gets 2400 added.
                            var TempV = 2400*((int) (ADODSAllTradod[_indexDataFile].DATE_ - _DayList.DateArray[RecNum]) + 1);
                            if (ReduceFoodTime == 0 && globalVars.BreakFastS != 0 && globalVars.BreakFastE != 0)
                            {
                                card2t = Math.Min(csFunctions.ShareTime(v, (int)ADODSAllTradod[_indexDataFile].TIME_ + TempV, globalVars.BreakFastS,
                                                                 globalVars.BreakFastE), globalVars.DurationB);
                            }

                            if (ReduceFoodTime == 0 && globalVars.LunchS != 0 && globalVars.LunchE != 0)
                            {
                                card2d = Math.Min(csFunctions.ShareTime(v, (int)ADODSAllTradod[_indexDataFile].TIME_ + TempV, globalVars.LunchS,
                                                                 globalVars.LunchE), globalVars.DurationL);
                            }

                            if (ReduceFoodTime == 0 && globalVars.DinnerS != 0 && globalVars.DinnerE != 0)
                            {
                                card2l = Math.Min(csFunctions.ShareTime(v, (int)ADODSAllTradod[_indexDataFile].TIME_ + TempV, globalVars.DinnerS,
                                                                 globalVars.DinnerE), globalVars.DurationD);
                            }

                            globalVars.BreakFastTimeHozor = csFunctions.TimePlus(globalVars.BreakFastTimeHozor, card2t);
                            globalVars.LunchTimeHozor = csFunctions.TimePlus(globalVars.LunchTimeHozor, card2d);
                            globalVars.DinnerTimeHozor = csFunctions.TimePlus(globalVars.DinnerTimeHozor, card2l);

                            if (card2t != 0)
                            {
                                globalVars.BreakFastCount++;
                            }

                            if (card2d != 0)
                            {
                                globalVars.LunchCount++;
                            }

                            if (card2l != 0)
                            {
                                globalVars.DinnerCount++;
                            }
                            p = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_+TempV,v);
                            temptab.Sum2_ = csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(p, card2M), Card2M),
                                                              temptab.Sum2_);
                            i = csFunctions.TimeSub(
                                csFunctions.TimeSub(csFunctions.TimeSub(csFunctions.TimePlus(csFunctions.TimePlus(csFunctions.TimePlus(i, p), card2M), Card2M), card2t), card2d), card2l);
                            v = ADODSAllTradod[_indexDataFile].TIME_;
                            id = csFunctions.TimePlus(id, card2M);
                            im = csFunctions.TimePlus(im, Card2M);
                            card2M = 0;
                            Card2M = 0;
                            card2t = 0;
                            card2d = 0;
                            card2l = 0;
                        }
                        else
                        {
                            if (globalVars.LAST_STAT != 0)
                            {
                                switch (globalVars.LAST_STAT)
                                {
                                    case 13:
                                    case 14:
                                    case 15:
                                    case 16:
                                        {
                                            break;
                                        }
                                    case 17:
                                    case 20:
                                    case 25:
                                    case 26:
                                        {
                                            card2M = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                            break;
                                        }
                                    case 9:
                                    case 10:
                                    case 11:
                                    case 12:
                                        {
                                           
                                            Card2M = csFunctions.TimeSub((int)ADODSAllTradod[_indexDataFile].TIME_, v);
                                            break;
                                        }
                                }
                            }
                            v = ADODSAllTradod[_indexDataFile].TIME_;
                        }

                        temptab.BreakFastCount = globalVars.BreakFastCount;
                        temptab.LunchCount = globalVars.LunchCount;
                        temptab.DinnerCount = globalVars.DinnerCount;

                        temptab.Mo_S_Sha = id;

                        temptab.Ma_Saat = im;
                        temptab.Sum_ = i;
                        count++;
                        temptab.Count = count;
                        bool bl;
                        if (count % 2 == 0 && count != 0)
                        {
                            bl = true;
                        }
                        else
                        {
                            bl = false;
                        }

                        temptab.Even = bl;
                        // As in the main loop, the updated row goes back at the previous day's
                        // position.
                        int Index = _TabTrafic.FindIndex(c => c.Date1_ == _DayList.DateArray[RecNum - 1] && c.Emp_no == globalVars.C_EMP_NO);                        
                        _TabTrafic.RemoveAt(Index);
                        _TabTrafic.Insert(Index,temptab);
                        if (!isEOF)
                        {
                            AddIndex();
                        }

                        if (isEOF)
                        {
                            minusIndexDataFile();
                        }
                    }
                }
            }

            #region fill records on empty days
            // Adds rows without records for every remaining day up to DayCount, stopping at a zero
            // date. This covers the days after the last record, and every day when there are no
            // records at all.
            while (RecNum <= globalVars.DayCount && (_DayList.DateArray[RecNum] <= _DayList.DateArray[globalVars.DayCount]) &&
                   _DayList.DateArray[RecNum] != 0)
            {
                TabTrafic temptab;
                temptab = new TabTrafic();
                temptab.PrintText = globalVars.CardssubTitle[globalVars.A_Mor_Mam[RecNum]];
                if (globalVars.A_Mor_Mam[RecNum] > 0)
                {
                    switch (globalVars.A_Mor_Mam[RecNum])
                    {
                        case _EST:
                            {
                                temptab.CountLeave++;
                                break;
                            }
                        case _Ma1:
                        case _Ma2:
                        case _Ma3:
                        case _Ma4:
                            {
                                temptab.CountErand++;
                                break;
                            }
                        default:
                            {
                                if (globalVars.A_Mor_Mam[RecNum] == _B_H_2 || globalVars.A_Mor_Mam[RecNum] == _BH ||
                                    globalVars.A_Mor_Mam[RecNum] == _BIM ||
                                    globalVars.A_Mor_Mam[RecNum] == _RZA)
                                {
                                    temptab.CountOther1++;
                                }
                                else
                                {
                                    temptab.CountOther++;
                                };
                                break;
                            }
                                    
                    }
                }

                temptab.Date_ = _DayList.Date_Part[RecNum];
                temptab.Date1_ = _DayList.DateArray[RecNum];
                if (globalVars.A_Mor_Mam[RecNum] == _B_H_2 || globalVars.A_Mor_Mam[RecNum] == _BH ||
                    globalVars.A_Mor_Mam[RecNum] == _BIM ||
                    globalVars.A_Mor_Mam[RecNum] == _RZA)
                {
                    temptab.KASR_ESTH = 0;
                }
                else
                {
                    temptab.KASR_ESTH = globalVars.KASR_ESTH;
                };

                temptab.Emp_no = globalVars.C_EMP_NO;
                temptab.C_SEC_NO = globalVars.C_SEC_NO;
                temptab.C_SEC_Title = globalVars.C_Sec_Name;
                temptab.C_FullName = globalVars.C_FullName;
                temptab.EzafeOutOfWork = EzafeOutOfWork;
                temptab.C_Pers_NO = globalVars.C_Pers_NO;
                temptab.Name = globalVars.Name;
                temptab.Family = globalVars.Family;
                temptab.Grp_No = _EMPLOYEE.GRP_NO ?? 0;
                temptab.KARKERD3 = (int)_EMPLOYEE.KARKERD3;
                temptab.SABET_EZ = (int)_EMPLOYEE.SABET_EZ;
                _TabTrafic.Add(temptab);
                RecNum++;

            }
            #endregion
            // The meal presence totals gathered over all days are stored on the last row only.
            if (_TabTrafic.Count > 0)
            {
                _TabTrafic[_TabTrafic.Count - 1].BreakFastTimeHozor=globalVars.BreakFastTimeHozor;
                _TabTrafic[_TabTrafic.Count - 1].LunchTimeHozor=globalVars.LunchTimeHozor;
                _TabTrafic[_TabTrafic.Count - 1].DinnerTimeHozor=globalVars.DinnerTimeHozor;
            }
        }

        /// <summary>
        /// Pins the cursor to the last record after AddIndex has passed the end, so
        /// ADODSAllTradod[_indexDataFile] stays readable while isEOF remains set. FillIo calls it
        /// only after AddIndex, which it runs only when the list has records.
        /// </summary>
        private void minusIndexDataFile()
        {
            _indexDataFile = ADODSAllTradod.Count - 1;
        }

        /// <summary>
        /// Marks each day of the period with the type of the MOR_MAM records that cover it: the
        /// code goes into A_Mor_Mam, and a per-type day count is incremented. A later record
        /// overwrites an earlier one's code on the same day, but both are counted, so overlapping
        /// records raise the totals twice.
        /// </summary>
        private void MorMam()
        {
        	// Local type codes 69, 60, 62 and 63 used as case labels. Codes 64 to 68 appear as
        	// literals in the switch.
        	const int TAVAFOGHI=   69;
			const int  ESTE=       60;
			const int  TAHSILI=    62;
			const int  VAREZEST=   63;

        	int d1,DayCount,i,j;
			double d2;
            // Records are fetched for the first through the last day of the period.
            List<MOR_MAM> ds = _stProvider.GetMorMamAllData(globalVars.C_EMP_NO, _DayList.DateArray[1], _DayList.DateArray[globalVars.DayCount]);

            globalVars.O_A_MOR_MAM = "";
			foreach (MOR_MAM current in ds)
			{
				// A record that starts before the period is clipped to the first day. DayCount, a
				// local rather than globalVars.DayCount, becomes the 1-based day index of that
				// start.
				d2 = current.S_DATE.Value;
				if (current.S_DATE.Value < _DayList.DateArray[1])
				{
					d2 = _DayList.DateArray[1];
				}
				DayCount = csFunctions.DiffDate(d2, _DayList.DateArray[1]) + 1;
				// d1 is the span from the clipped start to E_DATE, reduced when the period ends
				// earlier; that reduction is measured from S_DATE. If DiffDate gives 2 for a
				// record that starts on the first day and ends two days later, the loop covers
				// indexes 1 to 3.
				d1 = csFunctions.DiffDate(current.E_DATE.Value, d2);
				if (csFunctions.DiffDate(_DayList.DateArray[globalVars.DayCount], current.S_DATE.Value) < d1)
				{
					d1 = csFunctions.DiffDate(_DayList.DateArray[globalVars.DayCount], current.S_DATE.Value);
				}
				j = DayCount;
				for (int C = j; C <= DayCount + d1; C++)
				{
					// Indexes past globalVars.DayCount are skipped. Of the rest, only days whose
					// date lies between Date3 and Date2, the unshifted start and end, are marked;
					// _Between receives the dates cast to int.
					if (C <= globalVars.DayCount && csFunctions._Between((int)_DayList.DateArray[C], (int)globalVars.Date3, (int)globalVars.Date2))
					{
						globalVars.A_Mor_Mam[C] = (int) current.TYP;
						switch (globalVars.A_Mor_Mam[C])
						{
							case TAVAFOGHI:
								{
									globalVars.TAVAFOGHI = globalVars.TAVAFOGHI + 1;
									break;
								}
							case TAHSILI:
								{
									globalVars.MO_R_TAHS = globalVars.MO_R_TAHS + 1;
									break;
								}
							case VAREZEST:
								{
									globalVars.MO_R_VARZ = globalVars.MO_R_VARZ + 1;
									break;
								}
							case 64:
								{
									globalVars.MO_R_EZD = globalVars.MO_R_EZD + 1;
									break;
								}
							case 65:
								{
									globalVars.MO_R_FOUT = globalVars.MO_R_FOUT + 1;
									break;
								}
							case 66:
								{
									globalVars.MO_R_JAN = globalVars.MO_R_JAN + 1;
									break;
								}
							case 67:
								{
									globalVars.MO_R_TASH = globalVars.MO_R_TASH + 1;
									break;
								}
							case 68:
								{
									globalVars.MO_R_RASMI = globalVars.MO_R_RASMI + 1;
									break;
								}
							case ESTE:
								{
									// Type 60 also stores the parameter DAY_TIME as that day's
									// A_M_M_Tim value.
									globalVars.A_M_M_Tim[C] = _PARMFILE.DAY_TIME.Value;
									globalVars.MO_R_ESTE = globalVars.MO_R_ESTE + 1;
									break;
								}
						}
					}
				}
			}
			i = 1;
			while (i <= globalVars.DayCount)
			{
                // O_A_MOR_MAM becomes one TimeFormWithout piece per day, from day 1 to DayCount,
                // joined in day order.
                globalVars.O_A_MOR_MAM = globalVars.O_A_MOR_MAM + csFunctions.TimeFormWithout(globalVars.A_Mor_Mam[i]);
				i++;
			}
			// NofMojavez adds the day counts of the nine counted types. Days with any other code,
			// such as 57 or 53 to 56, are not included.
			globalVars.NofMojavez = globalVars.NofMojavez + globalVars.TAVAFOGHI + globalVars.MO_R_TAHS + globalVars.MO_R_VARZ + globalVars.MO_R_EZD + globalVars.MO_R_FOUT + globalVars.MO_R_JAN + globalVars.MO_R_TASH + globalVars.MO_R_RASMI + globalVars.MO_R_ESTE;
        }
        #endregion
    }
    
}
