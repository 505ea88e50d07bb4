/*
 * Defines a record of one shift's settings. Each value sits in its own private field exposed
 * through a get/set property, with no checks and no links between properties. ReportKarkardRozaneh
 * holds these objects in its ShiftsArray list.
 */
namespace Core
{
    /// <summary>
    /// Plain data holder. Every setter stores the given value unchanged, and no rule ties one
    /// property to another, so for example Start_time may be set above End_time without any error.
    /// A newly created object has every int at 0, TALAB_5 false and Shift_ID null until they are
    /// assigned.
    /// </summary>
    public class ShiftList
    {
        private int shift_no;
        /// <summary>
        /// Stored as a plain int; nothing here checks that it is unique across ShiftList entries.
        /// </summary>
        public int Shift_no
        {
            get { return shift_no; }
            set { shift_no = value; }
        }
        private int s2_time;
        public int S2_time
        {
            get { return s2_time; }
            set { s2_time = value; }
        }
        private int e2_time;
        public int E2_time
        {
            get { return e2_time; }
            set { e2_time = value; }
        }
        private int start_time;
        public int Start_time
        {
            get { return start_time; }
            set { start_time = value; }
        }
        private int end5_time;
        public int End5_time
        {
            get { return end5_time; }
            set { end5_time = value; }
        }
        private int rAMEZAN_E5;
        public int RAMEZAN_E5
        {
            get { return rAMEZAN_E5; }
            set { rAMEZAN_E5 = value; }
        }
        private int rAMEZAN_S;
        public int RAMEZAN_S
        {
            get { return rAMEZAN_S; }
            set { rAMEZAN_S = value; }
        }
        private int rAMEZAN_T;
        public int RAMEZAN_T
        {
            get { return rAMEZAN_T; }
            set { rAMEZAN_T = value; }
        }
        private int dELAY_TIME;
        public int DELAY_TIME
        {
            get { return dELAY_TIME; }
            set { dELAY_TIME = value; }
        }
        private int hUR_TIME;
        public int HUR_TIME
        {
            get { return hUR_TIME; }
            set { hUR_TIME = value; }
        }
        private int end_time;
        public int End_time
        {
            get { return end_time; }
            set { end_time = value; }
        }
        private int shif_time;
        public int Shif_time
        {
            get { return shif_time; }
            set { shif_time = value; }
        }
        private int time1_S;
        public int Time1_S
        {
            get { return time1_S; }
            set { time1_S = value; }
        }
        private int time1_E;
        public int Time1_E
        {
            get { return time1_E; }
            set { time1_E = value; }
        }
        private int kASR_B_H;
        public int KASR_B_H
        {
            get { return kASR_B_H; }
            set { kASR_B_H = value; }
        }
        private int kASR_BIM;
        public int KASR_BIM
        {
            get { return kASR_BIM; }
            set { kASR_BIM = value; }
        }
        /// <summary>
        /// The only bool setting. It defaults to false and changes only when the setter is called.
        /// </summary>
        private bool tALAB_5;
        public bool TALAB_5
        {
            get { return tALAB_5; }
            set { tALAB_5 = value; }
        }
        private int kASR_GH;
        public int KASR_GH
        {
            get { return kASR_GH; }
            set { kASR_GH = value; }
        }
        private int max_Over;
        public int Max_Over
        {
            get { return max_Over; }
            set { max_Over = value; }
        }
        private int shift_Type;
        public int Shift_Type
        {
            get { return shift_Type; }
            set { shift_Type = value; }
        }
        /// <summary>
        /// The only string property, so it is the only one that can be null. It starts null, and
        /// code that reads it must allow for that until it is set.
        /// </summary>
        private string shift_ID;
        public string Shift_ID
        {
            get { return shift_ID; }
            set { shift_ID = value; }
        }
        private int hOLID_TIME;
        public int HOLID_TIME
        {
            get { return hOLID_TIME; }
            set { hOLID_TIME = value; }
        }
        private int minPREV_MOJ;
        public int MinPREV_MOJ
        {
            get { return minPREV_MOJ; }
            set { minPREV_MOJ = value; }
        }
        private int maxPREV_MOJ;
        public int MaxPREV_MOJ
        {
            get { return maxPREV_MOJ; }
            set { maxPREV_MOJ = value; }
        }
        private int minAFTER_MOJ;
        public int MinAFTER_MOJ
        {
            get { return minAFTER_MOJ; }
            set { minAFTER_MOJ = value; }
        }
        private int maxAFTER_MOJ;
        public int MaxAFTER_MOJ
        {
            get { return maxAFTER_MOJ; }
            set { maxAFTER_MOJ = value; }
        }
        private int kASR_GH5;
        public int KASR_GH5
        {
            get { return kASR_GH5; }
            set { kASR_GH5 = value; }
        }
        private int kASR_BIM5;
        public int KASR_BIM5
        {
            get { return kASR_BIM5; }
            set { kASR_BIM5 = value; }
        }
        private int kASR_B_H5;
        public int KASR_B_H5
        {
            get { return kASR_B_H5; }
            set { kASR_B_H5 = value; }
        }
        private int recNo;

        /// <summary>
        /// Stored as given, with no link to a list position or any other property.
        /// </summary>
        public int RecNo
        {
            get { return recNo; }
            set { recNo = value; }
        }

    }
}
