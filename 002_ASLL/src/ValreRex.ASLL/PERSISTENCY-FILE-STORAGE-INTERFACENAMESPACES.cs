/*
 * Converts a container holding a list of SYMBOL-PROPS entries to and from XML text. ToXml
 * delegates to jip, which writes the opening tag, then each non-null entry through that entry's
 * own ToXml, then a closing block. FromXml opens a scanner over the string and hands it to jiq.
 * jiq reads entries by moving the scanner's Scan index through its buffer and calling mli for each
 * entry's body.
 */
using XmlFileScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES
    {
        /// <summary>
        /// Stays null until an entry is parsed or a caller sets it; null and empty both serialize
        /// as bare open and close tags.
        /// </summary>
        protected System.Collections.Generic.List<SYMBOL_PROPS> m_SYMBOL_PROPS;
        public System.Collections.Generic.List<SYMBOL_PROPS> SYMBOL_PROPS
        {
            get
            {
                return this.m_SYMBOL_PROPS;
            }
            set
            {
                this.m_SYMBOL_PROPS = value;
            }
        }

        public void ToXml(XmlStreamWriter sbXml, String sTag)
        {
            Lirc.RC_Trace();
            jip(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }

        internal void jip(XmlStreamWriter sbXml, String sTag)
        {
            // Passes 5 plus the tag length to AddToReq_; for "NAMESPACES" that is 15.
            sbXml.AddToReq_(((uint) 5 + ((uint) sTag.Length)));
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (this.m_SYMBOL_PROPS != null) {
                // Entries are written in list order and null entries are skipped.
                foreach (ValreRex.ASLL.SYMBOL_PROPS element in this.m_SYMBOL_PROPS) {
                    if (element != null) {
                        element.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
                    }
                }
            }
            sbXml.Write_CloseBlock(sTag);
        }

        public static PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES FromXml(String sXml)
        {
            Lirc.RC_Trace();
            using (XmlFileScanner scanner = new XmlFileScanner(sXml, "NAMESPACES", false)
            )
            {
                bool _;
                return jiq(scanner, out _);
            }
        }

        /// <summary>
        /// Compares text with the buffer from Scan onward without moving Scan; callers advance past
        /// a match themselves.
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

        internal static unsafe PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES jiq(XmlFileScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES obj = new PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES();
            bScanEndTag = true;
            // A '>' right after the name ends the start tag, so bScanEndTag stays true; otherwise
            // the result of Scan_GetChilds_CloseTag decides whether entries are read.
            if (s.dbPCDATABuf[s.Scan] == '>') {
                ++s.Scan;
            }
            else {
                bScanEndTag = s.Scan_GetChilds_CloseTag();
            }
            if (bScanEndTag) {
                // The child name sits on sTree at depth s_act for the whole loop and is popped
                // afterwards.
                ++s.s_act;
                s.sTree[s.s_act] = "SYMBOL-PROPS";
                for (;;) {
                    s.Advance_ToBlockStart();
                    s.AddToReq_(((uint) 14));
                    // "<SYMBOL-PROPS" has 13 chars, so 14 is requested and 13 skipped; the first
                    // block that is not this tag ends the loop.
                    if (!MatchesAtScan(s, "<SYMBOL-PROPS") || ! s.Check_S_PCDB(13)) {
                        break;
                    }
                    s.Scan += 13;
                    if (obj.m_SYMBOL_PROPS == null) {
                        obj.m_SYMBOL_PROPS = new System.Collections.Generic.List<SYMBOL_PROPS>();
                    }
                    bool childEndTag;
                    obj.m_SYMBOL_PROPS.Add(ValreRex.ASLL.SYMBOL_PROPS.mli(s, out childEndTag));
                    // If the entry had a body, "</SYMBOL-PROPS" (14 chars) must follow or
                    // ErrorScanCorrupt_ is called; text other than '>' after it is skipped.
                    if (childEndTag) {
                        s.AddToReq_(((uint) 15));
                        if (!MatchesAtScan(s, "</SYMBOL-PROPS")) {
                            s.ErrorScanCorrupt_("SYMBOL-PROPS");
                        }
                        s.Scan += 14;
                        if (s.dbPCDATABuf[s.Scan] == '>') {
                            ++s.Scan;
                        }
                        else {
                            s.Scan_SkipCurrentBlock_();
                        }
                    }
                }
                if (obj.m_SYMBOL_PROPS != null) {
                    obj.m_SYMBOL_PROPS.TrimExcess();
                }
                --s.s_act;
                s.Advance_ToBlockStart();
            }
            else {
                s.Advance_ToBlockStart();
            }
            return obj;
        }

        public PERSISTENCY_FILE_STORAGE_INTERFACENAMESPACES()
        {
        }
    }

}
