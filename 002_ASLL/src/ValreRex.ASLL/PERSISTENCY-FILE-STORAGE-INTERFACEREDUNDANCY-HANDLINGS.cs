/*
 * Converts a container of mixed redundancy entries to and from XML text, with each entry being one
 * of three element kinds held in a single ordered list of ARObjectBase. jir writes every entry
 * under the tag that matches its runtime type. jis, reached through FromXml, tries the three
 * opening tags in a fixed order at the next block. It lets the matching type's reader parse the
 * body and appends the result, repeating until no tag matches.
 */
using XmlFileScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS
    {
        /// <summary>
        /// Entries of all three kinds share this list in document order; it stays null when nothing
        /// was parsed.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get
            {
                return this.m_Choice;
            }
            set
            {
                this.m_Choice = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Lirc.RC_Trace();
            jir(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void jir(XmlStreamWriter sbXml, String sTag)
        {
            sbXml.AddToReq_(((uint) 5 + ((uint) sTag.Length)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_Choice != null) {
                // Each entry is tested against all three types with as; a null entry, or an entry
                // of any other type, writes nothing.
                foreach (ValreRex.ASLL.ARObjectBase element in this.m_Choice) {
                    ValreRex.ASLL.PERSISTENCY_REDUNDANCY_CRC _1element = element as ValreRex.ASLL.PERSISTENCY_REDUNDANCY_CRC;
                    if (_1element != null) {
                        _1element.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-CRC", "PERSISTENCY-REDUNDANCY-CRC");
                    }
                    ValreRex.ASLL.PERSISTENCY_REDUNDANCY_HASH _2element = element as ValreRex.ASLL.PERSISTENCY_REDUNDANCY_HASH;
                    if (_2element != null) {
                        _2element.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-HASH", "PERSISTENCY-REDUNDANCY-HASH");
                    }
                    ValreRex.ASLL.PERSISTENCY_REDUNDANCY_M_OUT_OF_N _3element = element as ValreRex.ASLL.PERSISTENCY_REDUNDANCY_M_OUT_OF_N;
                    if (_3element != null) {
                        _3element.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", "PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                    }
                }
            }
            sbXml.Write_CloseBlock(sTag);
        }

        public static PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS FromXml(String sXml)
        {
            Lirc.RC_Trace();
            // The scanner is created with root name "REDUNDANCY-HANDLINGS" and disposed on return
            // or exception; the end-tag flag from jis is discarded.
            using (XmlFileScanner scanner = new XmlFileScanner(sXml, "REDUNDANCY-HANDLINGS", false)
            )
            {
                bool _;
                return jis(scanner, out _);
            }
        }

        /// <summary>
        /// Reads the buffer from Scan onward without advancing it, so a failed match leaves the
        /// position unchanged for the next alternative to test.
        /// </summary>
        private static unsafe bool MatchesAtScan(XmlFileScanner s, String text)
        {
            for (int i = 0; i < text.Length; i++) {
                if (s.dbPCDATABuf[s.Scan + (uint) i] != text[i]) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Scan must sit just past the opening tag's name. On return, bScanEndTag tells the caller
        /// whether a body was read and a closing tag is due.
        /// </summary>
        internal static unsafe PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS jis(XmlFileScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS obj = new PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS();
            bScanEndTag = true;
            // A '>' right after the name ends the start tag; otherwise the result of
            // Scan_GetChilds_CloseTag decides whether entries are parsed.
            if (s.dbPCDATABuf[s.Scan] == '>') {
                ++s.Scan;
            }
            else {
                bScanEndTag = s.Scan_GetChilds_CloseTag();
            }
            if (bScanEndTag) {
                for (;;) {
                    s.Advance_ToBlockStart();
                    // Reset on each pass; it stays null only when none of the three tags matches,
                    // and that ends the loop.
                    ARObjectBase @out = null;
                    // The candidate name is pushed on sTree at depth s_act only while that
                    // alternative is tried, and it is popped right after whether or not it
                    // matched.
                    ++s.s_act;
                    s.sTree[s.s_act] = "PERSISTENCY-REDUNDANCY-CRC";
                    // The requested count is the tag length plus one:
                    // "<PERSISTENCY-REDUNDANCY-CRC" has 27 chars, so 28 is requested and Scan
                    // moves 27 on a match.
                    s.AddToReq_(((uint) 28));
                    if (MatchesAtScan(s, "<PERSISTENCY-REDUNDANCY-CRC") && s.Check_S_PCDB(27)) {
                        s.Scan += 27;
                        if (@out != null) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedChoice, "PERSISTENCY-REDUNDANCY-CRC", s.iLineCounter);
                        }
                        bool __2;
                        @out = ValreRex.ASLL.PERSISTENCY_REDUNDANCY_CRC.jkh(s, out __2);
                        // If the child reported a body, "</PERSISTENCY-REDUNDANCY-CRC" (28 chars)
                        // must follow or ErrorScanCorrupt_ is called; anything but '>' after it is
                        // skipped with Scan_SkipCurrentBlock_.
                        if (__2) {
                            s.AddToReq_(((uint) 29));
                            if (!MatchesAtScan(s, "</PERSISTENCY-REDUNDANCY-CRC")) {
                                s.ErrorScanCorrupt_("PERSISTENCY-REDUNDANCY-CRC");
                            }
                            s.Scan += 28;
                            if (s.dbPCDATABuf[s.Scan] == '>') {
                                ++s.Scan;
                            }
                            else {
                                s.Scan_SkipCurrentBlock_();
                            }
                        }
                    }
                    --s.s_act;
                    // Tried only when no CRC entry was read at this block, so the same block start
                    // is now tested against the HASH tag.
                    if (@out == null) {
                        ++s.s_act;
                        s.sTree[s.s_act] = "PERSISTENCY-REDUNDANCY-HASH";
                        s.AddToReq_(((uint) 29));
                        if (MatchesAtScan(s, "<PERSISTENCY-REDUNDANCY-HASH") && s.Check_S_PCDB(28)) {
                            s.Scan += 28;
                            if (@out != null) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedChoice, "PERSISTENCY-REDUNDANCY-HASH", s.iLineCounter);
                            }
                            bool __3;
                            @out = ValreRex.ASLL.PERSISTENCY_REDUNDANCY_HASH.jki(s, out __3);
                            if (__3) {
                                s.AddToReq_(((uint) 30));
                                if (!MatchesAtScan(s, "</PERSISTENCY-REDUNDANCY-HASH")) {
                                    s.ErrorScanCorrupt_("PERSISTENCY-REDUNDANCY-HASH");
                                }
                                s.Scan += 29;
                                if (s.dbPCDATABuf[s.Scan] == '>') {
                                    ++s.Scan;
                                }
                                else {
                                    s.Scan_SkipCurrentBlock_();
                                }
                            }
                        }
                        --s.s_act;
                    }
                    // This is the last alternative and follows the same pattern, with 34 chars for
                    // the opening name and 35 for the closing one.
                    if (@out == null) {
                        ++s.s_act;
                        s.sTree[s.s_act] = "PERSISTENCY-REDUNDANCY-M-OUT-OF-N";
                        s.AddToReq_(((uint) 35));
                        if (MatchesAtScan(s, "<PERSISTENCY-REDUNDANCY-M-OUT-OF-N") && s.Check_S_PCDB(34)) {
                            s.Scan += 34;
                            if (@out != null) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnexpectedChoice, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", s.iLineCounter);
                            }
                            bool __4;
                            @out = ValreRex.ASLL.PERSISTENCY_REDUNDANCY_M_OUT_OF_N.jkj(s, out __4);
                            if (__4) {
                                s.AddToReq_(((uint) 36));
                                if (!MatchesAtScan(s, "</PERSISTENCY-REDUNDANCY-M-OUT-OF-N")) {
                                    s.ErrorScanCorrupt_("PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                                }
                                s.Scan += 35;
                                if (s.dbPCDATABuf[s.Scan] == '>') {
                                    ++s.Scan;
                                }
                                else {
                                    s.Scan_SkipCurrentBlock_();
                                }
                            }
                        }
                        --s.s_act;
                    }
                    // No alternative produced an entry at this block, so the list is complete.
                    if (@out == null) {
                        break;
                    }
                    // The list is created lazily, so a container with no entries keeps a null
                    // list.
                    if (obj.m_Choice == null) {
                        obj.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
                    }
                    obj.m_Choice.Add(@out);
                }
                if (obj.m_Choice != null) {
                    // Drops spare capacity once parsing is done.
                    obj.m_Choice.TrimExcess();
                }
                s.Advance_ToBlockStart();
            }
            else {
                s.Advance_ToBlockStart();
            }
            return obj;
        }

        public PERSISTENCY_FILE_STORAGE_INTERFACEREDUNDANCY_HANDLINGS()
        {
        }
    }

}
