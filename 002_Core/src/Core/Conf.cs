/*
 * Maps rows of dbo.Conf, which hold an identity ID and one nullable small integer, blklen, to a
 * change-tracked LINQ to SQL entity. Setters follow the same guarded sequence as the other tracked
 * entities: Changing hook, PropertyChanging, field write, PropertyChanged, Changed hook, run only
 * when the value differs.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.Conf")]
	public partial class Conf : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<short> _blklen;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnblklenChanging(System.Nullable<short> value);
    partial void OnblklenChanged();
    #endregion
		
		public Conf()
		{
			OnCreated();
		}
		
		/// <summary>
		/// ID is IDENTITY, so it is left out of the INSERT and copied back into _ID afterwards; a
		/// new Conf reads 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_blklen", DbType="SmallInt")]
		public System.Nullable<short> blklen
		{
			get
			{
				return this._blklen;
			}
			set
			{
				// The comparison is lifted: going from null to 5 is a change, null to null is not,
				// so clearing an already null blklen raises nothing.
				if ((this._blklen != value))
				{
					this.OnblklenChanging(value);
					this.SendPropertyChanging();
					this._blklen = value;
					this.SendPropertyChanged("blklen");
					this.OnblklenChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.Conf.emptyChangingEventArgs);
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
