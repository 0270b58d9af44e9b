using System.Windows.Media;

namespace SvgRendering {

    internal static class GeometryExtensions {

        /// <summary>
        ///		Shifts the geometry by the offset and returns it as a <see cref="PathGeometry"/>.
        /// </summary>
        public static PathGeometry ApplyTransform(this Geometry geometry, Transform offset) {
            if(geometry.IsSealed) {
                geometry = geometry.Clone();
            }

            geometry.Transform = offset;

            PathGeometry result = new PathGeometry();
            result.AddGeometry(geometry);

            return result;
        }
    }
}
