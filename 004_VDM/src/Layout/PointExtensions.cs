/*
 * Extension helpers for WPF Point values that return new points rather than changing the caller's
 * point.
 */
using System.Windows;

namespace ValreRex.VDM.Autosar.Layout
{
    internal static class PointExtensions
    {
        public static Point Plus(this Point original, double x, double y)
        {
            var result = new Point(original.X, original.Y);
            // Offset changes a point in place, so it acts on the copy; (1,2).Plus(3,4) gives
            // (4,6).
            result.Offset(x, y);
            return result;
        }

        public static Point LeftMiddle(this Point original)
        {
            return new Point(original.X, original.Y);
        }
    }
}
