using System.IO;
using Native;
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.AsllVariation
{
    /// <summary>Variation points and their conditions (part of every identifiable's documentation chain), read and
    /// written behind the licence check through the internal methods that the public FromXml / ToXml call.</summary>
    public class VariationPointTests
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
        public void VariationPoint_ReadsLabel_SystemConditionAndPostBuildConditions()
        {
            const string xml =
                "<VARIATION-POINT S=\"s1\">\r\n" +
                "  <SHORT-LABEL>vp1</SHORT-LABEL>\r\n" +
                "  <FORMAL-BLUEPRINT-CONDITION>X &gt; <SYSC-REF DEST=\"SW-SYSTEMCONST\">/SC/Y</SYSC-REF></FORMAL-BLUEPRINT-CONDITION>\r\n" +
                "  <SW-SYSCOND BINDING-TIME=\"PRE-COMPILE-TIME\">A &amp;&amp; <SYSC-REF DEST=\"SW-SYSTEMCONST\">/SC/X</SYSC-REF> &gt; 1</SW-SYSCOND>\r\n" +
                "  <POST-BUILD-VARIANT-CONDITIONS>\r\n" +
                "    <POST-BUILD-VARIANT-CONDITION>\r\n" +
                "      <MATCHING-CRITERION-REF DEST=\"POST-BUILD-VARIANT-CRITERION\">/Crit/C1</MATCHING-CRITERION-REF>\r\n" +
                "      <VALUE>3</VALUE>\r\n" +
                "    </POST-BUILD-VARIANT-CONDITION>\r\n" +
                "  </POST-BUILD-VARIANT-CONDITIONS>\r\n" +
                "</VARIATION-POINT>";
            using (var s = new XmlStreamScanner(xml, "VARIATION-POINT", false))
            {
                VARIATION_POINT vp = VARIATION_POINT._FromXml(s, out bool bScanEndTag);
                Assert.True(bScanEndTag);
                Assert.Equal("s1", vp.S);
                Assert.Equal("vp1", vp.SHORT_LABEL.Value);

                Assert.Equal("X > ", ((XString)vp.FORMAL_BLUEPRINT_CONDITION.Choice[0]).Text);
                Assert.Equal("/SC/Y", ((SYSC_REF)vp.FORMAL_BLUEPRINT_CONDITION.Choice[1]).Value);

                CONDITION_BY_FORMULA cond = vp.SW_SYSCOND;
                Assert.Equal(BINDING_TIME_ENUM__SIMPLE.PRE_COMPILE_TIME, cond.BINDING_TIME);
                Assert.Equal(3, cond.Choice.Count);
                Assert.Equal("A && ", ((XString)cond.Choice[0]).Text);
                Assert.Equal("/SC/X", ((SYSC_REF)cond.Choice[1]).Value);
                Assert.Equal(" > 1", ((XString)cond.Choice[2]).Text);

                POST_BUILD_VARIANT_CONDITION pbv = Assert.Single(vp.POST_BUILD_VARIANT_CONDITIONS.POST_BUILD_VARIANT_CONDITION);
                Assert.Equal("/Crit/C1", pbv.MATCHING_CRITERION_REF.Value);
                Assert.Equal("3", ((XString)Assert.Single(pbv.VALUE.Choice)).Text);
            }
        }

        [Fact]
        public void ConditionByFormula_WritesTextAndReferences_AsItReadsThem()
        {
            var cond = new CONDITION_BY_FORMULA { BINDING_TIME = BINDING_TIME_ENUM__SIMPLE.LINK_TIME };
            cond.Choice = new System.Collections.Generic.List<object>
            {
                new XString("N < "),
                new SYSC_STRING_REF { DEST = SW_SYSTEMCONST__SUBTYPES_ENUM.SW_SYSTEMCONST, Value = "/SC/Name" },
            };
            string written = Write(w => cond.__SubToXml(w, "SW-SYSCOND", "CONDITION-BY-FORMULA"));
            Assert.Contains("<SW-SYSCOND BINDING-TIME=\"LINK-TIME\">N &lt; <SYSC-STRING-REF DEST=\"SW-SYSTEMCONST\">/SC/Name</SYSC-STRING-REF>", written);

            using (var s = new XmlStreamScanner(written, "SW-SYSCOND", false))
            {
                CONDITION_BY_FORMULA read = CONDITION_BY_FORMULA.Scan(s, out bool bScanEndTag);
                Assert.Equal(BINDING_TIME_ENUM__SIMPLE.LINK_TIME, read.BINDING_TIME);
                Assert.Equal("N < ", ((XString)read.Choice[0]).Text);
                Assert.Equal("/SC/Name", ((SYSC_STRING_REF)read.Choice[1]).Value);
            }
        }

        [Fact]
        public void IntegerValueVariationPoint_RoundTrip_KeepsAttributesAndContent()
        {
            var value = new INTEGER_VALUE_VARIATION_POINT { BINDING_TIME = BINDING_TIME_ENUM__SIMPLE.SYSTEM_DESIGN_TIME, SHORT_LABEL = "lbl_1" };
            value.Choice = new System.Collections.Generic.List<object> { new XString("42") };
            string written = Write(w => value._ToXml(w, "VALUE", "INTEGER-VALUE-VARIATION-POINT"));

            using (var s = new XmlStreamScanner(written, "VALUE", false))
            {
                INTEGER_VALUE_VARIATION_POINT read = INTEGER_VALUE_VARIATION_POINT.FromXmlInternal(s, out bool bScanEndTag);
                Assert.Equal(BINDING_TIME_ENUM__SIMPLE.SYSTEM_DESIGN_TIME, read.BINDING_TIME);
                Assert.Equal("lbl_1", read.SHORT_LABEL);
                Assert.Equal("42", ((XString)Assert.Single(read.Choice)).Text);
            }
        }

        [Fact]
        public void EcucQueryRef_WritesItsDest_AndReadsItBack()
        {
            var query = new BLUEPRINT_FORMULAECUC_QUERY_REF { DEST = ECUC_QUERY__SUBTYPES_ENUM.ECUC_QUERY, Value = "/Ecuc/Q1" };
            string written = Write(w => query.ToXmlX(w, "ECUC-QUERY-REF", "BLUEPRINT-FORMULAECUC-QUERY-REF"));
            string element = written.Substring(written.IndexOf("<ECUC-QUERY-REF"));
            Assert.StartsWith("<ECUC-QUERY-REF DEST=\"ECUC-QUERY\">/Ecuc/Q1</ECUC-QUERY-REF>", element);

            using (var s = new XmlStreamScanner(element, "ECUC-QUERY-REF", false))
            {
                BLUEPRINT_FORMULAECUC_QUERY_REF read = BLUEPRINT_FORMULAECUC_QUERY_REF.FromXmlX(s, out bool bScanEndTag);
                Assert.Equal(ECUC_QUERY__SUBTYPES_ENUM.ECUC_QUERY, read.DEST);
                Assert.Equal("/Ecuc/Q1", read.Value);
            }
        }

        [Fact]
        public void StandardNameEnum_PublicEntries_RefuseWithoutLicence()
        {
            Assert.Throws<ValreRex.Xml.Helper.License.InvalidLicenseException>(() => STANDARD_NAME_ENUM.FromXml("<STANDARD-NAME-ENUM>AP</STANDARD-NAME-ENUM>"));
            Assert.Throws<ValreRex.Xml.Helper.License.InvalidLicenseException>(() => new STANDARD_NAME_ENUM().ToXml(null, "APPLIES-TO", "STANDARD-NAME-ENUM"));
        }

        [Fact]
        public void StandardNameEnum_ReadsItsLiteral_AndRejectsAnUnknownOne()
        {
            using (var s = new XmlStreamScanner("<APPLIES-TO>FO</APPLIES-TO>", "APPLIES-TO", false))
            {
                Assert.Equal(STANDARD_NAME_ENUM__SIMPLE.FO, STANDARD_NAME_ENUM._FromXml(s, out bool bScanEndTag).Value);
            }
            using (var s = new XmlStreamScanner("<APPLIES-TO>XX</APPLIES-TO>", "APPLIES-TO", false))
            {
                Assert.Throws<XmlScanException>(() => STANDARD_NAME_ENUM._FromXml(s, out bool bScanEndTag));
            }
        }

        [Fact]
        public void AppliesToDependencies_ReadEachStandard_AndAWrongEndTagIsAnError()
        {
            using (var s = new XmlStreamScanner("<APPLIES-TO-DEPENDENCIES><APPLIES-TO>AP</APPLIES-TO> <APPLIES-TO>TC</APPLIES-TO></APPLIES-TO-DEPENDENCIES>", "APPLIES-TO-DEPENDENCIES", false))
            {
                STRUCTURED_REQAPPLIES_TO_DEPENDENCIES read = STRUCTURED_REQAPPLIES_TO_DEPENDENCIES.FromXml(s, out bool bScanEndTag);
                Assert.Equal(new[] { STANDARD_NAME_ENUM__SIMPLE.AP, STANDARD_NAME_ENUM__SIMPLE.TC }, read.APPLIES_TO.ConvertAll(a => a.Value));
            }
            using (var s = new XmlStreamScanner("<APPLIES-TO-DEPENDENCIES><APPLIES-TO>AP</APPLIES-TX></APPLIES-TO-DEPENDENCIES>", "APPLIES-TO-DEPENDENCIES", false))
            {
                Assert.Throws<XmlScanException>(() => STRUCTURED_REQAPPLIES_TO_DEPENDENCIES.FromXml(s, out bool bScanEndTag));
            }
        }

        [Fact]
        public void ShortNameFragments_ReadEachFragment()
        {
            const string xml = "<SHORT-NAME-FRAGMENTS><SHORT-NAME-FRAGMENT><FRAGMENT>A</FRAGMENT><ROLE>r</ROLE></SHORT-NAME-FRAGMENT>" +
                               "<SHORT-NAME-FRAGMENT><FRAGMENT>B</FRAGMENT><ROLE>r</ROLE></SHORT-NAME-FRAGMENT></SHORT-NAME-FRAGMENTS>";
            using (var s = new XmlStreamScanner(xml, "SHORT-NAME-FRAGMENTS", false))
            {
                STDSHORT_NAME_FRAGMENTS read = STDSHORT_NAME_FRAGMENTS.ReadXml(s, out bool bScanEndTag);
                Assert.Equal(2, read.SHORT_NAME_FRAGMENT.Count);
                Assert.Equal("B", read.SHORT_NAME_FRAGMENT[1].FRAGMENT.Value);
            }
        }
    }
}
