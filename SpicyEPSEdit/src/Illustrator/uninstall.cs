/*
 * Declares COM interop types for driving Illustrator through late-bound IDispatch: three option
 * enums and the Document and Documents interfaces. Each call is dispatched by the DispId on its
 * member rather than by vtable slot. A caller can count or index a Documents collection to reach a
 * Document, then call Export with a target path and an AiExportType, and Close it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Collections;

namespace Illustrator
{
       /// <summary>
       /// The enum copies Illustrator's type library, so the name and the member
       /// values must match it.
       /// </summary>
       public enum AiExportType
       {
              aiJPEG = 1,
              aiPhotoshop = 2,
              aiSVG = 3,
              aiPNG8 = 4,
              aiPNG24 = 5,
              aiGIF = 6,
              aiAutoCAD = 8,
              aiTIFF = 9,
              aiWOSVG = 10
       }

       public enum AiSaveOptions
       {
              aiSaveChanges = 1,
              aiDoNotSaveChanges = 2,
              aiPromptToSaveChanges = 3
       }

       public enum AiUserInteractionLevel
       {
              aiDontDisplayAlerts = -1,
              aiDisplayAlerts = 2
       }

       [ComImport]
       [Guid("95CD20AB-AD72-11D3-B086-0010A4F5C335")]
       [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
       public interface Document
       {
              /// <summary>
              /// [Optional] with UnmanagedType.Struct sends Saving as a VARIANT, so a caller may
              /// leave it out and a missing-argument VARIANT is passed instead.
              /// </summary>
              [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
              [DispId(1668050803)]
              void Close([Optional][In][MarshalAs(UnmanagedType.Struct)] object Saving);

              /// <summary>
              /// ExportFile is sent as a BSTR and ExportFormat as the enum's integer value, while
              /// Options, like Close's argument, is an optional VARIANT.
              /// </summary>
              [DispId(1162112867)]
              [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
              void Export([In][MarshalAs(UnmanagedType.BStr)] string ExportFile, [In] AiExportType ExportFormat, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Options);
       }

       /// <summary>
       /// Inheriting IEnumerable lets foreach walk the collection through the COM object's
       /// enumerator.
       /// </summary>
       [ComImport]
       [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
       [Guid("95CD20DB-AD72-11D3-B086-0010A4F5C335")]
       public interface Documents : IEnumerable
       {
              [DispId(1668183141)]
              int Count
              {
                     [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                     [DispId(1668183141)]
                     get;
              }

              /// <summary>
              /// DispId 0 makes this the collection's default member; ItemKey is marshaled as a
              /// VARIANT and the result comes back as an interface pointer typed as Document.
              /// </summary>
              [DispId(0)]
              Document this[[In][MarshalAs(UnmanagedType.Struct)] object ItemKey]
              {
                     [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
                     [DispId(0)]
                     [return: MarshalAs(UnmanagedType.Interface)]
                     get;
              }
       }
}
