/*
 * Serializable record with an int ID, four text fields and two bool flags, each exposed through a
 * plain get/set property.
 */
using System;

namespace Core
{
    [Serializable]
    public class troubleshootingItems
    {
        #region Field

        private int iD;
        private string title;
        private string sub_Title;
        private string parm_Name;
        /// <summary>
        /// timeS and timeE are strings, so no time parsing, ordering check or format check happens
        /// here.
        /// </summary>
        private string timeS;
        private string timeE;
        private Boolean selected;
        private Boolean canChange; 
        #endregion

        #region Property

        public int ID
        {
            get { return iD; }
            set { iD = value; }
        }
        public string Title
        {
            get { return title; }
            set { title = value; }
        }
        public string Sub_Title
        {
            get { return sub_Title; }
            set { sub_Title = value; }
        }
        public string Parm_Name
        {
            get { return parm_Name; }
            set { parm_Name = value; }
        }
        public string TimeS
        {
            get { return timeS; }
            set { timeS = value; }
        }
        public string TimeE
        {
            get { return timeE; }
            set { timeE = value; }
        }
        /// <summary>
        /// Selected and CanChange default to false, and the Selected setter does not consult
        /// CanChange, so any caller can change Selected regardless.
        /// </summary>
        public Boolean Selected
        {
            get { return selected; }
            set { selected = value; }
        }
        public Boolean CanChange
        {
            get { return canChange; }
            set { canChange = value; }
        } 

        #endregion
    }
}
