/*
 * Maps rows of dbo.Log_Comm for LINQ to SQL: an identity ID, a DateTime LogDate, SmallInt LogTime
 * and DeviceNo columns, and ten text columns. Each setter ignores a value equal to the stored one.
 * Otherwise it calls the partial Changing hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with the property name, and calls the Changed hook. Because of this order, a
 * listener on the changing event still sees the previous value, and a listener on the changed
 * event sees the new one. Text columns are NVarChar(50), except Description, which allows 200.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Log_Comm")]
	public partial class Log_Comm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// All properties share this argument, and its empty name means the changing events never
		/// identify the column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.DateTime _LogDate;
		
		private short _LogTime;
		
		private short _DeviceNo;
		
		private string _DeviceType;
		
		private string _ChannelType;
		
		private string _AccessType;
		
		private string _UserName;
		
		private string _SuccessFul;
		
		private string _Description;
		
		private string _FrameLength;
		
		private string _Link_Status;
		
		private string _LinkErrorNo;
		
		private string _PrgVersion;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each property has a Changing hook that receives the incoming value before it is stored and a
    /// Changed hook that runs after. Calls to unimplemented partial methods are removed.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnLogDateChanging(System.DateTime value);
    partial void OnLogDateChanged();
    partial void OnLogTimeChanging(short value);
    partial void OnLogTimeChanged();
    partial void OnDeviceNoChanging(short value);
    partial void OnDeviceNoChanged();
    partial void OnDeviceTypeChanging(string value);
    partial void OnDeviceTypeChanged();
    partial void OnChannelTypeChanging(string value);
    partial void OnChannelTypeChanged();
    partial void OnAccessTypeChanging(string value);
    partial void OnAccessTypeChanged();
    partial void OnUserNameChanging(string value);
    partial void OnUserNameChanged();
    partial void OnSuccessFulChanging(string value);
    partial void OnSuccessFulChanged();
    partial void OnDescriptionChanging(string value);
    partial void OnDescriptionChanged();
    partial void OnFrameLengthChanging(string value);
    partial void OnFrameLengthChanged();
    partial void OnLink_StatusChanging(string value);
    partial void OnLink_StatusChanged();
    partial void OnLinkErrorNoChanging(string value);
    partial void OnLinkErrorNoChanged();
    partial void OnPrgVersionChanging(string value);
    partial void OnPrgVersionChanged();
    #endregion
		
		public Log_Comm()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps ID out of inserts. After submit, AutoSync.OnInsert writes the
		/// database's identity value into _ID directly, as Storage names it, so this setter and its
		/// events are bypassed.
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
		/// A new object's LogDate starts at DateTime.MinValue, which is earlier than SQL Server
		/// DateTime accepts, so a row inserted without setting LogDate fails.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogDate", DbType="DateTime NOT NULL")]
		public System.DateTime LogDate
		{
			get
			{
				return this._LogDate;
			}
			set
			{
				if ((this._LogDate != value))
				{
					this.OnLogDateChanging(value);
					this.SendPropertyChanging();
					this._LogDate = value;
					this.SendPropertyChanged("LogDate");
					this.OnLogDateChanged();
				}
			}
		}
		
		/// <summary>
		/// LogTime is a short, so it holds -32768 to 32767; the setter checks no format or range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogTime", DbType="SmallInt NOT NULL")]
		public short LogTime
		{
			get
			{
				return this._LogTime;
			}
			set
			{
				// For value types, assigning the number already stored, for example 5 over 5,
				// returns without any hook or event.
				if ((this._LogTime != value))
				{
					this.OnLogTimeChanging(value);
					this.SendPropertyChanging();
					this._LogTime = value;
					this.SendPropertyChanged("LogTime");
					this.OnLogTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="SmallInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceType", DbType="NVarChar(50)")]
		public string DeviceType
		{
			get
			{
				return this._DeviceType;
			}
			set
			{
				if ((this._DeviceType != value))
				{
					this.OnDeviceTypeChanging(value);
					this.SendPropertyChanging();
					this._DeviceType = value;
					this.SendPropertyChanged("DeviceType");
					this.OnDeviceTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelType", DbType="NVarChar(50)")]
		public string ChannelType
		{
			get
			{
				return this._ChannelType;
			}
			set
			{
				if ((this._ChannelType != value))
				{
					this.OnChannelTypeChanging(value);
					this.SendPropertyChanging();
					this._ChannelType = value;
					this.SendPropertyChanged("ChannelType");
					this.OnChannelTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessType", DbType="NVarChar(50)")]
		public string AccessType
		{
			get
			{
				return this._AccessType;
			}
			set
			{
				if ((this._AccessType != value))
				{
					this.OnAccessTypeChanging(value);
					this.SendPropertyChanging();
					this._AccessType = value;
					this.SendPropertyChanged("AccessType");
					this.OnAccessTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		/// <summary>
		/// SuccessFul is a string column rather than a bit, so the setter accepts any text and
		/// applies no set of allowed values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuccessFul", DbType="NVarChar(50)")]
		public string SuccessFul
		{
			get
			{
				return this._SuccessFul;
			}
			set
			{
				if ((this._SuccessFul != value))
				{
					this.OnSuccessFulChanging(value);
					this.SendPropertyChanging();
					this._SuccessFul = value;
					this.SendPropertyChanged("SuccessFul");
					this.OnSuccessFulChanged();
				}
			}
		}
		
		/// <summary>
		/// Description is the one wider column, at NVarChar(200), and as elsewhere its length is
		/// not checked before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(200)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				// String != compares content, so null and "" are different values, and replacing
				// one with the other raises both events.
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FrameLength", DbType="NVarChar(50)")]
		public string FrameLength
		{
			get
			{
				return this._FrameLength;
			}
			set
			{
				if ((this._FrameLength != value))
				{
					this.OnFrameLengthChanging(value);
					this.SendPropertyChanging();
					this._FrameLength = value;
					this.SendPropertyChanged("FrameLength");
					this.OnFrameLengthChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Link_Status", DbType="NVarChar(50)")]
		public string Link_Status
		{
			get
			{
				return this._Link_Status;
			}
			set
			{
				if ((this._Link_Status != value))
				{
					this.OnLink_StatusChanging(value);
					this.SendPropertyChanging();
					this._Link_Status = value;
					this.SendPropertyChanged("Link_Status");
					this.OnLink_StatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LinkErrorNo", DbType="NVarChar(50)")]
		public string LinkErrorNo
		{
			get
			{
				return this._LinkErrorNo;
			}
			set
			{
				if ((this._LinkErrorNo != value))
				{
					this.OnLinkErrorNoChanging(value);
					this.SendPropertyChanging();
					this._LinkErrorNo = value;
					this.SendPropertyChanged("LinkErrorNo");
					this.OnLinkErrorNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgVersion", DbType="NVarChar(50)")]
		public string PrgVersion
		{
			get
			{
				return this._PrgVersion;
			}
			set
			{
				if ((this._PrgVersion != value))
				{
					this.OnPrgVersionChanging(value);
					this.SendPropertyChanging();
					this._PrgVersion = value;
					this.SendPropertyChanged("PrgVersion");
					this.OnPrgVersionChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This does nothing when no handler is attached, so on objects nobody listens to, setters
		/// only store the value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.Log_Comm.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call allocates a new argument holding the property's name, for example
		/// "LinkErrorNo", so handlers can filter by name.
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
