/*
 * Serializable record of one row of values, with private fields exposed one-to-one through get/set
 * properties that neither compute nor validate anything. Identifiers and most quantities are held
 * as double, labels and the slots D1 through D31 as strings, and one value as DateTime. Whatever
 * fills an instance decides every value, and an unset member keeps its type default: 0, null or
 * DateTime.MinValue.
 */
using System;

namespace Core
{
    /// <summary>
    /// Runtime serializers such as BinaryFormatter write the private fields of a [Serializable]
    /// type, so renaming, removing or retyping a field changes the stored shape and can stop
    /// instances serialized earlier from being read back; the lowercase class name must also be
    /// spelled exactly, since C# is case-sensitive.
    /// </summary>
    [Serializable]
    public class repYearly
    {
        #region Field

        /// <summary>
        /// Identifiers are doubles, so whole numbers up to 2^53 are stored exactly and larger ones
        /// lose precision, and comparing two of them uses floating-point equality.
        /// </summary>
        private double emp_No;
        private double pers_No;
        private double sec_No;
        private string title;
        private string titlePosition;
        private string titleEmp_Type;
        /// <summary>
        /// DateTime is a value type, so this field can never be null and an unset date reads as
        /// DateTime.MinValue.
        /// </summary>
        private DateTime emp_Date;
        /// <summary>
        /// fullName, family and name are independent fields: setting Family or Name leaves FullName
        /// unchanged, and nothing here joins or splits them.
        /// </summary>
        private string fullName;
        private string family;
        private string name;
        private string mothText;
        /// <summary>
        /// These double fields start at 0, so a value that was never set cannot be told apart from
        /// a genuine zero.
        /// </summary>
        private double tADI;
        private double ez_Pay;
        private double holiday_w;
        private double abs_R;
        private double delay_Tim;
        private double mo_R_B_H;
        private double mo_R_B_H2;
        private double mo_R_ESTE;
        private double mAM1;
        private double mAM2;
        private double mAM3;
        private double mo_R_sha;
        private double mo_S_sha;
        /// <summary>
        /// mandeAvaleSal is text even though the fields around it are doubles, so no numeric
        /// parsing or rounding happens in this class.
        /// </summary>
        private string mandeAvaleSal;
        /// <summary>
        /// The four legand fields are separate strings, and each stays null until it is assigned.
        /// </summary>
        private string legand1;
        private string legand2;
        private string legand3;
        private string legand4;
        private string inc;
        private string dec;
        private string payaneDore;
        /// <summary>
        /// These are thirty-one separate string fields rather than an array, so code filling them
        /// must name each one; a value for index 5 goes through D5, and there is no bounds check
        /// because no index is ever taken.
        /// </summary>
        private string d1;
        private string d2;
        private string d3;
        private string d4;
        private string d5;
        private string d6;
        private string d7;
        private string d8;
        private string d9;
        private string d10;
        private string d11;
        private string d12;
        private string d13;
        private string d14;
        private string d15;
        private string d16;
        private string d17;
        private string d18;
        private string d19;
        private string d20;
        private string d21;
        private string d22;
        private string d23;
        private string d24;
        private string d25;
        private string d26;
        private string d27;
        private string d28;
        private string d29;
        private string d30;
        private string d31; 

        #endregion

        #region Property

