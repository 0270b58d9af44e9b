/*
 * Writes and reads one reference element. The writer emits the start tag, an xsi:type attribute
 * when the caller's expected type name differs, the DEST enum attribute, up to five optional
 * string attributes and escaped text, then the end tag. The reader starts with the scanner's
 * cursor just after the tag name. It takes attributes in any order, rejects repeated or unknown
 * names, requires DEST and then reads the text content. Both public entry points call
 * AccessCheck.Verify before any work.
 */
using ReadXmlStream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        /// <summary>
        /// Read through EnumNames.ActivationReasonSubtypes, and written back by indexing that same
        /// table with the enum's int value.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST { get => m_DEST; set => m_DEST = value; }

        /// <summary>
        /// Element text. Null writes an empty body, and a parsed value keeps any leading whitespace
        /// the scanner returns.
        /// </summary>
        protected string m_Value;
        public string Value { get => m_Value; set => m_Value = value; }

        /// <summary>
        /// Appends CRLF after the element so that each sibling starts on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            AccessCheck.Verify();
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate adds the fixed text lengths to eight times the length of each non-null
            // optional string. For example, an S value of length 3 adds 24.
            sbXml.Reserve((uint)(5 + sTag.Length + 8 + 35 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 67 + 12));
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When sType already equals this element's type name, the attribute is left out.
            if (sType != "EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF")
                sbXml.Append(" xsi:type=\"EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF\"");
            sbXml.Append(" DEST=\"");
            // Only enum values below 1 get a name written between the quotes. Any other value
            // leaves DEST="" empty.
            if ((int)m_DEST < 1)
                sbXml.AppendName(EnumNames.ActivationReasonSubtypes[(int)m_DEST]);
            sbXml.Append('"');
            // Each optional attribute is written only when it is non-null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX.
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
            // A null value still produces a start tag followed by an end tag, with nothing between
            // them.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);
            sbXml.EndTag(sTag);
        }

        public static EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            AccessCheck.Verify();
            // The scanner covers the whole string. The end-tag flag is discarded because there is
            // no enclosing element to close.
            using (ReadXmlStream scXml = new ReadXmlStream(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
                return FromXmlStream(scXml, out _);
        }

        /// <summary>
        /// bScanEndTag is true when the start tag ended with '&gt;'. Otherwise it takes whatever
        /// bScanEmptyOrEmptyEndTag returns.
        /// </summary>
        internal static unsafe EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXmlStream(ReadXmlStream s, out bool bScanEndTag)
        {
            EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF r = new EXTERNAL_TRIGGER_OCCURRED_EVENTACTIVATION_REASON_REPRESENTATION_REF();
            // One flag per attribute. The flags catch a second occurrence of a name and let the
            // DEST requirement be checked after the loop.
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWhite();
                // Makes sure 16 characters are available past the cursor, because the longest test
                // below reads through offset 15.
                s.Reserve(16);
                // Records the attribute being tried before each test. It is cleared once the
                // attribute list ends.
                s.sCurrentAttribute = "DEST";
                // The single-character check at offset 1 rejects most input before the 4-character
                // long compare. The '=' at offset 4 means five characters matched, which is why
                // the cursor moves by 5.
                if (*(s.sSBase + s.iPos + 1) == 'E' && *(long*)(s.sSBase + s.iPos) == 23644254530502724L && *(s.sSBase + s.iPos + 4) == '=')
                {
                    s.iPos += 5;
                    if (bDEST)
                        throw new XmlScanException(Error.AttributeRedefinition, "DEST", s.sFileName);
                    r.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ReadEnumAttribute(EnumNames.ActivationReasonSubtypes);
                    bDEST = true;
                }
                else
                {
                    s.sCurrentAttribute = "S";
                    // One uint compare covers two characters, a one-letter name and its '='. That
                    // is why a match advances by 2.
                    if (*(uint*)(s.sSBase + s.iPos) == 3997779u)
                    {
                        s.iPos += 2;
                        if (bS)
                            throw new XmlScanException(Error.AttributeRedefinition, "S", s.sFileName);
                        r.m_S = s.sReadAttributeValue();
                        bS = true;
                    }
                    else
                    {
                        s.sCurrentAttribute = "T";
                        if (*(uint*)(s.sSBase + s.iPos) == 3997780u)
                        {
                            s.iPos += 2;
                            if (bT)
                                throw new XmlScanException(Error.AttributeRedefinition, "T", s.sFileName);
                            r.m_T = s.sReadAttributeValue();
                            bT = true;
                        }
                        else
                        {
                            s.sCurrentAttribute = "BASE";
                            // Same shape as the DEST test: a char check, a long check and '=' at
                            // offset 4, five characters in all.
                            if (*(s.sSBase + s.iPos + 1) == 'A' && *(long*)(s.sSBase + s.iPos) == 19422129879580738L && *(s.sSBase + s.iPos + 4) == '=')
                            {
                                s.iPos += 5;
                                if (bBASE)
                                    throw new XmlScanException(Error.AttributeRedefinition, "BASE", s.sFileName);
                                r.m_BASE = s.sReadAttributeValue();
                                bBASE = true;
                            }
                            else
                            {
                                s.sCurrentAttribute = "BLUEPRINT-VALUE";
                                // Four long reads at offsets 0, 4, 8 and 12 cover 16 characters,
                                // matching the 16-character advance below.
                                if (*(s.sSBase + s.iPos + 1) == 'L' && *(long*)(s.sSBase + s.iPos) == 19422138470236226L && *(long*)(s.sSBase + s.iPos + 4) == 21955361721417808L && *(long*)(s.sSBase + s.iPos + 8) == 18296242856329300L && *(long*)(s.sSBase + s.iPos + 12) == 17170269937664076L)
                                {
                                    s.iPos += 16;
                                    if (bBLUEPRINT_VALUE)
                                        throw new XmlScanException(Error.AttributeRedefinition, "BLUEPRINT-VALUE", s.sFileName);
                                    r.m_BLUEPRINT_VALUE = s.sReadAttributeValue();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sCurrentAttribute = "INDEX";
                                    // A long followed by a uint covers six characters, hence the
                                    // advance of 6.
                                    if (*(s.sSBase + s.iPos + 1) == 'N' && *(long*)(s.sSBase + s.iPos) == 19422065455923273L && *(uint*)(s.sSBase + s.iPos + 4) == 3997784u)
                                    {
                                        s.iPos += 6;
                                        if (bINDEX)
                                            throw new XmlScanException(Error.AttributeRedefinition, "INDEX", s.sFileName);
                                        r.m_INDEX = s.sReadAttributeValue();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // When no name matches, '>' or '/>' ends the attribute
                                        // list. Any other text is reported as an unknown
                                        // attribute.
                                        if (*(s.sSBase + s.iPos) == '>' || (*(s.sSBase + s.iPos) == '/' && *(s.sSBase + s.iPos + 1) == '>'))
                                            break;
                                        s.vScanErrorUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            s.sCurrentAttribute = null;
            // Missing DEST is an error that names the element type rather than the attribute.
            if (!bDEST)
                throw new XmlScanException(Error.RequiredAttribute, "EXTERNAL-TRIGGER-OCCURRED-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.sFileName);
            bScanEndTag = true;
            // A '>' is consumed here, and text content follows it.
            if (*(s.sSBase + s.iPos) == '>')
                s.iPos++;
            else
                bScanEndTag = s.bScanEmptyOrEmptyEndTag();
            if (bScanEndTag)
            {
                string sSpace = s.sScanSpace();
                // The text keeps the whitespace returned by sScanSpace in front of what sReadText
                // returns.
                r.m_Value = sSpace + s.sReadText();
                s.SkipWhite();
            }
            else
                s.SkipWhite();
            return r;
        }

    }
}
