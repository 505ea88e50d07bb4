/*
 * Maps one row of dbo.UserActionLog for LINQ to SQL and reports changes to its mapped properties.
 * Each setter compares the new value with the stored one and, only when they differ, runs the
 * partial OnXChanging hook, raises PropertyChanging, writes the field, raises PropertyChanged with
 * the property name, then runs OnXChanged. A DataContext that sees INotifyPropertyChanging uses
 * the changing event to snapshot an object before it is edited, so that event has to fire before
 * the field is written.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.UserActionLog")]
	public partial class UserActionLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed for every changing event, so
		/// listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _ActionDatetime;
		
		private string _UserID;
		
		private string _Emp_No;
		
		private string _ComputerIP;
		
		private string _ActionID;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks are partial; if no other declaration of this class implements them, the calls in
    /// the constructor and setters do nothing.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnActionDatetimeChanging(System.DateTime value);
    partial void OnActionDatetimeChanged();
    partial void OnUserIDChanging(string value);
    partial void OnUserIDChanged();
    partial void OnEmp_NoChanging(string value);
    partial void OnEmp_NoChanged();
    partial void OnComputerIPChanging(string value);
    partial void OnComputerIPChanged();
    partial void OnActionIDChanging(string value);
    partial void OnActionIDChanged();
    #endregion
		
		public UserActionLog()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the identity value, and AutoSync.OnInsert makes LINQ to SQL read it
		/// back into ID after the insert, so a new object holds 0 here until SubmitChanges runs.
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
		/// NOT NULL with a non-nullable DateTime: an object that never sets this keeps
		/// default(DateTime), year 1, which is earlier than the SQL Server datetime type accepts,
		/// so set it before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionDatetime", DbType="DateTime NOT NULL")]
		public System.DateTime ActionDatetime
		{
			get
			{
				return this._ActionDatetime;
			}
			set
			{
				if ((this._ActionDatetime != value))
				{
					this.OnActionDatetimeChanging(value);
					this.SendPropertyChanging();
					this._ActionDatetime = value;
					this.SendPropertyChanged("ActionDatetime");
					this.OnActionDatetimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Because Storage names the field, LINQ to SQL fills _UserID directly when loading rows,
		/// so the hooks and events run only for assignments made in code; the setter does not check
		/// the 50-character length.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerIP", DbType="NVarChar(50)")]
		public string ComputerIP
		{
			get
			{
				return this._ComputerIP;
			}
			set
			{
				if ((this._ComputerIP != value))
				{
					this.OnComputerIPChanging(value);
					this.SendPropertyChanging();
					this._ComputerIP = value;
					this.SendPropertyChanged("ComputerIP");
					this.OnComputerIPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActionID", DbType="NVarChar(50)")]
		public string ActionID
		{
			get
			{
				return this._ActionID;
			}
			set
			{
				if ((this._ActionID != value))
				{
					this.OnActionIDChanging(value);
					this.SendPropertyChanging();
					this._ActionID = value;
					this.SendPropertyChanged("ActionID");
					this.OnActionIDChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers nothing is raised, but the setter still writes the field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.UserActionLog.emptyChangingEventArgs);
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
