/*
 * Maps one row of the dbo.AZHIRS table for LINQ to SQL. Each row is identified by the pair
 * DeviceNo and DayOfWeek and carries ten nullable SmallInt columns, AzhTm1 to AzhTm10, and ten
 * nullable Int columns, AzhL1 to AzhL10. Every setter follows the same steps: it compares the new
 * value with the stored field, and only when they differ does it raise PropertyChanging, write the
 * field, then raise PropertyChanged with the property name. A DataContext tracking the object
 * relies on that order, since the changing notification is its cue to keep the original values
 * before the field is overwritten.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AZHIRS")]
	public partial class AZHIR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every setter so that raising PropertyChanging allocates nothing; because it
		/// carries String.Empty rather than a member name, a listener cannot learn from this event
		/// which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named in each column's Storage setting; the mapping reads and writes
		/// these fields directly when it materializes a row, so loading an object from the database
		/// does not go through the setters or raise the events.
		/// </summary>
		private short _DeviceNo;
		
		private short _DayOfWeek;
		
		/// <summary>
		/// Nullable because the AzhTm columns allow NULL; a null here stands for a database NULL,
		/// not for zero.
		/// </summary>
		private System.Nullable<short> _AzhTm1;
		
		private System.Nullable<short> _AzhTm2;
		
		private System.Nullable<short> _AzhTm3;
		
		private System.Nullable<short> _AzhTm4;
		
		private System.Nullable<short> _AzhTm5;
		
		private System.Nullable<short> _AzhTm6;
		
		private System.Nullable<short> _AzhTm7;
		
		private System.Nullable<short> _AzhTm8;
		
		private System.Nullable<short> _AzhTm9;
		
		private System.Nullable<short> _AzhTm10;
		
		/// <summary>
		/// The AzhL columns are Int rather than SmallInt, so these hold values up to int.MaxValue,
		/// where the AzhTm fields stop at short.MaxValue (32767).
		/// </summary>
		private System.Nullable<int> _AzhL1;
		
		private System.Nullable<int> _AzhL2;
		
		private System.Nullable<int> _AzhL3;
		
		private System.Nullable<int> _AzhL4;
		
		private System.Nullable<int> _AzhL5;
		
		private System.Nullable<int> _AzhL6;
		
		private System.Nullable<int> _AzhL7;
		
		private System.Nullable<int> _AzhL8;
		
		private System.Nullable<int> _AzhL9;
		
		private System.Nullable<int> _AzhL10;

		/// <summary>
		/// Leaves every field at its default: both key parts are 0 and all twenty AzhTm and AzhL
		/// values are null, which an insert writes as NULL.
		/// </summary>
		public AZHIR()
		{
		}
		
		/// <summary>
		/// First half of the composite primary key; a row is unique only by DeviceNo together with
		/// DayOfWeek, so several rows may share one DeviceNo. A DataContext does not accept a
		/// change to an identity member of an object it already tracks.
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
					this.SendPropertyChanging();
					this._DeviceNo = value;
					this.SendPropertyChanged("DeviceNo");
				}
			}
		}
		
		/// <summary>
		/// Second half of the key, held as a short rather than a System.DayOfWeek; nothing here
		/// limits its range, so any SmallInt value is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DayOfWeek
		{
			get
			{
				return this._DayOfWeek;
			}
			set
			{
				if ((this._DayOfWeek != value))
				{
					this.SendPropertyChanging();
					this._DayOfWeek = value;
					this.SendPropertyChanged("DayOfWeek");
				}
			}
		}
		
		/// <summary>
		/// First of ten AzhTm properties that differ only in the field and in the name passed to
		/// SendPropertyChanged; that string must match the property name exactly for bound
		/// listeners to react.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm1", DbType="SmallInt")]
		public System.Nullable<short> AzhTm1
		{
			get
			{
				return this._AzhTm1;
			}
			set
			{
				// The lifted != on nullable shorts treats two nulls as equal, so setting null over
				// null raises nothing, while null to 5 or 5 to null counts as a change and raises
				// both events.
				if ((this._AzhTm1 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm1 = value;
					this.SendPropertyChanged("AzhTm1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm2", DbType="SmallInt")]
		public System.Nullable<short> AzhTm2
		{
			get
			{
				return this._AzhTm2;
			}
			set
			{
				if ((this._AzhTm2 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm2 = value;
					this.SendPropertyChanged("AzhTm2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm3", DbType="SmallInt")]
		public System.Nullable<short> AzhTm3
		{
			get
			{
				return this._AzhTm3;
			}
			set
			{
				if ((this._AzhTm3 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm3 = value;
					this.SendPropertyChanged("AzhTm3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm4", DbType="SmallInt")]
		public System.Nullable<short> AzhTm4
		{
			get
			{
				return this._AzhTm4;
			}
			set
			{
				if ((this._AzhTm4 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm4 = value;
					this.SendPropertyChanged("AzhTm4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm5", DbType="SmallInt")]
		public System.Nullable<short> AzhTm5
		{
			get
			{
				return this._AzhTm5;
			}
			set
			{
				if ((this._AzhTm5 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm5 = value;
					this.SendPropertyChanged("AzhTm5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm6", DbType="SmallInt")]
		public System.Nullable<short> AzhTm6
		{
			get
			{
				return this._AzhTm6;
			}
			set
			{
				if ((this._AzhTm6 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm6 = value;
					this.SendPropertyChanged("AzhTm6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm7", DbType="SmallInt")]
		public System.Nullable<short> AzhTm7
		{
			get
			{
				return this._AzhTm7;
			}
			set
			{
				if ((this._AzhTm7 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm7 = value;
					this.SendPropertyChanged("AzhTm7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm8", DbType="SmallInt")]
		public System.Nullable<short> AzhTm8
		{
			get
			{
				return this._AzhTm8;
			}
			set
			{
				if ((this._AzhTm8 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm8 = value;
					this.SendPropertyChanged("AzhTm8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm9", DbType="SmallInt")]
		public System.Nullable<short> AzhTm9
		{
			get
			{
				return this._AzhTm9;
			}
			set
			{
				if ((this._AzhTm9 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm9 = value;
					this.SendPropertyChanged("AzhTm9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhTm10", DbType="SmallInt")]
		public System.Nullable<short> AzhTm10
		{
			get
			{
				return this._AzhTm10;
			}
			set
			{
				if ((this._AzhTm10 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm10 = value;
					this.SendPropertyChanged("AzhTm10");
				}
			}
		}
		
		/// <summary>
		/// First of ten AzhL properties, with the same setter steps as the AzhTm properties but
		/// over nullable int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL1", DbType="Int")]
		public System.Nullable<int> AzhL1
		{
			get
			{
				return this._AzhL1;
			}
			set
			{
				if ((this._AzhL1 != value))
				{
					this.SendPropertyChanging();
					this._AzhL1 = value;
					this.SendPropertyChanged("AzhL1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL2", DbType="Int")]
		public System.Nullable<int> AzhL2
		{
			get
			{
				return this._AzhL2;
			}
			set
			{
				if ((this._AzhL2 != value))
				{
					this.SendPropertyChanging();
					this._AzhL2 = value;
					this.SendPropertyChanged("AzhL2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL3", DbType="Int")]
		public System.Nullable<int> AzhL3
		{
			get
			{
				return this._AzhL3;
			}
			set
			{
				if ((this._AzhL3 != value))
				{
					this.SendPropertyChanging();
					this._AzhL3 = value;
					this.SendPropertyChanged("AzhL3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL4", DbType="Int")]
		public System.Nullable<int> AzhL4
		{
			get
			{
				return this._AzhL4;
			}
			set
			{
				if ((this._AzhL4 != value))
				{
					this.SendPropertyChanging();
					this._AzhL4 = value;
					this.SendPropertyChanged("AzhL4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL5", DbType="Int")]
		public System.Nullable<int> AzhL5
		{
			get
			{
				return this._AzhL5;
			}
			set
			{
				if ((this._AzhL5 != value))
				{
					this.SendPropertyChanging();
					this._AzhL5 = value;
					this.SendPropertyChanged("AzhL5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL6", DbType="Int")]
		public System.Nullable<int> AzhL6
		{
			get
			{
				return this._AzhL6;
			}
			set
			{
				if ((this._AzhL6 != value))
				{
					this.SendPropertyChanging();
					this._AzhL6 = value;
					this.SendPropertyChanged("AzhL6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL7", DbType="Int")]
		public System.Nullable<int> AzhL7
		{
			get
			{
				return this._AzhL7;
			}
			set
			{
				if ((this._AzhL7 != value))
				{
					this.SendPropertyChanging();
					this._AzhL7 = value;
					this.SendPropertyChanged("AzhL7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL8", DbType="Int")]
		public System.Nullable<int> AzhL8
		{
			get
			{
				return this._AzhL8;
			}
			set
			{
				if ((this._AzhL8 != value))
				{
					this.SendPropertyChanging();
					this._AzhL8 = value;
					this.SendPropertyChanged("AzhL8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL9", DbType="Int")]
		public System.Nullable<int> AzhL9
		{
			get
			{
				return this._AzhL9;
			}
			set
			{
				if ((this._AzhL9 != value))
				{
					this.SendPropertyChanging();
					this._AzhL9 = value;
					this.SendPropertyChanged("AzhL9");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AzhL10", DbType="Int")]
		public System.Nullable<int> AzhL10
		{
			get
			{
				return this._AzhL10;
			}
			set
			{
				if ((this._AzhL10 != value))
				{
					this.SendPropertyChanging();
					this._AzhL10 = value;
					this.SendPropertyChanged("AzhL10");
				}
			}
		}

		/// <summary>
		/// Raised before any field write, always with the shared empty-name argument.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the write, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so a subclass can extend the notification; when there are no subscribers, the
		/// null check makes it do nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh PropertyChangedEventArgs on each call, unlike the changing event, so
		/// listeners receive the exact property name passed in by the setter.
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
#pragma warning restore 1591
