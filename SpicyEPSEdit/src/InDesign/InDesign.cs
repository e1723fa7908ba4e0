/*
 * Declares COM dispatch interfaces and enums for driving InDesign from .NET: a link's name, path
 * and unlinking, a document's name and selection, the script redraw preference, and the
 * application's active window and document. Each member is reached by its DispId through
 * IDispatch. Application adds nothing to _Application and reuses its GUID, so code holding either
 * type calls the same members. Enum values go to the server unchanged, so each must match the
 * number the server expects.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace InDesign
{
    [ComImport]
    [Guid("77617589-D3DE-11D1-AAA6-00C04FA349C7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [DefaultMember("Name")]
    public interface Link
    {
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1970170987)]
        void Unlink();

        /// <summary>
        /// DispId 0 is the IDispatch default member, which is why DefaultMember names Name here and
        /// on Document and _Application.
        /// </summary>
        [DispId(0)]
        string Name { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Typed object because it is marshaled as a VARIANT; callers must check its runtime type
        /// before treating it as a path string.
        /// </summary>
        [DispId(1885434984)]
        object FilePath { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1885434984)] [return: MarshalAs(UnmanagedType.Struct)] get; }
    }



    /// <summary>
    /// Integer values are sent to InDesign as-is when fitting content, so changing one breaks the
    /// call.
    /// </summary>
    public enum idFitOptions
    {
        idContentToFrame = 1668575078,
        idCenterContent = 1667591779,
        idProportionally = 1668247152,
        idContentAwareFit = 1667327593,
        idFrameToContent = 1718906723,
        idFillProportionally = 1718185072,
        idApplyFrameFittingOptions = 1634100847
    }

    /// <summary>
    /// Like idFitOptions, these values reach the server unchanged and must not be renumbered.
    /// </summary>
    public enum idViewDisplaySettings
    {
        idHighQuality = 1346922866,
        idTypical = 1349810544,
        idOptimized = 1349480564
    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("1A5E8DB4-3443-11D1-803C-0060B03C02E4")]
    [DefaultMember("Name")]
    public interface Document
    {
        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Marshaled as a VARIANT, so the runtime type of the returned object is whatever the
        /// server hands back.
        /// </summary>
        [DispId(1936026725)]
        object Selection { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1936026725)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1936026725)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("3C5D982B-F5F2-40D7-AC27-991D1A532E04")]
    public interface ScriptPreference
    {
        /// <summary>
        /// Gets or sets the server's redraw flag via IDispatch.
        /// </summary>
        [DispId(1701728869)]
        bool EnableRedraw { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1701728869)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1701728869)] set; }


    }

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("ABD4CBB2-0CFE-11D1-801D-0060B03C02E4")]
    [DefaultMember("Name")]
    public interface _Application
    {
        [DispId(1884513138)]
        ScriptPreference ScriptPreferences { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1884513138)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Declared dynamic, so members of the returned window are resolved at run time through
        /// IDispatch with no compile-time checking.
        /// </summary>
        [DispId(1885430647)]
        dynamic ActiveWindow { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885430647)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885430647)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }


        [DispId(0)]
        string Name { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(0)] [return: MarshalAs(UnmanagedType.BStr)] get; }

        /// <summary>
        /// Can be both read and assigned; the value is passed as a COM interface pointer.
        /// </summary>
        [DispId(1885430628)]
        Document ActiveDocument { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885430628)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)] [DispId(1885430628)] [param: In] [param: MarshalAs(UnmanagedType.Interface)] set; }

    }

    [ComImport]
    [Guid("ABD4CBB2-0CFE-11D1-801D-0060B03C02E4")]
    public interface Application : _Application
    {
    }
}
