/*
 * Maps each row of the dbo.HANDWORK table to one HANDWORK object for LINQ to SQL, with one private
 * field per column and one property over each field. A row is identified by EMP_NO, YEAR_ and
 * MONTH_ together. While reading a row, LINQ to SQL writes the private fields named in each
 * Storage setting directly, so no setter, hook or event runs during loading. Afterwards, each
 * setter that receives a different value runs the same sequence: its own Changing hook, the shared
 * PropertyChanging event, the field write, PropertyChanged with the property name, then its own
 * Changed hook. The DataContext subscribes to PropertyChanging on objects it tracks, which is how
 * edits made through these properties are noticed by SubmitChanges.
 */
namespace Core
{
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Data;
  using System.Linq.Expressions;
  using System.ComponentModel;
  using System;

  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.HANDWORK")]
  public partial class HANDWORK : INotifyPropertyChanging, INotifyPropertyChanged
  {
    
    /// <summary>
    /// One instance is reused for every PropertyChanging raise on every HANDWORK object, so no
    /// allocation happens per set. It names no specific property, so a listener learns only that
    /// this object is about to change, not which column.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    
    /// <summary>
    /// First of the three key fields. Because it is a double, two keys match only when the stored
    /// numbers are exactly equal, so 101 and 101.0000001 would name different rows.
    /// </summary>
    private double _EMP_NO;
    
    /// <summary>
    /// Second key field. A short holds -32768 to 32767, and nothing in this class narrows that
    /// range further.
    /// </summary>
    private short _YEAR_;
    
    /// <summary>
    /// Third key field, also a short with no range check here. EMP_NO, YEAR_ and MONTH_ must be
    /// unique together, so (101, y, 3) and (101, y, 4) are two separate rows.
    /// </summary>
    private short _MONTH_;
    
    /// <summary>
    /// Nullable fields such as this one start as null in a new object and are sent as NULL when
    /// that object is inserted. The plain value-type fields further down start at 0 instead.
    /// </summary>
    private System.Nullable<short> _KASR_ABS;
    
    private System.Nullable<short> _KASR_B_H;
    
    private System.Nullable<short> _KASR_BIM;
    
    /// <summary>
    /// Nullable double backing a Float column. A SQL Server float with no size given is 8 bytes,
    /// which matches double, so values round-trip without loss.
    /// </summary>
    private System.Nullable<double> _PRSNT;
    
    private System.Nullable<double> _NOWBAT;
    
    private System.Nullable<short> _ABS_DAYS;
    
    private System.Nullable<short> _R_BIM;
    
    private System.Nullable<short> _R_B_H;
    
    private System.Nullable<short> _R_ESTH;
    
    private System.Nullable<short> _K_MAM_1;
    
    private System.Nullable<short> _K_MAM_2;
    
    private System.Nullable<double> _S_ABS;
    
    private System.Nullable<double> _S_B_H;
    
    private System.Nullable<double> _S_ESTH;
    
    private System.Nullable<short> _NAKHALES;
    
    private System.Nullable<double> _ADI;
    
    private System.Nullable<double> _SHABKARI;
    
    private System.Nullable<double> _EZAFE1;
    
    private System.Nullable<double> _HOLIDAY_W;
    
    private System.Nullable<short> _DINER;
    
    private System.Nullable<short> _LUNCH;
    
    private System.Nullable<short> _SERVICE;
    
    private System.Nullable<double> _K_R2T_ABS;
    
    private System.Nullable<double> _K_R2T_B_H;
    
    private System.Nullable<double> _K_R2T_BIM;
    
    private System.Nullable<double> _K_R2T_ESTH;
    
    /// <summary>
    /// String fields start as null, which reaches the table as NULL. The NVarChar lengths in the
    /// column settings below are not checked anywhere in this class.
    /// </summary>
    private string _P6;
    
    private string _P7;
    
    private string _P8;
    
    /// <summary>
    /// Nullable double, kept apart from the string field _MODI_TIME. Nothing in this class ties the
    /// two together.
    /// </summary>
    private System.Nullable<double> _MODI_DATE;
    
    private string _MODI_TIME;
    
    /// <summary>
    /// The five COUNTER and five TIMER fields are independent nullable doubles. No code here
    /// relates one of them to another or to any other field.
    /// </summary>
    private System.Nullable<double> _COUNTER1;
    
    private System.Nullable<double> _COUNTER2;
    
    private System.Nullable<double> _COUNTER3;
    
    private System.Nullable<double> _COUNTER4;
    
    private System.Nullable<double> _COUNTER5;
    
    private System.Nullable<double> _TIMER1;
    
    private System.Nullable<double> _TIMER2;
    
    private System.Nullable<double> _TIMER3;
    
    private System.Nullable<double> _TIMER4;
    
    private System.Nullable<double> _TIMER5;
    
    /// <summary>
    /// Nullable short like the other SmallInt fields above, so null and 0 remain distinct values.
    /// </summary>
    private System.Nullable<short> _BreakFast;
    
