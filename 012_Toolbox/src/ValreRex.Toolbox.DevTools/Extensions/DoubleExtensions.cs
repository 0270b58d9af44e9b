using System;

namespace ValreRex.Toolbox.DevTools.Extensions
{
  public static class DoubleExtensions
  {
    private static readonly long NegativeZeroLongBits = BitConverter.DoubleToInt64Bits(-0.0); // 0x8000000000000000L

    /// <summary>
    /// Converts not valid floating point number into valid ones.
    /// Converts
    ///    - NaN -> given nanValue
    ///    - -INF -> Double.MinValue
    ///    - +INF -> Double.MaxValue
    ///    - -0.0 -> 0.0
    ///    - everything else remains unchanged
    ///
    /// valueUnchanged is set to true if value is valid and has not been changed.
    /// This is useful for XML export/import, because the special values NAN, INF, -INF and -0.0 can not be stored easily.
    /// It also gives the possibility to check, if a conversion has been made.
    /// </summary>
    /// <param name="value">The double value to convert.</param>
    /// <param name="nanValue">Replacement for NaN-values.</param>
    /// <param name="valueUnchanged">True if the value was valid and unchanged, false if it has been invalid and has been converted.</param>
    /// <returns>Converted value.</returns>
    public static double ToNonSpecialDouble(this double value, double nanValue, out bool valueUnchanged)
    {
      double result;
      if (double.IsNaN(value))
      {
        result = nanValue;
        valueUnchanged = false;
      }
      else if (double.IsNegativeInfinity(value))
      {
        result = double.MinValue;
        valueUnchanged = false;
      }
      else if (double.IsPositiveInfinity(value))
      {
        result = double.MaxValue;
        valueUnchanged = false;
      }
      else if (BitConverter.DoubleToInt64Bits(value) == NegativeZeroLongBits)
      {
        result = 0.0;
        valueUnchanged = false;
      }
      else
      {
        result = value;
        valueUnchanged = true;
      }
      return result;
    }
  }
}
