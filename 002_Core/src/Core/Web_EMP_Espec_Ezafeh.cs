/*
 * Maps rows of dbo.Web_EMP_Espec_Ezafeh for LINQ to SQL: EMP_NO and YEAR_, NAME and FAMILY, then
 * twelve int columns EzafeKari1 to EzafeKari12. The properties are plain field wrappers that raise
 * no change events. None of the columns sets IsPrimaryKey, and LINQ to SQL treats a type with no
 * primary key as read-only. When rows are read, the Storage setting makes LINQ to SQL write the
 * private fields directly rather than going through the setters.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Web_EMP_Espec_Ezafeh")]
	public partial class Web_EMP_Espec_Ezafeh
	{
		private double _EMP_NO;

		private int _YEAR_;

		private string _NAME;

		private string _FAMILY;

		private int _EzafeKari1;

		private int _EzafeKari2;

		private int _EzafeKari3;

		private int _EzafeKari4;

		private int _EzafeKari5;

		private int _EzafeKari6;

		private int _EzafeKari7;

		private int _EzafeKari8;

		private int _EzafeKari9;

		private int _EzafeKari10;

		private int _EzafeKari11;

		private int _EzafeKari12;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create objects for query results;
		/// every field starts at 0 or null until filled.
		/// </summary>
		public Web_EMP_Espec_Ezafeh()
		{
		}

		/// <summary>
		/// EMP_NO is a Float column held as a double; whole numbers up to 2^53
		/// (9,007,199,254,740,992) are exact, so a filter such as EMP_NO == 1234 matches a stored
		/// 1234.0.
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
				// The != guard only skips writing an equal value; with no events in this class it
				// has no other effect.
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
		/// NAME and FAMILY have no NOT NULL, so either may come back null; the setters do not check
		/// the 25-character length.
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
		/// Each EzafeKari column is Int NOT NULL mapped to a non-nullable int; if a query returns
		/// NULL for one, LINQ to SQL throws while building the object rather than giving 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari1", DbType="Int NOT NULL")]
		public int EzafeKari1
		{
			get
			{
				return this._EzafeKari1;
			}
			set
			{
				if ((this._EzafeKari1 != value))
				{
					this._EzafeKari1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari2", DbType="Int NOT NULL")]
		public int EzafeKari2
		{
			get
			{
				return this._EzafeKari2;
			}
			set
			{
				if ((this._EzafeKari2 != value))
				{
					this._EzafeKari2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari3", DbType="Int NOT NULL")]
		public int EzafeKari3
		{
			get
			{
				return this._EzafeKari3;
			}
			set
			{
				if ((this._EzafeKari3 != value))
				{
					this._EzafeKari3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari4", DbType="Int NOT NULL")]
		public int EzafeKari4
		{
			get
			{
				return this._EzafeKari4;
			}
			set
			{
				if ((this._EzafeKari4 != value))
				{
					this._EzafeKari4 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari5", DbType="Int NOT NULL")]
		public int EzafeKari5
		{
			get
			{
				return this._EzafeKari5;
			}
			set
			{
				if ((this._EzafeKari5 != value))
				{
					this._EzafeKari5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari6", DbType="Int NOT NULL")]
		public int EzafeKari6
		{
			get
			{
				return this._EzafeKari6;
			}
			set
			{
				if ((this._EzafeKari6 != value))
				{
					this._EzafeKari6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari7", DbType="Int NOT NULL")]
		public int EzafeKari7
		{
			get
			{
				return this._EzafeKari7;
			}
			set
			{
				if ((this._EzafeKari7 != value))
				{
					this._EzafeKari7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari8", DbType="Int NOT NULL")]
		public int EzafeKari8
		{
			get
			{
				return this._EzafeKari8;
			}
			set
			{
				if ((this._EzafeKari8 != value))
				{
					this._EzafeKari8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari9", DbType="Int NOT NULL")]
		public int EzafeKari9
		{
			get
			{
				return this._EzafeKari9;
			}
			set
			{
				if ((this._EzafeKari9 != value))
				{
					this._EzafeKari9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari10", DbType="Int NOT NULL")]
		public int EzafeKari10
		{
			get
			{
				return this._EzafeKari10;
			}
			set
			{
				if ((this._EzafeKari10 != value))
				{
					this._EzafeKari10 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari11", DbType="Int NOT NULL")]
		public int EzafeKari11
		{
			get
			{
				return this._EzafeKari11;
			}
			set
			{
				if ((this._EzafeKari11 != value))
				{
					this._EzafeKari11 = value;
				}
			}
		}

		/// <summary>
		/// Last of the twelve numbered columns; a further one would need both a field and a mapped
		/// property in the same form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKari12", DbType="Int NOT NULL")]
		public int EzafeKari12
		{
			get
			{
				return this._EzafeKari12;
			}
			set
			{
				if ((this._EzafeKari12 != value))
				{
					this._EzafeKari12 = value;
				}
			}
		}
	}
}
