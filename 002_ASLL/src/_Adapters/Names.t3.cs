// Helper t3: names that single left-out files of the t3 list use and no file declares (only those files use them).

namespace ValreRex.Xml.Helper
{
    // ASLL/ASLL/P_PORT_PROTOTYPE_IN_SOFTWARE_CLUSTER_DESIGN_INSTANCE_REF.cs: thrown by ToXml for a missing argument
    internal class XmlExportException : global::System.Exception
    {
        internal Error ErrorCode { get; }
        internal XmlExportException(Error error, string argument) : base("Argument '" + argument + "' is missing") { ErrorCode = error; }
    }
}

// FISupport/Types/simple/ENUM/SENDER_INTENT_ENUM.cs: XML names of SENDER_INTENT_ENUM__SIMPLE (index = enum value)
namespace ValreRex.ASLL
{
    internal static partial class XmlConvert
    {
        internal static readonly string[] ASLL__SENDER_INTENT_ENUM__SIMPLE = { "WILL-SEND", "WONT-SEND" };
    }
}
