/*
 * Writes and reads an XML element whose children are a mixed, ordered list of choice-container and
 * parameter-configuration-container definitions, kept in one list of their shared base type. Write
 * emits the opening tag, then each item under the tag that matches its runtime type, then the
 * closing tag. FromXml wraps the string in a scanner and hands it to Scan, which reads one child
 * element per loop pass until neither child tag matches.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_MODULE_DEFCONTAINERS;
namespace ValreRex.ASLL {
    using System.Collections.Generic;

    using ValreRex.Xml.Helper;

    public partial class ECUC_MODULE_DEFCONTAINERS {
        #region Fields
        /// <summary>
        /// Null when no child was read; Scan creates it on the first item, so readers must expect
        /// null as well as an empty list.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        #endregion
        #region Properties
        public List<ARIdentifiable> Choice {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        #endregion
        /// <summary>
        /// Same as Write but adds a CRLF after the closing tag.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            Write(sbXml, sTag);
            sbXml.Append('\r', '\n');
        }
        internal void Write(XmlStreamWriter sbXml, string sTag) {
            // Reserves room for the opening tag, its angle brackets and the CRLF after it.
            int lenOTag = 5 + sTag.Length;
            sbXml.Ensure((uint)lenOTag);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list gives an element with no children; items of any other type are skipped
            // without output.
            if (this.m_Choice != null) foreach (ARIdentifiable Item in this.m_Choice) {
                    ECUC_CHOICE_CONTAINER_DEF ECUC_CHOICE_CONTAINER_DEF = Item as ECUC_CHOICE_CONTAINER_DEF;
                    if (ECUC_CHOICE_CONTAINER_DEF != null) ECUC_CHOICE_CONTAINER_DEF.ToXml(sbXml, "ECUC-CHOICE-CONTAINER-DEF", "ECUC-CHOICE-CONTAINER-DEF");
                    ECUC_PARAM_CONF_CONTAINER_DEF ECUC_PARAM_CONF_CONTAINER_DEF = Item as ECUC_PARAM_CONF_CONTAINER_DEF;
                    if (ECUC_PARAM_CONF_CONTAINER_DEF != null) ECUC_PARAM_CONF_CONTAINER_DEF.ToXml(sbXml, "ECUC-PARAM-CONF-CONTAINER-DEF", "ECUC-PARAM-CONF-CONTAINER-DEF");
                }
            sbXml.WriteCTag(sTag);
        }
        public static ECUC_MODULE_DEFCONTAINERS FromXml(string sXml) {
            using (Scanner oScanner = new Scanner(sXml, "CONTAINERS", false)) {
                bool bScanEndTag;
                return Scan(oScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Compares only sText.Length characters and has no bounds check, so callers first call
        /// Ensure for at least that many characters.
        /// </summary>
        private static unsafe bool Matches(char* pText, string sText) {
            for (int i = 0; i < sText.Length; i++) if (pText[i] != sText[i]) return false;
            return true;
        }
        internal static unsafe ECUC_MODULE_DEFCONTAINERS Scan(Scanner s, out bool bScanEndTag) {
            ECUC_MODULE_DEFCONTAINERS oRet = new ECUC_MODULE_DEFCONTAINERS();
            bScanEndTag = true;
            // A '>' right after the tag name means child content follows; otherwise
            // ScanBreakOften's result decides whether there are children and a closing tag to
            // read.
            if (s.pBuffer[s.iScan] == '>') s.iScan++;
            else bScanEndTag = s.ScanBreakOften();
            if (bScanEndTag) {
                do {
                    s.EnsureBufferContainsXChars();
                    ARIdentifiable oItem = null;
                    // The name is pushed for the attempt and popped afterwards whether or not it
                    // matched, keeping iPath balanced.
                    s.path[++s.iPath] = "ECUC-CHOICE-CONTAINER-DEF";
                    s.Ensure(27);
                    // Checking index 6 ('C' of CHOICE, after '<' and "ECUC-") rejects other ECUC
                    // tags cheaply; Ensure(27) covers '<', the 25-character name and the character
                    // that IsNameEnd(26) checks.
                    if (s.pBuffer[s.iScan] == '<' && s.pBuffer[s.iScan + 6] == 'C' && Matches(s.pBuffer + s.iScan + 1, "ECUC-CHOICE-CONTAINER-DEF") && s.IsNameEnd(26)) {
                        s.iScan += 26;
                        if (oItem != null) throw new XmlScanException(Error.TooMany, "ECUC-CHOICE-CONTAINER-DEF", s.sBuffer);
                        bool bScanEndParent;
                        oItem = ECUC_CHOICE_CONTAINER_DEF.Scan(s, out bScanEndParent);
                        if (bScanEndParent) {
                            s.Ensure(28);
                            if (!Matches(s.pBuffer + s.iScan, "</ECUC-CHOICE-CONTAINER-DEF")) s.ErrorNoEndToken("ECUC-CHOICE-CONTAINER-DEF");
                            s.iScan += 27;
                            if (s.pBuffer[s.iScan] == '>') s.iScan++;
                            else s.ScanContinueOften();
                        }
                    }
                    s.iPath--;
                    if (oItem == null) {
                        s.path[++s.iPath] = "ECUC-PARAM-CONF-CONTAINER-DEF";
                        s.Ensure(31);
                        // Index 6 is the 'P' of PARAM; 31 covers '<', the 29-character name and
                        // one more character.
                        if (s.pBuffer[s.iScan] == '<' && s.pBuffer[s.iScan + 6] == 'P' && Matches(s.pBuffer + s.iScan + 1, "ECUC-PARAM-CONF-CONTAINER-DEF") && s.IsNameEnd(30)) {
                            s.iScan += 30;
                            if (oItem != null) throw new XmlScanException(Error.TooMany, "ECUC-PARAM-CONF-CONTAINER-DEF", s.sBuffer);
                            bool bScanEndParent;
                            oItem = ECUC_PARAM_CONF_CONTAINER_DEF.Scan(s, out bScanEndParent);
                            if (bScanEndParent) {
                                s.Ensure(32);
                                if (!Matches(s.pBuffer + s.iScan, "</ECUC-PARAM-CONF-CONTAINER-DEF")) s.ErrorNoEndToken("ECUC-PARAM-CONF-CONTAINER-DEF");
                                s.iScan += 31;
                                if (s.pBuffer[s.iScan] == '>') s.iScan++;
                                else s.ScanContinueOften();
                            }
                        }
                        s.iPath--;
                    }
                    // A position that starts neither tag ends the list, including the parent's own
                    // closing tag.
                    if (oItem == null) break;
                    if (oRet.m_Choice == null) oRet.m_Choice = new List<ARIdentifiable>();
                    oRet.m_Choice.Add(oItem);
                } while (true);
                // Shrinks the list's spare capacity once no more items can be added.
                if (oRet.m_Choice != null) oRet.m_Choice.TrimExcess();
                s.EnsureBufferContainsXChars();
            } else s.EnsureBufferContainsXChars();
            return oRet;
        }
    }
}
