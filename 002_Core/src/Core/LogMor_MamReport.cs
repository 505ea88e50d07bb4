/*
 * Holds one report row with the same columns as LogMor_Mam, plus four nullable columns and four
 * unmapped text fields. The class has no Table attribute and raises no change events: each setter
 * only stores the value when it differs, so instances are plain carriers that can be filled from
 * query results matched through their Column attributes. ID here is a plain Int column with no
 * identity or key flags. TypeName, OldTypeName, FullName and User_Name have no Column attribute,
 * so other code must set them.
 */
namespace Core
{
	public partial class LogMor_MamReport
	{
		private int _ID;

		private long _RefNumber;

		private string _Emp_No;

		private string _UserID;

		private double _IssueDate;

		private double _S_Date;

		private double _E_Date;

		private double _OldIssue;

		private string _Requested;

		private string _Typ;

		private string _Inc_Typ;

		private short _Status;

		private string _Babat;

		private System.DateTime _DateofInsert;

		private System.Nullable<double> _ISU_DATE;

		private System.Nullable<double> _OldSdate;

		private System.Nullable<double> _OldEDate;

		private System.Nullable<short> _OldType;

		/// <summary>
		/// The empty constructor calls no hook, because this class declares no partial methods.
		/// </summary>
		public LogMor_MamReport()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", DbType="Int NOT NULL")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The inequality test only skips an identical assignment; no event or hook depends
				// on it here.
				if ((this._ID != value))
				{
					this._ID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNumber", DbType="BigInt NOT NULL")]
		public long RefNumber
		{
			get
			{
				return this._RefNumber;
			}
			set
			{
				if ((this._RefNumber != value))
				{
					this._RefNumber = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_No", DbType="NVarChar(50)")]
		public string Emp_No
		{
			get
			{
				return this._Emp_No;
			}
			set
			{
				if ((this._Emp_No != value))
				{
					this._Emp_No = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="NVarChar(50)")]
		public string UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this._UserID = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssueDate", DbType="Float NOT NULL")]
		public double IssueDate
		{
			get
			{
				return this._IssueDate;
			}
			set
			{
				if ((this._IssueDate != value))
				{
					this._IssueDate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_Date", DbType="Float NOT NULL")]
		public double S_Date
		{
			get
			{
				return this._S_Date;
			}
			set
			{
				if ((this._S_Date != value))
				{
					this._S_Date = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_Date", DbType="Float NOT NULL")]
		public double E_Date
		{
			get
			{
				return this._E_Date;
			}
			set
			{
				if ((this._E_Date != value))
				{
					this._E_Date = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldIssue", DbType="Float NOT NULL")]
		public double OldIssue
		{
			get
			{
				return this._OldIssue;
			}
			set
			{
				if ((this._OldIssue != value))
				{
					this._OldIssue = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Requested", DbType="NVarChar(50)")]
		public string Requested
		{
			get
			{
				return this._Requested;
			}
			set
			{
				if ((this._Requested != value))
				{
					this._Requested = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Typ", DbType="NVarChar(50)")]
		public string Typ
		{
			get
			{
				return this._Typ;
			}
			set
			{
				if ((this._Typ != value))
				{
					this._Typ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Inc_Typ", DbType="NVarChar(50)")]
		public string Inc_Typ
		{
			get
			{
				return this._Inc_Typ;
			}
			set
			{
				if ((this._Inc_Typ != value))
				{
					this._Inc_Typ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="SmallInt NOT NULL")]
		public short Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this._Status = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Babat", DbType="NVarChar(50)")]
		public string Babat
		{
			get
			{
				return this._Babat;
			}
			set
			{
				if ((this._Babat != value))
				{
					this._Babat = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateofInsert", DbType="DateTime NOT NULL")]
		public System.DateTime DateofInsert
		{
			get
			{
				return this._DateofInsert;
			}
			set
			{
				if ((this._DateofInsert != value))
				{
					this._DateofInsert = value;
				}
			}
		}

		/// <summary>
		/// These four columns are nullable, so a row with no value in them arrives as null rather
		/// than 0, and callers must check HasValue before reading Value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISU_DATE", DbType="Float")]
		public System.Nullable<double> ISU_DATE
		{
			get
			{
				return this._ISU_DATE;
			}
			set
			{
				// Lifted != treats null and null as equal, and null against 0.0 as different.
				if ((this._ISU_DATE != value))
				{
					this._ISU_DATE = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldSdate", DbType="Float")]
		public System.Nullable<double> OldSdate
		{
			get
			{
				return this._OldSdate;
			}
			set
			{
				if ((this._OldSdate != value))
				{
					this._OldSdate = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldEDate", DbType="Float")]
		public System.Nullable<double> OldEDate
		{
			get
			{
				return this._OldEDate;
			}
			set
			{
				if ((this._OldEDate != value))
				{
					this._OldEDate = value;
				}
			}
		}

		/// <summary>
		/// OldType is a nullable SmallInt, unlike Status, which is NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldType", DbType="SmallInt")]
		public System.Nullable<short> OldType
		{
			get
			{
				return this._OldType;
			}
			set
			{
				if ((this._OldType != value))
				{
					this._OldType = value;
				}
			}
		}

		/// <summary>
		/// Auto-properties without Column attributes are skipped by the mapping and stay null until
		/// other code assigns them.
		/// </summary>
		public string TypeName { get; set; }

		public string OldTypeName { get; set; }

		public string FullName { get; set; }

		public string User_Name { get; set; }
	}
}
