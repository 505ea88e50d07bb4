/*
 * Maps the table dbo.XReps in LINQ to SQL as a tracked entity, keyed by XReps_No and XReps_RowNo
 * together. On a real change, each setter runs the partial Changing hook, raises PropertyChanging,
 * writes the field, raises PropertyChanged with the property name, and then runs the Changed hook.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.XReps")]
	public partial class xRep : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging raise, so a
		/// change allocates nothing for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _XReps_No;
		
		private int _XReps_RowNo;
		
		private System.Nullable<short> _XReps_Active;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// The compiler drops any of these partial methods that has no body elsewhere, together with
    /// its calls.
    /// </summary>
    partial void OnCreated();
    partial void OnXReps_NoChanging(int value);
    partial void OnXReps_NoChanged();
    partial void OnXReps_RowNoChanging(int value);
    partial void OnXReps_RowNoChanged();
    partial void OnXReps_ActiveChanging(System.Nullable<short> value);
    partial void OnXReps_ActiveChanged();
    #endregion
		
		public xRep()
		{
			OnCreated();
		}
		
		/// <summary>
		/// XReps_No is part of the key, and LINQ to SQL rejects a change to the key of an attached
		/// row at SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XReps_No", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int XReps_No
		{
			get
			{
				return this._XReps_No;
			}
			set
			{
				if ((this._XReps_No != value))
				{
					this.OnXReps_NoChanging(value);
					// PropertyChanging must fire before the field changes, because a DataContext
					// tracking this object keeps the old values at that moment. Raising it later
					// would record the new value as the original and lose the update.
					this.SendPropertyChanging();
					this._XReps_No = value;
					this.SendPropertyChanged("XReps_No");
					this.OnXReps_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XReps_RowNo", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int XReps_RowNo
		{
			get
			{
				return this._XReps_RowNo;
			}
			set
			{
				if ((this._XReps_RowNo != value))
				{
					this.OnXReps_RowNoChanging(value);
					this.SendPropertyChanging();
					this._XReps_RowNo = value;
					this.SendPropertyChanged("XReps_RowNo");
					this.OnXReps_RowNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XReps_Active", DbType="SmallInt")]
		public System.Nullable<short> XReps_Active
		{
			get
			{
				return this._XReps_Active;
			}
			set
			{
				if ((this._XReps_Active != value))
				{
					this.OnXReps_ActiveChanging(value);
					this.SendPropertyChanging();
					this._XReps_Active = value;
					this.SendPropertyChanged("XReps_Active");
					this.OnXReps_ActiveChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.xRep.emptyChangingEventArgs);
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
