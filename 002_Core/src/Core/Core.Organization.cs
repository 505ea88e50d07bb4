/*
 * Maps four database tables, dbo.SECTIONS, dbo.SPECIAL_GRP, dbo.GRADES and dbo.SERVICE, to LINQ to
 * SQL entity classes that a DataContext can query and update. Each class holds one private field
 * per column and exposes it through a property whose ColumnAttribute names that field as Storage,
 * so rows read from the database are written straight into the fields without running the setters.
 * Every setter does the same three steps when the value really differs: raise PropertyChanging,
 * store the value, then raise PropertyChanged with the property's name. This lets change tracking
 * and data-bound controls see each edit, while assigning an equal value raises nothing.
 */
namespace Core
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.ComponentModel;
    
    
    /// <summary>
    /// Entity for one row of dbo.SECTIONS, keyed by SEC_NO; besides the title and telephone text it
    /// carries several numeric and date columns that the class stores as given, with no cross-field
    /// checks.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SECTIONS")]
    public class SECTION : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One static, read-only-in-practice instance shared by every SECTION, built once; because
        /// its property name is empty, PropertyChanging listeners learn that some property is about
        /// to change but not which one, and only PropertyChanged carries the name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private string _TITLE;
        
        private double _SEC_NO;
        
        private string _LOCAL_TEL;
        
        private double _NEW_SEC;
        
        private System.Nullable<bool> _SELECTED;
        
        private System.Nullable<System.DateTime> _MODI_DATE;
        
        private double _TFather;
        
        private double _TMFather;
        
        private double _EmpManager;
        
        private Nullable<double> _SEmp_No;
        
        private string _S_FDate;
        
        private string _S_TDate;
        
        private Nullable<int> _Duty;
        
        private Nullable<int> _Leave;
        
        private Nullable<int> _LeaveOut;
        
        /// <summary>
        /// Parameterless constructor, which LINQ to SQL needs in order to create instances when it
        /// materializes rows; all fields start at their defaults (null strings and nullables, 0 for
        /// doubles).
        /// </summary>
        public SECTION()
        {
        }
        
        /// <summary>
        /// The 50-character limit in DbType belongs to the column mapping; the setter accepts a
        /// string of any length, including null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(50)")]
        public string TITLE
        {
            get
            {
                return this._TITLE;
            }
            set
            {
                // String inequality compares contents, so assigning a different string object with
                // the same text raises no events; null to "" counts as a change.
                if ((this._TITLE != value))
                {
                    // PropertyChanging must fire before the field is overwritten so a listener can
                    // still read the old value; PropertyChanged follows the store so listeners see
                    // the new one.
                    this.SendPropertyChanging();
                    this._TITLE = value;
                    this.SendPropertyChanged("TITLE");
                }
            }
        }
        
        /// <summary>
        /// Primary key of the mapping; the DataContext uses this value to identify the row when it
        /// builds UPDATE and DELETE statements and to match rows it has already loaded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
        public double SEC_NO
        {
            get
            {
                return this._SEC_NO;
            }
            set
            {
                // Doubles compare by value, so setting 5.0 over 5.0 is skipped; NaN never equals
                // itself, so assigning NaN over NaN raises both events every time.
                if ((this._SEC_NO != value))
                {
                    this.SendPropertyChanging();
                    this._SEC_NO = value;
                    this.SendPropertyChanged("SEC_NO");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOCAL_TEL", DbType="VarChar(12)")]
        public string LOCAL_TEL
        {
            get
            {
                return this._LOCAL_TEL;
            }
            set
            {
                if ((this._LOCAL_TEL != value))
                {
                    this.SendPropertyChanging();
                    this._LOCAL_TEL = value;
                    this.SendPropertyChanged("LOCAL_TEL");
                }
            }
        }
        
        /// <summary>
        /// Float NOT NULL maps to a plain double, so an entity built with the constructor holds 0
        /// here until it is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEW_SEC", DbType="Float NOT NULL")]
        public double NEW_SEC
        {
            get
            {
                return this._NEW_SEC;
            }
            set
            {
                if ((this._NEW_SEC != value))
                {
                    this.SendPropertyChanging();
                    this._NEW_SEC = value;
                    this.SendPropertyChanged("NEW_SEC");
                }
            }
        }
        
        /// <summary>
        /// SELECTED is a three-state value: null, false or true, matching a Bit column that allows
        /// NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit")]
        public System.Nullable<bool> SELECTED
        {
            get
            {
                return this._SELECTED;
            }
            set
            {
                // The lifted != treats two nulls as equal and null as different from any value, so
                // null to null is skipped while null to false raises both events.
                if ((this._SELECTED != value))
                {
                    this.SendPropertyChanging();
                    this._SELECTED = value;
                    this.SendPropertyChanged("SELECTED");
                }
            }
        }
        
        /// <summary>
        /// MODI_DATE is only stored here; nothing in this class sets it automatically when other
        /// properties change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_DATE", DbType="DateTime")]
        public System.Nullable<System.DateTime> MODI_DATE
        {
            get
            {
                return this._MODI_DATE;
            }
            set
            {
                if ((this._MODI_DATE != value))
                {
                    this.SendPropertyChanging();
                    this._MODI_DATE = value;
                    this.SendPropertyChanged("MODI_DATE");
                }
            }
        }
        
        /// <summary>
        /// TFather, TMFather and EmpManager all follow the NEW_SEC pattern: non-nullable doubles
        /// that default to 0 and use exact value comparison in their setters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TFather", DbType="Float NOT NULL")]
        public double TFather
        {
            get
            {
                return this._TFather;
            }
            set
            {
                if ((this._TFather != value))
                {
                    this.SendPropertyChanging();
                    this._TFather = value;
                    this.SendPropertyChanged("TFather");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMFather", DbType="Float NOT NULL")]
        public double TMFather
        {
            get
            {
                return this._TMFather;
            }
            set
            {
                if ((this._TMFather != value))
                {
                    this.SendPropertyChanging();
                    this._TMFather = value;
                    this.SendPropertyChanged("TMFather");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpManager", DbType="Float NOT NULL")]
        public double EmpManager
        {
            get
            {
                return this._EmpManager;
            }
            set
            {
                if ((this._EmpManager != value))
                {
                    this.SendPropertyChanging();
                    this._EmpManager = value;
                    this.SendPropertyChanged("EmpManager");
                }
            }
        }
        
        /// <summary>
        /// Unlike the other Float columns, this one allows NULL, so the property is double? and
        /// null is kept distinct from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEmp_No", DbType="Float")]
        public Nullable<double> SEmp_No
        {
            get
            {
                return this._SEmp_No;
            }
            set
            {
                if ((this._SEmp_No != value))
                {
                    this.SendPropertyChanging();
                    this._SEmp_No = value;
                    this.SendPropertyChanged("SEmp_No");
                }
            }
        }
        
        /// <summary>
        /// S_FDate and S_TDate are kept as raw text for Char(10) columns; the class does not parse
        /// them as dates or check their format, and a fixed-width column may return values padded
        /// with spaces.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_FDate", DbType="Char(10)")]
        public string S_FDate
        {
            get
            {
                return this._S_FDate;
            }
            set
            {
                if ((this._S_FDate != value))
                {
                    this.SendPropertyChanging();
                    this._S_FDate = value;
                    this.SendPropertyChanged("S_FDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_TDate", DbType="Char(10)")]
        public string S_TDate
        {
            get
            {
                return this._S_TDate;
            }
            set
            {
                if ((this._S_TDate != value))
                {
                    this.SendPropertyChanging();
                    this._S_TDate = value;
                    this.SendPropertyChanged("S_TDate");
                }
            }
        }
        
        /// <summary>
        /// Duty, Leave and LeaveOut map nullable Int columns to int?, with the same null-aware
        /// comparison as SELECTED.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duty", DbType="Int")]
        public Nullable<int> Duty
        {
            get
            {
                return this._Duty;
            }
            set
            {
                if ((this._Duty != value))
                {
                    this.SendPropertyChanging();
                    this._Duty = value;
                    this.SendPropertyChanged("Duty");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leave", DbType="Int")]
        public Nullable<int> Leave
        {
            get
            {
                return this._Leave;
            }
            set
            {
                if ((this._Leave != value))
                {
                    this.SendPropertyChanging();
                    this._Leave = value;
                    this.SendPropertyChanged("Leave");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveOut", DbType="Int")]
        public Nullable<int> LeaveOut
        {
            get
            {
                return this._LeaveOut;
            }
            set
            {
                if ((this._LeaveOut != value))
                {
                    this.SendPropertyChanging();
                    this._LeaveOut = value;
                    this.SendPropertyChanged("LeaveOut");
                }
            }
        }
        
        /// <summary>
        /// Raised by SendPropertyChanging before any column value is replaced; a DataContext that
        /// attaches here can record the original values just before the first edit.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers so that an entity with no listeners, such as one created with new
        /// and not attached, can be changed without error; virtual so a derived class can add its
        /// own behavior.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Unlike the changing event, a new EventArgs is created on each call because it carries
        /// the specific property name passed by the setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Entity for one row of dbo.SPECIAL_GRP, keyed by spgrp_no; its columns use lowercase names,
    /// and the property names keep that casing exactly.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SPECIAL_GRP")]
    public class SPECIAL_GRP : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _spgrp_no;
        
        private string _title;
        
        private System.Nullable<short> _new_no;
        
        private System.Nullable<bool> _selected;
        
        public SPECIAL_GRP()
        {
        }
        
        /// <summary>
        /// Int NOT NULL primary key held as a plain int, so a newly constructed entity has key 0
        /// until assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_spgrp_no", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int spgrp_no
        {
            get
            {
                return this._spgrp_no;
            }
            set
            {
                if ((this._spgrp_no != value))
                {
                    this.SendPropertyChanging();
                    this._spgrp_no = value;
                    this.SendPropertyChanged("spgrp_no");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_title", DbType="NVarChar(50)")]
        public string title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.SendPropertyChanging();
                    this._title = value;
                    this.SendPropertyChanged("title");
                }
            }
        }
        
        /// <summary>
        /// SmallInt maps to short?, so the property only accepts values from -32768 to 32767 or
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_new_no", DbType="SmallInt")]
        public System.Nullable<short> new_no
        {
            get
            {
                return this._new_no;
            }
            set
            {
                if ((this._new_no != value))
                {
                    this.SendPropertyChanging();
                    this._new_no = value;
                    this.SendPropertyChanged("new_no");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_selected", DbType="Bit")]
        public System.Nullable<bool> selected
        {
            get
            {
                return this._selected;
            }
            set
            {
                if ((this._selected != value))
                {
                    this.SendPropertyChanging();
                    this._selected = value;
                    this.SendPropertyChanged("selected");
                }
            }
        }
        
        /// <summary>
        /// Same event pair as SECTION; each SPECIAL_GRP instance has its own subscriber lists,
        /// while the static changing-args object is shared only among SPECIAL_GRP instances.
        /// </summary>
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
    
    /// <summary>
    /// Entity for one row of dbo.GRADES, keyed by GRADE_NO, with a title and two optional
    /// small-integer columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GRADES")]
    public class GRADE : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _GRADE_NO;
        
        private string _TITLE;
        
        private System.Nullable<short> _SEQ;
        
        private System.Nullable<short> _NEW_GRADE;
        
        public GRADE()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRADE_NO", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int GRADE_NO
        {
            get
            {
                return this._GRADE_NO;
            }
            set
            {
                if ((this._GRADE_NO != value))
                {
                    this.SendPropertyChanging();
                    this._GRADE_NO = value;
                    this.SendPropertyChanged("GRADE_NO");
                }
            }
        }
        
        /// <summary>
        /// This TITLE maps to NVarChar(16), a shorter column than SECTION's TITLE at 50 characters,
        /// although both properties are plain strings with no length check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(16)")]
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
                    this.SendPropertyChanging();
                    this._TITLE = value;
                    this.SendPropertyChanged("TITLE");
                }
            }
        }
        
        /// <summary>
        /// SEQ and NEW_GRADE are both short? values; the setter compares them null-aware, so null
        /// to 0 counts as a change and raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEQ", DbType="SmallInt")]
        public System.Nullable<short> SEQ
        {
            get
            {
                return this._SEQ;
            }
            set
            {
                if ((this._SEQ != value))
                {
                    this.SendPropertyChanging();
                    this._SEQ = value;
                    this.SendPropertyChanged("SEQ");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEW_GRADE", DbType="SmallInt")]
        public System.Nullable<short> NEW_GRADE
        {
            get
            {
                return this._NEW_GRADE;
            }
            set
            {
                if ((this._NEW_GRADE != value))
                {
                    this.SendPropertyChanging();
                    this._NEW_GRADE = value;
                    this.SendPropertyChanged("NEW_GRADE");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Identical to the other classes' helpers, invoking PropertyChanging only when at least
        /// one handler is attached.
        /// </summary>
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

    /// <summary>
    /// Entity for one row of dbo.SERVICE: just an integer key and a title, with the same change
    /// notification as the other classes.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SERVICE")]
    public class SERVICE : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _SERVIC_NO;
        
        private string _TITLE;
        
        public SERVICE()
        {
        }
        
        /// <summary>
        /// The property name SERVIC_NO matches its Storage field and is used unchanged as the name
        /// passed to PropertyChanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERVIC_NO", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int SERVIC_NO
        {
            get
            {
                return this._SERVIC_NO;
            }
            set
            {
                if ((this._SERVIC_NO != value))
                {
                    this.SendPropertyChanging();
                    this._SERVIC_NO = value;
                    this.SendPropertyChanged("SERVIC_NO");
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
                // Equal text is skipped here as well, so rebinding a control to the same title
                // leaves the entity looking unmodified.
                if ((this._TITLE != value))
                {
                    this.SendPropertyChanging();
                    this._TITLE = value;
                    this.SendPropertyChanged("TITLE");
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
        
        /// <summary>
        /// Passes the property name from the setter to listeners, for example "TITLE" after a new
        /// service title is stored.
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
#pragma warning restore 1591
