/*
 * Lists repository driver kinds as a COM-visible enum whose members take implicit values 0 through
 * 5 in declaration order.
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

    [Guid("ACE46A44-23ED-4036-9FF0-064D455EFE48")]
    public enum RepositoryDriverType
    {
        /// <summary>
        /// Unknown is 0, the default for an unset field. Inserting a member would shift the later
        /// values, for example repwelknodritypMSSQL, which is now 3.
        /// </summary>
        repwelknodritypUnknown,
        repwelknodritypORCL,
        repwelknodritypORCL9,
        repwelknodritypMSSQL,
        repwelknodritypMSSQL2005,
        repwelknodritypDB2
    }
}
