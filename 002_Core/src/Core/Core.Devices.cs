#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Mapped to dbo.EMPLOYEE_WOFNG_VI with no primary key column, so instances serve as query
	/// results only; setters just store the value and nothing tracks the change.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMPLOYEE_WOFNG_VI")]
	public class EMPLOYEE_WOFNG_VI
	{
		
		/// <summary>
		/// Backing field named in the Storage setting below; LINQ to SQL writes it directly when
		/// loading a row, bypassing the setter.
		/// </summary>
		private double _EMP_NO;
		
		/// <summary>
		/// Nullable because the PERS_NO column allows NULL; a database NULL arrives here as a
		/// Nullable with no value, not as zero.
		/// </summary>
		private System.Nullable<double> _PERS_NO;
		
		private string _FullName;
		
		public EMPLOYEE_WOFNG_VI()
		{
		}
		
		/// <summary>
		/// DbType Float is SQL float, an 8-byte value, hence double; whole numbers stay exact only
		/// up to 2^53 (9,007,199,254,740,992).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL")]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				// Skips the assignment when the value is unchanged; for doubles NaN != NaN is
				// true, so assigning NaN always goes through.
				if ((this._EMP_NO != value))
				{
					this._EMP_NO = value;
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
				// Lifted comparison: null equals null, while null against 5.0 counts as different,
				// so switching between null and a number always assigns.
				if ((this._PERS_NO != value))
				{
					this._PERS_NO = value;
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 51 characters, but the setter does no length check; string !=
		/// compares contents, not references.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(51)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Mapped to dbo.WOFNG_VI; it has the device, card, employee and password columns that WOFNG
	/// also has, plus FullName, without INDEX or FLAGS, and with no key and no change events, so
	/// setting its properties is not tracked by a DataContext.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WOFNG_VI")]
	public class WOFNG_VI
	{
		
		/// <summary>
		/// Smallint NOT NULL maps to short, range -32,768 to 32,767.
		/// </summary>
		private short _WOFNG_DEVICENO;
		
		private double _WOFNG_CARD;
		
		private double _WOFNG_EMPNo;
		
		/// <summary>
		/// Int column mapped to int?; a row with NULL here yields a value-less Nullable rather than
		/// zero.
		/// </summary>
		private System.Nullable<int> _WOFNG_PASSWORD;
		
		private string _FullName;
		
		public WOFNG_VI()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_DEVICENO", DbType="SmallInt NOT NULL")]
		public short WOFNG_DEVICENO
		{
			get
			{
				return this._WOFNG_DEVICENO;
			}
			set
			{
				if ((this._WOFNG_DEVICENO != value))
				{
					this._WOFNG_DEVICENO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_CARD", DbType="Float NOT NULL")]
		public double WOFNG_CARD
		{
			get
			{
				return this._WOFNG_CARD;
			}
			set
			{
				if ((this._WOFNG_CARD != value))
				{
					this._WOFNG_CARD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_EMPNo", DbType="Float NOT NULL")]
		public double WOFNG_EMPNo
		{
			get
			{
				return this._WOFNG_EMPNo;
			}
			set
			{
				if ((this._WOFNG_EMPNo != value))
				{
					this._WOFNG_EMPNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_PASSWORD", DbType="Int")]
		public System.Nullable<int> WOFNG_PASSWORD
		{
			get
			{
				return this._WOFNG_PASSWORD;
			}
			set
			{
				if ((this._WOFNG_PASSWORD != value))
				{
					this._WOFNG_PASSWORD = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(51)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Mapped to dbo.WOFNG with a composite key of device number plus card, so one row exists per
	/// device and card pair; unlike the keyless classes, it reports every real change so a
	/// DataContext can track and write edits.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WOFNG")]
	public class WOFNG : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One argument object shared by all WOFNG instances and passed on every PropertyChanging
		/// event, so raising it allocates nothing; its property name is empty, so listeners learn
		/// only that this object is about to change, not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _WOFNG_DEVICENO;
		
		private double _WOFNG_CARD;
		
		private System.Nullable<int> _WOFNG_PASSWORD;
		
		/// <summary>
		/// Both INDEX and FLAGS allow NULL, hence short?; no range is enforced here beyond that of
		/// short.
		/// </summary>
		private System.Nullable<short> _WOFNG_INDEX;
		
		private System.Nullable<short> _WOFNG_FLAGS;
		
		private double _WOFNG_EMPNo;
		
    
    /// <summary>
    /// Leaves every field at its default (0 or null); LINQ to SQL calls it when loading and then
    /// fills fields through Storage without raising events.
    /// </summary>
    public WOFNG()
		{
		}
		
		/// <summary>
		/// First of two IsPrimaryKey columns; together with WOFNG_CARD it forms the identity the
		/// DataContext uses to match and cache objects, and LINQ to SQL does not accept changed
		/// identity members on an attached object as an edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_DEVICENO", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short WOFNG_DEVICENO
		{
			get
			{
				return this._WOFNG_DEVICENO;
			}
			set
			{
				// The equality guard means assigning the current value raises neither event.
				if ((this._WOFNG_DEVICENO != value))
				{
					// Changing is raised before the field is overwritten so a listener such as the
					// DataContext can still read and copy the old value; raising it afterwards
					// would lose the original.
					this.SendPropertyChanging();
					this._WOFNG_DEVICENO = value;
					// Changed follows the assignment and names the property, so a listener reading
					// it sees the new value.
					this.SendPropertyChanged("WOFNG_DEVICENO");
				}
			}
		}
		
		/// <summary>
		/// Second key column; a double key matches exactly, so 12345.0 and 12345.0000001 are
		/// different rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_CARD", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double WOFNG_CARD
		{
			get
			{
				return this._WOFNG_CARD;
			}
			set
			{
				if ((this._WOFNG_CARD != value))
				{
					this.SendPropertyChanging();
					this._WOFNG_CARD = value;
					this.SendPropertyChanged("WOFNG_CARD");
				}
			}
		}
		
		/// <summary>
		/// Same nullable comparison as elsewhere: going from null to 0 is a change and raises both
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_PASSWORD", DbType="Int")]
		public System.Nullable<int> WOFNG_PASSWORD
		{
			get
			{
				return this._WOFNG_PASSWORD;
			}
			set
			{
				if ((this._WOFNG_PASSWORD != value))
				{
					this.SendPropertyChanging();
					this._WOFNG_PASSWORD = value;
					this.SendPropertyChanged("WOFNG_PASSWORD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_INDEX", DbType="SmallInt")]
		public System.Nullable<short> WOFNG_INDEX
		{
			get
			{
				return this._WOFNG_INDEX;
			}
			set
			{
				if ((this._WOFNG_INDEX != value))
				{
					this.SendPropertyChanging();
					this._WOFNG_INDEX = value;
					this.SendPropertyChanged("WOFNG_INDEX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_FLAGS", DbType="SmallInt")]
		public System.Nullable<short> WOFNG_FLAGS
		{
			get
			{
				return this._WOFNG_FLAGS;
			}
			set
			{
				if ((this._WOFNG_FLAGS != value))
				{
					this.SendPropertyChanging();
					this._WOFNG_FLAGS = value;
					this.SendPropertyChanged("WOFNG_FLAGS");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so it can be edited on an attached object and saved like any other
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_EMPNo", DbType="Float NOT NULL")]
		public double WOFNG_EMPNo
		{
			get
			{
				return this._WOFNG_EMPNo;
			}
			set
			{
				if ((this._WOFNG_EMPNo != value))
				{
					this.SendPropertyChanging();
					this._WOFNG_EMPNo = value;
					this.SendPropertyChanged("WOFNG_EMPNo");
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name argument before any column value changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column value changes, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for subscribers first because invoking a null event delegate would throw
		/// NullReferenceException; virtual so a derived class can add to or replace the
		/// notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs per call, only when a handler is attached; the
		/// name passed must match the property for bindings to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Mapped to dbo.FIDS; the key is DEVICENO plus CARDNO, and the notification pattern is the
	/// same as in WOFNG.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FIDS")]
	public class FID : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static per class, so FID and WOFNG each keep their own shared empty-name argument.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DEVICENO;
		
		private double _CARDNO;
		
		private double _Emp_No;
		
		private short _Almosanna;
		
		private double _sec_no;
		
    
    /// <summary>
    /// Every numeric field starts at 0, which is a legal key value, so two new FID objects left
    /// with key (0, 0) would clash on insert.
    /// </summary>
    public FID()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENO", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DEVICENO
		{
			get
			{
				return this._DEVICENO;
			}
			set
			{
				if ((this._DEVICENO != value))
				{
					this.SendPropertyChanging();
					this._DEVICENO = value;
					this.SendPropertyChanged("DEVICENO");
				}
			}
		}
		
		/// <summary>
		/// Together with DEVICENO identifies the row; being Float NOT NULL, the card number is
		/// stored and compared as a double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARDNO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double CARDNO
		{
			get
			{
				return this._CARDNO;
			}
			set
			{
				if ((this._CARDNO != value))
				{
					this.SendPropertyChanging();
					this._CARDNO = value;
					this.SendPropertyChanged("CARDNO");
				}
			}
		}
		
		/// <summary>
		/// An ordinary column, not a key, so changing it on an attached FID produces an update of
		/// that row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_No", DbType="Float NOT NULL")]
		public double Emp_No
		{
			get
			{
				return this._Emp_No;
			}
			set
			{
				if ((this._Emp_No != value))
				{
					this.SendPropertyChanging();
					this._Emp_No = value;
					this.SendPropertyChanged("Emp_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Almosanna", DbType="SmallInt NOT NULL")]
		public short Almosanna
		{
			get
			{
				return this._Almosanna;
			}
			set
			{
				if ((this._Almosanna != value))
				{
					this.SendPropertyChanging();
					this._Almosanna = value;
					this.SendPropertyChanged("Almosanna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sec_no", DbType="Float NOT NULL")]
		public double sec_no
		{
			get
			{
				return this._sec_no;
			}
			set
			{
				if ((this._sec_no != value))
				{
					this.SendPropertyChanging();
					this._sec_no = value;
					this.SendPropertyChanged("sec_no");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same subscriber check as in WOFNG; the setters above call it first, then assign, then
		/// call SendPropertyChanged.
		/// </summary>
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
	
	/// <summary>
	/// Mapped to dbo.FIDS_VI with FID's columns plus FullName; no key and no notifications, so it
	/// serves reads only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FIDS_VI")]
	public class FIDS_VI
	{
		
		private short _DEVICENO;
		
		private double _CARDNO;
		
		private double _Emp_No;
		
		private short _Almosanna;
		
		private double _sec_no;
		
		/// <summary>
		/// The only column not on FID; the mapping does not say NOT NULL, so it may be null.
		/// </summary>
		private string _FullName;
		
		public FIDS_VI()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENO", DbType="SmallInt NOT NULL")]
		public short DEVICENO
		{
			get
			{
				return this._DEVICENO;
			}
			set
			{
				if ((this._DEVICENO != value))
				{
					this._DEVICENO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARDNO", DbType="Float NOT NULL")]
		public double CARDNO
		{
			get
			{
				return this._CARDNO;
			}
			set
			{
				if ((this._CARDNO != value))
				{
					this._CARDNO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_No", DbType="Float NOT NULL")]
		public double Emp_No
		{
			get
			{
				return this._Emp_No;
			}
			set
			{
				if ((this._Emp_No != value))
				{
					this._Emp_No = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Almosanna", DbType="SmallInt NOT NULL")]
		public short Almosanna
		{
			get
			{
				return this._Almosanna;
			}
			set
			{
				if ((this._Almosanna != value))
				{
					this._Almosanna = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sec_no", DbType="Float NOT NULL")]
		public double sec_no
		{
			get
			{
				return this._sec_no;
			}
			set
			{
				if ((this._sec_no != value))
				{
					this._sec_no = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(51)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Mapped to dbo.EMPLOYEE_FIDS_VI; only EMP_NO is NOT NULL, while ALMOSANNA and SEC_NO, NOT
	/// NULL on FID, are nullable here, so reading code must handle missing values.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMPLOYEE_FIDS_VI")]
	public class EMPLOYEE_FIDS_VI
	{
		
		private double _EMP_NO;
		
		private System.Nullable<double> _PERS_NO;
		
		/// <summary>
		/// Comparing this short? with FID.Almosanna yields false whenever this one is null.
		/// </summary>
		private System.Nullable<short> _ALMOSANNA;
		
		private System.Nullable<double> _SEC_NO;
		
		private string _FullName;
		
		public EMPLOYEE_FIDS_VI()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL")]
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
					this._EMP_NO = value;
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
					this._PERS_NO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALMOSANNA", DbType="SmallInt")]
		public System.Nullable<short> ALMOSANNA
		{
			get
			{
				return this._ALMOSANNA;
			}
			set
			{
				if ((this._ALMOSANNA != value))
				{
					this._ALMOSANNA = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float")]
		public System.Nullable<double> SEC_NO
		{
			get
			{
				return this._SEC_NO;
			}
			set
			{
				if ((this._SEC_NO != value))
				{
					this._SEC_NO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(51)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
	}
	
	/// <summary>
	/// Mapped to dbo.ACTS, keyed by device number and DayOfWeek so each device has at most one row
	/// per DayOfWeek value; the row holds five optional Start/Stop pairs and raises the same change
	/// notifications as WOFNG and FID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACTS")]
	public class ACT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared empty-name argument as in the other tracked classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DeviceNo;
		
		/// <summary>
		/// Inside ACT this property hides the System.DayOfWeek enum, so code here must name the
		/// enum with its namespace; the column stores a short and the code enforces no range on it.
		/// </summary>
		private short _DayOfWeek;
		
		/// <summary>
		/// Start and Stop fields come in five numbered pairs, each nullable; the code enforces no
		/// order between a Start and its Stop, and a pair may be half filled.
		/// </summary>
		private System.Nullable<short> _Start1;
		
		private System.Nullable<short> _Stop1;
		
		private System.Nullable<short> _Start2;
		
		private System.Nullable<short> _Stop2;
		
		private System.Nullable<short> _Start3;
		
		private System.Nullable<short> _Stop3;
		
		private System.Nullable<short> _Start4;
		
		private System.Nullable<short> _Stop4;
		
		private System.Nullable<short> _Start5;
		
		private System.Nullable<short> _Stop5;
		
    
    /// <summary>
    /// Sets nothing, so a new ACT starts with key (0, 0) and all ten Start/Stop values null.
    /// </summary>
    public ACT()
		{
		}
		
		/// <summary>
		/// First key part; rows for one device differ only by DayOfWeek.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DeviceNo
		{
			get
			{
				return this._DeviceNo;
			}
			set
			{
				if ((this._DeviceNo != value))
				{
					this.SendPropertyChanging();
					this._DeviceNo = value;
					this.SendPropertyChanged("DeviceNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DayOfWeek
		{
			get
			{
				return this._DayOfWeek;
			}
			set
			{
				if ((this._DayOfWeek != value))
				{
					this.SendPropertyChanging();
					this._DayOfWeek = value;
					this.SendPropertyChanged("DayOfWeek");
				}
			}
		}
		
		/// <summary>
		/// Assigning null to an empty slot is no change and raises nothing; assigning 0 to it is a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start1", DbType="SmallInt")]
		public System.Nullable<short> Start1
		{
			get
			{
				return this._Start1;
			}
			set
			{
				if ((this._Start1 != value))
				{
					this.SendPropertyChanging();
					this._Start1 = value;
					this.SendPropertyChanged("Start1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop1", DbType="SmallInt")]
		public System.Nullable<short> Stop1
		{
			get
			{
				return this._Stop1;
			}
			set
			{
				if ((this._Stop1 != value))
				{
					this.SendPropertyChanging();
					this._Stop1 = value;
					this.SendPropertyChanged("Stop1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start2", DbType="SmallInt")]
		public System.Nullable<short> Start2
		{
			get
			{
				return this._Start2;
			}
			set
			{
				if ((this._Start2 != value))
				{
					this.SendPropertyChanging();
					this._Start2 = value;
					this.SendPropertyChanged("Start2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop2", DbType="SmallInt")]
		public System.Nullable<short> Stop2
		{
			get
			{
				return this._Stop2;
			}
			set
			{
				if ((this._Stop2 != value))
				{
					this.SendPropertyChanging();
					this._Stop2 = value;
					this.SendPropertyChanged("Stop2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start3", DbType="SmallInt")]
		public System.Nullable<short> Start3
		{
			get
			{
				return this._Start3;
			}
			set
			{
				if ((this._Start3 != value))
				{
					this.SendPropertyChanging();
					this._Start3 = value;
					this.SendPropertyChanged("Start3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop3", DbType="SmallInt")]
		public System.Nullable<short> Stop3
		{
			get
			{
				return this._Stop3;
			}
			set
			{
				if ((this._Stop3 != value))
				{
					this.SendPropertyChanging();
					this._Stop3 = value;
					this.SendPropertyChanged("Stop3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start4", DbType="SmallInt")]
		public System.Nullable<short> Start4
		{
			get
			{
				return this._Start4;
			}
			set
			{
				if ((this._Start4 != value))
				{
					this.SendPropertyChanging();
					this._Start4 = value;
					this.SendPropertyChanged("Start4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop4", DbType="SmallInt")]
		public System.Nullable<short> Stop4
		{
			get
			{
				return this._Stop4;
			}
			set
			{
				if ((this._Stop4 != value))
				{
					this.SendPropertyChanging();
					this._Stop4 = value;
					this.SendPropertyChanged("Stop4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start5", DbType="SmallInt")]
		public System.Nullable<short> Start5
		{
			get
			{
				return this._Start5;
			}
			set
			{
				if ((this._Start5 != value))
				{
					this.SendPropertyChanging();
					this._Start5 = value;
					this.SendPropertyChanged("Start5");
				}
			}
		}
		
		/// <summary>
		/// Last pair; there is no sixth slot, so more than five Start/Stop pairs per device and
		/// DayOfWeek cannot be stored in one row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop5", DbType="SmallInt")]
		public System.Nullable<short> Stop5
		{
			get
			{
				return this._Stop5;
			}
			set
			{
				if ((this._Stop5 != value))
				{
					this.SendPropertyChanging();
					this._Stop5 = value;
					this.SendPropertyChanged("Stop5");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called by every ACT setter ahead of the field write; with no subscribers it does nothing
		/// and the value is still stored.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called once per actual change, after the field write.
		/// </summary>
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
