/*
 * Reads and writes an element that wraps a list of POSSIBLE-ERROR-REF entries. Writing emits the
 * start tag under the caller's tag name, has each non-null entry write itself, then closes the
 * tag; ToXml adds a CRLF after it. Reading starts either from a string, which gets wrapped in a
 * scanner, or from a scanner already placed after the start-tag name. It loops while the next
 * element is an entry and hands each one to the entry parser. When that parser reports content,
 * this code checks and consumes the entry's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS
    {
        /// <summary>
        /// Stays null until the first entry is parsed; a null list and an empty list both write no
        /// entries.
        /// </summary>
        protected List<CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF> m_POSSIBLE_ERROR_REF;
        public List<CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF> POSSIBLE_ERROR_REF { get { return m_POSSIBLE_ERROR_REF; } set { m_POSSIBLE_ERROR_REF = value; } }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            ALLBaseClass._DecodingDLL.NoOp();
            ToXmlWithoutNewLine(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void ToXmlWithoutNewLine(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room only for the start tag, which is '<', the name, '>' and CRLF; for a
            // 19-character tag that is 24. Each entry reserves its own space when it is written.
            int iSize = (5 + sTag.Length);

            sbXml.EnsureCapacity((uint)iSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if(m_POSSIBLE_ERROR_REF != null)
            {
                // Null items are skipped. The type name passed here equals the entry's own type
                // name, so the entry writes no xsi:type attribute.
                foreach(CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF _Value in m_POSSIBLE_ERROR_REF) if(_Value!=null) _Value.ToXml(sbXml, "POSSIBLE-ERROR-REF","CLIENT-SERVER-OPERATIONPOSSIBLE-ERROR-REFSPOSSIBLE-ERROR-REF");
            }
            sbXml.AppendEndTag(sTag);
        }
        public static CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS FromXml(string sXml)
        {
            ALLBaseClass._DecodingDLL.NoOp();
            using (XmlScanner s=new XmlScanner(sXml, "POSSIBLE-ERROR-REFS", false))
            {
                bool bScanEndTag; return FromXml(s, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor to be just after the start-tag name. When bScanEndTag ends up false,
        /// no entries are read and only whitespace is skipped.
        /// </summary>
        internal static unsafe CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS m=new CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS();
            bScanEndTag = true;
            if(s.m_p[s.iPos+0] == '>') s.iPos++;
            else
            {
                bScanEndTag = s.VerifyCurrentStartTag();
            }
            if(bScanEndTag)
            {
                // Pushes a name onto the scanner's open-tag stack; the decrement after the loop
                // pops it again.
                s.m_iOpenTags++;s.currentOpenTags[s.m_iOpenTags]="POSSIBLE-ERROR-REF";
                while(true)
                {
                    s.SkipWhiteSpace();
                    // Loads enough characters for the reads below, which reach 19 characters past
                    // the cursor.
                    s.EnsureBuffer(20);
                    // The loop ends without error at the first element that is not an entry whose
                    // name ends at offset 19, and at any end tag. The cursor is left there for the
                    // caller.
                    if(s.m_p[s.iPos]!='<'
                        || s.m_p[s.iPos+1]!='P'
                        || *(long*)(s.m_p+s.iPos+1)!=0x00530053004F0050L
                        || *(long*)(s.m_p+s.iPos+5)!=0x0045004C00420049L
                        || *(long*)(s.m_p+s.iPos+9)!=0x005200520045002DL
                        || *(long*)(s.m_p+s.iPos+13)!=0x0052002D0052004FL
                        || *(uint*)(s.m_p+s.iPos+17)!=0x00460045u
                        || !s.IsNameEndAt(19u))
                    {
                        break;
                    }
                    // Moves past '<' and the 18-character name so the entry parser starts at its
                    // attributes.
                    s.iPos+=19;
                    if(m.m_POSSIBLE_ERROR_REF == null) m.m_POSSIBLE_ERROR_REF = new List<CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF>();
                    bool bScanEndTag_; m.m_POSSIBLE_ERROR_REF.Add(CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFSPOSSIBLE_ERROR_REF.FromXml(s, out bScanEndTag_));
                    if(bScanEndTag_)
                    {
                        s.EnsureBuffer(21);
                        // After an entry with content, its end tag must come next; a mismatch is
                        // passed to OnWrongEndTag. The cursor then moves 20 characters, which is
                        // "</" plus the 18-character name.
                        if(*(uint*)(s.m_p+s.iPos)!=0x002F003Cu
                            || *(long*)(s.m_p+s.iPos+2)!=0x00530053004F0050L
                            || *(long*)(s.m_p+s.iPos+6)!=0x0045004C00420049L
                            || *(long*)(s.m_p+s.iPos+10)!=0x005200520045002DL
                            || *(long*)(s.m_p+s.iPos+14)!=0x0052002D0052004FL
                            || *(uint*)(s.m_p+s.iPos+18)!=0x00460045u) s.OnWrongEndTag("POSSIBLE-ERROR-REF");
                        s.iPos+=20;
                        // A '>' right after the name is consumed directly; anything else is left
                        // to ScanRestOfEndTag.
                        if(s.m_p[s.iPos+0] == '>') s.iPos++;
                        else s.ScanRestOfEndTag();
                    }
                }
                // Cuts the list's spare capacity down to its item count once all entries are read.
                if(m.m_POSSIBLE_ERROR_REF != null) m.m_POSSIBLE_ERROR_REF.TrimExcess();
                s.m_iOpenTags--;
                s.SkipWhiteSpace();
            }else
            {
                s.SkipWhiteSpace();
            }
            return m;
        }
        public CLIENT_SERVER_OPERATIONPOSSIBLE_ERROR_REFS(){}
    }
}
