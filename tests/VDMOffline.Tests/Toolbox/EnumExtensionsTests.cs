using ValreRex.Toolbox.DevTools.Extensions;
using Xunit;

namespace VDMOffline.Tests.Toolbox
{
    public class EnumExtensionsTests
    {
        public enum Color
        {
            [TextValue("light-blue")] LightBlue,
            Red,
        }

        [Fact]
        public void TextValueParsesBackByTextOrName()
        {
            Assert.Equal("light-blue", Color.LightBlue.ToTextValue());
            Assert.Equal("Red", Color.Red.ToTextValue());
            Assert.True("light-blue".TryParseTextValue<Color>(out var color));
            Assert.Equal(Color.LightBlue, color);
            Assert.True("Red".TryParseTextValue<Color>(out color));
            Assert.Equal(Color.Red, color);
            Assert.False("green".TryParseTextValue<Color>(out color));
        }
    }
}
