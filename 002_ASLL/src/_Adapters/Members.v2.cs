// Helper v2: members that single files of slice v2 call on their own classes under names no file holds.

namespace ValreRex.ASLL
{
    // TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF.cs: the line end the writer appends (HH.cCR, HH.cLF),
    // nn(s): the characters of an optional attribute value (0 when it is not set), for the writer's length estimate,
    // ThrowInvalidEnum(v): the DEST value to write has no XML name
    public partial class TIME_BASE_PROVIDER_TO_PERSISTENCY_MAPPINGTIME_BASE_PROVIDER_REF
    {
        private static class HH { internal const char cCR = '\r', cLF = '\n'; }
        private static int nn(string s) => s == null ? 0 : s.Length;
        private static void ThrowInvalidEnum(int value) { throw new global::System.ArgumentOutOfRangeException("DEST", value, "enum value without an XML name"); }
    }

    // 11_XML_ARXML_4-x-x-x/.../TIME-SYNC-PORT-PROTOTYPE-TO-TIME-BASE-MAPPINGTIME-BASE-RESOURCE-REF.cs: Helper.IsEqualWordUnsafe(p, w[, n]):
    // the scanner's UTF-16 buffer at p holds the first n characters of w (all of w without n)
    public partial class TIME_SYNC_PORT_PROTOTYPE_TO_TIME_BASE_MAPPINGTIME_BASE_RESOURCE_REF
    {
        private static unsafe class Helper
        {
            internal static bool IsEqualWordUnsafe(char* p, string w) => IsEqualWordUnsafe(p, w, w.Length);
            internal static bool IsEqualWordUnsafe(char* p, string w, int n)
            {
                for (int i = 0; i < n; i++) if (p[i] != w[i]) return false;
                return true;
            }
        }
    }
}
