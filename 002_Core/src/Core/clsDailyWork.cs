/*
 * Maps each row of the dbo.DailyWork table to one object for LINQ to SQL, with Emp_no and Date1_
 * together forming the composite primary key and the other columns held as nullable SmallInt, Bit
 * or NVarChar values plus the non-nullable TAKHIR_S. Every property setter follows one sequence:
 * skip if the value is unchanged, call its partial Changing hook, raise PropertyChanging, store
 * the field, raise PropertyChanged with the property's name, then call its partial Changed hook.
 * The two events let a DataContext and data-binding code observe edits. The partial hooks let
 * another part of this partial class check or react to single columns. Rows loaded from the
 * database are written straight into the private fields named by each Storage setting, so loading
 * does not go through the setters.
 */
using System;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.ComponentModel;
namespace Core
{
    [Table(Name = "dbo.DailyWork")]
    public partial class DailyWork : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The constructor assigns nothing, so a new instance starts with Emp_no and Date1_ at 0.0,
        /// TAKHIR_S at 0, and every nullable column and string null. No events fire, because no
        /// setter runs. Inserting such an object without setting the key would write the pair (0,
        /// 0) as its identity.
        /// </summary>
        public DailyWork()
        {
        }

        /// <summary>
        /// Backing store for the first key half; the Storage string "_Emp_no" on the Emp_no column
        /// attribute finds this field by name, so renaming it means editing that string too.
        /// </summary>
        private double _Emp_no;

        /// <summary>
        /// Backing store for the second key half; together with _Emp_no it identifies one row, so
        /// two objects holding equal pairs stand for the same row to a DataContext.
        /// </summary>
        private double _Date1_;

        /// <summary>
        /// Nullable because the SmallInt column allows NULL; null here means the column is NULL,
        /// which is not the same as 0.
        /// </summary>
        private System.Nullable<short> _Shift_no;

        /// <summary>
        /// Same nullable SmallInt shape as _Shift_no, and it is found through the Storage string on
        /// MOR_Mam.
        /// </summary>
        private System.Nullable<short> _MOR_Mam;

        /// <summary>
        /// Holds the NVarChar(18) text. The length limit exists only in the mapping, so this field
        /// can hold a longer string until the value reaches the database.
        /// </summary>
        private string _Date_;

        /// <summary>
        /// NVarChar(5) text; the setter treats null and the empty string as different values, and
        /// so does the column.
        /// </summary>
        private string _LStatus;

        /// <summary>
        /// First of 24 CARD fields, _CARD1 through _CARD24, each a nullable short backed by its own
        /// SmallInt column. The class has no indexer or array over them, so code that walks the
        /// series must name each property or use reflection.
        /// </summary>
        private System.Nullable<short> _CARD1;

        private System.Nullable<short> _CARD2;

        private System.Nullable<short> _CARD3;

        private System.Nullable<short> _CARD4;

        private System.Nullable<short> _CARD5;

        private System.Nullable<short> _CARD6;

        private System.Nullable<short> _CARD7;

        private System.Nullable<short> _CARD8;

        private System.Nullable<short> _CARD9;

        /// <summary>
        /// _CARD10 starts the two-digit names; Storage strings such as "_CARD10" must match these
        /// field names exactly, with no zero padding.
        /// </summary>
        private System.Nullable<short> _CARD10;

        private System.Nullable<short> _CARD11;

        private System.Nullable<short> _CARD12;

        private System.Nullable<short> _CARD13;

        private System.Nullable<short> _CARD14;

        private System.Nullable<short> _CARD15;

        private System.Nullable<short> _CARD16;

        private System.Nullable<short> _CARD17;

        private System.Nullable<short> _CARD18;

        private System.Nullable<short> _CARD19;

        private System.Nullable<short> _CARD20;

        private System.Nullable<short> _CARD21;

        private System.Nullable<short> _CARD22;

        private System.Nullable<short> _CARD23;

        /// <summary>
        /// Last CARD field; the series stops at 24.
        /// </summary>
        private System.Nullable<short> _CARD24;

        /// <summary>
        /// First of 24 STATUS fields, with the same nullable short type and SmallInt mapping as the
        /// CARD series, each bound to its own column.
        /// </summary>
        private System.Nullable<short> _STATUS1;

        private System.Nullable<short> _STATUS2;

        private System.Nullable<short> _STATUS3;

        private System.Nullable<short> _STATUS4;

        private System.Nullable<short> _STATUS5;

        private System.Nullable<short> _STATUS6;

        private System.Nullable<short> _STATUS7;

        private System.Nullable<short> _STATUS8;

        private System.Nullable<short> _STATUS9;

        private System.Nullable<short> _STATUS10;

        private System.Nullable<short> _STATUS11;

        private System.Nullable<short> _STATUS12;

        private System.Nullable<short> _STATUS13;

        private System.Nullable<short> _STATUS14;

        private System.Nullable<short> _STATUS15;

        private System.Nullable<short> _STATUS16;

        private System.Nullable<short> _STATUS17;

        private System.Nullable<short> _STATUS18;

        private System.Nullable<short> _STATUS19;

        private System.Nullable<short> _STATUS20;

        private System.Nullable<short> _STATUS21;

        private System.Nullable<short> _STATUS22;

        private System.Nullable<short> _STATUS23;

        /// <summary>
        /// Last STATUS field, closing STATUS1 to STATUS24.
        /// </summary>
        private System.Nullable<short> _STATUS24;

        /// <summary>
        /// First of 24 nullable bool fields mapped to Bit columns, so each holds one of three
        /// states: null, false or true.
        /// </summary>
        private System.Nullable<bool> _Time_Modify1;

        private System.Nullable<bool> _Time_Modify2;

        private System.Nullable<bool> _Time_Modify3;

        private System.Nullable<bool> _Time_Modify4;

        private System.Nullable<bool> _Time_Modify5;

        private System.Nullable<bool> _Time_Modify6;

        private System.Nullable<bool> _Time_Modify7;

        private System.Nullable<bool> _Time_Modify8;

        private System.Nullable<bool> _Time_Modify9;

        private System.Nullable<bool> _Time_Modify10;

        private System.Nullable<bool> _Time_Modify11;

        private System.Nullable<bool> _Time_Modify12;

        private System.Nullable<bool> _Time_Modify13;

        private System.Nullable<bool> _Time_Modify14;

        private System.Nullable<bool> _Time_Modify15;

        private System.Nullable<bool> _Time_Modify16;

        private System.Nullable<bool> _Time_Modify17;

        private System.Nullable<bool> _Time_Modify18;

        private System.Nullable<bool> _Time_Modify19;

        private System.Nullable<bool> _Time_Modify20;

        private System.Nullable<bool> _Time_Modify21;

        private System.Nullable<bool> _Time_Modify22;

        private System.Nullable<bool> _Time_Modify23;

        /// <summary>
        /// Last Time_Modify field; with the CARD and STATUS runs, the class carries 72 numbered
        /// columns, 24 in each series.
        /// </summary>
        private System.Nullable<bool> _Time_Modify24;

        /// <summary>
        /// Nullable SmallInt, like every field from here to _C_Hurry_Tim except _TAKHIR_S.
        /// </summary>
        private System.Nullable<short> _Holiday_w;

        private System.Nullable<short> _Shabkari;

        private System.Nullable<short> _Total_W;

        private System.Nullable<short> _TimeHozor;

        private System.Nullable<short> _Mo_S_Sha;

        private System.Nullable<short> _Mo_S_Jan;

        private System.Nullable<short> _Mo_S_Tahs;

        private System.Nullable<short> _Mo_S_B_H;

        private System.Nullable<short> _Ma_Saat;

        private System.Nullable<short> _Ma_Saat2;

        private System.Nullable<short> _Ma_Saat3;

        private System.Nullable<short> _Ma_Saat4;

        private System.Nullable<short> _Ezafe1;

        private System.Nullable<short> _Ezafe2;

        private System.Nullable<short> _PREV_EZ;

        private System.Nullable<short> _PREV_EZ2;

        private System.Nullable<short> _AFTER_EZ;

        private System.Nullable<short> _AFTER_EZ2;

        /// <summary>
        /// Plain short, not nullable, to match the SmallInt NOT NULL column; a new instance
        /// therefore carries 0 here rather than null.
        /// </summary>
        private short _TAKHIR_S;

        private System.Nullable<short> _Abs_S;

        private System.Nullable<short> _C_Delay_Tim;

        private System.Nullable<short> _C_Hurry_Tim;

