/*
 * Maps one conditional reference element to and from XML text: an optional reference child and an
 * optional variation-point child, plus the S and T attributes kept in inherited fields. Writing
 * goes through ToXml, which wraps WriteXml and adds a trailing line break, and each child writes
 * itself with its own ToXml. Reading starts at FromXml, which opens a scanner over the text and
 * hands it to Scan. Scan reads the attributes, then tries each child in a fixed order and
 * delegates to that child type's own Scan. The private Matches helper reads the scanner buffer
 * directly, so each probe comes after an Ensure call sized for the longest text it compares.
 */
using ValreRex.Xml.Dialects.File_ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    // ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL
    ///<summary>Reference to ECUC module configuration values with an optional variation point.</summary>
    public partial class ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL : ValreRex.ASLL.ARObjectBase
    {
        #region Properties
        ///<summary><para>Reference to the ECUC module configuration values.</para></summary>
        protected ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF m_ECUC_MODULE_CONFIGURATION_VALUES_REF;
        ///<summary><para>Reference to the ECUC module configuration values.</para></summary>
        public ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF ECUC_MODULE_CONFIGURATION_VALUES_REF
        {
            get
            {
                return m_ECUC_MODULE_CONFIGURATION_VALUES_REF;
            }
            set
            {
                m_ECUC_MODULE_CONFIGURATION_VALUES_REF = value;
            }
        }

        ///<summary>Variation Point</summary>
        protected ValreRex.ASLL.VARIATION_POINT m_VARIATION_POINT;
        ///<summary>Variation Point</summary>
        public ValreRex.ASLL.VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        #endregion Properties

        #region Conversion

        /// <summary>Converts this object to its XML representation.</summary>
        /// <param name="sbXml">Reference to a <see cref="XmlStreamWriter"/> instance.</param>
        /// <param name="sTag">XML tag.</param>
        /// <param name="sType">XML type.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Run();
            WriteXml(sbXml, sTag, sType);
            // WriteXml stops right after the end tag, and the line break is added only here, so an
            // element written through this public entry point ends on its own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>Writes the element with its attributes and child elements.</summary>
        /// <param name="sbXml">Reference to a <see cref="XmlStreamWriter"/> instance.</param>
        /// <param name="sTag">XML tag.</param>
        /// <param name="sType">XML type.</param>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is the size estimate reserved before writing: fixed amounts plus the tag
            // length, plus eight characters per character of S and T. For example, a tag of length
            // 40, an S of 3 characters and a null T give 5 + 40 + 5 + 24 + 5 + 0 + 48 + 12 = 139.
            int nCapacity = 5 + sTag.Length
                + 5 + EscapedLength(m_S)
                + 5 + EscapedLength(m_T)
                + 48 + 12;
            // Reserves the estimated space in the writer once, before the appends below.
            sbXml.Ensure((uint)nCapacity);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the caller's expected type differs from this class's type name, the concrete
            // type is written as xsi:type so a reader can tell which type the element holds. When
            // the two match, no type attribute is written.
            if (sType != "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL")
            {
                sbXml.Append(" xsi:type=\"ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL\"");
            }
            // Each attribute is written only when its value is non-null, so an unset S or T leaves
            // no attribute at all.
            AppendAttribute(sbXml, "S", m_S);
            AppendAttribute(sbXml, "T", m_T);
            sbXml.Append('>', '\r', '\n');
            // Children are written in a fixed order, reference first and variation point second,
            // and a null child is left out. Scan expects the same order.
            if (m_ECUC_MODULE_CONFIGURATION_VALUES_REF != null)
            {
                // The type argument equals the child's own type name, so the child writes no
                // xsi:type attribute.
                m_ECUC_MODULE_CONFIGURATION_VALUES_REF.ToXml(sbXml, "ECUC-MODULE-CONFIGURATION-VALUES-REF", "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONALECUC-MODULE-CONFIGURATION-VALUES-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>Scanner function.</summary>
        /// <param name="sXml">XML text.</param>
        /// <returns>An instance of <see cref="ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL"/>.</returns>
        public static ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL FromXml(string sXml)
        {
            RuntimeCheck.Run();
            // The scanner is disposed when the using block ends, after Scan has built the object.
            // This entry point does not use the end-tag flag that Scan returns.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "ECUC-MODULE-CONFIGURATION-VALUES-REF-CONDITIONAL", false))
            {
                bool bScanEndTag;
                return ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL.Scan(scanner, out bScanEndTag);
            }
        }

        /// <summary>Scans the element at the current position of the reader.</summary>
        /// <param name="s">Reader positioned after the start tag name.</param>
        /// <param name="bScanEndTag">True if the element has content and an end tag.</param>
        /// <returns>The scanned instance.</returns>
        internal static unsafe ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL result = new ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONAL();
            // These flags record which attributes were already read, so a second S or T in the
            // same start tag throws DuplicateAttribute instead of overwriting the first value.
            bool bS = false;
            bool bT = false;
            while (true)
            {
                s.SkipWhitespace();
                // Makes at least two characters available, which is enough for the longest probe
                // in this loop (S=, T= and />). This is needed because Matches reads the buffer
                // without a length check.
                s.Ensure(2);
                s.CurrentAttribute = "S";
                if (Matches(s, "S="))
                {
                    s.Position += 2u;
                    if (bS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    result.m_S = s.ReadAttributeValue();
                    bS = true;
                    continue;
                }
                s.CurrentAttribute = "T";
                if (Matches(s, "T="))
                {
                    s.Position += 2u;
                    if (bT)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                    }
                    result.m_T = s.ReadAttributeValue();
                    bT = true;
                    continue;
                }
                // The end of the attribute list is only detected here, not consumed; the code
                // after the loop decides between > and />.
                if (Matches(s, ">") || Matches(s, "/>"))
                {
                    break;
                }
                // Any attribute that is neither S nor T is skipped without error.
                s.SkipAttribute();
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // A plain > means content and an end tag follow. For anything else, ReadTagClose
            // reports whether content follows, and a false result skips all child scanning.
            if (Matches(s, ">"))
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ReadTagClose();
            }
            if (bScanEndTag)
            {
                s.SkipWhitespace();
                // Depth and TagStack name the child expected at this level while it is scanned.
                // The depth is lowered again after each attempt, whether or not the child was
                // found.
                s.Depth++;
                s.TagStack[s.Depth] = "ECUC-MODULE-CONFIGURATION-VALUES-REF";
                // Asks for 38 characters: the 37 of the opening name plus one for the IsNameEnd
                // check that follows it.
                s.Ensure(38);
                // IsNameEnd rejects a tag whose name only starts with this text. If the child is
                // absent, nothing is consumed and the field stays null.
                if (Matches(s, "<ECUC-MODULE-CONFIGURATION-VALUES-REF") && s.IsNameEnd(37u))
                {
                    s.Position += 37u;
                    bool bRefEndTag;
                    result.m_ECUC_MODULE_CONFIGURATION_VALUES_REF = ValreRex.ASLL.ECUC_MODULE_CONFIGURATION_VALUES_REF_CONDITIONALECUC_MODULE_CONFIGURATION_VALUES_REF.Scan(s, out bRefEndTag);
                    // Only a child with content has its own end tag to consume here; a self-closed
                    // child has none.
                    if (bRefEndTag)
                    {
                        // Asks for 39 characters: 38 for the closing name plus one for the >
                        // checked next. A different closing name throws a mismatch error.
                        s.Ensure(39);
                        if (!Matches(s, "</ECUC-MODULE-CONFIGURATION-VALUES-REF"))
                        {
                            s.ThrowEndTagMismatch("ECUC-MODULE-CONFIGURATION-VALUES-REF");
                        }
                        s.Position += 38u;
                        if (Matches(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            // Anything other than > right after the closing name is skipped up to
                            // the end of the tag.
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Ensure(17);
                // The variation point is looked for only after the reference child. If the input
                // puts the variation point first, the reference that follows it is not read into
                // this object.
                if (Matches(s, "<VARIATION-POINT") && s.IsNameEnd(16u))
                {
                    s.Position += 16u;
                    bool bPointEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bPointEndTag);
                    if (bPointEndTag)
                    {
                        s.Ensure(18);
                        if (!Matches(s, "</VARIATION-POINT"))
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17u;
                        if (Matches(s, ">"))
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                // Whitespace before the parent's end tag is consumed here, but the end tag itself
                // is left for the caller.
                s.SkipWhitespace();
            }
            else
            {
                // A self-closed element has no children, so both child fields stay null.
                s.SkipWhitespace();
            }
            return result;
        }

        /// <summary>
        /// Compares sText character by character against the buffer at the current position without
        /// moving the position. It returns true for an empty string, and callers must first Ensure
        /// at least sText.Length characters.
        /// </summary>
        private static unsafe bool Matches(global::Native.XmlStreamScanner s, string sText)
        {
            char* pText = (char*)s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (pText[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Reserves eight output characters per input character, and 0 for null; a 5-character
        /// value reserves 40.
        /// </summary>
        private static int EscapedLength(string sValue)
        {
            return sValue != null ? sValue.Length * 8 : 0;
        }

        /// <summary>
        /// A null value writes nothing at all, not even the leading space, so unset attributes
        /// leave no trace in the start tag.
        /// </summary>
        private static void AppendAttribute(XmlStreamWriter sbXml, string sName, string sValue)
        {
            if (sValue != null)
            {
                sbXml.Append(' ');
                sbXml.Append(sName);
                sbXml.Append("=\"");
                sbXml.AppendEscaped(sValue);
                sbXml.Append('"');
            }
        }
        #endregion Conversion
    }
}
