/*
 * Writes and reads an element that holds a list of SHORT-NAME-FRAGMENT children. ToXml goes
 * through hso, which writes the start tag, each non-null child and the end tag. FromXml wraps the
 * string in a scanner and hands it to hsp, which reads children until the next element is not a
 * matching start tag. The list stays null when no child is read, and hso then writes an empty
 * element.
 */
using _XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS___old;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS
    {

        /// <summary>
        /// Backing list, which may be null. hsp fills it directly instead of going through the
        /// property.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        ///<summary>
        ///The short name fragment for this name.
        ///</summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            this.hso(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        #region // Internal functions
        internal void hso(XmlStreamWriter sbXml, string sTag)
        {
            // The indent grows with the tag length, so a 10-character tag gives 15.
            int iIndentSize_ = 5 + sTag.Length;
            sbXml.SetIndentSize((UInt32)(iIndentSize_));
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>', '\r', '\n');
            // A null list or null entries are skipped, not written, so the element is still well
            // formed.
            if (this.SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT xTemp in this.SHORT_NAME_FRAGMENT) {
                    if (xTemp != null) {
                        xTemp.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Written in one call after all children, so the end tag always matches the start tag.
            sbXml.Append("</", sTag, ">\r\n");
        }
        #endregion
        ///<summary>
        ///Parse internal string to populate class properties.
        ///</summary>
        public static INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS xRet;
            bool bScanEndTag;
            // The root tag name is passed to the scanner, which hsp then reads from.
            using (_XmlStreamReader s_ = new _XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                xRet = hsp(s_, out bScanEndTag);
            }
            return xRet;
        }
        #region // Internal functions
        internal static unsafe INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS hsp(_XmlStreamReader s, out bool bScanEndTag)
        {
            INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS xRet = new INTERNAL_TRIGGERING_POINTSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' means the start tag is already closed. Otherwise ScanEndTag decides, and a
            // false result skips the child loop.
            if (s.pBuffer[s.iP] == '>') { ++s.iP; }            
            else { bScanEndTag = s.ScanEndTag(); }
            
            if (bScanEndTag) {
                // The child tag is pushed here and popped after the loop, so the stack stays
                // balanced.
                s.aTagStack[++s.iSP] = "SHORT-NAME-FRAGMENT";
                while (true) {
                    s.SkipWS();
                    s.EnsureLength(21);
                    // Packed reads compare the buffer against fixed constants. Any mismatch, or a
                    // name that runs past 20 characters, ends the loop.
                    if (s.pBuffer[s.iP] != '<' || s.pBuffer[s.iP + 1] != 'S' || *((Int64*)&(s.pBuffer[s.iP + 1])) != 23081287397408851 || *((Int64*)&(s.pBuffer[s.iP + 5])) != 18296208496590932 || *((Int64*)&(s.pBuffer[s.iP + 9])) != 19703441647796301 || *((Int64*)&(s.pBuffer[s.iP + 13])) != 21673878153658450 || *((UInt32*)&(s.pBuffer[s.iP + 17])) != 5111877 || *((Int16*)&(s.pBuffer[s.iP + 19])) != (Int16)84 || !s.CheckTagEnd(20)) { break; }
                    s.iP += 20; // "<SHORT-NAME-FRAGMENT"
                    if (xRet.m_SHORT_NAME_FRAGMENT == null) { xRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                    Boolean bHasEndTag;
                    // The child parser reports whether a separate end tag follows.
                    xRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bHasEndTag));
                    if (bHasEndTag) {
                        s.EnsureLength(22);
                        // The fast compare falls back to ScanEndTagFull on any mismatch.
                        if (*((UInt32*)&(s.pBuffer[s.iP])) != 3080252 || *((Int64*)&(s.pBuffer[s.iP + 2])) != 23081287397408851 || *((Int64*)&(s.pBuffer[s.iP + 6])) != 18296208496590932 || *((Int64*)&(s.pBuffer[s.iP + 10])) != 19703441647796301 || *((Int64*)&(s.pBuffer[s.iP + 14])) != 21673878153658450 || *((UInt32*)&(s.pBuffer[s.iP + 18])) != 5111877 || *((Int16*)&(s.pBuffer[s.iP + 20])) != (Int16)84) { s.ScanEndTagFull("SHORT-NAME-FRAGMENT"); }
                        s.iP += 21; //"</SHORT-NAME-FRAGMENT"
                        if (s.pBuffer[s.iP] == '>') { ++s.iP; }
                        else { s.ScanTagClose(); }
                    }
                }
                // Frees spare capacity once the list is complete.
                if (xRet.m_SHORT_NAME_FRAGMENT != null) { xRet.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                --s.iSP;
                s.SkipWS();
            }
            else {
                s.SkipWS();
            }
            return xRet;
        }
        #endregion
        
    }
}
