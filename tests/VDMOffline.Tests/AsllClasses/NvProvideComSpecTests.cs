using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>NV-PROVIDE-COM-SPEC (a PR-PORT-PROTOTYPE's provided COM-SPEC) writes and reads its VARIABLE-REF, behind the licence check.</summary>
    public class NvProvideComSpecTests
    {
        private delegate T ReadMethod<T>(XmlStreamScanner s, out bool bScanEndTag);

        private static T Read<T>(string xml, string tag, ReadMethod<T> read)
        {
            using (var s = new XmlStreamScanner(xml, tag, false))
            {
                return read(s, out bool bScanEndTag);
            }
        }

        [Fact]
        public void NvProvideComSpec_WritesAndReadsItsVariableRef()
        {
            var spec = new NV_PROVIDE_COM_SPEC { VARIABLE_REF = new NV_PROVIDE_COM_SPECVARIABLE_REF { Value = "/p/v&w", BASE = "b" } };
            spec.S = "s";
            string xml = MissingClassTests.Write(w => spec.ToXmlElement(w, "NV-PROVIDE-COM-SPEC", "NV-PROVIDE-COM-SPEC"));
            Assert.Contains("<VARIABLE-REF DEST=\"VARIABLE-DATA-PROTOTYPE\" BASE=\"b\">/p/v&amp;w</VARIABLE-REF>", xml);
            var back = Read<NV_PROVIDE_COM_SPEC>(xml.Substring(xml.IndexOf("<NV-PROVIDE-COM-SPEC")), "NV-PROVIDE-COM-SPEC", NV_PROVIDE_COM_SPEC.FromXml);
            Assert.Equal("s", back.S);
            Assert.Equal("/p/v&w", back.VARIABLE_REF.Value);
            Assert.Equal("b", back.VARIABLE_REF.BASE);
        }
    }
}
