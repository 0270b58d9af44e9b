/*
 * Converts a text table mapping object to and from XML. ToXml writes one element through
 * ToXml_TEXT_TABLE_MAPPING and then ends the line. That element carries an optional xsi:type
 * attribute, optional S and T attributes, and a child element for each non-null field in a fixed
 * order. FromXml wraps the input string in a scanner and hands parsing to
 * FromXml_TEXT_TABLE_MAPPING.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using System.Linq;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class TEXT_TABLE_MAPPING : ARObjectBase
{
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_BITFIELD_TEXT_TABLE_MASK_FIRST;
    protected POSITIVE_INTEGER_VALUE_VARIATION_POINT m_BITFIELD_TEXT_TABLE_MASK_SECOND;
    protected BOOLEAN m_IDENTICAL_MAPPING;
    protected MAPPING_DIRECTION_ENUM m_MAPPING_DIRECTION;
    protected TEXT_TABLE_MAPPINGVALUE_PAIRS m_VALUE_PAIRS;

    public POSITIVE_INTEGER_VALUE_VARIATION_POINT BITFIELD_TEXT_TABLE_MASK_FIRST { get { return m_BITFIELD_TEXT_TABLE_MASK_FIRST; } set { m_BITFIELD_TEXT_TABLE_MASK_FIRST = value; } }
    public POSITIVE_INTEGER_VALUE_VARIATION_POINT BITFIELD_TEXT_TABLE_MASK_SECOND { get { return m_BITFIELD_TEXT_TABLE_MASK_SECOND; } set { m_BITFIELD_TEXT_TABLE_MASK_SECOND = value; } }
    public BOOLEAN IDENTICAL_MAPPING { get { return m_IDENTICAL_MAPPING; } set { m_IDENTICAL_MAPPING = value; } }
    public MAPPING_DIRECTION_ENUM MAPPING_DIRECTION { get { return m_MAPPING_DIRECTION; } set { m_MAPPING_DIRECTION = value; } }
    public TEXT_TABLE_MAPPINGVALUE_PAIRS VALUE_PAIRS { get { return m_VALUE_PAIRS; } set { m_VALUE_PAIRS = value; } }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        this.ToXml_TEXT_TABLE_MAPPING(sbXml, sTag, sType);
        sbXml.AppendLine();
    }

    internal void ToXml_TEXT_TABLE_MAPPING(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // The capacity grows with the tag length and with eight times the length of S and T, if
        // they are set. For the tag TEXT-TABLE-MAPPING with S and T null: 5+18+5+5+18+12 = 63.
        int capacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 18 + (12) + (0);
        sbXml.EnsureCapacity((uint)capacity);
        sbXml.Append('<');
        sbXml.Append(sTag);
        // xsi:type is written only when the caller expects a type name other than
        // TEXT-TABLE-MAPPING.
        if (sType != "TEXT-TABLE-MAPPING")
        {
            sbXml.Append(" xsi:type=\"TEXT-TABLE-MAPPING\"");
        }
        // A null S or T leaves its attribute out; it is never written empty.
        if (m_S != null)
        {
            sbXml.Append(" S=\""); sbXml.AppendQValue(m_S); sbXml.Append('"');
        }
        if (m_T != null)
        {
            sbXml.Append(" T=\""); sbXml.AppendQValue(m_T); sbXml.Append('"');
        }
        sbXml.AppendLine('>');
        // Children are written in this fixed order, and a null field produces no element at all.
        if (m_BITFIELD_TEXT_TABLE_MASK_FIRST != null) { m_BITFIELD_TEXT_TABLE_MASK_FIRST.ToXml(sbXml, "BITFIELD-TEXT-TABLE-MASK-FIRST", "POSITIVE-INTEGER-VALUE-VARIATION-POINT"); }
        if (m_BITFIELD_TEXT_TABLE_MASK_SECOND != null) { m_BITFIELD_TEXT_TABLE_MASK_SECOND.ToXml(sbXml, "BITFIELD-TEXT-TABLE-MASK-SECOND", "POSITIVE-INTEGER-VALUE-VARIATION-POINT"); }
        if (m_IDENTICAL_MAPPING != null) { m_IDENTICAL_MAPPING.ToXml(sbXml, "IDENTICAL-MAPPING", "BOOLEAN"); }
        if (m_MAPPING_DIRECTION != null) { m_MAPPING_DIRECTION.ToXml(sbXml, "MAPPING-DIRECTION", "MAPPING-DIRECTION-ENUM"); }
        // VALUE-PAIRS is written with its tag only, with no type name passed.
        if (m_VALUE_PAIRS != null) { m_VALUE_PAIRS.ToXml(sbXml, "VALUE-PAIRS"); }
        sbXml.AppendEndTag(sTag);
    }

    public static TEXT_TABLE_MAPPING FromXml(string sXml)
    {
        global::ValreRex.ASLL.VToolbox.INSTANCE.require();
        // The using block disposes the scanner after parsing, even if parsing throws.
        using (XmlScanner s = new XmlScanner(sXml, "TEXT-TABLE-MAPPING", false))
        {
            bool bScanEndTag;
            // The end-tag flag from the parse is discarded.
            return FromXml_TEXT_TABLE_MAPPING(s, out bScanEndTag);
        }
    }
}
}
