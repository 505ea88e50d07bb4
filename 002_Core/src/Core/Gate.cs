/*
 * Maps rows of dbo.Gates for LINQ to SQL, keyed by the integer GateID, with a required Title and
 * an optional Describe_. Each setter acts only when the value differs: it calls the Changing hook,
 * raises PropertyChanging, stores the value, raises PropertyChanged, and then calls the Changed
 * hook. A DataContext can use this to capture original values before an edit.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Core
{
	[Table(Name="dbo.Gates")]
    public partial class Gate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging event.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GateID;
		
		private string _Title;
		
		private string _Describe_;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnGateIDChanging(int value);
    partial void OnGateIDChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnDescribe_Changing(string value);
    partial void OnDescribe_Changed();
    #endregion
		
		public Gate()
		{
			// Runs after field initialization, when GateID is 0 and both strings are null.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
				if ((this._GateID != value))
				{
					this.OnGateIDChanging(value);
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
					this.OnGateIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Title is declared NOT NULL with CanBeNull=false, but the setter itself does not reject
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares contents, so reassigning an equal title raises no events and
				// calls no hooks.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Describe_", DbType="NVarChar(50)")]
		public string Describe_
		{
			get
			{
				return this._Describe_;
			}
			set
			{
				if ((this._Describe_ != value))
				{
					this.OnDescribe_Changing(value);
					this.SendPropertyChanging();
					this._Describe_ = value;
					this.SendPropertyChanged("Describe_");
					this.OnDescribe_Changed();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// This is the same static instance as emptyChangingEventArgs, qualified by type
				// name.
				this.PropertyChanging(this, Core.Gate.emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// PropertyChanged carries the property name, so listeners can tell which of the
				// three columns changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
