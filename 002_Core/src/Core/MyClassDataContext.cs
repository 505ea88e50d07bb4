/*
 * Gives the program a LINQ to SQL entry point to one SQL Server database: a DataContext subclass
 * whose properties hand out queryable tables for each mapped entity type and whose methods call
 * the database's stored procedures and scalar functions by name. Mapping is read from attributes
 * through one static AttributeMappingSource shared by every instance, unless a caller passes a
 * different mapping source to one of the last two constructors. A caller builds a context, then
 * either composes queries from the table properties or calls a procedure wrapper and reads rows,
 * output parameters and return status from what comes back. Every wrapper routes through
 * ExecuteMethodCall, which reads the calling method's own attributes, so each wrapper's signature
 * and attribute list define the SQL call.
 */
namespace Core
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
#pragma warning disable 1591

	/// <summary>
	/// With attribute mapping, DataContext takes this Name as the database name when the connection
	/// itself does not name one, for example when CreateDatabase is called.
	/// </summary>
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ZaltaVelZenriza")]
	public class ZaltaVelDBDataContext : System.Data.Linq.DataContext
	{
		/// <summary>
		/// Being static, this one object is shared by every context instance in the process, so a
		/// lock taken on it serialises work across all instances rather than within one; a
		/// DataContext instance itself is not safe for use by several threads at once.
		/// </summary>
		public static object _syncRoot = new object();
		
		/// <summary>
		/// Shared by all instances built through the first three constructors, so the attribute
		/// metadata model is built once per process and reused, instead of being rebuilt for every
		/// new context.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		/// <summary>
		/// Reads the connection string from the application settings each time a context is built,
		/// so a changed setting affects only contexts created afterwards; the shared attribute
		/// mapping source is used.
		/// </summary>
		public ZaltaVelDBDataContext() : 
				base(global::Core.Properties.Settings.Default.ZaltaVelZenrizaConnectionString, mappingSource)
		{

		}
		
		/// <summary>
		/// Takes a connection string, or a file path, which DataContext accepts in the same
		/// argument, and pairs it with the shared static mapping source.
		/// </summary>
		public ZaltaVelDBDataContext(string connection) : 
				base(connection, mappingSource)
		{

		}
		
		/// <summary>
		/// Uses a connection the caller already holds instead of opening a new one from a string,
		/// which lets several contexts or plain ADO.NET code share one connection; mapping still
		/// comes from the shared static source.
		/// </summary>
		public ZaltaVelDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{

		}
		
		/// <summary>
		/// The parameter named mappingSource hides the static field inside this constructor, so
		/// base receives the caller's mapping source and not the shared one; a different source
		/// means a separate metadata model built for that source.
		/// </summary>
		public ZaltaVelDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{

		}
		
		/// <summary>
		/// Same as the previous overload but over an existing connection; here too the parameter
		/// hides the static mappingSource field, so the caller's mapping is the one applied.
		/// </summary>
		public ZaltaVelDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{

		}

		/// <summary>
		/// GetTable returns a Table bound to this context; nothing is fetched until a query built
		/// on it is enumerated, and rows added with InsertOnSubmit or removed with DeleteOnSubmit
		/// reach the database only on SubmitChanges. GetTable throws if POSITION carries no table
		/// mapping.
		/// </summary>
		public System.Data.Linq.Table<POSITION> POSITIONs
		{
			get
			{
				return this.GetTable<POSITION>();
			}
		}
		
		/// <summary>
		/// Same pattern as POSITIONs: a deferred query root for SECTION rows tracked by this
		/// context instance.
		/// </summary>
		public System.Data.Linq.Table<SECTION> SECTIONs
		{
			get
			{
				return this.GetTable<SECTION>();
			}
		}
		
		/// <summary>
		/// Query root for SPECIAL_GRP; a separate SPECIAL_GRP5 table is exposed further down under
		/// its own property.
		/// </summary>
		public System.Data.Linq.Table<SPECIAL_GRP> SPECIAL_GRPs
		{
			get
			{
				return this.GetTable<SPECIAL_GRP>();
			}
		}
		
		public System.Data.Linq.Table<GRADE> GRADEs
		{
			get
			{
				return this.GetTable<GRADE>();
			}
		}
		
		public System.Data.Linq.Table<SERVICE> SERVICEs
		{
			get
			{
				return this.GetTable<SERVICE>();
			}
		}
		
		/// <summary>
		/// Query root for CALEN rows; like every table property here it only builds a query, so
		/// filtering with Where is translated to SQL rather than run in memory.
		/// </summary>
		public System.Data.Linq.Table<CALEN> CALENs
		{
			get
			{
				return this.GetTable<CALEN>();
			}
		}
		
		public System.Data.Linq.Table<CARD> CARDs
		{
			get
			{
				return this.GetTable<CARD>();
			}
		}
		
		/// <summary>
		/// Query root for Emp_Spec; entities loaded from it are tracked by this context, so changes
		/// made to them are written on the next SubmitChanges.
		/// </summary>
		public System.Data.Linq.Table<Emp_Spec> Emp_Specs
		{
			get
			{
				return this.GetTable<Emp_Spec>();
			}
		}
		
		/// <summary>
		/// OVER is also the row type returned by selectOver, so its column mapping has to fit both
		/// this table and that procedure's result set; a mapped member the procedure does not
		/// return breaks materialisation.
		/// </summary>
		public System.Data.Linq.Table<OVER> OVERs
		{
			get
			{
				return this.GetTable<OVER>();
			}
		}
		
		/// <summary>
		/// Query root for DailyWork; View_DailyWork and VIEW_CARDS_DailyWork below are separate
		/// mapped types with their own properties.
		/// </summary>
		public System.Data.Linq.Table<DailyWork> DailyWorks
		{
			get
			{
				return this.GetTable<DailyWork>();
			}
		}
		
		/// <summary>
		/// EmployeeSearch is also the row type of WebSp_SearchEmployee, so a change to its mapping
		/// affects both this table and that procedure call.
		/// </summary>
		public System.Data.Linq.Table<EmployeeSearch> EmployeeSearches
		{
			get
			{
				return this.GetTable<EmployeeSearch>();
			}
		}
		
		public System.Data.Linq.Table<UserAOPR> UserAOPRs
		{
			get
			{
				return this.GetTable<UserAOPR>();
			}
		}
		
		/// <summary>
		/// MOR_MAM is also the row type of WebSP_DutyList, so its column mapping must match that
		/// procedure's result columns as well as this table.
		/// </summary>
		public System.Data.Linq.Table<MOR_MAM> MOR_MAMs
		{
			get
			{
				return this.GetTable<MOR_MAM>();
			}
		}
		
		/// <summary>
		/// Query root for KARKERD rows; the procedures spInsUdpKarkerd and spUdpKarkerd are
		/// separate wrappers and do not go through this Table.
		/// </summary>
		public System.Data.Linq.Table<KARKERD> KARKERDs
		{
			get
			{
				return this.GetTable<KARKERD>();
			}
		}
		
		public System.Data.Linq.Table<Emp_Grp> Emp_Grps
		{
			get
			{
				return this.GetTable<Emp_Grp>();
			}
		}
		
		public System.Data.Linq.Table<USRGRP> USRGRPs
		{
			get
			{
				return this.GetTable<USRGRP>();
			}
		}
		
		/// <summary>
		/// AmareKarkerd is also the row type returned by spAmareAmalkardKarkerd, so its mapping
		/// must fit that procedure's columns too.
		/// </summary>
		public System.Data.Linq.Table<AmareKarkerd> AmareKarkerds
		{
			get
			{
				return this.GetTable<AmareKarkerd>();
			}
		}
		
		/// <summary>
		/// AmareKarkerd2 is likewise the row type of spAmareAmalkardKarkerd2; the two procedure
		/// wrappers differ only in the procedure name and which of these two types they fill.
		/// </summary>
		public System.Data.Linq.Table<AmareKarkerd2> AmareKarkerd2s
		{
			get
			{
				return this.GetTable<AmareKarkerd2>();
			}
		}
		
		public System.Data.Linq.Table<Gate> Gates
		{
			get
			{
				return this.GetTable<Gate>();
			}
		}
		
		/// <summary>
		/// Query root for UserTime rows; DeleteUserTimes below removes rows through a stored
		/// procedure, which bypasses this context's change tracking, so entities already loaded
		/// here are not updated by that call.
		/// </summary>
		public System.Data.Linq.Table<UserTime> UserTimes
		{
			get
			{
				return this.GetTable<UserTime>();
			}
		}
		
		public System.Data.Linq.Table<UserChangeTradod> UserChangeTradods
		{
			get
			{
				return this.GetTable<UserChangeTradod>();
			}
		}
		
		public System.Data.Linq.Table<PARTTIME> PARTTIMEs
		{
			get
			{
				return this.GetTable<PARTTIME>();
			}
		}
		
		public System.Data.Linq.Table<WebTitle> WebTitles
		{
			get
			{
				return this.GetTable<WebTitle>();
			}
		}
		
		public System.Data.Linq.Table<RepSubFooter> RepSubFooters
		{
			get
			{
				return this.GetTable<RepSubFooter>();
			}
		}
		
		public System.Data.Linq.Table<PayStructureDBF> PayStructureDBFs
		{
			get
			{
				return this.GetTable<PayStructureDBF>();
			}
		}
		
		public System.Data.Linq.Table<PayStructureText> PayStructureTexts
		{
			get
			{
				return this.GetTable<PayStructureText>();
			}
		}
		
		public System.Data.Linq.Table<HANDWORK> HANDWORKs
		{
			get
			{
				return this.GetTable<HANDWORK>();
			}
		}
		
		/// <summary>
		/// Query root for DataFileForMinitoring; the name is used as it stands and must match the
		/// mapped type exactly.
		/// </summary>
		public System.Data.Linq.Table<DataFileForMinitoring> DataFileForMinitorings
		{
			get
			{
				return this.GetTable<DataFileForMinitoring>();
			}
		}
		
		public System.Data.Linq.Table<View_DataFileMonitoring> View_DataFileMonitorings
		{
			get
			{
				return this.GetTable<View_DataFileMonitoring>();
			}
		}
		
		public System.Data.Linq.Table<MonitoringShow> MonitoringShows
		{
			get
			{
				return this.GetTable<MonitoringShow>();
			}
		}
		
		public System.Data.Linq.Table<EMP_SHIF> EMP_SHIFs
		{
			get
			{
				return this.GetTable<EMP_SHIF>();
			}
		}
		
		public System.Data.Linq.Table<VIEW_CARDS_DailyWork> VIEW_CARDS_DailyWorks
		{
			get
			{
				return this.GetTable<VIEW_CARDS_DailyWork>();
			}
		}
		
		public System.Data.Linq.Table<View_DailyWork> View_DailyWorks
		{
			get
			{
				return this.GetTable<View_DailyWork>();
			}
		}
		
		public System.Data.Linq.Table<CHANNEL> CHANNELs
		{
			get
			{
				return this.GetTable<CHANNEL>();
			}
		}
		
		public System.Data.Linq.Table<Conf> Confs
		{
			get
			{
				return this.GetTable<Conf>();
			}
		}
		
		/// <summary>
		/// Query root for GROUPS1; GROUP has its own property further down, and the two are
		/// distinct mapped types.
		/// </summary>
		public System.Data.Linq.Table<GROUPS1> GROUPS1s
		{
			get
			{
				return this.GetTable<GROUPS1>();
			}
		}
		
		public System.Data.Linq.Table<CardUnionIoTypeMode_VI> CardUnionIoTypeMode_VIs
		{
			get
			{
				return this.GetTable<CardUnionIoTypeMode_VI>();
			}
		}
		
		public System.Data.Linq.Table<KEYBOARD> KEYBOARDs
		{
			get
			{
				return this.GetTable<KEYBOARD>();
			}
		}
		
		public System.Data.Linq.Table<EMPLOYEE_WOFNG_VI> EMPLOYEE_WOFNG_VIs
		{
			get
			{
				return this.GetTable<EMPLOYEE_WOFNG_VI>();
			}
		}
		
		public System.Data.Linq.Table<WOFNG_VI> WOFNG_VIs
		{
			get
			{
				return this.GetTable<WOFNG_VI>();
			}
		}
		
		public System.Data.Linq.Table<WOFNG> WOFNGs
		{
			get
			{
				return this.GetTable<WOFNG>();
			}
		}
		
		public System.Data.Linq.Table<FID> FIDs
		{
			get
			{
				return this.GetTable<FID>();
			}
		}
		
		public System.Data.Linq.Table<FIDS_VI> FIDS_VIs
		{
			get
			{
				return this.GetTable<FIDS_VI>();
			}
		}
		
		public System.Data.Linq.Table<EMPLOYEE_FIDS_VI> EMPLOYEE_FIDS_VIs
		{
			get
			{
				return this.GetTable<EMPLOYEE_FIDS_VI>();
			}
		}
		
		public System.Data.Linq.Table<ACT> ACTs
		{
			get
			{
				return this.GetTable<ACT>();
			}
		}
		
		public System.Data.Linq.Table<AZHIR> AZHIRs
		{
			get
			{
				return this.GetTable<AZHIR>();
			}
		}
		
		public System.Data.Linq.Table<Device_User> Device_Users
		{
			get
			{
				return this.GetTable<Device_User>();
			}
		}
		
		public System.Data.Linq.Table<GrpShift> GrpShifts
		{
			get
			{
				return this.GetTable<GrpShift>();
			}
		}
		
		/// <summary>
		/// Query root for View_EMP_Spec_MaxEZ; the Web_EMP_Spec_* properties that follow are each
		/// separate mapped types with their own tables.
		/// </summary>
		public System.Data.Linq.Table<View_EMP_Spec_MaxEZ> View_EMP_Spec_MaxEZs
		{
			get
			{
				return this.GetTable<View_EMP_Spec_MaxEZ>();
			}
		}
		
		public System.Data.Linq.Table<Web_Emp_MaxEZ> Web_Emp_MaxEZs
		{
			get
			{
				return this.GetTable<Web_Emp_MaxEZ>();
			}
		}
		
		public System.Data.Linq.Table<Web_EMP_Spec_Tash> Web_EMP_Spec_Tashes
		{
			get
			{
				return this.GetTable<Web_EMP_Spec_Tash>();
			}
		}
		
		public System.Data.Linq.Table<Web_EMP_Espec_Ezafeh> Web_EMP_Espec_Ezafehs
		{
			get
			{
				return this.GetTable<Web_EMP_Espec_Ezafeh>();
			}
		}
		
		public System.Data.Linq.Table<Web_EMP_Spec_Counter> Web_EMP_Spec_Counters
		{
			get
			{
				return this.GetTable<Web_EMP_Spec_Counter>();
			}
		}
		
		public System.Data.Linq.Table<Web_EMP_Spec_Timer> Web_EMP_Spec_Timers
		{
			get
			{
				return this.GetTable<Web_EMP_Spec_Timer>();
			}
		}
		
		/// <summary>
		/// User is also the row type of sp_IsUserOnlySelf, so this type's mapping serves both the
		/// table query and that procedure.
		/// </summary>
		public System.Data.Linq.Table<User> Users
		{
			get
			{
				return this.GetTable<User>();
			}
		}
		
		public System.Data.Linq.Table<GROUP> GROUPs
		{
			get
			{
				return this.GetTable<GROUP>();
			}
		}
		
		public System.Data.Linq.Table<SHIFT> SHIFTs
		{
			get
			{
				return this.GetTable<SHIFT>();
			}
		}
		
		/// <summary>
		/// EMPLOYEE is also the row type of WebSp_EmployeeSelect and WebSp_SearchEmployeeFull, so a
		/// mapping change here must still fit the columns both procedures return.
		/// </summary>
		public System.Data.Linq.Table<EMPLOYEE> EMPLOYEEs
		{
			get
			{
				return this.GetTable<EMPLOYEE>();
			}
		}
		
		public System.Data.Linq.Table<EmpType> EmpTypes
		{
			get
			{
				return this.GetTable<EmpType>();
			}
		}
		
		public System.Data.Linq.Table<SPECIAL_GRP5> SPECIAL_GRP5s
		{
			get
			{
				return this.GetTable<SPECIAL_GRP5>();
			}
		}
		
		public System.Data.Linq.Table<PARMFILE> PARMFILEs
		{
			get
			{
				return this.GetTable<PARMFILE>();
			}
		}
		
		/// <summary>
		/// DataFile is also the row type of selectDataFile; that procedure and this table share one
		/// mapping.
		/// </summary>
		public System.Data.Linq.Table<DataFile> DataFiles
		{
			get
			{
				return this.GetTable<DataFile>();
			}
		}
		
		public System.Data.Linq.Table<ZaltaVel_EmpGrp> ZaltaVel_EmpGrps
		{
			get
			{
				return this.GetTable<ZaltaVel_EmpGrp>();
			}
		}
		
		/// <summary>
		/// The property shares its name with its element type; inside the getter the generic
		/// argument resolves to the type, while elsewhere in this class the bare name used as a
		/// value means this property. It is unrelated in code to the scalar function
		/// MM_FuncCountPermisionDays below.
		/// </summary>
		public System.Data.Linq.Table<MMCountPermisionDays> MMCountPermisionDays
		{
			get
			{
				return this.GetTable<MMCountPermisionDays>();
			}
		}
		
		public System.Data.Linq.Table<LogMor_Mam> LogMor_Mams
		{
			get
			{
				return this.GetTable<LogMor_Mam>();
			}
		}
		
		public System.Data.Linq.Table<LogMor_MamReport> LogMor_MamReports
		{
			get
			{
				return this.GetTable<LogMor_MamReport>();
			}
		}
		
		public System.Data.Linq.Table<Message> Messages
		{
			get
			{
				return this.GetTable<Message>();
			}
		}
		
		public System.Data.Linq.Table<RoundKarkerd> RoundKarkerds
		{
			get
			{
				return this.GetTable<RoundKarkerd>();
			}
		}
		
		public System.Data.Linq.Table<Log_Comm> Log_Comms
		{
			get
			{
				return this.GetTable<Log_Comm>();
			}
		}
		
		/// <summary>
		/// Query root for xRep; VwXrep below is a distinct mapped type exposed through its own
		/// property.
		/// </summary>
		public System.Data.Linq.Table<xRep> xReps
		{
			get
			{
				return this.GetTable<xRep>();
			}
		}
		
		public System.Data.Linq.Table<VwXrep> VwXreps
		{
			get
			{
				return this.GetTable<VwXrep>();
			}
		}
		
		/// <summary>
		/// Query root for UserActionLog rows; new rows go in through InsertOnSubmit and are written
		/// on SubmitChanges like any other table here.
		/// </summary>
		public System.Data.Linq.Table<UserActionLog> UserActionLogs
		{
			get
			{
				return this.GetTable<UserActionLog>();
			}
		}
		
		public System.Data.Linq.Table<ACTNOPR> ACTNOPRs
		{
			get
			{
				return this.GetTable<ACTNOPR>();
			}
		}
		
		/// <summary>
		/// Calls dbo.getEmpEspec with the five ref strings as input-output parameters and emp_no
		/// and year_ as inputs. Parameters without a Name in their attribute, such as the spc_
		/// ones, are sent under their C# names, so renaming them changes the SQL parameter names.
		/// Output text is limited to the declared VarChar(100) width. The int returned is the
		/// procedure's RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.getEmpEspec")]
		public int getEmpEspec([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] ref string spc_TASH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] ref string spc_Timer, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] ref string spc_Counter, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] ref string spc_MAXEZ, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(100)")] ref string spc_EzafeKari, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_no", DbType="Float")] System.Nullable<double> emp_no, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year_", DbType="Int")] System.Nullable<int> year_)
		{
			// ExecuteMethodCall takes this method's own MethodInfo to read the FunctionAttribute
			// and each ParameterAttribute, then binds the argument array to the parameters by
			// position, so the array must list them in declared order.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), spc_TASH, spc_Timer, spc_Counter, spc_MAXEZ, spc_EzafeKari, emp_no, year_);
			// GetParameterValue indexes the same argument array: spc_TASH is first, so it is 0,
			// and spc_EzafeKari is fifth, so it is 4; reordering the parameters without updating
			// these indexes would hand each output to the wrong variable.
			spc_TASH = ((string)(result.GetParameterValue(0)));
			spc_Timer = ((string)(result.GetParameterValue(1)));
			spc_Counter = ((string)(result.GetParameterValue(2)));
			spc_MAXEZ = ((string)(result.GetParameterValue(3)));
			spc_EzafeKari = ((string)(result.GetParameterValue(4)));
			// ReturnValue carries the procedure's RETURN status for a wrapper declared to return
			// int.
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.Sp_MixFindShift; groupFirst, shiftNew and calen_T are ref and so go in and
		/// come back as input-output parameters. The employee number is sent as BigInt here, while
		/// dateStart is a Float and the date parts go separately as Year_, Month_ and Day_. Rows
		/// come back as Sp_MixFindShiftResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Sp_MixFindShift")]
		public ISingleResult<Sp_MixFindShiftResult> Sp_MixFindShift([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GroupFirst", DbType="Int")] ref System.Nullable<int> groupFirst, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="BigInt")] System.Nullable<long> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateStart", DbType="Float")] System.Nullable<double> dateStart, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year_", DbType="Int")] System.Nullable<int> year_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Month_", DbType="Int")] System.Nullable<int> month_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Day_", DbType="Int")] System.Nullable<int> day_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShiftNew", DbType="Int")] ref System.Nullable<int> shiftNew, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Calen_T", DbType="Int")] ref System.Nullable<int> calen_T)
		{
			// The argument order fixes the positions read back below: groupFirst 0, emp_No 1,
			// dateStart 2, year_ 3, month_ 4, day_ 5, shiftNew 6, calen_T 7.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), groupFirst, emp_No, dateStart, year_, month_, day_, shiftNew, calen_T);
			// Only the three ref parameters are copied back, at positions 0, 6 and 7 as traced
			// above; a null output stays null because the targets are nullable.
			groupFirst = ((System.Nullable<int>)(result.GetParameterValue(0)));
			shiftNew = ((System.Nullable<int>)(result.GetParameterValue(6)));
			calen_T = ((System.Nullable<int>)(result.GetParameterValue(7)));
			// The returned ISingleResult can be enumerated only once; a second enumeration throws,
			// so callers that need the rows twice must copy them, for example with ToList.
			return ((ISingleResult<Sp_MixFindShiftResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.GetRangeofShift with an employee number as BigInt, a Float date range, a
		/// ten-character text date and a bit flag; allShift, allGroup and allTat are ref, so they
		/// are input-output parameters whose returned text is limited to VarChar(1200).
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRangeofShift")]
		public ISingleResult<GetRangeofShiftResult> GetRangeofShift([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_no", DbType="BigInt")] System.Nullable<long> emp_no, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateS", DbType="Float")] System.Nullable<double> dateS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateE", DbType="Float")] System.Nullable<double> dateE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShamsiDate", DbType="NVarChar(10)")] string shamsiDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ISKabise", DbType="Bit")] System.Nullable<bool> iSKabise, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllShift", DbType="VarChar(1200)")] ref string allShift, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllGroup", DbType="VarChar(1200)")] ref string allGroup, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AllTat", DbType="VarChar(1200)")] ref string allTat)
		{
			// Positions here are emp_no 0 through iSKabise 4, then allShift 5, allGroup 6 and
			// allTat 7, which the reads below rely on.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_no, dateS, dateE, shamsiDate, iSKabise, allShift, allGroup, allTat);
			// Copies the three outputs back from positions 5 to 7; reordering the parameter list
			// would need these indexes changed to match.
			allShift = ((string)(result.GetParameterValue(5)));
			allGroup = ((string)(result.GetParameterValue(6)));
			allTat = ((string)(result.GetParameterValue(7)));
			return ((ISingleResult<GetRangeofShiftResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.selectOver with an employee number and a date, both sent as Float, and
		/// materialises the rows as OVER entities, so the procedure's columns must match OVER's
		/// mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.selectOver")]
		public ISingleResult<OVER> selectOver([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Date_", DbType="Float")] System.Nullable<double> date_)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, date_);
			return ((ISingleResult<OVER>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.spInsUdpKarkerd with inputs only, so nothing is read back except the rows
		/// typed spInsUdpKarkerdResult. Most values are Int; Emp_No, PERS_NO, PRSNT, NOWBAT,
		/// K_MANDEH, MODI_DATE and Sec_no are Float, FULL_N is Bit, and MODI_TIME, p6 and p7 are
		/// NVarChar(50). p6 and p7 have no Name, so they are sent under those C# names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spInsUdpKarkerd")]
		public ISingleResult<spInsUdpKarkerdResult> spInsUdpKarkerd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Month_", DbType="Int")] System.Nullable<int> month_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year_", DbType="Int")] System.Nullable<int> year_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PERS_NO", DbType="Float")] System.Nullable<double> pERS_NO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HAFTEGI", DbType="Int")] System.Nullable<int> hAFTEGI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHIFT1", DbType="Int")] System.Nullable<int> sHIFT1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHIFT2", DbType="Int")] System.Nullable<int> sHIFT2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHIFT3", DbType="Int")] System.Nullable<int> sHIFT3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRSNT", DbType="Float")] System.Nullable<double> pRSNT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NOWBAT", DbType="Float")] System.Nullable<double> nOWBAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ABS_DAYS", DbType="Int")] System.Nullable<int> aBS_DAYS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_MAM_1", DbType="Int")] System.Nullable<int> k_MAM_1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_MAM_2", DbType="Int")] System.Nullable<int> k_MAM_2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_MAM_3", DbType="Int")] System.Nullable<int> k_MAM_3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_NOT_EMP", DbType="Int")] System.Nullable<int> r_NOT_EMP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_BIM", DbType="Int")] System.Nullable<int> r_BIM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_ESTH", DbType="Int")] System.Nullable<int> r_ESTH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_ESTE", DbType="Int")] System.Nullable<int> r_ESTE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_RASMI", DbType="Int")] System.Nullable<int> r_RASMI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_B_H", DbType="Int")] System.Nullable<int> r_B_H, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_BH2", DbType="Int")] System.Nullable<int> r_BH2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_ZA", DbType="Int")] System.Nullable<int> r_ZA, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_TAHS", DbType="Int")] System.Nullable<int> r_TAHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_B_H_OFF", DbType="Int")] System.Nullable<int> r_B_H_OFF, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_TASH", DbType="Int")] System.Nullable<int> r_TASH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_VARZ", DbType="Int")] System.Nullable<int> r_VARZ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_EZD", DbType="Int")] System.Nullable<int> r_EZD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_FOUT", DbType="Int")] System.Nullable<int> r_FOUT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="R_JAN", DbType="Int")] System.Nullable<int> r_JAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_MA", DbType="Int")] System.Nullable<int> s_MA, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_MA2", DbType="Int")] System.Nullable<int> s_MA2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_MA3", DbType="Int")] System.Nullable<int> s_MA3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_MA4", DbType="Int")] System.Nullable<int> s_MA4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_ABS", DbType="Int")] System.Nullable<int> s_ABS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_SHA", DbType="Int")] System.Nullable<int> s_SHA, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_JAN", DbType="Int")] System.Nullable<int> s_JAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_TAHS", DbType="Int")] System.Nullable<int> s_TAHS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_B_H", DbType="Int")] System.Nullable<int> s_B_H, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NAKHALES", DbType="Int")] System.Nullable<int> nAKHALES, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ADI", DbType="Int")] System.Nullable<int> aDI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KHALES", DbType="Int")] System.Nullable<int> kHALES, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SHABKARI", DbType="Int")] System.Nullable<int> sHABKARI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LUNCH", DbType="Int")] System.Nullable<int> lUNCH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DINER", DbType="Int")] System.Nullable<int> dINER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="BreakFast", DbType="Int")] System.Nullable<int> breakFast, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SERVICE", DbType="Int")] System.Nullable<int> sERVICE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER1", DbType="Int")] System.Nullable<int> cOUNTER1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER2", DbType="Int")] System.Nullable<int> cOUNTER2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER3", DbType="Int")] System.Nullable<int> cOUNTER3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER4", DbType="Int")] System.Nullable<int> cOUNTER4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="COUNTER5", DbType="Int")] System.Nullable<int> cOUNTER5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIMER1", DbType="Int")] System.Nullable<int> tIMER1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIMER2", DbType="Int")] System.Nullable<int> tIMER2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIMER3", DbType="Int")] System.Nullable<int> tIMER3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIMER4", DbType="Int")] System.Nullable<int> tIMER4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TIMER5", DbType="Int")] System.Nullable<int> tIMER5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_INC_WORK", DbType="Int")] System.Nullable<int> k_INC_WORK, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZAFE1", DbType="Int")] System.Nullable<int> eZAFE1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZ_PAY", DbType="Int")] System.Nullable<int> eZ_PAY, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZAFE2", DbType="Int")] System.Nullable<int> eZAFE2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZ_MAZAD", DbType="Int")] System.Nullable<int> eZ_MAZAD, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZAFE_T", DbType="Int")] System.Nullable<int> eZAFE_T, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZAFE_S", DbType="Int")] System.Nullable<int> eZAFE_S, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ABS_2_MOR", DbType="Int")] System.Nullable<int> aBS_2_MOR, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DELAY_TIM", DbType="Int")] System.Nullable<int> dELAY_TIM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HURRY_TIME", DbType="Int")] System.Nullable<int> hURRY_TIME, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HOLIDAY_W", DbType="Int")] System.Nullable<int> hOLIDAY_W, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FULL_N", DbType="Bit")] System.Nullable<bool> fULL_N, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_ABS", DbType="Int")] System.Nullable<int> k_R2T_ABS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_B_H", DbType="Int")] System.Nullable<int> k_R2T_B_H, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_B_H2", DbType="Int")] System.Nullable<int> k_R2T_B_H2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_BIM", DbType="Int")] System.Nullable<int> k_R2T_BIM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_ESTH", DbType="Int")] System.Nullable<int> k_R2T_ESTH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_MANDEH", DbType="Float")] System.Nullable<double> k_MANDEH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_NAKH", DbType="Int")] System.Nullable<int> k_R2T_NAKH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_JOBRAN", DbType="Int")] System.Nullable<int> k_JOBRAN, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MODI_DATE", DbType="Float")] System.Nullable<double> mODI_DATE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Grp_No", DbType="Int")] System.Nullable<int> grp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sec_no", DbType="Float")] System.Nullable<double> sec_no, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZAFE_J", DbType="Int")] System.Nullable<int> eZAFE_J, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PREV_EZ", DbType="Int")] System.Nullable<int> pREV_EZ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PREV_EZ2", DbType="Int")] System.Nullable<int> pREV_EZ2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AFTER_EZ", DbType="Int")] System.Nullable<int> aFTER_EZ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AFTER_EZ2", DbType="Int")] System.Nullable<int> aFTER_EZ2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MODI_TIME", DbType="NVarChar(50)")] string mODI_TIME, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p6, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p7)
		{
			// Arguments bind to parameters by position, so in a list this long, two adjacent ints
			// swapped here would silently send each value under the other's SQL name with no
			// compile error; the order must track the signature exactly.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, month_, year_, pERS_NO, hAFTEGI, sHIFT1, sHIFT2, sHIFT3, pRSNT, nOWBAT, aBS_DAYS, k_MAM_1, k_MAM_2, k_MAM_3, r_NOT_EMP, r_BIM, r_ESTH, r_ESTE, r_RASMI, r_B_H, r_BH2, r_ZA, r_TAHS, r_B_H_OFF, r_TASH, r_VARZ, r_EZD, r_FOUT, r_JAN, s_MA, s_MA2, s_MA3, s_MA4, s_ABS, s_SHA, s_JAN, s_TAHS, s_B_H, nAKHALES, aDI, kHALES, sHABKARI, lUNCH, dINER, breakFast, sERVICE, cOUNTER1, cOUNTER2, cOUNTER3, cOUNTER4, cOUNTER5, tIMER1, tIMER2, tIMER3, tIMER4, tIMER5, k_INC_WORK, eZAFE1, eZ_PAY, eZAFE2, eZ_MAZAD, eZAFE_T, eZAFE_S, aBS_2_MOR, dELAY_TIM, hURRY_TIME, hOLIDAY_W, fULL_N, k_R2T_ABS, k_R2T_B_H, k_R2T_B_H2, k_R2T_BIM, k_R2T_ESTH, k_MANDEH, k_R2T_NAKH, k_JOBRAN, mODI_DATE, grp_No, sec_no, eZAFE_J, pREV_EZ, pREV_EZ2, aFTER_EZ, aFTER_EZ2, mODI_TIME, p6, p7);
			// Any RETURN status the procedure sets is not exposed here; callers get only the row
			// sequence, which can be enumerated once.
			return ((ISingleResult<spInsUdpKarkerdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same first five inputs as GetRangeofShift, with the same types, but has no
		/// output parameters; rows come back as Mor_TimeResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.Mor_Time")]
		public ISingleResult<Mor_TimeResult> Mor_Time([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_no", DbType="BigInt")] System.Nullable<long> emp_no, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateS", DbType="Float")] System.Nullable<double> dateS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateE", DbType="Float")] System.Nullable<double> dateE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ShamsiDate", DbType="NVarChar(10)")] string shamsiDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ISKabise", DbType="Bit")] System.Nullable<bool> iSKabise)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_no, dateS, dateE, shamsiDate, iSKabise);
			return ((ISingleResult<Mor_TimeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.spUdpKarkerd with an employee number sent as Float, the month and year, then
		/// D1 to D31 as one Int each in order; a null argument is sent as SQL NULL, so callers can
		/// leave day slots empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spUdpKarkerd")]
		public ISingleResult<spUdpKarkerdResult> spUdpKarkerd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Month_", DbType="Int")] System.Nullable<int> month_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year_", DbType="Int")] System.Nullable<int> year_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D1", DbType="Int")] System.Nullable<int> d1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D2", DbType="Int")] System.Nullable<int> d2, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D3", DbType="Int")] System.Nullable<int> d3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D4", DbType="Int")] System.Nullable<int> d4, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D5", DbType="Int")] System.Nullable<int> d5, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D6", DbType="Int")] System.Nullable<int> d6, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D7", DbType="Int")] System.Nullable<int> d7, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D8", DbType="Int")] System.Nullable<int> d8, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D9", DbType="Int")] System.Nullable<int> d9, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D10", DbType="Int")] System.Nullable<int> d10, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D11", DbType="Int")] System.Nullable<int> d11, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D12", DbType="Int")] System.Nullable<int> d12, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D13", DbType="Int")] System.Nullable<int> d13, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D14", DbType="Int")] System.Nullable<int> d14, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D15", DbType="Int")] System.Nullable<int> d15, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D16", DbType="Int")] System.Nullable<int> d16, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D17", DbType="Int")] System.Nullable<int> d17, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D18", DbType="Int")] System.Nullable<int> d18, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D19", DbType="Int")] System.Nullable<int> d19, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D20", DbType="Int")] System.Nullable<int> d20, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D21", DbType="Int")] System.Nullable<int> d21, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D22", DbType="Int")] System.Nullable<int> d22, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D23", DbType="Int")] System.Nullable<int> d23, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D24", DbType="Int")] System.Nullable<int> d24, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D25", DbType="Int")] System.Nullable<int> d25, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D26", DbType="Int")] System.Nullable<int> d26, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D27", DbType="Int")] System.Nullable<int> d27, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D28", DbType="Int")] System.Nullable<int> d28, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D29", DbType="Int")] System.Nullable<int> d29, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D30", DbType="Int")] System.Nullable<int> d30, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="D31", DbType="Int")] System.Nullable<int> d31)
		{
			// The day values follow month_ and year_, so d1 sits at position 3 and d31 at position
			// 33; the order must stay aligned with D1 to D31 in the signature.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, month_, year_, d1, d2, d3, d4, d5, d6, d7, d8, d9, d10, d11, d12, d13, d14, d15, d16, d17, d18, d19, d20, d21, d22, d23, d24, d25, d26, d27, d28, d29, d30, d31);
			return ((ISingleResult<spUdpKarkerdResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.CheckMorkhasiBetweenTatiel with an employee number, a Float date range and a
		/// type code; the ref parameter result is an input-output value, and rows come back as
		/// CheckMorkhasiBetweenTatielResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckMorkhasiBetweenTatiel")]
		public ISingleResult<CheckMorkhasiBetweenTatielResult> CheckMorkhasiBetweenTatiel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="BigInt")] System.Nullable<long> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateS", DbType="Float")] System.Nullable<double> dateS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DateE", DbType="Float")] System.Nullable<double> dateE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="Int")] System.Nullable<int> typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Result", DbType="Int")] ref System.Nullable<int> result)
		{
			// The local is named result1 because result is already taken by the ref parameter;
			// result sits at position 4 after emp_No, dateS, dateE and typ.
			IExecuteResult result1 = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, dateS, dateE, typ, result);
			// Copies the output back from position 4 before the row sequence is handed to the
			// caller.
			result = ((System.Nullable<int>)(result1.GetParameterValue(4)));
			return ((ISingleResult<CheckMorkhasiBetweenTatielResult>)(result1.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.sp_EmployeeLogIn with the user name and password as NVarChar(35), so longer
		/// values do not fit the declared width; iSUser is ref and comes back as an input-output
		/// value, and the int returned is the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_EmployeeLogIn")]
		public int sp_EmployeeLogIn([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(35)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Password", DbType="NVarChar(35)")] string password, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ISUser", DbType="Int")] ref System.Nullable<int> iSUser)
		{
			// iSUser is third in the array, so its output is read at position 2 below.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, password, iSUser);
			iSUser = ((System.Nullable<int>)(result.GetParameterValue(2)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.WebSP_DutyList with an employee number as Float and card_type, which has no
		/// Name and so is sent under that C# name as SmallInt; rows are materialised as MOR_MAM
		/// entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSP_DutyList")]
		public ISingleResult<MOR_MAM> WebSP_DutyList([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> card_type)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, card_type);
			return ((ISingleResult<MOR_MAM>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Year_, Month_ and Sec_No are all sent as text, of at most 4, 2 and 4000 characters, so
		/// callers must format numbers as strings; rows come back as AmareKarkerd2.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spAmareAmalkardKarkerd2")]
		public ISingleResult<AmareKarkerd2> spAmareAmalkardKarkerd2([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year_", DbType="NVarChar(4)")] string year_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Month_", DbType="NVarChar(2)")] string month_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sec_No", DbType="NVarChar(4000)")] string sec_No)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), year_, month_, sec_No);
			return ((ISingleResult<AmareKarkerd2>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same parameters and types as spAmareAmalkardKarkerd2 but calls
		/// dbo.spAmareAmalkardKarkerd and fills AmareKarkerd rows instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.spAmareAmalkardKarkerd")]
		public ISingleResult<AmareKarkerd> spAmareAmalkardKarkerd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Year_", DbType="NVarChar(4)")] string year_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Month_", DbType="NVarChar(2)")] string month_, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sec_No", DbType="NVarChar(4000)")] string sec_No)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), year_, month_, sec_No);
			return ((ISingleResult<AmareKarkerd>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Every search value, including the employee number, personnel number and Top, is passed
		/// as NVarChar, so callers send text even for numeric filters; Top is limited to five
		/// characters. Rows come back as EmployeeSearch.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSp_SearchEmployee")]
		public ISingleResult<EmployeeSearch> WebSp_SearchEmployee([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpName", DbType="NVarChar(100)")] string empName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpFamily", DbType="NVarChar(100)")] string empFamily, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="NVarChar(100)")] string emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pers_No", DbType="NVarChar(100)")] string pers_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Top", DbType="NVarChar(5)")] string top, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionalItems", DbType="NVarChar(4000)")] string optionalItems)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empName, empFamily, emp_No, pers_No, top, optionalItems);
			return ((ISingleResult<EmployeeSearch>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Sends S_Date, E_Date and Isu_Date as DateTime, unlike insudpMorMam, which sends its
		/// S_Date and E_Date as Float, so the two wrappers need their dates in different forms; Typ
		/// is SmallInt here. The int returned is the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_InsertMorMam")]
		public int sp_InsertMorMam([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_Date", DbType="DateTime")] System.Nullable<System.DateTime> s_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="E_Date", DbType="DateTime")] System.Nullable<System.DateTime> e_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Requested", DbType="Float")] System.Nullable<double> requested, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Isu_Date", DbType="DateTime")] System.Nullable<System.DateTime> isu_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Typ", DbType="SmallInt")] System.Nullable<short> typ)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, s_Date, e_Date, requested, isu_Date, typ);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.insudpMorMam; only result and resultEstelaji are ref and come back as
		/// input-output values. oldS_Date, oldE_Date, p6 and p7 carry no Name and are sent under
		/// their C# names. Dates are Float throughout, in pairs S/E, MS/ME and YS/YE, and rows come
		/// back as insudpMorMamResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.insudpMorMam")]
		public ISingleResult<insudpMorMamResult> insudpMorMam([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_Date", DbType="Float")] System.Nullable<double> s_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="E_Date", DbType="Float")] System.Nullable<double> e_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> oldS_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> oldE_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="TYP", DbType="Int")] System.Nullable<int> tYP, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Duration", DbType="Float")] System.Nullable<double> duration, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Inc_Typ", DbType="Int")] System.Nullable<int> inc_Typ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RefNumber", DbType="BigInt")] System.Nullable<long> refNumber, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Babat", DbType="NVarChar(50)")] string babat, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MODI_TIME", DbType="NVarChar(50)")] string mODI_TIME, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p6, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(50)")] string p7, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FlagEdit", DbType="Bit")] System.Nullable<bool> flagEdit, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Result", DbType="Int")] ref System.Nullable<int> result, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MS_Date", DbType="Float")] System.Nullable<double> mS_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ME_Date", DbType="Float")] System.Nullable<double> mE_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResultEstelaji", DbType="Int")] ref System.Nullable<int> resultEstelaji, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YS_Date", DbType="Float")] System.Nullable<double> yS_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YE_Date", DbType="Float")] System.Nullable<double> yE_Date)
		{
			// The local is result1 because result is the ref parameter; counting from emp_No at 0,
			// flagEdit is 13, result 14, mS_Date 15, mE_Date 16 and resultEstelaji 17.
			IExecuteResult result1 = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, s_Date, e_Date, oldS_Date, oldE_Date, tYP, duration, inc_Typ, refNumber, babat, mODI_TIME, p6, p7, flagEdit, result, mS_Date, mE_Date, resultEstelaji, yS_Date, yE_Date);
			// Reads the two outputs at positions 14 and 17 from the trace above; adding or moving
			// any earlier parameter shifts both indexes.
			result = ((System.Nullable<int>)(result1.GetParameterValue(14)));
			resultEstelaji = ((System.Nullable<int>)(result1.GetParameterValue(17)));
			return ((ISingleResult<insudpMorMamResult>)(result1.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.WebSp_EmployeeSelect with a user name, a section value as text of up to 4000
		/// characters, an IsCut flag and a further text argument of up to 4000 characters; rows are
		/// materialised as EMPLOYEE entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSp_EmployeeSelect")]
		public ISingleResult<EMPLOYEE> WebSp_EmployeeSelect([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(50)")] string userName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SecNo", DbType="NVarChar(4000)")] string secNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="IsCut", DbType="Int")] System.Nullable<int> isCut, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MySqlString", DbType="NVarChar(4000)")] string mySqlString)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName, secNo, isCut, mySqlString);
			return ((ISingleResult<EMPLOYEE>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Filters by a section number sent as Float, a Bit sex flag, a DateTime EMPDATE and a
		/// SmallInt EmpType; the two wrappers that follow have the same shape but take GRP4NO or
		/// POSNO as an Int instead, and each fills its own result type.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSPGetEmployeeBySectionSexEmpType")]
		public ISingleResult<WebSPGetEmployeeBySectionSexEmpTypeResult> WebSPGetEmployeeBySectionSexEmpType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="SecNo", DbType="Float")] System.Nullable<double> secNo, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sex", DbType="Bit")] System.Nullable<bool> sex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EMPDATE", DbType="DateTime")] System.Nullable<System.DateTime> eMPDATE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpType", DbType="SmallInt")] System.Nullable<short> empType)
		{
			// Arguments go in the same order as the four parameters; there are no outputs, so only
			// the row sequence is returned.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), secNo, sex, eMPDATE, empType);
			return ((ISingleResult<WebSPGetEmployeeBySectionSexEmpTypeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same as the section variant except the first filter is GRP4NO as Int and the rows are
		/// WebSPGetEmployeeBySpecialGrupSexEmpTypeResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSPGetEmployeeBySpecialGrupSexEmpType")]
		public ISingleResult<WebSPGetEmployeeBySpecialGrupSexEmpTypeResult> WebSPGetEmployeeBySpecialGrupSexEmpType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="GRP4NO", DbType="Int")] System.Nullable<int> gRP4NO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sex", DbType="Bit")] System.Nullable<bool> sex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EMPDATE", DbType="DateTime")] System.Nullable<System.DateTime> eMPDATE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpType", DbType="SmallInt")] System.Nullable<short> empType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), gRP4NO, sex, eMPDATE, empType);
			return ((ISingleResult<WebSPGetEmployeeBySpecialGrupSexEmpTypeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same again with POSNO as the first filter, sent as Int, and rows typed
		/// WebSPGetEmployeeByPositionSexEmpTypeResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSPGetEmployeeByPositionSexEmpType")]
		public ISingleResult<WebSPGetEmployeeByPositionSexEmpTypeResult> WebSPGetEmployeeByPositionSexEmpType([global::System.Data.Linq.Mapping.ParameterAttribute(Name="POSNO", DbType="Int")] System.Nullable<int> pOSNO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sex", DbType="Bit")] System.Nullable<bool> sex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EMPDATE", DbType="DateTime")] System.Nullable<System.DateTime> eMPDATE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpType", DbType="SmallInt")] System.Nullable<short> empType)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), pOSNO, sex, eMPDATE, empType);
			return ((ISingleResult<WebSPGetEmployeeByPositionSexEmpTypeResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes exactly the parameters of WebSp_SearchEmployee but calls
		/// dbo.WebSp_SearchEmployeeFull and materialises full EMPLOYEE entities instead of
		/// EmployeeSearch rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.WebSp_SearchEmployeeFull")]
		public ISingleResult<EMPLOYEE> WebSp_SearchEmployeeFull([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpName", DbType="NVarChar(100)")] string empName, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EmpFamily", DbType="NVarChar(100)")] string empFamily, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="NVarChar(100)")] string emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pers_No", DbType="NVarChar(100)")] string pers_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Top", DbType="NVarChar(5)")] string top, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="OptionalItems", DbType="NVarChar(4000)")] string optionalItems)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), empName, empFamily, emp_No, pers_No, top, optionalItems);
			return ((ISingleResult<EMPLOYEE>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Takes the same date pairs as insudpMorMam, S/E, MS/ME and YS/YE, all as Float, plus an
		/// employee number; resultEstelaji is ref and comes back as an input-output value, and the
		/// int returned is the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.CheckEstelajiYear")]
		public int CheckEstelajiYear([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_Date", DbType="Float")] System.Nullable<double> s_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="E_Date", DbType="Float")] System.Nullable<double> e_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MS_Date", DbType="Float")] System.Nullable<double> mS_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ME_Date", DbType="Float")] System.Nullable<double> mE_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YS_Date", DbType="Float")] System.Nullable<double> yS_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="YE_Date", DbType="Float")] System.Nullable<double> yE_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="ResultEstelaji", DbType="Int")] ref System.Nullable<int> resultEstelaji)
		{
			// resultEstelaji is last, after emp_No and six dates, which puts it at position 7.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, s_Date, e_Date, mS_Date, mE_Date, yS_Date, yE_Date, resultEstelaji);
			// Copies the output back from position 7; the RETURN status is read separately below.
			resultEstelaji = ((System.Nullable<int>)(result.GetParameterValue(7)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Passes one NVarChar(4000) text argument to dbo.EXPER and returns rows typed EXPERResult;
		/// longer text does not fit the declared width.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EXPER")]
		public ISingleResult<EXPERResult> EXPER([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EXPER_", DbType="NVarChar(4000)")] string eXPER_)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), eXPER_);
			return ((ISingleResult<EXPERResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// The first ten parameters are ref strings sent as input-output NVarChar(1000) values;
		/// year_, month_ and pers_no have no Name, so they go under those C# names as Int, SmallInt
		/// and BigInt. The int returned is the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.NamadPayment")]
		public int NamadPayment([global::System.Data.Linq.Mapping.ParameterAttribute(Name="K_R2T_BIM", DbType="NVarChar(1000)")] ref string k_R2T_BIM, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_B_HK_R2T_B_H", DbType="NVarChar(1000)")] ref string s_B_HK_R2T_B_H, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_ABSK_R2T_ABS", DbType="NVarChar(1000)")] ref string s_ABSK_R2T_ABS, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZ_PAY", DbType="NVarChar(1000)")] ref string eZ_PAY, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="LUNCHDINER", DbType="NVarChar(1000)")] ref string lUNCHDINER, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_SHAK_R2T_ESTH", DbType="NVarChar(1000)")] ref string s_SHAK_R2T_ESTH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SERVICE", DbType="NVarChar(1000)")] ref string sERVICE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FULL_NSHABKARI", DbType="NVarChar(1000)")] ref string fULL_NSHABKARI, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRSNTNOWBAT", DbType="NVarChar(1000)")] ref string pRSNTNOWBAT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PRSNTNOWBAT1", DbType="NVarChar(1000)")] ref string pRSNTNOWBAT1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> year_, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> month_, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> pers_no)
		{
			// Positions run from k_R2T_BIM at 0 to pRSNTNOWBAT1 at 9, then year_ 10, month_ 11 and
			// pers_no 12; only the first ten are read back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), k_R2T_BIM, s_B_HK_R2T_B_H, s_ABSK_R2T_ABS, eZ_PAY, lUNCHDINER, s_SHAK_R2T_ESTH, sERVICE, fULL_NSHABKARI, pRSNTNOWBAT, pRSNTNOWBAT1, year_, month_, pers_no);
			// Outputs are copied back strictly by position 0 to 9, mirroring the parameter order;
			// pRSNTNOWBAT is 8 and pRSNTNOWBAT1 is 9, so the two similar names must not be
			// swapped.
			k_R2T_BIM = ((string)(result.GetParameterValue(0)));
			s_B_HK_R2T_B_H = ((string)(result.GetParameterValue(1)));
			s_ABSK_R2T_ABS = ((string)(result.GetParameterValue(2)));
			eZ_PAY = ((string)(result.GetParameterValue(3)));
			lUNCHDINER = ((string)(result.GetParameterValue(4)));
			s_SHAK_R2T_ESTH = ((string)(result.GetParameterValue(5)));
			sERVICE = ((string)(result.GetParameterValue(6)));
			fULL_NSHABKARI = ((string)(result.GetParameterValue(7)));
			pRSNTNOWBAT = ((string)(result.GetParameterValue(8)));
			pRSNTNOWBAT1 = ((string)(result.GetParameterValue(9)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// IsComposable marks dbo.GetNewCountOfUser as a scalar SQL function, so a call inside a
		/// LINQ query over these tables is translated into SQL; called directly, it runs the
		/// function once and returns its value, null when SQL returns NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetNewCountOfUser", IsComposable=true)]
		public System.Nullable<short> GetNewCountOfUser([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="VarChar(20)")] string userID)
		{
			// ReturnValue is the function's scalar result, not a RETURN status, and is cast to a
			// nullable short to match the declared return type.
			return ((System.Nullable<short>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID).ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.sp_IsUserOnlySelf with a user name of up to 50 characters and materialises the
		/// rows as User entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.sp_IsUserOnlySelf")]
		public ISingleResult<User> sp_IsUserOnlySelf([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserName", DbType="NVarChar(50)")] string userName)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userName);
			return ((ISingleResult<User>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.InsUSRGRPS with a user key of up to 20 characters and a description sent as
		/// the Text type; the int returned is the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.InsUSRGRPS")]
		public int InsUSRGRPS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="USRGRPS_User", DbType="NVarChar(20)")] string uSRGRPS_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="USRGRPS_DESCR", DbType="Text")] string uSRGRPS_DESCR)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uSRGRPS_User, uSRGRPS_DESCR);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.DeleteUserTimes with a user key of up to 20 characters; the work happens in
		/// SQL outside change tracking, and the int returned is the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.DeleteUserTimes")]
		public int DeleteUserTimes([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UserID", DbType="NVarChar(20)")] string userID)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), userID);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Same signature and types as InsUSRGRPS but calls dbo.UPdateUSRGRPS; the int returned is
		/// the RETURN status.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.UPdateUSRGRPS")]
		public int UPdateUSRGRPS([global::System.Data.Linq.Mapping.ParameterAttribute(Name="USRGRPS_User", DbType="NVarChar(20)")] string uSRGRPS_User, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="USRGRPS_DESCR", DbType="Text")] string uSRGRPS_DESCR)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uSRGRPS_User, uSRGRPS_DESCR);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.GetRemainKardexSeldaFen with an employee number and a start date, both Float,
		/// and returns rows typed GetRemainKardexSeldaFenResult.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.GetRemainKardexSeldaFen")]
		public ISingleResult<GetRemainKardexSeldaFenResult> GetRemainKardexSeldaFen([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="S_Date", DbType="Float")] System.Nullable<double> s_Date)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, s_Date);
			return ((ISingleResult<GetRemainKardexSeldaFenResult>)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.MSpInsUpdEmployee with inputs only and returns its RETURN status. The image
		/// goes as a Binary with DbType Image alongside the UpdateImg bit. NBAT_PRSNT is Real and
		/// so a C# float, while MAZAD_TIME is Float and so a double; Grp_No is SmallInt here but
		/// Int in spInsUdpKarkerd. Unnamed parameters such as iS_JANBAZ, servic_no and img go under
		/// their C# names.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MSpInsUpdEmployee")]
		public int MSpInsUpdEmployee([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Name", DbType="NVarChar(25)")] string name, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FAMILY", DbType="NVarChar(25)")] string fAMILY, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PERS_NO", DbType="Float")] System.Nullable<double> pERS_NO, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sex", DbType="Bit")] System.Nullable<bool> sex, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sec_No", DbType="Float")] System.Nullable<double> sec_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Type", DbType="SmallInt")] System.Nullable<short> emp_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Pos_No", DbType="Int")] System.Nullable<int> pos_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GRP4_No", DbType="Int")] System.Nullable<int> gRP4_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="GRP5_No", DbType="Int")] System.Nullable<int> gRP5_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Grade_No", DbType="Int")] System.Nullable<int> grade_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_Date", DbType="DateTime")] System.Nullable<System.DateTime> emp_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="End_Date", DbType="DateTime")] System.Nullable<System.DateTime> end_Date, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SABET_EZ", DbType="Int")] System.Nullable<int> sABET_EZ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Karkerd3", DbType="Int")] System.Nullable<int> karkerd3, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="NBAT_PRSNT", DbType="Real")] System.Nullable<float> nBAT_PRSNT, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="FIX_KAR", DbType="SmallInt")] System.Nullable<short> fIX_KAR, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="PREV_MOJ", DbType="SmallInt")] System.Nullable<short> pREV_MOJ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="AFTER_MOJ", DbType="SmallInt")] System.Nullable<short> aFTER_MOJ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="HOLID_MOJ", DbType="SmallInt")] System.Nullable<short> hOLID_MOJ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RKASR_KAR", DbType="Int")] System.Nullable<int> rKASR_KAR, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KASR_KAR", DbType="Int")] System.Nullable<int> kASR_KAR, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> iS_JANBAZ, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> jANBAZ_TIM, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> jANBAZ_E_T, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="DAY_MAX_DE", DbType="SmallInt")] System.Nullable<short> dAY_MAX_DE, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Day_Max_Hu", DbType="SmallInt")] System.Nullable<short> day_Max_Hu, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="SmallInt")] System.Nullable<short> servic_no, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Bit")] System.Nullable<bool> iS_UNIQ, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Grp_No", DbType="SmallInt")] System.Nullable<short> grp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EZ_Type", DbType="SmallInt")] System.Nullable<short> eZ_Type, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MAZAD_TIME", DbType="Float")] System.Nullable<double> mAZAD_TIME, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KASR_ESTH", DbType="SmallInt")] System.Nullable<short> kASR_ESTH, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="KASR_bim", DbType="SmallInt")] System.Nullable<short> kASR_bim, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Mor_Kasr", DbType="SmallInt")] System.Nullable<short> mor_Kasr, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Kasr_BH", DbType="SmallInt")] System.Nullable<short> kasr_BH, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Image")] System.Data.Linq.Binary img, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="UpdateImg", DbType="Bit")] System.Nullable<bool> updateImg, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Hs_KasrEsth", DbType="SmallInt")] System.Nullable<short> hs_KasrEsth, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="H_S_Time", DbType="Int")] System.Nullable<int> h_S_Time, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="H_E_Time", DbType="Int")] System.Nullable<int> h_E_Time, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Almosanna", DbType="SmallInt")] System.Nullable<short> almosanna, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Description1", DbType="NVarChar(50)")] string description1, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MinHolid_Moj", DbType="Int")] System.Nullable<int> minHolid_Moj, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MaxHolid_Moj", DbType="Int")] System.Nullable<int> maxHolid_Moj)
		{
			// As with the other long wrappers, values bind by position, so this list must keep the
			// exact order of the signature, from name first to maxHolid_Moj last.
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), name, fAMILY, emp_No, pERS_NO, sex, sec_No, emp_Type, pos_No, gRP4_No, gRP5_No, grade_No, emp_Date, end_Date, sABET_EZ, karkerd3, nBAT_PRSNT, fIX_KAR, pREV_MOJ, aFTER_MOJ, hOLID_MOJ, rKASR_KAR, kASR_KAR, iS_JANBAZ, jANBAZ_TIM, jANBAZ_E_T, dAY_MAX_DE, day_Max_Hu, servic_no, iS_UNIQ, grp_No, eZ_Type, mAZAD_TIME, kASR_ESTH, kASR_bim, mor_Kasr, kasr_BH, img, updateImg, hs_KasrEsth, h_S_Time, h_E_Time, almosanna, description1, minHolid_Moj, maxHolid_Moj);
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// Calls dbo.selectDataFile with an employee number and a date range, all as Float, and
		/// materialises the rows as DataFile entities.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.selectDataFile")]
		public ISingleResult<DataFile> selectDataFile([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Float")] System.Nullable<double> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SDate", DbType="Float")] System.Nullable<double> sDate, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="EDate", DbType="Float")] System.Nullable<double> eDate)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, sDate, eDate);
			return ((ISingleResult<DataFile>)(result.ReturnValue));
		}
		
		/// <summary>
		/// A composable scalar function like GetNewCountOfUser; here Emp_No is declared Int, so
		/// callers holding the employee number as a double or long elsewhere must convert it, and
		/// values above 2,147,483,647 cannot be passed.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.MM_FuncCountPermisionDays", IsComposable=true)]
		public System.Nullable<int> MM_FuncCountPermisionDays([global::System.Data.Linq.Mapping.ParameterAttribute(Name="Emp_No", DbType="Int")] System.Nullable<int> emp_No, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Sd", DbType="Float")] System.Nullable<double> sd, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Ed", DbType="Float")] System.Nullable<double> ed, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="MorType", DbType="SmallInt")] System.Nullable<short> morType)
		{
			// The scalar result is cast to a nullable int, so a SQL NULL from the function comes
			// back as null rather than 0.
			return ((System.Nullable<int>)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), emp_No, sd, ed, morType).ReturnValue));
		}
	}
#pragma warning restore 1591
}
