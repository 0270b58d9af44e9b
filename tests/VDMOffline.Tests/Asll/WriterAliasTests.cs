using System.IO;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.Asll
{
    /// <summary>The writer names a class calls reach the writer in their role: a capacity call writes nothing.</summary>
    public class WriterAliasTests
    {
        [Fact]
        public void CapacityCall_UnderTheClassesOwnName_WritesNothingIntoTheElement()
        {
            var fragments = new HW_PINSHORT_NAME_FRAGMENTS();
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                fragments.WriteXmlContent(w, "SHORT-NAME-FRAGMENTS");
            }
            string xml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            Assert.Contains("?>\r\n<SHORT-NAME-FRAGMENTS>\r\n</SHORT-NAME-FRAGMENTS>", xml);
        }

        [Fact]
        public void EndTagCall_UnderTheClassesOwnName_ClosesTheElement()
        {
            var fragments = new SEC_OC_DEPLOYMENTSHORT_NAME_FRAGMENTS();
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                fragments.ToXmlWithoutProlog(w, "SHORT-NAME-FRAGMENTS");
            }
            string xml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            Assert.EndsWith("<SHORT-NAME-FRAGMENTS>\r\n</SHORT-NAME-FRAGMENTS>", xml);
        }
    }
}
