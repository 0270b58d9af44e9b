/*
 * Reads and writes two XML container elements: one holds a list of SHORT_NAME_FRAGMENT children,
 * the other a mixed list of three blueprint policy kinds. Writing goes from ToXml to WriteElement,
 * which emits the opening tag, asks each child to write itself, then closes the tag. Reading goes
 * from FromXml to Scan, which moves a shared ScanXml cursor (__index, counted in 2-byte
 * characters) by comparing tag text directly in memory. Scan hands each recognised child to that
 * child type's own Scan and then consumes the child's end tag. The scanner's __recursionDepth and
 * __tagStack are pushed before a child is tried and popped afterwards, so they stay balanced.
 */
using ScanXml = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;


using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using System.Xml;
namespace ValreRex.ASLL
{
    public partial class BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS
    {
        /// <summary>
        /// Stays null until the first child is read or a caller assigns it; both WriteElement and
        /// Scan treat null as having no children.
        /// </summary>
        protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return this.m_SHORT_NAME_FRAGMENT; } set { this.m_SHORT_NAME_FRAGMENT = value; } }
        /// <summary>
        /// Writes the element, then a line break after its closing tag, so each element written
        /// through ToXml ends its own line.
        /// </summary>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            this.WriteElement(sbXml, sTag);
            sbXml.WriteCHAR('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag: the tag name plus five characters for the
            // brackets and line break, e.g. 25 for a 20-character tag. Children reserve their own
            // space when they write.
            int len = (5 + sTag.Length);
            sbXml.PrepareBuffer((uint)len);
            sbXml.WriteCHAR('<');
            sbXml.WriteCHAR(sTag);
            sbXml.WriteCHAR('>', '\r', '\n');
            if (this.m_SHORT_NAME_FRAGMENT != null)
            {
                foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
                {
                    // Null entries in the list are skipped rather than written as empty elements.
                    if (item != null)
                    {
                        item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                    }
                }
            }
            // Closes the tag. The trailing line break is added by ToXml, not here, so WriteElement
            // alone ends right after the closing tag.
            sbXml.AppendClosingElement(sTag);
        }
        /// <summary>
        /// Parses a standalone string whose root is this element. The out flag from Scan is
        /// discarded, so the root's end tag is not checked here, and the scanner is disposed when
        /// parsing ends.
        /// </summary>
        public static BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
        {
            Guard.Check();
            using (ScanXml scan = new ScanXml(sXml, "SHORT-NAME-FRAGMENTS", false))
            {
                bool bScanEndTag;
                return BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS.Scan(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Shared with parent scanners, which call it with the cursor just past this element's
        /// name. Sets bScanEndTag to tell the caller whether it must still consume this element's
        /// end tag.
        /// </summary>
        internal unsafe static BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS Scan(ScanXml scan, out bool bScanEndTag)
        {
            BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS result = new BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            // A '>' right after the name means a body and a separate end tag follow. Any other
            // character is left to FindEndTagStart, whose result decides whether a body follows.
            if (*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 62) // '>'
            {
                scan.__index++;
            }
            else
            {
                bScanEndTag = scan.FindEndTagStart();
            }
            // When no body follows, no children are scanned and the result keeps a null list.
            if (bScanEndTag)
            {
                // Pushes the child name once for the whole loop. The matching pop comes after the
                // loop, so the loop must be left through its break for the depth to return to its
                // previous value.
                scan.__recursionDepth++;
                scan.__tagStack[scan.__recursionDepth] = "SHORT-NAME-FRAGMENT";
                for (; ; )
                {
                    // Whitespace between sibling elements is skipped before each match attempt.
                    scan.SkipSpaces();
                    // Asks for 21 characters, one more than the 20 compared below.
                    scan.PrepareBufferFast(21);
                    // Matches the child start tag in place. The first character is read alone,
                    // four 8-byte reads cover the next 16, a 4-byte read two more and a 2-byte
                    // read the last, giving 20 characters in all. Each read minus its expected
                    // value is OR-ed in, so the total is zero only if every part matches, and
                    // CompareName(20) must also accept. Any mismatch ends the list.
                    if ((*(ushort*)(scan.__xmlSource + (scan.__index * 2)) != 60) || (*(ushort*)(scan.__xmlSource + ((scan.__index + 1) * 2)) != 83) || ((((*(long*)(scan.__xmlSource + ((scan.__index + 1) * 2))) - 23081287397408851L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 5) * 2))) - 18296208496590932L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 9) * 2))) - 19703441647796301L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 13) * 2))) - 21673878153658450L) | ((long)(ulong)(*(uint*)(scan.__xmlSource + ((scan.__index + 17) * 2))) - 5111877u) | ((long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 19) * 2)))) - 84)) != 0L) || !scan.CompareName(20))
                    {
                        break;
                    }
                    // Moves the cursor past the 20 matched characters so the child's Scan starts
                    // right after its name.
                    scan.__index += 20;
                    // The list is created lazily, so an element with no children leaves it null.
                    if (result.m_SHORT_NAME_FRAGMENT == null)
                    {
                        result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
                    }
                    bool bEndTag;
                    // The child parses its own body and reports in bEndTag whether its end tag
                    // still has to be consumed here.
                    result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Scan(scan, out bEndTag));
                    if (bEndTag)
                    {
                        scan.PrepareBufferFast(22);
                        // Compares 21 characters: a leading 4-byte read covering two characters,
                        // then the same 8-byte, 4-byte and 2-byte constants as the start tag, each
                        // shifted one character later. A mismatch goes to ScanEndTagFail with the
                        // child name.
                        if (((((*(uint*)(scan.__xmlSource + (scan.__index * 2))) - 3080252u) | (*(long*)(scan.__xmlSource + ((scan.__index + 2) * 2))) - 23081287397408851L | (*(long*)(scan.__xmlSource + ((scan.__index + 6) * 2))) - 18296208496590932L | (*(long*)(scan.__xmlSource + ((scan.__index + 10) * 2))) - 19703441647796301L | (*(long*)(scan.__xmlSource + ((scan.__index + 14) * 2))) - 21673878153658450L | (long)(ulong)(*(uint*)(scan.__xmlSource + ((scan.__index + 18) * 2))) - 5111877u | (long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 20) * 2)))) - 84) != 0L))
                        {
                            scan.ScanEndTagFail("SHORT-NAME-FRAGMENT");
                        }
                        // After the 21 matched characters, a '>' closes the tag directly; any
                        // other character is handed to ScanEndTagClose.
                        scan.__index += 21;
                        if (*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 62) // '>'
                        {
                            scan.__index++;
                        }
                        else
                        {
                            scan.ScanEndTagClose();
                        }
                    }
                }
                if (result.m_SHORT_NAME_FRAGMENT != null)
                {
                    // Releases spare capacity once no more children will be added.
                    result.m_SHORT_NAME_FRAGMENT.TrimExcess();
                }
                // Pops the name pushed before the loop, then skips whitespace so the caller's
                // end-tag match starts at the next non-space character.
                scan.__recursionDepth--;
                scan.SkipSpaces();
            }
            else
            {
                // Performs the same whitespace skip as the body path, so the caller finds the
                // cursor in the same kind of position either way.
                scan.SkipSpaces();
            }
            return result;
        }
        public BSW_MODULE_DESCRIPTIONSHORT_NAME_FRAGMENTS()
        {
        }
    }
    public partial class BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS
    {
        /// <summary>
        /// Holds children of the three policy kinds in document order; null until the first child
        /// is read or a caller assigns it.
        /// </summary>
        protected System.Collections.Generic.List<ARObjectBase> m_Choice;
        public System.Collections.Generic.List<ARObjectBase> Choice { get { return this.m_Choice; } set { this.m_Choice = value; } }
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            Guard.Check();
            this.WriteElement(sbXml, sTag);
            sbXml.WriteCHAR('\r', '\n');
        }
        internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            int len = (5 + sTag.Length);
            sbXml.PrepareBuffer((uint)len);
            sbXml.WriteCHAR('<');
            sbXml.WriteCHAR(sTag);
            sbXml.WriteCHAR('>', '\r', '\n');
            if (this.m_Choice != null)
            {
                foreach (ARObjectBase item in this.m_Choice)
                {
                    // Each item is tested against each of the three types. An item of none of them
                    // writes nothing, and a null item fails every test.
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
            sbXml.AppendClosingElement(sTag);
        }
        public static BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS FromXml(string sXml)
        {
            Guard.Check();
            using (ScanXml scan = new ScanXml(sXml, "BLUEPRINT-POLICYS", false))
            {
                bool bScanEndTag;
                return BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS.Scan(scan, out bScanEndTag);
            }
        }
        /// <summary>
        /// Has the same contract as the first Scan. Each pass of the loop reads at most one child,
        /// trying the three kinds in a fixed order.
        /// </summary>
        internal unsafe static BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS Scan(ScanXml scan, out bool bScanEndTag)
        {
            BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS result = new BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS();
            bScanEndTag = true;
            if (*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 62) // '>'
            {
                scan.__index++;
            }
            else
            {
                bScanEndTag = scan.FindEndTagStart();
            }
            if (bScanEndTag)
            {
                for (; ; )
                {
                    scan.SkipSpaces();
                    // Reset on every pass; it stays null when no alternative matches, and that
                    // ends the loop.
                    ARObjectBase o = null;
                    {
                        // Unlike the first Scan, each alternative pushes its own name just before
                        // its test and pops it right after. A failed test therefore leaves the
                        // depth unchanged for the next alternative.
                        scan.__recursionDepth++;
                        scan.__tagStack[scan.__recursionDepth] = "BLUEPRINT-POLICY-LIST";
                        scan.PrepareBufferFast(23);
                        // The three candidate names share the same first four 8-byte comparisons.
                        // The single character at offset 18 differs between them and is tested
                        // early, so a wrong alternative is rejected cheaply. The reads span 22
                        // characters (1 + 16 + 4 + 1), matching the advance of 22.
                        if ((*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 60) && (*(ushort*)(scan.__xmlSource + ((scan.__index + 18) * 2)) == 76) && ((((*(long*)(scan.__xmlSource + ((scan.__index + 1) * 2))) - 19422138470236226L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 5) * 2))) - 21955361721417808L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 9) * 2))) - 22236866760474708L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 13) * 2))) - 25051560694841420L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 17) * 2))) - 23362736604577837L) | ((long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 21) * 2)))) - 84)) == 0L) && scan.CompareName(22))
                        {
                            scan.__index += 22;
                            if (o != null)
                            {
                                throw new XmlScanException(Error.UnexpectedToken, "BLUEPRINT-POLICY-LIST", scan.__nullString);
                            }
                            bool bEndTag;
                            o = BLUEPRINT_POLICY_LIST.Scan(scan, out bEndTag);
                            // scan EndTag
                            if (bEndTag)
                            {
                                scan.PrepareBufferFast(24);
                                // The end tag is compared over 23 characters (2 + 16 + 4 + 1), one
                                // more than the start tag.
                                if (((((*(uint*)(scan.__xmlSource + (scan.__index * 2))) - 3080252u) | (*(long*)(scan.__xmlSource + ((scan.__index + 2) * 2))) - 19422138470236226L | (*(long*)(scan.__xmlSource + ((scan.__index + 6) * 2))) - 21955361721417808L | (*(long*)(scan.__xmlSource + ((scan.__index + 10) * 2))) - 22236866760474708L | (*(long*)(scan.__xmlSource + ((scan.__index + 14) * 2))) - 25051560694841420L | (*(long*)(scan.__xmlSource + ((scan.__index + 18) * 2))) - 23362736604577837L | (long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 22) * 2)))) - 84) != 0L))
                                {
                                    scan.ScanEndTagFail("BLUEPRINT-POLICY-LIST");
                                }
                                scan.__index += 23;
                                if (*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 62) // '>'
                                {
                                    scan.__index++;
                                }
                                else
                                {
                                    scan.ScanEndTagClose();
                                }
                            }
                        }
                        scan.__recursionDepth--;
                        // Tried only when the previous alternative did not match, so at most one
                        // child is read per pass.
                        if (o == null)
                        {
                            scan.__recursionDepth++;
                            scan.__tagStack[scan.__recursionDepth] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
                            scan.PrepareBufferFast(33);
                            // The reads span 32 characters: 1, then 28 from seven 8-byte reads,
                            // then 2 and 1.
                            if ((*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 60) && (*(ushort*)(scan.__xmlSource + ((scan.__index + 18) * 2)) == 78) && ((((*(long*)(scan.__xmlSource + ((scan.__index + 1) * 2))) - 19422138470236226L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 5) * 2))) - 21955361721417808L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 9) * 2))) - 22236866760474708L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 13) * 2))) - 25051560694841420L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 17) * 2))) - 23644237351223341L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 21) * 2))) - 19140637723787309L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 25) * 2))) - 18296187023392841L) | ((long)(ulong)(*(uint*)(scan.__xmlSource + ((scan.__index + 29) * 2))) - 4980802u) | ((long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 31) * 2)))) - 69)) == 0L) && scan.CompareName(32))
                            {
                                scan.__index += 32;
                                if (o != null)
                                {
                                    throw new XmlScanException(Error.UnexpectedToken, "BLUEPRINT-POLICY-NOT-MODIFIABLE", scan.__nullString);
                                }
                                bool bEndTag;
                                o = BLUEPRINT_POLICY_NOT_MODIFIABLE.Scan(scan, out bEndTag);
                                // scan EndTag
                                if (bEndTag)
                                {
                                    scan.PrepareBufferFast(34);
                                    // Compares 33 characters: 2 + 28 + 2 + 1, one more than the
                                    // start tag.
                                    if (((((*(uint*)(scan.__xmlSource + (scan.__index * 2))) - 3080252u) | (*(long*)(scan.__xmlSource + ((scan.__index + 2) * 2))) - 19422138470236226L | (*(long*)(scan.__xmlSource + ((scan.__index + 6) * 2))) - 21955361721417808L | (*(long*)(scan.__xmlSource + ((scan.__index + 10) * 2))) - 22236866760474708L | (*(long*)(scan.__xmlSource + ((scan.__index + 14) * 2))) - 25051560694841420L | (*(long*)(scan.__xmlSource + ((scan.__index + 18) * 2))) - 23644237351223341L | (*(long*)(scan.__xmlSource + ((scan.__index + 22) * 2))) - 19140637723787309L | (*(long*)(scan.__xmlSource + ((scan.__index + 26) * 2))) - 18296187023392841L | (long)(ulong)(*(uint*)(scan.__xmlSource + ((scan.__index + 30) * 2))) - 4980802u | (long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 32) * 2)))) - 69) != 0L))
                                    {
                                        scan.ScanEndTagFail("BLUEPRINT-POLICY-NOT-MODIFIABLE");
                                    }
                                    scan.__index += 33;
                                    if (*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 62) // '>'
                                    {
                                        scan.__index++;
                                    }
                                    else
                                    {
                                        scan.ScanEndTagClose();
                                    }
                                }
                            }
                            scan.__recursionDepth--;
                        }
                        if (o == null)
                        {
                            scan.__recursionDepth++;
                            scan.__tagStack[scan.__recursionDepth] = "BLUEPRINT-POLICY-SINGLE";
                            scan.PrepareBufferFast(25);
                            // The reads span 24 characters: 1, then 20 from five 8-byte reads,
                            // then 2 and 1.
                            if ((*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 60) && (*(ushort*)(scan.__xmlSource + ((scan.__index + 18) * 2)) == 83) && ((((*(long*)(scan.__xmlSource + ((scan.__index + 1) * 2))) - 19422138470236226L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 5) * 2))) - 21955361721417808L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 9) * 2))) - 22236866760474708L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 13) * 2))) - 25051560694841420L) | ((*(long*)(scan.__xmlSource + ((scan.__index + 17) * 2))) - 21955361721483309L) | ((long)(ulong)(*(uint*)(scan.__xmlSource + ((scan.__index + 21) * 2))) - 4980807u) | ((long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 23) * 2)))) - 69)) == 0L) && scan.CompareName(24))
                            {
                                scan.__index += 24;
                                if (o != null)
                                {
                                    throw new XmlScanException(Error.UnexpectedToken, "BLUEPRINT-POLICY-SINGLE", scan.__nullString);
                                }
                                bool bEndTag;
                                o = BLUEPRINT_POLICY_SINGLE.Scan(scan, out bEndTag);
                                // scan EndTag
                                if (bEndTag)
                                {
                                    scan.PrepareBufferFast(26);
                                    // Compares 25 characters: 2 + 20 + 2 + 1.
                                    if (((((*(uint*)(scan.__xmlSource + (scan.__index * 2))) - 3080252u) | (*(long*)(scan.__xmlSource + ((scan.__index + 2) * 2))) - 19422138470236226L | (*(long*)(scan.__xmlSource + ((scan.__index + 6) * 2))) - 21955361721417808L | (*(long*)(scan.__xmlSource + ((scan.__index + 10) * 2))) - 22236866760474708L | (*(long*)(scan.__xmlSource + ((scan.__index + 14) * 2))) - 25051560694841420L | (*(long*)(scan.__xmlSource + ((scan.__index + 18) * 2))) - 21955361721483309L | (long)(ulong)(*(uint*)(scan.__xmlSource + ((scan.__index + 22) * 2))) - 4980807u | (long)(ulong)((uint)(*(ushort*)(scan.__xmlSource + ((scan.__index + 24) * 2)))) - 69) != 0L))
                                    {
                                        scan.ScanEndTagFail("BLUEPRINT-POLICY-SINGLE");
                                    }
                                    scan.__index += 25;
                                    if (*(ushort*)(scan.__xmlSource + (scan.__index * 2)) == 62) // '>'
                                    {
                                        scan.__index++;
                                    }
                                    else
                                    {
                                        scan.ScanEndTagClose();
                                    }
                                }
                            }
                            scan.__recursionDepth--;
                        }
                    }
                    // No alternative matched the next markup, so the list ends and the cursor is
                    // left on that markup for the caller.
                    if (o == null)
                    {
                        break;
                    }
                    if (result.m_Choice == null)
                    {
                        result.m_Choice = new List<ARObjectBase>();
                    }
                    // Appends in document order, so the mixed kinds keep their relative order.
                    result.m_Choice.Add(o);
                }
                if (result.m_Choice != null)
                {
                    result.m_Choice.TrimExcess();
                }
                // There is no depth pop here, because each alternative already popped its own
                // push.
                scan.SkipSpaces();
            }
            else
            {
                scan.SkipSpaces();
            }
            return result;
        }
        public BSW_MODULE_DESCRIPTIONBLUEPRINT_POLICYS()
        {
        }
    }
}
