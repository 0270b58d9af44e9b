/*
 * Two classes write and read XML container elements: one holds a list of SHORT-NAME-FRAGMENT
 * children, the other a mixed list of CRC, hash and M-out-of-N redundancy entries. Each public
 * ToXml calls VToolbox.INSTANCE.require() and then an internal writer that emits the opening tag,
 * hands every non-null child to that child's own ToXml, and closes with End. Each FromXml wraps
 * the string in an XmlScanner and calls the internal reader. The reader expects the scanner index
 * at the character after the element name, and it matches child start tags by comparing raw UTF-16
 * units at XmlIndice. It hands each child to the child's reader, checks the close tag, and stops
 * at the first content that is not a known child.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PERSISTENCY_KEY_VALUE_STORAGESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    //-------------------------------------------------------------------------
    public class PERSISTENCY_KEY_VALUE_STORAGESHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the reader finds a first child or a caller assigns it; jjc treats null
        /// as no children.
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
        {
            get { return m_SHORT_NAME_FRAGMENT; }
            set { m_SHORT_NAME_FRAGMENT = value; }
        }
        //---------------------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            jjc(sbXml, sTag);
            // jjc leaves no line break after the end tag; only this public entry appends CRLF.
            sbXml.Write('\r', '\n');
        }
        //---------------------------------------------------------------------
        internal void jjc(XmlStreamWriter sbXml, string sTag)
        {
            // The size hint passed to WriteMore is 5 plus the tag length, so a 20-character tag
            // gives 25.
            int n0 = 5 + (int) sTag.Length;
            sbXml.WriteMore((uint) n0);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            // A null list still produces the opening tag and End, and null entries are skipped
            // rather than written.
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT) {
                    if (item != null) {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            sbXml.End(sTag);
        }
        //---------------------------------------------------------------------
        public static PERSISTENCY_KEY_VALUE_STORAGESHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the using block ends, after jjd has built the object.
            using (XmlScanner xs = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                // Only the returned object matters here; whether the element had a body is
                // discarded.
                return jjd(xs, out bScanEndTag);
            }
        }
        //---------------------------------------------------------------------
        private static unsafe bool IsText(XmlScanner s, uint nOffset, string sText)
        {
            // Reads the scanner text as 16-bit units starting at XmlIndice + nOffset and does no
            // bounds check itself. Each reader first calls SetSourceTextSize with exactly the
            // count of characters its following checks examine.
            ushort* p = (ushort*) s.XmlTexto_New;
            for (int i = 0; i < sText.Length; i++) {
                // The match is exact and case-sensitive, and an empty sText always returns true.
                if (p[s.XmlIndice + nOffset + (uint) i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
        //---------------------------------------------------------------------
        internal unsafe static PERSISTENCY_KEY_VALUE_STORAGESHORT_NAME_FRAGMENTS jjd(XmlScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_KEY_VALUE_STORAGESHORT_NAME_FRAGMENTS r0 = new PERSISTENCY_KEY_VALUE_STORAGESHORT_NAME_FRAGMENTS();
            // bScanEndTag stays true when '>' follows the name directly. Otherwise it takes the
            // result of SkipXmlAttributes, and a false result means no children are read and an
            // empty object is returned.
            bScanEndTag = true;
            if (IsText(s, 0, ">")) {
                s.XmlIndice += 1;
            } else {
                bScanEndTag = s.SkipXmlAttributes();
            }
            if (bScanEndTag) {
                // Pushes the expected child name onto the NomeTag stack at a new level; it is
                // popped again after the loop.
                s.Nivel += 1;
                s.NomeTag[s.Nivel] = "SHORT-NAME-FRAGMENT";
                // Each pass skips whitespace and tries one child start tag. Any other text ends
                // the loop and leaves the index there for the caller, typically at this element's
                // close tag.
                do {
                    s.SkipSpaces();
                    // 21 covers the 20 characters of "<SHORT-NAME-FRAGMENT" plus the one position
                    // handed to IsXmlAttrName(20) just past the name.
                    s.SetSourceTextSize(21); 
                    if (IsText(s, 0, "<SHORT-NAME-FRAGMENT") && s.IsXmlAttrName(20)) {
                        // Moving 20 places puts the index right after the child name, the same
                        // position this class's own reader expects on entry.
                        s.XmlIndice += 20;
                        if (r0.m_SHORT_NAME_FRAGMENT == null) {
                            r0.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                        }
                        bool bScanStartTag;
                        // bScanStartTag from aef tells whether the child has a body whose close
                        // tag must be matched here.
                        r0.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanStartTag));
                        if (bScanStartTag) {
                            // 22 covers the 21-character "</SHORT-NAME-FRAGMENT" plus the
                            // following '>'.
                            s.SetSourceTextSize(22);
                            if (!IsText(s, 0, "</SHORT-NAME-FRAGMENT")) {
                                s.ThrowEndTagNameMisMatch("SHORT-NAME-FRAGMENT");
                            }
                            s.XmlIndice += 21;
                            if (IsText(s, 0, ">")) {
                                s.XmlIndice += 1;
                            } else {
                                // The '>' must follow the close name immediately, so whitespace
                                // before it reaches SpecificXmlError.
                                s.SpecificXmlError();
                            }
                        }
                    } else {
                        break;
                    }
                } while (true);
                // With no children the list remains null instead of becoming empty; otherwise
                // spare capacity is released.
                if (r0.m_SHORT_NAME_FRAGMENT != null) {
                    r0.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                s.Nivel -= 1;
                // Skips whitespace after the last child, leaving the index for the caller's
                // close-tag check.
                s.SkipSpaces();
            } else {
                s.SkipSpaces();
            }
            return r0;
        }
    }
    //-------------------------------------------------------------------------
    public class PERSISTENCY_KEY_VALUE_STORAGEREDUNDANCY_HANDLINGS
    {
        /// <summary>
        /// Each entry may be any ARObjectBase, but jje writes only the three redundancy kinds it
        /// tests for.
        /// </summary>
        protected List<ARObjectBase> m_Choice;
        public List<ARObjectBase> Choice
        {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        //---------------------------------------------------------------------
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            jje(sbXml, sTag);
            sbXml.Write('\r', '\n');
        }
        //---------------------------------------------------------------------
        internal void jje(XmlStreamWriter sbXml, string sTag)
        {
            int n0 = 5 + (int) sTag.Length;
            sbXml.WriteMore((uint) n0);
            sbXml.Write('<');
            sbXml.Write(sTag);
            sbXml.Write('>', '\r', '\n');
            if (m_Choice != null) {
                foreach (ARObjectBase item in m_Choice) {
                    // The three casts are independent checks rather than else-if. A null entry, or
                    // one of no listed type, writes nothing.
                    PERSISTENCY_REDUNDANCY_CRC r1 = item as PERSISTENCY_REDUNDANCY_CRC;
                    if (r1 != null) {
                        r1.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-CRC", "PERSISTENCY-REDUNDANCY-CRC");
                    }
                    PERSISTENCY_REDUNDANCY_HASH r2 = item as PERSISTENCY_REDUNDANCY_HASH;
                    if (r2 != null) {
                        r2.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-HASH", "PERSISTENCY-REDUNDANCY-HASH");
                    }
                    PERSISTENCY_REDUNDANCY_M_OUT_OF_N r3 = item as PERSISTENCY_REDUNDANCY_M_OUT_OF_N;
                    if (r3 != null) {
                        r3.ToXml(sbXml, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", "PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                    }
                }
            }
            sbXml.End(sTag);
        }
        //---------------------------------------------------------------------
        public static PERSISTENCY_KEY_VALUE_STORAGEREDUNDANCY_HANDLINGS FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (XmlScanner xs = new XmlScanner(sXml, "REDUNDANCY-HANDLINGS", false)) {
                bool bScanEndTag;
                return jjf(xs, out bScanEndTag);
            }
        }
        //---------------------------------------------------------------------
        private static unsafe bool IsText(XmlScanner s, uint nOffset, string sText)
        {
            ushort* p = (ushort*) s.XmlTexto_New;
            for (int i = 0; i < sText.Length; i++) {
                if (p[s.XmlIndice + nOffset + (uint) i] != sText[i]) {
                    return false;
                }
            }
            return true;
        }
        //---------------------------------------------------------------------
        internal unsafe static PERSISTENCY_KEY_VALUE_STORAGEREDUNDANCY_HANDLINGS jjf(XmlScanner s, out bool bScanEndTag)
        {
            PERSISTENCY_KEY_VALUE_STORAGEREDUNDANCY_HANDLINGS r0 = new PERSISTENCY_KEY_VALUE_STORAGEREDUNDANCY_HANDLINGS();
            bScanEndTag = true;
            if (IsText(s, 0, ">")) {
                s.XmlIndice += 1;
            } else {
                bScanEndTag = s.SkipXmlAttributes();
            }
            if (bScanEndTag) {
                // Each pass tries CRC, then hash, then M-out-of-N. The first match fills t0 so the
                // later tries are skipped, and no match ends the loop, so the list keeps document
                // order.
                do {
                    s.SkipSpaces();
                    ARObjectBase t0 = null;
                    // Nivel is raised and lowered around every alternative, so the NomeTag slot
                    // above the current level names the tag being tried.
                    s.Nivel += 1;
                    s.NomeTag[s.Nivel] = "PERSISTENCY-REDUNDANCY-CRC";
                    s.SetSourceTextSize(28); 
                    // 28 is the 27 characters of "<PERSISTENCY-REDUNDANCY-CRC" plus the position
                    // passed to IsXmlAttrName(27).
                    if (IsText(s, 0, "<PERSISTENCY-REDUNDANCY-CRC") && s.IsXmlAttrName(27)) {
                        s.XmlIndice += 27;
                        if (t0 != null) {
                            throw new XmlScanException(Error.Redefinition, "PERSISTENCY-REDUNDANCY-CRC", s.ContextualSource);
                        }
                        bool bScanStartTag;
                        t0 = PERSISTENCY_REDUNDANCY_CRC.jkh(s, out bScanStartTag);
                        if (bScanStartTag) {
                            // 29 covers the 28-character close prefix and the '>' after it.
                            s.SetSourceTextSize(29);
                            if (!IsText(s, 0, "</PERSISTENCY-REDUNDANCY-CRC")) {
                                s.ThrowEndTagNameMisMatch("PERSISTENCY-REDUNDANCY-CRC");
                            }
                            s.XmlIndice += 28;
                            if (IsText(s, 0, ">")) {
                                s.XmlIndice += 1;
                            } else {
                                s.SpecificXmlError();
                            }
                        }
                    }
                    // The level is popped whether or not the CRC tag matched.
                    s.Nivel -= 1;
                    if (t0 == null) {
                        s.Nivel += 1;
                        s.NomeTag[s.Nivel] = "PERSISTENCY-REDUNDANCY-HASH";
                        s.SetSourceTextSize(29); 
                        // Same pattern with a 28-character name; only reached when the CRC test
                        // left t0 null.
                        if (IsText(s, 0, "<PERSISTENCY-REDUNDANCY-HASH") && s.IsXmlAttrName(28)) {
                            s.XmlIndice += 28;
                            if (t0 != null) {
                                throw new XmlScanException(Error.Redefinition, "PERSISTENCY-REDUNDANCY-HASH", s.ContextualSource);
                            }
                            bool bScanStartTag;
                            t0 = PERSISTENCY_REDUNDANCY_HASH.jki(s, out bScanStartTag);
                            if (bScanStartTag) {
                                s.SetSourceTextSize(30);
                                if (!IsText(s, 0, "</PERSISTENCY-REDUNDANCY-HASH")) {
                                    s.ThrowEndTagNameMisMatch("PERSISTENCY-REDUNDANCY-HASH");
                                }
                                s.XmlIndice += 29;
                                if (IsText(s, 0, ">")) {
                                    s.XmlIndice += 1;
                                } else {
                                    s.SpecificXmlError();
                                }
                            }
                        }
                        s.Nivel -= 1;
                    }
                    if (t0 == null) {
                        s.Nivel += 1;
                        s.NomeTag[s.Nivel] = "PERSISTENCY-REDUNDANCY-M-OUT-OF-N";
                        s.SetSourceTextSize(35); 
                        // Same pattern with the 34-character "<PERSISTENCY-REDUNDANCY-M-OUT-OF-N",
                        // so the size is 35 and the close-tag size is 36.
                        if (IsText(s, 0, "<PERSISTENCY-REDUNDANCY-M-OUT-OF-N") && s.IsXmlAttrName(34)) {
                            s.XmlIndice += 34;
                            if (t0 != null) {
                                throw new XmlScanException(Error.Redefinition, "PERSISTENCY-REDUNDANCY-M-OUT-OF-N", s.ContextualSource);
                            }
                            bool bScanStartTag;
                            t0 = PERSISTENCY_REDUNDANCY_M_OUT_OF_N.jkj(s, out bScanStartTag);
                            if (bScanStartTag) {
                                s.SetSourceTextSize(36);
                                if (!IsText(s, 0, "</PERSISTENCY-REDUNDANCY-M-OUT-OF-N")) {
                                    s.ThrowEndTagNameMisMatch("PERSISTENCY-REDUNDANCY-M-OUT-OF-N");
                                }
                                s.XmlIndice += 35;
                                if (IsText(s, 0, ">")) {
                                    s.XmlIndice += 1;
                                } else {
                                    s.SpecificXmlError();
                                }
                            }
                        }
                        s.Nivel -= 1;
                    }
                    // No alternative matched at this position, so the list is complete.
                    if (t0 == null) {
                        break;
                    }
                    if (r0.m_Choice == null) {
                        r0.m_Choice = new List<ARObjectBase>();
                    }
                    // The list is created only when the first entry is found and stays null for an
                    // element without children.
                    r0.m_Choice.Add(t0);
                } while (true);
                if (r0.m_Choice != null) {
                    r0.m_Choice.TrimExcess();
                }
                // Unlike jjd, this reader pushes no level for the whole loop, only per
                // alternative.
                s.SkipSpaces();
            } else {
                s.SkipSpaces();
            }
            return r0;
        }
    }
    //-------------------------------------------------------------------------
}
