/*
 * Serves as the row type that repControl fills through DataContext.ExecuteQuery, which sets these
 * properties from result columns with matching names. It carries employee and section identity,
 * the KARKERD columns, the computed TOTAL and the selected TimerCounter column, with no logic of
 * its own.
 */
using System;

namespace Core
{
    /// <summary>
    /// Serializable, so the private fields are the serialized state and renaming one changes that
    /// shape.
    /// </summary>
    [System.Serializable]
    public class MyKarkardControlItem
    {
     #region Fields

        /// <summary>
        /// Pers_No, Name and Family appear in repControl's select list only when TimerCounter is
        /// 10, so in other calls they stay at 0 and null.
        /// </summary>
        private double emp_No;
        private double pers_No;
        private double sec_No;
        private string title;
        /// <summary>
        /// FULLNAME is filled from the query's alias that joins NAME and FAMILY with a hyphen.
        /// </summary>
        private string fullName;
        private string name;
        private string family;
        /// <summary>
        /// TOTAL is filled from dbo.TimePlus(EZ_PAY, EZ_MAZAD) in the query and receives that
        /// function's result as an int.
        /// </summary>
        private int total;

        /// <summary>
        /// These three are Int16, so their KARKERD column values must convert to a short when
        /// ExecuteQuery fills them.
        /// </summary>
        private Int16 aBS_DAYS;
        private Int16 r_BIM;
        private Int16 r_B_H;
        /// <summary>
        /// The remaining KARKERD amounts are doubles, and their property names must keep matching
        /// the query's column names for ExecuteQuery to fill them.
        /// </summary>
        private double s_Abs;
        private double holiday_W;
        private double dELAY_TIM;
        private double hURRY_TIME;
        private double nowbat;
        private double prsnt;
        private double ez_Pay;
        private double ez_Mazad;
        private double shabKari;
        private double adi;

        /// <summary>
        /// The five timers and five counters come straight from KARKERD.TIMER1 to TIMER5 and
        /// Counter1 to Counter5.
        /// </summary>
        private double timer1;
        private double timer2;
        private double timer3;
        private double timer4;
        private double timer5;
        private double counter1;
        private double counter2;
        private double counter3;
        private double counter4;
        private double counter5;
        /// <summary>
        /// TimerCounter holds whichever KARKERD column the caller named in curField, selected under
        /// this alias only when TimerCounter is 10.
        /// </summary>
        private double timerCounter;

        #endregion
        
        #region Properties

        /// <summary>
        /// The property names here, not the field names, are what ExecuteQuery matches to result
        /// columns.
        /// </summary>
        public double EMP_NO
        {
            get { return emp_No; }
            set { emp_No = value; }
        }


        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }

        public double SEC_NO
        {
            get { return sec_No; }
            set { sec_No = value; }
        }

        /// <summary>
        /// TITLE is filled from SECTIONS.TITLE through the join on SEC_NO.
        /// </summary>
        public string TITLE
        {
            get { return title; }
            set { title = value; }
        }

        public string FULLNAME
        {
            get { return fullName; }
            set { fullName = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Family
        {
            get { return family; }
            set { family = value; }
        }

        public int TOTAL
        {
            get { return total; }
            set { total = value; }
        }

        public Int16 ABS_DAYS
        {
            get { return aBS_DAYS; }
            set { aBS_DAYS = value; }
        }


        public Int16 R_BIM
        {
            get { return r_BIM; }
            set { r_BIM = value; }
        }


        public Int16 R_B_H
        {
            get { return r_B_H; }
            set { r_B_H = value; }
        }


        public double S_ABS
        {
            get { return s_Abs; }
            set { s_Abs = value; }
        }


        public double HOLIDAY_W
        {
            get { return holiday_W; }
            set { holiday_W = value; }
        }


        public double DELAY_TIM
        {
            get { return dELAY_TIM; }
            set { dELAY_TIM = value; }
        }


        public double HURRY_TIME
        {
            get { return hURRY_TIME; }
            set { hURRY_TIME = value; }
        }


        public double NOWBAT
        {
            get { return nowbat; }
            set { nowbat = value; }
        }


        public double PRSNT
        {
            get { return prsnt; }
            set { prsnt = value; }
        }


        public double EZ_PAY
        {
            get { return ez_Pay; }
            set { ez_Pay = value; }
        }


        public double EZ_MAZAD
        {
            get { return ez_Mazad; }
            set { ez_Mazad = value; }
        }


        public double SHABKARI
        {
            get { return shabKari; }
            set { shabKari = value; }
        }


        public double ADI
        {
            get { return adi; }
            set { adi = value; }
        }


        public double TIMER1
        {
            get { return timer1; }
            set { timer1 = value; }
        }


        public double TIMER2
        {
            get { return timer2; }
            set { timer2 = value; }
        }


        public double Timer3
        {
            get { return timer3; }
            set { timer3 = value; }
        }


        public double TIMER4
        {
            get { return timer4; }
            set { timer4 = value; }
        }


        public double TIMER5
        {
            get { return timer5; }
            set { timer5 = value; }
        }

        public double COUNTER1
        {
            get { return counter1; }
            set { counter1 = value; }
        }


        public double COUNTER2
        {
            get { return counter2; }
            set { counter2 = value; }
        }


        public double COUNTER3
        {
            get { return counter3; }
            set { counter3 = value; }
        }


        public double COUNTER4
        {
            get { return counter4; }
            set { counter4 = value; }
        }


        public double COUNTER5
        {
            get { return counter5; }
            set { counter5 = value; }
        }


        public double TimerCounter
        {
            get { return timerCounter; }
            set { timerCounter = value; }
        }

        #endregion
    }
}
