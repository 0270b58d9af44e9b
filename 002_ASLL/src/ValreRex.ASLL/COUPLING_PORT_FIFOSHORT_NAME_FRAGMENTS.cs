/*
 * Converts a list of SHORT_NAME_FRAGMENT children to XML and back, mirroring the traffic-class
 * wrapper but with different tag names and match lengths. ToXmlUs writes each non-null child
 * between an opening and a closing tag named by the caller. FromXmlUs reads the scanner's UTF-16
 * buffer through raw pointers, adding one child per matching start tag until another tag appears.
 * It pushes the child tag name onto the scanner's tag stack on entry and pops it on exit.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
// Complex Type
public partial class COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS
{
/// <summary>
/// Null until the first matching child is parsed or a caller sets it; ToXmlUs then emits no
/// children.
/// </summary>
protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
{
    get { return m_SHORT_NAME_FRAGMENT; } 
    set { m_SHORT_NAME_FRAGMENT = value; } 
}

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            DevTools.h.oop.AssertOopMode();
            ToXmlUs(sbXml, sTag);
            sbXml.Append("\r\n");
        }

        internal void ToXmlUs(XmlStreamWriter sbXml, string sTag)
        {
            // The reservation is 5 plus the tag length, so a 20-character tag reserves 25 before
            // the opening tag and CRLF are written.
            const int iAdd = 5;
            int iLen = iAdd + sTag.Length;
            sbXml.EnsureCapacity((uint)iLen);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">");
            sbXml.Append(((char)0x0d));
            sbXml.Append(((char)0x0a));
            if(m_SHORT_NAME_FRAGMENT != null)
            {
                foreach(var item in m_SHORT_NAME_FRAGMENT)
                {
                    // Null list entries produce no output.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append("</");
            sbXml.Append(sTag);
            sbXml.Append(">");
        }

        public static COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            DevTools.h.oop.AssertOopMode();
            // The scanner is disposed when the using block ends, after FromXmlUs returns its
            // result.
            using (global::Native.XmlStreamScanner sparser = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
               bool bScanEndTag;
               return FromXmlUs(sparser, out bScanEndTag);
            }
        }

        internal static unsafe COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS FromXmlUs(global::Native.XmlStreamScanner sparser, out bool bScanEndTag)
        {
            COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS item = new COUPLING_PORT_FIFOSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A value of 62 at the current code unit ends the start tag and is stepped over.
            // Otherwise SkipElementUntilEndTag2 returns false when the element has no body.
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
                sparser.asTagsUs[sparser.nTagsUsCount] = "SHORT-NAME-FRAGMENT";
                while(true)
                {
                    sparser.SkipWhiteSpaces();
                    // Guarantees 21 readable code units for the unchecked pointer reads in the
                    // match below.
                    sparser.EnsureCapacity(21);
                    // The first code unit must be 60 and the second 83, and four 8-byte chunks, a
                    // 4-byte chunk and a final code unit must each equal their constants, so the
                    // OR of the differences is zero. CheckIfTagNameEnds(20) then requires the name
                    // to stop after those 20 code units.
                    if (
                        (*(ushort*)(sparser.pbyte + sparser.nCurrentPos * 2) == (60)) &&
                        (*(ushort*)(sparser.pbyte + (sparser.nCurrentPos + 1) * 2) == 83) &&
                        ((  (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 1) * 2) - 0x0052004F00480053L) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 5) * 2) - 0x0041004E002D0054L) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 9) * 2) - 0x0046002D0045004DL) |
                        (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 13) * 2) - 0x004D004700410052L) |
                        ((*(uint*)(sparser.pbyte + (sparser.nCurrentPos + 17) * 2) - 0x004E0045u)) |
                         ((uint)(*(ushort*)(sparser.pbyte + (sparser.nCurrentPos + 19) * 2) - 0x54)))
                        == 0) &&
                    (sparser.CheckIfTagNameEnds(20u))
                    )
                 {
                      
                    // Moves past the 20 matched code units before handing the scanner to the child
                    // parser.
                    sparser.nCurrentPos += 20;
                    if(item.m_SHORT_NAME_FRAGMENT==null){item.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();}
                    bool bChildScanEndTag__;
                    // SHORT_NAME_FRAGMENT.FromXmlUs advances the shared scanner past the child's
                    // content and reports whether an end tag remains to be read.
                    item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlUs(sparser, out bChildScanEndTag__));
                    if (bChildScanEndTag__)
                    {
                         sparser.EnsureCapacity(22);
                         // A mismatched end tag is reported by name, but the position still moves
                         // forward 21 code units and the loop goes on.
                         if ((
                         ((*(uint*)(sparser.pbyte + sparser.nCurrentPos * 2) - 0x002F003Cu)) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 2) * 2) - 0x0052004F00480053L) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 6) * 2) - 0x0041004E002D0054L) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 10) * 2) - 0x0046002D0045004DL) |
                         (*(long*)(sparser.pbyte + (sparser.nCurrentPos + 14) * 2) - 0x004D004700410052L) |
                         ((*(uint*)(sparser.pbyte + (sparser.nCurrentPos + 18) * 2) - 0x004E0045u)) |
                         ((uint)(*(ushort*)(sparser.pbyte + (sparser.nCurrentPos + 20) * 2) - 0x54))
                        ) != 0) 
                        {
                            sparser.WriteErrorEndTagExpected("SHORT-NAME-FRAGMENT");
                        }
                        sparser.nCurrentPos += 21;
                        // Consumes a closing bracket that follows immediately; otherwise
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
                     // A non-matching tag ends the loop unread, so the caller sees it next.
                     break;
                 }
                }
                // TrimExcess releases spare capacity once parsing of children is complete.
                if (item.m_SHORT_NAME_FRAGMENT != null)
                { item.m_SHORT_NAME_FRAGMENT.TrimExcess(); } 
                sparser.nTagsUsCount--;
                sparser.SkipWhiteSpaces();
            }
            else
            {
                // Without a body, only whitespace is skipped and the tag stack is not touched.
                sparser.SkipWhiteSpaces();
            }
            return item;
        }
}

}
