-- ZaltaVel database: the tables, views and scalar functions the code uses, and the base rows of a new
-- installation. T-SQL as SQL Server takes it; batches are separated by lines that hold only the separator
-- keyword, and the keyword appears nowhere else (the installer splits the file on it). The stored procedures
-- follow in the part appended after this one.
-- Dates are OLE-automation days in float columns (CAST(datetime AS float) + 2), times are HHMM numbers,
-- employee numbers are float.

-- Tables (columns, types, nullability, identity and keys of the LINQ-to-SQL entity mappings). NOT NULL columns
-- outside the key carry a default so that the inserts that name only some columns (Emp_Spec, the procedures) work.

CREATE TABLE dbo.ACTNOPR (
	ACTNOPR_CODE nvarchar(50) NOT NULL,
	ACTNOPR_DESCR nvarchar(100) NULL,
	CONSTRAINT PK_ACTNOPR PRIMARY KEY (ACTNOPR_CODE)
)
GO

CREATE TABLE dbo.ACTS (
	DeviceNo smallint NOT NULL,
	DayOfWeek smallint NOT NULL,
	Start1 smallint NULL,
	Stop1 smallint NULL,
	Start2 smallint NULL,
	Stop2 smallint NULL,
	Start3 smallint NULL,
	Stop3 smallint NULL,
	Start4 smallint NULL,
	Stop4 smallint NULL,
	Start5 smallint NULL,
	Stop5 smallint NULL,
	CONSTRAINT PK_ACTS PRIMARY KEY (DeviceNo, DayOfWeek)
)
GO

CREATE TABLE dbo.AZHIRS (
	DeviceNo smallint NOT NULL,
	DayOfWeek smallint NOT NULL,
	AzhTm1 smallint NULL,
	AzhTm2 smallint NULL,
	AzhTm3 smallint NULL,
	AzhTm4 smallint NULL,
	AzhTm5 smallint NULL,
	AzhTm6 smallint NULL,
	AzhTm7 smallint NULL,
	AzhTm8 smallint NULL,
	AzhTm9 smallint NULL,
	AzhTm10 smallint NULL,
	AzhL1 int NULL,
	AzhL2 int NULL,
	AzhL3 int NULL,
	AzhL4 int NULL,
	AzhL5 int NULL,
	AzhL6 int NULL,
	AzhL7 int NULL,
	AzhL8 int NULL,
	AzhL9 int NULL,
	AzhL10 int NULL,
	CONSTRAINT PK_AZHIRS PRIMARY KEY (DeviceNo, DayOfWeek)
)
GO

CREATE TABLE dbo.CALEN (
	YEAR_ smallint NOT NULL,
	MONTH_ smallint NOT NULL,
	C smallint NULL,
	D1 smallint NULL,
	D2 smallint NULL,
	D3 smallint NULL,
	D4 smallint NULL,
	D5 smallint NULL,
	D6 smallint NULL,
	D7 smallint NULL,
	D8 smallint NULL,
	D9 smallint NULL,
	D10 smallint NULL,
	D11 smallint NULL,
	D12 smallint NULL,
	D13 smallint NULL,
	D14 smallint NULL,
	D15 smallint NULL,
	D16 smallint NULL,
	D17 smallint NULL,
	D18 smallint NULL,
	D19 smallint NULL,
	D20 smallint NULL,
	D21 smallint NULL,
	D22 smallint NULL,
	D23 smallint NULL,
	D24 smallint NULL,
	D25 smallint NULL,
	D26 smallint NULL,
	D27 smallint NULL,
	D28 smallint NULL,
	D29 smallint NULL,
	D30 smallint NULL,
	D31 smallint NULL,
	CONSTRAINT PK_CALEN PRIMARY KEY (YEAR_, MONTH_)
)
GO

