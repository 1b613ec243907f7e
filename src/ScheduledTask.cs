namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of <see cref="ScheduledTaskClass" />; <c>new ScheduledTask()</c> creates that class.
    /// </summary>
    [ComImport(), Guid("ACE46A3D-23ED-4036-9FF0-064D455EFE48"), CoClass(typeof(ScheduledTaskClass))]
    public interface ScheduledTask : IScheduledTask
    {
    }
}
