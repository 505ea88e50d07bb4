/*
 * Maps rows of dbo.PayStructureText to objects with a database-assigned ID, an optional LenChr,
 * Type and Exper_, and a required _Left flag. All setters share one pattern: an unchanged value is
 * ignored; otherwise the partial Changing hook, PropertyChanging, the assignment, PropertyChanged
 * and the partial Changed hook run in that order.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.PayStructureText")]
	public partial class PayStructureText : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<short> _LenChr;
		
		private string _Type;
		
		private string _Exper_;
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new object starts with _Left false unless it is
		/// set.
		/// </summary>
		private bool __Left;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnLenChrChanging(System.Nullable<short> value);
    partial void OnLenChrChanged();
    partial void OnTypeChanging(string value);
    partial void OnTypeChanged();
    partial void OnExper_Changing(string value);
    partial void OnExper_Changed();
    partial void On_LeftChanging(bool value);
    partial void On_LeftChanged();
    #endregion
		
		/// <summary>
		/// Fields start at their type defaults. OnCreated is where another part of this partial
		/// class can set initial values; a partial method with no implementing part does nothing.
		/// </summary>
		public PayStructureText()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LenChr", DbType="SmallInt")]
		public System.Nullable<short> LenChr
		{
			get
			{
				return this._LenChr;
			}
			set
			{
				if ((this._LenChr != value))
				{
					this.OnLenChrChanging(value);
					this.SendPropertyChanging();
					this._LenChr = value;
					this.SendPropertyChanged("LenChr");
					this.OnLenChrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(50)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// Exper_ can hold up to 4000 characters in the database. The setter performs no length
		/// check, so an overlong string is rejected only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Exper_", DbType="NVarChar(4000)")]
		public string Exper_
		{
			get
			{
				return this._Exper_;
			}
			set
			{
				if ((this._Exper_ != value))
				{
					this.OnExper_Changing(value);
					this.SendPropertyChanging();
					this._Exper_ = value;
					this.SendPropertyChanged("Exper_");
					this.OnExper_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="__Left", DbType="Bit NOT NULL")]
		public bool _Left
		{
			get
			{
				return this.__Left;
			}
			set
			{
				if ((this.__Left != value))
				{
					this.On_LeftChanging(value);
					this.SendPropertyChanging();
					this.__Left = value;
					this.SendPropertyChanged("_Left");
					this.On_LeftChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raised before the backing field changes, so listeners, such as a DataContext taking a
		/// copy of original values, still see the old state. With no subscriber nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.PayStructureText.emptyChangingEventArgs);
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