        /// <summary>
        /// Up to 200 characters by the NVarChar(200) mapping; this class never checks the length.
        /// </summary>
        private string _PrintText;

#region Extensibility Method Definitions
        /// <summary>
        /// Each OnXChanging receives the proposed value while the field still holds the old one.
        /// Each OnXChanged runs after the field is stored and PropertyChanged has been raised. A
        /// partial method with no implementing declaration has its calls, and their argument
        /// evaluation, removed by the compiler.
        /// </summary>
        partial void OnEmp_noChanging(double value);
        /// <summary>
        /// Runs after Emp_no's PropertyChanged event, so an implementation reading Emp_no here sees
        /// the new value.
        /// </summary>
        partial void OnEmp_noChanged();
        /// <summary>
        /// Takes a double like Date1_, so an implementation can compare the proposed key half with
        /// this._Date1_ before that field is overwritten.
        /// </summary>
        partial void OnDate1_Changing(double value);
        partial void OnDate1_Changed();
        /// <summary>
        /// Receives short? because Shift_no is nullable; an implementation must handle value ==
        /// null as well as numbers.
        /// </summary>
        partial void OnShift_noChanging(System.Nullable<short> value);
        partial void OnShift_noChanged();
        partial void OnMOR_MamChanging(System.Nullable<short> value);
        partial void OnMOR_MamChanged();
        /// <summary>
        /// Takes the proposed Date_ string, which may be null or longer than the mapped 18
        /// characters.
        /// </summary>
        partial void OnDate_Changing(string value);
        partial void OnDate_Changed();
        partial void OnLStatusChanging(string value);
        partial void OnLStatusChanged();
        /// <summary>
        /// One Changing and Changed pair per CARD column, CARD1 through CARD24. A rule meant for
        /// all of them has to go into each of the 24 Changing hooks.
        /// </summary>
        partial void OnCARD1Changing(System.Nullable<short> value);
        partial void OnCARD1Changed();
        partial void OnCARD2Changing(System.Nullable<short> value);
        partial void OnCARD2Changed();
        partial void OnCARD3Changing(System.Nullable<short> value);
        partial void OnCARD3Changed();
        partial void OnCARD4Changing(System.Nullable<short> value);
        partial void OnCARD4Changed();
        partial void OnCARD5Changing(System.Nullable<short> value);
        partial void OnCARD5Changed();
        partial void OnCARD6Changing(System.Nullable<short> value);
        partial void OnCARD6Changed();
        partial void OnCARD7Changing(System.Nullable<short> value);
        partial void OnCARD7Changed();
        partial void OnCARD8Changing(System.Nullable<short> value);
        partial void OnCARD8Changed();
        partial void OnCARD9Changing(System.Nullable<short> value);
        partial void OnCARD9Changed();
        partial void OnCARD10Changing(System.Nullable<short> value);
        partial void OnCARD10Changed();
        partial void OnCARD11Changing(System.Nullable<short> value);
        partial void OnCARD11Changed();
        partial void OnCARD12Changing(System.Nullable<short> value);
        partial void OnCARD12Changed();
        partial void OnCARD13Changing(System.Nullable<short> value);
        partial void OnCARD13Changed();
        partial void OnCARD14Changing(System.Nullable<short> value);
        partial void OnCARD14Changed();
        partial void OnCARD15Changing(System.Nullable<short> value);
        partial void OnCARD15Changed();
        partial void OnCARD16Changing(System.Nullable<short> value);
        partial void OnCARD16Changed();
        partial void OnCARD17Changing(System.Nullable<short> value);
        partial void OnCARD17Changed();
        partial void OnCARD18Changing(System.Nullable<short> value);
        partial void OnCARD18Changed();
        partial void OnCARD19Changing(System.Nullable<short> value);
        partial void OnCARD19Changed();
        partial void OnCARD20Changing(System.Nullable<short> value);
        partial void OnCARD20Changed();
        partial void OnCARD21Changing(System.Nullable<short> value);
        partial void OnCARD21Changed();
        partial void OnCARD22Changing(System.Nullable<short> value);
        partial void OnCARD22Changed();
        partial void OnCARD23Changing(System.Nullable<short> value);
        partial void OnCARD23Changed();
        partial void OnCARD24Changing(System.Nullable<short> value);
        partial void OnCARD24Changed();
        /// <summary>
        /// STATUS hook pairs follow the same layout as the CARD pairs, one Changing and one Changed
        /// per column.
        /// </summary>
        partial void OnSTATUS1Changing(System.Nullable<short> value);
        partial void OnSTATUS1Changed();
        partial void OnSTATUS2Changing(System.Nullable<short> value);
        partial void OnSTATUS2Changed();
        partial void OnSTATUS3Changing(System.Nullable<short> value);
        partial void OnSTATUS3Changed();
        partial void OnSTATUS4Changing(System.Nullable<short> value);
        partial void OnSTATUS4Changed();
        partial void OnSTATUS5Changing(System.Nullable<short> value);
        partial void OnSTATUS5Changed();
        partial void OnSTATUS6Changing(System.Nullable<short> value);
        partial void OnSTATUS6Changed();
        partial void OnSTATUS7Changing(System.Nullable<short> value);
        partial void OnSTATUS7Changed();
        partial void OnSTATUS8Changing(System.Nullable<short> value);
        partial void OnSTATUS8Changed();
        partial void OnSTATUS9Changing(System.Nullable<short> value);
        partial void OnSTATUS9Changed();
        partial void OnSTATUS10Changing(System.Nullable<short> value);
        partial void OnSTATUS10Changed();
        partial void OnSTATUS11Changing(System.Nullable<short> value);
        partial void OnSTATUS11Changed();
        partial void OnSTATUS12Changing(System.Nullable<short> value);
        partial void OnSTATUS12Changed();
        partial void OnSTATUS13Changing(System.Nullable<short> value);
        partial void OnSTATUS13Changed();
        partial void OnSTATUS14Changing(System.Nullable<short> value);
        partial void OnSTATUS14Changed();
        partial void OnSTATUS15Changing(System.Nullable<short> value);
        partial void OnSTATUS15Changed();
        partial void OnSTATUS16Changing(System.Nullable<short> value);
        partial void OnSTATUS16Changed();
        partial void OnSTATUS17Changing(System.Nullable<short> value);
        partial void OnSTATUS17Changed();
        partial void OnSTATUS18Changing(System.Nullable<short> value);
        partial void OnSTATUS18Changed();
        partial void OnSTATUS19Changing(System.Nullable<short> value);
        partial void OnSTATUS19Changed();
        partial void OnSTATUS20Changing(System.Nullable<short> value);
        partial void OnSTATUS20Changed();
        partial void OnSTATUS21Changing(System.Nullable<short> value);
        partial void OnSTATUS21Changed();
        partial void OnSTATUS22Changing(System.Nullable<short> value);
        partial void OnSTATUS22Changed();
        partial void OnSTATUS23Changing(System.Nullable<short> value);
        partial void OnSTATUS23Changed();
        partial void OnSTATUS24Changing(System.Nullable<short> value);
        partial void OnSTATUS24Changed();
        /// <summary>
        /// The Time_Modify hooks take bool?, so an implementation sees null, false or true.
        /// </summary>
        partial void OnTime_Modify1Changing(System.Nullable<bool> value);
        partial void OnTime_Modify1Changed();
        partial void OnTime_Modify2Changing(System.Nullable<bool> value);
        partial void OnTime_Modify2Changed();
        partial void OnTime_Modify3Changing(System.Nullable<bool> value);
        partial void OnTime_Modify3Changed();
        partial void OnTime_Modify4Changing(System.Nullable<bool> value);
        partial void OnTime_Modify4Changed();
        partial void OnTime_Modify5Changing(System.Nullable<bool> value);
        partial void OnTime_Modify5Changed();
        partial void OnTime_Modify6Changing(System.Nullable<bool> value);
        partial void OnTime_Modify6Changed();
        partial void OnTime_Modify7Changing(System.Nullable<bool> value);
        partial void OnTime_Modify7Changed();
        partial void OnTime_Modify8Changing(System.Nullable<bool> value);
        partial void OnTime_Modify8Changed();
        partial void OnTime_Modify9Changing(System.Nullable<bool> value);
        partial void OnTime_Modify9Changed();
        partial void OnTime_Modify10Changing(System.Nullable<bool> value);
        partial void OnTime_Modify10Changed();
        partial void OnTime_Modify11Changing(System.Nullable<bool> value);
        partial void OnTime_Modify11Changed();
        partial void OnTime_Modify12Changing(System.Nullable<bool> value);
        partial void OnTime_Modify12Changed();
        partial void OnTime_Modify13Changing(System.Nullable<bool> value);
        partial void OnTime_Modify13Changed();
        partial void OnTime_Modify14Changing(System.Nullable<bool> value);
        partial void OnTime_Modify14Changed();
        partial void OnTime_Modify15Changing(System.Nullable<bool> value);
        partial void OnTime_Modify15Changed();
        partial void OnTime_Modify16Changing(System.Nullable<bool> value);
        partial void OnTime_Modify16Changed();
        partial void OnTime_Modify17Changing(System.Nullable<bool> value);
        partial void OnTime_Modify17Changed();
        partial void OnTime_Modify18Changing(System.Nullable<bool> value);
        partial void OnTime_Modify18Changed();
        partial void OnTime_Modify19Changing(System.Nullable<bool> value);
        partial void OnTime_Modify19Changed();
        partial void OnTime_Modify20Changing(System.Nullable<bool> value);
        partial void OnTime_Modify20Changed();
        partial void OnTime_Modify21Changing(System.Nullable<bool> value);
        partial void OnTime_Modify21Changed();
        partial void OnTime_Modify22Changing(System.Nullable<bool> value);
        partial void OnTime_Modify22Changed();
        partial void OnTime_Modify23Changing(System.Nullable<bool> value);
        partial void OnTime_Modify23Changed();
        partial void OnTime_Modify24Changing(System.Nullable<bool> value);
        partial void OnTime_Modify24Changed();
        partial void OnHoliday_wChanging(System.Nullable<short> value);
        partial void OnHoliday_wChanged();
        partial void OnShabkariChanging(System.Nullable<short> value);
        partial void OnShabkariChanged();
        partial void OnTotal_WChanging(System.Nullable<short> value);
        partial void OnTotal_WChanged();
        partial void OnTimeHozorChanging(System.Nullable<short> value);
        partial void OnTimeHozorChanged();
        partial void OnMo_S_ShaChanging(System.Nullable<short> value);
        partial void OnMo_S_ShaChanged();
        partial void OnMo_S_JanChanging(System.Nullable<short> value);
        partial void OnMo_S_JanChanged();
        partial void OnMo_S_TahsChanging(System.Nullable<short> value);
        partial void OnMo_S_TahsChanged();
        partial void OnMo_S_B_HChanging(System.Nullable<short> value);
        partial void OnMo_S_B_HChanged();
        partial void OnMa_SaatChanging(System.Nullable<short> value);
        partial void OnMa_SaatChanged();
        partial void OnMa_Saat2Changing(System.Nullable<short> value);
        partial void OnMa_Saat2Changed();
        partial void OnMa_Saat3Changing(System.Nullable<short> value);
        partial void OnMa_Saat3Changed();
        partial void OnMa_Saat4Changing(System.Nullable<short> value);
        partial void OnMa_Saat4Changed();
        partial void OnEzafe1Changing(System.Nullable<short> value);
        partial void OnEzafe1Changed();
        partial void OnEzafe2Changing(System.Nullable<short> value);
        partial void OnEzafe2Changed();
        partial void OnPREV_EZChanging(System.Nullable<short> value);
        partial void OnPREV_EZChanged();
        partial void OnPREV_EZ2Changing(System.Nullable<short> value);
        partial void OnPREV_EZ2Changed();
        partial void OnAFTER_EZChanging(System.Nullable<short> value);
        partial void OnAFTER_EZChanged();
        partial void OnAFTER_EZ2Changing(System.Nullable<short> value);
        partial void OnAFTER_EZ2Changed();
        /// <summary>
        /// The only hook in the list whose value is a plain short, matching the non-nullable
        /// TAKHIR_S, so null can never arrive here.
        /// </summary>
        partial void OnTAKHIR_SChanging(short value);
        partial void OnTAKHIR_SChanged();
        partial void OnAbs_SChanging(System.Nullable<short> value);
        partial void OnAbs_SChanged();
        partial void OnC_Delay_TimChanging(System.Nullable<short> value);
        partial void OnC_Delay_TimChanged();
        partial void OnC_Hurry_TimChanging(System.Nullable<short> value);
        partial void OnC_Hurry_TimChanged();
        /// <summary>
        /// Receives the proposed PrintText, which may exceed 200 characters because the setter
        /// neither trims nor checks it.
        /// </summary>
        partial void OnPrintTextChanging(string value);
        /// <summary>
        /// Last hook pair in the region.
        /// </summary>
        partial void OnPrintTextChanged();
#endregion

