using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Dorlalix.P5.Interop.KeFore
{
	/// <summary>
	/// Value 2 is not defined; a server reporting it casts to an unnamed enum value rather than
	/// failing.
	/// </summary>
	public enum tagAppServerState
	{
		appserstaUnknown = 0,
		appserstaRunning = 1,
		appserstaRefreshed = 3
	}

	/// <summary>
	/// Months are numbered from one, unlike zero-based month indices, so zero is not a valid
	/// member.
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
		/// womLast is a separate value after womFourth, so a month with five matching weekdays is
		/// addressed by womLast rather than by an ordinal.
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

	/// <summary>
	/// The misspelt type name must stay as it is because it mirrors the type-library name.
	/// </summary>
	public enum tagRepsitoryScriptInitError
	{
		repscrinierrNone = 0,
		repscrinierrNoTables = 1,
		repscrinierrTablesAlreadyExist = 2,
		repscrinierrEmptyRepository = 3,
		repscrinierrCannotUpdateVers = 4,
		repscrinierrUnicodeMismatch = 5,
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

	/// <summary>
	/// The class is a runtime-callable wrapper whose bodies live in the native component; the
	/// extern methods with InternalCall are routed through COM, and the order of members must
	/// follow the interface vtables.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("ACE450B3-23ED-4036-9FF0-064D455EFE48")]
	[ComSourceInterfaces("Dorlalix.P5.Interop.KeFore.IUiMetabaseObjectParamsEvents\0\0")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class UiMetabaseObjectParamsClass : IUiMetabaseObjectParams, UiMetabaseObjectParams, IUiMetabaseObjectParamsEvents_Event
	{
		/// <summary>
		/// Restricted members form the component-host protocol shared by all form components; they
		/// are hidden from scripting clients, and callers must keep the DispIds unchanged because
		/// the native component dispatches on them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(105)]
		public virtual extern void Save([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(106)]
		public virtual extern void Load([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement XMLEl);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(107)]
		public virtual extern void AddChild([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(108)]
		public virtual extern void RemoveChild([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent Child);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(110)]
		public virtual extern void BindComponents([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Fore.IForeObject ForeObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(111)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetEvent([In] int EventDispId);

		/// <summary>
		/// DispId 152 sits outside the 105–118 run used by the other host-protocol calls, so the
		/// numbering cannot be inferred from declaration order and must be copied exactly.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(152)]
		public virtual extern void SetEvent([In] int EventDispId, [In] [MarshalAs(UnmanagedType.BStr)] string EventName, [In] [MarshalAs(UnmanagedType.BStr)] string EventValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(113)]
		public virtual extern void ResolveNames([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IComponent SuperParent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(114)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dorlalix.P5.Interop.Forms.IComponent ResolveName([In] [MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(116)]
		public virtual extern void AfterLoad();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(118)]
		public virtual extern void FreeConnectionPoint([In] bool DoFreeComponent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(151)]
		public virtual extern void BeforeLoad();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(153)]
		public virtual extern void SetParent([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IControl Parent);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(154)]
		public virtual extern void SaveChildList();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(155)]
		public virtual extern void AfterCreateForm();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(156)]
		public virtual extern bool CheckEventAvailable([In] int EventDispId);

		/// <summary>
		/// Both flags are passed by reference in both directions, so the native side can read and
		/// overwrite them; callers must initialise them before the call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(158)]
		public virtual extern void TestDefault([In] [Out] ref bool Default, [In] [Out] ref bool Cancel);

		/// <summary>
		/// LockChildsUpdate and UnlockChildsUpdate are a pair, so every lock should be matched by
		/// an unlock.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(159)]
		public virtual extern void LockChildsUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(160)]
		public virtual extern void UnlockChildsUpdate();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[DispId(161)]
		public virtual extern void OnBeforeFree();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(302)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern Dorlalix.P5.Interop.Forms.IControl get_ParamControl([In] [MarshalAs(UnmanagedType.BStr)] string ParamId);

		/// <summary>
		/// Getter and setter share DispId 302 because COM models an indexed property as one
		/// dispatch member; ParamId is the index and Result the assigned control.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(302)]
		public virtual extern void set_ParamControl([In] [MarshalAs(UnmanagedType.BStr)] string ParamId, [In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IControl Result);

		/// <summary>
		/// bSet chooses the direction of transfer between the bound controls and Values; the
		/// boolean result is the native component's report and is passed back unchanged.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(303)]
		public virtual extern bool CollectValues([In] bool bSet, [In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Metabase.IMetabaseObjectParamValues Values);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(304)]
		public virtual extern void ResetParamControls();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(305)]
		public virtual extern void RemoveParamControl([In] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.Forms.IControl Value);
	}
}
