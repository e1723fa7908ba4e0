/*
 * Lets callers create hyperlink text sources from a piece of Text and enumerate the collection
 * with foreach through IEnumerable.
 */
namespace InDesign
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("683407C3-81E1-41D4-8157-8DE8E85F0DB5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Item")]
    public interface HyperlinkTextSources : IEnumerable
    {
        /// <summary>
        /// Text is passed as an interface pointer and the new source comes back the same way. This
        /// Add reuses the DispId of HyperlinkURLDestinations.Add, which is allowed because each id
        /// is looked up only on its own object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1668441452)]
        [return: MarshalAs(UnmanagedType.Interface)]
        HyperlinkTextSource Add([In, MarshalAs(UnmanagedType.Interface)] Text Source);
    }
}
