/*
 * Holds one serializable row of an employee's identifiers and names together with several int
 * totals. Each property only stores and returns its own private field; none of the totals is
 * computed here, and related members are not kept in step.
 */
using System;
namespace Core
{
    [Serializable]
    public class HozorKhales
    {
        private double emp_No;

        public double Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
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
        /// FullName is separate from Family and Name; the class never builds it from them.
        /// </summary>
        private string fullName;

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        /// <summary>
        /// TTimeHozor and TTimeHozorM are independent ints, and neither is converted from the
        /// other.
        /// </summary>
        private int tTimeHozor;

        public int TTimeHozor
        {
            get { return tTimeHozor; }
            set { tTimeHozor = value; }
        }
        private int tTimeHozorM;

        public int TTimeHozorM
        {
            get { return tTimeHozorM; }
            set { tTimeHozorM = value; }
        }
        /// <summary>
        /// TEZ1EZ2 and TEZAFE2 are stored as given. TEZ1EZ2 is not updated when TEZAFE2 changes.
        /// </summary>
        private int tEZ1EZ2;

        public int TEZ1EZ2
        {
            get { return tEZ1EZ2; }
            set { tEZ1EZ2 = value; }
        }
        private int tEZAFE2;

        public int TEZAFE2
        {
            get { return tEZAFE2; }
            set { tEZAFE2 = value; }
        }
        /// <summary>
        /// TTotal_W and TTotal_WM are independent ints and are not summed from the other members.
        /// </summary>
        private int tTotal_W;

        public int TTotal_W
        {
            get { return tTotal_W; }
            set { tTotal_W = value; }
        }
        private int tTotal_WM;

        public int TTotal_WM
        {
            get { return tTotal_WM; }
            set { tTotal_WM = value; }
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
        private double pers_No;

        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }
    }
}