        /// <summary>
        /// Half of the composite primary key, mapped to a Float NOT NULL column and exposed as
        /// double. Because Storage is set, LINQ to SQL writes _Emp_no directly when it loads a row,
        /// so loading runs neither this setter nor its hooks or events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Emp_no", DbType = "Float NOT NULL", IsPrimaryKey = true)]
        public double Emp_no
        {
            // Returns the stored field with no conversion and no database access.
            get
            {
                return this._Emp_no;
            }
            set
            {
                // Double equality guards the whole sequence: assigning 1001 when 1001.0 is stored
                // does nothing. Because double.NaN is unequal to itself, assigning NaN over NaN
                // still runs every step.
                if ((this._Emp_no != value))
                {
                    // Runs first, so an implementation can throw to reject the value; an exception
                    // here leaves the field unchanged and raises no event.
                    this.OnEmp_noChanging(value);
                    // Raised while _Emp_no still holds the old value. LINQ to SQL change tracking
                    // listens to PropertyChanging to capture an entity's original values, so
                    // moving this after the assignment would record the new value as the original.
                    this.SendPropertyChanging();
                    // LINQ to SQL does not allow the identity members of a tracked entity to
                    // change, so the key should be set before the object is attached or inserted.
                    this._Emp_no = value;
                    // The name is a string literal; renaming the property without editing this
                    // text leaves listeners waiting for a name that is never raised.
                    this.SendPropertyChanged("Emp_no");
                    // Runs last, after every PropertyChanged listener has seen the change.
                    this.OnEmp_noChanged();
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, also Float NOT NULL. A row is identified by the pair,
        /// so (1001, 5) and (1001, 6) are different rows, while two objects holding (1001, 5) stand
        /// for the same one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date1_", DbType = "Float NOT NULL", IsPrimaryKey = true)]
        public double Date1_
        {
            get
            {
                return this._Date1_;
            }
            set
            {
                // Same double guard as Emp_no: 5.0 over 5.0 does nothing, while any difference,
                // even 5.0 to 5.0000001, runs the full sequence.
                if ((this._Date1_ != value))
                {
                    this.OnDate1_Changing(value);
                    this.SendPropertyChanging();
                    this._Date1_ = value;
                    // Raises "Date1_" with its trailing underscore, which is the property's name
                    // rather than the field name "_Date1_".
                    this.SendPropertyChanged("Date1_");
                    this.OnDate1_Changed();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt column. short? covers the column's full range, -32768 to 32767, so no
        /// value read from it can overflow here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Shift_no", DbType = "SmallInt")]
        public System.Nullable<short> Shift_no
        {
            get
            {
                return this._Shift_no;
            }
            set
            {
                // Lifted != on short?: null to 3 fires because null != 3 is true, 3 to 3 does
                // nothing, and null to null does nothing, so clearing an already null value raises
                // no event.
                if ((this._Shift_no != value))
                {
                    this.OnShift_noChanging(value);
                    this.SendPropertyChanging();
                    this._Shift_no = value;
                    this.SendPropertyChanged("Shift_no");
                    this.OnShift_noChanged();
                }
            }
        }

        /// <summary>
        /// Another nullable SmallInt column with the standard setter; assigning 0 over null counts
        /// as a change because 0 and null compare unequal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MOR_Mam", DbType = "SmallInt")]
        public System.Nullable<short> MOR_Mam
        {
            get
            {
                return this._MOR_Mam;
            }
            set
            {
                if ((this._MOR_Mam != value))
                {
                    this.OnMOR_MamChanging(value);
                    this.SendPropertyChanging();
                    this._MOR_Mam = value;
                    this.SendPropertyChanged("MOR_Mam");
                    this.OnMOR_MamChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(18) string column. The setter neither trims nor checks length, so a
        /// 19-character value is accepted here and meets the 18-character limit only at the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date_", DbType = "NVarChar(18)")]
        public string Date_
        {
            get
            {
                return this._Date_;
            }
            set
            {
                // String != compares contents ordinally: "a" over "a" does nothing, "A" over "a"
                // fires, and "" over null fires because null and the empty string differ.
                if ((this._Date_ != value))
                {
                    this.OnDate_Changing(value);
                    this.SendPropertyChanging();
                    this._Date_ = value;
                    this.SendPropertyChanged("Date_");
                    this.OnDate_Changed();
                }
            }
        }

        /// <summary>
        /// NVarChar(5): "ABCDE" fits the column and "ABCDEF" does not, yet the setter accepts both.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LStatus", DbType = "NVarChar(5)")]
        public string LStatus
        {
            get
            {
                return this._LStatus;
            }
            set
            {
                // Same string comparison as Date_, so a change of letter case alone counts as a
                // change and is tracked.
                if ((this._LStatus != value))
                {
                    this.OnLStatusChanging(value);
                    this.SendPropertyChanging();
                    this._LStatus = value;
                    this.SendPropertyChanged("LStatus");
                    this.OnLStatusChanged();
                }
            }
        }

        /// <summary>
        /// First CARD property. Each CARDn maps to its own SmallInt column and calls its own
        /// OnCARDnChanging and OnCARDnChanged hooks, so the 24 setters share no code and any change
        /// to the pattern must be made in each one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD1", DbType = "SmallInt")]
        public System.Nullable<short> CARD1
        {
            get
            {
                return this._CARD1;
            }
            set
            {
                // null to 7 fires and 7 to 7 does not; the check comes before the hook, so hooks
                // never see an assignment that changes nothing.
                if ((this._CARD1 != value))
                {
                    this.OnCARD1Changing(value);
                    this.SendPropertyChanging();
                    this._CARD1 = value;
                    // The event name is "CARD1"; a block copied for another column must have this
                    // literal edited as well.
                    this.SendPropertyChanged("CARD1");
                    this.OnCARD1Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD2; assigning 0 when it holds null runs the full sequence, since 0 and null are
        /// unequal for short?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD2", DbType = "SmallInt")]
        public System.Nullable<short> CARD2
        {
            get
            {
                return this._CARD2;
            }
            set
            {
                if ((this._CARD2 != value))
                {
                    this.OnCARD2Changing(value);
                    this.SendPropertyChanging();
                    this._CARD2 = value;
                    this.SendPropertyChanged("CARD2");
                    this.OnCARD2Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD3; setting null when it holds 12 fires, and NULL is what the column receives
        /// once changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD3", DbType = "SmallInt")]
        public System.Nullable<short> CARD3
        {
            get
            {
                return this._CARD3;
            }
            set
            {
                if ((this._CARD3 != value))
                {
                    this.OnCARD3Changing(value);
                    this.SendPropertyChanging();
                    this._CARD3 = value;
                    this.SendPropertyChanged("CARD3");
                    this.OnCARD3Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD4; its Changing hook receives the proposed short?, which may be null, while
        /// _CARD4 still holds the old value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD4", DbType = "SmallInt")]
        public System.Nullable<short> CARD4
        {
            get
            {
                return this._CARD4;
            }
            set
            {
                if ((this._CARD4 != value))
                {
                    this.OnCARD4Changing(value);
                    this.SendPropertyChanging();
                    this._CARD4 = value;
                    this.SendPropertyChanged("CARD4");
                    this.OnCARD4Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD5; a value such as 40000 needs an explicit cast to short, which in an unchecked
        /// context wraps it to -25536 (40000 - 65536) before the setter ever sees it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD5", DbType = "SmallInt")]
        public System.Nullable<short> CARD5
        {
            get
            {
                return this._CARD5;
            }
            set
            {
                if ((this._CARD5 != value))
                {
                    this.OnCARD5Changing(value);
                    this.SendPropertyChanging();
                    this._CARD5 = value;
                    this.SendPropertyChanged("CARD5");
                    this.OnCARD5Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD6; equal values are skipped whatever their sign, so -1 over -1 raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD6", DbType = "SmallInt")]
        public System.Nullable<short> CARD6
        {
            get
            {
                return this._CARD6;
            }
            set
            {
                if ((this._CARD6 != value))
                {
                    this.OnCARD6Changing(value);
                    this.SendPropertyChanging();
                    this._CARD6 = value;
                    this.SendPropertyChanged("CARD6");
                    this.OnCARD6Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD7; "CARD7" is raised after _CARD7 is stored, so a PropertyChanged handler
        /// reading CARD7 gets the new value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD7", DbType = "SmallInt")]
        public System.Nullable<short> CARD7
        {
            get
            {
                return this._CARD7;
            }
            set
            {
                if ((this._CARD7 != value))
                {
                    this.OnCARD7Changing(value);
                    this.SendPropertyChanging();
                    this._CARD7 = value;
                    this.SendPropertyChanged("CARD7");
                    this.OnCARD7Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD8; a Changing hook that throws leaves _CARD8 unchanged and raises neither
        /// event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD8", DbType = "SmallInt")]
        public System.Nullable<short> CARD8
        {
            get
            {
                return this._CARD8;
            }
            set
            {
                if ((this._CARD8 != value))
                {
                    this.OnCARD8Changing(value);
                    this.SendPropertyChanging();
                    this._CARD8 = value;
                    this.SendPropertyChanged("CARD8");
                    this.OnCARD8Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD9; -32768 and 32767 are the smallest and largest values that both the field and
        /// the SmallInt column hold.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD9", DbType = "SmallInt")]
        public System.Nullable<short> CARD9
        {
            get
            {
                return this._CARD9;
            }
            set
            {
                if ((this._CARD9 != value))
                {
                    this.OnCARD9Changing(value);
                    this.SendPropertyChanging();
                    this._CARD9 = value;
                    this.SendPropertyChanged("CARD9");
                    this.OnCARD9Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD10; its Storage string "_CARD10" must stay in step with the field name, or the
        /// mapping cannot find the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD10", DbType = "SmallInt")]
        public System.Nullable<short> CARD10
        {
            get
            {
                return this._CARD10;
            }
            set
            {
                if ((this._CARD10 != value))
                {
                    this.OnCARD10Changing(value);
                    this.SendPropertyChanging();
                    this._CARD10 = value;
                    this.SendPropertyChanged("CARD10");
                    this.OnCARD10Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD11; the PropertyChanging it raises carries no property name, so listeners learn
        /// only that some column of this row is about to change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD11", DbType = "SmallInt")]
        public System.Nullable<short> CARD11
        {
            get
            {
                return this._CARD11;
            }
            set
            {
                if ((this._CARD11 != value))
                {
                    this.OnCARD11Changing(value);
                    this.SendPropertyChanging();
                    this._CARD11 = value;
                    this.SendPropertyChanged("CARD11");
                    this.OnCARD11Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD12; comparison is by value, so assigning any short? that holds 12 over a stored
        /// 12 does nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD12", DbType = "SmallInt")]
        public System.Nullable<short> CARD12
        {
            get
            {
                return this._CARD12;
            }
            set
            {
                if ((this._CARD12 != value))
                {
                    this.OnCARD12Changing(value);
                    this.SendPropertyChanging();
                    this._CARD12 = value;
                    this.SendPropertyChanged("CARD12");
                    this.OnCARD12Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD13; reads return the field directly, so a value set in code but not yet
        /// submitted is what later reads of this object return.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD13", DbType = "SmallInt")]
        public System.Nullable<short> CARD13
        {
            get
            {
                return this._CARD13;
            }
            set
            {
                if ((this._CARD13 != value))
                {
                    this.OnCARD13Changing(value);
                    this.SendPropertyChanging();
                    this._CARD13 = value;
                    this.SendPropertyChanged("CARD13");
                    this.OnCARD13Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD14; a NULL in the column arrives here as null, not 0, because the field is
        /// short?.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD14", DbType = "SmallInt")]
        public System.Nullable<short> CARD14
        {
            get
            {
                return this._CARD14;
            }
            set
            {
                if ((this._CARD14 != value))
                {
                    this.OnCARD14Changing(value);
                    this.SendPropertyChanging();
                    this._CARD14 = value;
                    this.SendPropertyChanged("CARD14");
                    this.OnCARD14Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD15 with the same order of hook, events and store as CARD1.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD15", DbType = "SmallInt")]
        public System.Nullable<short> CARD15
        {
            get
            {
                return this._CARD15;
            }
            set
            {
                if ((this._CARD15 != value))
                {
                    this.OnCARD15Changing(value);
                    this.SendPropertyChanging();
                    this._CARD15 = value;
                    this.SendPropertyChanged("CARD15");
                    this.OnCARD15Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD16; changing it and then changing it back, for example 4 to 5 to 4, raises two
        /// pairs of events even though the final value equals the first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD16", DbType = "SmallInt")]
        public System.Nullable<short> CARD16
        {
            get
            {
                return this._CARD16;
            }
            set
            {
                if ((this._CARD16 != value))
                {
                    this.OnCARD16Changing(value);
                    this.SendPropertyChanging();
                    this._CARD16 = value;
                    this.SendPropertyChanged("CARD16");
                    this.OnCARD16Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD17; OnCARD17Changed runs after PropertyChanged, so it runs after whatever
        /// listeners did in response.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD17", DbType = "SmallInt")]
        public System.Nullable<short> CARD17
        {
            get
            {
                return this._CARD17;
            }
            set
            {
                if ((this._CARD17 != value))
                {
                    this.OnCARD17Changing(value);
                    this.SendPropertyChanging();
                    this._CARD17 = value;
                    this.SendPropertyChanged("CARD17");
                    this.OnCARD17Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD18; a PropertyChanged handler that sets CARD18 again re-enters this setter,
        /// which goes quiet only once the value it receives equals the stored one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD18", DbType = "SmallInt")]
        public System.Nullable<short> CARD18
        {
            get
            {
                return this._CARD18;
            }
            set
            {
                if ((this._CARD18 != value))
                {
                    this.OnCARD18Changing(value);
                    this.SendPropertyChanging();
                    this._CARD18 = value;
                    this.SendPropertyChanged("CARD18");
                    this.OnCARD18Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD19; the getter has no side effects, so reading it repeatedly raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD19", DbType = "SmallInt")]
        public System.Nullable<short> CARD19
        {
            get
            {
                return this._CARD19;
            }
            set
            {
                if ((this._CARD19 != value))
                {
                    this.OnCARD19Changing(value);
                    this.SendPropertyChanging();
                    this._CARD19 = value;
                    this.SendPropertyChanged("CARD19");
                    this.OnCARD19Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD20; assigning the result of short arithmetic needs a cast, because short +
        /// short is int in C#, for example (short)(a + b).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD20", DbType = "SmallInt")]
        public System.Nullable<short> CARD20
        {
            get
            {
                return this._CARD20;
            }
            set
            {
                if ((this._CARD20 != value))
                {
                    this.OnCARD20Changing(value);
                    this.SendPropertyChanging();
                    this._CARD20 = value;
                    this.SendPropertyChanged("CARD20");
                    this.OnCARD20Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD21; because loading writes the field through Storage, OnCARD21Changing sees
        /// only values assigned through the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD21", DbType = "SmallInt")]
        public System.Nullable<short> CARD21
        {
            get
            {
                return this._CARD21;
            }
            set
            {
                if ((this._CARD21 != value))
                {
                    this.OnCARD21Changing(value);
                    this.SendPropertyChanging();
                    this._CARD21 = value;
                    this.SendPropertyChanged("CARD21");
                    this.OnCARD21Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD22; nothing in this class relates its value to CARD21 or CARD23, so any rule
        /// across columns lies outside these setters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD22", DbType = "SmallInt")]
        public System.Nullable<short> CARD22
        {
            get
            {
                return this._CARD22;
            }
            set
            {
                if ((this._CARD22 != value))
                {
                    this.OnCARD22Changing(value);
                    this.SendPropertyChanging();
                    this._CARD22 = value;
                    this.SendPropertyChanged("CARD22");
                    this.OnCARD22Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD23; assigning its current value, including null over null, raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD23", DbType = "SmallInt")]
        public System.Nullable<short> CARD23
        {
            get
            {
                return this._CARD23;
            }
            set
            {
                if ((this._CARD23 != value))
                {
                    this.OnCARD23Changing(value);
                    this.SendPropertyChanging();
                    this._CARD23 = value;
                    this.SendPropertyChanged("CARD23");
                    this.OnCARD23Changed();
                }
            }
        }

        /// <summary>
        /// Maps CARD24, the last CARD column; code that loops over the CARD properties by name must
        /// stop at 24 inclusive.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CARD24", DbType = "SmallInt")]
        public System.Nullable<short> CARD24
        {
            get
            {
                return this._CARD24;
            }
            set
            {
                if ((this._CARD24 != value))
                {
                    this.OnCARD24Changing(value);
                    this.SendPropertyChanging();
                    this._CARD24 = value;
                    this.SendPropertyChanged("CARD24");
                    this.OnCARD24Changed();
                }
            }
        }

        /// <summary>
        /// First STATUS property, built the same way as CARD1 but bound to the STATUS1 column and
        /// its own hooks; null to 2 fires and 2 to 2 does not.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS1", DbType = "SmallInt")]
        public System.Nullable<short> STATUS1
        {
            get
            {
                return this._STATUS1;
            }
            set
            {
                if ((this._STATUS1 != value))
                {
                    this.OnSTATUS1Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS1 = value;
                    this.SendPropertyChanged("STATUS1");
                    this.OnSTATUS1Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS2; assigning 0 over null fires because the two compare unequal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS2", DbType = "SmallInt")]
        public System.Nullable<short> STATUS2
        {
            get
            {
                return this._STATUS2;
            }
            set
            {
                if ((this._STATUS2 != value))
                {
                    this.OnSTATUS2Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS2 = value;
                    this.SendPropertyChanged("STATUS2");
                    this.OnSTATUS2Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS3; the PropertyChanged name "STATUS3" must keep the property's exact
        /// spelling, including its upper case.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS3", DbType = "SmallInt")]
        public System.Nullable<short> STATUS3
        {
            get
            {
                return this._STATUS3;
            }
            set
            {
                if ((this._STATUS3 != value))
                {
                    this.OnSTATUS3Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS3 = value;
                    this.SendPropertyChanged("STATUS3");
                    this.OnSTATUS3Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS4; OnSTATUS4Changing sees _STATUS4 still holding the old value, so it can
        /// compare old and new.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS4", DbType = "SmallInt")]
        public System.Nullable<short> STATUS4
        {
            get
            {
                return this._STATUS4;
            }
            set
            {
                if ((this._STATUS4 != value))
                {
                    this.OnSTATUS4Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS4 = value;
                    this.SendPropertyChanged("STATUS4");
                    this.OnSTATUS4Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS5; -5 over 5 fires, since the sign is part of the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS5", DbType = "SmallInt")]
        public System.Nullable<short> STATUS5
        {
            get
            {
                return this._STATUS5;
            }
            set
            {
                if ((this._STATUS5 != value))
                {
                    this.OnSTATUS5Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS5 = value;
                    this.SendPropertyChanged("STATUS5");
                    this.OnSTATUS5Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS6; a throw from OnSTATUS6Changing stops the sequence before PropertyChanging
        /// is raised.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS6", DbType = "SmallInt")]
        public System.Nullable<short> STATUS6
        {
            get
            {
                return this._STATUS6;
            }
            set
            {
                if ((this._STATUS6 != value))
                {
                    this.OnSTATUS6Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS6 = value;
                    this.SendPropertyChanged("STATUS6");
                    this.OnSTATUS6Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS7; reading STATUS7 inside a PropertyChanging handler still returns the old
        /// value, because the store comes after that event.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS7", DbType = "SmallInt")]
        public System.Nullable<short> STATUS7
        {
            get
            {
                return this._STATUS7;
            }
            set
            {
                if ((this._STATUS7 != value))
                {
                    this.OnSTATUS7Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS7 = value;
                    this.SendPropertyChanged("STATUS7");
                    this.OnSTATUS7Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS8; reading STATUS8 inside a PropertyChanged handler returns the new value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS8", DbType = "SmallInt")]
        public System.Nullable<short> STATUS8
        {
            get
            {
                return this._STATUS8;
            }
            set
            {
                if ((this._STATUS8 != value))
                {
                    this.OnSTATUS8Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS8 = value;
                    this.SendPropertyChanged("STATUS8");
                    this.OnSTATUS8Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS9; the SmallInt range applies, and an unchecked cast of 32768 to short yields
        /// -32768.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS9", DbType = "SmallInt")]
        public System.Nullable<short> STATUS9
        {
            get
            {
                return this._STATUS9;
            }
            set
            {
                if ((this._STATUS9 != value))
                {
                    this.OnSTATUS9Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS9 = value;
                    this.SendPropertyChanged("STATUS9");
                    this.OnSTATUS9Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS10; its Storage string "_STATUS10" must match the field name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS10", DbType = "SmallInt")]
        public System.Nullable<short> STATUS10
        {
            get
            {
                return this._STATUS10;
            }
            set
            {
                if ((this._STATUS10 != value))
                {
                    this.OnSTATUS10Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS10 = value;
                    this.SendPropertyChanged("STATUS10");
                    this.OnSTATUS10Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS11; clearing it from 3 to null fires, and NULL is written when changes are
        /// submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS11", DbType = "SmallInt")]
        public System.Nullable<short> STATUS11
        {
            get
            {
                return this._STATUS11;
            }
            set
            {
                if ((this._STATUS11 != value))
                {
                    this.OnSTATUS11Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS11 = value;
                    this.SendPropertyChanged("STATUS11");
                    this.OnSTATUS11Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS12; the setter checks against no list of allowed codes, so any short or null
        /// is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS12", DbType = "SmallInt")]
        public System.Nullable<short> STATUS12
        {
            get
            {
                return this._STATUS12;
            }
            set
            {
                if ((this._STATUS12 != value))
                {
                    this.OnSTATUS12Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS12 = value;
                    this.SendPropertyChanged("STATUS12");
                    this.OnSTATUS12Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS13; default(short?) is null, so assigning it when the field is already null
        /// raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS13", DbType = "SmallInt")]
        public System.Nullable<short> STATUS13
        {
            get
            {
                return this._STATUS13;
            }
            set
            {
                if ((this._STATUS13 != value))
                {
                    this.OnSTATUS13Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS13 = value;
                    this.SendPropertyChanged("STATUS13");
                    this.OnSTATUS13Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS14; handlers receive this object as sender, so one handler can serve many
        /// rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS14", DbType = "SmallInt")]
        public System.Nullable<short> STATUS14
        {
            get
            {
                return this._STATUS14;
            }
            set
            {
                if ((this._STATUS14 != value))
                {
                    this.OnSTATUS14Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS14 = value;
                    this.SendPropertyChanged("STATUS14");
                    this.OnSTATUS14Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS15; the PropertyChangingEventArgs it passes is the same shared instance used
        /// for every other column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS15", DbType = "SmallInt")]
        public System.Nullable<short> STATUS15
        {
            get
            {
                return this._STATUS15;
            }
            set
            {
                if ((this._STATUS15 != value))
                {
                    this.OnSTATUS15Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS15 = value;
                    this.SendPropertyChanged("STATUS15");
                    this.OnSTATUS15Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS16; values loaded from the database fill _STATUS16 directly through Storage,
        /// bypassing this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS16", DbType = "SmallInt")]
        public System.Nullable<short> STATUS16
        {
            get
            {
                return this._STATUS16;
            }
            set
            {
                if ((this._STATUS16 != value))
                {
                    this.OnSTATUS16Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS16 = value;
                    this.SendPropertyChanged("STATUS16");
                    this.OnSTATUS16Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS17; OnSTATUS17Changed runs only after the field is stored and listeners have
        /// been told.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS17", DbType = "SmallInt")]
        public System.Nullable<short> STATUS17
        {
            get
            {
                return this._STATUS17;
            }
            set
            {
                if ((this._STATUS17 != value))
                {
                    this.OnSTATUS17Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS17 = value;
                    this.SendPropertyChanged("STATUS17");
                    this.OnSTATUS17Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS18; two assignments in a row, 1 then 2, raise two pairs of events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS18", DbType = "SmallInt")]
        public System.Nullable<short> STATUS18
        {
            get
            {
                return this._STATUS18;
            }
            set
            {
                if ((this._STATUS18 != value))
                {
                    this.OnSTATUS18Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS18 = value;
                    this.SendPropertyChanged("STATUS18");
                    this.OnSTATUS18Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS19; 0 is stored as 0 and is a different value from null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS19", DbType = "SmallInt")]
        public System.Nullable<short> STATUS19
        {
            get
            {
                return this._STATUS19;
            }
            set
            {
                if ((this._STATUS19 != value))
                {
                    this.OnSTATUS19Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS19 = value;
                    this.SendPropertyChanged("STATUS19");
                    this.OnSTATUS19Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS20; setting it touches no other column, so CARD20 and Time_Modify20 stay as
        /// they were.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS20", DbType = "SmallInt")]
        public System.Nullable<short> STATUS20
        {
            get
            {
                return this._STATUS20;
            }
            set
            {
                if ((this._STATUS20 != value))
                {
                    this.OnSTATUS20Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS20 = value;
                    this.SendPropertyChanged("STATUS20");
                    this.OnSTATUS20Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS21 with the standard compare, hook, notify and store order.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS21", DbType = "SmallInt")]
        public System.Nullable<short> STATUS21
        {
            get
            {
                return this._STATUS21;
            }
            set
            {
                if ((this._STATUS21 != value))
                {
                    this.OnSTATUS21Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS21 = value;
                    this.SendPropertyChanged("STATUS21");
                    this.OnSTATUS21Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS22; an implementation of OnSTATUS22Changing gets value as short?, so it must
        /// test HasValue before reading Value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS22", DbType = "SmallInt")]
        public System.Nullable<short> STATUS22
        {
            get
            {
                return this._STATUS22;
            }
            set
            {
                if ((this._STATUS22 != value))
                {
                    this.OnSTATUS22Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS22 = value;
                    this.SendPropertyChanged("STATUS22");
                    this.OnSTATUS22Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS23; a value equal to the stored one skips both hooks as well as both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS23", DbType = "SmallInt")]
        public System.Nullable<short> STATUS23
        {
            get
            {
                return this._STATUS23;
            }
            set
            {
                if ((this._STATUS23 != value))
                {
                    this.OnSTATUS23Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS23 = value;
                    this.SendPropertyChanged("STATUS23");
                    this.OnSTATUS23Changed();
                }
            }
        }

        /// <summary>
        /// Maps STATUS24, the last STATUS column; the STATUS series ends at 24 like CARD.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_STATUS24", DbType = "SmallInt")]
        public System.Nullable<short> STATUS24
        {
            get
            {
                return this._STATUS24;
            }
            set
            {
                if ((this._STATUS24 != value))
                {
                    this.OnSTATUS24Changing(value);
                    this.SendPropertyChanging();
                    this._STATUS24 = value;
                    this.SendPropertyChanged("STATUS24");
                    this.OnSTATUS24Changed();
                }
            }
        }

        /// <summary>
        /// First Time_Modify property, mapped to a nullable Bit column, so the setter tells three
        /// states apart: null to false fires, false to false does not, and true to null fires.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify1", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify1
        {
            get
            {
                return this._Time_Modify1;
            }
            set
            {
                // Lifted bool? comparison: null != false is true, so an unset flag becoming false
                // counts as a change.
                if ((this._Time_Modify1 != value))
                {
                    this.OnTime_Modify1Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify1 = value;
                    this.SendPropertyChanged("Time_Modify1");
                    this.OnTime_Modify1Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify2; true over true does nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify2", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify2
        {
            get
            {
                return this._Time_Modify2;
            }
            set
            {
                if ((this._Time_Modify2 != value))
                {
                    this.OnTime_Modify2Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify2 = value;
                    this.SendPropertyChanged("Time_Modify2");
                    this.OnTime_Modify2Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify3; its hook receives bool?, so an implementation must not treat null as
        /// false unless it decides to.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify3", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify3
        {
            get
            {
                return this._Time_Modify3;
            }
            set
            {
                if ((this._Time_Modify3 != value))
                {
                    this.OnTime_Modify3Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify3 = value;
                    this.SendPropertyChanged("Time_Modify3");
                    this.OnTime_Modify3Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify4; assigning false over null writes 0 to the Bit column on submit, where
        /// before it was NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify4", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify4
        {
            get
            {
                return this._Time_Modify4;
            }
            set
            {
                if ((this._Time_Modify4 != value))
                {
                    this.OnTime_Modify4Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify4 = value;
                    this.SendPropertyChanged("Time_Modify4");
                    this.OnTime_Modify4Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify5; the event is raised under the name "Time_Modify5", which bindings
        /// must use exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify5", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify5
        {
            get
            {
                return this._Time_Modify5;
            }
            set
            {
                if ((this._Time_Modify5 != value))
                {
                    this.OnTime_Modify5Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify5 = value;
                    this.SendPropertyChanged("Time_Modify5");
                    this.OnTime_Modify5Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify6; a throw from OnTime_Modify6Changing leaves the flag as it was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify6", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify6
        {
            get
            {
                return this._Time_Modify6;
            }
            set
            {
                if ((this._Time_Modify6 != value))
                {
                    this.OnTime_Modify6Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify6 = value;
                    this.SendPropertyChanged("Time_Modify6");
                    this.OnTime_Modify6Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify7; reading it inside a PropertyChanging handler returns the old flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify7", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify7
        {
            get
            {
                return this._Time_Modify7;
            }
            set
            {
                if ((this._Time_Modify7 != value))
                {
                    this.OnTime_Modify7Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify7 = value;
                    this.SendPropertyChanged("Time_Modify7");
                    this.OnTime_Modify7Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify8; toggling it false, true, false raises two pairs of events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify8", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify8
        {
            get
            {
                return this._Time_Modify8;
            }
            set
            {
                if ((this._Time_Modify8 != value))
                {
                    this.OnTime_Modify8Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify8 = value;
                    this.SendPropertyChanged("Time_Modify8");
                    this.OnTime_Modify8Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify9; loading fills _Time_Modify9 through Storage without calling this
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify9", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify9
        {
            get
            {
                return this._Time_Modify9;
            }
            set
            {
                if ((this._Time_Modify9 != value))
                {
                    this.OnTime_Modify9Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify9 = value;
                    this.SendPropertyChanged("Time_Modify9");
                    this.OnTime_Modify9Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify10; its Storage string "_Time_Modify10" must match the field name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify10", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify10
        {
            get
            {
                return this._Time_Modify10;
            }
            set
            {
                if ((this._Time_Modify10 != value))
                {
                    this.OnTime_Modify10Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify10 = value;
                    this.SendPropertyChanged("Time_Modify10");
                    this.OnTime_Modify10Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify11; setting it does not touch CARD11 or STATUS11.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify11", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify11
        {
            get
            {
                return this._Time_Modify11;
            }
            set
            {
                if ((this._Time_Modify11 != value))
                {
                    this.OnTime_Modify11Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify11 = value;
                    this.SendPropertyChanged("Time_Modify11");
                    this.OnTime_Modify11Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify12; reading .Value on a null result throws, so callers should use
        /// GetValueOrDefault or HasValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify12", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify12
        {
            get
            {
                return this._Time_Modify12;
            }
            set
            {
                if ((this._Time_Modify12 != value))
                {
                    this.OnTime_Modify12Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify12 = value;
                    this.SendPropertyChanged("Time_Modify12");
                    this.OnTime_Modify12Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify13 with the standard setter sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify13", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify13
        {
            get
            {
                return this._Time_Modify13;
            }
            set
            {
                if ((this._Time_Modify13 != value))
                {
                    this.OnTime_Modify13Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify13 = value;
                    this.SendPropertyChanged("Time_Modify13");
                    this.OnTime_Modify13Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify14; null over null is skipped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify14", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify14
        {
            get
            {
                return this._Time_Modify14;
            }
            set
            {
                if ((this._Time_Modify14 != value))
                {
                    this.OnTime_Modify14Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify14 = value;
                    this.SendPropertyChanged("Time_Modify14");
                    this.OnTime_Modify14Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify15; OnTime_Modify15Changed runs after PropertyChanged has been raised.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify15", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify15
        {
            get
            {
                return this._Time_Modify15;
            }
            set
            {
                if ((this._Time_Modify15 != value))
                {
                    this.OnTime_Modify15Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify15 = value;
                    this.SendPropertyChanged("Time_Modify15");
                    this.OnTime_Modify15Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify16; true to false fires.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify16", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify16
        {
            get
            {
                return this._Time_Modify16;
            }
            set
            {
                if ((this._Time_Modify16 != value))
                {
                    this.OnTime_Modify16Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify16 = value;
                    this.SendPropertyChanged("Time_Modify16");
                    this.OnTime_Modify16Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify17; the shared empty-name PropertyChanging args are passed here as for
        /// every column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify17", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify17
        {
            get
            {
                return this._Time_Modify17;
            }
            set
            {
                if ((this._Time_Modify17 != value))
                {
                    this.OnTime_Modify17Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify17 = value;
                    this.SendPropertyChanged("Time_Modify17");
                    this.OnTime_Modify17Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify18; the getter reads only the field, so unsaved edits are what it
        /// returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify18", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify18
        {
            get
            {
                return this._Time_Modify18;
            }
            set
            {
                if ((this._Time_Modify18 != value))
                {
                    this.OnTime_Modify18Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify18 = value;
                    this.SendPropertyChanged("Time_Modify18");
                    this.OnTime_Modify18Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify19; its hooks are separate from those of the other 23 flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify19", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify19
        {
            get
            {
                return this._Time_Modify19;
            }
            set
            {
                if ((this._Time_Modify19 != value))
                {
                    this.OnTime_Modify19Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify19 = value;
                    this.SendPropertyChanged("Time_Modify19");
                    this.OnTime_Modify19Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify20; false over false raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify20", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify20
        {
            get
            {
                return this._Time_Modify20;
            }
            set
            {
                if ((this._Time_Modify20 != value))
                {
                    this.OnTime_Modify20Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify20 = value;
                    this.SendPropertyChanged("Time_Modify20");
                    this.OnTime_Modify20Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify21; null to true fires.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify21", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify21
        {
            get
            {
                return this._Time_Modify21;
            }
            set
            {
                if ((this._Time_Modify21 != value))
                {
                    this.OnTime_Modify21Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify21 = value;
                    this.SendPropertyChanged("Time_Modify21");
                    this.OnTime_Modify21Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify22; re-entering the setter from its own PropertyChanged handler with the
        /// same value stops at the equality check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify22", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify22
        {
            get
            {
                return this._Time_Modify22;
            }
            set
            {
                if ((this._Time_Modify22 != value))
                {
                    this.OnTime_Modify22Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify22 = value;
                    this.SendPropertyChanged("Time_Modify22");
                    this.OnTime_Modify22Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify23 with the standard setter sequence.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify23", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify23
        {
            get
            {
                return this._Time_Modify23;
            }
            set
            {
                if ((this._Time_Modify23 != value))
                {
                    this.OnTime_Modify23Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify23 = value;
                    this.SendPropertyChanged("Time_Modify23");
                    this.OnTime_Modify23Changed();
                }
            }
        }

        /// <summary>
        /// Maps Time_Modify24, the last of the Bit flag series.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Time_Modify24", DbType = "Bit")]
        public System.Nullable<bool> Time_Modify24
        {
            get
            {
                return this._Time_Modify24;
            }
            set
            {
                if ((this._Time_Modify24 != value))
                {
                    this.OnTime_Modify24Changing(value);
                    this.SendPropertyChanging();
                    this._Time_Modify24 = value;
                    this.SendPropertyChanged("Time_Modify24");
                    this.OnTime_Modify24Changed();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt column; the value is stored as given, and nothing in this class
        /// derives it from other columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Holiday_w", DbType = "SmallInt")]
        public System.Nullable<short> Holiday_w
        {
            get
            {
                return this._Holiday_w;
            }
            set
            {
                if ((this._Holiday_w != value))
                {
                    this.OnHoliday_wChanging(value);
                    this.SendPropertyChanging();
                    this._Holiday_w = value;
                    this.SendPropertyChanged("Holiday_w");
                    this.OnHoliday_wChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; 0 over null counts as a change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Shabkari", DbType = "SmallInt")]
        public System.Nullable<short> Shabkari
        {
            get
            {
                return this._Shabkari;
            }
            set
            {
                if ((this._Shabkari != value))
                {
                    this.OnShabkariChanging(value);
                    this.SendPropertyChanging();
                    this._Shabkari = value;
                    this.SendPropertyChanged("Shabkari");
                    this.OnShabkariChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt stored as assigned; this class never sums or computes it from other
        /// properties, so keeping it consistent is the caller's job.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Total_W", DbType = "SmallInt")]
        public System.Nullable<short> Total_W
        {
            get
            {
                return this._Total_W;
            }
            set
            {
                if ((this._Total_W != value))
                {
                    this.OnTotal_WChanging(value);
                    this.SendPropertyChanging();
                    this._Total_W = value;
                    this.SendPropertyChanged("Total_W");
                    this.OnTotal_WChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; an assignment outside -32768 to 32767 cannot compile without an
        /// explicit cast.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TimeHozor", DbType = "SmallInt")]
        public System.Nullable<short> TimeHozor
        {
            get
            {
                return this._TimeHozor;
            }
            set
            {
                if ((this._TimeHozor != value))
                {
                    this.OnTimeHozorChanging(value);
                    this.SendPropertyChanging();
                    this._TimeHozor = value;
                    this.SendPropertyChanged("TimeHozor");
                    this.OnTimeHozorChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; its setter is independent of the three other Mo_S_ properties.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mo_S_Sha", DbType = "SmallInt")]
        public System.Nullable<short> Mo_S_Sha
        {
            get
            {
                return this._Mo_S_Sha;
            }
            set
            {
                if ((this._Mo_S_Sha != value))
                {
                    this.OnMo_S_ShaChanging(value);
                    this.SendPropertyChanging();
                    this._Mo_S_Sha = value;
                    this.SendPropertyChanged("Mo_S_Sha");
                    this.OnMo_S_ShaChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt with the standard setter; null to 0 fires.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mo_S_Jan", DbType = "SmallInt")]
        public System.Nullable<short> Mo_S_Jan
        {
            get
            {
                return this._Mo_S_Jan;
            }
            set
            {
                if ((this._Mo_S_Jan != value))
                {
                    this.OnMo_S_JanChanging(value);
                    this.SendPropertyChanging();
                    this._Mo_S_Jan = value;
                    this.SendPropertyChanged("Mo_S_Jan");
                    this.OnMo_S_JanChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; equal values, such as 15 over 15, are skipped.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mo_S_Tahs", DbType = "SmallInt")]
        public System.Nullable<short> Mo_S_Tahs
        {
            get
            {
                return this._Mo_S_Tahs;
            }
            set
            {
                if ((this._Mo_S_Tahs != value))
                {
                    this.OnMo_S_TahsChanging(value);
                    this.SendPropertyChanging();
                    this._Mo_S_Tahs = value;
                    this.SendPropertyChanged("Mo_S_Tahs");
                    this.OnMo_S_TahsChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; the event name "Mo_S_B_H" must match the property's spelling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Mo_S_B_H", DbType = "SmallInt")]
        public System.Nullable<short> Mo_S_B_H
        {
            get
            {
                return this._Mo_S_B_H;
            }
            set
            {
                if ((this._Mo_S_B_H != value))
                {
                    this.OnMo_S_B_HChanging(value);
                    this.SendPropertyChanging();
                    this._Mo_S_B_H = value;
                    this.SendPropertyChanged("Mo_S_B_H");
                    this.OnMo_S_B_HChanged();
                }
            }
        }

        /// <summary>
        /// First of four Ma_Saat columns; each has its own field, hooks and event name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ma_Saat", DbType = "SmallInt")]
        public System.Nullable<short> Ma_Saat
        {
            get
            {
                return this._Ma_Saat;
            }
            set
            {
                if ((this._Ma_Saat != value))
                {
                    this.OnMa_SaatChanging(value);
                    this.SendPropertyChanging();
                    this._Ma_Saat = value;
                    this.SendPropertyChanged("Ma_Saat");
                    this.OnMa_SaatChanged();
                }
            }
        }

        /// <summary>
        /// Second Ma_Saat column; setting it leaves Ma_Saat unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ma_Saat2", DbType = "SmallInt")]
        public System.Nullable<short> Ma_Saat2
        {
            get
            {
                return this._Ma_Saat2;
            }
            set
            {
                if ((this._Ma_Saat2 != value))
                {
                    this.OnMa_Saat2Changing(value);
                    this.SendPropertyChanging();
                    this._Ma_Saat2 = value;
                    this.SendPropertyChanged("Ma_Saat2");
                    this.OnMa_Saat2Changed();
                }
            }
        }

        /// <summary>
        /// Third Ma_Saat column with the standard setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ma_Saat3", DbType = "SmallInt")]
        public System.Nullable<short> Ma_Saat3
        {
            get
            {
                return this._Ma_Saat3;
            }
            set
            {
                if ((this._Ma_Saat3 != value))
                {
                    this.OnMa_Saat3Changing(value);
                    this.SendPropertyChanging();
                    this._Ma_Saat3 = value;
                    this.SendPropertyChanged("Ma_Saat3");
                    this.OnMa_Saat3Changed();
                }
            }
        }

        /// <summary>
        /// Fourth Ma_Saat column; the Storage string "_Ma_Saat4" must match the field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ma_Saat4", DbType = "SmallInt")]
        public System.Nullable<short> Ma_Saat4
        {
            get
            {
                return this._Ma_Saat4;
            }
            set
            {
                if ((this._Ma_Saat4 != value))
                {
                    this.OnMa_Saat4Changing(value);
                    this.SendPropertyChanging();
                    this._Ma_Saat4 = value;
                    this.SendPropertyChanged("Ma_Saat4");
                    this.OnMa_Saat4Changed();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; nothing in this class links it to Ezafe2, PREV_EZ or AFTER_EZ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ezafe1", DbType = "SmallInt")]
        public System.Nullable<short> Ezafe1
        {
            get
            {
                return this._Ezafe1;
            }
            set
            {
                if ((this._Ezafe1 != value))
                {
                    this.OnEzafe1Changing(value);
                    this.SendPropertyChanging();
                    this._Ezafe1 = value;
                    this.SendPropertyChanged("Ezafe1");
                    this.OnEzafe1Changed();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; 0 and null are separate values here and in the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ezafe2", DbType = "SmallInt")]
        public System.Nullable<short> Ezafe2
        {
            get
            {
                return this._Ezafe2;
            }
            set
            {
                if ((this._Ezafe2 != value))
                {
                    this.OnEzafe2Changing(value);
                    this.SendPropertyChanging();
                    this._Ezafe2 = value;
                    this.SendPropertyChanged("Ezafe2");
                    this.OnEzafe2Changed();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt with the standard setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PREV_EZ", DbType = "SmallInt")]
        public System.Nullable<short> PREV_EZ
        {
            get
            {
                return this._PREV_EZ;
            }
            set
            {
                if ((this._PREV_EZ != value))
                {
                    this.OnPREV_EZChanging(value);
                    this.SendPropertyChanging();
                    this._PREV_EZ = value;
                    this.SendPropertyChanged("PREV_EZ");
                    this.OnPREV_EZChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; the Storage string "_PREV_EZ2" must match the field name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PREV_EZ2", DbType = "SmallInt")]
        public System.Nullable<short> PREV_EZ2
        {
            get
            {
                return this._PREV_EZ2;
            }
            set
            {
                if ((this._PREV_EZ2 != value))
                {
                    this.OnPREV_EZ2Changing(value);
                    this.SendPropertyChanging();
                    this._PREV_EZ2 = value;
                    this.SendPropertyChanged("PREV_EZ2");
                    this.OnPREV_EZ2Changed();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; null to 5 fires.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AFTER_EZ", DbType = "SmallInt")]
        public System.Nullable<short> AFTER_EZ
        {
            get
            {
                return this._AFTER_EZ;
            }
            set
            {
                if ((this._AFTER_EZ != value))
                {
                    this.OnAFTER_EZChanging(value);
                    this.SendPropertyChanging();
                    this._AFTER_EZ = value;
                    this.SendPropertyChanged("AFTER_EZ");
                    this.OnAFTER_EZChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt, the last of the EZ columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AFTER_EZ2", DbType = "SmallInt")]
        public System.Nullable<short> AFTER_EZ2
        {
            get
            {
                return this._AFTER_EZ2;
            }
            set
            {
                if ((this._AFTER_EZ2 != value))
                {
                    this.OnAFTER_EZ2Changing(value);
                    this.SendPropertyChanging();
                    this._AFTER_EZ2 = value;
                    this.SendPropertyChanged("AFTER_EZ2");
                    this.OnAFTER_EZ2Changed();
                }
            }
        }

        /// <summary>
        /// The only non-key column whose column attribute says NOT NULL, so it is a plain short; a
        /// new object inserts 0 here unless set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TAKHIR_S", DbType = "SmallInt NOT NULL")]
        public short TAKHIR_S
        {
            get
            {
                return this._TAKHIR_S;
            }
            set
            {
                // Plain short comparison with no null case: 0 over 0 does nothing and 0 to 1
                // fires.
                if ((this._TAKHIR_S != value))
                {
                    this.OnTAKHIR_SChanging(value);
                    this.SendPropertyChanging();
                    this._TAKHIR_S = value;
                    this.SendPropertyChanged("TAKHIR_S");
                    this.OnTAKHIR_SChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt with the standard setter; null over null is silent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Abs_S", DbType = "SmallInt")]
        public System.Nullable<short> Abs_S
        {
            get
            {
                return this._Abs_S;
            }
            set
            {
                if ((this._Abs_S != value))
                {
                    this.OnAbs_SChanging(value);
                    this.SendPropertyChanging();
                    this._Abs_S = value;
                    this.SendPropertyChanged("Abs_S");
                    this.OnAbs_SChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt; stored as assigned, with no link to TAKHIR_S in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_C_Delay_Tim", DbType = "SmallInt")]
        public System.Nullable<short> C_Delay_Tim
        {
            get
            {
                return this._C_Delay_Tim;
            }
            set
            {
                if ((this._C_Delay_Tim != value))
                {
                    this.OnC_Delay_TimChanging(value);
                    this.SendPropertyChanging();
                    this._C_Delay_Tim = value;
                    this.SendPropertyChanged("C_Delay_Tim");
                    this.OnC_Delay_TimChanged();
                }
            }
        }

        /// <summary>
        /// Nullable SmallInt, the last numeric column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_C_Hurry_Tim", DbType = "SmallInt")]
        public System.Nullable<short> C_Hurry_Tim
        {
            get
            {
                return this._C_Hurry_Tim;
            }
            set
            {
                if ((this._C_Hurry_Tim != value))
                {
                    this.OnC_Hurry_TimChanging(value);
                    this.SendPropertyChanging();
                    this._C_Hurry_Tim = value;
                    this.SendPropertyChanged("C_Hurry_Tim");
                    this.OnC_Hurry_TimChanged();
                }
            }
        }

        /// <summary>
        /// NVarChar(200) text; the setter does not trim, so a 201-character string is accepted here
        /// and meets the limit only at the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PrintText", DbType = "NVarChar(200)")]
        public string PrintText
        {
            get
            {
                return this._PrintText;
            }
            set
            {
                // Ordinal string comparison, so text that differs only by trailing spaces, such as
                // "a" and "a ", still counts as a change.
                if ((this._PrintText != value))
                {
                    this.OnPrintTextChanging(value);
                    this.SendPropertyChanging();
                    this._PrintText = value;
                    this.SendPropertyChanged("PrintText");
                    this.OnPrintTextChanged();
                }
            }
        }

        /// <summary>
        /// Raised before a column value changes; LINQ to SQL subscribes through
        /// INotifyPropertyChanging to learn when to keep an entity's original values.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a column value changes, with the property's name, for data binding and any
        /// other INotifyPropertyChanged listener.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can add work before each change. The single shared args
        /// object it passes has an empty property name, so handlers cannot tell which column is
        /// changing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // The event field is null when nothing is subscribed, and the raise is skipped.
            if ((this.PropertyChanging != null))
            {
                // Passes the static args instead of allocating a new object on each call.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called by each setter after the field is stored; propertyName is the literal written in
        /// that setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Skips the raise when no handler is subscribed, which avoids a
            // NullReferenceException.
            if ((this.PropertyChanged != null))
            {
                // Allocates new args on each call because the name differs from one property to
                // the next.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// One instance shared by every DailyWork object and every column, with String.Empty as the
        /// property name. As a static initializer it runs before first use, so its place after the
        /// methods does not matter.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
