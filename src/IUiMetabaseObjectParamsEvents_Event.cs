namespace Dorlalix.P5.Interop.KeFore
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The .NET events of <see cref="IUiMetabaseObjectParamsEvents" />, which has none.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IUiMetabaseObjectParamsEvents_Event
    {
    }
}
