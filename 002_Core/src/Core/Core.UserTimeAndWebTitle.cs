/*
 * Maps four SQL Server tables to LINQ to SQL entity classes. Each class has a TableAttribute
 * naming its table and one ColumnAttribute per column, whose Storage names the private field the
 * DataContext writes directly when it loads a row. UserTime, UserChangeTradod and WebTitle
 * implement INotifyPropertyChanging and INotifyPropertyChanged, and every public setter follows
 * the same steps: compare, raise PropertyChanging, assign, raise PropertyChanged. PARTTIME
 * implements neither interface and its setters only assign. The classes share no state with each
 * other; beyond its own fields, each notifying class holds one static empty
 * PropertyChangingEventArgs.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace Core
{
	/// <summary>
	/// Rows are identified by the pair USRTime_User and USRTime_Day, both flagged IsPrimaryKey, so
	/// one user value can have at most 256 rows, one per byte value of the day column. The 24 bit
	/// columns are plain flags with no logic attached in this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserTime")]
	public class UserTime : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter, so no allocation happens per assignment. An
		/// empty name is enough for LINQ to SQL's change tracker, which copies the whole object on
		/// the first PropertyChanging it receives rather than per property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Null on a new instance; the mapped column is VarChar(20) NOT NULL, so a value of at most
		/// 20 characters has to be set before the row is inserted or the database rejects it.
		/// </summary>
		private string _USRTime_User;
		
		/// <summary>
		/// TinyInt maps to byte, so the range is 0 to 255 and a new instance starts at 0.
		/// </summary>
		private byte _USRTime_Day;
		
		/// <summary>
		/// The 24 clock fields are independent flags; a new instance starts with all of them false,
		/// and the Bit NOT NULL columns cannot hold null either.
		/// </summary>
		private bool _USRTime_Clock1;
		
		private bool _USRTime_Clock2;
		
		private bool _USRTime_Clock3;
		
		private bool _USRTime_Clock4;
		
		private bool _USRTime_Clock5;
		
		private bool _USRTime_Clock6;
		
		private bool _USRTime_Clock7;
		
		private bool _USRTime_Clock8;
		
		private bool _USRTime_Clock9;
		
		private bool _USRTime_Clock10;
		
		private bool _USRTime_Clock11;
		
		private bool _USRTime_Clock12;
		
		private bool _USRTime_Clock13;
		
		private bool _USRTime_Clock14;
		
		private bool _USRTime_Clock15;
		
		private bool _USRTime_Clock16;
		
		private bool _USRTime_Clock17;
		
		private bool _USRTime_Clock18;
		
		private bool _USRTime_Clock19;
		
		private bool _USRTime_Clock20;
		
		private bool _USRTime_Clock21;
		
		private bool _USRTime_Clock22;
		
		private bool _USRTime_Clock23;
		
		private bool _USRTime_Clock24;

		/// <summary>
		/// Leaves every field at its default (null string, 0, false). LINQ to SQL uses this
		/// parameterless constructor and then fills fields through Storage, so setters do not run
		/// and no events fire while a row is loaded.
		/// </summary>
		public UserTime()
		{
   		}
		
		/// <summary>
		/// One half of the composite key. The DataContext uses the key to find cached objects, and
		/// changing it on an attached object makes SubmitChanges throw instead of moving the row to
		/// a new key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_User", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string USRTime_User
		{
			get
			{
				return this._USRTime_User;
			}
			set
			{
				// String != compares contents, so assigning an equal string from another source
				// raises no events and leaves the entity unmodified; assigning null over a value
				// does count as a change.
				if ((this._USRTime_User != value))
				{
					// Must run before the field is overwritten: the tracker copies the object's
					// current values on this notification. If it ran after the assignment, the new
					// value would be recorded as the original, SubmitChanges would see no
					// difference and no UPDATE would be sent.
					this.SendPropertyChanging();
					this._USRTime_User = value;
					// The string must match the property name exactly, because listeners of
					// PropertyChanged match on it; renaming the property requires changing this
					// literal too.
					this.SendPropertyChanged("USRTime_User");
				}
			}
		}
		
		/// <summary>
		/// Second key part; the pair must be unique, e.g. ("a", 3) and ("a", 4) are two rows, while
		/// a second ("a", 3) violates the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Day", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte USRTime_Day
		{
			get
			{
				return this._USRTime_Day;
			}
			set
			{
				if ((this._USRTime_Day != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Day = value;
					this.SendPropertyChanged("USRTime_Day");
				}
			}
		}
		
		/// <summary>
		/// Clock1 through Clock24 repeat one pattern. Each flag is a separate Bit column with its
		/// own property, so code that works on several of them names each one; this class offers no
		/// index-based access.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock1", DbType="Bit NOT NULL")]
		public bool USRTime_Clock1
		{
			get
			{
				return this._USRTime_Clock1;
			}
			set
			{
				// Comparing first makes setting true on a field that is already true a no-op for
				// tracking; only an actual flip marks the row modified and puts this column into
				// the UPDATE.
				if ((this._USRTime_Clock1 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock1 = value;
					this.SendPropertyChanged("USRTime_Clock1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock2", DbType="Bit NOT NULL")]
		public bool USRTime_Clock2
		{
			get
			{
				return this._USRTime_Clock2;
			}
			set
			{
				if ((this._USRTime_Clock2 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock2 = value;
					this.SendPropertyChanged("USRTime_Clock2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock3", DbType="Bit NOT NULL")]
		public bool USRTime_Clock3
		{
			get
			{
				return this._USRTime_Clock3;
			}
			set
			{
				if ((this._USRTime_Clock3 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock3 = value;
					this.SendPropertyChanged("USRTime_Clock3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock4", DbType="Bit NOT NULL")]
		public bool USRTime_Clock4
		{
			get
			{
				return this._USRTime_Clock4;
			}
			set
			{
				if ((this._USRTime_Clock4 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock4 = value;
					this.SendPropertyChanged("USRTime_Clock4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock5", DbType="Bit NOT NULL")]
		public bool USRTime_Clock5
		{
			get
			{
				return this._USRTime_Clock5;
			}
			set
			{
				if ((this._USRTime_Clock5 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock5 = value;
					this.SendPropertyChanged("USRTime_Clock5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock6", DbType="Bit NOT NULL")]
		public bool USRTime_Clock6
		{
			get
			{
				return this._USRTime_Clock6;
			}
			set
			{
				if ((this._USRTime_Clock6 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock6 = value;
					this.SendPropertyChanged("USRTime_Clock6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock7", DbType="Bit NOT NULL")]
		public bool USRTime_Clock7
		{
			get
			{
				return this._USRTime_Clock7;
			}
			set
			{
				if ((this._USRTime_Clock7 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock7 = value;
					this.SendPropertyChanged("USRTime_Clock7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock8", DbType="Bit NOT NULL")]
		public bool USRTime_Clock8
		{
			get
			{
				return this._USRTime_Clock8;
			}
			set
			{
				if ((this._USRTime_Clock8 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock8 = value;
					this.SendPropertyChanged("USRTime_Clock8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock9", DbType="Bit NOT NULL")]
		public bool USRTime_Clock9
		{
			get
			{
				return this._USRTime_Clock9;
			}
			set
			{
				if ((this._USRTime_Clock9 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock9 = value;
					this.SendPropertyChanged("USRTime_Clock9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock10", DbType="Bit NOT NULL")]
		public bool USRTime_Clock10
		{
			get
			{
				return this._USRTime_Clock10;
			}
			set
			{
				if ((this._USRTime_Clock10 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock10 = value;
					this.SendPropertyChanged("USRTime_Clock10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock11", DbType="Bit NOT NULL")]
		public bool USRTime_Clock11
		{
			get
			{
				return this._USRTime_Clock11;
			}
			set
			{
				if ((this._USRTime_Clock11 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock11 = value;
					this.SendPropertyChanged("USRTime_Clock11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock12", DbType="Bit NOT NULL")]
		public bool USRTime_Clock12
		{
			get
			{
				return this._USRTime_Clock12;
			}
			set
			{
				if ((this._USRTime_Clock12 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock12 = value;
					this.SendPropertyChanged("USRTime_Clock12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock13", DbType="Bit NOT NULL")]
		public bool USRTime_Clock13
		{
			get
			{
				return this._USRTime_Clock13;
			}
			set
			{
				if ((this._USRTime_Clock13 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock13 = value;
					this.SendPropertyChanged("USRTime_Clock13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock14", DbType="Bit NOT NULL")]
		public bool USRTime_Clock14
		{
			get
			{
				return this._USRTime_Clock14;
			}
			set
			{
				if ((this._USRTime_Clock14 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock14 = value;
					this.SendPropertyChanged("USRTime_Clock14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock15", DbType="Bit NOT NULL")]
		public bool USRTime_Clock15
		{
			get
			{
				return this._USRTime_Clock15;
			}
			set
			{
				if ((this._USRTime_Clock15 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock15 = value;
					this.SendPropertyChanged("USRTime_Clock15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock16", DbType="Bit NOT NULL")]
		public bool USRTime_Clock16
		{
			get
			{
				return this._USRTime_Clock16;
			}
			set
			{
				if ((this._USRTime_Clock16 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock16 = value;
					this.SendPropertyChanged("USRTime_Clock16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock17", DbType="Bit NOT NULL")]
		public bool USRTime_Clock17
		{
			get
			{
				return this._USRTime_Clock17;
			}
			set
			{
				if ((this._USRTime_Clock17 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock17 = value;
					this.SendPropertyChanged("USRTime_Clock17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock18", DbType="Bit NOT NULL")]
		public bool USRTime_Clock18
		{
			get
			{
				return this._USRTime_Clock18;
			}
			set
			{
				if ((this._USRTime_Clock18 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock18 = value;
					this.SendPropertyChanged("USRTime_Clock18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock19", DbType="Bit NOT NULL")]
		public bool USRTime_Clock19
		{
			get
			{
				return this._USRTime_Clock19;
			}
			set
			{
				if ((this._USRTime_Clock19 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock19 = value;
					this.SendPropertyChanged("USRTime_Clock19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock20", DbType="Bit NOT NULL")]
		public bool USRTime_Clock20
		{
			get
			{
				return this._USRTime_Clock20;
			}
			set
			{
				if ((this._USRTime_Clock20 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock20 = value;
					this.SendPropertyChanged("USRTime_Clock20");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock21", DbType="Bit NOT NULL")]
		public bool USRTime_Clock21
		{
			get
			{
				return this._USRTime_Clock21;
			}
			set
			{
				if ((this._USRTime_Clock21 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock21 = value;
					this.SendPropertyChanged("USRTime_Clock21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock22", DbType="Bit NOT NULL")]
		public bool USRTime_Clock22
		{
			get
			{
				return this._USRTime_Clock22;
			}
			set
			{
				if ((this._USRTime_Clock22 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock22 = value;
					this.SendPropertyChanged("USRTime_Clock22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock23", DbType="Bit NOT NULL")]
		public bool USRTime_Clock23
		{
			get
			{
				return this._USRTime_Clock23;
			}
			set
			{
				if ((this._USRTime_Clock23 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock23 = value;
					this.SendPropertyChanged("USRTime_Clock23");
				}
			}
		}
		
		/// <summary>
		/// Last flag column. Adding another takes a field, a mapped property and a matching column
		/// in the table, because the mapping comes only from these attributes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRTime_Clock24", DbType="Bit NOT NULL")]
		public bool USRTime_Clock24
		{
			get
			{
				return this._USRTime_Clock24;
			}
			set
			{
				if ((this._USRTime_Clock24 != value))
				{
					this.SendPropertyChanging();
					this._USRTime_Clock24 = value;
					this.SendPropertyChanged("USRTime_Clock24");
				}
			}
		}
		
		/// <summary>
		/// The DataContext subscribes when it attaches the entity; for an object that is never
		/// attached the event stays null and setters just assign.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so a subclass can hook into every assignment; an override that does
		/// not call the base method stops the tracker from seeing changes.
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
				// Unlike the changing event, a new args object is built on each call because it
				// carries the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Keyed by a database-generated ID. Of the other nine columns, all are nullable except
	/// Opration, and every value is stored as given with no validation.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserChangeTradod")]
	public class UserChangeTradod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Decimal(18,0) holds whole numbers of up to 18 digits; on a new object it stays 0 until
		/// the insert fills it.
		/// </summary>
		private decimal _ID;
		
		/// <summary>
		/// Float maps to double; null when the column is NULL. The lifted != in the setter treats
		/// null and null as equal, but NaN and NaN as different, so assigning double.NaN over NaN
		/// still raises both events.
		/// </summary>
		private System.Nullable<double> _Date_Edit;
		
		private System.Nullable<double> _Date_io;
		
		/// <summary>
		/// Char(10) is fixed-width, so a value such as "123" comes back from the database as "123"
		/// plus seven spaces, and comparing that with an unpadded "123" reports a difference.
		/// </summary>
		private string _Emp_no;
		
		/// <summary>
		/// Same fixed-width rule with width 4: "12" is read back as "12" followed by two spaces.
		/// </summary>
		private string _Time_Add;
		
		private string _Time_Omit;
		
		private string _User_Name;
		
		private string _User_Pass;
		
		private System.Nullable<int> _Status;
		
		/// <summary>
		/// Non-nullable, so a new object sends 0 in the insert unless it is set.
		/// </summary>
		private short _Opration;

		public UserChangeTradod()
		{
		}
		
		/// <summary>
		/// IsDbGenerated leaves ID out of the INSERT, and AutoSync.OnInsert makes LINQ to SQL read
		/// the generated value back into _ID afterwards, writing the field directly so this setter
		/// and its events do not run.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Decimal(18,0) NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public decimal ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_Edit", DbType="Float")]
		public System.Nullable<double> Date_Edit
		{
			get
			{
				return this._Date_Edit;
			}
			set
			{
				if ((this._Date_Edit != value))
				{
					this.SendPropertyChanging();
					this._Date_Edit = value;
					this.SendPropertyChanged("Date_Edit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_io", DbType="Float")]
		public System.Nullable<double> Date_io
		{
			get
			{
				return this._Date_io;
			}
			set
			{
				if ((this._Date_io != value))
				{
					this.SendPropertyChanging();
					this._Date_io = value;
					this.SendPropertyChanged("Date_io");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_no", DbType="Char(10)")]
		public string Emp_no
		{
			get
			{
				return this._Emp_no;
			}
			set
			{
				if ((this._Emp_no != value))
				{
					this.SendPropertyChanging();
					this._Emp_no = value;
					this.SendPropertyChanged("Emp_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Add", DbType="Char(4)")]
		public string Time_Add
		{
			get
			{
				return this._Time_Add;
			}
			set
			{
				if ((this._Time_Add != value))
				{
					this.SendPropertyChanging();
					this._Time_Add = value;
					this.SendPropertyChanged("Time_Add");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_Omit", DbType="Char(4)")]
		public string Time_Omit
		{
			get
			{
				return this._Time_Omit;
			}
			set
			{
				if ((this._Time_Omit != value))
				{
					this.SendPropertyChanging();
					this._Time_Omit = value;
					this.SendPropertyChanged("Time_Omit");
				}
			}
		}
		
		/// <summary>
		/// NVarChar holds Unicode text of up to 50 characters; the Char and VarChar columns in this
		/// file use the database's code page instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_Name", DbType="NVarChar(50)")]
		public string User_Name
		{
			get
			{
				return this._User_Name;
			}
			set
			{
				if ((this._User_Name != value))
				{
					this.SendPropertyChanging();
					this._User_Name = value;
					this.SendPropertyChanged("User_Name");
				}
			}
		}
		
		/// <summary>
		/// Fixed width of 10 like Emp_no, so stored values come back space-padded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_Pass", DbType="Char(10)")]
		public string User_Pass
		{
			get
			{
				return this._User_Pass;
			}
			set
			{
				if ((this._User_Pass != value))
				{
					this.SendPropertyChanging();
					this._User_Pass = value;
					this.SendPropertyChanged("User_Pass");
				}
			}
		}
		
		/// <summary>
		/// Null means the column holds NULL; the integer values get no meaning in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int")]
		public System.Nullable<int> Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to short, range -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Opration", DbType="SmallInt NOT NULL")]
		public short Opration
		{
			get
			{
				return this._Opration;
			}
			set
			{
				if ((this._Opration != value))
				{
					this.SendPropertyChanging();
					this._Opration = value;
					this.SendPropertyChanged("Opration");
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

	/// <summary>
	/// Has no notification interfaces and no column marked IsPrimaryKey. LINQ to SQL can query it,
	/// but without a key Table&lt;PARTTIME&gt; rejects inserts, updates and deletes, so through a
	/// DataContext these rows are read-only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PARTTIME")]
    public class PARTTIME
	{
		
		/// <summary>
		/// Float NOT NULL maps to double, so this number is a floating-point value and comparisons
		/// with it are exact double comparisons.
		/// </summary>
		private double _EMP_NO;
		
		/// <summary>
		/// Year_ and Month_ are SmallInt with no range check; any short value is accepted.
		/// </summary>
		private short _Year_;
		
		private short _Month_;
		
		/// <summary>
		/// HOUR_ and MINUTE_ are separate ints that are never normalized; MINUTE_ = 90 stays 90 and
		/// nothing is carried into HOUR_.
		/// </summary>
		private int _HOUR_;
		
		private int _MINUTE_;
		
		private int _SABET;
		
		private int _R_MAMOOR;
		
		/// <summary>
		/// LUNCH, DINER and BREAKFAST are SmallInt NOT NULL counts or codes held as short and
		/// default to 0.
		/// </summary>
		private short _LUNCH;
		
		private short _DINER;
		
		private short _BREAKFAST;

		public PARTTIME()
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
				// Without events the guard only skips a redundant write; writing the same value
				// anyway would leave the object exactly the same.
				if ((this._EMP_NO != value))
				{
					this._EMP_NO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Year_", DbType="SmallInt NOT NULL")]
		public short Year_
		{
			get
			{
				return this._Year_;
			}
			set
			{
				if ((this._Year_ != value))
				{
					this._Year_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Month_", DbType="SmallInt NOT NULL")]
		public short Month_
		{
			get
			{
				return this._Month_;
			}
			set
			{
				if ((this._Month_ != value))
				{
					this._Month_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOUR_", DbType="Int NOT NULL")]
		public int HOUR_
		{
			get
			{
				return this._HOUR_;
			}
			set
			{
				if ((this._HOUR_ != value))
				{
					this._HOUR_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINUTE_", DbType="Int NOT NULL")]
		public int MINUTE_
		{
			get
			{
				return this._MINUTE_;
			}
			set
			{
				if ((this._MINUTE_ != value))
				{
					this._MINUTE_ = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SABET", DbType="Int NOT NULL")]
		public int SABET
		{
			get
			{
				return this._SABET;
			}
			set
			{
				if ((this._SABET != value))
				{
					this._SABET = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_MAMOOR", DbType="Int NOT NULL")]
		public int R_MAMOOR
		{
			get
			{
				return this._R_MAMOOR;
			}
			set
			{
				if ((this._R_MAMOOR != value))
				{
					this._R_MAMOOR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH", DbType="SmallInt NOT NULL")]
		public short LUNCH
		{
			get
			{
				return this._LUNCH;
			}
			set
			{
				if ((this._LUNCH != value))
				{
					this._LUNCH = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER", DbType="SmallInt NOT NULL")]
		public short DINER
		{
			get
			{
				return this._DINER;
			}
			set
			{
				if ((this._DINER != value))
				{
					this._DINER = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BREAKFAST", DbType="SmallInt NOT NULL")]
		public short BREAKFAST
		{
			get
			{
				return this._BREAKFAST;
			}
			set
			{
				if ((this._BREAKFAST != value))
				{
					this._BREAKFAST = value;
				}
			}
		}
	}

    /// <summary>
    /// Keyed by an identity int. WebTitle_Order is an ordinary column, so any ordering by it has to
    /// be done in queries.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WebTitle")]
	public class WebTitle : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Generated by the database on insert and read back into this field, so it is 0 on a new
		/// object.
		/// </summary>
		private int _WebTitle_Code;
		
		private string _WebTitle_Name;
		
		/// <summary>
		/// VarChar(50) NOT NULL but null on a new instance, like WebTitle_Name; both must be set
		/// before an insert.
		/// </summary>
		private string _WebTitle_FieldName;
		
		private int _WebTitle_Order;
		
		/// <summary>
		/// The only nullable column here: a Bit without NOT NULL, so a row can hold true, false or
		/// null. Readers must handle null, e.g. Checked == true yields false when the value is
		/// null.
		/// </summary>
		private System.Nullable<bool> _Checked;

		public WebTitle()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebTitle_Code", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int WebTitle_Code
		{
			get
			{
				return this._WebTitle_Code;
			}
			set
			{
				if ((this._WebTitle_Code != value))
				{
					this.SendPropertyChanging();
					this._WebTitle_Code = value;
					this.SendPropertyChanged("WebTitle_Code");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebTitle_Name", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string WebTitle_Name
		{
			get
			{
				return this._WebTitle_Name;
			}
			set
			{
				if ((this._WebTitle_Name != value))
				{
					this.SendPropertyChanging();
					this._WebTitle_Name = value;
					this.SendPropertyChanged("WebTitle_Name");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebTitle_FieldName", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string WebTitle_FieldName
		{
			get
			{
				return this._WebTitle_FieldName;
			}
			set
			{
				if ((this._WebTitle_FieldName != value))
				{
					this.SendPropertyChanging();
					this._WebTitle_FieldName = value;
					this.SendPropertyChanged("WebTitle_FieldName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebTitle_Order", DbType="Int NOT NULL")]
		public int WebTitle_Order
		{
			get
			{
				return this._WebTitle_Order;
			}
			set
			{
				if ((this._WebTitle_Order != value))
				{
					this.SendPropertyChanging();
					this._WebTitle_Order = value;
					this.SendPropertyChanged("WebTitle_Order");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="Bit")]
		public System.Nullable<bool> Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
				// Lifted comparison of bool?: null against false counts as different, so setting
				// false on a null field raises both events and marks the row modified.
				if ((this._Checked != value))
				{
					this.SendPropertyChanging();
					this._Checked = value;
					this.SendPropertyChanged("Checked");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Same shared empty-name args as in the other classes; the tracker needs only the
				// fact that a change is coming.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Carries the exact property name passed by the setter, which listeners use to
				// tell which column changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
