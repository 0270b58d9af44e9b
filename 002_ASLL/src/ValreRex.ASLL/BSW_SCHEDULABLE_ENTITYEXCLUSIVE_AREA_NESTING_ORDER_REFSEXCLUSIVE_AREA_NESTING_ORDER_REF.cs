/*
 * Writes and reads a reference element that has one required enum attribute, DEST, optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and text content. WriteXmlContent reserves
 * capacity from the attribute lengths, then writes the tag, an optional xsi:type, the attributes
 * that are set, the escaped text and the end tag. Parse loops over attributes, matching each name
 * against packed constants. It throws on a repeated known attribute, skips unknown ones, and stops
 * at '>' or '/>'. After the loop it requires DEST and reads the text content when the tag is not
 * self-closing.
 */
using ScanStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF : ARRefBase
    {
        /// <summary>
        /// Only enum values whose int is below 1 get a string from EnumStrings on write. Any other
        /// value produces an empty DEST="".
        /// </summary>
        protected EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Null after parsing a self-closing tag. Otherwise it is set from the text content. A null
        /// value writes no text.
        /// </summary>
        protected string m_Value;
        public EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            WriteXmlContent(sbXml, sTag, sType);
            sbXml.AppendText('\r', '\n');
            return;
        }
        internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Each optional string is counted at 8 per char to allow for entity expansion, and the
            // fixed numbers cover attribute names and punctuation. For example, tag "X" with every
            // string null gives 5+1+8+28+5+5+8+19+9+87+12 = 187. Setting S to "ab" adds 16, for
            // 203.
            int k = 5 + sTag.Length + 8 + 28 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 87 + 12;
            sbXml.IncreaseCapacity((uint)k);
            sbXml.AppendText('<');
            sbXml.AppendText(sTag);
            // The xsi:type attribute is written only when the type the caller expects differs from
            // this class's type name.
            if (sType != "BSW-SCHEDULABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF") sbXml.AppendText(" xsi:type=\"BSW-SCHEDULABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF\"");
            sbXml.AppendText(" DEST=\"");
            unchecked
            {
                if ((int)m_DEST < 1) sbXml.AppendTextUnchecked(EnumStrings.EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.AppendText('"');

            if (m_S != null)
            {
                sbXml.AppendText(" S=\"");
                sbXml.AppendTextWithEntities(m_S);
                sbXml.AppendText('"');
            }
            if (m_T != null)
            {
                sbXml.AppendText(" T=\"");
                sbXml.AppendTextWithEntities(m_T);
                sbXml.AppendText('"');
            }
            if (m_BASE != null)
            {
                sbXml.AppendText(" BASE=\"");
                sbXml.AppendTextWithEntities(m_BASE);
                sbXml.AppendText('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.AppendText(" BLUEPRINT-VALUE=\"");
                sbXml.AppendTextWithEntities(m_BLUEPRINT_VALUE);
                sbXml.AppendText('"');
            }
            if (m_INDEX != null)
            {
                sbXml.AppendText(" INDEX=\"");
                sbXml.AppendTextWithEntities(m_INDEX);
                sbXml.AppendText('"');
            }
            sbXml.AppendText('>');
            // Text goes through AppendTextWithEntities, so special characters are escaped on the
            // way out.
            if (m_Value != null)
            {
                sbXml.AppendTextWithEntities(m_Value);
            }
                        sbXml.AppendEndTag(sTag);
            return;
        }
        public static BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF FromXml(string sXml)
        {
            using (ScanStream s = new ScanStream(sXml, "EXCLUSIVE-AREA-NESTING-ORDER-REF", false))
            {
                bool bEatEndTag;
                return Parse(s, out bEatEndTag);
            }
        }
        internal unsafe static BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF Parse(ScanStream s, out bool bScanEndTag)
        {
            BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF o = new BSW_SCHEDULABLE_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFSEXCLUSIVE_AREA_NESTING_ORDER_REF();

            // These flags catch duplicate attributes. bHaveDEST also enforces that DEST is
            // present.
            bool bHaveDEST = false;
            bool bHaveS = false;
            bool bHaveT = false;
            bool bHaveBASE = false;
            bool bHaveBLUEPRINT_VALUE = false;
            bool bHaveINDEX = false;
            for (;;)
            {
                s.SkipWhitespace();
                // Sixteen chars cover the longest test, the BLUEPRINT-VALUE check, which reads
                // four longs from pos to pos+15.
                s.EnsureIn(16);
                // TagName is set before each candidate test and reset to null after the loop.
                s.TagName = "DEST";
                // A single char at pos+1 is tested first as a cheap filter. Then a long covering
                // chars 0 to 3 and a comparison of char 4 must both match before pos moves by 5.
                if (s.buf[s.pos + 1] == 'E' && ((*(long*)(s.buf+s.pos) ^ 23644254530502724L | (uint)(s.buf[s.pos+4]^61)) == 0))
                {
                    s.pos += 5;
                    if (bHaveDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.Location);
                    o.m_DEST = (EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumStrings.EXCLUSIVE_AREA_NESTING_ORDER__SUBTYPES_ENUM);
                    bHaveDEST = true;
                }
                else
                {
                    s.TagName = "S";
                    // One uint covers two chars: the one-letter name and the char after it. On a
                    // match pos moves by 2.
                    if (*(uint*)(s.buf+s.pos) == 3997779)
                    {
                        s.pos += 2;
                        if (bHaveS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                        o.m_S = s.ScanAttributeValue();
                        bHaveS = true;
                    }
                    else
                    {
                        s.TagName = "T";
                        if (*(uint*)(s.buf+s.pos) == 3997780)
                        {
                            s.pos += 2;
                            if (bHaveT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                            o.m_T = s.ScanAttributeValue();
                            bHaveT = true;
                        }
                        else
                        {
                            s.TagName = "BASE";
                            // Same shape as the DEST test: a long over four chars plus a check on
                            // the fifth char.
                            if (s.buf[s.pos + 1] == 'A' && ((*(long*)(s.buf+s.pos) ^ 19422129879580738L | (uint)(s.buf[s.pos+4]^61)) == 0))
                            {
                                s.pos += 5;
                                if (bHaveBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.Location);
                                o.m_BASE = s.ScanAttributeValue();
                                bHaveBASE = true;
                            }
                            else
                            {
                                s.TagName = "BLUEPRINT-VALUE";
                                // Four overlapping long reads cover chars 0 to 15, and pos then
                                // moves by 16.
                                if (s.buf[s.pos + 1] == 'L' && (*(long*)(s.buf+s.pos) ^ 19422138470236226L | *(long*)(s.buf+s.pos+4) ^ 21955361721417808L | *(long*)(s.buf+s.pos+8) ^ 18296242856329300L | *(long*)(s.buf+s.pos+12) ^ 17170269937664076L) == 0)
                                {
                                    s.pos += 16;
                                    if (bHaveBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.Location);
                                    o.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                                    bHaveBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.TagName = "INDEX";
                                    // A long covers chars 0 to 3 and a uint covers chars 4 and 5,
                                    // which together account for the 6-char advance.
                                    if (s.buf[s.pos + 1] == 'N' && ((*(long*)(s.buf+s.pos) ^ 19422065455923273L | (uint)(*(uint*)(s.buf+s.pos+4)^3997784)) == 0))
                                    {
                                        s.pos += 6;
                                        if (bHaveINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.Location);
                                        o.m_INDEX = s.ScanAttributeValue();
                                        bHaveINDEX = true;
                                    }
                                    else 
                                    {
                                        // Only '>' or '/>' ends the attribute loop. Any other
                                        // unrecognized attribute is skipped, not rejected.
                                        if (s.buf[s.pos] == '>' || (s.buf[s.pos] == '/' && s.buf[s.pos + 1] == '>')) break;
                                        s.SkipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.TagName = null;
            // Checked after the loop, so DEST may appear anywhere among the attributes.
            if (!bHaveDEST) throw new XmlScanException(Error.MissingRequiredAttribute, "BSW-SCHEDULABLE-ENTITYEXCLUSIVE-AREA-NESTING-ORDER-REFSEXCLUSIVE-AREA-NESTING-ORDER-REF", s.Location);
            bScanEndTag=true;
            // A false result from ScanAttributesEnd means there is no content, so Value stays
            // null.
            if (s.buf[s.pos] == '>') s.pos++;
            else bScanEndTag = s.ScanAttributesEnd();
            if (bScanEndTag) 
            {
                string sText = s.ScanTextStart();
                // The text is read in two parts and joined. string.Concat treats a null part as
                // empty, so Value is never null on this path.
                o.m_Value = string.Concat(sText, s.ScanTextRest());
                s.SkipWhitespace();
                return o;
            }
            else s.SkipWhitespace();
            return o;
        }
    }
}
