/*
 * Exposes a creatable COM resource exporter whose single Export call runs entirely in native code.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    [ComImport(), Guid("ACE46AF5-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResourceExporterClass : IResourceExporter, ResourceExporter
    {

        /// <summary>
        /// DispId 140 identifies this member for late-bound IDispatch calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(140)]
        public virtual extern void Export();
    }
}
