/*
 * Maps one row of the dbo.CHANNELS table to a LINQ to SQL entity, with one public property per
 * column and DEVICENUM as the primary key. Every property setter follows the same pattern. It
 * compares the incoming value with its backing field, and only when they differ it calls
 * SendPropertyChanging, writes the field, then calls SendPropertyChanged with the property's name.
 * A DataContext tracking the object can then copy the old state before the write and mark the row
 * as modified after it. Each column attribute names its backing field through Storage, so rows
 * loaded from the database fill the fields directly and raise neither event.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Collections.Concurrent;

namespace Core
{
	/// <summary>
	/// Binds the class to dbo.CHANNELS. Queries and updates built from this type use that name, so
	/// it has to match the table in the database.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CHANNELS")]
	public class CHANNEL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single args instance is created once for the type and reused for every
		/// PropertyChanging event. It carries an empty property name, so handlers learn only that
		/// some property of this object is about to change, not which one. Allocating it once
		/// avoids creating a new object on every setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields for the mapped columns. Each one is named in the Storage of its column
		/// attribute, and the type of each matches the column: short for SmallInt, int for Int,
		/// byte for TinyInt, bool for Bit and string for the character types. Nullable columns use
		/// System.Nullable so a database NULL survives a round trip.
		/// </summary>
		private short _DEVICENUM;
		
		private string _INSTALLPLACE;
		
		private string _TELNUM;
		
		private System.Nullable<short> _CHANNELTYPE;
		
		private System.Nullable<short> _TIMEOUT;
		
		private System.Nullable<short> _DELAYBETDIGITS;
		
		private System.Nullable<short> _MAXRING;
		
		private System.Nullable<short> _MINRING;
		
		private System.Nullable<short> _XAUTO;
		
		private System.Nullable<short> _ECHO;
		
		private System.Nullable<short> _SPEED;
		
		private System.Nullable<short> _PULSE;
		
		private System.Nullable<short> _RECTYPE;
		
		private System.Nullable<short> _AUTOBAUD;
		
		private System.Nullable<short> _Active;
		
		private System.Nullable<short> _Sideway;
		
		/// <summary>
		/// Bit column, held as bool?, so it has three states: true, false, or null for a NULL in
		/// the database.
		/// </summary>
		private System.Nullable<bool> _Checked;
		
		private System.Nullable<int> _RecNo1;
		
		private System.Nullable<short> _CamType;
		
		private string _CamIPAddress;
		
		private string _CamUserName;
		
		private string _CamPassword;
		
		private System.Nullable<short> _CamServerType;
		
		private string _CamInputLine;
		
		private string _CamDeviceName;
		
		private System.Nullable<short> _CamActionType;
		
		private System.Nullable<short> _CamCapturePeriod;
		
		/// <summary>
		/// The fields from here on back NOT NULL columns. The value types among them are not
		/// nullable, so on a new instance they start at zero rather than null.
		/// </summary>
		private short _comPort;
		
		private int _GateID;
		
		/// <summary>
		/// TinyInt maps to byte, so the value must lie between 0 and 255.
		/// </summary>
		private byte _IPCameraType;
		
		/// <summary>
		/// Backs a NOT NULL string column but starts as null on a new instance. It has to be
		/// assigned before the row is inserted, because the column rejects null.
		/// </summary>
		private string _IPEthernet;
		
		private string _verYY_WK;
		
		private short _UDPPortNo;

		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create an instance for each row it
		/// reads. A hand-built object keeps the field defaults: null for strings and nullables,
		/// zero for the rest.
		/// </summary>
		public CHANNEL()
		{
		}
		
        /// <summary>
        /// IsPrimaryKey makes DEVICENUM the identity LINQ to SQL uses to track this object and to
        /// locate its row for updates and deletes. LINQ to SQL rejects a change to this value on an
        /// attached entity when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENUM", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DEVICENUM
		{
			get
			{
				return this._DEVICENUM;
			}
			set
			{
				// Assigning the current value again skips both events, so the entity is not marked
				// as changed. For example, setting DEVICENUM from 3 to 3 does nothing, while
				// setting it from 3 to 4 raises PropertyChanging, stores 4, then raises
				// PropertyChanged with "DEVICENUM".
				if ((this._DEVICENUM != value))
				{
					// PropertyChanging has to fire while the field still holds the old value, so a
					// listener can record the original before it is overwritten.
					this.SendPropertyChanging();
                    this._DEVICENUM = value;
					this.SendPropertyChanged("DEVICENUM");
				}
			}
		}
		
        /// <summary>
        /// The VarChar(20) length is not checked here. A longer string is accepted by the setter
        /// and is stopped only by the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSTALLPLACE", DbType="VarChar(20)")]
		public string INSTALLPLACE
		{
			get
			{
				return this._INSTALLPLACE;
			}
			set
			{
				// String != compares characters, not references, so a different instance with the
				// same text raises no events. Null and the empty string do count as different.
				if ((this._INSTALLPLACE != value))
				{
					this.SendPropertyChanging();
                    this._INSTALLPLACE = value;
					this.SendPropertyChanged("INSTALLPLACE");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TELNUM", DbType="VarChar(20)")]
		public string TELNUM
		{
			get
			{
				return this._TELNUM;
			}
			set
			{
				if ((this._TELNUM != value))
				{
					this.SendPropertyChanging();
                    this._TELNUM = value;
					this.SendPropertyChanged("TELNUM");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHANNELTYPE", DbType="SmallInt")]
		public System.Nullable<short> CHANNELTYPE
		{
			get
			{
				return this._CHANNELTYPE;
			}
			set
			{
				// The != on nullable shorts is lifted. Null compared with 0 is unequal, so setting
				// a null CHANNELTYPE to 0 raises both events, while setting null again when it is
				// already null raises none.
				if ((this._CHANNELTYPE != value))
				{
					this.SendPropertyChanging();
                    this._CHANNELTYPE = value;
					this.SendPropertyChanged("CHANNELTYPE");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMEOUT", DbType="SmallInt")]
		public System.Nullable<short> TIMEOUT
		{
			get
			{
				return this._TIMEOUT;
			}
			set
			{
				if ((this._TIMEOUT != value))
				{
					this.SendPropertyChanging();
                    this._TIMEOUT = value;
					this.SendPropertyChanged("TIMEOUT");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELAYBETDIGITS", DbType="SmallInt")]
		public System.Nullable<short> DELAYBETDIGITS
		{
			get
			{
				return this._DELAYBETDIGITS;
			}
			set
			{
				if ((this._DELAYBETDIGITS != value))
				{
					this.SendPropertyChanging();
                    this._DELAYBETDIGITS = value;
					this.SendPropertyChanged("DELAYBETDIGITS");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXRING", DbType="SmallInt")]
		public System.Nullable<short> MAXRING
		{
			get
			{
				return this._MAXRING;
			}
			set
			{
				if ((this._MAXRING != value))
				{
					this.SendPropertyChanging();
                    this._MAXRING = value;
					this.SendPropertyChanged("MAXRING");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINRING", DbType="SmallInt")]
		public System.Nullable<short> MINRING
		{
			get
			{
				return this._MINRING;
			}
			set
			{
				if ((this._MINRING != value))
				{
					this.SendPropertyChanging();
                    this._MINRING = value;
					this.SendPropertyChanged("MINRING");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XAUTO", DbType="SmallInt")]
		public System.Nullable<short> XAUTO
		{
			get
			{
				return this._XAUTO;
			}
			set
			{
				if ((this._XAUTO != value))
				{
					this.SendPropertyChanging();
                    this._XAUTO = value;
					this.SendPropertyChanged("XAUTO");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECHO", DbType="SmallInt")]
		public System.Nullable<short> ECHO
		{
			get
			{
				return this._ECHO;
			}
			set
			{
				if ((this._ECHO != value))
				{
					this.SendPropertyChanging();
                    this._ECHO = value;
					this.SendPropertyChanged("ECHO");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPEED", DbType="SmallInt")]
		public System.Nullable<short> SPEED
		{
			get
			{
				return this._SPEED;
			}
			set
			{
				if ((this._SPEED != value))
				{
					this.SendPropertyChanging();
                    this._SPEED = value;
					this.SendPropertyChanged("SPEED");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PULSE", DbType="SmallInt")]
		public System.Nullable<short> PULSE
		{
			get
			{
				return this._PULSE;
			}
			set
			{
				if ((this._PULSE != value))
				{
					this.SendPropertyChanging();
                    this._PULSE = value;
					this.SendPropertyChanged("PULSE");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECTYPE", DbType="SmallInt")]
		public System.Nullable<short> RECTYPE
		{
			get
			{
				return this._RECTYPE;
			}
			set
			{
				if ((this._RECTYPE != value))
				{
					this.SendPropertyChanging();
                    this._RECTYPE = value;
					this.SendPropertyChanged("RECTYPE");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AUTOBAUD", DbType="SmallInt")]
		public System.Nullable<short> AUTOBAUD
		{
			get
			{
				return this._AUTOBAUD;
			}
			set
			{
				if ((this._AUTOBAUD != value))
				{
					this.SendPropertyChanging();
                    this._AUTOBAUD = value;
					this.SendPropertyChanged("AUTOBAUD");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="SmallInt")]
		public System.Nullable<short> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
                    this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sideway", DbType="SmallInt")]
		public System.Nullable<short> Sideway
		{
			get
			{
				return this._Sideway;
			}
			set
			{
				if ((this._Sideway != value))
				{
					this.SendPropertyChanging();
                    this._Sideway = value;
					this.SendPropertyChanged("Sideway");
				}
			}
		}
		
        /// <summary>
        /// Nullable bool comparison follows the same rule, so moving between null and false counts
        /// as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="Bit")]
		public System.Nullable<bool> Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
				if ((this._Checked != value))
				{
					this.SendPropertyChanging();
                    this._Checked = value;
					this.SendPropertyChanged("Checked");
				}
			}
		}
		
        /// <summary>
        /// RecNo1 is the one nullable column mapped to Int rather than SmallInt, so it holds the
        /// full 32-bit range.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecNo1", DbType="Int")]
		public System.Nullable<int> RecNo1
		{
			get
			{
				return this._RecNo1;
			}
			set
			{
				if ((this._RecNo1 != value))
				{
					this.SendPropertyChanging();
                    this._RecNo1 = value;
					this.SendPropertyChanged("RecNo1");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamType", DbType="SmallInt")]
		public System.Nullable<short> CamType
		{
			get
			{
				return this._CamType;
			}
			set
			{
				if ((this._CamType != value))
				{
					this.SendPropertyChanging();
                    this._CamType = value;
					this.SendPropertyChanged("CamType");
				}
			}
		}
		
        /// <summary>
        /// NVarChar columns store Unicode text, unlike the VarChar columns above. The 50-character
        /// limit is again left to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamIPAddress", DbType="NVarChar(50)")]
		public string CamIPAddress
		{
			get
			{
				return this._CamIPAddress;
			}
			set
			{
				if ((this._CamIPAddress != value))
				{
					this.SendPropertyChanging();
                    this._CamIPAddress = value;
					this.SendPropertyChanged("CamIPAddress");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamUserName", DbType="NVarChar(50)")]
		public string CamUserName
		{
			get
			{
				return this._CamUserName;
			}
			set
			{
				if ((this._CamUserName != value))
				{
					this.SendPropertyChanging();
                    this._CamUserName = value;
					this.SendPropertyChanged("CamUserName");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamPassword", DbType="NVarChar(50)")]
		public string CamPassword
		{
			get
			{
				return this._CamPassword;
			}
			set
			{
				if ((this._CamPassword != value))
				{
					this.SendPropertyChanging();
                    this._CamPassword = value;
					this.SendPropertyChanged("CamPassword");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamServerType", DbType="SmallInt")]
		public System.Nullable<short> CamServerType
		{
			get
			{
				return this._CamServerType;
			}
			set
			{
				if ((this._CamServerType != value))
				{
					this.SendPropertyChanging();
                    this._CamServerType = value;
					this.SendPropertyChanged("CamServerType");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamInputLine", DbType="NVarChar(50)")]
		public string CamInputLine
		{
			get
			{
				return this._CamInputLine;
			}
			set
			{
				if ((this._CamInputLine != value))
				{
					this.SendPropertyChanging();
                    this._CamInputLine = value;
					this.SendPropertyChanged("CamInputLine");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamDeviceName", DbType="NVarChar(50)")]
		public string CamDeviceName
		{
			get
			{
				return this._CamDeviceName;
			}
			set
			{
				if ((this._CamDeviceName != value))
				{
					this.SendPropertyChanging();
                    this._CamDeviceName = value;
					this.SendPropertyChanged("CamDeviceName");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamActionType", DbType="SmallInt")]
		public System.Nullable<short> CamActionType
		{
			get
			{
				return this._CamActionType;
			}
			set
			{
				if ((this._CamActionType != value))
				{
					this.SendPropertyChanging();
                    this._CamActionType = value;
					this.SendPropertyChanged("CamActionType");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamCapturePeriod", DbType="SmallInt")]
		public System.Nullable<short> CamCapturePeriod
		{
			get
			{
				return this._CamCapturePeriod;
			}
			set
			{
				if ((this._CamCapturePeriod != value))
				{
					this.SendPropertyChanging();
                    this._CamCapturePeriod = value;
					this.SendPropertyChanged("CamCapturePeriod");
				}
			}
		}
		
        /// <summary>
        /// A NOT NULL SmallInt mapped to a plain short, so this property can never report null. A
        /// new instance holds 0 until it is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comPort", DbType="SmallInt NOT NULL")]
		public short comPort
		{
			get
			{
				return this._comPort;
			}
			set
			{
				if ((this._comPort != value))
				{
					this.SendPropertyChanging();
                    this._comPort = value;
					this.SendPropertyChanged("comPort");
				}
			}
		}
		
        /// <summary>
        /// GateID is an Int NOT NULL column with no nullable wrapper, so an unset GateID is saved
        /// as 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
                    this._GateID = value;
					this.SendPropertyChanged("GateID");
				}
			}
		}
		
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPCameraType", DbType="TinyInt NOT NULL")]
		public byte IPCameraType
		{
			get
			{
				return this._IPCameraType;
			}
			set
			{
				if ((this._IPCameraType != value))
				{
					this.SendPropertyChanging();
                    this._IPCameraType = value;
					this.SendPropertyChanged("IPCameraType");
				}
			}
		}
		
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL that null is not an allowed value for this member.
        /// That matches the NOT NULL column, which holds at most 16 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPEthernet", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string IPEthernet
		{
			get
			{
				return this._IPEthernet;
			}
			set
			{
				if ((this._IPEthernet != value))
				{
					this.SendPropertyChanging();
                    this._IPEthernet = value;
					this.SendPropertyChanged("IPEthernet");
				}
			}
		}
		
        /// <summary>
        /// Another string column marked CanBeNull=false, limited to 10 characters by its
        /// NVarChar(10) type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_verYY_WK", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string verYY_WK
		{
			get
			{
				return this._verYY_WK;
			}
			set
			{
				if ((this._verYY_WK != value))
				{
					this.SendPropertyChanging();
                    this._verYY_WK = value;
					this.SendPropertyChanged("verYY_WK");
				}
			}
		}
		
        /// <summary>
        /// The last mapped column, held in a short, so values are limited to the SmallInt range of
        /// -32768 to 32767.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDPPortNo", DbType="SmallInt NOT NULL")]
		public short UDPPortNo
		{
			get
			{
				return this._UDPPortNo;
			}
			set
			{
				if ((this._UDPPortNo != value))
				{
					this.SendPropertyChanging();
                    this._UDPPortNo = value;
					this.SendPropertyChanged("UDPPortNo");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before any mapped property is written. A tracking
		/// DataContext subscribes here so it can snapshot the entity's original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by SendPropertyChanged after the field is written, with the changed property's
		/// name. Change tracking or data binding can react to it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Every setter calls this method before writing. When no handler is attached it does
        /// nothing. It is virtual, so a subclass can extend the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			// The null check avoids invoking an event that has no subscribers, which would throw a
			// NullReferenceException.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each call builds a new args object carrying the property name, so listeners can tell
		/// which column changed. The names passed by the setters match the property names exactly.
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
