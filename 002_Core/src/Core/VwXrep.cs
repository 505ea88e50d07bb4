/*
 * Maps rows of dbo.VwXrep for LINQ to SQL as plain properties with no change events; none of the
 * columns sets IsPrimaryKey, and LINQ to SQL treats a type with no primary key as read-only.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.VwXrep")]
	public partial class VwXrep
	{
		private int _XReps_No;

		private int _XReps_RowNo;

		private System.Nullable<short> _XReps_Active;

		public VwXrep()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XReps_No", DbType="Int NOT NULL")]
		public int XReps_No
		{
			get
			{
				return this._XReps_No;
			}
			set
			{
				if ((this._XReps_No != value))
				{
					this._XReps_No = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XReps_RowNo", DbType="Int NOT NULL")]
		public int XReps_RowNo
		{
			get
			{
				return this._XReps_RowNo;
			}
			set
			{
				if ((this._XReps_RowNo != value))
				{
					this._XReps_RowNo = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XReps_Active", DbType="SmallInt")]
		public System.Nullable<short> XReps_Active
		{
			get
			{
				return this._XReps_Active;
			}
			set
			{
				// The lifted != treats null and a number as different and two nulls as equal, so
				// clearing a set value does write the field.
				if ((this._XReps_Active != value))
				{
					this._XReps_Active = value;
				}
			}
		}
	}
}
