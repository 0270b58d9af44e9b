/*
 * Writes and parses one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text value. ToXml emits the start tag,
 * the attributes, the escaped text and the end tag. FromXml wraps the input string in a scanner
 * that expects START-ON-EVENT-REF and passes it to FromXml2. FromXml2 reads attributes until the
 * start tag closes, then reads any content into Value.
 */
using ValreRex.Xml.Dialects.File_SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF : ARRefBase
    {
        /// <summary>
        /// Holds the enum for DEST; ToXml2 looks up its XML text in
        /// XmlEnumValues.RUNNABLE_ENTITY__SUBTYPES_ENUM by integer index.
        /// </summary>
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #region Public Properties
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }
        public string Value { get => m_Value; set => m_Value = value; }
        #endregion
        #region Common Methods
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXml2(sbXml, sTag, sType);
            // Only ToXml ends the element with CRLF; ToXml2 stops right after the end tag.
            sbXml.Append('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Buffer estimate is fixed text lengths plus 8 output characters per character of each
            // optional attribute string; with a one-character tag and every optional string null
            // it is 133.
            int iLen = 5+sTag.Length+8+15+5+(m_S != null ? m_S.Length*8 : 0)+5+(m_T != null ? m_T.Length*8 : 0)+
                8+(m_BASE != null ? m_BASE.Length*8 : 0)+19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)+9+(m_INDEX != null ? m_INDEX.Length*8 : 0)+46+
                12;

            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's type.
            if ( sType != "SWC-MODE-MANAGER-ERROR-EVENTSTART-ON-EVENT-REF")
            {
                sbXml.Append(" xsi:type=\"SWC-MODE-MANAGER-ERROR-EVENTSTART-ON-EVENT-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only value 0 is looked up in the name table; any other value leaves the attribute
            // written as DEST="".
            if ((int)m_DEST < 1)
            {
                sbXml.AppendChars(XmlEnumValues.RUNNABLE_ENTITY__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when its string is non-null, and its value
            // is escaped.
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
            // A null Value gives an empty element body between the start and end tags.
            if( m_Value != null)
            {
                sbXml.AppendEscaped( m_Value);
            }
            sbXml.AppendEndTag( sTag);
        }
        /// <summary>
        /// Parses an element with the local name START-ON-EVENT-REF.
        /// </summary>
        public static SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // FromXml2 reports whether content was read through bScanEndTag, but FromXml does not
            // use it.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "START-ON-EVENT-REF", false))
            {
                bool bScanEndTag;
                return FromXml2(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Compares the characters at p with sToken one by one, so the caller must have at least
        /// sToken.Length readable characters at p.
        /// </summary>
        private static unsafe bool Matches(char* p, string sToken)
        {
            for (int i = 0; i < sToken.Length; i++)
            {
                if (p[i] != sToken[i])
                {
                    return false;
                }
            }
            return true;
        }
        internal static unsafe SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF obj = new SWC_MODE_MANAGER_ERROR_EVENTSTART_ON_EVENT_REF();
            bool bFound_DEST = false;
            bool bFound_S_ = false;
            bool bFound_T_ = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX_ = false;
            for (; ; )
            {
                s.SkipWhitespace();
                // 16 characters covers the longest token tested, "BLUEPRINT-VALUE=", so every
                // Matches call stays inside the loaded buffer.
                s.EnsureCapacity(16u);
                char* p = (char*)s.pBuffer + s.iCurrentScan;
                // Records on the scanner which attribute is being tried; it is cleared once the
                // attribute loop ends.
                s.sCurrentAttribute = "DEST";
                // The p[1] test is a quick one-character filter before the full compare; here it
                // is 'E', the second letter of DEST.
                if (p[1] == 'E' && Matches(p, "DEST="))
                {
                    // Skips the name and '=' so ReadEnum starts at the quoted value.
                    s.iCurrentScan += 5u;
                    // A repeated attribute raises ATTRIBUTE_OCCURS_TWICE_OR_MORE instead of
                    // overwriting the first value.
                    if(bFound_DEST)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE_OR_MORE, "DEST", s.sFileName);
                    }
                    obj.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.ReadEnum(XmlEnumValues.RUNNABLE_ENTITY__SUBTYPES_ENUM);
                    bFound_DEST = true;
                    continue;
                }
                s.sCurrentAttribute = "S";
                // "S=" and "T=" are short enough that they are matched without a filter character.
                if (Matches(p, "S="))
                {
                    s.iCurrentScan += 2u;
                    if(bFound_S_)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE_OR_MORE, "S", s.sFileName);
                    }
                    obj.m_S = s.ScanAttributeValue();
                    bFound_S_ = true;
                    continue;
                }
                s.sCurrentAttribute = "T";
                if (Matches(p, "T="))
                {
                    s.iCurrentScan += 2u;
                    if(bFound_T_)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE_OR_MORE, "T", s.sFileName);
                    }
                    obj.m_T = s.ScanAttributeValue();
                    bFound_T_ = true;
                    continue;
                }
                s.sCurrentAttribute = "BASE";
                if (p[1] == 'A' && Matches(p, "BASE="))
                {
                    s.iCurrentScan += 5u;
                    if(bFound_BASE)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE_OR_MORE, "BASE", s.sFileName);
                    }
                    obj.m_BASE = s.ScanAttributeValue();
                    bFound_BASE = true;
                    continue;
                }
                s.sCurrentAttribute = "BLUEPRINT-VALUE";
                if (p[1] == 'L' && Matches(p, "BLUEPRINT-VALUE="))
                {
                    s.iCurrentScan += 16u;
                    if(bFound_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE_OR_MORE, "BLUEPRINT-VALUE", s.sFileName);
                    }
                    obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                    bFound_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.sCurrentAttribute = "INDEX";
                if (p[1] == 'N' && Matches(p, "INDEX="))
                {
                    s.iCurrentScan += 6u;
                    if(bFound_INDEX_)
                    {
                        throw new XmlScanException(Error.ATTRIBUTE_OCCURS_TWICE_OR_MORE, "INDEX", s.sFileName);
                    }
                    obj.m_INDEX = s.ScanAttributeValue();
                    bFound_INDEX_ = true;
                    continue;
                }
                // A '>' or "/>" ends the start tag and leaves the loop.
                if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                {
                    break;
                }
                // A name that matches none of the tokens is passed to ScanAttributeName before the
                // loop tries again.
                s.ScanAttributeName();
            }
            s.sCurrentAttribute = null;
            // DEST is mandatory; if it was not seen, the error names this element type.
            if(!bFound_DEST)
            {
                throw new XmlScanException(Error.SUBELEMENT_OCCURS_ZERO_TIMES, "SWC-MODE-MANAGER-ERROR-EVENTSTART-ON-EVENT-REF", s.sFileName);
            }
            bScanEndTag = true;
            // A plain '>' means content follows and is consumed here; otherwise CloseStartTag
            // decides whether content and an end tag are read.
            if (((char*)s.pBuffer)[s.iCurrentScan] == '>')
            {
                s.iCurrentScan++;
            }
            else
            {
                bScanEndTag = s.CloseStartTag();
            }
            if(bScanEndTag)
            {
                string a = s.ScanElementValue();
                // Value is the scanned element text followed by the string from CDATAString.
                obj.m_Value = a + s.CDATAString();
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return obj;
        }
        #endregion
    }
}
