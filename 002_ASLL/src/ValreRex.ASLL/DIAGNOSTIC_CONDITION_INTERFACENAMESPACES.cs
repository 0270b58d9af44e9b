/*
 * Writes a list of SYMBOL_PROPS children as an XML element and reads it back with a streaming
 * scanner. WriteXml emits the start tag, each non-null child through its own ToXml, and then the
 * end tag. ToXml adds a trailing CRLF. The string FromXml builds a scanner and passes it to the
 * scanner overload. That overload finishes the start tag and reads child elements into the list
 * for as long as they match. The scanner's read position and tag stack are shared with the child
 * parsers.
 */
using Generated_XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONDITION_INTERFACENAMESPACES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_CONDITION_INTERFACENAMESPACES
    {
        protected List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get
            {
                return m_SYMBOL_PROPS;
            }
            set
            {
                m_SYMBOL_PROPS = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>', CR and LF, which is 4 plus the tag length, so 5
            // leaves one char spare; a tag "NS" reserves 7.
            int MaxLength = 5 + sTag.Length;
            sbXml.EnsureUnsafeBufferCapacity((uint)MaxLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');

            // A null list writes only the start and end tags, and null items are skipped, so the
            // written positions can differ from the list indices.
            if(m_SYMBOL_PROPS!=null)
                foreach(SYMBOL_PROPS item in m_SYMBOL_PROPS)
                {
                    if (item != null)
                        item.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                }
            sbXml.Append("</", sTag, ">");
        }
        public static DIAGNOSTIC_CONDITION_INTERFACENAMESPACES FromXml(string sXml)
        {
            using (Generated_XmlScanner xmlScanner = new Generated_XmlScanner(sXml, "NAMESPACES", false))
                return FromXml(xmlScanner, out bool _);
        }

        internal unsafe static DIAGNOSTIC_CONDITION_INTERFACENAMESPACES FromXml(Generated_XmlScanner xmlScanner, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONDITION_INTERFACENAMESPACES item = new DIAGNOSTIC_CONDITION_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A '>' here means the start tag closes at once; otherwise ScanEndTag handles the
            // rest, and a false result means no content to read.
            if (xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos] == (ushort)'>')
                xmlScanner.ReadBufferPos++;
            else 
                bScanEndTag=xmlScanner.ScanEndTag();
            if(bScanEndTag)
            {
                // Pushes the expected child name onto the scanner's tag stack; it is popped after
                // the loop.
                xmlScanner.tag[++xmlScanner.tag_pos] = "SYMBOL-PROPS";
                while(true)
                {
                    xmlScanner.SkipWhiteSpace();
                    // Fourteen chars cover the opening '<', the child name and the char after it.
                    xmlScanner.EnsureAtLeastThisManyCharsInBuffer(14);
                    // Each 64-bit read covers four UTF-16 chars, and the OR of the three
                    // differences is zero only when all twelve equal the constants.
                    if (xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos] == (ushort)'<' && xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+1] == (ushort)'S' && 0uL == ((*(ulong*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+1]) - 0x0042004D00590053UL)|(*(ulong*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+5]) - 0x0050002D004C004FUL)|(*(ulong*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+9]) - 0x00530050004F0052UL))&&xmlScanner.IsNameStartChar( 13))
                    {
                        xmlScanner.ReadBufferPos+=13;
                        // The list is created lazily, so an element with no children leaves the
                        // property null.
                        if(item.m_SYMBOL_PROPS == null)
                            item.m_SYMBOL_PROPS = new List<SYMBOL_PROPS>();
                        bool bScanEndTagLocal;
                        item.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.FromXml(xmlScanner, out bScanEndTagLocal));
                        // When the child left its end tag unread, it is checked here; a mismatch
                        // is reported, but the 14 chars are skipped regardless.
                        if (bScanEndTagLocal)
                        {
                            xmlScanner.EnsureAtLeastThisManyCharsInBuffer(15);
                            if (0uL != ((*(uint*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos]) - 0x002F003CU)|(*(ulong*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+2]) - 0x0042004D00590053UL)|(*(ulong*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+6]) - 0x0050002D004C004FUL)|(*(ulong*)(&xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos+10]) - 0x00530050004F0052UL)))
                                xmlScanner.NotifyOfErrorEndTagWrongAt("SYMBOL-PROPS" );
                            xmlScanner.ReadBufferPos += 14;
                            if (xmlScanner.pReadBuffer[ xmlScanner.ReadBufferPos] == (ushort)'>')
                                xmlScanner.ReadBufferPos++;
                            else
                                xmlScanner.ScanEndTagAt();
                        }

                        continue;
                    }
                    // Any other content ends the loop and is left for the caller.
                    break;
                }
                // TrimExcess drops the spare capacity left from growing the list.
                if(item.m_SYMBOL_PROPS!=null)
                    item.m_SYMBOL_PROPS.TrimExcess();
                xmlScanner.tag_pos--;
                xmlScanner.SkipWhiteSpace();
            }
            else
                xmlScanner.SkipWhiteSpace();
            return item;
        }
    }
}
