/*
 * Maps a table row onto LINQ to SQL column properties and raises change notifications when a
 * mapped value actually changes. Each setter compares the incoming value with its storage field.
 * Only when they differ does it call SendPropertyChanging, assign the field, then call
 * SendPropertyChanged with the property's name, so a changing listener still reads the old value
 * and a changed listener reads the new one. The changing side passes one shared args object
 * without a property name, while the changed side names the property. The partial method pairs are
 * optional extension hooks. Warning CS1591, missing XML comments, is silenced for this file and
 * restored at its end.
 */
#pragma warning disable 1591

namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	public partial class PARMFILE
	{
		
		/// <summary>
		/// Built once and reused for every PropertyChanging notification, so setters allocate
		/// nothing for it. Because it holds String.Empty instead of a property name, a
		/// PropertyChanging handler cannot learn from these args which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing storage for GetOneDutyOneShift, named by that property's ColumnAttribute
		/// Storage. LINQ to SQL can therefore write loaded values straight into it without running
		/// the setter or raising events. It reads 0 until a row is loaded or the property is set.
		/// </summary>
		private short _GetOneDutyOneShift;
		
		/// <summary>
		/// Backing storage for SHAB6KFI, filled through the Storage mapping like the field above.
		/// As a short it holds -32768 to 32767, matching the SQL SmallInt column.
		/// </summary>
		private short _SHAB6KFI;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each pair below is a partial method hook. If no implementing declaration exists in the
    /// partial class, the compiler drops the declaration and every call to it, so the hooks cost
    /// nothing unless implemented. The Changing hook receives the proposed value as its parameter.
    /// </summary>
    partial void OnTime1Changing(string value);
    partial void OnTime1Changed();
    partial void OnStatus1Changing(string value);
    partial void OnStatus1Changed();
    partial void OnDeviceNo1Changing(string value);
    partial void OnDeviceNo1Changed();
    partial void OnALL_AlmosannaChanging(short value);
    partial void OnALL_AlmosannaChanged();
    partial void OnHistoryViewChanging(bool value);
    partial void OnHistoryViewChanged();
    partial void OnField_PersonalChanging(bool value);
    partial void OnField_PersonalChanged();
    partial void OnHistoryDeleteAutoChanging(bool value);
    partial void OnHistoryDeleteAutoChanged();
    partial void OnDel1MinuteChanging(bool value);
    partial void OnDel1MinuteChanged();
    partial void OnDel1MinuteAmountChanging(short value);
    partial void OnDel1MinuteAmountChanged();
    partial void OnLSTATUSChanging(bool value);
    partial void OnLSTATUSChanged();
    partial void Onfard_absntPartTimeChanging(bool value);
    partial void Onfard_absntPartTimeChanged();
    partial void OnUpdateScriptChanging(bool value);
    partial void OnUpdateScriptChanged();
    partial void OnRunScriptChanging(bool value);
    partial void OnRunScriptChanged();
    partial void OnScriptDLLChanging(short value);
    partial void OnScriptDLLChanged();
    partial void OnPersNotSaveChanging(bool value);
    partial void OnPersNotSaveChanged();
    partial void OnAutomatic_GetIOSChanging(bool value);
    partial void OnAutomatic_GetIOSChanged();
    partial void OnAutoCollect_STimeChanging(int value);
    partial void OnAutoCollect_STimeChanged();
    partial void OnAutoCollect_ETimeChanging(int value);
    partial void OnAutoCollect_ETimeChanged();
    partial void OnAutoCollect_PeriodChanging(int value);
    partial void OnAutoCollect_PeriodChanged();
    partial void OngetMazadDayChanging(short value);
    partial void OngetMazadDayChanged();
    partial void OnInvalidMonthToEditChanging(int value);
    partial void OnInvalidMonthToEditChanged();
    partial void OnExcelISActiveChanging(bool value);
    partial void OnExcelISActiveChanged();
    partial void OndifKasrEsthChanging(bool value);
    partial void OndifKasrEsthChanged();
    partial void OnmodiFormChanging(int value);
    partial void OnmodiFormChanged();
    partial void OnKarNamaTypeChanging(bool value);
    partial void OnKarNamaTypeChanged();
    partial void OnStartPageNumChanging(short value);
    partial void OnStartPageNumChanged();
    partial void OnCodePlaceChanging(long value);
    partial void OnCodePlaceChanged();
    partial void OnclosedelayTimeChanging(int value);
    partial void OnclosedelayTimeChanged();
    partial void OnKeyPerfixChanging(int value);
    partial void OnKeyPerfixChanged();
    partial void OnConnectionTimeoutChanging(int value);
    partial void OnConnectionTimeoutChanged();
    partial void OnReconnectionWaitChanging(int value);
    partial void OnReconnectionWaitChanged();
    partial void OnReadWriteTimeoutChanging(int value);
    partial void OnReadWriteTimeoutChanged();
    partial void OntimMessageChanging(bool value);
    partial void OntimMessageChanged();
    partial void OnxIPs_txtChanging(bool value);
    partial void OnxIPs_txtChanged();
    partial void OnKarnama_TPChanging(bool value);
    partial void OnKarnama_TPChanged();
    partial void OnMonitoring_FamilyNameChanging(bool value);
    partial void OnMonitoring_FamilyNameChanged();
    partial void OnViaTypeChanging(bool value);
    partial void OnViaTypeChanged();
    partial void OnDuPRecInMonitoringChanging(bool value);
    partial void OnDuPRecInMonitoringChanged();
    partial void OnTMO_S_B_HChanging(bool value);
    partial void OnTMO_S_B_HChanged();
    partial void OnSleepEthernetChanging(int value);
    partial void OnSleepEthernetChanged();
    /// <summary>
    /// These two hooks take Nullable&lt;DateTime&gt; and Nullable&lt;int&gt;, so any implementation
    /// has to handle a null value as well as real ones.
    /// </summary>
    partial void OnMNextDateChanging(System.Nullable<System.DateTime> value);
    partial void OnMNextDateChanged();
    partial void OnCounterDateChanging(System.Nullable<int> value);
    partial void OnCounterDateChanged();
    partial void OnMaxRetryChanging(byte value);
    partial void OnMaxRetryChanged();
    partial void OnWebServiceChanging(bool value);
    partial void OnWebServiceChanged();
    partial void OnRepFontSizeChanging(short value);
    partial void OnRepFontSizeChanged();
    partial void OnAccessLevelTypeChanging(bool value);
    partial void OnAccessLevelTypeChanged();
    partial void OnToBeOrNotTobeChanging(bool value);
    partial void OnToBeOrNotTobeChanged();
    partial void OnExistFileTextChanging(bool value);
    partial void OnExistFileTextChanged();
    partial void OnModeFormatFileTextChanging(byte value);
    partial void OnModeFormatFileTextChanged();
    partial void OnCoefficientWagesChanging(int value);
    partial void OnCoefficientWagesChanged();
    partial void OnexValue1TitleChanging(string value);
    partial void OnexValue1TitleChanged();
    partial void OnexValue2TitleChanging(string value);
    partial void OnexValue2TitleChanged();
    partial void OnexValue3TitleChanging(string value);
    partial void OnexValue3TitleChanged();
    partial void OnexValue4TitleChanging(string value);
    partial void OnexValue4TitleChanged();
    partial void OnDayProcChanging(bool value);
    partial void OnDayProcChanged();
    partial void OnMonthProcChanging(bool value);
    partial void OnMonthProcChanged();
    partial void OnInProcChanging(bool value);
    partial void OnInProcChanged();
    partial void OnOutProcChanging(bool value);
    partial void OnOutProcChanged();
    partial void OnScriptRanChanging(bool value);
    partial void OnScriptRanChanged();
    partial void OnScriptdprChanging(string value);
    partial void OnScriptdprChanged();
    partial void OnHavewebChanging(bool value);
    partial void OnHavewebChanged();
    partial void OnHideTitleChanging(bool value);
    partial void OnHideTitleChanged();
    partial void OnMaxTimeMonitoringGetIOsChanging(int value);
    partial void OnMaxTimeMonitoringGetIOsChanged();
    partial void OnPersist_Security_InfoChanging(string value);
    partial void OnPersist_Security_InfoChanged();
    partial void OnIPBroadcastChanging(string value);
    partial void OnIPBroadcastChanged();
    partial void OnOffSecondsChanging(byte value);
    partial void OnOffSecondsChanged();
    partial void OnROUNDSHABKARIChanging(bool value);
    partial void OnROUNDSHABKARIChanged();
    partial void OnMonitoringTimeoutChanging(short value);
    partial void OnMonitoringTimeoutChanged();
    partial void OnMonitoringMaxRetryChanging(short value);
    partial void OnMonitoringMaxRetryChanged();
    partial void OnIsEndOfCmdChanging(bool value);
    partial void OnIsEndOfCmdChanged();
    partial void OnIsCameraImageSaveInDBChanging(bool value);
    partial void OnIsCameraImageSaveInDBChanged();
    partial void OnSaveBackupListChanging(bool value);
    partial void OnSaveBackupListChanged();
    partial void OnOracle_FieldFormatChanging(byte value);
    partial void OnOracle_FieldFormatChanged();
    partial void OnHave_Mor_Mam_SerialNoChanging(bool value);
    partial void OnHave_Mor_Mam_SerialNoChanged();
    partial void OnPers_No2NationalIDChanging(bool value);
    partial void OnPers_No2NationalIDChanged();
    partial void OnIsPresentCheckedChanging(bool value);
    partial void OnIsPresentCheckedChanged();
    partial void OnAutoGetIOModeChanging(int value);
    partial void OnAutoGetIOModeChanged();
    partial void OnIntervalMonitoringChanging(int value);
    partial void OnIntervalMonitoringChanged();
    partial void OnAttachDaysChanging(int value);
    partial void OnAttachDaysChanged();
    partial void OnServiceIntervalChanging(int value);
    partial void OnServiceIntervalChanged();
    #endregion
		
		/// <summary>
		/// Nullable bool because the Bit column allows NULL. The lifted != treats null and null as
		/// equal, so assigning null twice raises events only the first time, while going from null
		/// to false counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS2R_EZ", DbType="Bit")]
		public System.Nullable<bool> ABS2R_EZ
		{
			// Returns the storage field directly; reading performs no conversion, loading or
			// notification.
			get
			{
				return this._ABS2R_EZ;
			}
			set
			{
				// Skipping equal values keeps change tracking from seeing a modification and stops
				// listeners from reacting to assignments that change nothing.
				if ((this._ABS2R_EZ != value))
				{
					// Raised before the field changes so change tracking can capture the original
					// value. Moving it after the assignment would hand listeners the new value as
					// if it were the old one.
					this.SendPropertyChanging();
					this._ABS2R_EZ = value;
					// The literal must match the property name exactly. A misspelling still
					// compiles, but listeners looking the name up would not find a matching
					// property.
					this.SendPropertyChanged("ABS2R_EZ");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to plain bool, so the value can never be null and reads false before a
		/// row is loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveOnRelayTime", DbType="Bit NOT NULL")]
		public bool ActiveOnRelayTime
		{
			get
			{
				return this._ActiveOnRelayTime;
			}
			set
			{
				if ((this._ActiveOnRelayTime != value))
				{
					this.SendPropertyChanging();
					this._ActiveOnRelayTime = value;
					this.SendPropertyChanged("ActiveOnRelayTime");
				}
			}
		}
		
		/// <summary>
		/// As with each bool property here, assigning the current value does nothing. Only a real
		/// flip, false to true or true to false, raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCardIsCut", DbType="Bit NOT NULL")]
		public bool AllowCardIsCut
		{
			get
			{
				return this._AllowCardIsCut;
			}
			set
			{
				if ((this._AllowCardIsCut != value))
				{
					this.SendPropertyChanging();
					this._AllowCardIsCut = value;
					this.SendPropertyChanged("AllowCardIsCut");
				}
			}
		}
		
		/// <summary>
		/// The DbType text matters when LINQ to SQL generates a schema with CreateDatabase. For
		/// reading and writing rows, the CLR type bool governs what values are possible.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackupOnServer", DbType="Bit NOT NULL")]
		public bool BackupOnServer
		{
			get
			{
				return this._BackupOnServer;
			}
			set
			{
				if ((this._BackupOnServer != value))
				{
					this.SendPropertyChanging();
					this._BackupOnServer = value;
					this.SendPropertyChanged("BackupOnServer");
				}
			}
		}
		
		/// <summary>
		/// SmallInt NOT NULL maps to short. C# arithmetic on short yields int, so computed values
		/// need a cast before assignment, and anything above 32767 cannot be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakFast_Time", DbType="SmallInt NOT NULL")]
		public short BreakFast_Time
		{
			get
			{
				return this._BreakFast_Time;
			}
			set
			{
				if ((this._BreakFast_Time != value))
				{
					this.SendPropertyChanging();
					this._BreakFast_Time = value;
					this.SendPropertyChanged("BreakFast_Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Breakfast_E", DbType="SmallInt NOT NULL")]
		public short Breakfast_E
		{
			get
			{
				return this._Breakfast_E;
			}
			set
			{
				if ((this._Breakfast_E != value))
				{
					this.SendPropertyChanging();
					this._Breakfast_E = value;
					this.SendPropertyChanged("Breakfast_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Breakfast_S", DbType="SmallInt NOT NULL")]
		public short Breakfast_S
		{
			get
			{
				return this._Breakfast_S;
			}
			set
			{
				if ((this._Breakfast_S != value))
				{
					this.SendPropertyChanging();
					this._Breakfast_S = value;
					this.SendPropertyChanged("Breakfast_S");
				}
			}
		}
		
		/// <summary>
		/// String != compares content, so assigning an equal string held in a different instance
		/// raises no events. The setter does not check the 50-character limit; only the database
		/// sees it when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNTR_TIT", DbType="NVarChar(50)")]
		public string CNTR_TIT
		{
			get
			{
				return this._CNTR_TIT;
			}
			set
			{
				// Null and an empty string compare unequal here, so switching between the two
				// raises both notifications.
				if ((this._CNTR_TIT != value))
				{
					this.SendPropertyChanging();
					this._CNTR_TIT = value;
					this.SendPropertyChanged("CNTR_TIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckBoxABackup", DbType="Bit NOT NULL")]
		public bool CheckBoxABackup
		{
			get
			{
				return this._CheckBoxABackup;
			}
			set
			{
				if ((this._CheckBoxABackup != value))
				{
					this.SendPropertyChanging();
					this._CheckBoxABackup = value;
					this.SendPropertyChanged("CheckBoxABackup");
				}
			}
		}
		
		/// <summary>
		/// Three possible states, null, false and true; a reader has to choose how to treat null,
		/// for example GetValueOrDefault() yields false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckBoxModify", DbType="Bit")]
		public System.Nullable<bool> CheckBoxModify
		{
			get
			{
				return this._CheckBoxModify;
			}
			set
			{
				if ((this._CheckBoxModify != value))
				{
					this.SendPropertyChanging();
					this._CheckBoxModify = value;
					this.SendPropertyChanged("CheckBoxModify");
				}
			}
		}
		
		/// <summary>
		/// Same 50-character column type as the other NVarChar properties; with no NOT NULL in its
		/// DbType, null is a storable value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerConnectToDevice", DbType="NVarChar(50)")]
		public string ComputerConnectToDevice
		{
			get
			{
				return this._ComputerConnectToDevice;
			}
			set
			{
				if ((this._ComputerConnectToDevice != value))
				{
					this.SendPropertyChanging();
					this._ComputerConnectToDevice = value;
					this.SendPropertyChanged("ComputerConnectToDevice");
				}
			}
		}
		
		/// <summary>
		/// The setter applies no range check beyond the short type itself, so negative values are
		/// accepted as readily as positive ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_CARDEX_SEC", DbType="SmallInt NOT NULL")]
		public short DEC_CARDEX_SEC
		{
			get
			{
				return this._DEC_CARDEX_SEC;
			}
			set
			{
				if ((this._DEC_CARDEX_SEC != value))
				{
					this.SendPropertyChanging();
					this._DEC_CARDEX_SEC = value;
					this.SendPropertyChanged("DEC_CARDEX_SEC");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;short&gt; compares through the lifted operator. Going from 5 to null or from
		/// null to 5 both count as changes, while 5 to 5 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER_E", DbType="SmallInt")]
		public System.Nullable<short> DINER_E
		{
			get
			{
				return this._DINER_E;
			}
			set
			{
				if ((this._DINER_E != value))
				{
					this.SendPropertyChanging();
					this._DINER_E = value;
					this.SendPropertyChanged("DINER_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER_S", DbType="SmallInt")]
		public System.Nullable<short> DINER_S
		{
			get
			{
				return this._DINER_S;
			}
			set
			{
				if ((this._DINER_S != value))
				{
					this.SendPropertyChanging();
					this._DINER_S = value;
					this.SendPropertyChanged("DINER_S");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dec3Cardex", DbType="SmallInt")]
		public System.Nullable<short> Dec3Cardex
		{
			get
			{
				return this._Dec3Cardex;
			}
			set
			{
				if ((this._Dec3Cardex != value))
				{
					this.SendPropertyChanging();
					this._Dec3Cardex = value;
					this.SendPropertyChanged("Dec3Cardex");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to int, covering roughly minus to plus 2.1 billion. Like every
		/// non-nullable column here, its storage reads 0 until loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationOnRelayTime", DbType="Int NOT NULL")]
		public int DurationOnRelayTime
		{
			get
			{
				return this._DurationOnRelayTime;
			}
			set
			{
				if ((this._DurationOnRelayTime != value))
				{
					this.SendPropertyChanging();
					this._DurationOnRelayTime = value;
					this.SendPropertyChanged("DurationOnRelayTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_ESTE", DbType="SmallInt")]
		public System.Nullable<short> EMP_ESTE
		{
			get
			{
				return this._EMP_ESTE;
			}
			set
			{
				if ((this._EMP_ESTE != value))
				{
					this.SendPropertyChanging();
					this._EMP_ESTE = value;
					this.SendPropertyChanged("EMP_ESTE");
				}
			}
		}
		
		/// <summary>
		/// Real maps to single-precision float, exact for integers only up to 16777216. For
		/// example, assigning 16777217 stores 16777216, and a later assignment of 16777217 compares
		/// equal and raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDateRamedan", DbType="Real")]
		public System.Nullable<float> EndDateRamedan
		{
			get
			{
				return this._EndDateRamedan;
			}
			set
			{
				// Float NaN never equals itself, so assigning NaN raises both notifications on
				// every assignment, even when NaN is already stored.
				if ((this._EndDateRamedan != value))
				{
					this.SendPropertyChanging();
					this._EndDateRamedan = value;
					this.SendPropertyChanged("EndDateRamedan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKariText", DbType="NVarChar(50)")]
		public string EzafeKariText
		{
			get
			{
				return this._EzafeKariText;
			}
			set
			{
				if ((this._EzafeKariText != value))
				{
					this.SendPropertyChanging();
					this._EzafeKariText = value;
					this.SendPropertyChanged("EzafeKariText");
				}
			}
		}
		
		/// <summary>
		/// Reading .Value throws InvalidOperationException when the stored value is null;
		/// GetValueOrDefault() returns false instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FARD_ABSNT", DbType="Bit")]
		public System.Nullable<bool> FARD_ABSNT
		{
			get
			{
				return this._FARD_ABSNT;
			}
			set
			{
				if ((this._FARD_ABSNT != value))
				{
					this.SendPropertyChanging();
					this._FARD_ABSNT = value;
					this.SendPropertyChanged("FARD_ABSNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FARD_ABS_T", DbType="Bit")]
		public System.Nullable<bool> FARD_ABS_T
		{
			get
			{
				return this._FARD_ABS_T;
			}
			set
			{
				if ((this._FARD_ABS_T != value))
				{
					this.SendPropertyChanging();
					this._FARD_ABS_T = value;
					this.SendPropertyChanged("FARD_ABS_T");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_C_Delay", DbType="Bit NOT NULL")]
		public bool F_C_Delay
		{
			get
			{
				return this._F_C_Delay;
			}
			set
			{
				if ((this._F_C_Delay != value))
				{
					this.SendPropertyChanging();
					this._F_C_Delay = value;
					this.SendPropertyChanged("F_C_Delay");
				}
			}
		}
		
		/// <summary>
		/// A NULL in the column loads as a null string, so callers reading this property may
		/// receive null rather than text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEN_TEXT1", DbType="NVarChar(50)")]
		public string GEN_TEXT1
		{
			get
			{
				return this._GEN_TEXT1;
			}
			set
			{
				if ((this._GEN_TEXT1 != value))
				{
					this.SendPropertyChanging();
					this._GEN_TEXT1 = value;
					this.SendPropertyChanged("GEN_TEXT1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP4_TIT", DbType="NVarChar(50)")]
		public string GRP4_TIT
		{
			get
			{
				return this._GRP4_TIT;
			}
			set
			{
				if ((this._GRP4_TIT != value))
				{
					this.SendPropertyChanging();
					this._GRP4_TIT = value;
					this.SendPropertyChanged("GRP4_TIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP5_TIT", DbType="NVarChar(50)")]
		public string GRP5_TIT
		{
			get
			{
				return this._GRP5_TIT;
			}
			set
			{
				if ((this._GRP5_TIT != value))
				{
					this.SendPropertyChanging();
					this._GRP5_TIT = value;
					this.SendPropertyChanged("GRP5_TIT");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts zero and negative numbers alike; no bound is applied here beyond the
		/// int type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeightReportLogo", DbType="Int NOT NULL")]
		public int HeightReportLogo
		{
			get
			{
				return this._HeightReportLogo;
			}
			set
			{
				if ((this._HeightReportLogo != value))
				{
					this.SendPropertyChanging();
					this._HeightReportLogo = value;
					this.SendPropertyChanged("HeightReportLogo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_E", DbType="SmallInt")]
		public System.Nullable<short> LUNCH_E
		{
			get
			{
				return this._LUNCH_E;
			}
			set
			{
				if ((this._LUNCH_E != value))
				{
					this.SendPropertyChanging();
					this._LUNCH_E = value;
					this.SendPropertyChanged("LUNCH_E");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_S", DbType="SmallInt")]
		public System.Nullable<short> LUNCH_S
		{
			get
			{
				return this._LUNCH_S;
			}
			set
			{
				if ((this._LUNCH_S != value))
				{
					this.SendPropertyChanging();
					this._LUNCH_S = value;
					this.SendPropertyChanged("LUNCH_S");
				}
			}
		}
		
		/// <summary>
		/// SQL Float maps to double with about 15 to 16 significant digits, so values keep far more
		/// precision than the Real-mapped columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_ABS2R", DbType="Float")]
		public System.Nullable<double> MIN_ABS2R
		{
			get
			{
				return this._MIN_ABS2R;
			}
			set
			{
				// Double equality treats -0.0 and 0.0 as equal, so switching between them raises
				// no events.
				if ((this._MIN_ABS2R != value))
				{
					this.SendPropertyChanging();
					this._MIN_ABS2R = value;
					this.SendPropertyChanged("MIN_ABS2R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_MOR2R", DbType="Float")]
		public System.Nullable<double> MIN_MOR2R
		{
			get
			{
				return this._MIN_MOR2R;
			}
			set
			{
				if ((this._MIN_MOR2R != value))
				{
					this.SendPropertyChanging();
					this._MIN_MOR2R = value;
					this.SendPropertyChanged("MIN_MOR2R");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_DEBT", DbType="SmallInt")]
		public System.Nullable<short> MOR_DEBT
		{
			get
			{
				return this._MOR_DEBT;
			}
			set
			{
				if ((this._MOR_DEBT != value))
				{
					this.SendPropertyChanging();
					this._MOR_DEBT = value;
					this.SendPropertyChanged("MOR_DEBT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_Date_Main", DbType="Float")]
		public System.Nullable<double> M_M_Date_Main
		{
			get
			{
				return this._M_M_Date_Main;
			}
			set
			{
				if ((this._M_M_Date_Main != value))
				{
					this.SendPropertyChanging();
					this._M_M_Date_Main = value;
					this.SendPropertyChanged("M_M_Date_Main");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ma_Without_Ret", DbType="SmallInt NOT NULL")]
		public short Ma_Without_Ret
		{
			get
			{
				return this._Ma_Without_Ret;
			}
			set
			{
				if ((this._Ma_Without_Ret != value))
				{
					this.SendPropertyChanging();
					this._Ma_Without_Ret = value;
					this.SendPropertyChanged("Ma_Without_Ret");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MorDayCount", DbType="Bit NOT NULL")]
		public bool MorDayCount
		{
			get
			{
				return this._MorDayCount;
			}
			set
			{
				if ((this._MorDayCount != value))
				{
					this.SendPropertyChanging();
					this._MorDayCount = value;
					this.SendPropertyChanged("MorDayCount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOF_SERVIC", DbType="SmallInt NOT NULL")]
		public short NOF_SERVIC
		{
			get
			{
				return this._NOF_SERVIC;
			}
			set
			{
				if ((this._NOF_SERVIC != value))
				{
					this.SendPropertyChanging();
					this._NOF_SERVIC = value;
					this.SendPropertyChanged("NOF_SERVIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOWBAT_NEE", DbType="Bit")]
		public System.Nullable<bool> NOWBAT_NEE
		{
			get
			{
				return this._NOWBAT_NEE;
			}
			set
			{
				if ((this._NOWBAT_NEE != value))
				{
					this.SendPropertyChanging();
					this._NOWBAT_NEE = value;
					this.SendPropertyChanged("NOWBAT_NEE");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,0) maps to decimal. Decimal != compares numeric value, so 5m and 5.00m are
		/// equal and raise nothing even though their scale differs. The column keeps no digits
		/// after the point.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTextColor", DbType="Decimal(18,0) NOT NULL")]
		public decimal NewTextColor
		{
			get
			{
				return this._NewTextColor;
			}
			set
			{
				if ((this._NewTextColor != value))
				{
					this.SendPropertyChanging();
					this._NewTextColor = value;
					this.SendPropertyChanged("NewTextColor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotDeleteMem", DbType="Bit")]
		public System.Nullable<bool> NotDeleteMem
		{
			get
			{
				return this._NotDeleteMem;
			}
			set
			{
				if ((this._NotDeleteMem != value))
				{
					this.SendPropertyChanging();
					this._NotDeleteMem = value;
					this.SendPropertyChanged("NotDeleteMem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numins", DbType="SmallInt NOT NULL")]
		public short Numins
		{
			get
			{
				return this._Numins;
			}
			set
			{
				if ((this._Numins != value))
				{
					this.SendPropertyChanging();
					this._Numins = value;
					this.SendPropertyChanged("Numins");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficialCalendar", DbType="Bit NOT NULL")]
		public bool OfficialCalendar
		{
			get
			{
				return this._OfficialCalendar;
			}
			set
			{
				if ((this._OfficialCalendar != value))
				{
					this.SendPropertyChanging();
					this._OfficialCalendar = value;
					this.SendPropertyChanged("OfficialCalendar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldKarkerd", DbType="Bit NOT NULL")]
		public bool OldKarkerd
		{
			get
			{
				return this._OldKarkerd;
			}
			set
			{
				if ((this._OldKarkerd != value))
				{
					this.SendPropertyChanging();
					this._OldKarkerd = value;
					this.SendPropertyChanged("OldKarkerd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceCode", DbType="Int NOT NULL")]
		public int PlaceCode
		{
			get
			{
				return this._PlaceCode;
			}
			set
			{
				if ((this._PlaceCode != value))
				{
					this.SendPropertyChanging();
					this._PlaceCode = value;
					this.SendPropertyChanged("PlaceCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceName", DbType="NVarChar(50)")]
		public string PlaceName
		{
			get
			{
				return this._PlaceName;
			}
			set
			{
				if ((this._PlaceName != value))
				{
					this.SendPropertyChanging();
					this._PlaceName = value;
					this.SendPropertyChanged("PlaceName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgEnterDataFont", DbType="NVarChar(50)")]
		public string PrgEnterDataFont
		{
			get
			{
				return this._PrgEnterDataFont;
			}
			set
			{
				if ((this._PrgEnterDataFont != value))
				{
					this.SendPropertyChanging();
					this._PrgEnterDataFont = value;
					this.SendPropertyChanged("PrgEnterDataFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgFont", DbType="NVarChar(50)")]
		public string PrgFont
		{
			get
			{
				return this._PrgFont;
			}
			set
			{
				if ((this._PrgFont != value))
				{
					this.SendPropertyChanging();
					this._PrgFont = value;
					this.SendPropertyChanged("PrgFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgVersion", DbType="NVarChar(50)")]
		public string PrgVersion
		{
			get
			{
				return this._PrgVersion;
			}
			set
			{
				if ((this._PrgVersion != value))
				{
					this.SendPropertyChanging();
					this._PrgVersion = value;
					this.SendPropertyChanged("PrgVersion");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelationDataBase", DbType="Bit NOT NULL")]
		public bool RelationDataBase
		{
			get
			{
				return this._RelationDataBase;
			}
			set
			{
				if ((this._RelationDataBase != value))
				{
					this.SendPropertyChanging();
					this._RelationDataBase = value;
					this.SendPropertyChanged("RelationDataBase");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepFont", DbType="NVarChar(50)")]
		public string RepFont
		{
			get
			{
				return this._RepFont;
			}
			set
			{
				if ((this._RepFont != value))
				{
					this.SendPropertyChanging();
					this._RepFont = value;
					this.SendPropertyChanged("RepFont");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepHeight", DbType="Int NOT NULL")]
		public int RepHeight
		{
			get
			{
				return this._RepHeight;
			}
			set
			{
				if ((this._RepHeight != value))
				{
					this.SendPropertyChanging();
					this._RepHeight = value;
					this.SendPropertyChanged("RepHeight");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL maps to non-nullable double, which reads 0.0 before loading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH_Date_CH", DbType="Float NOT NULL")]
		public double SH_Date_CH
		{
			get
			{
				return this._SH_Date_CH;
			}
			set
			{
				// Comparison is exact, so a value differing only in its last binary digit counts
				// as a change and raises both events.
				if ((this._SH_Date_CH != value))
				{
					this.SendPropertyChanging();
					this._SH_Date_CH = value;
					this.SendPropertyChanged("SH_Date_CH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveIOsInMonitoring", DbType="Bit NOT NULL")]
		public bool SaveIOsInMonitoring
		{
			get
			{
				return this._SaveIOsInMonitoring;
			}
			set
			{
				if ((this._SaveIOsInMonitoring != value))
				{
					this.SendPropertyChanging();
					this._SaveIOsInMonitoring = value;
					this.SendPropertyChanged("SaveIOsInMonitoring");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sec_Sort", DbType="Bit NOT NULL")]
		public bool Sec_Sort
		{
			get
			{
				return this._Sec_Sort;
			}
			set
			{
				if ((this._Sec_Sort != value))
				{
					this.SendPropertyChanging();
					this._Sec_Sort = value;
					this.SendPropertyChanged("Sec_Sort");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShapePrint", DbType="SmallInt NOT NULL")]
		public short ShapePrint
		{
			get
			{
				return this._ShapePrint;
			}
			set
			{
				if ((this._ShapePrint != value))
				{
					this.SendPropertyChanging();
					this._ShapePrint = value;
					this.SendPropertyChanged("ShapePrint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowReportLogo", DbType="Bit NOT NULL")]
		public bool ShowReportLogo
		{
			get
			{
				return this._ShowReportLogo;
			}
			set
			{
				if ((this._ShowReportLogo != value))
				{
					this.SendPropertyChanging();
					this._ShowReportLogo = value;
					this.SendPropertyChanged("ShowReportLogo");
				}
			}
		}
		
		/// <summary>
		/// Uses the same single-precision mapping as EndDateRamedan, so the same rounding applies
		/// to integers above 16777216.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDateRamedan", DbType="Real")]
		public System.Nullable<float> StartDateRamedan
		{
			get
			{
				return this._StartDateRamedan;
			}
			set
			{
				if ((this._StartDateRamedan != value))
				{
					this.SendPropertyChanging();
					this._StartDateRamedan = value;
					this.SendPropertyChanged("StartDateRamedan");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StretchReportLogo", DbType="Bit NOT NULL")]
		public bool StretchReportLogo
		{
			get
			{
				return this._StretchReportLogo;
			}
			set
			{
				if ((this._StretchReportLogo != value))
				{
					this.SendPropertyChanging();
					this._StretchReportLogo = value;
					this.SendPropertyChanged("StretchReportLogo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMR_TIT", DbType="NVarChar(50)")]
		public string TIMR_TIT
		{
			get
			{
				return this._TIMR_TIT;
			}
			set
			{
				if ((this._TIMR_TIT != value))
				{
					this.SendPropertyChanging();
					this._TIMR_TIT = value;
					this.SendPropertyChanged("TIMR_TIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMO_S_SHA", DbType="Bit NOT NULL")]
		public bool TMO_S_SHA
		{
			get
			{
				return this._TMO_S_SHA;
			}
			set
			{
				if ((this._TMO_S_SHA != value))
				{
					this.SendPropertyChanging();
					this._TMO_S_SHA = value;
					this.SendPropertyChanged("TMO_S_SHA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_SERVIC", DbType="Int NOT NULL")]
		public int Time_SERVIC
		{
			get
			{
				return this._Time_SERVIC;
			}
			set
			{
				if ((this._Time_SERVIC != value))
				{
					this.SendPropertyChanging();
					this._Time_SERVIC = value;
					this.SendPropertyChanged("Time_SERVIC");
				}
			}
		}
		
		/// <summary>
		/// TimerCounter1 and TimerCounter2 are separate Bit columns, each with its own storage and
		/// notifications; changing one never raises events for the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimerCounter1", DbType="Bit NOT NULL")]
		public bool TimerCounter1
		{
			get
			{
				return this._TimerCounter1;
			}
			set
			{
				if ((this._TimerCounter1 != value))
				{
					this.SendPropertyChanging();
					this._TimerCounter1 = value;
					this.SendPropertyChanged("TimerCounter1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimerCounter2", DbType="Bit NOT NULL")]
		public bool TimerCounter2
		{
			get
			{
				return this._TimerCounter2;
			}
			set
			{
				if ((this._TimerCounter2 != value))
				{
					this.SendPropertyChanging();
					this._TimerCounter2 = value;
					this.SendPropertyChanged("TimerCounter2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidthReportLogo", DbType="Int NOT NULL")]
		public int WidthReportLogo
		{
			get
			{
				return this._WidthReportLogo;
			}
			set
			{
				if ((this._WidthReportLogo != value))
				{
					this.SendPropertyChanging();
					this._WidthReportLogo = value;
					this.SendPropertyChanged("WidthReportLogo");
				}
			}
		}
		
		/// <summary>
		/// Both the property and the name passed to SendPropertyChanged keep the lowercase first
		/// letter, so a listener matching on the name has to use that exact casing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atMostTime", DbType="Int NOT NULL")]
		public int atMostTime
		{
			get
			{
				return this._atMostTime;
			}
			set
			{
				if ((this._atMostTime != value))
				{
					this.SendPropertyChanging();
					this._atMostTime = value;
					this.SendPropertyChanged("atMostTime");
				}
			}
		}
		
		/// <summary>
		/// Backed by _GetOneDutyOneShift above; the Storage text must name that exact field for
		/// LINQ to SQL to read and write it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetOneDutyOneShift", DbType="SmallInt NOT NULL")]
		public short GetOneDutyOneShift
		{
			get
			{
				return this._GetOneDutyOneShift;
			}
			set
			{
				if ((this._GetOneDutyOneShift != value))
				{
					this.SendPropertyChanging();
					this._GetOneDutyOneShift = value;
					this.SendPropertyChanged("GetOneDutyOneShift");
				}
			}
		}
		
		/// <summary>
		/// Backed by _SHAB6KFI above, with the same pattern and the same short range as
		/// GetOneDutyOneShift.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHAB6KFI", DbType="SmallInt NOT NULL")]
		public short SHAB6KFI
		{
			get
			{
				return this._SHAB6KFI;
			}
			set
			{
				if ((this._SHAB6KFI != value))
				{
					this.SendPropertyChanging();
					this._SHAB6KFI = value;
					this.SendPropertyChanged("SHAB6KFI");
				}
			}
		}
		
		/// <summary>
		/// Every setter calls this before assigning. It is virtual, so a derived class can change
		/// or suppress the notification for all properties at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null and nothing is raised, so an instance nobody
			// listens to pays only this test.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared nameless args, so every property's changing notification
				// carries the identical object.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing side, this allocates a new PropertyChangedEventArgs per call,
		/// because each one carries the name of the property that just changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Raised after the assignment, so handlers reading the property see the new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
