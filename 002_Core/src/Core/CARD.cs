/*
 * Maps each row of the dbo.CARDS table to an object that LINQ to SQL can query, insert and update.
 * Every mapped property stores its value in the private field named by Storage in its Column
 * attribute. When the value actually changes, each setter runs the same sequence: a per-property
 * Changing hook, the PropertyChanging event, the field write, the PropertyChanged event, then a
 * Changed hook. The two events let a DataContext that tracks the object record its original values
 * before the first edit, and later build an UPDATE from the changed columns. ID is filled in by
 * the database; every other column is written by the caller.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.CARDS")]
	public partial class CARD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every CARD instance and every property share this one instance, because PropertyChanging
		/// is raised with an empty property name. A listener learns only that the object is about
		/// to change, not which member, and no new event-args object is allocated per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; it stays 0 on a new object until the row is inserted
		/// and the generated value is read back.
		/// </summary>
		private short _ID;
		
		private short _CARD_NO;
		
		private short _CARD_TYPE;
		
		/// <summary>
		/// Nullable fields back columns that allow NULL, so a null here is written as NULL rather
		/// than 0 when changes are submitted.
		/// </summary>
		private System.Nullable<short> _REPORT_NO;
		
		private System.Nullable<short> _R_S_TYPE;
		
		private string _TITLE;
		
		private string _SUB_TITLE;
		
		private string _OneTitle;
		
		private string _FirstTitle;
		
		private string _Karkerd_Name;
		
		private string _PARM_NAME;
		
		private string _R2T_NAME;
		
		private bool _IS_DAY;
		
		private bool _REP_ACTIVE;
		
		private bool _SYS_ACTIVE;
		
		private System.Nullable<bool> _IsAmalkard;
		
		private System.Nullable<short> _ROUNDED;
		
		private System.Nullable<bool> _SELECTED;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each hook does nothing unless another part of this partial class gives it a body. OnCreated
    /// runs from the constructor. Each Changing hook receives the incoming value before the field
    /// is written and can throw to stop the assignment. Each Changed hook runs after both events
    /// have fired.
    /// </summary>
    partial void OnCreated();
    partial void OnIDChanging(short value);
    partial void OnIDChanged();
    partial void OnCARD_NOChanging(short value);
    partial void OnCARD_NOChanged();
    partial void OnCARD_TYPEChanging(short value);
    partial void OnCARD_TYPEChanged();
    partial void OnREPORT_NOChanging(System.Nullable<short> value);
    partial void OnREPORT_NOChanged();
    partial void OnR_S_TYPEChanging(System.Nullable<short> value);
    partial void OnR_S_TYPEChanged();
    partial void OnTITLEChanging(string value);
    partial void OnTITLEChanged();
    partial void OnSUB_TITLEChanging(string value);
    partial void OnSUB_TITLEChanged();
    partial void OnOneTitleChanging(string value);
    partial void OnOneTitleChanged();
    partial void OnFirstTitleChanging(string value);
    partial void OnFirstTitleChanged();
    partial void OnKarkerd_NameChanging(string value);
    partial void OnKarkerd_NameChanged();
    partial void OnPARM_NAMEChanging(string value);
    partial void OnPARM_NAMEChanged();
    partial void OnR2T_NAMEChanging(string value);
    partial void OnR2T_NAMEChanged();
    partial void OnIS_DAYChanging(bool value);
    partial void OnIS_DAYChanged();
    partial void OnREP_ACTIVEChanging(bool value);
    partial void OnREP_ACTIVEChanged();
    partial void OnSYS_ACTIVEChanging(bool value);
    partial void OnSYS_ACTIVEChanged();
    partial void OnIsAmalkardChanging(System.Nullable<bool> value);
    partial void OnIsAmalkardChanged();
    partial void OnROUNDEDChanging(System.Nullable<short> value);
    partial void OnROUNDEDChanged();
    partial void OnSELECTEDChanging(System.Nullable<bool> value);
    partial void OnSELECTEDChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materializes rows from a
		/// query, so OnCreated runs for loaded rows as well as new ones.
		/// </summary>
		public CARD()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this IDENTITY key, so LINQ to SQL leaves it out of the INSERT.
		/// With AutoSync.OnInsert it copies the new value into _ID after the insert, writing the
		/// storage field directly, so this setter and its events do not run for that write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values skip the whole block, so assigning the same value raises no events
				// and does not mark the object as modified.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging has to fire before the field changes. If the write came
					// first, a tracking DataContext would copy the already-changed value as the
					// original, and the column would not appear modified.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARD_NO", DbType="SmallInt NOT NULL")]
		public short CARD_NO
		{
			get
			{
				return this._CARD_NO;
			}
			set
			{
				if ((this._CARD_NO != value))
				{
					this.OnCARD_NOChanging(value);
					this.SendPropertyChanging();
					this._CARD_NO = value;
					this.SendPropertyChanged("CARD_NO");
					this.OnCARD_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARD_TYPE", DbType="SmallInt NOT NULL")]
		public short CARD_TYPE
		{
			get
			{
				return this._CARD_TYPE;
			}
			set
			{
				if ((this._CARD_TYPE != value))
				{
					this.OnCARD_TYPEChanging(value);
					this.SendPropertyChanging();
					this._CARD_TYPE = value;
					this.SendPropertyChanged("CARD_TYPE");
					this.OnCARD_TYPEChanged();
				}
			}
		}
		
		/// <summary>
		/// For nullable columns the != test is lifted: null and null compare equal, while null and
		/// any value compare unequal. So moving from null to 0 still counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REPORT_NO", DbType="SmallInt")]
		public System.Nullable<short> REPORT_NO
		{
			get
			{
				return this._REPORT_NO;
			}
			set
			{
				if ((this._REPORT_NO != value))
				{
					this.OnREPORT_NOChanging(value);
					this.SendPropertyChanging();
					this._REPORT_NO = value;
					this.SendPropertyChanged("REPORT_NO");
					this.OnREPORT_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_S_TYPE", DbType="SmallInt")]
		public System.Nullable<short> R_S_TYPE
		{
			get
			{
				return this._R_S_TYPE;
			}
			set
			{
				if ((this._R_S_TYPE != value))
				{
					this.OnR_S_TYPEChanging(value);
					this.SendPropertyChanging();
					this._R_S_TYPE = value;
					this.SendPropertyChanged("R_S_TYPE");
					this.OnR_S_TYPEChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter does not check length; a TITLE longer than the column's 24 characters is only
		/// rejected by the database when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(24)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				// String != compares contents ordinally, so assigning an equal string raises
				// nothing, while a change in letter case alone counts as a change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUB_TITLE", DbType="NVarChar(12)")]
		public string SUB_TITLE
		{
			get
			{
				return this._SUB_TITLE;
			}
			set
			{
				if ((this._SUB_TITLE != value))
				{
					this.OnSUB_TITLEChanging(value);
					this.SendPropertyChanging();
					this._SUB_TITLE = value;
					this.SendPropertyChanged("SUB_TITLE");
					this.OnSUB_TITLEChanged();
				}
			}
		}
		
		/// <summary>
		/// The column type limits OneTitle to 2 characters, the narrowest text column on this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneTitle", DbType="NVarChar(2)")]
		public string OneTitle
		{
			get
			{
				return this._OneTitle;
			}
			set
			{
				if ((this._OneTitle != value))
				{
					this.OnOneTitleChanging(value);
					this.SendPropertyChanging();
					this._OneTitle = value;
					this.SendPropertyChanged("OneTitle");
					this.OnOneTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstTitle", DbType="NVarChar(50)")]
		public string FirstTitle
		{
			get
			{
				return this._FirstTitle;
			}
			set
			{
				if ((this._FirstTitle != value))
				{
					this.OnFirstTitleChanging(value);
					this.SendPropertyChanging();
					this._FirstTitle = value;
					this.SendPropertyChanged("FirstTitle");
					this.OnFirstTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karkerd_Name", DbType="NVarChar(50)")]
		public string Karkerd_Name
		{
			get
			{
				return this._Karkerd_Name;
			}
			set
			{
				if ((this._Karkerd_Name != value))
				{
					this.OnKarkerd_NameChanging(value);
					this.SendPropertyChanging();
					this._Karkerd_Name = value;
					this.SendPropertyChanged("Karkerd_Name");
					this.OnKarkerd_NameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARM_NAME", DbType="NVarChar(50)")]
		public string PARM_NAME
		{
			get
			{
				return this._PARM_NAME;
			}
			set
			{
				if ((this._PARM_NAME != value))
				{
					this.OnPARM_NAMEChanging(value);
					this.SendPropertyChanging();
					this._PARM_NAME = value;
					this.SendPropertyChanged("PARM_NAME");
					this.OnPARM_NAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R2T_NAME", DbType="NVarChar(50)")]
		public string R2T_NAME
		{
			get
			{
				return this._R2T_NAME;
			}
			set
			{
				if ((this._R2T_NAME != value))
				{
					this.OnR2T_NAMEChanging(value);
					this.SendPropertyChanging();
					this._R2T_NAME = value;
					this.SendPropertyChanged("R2T_NAME");
					this.OnR2T_NAMEChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, which starts false on a new object, so the row is
		/// inserted with false unless IS_DAY is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_DAY", DbType="Bit NOT NULL")]
		public bool IS_DAY
		{
			get
			{
				return this._IS_DAY;
			}
			set
			{
				if ((this._IS_DAY != value))
				{
					this.OnIS_DAYChanging(value);
					this.SendPropertyChanging();
					this._IS_DAY = value;
					this.SendPropertyChanged("IS_DAY");
					this.OnIS_DAYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REP_ACTIVE", DbType="Bit NOT NULL")]
		public bool REP_ACTIVE
		{
			get
			{
				return this._REP_ACTIVE;
			}
			set
			{
				if ((this._REP_ACTIVE != value))
				{
					this.OnREP_ACTIVEChanging(value);
					this.SendPropertyChanging();
					this._REP_ACTIVE = value;
					this.SendPropertyChanged("REP_ACTIVE");
					this.OnREP_ACTIVEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SYS_ACTIVE", DbType="Bit NOT NULL")]
		public bool SYS_ACTIVE
		{
			get
			{
				return this._SYS_ACTIVE;
			}
			set
			{
				if ((this._SYS_ACTIVE != value))
				{
					this.OnSYS_ACTIVEChanging(value);
					this.SendPropertyChanging();
					this._SYS_ACTIVE = value;
					this.SendPropertyChanged("SYS_ACTIVE");
					this.OnSYS_ACTIVEChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit with NULL allowed maps to bool?, giving three states: true, false, and null for no
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAmalkard", DbType="Bit")]
		public System.Nullable<bool> IsAmalkard
		{
			get
			{
				return this._IsAmalkard;
			}
			set
			{
				if ((this._IsAmalkard != value))
				{
					this.OnIsAmalkardChanging(value);
					this.SendPropertyChanging();
					this._IsAmalkard = value;
					this.SendPropertyChanged("IsAmalkard");
					this.OnIsAmalkardChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDED", DbType="SmallInt")]
		public System.Nullable<short> ROUNDED
		{
			get
			{
				return this._ROUNDED;
			}
			set
			{
				if ((this._ROUNDED != value))
				{
					this.OnROUNDEDChanging(value);
					this.SendPropertyChanging();
					this._ROUNDED = value;
					this.SendPropertyChanged("ROUNDED");
					this.OnROUNDEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit")]
		public System.Nullable<bool> SELECTED
		{
			get
			{
				return this._SELECTED;
			}
			set
			{
				if ((this._SELECTED != value))
				{
					this.OnSELECTEDChanging(value);
					this.SendPropertyChanging();
					this._SELECTED = value;
					this.SendPropertyChanged("SELECTED");
					this.OnSELECTEDChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped property changes, always with an empty property name; LINQ to
		/// SQL subscribes here when it tracks the object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the new value is stored and carries the property's name, for data binding
		/// and other listeners.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Skips raising when no handler is attached; it is virtual so a derived class can add
		/// behaviour around the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.CARD.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the specific property, so it builds new args
		/// on each call.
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
