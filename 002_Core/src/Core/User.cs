/*
 * Maps each row of dbo.USERS to an object keyed by the string USERS_ID, holding text fields,
 * nullable numbers, dates and flags, plus three required Bit flags that map to plain bools. All 24
 * properties use the same setter: when the new value differs from the stored one, it calls the
 * property's partial Changing hook with the new value, raises PropertyChanging with the shared
 * empty-name args, assigns the field, raises PropertyChanged with the property's own name, and
 * calls the partial Changed hook. A DataContext or UI binding that subscribes therefore sees one
 * notification pair per real change and none for repeated equal assignments.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Core
{
	[Table(Name="dbo.USERS")]
	public partial class User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once for the type and reused for every PropertyChanging event, so edits do not
		/// allocate. Its empty property name does not identify which member changes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key of up to 20 characters. The database does not generate it, so the caller
		/// must supply it.
		/// </summary>
		private string _USERS_ID;
		
		private string _USERS_PASSWORD;
		
		private string _USERS_NAME;
		
		private string _USERS_TEL;
		
		private string _USERS_Father;
		
		/// <summary>
		/// Maps a SQL Float, so the number is held as a double?. Integers stay exact only up to
		/// 2^53.
		/// </summary>
		private System.Nullable<double> _USERS_EmpNo;
		
		private string _USERS_Position;
		
		private System.Nullable<short> _USERS_Count;
		
		private string _USERS_VAHED;
		
		private System.Nullable<short> _USERS_SecAcTyp;
		
		private System.Nullable<bool> _USERS_Online;
		
		private string _Users_Access;
		
		private System.Nullable<System.DateTime> _USERS_ACTIVITY_DATE;
		
		private System.Nullable<System.DateTime> _USERS_DEACTIV_DATE;
		
		/// <summary>
		/// The three Bit NOT NULL columns map to plain bools and start false on a new User; the
		/// nullable Bit columns start null instead.
		/// </summary>
		private bool _USERS_OnlySelf;
		
		private bool _MorkhasiMamoryat;
		
		private bool _Karkerd;
		
		private System.Nullable<bool> _WebUse;
		
		private System.Nullable<bool> _Automatic_GetIOS;
		
		private System.Nullable<short> _AutoCollect_STime;
		
		private System.Nullable<short> _AutoCollect_ETime;
		
		private System.Nullable<short> _AutoCollect_Period;
		
		private System.Nullable<double> _ST_RECOVER;
		
		private System.Nullable<double> _END_RECOVER;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each pair of partial methods lets another part of this class react before and after one
    /// property changes. The Changing hook receives the incoming value while the field still holds
    /// the old one. A partial method with no implementing declaration is a no-op.
    /// </summary>
    partial void OnCreated();
    partial void OnUSERS_IDChanging(string value);
    partial void OnUSERS_IDChanged();
    partial void OnUSERS_PASSWORDChanging(string value);
    partial void OnUSERS_PASSWORDChanged();
    partial void OnUSERS_NAMEChanging(string value);
    partial void OnUSERS_NAMEChanged();
    partial void OnUSERS_TELChanging(string value);
    partial void OnUSERS_TELChanged();
    partial void OnUSERS_FatherChanging(string value);
    partial void OnUSERS_FatherChanged();
    partial void OnUSERS_EmpNoChanging(System.Nullable<double> value);
    partial void OnUSERS_EmpNoChanged();
    partial void OnUSERS_PositionChanging(string value);
    partial void OnUSERS_PositionChanged();
    partial void OnUSERS_CountChanging(System.Nullable<short> value);
    partial void OnUSERS_CountChanged();
    partial void OnUSERS_VAHEDChanging(string value);
    partial void OnUSERS_VAHEDChanged();
    partial void OnUSERS_SecAcTypChanging(System.Nullable<short> value);
    partial void OnUSERS_SecAcTypChanged();
    partial void OnUSERS_OnlineChanging(System.Nullable<bool> value);
    partial void OnUSERS_OnlineChanged();
    partial void OnUsers_AccessChanging(string value);
    partial void OnUsers_AccessChanged();
    partial void OnUSERS_ACTIVITY_DATEChanging(System.Nullable<System.DateTime> value);
    partial void OnUSERS_ACTIVITY_DATEChanged();
    partial void OnUSERS_DEACTIV_DATEChanging(System.Nullable<System.DateTime> value);
    partial void OnUSERS_DEACTIV_DATEChanged();
    partial void OnUSERS_OnlySelfChanging(bool value);
    partial void OnUSERS_OnlySelfChanged();
    partial void OnMorkhasiMamoryatChanging(bool value);
    partial void OnMorkhasiMamoryatChanged();
    partial void OnKarkerdChanging(bool value);
    partial void OnKarkerdChanged();
    partial void OnWebUseChanging(System.Nullable<bool> value);
    partial void OnWebUseChanged();
    partial void OnAutomatic_GetIOSChanging(System.Nullable<bool> value);
    partial void OnAutomatic_GetIOSChanged();
    partial void OnAutoCollect_STimeChanging(System.Nullable<short> value);
    partial void OnAutoCollect_STimeChanged();
    partial void OnAutoCollect_ETimeChanging(System.Nullable<short> value);
    partial void OnAutoCollect_ETimeChanged();
    partial void OnAutoCollect_PeriodChanging(System.Nullable<short> value);
    partial void OnAutoCollect_PeriodChanged();
    partial void OnST_RECOVERChanging(System.Nullable<double> value);
    partial void OnST_RECOVERChanged();
    partial void OnEND_RECOVERChanging(System.Nullable<double> value);
    partial void OnEND_RECOVERChanged();
    #endregion
		
		/// <summary>
		/// Leaves every field at its default: strings and nullable fields null, and the three
		/// required bools false. OnCreated is the hook for any other initial values.
		/// </summary>
		public User()
		{
			OnCreated();
		}
		
		/// <summary>
		/// CanBeNull=false marks the column non-nullable for the mapping, but the setter still
		/// accepts null. Because the key is not database-generated, an insert uses whatever value
		/// the object holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_ID", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string USERS_ID
		{
			get
			{
				return this._USERS_ID;
			}
			set
			{
				// String inequality is by value and case-sensitive. Replacing "abc" with an equal
				// "abc" raises nothing, while "ABC" raises both events.
				if ((this._USERS_ID != value))
				{
					// Order matters here. The hook and PropertyChanging run while _USERS_ID still
					// holds the old value, so listeners that capture original state see it before
					// the assignment.
					this.OnUSERS_IDChanging(value);
					this.SendPropertyChanging();
					this._USERS_ID = value;
					this.SendPropertyChanged("USERS_ID");
					this.OnUSERS_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setter enforces no length. A string over 50 characters is refused only by the
		/// database, when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_PASSWORD", DbType="NVarChar(50)")]
		public string USERS_PASSWORD
		{
			get
			{
				return this._USERS_PASSWORD;
			}
			set
			{
				if ((this._USERS_PASSWORD != value))
				{
					this.OnUSERS_PASSWORDChanging(value);
					this.SendPropertyChanging();
					this._USERS_PASSWORD = value;
					this.SendPropertyChanged("USERS_PASSWORD");
					this.OnUSERS_PASSWORDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_NAME", DbType="NVarChar(50)")]
		public string USERS_NAME
		{
			get
			{
				return this._USERS_NAME;
			}
			set
			{
				if ((this._USERS_NAME != value))
				{
					this.OnUSERS_NAMEChanging(value);
					this.SendPropertyChanging();
					this._USERS_NAME = value;
					this.SendPropertyChanged("USERS_NAME");
					this.OnUSERS_NAMEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_TEL", DbType="NVarChar(50)")]
		public string USERS_TEL
		{
			get
			{
				return this._USERS_TEL;
			}
			set
			{
				if ((this._USERS_TEL != value))
				{
					this.OnUSERS_TELChanging(value);
					this.SendPropertyChanging();
					this._USERS_TEL = value;
					this.SendPropertyChanged("USERS_TEL");
					this.OnUSERS_TELChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_Father", DbType="NVarChar(20)")]
		public string USERS_Father
		{
			get
			{
				return this._USERS_Father;
			}
			set
			{
				if ((this._USERS_Father != value))
				{
					this.OnUSERS_FatherChanging(value);
					this.SendPropertyChanging();
					this._USERS_Father = value;
					this.SendPropertyChanged("USERS_Father");
					this.OnUSERS_FatherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_EmpNo", DbType="Float")]
		public System.Nullable<double> USERS_EmpNo
		{
			get
			{
				return this._USERS_EmpNo;
			}
			set
			{
				// For double?, the lifted != treats two nulls as equal, so no events fire. NaN is
				// never equal to itself, so assigning NaN over NaN raises both events again.
				if ((this._USERS_EmpNo != value))
				{
					this.OnUSERS_EmpNoChanging(value);
					this.SendPropertyChanging();
					this._USERS_EmpNo = value;
					this.SendPropertyChanged("USERS_EmpNo");
					this.OnUSERS_EmpNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_Position", DbType="NVarChar(100)")]
		public string USERS_Position
		{
			get
			{
				return this._USERS_Position;
			}
			set
			{
				if ((this._USERS_Position != value))
				{
					this.OnUSERS_PositionChanging(value);
					this.SendPropertyChanging();
					this._USERS_Position = value;
					this.SendPropertyChanged("USERS_Position");
					this.OnUSERS_PositionChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt columns are held as short?, so the type enforces the -32768 to 32767 limit
		/// before a value can reach this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_Count", DbType="SmallInt")]
		public System.Nullable<short> USERS_Count
		{
			get
			{
				return this._USERS_Count;
			}
			set
			{
				if ((this._USERS_Count != value))
				{
					this.OnUSERS_CountChanging(value);
					this.SendPropertyChanging();
					this._USERS_Count = value;
					this.SendPropertyChanged("USERS_Count");
					this.OnUSERS_CountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_VAHED", DbType="NVarChar(50)")]
		public string USERS_VAHED
		{
			get
			{
				return this._USERS_VAHED;
			}
			set
			{
				if ((this._USERS_VAHED != value))
				{
					this.OnUSERS_VAHEDChanging(value);
					this.SendPropertyChanging();
					this._USERS_VAHED = value;
					this.SendPropertyChanged("USERS_VAHED");
					this.OnUSERS_VAHEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_SecAcTyp", DbType="SmallInt")]
		public System.Nullable<short> USERS_SecAcTyp
		{
			get
			{
				return this._USERS_SecAcTyp;
			}
			set
			{
				if ((this._USERS_SecAcTyp != value))
				{
					this.OnUSERS_SecAcTypChanging(value);
					this.SendPropertyChanging();
					this._USERS_SecAcTyp = value;
					this.SendPropertyChanged("USERS_SecAcTyp");
					this.OnUSERS_SecAcTypChanged();
				}
			}
		}
		
		/// <summary>
		/// Null, false and true are distinct here; changing from null to false raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_Online", DbType="Bit")]
		public System.Nullable<bool> USERS_Online
		{
			get
			{
				return this._USERS_Online;
			}
			set
			{
				if ((this._USERS_Online != value))
				{
					this.OnUSERS_OnlineChanging(value);
					this.SendPropertyChanging();
					this._USERS_Online = value;
					this.SendPropertyChanged("USERS_Online");
					this.OnUSERS_OnlineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Users_Access", DbType="NVarChar(50)")]
		public string Users_Access
		{
			get
			{
				return this._Users_Access;
			}
			set
			{
				if ((this._Users_Access != value))
				{
					this.OnUsers_AccessChanging(value);
					this.SendPropertyChanging();
					this._Users_Access = value;
					this.SendPropertyChanged("Users_Access");
					this.OnUsers_AccessChanged();
				}
			}
		}
		
		/// <summary>
		/// The SQL DateTime type cannot store dates before 1753. A DateTime.MinValue assigned here
		/// is accepted by the setter but fails when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_ACTIVITY_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> USERS_ACTIVITY_DATE
		{
			get
			{
				return this._USERS_ACTIVITY_DATE;
			}
			set
			{
				// Nullable DateTime comparison is exact to the tick, so values that differ only by
				// milliseconds count as a change.
				if ((this._USERS_ACTIVITY_DATE != value))
				{
					this.OnUSERS_ACTIVITY_DATEChanging(value);
					this.SendPropertyChanging();
					this._USERS_ACTIVITY_DATE = value;
					this.SendPropertyChanged("USERS_ACTIVITY_DATE");
					this.OnUSERS_ACTIVITY_DATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_DEACTIV_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> USERS_DEACTIV_DATE
		{
			get
			{
				return this._USERS_DEACTIV_DATE;
			}
			set
			{
				if ((this._USERS_DEACTIV_DATE != value))
				{
					this.OnUSERS_DEACTIV_DATEChanging(value);
					this.SendPropertyChanging();
					this._USERS_DEACTIV_DATE = value;
					this.SendPropertyChanged("USERS_DEACTIV_DATE");
					this.OnUSERS_DEACTIV_DATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_OnlySelf", DbType="Bit NOT NULL")]
		public bool USERS_OnlySelf
		{
			get
			{
				return this._USERS_OnlySelf;
			}
			set
			{
				// For bool this is a plain comparison. Assigning false to a new User, whose field
				// is already false, raises no events.
				if ((this._USERS_OnlySelf != value))
				{
					this.OnUSERS_OnlySelfChanging(value);
					this.SendPropertyChanging();
					this._USERS_OnlySelf = value;
					this.SendPropertyChanged("USERS_OnlySelf");
					this.OnUSERS_OnlySelfChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MorkhasiMamoryat", DbType="Bit NOT NULL")]
		public bool MorkhasiMamoryat
		{
			get
			{
				return this._MorkhasiMamoryat;
			}
			set
			{
				if ((this._MorkhasiMamoryat != value))
				{
					this.OnMorkhasiMamoryatChanging(value);
					this.SendPropertyChanging();
					this._MorkhasiMamoryat = value;
					this.SendPropertyChanged("MorkhasiMamoryat");
					this.OnMorkhasiMamoryatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karkerd", DbType="Bit NOT NULL")]
		public bool Karkerd
		{
			get
			{
				return this._Karkerd;
			}
			set
			{
				if ((this._Karkerd != value))
				{
					this.OnKarkerdChanging(value);
					this.SendPropertyChanging();
					this._Karkerd = value;
					this.SendPropertyChanged("Karkerd");
					this.OnKarkerdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebUse", DbType="Bit")]
		public System.Nullable<bool> WebUse
		{
			get
			{
				return this._WebUse;
			}
			set
			{
				if ((this._WebUse != value))
				{
					this.OnWebUseChanging(value);
					this.SendPropertyChanging();
					this._WebUse = value;
					this.SendPropertyChanged("WebUse");
					this.OnWebUseChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic_GetIOS", DbType="Bit")]
		public System.Nullable<bool> Automatic_GetIOS
		{
			get
			{
				return this._Automatic_GetIOS;
			}
			set
			{
				if ((this._Automatic_GetIOS != value))
				{
					this.OnAutomatic_GetIOSChanging(value);
					this.SendPropertyChanging();
					this._Automatic_GetIOS = value;
					this.SendPropertyChanged("Automatic_GetIOS");
					this.OnAutomatic_GetIOSChanged();
				}
			}
		}
		
		/// <summary>
		/// AutoCollect_STime, AutoCollect_ETime and AutoCollect_Period are independent nullable
		/// shorts. Nothing here checks that the start is below the end or that the period is
		/// positive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_STime", DbType="SmallInt")]
		public System.Nullable<short> AutoCollect_STime
		{
			get
			{
				return this._AutoCollect_STime;
			}
			set
			{
				if ((this._AutoCollect_STime != value))
				{
					this.OnAutoCollect_STimeChanging(value);
					this.SendPropertyChanging();
					this._AutoCollect_STime = value;
					this.SendPropertyChanged("AutoCollect_STime");
					this.OnAutoCollect_STimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_ETime", DbType="SmallInt")]
		public System.Nullable<short> AutoCollect_ETime
		{
			get
			{
				return this._AutoCollect_ETime;
			}
			set
			{
				if ((this._AutoCollect_ETime != value))
				{
					this.OnAutoCollect_ETimeChanging(value);
					this.SendPropertyChanging();
					this._AutoCollect_ETime = value;
					this.SendPropertyChanged("AutoCollect_ETime");
					this.OnAutoCollect_ETimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_Period", DbType="SmallInt")]
		public System.Nullable<short> AutoCollect_Period
		{
			get
			{
				return this._AutoCollect_Period;
			}
			set
			{
				if ((this._AutoCollect_Period != value))
				{
					this.OnAutoCollect_PeriodChanging(value);
					this.SendPropertyChanging();
					this._AutoCollect_Period = value;
					this.SendPropertyChanged("AutoCollect_Period");
					this.OnAutoCollect_PeriodChanged();
				}
			}
		}
		
		/// <summary>
		/// ST_RECOVER and END_RECOVER are separate Float columns, and no relation between them is
		/// checked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ST_RECOVER", DbType="Float")]
		public System.Nullable<double> ST_RECOVER
		{
			get
			{
				return this._ST_RECOVER;
			}
			set
			{
				if ((this._ST_RECOVER != value))
				{
					this.OnST_RECOVERChanging(value);
					this.SendPropertyChanging();
					this._ST_RECOVER = value;
					this.SendPropertyChanged("ST_RECOVER");
					this.OnST_RECOVERChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_RECOVER", DbType="Float")]
		public System.Nullable<double> END_RECOVER
		{
			get
			{
				return this._END_RECOVER;
			}
			set
			{
				if ((this._END_RECOVER != value))
				{
					this.OnEND_RECOVERChanging(value);
					this.SendPropertyChanging();
					this._END_RECOVER = value;
					this.SendPropertyChanged("END_RECOVER");
					// The Changed hook runs last, after PropertyChanged, so it sees the new value
					// already stored and already announced.
					this.OnEND_RECOVERChanged();
				}
			}
		}
		
		/// <summary>
		/// Subscribers to PropertyChanging receive only the sender and an empty name, so they must
		/// treat the whole object as about to change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field assignment. Because of the null check, with no subscriber the
		/// setter only stores the value and runs the hooks.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, Core.User.emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a fresh PropertyChangedEventArgs on each call, carrying the exact property name
		/// passed by the setter, such as "USERS_NAME", which bindings use to refresh that one
		/// member.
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
