/*
 * Result shape with one NVarChar(4000) column, EXPER_, filled from query results and not tied to
 * any table.
 */
namespace Core
{
	public partial class EXPERResult
	{
		private string _EXPER_;

		public EXPERResult()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EXPER_", DbType="NVarChar(4000)")]
		public string EXPER_
		{
			get
			{
				return this._EXPER_;
			}
			set
			{
				if ((this._EXPER_ != value))
				{
					this._EXPER_ = value;
				}
			}
		}
	}
}
