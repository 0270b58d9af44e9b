/*
 * Copies a geometry, applies a transform to the copy and wraps the result in a PathGeometry,
 * leaving the caller's geometry untouched.
 */
using System.Windows.Media;

namespace SvgRendering {

    internal static class GeometryExtensions {

        /// <summary>
        ///		Shifts the geometry by the offset and returns it as a <see cref="PathGeometry"/>.
        /// </summary>
        public static PathGeometry ApplyTransform(this Geometry geometry, Transform offset) {
            geometry = geometry.Clone();

            Transform existing = geometry.Transform;
            // A non-identity existing transform runs first and the offset second, because
            // TransformGroup applies its children in order; otherwise the offset replaces it.
            if(existing != null && offset != null && !existing.Value.IsIdentity) {
                TransformGroup group = new TransformGroup();
                group.Children.Add(existing);
                group.Children.Add(offset);
                offset = group;
            }

            geometry.Transform = offset;

            PathGeometry result = new PathGeometry();
            result.AddGeometry(geometry);

            return result;
        }
    }
}
