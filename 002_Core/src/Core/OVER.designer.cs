namespace Core
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.OVERS")]
	public partial class OVER : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private double _EMP_NO;
		
		private double _DATE_;
		
		private short _TIME_;
		
		private double _IssuDate;
		
		private string _USERS_ID;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnEMP_NOChanging(double value);
    partial void OnEMP_NOChanged();
    partial void OnDATE_Changing(double value);
    partial void OnDATE_Changed();
    partial void OnTIME_Changing(short value);
    partial void OnTIME_Changed();
    partial void OnIssuDateChanging(double value);
    partial void OnIssuDateChanged();
    partial void OnUSERS_IDChanging(string value);
    partial void OnUSERS_IDChanged();
    #endregion
		
		public OVER()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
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
					this.OnEMP_NOChanging(value);
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
					this.OnEMP_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double DATE_
		{
			get
			{
				return this._DATE_;
			}
			set
			{
				if ((this._DATE_ != value))
				{
					this.OnDATE_Changing(value);
					this.SendPropertyChanging();
					this._DATE_ = value;
					this.SendPropertyChanged("DATE_");
					this.OnDATE_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TIME_
		{
			get
			{
				return this._TIME_;
			}
			set
			{
				if ((this._TIME_ != value))
				{
					this.OnTIME_Changing(value);
					this.SendPropertyChanging();
					this._TIME_ = value;
					this.SendPropertyChanged("TIME_");
					this.OnTIME_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IssuDate", DbType="Float NOT NULL")]
		public double IssuDate
		{
			get
			{
				return this._IssuDate;
			}
			set
			{
				if ((this._IssuDate != value))
				{
					this.OnIssuDateChanging(value);
					this.SendPropertyChanging();
					this._IssuDate = value;
					this.SendPropertyChanged("IssuDate");
					this.OnIssuDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_ID", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string USERS_ID
		{
			get
			{
				return this._USERS_ID;
			}
			set
			{
				if ((this._USERS_ID != value))
				{
					this.OnUSERS_IDChanging(value);
					this.SendPropertyChanging();
					this._USERS_ID = value;
					this.SendPropertyChanged("USERS_ID");
					this.OnUSERS_IDChanged();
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
