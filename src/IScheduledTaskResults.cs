namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The results of a scheduled task's runs, handed out by GetResults and emptied by ResetResults.
    /// </summary>
    [ComImport(), Guid("ACE46B02-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScheduledTaskResults
    {
    }
}
