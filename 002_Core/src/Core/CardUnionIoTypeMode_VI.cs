/*
 * Maps rows of dbo.CardUnionIoTypeMode_VI for reading through LINQ to SQL. It declares no primary
 * key and no change notifications, so its setters only store values, and LINQ to SQL will not
 * insert, update or delete rows through it.
 */
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.CardUnionIoTypeMode_VI")]
	public partial class CardUnionIoTypeMode_VI
	{
		private short _CARD_NO;

		/// <summary>
		/// Sys_Active is nullable here, unlike SYS_ACTIVE on CARD.
		/// </summary>
		private System.Nullable<bool> _Sys_Active;

		private string _TITLE;

		public CardUnionIoTypeMode_VI()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARD_NO", DbType="SmallInt NOT NULL")]
		public short CARD_NO
		{
			get
			{
				return this._CARD_NO;
			}
			set
			{
				if ((this._CARD_NO != value))
				{
					this._CARD_NO = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sys_Active", DbType="Bit")]
		public System.Nullable<bool> Sys_Active
		{
			get
			{
				return this._Sys_Active;
			}
			set
			{
				if ((this._Sys_Active != value))
				{
					this._Sys_Active = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(24)")]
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
	}
}
