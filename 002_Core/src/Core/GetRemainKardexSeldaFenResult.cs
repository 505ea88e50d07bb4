/*
 * Carries one LINQ to SQL result row with a nullable float RemainKardex and a required int
 * IS_MOR_DAY, each kept in the backing field that its Column attribute names.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vars;

namespace Core{
public class GetRemainKardexSeldaFenResult{
		private System.Nullable<double> _RemainKardex;
		private int _IS_MOR_DAY;

		public GetRemainKardexSeldaFenResult()
		{
		}

		/// <summary>
		/// The column is Float without NOT NULL, so a database null reaches this property as null,
		/// not zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RemainKardex", DbType = "Float")]
		public System.Nullable<double> RemainKardex
		{
			get
			{
				return this._RemainKardex;
			}
			set
			{
				if ((this._RemainKardex != value))
				{
					this._RemainKardex = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IS_MOR_DAY", DbType = "Int NOT NULL")]
		public int IS_MOR_DAY
		{
			get
			{
				return this._IS_MOR_DAY;
			}
			set
			{
				if ((this._IS_MOR_DAY != value))
				{
					this._IS_MOR_DAY = value;
				}
			}
		}
	}
}
