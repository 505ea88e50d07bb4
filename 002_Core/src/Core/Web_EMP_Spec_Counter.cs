/*
 * Maps rows of dbo.Web_EMP_Spec_Counter for LINQ to SQL: EMP_NO and YEAR_, NAME and FAMILY, then
 * twelve int columns COUNTER1 to COUNTER12. Each property only wraps its private field and raises
 * no change events. None of the columns sets IsPrimaryKey, and LINQ to SQL treats a type with no
 * primary key as read-only. On load, the Storage setting makes LINQ to SQL fill the private fields
 * directly, bypassing the setters.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Web_EMP_Spec_Counter")]
	public partial class Web_EMP_Spec_Counter
	{
		private double _EMP_NO;

		private int _YEAR_;

		private string _NAME;

		private string _FAMILY;

		private int _COUNTER1;

		private int _COUNTER2;

		private int _COUNTER3;

		private int _COUNTER4;

		private int _COUNTER5;

		private int _COUNTER6;

		private int _COUNTER7;

		private int _COUNTER8;

		private int _COUNTER9;

		private int _COUNTER10;

		private int _COUNTER11;

		private int _COUNTER12;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to build objects from query results;
		/// fields start at 0 or null.
		/// </summary>
		public Web_EMP_Spec_Counter()
		{
		}

		/// <summary>
		/// The Float column is held as a double; integers up to 2^53 (9,007,199,254,740,992) are
		/// exact, so comparing EMP_NO with a whole number such as 1234 matches a stored 1234.0.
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

		/// <summary>
		/// YEAR_ is Int NOT NULL and held as a plain int, so a new object that was never loaded
		/// reads 0.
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
		/// NAME and FAMILY allow NULL, so either may be null on a loaded row; the 25-character
		/// limit is not checked by the setters.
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
		/// COUNTER1 to COUNTER12 are Int NOT NULL on non-nullable ints; a NULL coming back from the
		/// database makes LINQ to SQL throw while materializing the row instead of yielding 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER1", DbType="Int NOT NULL")]
		public int COUNTER1
		{
			get
			{
				return this._COUNTER1;
			}
			set
			{
				if ((this._COUNTER1 != value))
				{
					this._COUNTER1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER2", DbType="Int NOT NULL")]
		public int COUNTER2
		{
			get
			{
				return this._COUNTER2;
			}
			set
			{
				if ((this._COUNTER2 != value))
				{
					this._COUNTER2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER3", DbType="Int NOT NULL")]
		public int COUNTER3
		{
			get
			{
				return this._COUNTER3;
			}
			set
			{
				if ((this._COUNTER3 != value))
				{
					this._COUNTER3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER4", DbType="Int NOT NULL")]
		public int COUNTER4
		{
			get
			{
				return this._COUNTER4;
			}
			set
			{
				if ((this._COUNTER4 != value))
				{
					this._COUNTER4 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER5", DbType="Int NOT NULL")]
		public int COUNTER5
		{
			get
			{
				return this._COUNTER5;
			}
			set
			{
				if ((this._COUNTER5 != value))
				{
					this._COUNTER5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER6", DbType="Int NOT NULL")]
		public int COUNTER6
		{
			get
			{
				return this._COUNTER6;
			}
			set
			{
				if ((this._COUNTER6 != value))
				{
					this._COUNTER6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER7", DbType="Int NOT NULL")]
		public int COUNTER7
		{
			get
			{
				return this._COUNTER7;
			}
			set
			{
				if ((this._COUNTER7 != value))
				{
					this._COUNTER7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER8", DbType="Int NOT NULL")]
		public int COUNTER8
		{
			get
			{
				return this._COUNTER8;
			}
			set
			{
				if ((this._COUNTER8 != value))
				{
					this._COUNTER8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER9", DbType="Int NOT NULL")]
		public int COUNTER9
		{
			get
			{
				return this._COUNTER9;
			}
			set
			{
				if ((this._COUNTER9 != value))
				{
					this._COUNTER9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER10", DbType="Int NOT NULL")]
		public int COUNTER10
		{
			get
			{
				return this._COUNTER10;
			}
			set
			{
				if ((this._COUNTER10 != value))
				{
					this._COUNTER10 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER11", DbType="Int NOT NULL")]
		public int COUNTER11
		{
			get
			{
				return this._COUNTER11;
			}
			set
			{
				if ((this._COUNTER11 != value))
				{
					this._COUNTER11 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER12", DbType="Int NOT NULL")]
		public int COUNTER12
		{
			get
			{
				return this._COUNTER12;
			}
			set
			{
				// The guard skips a write of an equal value and, with no events raised here,
				// changes nothing else.
				if ((this._COUNTER12 != value))
				{
					this._COUNTER12 = value;
				}
			}
		}
	}
}
