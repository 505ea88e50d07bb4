/*
 * Maps rows of dbo.Emp_Grps for LINQ to SQL with change notification. On a real change, every
 * setter calls its partial Changing hook, raises PropertyChanging, stores the value, raises
 * PropertyChanged with the property name, and then calls its Changed hook. Emp_No and Date_
 * together form the primary key, and both are stored as double. Raising PropertyChanging before
 * the store lets a DataContext record the original values before the first edit.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Core
{
    [Table(Name = "dbo.Emp_Grps")]
    public partial class Emp_Grp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// listeners learn that the entity is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private double _Emp_No;

        private double _Date_;

        private System.Nullable<short> _Grp_No;

        private System.Nullable<short> _Prev_Grp;

        #region Extensibility Method Definitions
        /// <summary>
        /// These partial hooks have no body in this part. If no other part of the partial class
        /// implements one, calls to it are dropped. The Changing hooks receive the incoming value
        /// while the field still holds the old one.
        /// </summary>
        partial void OnCreated();
        partial void OnEmp_NoChanging(double value);
        partial void OnEmp_NoChanged();
        partial void OnDate_Changing(double value);
        partial void OnDate_Changed();
        partial void OnGrp_NoChanging(System.Nullable<short> value);
        partial void OnGrp_NoChanged();
        partial void OnPrev_GrpChanging(System.Nullable<short> value);
        partial void OnPrev_GrpChanged();
        #endregion

        public Emp_Grp()
        {
            // Runs at the end of construction, when the keys are 0 and Grp_No and Prev_Grp are
            // null.
            OnCreated();
        }

        /// <summary>
        /// Both key parts are Float NOT NULL, so identity is the pair (Emp_No, Date_). For example,
        /// (12, 1.5) and (12, 2.5) are different entities.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Emp_No", DbType = "Float NOT NULL", IsPrimaryKey = true)]
        public double Emp_No
        {
            get
            {
                return this._Emp_No;
            }
            set
            {
                // This compares doubles exactly, so assigning 3.0 over 3.0 does nothing. NaN never
                // equals itself, so assigning NaN always runs the full sequence.
                if ((this._Emp_No != value))
                {
                    this.OnEmp_NoChanging(value);
                    // PropertyChanging has to fire before the store so that a listener taking a
                    // snapshot still sees the old Emp_No.
                    this.SendPropertyChanging();
                    this._Emp_No = value;
                    // This fires only after the field holds the new value, so handlers that read
                    // Emp_No see the update.
                    this.SendPropertyChanged("Emp_No");
                    this.OnEmp_NoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Date_", DbType = "Float NOT NULL", IsPrimaryKey = true)]
        public double Date_
        {
            get
            {
                return this._Date_;
            }
            set
            {
                if ((this._Date_ != value))
                {
                    this.OnDate_Changing(value);
                    this.SendPropertyChanging();
                    this._Date_ = value;
                    this.SendPropertyChanged("Date_");
                    this.OnDate_Changed();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Grp_No", DbType = "SmallInt")]
        public System.Nullable<short> Grp_No
        {
            get
            {
                return this._Grp_No;
            }
            set
            {
                // This is a lifted comparison on short?: null against null skips, and null against
                // 4 runs the hooks and both events.
                if ((this._Grp_No != value))
                {
                    this.OnGrp_NoChanging(value);
                    this.SendPropertyChanging();
                    this._Grp_No = value;
                    this.SendPropertyChanged("Grp_No");
                    this.OnGrp_NoChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Prev_Grp", DbType = "SmallInt")]
        public System.Nullable<short> Prev_Grp
        {
            get
            {
                return this._Prev_Grp;
            }
            set
            {
                if ((this._Prev_Grp != value))
                {
                    this.OnPrev_GrpChanging(value);
                    this.SendPropertyChanging();
                    this._Prev_Grp = value;
                    this.SendPropertyChanged("Prev_Grp");
                    this.OnPrev_GrpChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name args when there is a subscriber, and
        /// does nothing otherwise. It is virtual, so a subclass can override how notifications are
        /// sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this allocates new args on each call, carrying the name the
        /// setter passes.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
