/*
 * Maps rows of dbo.LogMor_Mam for LINQ to SQL, with one object per row holding an identity key and
 * thirteen other columns. All setters share one sequence: return early when the new value equals
 * the stored one, call the Changing hook, raise PropertyChanging, assign, raise PropertyChanged
 * with the name, then call the Changed hook. The hooks are partial methods that act only if
 * another part of this partial class implements them. Four columns are SQL Float values kept in
 * double fields, and DateofInsert is a DateTime.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.LogMor_Mam")]
	public partial class LogMor_Mam : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single empty-named argument is reused for all properties, so handlers learn that
		/// something on this row will change but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private long _RefNumber;
		
		private string _Emp_No;
		
		private string _UserID;
		
		private double _IssueDate;
		
		private double _S_Date;
		
		private double _E_Date;
		
		private double _OldIssue;
		
		private string _Requested;
		
		private string _Typ;
		
		private string _Inc_Typ;
		
		private short _Status;
		
		private string _Babat;
		
		private System.DateTime _DateofInsert;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnRefNumberChanging(long value);
    partial void OnRefNumberChanged();
    partial void OnEmp_NoChanging(string value);
    partial void OnEmp_NoChanged();
    partial void OnUserIDChanging(string value);
    partial void OnUserIDChanged();
    partial void OnIssueDateChanging(double value);
    partial void OnIssueDateChanged();
    partial void OnS_DateChanging(double value);
    partial void OnS_DateChanged();
    partial void OnE_DateChanging(double value);
    partial void OnE_DateChanged();
    partial void OnOldIssueChanging(double value);
    partial void OnOldIssueChanged();
    partial void OnRequestedChanging(string value);
    partial void OnRequestedChanged();
    partial void OnTypChanging(string value);
    partial void OnTypChanged();
    partial void OnInc_TypChanging(string value);
    partial void OnInc_TypChanged();
    partial void OnStatusChanging(short value);
    partial void OnStatusChanged();
    partial void OnBabatChanging(string value);
    partial void OnBabatChanged();
    partial void OnDateofInsertChanging(System.DateTime value);
    partial void OnDateofInsertChanged();
    #endregion
		
		public LogMor_Mam()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns ID as an IDENTITY value. IsDbGenerated leaves it out of inserts,
		/// and AutoSync.OnInsert copies the new value back after the insert is submitted, so a new
		/// object reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		/// <summary>
		/// RefNumber is a 64-bit BigInt and the column is NOT NULL, so every row carries a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNumber", DbType="BigInt NOT NULL")]
		public long RefNumber
		{
			get
			{
				return this._RefNumber;
			}
			set
			{
				if ((this._RefNumber != value))
				{
					this.OnRefNumberChanging(value);
					this.SendPropertyChanging();
					this._RefNumber = value;
					this.SendPropertyChanged("RefNumber");
					this.OnRefNumberChanged();
				}
			}
		}
		
		/// <summary>
		/// String setters compare by content, so assigning an equal string from another instance
		/// raises nothing, while null and "" count as different values. The setter does not check
		/// the 50-character limit; only the column bounds the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_No", DbType="NVarChar(50)")]
		public string Emp_No
		{
			get
			{
				return this._Emp_No;
			}
			set
			{
				if ((this._Emp_No != value))
				{
					this.OnEmp_NoChanging(value);
					this.SendPropertyChanging();
					this._Emp_No = value;
					this.SendPropertyChanged("Emp_No");
					this.OnEmp_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="NVarChar(50)")]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="Float NOT NULL")]
		public double IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				// Double comparison is exact, so assigning 1.0 over 1.0 does nothing. NaN never
				// equals itself, however, so assigning NaN raises both events every time, even
				// when NaN is already stored.
				if ((this._IssueDate != value))
				{
					this.OnIssueDateChanging(value);
					this.SendPropertyChanging();
					this._IssueDate = value;
					this.SendPropertyChanged("IssueDate");
					this.OnIssueDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_Date", DbType="Float NOT NULL")]
		public double S_Date
		{
			get
			{
				return this._S_Date;
			}
			set
			{
				if ((this._S_Date != value))
				{
					this.OnS_DateChanging(value);
					this.SendPropertyChanging();
					this._S_Date = value;
					this.SendPropertyChanged("S_Date");
					this.OnS_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Date", DbType="Float NOT NULL")]
		public double E_Date
		{
			get
			{
				return this._E_Date;
			}
			set
			{
				if ((this._E_Date != value))
				{
					this.OnE_DateChanging(value);
					this.SendPropertyChanging();
					this._E_Date = value;
					this.SendPropertyChanged("E_Date");
					this.OnE_DateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldIssue", DbType="Float NOT NULL")]
		public double OldIssue
		{
			get
			{
				return this._OldIssue;
			}
			set
			{
				if ((this._OldIssue != value))
				{
					this.OnOldIssueChanging(value);
					this.SendPropertyChanging();
					this._OldIssue = value;
					this.SendPropertyChanged("OldIssue");
					this.OnOldIssueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requested", DbType="NVarChar(50)")]
		public string Requested
		{
			get
			{
				return this._Requested;
			}
			set
			{
				if ((this._Requested != value))
				{
					this.OnRequestedChanging(value);
					this.SendPropertyChanging();
					this._Requested = value;
					this.SendPropertyChanged("Requested");
					this.OnRequestedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="NVarChar(50)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this.OnTypChanging(value);
					this.SendPropertyChanging();
					this._Typ = value;
					this.SendPropertyChanged("Typ");
					this.OnTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inc_Typ", DbType="NVarChar(50)")]
		public string Inc_Typ
		{
			get
			{
				return this._Inc_Typ;
			}
			set
			{
				if ((this._Inc_Typ != value))
				{
					this.OnInc_TypChanging(value);
					this.SendPropertyChanging();
					this._Inc_Typ = value;
					this.SendPropertyChanged("Inc_Typ");
					this.OnInc_TypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="SmallInt NOT NULL")]
		public short Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				// Status is a SmallInt, so any value from -32768 to 32767 passes this setter; no
				// set of allowed codes is checked here.
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Babat", DbType="NVarChar(50)")]
		public string Babat
		{
			get
			{
				return this._Babat;
			}
			set
			{
				if ((this._Babat != value))
				{
					this.OnBabatChanging(value);
					this.SendPropertyChanging();
					this._Babat = value;
					this.SendPropertyChanged("Babat");
					this.OnBabatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateofInsert", DbType="DateTime NOT NULL")]
		public System.DateTime DateofInsert
		{
			get
			{
				return this._DateofInsert;
			}
			set
			{
				// DateTime equality compares only ticks, so a value with the same ticks but a
				// different Kind counts as unchanged and is not stored, and the old Kind stays.
				if ((this._DateofInsert != value))
				{
					this.OnDateofInsertChanging(value);
					this.SendPropertyChanging();
					this._DateofInsert = value;
					this.SendPropertyChanged("DateofInsert");
					this.OnDateofInsertChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before the field is written, which lets a subscriber read the row's old state;
		/// SendPropertyChanged runs only after the assignment.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.LogMor_Mam.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Both senders are virtual, so a subclass can intercept or extend the notifications for
		/// every property in one place.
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