CREATE TABLE dbo.CARDS (
	ID smallint IDENTITY(1,1) NOT NULL,
	CARD_NO smallint NOT NULL DEFAULT (0),
	CARD_TYPE smallint NOT NULL DEFAULT (0),
	REPORT_NO smallint NULL,
	R_S_TYPE smallint NULL,
	TITLE nvarchar(24) NULL,
	SUB_TITLE nvarchar(12) NULL,
	OneTitle nvarchar(2) NULL,
	FirstTitle nvarchar(50) NULL,
	Karkerd_Name nvarchar(50) NULL,
	PARM_NAME nvarchar(50) NULL,
	R2T_NAME nvarchar(50) NULL,
	IS_DAY bit NOT NULL DEFAULT (0),
	REP_ACTIVE bit NOT NULL DEFAULT (0),
	SYS_ACTIVE bit NOT NULL DEFAULT (0),
	IsAmalkard bit NULL,
	ROUNDED smallint NULL,
	SELECTED bit NULL,
	CONSTRAINT PK_CARDS PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.CHANNELS (
	DEVICENUM smallint NOT NULL,
	INSTALLPLACE varchar(20) NULL,
	TELNUM varchar(20) NULL,
	CHANNELTYPE smallint NULL,
	TIMEOUT smallint NULL,
	DELAYBETDIGITS smallint NULL,
	MAXRING smallint NULL,
	MINRING smallint NULL,
	XAUTO smallint NULL,
	ECHO smallint NULL,
	SPEED smallint NULL,
	PULSE smallint NULL,
	RECTYPE smallint NULL,
	AUTOBAUD smallint NULL,
	Active smallint NULL,
	Sideway smallint NULL,
	Checked bit NULL,
	RecNo1 int NULL,
	CamType smallint NULL,
	CamIPAddress nvarchar(50) NULL,
	CamUserName nvarchar(50) NULL,
	CamPassword nvarchar(50) NULL,
	CamServerType smallint NULL,
	CamInputLine nvarchar(50) NULL,
	CamDeviceName nvarchar(50) NULL,
	CamActionType smallint NULL,
	CamCapturePeriod smallint NULL,
	comPort smallint NOT NULL DEFAULT (0),
	GateID int NOT NULL DEFAULT (0),
	IPCameraType tinyint NOT NULL DEFAULT (0),
	IPEthernet nvarchar(16) NOT NULL DEFAULT (N''),
	verYY_WK nvarchar(10) NOT NULL DEFAULT (N''),
	UDPPortNo smallint NOT NULL DEFAULT (0),
	CONSTRAINT PK_CHANNELS PRIMARY KEY (DEVICENUM)
)
GO

CREATE TABLE dbo.Conf (
	ID int IDENTITY(1,1) NOT NULL,
	blklen smallint NULL,
	CONSTRAINT PK_Conf PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.DailyWork (
	Emp_no float NOT NULL,
	Date1_ float NOT NULL,
	Shift_no smallint NULL,
	MOR_Mam smallint NULL,
	Date_ nvarchar(18) NULL,
	LStatus nvarchar(5) NULL,
	CARD1 smallint NULL,
	CARD2 smallint NULL,
	CARD3 smallint NULL,
	CARD4 smallint NULL,
	CARD5 smallint NULL,
	CARD6 smallint NULL,
	CARD7 smallint NULL,
	CARD8 smallint NULL,
	CARD9 smallint NULL,
	CARD10 smallint NULL,
	CARD11 smallint NULL,
	CARD12 smallint NULL,
	CARD13 smallint NULL,
	CARD14 smallint NULL,
	CARD15 smallint NULL,
	CARD16 smallint NULL,
	CARD17 smallint NULL,
	CARD18 smallint NULL,
	CARD19 smallint NULL,
	CARD20 smallint NULL,
	CARD21 smallint NULL,
	CARD22 smallint NULL,
	CARD23 smallint NULL,
	CARD24 smallint NULL,
	STATUS1 smallint NULL,
	STATUS2 smallint NULL,
	STATUS3 smallint NULL,
	STATUS4 smallint NULL,
	STATUS5 smallint NULL,
	STATUS6 smallint NULL,
	STATUS7 smallint NULL,
	STATUS8 smallint NULL,
	STATUS9 smallint NULL,
	STATUS10 smallint NULL,
	STATUS11 smallint NULL,
	STATUS12 smallint NULL,
	STATUS13 smallint NULL,
	STATUS14 smallint NULL,
	STATUS15 smallint NULL,
	STATUS16 smallint NULL,
	STATUS17 smallint NULL,
	STATUS18 smallint NULL,
	STATUS19 smallint NULL,
	STATUS20 smallint NULL,
	STATUS21 smallint NULL,
	STATUS22 smallint NULL,
	STATUS23 smallint NULL,
	STATUS24 smallint NULL,
	Time_Modify1 bit NULL,
	Time_Modify2 bit NULL,
	Time_Modify3 bit NULL,
	Time_Modify4 bit NULL,
	Time_Modify5 bit NULL,
	Time_Modify6 bit NULL,
	Time_Modify7 bit NULL,
	Time_Modify8 bit NULL,
	Time_Modify9 bit NULL,
	Time_Modify10 bit NULL,
	Time_Modify11 bit NULL,
	Time_Modify12 bit NULL,
	Time_Modify13 bit NULL,
	Time_Modify14 bit NULL,
	Time_Modify15 bit NULL,
	Time_Modify16 bit NULL,
	Time_Modify17 bit NULL,
	Time_Modify18 bit NULL,
	Time_Modify19 bit NULL,
	Time_Modify20 bit NULL,
	Time_Modify21 bit NULL,
	Time_Modify22 bit NULL,
	Time_Modify23 bit NULL,
	Time_Modify24 bit NULL,
	Holiday_w smallint NULL,
	Shabkari smallint NULL,
	Total_W smallint NULL,
	TimeHozor smallint NULL,
	Mo_S_Sha smallint NULL,
	Mo_S_Jan smallint NULL,
	Mo_S_Tahs smallint NULL,
	Mo_S_B_H smallint NULL,
	Ma_Saat smallint NULL,
	Ma_Saat2 smallint NULL,
	Ma_Saat3 smallint NULL,
	Ma_Saat4 smallint NULL,
	Ezafe1 smallint NULL,
	Ezafe2 smallint NULL,
	PREV_EZ smallint NULL,
	PREV_EZ2 smallint NULL,
	AFTER_EZ smallint NULL,
	AFTER_EZ2 smallint NULL,
	TAKHIR_S smallint NOT NULL DEFAULT (0),
	Abs_S smallint NULL,
	C_Delay_Tim smallint NULL,
	C_Hurry_Tim smallint NULL,
	PrintText nvarchar(200) NULL,
	CONSTRAINT PK_DailyWork PRIMARY KEY (Emp_no, Date1_)
)
GO

CREATE TABLE dbo.DataFile (
	EMP_NO float NOT NULL,
	DATE_ float NOT NULL,
	TIME_ smallint NOT NULL,
	STATUS smallint NOT NULL DEFAULT (0),
	MODIFY bit NOT NULL DEFAULT (0),
	Clock_No smallint NOT NULL DEFAULT (0),
	GateID int NULL,
	Passenger int NULL,
	SR_Type smallint NULL,
	Station smallint NULL,
	Direction smallint NULL,
	CONSTRAINT PK_DataFile PRIMARY KEY (EMP_NO, DATE_, TIME_)
)
GO

CREATE TABLE dbo.DataFileForMinitoring (
	Serial int IDENTITY(1,1) NOT NULL,
	DATE datetime NOT NULL DEFAULT ('19000101'),
	EMP_NO float NOT NULL DEFAULT (0),
	Clock_No int NOT NULL DEFAULT (0),
	CONSTRAINT PK_DataFileForMinitoring PRIMARY KEY (Serial)
)
GO

CREATE TABLE dbo.Device_Users (
	USERS_ID nvarchar(20) NOT NULL,
	DEVICENUM smallint NOT NULL,
	CONSTRAINT PK_Device_Users PRIMARY KEY (USERS_ID, DEVICENUM)
)
GO

CREATE TABLE dbo.Emp_Grps (
	Emp_No float NOT NULL,
	Date_ float NOT NULL,
	Grp_No smallint NULL,
	Prev_Grp smallint NULL,
	CONSTRAINT PK_Emp_Grps PRIMARY KEY (Emp_No, Date_)
)
GO

CREATE TABLE dbo.EMP_SHIF (
	EMP_NO float NOT NULL,
	YEAR_ smallint NOT NULL,
	MONTH_ smallint NOT NULL,
	S1 smallint NULL,
	S2 smallint NULL,
	S3 smallint NULL,
	S4 smallint NULL,
	S5 smallint NULL,
	S6 smallint NULL,
	S7 smallint NULL,
	S8 smallint NULL,
	S9 smallint NULL,
	S10 smallint NULL,
	S11 smallint NULL,
	S12 smallint NULL,
	S13 smallint NULL,
	S14 smallint NULL,
	S15 smallint NULL,
	S16 smallint NULL,
	S17 smallint NULL,
	S18 smallint NULL,
	S19 smallint NULL,
	S20 smallint NULL,
	S21 smallint NULL,
	S22 smallint NULL,
	S23 smallint NULL,
	S24 smallint NULL,
	S25 smallint NULL,
	S26 smallint NULL,
	S27 smallint NULL,
	S28 smallint NULL,
	S29 smallint NULL,
	S30 smallint NULL,
	S31 smallint NULL,
	DAYS smallint NULL,
	CONSTRAINT PK_EMP_SHIF PRIMARY KEY (EMP_NO, YEAR_, MONTH_)
)
GO

CREATE TABLE dbo.Emp_Spec (
	EMP_NO float NOT NULL,
	YEAR_ int NOT NULL,
	MAXEZ1 int NOT NULL DEFAULT (0),
	MAXEZ2 int NOT NULL DEFAULT (0),
	MAXEZ3 int NOT NULL DEFAULT (0),
	MAXEZ4 int NOT NULL DEFAULT (0),
	MAXEZ5 int NOT NULL DEFAULT (0),
	MAXEZ6 int NOT NULL DEFAULT (0),
	MAXEZ7 int NOT NULL DEFAULT (0),
	MAXEZ8 int NOT NULL DEFAULT (0),
	MAXEZ9 int NOT NULL DEFAULT (0),
	MAXEZ10 int NOT NULL DEFAULT (0),
	MAXEZ11 int NOT NULL DEFAULT (0),
	MAXEZ12 int NOT NULL DEFAULT (0),
	TASH1 int NOT NULL DEFAULT (0),
	TASH2 int NOT NULL DEFAULT (0),
	TASH3 int NOT NULL DEFAULT (0),
	TASH4 int NOT NULL DEFAULT (0),
	TASH5 int NOT NULL DEFAULT (0),
	TASH6 int NOT NULL DEFAULT (0),
	TASH7 int NOT NULL DEFAULT (0),
	TASH8 int NOT NULL DEFAULT (0),
	TASH9 int NOT NULL DEFAULT (0),
	TASH10 int NOT NULL DEFAULT (0),
	TASH11 int NOT NULL DEFAULT (0),
	TASH12 int NOT NULL DEFAULT (0),
	COUNTER1 int NOT NULL DEFAULT (0),
	COUNTER2 int NOT NULL DEFAULT (0),
	COUNTER3 int NOT NULL DEFAULT (0),
	COUNTER4 int NOT NULL DEFAULT (0),
	COUNTER5 int NOT NULL DEFAULT (0),
	COUNTER6 int NOT NULL DEFAULT (0),
	COUNTER7 int NOT NULL DEFAULT (0),
	COUNTER8 int NOT NULL DEFAULT (0),
	COUNTER9 int NOT NULL DEFAULT (0),
	COUNTER10 int NOT NULL DEFAULT (0),
	COUNTER11 int NOT NULL DEFAULT (0),
	COUNTER12 int NOT NULL DEFAULT (0),
	TIMER1 int NOT NULL DEFAULT (0),
	TIMER2 int NOT NULL DEFAULT (0),
	TIMER3 int NOT NULL DEFAULT (0),
	TIMER4 int NOT NULL DEFAULT (0),
	TIMER5 int NOT NULL DEFAULT (0),
	TIMER6 int NOT NULL DEFAULT (0),
	TIMER7 int NOT NULL DEFAULT (0),
	TIMER8 int NOT NULL DEFAULT (0),
	TIMER9 int NOT NULL DEFAULT (0),
	TIMER10 int NOT NULL DEFAULT (0),
	TIMER11 int NOT NULL DEFAULT (0),
	TIMER12 int NOT NULL DEFAULT (0),
	EzafeKari1 int NOT NULL DEFAULT (0),
	EzafeKari2 int NOT NULL DEFAULT (0),
	EzafeKari3 int NOT NULL DEFAULT (0),
	EzafeKari4 int NOT NULL DEFAULT (0),
	EzafeKari5 int NOT NULL DEFAULT (0),
	EzafeKari6 int NOT NULL DEFAULT (0),
	EzafeKari7 int NOT NULL DEFAULT (0),
	EzafeKari8 int NOT NULL DEFAULT (0),
	EzafeKari9 int NOT NULL DEFAULT (0),
	EzafeKari10 int NOT NULL DEFAULT (0),
	EzafeKari11 int NOT NULL DEFAULT (0),
	EzafeKari12 int NOT NULL DEFAULT (0),
	DesEzafe1 nvarchar(100) NULL,
	DesEzafe2 nvarchar(100) NULL,
	DesEzafe3 nvarchar(100) NULL,
	DesEzafe4 nvarchar(100) NULL,
	DesEzafe5 nvarchar(100) NULL,
	DesEzafe6 nvarchar(100) NULL,
	DesEzafe7 nvarchar(100) NULL,
	DesEzafe8 nvarchar(100) NULL,
	DesEzafe9 nvarchar(100) NULL,
	DesEzafe10 nvarchar(100) NULL,
	DesEzafe11 nvarchar(100) NULL,
	DesEzafe12 nvarchar(100) NULL,
	CONSTRAINT PK_Emp_Spec PRIMARY KEY (EMP_NO, YEAR_)
)
GO

CREATE TABLE dbo.EMPLOYEE (
	EMP_NO float NOT NULL,
	PERS_NO float NULL,
	NAME nvarchar(25) NULL,
	FAMILY nvarchar(25) NULL,
	EMP_DATE datetime NULL,
	BIRTH_DATE float NULL,
	Img image NULL,
	KASR_KH int NULL,
	INC_KH smallint NULL,
	KH_PLACE smallint NULL,
	IS_KARMAND smallint NULL,
	POS_NO int NULL,
	SEC_NO float NULL,
	EMP_TYPE smallint NOT NULL DEFAULT (0),
	SYS_ACTIVE bit NOT NULL DEFAULT (0),
	GRADE_NO int NULL,
	PersonelType smallint NOT NULL DEFAULT (0),
	SEX bit NOT NULL DEFAULT (0),
	IsCut bit NOT NULL DEFAULT (0),
	CUT_REASON nvarchar(50) NULL,
	END_DATE datetime NOT NULL DEFAULT ('19000101'),
	ESTEH_SAVE float NULL,
	RASMI_SAVE float NULL,
	NOF_IO smallint NULL,
	KASR_KAR int NULL,
	MIN_SHAB smallint NULL,
	IS_JANBAZ bit NOT NULL DEFAULT (0),
	JANBAZ_TIM smallint NOT NULL DEFAULT (0),
	JANBAZ_E_T bit NOT NULL DEFAULT (0),
	DAY_MAX_DE smallint NOT NULL DEFAULT (0),
	DAY_MAX_HU smallint NOT NULL DEFAULT (0),
	GRP_NO smallint NULL,
	GRP_DATE float NULL,
	SABET_EZ int NOT NULL DEFAULT (0),
	MJAVZ_NEED bit NOT NULL DEFAULT (0),
	PMJAVZ_NEE bit NOT NULL DEFAULT (0),
	DELE_FLAG bit NULL,
	NBAT_PRSNT real NOT NULL DEFAULT (0),
	FIX_KAR smallint NOT NULL DEFAULT (0),
	NOSHIFT_CONT smallint NOT NULL DEFAULT (0),
	H_EZ_NEED bit NOT NULL DEFAULT (0),
	IS_UNIQ bit NOT NULL DEFAULT (0),
	KARKERD3 float NULL,
	RKASR_KAR int NOT NULL DEFAULT (0),
	MODI_DATE float NULL,
	FREE bit NOT NULL DEFAULT (0),
	IS_MEHMAN bit NOT NULL DEFAULT (0),
	PAYED bit NOT NULL DEFAULT (0),
	EATING smallint NULL,
	PAYROLL bit NOT NULL DEFAULT (0),
	F_LUNCH smallint NULL,
	F_LUNCH_P smallint NULL,
	S_LUNCH_P smallint NULL,
	T_LUNCH_P smallint NULL,
	P6 nvarchar(35) NULL,
	P7 nvarchar(35) NULL,
	P8 nvarchar(35) NULL,
	MODI_TIME nvarchar(35) NULL,
	MAX_MEALS smallint NOT NULL DEFAULT (0),
	GRP4_NO int NULL,
	TERM1_ALLO bit NOT NULL DEFAULT (0),
	TERM2_ALLO bit NOT NULL DEFAULT (0),
	TERM3_ALLO bit NOT NULL DEFAULT (0),
	TERM4_ALLO bit NOT NULL DEFAULT (0),
	IO_CONTROL smallint NULL,
	MEAL_PRICE float NOT NULL DEFAULT (0),
	FMEAL_PRIC float NOT NULL DEFAULT (0),
	SMEAL_PRIC float NOT NULL DEFAULT (0),
	TMEAL_PRIC float NOT NULL DEFAULT (0),
	EJBARI_MOR float NULL,
	H_ELMI smallint NULL,
	TARH smallint NULL,
	FATHER nvarchar(15) NULL,
	M_NAME nvarchar(15) NULL,
	ID_CARD nvarchar(12) NULL,
	F_ID_CARD nvarchar(12) NULL,
	M_ID_CARD nvarchar(12) NULL,
	C_ISSU_PLC nvarchar(15) NULL,
	O_ISSU_PLC nvarchar(15) NULL,
	PROV_NO smallint NULL,
	C_WORK_PLC nvarchar(15) NULL,
	O_WORK_PLC nvarchar(15) NULL,
	W_PROV_NO smallint NULL,
	BIRTH_PLC nvarchar(15) NULL,
	MADRAK_PLC nvarchar(15) NULL,
	COURSE nvarchar(15) NULL,
	MOJ_NO nvarchar(15) NULL,
	MOJ_DATE float NULL,
	MARRIAGE smallint NULL,
	NOF_CHILD smallint NULL,
	EL_GRP_NO smallint NULL,
	RASTE_NO smallint NULL,
	CLASS_NO smallint NULL,
	MOZD_SANAV float NULL,
	MOZD_ROTBE float NULL,
	ADDRESS nvarchar(60) NULL,
	TEL nvarchar(12) NULL,
	JOB_GRP_NO smallint NULL,
	MILITARY smallint NULL,
	PAYEH_NO smallint NULL,
	ROTBE_NO smallint NULL,
	INSUR_NO nvarchar(10) NULL,
	INSUR_DATE float NULL,
	NOTALLOWED bit NOT NULL DEFAULT (0),
	FREE_MEALS smallint NULL,
	FRST_MEALS smallint NULL,
	SCND_MEALS smallint NULL,
	THRD_MEALS smallint NULL,
	SIGNATURE nvarchar(18) NULL,
	T_SELECT bit NOT NULL DEFAULT (0),
	M_T_CNTR smallint NULL,
	EZ_TYPE smallint NOT NULL DEFAULT (0),
	MAZAD_TIME float NOT NULL DEFAULT (0),
	PREV_MOJ smallint NOT NULL DEFAULT (0),
	AFTER_MOJ smallint NOT NULL DEFAULT (0),
	HOLID_MOJ smallint NOT NULL DEFAULT (0),
	MOJ_TYPE float NULL,
	MOJ2_TYPE float NULL,
	KASR_ESTH smallint NOT NULL DEFAULT (0),
	KASR_bim smallint NOT NULL DEFAULT (0),
	Kasr_BH smallint NOT NULL DEFAULT (0),
	SELE4SEND bit NOT NULL DEFAULT (0),
	ALMOSANNA smallint NULL,
	PRE_SALE bit NOT NULL DEFAULT (0),
	CREDIT float NOT NULL DEFAULT (0),
	PAY_METHOD smallint NOT NULL DEFAULT (0),
	BARCODE bit NULL,
	Esteh_Save_Main float NULL,
	Hs_KasrEsth smallint NOT NULL DEFAULT (0),
	Mor_Kasr smallint NOT NULL DEFAULT (0),
	servic_no smallint NULL,
	SELECTED bit NOT NULL DEFAULT (0),
	Gosast_Moj smallint NOT NULL DEFAULT (0),
	Pers_Active bit NOT NULL DEFAULT (0),
	H_S_Time int NOT NULL DEFAULT (0),
	H_E_Time int NOT NULL DEFAULT (0),
	P10 nvarchar(25) NULL,
	P11 nvarchar(15) NULL,
	Description1 nvarchar(50) NULL,
	CityID int NOT NULL DEFAULT (0),
	RastehID int NOT NULL DEFAULT (0),
	ProvinceID int NOT NULL DEFAULT (0),
	CourseID int NOT NULL DEFAULT (0),
	ReshteShoghliID int NOT NULL DEFAULT (0),
	NationalID nvarchar(12) NOT NULL DEFAULT (N''),
	Sectiontext nvarchar(50) NOT NULL DEFAULT (N''),
	Number int NOT NULL DEFAULT (0),
	JobLevel int NOT NULL DEFAULT (0),
	Degree int NOT NULL DEFAULT (0),
	SavabegheKhedmat datetime NOT NULL DEFAULT ('19000101'),
	ContractDuration int NOT NULL DEFAULT (0),
	EsargariStatus smallint NOT NULL DEFAULT (0),
	OrderKind nvarchar(50) NOT NULL DEFAULT (N''),
	MarriedStatus smallint NOT NULL DEFAULT (0),
	SectionJobPlace nvarchar(50) NOT NULL DEFAULT (N''),
	VillageJobPlace nvarchar(50) NOT NULL DEFAULT (N''),
	CityID2 int NOT NULL DEFAULT (0),
	ProvinceID2 int NOT NULL DEFAULT (0),
	OrderDesciption ntext NULL,
	BIRTH_PLACE int NOT NULL DEFAULT (0),
	MYear_ int NOT NULL DEFAULT (0),
	MMonth_ int NOT NULL DEFAULT (0),
	MDay_ int NOT NULL DEFAULT (0),
	ContractFromDate datetime NOT NULL DEFAULT ('19000101'),
	ContractToDate datetime NOT NULL DEFAULT ('19000101'),
	Janbaz bit NOT NULL DEFAULT (0),
	Reported bit NOT NULL DEFAULT (0),
	Razmandeh bit NOT NULL DEFAULT (0),
	Azadeh bit NOT NULL DEFAULT (0),
	Shahed bit NOT NULL DEFAULT (0),
	Reported1 bit NOT NULL DEFAULT (0),
	KVPriorMonth bit NOT NULL DEFAULT (0),
	KVCurrentMonth bit NOT NULL DEFAULT (0),
	KVNextMonth bit NOT NULL DEFAULT (0),
	IsPresent bit NOT NULL DEFAULT (0),
	MinHOLID_MOJ int NOT NULL DEFAULT (0),
	MaxHOLID_MOJ int NOT NULL DEFAULT (0),
	grp5_no int NULL,
	CONSTRAINT PK_EMPLOYEE PRIMARY KEY (EMP_NO)
)
GO

CREATE TABLE dbo.EmpTypes (
	Emptype_no int NOT NULL,
	title nvarchar(50) NULL,
	DEC_CARDEX int NOT NULL DEFAULT (0),
	saved_mor int NOT NULL DEFAULT (0),
	DEC_CARDEX_SEC smallint NOT NULL DEFAULT (0),
	CONSTRAINT PK_EmpTypes PRIMARY KEY (Emptype_no)
)
GO

CREATE TABLE dbo.FIDS (
	DEVICENO smallint NOT NULL,
	CARDNO float NOT NULL,
	Emp_No float NOT NULL DEFAULT (0),
	Almosanna smallint NOT NULL DEFAULT (0),
	sec_no float NOT NULL DEFAULT (0),
	CONSTRAINT PK_FIDS PRIMARY KEY (DEVICENO, CARDNO)
)
GO

CREATE TABLE dbo.Gates (
	GateID int NOT NULL,
	Title nvarchar(50) NOT NULL DEFAULT (N''),
	Describe_ nvarchar(50) NULL,
	CONSTRAINT PK_Gates PRIMARY KEY (GateID)
)
GO

CREATE TABLE dbo.GRADES (
	GRADE_NO int NOT NULL,
	TITLE nvarchar(16) NULL,
	SEQ smallint NULL,
	NEW_GRADE smallint NULL,
	CONSTRAINT PK_GRADES PRIMARY KEY (GRADE_NO)
)
GO

CREATE TABLE dbo.GROUPS (
	TITLE nvarchar(35) NULL,
	GRP_NO smallint NOT NULL,
	DATE_ float NULL,
	P_DAYS smallint NULL,
	P_TAT smallint NULL,
	EZ_TYPE smallint NULL,
	MAZAD_TIME float NULL,
	MOR_SHI_K bit NULL,
	MOR_KASR smallint NULL,
	KASR_ESTH smallint NULL,
	BAIN_ESTEH bit NULL,
	TALAB_5 bit NULL,
	MODI_DATE float NULL,
	NBAT_DIF bit NULL,
	FARD_ABS_T bit NULL,
	SH1 smallint NULL,
	SH2 smallint NULL,
	SH3 smallint NULL,
	SH4 smallint NULL,
	SH5 smallint NULL,
	SH6 smallint NULL,
	SH7 smallint NULL,
	SH8 smallint NULL,
	SH9 smallint NULL,
	SH10 smallint NULL,
	SH11 smallint NULL,
	SH12 smallint NULL,
	SH13 smallint NULL,
	SH14 smallint NULL,
	SH15 smallint NULL,
	SH16 smallint NULL,
	SH17 smallint NULL,
	SH18 smallint NULL,
	SH19 smallint NULL,
	SH20 smallint NULL,
	SH21 smallint NULL,
	SH22 smallint NULL,
	SH23 smallint NULL,
	SH24 smallint NULL,
	SH25 smallint NULL,
	SH26 smallint NULL,
	SH27 smallint NULL,
	SH28 smallint NULL,
	SH29 smallint NULL,
	SH30 smallint NULL,
	SH31 smallint NULL,
	SH32 smallint NULL,
	SH33 smallint NULL,
	SH34 smallint NULL,
	SH35 smallint NULL,
	SH36 smallint NULL,
	SH37 smallint NULL,
	SH38 smallint NULL,
	SH39 smallint NULL,
	SH40 smallint NULL,
	H_S_TIME smallint NULL,
	H_E_TIME smallint NULL,
	Hs_KasrEsth smallint NOT NULL DEFAULT (0),
	Kasr_Bim smallint NULL,
	Mor_Bim smallint NULL,
	Kasr_B_H smallint NULL,
	Mor_B_H smallint NULL,
	fard_absnt bit NOT NULL DEFAULT (0),
	atMostTime int NOT NULL DEFAULT (0),
	MinHOLID_MOJ int NOT NULL DEFAULT (0),
	MaxHOLID_MOJ int NOT NULL DEFAULT (0),
	CONSTRAINT PK_GROUPS PRIMARY KEY (GRP_NO)
)
GO

CREATE TABLE dbo.GROUPS1 (
	DeviceNo smallint NOT NULL,
	Grp1 smallint NULL,
	Grp2 smallint NULL,
	Grp3 smallint NULL,
	Grp4 smallint NULL,
	Grp5 smallint NULL,
	CONSTRAINT PK_GROUPS1 PRIMARY KEY (DeviceNo)
)
GO

CREATE TABLE dbo.GrpShift (
	GrpShift_GrpNo smallint NOT NULL,
	GrpShift_Year smallint NOT NULL,
	GrpShift_Month smallint NOT NULL,
	GrpShift_Day1 smallint NULL,
	GrpShift_Day2 smallint NULL,
	GrpShift_Day3 smallint NULL,
	GrpShift_Day4 smallint NULL,
	GrpShift_Day5 smallint NULL,
	GrpShift_Day6 smallint NULL,
	GrpShift_Day7 smallint NULL,
	GrpShift_Day8 smallint NULL,
	GrpShift_Day9 smallint NULL,
	GrpShift_Day10 smallint NULL,
	GrpShift_Day11 smallint NULL,
	GrpShift_Day12 smallint NULL,
	GrpShift_Day13 smallint NULL,
	GrpShift_Day14 smallint NULL,
	GrpShift_Day15 smallint NULL,
	GrpShift_Day16 smallint NULL,
	GrpShift_Day17 smallint NULL,
	GrpShift_Day18 smallint NULL,
	GrpShift_Day19 smallint NULL,
	GrpShift_Day20 smallint NULL,
	GrpShift_Day21 smallint NULL,
	GrpShift_Day22 smallint NULL,
	GrpShift_Day23 smallint NULL,
	GrpShift_Day24 smallint NULL,
	GrpShift_Day25 smallint NULL,
	GrpShift_Day26 smallint NULL,
	GrpShift_Day27 smallint NULL,
	GrpShift_Day28 smallint NULL,
	GrpShift_Day29 smallint NULL,
	GrpShift_Day30 smallint NULL,
	GrpShift_Day31 smallint NULL,
	GrpShift_DaysNo smallint NULL,
	CONSTRAINT PK_GrpShift PRIMARY KEY (GrpShift_GrpNo, GrpShift_Year, GrpShift_Month)
)
GO

CREATE TABLE dbo.HANDWORK (
	EMP_NO float NOT NULL,
	YEAR_ smallint NOT NULL,
	MONTH_ smallint NOT NULL,
	KASR_ABS smallint NULL,
	KASR_B_H smallint NULL,
	KASR_BIM smallint NULL,
	PRSNT float NULL,
	NOWBAT float NULL,
	ABS_DAYS smallint NULL,
	R_BIM smallint NULL,
	R_B_H smallint NULL,
	R_ESTH smallint NULL,
	K_MAM_1 smallint NULL,
	K_MAM_2 smallint NULL,
	S_ABS float NULL,
	S_B_H float NULL,
	S_ESTH float NULL,
	NAKHALES smallint NULL,
	ADI float NULL,
	SHABKARI float NULL,
	EZAFE1 float NULL,
	HOLIDAY_W float NULL,
	DINER smallint NULL,
	LUNCH smallint NULL,
	SERVICE smallint NULL,
	K_R2T_ABS float NULL,
	K_R2T_B_H float NULL,
	K_R2T_BIM float NULL,
	K_R2T_ESTH float NULL,
	P6 nvarchar(25) NULL,
	P7 nvarchar(18) NULL,
	P8 nvarchar(8) NULL,
	MODI_DATE float NULL,
	MODI_TIME nvarchar(5) NULL,
	COUNTER1 float NULL,
	COUNTER2 float NULL,
	COUNTER3 float NULL,
	COUNTER4 float NULL,
	COUNTER5 float NULL,
	TIMER1 float NULL,
	TIMER2 float NULL,
	TIMER3 float NULL,
	TIMER4 float NULL,
	TIMER5 float NULL,
	BreakFast smallint NULL,
	Ez_Janbaz int NOT NULL DEFAULT (0),
	K_R2T_B_H2 float NOT NULL DEFAULT (0),
	R_B_H2 smallint NOT NULL DEFAULT (0),
	KASR_B_H2 smallint NOT NULL DEFAULT (0),
	mo_Kind1 smallint NOT NULL DEFAULT (0),
	mo_Dur1 smallint NOT NULL DEFAULT (0),
	mo_Kind2 smallint NOT NULL DEFAULT (0),
	mo_Dur2 smallint NOT NULL DEFAULT (0),
	CONSTRAINT PK_HANDWORK PRIMARY KEY (EMP_NO, YEAR_, MONTH_)
)
GO

CREATE TABLE dbo.KARKERD (
	EMP_NO float NOT NULL,
	PERS_NO float NULL,
	YEAR_ smallint NOT NULL,
	MONTH_ smallint NOT NULL,
	HAFTEGI smallint NULL,
	SHIFT1 smallint NULL,
	SHIFT2 smallint NULL,
	SHIFT3 smallint NULL,
	PRSNT float NULL,
	NOWBAT float NULL,
	ABS_DAYS smallint NULL,
	K_MAM_1 smallint NULL,
	K_MAM_2 smallint NULL,
	K_MAM_3 smallint NULL,
	R_BIM smallint NULL,
	R_ESTE smallint NULL,
	R_ESTH smallint NULL,
	R_RASMI smallint NULL,
	R_B_H smallint NULL,
	R_BH2 smallint NULL,
	R_B_H_OFF smallint NULL,
	R_ZA smallint NULL,
	R_TAHS smallint NULL,
	R_TASH smallint NULL,
	R_VARZ smallint NULL,
	R_EZD smallint NULL,
	R_FOUT smallint NULL,
	R_JAN smallint NULL,
	S_MA float NULL,
	S_MA2 float NULL,
	S_MA3 float NULL,
	S_MA4 float NULL,
	S_ABS float NULL,
	S_SHA float NULL,
	S_JAN float NULL,
	S_TAHS float NULL,
	S_ESTE float NULL,
	S_B_H float NULL,
	NAKHALES smallint NULL,
	ADI float NULL,
	KHALES float NULL,
	SHABKARI float NULL,
	EZAFE1 float NULL,
	EZ_MAZAD float NULL,
	EZAFE2 float NULL,
	EZAFE_T float NULL,
	EZAFE_S float NULL,
	EZ_PAY float NULL,
	HOLIDAY_W float NULL,
	DELAY_TIM float NULL,
	HURRY_TIME float NULL,
	LUNCH smallint NULL,
	DINER smallint NULL,
	SERVICE float NULL,
	FULL_N bit NULL,
	ABS_2_MOR smallint NULL,
	K_INC_WORK smallint NULL,
	K_R2T_ABS float NULL,
	K_R2T_B_H float NULL,
	K_R2T_B_H2 float NULL,
	K_R2T_BIM float NULL,
	K_R2T_ESTH float NULL,
	K_R2T_NAKH float NULL,
	K_MANDEH float NULL,
	K_JOBRAN float NULL,
	Counter1 float NULL,
	Counter2 float NULL,
	Counter3 float NULL,
	Counter4 float NULL,
	Counter5 float NULL,
	TIMER1 float NULL,
	TIMER2 float NULL,
	TIMER3 float NULL,
	TIMER4 float NULL,
	TIMER5 float NULL,
	R_NOT_EMP smallint NULL,
	MODI_DATE float NULL,
	P6 nvarchar(50) NULL,
	P7 nvarchar(50) NULL,
	P8 nvarchar(50) NULL,
	MODI_TIME nvarchar(50) NULL,
	Sec_No float NULL,
	Grp_No float NULL,
	BreakFast smallint NULL,
	Ezafe_J int NOT NULL DEFAULT (0),
	PREV_EZ int NOT NULL DEFAULT (0),
	PREV_EZ2 int NOT NULL DEFAULT (0),
	AFTER_EZ int NOT NULL DEFAULT (0),
	AFTER_EZ2 int NOT NULL DEFAULT (0),
	P9 nvarchar(50) NULL,
	InsertToPayRoll bit NOT NULL DEFAULT (0),
	D1 int NULL,
	D2 int NULL,
	D3 int NULL,
	D4 int NULL,
	D5 int NULL,
	D6 int NULL,
	D7 int NULL,
	D8 int NULL,
	D9 int NULL,
	D10 int NULL,
	D11 int NULL,
	D12 int NULL,
	D13 int NULL,
	D14 int NULL,
	D15 int NULL,
	D16 int NULL,
	D17 int NULL,
	D18 int NULL,
	D19 int NULL,
	D20 int NULL,
	D21 int NULL,
	D22 int NULL,
	D23 int NULL,
	D24 int NULL,
	D25 int NULL,
	D26 int NULL,
	D27 int NULL,
	D28 int NULL,
	D29 int NULL,
	D30 int NULL,
	D31 int NULL,
	CONSTRAINT PK_KARKERD PRIMARY KEY (EMP_NO, YEAR_, MONTH_)
)
GO

CREATE TABLE dbo.KEYBOARD (
	DeviceNo smallint NOT NULL,
	KeyNo smallint NOT NULL,
	CardNo int NULL,
	KeyAct char(1) NULL,
	KeyPsw char(1) NULL,
	CardPsw char(1) NULL,
	CONSTRAINT PK_KEYBOARD PRIMARY KEY (DeviceNo, KeyNo)
)
GO

CREATE TABLE dbo.Log_Comm (
	ID int IDENTITY(1,1) NOT NULL,
	LogDate datetime NOT NULL DEFAULT ('19000101'),
	LogTime smallint NOT NULL DEFAULT (0),
	DeviceNo smallint NOT NULL DEFAULT (0),
	DeviceType nvarchar(50) NULL,
	ChannelType nvarchar(50) NULL,
	AccessType nvarchar(50) NULL,
	UserName nvarchar(50) NULL,
	SuccessFul nvarchar(50) NULL,
	Description nvarchar(200) NULL,
	FrameLength nvarchar(50) NULL,
	Link_Status nvarchar(50) NULL,
	LinkErrorNo nvarchar(50) NULL,
	PrgVersion nvarchar(50) NULL,
	CONSTRAINT PK_Log_Comm PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.LogMor_Mam (
	ID int IDENTITY(1,1) NOT NULL,
	RefNumber bigint NOT NULL DEFAULT (0),
	Emp_No nvarchar(50) NULL,
	UserID nvarchar(50) NULL,
	IssueDate float NOT NULL DEFAULT (0),
	S_Date float NOT NULL DEFAULT (0),
	E_Date float NOT NULL DEFAULT (0),
	OldIssue float NOT NULL DEFAULT (0),
	Requested nvarchar(50) NULL,
	Typ nvarchar(50) NULL,
	Inc_Typ nvarchar(50) NULL,
	Status smallint NOT NULL DEFAULT (0),
	Babat nvarchar(50) NULL,
	DateofInsert datetime NOT NULL DEFAULT ('19000101'),
	CONSTRAINT PK_LogMor_Mam PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.Messages (
	ID int IDENTITY(1,1) NOT NULL,
	FromUserID nvarchar(20) NULL,
	ToUserID nvarchar(20) NULL,
	SenderName nvarchar(50) NULL,
	Message nvarchar(4000) NULL,
	Priority smallint NULL,
	Status bit NULL,
	DateSend datetime NULL,
	DateRead datetime NULL,
	ReplyID int NULL,
	CONSTRAINT PK_Messages PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.MOR_MAM (
	EMP_NO float NULL,
	SAVED float NULL,
	S_DATE float NULL,
	E_DATE float NULL,
	REQUESTED float NULL,
	S_NO varchar(12) NULL,
	ISU_DATE float NULL,
	TYP smallint NULL,
	BABAT nvarchar(50) NULL,
	INC_TYP smallint NULL,
	PRINTED bit NULL,
	P6 nvarchar(50) NULL,
	P7 nvarchar(50) NULL,
	P8 varchar(8) NULL,
	MODI_DATE float NULL,
	MODI_TIME nvarchar(50) NULL,
	T_EMP_NO float NULL,
	RefNumber bigint IDENTITY(1,1) NOT NULL,
	CONSTRAINT PK_MOR_MAM PRIMARY KEY (RefNumber)
)
GO

CREATE TABLE dbo.OVERS (
	EMP_NO float NOT NULL,
	DATE_ float NOT NULL,
	TIME_ smallint NOT NULL,
	IssuDate float NOT NULL DEFAULT (0),
	USERS_ID nvarchar(20) NOT NULL DEFAULT (N''),
	CONSTRAINT PK_OVERS PRIMARY KEY (EMP_NO, DATE_, TIME_)
)
GO

CREATE TABLE dbo.PARMFILE (
	NBAT_MORS bit NULL,
	NBAT_B_H bit NULL,
	NBAT_DIF bit NULL,
	NBAT_ABS bit NULL,
	NBAT_S_ABS bit NULL,
	NBAT_BIM bit NULL,
	PAY_FORMAT nvarchar(10) NULL,
	MAX_DELAY smallint NULL,
	DEC_MOR bit NULL,
	ESTH_B_H smallint NULL,
	F_ABS2MOR smallint NULL,
	SP_EXIT smallint NULL,
	LF smallint NULL,
	EZ_TAVIZ smallint NULL,
	PW_PATH nvarchar(100) NULL,
	I_O_AVANC smallint NULL,
	TAVAFOGHI smallint NULL,
	MAX_JOMEH smallint NULL,
	ABS_CARDEX smallint NULL,
	NEGA_MOR smallint NULL,
	MO_SH_H_W bit NULL,
	TAT_MAM_EZ smallint NULL,
	DEC_CARDEX smallint NULL,
	DEC2CARDEX smallint NULL,
	NI_SHIF_EZ bit NULL,
	AUTOCARDEX bit NULL,
	SAVED_MOR float NULL,
	CNO_EQ_PNO bit NULL,
	CONV_C2P bit NULL,
	JANBAZ_HOL bit NULL,
	READ_CLOCK bit NULL,
	BAIN_ESTEH bit NULL,
	BAIN_BIM bit NULL,
	BAIN_B_H bit NULL,
	BAIN_GH bit NOT NULL DEFAULT (0),
	MINSHABKAR smallint NULL,
	MAXSHABKAR smallint NULL,
	M_M_DATE float NULL,
	MOR_KASR smallint NULL,
	MOR_ADI_K bit NULL,
	KASR_ESTH smallint NULL,
	KASR_ESTH2 smallint NULL,
	MOLAHEZAT bit NULL,
	EMP_4_TYPE nvarchar(16) NULL,
	EMP_5_TYPE nvarchar(16) NULL,
	EMP_6_TYPE nvarchar(16) NULL,
	EMP_7_TYPE nvarchar(16) NULL,
	EMP_8_TYPE nvarchar(16) NULL,
	PERS_NO_PR int NULL,
	REP_IN_DAY bit NULL,
	MIN_NBT_SH smallint NULL,
	NBT_SHABKA bit NULL,
	SH3_SHABKA bit NULL,
	MOR_DAY_EZ bit NULL,
	MAM_DAY_EZ bit NULL,
	INC_WORK smallint NULL,
	ID smallint IDENTITY(1,1) NOT NULL,
	DAY_TIME smallint NULL,
	CUR_YEAR smallint NULL,
	MORNING_S smallint NULL,
	AFTERNON_S smallint NULL,
	NIGHT_S smallint NULL,
	LUNCH_TIME smallint NULL,
	DINER_TIME smallint NULL,
	EMP_NO_LEN smallint NULL,
	START_DAY smallint NULL,
	ST_RECOVER nvarchar(8) NULL,
	END_RECOVE nvarchar(8) NULL,
	L_RCOV_DAY nvarchar(4) NULL,
	ARCH_DATE float NULL,
	CLCT_DATE float NULL,
	SEND_DATE float NULL,
	RECI_DATE float NULL,
	IS_H bit NULL,
	M_P nvarchar(18) NULL,
	M_P2 nvarchar(18) NULL,
	CLOCK_TYP smallint NULL,
	IS_MOR_DAY bit NULL,
	SIGNATURE nvarchar(76) NULL,
	SIGNATURE2 nvarchar(50) NULL,
	ROUNDTIME bit NULL,
	MAX_EZAFE1 smallint NULL,
	MAX_MO_SHA int NULL,
	MIN_EZAFE1 smallint NULL,
	F_MIN_EZ smallint NULL,
	NBAT_HAFT bit NULL,
	ABS2R_EZ bit NULL,
	ActiveOnRelayTime bit NOT NULL DEFAULT (0),
	AllowCardIsCut bit NOT NULL DEFAULT (0),
	BackupOnServer bit NOT NULL DEFAULT (0),
	BreakFast_Time smallint NOT NULL DEFAULT (0),
	Breakfast_E smallint NOT NULL DEFAULT (0),
	Breakfast_S smallint NOT NULL DEFAULT (0),
	CNTR_TIT nvarchar(50) NULL,
	CheckBoxABackup bit NOT NULL DEFAULT (0),
	CheckBoxModify bit NULL,
	ComputerConnectToDevice nvarchar(50) NULL,
	DEC_CARDEX_SEC smallint NOT NULL DEFAULT (0),
	DINER_E smallint NULL,
	DINER_S smallint NULL,
	Dec3Cardex smallint NULL,
	DurationOnRelayTime int NOT NULL DEFAULT (0),
	EMP_ESTE smallint NULL,
	EndDateRamedan real NULL,
	EzafeKariText nvarchar(50) NULL,
	FARD_ABSNT bit NULL,
	FARD_ABS_T bit NULL,
	F_C_Delay bit NOT NULL DEFAULT (0),
	GEN_TEXT1 nvarchar(50) NULL,
	GRP4_TIT nvarchar(50) NULL,
	GRP5_TIT nvarchar(50) NULL,
	HeightReportLogo int NOT NULL DEFAULT (0),
	LUNCH_E smallint NULL,
	LUNCH_S smallint NULL,
	MIN_ABS2R float NULL,
	MIN_MOR2R float NULL,
	MOR_DEBT smallint NULL,
	M_M_Date_Main float NULL,
	Ma_Without_Ret smallint NOT NULL DEFAULT (0),
	MorDayCount bit NOT NULL DEFAULT (0),
	NOF_SERVIC smallint NOT NULL DEFAULT (0),
	NOWBAT_NEE bit NULL,
	NewTextColor decimal(18,0) NOT NULL DEFAULT (0),
	NotDeleteMem bit NULL,
	Numins smallint NOT NULL DEFAULT (0),
	OfficialCalendar bit NOT NULL DEFAULT (0),
	OldKarkerd bit NOT NULL DEFAULT (0),
	PlaceCode int NOT NULL DEFAULT (0),
	PlaceName nvarchar(50) NULL,
	PrgEnterDataFont nvarchar(50) NULL,
	PrgFont nvarchar(50) NULL,
	PrgVersion nvarchar(50) NULL,
	RelationDataBase bit NOT NULL DEFAULT (0),
	RepFont nvarchar(50) NULL,
	RepHeight int NOT NULL DEFAULT (0),
	SH_Date_CH float NOT NULL DEFAULT (0),
	SaveIOsInMonitoring bit NOT NULL DEFAULT (0),
	Sec_Sort bit NOT NULL DEFAULT (0),
	ShapePrint smallint NOT NULL DEFAULT (0),
	ShowReportLogo bit NOT NULL DEFAULT (0),
	StartDateRamedan real NULL,
	StretchReportLogo bit NOT NULL DEFAULT (0),
	TIMR_TIT nvarchar(50) NULL,
	TMO_S_SHA bit NOT NULL DEFAULT (0),
	Time_SERVIC int NOT NULL DEFAULT (0),
	TimerCounter1 bit NOT NULL DEFAULT (0),
	TimerCounter2 bit NOT NULL DEFAULT (0),
	WidthReportLogo int NOT NULL DEFAULT (0),
	atMostTime int NOT NULL DEFAULT (0),
	GetOneDutyOneShift smallint NOT NULL DEFAULT (0),
	SHAB6KFI smallint NOT NULL DEFAULT (0),
	RDR_TYPE smallint NULL,
	DATA_PATH nvarchar(30) NULL,
	PAY_ZARIB smallint NULL,
	EMP_ZARIB smallint NULL,
	MIN_PAY float NULL,
	TIME_CTRL bit NULL,
	ABS_S_MOR bit NULL,
	KARA_PATH nvarchar(30) NULL,
	PAY_PATH nvarchar(100) NULL,
	LAST_READ float NULL,
	LAST_TERM smallint NULL,
	FD1_SER smallint NULL,
	DSR1_SER smallint NULL,
	DSR2_SER smallint NULL,
	DSR3_SER smallint NULL,
	DSR4_SER smallint NULL,
	CLEAR_IO bit NULL,
	TERM1_TIT nvarchar(8) NULL,
	TERM2_TIT nvarchar(8) NULL,
	TERM3_TIT nvarchar(8) NULL,
	TERM4_TIT nvarchar(8) NULL,
	TERM1_S smallint NULL,
	TERM2_S smallint NULL,
	TERM3_S smallint NULL,
	TERM4_S smallint NULL,
	TERM1_E smallint NULL,
	TERM2_E smallint NULL,
	TERM3_E smallint NULL,
	TERM4_E smallint NULL,
	EMP_PR_MLS smallint NULL,
	PREV_EDIT bit NULL,
	H1 bit NULL,
	HALF_CUT bit NULL,
	SUBSIT bit NULL,
	HOKM_PREFI nvarchar(10) NULL,
	FORM1 smallint NULL,
	FORM2 smallint NULL,
	FORM3 smallint NULL,
	FORM4 smallint NULL,
	FORM5 smallint NULL,
	FORM6 smallint NULL,
	FORM7 smallint NULL,
	FORM8 smallint NULL,
	SP_MSG nvarchar(77) NULL,
	YEA_ smallint NULL,
	MAZAD_YEAR smallint NULL,
	MAZAD_VAL float NULL,
	LNC_FRM_EZ bit NULL,
	SAYEH bit NULL,
	BACK_DRIVE varchar(1) NULL,
	BACK_DATE float NULL,
	BABAT bit NULL,
	M_M_REQ bit NULL,
	DUAL_SHIFT bit NULL,
	CD_DRIVE nvarchar(3) NULL,
	EMP_E_DATE bit NULL,
	M_Y_ESTE nvarchar(7) NULL,
	MOJAZ_F bit NULL,
	MOR_FORM smallint NULL,
	MOR_DAY_T bit NULL,
	Time1 nvarchar(50) NULL,
	Status1 nvarchar(50) NULL,
	DeviceNo1 nvarchar(50) NULL,
	ALL_Almosanna smallint NOT NULL DEFAULT (0),
	HistoryView bit NOT NULL DEFAULT (0),
	Field_Personal bit NOT NULL DEFAULT (0),
	HistoryDeleteAuto bit NOT NULL DEFAULT (0),
	Del1Minute bit NOT NULL DEFAULT (0),
	Del1MinuteAmount smallint NOT NULL DEFAULT (0),
	LSTATUS bit NOT NULL DEFAULT (0),
	fard_absntPartTime bit NOT NULL DEFAULT (0),
	UpdateScript bit NOT NULL DEFAULT (0),
	RunScript bit NOT NULL DEFAULT (0),
	ScriptDLL smallint NOT NULL DEFAULT (0),
	PersNotSave bit NOT NULL DEFAULT (0),
	Automatic_GetIOS bit NOT NULL DEFAULT (0),
	AutoCollect_STime int NOT NULL DEFAULT (0),
	AutoCollect_ETime int NOT NULL DEFAULT (0),
	AutoCollect_Period int NOT NULL DEFAULT (0),
	getMazadDay smallint NOT NULL DEFAULT (0),
	InvalidMonthToEdit int NOT NULL DEFAULT (0),
	ExcelISActive bit NOT NULL DEFAULT (0),
	difKasrEsth bit NOT NULL DEFAULT (0),
	modiForm int NOT NULL DEFAULT (0),
	KarNamaType bit NOT NULL DEFAULT (0),
	StartPageNum smallint NOT NULL DEFAULT (0),
	CodePlace bigint NOT NULL DEFAULT (0),
	closedelayTime int NOT NULL DEFAULT (0),
	KeyPerfix int NOT NULL DEFAULT (0),
	ConnectionTimeout int NOT NULL DEFAULT (0),
	ReconnectionWait int NOT NULL DEFAULT (0),
	ReadWriteTimeout int NOT NULL DEFAULT (0),
	timMessage bit NOT NULL DEFAULT (0),
	xIPs_txt bit NOT NULL DEFAULT (0),
	Karnama_TP bit NOT NULL DEFAULT (0),
	Monitoring_FamilyName bit NOT NULL DEFAULT (0),
	ViaType bit NOT NULL DEFAULT (0),
	DuPRecInMonitoring bit NOT NULL DEFAULT (0),
	TMO_S_B_H bit NOT NULL DEFAULT (0),
	SleepEthernet int NOT NULL DEFAULT (0),
	MNextDate datetime NULL,
	CounterDate int NULL,
	MaxRetry tinyint NOT NULL DEFAULT (0),
	WebService bit NOT NULL DEFAULT (0),
	RepFontSize smallint NOT NULL DEFAULT (0),
	AccessLevelType bit NOT NULL DEFAULT (0),
	ToBeOrNotTobe bit NOT NULL DEFAULT (0),
	ExistFileText bit NOT NULL DEFAULT (0),
	ModeFormatFileText tinyint NOT NULL DEFAULT (0),
	CoefficientWages int NOT NULL DEFAULT (0),
	exValue1Title nvarchar(150) NOT NULL DEFAULT (N''),
	exValue2Title nvarchar(150) NOT NULL DEFAULT (N''),
	exValue3Title nvarchar(150) NOT NULL DEFAULT (N''),
	exValue4Title nvarchar(150) NOT NULL DEFAULT (N''),
	DayProc bit NOT NULL DEFAULT (0),
	MonthProc bit NOT NULL DEFAULT (0),
	InProc bit NOT NULL DEFAULT (0),
	OutProc bit NOT NULL DEFAULT (0),
	ScriptRan bit NOT NULL DEFAULT (0),
	Scriptdpr ntext NULL,
	Haveweb bit NOT NULL DEFAULT (0),
	HideTitle bit NOT NULL DEFAULT (0),
	MaxTimeMonitoringGetIOs int NOT NULL DEFAULT (0),
	Persist_Security_Info nvarchar(8) NOT NULL DEFAULT (N''),
	IPBroadcast nvarchar(15) NOT NULL DEFAULT (N''),
	OffSeconds tinyint NOT NULL DEFAULT (0),
	ROUNDSHABKARI bit NOT NULL DEFAULT (0),
	MonitoringTimeout smallint NOT NULL DEFAULT (0),
	MonitoringMaxRetry smallint NOT NULL DEFAULT (0),
	IsEndOfCmd bit NOT NULL DEFAULT (0),
	IsCameraImageSaveInDB bit NOT NULL DEFAULT (0),
	SaveBackupList bit NOT NULL DEFAULT (0),
	Oracle_FieldFormat tinyint NOT NULL DEFAULT (0),
	Have_Mor_Mam_SerialNo bit NOT NULL DEFAULT (0),
	Pers_No2NationalID bit NOT NULL DEFAULT (0),
	IsPresentChecked bit NOT NULL DEFAULT (0),
	AutoGetIOMode int NOT NULL DEFAULT (0),
	IntervalMonitoring int NOT NULL DEFAULT (0),
	AttachDays int NOT NULL DEFAULT (0),
	ServiceInterval int NOT NULL DEFAULT (0),
	CONSTRAINT PK_PARMFILE PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.PARTTIME (
	EMP_NO float NOT NULL,
	Year_ smallint NOT NULL,
	Month_ smallint NOT NULL,
	HOUR_ int NOT NULL DEFAULT (0),
	MINUTE_ int NOT NULL DEFAULT (0),
	SABET int NOT NULL DEFAULT (0),
	R_MAMOOR int NOT NULL DEFAULT (0),
	LUNCH smallint NOT NULL DEFAULT (0),
	DINER smallint NOT NULL DEFAULT (0),
	BREAKFAST smallint NOT NULL DEFAULT (0),
	CONSTRAINT PK_PARTTIME PRIMARY KEY (EMP_NO, Year_, Month_)
)
GO

CREATE TABLE dbo.PayStructureDBF (
	ID int IDENTITY(1,1) NOT NULL,
	FieldName nvarchar(50) NULL,
	Type nvarchar(50) NULL,
	Exper_ nvarchar(4000) NULL,
	Len_ smallint NULL,
	CONSTRAINT PK_PayStructureDBF PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.PayStructureText (
	ID int IDENTITY(1,1) NOT NULL,
	LenChr smallint NULL,
	Type nvarchar(50) NULL,
	Exper_ nvarchar(4000) NULL,
	_Left bit NOT NULL DEFAULT (0),
	CONSTRAINT PK_PayStructureText PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.POSITIONS (
	POS_NO int NOT NULL,
	TITLE nvarchar(50) NULL,
	CONSTRAINT PK_POSITIONS PRIMARY KEY (POS_NO)
)
GO

CREATE TABLE dbo.RepSubFooter (
	RepID nvarchar(50) NOT NULL,
	SubFooter nvarchar(500) NULL,
	CONSTRAINT PK_RepSubFooter PRIMARY KEY (RepID)
)
GO

CREATE TABLE dbo.RoundKarkerd (
	KarkerdID int IDENTITY(1,1) NOT NULL,
	Card_NO smallint NULL,
	FromMin int NULL,
	ToMin int NULL,
	RoundMin int NULL,
	Is_Month bit NULL,
	CONSTRAINT PK_RoundKarkerd PRIMARY KEY (KarkerdID)
)
GO

CREATE TABLE dbo.SECTIONS (
	TITLE nvarchar(50) NULL,
	SEC_NO float NOT NULL,
	LOCAL_TEL varchar(12) NULL,
	NEW_SEC float NOT NULL DEFAULT (0),
	SELECTED bit NULL,
	MODI_DATE datetime NULL,
	TFather float NOT NULL DEFAULT (0),
	TMFather float NOT NULL DEFAULT (0),
	EmpManager float NOT NULL DEFAULT (0),
	SEmp_No float NULL,
	S_FDate char(10) NULL,
	S_TDate char(10) NULL,
	Duty int NULL,
	Leave int NULL,
	LeaveOut int NULL,
	CONSTRAINT PK_SECTIONS PRIMARY KEY (SEC_NO)
)
GO

CREATE TABLE dbo.SERVICE (
	SERVIC_NO int NOT NULL,
	TITLE nvarchar(50) NULL,
	CONSTRAINT PK_SERVICE PRIMARY KEY (SERVIC_NO)
)
GO

CREATE TABLE dbo.SHIFTS (
	SHIFT_NO smallint NOT NULL,
	SHIFT_ID nvarchar(50) NULL,
	TITLE nvarchar(20) NULL,
	START_TIME smallint NULL,
	SHIF_TIME smallint NULL,
	END_TIME smallint NULL,
	DELAY_TIME smallint NULL,
	HUR_TIME smallint NULL,
	OVER1 smallint NULL,
	OVER2 smallint NULL,
	MAX_OVER smallint NULL,
	S2_TIME smallint NULL,
	E2_TIME smallint NULL,
	END5_TIME smallint NULL,
	HOLID_TIME smallint NULL,
	SHIFT_TYPE smallint NULL,
	RAMEZAN_S smallint NULL,
	RAMEZAN_T smallint NULL,
	RAMEZAN_E5 smallint NULL,
	KASR_GH smallint NULL,
	KASR_BIM smallint NULL,
	KASR_B_H smallint NULL,
	MO_KASR_SH bit NULL,
	TALAB_5 bit NULL,
	TIME1_S smallint NULL,
	TIME1_E smallint NULL,
	SELECTED bit NULL,
	TERM1 bit NULL,
	TERM2 bit NULL,
	TERM3 bit NULL,
	TERM4 bit NULL,
	MinPREV_MOJ int NOT NULL DEFAULT (0),
	MaxPREV_MOJ int NOT NULL DEFAULT (0),
	MinAFTER_MOJ int NOT NULL DEFAULT (0),
	MaxAFTER_MOJ int NOT NULL DEFAULT (0),
	KASR_GH5 smallint NOT NULL DEFAULT (0),
	KASR_BIM5 smallint NOT NULL DEFAULT (0),
	KASR_B_H5 smallint NOT NULL DEFAULT (0),
	CONSTRAINT PK_SHIFTS PRIMARY KEY (SHIFT_NO)
)
GO

CREATE TABLE dbo.SPECIAL_GRP (
	spgrp_no int NOT NULL,
	title nvarchar(50) NULL,
	new_no smallint NULL,
	selected bit NULL,
	CONSTRAINT PK_SPECIAL_GRP PRIMARY KEY (spgrp_no)
)
GO

CREATE TABLE dbo.SPECIAL_GRP5 (
	Spgrp5_No int NOT NULL,
	Title nvarchar(50) NULL,
	New_no smallint NULL,
	Selected bit NULL,
	CONSTRAINT PK_SPECIAL_GRP5 PRIMARY KEY (Spgrp5_No)
)
GO

CREATE TABLE dbo.UserActionLog (
	ID int IDENTITY(1,1) NOT NULL,
	ActionDatetime datetime NOT NULL DEFAULT ('19000101'),
	UserID nvarchar(50) NULL,
	Emp_No nvarchar(50) NULL,
	ComputerIP nvarchar(50) NULL,
	ActionID nvarchar(50) NULL,
	CONSTRAINT PK_UserActionLog PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.UserAOPR (
	USRAOPR_USER varchar(20) NOT NULL,
	USRAOPR_CODE varchar(30) NOT NULL,
	USRAOPR_ACKind smallint NULL,
	CONSTRAINT PK_UserAOPR PRIMARY KEY (USRAOPR_USER, USRAOPR_CODE)
)
GO

CREATE TABLE dbo.UserChangeTradod (
	ID decimal(18,0) IDENTITY(1,1) NOT NULL,
	Date_Edit float NULL,
	Date_io float NULL,
	Emp_no char(10) NULL,
	Time_Add char(4) NULL,
	Time_Omit char(4) NULL,
	User_Name nvarchar(50) NULL,
	User_Pass char(10) NULL,
	Status int NULL,
	Opration smallint NOT NULL DEFAULT (0),
	CONSTRAINT PK_UserChangeTradod PRIMARY KEY (ID)
)
GO

CREATE TABLE dbo.USERS (
	USERS_ID nvarchar(20) NOT NULL,
	USERS_PASSWORD nvarchar(50) NULL,
	USERS_NAME nvarchar(50) NULL,
	USERS_TEL nvarchar(50) NULL,
	USERS_Father nvarchar(20) NULL,
	USERS_EmpNo float NULL,
	USERS_Position nvarchar(100) NULL,
	USERS_Count smallint NULL,
	USERS_VAHED nvarchar(50) NULL,
	USERS_SecAcTyp smallint NULL,
	USERS_Online bit NULL,
	Users_Access nvarchar(50) NULL,
	USERS_ACTIVITY_DATE datetime NULL,
	USERS_DEACTIV_DATE datetime NULL,
	USERS_OnlySelf bit NOT NULL DEFAULT (0),
	MorkhasiMamoryat bit NOT NULL DEFAULT (0),
	Karkerd bit NOT NULL DEFAULT (0),
	WebUse bit NULL,
	Automatic_GetIOS bit NULL,
	AutoCollect_STime smallint NULL,
	AutoCollect_ETime smallint NULL,
	AutoCollect_Period smallint NULL,
	ST_RECOVER float NULL,
	END_RECOVER float NULL,
	CONSTRAINT PK_USERS PRIMARY KEY (USERS_ID)
)
GO

CREATE TABLE dbo.UserTime (
	USRTime_User varchar(20) NOT NULL,
	USRTime_Day tinyint NOT NULL,
	USRTime_Clock1 bit NOT NULL DEFAULT (0),
	USRTime_Clock2 bit NOT NULL DEFAULT (0),
	USRTime_Clock3 bit NOT NULL DEFAULT (0),
	USRTime_Clock4 bit NOT NULL DEFAULT (0),
	USRTime_Clock5 bit NOT NULL DEFAULT (0),
	USRTime_Clock6 bit NOT NULL DEFAULT (0),
	USRTime_Clock7 bit NOT NULL DEFAULT (0),
	USRTime_Clock8 bit NOT NULL DEFAULT (0),
	USRTime_Clock9 bit NOT NULL DEFAULT (0),
	USRTime_Clock10 bit NOT NULL DEFAULT (0),
	USRTime_Clock11 bit NOT NULL DEFAULT (0),
	USRTime_Clock12 bit NOT NULL DEFAULT (0),
	USRTime_Clock13 bit NOT NULL DEFAULT (0),
	USRTime_Clock14 bit NOT NULL DEFAULT (0),
	USRTime_Clock15 bit NOT NULL DEFAULT (0),
	USRTime_Clock16 bit NOT NULL DEFAULT (0),
	USRTime_Clock17 bit NOT NULL DEFAULT (0),
	USRTime_Clock18 bit NOT NULL DEFAULT (0),
	USRTime_Clock19 bit NOT NULL DEFAULT (0),
	USRTime_Clock20 bit NOT NULL DEFAULT (0),
	USRTime_Clock21 bit NOT NULL DEFAULT (0),
	USRTime_Clock22 bit NOT NULL DEFAULT (0),
	USRTime_Clock23 bit NOT NULL DEFAULT (0),
	USRTime_Clock24 bit NOT NULL DEFAULT (0),
	CONSTRAINT PK_UserTime PRIMARY KEY (USRTime_User, USRTime_Day)
)
GO

CREATE TABLE dbo.USRGRPS (
	USRGRPS_User varchar(20) NOT NULL,
	USRGRPS_DESCR text NULL,
	CONSTRAINT PK_USRGRPS PRIMARY KEY (USRGRPS_User)
)
GO

CREATE TABLE dbo.WebTitle (
	WebTitle_Code int IDENTITY(1,1) NOT NULL,
	WebTitle_Name nvarchar(50) NOT NULL DEFAULT (N''),
	WebTitle_FieldName varchar(50) NOT NULL DEFAULT (''),
	WebTitle_Order int NOT NULL DEFAULT (0),
	Checked bit NULL,
	CONSTRAINT PK_WebTitle PRIMARY KEY (WebTitle_Code)
)
GO

CREATE TABLE dbo.WOFNG (
	WOFNG_DEVICENO smallint NOT NULL,
	WOFNG_CARD float NOT NULL,
	WOFNG_PASSWORD int NULL,
	WOFNG_INDEX smallint NULL,
	WOFNG_FLAGS smallint NULL,
	WOFNG_EMPNo float NOT NULL DEFAULT (0),
	CONSTRAINT PK_WOFNG PRIMARY KEY (WOFNG_DEVICENO, WOFNG_CARD)
)
GO

CREATE TABLE dbo.XReps (
	XReps_No int NOT NULL,
	XReps_RowNo int NOT NULL,
	XReps_Active smallint NULL,
	CONSTRAINT PK_XReps PRIMARY KEY (XReps_No, XReps_RowNo)
)
GO

-- CARD_NO identifies a card kind everywhere (lookups by CARD_NO, arrays indexed by it).
CREATE UNIQUE INDEX IX_CARDS_CARD_NO ON dbo.CARDS (CARD_NO)
GO

-- Views. Each has the columns (names and types) of its entity class; the Web_* pivots of Emp_Spec also carry the
-- employee columns the site filters them on (SEC_No, IsCut, IS_MEHMAN, EMP_TYPE, SYS_ACTIVE).

-- the clock input modes (PutInIOMode, adjustTitles: 1 in/out, 31 start, 32 end of work and the hourly
-- leave/mission kinds a clock can record)
CREATE VIEW dbo.CardUnionIoTypeMode_VI AS
SELECT CARD_NO, TITLE, SYS_ACTIVE AS Sys_Active
FROM dbo.CARDS
WHERE CARD_NO IN (1, 9, 10, 11, 12, 17, 20, 25, 26, 30, 31, 32)
GO

CREATE VIEW dbo.EMPLOYEE_FIDS_VI AS
SELECT EMP_NO, PERS_NO, ALMOSANNA, SEC_NO, NAME + N' ' + FAMILY AS FullName
FROM dbo.EMPLOYEE
GO

CREATE VIEW dbo.EMPLOYEE_WOFNG_VI AS
SELECT EMP_NO, PERS_NO, NAME + N' ' + FAMILY AS FullName
FROM dbo.EMPLOYEE
WHERE IsCut = 0
GO

-- a card number on a device is the employee number (FID_InsertALL)
CREATE VIEW dbo.FIDS_VI AS
SELECT f.DEVICENO, f.CARDNO, f.Emp_No, f.Almosanna, f.sec_no, e.NAME + N' ' + e.FAMILY AS FullName
FROM dbo.FIDS f
LEFT JOIN dbo.EMPLOYEE e ON e.EMP_NO = f.CARDNO AND e.IsCut = 0
GO

-- the cards whose PARM_NAME is one of the time columns of DailyWork
CREATE VIEW dbo.VIEW_CARDS_DailyWork AS
SELECT ID, TITLE, SUB_TITLE, OneTitle, PARM_NAME AS parm_name
FROM dbo.CARDS
WHERE PARM_NAME IN (
	N'Holiday_w', N'Shabkari', N'Total_W', N'TimeHozor', N'Mo_S_Sha', N'Mo_S_Jan', N'Mo_S_Tahs', N'Mo_S_B_H',
	N'Ma_Saat', N'Ma_Saat2', N'Ma_Saat3', N'Ma_Saat4', N'Ezafe1', N'Ezafe2', N'PREV_EZ', N'PREV_EZ2',
	N'AFTER_EZ', N'AFTER_EZ2', N'TAKHIR_S', N'Abs_S', N'C_Delay_Tim', N'C_Hurry_Tim'
)
GO

CREATE VIEW dbo.View_DailyWork AS
SELECT
	d.Emp_no, d.Date1_, d.Shift_no, d.MOR_Mam, d.Date_, d.LStatus, d.CARD1, d.CARD2, d.CARD3, d.CARD4, d.CARD5,
	d.CARD6, d.CARD7, d.CARD8, d.CARD9, d.CARD10, d.CARD11, d.CARD12, d.CARD13, d.CARD14, d.CARD15, d.CARD16,
	d.CARD17, d.CARD18, d.CARD19, d.CARD20, d.CARD21, d.CARD22, d.CARD23, d.CARD24, d.STATUS1, d.STATUS2,
	d.STATUS3, d.STATUS4, d.STATUS5, d.STATUS6, d.STATUS7, d.STATUS8, d.STATUS9, d.STATUS10, d.STATUS11,
	d.STATUS12, d.STATUS13, d.STATUS14, d.STATUS15, d.STATUS16, d.STATUS17, d.STATUS18, d.STATUS19, d.STATUS20,
	d.STATUS21, d.STATUS22, d.STATUS23, d.STATUS24, d.Time_Modify1, d.Time_Modify2, d.Time_Modify3,
	d.Time_Modify4, d.Time_Modify5, d.Time_Modify6, d.Time_Modify7, d.Time_Modify8, d.Time_Modify9,
	d.Time_Modify10, d.Time_Modify11, d.Time_Modify12, d.Time_Modify13, d.Time_Modify14, d.Time_Modify15,
	d.Time_Modify16, d.Time_Modify17, d.Time_Modify18, d.Time_Modify19, d.Time_Modify20, d.Time_Modify21,
	d.Time_Modify22, d.Time_Modify23, d.Time_Modify24, d.Holiday_w, d.Shabkari, d.Total_W, d.TimeHozor,
	d.Mo_S_Sha, d.Mo_S_Jan, d.Mo_S_Tahs, d.Mo_S_B_H, d.Ma_Saat, d.Ma_Saat2, d.Ma_Saat3, d.Ma_Saat4, d.Ezafe1,
	d.Ezafe2, d.PREV_EZ, d.PREV_EZ2, d.AFTER_EZ, d.AFTER_EZ2, d.TAKHIR_S, d.Abs_S, d.C_Delay_Tim, d.C_Hurry_Tim,
	d.PrintText,
	e.PERS_NO, e.NAME, e.FAMILY, e.SEC_NO
FROM dbo.DailyWork d
LEFT JOIN dbo.EMPLOYEE e ON e.EMP_NO = d.Emp_no
GO

CREATE VIEW dbo.View_DataFileMonitoring AS
SELECT m.Serial, m.DATE, m.EMP_NO, m.Clock_No, e.NAME, e.FAMILY, e.Img
FROM dbo.DataFileForMinitoring m
LEFT JOIN dbo.EMPLOYEE e ON e.EMP_NO = m.EMP_NO
GO

CREATE VIEW dbo.View_EMP_Spec_MaxEZ AS
SELECT
	s.EMP_NO, e.NAME, e.FAMILY,
	s.MAXEZ1, s.MAXEZ2, s.MAXEZ3, s.MAXEZ4, s.MAXEZ5, s.MAXEZ6, s.MAXEZ7, s.MAXEZ8, s.MAXEZ9, s.MAXEZ10,
	s.MAXEZ11,
	s.YEAR_, s.MAXEZ12
FROM dbo.Emp_Spec s
INNER JOIN dbo.EMPLOYEE e ON e.EMP_NO = s.EMP_NO
GO

CREATE VIEW dbo.VwXrep AS
SELECT XReps_No, XReps_RowNo, XReps_Active
FROM dbo.XReps
GO

CREATE VIEW dbo.WOFNG_VI AS
SELECT w.WOFNG_DEVICENO, w.WOFNG_CARD, w.WOFNG_EMPNo, w.WOFNG_PASSWORD, e.NAME + N' ' + e.FAMILY AS FullName
FROM dbo.WOFNG w
LEFT JOIN dbo.EMPLOYEE e ON e.EMP_NO = w.WOFNG_CARD AND e.IsCut = 0
GO

CREATE VIEW dbo.Web_EMP_Espec_Ezafeh AS
SELECT
	s.EMP_NO, s.YEAR_, e.NAME, e.FAMILY,
	e.PERS_NO, e.SEC_NO, e.EMP_TYPE, e.SYS_ACTIVE, e.IsCut, e.IS_MEHMAN,
	s.EzafeKari1, s.EzafeKari2, s.EzafeKari3, s.EzafeKari4, s.EzafeKari5, s.EzafeKari6, s.EzafeKari7,
	s.EzafeKari8, s.EzafeKari9, s.EzafeKari10, s.EzafeKari11, s.EzafeKari12
FROM dbo.Emp_Spec s
INNER JOIN dbo.EMPLOYEE e ON e.EMP_NO = s.EMP_NO
GO

CREATE VIEW dbo.Web_EMP_Spec_Counter AS
SELECT
	s.EMP_NO, s.YEAR_, e.NAME, e.FAMILY,
	e.PERS_NO, e.SEC_NO, e.EMP_TYPE, e.SYS_ACTIVE, e.IsCut, e.IS_MEHMAN,
	s.COUNTER1, s.COUNTER2, s.COUNTER3, s.COUNTER4, s.COUNTER5, s.COUNTER6, s.COUNTER7, s.COUNTER8, s.COUNTER9,
	s.COUNTER10, s.COUNTER11, s.COUNTER12
FROM dbo.Emp_Spec s
INNER JOIN dbo.EMPLOYEE e ON e.EMP_NO = s.EMP_NO
GO

CREATE VIEW dbo.Web_EMP_Spec_Tash AS
SELECT
	s.EMP_NO, s.YEAR_, e.NAME, e.FAMILY,
	e.PERS_NO, e.SEC_NO, e.EMP_TYPE, e.SYS_ACTIVE, e.IsCut, e.IS_MEHMAN,
	s.TASH1, s.TASH2, s.TASH3, s.TASH4, s.TASH5, s.TASH6, s.TASH7, s.TASH8, s.TASH9, s.TASH10, s.TASH11,
	s.TASH12, s.DesEzafe1, s.DesEzafe2, s.DesEzafe3, s.DesEzafe4, s.DesEzafe5, s.DesEzafe6, s.DesEzafe7,
	s.DesEzafe8, s.DesEzafe9, s.DesEzafe10, s.DesEzafe11, s.DesEzafe12
FROM dbo.Emp_Spec s
INNER JOIN dbo.EMPLOYEE e ON e.EMP_NO = s.EMP_NO
GO

CREATE VIEW dbo.Web_EMP_Spec_Timer AS
SELECT
	s.EMP_NO, s.YEAR_, e.NAME, e.FAMILY,
	e.PERS_NO, e.SEC_NO, e.EMP_TYPE, e.SYS_ACTIVE, e.IsCut, e.IS_MEHMAN,
	s.TIMER1, s.TIMER2, s.TIMER3, s.TIMER4, s.TIMER5, s.TIMER6, s.TIMER7, s.TIMER8, s.TIMER9, s.TIMER10,
	s.TIMER11, s.TIMER12
FROM dbo.Emp_Spec s
INNER JOIN dbo.EMPLOYEE e ON e.EMP_NO = s.EMP_NO
GO

CREATE VIEW dbo.Web_Emp_MaxEZ AS
SELECT
	s.EMP_NO, s.YEAR_, e.NAME, e.FAMILY,
	e.PERS_NO, e.SEC_NO, e.EMP_TYPE, e.SYS_ACTIVE, e.IsCut, e.IS_MEHMAN,
	s.MAXEZ1, s.MAXEZ2, s.MAXEZ3, s.MAXEZ4, s.MAXEZ5, s.MAXEZ6, s.MAXEZ7, s.MAXEZ8, s.MAXEZ9, s.MAXEZ10,
	s.MAXEZ11, s.MAXEZ12
FROM dbo.Emp_Spec s
INNER JOIN dbo.EMPLOYEE e ON e.EMP_NO = s.EMP_NO
GO

-- Scalar functions. Times are HHMM (1345 = 13:45, minutes carried into hours, negative times allowed), as in
-- Common.csFunctions; integer divisions are written so that they are exact.

-- HHMM to minutes (0130 -> 90, -0130 -> -90); csFunctions.Time2Min
CREATE FUNCTION dbo.Time2Min (@Time float) RETURNS int AS
BEGIN
	DECLARE @t int = CAST(ROUND(@Time, 0) AS int)
	RETURN (@t - @t % 100) / 100 * 60 + @t % 100
END
GO

-- minutes to HHMM (90 -> 0130, -90 -> -0130); csFunctions.Min2Time
CREATE FUNCTION dbo.Min2Time (@Minutes int) RETURNS int AS
BEGIN
	RETURN (@Minutes - @Minutes % 60) / 60 * 100 + @Minutes % 60
END
GO

-- sum of two HHMM times with the minutes carried (0850 + 0020 -> 0910); csFunctions.TimePlus; NULL counts as 0
CREATE FUNCTION dbo.TimePlus (@Time1 float, @Time2 float) RETURNS int AS
BEGIN
	DECLARE @a int = CAST(ROUND(ISNULL(@Time1, 0), 0) AS int)
	DECLARE @b int = CAST(ROUND(ISNULL(@Time2, 0), 0) AS int)
	DECLARE @m int = (@a - @a % 100) / 100 * 60 + @a % 100 + (@b - @b % 100) / 100 * 60 + @b % 100
	RETURN (@m - @m % 60) / 60 * 100 + @m % 60
END
GO

-- whole number of day lengths in an HHMM time (absence time to days), truncated; 0 when the day length is 0;
-- csFunctions.DivTime; NULL time counts as 0
CREATE FUNCTION dbo.Div_Time (@Time float, @DayLength int) RETURNS int AS
BEGIN
	DECLARE @len int = (@DayLength - @DayLength % 100) / 100 * 60 + @DayLength % 100
	IF @len IS NULL OR @len = 0
		RETURN 0
	DECLARE @t int = CAST(ROUND(ISNULL(@Time, 0), 0) AS int)
	DECLARE @m int = (@t - @t % 100) / 100 * 60 + @t % 100
	RETURN (@m - @m % @len) / @len
END
GO

-- number of days the OA-date ranges [S1, E1] and [S2, E2] share, both ends included; 0 if none;
-- csFunctions.ShareDate
CREATE FUNCTION dbo.shareDate (@S1 float, @E1 float, @S2 float, @E2 float) RETURNS int AS
BEGIN
	IF @S1 IS NULL OR @E1 IS NULL OR @S2 IS NULL OR @E2 IS NULL
		RETURN 0
	DECLARE @s float = FLOOR(CASE WHEN @S1 > @S2 THEN @S1 ELSE @S2 END)
	DECLARE @e float = FLOOR(CASE WHEN @E1 < @E2 THEN @E1 ELSE @E2 END)
	IF @e < @s
		RETURN 0
	RETURN CAST(@e - @s AS int) + 1
END
GO

-- 1 if Lo <= Value <= Hi, else 0; csFunctions._Between
CREATE FUNCTION dbo._Between (@Value float, @Lo float, @Hi float) RETURNS int AS
BEGIN
	IF @Value >= @Lo AND @Value <= @Hi
		RETURN 1
	RETURN 0
END
GO

-- the greater of two values (NULL gives the other)
CREATE FUNCTION dbo.Maximum (@A float, @B float) RETURNS float AS
BEGIN
	IF @A IS NULL
		RETURN @B
	IF @B IS NULL
		RETURN @A
	RETURN CASE WHEN @A >= @B THEN @A ELSE @B END
END
GO

-- the smaller of two values (NULL gives the other)
CREATE FUNCTION dbo.Minimum (@A float, @B float) RETURNS float AS
BEGIN
	IF @A IS NULL
		RETURN @B
	IF @B IS NULL
		RETURN @A
	RETURN CASE WHEN @A <= @B THEN @A ELSE @B END
END
GO

-- the days of a KARKERD month that are not normal work because the employee was not employed (R_NOT_EMP):
-- what the net-work formula NAKHALES - R_BIM - R_B_H - R_BH2 - R_ZA - ABS_DAYS - karkerdAdi(...) takes off
CREATE FUNCTION dbo.karkerdAdi (@Emp_No float, @R_NOT_EMP int) RETURNS int AS
BEGIN
	RETURN ISNULL(@R_NOT_EMP, 0)
END
GO

-- the number the next user created by @UserID gets (USERS_Count; USERS_Position = parent position + '-' + it)
CREATE FUNCTION dbo.GetNewCountOfUser (@UserID varchar(20)) RETURNS smallint AS
BEGIN
	DECLARE @Last int
	SELECT @Last = MAX(USERS_Count) FROM dbo.USERS WHERE USERS_Father = @UserID
	RETURN CAST(ISNULL(@Last, 0) + 1 AS smallint)
END
GO

-- days of daily leave/mission of kind @MorType (MOR_MAM.TYP) of an employee inside [@Sd, @Ed], ends included
-- (hourly rows, E_DATE = 0, are not days)
CREATE FUNCTION dbo.MM_FuncCountPermisionDays (@Emp_No int, @Sd float, @Ed float, @MorType smallint) RETURNS int AS
BEGIN
	DECLARE @Days int
	SELECT @Days = SUM(CAST(FLOOR(CASE WHEN E_DATE < @Ed THEN E_DATE ELSE @Ed END)
			- FLOOR(CASE WHEN S_DATE > @Sd THEN S_DATE ELSE @Sd END) AS int) + 1)
	FROM dbo.MOR_MAM
	WHERE EMP_NO = @Emp_No AND TYP = @MorType AND E_DATE >= S_DATE
		AND FLOOR(S_DATE) <= FLOOR(@Ed) AND FLOOR(E_DATE) >= FLOOR(@Sd)
	RETURN ISNULL(@Days, 0)
END
GO

-- Base rows of a new installation.

-- the single settings row (PARMFILE_GetLast): the settings page's own defaults (0, false, empty), the current
-- Persian year, months starting on day 1, a 07:20 work day, and no cap where 0 would cap everything.
-- (the first line of names goes with the first line of values; all the other columns are 0, false or empty,
-- BACK_DRIVE NULL: the code reads it as a char; Haveweb 1: the site is the web part, its reports save the daily work
-- that self-service shows)
INSERT INTO dbo.PARMFILE (
	CUR_YEAR, START_DAY, DAY_TIME, NEGA_MOR, ABS_CARDEX, PAY_FORMAT, MAX_JOMEH, MAXSHABKAR, MIN_ABS2R, MIN_MOR2R,
	MAX_MO_SHA, MAX_EZAFE1, EMP_ESTE, M_Y_ESTE, MaxRetry,
	NBAT_MORS, NBAT_B_H, NBAT_DIF, NBAT_ABS, NBAT_S_ABS, NBAT_BIM, MAX_DELAY, DEC_MOR, ESTH_B_H, F_ABS2MOR,
	SP_EXIT, LF, EZ_TAVIZ, PW_PATH, I_O_AVANC, TAVAFOGHI, MO_SH_H_W, TAT_MAM_EZ, DEC_CARDEX, DEC2CARDEX,
	NI_SHIF_EZ, AUTOCARDEX, SAVED_MOR, CNO_EQ_PNO, CONV_C2P, JANBAZ_HOL, READ_CLOCK, BAIN_ESTEH, BAIN_BIM,
	BAIN_B_H, BAIN_GH, MINSHABKAR, M_M_DATE, MOR_KASR, MOR_ADI_K, KASR_ESTH, KASR_ESTH2, MOLAHEZAT, EMP_4_TYPE,
	EMP_5_TYPE, EMP_6_TYPE, EMP_7_TYPE, EMP_8_TYPE, PERS_NO_PR, REP_IN_DAY, MIN_NBT_SH, NBT_SHABKA, SH3_SHABKA,
	MOR_DAY_EZ, MAM_DAY_EZ, INC_WORK, MORNING_S, AFTERNON_S, NIGHT_S, LUNCH_TIME, DINER_TIME, EMP_NO_LEN,
	ST_RECOVER, END_RECOVE, L_RCOV_DAY, ARCH_DATE, CLCT_DATE, SEND_DATE, RECI_DATE, IS_H, M_P, M_P2, CLOCK_TYP,
	IS_MOR_DAY, SIGNATURE, SIGNATURE2, ROUNDTIME, MIN_EZAFE1, F_MIN_EZ, NBAT_HAFT, ABS2R_EZ, ActiveOnRelayTime,
	AllowCardIsCut, BackupOnServer, BreakFast_Time, Breakfast_E, Breakfast_S, CNTR_TIT, CheckBoxABackup,
	CheckBoxModify, ComputerConnectToDevice, DEC_CARDEX_SEC, DINER_E, DINER_S, Dec3Cardex, DurationOnRelayTime,
	EndDateRamedan, EzafeKariText, FARD_ABSNT, FARD_ABS_T, F_C_Delay, GEN_TEXT1, GRP4_TIT, GRP5_TIT,
	HeightReportLogo, LUNCH_E, LUNCH_S, MOR_DEBT, M_M_Date_Main, Ma_Without_Ret, MorDayCount, NOF_SERVIC,
	NOWBAT_NEE, NewTextColor, NotDeleteMem, Numins, OfficialCalendar, OldKarkerd, PlaceCode, PlaceName,
	PrgEnterDataFont, PrgFont, PrgVersion, RelationDataBase, RepFont, RepHeight, SH_Date_CH, SaveIOsInMonitoring,
	Sec_Sort, ShapePrint, ShowReportLogo, StartDateRamedan, StretchReportLogo, TIMR_TIT, TMO_S_SHA, Time_SERVIC,
	TimerCounter1, TimerCounter2, WidthReportLogo, atMostTime, GetOneDutyOneShift, SHAB6KFI, RDR_TYPE, DATA_PATH,
	PAY_ZARIB, EMP_ZARIB, MIN_PAY, TIME_CTRL, ABS_S_MOR, KARA_PATH, PAY_PATH, LAST_READ, LAST_TERM, FD1_SER,
	DSR1_SER, DSR2_SER, DSR3_SER, DSR4_SER, CLEAR_IO, TERM1_TIT, TERM2_TIT, TERM3_TIT, TERM4_TIT, TERM1_S,
	TERM2_S, TERM3_S, TERM4_S, TERM1_E, TERM2_E, TERM3_E, TERM4_E, EMP_PR_MLS, PREV_EDIT, H1, HALF_CUT, SUBSIT,
	HOKM_PREFI, FORM1, FORM2, FORM3, FORM4, FORM5, FORM6, FORM7, FORM8, SP_MSG, YEA_, MAZAD_YEAR, MAZAD_VAL,
	LNC_FRM_EZ, SAYEH, BACK_DRIVE, BACK_DATE, BABAT, M_M_REQ, DUAL_SHIFT, CD_DRIVE, EMP_E_DATE, MOJAZ_F,
	MOR_FORM, MOR_DAY_T, Time1, Status1, DeviceNo1, ALL_Almosanna, HistoryView, Field_Personal,
	HistoryDeleteAuto, Del1Minute, Del1MinuteAmount, LSTATUS, fard_absntPartTime, UpdateScript, RunScript,
	ScriptDLL, PersNotSave, Automatic_GetIOS, AutoCollect_STime, AutoCollect_ETime, AutoCollect_Period,
	getMazadDay, InvalidMonthToEdit, ExcelISActive, difKasrEsth, modiForm, KarNamaType, StartPageNum, CodePlace,
	closedelayTime, KeyPerfix, ConnectionTimeout, ReconnectionWait, ReadWriteTimeout, timMessage, xIPs_txt,
	Karnama_TP, Monitoring_FamilyName, ViaType, DuPRecInMonitoring, TMO_S_B_H, SleepEthernet, CounterDate,
	WebService, RepFontSize, AccessLevelType, ToBeOrNotTobe, ExistFileText, ModeFormatFileText, CoefficientWages,
	exValue1Title, exValue2Title, exValue3Title, exValue4Title, DayProc, MonthProc, InProc, OutProc, ScriptRan,
	Haveweb, HideTitle, MaxTimeMonitoringGetIOs, Persist_Security_Info, IPBroadcast, OffSeconds, ROUNDSHABKARI,
	MonitoringTimeout, MonitoringMaxRetry, IsEndOfCmd, IsCameraImageSaveInDB, SaveBackupList, Oracle_FieldFormat,
	Have_Mor_Mam_SerialNo, Pers_No2NationalID, IsPresentChecked, AutoGetIOMode, IntervalMonitoring, AttachDays,
	ServiceInterval
) VALUES (
	1405, 1, 720, 1, 1, N'0', 2400, 2400, 2400, 2400, 99900, 999, 31, N'365', 3,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, N'', N'', N'', N'', N'', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', N'', N'', 0, 0, 0, 0, 0, N'',
	N'', 0, 0, N'', N'', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', 0, 0, N'', 0, 0, 0, 0, 0, 0, N'', 0, 0, 0, N'',
	N'', N'', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', N'', N'', N'', 0, N'', 0, 0, 0, 0, 0, 0, 0, 0,
	N'', 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', 0, 0, 0, 0, 0, N'', N'', 0, 0, 0, 0, 0, 0, 0, 0, N'', N'', N'', N'', 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', 0, 0, 0, 0, 0, 0, 0, 0, N'', 0, 0, 0, 0, 0, NULL, 0, 0, 0, 0, N'', 0,
	0, 0, 0, N'', N'', N'', 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', N'', N'', N'', 0, 0, 0, 0, 0, 1, 0, 0, N'', N'', 0,
	0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0
)
GO

-- clock link settings: records per block (Conf.blklen, PwCommnication)
INSERT INTO dbo.Conf (blklen) VALUES (100)
GO

-- the communication log report (frmClockCom, XReps_No 2) fills its seven columns from the active rows, in
-- XReps_RowNo order: 1 row number, 2 date, 3 time, 4 access type, 5 and 6 device, 7 user, 8 result, 9 description,
-- 10 channel type, 11 device type, 12 frame length, 13 link status, 14 error number, 15 program version
INSERT INTO dbo.XReps (XReps_No, XReps_RowNo, XReps_Active) VALUES
	(2, 1, 1), (2, 2, 1), (2, 3, 1), (2, 4, 0), (2, 5, 1), (2, 6, 0), (2, 7, 1), (2, 8, 1),
	(2, 9, 1), (2, 10, 0), (2, 11, 0), (2, 12, 0), (2, 13, 0), (2, 14, 0), (2, 15, 0)
GO

-- the card kinds: clock input modes (type 0), KARKERD work results (1), overtime punches (2), missions (3),
-- holidays (4) and leaves (5), hourly (IS_DAY 0; the clock statuses the engine counts) and daily (IS_DAY 1);
-- CARD_NO are the constants of the report engine; Karkerd_Name is the KARKERD column that holds the month's
-- total, PARM_NAME the engine's variable of the day (the DailyWork column; for daily leave the counter it adds to).
-- timers and counters (9) come in the order the pages read them: R2T_NAME Timer1..5 (hours), then Counter1..5.
INSERT INTO dbo.CARDS (CARD_NO, CARD_TYPE, REPORT_NO, R_S_TYPE, TITLE, SUB_TITLE, OneTitle, Karkerd_Name, PARM_NAME,
	IS_DAY, REP_ACTIVE, SYS_ACTIVE, SELECTED) VALUES
	(1, 0, 1, 0, N'ورود و خروج', N'ورود و خروج', N'و', N'', N'', 0, 0, 1, 0),
	(31, 0, 2, 0, N'شروع کار', N'شروع کار', N'ش', N'', N'', 0, 0, 1, 0),
	(32, 0, 3, 0, N'پایان کار', N'پایان کار', N'پ', N'', N'', 0, 0, 1, 0),
	(208, 1, 4, 2, N'کارکرد عادی', N'کارکرد عادی', N'', N'ADI', N'', 0, 1, 1, 0),
	(219, 1, 5, 2, N'نوبت کاری', N'نوبت کاری', N'', N'NOWBAT', N'', 0, 1, 1, 0),
	(201, 1, 47, 2, N'اضافه کار', N'اضافه کار', N'', N'EZAFE1', N'Ezafe1', 0, 1, 1, 0),
	(203, 1, 48, 2, N'تاخیر', N'تاخیر', N'', N'DELAY_TIM', N'C_Delay_Tim', 0, 1, 1, 0),
	(204, 1, 49, 2, N'تعجیل', N'تعجیل', N'', N'HURRY_TIME', N'C_Hurry_Tim', 0, 1, 1, 0),
	(205, 1, 50, 2, N'غیبت ساعتی', N'غیبت ساعتی', N'', N'S_ABS', N'ABS_S', 0, 1, 1, 0),
	(206, 1, 51, 1, N'غیبت روزانه', N'غیبت روزانه', N'', N'ABS_DAYS', N'ABS_DAYS', 1, 1, 1, 0),
	(207, 1, 52, 2, N'شب کاری', N'شب کاری', N'', N'SHABKARI', N'SHABKARI', 0, 1, 1, 0),
	(209, 1, 53, 2, N'تعطیل کاری', N'تعطیل کاری', N'', N'HOLIDAY_W', N'HOLIDAY_W', 0, 1, 1, 0),
	(2, 2, 6, 0, N'اضافه کار نوع دوم', N'اضافه کار ۲', N'ا', N'EZAFE2', N'Ezafe2', 0, 1, 1, 0),
	(5, 2, 7, 0, N'اضافه کار مجاز', N'اضافه مجاز', N'ض', N'', N'', 0, 1, 1, 0),
	(9, 3, 8, 0, N'ماموریت ساعتی', N'ماموریت س', N'م', N'S_MA', N'MA_Saat', 0, 1, 1, 0),
	(10, 3, 9, 0, N'ماموریت ساعتی نوع ۲', N'ماموریت س۲', N'م', N'S_MA2', N'MA_Saat2', 0, 1, 1, 0),
	(11, 3, 10, 0, N'ماموریت ساعتی نوع ۳', N'ماموریت س۳', N'م', N'S_MA3', N'MA_Saat3', 0, 1, 1, 0),
	(12, 3, 11, 0, N'ماموریت ساعتی نوع ۴', N'ماموریت س۴', N'م', N'S_MA4', N'MA_Saat4', 0, 1, 1, 0),
	(53, 3, 12, 0, N'ماموریت روزانه', N'ماموریت', N'م', N'K_MAM_1', N'_MAM_1', 1, 1, 1, 0),
	(54, 3, 13, 0, N'ماموریت روزانه نوع ۲', N'ماموریت ۲', N'م۲', N'K_MAM_2', N'_MAM_2', 1, 1, 1, 0),
	(55, 3, 14, 0, N'ماموریت روزانه نوع ۳', N'ماموریت ۳', N'م۳', N'K_MAM_3', N'_MAM_3', 1, 1, 1, 0),
	(56, 3, 15, 0, N'ماموریت روزانه نوع ۴', N'ماموریت ۴', N'م۴', N'', N'', 1, 1, 1, 0),
	(50, 4, 16, 0, N'تعطیل رسمی', N'تعطیل رسمی', N'ت', N'', N'', 1, 1, 1, 0),
	(51, 4, 17, 0, N'تعطیل غیر رسمی', N'غیر رسمی', N'غ', N'', N'', 1, 1, 1, 0),
	(52, 4, 18, 0, N'تعطیل خاص', N'تعطیل خاص', N'خ', N'', N'', 1, 1, 1, 0),
	(17, 5, 19, 0, N'مرخصی ساعتی', N'مرخصی ساعتی', N'س', N'S_SHA', N'MO_S_SHA', 0, 1, 1, 0),
	(20, 5, 20, 0, N'مرخصی ساعتی جانبازی', N'ساعتی جانباز', N'س', N'S_JAN', N'MO_S_JAN', 0, 1, 1, 0),
	(25, 5, 21, 0, N'مرخصی ساعتی تحصیلی', N'ساعتی تحصیلی', N'س', N'S_TAHS', N'MO_S_TAHS', 0, 1, 1, 0),
	(26, 5, 22, 0, N'مرخصی ساعتی بدون حقوق', N'بی حقوق س', N'س', N'S_B_H', N'MO_S_B_H', 0, 1, 1, 0),
	(57, 5, 23, 0, N'مرخصی استحقاقی', N'استحقاقی', N'ا', N'R_ESTH', N'MO_R_ESTH', 1, 1, 1, 0),
	(58, 5, 24, 0, N'مرخصی بیماری', N'بیماری', N'ب', N'R_BIM', N'MO_R_BIM', 1, 1, 1, 0),
	(59, 5, 25, 0, N'مرخصی بدون حقوق', N'بدون حقوق', N'ح', N'R_B_H', N'MO_R_B_H', 1, 1, 1, 0),
	(60, 5, 26, 0, N'مرخصی استعلاجی', N'استعلاجی', N'ع', N'R_ESTE', N'MO_R_ESTE', 1, 1, 1, 0),
	(61, 5, 27, 0, N'مرخصی زایمان', N'زایمان', N'ز', N'R_ZA', N'MO_R_ZA', 1, 1, 1, 0),
	(62, 5, 28, 0, N'مرخصی تحصیلی', N'تحصیلی', N'تح', N'R_TAHS', N'', 1, 1, 1, 0),
	(63, 5, 29, 0, N'مرخصی ورزشی', N'ورزشی', N'ور', N'R_VARZ', N'', 1, 1, 1, 0),
	(64, 5, 30, 0, N'مرخصی ازدواج', N'ازدواج', N'از', N'R_EZD', N'', 1, 1, 1, 0),
	(65, 5, 31, 0, N'مرخصی فوت بستگان', N'فوت بستگان', N'ف', N'R_FOUT', N'', 1, 1, 1, 0),
	(66, 5, 32, 0, N'مرخصی جانبازی', N'جانبازی', N'ج', N'R_JAN', N'', 1, 1, 1, 0),
	(67, 5, 33, 0, N'مرخصی تشویقی', N'تشویقی', N'تش', N'R_TASH', N'', 1, 1, 1, 0),
	(68, 5, 34, 0, N'مرخصی رسمی', N'رسمی', N'ر', N'R_RASMI', N'', 1, 1, 1, 0),
	(69, 5, 35, 0, N'مرخصی توافقی', N'توافقی', N'تو', N'', N'', 1, 1, 1, 0),
	(70, 5, 36, 0, N'مرخصی بدون حقوق نوع ۲', N'بدون حقوق ۲', N'ح۲', N'R_BH2', N'MO_R_B_H2', 1, 1, 1, 0)
INSERT INTO dbo.CARDS (CARD_NO, CARD_TYPE, REPORT_NO, R_S_TYPE, TITLE, SUB_TITLE, OneTitle, Karkerd_Name, PARM_NAME,
	R2T_NAME, IS_DAY, REP_ACTIVE, SYS_ACTIVE, SELECTED) VALUES
	(90, 9, 37, 0, N'تایمر ۱', N'تایمر ۱', N'ت۱', N'TIMER1', N'', N'Timer1', 0, 1, 1, 0),
	(91, 9, 38, 0, N'تایمر ۲', N'تایمر ۲', N'ت۲', N'TIMER2', N'', N'Timer2', 0, 1, 1, 0),
	(92, 9, 39, 0, N'تایمر ۳', N'تایمر ۳', N'ت۳', N'TIMER3', N'', N'Timer3', 0, 1, 1, 0),
	(93, 9, 40, 0, N'تایمر ۴', N'تایمر ۴', N'ت۴', N'TIMER4', N'', N'Timer4', 0, 1, 1, 0),
	(94, 9, 41, 0, N'تایمر ۵', N'تایمر ۵', N'ت۵', N'TIMER5', N'', N'Timer5', 0, 1, 1, 0),
	(95, 9, 42, 0, N'شمارنده ۱', N'شمارنده ۱', N'ش۱', N'Counter1', N'', N'Counter1', 1, 1, 1, 0),
	(96, 9, 43, 0, N'شمارنده ۲', N'شمارنده ۲', N'ش۲', N'Counter2', N'', N'Counter2', 1, 1, 1, 0),
	(97, 9, 44, 0, N'شمارنده ۳', N'شمارنده ۳', N'ش۳', N'Counter3', N'', N'Counter3', 1, 1, 1, 0),
	(98, 9, 45, 0, N'شمارنده ۴', N'شمارنده ۴', N'ش۴', N'Counter4', N'', N'Counter4', 1, 1, 1, 0),
	(99, 9, 46, 0, N'شمارنده ۵', N'شمارنده ۵', N'ش۵', N'Counter5', N'', N'Counter5', 1, 1, 1, 0)
GO

-- the root section: the login puts the numbers of all sections in the session of admin, and the pages build
-- "SEC_No in (...)" from them
INSERT INTO dbo.SECTIONS (SEC_NO, TITLE) VALUES (1, N'سازمان')
GO

-- the employment type that the code holds as fixed (3, the seasonal worker: EmployeeTypeEdit keeps it read-only,
-- self-service treats it apart) and one position: the employee page needs both lists
INSERT INTO dbo.EmpTypes (Emptype_no, title) VALUES (3, N'کارگر فصلی')
INSERT INTO dbo.POSITIONS (POS_NO, TITLE) VALUES (1, N'کارمند')
GO

-- the columns the selective personnel report (RepEntekhabiPersonel) can show: WebTitle_FieldName is the property of
-- the report's rows, the checked ones (at most 10, in WebTitle_Order) are shown; PersonelRepTitles lists them
INSERT INTO dbo.WebTitle (WebTitle_Name, WebTitle_FieldName, WebTitle_Order, Checked) VALUES
	(N'شماره کارت', 'Emp_No', 1, 1), (N'شماره پرسنلی', 'Pers_No', 2, 1), (N'نام', 'Name', 3, 1),
	(N'نام خانوادگی', 'Family', 4, 1), (N'قسمت', 'Title', 5, 1), (N'پست سازمانی', 'Positiontitle', 6, 0),
	(N'نوع استخدام', 'EmpTypetitle', 7, 0), (N'مدرک تحصیلی', 'GradeTitle', 8, 0), (N'گروه کاری', 'Grouptitle', 9, 0),
	(N'گروه چهارم', 'Grp4title', 10, 0), (N'جنسیت', 'Sex', 11, 0), (N'تاریخ استخدام', 'Emp_Date', 12, 0),
	(N'تاریخ پایان کار', 'End_Date', 13, 0)
GO

-- a first shift (08:00-16:00) and work group: the shift and group pages number new ones after the highest,
-- and the rotation sheet starts a group's days with the first shift
INSERT INTO dbo.SHIFTS (SHIFT_NO, SHIFT_ID, TITLE, START_TIME, SHIF_TIME, END_TIME, DELAY_TIME, HUR_TIME, OVER1, OVER2,
	MAX_OVER, S2_TIME, E2_TIME, END5_TIME, HOLID_TIME, SHIFT_TYPE, RAMEZAN_S, RAMEZAN_T, RAMEZAN_E5, KASR_GH, KASR_BIM,
	KASR_B_H, MO_KASR_SH, TALAB_5, TIME1_S, TIME1_E, SELECTED, TERM1, TERM2, TERM3, TERM4, MaxPREV_MOJ, MaxAFTER_MOJ)
VALUES (1, N'1', N'عادی', 800, 800, 1600, 0, 0, 0, 0, 2400, 800, 1600, 1600, 800, 0, 800, 800, 800, 800, 720, 800, 0, 0, 0, 0, 0,
	0, 0, 0, 0, 2400, 2400)
INSERT INTO dbo.GROUPS (TITLE, GRP_NO, DATE_, EZ_TYPE, MAZAD_TIME, MOR_SHI_K, MOR_KASR, KASR_ESTH, BAIN_ESTEH, TALAB_5,
	NBAT_DIF, FARD_ABS_T, MaxHOLID_MOJ) VALUES (N'عمومی', 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 2400)
GO

-- the official calendar of the years around the current one (the report engine reads the kind of every day:
-- 1 work day, 2 and 3 holidays; the calendar page only edits existing rows); no holiday is marked yet
INSERT INTO dbo.CALEN (
	YEAR_, MONTH_, C, D1, D2, D3, D4, D5, D6, D7, D8, D9, D10, D11, D12, D13, D14, D15, D16, D17, D18, D19, D20,
	D21, D22, D23, D24, D25, D26, D27, D28, D29, D30, D31
) VALUES
	(1404, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1404, 2, 2, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1404, 3, 3, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1404, 4, 4, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1404, 5, 5, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1404, 6, 6, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1404, 7, 7, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1404, 8, 8, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1404, 9, 9, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1404, 10, 10, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1404, 11, 11, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1404, 12, 12, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0),
	(1405, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1405, 2, 2, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1405, 3, 3, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1405, 4, 4, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1405, 5, 5, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1405, 6, 6, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1405, 7, 7, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1405, 8, 8, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1405, 9, 9, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1405, 10, 10, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1405, 11, 11, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1405, 12, 12, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0),
	(1406, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1406, 2, 2, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1406, 3, 3, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1406, 4, 4, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1406, 5, 5, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1406, 6, 6, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1),
	(1406, 7, 7, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1406, 8, 8, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1406, 9, 9, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1406, 10, 10, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1406, 11, 11, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0),
	(1406, 12, 12, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0)
GO

-- the administrator: user admin, password 1234. The site stores PasswordUtil.EncryptPassword(password,
-- user name, 12): every character XOR the XOR of the bytes of (lower-case user name + 12), here 0x6B, so the
-- stored text of "1234" is "ZYX_". admin needs no UserAOPR rows (MainMaster,
-- CheckUserAccess and UserAccessTree give admin every menu) and its dates are not checked at login.
INSERT INTO dbo.USERS (USERS_ID, USERS_PASSWORD, USERS_OnlySelf, MorkhasiMamoryat, Karkerd) VALUES (N'admin', N'ZYX_', 0, 0, 0)
GO
CREATE PROCEDURE dbo.spPersianDate
	@Date float,
	@Year int OUTPUT,
	@Month int OUTPUT,
	@Day int OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @PdOa int = FLOOR(ISNULL(@Date, 0))
	DECLARE @PdGy int = FLOOR((FLOOR(ISNULL(@Date, 0)) - 2) / 365.2425) + 1900
	DECLARE @PdNowruz int = 0
	DECLARE @PdNext int = 0
	DECLARE @PdValue int = 0
	DECLARE @PdY int = 0
	DECLARE @PdN int = 0
	DECLARE @PdLeapJ int = 0
	DECLARE @PdLeapG int = 0
	DECLARE @PdMarch int = 0
	DECLARE @PdEra int = 0
	DECLARE @PdYoe int = 0
	DECLARE @PdI int = 0
	DECLARE @PdStep int = 0
	DECLARE @PdK int = 0
	WHILE @PdStep < 4
	BEGIN
		SET @PdI = 0
		WHILE @PdI < 2
		BEGIN
			SET @PdY = @PdGy + @PdI
			SET @PdN = @PdY - 1831
			SET @PdLeapJ = 294 + FLOOR(@PdN / 33) * 8 + FLOOR((@PdN % 33 + 3) / 4)
			SET @PdLeapG = FLOOR(@PdY / 4) - FLOOR((FLOOR(@PdY / 100) + 1) * 3 / 4) - 150
			SET @PdMarch = 20 + @PdLeapJ - @PdLeapG
			SET @PdEra = FLOOR(@PdY / 400)
			SET @PdYoe = @PdY - @PdEra * 400
			SET @PdValue = @PdEra * 146097 + @PdYoe * 365 + FLOOR(@PdYoe / 4) - FLOOR(@PdYoe / 100) + @PdMarch - 1 - 719468 + 25569
			IF @PdI = 0
				SET @PdNowruz = @PdValue
			ELSE
				SET @PdNext = @PdValue
			SET @PdI = @PdI + 1
		END
		IF @PdOa < @PdNowruz
			SET @PdGy = @PdGy - 1
		ELSE IF @PdOa >= @PdNext
			SET @PdGy = @PdGy + 1
		ELSE
			SET @PdStep = 4
		SET @PdStep = @PdStep + 1
	END
	SET @Year = @PdGy - 621
	SET @PdK = @PdOa - @PdNowruz
	IF @PdK <= 185
	BEGIN
		SET @Month = 1 + FLOOR(@PdK / 31)
		SET @Day = @PdK % 31 + 1
	END
	ELSE
	BEGIN
		SET @PdK = @PdK - 186
		SET @Month = 7 + FLOOR(@PdK / 30)
		SET @Day = @PdK % 30 + 1
	END
END
GO

CREATE PROCEDURE dbo.Sp_MixFindShift
	@GroupFirst int OUTPUT,
	@Emp_No bigint,
	@DateStart float,
	@Year_ int,
	@Month_ int,
	@Day_ int,
	@ShiftNew int OUTPUT,
	@Calen_T int OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @MfDate float = FLOOR(ISNULL(@DateStart, 0))
	DECLARE @MfIsUniq bit = 0
	DECLARE @MfEmpGrp int = NULL
	DECLARE @MfGrp int = NULL
	DECLARE @MfShift int = NULL
	DECLARE @MfCalen int = NULL
	IF ISNULL(@Year_, 0) = 0 OR ISNULL(@Month_, 0) = 0 OR ISNULL(@Day_, 0) = 0
		EXEC dbo.spPersianDate @Date = @MfDate, @Year = @Year_ OUTPUT, @Month = @Month_ OUTPUT, @Day = @Day_ OUTPUT
	SELECT @MfIsUniq = ISNULL(IS_UNIQ, 0), @MfEmpGrp = GRP_NO FROM EMPLOYEE WHERE EMP_NO = @Emp_No
	IF @MfIsUniq = 1
		SET @MfGrp = COALESCE(@MfEmpGrp, @GroupFirst, 0)
	ELSE
	BEGIN
		SELECT TOP 1 @MfGrp = Grp_No FROM Emp_Grps WHERE Emp_No = @Emp_No AND Date_ <= @MfDate ORDER BY Date_ DESC
		IF @MfGrp IS NULL
		BEGIN
			SELECT TOP 1 @MfGrp = Prev_Grp FROM Emp_Grps WHERE Emp_No = @Emp_No AND Date_ > @MfDate ORDER BY Date_
			IF ISNULL(@MfGrp, 0) = 0
				SET @MfGrp = NULL
		END
		SET @MfGrp = COALESCE(@MfGrp, @GroupFirst, @MfEmpGrp, 0)
	END
	IF @MfIsUniq = 1
		SELECT @MfShift = CASE WHEN @Day_ = 1 THEN S1 WHEN @Day_ = 2 THEN S2 WHEN @Day_ = 3 THEN S3 WHEN @Day_ = 4 THEN S4 WHEN @Day_ = 5 THEN S5 WHEN @Day_ = 6 THEN S6 WHEN @Day_ = 7 THEN S7 WHEN @Day_ = 8 THEN S8 WHEN @Day_ = 9 THEN S9 WHEN @Day_ = 10 THEN S10 WHEN @Day_ = 11 THEN S11 WHEN @Day_ = 12 THEN S12 WHEN @Day_ = 13 THEN S13 WHEN @Day_ = 14 THEN S14 WHEN @Day_ = 15 THEN S15 WHEN @Day_ = 16 THEN S16 WHEN @Day_ = 17 THEN S17 WHEN @Day_ = 18 THEN S18 WHEN @Day_ = 19 THEN S19 WHEN @Day_ = 20 THEN S20 WHEN @Day_ = 21 THEN S21 WHEN @Day_ = 22 THEN S22 WHEN @Day_ = 23 THEN S23 WHEN @Day_ = 24 THEN S24 WHEN @Day_ = 25 THEN S25 WHEN @Day_ = 26 THEN S26 WHEN @Day_ = 27 THEN S27 WHEN @Day_ = 28 THEN S28 WHEN @Day_ = 29 THEN S29 WHEN @Day_ = 30 THEN S30 WHEN @Day_ = 31 THEN S31 ELSE NULL END FROM EMP_SHIF WHERE EMP_NO = @Emp_No AND YEAR_ = @Year_ AND MONTH_ = @Month_
	IF ISNULL(@MfShift, 0) = 0
		SELECT @MfShift = CASE WHEN @Day_ = 1 THEN GrpShift_Day1 WHEN @Day_ = 2 THEN GrpShift_Day2 WHEN @Day_ = 3 THEN GrpShift_Day3 WHEN @Day_ = 4 THEN GrpShift_Day4 WHEN @Day_ = 5 THEN GrpShift_Day5 WHEN @Day_ = 6 THEN GrpShift_Day6 WHEN @Day_ = 7 THEN GrpShift_Day7 WHEN @Day_ = 8 THEN GrpShift_Day8 WHEN @Day_ = 9 THEN GrpShift_Day9 WHEN @Day_ = 10 THEN GrpShift_Day10 WHEN @Day_ = 11 THEN GrpShift_Day11 WHEN @Day_ = 12 THEN GrpShift_Day12 WHEN @Day_ = 13 THEN GrpShift_Day13 WHEN @Day_ = 14 THEN GrpShift_Day14 WHEN @Day_ = 15 THEN GrpShift_Day15 WHEN @Day_ = 16 THEN GrpShift_Day16 WHEN @Day_ = 17 THEN GrpShift_Day17 WHEN @Day_ = 18 THEN GrpShift_Day18 WHEN @Day_ = 19 THEN GrpShift_Day19 WHEN @Day_ = 20 THEN GrpShift_Day20 WHEN @Day_ = 21 THEN GrpShift_Day21 WHEN @Day_ = 22 THEN GrpShift_Day22 WHEN @Day_ = 23 THEN GrpShift_Day23 WHEN @Day_ = 24 THEN GrpShift_Day24 WHEN @Day_ = 25 THEN GrpShift_Day25 WHEN @Day_ = 26 THEN GrpShift_Day26 WHEN @Day_ = 27 THEN GrpShift_Day27 WHEN @Day_ = 28 THEN GrpShift_Day28 WHEN @Day_ = 29 THEN GrpShift_Day29 WHEN @Day_ = 30 THEN GrpShift_Day30 WHEN @Day_ = 31 THEN GrpShift_Day31 ELSE NULL END FROM GrpShift WHERE GrpShift_GrpNo = @MfGrp AND GrpShift_Year = @Year_ AND GrpShift_Month = @Month_
	IF ISNULL(@MfShift, 0) = 0 AND @MfIsUniq = 0
		SELECT @MfShift = CASE WHEN @Day_ = 1 THEN S1 WHEN @Day_ = 2 THEN S2 WHEN @Day_ = 3 THEN S3 WHEN @Day_ = 4 THEN S4 WHEN @Day_ = 5 THEN S5 WHEN @Day_ = 6 THEN S6 WHEN @Day_ = 7 THEN S7 WHEN @Day_ = 8 THEN S8 WHEN @Day_ = 9 THEN S9 WHEN @Day_ = 10 THEN S10 WHEN @Day_ = 11 THEN S11 WHEN @Day_ = 12 THEN S12 WHEN @Day_ = 13 THEN S13 WHEN @Day_ = 14 THEN S14 WHEN @Day_ = 15 THEN S15 WHEN @Day_ = 16 THEN S16 WHEN @Day_ = 17 THEN S17 WHEN @Day_ = 18 THEN S18 WHEN @Day_ = 19 THEN S19 WHEN @Day_ = 20 THEN S20 WHEN @Day_ = 21 THEN S21 WHEN @Day_ = 22 THEN S22 WHEN @Day_ = 23 THEN S23 WHEN @Day_ = 24 THEN S24 WHEN @Day_ = 25 THEN S25 WHEN @Day_ = 26 THEN S26 WHEN @Day_ = 27 THEN S27 WHEN @Day_ = 28 THEN S28 WHEN @Day_ = 29 THEN S29 WHEN @Day_ = 30 THEN S30 WHEN @Day_ = 31 THEN S31 ELSE NULL END FROM EMP_SHIF WHERE EMP_NO = @Emp_No AND YEAR_ = @Year_ AND MONTH_ = @Month_
	SELECT TOP 1 @MfCalen = CASE WHEN @Day_ = 1 THEN D1 WHEN @Day_ = 2 THEN D2 WHEN @Day_ = 3 THEN D3 WHEN @Day_ = 4 THEN D4 WHEN @Day_ = 5 THEN D5 WHEN @Day_ = 6 THEN D6 WHEN @Day_ = 7 THEN D7 WHEN @Day_ = 8 THEN D8 WHEN @Day_ = 9 THEN D9 WHEN @Day_ = 10 THEN D10 WHEN @Day_ = 11 THEN D11 WHEN @Day_ = 12 THEN D12 WHEN @Day_ = 13 THEN D13 WHEN @Day_ = 14 THEN D14 WHEN @Day_ = 15 THEN D15 WHEN @Day_ = 16 THEN D16 WHEN @Day_ = 17 THEN D17 WHEN @Day_ = 18 THEN D18 WHEN @Day_ = 19 THEN D19 WHEN @Day_ = 20 THEN D20 WHEN @Day_ = 21 THEN D21 WHEN @Day_ = 22 THEN D22 WHEN @Day_ = 23 THEN D23 WHEN @Day_ = 24 THEN D24 WHEN @Day_ = 25 THEN D25 WHEN @Day_ = 26 THEN D26 WHEN @Day_ = 27 THEN D27 WHEN @Day_ = 28 THEN D28 WHEN @Day_ = 29 THEN D29 WHEN @Day_ = 30 THEN D30 WHEN @Day_ = 31 THEN D31 ELSE NULL END FROM CALEN WHERE YEAR_ = @Year_ AND MONTH_ = @Month_
	SET @GroupFirst = @MfGrp
	SET @ShiftNew = ISNULL(@MfShift, 0)
	SET @Calen_T = ISNULL(@MfCalen, 0)
END
GO

CREATE PROCEDURE dbo.GetRangeofShift
	@Emp_no bigint,
	@DateS float,
	@DateE float,
	@ShamsiDate nvarchar(10),
	@ISKabise bit,
	@AllShift varchar(1200) OUTPUT,
	@AllGroup varchar(1200) OUTPUT,
	@AllTat varchar(1200) OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Date float = FLOOR(ISNULL(@DateS, 0))
	DECLARE @End float = FLOOR(ISNULL(@DateE, 0))
	DECLARE @EmpGrp int = NULL
	DECLARE @Y int = 0
	DECLARE @M int = 0
	DECLARE @D int = 0
	DECLARE @Grp int = NULL
	DECLARE @Shift int = 0
	DECLARE @Calen int = 0
	DECLARE @Tat int = NULL
	DECLARE @Days int = 0
	SET @AllShift = ''
	SET @AllGroup = ''
	SET @AllTat = ''
	SELECT @EmpGrp = GRP_NO FROM EMPLOYEE WHERE EMP_NO = @Emp_no
	WHILE @Date <= @End AND @Days < 400
	BEGIN
		EXEC dbo.spPersianDate @Date = @Date, @Year = @Y OUTPUT, @Month = @M OUTPUT, @Day = @D OUTPUT
		SET @Grp = @EmpGrp
		SET @Shift = 0
		SET @Calen = 0
		EXEC dbo.Sp_MixFindShift @GroupFirst = @Grp OUTPUT, @Emp_No = @Emp_no, @DateStart = @Date, @Year_ = @Y, @Month_ = @M, @Day_ = @D, @ShiftNew = @Shift OUTPUT, @Calen_T = @Calen OUTPUT
		SET @Tat = NULL
		SELECT @Tat = P_TAT FROM GROUPS WHERE GRP_NO = @Grp
		SET @AllShift = @AllShift + RIGHT('000' + CAST(ISNULL(@Shift, 0) AS varchar(10)), 3)
		SET @AllGroup = @AllGroup + RIGHT('000' + CAST(ISNULL(@Grp, 0) AS varchar(10)), 3)
		SET @AllTat = @AllTat + RIGHT('000' + CAST(ISNULL(@Tat, 0) AS varchar(10)), 3)
		SET @Date = @Date + 1
		SET @Days = @Days + 1
	END
END
GO

CREATE PROCEDURE dbo.Mor_Time
	@Emp_no bigint,
	@DateS float,
	@DateE float,
	@ShamsiDate nvarchar(10),
	@ISKabise bit
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Found int = 0
	DECLARE @IsUniq bit = 0
	DECLARE @EmpGrp int = NULL
	DECLARE @EmpHs int = 0
	DECLARE @EmpMorKasr int = 0
	DECLARE @EmpKasrEsth int = 0
	DECLARE @Date float = FLOOR(ISNULL(@DateS, 0))
	DECLARE @End float = FLOOR(ISNULL(@DateE, 0))
	DECLARE @Y int = 0
	DECLARE @M int = 0
	DECLARE @D int = 0
	DECLARE @Grp int = NULL
	DECLARE @Shift int = 0
	DECLARE @Calen int = 0
	DECLARE @GrpFound int = 0
	DECLARE @Hs int = 0
	DECLARE @MorKasr int = 0
	DECLARE @KasrEsth int = 0
	DECLARE @ShiftFound int = 0
	DECLARE @StartTime int = 0
	DECLARE @ShiftTime int = 0
	DECLARE @End5 int = 0
	DECLARE @HolidTime int = 0
	DECLARE @KasrGh int = 0
	DECLARE @KasrGh5 int = 0
	DECLARE @RamS int = 0
	DECLARE @RamT int = 0
	DECLARE @RamE5 int = 0
	DECLARE @RamFrom float = 0
	DECLARE @RamTo float = 0
	DECLARE @DayTime int = 0
	DECLARE @Total int = 0
	DECLARE @Ret int = 0
	DECLARE @Days int = 0
	SELECT @Found = 1, @IsUniq = ISNULL(IS_UNIQ, 0), @EmpGrp = GRP_NO, @EmpHs = ISNULL(Hs_KasrEsth, 0), @EmpMorKasr = ISNULL(Mor_Kasr, 0), @EmpKasrEsth = ISNULL(KASR_ESTH, 0) FROM EMPLOYEE WHERE EMP_NO = @Emp_no
	IF @Found = 0
		RETURN -3
	SELECT TOP 1 @RamFrom = ISNULL(StartDateRamedan, 0), @RamTo = ISNULL(EndDateRamedan, 0) FROM PARMFILE
	WHILE @Date <= @End AND @Days < 400
	BEGIN
		EXEC dbo.spPersianDate @Date = @Date, @Year = @Y OUTPUT, @Month = @M OUTPUT, @Day = @D OUTPUT
		SET @Grp = @EmpGrp
		SET @Shift = 0
		SET @Calen = 0
		EXEC dbo.Sp_MixFindShift @GroupFirst = @Grp OUTPUT, @Emp_No = @Emp_no, @DateStart = @Date, @Year_ = @Y, @Month_ = @M, @Day_ = @D, @ShiftNew = @Shift OUTPUT, @Calen_T = @Calen OUTPUT
		IF ISNULL(@Shift, 0) = 0
		BEGIN
			SET @Ret = -2
			BREAK
		END
		IF @IsUniq = 1
		BEGIN
			SET @Hs = @EmpHs
			SET @MorKasr = @EmpMorKasr
			SET @KasrEsth = @EmpKasrEsth
		END
		ELSE
		BEGIN
			SET @GrpFound = 0
			SELECT @GrpFound = 1, @Hs = ISNULL(Hs_KasrEsth, 0), @MorKasr = ISNULL(MOR_KASR, 0), @KasrEsth = ISNULL(KASR_ESTH, 0) FROM GROUPS WHERE GRP_NO = @Grp
			IF @GrpFound = 0
			BEGIN
				SET @Ret = -3
				BREAK
			END
		END
		SET @ShiftFound = 0
		SELECT @ShiftFound = 1, @StartTime = ISNULL(START_TIME, 0), @ShiftTime = ISNULL(SHIF_TIME, 0), @End5 = ISNULL(END5_TIME, 0), @HolidTime = ISNULL(HOLID_TIME, 0), @KasrGh = ISNULL(KASR_GH, 0), @KasrGh5 = ISNULL(KASR_GH5, 0),
			@RamS = ISNULL(RAMEZAN_S, 0), @RamT = ISNULL(RAMEZAN_T, 0), @RamE5 = ISNULL(RAMEZAN_E5, 0) FROM SHIFTS WHERE SHIFT_NO = @Shift
		SET @DayTime = 0
		IF @Shift BETWEEN 50 AND 52
			SET @DayTime = @Hs
		ELSE IF @MorKasr = 3
			SET @DayTime = @KasrEsth
		ELSE IF @ShiftFound = 1 AND @MorKasr = 2
			SET @DayTime = CASE WHEN CAST(@Date AS int) % 7 = 5 THEN @KasrGh5 ELSE @KasrGh END
		ELSE IF @ShiftFound = 1 AND @MorKasr = 1
		BEGIN
			IF @Calen IN (2, 3)
				SET @DayTime = @HolidTime
			ELSE IF @Date >= @RamFrom AND @Date <= @RamTo
			BEGIN
				IF CAST(@Date AS int) % 7 = 5
				BEGIN
					SET @DayTime = dbo.Time2Min(@RamE5) - dbo.Time2Min(@RamS)
					IF @DayTime < 0
						SET @DayTime = 0
					SET @DayTime = dbo.Min2Time(@DayTime)
				END
				ELSE
					SET @DayTime = @RamT
			END
			ELSE IF CAST(@Date AS int) % 7 = 5
			BEGIN
				SET @DayTime = dbo.Time2Min(@End5) - dbo.Time2Min(@StartTime)
				IF @DayTime < 0
					SET @DayTime = 0
				SET @DayTime = dbo.Min2Time(@DayTime)
			END
			ELSE
				SET @DayTime = @ShiftTime
		END
		SET @Total = @Total + dbo.Time2Min(@DayTime)
		SET @Date = @Date + 1
		SET @Days = @Days + 1
	END
	IF @Ret <> 0
		RETURN @Ret
	RETURN dbo.Min2Time(@Total)
END
GO

CREATE PROCEDURE dbo.CheckMorkhasiBetweenTatiel
	@Emp_No bigint,
	@DateS float,
	@DateE float,
	@Typ int,
	@Result int OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Date float = FLOOR(ISNULL(@DateS, 0))
	DECLARE @End float = FLOOR(ISNULL(@DateE, 0))
	DECLARE @EmpGrp int = NULL
	DECLARE @Y int = 0
	DECLARE @M int = 0
	DECLARE @D int = 0
	DECLARE @Grp int = NULL
	DECLARE @Shift int = 0
	DECLARE @Calen int = 0
	DECLARE @Tat int = NULL
	DECLARE @Days int = 0
	SET @Result = 0
	SELECT @EmpGrp = GRP_NO FROM EMPLOYEE WHERE EMP_NO = @Emp_No
	WHILE @Date <= @End AND @Days < 400
	BEGIN
		EXEC dbo.spPersianDate @Date = @Date, @Year = @Y OUTPUT, @Month = @M OUTPUT, @Day = @D OUTPUT
		SET @Grp = @EmpGrp
		SET @Shift = 0
		SET @Calen = 0
		EXEC dbo.Sp_MixFindShift @GroupFirst = @Grp OUTPUT, @Emp_No = @Emp_No, @DateStart = @Date, @Year_ = @Y, @Month_ = @M, @Day_ = @D, @ShiftNew = @Shift OUTPUT, @Calen_T = @Calen OUTPUT
		SET @Tat = NULL
		SELECT @Tat = P_TAT FROM GROUPS WHERE GRP_NO = @Grp
		IF @Shift BETWEEN 50 AND 52 OR (@Calen IN (2, 3) AND ISNULL(@Tat, 1) = 1)
		BEGIN
			SET @Result = -1
			BREAK
		END
		SET @Date = @Date + 1
		SET @Days = @Days + 1
	END
END
GO

CREATE PROCEDURE dbo.selectOver
	@Emp_No float,
	@Date_ float
AS
BEGIN
	SET NOCOUNT ON
	SELECT EMP_NO, DATE_, TIME_, IssuDate, USERS_ID FROM OVERS WHERE EMP_NO = @Emp_No AND DATE_ = @Date_ ORDER BY TIME_
END
GO

CREATE PROCEDURE dbo.selectDataFile
	@Emp_No float,
	@SDate float,
	@EDate float
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM DataFile WHERE EMP_NO = @Emp_No AND DATE_ >= @SDate AND DATE_ <= @EDate ORDER BY DATE_, TIME_
END
GO

CREATE PROCEDURE dbo.WebSP_DutyList
	@Emp_No float,
	@card_type smallint
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM MOR_MAM WHERE EMP_NO = @Emp_No AND E_DATE <> 0 AND TYP IN (SELECT CARD_NO FROM CARDS WHERE CARD_TYPE = @card_type) ORDER BY ISU_DATE, S_DATE
END
GO

CREATE PROCEDURE dbo.CheckEstelajiYear
	@Emp_No float,
	@S_Date float,
	@E_Date float,
	@MS_Date float,
	@ME_Date float,
	@YS_Date float,
	@YE_Date float,
	@ResultEstelaji int OUTPUT,
	@RefNumber bigint = 0
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @MaxMonth int = 0
	DECLARE @MaxYearText nvarchar(7) = ''
	DECLARE @MaxYear int = 0
	DECLARE @UsedMonth int = 0
	DECLARE @UsedYear int = 0
	DECLARE @NewMonth int = 0
	DECLARE @NewYear int = 0
	SET @ResultEstelaji = 0
	SELECT TOP 1 @MaxMonth = ISNULL(EMP_ESTE, 0), @MaxYearText = LTRIM(RTRIM(ISNULL(M_Y_ESTE, ''))) FROM PARMFILE
	SET @MaxYearText = REPLACE(ISNULL(@MaxYearText, ''), ':', '')
	IF LEN(@MaxYearText) > 0 AND CHARINDEX(' ', @MaxYearText) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@MaxYearText, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
		SET @MaxYear = CAST(@MaxYearText AS int)
	SET @NewMonth = dbo.shareDate(@S_Date, @E_Date, @MS_Date, @ME_Date)
	SET @NewYear = dbo.shareDate(@S_Date, @E_Date, @YS_Date, @YE_Date)
	SELECT @UsedMonth = ISNULL(SUM(dbo.shareDate(S_DATE, E_DATE, @MS_Date, @ME_Date)), 0) FROM MOR_MAM
		WHERE EMP_NO = @Emp_No AND TYP = 60 AND E_DATE <> 0 AND RefNumber <> ISNULL(@RefNumber, 0) AND S_DATE <= @ME_Date AND E_DATE >= @MS_Date
	SELECT @UsedYear = ISNULL(SUM(dbo.shareDate(S_DATE, E_DATE, @YS_Date, @YE_Date)), 0) FROM MOR_MAM
		WHERE EMP_NO = @Emp_No AND TYP = 60 AND E_DATE <> 0 AND RefNumber <> ISNULL(@RefNumber, 0) AND S_DATE <= @YE_Date AND E_DATE >= @YS_Date
	IF @MaxYear > 0 AND @UsedYear + @NewYear > @MaxYear
		SET @ResultEstelaji = 4
	ELSE IF @MaxMonth > 0 AND @UsedMonth + @NewMonth > @MaxMonth
		SET @ResultEstelaji = 5
	RETURN @ResultEstelaji
END
GO

CREATE PROCEDURE dbo.insudpMorMam
	@Emp_No float,
	@S_Date float,
	@E_Date float,
	@oldS_Date float,
	@oldE_Date float,
	@TYP int,
	@Duration float,
	@Inc_Typ int,
	@RefNumber bigint,
	@Babat nvarchar(50),
	@MODI_TIME nvarchar(50),
	@p6 nvarchar(50),
	@p7 nvarchar(50),
	@FlagEdit bit,
	@Result int OUTPUT,
	@MS_Date float,
	@ME_Date float,
	@ResultEstelaji int OUTPUT,
	@YS_Date float,
	@YE_Date float
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Ref bigint = 0
	DECLARE @Today float = DATEDIFF(day, '18991230', GETDATE())
	SET @Result = 0
	SET @ResultEstelaji = 0
	IF @FlagEdit = 1
	BEGIN
		SELECT @Ref = RefNumber FROM MOR_MAM WHERE RefNumber = @RefNumber
		IF ISNULL(@Ref, 0) = 0
			SELECT @Ref = MAX(RefNumber) FROM MOR_MAM WHERE EMP_NO = @Emp_No AND S_DATE = @oldS_Date AND E_DATE = @oldE_Date
		SET @Ref = ISNULL(@Ref, 0)
	END
	IF ISNULL(@E_Date, 0) <> 0 AND EXISTS (SELECT 1 FROM MOR_MAM WHERE EMP_NO = @Emp_No AND E_DATE <> 0 AND RefNumber <> @Ref AND S_DATE <= @E_Date AND E_DATE >= @S_Date)
	BEGIN
		SET @Result = 6
		RETURN
	END
	IF @TYP = 60
	BEGIN
		EXEC dbo.CheckEstelajiYear @Emp_No = @Emp_No, @S_Date = @S_Date, @E_Date = @E_Date, @MS_Date = @MS_Date, @ME_Date = @ME_Date, @YS_Date = @YS_Date, @YE_Date = @YE_Date, @ResultEstelaji = @ResultEstelaji OUTPUT, @RefNumber = @Ref
		IF @ResultEstelaji <> 0
			RETURN
	END
	IF @Ref <> 0
		UPDATE MOR_MAM SET EMP_NO = @Emp_No, S_DATE = @S_Date, E_DATE = @E_Date, REQUESTED = @Duration, TYP = @TYP, INC_TYP = @Inc_Typ,
			BABAT = @Babat, P6 = @p6, P7 = @p7, MODI_DATE = @Today, MODI_TIME = @MODI_TIME
		WHERE RefNumber = @Ref
	ELSE
		INSERT INTO MOR_MAM (EMP_NO, S_DATE, E_DATE, REQUESTED, ISU_DATE, TYP, BABAT, INC_TYP, PRINTED, P6, P7, MODI_DATE, MODI_TIME)
		VALUES (@Emp_No, @S_Date, @E_Date, @Duration, @Today, @TYP, @Babat, @Inc_Typ, 0, @p6, @p7, @Today, @MODI_TIME)
	SET @Result = 7
END
GO

CREATE PROCEDURE dbo.sp_InsertMorMam
	@Emp_No float,
	@S_Date datetime,
	@E_Date datetime,
	@Requested float,
	@Isu_Date datetime,
	@Typ smallint
AS
BEGIN
	SET NOCOUNT ON
	INSERT INTO MOR_MAM (EMP_NO, S_DATE, E_DATE, REQUESTED, ISU_DATE, TYP, INC_TYP, PRINTED, MODI_DATE)
	VALUES (@Emp_No, DATEDIFF(day, '18991230', @S_Date), DATEDIFF(day, '18991230', @E_Date), @Requested, DATEDIFF(day, '18991230', ISNULL(@Isu_Date, GETDATE())), @Typ, 0, 0, DATEDIFF(day, '18991230', GETDATE()))
	RETURN 0
END
GO

CREATE PROCEDURE dbo.GetRemainKardexSeldaFen
	@Emp_No float,
	@S_Date float
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @MMDate float = 0
	DECLARE @IsMorDay int = 0
	DECLARE @Save float = 0
	DECLARE @Sum float = 0
	DECLARE @Minutes int = 0
	DECLARE @Remain float = 0
	SELECT TOP 1 @MMDate = ISNULL(M_M_DATE, 0), @IsMorDay = CASE WHEN IS_MOR_DAY = 1 THEN 1 ELSE 0 END FROM PARMFILE
	SELECT @Save = ISNULL(ESTEH_SAVE, 0) FROM EMPLOYEE WHERE EMP_NO = @Emp_No
	IF @IsMorDay = 1
	BEGIN
		SELECT @Sum = ISNULL(SUM(CASE WHEN ISNULL(INC_TYP, 0) >= 6 THEN ISNULL(REQUESTED, 0) ELSE 0 - ISNULL(REQUESTED, 0) END), 0)
		FROM MOR_MAM WHERE EMP_NO = @Emp_No AND TYP = 57 AND S_DATE >= @MMDate AND S_DATE <= @S_Date
		SET @Remain = @Save + @Sum
	END
	ELSE
	BEGIN
		SELECT @Minutes = ISNULL(SUM(CASE WHEN ISNULL(INC_TYP, 0) >= 6 THEN dbo.Time2Min(CAST(ISNULL(REQUESTED, 0) AS int)) ELSE 0 - dbo.Time2Min(CAST(ISNULL(REQUESTED, 0) AS int)) END), 0)
		FROM MOR_MAM WHERE EMP_NO = @Emp_No AND TYP = 57 AND S_DATE >= @MMDate AND S_DATE <= @S_Date
		SET @Remain = dbo.Min2Time(dbo.Time2Min(CAST(@Save AS int)) + @Minutes)
	END
	SELECT CAST(@Remain AS float) AS RemainKardex, CAST(@IsMorDay AS int) AS IS_MOR_DAY
END
GO

CREATE PROCEDURE dbo.spInsUdpKarkerd
	@Emp_No float,
	@Month_ int,
	@Year_ int,
	@PERS_NO float,
	@HAFTEGI int,
	@SHIFT1 int,
	@SHIFT2 int,
	@SHIFT3 int,
	@PRSNT float,
	@NOWBAT float,
	@ABS_DAYS int,
	@K_MAM_1 int,
	@K_MAM_2 int,
	@K_MAM_3 int,
	@R_NOT_EMP int,
	@R_BIM int,
	@R_ESTH int,
	@R_ESTE int,
	@R_RASMI int,
	@R_B_H int,
	@R_BH2 int,
	@R_ZA int,
	@R_TAHS int,
	@R_B_H_OFF int,
	@R_TASH int,
	@R_VARZ int,
	@R_EZD int,
	@R_FOUT int,
	@R_JAN int,
	@S_MA int,
	@S_MA2 int,
	@S_MA3 int,
	@S_MA4 int,
	@S_ABS int,
	@S_SHA int,
	@S_JAN int,
	@S_TAHS int,
	@S_B_H int,
	@NAKHALES int,
	@ADI int,
	@KHALES int,
	@SHABKARI int,
	@LUNCH int,
	@DINER int,
	@BreakFast int,
	@SERVICE int,
	@COUNTER1 int,
	@COUNTER2 int,
	@COUNTER3 int,
	@COUNTER4 int,
	@COUNTER5 int,
	@TIMER1 int,
	@TIMER2 int,
	@TIMER3 int,
	@TIMER4 int,
	@TIMER5 int,
	@K_INC_WORK int,
	@EZAFE1 int,
	@EZ_PAY int,
	@EZAFE2 int,
	@EZ_MAZAD int,
	@EZAFE_T int,
	@EZAFE_S int,
	@ABS_2_MOR int,
	@DELAY_TIM int,
	@HURRY_TIME int,
	@HOLIDAY_W int,
	@FULL_N bit,
	@K_R2T_ABS int,
	@K_R2T_B_H int,
	@K_R2T_B_H2 int,
	@K_R2T_BIM int,
	@K_R2T_ESTH int,
	@K_MANDEH float,
	@K_R2T_NAKH int,
	@K_JOBRAN int,
	@MODI_DATE float,
	@Grp_No int,
	@Sec_no float,
	@EZAFE_J int,
	@PREV_EZ int,
	@PREV_EZ2 int,
	@AFTER_EZ int,
	@AFTER_EZ2 int,
	@MODI_TIME nvarchar(50),
	@p6 nvarchar(50),
	@p7 nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT 1 FROM KARKERD WHERE EMP_NO = @Emp_No AND YEAR_ = @Year_ AND MONTH_ = @Month_)
		UPDATE KARKERD SET
			PERS_NO = @PERS_NO,
			HAFTEGI = @HAFTEGI,
			SHIFT1 = @SHIFT1,
			SHIFT2 = @SHIFT2,
			SHIFT3 = @SHIFT3,
			PRSNT = @PRSNT,
			NOWBAT = @NOWBAT,
			ABS_DAYS = @ABS_DAYS,
			K_MAM_1 = @K_MAM_1,
			K_MAM_2 = @K_MAM_2,
			K_MAM_3 = @K_MAM_3,
			R_NOT_EMP = @R_NOT_EMP,
			R_BIM = @R_BIM,
			R_ESTH = @R_ESTH,
			R_ESTE = @R_ESTE,
			R_RASMI = @R_RASMI,
			R_B_H = @R_B_H,
			R_BH2 = @R_BH2,
			R_ZA = @R_ZA,
			R_TAHS = @R_TAHS,
			R_B_H_OFF = @R_B_H_OFF,
			R_TASH = @R_TASH,
			R_VARZ = @R_VARZ,
			R_EZD = @R_EZD,
			R_FOUT = @R_FOUT,
			R_JAN = @R_JAN,
			S_MA = @S_MA,
			S_MA2 = @S_MA2,
			S_MA3 = @S_MA3,
			S_MA4 = @S_MA4,
			S_ABS = @S_ABS,
			S_SHA = @S_SHA,
			S_JAN = @S_JAN,
			S_TAHS = @S_TAHS,
			S_B_H = @S_B_H,
			NAKHALES = @NAKHALES,
			ADI = @ADI,
			KHALES = @KHALES,
			SHABKARI = @SHABKARI,
			LUNCH = @LUNCH,
			DINER = @DINER,
			BreakFast = @BreakFast,
			SERVICE = @SERVICE,
			Counter1 = @COUNTER1,
			Counter2 = @COUNTER2,
			Counter3 = @COUNTER3,
			Counter4 = @COUNTER4,
			Counter5 = @COUNTER5,
			TIMER1 = @TIMER1,
			TIMER2 = @TIMER2,
			TIMER3 = @TIMER3,
			TIMER4 = @TIMER4,
			TIMER5 = @TIMER5,
			K_INC_WORK = @K_INC_WORK,
			EZAFE1 = @EZAFE1,
			EZ_PAY = @EZ_PAY,
			EZAFE2 = @EZAFE2,
			EZ_MAZAD = @EZ_MAZAD,
			EZAFE_T = @EZAFE_T,
			EZAFE_S = @EZAFE_S,
			ABS_2_MOR = @ABS_2_MOR,
			DELAY_TIM = @DELAY_TIM,
			HURRY_TIME = @HURRY_TIME,
			HOLIDAY_W = @HOLIDAY_W,
			FULL_N = @FULL_N,
			K_R2T_ABS = @K_R2T_ABS,
			K_R2T_B_H = @K_R2T_B_H,
			K_R2T_B_H2 = @K_R2T_B_H2,
			K_R2T_BIM = @K_R2T_BIM,
			K_R2T_ESTH = @K_R2T_ESTH,
			K_MANDEH = @K_MANDEH,
			K_R2T_NAKH = @K_R2T_NAKH,
			K_JOBRAN = @K_JOBRAN,
			MODI_DATE = @MODI_DATE,
			Grp_No = @Grp_No,
			Sec_No = @Sec_no,
			Ezafe_J = ISNULL(@EZAFE_J, 0),
			PREV_EZ = ISNULL(@PREV_EZ, 0),
			PREV_EZ2 = ISNULL(@PREV_EZ2, 0),
			AFTER_EZ = ISNULL(@AFTER_EZ, 0),
			AFTER_EZ2 = ISNULL(@AFTER_EZ2, 0),
			MODI_TIME = @MODI_TIME,
			P6 = @p6,
			P7 = @p7
		WHERE EMP_NO = @Emp_No AND YEAR_ = @Year_ AND MONTH_ = @Month_
	ELSE
		INSERT INTO KARKERD (EMP_NO, MONTH_, YEAR_, PERS_NO, HAFTEGI, SHIFT1, SHIFT2, SHIFT3, PRSNT, NOWBAT,
			ABS_DAYS, K_MAM_1, K_MAM_2, K_MAM_3, R_NOT_EMP, R_BIM, R_ESTH, R_ESTE, R_RASMI, R_B_H,
			R_BH2, R_ZA, R_TAHS, R_B_H_OFF, R_TASH, R_VARZ, R_EZD, R_FOUT, R_JAN, S_MA,
			S_MA2, S_MA3, S_MA4, S_ABS, S_SHA, S_JAN, S_TAHS, S_B_H, NAKHALES, ADI,
			KHALES, SHABKARI, LUNCH, DINER, BreakFast, SERVICE, Counter1, Counter2, Counter3, Counter4,
			Counter5, TIMER1, TIMER2, TIMER3, TIMER4, TIMER5, K_INC_WORK, EZAFE1, EZ_PAY, EZAFE2,
			EZ_MAZAD, EZAFE_T, EZAFE_S, ABS_2_MOR, DELAY_TIM, HURRY_TIME, HOLIDAY_W, FULL_N, K_R2T_ABS, K_R2T_B_H,
			K_R2T_B_H2, K_R2T_BIM, K_R2T_ESTH, K_MANDEH, K_R2T_NAKH, K_JOBRAN, MODI_DATE, Grp_No, Sec_No, Ezafe_J,
			PREV_EZ, PREV_EZ2, AFTER_EZ, AFTER_EZ2, MODI_TIME, P6, P7, InsertToPayRoll)
		VALUES (@Emp_No, @Month_, @Year_, @PERS_NO, @HAFTEGI, @SHIFT1, @SHIFT2, @SHIFT3, @PRSNT, @NOWBAT,
			@ABS_DAYS, @K_MAM_1, @K_MAM_2, @K_MAM_3, @R_NOT_EMP, @R_BIM, @R_ESTH, @R_ESTE, @R_RASMI, @R_B_H,
			@R_BH2, @R_ZA, @R_TAHS, @R_B_H_OFF, @R_TASH, @R_VARZ, @R_EZD, @R_FOUT, @R_JAN, @S_MA,
			@S_MA2, @S_MA3, @S_MA4, @S_ABS, @S_SHA, @S_JAN, @S_TAHS, @S_B_H, @NAKHALES, @ADI,
			@KHALES, @SHABKARI, @LUNCH, @DINER, @BreakFast, @SERVICE, @COUNTER1, @COUNTER2, @COUNTER3, @COUNTER4,
			@COUNTER5, @TIMER1, @TIMER2, @TIMER3, @TIMER4, @TIMER5, @K_INC_WORK, @EZAFE1, @EZ_PAY, @EZAFE2,
			@EZ_MAZAD, @EZAFE_T, @EZAFE_S, @ABS_2_MOR, @DELAY_TIM, @HURRY_TIME, @HOLIDAY_W, @FULL_N, @K_R2T_ABS, @K_R2T_B_H,
			@K_R2T_B_H2, @K_R2T_BIM, @K_R2T_ESTH, @K_MANDEH, @K_R2T_NAKH, @K_JOBRAN, @MODI_DATE, @Grp_No, @Sec_no, ISNULL(@EZAFE_J, 0),
			ISNULL(@PREV_EZ, 0), ISNULL(@PREV_EZ2, 0), ISNULL(@AFTER_EZ, 0), ISNULL(@AFTER_EZ2, 0), @MODI_TIME, @p6, @p7, 0)
END
GO

CREATE PROCEDURE dbo.spUdpKarkerd
	@Emp_No float,
	@Month_ int,
	@Year_ int,
	@D1 int,
	@D2 int,
	@D3 int,
	@D4 int,
	@D5 int,
	@D6 int,
	@D7 int,
	@D8 int,
	@D9 int,
	@D10 int,
	@D11 int,
	@D12 int,
	@D13 int,
	@D14 int,
	@D15 int,
	@D16 int,
	@D17 int,
	@D18 int,
	@D19 int,
	@D20 int,
	@D21 int,
	@D22 int,
	@D23 int,
	@D24 int,
	@D25 int,
	@D26 int,
	@D27 int,
	@D28 int,
	@D29 int,
	@D30 int,
	@D31 int
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT 1 FROM KARKERD WHERE EMP_NO = @Emp_No AND YEAR_ = @Year_ AND MONTH_ = @Month_)
		UPDATE KARKERD SET
			D1 = CASE WHEN ISNULL(@D1, 0) = 0 THEN D1 ELSE @D1 END,
			D2 = CASE WHEN ISNULL(@D2, 0) = 0 THEN D2 ELSE @D2 END,
			D3 = CASE WHEN ISNULL(@D3, 0) = 0 THEN D3 ELSE @D3 END,
			D4 = CASE WHEN ISNULL(@D4, 0) = 0 THEN D4 ELSE @D4 END,
			D5 = CASE WHEN ISNULL(@D5, 0) = 0 THEN D5 ELSE @D5 END,
			D6 = CASE WHEN ISNULL(@D6, 0) = 0 THEN D6 ELSE @D6 END,
			D7 = CASE WHEN ISNULL(@D7, 0) = 0 THEN D7 ELSE @D7 END,
			D8 = CASE WHEN ISNULL(@D8, 0) = 0 THEN D8 ELSE @D8 END,
			D9 = CASE WHEN ISNULL(@D9, 0) = 0 THEN D9 ELSE @D9 END,
			D10 = CASE WHEN ISNULL(@D10, 0) = 0 THEN D10 ELSE @D10 END,
			D11 = CASE WHEN ISNULL(@D11, 0) = 0 THEN D11 ELSE @D11 END,
			D12 = CASE WHEN ISNULL(@D12, 0) = 0 THEN D12 ELSE @D12 END,
			D13 = CASE WHEN ISNULL(@D13, 0) = 0 THEN D13 ELSE @D13 END,
			D14 = CASE WHEN ISNULL(@D14, 0) = 0 THEN D14 ELSE @D14 END,
			D15 = CASE WHEN ISNULL(@D15, 0) = 0 THEN D15 ELSE @D15 END,
			D16 = CASE WHEN ISNULL(@D16, 0) = 0 THEN D16 ELSE @D16 END,
			D17 = CASE WHEN ISNULL(@D17, 0) = 0 THEN D17 ELSE @D17 END,
			D18 = CASE WHEN ISNULL(@D18, 0) = 0 THEN D18 ELSE @D18 END,
			D19 = CASE WHEN ISNULL(@D19, 0) = 0 THEN D19 ELSE @D19 END,
			D20 = CASE WHEN ISNULL(@D20, 0) = 0 THEN D20 ELSE @D20 END,
			D21 = CASE WHEN ISNULL(@D21, 0) = 0 THEN D21 ELSE @D21 END,
			D22 = CASE WHEN ISNULL(@D22, 0) = 0 THEN D22 ELSE @D22 END,
			D23 = CASE WHEN ISNULL(@D23, 0) = 0 THEN D23 ELSE @D23 END,
			D24 = CASE WHEN ISNULL(@D24, 0) = 0 THEN D24 ELSE @D24 END,
			D25 = CASE WHEN ISNULL(@D25, 0) = 0 THEN D25 ELSE @D25 END,
			D26 = CASE WHEN ISNULL(@D26, 0) = 0 THEN D26 ELSE @D26 END,
			D27 = CASE WHEN ISNULL(@D27, 0) = 0 THEN D27 ELSE @D27 END,
			D28 = CASE WHEN ISNULL(@D28, 0) = 0 THEN D28 ELSE @D28 END,
			D29 = CASE WHEN ISNULL(@D29, 0) = 0 THEN D29 ELSE @D29 END,
			D30 = CASE WHEN ISNULL(@D30, 0) = 0 THEN D30 ELSE @D30 END,
			D31 = CASE WHEN ISNULL(@D31, 0) = 0 THEN D31 ELSE @D31 END
		WHERE EMP_NO = @Emp_No AND YEAR_ = @Year_ AND MONTH_ = @Month_
	ELSE
		INSERT INTO KARKERD (EMP_NO, YEAR_, MONTH_, Ezafe_J, PREV_EZ, PREV_EZ2, AFTER_EZ, AFTER_EZ2, InsertToPayRoll, D1, D2, D3, D4, D5, D6, D7, D8, D9, D10, D11, D12, D13, D14, D15, D16, D17, D18, D19, D20, D21, D22, D23, D24, D25, D26, D27, D28, D29, D30, D31)
		VALUES (@Emp_No, @Year_, @Month_, 0, 0, 0, 0, 0, 0, @D1, @D2, @D3, @D4, @D5, @D6, @D7, @D8, @D9, @D10, @D11, @D12, @D13, @D14, @D15, @D16, @D17, @D18, @D19, @D20, @D21, @D22, @D23, @D24, @D25, @D26, @D27, @D28, @D29, @D30, @D31)
END
GO

CREATE PROCEDURE dbo.getEmpEspec
	@spc_TASH varchar(100) OUTPUT,
	@spc_Timer varchar(100) OUTPUT,
	@spc_Counter varchar(100) OUTPUT,
	@spc_MAXEZ varchar(100) OUTPUT,
	@spc_EzafeKari varchar(100) OUTPUT,
	@Emp_no float,
	@Year_ int
AS
BEGIN
	SET NOCOUNT ON
	SET @spc_TASH = NULL
	SET @spc_Timer = NULL
	SET @spc_Counter = NULL
	SET @spc_MAXEZ = NULL
	SET @spc_EzafeKari = NULL
	SELECT
		@spc_TASH = RIGHT('000000' + CAST(TASH1 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH2 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH3 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH4 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH5 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH6 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH7 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH8 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH9 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH10 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH11 AS varchar(12)), 6) + RIGHT('000000' + CAST(TASH12 AS varchar(12)), 6),
		@spc_Timer = RIGHT('000000' + CAST(TIMER1 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER2 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER3 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER4 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER5 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER6 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER7 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER8 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER9 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER10 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER11 AS varchar(12)), 6) + RIGHT('000000' + CAST(TIMER12 AS varchar(12)), 6),
		@spc_Counter = RIGHT('000000' + CAST(COUNTER1 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER2 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER3 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER4 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER5 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER6 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER7 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER8 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER9 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER10 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER11 AS varchar(12)), 6) + RIGHT('000000' + CAST(COUNTER12 AS varchar(12)), 6),
		@spc_MAXEZ = RIGHT('000000' + CAST(MAXEZ1 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ2 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ3 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ4 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ5 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ6 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ7 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ8 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ9 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ10 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ11 AS varchar(12)), 6) + RIGHT('000000' + CAST(MAXEZ12 AS varchar(12)), 6),
		@spc_EzafeKari = RIGHT('000000' + CAST(EzafeKari1 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari2 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari3 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari4 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari5 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari6 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari7 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari8 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari9 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari10 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari11 AS varchar(12)), 6) + RIGHT('000000' + CAST(EzafeKari12 AS varchar(12)), 6)
	FROM Emp_Spec WHERE EMP_NO = @Emp_no AND YEAR_ = @Year_
	RETURN 0
END
GO

CREATE PROCEDURE dbo.spAmareAmalkardKarkerd
	@Year_ nvarchar(4),
	@Month_ nvarchar(2),
	@Sec_No nvarchar(4000)
AS
BEGIN
	SET NOCOUNT ON
	SELECT CAST(COUNT(*) AS int) AS Tedade_Afrad, K.Sec_No AS sec_no,
		CAST(SUM(ISNULL(K.R_ESTH, 0)) AS int) AS Estehghaghi,
		CAST(SUM(ISNULL(K.R_B_H, 0) + ISNULL(K.R_BH2, 0)) AS int) AS BedoneHoghogh,
		MAX(S.TITLE) AS Onvaneghesmat,
		CAST(SUM(ISNULL(K.R_BIM, 0) + ISNULL(K.R_ESTE, 0)) AS int) AS Bimari,
		CAST(SUM(ISNULL(K.ABS_DAYS, 0)) AS int) AS Ghaybat,
		CAST(SUM(ISNULL(K.K_MAM_1, 0) + ISNULL(K.K_MAM_2, 0) + ISNULL(K.K_MAM_3, 0)) AS int) AS Mamoryat,
		CAST(dbo.Min2Time(SUM(dbo.Time2Min(CAST(ISNULL(K.SHABKARI, 0) AS int)))) AS int) AS ShabKar,
		CAST(dbo.Min2Time(SUM(dbo.Time2Min(CAST(ISNULL(K.S_ABS, 0) AS int)))) AS int) AS KasrKarSaati,
		CAST(dbo.Min2Time(SUM(dbo.Time2Min(CAST(ISNULL(K.EZ_PAY, 0) AS int)))) AS int) AS SaatEzafeKarePardakhti,
		CAST(dbo.Min2Time(SUM(dbo.Time2Min(CAST(ISNULL(K.KHALES, 0) AS int)))) AS int) AS Khales
	FROM KARKERD K LEFT JOIN SECTIONS S ON S.SEC_NO = K.Sec_No
	WHERE K.YEAR_ = CAST(@Year_ AS int) AND K.MONTH_ = CAST(@Month_ AS int)
		AND CHARINDEX(',' + CAST(CAST(K.Sec_No AS bigint) AS varchar(20)) + ',', ',' + REPLACE(ISNULL(@Sec_No, ''), ' ', '') + ',') > 0
	GROUP BY K.Sec_No
	ORDER BY K.Sec_No
END
GO

CREATE PROCEDURE dbo.spAmareAmalkardKarkerd2
	@Year_ nvarchar(4),
	@Month_ nvarchar(2),
	@Sec_No nvarchar(4000)
AS
BEGIN
	SET NOCOUNT ON
	SELECT CAST(COUNT(*) AS int) AS Tedade_Afrad, K.Sec_No AS sec_no,
		CAST(CAST(SUM(ISNULL(K.R_ESTH, 0)) * 1.0 / COUNT(*) AS decimal(6, 2)) AS varchar(7)) AS Estehghaghi,
		CAST(CAST(SUM(ISNULL(K.R_B_H, 0) + ISNULL(K.R_BH2, 0)) * 1.0 / COUNT(*) AS decimal(6, 2)) AS varchar(7)) AS BedoneHoghogh,
		MAX(S.TITLE) AS Onvaneghesmat,
		CAST(CAST(SUM(ISNULL(K.R_BIM, 0) + ISNULL(K.R_ESTE, 0)) * 1.0 / COUNT(*) AS decimal(6, 2)) AS varchar(7)) AS Bimari,
		CAST(CAST(SUM(ISNULL(K.ABS_DAYS, 0)) * 1.0 / COUNT(*) AS decimal(6, 2)) AS varchar(7)) AS Ghaybat,
		CAST(CAST(SUM(ISNULL(K.K_MAM_1, 0) + ISNULL(K.K_MAM_2, 0) + ISNULL(K.K_MAM_3, 0)) * 1.0 / COUNT(*) AS decimal(6, 2)) AS varchar(7)) AS Mamoryat,
		CAST(dbo.Min2Time(FLOOR(SUM(dbo.Time2Min(CAST(ISNULL(K.SHABKARI, 0) AS int))) / COUNT(*))) AS int) AS ShabKar,
		CAST(dbo.Min2Time(FLOOR(SUM(dbo.Time2Min(CAST(ISNULL(K.S_ABS, 0) AS int))) / COUNT(*))) AS int) AS KasrKarSaati,
		CAST(dbo.Min2Time(FLOOR(SUM(dbo.Time2Min(CAST(ISNULL(K.EZ_PAY, 0) AS int))) / COUNT(*))) AS int) AS SaatEzafeKarePardakhti,
		CAST(dbo.Min2Time(FLOOR(SUM(dbo.Time2Min(CAST(ISNULL(K.KHALES, 0) AS int))) / COUNT(*))) AS int) AS Khales
	FROM KARKERD K LEFT JOIN SECTIONS S ON S.SEC_NO = K.Sec_No
	WHERE K.YEAR_ = CAST(@Year_ AS int) AND K.MONTH_ = CAST(@Month_ AS int)
		AND CHARINDEX(',' + CAST(CAST(K.Sec_No AS bigint) AS varchar(20)) + ',', ',' + REPLACE(ISNULL(@Sec_No, ''), ' ', '') + ',') > 0
	GROUP BY K.Sec_No
	ORDER BY K.Sec_No
END
GO

CREATE PROCEDURE dbo.WebSp_SearchEmployee
	@EmpName nvarchar(100),
	@EmpFamily nvarchar(100),
	@Emp_No nvarchar(100),
	@Pers_No nvarchar(100),
	@Top nvarchar(5),
	@OptionalItems nvarchar(4000)
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Cond nvarchar(max) = '1 = 1'
	DECLARE @Text nvarchar(100) = ''
	DECLARE @TopN int = 0
	DECLARE @Count int = 0
	DECLARE @Sql nvarchar(max) = ''
	SET @Text = LTRIM(RTRIM(ISNULL(@EmpName, '')))
	IF LEN(@Text) > 0
		SET @Cond = @Cond + ' AND NAME LIKE N''%' + REPLACE(@Text, '''', '''''') + '%'''
	SET @Text = LTRIM(RTRIM(ISNULL(@EmpFamily, '')))
	IF LEN(@Text) > 0
		SET @Cond = @Cond + ' AND FAMILY LIKE N''%' + REPLACE(@Text, '''', '''''') + '%'''
	SET @Text = LTRIM(RTRIM(ISNULL(@Emp_No, '')))
	IF LEN(@Text) > 0
	BEGIN
		IF LEN(@Text) <= 15 AND CHARINDEX(' ', @Text) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Text, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
			SET @Cond = @Cond + ' AND EMP_NO = ' + @Text
		ELSE
			SET @Cond = @Cond + ' AND 1 = 0'
	END
	SET @Text = LTRIM(RTRIM(ISNULL(@Pers_No, '')))
	IF LEN(@Text) > 0
	BEGIN
		IF LEN(@Text) <= 15 AND CHARINDEX(' ', @Text) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Text, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
			SET @Cond = @Cond + ' AND PERS_NO = ' + @Text
		ELSE
			SET @Cond = @Cond + ' AND 1 = 0'
	END
	IF LEN(LTRIM(RTRIM(ISNULL(@OptionalItems, '')))) > 0
		SET @Cond = @Cond + ' AND (' + @OptionalItems + ')'
	SET @Text = LTRIM(RTRIM(ISNULL(@Top, '')))
	IF LEN(@Text) > 0 AND CHARINDEX(' ', @Text) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Text, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
		SET @TopN = CAST(@Text AS int)
	SELECT @Count = COUNT(*) FROM EMPLOYEE
	SET @Sql = 'SELECT EMP_NO AS Emp_No, PERS_NO AS Pers_No, NAME AS Name, FAMILY AS Family FROM EMPLOYEE WHERE ' + @Cond
	IF @TopN > 0 AND @TopN < @Count
		SET @Sql = @Sql + ' AND (SELECT COUNT(*) FROM EMPLOYEE X WHERE X.EMP_NO < EMPLOYEE.EMP_NO AND ' + @Cond + ') < ' + CAST(@TopN AS nvarchar(10))
	SET @Sql = @Sql + ' ORDER BY EMP_NO'
	EXEC (@Sql)
END
GO

CREATE PROCEDURE dbo.WebSp_SearchEmployeeFull
	@EmpName nvarchar(100),
	@EmpFamily nvarchar(100),
	@Emp_No nvarchar(100),
	@Pers_No nvarchar(100),
	@Top nvarchar(5),
	@OptionalItems nvarchar(4000)
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Cond nvarchar(max) = '1 = 1'
	DECLARE @Text nvarchar(100) = ''
	DECLARE @TopN int = 0
	DECLARE @Count int = 0
	DECLARE @Sql nvarchar(max) = ''
	SET @Text = LTRIM(RTRIM(ISNULL(@EmpName, '')))
	IF LEN(@Text) > 0
		SET @Cond = @Cond + ' AND NAME LIKE N''%' + REPLACE(@Text, '''', '''''') + '%'''
	SET @Text = LTRIM(RTRIM(ISNULL(@EmpFamily, '')))
	IF LEN(@Text) > 0
		SET @Cond = @Cond + ' AND FAMILY LIKE N''%' + REPLACE(@Text, '''', '''''') + '%'''
	SET @Text = LTRIM(RTRIM(ISNULL(@Emp_No, '')))
	IF LEN(@Text) > 0
	BEGIN
		IF LEN(@Text) <= 15 AND CHARINDEX(' ', @Text) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Text, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
			SET @Cond = @Cond + ' AND EMP_NO = ' + @Text
		ELSE
			SET @Cond = @Cond + ' AND 1 = 0'
	END
	SET @Text = LTRIM(RTRIM(ISNULL(@Pers_No, '')))
	IF LEN(@Text) > 0
	BEGIN
		IF LEN(@Text) <= 15 AND CHARINDEX(' ', @Text) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Text, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
			SET @Cond = @Cond + ' AND PERS_NO = ' + @Text
		ELSE
			SET @Cond = @Cond + ' AND 1 = 0'
	END
	IF LEN(LTRIM(RTRIM(ISNULL(@OptionalItems, '')))) > 0
		SET @Cond = @Cond + ' AND (' + @OptionalItems + ')'
	SET @Text = LTRIM(RTRIM(ISNULL(@Top, '')))
	IF LEN(@Text) > 0 AND CHARINDEX(' ', @Text) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Text, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
		SET @TopN = CAST(@Text AS int)
	SELECT @Count = COUNT(*) FROM EMPLOYEE
	SET @Sql = 'SELECT * FROM EMPLOYEE WHERE ' + @Cond
	IF @TopN > 0 AND @TopN < @Count
		SET @Sql = @Sql + ' AND (SELECT COUNT(*) FROM EMPLOYEE X WHERE X.EMP_NO < EMPLOYEE.EMP_NO AND ' + @Cond + ') < ' + CAST(@TopN AS nvarchar(10))
	SET @Sql = @Sql + ' ORDER BY EMP_NO'
	EXEC (@Sql)
END
GO

CREATE PROCEDURE dbo.WebSp_EmployeeSelect
	@UserName nvarchar(50),
	@SecNo nvarchar(4000),
	@IsCut int,
	@MySqlString nvarchar(4000)
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @List nvarchar(4000) = LTRIM(RTRIM(REPLACE(ISNULL(@SecNo, ''), ';', ',')))
	DECLARE @Clean nvarchar(4000) = ''
	DECLARE @Token nvarchar(4000) = ''
	DECLARE @Digits nvarchar(4000) = ''
	DECLARE @Ch nvarchar(1) = ''
	DECLARE @I int = 1
	DECLARE @Len int = 0
	DECLARE @OnlySelf int = 0
	DECLARE @SelfEmp float = NULL
	DECLARE @Sql nvarchar(max) = ''
	IF LEN(@List) = 0
		SELECT TOP 1 @List = REPLACE(CAST(USRGRPS_DESCR AS nvarchar(4000)), ';', ',') FROM USRGRPS WHERE USRGRPS_User = @UserName
	SET @List = ISNULL(@List, '')
	SET @Len = LEN(@List)
	WHILE @I <= @Len + 1
	BEGIN
		IF @I > @Len
			SET @Ch = ','
		ELSE
			SET @Ch = SUBSTRING(@List, @I, 1)
		IF @Ch = ','
		BEGIN
			SET @Token = LTRIM(RTRIM(@Token))
			SET @Digits = @Token
			IF LEFT(@Digits, 1) = '-'
				SET @Digits = SUBSTRING(@Digits, 2, 4000)
			IF LEN(@Digits) > 0 AND LEN(@Digits) <= 15 AND CHARINDEX(' ', @Digits) = 0 AND LEN(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(REPLACE(@Digits, '0', ''), '1', ''), '2', ''), '3', ''), '4', ''), '5', ''), '6', ''), '7', ''), '8', ''), '9', '')) = 0
				SET @Clean = @Clean + CASE WHEN LEN(@Clean) > 0 THEN ',' ELSE '' END + @Token
			SET @Token = ''
		END
		ELSE
			SET @Token = @Token + @Ch
		SET @I = @I + 1
	END
	IF LEN(@Clean) = 0
		SET @Clean = '-1'
	SELECT @OnlySelf = CASE WHEN USERS_OnlySelf = 1 THEN 1 ELSE 0 END, @SelfEmp = USERS_EmpNo FROM USERS WHERE USERS_ID = @UserName
	IF @OnlySelf = 1
		SET @Sql = 'SELECT * FROM EMPLOYEE WHERE IS_MEHMAN = 0 AND EMP_NO = ' + CAST(CAST(ISNULL(@SelfEmp, -1) AS bigint) AS nvarchar(20))
	ELSE
		SET @Sql = 'SELECT * FROM EMPLOYEE WHERE IS_MEHMAN = 0 AND SEC_NO IN (' + @Clean + ')'
	IF @IsCut = 0
		SET @Sql = @Sql + ' AND IsCut = 0'
	ELSE IF @IsCut = 1
		SET @Sql = @Sql + ' AND IsCut = 1'
	SET @Sql = @Sql + ' ' + ISNULL(@MySqlString, '') + ' ORDER BY EMP_NO'
	EXEC (@Sql)
END
GO

CREATE PROCEDURE dbo.WebSPGetEmployeeBySectionSexEmpType
	@SecNo float,
	@Sex bit,
	@EMPDATE datetime,
	@EmpType smallint
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @NoDate datetime = '19000101'
	DECLARE @Count int = 0
	SELECT @Count = COUNT(1) FROM EMPLOYEE
	WHERE (EMP_DATE IS NULL OR EMP_DATE <= @EMPDATE) AND (END_DATE <= @NoDate OR END_DATE > @EMPDATE)
		AND EMP_TYPE = @EmpType AND SEX = @Sex AND SEC_NO = @SecNo AND SYS_ACTIVE = 1 AND IsCut = 0 AND IS_MEHMAN = 0
	SELECT CAST(@Count AS int) AS result
	RETURN @Count
END
GO

CREATE PROCEDURE dbo.WebSPGetEmployeeBySpecialGrupSexEmpType
	@GRP4NO int,
	@Sex bit,
	@EMPDATE datetime,
	@EmpType smallint
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @NoDate datetime = '19000101'
	DECLARE @Count int = 0
	SELECT @Count = COUNT(1) FROM EMPLOYEE
	WHERE (EMP_DATE IS NULL OR EMP_DATE <= @EMPDATE) AND (END_DATE <= @NoDate OR END_DATE > @EMPDATE)
		AND EMP_TYPE = @EmpType AND SEX = @Sex AND GRP4_NO = @GRP4NO AND SYS_ACTIVE = 1 AND IsCut = 0 AND IS_MEHMAN = 0
	SELECT CAST(@Count AS int) AS result
	RETURN @Count
END
GO

CREATE PROCEDURE dbo.WebSPGetEmployeeByPositionSexEmpType
	@POSNO int,
	@Sex bit,
	@EMPDATE datetime,
	@EmpType smallint
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @NoDate datetime = '19000101'
	DECLARE @Count int = 0
	SELECT @Count = COUNT(1) FROM EMPLOYEE
	WHERE (EMP_DATE IS NULL OR EMP_DATE <= @EMPDATE) AND (END_DATE <= @NoDate OR END_DATE > @EMPDATE)
		AND EMP_TYPE = @EmpType AND SEX = @Sex AND POS_NO = @POSNO AND SYS_ACTIVE = 1 AND IsCut = 0 AND IS_MEHMAN = 0
	SELECT CAST(@Count AS int) AS result
	RETURN @Count
END
GO

CREATE PROCEDURE dbo.sp_EmployeeLogIn
	@UserName nvarchar(35),
	@Password nvarchar(35),
	@ISUser int OUTPUT
AS
BEGIN
	SET NOCOUNT ON
	SET @ISUser = 0
	IF EXISTS (SELECT 1 FROM USERS WHERE USERS_ID = @UserName AND USERS_PASSWORD = @Password
		AND (LOWER(@UserName) = 'admin' OR (GETDATE() >= USERS_ACTIVITY_DATE AND GETDATE() <= USERS_DEACTIV_DATE)))
		SET @ISUser = 1
	RETURN @ISUser
END
GO

CREATE PROCEDURE dbo.sp_IsUserOnlySelf
	@UserName nvarchar(50)
AS
BEGIN
	SET NOCOUNT ON
	SELECT * FROM USERS WHERE USERS_ID = @UserName AND USERS_OnlySelf = 1
END
GO

CREATE PROCEDURE dbo.InsUSRGRPS
	@USRGRPS_User nvarchar(20),
	@USRGRPS_DESCR text
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT 1 FROM USRGRPS WHERE USRGRPS_User = @USRGRPS_User)
		UPDATE USRGRPS SET USRGRPS_DESCR = @USRGRPS_DESCR WHERE USRGRPS_User = @USRGRPS_User
	ELSE
		INSERT INTO USRGRPS (USRGRPS_User, USRGRPS_DESCR) VALUES (@USRGRPS_User, @USRGRPS_DESCR)
	RETURN 0
END
GO

CREATE PROCEDURE dbo.UPdateUSRGRPS
	@USRGRPS_User nvarchar(20),
	@USRGRPS_DESCR text
AS
BEGIN
	SET NOCOUNT ON
	IF EXISTS (SELECT 1 FROM USRGRPS WHERE USRGRPS_User = @USRGRPS_User)
		UPDATE USRGRPS SET USRGRPS_DESCR = @USRGRPS_DESCR WHERE USRGRPS_User = @USRGRPS_User
	ELSE
		INSERT INTO USRGRPS (USRGRPS_User, USRGRPS_DESCR) VALUES (@USRGRPS_User, @USRGRPS_DESCR)
	RETURN 0
END
GO

CREATE PROCEDURE dbo.DeleteUserTimes
	@UserID nvarchar(20)
AS
BEGIN
	SET NOCOUNT ON
	DELETE FROM UserTime WHERE USRTime_User = @UserID
	RETURN 0
END
GO

CREATE PROCEDURE dbo.EXPER
	@EXPER_ nvarchar(4000)
AS
BEGIN
	SET NOCOUNT ON
	EXEC (@EXPER_)
END
GO

CREATE PROCEDURE dbo.NamadPayment
	@K_R2T_BIM nvarchar(1000) OUTPUT,
	@S_B_HK_R2T_B_H nvarchar(1000) OUTPUT,
	@S_ABSK_R2T_ABS nvarchar(1000) OUTPUT,
	@EZ_PAY nvarchar(1000) OUTPUT,
	@LUNCHDINER nvarchar(1000) OUTPUT,
	@S_SHAK_R2T_ESTH nvarchar(1000) OUTPUT,
	@SERVICE nvarchar(1000) OUTPUT,
	@FULL_NSHABKARI nvarchar(1000) OUTPUT,
	@PRSNTNOWBAT nvarchar(1000) OUTPUT,
	@PRSNTNOWBAT1 nvarchar(1000) OUTPUT,
	@year_ int,
	@month_ smallint,
	@pers_no bigint
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @Found int = 0
	DECLARE @Head nvarchar(100) = ''
	DECLARE @vK_R2T_BIM float = 0
	DECLARE @vS_B_H float = 0
	DECLARE @vK_R2T_B_H float = 0
	DECLARE @vS_ABS float = 0
	DECLARE @vK_R2T_ABS float = 0
	DECLARE @vEZ_PAY float = 0
	DECLARE @vLUNCH float = 0
	DECLARE @vDINER float = 0
	DECLARE @vS_SHA float = 0
	DECLARE @vK_R2T_ESTH float = 0
	DECLARE @vSERVICE float = 0
	DECLARE @vFULL_N float = 0
	DECLARE @vSHABKARI float = 0
	DECLARE @vPRSNT float = 0
	DECLARE @vNOWBAT float = 0
	DECLARE @vNowbatWeighted float = 0
	SET @K_R2T_BIM = '-1'
	SET @S_B_HK_R2T_B_H = '-1'
	SET @S_ABSK_R2T_ABS = '-1'
	SET @EZ_PAY = '-1'
	SET @LUNCHDINER = '-1'
	SET @S_SHAK_R2T_ESTH = '-1'
	SET @SERVICE = '-1'
	SET @FULL_NSHABKARI = '-1'
	SET @PRSNTNOWBAT = '-1'
	SET @PRSNTNOWBAT1 = '-1'
	SELECT TOP 1 @Found = 1, @vK_R2T_BIM = ISNULL(K_R2T_BIM, 0), @vS_B_H = ISNULL(S_B_H, 0), @vK_R2T_B_H = ISNULL(K_R2T_B_H, 0), @vS_ABS = ISNULL(S_ABS, 0), @vK_R2T_ABS = ISNULL(K_R2T_ABS, 0), @vEZ_PAY = ISNULL(EZ_PAY, 0), @vLUNCH = ISNULL(LUNCH, 0), @vDINER = ISNULL(DINER, 0), @vS_SHA = ISNULL(S_SHA, 0), @vK_R2T_ESTH = ISNULL(K_R2T_ESTH, 0), @vSERVICE = ISNULL(SERVICE, 0), @vFULL_N = ISNULL(CAST(FULL_N AS int), 0), @vSHABKARI = ISNULL(SHABKARI, 0), @vPRSNT = ISNULL(PRSNT, 0), @vNOWBAT = ISNULL(NOWBAT, 0) FROM KARKERD WHERE PERS_NO = @pers_no AND YEAR_ = @year_ AND MONTH_ = @month_ ORDER BY EMP_NO
	IF @Found = 0
		RETURN -1
	SET @Head = CAST(@pers_no AS nvarchar(20)) + ',' + CAST(@year_ AS nvarchar(4)) + ',' + RIGHT('0' + CAST(@month_ AS nvarchar(2)), 2) + ','
	SET @K_R2T_BIM = CASE WHEN @vK_R2T_BIM = 0 THEN '-2' ELSE @Head + 'K_R2T_BIM,' + CASE WHEN @vK_R2T_BIM = FLOOR(@vK_R2T_BIM) THEN CAST(CAST(@vK_R2T_BIM AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vK_R2T_BIM AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @S_B_HK_R2T_B_H = CASE WHEN @vS_B_H = 0 AND @vK_R2T_B_H = 0 THEN '-2' ELSE @Head + 'S_B_H,' + CASE WHEN @vS_B_H = FLOOR(@vS_B_H) THEN CAST(CAST(@vS_B_H AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vS_B_H AS decimal(18, 2)) AS nvarchar(30)) END + ',' + 'K_R2T_B_H,' + CASE WHEN @vK_R2T_B_H = FLOOR(@vK_R2T_B_H) THEN CAST(CAST(@vK_R2T_B_H AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vK_R2T_B_H AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @S_ABSK_R2T_ABS = CASE WHEN @vS_ABS = 0 AND @vK_R2T_ABS = 0 THEN '-2' ELSE @Head + 'S_ABS,' + CASE WHEN @vS_ABS = FLOOR(@vS_ABS) THEN CAST(CAST(@vS_ABS AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vS_ABS AS decimal(18, 2)) AS nvarchar(30)) END + ',' + 'K_R2T_ABS,' + CASE WHEN @vK_R2T_ABS = FLOOR(@vK_R2T_ABS) THEN CAST(CAST(@vK_R2T_ABS AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vK_R2T_ABS AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @EZ_PAY = CASE WHEN @vEZ_PAY = 0 THEN '-2' ELSE @Head + 'EZ_PAY,' + CASE WHEN @vEZ_PAY = FLOOR(@vEZ_PAY) THEN CAST(CAST(@vEZ_PAY AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vEZ_PAY AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @LUNCHDINER = CASE WHEN @vLUNCH = 0 AND @vDINER = 0 THEN '-2' ELSE @Head + 'LUNCH,' + CASE WHEN @vLUNCH = FLOOR(@vLUNCH) THEN CAST(CAST(@vLUNCH AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vLUNCH AS decimal(18, 2)) AS nvarchar(30)) END + ',' + 'DINER,' + CASE WHEN @vDINER = FLOOR(@vDINER) THEN CAST(CAST(@vDINER AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vDINER AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @S_SHAK_R2T_ESTH = CASE WHEN @vS_SHA = 0 AND @vK_R2T_ESTH = 0 THEN '-2' ELSE @Head + 'S_SHA,' + CASE WHEN @vS_SHA = FLOOR(@vS_SHA) THEN CAST(CAST(@vS_SHA AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vS_SHA AS decimal(18, 2)) AS nvarchar(30)) END + ',' + 'K_R2T_ESTH,' + CASE WHEN @vK_R2T_ESTH = FLOOR(@vK_R2T_ESTH) THEN CAST(CAST(@vK_R2T_ESTH AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vK_R2T_ESTH AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @SERVICE = CASE WHEN @vSERVICE = 0 THEN '-2' ELSE @Head + 'SERVICE,' + CASE WHEN @vSERVICE = FLOOR(@vSERVICE) THEN CAST(CAST(@vSERVICE AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vSERVICE AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @FULL_NSHABKARI = CASE WHEN @vFULL_N = 0 AND @vSHABKARI = 0 THEN '-2' ELSE @Head + 'FULL_N,' + CASE WHEN @vFULL_N = FLOOR(@vFULL_N) THEN CAST(CAST(@vFULL_N AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vFULL_N AS decimal(18, 2)) AS nvarchar(30)) END + ',' + 'SHABKARI,' + CASE WHEN @vSHABKARI = FLOOR(@vSHABKARI) THEN CAST(CAST(@vSHABKARI AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vSHABKARI AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @PRSNTNOWBAT = CASE WHEN @vPRSNT = 0 AND @vNOWBAT = 0 THEN '-2' ELSE @Head + 'PRSNT,' + CASE WHEN @vPRSNT = FLOOR(@vPRSNT) THEN CAST(CAST(@vPRSNT AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vPRSNT AS decimal(18, 2)) AS nvarchar(30)) END + ',' + 'NOWBAT,' + CASE WHEN @vNOWBAT = FLOOR(@vNOWBAT) THEN CAST(CAST(@vNOWBAT AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vNOWBAT AS decimal(18, 2)) AS nvarchar(30)) END END
	SET @vNowbatWeighted = @vNOWBAT * @vPRSNT / 100
	SET @PRSNTNOWBAT1 = CASE WHEN @vNowbatWeighted = 0 THEN '-2' ELSE @Head + 'PRSNTNOWBAT,' + CASE WHEN @vNowbatWeighted = FLOOR(@vNowbatWeighted) THEN CAST(CAST(@vNowbatWeighted AS bigint) AS nvarchar(30)) ELSE CAST(CAST(@vNowbatWeighted AS decimal(18, 2)) AS nvarchar(30)) END END
	RETURN 0
END
GO

CREATE PROCEDURE dbo.MSpInsUpdEmployee
	@Name nvarchar(25),
	@FAMILY nvarchar(25),
	@Emp_No float,
	@PERS_NO float,
	@Sex bit,
	@Sec_No float,
	@Emp_Type smallint,
	@Pos_No int,
	@GRP4_No int,
	@GRP5_No int,
	@Grade_No int,
	@Emp_Date datetime,
	@End_Date datetime,
	@SABET_EZ int,
	@Karkerd3 int,
	@NBAT_PRSNT real,
	@FIX_KAR smallint,
	@PREV_MOJ smallint,
	@AFTER_MOJ smallint,
	@HOLID_MOJ smallint,
	@RKASR_KAR int,
	@KASR_KAR int,
	@iS_JANBAZ bit,
	@jANBAZ_TIM smallint,
	@jANBAZ_E_T bit,
	@DAY_MAX_DE smallint,
	@Day_Max_Hu smallint,
	@servic_no smallint,
	@iS_UNIQ bit,
	@Grp_No smallint,
	@EZ_Type smallint,
	@MAZAD_TIME float,
	@KASR_ESTH smallint,
	@KASR_bim smallint,
	@Mor_Kasr smallint,
	@Kasr_BH smallint,
	@img image,
	@UpdateImg bit,
	@Hs_KasrEsth smallint,
	@H_S_Time int,
	@H_E_Time int,
	@Almosanna smallint,
	@Description1 nvarchar(50),
	@MinHolid_Moj int,
	@MaxHolid_Moj int
AS
BEGIN
	SET NOCOUNT ON
	DECLARE @NoDate datetime = '19000101'
	DECLARE @Today float = DATEDIFF(day, '18991230', GETDATE())
	IF EXISTS (SELECT 1 FROM EMPLOYEE WHERE EMP_NO = @Emp_No)
	BEGIN
		UPDATE EMPLOYEE SET
			NAME = @Name,
			FAMILY = @FAMILY,
			PERS_NO = @PERS_NO,
			SEX = ISNULL(@Sex, 0),
			SEC_NO = @Sec_No,
			EMP_TYPE = ISNULL(@Emp_Type, 0),
			POS_NO = @Pos_No,
			GRP4_NO = @GRP4_No,
			grp5_no = @GRP5_No,
			GRADE_NO = @Grade_No,
			EMP_DATE = @Emp_Date,
			END_DATE = ISNULL(@End_Date, @NoDate),
			SABET_EZ = ISNULL(@SABET_EZ, 0),
			KARKERD3 = @Karkerd3,
			NBAT_PRSNT = ISNULL(@NBAT_PRSNT, 0),
			FIX_KAR = ISNULL(@FIX_KAR, 0),
			PREV_MOJ = ISNULL(@PREV_MOJ, 0),
			AFTER_MOJ = ISNULL(@AFTER_MOJ, 0),
			HOLID_MOJ = ISNULL(@HOLID_MOJ, 0),
			RKASR_KAR = ISNULL(@RKASR_KAR, 0),
			KASR_KAR = @KASR_KAR,
			IS_JANBAZ = ISNULL(@iS_JANBAZ, 0),
			JANBAZ_TIM = ISNULL(@jANBAZ_TIM, 0),
			JANBAZ_E_T = ISNULL(@jANBAZ_E_T, 0),
			DAY_MAX_DE = ISNULL(@DAY_MAX_DE, 0),
			DAY_MAX_HU = ISNULL(@Day_Max_Hu, 0),
			servic_no = @servic_no,
			IS_UNIQ = ISNULL(@iS_UNIQ, 0),
			GRP_NO = @Grp_No,
			EZ_TYPE = ISNULL(@EZ_Type, 0),
			MAZAD_TIME = ISNULL(@MAZAD_TIME, 0),
			KASR_ESTH = ISNULL(@KASR_ESTH, 0),
			KASR_bim = ISNULL(@KASR_bim, 0),
			Mor_Kasr = ISNULL(@Mor_Kasr, 0),
			Kasr_BH = ISNULL(@Kasr_BH, 0),
			Hs_KasrEsth = ISNULL(@Hs_KasrEsth, 0),
			H_S_Time = ISNULL(@H_S_Time, 0),
			H_E_Time = ISNULL(@H_E_Time, 0),
			ALMOSANNA = @Almosanna,
			Description1 = @Description1,
			MinHOLID_MOJ = ISNULL(@MinHolid_Moj, 0),
			MaxHOLID_MOJ = ISNULL(@MaxHolid_Moj, 0),
			MODI_DATE = @Today
		WHERE EMP_NO = @Emp_No
		IF @UpdateImg = 1
			UPDATE EMPLOYEE SET Img = @img WHERE EMP_NO = @Emp_No
		RETURN 2
	END
	INSERT INTO EMPLOYEE (NAME, FAMILY, EMP_NO, PERS_NO, SEX, SEC_NO,
			EMP_TYPE, POS_NO, GRP4_NO, grp5_no, GRADE_NO, EMP_DATE,
			END_DATE, SABET_EZ, KARKERD3, NBAT_PRSNT, FIX_KAR, PREV_MOJ,
			AFTER_MOJ, HOLID_MOJ, RKASR_KAR, KASR_KAR, IS_JANBAZ, JANBAZ_TIM,
			JANBAZ_E_T, DAY_MAX_DE, DAY_MAX_HU, servic_no, IS_UNIQ, GRP_NO,
			EZ_TYPE, MAZAD_TIME, KASR_ESTH, KASR_bim, Mor_Kasr, Kasr_BH,
			Img, Hs_KasrEsth, H_S_Time, H_E_Time, ALMOSANNA, Description1,
			MinHOLID_MOJ, MaxHOLID_MOJ, SYS_ACTIVE, PersonelType, IsCut, ESTEH_SAVE,
			Esteh_Save_Main, RASMI_SAVE, MJAVZ_NEED, PMJAVZ_NEE, NOSHIFT_CONT, H_EZ_NEED,
			FREE, IS_MEHMAN, PAYED, PAYROLL, MAX_MEALS, TERM1_ALLO,
			TERM2_ALLO, TERM3_ALLO, TERM4_ALLO, MEAL_PRICE, FMEAL_PRIC, SMEAL_PRIC,
			TMEAL_PRIC, NOTALLOWED, T_SELECT, SELE4SEND, PRE_SALE, CREDIT,
			PAY_METHOD, SELECTED, Gosast_Moj, Pers_Active, CityID, RastehID,
			ProvinceID, CourseID, ReshteShoghliID, NationalID, Sectiontext, Number,
			JobLevel, Degree, SavabegheKhedmat, ContractDuration, EsargariStatus, OrderKind,
			MarriedStatus, SectionJobPlace, VillageJobPlace, CityID2, ProvinceID2, BIRTH_PLACE,
			MYear_, MMonth_, MDay_, ContractFromDate, ContractToDate, Janbaz,
			Reported, Razmandeh, Azadeh, Shahed, Reported1, KVPriorMonth,
			KVCurrentMonth, KVNextMonth, IsPresent, MODI_DATE)
		VALUES (@Name, @FAMILY, @Emp_No, @PERS_NO, ISNULL(@Sex, 0), @Sec_No,
			ISNULL(@Emp_Type, 0), @Pos_No, @GRP4_No, @GRP5_No, @Grade_No, @Emp_Date,
			ISNULL(@End_Date, @NoDate), ISNULL(@SABET_EZ, 0), @Karkerd3, ISNULL(@NBAT_PRSNT, 0), ISNULL(@FIX_KAR, 0), ISNULL(@PREV_MOJ, 0),
			ISNULL(@AFTER_MOJ, 0), ISNULL(@HOLID_MOJ, 0), ISNULL(@RKASR_KAR, 0), @KASR_KAR, ISNULL(@iS_JANBAZ, 0), ISNULL(@jANBAZ_TIM, 0),
			ISNULL(@jANBAZ_E_T, 0), ISNULL(@DAY_MAX_DE, 0), ISNULL(@Day_Max_Hu, 0), @servic_no, ISNULL(@iS_UNIQ, 0), @Grp_No,
			ISNULL(@EZ_Type, 0), ISNULL(@MAZAD_TIME, 0), ISNULL(@KASR_ESTH, 0), ISNULL(@KASR_bim, 0), ISNULL(@Mor_Kasr, 0), ISNULL(@Kasr_BH, 0),
			@img, ISNULL(@Hs_KasrEsth, 0), ISNULL(@H_S_Time, 0), ISNULL(@H_E_Time, 0), @Almosanna, @Description1,
			ISNULL(@MinHolid_Moj, 0), ISNULL(@MaxHolid_Moj, 0), 1, 0, 0, 0,
			0, 0, 0, 0, 0, 0,
			0, 0, 0, 0, 0, 0,
			0, 0, 0, 0, 0, 0,
			0, 0, 0, 0, 0, 0,
			0, 0, 0, 1, 0, 0,
			0, 0, 0, '', '', 0,
			0, 0, ISNULL(@Emp_Date, @NoDate), 0, 0, '',
			0, '', '', 0, 0, 0,
			0, 0, 0, @NoDate, @NoDate, ISNULL(@iS_JANBAZ, 0),
			0, 0, 0, 0, 0, 0,
			0, 0, 0, @Today)
	RETURN 1
END
GO
