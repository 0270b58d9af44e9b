// Helper t3: names that single left-out files of the t3 list use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // ASLL/ASLL/P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.cs: thrown by ToXml for a missing argument
    internal class XmlExportException : global::System.Exception
    {
        internal Error ErrorCode { get; }
        internal XmlExportException(Error error, string argument) : base("Argument '" + argument + "' is missing") { ErrorCode = error; }
    }

    // Legacy/ASLL.Base/_generated_cs/ROLE_BASED_MC_DATA_ASSIGNMENTMC_DATA_INSTANCE_REFS*.cs: the XML names that mark
    // a list property, an attribute property and the element text property of the generated classes
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class ArrayItemsAttribute : global::System.Attribute
    {
        public string Name { get; set; }
        public bool Optional { get; set; }
    }
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class AttrAttribute : global::System.Attribute
    {
        public string Name { get; set; }
        public bool Optional { get; set; }
        public string TagName { get; set; }
    }
    [global::System.AttributeUsage(global::System.AttributeTargets.Property | global::System.AttributeTargets.Field)]
    internal sealed class XTextValueAttribute : global::System.Attribute
    {
        public bool Optional { get; set; }
        public string TagName { get; set; }
    }
}

// FISupport/Types/simple/ENUM/SENDER_INTENT_ENUM.cs: XML names of SENDER_INTENT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.ASLL
{
    internal static partial class XmlConvert
    {
        internal static readonly string[] ASLL__SENDER_INTENT_ENUM__SIMPLE = { "WILL-SEND", "WONT-SEND" };
    }

    // ValreRex/ASLL/ARXML.cs: XML name of a PROCESS__SUBTYPES_ENUM value
    internal static partial class PROCESS__SUBTYPES_ENUM_Converter
    {
        internal static string EnumToARXML(int value) => sa_PROCESS__SUBTYPES_ENUM[value];
    }

    // ASLL/I_SIGNAL_TRIGGERINGI_SIGNAL_REF.cs: the line end written after an element
    internal static partial class GBL
    {
        internal const string XML_NEWLINE = "\r\n";
    }
}

namespace ValreRex.ASLL
{
    // VALREREX_GENERATED/ValreRex.ASLL/_Actuators__Motion_Primitives.cs: the room the S and T attribute values take in
    // the writers' capacity estimates (8 bytes a character, as the other writers count)
    public partial class ARObjectBase
    {
        protected int m_S_str_Length => m_S == null ? 0 : m_S.Length * 8;
        protected int m_T_str_Length => m_T == null ? 0 : m_T.Length * 8;
    }
}
