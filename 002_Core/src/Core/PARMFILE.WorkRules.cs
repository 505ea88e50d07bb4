/*
 * Maps a group of LINQ to SQL columns onto the PARMFILE entity and exposes each Bit, SmallInt,
 * Int, Float and NVarChar column as a typed property. Each getter returns its backing field. Each
 * setter first checks whether the new value differs, then calls SendPropertyChanging, stores the
 * value and calls SendPropertyChanged with the property's own name. Because of that order, change
 * tracking and bound views see the entity before and after the write, and an unchanged value
 * triggers neither call. The Storage argument on each ColumnAttribute names the field that LINQ to
 * SQL fills when it loads a row, so loading bypasses these setters and raises no notifications.
 */
namespace Core {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;

    public partial class PARMFILE : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// This Bit column is exposed as bool?, so a row can hold null, false or true. Readers must
        /// decide what null means, for example with NBAT_MORS ?? false or NBAT_MORS == true,
        /// because calling .Value on a null entry throws InvalidOperationException.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_MORS", DbType="Bit")]
        public System.Nullable<bool> NBAT_MORS {
            get {
                return this._NBAT_MORS;
            }
            set {
                // The lifted != on bool? treats null and false as different values. Going from
                // null to false raises both notifications, while assigning false over false, or
                // null over null, returns without touching the field.
                if ((this._NBAT_MORS != value)) {
                    // SendPropertyChanging has to run before the field changes, because LINQ to
                    // SQL change tracking uses this notification to register the entity as
                    // modified while the old value is still in place. Calling it after the
                    // assignment would hide the original value from tracking.
                    this.SendPropertyChanging();
                    this._NBAT_MORS = value;
                    // The compiler does not check this string, and it must equal the property name
                    // exactly. A misspelling would still let the value change, but listeners bound
                    // to NBAT_MORS would get no update.
                    this.SendPropertyChanged("NBAT_MORS");
                }
            }
        }
        
        /// <summary>
        /// This uses the same Bit-to-bool? mapping and guarded setter as NBAT_MORS. A change here
        /// marks the same PARMFILE entity as modified, just as a change to any sibling column
        /// would.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_B_H", DbType="Bit")]
        public System.Nullable<bool> NBAT_B_H {
            get {
                return this._NBAT_B_H;
            }
            set {
                if ((this._NBAT_B_H != value)) {
                    this.SendPropertyChanging();
                    this._NBAT_B_H = value;
                    this.SendPropertyChanged("NBAT_B_H");
                }
            }
        }
        
        /// <summary>
        /// Nothing ties the NBAT_ flags to one another. Each setter checks only its own field, so
        /// any mix of true, false and null can be stored across them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_DIF", DbType="Bit")]
        public System.Nullable<bool> NBAT_DIF {
            get {
                return this._NBAT_DIF;
            }
            set {
                if ((this._NBAT_DIF != value)) {
                    this.SendPropertyChanging();
                    this._NBAT_DIF = value;
                    this.SendPropertyChanged("NBAT_DIF");
                }
            }
        }
        
        /// <summary>
        /// Assigning the value already stored, such as true over true, skips both notification
        /// calls and leaves the entity unmarked by this property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_ABS", DbType="Bit")]
        public System.Nullable<bool> NBAT_ABS {
            get {
                return this._NBAT_ABS;
            }
            set {
                if ((this._NBAT_ABS != value)) {
                    this.SendPropertyChanging();
                    this._NBAT_ABS = value;
                    this.SendPropertyChanged("NBAT_ABS");
                }
            }
        }
        
        /// <summary>
        /// NBAT_S_ABS and NBAT_ABS are separate Bit columns with separate fields, so setting one
        /// never changes or notifies for the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_S_ABS", DbType="Bit")]
        public System.Nullable<bool> NBAT_S_ABS {
            get {
                return this._NBAT_S_ABS;
            }
            set {
                if ((this._NBAT_S_ABS != value)) {
                    this.SendPropertyChanging();
                    this._NBAT_S_ABS = value;
                    this.SendPropertyChanged("NBAT_S_ABS");
                }
            }
        }
        
