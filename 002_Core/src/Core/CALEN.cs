using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.CALEN")]
	public partial class CALEN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _YEAR_;
		
		private short _MONTH_;
		
		private System.Nullable<short> _C;
		
		private System.Nullable<short> _D1;
		
		private System.Nullable<short> _D2;
		
		private System.Nullable<short> _D3;
		
		private System.Nullable<short> _D4;
		
		private System.Nullable<short> _D5;
		
		private System.Nullable<short> _D6;
		
		private System.Nullable<short> _D7;
		
		private System.Nullable<short> _D8;
		
		private System.Nullable<short> _D9;
		
		private System.Nullable<short> _D10;
		
		private System.Nullable<short> _D11;
		
		private System.Nullable<short> _D12;
		
		private System.Nullable<short> _D13;
		
		private System.Nullable<short> _D14;
		
		private System.Nullable<short> _D15;
		
		private System.Nullable<short> _D16;
		
		private System.Nullable<short> _D17;
		
		private System.Nullable<short> _D18;
		
		private System.Nullable<short> _D19;
		
		private System.Nullable<short> _D20;
		
		private System.Nullable<short> _D21;
		
		private System.Nullable<short> _D22;
		
		private System.Nullable<short> _D23;
		
		private System.Nullable<short> _D24;
		
		private System.Nullable<short> _D25;
		
		private System.Nullable<short> _D26;
		
		private System.Nullable<short> _D27;
		
		private System.Nullable<short> _D28;
		
		private System.Nullable<short> _D29;
		
		private System.Nullable<short> _D30;
		
		private System.Nullable<short> _D31;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnYEAR_Changing(short value);
    partial void OnYEAR_Changed();
    partial void OnMONTH_Changing(short value);
    partial void OnMONTH_Changed();
    partial void OnCChanging(System.Nullable<short> value);
    partial void OnCChanged();
    partial void OnD1Changing(System.Nullable<short> value);
    partial void OnD1Changed();
    partial void OnD2Changing(System.Nullable<short> value);
    partial void OnD2Changed();
    partial void OnD3Changing(System.Nullable<short> value);
    partial void OnD3Changed();
    partial void OnD4Changing(System.Nullable<short> value);
    partial void OnD4Changed();
    partial void OnD5Changing(System.Nullable<short> value);
    partial void OnD5Changed();
    partial void OnD6Changing(System.Nullable<short> value);
    partial void OnD6Changed();
    partial void OnD7Changing(System.Nullable<short> value);
    partial void OnD7Changed();
    partial void OnD8Changing(System.Nullable<short> value);
    partial void OnD8Changed();
    partial void OnD9Changing(System.Nullable<short> value);
    partial void OnD9Changed();
    partial void OnD10Changing(System.Nullable<short> value);
    partial void OnD10Changed();
    partial void OnD11Changing(System.Nullable<short> value);
    partial void OnD11Changed();
    partial void OnD12Changing(System.Nullable<short> value);
    partial void OnD12Changed();
    partial void OnD13Changing(System.Nullable<short> value);
    partial void OnD13Changed();
    partial void OnD14Changing(System.Nullable<short> value);
    partial void OnD14Changed();
    partial void OnD15Changing(System.Nullable<short> value);
    partial void OnD15Changed();
    partial void OnD16Changing(System.Nullable<short> value);
    partial void OnD16Changed();
    partial void OnD17Changing(System.Nullable<short> value);
    partial void OnD17Changed();
    partial void OnD18Changing(System.Nullable<short> value);
    partial void OnD18Changed();
    partial void OnD19Changing(System.Nullable<short> value);
    partial void OnD19Changed();
    partial void OnD20Changing(System.Nullable<short> value);
    partial void OnD20Changed();
    partial void OnD21Changing(System.Nullable<short> value);
    partial void OnD21Changed();
    partial void OnD22Changing(System.Nullable<short> value);
    partial void OnD22Changed();
    partial void OnD23Changing(System.Nullable<short> value);
    partial void OnD23Changed();
    partial void OnD24Changing(System.Nullable<short> value);
    partial void OnD24Changed();
    partial void OnD25Changing(System.Nullable<short> value);
    partial void OnD25Changed();
    partial void OnD26Changing(System.Nullable<short> value);
    partial void OnD26Changed();
    partial void OnD27Changing(System.Nullable<short> value);
    partial void OnD27Changed();
    partial void OnD28Changing(System.Nullable<short> value);
    partial void OnD28Changed();
    partial void OnD29Changing(System.Nullable<short> value);
    partial void OnD29Changed();
    partial void OnD30Changing(System.Nullable<short> value);
    partial void OnD30Changed();
    partial void OnD31Changing(System.Nullable<short> value);
    partial void OnD31Changed();
    #endregion
		
		public CALEN()
		{
			OnCreated();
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
					this.OnYEAR_Changing(value);
					this.SendPropertyChanging();
					this._YEAR_ = value;
					this.SendPropertyChanged("YEAR_");
					this.OnYEAR_Changed();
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
					this.OnMONTH_Changing(value);
					this.SendPropertyChanging();
					this._MONTH_ = value;
					this.SendPropertyChanged("MONTH_");
					this.OnMONTH_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C", DbType="SmallInt")]
		public System.Nullable<short> C
		{
			get
			{
				return this._C;
			}
			set
			{
				if ((this._C != value))
				{
					this.OnCChanging(value);
					this.SendPropertyChanging();
					this._C = value;
					this.SendPropertyChanged("C");
					this.OnCChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D1", DbType="SmallInt")]
		public System.Nullable<short> D1
		{
			get
			{
				return this._D1;
			}
			set
			{
				if ((this._D1 != value))
				{
					this.OnD1Changing(value);
					this.SendPropertyChanging();
					this._D1 = value;
					this.SendPropertyChanged("D1");
					this.OnD1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D2", DbType="SmallInt")]
		public System.Nullable<short> D2
		{
			get
			{
				return this._D2;
			}
			set
			{
				if ((this._D2 != value))
				{
					this.OnD2Changing(value);
					this.SendPropertyChanging();
					this._D2 = value;
					this.SendPropertyChanged("D2");
					this.OnD2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D3", DbType="SmallInt")]
		public System.Nullable<short> D3
		{
			get
			{
				return this._D3;
			}
			set
			{
				if ((this._D3 != value))
				{
					this.OnD3Changing(value);
					this.SendPropertyChanging();
					this._D3 = value;
					this.SendPropertyChanged("D3");
					this.OnD3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D4", DbType="SmallInt")]
		public System.Nullable<short> D4
		{
			get
			{
				return this._D4;
			}
			set
			{
				if ((this._D4 != value))
				{
					this.OnD4Changing(value);
					this.SendPropertyChanging();
					this._D4 = value;
					this.SendPropertyChanged("D4");
					this.OnD4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D5", DbType="SmallInt")]
		public System.Nullable<short> D5
		{
			get
			{
				return this._D5;
			}
			set
			{
				if ((this._D5 != value))
				{
					this.OnD5Changing(value);
					this.SendPropertyChanging();
					this._D5 = value;
					this.SendPropertyChanged("D5");
					this.OnD5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D6", DbType="SmallInt")]
		public System.Nullable<short> D6
		{
			get
			{
				return this._D6;
			}
			set
			{
				if ((this._D6 != value))
				{
					this.OnD6Changing(value);
					this.SendPropertyChanging();
					this._D6 = value;
					this.SendPropertyChanged("D6");
					this.OnD6Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D7", DbType="SmallInt")]
		public System.Nullable<short> D7
		{
			get
			{
				return this._D7;
			}
			set
			{
				if ((this._D7 != value))
				{
					this.OnD7Changing(value);
					this.SendPropertyChanging();
					this._D7 = value;
					this.SendPropertyChanged("D7");
					this.OnD7Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D8", DbType="SmallInt")]
		public System.Nullable<short> D8
		{
			get
			{
				return this._D8;
			}
			set
			{
				if ((this._D8 != value))
				{
					this.OnD8Changing(value);
					this.SendPropertyChanging();
					this._D8 = value;
					this.SendPropertyChanged("D8");
					this.OnD8Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D9", DbType="SmallInt")]
		public System.Nullable<short> D9
		{
			get
			{
				return this._D9;
			}
			set
			{
				if ((this._D9 != value))
				{
					this.OnD9Changing(value);
					this.SendPropertyChanging();
					this._D9 = value;
					this.SendPropertyChanged("D9");
					this.OnD9Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D10", DbType="SmallInt")]
		public System.Nullable<short> D10
		{
			get
			{
				return this._D10;
			}
			set
			{
				if ((this._D10 != value))
				{
					this.OnD10Changing(value);
					this.SendPropertyChanging();
					this._D10 = value;
					this.SendPropertyChanged("D10");
					this.OnD10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D11", DbType="SmallInt")]
		public System.Nullable<short> D11
		{
			get
			{
				return this._D11;
			}
			set
			{
				if ((this._D11 != value))
				{
					this.OnD11Changing(value);
					this.SendPropertyChanging();
					this._D11 = value;
					this.SendPropertyChanged("D11");
					this.OnD11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D12", DbType="SmallInt")]
		public System.Nullable<short> D12
		{
			get
			{
				return this._D12;
			}
			set
			{
				if ((this._D12 != value))
				{
					this.OnD12Changing(value);
					this.SendPropertyChanging();
					this._D12 = value;
					this.SendPropertyChanged("D12");
					this.OnD12Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D13", DbType="SmallInt")]
		public System.Nullable<short> D13
		{
			get
			{
				return this._D13;
			}
			set
			{
				if ((this._D13 != value))
				{
					this.OnD13Changing(value);
					this.SendPropertyChanging();
					this._D13 = value;
					this.SendPropertyChanged("D13");
					this.OnD13Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D14", DbType="SmallInt")]
		public System.Nullable<short> D14
		{
			get
			{
				return this._D14;
			}
			set
			{
				if ((this._D14 != value))
				{
					this.OnD14Changing(value);
					this.SendPropertyChanging();
					this._D14 = value;
					this.SendPropertyChanged("D14");
					this.OnD14Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D15", DbType="SmallInt")]
		public System.Nullable<short> D15
		{
			get
			{
				return this._D15;
			}
			set
			{
				if ((this._D15 != value))
				{
					this.OnD15Changing(value);
					this.SendPropertyChanging();
					this._D15 = value;
					this.SendPropertyChanged("D15");
					this.OnD15Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D16", DbType="SmallInt")]
		public System.Nullable<short> D16
		{
			get
			{
				return this._D16;
			}
			set
			{
				if ((this._D16 != value))
				{
					this.OnD16Changing(value);
					this.SendPropertyChanging();
					this._D16 = value;
					this.SendPropertyChanged("D16");
					this.OnD16Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D17", DbType="SmallInt")]
		public System.Nullable<short> D17
		{
			get
			{
				return this._D17;
			}
			set
			{
				if ((this._D17 != value))
				{
					this.OnD17Changing(value);
					this.SendPropertyChanging();
					this._D17 = value;
					this.SendPropertyChanged("D17");
					this.OnD17Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D18", DbType="SmallInt")]
		public System.Nullable<short> D18
		{
			get
			{
				return this._D18;
			}
			set
			{
				if ((this._D18 != value))
				{
					this.OnD18Changing(value);
					this.SendPropertyChanging();
					this._D18 = value;
					this.SendPropertyChanged("D18");
					this.OnD18Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D19", DbType="SmallInt")]
		public System.Nullable<short> D19
		{
			get
			{
				return this._D19;
			}
			set
			{
				if ((this._D19 != value))
				{
					this.OnD19Changing(value);
					this.SendPropertyChanging();
					this._D19 = value;
					this.SendPropertyChanged("D19");
					this.OnD19Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D20", DbType="SmallInt")]
		public System.Nullable<short> D20
		{
			get
			{
				return this._D20;
			}
			set
			{
				if ((this._D20 != value))
				{
					this.OnD20Changing(value);
					this.SendPropertyChanging();
					this._D20 = value;
					this.SendPropertyChanged("D20");
					this.OnD20Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D21", DbType="SmallInt")]
		public System.Nullable<short> D21
		{
			get
			{
				return this._D21;
			}
			set
			{
				if ((this._D21 != value))
				{
					this.OnD21Changing(value);
					this.SendPropertyChanging();
					this._D21 = value;
					this.SendPropertyChanged("D21");
					this.OnD21Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D22", DbType="SmallInt")]
		public System.Nullable<short> D22
		{
			get
			{
				return this._D22;
			}
			set
			{
				if ((this._D22 != value))
				{
					this.OnD22Changing(value);
					this.SendPropertyChanging();
					this._D22 = value;
					this.SendPropertyChanged("D22");
					this.OnD22Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D23", DbType="SmallInt")]
		public System.Nullable<short> D23
		{
			get
			{
				return this._D23;
			}
			set
			{
				if ((this._D23 != value))
				{
					this.OnD23Changing(value);
					this.SendPropertyChanging();
					this._D23 = value;
					this.SendPropertyChanged("D23");
					this.OnD23Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D24", DbType="SmallInt")]
		public System.Nullable<short> D24
		{
			get
			{
				return this._D24;
			}
			set
			{
				if ((this._D24 != value))
				{
					this.OnD24Changing(value);
					this.SendPropertyChanging();
					this._D24 = value;
					this.SendPropertyChanged("D24");
					this.OnD24Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D25", DbType="SmallInt")]
		public System.Nullable<short> D25
		{
			get
			{
				return this._D25;
			}
			set
			{
				if ((this._D25 != value))
				{
					this.OnD25Changing(value);
					this.SendPropertyChanging();
					this._D25 = value;
					this.SendPropertyChanged("D25");
					this.OnD25Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D26", DbType="SmallInt")]
		public System.Nullable<short> D26
		{
			get
			{
				return this._D26;
			}
			set
			{
				if ((this._D26 != value))
				{
					this.OnD26Changing(value);
					this.SendPropertyChanging();
					this._D26 = value;
					this.SendPropertyChanged("D26");
					this.OnD26Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D27", DbType="SmallInt")]
		public System.Nullable<short> D27
		{
			get
			{
				return this._D27;
			}
			set
			{
				if ((this._D27 != value))
				{
					this.OnD27Changing(value);
					this.SendPropertyChanging();
					this._D27 = value;
					this.SendPropertyChanged("D27");
					this.OnD27Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D28", DbType="SmallInt")]
		public System.Nullable<short> D28
		{
			get
			{
				return this._D28;
			}
			set
			{
				if ((this._D28 != value))
				{
					this.OnD28Changing(value);
					this.SendPropertyChanging();
					this._D28 = value;
					this.SendPropertyChanged("D28");
					this.OnD28Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D29", DbType="SmallInt")]
		public System.Nullable<short> D29
		{
			get
			{
				return this._D29;
			}
			set
			{
				if ((this._D29 != value))
				{
					this.OnD29Changing(value);
					this.SendPropertyChanging();
					this._D29 = value;
					this.SendPropertyChanged("D29");
					this.OnD29Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D30", DbType="SmallInt")]
		public System.Nullable<short> D30
		{
			get
			{
				return this._D30;
			}
			set
			{
				if ((this._D30 != value))
				{
					this.OnD30Changing(value);
					this.SendPropertyChanging();
					this._D30 = value;
					this.SendPropertyChanged("D30");
					this.OnD30Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_D31", DbType="SmallInt")]
		public System.Nullable<short> D31
		{
			get
			{
				return this._D31;
			}
			set
			{
				if ((this._D31 != value))
				{
					this.OnD31Changing(value);
					this.SendPropertyChanging();
					this._D31 = value;
					this.SendPropertyChanged("D31");
					this.OnD31Changed();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.CALEN.emptyChangingEventArgs);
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
