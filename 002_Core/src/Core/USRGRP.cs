/*
 * Maps rows of dbo.USRGRPS for LINQ to SQL. It has two string columns and partial hooks around
 * each setter, but no change notification and no primary key. LINQ to SQL will not insert, update
 * or delete rows of this type.
 */
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace Core
{
	[Table(Name="dbo.USRGRPS")]
    public partial class USRGRP
	{
		
		private string _USRGRPS_User;
		
		private string _USRGRPS_DESCR;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnUSRGRPS_UserChanging(string value);
    partial void OnUSRGRPS_UserChanged();
    partial void OnUSRGRPS_DESCRChanging(string value);
    partial void OnUSRGRPS_DESCRChanged();
    #endregion
		
		public USRGRP()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRGRPS_User", DbType="VarChar(20)")]
		public string USRGRPS_User
		{
			get
			{
				return this._USRGRPS_User;
			}
			set
			{
				// Only the partial hooks surround the store. No events fire, because the class
				// implements neither notification interface.
				if ((this._USRGRPS_User != value))
				{
					this.OnUSRGRPS_UserChanging(value);
					this._USRGRPS_User = value;
					this.OnUSRGRPS_UserChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this Text column out of optimistic concurrency comparisons,
		/// because SQL Server cannot compare text values for equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRGRPS_DESCR", DbType="Text", UpdateCheck=UpdateCheck.Never)]
		public string USRGRPS_DESCR
		{
			get
			{
				return this._USRGRPS_DESCR;
			}
			set
			{
				if ((this._USRGRPS_DESCR != value))
				{
					this.OnUSRGRPS_DESCRChanging(value);
					this._USRGRPS_DESCR = value;
					this.OnUSRGRPS_DESCRChanged();
				}
			}
		}
	}
}
