/*
 * Maps three row shapes to classes for LINQ to SQL: one plain type that only stores values, and
 * two entity classes for the dbo.UserAOPR and dbo.MOR_MAM tables that report every property
 * change. In both entity classes each setter follows the same path. It returns early on an equal
 * value, then calls a partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name, and finally calls a partial Changed hook. A DataContext
 * tracking these objects relies on that order, because it must hear of an edit before the field is
 * overwritten. The plain type raises nothing, so edits to it are invisible to change tracking.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.Data.OleDb;

using Common;

namespace Core
{
    /// <summary>
    /// Implements no change interfaces and marks no column as primary key, so LINQ to SQL cannot
    /// insert, update or delete rows through it; the properties hold the values of one loaded row.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class EmployeeSearch    {
        
        /// <summary>
        /// Non-nullable double, so a NULL coming from the source column cannot be loaded into this
        /// member and the materialization fails.
        /// </summary>
        private double _Emp_No;
        
        private double _Pers_No;
        
        private string _Name;
        
        private string _Family;
        
        public EmployeeSearch()
        {
        }
        
        /// <summary>
        /// Storage names the private field, so LINQ to SQL writes _Emp_No directly when loading a
        /// row and the setter below is not run.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emp_No")]
        public double Emp_No
        {
            get
            {
                return this._Emp_No;
            }
            set
            {
                // With no events in this class, the equality check only skips a redundant write;
                // assigning the same number twice has no visible effect either way.
                if ((this._Emp_No != value))
                {
                    this._Emp_No = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_No")]
        public double Pers_No
        {
            get
            {
                return this._Pers_No;
            }
            set
            {
                if ((this._Pers_No != value))
                {
                    this._Pers_No = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false only describes the column to LINQ to SQL; the setter itself still
        /// accepts null and stores it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", CanBeNull=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                if ((this._Name != value))
                {
                    this._Name = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Family", CanBeNull=false)]
        public string Family
        {
            get
            {
                return this._Family;
            }
            set
            {
                if ((this._Family != value))
                {
                    this._Family = value;
                }
            }
        }
    }
    
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserAOPR")]
    public partial class UserAOPR : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// A single shared instance with an empty property name, so PropertyChanging handlers learn
        /// only that this object is about to change, not which property; the name arrives only with
        /// PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Together with _USRAOPR_CODE this forms the composite primary key, so two objects with
        /// the same user and code pair refer to the same row in the DataContext identity cache.
        /// </summary>
        private string _USRAOPR_USER;
        
        private string _USRAOPR_CODE;
        
        /// <summary>
        /// Nullable because the SmallInt column allows NULL; a null here is written as NULL and a
        /// NULL read back becomes null.
        /// </summary>
        private System.Nullable<short> _USRAOPR_ACKind;
        
        #region Extensibility Method Declarations
        partial void OnCreated();
        #endregion
        
        public UserAOPR()
        {
            // OnCreated is a partial method; unless another part of this partial class gives it a
            // body, the call does nothing and construction only leaves every field at its default.
            OnCreated();
        }
        
        /// <summary>
        /// A key member: LINQ to SQL does not accept a change to the identity of an object it
        /// already tracks, so set this before attaching or inserting. Values longer than 20
        /// characters are rejected by the server on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRAOPR_USER", DbType="VarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string USRAOPR_USER
        {
            get
            {
                return this._USRAOPR_USER;
            }
            set
            {
                // String != compares by value, so assigning "abc" over "abc" raises nothing, while
                // "abc" over "ABC" raises both events.
                if ((this._USRAOPR_USER != value))
                {
                    this.USRAOPR_USERChanging(value);
                    // Raised before the field is overwritten so a tracking DataContext can still
                    // copy the original value and later build the UPDATE from old and new values.
                    this.SendPropertyChanging();
                    this._USRAOPR_USER = value;
                    // Raised after the assignment so listeners reading the property see the new
                    // value; the literal must match the property name, or name-based listeners
                    // miss the change.
                    this.SendPropertyChanged("USRAOPR_USER");
                    this.USRAOPR_USERChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRAOPR_CODE", DbType="VarChar(30) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
        public string USRAOPR_CODE
        {
            get
            {
                return this._USRAOPR_CODE;
            }
            set
            {
                if ((this._USRAOPR_CODE != value))
                {
                    this.USRAOPR_CODEChanging(value);
                    this.SendPropertyChanging();
                    this._USRAOPR_CODE = value;
                    this.SendPropertyChanged("USRAOPR_CODE");
                    this.USRAOPR_CODEChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USRAOPR_ACKind", DbType="SmallInt")]
        public System.Nullable<short> USRAOPR_ACKind
        {
            get
            {
                return this._USRAOPR_ACKind;
            }
            set
            {
                // Lifted comparison on short?: null over null is equal and raises nothing; null to
                // 3, or 3 to null, counts as a change and runs the whole sequence.
                if ((this._USRAOPR_ACKind != value))
                {
                    this.USRAOPR_ACKindChanging(value);
                    this.SendPropertyChanging();
                    this._USRAOPR_ACKind = value;
                    this.SendPropertyChanged("USRAOPR_ACKind");
                    this.USRAOPR_ACKindChanged();
                }
            }
        }
        
        /// <summary>
        /// A DataContext subscribes to this event when it starts tracking the object; with no
        /// subscribers the setters still store values but nobody is told.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one;
        /// each Changed hook runs after both events, when the field holds the new value.
        /// </summary>
        partial void USRAOPR_USERChanging(string value);
        partial void USRAOPR_USERChanged();
        partial void USRAOPR_CODEChanging(string value);
        partial void USRAOPR_CODEChanged();
        partial void USRAOPR_ACKindChanging(System.Nullable<short> value);
        partial void USRAOPR_ACKindChanged();
        #endregion
        
        /// <summary>
        /// Invokes handlers only when at least one is attached and always passes the shared
        /// empty-name arguments; protected virtual, so a derived class may override how
        /// notification happens.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new arguments on each call because, unlike the changing notification, each one
        /// carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MOR_MAM")]
    public partial class MOR_MAM : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Same shared empty-name arguments as in UserAOPR, used for every PropertyChanging raised
        /// by this class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Float columns map to double?; the columns named like dates (S_DATE, E_DATE, ISU_DATE,
        /// MODI_DATE) are also stored as plain numbers, and this class passes them through with no
        /// conversion.
        /// </summary>
        private System.Nullable<double> _EMP_NO;
        
        private System.Nullable<double> _SAVED;
        
        private System.Nullable<double> _S_DATE;
        
        private System.Nullable<double> _E_DATE;
        
        private System.Nullable<double> _REQUESTED;
        
        private string _S_NO;
        
        private System.Nullable<double> _ISU_DATE;
        
        private System.Nullable<short> _TYP;
        
        private string _BABAT;
        
        private System.Nullable<short> _INC_TYP;
        
        private System.Nullable<bool> _PRINTED;
        
        private string _P6;
        
        private string _P7;
        
        private string _P8;
        
        private System.Nullable<double> _MODI_DATE;
        
        private string _MODI_TIME;
        
        private System.Nullable<double> _T_EMP_NO;
        
        /// <summary>
        /// Non-nullable long: a newly constructed object reads 0 here until the database assigns
        /// the identity value on insert.
        /// </summary>
        private long _RefNumber;
        
        #region Extensibility Method Declarations
        partial void OnCreated();
        #endregion
        
        public MOR_MAM()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float")]
        public System.Nullable<double> EMP_NO
        {
            get
            {
                return this._EMP_NO;
            }
            set
            {
                // Example: with _EMP_NO null, assigning 1001 raises EMP_NOChanging,
                // PropertyChanging, PropertyChanged("EMP_NO") and EMP_NOChanged in that order;
                // assigning 1001 again does nothing.
                if ((this._EMP_NO != value))
                {
                    this.EMP_NOChanging(value);
                    this.SendPropertyChanging();
                    this._EMP_NO = value;
                    this.SendPropertyChanged("EMP_NO");
                    this.EMP_NOChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAVED", DbType="Float")]
        public System.Nullable<double> SAVED
        {
            get
            {
                return this._SAVED;
            }
            set
            {
                if ((this._SAVED != value))
                {
                    this.SAVEDChanging(value);
                    this.SendPropertyChanging();
                    this._SAVED = value;
                    this.SendPropertyChanged("SAVED");
                    this.SAVEDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_DATE", DbType="Float")]
        public System.Nullable<double> S_DATE
        {
            get
            {
                return this._S_DATE;
            }
            set
            {
                if ((this._S_DATE != value))
                {
                    this.S_DATEChanging(value);
                    this.SendPropertyChanging();
                    this._S_DATE = value;
                    this.SendPropertyChanged("S_DATE");
                    this.S_DATEChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E_DATE", DbType="Float")]
        public System.Nullable<double> E_DATE
        {
            get
            {
                return this._E_DATE;
            }
            set
            {
                if ((this._E_DATE != value))
                {
                    this.E_DATEChanging(value);
                    this.SendPropertyChanging();
                    this._E_DATE = value;
                    this.SendPropertyChanged("E_DATE");
                    this.E_DATEChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REQUESTED", DbType="Float")]
        public System.Nullable<double> REQUESTED
        {
            get
            {
                return this._REQUESTED;
            }
            set
            {
                if ((this._REQUESTED != value))
                {
                    this.REQUESTEDChanging(value);
                    this.SendPropertyChanging();
                    this._REQUESTED = value;
                    this.SendPropertyChanged("REQUESTED");
                    this.REQUESTEDChanged();
                }
            }
        }
        
        /// <summary>
        /// VarChar(12): strings longer than 12 characters are rejected by the server when
        /// submitted, not by this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_NO", DbType="VarChar(12)")]
        public string S_NO
        {
            get
            {
                return this._S_NO;
            }
            set
            {
                if ((this._S_NO != value))
                {
                    this.S_NOChanging(value);
                    this.SendPropertyChanging();
                    this._S_NO = value;
                    this.SendPropertyChanged("S_NO");
                    this.S_NOChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISU_DATE", DbType="Float")]
        public System.Nullable<double> ISU_DATE
        {
            get
            {
                return this._ISU_DATE;
            }
            set
            {
                if ((this._ISU_DATE != value))
                {
                    this.ISU_DATEChanging(value);
                    this.SendPropertyChanging();
                    this._ISU_DATE = value;
                    this.SendPropertyChanged("ISU_DATE");
                    this.ISU_DATEChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TYP", DbType="SmallInt")]
        public System.Nullable<short> TYP
        {
            get
            {
                return this._TYP;
            }
            set
            {
                if ((this._TYP != value))
                {
                    this.TYPChanging(value);
                    this.SendPropertyChanging();
                    this._TYP = value;
                    this.SendPropertyChanged("TYP");
                    this.TYPChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar stores Unicode text, so any characters survive the round trip to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BABAT", DbType="NVarChar(50)")]
        public string BABAT
        {
            get
            {
                return this._BABAT;
            }
            set
            {
                if ((this._BABAT != value))
                {
                    this.BABATChanging(value);
                    this.SendPropertyChanging();
                    this._BABAT = value;
                    this.SendPropertyChanged("BABAT");
                    this.BABATChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INC_TYP", DbType="SmallInt")]
        public System.Nullable<short> INC_TYP
        {
            get
            {
                return this._INC_TYP;
            }
            set
            {
                if ((this._INC_TYP != value))
                {
                    this.INC_TYPChanging(value);
                    this.SendPropertyChanging();
                    this._INC_TYP = value;
                    this.SendPropertyChanged("INC_TYP");
                    this.INC_TYPChanged();
                }
            }
        }
        
        /// <summary>
        /// Three-state value backed by a nullable Bit column: null, false and true are all
        /// distinct, so moving from null to false counts as a change and raises the events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRINTED", DbType="Bit")]
        public System.Nullable<bool> PRINTED
        {
            get
            {
                return this._PRINTED;
            }
            set
            {
                if ((this._PRINTED != value))
                {
                    this.PRINTEDChanging(value);
                    this.SendPropertyChanging();
                    this._PRINTED = value;
                    this.SendPropertyChanged("PRINTED");
                    this.PRINTEDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="NVarChar(50)")]
        public string P6
        {
            get
            {
                return this._P6;
            }
            set
            {
                if ((this._P6 != value))
                {
                    this.P6Changing(value);
                    this.SendPropertyChanging();
                    this._P6 = value;
                    this.SendPropertyChanged("P6");
                    this.P6Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="NVarChar(50)")]
        public string P7
        {
            get
            {
                return this._P7;
            }
            set
            {
                if ((this._P7 != value))
                {
                    this.P7Changing(value);
                    this.SendPropertyChanging();
                    this._P7 = value;
                    this.SendPropertyChanged("P7");
                    this.P7Changed();
                }
            }
        }
        
        /// <summary>
        /// Unlike the NVarChar columns, VarChar(8) stores text in the code page of the column
        /// collation, so characters outside it may not round-trip unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P8", DbType="VarChar(8)")]
        public string P8
        {
            get
            {
                return this._P8;
            }
            set
            {
                if ((this._P8 != value))
                {
                    this.P8Changing(value);
                    this.SendPropertyChanging();
                    this._P8 = value;
                    this.SendPropertyChanged("P8");
                    this.P8Changed();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_DATE", DbType="Float")]
        public System.Nullable<double> MODI_DATE
        {
            get
            {
                return this._MODI_DATE;
            }
            set
            {
                if ((this._MODI_DATE != value))
                {
                    this.MODI_DATEChanging(value);
                    this.SendPropertyChanging();
                    this._MODI_DATE = value;
                    this.SendPropertyChanged("MODI_DATE");
                    this.MODI_DATEChanged();
                }
            }
        }
        
        /// <summary>
        /// Kept as text in NVarChar(50), separate from the numeric MODI_DATE column, so the two
        /// values are set and compared independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_TIME", DbType="NVarChar(50)")]
        public string MODI_TIME
        {
            get
            {
                return this._MODI_TIME;
            }
            set
            {
                if ((this._MODI_TIME != value))
                {
                    this.MODI_TIMEChanging(value);
                    this.SendPropertyChanging();
                    this._MODI_TIME = value;
                    this.SendPropertyChanged("MODI_TIME");
                    this.MODI_TIMEChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T_EMP_NO", DbType="Float")]
        public System.Nullable<double> T_EMP_NO
        {
            get
            {
                return this._T_EMP_NO;
            }
            set
            {
                if ((this._T_EMP_NO != value))
                {
                    this.T_EMP_NOChanging(value);
                    this.SendPropertyChanging();
                    this._T_EMP_NO = value;
                    this.SendPropertyChanged("T_EMP_NO");
                    this.T_EMP_NOChanged();
                }
            }
        }
        
        /// <summary>
        /// The sole primary key, generated by the database: IsDbGenerated keeps it out of the
        /// INSERT, and AutoSync.OnInsert copies the generated value back into this member once the
        /// insert has run.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefNumber", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long RefNumber
        {
            get
            {
                return this._RefNumber;
            }
            set
            {
                if ((this._RefNumber != value))
                {
                    // Assigning RefNumber by hand still raises the full notification sequence, but
                    // the value is not sent on insert because the column is database-generated.
                    this.RefNumberChanging(value);
                    this.SendPropertyChanging();
                    this._RefNumber = value;
                    this.SendPropertyChanged("RefNumber");
                    this.RefNumberChanged();
                }
            }
        }
        
        /// <summary>
        /// Raised by SendPropertyChanging before any column field is overwritten; a tracking
        /// DataContext listens here to snapshot original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised by SendPropertyChanged after the store, carrying the name of the property that
        /// changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Each pair is called only from its own property setter, with Changing before both events
        /// and Changed after; without a body they have no effect.
        /// </summary>
        partial void EMP_NOChanging(System.Nullable<double> value);
        partial void EMP_NOChanged();
        partial void SAVEDChanging(System.Nullable<double> value);
        partial void SAVEDChanged();
        partial void S_DATEChanging(System.Nullable<double> value);
        partial void S_DATEChanged();
        partial void E_DATEChanging(System.Nullable<double> value);
        partial void E_DATEChanged();
        partial void REQUESTEDChanging(System.Nullable<double> value);
        partial void REQUESTEDChanged();
        partial void S_NOChanging(string value);
        partial void S_NOChanged();
        partial void ISU_DATEChanging(System.Nullable<double> value);
        partial void ISU_DATEChanged();
        partial void TYPChanging(System.Nullable<short> value);
        partial void TYPChanged();
        partial void BABATChanging(string value);
        partial void BABATChanged();
        partial void INC_TYPChanging(System.Nullable<short> value);
        partial void INC_TYPChanged();
        partial void PRINTEDChanging(System.Nullable<bool> value);
        partial void PRINTEDChanged();
        partial void P6Changing(string value);
        partial void P6Changed();
        partial void P7Changing(string value);
        partial void P7Changed();
        partial void P8Changing(string value);
        partial void P8Changed();
        partial void MODI_DATEChanging(System.Nullable<double> value);
        partial void MODI_DATEChanged();
        partial void MODI_TIMEChanging(string value);
        partial void MODI_TIMEChanged();
        partial void T_EMP_NOChanging(System.Nullable<double> value);
        partial void T_EMP_NOChanged();
        partial void RefNumberChanging(long value);
        partial void RefNumberChanged();
        #endregion
        
        /// <summary>
        /// Same behavior as in UserAOPR: it raises only when a handler is attached and always
        /// passes the shared empty-name arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Receives the literal property name from each setter and wraps it in fresh event
        /// arguments for every notification.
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
