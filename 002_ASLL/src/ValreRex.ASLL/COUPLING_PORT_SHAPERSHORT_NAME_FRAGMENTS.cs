/*
 * Converts a container of short name fragments to and from XML. ToXml writes an opening tag, each
 * non-null fragment and a closing tag into an XmlStreamWriter. FromXml scans the text with an
 * unsafe pointer scanner that matches child tags by comparing raw UTF-16 characters. Each fragment
 * is parsed by SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT, which shares the scanner's
 * position and nesting level with this class.
 */
using ValreRex.Xml.Dialects.File_COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Container for the short name fragments.
    /// </summary>
    public partial class COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Stays null until parsing finds at least one child, so a parsed element with no fragments
        /// leaves the property null.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

        /// <summary>
        /// List of short name fragments.
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get
            {
                return (m_SHORT_NAME_FRAGMENT);
            }
            set
            {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        /// <summary>
        /// Append XML tag, attribute and value of the elements of the class
        /// COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS to the
        /// XmlStreamWriter sbXml.
        /// </summary>
        /// <param name="sbXml">
        ///   Output stream to append the XML.
        /// </param>
        /// <param name="sTag">
        ///   Tage name to prepend and to append to the element values.
        /// </param>
        /// 
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The internal writer adds no line break after the end tag; this public wrapper adds
            // one.
            ToXml_COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS(sbXml, sTag);
            sbXml.Append_CrLf();
            return;
        }
        internal void ToXml_COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS(XmlStreamWriter sbXml, string sTag)
        {
            // Check if there is enough space in the output buffer.
            int iLen = 5 + sTag.Length;
            // Reserves room for '<', the tag and ">\r\n"; for a 20-character tag such as
            // SHORT-NAME-FRAGMENTS this is 25 characters.
            sbXml.CheckSize(((UInt32)iLen));
            sbXml.Append_Ch('<');
            sbXml.Append_Str(sTag);
            sbXml.Append_Str(">\r\n");
            // A null list still produces an empty open and close tag pair.
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT Ref_SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Skip null entries
                    if (Ref_SHORT_NAME_FRAGMENT != null)
                    {
                        Ref_SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.Append_EndTag(sTag);
            return;
        }
        /// <summary>
        /// Create a class COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS object and set the
        /// member of the class by the values of the XML string.
        /// </summary>
        /// <param name="sXml">
        ///   XML string with an XML element COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS.
        /// </param>
        /// <returns>
        ///   Return an initialized COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS object.
        /// </returns>
        /// 
        public static COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                // The end-tag flag is discarded, so this method leaves the container's own closing
                // tag unread.
                return FromXml_COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS(s, out _);
            }
        }
        /// <summary>
        /// Expects the scanner to sit just after this element's tag name, and sets bScanEndTag to
        /// tell the caller whether a closing tag must follow.
        /// </summary>
        internal static unsafe COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS FromXml_COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS Res = new COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            if (*(s.pXml + s.iPos) == '>')
            {
                s.iPos++;
            }
            else
            {
                // When this reports false, no children are read and the caller skips the closing
                // tag.
                bScanEndTag = s.bScan_StartTagEnd();
            }
            if (bScanEndTag)
            {
                // The level must be decremented again after the loop so the enclosing parser sees
                // its own level.
                s.iLevel++;
                s.asTag_Level[s.iLevel] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipSpacesToLineFeed();
                    // "<SHORT-NAME-FRAGMENT>"
                    s.AssertLength(21);
                    // XORs 2-, 4- and 8-byte chunks against the expected characters and ORs the
                    // results, so any single mismatch makes the whole expression nonzero; some
                    // chunks overlap.
                    if (*(UInt16*) (s.pXml + s.iPos) != '<' ||
                        *(UInt16*) (s.pXml + (s.iPos + 1)) != 'S' ||
                        ((*(UInt64*) (s.pXml + (s.iPos + 1)) ^ 0x0052004F00480053UL) |
                        (*(UInt64*) (s.pXml + (s.iPos + 5)) ^ 0x0041004E002D0054UL) |
                        (*(UInt64*) (s.pXml + (s.iPos + 9)) ^ 0x0046002D0045004DUL) |
                        (*(UInt64*) (s.pXml + (s.iPos + 13)) ^ 0x004D004700410052UL) |
                        (UInt64)(*(UInt32*) (s.pXml + (s.iPos + 17)) ^ 0x004E0045U) |
                        (UInt64)(*(UInt16*) (s.pXml + (s.iPos + 19)) ^ 'T')) != 0 ||
                        (!s.bEof(20)))
                    {
                        // The loop ends at the first text that is not a child start tag, which
                        // leaves this element's closing tag for the caller.
                        break;
                    }
                    // Moves past the '<' and tag name only, so the child parser starts at its '>'
                    // or attributes, the same entry point this method expects.
                    s.iPos += 20;
                    if (Res.m_SHORT_NAME_FRAGMENT == null)
                    {
                        Res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    Boolean b_mc8;
                    // The child reports through b_mc8 whether its own closing tag still has to be
                    // read here.
                    Res.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_SHORT_NAME_FRAGMENT(s, out b_mc8));
                    if (b_mc8)
                    {
                        // Read end tag: "</SHORT-NAME-FRAGMENT>"
                        s.AssertLength(22);
                        // Checks 21 characters of the closing tag; the final '>' is tested
                        // separately after advancing, for 22 in all.
                        if (((UInt64)(*(UInt32*) (s.pXml + s.iPos) ^ 0x002F003CU) |
                            (*(UInt64*) (s.pXml + (s.iPos + 2)) ^ 0x0052004F00480053UL) |
                            (*(UInt64*) (s.pXml + (s.iPos + 6)) ^ 0x0041004E002D0054UL) |
                            (*(UInt64*) (s.pXml + (s.iPos + 10)) ^ 0x0046002D0045004DUL) |
                            (*(UInt64*) (s.pXml + (s.iPos + 14)) ^ 0x004D004700410052UL) |
                            (UInt64)(*(UInt32*) (s.pXml + (s.iPos + 18)) ^ 0x004E0045U) |
                            (UInt64)(*(UInt16*) (s.pXml + (s.iPos + 20)) ^ 'T')) != 0)
                        {
                            s.EndTag_Error("SHORT-NAME-FRAGMENT");
                        }
                        s.iPos += 21;
                        if (*(UInt16*) (s.pXml + s.iPos) == '>')
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.EndTag_Error();
                        }
                    }
                }
                if (Res.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Drops unused list capacity once the number of fragments is known.
                    Res.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.iLevel--;
                s.SkipSpacesToLineFeed();
            }
            else
            {
                // Without a body, only trailing spaces are consumed and Res keeps a null list.
                s.SkipSpacesToLineFeed();
            }
            return (Res);
        }
    } // End of class COUPLING_PORT_SHAPERSHORT_NAME_FRAGMENTS
} // End of namespace ValreRex.ASLL
