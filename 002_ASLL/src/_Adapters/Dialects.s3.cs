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

// 002_ASLL/src/ASLL49/SENDER_REC_RECORD_TYPE_MAPPING.cs: EqHelper.IsEqual(p, "<TAG") - the chars at p are the string's chars
namespace ValreRex.Xml.Dialects.F1989
{
    internal static unsafe class EqHelper
    {
        internal static bool IsEqual(char* p, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/TestNS/DIAGNOSTIC_EVENT_INTERFACENAMESPACES.cs: Common.MemCmp(buffer, offset, "<TAG", n) == 0 when the n chars
// at buffer + offset are the string's first n chars (memcmp order otherwise)
namespace ValreRex.Xml.Dialects.F3768
{
    internal static unsafe class Common
    {
        internal static int MemCmp(char* pBuffer, uint uOffset, string sText, int nChars)
        {
            char* p = pBuffer + uOffset;
            for (int i = 0; i < nChars; i++)
            {
                int d = p[i] - sText[i];
                if (d != 0) return d;
            }
            return 0;
        }
    }
}

// 002_ASLL/src/Capabilities/AUTOSAR/ASLL_A_Foundation/TIMING_EVENTSHORT_NAME_FRAGMENTS.cs: ("<TAG").EqualsAt(buffer, offset)
namespace ValreRex.Xml.Dialects.F2509
{
    internal static unsafe class StringAt_s3
    {
        internal static bool EqualsAt(this string sText, char* pBuffer, uint uOffset)
        {
            char* p = pBuffer + uOffset;
            for (int i = 0; i < sText.Length; i++)
                if (p[i] != sText[i]) return false;
            return true;
        }
    }
}

// 002_ASLL/src/Aviation_Industry/1000/ASLL/ASLL_Core/Runtime/RAW_DATA_STREAM_GRANT_DESIGNRAW_DATA_STREAM_REF.cs: the DEST labels
// of RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM (GetName to write, GetTable to read)
namespace ValreRex.Xml.Dialects.F2295
{
    internal static class RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUMConvert
    {
        private static readonly string[] s_aNames = { "RAW-DATA-STREAM-CLIENT-INTERFACE" };
        internal static string GetName(global::ValreRex.ASLL.RAW_DATA_STREAM_CLIENT_INTERFACE__SUBTYPES_ENUM e) => s_aNames[(int)e];
        internal static string[] GetTable() => s_aNames;
    }
}

// 002_ASLL/src/FISupport/Types/simple/ENUM/SECURITY_EVENT_REPORTING_MODE_ENUM.cs: the text values of
// SECURITY_EVENT_REPORTING_MODE_ENUM__SIMPLE (AUTOSAR SecurityEventReportingModeEnum), in the enum's order
namespace ValreRex.Xml.Dialects.F2876
{
    internal static class Labels_s3
    {
        internal static readonly string[] ASLL__SECURITY_EVENT_REPORTING_MODE_ENUM__SIMPLE = { "BRIEF", "BRIEF-BYPASSING-FILTERS", "DETAILED", "DETAILED-BYPASSING-FILTERS", "OFF" };
    }
}
