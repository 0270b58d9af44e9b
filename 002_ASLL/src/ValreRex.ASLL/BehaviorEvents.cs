/*
 * Four collection wrappers share one pattern: each holds a list of child elements and converts
 * that list to and from XML text. Writing emits an opening tag, then each non-null child through
 * the child's own ToXml, then an end tag. Reading works on a shared XmlStreamReader cursor. It
 * steps past the end of the opening tag and pushes the child name on the reader's name stack. It
 * then keeps matching a child start tag against fixed constants, hands the cursor to the child
 * type's ReadXml, checks the child's end tag, and pops the stack once no further child matches.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BehaviorEvents;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   // PARAMETER-POLICYS->BSW-PARAMETER-POLICY
   public partial class BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS
    {
        /// <summary>
        /// Starts null, and only ReadXml creates it, when a first child is found; a parsed element
        /// with no children leaves it null, and WriteXml writes null and empty lists the same way,
        /// as just the open and end tags.
        /// </summary>
        protected List<BSW_PARAMETER_POLICY> m_BSW_PARAMETER_POLICY;
        /// <summary>
        /// The getter returns the backing list itself, so a caller that changes that list changes
        /// what WriteXml later emits.
        /// </summary>
        public List<BSW_PARAMETER_POLICY> BSW_PARAMETER_POLICY
        {
            get
            {
                return m_BSW_PARAMETER_POLICY;
            }
            set
            {
                m_BSW_PARAMETER_POLICY = value;
            }
        }
        /// <summary>
        /// Runs RuntimeGuard.Check before writing anything, then appends a line break after
        /// whatever WriteXml produced, so consecutive calls put each element on its own line.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the tag plus five characters, which covers '<', '>' and the line
            // break appended next; for sTag "PARAMETER-POLICYS" (17 characters) this is 5 + 17 =
            // 22.
            int calculateLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)calculateLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">");
            sbXml.Append("\r\n");
            // A null list skips every child, and null entries inside the list are skipped one by
            // one, so they vanish from the output rather than producing empty elements.
            if (m_BSW_PARAMETER_POLICY != null)
            {
                foreach (var item in m_BSW_PARAMETER_POLICY)
                {
                    if (item != null)
                    {
                        // Each child writes its own element under the fixed name
                        // BSW-PARAMETER-POLICY, in list order.
                        item.ToXml(sbXml, "BSW-PARAMETER-POLICY", "BSW-PARAMETER-POLICY");
                    }
                }
            }
            sbXml.WriteXmlEndTag(sTag);
        }
        /// <summary>
        /// Builds a reader over the whole string with "PARAMETER-POLICYS" as the root name and
        /// delegates to ReadXml; the using block disposes the reader on return or exception, and
        /// the end-tag flag ReadXml reports is discarded.
        /// </summary>
        public static BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using (XmlStreamReader sr = new XmlStreamReader(sXml, "PARAMETER-POLICYS", false))
            {
                bool bScanEndTag;
                return ReadXml(sr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just past the element name of the opening tag. bScanEndTag becomes
        /// true when the tag is closed by a plain '&gt;' or when ScanTagEndRight returns true, and
        /// only then are children read; otherwise the object comes back with its list null and the
        /// caller acts on the flag.
        /// </summary>
        internal static unsafe BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS ReadXml(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS o = new BSW_INTERNAL_BEHAVIORPARAMETER_POLICYS();
            bScanEndTag = true;
            // A '>' right at the cursor means nothing else remains in the opening tag, so one step
            // passes it; any other text is left to ScanTagEndRight, whose result decides whether a
            // body follows.
            if (s.pText[s.iPointer] == '>')
            {
                s.iPointer += 1;
            }
            else
            {
                bScanEndTag = s.ScanTagEndRight();
            }
            if (bScanEndTag)
            {
                // The child name is pushed before the loop and popped after it, so the stack depth
                // on return equals the depth on entry, and each child's ReadXml runs with this
                // entry on top.
                s.iNameStackPointer += 1;
                s.aNameStackArray[s.iNameStackPointer] = "BSW-PARAMETER-POLICY";
                while (true)
                {
                    // Each pass first calls EnsureText, then EnsureCapacity, so the wide reads
                    // below have buffered text behind the cursor.
                    s.EnsureText();
                    s.EnsureCapacity(8 + 7 + 7);
                    // The text at the cursor is read as 2-byte and 8-byte blocks and each block is
                    // compared with a fixed constant; subtracting and OR-ing the differences gives
                    // zero only when every block matches. Any mismatch, or a false result from
                    // BeginsWithBeginStartTag(21), ends the loop with the cursor left at that
                    // text.
                    if ((*(ushort*)(&s.pText[s.iPointer + 0]) != 60)
                      || (*(ushort*)(&s.pText[s.iPointer + 1]) != 66)
                      || (((*(long*)(&s.pText[s.iPointer + 1]) - 12666747619573826)
                          | (*(long*)(&s.pText[s.iPointer + 5]) - 18296225677770832)
                          | (*(long*)(&s.pText[s.iPointer + 9]) - 19422134174810189)
                          | (*(long*)(&s.pText[s.iPointer + 13]) - 22236866760474706)
                          | (*(long*)(&s.pText[s.iPointer + 17]) - 25051560694841420)
                          ) != 0)
                        || (!s.BeginsWithBeginStartTag(21))) break;

                    // Each 8-byte read spans four characters, so the reads at offsets 1 through 17
                    // cover characters 0 to 20. Moving by 21 leaves the cursor just past the
                    // matched name, where the child's ReadXml expects to start.
                    s.iPointer += 21;
                    if (o.m_BSW_PARAMETER_POLICY == null) { o.m_BSW_PARAMETER_POLICY = new List<BSW_PARAMETER_POLICY>(); }
                    bool bChildScanEndTag;
                    // The child parses its own attributes and body; its flag says whether an end
                    // tag must be consumed here.
                    o.m_BSW_PARAMETER_POLICY.Add(ValreRex.ASLL.BSW_PARAMETER_POLICY.ReadXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // The 4-byte read at offset 0 covers two characters and the 8-byte reads
                        // at 2 through 18 cover four each, 22 characters in all; any difference
                        // calls ThrowEndTagMismatch with the child name.
                        s.EnsureCapacity(8 + 1 + 7 + 7);
                        if
                          ((((*(uint*)(&s.pText[s.iPointer + 0]) - 3080252)
                            | (*(long*)(&s.pText[s.iPointer + 2]) - 12666747619573826)
                            | (*(long*)(&s.pText[s.iPointer + 6]) - 18296225677770832)
                            | (*(long*)(&s.pText[s.iPointer + 10]) - 19422134174810189)
                            | (*(long*)(&s.pText[s.iPointer + 14]) - 22236866760474706)
                            | (*(long*)(&s.pText[s.iPointer + 18]) - 25051560694841420)
                           ) != 0))
                        {
                            s.ThrowEndTagMismatch("BSW-PARAMETER-POLICY");
                        }
                        // Skips the 22 checked characters, then steps over '>' directly, or lets
                        // SkipToTagEnd find the end of the tag when other text comes first.
                        s.iPointer += 22; if (s.pText[s.iPointer] == '>') { s.iPointer += 1; } else { s.SkipToTagEnd(); }
                    }
                }
                // TrimExcess drops unused list capacity once no more children can be added.
                if (o.m_BSW_PARAMETER_POLICY != null) { o.m_BSW_PARAMETER_POLICY.TrimExcess(); }
                // Pops the name pushed before the loop, then calls EnsureText before handing the
                // cursor back to the caller.
                s.iNameStackPointer -= 1; s.EnsureText();
            }
            else
            {
                // No name was pushed on this path, so only EnsureText runs before the empty object
                // is returned.
                s.EnsureText();
            }
            return o;
        }
    }
   // RELEASED-TRIGGER-POLICYS->BSW-RELEASED-TRIGGER-POLICY
   public partial class BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS
    {
        /// <summary>
        /// Same lazily created list as in the other wrappers; it stays null unless at least one
        /// BSW_RELEASED_TRIGGER_POLICY child is read.
        /// </summary>
        protected List<BSW_RELEASED_TRIGGER_POLICY> m_BSW_RELEASED_TRIGGER_POLICY;
        public List<BSW_RELEASED_TRIGGER_POLICY> BSW_RELEASED_TRIGGER_POLICY
        {
            get
            {
                return m_BSW_RELEASED_TRIGGER_POLICY;
            }
            set
            {
                m_BSW_RELEASED_TRIGGER_POLICY = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "RELEASED-TRIGGER-POLICYS" (24 characters) the reserved length is 5 + 24 =
            // 29.
            int calculateLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)calculateLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">");
            sbXml.Append("\r\n");
            if (m_BSW_RELEASED_TRIGGER_POLICY != null)
            {
                foreach (var item in m_BSW_RELEASED_TRIGGER_POLICY)
                {
                    if (item != null)
                    {
                        // Children keep list order; null entries are dropped from the output.
                        item.ToXml(sbXml, "BSW-RELEASED-TRIGGER-POLICY", "BSW-RELEASED-TRIGGER-POLICY");
                    }
                }
            }
            sbXml.WriteXmlEndTag(sTag);
        }
        public static BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The root name given to the reader is "RELEASED-TRIGGER-POLICYS"; the reader is
            // disposed when the using block ends.
            using (XmlStreamReader sr = new XmlStreamReader(sXml, "RELEASED-TRIGGER-POLICYS", false))
            {
                bool bScanEndTag;
                return ReadXml(sr, out bScanEndTag);
            }
        }
        internal static unsafe BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS ReadXml(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS o = new BSW_INTERNAL_BEHAVIORRELEASED_TRIGGER_POLICYS();
            bScanEndTag = true;
            // Same opening-tag handling as the other readers: a direct '>' is passed, anything
            // else goes to ScanTagEndRight.
            if (s.pText[s.iPointer] == '>')
            {
                s.iPointer += 1;
            }
            else
            {
                bScanEndTag = s.ScanTagEndRight();
            }
            if (bScanEndTag)
            {
                s.iNameStackPointer += 1;
                s.aNameStackArray[s.iNameStackPointer] = "BSW-RELEASED-TRIGGER-POLICY";
                while (true)
                {
                    s.EnsureText();
                    // The request is larger than in the other readers because the comparison below
                    // reads further past the cursor.
                    s.EnsureCapacity(8 + 7 + 7 + 7);
                    // Six 8-byte reads, then a 4-byte and a 2-byte read, cover a longer span than
                    // in the other readers; all must match and BeginsWithBeginStartTag(28) must
                    // hold, or the loop ends.
                    if ((*(ushort*)(&s.pText[s.iPointer + 0]) != 60)
                      || (*(ushort*)(&s.pText[s.iPointer + 1]) != 66)
                      || (((*(long*)(&s.pText[s.iPointer + 1]) - 12666747619573826)
                          | (*(long*)(&s.pText[s.iPointer + 5]) - 19422099815071826)
                          | (*(long*)(&s.pText[s.iPointer + 9]) - 19140594774507585)
                          | (*(long*)(&s.pText[s.iPointer + 13]) - 20548025492701229)
                          | (*(long*)(&s.pText[s.iPointer + 17]) - 23081244447670343)
                          | (*(long*)(&s.pText[s.iPointer + 21]) - 21392437537669165)
                          | (*(uint*)(&s.pText[s.iPointer + 25]) - 4390985)
                          | (*(ushort*)(&s.pText[s.iPointer + 27]) - 89)
                          ) != 0)
                        || (!s.BeginsWithBeginStartTag(28))) break;

                    // The long read at offset 21 covers characters 21 to 24, the 4-byte read at 25
                    // covers 25 and 26, and the 2-byte read at 27 covers 27, so the matched name
                    // is 28 characters long.
                    s.iPointer += 28;
                    if (o.m_BSW_RELEASED_TRIGGER_POLICY == null) { o.m_BSW_RELEASED_TRIGGER_POLICY = new List<BSW_RELEASED_TRIGGER_POLICY>(); }
                    bool bChildScanEndTag;
                    o.m_BSW_RELEASED_TRIGGER_POLICY.Add(ValreRex.ASLL.BSW_RELEASED_TRIGGER_POLICY.ReadXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        s.EnsureCapacity(8 + 1 + 7 + 7 + 7);
                        // The end-tag check covers two characters at offset 0, four each from the
                        // six 8-byte reads at 2 through 22, two at 26 and one at 28: 29
                        // characters.
                        if
                          ((((*(uint*)(&s.pText[s.iPointer + 0]) - 3080252)
                            | (*(long*)(&s.pText[s.iPointer + 2]) - 12666747619573826)
                            | (*(long*)(&s.pText[s.iPointer + 6]) - 19422099815071826)
                            | (*(long*)(&s.pText[s.iPointer + 10]) - 19140594774507585)
                            | (*(long*)(&s.pText[s.iPointer + 14]) - 20548025492701229)
                            | (*(long*)(&s.pText[s.iPointer + 18]) - 23081244447670343)
                            | (*(long*)(&s.pText[s.iPointer + 22]) - 21392437537669165)
                            | (*(uint*)(&s.pText[s.iPointer + 26]) - 4390985)
                            | (*(ushort*)(&s.pText[s.iPointer + 28]) - 89)
                           ) != 0))
                        {
                            s.ThrowEndTagMismatch("BSW-RELEASED-TRIGGER-POLICY");
                        }
                        // Advancing by 29 skips exactly the characters checked above.
                        s.iPointer += 29; if (s.pText[s.iPointer] == '>') { s.iPointer += 1; } else { s.SkipToTagEnd(); }
                    }
                }
                if (o.m_BSW_RELEASED_TRIGGER_POLICY != null) { o.m_BSW_RELEASED_TRIGGER_POLICY.TrimExcess(); }
                s.iNameStackPointer -= 1; s.EnsureText();
            }
            else
            {
                s.EnsureText();
            }
            return o;
        }
    }
   // SEND-POLICYS->BSW-DATA-SEND-POLICY
   public partial class BSW_INTERNAL_BEHAVIORSEND_POLICYS
    {
        /// <summary>
        /// Holds BSW_DATA_SEND_POLICY children; null until ReadXml meets the first one.
        /// </summary>
        protected List<BSW_DATA_SEND_POLICY> m_BSW_DATA_SEND_POLICY;
        public List<BSW_DATA_SEND_POLICY> BSW_DATA_SEND_POLICY
        {
            get
            {
                return m_BSW_DATA_SEND_POLICY;
            }
            set
            {
                m_BSW_DATA_SEND_POLICY = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "SEND-POLICYS" (12 characters) the reserved length is 5 + 12 = 17.
            int calculateLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)calculateLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">");
            sbXml.Append("\r\n");
            if (m_BSW_DATA_SEND_POLICY != null)
            {
                foreach (var item in m_BSW_DATA_SEND_POLICY)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "BSW-DATA-SEND-POLICY", "BSW-DATA-SEND-POLICY");
                    }
                }
            }
            sbXml.WriteXmlEndTag(sTag);
        }
        public static BSW_INTERNAL_BEHAVIORSEND_POLICYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The root name given to the reader is "SEND-POLICYS".
            using (XmlStreamReader sr = new XmlStreamReader(sXml, "SEND-POLICYS", false))
            {
                bool bScanEndTag;
                return ReadXml(sr, out bScanEndTag);
            }
        }
        internal static unsafe BSW_INTERNAL_BEHAVIORSEND_POLICYS ReadXml(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORSEND_POLICYS o = new BSW_INTERNAL_BEHAVIORSEND_POLICYS();
            bScanEndTag = true;
            if (s.pText[s.iPointer] == '>')
            {
                s.iPointer += 1;
            }
            else
            {
                bScanEndTag = s.ScanTagEndRight();
            }
            if (bScanEndTag)
            {
                s.iNameStackPointer += 1;
                s.aNameStackArray[s.iNameStackPointer] = "BSW-DATA-SEND-POLICY";
                while (true)
                {
                    s.EnsureText();
                    s.EnsureCapacity(8 + 7 + 7);
                    // Same layout as the first reader, with two 2-byte tests and five 8-byte reads
                    // ending at offset 20, but with different constants in the 8-byte reads at
                    // offsets 5, 9 and 13.
                    if ((*(ushort*)(&s.pText[s.iPointer + 0]) != 60)
                      || (*(ushort*)(&s.pText[s.iPointer + 1]) != 66)
                      || (((*(long*)(&s.pText[s.iPointer + 1]) - 12666747619573826)
                          | (*(long*)(&s.pText[s.iPointer + 5]) - 18296234267705412)
                          | (*(long*)(&s.pText[s.iPointer + 9]) - 21955344541614125)
                          | (*(long*)(&s.pText[s.iPointer + 13]) - 22236866760474692)
                          | (*(long*)(&s.pText[s.iPointer + 17]) - 25051560694841420)
                          ) != 0)
                        || (!s.BeginsWithBeginStartTag(21))) break;

                    // 21 characters were matched, so the cursor moves just past them.
                    s.iPointer += 21;
                    if (o.m_BSW_DATA_SEND_POLICY == null) { o.m_BSW_DATA_SEND_POLICY = new List<BSW_DATA_SEND_POLICY>(); }
                    bool bChildScanEndTag;
                    o.m_BSW_DATA_SEND_POLICY.Add(ValreRex.ASLL.BSW_DATA_SEND_POLICY.ReadXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        // The end-tag span is 22 characters: two from the 4-byte read and twenty
                        // from the five 8-byte reads.
                        s.EnsureCapacity(8 + 1 + 7 + 7);
                        if
                          ((((*(uint*)(&s.pText[s.iPointer + 0]) - 3080252)
                            | (*(long*)(&s.pText[s.iPointer + 2]) - 12666747619573826)
                            | (*(long*)(&s.pText[s.iPointer + 6]) - 18296234267705412)
                            | (*(long*)(&s.pText[s.iPointer + 10]) - 21955344541614125)
                            | (*(long*)(&s.pText[s.iPointer + 14]) - 22236866760474692)
                            | (*(long*)(&s.pText[s.iPointer + 18]) - 25051560694841420)
                           ) != 0))
                        {
                            s.ThrowEndTagMismatch("BSW-DATA-SEND-POLICY");
                        }
                        // Skips the 22 checked characters before looking for the closing '>'.
                        s.iPointer += 22; if (s.pText[s.iPointer] == '>') { s.iPointer += 1; } else { s.SkipToTagEnd(); }
                    }
                }
                if (o.m_BSW_DATA_SEND_POLICY != null) { o.m_BSW_DATA_SEND_POLICY.TrimExcess(); }
                s.iNameStackPointer -= 1; s.EnsureText();
            }
            else
            {
                s.EnsureText();
            }
            return o;
        }
    }
   // VARIATION-POINT-PROXYS->VARIATION-POINT-PROXY
   public partial class BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS
    {
        /// <summary>
        /// Holds VARIATION_POINT_PROXY children; null until ReadXml meets the first one.
        /// </summary>
        protected List<VARIATION_POINT_PROXY> m_VARIATION_POINT_PROXY;
        public List<VARIATION_POINT_PROXY> VARIATION_POINT_PROXY
        {
            get
            {
                return m_VARIATION_POINT_PROXY;
            }
            set
            {
                m_VARIATION_POINT_PROXY = value;
            }
        }
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeGuard.Check();
            WriteXml(sbXml, sTag);
            sbXml.Append("\r\n");
        }
        internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
            // For sTag "VARIATION-POINT-PROXYS" (22 characters) the reserved length is 5 + 22 =
            // 27.
            int calculateLength = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)calculateLength);
            sbXml.Append("<");
            sbXml.Append(sTag);
            sbXml.Append(">");
            sbXml.Append("\r\n");
            if (m_VARIATION_POINT_PROXY != null)
            {
                foreach (var item in m_VARIATION_POINT_PROXY)
                {
                    if (item != null)
                    {
                        item.ToXml(sbXml, "VARIATION-POINT-PROXY", "VARIATION-POINT-PROXY");
                    }
                }
            }
            sbXml.WriteXmlEndTag(sTag);
        }
        public static BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The root name given to the reader is "VARIATION-POINT-PROXYS".
            using (XmlStreamReader sr = new XmlStreamReader(sXml, "VARIATION-POINT-PROXYS", false))
            {
                bool bScanEndTag;
                return ReadXml(sr, out bScanEndTag);
            }
        }
        internal static unsafe BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS ReadXml(XmlStreamReader s, out bool bScanEndTag)
        {
            BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS o = new BSW_INTERNAL_BEHAVIORVARIATION_POINT_PROXYS();
            bScanEndTag = true;
            if (s.pText[s.iPointer] == '>')
            {
                s.iPointer += 1;
            }
            else
            {
                bScanEndTag = s.ScanTagEndRight();
            }
            if (bScanEndTag)
            {
                s.iNameStackPointer += 1;
                s.aNameStackArray[s.iNameStackPointer] = "VARIATION-POINT-PROXY";
                while (true)
                {
                    s.EnsureText();
                    s.EnsureCapacity(8 + 7 + 7 + 1);
                    // Here the 2-byte test at offset 1 uses a different constant from the other
                    // three readers, and a final 2-byte read at offset 21 follows the five 8-byte
                    // reads.
                    if ((*(ushort*)(&s.pText[s.iPointer + 0]) != 60)
                      || (*(ushort*)(&s.pText[s.iPointer + 1]) != 86)
                      || (((*(long*)(&s.pText[s.iPointer + 1]) - 20548025491456086)
                          | (*(long*)(&s.pText[s.iPointer + 5]) - 22236836698259521)
                          | (*(long*)(&s.pText[s.iPointer + 9]) - 22236866760474702)
                          | (*(long*)(&s.pText[s.iPointer + 13]) - 12666734734344265)
                          | (*(long*)(&s.pText[s.iPointer + 17]) - 24770137258328144)
                          | (*(ushort*)(&s.pText[s.iPointer + 21]) - 89)
                          ) != 0)
                        || (!s.BeginsWithBeginStartTag(22))) break;

                    // The 8-byte reads cover characters 0 to 20 and the 2-byte read covers
                    // character 21, so 22 characters were matched.
                    s.iPointer += 22;
                    if (o.m_VARIATION_POINT_PROXY == null) { o.m_VARIATION_POINT_PROXY = new List<VARIATION_POINT_PROXY>(); }
                    bool bChildScanEndTag;
                    o.m_VARIATION_POINT_PROXY.Add(ValreRex.ASLL.VARIATION_POINT_PROXY.ReadXml(s, out bChildScanEndTag));
                    if (bChildScanEndTag)
                    {
                        s.EnsureCapacity(8 + 1 + 7 + 7 + 1);
                        // The end-tag span is 23 characters: two at offset 0, twenty from the
                        // 8-byte reads at 2 through 18, and one at 22.
                        if
                          ((((*(uint*)(&s.pText[s.iPointer + 0]) - 3080252)
                            | (*(long*)(&s.pText[s.iPointer + 2]) - 20548025491456086)
                            | (*(long*)(&s.pText[s.iPointer + 6]) - 22236836698259521)
                            | (*(long*)(&s.pText[s.iPointer + 10]) - 22236866760474702)
                            | (*(long*)(&s.pText[s.iPointer + 14]) - 12666734734344265)
                            | (*(long*)(&s.pText[s.iPointer + 18]) - 24770137258328144)
                            | (*(ushort*)(&s.pText[s.iPointer + 22]) - 89)
                           ) != 0))
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT-PROXY");
                        }
                        // Advancing by 23 skips exactly the characters checked above.
                        s.iPointer += 23; if (s.pText[s.iPointer] == '>') { s.iPointer += 1; } else { s.SkipToTagEnd(); }
                    }
                }
                if (o.m_VARIATION_POINT_PROXY != null) { o.m_VARIATION_POINT_PROXY.TrimExcess(); }
                // Restores the name stack to its depth on entry before returning.
                s.iNameStackPointer -= 1; s.EnsureText();
            }
            else
            {
                s.EnsureText();
            }
            return o;
        }
    }
}
