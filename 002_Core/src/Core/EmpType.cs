/*
 * Maps rows of the dbo.EmpTypes table to objects for LINQ to SQL, keyed by Emptype_no, with four
 * more columns. Each property setter compares the new value with its stored field and only when
 * they differ raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property's name. Listeners therefore see the old state before the write and the new state after
 * it.
 */
#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpTypes")]
	public class EmpType : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One static instance is reused by every setter of every EmpType, so raising
		/// PropertyChanging allocates nothing. Its empty name tells listeners that the row is
		/// changing, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Emptype_no;
		
		private string _title;
		
		private int _DEC_CARDEX;
		
		private int _saved_mor;
		
		private short _DEC_CARDEX_SEC;
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

		public EmpType()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emptype_no", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Emptype_no
		{
			get
			{
				return this._Emptype_no;
			}
			set
			{
				// Comparing first means that assigning the current value, such as 3 when
				// Emptype_no is already 3, raises no events and marks nothing as changed for LINQ
				// to SQL.
				if ((this._Emptype_no != value))
				{
					this.SendPropertyChanging();
					this._Emptype_no = value;
					this.SendPropertyChanged("Emptype_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(50)")]
		public string title
		{
			get
			{
				return this._title;
			}
			set
			{
				if ((this._title != value))
				{
					this.SendPropertyChanging();
					this._title = value;
					this.SendPropertyChanged("title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_CARDEX", DbType="Int NOT NULL")]
		public int DEC_CARDEX
		{
			get
			{
				return this._DEC_CARDEX;
			}
			set
			{
				if ((this._DEC_CARDEX != value))
				{
					this.SendPropertyChanging();
					this._DEC_CARDEX = value;
					this.SendPropertyChanged("DEC_CARDEX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_saved_mor", DbType="Int NOT NULL")]
		public int saved_mor
		{
			get
			{
				return this._saved_mor;
			}
			set
			{
				if ((this._saved_mor != value))
				{
					this.SendPropertyChanging();
					this._saved_mor = value;
					this.SendPropertyChanged("saved_mor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_CARDEX_SEC", DbType="SmallInt NOT NULL")]
		public short DEC_CARDEX_SEC
		{
			get
			{
				return this._DEC_CARDEX_SEC;
			}
			set
			{
				if ((this._DEC_CARDEX_SEC != value))
				{
					this.SendPropertyChanging();
					this._DEC_CARDEX_SEC = value;
					this.SendPropertyChanged("DEC_CARDEX_SEC");
				}
			}
		}
		
		/// <summary>
		/// Each setter calls this before the write, so a listener such as the LINQ to SQL change
		/// tracker can record the old values while they are still in place.
		/// </summary>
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
