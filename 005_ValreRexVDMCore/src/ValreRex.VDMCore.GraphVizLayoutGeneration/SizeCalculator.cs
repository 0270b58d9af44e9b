/*
 * Measures text with WPF FormattedText to size layout containers. A container's width is its
 * measured title plus fixed room for two title icons and some extra space. Every measurement uses
 * the font, size and weight held in the properties, so changing them affects every later call.
 */
using System.Windows;
using System.Globalization;
using System.Windows.Media;

namespace ValreRex.VDMCore.GraphVizLayoutGeneration
{
    public class SizeCalculator : IContainerSizeCalculator
    {
        public SizeCalculator(Typeface font = null)
        {
            TitleIconWidth = 35;
            TitleFilterIconWidth = 35;
            TitleExtraSpace = 12;
            Font = font ?? new Typeface("Segoe UI");
            FontSize = 12;
            FontWeight = FontWeights.Normal;
        }

        public double TitleIconWidth { get; set; }
        public double TitleFilterIconWidth { get; set; }
        public double TitleExtraSpace { get; set; }
        public Typeface Font { get; set; }
        public double FontSize { get; set; }
        public FontWeight FontWeight { get; set; }

        public double CalculateContainerWidth(string name)
        {
            var formattedText = CreateFormattedText(name);

            // With the defaults, a title measuring 100 wide gives 35 + 35 + 100 + 12 = 182.
            return TitleIconWidth + TitleFilterIconWidth + formattedText.Width + TitleExtraSpace;
        }

        public Point CalculateTextSize(string text)
        {
            var formattedText = CreateFormattedText(text);

            return new Point(formattedText.Width, formattedText.Height);
        }

        private FormattedText CreateFormattedText(string text)
        {
            var formattedText = new FormattedText(
                            text,
                            CultureInfo.CurrentCulture,
                            FlowDirection.LeftToRight,
                            Font,
                            FontSize,
                            Brushes.Black);

            // This weight overrides the typeface's own weight for the whole string.
            formattedText.SetFontWeight(FontWeight);

            return formattedText;
        }

    }
}
