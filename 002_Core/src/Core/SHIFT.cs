/*
 * Maps rows of the dbo.SHIFTS table to objects for LINQ to SQL, keyed by the SmallInt SHIFT_NO
 * column. Most columns are nullable SmallInt or Bit values, held as Nullable<short> and
 * Nullable<bool>. The MinPREV_MOJ to MaxAFTER_MOJ group and the three trailing columns ending in 5
 * are NOT NULL and use plain int and short. Every setter follows one pattern: it returns if the
 * value is unchanged, and otherwise raises PropertyChanging, stores the field and raises
 * PropertyChanged with the property's name. The two protected virtual Send methods raise both
 * events, so a subclass can override them to alter notification for all properties at once.
 */
#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// This Name must match the database table, schema prefix included, because LINQ to SQL builds
	/// its SELECT, INSERT, UPDATE and DELETE statements against it.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SHIFTS")]
	public class SHIFT : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Shared by every instance and every setter. Because it carries an empty property name, a
		/// PropertyChanging listener learns only that some property of this row is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _SHIFT_NO;
		
		private string _SHIFT_ID;
		
		private string _TITLE;
		
		/// <summary>
		/// Nullable backing fields mirror the columns declared without NOT NULL. A null here stands
		/// for a database NULL, and a new SHIFT starts with all of them null.
		/// </summary>
		private System.Nullable<short> _START_TIME;
		
		private System.Nullable<short> _SHIF_TIME;
		
		private System.Nullable<short> _END_TIME;
		
		private System.Nullable<short> _DELAY_TIME;
		
		private System.Nullable<short> _HUR_TIME;
		
		private System.Nullable<short> _OVER1;
		
		private System.Nullable<short> _OVER2;
		
		private System.Nullable<short> _MAX_OVER;
		
		private System.Nullable<short> _S2_TIME;
		
		private System.Nullable<short> _E2_TIME;
		
		private System.Nullable<short> _END5_TIME;
		
		private System.Nullable<short> _HOLID_TIME;
		
		private System.Nullable<short> _SHIFT_TYPE;
		
		private System.Nullable<short> _RAMEZAN_S;
		
		private System.Nullable<short> _RAMEZAN_T;
		
		private System.Nullable<short> _RAMEZAN_E5;
		
		private System.Nullable<short> _KASR_GH;
		
		private System.Nullable<short> _KASR_BIM;
		
		private System.Nullable<short> _KASR_B_H;
		
		/// <summary>
		/// Bit columns that allow NULL become Nullable&lt;bool&gt;, which has three states: true,
		/// false and null. Code that reads them must handle null separately from false.
		/// </summary>
		private System.Nullable<bool> _MO_KASR_SH;
		
		private System.Nullable<bool> _TALAB_5;
		
		private System.Nullable<short> _TIME1_S;
		
		private System.Nullable<short> _TIME1_E;
		
		private System.Nullable<bool> _SELECTED;
		
		private System.Nullable<bool> _TERM1;
		
		private System.Nullable<bool> _TERM2;
		
		private System.Nullable<bool> _TERM3;
		
		private System.Nullable<bool> _TERM4;
		
		/// <summary>
		/// These four int fields and the three short fields after them back NOT NULL columns. They
		/// cannot hold null, and a newly constructed SHIFT carries 0 in each until it is set or
		/// loaded.
		/// </summary>
		private int _MinPREV_MOJ;
		
		private int _MaxPREV_MOJ;
		
		private int _MinAFTER_MOJ;
		
		private int _MaxAFTER_MOJ;
		
		private short _KASR_GH5;
		
		private short _KASR_BIM5;
		
		private short _KASR_B_H5;
    /// <summary>
    /// LINQ to SQL's change tracker listens to PropertyChanging to record an entity's original
    /// values. Setting a backing field directly instead of through its property would therefore
    /// hide the change from SubmitChanges.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// LINQ to SQL uses the parameterless constructor to create instances while it materializes
		/// query results. It fills the fields through the Storage names given in each
		/// ColumnAttribute, which bypasses the setters, so loading a row raises no events.
		/// </summary>
		public SHIFT()
		{
		}

		/// <summary>
		/// Because SHIFT_NO is the primary key, LINQ to SQL uses it to identify the row in UPDATE
		/// and DELETE statements and to match loaded rows with objects the same DataContext already
		/// tracks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIFT_NO", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short SHIFT_NO
		{
			get
			{
				return this._SHIFT_NO;
			}
			set
			{
				if ((this._SHIFT_NO != value))
				{
					// PropertyChanging is raised before the assignment, so its listeners still see
					// the old SHIFT_NO. PropertyChanged follows the write, so its handlers read
					// the new value.
					this.SendPropertyChanging();
					this._SHIFT_NO = value;
					this.SendPropertyChanged("SHIFT_NO");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(50) limits the column to 50 characters. The string property does not check the
		/// length, so the limit applies only on the database side.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIFT_ID", DbType="NVarChar(50)")]
		public string SHIFT_ID
		{
			get
			{
				return this._SHIFT_ID;
			}
			set
			{
				if ((this._SHIFT_ID != value))
				{
					this.SendPropertyChanging();
					this._SHIFT_ID = value;
					this.SendPropertyChanged("SHIFT_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(20)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				// String != compares contents, not references. Assigning an equal string built
				// elsewhere therefore leaves the field unchanged and raises no events.
				if ((this._TITLE != value))
				{
					this.SendPropertyChanging();
					this._TITLE = value;
					this.SendPropertyChanged("TITLE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_START_TIME", DbType="SmallInt")]
		public System.Nullable<short> START_TIME
		{
			get
			{
				return this._START_TIME;
			}
			set
			{
				// The lifted != on Nullable<short> treats null versus null as equal, so nothing is
				// raised. Null versus 5, or 5 versus null, counts as different, so clearing a
				// value or setting one for the first time raises both events.
				if ((this._START_TIME != value))
				{
					this.SendPropertyChanging();
					this._START_TIME = value;
					this.SendPropertyChanged("START_TIME");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, so this column and the other SmallInt columns hold values from
		/// -32768 to 32767 in both the database and the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIF_TIME", DbType="SmallInt")]
		public System.Nullable<short> SHIF_TIME
		{
			get
			{
				return this._SHIF_TIME;
			}
			set
			{
				if ((this._SHIF_TIME != value))
				{
					this.SendPropertyChanging();
					this._SHIF_TIME = value;
					this.SendPropertyChanged("SHIF_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_TIME", DbType="SmallInt")]
		public System.Nullable<short> END_TIME
		{
			get
			{
				return this._END_TIME;
			}
			set
			{
				if ((this._END_TIME != value))
				{
					this.SendPropertyChanging();
					this._END_TIME = value;
					this.SendPropertyChanged("END_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELAY_TIME", DbType="SmallInt")]
		public System.Nullable<short> DELAY_TIME
		{
			get
			{
				return this._DELAY_TIME;
			}
			set
			{
				if ((this._DELAY_TIME != value))
				{
					this.SendPropertyChanging();
					this._DELAY_TIME = value;
					this.SendPropertyChanged("DELAY_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HUR_TIME", DbType="SmallInt")]
		public System.Nullable<short> HUR_TIME
		{
			get
			{
				return this._HUR_TIME;
			}
			set
			{
				if ((this._HUR_TIME != value))
				{
					this.SendPropertyChanging();
					this._HUR_TIME = value;
					this.SendPropertyChanged("HUR_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OVER1", DbType="SmallInt")]
		public System.Nullable<short> OVER1
		{
			get
			{
				return this._OVER1;
			}
			set
			{
				if ((this._OVER1 != value))
				{
					this.SendPropertyChanging();
					this._OVER1 = value;
					this.SendPropertyChanged("OVER1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OVER2", DbType="SmallInt")]
		public System.Nullable<short> OVER2
		{
			get
			{
				return this._OVER2;
			}
			set
			{
				if ((this._OVER2 != value))
				{
					this.SendPropertyChanging();
					this._OVER2 = value;
					this.SendPropertyChanged("OVER2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_OVER", DbType="SmallInt")]
		public System.Nullable<short> MAX_OVER
		{
			get
			{
				return this._MAX_OVER;
			}
			set
			{
				if ((this._MAX_OVER != value))
				{
					this.SendPropertyChanging();
					this._MAX_OVER = value;
					this.SendPropertyChanged("MAX_OVER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S2_TIME", DbType="SmallInt")]
		public System.Nullable<short> S2_TIME
		{
			get
			{
				return this._S2_TIME;
			}
			set
			{
				if ((this._S2_TIME != value))
				{
					this.SendPropertyChanging();
					this._S2_TIME = value;
					this.SendPropertyChanged("S2_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_E2_TIME", DbType="SmallInt")]
		public System.Nullable<short> E2_TIME
		{
			get
			{
				return this._E2_TIME;
			}
			set
			{
				if ((this._E2_TIME != value))
				{
					this.SendPropertyChanging();
					this._E2_TIME = value;
					this.SendPropertyChanged("E2_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END5_TIME", DbType="SmallInt")]
		public System.Nullable<short> END5_TIME
		{
			get
			{
				return this._END5_TIME;
			}
			set
			{
				if ((this._END5_TIME != value))
				{
					this.SendPropertyChanging();
					this._END5_TIME = value;
					this.SendPropertyChanged("END5_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOLID_TIME", DbType="SmallInt")]
		public System.Nullable<short> HOLID_TIME
		{
			get
			{
				return this._HOLID_TIME;
			}
			set
			{
				if ((this._HOLID_TIME != value))
				{
					this.SendPropertyChanging();
					this._HOLID_TIME = value;
					this.SendPropertyChanged("HOLID_TIME");
				}
			}
		}
		
		/// <summary>
		/// SHIFT_TYPE is an ordinary nullable SmallInt here, and its setter accepts any short value
		/// or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHIFT_TYPE", DbType="SmallInt")]
		public System.Nullable<short> SHIFT_TYPE
		{
			get
			{
				return this._SHIFT_TYPE;
			}
			set
			{
				if ((this._SHIFT_TYPE != value))
				{
					this.SendPropertyChanging();
					this._SHIFT_TYPE = value;
					this.SendPropertyChanged("SHIFT_TYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RAMEZAN_S", DbType="SmallInt")]
		public System.Nullable<short> RAMEZAN_S
		{
			get
			{
				return this._RAMEZAN_S;
			}
			set
			{
				if ((this._RAMEZAN_S != value))
				{
					this.SendPropertyChanging();
					this._RAMEZAN_S = value;
					this.SendPropertyChanged("RAMEZAN_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RAMEZAN_T", DbType="SmallInt")]
		public System.Nullable<short> RAMEZAN_T
		{
			get
			{
				return this._RAMEZAN_T;
			}
			set
			{
				if ((this._RAMEZAN_T != value))
				{
					this.SendPropertyChanging();
					this._RAMEZAN_T = value;
					this.SendPropertyChanged("RAMEZAN_T");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RAMEZAN_E5", DbType="SmallInt")]
		public System.Nullable<short> RAMEZAN_E5
		{
			get
			{
				return this._RAMEZAN_E5;
			}
			set
			{
				if ((this._RAMEZAN_E5 != value))
				{
					this.SendPropertyChanging();
					this._RAMEZAN_E5 = value;
					this.SendPropertyChanged("RAMEZAN_E5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_GH", DbType="SmallInt")]
		public System.Nullable<short> KASR_GH
		{
			get
			{
				return this._KASR_GH;
			}
			set
			{
				if ((this._KASR_GH != value))
				{
					this.SendPropertyChanging();
					this._KASR_GH = value;
					this.SendPropertyChanged("KASR_GH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_BIM", DbType="SmallInt")]
		public System.Nullable<short> KASR_BIM
		{
			get
			{
				return this._KASR_BIM;
			}
			set
			{
				if ((this._KASR_BIM != value))
				{
					this.SendPropertyChanging();
					this._KASR_BIM = value;
					this.SendPropertyChanged("KASR_BIM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_B_H", DbType="SmallInt")]
		public System.Nullable<short> KASR_B_H
		{
			get
			{
				return this._KASR_B_H;
			}
			set
			{
				if ((this._KASR_B_H != value))
				{
					this.SendPropertyChanging();
					this._KASR_B_H = value;
					this.SendPropertyChanged("KASR_B_H");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MO_KASR_SH", DbType="Bit")]
		public System.Nullable<bool> MO_KASR_SH
		{
			get
			{
				return this._MO_KASR_SH;
			}
			set
			{
				// For Nullable<bool>, != treats null and false as different, so switching from
				// null to false raises both events.
				if ((this._MO_KASR_SH != value))
				{
					this.SendPropertyChanging();
					this._MO_KASR_SH = value;
					this.SendPropertyChanged("MO_KASR_SH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TALAB_5", DbType="Bit")]
		public System.Nullable<bool> TALAB_5
		{
			get
			{
				return this._TALAB_5;
			}
			set
			{
				if ((this._TALAB_5 != value))
				{
					this.SendPropertyChanging();
					this._TALAB_5 = value;
					this.SendPropertyChanged("TALAB_5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME1_S", DbType="SmallInt")]
		public System.Nullable<short> TIME1_S
		{
			get
			{
				return this._TIME1_S;
			}
			set
			{
				if ((this._TIME1_S != value))
				{
					this.SendPropertyChanging();
					this._TIME1_S = value;
					this.SendPropertyChanged("TIME1_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME1_E", DbType="SmallInt")]
		public System.Nullable<short> TIME1_E
		{
			get
			{
				return this._TIME1_E;
			}
			set
			{
				if ((this._TIME1_E != value))
				{
					this.SendPropertyChanging();
					this._TIME1_E = value;
					this.SendPropertyChanged("TIME1_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit")]
		public System.Nullable<bool> SELECTED
		{
			get
			{
				return this._SELECTED;
			}
			set
			{
				if ((this._SELECTED != value))
				{
					this.SendPropertyChanging();
					this._SELECTED = value;
					this.SendPropertyChanged("SELECTED");
				}
			}
		}
		
		/// <summary>
		/// TERM1 through TERM4 are four separate nullable Bit columns, each with its own setter and
		/// notifications. Setting all four raises four pairs of events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1", DbType="Bit")]
		public System.Nullable<bool> TERM1
		{
			get
			{
				return this._TERM1;
			}
			set
			{
				if ((this._TERM1 != value))
				{
					this.SendPropertyChanging();
					this._TERM1 = value;
					this.SendPropertyChanged("TERM1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2", DbType="Bit")]
		public System.Nullable<bool> TERM2
		{
			get
			{
				return this._TERM2;
			}
			set
			{
				if ((this._TERM2 != value))
				{
					this.SendPropertyChanging();
					this._TERM2 = value;
					this.SendPropertyChanged("TERM2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3", DbType="Bit")]
		public System.Nullable<bool> TERM3
		{
			get
			{
				return this._TERM3;
			}
			set
			{
				if ((this._TERM3 != value))
				{
					this.SendPropertyChanging();
					this._TERM3 = value;
					this.SendPropertyChanged("TERM3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4", DbType="Bit")]
		public System.Nullable<bool> TERM4
		{
			get
			{
				return this._TERM4;
			}
			set
			{
				if ((this._TERM4 != value))
				{
					this.SendPropertyChanging();
					this._TERM4 = value;
					this.SendPropertyChanged("TERM4");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so the setter makes a simple value check and the
		/// default 0 counts as a real value. For example, setting 0 on a new object raises no
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinPREV_MOJ", DbType="Int NOT NULL")]
		public int MinPREV_MOJ
		{
			get
			{
				return this._MinPREV_MOJ;
			}
			set
			{
				if ((this._MinPREV_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MinPREV_MOJ = value;
					this.SendPropertyChanged("MinPREV_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxPREV_MOJ", DbType="Int NOT NULL")]
		public int MaxPREV_MOJ
		{
			get
			{
				return this._MaxPREV_MOJ;
			}
			set
			{
				if ((this._MaxPREV_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MaxPREV_MOJ = value;
					this.SendPropertyChanged("MaxPREV_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinAFTER_MOJ", DbType="Int NOT NULL")]
		public int MinAFTER_MOJ
		{
			get
			{
				return this._MinAFTER_MOJ;
			}
			set
			{
				if ((this._MinAFTER_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MinAFTER_MOJ = value;
					this.SendPropertyChanged("MinAFTER_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxAFTER_MOJ", DbType="Int NOT NULL")]
		public int MaxAFTER_MOJ
		{
			get
			{
				return this._MaxAFTER_MOJ;
			}
			set
			{
				if ((this._MaxAFTER_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MaxAFTER_MOJ = value;
					this.SendPropertyChanged("MaxAFTER_MOJ");
				}
			}
		}
		
		/// <summary>
		/// These are stored as plain short, unlike the similarly named nullable KASR_GH, KASR_BIM
		/// and KASR_B_H, so they can never be null and start at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_GH5", DbType="SmallInt NOT NULL")]
		public short KASR_GH5
		{
			get
			{
				return this._KASR_GH5;
			}
			set
			{
				if ((this._KASR_GH5 != value))
				{
					this.SendPropertyChanging();
					this._KASR_GH5 = value;
					this.SendPropertyChanged("KASR_GH5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_BIM5", DbType="SmallInt NOT NULL")]
		public short KASR_BIM5
		{
			get
			{
				return this._KASR_BIM5;
			}
			set
			{
				if ((this._KASR_BIM5 != value))
				{
					this.SendPropertyChanging();
					this._KASR_BIM5 = value;
					this.SendPropertyChanged("KASR_BIM5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_B_H5", DbType="SmallInt NOT NULL")]
		public short KASR_B_H5
		{
			get
			{
				return this._KASR_B_H5;
			}
			set
			{
				if ((this._KASR_B_H5 != value))
				{
					this.SendPropertyChanging();
					this._KASR_B_H5 = value;
					this.SendPropertyChanged("KASR_B_H5");
				}
			}
		}
		
		/// <summary>
		/// Passes the shared args that carry an empty name. Because each setter calls this before
		/// writing, a subclass override changes PropertyChanging for every property at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call from the name string the setter passes in. That string must
		/// match the property name exactly, because binding code compares it to find which property
		/// to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// With no subscribers the event field is null and nothing is sent, so a SHIFT that is
			// neither bound nor tracked pays no notification cost.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
