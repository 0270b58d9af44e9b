/*
 * Reads and writes one XML reference element whose DEST attribute names a subtype of executable
 * entity and whose text content is the reference path. ToXml2 reserves writer space and then
 * writes the opening tag, its attributes, the escaped text and the closing tag. The scanner-based
 * FromXml reads attributes in any order until the tag ends, requires DEST, and then reads the text
 * content. The public string overload wraps the scanner-based one in a scanner it creates and
 * disposes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;

    /// <summary>
    ///     <para>Describes a reference to EXECUTABLE-ENTITY specified by shortname path (uses DEST attribute to specify the subtype of the executable entity).</para>
    /// </summary>
    public partial class MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF : ARRefBase
    {
        /// <summary>
        /// Holds an index into Escape.m_EXECUTABLE_ENTITY__SUBTYPES_ENUM_array; FromXml stores the
        /// token index from that table here, and ToXml2 looks it up again.
        /// </summary>
        protected EXECUTABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Holds the unescaped text content; null means the element is written with no content.
        /// </summary>
        protected string m_Value;

        public EXECUTABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        /// <summary>
        /// Appends a CR LF after the element, so each element written this way ends its own line;
        /// ToXml2 writes no line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml2(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer up front from fixed counts plus 8 per character of each optional
            // attribute value. With a three-letter tag and every optional value null, the result
            // is 5+3+8+22+5+5+8+19+9+41+12 = 137.
            int iLen = 5 + sTag.Length + 8 + 22 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 41 + 12;
            sbXml.Require((uint) iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller expects a different element
            // type than this class's own name.
            if (sType != "MEASURED-STACK-USAGEEXECUTABLE-ENTITY-REF")
                sbXml.Append(" xsi:type=\"MEASURED-STACK-USAGEEXECUTABLE-ENTITY-REF\"");
            sbXml.Append(" DEST=\"");
            // Only enum values 0 to 5 have an entry in the lookup table; any other value leaves
            // the attribute written as DEST="".
            if ((int) m_DEST < 6)
                sbXml.AppendRaw(Escape.m_EXECUTABLE_ENTITY__SUBTYPES_ENUM_array[(int) m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is skipped when null and escaped when present, always in the
            // order S, T, BASE, BLUEPRINT-VALUE, INDEX.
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
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.AppendClosingTag(sTag);
        }

        public static MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF FromXml(string sXml)
        {
            // The trailing end-tag flag from the inner parse is not needed here and is dropped
            // once the scanner is disposed.
            using (XmlScanner s = new XmlScanner(sXml, "EXECUTABLE-ENTITY-REF", false))
            {
                bool bScanEndTag;
                return FromXml(s, out bScanEndTag);
            }
        }

        internal static unsafe MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF FromXml(XmlScanner s, out bool bScanEndTag)
        {
            MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF output = new MEASURED_STACK_USAGEEXECUTABLE_ENTITY_REF();
            // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX; they
            // reject a second copy of an attribute and record whether DEST appeared.
            bool fFound0 = false;
            bool fFound1 = false;
            bool fFound2 = false;
            bool fFound3 = false;
            bool fFound4 = false;
            bool fFound5 = false;
            for (;;)
            {
                s.SkipWhitespace();
                // Ensures enough characters are buffered for the widest test below, which reads 16
                // characters from the current position.
                s.Require(16);
                // sTag names the attribute being tested, so the scanner can report it if reading
                // fails; it is reset to null after the loop.
                s.sTag = "DEST";
                // A cheap single-character test comes first, and the packed 64-bit comparison runs
                // only when it passes; a match advances past the name and its delimiter.
                if (s.pTag[s.iPos + 1] == 'E' && ((*(long*) (s.pTag + s.iPos) - 23644254530502724L | (uint) (*(s.pTag + s.iPos + 4) - 61)) == 0))
                {
                    s.iPos += 5;
                    if (fFound0)
                        throw new XmlScanException(Error.ERROR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "DEST", s.iLinePos);
                    // NextToken returns the token's position in the same table that ToXml2 writes
                    // from, so both directions map the enum the same way.
                    output.m_DEST = (EXECUTABLE_ENTITY__SUBTYPES_ENUM) s.NextToken(Escape.m_EXECUTABLE_ENTITY__SUBTYPES_ENUM_array);
                    fFound0 = true;
                    continue;
                }

                s.sTag = "S";
                if (*(uint*) (s.pTag + s.iPos) == 3997779u)
                {
                    s.iPos += 2;
                    if (fFound1)
                        throw new XmlScanException(Error.ERROR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "S", s.iLinePos);
                    output.m_S = s.ScanString();
                    fFound1 = true;
                    continue;
                }

                s.sTag = "T";
                if (*(uint*) (s.pTag + s.iPos) == 3997780u)
                {
                    s.iPos += 2;
                    if (fFound2)
                        throw new XmlScanException(Error.ERROR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "T", s.iLinePos);
                    output.m_T = s.ScanString();
                    fFound2 = true;
                    continue;
                }

                s.sTag = "BASE";
                if (s.pTag[s.iPos + 1] == 'A' && ((*(long*) (s.pTag + s.iPos) - 19422129879580738L | (uint) (*(s.pTag + s.iPos + 4) - 61)) == 0))
                {
                    s.iPos += 5;
                    if (fFound3)
                        throw new XmlScanException(Error.ERROR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "BASE", s.iLinePos);
                    output.m_BASE = s.ScanString();
                    fFound3 = true;
                    continue;
                }

                s.sTag = "BLUEPRINT-VALUE";
                if (s.pTag[s.iPos + 1] == 'L' && (*(long*) (s.pTag + s.iPos) - 19422138470236226L | *(long*) (s.pTag + s.iPos + 4) - 21955361721417808L | *(long*) (s.pTag + s.iPos + 8) - 18296242856329300L | *(long*) (s.pTag + s.iPos + 12) - 17170269937664076L) == 0L)
                {
                    s.iPos += 16;
                    if (fFound4)
                        throw new XmlScanException(Error.ERROR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "BLUEPRINT-VALUE", s.iLinePos);
                    output.m_BLUEPRINT_VALUE = s.ScanString();
                    fFound4 = true;
                    continue;
                }

                s.sTag = "INDEX";
                if (s.pTag[s.iPos + 1] == 'N' && ((*(long*) (s.pTag + s.iPos) - 19422065455923273L | (uint) (*(uint*) (s.pTag + s.iPos + 4) - 3997784u)) == 0))
                {
                    s.iPos += 6;
                    if (fFound5)
                        throw new XmlScanException(Error.ERROR_ATTRIBUTE_PRESENT_MORE_THAN_ONCE, "INDEX", s.iLinePos);
                    output.m_INDEX = s.ScanString();
                    fFound5 = true;
                    continue;
                }

                // The loop ends only at '>' or '/>'; any unmatched attribute is skipped, so
                // unknown attributes are ignored rather than rejected.
                if (s.pTag[s.iPos] == '>' || s.pTag[s.iPos] == '/' && s.pTag[s.iPos + 1] == '>')
                    break;
                s.SkipToNextAttributeName();
            }

            s.sTag = null;
            // DEST is the only mandatory attribute. The exception names the element rather than
            // the attribute.
            if (!fFound0)
                throw new XmlScanException(Error.MISSING_MANDATORY_VALUE_IN_ATTRIBUTE, "MEASURED-STACK-USAGEEXECUTABLE-ENTITY-REF", s.iLinePos);
            bScanEndTag = true;
            if (s.pTag[s.iPos] == '>')
                s.iPos++;
            else
                bScanEndTag = s.SkipBeyondDeleteVoidedContents();
            if (bScanEndTag)
            {
                string s1 = s.GetString();
                // Value is the current string joined with the rest of the content read up to the
                // end tag.
                output.m_Value = s1 + s.ScanDeleteVoidedContents();
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return output;
        }
    }
}
