/*
 * Maps the columns of one database row onto properties of the PARMFILE entity through LINQ to SQL,
 * covering text, flags, 16-, 32- and 64-bit integers, bytes, a nullable date, a nullable counter
 * and one NText script. Each setter follows one path: it compares the incoming value with its
 * backing field and, only when they differ, calls the OnXChanging hook with the new value, then
 * SendPropertyChanging, assigns the field, calls SendPropertyChanged with the property name, and
 * finally calls OnXChanged. Because every ColumnAttribute names its backing field in Storage, LINQ
 * to SQL writes loaded values straight into the fields, so the hooks and notifications fire only
 * for changes made through the properties. Getters return the field unchanged.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace Core
{
	public partial class PARMFILE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// NVarChar(50) without NOT NULL lets the column hold null, so Time1 may read back as null;
		/// nothing in the setter enforces the 50-character limit, which only the database applies
		/// when changes are written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time1", DbType="NVarChar(50)")]
		public string Time1
		{
			get
			{
				// Returns the field directly; a value loaded from a row arrives here without
				// passing through the setter, because Storage points LINQ to SQL at _Time1.
				return this._Time1;
			}
			set
			{
				// String != compares contents, not references, so assigning an equal string built
				// elsewhere runs no hooks or notifications; null to null also counts as unchanged,
				// while null to "" counts as a change.
				if ((this._Time1 != value))
				{
					// The Changing hook sees the incoming value while _Time1 still holds the old
					// one, so both are available for comparison; if it throws, none of the
					// following steps run and the field keeps its old value.
					this.OnTime1Changing(value);
					// Keeping this call ahead of the assignment matches the
					// INotifyPropertyChanging contract the class declares: listeners hear of the
					// change while the field still holds the old value, and a tracker snapshotting
					// here records the original.
					this.SendPropertyChanging();
					this._Time1 = value;
					// The literal must match the property name exactly, because PropertyChanged
					// listeners and bindings key on that string; renaming the property without
					// this literal would leave bound views stale.
					this.SendPropertyChanged("Time1");
					// Runs last, after listeners have been told, so code in the Changed hook sees
					// the field already holding the new value.
					this.OnTime1Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status1", DbType="NVarChar(50)")]
		public string Status1
		{
			get
			{
				return this._Status1;
			}
			set
			{
				if ((this._Status1 != value))
				{
					this.OnStatus1Changing(value);
					// If a PropertyChanging handler throws here, OnStatus1Changing has already run
					// but _Status1 is never assigned, so the hook cannot assume the change will
					// complete.
					this.SendPropertyChanging();
					this._Status1 = value;
					this.SendPropertyChanged("Status1");
					this.OnStatus1Changed();
				}
			}
		}

		/// <summary>
		/// Kept as text rather than a number, so "007" and "7" are different values: assigning one
		/// over the other passes the guard and raises a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo1", DbType="NVarChar(50)")]
		public string DeviceNo1
		{
			get
			{
				return this._DeviceNo1;
			}
			set
			{
				if ((this._DeviceNo1 != value))
				{
					this.OnDeviceNo1Changing(value);
					this.SendPropertyChanging();
					this._DeviceNo1 = value;
					this.SendPropertyChanged("DeviceNo1");
					this.OnDeviceNo1Changed();
				}
			}
		}

		/// <summary>
		/// SmallInt NOT NULL maps onto short, whose range of -32768 to 32767 matches the column
		/// exactly, so any short assigned here fits the column without overflow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALL_Almosanna", DbType="SmallInt NOT NULL")]
		public short ALL_Almosanna
		{
			get
			{
				return this._ALL_Almosanna;
			}
			set
			{
				// Numeric value comparison: writing 5 over a stored 5 returns at once, so repeated
				// writes of the same number run no hooks or notifications.
				if ((this._ALL_Almosanna != value))
				{
					this.OnALL_AlmosannaChanging(value);
					this.SendPropertyChanging();
					this._ALL_Almosanna = value;
					this.SendPropertyChanged("ALL_Almosanna");
					this.OnALL_AlmosannaChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps onto a non-nullable bool, so this column can never read back as null
		/// and the setter only ever toggles between true and false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryView", DbType="Bit NOT NULL")]
		public bool HistoryView
		{
			get
			{
				return this._HistoryView;
			}
			set
			{
				// For a bool, only an actual flip gets past this guard: setting true over true is
				// ignored, while true to false runs the full five-step sequence.
				if ((this._HistoryView != value))
				{
					this.OnHistoryViewChanging(value);
					this.SendPropertyChanging();
					this._HistoryView = value;
					this.SendPropertyChanged("HistoryView");
					this.OnHistoryViewChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field_Personal", DbType="Bit NOT NULL")]
		public bool Field_Personal
		{
			get
			{
				return this._Field_Personal;
			}
			set
			{
				if ((this._Field_Personal != value))
				{
					this.OnField_PersonalChanging(value);
					// Each property raises its own Changing notification; setting Field_Personal
					// and HistoryView together produces two separate sequences, in the order the
					// caller assigns them.
					this.SendPropertyChanging();
					this._Field_Personal = value;
					this.SendPropertyChanged("Field_Personal");
					this.OnField_PersonalChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryDeleteAuto", DbType="Bit NOT NULL")]
		public bool HistoryDeleteAuto
		{
			get
			{
				return this._HistoryDeleteAuto;
			}
			set
			{
				// Nothing ties this flag to any other column; the setter changes it alone and
				// leaves every other field untouched.
				if ((this._HistoryDeleteAuto != value))
				{
					this.OnHistoryDeleteAutoChanging(value);
					this.SendPropertyChanging();
					this._HistoryDeleteAuto = value;
					this.SendPropertyChanged("HistoryDeleteAuto");
					this.OnHistoryDeleteAutoChanged();
				}
			}
		}

		/// <summary>
		/// Del1Minute and Del1MinuteAmount are separate columns with separate setters, and nothing
		/// here keeps them consistent: switching the flag off leaves the amount as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Del1Minute", DbType="Bit NOT NULL")]
		public bool Del1Minute
		{
			get
			{
				return this._Del1Minute;
			}
			set
			{
				if ((this._Del1Minute != value))
				{
					this.OnDel1MinuteChanging(value);
					this.SendPropertyChanging();
					this._Del1Minute = value;
					this.SendPropertyChanged("Del1Minute");
					this.OnDel1MinuteChanged();
				}
			}
		}

		/// <summary>
		/// Any short is accepted, including 0 and negatives; the setter does no range check, so
		/// limits on this amount have to be applied by its callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Del1MinuteAmount", DbType="SmallInt NOT NULL")]
		public short Del1MinuteAmount
		{
			get
			{
				return this._Del1MinuteAmount;
			}
			set
			{
				if ((this._Del1MinuteAmount != value))
				{
					this.OnDel1MinuteAmountChanging(value);
					this.SendPropertyChanging();
					this._Del1MinuteAmount = value;
					this.SendPropertyChanged("Del1MinuteAmount");
					this.OnDel1MinuteAmountChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LSTATUS", DbType="Bit NOT NULL")]
		public bool LSTATUS
		{
			get
			{
				return this._LSTATUS;
			}
			set
			{
				// The upper-case name is used as it stands; the string passed to
				// SendPropertyChanged below must keep the same casing, since "lstatus" would not
				// match the property.
				if ((this._LSTATUS != value))
				{
					this.OnLSTATUSChanging(value);
					this.SendPropertyChanging();
					this._LSTATUS = value;
					this.SendPropertyChanged("LSTATUS");
					this.OnLSTATUSChanged();
				}
			}
		}

        /// <summary>
        /// The spacing and named-argument style in this attribute change nothing: Storage and
        /// DbType mean the same here as in the tab-indented attributes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_fard_absntPartTime", DbType = "Bit NOT NULL")]
        public bool fard_absntPartTime
        {
            get
            {
                return this._fard_absntPartTime;
            }
            set
            {
                if ((this._fard_absntPartTime != value))
                {
                    this.Onfard_absntPartTimeChanging(value);
                    this.SendPropertyChanging();
                    this._fard_absntPartTime = value;
                    // The name passed keeps the lower-case first letter of the property, so
                    // listeners matching on "fard_absntPartTime" must use the same casing.
                    this.SendPropertyChanged("fard_absntPartTime");
                    this.Onfard_absntPartTimeChanged();
                }
            }
        }

		/// <summary>
		/// UpdateScript and RunScript are independent bits; setting one does not set or clear the
		/// other, so any required combination is left to the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateScript", DbType="Bit NOT NULL")]
		public bool UpdateScript
		{
			get
			{
				return this._UpdateScript;
			}
			set
			{
				if ((this._UpdateScript != value))
				{
					this.OnUpdateScriptChanging(value);
					this.SendPropertyChanging();
					this._UpdateScript = value;
					this.SendPropertyChanged("UpdateScript");
					this.OnUpdateScriptChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunScript", DbType="Bit NOT NULL")]
		public bool RunScript
		{
			get
			{
				return this._RunScript;
			}
			set
			{
				if ((this._RunScript != value))
				{
					this.OnRunScriptChanging(value);
					this.SendPropertyChanging();
					this._RunScript = value;
					this.SendPropertyChanged("RunScript");
					this.OnRunScriptChanged();
				}
			}
		}

		/// <summary>
		/// Although its name mentions a library, this column is a SmallInt number, not a path or
		/// name; the setter accepts any short value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptDLL", DbType="SmallInt NOT NULL")]
		public short ScriptDLL
		{
			get
			{
				return this._ScriptDLL;
			}
			set
			{
				if ((this._ScriptDLL != value))
				{
					this.OnScriptDLLChanging(value);
					this.SendPropertyChanging();
					this._ScriptDLL = value;
					this.SendPropertyChanged("ScriptDLL");
					this.OnScriptDLLChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersNotSave", DbType="Bit NOT NULL")]
		public bool PersNotSave
		{
			get
			{
				return this._PersNotSave;
			}
			set
			{
				// The guard makes setting PersNotSave idempotent: assigning the current value
				// twice produces one notification at most, and none at all if it already matched.
				if ((this._PersNotSave != value))
				{
					this.OnPersNotSaveChanging(value);
					this.SendPropertyChanging();
					this._PersNotSave = value;
					this.SendPropertyChanged("PersNotSave");
					this.OnPersNotSaveChanged();
				}
			}
		}

		/// <summary>
		/// A bool mapping with no default in the attribute: LINQ to SQL only reads Bit NOT NULL as
		/// true or false, so this property has no unknown state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic_GetIOS", DbType="Bit NOT NULL")]
		public bool Automatic_GetIOS
		{
			get
			{
				return this._Automatic_GetIOS;
			}
			set
			{
				if ((this._Automatic_GetIOS != value))
				{
					this.OnAutomatic_GetIOSChanging(value);
					this.SendPropertyChanging();
					this._Automatic_GetIOS = value;
					this.SendPropertyChanged("Automatic_GetIOS");
					this.OnAutomatic_GetIOSChanged();
				}
			}
		}

		/// <summary>
		/// The three AutoCollect columns are independent Int NOT NULL values; nothing here checks
		/// that one is below another or that the period is positive, so 0 or negative values pass.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_STime", DbType="Int NOT NULL")]
		public int AutoCollect_STime
		{
			get
			{
				return this._AutoCollect_STime;
			}
			set
			{
				if ((this._AutoCollect_STime != value))
				{
					this.OnAutoCollect_STimeChanging(value);
					this.SendPropertyChanging();
					this._AutoCollect_STime = value;
					this.SendPropertyChanged("AutoCollect_STime");
					this.OnAutoCollect_STimeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_ETime", DbType="Int NOT NULL")]
		public int AutoCollect_ETime
		{
			get
			{
				return this._AutoCollect_ETime;
			}
			set
			{
				// Changing AutoCollect_ETime alone fires notifications only for that name; a
				// listener that depends on both time columns has to watch both names.
				if ((this._AutoCollect_ETime != value))
				{
					this.OnAutoCollect_ETimeChanging(value);
					this.SendPropertyChanging();
					this._AutoCollect_ETime = value;
					this.SendPropertyChanged("AutoCollect_ETime");
					this.OnAutoCollect_ETimeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_Period", DbType="Int NOT NULL")]
		public int AutoCollect_Period
		{
			get
			{
				return this._AutoCollect_Period;
			}
			set
			{
				// Int comparison: assigning 60 over 60 is ignored, while 60 to 0 passes the guard
				// and runs all five steps.
				if ((this._AutoCollect_Period != value))
				{
					this.OnAutoCollect_PeriodChanging(value);
					this.SendPropertyChanging();
					this._AutoCollect_Period = value;
					this.SendPropertyChanged("AutoCollect_Period");
					this.OnAutoCollect_PeriodChanged();
				}
			}
		}

		/// <summary>
		/// SmallInt maps to short, so assigning a value above 32767 needs an explicit cast at the
		/// call site, and an unchecked cast wraps it around to a negative number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_getMazadDay", DbType="SmallInt NOT NULL")]
		public short getMazadDay
		{
			get
			{
				return this._getMazadDay;
			}
			set
			{
				if ((this._getMazadDay != value))
				{
					this.OngetMazadDayChanging(value);
					this.SendPropertyChanging();
					this._getMazadDay = value;
					this.SendPropertyChanged("getMazadDay");
					this.OngetMazadDayChanged();
				}
			}
		}

		/// <summary>
		/// Stored as a plain int; the setter sets no bounds, so a negative value is kept as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvalidMonthToEdit", DbType="Int NOT NULL")]
		public int InvalidMonthToEdit
		{
			get
			{
				return this._InvalidMonthToEdit;
			}
			set
			{
				if ((this._InvalidMonthToEdit != value))
				{
					this.OnInvalidMonthToEditChanging(value);
					this.SendPropertyChanging();
					this._InvalidMonthToEdit = value;
					this.SendPropertyChanged("InvalidMonthToEdit");
					this.OnInvalidMonthToEditChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcelISActive", DbType="Bit NOT NULL")]
		public bool ExcelISActive
		{
			get
			{
				return this._ExcelISActive;
			}
			set
			{
				if ((this._ExcelISActive != value))
				{
					this.OnExcelISActiveChanging(value);
					this.SendPropertyChanging();
					this._ExcelISActive = value;
					this.SendPropertyChanged("ExcelISActive");
					this.OnExcelISActiveChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_difKasrEsth", DbType="Bit NOT NULL")]
		public bool difKasrEsth
		{
			get
			{
				return this._difKasrEsth;
			}
			set
			{
				if ((this._difKasrEsth != value))
				{
					this.OndifKasrEsthChanging(value);
					this.SendPropertyChanging();
					this._difKasrEsth = value;
					this.SendPropertyChanged("difKasrEsth");
					this.OndifKasrEsthChanged();
				}
			}
		}

		/// <summary>
		/// Any int passes; the setter does not check the value against a fixed set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modiForm", DbType="Int NOT NULL")]
		public int modiForm
		{
			get
			{
				return this._modiForm;
			}
			set
			{
				if ((this._modiForm != value))
				{
					this.OnmodiFormChanging(value);
					this.SendPropertyChanging();
					this._modiForm = value;
					this.SendPropertyChanged("modiForm");
					this.OnmodiFormChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KarNamaType", DbType="Bit NOT NULL")]
		public bool KarNamaType
		{
			get
			{
				return this._KarNamaType;
			}
			set
			{
				if ((this._KarNamaType != value))
				{
					this.OnKarNamaTypeChanging(value);
					this.SendPropertyChanging();
					this._KarNamaType = value;
					this.SendPropertyChanged("KarNamaType");
					this.OnKarNamaTypeChanged();
				}
			}
		}

		/// <summary>
		/// A short like the other SmallInt columns; negative page numbers are not rejected here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPageNum", DbType="SmallInt NOT NULL")]
		public short StartPageNum
		{
			get
			{
				return this._StartPageNum;
			}
			set
			{
				if ((this._StartPageNum != value))
				{
					this.OnStartPageNumChanging(value);
					this.SendPropertyChanging();
					this._StartPageNum = value;
					this.SendPropertyChanged("StartPageNum");
					this.OnStartPageNumChanged();
				}
			}
		}

		/// <summary>
		/// BigInt NOT NULL maps onto long, the only 64-bit column in this group; values above
		/// 2147483647 fit here but not in the int-typed columns around it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodePlace", DbType="BigInt NOT NULL")]
		public long CodePlace
		{
			get
			{
				return this._CodePlace;
			}
			set
			{
				if ((this._CodePlace != value))
				{
					this.OnCodePlaceChanging(value);
					this.SendPropertyChanging();
					this._CodePlace = value;
					this.SendPropertyChanged("CodePlace");
					this.OnCodePlaceChanged();
				}
			}
		}

		/// <summary>
		/// Plain int with no unit in the mapping; whatever scale callers use is not recorded or
		/// checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_closedelayTime", DbType="Int NOT NULL")]
		public int closedelayTime
		{
			get
			{
				return this._closedelayTime;
			}
			set
			{
				if ((this._closedelayTime != value))
				{
					this.OnclosedelayTimeChanging(value);
					this.SendPropertyChanging();
					this._closedelayTime = value;
					this.SendPropertyChanged("closedelayTime");
					this.OnclosedelayTimeChanged();
				}
			}
		}

		/// <summary>
		/// The spelling KeyPerfix appears in the property, the Storage field and the notification
		/// name alike, so bindings must use this exact spelling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyPerfix", DbType="Int NOT NULL")]
		public int KeyPerfix
		{
			get
			{
				return this._KeyPerfix;
			}
			set
			{
				if ((this._KeyPerfix != value))
				{
					this.OnKeyPerfixChanging(value);
					this.SendPropertyChanging();
					this._KeyPerfix = value;
					this.SendPropertyChanged("KeyPerfix");
					this.OnKeyPerfixChanged();
				}
			}
		}

		/// <summary>
		/// Timeout-named ints carry no unit in the mapping and accept 0 and negatives, so how a
		/// value is interpreted is left entirely to the code that reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionTimeout", DbType="Int NOT NULL")]
		public int ConnectionTimeout
		{
			get
			{
				return this._ConnectionTimeout;
			}
			set
			{
				if ((this._ConnectionTimeout != value))
				{
					this.OnConnectionTimeoutChanging(value);
					this.SendPropertyChanging();
					this._ConnectionTimeout = value;
					this.SendPropertyChanged("ConnectionTimeout");
					this.OnConnectionTimeoutChanged();
				}
			}
		}

		/// <summary>
		/// Independent of ConnectionTimeout: nothing relates the two values or checks that either
		/// is positive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconnectionWait", DbType="Int NOT NULL")]
		public int ReconnectionWait
		{
			get
			{
				return this._ReconnectionWait;
			}
			set
			{
				if ((this._ReconnectionWait != value))
				{
					this.OnReconnectionWaitChanging(value);
					this.SendPropertyChanging();
					this._ReconnectionWait = value;
					this.SendPropertyChanged("ReconnectionWait");
					this.OnReconnectionWaitChanged();
				}
			}
		}

		/// <summary>
		/// Same unguarded int mapping as the two columns before it; changing one of the three never
		/// raises notifications for the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadWriteTimeout", DbType="Int NOT NULL")]
		public int ReadWriteTimeout
		{
			get
			{
				return this._ReadWriteTimeout;
			}
			set
			{
				if ((this._ReadWriteTimeout != value))
				{
					this.OnReadWriteTimeoutChanging(value);
					this.SendPropertyChanging();
					this._ReadWriteTimeout = value;
					this.SendPropertyChanged("ReadWriteTimeout");
					this.OnReadWriteTimeoutChanged();
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL to bool, with the same change-only guard; assigning false to a new entity
		/// whose field is already false does nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timMessage", DbType="Bit NOT NULL")]
		public bool timMessage
		{
			get
			{
				return this._timMessage;
			}
			set
			{
				if ((this._timMessage != value))
				{
					this.OntimMessageChanging(value);
					this.SendPropertyChanging();
					this._timMessage = value;
					this.SendPropertyChanged("timMessage");
					this.OntimMessageChanged();
				}
			}
		}

		/// <summary>
		/// The name is used as it stands; despite the suffix it is a Bit column, stored as a bool
		/// flag rather than text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xIPs_txt", DbType="Bit NOT NULL")]
		public bool xIPs_txt
		{
			get
			{
				return this._xIPs_txt;
			}
			set
			{
				if ((this._xIPs_txt != value))
				{
					this.OnxIPs_txtChanging(value);
					this.SendPropertyChanging();
					this._xIPs_txt = value;
					this.SendPropertyChanged("xIPs_txt");
					this.OnxIPs_txtChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karnama_TP", DbType="Bit NOT NULL")]
		public bool Karnama_TP
		{
			get
			{
				return this._Karnama_TP;
			}
			set
			{
				// Karnama_TP and KarNamaType are distinct columns with separate fields, and
				// changing one leaves the other unchanged.
				if ((this._Karnama_TP != value))
				{
					this.OnKarnama_TPChanging(value);
					this.SendPropertyChanging();
					this._Karnama_TP = value;
					this.SendPropertyChanged("Karnama_TP");
					this.OnKarnama_TPChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Monitoring_FamilyName", DbType="Bit NOT NULL")]
		public bool Monitoring_FamilyName
		{
			get
			{
				return this._Monitoring_FamilyName;
			}
			set
			{
				if ((this._Monitoring_FamilyName != value))
				{
					this.OnMonitoring_FamilyNameChanging(value);
					this.SendPropertyChanging();
					this._Monitoring_FamilyName = value;
					this.SendPropertyChanged("Monitoring_FamilyName");
					this.OnMonitoring_FamilyNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViaType", DbType="Bit NOT NULL")]
		public bool ViaType
		{
			get
			{
				return this._ViaType;
			}
			set
			{
				if ((this._ViaType != value))
				{
					this.OnViaTypeChanging(value);
					this.SendPropertyChanging();
					this._ViaType = value;
					this.SendPropertyChanged("ViaType");
					this.OnViaTypeChanged();
				}
			}
		}

		/// <summary>
		/// A plain flag; the setter does not look at other monitoring columns when it changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuPRecInMonitoring", DbType="Bit NOT NULL")]
		public bool DuPRecInMonitoring
		{
			get
			{
				return this._DuPRecInMonitoring;
			}
			set
			{
				if ((this._DuPRecInMonitoring != value))
				{
					this.OnDuPRecInMonitoringChanging(value);
					this.SendPropertyChanging();
					this._DuPRecInMonitoring = value;
					this.SendPropertyChanged("DuPRecInMonitoring");
					this.OnDuPRecInMonitoringChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMO_S_B_H", DbType="Bit NOT NULL")]
		public bool TMO_S_B_H
		{
			get
			{
				return this._TMO_S_B_H;
			}
			set
			{
				if ((this._TMO_S_B_H != value))
				{
					// The hook name repeats the property name exactly, underscores included,
					// following the same pattern as every other column.
					this.OnTMO_S_B_HChanging(value);
					this.SendPropertyChanging();
					this._TMO_S_B_H = value;
					this.SendPropertyChanged("TMO_S_B_H");
					this.OnTMO_S_B_HChanged();
				}
			}
		}

		/// <summary>
		/// Any int is accepted, including 0; the mapping records no unit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SleepEthernet", DbType="Int NOT NULL")]
		public int SleepEthernet
		{
			get
			{
				return this._SleepEthernet;
			}
			set
			{
				if ((this._SleepEthernet != value))
				{
					this.OnSleepEthernetChanging(value);
					this.SendPropertyChanging();
					this._SleepEthernet = value;
					this.SendPropertyChanged("SleepEthernet");
					this.OnSleepEthernetChanged();
				}
			}
		}

		/// <summary>
		/// DateTime without NOT NULL maps onto DateTime?, so a row may carry no date at all; null
		/// is a legal value to read and to assign.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MNextDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> MNextDate
		{
			get
			{
				return this._MNextDate;
			}
			set
			{
				// Lifted != on DateTime?: null against null is unchanged, null against any date is
				// a change, and two dates compare by ticks only, so 10:00 Local and 10:00 Utc
				// count as equal and raise nothing.
				if ((this._MNextDate != value))
				{
					this.OnMNextDateChanging(value);
					this.SendPropertyChanging();
					this._MNextDate = value;
					this.SendPropertyChanged("MNextDate");
					this.OnMNextDateChanged();
				}
			}
		}

		/// <summary>
		/// Int without NOT NULL becomes int?, so "no value" and 0 are different states here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterDate", DbType="Int")]
		public System.Nullable<int> CounterDate
		{
			get
			{
				return this._CounterDate;
			}
			set
			{
				// Lifted comparison: assigning null over 0 gives 0 != null as true, so clearing
				// the counter raises a change even though no number changed.
				if ((this._CounterDate != value))
				{
					this.OnCounterDateChanging(value);
					this.SendPropertyChanging();
					this._CounterDate = value;
					this.SendPropertyChanged("CounterDate");
					this.OnCounterDateChanged();
				}
			}
		}

		/// <summary>
		/// TinyInt maps onto byte, 0 to 255, matching the column exactly; in an unchecked context,
		/// computing (byte)(MaxRetry + 1) when it is 255 wraps to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRetry", DbType="TinyInt NOT NULL")]
		public byte MaxRetry
		{
			get
			{
				return this._MaxRetry;
			}
			set
			{
				if ((this._MaxRetry != value))
				{
					this.OnMaxRetryChanging(value);
					this.SendPropertyChanging();
					this._MaxRetry = value;
					this.SendPropertyChanged("MaxRetry");
					this.OnMaxRetryChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebService", DbType="Bit NOT NULL")]
		public bool WebService
		{
			get
			{
				return this._WebService;
			}
			set
			{
				// A flag like the others; flipping it runs the hooks, and no other column is
				// touched.
				if ((this._WebService != value))
				{
					this.OnWebServiceChanging(value);
					this.SendPropertyChanging();
					this._WebService = value;
					this.SendPropertyChanged("WebService");
					this.OnWebServiceChanged();
				}
			}
		}

		/// <summary>
		/// A SmallInt short; values such as 0 or negatives are not rejected by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepFontSize", DbType="SmallInt NOT NULL")]
		public short RepFontSize
		{
			get
			{
				return this._RepFontSize;
			}
			set
			{
				if ((this._RepFontSize != value))
				{
					this.OnRepFontSizeChanging(value);
					this.SendPropertyChanging();
					this._RepFontSize = value;
					this.SendPropertyChanged("RepFontSize");
					this.OnRepFontSizeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevelType", DbType="Bit NOT NULL")]
		public bool AccessLevelType
		{
			get
			{
				return this._AccessLevelType;
			}
			set
			{
				if ((this._AccessLevelType != value))
				{
					this.OnAccessLevelTypeChanging(value);
					this.SendPropertyChanging();
					this._AccessLevelType = value;
					this.SendPropertyChanged("AccessLevelType");
					this.OnAccessLevelTypeChanged();
				}
			}
		}

		/// <summary>
		/// The name is used as it stands; the column is an ordinary Bit flag with the same guard
		/// and notification order.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToBeOrNotTobe", DbType="Bit NOT NULL")]
		public bool ToBeOrNotTobe
		{
			get
			{
				return this._ToBeOrNotTobe;
			}
			set
			{
				if ((this._ToBeOrNotTobe != value))
				{
					this.OnToBeOrNotTobeChanging(value);
					this.SendPropertyChanging();
					this._ToBeOrNotTobe = value;
					this.SendPropertyChanged("ToBeOrNotTobe");
					this.OnToBeOrNotTobeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExistFileText", DbType="Bit NOT NULL")]
		public bool ExistFileText
		{
			get
			{
				return this._ExistFileText;
			}
			set
			{
				if ((this._ExistFileText != value))
				{
					this.OnExistFileTextChanging(value);
					this.SendPropertyChanging();
					this._ExistFileText = value;
					this.SendPropertyChanged("ExistFileText");
					this.OnExistFileTextChanged();
				}
			}
		}

		/// <summary>
		/// A byte, so only 0 to 255 can be assigned without a cast; the setter does not limit it to
		/// any smaller set of values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModeFormatFileText", DbType="TinyInt NOT NULL")]
		public byte ModeFormatFileText
		{
			get
			{
				return this._ModeFormatFileText;
			}
			set
			{
				if ((this._ModeFormatFileText != value))
				{
					this.OnModeFormatFileTextChanging(value);
					this.SendPropertyChanging();
					this._ModeFormatFileText = value;
					this.SendPropertyChanged("ModeFormatFileText");
					this.OnModeFormatFileTextChanged();
				}
			}
		}

		/// <summary>
		/// A plain int, not a decimal, so fractional values cannot be stored; the setter performs
		/// no scaling.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoefficientWages", DbType="Int NOT NULL")]
		public int CoefficientWages
		{
			get
			{
				return this._CoefficientWages;
			}
			set
			{
				if ((this._CoefficientWages != value))
				{
					this.OnCoefficientWagesChanging(value);
					this.SendPropertyChanging();
					this._CoefficientWages = value;
					this.SendPropertyChanged("CoefficientWages");
					this.OnCoefficientWagesChanged();
				}
			}
		}

        /// <summary>
        /// NVarChar(150) NOT NULL with CanBeNull=false marks the column as non-nullable for LINQ to
        /// SQL, but this setter still accepts null; the NOT NULL rule is enforced elsewhere.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_exValue1Title", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string exValue1Title
        {
            get
            {
                return this._exValue1Title;
            }
            set
            {
                // An empty string satisfies NOT NULL and compares unequal to any non-empty title,
                // so clearing a title to "" raises a normal change.
                if ((this._exValue1Title != value))
                {
                    this.OnexValue1TitleChanging(value);
                    this.SendPropertyChanging();
                    this._exValue1Title = value;
                    this.SendPropertyChanged("exValue1Title");
                    this.OnexValue1TitleChanged();
                }
            }
        }

        /// <summary>
        /// Each of the four title columns has its own field, hooks and notification name, so
        /// changing exValue2Title notifies only "exValue2Title".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_exValue2Title", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string exValue2Title
        {
            get
            {
                return this._exValue2Title;
            }
            set
            {
                if ((this._exValue2Title != value))
                {
                    this.OnexValue2TitleChanging(value);
                    this.SendPropertyChanging();
                    this._exValue2Title = value;
                    this.SendPropertyChanged("exValue2Title");
                    this.OnexValue2TitleChanged();
                }
            }
        }

        /// <summary>
        /// Same 150-character NOT NULL mapping as the other titles; the length limit is not checked
        /// before the value is written to the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_exValue3Title", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string exValue3Title
        {
            get
            {
                return this._exValue3Title;
            }
            set
            {
                if ((this._exValue3Title != value))
                {
                    this.OnexValue3TitleChanging(value);
                    this.SendPropertyChanging();
                    this._exValue3Title = value;
                    this.SendPropertyChanged("exValue3Title");
                    this.OnexValue3TitleChanged();
                }
            }
        }

        /// <summary>
        /// The last of the four title columns, mapped the same way as the other three.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_exValue4Title", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
        public string exValue4Title
        {
            get
            {
                return this._exValue4Title;
            }
            set
            {
                if ((this._exValue4Title != value))
                {
                    this.OnexValue4TitleChanging(value);
                    this.SendPropertyChanging();
                    this._exValue4Title = value;
                    this.SendPropertyChanged("exValue4Title");
                    this.OnexValue4TitleChanged();
                }
            }
        }

		/// <summary>
		/// DayProc, MonthProc, InProc and OutProc are four independent flags; setting one never
		/// clears the others, so any exclusivity among them is left to callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayProc", DbType="Bit NOT NULL")]
		public bool DayProc
		{
			get
			{
				return this._DayProc;
			}
			set
			{
				if ((this._DayProc != value))
				{
					this.OnDayProcChanging(value);
					this.SendPropertyChanging();
					this._DayProc = value;
					this.SendPropertyChanged("DayProc");
					this.OnDayProcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthProc", DbType="Bit NOT NULL")]
		public bool MonthProc
		{
			get
			{
				return this._MonthProc;
			}
			set
			{
				if ((this._MonthProc != value))
				{
					this.OnMonthProcChanging(value);
					this.SendPropertyChanging();
					this._MonthProc = value;
					this.SendPropertyChanged("MonthProc");
					this.OnMonthProcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InProc", DbType="Bit NOT NULL")]
		public bool InProc
		{
			get
			{
				return this._InProc;
			}
			set
			{
				// A bool guard like the rest: true over true is ignored, and only a flip reaches
				// the hooks.
				if ((this._InProc != value))
				{
					this.OnInProcChanging(value);
					this.SendPropertyChanging();
					this._InProc = value;
					this.SendPropertyChanged("InProc");
					this.OnInProcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutProc", DbType="Bit NOT NULL")]
		public bool OutProc
		{
			get
			{
				return this._OutProc;
			}
			set
			{
				if ((this._OutProc != value))
				{
					this.OnOutProcChanging(value);
					this.SendPropertyChanging();
					this._OutProc = value;
					this.SendPropertyChanged("OutProc");
					this.OnOutProcChanged();
				}
			}
		}

		/// <summary>
		/// ScriptRan is separate from RunScript and UpdateScript; nothing here updates it when
		/// those change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptRan", DbType="Bit NOT NULL")]
		public bool ScriptRan
		{
			get
			{
				return this._ScriptRan;
			}
			set
			{
				if ((this._ScriptRan != value))
				{
					this.OnScriptRanChanging(value);
					this.SendPropertyChanging();
					this._ScriptRan = value;
					this.SendPropertyChanged("ScriptRan");
					this.OnScriptRanChanged();
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never keeps this NText column out of the optimistic-concurrency WHERE clause
		/// that LINQ to SQL builds for updates and deletes, because SQL Server cannot compare ntext
		/// values with =; a concurrent edit to this text alone is therefore not detected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scriptdpr", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string Scriptdpr
		{
			get
			{
				return this._Scriptdpr;
			}
			set
			{
				// For long script text, != compares the whole string character by character;
				// identical text of any length produces no notification.
				if ((this._Scriptdpr != value))
				{
					this.OnScriptdprChanging(value);
					this.SendPropertyChanging();
					this._Scriptdpr = value;
					this.SendPropertyChanged("Scriptdpr");
					this.OnScriptdprChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Haveweb", DbType="Bit NOT NULL")]
		public bool Haveweb
		{
			get
			{
				return this._Haveweb;
			}
			set
			{
				// Flipping this flag runs the same sequence as every other column and has no
				// effect on WebService.
				if ((this._Haveweb != value))
				{
					this.OnHavewebChanging(value);
					this.SendPropertyChanging();
					this._Haveweb = value;
					this.SendPropertyChanged("Haveweb");
					this.OnHavewebChanged();
				}
			}
		}

		/// <summary>
		/// A plain bool; the guard skips writes of the current value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideTitle", DbType="Bit NOT NULL")]
		public bool HideTitle
		{
			get
			{
				return this._HideTitle;
			}
			set
			{
				if ((this._HideTitle != value))
				{
					this.OnHideTitleChanging(value);
					this.SendPropertyChanging();
					this._HideTitle = value;
					this.SendPropertyChanged("HideTitle");
					this.OnHideTitleChanged();
				}
			}
		}

		/// <summary>
		/// Any int is accepted, and the mapping records no unit or upper bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTimeMonitoringGetIOs", DbType="Int NOT NULL")]
		public int MaxTimeMonitoringGetIOs
		{
			get
			{
				return this._MaxTimeMonitoringGetIOs;
			}
			set
			{
				if ((this._MaxTimeMonitoringGetIOs != value))
				{
					this.OnMaxTimeMonitoringGetIOsChanging(value);
					this.SendPropertyChanging();
					this._MaxTimeMonitoringGetIOs = value;
					this.SendPropertyChanged("MaxTimeMonitoringGetIOs");
					this.OnMaxTimeMonitoringGetIOsChanged();
				}
			}
		}

		/// <summary>
		/// Limited to eight characters in the database; a nine-character string passes this setter
		/// and is refused only when the change is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persist_Security_Info", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string Persist_Security_Info
		{
			get
			{
				return this._Persist_Security_Info;
			}
			set
			{
				if ((this._Persist_Security_Info != value))
				{
					this.OnPersist_Security_InfoChanging(value);
					this.SendPropertyChanging();
					this._Persist_Security_Info = value;
					this.SendPropertyChanged("Persist_Security_Info");
					this.OnPersist_Security_InfoChanged();
				}
			}
		}

		/// <summary>
		/// NVarChar(15) NOT NULL; the setter does not parse or check the text's format, so any
		/// string that fits the column is stored as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPBroadcast", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		public string IPBroadcast
		{
			get
			{
				return this._IPBroadcast;
			}
			set
			{
				if ((this._IPBroadcast != value))
				{
					this.OnIPBroadcastChanging(value);
					this.SendPropertyChanging();
					this._IPBroadcast = value;
					this.SendPropertyChanged("IPBroadcast");
					this.OnIPBroadcastChanged();
				}
			}
		}

		/// <summary>
		/// A byte from 0 to 255; values up to 255 fit, and nothing here restricts them further.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffSeconds", DbType="TinyInt NOT NULL")]
		public byte OffSeconds
		{
			get
			{
				return this._OffSeconds;
			}
			set
			{
				if ((this._OffSeconds != value))
				{
					this.OnOffSecondsChanging(value);
					this.SendPropertyChanging();
					this._OffSeconds = value;
					this.SendPropertyChanged("OffSeconds");
					this.OnOffSecondsChanged();
				}
			}
		}

		/// <summary>
		/// The upper-case name is used as it stands; a plain flag with the shared notification
		/// sequence.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDSHABKARI", DbType="Bit NOT NULL")]
		public bool ROUNDSHABKARI
		{
			get
			{
				return this._ROUNDSHABKARI;
			}
			set
			{
				if ((this._ROUNDSHABKARI != value))
				{
					this.OnROUNDSHABKARIChanging(value);
					this.SendPropertyChanging();
					this._ROUNDSHABKARI = value;
					this.SendPropertyChanged("ROUNDSHABKARI");
					this.OnROUNDSHABKARIChanged();
				}
			}
		}

		/// <summary>
		/// SmallInt short; 0 and negative values pass the setter unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonitoringTimeout", DbType="SmallInt NOT NULL")]
		public short MonitoringTimeout
		{
			get
			{
				return this._MonitoringTimeout;
			}
			set
			{
				if ((this._MonitoringTimeout != value))
				{
					this.OnMonitoringTimeoutChanging(value);
					this.SendPropertyChanging();
					this._MonitoringTimeout = value;
					this.SendPropertyChanged("MonitoringTimeout");
					this.OnMonitoringTimeoutChanged();
				}
			}
		}

		/// <summary>
		/// MonitoringMaxRetry is a short while MaxRetry is a byte, so the two retry-named columns
		/// accept different ranges: up to 32767 here against 255 there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonitoringMaxRetry", DbType="SmallInt NOT NULL")]
		public short MonitoringMaxRetry
		{
			get
			{
				return this._MonitoringMaxRetry;
			}
			set
			{
				if ((this._MonitoringMaxRetry != value))
				{
					this.OnMonitoringMaxRetryChanging(value);
					this.SendPropertyChanging();
					this._MonitoringMaxRetry = value;
					this.SendPropertyChanged("MonitoringMaxRetry");
					this.OnMonitoringMaxRetryChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEndOfCmd", DbType="Bit NOT NULL")]
		public bool IsEndOfCmd
		{
			get
			{
				return this._IsEndOfCmd;
			}
			set
			{
				// A bool guard: repeated assignments of the same flag run nothing after the first.
				if ((this._IsEndOfCmd != value))
				{
					this.OnIsEndOfCmdChanging(value);
					this.SendPropertyChanging();
					this._IsEndOfCmd = value;
					this.SendPropertyChanged("IsEndOfCmd");
					this.OnIsEndOfCmdChanged();
				}
			}
		}

		/// <summary>
		/// Only a flag is stored here; nothing in this setter touches image data.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCameraImageSaveInDB", DbType="Bit NOT NULL")]
		public bool IsCameraImageSaveInDB
		{
			get
			{
				return this._IsCameraImageSaveInDB;
			}
			set
			{
				if ((this._IsCameraImageSaveInDB != value))
				{
					this.OnIsCameraImageSaveInDBChanging(value);
					this.SendPropertyChanging();
					this._IsCameraImageSaveInDB = value;
					this.SendPropertyChanged("IsCameraImageSaveInDB");
					this.OnIsCameraImageSaveInDBChanged();
				}
			}
		}

		/// <summary>
		/// A plain Bit flag, changed independently of every other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveBackupList", DbType="Bit NOT NULL")]
		public bool SaveBackupList
		{
			get
			{
				return this._SaveBackupList;
			}
			set
			{
				if ((this._SaveBackupList != value))
				{
					this.OnSaveBackupListChanging(value);
					this.SendPropertyChanging();
					this._SaveBackupList = value;
					this.SendPropertyChanged("SaveBackupList");
					this.OnSaveBackupListChanged();
				}
			}
		}

		/// <summary>
		/// A byte like ModeFormatFileText, but a separate column, so one never follows changes to
		/// the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oracle_FieldFormat", DbType="TinyInt NOT NULL")]
		public byte Oracle_FieldFormat
		{
			get
			{
				return this._Oracle_FieldFormat;
			}
			set
			{
				if ((this._Oracle_FieldFormat != value))
				{
					this.OnOracle_FieldFormatChanging(value);
					this.SendPropertyChanging();
					this._Oracle_FieldFormat = value;
					this.SendPropertyChanged("Oracle_FieldFormat");
					this.OnOracle_FieldFormatChanged();
				}
			}
		}

		/// <summary>
		/// The name is used as it stands; the setter stores a bool and does no further checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Have_Mor_Mam_SerialNo", DbType="Bit NOT NULL")]
		public bool Have_Mor_Mam_SerialNo
		{
			get
			{
				return this._Have_Mor_Mam_SerialNo;
			}
			set
			{
				if ((this._Have_Mor_Mam_SerialNo != value))
				{
					this.OnHave_Mor_Mam_SerialNoChanging(value);
					this.SendPropertyChanging();
					this._Have_Mor_Mam_SerialNo = value;
					this.SendPropertyChanged("Have_Mor_Mam_SerialNo");
					this.OnHave_Mor_Mam_SerialNoChanged();
				}
			}
		}

		/// <summary>
		/// A flag only: the setter converts no values from one form to another, it just records
		/// true or false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_No2NationalID", DbType="Bit NOT NULL")]
		public bool Pers_No2NationalID
		{
			get
			{
				return this._Pers_No2NationalID;
			}
			set
			{
				if ((this._Pers_No2NationalID != value))
				{
					this.OnPers_No2NationalIDChanging(value);
					this.SendPropertyChanging();
					this._Pers_No2NationalID = value;
					this.SendPropertyChanged("Pers_No2NationalID");
					this.OnPers_No2NationalIDChanged();
				}
			}
		}

		/// <summary>
		/// Standard bool mapping; a change raises notifications for "IsPresentChecked" alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresentChecked", DbType="Bit NOT NULL")]
		public bool IsPresentChecked
		{
			get
			{
				return this._IsPresentChecked;
			}
			set
			{
				if ((this._IsPresentChecked != value))
				{
					this.OnIsPresentCheckedChanging(value);
					this.SendPropertyChanging();
					this._IsPresentChecked = value;
					this.SendPropertyChanged("IsPresentChecked");
					this.OnIsPresentCheckedChanged();
				}
			}
		}

		/// <summary>
		/// Any int passes; the setter does not check the value against a fixed set of modes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoGetIOMode", DbType="Int NOT NULL")]
		public int AutoGetIOMode
		{
			get
			{
				return this._AutoGetIOMode;
			}
			set
			{
				if ((this._AutoGetIOMode != value))
				{
					this.OnAutoGetIOModeChanging(value);
					this.SendPropertyChanging();
					this._AutoGetIOMode = value;
					this.SendPropertyChanged("AutoGetIOMode");
					this.OnAutoGetIOModeChanged();
				}
			}
		}

		/// <summary>
		/// A plain int with no unit; 0 and negatives are stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntervalMonitoring", DbType="Int NOT NULL")]
		public int IntervalMonitoring
		{
			get
			{
				return this._IntervalMonitoring;
			}
			set
			{
				if ((this._IntervalMonitoring != value))
				{
					this.OnIntervalMonitoringChanging(value);
					this.SendPropertyChanging();
					this._IntervalMonitoring = value;
					this.SendPropertyChanged("IntervalMonitoring");
					this.OnIntervalMonitoringChanged();
				}
			}
		}

		/// <summary>
		/// Nothing here ties this count to a date column; it is stored as a standalone int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachDays", DbType="Int NOT NULL")]
		public int AttachDays
		{
			get
			{
				return this._AttachDays;
			}
			set
			{
				if ((this._AttachDays != value))
				{
					this.OnAttachDaysChanging(value);
					this.SendPropertyChanging();
					this._AttachDays = value;
					this.SendPropertyChanged("AttachDays");
					this.OnAttachDaysChanged();
				}
			}
		}

		/// <summary>
		/// The last mapped column: when LINQ to SQL loads a row it writes straight into
		/// _ServiceInterval through Storage, so this setter runs only when code assigns the
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceInterval", DbType="Int NOT NULL")]
		public int ServiceInterval
		{
			get
			{
				return this._ServiceInterval;
			}
			set
			{
				if ((this._ServiceInterval != value))
				{
					this.OnServiceIntervalChanging(value);
					this.SendPropertyChanging();
					// The assignment sits between the two notifications, so a PropertyChanged
					// handler that reads ServiceInterval already sees the new value.
					this._ServiceInterval = value;
					this.SendPropertyChanged("ServiceInterval");
					this.OnServiceIntervalChanged();
				}
			}
		}
	}
}
#pragma warning restore 1591
