using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.ACTNOPR")]
	public partial class ACTNOPR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _ACTNOPR_CODE;
		
		private string _ACTNOPR_DESCR;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnACTNOPR_CODEChanging(string value);
    partial void OnACTNOPR_CODEChanged();
    partial void OnACTNOPR_DESCRChanging(string value);
    partial void OnACTNOPR_DESCRChanged();
    #endregion
		
		public ACTNOPR()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTNOPR_CODE", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ACTNOPR_CODE
		{
			get
			{
				return this._ACTNOPR_CODE;
			}
			set
			{
				if ((this._ACTNOPR_CODE != value))
				{
					this.OnACTNOPR_CODEChanging(value);
					this.SendPropertyChanging();
					this._ACTNOPR_CODE = value;
					this.SendPropertyChanged("ACTNOPR_CODE");
					this.OnACTNOPR_CODEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACTNOPR_DESCR", DbType="NVarChar(100)")]
		public string ACTNOPR_DESCR
		{
			get
			{
				return this._ACTNOPR_DESCR;
			}
			set
			{
				if ((this._ACTNOPR_DESCR != value))
				{
					this.OnACTNOPR_DESCRChanging(value);
					this.SendPropertyChanging();
					this._ACTNOPR_DESCR = value;
					this.SendPropertyChanged("ACTNOPR_DESCR");
					this.OnACTNOPR_DESCRChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.ACTNOPR.emptyChangingEventArgs);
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
