/*
 * Serializes and parses an XML element whose only content is a repeated BINARY_MANIFEST_ITEM
 * child. ToXml writes the opening tag, then each non-null item through the item's own ToXml, then
 * the closing tag. FromXml wraps the string in a scanner and hands it to _FromXml, which matches
 * child start tags directly in the scanner's UTF-16 buffer through pointers. Each item is parsed
 * by BINARY_MANIFEST_ITEM._FromXml, whose out flag tells this loop whether it must still consume
 * that child's closing tag.
 */
using ValreRex.Xml.Dialects.File_BINARY_MANIFEST_ITEMAUXILIARY_FIELDS;
namespace ValreRex.ASLL
{
    public partial class BINARY_MANIFEST_ITEMAUXILIARY_FIELDS
    {
        /// <summary>
        /// Stays null until the first child is parsed or a caller assigns a list; the writer treats
        /// null as no children.
        /// </summary>
        protected System.Collections.Generic.List<BINARY_MANIFEST_ITEM> m_BINARY_MANIFEST_ITEM;
        public System.Collections.Generic.List<BINARY_MANIFEST_ITEM> BINARY_MANIFEST_ITEM
        {
            get
            {
                return m_BINARY_MANIFEST_ITEM;
            }
            set
            {
                m_BINARY_MANIFEST_ITEM = value;
            }
        }

        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            _ToXml(sbXml, sTag);
            // _ToXml ends at the closing tag, and this public entry adds the trailing line break.
            sbXml.Write('\r', '\n');
        }

        internal void _ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int capacity = (int)(5 + sTag.Length);
            sbXml.MakeRoom((uint)capacity);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_BINARY_MANIFEST_ITEM != null)
            {
                // Null entries are skipped, so only the non-null items are written.
                foreach (BINARY_MANIFEST_ITEM c in m_BINARY_MANIFEST_ITEM)
                    if (c != null) { c.ToXml(sbXml, "BINARY-MANIFEST-ITEM", "BINARY-MANIFEST-ITEM"); }
            }
            sbXml.WriteClosingTag(sTag);
        }

        public static BINARY_MANIFEST_ITEMAUXILIARY_FIELDS FromXml(string sXml)
        {
            RuntimeGuard.Check();

            // The using block disposes the scanner even when parsing throws.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AUXILIARY-FIELDS", false))

            { bool b; return _FromXml(s, out b); }
        }

        internal unsafe static BINARY_MANIFEST_ITEMAUXILIARY_FIELDS _FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            BINARY_MANIFEST_ITEMAUXILIARY_FIELDS _Parent = new BINARY_MANIFEST_ITEMAUXILIARY_FIELDS();

            bScanEndTag = true;
            // A '>' here closes the start tag directly; otherwise TagEnd consumes the rest of the
            // tag, and a false result returns an object with no items.
            if (*((char*)(s.m_pucEnd + (s.m_uiPos * 2))) == '>')
            {
                s.m_uiPos++;
            }
            else
            {
                bScanEndTag = s.TagEnd();
            }

            if (bScanEndTag)
            {
                // The nest level goes up here and comes back down after the loop, so the depth
                // stays balanced around the child tags.
                s.m_uiNest++;
                s.m_ssTag[s.m_uiNest] = "BINARY-MANIFEST-ITEM";
                for (; ; )
                {
                    s.WS();
                    // Reserves characters ahead so the unchecked pointer reads below stay inside
                    // the buffer.
                    s._MakeRoom(22);
                    // Reads '<', then compares 20 characters as five 64-bit words of four UTF-16
                    // characters each, ORing the differences so the result is zero only on a full
                    // match; TagNameEnds(21) rejects longer names with the same start, and any
                    // other element ends the loop.
                    if (
                    *((char*)(s.m_pucEnd + (s.m_uiPos * 2))) == '<' &&
                    *((char*)(s.m_pucEnd + (s.m_uiPos + 1) * 2)) == 'B' &&
                    ((*((long*)(s.m_pucEnd + ((s.m_uiPos + 1) * 2))) - 0x0041004E00490042L) |
                    (*((long*)(s.m_pucEnd + ((s.m_uiPos + 5) * 2))) - 0x004D002D00590052L) |
                    (*((long*)(s.m_pucEnd + ((s.m_uiPos + 9) * 2))) - 0x00460049004E0041L) |
                    (*((long*)(s.m_pucEnd + ((s.m_uiPos + 13) * 2))) - 0x002D005400530045L) |
                    (*((long*)(s.m_pucEnd + ((s.m_uiPos + 17) * 2))) - 0x004D004500540049L)) == 0 &&
                    s.TagNameEnds(21))

                    {
                        s.m_uiPos += 21;
                        if (_Parent.m_BINARY_MANIFEST_ITEM == null)
                        {
                            _Parent.m_BINARY_MANIFEST_ITEM = new System.Collections.Generic.List<BINARY_MANIFEST_ITEM>();
                        }
                        bool b;
                        // b true means the item stopped after its content and left its closing tag
                        // for this code to read.
                        _Parent.m_BINARY_MANIFEST_ITEM.Add(ValreRex.ASLL.BINARY_MANIFEST_ITEM._FromXml(s, out b)); if (b)
                        {
                            s._MakeRoom(23);
                            // Checks the first two characters with a single 32-bit read, then the
                            // 20 name characters in the same way as the start tag.
                            if (*((uint*)(s.m_pucEnd + s.m_uiPos * 2)) != 0x002F003Cu ||
                            ((*((long*)(s.m_pucEnd + ((s.m_uiPos + 2) * 2))) - 0x0041004E00490042L) |
                            (*((long*)(s.m_pucEnd + ((s.m_uiPos + 6) * 2))) - 0x004D002D00590052L) |
                            (*((long*)(s.m_pucEnd + ((s.m_uiPos + 10) * 2))) - 0x00460049004E0041L) |
                            (*((long*)(s.m_pucEnd + ((s.m_uiPos + 14) * 2))) - 0x002D005400530045L) |
                            (*((long*)(s.m_pucEnd + ((s.m_uiPos + 18) * 2))) - 0x004D004500540049L)) != 0)
                            {
                                s.FromXmlClosingTagError("BINARY-MANIFEST-ITEM");
                            }
                            // Skips 22 characters, '<', '/' and the name, so a '>' must follow.
                            s.m_uiPos += 22;
                            if (*((char*)(s.m_pucEnd + (s.m_uiPos * 2))) == '>')
                            {
                                s.m_uiPos++;
                            }
                            else
                            {
                                s.FromXmlTagEndError();
                            }
                        }
                    }
                    else
                    { break; }
                }
                if (_Parent.m_BINARY_MANIFEST_ITEM != null)
                {
                    // Drops spare capacity left from growing the list.
                    _Parent.m_BINARY_MANIFEST_ITEM.TrimExcess();
                }
                s.m_uiNest--;
                s.WS();
            }
            else
            {
                s.WS();
            }

            return _Parent;
        }
    }
}
