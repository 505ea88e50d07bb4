#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GROUPS")] 
	public class GROUP : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _TITLE;
		
		private short _GRP_NO;
		
		private System.Nullable<double> _DATE_;
		
		private System.Nullable<short> _P_DAYS;
		
		private System.Nullable<short> _P_TAT;
		
		private System.Nullable<short> _EZ_TYPE;
		
		private System.Nullable<double> _MAZAD_TIME;
		
		private System.Nullable<bool> _MOR_SHI_K;
		
		private System.Nullable<short> _MOR_KASR;
		
		private System.Nullable<short> _KASR_ESTH;
		
		private System.Nullable<bool> _BAIN_ESTEH;
		
		private System.Nullable<bool> _TALAB_5;
		
		private System.Nullable<double> _MODI_DATE;
		
		private System.Nullable<bool> _NBAT_DIF;
		
		private System.Nullable<bool> _FARD_ABS_T;
		
		private System.Nullable<short> _SH1;
		
		private System.Nullable<short> _SH2;
		
		private System.Nullable<short> _SH3;
		
		private System.Nullable<short> _SH4;
		
		private System.Nullable<short> _SH5;
		
		private System.Nullable<short> _SH6;
		
		private System.Nullable<short> _SH7;
		
		private System.Nullable<short> _SH8;
		
		private System.Nullable<short> _SH9;
		
		private System.Nullable<short> _SH10;
		
		private System.Nullable<short> _SH11;
		
		private System.Nullable<short> _SH12;
		
		private System.Nullable<short> _SH13;
		
		private System.Nullable<short> _SH14;
		
		private System.Nullable<short> _SH15;
		
		private System.Nullable<short> _SH16;
		
		private System.Nullable<short> _SH17;
		
		private System.Nullable<short> _SH18;
		
		private System.Nullable<short> _SH19;
		
		private System.Nullable<short> _SH20;
		
		private System.Nullable<short> _SH21;
		
		private System.Nullable<short> _SH22;
		
		private System.Nullable<short> _SH23;
		
		private System.Nullable<short> _SH24;
		
		private System.Nullable<short> _SH25;
		
		private System.Nullable<short> _SH26;
		
		private System.Nullable<short> _SH27;
		
		private System.Nullable<short> _SH28;
		
		private System.Nullable<short> _SH29;
		
		private System.Nullable<short> _SH30;
		
		private System.Nullable<short> _SH31;
		
		private System.Nullable<short> _SH32;
		
		private System.Nullable<short> _SH33;
		
		private System.Nullable<short> _SH34;
		
		private System.Nullable<short> _SH35;
		
		private System.Nullable<short> _SH36;
		
		private System.Nullable<short> _SH37;
		
		private System.Nullable<short> _SH38;
		
		private System.Nullable<short> _SH39;
		
		private System.Nullable<short> _SH40;
		
		private System.Nullable<short> _H_S_TIME;
		
		private System.Nullable<short> _H_E_TIME;
		
		private short _Hs_KasrEsth;
		
		private System.Nullable<short> _Kasr_Bim;
		
		private System.Nullable<short> _Mor_Bim;
		
		private System.Nullable<short> _Kasr_B_H;
		
		private System.Nullable<short> _Mor_B_H;
		
		private bool _fard_absnt;
		
		private int _atMostTime;
		
		private int _MinHOLID_MOJ;
		
		private int _MaxHOLID_MOJ;

		public GROUP()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(35)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				if ((this._TITLE != value))
				{
					this.SendPropertyChanging();
					this._TITLE = value;
					this.SendPropertyChanged("TITLE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP_NO", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short GRP_NO
		{
			get
			{
				return this._GRP_NO;
			}
			set
			{
				if ((this._GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._GRP_NO = value;
					this.SendPropertyChanged("GRP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_", DbType="Float")]
		public System.Nullable<double> DATE_
		{
			get
			{
				return this._DATE_;
			}
			set
			{
				if ((this._DATE_ != value))
				{
					this.SendPropertyChanging();
					this._DATE_ = value;
					this.SendPropertyChanged("DATE_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P_DAYS", DbType="SmallInt")]
		public System.Nullable<short> P_DAYS
		{
			get
			{
				return this._P_DAYS;
			}
			set
			{
				if ((this._P_DAYS != value))
				{
					this.SendPropertyChanging();
					this._P_DAYS = value;
					this.SendPropertyChanged("P_DAYS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P_TAT", DbType="SmallInt")]
		public System.Nullable<short> P_TAT
		{
			get
			{
				return this._P_TAT;
			}
			set
			{
				if ((this._P_TAT != value))
				{
					this.SendPropertyChanging();
					this._P_TAT = value;
					this.SendPropertyChanged("P_TAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_TYPE", DbType="SmallInt")]
		public System.Nullable<short> EZ_TYPE
		{
			get
			{
				return this._EZ_TYPE;
			}
			set
			{
				if ((this._EZ_TYPE != value))
				{
					this.SendPropertyChanging();
					this._EZ_TYPE = value;
					this.SendPropertyChanged("EZ_TYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_TIME", DbType="Float")]
		public System.Nullable<double> MAZAD_TIME
		{
			get
			{
				return this._MAZAD_TIME;
			}
			set
			{
				if ((this._MAZAD_TIME != value))
				{
					this.SendPropertyChanging();
					this._MAZAD_TIME = value;
					this.SendPropertyChanged("MAZAD_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_SHI_K", DbType="Bit")]
		public System.Nullable<bool> MOR_SHI_K
		{
			get
			{
				return this._MOR_SHI_K;
			}
			set
			{
				if ((this._MOR_SHI_K != value))
				{
					this.SendPropertyChanging();
					this._MOR_SHI_K = value;
					this.SendPropertyChanged("MOR_SHI_K");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_KASR", DbType="SmallInt")]
		public System.Nullable<short> MOR_KASR
		{
			get
			{
				return this._MOR_KASR;
			}
			set
			{
				if ((this._MOR_KASR != value))
				{
					this.SendPropertyChanging();
					this._MOR_KASR = value;
					this.SendPropertyChanged("MOR_KASR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH", DbType="SmallInt")]
		public System.Nullable<short> KASR_ESTH
		{
			get
			{
				return this._KASR_ESTH;
			}
			set
			{
				if ((this._KASR_ESTH != value))
				{
					this.SendPropertyChanging();
					this._KASR_ESTH = value;
					this.SendPropertyChanged("KASR_ESTH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_ESTEH", DbType="Bit")]
		public System.Nullable<bool> BAIN_ESTEH
		{
			get
			{
				return this._BAIN_ESTEH;
			}
			set
			{
				if ((this._BAIN_ESTEH != value))
				{
					this.SendPropertyChanging();
					this._BAIN_ESTEH = value;
					this.SendPropertyChanged("BAIN_ESTEH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALAB_5", DbType="Bit")]
		public System.Nullable<bool> TALAB_5
		{
			get
			{
				return this._TALAB_5;
			}
			set
			{
				if ((this._TALAB_5 != value))
				{
					this.SendPropertyChanging();
					this._TALAB_5 = value;
					this.SendPropertyChanged("TALAB_5");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_DIF", DbType="Bit")]
		public System.Nullable<bool> NBAT_DIF
		{
			get
			{
				return this._NBAT_DIF;
			}
			set
			{
				if ((this._NBAT_DIF != value))
				{
					this.SendPropertyChanging();
					this._NBAT_DIF = value;
					this.SendPropertyChanged("NBAT_DIF");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FARD_ABS_T", DbType="Bit")]
		public System.Nullable<bool> FARD_ABS_T
		{
			get
			{
				return this._FARD_ABS_T;
			}
			set
			{
				if ((this._FARD_ABS_T != value))
				{
					this.SendPropertyChanging();
					this._FARD_ABS_T = value;
					this.SendPropertyChanged("FARD_ABS_T");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH1", DbType="SmallInt")]
		public System.Nullable<short> SH1
		{
			get
			{
				return this._SH1;
			}
			set
			{
				if ((this._SH1 != value))
				{
					this.SendPropertyChanging();
					this._SH1 = value;
					this.SendPropertyChanged("SH1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH2", DbType="SmallInt")]
		public System.Nullable<short> SH2
		{
			get
			{
				return this._SH2;
			}
			set
			{
				if ((this._SH2 != value))
				{
					this.SendPropertyChanging();
					this._SH2 = value;
					this.SendPropertyChanged("SH2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH3", DbType="SmallInt")]
		public System.Nullable<short> SH3
		{
			get
			{
				return this._SH3;
			}
			set
			{
				if ((this._SH3 != value))
				{
					this.SendPropertyChanging();
					this._SH3 = value;
					this.SendPropertyChanged("SH3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH4", DbType="SmallInt")]
		public System.Nullable<short> SH4
		{
			get
			{
				return this._SH4;
			}
			set
			{
				if ((this._SH4 != value))
				{
					this.SendPropertyChanging();
					this._SH4 = value;
					this.SendPropertyChanged("SH4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH5", DbType="SmallInt")]
		public System.Nullable<short> SH5
		{
			get
			{
				return this._SH5;
			}
			set
			{
				if ((this._SH5 != value))
				{
					this.SendPropertyChanging();
					this._SH5 = value;
					this.SendPropertyChanged("SH5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH6", DbType="SmallInt")]
		public System.Nullable<short> SH6
		{
			get
			{
				return this._SH6;
			}
			set
			{
				if ((this._SH6 != value))
				{
					this.SendPropertyChanging();
					this._SH6 = value;
					this.SendPropertyChanged("SH6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH7", DbType="SmallInt")]
		public System.Nullable<short> SH7
		{
			get
			{
				return this._SH7;
			}
			set
			{
				if ((this._SH7 != value))
				{
					this.SendPropertyChanging();
					this._SH7 = value;
					this.SendPropertyChanged("SH7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH8", DbType="SmallInt")]
		public System.Nullable<short> SH8
		{
			get
			{
				return this._SH8;
			}
			set
			{
				if ((this._SH8 != value))
				{
					this.SendPropertyChanging();
					this._SH8 = value;
					this.SendPropertyChanged("SH8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH9", DbType="SmallInt")]
		public System.Nullable<short> SH9
		{
			get
			{
				return this._SH9;
			}
			set
			{
				if ((this._SH9 != value))
				{
					this.SendPropertyChanging();
					this._SH9 = value;
					this.SendPropertyChanged("SH9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH10", DbType="SmallInt")]
		public System.Nullable<short> SH10
		{
			get
			{
				return this._SH10;
			}
			set
			{
				if ((this._SH10 != value))
				{
					this.SendPropertyChanging();
					this._SH10 = value;
					this.SendPropertyChanged("SH10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH11", DbType="SmallInt")]
		public System.Nullable<short> SH11
		{
			get
			{
				return this._SH11;
			}
			set
			{
				if ((this._SH11 != value))
				{
					this.SendPropertyChanging();
					this._SH11 = value;
					this.SendPropertyChanged("SH11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH12", DbType="SmallInt")]
		public System.Nullable<short> SH12
		{
			get
			{
				return this._SH12;
			}
			set
			{
				if ((this._SH12 != value))
				{
					this.SendPropertyChanging();
					this._SH12 = value;
					this.SendPropertyChanged("SH12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH13", DbType="SmallInt")]
		public System.Nullable<short> SH13
		{
			get
			{
				return this._SH13;
			}
			set
			{
				if ((this._SH13 != value))
				{
					this.SendPropertyChanging();
					this._SH13 = value;
					this.SendPropertyChanged("SH13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH14", DbType="SmallInt")]
		public System.Nullable<short> SH14
		{
			get
			{
				return this._SH14;
			}
			set
			{
				if ((this._SH14 != value))
				{
					this.SendPropertyChanging();
					this._SH14 = value;
					this.SendPropertyChanged("SH14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH15", DbType="SmallInt")]
		public System.Nullable<short> SH15
		{
			get
			{
				return this._SH15;
			}
			set
			{
				if ((this._SH15 != value))
				{
					this.SendPropertyChanging();
					this._SH15 = value;
					this.SendPropertyChanged("SH15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH16", DbType="SmallInt")]
		public System.Nullable<short> SH16
		{
			get
			{
				return this._SH16;
			}
			set
			{
				if ((this._SH16 != value))
				{
					this.SendPropertyChanging();
					this._SH16 = value;
					this.SendPropertyChanged("SH16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH17", DbType="SmallInt")]
		public System.Nullable<short> SH17
		{
			get
			{
				return this._SH17;
			}
			set
			{
				if ((this._SH17 != value))
				{
					this.SendPropertyChanging();
					this._SH17 = value;
					this.SendPropertyChanged("SH17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH18", DbType="SmallInt")]
		public System.Nullable<short> SH18
		{
			get
			{
				return this._SH18;
			}
			set
			{
				if ((this._SH18 != value))
				{
					this.SendPropertyChanging();
					this._SH18 = value;
					this.SendPropertyChanged("SH18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH19", DbType="SmallInt")]
		public System.Nullable<short> SH19
		{
			get
			{
				return this._SH19;
			}
			set
			{
				if ((this._SH19 != value))
				{
					this.SendPropertyChanging();
					this._SH19 = value;
					this.SendPropertyChanged("SH19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH20", DbType="SmallInt")]
		public System.Nullable<short> SH20
		{
			get
			{
				return this._SH20;
			}
			set
			{
				if ((this._SH20 != value))
				{
					this.SendPropertyChanging();
					this._SH20 = value;
					this.SendPropertyChanged("SH20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH21", DbType="SmallInt")]
		public System.Nullable<short> SH21
		{
			get
			{
				return this._SH21;
			}
			set
			{
				if ((this._SH21 != value))
				{
					this.SendPropertyChanging();
					this._SH21 = value;
					this.SendPropertyChanged("SH21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH22", DbType="SmallInt")]
		public System.Nullable<short> SH22
		{
			get
			{
				return this._SH22;
			}
			set
			{
				if ((this._SH22 != value))
				{
					this.SendPropertyChanging();
					this._SH22 = value;
					this.SendPropertyChanged("SH22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH23", DbType="SmallInt")]
		public System.Nullable<short> SH23
		{
			get
			{
				return this._SH23;
			}
			set
			{
				if ((this._SH23 != value))
				{
					this.SendPropertyChanging();
					this._SH23 = value;
					this.SendPropertyChanged("SH23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH24", DbType="SmallInt")]
		public System.Nullable<short> SH24
		{
			get
			{
				return this._SH24;
			}
			set
			{
				if ((this._SH24 != value))
				{
					this.SendPropertyChanging();
					this._SH24 = value;
					this.SendPropertyChanged("SH24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH25", DbType="SmallInt")]
		public System.Nullable<short> SH25
		{
			get
			{
				return this._SH25;
			}
			set
			{
				if ((this._SH25 != value))
				{
					this.SendPropertyChanging();
					this._SH25 = value;
					this.SendPropertyChanged("SH25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH26", DbType="SmallInt")]
		public System.Nullable<short> SH26
		{
			get
			{
				return this._SH26;
			}
			set
			{
				if ((this._SH26 != value))
				{
					this.SendPropertyChanging();
					this._SH26 = value;
					this.SendPropertyChanged("SH26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH27", DbType="SmallInt")]
		public System.Nullable<short> SH27
		{
			get
			{
				return this._SH27;
			}
			set
			{
				if ((this._SH27 != value))
				{
					this.SendPropertyChanging();
					this._SH27 = value;
					this.SendPropertyChanged("SH27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH28", DbType="SmallInt")]
		public System.Nullable<short> SH28
		{
			get
			{
				return this._SH28;
			}
			set
			{
				if ((this._SH28 != value))
				{
					this.SendPropertyChanging();
					this._SH28 = value;
					this.SendPropertyChanged("SH28");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH29", DbType="SmallInt")]
		public System.Nullable<short> SH29
		{
			get
			{
				return this._SH29;
			}
			set
			{
				if ((this._SH29 != value))
				{
					this.SendPropertyChanging();
					this._SH29 = value;
					this.SendPropertyChanged("SH29");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH30", DbType="SmallInt")]
		public System.Nullable<short> SH30
		{
			get
			{
				return this._SH30;
			}
			set
			{
				if ((this._SH30 != value))
				{
					this.SendPropertyChanging();
					this._SH30 = value;
					this.SendPropertyChanged("SH30");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH31", DbType="SmallInt")]
		public System.Nullable<short> SH31
		{
			get
			{
				return this._SH31;
			}
			set
			{
				if ((this._SH31 != value))
				{
					this.SendPropertyChanging();
					this._SH31 = value;
					this.SendPropertyChanged("SH31");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH32", DbType="SmallInt")]
		public System.Nullable<short> SH32
		{
			get
			{
				return this._SH32;
			}
			set
			{
				if ((this._SH32 != value))
				{
					this.SendPropertyChanging();
					this._SH32 = value;
					this.SendPropertyChanged("SH32");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH33", DbType="SmallInt")]
		public System.Nullable<short> SH33
		{
			get
			{
				return this._SH33;
			}
			set
			{
				if ((this._SH33 != value))
				{
					this.SendPropertyChanging();
					this._SH33 = value;
					this.SendPropertyChanged("SH33");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH34", DbType="SmallInt")]
		public System.Nullable<short> SH34
		{
			get
			{
				return this._SH34;
			}
			set
			{
				if ((this._SH34 != value))
				{
					this.SendPropertyChanging();
					this._SH34 = value;
					this.SendPropertyChanged("SH34");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH35", DbType="SmallInt")]
		public System.Nullable<short> SH35
		{
			get
			{
				return this._SH35;
			}
			set
			{
				if ((this._SH35 != value))
				{
					this.SendPropertyChanging();
					this._SH35 = value;
					this.SendPropertyChanged("SH35");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH36", DbType="SmallInt")]
		public System.Nullable<short> SH36
		{
			get
			{
				return this._SH36;
			}
			set
			{
				if ((this._SH36 != value))
				{
					this.SendPropertyChanging();
					this._SH36 = value;
					this.SendPropertyChanged("SH36");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH37", DbType="SmallInt")]
		public System.Nullable<short> SH37
		{
			get
			{
				return this._SH37;
			}
			set
			{
				if ((this._SH37 != value))
				{
					this.SendPropertyChanging();
					this._SH37 = value;
					this.SendPropertyChanged("SH37");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH38", DbType="SmallInt")]
		public System.Nullable<short> SH38
		{
			get
			{
				return this._SH38;
			}
			set
			{
				if ((this._SH38 != value))
				{
					this.SendPropertyChanging();
					this._SH38 = value;
					this.SendPropertyChanged("SH38");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH39", DbType="SmallInt")]
		public System.Nullable<short> SH39
		{
			get
			{
				return this._SH39;
			}
			set
			{
				if ((this._SH39 != value))
				{
					this.SendPropertyChanging();
					this._SH39 = value;
					this.SendPropertyChanged("SH39");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH40", DbType="SmallInt")]
		public System.Nullable<short> SH40
		{
			get
			{
				return this._SH40;
			}
			set
			{
				if ((this._SH40 != value))
				{
					this.SendPropertyChanging();
					this._SH40 = value;
					this.SendPropertyChanged("SH40");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_S_TIME", DbType="SmallInt")]
		public System.Nullable<short> H_S_TIME
		{
			get
			{
				return this._H_S_TIME;
			}
			set
			{
				if ((this._H_S_TIME != value))
				{
					this.SendPropertyChanging();
					this._H_S_TIME = value;
					this.SendPropertyChanged("H_S_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_E_TIME", DbType="SmallInt")]
		public System.Nullable<short> H_E_TIME
		{
			get
			{
				return this._H_E_TIME;
			}
			set
			{
				if ((this._H_E_TIME != value))
				{
					this.SendPropertyChanging();
					this._H_E_TIME = value;
					this.SendPropertyChanged("H_E_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hs_KasrEsth", DbType="SmallInt NOT NULL")]
		public short Hs_KasrEsth
		{
			get
			{
				return this._Hs_KasrEsth;
			}
			set
			{
				if ((this._Hs_KasrEsth != value))
				{
					this.SendPropertyChanging();
					this._Hs_KasrEsth = value;
					this.SendPropertyChanged("Hs_KasrEsth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kasr_Bim", DbType="SmallInt")]
		public System.Nullable<short> Kasr_Bim
		{
			get
			{
				return this._Kasr_Bim;
			}
			set
			{
				if ((this._Kasr_Bim != value))
				{
					this.SendPropertyChanging();
					this._Kasr_Bim = value;
					this.SendPropertyChanged("Kasr_Bim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mor_Bim", DbType="SmallInt")]
		public System.Nullable<short> Mor_Bim
		{
			get
			{
				return this._Mor_Bim;
			}
			set
			{
				if ((this._Mor_Bim != value))
				{
					this.SendPropertyChanging();
					this._Mor_Bim = value;
					this.SendPropertyChanged("Mor_Bim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kasr_B_H", DbType="SmallInt")]
		public System.Nullable<short> Kasr_B_H
		{
			get
			{
				return this._Kasr_B_H;
			}
			set
			{
				if ((this._Kasr_B_H != value))
				{
					this.SendPropertyChanging();
					this._Kasr_B_H = value;
					this.SendPropertyChanged("Kasr_B_H");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mor_B_H", DbType="SmallInt")]
		public System.Nullable<short> Mor_B_H
		{
			get
			{
				return this._Mor_B_H;
			}
			set
			{
				if ((this._Mor_B_H != value))
				{
					this.SendPropertyChanging();
					this._Mor_B_H = value;
					this.SendPropertyChanged("Mor_B_H");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fard_absnt", DbType="Bit NOT NULL")]
		public bool fard_absnt
		{
			get
			{
				return this._fard_absnt;
			}
			set
			{
				if ((this._fard_absnt != value))
				{
					this.SendPropertyChanging();
					this._fard_absnt = value;
					this.SendPropertyChanged("fard_absnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atMostTime", DbType="Int NOT NULL")]
		public int atMostTime
		{
			get
			{
				return this._atMostTime;
			}
			set
			{
				if ((this._atMostTime != value))
				{
					this.SendPropertyChanging();
					this._atMostTime = value;
					this.SendPropertyChanged("atMostTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinHOLID_MOJ", DbType="Int NOT NULL")]
		public int MinHOLID_MOJ
		{
			get
			{
				return this._MinHOLID_MOJ;
			}
			set
			{
				if ((this._MinHOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MinHOLID_MOJ = value;
					this.SendPropertyChanged("MinHOLID_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxHOLID_MOJ", DbType="Int NOT NULL")]
		public int MaxHOLID_MOJ
		{
			get
			{
				return this._MaxHOLID_MOJ;
			}
			set
			{
				if ((this._MaxHOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MaxHOLID_MOJ = value;
					this.SendPropertyChanged("MaxHOLID_MOJ");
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
