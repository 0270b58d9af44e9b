/*
 * Writes and parses three XML element types: a reference element with a required DEST enum
 * attribute, optional string attributes and inner text, plus two list containers, one holding
 * those references and one holding HW_ATTRIBUTE_VALUE items. Writing runs ToXml then WriteXml into
 * an XmlStreamWriter, and each container writes every non-null item through that item's ToXml
 * under a fixed child tag. Reading runs FromXml then ReadXml over an XmlStreamScanner, recognising
 * names by comparing fixed-width reads of the scanner buffer at Pos against constants. Each
 * ReadXml reports through bScanEndTag whether content follows, and the containers then check and
 * consume each child's end tag themselves. The scanner's Pos, Depth and TagStack are shared state
 * that the ReadXml methods advance in place.
 */
using ValreRex.Xml.Dialects.File_HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;



    /// <summary>
    /// Reference element whose S, T, BASE, BLUEPRINT-VALUE and INDEX fields are inherited from
    /// ARRefBase, since this class declares only DEST and the inner text.
    /// </summary>
    public class HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF : ARRefBase
    {
        /// <summary>
        /// Required on read: ReadXml throws XmlAttrMiss when DEST is absent, so a parsed instance
        /// always carries a DEST value taken from the input.
        /// </summary>
        protected HW_CATEGORY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text; it stays null when the element is read without content, and WriteXml then
        /// writes nothing between the tags.
        /// </summary>
        protected string m_Value;
        /// <summary>
        /// Requiered
        /// </summary>
        public HW_CATEGORY__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }
        /// <summary>
        /// Der Inner-Value
        /// </summary>
        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }
        /// <summary>
        /// Public entry point that calls require before writing, then ends the element with CRLF;
        /// the internal WriteXml skips both, and the containers call ToXml for each item, so every
        /// listed item gets its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Pre-sizes the writer from the tag length, fixed overheads and eight units per
            // character of each non-null attribute string. With sTag "HW-CATEGORY-REF" (15
            // characters) and all optional attributes null, the sum is 5+15+8+11+5+5+8+19+9+43+12
            // = 140.
            sbXml.Reserve((uint)(5 + sTag.Length + 8 + 11 + 5 + ((m_S != null) ? (m_S.Length * 8) : 0) + 5 + ((m_T != null) ? (m_T.Length * 8) : 0) + 8 + ((m_BASE != null) ? (m_BASE.Length * 8) : 0) + 19 + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0) + 9 + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)
                      + 43
                      + 12));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // name; the REFS container passes exactly that name, so its children get no xsi:type.
            if (sType != "HW-PIN-GROUPHW-CATEGORY-REFSHW-CATEGORY-REF")
                sbXml.Append(" xsi:type=\"HW-PIN-GROUPHW-CATEGORY-REFSHW-CATEGORY-REF\"");
            // The DEST attribute is always opened and closed, even when no name is appended
            // between the quotes.
            sbXml.Append(" DEST=\"");
            // The name is looked up in the HwCategorySubtypes table by the enum's numeric value
            // and is appended only when that value is below 1.
            if ((int)m_DEST < 1)
                sbXml.AppendRaw(EnumNameTables.HwCategorySubtypes.Names[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is omitted entirely when null and otherwise written escaped,
            // in the same order the reader tries them.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // The element always gets an explicit end tag through AppendEndTag, never a
            // self-closing form, even when Value is null.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendEndTag(sTag);
        }
        /// <returns>Gibt eine neue HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF Instanz zurück</returns>
        /// <param name="sXml">Der HW-CATEGORY-REF Inhalt</param>
        public static HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is created for the expected root name and disposed by the using block
            // once ReadXml returns; the end-tag flag is discarded here.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HW-CATEGORY-REF", false))
                return ReadXml(s, out _);
        }
        /// <summary>
        /// Expects Pos just past the element name, which is where the REFS container leaves it
        /// after matching the start tag. Leaves the end tag unread and returns true in bScanEndTag
        /// so the caller checks it.
        /// </summary>
        internal static unsafe HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF o = new HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF();
            // One flag per attribute, used to reject duplicates and, for DEST, to enforce presence
            // after the loop.
            bool bDest = false, bS = false,
              bT = false, bBase = false,
              bBlueprintValue = false, bIndex = false;
            // Each pass matches one known attribute and continues, stops at the end of the start
            // tag, or skips an unknown attribute, so attribute order in the input does not matter.
            while (true)
            {
                s.SkipWhitespace();
                // The widest test below reads a 64-bit value at Pos+12, covering units 12 to 15,
                // so 16 units are requested before any comparison.
                s.Reserve(16);
                s.CurrentAttribute = "DEST";
                // A single-unit pre-check at Pos+1 short-circuits before the wider comparison. The
                // combined test is zero only when the long at Pos and the unit at Pos+4 both
                // match, and that five-unit match is what Pos then skips.
                if ((*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 69) && ((((*(long*)(s.Buffer + (s.Pos * 2))) - 23644254530502724L) | (long)(uint)(*(ushort*)(s.Buffer + ((s.Pos + 4) * 2)) - 61)) == 0))
                {
                    s.Pos += 5;
                    // A repeated attribute throws XmlAttrMulti instead of silently overwriting the
                    // first value.
                    if (bDest)
                        throw new XmlScanException(Error.XmlAttrMulti, "DEST", s.Location);
                    // The enum is read through the same name table the writer uses, so reading and
                    // writing share one mapping.
                    o.m_DEST = (HW_CATEGORY__SUBTYPES_ENUM)s.ReadEnumValue(EnumNameTables.HwCategorySubtypes.Names);
                    bDest = true;
                    continue;
                }
                s.CurrentAttribute = "S";
                // One 32-bit read compares two units at once; on a match Pos skips exactly those 2
                // units.
                if (*(uint*)(s.Buffer + (s.Pos * 2)) == 3997779)
                {
                    s.Pos += 2;
                    if (bS)
                        throw new XmlScanException(Error.XmlAttrMulti, "S", s.Location);
                    o.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + (s.Pos * 2)) == 3997780)
                {
                    s.Pos += 2;
                    if (bT)
                        throw new XmlScanException(Error.XmlAttrMulti, "T", s.Location);
                    o.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                s.CurrentAttribute = "BASE";
                // Same shape as the DEST test with different constants; five units are matched and
                // skipped.
                if ((*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 65) && ((((*(long*)(s.Buffer + (s.Pos * 2))) - 19422129879580738L) | (long)(uint)(*(ushort*)(s.Buffer + ((s.Pos + 4) * 2)) - 61)) == 0))
                {
                    s.Pos += 5;
                    if (bBase)
                        throw new XmlScanException(Error.XmlAttrMulti, "BASE", s.Location);
                    o.m_BASE = s.ReadAttributeValue();
                    bBase = true;
                    continue;
                }
                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four 64-bit comparisons cover 16 units, all of which must match before Pos
                // advances by 16.
                if ((*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 76) && ((((*(long*)(s.Buffer + (s.Pos * 2))) - 19422138470236226L) | ((*(long*)(s.Buffer + ((s.Pos + 4) * 2))) - 21955361721417808L) | ((*(long*)(s.Buffer + ((s.Pos + 8) * 2))) - 18296242856329300L) | ((*(long*)(s.Buffer + ((s.Pos + 12) * 2))) - 17170269937664076L)) == 0))
                {
                    s.Pos += 16;
                    if (bBlueprintValue)
                        throw new XmlScanException(Error.XmlAttrMulti, "BLUEPRINT-VALUE", s.Location);
                    o.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    bBlueprintValue = true;
                    continue;
                }
                s.CurrentAttribute = "INDEX";
                // One long plus one 32-bit read cover 6 units, which Pos then skips.
                if ((*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 78) && ((((*(long*)(s.Buffer + (s.Pos * 2))) - 19422065455923273L) | (long)(*(uint*)(s.Buffer + ((s.Pos + 4) * 2)) - 3997784u)) == 0))
                {
                    s.Pos += 6;
                    if (bIndex)
                        throw new XmlScanException(Error.XmlAttrMulti, "INDEX", s.Location);
                    o.m_INDEX = s.ReadAttributeValue();
                    bIndex = true;
                    continue;
                }
                // Ends the loop when the next units match either the one-unit or the two-unit
                // terminator pattern; anything else is an attribute this class does not know.
                if ((*(ushort*)(s.Buffer + (s.Pos * 2)) == 62) || ((*(ushort*)(s.Buffer + (s.Pos * 2)) == 47) && (*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) == 62)))
                    break;
                // Unknown attributes are skipped rather than rejected.
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            // The error names the element type rather than the DEST attribute.
            if (!bDest)
                throw new XmlScanException(Error.XmlAttrMiss, "HW-PIN-GROUPHW-CATEGORY-REFSHW-CATEGORY-REF", s.Location);
            bScanEndTag = true;
            // For the one-unit terminator Pos steps past it and content is assumed; otherwise
            // CloseStartTagText decides whether content follows.
            if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 62)
                s.Pos++;
            else
                bScanEndTag = s.CloseStartTagText();
            // When the flag is false, no text is read and Value stays null.
            if (bScanEndTag)
            {
                string sText = s.ReadText(),
                  sRest = s.ReadTextToEndTag();
                // The text is read in two parts and joined, so Value holds everything up to the
                // end tag, which is left for the caller.
                o.m_Value = sText + sRest;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return o;
        }
    }
    public partial class HW_PIN_GROUPHW_CATEGORY_REFS
    {
        /// <summary>
        /// Null when no child was read or none was assigned; WriteXml treats null as no children.
        /// </summary>
        protected List<HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF> m_HW_CATEGORY_REF;
        /// <summary>
        /// Optional
        /// </summary>
        public List<HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF> HW_CATEGORY_REF
        {
            get => m_HW_CATEGORY_REF;
            set => m_HW_CATEGORY_REF = value;
        }
        /// <summary>
        /// Public entry point calling require and ending with CRLF, as in the reference class.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves only for the opening tag; each child reserves its own space in its
            // WriteXml.
            sbXml.Reserve((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // Null lists and null entries are skipped, so neither produces an element.
            if (m_HW_CATEGORY_REF != null)
                foreach (var o2 in m_HW_CATEGORY_REF)
                    if (o2 != null)
                        o2.ToXml(sbXml, "HW-CATEGORY-REF", "HW-PIN-GROUPHW-CATEGORY-REFSHW-CATEGORY-REF");
            sbXml.AppendEndTag(sTag);
        }
        /// <returns>Gibt eine neue HW_PIN_GROUPHW_CATEGORY_REFS Instanz zurück</returns>
        /// <param name="sXml">Der HW-CATEGORY-REFS Inhalt</param>
        public static HW_PIN_GROUPHW_CATEGORY_REFS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HW-CATEGORY-REFS", false))
                return ReadXml(s, out _);
        }
        /// <summary>
        /// Expects Pos just past the container's own name. Child start and end tags are consumed
        /// here, while each child's attributes and text are read by the child's ReadXml.
        /// </summary>
        internal static unsafe HW_PIN_GROUPHW_CATEGORY_REFS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            HW_PIN_GROUPHW_CATEGORY_REFS o = new HW_PIN_GROUPHW_CATEGORY_REFS();
            // The one-unit test lets Pos step past the start-tag end directly; otherwise
            // CloseStartTag decides whether children can follow.
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 62)
                s.Pos++;
            else
                bScanEndTag = s.CloseStartTag();
            if (bScanEndTag)
            {
                // Depth rises for the children and TagStack records the child name at that level;
                // both are restored by the decrement after the loop.
                s.Depth++;
                s.TagStack[s.Depth] = "HW-CATEGORY-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Reserve(17);
                    // The reads reach Pos+15 and IsNameEnd(16) checks one unit more, hence the
                    // reservation of 17. IsNameEnd prevents a longer name that shares this prefix
                    // from matching. The loop ends at the first unit sequence that is not this
                    // child's start tag.
                    if ((*(ushort*)(s.Buffer + (s.Pos * 2)) != 60)
                      || (*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) != 72) || ((((*(long*)(s.Buffer + ((s.Pos + 1) * 2))) - 18859016718843976L) | ((*(long*)(s.Buffer + ((s.Pos + 5) * 2))) - 19985019704705089L) | ((*(long*)(s.Buffer + ((s.Pos + 9) * 2))) - 12666756209442895L) | (long)(*(uint*)(s.Buffer + ((s.Pos + 13) * 2)) - 4522066u) | (long)(uint)(*(ushort*)(s.Buffer + ((s.Pos + 15) * 2)) - 70)) != 0)
                      || (!s.IsNameEnd(16)))
                        break;
                    // Moves Pos past the 16 matched units so the child's ReadXml starts at its
                    // attributes.
                    s.Pos += 16;
                    // The list is created lazily, so it stays null when no child element is
                    // present.
                    if (o.m_HW_CATEGORY_REF == null)
                        o.m_HW_CATEGORY_REF = new List<HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF>();
                    o.m_HW_CATEGORY_REF.Add(HW_PIN_GROUPHW_CATEGORY_REFSHW_CATEGORY_REF.ReadXml(s, out bool bEndTag));
                    // Only when the child reported content is its end tag checked here; a child
                    // without content needs no end tag.
                    if (bEndTag)
                    {
                        s.Reserve(18);
                        // The comparisons reach Pos+16, which is why 18 units were reserved: 17
                        // for the end tag plus one for the test that follows. A mismatch throws
                        // through ThrowEndTagMismatch.
                        if (((long)(*(uint*)(s.Buffer + (s.Pos * 2)) - 3080252u) | ((*(long*)(s.Buffer + ((s.Pos + 2) * 2))) - 18859016718843976L) | ((*(long*)(s.Buffer + ((s.Pos + 6) * 2))) - 19985019704705089L) | ((*(long*)(s.Buffer + ((s.Pos + 10) * 2))) - 12666756209442895L) | (long)(*(uint*)(s.Buffer + ((s.Pos + 14) * 2)) - 4522066u) | (long)(uint)(*(ushort*)(s.Buffer + ((s.Pos + 16) * 2)) - 70)) != 0)
                            s.ThrowEndTagMismatch("HW-CATEGORY-REF");
                        s.Pos += 17;
                        // After the 17 matched units, a single terminator unit is stepped over
                        // directly; anything else is passed over by SkipToTagEnd.
                        if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 62)
                            s.Pos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Trims spare list capacity once reading is finished.
                if (o.m_HW_CATEGORY_REF != null)
                    o.m_HW_CATEGORY_REF.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return o;
        }
    }
    public partial class HW_PIN_GROUPHW_ATTRIBUTE_VALUES
    {
        /// <summary>
        /// Null when no HW-ATTRIBUTE-VALUE child was read or none was assigned; WriteXml then
        /// writes an empty container.
        /// </summary>
        protected List<HW_ATTRIBUTE_VALUE> m_HW_ATTRIBUTE_VALUE;
        /// <summary>
        /// Optional
        /// </summary>
        public List<HW_ATTRIBUTE_VALUE> HW_ATTRIBUTE_VALUE
        {
            get => m_HW_ATTRIBUTE_VALUE;
            set => m_HW_ATTRIBUTE_VALUE = value;
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Same layout as the REFS writer, with HW-ATTRIBUTE-VALUE as both the child tag and the
        /// expected type.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            sbXml.Reserve((uint)(5 + sTag.Length));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_HW_ATTRIBUTE_VALUE != null)
                foreach (var o2 in m_HW_ATTRIBUTE_VALUE)
                    if (o2 != null)
                        o2.ToXml(sbXml, "HW-ATTRIBUTE-VALUE", "HW-ATTRIBUTE-VALUE");
            sbXml.AppendEndTag(sTag);
        }
        /// <returns>Gibt eine neue HW_PIN_GROUPHW_ATTRIBUTE_VALUES Instanz zurück</returns>
        /// <param name="sXml">Der HW-ATTRIBUTE-VALUES Inhalt</param>
        public static HW_PIN_GROUPHW_ATTRIBUTE_VALUES FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "HW-ATTRIBUTE-VALUES", false))
                return ReadXml(s, out _);
        }
        /// <summary>
        /// Same flow as the REFS reader with a longer child name. Each item is parsed by
        /// HW_ATTRIBUTE_VALUE.ReadXml, and its end tag is checked here.
        /// </summary>
        internal static unsafe HW_PIN_GROUPHW_ATTRIBUTE_VALUES ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            HW_PIN_GROUPHW_ATTRIBUTE_VALUES o = new HW_PIN_GROUPHW_ATTRIBUTE_VALUES();
            bScanEndTag = true;
            if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 62)
                s.Pos++;
            else
                bScanEndTag = s.CloseStartTag();
            if (bScanEndTag)
            {
                s.Depth++;
                s.TagStack[s.Depth] = "HW-ATTRIBUTE-VALUE";
                while (true)
                {
                    s.SkipWhitespace();
                    s.Reserve(20);
                    // The reads reach Pos+18 and IsNameEnd(19) checks one unit more, hence the
                    // reservation of 20.
                    if ((*(ushort*)(s.Buffer + (s.Pos * 2)) != 60)
                      || (*(ushort*)(s.Buffer + ((s.Pos + 1) * 2)) != 72) || ((((*(long*)(s.Buffer + ((s.Pos + 1) * 2))) - 18296066765422664L) | ((*(long*)(s.Buffer + ((s.Pos + 5) * 2))) - 20548025492701268L) | ((*(long*)(s.Buffer + ((s.Pos + 9) * 2))) - 19422134175858754L) | ((*(long*)(s.Buffer + ((s.Pos + 13) * 2))) - 21392377408520237L) | (long)(*(uint*)(s.Buffer + ((s.Pos + 17) * 2)) - 4522069u)) != 0)
                      || (!s.IsNameEnd(19)))
                        break;
                    s.Pos += 19;
                    if (o.m_HW_ATTRIBUTE_VALUE == null)
                        o.m_HW_ATTRIBUTE_VALUE = new List<HW_ATTRIBUTE_VALUE>();
                    o.m_HW_ATTRIBUTE_VALUE.Add(ValreRex.ASLL.HW_ATTRIBUTE_VALUE.ReadXml(s, out bool bEndTag));
                    if (bEndTag)
                    {
                        s.Reserve(21);
                        // The comparisons cover 20 units, and one more is read after Pos += 20,
                        // which gives the 21 reserved.
                        if (((long)(*(uint*)(s.Buffer + (s.Pos * 2)) - 3080252u) | ((*(long*)(s.Buffer + ((s.Pos + 2) * 2))) - 18296066765422664L) | ((*(long*)(s.Buffer + ((s.Pos + 6) * 2))) - 20548025492701268L) | ((*(long*)(s.Buffer + ((s.Pos + 10) * 2))) - 19422134175858754L) | ((*(long*)(s.Buffer + ((s.Pos + 14) * 2))) - 21392377408520237L) | (long)(*(uint*)(s.Buffer + ((s.Pos + 18) * 2)) - 4522069u)) != 0)
                            s.ThrowEndTagMismatch("HW-ATTRIBUTE-VALUE");
                        s.Pos += 20;
                        if (*(ushort*)(s.Buffer + (s.Pos * 2)) == 62)
                            s.Pos++;
                        else
                            s.SkipToTagEnd();
                    }
                }
                if (o.m_HW_ATTRIBUTE_VALUE != null)
                    o.m_HW_ATTRIBUTE_VALUE.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return o;
        }
    }
}
