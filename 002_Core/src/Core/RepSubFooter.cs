/*
 * Maps rows of dbo.RepSubFooter, keyed by a string RepID, to objects carrying an optional
 * SubFooter text of up to 500 characters. Both setters follow the shared sequence of equality
 * check, Changing hook, PropertyChanging, assignment, PropertyChanged and Changed hook.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.RepSubFooter")]
	public partial class RepSubFooter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _RepID;
		
		private string _SubFooter;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnRepIDChanging(string value);
    partial void OnRepIDChanged();
    partial void OnSubFooterChanging(string value);
    partial void OnSubFooterChanged();
    #endregion
		
		public RepSubFooter()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CanBeNull=false declares the key column non-nullable for the mapping, but the setter
		/// itself still accepts null. String != compares by value, ordinal and case-sensitive, so
		/// changing only the letter case of RepID raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepID", DbType="NVarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string RepID
		{
			get
			{
				return this._RepID;
			}
			set
			{
				if ((this._RepID != value))
				{
					this.OnRepIDChanging(value);
					this.SendPropertyChanging();
					this._RepID = value;
					this.SendPropertyChanged("RepID");
					this.OnRepIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubFooter", DbType="NVarChar(500)")]
		public string SubFooter
		{
			get
			{
				return this._SubFooter;
			}
			set
			{
				if ((this._SubFooter != value))
				{
					this.OnSubFooterChanging(value);
					this.SendPropertyChanging();
					this._SubFooter = value;
					this.SendPropertyChanged("SubFooter");
					this.OnSubFooterChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.RepSubFooter.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each notification creates a new event-args object carrying the property name, unlike the
		/// single shared empty-name instance used for PropertyChanging.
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
