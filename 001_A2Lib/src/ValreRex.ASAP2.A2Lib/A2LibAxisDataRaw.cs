/*
 * Gives raw, unconverted access to the points of one axis of a characteristic. Each access picks
 * an element of Characteristic.Elements through GetAxisIndex, derives the point address from that
 * element's base address and step, and reads or writes memory through the element using the
 * characteristic's DataHierarchy. RawValuesCurve is built on ReadRaw, WriteRaw and GetPointCount.
 */
#region Using Directives

using System;

using A2LibInternal;

#endregion

namespace ValreRex.ASAP2.A2Lib
{
  /// <summary>
  /// A2LibAxisDataRaw derived from A2LibDataRaw and represents an axis/curve.
  /// </summary>
  public class A2LibAxisDataRaw : A2LibDataRaw
	{
    internal Axis AxisNumber;
    internal bool IsFixedAxis; // false == standard axis

    internal uint ComputeAddress(int x)
    {
      int i = GetAxisIndex();
      // The sum is computed in long so that x * StepX cannot overflow int, then truncated to uint;
      // for example, BaseAddress 4096, StepX 2 and x 3 give 4102.
      uint finalAddress=(uint)((long)Characteristic.Elements[i].BaseAddress + (long)x * (long)Characteristic.Elements[i].StepX);
      return finalAddress;
    }

    internal override double ReadRaw(int x)
    {
      uint finalAddress = ComputeAddress(x);
      return ReadRaw(finalAddress);
    }

    internal override double ReadRaw(uint finalAddress)
    {
      int i = GetAxisIndex();
      return Characteristic.Elements[i].ReadValueFromMemory(Characteristic.DataHierarchy, finalAddress);
    }

    internal override void WriteRaw(double dVal, int x)
    {
      uint finalAddress=ComputeAddress(x);
      WriteRaw(finalAddress, dVal);
    }

    internal override void WriteRaw(uint dwFinalAddress, double dRawIn)
    {
      int i = GetAxisIndex();
      Characteristic.Elements[i].WriteValueToMemory(Characteristic.DataHierarchy, dwFinalAddress, dRawIn);
    }

    internal int GetPointCount()
    {
      int i=GetAxisIndex();
      // ReservedOffsetA of the selected element is used as the number of axis points.
      return (int)Characteristic.Elements[i].ReservedOffsetA;
    }

    private int GetAxisIndex()
    {
      // A fixed axis always uses element 0; a standard axis uses AxisNumber minus one, so
      // AxisNumber 2 maps to element 1.
      if (!IsFixedAxis)
        return (int)AxisNumber-1;
      else
        return 0;
    }

    /// <summary>
    /// Access value directly without converting values and string formatting.
    /// </summary>
    public override double[] RawValuesCurve
    {
      get
      {
        if( Characteristic.IsCurve ) {
          int cx = GetPointCount();

          double[] res = new double[cx];
          for (int i = 0; i < cx; i++) {
            res[i] = ReadRaw(i);
          }
          return res;
        }
        return null;
      }

      set
      {
        if( Characteristic.IsCurve ) {
          int max = Math.Min(GetPointCount(), value.Length);

          // Every value is clamped before any value is written. Input beyond the point count is
          // ignored, and points past the end of a shorter input keep their values.
          for (int i = 0; i < max; i++)
            ClampValue(ref value[i]);

          for (int i = 0; i < max; i++)
            WriteRaw(value[i], i);
        } else throw new System.ApplicationException("Object is not a CURVE");
      }
    }
  }
}
