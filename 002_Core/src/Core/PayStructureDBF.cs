/*
 * Maps rows of dbo.PayStructureDBF to objects with a database-assigned integer ID and four
 * optional columns: FieldName, Type, Exper_ and Len_. Each setter compares the new value with the
 * stored one, and only when they differ does it run its partial Changing hook, raise
 * PropertyChanging, store the value, raise PropertyChanged with the property's name and run its
 * Changed hook. The Changing event goes out before the store, so a listener such as a DataContext
 * change tracker can still capture the old values.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.PayStructureDBF")]
	public partial class PayStructureDBF : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event of
		/// every instance, so no allocation happens per edit. The empty name means no particular
		/// property is named.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _FieldName;
		
		private string _Type;
		
		private string _Exper_;
		
		private System.Nullable<short> _Len_;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnFieldNameChanging(string value);
    partial void OnFieldNameChanged();
    partial void OnTypeChanging(string value);
    partial void OnTypeChanged();
    partial void OnExper_Changing(string value);
    partial void OnExper_Changed();
    partial void OnLen_Changing(System.Nullable<short> value);
    partial void OnLen_Changed();
    #endregion
		
		public PayStructureDBF()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database fills ID on insert, and AutoSync.OnInsert reads the new identity back into
		/// this property after the insert. Until then a new object holds 0.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="NVarChar(50)")]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
				if ((this._FieldName != value))
				{
					this.OnFieldNameChanging(value);
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
					this.OnFieldNameChanged();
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
		
		/// <summary>
		/// Len_ is a nullable short compared with the lifted != operator. Null replacing null
		/// raises no events, while null replacing 0 does, since null and 0 are distinct values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Len_", DbType="SmallInt")]
		public System.Nullable<short> Len_
		{
			get
			{
				return this._Len_;
			}
			set
			{
				if ((this._Len_ != value))
				{
					this.OnLen_Changing(value);
					this.SendPropertyChanging();
					this._Len_ = value;
					this.SendPropertyChanged("Len_");
					this.OnLen_Changed();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.PayStructureDBF.emptyChangingEventArgs);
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
