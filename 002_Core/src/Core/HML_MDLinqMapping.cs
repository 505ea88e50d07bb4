/*
 * Maps two SQL Server objects onto classes for LINQ to SQL: the dbo.GrpShift table and the
 * dbo.View_EMP_Spec_MaxEZ view. When a DataContext loads a row, it writes straight into the
 * private field named by each Column attribute's Storage, so loading runs none of the setter logic
 * below. GrpShift can be updated: each setter compares the new value with the stored one and, only
 * on a real change, raises PropertyChanging before the write and PropertyChanged after it, which
 * is how the change tracker learns which objects to save. View_EMP_Spec_MaxEZ declares no primary
 * key and raises no events, so LINQ to SQL can query it but treats it as read-only when submitting
 * changes.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
namespace Core
{
	/// <summary>
	/// A row is identified by three IsPrimaryKey columns together (group number, year, month) and
	/// carries 31 nullable day slots plus a DaysNo column. Because the class implements
	/// INotifyPropertyChanging, LINQ to SQL does not keep a full copy of every loaded object; it
	/// waits for PropertyChanging to snapshot the original values. A field changed without going
	/// through SendPropertyChanging is therefore not seen as modified and is not written back by
	/// SubmitChanges.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GrpShift")]
	public class GrpShift : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance serves every PropertyChanging raise from every GrpShift, so no
		/// arguments object is allocated per change. Its property name is the empty string, so
		/// handlers learn only that something on the sender is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The three key fields are plain shorts, so a freshly constructed object holds 0 in each
		/// until a caller sets them; they must be set before the object is inserted.
		/// </summary>
		private short _GrpShift_GrpNo;
		
		private short _GrpShift_Year;
		
		private short _GrpShift_Month;
		
		/// <summary>
		/// Day fields are Nullable so a NULL column comes back as null rather than 0; on a new
		/// object all 31 start as null.
		/// </summary>
		private System.Nullable<short> _GrpShift_Day1;
		
		private System.Nullable<short> _GrpShift_Day2;
		
		private System.Nullable<short> _GrpShift_Day3;
		
		private System.Nullable<short> _GrpShift_Day4;
		
		private System.Nullable<short> _GrpShift_Day5;
		
		private System.Nullable<short> _GrpShift_Day6;
		
		private System.Nullable<short> _GrpShift_Day7;
		
		private System.Nullable<short> _GrpShift_Day8;
		
		private System.Nullable<short> _GrpShift_Day9;
		
		private System.Nullable<short> _GrpShift_Day10;
		
		private System.Nullable<short> _GrpShift_Day11;
		
		private System.Nullable<short> _GrpShift_Day12;
		
		private System.Nullable<short> _GrpShift_Day13;
		
		private System.Nullable<short> _GrpShift_Day14;
		
		private System.Nullable<short> _GrpShift_Day15;
		
		private System.Nullable<short> _GrpShift_Day16;
		
		private System.Nullable<short> _GrpShift_Day17;
		
		private System.Nullable<short> _GrpShift_Day18;
		
		private System.Nullable<short> _GrpShift_Day19;
		
		private System.Nullable<short> _GrpShift_Day20;
		
		private System.Nullable<short> _GrpShift_Day21;
		
		private System.Nullable<short> _GrpShift_Day22;
		
		private System.Nullable<short> _GrpShift_Day23;
		
		private System.Nullable<short> _GrpShift_Day24;
		
		private System.Nullable<short> _GrpShift_Day25;
		
		private System.Nullable<short> _GrpShift_Day26;
		
		private System.Nullable<short> _GrpShift_Day27;
		
		private System.Nullable<short> _GrpShift_Day28;
		
		private System.Nullable<short> _GrpShift_Day29;
		
		private System.Nullable<short> _GrpShift_Day30;
		
		private System.Nullable<short> _GrpShift_Day31;
		
		/// <summary>
		/// DaysNo is stored independently; nothing in this class computes it from the Day fields or
		/// checks it against them.
		/// </summary>
		private System.Nullable<short> _GrpShift_DaysNo;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create objects while reading rows. The
		/// body is empty, so the fields keep their defaults: 0 for the three keys and null for the
		/// rest.
		/// </summary>
		public GrpShift()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey on three properties makes a composite key. For example, rows (4, 2, 7) and
		/// (4, 2, 8) are distinct, while a second object with (4, 2, 7) in the same DataContext
		/// would clash with the first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_GrpNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short GrpShift_GrpNo
		{
			get
			{
				return this._GrpShift_GrpNo;
			}
			set
			{
				// Equality guard: assigning the value already held raises no events. Setting 5
				// over 5 therefore leaves the tracker treating the object as unchanged, and no
				// UPDATE is issued for it.
				if ((this._GrpShift_GrpNo != value))
				{
					// Order matters here. PropertyChanging must fire while the old value is still
					// in the field, because that is when the tracker copies the original state.
					// Raising it after the write would record the new value as the original, and
					// the change would not be detected.
					this.SendPropertyChanging();
					this._GrpShift_GrpNo = value;
					// The name is passed as a literal string. If the property is renamed and this
					// string is not updated, listeners receive a name that no longer exists.
					this.SendPropertyChanged("GrpShift_GrpNo");
				}
			}
		}
		
		/// <summary>
		/// This maps a NOT NULL smallint, so any value in the short range, from -32768 to 32767, is
		/// accepted without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Year", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short GrpShift_Year
		{
			get
			{
				return this._GrpShift_Year;
			}
			set
			{
				if ((this._GrpShift_Year != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Year = value;
					this.SendPropertyChanged("GrpShift_Year");
				}
			}
		}
		
		/// <summary>
		/// No range check is made: a month of 0 or 13 is stored exactly as given, and only database
		/// constraints, if any, would reject it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Month", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short GrpShift_Month
		{
			get
			{
				return this._GrpShift_Month;
			}
			set
			{
				if ((this._GrpShift_Month != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Month = value;
					this.SendPropertyChanged("GrpShift_Month");
				}
			}
		}
		
		/// <summary>
		/// The DbType has no NOT NULL, which matches the Nullable&lt;short&gt; type, so assigning
		/// null here sends SQL NULL on the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day1", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day1
		{
			get
			{
				return this._GrpShift_Day1;
			}
			set
			{
				// This uses the lifted != on Nullable<short>. null against null counts as equal,
				// so no events are raised. null against 3 counts as unequal, so both events fire.
				// 3 against 3 is equal, so nothing is raised.
				if ((this._GrpShift_Day1 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day1 = value;
					this.SendPropertyChanged("GrpShift_Day1");
				}
			}
		}
		
		/// <summary>
		/// This follows the same guard-then-notify pattern as Day1. Only the Storage name and the
		/// name string passed to SendPropertyChanged differ, and those two must stay in step with
		/// the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day2", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day2
		{
			get
			{
				return this._GrpShift_Day2;
			}
			set
			{
				if ((this._GrpShift_Day2 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day2 = value;
					this.SendPropertyChanged("GrpShift_Day2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day3", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day3
		{
			get
			{
				return this._GrpShift_Day3;
			}
			set
			{
				if ((this._GrpShift_Day3 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day3 = value;
					this.SendPropertyChanged("GrpShift_Day3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day4", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day4
		{
			get
			{
				return this._GrpShift_Day4;
			}
			set
			{
				if ((this._GrpShift_Day4 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day4 = value;
					this.SendPropertyChanged("GrpShift_Day4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day5", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day5
		{
			get
			{
				return this._GrpShift_Day5;
			}
			set
			{
				if ((this._GrpShift_Day5 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day5 = value;
					this.SendPropertyChanged("GrpShift_Day5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day6", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day6
		{
			get
			{
				return this._GrpShift_Day6;
			}
			set
			{
				if ((this._GrpShift_Day6 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day6 = value;
					this.SendPropertyChanged("GrpShift_Day6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day7", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day7
		{
			get
			{
				return this._GrpShift_Day7;
			}
			set
			{
				if ((this._GrpShift_Day7 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day7 = value;
					this.SendPropertyChanged("GrpShift_Day7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day8", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day8
		{
			get
			{
				return this._GrpShift_Day8;
			}
			set
			{
				if ((this._GrpShift_Day8 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day8 = value;
					this.SendPropertyChanged("GrpShift_Day8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day9", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day9
		{
			get
			{
				return this._GrpShift_Day9;
			}
			set
			{
				if ((this._GrpShift_Day9 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day9 = value;
					this.SendPropertyChanged("GrpShift_Day9");
				}
			}
		}
		
		/// <summary>
		/// For two-digit days the Storage name, the field and the event name string all use the
		/// same suffix, here 10. A mismatch between Storage and the field name makes LINQ to SQL
		/// fail when it builds the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day10", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day10
		{
			get
			{
				return this._GrpShift_Day10;
			}
			set
			{
				if ((this._GrpShift_Day10 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day10 = value;
					this.SendPropertyChanged("GrpShift_Day10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day11", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day11
		{
			get
			{
				return this._GrpShift_Day11;
			}
			set
			{
				if ((this._GrpShift_Day11 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day11 = value;
					this.SendPropertyChanged("GrpShift_Day11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day12", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day12
		{
			get
			{
				return this._GrpShift_Day12;
			}
			set
			{
				if ((this._GrpShift_Day12 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day12 = value;
					this.SendPropertyChanged("GrpShift_Day12");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day13", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day13
		{
			get
			{
				return this._GrpShift_Day13;
			}
			set
			{
				if ((this._GrpShift_Day13 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day13 = value;
					this.SendPropertyChanged("GrpShift_Day13");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day14", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day14
		{
			get
			{
				return this._GrpShift_Day14;
			}
			set
			{
				if ((this._GrpShift_Day14 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day14 = value;
					this.SendPropertyChanged("GrpShift_Day14");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day15", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day15
		{
			get
			{
				return this._GrpShift_Day15;
			}
			set
			{
				if ((this._GrpShift_Day15 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day15 = value;
					this.SendPropertyChanged("GrpShift_Day15");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day16", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day16
		{
			get
			{
				return this._GrpShift_Day16;
			}
			set
			{
				if ((this._GrpShift_Day16 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day16 = value;
					this.SendPropertyChanged("GrpShift_Day16");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day17", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day17
		{
			get
			{
				return this._GrpShift_Day17;
			}
			set
			{
				if ((this._GrpShift_Day17 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day17 = value;
					this.SendPropertyChanged("GrpShift_Day17");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day18", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day18
		{
			get
			{
				return this._GrpShift_Day18;
			}
			set
			{
				if ((this._GrpShift_Day18 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day18 = value;
					this.SendPropertyChanged("GrpShift_Day18");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day19", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day19
		{
			get
			{
				return this._GrpShift_Day19;
			}
			set
			{
				if ((this._GrpShift_Day19 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day19 = value;
					this.SendPropertyChanged("GrpShift_Day19");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day20", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day20
		{
			get
			{
				return this._GrpShift_Day20;
			}
			set
			{
				if ((this._GrpShift_Day20 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day20 = value;
					this.SendPropertyChanged("GrpShift_Day20");
				}
			}
		}
		
		/// <summary>
		/// This is the same pattern as the other day slots. A copy-edited setter that writes the
		/// wrong field would raise events for one property while changing another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day21", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day21
		{
			get
			{
				return this._GrpShift_Day21;
			}
			set
			{
				if ((this._GrpShift_Day21 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day21 = value;
					this.SendPropertyChanged("GrpShift_Day21");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day22", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day22
		{
			get
			{
				return this._GrpShift_Day22;
			}
			set
			{
				if ((this._GrpShift_Day22 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day22 = value;
					this.SendPropertyChanged("GrpShift_Day22");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day23", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day23
		{
			get
			{
				return this._GrpShift_Day23;
			}
			set
			{
				if ((this._GrpShift_Day23 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day23 = value;
					this.SendPropertyChanged("GrpShift_Day23");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day24", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day24
		{
			get
			{
				return this._GrpShift_Day24;
			}
			set
			{
				if ((this._GrpShift_Day24 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day24 = value;
					this.SendPropertyChanged("GrpShift_Day24");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day25", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day25
		{
			get
			{
				return this._GrpShift_Day25;
			}
			set
			{
				if ((this._GrpShift_Day25 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day25 = value;
					this.SendPropertyChanged("GrpShift_Day25");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day26", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day26
		{
			get
			{
				return this._GrpShift_Day26;
			}
			set
			{
				if ((this._GrpShift_Day26 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day26 = value;
					this.SendPropertyChanged("GrpShift_Day26");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day27", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day27
		{
			get
			{
				return this._GrpShift_Day27;
			}
			set
			{
				if ((this._GrpShift_Day27 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day27 = value;
					this.SendPropertyChanged("GrpShift_Day27");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day28", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day28
		{
			get
			{
				return this._GrpShift_Day28;
			}
			set
			{
				if ((this._GrpShift_Day28 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day28 = value;
					this.SendPropertyChanged("GrpShift_Day28");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day29", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day29
		{
			get
			{
				return this._GrpShift_Day29;
			}
			set
			{
				if ((this._GrpShift_Day29 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day29 = value;
					this.SendPropertyChanged("GrpShift_Day29");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day30", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day30
		{
			get
			{
				return this._GrpShift_Day30;
			}
			set
			{
				if ((this._GrpShift_Day30 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day30 = value;
					this.SendPropertyChanged("GrpShift_Day30");
				}
			}
		}
		
		/// <summary>
		/// Day31 is the last day slot. Its events carry the name "GrpShift_Day31", and it accepts
		/// null like every other day column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_Day31", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_Day31
		{
			get
			{
				return this._GrpShift_Day31;
			}
			set
			{
				if ((this._GrpShift_Day31 != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_Day31 = value;
					this.SendPropertyChanged("GrpShift_Day31");
				}
			}
		}
		
		/// <summary>
		/// DaysNo follows the same notify pattern as the day slots. Callers that change Day values
		/// and DaysNo must set each one separately; neither setter touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpShift_DaysNo", DbType="SmallInt")]
		public System.Nullable<short> GrpShift_DaysNo
		{
			get
			{
				return this._GrpShift_DaysNo;
			}
			set
			{
				if ((this._GrpShift_DaysNo != value))
				{
					this.SendPropertyChanging();
					this._GrpShift_DaysNo = value;
					this.SendPropertyChanged("GrpShift_DaysNo");
				}
			}
		}
		
		/// <summary>
		/// This event is raised with the shared empty-name arguments before any field write. LINQ
		/// to SQL subscribes to it when the object becomes tracked by a DataContext.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// This event is raised after the write and carries the property's own name, so bound views
		/// can refresh just that one property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual, so a derived class may override it. An override that skips the
		/// base call stops the tracker from seeing changes. The null check covers objects with no
		/// subscribers, such as one built with new and not yet attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on each call, because every
		/// raise carries a different property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously inside the setter, after the field already holds the
				// new value, so a handler that reads the property sees the updated value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
    
	}
	
	/// <summary>
	/// This class maps a view. It has no IsPrimaryKey column and does not implement the
	/// notification interfaces, so objects read from it are not change-tracked and cannot be
	/// submitted back as inserts, updates or deletes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.View_EMP_Spec_MaxEZ")]
	public class View_EMP_Spec_MaxEZ
	{
		
		/// <summary>
		/// EMP_NO maps a Float NOT NULL column to double. Whole numbers up to 2^53 are held exactly
		/// in a double, so equality tests against integer values behave as expected within that
		/// range.
		/// </summary>
		private double _EMP_NO;
		
		/// <summary>
		/// NAME maps a nullable NVarChar(25), so the string may be null. Values longer than 25
		/// characters cannot come from this column.
		/// </summary>
		private string _NAME;
		
		private string _FAMILY;
		
		/// <summary>
		/// MAXEZ1 to MAXEZ12 map Int NOT NULL columns. Because they are plain ints, none of them
		/// can represent a NULL from the database, and each starts at 0 on a new object.
		/// </summary>
		private int _MAXEZ1;
		
		private int _MAXEZ2;
		
		private int _MAXEZ3;
		
		private int _MAXEZ4;
		
		private int _MAXEZ5;
		
		private int _MAXEZ6;
		
		private int _MAXEZ7;
		
		private int _MAXEZ8;
		
		private int _MAXEZ9;
		
		private int _MAXEZ10;
		
		private int _MAXEZ11;
		
		/// <summary>
		/// YEAR_ is declared between MAXEZ11 and MAXEZ12, but field order does not matter to the
		/// mapping. Each Column attribute has no Name, so the column name is taken from the member
		/// name, YEAR_.
		/// </summary>
		private int _YEAR_;
		
		private int _MAXEZ12;
		
		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create one object per row returned
		/// by the view.
		/// </summary>
		public View_EMP_Spec_MaxEZ()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL")]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				// The guard only avoids a redundant write. No event is raised either way, so
				// nothing outside the object can observe the change.
				if ((this._EMP_NO != value))
				{
					this._EMP_NO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(25)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				// For strings, != compares contents, so assigning an equal but separate string
				// instance skips the write. Assigning null over a non-null value, or the reverse,
				// does count as a change.
				if ((this._NAME != value))
				{
					this._NAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(25)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
				if ((this._FAMILY != value))
				{
					this._FAMILY = value;
				}
			}
		}
		
		/// <summary>
		/// MAXEZ1 is read straight from the view and is never derived here. Setting it only alters
		/// the in-memory object, since the class is not tracked for updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ1", DbType="Int NOT NULL")]
		public int MAXEZ1
		{
			get
			{
				return this._MAXEZ1;
			}
			set
			{
				if ((this._MAXEZ1 != value))
				{
					this._MAXEZ1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ2", DbType="Int NOT NULL")]
		public int MAXEZ2
		{
			get
			{
				return this._MAXEZ2;
			}
			set
			{
				if ((this._MAXEZ2 != value))
				{
					this._MAXEZ2 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ3", DbType="Int NOT NULL")]
		public int MAXEZ3
		{
			get
			{
				return this._MAXEZ3;
			}
			set
			{
				if ((this._MAXEZ3 != value))
				{
					this._MAXEZ3 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ4", DbType="Int NOT NULL")]
		public int MAXEZ4
		{
			get
			{
				return this._MAXEZ4;
			}
			set
			{
				if ((this._MAXEZ4 != value))
				{
					this._MAXEZ4 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ5", DbType="Int NOT NULL")]
		public int MAXEZ5
		{
			get
			{
				return this._MAXEZ5;
			}
			set
			{
				if ((this._MAXEZ5 != value))
				{
					this._MAXEZ5 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ6", DbType="Int NOT NULL")]
		public int MAXEZ6
		{
			get
			{
				return this._MAXEZ6;
			}
			set
			{
				if ((this._MAXEZ6 != value))
				{
					this._MAXEZ6 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ7", DbType="Int NOT NULL")]
		public int MAXEZ7
		{
			get
			{
				return this._MAXEZ7;
			}
			set
			{
				if ((this._MAXEZ7 != value))
				{
					this._MAXEZ7 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ8", DbType="Int NOT NULL")]
		public int MAXEZ8
		{
			get
			{
				return this._MAXEZ8;
			}
			set
			{
				if ((this._MAXEZ8 != value))
				{
					this._MAXEZ8 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ9", DbType="Int NOT NULL")]
		public int MAXEZ9
		{
			get
			{
				return this._MAXEZ9;
			}
			set
			{
				if ((this._MAXEZ9 != value))
				{
					this._MAXEZ9 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ10", DbType="Int NOT NULL")]
		public int MAXEZ10
		{
			get
			{
				return this._MAXEZ10;
			}
			set
			{
				if ((this._MAXEZ10 != value))
				{
					this._MAXEZ10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ11", DbType="Int NOT NULL")]
		public int MAXEZ11
		{
			get
			{
				return this._MAXEZ11;
			}
			set
			{
				if ((this._MAXEZ11 != value))
				{
					this._MAXEZ11 = value;
				}
			}
		}
		
		/// <summary>
		/// YEAR_ maps an Int NOT NULL, unlike the smallint Year in GrpShift, so values outside the
		/// short range are representable here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_", DbType="Int NOT NULL")]
		public int YEAR_
		{
			get
			{
				return this._YEAR_;
			}
			set
			{
				if ((this._YEAR_ != value))
				{
					this._YEAR_ = value;
				}
			}
		}
		
		/// <summary>
		/// MAXEZ12 is the last numbered column. Like the others it is a plain, unchecked int that
		/// defaults to 0 before a row fills it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXEZ12", DbType="Int NOT NULL")]
		public int MAXEZ12
		{
			get
			{
				return this._MAXEZ12;
			}
			set
			{
				if ((this._MAXEZ12 != value))
				{
					this._MAXEZ12 = value;
				}
			}
		}
	}
}
