// Helper u6: members that single files of slice u6 call on their own classes under names no file holds.

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_EVENT_TO_STORAGE_CONDITION_GROUP_MAPPINGDIAGNOSTIC_EVENT_REF
    {
        /// <summary>The XML names of DIAGNOSTIC_EVENT__SUBTYPES_ENUM (index = enum value), the DEST labels the file writes and reads.</summary>
        static readonly string[] m_BinFmtList = { "DIAGNOSTIC-EVENT" };
    }
}
