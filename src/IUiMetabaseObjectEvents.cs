namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Event source interface of <see cref="UiMetabaseObjectClass" />; no event is declared in this part of the program.
    /// </summary>
    [ComImport(), Guid("ACE46B05-23ED-4036-9FF0-064D455EFE48"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
    public interface IUiMetabaseObjectEvents
    {
    }
}
