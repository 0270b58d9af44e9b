/*
 * Serializes and parses an element whose content is an ordered list of child objects, each of one
 * of three policy types. ToXml writes the opening tag, lets each list item that matches one of the
 * three types write itself under its own tag, then closes the element. FromXml wraps a string in a
 * scanner and passes it to ebc. ebc reads children in a loop: it tries the three tag tests in a
 * fixed order, hands the body to that type's parser, and stops at the first position where no test
 * matches. The scanner's cursor, depth counter and tag stack are shared across these steps, and
 * each step has to leave them balanced for the caller.
 */
using XmlScanner3 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS;
using System;
using System.Collections.Generic;

using ValreRex.Xml.Helper;


#pragma warning disable 1591

namespace ValreRex.ASLL {
    /// <summary>
    ///    <xsd:complexType name="DIAGNOSTIC-EVENT-INTERFACE_BLUEPRINT_POLICYS"/>
    /// </summary>
    public partial class DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS {
        /// <summary>
        /// Keeps the children in document order. The parser creates the list only when it reads the
        /// first child, so an element with no recognised children leaves it null rather than empty.
        /// The setter stores the given reference as is.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice { 
            get { return m_Choice; } 
            set { m_Choice = value; } 
        }

        #region ToXml
        /// <summary>
        /// Runs the endian check first, then writes the whole element through ebb and adds one line
        /// break at the end, which ebb itself does not write.
        /// </summary>
        public    void    ToXml(XmlStreamWriter sbXml, string sTag) {    XML_HELPER.EnsureEndianCallback();
ebb(sbXml, sTag);
                                          sbXml.Append((char)13, (char)10);                }
        /// <summary>
        /// Reserves room for the opening line before the appends that follow. For a 17-character
        /// tag it requests 5 + 17 = 22 units.
        /// </summary>
        internal void     ebb(XmlStreamWriter sbXml, string sTag) {    int ___nXmlPatchLen_Start = 5 + sTag.Length;
                                          sbXml.PatchCapacityForNextLine((uint)___nXmlPatchLen_Start);
                                          sbXml.Append('<');
                                          sbXml.Append(sTag);
                                          sbXml.Append('>', (char)13, (char)10);
            // A null list still produces an element, with just the opening and end tags.
            if (m_Choice != null) {
                                          foreach (var _item in m_Choice) {
                {
                // Each item goes through all three type tests in turn, and each test writes only
                // when the cast succeeds. A null item, or one of any other type, produces no
                // output. Each child is written with the same name passed for both tag arguments.
                var _sub = _item as BLUEPRINT_POLICY_LIST;
                if (_sub != null) {
                                          _sub.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                                          }
                }                                                    {
                var _sub = _item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                if (_sub != null) {
                                          _sub.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                          }
                }                                                    {
                var _sub = _item as BLUEPRINT_POLICY_SINGLE;
                if (_sub != null) {
                                          _sub.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                                          }
                }                                         }    }    
                                          // Closes the element with the same tag name that opened
                                          // it, so the opening and closing tags always match.
                                          sbXml.AppendEndTag(sTag);
                                          }
        #endregion

        

