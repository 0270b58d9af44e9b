using System;
using System.IO;
using System.Linq;
using ValreRex.MDXLL;
using ValreRex.Xml.Helper;
using Xunit;

namespace VDMOffline.Tests.Mdx
{
    public class MdxRootTests
    {
        static readonly string DataFile = Path.Combine(AppContext.BaseDirectory, "Mdx", "Data", "system.mdx");

        [Fact]
        public void LoadFromFile_reads_system_features_data_dictionary_and_interfaces()
        {
            MSRSW root = MDXRoot.LoadFromFile(DataFile);

            Assert.Equal("Demo", root.SHORT_NAME.Value);
            SW_SYSTEMType system = Assert.Single(root.SW_SYSTEMS.SW_SYSTEM);
            Assert.Equal("SoftwareDemo", system.SHORT_NAME.Value);

            SW_DATA_DICTIONARY_SPECType dictionary = system.SW_DATA_DICTIONARY_SPEC;
            Assert.Equal(new[] { "rpm", "degC" }, dictionary.UNIT_SPEC.UNITS.UNIT.Select(u => u.SHORT_NAME.Value));
            Assert.Equal("U_rpm", dictionary.UNIT_SPEC.UNITS.UNIT[0].ID);
            Assert.Equal(new[] { "EngSpeed", "CoolantTemp" }, dictionary.SW_VARIABLES.SW_VARIABLE.Select(v => v.SHORT_NAME.Value));
            Assert.Equal(new[] { "CM_Speed", "CM_Temp" }, dictionary.COMPU_METHODS.COMPU_METHOD.Select(c => c.SHORT_NAME.Value));
            Assert.Equal(new[] { "uint16", "sint8" }, dictionary.BASE_TYPES.BASE_TYPE.Select(b => b.SHORT_NAME.Value));

            SW_CALPRMType calprm = Assert.Single(dictionary.SW_CALPRMS.SW_CALPRM);
            Assert.Equal("IdleSpeed", calprm.SHORT_NAME.Value);
            Assert.Equal("VALUE", calprm.CATEGORY.Value);

            SW_VARIABLEType engSpeed = dictionary.SW_VARIABLES.SW_VARIABLE[0];
            Assert.Equal("V_EngSpeed", engSpeed.ID);
            Assert.Equal("Engine speed", engSpeed.LONG_NAME.Value);
            SW_DATA_DEF_PROPSType props = engSpeed.SW_DATA_DEF_PROPS;
            Assert.Equal("uint16", props.BASE_TYPE_REF.Value);
            Assert.Equal("CM_Speed", props.COMPU_METHOD_REF.Value);
            Assert.Equal("rpm", props.UNIT_REF.Value);
            Assert.Equal("U_rpm", props.UNIT_REF.ID_REF);

            var features = system.SW_COMPONENT_SPEC.SW_COMPONENTS.Choice.OfType<SW_FEATUREType>().ToList();
            Assert.Equal(new[] { "EngineCtrl", "CoolingCtrl" }, features.Select(f => f.SHORT_NAME.Value));
            Assert.All(features, f => Assert.Equal("FCT", f.CATEGORY.Value));
            Assert.Equal("Engine control", features[0].LONG_NAME.Value);

            SW_FEATURE_INTERFACEType engineInterface = Assert.Single(features[0].SW_FEATURE_INTERFACES.SW_FEATURE_INTERFACE);
            SW_FEATURE_ELEMENTSType exported = Assert.Single(engineInterface.SW_INTERFACE_EXPORTS.SW_INTERFACE_EXPORT).SW_FEATURE_ELEMENTS;
            SW_VARIABLE_REFType exportedVariable = Assert.Single(exported.SW_VARIABLE_REFS.Choice.OfType<SW_VARIABLE_REFType>());
            Assert.Equal("EngSpeed", exportedVariable.Value);
            Assert.Equal("V_EngSpeed", exportedVariable.ID_REF);
            Assert.Single(exported.SW_CALPRM_REFS.Choice.OfType<SW_CALPRM_REFType>(), r => r.Value == "IdleSpeed");
            SW_FEATURE_ELEMENTSType imported = Assert.Single(engineInterface.SW_INTERFACE_IMPORTS.SW_INTERFACE_IMPORT).SW_FEATURE_ELEMENTS;
            Assert.Equal(new[] { "CoolantTemp" }, imported.SW_VARIABLE_REFS.Choice.OfType<SW_VARIABLE_REFType>().Select(r => r.Value));
        }

