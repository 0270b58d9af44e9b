// Helper u4: members that files of its round-6 list read under their own names, each in the class that reads it.

namespace ValreRex.ASLL
{
    // ASLL/SCALE-CONSTR-VALIDITY-ENUM.cs: the value is an enum, not a string; Crv: the XML names of
    // SCALE_CONSTR_VALIDITY_ENUM__SIMPLE (index = enum value)
    public partial class SCALE_CONSTR_VALIDITY_ENUM
    {
        private bool m_bIsString;
        private static readonly string[] Crv = EnumStrings.aSCALE_CONSTR_VALIDITY_ENUM__SIMPLE;
    }
}
