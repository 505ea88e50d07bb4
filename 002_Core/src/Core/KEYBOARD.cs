/*
 * Maps each row of dbo.KEYBOARD to an object for LINQ to SQL, keyed by DeviceNo and KeyNo
 * together. Every setter follows one order: return if the value is equal, run the Changing hook,
 * raise PropertyChanging, store the value, raise PropertyChanged with the property name, then run
 * the Changed hook. Because of that order, a listener on PropertyChanging still sees the old
 * value, so it can record the row's prior state before the edit.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.KEYBOARD")]
	public partial class KEYBOARD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// a listener cannot tell from the arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DeviceNo;
		
		private short _KeyNo;
		
		private System.Nullable<int> _CardNo;
		
		private System.Nullable<char> _KeyAct;
		
		private System.Nullable<char> _KeyPsw;
		
		private System.Nullable<char> _CardPsw;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A partial method that no part of the class implements has its calls removed, so these hooks
    /// cost nothing unless another file of this partial class supplies them.
    /// </summary>
    partial void OnCreated();
    partial void OnDeviceNoChanging(short value);
    partial void OnDeviceNoChanged();
    partial void OnKeyNoChanging(short value);
    partial void OnKeyNoChanged();
    partial void OnCardNoChanging(System.Nullable<int> value);
    partial void OnCardNoChanged();
    partial void OnKeyActChanging(System.Nullable<char> value);
    partial void OnKeyActChanged();
    partial void OnKeyPswChanging(System.Nullable<char> value);
    partial void OnKeyPswChanged();
    partial void OnCardPswChanging(System.Nullable<char> value);
    partial void OnCardPswChanged();
    #endregion
		
		public KEYBOARD()
		{
			OnCreated();
		}
		
		/// <summary>
		/// DeviceNo and KeyNo both carry IsPrimaryKey, so a row is identified only by the two
		/// values together.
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
				// The equality test stops a repeated assignment from raising events; for example,
				// setting 3 when 3 is stored does nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KeyNo
		{
			get
			{
				return this._KeyNo;
			}
			set
			{
				if ((this._KeyNo != value))
				{
					this.OnKeyNoChanging(value);
					this.SendPropertyChanging();
					this._KeyNo = value;
					this.SendPropertyChanged("KeyNo");
					this.OnKeyNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNo", DbType="Int")]
		public System.Nullable<int> CardNo
		{
			get
			{
				return this._CardNo;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against 0 as different, so
				// clearing a stored 0 to null raises both events.
				if ((this._CardNo != value))
				{
					this.OnCardNoChanging(value);
					this.SendPropertyChanging();
					this._CardNo = value;
					this.SendPropertyChanged("CardNo");
					this.OnCardNoChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(1) holds one character, and a null here stands for SQL NULL in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyAct", DbType="Char(1)")]
		public System.Nullable<char> KeyAct
		{
			get
			{
				return this._KeyAct;
			}
			set
			{
				if ((this._KeyAct != value))
				{
					this.OnKeyActChanging(value);
					this.SendPropertyChanging();
					this._KeyAct = value;
					this.SendPropertyChanged("KeyAct");
					this.OnKeyActChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyPsw", DbType="Char(1)")]
		public System.Nullable<char> KeyPsw
		{
			get
			{
				return this._KeyPsw;
			}
			set
			{
				if ((this._KeyPsw != value))
				{
					this.OnKeyPswChanging(value);
					this.SendPropertyChanging();
					this._KeyPsw = value;
					this.SendPropertyChanged("KeyPsw");
					this.OnKeyPswChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardPsw", DbType="Char(1)")]
		public System.Nullable<char> CardPsw
		{
			get
			{
				return this._CardPsw;
			}
			set
			{
				if ((this._CardPsw != value))
				{
					this.OnCardPswChanging(value);
					this.SendPropertyChanging();
					this._CardPsw = value;
					this.SendPropertyChanged("CardPsw");
					this.OnCardPswChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// The event fires only when a handler is attached; with none, the setter just stores
			// the value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.KEYBOARD.emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, each changed event gets a new argument object that
				// carries the property's name, for example "CardPsw".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
