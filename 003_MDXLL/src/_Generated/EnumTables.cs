// The enum label tables under the names the element classes use; each stands for its table in
// EnumValues.EnumStrings (003_MDXLL/src/EnumValues/EnumStrings.cs).
using S = EnumValues.EnumStrings;

namespace ValreRex.MDXLL
{
    /// <summary>An enum label table, used as the string[] itself or through its Names.</summary>
    internal sealed class EnumLabels
    {
        internal readonly string[] Names;
        internal EnumLabels(string[] names) { Names = names; }
        internal string this[int i] => Names[i];
        internal string this[uint i] => Names[i];
        internal int Length => Names.Length;
        public static implicit operator string[](EnumLabels l) => l.Names;
    }

    internal static class EnumNames
    {
        internal static readonly EnumLabels DEST = new EnumLabels(S.SwBaseTypeValues);
        internal static readonly string[] Float = S.FloatValues;
        internal static readonly string[] KeepWithPrevious = S.KeepValues;
        internal static readonly string[] PgWide = S.PgwideValues;
        internal static readonly string[] Validity = S.ValidityValues;
    }
    internal static class EnumStrings
    {
        internal static readonly EnumLabels DEST = new EnumLabels(S.SwBaseTypeValues);
        internal static readonly string[] KEEP_WITH_PREVIOUS = S.KeepValues;
        internal static readonly string[] sz_BINDING_TIME = S.BindingTimeValues;
    }
    internal static class EnumTables { internal static readonly string[] DEST = S.SwBaseTypeValues; }
    internal static class EnumTexts { internal static readonly string[] DEST = S.SwBaseTypeValues; }
    internal static class EnumXml { internal static readonly string[] INTERVAL_TYPE = S.IntervalTypeValues; }
    internal static class XmlEnumStrings { internal static readonly string[] INTERVAL_TYPE = S.IntervalTypeValues; }
    internal static class EnumUtil { internal static readonly string[] TYPEName = S.ByteOrderValues; }
    internal static class DESTUtils { internal static readonly string[] m_values_Xml = S.SwBaseTypeValues; }
    internal static class DEST_Helper { internal static readonly string[] DEST_Strings = S.SwBaseTypeValues; }
    internal static class INVERT_Helper { internal static readonly string[] INVERT_Strings = S.InvertValues; }
    internal static class ROOT_Helper { internal static readonly string[] cmaXmlStrings = S.RootValues; }
    internal static class Mdxll { internal static readonly string[] mc_sxlEnum_DEST = S.SwBaseTypeValues; }
    internal static class xmlEnumsZasf { internal static readonly string[] des_en = S.SwBaseTypeValues; }
    internal static class __DESTEnum { internal static readonly string[] __STRINGS = S.SwBaseTypeValues; }
    internal static class DESTType { internal static readonly string[] DestAttrNames = S.SwBaseTypeValues; }
    internal static partial class XmlHelperUtility { internal static readonly string[] Enum_DEST = S.SwBaseTypeValues; }
}

namespace ValreRex
{
    internal static class nameTable { internal static readonly string[] enctable = EnumValues.EnumStrings.SwBaseTypeValues; }
}

namespace ValreRex.Xml
{
    internal static class XmlAttrs { internal static readonly string[] arrsDEST = EnumValues.EnumStrings.SwBaseTypeValues; }
}

namespace ValreRex.Xml.Helper
{
    internal static class DATA_ENUM { internal static readonly string[] DEST = EnumValues.EnumStrings.SwBaseTypeValues; }
}

namespace ValreRex.MDXLL
{
    internal static class EnumBounds
    {
        extension(DEST)
        {
            /// <summary>The first value past the last DEST label.</summary>
            internal static DEST _INVALID_ => (DEST)EnumValues.EnumStrings.SwBaseTypeValues.Length;
        }
    }
}
