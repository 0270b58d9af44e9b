/*
 * Writes and reads an XML container element whose only content is a list of SHORT-NAME-FRAGMENT
 * child elements. ToXml writes the opening tag, each non-null child through that child's own
 * ToXml, then the closing tag. FromXml works on a scanner already past the container's tag name:
 * it finishes the start tag, then loops over matching child start tags. Each child is handed to
 * SHORT_NAME_FRAGMENT.FromXml, and the loop then checks that child's closing tag. The scanner's
 * position, depth and per-depth tag slots are shared with the child parsers, so depth is raised
 * before the loop and restored after it.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ValreRex.ASLL
{
    public partial class REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until a child is parsed or a list is assigned, and both ToXml and FromXml
        /// read null as having no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // The public overload passes the same tag for both names and adds a CRLF after the
            // closing tag.
            ToXml(sbXml, sTag, sTag);
            sbXml.Append((char)0x0D, (char)0x0A);
        }
        internal void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag, string sTagInList)
        {
            #region  A == 5 + Size
            // Reserves writer capacity ahead of the opening tag: for the 20-character tag
            // "SHORT-NAME-FRAGMENT" this requests 25.
            int A = (int)5 + sTag.Length;
            sbXml.AddAllocationSize((uint)A);
            #endregion  A == 5 + Size
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', (char)0x0D, (char)0x0A);
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT x in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so a list holding only nulls produces an empty
                    // container.
                    if (x != null)
                    {
                        x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // The closing tag is written even when there are no children.
            sbXml.EndTagWithLinefeed(sTag);
        }

        public static REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (XmlStreamReader s = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded here, and the using block disposes the scanner
                // once parsing returns.
                return FromXml(s, out bool bScanEndTag);
            }
        }
        internal static unsafe REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS FromXml(XmlStreamReader s, out bool bScanEndTag)
        {
            REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS x = new REST_NUMBER_PROPERTY_DEFSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (s.pev[s.pe] == '>')
            {
                s.pe++;//skip '>'
            }
            else
            {
                // If this yields false, no children are read, and the false value goes back to the
                // caller.
                bScanEndTag = s.ScanToRightAngleBracket();
            }
            if (bScanEndTag)
            {
                ++s.depth;
                // Records the expected child tag at the new depth before any child is parsed.
                s.uhsk[s.depth] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // Guarantees enough characters remain for the unaligned multi-character reads
                    // in the match that follows.
                    s.AssertAvailable(21);
                    //<SHORT-NAME-FRAGMENT
                    if ((s.pev[s.pe] == '<') && (s.pev[s.pe + 1] == 'S') && ((*((long*)(s.p1 + s.pe + 1))) == (0x0052004F00480053L /* 'SHOR' */)) && ((*((long*)(s.p1 + s.pe + 5))) == (0x0041004E002D0054L /* 'T-NA' */)) && ((*((long*)(s.p1 + s.pe + 9))) == (0x0046002D0045004DL /* 'ME-F' */)) && ((*((long*)(s.p1 + s.pe + 13))) == (0x004D004700410052L /* 'RAGM' */)) && ((*((uint*)(s.p1 + s.pe + 17))) == (0x004E0045U /* 'EN' */)) && (s.pev[s.pe + 19] == 'T') && s.IsTagNameEnd(20))
                    {
                        s.pe += 20;    //skip <SHORT-NAME-FRAGMENT
                        if (x.m_SHORT_NAME_FRAGMENT == null) { x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        // A true bScanEndTag1 means the child left its closing tag for this loop
                        // to consume.
                        x.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScanEndTag1));
                        if (true == bScanEndTag1)
                        {
                            s.AssertAvailable(22);
                            // Any mismatch in the closing tag is reported through thex.
                            if (((*((uint*)(s.p1 + s.pe))) != (0x002F003CU /* '</' */)) || ((*((long*)(s.p1 + s.pe + 2))) != (0x0052004F00480053L /* 'SHOR' */)) || ((*((long*)(s.p1 + s.pe + 6))) != (0x0041004E002D0054L /* 'T-NA' */)) || ((*((long*)(s.p1 + s.pe + 10))) != (0x0046002D0045004DL /* 'ME-F' */)) || ((*((long*)(s.p1 + s.pe + 14))) != (0x004D004700410052L /* 'RAGM' */)) || ((*((uint*)(s.p1 + s.pe + 18))) != (0x004E0045U /* 'EN' */)) || (s.pev[s.pe + 20] != 'T'))
                            { s.thex("SHORT-NAME-FRAGMENT"); }
                            s.pe += 21;    //Skip </SHORT-NAME-FRAGMENT
                            if (s.pev[s.pe] == '>')
                            {
                                s.pe++;//skip '>'
                            }
                            else
                            {
                                s.SkipToRightAngleBracket();
                            }
                        }
                    }
                    else break;
                }
                // Drops the spare list capacity left over from repeated Add calls.
                if (x.m_SHORT_NAME_FRAGMENT != null) { x.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                --s.depth;
                s.SkipWhitespace();
            }
            else { s.SkipWhitespace(); }
            return x;
        }
    }
}
