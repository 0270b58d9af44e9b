using System.Windows;
using System.Windows.Media;

namespace SvgRendering {
    internal class ExportableElement {

        private readonly ElementKind type;
        private readonly Point location;
        private readonly double width, height;
        private readonly Brush background, foreground, borderBrush;
        private readonly Thickness borderThickness;
        private readonly Brush stroke;
        private readonly double strokeThickness;

        private readonly TextInfo textData;
        private readonly PointCollection points;
        private readonly Geometry geometry;

        public ExportableElement(
            ElementKind type,
            Point location,
            double width = 0,
            double height = 0,
            string text = null,
            Brush background = null,
            Brush foreground = null,
            Brush borderBrush = null,
            Thickness borderThickness = default,
            Brush stroke = null,
            double strokeThickness = 0,
            FontFamily fontFamily = null,
            double fontSize = 0,
            FontWeight fontWeight = default,
            PointCollection points = null,
            Geometry geometry = null) {

            this.type = type;
            this.location = location;
            this.width = width;
            this.height = height;
            this.background = background;
            this.foreground = foreground;
            this.borderBrush = borderBrush;
            this.borderThickness = borderThickness;
            this.stroke = stroke;
            this.strokeThickness = strokeThickness;
            this.textData = new TextInfo(text, fontFamily, fontSize, fontWeight);
            this.points = points;
            this.geometry = geometry;
        }

        /// <summary>
        ///		The type of the element.
        /// </summary>
        public ElementKind Kind => type;

        /// <summary>
        ///		The location of the element relative to its parent.
        /// </summary>
        public Point Location  => location;

        /// <summary>
        ///		The width of the element.
        /// </summary>
        public double Width => width;

        /// <summary>
        ///		The height of the element.
        /// </summary>
        public double Height => height;

        /// <summary>
        ///		The background brush of the element.
        /// </summary>
        public Brush Background => background;

        /// <summary>
        ///		The foreground brush of the element.
        /// </summary>
        public Brush Foreground => foreground;

        /// <summary>
        ///		The brush of the border of the element.
        /// </summary>
        public Brush BorderBrush => borderBrush;

        /// <summary>
        ///		The thickness of the border of the element.
        /// </summary>
        public Thickness BorderThickness => borderThickness;

        /// <summary>
        ///		The general stroke of the element.
        /// </summary>
        public Brush Stroke => stroke;

        /// <summary>
        ///		The thickness of the general stroke of the element.
        /// </summary>
        public double StrokeThickness => strokeThickness;

        /// <summary>
        ///		The data for the text of instances of <see cref="ElementKind.Text"/>.
        /// </summary>
        public TextInfo TextContent => textData;

        /// <summary>
        ///		The data for the polygon of instances of <see cref="ElementKind.Polyline"/>.
        /// </summary>
        public PointCollection Points => points;

        /// <summary>
        ///		The data for the path of instances of <see cref="ElementKind.Path"/>.
        /// </summary>
        public Geometry Geometry => geometry;
    }
}
