/*
 * Maps rows of the database view dbo.View_DataFileMonitoring, which has the same four columns as
 * DataFileForMinitoring plus NAME, FAMILY and an Img image. The setters only store the value and
 * raise no change events, and no column is marked as a primary key, so LINQ to SQL can read these
 * objects but treats them as read-only.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;

namespace Core
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.View_DataFileMonitoring")]
	public class View_DataFileMonitoring
	{
		
		private int _Serial;
		
		private System.DateTime _DATE;
		
		private double _EMP_NO;
		
		private int _Clock_No;
		
		private string _NAME;
		
		private string _FAMILY;
		
		private System.Data.Linq.Binary _Img;

		public View_DataFileMonitoring()
		{
		}
		
		/// <summary>
		/// Serial is a plain Int column here: without IsDbGenerated or IsPrimaryKey nothing is
		/// synced back after writes, and rows are not identified by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", DbType="Int NOT NULL")]
		public int Serial
		{
			get
			{
				return this._Serial;
			}
			set
			{
				if ((this._Serial != value))
				{
					this._Serial = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE", DbType="DateTime NOT NULL")]
		public System.DateTime DATE
		{
			get
			{
				return this._DATE;
			}
			set
			{
				if ((this._DATE != value))
				{
					this._DATE = value;
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clock_No", DbType="Int NOT NULL")]
		public int Clock_No
		{
			get
			{
				return this._Clock_No;
			}
			set
			{
				if ((this._Clock_No != value))
				{
					this._Clock_No = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25) without NOT NULL, so NAME and FAMILY can come back null; string != compares
		/// contents, so an equal string leaves the field as it is.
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
		/// UpdateCheck.Never keeps this Image column out of the concurrency comparison LINQ to SQL
		/// builds for updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Img", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Img
		{
			get
			{
				return this._Img;
			}
			set
			{
				if ((this._Img != value))
				{
					this._Img = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
