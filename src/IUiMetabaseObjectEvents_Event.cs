namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of <see cref="IUiMetabaseObjectEvents" />, which has none.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IUiMetabaseObjectEvents_Event
    {
    }
}
