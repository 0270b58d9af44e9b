/*
 * Produces text for double and float values that parses back to the same value.
 */
using System;
using System.Globalization;

namespace ValreRex.Toolbox.DevTools.Extensions
{
  public static class StringExtensions
  {
    public static string ToStringR(this double number)
    {
      return number.ToStringR(NumberFormatInfo.CurrentInfo);
    }

    public static string ToStringR(this double number, IFormatProvider formatProvider)
    {
      // In a 64-bit process the text is built here instead of with the R format: the shorter G15
      // form is tried first and kept only if it parses back to exactly the same double.
      if (Environment.Is64BitProcess)
      {
        // Maximum of 15 significant digits supported by type double:
        string text15 = number.ToString("G15", formatProvider);
        double testNumber;
        if (double.TryParse(text15, NumberStyles.Float | NumberStyles.AllowThousands, formatProvider, out testNumber) && testNumber == number)
          return text15;
        else
        {
          // Maximum of 17 significant digits that a double can have
          string text17 = number.ToString("G17", formatProvider);
          double numberFromText17 = double.Parse(text17, NumberStyles.Float | NumberStyles.AllowThousands, formatProvider);
          // NaN never equals itself, so it is accepted here by the explicit IsNaN test. For
          // example, 0.30000000000000004 fails at G15, which gives 0.3, and succeeds here.
          if (numberFromText17 == number || double.IsNaN(numberFromText17) && double.IsNaN(number))
            return text17;

          throw new InvalidOperationException($"The following double has no round-trip convertable representation: {text17}");
        }
      }

      return number.ToString("R", formatProvider);
    }

    public static string ToStringR(this float number)
    {
      return number.ToString("R");
    }

    public static string ToStringR(this float number, IFormatProvider formatProvider)
    {
      return number.ToString("R", formatProvider);
    }
  }
}
