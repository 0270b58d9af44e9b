// Helper s3: file-local names that the files of list s3 read through a `using` alias (DEST label tables), each declared in
// the file's own dialect namespace so that no other file sees them.

// 002_ASLL/src/Predefined_ASLL/PhysicalChannel.cs (alias c: c.e.er, PHYSICAL_CHANNEL__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.F3415
{
    internal static class Const
    {
        internal static class e
        {
            internal static readonly string[] er = { "ABSTRACT-CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL", "PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL" };
        }
    }
}

// 002_ASLL/src/ValreRex.ASLL/ARClass/ASLL.DIAGNOSTIC_DATA_CHANGE_TRIGGERDATA_IDENTIFIER_REF.cs (alias c: c.e.iq, DIAGNOSTIC_DATA_IDENTIFIER__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.F3953
{
    internal static class __n2c5a77d92f138e2d3c717d16
    {
        internal static class e
        {
            internal static readonly string[] iq = { "DIAGNOSTIC-DATA-IDENTIFIER" };
        }
    }
}

// 002_ASLL/src/ValreRex/ASLL/cDIAGNOSTIC_TROUBLE_CODE_OBDDTC_PROPS_REF.cs (alias c: c.e.le, DIAGNOSTIC_TROUBLE_CODE_PROPS__SUBTYPES_ENUM)
namespace ValreRex.Xml.Dialects.F4495
{
    internal static class Common
    {
        internal static class e
        {
            internal static readonly string[] le = { "DIAGNOSTIC-TROUBLE-CODE-PROPS" };
        }
    }
}
