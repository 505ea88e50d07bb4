/*
 * Carries the rows of an employee-group query in LINQ to SQL, and each property maps a column by
 * name through its Storage field. The type has no Table attribute, so under attribute mapping it
 * is not a table of the DataContext and its instances come from query results. A row holds an
 * employee number, a float date, the current and previous group numbers with their titles, a name
 * and family, and a text key.
 */
namespace Core
{
	public partial class ZaltaVel_EmpGrp
	{
		private double _Emp_No;

		/// <summary>
		/// Date_ is a double, not a DateTime, and holds whatever float the column stores.
		/// </summary>
		private double _Date_;

		/// <summary>
		/// Grp_No and Prev_Grp allow NULL. The lifted != in their setters treats null against null
		/// as equal and null against 5 as a change.
		/// </summary>
		private System.Nullable<short> _Grp_No;

		private System.Nullable<short> _Prev_Grp;

		private string _NAME;

		private string _FAMILY;

		private string _TITLE;

		private string _PrevGrpTitle;

		private string _DoubledKey;

		public ZaltaVel_EmpGrp()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_No", DbType="Float NOT NULL")]
		public double Emp_No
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date_", DbType="Float NOT NULL")]
		public double Date_
		{
			get
			{
				return this._Date_;
			}
			set
			{
				if ((this._Date_ != value))
				{
					this._Date_ = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp_No", DbType="SmallInt")]
		public System.Nullable<short> Grp_No
		{
			get
			{
				return this._Grp_No;
			}
			set
			{
				if ((this._Grp_No != value))
				{
					this._Grp_No = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prev_Grp", DbType="SmallInt")]
		public System.Nullable<short> Prev_Grp
		{
			get
			{
				return this._Prev_Grp;
			}
			set
			{
				if ((this._Prev_Grp != value))
				{
					this._Prev_Grp = value;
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(35)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				if ((this._TITLE != value))
				{
					this._TITLE = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrevGrpTitle", DbType="NVarChar(35)")]
		public string PrevGrpTitle
		{
			get
			{
				return this._PrevGrpTitle;
			}
			set
			{
				if ((this._PrevGrpTitle != value))
				{
					this._PrevGrpTitle = value;
				}
			}
		}

		/// <summary>
		/// VarChar is non-Unicode, unlike the NVarChar text columns beside it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DoubledKey", DbType="VarChar(121)")]
		public string DoubledKey
		{
			get
			{
				return this._DoubledKey;
			}
			set
			{
				if ((this._DoubledKey != value))
				{
					this._DoubledKey = value;
				}
			}
		}
	}
}
