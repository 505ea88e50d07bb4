/*
 * Holds one serializable row of employee, section and group values with a Count_ and a Date_. Each
 * property only stores and returns its own field, with no checks.
 */
using System;
namespace Core
{
    [Serializable]
    public class Jabejaie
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
        private string tiTleSection;

        public string TiTleSection
        {
            get { return tiTleSection; }
            set { tiTleSection = value; }
        }
        private string tiTleGrp;

        public string TiTleGrp
        {
            get { return tiTleGrp; }
            set { tiTleGrp = value; }
        }
        private string fullName;

        public string FullName
        {
            get { return fullName; }
            set { fullName = value; }
        }
        private int count_;

        public int Count_
        {
            get { return count_; }
            set { count_ = value; }
        }
        /// <summary>
        /// Date_ here is a double, while AbsentPersonnel.Date_ is a string, so moving values
        /// between these classes needs an explicit conversion.
        /// </summary>
        private double date_;

        public double Date_
        {
            get { return date_; }
            set { date_ = value; }
        }

        /// <summary>
        /// Grp_No is a non-nullable short. A null EmployeeSection.Grp_No has to be mapped to some
        /// short value before it can be stored here.
        /// </summary>
        private short grp_No;

        public short Grp_No
        {
            get { return grp_No; }
            set { grp_No = value; }
        }
    }
}
