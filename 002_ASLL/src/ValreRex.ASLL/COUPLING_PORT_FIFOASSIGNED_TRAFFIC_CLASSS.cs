/*
 * Converts a list of SHORT_NAME_FRAGMENT children to XML and back, mirroring the other list
 * wrapper but with different tag names and match lengths. ToXmlUs writes each non-null child
 * between an opening and a closing tag named by the caller. FromXmlUs reads the scanner's UTF-16
 * buffer through raw pointers, adding one child per matching start tag until another tag appears.
 * It pushes the child tag name onto the scanner's tag stack on entry and pops it on exit.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
// Complex Type
public partial class COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS
{
/// <summary>
/// Left null until a matching child element is parsed or a caller assigns it; when null, ToXmlUs
/// writes an empty element with only a line break inside.
/// </summary>
protected System.Collections.Generic.List<POSITIVE_INTEGER> m_ASSIGNED_TRAFFIC_CLASS;
public System.Collections.Generic.List<POSITIVE_INTEGER> ASSIGNED_TRAFFIC_CLASS
{
    get { return m_ASSIGNED_TRAFFIC_CLASS; } 
    set { m_ASSIGNED_TRAFFIC_CLASS = value; } 
}

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevTools.h.oop.AssertOopMode();
            ToXmlUs(sbXml, sTag);
            // The trailing CRLF is added here and not in ToXmlUs, so containers that call ToXmlUs
            // directly control their own line breaks.
            sbXml.Append("\r\n");
        }

        internal void ToXmlUs(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves 5 plus the tag length before appending the opening tag and CRLF; for
            // example, an 8-character tag reserves 13.
            const int iAdd = 5;
            int iLen = iAdd + sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">");
            sbXml.Append(((char)0x0d));
            sbXml.Append(((char)0x0a));
            if(m_ASSIGNED_TRAFFIC_CLASS != null)
            {
                foreach(var item in m_ASSIGNED_TRAFFIC_CLASS)
                {
                    // Null entries are skipped, so a list of [a, null, b] writes exactly two child
                    // elements.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "ASSIGNED-TRAFFIC-CLASS", "POSITIVE-INTEGER");
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        public static COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS FromXml(string sXml)
        {
            DevTools.h.oop.AssertOopMode();
            // The scanner is created over the whole string and disposed by the using block once
            // parsing returns; the end-tag flag from FromXmlUs is not used here.
            using (global::Native.XmlStreamScanner sparser = new global::Native.XmlStreamScanner(sXml, "ASSIGNED-TRAFFIC-CLASSS", false))
            {
               bool bScanEndTag;
               return FromXmlUs(sparser, out bScanEndTag);
            }
        }

        internal static unsafe COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS FromXmlUs(global::Native.XmlStreamScanner sparser, out bool bScanEndTag)
        {
            COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS item = new COUPLING_PORT_FIFOASSIGNED_TRAFFIC_CLASSS();
            bScanEndTag = true;
            // The current UTF-16 code unit is read at byte offset nCurrentPos*2; 62 means the
            // start tag closes right here, so it is consumed. Otherwise SkipElementUntilEndTag2
            // decides whether a body follows, and false means there are no children to read.
            if ((*(ushort*)(sparser.pbyte + sparser.nCurrentPos * 2)) == (62))
            {
                sparser.nCurrentPos++;
            }
            else
            {
                bScanEndTag = sparser.SkipElementUntilEndTag2();
            }
            if (bScanEndTag)
            {
                sparser.nTagsUsCount++;
                sparser.asTagsUs[sparser.nTagsUsCount] = "ASSIGNED-TRAFFIC-CLASS";
                while(true)
                {
                    sparser.SkipWhiteSpaces();
                    // Makes sure at least 24 code units are readable, because the comparison below
                    // reads several words past nCurrentPos without bounds checks.
                    sparser.EnsureCapacity(24);
                    // A child matches when the first two code units equal 60 and 65 and every
                    // chunk minus its constant ORs to zero. CheckIfTagNameEnds(23) then rejects
                    // longer names that share the same prefix.
                    if (
                        (*(ushort*)(sparser.pbyte + sparser.nCurrentPos * 2) == (60)) &&
                        (*(ushort*)(sparser.pbyte + (sparser.nCurrentPos + 1) * 2) == 65) &&
                        ((  (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 1) * 2) - 0x0049005300530041L) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 5) * 2) - 0x00440045004E0047L) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 9) * 2) - 0x004100520054002DL) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 13) * 2) - 0x0043004900460046L) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 17) * 2) - 0x0041004C0043002DL) |
                        ((*(uint*)(sparser.pbyte + (sparser.nCurrentPos + 21) * 2) - 0x00530053u)))
                        == 0) &&
                    (sparser.CheckIfTagNameEnds(23u))
                    )
                 {
                      
                    // Skips the 23 matched code units so the child parser starts at its attributes
                    // or closing bracket.
                    sparser.nCurrentPos += 23;
                    // The list is created lazily, so an element with no matching children leaves
                    // the field null.
                    if(item.m_ASSIGNED_TRAFFIC_CLASS==null){item.m_ASSIGNED_TRAFFIC_CLASS = new System.Collections.Generic.List<POSITIVE_INTEGER>();}
                    bool bChildScanEndTag__;
                    // The child reports through its out flag whether it has a body and an end tag;
                    // when it reports false, no end tag is consumed below.
                    item.m_ASSIGNED_TRAFFIC_CLASS.Add(ValreRex.ASLL.POSITIVE_INTEGER.FromXmlUs(sparser, out bChildScanEndTag__));
                    if (bChildScanEndTag__)
                    {
                         sparser.EnsureCapacity(25);
                         // Checks the end tag by the same chunked subtraction. A mismatch is only
                         // reported, and parsing still advances 24 code units and continues.
                         if ((
                         ((*(uint*)(sparser.pbyte + sparser.nCurrentPos * 2) - 0x002F003Cu)) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 2) * 2) - 0x0049005300530041L) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 6) * 2) - 0x00440045004E0047L) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 10) * 2) - 0x004100520054002DL) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 14) * 2) - 0x0043004900460046L) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 18) * 2) - 0x0041004C0043002DL) |
                         ((*(uint*)(sparser.pbyte + (sparser.nCurrentPos + 22) * 2) - 0x00530053u))
                        ) != 0) 
                        {
                            sparser.WriteErrorEndTagExpected("ASSIGNED-TRAFFIC-CLASS");
                        }
                        sparser.nCurrentPos += 24;
                        // After the end tag name, either the closing bracket follows directly or
                        // SkipWhiteSpacesEndTag handles what comes between.
                        if ((*(ushort*)(sparser.pbyte + sparser.nCurrentPos * 2)) == (62))
                        {
                            sparser.nCurrentPos++;
                        }
                        else
                        {
                            sparser.SkipWhiteSpacesEndTag();
                        }
                    }
                 }
                 else
                 {
                     // Any other tag, including this element's own end tag, stops the loop without
                     // consuming it and leaves it for the caller.
                     break;
                 }
                }
                // TrimExcess shrinks the list's capacity to its element count once no more
                // children can be added.
                if (item.m_ASSIGNED_TRAFFIC_CLASS != null)
                { item.m_ASSIGNED_TRAFFIC_CLASS.TrimExcess(); } 
                sparser.nTagsUsCount--;
                sparser.SkipWhiteSpaces();
            }
            else
            {
                // Without a body, only trailing whitespace is skipped and the tag stack is left
                // unchanged.
                sparser.SkipWhiteSpaces();
            }
            return item;
        }
}

}
