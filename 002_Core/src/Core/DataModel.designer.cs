#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KARKERD")]
	public class KARKERD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private double _EMP_NO;
		
		private System.Nullable<double> _PERS_NO;
		
		private short _YEAR_;
		
		private short _MONTH_;
		
		private System.Nullable<short> _HAFTEGI;
		
		private System.Nullable<short> _SHIFT1;
		
		private System.Nullable<short> _SHIFT2;
		
		private System.Nullable<short> _SHIFT3;
		
		private System.Nullable<double> _PRSNT;
		
		private System.Nullable<double> _NOWBAT;
		
		private System.Nullable<short> _ABS_DAYS;
		
		private System.Nullable<short> _K_MAM_1;
		
		private System.Nullable<short> _K_MAM_2;
		
		private System.Nullable<short> _K_MAM_3;
		
		private System.Nullable<short> _R_BIM;
		
		private System.Nullable<short> _R_ESTE;
		
		private System.Nullable<short> _R_ESTH;
		
		private System.Nullable<short> _R_RASMI;
		
		private System.Nullable<short> _R_B_H;
		
		private System.Nullable<short> _R_BH2;
		
		private System.Nullable<short> _R_B_H_OFF;
		
		private System.Nullable<short> _R_ZA;
		
		private System.Nullable<short> _R_TAHS;
		
		private System.Nullable<short> _R_TASH;
		
		private System.Nullable<short> _R_VARZ;
		
		private System.Nullable<short> _R_EZD;
		
		private System.Nullable<short> _R_FOUT;
		
		private System.Nullable<short> _R_JAN;
		
		private System.Nullable<double> _S_MA;
		
		private System.Nullable<double> _S_MA2;
		
		private System.Nullable<double> _S_MA3;
		
		private System.Nullable<double> _S_MA4;
		
		private System.Nullable<double> _S_ABS;
		
		private System.Nullable<double> _S_SHA;
		
		private System.Nullable<double> _S_JAN;
		
		private System.Nullable<double> _S_TAHS;
		
		private System.Nullable<double> _S_ESTE;
		
		private System.Nullable<double> _S_B_H;
		
		private System.Nullable<short> _NAKHALES;
		
		private System.Nullable<double> _ADI;
		
		private System.Nullable<double> _KHALES;
		
		private System.Nullable<double> _SHABKARI;
		
		private System.Nullable<double> _EZAFE1;
		
		private System.Nullable<double> _EZ_MAZAD;
		
		private System.Nullable<double> _EZAFE2;
		
		private System.Nullable<double> _EZAFE_T;
		
		private System.Nullable<double> _EZAFE_S;
		
		private System.Nullable<double> _EZ_PAY;
		
		private System.Nullable<double> _HOLIDAY_W;
		
		private System.Nullable<double> _DELAY_TIM;
		
		private System.Nullable<double> _HURRY_TIME;
		
		private System.Nullable<short> _LUNCH;
		
		private System.Nullable<short> _DINER;
		
		private System.Nullable<double> _SERVICE;
		
		private System.Nullable<bool> _FULL_N;
		
		private System.Nullable<short> _ABS_2_MOR;
		
		private System.Nullable<short> _K_INC_WORK;
		
		private System.Nullable<double> _K_R2T_ABS;
		
		private System.Nullable<double> _K_R2T_B_H;
		
		private System.Nullable<double> _K_R2T_B_H2;
		
		private System.Nullable<double> _K_R2T_BIM;
		
		private System.Nullable<double> _K_R2T_ESTH;
		
		private System.Nullable<double> _K_R2T_NAKH;
		
		private System.Nullable<double> _K_MANDEH;
		
		private System.Nullable<double> _K_JOBRAN;
		
		private System.Nullable<double> _Counter1;
		
		private System.Nullable<double> _Counter2;
		
		private System.Nullable<double> _Counter3;
		
		private System.Nullable<double> _Counter4;
		
		private System.Nullable<double> _Counter5;
		
		private System.Nullable<double> _TIMER1;
		
		private System.Nullable<double> _TIMER2;
		
		private System.Nullable<double> _TIMER3;
		
		private System.Nullable<double> _TIMER4;
		
		private System.Nullable<double> _TIMER5;
		
		private System.Nullable<short> _R_NOT_EMP;
		
		private System.Nullable<double> _MODI_DATE;
		
		private string _P6;
		
		private string _P7;
		
		private string _P8;
		
		private string _MODI_TIME;
		
		private System.Nullable<double> _Sec_No;
		
		private System.Nullable<double> _Grp_No;
		
		private System.Nullable<short> _BreakFast;
		
		private int _Ezafe_J;
		
		private int _PREV_EZ;
		
		private int _PREV_EZ2;
		
		private int _AFTER_EZ;
		
		private int _AFTER_EZ2;
		
		private string _P9;
		
		private bool _InsertToPayRoll;
		
		private System.Nullable<int> _D1;
		
		private System.Nullable<int> _D2;
		
		private System.Nullable<int> _D3;
		
		private System.Nullable<int> _D4;
		
		private System.Nullable<int> _D5;
		
		private System.Nullable<int> _D6;
		
		private System.Nullable<int> _D7;
		
		private System.Nullable<int> _D8;
		
		private System.Nullable<int> _D9;
		
		private System.Nullable<int> _D10;
		
		private System.Nullable<int> _D11;
		
		private System.Nullable<int> _D12;
		
		private System.Nullable<int> _D13;
		
		private System.Nullable<int> _D14;
		
		private System.Nullable<int> _D15;
		
		private System.Nullable<int> _D16;
		
		private System.Nullable<int> _D17;
		
		private System.Nullable<int> _D18;
		
		private System.Nullable<int> _D19;
		
		private System.Nullable<int> _D20;
		
		private System.Nullable<int> _D21;
		
		private System.Nullable<int> _D22;
		
		private System.Nullable<int> _D23;
		
		private System.Nullable<int> _D24;
		
		private System.Nullable<int> _D25;
		
		private System.Nullable<int> _D26;
		
		private System.Nullable<int> _D27;
		
		private System.Nullable<int> _D28;
		
		private System.Nullable<int> _D29;
		
		private System.Nullable<int> _D30;
		
		private System.Nullable<int> _D31;

        public KARKERD()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				if ((this._EMP_NO != value))
				{
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO", DbType="Float")]
		public System.Nullable<double> PERS_NO
		{
			get
			{
				return this._PERS_NO;
			}
			set
			{
				if ((this._PERS_NO != value))
				{
					this.SendPropertyChanging();
					this._PERS_NO = value;
					this.SendPropertyChanged("PERS_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short YEAR_
		{
			get
			{
				return this._YEAR_;
			}
			set
			{
				if ((this._YEAR_ != value))
				{
					this.SendPropertyChanging();
					this._YEAR_ = value;
					this.SendPropertyChanged("YEAR_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MONTH_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short MONTH_
		{
			get
			{
				return this._MONTH_;
			}
			set
			{
				if ((this._MONTH_ != value))
				{
					this.SendPropertyChanging();
					this._MONTH_ = value;
					this.SendPropertyChanged("MONTH_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HAFTEGI", DbType="SmallInt")]
		public System.Nullable<short> HAFTEGI
		{
			get
			{
				return this._HAFTEGI;
			}
			set
			{
				if ((this._HAFTEGI != value))
				{
					this.SendPropertyChanging();
					this._HAFTEGI = value;
					this.SendPropertyChanged("HAFTEGI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIFT1", DbType="SmallInt")]
		public System.Nullable<short> SHIFT1
		{
			get
			{
				return this._SHIFT1;
			}
			set
			{
				if ((this._SHIFT1 != value))
				{
					this.SendPropertyChanging();
					this._SHIFT1 = value;
					this.SendPropertyChanged("SHIFT1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIFT2", DbType="SmallInt")]
		public System.Nullable<short> SHIFT2
		{
			get
			{
				return this._SHIFT2;
			}
			set
			{
				if ((this._SHIFT2 != value))
				{
					this.SendPropertyChanging();
					this._SHIFT2 = value;
					this.SendPropertyChanged("SHIFT2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIFT3", DbType="SmallInt")]
		public System.Nullable<short> SHIFT3
		{
			get
			{
				return this._SHIFT3;
			}
			set
			{
				if ((this._SHIFT3 != value))
				{
					this.SendPropertyChanging();
					this._SHIFT3 = value;
					this.SendPropertyChanged("SHIFT3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRSNT", DbType="Float")]
		public System.Nullable<double> PRSNT
		{
			get
			{
				return this._PRSNT;
			}
			set
			{
				if ((this._PRSNT != value))
				{
					this.SendPropertyChanging();
					this._PRSNT = value;
					this.SendPropertyChanged("PRSNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOWBAT", DbType="Float")]
		public System.Nullable<double> NOWBAT
		{
			get
			{
				return this._NOWBAT;
			}
			set
			{
				if ((this._NOWBAT != value))
				{
					this.SendPropertyChanging();
					this._NOWBAT = value;
					this.SendPropertyChanged("NOWBAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_DAYS", DbType="SmallInt")]
		public System.Nullable<short> ABS_DAYS
		{
			get
			{
				return this._ABS_DAYS;
			}
			set
			{
				if ((this._ABS_DAYS != value))
				{
					this.SendPropertyChanging();
					this._ABS_DAYS = value;
					this.SendPropertyChanged("ABS_DAYS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_MAM_1", DbType="SmallInt")]
		public System.Nullable<short> K_MAM_1
		{
			get
			{
				return this._K_MAM_1;
			}
			set
			{
				if ((this._K_MAM_1 != value))
				{
					this.SendPropertyChanging();
					this._K_MAM_1 = value;
					this.SendPropertyChanged("K_MAM_1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_MAM_2", DbType="SmallInt")]
		public System.Nullable<short> K_MAM_2
		{
			get
			{
				return this._K_MAM_2;
			}
			set
			{
				if ((this._K_MAM_2 != value))
				{
					this.SendPropertyChanging();
					this._K_MAM_2 = value;
					this.SendPropertyChanged("K_MAM_2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_MAM_3", DbType="SmallInt")]
		public System.Nullable<short> K_MAM_3
		{
			get
			{
				return this._K_MAM_3;
			}
			set
			{
				if ((this._K_MAM_3 != value))
				{
					this.SendPropertyChanging();
					this._K_MAM_3 = value;
					this.SendPropertyChanged("K_MAM_3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_BIM", DbType="SmallInt")]
		public System.Nullable<short> R_BIM
		{
			get
			{
				return this._R_BIM;
			}
			set
			{
				if ((this._R_BIM != value))
				{
					this.SendPropertyChanging();
					this._R_BIM = value;
					this.SendPropertyChanged("R_BIM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_ESTE", DbType="SmallInt")]
		public System.Nullable<short> R_ESTE
		{
			get
			{
				return this._R_ESTE;
			}
			set
			{
				if ((this._R_ESTE != value))
				{
					this.SendPropertyChanging();
					this._R_ESTE = value;
					this.SendPropertyChanged("R_ESTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_ESTH", DbType="SmallInt")]
		public System.Nullable<short> R_ESTH
		{
			get
			{
				return this._R_ESTH;
			}
			set
			{
				if ((this._R_ESTH != value))
				{
					this.SendPropertyChanging();
					this._R_ESTH = value;
					this.SendPropertyChanged("R_ESTH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_RASMI", DbType="SmallInt")]
		public System.Nullable<short> R_RASMI
		{
			get
			{
				return this._R_RASMI;
			}
			set
			{
				if ((this._R_RASMI != value))
				{
					this.SendPropertyChanging();
					this._R_RASMI = value;
					this.SendPropertyChanged("R_RASMI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_B_H", DbType="SmallInt")]
		public System.Nullable<short> R_B_H
		{
			get
			{
				return this._R_B_H;
			}
			set
			{
				if ((this._R_B_H != value))
				{
					this.SendPropertyChanging();
					this._R_B_H = value;
					this.SendPropertyChanged("R_B_H");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_BH2", DbType="SmallInt")]
		public System.Nullable<short> R_BH2
		{
			get
			{
				return this._R_BH2;
			}
			set
			{
				if ((this._R_BH2 != value))
				{
					this.SendPropertyChanging();
					this._R_BH2 = value;
					this.SendPropertyChanged("R_BH2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_B_H_OFF", DbType="SmallInt")]
		public System.Nullable<short> R_B_H_OFF
		{
			get
			{
				return this._R_B_H_OFF;
			}
			set
			{
				if ((this._R_B_H_OFF != value))
				{
					this.SendPropertyChanging();
					this._R_B_H_OFF = value;
					this.SendPropertyChanged("R_B_H_OFF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_ZA", DbType="SmallInt")]
		public System.Nullable<short> R_ZA
		{
			get
			{
				return this._R_ZA;
			}
			set
			{
				if ((this._R_ZA != value))
				{
					this.SendPropertyChanging();
					this._R_ZA = value;
					this.SendPropertyChanged("R_ZA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_TAHS", DbType="SmallInt")]
		public System.Nullable<short> R_TAHS
		{
			get
			{
				return this._R_TAHS;
			}
			set
			{
				if ((this._R_TAHS != value))
				{
					this.SendPropertyChanging();
					this._R_TAHS = value;
					this.SendPropertyChanged("R_TAHS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_TASH", DbType="SmallInt")]
		public System.Nullable<short> R_TASH
		{
			get
			{
				return this._R_TASH;
			}
			set
			{
				if ((this._R_TASH != value))
				{
					this.SendPropertyChanging();
					this._R_TASH = value;
					this.SendPropertyChanged("R_TASH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_VARZ", DbType="SmallInt")]
		public System.Nullable<short> R_VARZ
		{
			get
			{
				return this._R_VARZ;
			}
			set
			{
				if ((this._R_VARZ != value))
				{
					this.SendPropertyChanging();
					this._R_VARZ = value;
					this.SendPropertyChanged("R_VARZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_EZD", DbType="SmallInt")]
		public System.Nullable<short> R_EZD
		{
			get
			{
				return this._R_EZD;
			}
			set
			{
				if ((this._R_EZD != value))
				{
					this.SendPropertyChanging();
					this._R_EZD = value;
					this.SendPropertyChanged("R_EZD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_FOUT", DbType="SmallInt")]
		public System.Nullable<short> R_FOUT
		{
			get
			{
				return this._R_FOUT;
			}
			set
			{
				if ((this._R_FOUT != value))
				{
					this.SendPropertyChanging();
					this._R_FOUT = value;
					this.SendPropertyChanged("R_FOUT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_JAN", DbType="SmallInt")]
		public System.Nullable<short> R_JAN
		{
			get
			{
				return this._R_JAN;
			}
			set
			{
				if ((this._R_JAN != value))
				{
					this.SendPropertyChanging();
					this._R_JAN = value;
					this.SendPropertyChanged("R_JAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_MA", DbType="Float")]
		public System.Nullable<double> S_MA
		{
			get
			{
				return this._S_MA;
			}
			set
			{
				if ((this._S_MA != value))
				{
					this.SendPropertyChanging();
					this._S_MA = value;
					this.SendPropertyChanged("S_MA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_MA2", DbType="Float")]
		public System.Nullable<double> S_MA2
		{
			get
			{
				return this._S_MA2;
			}
			set
			{
				if ((this._S_MA2 != value))
				{
					this.SendPropertyChanging();
					this._S_MA2 = value;
					this.SendPropertyChanged("S_MA2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_MA3", DbType="Float")]
		public System.Nullable<double> S_MA3
		{
			get
			{
				return this._S_MA3;
			}
			set
			{
				if ((this._S_MA3 != value))
				{
					this.SendPropertyChanging();
					this._S_MA3 = value;
					this.SendPropertyChanged("S_MA3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_MA4", DbType="Float")]
		public System.Nullable<double> S_MA4
		{
			get
			{
				return this._S_MA4;
			}
			set
			{
				if ((this._S_MA4 != value))
				{
					this.SendPropertyChanging();
					this._S_MA4 = value;
					this.SendPropertyChanged("S_MA4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_ABS", DbType="Float")]
		public System.Nullable<double> S_ABS
		{
			get
			{
				return this._S_ABS;
			}
			set
			{
				if ((this._S_ABS != value))
				{
					this.SendPropertyChanging();
					this._S_ABS = value;
					this.SendPropertyChanged("S_ABS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_SHA", DbType="Float")]
		public System.Nullable<double> S_SHA
		{
			get
			{
				return this._S_SHA;
			}
			set
			{
				if ((this._S_SHA != value))
				{
					this.SendPropertyChanging();
					this._S_SHA = value;
					this.SendPropertyChanged("S_SHA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_JAN", DbType="Float")]
		public System.Nullable<double> S_JAN
		{
			get
			{
				return this._S_JAN;
			}
			set
			{
				if ((this._S_JAN != value))
				{
					this.SendPropertyChanging();
					this._S_JAN = value;
					this.SendPropertyChanged("S_JAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_TAHS", DbType="Float")]
		public System.Nullable<double> S_TAHS
		{
			get
			{
				return this._S_TAHS;
			}
			set
			{
				if ((this._S_TAHS != value))
				{
					this.SendPropertyChanging();
					this._S_TAHS = value;
					this.SendPropertyChanged("S_TAHS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_ESTE", DbType="Float")]
		public System.Nullable<double> S_ESTE
		{
			get
			{
				return this._S_ESTE;
			}
			set
			{
				if ((this._S_ESTE != value))
				{
					this.SendPropertyChanging();
					this._S_ESTE = value;
					this.SendPropertyChanged("S_ESTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_B_H", DbType="Float")]
		public System.Nullable<double> S_B_H
		{
			get
			{
				return this._S_B_H;
			}
			set
			{
				if ((this._S_B_H != value))
				{
					this.SendPropertyChanging();
					this._S_B_H = value;
					this.SendPropertyChanged("S_B_H");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAKHALES", DbType="SmallInt")]
		public System.Nullable<short> NAKHALES
		{
			get
			{
				return this._NAKHALES;
			}
			set
			{
				if ((this._NAKHALES != value))
				{
					this.SendPropertyChanging();
					this._NAKHALES = value;
					this.SendPropertyChanged("NAKHALES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADI", DbType="Float")]
		public System.Nullable<double> ADI
		{
			get
			{
				return this._ADI;
			}
			set
			{
				if ((this._ADI != value))
				{
					this.SendPropertyChanging();
					this._ADI = value;
					this.SendPropertyChanged("ADI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KHALES", DbType="Float")]
		public System.Nullable<double> KHALES
		{
			get
			{
				return this._KHALES;
			}
			set
			{
				if ((this._KHALES != value))
				{
					this.SendPropertyChanging();
					this._KHALES = value;
					this.SendPropertyChanged("KHALES");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHABKARI", DbType="Float")]
		public System.Nullable<double> SHABKARI
		{
			get
			{
				return this._SHABKARI;
			}
			set
			{
				if ((this._SHABKARI != value))
				{
					this.SendPropertyChanging();
					this._SHABKARI = value;
					this.SendPropertyChanged("SHABKARI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZAFE1", DbType="Float")]
		public System.Nullable<double> EZAFE1
		{
			get
			{
				return this._EZAFE1;
			}
			set
			{
				if ((this._EZAFE1 != value))
				{
					this.SendPropertyChanging();
					this._EZAFE1 = value;
					this.SendPropertyChanged("EZAFE1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_MAZAD", DbType="Float")]
		public System.Nullable<double> EZ_MAZAD
		{
			get
			{
				return this._EZ_MAZAD;
			}
			set
			{
				if ((this._EZ_MAZAD != value))
				{
					this.SendPropertyChanging();
					this._EZ_MAZAD = value;
					this.SendPropertyChanged("EZ_MAZAD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZAFE2", DbType="Float")]
		public System.Nullable<double> EZAFE2
		{
			get
			{
				return this._EZAFE2;
			}
			set
			{
				if ((this._EZAFE2 != value))
				{
					this.SendPropertyChanging();
					this._EZAFE2 = value;
					this.SendPropertyChanged("EZAFE2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZAFE_T", DbType="Float")]
		public System.Nullable<double> EZAFE_T
		{
			get
			{
				return this._EZAFE_T;
			}
			set
			{
				if ((this._EZAFE_T != value))
				{
					this.SendPropertyChanging();
					this._EZAFE_T = value;
					this.SendPropertyChanged("EZAFE_T");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZAFE_S", DbType="Float")]
		public System.Nullable<double> EZAFE_S
		{
			get
			{
				return this._EZAFE_S;
			}
			set
			{
				if ((this._EZAFE_S != value))
				{
					this.SendPropertyChanging();
					this._EZAFE_S = value;
					this.SendPropertyChanged("EZAFE_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_PAY", DbType="Float")]
		public System.Nullable<double> EZ_PAY
		{
			get
			{
				return this._EZ_PAY;
			}
			set
			{
				if ((this._EZ_PAY != value))
				{
					this.SendPropertyChanging();
					this._EZ_PAY = value;
					this.SendPropertyChanged("EZ_PAY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOLIDAY_W", DbType="Float")]
		public System.Nullable<double> HOLIDAY_W
		{
			get
			{
				return this._HOLIDAY_W;
			}
			set
			{
				if ((this._HOLIDAY_W != value))
				{
					this.SendPropertyChanging();
					this._HOLIDAY_W = value;
					this.SendPropertyChanged("HOLIDAY_W");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELAY_TIM", DbType="Float")]
		public System.Nullable<double> DELAY_TIM
		{
			get
			{
				return this._DELAY_TIM;
			}
			set
			{
				if ((this._DELAY_TIM != value))
				{
					this.SendPropertyChanging();
					this._DELAY_TIM = value;
					this.SendPropertyChanged("DELAY_TIM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HURRY_TIME", DbType="Float")]
		public System.Nullable<double> HURRY_TIME
		{
			get
			{
				return this._HURRY_TIME;
			}
			set
			{
				if ((this._HURRY_TIME != value))
				{
					this.SendPropertyChanging();
					this._HURRY_TIME = value;
					this.SendPropertyChanged("HURRY_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH", DbType="SmallInt")]
		public System.Nullable<short> LUNCH
		{
			get
			{
				return this._LUNCH;
			}
			set
			{
				if ((this._LUNCH != value))
				{
					this.SendPropertyChanging();
					this._LUNCH = value;
					this.SendPropertyChanged("LUNCH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER", DbType="SmallInt")]
		public System.Nullable<short> DINER
		{
			get
			{
				return this._DINER;
			}
			set
			{
				if ((this._DINER != value))
				{
					this.SendPropertyChanging();
					this._DINER = value;
					this.SendPropertyChanged("DINER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERVICE", DbType="Float")]
		public System.Nullable<double> SERVICE
		{
			get
			{
				return this._SERVICE;
			}
			set
			{
				if ((this._SERVICE != value))
				{
					this.SendPropertyChanging();
					this._SERVICE = value;
					this.SendPropertyChanged("SERVICE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FULL_N", DbType="Bit")]
		public System.Nullable<bool> FULL_N
		{
			get
			{
				return this._FULL_N;
			}
			set
			{
				if ((this._FULL_N != value))
				{
					this.SendPropertyChanging();
					this._FULL_N = value;
					this.SendPropertyChanged("FULL_N");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_2_MOR", DbType="SmallInt")]
		public System.Nullable<short> ABS_2_MOR
		{
			get
			{
				return this._ABS_2_MOR;
			}
			set
			{
				if ((this._ABS_2_MOR != value))
				{
					this.SendPropertyChanging();
					this._ABS_2_MOR = value;
					this.SendPropertyChanged("ABS_2_MOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_INC_WORK", DbType="SmallInt")]
		public System.Nullable<short> K_INC_WORK
		{
			get
			{
				return this._K_INC_WORK;
			}
			set
			{
				if ((this._K_INC_WORK != value))
				{
					this.SendPropertyChanging();
					this._K_INC_WORK = value;
					this.SendPropertyChanged("K_INC_WORK");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_ABS", DbType="Float")]
		public System.Nullable<double> K_R2T_ABS
		{
			get
			{
				return this._K_R2T_ABS;
			}
			set
			{
				if ((this._K_R2T_ABS != value))
				{
					this.SendPropertyChanging();
					this._K_R2T_ABS = value;
					this.SendPropertyChanged("K_R2T_ABS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_B_H", DbType="Float")]
		public System.Nullable<double> K_R2T_B_H
		{
			get
			{
				return this._K_R2T_B_H;
			}
			set
			{
				if ((this._K_R2T_B_H != value))
				{
					this.SendPropertyChanging();
					this._K_R2T_B_H = value;
					this.SendPropertyChanged("K_R2T_B_H");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_B_H2", DbType="Float")]
		public System.Nullable<double> K_R2T_B_H2
		{
			get
			{
				return this._K_R2T_B_H2;
			}
			set
			{
				if ((this._K_R2T_B_H2 != value))
				{
					this.SendPropertyChanging();
					this._K_R2T_B_H2 = value;
					this.SendPropertyChanged("K_R2T_B_H2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_BIM", DbType="Float")]
		public System.Nullable<double> K_R2T_BIM
		{
			get
			{
				return this._K_R2T_BIM;
			}
			set
			{
				if ((this._K_R2T_BIM != value))
				{
					this.SendPropertyChanging();
					this._K_R2T_BIM = value;
					this.SendPropertyChanged("K_R2T_BIM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_ESTH", DbType="Float")]
		public System.Nullable<double> K_R2T_ESTH
		{
			get
			{
				return this._K_R2T_ESTH;
			}
			set
			{
				if ((this._K_R2T_ESTH != value))
				{
					this.SendPropertyChanging();
					this._K_R2T_ESTH = value;
					this.SendPropertyChanged("K_R2T_ESTH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_NAKH", DbType="Float")]
		public System.Nullable<double> K_R2T_NAKH
		{
			get
			{
				return this._K_R2T_NAKH;
			}
			set
			{
				if ((this._K_R2T_NAKH != value))
				{
					this.SendPropertyChanging();
					this._K_R2T_NAKH = value;
					this.SendPropertyChanged("K_R2T_NAKH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_MANDEH", DbType="Float")]
		public System.Nullable<double> K_MANDEH
		{
			get
			{
				return this._K_MANDEH;
			}
			set
			{
				if ((this._K_MANDEH != value))
				{
					this.SendPropertyChanging();
					this._K_MANDEH = value;
					this.SendPropertyChanged("K_MANDEH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_JOBRAN", DbType="Float")]
		public System.Nullable<double> K_JOBRAN
		{
			get
			{
				return this._K_JOBRAN;
			}
			set
			{
				if ((this._K_JOBRAN != value))
				{
					this.SendPropertyChanging();
					this._K_JOBRAN = value;
					this.SendPropertyChanged("K_JOBRAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counter1", DbType="Float")]
		public System.Nullable<double> Counter1
		{
			get
			{
				return this._Counter1;
			}
			set
			{
				if ((this._Counter1 != value))
				{
					this.SendPropertyChanging();
					this._Counter1 = value;
					this.SendPropertyChanged("Counter1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counter2", DbType="Float")]
		public System.Nullable<double> Counter2
		{
			get
			{
				return this._Counter2;
			}
			set
			{
				if ((this._Counter2 != value))
				{
					this.SendPropertyChanging();
					this._Counter2 = value;
					this.SendPropertyChanged("Counter2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counter3", DbType="Float")]
		public System.Nullable<double> Counter3
		{
			get
			{
				return this._Counter3;
			}
			set
			{
				if ((this._Counter3 != value))
				{
					this.SendPropertyChanging();
					this._Counter3 = value;
					this.SendPropertyChanged("Counter3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counter4", DbType="Float")]
		public System.Nullable<double> Counter4
		{
			get
			{
				return this._Counter4;
			}
			set
			{
				if ((this._Counter4 != value))
				{
					this.SendPropertyChanging();
					this._Counter4 = value;
					this.SendPropertyChanged("Counter4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Counter5", DbType="Float")]
		public System.Nullable<double> Counter5
		{
			get
			{
				return this._Counter5;
			}
			set
			{
				if ((this._Counter5 != value))
				{
					this.SendPropertyChanging();
					this._Counter5 = value;
					this.SendPropertyChanged("Counter5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER1", DbType="Float")]
		public System.Nullable<double> TIMER1
		{
			get
			{
				return this._TIMER1;
			}
			set
			{
				if ((this._TIMER1 != value))
				{
					this.SendPropertyChanging();
					this._TIMER1 = value;
					this.SendPropertyChanged("TIMER1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER2", DbType="Float")]
		public System.Nullable<double> TIMER2
		{
			get
			{
				return this._TIMER2;
			}
			set
			{
				if ((this._TIMER2 != value))
				{
					this.SendPropertyChanging();
					this._TIMER2 = value;
					this.SendPropertyChanged("TIMER2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER3", DbType="Float")]
		public System.Nullable<double> TIMER3
		{
			get
			{
				return this._TIMER3;
			}
			set
			{
				if ((this._TIMER3 != value))
				{
					this.SendPropertyChanging();
					this._TIMER3 = value;
					this.SendPropertyChanged("TIMER3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER4", DbType="Float")]
		public System.Nullable<double> TIMER4
		{
			get
			{
				return this._TIMER4;
			}
			set
			{
				if ((this._TIMER4 != value))
				{
					this.SendPropertyChanging();
					this._TIMER4 = value;
					this.SendPropertyChanged("TIMER4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER5", DbType="Float")]
		public System.Nullable<double> TIMER5
		{
			get
			{
				return this._TIMER5;
			}
			set
			{
				if ((this._TIMER5 != value))
				{
					this.SendPropertyChanging();
					this._TIMER5 = value;
					this.SendPropertyChanged("TIMER5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_NOT_EMP", DbType="SmallInt")]
		public System.Nullable<short> R_NOT_EMP
		{
			get
			{
				return this._R_NOT_EMP;
			}
			set
			{
				if ((this._R_NOT_EMP != value))
				{
					this.SendPropertyChanging();
					this._R_NOT_EMP = value;
					this.SendPropertyChanged("R_NOT_EMP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_DATE", DbType="Float")]
		public System.Nullable<double> MODI_DATE
		{
			get
			{
				return this._MODI_DATE;
			}
			set
			{
				if ((this._MODI_DATE != value))
				{
					this.SendPropertyChanging();
					this._MODI_DATE = value;
					this.SendPropertyChanged("MODI_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="NVarChar(50)")]
		public string P6
		{
			get
			{
				return this._P6;
			}
			set
			{
				if ((this._P6 != value))
				{
					this.SendPropertyChanging();
					this._P6 = value;
					this.SendPropertyChanged("P6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="NVarChar(50)")]
		public string P7
		{
			get
			{
				return this._P7;
			}
			set
			{
				if ((this._P7 != value))
				{
					this.SendPropertyChanging();
					this._P7 = value;
					this.SendPropertyChanged("P7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P8", DbType="NVarChar(50)")]
		public string P8
		{
			get
			{
				return this._P8;
			}
			set
			{
				if ((this._P8 != value))
				{
					this.SendPropertyChanging();
					this._P8 = value;
					this.SendPropertyChanged("P8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_TIME", DbType="NVarChar(50)")]
		public string MODI_TIME
		{
			get
			{
				return this._MODI_TIME;
			}
			set
			{
				if ((this._MODI_TIME != value))
				{
					this.SendPropertyChanging();
					this._MODI_TIME = value;
					this.SendPropertyChanged("MODI_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sec_No", DbType="Float")]
		public System.Nullable<double> Sec_No
		{
			get
			{
				return this._Sec_No;
			}
			set
			{
				if ((this._Sec_No != value))
				{
					this.SendPropertyChanging();
					this._Sec_No = value;
					this.SendPropertyChanged("Sec_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp_No", DbType="Float")]
		public System.Nullable<double> Grp_No
		{
			get
			{
				return this._Grp_No;
			}
			set
			{
				if ((this._Grp_No != value))
				{
					this.SendPropertyChanging();
					this._Grp_No = value;
					this.SendPropertyChanged("Grp_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakFast", DbType="SmallInt")]
		public System.Nullable<short> BreakFast
		{
			get
			{
				return this._BreakFast;
			}
			set
			{
				if ((this._BreakFast != value))
				{
					this.SendPropertyChanging();
					this._BreakFast = value;
					this.SendPropertyChanged("BreakFast");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ezafe_J", DbType="Int NOT NULL")]
		public int Ezafe_J
		{
			get
			{
				return this._Ezafe_J;
			}
			set
			{
				if ((this._Ezafe_J != value))
				{
					this.SendPropertyChanging();
					this._Ezafe_J = value;
					this.SendPropertyChanged("Ezafe_J");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREV_EZ", DbType="Int NOT NULL")]
		public int PREV_EZ
		{
			get
			{
				return this._PREV_EZ;
			}
			set
			{
				if ((this._PREV_EZ != value))
				{
					this.SendPropertyChanging();
					this._PREV_EZ = value;
					this.SendPropertyChanged("PREV_EZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREV_EZ2", DbType="Int NOT NULL")]
		public int PREV_EZ2
		{
			get
			{
				return this._PREV_EZ2;
			}
			set
			{
				if ((this._PREV_EZ2 != value))
				{
					this.SendPropertyChanging();
					this._PREV_EZ2 = value;
					this.SendPropertyChanged("PREV_EZ2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTER_EZ", DbType="Int NOT NULL")]
		public int AFTER_EZ
		{
			get
			{
				return this._AFTER_EZ;
			}
			set
			{
				if ((this._AFTER_EZ != value))
				{
					this.SendPropertyChanging();
					this._AFTER_EZ = value;
					this.SendPropertyChanged("AFTER_EZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTER_EZ2", DbType="Int NOT NULL")]
		public int AFTER_EZ2
		{
			get
			{
				return this._AFTER_EZ2;
			}
			set
			{
				if ((this._AFTER_EZ2 != value))
				{
					this.SendPropertyChanging();
					this._AFTER_EZ2 = value;
					this.SendPropertyChanged("AFTER_EZ2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P9", DbType="NVarChar(50)")]
		public string P9
		{
			get
			{
				return this._P9;
			}
			set
			{
				if ((this._P9 != value))
				{
					this.SendPropertyChanging();
					this._P9 = value;
					this.SendPropertyChanged("P9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertToPayRoll", DbType="Bit NOT NULL")]
		public bool InsertToPayRoll
		{
			get
			{
				return this._InsertToPayRoll;
			}
			set
			{
				if ((this._InsertToPayRoll != value))
				{
					this.SendPropertyChanging();
					this._InsertToPayRoll = value;
					this.SendPropertyChanged("InsertToPayRoll");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="Int")]
		public System.Nullable<int> D1
		{
			get
			{
				return this._D1;
			}
			set
			{
				if ((this._D1 != value))
				{
					this.SendPropertyChanging();
					this._D1 = value;
					this.SendPropertyChanged("D1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="Int")]
		public System.Nullable<int> D2
		{
			get
			{
				return this._D2;
			}
			set
			{
				if ((this._D2 != value))
				{
					this.SendPropertyChanging();
					this._D2 = value;
					this.SendPropertyChanged("D2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="Int")]
		public System.Nullable<int> D3
		{
			get
			{
				return this._D3;
			}
			set
			{
				if ((this._D3 != value))
				{
					this.SendPropertyChanging();
					this._D3 = value;
					this.SendPropertyChanged("D3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="Int")]
		public System.Nullable<int> D4
		{
			get
			{
				return this._D4;
			}
			set
			{
				if ((this._D4 != value))
				{
					this.SendPropertyChanging();
					this._D4 = value;
					this.SendPropertyChanged("D4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="Int")]
		public System.Nullable<int> D5
		{
			get
			{
				return this._D5;
			}
			set
			{
				if ((this._D5 != value))
				{
					this.SendPropertyChanging();
					this._D5 = value;
					this.SendPropertyChanged("D5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="Int")]
		public System.Nullable<int> D6
		{
			get
			{
				return this._D6;
			}
			set
			{
				if ((this._D6 != value))
				{
					this.SendPropertyChanging();
					this._D6 = value;
					this.SendPropertyChanged("D6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="Int")]
		public System.Nullable<int> D7
		{
			get
			{
				return this._D7;
			}
			set
			{
				if ((this._D7 != value))
				{
					this.SendPropertyChanging();
					this._D7 = value;
					this.SendPropertyChanged("D7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D8", DbType="Int")]
		public System.Nullable<int> D8
		{
			get
			{
				return this._D8;
			}
			set
			{
				if ((this._D8 != value))
				{
					this.SendPropertyChanging();
					this._D8 = value;
					this.SendPropertyChanged("D8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D9", DbType="Int")]
		public System.Nullable<int> D9
		{
			get
			{
				return this._D9;
			}
			set
			{
				if ((this._D9 != value))
				{
					this.SendPropertyChanging();
					this._D9 = value;
					this.SendPropertyChanged("D9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D10", DbType="Int")]
		public System.Nullable<int> D10
		{
			get
			{
				return this._D10;
			}
			set
			{
				if ((this._D10 != value))
				{
					this.SendPropertyChanging();
					this._D10 = value;
					this.SendPropertyChanged("D10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D11", DbType="Int")]
		public System.Nullable<int> D11
		{
			get
			{
				return this._D11;
			}
			set
			{
				if ((this._D11 != value))
				{
					this.SendPropertyChanging();
					this._D11 = value;
					this.SendPropertyChanged("D11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D12", DbType="Int")]
		public System.Nullable<int> D12
		{
			get
			{
				return this._D12;
			}
			set
			{
				if ((this._D12 != value))
				{
					this.SendPropertyChanging();
					this._D12 = value;
					this.SendPropertyChanged("D12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D13", DbType="Int")]
		public System.Nullable<int> D13
		{
			get
			{
				return this._D13;
			}
			set
			{
				if ((this._D13 != value))
				{
					this.SendPropertyChanging();
					this._D13 = value;
					this.SendPropertyChanged("D13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D14", DbType="Int")]
		public System.Nullable<int> D14
		{
			get
			{
				return this._D14;
			}
			set
			{
				if ((this._D14 != value))
				{
					this.SendPropertyChanging();
					this._D14 = value;
					this.SendPropertyChanged("D14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D15", DbType="Int")]
		public System.Nullable<int> D15
		{
			get
			{
				return this._D15;
			}
			set
			{
				if ((this._D15 != value))
				{
					this.SendPropertyChanging();
					this._D15 = value;
					this.SendPropertyChanged("D15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D16", DbType="Int")]
		public System.Nullable<int> D16
		{
			get
			{
				return this._D16;
			}
			set
			{
				if ((this._D16 != value))
				{
					this.SendPropertyChanging();
					this._D16 = value;
					this.SendPropertyChanged("D16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D17", DbType="Int")]
		public System.Nullable<int> D17
		{
			get
			{
				return this._D17;
			}
			set
			{
				if ((this._D17 != value))
				{
					this.SendPropertyChanging();
					this._D17 = value;
					this.SendPropertyChanged("D17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D18", DbType="Int")]
		public System.Nullable<int> D18
		{
			get
			{
				return this._D18;
			}
			set
			{
				if ((this._D18 != value))
				{
					this.SendPropertyChanging();
					this._D18 = value;
					this.SendPropertyChanged("D18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D19", DbType="Int")]
		public System.Nullable<int> D19
		{
			get
			{
				return this._D19;
			}
			set
			{
				if ((this._D19 != value))
				{
					this.SendPropertyChanging();
					this._D19 = value;
					this.SendPropertyChanged("D19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D20", DbType="Int")]
		public System.Nullable<int> D20
		{
			get
			{
				return this._D20;
			}
			set
			{
				if ((this._D20 != value))
				{
					this.SendPropertyChanging();
					this._D20 = value;
					this.SendPropertyChanged("D20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D21", DbType="Int")]
		public System.Nullable<int> D21
		{
			get
			{
				return this._D21;
			}
			set
			{
				if ((this._D21 != value))
				{
					this.SendPropertyChanging();
					this._D21 = value;
					this.SendPropertyChanged("D21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D22", DbType="Int")]
		public System.Nullable<int> D22
		{
			get
			{
				return this._D22;
			}
			set
			{
				if ((this._D22 != value))
				{
					this.SendPropertyChanging();
					this._D22 = value;
					this.SendPropertyChanged("D22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D23", DbType="Int")]
		public System.Nullable<int> D23
		{
			get
			{
				return this._D23;
			}
			set
			{
				if ((this._D23 != value))
				{
					this.SendPropertyChanging();
					this._D23 = value;
					this.SendPropertyChanged("D23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D24", DbType="Int")]
		public System.Nullable<int> D24
		{
			get
			{
				return this._D24;
			}
			set
			{
				if ((this._D24 != value))
				{
					this.SendPropertyChanging();
					this._D24 = value;
					this.SendPropertyChanged("D24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D25", DbType="Int")]
		public System.Nullable<int> D25
		{
			get
			{
				return this._D25;
			}
			set
			{
				if ((this._D25 != value))
				{
					this.SendPropertyChanging();
					this._D25 = value;
					this.SendPropertyChanged("D25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D26", DbType="Int")]
		public System.Nullable<int> D26
		{
			get
			{
				return this._D26;
			}
			set
			{
				if ((this._D26 != value))
				{
					this.SendPropertyChanging();
					this._D26 = value;
					this.SendPropertyChanged("D26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D27", DbType="Int")]
		public System.Nullable<int> D27
		{
			get
			{
				return this._D27;
			}
			set
			{
				if ((this._D27 != value))
				{
					this.SendPropertyChanging();
					this._D27 = value;
					this.SendPropertyChanged("D27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D28", DbType="Int")]
		public System.Nullable<int> D28
		{
			get
			{
				return this._D28;
			}
			set
			{
				if ((this._D28 != value))
				{
					this.SendPropertyChanging();
					this._D28 = value;
					this.SendPropertyChanged("D28");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D29", DbType="Int")]
		public System.Nullable<int> D29
		{
			get
			{
				return this._D29;
			}
			set
			{
				if ((this._D29 != value))
				{
					this.SendPropertyChanging();
					this._D29 = value;
					this.SendPropertyChanged("D29");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D30", DbType="Int")]
		public System.Nullable<int> D30
		{
			get
			{
				return this._D30;
			}
			set
			{
				if ((this._D30 != value))
				{
					this.SendPropertyChanging();
					this._D30 = value;
					this.SendPropertyChanged("D30");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D31", DbType="Int")]
		public System.Nullable<int> D31
		{
			get
			{
				return this._D31;
			}
			set
			{
				if ((this._D31 != value))
				{
					this.SendPropertyChanging();
					this._D31 = value;
					this.SendPropertyChanged("D31");
				}
			}
		}

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
		{
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
	}
}
#pragma warning restore 1591
