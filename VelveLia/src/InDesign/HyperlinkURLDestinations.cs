/*
 * Lets callers add URL destinations to the application's collection and walk them with foreach
 * through IEnumerable.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DefaultMember("Item"), Guid("38FA0805-74D3-4F02-89C4-51D752ED318A"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface HyperlinkURLDestinations : IEnumerable
    {
        /// <summary>
        /// Destination is optional: a C# call that omits it passes Type.Missing. COM interop sends
        /// that as an omitted VARIANT argument, leaving the choice of value to the application.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668441452)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HyperlinkURLDestination Add([Optional, In, MarshalAs(UnmanagedType.Struct)] object Destination);
    }
}
