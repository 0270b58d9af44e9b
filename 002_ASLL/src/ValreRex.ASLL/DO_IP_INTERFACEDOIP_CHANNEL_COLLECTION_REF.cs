/*
 * Reads and writes one XML reference element that carries a required DEST enum attribute, the
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body. ToXml_Internal
 * writes the element, and ToXml adds a CRLF after it. FromXml wraps a string in a scanner and
 * hands it to FromXml_Internal, which nested parsers call directly with a shared scanner. DEST is
 * mapped through the same EnumTables entry in both directions, so a value that was read is written
 * back from the same table.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF : ARRefBase
    {
        /// <summary>
        /// Holds an index into EnumTables.DO_IP_TP_CONFIG__SUBTYPES_ENUM. Parsing always sets it,
        /// because FromXml_Internal throws when DEST is absent.
        /// </summary>
        protected DO_IP_TP_CONFIG__SUBTYPES_ENUM m_DEST;
        public DO_IP_TP_CONFIG__SUBTYPES_ENUM DEST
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

        /// <summary>
        /// Holds the element's text content, not an attribute. Null means no text is written.
        /// </summary>
        protected String m_Value;
        public String Value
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
        /// Writes the element and then a CRLF. ToXml_Internal writes no trailing newline, so
        /// callers that embed this element control their own layout.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Allocator.Check();

            this.ToXml_Internal(sbXml, sTag, sType);

            sbXml.Write("\r\n");
        }

        internal void ToXml_Internal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This is an upper-bound size estimate: fixed markup plus 8 per character of each
            // optional string. For a 3-character tag with every string null it is 131; a
            // 2-character S adds 16, giving 147.
            int iCap = 5 + sTag.Length + 8 + 15 + 5 + (m_S != null ? @m_S.Length * 8 : 0) + 5 + (m_T != null ? @m_T.Length * 8 : 0) + 8 + (m_BASE != null ? @m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? @m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? @m_INDEX.Length * 8 : 0) + 42 + 12;
            sbXml.EnsureBufferSize((uint)iCap);
            sbXml.Write("<");
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type name.
            if (sType != "DO-IP-INTERFACEDOIP-CHANNEL-COLLECTION-REF")
            {
                sbXml.Write(" xsi:type=\"DO-IP-INTERFACEDOIP-CHANNEL-COLLECTION-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The quotes are always written, but the enum text is looked up only for values below
            // 1. Any other value leaves DEST="" in the output.
            if ((int)m_DEST < 1) { sbXml.WriteValue(EnumTables.DO_IP_TP_CONFIG__SUBTYPES_ENUM[(int)m_DEST]); }
            sbXml.Write("\"");
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.XmlAppendAttributeValue(@m_S);
                sbXml.Write("\"");
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.XmlAppendAttributeValue(@m_T);
                sbXml.Write("\"");
            }
            if (m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.XmlAppendAttributeValue(@m_BASE);
                sbXml.Write("\"");
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.XmlAppendAttributeValue(@m_BLUEPRINT_VALUE);
                sbXml.Write("\"");
            }
            if (m_INDEX != null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.XmlAppendAttributeValue(@m_INDEX);
                sbXml.Write("\"");
            }
            sbXml.Write(">");
            if (m_Value != null)
            {
                // Value is escaped with the same attribute-value routine and written as element
                // text between the start tag and endXml.
                sbXml.XmlAppendAttributeValue(@m_Value);
            }
            sbXml.endXml(sTag);
        }

        //FromXml;
        public static DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF FromXml(String sXml)
        {
            Allocator.Check();

            // The scanner is bound to the expected tag name and disposed on return. bScanEndTag is
            // not used by this entry point.
            using (var scanner = new XmlScanner(sXml, "DOIP-CHANNEL-COLLECTION-REF", false))
            {
                bool bScanEndTag;
                return FromXml_Internal(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// The scanner cursor must sit just after the tag name. This scans attributes in any order
        /// until '&gt;' or '/&gt;', then reads the optional text body and its end tag. bScanEndTag
        /// tells the caller whether a body and end tag were consumed.
        /// </summary>
        internal unsafe static DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF FromXml_Internal(XmlScanner s, out bool bScanEndTag)
        {
            var newObj = new DO_IP_INTERFACEDOIP_CHANNEL_COLLECTION_REF();

            // There is one flag per attribute, in branch order (DEST, S, T, BASE, BLUEPRINT-VALUE,
            // INDEX). The flags reject duplicates, and bInit0 also enforces that DEST is required.
            bool bInit0 = false;
            bool bInit1 = false;
            bool bInit2 = false;
            bool bInit3 = false;
            bool bInit4 = false;
            bool bInit5 = false;
            //HashKeyword
            while (true)
            {
                s.SkipBlanks();
                // Sixteen characters is the widest span any branch reads: the last 8-byte read
                // starts at offset 12 and covers four characters.
                s.EnsureBufferSize((uint)16);
                s.KeywordBeginning = "DEST";
                // A single-character test short-circuits first. The wide test subtracts packed
                // constants from each word read at the cursor and ORs the differences, so the
                // result is zero only when every word matches. On a match, the cursor skips the
                // matched span.
                if (s.pBuf[s.iBeginCharSpan + 1] == 0x45 && (*(ulong*)(s.pBuf + s.iBeginCharSpan) - 23644254530502724UL | (ulong)(uint)(*(ushort*)(s.pBuf + (s.iBeginCharSpan + 4)) - 0x3d)) == 0)
                {
                    s.iBeginCharSpan += 5;
                    if (bInit0)
                    {
                        // A repeated attribute is an error, not an overwrite.
                        throw new XmlScanException(Error.HKW_29, "DEST", s.szXml);
                    }
                    // The enum value is the position of the matching text in the same table ToXml
                    // uses.
                    newObj.m_DEST = (DO_IP_TP_CONFIG__SUBTYPES_ENUM)s.SearchPossibleValue(EnumTables.DO_IP_TP_CONFIG__SUBTYPES_ENUM);
                    bInit0 = true;
                    continue;
                }
                s.KeywordBeginning = "S";
                if (*(uint*)(s.pBuf + s.iBeginCharSpan) == 0x3d0053)
                {
                    s.iBeginCharSpan += 2;
                    if (bInit1)
                    {
                        throw new XmlScanException(Error.HKW_29, "S", s.szXml);
                    }
                    newObj.m_S = s.XmlAttributeValue();
                    bInit1 = true;
                    continue;
                }
                s.KeywordBeginning = "T";
                if (*(uint*)(s.pBuf + s.iBeginCharSpan) == 0x3d0054)
                {
                    s.iBeginCharSpan += 2;
                    if (bInit2)
                    {
                        throw new XmlScanException(Error.HKW_29, "T", s.szXml);
                    }
                    newObj.m_T = s.XmlAttributeValue();
                    bInit2 = true;
                    continue;
                }
                s.KeywordBeginning = "BASE";
                if (s.pBuf[s.iBeginCharSpan + 1] == 0x41 && (*(ulong*)(s.pBuf + s.iBeginCharSpan) - 19422129879580738UL | (ulong)(uint)(*(ushort*)(s.pBuf + (s.iBeginCharSpan + 4)) - 0x3d)) == 0)
                {
                    s.iBeginCharSpan += 5;
                    if (bInit3)
                    {
                        throw new XmlScanException(Error.HKW_29, "BASE", s.szXml);
                    }
                    newObj.m_BASE = s.XmlAttributeValue();
                    bInit3 = true;
                    continue;
                }
                s.KeywordBeginning = "BLUEPRINT-VALUE";
                // This is the longest match: four overlapping 8-byte reads cover 16 characters,
                // and the cursor advances by all 16.
                if (s.pBuf[s.iBeginCharSpan + 1] == 0x4c && (*(ulong*)(s.pBuf + s.iBeginCharSpan) - 19422138470236226UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 4)) - 21955361721417808UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 8)) - 18296242856329300UL | *(ulong*)(s.pBuf + (s.iBeginCharSpan + 12)) - 17170269937664076UL) == 0)
                {
                    s.iBeginCharSpan += 16;
                    if (bInit4)
                    {
                        throw new XmlScanException(Error.HKW_29, "BLUEPRINT-VALUE", s.szXml);
                    }
                    newObj.m_BLUEPRINT_VALUE = s.XmlAttributeValue();
                    bInit4 = true;
                    continue;
                }
                s.KeywordBeginning = "INDEX";
                if (s.pBuf[s.iBeginCharSpan + 1] == 0x4e && (*(ulong*)(s.pBuf + s.iBeginCharSpan) - 19422065455923273UL | (ulong)(*(uint*)(s.pBuf + (s.iBeginCharSpan + 4)) - 0x3d0058u)) == 0)
                {
                    s.iBeginCharSpan += 6;
                    if (bInit5)
                    {
                        throw new XmlScanException(Error.HKW_29, "INDEX", s.szXml);
                    }
                    newObj.m_INDEX = s.XmlAttributeValue();
                    bInit5 = true;
                    continue;
                }
                // '>' or '/>' ends the attribute list. Anything else that matched no branch is
                // reported by UnexpectedKeyword.
                if (s.pBuf[s.iBeginCharSpan] == '>' || s.pBuf[s.iBeginCharSpan] == '/' && s.pBuf[s.iBeginCharSpan + 1] == '>')
                    break;

                s.UnexpectedKeyword();
            }
            // KeywordBeginning is set before every test, so it is cleared once attribute scanning
            // is over.
            s.KeywordBeginning = null;
            if (!bInit0)
            {
                // DEST is the only required attribute. The other fields stay null when absent.
                throw new XmlScanException(Error.RQRD_8, "DO-IP-INTERFACEDOIP-CHANNEL-COLLECTION-REF", s.szXml);
            }
            bScanEndTag = true;
            // A plain '>' is consumed here and means a body follows. Otherwise ScanTagEndForText
            // decides whether the tag has a body.
            if (s.pBuf[s.iBeginCharSpan] == '>')
                s.iBeginCharSpan++;
            else
                bScanEndTag = s.ScanTagEndForText();
            if (bScanEndTag == true)
            {
                //Parsing Text
                var _newObj = s.ScanText();
                // Value is the scanned text joined with whatever ScanEndTag returns. With no body,
                // Value stays null.
                newObj.m_Value = _newObj + s.ScanEndTag();
                s.SkipBlanks();
                //End Parsing
            }
            else
                s.SkipBlanks();
            return newObj;
        }
    }
}
