/*
 * Maps each row of the dbo.SPECIAL_GRP5 table to an object through LINQ to SQL attributes, with
 * the key column Spgrp5_No and three optional columns. Every setter compares the new value with
 * the stored one and, only when they differ, raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name.
 */
namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SPECIAL_GRP5")]
	public class SPECIAL_GRP5 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every changing event, so listeners learn
		/// that something will change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Spgrp5_No;
		
		private string _Title;
		
		private System.Nullable<short> _New_no;
		
		private System.Nullable<bool> _Selected;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;


		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Spgrp5_No", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int Spgrp5_No
		{
			get
			{
				return this._Spgrp5_No;
			}
			set
			{
				// The changing notification goes before the assignment so a listener can still
				// read the old value; setting an equal value raises neither event.
				if ((this._Spgrp5_No != value))
				{
					this.SendPropertyChanging();
					this._Spgrp5_No = value;
					this.SendPropertyChanged("Spgrp5_No");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_New_no", DbType="SmallInt")]
		public System.Nullable<short> New_no
		{
			get
			{
				return this._New_no;
			}
			set
			{
				// This is a lifted comparison: null against null counts as equal, while null
				// against 0 differs, so that switch raises both events.
				if ((this._New_no != value))
				{
					this.SendPropertyChanging();
					this._New_no = value;
					this.SendPropertyChanged("New_no");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selected", DbType="Bit")]
		public System.Nullable<bool> Selected
		{
			get
			{
				return this._Selected;
			}
			set
			{
				if ((this._Selected != value))
				{
					this.SendPropertyChanging();
					this._Selected = value;
					this.SendPropertyChanged("Selected");
				}
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new event arguments on each call, carrying the name passed in by the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
