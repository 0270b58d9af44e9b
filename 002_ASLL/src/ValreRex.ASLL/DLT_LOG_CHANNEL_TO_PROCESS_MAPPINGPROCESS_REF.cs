/*
 * Writes and reads one reference element that has a required DEST enum attribute, the optional
 * inherited string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml
 * reserves buffer space, writes the element through ToSeperateXml and then ends the line.
 * FromXml(string) wraps the text in a scanner and passes it to the scanner overload. That overload
 * matches attribute names character by character, rejects repeated attributes and a missing DEST,
 * and then collects the element text. Both public entry points call VToolbox.INSTANCE.require()
 * before doing any work.
 */
using ValreRex.Xml.Dialects.File_DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF;
// ****************************************************************
// DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF
// ****************************************************************


namespace ValreRex.ASLL
{
    public class DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF : ARRefBase
    {
        /// <summary>
        /// The enum value for the DEST attribute. A new instance holds the enum's zero value until
        /// FromXml or the setter assigns one.
        /// </summary>
        protected PROCESS__SUBTYPES_ENUM m_DEST;
        public PROCESS__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        /// <summary>
        /// The element's text content. When it is null, ToSeperateXml writes an empty element body,
        /// and FromXml also leaves it null for a self-closing tag.
        /// </summary>
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        /// <summary>
        /// Writes the element and then a CRLF, so that consecutive elements written by callers end
        /// up on separate lines.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToSeperateXml(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }
        /// <summary>
        /// Writes only the element, with no trailing line break. Unlike ToXml, it does not call
        /// VToolbox.INSTANCE.require() itself.
        /// </summary>
        internal void ToSeperateXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            unsafe
            {
                {
                    // Adds up a size estimate for the whole element before any append: the fixed
                    // tag and attribute text, plus the MaxByteCount of each variable part. Null
                    // inherited fields are still counted, so the estimate does not shrink when
                    // those attributes are omitted.
                    int lengthEstimation =
                        2 + 1 + sTag.Length +
                        6 + sbXml.MaxByteCount("DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGPROCESS-REF") + 1 +

                        4 + sbXml.MaxByteCount("DEST") + 2 + 5 + 1 +
                        2 + sbXml.MaxByteCount(m_S) + 1 +
                        2 + sbXml.MaxByteCount(m_T) + 1 +
                        4 + sbXml.MaxByteCount(m_BASE) + 2 +
                        13 + sbXml.MaxByteCount(m_BLUEPRINT_VALUE) + 2 +
                        5 + sbXml.MaxByteCount(m_INDEX) + 2 +

                        1 + 2 +
                        2 + 2 + 1 + sTag.Length + 1 + 1 + 3         // Maximaler Kopffuss
                        ;

                    // Reserves the estimate in a single call before the appends that follow.
                    sbXml.ReserveCapacity((uint)lengthEstimation);

                    sbXml.Append("<" + sTag);
                    // The xsi:type attribute is left out only when the caller's sType equals this
                    // element type exactly. A null or different sType adds it, so a reader can
                    // tell the concrete type.
                    if (null == sType || "DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGPROCESS-REF" != sType)
                    {
                        sbXml.Append(" xsi:type=\"DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGPROCESS-REF\"");
                    }
                    // The DEST attribute is always written, even when no enum text is appended
                    // between its quotes.
                    sbXml.Append(" DEST=\"");
                    if (1 > (int)m_DEST)
                        sbXml.Append(PROCESS__SUBTYPES_ENUM_Converter.EnumToARXML((int)m_DEST));
                    sbXml.Append('"');
                    // Each optional attribute is written only when its field is non-null. An empty
                    // string still produces an attribute with empty quotes.
                    if (null != m_S)
                    {
                        sbXml.Append(" S=\"");
                        sbXml.Append(m_S);
                        sbXml.Append('"');
                    }
                    if (null != m_T)
                    {
                        sbXml.Append(" T=\"");
                        sbXml.Append(m_T);
                        sbXml.Append('"');
                    }
                    if (null != m_BASE)
                    {
                        sbXml.Append(" BASE=\"");
                        sbXml.Append(m_BASE);
                        sbXml.Append('"');
                    }
                    if (null != m_BLUEPRINT_VALUE)
                    {
                        sbXml.Append(" BLUEPRINT-VALUE=\"");
                        sbXml.Append(m_BLUEPRINT_VALUE);
                        sbXml.Append('"');
                    }
                    if (null != m_INDEX)
                    {
                        sbXml.Append(" INDEX=\"");
                        sbXml.Append(m_INDEX);
                        sbXml.Append('"');
                    }
                    // The element always gets an explicit closing tag and is never written in
                    // self-closing form, even when m_Value is null.
                    sbXml.Append('>');
                    if (null != m_Value)
                        sbXml.Append(m_Value);
                    sbXml.Append("</" + sTag + ">");
                }
            }
        }
        /// <summary>
        /// Parses one element from a complete XML string. The using block disposes the scanner
        /// after parsing, and the end-tag flag from the overload is discarded.
        /// </summary>
        public static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (global::Native.XmlStreamScanner arScanner = new global::Native.XmlStreamScanner(sXml, "PROCESS-REF", false))
            {
                bool bScanEndTag;
                return FromXml(arScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads attributes from the scanner's current position until it reaches '&gt;' or "/&gt;",
        /// then reads the text content. The out flag reports whether content and a separate closing
        /// tag were scanned.
        /// </summary>
        internal unsafe static DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF FromXml(global::Native.XmlStreamScanner arScanner, out bool bScanEndTag)
        {
            DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF arRef = new DLT_LOG_CHANNEL_TO_PROCESS_MAPPINGPROCESS_REF();
            // Counters for how often each attribute was seen. A value above zero makes a repeat
            // throw, and DEST must be at least one once the loop ends.
            int fDEST = 0;
            int fS = 0;
            int fT = 0;
            int fBASE = 0;
            int fBLUEPRINT_VALUE = 0;
            int fINDEX = 0;

            while (true)
            {
                arScanner.MoveAfterTag();			//Nach >
                // The longest probe below, "BLUEPRINT-VALUE=", looks at 16 characters from m_nPos,
                // offsets 0 through 15, which matches the 16 reserved here.
                arScanner.ReserveCapacity(16);

                arScanner.m_sCurrentClassName = "DEST";
                // Each name must be followed immediately by '='. "DEST =" with a space therefore
                // does not match, and the probe moves on.
                if ('D' == arScanner.m_arChars[arScanner.m_nPos + 0] && 'E' == arScanner.m_arChars[arScanner.m_nPos + 1] && 'S' == arScanner.m_arChars[arScanner.m_nPos + 2] && 'T' == arScanner.m_arChars[arScanner.m_nPos + 3] && '=' == arScanner.m_arChars[arScanner.m_nPos + 4])
                {
                    // Skips the name and '=' (five characters), so the value reader starts at the
                    // opening quote.
                    arScanner.m_nPos += 5;
                    if (0 < fDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadMultiply, "DEST", arScanner.m_nLine);
                    arRef.m_DEST = (PROCESS__SUBTYPES_ENUM)arScanner.ReadEnumValue(PROCESS__SUBTYPES_ENUM_Converter.sa_PROCESS__SUBTYPES_ENUM);
                    fDEST++;
                    continue;
                }
                arScanner.m_sCurrentClassName = "S";
                if ('S' == arScanner.m_arChars[arScanner.m_nPos + 0] && '=' == arScanner.m_arChars[arScanner.m_nPos + 1])
                {
                    arScanner.m_nPos += 2;
                    if (0 < fS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadMultiply, "S", arScanner.m_nLine);
                    arRef.m_S = arScanner.ReadAttributeString();
                    fS++;
                    continue;
                }
                arScanner.m_sCurrentClassName = "T";
                if ('T' == arScanner.m_arChars[arScanner.m_nPos + 0] && '=' == arScanner.m_arChars[arScanner.m_nPos + 1])
                {
                    arScanner.m_nPos += 2;
                    if (0 < fT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadMultiply, "T", arScanner.m_nLine);
                    arRef.m_T = arScanner.ReadAttributeString();
                    fT++;
                    continue;
                }
                // BASE is tested before BLUEPRINT-VALUE. The '=' required at offset 4 keeps
                // "BLUEPRINT-VALUE=" from matching here even though both start with 'B'.
                arScanner.m_sCurrentClassName = "BASE";
                if ('B' == arScanner.m_arChars[arScanner.m_nPos + 0] && 'A' == arScanner.m_arChars[arScanner.m_nPos + 1] && 'S' == arScanner.m_arChars[arScanner.m_nPos + 2] && 'E' == arScanner.m_arChars[arScanner.m_nPos + 3] && '=' == arScanner.m_arChars[arScanner.m_nPos + 4])
                {
                    arScanner.m_nPos += 5;
                    if (0 < fBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadMultiply, "BASE", arScanner.m_nLine);
                    arRef.m_BASE = arScanner.ReadAttributeString();
                    fBASE++;
                    continue;
                }
                arScanner.m_sCurrentClassName = "BLUEPRINT-VALUE";
                if ('B' == arScanner.m_arChars[arScanner.m_nPos + 0] && 'L' == arScanner.m_arChars[arScanner.m_nPos + 1] && 'U' == arScanner.m_arChars[arScanner.m_nPos + 2] && 'E' == arScanner.m_arChars[arScanner.m_nPos + 3] && 'P' == arScanner.m_arChars[arScanner.m_nPos + 4] && 'R' == arScanner.m_arChars[arScanner.m_nPos + 5] && 'I' == arScanner.m_arChars[arScanner.m_nPos + 6] && 'N' == arScanner.m_arChars[arScanner.m_nPos + 7] && 'T' == arScanner.m_arChars[arScanner.m_nPos + 8] && '-' == arScanner.m_arChars[arScanner.m_nPos + 9] && 'V' == arScanner.m_arChars[arScanner.m_nPos + 10] && 'A' == arScanner.m_arChars[arScanner.m_nPos + 11] && 'L' == arScanner.m_arChars[arScanner.m_nPos + 12] && 'U' == arScanner.m_arChars[arScanner.m_nPos + 13] && 'E' == arScanner.m_arChars[arScanner.m_nPos + 14] && '=' == arScanner.m_arChars[arScanner.m_nPos + 15])
                {
                    arScanner.m_nPos += 16;
                    if (0 < fBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadMultiply, "BLUEPRINT-VALUE", arScanner.m_nLine);
                    arRef.m_BLUEPRINT_VALUE = arScanner.ReadAttributeString();
                    fBLUEPRINT_VALUE++;
                    continue;
                }
                arScanner.m_sCurrentClassName = "INDEX";
                if ('I' == arScanner.m_arChars[arScanner.m_nPos + 0] && 'N' == arScanner.m_arChars[arScanner.m_nPos + 1] && 'D' == arScanner.m_arChars[arScanner.m_nPos + 2] && 'E' == arScanner.m_arChars[arScanner.m_nPos + 3] && 'X' == arScanner.m_arChars[arScanner.m_nPos + 4] && '=' == arScanner.m_arChars[arScanner.m_nPos + 5])
                {
                    arScanner.m_nPos += 6;
                    if (0 < fINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadMultiply, "INDEX", arScanner.m_nLine);
                    arRef.m_INDEX = arScanner.ReadAttributeString();
                    fINDEX++;
                    continue;
                }
                // The loop ends at '>' or "/>". Any other unmatched text is passed to TestDocVer
                // before the next pass starts again with MoveAfterTag.
                if ('>' == arScanner.m_arChars[arScanner.m_nPos] || '/' == arScanner.m_arChars[arScanner.m_nPos] && '>' == arScanner.m_arChars[arScanner.m_nPos + 1])
                {
                    break;
                }
                arScanner.TestDocVer();
            }

            arScanner.m_sCurrentClassName = null;

            // DEST is mandatory. An element without it throws and names the element type, not the
            // attribute.
            if (0 == fDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.s_AttributeReadNone, "DLT-LOG-CHANNEL-TO-PROCESS-MAPPINGPROCESS-REF", arScanner.m_nLine);
            // Stays true when the start tag ends with a plain '>', and the position then steps
            // past that character. For "/>", ScanToEndTag decides the value.
            bScanEndTag = true;
            if ('>' == arScanner.m_arChars[arScanner.m_nPos])
            {
                arScanner.m_nPos++;
            }
            else
            {
                bScanEndTag = arScanner.ScanToEndTag();
            }
            if (bScanEndTag)
            {
                string sTmp;
                // Any optional leading text is joined with the text read up to the end tag, and
                // the result is stored as m_Value.
                sTmp = arScanner.ReadOptionalText();
                arRef.m_Value = sTmp + arScanner.ReadStringToEndTag();
                // Moves past the closing tag, so the caller resumes after this element.
                arScanner.MoveAfterTag();			// Nach schließendem Tag
            }
            else
            {
                // With no separate end tag, only the '>' of the start tag is skipped, and m_Value
                // stays null.
                arScanner.MoveAfterTag();			// Nach >
            }
            return arRef;

        }

    }


}
