/*
 * Describes one calibration object: its Kind, the memory hierarchy its values live in, the
 * alignment stepper and the ValueLayout of its values. A2LibDataRaw tests Kind through the Is*
 * properties to choose the matching array accessor, and takes addresses and dimensions from
 * Layout.
 */
using System.Collections.Generic;
using ValreRex.ASAP2.A2Lib;

namespace A2LibInternal
{
    internal class CharacteristicInfo
    {
        internal List<ushort> AxisIndices;
        internal CalibDataHierarchy DataHierarchy;
        internal CharacteristicKind Kind;
        internal uint SpareOffset;
        internal bool SpareFlag;
        internal AlignmentTable Stepper;
        internal bool HasExtension;
        internal List<ValueLayout> Elements;
        internal ValueLayout Layout;

        internal bool IsParameter { get { return Kind == CharacteristicKind.Parameter; } }
        internal bool IsCurve { get { return Kind == CharacteristicKind.Curve; } }
        internal bool IsMap { get { return Kind == CharacteristicKind.Map; } }
        internal bool IsCuboid { get { return Kind == CharacteristicKind.Cuboid; } }
        internal bool IsCube4 { get { return Kind == CharacteristicKind.Cube4; } }
        internal bool IsCube5 { get { return Kind == CharacteristicKind.Cube5; } }
        internal bool IsValue { get { return Kind == CharacteristicKind.Value; } }
        /// <summary>
        /// A value block counts as 1-D with exactly one axis index, or with DimX above 0 and DimY 0
        /// whatever AxisIndices holds. The 2-D and 3-D tests use the AxisIndices count alone.
        /// </summary>
        internal bool IsValueBlock1D { get { return Kind == CharacteristicKind.ValueBlock && ((AxisIndices != null && AxisIndices.Count == 1) || (Layout.DimX > 0 && Layout.DimY == 0)); } }
        internal bool IsValueBlock2D { get { return Kind == CharacteristicKind.ValueBlock && AxisIndices != null && AxisIndices.Count == 2; } }
        internal bool IsValueBlock3D { get { return Kind == CharacteristicKind.ValueBlock && AxisIndices != null && AxisIndices.Count == 3; } }
    }
}