        [Fact]
        public void A_units_internal_writer_writes_its_start_tag_first_and_the_output_reads_back()
        {
            UNITType unit = MDXRoot.LoadFromFile(DataFile).SW_SYSTEMS.SW_SYSTEM[0].SW_DATA_DICTIONARY_SPEC.UNIT_SPEC.UNITS.UNIT[0];
            var ms = new MemoryStream();
            using (XmlStreamWriter w = XmlStreamWriter.CreateXmlWriter(ms, ValreRex.Xml.Helper.Encoding.Utf8))
            {
                unit.ToXml2(w, "UNIT");
            }
            string xml = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            xml = xml.Substring(xml.IndexOf("?>", StringComparison.Ordinal) + 2).TrimStart();
            Assert.StartsWith("<UNIT F-ID-CLASS=\"UNIT\" ID=\"U_rpm\">", xml);
            using (var s = new Native.XmlStreamScanner(xml, "UNIT", false))
            {
                UNITType back = UNITType.FromXml2(s, out bool _);
                Assert.Equal("U_rpm", back.ID);
                Assert.Equal("rpm", back.SHORT_NAME.Value);
            }
        }

        static string Written(Action<XmlStreamWriter> write)
        {
            string xml = AsllClasses.MissingClassTests.Write(write);
            return xml.Substring(xml.IndexOf("?>", StringComparison.Ordinal) + 2).TrimStart();
        }

        [Fact]
        public void An_addr_method_writes_a_closed_end_tag_and_the_output_reads_back()
        {
            string xml = Written(w => new SW_ADDR_METHODType { ID = "AM_1", SHORT_NAME = new SHORT_NAMEType { Value = "Am1" } }.ToXml(w, "SW-ADDR-METHOD"));
            Assert.EndsWith("</SW-ADDR-METHOD>\r\n", xml);
            using (var s = new Native.XmlStreamScanner(xml, "SW-ADDR-METHOD", false))
            {
                SW_ADDR_METHODType back = SW_ADDR_METHODType.mi(s, out bool endTag);
                if (endTag)
                    s.ReadEndTag("SW-ADDR-METHOD");
                Assert.Equal("AM_1", back.ID);
                Assert.Equal("Am1", back.SHORT_NAME.Value);
            }
        }

        [Fact]
        public void An_accessed_class_instance_without_its_optional_reference_reads_back()
        {
            var instance = new SW_ACCESSED_CLASS_INSTANCEType { S = "s" };
            string xml = Written(w => instance.ToXml2(w, "SW-ACCESSED-CLASS-INSTANCE"));
            using (var s = new Native.XmlStreamScanner(xml, "SW-ACCESSED-CLASS-INSTANCE", false))
            {
                SW_ACCESSED_CLASS_INSTANCEType back = SW_ACCESSED_CLASS_INSTANCEType.FromXml2(s, out bool _);
                Assert.Equal("s", back.S);
                Assert.Null(back.SW_CLASS_INSTANCE_REF);
            }
        }

        [Fact]
        public void Variable_prototypes_attribute_values_with_quote_and_ampersand_read_back()
        {
            var prototypes = new SW_VARIABLE_PROTOTYPESType { T = "a \"b\" & <c>", VIEW = "v" };
            string xml = Written(w => prototypes.ToXml_Internal(w, "SW-VARIABLE-PROTOTYPES"));
            using (var s = new Native.XmlStreamScanner(xml, "SW-VARIABLE-PROTOTYPES", false))
            {
                SW_VARIABLE_PROTOTYPESType back = SW_VARIABLE_PROTOTYPESType.FromXml_Internal(s, out bool _);
                Assert.Equal("a \"b\" & <c>", back.T);
                Assert.Equal("v", back.VIEW);
            }
        }

        [Fact]
        public void LoadFromFile_of_a_truncated_file_raises_XmlScanException()
        {
            string text = File.ReadAllText(DataFile);
            string truncated = Path.Combine(Path.GetTempPath(), "mdx-truncated-" + Guid.NewGuid().ToString("N") + ".mdx");
            File.WriteAllText(truncated, text.Substring(0, text.IndexOf("<SW-COMPONENT-SPEC>", StringComparison.Ordinal)));
            try
            {
                Assert.Throws<XmlScanException>(() => MDXRoot.LoadFromFile(truncated));
            }
            finally
            {
                File.Delete(truncated);
            }
        }

        [Fact]
        public void Public_FromXml_and_ToXml_refuse_without_a_licence()
        {
            Exception refused = Assert.ThrowsAny<Exception>(() => DATEType.FromXml("<DATEType>2024-01-01</DATEType>"));
            Assert.Equal("ValreRex.Xml.Helper.License.InvalidLicenseException", refused.GetType().FullName);

            MSRSW root = MDXRoot.LoadFromFile(DataFile);
            using (var stream = new MemoryStream())
            {
                refused = Assert.ThrowsAny<Exception>(() => MDXRoot.WriteToFile(root, stream, ValreRex.Xml.Helper.Encoding.Utf8));
            }
            Assert.Equal("ValreRex.Xml.Helper.License.InvalidLicenseException", refused.GetType().FullName);
        }
    }
}
