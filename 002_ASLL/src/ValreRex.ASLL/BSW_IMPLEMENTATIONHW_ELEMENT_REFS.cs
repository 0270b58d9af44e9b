/*
 * Reads and writes an HW-ELEMENT-REFS element made of HW-ELEMENT-REF children. FromXmlScanner
 * checks how the opening tag ends, then repeatedly matches a child start tag and passes the
 * scanner to BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF.FromXmlScanner. Because the child
 * parser reads only attributes and text, this loop consumes each child's closing tag itself.
 * ToXmlContent writes each non-null reference with its own type name, so the child writes no
 * xsi:type attribute.
 */
using XmlScanners = global::Native.XmlStreamScanner;
using XmlScanner_UTF8 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_IMPLEMENTATIONHW_ELEMENT_REFS;
using System;
using ValreRex.Xml.Helper;
using static global::Native.XmlStreamScanner;

namespace ValreRex.ASLL
{
    #region HW-ELEMENT-REFS
    /// <summary>List of HW element references.</summary>
    public partial class BSW_IMPLEMENTATIONHW_ELEMENT_REFS
    {
        /// <summary>
        /// Left null when the element has no children, so readers must check for null before
        /// iterating.
        /// </summary>
        protected System.Collections.Generic.List<BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF> m_HW_ELEMENT_REF = null;

        /// <summary>The HW element references.</summary>
        public System.Collections.Generic.List<BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF> HW_ELEMENT_REF
        {
            get => m_HW_ELEMENT_REF;
            set => m_HW_ELEMENT_REF = value;
        }


        /// <summary>Fast XML serialization of complete element, for internal library use.</summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) { ToXmlContent(sbXml, sTag); sbXml.Append('\r', '\n'); }
        /// <summary>XML serialization of element contents, without XML declaration.</summary>
        internal void ToXmlContent(XmlStreamWriter sbXml, string sTag)
        {
            // This reservation covers only this element's tag and line break; each reference
            // reserves its own space when written.
            int iNeedSize = 5 + sTag.Length;
            sbXml.Ensure((UInt32)iNeedSize);
            sbXml.Append("<"); sbXml.Append(sTag); sbXml.Append(">", '\r', '\n');
            // With a null list only the empty opening and closing pair is written.
            if (m_HW_ELEMENT_REF != null)
            {
                foreach (BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF item in m_HW_ELEMENT_REF)
                {
                    if (item != null)
                    {
                        // Passing the child's own type name as sType makes the child's type
                        // comparison match, so no xsi:type attribute is added.
                        item.ToXml(sbXml, "HW-ELEMENT-REF", "BSW-IMPLEMENTATIONHW-ELEMENT-REFSHW-ELEMENT-REF");
                    }
                }
            }
            sbXml.Append("</", sTag); sbXml.Append(">");
        }


