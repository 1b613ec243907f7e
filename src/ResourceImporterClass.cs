/*
 * Exposes a creatable COM resource importer; its one member, Import, forwards straight to the
 * native object.
 */
namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;


    [ComImport(), Guid("ACE46AF7-23ED-4036-9FF0-064D455EFE48"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class ResourceImporterClass : IResourceImporter, ResourceImporter
    {

        /// <summary>
        /// Late-bound callers reach Import through DispId 150.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(150)]
        public virtual extern void Import();
    }
}
