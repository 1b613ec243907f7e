/*
 * Declares the managed side of five COM scheduling-period interfaces (timely, weekly, monthly,
 * one-time and daily), each derived from IScheduledTaskPeriod and imported by GUID, so casting a
 * COM object to one of them performs a QueryInterface. Each interface first repeats the base
 * members Type, SaveToXml, LoadFromXml, Assign, Next, Options, Second and StopDateTime with
 * DispIds 12 to 26, then adds its own settings at DispId 102 and above. The repetition and the
 * declaration order matter: for a ComImport interface the runtime lays out vtable slots from that
 * interface's own members in order, so moving, removing or inserting a member shifts every later
 * slot and no longer matches the native object.
 */
namespace Dorlalix.P5.Interop.KeFore {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The flags mark the interface as dual and dispatchable, so callers can bind either
    /// through the vtable or through IDispatch by the DispId values below.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE46A40-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IScheduledTaskPeriodTimely : IScheduledTaskPeriod {
        
        /// <summary>
        /// Only a getter is declared here and in every interface below, so callers can read the
        /// period kind but cannot change it through these interfaces.
        /// </summary>
        [DispId(12)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
        ScheduledTaskPeriodType Type { [return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")] get; }
        
        /// <summary>
        /// The restricted flag hides the method, so late-bound script callers cannot
        /// see it. Early-bound calls through this interface still reach it.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(14)]
        void SaveToXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Writer);
        
        /// <summary>
        /// Counterpart of SaveToXml with the same restriction; both take an MSXML IXMLDOMElement
        /// passed as a COM interface pointer, so the caller must supply an MSXML element object,
        /// not a System.Xml element.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(16)]
        void LoadFromXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Reader);
        
        /// <summary>
        /// The parameter is typed as the base interface, so an object of any of the five period
        /// kinds can be passed here.
        /// </summary>
        [DispId(18)]
        void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskPeriod Value);
        
        /// <summary>
        /// DateTime arguments and results cross COM as OLE Automation DATE values (a double
        /// counting days), so precision finer than a millisecond is not carried through.
        /// </summary>
        [DispId(20)]
        System.DateTime Next([In()] System.DateTime Current);
        
        [DispId(22)]
        int Options { get; [param: In()] set; }
        
        [DispId(24)]
        System.DateTime Second { get; [param: In()] set; }
        
        [DispId(26)]
        System.DateTime StopDateTime { get; [param: In()] set; }
        
        /// <summary>
        /// First type-specific member; the timely, one-time and daily kinds use StartDateTime at
        /// DispId 102, while the weekly and monthly kinds put StartTime at that same DispId.
        /// </summary>
        [DispId(102)]
        System.DateTime StartDateTime { get; [param: In()] set; }
        
