/*
 * Writes and reads an XML element whose only children are repeated SOMEIP-EVENT-GROUP elements,
 * held in a list of SOMEIP_EVENT_GROUP. ToXml calls luu and then appends a CRLF; luu writes the
 * start tag, then each non-null child through that child's own ToXml, then the end tag. FromXml
 * opens a scanner on the string with EVENT-GROUPS as the expected tag and hands it to luv. luv
 * loops over child start tags and leaves each child's body to SOMEIP_EVENT_GROUP.lry.
 */
using ValreRex.Xml.Dialects.File_SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS;
using System.Collections.Generic;
using XmlNs = ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL {
    public partial class SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS {
        /// <summary>
        /// Null until a child is read or a list is set; both luu and luv treat null as having no
        /// children, so an empty list is never required.
        /// </summary>
        protected System.Collections.Generic.List<SOMEIP_EVENT_GROUP> m_SOMEIP_EVENT_GROUP;

        public System.Collections.Generic.List<SOMEIP_EVENT_GROUP> SOMEIP_EVENT_GROUP {
            get {
                return this.m_SOMEIP_EVENT_GROUP;
            }
            set {
                this.m_SOMEIP_EVENT_GROUP = value;
            }
        }

        public void ToXml(XmlNs.XmlStreamWriter sbXml, string sTag) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            luu(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r','\n');
        }
        internal void luu(XmlNs.XmlStreamWriter sbXml, string sTag) {
            // For sTag "EVENT-GROUPS" (12 chars) this gives 17, which is passed on as an unsigned
            // count before any text is written.
            int nLength = (5 + sTag.Length);
            sbXml.__n25847212264bcb4a2fbc2383((uint)nLength);

            /* Start Tag */
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>','\r','\n');

            /* Element: SOMEIP-EVENT-GROUP */
            if (null!=this.m_SOMEIP_EVENT_GROUP) {
                // Null entries are skipped and produce no element.
                foreach(SOMEIP_EVENT_GROUP _m_SOMEIP_EVENT_GROUP in this.m_SOMEIP_EVENT_GROUP) {
                    if (null!=_m_SOMEIP_EVENT_GROUP) {
                        // The same name is passed as both tag and type.
                        _m_SOMEIP_EVENT_GROUP.ToXml(sbXml, "SOMEIP-EVENT-GROUP","SOMEIP-EVENT-GROUP");
                    }
                }
            }

            /* End Tag */
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        public static SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is disposed whether luv returns or throws; the end-tag flag that luv
            // reports is not needed here.
            using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml,"EVENT-GROUPS",false)) {
                bool bScanEndTag;
        		return luv(s,out bScanEndTag);
            }
        }
        /// <summary>
        /// Compares sText char by char against the buffer, starting nPos chars in, and returns
        /// false at the first mismatch; an empty sText matches at any position.
        /// </summary>
        private static unsafe bool IsAt(void* pBuffer, uint nPos, string sText) {
            char* p = (char*)pBuffer + nPos;
            for (int i = 0; i < sText.Length; i++) {
                if (p[i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
        internal static unsafe SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS luv(global::Native.XmlStreamScanner s,out bool bScanEndTag) {
            SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS obj = new SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS();
            # region Elements:

            /* Value */
            bScanEndTag = true;
            // A bare '>' ends the start tag and is consumed; otherwise the scanner call decides
            // bScanEndTag, and false skips the child loop entirely.
            if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, ">")) {
                s.__nfbf985a0b409cfd823ca7453++;
            } else {
                bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
            }
            if (bScanEndTag) {
                // This increment and the decrement after the loop must stay paired; in between,
                // the slot at the new index holds the expected child name.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531]= "SOMEIP-EVENT-GROUP";
                while(true) {
                    s.__n5e747b5623309ecb8547ce49();
                    s.__n25847212264bcb4a2fbc2383(20);
                    // Leaves the loop at the first position that is not "<SOMEIP-EVENT-GROUP" (19
                    // chars, hence the 19 here and the skip below), or when the scanner check
                    // fails.
                    if (!IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "<SOMEIP-EVENT-GROUP") || !s.__nc8d19c0233e2ff22d8e08c18(19)) {
                        break;
                    }
            
                    /* Scan Element: SOMEIP-EVENT-GROUP */
                    s.__nfbf985a0b409cfd823ca7453+= 19;
                    // The list is created on the first child only, so an element with no children
                    // leaves the field null.
                    if (obj.m_SOMEIP_EVENT_GROUP == null) {
                        obj.m_SOMEIP_EVENT_GROUP = new System.Collections.Generic.List<SOMEIP_EVENT_GROUP>();
                    }
                    bool bScanEndTag2;
                    obj.m_SOMEIP_EVENT_GROUP.Add(ValreRex.ASLL.SOMEIP_EVENT_GROUP.lry(s,out bScanEndTag2));
                    // The end tag "</SOMEIP-EVENT-GROUP" (20 chars) and its '>' are consumed here
                    // only when the child reported that an end tag follows.
                    if (bScanEndTag2) {
                        s.__n25847212264bcb4a2fbc2383(21);
                        if (!IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, "</SOMEIP-EVENT-GROUP")) {
                            s.__ne0e72642323c3b9944a1ee93("SOMEIP-EVENT-GROUP");
                        }
                        s.__nfbf985a0b409cfd823ca7453+= 20;
                        /* Read '>' character of end tag */
                        if (IsAt(s.__nc02178d24f5ed778c06f45b1, s.__nfbf985a0b409cfd823ca7453, ">")) {
                            s.__nfbf985a0b409cfd823ca7453++;
                        } else {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // TrimExcess drops the spare capacity left over from Add growth.
                if (null!=obj.m_SOMEIP_EVENT_GROUP) {
            		obj.m_SOMEIP_EVENT_GROUP.TrimExcess();
            	}
                // Restores the counter raised before the loop, now that no further child start tag
                // follows.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            } else {
                s.__n5e747b5623309ecb8547ce49();
            }

            #endregion
            return obj;
        }
        public SOMEIP_SERVICE_INTERFACE_DEPLOYMENTEVENT_GROUPS() {
        }
    }
}
