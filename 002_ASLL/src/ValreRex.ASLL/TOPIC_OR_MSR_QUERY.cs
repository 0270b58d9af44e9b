/*
 * Maps two XML elements to objects, writing them through XmlStreamWriter and reading them back
 * with XmlStreamScanner. TOPIC_OR_MSR_QUERY holds the S and T attribute values and an ordered list
 * of TOPIC-1 and MSR-QUERY-TOPIC-1 children, while TP_ADDRESSSHORT_NAME_FRAGMENTS holds a list of
 * SHORT-NAME-FRAGMENT children. On output, the public ToXml calls __ToXml and then adds a line
 * break; __ToXml reserves buffer space, writes the start tag, has each child write itself, and
 * closes the tag. On input, FromXml wraps a string in a scanner and calls __read, which moves the
 * shared __iScan cursor over attributes and children by comparing raw buffer memory. __read then
 * reports through its out flag whether the element's own end tag still has to be scanned, leaving
 * that scan to the caller.
 */
using Reader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TOPIC_OR_MSR_QUERY;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
    /// <summary>
    /// <para>Defines a TOPIC rule or a MSR-QUERY rule.</para>
    /// <para>XSD element TOPIC-OR-MSR-QUERY</para>
    /// </summary>
    public class TOPIC_OR_MSR_QUERY : ARObjectBase {
        
        /// <summary>
        /// <para>XSD element choiceIndex<5></para>
        /// </summary>
        protected List<object> m_Choice;
        
        /// <summary>
        /// <para>XSD element choiceIndex<5></para>
        /// </summary>
        public List<object> Choice {
            get {
                return m_Choice;
            }
            set {
                m_Choice = value;
            }
        }
        
        /// <summary>
        /// Public entry point: writes the element through __ToXml and ends it with a line break, so
        /// each child written through here sits on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(sType == null || sType == "TOPIC-OR-MSR-QUERY");
            this.__ToXml(sbXml, sTag, sType);
            sbXml.__Write('\r', '\n');
            }
        
        /// <summary>
        /// Reserves space before writing. For example, a tag of length 4 with S of length 3 and no
        /// T gives 5 + 4 + 5 + 24 + 5 + 0 + 18 + 12 = 73 characters.
        /// </summary>
        internal unsafe void __ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            Debug.Assert(sType == null || sType == "TOPIC-OR-MSR-QUERY");
            int cch = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 18 + 12;
            sbXml.__Extend((UInt32)(cch));
            sbXml.__Write('<');
            sbXml.__Write(sTag);
            
            // Only a caller passing exactly this type name suppresses the xsi:type attribute, so a
            // null sType makes the attribute appear.
            if (sType != "TOPIC-OR-MSR-QUERY") {
                sbXml.__Write(" xsi:type=\"TOPIC-OR-MSR-QUERY\"");
                }
            // The S and T attributes are written only when they are non-null, so an empty string
            // still produces an attribute with an empty value.
            if (m_S != null) {
                sbXml.__Write(" S=\"");
                sbXml.__WriteEscaped(m_S);
                sbXml.__Write('"');
                }
            if (m_T != null) {
                sbXml.__Write(" T=\"");
                sbXml.__WriteEscaped(m_T);
                sbXml.__Write('"');
                }
            
            sbXml.__Write('>', '\r', '\n');
            
            // Children are written in list order, each under its fixed tag name. An item that is
            // neither TOPIC_1 nor MSR_QUERY_TOPIC_1, including null, writes nothing.
            if (m_Choice != null) {
                foreach (object o in m_Choice) {
                    if (o is TOPIC_1 item0) {
                        item0.ToXml(sbXml, "TOPIC-1", "TOPIC-1");
                        }
                    if (o is MSR_QUERY_TOPIC_1 item1) {
                        item1.ToXml(sbXml, "MSR-QUERY-TOPIC-1", "MSR-QUERY-TOPIC-1");
                        }
                    }
                }
            
            sbXml.__WriteEndTag(sTag);
            }
        
        /// <summary>
        /// The value in bScanEndTag is discarded here, so any end tag of the root element is left
        /// unscanned.
        /// </summary>
        public static TOPIC_OR_MSR_QUERY FromXml(string sXml) {
            Debug.Assert("TOPIC-OR-MSR-QUERY" == null || "TOPIC-OR-MSR-QUERY" == "TOPIC-OR-MSR-QUERY");
            using (Reader S = new Reader(sXml, "TOPIC-OR-MSR-QUERY", false)) {
                bool bScanEndTag;
                return __read(S, out bScanEndTag);
                }
            }
        
        /// <summary>
        /// Starts with the scan position just after the element name. It reads attributes, then any
        /// children, and stops before this element's own end tag; bScanEndTag tells the caller
        /// whether that end tag still has to be scanned.
        /// </summary>
        internal static unsafe TOPIC_OR_MSR_QUERY __read(Reader S, out bool bScanEndTag) {
            TOPIC_OR_MSR_QUERY result = new TOPIC_OR_MSR_QUERY();
            bool bExists_S = false;
            bool bExists_T = false;
            
            // Scan attributes:
            for (; ; ) {
                S.__ScanWhitespace();
                // Two characters are made available before the raw reads that test for the
                // attribute name and the following character.
                S.__Extend(2);
                S.__AttrName = "S";
                if (((char*)S.__BufferAddr)[S.__iScan + 0U] == (char)((UInt32)0x0053u) && ((char*)S.__BufferAddr)[S.__iScan + 1U] == (char)((UInt32)0x003Du)) {
                    S.__iScan += 2U;
                    if (bExists_S) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", S.__InputName); }
                    // __S reads the attribute value and moves the scan position past it.
                    result.m_S = S.__S();
                    bExists_S = true;
                    continue;
                    }
                S.__AttrName = "T";
                if (((char*)S.__BufferAddr)[S.__iScan + 0U] == (char)((UInt32)0x0054u) && ((char*)S.__BufferAddr)[S.__iScan + 1U] == (char)((UInt32)0x003Du)) {
                    S.__iScan += 2U;
                    if (bExists_T) { throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", S.__InputName); }
                    result.m_T = S.__S();
                    bExists_T = true;
                    continue;
                    }
                if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt16)0x003Eu || *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt16)0x002Fu && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 1u) == (UInt16)0x003Eu) { break; }
                // Reached when no known attribute matches and the tag is not ending; the scanner
                // handles the unrecognised text from here.
                S.__FalseStartAttrValue();
                }
            
            // Clears the attribute name so that later errors are not reported against S or T.
            S.__AttrName = null;
            bScanEndTag = true;
            // A plain terminator is consumed in one step. Any other ending goes to
            // __ScanStartTagEndRare, whose result decides whether children and an end tag follow.
            if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan) == (UInt16)0x003Eu) {
                S.__iScan++;
                }
            else {
                bScanEndTag = S.__ScanStartTagEndRare();
                }
            
            if (bScanEndTag) {
                // Each pass reads at most one child, trying TOPIC-1 first and MSR-QUERY-TOPIC-1
                // second. The loop ends at the first position where neither matches.
                for (; ; ) {
                    S.__ScanWhitespace();
                    object elem = null;
                    // The expected name is pushed on the scanner's nested-name stack while this
                    // child is attempted and popped afterwards, whether or not it matched.
                    S.__nestedNameCount++;
                    S.__nestedNames[S.__nestedNameCount] = "TOPIC-1";
                    // The buffer is extended to one character more than the 8 characters compared,
                    // so __CompareMemory(8) can check what follows the name.
                    S.__Extend(9);
                    if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt16)0x003Cu && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 1u) == (UInt16)0x0054u && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 1u) == 20548016902438996U && *(UInt32*)((char*)S.__BufferAddr + S.__iScan + 5u) == 2949187U && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 7u) == (UInt16)0x0031u && S.__CompareMemory(8)) {
                        S.__iScan += 8U;
                        
                        if (elem != null) { throw new XmlScanException(Error.DUPLICATE_ELEMENT, "TOPIC-1", S.__InputName); }
                        bool bScanEndTag_TOPIC_1;
                        elem = TOPIC_1.__read(S, out bScanEndTag_TOPIC_1);
                        // When the child's reader reports that its end tag is still pending, the
                        // closing tag is compared in place. A mismatch goes to
                        // __ErrorExpectedEndTag, and the scan then moves past the 9 matched
                        // characters.
                        if (bScanEndTag_TOPIC_1) {
                            S.__Extend(10);
                            if (!((*(UInt32*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt32)0x002F003Cu) &&
                                (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 2u) == 20548016902438996U) &&
                                (*(UInt32*)((char*)S.__BufferAddr + S.__iScan + 6u) == 2949187U) &&
                                (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 8u) == (UInt16)0x0031u))) {
                                S.__ErrorExpectedEndTag("TOPIC-1");
                                }
                            S.__iScan += 9U;
                            // The end tag is finished either by a plain terminator or, for any
                            // other form, by __ScanEndTagRare.
                            if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan) == (UInt16)0x003Eu) {
                                S.__iScan++;
                                }
                            else {
                                S.__ScanEndTagRare();
                                }
                            }
                        }
                    
                    S.__nestedNameCount--;
                    // End scan MemberElement.
                    
                    if (elem == null) {
                        S.__nestedNameCount++;
                        S.__nestedNames[S.__nestedNameCount] = "MSR-QUERY-TOPIC-1";
                        S.__Extend(19);
                        if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt16)0x003Cu && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 1u) == (UInt16)0x004Du && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 1u) == 12666726144737357U && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 5u) == 23081244448587857U && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 9u) == 22236883940343897U && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 13u) == 12666661719572560U && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 17u) == (UInt16)0x0031u && S.__CompareMemory(18)) {
                            S.__iScan += 18U;
                            
                            if (elem != null) { throw new XmlScanException(Error.DUPLICATE_ELEMENT, "MSR-QUERY-TOPIC-1", S.__InputName); }
                            bool bScanEndTag_MSR_QUERY_TOPIC_1;
                            elem = MSR_QUERY_TOPIC_1.__read(S, out bScanEndTag_MSR_QUERY_TOPIC_1);
                            if (bScanEndTag_MSR_QUERY_TOPIC_1) {
                                // Twenty characters are made available for the 19-character
                                // closing-tag comparison, matching the one-extra pattern used for
                                // the start tag.
                                S.__Extend(20);
                                if (!((*(UInt32*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt32)0x002F003Cu) &&
                                    (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 2u) == 12666726144737357U) &&
                                    (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 6u) == 23081244448587857U) &&
                                    (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 10u) == 22236883940343897U) &&
                                    (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 14u) == 12666661719572560U) &&
                                    (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 18u) == (UInt16)0x0031u))) {
                                    S.__ErrorExpectedEndTag("MSR-QUERY-TOPIC-1");
                                    }
                                S.__iScan += 19U;
                                if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan) == (UInt16)0x003Eu) {
                                    S.__iScan++;
                                    }
                                else {
                                    S.__ScanEndTagRare();
                                    }
                                }
                            }
                        
                        S.__nestedNameCount--;
                        // End scan MemberElement.
                        }
                    
                    // No child matched, so the element content is finished.
                    if (elem == null) { break; }
                    // The list is created only when the first child arrives, so Choice stays null
                    // for an element with no children.
                    if (result.m_Choice == null) { result.m_Choice = new List<object>(); }
                    result.m_Choice.Add(elem);
                    }
                
                // Trims spare list capacity once all children have been read.
                if (result.m_Choice != null) { result.m_Choice.TrimExcess(); }
                
                S.__ScanWhitespace();
                }
            else {
                // When no content follows the start tag, only trailing whitespace is skipped.
                S.__ScanWhitespace();
                }
            
            return result;
            }
        
        public TOPIC_OR_MSR_QUERY() {
            }
        
        }
    
    /// <summary>
    /// <para>This element shall enable to define the path to the elements selected using TOPIC_1 or MSR_QUERY_TOPIC_1.</para>
    /// <para>XSD element TP-ADDRESSSHORT-NAME-FRAGMENTS<11></para>
    /// </summary>
    public partial class TP_ADDRESSSHORT_NAME_FRAGMENTS {
        
        /// <summary>
        /// <para>XSD element <11></para>
        /// </summary>
        protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
        
        /// <summary>
        /// <para>XSD element <11></para>
        /// </summary>
        public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
            get {
                return m_SHORT_NAME_FRAGMENT;
            }
            set {
                m_SHORT_NAME_FRAGMENT = value;
            }
        }
        
        /// <summary>
        /// Writes the element through __ToXml and adds a trailing line break, the same split as in
        /// TOPIC_OR_MSR_QUERY.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            this.__ToXml(sbXml, sTag);
            sbXml.__Write('\r', '\n');
            }
        
        /// <summary>
        /// This element has no attributes, so only the tag length plus 5 characters is reserved
        /// before the start tag.
        /// </summary>
        internal void __ToXml(XmlStreamWriter sbXml, string sTag) {
            int cch = 5 + sTag.Length;
            sbXml.__Extend((UInt32)(cch));
            sbXml.__Write('<');
            sbXml.__Write(sTag);
            
            sbXml.__Write('>', '\r', '\n');
            
            if (m_SHORT_NAME_FRAGMENT != null) {
                foreach (SHORT_NAME_FRAGMENT o in m_SHORT_NAME_FRAGMENT) {
                    // Null entries in the list are skipped, so they write nothing.
                    if (o != null) {
                        o.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
                        }
                    }
                }
            
            sbXml.__WriteEndTag(sTag);
            }
        
        public static TP_ADDRESSSHORT_NAME_FRAGMENTS FromXml(string sXml) {
            // The scanner is named SHORT-NAME-FRAGMENTS here, while the class name and the tag
            // passed to ToXml can differ.
            using (Reader S = new Reader(sXml, "SHORT-NAME-FRAGMENTS", false)) {
                bool bScanEndTag;
                return __read(S, out bScanEndTag);
                }
            }
        
        /// <summary>
        /// Expects no attributes. A plain start-tag terminator is consumed directly, and any other
        /// ending is handled by __ScanNoAttributesRare, whose result decides whether content
        /// follows.
        /// </summary>
        internal static unsafe TP_ADDRESSSHORT_NAME_FRAGMENTS __read(Reader S, out bool bScanEndTag) {
            TP_ADDRESSSHORT_NAME_FRAGMENTS result = new TP_ADDRESSSHORT_NAME_FRAGMENTS();
            bScanEndTag = true;
            if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan) == (UInt16)0x003Eu) {
                S.__iScan++;
                }
            else {
                bScanEndTag = S.__ScanNoAttributesRare();
                }
            
            if (bScanEndTag) {
                // The child name is pushed once for the whole loop rather than once per child, and
                // it is popped after the last fragment.
                S.__nestedNameCount++;
                S.__nestedNames[S.__nestedNameCount] = "SHORT-NAME-FRAGMENT";
                for (; ; ) {
                    S.__ScanWhitespace();
                    // Twenty-one characters are made available so that the 20-character fragment
                    // start can be compared and checked with __CompareMemory(20).
                    S.__Extend(21);
                    if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt16)0x003Cu && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 1u) == (UInt16)0x0053u && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 1u) == 23081287397408851U && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 5u) == 18296208496590932U && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 9u) == 19703441647796301U && *(UInt64*)((char*)S.__BufferAddr + S.__iScan + 13u) == 21673878153658450U && *(UInt32*)((char*)S.__BufferAddr + S.__iScan + 17u) == 5111877U && *(UInt16*)((char*)S.__BufferAddr + S.__iScan + 19u) == (UInt16)0x0054u && S.__CompareMemory(20)) {
                        S.__iScan += 20U;
                        
                        // Fragments are added in document order. There is no duplicate check
                        // because the element repeats, and the list stays null when no fragment is
                        // found.
                        if (result.m_SHORT_NAME_FRAGMENT == null) { result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
                        bool bScanEndTag_SHORT_NAME_FRAGMENT;
                        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__read(S, out bScanEndTag_SHORT_NAME_FRAGMENT));
                        if (bScanEndTag_SHORT_NAME_FRAGMENT) {
                            // Twenty-two characters cover the 21-character closing tag compared
                            // here. After a match, the scan moves past it and the end tag is
                            // finished as in the other reader.
                            S.__Extend(22);
                            if (!((*(UInt32*)((char*)S.__BufferAddr + S.__iScan + 0u) == (UInt32)0x002F003Cu) &&
                                (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 2u) == 23081287397408851U) &&
                                (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 6u) == 18296208496590932U) &&
                                (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 10u) == 19703441647796301U) &&
                                (*(UInt64*)((char*)S.__BufferAddr + S.__iScan + 14u) == 21673878153658450U) &&
                                (*(UInt32*)((char*)S.__BufferAddr + S.__iScan + 18u) == 5111877U) &&
                                (*(UInt16*)((char*)S.__BufferAddr + S.__iScan + 20u) == (UInt16)0x0054u))) {
                                S.__ErrorExpectedEndTag("SHORT-NAME-FRAGMENT");
                                }
                            S.__iScan += 21U;
                            if (*(UInt16*)((char*)S.__BufferAddr + S.__iScan) == (UInt16)0x003Eu) {
                                S.__iScan++;
                                }
                            else {
                                S.__ScanEndTagRare();
                                }
                            }
                        continue;
                        }
                    // Reached when the next content is not a SHORT-NAME-FRAGMENT start, which ends
                    // the list.
                    break;
                    }
                
                if (result.m_SHORT_NAME_FRAGMENT != null) { result.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
                S.__nestedNameCount--;
                S.__ScanWhitespace();
                }
            else {
                S.__ScanWhitespace();
                }
            
            return result;
            }
        
        public TP_ADDRESSSHORT_NAME_FRAGMENTS() {
            }
        
        }
    }