        /// <summary>Fast creation of element from XML data.</summary><exception cref="Exception">Any XML problem.</exception>
        public static BSW_IMPLEMENTATIONHW_ELEMENT_REFS FromXml(string sXml)
        {
            // Creates the scanner with HW-ELEMENT-REFS as the expected tag; the end-tag flag
            // matters only to a parent, so it is ignored here.
            using (XmlScanner_UTF8 s = new XmlScanner_UTF8(sXml, "HW-ELEMENT-REFS", false)) { bool bScanEndTag_ds_ds_xxx_HW_ELEMENT_REFS_HW_ELEMENT_REFS; return FromXmlScanner(s, out bScanEndTag_ds_ds_xxx_HW_ELEMENT_REFS_HW_ELEMENT_REFS); }
        }
        /// <summary>Fast creation of element from XML data, with scanner.</summary><exception cref="Exception">Any XML problem.</exception>
        internal static unsafe BSW_IMPLEMENTATIONHW_ELEMENT_REFS FromXmlScanner(XmlScanner_UTF8 s, out bool bScanEndTag)
        {
            BSW_IMPLEMENTATIONHW_ELEMENT_REFS ds_ds_xxx_HW_ELEMENT_REFS = new BSW_IMPLEMENTATIONHW_ELEMENT_REFS();

            bScanEndTag = true;
            // Two bytes per character, so the byte offset is Index*2; a '>' goes straight into
            // content, and otherwise ScanTagEnd decides whether content follows.
            if (*(char*)(((byte*)s.PB) + (s.Index * 2)) == '>') { s.Index++; } else { bScanEndTag = s.ScanTagEnd(); }
            // With no content, the list stays null and only spaces are skipped.
            if (bScanEndTag)
            {
                s.CurrDepth++;
                s.TagNames[s.CurrDepth] = "HW-ELEMENT-REF";
                while (true)
                {
                    s.SkipSpaces();
                    // Makes 16 characters available from Index, covering the check's reads up to
                    // Index+14.
                    s.Ensure(16);
                    // After the cheap '<' and 'H' tests, chunked reads minus fixed constants are
                    // ORed and must total zero; MatchesManyChars(15) confirms the 15 characters
                    // before the advance.
                    if ((*(char*)(((byte*)s.PB) + (s.Index * 2))) == '<' && (*(char*)(((byte*)s.PB) + ((s.Index + 1) * 2))) == 'H' && ((((((*(long*)(((byte*)s.PB) + ((s.Index + 1) * 2))) - 19421966672265288) |
                    (*(long*)(((byte*)s.PB) + ((s.Index + 5) * 2)) - 19422104110039116)) |
                    (*(long*)(((byte*)s.PB) + ((s.Index + 9) * 2)) - 23081141369307214)) |
                    ((long)(*(int*)(((byte*)s.PB) + ((s.Index + 13) * 2))) - 4587589)) == 0) && s.MatchesManyChars(15))
                    {
                        // Skips the 15 matched characters, leaving the child parser at its first
                        // attribute.
                        s.Index += 15;
                        if (ds_ds_xxx_HW_ELEMENT_REFS.m_HW_ELEMENT_REF == null)
                        {
                            ds_ds_xxx_HW_ELEMENT_REFS.m_HW_ELEMENT_REF = new System.Collections.Generic.List<BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF>();
                        }
                        // The child reports through the out flag whether it had content and so
                        // needs a closing tag.
                        bool bScanEndTag_HW_ELEMENT_REF; ds_ds_xxx_HW_ELEMENT_REFS.m_HW_ELEMENT_REF.Add(BSW_IMPLEMENTATIONHW_ELEMENT_REFSHW_ELEMENT_REF.FromXmlScanner(s, out bScanEndTag_HW_ELEMENT_REF));
                        if (bScanEndTag_HW_ELEMENT_REF)
                        {
                            // Reads Index through Index+15 for the closing name, plus one more
                            // character for the '>' test after advancing.
                            s.Ensure(17);
                            if ((((*(int*)(((byte*)s.PB) + (s.Index * 2))) - 3080252 |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 2) * 2)) - 19421966672265288) |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 6) * 2)) - 19422104110039116) |
                            (*(long*)(((byte*)s.PB) + ((s.Index + 10) * 2)) - 23081141369307214) |
                            ((long)(*(int*)(((byte*)s.PB) + ((s.Index + 14) * 2))) - 4587589)) != 0))
                            { s.ErrorIllegalTag("HW-ELEMENT-REF"); }
                            // Consumes 16 characters, then the closing '>', or reports an error
                            // through ScanTagEndWithErr.
                            s.Index += 16;
                            if (*(char*)(((byte*)s.PB) + (s.Index * 2)) == '>') { s.Index++; } else { s.ScanTagEndWithErr(); }
                        }
                        continue;
                    }
                    // A tag that does not match ends the list silently, whether it is the parent's
                    // closing tag or an unexpected element.
                    break;
                }
                if (ds_ds_xxx_HW_ELEMENT_REFS.m_HW_ELEMENT_REF != null)
                {
                    // Trims the list's capacity once all references are read.
                    ds_ds_xxx_HW_ELEMENT_REFS.m_HW_ELEMENT_REF.TrimExcess();
                }
                s.CurrDepth--;
                s.SkipSpaces();
            }
            else
            {
                s.SkipSpaces();
            }
            // The HW-ELEMENT-REFS closing tag is left for the caller to check.
            return ds_ds_xxx_HW_ELEMENT_REFS;
        }
    }
    #endregion
}