        /// <summary>
        /// Each property reads and writes its field directly, so a setter stores any value it is
        /// given, including NaN or negative numbers for the double properties.
        /// </summary>
        public double Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
        }
        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }
        public double Sec_No
        {
            get { return sec_No; }
            set { sec_No = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string TitlePosition
        {
            get { return titlePosition; }
            set { titlePosition = value; }
        }
        public string TitleEmp_Type
        {
            get { return titleEmp_Type; }
            set { titleEmp_Type = value; }
        }
        /// <summary>
        /// The setter keeps the DateTime exactly as passed, including its Kind, so no time-zone
        /// conversion happens here.
        /// </summary>
        public DateTime Emp_Date
        {
            get { return emp_Date; }
            set { emp_Date = value; }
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
        public string MothText
        {
            get { return mothText; }
            set { mothText = value; }
        }
        public double TADI
        {
            get { return tADI; }
            set { tADI = value; }
        }
        public double Ez_Pay
        {
            get { return ez_Pay; }
            set { ez_Pay = value; }
        }
        public double Holiday_w
        {
            get { return holiday_w; }
            set { holiday_w = value; }
        }
    

        /// <summary>
        /// Abs_R and Delay_Tim are doubles, so fractional amounts such as 1.5 are kept rather than
        /// truncated.
        /// </summary>
        public double Abs_R
        {
            get { return abs_R; }
            set { abs_R = value; }
        }
        public double Delay_Tim
        {
            get { return delay_Tim; }
            set { delay_Tim = value; }
        }
        public double Mo_R_B_H
        {
            get { return mo_R_B_H; }
            set { mo_R_B_H = value; }
        }
        public double Mo_R_B_H2
        {
            get { return mo_R_B_H2; }
            set { mo_R_B_H2 = value; }
        }
        public double Mo_R_ESTE
        {
            get { return mo_R_ESTE; }
            set { mo_R_ESTE = value; }
        }
        public double MAM1
        {
            get { return mAM1; }
            set { mAM1 = value; }
        }
        public double MAM2
        {
            get { return mAM2; }
            set { mAM2 = value; }
        }
        public double MAM3
        {
            get { return mAM3; }
            set { mAM3 = value; }
        }
        public double Mo_R_sha
        {
            get { return mo_R_sha; }
            set { mo_R_sha = value; }
        }
        public double Mo_S_sha
        {
            get { return mo_S_sha; }
            set { mo_S_sha = value; }
        }
        /// <summary>
        /// Returns the stored text as-is; an unset field yields null, so callers that format it
        /// must handle that case.
        /// </summary>
        public string MandeAvaleSal
        {
            get { return mandeAvaleSal; }
            set { mandeAvaleSal = value; }
        }
        public string Legand1
        {
            get { return legand1; }
            set { legand1 = value; }
        }
        public string Legand2
        {
            get { return legand2; }
            set { legand2 = value; }
        }
        public string Legand3
        {
            get { return legand3; }
            set { legand3 = value; }
        }
        public string Legand4
        {
            get { return legand4; }
            set { legand4 = value; }
        }
        /// <summary>
        /// Inc and Dec are strings, so any arithmetic on them needs parsing by the caller first.
        /// </summary>
        public string Inc
        {
            get { return inc; }
            set { inc = value; }
        }
        public string Dec
        {
            get { return dec; }
            set { dec = value; }
        }
        public string PayaneDore
        {
            get { return payaneDore; }
            set { payaneDore = value; }
        }
        /// <summary>
        /// D1 to D31 are independent string properties: each returns null until its own setter
        /// runs, and setting one never affects another.
        /// </summary>
        public string D1
        {
            get { return d1; }
            set { d1 = value; }
        }
        public string D2
        {
            get { return d2; }
            set { d2 = value; }
        }
        public string D3
        {
            get { return d3; }
            set { d3 = value; }
        }
        public string D4
        {
            get { return d4; }
            set { d4 = value; }
        }
        public string D5
        {
            get { return d5; }
            set { d5 = value; }
        }
        public string D6
        {
            get { return d6; }
            set { d6 = value; }
        }
        public string D7
        {
            get { return d7; }
            set { d7 = value; }
        }
        public string D8
        {
            get { return d8; }
            set { d8 = value; }
        }
        public string D9
        {
            get { return d9; }
            set { d9 = value; }
        }
        public string D10
        {
            get { return d10; }
            set { d10 = value; }
        }
        public string D11
        {
            get { return d11; }
            set { d11 = value; }
        }
        public string D12
        {
            get { return d12; }
            set { d12 = value; }
        }
        public string D13
        {
            get { return d13; }
            set { d13 = value; }
        }
        public string D14
        {
            get { return d14; }
            set { d14 = value; }
        }
        public string D15
        {
            get { return d15; }
            set { d15 = value; }
        }
        public string D16
        {
            get { return d16; }
            set { d16 = value; }
        }
        public string D17
        {
            get { return d17; }
            set { d17 = value; }
        }
        public string D18
        {
            get { return d18; }
            set { d18 = value; }
        }
        public string D19
        {
            get { return d19; }
            set { d19 = value; }
        }
        public string D20
        {
            get { return d20; }
            set { d20 = value; }
        }
        public string D21
        {
            get { return d21; }
            set { d21 = value; }
        }
        public string D22
        {
            get { return d22; }
            set { d22 = value; }
        }
        public string D23
        {
            get { return d23; }
            set { d23 = value; }
        }
        public string D24
        {
            get { return d24; }
            set { d24 = value; }
        }
        public string D25
        {
            get { return d25; }
            set { d25 = value; }
        }
        public string D26
        {
            get { return d26; }
            set { d26 = value; }
        }
        public string D27
        {
            get { return d27; }
            set { d27 = value; }
        }
        public string D28
        {
            get { return d28; }
            set { d28 = value; }
        }
        public string D29
        {
            get { return d29; }
            set { d29 = value; }
        }
        public string D30
        {
            get { return d30; }
            set { d30 = value; }
        }
        /// <summary>
        /// D31 is the last of the series; no property exists beyond it.
        /// </summary>
        public string D31
        {
            get { return d31; }
            set { d31 = value; }
        } 

        #endregion
    }
}
