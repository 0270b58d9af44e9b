/*
 * Element kinds; each ExportableElement data property names the kind it serves.
 */
namespace SvgRendering {
    internal enum ElementKind {

        Canvas = 0,
        Rectangle = 1,
        Text = 2,
        Polyline = 3,
        Path = 4
    }
}
