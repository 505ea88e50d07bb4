/*
 * Maps one table row to nullable .NET values through LINQ to SQL column attributes: SmallInt
 * columns become short?, Float becomes double?, Bit becomes bool?, and NVarChar becomes string.
 * Each property reads and writes its own private backing field, named in the attribute's Storage
 * argument. Every setter follows the same order. It first checks whether the new value differs
 * from the stored one. Only if it differs does it call SendPropertyChanging, write the field and
 * then call SendPropertyChanged with the property's own name. No property reads or changes any
 * other property's field, so the columns can be set in any order.
 */
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.Linq.Mapping;

namespace Core
{
	public partial class PARMFILE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Because Storage names the field, LINQ to SQL fills _RDR_TYPE directly when it loads a
		/// row, without going through this setter. Loading a row therefore triggers neither
		/// notification call.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RDR_TYPE", DbType="SmallInt")]
		public short? RDR_TYPE
		{
			// Returns the stored field as it is, with no default substituted, so callers must
			// handle null, which stands for a database NULL.
			get
			{
				return this._RDR_TYPE;
			}
			set
			{
				// The != here is the lifted operator for short?. With null stored, setting 3 gives
				// true and the field is written; with null stored, setting null gives false and
				// nothing happens; with 3 stored, setting 3 gives false as well.
				if ((this._RDR_TYPE != value))
				{
					// This call comes before the assignment so that anything listening for the
					// change can still see the old value. LINQ to SQL change tracking relies on
					// this to keep the original row state, and moving the call below the
					// assignment would expose only the new value.
					this.SendPropertyChanging();
					this._RDR_TYPE = value;
					// The name passed here must match the property name exactly, because listeners
					// find the changed member by this string. Renaming the property without
					// updating the literal would report a name that does not exist.
					this.SendPropertyChanged("RDR_TYPE");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(30) is stated only in the mapping, and the setter does not check length. A
		/// 40-character path is accepted in memory and meets the column's limit only when the row
		/// is sent to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATA_PATH", DbType="NVarChar(30)")]
		public string DATA_PATH
		{
			get
			{
				return this._DATA_PATH;
			}
			set
			{
				// For strings, != compares content rather than reference. Assigning a new string
				// instance with the same characters as the stored one therefore skips both
				// notification calls.
				if ((this._DATA_PATH != value))
				{
					this.SendPropertyChanging();
					this._DATA_PATH = value;
					this.SendPropertyChanged("DATA_PATH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_ZARIB", DbType="SmallInt")]
		public short? PAY_ZARIB
		{
			get
			{
				return this._PAY_ZARIB;
			}
			set
			{
				if ((this._PAY_ZARIB != value))
				{
					this.SendPropertyChanging();
					this._PAY_ZARIB = value;
					this.SendPropertyChanged("PAY_ZARIB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_ZARIB", DbType="SmallInt")]
		public short? EMP_ZARIB
		{
			get
			{
				return this._EMP_ZARIB;
			}
			set
			{
				if ((this._EMP_ZARIB != value))
				{
					this.SendPropertyChanging();
					this._EMP_ZARIB = value;
					this.SendPropertyChanged("EMP_ZARIB");
				}
			}
		}
		
		/// <summary>
		/// The Float column is held as double?. The setter accepts any double, including values
		/// such as NaN or infinity, with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_PAY", DbType="Float")]
		public double? MIN_PAY
		{
			get
			{
				return this._MIN_PAY;
			}
			set
			{
				// Under lifted comparison NaN is never equal to itself. Assigning double.NaN while
				// NaN is already stored therefore still counts as a change, and both notification
				// calls run every time.
				if ((this._MIN_PAY != value))
				{
					this.SendPropertyChanging();
					this._MIN_PAY = value;
					this.SendPropertyChanged("MIN_PAY");
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit column gives three states: true, false and null. Code that reads
		/// TIME_CTRL must treat null on its own rather than as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_CTRL", DbType="Bit")]
		public bool? TIME_CTRL
		{
			get
			{
				return this._TIME_CTRL;
			}
			set
			{
				// Replacing a stored null with false counts as a change, because null != false is
				// true for bool?. The row is then marked modified even though both values may look
				// "off" to a caller.
				if ((this._TIME_CTRL != value))
				{
					this.SendPropertyChanging();
					this._TIME_CTRL = value;
					this.SendPropertyChanged("TIME_CTRL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_S_MOR", DbType="Bit")]
		public bool? ABS_S_MOR
		{
			get
			{
				return this._ABS_S_MOR;
			}
			set
			{
				if ((this._ABS_S_MOR != value))
				{
					this.SendPropertyChanging();
					this._ABS_S_MOR = value;
					this.SendPropertyChanged("ABS_S_MOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KARA_PATH", DbType="NVarChar(30)")]
		public string KARA_PATH
		{
			get
			{
				return this._KARA_PATH;
			}
			set
			{
				if ((this._KARA_PATH != value))
				{
					this.SendPropertyChanging();
					this._KARA_PATH = value;
					this.SendPropertyChanged("KARA_PATH");
				}
			}
		}
		
		/// <summary>
		/// This path column allows 100 characters, while DATA_PATH and KARA_PATH allow only 30.
		/// Moving a value from PAY_PATH into either of those can therefore exceed their limit, and
		/// nothing here shortens it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_PATH", DbType="NVarChar(100)")]
		public string PAY_PATH
		{
			get
			{
				return this._PAY_PATH;
			}
			set
			{
				if ((this._PAY_PATH != value))
				{
					this.SendPropertyChanging();
					this._PAY_PATH = value;
					this.SendPropertyChanged("PAY_PATH");
				}
			}
		}
		
		/// <summary>
		/// LAST_READ is a Float column read back as double?. Any rounding that happens in the
		/// database's float storage appears in the value that is loaded back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_READ", DbType="Float")]
		public double? LAST_READ
		{
			get
			{
				return this._LAST_READ;
			}
			set
			{
				if ((this._LAST_READ != value))
				{
					this.SendPropertyChanging();
					this._LAST_READ = value;
					this.SendPropertyChanged("LAST_READ");
				}
			}
		}
		
		/// <summary>
		/// SmallInt holds -32768 to 32767, which matches the range of short. A value outside that
		/// range cannot be assigned here without an explicit cast in the caller, and such a cast
		/// wraps rather than fails in unchecked code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_TERM", DbType="SmallInt")]
		public short? LAST_TERM
		{
			get
			{
				return this._LAST_TERM;
			}
			set
			{
				if ((this._LAST_TERM != value))
				{
					this.SendPropertyChanging();
					this._LAST_TERM = value;
					this.SendPropertyChanged("LAST_TERM");
				}
			}
		}
		
		/// <summary>
		/// FD1_SER and the four DSR*_SER properties after it are separate columns. Each has its own
		/// field and its own equality check, and no setter compares or links their values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FD1_SER", DbType="SmallInt")]
		public short? FD1_SER
		{
			get
			{
				return this._FD1_SER;
			}
			set
			{
				if ((this._FD1_SER != value))
				{
					this.SendPropertyChanging();
					this._FD1_SER = value;
					this.SendPropertyChanged("FD1_SER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR1_SER", DbType="SmallInt")]
		public short? DSR1_SER
		{
			get
			{
				return this._DSR1_SER;
			}
			set
			{
				if ((this._DSR1_SER != value))
				{
					this.SendPropertyChanging();
					this._DSR1_SER = value;
					this.SendPropertyChanged("DSR1_SER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR2_SER", DbType="SmallInt")]
		public short? DSR2_SER
		{
			get
			{
				return this._DSR2_SER;
			}
			set
			{
				if ((this._DSR2_SER != value))
				{
					this.SendPropertyChanging();
					this._DSR2_SER = value;
					this.SendPropertyChanged("DSR2_SER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR3_SER", DbType="SmallInt")]
		public short? DSR3_SER
		{
			get
			{
				return this._DSR3_SER;
			}
			set
			{
				if ((this._DSR3_SER != value))
				{
					this.SendPropertyChanging();
					this._DSR3_SER = value;
					this.SendPropertyChanged("DSR3_SER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR4_SER", DbType="SmallInt")]
		public short? DSR4_SER
		{
			get
			{
				return this._DSR4_SER;
			}
			set
			{
				if ((this._DSR4_SER != value))
				{
					this.SendPropertyChanging();
					this._DSR4_SER = value;
					this.SendPropertyChanged("DSR4_SER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLEAR_IO", DbType="Bit")]
		public bool? CLEAR_IO
		{
			get
			{
				return this._CLEAR_IO;
			}
			set
			{
				if ((this._CLEAR_IO != value))
				{
					this.SendPropertyChanging();
					this._CLEAR_IO = value;
					this.SendPropertyChanged("CLEAR_IO");
				}
			}
		}
		
		/// <summary>
		/// The four TERM*_TIT titles are each limited to NVarChar(8) in the mapping only. A longer
		/// title stays unshortened in memory until the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_TIT", DbType="NVarChar(8)")]
		public string TERM1_TIT
		{
			get
			{
				return this._TERM1_TIT;
			}
			set
			{
				if ((this._TERM1_TIT != value))
				{
					this.SendPropertyChanging();
					this._TERM1_TIT = value;
					this.SendPropertyChanged("TERM1_TIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_TIT", DbType="NVarChar(8)")]
		public string TERM2_TIT
		{
			get
			{
				return this._TERM2_TIT;
			}
			set
			{
				if ((this._TERM2_TIT != value))
				{
					this.SendPropertyChanging();
					this._TERM2_TIT = value;
					this.SendPropertyChanged("TERM2_TIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_TIT", DbType="NVarChar(8)")]
		public string TERM3_TIT
		{
			get
			{
				return this._TERM3_TIT;
			}
			set
			{
				if ((this._TERM3_TIT != value))
				{
					this.SendPropertyChanging();
					this._TERM3_TIT = value;
					this.SendPropertyChanged("TERM3_TIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_TIT", DbType="NVarChar(8)")]
		public string TERM4_TIT
		{
			get
			{
				return this._TERM4_TIT;
			}
			set
			{
				if ((this._TERM4_TIT != value))
				{
					this.SendPropertyChanging();
					this._TERM4_TIT = value;
					this.SendPropertyChanged("TERM4_TIT");
				}
			}
		}
		
		/// <summary>
		/// TERM1_S through TERM4_S go with TERM1_E through TERM4_E further down, but each setter
		/// stands alone. Nothing here requires a start value to be null-consistent with, or ordered
		/// against, its matching end value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_S", DbType="SmallInt")]
		public short? TERM1_S
		{
			get
			{
				return this._TERM1_S;
			}
			set
			{
				if ((this._TERM1_S != value))
				{
					this.SendPropertyChanging();
					this._TERM1_S = value;
					this.SendPropertyChanged("TERM1_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_S", DbType="SmallInt")]
		public short? TERM2_S
		{
			get
			{
				return this._TERM2_S;
			}
			set
			{
				if ((this._TERM2_S != value))
				{
					this.SendPropertyChanging();
					this._TERM2_S = value;
					this.SendPropertyChanged("TERM2_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_S", DbType="SmallInt")]
		public short? TERM3_S
		{
			get
			{
				return this._TERM3_S;
			}
			set
			{
				if ((this._TERM3_S != value))
				{
					this.SendPropertyChanging();
					this._TERM3_S = value;
					this.SendPropertyChanged("TERM3_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_S", DbType="SmallInt")]
		public short? TERM4_S
		{
			get
			{
				return this._TERM4_S;
			}
			set
			{
				if ((this._TERM4_S != value))
				{
					this.SendPropertyChanging();
					this._TERM4_S = value;
					this.SendPropertyChanged("TERM4_S");
				}
			}
		}
		
		/// <summary>
		/// TERM1_E can be set before or after TERM1_S, and each call fires its own pair of
		/// notifications. Updating both therefore raises two changing and two changed calls, not
		/// one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_E", DbType="SmallInt")]
		public short? TERM1_E
		{
			get
			{
				return this._TERM1_E;
			}
			set
			{
				if ((this._TERM1_E != value))
				{
					this.SendPropertyChanging();
					this._TERM1_E = value;
					this.SendPropertyChanged("TERM1_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_E", DbType="SmallInt")]
		public short? TERM2_E
		{
			get
			{
				return this._TERM2_E;
			}
			set
			{
				if ((this._TERM2_E != value))
				{
					this.SendPropertyChanging();
					this._TERM2_E = value;
					this.SendPropertyChanged("TERM2_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_E", DbType="SmallInt")]
		public short? TERM3_E
		{
			get
			{
				return this._TERM3_E;
			}
			set
			{
				if ((this._TERM3_E != value))
				{
					this.SendPropertyChanging();
					this._TERM3_E = value;
					this.SendPropertyChanged("TERM3_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_E", DbType="SmallInt")]
		public short? TERM4_E
		{
			get
			{
				return this._TERM4_E;
			}
			set
			{
				if ((this._TERM4_E != value))
				{
					this.SendPropertyChanging();
					this._TERM4_E = value;
					this.SendPropertyChanged("TERM4_E");
				}
			}
		}
		
		/// <summary>
		/// EMP_PR_MLS is a nullable SmallInt with the same range limits as the other short?
		/// columns. Assigning the value it already holds does not mark the row as changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_PR_MLS", DbType="SmallInt")]
		public short? EMP_PR_MLS
		{
			get
			{
				return this._EMP_PR_MLS;
			}
			set
			{
				if ((this._EMP_PR_MLS != value))
				{
					this.SendPropertyChanging();
					this._EMP_PR_MLS = value;
					this.SendPropertyChanged("EMP_PR_MLS");
				}
			}
		}
		
		/// <summary>
		/// PREV_EDIT and the Bit columns after it each start a separate change cycle. Setting
		/// several flags in a row calls SendPropertyChanging once for each flag that actually
		/// differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREV_EDIT", DbType="Bit")]
		public bool? PREV_EDIT
		{
			get
			{
				return this._PREV_EDIT;
			}
			set
			{
				if ((this._PREV_EDIT != value))
				{
					this.SendPropertyChanging();
					this._PREV_EDIT = value;
					this.SendPropertyChanged("PREV_EDIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H1", DbType="Bit")]
		public bool? H1
		{
			get
			{
				return this._H1;
			}
			set
			{
				if ((this._H1 != value))
				{
					this.SendPropertyChanging();
					this._H1 = value;
					this.SendPropertyChanged("H1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HALF_CUT", DbType="Bit")]
		public bool? HALF_CUT
		{
			get
			{
				return this._HALF_CUT;
			}
			set
			{
				if ((this._HALF_CUT != value))
				{
					this.SendPropertyChanging();
					this._HALF_CUT = value;
					this.SendPropertyChanged("HALF_CUT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUBSIT", DbType="Bit")]
		public bool? SUBSIT
		{
			get
			{
				return this._SUBSIT;
			}
			set
			{
				if ((this._SUBSIT != value))
				{
					this.SendPropertyChanging();
					this._SUBSIT = value;
					this.SendPropertyChanged("SUBSIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOKM_PREFI", DbType="NVarChar(10)")]
		public string HOKM_PREFI
		{
			get
			{
				return this._HOKM_PREFI;
			}
			set
			{
				if ((this._HOKM_PREFI != value))
				{
					this.SendPropertyChanging();
					this._HOKM_PREFI = value;
					this.SendPropertyChanged("HOKM_PREFI");
				}
			}
		}
		
		/// <summary>
		/// FORM1 to FORM8 are eight separate SmallInt columns, not an array. Code that loops over
		/// them has to name each property, and adding a ninth means adding another mapped property
		/// with its own field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM1", DbType="SmallInt")]
		public short? FORM1
		{
			get
			{
				return this._FORM1;
			}
			set
			{
				if ((this._FORM1 != value))
				{
					this.SendPropertyChanging();
					this._FORM1 = value;
					this.SendPropertyChanged("FORM1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM2", DbType="SmallInt")]
		public short? FORM2
		{
			get
			{
				return this._FORM2;
			}
			set
			{
				if ((this._FORM2 != value))
				{
					this.SendPropertyChanging();
					this._FORM2 = value;
					this.SendPropertyChanged("FORM2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM3", DbType="SmallInt")]
		public short? FORM3
		{
			get
			{
				return this._FORM3;
			}
			set
			{
				if ((this._FORM3 != value))
				{
					this.SendPropertyChanging();
					this._FORM3 = value;
					this.SendPropertyChanged("FORM3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM4", DbType="SmallInt")]
		public short? FORM4
		{
			get
			{
				return this._FORM4;
			}
			set
			{
				if ((this._FORM4 != value))
				{
					this.SendPropertyChanging();
					this._FORM4 = value;
					this.SendPropertyChanged("FORM4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM5", DbType="SmallInt")]
		public short? FORM5
		{
			get
			{
				return this._FORM5;
			}
			set
			{
				if ((this._FORM5 != value))
				{
					this.SendPropertyChanging();
					this._FORM5 = value;
					this.SendPropertyChanged("FORM5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM6", DbType="SmallInt")]
		public short? FORM6
		{
			get
			{
				return this._FORM6;
			}
			set
			{
				if ((this._FORM6 != value))
				{
					this.SendPropertyChanging();
					this._FORM6 = value;
					this.SendPropertyChanged("FORM6");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM7", DbType="SmallInt")]
		public short? FORM7
		{
			get
			{
				return this._FORM7;
			}
			set
			{
				if ((this._FORM7 != value))
				{
					this.SendPropertyChanging();
					this._FORM7 = value;
					this.SendPropertyChanged("FORM7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM8", DbType="SmallInt")]
		public short? FORM8
		{
			get
			{
				return this._FORM8;
			}
			set
			{
				if ((this._FORM8 != value))
				{
					this.SendPropertyChanging();
					this._FORM8 = value;
					this.SendPropertyChanged("FORM8");
				}
			}
		}
		
		/// <summary>
		/// SP_MSG allows up to 77 characters in the mapping. An empty string and null are different
		/// values here, so switching between them counts as a change and notifies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SP_MSG", DbType="NVarChar(77)")]
		public string SP_MSG
		{
			get
			{
				return this._SP_MSG;
			}
			set
			{
				if ((this._SP_MSG != value))
				{
					this.SendPropertyChanging();
					this._SP_MSG = value;
					this.SendPropertyChanged("SP_MSG");
				}
			}
		}
		
		/// <summary>
		/// The property name ends with an underscore, and the string passed to SendPropertyChanged
		/// keeps that underscore. Both must stay in step with the Storage field name _YEA_.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEA_", DbType="SmallInt")]
		public short? YEA_
		{
			get
			{
				return this._YEA_;
			}
			set
			{
				if ((this._YEA_ != value))
				{
					this.SendPropertyChanging();
					this._YEA_ = value;
					this.SendPropertyChanged("YEA_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_YEAR", DbType="SmallInt")]
		public short? MAZAD_YEAR
		{
			get
			{
				return this._MAZAD_YEAR;
			}
			set
			{
				if ((this._MAZAD_YEAR != value))
				{
					this.SendPropertyChanging();
					this._MAZAD_YEAR = value;
					this.SendPropertyChanged("MAZAD_YEAR");
				}
			}
		}
		
		/// <summary>
		/// MAZAD_VAL is a Float column next to the SmallInt MAZAD_YEAR. The two are stored and
		/// compared separately, and neither setter checks the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_VAL", DbType="Float")]
		public double? MAZAD_VAL
		{
			get
			{
				return this._MAZAD_VAL;
			}
			set
			{
				if ((this._MAZAD_VAL != value))
				{
					this.SendPropertyChanging();
					this._MAZAD_VAL = value;
					this.SendPropertyChanged("MAZAD_VAL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LNC_FRM_EZ", DbType="Bit")]
		public bool? LNC_FRM_EZ
		{
			get
			{
				return this._LNC_FRM_EZ;
			}
			set
			{
				if ((this._LNC_FRM_EZ != value))
				{
					this.SendPropertyChanging();
					this._LNC_FRM_EZ = value;
					this.SendPropertyChanged("LNC_FRM_EZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAYEH", DbType="Bit")]
		public bool? SAYEH
		{
			get
			{
				return this._SAYEH;
			}
			set
			{
				if ((this._SAYEH != value))
				{
					this.SendPropertyChanging();
					this._SAYEH = value;
					this.SendPropertyChanged("SAYEH");
				}
			}
		}
		
		/// <summary>
		/// A VarChar(1) column is mapped to char?, so exactly one character or null is stored. The
		/// comparison is by character value, so setting 'D' over 'D' does nothing, while 'd' over
		/// 'D' counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BACK_DRIVE", DbType="VarChar(1)")]
		public char? BACK_DRIVE
		{
			get
			{
				return this._BACK_DRIVE;
			}
			set
			{
				if ((this._BACK_DRIVE != value))
				{
					this.SendPropertyChanging();
					this._BACK_DRIVE = value;
					this.SendPropertyChanged("BACK_DRIVE");
				}
			}
		}
		
		/// <summary>
		/// BACK_DATE is stored as a Float column rather than a date type. The setter treats it as
		/// any double, with no check on range or format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BACK_DATE", DbType="Float")]
		public double? BACK_DATE
		{
			get
			{
				return this._BACK_DATE;
			}
			set
			{
				if ((this._BACK_DATE != value))
				{
					this.SendPropertyChanging();
					this._BACK_DATE = value;
					this.SendPropertyChanged("BACK_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BABAT", DbType="Bit")]
		public bool? BABAT
		{
			get
			{
				return this._BABAT;
			}
			set
			{
				if ((this._BABAT != value))
				{
					this.SendPropertyChanging();
					this._BABAT = value;
					this.SendPropertyChanged("BABAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_REQ", DbType="Bit")]
		public bool? M_M_REQ
		{
			get
			{
				return this._M_M_REQ;
			}
			set
			{
				if ((this._M_M_REQ != value))
				{
					this.SendPropertyChanging();
					this._M_M_REQ = value;
					this.SendPropertyChanged("M_M_REQ");
				}
			}
		}

        /// <summary>
        /// DUAL_SHIFT follows the same pattern as the other Bit columns. Null and false are still
        /// distinct values, so switching between them marks the row changed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DUAL_SHIFT", DbType = "Bit")]
        public bool? DUAL_SHIFT
        {
            get
            {
                return this._DUAL_SHIFT;
            }
            set
            {
                if ((this._DUAL_SHIFT != value))
                {
                    this.SendPropertyChanging();
                    this._DUAL_SHIFT = value;
                    this.SendPropertyChanged("DUAL_SHIFT");
                }
            }
        }
		
		/// <summary>
		/// Unlike BACK_DRIVE, this drive value is a string of up to three characters. A value too
		/// long for the column is accepted here and meets the limit only when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CD_DRIVE", DbType="NVarChar(3)")]
		public string CD_DRIVE
		{
			get
			{
				return this._CD_DRIVE;
			}
			set
			{
				if ((this._CD_DRIVE != value))
				{
					this.SendPropertyChanging();
					this._CD_DRIVE = value;
					this.SendPropertyChanged("CD_DRIVE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_E_DATE", DbType="Bit")]
		public bool? EMP_E_DATE
		{
			get
			{
				return this._EMP_E_DATE;
			}
			set
			{
				if ((this._EMP_E_DATE != value))
				{
					this.SendPropertyChanging();
					this._EMP_E_DATE = value;
					this.SendPropertyChanged("EMP_E_DATE");
				}
			}
		}
		
		/// <summary>
		/// M_Y_ESTE holds up to seven characters as a plain string. The setter does not check its
		/// content or format, only whether it differs from the stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_Y_ESTE", DbType="NVarChar(7)")]
		public string M_Y_ESTE
		{
			get
			{
				return this._M_Y_ESTE;
			}
			set
			{
				if ((this._M_Y_ESTE != value))
				{
					this.SendPropertyChanging();
					this._M_Y_ESTE = value;
					this.SendPropertyChanged("M_Y_ESTE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJAZ_F", DbType="Bit")]
		public bool? MOJAZ_F
		{
			get
			{
				return this._MOJAZ_F;
			}
			set
			{
				if ((this._MOJAZ_F != value))
				{
					this.SendPropertyChanging();
					this._MOJAZ_F = value;
					this.SendPropertyChanged("MOJAZ_F");
				}
			}
		}
		
		/// <summary>
		/// MOR_FORM is one more nullable SmallInt with the same range as short. Null stands for a
		/// database NULL, not zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_FORM", DbType="SmallInt")]
		public short? MOR_FORM
		{
			get
			{
				return this._MOR_FORM;
			}
			set
			{
				if ((this._MOR_FORM != value))
				{
					this.SendPropertyChanging();
					this._MOR_FORM = value;
					this.SendPropertyChanged("MOR_FORM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_DAY_T", DbType="Bit")]
		public bool? MOR_DAY_T
		{
			get
			{
				return this._MOR_DAY_T;
			}
			set
			{
				// As with every setter above, the notification calls are skipped when the value
				// does not change. Setting MOR_DAY_T to its current value leaves the row's tracked
				// state untouched.
				if ((this._MOR_DAY_T != value))
				{
					this.SendPropertyChanging();
					this._MOR_DAY_T = value;
					this.SendPropertyChanged("MOR_DAY_T");
				}
			}
		}
	}
}
