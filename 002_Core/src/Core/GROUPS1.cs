/*
 * Maps rows of dbo.GROUPS1 to a change-tracked LINQ to SQL entity keyed by DeviceNo, with five
 * nullable small-integer columns, Grp1 to Grp5. The database does not generate DeviceNo, so a new
 * object needs a unique value before insert, and each DeviceNo has at most one row. Setters skip
 * equal values; otherwise they run a Changing hook, PropertyChanging, the field write,
 * PropertyChanged and a Changed hook, in that order. A tracking DataContext therefore sees the
 * original value before it is replaced.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.GROUPS1")]
	public partial class GROUPS1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every changing event, since the event carries no property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DeviceNo;
		
		private System.Nullable<short> _Grp1;
		
		private System.Nullable<short> _Grp2;
		
		private System.Nullable<short> _Grp3;
		
		private System.Nullable<short> _Grp4;
		
		private System.Nullable<short> _Grp5;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks do nothing unless defined in another part of GROUPS1. A Changing hook runs before the
    /// write and can throw to stop it.
    /// </summary>
    partial void OnCreated();
    partial void OnDeviceNoChanging(short value);
    partial void OnDeviceNoChanged();
    partial void OnGrp1Changing(System.Nullable<short> value);
    partial void OnGrp1Changed();
    partial void OnGrp2Changing(System.Nullable<short> value);
    partial void OnGrp2Changed();
    partial void OnGrp3Changing(System.Nullable<short> value);
    partial void OnGrp3Changed();
    partial void OnGrp4Changing(System.Nullable<short> value);
    partial void OnGrp4Changed();
    partial void OnGrp5Changing(System.Nullable<short> value);
    partial void OnGrp5Changed();
    #endregion
		
		public GROUPS1()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary key without IsDbGenerated: the value set here is what gets inserted. Within one
		/// DataContext, queries return the same cached object for the same DeviceNo.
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
					this.OnDeviceNoChanging(value);
					this.SendPropertyChanging();
					this._DeviceNo = value;
					this.SendPropertyChanged("DeviceNo");
					this.OnDeviceNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp1", DbType="SmallInt")]
		public System.Nullable<short> Grp1
		{
			get
			{
				return this._Grp1;
			}
			set
			{
				// Lifted comparison on short?: null to 0 counts as a change and null to null does
				// not, so clearing an empty Grp1 raises nothing.
				if ((this._Grp1 != value))
				{
					this.OnGrp1Changing(value);
					// Raised before the write so a tracking DataContext can keep the old value for
					// building the update.
					this.SendPropertyChanging();
					this._Grp1 = value;
					this.SendPropertyChanged("Grp1");
					this.OnGrp1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp2", DbType="SmallInt")]
		public System.Nullable<short> Grp2
		{
			get
			{
				return this._Grp2;
			}
			set
			{
				if ((this._Grp2 != value))
				{
					this.OnGrp2Changing(value);
					this.SendPropertyChanging();
					this._Grp2 = value;
					this.SendPropertyChanged("Grp2");
					this.OnGrp2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp3", DbType="SmallInt")]
		public System.Nullable<short> Grp3
		{
			get
			{
				return this._Grp3;
			}
			set
			{
				if ((this._Grp3 != value))
				{
					this.OnGrp3Changing(value);
					this.SendPropertyChanging();
					this._Grp3 = value;
					this.SendPropertyChanged("Grp3");
					this.OnGrp3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp4", DbType="SmallInt")]
		public System.Nullable<short> Grp4
		{
			get
			{
				return this._Grp4;
			}
			set
			{
				if ((this._Grp4 != value))
				{
					this.OnGrp4Changing(value);
					this.SendPropertyChanging();
					this._Grp4 = value;
					this.SendPropertyChanged("Grp4");
					this.OnGrp4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp5", DbType="SmallInt")]
		public System.Nullable<short> Grp5
		{
			get
			{
				return this._Grp5;
			}
			set
			{
				if ((this._Grp5 != value))
				{
					this.OnGrp5Changing(value);
					this.SendPropertyChanging();
					this._Grp5 = value;
					this.SendPropertyChanged("Grp5");
					this.OnGrp5Changed();
				}
			}
		}
		
		/// <summary>
		/// Raised with an empty name before any property changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.GROUPS1.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after each write with the property's name; skipped when no handler is attached.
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
