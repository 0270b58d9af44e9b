/*
 * Writes and reads an XML reference element whose DEST attribute names a runnable-entity subtype
 * and whose text content becomes Value. ToXml checks the writer and delegates to ToXml_, which
 * reserves space first, then appends the tag, DEST, any of S, T, BASE, BLUEPRINT-VALUE and INDEX
 * that are set, and the escaped text. FromXml wraps the string in a scanner and passes it to
 * FromScanner. FromScanner accepts attributes in any order, throws on a repeated or missing DEST,
 * and then reads text up to the end tag.
 */
using XmlScanner2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF;
namespace ValreRex.ASLL
{
    using System.Text;
    using ValreRex.Xml.Helper;

    /// <summary>
    /// Reference to the event that starts a runnable entity when the operation is invoked.
    /// </summary>
    public partial class OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF : ARRefBase
    {
        // class members
        protected RUNNABLE_ENTITY__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Type of referenced runnable entity.
        /// 
        /// </summary>
        public RUNNABLE_ENTITY__SUBTYPES_ENUM DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
            }
        }

        // class members
        protected string m_Value;

        /// <summary>
        /// Element text content. When it is null, the body is written empty. Parsing leaves it null
        /// when the scanner reports no end tag to read.
        /// </summary>
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        /// <summary>
        /// Creates the beginning part of an XML element of type OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF.  
        /// </summary>
        /// <param name="sbXml">StringBuilder to which the new XML element will be appended.</param>
        /// <param name="sTag">XML tag to be used for the element.</param>
        /// <param name="sType">Type to be reported by the xsi:type attribute.  Specify null to use the default type.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            if (sbXml == null) throw new System.ArgumentNullException("sbXml");
            // ToXml_ writes only the element; the CRLF is appended here, so callers of ToXml_ get
            // no trailing line break.
            ToXml_(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXml_(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int nIndent = 5 + sTag.Length;

            // The 8 covers the DEST name, its equals sign and both quotes.
            int nMemberLen = 8 + 15;

            // Each set attribute reserves eight times its length for the escaped text. The
            // constant covers the leading space, name, equals sign and quotes, e.g. 5 for S=, 19
            // for BLUEPRINT-VALUE=.
            nMemberLen += 5 + (null == m_S ? 0 : m_S.Length * 8);
            nMemberLen += 5 + (null == m_T ? 0 : m_T.Length * 8);
            nMemberLen += 8 + (null == m_BASE ? 0 : m_BASE.Length * 8);
            nMemberLen += 19 + (null == m_BLUEPRINT_VALUE ? 0 : m_BLUEPRINT_VALUE.Length * 8);
            nMemberLen += 9 + (null == m_INDEX ? 0 : m_INDEX.Length * 8);
 
            // Example: tag "EVENT-REF" (9 chars) with every optional attribute null gives nIndent
            // 14 and nMemberLen 23+5+5+8+19+9 = 69, so nLen = 14+69+41+12 = 136.
            int nLen = nIndent + nMemberLen + 41 + 12;
            sbXml.EnsureSpace((uint)nLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // append custom type attribute
            if (sType != "OPERATION-INVOKED-EVENTSTART-ON-EVENT-REF") { sbXml.Append(" xsi:type=\"OPERATION-INVOKED-EVENTSTART-ON-EVENT-REF\""); }
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1) { sbXml.AppendRaw(EnumStrings.RUNNABLE_ENTITY__SUBTYPES_ENUM[(int)m_DEST]); }
            sbXml.Append('"'); 
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AsXmlText(m_S);
                sbXml.Append('"'); 
            }
            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AsXmlText(m_T);
                sbXml.Append('"'); 
            }
            if (m_BASE != null) {
                sbXml.Append(" BASE=\"");
                sbXml.AsXmlText(m_BASE);
                sbXml.Append('"'); 
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AsXmlText(m_BLUEPRINT_VALUE);
                sbXml.Append('"'); 
            }
            if (m_INDEX != null) {
                sbXml.Append(" INDEX=\"");
                sbXml.AsXmlText(m_INDEX);
                sbXml.Append('"'); 
            }
            sbXml.Append('>');
            // Text is passed through AsXmlText, like the attribute values, rather than appended
            // raw.
            if (null != m_Value) { sbXml.AsXmlText(m_Value); }
            sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append('>');
        }

        public static OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF FromXml(string sXml)
        {
            if (sXml == null) throw new System.ArgumentNullException("sXml");
            // The using block disposes the scanner as soon as parsing returns or throws.
            using (XmlScanner2 xs = new XmlScanner2(sXml, "START-ON-EVENT-REF", false))
            {
                // The end-tag flag is not needed here, so it is discarded.
                return FromScanner(xs, out _);
            }
        }

        /// <summary>
        /// Parses one element starting at the scanner's cursor. bScanEndTag tells the caller
        /// whether text and an end tag were consumed.
        /// </summary>
        internal unsafe static OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF FromScanner(XmlScanner2 s, out bool bScanEndTag)
        {
            OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF rv = new OPERATION_INVOKED_EVENTSTART_ON_EVENT_REF();
            bool DEST_found = false;
            bool S_found = false;
            bool T_found = false;
            bool BASE_found = false;
            bool BLUEPRINT_VALUE_found = false;
            bool INDEX_found = false;

            while (true)
            {
                // Each pass first checks for a fault left by the previous attribute's scan.
                s.CheckFault();
                // The widest comparison below, for BLUEPRINT-VALUE, reads 16 positions from the
                // cursor, so that many must be available.
                s.Ensure(16);

        // Before each test, lpMemberFault is set to the member being tried, and it is cleared to
        // null after the loop.
        s.lpMemberFault = "DEST";
        // The single-position test rejects most non-matches cheaply before the packed long/int
        // comparisons. On a match, the cursor skips exactly the compared length: 5 here, 2 for S
        // and T, 5 for BASE, 16 for BLUEPRINT-VALUE and 6 for INDEX.
        if (((*(s.lpTxt + (int)s.ix + 1)) == 69) && ((((*(long*)(s.lpTxt + (int)s.ix+0)) - 0x54005300450044) | ((int)*(s.lpTxt + (int)s.ix + 4) - 61)) == 0))
        {
            s.ix += 5;
            // The *_found flags make a second occurrence of any known attribute an error instead
            // of a silent overwrite.
            if (DEST_found) { throw new XmlScanException(Error.MemberOccursTwice, "DEST", s.lpStart); }
            // DEST is matched against the same EnumStrings table that ToXml uses, and the
            // resulting index is cast to the enum.
            rv.m_DEST = (RUNNABLE_ENTITY__SUBTYPES_ENUM)s.Enum(EnumStrings.RUNNABLE_ENTITY__SUBTYPES_ENUM);
            DEST_found = true;
        }
        else
        {
        s.lpMemberFault = "S";
        if ((*(int*)(s.lpTxt + (int)s.ix)) == 0x3D0053)
        {
            s.ix += 2;
            if (S_found) { throw new XmlScanException(Error.MemberOccursTwice, "S", s.lpStart); }
            rv.m_S = s.ScanString();
            S_found = true;
        }
        else
        {
        s.lpMemberFault = "T";
        if ((*(int*)(s.lpTxt + (int)s.ix)) == 0x3D0054)
        {
            s.ix += 2;
            if (T_found) { throw new XmlScanException(Error.MemberOccursTwice, "T", s.lpStart); }
            rv.m_T = s.ScanString();
            T_found = true;
        }
        else
        {
        s.lpMemberFault = "BASE";
        if (((*(s.lpTxt + (int)s.ix + 1)) == 65) && ((((*(long*)(s.lpTxt + (int)s.ix+0)) - 0x45005300410042) | ((int)*(s.lpTxt + (int)s.ix + 4) - 61)) == 0))
        {
            s.ix += 5;
            if (BASE_found) { throw new XmlScanException(Error.MemberOccursTwice, "BASE", s.lpStart); }
            rv.m_BASE = s.ScanString();
            BASE_found = true;
        }
        else
        {
        s.lpMemberFault = "BLUEPRINT-VALUE";
        if (((*(s.lpTxt + (int)s.ix + 1)) == 76) && ((((*(long*)(s.lpTxt + (int)s.ix+0)) - 0x450055004C0042) | ((*(long*)(s.lpTxt + (int)s.ix+4)) - 0x4E004900520050) | ((*(long*)(s.lpTxt + (int)s.ix+8)) - 0x410056002D0054) | ((*(long*)(s.lpTxt + (int)s.ix+12)) - 0x3D00450055004C)) == 0))
        {
            s.ix += 16;
            if (BLUEPRINT_VALUE_found) { throw new XmlScanException(Error.MemberOccursTwice, "BLUEPRINT-VALUE", s.lpStart); }
            rv.m_BLUEPRINT_VALUE = s.ScanString();
            BLUEPRINT_VALUE_found = true;
        }
        else
        {
        s.lpMemberFault = "INDEX";
        if (((*(s.lpTxt + (int)s.ix + 1)) == 78) && ((((*(long*)(s.lpTxt + (int)s.ix+0)) - 0x450044004E0049) | ((long)(*(uint*)(s.lpTxt + (int)s.ix+4)) - 0x3D0058)) == 0))
        {
            s.ix += 6;
            if (INDEX_found) { throw new XmlScanException(Error.MemberOccursTwice, "INDEX", s.lpStart); }
            rv.m_INDEX = s.ScanString();
            INDEX_found = true;
        }
        else
        {
        // The loop ends at the end of the start tag. Any attribute that matches no known name has
        // its value skipped, so unknown attributes are tolerated.
        if (((*(s.lpTxt + (int)s.ix + 0) == 62) || (*(int*)(s.lpTxt + (int)s.ix) == 0x3E002F))) { break; }
        s.ScanPastEqualSignAndValue();
        }}}}}}
            }
            s.lpMemberFault = null;
            // DEST is the only required attribute; the error reports the element's type name
            // rather than the member.
            if (!DEST_found)
            {
                throw new XmlScanException(Error.MemberMissing, "OPERATION-INVOKED-EVENTSTART-ON-EVENT-REF", s.lpStart);
            }
            bScanEndTag = true;
            // If the cursor is on the tag terminator, it steps past it and text follows.
            // Otherwise, ScanBeyondXmlToStartTagEnd decides whether there is content to read.
            if (*(s.lpTxt + (int)s.ix) == 62) { ++s.ix; } else { bScanEndTag = s.ScanBeyondXmlToStartTagEnd(); }
            if (bScanEndTag)
            {
                string Value_ = s.ScanTextContent();
                // Value is the text read before any nested markup, joined with whatever
                // ScanToEndTag returns up to the closing tag.
                rv.m_Value = Value_ + s.ScanToEndTag();
                s.CheckFault();
            }
            else
            {
                s.CheckFault();
            }
            return rv;
        }
    }
}
