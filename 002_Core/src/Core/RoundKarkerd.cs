/*
 * Maps rows of dbo.RoundKarkerd to objects with a database-assigned KarkerdID and nullable
 * Card_NO, FromMin, ToMin, RoundMin and Is_Month values. Each setter returns early when the new
 * value equals the stored one; otherwise it raises PropertyChanging before storing and
 * PropertyChanged after, wrapped by the per-property partial hooks. No relation between the
 * numeric fields is enforced here, so FromMin greater than ToMin, or a negative RoundMin, is
 * stored as given.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.RoundKarkerd")]
	public partial class RoundKarkerd : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by all instances. The empty name in these args tells listeners only that some
		/// property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _KarkerdID;
		
		private System.Nullable<short> _Card_NO;
		
		private System.Nullable<int> _FromMin;
		
		private System.Nullable<int> _ToMin;
		
		private System.Nullable<int> _RoundMin;
		
		private System.Nullable<bool> _Is_Month;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnKarkerdIDChanging(int value);
    partial void OnKarkerdIDChanged();
    partial void OnCard_NOChanging(System.Nullable<short> value);
    partial void OnCard_NOChanged();
    partial void OnFromMinChanging(System.Nullable<int> value);
    partial void OnFromMinChanged();
    partial void OnToMinChanging(System.Nullable<int> value);
    partial void OnToMinChanged();
    partial void OnRoundMinChanging(System.Nullable<int> value);
    partial void OnRoundMinChanged();
    partial void OnIs_MonthChanging(System.Nullable<bool> value);
    partial void OnIs_MonthChanged();
    #endregion
		
		public RoundKarkerd()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Identity key assigned by the database. After SubmitChanges inserts the row,
		/// AutoSync.OnInsert copies the generated value back here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KarkerdID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int KarkerdID
		{
			get
			{
				return this._KarkerdID;
			}
			set
			{
				if ((this._KarkerdID != value))
				{
					this.OnKarkerdIDChanging(value);
					this.SendPropertyChanging();
					this._KarkerdID = value;
					this.SendPropertyChanged("KarkerdID");
					this.OnKarkerdIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Card_NO is a SmallInt held as short?, so the type itself limits values to -32768 through
		/// 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Card_NO", DbType="SmallInt")]
		public System.Nullable<short> Card_NO
		{
			get
			{
				return this._Card_NO;
			}
			set
			{
				if ((this._Card_NO != value))
				{
					this.OnCard_NOChanging(value);
					this.SendPropertyChanging();
					this._Card_NO = value;
					this.SendPropertyChanged("Card_NO");
					this.OnCard_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromMin", DbType="Int")]
		public System.Nullable<int> FromMin
		{
			get
			{
				return this._FromMin;
			}
			set
			{
				// Comparison on int? is lifted. For example, stored 30 and new 30 are equal, so
				// nothing fires; stored null and new 0 differ, so both events fire and both hooks
				// run.
				if ((this._FromMin != value))
				{
					this.OnFromMinChanging(value);
					this.SendPropertyChanging();
					this._FromMin = value;
					this.SendPropertyChanged("FromMin");
					this.OnFromMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToMin", DbType="Int")]
		public System.Nullable<int> ToMin
		{
			get
			{
				return this._ToMin;
			}
			set
			{
				if ((this._ToMin != value))
				{
					this.OnToMinChanging(value);
					this.SendPropertyChanging();
					this._ToMin = value;
					this.SendPropertyChanged("ToMin");
					this.OnToMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoundMin", DbType="Int")]
		public System.Nullable<int> RoundMin
		{
			get
			{
				return this._RoundMin;
			}
			set
			{
				if ((this._RoundMin != value))
				{
					this.OnRoundMinChanging(value);
					this.SendPropertyChanging();
					this._RoundMin = value;
					this.SendPropertyChanged("RoundMin");
					this.OnRoundMinChanged();
				}
			}
		}
		
		/// <summary>
		/// Is_Month is a nullable bit, so null, false and true are three distinct states, and
		/// moving from null to false counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Is_Month", DbType="Bit")]
		public System.Nullable<bool> Is_Month
		{
			get
			{
				return this._Is_Month;
			}
			set
			{
				if ((this._Is_Month != value))
				{
					this.OnIs_MonthChanging(value);
					this.SendPropertyChanging();
					this._Is_Month = value;
					this.SendPropertyChanged("Is_Month");
					this.OnIs_MonthChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Checks for a subscriber first, so with no handler attached a setter only stores the
		/// value and runs its hooks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.RoundKarkerd.emptyChangingEventArgs);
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
