/*
 * Turns the flat list of ExportableElements into an SvgDocument sized to their common bounding box
 * plus a 10-unit margin on every side. BuildDocument computes that box and derives one translation
 * that shifts every element into document coordinates. It then dispatches each element by kind to
 * a creator that sets geometry, fill and stroke. Converted shapes go into a group with ID "root".
 * Linear gradients are written once into a group with ID "def" and shared through a cache held by
 * the builder instance; the cache's size also numbers the gradient IDs.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Svg;

namespace SvgRendering {

    internal class SvgBuilder {

        /// <summary>
        /// Maps a gradient's stops and end points to the server already emitted for it, so
        /// identical brushes reuse one definition.
        /// </summary>
        private readonly Dictionary<string, SvgLinearGradientServer> gradientIDDictionary = new Dictionary<string, SvgLinearGradientServer>();

        public SvgDocument BuildDocument(ICollection<ExportableElement> controlElements) {
            // Empty input would leave Min and Max without values, so it is rejected up front.
            if(!controlElements.Any()) {
                throw new ArgumentException("The control contains no exportable elements.");
            }
            const double paddingOffset = 10;
            // The bounds include Canvas elements even though they draw nothing. For example, an
            // element at (30, 40) sized 100 by 50 and one at (200, 10) sized 20 by 20 give a
            // minimum of (30, 10) and a maximum of (220, 90).
            double minX = controlElements.Min(element => element.Location.X);
            double minY = controlElements.Min(element => element.Location.Y);
            double maxX = controlElements.Max(element => element.Location.X + element.Width);
            double maxY = controlElements.Max(element => element.Location.Y + element.Height);

            // With that example the document is 190 + 20 = 210 wide and 80 + 20 = 100 high.
            double svgWidth = maxX - minX + 2 * paddingOffset;
            double svgHeight = maxY - minY + 2 * paddingOffset;

            double originX = minX - paddingOffset;
            double originY = minY - paddingOffset;

            // Moves the padded top-left corner, (20, 0) in the example, to (0, 0), so the first
            // element lands at (10, 40).
            Transform offset = new TranslateTransform(-originX, -originY);

            SvgDocument document = new SvgDocument() {
                X = new SvgUnit(0),
                Y = new SvgUnit(0),
                Width = new SvgUnit((float) svgWidth),
                Height = new SvgUnit((float) svgHeight)
            };
            // A view box equal to the document size keeps one user unit equal to one WPF unit.
            document.ViewBox = new SvgViewBox(0, 0, document.Width, document.Height);

            SvgGroup root = new SvgGroup() { ID = "root" };
            document.Children.Add(root);

            // Gradient definitions are appended to this group while elements are converted, and
            // shapes refer to them from the root group.
            SvgGroup defGroup = new SvgGroup() { ID = "def" };
            document.Children.Add(defGroup);

            // Elements are appended in collection order, which is the order SVG paints them, so
            // later ones cover earlier ones.
            foreach(ExportableElement controlElement in controlElements) {
                SvgElement element = CreateControlElementRec(controlElement, defGroup, offset);
                if(element != null) {
                    root.Children.Add(element);
                }
            }
            return document;
        }

        private SvgElement CreateControlElementRec(ExportableElement controlElement, SvgGroup defGroup, Transform offset) {
            switch(controlElement.Kind) {
                // Canvas elements only contribute to the document bounds computed above.
                case ElementKind.Canvas:
                    return null;
                case ElementKind.Rectangle:
                    return CreatePanel(controlElement, defGroup, offset);
                case ElementKind.Text:
                    return CreateText(controlElement, defGroup, offset);
                case ElementKind.Polyline:
                    return CreatePolyline(controlElement, defGroup, offset);
                case ElementKind.Path:
                    return CreatePath(controlElement, defGroup, offset);
                default:
                    throw new InvalidOperationException($"The type \"{controlElement.Kind}\" could not be rendered in SVG.");
            }
        }

        private SvgRectangle CreatePanel(ExportableElement controlElement, SvgGroup defGroup, Transform offset) {
            // A rectangle with neither border thickness nor background would draw nothing, so it
            // is skipped; a thickness alone still yields a rectangle with fill none.
            if(controlElement.BorderThickness == default && controlElement.Background == null) {
                return null;
            }
            Point absoluteOrigin = offset.Transform(controlElement.Location);
            SvgRectangle svgRectangle = new SvgRectangle();

            Apply(svgRectangle, controlElement, defGroup);

            svgRectangle.Width = new SvgUnit((float) controlElement.Width);
            svgRectangle.Height = new SvgUnit((float) controlElement.Height);
            svgRectangle.X = new SvgUnit((float) absoluteOrigin.X);
            svgRectangle.Y = new SvgUnit((float) absoluteOrigin.Y);
            return svgRectangle;
        }

        private SvgText CreateText(ExportableElement controlElement, SvgGroup defGroup, Transform offset) {
            Point absoluteOrigin = offset.Transform(controlElement.Location);
            // Only Foreground is used, as the fill; the element's Background is not drawn for
            // text.
            TextInfo textData = controlElement.TextContent;

            SvgText svgText = new SvgText() {
                X = new SvgUnitCollection() { new SvgUnit((float) absoluteOrigin.X) },
                Y = new SvgUnitCollection() { new SvgUnit((float) absoluteOrigin.Y) }
            };
            // The text goes in as a content node, so the body of the SVG text element is exactly
            // the TextBlock's string.
            svgText.Nodes.Add(new SvgContentNode() { Content = textData.Text });
            svgText.Fill = CreatePaintServer(controlElement.Foreground, defGroup);
            svgText.StrokeWidth = new SvgUnit(1);

            svgText.FontFamily = textData.FontFamily.ToString();
            svgText.FontSize = new SvgUnit((float) textData.FontSize);
            svgText.FontWeight = GetSvgFontWeight(textData.FontWeight);
            return svgText;
        }

        private SvgPolyline CreatePolyline(ExportableElement controlElement, SvgGroup defGroup, Transform offset) {
            // Without points, thickness or a stroke brush nothing visible can be drawn, so the
            // element is dropped.
            if(!controlElement.Points.Any() || controlElement.StrokeThickness == 0 || controlElement.Stroke == null) {
                return null;
            }
            SvgPolyline svgPolyline = new SvgPolyline();

            Apply(svgPolyline, controlElement, defGroup);

            // SvgPointCollection is a flat list, so each point contributes x and then y; (40, 25)
            // under the example offset becomes 20 then 25.
            svgPolyline.Points = new SvgPointCollection();
            foreach(Point originalPoint in controlElement.Points) {
                Point point = offset.Transform(originalPoint);
                svgPolyline.Points.Add(new SvgUnit((float) point.X));
                svgPolyline.Points.Add(new SvgUnit((float) point.Y));
            }
            return svgPolyline;
        }

        private SvgPath CreatePath(ExportableElement controlElement, SvgGroup defGroup, Transform offset) {
            if(controlElement.Geometry == null) {
                return null;
            }
            SvgPath svgPath = new SvgPath();

            Apply(svgPath, controlElement, defGroup);
            
            // The geometry is already in root coordinates, and this adds the document translation
            // on top.
            Geometry offsettedGeometry = controlElement.Geometry.ApplyTransform(offset);
            // Formatting with the invariant number format keeps '.' as the decimal separator, so
            // the path markup parses the same under any current culture.
            string geometryString = offsettedGeometry.ToString(CultureInfo.InvariantCulture.NumberFormat);
            svgPath.PathData = SvgPathBuilder.Parse(geometryString);

            return svgPath;
        }

        private void Apply(SvgVisualElement element, ExportableElement data, SvgGroup defGroup) {
            // Border colour and stroke width are set before the fill, and a null or unsupported
            // background gives fill none.
            ApplyBorder(element, data);
            ApplyStroke(element, data);
            element.Fill = CreatePaintServer(data.Background, defGroup);
        }

        private SvgPaintServer CreatePaintServer(Brush brush, SvgGroup defGroup) {
            // Only solid and linear gradient brushes are converted; null and every other brush
            // type become none.
            switch(brush) {
                case SolidColorBrush solidColorBrush when solidColorBrush != null:
                    return CreateColorServer(solidColorBrush);
                case LinearGradientBrush linearBrush when linearBrush != null:
                    return CreateLinearGradientServer(defGroup, linearBrush);
                default:
                    return SvgPaintServer.None;
            }
        }

        private SvgColourServer CreateColorServer(SolidColorBrush solidColorbrush) =>
            new SvgColourServer(Color(solidColorbrush));

        private SvgLinearGradientServer CreateLinearGradientServer(SvgGroup defGroup, LinearGradientBrush linearBrush) {
            // Two brushes with equal stop text and equal end points share one key and therefore
            // one gradient element.
            string gradientKey = linearBrush.GradientStops.ToString() + "|" + linearBrush.StartPoint + "|" + linearBrush.EndPoint;
            if(gradientIDDictionary.TryGetValue(gradientKey, out SvgLinearGradientServer value)) {
                return value;
            }
            SvgLinearGradientServer gradientServer = new SvgLinearGradientServer {
                X1 = new SvgUnit(SvgUnitType.Percentage, (float)(linearBrush.StartPoint.X / 0.01)),
                Y1 = new SvgUnit(SvgUnitType.Percentage, (float)(linearBrush.StartPoint.Y / 0.01)),
                X2 = new SvgUnit(SvgUnitType.Percentage, (float)(linearBrush.EndPoint.X / 0.01)),
                Y2 = new SvgUnit(SvgUnitType.Percentage, (float)(linearBrush.EndPoint.Y / 0.01)),
                ID = "Gradient" + (gradientIDDictionary.Count + 1)
            };

            foreach(GradientStop gradientStop in linearBrush.GradientStops) {
                var color = Color(gradientStop);
                gradientServer.Nodes.Add(new SvgGradientStop {
                    Offset = new SvgUnit(SvgUnitType.Percentage, (float)(gradientStop.Offset / 0.01)),
                    StopColor = new SvgColourServer(color)
                });
            }
            defGroup.Children.Add(gradientServer);

            gradientIDDictionary.Add(gradientKey, gradientServer);

            return gradientServer;
        }

        private SvgFontWeight GetSvgFontWeight(FontWeight fontWeight) {
            var converter = new SvgFontWeightConverter();
            // FontWeight prints its name, such as Bold, which the Svg library's converter parses;
            // a result that is not an SvgFontWeight falls back to the enum value 0.
            if(converter.ConvertFromString(fontWeight.ToString()) is SvgFontWeight actualFontWeight) {
                return actualFontWeight;
            }
            return 0;
        }

        private void ApplyStroke(SvgVisualElement element, ExportableElement data) {
            // strokeThickness applies to a general stroke brush, whereas borderThickness applies to borderBrush
            if(data.Kind == ElementKind.Polyline || data.Kind == ElementKind.Path) {
                // Lines and paths carry their own StrokeThickness.
                element.StrokeWidth = new SvgUnit((float) data.StrokeThickness);
                return;
            }
            // Other kinds use only the top border edge, so Thickness(1, 3, 1, 3) gives a stroke
            // width of 3.
            element.StrokeWidth = new SvgUnit((float) data.BorderThickness.Top);
        }

        private void ApplyBorder(SvgVisualElement element, ExportableElement data) {
            // Stroke is cleared first, so that every early return below leaves the element without
            // an outline.
            element.Stroke = null;
            if(data.BorderBrush == null && data.Stroke == null) {
                return;
            }

            // A border brush takes precedence over a stroke brush. When the chosen brush is not
            // solid, for example a gradient, no outline is drawn even if the other brush is solid.
            SolidColorBrush solidBrush = data.BorderBrush != null
                ? data.BorderBrush as SolidColorBrush
                : data.Stroke as SolidColorBrush;
            if(solidBrush == null) {
                return;
            }

            var color = Color(solidBrush);
            element.Stroke = new SvgColourServer(color);
        }

        /// <summary>
        /// Copies all four 8-bit channels, alpha included, so transparency carries over into the
        /// SVG colour.
        /// </summary>
        private System.Drawing.Color Color(SolidColorBrush oBrush) =>
            System.Drawing.Color.FromArgb(oBrush.Color.A, oBrush.Color.R, oBrush.Color.G, oBrush.Color.B);

        private System.Drawing.Color Color(GradientStop stop) =>
            System.Drawing.Color.FromArgb(stop.Color.A, stop.Color.R, stop.Color.G, stop.Color.B);
    }
}
