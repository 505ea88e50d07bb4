/*
 * Holds one row of five string values, Emp_No, NameFamily, ClockNo, InDate and InTime, mapped as
 * LINQ to SQL columns but raising no change events. Every member, dates and times included, is
 * text, so any ordering or comparison done on them is textual: for example "10:05" sorts before
 * "9:30" because '1' comes before '9'. Each setter stores the value only when it differs from the
 * current one.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Core
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class MonitoringShow
    {
        private string _Emp_No;

        private string _NameFamily;

        private string _ClockNo;

        private string _InDate;

        private string _InTime;

        public MonitoringShow()
        {
        }

        /// <summary>
        /// Storage points LINQ to SQL at the private field, so values filled in from a query are
        /// written to _Emp_No directly and bypass this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Emp_No", CanBeNull = false)]
        public string Emp_No
        {
            get
            {
                return this._Emp_No;
            }
            set
            {
                if ((this._Emp_No != value))
                {
                    this._Emp_No = value;
                }
            }
        }

        /// <summary>
        /// CanBeNull = false declares the column non-nullable in the mapping, though the setter
        /// itself still accepts and stores null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameFamily", CanBeNull = false)]
        public string NameFamily
        {
            get
            {
                return this._NameFamily;
            }
            set
            {
                if ((this._NameFamily != value))
                {
                    this._NameFamily = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ClockNo", CanBeNull = false)]
        public string ClockNo
        {
            get
            {
                return this._ClockNo;
            }
            set
            {
                if ((this._ClockNo != value))
                {
                    this._ClockNo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InDate", CanBeNull = false)]
        public string InDate
        {
            get
            {
                return this._InDate;
            }
            set
            {
                if ((this._InDate != value))
                {
                    this._InDate = value;
                }
            }
        }

        /// <summary>
        /// The comparison is by string content, so assigning an equal copy of the current text
        /// leaves the field untouched.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InTime", CanBeNull = false)]
        public string InTime
        {
            get
            {
                return this._InTime;
            }
            set
            {
                if ((this._InTime != value))
                {
                    this._InTime = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