    /// <summary>
    /// Plain int for an Int NOT NULL column, so it can never hold null. A new object carries 0 here
    /// until something sets it, and an insert writes that 0.
    /// </summary>
    private int _Ez_Janbaz;
    
    /// <summary>
    /// Non-nullable double, unlike _K_R2T_B_H above. It starts at 0 rather than null and is a
    /// separate column.
    /// </summary>
    private double _K_R2T_B_H2;
    
    /// <summary>
    /// This field and the short fields after it back NOT NULL columns. Each starts at 0 and can
    /// never hold null.
    /// </summary>
    private short _R_B_H2;
    
    private short _KASR_B_H2;
    
    private short _mo_Kind1;
    
    private short _mo_Dur1;
    
    private short _mo_Kind2;
    
    private short _mo_Dur2;
    
    #region Extensibility Method Definitions
    /// <summary>
    /// LINQ to SQL calls this after it has filled a freshly read object from a row, so an
    /// implementation sees the loaded values. A partial method with no implementation is dropped
    /// together with every call to it.
    /// </summary>
    partial void OnLoaded();
    /// <summary>
    /// LINQ to SQL calls this during SubmitChanges with the ChangeAction it is about to take for
    /// this object. An exception thrown by an implementation propagates out of SubmitChanges.
    /// </summary>
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    /// <summary>
    /// Runs at the end of the constructor, so it fires both for objects created in code and for
    /// objects LINQ to SQL builds while reading rows. In the second case it runs before the row's
    /// values are filled in.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook gets the incoming value while the field still holds the old one, and it
    /// runs before either event. If an implementation throws, both the field and the listeners are
    /// left untouched.
    /// </summary>
    partial void OnEMP_NOChanging(double value);
    /// <summary>
    /// Each Changed hook runs last, after the field holds the new value and PropertyChanged has
    /// been raised. Like the other hooks, it costs nothing unless implemented.
    /// </summary>
    partial void OnEMP_NOChanged();
    partial void OnYEAR_Changing(short value);
    partial void OnYEAR_Changed();
    partial void OnMONTH_Changing(short value);
    partial void OnMONTH_Changed();
    /// <summary>
    /// Hooks for nullable properties receive null as an ordinary value. For example, value.HasValue
    /// is false when a caller clears the column, so an implementation must allow for that.
    /// </summary>
    partial void OnKASR_ABSChanging(System.Nullable<short> value);
    partial void OnKASR_ABSChanged();
    partial void OnKASR_B_HChanging(System.Nullable<short> value);
    partial void OnKASR_B_HChanged();
    partial void OnKASR_BIMChanging(System.Nullable<short> value);
    partial void OnKASR_BIMChanged();
    partial void OnPRSNTChanging(System.Nullable<double> value);
    partial void OnPRSNTChanged();
    partial void OnNOWBATChanging(System.Nullable<double> value);
    partial void OnNOWBATChanged();
    partial void OnABS_DAYSChanging(System.Nullable<short> value);
    partial void OnABS_DAYSChanged();
    partial void OnR_BIMChanging(System.Nullable<short> value);
    partial void OnR_BIMChanged();
    partial void OnR_B_HChanging(System.Nullable<short> value);
    partial void OnR_B_HChanged();
    partial void OnR_ESTHChanging(System.Nullable<short> value);
    partial void OnR_ESTHChanged();
    partial void OnK_MAM_1Changing(System.Nullable<short> value);
    partial void OnK_MAM_1Changed();
    partial void OnK_MAM_2Changing(System.Nullable<short> value);
    partial void OnK_MAM_2Changed();
    partial void OnS_ABSChanging(System.Nullable<double> value);
    partial void OnS_ABSChanged();
    partial void OnS_B_HChanging(System.Nullable<double> value);
    partial void OnS_B_HChanged();
    partial void OnS_ESTHChanging(System.Nullable<double> value);
    partial void OnS_ESTHChanged();
    partial void OnNAKHALESChanging(System.Nullable<short> value);
    partial void OnNAKHALESChanged();
    partial void OnADIChanging(System.Nullable<double> value);
    partial void OnADIChanged();
    partial void OnSHABKARIChanging(System.Nullable<double> value);
    partial void OnSHABKARIChanged();
    partial void OnEZAFE1Changing(System.Nullable<double> value);
    partial void OnEZAFE1Changed();
    partial void OnHOLIDAY_WChanging(System.Nullable<double> value);
    partial void OnHOLIDAY_WChanged();
    partial void OnDINERChanging(System.Nullable<short> value);
    partial void OnDINERChanged();
    partial void OnLUNCHChanging(System.Nullable<short> value);
    partial void OnLUNCHChanged();
    partial void OnSERVICEChanging(System.Nullable<short> value);
    partial void OnSERVICEChanged();
    partial void OnK_R2T_ABSChanging(System.Nullable<double> value);
    partial void OnK_R2T_ABSChanged();
    partial void OnK_R2T_B_HChanging(System.Nullable<double> value);
    partial void OnK_R2T_B_HChanged();
    partial void OnK_R2T_BIMChanging(System.Nullable<double> value);
    partial void OnK_R2T_BIMChanged();
    partial void OnK_R2T_ESTHChanging(System.Nullable<double> value);
    partial void OnK_R2T_ESTHChanged();
    /// <summary>
    /// Hooks for the string properties can receive null or text longer than the column allows. Any
    /// null or length check would have to happen in such a hook, because the setter makes none.
    /// </summary>
    partial void OnP6Changing(string value);
    partial void OnP6Changed();
    partial void OnP7Changing(string value);
    partial void OnP7Changed();
    partial void OnP8Changing(string value);
    partial void OnP8Changed();
    partial void OnMODI_DATEChanging(System.Nullable<double> value);
    partial void OnMODI_DATEChanged();
    partial void OnMODI_TIMEChanging(string value);
    partial void OnMODI_TIMEChanged();
    partial void OnCOUNTER1Changing(System.Nullable<double> value);
    partial void OnCOUNTER1Changed();
    partial void OnCOUNTER2Changing(System.Nullable<double> value);
    partial void OnCOUNTER2Changed();
    partial void OnCOUNTER3Changing(System.Nullable<double> value);
    partial void OnCOUNTER3Changed();
    partial void OnCOUNTER4Changing(System.Nullable<double> value);
    partial void OnCOUNTER4Changed();
    partial void OnCOUNTER5Changing(System.Nullable<double> value);
    partial void OnCOUNTER5Changed();
    partial void OnTIMER1Changing(System.Nullable<double> value);
    partial void OnTIMER1Changed();
    partial void OnTIMER2Changing(System.Nullable<double> value);
    partial void OnTIMER2Changed();
    partial void OnTIMER3Changing(System.Nullable<double> value);
    partial void OnTIMER3Changed();
    partial void OnTIMER4Changing(System.Nullable<double> value);
    partial void OnTIMER4Changed();
    partial void OnTIMER5Changing(System.Nullable<double> value);
    partial void OnTIMER5Changed();
    partial void OnBreakFastChanging(System.Nullable<short> value);
    partial void OnBreakFastChanged();
    /// <summary>
    /// From here on the hooks take non-nullable types, matching the NOT NULL columns they guard.
    /// </summary>
    partial void OnEz_JanbazChanging(int value);
    partial void OnEz_JanbazChanged();
    partial void OnK_R2T_B_H2Changing(double value);
    partial void OnK_R2T_B_H2Changed();
    partial void OnR_B_H2Changing(short value);
    partial void OnR_B_H2Changed();
    partial void OnKASR_B_H2Changing(short value);
    partial void OnKASR_B_H2Changed();
    partial void Onmo_Kind1Changing(short value);
    partial void Onmo_Kind1Changed();
    partial void Onmo_Dur1Changing(short value);
    partial void Onmo_Dur1Changed();
    partial void Onmo_Kind2Changing(short value);
    partial void Onmo_Kind2Changed();
    partial void Onmo_Dur2Changing(short value);
    partial void Onmo_Dur2Changed();
    #endregion
    
