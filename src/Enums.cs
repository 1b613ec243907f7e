/*
 * Declares the integer codes that the KeFore COM interfaces exchange. They cover repository kind,
 * script initialisation errors, resource import behaviour and results, scheduled task periods and
 * states, one-time start modes, and the open or edit mode of UI metabase objects.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Each enum carries its own type library Guid. The Guid and every explicit numeric value must
    /// stay as they are so that values cross the COM boundary unchanged.
    /// </summary>
    [Guid("ACE46A45-23ED-4036-9FF0-064D455EFE48")]
    public enum RepositoryType
    {
        
        reptypUnknown = 0,
        
        reptypMetabase = 1,
        
        reptypRDS = 2,
    }

    [Guid("ACE46A47-23ED-4036-9FF0-064D455EFE48")]
    public enum RepsitoryScriptInitError
    {
        
        /// <summary>
        /// Zero means no error; 1 through 6 each name a distinct error, ending with
        /// repscrinierrUnknown.
        /// </summary>
        repscrinierrNone = 0,
        
        repscrinierrNoTables = 1,
        
        repscrinierrTablesAlreadyExist = 2,
        
        repscrinierrEmptyRepository = 3,
        
        repscrinierrCannotUpdateVers = 4,
        
        repscrinierrUnicodeMismatch = 5,
        
        repscrinierrUnknown = 6,
    }

    [Guid("ACE4509D-23ED-4036-9FF0-064D455EFE48")]
    public enum ResourceImportLogState
    {
        
        rilsAdded = 0,
        
        rilsUpdated = 1,
        
        rilsMissing = 2,
    }

    [Guid("ACE4505E-23ED-4036-9FF0-064D455EFE48")]
    public enum ResourceImportType
    {
        
        ritOnlyAdd = 0,
        
        ritUpdateAndAdd = 1,
        
        ritOnlyUpdate = 2,
    }

    [Guid("ACE46AE8-23ED-4036-9FF0-064D455EFE48")]
    public enum ScheduledTaskPeriodType
    {
        
        /// <summary>
        /// Zero, stptNone, is also the value an uninitialised field of this type holds.
        /// </summary>
        stptNone = 0,
        
        stptDaily = 1,
        
        stptWeekly = 2,
        
        stptMonthly = 3,
        
        stptOneTimeOnly = 4,
        
        stptTimely = 5,
    }

    [Guid("ACE46AF4-23ED-4036-9FF0-064D455EFE48")]
    public enum ScheduledTaskState
    {
        
        sctsInactive = 0,
        
        sctsReady = 1,
        
        sctsExecuting = 2,
        
        sctsSucceeded = 3,
        
        sctsFailed = 4,
    }

    [Guid("ACE46A3E-23ED-4036-9FF0-064D455EFE48")]
    public enum TaskPeriodOneTimeStartMode
    {
        
        tpotsmQueued = 0,
        
        tpotsmImmediate = 1,
        
        tpotsmByTime = 2,
        
        tpotsmOnLogon = 3,
    }

    [Guid("ACE46A4B-23ED-4036-9FF0-064D455EFE48")]
    public enum UiMetabaseObjectOperationMode
    {
        
        oomOpen = 0,
        
        oomEdit = 1,
    }
}
