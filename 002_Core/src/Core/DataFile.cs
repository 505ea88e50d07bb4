/*
 * Maps rows of dbo.DataFile to a change-tracked LINQ to SQL entity. A row is identified by the
 * three-part key EMP_NO, DATE_ and TIME_, none of which the database generates, so callers must
 * supply all three before inserting. Each setter does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging before and PropertyChanged after writing its field. This
 * lets a tracking DataContext turn edits into UPDATE statements.
 * CoreProvider.GetDataFileDataByStartDateEndDate reads these rows by DATE_ range.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.DataFile")]
	public partial class DataFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object with an empty name serves every property's changing event, so setters
		/// allocate nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// EMP_NO, DATE_ and TIME_ together form the key. Within one DataContext, two query results
		/// with equal values for all three are the same row, and the cached instance is returned.
		/// </summary>
		private double _EMP_NO;
		
		private double _DATE_;
		
		private short _TIME_;
		
		private short _STATUS;
		
		private bool _MODIFY;
		
		private short _Clock_No;
		
		private System.Nullable<int> _GateID;
		
		private System.Nullable<int> _Passenger;
		
		private System.Nullable<short> _SR_Type;
		
		private System.Nullable<short> _Station;
		
		private System.Nullable<short> _Direction;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks do nothing unless another part of the class defines them. A Changing hook sees the new
    /// value before it is stored and can throw to cancel the assignment.
    /// </summary>
    partial void OnCreated();
    partial void OnEMP_NOChanging(double value);
    partial void OnEMP_NOChanged();
    partial void OnDATE_Changing(double value);
    partial void OnDATE_Changed();
    partial void OnTIME_Changing(short value);
    partial void OnTIME_Changed();
    partial void OnSTATUSChanging(short value);
    partial void OnSTATUSChanged();
    partial void OnMODIFYChanging(bool value);
    partial void OnMODIFYChanged();
    partial void OnClock_NoChanging(short value);
    partial void OnClock_NoChanged();
    partial void OnGateIDChanging(System.Nullable<int> value);
    partial void OnGateIDChanged();
    partial void OnPassengerChanging(System.Nullable<int> value);
    partial void OnPassengerChanged();
    partial void OnSR_TypeChanging(System.Nullable<short> value);
    partial void OnSR_TypeChanged();
    partial void OnStationChanging(System.Nullable<short> value);
    partial void OnStationChanged();
    partial void OnDirectionChanging(System.Nullable<short> value);
    partial void OnDirectionChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL uses this constructor when it builds objects from query results, so
		/// OnCreated runs for loaded rows too.
		/// </summary>
		public DataFile()
		{
			OnCreated();
		}
		
		/// <summary>
		/// EMP_NO is part of the primary key but is not generated by the database, so a new row
		/// keeps whatever value is set here, or 0 if none is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				// The comparison is exact floating-point equality; only a different double value
				// counts as a change.
				if ((this._EMP_NO != value))
				{
					this.OnEMP_NOChanging(value);
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
					this.OnEMP_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double DATE_
		{
			get
			{
				return this._DATE_;
			}
			set
			{
				if ((this._DATE_ != value))
				{
					this.OnDATE_Changing(value);
					this.SendPropertyChanging();
					this._DATE_ = value;
					this.SendPropertyChanged("DATE_");
					this.OnDATE_Changed();
				}
			}
		}
		
		/// <summary>
		/// TIME_ completes the key, so one employee can have several rows on the same DATE_ only if
		/// their TIME_ values differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TIME_
		{
			get
			{
				return this._TIME_;
			}
			set
			{
				if ((this._TIME_ != value))
				{
					this.OnTIME_Changing(value);
					this.SendPropertyChanging();
					this._TIME_ = value;
					this.SendPropertyChanged("TIME_");
					this.OnTIME_Changed();
				}
			}
		}
		
		/// <summary>
		/// STATUS codes include IOSTATUS.EMPTY_OUT (8) from Enums.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="SmallInt NOT NULL")]
		public short STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this.OnSTATUSChanging(value);
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
					this.OnSTATUSChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to bool, so a new object inserts false unless MODIFY is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODIFY", DbType="Bit NOT NULL")]
		public bool MODIFY
		{
			get
			{
				return this._MODIFY;
			}
			set
			{
				if ((this._MODIFY != value))
				{
					this.OnMODIFYChanging(value);
					this.SendPropertyChanging();
					this._MODIFY = value;
					this.SendPropertyChanged("MODIFY");
					this.OnMODIFYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clock_No", DbType="SmallInt NOT NULL")]
		public short Clock_No
		{
			get
			{
				return this._Clock_No;
			}
			set
			{
				if ((this._Clock_No != value))
				{
					this.OnClock_NoChanging(value);
					this.SendPropertyChanging();
					this._Clock_No = value;
					this.SendPropertyChanged("Clock_No");
					this.OnClock_NoChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int: an unset GateID or Passenger is stored as NULL, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int")]
		public System.Nullable<int> GateID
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger", DbType="Int")]
		public System.Nullable<int> Passenger
		{
			get
			{
				return this._Passenger;
			}
			set
			{
				if ((this._Passenger != value))
				{
					this.OnPassengerChanging(value);
					this.SendPropertyChanging();
					this._Passenger = value;
					this.SendPropertyChanged("Passenger");
					this.OnPassengerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SR_Type", DbType="SmallInt")]
		public System.Nullable<short> SR_Type
		{
			get
			{
				return this._SR_Type;
			}
			set
			{
				if ((this._SR_Type != value))
				{
					this.OnSR_TypeChanging(value);
					this.SendPropertyChanging();
					this._SR_Type = value;
					this.SendPropertyChanged("SR_Type");
					this.OnSR_TypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station", DbType="SmallInt")]
		public System.Nullable<short> Station
		{
			get
			{
				return this._Station;
			}
			set
			{
				if ((this._Station != value))
				{
					this.OnStationChanging(value);
					this.SendPropertyChanging();
					this._Station = value;
					this.SendPropertyChanged("Station");
					this.OnStationChanged();
				}
			}
		}
		
		/// <summary>
		/// For these nullable columns, null to 0 is a change and null to null is not, because the
		/// != test is lifted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direction", DbType="SmallInt")]
		public System.Nullable<short> Direction
		{
			get
			{
				return this._Direction;
			}
			set
			{
				if ((this._Direction != value))
				{
					this.OnDirectionChanging(value);
					this.SendPropertyChanging();
					this._Direction = value;
					this.SendPropertyChanged("Direction");
					this.OnDirectionChanged();
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL listens here to copy original values before the first edit of a tracked row;
		/// the event is raised with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips raising when no handler is attached; it is virtual so a subclass can add behaviour
		/// around the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.DataFile.emptyChangingEventArgs);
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
