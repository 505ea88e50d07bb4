/*
 * Carries one employee's identifiers and names along with 31 text cells, named D1 through D31, as
 * a mutable serializable property bag. Each property stores and returns only its own private
 * field; the class does no formatting, lookup or validation, so the text in every cell is whatever
 * the caller puts there. Cells and names that are never assigned stay null, and the numeric
 * identifiers stay 0.
 */
using System;
namespace Core
{
    [Serializable]
    public class AbsentPresent
    {
        /// <summary>
        /// Emp_No, Pers_No and Sec_No are doubles, so integer keys are exact only up to 2^53.
        /// </summary>
        private double emp_No;

        public double Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
        }
        private double pers_No;

        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }
        private double sec_No;

        public double Sec_No
        {
            get { return sec_No; }
            set { sec_No = value; }
        }
        private string title;

        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        /// <summary>
        /// FullName is not assembled from Family and Name. All three are set separately and can
        /// disagree.
        /// </summary>
        private string fullName;

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        private string family;

        public string Family
        {
            get { return family; }
            set { family = value; }
        }
        private string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// D1 to D31 are separate properties rather than an array. Code that addresses them by
        /// number has to pick the property by name, for example by building "D" + 12 to reach D12
        /// through reflection, or by using a switch.
        /// </summary>
        private string d1;

        public string D1
        {
            get { return d1; }
            set { d1 = value; }
        }

        private string d2;

        public string D2
        {
            get { return d2; }
            set { d2 = value; }
        }
        private string d3;

        public string D3
        {
            get { return d3; }
            set { d3 = value; }
        }
        private string d4;

        public string D4
        {
            get { return d4; }
            set { d4 = value; }
        }
        private string d5;

        public string D5
        {
            get { return d5; }
            set { d5 = value; }
        }
        private string d6;

        public string D6
        {
            get { return d6; }
            set { d6 = value; }
        }
        private string d7;

        public string D7
        {
            get { return d7; }
            set { d7 = value; }
        }
        private string d8;

        public string D8
        {
            get { return d8; }
            set { d8 = value; }
        }
        private string d9;

        public string D9
        {
            get { return d9; }
            set { d9 = value; }
        }
        private string d10;

        public string D10
        {
            get { return d10; }
            set { d10 = value; }
        }
        private string d11;

        public string D11
        {
            get { return d11; }
            set { d11 = value; }
        }
        private string d12;

        public string D12
        {
            get { return d12; }
            set { d12 = value; }
        }
        private string d13;

        public string D13
        {
            get { return d13; }
            set { d13 = value; }
        }
        private string d14;

        public string D14
        {
            get { return d14; }
            set { d14 = value; }
        }
        private string d15;

        public string D15
        {
            get { return d15; }
            set { d15 = value; }
        }
        private string d16;

        public string D16
        {
            get { return d16; }
            set { d16 = value; }
        }
        private string d17;

        public string D17
        {
            get { return d17; }
            set { d17 = value; }
        }
        private string d18;

        public string D18
        {
            get { return d18; }
            set { d18 = value; }
        }
        private string d19;

        public string D19
        {
            get { return d19; }
            set { d19 = value; }
        }
        private string d20;

        public string D20
        {
            get { return d20; }
            set { d20 = value; }
        }
        private string d21;

        public string D21
        {
            get { return d21; }
            set { d21 = value; }
        }
        private string d22;

        public string D22
        {
            get { return d22; }
            set { d22 = value; }
        }
        private string d23;

        public string D23
        {
            get { return d23; }
            set { d23 = value; }
        }
        private string d24;

        public string D24
        {
            get { return d24; }
            set { d24 = value; }
        }
        private string d25;

        public string D25
        {
            get { return d25; }
            set { d25 = value; }
        }
        private string d26;

        public string D26
        {
            get { return d26; }
            set { d26 = value; }
        }
        private string d27;

        public string D27
        {
            get { return d27; }
            set { d27 = value; }
        }
        private string d28;

        public string D28
        {
            get { return d28; }
            set { d28 = value; }
        }
        private string d29;

        public string D29
        {
            get { return d29; }
            set { d29 = value; }
        }
        private string d30;

        public string D30
        {
            get { return d30; }
            set { d30 = value; }
        }
        /// <summary>
        /// D31 is the last of the 31 cells. A caller that fills fewer cells leaves the rest null,
        /// so readers should treat null as an unfilled cell rather than as text.
        /// </summary>
        private string d31;

        public string D31
        {
            get { return d31; }
            set { d31 = value; }
        }
    }
}
