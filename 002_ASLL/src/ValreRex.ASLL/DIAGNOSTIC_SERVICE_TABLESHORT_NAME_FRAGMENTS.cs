/*
 * Reads and writes a wrapper element that holds zero or more SHORT-NAME-FRAGMENT children in a
 * list created on first use. ToXml and _ToXml write the open tag, each non-null child under the
 * tag name SHORT-NAME-FRAGMENT, and then the end tag. FromXml and _ScanXml work on a shared
 * scanner: they consume the start tag and push the child name onto the scanner stack. They then
 * loop over child start tags, verify any child end tag that the child leaves to them, and pop the
 * stack.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Null until the first child is read or a list is assigned; null and empty produce the
        /// same output.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }

        /// <summary>
        /// Public entry point; it initializes the attribute key cache and adds the trailing CRLF
        /// that _ToXml leaves out.
        /// </summary>
        public unsafe void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            XmlAttributeKeyCache.Init();
            _ToXml(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal unsafe void _ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // For the tag "SHORT-NAME-FRAGMENTS" (20 characters) the reserve is 25; children are
            // not counted.
            UInt32 iLen = (UInt32)(5 + sTag.Length);
            sbXml.Reserve(iLen);

            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            if (m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT pSHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries are skipped, so they do not survive a write and read.
                    if (pSHORT_NAME_FRAGMENT != null)
                        pSHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                }
            }
            sbXml.WriteEndTag(sTag);
        }

        public static unsafe DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            XmlAttributeKeyCache.Init();
            // Builds the scanner with the expected root name, disposes it afterwards, and drops
            // the end-tag flag.
            using (XmlStringScanner sXmlScan = new XmlStringScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return _ScanXml(sXmlScan, out bScanEndTag);
            }
        }
        /// <summary>Primitively scan for the specified element, limited to its parent, and decode it and all descendants.</summary>
        /// <param name="s">XML scanning parser context, amongst other things containing the XML to scan.</param>
        /// <param name="bScanEndTag">Returns whether the caller may scan the end tag itself, or not.</param>
        /// <returns>The scanned, decoded, deserialized element.</returns>
        internal static unsafe DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS _ScanXml(XmlStringScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS = new DIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS();

            bScanEndTag = true;
            // A '>' here is consumed directly; otherwise ScanGT finishes the start tag, and a
            // false result skips the child loop entirely.
            if (s.pXml[s.iOffs] == '>')
                s.iOffs++;
            else
                bScanEndTag = s.ScanGT();
            if (bScanEndTag)
            {
                // The child name stays pushed until the pop after the loop, whose only exit is the
                // break.
                s.iStackTop++;
                s.sStack[s.iStackTop] = "SHORT-NAME-FRAGMENT";
                while (true)
                {
                    s.SkipWhitespace();
                    // The count 21 is '<' plus the 19-character name plus the position handed to
                    // Probe20Chars. The name test below uses four Int64 reads, one UInt32 read for
                    // two more characters and one final character, which together cover all 19.
                    // Any mismatch ends the loop.
                    s.SureFit(21);
                    // scan zero or more SHORT-NAME-FRAGMENT.
                    if (!(s.pXml[s.iOffs] == '<' && s.pXml[s.iOffs + 1] == 'S'
                        && (*(Int64*)(s.pXml + s.iOffs + 1) - 0x0052004F00480053L/*SHOR*/
                          | *(Int64*)(s.pXml + s.iOffs + 5) - 0x0041004E002D0054L/*T-NA*/
                          | *(Int64*)(s.pXml + s.iOffs + 9) - 0x0046002D0045004DL/*ME-F*/
                          | *(Int64*)(s.pXml + s.iOffs + 13) - 0x004D004700410052L/*RAGM*/
                          | (Int64)(*(UInt32*)(s.pXml + s.iOffs + 17) - 0x004E0045u)/*EN*/
                          | (Int64)(s.pXml[s.iOffs + 19] - 'T')) == 0L
                        && s.Probe20Chars((uint)20)))
                        break;
                    // Skips '<' and the 19-character name so the child's _ScanXml starts just past
                    // the name.
                    s.iOffs += 20;
                    // Created at the first child only; with no children the property stays null.
                    if (sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
                        sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    bool bChildScanEndTag;
                    sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT._ScanXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // The end tag "</SHORT-NAME-FRAGMENT" is 21 characters, and SureFit(22)
                        // covers them plus one more. A mismatch calls ErrEndTag.
                        s.SureFit(22);
                        if (((Int64)(*(UInt32*)(s.pXml + s.iOffs) - 0x002F003Cu)/*</*/
                          | *(Int64*)(s.pXml + s.iOffs + 2) - 0x0052004F00480053L/*SHOR*/
                          | *(Int64*)(s.pXml + s.iOffs + 6) - 0x0041004E002D0054L/*T-NA*/
                          | *(Int64*)(s.pXml + s.iOffs + 10) - 0x0046002D0045004DL/*ME-F*/
                          | *(Int64*)(s.pXml + s.iOffs + 14) - 0x004D004700410052L/*RAGM*/
                          | (Int64)(*(UInt32*)(s.pXml + s.iOffs + 18) - 0x004E0045u)/*EN*/
                          | (Int64)(s.pXml[s.iOffs + 20] - 'T')) != 0L)
                            s.ErrEndTag("SHORT-NAME-FRAGMENT");
                        // Moves past the 21 checked characters; a '>' is consumed directly,
                        // otherwise ScanPastGT finds it.
                        s.iOffs += 21;
                        if (s.pXml[s.iOffs] == '>')
                            s.iOffs++;
                        else
                            s.ScanPastGT();
                    }
                }
                if (sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null) //No point allocating extra space
                    sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
                s.iStackTop--;
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }
            return sDIAGNOSTIC_SERVICE_TABLESHORT_NAME_FRAGMENTS;
        }
    }
}