    /// <summary>
    /// Builds an object with every field at its CLR default: 0 for the key and NOT NULL fields,
    /// null for the rest. For example, inserting new HANDWORK() unchanged would write EMP_NO 0,
    /// YEAR_ 0 and MONTH_ 0.
    /// </summary>
    public HANDWORK()
    {
      // OnCreated runs after the field initialisers. Any value it writes straight to a field
      // replaces the default 0 or null. If it sets values through properties instead, no
      // DataContext is listening yet for an object created in code.
      OnCreated();
    }
    
    /// <summary>
    /// One of the three members that form the object's identity. LINQ to SQL does not accept a
    /// change to an identity member of an object it already tracks. To move data to another key,
    /// delete this object and insert a new one.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
    public double EMP_NO
    {
      get
      {
        return this._EMP_NO;
      }
      set
      {
        // Exact double comparison, so assigning 12 while 12 is held runs no hook and raises no
        // event. NaN never equals itself, so each assignment of NaN counts as a change.
        if ((this._EMP_NO != value))
        {
          // The hook runs first, so an implementation can reject the value by throwing before the
          // DataContext hears anything.
          this.OnEMP_NOChanging(value);
          // Raised before the write because the DataContext keeps a copy of the original values at
          // this moment. If the field were written first, that copy would already hold the new
          // value and the update could be missed.
          this.SendPropertyChanging();
          // Apart from row loading, this is the only place the field is written. From here on the
          // getter returns the new value.
          this._EMP_NO = value;
          // The name passed must match the property name exactly. Listeners such as data binding
          // use it to decide which value to read again.
          this.SendPropertyChanged("EMP_NO");
          this.OnEMP_NOChanged();
        }
      }
    }
    
    /// <summary>
    /// Second identity member, under the same rule as EMP_NO: it must not be changed on a tracked
    /// object.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEAR_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
    public short YEAR_
    {
      get
      {
        return this._YEAR_;
      }
      set
      {
        // Value comparison of shorts, so assigning 3 while 3 is held runs no hook and raises no
        // event.
        if ((this._YEAR_ != value))
        {
          this.OnYEAR_Changing(value);
          this.SendPropertyChanging();
          this._YEAR_ = value;
          this.SendPropertyChanged("YEAR_");
          this.OnYEAR_Changed();
        }
      }
    }
    
