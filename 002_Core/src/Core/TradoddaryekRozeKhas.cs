/*
 * Serializable record whose private fields map one-to-one to get/set properties with no logic.
 * Besides identifiers and name text, it carries 24 int fields CARD1 to CARD24 and 24 string fields
 * STATUS1 to STATUS24. Emp_No, Sec_No and Shift_No are nullable, so an unset value stays distinct
 * from zero, while Pers_No and the CARD fields default to 0.
 */
using System;

namespace Core
{
    /// <summary>
    /// Because serializers persist the private fields of a [Serializable] type, changing a field's
    /// name, type or nullability alters the serialized form.
    /// </summary>
    [Serializable]
    public class TradodDarYekRozKhas
    {
        #region Field

        /// <summary>
        /// emp_No and sec_No are double?, so HasValue is false until they are assigned; reading
        /// .Value while null throws InvalidOperationException, whereas GetValueOrDefault() returns
        /// 0.
        /// </summary>
        private double? emp_No;
        /// <summary>
        /// pers_No is a plain double, unlike its neighbours, so it can never be null and reads 0
        /// when unset.
        /// </summary>
        private double pers_No;
        private double? sec_No;
        /// <summary>
        /// shift_No is int?, holding whole numbers only, and a null here stays distinct from 0.
        /// </summary>
        private int? shift_No;
        private string fullName;
        private string family;
        private string name;
        private string c_SEC_Name;
        private string mor_Mam;
        /// <summary>
        /// emp_type is a short with range -32768 to 32767, so assigning an int needs an explicit
        /// cast, and in an unchecked context (short)40000 wraps to -25536.
        /// </summary>
        private short emp_type;

        /// <summary>
        /// The CARD fields are 24 separate ints rather than an array; each defaults to 0, so an
        /// unset entry and a stored 0 look the same.
        /// </summary>
        private int cARD1;
        private int cARD2;
        private int cARD3;
        private int cARD4;
        private int cARD5;
        private int cARD6;
        private int cARD7;
        private int cARD8;
        private int cARD9;
        private int cARD10;
        private int cARD11;
        private int cARD12;
        private int cARD13;
        private int cARD14;
        private int cARD15;
        private int cARD16;
        private int cARD17;
        private int cARD18;
        private int cARD19;
        private int cARD20;
        private int cARD21;
        private int cARD22;
        private int cARD23;
        private int cARD24;

        /// <summary>
        /// The STATUS fields are 24 separate strings, each null until assigned; they share the
        /// suffix numbers 1 to 24 with the CARD fields, but nothing in this class links a CARD
        /// value to a STATUS value.
        /// </summary>
        private string sTATUS1;
        private string sTATUS2;
        private string sTATUS3;
        private string sTATUS4;
        private string sTATUS5;
        private string sTATUS6;
        private string sTATUS7;
        private string sTATUS8;
        private string sTATUS9;
        private string sTATUS10;
        private string sTATUS11;
        private string sTATUS12;
        private string sTATUS13;
        private string sTATUS14;
        private string sTATUS15;
        private string sTATUS16;
        private string sTATUS17;
        private string sTATUS18;
        private string sTATUS19;
        private string sTATUS20;
        private string sTATUS21;
        private string sTATUS22;
        private string sTATUS23;
        private string sTATUS24;

        #endregion

        #region Property