        #region FromXml
        /// <summary>
        /// The bool from ebc is thrown away here. The using block disposes the scanner even when
        /// parsing throws.
        /// </summary>
        public static unsafe    DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml) {    XML_HELPER.EnsureEndianCallback();
            using (XmlScanner3 ___scan = new XmlScanner3(sXml, "BLUEPRINT-POLICYS", false)) {
                                                                     bool ___bDummy;
                return ebc(___scan, out ___bDummy);
            }                                                        }
        /// <summary>
        /// Expects the cursor to sit just after the element's tag name. If the byte there is 62, it
        /// is consumed and children are read. Otherwise ScanPastProlog decides whether children
        /// follow, and its result is also returned through ___bScanEndTag. An object is returned
        /// even when no children are read.
        /// </summary>
        internal static unsafe DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS ebc(XmlScanner3 ___scan, out bool ___bScanEndTag) {    DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS ___obj = new DIAGNOSTIC_EVENT_INTERFACEBLUEPRINT_POLICYS();
                                                                     ___bScanEndTag = true;
            if (*(___scan.m_pabData + ___scan.m_nXmlPos) == 62) {    ___scan.m_nXmlPos++;}
            else                                                     {    ___bScanEndTag = ___scan.ScanPastProlog();                  }
            // Each pass reads at most one child and appends it. The loop ends only through the
            // break below, when none of the three tag tests matches.
            if (___bScanEndTag) {                                    while (true) {                         
                                                                     ___scan.ScanSkipWhiteSpace();

                                                                     // ___subobj is reset on every pass. The expected tag
                                                                     // name is pushed onto the scan tag stack so the
                                                                     // scanner's pop and error routines can report it,
                                                                     // and the depth is lowered again right after the
                                                                     // attempt, whether it matched or not.
                                                                     ARObjectBase ___subobj = null;         ___scan.m_nScanDepth++;    ___scan.m_sScanTags[___scan.m_nScanDepth] = "BLUEPRINT-POLICY-LIST";
                                                                     // The reads below cover offsets 0 through 22 from
                                                                     // the cursor, 23 bytes in all, so that much capacity
                                                                     // is patched first. TestCapacityRemaining(22) guards
                                                                     // the match before the cursor moves 22 bytes.
                                                                     ___scan.ScanPatchCapacity(23);         if (
                (*(___scan.m_pabData + ___scan.m_nXmlPos) == 60)                                        &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 1)) == 19422138470236226L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 5)) == 21955361721417808L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 9)) == 22236866760474708L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 13)) == 25051560694841420L)          &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 17)) == 23362736604577837L)          &&
                (*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 21)) == 84)                        &&
                    (___scan.TestCapacityRemaining(22))) {                    //Patched 22-Char test Line FROM:
                                                                     //   <BLUEPRINT-POLICY-LIST>
                    ___scan.m_nXmlPos += 22;               if (___subobj != null) {                  throw new XmlScanException(XML_HELPER.XmlScanError_TagTwice, "BLUEPRINT-POLICY-LIST", ___scan.m_nXmlDepth);            }
                                                                     // aww parses the child body. A true ___bPopScanTag
                                                                     // means the child's end tag has not yet been
                                                                     // consumed and must be checked here.
                                                                     bool ___bPopScanTag;                   ___subobj = BLUEPRINT_POLICY_LIST.aww(___scan, out ___bPopScanTag);
                    if (___bPopScanTag) {
                                                                     ___scan.ScanPatchCapacity(24);
                    // The word differences are OR-ed together, so the result is zero only if every
                    // word matches its constant. Any non-zero result sends the tag name to
                    // ScanPopScanEndTag.
                    if (((long)(*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos)) - (60+47*65536)) |   
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 2)) - 19422138470236226L) |
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 6)) - 21955361721417808L) |
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 10)) - 22236866760474708L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 14)) - 25051560694841420L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 18)) - 23362736604577837L) |                                                                   (long)(*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 22)) - 84)) != 0) {
                    {                                                    ___scan.ScanPopScanEndTag("BLUEPRINT-POLICY-LIST");          }}
                                                                     // Steps 23 bytes past the checked span. If the next
                                                                     // byte is 62 it is consumed; otherwise
                                                                     // ScanPopScanTag deals with what is there.
                                                                     ___scan.m_nXmlPos += 23;               if (*(___scan.m_pabData + ___scan.m_nXmlPos) == 62) {     ___scan.m_nXmlPos++;}                                                     
                                                                     else                                   {    ___scan.ScanPopScanTag();            }    }                    
                }
                                                                     // The second alternative is tried only when the
                                                                     // first did not produce a child, so the test order
                                                                     // is fixed: list, then not-modifiable, then single.
                                                                     ___scan.m_nScanDepth--;                if (___subobj == null) { 
                                                                     ___scan.m_nScanDepth++;    ___scan.m_sScanTags[___scan.m_nScanDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                                                                     // The reads here span offsets 0 through 32 (33
                                                                     // bytes), and the cursor then advances by 32.
                                                                     ___scan.ScanPatchCapacity(33);         if (
                (*(___scan.m_pabData + ___scan.m_nXmlPos) == 60)                                        &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 1)) == 19422138470236226L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 5)) == 21955361721417808L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 9)) == 22236866760474708L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 13)) == 25051560694841420L)          &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 17)) == 23644237351223341L)          &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 21)) == 19140637723787309L)          &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 25)) == 18296187023392841L)          &&
                (*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos + 29)) == 4980802*1)                   &&
                (*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 31)) == 69)                        &&
                    (___scan.TestCapacityRemaining(32))) {                    //Patched 32-Char test Line FROM:
                                                                     //   <BLUEPRINT-POLICY-NOT-MODIFIABLE>
                    ___scan.m_nXmlPos += 32;               if (___subobj != null) {                  throw new XmlScanException(XML_HELPER.XmlScanError_TagTwice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", ___scan.m_nXmlDepth);            }
                                                                     // Parses the body with awx. The end-tag check that
                                                                     // follows works the same way as for the first
                                                                     // alternative, with longer constants.
                                                                     bool ___bPopScanTag;                   ___subobj = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(___scan, out ___bPopScanTag);
                    if (___bPopScanTag) {
                                                                     ___scan.ScanPatchCapacity(34);
                    if (((long)(*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos)) - (60+47*65536)) |   
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 2)) - 19422138470236226L) |
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 6)) - 21955361721417808L) |
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 10)) - 22236866760474708L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 14)) - 25051560694841420L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 18)) - 23644237351223341L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 22)) - 19140637723787309L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 26)) - 18296187023392841L) |                                                                                           (long)(*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos + 30)) - 4980802) |                                                                   (long)(*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 32)) - 69)) != 0) {
                    {                                                    ___scan.ScanPopScanEndTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");          }}
                                                                     // Skips the 33 bytes checked above, then either
                                                                     // consumes a byte equal to 62 or calls
                                                                     // ScanPopScanTag.
                                                                     ___scan.m_nXmlPos += 33;               if (*(___scan.m_pabData + ___scan.m_nXmlPos) == 62) {     ___scan.m_nXmlPos++;}                                                     
                                                                     else                                   {    ___scan.ScanPopScanTag();            }    }                    
                }
                                                                     // Lowers the depth pushed for the second
                                                                     // alternative. The third alternative runs only if
                                                                     // neither earlier one matched.
                                                                     ___scan.m_nScanDepth--;                }                    if (___subobj == null) { 
                                                                     ___scan.m_nScanDepth++;    ___scan.m_sScanTags[___scan.m_nScanDepth] = "BLUEPRINT-POLICY-SINGLE";
                                                                     // The reads here span offsets 0 through 24 (25
                                                                     // bytes), and the cursor advances by 24 on a match.
                                                                     ___scan.ScanPatchCapacity(25);         if (
                (*(___scan.m_pabData + ___scan.m_nXmlPos) == 60)                                        &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 1)) == 19422138470236226L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 5)) == 21955361721417808L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 9)) == 22236866760474708L)           &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 13)) == 25051560694841420L)          &&
                (*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 17)) == 21955361721483309L)          &&
                (*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos + 21)) == 4980807*1)                   &&
                (*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 23)) == 69)                        &&
                    (___scan.TestCapacityRemaining(24))) {                    //Patched 24-Char test Line FROM:
                                                                     //   <BLUEPRINT-POLICY-SINGLE>
                    ___scan.m_nXmlPos += 24;               if (___subobj != null) {                  throw new XmlScanException(XML_HELPER.XmlScanError_TagTwice, "BLUEPRINT-POLICY-SINGLE", ___scan.m_nXmlDepth);            }
                                                                     // awy parses the body and reports through
                                                                     // ___bPopScanTag whether the end tag is still to be
                                                                     // checked.
                                                                     bool ___bPopScanTag;                   ___subobj = BLUEPRINT_POLICY_SINGLE.awy(___scan, out ___bPopScanTag);
                    if (___bPopScanTag) {
                                                                     ___scan.ScanPatchCapacity(26);
                    if (((long)(*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos)) - (60+47*65536)) |   
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 2)) - 19422138470236226L) |
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 6)) - 21955361721417808L) |
                         (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 10)) - 22236866760474708L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 14)) - 25051560694841420L) |                                                                                           (long)(*((long*)(___scan.m_pabData + ___scan.m_nXmlPos + 18)) - 21955361721483309L) |                                                                                           (long)(*((uint*)(___scan.m_pabData + ___scan.m_nXmlPos + 22)) - 4980807) |                                                                   (long)(*((ushort*)(___scan.m_pabData + ___scan.m_nXmlPos + 24)) - 69)) != 0) {
                    {                                                    ___scan.ScanPopScanEndTag("BLUEPRINT-POLICY-SINGLE");          }}
                                                                     // Skips the 25 bytes checked above, then handles the
                                                                     // next byte as in the other two alternatives.
                                                                     ___scan.m_nXmlPos += 25;               if (*(___scan.m_pabData + ___scan.m_nXmlPos) == 62) {     ___scan.m_nXmlPos++;}                                                     
                                                                     else                                   {    ___scan.ScanPopScanTag();            }    }                    
                }
                                                                     // If no alternative matched, the loop ends and the
                                                                     // cursor is left at the unrecognised content for the
                                                                     // caller. Otherwise the child is appended, and the
                                                                     // list is created on the first append.
                                                                     ___scan.m_nScanDepth--;                }                    if (___subobj == null) {    break;
                }                                                    if (___obj.m_Choice == null) {         ___obj.m_Choice = new List<ARObjectBase>();        }
                                                                     // After the loop, TrimExcess shrinks the list's
                                                                     // capacity to its count. A null list stays null.
                                                                     ___obj.m_Choice.Add(___subobj);        }                                               if (___obj.m_Choice != null) {    ___obj.m_Choice.TrimExcess();            }
                                                                     // Skips trailing whitespace before returning. The
                                                                     // no-content branch does the same, so both paths
                                                                     // leave the cursor in the same kind of position.
                                                                     ___scan.ScanSkipWhiteSpace();                             }    
            else                                                     {    ___scan.ScanSkipWhiteSpace();                                                             }    
                                                                     // Returns the new object, whose list is null if no
                                                                     // child was read.
                                                                     return ___obj;                         }
        #endregion
    }
}