    /// <summary>
    /// Third identity member. The three keys can each be assigned in any order on a new object,
    /// since no setter reads the others.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MONTH_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
    public short MONTH_
    {
      get
      {
        return this._MONTH_;
      }
      set
      {
        if ((this._MONTH_ != value))
        {
          this.OnMONTH_Changing(value);
          this.SendPropertyChanging();
          this._MONTH_ = value;
          this.SendPropertyChanged("MONTH_");
          this.OnMONTH_Changed();
        }
      }
    }
    
    /// <summary>
    /// For SmallInt columns that allow NULL, the property type is Nullable&lt;short&gt;. A NULL
    /// read from the table therefore arrives as null rather than 0.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ABS", DbType="SmallInt")]
    public System.Nullable<short> KASR_ABS
    {
      get
      {
        return this._KASR_ABS;
      }
      set
      {
        // Lifted comparison: null against null is false, null against 0 is true, and 3 against 3
        // is false. So clearing a set value to null raises events, and so does setting 0 over
        // null.
        if ((this._KASR_ABS != value))
        {
          this.OnKASR_ABSChanging(value);
          this.SendPropertyChanging();
          this._KASR_ABS = value;
          this.SendPropertyChanged("KASR_ABS");
          this.OnKASR_ABSChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_B_H", DbType="SmallInt")]
    public System.Nullable<short> KASR_B_H
    {
      get
      {
        return this._KASR_B_H;
      }
      set
      {
        if ((this._KASR_B_H != value))
        {
          this.OnKASR_B_HChanging(value);
          this.SendPropertyChanging();
          this._KASR_B_H = value;
          this.SendPropertyChanged("KASR_B_H");
          this.OnKASR_B_HChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_BIM", DbType="SmallInt")]
    public System.Nullable<short> KASR_BIM
    {
      get
      {
        return this._KASR_BIM;
      }
      set
      {
        if ((this._KASR_BIM != value))
        {
          this.OnKASR_BIMChanging(value);
          this.SendPropertyChanging();
          this._KASR_BIM = value;
          this.SendPropertyChanged("KASR_BIM");
          this.OnKASR_BIMChanged();
        }
      }
    }
    
    /// <summary>
    /// Float columns that allow NULL map to Nullable&lt;double&gt;. As with the SmallInt
    /// properties, null and 0.0 are different values.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRSNT", DbType="Float")]
    public System.Nullable<double> PRSNT
    {
      get
      {
        return this._PRSNT;
      }
      set
      {
        // null against 2.5 compares as different, so the first real value assigned to a null
        // column always raises both events.
        if ((this._PRSNT != value))
        {
          this.OnPRSNTChanging(value);
          this.SendPropertyChanging();
          this._PRSNT = value;
          this.SendPropertyChanged("PRSNT");
          this.OnPRSNTChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOWBAT", DbType="Float")]
    public System.Nullable<double> NOWBAT
    {
      get
      {
        return this._NOWBAT;
      }
      set
      {
        if ((this._NOWBAT != value))
        {
          this.OnNOWBATChanging(value);
          this.SendPropertyChanging();
          this._NOWBAT = value;
          this.SendPropertyChanged("NOWBAT");
          this.OnNOWBATChanged();
        }
      }
    }
    
    /// <summary>
    /// The type is short, so a value beyond 32767 cannot be assigned directly. In an unchecked
    /// context a cast from a larger int wraps: (short)40000 gives 40000 - 65536 = -25536.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_DAYS", DbType="SmallInt")]
    public System.Nullable<short> ABS_DAYS
    {
      get
      {
        return this._ABS_DAYS;
      }
      set
      {
        if ((this._ABS_DAYS != value))
        {
          this.OnABS_DAYSChanging(value);
          this.SendPropertyChanging();
          this._ABS_DAYS = value;
          this.SendPropertyChanged("ABS_DAYS");
          this.OnABS_DAYSChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_BIM", DbType="SmallInt")]
    public System.Nullable<short> R_BIM
    {
      get
      {
        return this._R_BIM;
      }
      set
      {
        if ((this._R_BIM != value))
        {
          this.OnR_BIMChanging(value);
          this.SendPropertyChanging();
          this._R_BIM = value;
          this.SendPropertyChanged("R_BIM");
          this.OnR_BIMChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_B_H", DbType="SmallInt")]
    public System.Nullable<short> R_B_H
    {
      get
      {
        return this._R_B_H;
      }
      set
      {
        if ((this._R_B_H != value))
        {
          this.OnR_B_HChanging(value);
          this.SendPropertyChanging();
          this._R_B_H = value;
          this.SendPropertyChanged("R_B_H");
          this.OnR_B_HChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_ESTH", DbType="SmallInt")]
    public System.Nullable<short> R_ESTH
    {
      get
      {
        return this._R_ESTH;
      }
      set
      {
        if ((this._R_ESTH != value))
        {
          this.OnR_ESTHChanging(value);
          this.SendPropertyChanging();
          this._R_ESTH = value;
          this.SendPropertyChanged("R_ESTH");
          this.OnR_ESTHChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_MAM_1", DbType="SmallInt")]
    public System.Nullable<short> K_MAM_1
    {
      get
      {
        return this._K_MAM_1;
      }
      set
      {
        if ((this._K_MAM_1 != value))
        {
          this.OnK_MAM_1Changing(value);
          this.SendPropertyChanging();
          this._K_MAM_1 = value;
          this.SendPropertyChanged("K_MAM_1");
          this.OnK_MAM_1Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_MAM_2", DbType="SmallInt")]
    public System.Nullable<short> K_MAM_2
    {
      get
      {
        return this._K_MAM_2;
      }
      set
      {
        if ((this._K_MAM_2 != value))
        {
          this.OnK_MAM_2Changing(value);
          this.SendPropertyChanging();
          this._K_MAM_2 = value;
          this.SendPropertyChanged("K_MAM_2");
          this.OnK_MAM_2Changed();
        }
      }
    }
    
    /// <summary>
    /// Nothing in this setter relates S_ABS to KASR_ABS or ABS_DAYS. Each property changes alone
    /// and raises its own pair of events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_ABS", DbType="Float")]
    public System.Nullable<double> S_ABS
    {
      get
      {
        return this._S_ABS;
      }
      set
      {
        if ((this._S_ABS != value))
        {
          this.OnS_ABSChanging(value);
          this.SendPropertyChanging();
          this._S_ABS = value;
          this.SendPropertyChanged("S_ABS");
          this.OnS_ABSChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_B_H", DbType="Float")]
    public System.Nullable<double> S_B_H
    {
      get
      {
        return this._S_B_H;
      }
      set
      {
        if ((this._S_B_H != value))
        {
          this.OnS_B_HChanging(value);
          this.SendPropertyChanging();
          this._S_B_H = value;
          this.SendPropertyChanged("S_B_H");
          this.OnS_B_HChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_ESTH", DbType="Float")]
    public System.Nullable<double> S_ESTH
    {
      get
      {
        return this._S_ESTH;
      }
      set
      {
        if ((this._S_ESTH != value))
        {
          this.OnS_ESTHChanging(value);
          this.SendPropertyChanging();
          this._S_ESTH = value;
          this.SendPropertyChanged("S_ESTH");
          this.OnS_ESTHChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAKHALES", DbType="SmallInt")]
    public System.Nullable<short> NAKHALES
    {
      get
      {
        return this._NAKHALES;
      }
      set
      {
        if ((this._NAKHALES != value))
        {
          this.OnNAKHALESChanging(value);
          this.SendPropertyChanging();
          this._NAKHALES = value;
          this.SendPropertyChanged("NAKHALES");
          this.OnNAKHALESChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADI", DbType="Float")]
    public System.Nullable<double> ADI
    {
      get
      {
        return this._ADI;
      }
      set
      {
        if ((this._ADI != value))
        {
          this.OnADIChanging(value);
          this.SendPropertyChanging();
          this._ADI = value;
          this.SendPropertyChanged("ADI");
          this.OnADIChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHABKARI", DbType="Float")]
    public System.Nullable<double> SHABKARI
    {
      get
      {
        return this._SHABKARI;
      }
      set
      {
        if ((this._SHABKARI != value))
        {
          this.OnSHABKARIChanging(value);
          this.SendPropertyChanging();
          this._SHABKARI = value;
          this.SendPropertyChanged("SHABKARI");
          this.OnSHABKARIChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZAFE1", DbType="Float")]
    public System.Nullable<double> EZAFE1
    {
      get
      {
        return this._EZAFE1;
      }
      set
      {
        if ((this._EZAFE1 != value))
        {
          this.OnEZAFE1Changing(value);
          this.SendPropertyChanging();
          this._EZAFE1 = value;
          this.SendPropertyChanged("EZAFE1");
          this.OnEZAFE1Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOLIDAY_W", DbType="Float")]
    public System.Nullable<double> HOLIDAY_W
    {
      get
      {
        return this._HOLIDAY_W;
      }
      set
      {
        if ((this._HOLIDAY_W != value))
        {
          this.OnHOLIDAY_WChanging(value);
          this.SendPropertyChanging();
          this._HOLIDAY_W = value;
          this.SendPropertyChanged("HOLIDAY_W");
          this.OnHOLIDAY_WChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER", DbType="SmallInt")]
    public System.Nullable<short> DINER
    {
      get
      {
        return this._DINER;
      }
      set
      {
        if ((this._DINER != value))
        {
          this.OnDINERChanging(value);
          this.SendPropertyChanging();
          this._DINER = value;
          this.SendPropertyChanged("DINER");
          this.OnDINERChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH", DbType="SmallInt")]
    public System.Nullable<short> LUNCH
    {
      get
      {
        return this._LUNCH;
      }
      set
      {
        if ((this._LUNCH != value))
        {
          this.OnLUNCHChanging(value);
          this.SendPropertyChanging();
          this._LUNCH = value;
          this.SendPropertyChanged("LUNCH");
          this.OnLUNCHChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SERVICE", DbType="SmallInt")]
    public System.Nullable<short> SERVICE
    {
      get
      {
        return this._SERVICE;
      }
      set
      {
        if ((this._SERVICE != value))
        {
          this.OnSERVICEChanging(value);
          this.SendPropertyChanging();
          this._SERVICE = value;
          this.SendPropertyChanged("SERVICE");
          this.OnSERVICEChanged();
        }
      }
    }
    
    /// <summary>
    /// The four K_R2T properties are nullable doubles set independently. The non-nullable
    /// K_R2T_B_H2 further down is a separate column, not a view of K_R2T_B_H.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_ABS", DbType="Float")]
    public System.Nullable<double> K_R2T_ABS
    {
      get
      {
        return this._K_R2T_ABS;
      }
      set
      {
        if ((this._K_R2T_ABS != value))
        {
          this.OnK_R2T_ABSChanging(value);
          this.SendPropertyChanging();
          this._K_R2T_ABS = value;
          this.SendPropertyChanged("K_R2T_ABS");
          this.OnK_R2T_ABSChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_B_H", DbType="Float")]
    public System.Nullable<double> K_R2T_B_H
    {
      get
      {
        return this._K_R2T_B_H;
      }
      set
      {
        if ((this._K_R2T_B_H != value))
        {
          this.OnK_R2T_B_HChanging(value);
          this.SendPropertyChanging();
          this._K_R2T_B_H = value;
          this.SendPropertyChanged("K_R2T_B_H");
          this.OnK_R2T_B_HChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_BIM", DbType="Float")]
    public System.Nullable<double> K_R2T_BIM
    {
      get
      {
        return this._K_R2T_BIM;
      }
      set
      {
        if ((this._K_R2T_BIM != value))
        {
          this.OnK_R2T_BIMChanging(value);
          this.SendPropertyChanging();
          this._K_R2T_BIM = value;
          this.SendPropertyChanged("K_R2T_BIM");
          this.OnK_R2T_BIMChanged();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_ESTH", DbType="Float")]
    public System.Nullable<double> K_R2T_ESTH
    {
      get
      {
        return this._K_R2T_ESTH;
      }
      set
      {
        if ((this._K_R2T_ESTH != value))
        {
          this.OnK_R2T_ESTHChanging(value);
          this.SendPropertyChanging();
          this._K_R2T_ESTH = value;
          this.SendPropertyChanged("K_R2T_ESTH");
          this.OnK_R2T_ESTHChanged();
        }
      }
    }
    
    /// <summary>
    /// The column holds at most 25 characters, but this setter accepts a string of any length. Only
    /// the table's own limit applies when the value is submitted.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="NVarChar(25)")]
    public string P6
    {
      get
      {
        return this._P6;
      }
      set
      {
        // The string != operator compares contents. Assigning a different instance with the same
        // text does nothing, but null and an empty string differ, so going from one to the other
        // raises both events.
        if ((this._P6 != value))
        {
          this.OnP6Changing(value);
          this.SendPropertyChanging();
          this._P6 = value;
          this.SendPropertyChanged("P6");
          this.OnP6Changed();
        }
      }
    }
    
    /// <summary>
    /// Limit of 18 characters, again only on the column side; the setter stores whatever string it
    /// is given.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="NVarChar(18)")]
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
          this.OnP7Changing(value);
          this.SendPropertyChanging();
          this._P7 = value;
          this.SendPropertyChanged("P7");
          this.OnP7Changed();
        }
      }
    }
    
    /// <summary>
    /// Limit of 8 characters. For example, a 9-character string passes this setter unchanged and
    /// would exceed the column when submitted.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P8", DbType="NVarChar(8)")]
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
          this.OnP8Changing(value);
          this.SendPropertyChanging();
          this._P8 = value;
          this.SendPropertyChanged("P8");
          this.OnP8Changed();
        }
      }
    }
    
    /// <summary>
    /// MODI_DATE is a Float column and MODI_TIME is NVarChar(5). Neither setter touches the other,
    /// so keeping the two consistent is up to the caller.
    /// </summary>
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
          this.OnMODI_DATEChanging(value);
          this.SendPropertyChanging();
          this._MODI_DATE = value;
          this.SendPropertyChanged("MODI_DATE");
          this.OnMODI_DATEChanged();
        }
      }
    }
    
    /// <summary>
    /// Five characters at most on the column side. The setter stores any string as is, including
    /// null.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_TIME", DbType="NVarChar(5)")]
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
          this.OnMODI_TIMEChanging(value);
          this.SendPropertyChanging();
          this._MODI_TIME = value;
          this.SendPropertyChanged("MODI_TIME");
          this.OnMODI_TIMEChanged();
        }
      }
    }
    
    /// <summary>
    /// COUNTER1 to COUNTER5 share one pattern. Each is a separate nullable Float column, and
    /// setting one leaves the other four unchanged.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER1", DbType="Float")]
    public System.Nullable<double> COUNTER1
    {
      get
      {
        return this._COUNTER1;
      }
      set
      {
        if ((this._COUNTER1 != value))
        {
          this.OnCOUNTER1Changing(value);
          this.SendPropertyChanging();
          this._COUNTER1 = value;
          this.SendPropertyChanged("COUNTER1");
          this.OnCOUNTER1Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER2", DbType="Float")]
    public System.Nullable<double> COUNTER2
    {
      get
      {
        return this._COUNTER2;
      }
      set
      {
        if ((this._COUNTER2 != value))
        {
          this.OnCOUNTER2Changing(value);
          this.SendPropertyChanging();
          this._COUNTER2 = value;
          this.SendPropertyChanged("COUNTER2");
          this.OnCOUNTER2Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER3", DbType="Float")]
    public System.Nullable<double> COUNTER3
    {
      get
      {
        return this._COUNTER3;
      }
      set
      {
        if ((this._COUNTER3 != value))
        {
          this.OnCOUNTER3Changing(value);
          this.SendPropertyChanging();
          this._COUNTER3 = value;
          this.SendPropertyChanged("COUNTER3");
          this.OnCOUNTER3Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER4", DbType="Float")]
    public System.Nullable<double> COUNTER4
    {
      get
      {
        return this._COUNTER4;
      }
      set
      {
        if ((this._COUNTER4 != value))
        {
          this.OnCOUNTER4Changing(value);
          this.SendPropertyChanging();
          this._COUNTER4 = value;
          this.SendPropertyChanged("COUNTER4");
          this.OnCOUNTER4Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COUNTER5", DbType="Float")]
    public System.Nullable<double> COUNTER5
    {
      get
      {
        return this._COUNTER5;
      }
      set
      {
        if ((this._COUNTER5 != value))
        {
          this.OnCOUNTER5Changing(value);
          this.SendPropertyChanging();
          this._COUNTER5 = value;
          this.SendPropertyChanged("COUNTER5");
          this.OnCOUNTER5Changed();
        }
      }
    }
    
    /// <summary>
    /// TIMER1 to TIMER5 follow the same pattern as the COUNTER properties: independent nullable
    /// doubles, each raising only its own events.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER1", DbType="Float")]
    public System.Nullable<double> TIMER1
    {
      get
      {
        return this._TIMER1;
      }
      set
      {
        if ((this._TIMER1 != value))
        {
          this.OnTIMER1Changing(value);
          this.SendPropertyChanging();
          this._TIMER1 = value;
          this.SendPropertyChanged("TIMER1");
          this.OnTIMER1Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER2", DbType="Float")]
    public System.Nullable<double> TIMER2
    {
      get
      {
        return this._TIMER2;
      }
      set
      {
        if ((this._TIMER2 != value))
        {
          this.OnTIMER2Changing(value);
          this.SendPropertyChanging();
          this._TIMER2 = value;
          this.SendPropertyChanged("TIMER2");
          this.OnTIMER2Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER3", DbType="Float")]
    public System.Nullable<double> TIMER3
    {
      get
      {
        return this._TIMER3;
      }
      set
      {
        if ((this._TIMER3 != value))
        {
          this.OnTIMER3Changing(value);
          this.SendPropertyChanging();
          this._TIMER3 = value;
          this.SendPropertyChanged("TIMER3");
          this.OnTIMER3Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER4", DbType="Float")]
    public System.Nullable<double> TIMER4
    {
      get
      {
        return this._TIMER4;
      }
      set
      {
        if ((this._TIMER4 != value))
        {
          this.OnTIMER4Changing(value);
          this.SendPropertyChanging();
          this._TIMER4 = value;
          this.SendPropertyChanged("TIMER4");
          this.OnTIMER4Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMER5", DbType="Float")]
    public System.Nullable<double> TIMER5
    {
      get
      {
        return this._TIMER5;
      }
      set
      {
        if ((this._TIMER5 != value))
        {
          this.OnTIMER5Changing(value);
          this.SendPropertyChanging();
          this._TIMER5 = value;
          this.SendPropertyChanged("TIMER5");
          this.OnTIMER5Changed();
        }
      }
    }
    
    /// <summary>
    /// Nullable SmallInt like DINER and LUNCH, but a separate column with its own hooks.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakFast", DbType="SmallInt")]
    public System.Nullable<short> BreakFast
    {
      get
      {
        return this._BreakFast;
      }
      set
      {
        if ((this._BreakFast != value))
        {
          this.OnBreakFastChanging(value);
          this.SendPropertyChanging();
          this._BreakFast = value;
          this.SendPropertyChanged("BreakFast");
          this.OnBreakFastChanged();
        }
      }
    }
    
    /// <summary>
    /// Int NOT NULL maps to a plain int, so this property cannot express a missing value. A new
    /// object holds 0 until set.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ez_Janbaz", DbType="Int NOT NULL")]
    public int Ez_Janbaz
    {
      get
      {
        return this._Ez_Janbaz;
      }
      set
      {
        // On a new object, assigning 0 runs no hook and raises no event, because the field already
        // holds 0.
        if ((this._Ez_Janbaz != value))
        {
          this.OnEz_JanbazChanging(value);
          this.SendPropertyChanging();
          this._Ez_Janbaz = value;
          this.SendPropertyChanged("Ez_Janbaz");
          this.OnEz_JanbazChanged();
        }
      }
    }
    
    /// <summary>
    /// Non-nullable double for a Float NOT NULL column. It shares nothing with the nullable
    /// K_R2T_B_H apart from the similar name.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_K_R2T_B_H2", DbType="Float NOT NULL")]
    public double K_R2T_B_H2
    {
      get
      {
        return this._K_R2T_B_H2;
      }
      set
      {
        if ((this._K_R2T_B_H2 != value))
        {
          this.OnK_R2T_B_H2Changing(value);
          this.SendPropertyChanging();
          this._K_R2T_B_H2 = value;
          this.SendPropertyChanged("K_R2T_B_H2");
          this.OnK_R2T_B_H2Changed();
        }
      }
    }
    
    /// <summary>
    /// Non-nullable short for a SmallInt NOT NULL column. It starts at 0 and is independent of the
    /// nullable R_B_H.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_B_H2", DbType="SmallInt NOT NULL")]
    public short R_B_H2
    {
      get
      {
        return this._R_B_H2;
      }
      set
      {
        if ((this._R_B_H2 != value))
        {
          this.OnR_B_H2Changing(value);
          this.SendPropertyChanging();
          this._R_B_H2 = value;
          this.SendPropertyChanged("R_B_H2");
          this.OnR_B_H2Changed();
        }
      }
    }
    
    /// <summary>
    /// Non-nullable short, independent of the nullable KASR_B_H. A value left unset is written as
    /// 0.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_B_H2", DbType="SmallInt NOT NULL")]
    public short KASR_B_H2
    {
      get
      {
        return this._KASR_B_H2;
      }
      set
      {
        if ((this._KASR_B_H2 != value))
        {
          this.OnKASR_B_H2Changing(value);
          this.SendPropertyChanging();
          this._KASR_B_H2 = value;
          this.SendPropertyChanged("KASR_B_H2");
          this.OnKASR_B_H2Changed();
        }
      }
    }
    
    /// <summary>
    /// mo_Kind1 and mo_Dur1 are separate columns, and setting one never touches the other. The same
    /// holds for mo_Kind2 and mo_Dur2.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mo_Kind1", DbType="SmallInt NOT NULL")]
    public short mo_Kind1
    {
      get
      {
        return this._mo_Kind1;
      }
      set
      {
        if ((this._mo_Kind1 != value))
        {
          this.Onmo_Kind1Changing(value);
          this.SendPropertyChanging();
          this._mo_Kind1 = value;
          this.SendPropertyChanged("mo_Kind1");
          this.Onmo_Kind1Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mo_Dur1", DbType="SmallInt NOT NULL")]
    public short mo_Dur1
    {
      get
      {
        return this._mo_Dur1;
      }
      set
      {
        if ((this._mo_Dur1 != value))
        {
          this.Onmo_Dur1Changing(value);
          this.SendPropertyChanging();
          this._mo_Dur1 = value;
          this.SendPropertyChanged("mo_Dur1");
          this.Onmo_Dur1Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mo_Kind2", DbType="SmallInt NOT NULL")]
    public short mo_Kind2
    {
      get
      {
        return this._mo_Kind2;
      }
      set
      {
        if ((this._mo_Kind2 != value))
        {
          this.Onmo_Kind2Changing(value);
          this.SendPropertyChanging();
          this._mo_Kind2 = value;
          this.SendPropertyChanged("mo_Kind2");
          this.Onmo_Kind2Changed();
        }
      }
    }
    
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mo_Dur2", DbType="SmallInt NOT NULL")]
    public short mo_Dur2
    {
      get
      {
        return this._mo_Dur2;
      }
      set
      {
        if ((this._mo_Dur2 != value))
        {
          this.Onmo_Dur2Changing(value);
          this.SendPropertyChanging();
          this._mo_Dur2 = value;
          this.SendPropertyChanged("mo_Dur2");
          this.Onmo_Dur2Changed();
        }
      }
    }
    
    /// <summary>
    /// Raised before each real change with the shared args object. The DataContext subscribes here
    /// when it starts tracking this object.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    
    /// <summary>
    /// Raised after each real change, with the changed property's name, for listeners such as data
    /// binding.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    
    /// <summary>
    /// Does nothing when no handler is attached, so setting properties on an object nobody tracks
    /// costs no event work. Every setter goes through this method, so overriding it in a derived
    /// class changes notification for all properties at once.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        // Each raise passes the same shared args, so a handler cannot tell from PropertyName which
        // property is changing.
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }
    
    /// <summary>
    /// Unlike the changing event, this allocates a new args object per raise, carrying the name
    /// given by the setter, for example "K_R2T_BIM".
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        // Handlers run synchronously on the caller's thread, before the setter's Changed hook
        // runs.
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
#pragma warning restore 1591
