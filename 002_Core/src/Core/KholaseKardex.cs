/*
 * Carries one employee's summary values as a serializable data holder with no logic. It holds
 * identifying fields (employee number, personnel number, full name, family, name, section number,
 * title) and seven double amounts that callers fill and read.
 */
using System;

namespace Core
{
    /// <summary>
    /// With [Serializable], serializers that rely on it store the private fields, so renaming or
    /// retyping a field changes the serialized shape even when the property stays the same.
    /// </summary>
    [Serializable]
    public class KholaseKardex
    {
      #region Fields

        private double emp_No; 
        private double pers_No; 
        /// <summary>
        /// FullName is stored on its own; nothing here keeps it in step with Family and Name.
        /// </summary>
        private string fullName; 
        private string family; 
        private string name;
        /// <summary>
        /// The seven amounts are plain doubles with no range check, so negative or fractional
        /// values pass through unchanged.
        /// </summary>
        private double remAval_;
        private double inc_;
        private double dec_;
        private double debtInDay;
        private double endDoreDay_;
        private double endDoreTime_;

        private double sec_No;
        private string title;

        #endregion
        
        #region Properties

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
        
        public double RemAval_
        {
            get { return remAval_; }
            set { remAval_ = value; }
        }

        public double Inc_
        {
            get { return inc_; }
            set { inc_ = value; }
        }

        public double Dec_
        {
            get { return dec_; }
            set { dec_ = value; }
        }

        public double DebtInDay
        {
            get { return debtInDay; }
            set { debtInDay = value; }
        }

        public double EndDoreDay_
        {
            get { return endDoreDay_; }
            set { endDoreDay_ = value; }
        }

        public double EndDoreTime_
        {
            get { return endDoreTime_; }
            set { endDoreTime_ = value; }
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

        #endregion
    }
}