        /// <summary>
        /// This is the last of the NBAT_ flags and follows the same three-state rule, so a fresh
        /// null and an explicit false are different stored states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_BIM", DbType="Bit")]
        public System.Nullable<bool> NBAT_BIM {
            get {
                return this._NBAT_BIM;
            }
            set {
                if ((this._NBAT_BIM != value)) {
                    this.SendPropertyChanging();
                    this._NBAT_BIM = value;
                    this.SendPropertyChanged("NBAT_BIM");
                }
            }
        }
        
        /// <summary>
        /// NVarChar(10) limits the stored text to ten characters in the database. The setter
        /// neither trims nor measures the string, so a longer value is accepted here and only meets
        /// the limit when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_FORMAT", DbType="NVarChar(10)")]
        public string PAY_FORMAT {
            get {
                return this._PAY_FORMAT;
            }
            set {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere does nothing. Null and the empty string do differ, so replacing null
                // with an empty string raises both notifications.
                if ((this._PAY_FORMAT != value)) {
                    this.SendPropertyChanging();
                    this._PAY_FORMAT = value;
                    this.SendPropertyChanged("PAY_FORMAT");
                }
            }
        }
        
        /// <summary>
        /// SmallInt maps to short?, with a range of -32768 to 32767. An int cast to short in an
        /// unchecked context wraps before it reaches this setter, so 40000 becomes -25536, and any
        /// range check has to run on the int.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_DELAY", DbType="SmallInt")]
        public System.Nullable<short> MAX_DELAY {
            get {
                return this._MAX_DELAY;
            }
            set {
                // With the lifted comparison, a stored 5 and a new 5 are equal and skip the
                // notifications. Null against 0 counts as unequal, so zeroing a null column raises
                // both calls.
                if ((this._MAX_DELAY != value)) {
                    this.SendPropertyChanging();
                    this._MAX_DELAY = value;
                    this.SendPropertyChanged("MAX_DELAY");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_MOR", DbType="Bit")]
        public System.Nullable<bool> DEC_MOR {
            get {
                return this._DEC_MOR;
            }
            set {
                if ((this._DEC_MOR != value)) {
                    this.SendPropertyChanging();
                    this._DEC_MOR = value;
                    this.SendPropertyChanged("DEC_MOR");
                }
            }
        }
        
        /// <summary>
        /// Like MAX_DELAY, this is a nullable SmallInt, so null and 0 are distinct stored states. A
        /// reader that folds null into 0 with ?? loses that difference.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTH_B_H", DbType="SmallInt")]
        public System.Nullable<short> ESTH_B_H {
            get {
                return this._ESTH_B_H;
            }
            set {
                if ((this._ESTH_B_H != value)) {
                    this.SendPropertyChanging();
                    this._ESTH_B_H = value;
                    this.SendPropertyChanged("ESTH_B_H");
                }
            }
        }
        
        /// <summary>
        /// The setter accepts any short or null with no bound, so the only rule applied here is
        /// inequality with the current value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_ABS2MOR", DbType="SmallInt")]
        public System.Nullable<short> F_ABS2MOR {
            get {
                return this._F_ABS2MOR;
            }
            set {
                if ((this._F_ABS2MOR != value)) {
                    this.SendPropertyChanging();
                    this._F_ABS2MOR = value;
                    this.SendPropertyChanged("F_ABS2MOR");
                }
            }
        }
        
        /// <summary>
        /// This follows the same guarded pattern as the other SmallInt columns. Setting it twice in
        /// a row with the same number raises notifications only on the first call.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SP_EXIT", DbType="SmallInt")]
        public System.Nullable<short> SP_EXIT {
            get {
                return this._SP_EXIT;
            }
            set {
                if ((this._SP_EXIT != value)) {
                    this.SendPropertyChanging();
                    this._SP_EXIT = value;
                    this.SendPropertyChanged("SP_EXIT");
                }
            }
        }
        
        /// <summary>
        /// This is a SmallInt column stored through _LF. The notification name passed below is
        /// "LF", which is the string a binding to this property must match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LF", DbType="SmallInt")]
        public System.Nullable<short> LF {
            get {
                return this._LF;
            }
            set {
                if ((this._LF != value)) {
                    this.SendPropertyChanging();
                    this._LF = value;
                    this.SendPropertyChanged("LF");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable short with the same no-op-on-equal rule. Assigning (short?)null while
        /// a number is stored raises both notifications and clears the column on the next submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_TAVIZ", DbType="SmallInt")]
        public System.Nullable<short> EZ_TAVIZ {
            get {
                return this._EZ_TAVIZ;
            }
            set {
                if ((this._EZ_TAVIZ != value)) {
                    this.SendPropertyChanging();
                    this._EZ_TAVIZ = value;
                    this.SendPropertyChanged("EZ_TAVIZ");
                }
            }
        }
        
        /// <summary>
        /// The column holds up to 100 characters. The property stores the string exactly as given,
        /// so two spellings of one location, such as different letter case or a trailing separator,
        /// compare as different and each raises notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PW_PATH", DbType="NVarChar(100)")]
        public string PW_PATH {
            get {
                return this._PW_PATH;
            }
            set {
                if ((this._PW_PATH != value)) {
                    this.SendPropertyChanging();
                    this._PW_PATH = value;
                    this.SendPropertyChanged("PW_PATH");
                }
            }
        }
        
        /// <summary>
        /// This is another independent SmallInt. The setter does not read or adjust any other
        /// column, so any relation between this value and its neighbours is kept only by whatever
        /// code assigns them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I_O_AVANC", DbType="SmallInt")]
        public System.Nullable<short> I_O_AVANC {
            get {
                return this._I_O_AVANC;
            }
            set {
                if ((this._I_O_AVANC != value)) {
                    this.SendPropertyChanging();
                    this._I_O_AVANC = value;
                    this.SendPropertyChanged("I_O_AVANC");
                }
            }
        }
        
        /// <summary>
        /// This follows the same pattern as I_O_AVANC, and null is a legal value that is written
        /// back as a database NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAVAFOGHI", DbType="SmallInt")]
        public System.Nullable<short> TAVAFOGHI {
            get {
                return this._TAVAFOGHI;
            }
            set {
                if ((this._TAVAFOGHI != value)) {
                    this.SendPropertyChanging();
                    this._TAVAFOGHI = value;
                    this.SendPropertyChanged("TAVAFOGHI");
                }
            }
        }
        
        /// <summary>
        /// The setter applies no upper or lower bound despite the MAX_ prefix, so negative numbers
        /// and null pass straight through to the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_JOMEH", DbType="SmallInt")]
        public System.Nullable<short> MAX_JOMEH {
            get {
                return this._MAX_JOMEH;
            }
            set {
                if ((this._MAX_JOMEH != value)) {
                    this.SendPropertyChanging();
                    this._MAX_JOMEH = value;
                    this.SendPropertyChanged("MAX_JOMEH");
                }
            }
        }
        
        /// <summary>
        /// ABS_CARDEX, DEC_CARDEX and DEC2CARDEX are three separate SmallInt columns. Changing one
        /// raises notifications under its own name only.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_CARDEX", DbType="SmallInt")]
        public System.Nullable<short> ABS_CARDEX {
            get {
                return this._ABS_CARDEX;
            }
            set {
                if ((this._ABS_CARDEX != value)) {
                    this.SendPropertyChanging();
                    this._ABS_CARDEX = value;
                    this.SendPropertyChanged("ABS_CARDEX");
                }
            }
        }
        
        /// <summary>
        /// Negative shorts are accepted like any other value, because the setter's only test is
        /// whether the value differs from the stored one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEGA_MOR", DbType="SmallInt")]
        public System.Nullable<short> NEGA_MOR {
            get {
                return this._NEGA_MOR;
            }
            set {
                if ((this._NEGA_MOR != value)) {
                    this.SendPropertyChanging();
                    this._NEGA_MOR = value;
                    this.SendPropertyChanged("NEGA_MOR");
                }
            }
        }
        
        /// <summary>
        /// This Bit column is exposed as bool?, and the same null-versus-false distinction applies
        /// as for the NBAT_ flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MO_SH_H_W", DbType="Bit")]
        public System.Nullable<bool> MO_SH_H_W {
            get {
                return this._MO_SH_H_W;
            }
            set {
                if ((this._MO_SH_H_W != value)) {
                    this.SendPropertyChanging();
                    this._MO_SH_H_W = value;
                    this.SendPropertyChanged("MO_SH_H_W");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable SmallInt with no range rule in the setter. For example, 0, -1 and
        /// 32767 are all stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAT_MAM_EZ", DbType="SmallInt")]
        public System.Nullable<short> TAT_MAM_EZ {
            get {
                return this._TAT_MAM_EZ;
            }
            set {
                if ((this._TAT_MAM_EZ != value)) {
                    this.SendPropertyChanging();
                    this._TAT_MAM_EZ = value;
                    this.SendPropertyChanged("TAT_MAM_EZ");
                }
            }
        }
        
        /// <summary>
        /// This uses the same guarded setter as ABS_CARDEX. A value equal to the stored one,
        /// including null over null, changes nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_CARDEX", DbType="SmallInt")]
        public System.Nullable<short> DEC_CARDEX {
            get {
                return this._DEC_CARDEX;
            }
            set {
                if ((this._DEC_CARDEX != value)) {
                    this.SendPropertyChanging();
                    this._DEC_CARDEX = value;
                    this.SendPropertyChanged("DEC_CARDEX");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC2CARDEX", DbType="SmallInt")]
        public System.Nullable<short> DEC2CARDEX {
            get {
                return this._DEC2CARDEX;
            }
            set {
                if ((this._DEC2CARDEX != value)) {
                    this.SendPropertyChanging();
                    this._DEC2CARDEX = value;
                    this.SendPropertyChanged("DEC2CARDEX");
                }
            }
        }
        
        /// <summary>
        /// For this flag and AUTOCARDEX, reading the value as == true treats both null and false as
        /// off, while != false treats null as on. Callers must pick one consistently.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NI_SHIF_EZ", DbType="Bit")]
        public System.Nullable<bool> NI_SHIF_EZ {
            get {
                return this._NI_SHIF_EZ;
            }
            set {
                if ((this._NI_SHIF_EZ != value)) {
                    this.SendPropertyChanging();
                    this._NI_SHIF_EZ = value;
                    this.SendPropertyChanged("NI_SHIF_EZ");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AUTOCARDEX", DbType="Bit")]
        public System.Nullable<bool> AUTOCARDEX {
            get {
                return this._AUTOCARDEX;
            }
            set {
                if ((this._AUTOCARDEX != value)) {
                    this.SendPropertyChanging();
                    this._AUTOCARDEX = value;
                    this.SendPropertyChanged("AUTOCARDEX");
                }
            }
        }
        
        /// <summary>
        /// SQL Float maps to double?, an eight-byte binary floating value, so fractional amounts
        /// carry binary rounding. For example, 0.1 + 0.2 stored here is 0.30000000000000004, not
        /// 0.3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAVED_MOR", DbType="Float")]
        public System.Nullable<double> SAVED_MOR {
            get {
                return this._SAVED_MOR;
            }
            set {
                // Because NaN != NaN is true, assigning double.NaN over a stored NaN raises both
                // notifications on every set. Other equal doubles, including 0.0 over -0.0, count
                // as unchanged.
                if ((this._SAVED_MOR != value)) {
                    this.SendPropertyChanging();
                    this._SAVED_MOR = value;
                    this.SendPropertyChanged("SAVED_MOR");
                }
            }
        }
        
        /// <summary>
        /// CNO_EQ_PNO and CONV_C2P are separate flags. The setter of one does not set or clear the
        /// other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNO_EQ_PNO", DbType="Bit")]
        public System.Nullable<bool> CNO_EQ_PNO {
            get {
                return this._CNO_EQ_PNO;
            }
            set {
                if ((this._CNO_EQ_PNO != value)) {
                    this.SendPropertyChanging();
                    this._CNO_EQ_PNO = value;
                    this.SendPropertyChanged("CNO_EQ_PNO");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONV_C2P", DbType="Bit")]
        public System.Nullable<bool> CONV_C2P {
            get {
                return this._CONV_C2P;
            }
            set {
                if ((this._CONV_C2P != value)) {
                    this.SendPropertyChanging();
                    this._CONV_C2P = value;
                    this.SendPropertyChanged("CONV_C2P");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable Bit with the standard guarded setter, and it raises its change under
        /// the exact name "JANBAZ_HOL".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JANBAZ_HOL", DbType="Bit")]
        public System.Nullable<bool> JANBAZ_HOL {
            get {
                return this._JANBAZ_HOL;
            }
            set {
                if ((this._JANBAZ_HOL != value)) {
                    this.SendPropertyChanging();
                    this._JANBAZ_HOL = value;
                    this.SendPropertyChanged("JANBAZ_HOL");
                }
            }
        }
        
        /// <summary>
        /// Toggling this from true to false and back raises two full notification pairs. Each flip
        /// is seen as a change even if the final value matches the original.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_READ_CLOCK", DbType="Bit")]
        public System.Nullable<bool> READ_CLOCK {
            get {
                return this._READ_CLOCK;
            }
            set {
                if ((this._READ_CLOCK != value)) {
                    this.SendPropertyChanging();
                    this._READ_CLOCK = value;
                    this.SendPropertyChanged("READ_CLOCK");
                }
            }
        }
        
        /// <summary>
        /// BAIN_ESTEH, BAIN_BIM and BAIN_B_H are nullable, but BAIN_GH below is not. Code that
        /// loops over the BAIN_ flags therefore cannot treat them as one type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_ESTEH", DbType="Bit")]
        public System.Nullable<bool> BAIN_ESTEH {
            get {
                return this._BAIN_ESTEH;
            }
            set {
                if ((this._BAIN_ESTEH != value)) {
                    this.SendPropertyChanging();
                    this._BAIN_ESTEH = value;
                    this.SendPropertyChanged("BAIN_ESTEH");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_BIM", DbType="Bit")]
        public System.Nullable<bool> BAIN_BIM {
            get {
                return this._BAIN_BIM;
            }
            set {
                if ((this._BAIN_BIM != value)) {
                    this.SendPropertyChanging();
                    this._BAIN_BIM = value;
                    this.SendPropertyChanged("BAIN_BIM");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_B_H", DbType="Bit")]
        public System.Nullable<bool> BAIN_B_H {
            get {
                return this._BAIN_B_H;
            }
            set {
                if ((this._BAIN_B_H != value)) {
                    this.SendPropertyChanging();
                    this._BAIN_B_H = value;
                    this.SendPropertyChanged("BAIN_B_H");
                }
            }
        }
        
        /// <summary>
        /// Mapped as Bit NOT NULL and typed as plain bool, this is the only property in this group
        /// with no null state. Callers get a plain bool and need no null handling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_GH", DbType="Bit NOT NULL")]
        public bool BAIN_GH {
            get {
                return this._BAIN_GH;
            }
            set {
                // This is a plain bool comparison, so only a real true/false flip gets past this
                // check.
                if ((this._BAIN_GH != value)) {
                    this.SendPropertyChanging();
                    this._BAIN_GH = value;
                    this.SendPropertyChanged("BAIN_GH");
                }
            }
        }
        
        /// <summary>
        /// MINSHABKAR and MAXSHABKAR are set independently, and neither setter compares against the
        /// other. A MIN larger than MAX, for example 50 and 20, is stored without complaint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINSHABKAR", DbType="SmallInt")]
        public System.Nullable<short> MINSHABKAR {
            get {
                return this._MINSHABKAR;
            }
            set {
                if ((this._MINSHABKAR != value)) {
                    this.SendPropertyChanging();
                    this._MINSHABKAR = value;
                    this.SendPropertyChanged("MINSHABKAR");
                }
            }
        }
        
        /// <summary>
        /// Updating both bounds raises two separate notification pairs, one after the other. A
        /// listener reacting to the first sees the new value beside the other bound's old one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXSHABKAR", DbType="SmallInt")]
        public System.Nullable<short> MAXSHABKAR {
            get {
                return this._MAXSHABKAR;
            }
            set {
                if ((this._MAXSHABKAR != value)) {
                    this.SendPropertyChanging();
                    this._MAXSHABKAR = value;
                    this.SendPropertyChanged("MAXSHABKAR");
                }
            }
        }
        
        /// <summary>
        /// Despite the DATE in its name, this is stored as a Float and typed double?. It compares
        /// and saves as a double, and the NaN rule described for SAVED_MOR applies here too.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_DATE", DbType="Float")]
        public System.Nullable<double> M_M_DATE {
            get {
                return this._M_M_DATE;
            }
            set {
                if ((this._M_M_DATE != value)) {
                    this.SendPropertyChanging();
                    this._M_M_DATE = value;
                    this.SendPropertyChanged("M_M_DATE");
                }
            }
        }
        
        /// <summary>
        /// This nullable short uses the same equality guard. Assigning 0 over null counts as a
        /// change and raises both notifications.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_KASR", DbType="SmallInt")]
        public System.Nullable<short> MOR_KASR {
            get {
                return this._MOR_KASR;
            }
            set {
                if ((this._MOR_KASR != value)) {
                    this.SendPropertyChanging();
                    this._MOR_KASR = value;
                    this.SendPropertyChanged("MOR_KASR");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_ADI_K", DbType="Bit")]
        public System.Nullable<bool> MOR_ADI_K {
            get {
                return this._MOR_ADI_K;
            }
            set {
                if ((this._MOR_ADI_K != value)) {
                    this.SendPropertyChanging();
                    this._MOR_ADI_K = value;
                    this.SendPropertyChanged("MOR_ADI_K");
                }
            }
        }
        
        /// <summary>
        /// KASR_ESTH and KASR_ESTH2 are two independent SmallInt columns. Neither setter copies
        /// into or checks the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH", DbType="SmallInt")]
        public System.Nullable<short> KASR_ESTH {
            get {
                return this._KASR_ESTH;
            }
            set {
                if ((this._KASR_ESTH != value)) {
                    this.SendPropertyChanging();
                    this._KASR_ESTH = value;
                    this.SendPropertyChanged("KASR_ESTH");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH2", DbType="SmallInt")]
        public System.Nullable<short> KASR_ESTH2 {
            get {
                return this._KASR_ESTH2;
            }
            set {
                if ((this._KASR_ESTH2 != value)) {
                    this.SendPropertyChanging();
                    this._KASR_ESTH2 = value;
                    this.SendPropertyChanged("KASR_ESTH2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOLAHEZAT", DbType="Bit")]
        public System.Nullable<bool> MOLAHEZAT {
            get {
                return this._MOLAHEZAT;
            }
            set {
                if ((this._MOLAHEZAT != value)) {
                    this.SendPropertyChanging();
                    this._MOLAHEZAT = value;
                    this.SendPropertyChanged("MOLAHEZAT");
                }
            }
        }
        
        /// <summary>
        /// EMP_4_TYPE through EMP_8_TYPE are five separate NVarChar(16) columns with identical
        /// setters, not an indexed collection. Code that treats them as a series has to name each
        /// property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_4_TYPE", DbType="NVarChar(16)")]
        public string EMP_4_TYPE {
            get {
                return this._EMP_4_TYPE;
            }
            set {
                if ((this._EMP_4_TYPE != value)) {
                    this.SendPropertyChanging();
                    this._EMP_4_TYPE = value;
                    this.SendPropertyChanged("EMP_4_TYPE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_5_TYPE", DbType="NVarChar(16)")]
        public string EMP_5_TYPE {
            get {
                return this._EMP_5_TYPE;
            }
            set {
                if ((this._EMP_5_TYPE != value)) {
                    this.SendPropertyChanging();
                    this._EMP_5_TYPE = value;
                    this.SendPropertyChanged("EMP_5_TYPE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_6_TYPE", DbType="NVarChar(16)")]
        public string EMP_6_TYPE {
            get {
                return this._EMP_6_TYPE;
            }
            set {
                if ((this._EMP_6_TYPE != value)) {
                    this.SendPropertyChanging();
                    this._EMP_6_TYPE = value;
                    this.SendPropertyChanged("EMP_6_TYPE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_7_TYPE", DbType="NVarChar(16)")]
        public string EMP_7_TYPE {
            get {
                return this._EMP_7_TYPE;
            }
            set {
                if ((this._EMP_7_TYPE != value)) {
                    this.SendPropertyChanging();
                    this._EMP_7_TYPE = value;
                    this.SendPropertyChanged("EMP_7_TYPE");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_8_TYPE", DbType="NVarChar(16)")]
        public string EMP_8_TYPE {
            get {
                return this._EMP_8_TYPE;
            }
            set {
                if ((this._EMP_8_TYPE != value)) {
                    this.SendPropertyChanging();
                    this._EMP_8_TYPE = value;
                    this.SendPropertyChanged("EMP_8_TYPE");
                }
            }
        }
        
        /// <summary>
        /// Int maps to int?, the widest integer in this group, with a range of about ±2.1 billion.
        /// Unlike the SmallInt columns, a value such as 100000 fits without narrowing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO_PR", DbType="Int")]
        public System.Nullable<int> PERS_NO_PR {
            get {
                return this._PERS_NO_PR;
            }
            set {
                if ((this._PERS_NO_PR != value)) {
                    this.SendPropertyChanging();
                    this._PERS_NO_PR = value;
                    this.SendPropertyChanged("PERS_NO_PR");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REP_IN_DAY", DbType="Bit")]
        public System.Nullable<bool> REP_IN_DAY {
            get {
                return this._REP_IN_DAY;
            }
            set {
                if ((this._REP_IN_DAY != value)) {
                    this.SendPropertyChanging();
                    this._REP_IN_DAY = value;
                    this.SendPropertyChanged("REP_IN_DAY");
                }
            }
        }
        
        /// <summary>
        /// This is a nullable short with no bound in the setter, so a minimum expressed here is not
        /// enforced against any other column at assignment time.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_NBT_SH", DbType="SmallInt")]
        public System.Nullable<short> MIN_NBT_SH {
            get {
                return this._MIN_NBT_SH;
            }
            set {
                if ((this._MIN_NBT_SH != value)) {
                    this.SendPropertyChanging();
                    this._MIN_NBT_SH = value;
                    this.SendPropertyChanged("MIN_NBT_SH");
                }
            }
        }
        
        /// <summary>
        /// NBT_SHABKA and SH3_SHABKA are independent flags, and each raises only its own
        /// notification.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBT_SHABKA", DbType="Bit")]
        public System.Nullable<bool> NBT_SHABKA {
            get {
                return this._NBT_SHABKA;
            }
            set {
                if ((this._NBT_SHABKA != value)) {
                    this.SendPropertyChanging();
                    this._NBT_SHABKA = value;
                    this.SendPropertyChanged("NBT_SHABKA");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH3_SHABKA", DbType="Bit")]
        public System.Nullable<bool> SH3_SHABKA {
            get {
                return this._SH3_SHABKA;
            }
            set {
                if ((this._SH3_SHABKA != value)) {
                    this.SendPropertyChanging();
                    this._SH3_SHABKA = value;
                    this.SendPropertyChanged("SH3_SHABKA");
                }
            }
        }
        
        /// <summary>
        /// MOR_DAY_EZ and MAM_DAY_EZ are separate Bit columns. Setting both to true is allowed,
        /// since neither setter reads the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_DAY_EZ", DbType="Bit")]
        public System.Nullable<bool> MOR_DAY_EZ {
            get {
                return this._MOR_DAY_EZ;
            }
            set {
                if ((this._MOR_DAY_EZ != value)) {
                    this.SendPropertyChanging();
                    this._MOR_DAY_EZ = value;
                    this.SendPropertyChanged("MOR_DAY_EZ");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAM_DAY_EZ", DbType="Bit")]
        public System.Nullable<bool> MAM_DAY_EZ {
            get {
                return this._MAM_DAY_EZ;
            }
            set {
                if ((this._MAM_DAY_EZ != value)) {
                    this.SendPropertyChanging();
                    this._MAM_DAY_EZ = value;
                    this.SendPropertyChanged("MAM_DAY_EZ");
                }
            }
        }
        
        /// <summary>
        /// This is the last SmallInt in the group and follows the same guard: unchanged values,
        /// including null over null, skip both SendPropertyChanging and SendPropertyChanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INC_WORK", DbType="SmallInt")]
        public System.Nullable<short> INC_WORK {
            get {
                return this._INC_WORK;
            }
            set {
                if ((this._INC_WORK != value)) {
                    this.SendPropertyChanging();
                    this._INC_WORK = value;
                    this.SendPropertyChanged("INC_WORK");
                }
            }
        }
    }
}
