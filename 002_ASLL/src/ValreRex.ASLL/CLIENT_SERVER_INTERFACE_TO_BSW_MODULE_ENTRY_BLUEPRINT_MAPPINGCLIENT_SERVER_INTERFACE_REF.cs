/*
 * Serializes and parses an XML reference element that has a required DEST enum attribute, the
 * optional attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml calls
 * LocalToXml and then adds a line break; LocalToXml writes the start tag, the attributes and the
 * text, and FillXmlTag closes the element. FromXml opens a scanner over a string and hands it to
 * LocalFromXml. LocalFromXml reads the attributes in any order from the scanner's buffer cursor,
 * checks that DEST was present and then reads the text content, moving the shared cursor past
 * everything it consumes.
 */
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF : ARRefBase
    {
        /// <summary>
        /// DEST is required in both directions: LocalToXml always writes the attribute, and
        /// LocalFromXml throws ELEM_MISS if the input never supplies it.
        /// </summary>
        protected CLIENT_SERVER_INTERFACE__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// The element's text content. It is null unless parsing reaches a content part or a caller
        /// sets it, and a null value gives an empty element body on output.
        /// </summary>
        protected string m_Value;
        public CLIENT_SERVER_INTERFACE__SUBTYPES_ENUM DEST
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
        /// Adds CR LF after the element; LocalToXml writes none, so callers that write the element
        /// inline can control the line layout themselves.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LocalToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void LocalToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The estimate counts the fixed markup plus 8 per character of each non-null optional
            // attribute. For example, with tag "CLIENT-SERVER-INTERFACE-REF" (27 characters) and
            // every optional attribute null, the sum is 5+27+8+23+5+5+8+19+9+88+12 = 209; a
            // 4-character S adds 4<<3 = 32, giving 241.
            int iCapacity = 5 + sTag.Length + 8 + 23 + 5 + (m_S is null ? 0 : m_S.Length << 3) + 5 + (m_T is null ? 0 : m_T.Length << 3) + 8 + (m_BASE is null ? 0 : m_BASE.Length << 3) + 19 + (m_BLUEPRINT_VALUE is null ? 0 : m_BLUEPRINT_VALUE.Length << 3) + 9 + (m_INDEX is null ? 0 : m_INDEX.Length << 3) + 88 + 12;
            sbXml.EnsureCapacity((uint)iCapacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is emitted only when the caller's expected type name differs from this
            // class's own XML type name, so a reference written where its own type is expected
            // carries no xsi:type.
            if (sType is not "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGCLIENT-SERVER-INTERFACE-REF")
            {
                sbXml.Write(" xsi:type=\"CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGCLIENT-SERVER-INTERFACE-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The DEST text is looked up in the EnumNames table only when the enum's integer value
            // is below 1; any other value is written as DEST="" because the quotes are written
            // either way.
            if ((int)m_DEST < 1)
            {
                sbXml.WriteRaw(EnumNames.CLIENT_SERVER_INTERFACE__SUBTYPES_ENUM[(int)m_DEST]);
            }
            sbXml.Write('"');
            // The optional attributes are each written only when non-null, always in the order S,
            // T, BASE, BLUEPRINT-VALUE, INDEX, whatever order they had in the parsed input.
            if (!(m_S is null))
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('"');
            }
            if (!(m_T is null))
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('"');
            }
            if (!(m_BASE is null))
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXml(m_BASE);
                sbXml.Write('"');
            }
            if (!(m_BLUEPRINT_VALUE is null))
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteXml(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (!(m_INDEX is null))
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteXml(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            if (!(m_Value is null))
            {
                sbXml.WriteXml(m_Value);
            }
            // FillXmlTag completes the element using the same tag name that opened it.
            sbXml.FillXmlTag(sTag);
        }
        /// <summary>
        /// The scanner is disposed when the using block ends, so the returned object holds only
        /// parsed strings and enum values; the end-tag flag is discarded.
        /// </summary>
        public static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner xmlScanHelper = new global::Native.XmlStreamScanner(sXml, "CLIENT-SERVER-INTERFACE-REF", false))
            {
                bool bScanEndTag;
                return LocalFromXml(xmlScanHelper, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor to be inside the start tag, after the element name. Each b-flag
        /// records whether its attribute has already been read, which is how duplicates are
        /// detected.
        /// </summary>
        internal unsafe static CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF LocalFromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF result = new CLIENT_SERVER_INTERFACE_TO_BSW_MODULE_ENTRY_BLUEPRINT_MAPPINGCLIENT_SERVER_INTERFACE_REF();
            bool bDEST = false;
            bool bS = false;
            bool bT = false;
            bool bBASE = false;
            bool bBLUEPRINT_VALUE = false;
            bool bINDEX = false;
            while (true)
            {
                s.SkipWsExt3();
                // At least 16 buffered positions are ensured here because the tests below read
                // several positions at the cursor at once through pointer casts.
                s.EnsureCacheLength(16);
                // sXmlRef is set before each test so that the duplicate error thrown in that
                // branch names this attribute.
                s.sXmlRef = "DEST";
                // The test checks one position directly, then ORs together the differences between
                // the buffered contents and packed constants; the result is zero only when every
                // part matches. On a match, the cursor skips the 5 matched positions.
                if (s.pbuff[s.iStartPos + 1] == 'E' && (*(long*)(s.pbuff + s.iStartPos) - 23644254530502724L | (long)(s.pbuff[s.iStartPos + 4] - 61)) == 0L)
                {
                    s.iStartPos += 5u;
                    // A second occurrence of the same attribute throws ELEM_DUPL instead of
                    // overwriting the first value.
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.ELEM_DUPL, s.sXmlRef, s.sXml);
                    }
                    // GetEnum resolves the value against the same EnumNames table that LocalToXml
                    // uses to write it.
                    result.m_DEST = (CLIENT_SERVER_INTERFACE__SUBTYPES_ENUM)s.GetEnum(EnumNames.CLIENT_SERVER_INTERFACE__SUBTYPES_ENUM);
                    bDEST = true;
                }
                else
                {
                    s.sXmlRef = "S";
                    // For the one-letter attributes, a single 32-bit comparison is enough; the
                    // cursor then advances by 2.
                    if (*(uint*)(s.pbuff + s.iStartPos) == 3997779u)
                    {
                        s.iStartPos += 2u;
                        if (bS)
                        {
                            throw new XmlScanException(Error.ELEM_DUPL, s.sXmlRef, s.sXml);
                        }
                        result.m_S = s.ReadAsXmlString();
                        bS = true;
                    }
                    else
                    {
                        s.sXmlRef = "T";
                        if (*(uint*)(s.pbuff + s.iStartPos) == 3997780u)
                        {
                            s.iStartPos += 2u;
                            if (bT)
                            {
                                throw new XmlScanException(Error.ELEM_DUPL, s.sXmlRef, s.sXml);
                            }
                            result.m_T = s.ReadAsXmlString();
                            bT = true;
                        }
                        else
                        {
                            s.sXmlRef = "BASE";
                            if (s.pbuff[s.iStartPos + 1] == 'A' && (*(long*)(s.pbuff + s.iStartPos) - 19422129879580738L | (long)(s.pbuff[s.iStartPos + 4] - 61)) == 0L)
                            {
                                s.iStartPos += 5u;
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.ELEM_DUPL, s.sXmlRef, s.sXml);
                                }
                                result.m_BASE = s.ReadAsXmlString();
                                bBASE = true;
                            }
                            else
                            {
                                s.sXmlRef = "BLUEPRINT-VALUE";
                                // BLUEPRINT-VALUE has the longest name. It is matched through four
                                // overlapping 64-bit reads, and the cursor then advances by 16.
                                if (s.pbuff[s.iStartPos + 1] == 'L' && (*(long*)(s.pbuff + s.iStartPos) - 19422138470236226L | *(long*)(s.pbuff + s.iStartPos + 4) - 21955361721417808L | *(long*)(s.pbuff + s.iStartPos + 8) - 18296242856329300L | *(long*)(s.pbuff + s.iStartPos + 12) - 17170269937664076L) == 0L)
                                {
                                    s.iStartPos += 16u;
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.ELEM_DUPL, s.sXmlRef, s.sXml);
                                    }
                                    result.m_BLUEPRINT_VALUE = s.ReadAsXmlString();
                                    bBLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.sXmlRef = "INDEX";
                                    if (s.pbuff[s.iStartPos + 1] == 'N' && (*(long*)(s.pbuff + s.iStartPos) - 19422065455923273L | (long)(*(uint*)(s.pbuff + s.iStartPos + 4) - 3997784u)) == 0L)
                                    {
                                        s.iStartPos += 6u;
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.ELEM_DUPL, s.sXmlRef, s.sXml);
                                        }
                                        result.m_INDEX = s.ReadAsXmlString();
                                        bINDEX = true;
                                    }
                                    else
                                    {
                                        // A '>' or "/>" at the cursor ends the attribute list. Any
                                        // other unrecognized content goes to SkipUnknownXml, so
                                        // unknown attributes are skipped and do not stop parsing.
                                        if (s.pbuff[s.iStartPos] == '>' || (s.pbuff[s.iStartPos] == '/' && s.pbuff[s.iStartPos + 1] == '>'))
                                        {
                                            break;
                                        }
                                        s.SkipUnknownXml();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // sXmlRef is cleared so that later errors do not carry the name of the last attribute
            // tested.
            s.sXmlRef = null;
            if (!bDEST)
            {
                throw new XmlScanException(Error.ELEM_MISS, "CLIENT-SERVER-INTERFACE-TO-BSW-MODULE-ENTRY-BLUEPRINT-MAPPINGCLIENT-SERVER-INTERFACE-REF", s.sXml);
            }
            // bScanEndTag stays true after a plain '>'; otherwise ScanEndTag decides it. The
            // caller receives the flag through the out parameter.
            bScanEndTag = true;
            if (s.pbuff[s.iStartPos] == '>')
            {
                s.iStartPos++;
            }
            else
            {
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Value is built by joining the ReadNodeLiaison result and the rest read by
                // ReadRestAsXmlString. When bScanEndTag is false, Value stays null.
                string nodeLiaison = s.ReadNodeLiaison();
                result.m_Value = nodeLiaison + s.ReadRestAsXmlString();
                s.SkipWsExt3();
            }
            else
            {
                // Both branches skip trailing whitespace, so the caller resumes at the next token.
                s.SkipWsExt3();
            }
            return result;
        }
    }
}
