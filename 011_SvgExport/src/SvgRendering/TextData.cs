using System.Windows;
using System.Windows.Media;

namespace SvgRendering {

    internal class TextInfo {

        private readonly string text;

        private readonly FontFamily fontFamily;
        private readonly double fontSize;
        private readonly FontWeight fontWeight;

        public TextInfo(string text, FontFamily fontFamily, double fontSize, FontWeight fontWeight) {
            this.text = text;
            this.fontFamily = fontFamily;
            this.fontSize = fontSize;
            this.fontWeight = fontWeight;
        }

        /// <summary>
        ///		The text to render.
        /// </summary>
        public string Text => text;

        /// <summary>
        ///		The font family used to render the text.
        /// </summary>
        public FontFamily FontFamily => fontFamily;

        /// <summary>
        ///		The font size of the text.
        /// </summary>
        public double FontSize => fontSize;

        /// <summary>
        ///		The font weight of the font.
        /// </summary>
        public FontWeight FontWeight => fontWeight;
    }
}
