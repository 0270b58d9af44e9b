using System;
using ValreRex.Asap2Parser;

namespace ValreRex.ASAP2.A2Lib
{
  /// <summary>
  /// Wrapper around A2Parser classes simplifying the data access.
  /// </summary>
  public static class A2Lib
  {
    internal static Boolean throwOnLimitViolation;

    public static A2LibCalib AccessCalib(CalibDataHierarchy cdh, A2Characteristic charac)
    {
      return new A2LibCalib(cdh, charac);
    }

    public static A2LibAxis AccessCalib(CalibDataHierarchy cdh, A2AxisPts axis)
    {
      return new A2LibAxis(cdh, axis);
    }

    public static A2LibBlob AccessCalib(CalibDataHierarchy cdh, A2Blob blob)
    {
      return new A2LibBlob(cdh, blob);
    }


    /// <summary>
    /// Is calling internal function member in A2LibCalib.
    /// </summary>
    /// <param name="charac">A2Characteristic</param>
    /// <returns>Max size (NUMBER or MATRIX_DIM) of given characteristic in bytes.</returns>
    public static UInt32 GetMaxTotalByteSize(A2Characteristic charac)
    {
      A2LibCalib libChar = new A2LibCalib(null, charac);
      return libChar.GetMaxByteSize();
    }

    /// <summary>
    /// Is calling internal function member in A2LibAxis.
    /// </summary>
    /// <param name="axis">AxisPts</param>
    /// <returns>Max size in bytes of given axis (AXIS_PTS).</returns>
    public static UInt32 GetMaxTotalByteSize(A2AxisPts axis)
    {
      A2LibAxis libChar = new A2LibAxis(null, axis);
      return libChar.GetMaxByteSize();
    }


    /// <summary>
    /// <c>True</c>: On accessing value not within limits of compu method, it throws an exception.
    /// </summary>
    public static Boolean ThrowExceptionOnLimitViolation
    {
      get
      {
        return throwOnLimitViolation;
      }
      set
      {
        throwOnLimitViolation = value;
      }
    }
  }
}
