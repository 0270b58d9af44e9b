/*
 * Converts one element that holds an ordered list of timing-event children between object form and
 * XML text. Writing emits the given tag, then each list entry under a fixed element name chosen by
 * its runtime type, then the end tag. Reading works directly on the scanner's UTF-16 buffer. After
 * the start tag it loops, and at each step it tries 22 candidate child tags in a fixed order,
 * hands a match to that child type's FromXml and then consumes the child's closing tag, stopping
 * when no candidate matches. The scanner cursor s.i and its tag stack (iStackDepth, stackTag) are
 * shared by every attempt, and each attempt pushes and pops one level. When bScanEndTag comes back
 * true, the caller matches this element's own end tag.
 */
using Scanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEM_TIMINGTIMING_DESCRIPTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using Error = ValreRex.Xml.Helper.Error;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Holds the children of one element as a single mixed list; the order of the list is the order
    /// read from, and written to, the XML.
    /// </summary>
    public class SYSTEM_TIMINGTIMING_DESCRIPTIONS
    {
        /// <summary>
        /// Parsed children in document order. It stays null when the element had no recognised
        /// child, and in that case ToXmlElement writes only the start and end tags.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;
        /// <summary>
        /// Gives out the list reference itself rather than a copy, so edits made through it change
        /// what ToXmlElement writes. Setting it to null produces an element with no children.
        /// </summary>
        public List<ARIdentifiable> Choice
        {
            get
            {
                return this.m_Choice;
            }
            set
            {
                this.m_Choice = value;
            }
        }

        /// <summary>
        /// Writes the whole element and then a CR LF pair, so a top-level call ends on a new line;
        /// debug.init runs first on every call.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            debug.init();
            {
                // All element output goes through ToXmlElement; this wrapper only adds the
                // trailing line break.
                ToXmlElement(sbXml, sTag);
            }
            sbXml.Add('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag, every child and the end tag. Unlike ToXml, it adds no line break
        /// after the end tag.
        /// </summary>
        internal void ToXmlElement(XmlStreamWriter sbXml, string sTag)
        {
            // Room for the start tag. For sTag "TIMING-DESCRIPTIONS" (19 characters) this reserves
            // 24, which covers '<', the name, '>', CR and LF (23 characters).
            int length = 5 + sTag.Length;
            sbXml.EnsureExtralen((uint)length);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The start tag is always followed by CR LF, even when no child follows.
            sbXml.Add('>', '\r', '\n');
            // A null list skips straight to the end tag.
            if (m_Choice != null)
            {
                // Each entry is tested against every type below in turn with 'as'. An entry of
                // none of these types writes nothing, and the output keeps the list's order.
                foreach (ARIdentifiable item in m_Choice)
                {
                    {
                        // A failed 'as' gives null, so only the blocks whose type fits the entry
                        // write anything.
                        TD_EVENT_BSW_INTERNAL_BEHAVIOR tmp = item as TD_EVENT_BSW_INTERNAL_BEHAVIOR;
                        if (tmp != null)
                        {
                            // The child's ToXml receives the same element name in both string
                            // arguments, and the same pattern repeats for every type below.
                            tmp.ToXml(sbXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", "TD-EVENT-BSW-INTERNAL-BEHAVIOR");
                        }
                    }
                    {
                        TD_EVENT_BSW_MODE_DECLARATION tmp = item as TD_EVENT_BSW_MODE_DECLARATION;
                        if (tmp != null)
                        {
                            // Each block passes exactly the name that FromXml tests for the same
                            // type, so a written child can be read back into the same type.
                            tmp.ToXml(sbXml, "TD-EVENT-BSW-MODE-DECLARATION", "TD-EVENT-BSW-MODE-DECLARATION");
                        }
                    }
                    {
                        TD_EVENT_BSW_MODULE tmp = item as TD_EVENT_BSW_MODULE;
                        if (tmp != null)
                        {
                            // A child of this type is written as a TD-EVENT-BSW-MODULE element.
                            tmp.ToXml(sbXml, "TD-EVENT-BSW-MODULE", "TD-EVENT-BSW-MODULE");
                        }
                    }
                    {
                        TD_EVENT_COMPLEX tmp = item as TD_EVENT_COMPLEX;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-COMPLEX.
                            tmp.ToXml(sbXml, "TD-EVENT-COMPLEX", "TD-EVENT-COMPLEX");
                        }
                    }
                    {
                        TD_EVENT_FR_CLUSTER_CYCLE_START tmp = item as TD_EVENT_FR_CLUSTER_CYCLE_START;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-FR-CLUSTER-CYCLE-START.
                            tmp.ToXml(sbXml, "TD-EVENT-FR-CLUSTER-CYCLE-START", "TD-EVENT-FR-CLUSTER-CYCLE-START");
                        }
                    }
                    {
                        TD_EVENT_FRAME tmp = item as TD_EVENT_FRAME;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-FRAME. This is separate from the Ethernet
                            // variant below, which has its own type and its own name.
                            tmp.ToXml(sbXml, "TD-EVENT-FRAME", "TD-EVENT-FRAME");
                        }
                    }
                    {
                        TD_EVENT_FRAME_ETHERNET tmp = item as TD_EVENT_FRAME_ETHERNET;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-FRAME-ETHERNET.
                            tmp.ToXml(sbXml, "TD-EVENT-FRAME-ETHERNET", "TD-EVENT-FRAME-ETHERNET");
                        }
                    }
                    {
                        TD_EVENT_I_PDU tmp = item as TD_EVENT_I_PDU;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-I-PDU.
                            tmp.ToXml(sbXml, "TD-EVENT-I-PDU", "TD-EVENT-I-PDU");
                        }
                    }
                    {
                        TD_EVENT_I_SIGNAL tmp = item as TD_EVENT_I_SIGNAL;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-I-SIGNAL.
                            tmp.ToXml(sbXml, "TD-EVENT-I-SIGNAL", "TD-EVENT-I-SIGNAL");
                        }
                    }
                    {
                        TD_EVENT_MODE_DECLARATION tmp = item as TD_EVENT_MODE_DECLARATION;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-MODE-DECLARATION, a different element from the
                            // TD-EVENT-BSW-MODE-DECLARATION written above.
                            tmp.ToXml(sbXml, "TD-EVENT-MODE-DECLARATION", "TD-EVENT-MODE-DECLARATION");
                        }
                    }
                    {
                        TD_EVENT_OPERATION tmp = item as TD_EVENT_OPERATION;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-OPERATION.
                            tmp.ToXml(sbXml, "TD-EVENT-OPERATION", "TD-EVENT-OPERATION");
                        }
                    }
                    {
                        TD_EVENT_SERVICE_INSTANCE_DISCOVERY tmp = item as TD_EVENT_SERVICE_INSTANCE_DISCOVERY;
                        if (tmp != null)
                        {
                            // The four service-instance types each get their own element name,
                            // starting with this discovery one.
                            tmp.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", "TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
                        }
                    }
                    {
                        TD_EVENT_SERVICE_INSTANCE_EVENT tmp = item as TD_EVENT_SERVICE_INSTANCE_EVENT;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-SERVICE-INSTANCE-EVENT.
                            tmp.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-EVENT", "TD-EVENT-SERVICE-INSTANCE-EVENT");
                        }
                    }
                    {
                        TD_EVENT_SERVICE_INSTANCE_FIELD tmp = item as TD_EVENT_SERVICE_INSTANCE_FIELD;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-SERVICE-INSTANCE-FIELD.
                            tmp.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-FIELD", "TD-EVENT-SERVICE-INSTANCE-FIELD");
                        }
                    }
                    {
                        TD_EVENT_SERVICE_INSTANCE_METHOD tmp = item as TD_EVENT_SERVICE_INSTANCE_METHOD;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-SERVICE-INSTANCE-METHOD.
                            tmp.ToXml(sbXml, "TD-EVENT-SERVICE-INSTANCE-METHOD", "TD-EVENT-SERVICE-INSTANCE-METHOD");
                        }
                    }
                    {
                        TD_EVENT_SWC_INTERNAL_BEHAVIOR tmp = item as TD_EVENT_SWC_INTERNAL_BEHAVIOR;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-SWC-INTERNAL-BEHAVIOR.
                            tmp.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", "TD-EVENT-SWC-INTERNAL-BEHAVIOR");
                        }
                    }
                    {
                        TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE tmp = item as TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE, a longer name
                            // that begins with the one above.
                            tmp.ToXml(sbXml, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
                        }
                    }
                    {
                        TD_EVENT_TRIGGER tmp = item as TD_EVENT_TRIGGER;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-TRIGGER.
                            tmp.ToXml(sbXml, "TD-EVENT-TRIGGER", "TD-EVENT-TRIGGER");
                        }
                    }
                    {
                        TD_EVENT_TT_CAN_CYCLE_START tmp = item as TD_EVENT_TT_CAN_CYCLE_START;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-TT-CAN-CYCLE-START.
                            tmp.ToXml(sbXml, "TD-EVENT-TT-CAN-CYCLE-START", "TD-EVENT-TT-CAN-CYCLE-START");
                        }
                    }
                    {
                        TD_EVENT_VARIABLE_DATA_PROTOTYPE tmp = item as TD_EVENT_VARIABLE_DATA_PROTOTYPE;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-VARIABLE-DATA-PROTOTYPE.
                            tmp.ToXml(sbXml, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", "TD-EVENT-VARIABLE-DATA-PROTOTYPE");
                        }
                    }
                    {
                        TD_EVENT_VFB_REFERENCE tmp = item as TD_EVENT_VFB_REFERENCE;
                        if (tmp != null)
                        {
                            // Written as TD-EVENT-VFB-REFERENCE.
                            tmp.ToXml(sbXml, "TD-EVENT-VFB-REFERENCE", "TD-EVENT-VFB-REFERENCE");
                        }
                    }
                    {
                        TIMING_DESCRIPTION_EVENT_CHAIN tmp = item as TIMING_DESCRIPTION_EVENT_CHAIN;
                        if (tmp != null)
                        {
                            // The last type tested. It is also the only element name here that
                            // does not begin with TD-EVENT.
                            tmp.ToXml(sbXml, "TIMING-DESCRIPTION-EVENT-CHAIN", "TIMING-DESCRIPTION-EVENT-CHAIN");
                        }
                    }
                }
            }
            // The end tag uses the same sTag as the start tag, so the two names always agree.
            sbXml.AddEndTag(sTag);
        }

        /// <summary>
        /// Parses a string that holds this element. The scanner is opened with the element name and
        /// false, and the using block disposes of it when parsing returns or throws.
        /// </summary>
        public static SYSTEM_TIMINGTIMING_DESCRIPTIONS FromXml(string sXml)
        {
            debug.init();
            using (var s = new Scanner(sXml, "TIMING-DESCRIPTIONS", false))
            {
                bool bScanEndTag;
                // The out flag goes into a local that is never read, so at this level only the
                // returned object counts.
                return FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Called with the cursor just past the element name of a start tag. It returns a new
        /// object whose list holds the children found. A true bScanEndTag tells the caller that a
        /// closing tag follows and must be matched, which is what this method does for each of its
        /// own children.
        /// </summary>
        internal static unsafe SYSTEM_TIMINGTIMING_DESCRIPTIONS FromXml(Scanner s, out bool bScanEndTag)
        {
            var obj = new SYSTEM_TIMINGTIMING_DESCRIPTIONS();
            // Starts as true, and only ScanEndTag below can turn it false.
            bScanEndTag = true;
            // Reads the UTF-16 unit at the cursor. The buffer is addressed as m_pData plus 2 bytes
            // per character index, a pattern every test below uses. A '>' here ends the start tag
            // directly, so it is consumed and children may follow.
            if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
            {
                ++s.i;
            } else
            {
                // Any other character goes to ScanEndTag, and its result becomes bScanEndTag. When
                // it is false, the child loop is skipped and only trailing whitespace is consumed.
                bScanEndTag = s.ScanEndTag();
            }
            if (bScanEndTag)
            {
                // Reads one child per pass. The loop ends through the break below when no
                // candidate matches at the cursor, or through an exception from a scanner or child
                // parser.
                for(;;)
                {
                    // Skips whitespace between children so that each candidate test starts where a
                    // '<' should be.
                    s.ScanWhiteSpace();
                    // Reset on every pass. Each later candidate is tried only while item is still
                    // null, so the first match in this fixed order wins and at most one child is
                    // read per pass.
                    ARIdentifiable item = null;
                    // Pushes a level on the scanner's tag stack for this attempt and names it with
                    // the candidate's element name. The pop after the attempt restores the depth
                    // whether or not the tag matched, so a failed try leaves the stack as it was.
                    ++s.iStackDepth;
                    s.stackTag[s.iStackDepth] = "TD-EVENT-BSW-INTERNAL-BEHAVIOR";
                    // Requests 32 characters, one more than the 31 the test below reads from the
                    // cursor.
                    s.EnsureExtralen(32);
                    // Fast start-tag test. It checks for '<' at offset 0 and one literal character
                    // at offset 12, then reads 4 characters at a time as 64-bit words and 2 as a
                    // 32-bit word at offset 29. It XORs each word with a constant and ORs the
                    // results, and the total is zero only when every word equals its constant. The
                    // test covers offsets 0 through 30, 31 characters in all, and then
                    // StackCheckTag is called with that same count.
                    if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'W')) && ((
                        (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                        (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                        (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 24488679460438061L) |
                        (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 23644233055928365L) |
                        (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 18296208499015749L) |
                        (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 19422056863825996L) |
                        (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 20548042671325256L) |
                        (*(uint*)((long)s.m_pData + (s.i + 29) * 2) ^ 5374031u))==0) && s.StackCheckTag(31))
                    {
                        // Moves past the 31 characters just compared: '<' plus the 30-character
                        // name set on stackTag. The cursor is left where the child's FromXml
                        // expects to begin.
                        s.i += 31;
                        if (item != null)
                        {
                            throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-BSW-INTERNAL-BEHAVIOR", s.LineInfo);
                        }
                        bool bMyScanEndTag;
                        // The child parser consumes the rest of the child's start tag and its
                        // content, then reports through bMyScanEndTag whether a closing tag still
                        // follows.
                        item = TD_EVENT_BSW_INTERNAL_BEHAVIOR.FromXml(s, out bMyScanEndTag);
                        // The closing tag is matched here only when the child reported one.
                        // Otherwise the child is already complete, and the cursor stays where the
                        // child parser left it.
                        if (bMyScanEndTag)
                        {
                            // Requests 33 characters for a closing-tag test that reads 32.
                            s.EnsureExtralen(33);
                            // Closing-tag test. A 32-bit word at offset 0 covers the first two
                            // characters, then the same constants as the start test are compared
                            // one character further on, at offsets 2 through 31, because a closing
                            // tag has one more leading character. Any nonzero XOR sends the
                            // scanner to ScanBadEndTag.
                            if ((
                                (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 24488679460438061L) |
                                (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 23644233055928365L) |
                                (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 18296208499015749L) |
                                (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 19422056863825996L) |
                                (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 20548042671325256L) |
                                (*(uint*)((long)s.m_pData + (s.i + 30) * 2) ^ 5374031u))!=0)
                            {
                                // Handles a closing tag that does not match and is given the
                                // expected name. Parsing only continues below if this call
                                // returns.
                                s.ScanBadEndTag("TD-EVENT-BSW-INTERNAL-BEHAVIOR");
                            }
                            // Skips the 32 characters compared, which are the two leading
                            // characters plus the 30-character name, so for well-formed input the
                            // next character is '>'.
                            s.i += 32;
                            // A '>' directly after the name is consumed inline.
                            if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                            {
                                ++s.i;
                            } else
                            {
                                // Any other character at this point is left to ScanEndBracket.
                                s.ScanEndBracket();
                            }
                        }
                    }
                    // Pops the level pushed for this candidate. The same push, name, test, parse
                    // and pop sequence repeats for every candidate below.
                    --s.iStackDepth;
                    // Tried only when no earlier candidate matched on this pass.
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-BSW-MODE-DECLARATION has 29 characters, so with the '<' the
                        // start test reads 30.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-BSW-MODE-DECLARATION";
                        // Requests 31, one more than the 30 characters read.
                        s.EnsureExtralen(31);
                        // Offsets 1 through 12 use the same constants and the same offset-12
                        // character as the first candidate, and offsets 13 through 16 match the
                        // next candidate. The words from offset 17 onward, ending with a single
                        // character at offset 29, set this candidate apart from both.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'W')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 24488679460438061L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19140637723787309L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 19422065453760581L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 23081227268128835L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 22236836698259521L) |
                            (*(ushort*)((long)s.m_pData + (s.i + 29) * 2) ^ 78))==0) && s.StackCheckTag(30))
                        {
                            // Skips '<' and the 29-character name, 30 characters in all.
                            s.i += 30;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-BSW-MODE-DECLARATION", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses the child, and bMyScanEndTag says whether its closing tag
                            // still has to be matched here.
                            item = TD_EVENT_BSW_MODE_DECLARATION.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 32 for a closing test that reads 31 characters.
                                s.EnsureExtralen(32);
                                // Uses the start test's constants shifted one character right
                                // after the leading 32-bit word, covering offsets 0 through 30.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 24488679460438061L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19140637723787309L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 19422065453760581L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 23081227268128835L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 22236836698259521L) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 30) * 2) ^ 78))!=0)
                                {
                                    // Handles a mismatched closing tag, given the expected name.
                                    s.ScanBadEndTag("TD-EVENT-BSW-MODE-DECLARATION");
                                }
                                // Skips 31 characters: 2 leading characters plus the 29-character
                                // name. The '>' check that follows works as for the first
                                // candidate.
                                s.i += 31;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Restores the depth pushed for this candidate.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-BSW-MODULE has 19 characters, so the start test reads 20.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-BSW-MODULE";
                        // Requests 21, one more than the 20 characters read.
                        s.EnsureExtralen(21);
                        // Shares the constants at offsets 1 through 16 with the previous
                        // candidate. Its test then ends after a 32-bit word at 17 and a single
                        // character at 19, covering offsets 0 through 19.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'W')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 24488679460438061L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19140637723787309L) |
                            (*(uint*)((long)s.m_pData + (s.i + 17) * 2) ^ 4980821u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 19) * 2) ^ 69))==0) && s.StackCheckTag(20))
                        {
                            // Skips 20 characters: '<' plus the 19-character name.
                            s.i += 20;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-BSW-MODULE", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_BSW_MODULE.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 22 for a closing test that reads 21 characters.
                                s.EnsureExtralen(22);
                                // Covers offsets 0 through 20: the leading 32-bit word, four
                                // 64-bit words from offset 2, a 32-bit word at 18 and one
                                // character at 20.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 24488679460438061L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19140637723787309L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 18) * 2) ^ 4980821u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 20) * 2) ^ 69))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-BSW-MODULE");
                                }
                                // Skips 21 characters: 2 leading characters plus the 19-character
                                // name.
                                s.i += 21;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-COMPLEX has 16 characters, so the start test reads 17.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-COMPLEX";
                        // Requests 18, one more than the 17 characters read.
                        s.EnsureExtralen(18);
                        // Four 64-bit words from offset 1 cover offsets 1 through 16 exactly, so
                        // no shorter word is needed. The offset-12 character here differs from the
                        // three earlier candidates.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'M')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 21673912513527853L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 24770094308261968L))==0) && s.StackCheckTag(17))
                        {
                            // Skips 17 characters: '<' plus the 16-character name.
                            s.i += 17;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-COMPLEX", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_COMPLEX.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 19 for a closing test that reads 18 characters.
                                s.EnsureExtralen(19);
                                // Covers offsets 0 through 17 with the leading 32-bit word and
                                // four 64-bit words from offset 2.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 21673912513527853L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 24770094308261968L))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-COMPLEX");
                                }
                                // Skips 18 characters: 2 leading characters plus the 16-character
                                // name.
                                s.i += 18;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-FR-CLUSTER-CYCLE-START has 31 characters, so the start test
                        // reads 32.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-FR-CLUSTER-CYCLE-START";
                        // Requests 33, one more than the 32 characters read.
                        s.EnsureExtralen(33);
                        // Covers offsets 0 through 31: seven 64-bit words from offset 1, a 32-bit
                        // word at 29 and one character at 31.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'-')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 12666726143885357L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 23362788144185411L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 12666726143819860L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 21392385998651459L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 23644254528929861L) |
                            (*(uint*)((long)s.m_pData + (s.i + 29) * 2) ^ 5374017u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 31) * 2) ^ 84))==0) && s.StackCheckTag(32))
                        {
                            // Skips 32 characters: '<' plus the 31-character name.
                            s.i += 32;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-FR-CLUSTER-CYCLE-START", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_FR_CLUSTER_CYCLE_START.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 34 for a closing test that reads 33 characters.
                                s.EnsureExtralen(34);
                                // Covers offsets 0 through 32, with each constant one character
                                // later than in the start test.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 12666726143885357L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 23362788144185411L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 12666726143819860L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 21392385998651459L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 23644254528929861L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 30) * 2) ^ 5374017u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 32) * 2) ^ 84))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-FR-CLUSTER-CYCLE-START");
                                }
                                // Skips 33 characters: 2 leading characters plus the 31-character
                                // name.
                                s.i += 33;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-FRAME has 14 characters, so the start test reads 15.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-FRAME";
                        // Requests 16, one more than the 15 characters read.
                        s.EnsureExtralen(16);
                        // Offsets 1 through 12 use the same constants as the
                        // TD-EVENT-FRAME-ETHERNET candidate that follows, and only the 32-bit word
                        // at offset 13 comes from this shorter test. Because this candidate is
                        // tried first, the longer tag reaches its own branch only if this test or
                        // StackCheckTag(15) fails for it.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'A')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 18296225678098477L) |
                            (*(uint*)((long)s.m_pData + (s.i + 13) * 2) ^ 4522061u))==0) && s.StackCheckTag(15))
                        {
                            // Skips 15 characters: '<' plus the 14-character name.
                            s.i += 15;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-FRAME", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_FRAME.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 17 for a closing test that reads 16 characters.
                                s.EnsureExtralen(17);
                                // Covers offsets 0 through 15 with the leading 32-bit word, three
                                // 64-bit words and a 32-bit word at 14.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 18296225678098477L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 14) * 2) ^ 4522061u))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-FRAME");
                                }
                                // Skips 16 characters: 2 leading characters plus the 14-character
                                // name.
                                s.i += 16;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-FRAME-ETHERNET has 23 characters, so the start test reads 24.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-FRAME-ETHERNET";
                        // Requests 25, one more than the 24 characters read.
                        s.EnsureExtralen(25);
                        // Shares offsets 1 through 12 with the previous candidate and then
                        // continues to offset 23, ending with a 32-bit word at 21 and one
                        // character at 23.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'A')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 18296225678098477L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19421966671085645L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 23081244447735892L) |
                            (*(uint*)((long)s.m_pData + (s.i + 21) * 2) ^ 4522062u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 23) * 2) ^ 84))==0) && s.StackCheckTag(24))
                        {
                            // Skips 24 characters: '<' plus the 23-character name.
                            s.i += 24;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-FRAME-ETHERNET", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_FRAME_ETHERNET.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 26 for a closing test that reads 25 characters.
                                s.EnsureExtralen(26);
                                // Covers offsets 0 through 24 with the same constants shifted one
                                // character.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 18296225678098477L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19421966671085645L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 23081244447735892L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 22) * 2) ^ 4522062u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 24) * 2) ^ 84))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-FRAME-ETHERNET");
                                }
                                // Skips 25 characters: 2 leading characters plus the 23-character
                                // name.
                                s.i += 25;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-I-PDU has 14 characters, so the start test reads 15, the same
                        // length as TD-EVENT-FRAME; the words from offset 9 on and the offset-12
                        // character tell the two apart.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-I-PDU";
                        // Requests 16, one more than the 15 characters read.
                        s.EnsureExtralen(16);
                        // Covers offsets 0 through 14 with three 64-bit words and a 32-bit word at
                        // 13.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'P')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 22518191415164973L) |
                            (*(uint*)((long)s.m_pData + (s.i + 13) * 2) ^ 5570628u))==0) && s.StackCheckTag(15))
                        {
                            // Skips 15 characters: '<' plus the 14-character name.
                            s.i += 15;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-I-PDU", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_I_PDU.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 17 for a closing test that reads 16 characters.
                                s.EnsureExtralen(17);
                                // Covers offsets 0 through 15 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 22518191415164973L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 14) * 2) ^ 5570628u))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-I-PDU");
                                }
                                // Skips 16 characters: 2 leading characters plus the 14-character
                                // name.
                                s.i += 16;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-I-SIGNAL has 17 characters, so the start test reads 18.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-I-SIGNAL";
                        // Requests 19, one more than the 18 characters read.
                        s.EnsureExtralen(19);
                        // Covers offsets 0 through 17: four 64-bit words from offset 1 and a final
                        // single character at 17.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'S')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23362616345296941L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 18296208498294857L) |
                            (*(ushort*)((long)s.m_pData + (s.i + 17) * 2) ^ 76))==0) && s.StackCheckTag(18))
                        {
                            // Skips 18 characters: '<' plus the 17-character name.
                            s.i += 18;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-I-SIGNAL", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_I_SIGNAL.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 20 for a closing test that reads 19 characters.
                                s.EnsureExtralen(20);
                                // Covers offsets 0 through 18, ending with a single character at
                                // 18.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23362616345296941L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 18296208498294857L) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 18) * 2) ^ 76))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-I-SIGNAL");
                                }
                                // Skips 19 characters: 2 leading characters plus the 17-character
                                // name.
                                s.i += 19;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-MODE-DECLARATION has 25 characters, so the start test reads 26.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-MODE-DECLARATION";
                        // Requests 27, one more than the 26 characters read.
                        s.EnsureExtralen(27);
                        // From offset 9 on it uses the constants that the BSW mode-declaration
                        // test uses from offset 13, four characters later. Its offset-9 word and
                        // offset-12 character still differ from that test, so the two do not
                        // collide.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'D')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 19140637723787309L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19422065453760581L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 23081227268128835L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 22236836698259521L) |
                            (*(ushort*)((long)s.m_pData + (s.i + 25) * 2) ^ 78))==0) && s.StackCheckTag(26))
                        {
                            // Skips 26 characters: '<' plus the 25-character name.
                            s.i += 26;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-MODE-DECLARATION", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_MODE_DECLARATION.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 28 for a closing test that reads 27 characters.
                                s.EnsureExtralen(28);
                                // Covers offsets 0 through 26 with the shifted constants, ending
                                // with one character at 26.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 19140637723787309L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19422065453760581L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 23081227268128835L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 22236836698259521L) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 26) * 2) ^ 78))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-MODE-DECLARATION");
                                }
                                // Skips 27 characters: 2 leading characters plus the 25-character
                                // name.
                                s.i += 27;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-OPERATION has 18 characters, so the start test reads 19.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-OPERATION";
                        // Requests 20, one more than the 19 characters read.
                        s.EnsureExtralen(20);
                        // Covers offsets 0 through 18: four 64-bit words from offset 1 and a
                        // 32-bit word at 17.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'E')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 19422116995596333L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 20548034081390674L) |
                            (*(uint*)((long)s.m_pData + (s.i + 17) * 2) ^ 5111887u))==0) && s.StackCheckTag(19))
                        {
                            // Skips 19 characters: '<' plus the 18-character name.
                            s.i += 19;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-OPERATION", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_OPERATION.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 21 for a closing test that reads 20 characters.
                                s.EnsureExtralen(21);
                                // Covers offsets 0 through 19 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 19422116995596333L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 20548034081390674L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 18) * 2) ^ 5111887u))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-OPERATION");
                                }
                                // Skips 20 characters: 2 leading characters plus the 18-character
                                // name.
                                s.i += 20;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-SERVICE-INSTANCE-DISCOVERY has 35 characters, so the start test
                        // reads 36.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-SERVICE-INSTANCE-DISCOVERY";
                        // Requests 37, one more than the 36 characters read.
                        s.EnsureExtralen(37);
                        // Offsets 1 through 24 use constants shared by all four service-instance
                        // candidates, and the words from offset 25 on separate them. This test
                        // runs to offset 35, ending with a 32-bit word at 33 and one character at
                        // 35.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'R')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23081244448456749L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19422061160628310L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 23362758079217709L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 18859158451322964L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 20547965360603205L) |
                            (*(long*)((long)s.m_pData + (s.i + 29) * 2) ^ 24207187303923795L) |
                            (*(uint*)((long)s.m_pData + (s.i + 33) * 2) ^ 5374021u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 35) * 2) ^ 89))==0) && s.StackCheckTag(36))
                        {
                            // Skips 36 characters: '<' plus the 35-character name.
                            s.i += 36;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-SERVICE-INSTANCE-DISCOVERY", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_SERVICE_INSTANCE_DISCOVERY.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 38 for a closing test that reads 37 characters.
                                s.EnsureExtralen(38);
                                // Covers offsets 0 through 36 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23081244448456749L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19422061160628310L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 23362758079217709L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 18859158451322964L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 20547965360603205L) |
                                    (*(long*)((long)s.m_pData + (s.i + 30) * 2) ^ 24207187303923795L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 34) * 2) ^ 5374021u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 36) * 2) ^ 89))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-SERVICE-INSTANCE-DISCOVERY");
                                }
                                // Skips 37 characters: 2 leading characters plus the 35-character
                                // name.
                                s.i += 37;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-SERVICE-INSTANCE-EVENT has 31 characters, so the start test
                        // reads 32.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-SERVICE-INSTANCE-EVENT";
                        // Requests 33, one more than the 32 characters read.
                        s.EnsureExtralen(33);
                        // Shares offsets 1 through 24 with the other service-instance tests, then
                        // differs from offset 25 and ends with one character at 31.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'R')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23081244448456749L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19422061160628310L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 23362758079217709L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 18859158451322964L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 24207144352809029L) |
                            (*(uint*)((long)s.m_pData + (s.i + 29) * 2) ^ 5111877u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 31) * 2) ^ 84))==0) && s.StackCheckTag(32))
                        {
                            // Skips 32 characters: '<' plus the 31-character name.
                            s.i += 32;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-SERVICE-INSTANCE-EVENT", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_SERVICE_INSTANCE_EVENT.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 34 for a closing test that reads 33 characters.
                                s.EnsureExtralen(34);
                                // Covers offsets 0 through 32 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23081244448456749L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19422061160628310L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 23362758079217709L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 18859158451322964L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 24207144352809029L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 30) * 2) ^ 5111877u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 32) * 2) ^ 84))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-SERVICE-INSTANCE-EVENT");
                                }
                                // Skips 33 characters: 2 leading characters plus the 31-character
                                // name.
                                s.i += 33;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-SERVICE-INSTANCE-FIELD has 31 characters, the same as the
                        // previous candidate, so only the words from offset 25 on tell the two
                        // apart.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-SERVICE-INSTANCE-FIELD";
                        // Requests 33, one more than the 32 characters read.
                        s.EnsureExtralen(33);
                        // Covers offsets 0 through 31 in the same layout as the previous test.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'R')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23081244448456749L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19422061160628310L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 23362758079217709L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 18859158451322964L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 20547973950537797L) |
                            (*(uint*)((long)s.m_pData + (s.i + 29) * 2) ^ 4980805u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 31) * 2) ^ 68))==0) && s.StackCheckTag(32))
                        {
                            // Skips 32 characters: '<' plus the 31-character name.
                            s.i += 32;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-SERVICE-INSTANCE-FIELD", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_SERVICE_INSTANCE_FIELD.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 34 for a closing test that reads 33 characters.
                                s.EnsureExtralen(34);
                                // Covers offsets 0 through 32 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23081244448456749L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19422061160628310L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 23362758079217709L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 18859158451322964L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 20547973950537797L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 30) * 2) ^ 4980805u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 32) * 2) ^ 68))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-SERVICE-INSTANCE-FIELD");
                                }
                                // Skips 33 characters: 2 leading characters plus the 31-character
                                // name.
                                s.i += 33;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-SERVICE-INSTANCE-METHOD has 32 characters, so the start test
                        // reads 33.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-SERVICE-INSTANCE-METHOD";
                        // Requests 34, one more than the 33 characters read.
                        s.EnsureExtralen(34);
                        // Eight 64-bit words from offset 1 cover offsets 1 through 32 exactly, and
                        // the first six match the other service-instance tests.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'R')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23081244448456749L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19422061160628310L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 23362758079217709L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 18859158451322964L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 19422104108466245L) |
                            (*(long*)((long)s.m_pData + (s.i + 29) * 2) ^ 19140637723459668L))==0) && s.StackCheckTag(33))
                        {
                            // Skips 33 characters: '<' plus the 32-character name.
                            s.i += 33;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-SERVICE-INSTANCE-METHOD", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_SERVICE_INSTANCE_METHOD.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 35 for a closing test that reads 34 characters.
                                s.EnsureExtralen(35);
                                // Covers offsets 0 through 33 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23081244448456749L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19422061160628310L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 23362758079217709L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 18859158451322964L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 19422104108466245L) |
                                    (*(long*)((long)s.m_pData + (s.i + 30) * 2) ^ 19140637723459668L))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-SERVICE-INSTANCE-METHOD");
                                }
                                // Skips 34 characters: 2 leading characters plus the 32-character
                                // name.
                                s.i += 34;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-SWC-INTERNAL-BEHAVIOR has 30 characters, so the start test
                        // reads 31, the same as the first candidate.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR";
                        // Requests 32, one more than the 31 characters read.
                        s.EnsureExtralen(32);
                        // Only the word at offset 9 and the offset-12 character differ from the
                        // first candidate's test; the words at offsets 13 through 29 use the same
                        // constants. The offsets 1 through 28 also match the candidate that
                        // follows, which is tried only after this one.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'C')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 18859197107208237L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 23644233055928365L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 18296208499015749L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 19422056863825996L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 20548042671325256L) |
                            (*(uint*)((long)s.m_pData + (s.i + 29) * 2) ^ 5374031u))==0) && s.StackCheckTag(31))
                        {
                            // Skips 31 characters: '<' plus the 30-character name.
                            s.i += 31;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-SWC-INTERNAL-BEHAVIOR", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_SWC_INTERNAL_BEHAVIOR.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 33 for a closing test that reads 32 characters.
                                s.EnsureExtralen(33);
                                // Covers offsets 0 through 31 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 18859197107208237L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 23644233055928365L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 18296208499015749L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 19422056863825996L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 20548042671325256L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 30) * 2) ^ 5374031u))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-SWC-INTERNAL-BEHAVIOR");
                                }
                                // Skips 32 characters: 2 leading characters plus the 30-character
                                // name.
                                s.i += 32;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE has 40 characters, the longest
                        // name here, so the start test reads 41.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE";
                        // Requests 42, one more than the 41 characters read.
                        s.EnsureExtralen(42);
                        // Ten 64-bit words from offset 1 cover offsets 1 through 40. The first
                        // seven use the same constants as the previous candidate, so this branch
                        // is reached only when that shorter test did not accept the tag.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'C')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 18859197107208237L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 23644233055928365L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 18296208499015749L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 19422056863825996L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 20548042671325256L) |
                            (*(long*)((long)s.m_pData + (s.i + 29) * 2) ^ 23081141369176143L) |
                            (*(long*)((long)s.m_pData + (s.i + 33) * 2) ^ 23081244447604805L) |
                            (*(long*)((long)s.m_pData + (s.i + 37) * 2) ^ 19422061160955973L))==0) && s.StackCheckTag(41))
                        {
                            // Skips 41 characters: '<' plus the 40-character name.
                            s.i += 41;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_SWC_INTERNAL_BEHAVIOR_REFERENCE.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 43 for a closing test that reads 42 characters.
                                s.EnsureExtralen(43);
                                // Covers offsets 0 through 41 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 18859197107208237L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 23644233055928365L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 18296208499015749L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 19422056863825996L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 20548042671325256L) |
                                    (*(long*)((long)s.m_pData + (s.i + 30) * 2) ^ 23081141369176143L) |
                                    (*(long*)((long)s.m_pData + (s.i + 34) * 2) ^ 23081244447604805L) |
                                    (*(long*)((long)s.m_pData + (s.i + 38) * 2) ^ 19422061160955973L))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-SWC-INTERNAL-BEHAVIOR-REFERENCE");
                                }
                                // Skips 42 characters: 2 leading characters plus the 40-character
                                // name.
                                s.i += 42;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-TRIGGER has 16 characters, so the start test reads 17, the same
                        // as TD-EVENT-COMPLEX; the words from offset 9 on and the offset-12
                        // character tell them apart.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-TRIGGER";
                        // Requests 18, one more than the 17 characters read.
                        s.EnsureExtralen(18);
                        // Four 64-bit words from offset 1 cover offsets 1 through 16.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'I')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 20548025492701229L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 23081244447670343L))==0) && s.StackCheckTag(17))
                        {
                            // Skips 17 characters: '<' plus the 16-character name.
                            s.i += 17;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-TRIGGER", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_TRIGGER.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 19 for a closing test that reads 18 characters.
                                s.EnsureExtralen(19);
                                // Covers offsets 0 through 17 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 20548025492701229L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 23081244447670343L))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-TRIGGER");
                                }
                                // Skips 18 characters: 2 leading characters plus the 16-character
                                // name.
                                s.i += 18;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-TT-CAN-CYCLE-START has 27 characters, so the start test reads
                        // 28.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-TT-CAN-CYCLE-START";
                        // Requests 29, one more than the 28 characters read.
                        s.EnsureExtralen(29);
                        // Covers offsets 0 through 27. Its last four comparisons use the same
                        // constants as the final four of the FR-CLUSTER-CYCLE-START test, placed
                        // four characters earlier.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'-')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 12666734734737453L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 12666708963688515L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 21392385998651459L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 23644254528929861L) |
                            (*(uint*)((long)s.m_pData + (s.i + 25) * 2) ^ 5374017u) |
                            (*(ushort*)((long)s.m_pData + (s.i + 27) * 2) ^ 84))==0) && s.StackCheckTag(28))
                        {
                            // Skips 28 characters: '<' plus the 27-character name.
                            s.i += 28;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-TT-CAN-CYCLE-START", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_TT_CAN_CYCLE_START.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 30 for a closing test that reads 29 characters.
                                s.EnsureExtralen(30);
                                // Covers offsets 0 through 28 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 12666734734737453L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 12666708963688515L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 21392385998651459L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 23644254528929861L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 26) * 2) ^ 5374017u) |
                                    (*(ushort*)((long)s.m_pData + (s.i + 28) * 2) ^ 84))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-TT-CAN-CYCLE-START");
                                }
                                // Skips 29 characters: 2 leading characters plus the 27-character
                                // name.
                                s.i += 29;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-VARIABLE-DATA-PROTOTYPE has 32 characters, so the start test
                        // reads 33.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-VARIABLE-DATA-PROTOTYPE";
                        // Requests 34, one more than the 33 characters read.
                        s.EnsureExtralen(34);
                        // Eight 64-bit words cover offsets 1 through 32. It shares the offset-12
                        // character with the service-instance tests, but its word at offset 9
                        // differs from theirs.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'R')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23081227268784173L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 21392381702111305L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 18296165546917957L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 22518191414640724L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 22236883942572114L) |
                            (*(long*)((long)s.m_pData + (s.i + 29) * 2) ^ 19422116996251732L))==0) && s.StackCheckTag(33))
                        {
                            // Skips 33 characters: '<' plus the 32-character name.
                            s.i += 33;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-VARIABLE-DATA-PROTOTYPE", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_VARIABLE_DATA_PROTOTYPE.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 35 for a closing test that reads 34 characters.
                                s.EnsureExtralen(35);
                                // Covers offsets 0 through 33 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23081227268784173L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 21392381702111305L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 18296165546917957L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 22518191414640724L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 22236883942572114L) |
                                    (*(long*)((long)s.m_pData + (s.i + 30) * 2) ^ 19422116996251732L))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-VARIABLE-DATA-PROTOTYPE");
                                }
                                // Skips 34 characters: 2 leading characters plus the 32-character
                                // name.
                                s.i += 34;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TD-EVENT-VFB-REFERENCE has 22 characters, so the start test reads 23.
                        s.stackTag[s.iStackDepth] = "TD-EVENT-VFB-REFERENCE";
                        // Requests 24, one more than the 23 characters read.
                        s.EnsureExtralen(24);
                        // Covers offsets 0 through 22: five 64-bit words from offset 1 and a
                        // 32-bit word at 21.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'B')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 19421966671020116L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 18577649116250157L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 19703544727863341L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 21955344541548613L) |
                            (*(uint*)((long)s.m_pData + (s.i + 21) * 2) ^ 4522051u))==0) && s.StackCheckTag(23))
                        {
                            // Skips 23 characters: '<' plus the 22-character name.
                            s.i += 23;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TD-EVENT-VFB-REFERENCE", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TD_EVENT_VFB_REFERENCE.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 25 for a closing test that reads 24 characters.
                                s.EnsureExtralen(25);
                                // Covers offsets 0 through 23 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 19421966671020116L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 18577649116250157L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 19703544727863341L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 21955344541548613L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 22) * 2) ^ 4522051u))!=0)
                                {
                                    s.ScanBadEndTag("TD-EVENT-VFB-REFERENCE");
                                }
                                // Skips 24 characters: 2 leading characters plus the 22-character
                                // name.
                                s.i += 24;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops this candidate's stack level.
                        --s.iStackDepth;
                    }
                    if (item == null)
                    {
                        ++s.iStackDepth;
                        // TIMING-DESCRIPTION-EVENT-CHAIN has 30 characters, so the start test
                        // reads 31.
                        s.stackTag[s.iStackDepth] = "TIMING-DESCRIPTION-EVENT-CHAIN";
                        // Requests 32, one more than the 31 characters read.
                        s.EnsureExtralen(32);
                        // Its offset-1 constant differs from the one shared by every other
                        // candidate, so this test has no word prefix in common with the others. It
                        // covers offsets 0 through 30, ending with a 32-bit word at 29.
                        if ((*(ushort*)((long)s.m_pData + (s.i + 0) * 2) == ((ushort)'<')) && (*(ushort*)((long)s.m_pData + (s.i + 12) * 2) == ((ushort)'R')) && ((
                            (*(long*)((long)s.m_pData + (s.i + 1) * 2) ^ 20548004017143892L) |
                            (*(long*)((long)s.m_pData + (s.i + 5) * 2) ^ 19140491694506062L) |
                            (*(long*)((long)s.m_pData + (s.i + 9) * 2) ^ 23081235858522181L) |
                            (*(long*)((long)s.m_pData + (s.i + 13) * 2) ^ 20548034082373705L) |
                            (*(long*)((long)s.m_pData + (s.i + 17) * 2) ^ 19421966671675471L) |
                            (*(long*)((long)s.m_pData + (s.i + 21) * 2) ^ 23644233055666262L) |
                            (*(long*)((long)s.m_pData + (s.i + 25) * 2) ^ 18296182728228909L) |
                            (*(uint*)((long)s.m_pData + (s.i + 29) * 2) ^ 5111881u))==0) && s.StackCheckTag(31))
                        {
                            // Skips 31 characters: '<' plus the 30-character name.
                            s.i += 31;
                            if (item != null)
                            {
                                throw new XmlScanException(Error.XML_ERROE_MORE_ELEMENT_IN_CHOICE, "TIMING-DESCRIPTION-EVENT-CHAIN", s.LineInfo);
                            }
                            bool bMyScanEndTag;
                            // Parses this child type starting just after its name.
                            item = TIMING_DESCRIPTION_EVENT_CHAIN.FromXml(s, out bMyScanEndTag);
                            if (bMyScanEndTag)
                            {
                                // Requests 33 for a closing test that reads 32 characters.
                                s.EnsureExtralen(33);
                                // Covers offsets 0 through 31 with the shifted constants.
                                if ((
                                    (*(uint*)((long)s.m_pData + s.i * 2) ^ 3080252u) |
                                    (*(long*)((long)s.m_pData + (s.i + 2) * 2) ^ 20548004017143892L) |
                                    (*(long*)((long)s.m_pData + (s.i + 6) * 2) ^ 19140491694506062L) |
                                    (*(long*)((long)s.m_pData + (s.i + 10) * 2) ^ 23081235858522181L) |
                                    (*(long*)((long)s.m_pData + (s.i + 14) * 2) ^ 20548034082373705L) |
                                    (*(long*)((long)s.m_pData + (s.i + 18) * 2) ^ 19421966671675471L) |
                                    (*(long*)((long)s.m_pData + (s.i + 22) * 2) ^ 23644233055666262L) |
                                    (*(long*)((long)s.m_pData + (s.i + 26) * 2) ^ 18296182728228909L) |
                                    (*(uint*)((long)s.m_pData + (s.i + 30) * 2) ^ 5111881u))!=0)
                                {
                                    s.ScanBadEndTag("TIMING-DESCRIPTION-EVENT-CHAIN");
                                }
                                // Skips 32 characters: 2 leading characters plus the 30-character
                                // name.
                                s.i += 32;
                                if (*(ushort*)((long)s.m_pData + s.i * 2) == ((ushort)'>'))
                                {
                                    ++s.i;
                                } else
                                {
                                    s.ScanEndBracket();
                                }
                            }
                        }
                        // Pops the last candidate's stack level, so after a full pass with no
                        // match the depth is back where the pass began.
                        --s.iStackDepth;
                    }
                    // No candidate matched at the cursor, so the child list is finished. The
                    // cursor is left on whatever follows, normally this element's closing tag,
                    // which the caller matches when bScanEndTag is true.
                    if (item == null)
                    {
                        break;
                    }
                    // The list is created only on the first child, so an element without children
                    // keeps m_Choice null.
                    if (obj.m_Choice == null)
                    {
                        obj.m_Choice = new List<ARIdentifiable>();
                    }
                    // Children are appended in the order they appear, and the loop then looks for
                    // the next one.
                    obj.m_Choice.Add(item);
                }
                // Guarded because the list is still null when the loop found no child.
                if (obj.m_Choice != null)
                {
                    // Drops spare capacity once no more children will be added.
                    obj.m_Choice.TrimExcess();
                }
                // Consumes whitespace after the last child so the caller's closing-tag check
                // starts at the tag itself.
                s.ScanWhiteSpace();
            } else
            {
                // With no content to read, only the whitespace after the tag is consumed, and the
                // object returned has a null list.
                s.ScanWhiteSpace();
            }
            // Returns the object in both cases: with children when content was read, or with a
            // null list when it was not.
            return obj;
        }
    }
}
