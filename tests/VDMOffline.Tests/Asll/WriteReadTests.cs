using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.Asll
{
    /// <summary>Writing and reading begin behind the licence check: the internal methods that the public ToXml / FromXml call.</summary>
    public class WriteReadTests
    {
        private static string Write(System.Action<XmlStreamWriter> write)
        {
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                write(w);
            }
            return System.Text.Encoding.UTF8.GetString(ms.ToArray());
        }

        [Fact]
        public void CategoryString_WritesAttributeAndEscapedText()
        {
            var category = new CATEGORY_STRING { Value = "A<B&C" };
            category.S = "s1";
            string xml = Write(w => category.ToXml__0(w, "CATEGORY", "CATEGORY-STRING"));
            Assert.Contains("<CATEGORY S=\"s1\">A&lt;B&amp;C</CATEGORY>", xml);
        }

        [Fact]
        public void CategoryString_UnderAnotherType_NamesItsXsiType()
        {
            var category = new CATEGORY_STRING { Value = "X" };
            string xml = Write(w => category.ToXml__0(w, "CATEGORY", "OTHER"));
            Assert.Contains("<CATEGORY xsi:type=\"CATEGORY-STRING\">X</CATEGORY>", xml);
        }

        [Fact]
        public void ShortNameFragment_WritesItsChildren()
        {
            var fragment = new SHORT_NAME_FRAGMENT
            {
                FRAGMENT = new IDENTIFIER { Value = "Engine" },
                ROLE = new STRING { Value = "prefix" },
            };
            string xml = Write(w => fragment.WriteXml(w, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"));
            Assert.Contains("<SHORT-NAME-FRAGMENT>\r\n<FRAGMENT>Engine</FRAGMENT>\r\n<ROLE>prefix</ROLE>\r\n</SHORT-NAME-FRAGMENT>", xml);
        }

        [Fact]
        public void CategoryString_ReadsAttributeAndText_ThroughItsScannerDialect()
        {
            using (var s = new XmlStreamScanner("<CATEGORY S=\"s1\" T=\"2024\">A&amp;B</CATEGORY>", "CATEGORY", false))
            {
                CATEGORY_STRING category = CATEGORY_STRING.FromXml__0(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("s1", category.S);
                Assert.Equal("2024", category.T);
                Assert.Equal("A&B", category.Value);
            }
        }

        [Fact]
        public void ShortNameFragment_ReadsItsChildren_AndAMissingChildIsAnError()
        {
            using (var s = new XmlStreamScanner("<SHORT-NAME-FRAGMENT><FRAGMENT>Engine</FRAGMENT><ROLE>prefix</ROLE></SHORT-NAME-FRAGMENT>", "SHORT-NAME-FRAGMENT", false))
            {
                SHORT_NAME_FRAGMENT fragment = SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag);
                Assert.Equal("Engine", fragment.FRAGMENT.Value);
                Assert.Equal("prefix", fragment.ROLE.Value);
            }
            using (var s = new XmlStreamScanner("<SHORT-NAME-FRAGMENT><ROLE>prefix</ROLE></SHORT-NAME-FRAGMENT>", "SHORT-NAME-FRAGMENT", false))
            {
                Assert.Throws<XmlScanException>(() => SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag));
            }
        }

        [Fact]
        public void EcucChoiceContainerDestinationUriRefs_ReadsEveryRef()
        {
            const string xml = "<DESTINATION-URI-REFS>\r\n"
                + "<DESTINATION-URI-REF DEST=\"ECUC-DESTINATION-URI-DEF\">/Uri/A</DESTINATION-URI-REF>\r\n"
                + "<DESTINATION-URI-REF DEST=\"ECUC-DESTINATION-URI-DEF\">/Uri/B</DESTINATION-URI-REF>\r\n"
                + "</DESTINATION-URI-REFS>";
            using (var s = new XmlStreamScanner(xml, "DESTINATION-URI-REFS", false))
            {
                ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS refs = ECUC_CHOICE_CONTAINER_DEFDESTINATION_URI_REFS.FromScanner(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                s.ReadEndTag("DESTINATION-URI-REFS");
                Assert.NotNull(refs.DESTINATION_URI_REF);
                Assert.Equal(2, refs.DESTINATION_URI_REF.Count);
                Assert.Equal("/Uri/B", refs.DESTINATION_URI_REF[1].Value);
            }
        }

        [Fact]
        public void XrefReferrableRef_WritesACompleteEndTag_AndReadsItBack()
        {
            var reference = new XREFREFERRABLE_REF { Value = "/P/E" };
            string xml = Write(w => reference._ToXml(w, "REFERRABLE-REF", "XREFREFERRABLE-REF"));
            Assert.EndsWith(">/P/E</REFERRABLE-REF>", xml);
            using (var s = new XmlStreamScanner(xml.Substring(xml.IndexOf("<REFERRABLE-REF")), "REFERRABLE-REF", false))
            {
                Assert.Equal("/P/E", XREFREFERRABLE_REF._FromXml(s, out bool bScanEndTag).Value);
            }
        }

        [Fact]
        public void CouplingPortDefaultVlanRef_ReadsItsBlueprintValue()
        {
            using (var s = new XmlStreamScanner("<DEFAULT-VLAN-REF DEST=\"ETHERNET-PHYSICAL-CHANNEL\" BLUEPRINT-VALUE=\"bp\">/Vlan/A</DEFAULT-VLAN-REF>", "DEFAULT-VLAN-REF", false))
            {
                COUPLING_PORTDEFAULT_VLAN_REF reference = COUPLING_PORTDEFAULT_VLAN_REF.ctr(s, out bool bScanEndTag);
                Assert.Equal("bp", reference.BLUEPRINT_VALUE);
                Assert.Equal("/Vlan/A", reference.Value);
            }
        }

        [Fact]
        public void BswImplementationGeneratedArtifacts_WritesACompleteEndTag()
        {
            var artifacts = new BSW_IMPLEMENTATIONGENERATED_ARTIFACTS();
            string xml = Write(w => artifacts.ToXmlContent(w, "GENERATED-ARTIFACTS"));
            Assert.EndsWith("<GENERATED-ARTIFACTS>\r\n</GENERATED-ARTIFACTS>", xml);
        }

        [Fact]
        public void DoorsItem_WritesACompleteEndTag()
        {
            var item = new ITEM();
            string xml = Write(w => item.WriteXml(w, "ITEM", "ITEM"));
            Assert.EndsWith("<ITEM>\r\n</ITEM>", xml);
        }

        [Fact]
        public void DynamicallyDefineDataIdentifierClassRef_ReadsItsBlueprintValue()
        {
            const string xml = "<DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF DEST=\"DIAGNOSTIC-DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS\" BLUEPRINT-VALUE=\"bp1\">/P/C</DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF>";
            using (var s = new XmlStreamScanner(xml, "DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF", false))
            {
                var classRef = DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIERDYNAMICALLY_DEFINE_DATA_IDENTIFIER_CLASS_REF.FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("bp1", classRef.BLUEPRINT_VALUE);
                Assert.Equal("/P/C", classRef.Value);
            }
        }

        [Fact]
        public void EcucContainerValueSubContainers_WritesACompleteEndTag()
        {
            var subContainers = new ECUC_CONTAINER_VALUESUB_CONTAINERS();
            string xml = Write(w => subContainers.__ToXml(w, "SUB-CONTAINERS"));
            Assert.EndsWith("<SUB-CONTAINERS>\r\n</SUB-CONTAINERS>", xml);
        }

        [Fact]
        public void DataPrototypeInSystemInstanceRefContextComponentRef_ReadsItsIndex()
        {
            const string xml = "<CONTEXT-COMPONENT-REF DEST=\"SW-COMPONENT-PROTOTYPE\" INDEX=\"2\">/Sys/Comp</CONTEXT-COMPONENT-REF>";
            using (var s = new XmlStreamScanner(xml, "CONTEXT-COMPONENT-REF", false))
            {
                var reference = DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.Read(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("2", reference.INDEX);
                Assert.Equal("/Sys/Comp", reference.Value);
            }
        }

        [Fact]
        public void ClearDiagnosticInformationClassRef_WritesEscapedAttributeAndText()
        {
            var classRef = new DIAGNOSTIC_CLEAR_DIAGNOSTIC_INFORMATIONCLEAR_DIAGNOSTIC_INFORMATION_CLASS_REF { Value = "/P/A&B" };
            classRef.BLUEPRINT_VALUE = "x<\"y\"";
            string xml = Write(w => classRef.WriteXml(w, "CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF", "DIAGNOSTIC-CLEAR-DIAGNOSTIC-INFORMATIONCLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF"));
            Assert.Contains("BLUEPRINT-VALUE=\"x&lt;&quot;y&quot;\">/P/A&amp;B</CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF>", xml);
        }

        [Fact]
        public void EcucChoiceReferenceDefImplementationConfigClasses_AnEmptyLastClass_LeavesItsOwnEndTagToTheCaller()
        {
            const string xml = "<IMPLEMENTATION-CONFIG-CLASSES>\r\n"
                + "<ECUC-IMPLEMENTATION-CONFIGURATION-CLASS/>\r\n"
                + "</IMPLEMENTATION-CONFIG-CLASSES>";
            using (var s = new XmlStreamScanner(xml, "IMPLEMENTATION-CONFIG-CLASSES", false))
            {
                var classes = ECUC_CHOICE_REFERENCE_DEFIMPLEMENTATION_CONFIG_CLASSES.fFromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Single(classes.ECUC_IMPLEMENTATION_CONFIGURATION_CLASS);
                s.ReadEndTag("IMPLEMENTATION-CONFIG-CLASSES");
            }
        }

        [Fact]
        public void SwcToEcuMappingConstraintEcuInstanceRefs_WritesOnlyTheElements_AndReadsThemBack()
        {
            var refs = new SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS();
            refs.ECU_INSTANCE_REF = new System.Collections.Generic.List<SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF>
            {
                new SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFSECU_INSTANCE_REF { Value = "/Ecu/A" },
            };
            string xml = Write(w => refs.ToXml_(w, "ECU-INSTANCE-REFS"));
            string body = xml.Substring(xml.IndexOf("?>") + 4);
            Assert.Equal("<ECU-INSTANCE-REFS>\r\n<ECU-INSTANCE-REF DEST=\"ECU-INSTANCE\">/Ecu/A</ECU-INSTANCE-REF>\r\n</ECU-INSTANCE-REFS>", body);
            using (var s = new XmlStreamScanner(body, "ECU-INSTANCE-REFS", false))
            {
                Assert.Equal("/Ecu/A", SWC_TO_ECU_MAPPING_CONSTRAINTECU_INSTANCE_REFS.FromXml_(s, out bool bScanEndTag).ECU_INSTANCE_REF[0].Value);
            }
        }

        [Fact]
        public void CouplingElementEcuInstanceRef_WritesEscapedAttributeAndText_AndReadsThemBack()
        {
            var reference = new COUPLING_ELEMENTECU_INSTANCE_REF { Value = "/Ecu/A&B" };
            reference.INDEX = "x<\"y\"";
            string xml = Write(w => reference.InternToXml(w, "ECU-INSTANCE-REF", "COUPLING-ELEMENTECU-INSTANCE-REF"));
            Assert.Contains("INDEX=\"x&lt;&quot;y&quot;\">/Ecu/A&amp;B</ECU-INSTANCE-REF>", xml);
            using (var s = new XmlStreamScanner(xml.Substring(xml.IndexOf("<ECU-INSTANCE-REF")), "ECU-INSTANCE-REF", false))
            {
                var read = COUPLING_ELEMENTECU_INSTANCE_REF.ScanTypeName(s, out bool bScanEndTag);
                Assert.Equal("x<\"y\"", read.INDEX);
                Assert.Equal("/Ecu/A&B", read.Value);
            }
        }
    }
}
