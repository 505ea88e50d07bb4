/*
 * Holds one serializable record made of identity fields, S_Date and E_Date, a REQUESTED amount, a
 * TitleCards label and a Time_ value. Every property passes straight through to its private field,
 * with no checks or calculations.
 */
using System;
namespace Core
{
    [Serializable]
    public class BargehayeMorkhasioMamoryateRozaneh
    {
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
        private string fullName;

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        /// <summary>
        /// S_Date and E_Date are doubles, and nothing checks their order. A record with S_Date
        /// greater than E_Date is stored as given.
        /// </summary>
        private double s_Date;

        public double S_Date
        {
            get { return s_Date; }
            set { s_Date = value; }
        }
        private double e_Date;

        public double E_Date
        {
            get { return e_Date; }
            set { e_Date = value; }
        }
        /// <summary>
        /// REQUESTED is stored, not derived from S_Date and E_Date, so it keeps whatever value the
        /// caller assigned.
        /// </summary>
        private double rEQUESTED;

        public double REQUESTED
        {
            get { return rEQUESTED; }
            set { rEQUESTED = value; }
        }
        private string titleCards;

        public string TitleCards
        {
            get { return titleCards; }
            set { titleCards = value; }
        }

        /// <summary>
        /// Time_ is a short, with a range of -32,768 to 32,767. Wider values must be cast, and in
        /// an unchecked context the cast wraps.
        /// </summary>
        private short time_;

        public short Time_
        {
            get { return time_; }
            set { time_ = value; }
        }
    }
}
