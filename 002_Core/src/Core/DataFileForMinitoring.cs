/*
 * Maps each row of the dbo.DataFileForMinitoring table to an object for LINQ to SQL, with a
 * database-generated Serial key, a date, a float EMP_NO and a Clock_No. Every setter compares the
 * new value with the stored one and, only when they differ, raises PropertyChanging, writes the
 * field, then raises PropertyChanged. A subscribing DataContext can therefore note that the object
 * is changing while the old value is still in place.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Core
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DataFileForMinitoring")]
	public class DataFileForMinitoring : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event, so listeners learn that the object is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Serial;
		
		private System.DateTime _DATE;
		
		private double _EMP_NO;
		
		private int _Clock_No;
    	
		public DataFileForMinitoring()
		{
		}
		
		/// <summary>
		/// The database fills Serial through IDENTITY, and AutoSync.OnInsert copies the generated
		/// value back into _Serial after the row is inserted, so a new object keeps its default 0
		/// until then unless set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Serial", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._Serial = value;
					this.SendPropertyChanged("Serial");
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
					this.SendPropertyChanging();
					this._DATE = value;
					this.SendPropertyChanged("DATE");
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
				// Doubles compare with !=, and NaN is unequal to itself, so assigning NaN raises
				// both events every time even when the field already holds NaN.
				if ((this._EMP_NO != value))
				{
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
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
					this.SendPropertyChanging();
					this._Clock_No = value;
					this.SendPropertyChanged("Clock_No");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
