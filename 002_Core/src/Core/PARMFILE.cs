/*
 * Maps one row of the dbo.PARMFILE table onto an object for LINQ to SQL, keeping each column in a
 * private backing field that the mapping attributes name through Storage. Each public property
 * returns its field directly. On write, a property first compares the new value with the stored
 * one and, only when they differ, calls SendPropertyChanging, assigns the field, then calls
 * SendPropertyChanged with the property's own name. The two change-notification interfaces let a
 * DataContext or a bound view learn of an edit both before and after it happens. Because the
 * mapping points at the Storage fields, LINQ to SQL fills loaded rows through those fields rather
 * than through the setters.
 */
#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PARMFILE")]
	public partial class PARMFILE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing field for the identity primary key; being a plain short, a new instance holds 0
		/// here until the database supplies a value on insert.
		/// </summary>
		private short _ID;
		
		/// <summary>
		/// The short? fields back SmallInt columns; null stands for a NULL column and is kept
		/// distinct from 0, so a row with no value differs from a row holding zero.
		/// </summary>
		private System.Nullable<short> _DAY_TIME;
		
		private System.Nullable<short> _CUR_YEAR;
		
		private System.Nullable<short> _MORNING_S;
		
		private System.Nullable<short> _AFTERNON_S;
		
		private System.Nullable<short> _NIGHT_S;
		
		private System.Nullable<short> _LUNCH_TIME;
		
		private System.Nullable<short> _DINER_TIME;

		private System.Nullable<short> _EMP_NO_LEN;

		private System.Nullable<short> _START_DAY;

		/// <summary>
		/// String fields back NVarChar columns; null means a NULL column, while an empty string is
		/// a separate, stored value.
		/// </summary>
		private string _ST_RECOVER;

		private string _END_RECOVE;

		private string _L_RCOV_DAY;

		/// <summary>
		/// The double? fields back Float columns, so the setters compare them with floating-point
		/// equality rules.
		/// </summary>
		private System.Nullable<double> _ARCH_DATE;
		
		private System.Nullable<double> _CLCT_DATE;
		
		private System.Nullable<double> _SEND_DATE;
		
		private System.Nullable<double> _RECI_DATE;

		/// <summary>
		/// A bool? field carries a Bit column with three possible states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _IS_H;
		
		private string _M_P;
		
		private string _M_P2;
		
		private System.Nullable<short> _CLOCK_TYP;
		
		private System.Nullable<bool> _IS_MOR_DAY;
		
		private string _SIGNATURE;
		
		private string _SIGNATURE2;
		
		private System.Nullable<bool> _ROUNDTIME;
		
		private System.Nullable<short> _MAX_EZAFE1;

		/// <summary>
		/// Unlike the short? fields around it, this one is an int?, so it can hold values beyond
		/// the SmallInt range of -32768 to 32767.
		/// </summary>
		private System.Nullable<int> _MAX_MO_SHA;

		private System.Nullable<short> _MIN_EZAFE1;
		
		private System.Nullable<short> _F_MIN_EZ;
		
		private System.Nullable<bool> _NBAT_HAFT;
		private System.Nullable<bool> _NBAT_MORS;
		
		private System.Nullable<bool> _NBAT_B_H;
		
		private System.Nullable<bool> _NBAT_DIF;
		
		private System.Nullable<bool> _NBAT_ABS;
		
		private System.Nullable<bool> _NBAT_S_ABS;
		
		private System.Nullable<bool> _NBAT_BIM;
		
		private string _PAY_FORMAT;
		
		private System.Nullable<short> _MAX_DELAY;
		
		private System.Nullable<bool> _DEC_MOR;
		
		private System.Nullable<short> _ESTH_B_H;
		
		private System.Nullable<short> _F_ABS2MOR;
		
		private System.Nullable<short> _SP_EXIT;
		
		private System.Nullable<short> _LF;
		
		private System.Nullable<short> _EZ_TAVIZ;
		
		private string _PW_PATH;
		
		private System.Nullable<short> _I_O_AVANC;
		
		private System.Nullable<short> _TAVAFOGHI;
		
		private System.Nullable<short> _MAX_JOMEH;
		
		private System.Nullable<short> _ABS_CARDEX;
		
		private System.Nullable<short> _NEGA_MOR;
		
		private System.Nullable<bool> _MO_SH_H_W;
		
		private System.Nullable<short> _TAT_MAM_EZ;
		
		private System.Nullable<short> _DEC_CARDEX;
		
		private System.Nullable<short> _DEC2CARDEX;
		
		private System.Nullable<bool> _NI_SHIF_EZ;
		
		private System.Nullable<bool> _AUTOCARDEX;
		
		private System.Nullable<double> _SAVED_MOR;
		
		private System.Nullable<bool> _CNO_EQ_PNO;
		
		private System.Nullable<bool> _CONV_C2P;
		
		private System.Nullable<bool> _JANBAZ_HOL;
		
		private System.Nullable<bool> _READ_CLOCK;
		
		private System.Nullable<bool> _BAIN_ESTEH;
		
		private System.Nullable<bool> _BAIN_BIM;
		
		private System.Nullable<bool> _BAIN_B_H;
		
		/// <summary>
		/// A plain bool among nullable neighbours: it can never hold null and starts as false on a
		/// new instance.
		/// </summary>
		private bool _BAIN_GH;
		
		private System.Nullable<short> _MINSHABKAR;
		
		private System.Nullable<short> _MAXSHABKAR;
		
		private System.Nullable<double> _M_M_DATE;
		
		private System.Nullable<short> _MOR_KASR;
		
		private System.Nullable<bool> _MOR_ADI_K;
		
		private System.Nullable<short> _KASR_ESTH;
		
		private System.Nullable<short> _KASR_ESTH2;
		
		private System.Nullable<bool> _MOLAHEZAT;
		
		private string _EMP_4_TYPE;
		
		private string _EMP_5_TYPE;
		
		private string _EMP_6_TYPE;
		
		private string _EMP_7_TYPE;
		
		private string _EMP_8_TYPE;
		
		private System.Nullable<int> _PERS_NO_PR;
		
		private System.Nullable<bool> _REP_IN_DAY;
		
		private System.Nullable<short> _MIN_NBT_SH;
		
		private System.Nullable<bool> _NBT_SHABKA;
		
		private System.Nullable<bool> _SH3_SHABKA;
		
		private System.Nullable<bool> _MOR_DAY_EZ;
		
		private System.Nullable<bool> _MAM_DAY_EZ;
		
		private System.Nullable<short> _INC_WORK;
		
		private System.Nullable<double> _MIN_ABS2R;
		
		private System.Nullable<double> _MIN_MOR2R;
		
		private string _GHAR_D;

		private System.Nullable<bool> _ABS2R_EZ;

		private System.Nullable<bool> _POS_NEED;

		private System.Nullable<short> _PTAT_RASMI;

		private System.Nullable<short> _RASMI_ESTE;

		private System.Nullable<short> _EMP_ESTE;

		private System.Nullable<short> _LUNCH_S;

		private System.Nullable<short> _LUNCH_E;

		private System.Nullable<bool> _LUNCH_MOR;

		private System.Nullable<short> _DINER_S;

		private System.Nullable<short> _DINER_E;

		private System.Nullable<bool> _INTERFACE;

		private System.Nullable<short> _PORT;

		private System.Nullable<bool> _I_F_HALF;

		private System.Nullable<bool> _NOMODICOMM;

		private System.Nullable<short> _PRN_NO;

		private System.Nullable<short> _FONT_TYPE;

		private System.Nullable<bool> _LARG_SCALE;

		private System.Nullable<bool> _FARD_ABSNT;

		private System.Nullable<bool> _FARD_ABS_T;

		private System.Nullable<short> _VERSION;
		
		private System.Nullable<short> _MOR_DEBT;
		
		private System.Nullable<bool> _RASMI_NEED;
		
		private System.Nullable<bool> _SAMP_NEED;
		
		private System.Nullable<bool> _NEED_S_NO;
		
		private System.Nullable<bool> _NOWBAT_NEE;
		
		private string _REP_PATH;
		
		private System.Nullable<bool> _BUZZER;
		
		private System.Nullable<short> _FREQ;
		
		private System.Nullable<short> _PERIOD;
		
		private System.Nullable<short> _SAVE_TYPE;
		
		private string _GRP4_TIT;
		
		private System.Nullable<bool> _NAFT;
		
		private System.Nullable<bool> _EJECT_PAGE;
		
		private System.Nullable<bool> _LATIN;
		
		private string _TR_ID;
		
		private System.Nullable<bool> _TRANSLATOR;
		
		private string _CNTR_TIT;
		
		private string _TIMR_TIT;
		
		private System.Nullable<bool> _SEC_NO_POP;
		
		private string _SP_PROC;
		
		private System.Nullable<bool> _RS_ACTIVE;
		
		/// <summary>
		/// The char? fields hold one character each, or null when nothing is set.
		/// </summary>
		private System.Nullable<char> _ABS_TXT;
		
		private System.Nullable<char> _MOR_TXT;
		
		private System.Nullable<char> _MAM_TXT;
		
		private System.Nullable<char> _BIM_TXT;
		
		private System.Nullable<char> _B_H_TXT;
		
		private System.Nullable<char> _TAT_TXT;
		
		private string _GEN_TEXT1;
		
		private string _GEN_TEXT2;
		
		private string _GEN_TEXT3;
		
		private System.Nullable<short> _M_M_PRINT;

		private System.Nullable<bool> _PRINT_BARG;
		
		private System.Nullable<bool> _LOGFILE;
		
		private System.Nullable<bool> _MONITOR;
		
		private System.Nullable<short> _IDX_CNTR;
		
		private System.Nullable<short> _PC_BAUD;
		
		private System.Nullable<short> _RDR_TYPE;
		
		private string _DATA_PATH;
		
		private System.Nullable<short> _PAY_ZARIB;
		
		private System.Nullable<short> _EMP_ZARIB;
		
		private System.Nullable<double> _MIN_PAY;
		
		private System.Nullable<bool> _TIME_CTRL;
		
		private System.Nullable<bool> _ABS_S_MOR;
		
		private string _KARA_PATH;
		
		private string _PAY_PATH;
		
		private System.Nullable<double> _LAST_READ;
		
		private System.Nullable<short> _LAST_TERM;

		private System.Nullable<short> _FD1_SER;
		
		private System.Nullable<short> _DSR1_SER;
		
		private System.Nullable<short> _DSR2_SER;
		
		private System.Nullable<short> _DSR3_SER;
		
		private System.Nullable<short> _DSR4_SER;
		
		private System.Nullable<bool> _CLEAR_IO;
		
		private string _TERM1_TIT;
		
		private string _TERM2_TIT;
		
		private string _TERM3_TIT;
		
		private string _TERM4_TIT;
		
		private System.Nullable<short> _TERM1_S;
		
		private System.Nullable<short> _TERM2_S;
		
		private System.Nullable<short> _TERM3_S;
		
		private System.Nullable<short> _TERM4_S;
		
		private System.Nullable<short> _TERM1_E;
		
		private System.Nullable<short> _TERM2_E;
		
		private System.Nullable<short> _TERM3_E;
		
		private System.Nullable<short> _TERM4_E;
		
		private System.Nullable<short> _EMP_PR_MLS;
		
		private System.Nullable<bool> _PREV_EDIT;
		
		private System.Nullable<bool> _H1;
		
		private System.Nullable<bool> _HALF_CUT;
		
		private System.Nullable<bool> _SUBSIT;
		
		private string _HOKM_PREFI;
		
		private System.Nullable<short> _FORM1;
		
		private System.Nullable<short> _FORM2;
		
		private System.Nullable<short> _FORM3;
		
		private System.Nullable<short> _FORM4;
		
		private System.Nullable<short> _FORM5;
		
		private System.Nullable<short> _FORM6;
		
		private System.Nullable<short> _FORM7;
		
		private System.Nullable<short> _FORM8;
		
		private string _SP_MSG;

		private System.Nullable<short> _YEA_;
		
		private System.Nullable<short> _MAZAD_YEAR;
		
		private System.Nullable<double> _MAZAD_VAL;
		
		private System.Nullable<bool> _LNC_FRM_EZ;
		
		private System.Nullable<bool> _SAYEH;
		
		private System.Nullable<char> _BACK_DRIVE;
		
		private System.Nullable<double> _BACK_DATE;
		
		private System.Nullable<bool> _BABAT;
		
		private System.Nullable<bool> _M_M_REQ;
		
		private System.Nullable<bool> _DUAL_SHIFT;
		
		private string _CD_DRIVE;

		private System.Nullable<bool> _EMP_E_DATE;

		private string _M_Y_ESTE;

		private System.Nullable<bool> _MOJAZ_F;

		private System.Nullable<short> _MOR_FORM;

		private System.Nullable<bool> _MOR_DAY_T;

		private string _MISC_TIT;

		private System.Nullable<bool> _SHOW_EZAF;
		
		private System.Nullable<short> _L_GRPSHEET;
		
		private System.Nullable<bool> _CheckBoxModify;

		private System.Nullable<double> _M_M_Date_Main;

		/// <summary>
		/// These are plain shorts, so a freshly built object holds 0 in them rather than null.
		/// </summary>
		private short _Breakfast_S;
		
		private short _Breakfast_E;
		
		private System.Nullable<short> _Dec3Cardex;
		
		/// <summary>
		/// The only decimal field; it starts at 0 and keeps exact decimal precision, unlike the
		/// double? fields.
		/// </summary>
		private decimal _NewTextColor;

		private bool _TimerCounter1;
		
		private bool _TimerCounter2;
		
		private short _ShapePrint;
		
		private short _BreakFast_Time;
		
		private short _Ma_Without_Ret;
		
		private System.Nullable<short> _CountPic;
		
		private System.Nullable<bool> _EqualCardNo_PersNo;
		
		private System.Nullable<int> _Count485;
		
		private System.Nullable<short> _WaitScanMnt;
		
		private System.Nullable<bool> _NotDeleteMem;
		
		private System.Nullable<bool> _CardToPers;
		
		private System.Nullable<short> _ChannelType;
		
		/// <summary>
		/// These two are float? rather than double?, so they keep only single-precision values.
		/// </summary>
		private System.Nullable<float> _StartDateRamedan;
		
		private System.Nullable<float> _EndDateRamedan;
		
		private string _ComputerName;
		
		private bool _BackupOnServer;
		
		private bool _RelationDataBase;
		
		private bool _CheckBoxABackup;
		
		private int _Time_SERVIC;
		
		private short _NOF_SERVIC;
		
		private short _Numins;
		
		private string _ComputerConnectToDevice;
		
		private string _PrgFont;
		
		private string _RepFont;
		
		private string _PrgVersion;
		
		private string _PathSaveIOs;
		
		private string _EzafeKariText;
		
		private bool _ShowReportLogo;
		
		private bool _StretchReportLogo;
		
		private int _WidthReportLogo;
		
		private int _HeightReportLogo;
		
		private bool _SaveIOsInMonitoring;
		
		private bool _TMO_S_SHA;
		
		private bool _OldKarkerd;
		
		private bool _OfficialCalendar;
		
		private bool _Sec_Sort;
		
		private bool _MorDayCount;
		
		private string _PlaceName;
		
		private int _PlaceCode;
		
		private int _FontPrgSize;
		
		private int _FontPrgColor;
		
		private string _PrgEnterDataFont;
		
		private bool _ActiveOnRelayTime;
		
		private int _DurationOnRelayTime;
		
		private bool _F_C_Delay;
		
		private int _RepHeight;
		
		private int _atMostTime;
		
		private double _SH_Date_CH;
		
		private bool _AllowCardIsCut;
		
		private string _PathFileCamera;
		
		private System.Nullable<short> _Both_Image_Camera;
		
		private System.Nullable<short> _Data_Type;
		
		private string _Path_JPG;
		
		private System.Nullable<short> _DigitNo_JPG;
		
		private System.Nullable<bool> _IOS_TXT_DeviceNo;
		
		private System.Nullable<bool> _Authentication;
		
		private string _TypeOracle;
		
		private string _ServerName1;
		
		private string _DatabaseName1;
		
		private string _UserName1;
		
		private string _Password1;
		
		private string _TableName1;
		
		private string _CardNo1;
		
		private string _Date1;
		
		private string _Time1;
		
		private string _Status1;
		
		private string _DeviceNo1;
		
		private short _ALL_Almosanna;
		
		private bool _HistoryView;
		
		private bool _Field_Personal;
		
		private bool _HistoryDeleteAuto;
		
		private bool _Del1Minute;
		
		private short _Del1MinuteAmount;
		
		private bool _LSTATUS;
		
		private bool _fard_absntPartTime;
		
		private bool _UpdateScript;
		
		private bool _RunScript;
		
		private short _ScriptDLL;
		
		private bool _PersNotSave;
		
		private bool _Automatic_GetIOS;
		
		private int _AutoCollect_STime;
		
		private int _AutoCollect_ETime;
		
		private int _AutoCollect_Period;
		
		private short _getMazadDay;
		
		private int _InvalidMonthToEdit;
		
		private bool _ExcelISActive;
		
		private bool _difKasrEsth;
		
		private int _modiForm;
		private bool _KarNamaType;
		private short _StartPageNum;
		
		/// <summary>
		/// A long, giving a far wider range than the int fields nearby.
		/// </summary>
		private long _CodePlace;
		
		private int _closedelayTime;
		
		private int _KeyPerfix;
		
		private int _ConnectionTimeout;
		
		private int _ReconnectionWait;
		
		private int _ReadWriteTimeout;
		
		private bool _timMessage;
		
		private bool _xIPs_txt;
		
		private bool _Karnama_TP;
		
		private bool _Monitoring_FamilyName;
		
		private bool _ViaType;
		
		private bool _DuPRecInMonitoring;
		
		private bool _TMO_S_B_H;
		
		private int _SleepEthernet;
		
		/// <summary>
		/// The only DateTime field; it is nullable and stays null until assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _MNextDate;
		
		private System.Nullable<int> _CounterDate;
		
		/// <summary>
		/// Byte fields like this one range from 0 to 255 and start at 0.
		/// </summary>
		private byte _MaxRetry;
		
		private bool _WebService;
		
		private short _RepFontSize;
		
		private bool _AccessLevelType;

		private bool _ToBeOrNotTobe;

		private bool _ExistFileText;

		private byte _ModeFormatFileText;

		private int _CoefficientWages;

		private string _exValue1Title;

		private string _exValue2Title;

		private string _exValue3Title;

		private string _exValue4Title;

		private bool _DayProc;

		private bool _MonthProc;

		private bool _InProc;

		private bool _OutProc;

		private bool _ScriptRan;

		private string _Scriptdpr;

		private bool _Haveweb;

		private bool _HideTitle;

		private int _MaxTimeMonitoringGetIOs;

		private string _Persist_Security_Info;

		private string _IPBroadcast;

		private byte _OffSeconds;

		private bool _ROUNDSHABKARI;

		private short _MonitoringTimeout;

		private short _MonitoringMaxRetry;

		private bool _IsEndOfCmd;

		private bool _IsCameraImageSaveInDB;

		private bool _SaveBackupList;

		private byte _Oracle_FieldFormat;

		private bool _Have_Mor_Mam_SerialNo;

		private bool _Pers_No2NationalID;

		private bool _IsPresentChecked;

		private int _AutoGetIOMode;

		private int _IntervalMonitoring;

		private int _AttachDays;

		private int _ServiceInterval;

		private int _MaxHOLID_MOJ;

		private bool _IsLogFile_getTimeRecorderIOs;

		private short _DEC_CARDEX_SEC;
		private long _PwStandard;

		private string _GRP5_TIT;

    #pragma warning disable 0067

		/// <summary>
		/// Part of INotifyPropertyChanging; listeners expect it before a field is overwritten,
		/// which is why every setter calls SendPropertyChanging ahead of the assignment.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Part of INotifyPropertyChanged; it pairs with the SendPropertyChanged call each setter
		/// makes after assigning, carrying the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
    #pragma warning restore 0067
		
		/// <summary>
		/// The constructor sets nothing, so every field starts at its language default: null for
		/// strings and nullable types, 0 or false for the rest.
		/// </summary>
		public PARMFILE()
		{
		}
		
		/// <summary>
		/// IsDbGenerated keeps LINQ to SQL from sending this column in an INSERT, and
		/// AutoSync.OnInsert reads the generated value back into _ID afterwards, so a new object's
		/// ID stays 0 until SubmitChanges has run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the value already held returns without any notification: setting ID to
				// 5 when it holds 5 raises nothing, while going from 5 to 6 makes both calls.
				if ((this._ID != value))
				{
					// This call has to come before the assignment so listeners can still observe
					// the old value; placing it after would hand them the new one.
					this.SendPropertyChanging();
					this._ID = value;
					// The string must match the property name exactly, because listeners tell
					// properties apart by it; a mismatch would leave a bound view showing the old
					// value.
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_TIME", DbType="SmallInt")]
		public System.Nullable<short> DAY_TIME
		{
			get
			{
				return this._DAY_TIME;
			}
			set
			{
				// The lifted != on short? treats two nulls as equal and null versus any number as
				// different: null to 0 notifies, null to null does nothing, 3 to 3 does nothing.
				if ((this._DAY_TIME != value))
				{
					this.SendPropertyChanging();
					this._DAY_TIME = value;
					this.SendPropertyChanged("DAY_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUR_YEAR", DbType="SmallInt")]
		public System.Nullable<short> CUR_YEAR
		{
			get
			{
				return this._CUR_YEAR;
			}
			set
			{
				// The value must fit a short, so the setter accepts only numbers from -32768 to
				// 32767 or null; a caller holding an int must convert it first.
				if ((this._CUR_YEAR != value))
				{
					this.SendPropertyChanging();
					this._CUR_YEAR = value;
					this.SendPropertyChanged("CUR_YEAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MORNING_S", DbType="SmallInt")]
		public System.Nullable<short> MORNING_S
		{
			get
			{
				return this._MORNING_S;
			}
			set
			{
				// The same compare, notify, assign, notify order repeats in every setter below;
				// keeping the order intact in each one preserves the before-and-after contract for
				// listeners.
				if ((this._MORNING_S != value))
				{
					this.SendPropertyChanging();
					this._MORNING_S = value;
					this.SendPropertyChanged("MORNING_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTERNON_S", DbType="SmallInt")]
		public System.Nullable<short> AFTERNON_S
		{
			get
			{
				return this._AFTERNON_S;
			}
			set
			{
				if ((this._AFTERNON_S != value))
				{
					this.SendPropertyChanging();
					this._AFTERNON_S = value;
					this.SendPropertyChanged("AFTERNON_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIGHT_S", DbType="SmallInt")]
		public System.Nullable<short> NIGHT_S
		{
			get
			{
				return this._NIGHT_S;
			}
			set
			{
				if ((this._NIGHT_S != value))
				{
					this.SendPropertyChanging();
					this._NIGHT_S = value;
					this.SendPropertyChanged("NIGHT_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_TIME", DbType="SmallInt")]
		public System.Nullable<short> LUNCH_TIME
		{
			get
			{
				return this._LUNCH_TIME;
			}
			set
			{
				if ((this._LUNCH_TIME != value))
				{
					this.SendPropertyChanging();
					this._LUNCH_TIME = value;
					this.SendPropertyChanged("LUNCH_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER_TIME", DbType="SmallInt")]
		public System.Nullable<short> DINER_TIME
		{
			get
			{
				return this._DINER_TIME;
			}
			set
			{
				if ((this._DINER_TIME != value))
				{
					this.SendPropertyChanging();
					this._DINER_TIME = value;
					this.SendPropertyChanged("DINER_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO_LEN", DbType="SmallInt")]
		public System.Nullable<short> EMP_NO_LEN
		{
			get
			{
				return this._EMP_NO_LEN;
			}
			set
			{
				if ((this._EMP_NO_LEN != value))
				{
					this.SendPropertyChanging();
					this._EMP_NO_LEN = value;
					this.SendPropertyChanged("EMP_NO_LEN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_START_DAY", DbType="SmallInt")]
		public System.Nullable<short> START_DAY
		{
			get
			{
				return this._START_DAY;
			}
			set
			{
				if ((this._START_DAY != value))
				{
					this.SendPropertyChanging();
					this._START_DAY = value;
					this.SendPropertyChanged("START_DAY");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(8) describes the column width only; the setter itself accepts a string of any
		/// length without checking it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ST_RECOVER", DbType="NVarChar(8)")]
		public string ST_RECOVER
		{
			get
			{
				return this._ST_RECOVER;
			}
			set
			{
				// String != compares characters, not references, so a different instance holding
				// the same text does not notify, while null versus an empty string does.
				if ((this._ST_RECOVER != value))
				{
					this.SendPropertyChanging();
					this._ST_RECOVER = value;
					this.SendPropertyChanged("ST_RECOVER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_RECOVE", DbType="NVarChar(8)")]
		public string END_RECOVE
		{
			get
			{
				return this._END_RECOVE;
			}
			set
			{
				if ((this._END_RECOVE != value))
				{
					this.SendPropertyChanging();
					this._END_RECOVE = value;
					this.SendPropertyChanged("END_RECOVE");
				}
			}
		}
		
		/// <summary>
		/// This column is declared at four characters; the setter still accepts any string as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_L_RCOV_DAY", DbType="NVarChar(4)")]
		public string L_RCOV_DAY
		{
			get
			{
				return this._L_RCOV_DAY;
			}
			set
			{
				if ((this._L_RCOV_DAY != value))
				{
					this.SendPropertyChanging();
					this._L_RCOV_DAY = value;
					this.SendPropertyChanged("L_RCOV_DAY");
				}
			}
		}
		
		/// <summary>
		/// DbType Float maps to a double here, so whole numbers and fractions are both kept as the
		/// column supplies them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARCH_DATE", DbType="Float")]
		public System.Nullable<double> ARCH_DATE
		{
			get
			{
				return this._ARCH_DATE;
			}
			set
			{
				// Because NaN never equals itself, assigning NaN when NaN is already stored passes
				// this check, so the two notifications fire on every such assignment.
				if ((this._ARCH_DATE != value))
				{
					this.SendPropertyChanging();
					this._ARCH_DATE = value;
					this.SendPropertyChanged("ARCH_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLCT_DATE", DbType="Float")]
		public System.Nullable<double> CLCT_DATE
		{
			get
			{
				return this._CLCT_DATE;
			}
			set
			{
				if ((this._CLCT_DATE != value))
				{
					this.SendPropertyChanging();
					this._CLCT_DATE = value;
					this.SendPropertyChanged("CLCT_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEND_DATE", DbType="Float")]
		public System.Nullable<double> SEND_DATE
		{
			get
			{
				return this._SEND_DATE;
			}
			set
			{
				if ((this._SEND_DATE != value))
				{
					this.SendPropertyChanging();
					this._SEND_DATE = value;
					this.SendPropertyChanged("SEND_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECI_DATE", DbType="Float")]
		public System.Nullable<double> RECI_DATE
		{
			get
			{
				return this._RECI_DATE;
			}
			set
			{
				// Any tiny floating-point difference counts as a change: 1.0 to 1.0000001
				// notifies, since the comparison is exact.
				if ((this._RECI_DATE != value))
				{
					this.SendPropertyChanging();
					this._RECI_DATE = value;
					this.SendPropertyChanged("RECI_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_H", DbType="Bit")]
		public System.Nullable<bool> IS_H
		{
			get
			{
				return this._IS_H;
			}
			set
			{
				// Going from null to false counts as a change here, since the lifted comparison
				// treats null and false as different values.
				if ((this._IS_H != value))
				{
					this.SendPropertyChanging();
					this._IS_H = value;
					this.SendPropertyChanged("IS_H");
				}
			}
		}
		
		/// <summary>
		/// Declared as NVarChar(18); as with the other strings, length is not enforced in the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_P", DbType="NVarChar(18)")]
		public string M_P
		{
			get
			{
				return this._M_P;
			}
			set
			{
				if ((this._M_P != value))
				{
					this.SendPropertyChanging();
					this._M_P = value;
					this.SendPropertyChanged("M_P");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_P2", DbType="NVarChar(18)")]
		public string M_P2
		{
			get
			{
				return this._M_P2;
			}
			set
			{
				if ((this._M_P2 != value))
				{
					this.SendPropertyChanging();
					this._M_P2 = value;
					this.SendPropertyChanged("M_P2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLOCK_TYP", DbType="SmallInt")]
		public System.Nullable<short> CLOCK_TYP
		{
			get
			{
				return this._CLOCK_TYP;
			}
			set
			{
				if ((this._CLOCK_TYP != value))
				{
					this.SendPropertyChanging();
					this._CLOCK_TYP = value;
					this.SendPropertyChanged("CLOCK_TYP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_MOR_DAY", DbType="Bit")]
		public System.Nullable<bool> IS_MOR_DAY
		{
			get
			{
				return this._IS_MOR_DAY;
			}
			set
			{
				if ((this._IS_MOR_DAY != value))
				{
					this.SendPropertyChanging();
					this._IS_MOR_DAY = value;
					this.SendPropertyChanged("IS_MOR_DAY");
				}
			}
		}
		
		/// <summary>
		/// SIGNATURE is declared at 76 characters and SIGNATURE2 at 50; the setters do not enforce
		/// either width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNATURE", DbType="NVarChar(76)")]
		public string SIGNATURE
		{
			get
			{
				return this._SIGNATURE;
			}
			set
			{
				if ((this._SIGNATURE != value))
				{
					this.SendPropertyChanging();
					this._SIGNATURE = value;
					this.SendPropertyChanged("SIGNATURE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNATURE2", DbType="NVarChar(50)")]
		public string SIGNATURE2
		{
			get
			{
				return this._SIGNATURE2;
			}
			set
			{
				if ((this._SIGNATURE2 != value))
				{
					this.SendPropertyChanging();
					this._SIGNATURE2 = value;
					this.SendPropertyChanged("SIGNATURE2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDTIME", DbType="Bit")]
		public System.Nullable<bool> ROUNDTIME
		{
			get
			{
				return this._ROUNDTIME;
			}
			set
			{
				// Three states apply: null, false and true are all distinct, so any move between
				// them raises both notifications.
				if ((this._ROUNDTIME != value))
				{
					this.SendPropertyChanging();
					this._ROUNDTIME = value;
					this.SendPropertyChanged("ROUNDTIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_EZAFE1", DbType="SmallInt")]
		public System.Nullable<short> MAX_EZAFE1
		{
			get
			{
				return this._MAX_EZAFE1;
			}
			set
			{
				if ((this._MAX_EZAFE1 != value))
				{
					this.SendPropertyChanging();
					this._MAX_EZAFE1 = value;
					this.SendPropertyChanged("MAX_EZAFE1");
				}
			}
		}
		
		/// <summary>
		/// The Int DbType matches the int? field, giving this property a wider range than its
		/// SmallInt neighbours.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_MO_SHA", DbType="Int")]
		public System.Nullable<int> MAX_MO_SHA
		{
			get
			{
				return this._MAX_MO_SHA;
			}
			set
			{
				// Setting the value to null when it already holds null is not a change; setting 0
				// over null is one.
				if ((this._MAX_MO_SHA != value))
				{
					this.SendPropertyChanging();
					this._MAX_MO_SHA = value;
					this.SendPropertyChanged("MAX_MO_SHA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_EZAFE1", DbType="SmallInt")]
		public System.Nullable<short> MIN_EZAFE1
		{
			get
			{
				return this._MIN_EZAFE1;
			}
			set
			{
				if ((this._MIN_EZAFE1 != value))
				{
					this.SendPropertyChanging();
					this._MIN_EZAFE1 = value;
					this.SendPropertyChanged("MIN_EZAFE1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_MIN_EZ", DbType="SmallInt")]
		public System.Nullable<short> F_MIN_EZ
		{
			get
			{
				return this._F_MIN_EZ;
			}
			set
			{
				// Nothing here checks the range or sign; any short value, negative ones included,
				// is stored as given.
				if ((this._F_MIN_EZ != value))
				{
					this.SendPropertyChanging();
					this._F_MIN_EZ = value;
					this.SendPropertyChanged("F_MIN_EZ");
				}
			}
		}
		
		/// <summary>
		/// A Bit column held as bool?; null stays a distinct third state alongside true and false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_HAFT", DbType="Bit")]
		public System.Nullable<bool> NBAT_HAFT
		{
			get
			{
				return this._NBAT_HAFT;
			}
			set
			{
				if ((this._NBAT_HAFT != value))
				{
					// Notifying before and after the change lets a listener compare the old and
					// new values of NBAT_HAFT around this single assignment.
					this.SendPropertyChanging();
					this._NBAT_HAFT = value;
					// The name passed here is the literal property name, so renaming the property
					// also means updating this string.
					this.SendPropertyChanged("NBAT_HAFT");
				}
			}
		}
	}
}
#pragma warning restore 1591
