/*
 * Serializable record of nine private fields exposed one-to-one through plain get/set properties,
 * with identifiers held as double, two values as short and the rest as strings.
 */
using System;

namespace Core
{
    [Serializable]
    public class TradoddaryekRozeKhas2
    {
        #region Fields

        private double eMP_NO;
        private double pers_No;
        /// <summary>
        /// tIME_ and clock_No are shorts with range -32768 to 32767, and an int above that range
        /// cast in an unchecked context wraps, so (short)32768 becomes -32768.
        /// </summary>
        private short tIME_;
        private short clock_No;
        private double sEC_NO;
        private string tITLE;
        private string fullName;
        private string family;
        private string name;

        #endregion

        #region Properties

        public double EMP_NO
        {
            get { return eMP_NO; }
            set { eMP_NO = value; }
        }
        public double Pers_No
        {
            get { return pers_No; }
            set { pers_No = value; }
        }
        public short TIME_
        {
            get { return tIME_; }
            set { tIME_ = value; }
        }
        public short Clock_No
        {
            get { return clock_No; }
            set { clock_No = value; }
        }
        public double SEC_NO
        {
            get { return sEC_NO; }
            set { sEC_NO = value; }
        }
        public string TITLE
        {
            get { return tITLE; }
            set { tITLE = value; }
        }
        /// <summary>
        /// FullName is stored separately from Family and Name and is not derived from them.
        /// </summary>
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

        #endregion
    }
}
