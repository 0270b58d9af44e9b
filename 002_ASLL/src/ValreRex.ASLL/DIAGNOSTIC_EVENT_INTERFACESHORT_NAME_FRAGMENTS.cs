/*
 * Serializes and parses an element that holds a repeated list of SHORT_NAME_FRAGMENT children, all
 * under one fixed child tag. ToXml writes the opening tag, each non-null item, and the end tag.
 * FromXml wraps a string in a scanner and calls eba. eba reads children in a loop while they match
 * the child tag, parses each with SHORT_NAME_FRAGMENT.aef, and stops at the first content that
 * does not match.
 */
using XmlScanner3 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


#pragma warning disable 1591

namespace ValreRex.ASLL {
    /// <summary>
    ///    <xsd:complexType name="DIAGNOSTIC-EVENT-INTERFACE_SHORT_NAME_FRAGMENTS"/>
    /// </summary>
    public partial class DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS {
        /// <summary>
        /// Children in document order. The list stays null until the parser reads the first child.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { 
            get { return m_SHORT_NAME_FRAGMENT; } 
            set { m_SHORT_NAME_FRAGMENT = value; } 
        }

        #region ToXml
        /// <summary>
        /// Runs the endian check, writes the element through eaz, then adds the final line break
        /// that eaz leaves out.
        /// </summary>
        public    void    ToXml(XmlStreamWriter sbXml, string sTag) {    XML_HELPER.EnsureEndianCallback();
eaz(sbXml, sTag);
                                          sbXml.Append((char)13, (char)10);                }
        /// <summary>
        /// Reserves 5 + tag length units before the opening-tag appends; a 20-character tag
        /// requests 25.
        /// </summary>
        internal void     eaz(XmlStreamWriter sbXml, string sTag) {    int ___nXmlPatchLen_Start = 5 + sTag.Length;
                                          sbXml.PatchCapacityForNextLine((uint)___nXmlPatchLen_Start);
                                          sbXml.Append('<');
                                          sbXml.Append(sTag);
                                          sbXml.Append('>', (char)13, (char)10);
            // A null list yields an empty element, and null items inside a list are skipped.
            if (m_SHORT_NAME_FRAGMENT != null) {
                                          foreach (SHORT_NAME_FRAGMENT _item in m_SHORT_NAME_FRAGMENT) {
                if (_item != null) {
                                          _item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                                          }                 }                 }
                                          sbXml.AppendEndTag(sTag);
                                          }
        #endregion

        

        #region FromXml
        /// <summary>
        /// The bool from eba is discarded. The using block disposes the scanner even when parsing
        /// throws.
        /// </summary>
        public static unsafe    DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS FromXml(string sXml) {    XML_HELPER.EnsureEndianCallback();
            using (XmlScanner3 ___scan = new XmlScanner3(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                                                                     bool ___bDummy;
                return eba(___scan, out ___bDummy);
            }                                                        }
        /// <summary>
        /// Expects the cursor just after the element's tag name. A byte equal to 62 is consumed;
        /// otherwise ScanPastProlog's result decides whether children are read and is passed back
        /// to the caller.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS eba(XmlScanner3 ___scan, out bool ___bScanEndTag) {    DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS ___obj = new DIAGNOSTIC_EVENT_INTERFACESHORT_NAME_FRAGMENTS();
                                                                     ___bScanEndTag = true;
            if (*(___scan.m_pabData + ___scan.m_nXmlPos) == 62) {    ___scan.m_nXmlPos++;}
            else                                                     {    ___bScanEndTag = ___scan.ScanPastProlog();                  }
            if (___bScanEndTag) {                                    
                                                                     // Only one child tag name is possible here, so it is
                                                                     // pushed once before the loop and popped once after
                                                                     // it, not on every pass.
                                                                     ___scan.m_nScanDepth++;    ___scan.m_sScanTags[___scan.m_nScanDepth] = "SHORT-NAME-FRAGMENT";
                                                                     while (true) {             ___scan.ScanSkipWhiteSpace();          ___scan.ScanPatchCapacity(21);
                // The reads span offsets 0 through 20 (21 bytes), the amount patched just above.
                // TestCapacityRemaining(20) guards the 20-byte advance.
                if ((*(___scan.m_pabData + ___scan.m_nXmlPos) == 60)                                 &&
                    (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 1)) == 23081287397408851L)   &&
                    (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 5)) == 18296208496590932L)   &&
                    (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 9)) == 19703441647796301L)   &&
                    (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 13)) == 21673878153658450L)  &&
                    (*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos + 17)) == 5111877*1)           &&
                    (*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 19)) == 84)                && (___scan.TestCapacityRemaining(20))) {             //Patched 20-Char test Line FROM:
                                                                     //   <SHORT-NAME-FRAGMENT>
                    ___scan.m_nXmlPos += 20;
                    // The list is created on the first matching child.
                    if (___obj.m_SHORT_NAME_FRAGMENT == null) {        ___obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();        }
                                                                     bool ___bPopScanTag;                   
                    // Whatever aef returns is appended. ___bPopScanTag tells whether the child's
                    // end tag still has to be checked here.
                    ___obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(___scan, out ___bPopScanTag));
                    if (___bPopScanTag) {
                                                                     ___scan.ScanPatchCapacity(22);
                    // A mismatch in any compared word sends the child tag name to
                    // ScanPopScanEndTag.
                    if ((*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos)) != (60+47*65536))              ||
                        (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 2)) != 23081287397408851L)     ||
                        (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 6)) != 18296208496590932L)     ||
                        (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 10)) != 19703441647796301L)    ||
                        (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 14)) != 21673878153658450L)    ||
                        (*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos + 18)) != 5111877*1)             ||
                        (*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 20)) != 84)) {               ___scan.ScanPopScanEndTag("SHORT-NAME-FRAGMENT");          }
                                                                     // Steps past the 21 checked bytes. The next byte is
                                                                     // consumed if it equals 62; otherwise ScanPopScanTag
                                                                     // handles it.
                                                                     ___scan.m_nXmlPos += 21;               if (*(___scan.m_pabData + ___scan.m_nXmlPos) == 62) {     ___scan.m_nXmlPos++;}                                                     
                                                                     else                                   {    ___scan.ScanPopScanTag();            }    }                    
                }   else {                                           
                                                                     // The first position that does not match ends the
                                                                     // loop, leaving the cursor there. TrimExcess shrinks
                                                                     // the list's capacity to its count.
                                                                     break;    }    }                   if (___obj.m_SHORT_NAME_FRAGMENT != null) {    ___obj.m_SHORT_NAME_FRAGMENT.TrimExcess();            }
                                                                     // Pops the depth pushed before the loop, then skips
                                                                     // whitespace before returning.
                                                                     ___scan.m_nScanDepth--;                ___scan.ScanSkipWhiteSpace();                             }    
            else                                                     {    ___scan.ScanSkipWhiteSpace();                                                             }    
                                                                     // Returns the object, whose list is null when no
                                                                     // child was read.
                                                                     return ___obj;                         }
        #endregion
    }
}
