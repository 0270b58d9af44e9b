/*
 * Walks a WPF visual tree below a root element and turns each visible, exportable panel, border,
 * text block, polyline or path into an ExportableElement whose coordinates are relative to the
 * root. CollectElements drives the walk: FlattenControl yields a node's visible children,
 * TransformToDataRec maps each node to data or null, and the nulls are discarded. Positions come
 * from TransformToVisual against the root. Polyline points are only shifted by the element's
 * origin, while path geometry receives the element's full transform to the root.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;
using ValreRex.SvgExport;
using ValreRex.Toolbox.DevTools.Extensions;

namespace SvgRendering {

    internal class VisualTreeCollector {

        /// <summary>
        /// The root itself is never converted; only nodes produced by FlattenControl reach
        /// TransformToDataRec. ToArray materializes the lazy query, so the tree is read at call
        /// time rather than when the result is enumerated.
        /// </summary>
        public ICollection<ExportableElement> CollectElements(FrameworkElement rootControl) =>
            FlattenControl(rootControl).SelectRecursive(FlattenControl, control => TransformToDataRec(control, rootControl)).Where(x => x != null).ToArray();

        private IEnumerable<DependencyObject> FlattenControl(DependencyObject control) {
            for(int i = 0; i < VisualTreeHelper.GetChildrenCount(control); i++) {
                DependencyObject child = VisualTreeHelper.GetChild(control, i);
                // Children whose Visibility is Hidden or Collapsed are not yielded, while
                // non-UIElement children, which have no Visibility, always pass.
                if(!IsVisible(child)) {
                    continue;
                }
                yield return child;
            }
        }

        private static bool IsVisible(DependencyObject control) =>
            !(control is UIElement uiElement) || uiElement.Visibility == Visibility.Visible;

        /// <summary>
        /// Returns null for anything that should not appear in the export: non-UIElements, elements
        /// not marked exportable through IsExportableBehavior, and any type other than Panel,
        /// Border, TextBlock, Polyline and Path.
        /// </summary>
        private ExportableElement TransformToDataRec(DependencyObject control, UIElement rootControl) {
            if(!(control is UIElement uiElement)) {
                return null;
            }
            if(!IsExportableBehavior.GetIsExportable(control)) {
                return null;
            }
            // This is the element's top-left corner in root coordinates; a child laid out 15 right
            // and 30 down from the root gives (15, 30).
            Point origin = GetRelativeOrigin(uiElement, rootControl);
            switch(uiElement) {
                case Panel panel:
                    // A Canvas gets its own kind, which the SVG builder skips when drawing, while
                    // any other panel is exported as a plain rectangle with its background.
                    return new ExportableElement(
                                panel is Canvas ? ElementKind.Canvas : ElementKind.Rectangle,
                                location: origin,
                                width: panel.ActualWidth,
                                height: panel.ActualHeight,
                                background: panel.Background);
                case Border border:
                    return new ExportableElement(
                                ElementKind.Rectangle,
                                location: origin,
                                width: border.ActualWidth,
                                height: border.ActualHeight,
                                background: border.Background,
                                borderBrush: border.BorderBrush,
                                borderThickness: border.BorderThickness);
                case TextBlock text:
                    // SVG places text by its baseline, whereas the WPF origin is the top-left
                    // corner, so the y coordinate is moved down by the baseline offset.
                    origin.Y += text.BaselineOffset;
                    return new ExportableElement(
                                ElementKind.Text,
                                location: origin,
                                width: text.ActualWidth,
                                height: text.ActualHeight,
                                text: text.Text,
                                background: text.Background,
                                foreground: text.Foreground,
                                fontFamily: text.FontFamily,
                                fontSize: text.FontSize,
                                fontWeight: text.FontWeight);
                case Polyline poly:
                    // Polyline points are in the polyline's own coordinates, and adding the origin
                    // moves them into root coordinates; point (5, 5) with origin (10, 20) becomes
                    // (15, 25).
                    PointCollection relativePoints = RelativizePoints(poly.Points, origin);
                    return new ExportableElement(
                                ElementKind.Polyline,
                                location: origin,
                                width: poly.ActualWidth,
                                height: poly.ActualHeight,
                                stroke: poly.Stroke,
                                strokeThickness: poly.StrokeThickness,
                                points: relativePoints);
                case Path path:
                    // Unlike polyline points, path data is mapped through the whole child-to-root
                    // transform, so scaling or rotation between them is kept; null data stays
                    // null.
                    Geometry offsetedGeometry = OffsetGeometry(path.Data, uiElement, rootControl);
                    return new ExportableElement(
                                ElementKind.Path,
                                location: origin,
                                width: path.ActualWidth,
                                height: path.ActualHeight,
                                background: path.Fill,
                                stroke: path.Stroke,
                                strokeThickness: path.StrokeThickness,
                                geometry: offsetedGeometry);
                default:
                    return null;
            }
        }

        private static Point GetRelativeOrigin(UIElement child, UIElement root) =>
            child.TransformToVisual(root).Transform(new Point(0, 0));

        private static PointCollection RelativizePoints(PointCollection originalPoints, Point relativeLocation) =>
            new PointCollection(originalPoints.Select(point => new Point(point.X + relativeLocation.X, point.Y + relativeLocation.Y)));

        private static Geometry OffsetGeometry(Geometry originalGeometry, Visual child, Visual root) {
            if(originalGeometry == null) {
                return null;
            }
            // TransformToVisual returns a GeneralTransform, and the cast lets it be combined with
            // the geometry's own Transform.
            Transform transform = (Transform) child.TransformToVisual(root);
            return originalGeometry.ApplyTransform(transform);
        }
    }
}
