/*
 * Writes and reads the SHORT-NAME-FRAGMENTS element, a plain sequence of SHORT-NAME-FRAGMENT
 * children kept in one typed list. ToXml writes the wrapper tags around each non-null entry's own
 * ToXml and adds a final line break. FromXml opens a scanner, and FromXmlPart finishes the start
 * tag. It then keeps matching a child start tag, delegating to SHORT_NAME_FRAGMENT.FromXmlPart and
 * consuming the child's end tag, until no further child follows. The out flag tells a nesting
 * caller whether this element's own end tag remains to be read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS_XmlIO;
using ValreRex.Xml.Helper;

using System.Collections.Generic;

namespace ValreRex.ASLL
{
    public unsafe partial class APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null when nothing was read or set. An empty wrapper element reads back as null, not as
        /// an empty list.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return m_SHORT_NAME_FRAGMENT;
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }

        #region XmlSerializer
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ToXmlPart(sbXml, sTag);
            sbXml.Write((char)(13),(char)(10));
        }
    
        internal void ToXmlPart(XmlStreamWriter sbXml, string sTag)
        {
            // The size hint is 5 plus the tag length; for SHORT-NAME-FRAGMENTS that is 5 + 20 =
            // 25.
            int iLexLength = 5+sTag.Length;
            sbXml.PreWriteSize(((uint)(iLexLength)));
            sbXml.Write((char)(60));
            sbXml.Write(sTag);
            sbXml.Write((char)(62),(char)(13),(char)(10));
            {
                if( m_SHORT_NAME_FRAGMENT != null)
                {
                    int i, iCount = m_SHORT_NAME_FRAGMENT.Count;
                    for (i=0;i < iCount;i++)
                    {
                        // Null entries are skipped, so fewer children than Count can be written.
                        if( m_SHORT_NAME_FRAGMENT[i] != null)
                        {
                        m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
            }
            sbXml.Write((char)(60),(char)(47));
            sbXml.Write(sTag);
            sbXml.Write((char)(62));
        }

        public static APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlScanner s=new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            { bool bSTag;
                return FromXmlPart(s, out bSTag);
            }
        }
    
        internal static APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS FromXmlPart(XmlScanner s, out bool bScanEndTag)
        {
            APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS xmlNewElement = new APPLICATION_RECORD_DATA_TYPESHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means the start tag is complete. Otherwise FindElementEnd finishes the tag,
            // and its result decides whether children and an end tag follow.
            if (s.CharBuffer[s.Position] == (char)(62))
			{
                s.Position++;
			}
            else
			{
                bScanEndTag = s.FindElementEnd();
            }

            if (bScanEndTag)
            {
                // Pushed once for the whole loop and popped after it, rather than once per child.
                s.PushElement("SHORT-NAME-FRAGMENT");
                while (true)
                {
                    s.SkipWhiteSpaces();
                    bool bSTag_SHORT_NAME_FRAGMENT;

                    // 21 characters are needed: '<' plus the 19-letter name, plus one look-ahead
                    // character for IsElementNameEnd(20).
                    s.PreScanSize(21);
                    if ((s.CharBuffer[s.Position+0] == (char)(60)) && (s.CharBuffer[s.Position+1] == (char)(83)) && (s.CharBuffer[s.Position+2] == (char)(72)) && (s.CharBuffer[s.Position+3] == (char)(79)) && (s.CharBuffer[s.Position+4] == (char)(82)) && (s.CharBuffer[s.Position+5] == (char)(84)) && (s.CharBuffer[s.Position+6] == (char)(45)) && (s.CharBuffer[s.Position+7] == (char)(78)) && (s.CharBuffer[s.Position+8] == (char)(65)) && (s.CharBuffer[s.Position+9] == (char)(77)) && (s.CharBuffer[s.Position+10] == (char)(69)) && (s.CharBuffer[s.Position+11] == (char)(45)) && (s.CharBuffer[s.Position+12] == (char)(70)) && (s.CharBuffer[s.Position+13] == (char)(82)) && (s.CharBuffer[s.Position+14] == (char)(65)) && (s.CharBuffer[s.Position+15] == (char)(71)) && (s.CharBuffer[s.Position+16] == (char)(77)) && (s.CharBuffer[s.Position+17] == (char)(69)) && (s.CharBuffer[s.Position+18] == (char)(78)) && (s.CharBuffer[s.Position+19] == (char)(84)) && s.IsElementNameEnd(20)) {
								s.Position += 20;
                        // The list is created only when a first child is found.
                        if(xmlNewElement.m_SHORT_NAME_FRAGMENT == null)
                            xmlNewElement.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        SHORT_NAME_FRAGMENT xml_SHORT_NAME_FRAGMENT = ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlPart(s, out bSTag_SHORT_NAME_FRAGMENT);
                        xmlNewElement.m_SHORT_NAME_FRAGMENT.Add(xml_SHORT_NAME_FRAGMENT);
                        // The child's end tag is consumed only when the child reported content.
                        if (bSTag_SHORT_NAME_FRAGMENT)
                        {
                            // 22 characters are needed: '</' plus the 19-letter name, with '>'
                            // checked at offset 21.
                            s.PreScanSize(22);
                            if ((s.CharBuffer[s.Position+0] != (char)(60)) || (s.CharBuffer[s.Position+1] != (char)(47)) || (s.CharBuffer[s.Position+2] != (char)(83)) || (s.CharBuffer[s.Position+3] != (char)(72)) || (s.CharBuffer[s.Position+4] != (char)(79)) || (s.CharBuffer[s.Position+5] != (char)(82)) || (s.CharBuffer[s.Position+6] != (char)(84)) || (s.CharBuffer[s.Position+7] != (char)(45)) || (s.CharBuffer[s.Position+8] != (char)(78)) || (s.CharBuffer[s.Position+9] != (char)(65)) || (s.CharBuffer[s.Position+10] != (char)(77)) || (s.CharBuffer[s.Position+11] != (char)(69)) || (s.CharBuffer[s.Position+12] != (char)(45)) || (s.CharBuffer[s.Position+13] != (char)(70)) || (s.CharBuffer[s.Position+14] != (char)(82)) || (s.CharBuffer[s.Position+15] != (char)(65)) || (s.CharBuffer[s.Position+16] != (char)(71)) || (s.CharBuffer[s.Position+17] != (char)(77)) || (s.CharBuffer[s.Position+18] != (char)(69)) || (s.CharBuffer[s.Position+19] != (char)(78)) || (s.CharBuffer[s.Position+20] != (char)(84))) {
                                s.EndTagFoundError("SHORT-NAME-FRAGMENT");
                            }
                            s.Position += 21;
                            if (s.CharBuffer[s.Position] == (char)(62))
							{
                                s.Position++;
							}
                            else
							{
                                s.UnexpectedEndTagError();
                            }
                        }
                    }
                    else
                    {
                        // Anything other than another child start tag ends the sequence and is
                        // left in place for the caller.
                        break;
                    }
                }
                // Drops spare capacity once the sequence is complete.
                if(xmlNewElement.m_SHORT_NAME_FRAGMENT != null)
                    xmlNewElement.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.PopElement();
                // Whitespace after the children is skipped, so the caller finds its next markup at
                // Position.
                s.SkipWhiteSpaces();
            }
            else
            {
                s.SkipWhiteSpaces();
            }

            return xmlNewElement;
        }

        #endregion // XmlSerializer
    }
}
