using ValreRex.Toolbox.DevTools.Common;
using Xunit;

namespace VDMOffline.Tests.Toolbox
{
    public class WildcardTests
    {
        [Fact]
        public void StarAndQuestionMarkMatchLikeTheSearchBoxExpects()
        {
            var pattern = new Wildcard("Swc?_*Port", ignoreCase: true);
            Assert.True(pattern.IsMatch("swc1_SpeedPort"));
            Assert.False(pattern.IsMatch("Swc12_SpeedPort"));
            Assert.False(new Wildcard("a.b").IsMatch("axb"));
        }
    }
}
