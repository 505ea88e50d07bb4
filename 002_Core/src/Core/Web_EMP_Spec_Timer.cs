/*
 * Maps rows of dbo.Web_EMP_Spec_Timer for LINQ to SQL: EMP_NO and YEAR_, NAME and FAMILY, then
 * twelve int columns TIMER1 to TIMER12. The properties only wrap their private fields and raise no
 * change events. None of the columns sets IsPrimaryKey, and LINQ to SQL treats a type with no
 * primary key as read-only. When rows are read, the Storage setting makes LINQ to SQL assign the
 * private fields directly, so the setters do not run during loading.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Web_EMP_Spec_Timer")]
	public partial class Web_EMP_Spec_Timer
	{
		private double _EMP_NO;

		private int _YEAR_;

		private string _NAME;

		private string _FAMILY;

		private int _TIMER1;

		private int _TIMER2;

		private int _TIMER3;

		private int _TIMER4;

		private int _TIMER5;

		private int _TIMER6;

		private int _TIMER7;

		private int _TIMER8;

		private int _TIMER9;

		private int _TIMER10;

		private int _TIMER11;

		private int _TIMER12;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create objects for query results;
		/// fields start at 0 or null.
		/// </summary>
		public Web_EMP_Spec_Timer()
		{
		}

		/// <summary>
		/// The Float column is held as a double; integers up to 2^53 (9,007,199,254,740,992) are
		/// exact, so a match on a whole EMP_NO such as 1234 finds a stored 1234.0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL")]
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
					this._EMP_NO = value;
				}
			}
		}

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
		/// NAME and FAMILY allow NULL, so either may be null; the setters do not check the
		/// 25-character length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(25)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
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
		/// TIMER1 to TIMER12 are Int NOT NULL on non-nullable ints; a NULL from the database makes
		/// LINQ to SQL throw while building the row object instead of giving 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER1", DbType="Int NOT NULL")]
		public int TIMER1
		{
			get
			{
				return this._TIMER1;
			}
			set
			{
				if ((this._TIMER1 != value))
				{
					this._TIMER1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER2", DbType="Int NOT NULL")]
		public int TIMER2
		{
			get
			{
				return this._TIMER2;
			}
			set
			{
				if ((this._TIMER2 != value))
				{
					this._TIMER2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER3", DbType="Int NOT NULL")]
		public int TIMER3
		{
			get
			{
				return this._TIMER3;
			}
			set
			{
				if ((this._TIMER3 != value))
				{
					this._TIMER3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER4", DbType="Int NOT NULL")]
		public int TIMER4
		{
			get
			{
				return this._TIMER4;
			}
			set
			{
				if ((this._TIMER4 != value))
				{
					this._TIMER4 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER5", DbType="Int NOT NULL")]
		public int TIMER5
		{
			get
			{
				return this._TIMER5;
			}
			set
			{
				if ((this._TIMER5 != value))
				{
					this._TIMER5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER6", DbType="Int NOT NULL")]
		public int TIMER6
		{
			get
			{
				return this._TIMER6;
			}
			set
			{
				if ((this._TIMER6 != value))
				{
					this._TIMER6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER7", DbType="Int NOT NULL")]
		public int TIMER7
		{
			get
			{
				return this._TIMER7;
			}
			set
			{
				if ((this._TIMER7 != value))
				{
					this._TIMER7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER8", DbType="Int NOT NULL")]
		public int TIMER8
		{
			get
			{
				return this._TIMER8;
			}
			set
			{
				if ((this._TIMER8 != value))
				{
					this._TIMER8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER9", DbType="Int NOT NULL")]
		public int TIMER9
		{
			get
			{
				return this._TIMER9;
			}
			set
			{
				if ((this._TIMER9 != value))
				{
					this._TIMER9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER10", DbType="Int NOT NULL")]
		public int TIMER10
		{
			get
			{
				return this._TIMER10;
			}
			set
			{
				if ((this._TIMER10 != value))
				{
					this._TIMER10 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER11", DbType="Int NOT NULL")]
		public int TIMER11
		{
			get
			{
				return this._TIMER11;
			}
			set
			{
				if ((this._TIMER11 != value))
				{
					this._TIMER11 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER12", DbType="Int NOT NULL")]
		public int TIMER12
		{
			get
			{
				return this._TIMER12;
			}
			set
			{
				// The guard only skips rewriting an equal value; this class raises no events, so
				// it changes nothing else.
				if ((this._TIMER12 != value))
				{
					this._TIMER12 = value;
				}
			}
		}
	}
}
