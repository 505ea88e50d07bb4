/*
 * Maps one row of dbo.EMPLOYEE to an object that LINQ to SQL can query, track and write back, with
 * EMP_NO as the key. Each mapped property keeps its value in an underscore-prefixed private field.
 * Its setter ignores a value equal to the current one; otherwise it raises PropertyChanging,
 * stores the value and raises PropertyChanged with the property's name, which is how a DataContext
 * notices edits. Six unmapped, read-only title properties each open their own data context, look
 * up a title by one of this row's code columns, and keep a found non-empty title for later reads.
 */
#pragma warning disable 1591
namespace Core
{
    using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Serializable marks the type for runtime serialization of its instance fields. The Table
	/// attribute binds the class to dbo.EMPLOYEE, so queries and SubmitChanges read and write that
	/// table. Only members that carry a Column attribute take part in that mapping, so the cached
	/// title fields and title properties are neither loaded nor saved.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMPLOYEE")]
	public class EMPLOYEE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One static args object is handed to every PropertyChanging raise, so setters allocate
		/// nothing for that event. Because it carries String.Empty instead of a property name, a
		/// handler cannot tell from it which property is about to change; PropertyChanged is the
		/// event that names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing store for the identity column; a double because the column is Float, so identity
		/// matching depends on exact floating-point equality.
		/// </summary>
		private double _EMP_NO;
		
		private System.Nullable<double> _PERS_NO;
		
		private string _NAME;
		
		private string _FAMILY;
		
		private System.Nullable<System.DateTime> _EMP_DATE;
		
		private System.Nullable<double> _BIRTH_DATE;
		
		/// <summary>
		/// Holds the image column as a LINQ Binary; it is null until a value is loaded or assigned.
		/// </summary>
		private System.Data.Linq.Binary _Img;
		
		private System.Nullable<int> _KASR_KH;
		
		private System.Nullable<short> _INC_KH;
		
		private System.Nullable<short> _KH_PLACE;
		
		private System.Nullable<short> _IS_KARMAND;
		
		private System.Nullable<int> _POS_NO;
		
		private System.Nullable<double> _SEC_NO;
		
		private short _EMP_TYPE;
		
		private bool _SYS_ACTIVE;
		
		private System.Nullable<int> _GRADE_NO;
		
		private short _PersonelType;
		
		private bool _SEX;
		
		private bool _IsCut;
		
		private string _CUT_REASON;
		
		/// <summary>
		/// Non-nullable DateTime, so a new instance holds DateTime.MinValue here until END_DATE is
		/// set.
		/// </summary>
		private System.DateTime _END_DATE;
		
		private System.Nullable<double> _ESTEH_SAVE;
		
		private System.Nullable<double> _RASMI_SAVE;
		
		private System.Nullable<short> _NOF_IO;
		
		private System.Nullable<int> _KASR_KAR;
		
		private System.Nullable<short> _MIN_SHAB;
		
		private bool _IS_JANBAZ;
		
		private short _JANBAZ_TIM;
		
		private bool _JANBAZ_E_T;
		
		private short _DAY_MAX_DE;
		
		private short _DAY_MAX_HU;
		
		private System.Nullable<short> _GRP_NO;
		
		private System.Nullable<double> _GRP_DATE;
		
		private int _SABET_EZ;
		
		private bool _MJAVZ_NEED;
		
		private bool _PMJAVZ_NEE;
		
		private System.Nullable<bool> _DELE_FLAG;
		
		/// <summary>
		/// A float (single precision) because the column is Real, unlike the Float columns that map
		/// to double.
		/// </summary>
		private float _NBAT_PRSNT;
		
		private short _FIX_KAR;
		
		private short _NOSHIFT_CONT;
		
		private bool _H_EZ_NEED;
		
		private bool _IS_UNIQ;
		
		private System.Nullable<double> _KARKERD3;
		
		private int _RKASR_KAR;
		
		private System.Nullable<double> _MODI_DATE;
		
		private bool _FREE;
		
		private bool _IS_MEHMAN;
		
		private bool _PAYED;
		
		private System.Nullable<short> _EATING;
		
		private bool _PAYROLL;
		
		private System.Nullable<short> _F_LUNCH;
		
		private System.Nullable<short> _F_LUNCH_P;
		
		private System.Nullable<short> _S_LUNCH_P;
		
		private System.Nullable<short> _T_LUNCH_P;
		
		private string _P6;
		
		private string _P7;
		
		private string _P8;
		
		private string _MODI_TIME;
		
		private short _MAX_MEALS;
		
		private System.Nullable<int> _GRP4_NO;
		
		private bool _TERM1_ALLO;
		
		private bool _TERM2_ALLO;
		
		private bool _TERM3_ALLO;
		
		private bool _TERM4_ALLO;
		
		private System.Nullable<short> _IO_CONTROL;
		
		private double _MEAL_PRICE;
		
		private double _FMEAL_PRIC;
		
		private double _SMEAL_PRIC;
		
		private double _TMEAL_PRIC;
		
		private System.Nullable<double> _EJBARI_MOR;
		
		private System.Nullable<short> _H_ELMI;
		
		private System.Nullable<short> _TARH;
		
		private string _FATHER;
		
		private string _M_NAME;
		
		private string _ID_CARD;
		
		private string _F_ID_CARD;
		
		private string _M_ID_CARD;
		
		private string _C_ISSU_PLC;
		
		private string _O_ISSU_PLC;
		
		private System.Nullable<short> _PROV_NO;
		
		private string _C_WORK_PLC;
		
		private string _O_WORK_PLC;
		
		private System.Nullable<short> _W_PROV_NO;
		
		private string _BIRTH_PLC;
		
		private string _MADRAK_PLC;
		
		private string _COURSE;
		
		private string _MOJ_NO;
		
		private System.Nullable<double> _MOJ_DATE;
		
		private System.Nullable<short> _MARRIAGE;
		
		private System.Nullable<short> _NOF_CHILD;
		
		private System.Nullable<short> _EL_GRP_NO;
		
		private System.Nullable<short> _RASTE_NO;
		
		private System.Nullable<short> _CLASS_NO;
		
		private System.Nullable<double> _MOZD_SANAV;
		
		private System.Nullable<double> _MOZD_ROTBE;
		
		private string _ADDRESS;
		
		private string _TEL;
		
		private System.Nullable<short> _JOB_GRP_NO;
		
		private System.Nullable<short> _MILITARY;
		
		private System.Nullable<short> _PAYEH_NO;
		
		private System.Nullable<short> _ROTBE_NO;
		
		private string _INSUR_NO;
		
		private System.Nullable<double> _INSUR_DATE;
		
		private bool _NOTALLOWED;
		
		private System.Nullable<short> _FREE_MEALS;
		
		private System.Nullable<short> _FRST_MEALS;
		
		private System.Nullable<short> _SCND_MEALS;
		
		private System.Nullable<short> _THRD_MEALS;
		
		private string _SIGNATURE;
		
		private bool _T_SELECT;
		
		private System.Nullable<short> _M_T_CNTR;
		
		private short _EZ_TYPE;
		
		private double _MAZAD_TIME;
		
		private short _PREV_MOJ;
		
		private short _AFTER_MOJ;
		
		private short _HOLID_MOJ;
		
		private System.Nullable<double> _MOJ_TYPE;
		
		private System.Nullable<double> _MOJ2_TYPE;
		
		private short _KASR_ESTH;
		
		private short _KASR_bim;
		
		private short _Kasr_BH;
		
		private bool _SELE4SEND;
		
		private System.Nullable<short> _ALMOSANNA;
		
		private bool _PRE_SALE;
		
		private double _CREDIT;
		
		private short _PAY_METHOD;
		
		private System.Nullable<bool> _BARCODE;
		
		private System.Nullable<double> _Esteh_Save_Main;
		
		private short _Hs_KasrEsth;
		
		private short _Mor_Kasr;
		
		private System.Nullable<short> _servic_no;
		
		private bool _SELECTED;
		
		private short _Gosast_Moj;
		
		private bool _Pers_Active;
		
		private int _H_S_Time;
		
		private int _H_E_Time;
		
		private string _P10;
		
		private string _P11;
		
		private string _Description1;
		
		private int _CityID;
		
		private int _RastehID;
		
		private int _ProvinceID;
		
		private int _CourseID;
		
		private int _ReshteShoghliID;
		
		/// <summary>
		/// Null on a new instance, although the mapping declares the column NOT NULL and
		/// CanBeNull=false.
		/// </summary>
		private string _NationalID;
		
		private string _Sectiontext;
		
		private int _Number;
		
		private int _JobLevel;
		
		private int _Degree;
		
		/// <summary>
		/// Like the other non-nullable DateTime fields, this starts at DateTime.MinValue on a new
		/// instance.
		/// </summary>
		private System.DateTime _SavabegheKhedmat;
		
		private int _ContractDuration;
		
		private short _EsargariStatus;
		
		private string _OrderKind;
		
		private short _MarriedStatus;
		
		private string _SectionJobPlace;
		
		private string _VillageJobPlace;
		
		private int _CityID2;
		
		private int _ProvinceID2;
		
		private string _OrderDesciption;
		
		private int _BIRTH_PLACE;
		
		private int _MYear_;
		
		private int _MMonth_;
		
		private int _MDay_;
		
		private System.DateTime _ContractFromDate;
		
		private System.DateTime _ContractToDate;
		
		private bool _Janbaz;
		
		private bool _Reported;
		
		private bool _Razmandeh;
		
		private bool _Azadeh;
		
		private bool _Shahed;
		
		private bool _Reported1;
		
		private bool _KVPriorMonth;
		
		private bool _KVCurrentMonth;
		
		private bool _KVNextMonth;
		
		private bool _IsPresent;
		
		private int _MinHOLID_MOJ;
		
		private int _MaxHOLID_MOJ;
		
		/// <summary>
		/// Backing field for the one column whose Column attribute gives no DbType.
		/// </summary>
		private System.Nullable<int> _grp5_no;

