/*
 * Maps the rows of the table dbo.Web_Emp_MaxEZ in LINQ to SQL. Each property is one column, kept
 * in the private field that its Storage names. The class declares no primary key, so a DataContext
 * can read these rows but refuses to insert, update or delete them. It raises no change
 * notifications and has no hooks. A row holds an employee number, a year, a name and family pair,
 * and twelve int columns.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Web_Emp_MaxEZ")]
	public partial class Web_Emp_MaxEZ
	{
		/// <summary>
		/// A SQL float is an 8-byte double, so whole employee numbers up to 2^53 round-trip
		/// exactly.
		/// </summary>
		private double _EMP_NO;

		private int _YEAR_;

		/// <summary>
		/// NAME and FAMILY allow NULL, so either may read as null. The 25-character limit in DbType
		/// is not checked in code.
		/// </summary>
		private string _NAME;

		private string _FAMILY;

		/// <summary>
		/// MAXEZ1 to MAXEZ12 are NOT NULL ints. A NULL in the database makes LINQ to SQL fail when
		/// it fills the row, because int cannot hold null.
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

		private int _MAXEZ12;

		/// <summary>
		/// LINQ to SQL builds each row from a query with this parameterless constructor before it
		/// fills the fields.
		/// </summary>
		public Web_Emp_MaxEZ()
		{
		}

		/// <summary>
		/// When LINQ to SQL reads a row it writes the Storage field directly, so the setters below
		/// run only when code assigns a property. DbType matters when a schema is created from this
		/// mapping.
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
