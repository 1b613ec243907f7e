namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Properties of a scheduled task, handed out by <see cref="IExecuteSubScheduledTask.Properties" />.
    /// </summary>
    [ComImport(), Guid("ACE46B01-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScheduledTaskProperties
    {
    }
}