        /// <summary>
        /// The interval is typed as DateTime, so it crosses COM as a DATE value rather than as a
        /// TimeSpan or a count.
        /// </summary>
        [DispId(104)]
        System.DateTime TimeInterval { get; [param: In()] set; }
    }
    
    /// <summary>
    /// Weekly period: after the shared members it adds StartTime, EveryWeeks and the per-weekday
    /// DaysOfWeek flags at DispIds 102, 104 and 106.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE46AEB-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IScheduledTaskPeriodWeekly : IScheduledTaskPeriod {
        
        [DispId(12)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
        ScheduledTaskPeriodType Type { [return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")] get; }
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(14)]
        void SaveToXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Writer);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(16)]
        void LoadFromXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Reader);
        
        [DispId(18)]
        void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskPeriod Value);
        
        [DispId(20)]
        System.DateTime Next([In()] System.DateTime Current);
        
        [DispId(22)]
        int Options { get; [param: In()] set; }
        
        [DispId(24)]
        System.DateTime Second { get; [param: In()] set; }
        
        [DispId(26)]
        System.DateTime StopDateTime { get; [param: In()] set; }
        
        [DispId(102)]
        System.DateTime StartTime { get; [param: In()] set; }
        
        /// <summary>
        /// A plain int; nothing on this side rejects zero or negative values.
        /// </summary>
        [DispId(104)]
        int EveryWeeks { get; [param: In()] set; }
        
        /// <summary>
        /// IndexerName makes the indexer's metadata name DaysOfWeek, matching the COM property; C#
        /// callers write period[day] = true to switch on one weekday, with one flag per
        /// CalendarDayOfWeek value.
        /// </summary>
        [DispId(106)]
        [IndexerName("DaysOfWeek")]
        bool this[[In()] [ComAliasName("Dorlalix.P5.Interop.ForeSystem.CalendarDayOfWeek")] Dorlalix.P5.Interop.ForeSystem.CalendarDayOfWeek Index] { [param: In()] set; get; }
    }
    
    /// <summary>
    /// Monthly period: StartTime at 102, then the Months flags at 106 and Day, DayOfWeek and
    /// WeekOfMonth at 108 to 112; DispId 104 is not used by this interface.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE46AEE-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IScheduledTaskPeriodMonthly : IScheduledTaskPeriod {
        
        [DispId(12)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
        ScheduledTaskPeriodType Type { [return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")] get; }
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(14)]
        void SaveToXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Writer);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(16)]
        void LoadFromXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Reader);
        
        [DispId(18)]
        void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskPeriod Value);
        
        [DispId(20)]
        System.DateTime Next([In()] System.DateTime Current);
        
        [DispId(22)]
        int Options { get; [param: In()] set; }
        
        [DispId(24)]
        System.DateTime Second { get; [param: In()] set; }
        
        [DispId(26)]
        System.DateTime StopDateTime { get; [param: In()] set; }
        
        [DispId(102)]
        System.DateTime StartTime { get; [param: In()] set; }
        
        /// <summary>
        /// One flag per CalendarMonth; this enum comes from the KeFore type library, while the
        /// weekday enum comes from ForeSystem, as the alias names show.
        /// </summary>
        [DispId(106)]
        [IndexerName("Months")]
        bool this[[In()] [ComAliasName("Dorlalix.P5.Interop.KeFore.CalendarMonth")] CalendarMonth Index] { [param: In()] set; get; }
        
        /// <summary>
        /// A plain int with no range check on this side; DayOfWeek and WeekOfMonth below are
        /// separate properties, and this declaration does not say which of them the object applies.
        /// </summary>
        [DispId(108)]
        int Day { get; [param: In()] set; }
        
        /// <summary>
        /// The setter is declared before the getter, as in the indexers; the alias attributes on
        /// each accessor keep the ForeSystem enum name in the type library description.
        /// </summary>
        [DispId(110)]
        [ComAliasName("Dorlalix.P5.Interop.ForeSystem.CalendarDayOfWeek")]
        Dorlalix.P5.Interop.ForeSystem.CalendarDayOfWeek DayOfWeek { [param: In()] [param: ComAliasName("Dorlalix.P5.Interop.ForeSystem.CalendarDayOfWeek")] set; [return: ComAliasName("Dorlalix.P5.Interop.ForeSystem.CalendarDayOfWeek")] get; }
        
        [DispId(112)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.CalendarWeekOfMonth")]
        CalendarWeekOfMonth WeekOfMonth { [param: In()] [param: ComAliasName("Dorlalix.P5.Interop.KeFore.CalendarWeekOfMonth")] set; [return: ComAliasName("Dorlalix.P5.Interop.KeFore.CalendarWeekOfMonth")] get; }
    }
    
    /// <summary>
    /// One-time period: after the shared members it adds StartDateTime at 102 and StartMode at 104.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE46AEF-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IScheduledTaskPeriodOneTimeOnly : IScheduledTaskPeriod {
        
        [DispId(12)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
        ScheduledTaskPeriodType Type { [return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")] get; }
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(14)]
        void SaveToXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Writer);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(16)]
        void LoadFromXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Reader);
        
        [DispId(18)]
        void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskPeriod Value);
        
        [DispId(20)]
        System.DateTime Next([In()] System.DateTime Current);
        
        [DispId(22)]
        int Options { get; [param: In()] set; }
        
        [DispId(24)]
        System.DateTime Second { get; [param: In()] set; }
        
        [DispId(26)]
        System.DateTime StopDateTime { get; [param: In()] set; }
        
        [DispId(102)]
        System.DateTime StartDateTime { get; [param: In()] set; }
        
        /// <summary>
        /// The alias ties this enum to the KeFore type library name TaskPeriodOneTimeStartMode for
        /// both the setter parameter and the getter result.
        /// </summary>
        [DispId(104)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.TaskPeriodOneTimeStartMode")]
        TaskPeriodOneTimeStartMode StartMode { [param: In()] [param: ComAliasName("Dorlalix.P5.Interop.KeFore.TaskPeriodOneTimeStartMode")] set; [return: ComAliasName("Dorlalix.P5.Interop.KeFore.TaskPeriodOneTimeStartMode")] get; }
    }
    
    /// <summary>
    /// Daily period: after the shared members it adds StartDateTime at 102 and EveryDays at 104,
    /// the same DispId the weekly kind uses for EveryWeeks.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("ACE46AEA-23ED-4036-9FF0-064D455EFE48")]
    [ComImport()]
    public interface IScheduledTaskPeriodDaily : IScheduledTaskPeriod {
        
        [DispId(12)]
        [ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")]
        ScheduledTaskPeriodType Type { [return: ComAliasName("Dorlalix.P5.Interop.KeFore.ScheduledTaskPeriodType")] get; }
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(14)]
        void SaveToXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Writer);
        
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [DispId(16)]
        void LoadFromXml([In()] [MarshalAs(UnmanagedType.Interface)] Dorlalix.P5.Interop.MsXml2.IXMLDOMElement Reader);
        
        [DispId(18)]
        void Assign([In()] [MarshalAs(UnmanagedType.Interface)] IScheduledTaskPeriod Value);
        
        [DispId(20)]
        System.DateTime Next([In()] System.DateTime Current);
        
        [DispId(22)]
        int Options { get; [param: In()] set; }
        
        [DispId(24)]
        System.DateTime Second { get; [param: In()] set; }
        
        [DispId(26)]
        System.DateTime StopDateTime { get; [param: In()] set; }
        
        [DispId(102)]
        System.DateTime StartDateTime { get; [param: In()] set; }
        
        /// <summary>
        /// A plain int; as with EveryWeeks, no managed-side check limits it to positive values.
        /// </summary>
        [DispId(104)]
        int EveryDays { get; [param: In()] set; }
    }
}