        /// <summary>
        /// The property exposes the nullable type, so callers may assign null, which clears any
        /// value set earlier.
        /// </summary>
        public double? Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
        }
        /// <summary>
        /// Pers_No is the one identifier property here that cannot take null.
        /// </summary>
        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }
        public double? Sec_No
        {
            get { return sec_No; }
            set { sec_No = value; }
        }
        /// <summary>
        /// Shift_No accepts null as well as any int.
        /// </summary>
        public int? Shift_No
        {
            get { return shift_No; }
            set { shift_No = value; }
        }
        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        public string Family
        {
            get { return family; }
            set { family = value; }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string C_SEC_Name
        {
            get { return c_SEC_Name; }
            set { c_SEC_Name = value; }
        }
        public string Mor_Mam
        {
            get { return mor_Mam; }
            set { mor_Mam = value; }
        }
        /// <summary>
        /// Emp_type exposes the short field directly, so an int argument must be cast first, e.g.
        /// (short)5.
        /// </summary>
        public short Emp_type
        {
            get { return emp_type; }
            set { emp_type = value; }
        }

        /// <summary>
        /// Each CARD property reads and writes its field with no range check, so negative values
        /// are stored as given.
        /// </summary>
        public int CARD1
        {
            get { return cARD1; }
            set { cARD1 = value; }
        }
        public int CARD2
        {
            get { return cARD2; }
            set { cARD2 = value; }
        }
        public int CARD3
        {
            get { return cARD3; }
            set { cARD3 = value; }
        }
        public int CARD4
        {
            get { return cARD4; }
            set { cARD4 = value; }
        }
        public int CARD5
        {
            get { return cARD5; }
            set { cARD5 = value; }
        }
        public int CARD6
        {
            get { return cARD6; }
            set { cARD6 = value; }
        }
        public int CARD7
        {
            get { return cARD7; }
            set { cARD7 = value; }
        }
        public int CARD8
        {
            get { return cARD8; }
            set { cARD8 = value; }
        }
        public int CARD9
        {
            get { return cARD9; }
            set { cARD9 = value; }
        }
        public int CARD10
        {
            get { return cARD10; }
            set { cARD10 = value; }
        }
        public int CARD11
        {
            get { return cARD11; }
            set { cARD11 = value; }
        }
        public int CARD12
        {
            get { return cARD12; }
            set { cARD12 = value; }
        }
        public int CARD13
        {
            get { return cARD13; }
            set { cARD13 = value; }
        }
        public int CARD14
        {
            get { return cARD14; }
            set { cARD14 = value; }
        }
        public int CARD15
        {
            get { return cARD15; }
            set { cARD15 = value; }
        }
        public int CARD16
        {
            get { return cARD16; }
            set { cARD16 = value; }
        }
        public int CARD17
        {
            get { return cARD17; }
            set { cARD17 = value; }
        }
        public int CARD18
        {
            get { return cARD18; }
            set { cARD18 = value; }
        }
        public int CARD19
        {
            get { return cARD19; }
            set { cARD19 = value; }
        }
        public int CARD20
        {
            get { return cARD20; }
            set { cARD20 = value; }
        }
        public int CARD21
        {
            get { return cARD21; }
            set { cARD21 = value; }
        }
        public int CARD22
        {
            get { return cARD22; }
            set { cARD22 = value; }
        }
        public int CARD23
        {
            get { return cARD23; }
            set { cARD23 = value; }
        }
        /// <summary>
        /// CARD24 is the last of the series; there is no CARD25 or CARD0.
        /// </summary>
        public int CARD24
        {
            get { return cARD24; }
            set { cARD24 = value; }
        }

        /// <summary>
        /// Each STATUS property returns the stored reference unchanged, so an unset one yields
        /// null, and callers must handle that before calling string methods on it.
        /// </summary>
        public string STATUS1
        {
            get { return sTATUS1; }
            set { sTATUS1 = value; }
        }
        public string STATUS2
        {
            get { return sTATUS2; }
            set { sTATUS2 = value; }
        }
        public string STATUS3
        {
            get { return sTATUS3; }
            set { sTATUS3 = value; }
        }
        public string STATUS4
        {
            get { return sTATUS4; }
            set { sTATUS4 = value; }
        }
        public string STATUS5
        {
            get { return sTATUS5; }
            set { sTATUS5 = value; }
        }
        public string STATUS6
        {
            get { return sTATUS6; }
            set { sTATUS6 = value; }
        }
        public string STATUS7
        {
            get { return sTATUS7; }
            set { sTATUS7 = value; }
        }
        public string STATUS8
        {
            get { return sTATUS8; }
            set { sTATUS8 = value; }
        }
        public string STATUS9
        {
            get { return sTATUS9; }
            set { sTATUS9 = value; }
        }
        public string STATUS10
        {
            get { return sTATUS10; }
            set { sTATUS10 = value; }
        }
        public string STATUS11
        {
            get { return sTATUS11; }
            set { sTATUS11 = value; }
        }
        public string STATUS12
        {
            get { return sTATUS12; }
            set { sTATUS12 = value; }
        }
        public string STATUS13
        {
            get { return sTATUS13; }
            set { sTATUS13 = value; }
        }
        public string STATUS14
        {
            get { return sTATUS14; }
            set { sTATUS14 = value; }
        }
        public string STATUS15
        {
            get { return sTATUS15; }
            set { sTATUS15 = value; }
        }
        public string STATUS16
        {
            get { return sTATUS16; }
            set { sTATUS16 = value; }
        }
        public string STATUS17
        {
            get { return sTATUS17; }
            set { sTATUS17 = value; }
        }
        public string STATUS18
        {
            get { return sTATUS18; }
            set { sTATUS18 = value; }
        }
        public string STATUS19
        {
            get { return sTATUS19; }
            set { sTATUS19 = value; }
        }
        public string STATUS20
        {
            get { return sTATUS20; }
            set { sTATUS20 = value; }
        }
        public string STATUS21
        {
            get { return sTATUS21; }
            set { sTATUS21 = value; }
        }
        public string STATUS22
        {
            get { return sTATUS22; }
            set { sTATUS22 = value; }
        }
        public string STATUS23
        {
            get { return sTATUS23; }
            set { sTATUS23 = value; }
        }
        /// <summary>
        /// STATUS24 closes the series, matching CARD24.
        /// </summary>
        public string STATUS24
        {
            get { return sTATUS24; }
            set { sTATUS24 = value; }
        } 

        #endregion
    }
}
