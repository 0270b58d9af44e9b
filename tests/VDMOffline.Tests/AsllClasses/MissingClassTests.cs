using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllClasses
{
    /// <summary>Classes that were left out of the build and now build again, read and written by the elements that hold them, behind the licence check.</summary>
    public class MissingClassTests
    {
        internal static string Write(System.Action<XmlStreamWriter> write)
        {
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                write(w);
            }
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }

        [Fact]
        public void ModeInProcessInstanceRef_ReadsItsContextReference_AsTheReferenceWritesIt()
        {
            var context = new MODE_IN_PROCESS_INSTANCE_REFCONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF
            {
                DEST = MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM.MODE_DECLARATION_GROUP_PROTOTYPE,
                Value = "/Modes/A&B",
                INDEX = "2",
            };
            string written = Write(w => context.WriteXml(w, "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", "MODE-IN-PROCESS-INSTANCE-REFCONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF"));
            string reference = written.Substring(written.IndexOf("<CONTEXT"));
            Assert.Equal("<CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF DEST=\"MODE-DECLARATION-GROUP-PROTOTYPE\" INDEX=\"2\">/Modes/A&amp;B</CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF>", reference);

            using (var s = new XmlStreamScanner("<MODE-IREF>" + reference + "</MODE-IREF>", "MODE-IREF", false))
            {
                MODE_IN_PROCESS_INSTANCE_REF read = MODE_IN_PROCESS_INSTANCE_REF.ipr(s, out bool bScanEndTag);
                Assert.Equal(MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM.MODE_DECLARATION_GROUP_PROTOTYPE, read.CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.DEST);
                Assert.Equal("/Modes/A&B", read.CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.Value);
                Assert.Equal("2", read.CONTEXT_MODE_DECLARATION_GROUP_PROTOTYPE_REF.INDEX);
            }
        }

        [Fact]
        public void Reference_WithoutDest_IsAnError()
        {
            using (var s = new XmlStreamScanner("<START-ON-EVENT-REF>/A/R</START-ON-EVENT-REF>", "START-ON-EVENT-REF", false))
            {
                Assert.Throws<XmlScanException>(() => TIMING_EVENTSTART_ON_EVENT_REF.Scan(s, out bool bScanEndTag));
            }
        }
        [Fact]
        public void ModeInBswModuleDescriptionInstanceRef_IsReadByTheEventThatHoldsIt()
        {
            const string xml = "<DISABLED-IN-MODE-IREFS>\r\n"
                + "<DISABLED-IN-MODE-IREF>\r\n"
                + "  <CONTEXT-MODE-DECLARATION-GROUP-REF DEST=\"MODE-DECLARATION-GROUP-PROTOTYPE\">/Bsw/EcuM/Modes</CONTEXT-MODE-DECLARATION-GROUP-REF>\r\n"
                + "  <TARGET-MODE-REF DEST=\"MODE-DECLARATION\">/Modes/EcuM/RUN</TARGET-MODE-REF>\r\n"
                + "</DISABLED-IN-MODE-IREF>\r\n"
                + "<DISABLED-IN-MODE-IREF S=\"x\"/>\r\n"
                + "</DISABLED-IN-MODE-IREFS>";
            using (var s = new XmlStreamScanner(xml, "DISABLED-IN-MODE-IREFS", false))
            {
                BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS read = BSW_OPERATION_INVOKED_EVENTDISABLED_IN_MODE_IREFS.FromXml(s, out bool bScanEndTag);
                Assert.Equal(2, read.DISABLED_IN_MODE_IREF.Count);
                Assert.Equal("/Bsw/EcuM/Modes", read.DISABLED_IN_MODE_IREF[0].CONTEXT_MODE_DECLARATION_GROUP_REF.Value);
                Assert.Equal(MODE_DECLARATION__SUBTYPES_ENUM.MODE_DECLARATION, read.DISABLED_IN_MODE_IREF[0].TARGET_MODE_REF.DEST);
                Assert.Equal("/Modes/EcuM/RUN", read.DISABLED_IN_MODE_IREF[0].TARGET_MODE_REF.Value);
                Assert.Equal("x", read.DISABLED_IN_MODE_IREF[1].S);
                Assert.Null(read.DISABLED_IN_MODE_IREF[1].TARGET_MODE_REF);
            }
        }
        [Fact]
        public void ModeDeclarationGroupRefs_AreReadByTheIncludedModeDeclarationGroupSet()
        {
            const string xml = "<INCLUDED-MODE-DECLARATION-GROUP-SET>\r\n"
                + "  <MODE-DECLARATION-GROUP-REFS>\r\n"
                + "    <MODE-DECLARATION-GROUP-REF DEST=\"MODE-DECLARATION-GROUP\">/Modes/EcuMode</MODE-DECLARATION-GROUP-REF>\r\n"
                + "    <MODE-DECLARATION-GROUP-REF DEST=\"MODE-DECLARATION-GROUP\">/Modes/ComMode</MODE-DECLARATION-GROUP-REF>\r\n"
                + "  </MODE-DECLARATION-GROUP-REFS>\r\n"
                + "</INCLUDED-MODE-DECLARATION-GROUP-SET>";
            using (var s = new XmlStreamScanner(xml, "INCLUDED-MODE-DECLARATION-GROUP-SET", false))
            {
                INCLUDED_MODE_DECLARATION_GROUP_SET read = INCLUDED_MODE_DECLARATION_GROUP_SET._FromXml(s, out bool bScanEndTag);
                Assert.Equal(new[] { "/Modes/EcuMode", "/Modes/ComMode" }, read.MODE_DECLARATION_GROUP_REFS.MODE_DECLARATION_GROUP_REF.ConvertAll(r => r.Value).ToArray());
            }
        }
        [Fact]
        public void TlsSecureComPropsRefs_AreReadInOrder_AndAForeignElementEndsTheList()
        {
            const string xml = "<IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS>\r\n"
                + "  <IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF DEST=\"TLS-SECURE-COM-PROPS\">/Sec/TlsA</IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF>\r\n"
                + "  <IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF DEST=\"TLS-SECURE-COM-PROPS\" BASE=\"Sec\">TlsB</IAM-RELEVANT-TLS-SECURE-COM-PROPS-REF>\r\n"
                + "  <IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFX/>\r\n"
                + "</IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS>";
            using (var s = new XmlStreamScanner(xml, "IAM-RELEVANT-TLS-SECURE-COM-PROPS-REFS", false))
            {
                var read = TLS_IAM_REMOTE_SUBJECTIAM_RELEVANT_TLS_SECURE_COM_PROPS_REFS.FromXml(s, out bool bScanEndTag);
                Assert.Equal(2, read.IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF.Count);
                Assert.Equal("/Sec/TlsA", read.IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF[0].Value);
                Assert.Equal("Sec", read.IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF[1].BASE);
                Assert.Equal("TlsB", read.IAM_RELEVANT_TLS_SECURE_COM_PROPS_REF[1].Value);
            }
        }

        [Fact]
        public void LinkerSymbolImplementationConfigClasses_WritesAClosedEndTag_ThatReadsBack()
        {
            string written = Write(w => new ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES().ToXml(w, "IMPLEMENTATION-CONFIG-CLASSES"));
            string element = written.Substring(written.IndexOf("<IMPLEMENTATION-CONFIG-CLASSES"));
            Assert.Equal("<IMPLEMENTATION-CONFIG-CLASSES>\r\n</IMPLEMENTATION-CONFIG-CLASSES>\r\n", element);

            using (var s = new XmlStreamScanner(element, "IMPLEMENTATION-CONFIG-CLASSES", false))
            {
                ECUC_LINKER_SYMBOL_DEFIMPLEMENTATION_CONFIG_CLASSES.fwj(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                s.ReadEndTag("IMPLEMENTATION-CONFIG-CLASSES");
            }
        }
    }
}
