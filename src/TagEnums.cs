/*
 * Declares integer-backed enumerations with explicit values, so those numbers are what gets stored
 * or passed wherever these types are used.
 */
namespace Dorlalix.P5.Interop.KeFore
{
	public enum tagAppServerState
	{
		appserstaUnknown = 0,
		appserstaRunning = 1,
		/// <summary>
		/// No member has the value 2, so casting 2 to this type gives an unnamed value that
		/// Enum.IsDefined rejects.
		/// </summary>
		appserstaRefreshed = 3
	}

	/// <summary>
	/// Members start at 1, so default(CalendarMonth), which is 0, names no month.
	/// </summary>
	public enum CalendarMonth
	{
		cmJanuary = 1,
		cmFebruary = 2,
		cmMarch = 3,
		cmApril = 4,
		cmMay = 5,
		cmJune = 6,
		cmJuly = 7,
		cmAugust = 8,
		cmSeptember = 9,
		cmOctober = 10,
		cmNovember = 11,
		cmDecember = 12
	}

	public enum CalendarWeekOfMonth
	{
		womNone = 0,
		womFirst = 1,
		womSecond = 2,
		womThird = 3,
		womFourth = 4,
		/// <summary>
		/// womLast has its own value 5 rather than sharing womFourth's.
		/// </summary>
		womLast = 5
	}

	public enum ForeMethodType
	{
		fmtArithmetic = 0,
		fmtPointwise = 1,
		fmtSerie = 2
	}

	public enum tagRepositoryDriverType
	{
		repwelknodritypUnknown = 0,
		repwelknodritypORCL = 1,
		repwelknodritypORCL9 = 2,
		repwelknodritypMSSQL = 3,
		repwelknodritypMSSQL2005 = 4,
		repwelknodritypDB2 = 5
	}

	public enum tagRepositoryOperationType
	{
		repopetypUnknown = 0,
		repopetypCreate = 1,
		repopetypUpdate = 2
	}

	public enum tagRepositoryType
	{
		reptypUnknown = 0,
		reptypMetabase = 1,
		reptypRDS = 2
	}

	public enum tagRepsitoryScriptInitError
	{
		repscrinierrNone = 0,
		repscrinierrNoTables = 1,
		repscrinierrTablesAlreadyExist = 2,
		repscrinierrEmptyRepository = 3,
		repscrinierrCannotUpdateVers = 4,
		repscrinierrUnicodeMismatch = 5,
		/// <summary>
		/// Unlike the Unknown members of the other enums here, which are 0, this one is 6; the
		/// default 0 means no error.
		/// </summary>
		repscrinierrUnknown = 6
	}

	public enum tagResourceImportLogState
	{
		rilsAdded = 0,
		rilsUpdated = 1,
		rilsMissing = 2
	}

	public enum tagResourceImportType
	{
		/// <summary>
		/// Being 0, ritOnlyAdd is the value of an unset field of this type.
		/// </summary>
		ritOnlyAdd = 0,
		ritUpdateAndAdd = 1,
		ritOnlyUpdate = 2
	}

	public enum tagScheduledTaskPeriodType
	{
		stptNone = 0,
		stptDaily = 1,
		stptWeekly = 2,
		stptMonthly = 3,
		stptOneTimeOnly = 4,
		stptTimely = 5
	}

	public enum tagScheduledTaskState
	{
		sctsInactive = 0,
		sctsReady = 1,
		sctsExecuting = 2,
		sctsSucceeded = 3,
		sctsFailed = 4
	}

	public enum tagTaskPeriodOneTimeStartMode
	{
		tpotsmQueued = 0,
		tpotsmImmediate = 1,
		tpotsmByTime = 2,
		tpotsmOnLogon = 3
	}

	public enum tagUiMetabaseObjectOperationMode
	{
		oomOpen = 0,
		oomEdit = 1
	}
}
