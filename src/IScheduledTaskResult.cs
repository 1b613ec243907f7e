namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// One result of a scheduled task's run, made by <see cref="IScheduledTaskEx.NewResult" />.
    /// </summary>
    [ComImport(), Guid("ACE46B03-23ED-4036-9FF0-064D455EFE48"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IScheduledTaskResult
    {
    }
}
