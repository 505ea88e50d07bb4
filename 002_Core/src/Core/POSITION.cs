/*
 * Maps each row of the dbo.POSITIONS table to an object with an integer key and an optional title
 * of up to 50 characters, for use with a LINQ to SQL DataContext. Both setters follow one
 * sequence: an unchanged value is ignored; otherwise the Changing hook runs, PropertyChanging is
 * raised, the field is stored, PropertyChanged is raised with the property name, and the Changed
 * hook runs. A change tracker can therefore see the object both before and after each edit.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.POSITIONS")]
	public partial class POSITION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _POS_NO;
		
		private string _TITLE;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnPOS_NOChanging(int value);
    partial void OnPOS_NOChanged();
    partial void OnTITLEChanging(string value);
    partial void OnTITLEChanged();
    #endregion
		
		public POSITION()
		{
			OnCreated();
		}
		
		/// <summary>
		/// POS_NO is the key but the database does not generate it, so a new row must have it set
		/// before insert. If it is never set it stays 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_NO", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int POS_NO
		{
			get
			{
				return this._POS_NO;
			}
			set
			{
				if ((this._POS_NO != value))
				{
					this.OnPOS_NOChanging(value);
					this.SendPropertyChanging();
					this._POS_NO = value;
					this.SendPropertyChanged("POS_NO");
					this.OnPOS_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(50)")]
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
					this.OnTITLEChanging(value);
					this.SendPropertyChanging();
					this._TITLE = value;
					this.SendPropertyChanged("TITLE");
					this.OnTITLEChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.POSITION.emptyChangingEventArgs);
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
