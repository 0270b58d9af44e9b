// The element tag of each value specification, under the name the choice INIT-VALUE (FIELD-SENDER-COM-SPEC) reads and writes it by.
namespace ValreRex.ASLL
{
    public partial class APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION { internal const string m_sTag = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"; }
    public partial class APPLICATION_RULE_BASED_VALUE_SPECIFICATION { internal const string m_sTag = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"; }
    public partial class APPLICATION_VALUE_SPECIFICATION { internal const string m_sTag = "APPLICATION-VALUE-SPECIFICATION"; }
    public partial class ARRAY_VALUE_SPECIFICATION { internal const string m_sTag = "ARRAY-VALUE-SPECIFICATION"; }
    public partial class COMPOSITE_RULE_BASED_VALUE_SPECIFICATION { internal const string m_sTag = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"; }
    public partial class CONSTANT_REFERENCE { internal const string m_sTag = "CONSTANT-REFERENCE"; }
    public partial class NOT_AVAILABLE_VALUE_SPECIFICATION { internal const string m_sTag = "NOT-AVAILABLE-VALUE-SPECIFICATION"; }
    public partial class NUMERICAL_RULE_BASED_VALUE_SPECIFICATION { internal const string m_sTag = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"; }
    public partial class NUMERICAL_VALUE_SPECIFICATION { internal const string m_sTag = "NUMERICAL-VALUE-SPECIFICATION"; }
    public partial class RECORD_VALUE_SPECIFICATION { internal const string m_sTag = "RECORD-VALUE-SPECIFICATION"; }
    public partial class REFERENCE_VALUE_SPECIFICATION { internal const string m_sTag = "REFERENCE-VALUE-SPECIFICATION"; }
    public partial class TEXT_VALUE_SPECIFICATION { internal const string m_sTag = "TEXT-VALUE-SPECIFICATION"; }
}
