/*
 * Holds one reference entry: a required DEST enum attribute, optional string attributes inherited
 * from ARRefBase, and a text value, and writes and reads it as XML. The writer reserves buffer
 * space from the attribute lengths, then emits the attributes in a fixed order, followed by the
 * escaped text. The reader loops over the attributes in any order, rejects duplicates and a
 * missing DEST, and skips unknown attributes. It then reads the text content and tells the caller
 * through bScanEndTag whether the closing tag is still to be consumed.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary />
    public class ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF
         : ARRefBase
    {
        /// <summary />
        protected PHYSICAL_CHANNEL__SUBTYPES_ENUM m_DEST;

        /// <summary />
        protected string m_Value;

        /// <summary />
        public PHYSICAL_CHANNEL__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        /// <summary />
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary />
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            LibraryState.EnsureInitialized();
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // An upper-bound estimate: fixed overhead per attribute plus eight times the length of
            // each non-null inherited attribute. For a one-character tag with every optional
            // attribute null this is 183. Giving S three characters adds 24, for a total of 207.
            int nTotalLength =
                  5 + sTag.Length
                + 8 + 29
                + 5 + (m_S == null ? 0 : m_S.Length * 8)
                + 5 + (m_T == null ? 0 : m_T.Length * 8)
                + 8 + (m_BASE == null ? 0 : m_BASE.Length * 8)
                + 19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + (m_INDEX == null ? 0 : m_INDEX.Length * 8)
                + 82 + 12;
            sbXml.EnsureCapacity((uint)nTotalLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The collection writer passes exactly this type name, so list items carry no
            // xsi:type. Any other sType causes the concrete type to be declared explicitly.
            if (sType != "ETHERNET-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF")
            {
                sbXml.Append(" xsi:type=\"ETHERNET-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Only values below 8 are looked up in the name table; for any other value the DEST
            // attribute is written with an empty value.
            if ((int)m_DEST < 8)
            {
                sbXml.Append_Raw(EnumNames.PHYSICAL_CHANNEL__SUBTYPES[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when non-null and goes through Append_Xml,
            // while the DEST name table entry is appended raw.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.Append_Xml(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.Append_Xml(m_T);
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.Append_Xml(m_BASE);
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.Append_Xml(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.Append_Xml(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null Value writes an empty element body between the start and end tags.
            if (m_Value != null)
                sbXml.Append_Xml(m_Value);
            sbXml.AppendEndTag(sTag);
        }

        /// <summary />
        public static ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(string sXml)
        {
            LibraryState.EnsureInitialized();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MANAGED-PHYSICAL-CHANNEL-REF", false))
                return FromXml(s, out _);
        }
        /// <summary>
        /// Precondition: the scanner sits just after the start tag name. The caller must read the
        /// closing tag when bScanEndTag comes back true.
        /// </summary>
        unsafe internal static ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF var = new ETHERNET_PHYSICAL_CHANNELMANAGED_PHYSICAL_CHANNEL_REFSMANAGED_PHYSICAL_CHANNEL_REF();
            // One flag per attribute detects duplicates; DEST's flag also enforces that it is
            // present.
            bool   __bDEST,  __bS,  __bT,  __bBASE,  __bBLUEPRINT_VALUE,  __bINDEX;
            __bDEST = __bS = __bT = __bBASE = __bBLUEPRINT_VALUE = __bINDEX = false;
            while (true)
            {
                s.SkipWhitespace();
                // Sixteen characters cover the longest test below, four 64-bit reads ending at
                // offset 15.
                s.EnsureCapacity(16);

                // ptrEndTag is set to the attribute being tested before each check and is cleared
                // to null once the loop ends.
                s.ptrEndTag = "DEST";
                // The single-character check filters cheaply before the 64-bit compare. The match
                // includes the following '=' at offset 4, hence the advance of 5.
                if (s.pBuffer[s.nPos + 1] == 'E' && *(long*)(s.pBuffer + s.nPos) == 0x0054005300450044L && s.pBuffer[s.nPos + 4] == '=')
                {
                    s.nPos += 5;
                    if (__bDEST) throw new XmlScanException(Error.ELEMENT_DUPLICATE, "DEST", s.posStartOfNode);
                    // CheckEnumValue returns the index of the attribute value in the name table,
                    // which is cast directly to the enum.
                    var.m_DEST = (PHYSICAL_CHANNEL__SUBTYPES_ENUM)s.CheckEnumValue(EnumNames.PHYSICAL_CHANNEL__SUBTYPES);
                    __bDEST = true;
                    continue;
                }
                s.ptrEndTag = "S";
                // One 32-bit read compares two characters, the name and the following '=', hence
                // the advance of 2; the T test below works the same way.
                if (*(uint*)(s.pBuffer + s.nPos) == 0x003D0053u)
                {
                    s.nPos += 2;
                    if (__bS) throw new XmlScanException(Error.ELEMENT_DUPLICATE, "S", s.posStartOfNode);
                    var.m_S = s.ReadAttributeValue();
                    __bS = true;
                    continue;
                }
                s.ptrEndTag = "T";
                if (*(uint*)(s.pBuffer + s.nPos) == 0x003D0054u)
                {
                    s.nPos += 2;
                    if (__bT) throw new XmlScanException(Error.ELEMENT_DUPLICATE, "T", s.posStartOfNode);
                    var.m_T = s.ReadAttributeValue();
                    __bT = true;
                    continue;
                }
                s.ptrEndTag = "BASE";
                if (s.pBuffer[s.nPos + 1] == 'A' && *(long*)(s.pBuffer + s.nPos) == 0x0045005300410042L && s.pBuffer[s.nPos + 4] == '=')
                {
                    s.nPos += 5;
                    if (__bBASE) throw new XmlScanException(Error.ELEMENT_DUPLICATE, "BASE", s.posStartOfNode);
                    var.m_BASE = s.ReadAttributeValue();
                    __bBASE = true;
                    continue;
                }
                s.ptrEndTag = "BLUEPRINT-VALUE";
                if (s.pBuffer[s.nPos + 1] == 'L'
                    && *(long*)(s.pBuffer + s.nPos) == 0x00450055004C0042L && *(long*)(s.pBuffer + s.nPos + 4) == 0x004E004900520050L
                    && *(long*)(s.pBuffer + s.nPos + 8) == 0x00410056002D0054L && *(long*)(s.pBuffer + s.nPos + 12) == 0x003D00450055004CL)
                {
                    s.nPos += 16;
                    if (__bBLUEPRINT_VALUE) throw new XmlScanException(Error.ELEMENT_DUPLICATE, "BLUEPRINT-VALUE", s.posStartOfNode);
                    var.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    __bBLUEPRINT_VALUE = true;
                    continue;
                }
                s.ptrEndTag = "INDEX";
                // A 64-bit and a 32-bit read cover six characters, matching the advance of 6.
                if (s.pBuffer[s.nPos + 1] == 'N' && *(long*)(s.pBuffer + s.nPos) == 0x00450044004E0049L && *(uint*)(s.pBuffer + s.nPos + 4) == 0x003D0058u)
                {
                    s.nPos += 6;
                    if (__bINDEX) throw new XmlScanException(Error.ELEMENT_DUPLICATE, "INDEX", s.posStartOfNode);
                    var.m_INDEX = s.ReadAttributeValue();
                    __bINDEX = true;
                    continue;
                }
                else
                {
                    // Stops at '>' or "/>". Anything else that matched no known attribute is
                    // skipped, so unknown attributes do not cause an error.
                    if (s.pBuffer[s.nPos] == '>' || (s.pBuffer[s.nPos] == '/' && s.pBuffer[s.nPos + 1] == '>'))
                    break;

                    s.SkipUnknownAttribute();
                }
            }
            s.ptrEndTag = null;
            // The check runs after all attributes have been read, so DEST may appear in any
            // position but is required.
            if (!__bDEST)
                throw new XmlScanException(Error.ELEMENT_MANDATORY, "ETHERNET-PHYSICAL-CHANNELMANAGED-PHYSICAL-CHANNEL-REFSMANAGED-PHYSICAL-CHANNEL-REF", s.posStartOfNode);

            bScanEndTag = true;
            // When ScanAttributesPost returns false, there is no content or end tag to read and
            // Value stays null.
            if (s.pBuffer[s.nPos] == '>')
                s.nPos++;
            else
                bScanEndTag = s.ScanAttributesPost();
            if (bScanEndTag)
            {
                // The text is read in two parts and joined; an element with no text yields an
                // empty string rather than null.
                var.m_Value = string.Concat(s.ScanCpContentUntilTag(), s.ScanCpContentRemainder());
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return var;
        }
    }
}
