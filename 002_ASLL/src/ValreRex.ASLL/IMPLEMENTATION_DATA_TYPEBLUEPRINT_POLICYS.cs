/*
 * Converts an element holding a mixed list of blueprint-policy objects to and from XML text. ToXml
 * calls the VToolbox check and then m_ToXml, which writes the start tag, then each list item under
 * the element name chosen by its runtime type, then the end tag. FromXml wraps the string in an
 * XmlScanner and passes it to m_FromXml. That method keeps moving to the next tag and tries the
 * three element names in a fixed order. It hands each match to that type's own m_FromXml and
 * consumes the closing tag. Both directions share the Choice list, which keeps document order and
 * stays null when no child is read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// object Declaration for IMPLEMENTATION-DATA-TYPE/BLUEPRINT-POLICYS
    /// </summary>
    public partial class IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Backing list for Choice. Items are typed as ARObjectBase so the three policy kinds can
        /// be mixed in document order. Parsing leaves it null when no recognised child element is
        /// found, and serialization writes only the start and end tags for a null list.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value;}
        }

        /// <summary>
        /// Serialize form object to xml
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // The VToolbox check runs once here, before any output is written; m_ToXml itself does
            // not repeat it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            m_ToXml(sbXml, sTag);
            // Appends CR LF after whatever m_ToXml wrote for the element.
            sbXml.Append((char)13,(char)10);
        }
        
        /// <summary>
        /// Serialize object to xml private worker
        /// </summary>
        
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the start tag. For sTag "BLUEPRINT-POLICYS" (17 chars) this is 22,
            // enough for '<', the tag, '>' and CR LF, which take 21. sTag must not be null, since
            // its Length is read here.
            uint iLen = (uint)(5 + sTag.Length);//max 1st Tag
            sbXml.ExtendBy(iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
            sbXml.Append('>',(char)13,(char)10);

            if (m_Choice != null)
            {
                foreach (ARObjectBase item in m_Choice)
                {
                    // Each item is tested against all three types in turn with separate as-casts,
                    // not else-if. An item of none of these types, or a null item, fails every
                    // cast and produces no output. The tag passed in is fixed per type, so the
                    // element name comes from the object's runtime type.
                    BLUEPRINT_POLICY_LIST item1 = item as BLUEPRINT_POLICY_LIST;
                    if (item1 != null)
                    {
                        item1.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
                    }
                    BLUEPRINT_POLICY_NOT_MODIFIABLE item2 = item as BLUEPRINT_POLICY_NOT_MODIFIABLE;
                    if (item2 != null)
                    {
                        item2.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
                    }
                    BLUEPRINT_POLICY_SINGLE item3 = item as BLUEPRINT_POLICY_SINGLE;
                    if (item3 != null)
                    {
                        item3.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
                    }
                }
            }
            // Closes the element with the same tag name that opened it.
            sbXml.AppendEndTag(sTag);
        }
        
        /// <summary>
        /// Initialize object with xml data
        /// </summary>
        public static IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS FromXml(string sXml)
        {
            // Same VToolbox check as in ToXml, done before the scanner is created.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is built over the whole string with "BLUEPRINT-POLICYS" as its element
            // name. The using block disposes it when parsing ends, even if parsing throws. The out
            // flag from m_FromXml is not needed at top level and is discarded.
            using (XmlScanner oScanner = new XmlScanner(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return m_FromXml(oScanner, out bScanEndTag);
            }
        }
        
        /// <summary>
        /// Initialize object with xml data private worker
        /// </summary>
        
        internal static unsafe IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS m_FromXml(XmlScanner scanner, out bool bScanEndTag)
        {
            // Precondition: iScan points just past this element's name inside its start tag, the
            // same position the child branches below reach by skipping '<' and the name. A new
            // object is returned even for an empty element.
            IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS oRoot = new IMPLEMENTATION_DATA_TYPEBLUEPRINT_POLICYS();
            bScanEndTag = true;
            // Character 62 is '>'. A start tag that ends right after its name is stepped over.
            // Otherwise m_FindGreater scans on, and its result decides whether child content is
            // read. bScanEndTag is also passed back so the caller knows whether a closing tag must
            // be consumed.
            if (scanner.cArr[scanner.iScan] == 62)
            {
                scanner.iScan++;
            }
            else
            {
                bScanEndTag = scanner.m_FindGreater();
            }
            if (bScanEndTag)
            {
                do  // Choice
                {
                    // Each pass first moves the scanner to the next tag; the comparisons below
                    // expect cArr[iScan] to be '<'. oNode starts null, so a pass that matches none
                    // of the three names ends the loop.
                    scanner.m_OpenTag();
                    ARObjectBase oNode = null;
                    {
                        // The candidate name is pushed on sTagStack one level deeper while it is
                        // tried, and popped afterwards whether or not it matched.
                        scanner.iTagDepth++;
                        scanner.sTagStack[scanner.iTagDepth] = "BLUEPRINT-POLICY-LIST";
                        // 23 characters are needed. '<' plus the 21-character name occupy indices
                        // 0 to 21, and IsNameEnd(22) inspects one more so that a longer name
                        // starting with this one is not taken as a match.
                        scanner.EnsureAvail(23);
                        if (scanner.cArr[scanner.iScan] == (uint)'<' && scanner.cArr[scanner.iScan + 1] == (uint)'B' && scanner.cArr[scanner.iScan + 2] == (uint)'L' && scanner.cArr[scanner.iScan + 3] == (uint)'U' && scanner.cArr[scanner.iScan + 4] == (uint)'E' && scanner.cArr[scanner.iScan + 5] == (uint)'P' && scanner.cArr[scanner.iScan + 6] == (uint)'R' && scanner.cArr[scanner.iScan + 7] == (uint)'I' && scanner.cArr[scanner.iScan + 8] == (uint)'N' && scanner.cArr[scanner.iScan + 9] == (uint)'T' && scanner.cArr[scanner.iScan + 10] == (uint)'-' && scanner.cArr[scanner.iScan + 11] == (uint)'P' && scanner.cArr[scanner.iScan + 12] == (uint)'O' && scanner.cArr[scanner.iScan + 13] == (uint)'L' && scanner.cArr[scanner.iScan + 14] == (uint)'I' && scanner.cArr[scanner.iScan + 15] == (uint)'C' && scanner.cArr[scanner.iScan + 16] == (uint)'Y' && scanner.cArr[scanner.iScan + 17] == (uint)'-' && scanner.cArr[scanner.iScan + 18] == (uint)'L' && scanner.cArr[scanner.iScan + 19] == (uint)'I' && scanner.cArr[scanner.iScan + 20] == (uint)'S' && scanner.cArr[scanner.iScan + 21] == (uint)'T' && scanner.IsNameEnd(22))
                        {
                            // Skips '<' and the name (22 characters), so the child's m_FromXml
                            // starts just past its name, as the precondition above requires.
                            scanner.iScan += 22;
                            if (oNode != null) { throw new XmlScanException(Error.ChoiceDouble, "BLUEPRINT-POLICY-LIST", scanner.iScanInLoop); }
                            {
                                bool bScanEnd;
                                // The bScanEnd flag returned by the child says whether it read
                                // content, in which case an explicit closing tag follows and is
                                // checked here.
                                oNode = BLUEPRINT_POLICY_LIST.m_FromXml(scanner, out bScanEnd);
                                if (bScanEnd)
                                {
                                    // 24 characters: "</" and the 21-character name fill indices 0
                                    // to 22, and the character after them is read once those 23
                                    // are skipped.
                                    scanner.EnsureAvail(24);
                                    if (scanner.cArr[scanner.iScan] != '<' || scanner.cArr[scanner.iScan + 1] != '/' || scanner.cArr[scanner.iScan + 2] != 'B' || scanner.cArr[scanner.iScan + 3] != 'L' || scanner.cArr[scanner.iScan + 4] != 'U' || scanner.cArr[scanner.iScan + 5] != 'E' || scanner.cArr[scanner.iScan + 6] != 'P' || scanner.cArr[scanner.iScan + 7] != 'R' || scanner.cArr[scanner.iScan + 8] != 'I' || scanner.cArr[scanner.iScan + 9] != 'N' || scanner.cArr[scanner.iScan + 10] != 'T' || scanner.cArr[scanner.iScan + 11] != '-' || scanner.cArr[scanner.iScan + 12] != 'P' || scanner.cArr[scanner.iScan + 13] != 'O' || scanner.cArr[scanner.iScan + 14] != 'L' || scanner.cArr[scanner.iScan + 15] != 'I' || scanner.cArr[scanner.iScan + 16] != 'C' || scanner.cArr[scanner.iScan + 17] != 'Y' || scanner.cArr[scanner.iScan + 18] != '-' || scanner.cArr[scanner.iScan + 19] != 'L' || scanner.cArr[scanner.iScan + 20] != 'I' || scanner.cArr[scanner.iScan + 21] != 'S' || scanner.cArr[scanner.iScan + 22] != 'T')
                                    {
                                        // A closing tag other than the expected one is passed to
                                        // BadScanTag with the expected name.
                                        scanner.BadScanTag("BLUEPRINT-POLICY-LIST");
                                    }
                                    scanner.iScan += 23;
                                    // After the closing name, '>' is stepped over directly;
                                    // anything else before it is left to FindTagEnd.
                                    if (scanner.cArr[scanner.iScan] == 62)
                                    {
                                        scanner.iScan++;
                                    }
                                    else
                                    {
                                        scanner.FindTagEnd();
                                    }

                                }

                            }
                        }
                        scanner.iTagDepth--;
                    }

                    // Tried only when the previous name did not match, so at most one child is
                    // taken per pass.
                    if (oNode == null)
                    {
                        scanner.iTagDepth++;
                        scanner.sTagStack[scanner.iTagDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                        // 33 characters: '<' and the 31-character name at indices 0 to 31, plus
                        // index 32 for IsNameEnd. The closing-tag check below needs 34 for the
                        // same reason.
                        scanner.EnsureAvail(33);
                        if (scanner.cArr[scanner.iScan] == (uint)'<' && scanner.cArr[scanner.iScan + 1] == (uint)'B' && scanner.cArr[scanner.iScan + 2] == (uint)'L' && scanner.cArr[scanner.iScan + 3] == (uint)'U' && scanner.cArr[scanner.iScan + 4] == (uint)'E' && scanner.cArr[scanner.iScan + 5] == (uint)'P' && scanner.cArr[scanner.iScan + 6] == (uint)'R' && scanner.cArr[scanner.iScan + 7] == (uint)'I' && scanner.cArr[scanner.iScan + 8] == (uint)'N' && scanner.cArr[scanner.iScan + 9] == (uint)'T' && scanner.cArr[scanner.iScan + 10] == (uint)'-' && scanner.cArr[scanner.iScan + 11] == (uint)'P' && scanner.cArr[scanner.iScan + 12] == (uint)'O' && scanner.cArr[scanner.iScan + 13] == (uint)'L' && scanner.cArr[scanner.iScan + 14] == (uint)'I' && scanner.cArr[scanner.iScan + 15] == (uint)'C' && scanner.cArr[scanner.iScan + 16] == (uint)'Y' && scanner.cArr[scanner.iScan + 17] == (uint)'-' && scanner.cArr[scanner.iScan + 18] == (uint)'N' && scanner.cArr[scanner.iScan + 19] == (uint)'O' && scanner.cArr[scanner.iScan + 20] == (uint)'T' && scanner.cArr[scanner.iScan + 21] == (uint)'-' && scanner.cArr[scanner.iScan + 22] == (uint)'M' && scanner.cArr[scanner.iScan + 23] == (uint)'O' && scanner.cArr[scanner.iScan + 24] == (uint)'D' && scanner.cArr[scanner.iScan + 25] == (uint)'I' && scanner.cArr[scanner.iScan + 26] == (uint)'F' && scanner.cArr[scanner.iScan + 27] == (uint)'I' && scanner.cArr[scanner.iScan + 28] == (uint)'A' && scanner.cArr[scanner.iScan + 29] == (uint)'B' && scanner.cArr[scanner.iScan + 30] == (uint)'L' && scanner.cArr[scanner.iScan + 31] == (uint)'E' && scanner.IsNameEnd(32))
                        {
                            scanner.iScan += 32;
                            if (oNode != null) { throw new XmlScanException(Error.ChoiceDouble, "BLUEPRINT-POLICY-NOT-MODIFIABLE", scanner.iScanInLoop); }
                            {
                                bool bScanEnd;
                                oNode = BLUEPRINT_POLICY_NOT_MODIFIABLE.m_FromXml(scanner, out bScanEnd);
                                if (bScanEnd)
                                {
                                    scanner.EnsureAvail(34);
                                    if (scanner.cArr[scanner.iScan] != '<' || scanner.cArr[scanner.iScan + 1] != '/' || scanner.cArr[scanner.iScan + 2] != 'B' || scanner.cArr[scanner.iScan + 3] != 'L' || scanner.cArr[scanner.iScan + 4] != 'U' || scanner.cArr[scanner.iScan + 5] != 'E' || scanner.cArr[scanner.iScan + 6] != 'P' || scanner.cArr[scanner.iScan + 7] != 'R' || scanner.cArr[scanner.iScan + 8] != 'I' || scanner.cArr[scanner.iScan + 9] != 'N' || scanner.cArr[scanner.iScan + 10] != 'T' || scanner.cArr[scanner.iScan + 11] != '-' || scanner.cArr[scanner.iScan + 12] != 'P' || scanner.cArr[scanner.iScan + 13] != 'O' || scanner.cArr[scanner.iScan + 14] != 'L' || scanner.cArr[scanner.iScan + 15] != 'I' || scanner.cArr[scanner.iScan + 16] != 'C' || scanner.cArr[scanner.iScan + 17] != 'Y' || scanner.cArr[scanner.iScan + 18] != '-' || scanner.cArr[scanner.iScan + 19] != 'N' || scanner.cArr[scanner.iScan + 20] != 'O' || scanner.cArr[scanner.iScan + 21] != 'T' || scanner.cArr[scanner.iScan + 22] != '-' || scanner.cArr[scanner.iScan + 23] != 'M' || scanner.cArr[scanner.iScan + 24] != 'O' || scanner.cArr[scanner.iScan + 25] != 'D' || scanner.cArr[scanner.iScan + 26] != 'I' || scanner.cArr[scanner.iScan + 27] != 'F' || scanner.cArr[scanner.iScan + 28] != 'I' || scanner.cArr[scanner.iScan + 29] != 'A' || scanner.cArr[scanner.iScan + 30] != 'B' || scanner.cArr[scanner.iScan + 31] != 'L' || scanner.cArr[scanner.iScan + 32] != 'E')
                                    {
                                        scanner.BadScanTag("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                    }
                                    scanner.iScan += 33;
                                    if (scanner.cArr[scanner.iScan] == 62)
                                    {
                                        scanner.iScan++;
                                    }
                                    else
                                    {
                                        scanner.FindTagEnd();
                                    }

                                }

                            }
                        }
                        scanner.iTagDepth--;
                    }

                    // Last alternative. It needs 25 characters ('<', the 23-character name, and
                    // one for IsNameEnd) and 26 for its closing tag.
                    if (oNode == null)
                    {
                        scanner.iTagDepth++;
                        scanner.sTagStack[scanner.iTagDepth] = "BLUEPRINT-POLICY-SINGLE";
                        scanner.EnsureAvail(25);
                        if (scanner.cArr[scanner.iScan] == (uint)'<' && scanner.cArr[scanner.iScan + 1] == (uint)'B' && scanner.cArr[scanner.iScan + 2] == (uint)'L' && scanner.cArr[scanner.iScan + 3] == (uint)'U' && scanner.cArr[scanner.iScan + 4] == (uint)'E' && scanner.cArr[scanner.iScan + 5] == (uint)'P' && scanner.cArr[scanner.iScan + 6] == (uint)'R' && scanner.cArr[scanner.iScan + 7] == (uint)'I' && scanner.cArr[scanner.iScan + 8] == (uint)'N' && scanner.cArr[scanner.iScan + 9] == (uint)'T' && scanner.cArr[scanner.iScan + 10] == (uint)'-' && scanner.cArr[scanner.iScan + 11] == (uint)'P' && scanner.cArr[scanner.iScan + 12] == (uint)'O' && scanner.cArr[scanner.iScan + 13] == (uint)'L' && scanner.cArr[scanner.iScan + 14] == (uint)'I' && scanner.cArr[scanner.iScan + 15] == (uint)'C' && scanner.cArr[scanner.iScan + 16] == (uint)'Y' && scanner.cArr[scanner.iScan + 17] == (uint)'-' && scanner.cArr[scanner.iScan + 18] == (uint)'S' && scanner.cArr[scanner.iScan + 19] == (uint)'I' && scanner.cArr[scanner.iScan + 20] == (uint)'N' && scanner.cArr[scanner.iScan + 21] == (uint)'G' && scanner.cArr[scanner.iScan + 22] == (uint)'L' && scanner.cArr[scanner.iScan + 23] == (uint)'E' && scanner.IsNameEnd(24))
                        {
                            scanner.iScan += 24;
                            if (oNode != null) { throw new XmlScanException(Error.ChoiceDouble, "BLUEPRINT-POLICY-SINGLE", scanner.iScanInLoop); }
                            {
                                bool bScanEnd;
                                oNode = BLUEPRINT_POLICY_SINGLE.m_FromXml(scanner, out bScanEnd);
                                if (bScanEnd)
                                {
                                    scanner.EnsureAvail(26);
                                    if (scanner.cArr[scanner.iScan] != '<' || scanner.cArr[scanner.iScan + 1] != '/' || scanner.cArr[scanner.iScan + 2] != 'B' || scanner.cArr[scanner.iScan + 3] != 'L' || scanner.cArr[scanner.iScan + 4] != 'U' || scanner.cArr[scanner.iScan + 5] != 'E' || scanner.cArr[scanner.iScan + 6] != 'P' || scanner.cArr[scanner.iScan + 7] != 'R' || scanner.cArr[scanner.iScan + 8] != 'I' || scanner.cArr[scanner.iScan + 9] != 'N' || scanner.cArr[scanner.iScan + 10] != 'T' || scanner.cArr[scanner.iScan + 11] != '-' || scanner.cArr[scanner.iScan + 12] != 'P' || scanner.cArr[scanner.iScan + 13] != 'O' || scanner.cArr[scanner.iScan + 14] != 'L' || scanner.cArr[scanner.iScan + 15] != 'I' || scanner.cArr[scanner.iScan + 16] != 'C' || scanner.cArr[scanner.iScan + 17] != 'Y' || scanner.cArr[scanner.iScan + 18] != '-' || scanner.cArr[scanner.iScan + 19] != 'S' || scanner.cArr[scanner.iScan + 20] != 'I' || scanner.cArr[scanner.iScan + 21] != 'N' || scanner.cArr[scanner.iScan + 22] != 'G' || scanner.cArr[scanner.iScan + 23] != 'L' || scanner.cArr[scanner.iScan + 24] != 'E')
                                    {
                                        scanner.BadScanTag("BLUEPRINT-POLICY-SINGLE");
                                    }
                                    scanner.iScan += 25;
                                    if (scanner.cArr[scanner.iScan] == 62)
                                    {
                                        scanner.iScan++;
                                    }
                                    else
                                    {
                                        scanner.FindTagEnd();
                                    }

                                }

                            }
                        }
                        scanner.iTagDepth--;
                    }

                    // A tag matching none of the three names ends the loop, with iScan left at
                    // that tag.
                    if (oNode == null) { break; }
                    // The list is created only on the first match, so an element with no
                    // recognised children leaves m_Choice null.
                    if (oRoot.m_Choice == null) { oRoot.m_Choice = new System.Collections.Generic.List<ARObjectBase>(); }
                    oRoot.m_Choice.Add(oNode);
                } while (true);
                if (oRoot.m_Choice != null)
                {
                    // Drops unused capacity once the count is final.
                    oRoot.m_Choice.TrimExcess();
                }
                // m_OpenTag is called once more after the loop, as in the else branch, so both
                // paths end with the same call before returning.
                scanner.m_OpenTag();
            }
            else
            {
                // With no content to read, only m_OpenTag is called, and the returned object keeps
                // a null Choice.
                scanner.m_OpenTag();
            }

            return oRoot;
        }
        

    }
}