		/// <summary>
		/// Cache for titlePos. It starts as String.Empty, which the getter reads as "not loaded
		/// yet". So a lookup that finds nothing, or finds an empty title, is repeated on the next
		/// read.
		/// </summary>
		private string _titlePos = string.Empty;
        /// <summary>
        /// Returns the TITLE of the POSITIONs row whose POS_NO equals this row's POS_NO. Example:
        /// POS_NO = 12 with exactly one matching row gives a Count of 1, then Single returns that
        /// row and its TITLE is cached. With no matching row, Count is 0 and the result is
        /// String.Empty, which is not cached.
        /// </summary>
        public string titlePos
        {
            get
            {
                // Every read builds a new context from the connection string named in the
                // application configuration. If that entry is missing, the indexer returns null
                // and reading ConnectionString throws NullReferenceException. The using block
                // disposes the context on every return path.
                using (var db = new ZaltaVelDBDataContext(
                    System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // The cache check runs inside the using block, so even a cached read builds
                    // and disposes a context first.
                    if (!string.IsNullOrEmpty(_titlePos))
                        return _titlePos;
                    // Count runs first so that Single is reached only when at least one row
                    // matches; zero matches return String.Empty instead of letting Single throw.
                    // Two or more matching rows still make Single throw InvalidOperationException.
                    // The lambda captures this, so POS_NO's current value goes into the query.
                    if (db.POSITIONs.Count(c => c.POS_NO == this.POS_NO) > 0)
                    {
                        // A second round trip fetches the row. Its TITLE is cached and returned as
                        // is, so a null TITLE makes the getter return null, and a later read
                        // queries again.
                        _titlePos = db.POSITIONs.Single(t => t.POS_NO == this.POS_NO).TITLE;
                        return _titlePos;
                    }
                    else
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Cache for titleGrp. It is filled only when a non-empty title is found, and it starts as
        /// String.Empty.
        /// </summary>
        private string _titleGrp = string.Empty;
        /// <summary>
        /// Returns the TITLE of the GROUPs row matching this row's GRP_NO, which is a nullable
        /// short. The steps are the same as in titlePos: build a context, check the cache, count
        /// matches, then fetch the single match.
        /// </summary>
        public string titleGrp
        {
            get
            {
                // The context is built from the same configured connection string as in the other
                // title getters, and it is disposed when the getter leaves.
                using (var db = new ZaltaVelDBDataContext(
                    System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // A non-empty cached title is returned without querying, although the context
                    // above has already been created.
                    if (!string.IsNullOrEmpty(_titleGrp))
                        return _titleGrp;
                    // The existence test keeps Single from throwing when no GROUPs row matches.
                    // Example: GRP_NO = 5 with no group 5 gives a Count of 0, so the getter
                    // returns String.Empty and stores nothing.
                    if (db.GROUPs.Count(c => c.GRP_NO == this.GRP_NO)>0)
                    {
                        // Single throws if more than one GROUPs row shares this GRP_NO. The
                        // fetched TITLE is both cached and returned.
                        _titleGrp = db.GROUPs.Single(t => t.GRP_NO == this.GRP_NO).TITLE;
                        return _titleGrp;
                    }
                    else
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Cache for TitleEmp_Type. String.Empty means not yet found.
        /// </summary>
        private string _TitleEmp_Type = string.Empty;
        /// <summary>
        /// Returns the title of the EmpTypes row whose Emptype_no equals EMP_TYPE. EMP_TYPE is a
        /// non-nullable short, so the lookup always has a key. On a new instance that key is 0.
        /// </summary>
        public string TitleEmp_Type
        {
            get
            {
                // Each read opens its own context from the configured connection string, and the
                // using block closes it again.
                using (var db = new ZaltaVelDBDataContext(
                    System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // Only a non-empty cached value skips the query. An empty or null title makes
                    // every later read query again.
                    if (!string.IsNullOrEmpty(_TitleEmp_Type))
                        return _TitleEmp_Type;
                    // Count guards the zero-match case. Example: EMP_TYPE = 2 with one EmpTypes
                    // row numbered 2 gives a Count of 1, so the next line fetches it.
                    if (db.EmpTypes.Count(c => c.Emptype_no == this.EMP_TYPE) > 0)
                    {
                        // Single throws InvalidOperationException if several EmpTypes rows share
                        // the number. The title is cached, then returned.
                        _TitleEmp_Type = db.EmpTypes.Single(t => t.Emptype_no == this.EMP_TYPE).title;
                        return _TitleEmp_Type;
                    }
                    else
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Cache for TitleSECTION, filled by the first lookup that finds a non-empty title.
        /// </summary>
        private string _TitleSECTION = string.Empty;
        /// <summary>
        /// Returns the TITLE of the SECTIONs row whose SEC_NO equals this row's SEC_NO. SEC_NO is a
        /// nullable double, so the match relies on exact equality of the stored floating-point
        /// values.
        /// </summary>
        public string TitleSECTION
        {
            get
            {
                // The context comes from the configured connection string, and it is disposed on
                // every exit from the getter.
                using (var db = new ZaltaVelDBDataContext(
                    System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // Returns the cached title when one is held, which avoids the two queries
                    // below.
                    if (!string.IsNullOrEmpty(_TitleSECTION))
                        return _TitleSECTION;
                    // With no matching section, the getter returns String.Empty and caches
                    // nothing, so the next read queries again.
                    if (db.SECTIONs.Count(c => c.SEC_NO == this.SEC_NO) > 0)
                    {
                        // Single needs exactly one matching section; a duplicate SEC_NO makes it
                        // throw. The TITLE is cached and returned.
                        _TitleSECTION = db.SECTIONs.Single(t => t.SEC_NO == this.SEC_NO).TITLE;
                        return _TitleSECTION;
                    }
                    else
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Cache for TitleGrade; it starts empty.
        /// </summary>
        private string _TitleGrade = string.Empty;
        /// <summary>
        /// Returns the TITLE of the GRADEs row matching GRADE_NO, which is a nullable int. The
        /// steps follow the pattern of the other title getters: context, cache check, Count, then
        /// Single.
        /// </summary>
        public string TitleGrade
        {
            get
            {
                // A new context is opened from the configured connection string and is closed by
                // the using block.
                using (var db = new ZaltaVelDBDataContext(
                    System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // A cached non-empty title short-circuits the lookup.
                    if (!string.IsNullOrEmpty(_TitleGrade))
                        return _TitleGrade;
                    // Example: GRADE_NO = 7 with one grade 7 gives a Count of 1, so Single is
                    // safe. A Count of 0 makes the getter return String.Empty.
                    if (db.GRADEs.Count(c => c.GRADE_NO == this.GRADE_NO) > 0)
                    {
                        // The TITLE of the single match is cached and returned. More than one
                        // match makes Single throw.
                        _TitleGrade = db.GRADEs.Single(t => t.GRADE_NO == this.GRADE_NO).TITLE;
                        return _TitleGrade;
                    }
                    else
                        return string.Empty;
                }
            }
        }

        /// <summary>
        /// Cache for TitleGRP4, set only when a non-empty title has been read.
        /// </summary>
        private string _TitleGRP4 = string.Empty;
        /// <summary>
        /// Returns the title of the SPECIAL_GRPs row whose spgrp_no equals GRP4_NO, a nullable int.
        /// The read path is the same as in the other title properties.
        /// </summary>
        public string TitleGRP4
        {
            get
            {
                // The context uses the configured connection string and is disposed when the
                // getter returns.
                using (var db = new ZaltaVelDBDataContext(
                    System.Configuration.ConfigurationManager.ConnectionStrings["ZaltaVelConnection"].ConnectionString))
                {
                    // A non-empty cached title is returned directly.
                    if (!string.IsNullOrEmpty(_TitleGRP4))
                        return _TitleGRP4;
                    // Count stops Single from throwing on an empty result. Example: GRP4_NO = 4
                    // with no special group 4 gives a Count of 0 and the result String.Empty.
                    if (db.SPECIAL_GRPs.Count(c => c.spgrp_no == this.GRP4_NO) > 0)
                    {
                        // The single matching row's title is cached and returned. Two or more
                        // matching rows make Single throw.
                        _TitleGRP4 = db.SPECIAL_GRPs.Single(t => t.spgrp_no == this.GRP4_NO).title;
                        return _TitleGRP4;
                    }
                    else
                        return string.Empty;
                }
            }
        }
		
		/// <summary>
		/// Leaves every field at its default: null for strings, Binary and nullables, 0 for
		/// numbers, false for bools, and DateTime.MinValue for DateTime fields. The title caches
		/// start as String.Empty from their initializers. No setter runs, so no change events fire.
		/// </summary>
		public EMPLOYEE()
		{
		}
		
		/// <summary>
		/// The only primary-key column. LINQ to SQL uses it to match this object to its row when it
		/// updates or deletes it, and a DataContext uses it to track the object's identity. As a
		/// Float NOT NULL column it maps to a non-nullable double, which is 0 on a new instance.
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
				// The setter does nothing when the value is unchanged, so assigning the same value
				// raises no events and does not mark the row as modified. For a double, a NaN is
				// never equal to itself, so assigning NaN always passes this test.
				if ((this._EMP_NO != value))
				{
					// PropertyChanging must be raised before the field changes. A DataContext
					// tracking this object takes its copy of the original values when this event
					// fires, and that copy is what tells it later which columns to update.
					this.SendPropertyChanging();
					// The new value is stored only after PropertyChanging has been raised and
					// before PropertyChanged is raised.
					this._EMP_NO = value;
					// The literal must match the property name exactly, because listeners such as
					// data bindings use it to pick out which member to read again.
					this.SendPropertyChanged("EMP_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float column, so the member is a double?, and null is written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO", DbType="Float")]
		public System.Nullable<double> PERS_NO
		{
			get
			{
				return this._PERS_NO;
			}
			set
			{
				// The lifted != treats two nulls as equal and null versus a value as different.
				// Clearing an already null value therefore raises nothing.
				if ((this._PERS_NO != value))
				{
					this.SendPropertyChanging();
					this._PERS_NO = value;
					this.SendPropertyChanged("PERS_NO");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25). The setter checks no length, so a value longer than 25 characters is only
		/// rejected when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(25)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string from
				// another source raises no events.
				if ((this._NAME != value))
				{
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25) and nullable. A null string here writes NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(25)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
				if ((this._FAMILY != value))
				{
					this.SendPropertyChanging();
					this._FAMILY = value;
					this.SendPropertyChanged("FAMILY");
				}
			}
		}
		
		/// <summary>
		/// A nullable DateTime column. Unlike END_DATE, it can stay null on a new row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> EMP_DATE
		{
			get
			{
				return this._EMP_DATE;
			}
			set
			{
				if ((this._EMP_DATE != value))
				{
					this.SendPropertyChanging();
					this._EMP_DATE = value;
					this.SendPropertyChanged("EMP_DATE");
				}
			}
		}
		
		/// <summary>
		/// Despite the date-like name, this column is Float and maps to double?. Nothing here
		/// converts it to or from a DateTime.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIRTH_DATE", DbType="Float")]
		public System.Nullable<double> BIRTH_DATE
		{
			get
			{
				return this._BIRTH_DATE;
			}
			set
			{
				if ((this._BIRTH_DATE != value))
				{
					this.SendPropertyChanging();
					this._BIRTH_DATE = value;
					this.SendPropertyChanged("BIRTH_DATE");
				}
			}
		}
		
		/// <summary>
		/// An Image column held as Binary. UpdateCheck.Never leaves it out of the
		/// optimistic-concurrency check, since SQL Server cannot compare image values with = in a
		/// WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Img", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Img
		{
			get
			{
				return this._Img;
			}
			set
			{
				// Binary values are compared with Binary's inequality operator before the change
				// events are raised.
				if ((this._Img != value))
				{
					this.SendPropertyChanging();
					this._Img = value;
					this.SendPropertyChanged("Img");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column held as int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_KH", DbType="Int")]
		public System.Nullable<int> KASR_KH
		{
			get
			{
				return this._KASR_KH;
			}
			set
			{
				if ((this._KASR_KH != value))
				{
					this.SendPropertyChanging();
					this._KASR_KH = value;
					this.SendPropertyChanged("KASR_KH");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short. The column allows NULL, so the member is short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INC_KH", DbType="SmallInt")]
		public System.Nullable<short> INC_KH
		{
			get
			{
				return this._INC_KH;
			}
			set
			{
				if ((this._INC_KH != value))
				{
					this.SendPropertyChanging();
					this._INC_KH = value;
					this.SendPropertyChanged("INC_KH");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KH_PLACE", DbType="SmallInt")]
		public System.Nullable<short> KH_PLACE
		{
			get
			{
				return this._KH_PLACE;
			}
			set
			{
				if ((this._KH_PLACE != value))
				{
					this.SendPropertyChanging();
					this._KH_PLACE = value;
					this.SendPropertyChanged("KH_PLACE");
				}
			}
		}
		
		/// <summary>
		/// Held as a nullable short, not a bool, because the column is SmallInt rather than Bit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_KARMAND", DbType="SmallInt")]
		public System.Nullable<short> IS_KARMAND
		{
			get
			{
				return this._IS_KARMAND;
			}
			set
			{
				if ((this._IS_KARMAND != value))
				{
					this.SendPropertyChanging();
					this._IS_KARMAND = value;
					this.SendPropertyChanged("IS_KARMAND");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column. titlePos reads it as the key for its POSITIONs lookup.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_NO", DbType="Int")]
		public System.Nullable<int> POS_NO
		{
			get
			{
				return this._POS_NO;
			}
			set
			{
				if ((this._POS_NO != value))
				{
					this.SendPropertyChanging();
					this._POS_NO = value;
					this.SendPropertyChanged("POS_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float column. TitleSECTION matches on it, so the match depends on exact
		/// floating-point equality.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float")]
		public System.Nullable<double> SEC_NO
		{
			get
			{
				return this._SEC_NO;
			}
			set
			{
				if ((this._SEC_NO != value))
				{
					this.SendPropertyChanging();
					this._SEC_NO = value;
					this.SendPropertyChanged("SEC_NO");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to a plain short, which is 0 on a new instance. TitleEmp_Type
		/// uses it as its lookup key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_TYPE", DbType="SmallInt NOT NULL")]
		public short EMP_TYPE
		{
			get
			{
				return this._EMP_TYPE;
			}
			set
			{
				if ((this._EMP_TYPE != value))
				{
					this.SendPropertyChanging();
					this._EMP_TYPE = value;
					this.SendPropertyChanged("EMP_TYPE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new instance writes false unless it is set.
		/// </summary>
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
					this.SendPropertyChanging();
					this._SYS_ACTIVE = value;
					this.SendPropertyChanged("SYS_ACTIVE");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column. TitleGrade uses it as its lookup key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRADE_NO", DbType="Int")]
		public System.Nullable<int> GRADE_NO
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
		/// SmallInt NOT NULL. It defaults to 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonelType", DbType="SmallInt NOT NULL")]
		public short PersonelType
		{
			get
			{
				return this._PersonelType;
			}
			set
			{
				if ((this._PersonelType != value))
				{
					this.SendPropertyChanging();
					this._PersonelType = value;
					this.SendPropertyChanged("PersonelType");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool. A new instance holds false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEX", DbType="Bit NOT NULL")]
		public bool SEX
		{
			get
			{
				return this._SEX;
			}
			set
			{
				if ((this._SEX != value))
				{
					this.SendPropertyChanging();
					this._SEX = value;
					this.SendPropertyChanged("SEX");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCut", DbType="Bit NOT NULL")]
		public bool IsCut
		{
			get
			{
				return this._IsCut;
			}
			set
			{
				if ((this._IsCut != value))
				{
					this.SendPropertyChanging();
					this._IsCut = value;
					this.SendPropertyChanged("IsCut");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) and nullable. Length is checked only by the database when the row is
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUT_REASON", DbType="NVarChar(50)")]
		public string CUT_REASON
		{
			get
			{
				return this._CUT_REASON;
			}
			set
			{
				if ((this._CUT_REASON != value))
				{
					this.SendPropertyChanging();
					this._CUT_REASON = value;
					this.SendPropertyChanged("CUT_REASON");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL maps to a non-nullable DateTime. A new instance holds
		/// DateTime.MinValue, which lies below the range of the SQL datetime type, so it must be
		/// set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_DATE", DbType="DateTime NOT NULL")]
		public System.DateTime END_DATE
		{
			get
			{
				return this._END_DATE;
			}
			set
			{
				// DateTime inequality compares ticks only, so a value that differs from the old
				// one only in Kind counts as unchanged.
				if ((this._END_DATE != value))
				{
					this.SendPropertyChanging();
					this._END_DATE = value;
					this.SendPropertyChanged("END_DATE");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float column held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTEH_SAVE", DbType="Float")]
		public System.Nullable<double> ESTEH_SAVE
		{
			get
			{
				return this._ESTEH_SAVE;
			}
			set
			{
				if ((this._ESTEH_SAVE != value))
				{
					this.SendPropertyChanging();
					this._ESTEH_SAVE = value;
					this.SendPropertyChanged("ESTEH_SAVE");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float column, so the member is double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RASMI_SAVE", DbType="Float")]
		public System.Nullable<double> RASMI_SAVE
		{
			get
			{
				return this._RASMI_SAVE;
			}
			set
			{
				if ((this._RASMI_SAVE != value))
				{
					this.SendPropertyChanging();
					this._RASMI_SAVE = value;
					this.SendPropertyChanged("RASMI_SAVE");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOF_IO", DbType="SmallInt")]
		public System.Nullable<short> NOF_IO
		{
			get
			{
				return this._NOF_IO;
			}
			set
			{
				if ((this._NOF_IO != value))
				{
					this.SendPropertyChanging();
					this._NOF_IO = value;
					this.SendPropertyChanged("NOF_IO");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column held as int?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_KAR", DbType="Int")]
		public System.Nullable<int> KASR_KAR
		{
			get
			{
				return this._KASR_KAR;
			}
			set
			{
				if ((this._KASR_KAR != value))
				{
					this.SendPropertyChanging();
					this._KASR_KAR = value;
					this.SendPropertyChanged("KASR_KAR");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_SHAB", DbType="SmallInt")]
		public System.Nullable<short> MIN_SHAB
		{
			get
			{
				return this._MIN_SHAB;
			}
			set
			{
				if ((this._MIN_SHAB != value))
				{
					this.SendPropertyChanging();
					this._MIN_SHAB = value;
					this.SendPropertyChanged("MIN_SHAB");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. This column is separate from the Janbaz column further down, and nothing
		/// here keeps the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_JANBAZ", DbType="Bit NOT NULL")]
		public bool IS_JANBAZ
		{
			get
			{
				return this._IS_JANBAZ;
			}
			set
			{
				if ((this._IS_JANBAZ != value))
				{
					this.SendPropertyChanging();
					this._IS_JANBAZ = value;
					this.SendPropertyChanged("IS_JANBAZ");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, so the member is a short that starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JANBAZ_TIM", DbType="SmallInt NOT NULL")]
		public short JANBAZ_TIM
		{
			get
			{
				return this._JANBAZ_TIM;
			}
			set
			{
				if ((this._JANBAZ_TIM != value))
				{
					this.SendPropertyChanging();
					this._JANBAZ_TIM = value;
					this.SendPropertyChanged("JANBAZ_TIM");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JANBAZ_E_T", DbType="Bit NOT NULL")]
		public bool JANBAZ_E_T
		{
			get
			{
				return this._JANBAZ_E_T;
			}
			set
			{
				if ((this._JANBAZ_E_T != value))
				{
					this.SendPropertyChanging();
					this._JANBAZ_E_T = value;
					this.SendPropertyChanged("JANBAZ_E_T");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. It is 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_MAX_DE", DbType="SmallInt NOT NULL")]
		public short DAY_MAX_DE
		{
			get
			{
				return this._DAY_MAX_DE;
			}
			set
			{
				if ((this._DAY_MAX_DE != value))
				{
					this.SendPropertyChanging();
					this._DAY_MAX_DE = value;
					this.SendPropertyChanged("DAY_MAX_DE");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_MAX_HU", DbType="SmallInt NOT NULL")]
		public short DAY_MAX_HU
		{
			get
			{
				return this._DAY_MAX_HU;
			}
			set
			{
				if ((this._DAY_MAX_HU != value))
				{
					this.SendPropertyChanging();
					this._DAY_MAX_HU = value;
					this.SendPropertyChanged("DAY_MAX_HU");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt. titleGrp uses it to find the matching GROUPs row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP_NO", DbType="SmallInt")]
		public System.Nullable<short> GRP_NO
		{
			get
			{
				return this._GRP_NO;
			}
			set
			{
				if ((this._GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._GRP_NO = value;
					this.SendPropertyChanged("GRP_NO");
				}
			}
		}
		
		/// <summary>
		/// A Float column with a date-like name, held as double? with no date conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP_DATE", DbType="Float")]
		public System.Nullable<double> GRP_DATE
		{
			get
			{
				return this._GRP_DATE;
			}
			set
			{
				if ((this._GRP_DATE != value))
				{
					this.SendPropertyChanging();
					this._GRP_DATE = value;
					this.SendPropertyChanged("GRP_DATE");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so the member is a plain int that defaults to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SABET_EZ", DbType="Int NOT NULL")]
		public int SABET_EZ
		{
			get
			{
				return this._SABET_EZ;
			}
			set
			{
				if ((this._SABET_EZ != value))
				{
					this.SendPropertyChanging();
					this._SABET_EZ = value;
					this.SendPropertyChanged("SABET_EZ");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MJAVZ_NEED", DbType="Bit NOT NULL")]
		public bool MJAVZ_NEED
		{
			get
			{
				return this._MJAVZ_NEED;
			}
			set
			{
				if ((this._MJAVZ_NEED != value))
				{
					this.SendPropertyChanging();
					this._MJAVZ_NEED = value;
					this.SendPropertyChanged("MJAVZ_NEED");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. Its name is used as it stands, both in Storage and in the change
		/// notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMJAVZ_NEE", DbType="Bit NOT NULL")]
		public bool PMJAVZ_NEE
		{
			get
			{
				return this._PMJAVZ_NEE;
			}
			set
			{
				if ((this._PMJAVZ_NEE != value))
				{
					this.SendPropertyChanging();
					this._PMJAVZ_NEE = value;
					this.SendPropertyChanged("PMJAVZ_NEE");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column, so the member is bool? and has three states: null, false and
		/// true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELE_FLAG", DbType="Bit")]
		public System.Nullable<bool> DELE_FLAG
		{
			get
			{
				return this._DELE_FLAG;
			}
			set
			{
				// The lifted comparison treats null and false as different, so a change between
				// them raises both events.
				if ((this._DELE_FLAG != value))
				{
					this.SendPropertyChanging();
					this._DELE_FLAG = value;
					this.SendPropertyChanged("DELE_FLAG");
				}
			}
		}
		
		/// <summary>
		/// Real NOT NULL maps to float, the only single-precision column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_PRSNT", DbType="Real NOT NULL")]
		public float NBAT_PRSNT
		{
			get
			{
				return this._NBAT_PRSNT;
			}
			set
			{
				// Float equality decides whether anything is raised, so a NaN assignment always
				// counts as a change.
				if ((this._NBAT_PRSNT != value))
				{
					this.SendPropertyChanging();
					this._NBAT_PRSNT = value;
					this.SendPropertyChanged("NBAT_PRSNT");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FIX_KAR", DbType="SmallInt NOT NULL")]
		public short FIX_KAR
		{
			get
			{
				return this._FIX_KAR;
			}
			set
			{
				if ((this._FIX_KAR != value))
				{
					this.SendPropertyChanging();
					this._FIX_KAR = value;
					this.SendPropertyChanged("FIX_KAR");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. It starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOSHIFT_CONT", DbType="SmallInt NOT NULL")]
		public short NOSHIFT_CONT
		{
			get
			{
				return this._NOSHIFT_CONT;
			}
			set
			{
				if ((this._NOSHIFT_CONT != value))
				{
					this.SendPropertyChanging();
					this._NOSHIFT_CONT = value;
					this.SendPropertyChanged("NOSHIFT_CONT");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_EZ_NEED", DbType="Bit NOT NULL")]
		public bool H_EZ_NEED
		{
			get
			{
				return this._H_EZ_NEED;
			}
			set
			{
				if ((this._H_EZ_NEED != value))
				{
					this.SendPropertyChanging();
					this._H_EZ_NEED = value;
					this.SendPropertyChanged("H_EZ_NEED");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_UNIQ", DbType="Bit NOT NULL")]
		public bool IS_UNIQ
		{
			get
			{
				return this._IS_UNIQ;
			}
			set
			{
				if ((this._IS_UNIQ != value))
				{
					this.SendPropertyChanging();
					this._IS_UNIQ = value;
					this.SendPropertyChanged("IS_UNIQ");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float column held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KARKERD3", DbType="Float")]
		public System.Nullable<double> KARKERD3
		{
			get
			{
				return this._KARKERD3;
			}
			set
			{
				if ((this._KARKERD3 != value))
				{
					this.SendPropertyChanging();
					this._KARKERD3 = value;
					this.SendPropertyChanged("KARKERD3");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It is a plain int, unlike the nullable KASR_KAR above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RKASR_KAR", DbType="Int NOT NULL")]
		public int RKASR_KAR
		{
			get
			{
				return this._RKASR_KAR;
			}
			set
			{
				if ((this._RKASR_KAR != value))
				{
					this.SendPropertyChanging();
					this._RKASR_KAR = value;
					this.SendPropertyChanged("RKASR_KAR");
				}
			}
		}
		
		/// <summary>
		/// A Float column with a date-like name, held as double?. MODI_TIME below is stored
		/// separately as text.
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
					this.SendPropertyChanging();
					this._MODI_DATE = value;
					this.SendPropertyChanged("MODI_DATE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FREE", DbType="Bit NOT NULL")]
		public bool FREE
		{
			get
			{
				return this._FREE;
			}
			set
			{
				if ((this._FREE != value))
				{
					this.SendPropertyChanging();
					this._FREE = value;
					this.SendPropertyChanged("FREE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_MEHMAN", DbType="Bit NOT NULL")]
		public bool IS_MEHMAN
		{
			get
			{
				return this._IS_MEHMAN;
			}
			set
			{
				if ((this._IS_MEHMAN != value))
				{
					this.SendPropertyChanging();
					this._IS_MEHMAN = value;
					this.SendPropertyChanged("IS_MEHMAN");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYED", DbType="Bit NOT NULL")]
		public bool PAYED
		{
			get
			{
				return this._PAYED;
			}
			set
			{
				if ((this._PAYED != value))
				{
					this.SendPropertyChanging();
					this._PAYED = value;
					this.SendPropertyChanged("PAYED");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EATING", DbType="SmallInt")]
		public System.Nullable<short> EATING
		{
			get
			{
				return this._EATING;
			}
			set
			{
				if ((this._EATING != value))
				{
					this.SendPropertyChanging();
					this._EATING = value;
					this.SendPropertyChanged("EATING");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It defaults to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYROLL", DbType="Bit NOT NULL")]
		public bool PAYROLL
		{
			get
			{
				return this._PAYROLL;
			}
			set
			{
				if ((this._PAYROLL != value))
				{
					this.SendPropertyChanging();
					this._PAYROLL = value;
					this.SendPropertyChanged("PAYROLL");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LUNCH", DbType="SmallInt")]
		public System.Nullable<short> F_LUNCH
		{
			get
			{
				return this._F_LUNCH;
			}
			set
			{
				if ((this._F_LUNCH != value))
				{
					this.SendPropertyChanging();
					this._F_LUNCH = value;
					this.SendPropertyChanged("F_LUNCH");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LUNCH_P", DbType="SmallInt")]
		public System.Nullable<short> F_LUNCH_P
		{
			get
			{
				return this._F_LUNCH_P;
			}
			set
			{
				if ((this._F_LUNCH_P != value))
				{
					this.SendPropertyChanging();
					this._F_LUNCH_P = value;
					this.SendPropertyChanged("F_LUNCH_P");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_LUNCH_P", DbType="SmallInt")]
		public System.Nullable<short> S_LUNCH_P
		{
			get
			{
				return this._S_LUNCH_P;
			}
			set
			{
				if ((this._S_LUNCH_P != value))
				{
					this.SendPropertyChanging();
					this._S_LUNCH_P = value;
					this.SendPropertyChanged("S_LUNCH_P");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T_LUNCH_P", DbType="SmallInt")]
		public System.Nullable<short> T_LUNCH_P
		{
			get
			{
				return this._T_LUNCH_P;
			}
			set
			{
				if ((this._T_LUNCH_P != value))
				{
					this.SendPropertyChanging();
					this._T_LUNCH_P = value;
					this.SendPropertyChanged("T_LUNCH_P");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(35) and nullable. The setter does not enforce the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="NVarChar(35)")]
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
					this.SendPropertyChanging();
					this._P6 = value;
					this.SendPropertyChanged("P6");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(35), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="NVarChar(35)")]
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
					this.SendPropertyChanging();
					this._P7 = value;
					this.SendPropertyChanged("P7");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(35). Longer values are rejected only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P8", DbType="NVarChar(35)")]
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
					this.SendPropertyChanging();
					this._P8 = value;
					this.SendPropertyChanged("P8");
				}
			}
		}
		
		/// <summary>
		/// Held as NVarChar(35) text, not as a time type. No parsing or formatting happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_TIME", DbType="NVarChar(35)")]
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
					this.SendPropertyChanging();
					this._MODI_TIME = value;
					this.SendPropertyChanged("MODI_TIME");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. It starts at 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_MEALS", DbType="SmallInt NOT NULL")]
		public short MAX_MEALS
		{
			get
			{
				return this._MAX_MEALS;
			}
			set
			{
				if ((this._MAX_MEALS != value))
				{
					this.SendPropertyChanging();
					this._MAX_MEALS = value;
					this.SendPropertyChanged("MAX_MEALS");
				}
			}
		}
		
		/// <summary>
		/// A nullable Int column. TitleGRP4 looks it up in SPECIAL_GRPs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP4_NO", DbType="Int")]
		public System.Nullable<int> GRP4_NO
		{
			get
			{
				return this._GRP4_NO;
			}
			set
			{
				if ((this._GRP4_NO != value))
				{
					this.SendPropertyChanging();
					this._GRP4_NO = value;
					this.SendPropertyChanged("GRP4_NO");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_ALLO", DbType="Bit NOT NULL")]
		public bool TERM1_ALLO
		{
			get
			{
				return this._TERM1_ALLO;
			}
			set
			{
				if ((this._TERM1_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM1_ALLO = value;
					this.SendPropertyChanged("TERM1_ALLO");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It defaults to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_ALLO", DbType="Bit NOT NULL")]
		public bool TERM2_ALLO
		{
			get
			{
				return this._TERM2_ALLO;
			}
			set
			{
				if ((this._TERM2_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM2_ALLO = value;
					this.SendPropertyChanged("TERM2_ALLO");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_ALLO", DbType="Bit NOT NULL")]
		public bool TERM3_ALLO
		{
			get
			{
				return this._TERM3_ALLO;
			}
			set
			{
				if ((this._TERM3_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM3_ALLO = value;
					this.SendPropertyChanged("TERM3_ALLO");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_ALLO", DbType="Bit NOT NULL")]
		public bool TERM4_ALLO
		{
			get
			{
				return this._TERM4_ALLO;
			}
			set
			{
				if ((this._TERM4_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM4_ALLO = value;
					this.SendPropertyChanged("TERM4_ALLO");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IO_CONTROL", DbType="SmallInt")]
		public System.Nullable<short> IO_CONTROL
		{
			get
			{
				return this._IO_CONTROL;
			}
			set
			{
				if ((this._IO_CONTROL != value))
				{
					this.SendPropertyChanging();
					this._IO_CONTROL = value;
					this.SendPropertyChanged("IO_CONTROL");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL maps to a plain double, which is 0 on a new instance and is written as 0
		/// unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEAL_PRICE", DbType="Float NOT NULL")]
		public double MEAL_PRICE
		{
			get
			{
				return this._MEAL_PRICE;
			}
			set
			{
				if ((this._MEAL_PRICE != value))
				{
					this.SendPropertyChanging();
					this._MEAL_PRICE = value;
					this.SendPropertyChanged("MEAL_PRICE");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL, held as double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FMEAL_PRIC", DbType="Float NOT NULL")]
		public double FMEAL_PRIC
		{
			get
			{
				return this._FMEAL_PRIC;
			}
			set
			{
				if ((this._FMEAL_PRIC != value))
				{
					this.SendPropertyChanging();
					this._FMEAL_PRIC = value;
					this.SendPropertyChanged("FMEAL_PRIC");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL, held as double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMEAL_PRIC", DbType="Float NOT NULL")]
		public double SMEAL_PRIC
		{
			get
			{
				return this._SMEAL_PRIC;
			}
			set
			{
				if ((this._SMEAL_PRIC != value))
				{
					this.SendPropertyChanging();
					this._SMEAL_PRIC = value;
					this.SendPropertyChanged("SMEAL_PRIC");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL, held as double. It starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMEAL_PRIC", DbType="Float NOT NULL")]
		public double TMEAL_PRIC
		{
			get
			{
				return this._TMEAL_PRIC;
			}
			set
			{
				if ((this._TMEAL_PRIC != value))
				{
					this.SendPropertyChanging();
					this._TMEAL_PRIC = value;
					this.SendPropertyChanged("TMEAL_PRIC");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float column held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EJBARI_MOR", DbType="Float")]
		public System.Nullable<double> EJBARI_MOR
		{
			get
			{
				return this._EJBARI_MOR;
			}
			set
			{
				if ((this._EJBARI_MOR != value))
				{
					this.SendPropertyChanging();
					this._EJBARI_MOR = value;
					this.SendPropertyChanged("EJBARI_MOR");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_ELMI", DbType="SmallInt")]
		public System.Nullable<short> H_ELMI
		{
			get
			{
				return this._H_ELMI;
			}
			set
			{
				if ((this._H_ELMI != value))
				{
					this.SendPropertyChanging();
					this._H_ELMI = value;
					this.SendPropertyChanged("H_ELMI");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TARH", DbType="SmallInt")]
		public System.Nullable<short> TARH
		{
			get
			{
				return this._TARH;
			}
			set
			{
				if ((this._TARH != value))
				{
					this.SendPropertyChanging();
					this._TARH = value;
					this.SendPropertyChanged("TARH");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15). A value longer than 15 characters fails only when it is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FATHER", DbType="NVarChar(15)")]
		public string FATHER
		{
			get
			{
				return this._FATHER;
			}
			set
			{
				if ((this._FATHER != value))
				{
					this.SendPropertyChanging();
					this._FATHER = value;
					this.SendPropertyChanged("FATHER");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_NAME", DbType="NVarChar(15)")]
		public string M_NAME
		{
			get
			{
				return this._M_NAME;
			}
			set
			{
				if ((this._M_NAME != value))
				{
					this.SendPropertyChanging();
					this._M_NAME = value;
					this.SendPropertyChanged("M_NAME");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(12), held as a string. No format is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_CARD", DbType="NVarChar(12)")]
		public string ID_CARD
		{
			get
			{
				return this._ID_CARD;
			}
			set
			{
				if ((this._ID_CARD != value))
				{
					this.SendPropertyChanging();
					this._ID_CARD = value;
					this.SendPropertyChanged("ID_CARD");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(12), with no format or length check in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_ID_CARD", DbType="NVarChar(12)")]
		public string F_ID_CARD
		{
			get
			{
				return this._F_ID_CARD;
			}
			set
			{
				if ((this._F_ID_CARD != value))
				{
					this.SendPropertyChanging();
					this._F_ID_CARD = value;
					this.SendPropertyChanged("F_ID_CARD");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(12), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_ID_CARD", DbType="NVarChar(12)")]
		public string M_ID_CARD
		{
			get
			{
				return this._M_ID_CARD;
			}
			set
			{
				if ((this._M_ID_CARD != value))
				{
					this.SendPropertyChanging();
					this._M_ID_CARD = value;
					this.SendPropertyChanged("M_ID_CARD");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_ISSU_PLC", DbType="NVarChar(15)")]
		public string C_ISSU_PLC
		{
			get
			{
				return this._C_ISSU_PLC;
			}
			set
			{
				if ((this._C_ISSU_PLC != value))
				{
					this.SendPropertyChanging();
					this._C_ISSU_PLC = value;
					this.SendPropertyChanged("C_ISSU_PLC");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_O_ISSU_PLC", DbType="NVarChar(15)")]
		public string O_ISSU_PLC
		{
			get
			{
				return this._O_ISSU_PLC;
			}
			set
			{
				if ((this._O_ISSU_PLC != value))
				{
					this.SendPropertyChanging();
					this._O_ISSU_PLC = value;
					this.SendPropertyChanged("O_ISSU_PLC");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROV_NO", DbType="SmallInt")]
		public System.Nullable<short> PROV_NO
		{
			get
			{
				return this._PROV_NO;
			}
			set
			{
				if ((this._PROV_NO != value))
				{
					this.SendPropertyChanging();
					this._PROV_NO = value;
					this.SendPropertyChanged("PROV_NO");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_WORK_PLC", DbType="NVarChar(15)")]
		public string C_WORK_PLC
		{
			get
			{
				return this._C_WORK_PLC;
			}
			set
			{
				if ((this._C_WORK_PLC != value))
				{
					this.SendPropertyChanging();
					this._C_WORK_PLC = value;
					this.SendPropertyChanged("C_WORK_PLC");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_O_WORK_PLC", DbType="NVarChar(15)")]
		public string O_WORK_PLC
		{
			get
			{
				return this._O_WORK_PLC;
			}
			set
			{
				if ((this._O_WORK_PLC != value))
				{
					this.SendPropertyChanging();
					this._O_WORK_PLC = value;
					this.SendPropertyChanged("O_WORK_PLC");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_W_PROV_NO", DbType="SmallInt")]
		public System.Nullable<short> W_PROV_NO
		{
			get
			{
				return this._W_PROV_NO;
			}
			set
			{
				if ((this._W_PROV_NO != value))
				{
					this.SendPropertyChanging();
					this._W_PROV_NO = value;
					this.SendPropertyChanged("W_PROV_NO");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15) text. BIRTH_PLACE further down is a separate Int column, and nothing here
		/// relates the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIRTH_PLC", DbType="NVarChar(15)")]
		public string BIRTH_PLC
		{
			get
			{
				return this._BIRTH_PLC;
			}
			set
			{
				if ((this._BIRTH_PLC != value))
				{
					this.SendPropertyChanging();
					this._BIRTH_PLC = value;
					this.SendPropertyChanged("BIRTH_PLC");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MADRAK_PLC", DbType="NVarChar(15)")]
		public string MADRAK_PLC
		{
			get
			{
				return this._MADRAK_PLC;
			}
			set
			{
				if ((this._MADRAK_PLC != value))
				{
					this.SendPropertyChanging();
					this._MADRAK_PLC = value;
					this.SendPropertyChanged("MADRAK_PLC");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15) text. CourseID below is a separate Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COURSE", DbType="NVarChar(15)")]
		public string COURSE
		{
			get
			{
				return this._COURSE;
			}
			set
			{
				if ((this._COURSE != value))
				{
					this.SendPropertyChanging();
					this._COURSE = value;
					this.SendPropertyChanged("COURSE");
				}
			}
		}
		
		/// <summary>
		/// Held as NVarChar(15) text, not as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ_NO", DbType="NVarChar(15)")]
		public string MOJ_NO
		{
			get
			{
				return this._MOJ_NO;
			}
			set
			{
				if ((this._MOJ_NO != value))
				{
					this.SendPropertyChanging();
					this._MOJ_NO = value;
					this.SendPropertyChanged("MOJ_NO");
				}
			}
		}
		
		/// <summary>
		/// A Float column with a date-like name, held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ_DATE", DbType="Float")]
		public System.Nullable<double> MOJ_DATE
		{
			get
			{
				return this._MOJ_DATE;
			}
			set
			{
				if ((this._MOJ_DATE != value))
				{
					this.SendPropertyChanging();
					this._MOJ_DATE = value;
					this.SendPropertyChanged("MOJ_DATE");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt. MarriedStatus further down is a separate SmallInt NOT NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MARRIAGE", DbType="SmallInt")]
		public System.Nullable<short> MARRIAGE
		{
			get
			{
				return this._MARRIAGE;
			}
			set
			{
				if ((this._MARRIAGE != value))
				{
					this.SendPropertyChanging();
					this._MARRIAGE = value;
					this.SendPropertyChanged("MARRIAGE");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOF_CHILD", DbType="SmallInt")]
		public System.Nullable<short> NOF_CHILD
		{
			get
			{
				return this._NOF_CHILD;
			}
			set
			{
				if ((this._NOF_CHILD != value))
				{
					this.SendPropertyChanging();
					this._NOF_CHILD = value;
					this.SendPropertyChanged("NOF_CHILD");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EL_GRP_NO", DbType="SmallInt")]
		public System.Nullable<short> EL_GRP_NO
		{
			get
			{
				return this._EL_GRP_NO;
			}
			set
			{
				if ((this._EL_GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._EL_GRP_NO = value;
					this.SendPropertyChanged("EL_GRP_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RASTE_NO", DbType="SmallInt")]
		public System.Nullable<short> RASTE_NO
		{
			get
			{
				return this._RASTE_NO;
			}
			set
			{
				if ((this._RASTE_NO != value))
				{
					this.SendPropertyChanging();
					this._RASTE_NO = value;
					this.SendPropertyChanged("RASTE_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLASS_NO", DbType="SmallInt")]
		public System.Nullable<short> CLASS_NO
		{
			get
			{
				return this._CLASS_NO;
			}
			set
			{
				if ((this._CLASS_NO != value))
				{
					this.SendPropertyChanging();
					this._CLASS_NO = value;
					this.SendPropertyChanged("CLASS_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOZD_SANAV", DbType="Float")]
		public System.Nullable<double> MOZD_SANAV
		{
			get
			{
				return this._MOZD_SANAV;
			}
			set
			{
				if ((this._MOZD_SANAV != value))
				{
					this.SendPropertyChanging();
					this._MOZD_SANAV = value;
					this.SendPropertyChanged("MOZD_SANAV");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOZD_ROTBE", DbType="Float")]
		public System.Nullable<double> MOZD_ROTBE
		{
			get
			{
				return this._MOZD_ROTBE;
			}
			set
			{
				if ((this._MOZD_ROTBE != value))
				{
					this.SendPropertyChanging();
					this._MOZD_ROTBE = value;
					this.SendPropertyChanged("MOZD_ROTBE");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(60), the widest length-limited text column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADDRESS", DbType="NVarChar(60)")]
		public string ADDRESS
		{
			get
			{
				return this._ADDRESS;
			}
			set
			{
				if ((this._ADDRESS != value))
				{
					this.SendPropertyChanging();
					this._ADDRESS = value;
					this.SendPropertyChanged("ADDRESS");
				}
			}
		}
		
		/// <summary>
		/// Held as NVarChar(12) text, so leading zeros and symbols are kept as entered.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEL", DbType="NVarChar(12)")]
		public string TEL
		{
			get
			{
				return this._TEL;
			}
			set
			{
				if ((this._TEL != value))
				{
					this.SendPropertyChanging();
					this._TEL = value;
					this.SendPropertyChanged("TEL");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOB_GRP_NO", DbType="SmallInt")]
		public System.Nullable<short> JOB_GRP_NO
		{
			get
			{
				return this._JOB_GRP_NO;
			}
			set
			{
				if ((this._JOB_GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._JOB_GRP_NO = value;
					this.SendPropertyChanged("JOB_GRP_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MILITARY", DbType="SmallInt")]
		public System.Nullable<short> MILITARY
		{
			get
			{
				return this._MILITARY;
			}
			set
			{
				if ((this._MILITARY != value))
				{
					this.SendPropertyChanging();
					this._MILITARY = value;
					this.SendPropertyChanged("MILITARY");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYEH_NO", DbType="SmallInt")]
		public System.Nullable<short> PAYEH_NO
		{
			get
			{
				return this._PAYEH_NO;
			}
			set
			{
				if ((this._PAYEH_NO != value))
				{
					this.SendPropertyChanging();
					this._PAYEH_NO = value;
					this.SendPropertyChanged("PAYEH_NO");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROTBE_NO", DbType="SmallInt")]
		public System.Nullable<short> ROTBE_NO
		{
			get
			{
				return this._ROTBE_NO;
			}
			set
			{
				if ((this._ROTBE_NO != value))
				{
					this.SendPropertyChanging();
					this._ROTBE_NO = value;
					this.SendPropertyChanged("ROTBE_NO");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(10), the shortest text column in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSUR_NO", DbType="NVarChar(10)")]
		public string INSUR_NO
		{
			get
			{
				return this._INSUR_NO;
			}
			set
			{
				if ((this._INSUR_NO != value))
				{
					this.SendPropertyChanging();
					this._INSUR_NO = value;
					this.SendPropertyChanged("INSUR_NO");
				}
			}
		}
		
		/// <summary>
		/// A Float column with a date-like name, held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSUR_DATE", DbType="Float")]
		public System.Nullable<double> INSUR_DATE
		{
			get
			{
				return this._INSUR_DATE;
			}
			set
			{
				if ((this._INSUR_DATE != value))
				{
					this.SendPropertyChanging();
					this._INSUR_DATE = value;
					this.SendPropertyChanged("INSUR_DATE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is false on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOTALLOWED", DbType="Bit NOT NULL")]
		public bool NOTALLOWED
		{
			get
			{
				return this._NOTALLOWED;
			}
			set
			{
				if ((this._NOTALLOWED != value))
				{
					this.SendPropertyChanging();
					this._NOTALLOWED = value;
					this.SendPropertyChanged("NOTALLOWED");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FREE_MEALS", DbType="SmallInt")]
		public System.Nullable<short> FREE_MEALS
		{
			get
			{
				return this._FREE_MEALS;
			}
			set
			{
				if ((this._FREE_MEALS != value))
				{
					this.SendPropertyChanging();
					this._FREE_MEALS = value;
					this.SendPropertyChanged("FREE_MEALS");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FRST_MEALS", DbType="SmallInt")]
		public System.Nullable<short> FRST_MEALS
		{
			get
			{
				return this._FRST_MEALS;
			}
			set
			{
				if ((this._FRST_MEALS != value))
				{
					this.SendPropertyChanging();
					this._FRST_MEALS = value;
					this.SendPropertyChanged("FRST_MEALS");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCND_MEALS", DbType="SmallInt")]
		public System.Nullable<short> SCND_MEALS
		{
			get
			{
				return this._SCND_MEALS;
			}
			set
			{
				if ((this._SCND_MEALS != value))
				{
					this.SendPropertyChanging();
					this._SCND_MEALS = value;
					this.SendPropertyChanged("SCND_MEALS");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt, held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THRD_MEALS", DbType="SmallInt")]
		public System.Nullable<short> THRD_MEALS
		{
			get
			{
				return this._THRD_MEALS;
			}
			set
			{
				if ((this._THRD_MEALS != value))
				{
					this.SendPropertyChanging();
					this._THRD_MEALS = value;
					this.SendPropertyChanged("THRD_MEALS");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(18), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNATURE", DbType="NVarChar(18)")]
		public string SIGNATURE
		{
			get
			{
				return this._SIGNATURE;
			}
			set
			{
				if ((this._SIGNATURE != value))
				{
					this.SendPropertyChanging();
					this._SIGNATURE = value;
					this.SendPropertyChanged("SIGNATURE");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T_SELECT", DbType="Bit NOT NULL")]
		public bool T_SELECT
		{
			get
			{
				return this._T_SELECT;
			}
			set
			{
				if ((this._T_SELECT != value))
				{
					this.SendPropertyChanging();
					this._T_SELECT = value;
					this.SendPropertyChanged("T_SELECT");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_T_CNTR", DbType="SmallInt")]
		public System.Nullable<short> M_T_CNTR
		{
			get
			{
				return this._M_T_CNTR;
			}
			set
			{
				if ((this._M_T_CNTR != value))
				{
					this.SendPropertyChanging();
					this._M_T_CNTR = value;
					this.SendPropertyChanged("M_T_CNTR");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. It starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_TYPE", DbType="SmallInt NOT NULL")]
		public short EZ_TYPE
		{
			get
			{
				return this._EZ_TYPE;
			}
			set
			{
				if ((this._EZ_TYPE != value))
				{
					this.SendPropertyChanging();
					this._EZ_TYPE = value;
					this.SendPropertyChanged("EZ_TYPE");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL, held as a plain double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_TIME", DbType="Float NOT NULL")]
		public double MAZAD_TIME
		{
			get
			{
				return this._MAZAD_TIME;
			}
			set
			{
				if ((this._MAZAD_TIME != value))
				{
					this.SendPropertyChanging();
					this._MAZAD_TIME = value;
					this.SendPropertyChanged("MAZAD_TIME");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREV_MOJ", DbType="SmallInt NOT NULL")]
		public short PREV_MOJ
		{
			get
			{
				return this._PREV_MOJ;
			}
			set
			{
				if ((this._PREV_MOJ != value))
				{
					this.SendPropertyChanging();
					this._PREV_MOJ = value;
					this.SendPropertyChanged("PREV_MOJ");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTER_MOJ", DbType="SmallInt NOT NULL")]
		public short AFTER_MOJ
		{
			get
			{
				return this._AFTER_MOJ;
			}
			set
			{
				if ((this._AFTER_MOJ != value))
				{
					this.SendPropertyChanging();
					this._AFTER_MOJ = value;
					this.SendPropertyChanged("AFTER_MOJ");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. MinHOLID_MOJ and MaxHOLID_MOJ below are separate Int columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOLID_MOJ", DbType="SmallInt NOT NULL")]
		public short HOLID_MOJ
		{
			get
			{
				return this._HOLID_MOJ;
			}
			set
			{
				if ((this._HOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._HOLID_MOJ = value;
					this.SendPropertyChanged("HOLID_MOJ");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ_TYPE", DbType="Float")]
		public System.Nullable<double> MOJ_TYPE
		{
			get
			{
				return this._MOJ_TYPE;
			}
			set
			{
				if ((this._MOJ_TYPE != value))
				{
					this.SendPropertyChanging();
					this._MOJ_TYPE = value;
					this.SendPropertyChanged("MOJ_TYPE");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float held as double?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ2_TYPE", DbType="Float")]
		public System.Nullable<double> MOJ2_TYPE
		{
			get
			{
				return this._MOJ2_TYPE;
			}
			set
			{
				if ((this._MOJ2_TYPE != value))
				{
					this.SendPropertyChanging();
					this._MOJ2_TYPE = value;
					this.SendPropertyChanged("MOJ2_TYPE");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. It defaults to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH", DbType="SmallInt NOT NULL")]
		public short KASR_ESTH
		{
			get
			{
				return this._KASR_ESTH;
			}
			set
			{
				if ((this._KASR_ESTH != value))
				{
					this.SendPropertyChanging();
					this._KASR_ESTH = value;
					this.SendPropertyChanged("KASR_ESTH");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. The mixed-case name is used as it stands, both in Storage and in the
		/// notification string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_bim", DbType="SmallInt NOT NULL")]
		public short KASR_bim
		{
			get
			{
				return this._KASR_bim;
			}
			set
			{
				if ((this._KASR_bim != value))
				{
					this.SendPropertyChanging();
					this._KASR_bim = value;
					this.SendPropertyChanged("KASR_bim");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kasr_BH", DbType="SmallInt NOT NULL")]
		public short Kasr_BH
		{
			get
			{
				return this._Kasr_BH;
			}
			set
			{
				if ((this._Kasr_BH != value))
				{
					this.SendPropertyChanging();
					this._Kasr_BH = value;
					this.SendPropertyChanged("Kasr_BH");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELE4SEND", DbType="Bit NOT NULL")]
		public bool SELE4SEND
		{
			get
			{
				return this._SELE4SEND;
			}
			set
			{
				if ((this._SELE4SEND != value))
				{
					this.SendPropertyChanging();
					this._SELE4SEND = value;
					this.SendPropertyChanged("SELE4SEND");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALMOSANNA", DbType="SmallInt")]
		public System.Nullable<short> ALMOSANNA
		{
			get
			{
				return this._ALMOSANNA;
			}
			set
			{
				if ((this._ALMOSANNA != value))
				{
					this.SendPropertyChanging();
					this._ALMOSANNA = value;
					this.SendPropertyChanged("ALMOSANNA");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRE_SALE", DbType="Bit NOT NULL")]
		public bool PRE_SALE
		{
			get
			{
				return this._PRE_SALE;
			}
			set
			{
				if ((this._PRE_SALE != value))
				{
					this.SendPropertyChanging();
					this._PRE_SALE = value;
					this.SendPropertyChanged("PRE_SALE");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL, held as double. It is 0 on a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDIT", DbType="Float NOT NULL")]
		public double CREDIT
		{
			get
			{
				return this._CREDIT;
			}
			set
			{
				if ((this._CREDIT != value))
				{
					this.SendPropertyChanging();
					this._CREDIT = value;
					this.SendPropertyChanged("CREDIT");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_METHOD", DbType="SmallInt NOT NULL")]
		public short PAY_METHOD
		{
			get
			{
				return this._PAY_METHOD;
			}
			set
			{
				if ((this._PAY_METHOD != value))
				{
					this.SendPropertyChanging();
					this._PAY_METHOD = value;
					this.SendPropertyChanged("PAY_METHOD");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column, so the member is bool? and null is distinct from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BARCODE", DbType="Bit")]
		public System.Nullable<bool> BARCODE
		{
			get
			{
				return this._BARCODE;
			}
			set
			{
				if ((this._BARCODE != value))
				{
					this.SendPropertyChanging();
					this._BARCODE = value;
					this.SendPropertyChanged("BARCODE");
				}
			}
		}
		
		/// <summary>
		/// A nullable Float, held as double?. Nothing here ties it to ESTEH_SAVE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Esteh_Save_Main", DbType="Float")]
		public System.Nullable<double> Esteh_Save_Main
		{
			get
			{
				return this._Esteh_Save_Main;
			}
			set
			{
				if ((this._Esteh_Save_Main != value))
				{
					this.SendPropertyChanging();
					this._Esteh_Save_Main = value;
					this.SendPropertyChanged("Esteh_Save_Main");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hs_KasrEsth", DbType="SmallInt NOT NULL")]
		public short Hs_KasrEsth
		{
			get
			{
				return this._Hs_KasrEsth;
			}
			set
			{
				if ((this._Hs_KasrEsth != value))
				{
					this.SendPropertyChanging();
					this._Hs_KasrEsth = value;
					this.SendPropertyChanged("Hs_KasrEsth");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. It starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mor_Kasr", DbType="SmallInt NOT NULL")]
		public short Mor_Kasr
		{
			get
			{
				return this._Mor_Kasr;
			}
			set
			{
				if ((this._Mor_Kasr != value))
				{
					this.SendPropertyChanging();
					this._Mor_Kasr = value;
					this.SendPropertyChanged("Mor_Kasr");
				}
			}
		}
		
		/// <summary>
		/// A nullable SmallInt held as short?.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_servic_no", DbType="SmallInt")]
		public System.Nullable<short> servic_no
		{
			get
			{
				return this._servic_no;
			}
			set
			{
				if ((this._servic_no != value))
				{
					this.SendPropertyChanging();
					this._servic_no = value;
					this.SendPropertyChanged("servic_no");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is a separate column from T_SELECT and SELE4SEND.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit NOT NULL")]
		public bool SELECTED
		{
			get
			{
				return this._SELECTED;
			}
			set
			{
				if ((this._SELECTED != value))
				{
					this.SendPropertyChanging();
					this._SELECTED = value;
					this.SendPropertyChanged("SELECTED");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gosast_Moj", DbType="SmallInt NOT NULL")]
		public short Gosast_Moj
		{
			get
			{
				return this._Gosast_Moj;
			}
			set
			{
				if ((this._Gosast_Moj != value))
				{
					this.SendPropertyChanging();
					this._Gosast_Moj = value;
					this.SendPropertyChanged("Gosast_Moj");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is independent of SYS_ACTIVE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Active", DbType="Bit NOT NULL")]
		public bool Pers_Active
		{
			get
			{
				return this._Pers_Active;
			}
			set
			{
				if ((this._Pers_Active != value))
				{
					this.SendPropertyChanging();
					this._Pers_Active = value;
					this.SendPropertyChanged("Pers_Active");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as a plain int. The class does not check it against H_E_Time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_S_Time", DbType="Int NOT NULL")]
		public int H_S_Time
		{
			get
			{
				return this._H_S_Time;
			}
			set
			{
				if ((this._H_S_Time != value))
				{
					this.SendPropertyChanging();
					this._H_S_Time = value;
					this.SendPropertyChanged("H_S_Time");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It defaults to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_E_Time", DbType="Int NOT NULL")]
		public int H_E_Time
		{
			get
			{
				return this._H_E_Time;
			}
			set
			{
				if ((this._H_E_Time != value))
				{
					this.SendPropertyChanging();
					this._H_E_Time = value;
					this.SendPropertyChanged("H_E_Time");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P10", DbType="NVarChar(25)")]
		public string P10
		{
			get
			{
				return this._P10;
			}
			set
			{
				if ((this._P10 != value))
				{
					this.SendPropertyChanging();
					this._P10 = value;
					this.SendPropertyChanged("P10");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(15), held as a nullable string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P11", DbType="NVarChar(15)")]
		public string P11
		{
			get
			{
				return this._P11;
			}
			set
			{
				if ((this._P11 != value))
				{
					this.SendPropertyChanging();
					this._P11 = value;
					this.SendPropertyChanged("P11");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50). Any length check happens only in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description1", DbType="NVarChar(50)")]
		public string Description1
		{
			get
			{
				return this._Description1;
			}
			set
			{
				if ((this._Description1 != value))
				{
					this.SendPropertyChanging();
					this._Description1 = value;
					this.SendPropertyChanged("Description1");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int. It is 0 until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int NOT NULL")]
		public int CityID
		{
			get
			{
				return this._CityID;
			}
			set
			{
				if ((this._CityID != value))
				{
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RastehID", DbType="Int NOT NULL")]
		public int RastehID
		{
			get
			{
				return this._RastehID;
			}
			set
			{
				if ((this._RastehID != value))
				{
					this.SendPropertyChanging();
					this._RastehID = value;
					this.SendPropertyChanged("RastehID");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. ProvinceID2 below is a separate column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceID", DbType="Int NOT NULL")]
		public int ProvinceID
		{
			get
			{
				return this._ProvinceID;
			}
			set
			{
				if ((this._ProvinceID != value))
				{
					this.SendPropertyChanging();
					this._ProvinceID = value;
					this.SendPropertyChanged("ProvinceID");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseID", DbType="Int NOT NULL")]
		public int CourseID
		{
			get
			{
				return this._CourseID;
			}
			set
			{
				if ((this._CourseID != value))
				{
					this.SendPropertyChanging();
					this._CourseID = value;
					this.SendPropertyChanged("CourseID");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It starts at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReshteShoghliID", DbType="Int NOT NULL")]
		public int ReshteShoghliID
		{
			get
			{
				return this._ReshteShoghliID;
			}
			set
			{
				if ((this._ReshteShoghliID != value))
				{
					this.SendPropertyChanging();
					this._ReshteShoghliID = value;
					this.SendPropertyChanged("ReshteShoghliID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false declares the member non-nullable in the mapping to match the NOT NULL
		/// column. The setter still accepts null, and a new instance holds null here until this is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationalID", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string NationalID
		{
			get
			{
				return this._NationalID;
			}
			set
			{
				// Ordinal string comparison, so a change in letter case alone counts as a change.
				if ((this._NationalID != value))
				{
					this.SendPropertyChanging();
					this._NationalID = value;
					this.SendPropertyChanged("NationalID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) NOT NULL with CanBeNull=false. It must be given a non-null string before
		/// the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sectiontext", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Sectiontext
		{
			get
			{
				return this._Sectiontext;
			}
			set
			{
				if ((this._Sectiontext != value))
				{
					this.SendPropertyChanging();
					this._Sectiontext = value;
					this.SendPropertyChanged("Sectiontext");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int NOT NULL")]
		public int Number
		{
			get
			{
				return this._Number;
			}
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It defaults to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobLevel", DbType="Int NOT NULL")]
		public int JobLevel
		{
			get
			{
				return this._JobLevel;
			}
			set
			{
				if ((this._JobLevel != value))
				{
					this.SendPropertyChanging();
					this._JobLevel = value;
					this.SendPropertyChanged("JobLevel");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree", DbType="Int NOT NULL")]
		public int Degree
		{
			get
			{
				return this._Degree;
			}
			set
			{
				if ((this._Degree != value))
				{
					this.SendPropertyChanging();
					this._Degree = value;
					this.SendPropertyChanged("Degree");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL. Like END_DATE, it holds DateTime.MinValue on a new instance, which
		/// the SQL datetime type cannot store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SavabegheKhedmat", DbType="DateTime NOT NULL")]
		public System.DateTime SavabegheKhedmat
		{
			get
			{
				return this._SavabegheKhedmat;
			}
			set
			{
				if ((this._SavabegheKhedmat != value))
				{
					this.SendPropertyChanging();
					this._SavabegheKhedmat = value;
					this.SendPropertyChanged("SavabegheKhedmat");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It is not derived from ContractFromDate or ContractToDate here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractDuration", DbType="Int NOT NULL")]
		public int ContractDuration
		{
			get
			{
				return this._ContractDuration;
			}
			set
			{
				if ((this._ContractDuration != value))
				{
					this.SendPropertyChanging();
					this._ContractDuration = value;
					this.SendPropertyChanged("ContractDuration");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL, held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsargariStatus", DbType="SmallInt NOT NULL")]
		public short EsargariStatus
		{
			get
			{
				return this._EsargariStatus;
			}
			set
			{
				if ((this._EsargariStatus != value))
				{
					this.SendPropertyChanging();
					this._EsargariStatus = value;
					this.SendPropertyChanged("EsargariStatus");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) NOT NULL with CanBeNull=false. A new instance holds null here until it is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderKind", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderKind
		{
			get
			{
				return this._OrderKind;
			}
			set
			{
				if ((this._OrderKind != value))
				{
					this.SendPropertyChanging();
					this._OrderKind = value;
					this.SendPropertyChanged("OrderKind");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL. Unlike MARRIAGE, it cannot hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarriedStatus", DbType="SmallInt NOT NULL")]
		public short MarriedStatus
		{
			get
			{
				return this._MarriedStatus;
			}
			set
			{
				if ((this._MarriedStatus != value))
				{
					this.SendPropertyChanging();
					this._MarriedStatus = value;
					this.SendPropertyChanged("MarriedStatus");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) NOT NULL, marked CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionJobPlace", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SectionJobPlace
		{
			get
			{
				return this._SectionJobPlace;
			}
			set
			{
				if ((this._SectionJobPlace != value))
				{
					this.SendPropertyChanging();
					this._SectionJobPlace = value;
					this.SendPropertyChanged("SectionJobPlace");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) NOT NULL, marked CanBeNull=false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VillageJobPlace", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string VillageJobPlace
		{
			get
			{
				return this._VillageJobPlace;
			}
			set
			{
				if ((this._VillageJobPlace != value))
				{
					this.SendPropertyChanging();
					this._VillageJobPlace = value;
					this.SendPropertyChanged("VillageJobPlace");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID2", DbType="Int NOT NULL")]
		public int CityID2
		{
			get
			{
				return this._CityID2;
			}
			set
			{
				if ((this._CityID2 != value))
				{
					this.SendPropertyChanging();
					this._CityID2 = value;
					this.SendPropertyChanged("CityID2");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, held as int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceID2", DbType="Int NOT NULL")]
		public int ProvinceID2
		{
			get
			{
				return this._ProvinceID2;
			}
			set
			{
				if ((this._ProvinceID2 != value))
				{
					this.SendPropertyChanging();
					this._ProvinceID2 = value;
					this.SendPropertyChanged("ProvinceID2");
				}
			}
		}
		
		/// <summary>
		/// An NText column. UpdateCheck.Never keeps it out of the concurrency check, because SQL
		/// Server cannot compare ntext values with = in a WHERE clause.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDesciption", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string OrderDesciption
		{
			get
			{
				return this._OrderDesciption;
			}
			set
			{
				if ((this._OrderDesciption != value))
				{
					this.SendPropertyChanging();
					this._OrderDesciption = value;
					this.SendPropertyChanged("OrderDesciption");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It is separate from the BIRTH_PLC text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIRTH_PLACE", DbType="Int NOT NULL")]
		public int BIRTH_PLACE
		{
			get
			{
				return this._BIRTH_PLACE;
			}
			set
			{
				if ((this._BIRTH_PLACE != value))
				{
					this.SendPropertyChanging();
					this._BIRTH_PLACE = value;
					this.SendPropertyChanged("BIRTH_PLACE");
				}
			}
		}
		
		/// <summary>
		/// One of three separate Int NOT NULL parts. Nothing here checks that the year, month and
		/// day form a valid date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MYear_", DbType="Int NOT NULL")]
		public int MYear_
		{
			get
			{
				return this._MYear_;
			}
			set
			{
				if ((this._MYear_ != value))
				{
					this.SendPropertyChanging();
					this._MYear_ = value;
					this.SendPropertyChanged("MYear_");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. No range check is made, so 0 or 13 is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MMonth_", DbType="Int NOT NULL")]
		public int MMonth_
		{
			get
			{
				return this._MMonth_;
			}
			set
			{
				if ((this._MMonth_ != value))
				{
					this.SendPropertyChanging();
					this._MMonth_ = value;
					this.SendPropertyChanged("MMonth_");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It is not validated against the month.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDay_", DbType="Int NOT NULL")]
		public int MDay_
		{
			get
			{
				return this._MDay_;
			}
			set
			{
				if ((this._MDay_ != value))
				{
					this.SendPropertyChanging();
					this._MDay_ = value;
					this.SendPropertyChanged("MDay_");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL. It starts at DateTime.MinValue and must be set before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractFromDate", DbType="DateTime NOT NULL")]
		public System.DateTime ContractFromDate
		{
			get
			{
				return this._ContractFromDate;
			}
			set
			{
				if ((this._ContractFromDate != value))
				{
					this.SendPropertyChanging();
					this._ContractFromDate = value;
					this.SendPropertyChanged("ContractFromDate");
				}
			}
		}
		
		/// <summary>
		/// DateTime NOT NULL. The class does not check it against ContractFromDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractToDate", DbType="DateTime NOT NULL")]
		public System.DateTime ContractToDate
		{
			get
			{
				return this._ContractToDate;
			}
			set
			{
				if ((this._ContractToDate != value))
				{
					this.SendPropertyChanging();
					this._ContractToDate = value;
					this.SendPropertyChanged("ContractToDate");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool and kept apart from IS_JANBAZ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Janbaz", DbType="Bit NOT NULL")]
		public bool Janbaz
		{
			get
			{
				return this._Janbaz;
			}
			set
			{
				if ((this._Janbaz != value))
				{
					this.SendPropertyChanging();
					this._Janbaz = value;
					this.SendPropertyChanged("Janbaz");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is separate from Reported1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reported", DbType="Bit NOT NULL")]
		public bool Reported
		{
			get
			{
				return this._Reported;
			}
			set
			{
				if ((this._Reported != value))
				{
					this.SendPropertyChanging();
					this._Reported = value;
					this.SendPropertyChanged("Reported");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Razmandeh", DbType="Bit NOT NULL")]
		public bool Razmandeh
		{
			get
			{
				return this._Razmandeh;
			}
			set
			{
				if ((this._Razmandeh != value))
				{
					this.SendPropertyChanging();
					this._Razmandeh = value;
					this.SendPropertyChanged("Razmandeh");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Azadeh", DbType="Bit NOT NULL")]
		public bool Azadeh
		{
			get
			{
				return this._Azadeh;
			}
			set
			{
				if ((this._Azadeh != value))
				{
					this.SendPropertyChanging();
					this._Azadeh = value;
					this.SendPropertyChanged("Azadeh");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shahed", DbType="Bit NOT NULL")]
		public bool Shahed
		{
			get
			{
				return this._Shahed;
			}
			set
			{
				if ((this._Shahed != value))
				{
					this.SendPropertyChanging();
					this._Shahed = value;
					this.SendPropertyChanged("Shahed");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reported1", DbType="Bit NOT NULL")]
		public bool Reported1
		{
			get
			{
				return this._Reported1;
			}
			set
			{
				if ((this._Reported1 != value))
				{
					this.SendPropertyChanging();
					this._Reported1 = value;
					this.SendPropertyChanged("Reported1");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It is one of three bool columns for prior, current and next month, each
		/// stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVPriorMonth", DbType="Bit NOT NULL")]
		public bool KVPriorMonth
		{
			get
			{
				return this._KVPriorMonth;
			}
			set
			{
				if ((this._KVPriorMonth != value))
				{
					this.SendPropertyChanging();
					this._KVPriorMonth = value;
					this.SendPropertyChanged("KVPriorMonth");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVCurrentMonth", DbType="Bit NOT NULL")]
		public bool KVCurrentMonth
		{
			get
			{
				return this._KVCurrentMonth;
			}
			set
			{
				if ((this._KVCurrentMonth != value))
				{
					this.SendPropertyChanging();
					this._KVCurrentMonth = value;
					this.SendPropertyChanged("KVCurrentMonth");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL, held as bool.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVNextMonth", DbType="Bit NOT NULL")]
		public bool KVNextMonth
		{
			get
			{
				return this._KVNextMonth;
			}
			set
			{
				if ((this._KVNextMonth != value))
				{
					this.SendPropertyChanging();
					this._KVNextMonth = value;
					this.SendPropertyChanged("KVNextMonth");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL. It defaults to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresent", DbType="Bit NOT NULL")]
		public bool IsPresent
		{
			get
			{
				return this._IsPresent;
			}
			set
			{
				if ((this._IsPresent != value))
				{
					this.SendPropertyChanging();
					this._IsPresent = value;
					this.SendPropertyChanged("IsPresent");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. No relation to MaxHOLID_MOJ is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinHOLID_MOJ", DbType="Int NOT NULL")]
		public int MinHOLID_MOJ
		{
			get
			{
				return this._MinHOLID_MOJ;
			}
			set
			{
				if ((this._MinHOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MinHOLID_MOJ = value;
					this.SendPropertyChanged("MinHOLID_MOJ");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL. It starts at 0, as MinHOLID_MOJ does.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxHOLID_MOJ", DbType="Int NOT NULL")]
		public int MaxHOLID_MOJ
		{
			get
			{
				return this._MaxHOLID_MOJ;
			}
			set
			{
				if ((this._MaxHOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MaxHOLID_MOJ = value;
					this.SendPropertyChanged("MaxHOLID_MOJ");
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the mapping infers the database type from int?, and a null value
		/// writes NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grp5_no")]
		public System.Nullable<int> grp5_no
		{
			get
			{
				return this._grp5_no;
			}
			set
			{
				if ((this._grp5_no != value))
				{
					this.SendPropertyChanging();
					this._grp5_no = value;
					this.SendPropertyChanged("grp5_no");
				}
			}
		}
		
		/// <summary>
		/// Raised before any mapped property changes. It always carries the shared args object,
		/// which names no property.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped property changes, with that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with no property name. It is protected and virtual, so a derived
		/// class can add work before each change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// An event with no subscribers is null, so the check keeps a setter from throwing when
			// nothing is attached.
			if ((this.PropertyChanging != null))
			{
				// The same static args instance is passed every time.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged for the named property. Each setter calls it only after the new
		/// value is stored, so handlers read the updated value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built for each raise, because the property name differs
				// from call to call.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
