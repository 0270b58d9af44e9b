/*
 * Derives the memory layout of a calibration object, either a CHARACTERISTIC or an axis, from its
 * parsed ASAP2 description, and returns it as ValueLayout contexts wrapped in A2LibData or
 * A2LibAxisData. BuildCharacteristicData and BuildAxisData each start from MOD_COMMON defaults for
 * alignment, byte order and deposit mode, let the object and its RECORD_LAYOUT override them, and
 * normalize the byte order. They then walk the sorted record layout items while advancing an
 * address cursor: count fields, axis point arrays, reserved gaps and FNC_VALUES each add their
 * size before the next item is aligned. Five per-axis contexts hold axis point counts in
 * ReservedOffsetA, and FNC_VALUES reads them through GetAxisSizes, so count and axis items must
 * come before the values in the sorted list. BuildCharacteristicData first builds shared COM_AXIS
 * axes through BuildAxisData so that their point counts are ready when its own FNC_VALUES are
 * sized.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.ASAP2;
using ValreRex.ASAP2.A2Lib;
using ValreRex.ASAP2.Parser;
namespace A2LibInternal
{
  /// <summary>
  /// Stateless helpers; every method works only on its arguments and on the ValueLayout and
  /// CharacteristicInfo objects it creates or receives.
  /// </summary>
  internal static class Asap2Layout
  {
    //!< Internal function for creating an A2lDataType value from a string
    internal static DataType ParseDataType(string sDataType)
    {
      switch (sDataType)
      {
      case "UBYTE":
        return DataType.UBYTE;
      case "SBYTE":
        return DataType.SBYTE;
      case "UWORD":
        return DataType.UWORD;
      case "SWORD":
        return DataType.SWORD;
      case "ULONG":
        return DataType.ULONG;
      case "SLONG":
        return DataType.SLONG;
      case "FLOAT16_IEEE":
        return DataType.FLOAT16;
      case "FLOAT32_IEEE":
        return DataType.FLOAT32;
      case "FLOAT64_IEEE":
        return DataType.FLOAT64;
      case "A_UINT64":
        return DataType.ULONG_64;
      case "A_INT64":
        return DataType.SLONG_64;
      }
      return DataType.INVALID;
    }

    //!< Internal function for obtaining the element size of an A2lDataType value
    internal static uint GetElementSize(DataType eDT)
    {
      // Returns the byte width of one element. INVALID and any other unlisted value give 0, so an
      // item with an unknown datatype takes up no bytes in the address walk.
      switch (eDT)
      {
      case DataType.UBYTE:
      case DataType.SBYTE:
        return 1U;

      case DataType.UWORD:
      case DataType.SWORD:
      case DataType.FLOAT16:
        return 2U;

      case DataType.ULONG:
      case DataType.SLONG:
      case DataType.FLOAT32:
        return 4U;

      case DataType.FLOAT64:
      case DataType.ULONG_64:
      case DataType.SLONG_64:
        return 8U;

      default:
        return 0U;
      }
    }

    /// <summary>
    /// Converts a C-style format such as "%8.3" into the context's SpareIntA (total length),
    /// SpareIntB (precision), and the "F"/"G" strings in Identifier and Comment. When no usable
    /// format is given, it falls back to 6 and 3.
    /// </summary>
    private static void ApplyFormat(ValueLayout ctx, string sFormat)
    {
      if (!string.IsNullOrEmpty(sFormat))
      {
        if (sFormat[0] == '%')
          sFormat = sFormat.Substring(1); // cut off a potential '%'

        // After the '%' is removed, "8.3" splits into ["8","3"]. Only exactly two integer parts
        // are accepted.
        string[] sSplit = sFormat.Split(new char[]{ '.' });

        int nLength;
        int nPrec;
        // Example: "%10.2" gives SpareIntA=10, SpareIntB=2, Identifier "F2" and Comment "G2".
        if (sSplit.Length == 2 && int.TryParse(sSplit[0], out nLength) && int.TryParse(sSplit[1], out nPrec))
        {
          ctx.SpareIntA = nLength; // Care with floating point values
          ctx.SpareIntB = nPrec;
          ctx.Identifier = "F" + nPrec.ToString();
          ctx.Comment = "G" + nPrec.ToString();
          return;
        }
      }

      // Fallback:
      ctx.SpareIntA = 6; // Care with floating point values
      ctx.SpareIntB = 3;
      ctx.Identifier = "F3";
      ctx.Comment = "G3";
    }

    /// <summary>
    /// Builds the layout of a single axis in one of two modes. If axisPts is non-null, a standalone
    /// AXIS_PTS object is decoded and charac/axisDescr may be null. Otherwise the axis is described
    /// by charac and axisDescr, and axisDescr must be non-null for the limits, conversion and
    /// MaxAxisPoints read below.
    /// </summary>
    internal static A2LibAxisData BuildAxisData(CalibDataHierarchy cdh, A2Characteristic charac, A2AxisDescr axisDescr, A2AxisPts axisPts, Axis axis)
    {
      CharacteristicInfo caData = new CharacteristicInfo();
      A2LibAxisData ret = new A2LibAxisData(caData, axis);
      // Flag records which mode was used: true for a standalone AXIS_PTS.
      ret.Flag = (axisPts != null);
      caData.Kind = CharacteristicKind.Curve; // we are only axis points, so no curve.

      A2ModCommon mc;
      // MOD_COMMON comes from the module that owns whichever object is being decoded.
      if (axisPts != null)
        mc = axisPts.Owner.GetModCommon();
      else
        mc = charac.Owner.GetModCommon();

      ushort wAlignByte;
      ushort wAlignWord;
      ushort wAlignLong;
      ushort wAlignInt64;
      ushort wAlignFloat16;
      ushort wAlignFloat32;
      ushort wAlignFloat64;
      long lByteOrder;
      bool bDepositAbsolute;
      // Fills in the alignments 1/2/4/8/2/4/8, byte order 2 and absolute deposit, then applies any
      // MOD_COMMON values on top.
      CollectModCommonSettings(mc, out wAlignByte, out wAlignWord, out wAlignLong, out wAlignInt64, out wAlignFloat16, out wAlignFloat32, out wAlignFloat64, out lByteOrder, out bDepositAbsolute);

      uint dwAddress;
      long lAxisDescrByteOrder;
      A2MemorySegment pMemorySegment;
      A2RecordLayout pRecordLayout;
      if (axisPts != null)
      {
        dwAddress = axisPts.Address;
        // An object-level byte order of zero or more overrides MOD_COMMON. A negative value leaves
        // the inherited one in place.
        long lByteOrderValue = axisPts.ByteOrderValue;
        if (lByteOrderValue >= 0L)
          lByteOrder = lByteOrderValue;
        pMemorySegment = axisPts.RefMemorySegment;
        pRecordLayout = axisPts.Deposit_RecordLayout;
      }
      else
      {
        dwAddress = charac.Address;
        lAxisDescrByteOrder = axisDescr.ByteOrderValue;
        if (lAxisDescrByteOrder >= 0L)
          lByteOrder = lAxisDescrByteOrder;
        pMemorySegment = charac.RefMemorySegment;
        pRecordLayout = charac.Deposit;
      }

      // Normalizes the byte order: 0 becomes 3 and 1 becomes 2, so after this block only 2..5
      // survive. Anything above 5 throws next.
      if (lByteOrder == 0L)
        lByteOrder = 3L;
      else if (lByteOrder == 1L)
        lByteOrder = 2L;
      if (lByteOrder > 5L)
        throw new System.NotImplementedException("ByteOrder of " + lByteOrder.ToString() + " is not supported.");

      // Axes use no bit mask: all bits are kept, and BitShift is later set to 0.
      ulong ui64BitMask = ulong.MaxValue;
      // dwFinalAddress is the moving cursor. dwAddress stays the start address and is later stored
      // in SpareOffset.
      uint dwFinalAddress = dwAddress;

      // A missing deposit falls back to the MOD_COMMON standard layout. If neither exists,
      // decoding cannot continue and an exception is thrown.
      if (pRecordLayout == null && mc != null)
        pRecordLayout = mc.StandardRecordLayout;
      if (pRecordLayout == null)
        throw new System.ApplicationException("No RECORD_LAYOUT for characteristic/axis: " +
                            ((charac != null) ? charac.Name : axisPts.Name));

      // Alignments declared in the RECORD_LAYOUT take priority over the MOD_COMMON or default
      // ones. Values it does not declare stay unchanged.
      CollectRecordLayoutAlignment(pRecordLayout, ref wAlignByte, ref wAlignWord, ref wAlignLong, ref wAlignInt64, ref wAlignFloat16, ref wAlignFloat32, ref wAlignFloat64);

      // vAlignment is passed by ref to the item handlers, which use it to round the cursor up
      // before each aligned item.
      AlignmentTable vAlignment = new AlignmentTable(wAlignByte, wAlignWord, wAlignLong, wAlignInt64, wAlignFloat16, wAlignFloat32, wAlignFloat64);

      ValueLayout ctxVal = new ValueLayout();
      // Five placeholder contexts, indexed 0..4 for axes X, Y, Z, 4 and 5. The axis handlers index
      // into them with the 1-based axis number minus one.
      var aCtxAxes = new List<ValueLayout>(5);
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());

      DataAccess plDatAccess;
      if (axisPts != null)
        plDatAccess = axisPts.Owner.RawAsap2;
      else
        plDatAccess = charac.Owner.RawAsap2;

      bool bHasFncValues = false;
      uint dwRecordSize = 0U;
      uint dwCurObjectSize = 0U;
      // Items are processed in sorted order, and each item's address depends on the sizes of all
      // earlier ones.
      List<A2RecordLayoutItem> fullRecordLayout = pRecordLayout.GetSortedItemList();
      bool bIsStaticRecordLayout = pRecordLayout.IsStaticRecordLayout; // set to true if there's a Dialect DIM included
      if (pRecordLayout.IsStaticAddressOffsets)
        throw new System.NotImplementedException("STATIC_ADDRESS_OFFSETS is currently not supported for characteristic/axis: " +
                             ((charac != null) ? charac.Name : axisPts.Name));
      foreach (A2RecordLayoutItem item in fullRecordLayout)
      {
        // Moves the cursor past the previous item before this one is aligned. In the first pass,
        // dwCurObjectSize is 0, so the start address is used as is.
        dwFinalAddress += dwCurObjectSize;
        dwCurObjectSize = 0U;
        bool bIsAxisX = false, bIsAxisY = false, bIsAxisZ = false, bIsAxis4 = false, bIsAxis5 = false;
        Asap2Symbol rlType = item.Type;
        // Because || short-circuits, exactly one of the flags ends up true for a matching item.
        // The flags after the match keep their false initializer.
        if ((bIsAxisX = rlType == plDatAccess.NO_AXIS_PTS_X) ||
            (bIsAxisY = rlType == plDatAccess.NO_AXIS_PTS_Y) ||
            (bIsAxisZ = rlType == plDatAccess.NO_AXIS_PTS_Z) ||
            (bIsAxis4 = rlType == plDatAccess.NO_AXIS_PTS_4) ||
            (bIsAxis5 = rlType == plDatAccess.NO_AXIS_PTS_5))
        {
          // Reads or assigns the axis point count into the matching axis context's
          // ReservedOffsetA. The memory read happens only when cdh is non-null.
          ProcessAxisPointCount(cdh, charac != null ? charac.AxisDescr : null, axisPts,
             lByteOrder, ui64BitMask,
             ref dwFinalAddress, ref vAlignment, aCtxAxes, item,
             bIsAxisX, bIsAxisY, bIsAxisZ, bIsAxis4, bIsAxis5,
             out dwCurObjectSize);
        }
        else if ((bIsAxisX = item.Type == plDatAccess.AXIS_PTS_X) ||
                 (bIsAxisY = item.Type == plDatAccess.AXIS_PTS_Y) ||
                 (bIsAxisZ = item.Type == plDatAccess.AXIS_PTS_Z) ||
                 (bIsAxis4 = item.Type == plDatAccess.AXIS_PTS_4) ||
                 (bIsAxis5 = item.Type == plDatAccess.AXIS_PTS_5))
        {
          // For a standalone AXIS_PTS only one axis is available, so any item other than an X item
          // makes GetValidatedAxisIndex throw.
          int nIdx1Based = GetValidatedAxisIndex(charac != null ? charac.AxisDescr : null, axisPts, bIsAxisX, bIsAxisY, bIsAxisZ, bIsAxis4, bIsAxis5);
          // In standalone mode, axisDescr and charac are both null, so pAxisDescr is null and
          // ProcessAxisPoints reads everything from axisPts.
          A2AxisDescr pAxisDescr = axisDescr != null ? axisDescr : (charac != null ? charac.AxisDescr[nIdx1Based - 1] : null);
          ValueLayout pCtxVal = aCtxAxes[nIdx1Based - 1];
          ProcessAxisPoints(pAxisDescr, axisPts,
             lByteOrder, ui64BitMask,
             ref dwFinalAddress, ref vAlignment, bIsStaticRecordLayout, item, 
             pCtxVal,
             out dwCurObjectSize);
        }
        else if (item.Type == plDatAccess.RESERVED)
        {
          // Reserved gaps use the scalar byte, word and long alignments, not the AlignmentTable.
          SkipReserved(item as A2RlReserved, wAlignByte, wAlignWord, wAlignLong, ref dwFinalAddress, ref dwCurObjectSize);
        }
        else if (item.Type == plDatAccess.FNC_VALUES)
        {
          // Remembering that FNC_VALUES were present decides below which context becomes the
          // result's Definition.
          bHasFncValues = true;
          A2RlFncValues values = item as A2RlFncValues;
          uint dwElementSize;
          SetDataType(ctxVal, values, out dwElementSize);
          // Increment holds the DataType just set by SetDataType, and AlignAddress uses it to pick
          // the alignment to apply.
          vAlignment.AlignAddress(ref dwFinalAddress, ctxVal.Increment);
          if (values.IndexMode != A2RecordLayout.COLUMN_DIR
            && values.IndexMode != A2RecordLayout.ROW_DIR)
            throw new System.NotImplementedException();
          if (values.AddressType != A2RecordLayout.DIRECT)
            throw new System.NotImplementedException();

          // Every step width starts at one element size and is then multiplied by the sizes of the
          // lower axes.
          int nStepWidthX, nStepWidthY, nStepWidthZ, nStepWidth4, nStepWidth5;
          nStepWidthX = nStepWidthY = nStepWidthZ = nStepWidth4 = nStepWidth5
                      = (int)dwElementSize;

          dwCurObjectSize = dwElementSize;
          uint nWholeElementCount = 1;

          int nCntAxes = 0;
          if (charac != null)
          {
            // With no charac there are no axes: nCntAxes stays 0, the element count stays 1, and
            // the block is one element long.
            int[] sizes = GetAxisSizes(charac, aCtxAxes, bIsStaticRecordLayout);
            nCntAxes = sizes.Length;
            foreach (int i in sizes)
              nWholeElementCount *= (uint)i;

            // Store it in ascending order.
            if (nCntAxes >= 1)
              nStepWidthX *= SelectByIndexMode(values, 1, nCntAxes > 1 ? sizes[1] : 1);
            // Example: SWORD (2 bytes) with sizes [4,3]. ROW_DIR gives StepX=2 and StepY=8;
            // COLUMN_DIR gives StepX=6 and StepY=2. Either way the total is 2*12=24 bytes.
            if (nCntAxes >= 2)
              nStepWidthY *= SelectByIndexMode(values, sizes[0], 1);
            if (nCntAxes >= 3)
              nStepWidthZ *= sizes[0] * sizes[1];
            if (nCntAxes >= 4)
              nStepWidth4 = nStepWidthZ * sizes[2];
            if (nCntAxes >= 5)
              nStepWidth5 = nStepWidth4 * sizes[3];
          }

          // Limits come from the AXIS_PTS object in standalone mode, and otherwise from the axis
          // descriptor.
          double lowerLimit = (axisPts != null) ? axisPts.LowerLimit : axisDescr.LowerLimit;
          double upperLimit = (axisPts != null) ? axisPts.UpperLimit : axisDescr.UpperLimit;

          // FNC_VALUES can be split up in many single parameters. We handle this
          //  as a huge values matrix here. This might very likely be a compromise for
          //  the future.
          dwCurObjectSize *= nWholeElementCount;
          // ctxVal.ReservedOffsetC is an internal byte lenght counter.
          SetIterators(ctxVal, dwFinalAddress, dwCurObjectSize, nWholeElementCount, lowerLimit, upperLimit);
          // With setAll false, only the step fields of existing axes are written, so with zero
          // axes none of them are touched.
          SetStepWidths(ctxVal, nStepWidthX, nStepWidthY, nStepWidthZ, nStepWidth4, nStepWidth5, nCntAxes, false);
        }
        else
        {
          // These record layout items are recognized but not supported and stop decoding. Any
          // other item type is ignored and adds no bytes.
          if (item.Type == plDatAccess.IDENTIFICATION)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.AXIS_RESCALE_X
            || item.Type == plDatAccess.AXIS_RESCALE_Y
            || item.Type == plDatAccess.AXIS_RESCALE_Z
            || item.Type == plDatAccess.AXIS_RESCALE_4
            || item.Type == plDatAccess.AXIS_RESCALE_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.NO_RESCALE_X
            || item.Type == plDatAccess.NO_RESCALE_Y
            || item.Type == plDatAccess.NO_RESCALE_Z
            || item.Type == plDatAccess.NO_RESCALE_4
            || item.Type == plDatAccess.NO_RESCALE_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.SHIFT_OP_X
            || item.Type == plDatAccess.SHIFT_OP_Y
            || item.Type == plDatAccess.SHIFT_OP_Z
            || item.Type == plDatAccess.SHIFT_OP_4
            || item.Type == plDatAccess.SHIFT_OP_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.DIST_OP_X
            || item.Type == plDatAccess.DIST_OP_Y
            || item.Type == plDatAccess.DIST_OP_Z
            || item.Type == plDatAccess.DIST_OP_4
            || item.Type == plDatAccess.DIST_OP_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.OFFSET_X
            || item.Type == plDatAccess.OFFSET_Y
            || item.Type == plDatAccess.OFFSET_Z
            || item.Type == plDatAccess.OFFSET_4
            || item.Type == plDatAccess.OFFSET_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.FIX_NO_AXIS_PTS_X
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_Y
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_Z
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_4
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_5)
            throw new System.NotImplementedException();
        }
        // dwRecordSize is the sum of all item sizes, excluding alignment padding. It is stored in
        // ReservedOffsetC after the loop.
        dwRecordSize += dwCurObjectSize;
      }
      // finale Anpassungen
      ctxVal.ReservedOffsetC = dwRecordSize;
      // The conversion comes from the axis descriptor if one is given; otherwise it comes from the
      // AXIS_PTS object.
      ctxVal.Conversion = axisDescr?.Conversion ?? axisPts.Conversion;

      // Format priority: the axis descriptor's format first, then the AXIS_PTS format, then the
      // conversion's format.
      string sFormatString = axisDescr != null ? axisDescr.Format : null;
      if (sFormatString == null)
        sFormatString = axisPts?.Format ?? ctxVal.Conversion.Format;
      ApplyFormat(ctxVal, sFormatString);

      ctxVal.DimX = axisPts != null ? axisPts.MaxAxisPoints : axisDescr.MaxAxisPoints;

      caData.DataHierarchy = cdh;
      // SpareOffset keeps the object's start address, not the cursor position after the walk.
      caData.SpareOffset = dwAddress;
      ctxVal.ByteOrder = (uint)lByteOrder;
      caData.SpareFlag = bDepositAbsolute;
      ctxVal.BitMask = ui64BitMask;
      ctxVal.BitShift = 0;
      caData.Stepper = vAlignment;
      caData.HasExtension = bIsStaticRecordLayout;
      caData.Layout = ctxVal;
      caData.Elements = aCtxAxes;

      // When the layout has values, the value context is the result. Without them, the X axis
      // context, which holds the decoded axis points, is used as both Layout and Definition.
      if (bHasFncValues)
      {
        ret.Definition = ctxVal;
      }
      else
      {
        caData.Layout = aCtxAxes[0];
        ret.Definition = aCtxAxes[0];
      }
      return ret;
    }

    /// <summary>
    /// Builds the layout of a CHARACTERISTIC: kind, bit mask/shift, byte order, the per-axis
    /// contexts and the FNC_VALUES matrix with its dimensions and step widths. Shared axes are
    /// resolved through BuildAxisData before the record layout walk.
    /// </summary>
    internal static A2LibData BuildCharacteristicData(CalibDataHierarchy cdh, A2Characteristic charac)
    {
      CharacteristicInfo caData = new CharacteristicInfo();
      A2LibData ret = new A2LibData(caData);

      long lTypeValue = charac.TypeValue;
      // TypeValue 0..7 selects the kind; any other value is rejected.
      switch (lTypeValue)
      {
      case 0L:
        caData.Kind = CharacteristicKind.Parameter;
        break;
      case 1L:
        caData.Kind = CharacteristicKind.Curve;
        break;
      case 2L:
        caData.Kind = CharacteristicKind.Map;
        break;
      case 3L:
        caData.Kind = CharacteristicKind.Cuboid;
        break;
      case 4L:
        caData.Kind = CharacteristicKind.Cube4;
        break;
      case 5L:
        caData.Kind = CharacteristicKind.Cube5;
        break;
      case 6L:
        caData.Kind = CharacteristicKind.ValueBlock;
        break;
      case 7L:
        caData.Kind = CharacteristicKind.Value;
        break;
      default:
        throw new System.ApplicationException("Unvalid type specification of CHARACTERISTIC!");
      }

      // Get MOD_COMMON stuff
      A2ModCommon mc = charac.Owner.GetModCommon();
      ushort wAlignByte;
      ushort wAlignWord;
      ushort wAlignLong;
      ushort wAlignInt64;
      ushort wAlignFloat16;
      ushort wAlignFloat32;
      ushort wAlignFloat64;
      long lByteOrder;
      bool bDepositAbsolute;
      CollectModCommonSettings(mc, out wAlignByte, out wAlignWord, out wAlignLong, out wAlignInt64, out wAlignFloat16, out wAlignFloat32, out wAlignFloat64, out lByteOrder, out bDepositAbsolute);

      uint dwAddress = charac.Address;
      ulong ui64BitMask = charac.BitMask;
      // A mask of 0 would discard every bit, so it is treated as "use all bits".
      if (ui64BitMask == 0UL) // avoid dumb zero-mask
        ui64BitMask = ulong.MaxValue;
      // discover lowest, valid bit-position for further bit-shifting data values
      ulong ui64BitCounter = 1UL;
      // Finds the lowest set bit, which becomes BitShift. Example: mask 0x0F00 stops at 8. A mask
      // whose lowest set bit is at 32 or higher leaves nBitPosition at 32, and ulong.MaxValue
      // gives 0.
      int nBitPosition = 0;
      for (; nBitPosition < 32; ++nBitPosition)
      {
        // We already check for zero mask, so no need to bother!!!
        if ((ui64BitMask & ui64BitCounter) != 0UL) // identify a set mask bit
          break; // stop at this position anyway
        ui64BitCounter <<= 1; // shift counter left
      }

      // The characteristic's own byte order overrides MOD_COMMON, followed by the same 0→3, 1→2
      // normalization and the check for values above 5.
      long lCharacByteOrder = charac.ByteOrderValue;
      if (lCharacByteOrder >= 0L)
        lByteOrder = lCharacByteOrder;
      if (lByteOrder == 0L)
        lByteOrder = 3L;
      else if (lByteOrder == 1L)
        lByteOrder = 2L;
      if (lByteOrder > 5L)
        throw new System.NotImplementedException("ByteOrder of " + lByteOrder.ToString() + " is not supported.");

      A2MemorySegment pMemorySegment = charac.RefMemorySegment;

      // Same deposit fallback as for axes: the characteristic's RECORD_LAYOUT first, then the
      // MOD_COMMON standard layout.
      A2RecordLayout pRecordLayout = charac.Deposit;
      if (pRecordLayout == null && mc != null)
        pRecordLayout = mc.StandardRecordLayout;
      if (pRecordLayout == null)
        throw new System.ApplicationException("No RECORD_LAYOUT for characteristic: " + charac.Name);

      CollectRecordLayoutAlignment(pRecordLayout, ref wAlignByte, ref wAlignWord, ref wAlignLong, ref wAlignInt64, ref wAlignFloat16, ref wAlignFloat32, ref wAlignFloat64);

      AlignmentTable vAlignment = new AlignmentTable(wAlignByte, wAlignWord, wAlignLong, wAlignInt64, wAlignFloat16, wAlignFloat32, wAlignFloat64);

      ValueLayout ctxVal = new ValueLayout();
      var aCtxAxes = new List<ValueLayout>(5);
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());
      aCtxAxes.Add(new ValueLayout());

      DataAccess plDatAccess = charac.Owner.RawAsap2;

      uint dwRecordSize = 0U;
      uint dwCurObjectSize = 0U;
      List<A2RecordLayoutItem> fullRecordLayout = pRecordLayout.GetSortedItemList();
      bool bIsStaticRecordLayout = pRecordLayout.IsStaticRecordLayout; // set to true if there's a Dialect DIM included
      if (pRecordLayout.IsStaticAddressOffsets)
        throw new System.NotImplementedException("STATIC_ADDRESS_OFFSETS is currently not supported for characteristic: " + charac.Name);

      // At first resolve the axis points to give correct result for the FNC_VALUES. 
      for(int i = 0; i < charac.AxisDescr.Count; i++)
      {
        // Pre-pass: each COM_AXIS with a referenced AXIS_PTS is decoded on its own, and its
        // Definition replaces the placeholder context for that axis. Its ReservedOffsetA then
        // holds the point count that GetAxisSizes needs later for FNC_VALUES.
        A2AxisDescr ax = charac.AxisDescr[i];
        if (ax.AxisType == ax.COM_AXIS && ax.AxisPtsRef != null)
        {
          A2AxisPts pts = ax.AxisPtsRef;
          // Axis.X is passed because the referenced object is a one-dimensional AXIS_PTS, whose
          // data always sits in its first axis context.
          A2LibAxisData cSubAxis = BuildAxisData(cdh, null, null, pts, Axis.X); // decode the 1st axis always
          // Disabling the shared axis context excludes it from the physical conversion of the
          // final value.
          cSubAxis.Definition.IsEnabled = false; // do not calculate the final value with physical conversions.
          aCtxAxes[i] = cSubAxis.Definition;
        }
      }

      foreach (A2RecordLayoutItem item in fullRecordLayout)
      {
        dwAddress += dwCurObjectSize;
        dwCurObjectSize = 0U;
        bool bIsAxisX = false, bIsAxisY = false, bIsAxisZ = false, bIsAxis4 = false, bIsAxis5 = false;
        Asap2Symbol rlType = item.Type;
        if ((bIsAxisX = rlType == plDatAccess.NO_AXIS_PTS_X) ||
            (bIsAxisY = rlType == plDatAccess.NO_AXIS_PTS_Y) ||
            (bIsAxisZ = rlType == plDatAccess.NO_AXIS_PTS_Z) ||
            (bIsAxis4 = rlType == plDatAccess.NO_AXIS_PTS_4) ||
            (bIsAxis5 = rlType == plDatAccess.NO_AXIS_PTS_5))
        {
          // The characteristic's axis descriptors are passed even when cdh is null. In that case
          // the count falls back to the descriptor's MaxAxisPoints.
          ProcessAxisPointCount(cdh, charac.AxisDescr, null,
             lByteOrder, ui64BitMask,
             ref dwAddress, ref vAlignment, aCtxAxes, item,
             bIsAxisX, bIsAxisY, bIsAxisZ, bIsAxis4, bIsAxis5,
             out dwCurObjectSize);
        }
        else if ((bIsAxisX = item.Type == plDatAccess.AXIS_PTS_X) ||
                 (bIsAxisY = item.Type == plDatAccess.AXIS_PTS_Y) ||
                 (bIsAxisZ = item.Type == plDatAccess.AXIS_PTS_Z) ||
                 (bIsAxis4 = item.Type == plDatAccess.AXIS_PTS_4) ||
                 (bIsAxis5 = item.Type == plDatAccess.AXIS_PTS_5))
        {
          // Throws when the layout refers to an axis beyond the number of AXIS_DESCR entries, for
          // example AXIS_PTS_Y on a curve.
          int nIdx1Based = GetValidatedAxisIndex(charac.AxisDescr, null, bIsAxisX, bIsAxisY, bIsAxisZ, bIsAxis4, bIsAxis5);
          A2AxisDescr pAxisDescr = charac.AxisDescr[nIdx1Based - 1];
          ValueLayout pCtxVal = aCtxAxes[nIdx1Based - 1];
          ProcessAxisPoints(pAxisDescr, null,
             lByteOrder, ui64BitMask,
             ref dwAddress, ref vAlignment, bIsStaticRecordLayout, item,
             pCtxVal,
             out dwCurObjectSize);
        }
        else if (item.Type == plDatAccess.RESERVED)
        {
          SkipReserved(item as A2RlReserved, wAlignByte, wAlignWord, wAlignLong, ref dwAddress, ref dwCurObjectSize);
        }
        else if (item.Type == plDatAccess.FNC_VALUES)
        {
          // Same handling as in BuildAxisData, except that here the value dimensions (DimX..DimV)
          // are also recorded.
          A2RlFncValues values = item as A2RlFncValues;
          uint dwElementSize;
          SetDataType(ctxVal, values, out dwElementSize);
          vAlignment.AlignAddress(ref dwAddress, ctxVal.Increment);
          if (values.IndexMode != A2RecordLayout.COLUMN_DIR
            && values.IndexMode != A2RecordLayout.ROW_DIR)
            throw new System.NotImplementedException(string.Format("Unsupported IndexMode {0}", values.IndexMode));
          if (values.AddressType != A2RecordLayout.DIRECT)
            throw new System.NotImplementedException();

          int nStepWidthX, nStepWidthY, nStepWidthZ, nStepWidth4, nStepWidth5;
          nStepWidthX = nStepWidthY = nStepWidthZ = nStepWidth4 = nStepWidth5
                      = (int)dwElementSize;

          dwCurObjectSize = dwElementSize;
          uint nWholeElementCount = 1;

          // Parameters, VAL_BLK and ASCII have no axis descriptors, so nCntAxes is 0 and their
          // size comes from NUMBER or MATRIX_DIM below.
          int nCntAxes = charac.AxisDescr.Count;
          // Writes one Dim field per given size and scales the matching step width. It works for
          // both the axis sizes and the MATRIX_DIM list.
          Action<int[]> DetermineValuesDimensions = delegate (int[] sizes)
            {
              // dimensions from the FNC_VALUES position
              // Store it in ascending order.
              if (sizes.Length >= 1)
              {
                // For a single dimension there is no second size, so COLUMN_DIR multiplies by 1
                // and StepX stays one element either way.
                int nZeroOrOne = sizes.Length > 1 ? sizes[1] : 1;
                nStepWidthX *= SelectByIndexMode(values, 1, nZeroOrOne);
                ctxVal.DimX = sizes[0];
              }
              if (sizes.Length >= 2)
              {
                nStepWidthY *= SelectByIndexMode(values, sizes[0], 1);
                ctxVal.DimY = sizes[1];
              }
              if (sizes.Length >= 3)
              {
                nStepWidthZ *= sizes[0] * sizes[1];
                ctxVal.DimZ = sizes[2];
              }
              if (sizes.Length >= 4)
              {
                nStepWidth4 = nStepWidthZ * sizes[2];
                ctxVal.DimW = sizes[3];
              }
              if (sizes.Length >= 5)
              {
                nStepWidth5 = nStepWidth4 * sizes[3];
                ctxVal.DimV = sizes[4];
              }
            };
          // Find out the amount of FNC_VALUES in the hierarchie
          if (nCntAxes > 0)
          {
            // In case of a curves and maps, get size of them.
            int[] sizes = GetAxisSizes(charac, aCtxAxes, bIsStaticRecordLayout);
            // The total element count is the product of all axis sizes. For example, a map with 8
            // and 6 points has 48 values.
            foreach (int i in sizes)
              nWholeElementCount *= (uint)i;

            DetermineValuesDimensions(sizes);
          }
          else if (charac.Type == A2Characteristic.VAL_BLK)
          {
            // For a VAL_BLK, MATRIX_DIM takes priority. NUMBER is used only when no MATRIX_DIM
            // list exists, with -1 meaning it is absent too.
            List<ushort> values2 = charac.GetMatrixDimList();
            if (values2 == null)
            {
              if (charac.Number == -1L)
                throw new System.ApplicationException("At least one of NUMBER or MATRIX_DIM must be defined for a VAL_BLK characteristic");
              else
                ctxVal.DimX = (int)charac.Number;
            }
            else
              DetermineValuesDimensions(values2.Select(Convert.ToInt32).ToArray());
          }
          else if (charac.Type == A2Characteristic.ASCII)
          {
            // For ASCII, NUMBER gives the string length. When it is -1, the first MATRIX_DIM entry
            // is used instead.
            long lNumber = charac.Number;
            if (lNumber == -1)
              ctxVal.DimX = (int)charac.GetMatrixDimList()[0];
            else
              ctxVal.DimX = (int)lNumber;
          }

          double lowerLimit = charac.LowerLimit;
          double upperLimit = charac.UpperLimit;

          // FNC_VALUES can be split up in many single parameters. We handle this
          //  as a huge values matrix here. This might very likely be a compromise for
          //  the future.
          dwCurObjectSize *= nWholeElementCount;
          // ctxVal.ReservedOffsetC is an internal byte lenght counter.
          SetIterators(ctxVal, dwAddress, dwCurObjectSize, nWholeElementCount, lowerLimit, upperLimit);
          // With setAll true, all five step fields are written; fields for missing axes keep one
          // element size.
          SetStepWidths(ctxVal, nStepWidthX, nStepWidthY, nStepWidthZ, nStepWidth4, nStepWidth5, nCntAxes, true);
        }
        else
        {
          if (item.Type == plDatAccess.IDENTIFICATION)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.AXIS_RESCALE_X
            || item.Type == plDatAccess.AXIS_RESCALE_Y
            || item.Type == plDatAccess.AXIS_RESCALE_Z
            || item.Type == plDatAccess.AXIS_RESCALE_4
            || item.Type == plDatAccess.AXIS_RESCALE_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.NO_RESCALE_X
            || item.Type == plDatAccess.NO_RESCALE_Y
            || item.Type == plDatAccess.NO_RESCALE_Z
            || item.Type == plDatAccess.NO_RESCALE_4
            || item.Type == plDatAccess.NO_RESCALE_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.SHIFT_OP_X
            || item.Type == plDatAccess.SHIFT_OP_Y
            || item.Type == plDatAccess.SHIFT_OP_Z
            || item.Type == plDatAccess.SHIFT_OP_4
            || item.Type == plDatAccess.SHIFT_OP_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.DIST_OP_X
            || item.Type == plDatAccess.DIST_OP_Y
            || item.Type == plDatAccess.DIST_OP_Z
            || item.Type == plDatAccess.DIST_OP_4
            || item.Type == plDatAccess.DIST_OP_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.OFFSET_X
            || item.Type == plDatAccess.OFFSET_Y
            || item.Type == plDatAccess.OFFSET_Z
            || item.Type == plDatAccess.OFFSET_4
            || item.Type == plDatAccess.OFFSET_5)
            throw new System.NotImplementedException();
          else if (item.Type == plDatAccess.FIX_NO_AXIS_PTS_X
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_Y
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_Z
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_4
            || item.Type == plDatAccess.FIX_NO_AXIS_PTS_5)
            throw new System.NotImplementedException();
        }
        // Accumulates the record size as in BuildAxisData.
        dwRecordSize += dwCurObjectSize;
      }
      // finale Anpassungen
      ctxVal.ReservedOffsetC = dwRecordSize;
      ctxVal.Conversion = charac.Conversion;
      string sFormatString = null;
      if (ctxVal.Conversion != null)
        sFormatString = ctxVal.Conversion.Format;
      // An explicit FORMAT on the characteristic overrides the conversion's format. A null
      // conversion is allowed and just leaves the format to the characteristic or the fallback.
      if (charac.Format != null)
        sFormatString = charac.Format;
      ApplyFormat(ctxVal, sFormatString);

      caData.DataHierarchy = cdh;
      caData.SpareOffset = charac.Address;
      ctxVal.ByteOrder = (uint)lByteOrder;
      caData.SpareFlag = bDepositAbsolute;
      ctxVal.BitMask = ui64BitMask;
      // BitShift is the lowest set mask bit found above, so masked raw values can be shifted down
      // to bit 0.
      ctxVal.BitShift = nBitPosition;
      caData.Stepper = vAlignment;
      caData.HasExtension = bIsStaticRecordLayout;
      caData.Layout = ctxVal;
      caData.Elements = aCtxAxes;
      // The MATRIX_DIM list, which may be null when the characteristic has none.
      caData.AxisIndices = charac.GetMatrixDimList(); // can be null if the list is not set. Usually this is valid later.

      ushort wMajorVersion;
      ushort wMinorVersion;
      charac.Owner.GetAsap2Version(out wMajorVersion, out wMinorVersion);

      // For ASAP2 1.x files below minor version 70, trailing 1 entries are trimmed while at least
      // one entry is kept. For example, [5,3,1,1] becomes [5,3] and [1,1] becomes [1].
      if (caData.AxisIndices != null
       && wMajorVersion == 1 && wMinorVersion < 70)
      {
        while (caData.AxisIndices.Count > 1 && caData.AxisIndices[caData.AxisIndices.Count - 1] == 1)
          caData.AxisIndices.RemoveAt(caData.AxisIndices.Count - 1);
      }
      ret.Definition = ctxVal;
      return ret;
    }

    /// <summary>
    /// Returns rowDirValue for ROW_DIR and colDirValue for COLUMN_DIR. Any other index mode throws.
    /// </summary>
    static int SelectByIndexMode(A2RlFncValues fncValues, int rowDirValue, int colDirValue)
    {
      if (fncValues.IndexMode == A2RecordLayout.ROW_DIR)
        return rowDirValue;
      else if (fncValues.IndexMode == A2RecordLayout.COLUMN_DIR)
        return colDirValue;
      else
          throw new System.NotImplementedException(string.Format("Unsupported IndexMode: {0}", fncValues.IndexMode));
    }

    /// <summary>
    /// Decodes one AXIS_PTS_x record layout item into its axis context. Limits, conversion, format
    /// and the maximum point count come from the descriptor if one is given, otherwise from the
    /// AXIS_PTS object. The cursor is aligned, and the item's byte size is returned.
    /// </summary>
    static void ProcessAxisPoints(A2AxisDescr aDescr, A2AxisPts axisPts,
      long lByteOrder, ulong ui64BitMask,
      ref uint dwFinalAddress, ref AlignmentTable alignment,  bool bIsStaticRecordLayout, A2RecordLayoutItem rlItem, ValueLayout aCtxVal,
      out uint dwCurObjectSize)
    {
      A2Conversion conv = aDescr?.Conversion ?? axisPts.Conversion;
      double dLowerLimit = aDescr != null ? aDescr.LowerLimit : axisPts.LowerLimit;
      double dUpperLimit = aDescr != null ? aDescr.UpperLimit : axisPts.UpperLimit;

      string sFormatString = aDescr != null ? aDescr.Format : null;
      if (sFormatString == null)
        sFormatString = axisPts?.Format ?? conv.Format;

      // The maximum point count sizes static layouts and replaces a point count that is still 0.
      ushort wMaxAxisPoints = axisPts != null ? axisPts.MaxAxisPoints : aDescr.MaxAxisPoints;

      A2RlAxisPts rlAxisPts = rlItem as A2RlAxisPts;

      // Only incrementing index order and direct addressing are handled. Any other attribute value
      // throws.
      if (rlAxisPts.IndexIncr != "INDEX_INCR")
        throw new System.ApplicationException("Only INDEX_INCR supported for IndexIncr attribute!");
      if (rlAxisPts.AddressType != "DIRECT")
        throw new System.ApplicationException("Only DIRECT supported for Addressing attribute!");
      uint dwElementSize;
      SetDataType(aCtxVal, rlAxisPts, out dwElementSize);
      // The axis points are aligned by their own datatype, which SetDataType has just stored in
      // Increment.
      alignment.AlignAddress(ref dwFinalAddress, aCtxVal.Increment);

      // This must run after any NO_AXIS_PTS item for the same axis, because it takes the point
      // count from ReservedOffsetA.
      SetupAxisContext(aCtxVal, lByteOrder, ui64BitMask, dwFinalAddress, bIsStaticRecordLayout, conv, wMaxAxisPoints, dLowerLimit, dUpperLimit, dwElementSize, out dwCurObjectSize);
      ApplyFormat(aCtxVal, sFormatString);
    }

    // Internal function for skipping the offset of not included axis points
    static void ProcessAxisPointCount(CalibDataHierarchy cdh, List<A2AxisDescr> axisDescr, A2AxisPts axisPts,
      long lByteOrder, ulong ui64BitMask,
      ref uint dwFinalAddress, ref AlignmentTable alignment, List<ValueLayout> aCtxAxes, A2RecordLayoutItem rlItem, bool bIsAxisX, bool bIsAxisY, bool bIsAxisZ, bool bIsAxis4, bool bIsAxis5,
      out uint dwCurObjectSize)
    {
      // Handles a NO_AXIS_PTS_x item: it sizes and aligns the count field and then stores the axis
      // point count in the axis context's ReservedOffsetA. The returned size is one element of the
      // count's datatype.
      int nIdx1Based = GetValidatedAxisIndex(axisDescr, axisPts, bIsAxisX, bIsAxisY, bIsAxisZ, bIsAxis4, bIsAxis5);
      ValueLayout pCtxAxis = aCtxAxes[nIdx1Based - 1];
      A2RlDataType values = rlItem as A2RlDataType;
      // The count item's own datatype determines the field size, so a UBYTE count consumes 1 byte
      // and a UWORD count 2.
      SetDataType(pCtxAxis, values, out dwCurObjectSize); // well, let's just use the function
      alignment.AlignAddress(ref dwFinalAddress, pCtxAxis.Increment);
      // fill out some fields in the context to properly calculate the addresses of subsequent data blocks
      SetAxisCountContext(pCtxAxis, lByteOrder, ui64BitMask, dwFinalAddress, dwCurObjectSize);
      // With data available, the actual count is read from memory. Otherwise the maximum from the
      // descriptor or the AXIS_PTS object is used. With neither, ReservedOffsetA is left
      // unchanged.
      if (cdh != null)
        pCtxAxis.ReservedOffsetA = (uint)pCtxAxis.ReadValueFromMemory(cdh, pCtxAxis.NoValueMarker); // This function is also used by CHARACTERISTICS without AXIS_PTS reference!
      else if (axisDescr != null)
        pCtxAxis.ReservedOffsetA = axisDescr[nIdx1Based - 1].MaxAxisPoints;
      else if (axisPts != null)
        pCtxAxis.ReservedOffsetA = axisPts.MaxAxisPoints;
    }

    // Internal function for skipping the offset of reserved fields
    static void SkipReserved(A2RlReserved rlItem, ushort wAlignByte, ushort wAlignWord, ushort wAlignLong, ref uint dwFinalAddress,
      ref uint dwCurObjectSize)
    {
      // Rounds the cursor up to a multiple of the alignment and reserves the field size. For
      // example, address 5 with word alignment 2 gives (5+1)/2*2=6 and a size of 2. An unknown
      // DataSize leaves both values unchanged.
      if (rlItem.DataSize == "BYTE")
      {
        dwFinalAddress = (uint)((int)dwFinalAddress + (wAlignByte - 1)) / wAlignByte * wAlignByte;
        dwCurObjectSize = 1U;
      }
      else if (rlItem.DataSize == "WORD")
      {
        dwFinalAddress = (uint)((int)dwFinalAddress + (wAlignWord - 1)) / wAlignWord * wAlignWord;
        dwCurObjectSize = 2U;
      }
      else if (rlItem.DataSize == "LONG")
      {
        dwFinalAddress = (uint)((int)dwFinalAddress + (wAlignLong - 1)) / wAlignLong * wAlignLong;
        dwCurObjectSize = 4U;
      }
    }

    /// <summary>
    /// Sets the context fields used to read the count value, and adds the count field's size to the
    /// context's byte total in ReservedOffsetC.
    /// </summary>
    static void SetAxisCountContext(ValueLayout aCtxVal, long lByteOrder, ulong ui64BitMask, uint dwFinalAddress,
      uint dwCurObjectSize)
    {
      aCtxVal.NoValueMarker = dwFinalAddress;
      aCtxVal.ReservedOffsetC += dwCurObjectSize;
      aCtxVal.BitMask = ui64BitMask;
      aCtxVal.ByteOrder = (uint)lByteOrder;
    }

    /// <summary>
    /// Converts the axis flags into a 1-based axis number (X=1 … 5=5), or 0 when no flag is set.
    /// The first true flag wins.
    /// </summary>
    static int GetAxisIndex(bool bIsAxisX, bool bIsAxisY, bool bIsAxisZ, bool bIsAxis4, bool bIsAxis5)
    {
      int nRetVal = 0;// Zero AxisPts
      if (bIsAxisX)
        nRetVal = 1;
      else if (bIsAxisY)
        nRetVal = 2;
      else if (bIsAxisZ)
        nRetVal = 3;
      else if (bIsAxis4)
        nRetVal = 4;
      else if (bIsAxis5)
        nRetVal = 5;
      return nRetVal;
    }

    /// <summary>
    /// Checks that the requested axis exists: the descriptor list supplies the number of axes, a
    /// standalone AXIS_PTS counts as one axis, and with neither there are none. The 1-based index
    /// is returned.
    /// </summary>
    static int GetValidatedAxisIndex(List<A2AxisDescr> axisDescr, A2AxisPts axisPts, bool bIsAxisX, bool bIsAxisY, bool bIsAxisZ, bool bIsAxis4, bool bIsAxis5)
    {
      int nAvailableAxes = 0;
      if (axisDescr != null)
        nAvailableAxes = axisDescr.Count;
      else if (axisPts != null)
        nAvailableAxes = 1;

      int nIdxRequired1Based = GetAxisIndex(bIsAxisX, bIsAxisY, bIsAxisZ, bIsAxis4, bIsAxis5);
      if (nAvailableAxes < nIdxRequired1Based)
        throw new System.ApplicationException("RECORD_LAYOUT does not match with axis count in CHARACTERISTIC");

      return nIdxRequired1Based;
    }

    /// <summary>
    /// Returns one point count per axis descriptor. Static layouts and FIX_AXIS axes use
    /// MaxAxisPoints; all other axes use the count stored earlier in the axis context's
    /// ReservedOffsetA.
    /// </summary>
    static int[] GetAxisSizes(A2Characteristic charac, List<ValueLayout> aCtxAxes, bool bIsStaticRecordLayout)
    {
      int[] retval = new int[charac.AxisDescr.Count];
      for (int i = 0; i < charac.AxisDescr.Count; ++i)
      {
        retval[i] = (int)((bIsStaticRecordLayout || charac.AxisDescr[i].AxisType == charac.AxisDescr[i].FIX_AXIS) ?
                           charac.AxisDescr[i].MaxAxisPoints :
                           aCtxAxes[i].ReservedOffsetA);
      }
      return retval;
    }

    // Internal function for collecting the individual element alignment values of a RECORD_LAYOUT
    static void CollectRecordLayoutAlignment(A2RecordLayout rl, ref ushort wAlignByte, ref ushort wAlignWord, ref ushort wAlignLong, ref ushort wAlignInt64, ref ushort wAlignFloat16, ref ushort wAlignFloat32, ref ushort wAlignFloat64)
    {
      // Each alignment is overwritten only when the record layout declares it. Otherwise the
      // caller's value stays.
      ushort wVal;
      if (rl.GetAlignmentByte(out wVal))
        wAlignByte = wVal;

      if (rl.GetAlignmentWord(out wVal))
        wAlignWord = wVal;

      if (rl.GetAlignmentLong(out wVal))
        wAlignLong = wVal;

      if (rl.GetAlignmentInt64(out wVal))
        wAlignInt64 = wVal;

      if (rl.GetAlignmentFloat16(out wVal))
        wAlignFloat16 = wVal;

      if (rl.GetAlignmentFloat32(out wVal))
        wAlignFloat32 = wVal;

      if (rl.GetAlignmentFloat64(out wVal))
        wAlignFloat64 = wVal;
    }

    // Internal function for collecting the ASAP2 ModCommon settings
    static void CollectModCommonSettings(A2ModCommon mc, out ushort wAlignByte, out ushort wAlignWord, out ushort wAlignLong, out ushort wAlignInt64, out ushort wAlignFloat16, out ushort wAlignFloat32, out ushort wAlignFloat64, out long lByteOrder, out bool bDepositAbsolute)
    {
      // Defaults used when MOD_COMMON is missing or silent on a value.
      wAlignByte = 1; wAlignWord = 2; wAlignLong = 4; wAlignInt64 = 8; wAlignFloat16 = 2; wAlignFloat32 = 4; wAlignFloat64 = 8;
      lByteOrder = 2L;
      bDepositAbsolute = true;

      if (mc != null)
      { // good chances that we have the MOD_COMMON element
        ushort wVal;
        if (mc.GetAlignmentByte(out wVal))
          wAlignByte = wVal;

        if (mc.GetAlignmentWord(out wVal))
          wAlignWord = wVal;

        if (mc.GetAlignmentLong(out wVal))
          wAlignLong = wVal;

        if (mc.GetAlignmentInt64(out wVal))
          wAlignInt64 = wVal;

        if (mc.GetAlignmentFloat16(out wVal))
          wAlignFloat16 = wVal;

        if (mc.GetAlignmentFloat32(out wVal))
          wAlignFloat32 = wVal;

        if (mc.GetAlignmentFloat64(out wVal))
          wAlignFloat64 = wVal;

        // A negative MOD_COMMON byte order means that none was given, so the default 2 is kept.
        long lVal = mc.ByteOrderValue;
        if (lVal >= 0L)
          lByteOrder = lVal;

        // Only a DepositValue of 1 switches to non-absolute deposit. Every other value keeps the
        // absolute default.
        lVal = mc.DepositValue;
        if (lVal == (long)1)
          bDepositAbsolute = false;
      }
    }

    // Internal function for setting up the data conversion context
    static void SetupAxisContext(ValueLayout aCtxVal, long lByteOrder, ulong ui64BitMask, uint dwFinalAddress, bool bIsStaticRecordLayout, A2Conversion conv, ushort wMaxAxisPoints, double dLowerLimit, double dUpperLimit,
      uint dwElementSize, out uint dwCurObjectSize)
    {
      // Sets up the context for reading axis points. The points are contiguous, so StepX is one
      // element.
      aCtxVal.ByteOrder = (uint)lByteOrder;
      aCtxVal.BitMask = ui64BitMask;
      aCtxVal.BitShift = 0;
      aCtxVal.StepX = (int)dwElementSize;
      aCtxVal.Conversion = conv;
      // The point count comes from a previous NO_AXIS_PTS item. If none set it, it is still 0 and
      // the maximum is used instead.
      uint dwCntAxisPts = aCtxVal.ReservedOffsetA;
      if (dwCntAxisPts == 0)
        dwCntAxisPts = wMaxAxisPoints;

      // Static layouts reserve room for the maximum number of points, while the element count
      // stays at the actual count. Example: SWORD, max 10, count 6 gives 20 bytes when static and
      // 12 otherwise.
      dwCurObjectSize = dwElementSize * ( bIsStaticRecordLayout ?
                                        wMaxAxisPoints :
                                        dwCntAxisPts );
      aCtxVal.ReservedOffsetC += dwCurObjectSize;
      SetIterators(aCtxVal, dwFinalAddress, dwCurObjectSize, dwCntAxisPts, dLowerLimit, dUpperLimit);
    }

    // Internal function for setting the address calculation pitches for all axes
    static void SetStepWidths(ValueLayout ctxVal, int nStepWidthX, int nStepWidthY, int nStepWidthZ, int nStepWidth4, int nStepWidth5, int nCntAxes, bool setAll)
    {
      // Writes the step field for each existing axis. With setAll, every step field is written
      // regardless of the axis count; the non-short-circuit | has no side effects here.
      if(nCntAxes >= 1 | setAll)
        ctxVal.StepX = nStepWidthX;
      if(nCntAxes >= 2 | setAll)
        ctxVal.StepY = nStepWidthY;
      if (nCntAxes >= 3 | setAll)
        ctxVal.StepZ = nStepWidthZ;
      if(nCntAxes >= 4 | setAll)
        ctxVal.StepW = nStepWidth4;
      if (nCntAxes >= 5 | setAll)
        ctxVal.StepV = nStepWidth5;
    }

    // Internal function for setting the conversion context iterators
    static void SetIterators(ValueLayout ctxVal, uint dwFinalAddress, uint dwCurObjectSize, uint dwCntElements, double lowerLimit, double upperLimit)
    {
      // ReservedOffsetB receives the block's byte size and ReservedOffsetA its element count, both
      // derived by the caller.
      ctxVal.BaseAddress = dwFinalAddress;
      ctxVal.ReservedOffsetB = dwCurObjectSize;
      ctxVal.ReservedOffsetA = dwCntElements;
      ctxVal.LowerLimit = lowerLimit;
      ctxVal.UpperLimit = upperLimit;
    }

    // Internal function for setting the data type settings of the conversion context
    static void SetDataType(ValueLayout ctxVal, A2RlDataType dataType, out uint dwElementSize)
    {
      // Sets element size, float/signed flags, the DataType in Increment and ByteSize from the
      // item's datatype keyword. An unknown keyword gives size 0 with both flags false.
      DataType eDT = ParseDataType(dataType.DataType);
      dwElementSize = GetElementSize(eDT);
      // Despite its name, bFloat32 is true for all three IEEE widths (16, 32 and 64 bit).
      bool bFloat32 = (eDT == DataType.FLOAT32 || eDT == DataType.FLOAT16 || eDT == DataType.FLOAT64);
      bool bSigned = (eDT == DataType.SBYTE || eDT == DataType.SWORD || eDT == DataType.SLONG || eDT == DataType.SLONG_64);
      ctxVal.IsFloat = bFloat32;
      ctxVal.IsSigned = bSigned;
      ctxVal.Increment = eDT;
      ctxVal.ByteSize = (int)dwElementSize;
    }
  }
}
