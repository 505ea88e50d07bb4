/*
 * Maps rows of dbo.EMP_SHIF for LINQ to SQL: each object is identified by the composite key
 * EMP_NO, YEAR_ and MONTH_, and carries 31 nullable SmallInt columns named S1 to S31 plus a
 * nullable DAYS column. Every setter follows one pattern, comparing with the stored value and,
 * only on a difference, raising PropertyChanging, writing the field and raising PropertyChanged. A
 * DataContext that subscribes uses these events to learn which objects were modified before it
 * submits changes. Values read from the database go straight into the private fields named by
 * Storage, so loading rows raises no events.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Core
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMP_SHIF")]
	public class EMP_SHIF : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once and shared by all instances; its empty property name means PropertyChanging
		/// never says which of the 35 mapped columns is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The key fields are not nullable, so a new object starts with EMP_NO 0, YEAR_ 0 and
		/// MONTH_ 0 until they are set.
		/// </summary>
		private double _EMP_NO;
		
		private short _YEAR_;
		
		private short _MONTH_;
		
		/// <summary>
		/// Nullable&lt;short&gt; fields start as null, matching SmallInt columns mapped without NOT
		/// NULL.
		/// </summary>
		private System.Nullable<short> _S1;
		
		private System.Nullable<short> _S2;
		
		private System.Nullable<short> _S3;
		
		private System.Nullable<short> _S4;
		
		private System.Nullable<short> _S5;
		
		private System.Nullable<short> _S6;
		
		private System.Nullable<short> _S7;
		
		private System.Nullable<short> _S8;
		
		private System.Nullable<short> _S9;
		
		private System.Nullable<short> _S10;
		
		private System.Nullable<short> _S11;
		
		private System.Nullable<short> _S12;
		
		private System.Nullable<short> _S13;
		
		private System.Nullable<short> _S14;
		
		private System.Nullable<short> _S15;
		
		private System.Nullable<short> _S16;
		
		private System.Nullable<short> _S17;
		
		private System.Nullable<short> _S18;
		
		private System.Nullable<short> _S19;
		
		private System.Nullable<short> _S20;
		
		private System.Nullable<short> _S21;
		
		private System.Nullable<short> _S22;
		
		private System.Nullable<short> _S23;
		
		private System.Nullable<short> _S24;
		
		private System.Nullable<short> _S25;
		
		private System.Nullable<short> _S26;
		
		private System.Nullable<short> _S27;
		
		private System.Nullable<short> _S28;
		
		private System.Nullable<short> _S29;
		
		private System.Nullable<short> _S30;
		
		private System.Nullable<short> _S31;
		
		private System.Nullable<short> _DAYS;
    	
		public EMP_SHIF()
		{
		}
		
		/// <summary>
		/// EMP_NO, YEAR_ and MONTH_ together form the primary key, so a DataContext hands back the
		/// same tracked object for every query result with the same three values.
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
				if ((this._EMP_NO != value))
				{
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
				}
			}
		}
		
		/// <summary>
		/// SmallInt and short share the range -32768 to 32767, so any stored YEAR_ fits the field
		/// exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short YEAR_
		{
			get
			{
				return this._YEAR_;
			}
			set
			{
				if ((this._YEAR_ != value))
				{
					this.SendPropertyChanging();
					this._YEAR_ = value;
					this.SendPropertyChanged("YEAR_");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL does not allow a key member of an object it is already tracking to change,
		/// so set EMP_NO, YEAR_ and MONTH_ on new objects only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MONTH_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short MONTH_
		{
			get
			{
				return this._MONTH_;
			}
			set
			{
				if ((this._MONTH_ != value))
				{
					this.SendPropertyChanging();
					this._MONTH_ = value;
					this.SendPropertyChanged("MONTH_");
				}
			}
		}
		
			/// <summary>
			/// C# lifts != over Nullable&lt;short&gt;: null to 5 counts as a change and raises both
			/// events, while null to null and 5 to 5 do not.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S1", DbType="SmallInt")]
		public System.Nullable<short> S1
		{
			get
			{
				return this._S1;
			}
			set
			{
				if ((this._S1 != value))
				{
					// PropertyChanging fires before the write so a listener still sees the old S1
					// on the object when it is notified.
					this.SendPropertyChanging();
					this._S1 = value;
					this.SendPropertyChanged("S1");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S2", DbType="SmallInt")]
		public System.Nullable<short> S2
		{
			get
			{
				return this._S2;
			}
			set
			{
				if ((this._S2 != value))
				{
					this.SendPropertyChanging();
					this._S2 = value;
					// Unlike PropertyChanging, PropertyChanged carries the property name, here
					// "S2", in a new args object each time, so subscribers can tell which column
					// changed.
					this.SendPropertyChanged("S2");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S3", DbType="SmallInt")]
		public System.Nullable<short> S3
		{
			get
			{
				return this._S3;
			}
			set
			{
				if ((this._S3 != value))
				{
					this.SendPropertyChanging();
					this._S3 = value;
					this.SendPropertyChanged("S3");
				}
			}
		}
		
			/// <summary>
			/// Clearing a value, for example 3 to null, also passes the check: both events fire and
			/// the field becomes null.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S4", DbType="SmallInt")]
		public System.Nullable<short> S4
		{
			get
			{
				return this._S4;
			}
			set
			{
				if ((this._S4 != value))
				{
					this.SendPropertyChanging();
					this._S4 = value;
					this.SendPropertyChanged("S4");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S5", DbType="SmallInt")]
		public System.Nullable<short> S5
		{
			get
			{
				return this._S5;
			}
			set
			{
				if ((this._S5 != value))
				{
					this.SendPropertyChanging();
					this._S5 = value;
					this.SendPropertyChanged("S5");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S6", DbType="SmallInt")]
		public System.Nullable<short> S6
		{
			get
			{
				return this._S6;
			}
			set
			{
				// Only a differing value gets past this check, so assigning back the value that
				// was loaded leaves the object unmodified for change tracking.
				if ((this._S6 != value))
				{
					this.SendPropertyChanging();
					this._S6 = value;
					this.SendPropertyChanged("S6");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S7", DbType="SmallInt")]
		public System.Nullable<short> S7
		{
			get
			{
				return this._S7;
			}
			set
			{
				if ((this._S7 != value))
				{
					this.SendPropertyChanging();
					this._S7 = value;
					this.SendPropertyChanged("S7");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S8", DbType="SmallInt")]
		public System.Nullable<short> S8
		{
			get
			{
				return this._S8;
			}
			set
			{
				if ((this._S8 != value))
				{
					this.SendPropertyChanging();
					this._S8 = value;
					this.SendPropertyChanged("S8");
				}
			}
		}
		
			/// <summary>
			/// A larger int needs an explicit cast to short before assignment, and an unchecked
			/// cast wraps: 40000 becomes 40000 - 65536 = -25536.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S9", DbType="SmallInt")]
		public System.Nullable<short> S9
		{
			get
			{
				return this._S9;
			}
			set
			{
				if ((this._S9 != value))
				{
					this.SendPropertyChanging();
					this._S9 = value;
					this.SendPropertyChanged("S9");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S10", DbType="SmallInt")]
		public System.Nullable<short> S10
		{
			get
			{
				return this._S10;
			}
			set
			{
				if ((this._S10 != value))
				{
					this.SendPropertyChanging();
					this._S10 = value;
					this.SendPropertyChanged("S10");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S11", DbType="SmallInt")]
		public System.Nullable<short> S11
		{
			get
			{
				return this._S11;
			}
			set
			{
				if ((this._S11 != value))
				{
					this.SendPropertyChanging();
					this._S11 = value;
					this.SendPropertyChanged("S11");
				}
			}
		}
		
			/// <summary>
			/// Each numbered column has its own property, not an indexer, so code that walks S1 to
			/// S31 must name each property or reach them by reflection.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S12", DbType="SmallInt")]
		public System.Nullable<short> S12
		{
			get
			{
				return this._S12;
			}
			set
			{
				if ((this._S12 != value))
				{
					this.SendPropertyChanging();
					this._S12 = value;
					this.SendPropertyChanged("S12");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S13", DbType="SmallInt")]
		public System.Nullable<short> S13
		{
			get
			{
				return this._S13;
			}
			set
			{
				if ((this._S13 != value))
				{
					this.SendPropertyChanging();
					this._S13 = value;
					this.SendPropertyChanged("S13");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S14", DbType="SmallInt")]
		public System.Nullable<short> S14
		{
			get
			{
				return this._S14;
			}
			set
			{
				if ((this._S14 != value))
				{
					this.SendPropertyChanging();
					this._S14 = value;
					this.SendPropertyChanged("S14");
				}
			}
		}
		
			/// <summary>
			/// Assigning several columns raises one PropertyChanging and PropertyChanged pair for
			/// each column whose value actually changes, and none for the rest.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S15", DbType="SmallInt")]
		public System.Nullable<short> S15
		{
			get
			{
				return this._S15;
			}
			set
			{
				if ((this._S15 != value))
				{
					this.SendPropertyChanging();
					this._S15 = value;
					this.SendPropertyChanged("S15");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S16", DbType="SmallInt")]
		public System.Nullable<short> S16
		{
			get
			{
				return this._S16;
			}
			set
			{
				if ((this._S16 != value))
				{
					this.SendPropertyChanging();
					this._S16 = value;
					this.SendPropertyChanged("S16");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S17", DbType="SmallInt")]
		public System.Nullable<short> S17
		{
			get
			{
				return this._S17;
			}
			set
			{
				if ((this._S17 != value))
				{
					this.SendPropertyChanging();
					this._S17 = value;
					this.SendPropertyChanged("S17");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S18", DbType="SmallInt")]
		public System.Nullable<short> S18
		{
			get
			{
				return this._S18;
			}
			set
			{
				if ((this._S18 != value))
				{
					this.SendPropertyChanging();
					this._S18 = value;
					this.SendPropertyChanged("S18");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S19", DbType="SmallInt")]
		public System.Nullable<short> S19
		{
			get
			{
				return this._S19;
			}
			set
			{
				if ((this._S19 != value))
				{
					this.SendPropertyChanging();
					this._S19 = value;
					this.SendPropertyChanged("S19");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S20", DbType="SmallInt")]
		public System.Nullable<short> S20
		{
			get
			{
				return this._S20;
			}
			set
			{
				if ((this._S20 != value))
				{
					this.SendPropertyChanging();
					this._S20 = value;
					this.SendPropertyChanged("S20");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S21", DbType="SmallInt")]
		public System.Nullable<short> S21
		{
			get
			{
				return this._S21;
			}
			set
			{
				if ((this._S21 != value))
				{
					this.SendPropertyChanging();
					this._S21 = value;
					this.SendPropertyChanged("S21");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S22", DbType="SmallInt")]
		public System.Nullable<short> S22
		{
			get
			{
				return this._S22;
			}
			set
			{
				if ((this._S22 != value))
				{
					this.SendPropertyChanging();
					this._S22 = value;
					this.SendPropertyChanged("S22");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S23", DbType="SmallInt")]
		public System.Nullable<short> S23
		{
			get
			{
				return this._S23;
			}
			set
			{
				if ((this._S23 != value))
				{
					this.SendPropertyChanging();
					this._S23 = value;
					this.SendPropertyChanged("S23");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S24", DbType="SmallInt")]
		public System.Nullable<short> S24
		{
			get
			{
				return this._S24;
			}
			set
			{
				if ((this._S24 != value))
				{
					this.SendPropertyChanging();
					this._S24 = value;
					this.SendPropertyChanged("S24");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S25", DbType="SmallInt")]
		public System.Nullable<short> S25
		{
			get
			{
				return this._S25;
			}
			set
			{
				if ((this._S25 != value))
				{
					this.SendPropertyChanging();
					this._S25 = value;
					this.SendPropertyChanged("S25");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S26", DbType="SmallInt")]
		public System.Nullable<short> S26
		{
			get
			{
				return this._S26;
			}
			set
			{
				if ((this._S26 != value))
				{
					this.SendPropertyChanging();
					this._S26 = value;
					this.SendPropertyChanged("S26");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S27", DbType="SmallInt")]
		public System.Nullable<short> S27
		{
			get
			{
				return this._S27;
			}
			set
			{
				if ((this._S27 != value))
				{
					this.SendPropertyChanging();
					this._S27 = value;
					this.SendPropertyChanged("S27");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S28", DbType="SmallInt")]
		public System.Nullable<short> S28
		{
			get
			{
				return this._S28;
			}
			set
			{
				if ((this._S28 != value))
				{
					this.SendPropertyChanging();
					this._S28 = value;
					this.SendPropertyChanged("S28");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S29", DbType="SmallInt")]
		public System.Nullable<short> S29
		{
			get
			{
				return this._S29;
			}
			set
			{
				if ((this._S29 != value))
				{
					this.SendPropertyChanging();
					this._S29 = value;
					this.SendPropertyChanged("S29");
				}
			}
		}
		
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S30", DbType="SmallInt")]
		public System.Nullable<short> S30
		{
			get
			{
				return this._S30;
			}
			set
			{
				if ((this._S30 != value))
				{
					this.SendPropertyChanging();
					this._S30 = value;
					this.SendPropertyChanged("S30");
				}
			}
		}
		
			/// <summary>
			/// S31 is the last numbered column; the set runs from S1 to S31 with no S0, 31
			/// properties in all.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S31", DbType="SmallInt")]
		public System.Nullable<short> S31
		{
			get
			{
				return this._S31;
			}
			set
			{
				if ((this._S31 != value))
				{
					this.SendPropertyChanging();
					this._S31 = value;
					this.SendPropertyChanged("S31");
				}
			}
		}
		
			/// <summary>
			/// DAYS is a separate nullable SmallInt; nothing in this class computes it from S1 to
			/// S31, so the two stay consistent only if callers set both.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAYS", DbType="SmallInt")]
		public System.Nullable<short> DAYS
		{
			get
			{
				return this._DAYS;
			}
			set
			{
				if ((this._DAYS != value))
				{
					this.SendPropertyChanging();
					this._DAYS = value;
					this.SendPropertyChanged("DAYS");
				}
			}
		}
		
		/// <summary>
		/// Field-like events: handlers are kept on the instance and read by SendPropertyChanging
		/// and SendPropertyChanged below.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can override it to add work, such as logging,
		/// around every setter's notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and nothing is raised, so setting a property
			// on an unobserved object only writes the field.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// The name passed is the literal property name, such as "S7" or "YEAR_", so listeners that
		/// match on it must use the same spelling and casing.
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
