/*
 * Exposes the host's view measurement preferences: five idMeasurementUnits properties for text
 * size, typographic, vertical, horizontal and stroke measurements, plus RulerOrigin. Each property
 * is a direct get and set pair forwarded to the host by DispId, so a set reaches the host at once
 * and nothing is kept on the .NET side.
 */
namespace InDesign
{
    using InDesign;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("EE964077-06C6-11D2-AAC9-00C04FA349C7"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ViewPreference
    {
        /// <summary>
        /// Text size units and typographic units are separate properties, so changing both takes
        /// two assignments.
        /// </summary>
        [DispId(0x74736e74)]
        idMeasurementUnits TextSizeMeasurementUnits { [DispId(0x74736e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x74736e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x74756e74)]
        idMeasurementUnits TypographicMeasurementUnits { [DispId(0x74756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x74756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// RulerOrigin is typed by idRulerOrigin, not idMeasurementUnits, so its values come from a
        /// different set than the unit properties.
        /// </summary>
        [DispId(0x52437470)]
        idRulerOrigin RulerOrigin { [DispId(0x52437470), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x52437470), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        /// <summary>
        /// Vertical and horizontal units are independent properties, so a caller who wants the same
        /// unit on both axes must set both.
        /// </summary>
        [DispId(0x76756e74)]
        idMeasurementUnits VerticalMeasurementUnits { [DispId(0x76756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x76756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x68756e74)]
        idMeasurementUnits HorizontalMeasurementUnits { [DispId(0x68756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x68756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }

        [DispId(0x73756e74)]
        idMeasurementUnits StrokeMeasurementUnits { [DispId(0x73756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [DispId(0x73756e74), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] set; }
    }
}
