/*
 * Writes and reads a reference element whose required DEST attribute is an
 * ETH_TCP_IP_PROPS__SUBTYPES_ENUM value and whose text content is Value. ToXml wraps ToXmlI, which
 * reserves writer space once and writes the attributes and escaped text before closing the tag.
 * FromXml(string) opens a scanner and passes it to the scanner overload. That overload loops over
 * attributes by comparing raw buffer characters at the scanner index, rejects repeats and requires
 * DEST. It then reads the element text when content follows the start tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCE_TCP_IP_PROPS_REF;
using System;
using ValreRex.Toolbox;
using ValreRex.Xml.Helper;
using System.Linq;

namespace ValreRex.ASLL
{
    public partial class ECU_INSTANCETCP_IP_PROPS_REF : ARRefBase
    {
        /// <summary>
        /// Written as the required DEST attribute; parsing throws MissingAttribute when it is
        /// absent.
        /// </summary>
        protected ETH_TCP_IP_PROPS__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content; null gives an empty body, and parsing fills it only when content
        /// follows the start tag.
        /// </summary>
        protected string m_Value;

        public ETH_TCP_IP_PROPS__SUBTYPES_ENUM DEST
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
        /// Logs the call, writes the element through ToXmlI, then appends CRLF so consecutive
        /// elements end on separate lines.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            EAICHook.LogCall();
            ToXmlI(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the element without a trailing line break; sType is the type name the caller
        /// expects at this position.
        /// </summary>
        internal void ToXmlI(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate covers fixed attribute text plus, per non-null optional string,
            // (Length*2)<<2, which is eight times its length; e.g. m_S of length 3 adds 24.
            // m_Value is not counted.
            int capacity = 5 + sTag.Length + 8 + 16 + 5 + (((m_S == null) ? 0 : (m_S.Length * 2)) << 2) + 5 + (((m_T == null) ? 0 : (m_T.Length * 2)) << 2) + 8 + (((m_BASE == null) ? 0 : (m_BASE.Length * 2)) << 2) + 19 + (((m_BLUEPRINT_VALUE == null) ? 0 : (m_BLUEPRINT_VALUE.Length * 2)) << 2) + 9 + (((m_INDEX == null) ? 0 : (m_INDEX.Length * 2)) << 2) + 28 + 12;

            sbXml.EnsureCapacity((uint)capacity);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The concrete type is written as xsi:type only when it differs from the expected
            // type; when they match, no type attribute appears.
            if (sType != "ECU-INSTANCETCP-IP-PROPS-REF")
            {
                sbXml.Append(" xsi:type=\"ECU-INSTANCETCP-IP-PROPS-REF\"");
            }
            sbXml.Append(" DEST=\"");
            {
                // Only enum values below 1 are looked up in the name table; any other value leaves
                // DEST as an empty quoted string.
                if ((int)m_DEST < 1)
                {
                    sbXml.AppendRaw(EnumNames.ETH_TCP_IP_PROPS__SUBTYPES_ENUM__Names[(int)m_DEST]);
                }
            }
            sbXml.Append('"');
            // Each optional attribute is written escaped and only when its field is non-null; an
            // empty string still yields an empty attribute.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                {
                    sbXml.AppendEscaped(m_S);
                }
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                {
                    sbXml.AppendEscaped(m_T);
                }
                sbXml.Append('"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                {
                    sbXml.AppendEscaped(m_BASE);
                }
                sbXml.Append('"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                {
                    sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                }
                sbXml.Append('"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                {
                    sbXml.AppendEscaped(m_INDEX);
                }
                sbXml.Append('"');
            }

            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.ClosingTag(sTag);
        }

        /// <summary>
        /// Parses a standalone fragment; the using block disposes the scanner and the end-tag flag
        /// from the inner overload is discarded.
        /// </summary>
        public static ECU_INSTANCETCP_IP_PROPS_REF FromXml(string sXml)
        {
            EAICHook.LogCall();
            using (XmlScanner s = new XmlScanner(sXml, "TCP-IP-PROPS-REF", false))
            {
                return FromXml(s, out var _);
            }
        }

        /// <summary>
        /// Starts at the scanner's current index inside a start tag; bScanEndTag ends true when
        /// content follows the start tag, and only then is m_Value read.
        /// </summary>
        internal unsafe static ECU_INSTANCETCP_IP_PROPS_REF FromXml(XmlScanner s, out Boolean bScanEndTag)
        {
            ECU_INSTANCETCP_IP_PROPS_REF obj = new ECU_INSTANCETCP_IP_PROPS_REF();
            // One flag per attribute, so a second occurrence throws DuplicateAttribute instead of
            // overwriting the first value.
            Boolean bFoundM_DEST = false;
            Boolean bFoundM_S = false;
            Boolean bFoundM_T = false;
            Boolean bFoundM_BASE = false;
            Boolean bFoundM_BLUEPRINT_VALUE = false;
            Boolean bFoundM_INDEX = false;

            while (true)
            {
                s.ScanWs();
                // Guarantees 16 chars are available, the widest read below: the BLUEPRINT-VALUE
                // test loads four 8-byte words (16 UTF-16 chars) from the index.
                s.EnsureChars(16);
                // LastAttribute holds the candidate being tested at each step and is cleared once
                // the loop ends.
                s.LastAttribute = "DEST";
                // Reinterprets the UTF-16 buffer as integers: one character is checked first, then
                // the OR of several word differences is zero only on an exact match; on success
                // the index skips the matched characters.
                if ((*(ushort*)((byte*)s._charArray + (long)((s._index + 1) * 2)) == 69) && (((*(long*)((byte*)s._charArray + (long)(s._index * 2)) - 23644254530502724L) | (long)(uint)(*(ushort*)((byte*)s._charArray + (long)((s._index + 4) * 2)) - 61)) == 0L))
                {
                    s._index += 5u;
                    if (bFoundM_DEST)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "DEST", s._scanningTag);
                    }
                    obj.m_DEST = (ETH_TCP_IP_PROPS__SUBTYPES_ENUM)s.ScanEnum(EnumNames.ETH_TCP_IP_PROPS__SUBTYPES_ENUM__Names);
                    bFoundM_DEST = true;
                    continue;
                }
                s.LastAttribute = "S";
                // Single-letter names are matched with one 32-bit read covering two chars, after
                // which the index moves by two.
                if (*(uint*)((byte*)s._charArray + (long)(s._index * 2)) == 3997779u)
                {
                    s._index += 2u;
                    if (bFoundM_S)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s._scanningTag);
                    }
                    obj.m_S = s.ScanValue();
                    bFoundM_S = true;
                    continue;
                }
                s.LastAttribute = "T";
                if (*(uint*)((byte*)s._charArray + (long)(s._index * 2)) == 3997780u)
                {
                    s._index += 2u;
                    if (bFoundM_T)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s._scanningTag);
                    }
                    obj.m_T = s.ScanValue();
                    bFoundM_T = true;
                    continue;
                }
                s.LastAttribute = "BASE";
                if ((*(ushort*)((byte*)s._charArray + (long)((s._index + 1) * 2)) == 65) && (((*(long*)((byte*)s._charArray + (long)(s._index * 2)) - 19422129879580738L) | (long)(uint)(*(ushort*)((byte*)s._charArray + (long)((s._index + 4) * 2)) - 61)) == 0L))
                {
                    s._index += 5u;
                    if (bFoundM_BASE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BASE", s._scanningTag);
                    }
                    obj.m_BASE = s.ScanValue();
                    bFoundM_BASE = true;
                    continue;
                }
                s.LastAttribute = "BLUEPRINT-VALUE";
                if ((*(ushort*)((byte*)s._charArray + (long)((s._index + 1) * 2)) == 76) && (((*(long*)((byte*)s._charArray + (long)(s._index * 2)) - 19422138470236226L) | (*(long*)((byte*)s._charArray + (long)((s._index + 4) * 2)) - 21955361721417808L) | (*(long*)((byte*)s._charArray + (long)((s._index + 8) * 2)) - 18296242856329300L) | (*(long*)((byte*)s._charArray + (long)((s._index + 12) * 2)) - 17170269937664076L)) == 0L))
                {
                    s._index += 16u;
                    if (bFoundM_BLUEPRINT_VALUE)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s._scanningTag);
                    }
                    obj.m_BLUEPRINT_VALUE = s.ScanValue();
                    bFoundM_BLUEPRINT_VALUE = true;
                    continue;
                }
                s.LastAttribute = "INDEX";
                if ((*(ushort*)((byte*)s._charArray + (long)((s._index + 1) * 2)) == 78) && (((*(long*)((byte*)s._charArray + (long)(s._index * 2)) - 19422065455923273L) | (long)(uint)(*(uint*)((byte*)s._charArray + (long)((s._index + 4) * 2)) - 3997784u)) == 0L))
                {
                    s._index += 6u;
                    if (bFoundM_INDEX)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s._scanningTag);
                    }
                    obj.m_INDEX = s.ScanValue();
                    bFoundM_INDEX = true;
                }
                else
                {
                    // Nothing matched: the loop ends if the current characters terminate the start
                    // tag, otherwise IntelliSense handles the unrecognized input and the loop
                    // repeats.
                    if ((*(ushort*)((byte*)s._charArray + (long)(s._index * 2)) == 62) || ((*(ushort*)((byte*)s._charArray + (long)(s._index * 2)) == 47) && (*(ushort*)((byte*)s._charArray + (long)((s._index + 1) * 2)) == 62)))
                    {
                        break;
                    }
                    s.IntelliSense();
                }
            }
            s.LastAttribute = null;

            if (!bFoundM_DEST)
            {
                throw new XmlScanException(Error.MissingAttribute, "ECU-INSTANCETCP-IP-PROPS-REF", s._scanningTag);
            }
            bScanEndTag = true;
            // A single terminating character is consumed and content is read; otherwise FindEndTag
            // decides whether content follows.
            if (*(ushort*)((byte*)s._charArray + (long)(s._index * 2)) == 62)
            {
                s._index++;
            }
            else
            {
                bScanEndTag = s.FindEndTag();
            }
            if (bScanEndTag)
            {
                // Text is built from ScanRaw followed by ScanTextValue; both branches skip
                // trailing whitespace so the caller's scanner rests on the next token.
                string text = s.ScanRaw();
                obj.m_Value = text + s.ScanTextValue();
                s.ScanWs();
            }
            else
            {
                s.ScanWs();
            }
            return obj;
        }
    }
}
