// Helper w1: members that single files of slice w1 call on their own classes.

namespace ValreRex.ASLL
{
    // ValreRex_Team/.../SL/C_LIBRARY/Serializer/*_ENUM.cs count, under #if DEBUG, the steps of their ToXml / FromXml in
    // SourceCodeLineBuilder++ and hand the count to the writer / scanner as their SourceCodeLine (Dialects.w1.cs).
    public partial class DIAGNOSTIC_DYNAMICALLY_DEFINE_DATA_IDENTIFIER_SUBFUNCTION_ENUM { internal static uint SourceCodeLineBuilder; }
    public partial class DIAGNOSTIC_EVENT_CLEAR_ALLOWED_ENUM { internal static uint SourceCodeLineBuilder; }
    public partial class DIAGNOSTIC_EVENT_DISPLACEMENT_STRATEGY_ENUM { internal static uint SourceCodeLineBuilder; }
    public partial class DIAGNOSTIC_EVENT_KIND_ENUM { internal static uint SourceCodeLineBuilder; }
}
