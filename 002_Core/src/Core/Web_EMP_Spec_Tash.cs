/*
 * Maps rows of dbo.Web_EMP_Spec_Tash for LINQ to SQL: EMP_NO and YEAR_, NAME and FAMILY, twelve
 * int columns TASH1 to TASH12, and twelve text columns DesEzafe1 to DesEzafe12. Every property is
 * a plain wrapper around its private field with no change events. None of the columns sets
 * IsPrimaryKey, and LINQ to SQL treats a type with no primary key as read-only. When rows are
 * loaded, the Storage setting makes LINQ to SQL write the private fields directly instead of
 * calling the setters.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Web_EMP_Spec_Tash")]
	public partial class Web_EMP_Spec_Tash
	{
		private double _EMP_NO;

		private int _YEAR_;

		private string _NAME;

		private string _FAMILY;

		private int _TASH1;

		private int _TASH2;

		private int _TASH3;

		private int _TASH4;

		private int _TASH5;

		private int _TASH6;

		private int _TASH7;

		private int _TASH8;

		private int _TASH9;

		private int _TASH10;

		private int _TASH11;

		private int _TASH12;

		private string _DesEzafe1;

		private string _DesEzafe2;

		private string _DesEzafe3;

		private string _DesEzafe4;

		private string _DesEzafe5;

		private string _DesEzafe6;

		private string _DesEzafe7;

		private string _DesEzafe8;

		private string _DesEzafe9;

		private string _DesEzafe10;

		private string _DesEzafe11;

		private string _DesEzafe12;

		/// <summary>
		/// LINQ to SQL needs this parameterless constructor to create result objects; ints start at
		/// 0 and strings at null.
		/// </summary>
		public Web_EMP_Spec_Tash()
		{
		}

		/// <summary>
		/// Stored as Float and held as a double; whole numbers up to 2^53 (9,007,199,254,740,992)
		/// are exact, so EMP_NO == 1234 matches a stored 1234.0.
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
		/// YEAR_ is Int NOT NULL on a plain int, so an object that was never loaded reads 0 here.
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
		/// NAME and FAMILY allow NULL and may come back null; the setters do not check the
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
		/// TASH1 to TASH12 are Int NOT NULL mapped to non-nullable ints; if a query yields NULL for
		/// one, LINQ to SQL throws while building the object rather than giving 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH1", DbType="Int NOT NULL")]
		public int TASH1
		{
			get
			{
				return this._TASH1;
			}
			set
			{
				if ((this._TASH1 != value))
				{
					this._TASH1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH2", DbType="Int NOT NULL")]
		public int TASH2
		{
			get
			{
				return this._TASH2;
			}
			set
			{
				if ((this._TASH2 != value))
				{
					this._TASH2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH3", DbType="Int NOT NULL")]
		public int TASH3
		{
			get
			{
				return this._TASH3;
			}
			set
			{
				if ((this._TASH3 != value))
				{
					this._TASH3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH4", DbType="Int NOT NULL")]
		public int TASH4
		{
			get
			{
				return this._TASH4;
			}
			set
			{
				if ((this._TASH4 != value))
				{
					this._TASH4 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH5", DbType="Int NOT NULL")]
		public int TASH5
		{
			get
			{
				return this._TASH5;
			}
			set
			{
				if ((this._TASH5 != value))
				{
					this._TASH5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH6", DbType="Int NOT NULL")]
		public int TASH6
		{
			get
			{
				return this._TASH6;
			}
			set
			{
				if ((this._TASH6 != value))
				{
					this._TASH6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH7", DbType="Int NOT NULL")]
		public int TASH7
		{
			get
			{
				return this._TASH7;
			}
			set
			{
				if ((this._TASH7 != value))
				{
					this._TASH7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH8", DbType="Int NOT NULL")]
		public int TASH8
		{
			get
			{
				return this._TASH8;
			}
			set
			{
				if ((this._TASH8 != value))
				{
					this._TASH8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH9", DbType="Int NOT NULL")]
		public int TASH9
		{
			get
			{
				return this._TASH9;
			}
			set
			{
				if ((this._TASH9 != value))
				{
					this._TASH9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH10", DbType="Int NOT NULL")]
		public int TASH10
		{
			get
			{
				return this._TASH10;
			}
			set
			{
				if ((this._TASH10 != value))
				{
					this._TASH10 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH11", DbType="Int NOT NULL")]
		public int TASH11
		{
			get
			{
				return this._TASH11;
			}
			set
			{
				if ((this._TASH11 != value))
				{
					this._TASH11 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TASH12", DbType="Int NOT NULL")]
		public int TASH12
		{
			get
			{
				return this._TASH12;
			}
			set
			{
				// The != guard only avoids rewriting an equal value; no events depend on it in
				// this class.
				if ((this._TASH12 != value))
				{
					this._TASH12 = value;
				}
			}
		}

		/// <summary>
		/// DesEzafe1 to DesEzafe12 are NVarChar(100) without NOT NULL, so unlike the TASH columns
		/// any of them may be null and code that formats them has to allow for that; the setters do
		/// not check the 100-character length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe1", DbType="NVarChar(100)")]
		public string DesEzafe1
		{
			get
			{
				return this._DesEzafe1;
			}
			set
			{
				if ((this._DesEzafe1 != value))
				{
					this._DesEzafe1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe2", DbType="NVarChar(100)")]
		public string DesEzafe2
		{
			get
			{
				return this._DesEzafe2;
			}
			set
			{
				if ((this._DesEzafe2 != value))
				{
					this._DesEzafe2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe3", DbType="NVarChar(100)")]
		public string DesEzafe3
		{
			get
			{
				return this._DesEzafe3;
			}
			set
			{
				if ((this._DesEzafe3 != value))
				{
					this._DesEzafe3 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe4", DbType="NVarChar(100)")]
		public string DesEzafe4
		{
			get
			{
				return this._DesEzafe4;
			}
			set
			{
				if ((this._DesEzafe4 != value))
				{
					this._DesEzafe4 = value;
				}
			}
		}

		/// <summary>
		/// Only the shared suffix number links a DesEzafe column to a TASH column; nothing in this
		/// class ties DesEzafe5 to TASH5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe5", DbType="NVarChar(100)")]
		public string DesEzafe5
		{
			get
			{
				return this._DesEzafe5;
			}
			set
			{
				if ((this._DesEzafe5 != value))
				{
					this._DesEzafe5 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe6", DbType="NVarChar(100)")]
		public string DesEzafe6
		{
			get
			{
				return this._DesEzafe6;
			}
			set
			{
				if ((this._DesEzafe6 != value))
				{
					this._DesEzafe6 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe7", DbType="NVarChar(100)")]
		public string DesEzafe7
		{
			get
			{
				return this._DesEzafe7;
			}
			set
			{
				if ((this._DesEzafe7 != value))
				{
					this._DesEzafe7 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe8", DbType="NVarChar(100)")]
		public string DesEzafe8
		{
			get
			{
				return this._DesEzafe8;
			}
			set
			{
				if ((this._DesEzafe8 != value))
				{
					this._DesEzafe8 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe9", DbType="NVarChar(100)")]
		public string DesEzafe9
		{
			get
			{
				return this._DesEzafe9;
			}
			set
			{
				if ((this._DesEzafe9 != value))
				{
					this._DesEzafe9 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe10", DbType="NVarChar(100)")]
		public string DesEzafe10
		{
			get
			{
				return this._DesEzafe10;
			}
			set
			{
				if ((this._DesEzafe10 != value))
				{
					this._DesEzafe10 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe11", DbType="NVarChar(100)")]
		public string DesEzafe11
		{
			get
			{
				return this._DesEzafe11;
			}
			set
			{
				if ((this._DesEzafe11 != value))
				{
					this._DesEzafe11 = value;
				}
			}
		}

		/// <summary>
		/// Last of the DesEzafe group, which like the TASH group runs from 1 to 12.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesEzafe12", DbType="NVarChar(100)")]
		public string DesEzafe12
		{
			get
			{
				return this._DesEzafe12;
			}
			set
			{
				// String != compares content, so assigning equal text leaves the stored reference
				// as it is.
				if ((this._DesEzafe12 != value))
				{
					this._DesEzafe12 = value;
				}
			}
		}
	}
}
