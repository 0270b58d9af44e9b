/*
 * Writes a PDU-MAPPING-DEFAULT-VALUE element to XML and reads one back with a forward-only
 * scanner. On the way out it emits the start tag, the optional S and T attributes and the optional
 * DEFAULT-VALUE-ELEMENTS child, which writes itself. On the way in, attributes are scanned until
 * the start tag closes; then at most one DEFAULT-VALUE-ELEMENTS child is read, and its closing tag
 * is consumed here. Both directions move through shared scanner state: the position lPos and the
 * NestedTags stack.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PDU_MAPPING_DEFAULT_VALUE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PDU_MAPPING_DEFAULT_VALUE : ARObjectBase
    {
        protected PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS m_DEFAULT_VALUE_ELEMENTS;

        public PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS DEFAULT_VALUE_ELEMENTS
        {
            get { return m_DEFAULT_VALUE_ELEMENTS; }
            set { m_DEFAULT_VALUE_ELEMENTS = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            __ToXml(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves room before the raw writes. For tag "X" with a 3-character S and no T, this
            // is 1+5+24+5+0+25+12 = 72. The 25 + 12 equals the 37 characters of the xsi:type
            // attribute text.
            sbXml.EnsureSpace((uint)(sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 25 + 12));
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs, so a
            // parent that declares this exact type gets a plain tag.
            if (sType != "PDU-MAPPING-DEFAULT-VALUE") { sbXml.Write(" xsi:type=\"PDU-MAPPING-DEFAULT-VALUE\""); }
            if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteSafe(m_S); sbXml.Write('"'); }
            if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteSafe(m_T); sbXml.Write('"'); }
            sbXml.Write('>', '\r', '\n');
            if (m_DEFAULT_VALUE_ELEMENTS != null)
            {
                m_DEFAULT_VALUE_ELEMENTS.ToXml(sbXml, "DEFAULT-VALUE-ELEMENTS");
            }
            sbXml.TagEnd(sTag);
        }

        public static PDU_MAPPING_DEFAULT_VALUE FromXml(string sXml)
        {
            using (ScanXml sx = new ScanXml(sXml, "PDU-MAPPING-DEFAULT-VALUE", false))
            {
                return FromXml(sx, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects lPos just past the tag name. When bScanEndTag comes back true, this element's
        /// own closing tag is still unread and the caller must consume it.
        /// </summary>
        internal static PDU_MAPPING_DEFAULT_VALUE FromXml(ScanXml sx, out bool bScanEndTag)
        {
            PDU_MAPPING_DEFAULT_VALUE itm = new PDU_MAPPING_DEFAULT_VALUE();
            bool b1 = false, b2 = false;
            while (true)
            {
                // S and T are each accepted once, and a repeat of either throws XmlScanException.
                // Any other attribute is skipped, and the loop ends at '>' or '/>'.
                sx.ScanInitTag();
                sx.EnsureSpace(2);
                sx.pm0 = "S";
                if (IsAt(sx, "S="))
                {
                    sx.lPos += 2;
                    if (b1 == true) { throw new XmlScanException(Error.SingleAttrNonOptIsNot, "S", sx.sXml); }
                    itm.m_S = sx.ScanStringValue();
                    b1 = true;
                }
                else
                {
                    sx.pm0 = "T";
                    if (IsAt(sx, "T="))
                    {
                        sx.lPos += 2;
                        if (b2 == true) { throw new XmlScanException(Error.SingleAttrNonOptIsNot, "T", sx.sXml); }
                        itm.m_T = sx.ScanStringValue();
                        b2 = true;
                    }
                    else
                     if (IsAt(sx, ">") || IsAt(sx, "/>"))
                    {
                        break;
                    }
                    else
                    {
                        sx.ScanSkipAttribute();
                    }
                }
            }
            sx.pm0 = null;
            bScanEndTag = true;
            // A '>' means content follows. Otherwise ScanEndTag handles the tag end, and its
            // result decides whether a child and a closing tag are scanned.
            if (IsAt(sx, ">"))
            {
                ++sx.lPos;
            }
            else
            {
                bScanEndTag = sx.ScanEndTag();
            }
            if (bScanEndTag == true)
            {
                sx.ScanInitTag();
                sx.unNestedTags++;
                sx.NestedTags[sx.unNestedTags] = "DEFAULT-VALUE-ELEMENTS";
                sx.EnsureSpace(24);
                // The child is optional: if the next tag is not this name, the field stays null
                // and lPos is not moved. The 24 covers the 23-character '<DEFAULT-VALUE-ELEMENTS'
                // plus one more character for IsTagNameEnd(23).
                if (IsAt(sx, "<DEFAULT-VALUE-ELEMENTS") == true && sx.IsTagNameEnd(23) == true)
                {
                    sx.lPos += 23;
                    itm.m_DEFAULT_VALUE_ELEMENTS = PDU_MAPPING_DEFAULT_VALUEDEFAULT_VALUE_ELEMENTS.FromXml(sx, out bool bChildEndTag);
                    if (bChildEndTag)
                    {
                        // The 25 covers '</DEFAULT-VALUE-ELEMENTS' (24 characters) and a following
                        // '>'. Anything else after the name goes through ScanCloseTag.
                        sx.EnsureSpace(25);
                        if (IsAt(sx, "</DEFAULT-VALUE-ELEMENTS") == false)
                        {
                            sx.EndTagMismatch("DEFAULT-VALUE-ELEMENTS");
                        }
                        sx.lPos += 24;
                        if (IsAt(sx, ">"))
                        {
                            ++sx.lPos;
                        }
                        else
                        {
                            sx.ScanCloseTag();
                        }
                    }
                }
                sx.unNestedTags--;

                sx.ScanInitTag();
            }
            else
            {
                sx.ScanInitTag();
            }
            return itm;
        }

        /// <summary>
        /// Compares sText with the buffer at lPos through a raw char pointer and does not move
        /// lPos. Callers advance lPos by the matched length themselves.
        /// </summary>
        private static unsafe bool IsAt(ScanXml sx, string sText)
        {
            char* p = (char*)sx.lpd + sx.lPos;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
