/*
 * Lists repository operation kinds as a COM-visible enum with implicit values: Unknown 0, Create
 * 1, Update 2.
 */
#pragma warning disable 1591

namespace Dorlalix.P5.Interop.KeFore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using Dorlalix.P5.Interop.Forms;
    using Dorlalix.P5.Interop.Fore;
    using Dorlalix.P5.Interop.MsXml2;
    using Dorlalix.P5.Interop.Metabase;
    using Dorlalix.P5.Interop.ForeSystem;
    using Dorlalix.P5.Interop.Marshalers;

    [Guid("ACE46A46-23ED-4036-9FF0-064D455EFE48")]
    public enum RepositoryOperationType
    {
        /// <summary>
        /// These values cross the COM boundary as integers, so the members must keep this order.
        /// </summary>
        repopetypUnknown,
        repopetypCreate,
        repopetypUpdate
    }
}
