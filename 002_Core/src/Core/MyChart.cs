/*
 * Holds one chart point as a serializable data holder with no logic: an employee number, a month
 * and year key, a double value, a short second value and a flag.
 */
using System;

namespace Core
{
    [Serializable]
    public class MyChart
    {
     #region Fields
        /// <summary>
        /// Every field is nullable, so an unset value stays null and can be told apart from zero.
        /// </summary>
        private double? emp_No;
        private short? month_;
        private short? year_;
        private double? data_;
        private short? data2_;
        private bool? isData2_; 

        #endregion
        
        #region Properties

        public double? Emp_No
        {
            get { return emp_No; }
            set { emp_No = value; }
        }


        public short? Month_
        {
            get { return month_; }
            set { month_ = value; }
        }


        public short? Year_
        {
            get { return year_; }
            set { year_ = value; }
        }


        public double? Data_
        {
            get { return data_; }
            set { data_ = value; }
        }


        public short? Data2_
        {
            get { return data2_; }
            set { data2_ = value; }
        }


        public bool? IsData2_
        {
            get { return isData2_; }
            set { isData2_ = value; }
        } 

        #endregion
    }
}
