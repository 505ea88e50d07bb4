/*
 * Maps one row of the dbo.Device_Users table for LINQ to SQL, pairing a USERS_ID string with a
 * DEVICENUM number; the two together form the primary key, and each setter uses the same compare,
 * notify-changing, write, notify-changed sequence as AZHIR.
 */
#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Device_Users")]
	public partial class Device_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _USERS_ID;
		
		private short _DEVICENUM;

		public Device_User()
		{
		}
		
		/// <summary>
		/// Required NVarChar(20) key part; string != compares by value and is case-sensitive, so
		/// changing only the letter case still raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_ID", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string USERS_ID
		{
			get
			{
				return this._USERS_ID;
			}
			set
			{
				if ((this._USERS_ID != value))
				{
					this.SendPropertyChanging();
					this._USERS_ID = value;
					this.SendPropertyChanged("USERS_ID");
				}
			}
		}
		
		/// <summary>
		/// Other key part; one USERS_ID may appear with many DEVICENUM values and the reverse, but
		/// each pair only once.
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
				if ((this._DEVICENUM != value))
				{
					this.SendPropertyChanging();
					this._DEVICENUM = value;
					this.SendPropertyChanged("DEVICENUM");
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
}
#pragma warning restore 1591
