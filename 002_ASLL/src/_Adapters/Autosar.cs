// The attribute escapes that ASLL/Model/Checked/SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF_CONDITIONAL
// SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG_REF.cs calls on Autosar (the class holding its DEST labels).
namespace ValreRex.ASLL
{
    internal static partial class Autosar
    {
        /// <summary>The attribute value with the XML markup characters escaped (used to size the write buffer).</summary>
        internal static string EscapeAttr(string value) => global::System.Security.SecurityElement.Escape(value);

        /// <summary>Writes an attribute value escaped.</summary>
        internal static void XmlESC_org(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string value) => sbXml.WriteEscaped(value);
    }
}
