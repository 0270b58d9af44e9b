// Character constants of the XML markup that ECUC_CHOICE_CONTAINER_DEFSHORT_NAME_FRAGMENTS.cs compares the scanner's buffer against (Def.C_OPEN is '<', ...).
namespace ValreRex.Xml.Helper
{
    internal static class Def
    {
        internal const char C_OPEN = '<', C_CLOSE = '>';
        internal const char C_A = 'A', C_E = 'E', C_L = 'L', C_N = 'N', C_S = 'S';
    }
}
