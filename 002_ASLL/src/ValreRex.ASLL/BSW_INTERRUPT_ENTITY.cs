/*
 * Converts one BSW-INTERRUPT-ENTITY XML element to an object and back. Each child element is kept
 * in a nullable field behind a plain property. ToXml writes the S, T and UUID attributes and then
 * every non-null child in one fixed order. FromXml hands the text to a scanner, and Scan reads the
 * attributes, then tries each child exactly once in that same order. The two orders must stay in
 * step, because Scan never goes back for a child it has already passed. ToXml and FromXml both
 * call VToolbox.INSTANCE.require() before doing anything else.
 */
using ValreRex.Xml.Dialects.File_BSW_INTERRUPT_ENTITY;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // BSWInterruptEntity = InterruptEntity inside BSW
    public partial class BSW_INTERRUPT_ENTITY : ARIdentifiable
    {
        // [0..1] SHORT-NAME-FRAGMENTS: ShortNameFragment
        protected BSW_INTERRUPT_ENTITYSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        // [0..1] ACTIVATION-REASONS: ActivationReason
        protected BSW_INTERRUPT_ENTITYACTIVATION_REASONS m_ACTIVATION_REASONS;
        // [0..1] CAN-ENTER-EXCLUSIVE-AREA-REFS: ExclusiveAreaRef
        protected BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS m_CAN_ENTER_EXCLUSIVE_AREA_REFS;
        // [0..1] EXCLUSIVE-AREA-NESTING-ORDER-REFS: ExclusiveAreaRef
        protected BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;
        // [0..1] MINIMUM-START-INTERVAL: TimeValue
        protected TIME_VALUE m_MINIMUM_START_INTERVAL;
        // [0..1] REENTRANCY-LEVEL: ReentrancyLevelEnum
        protected REENTRANCY_LEVEL_ENUM m_REENTRANCY_LEVEL;
        // [0..1] RUNS-INSIDE-EXCLUSIVE-AREA-REFS: ExclusiveAreaRef
        protected BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;
        // [0..1] SW-ADDR-METHOD-REF: SwAddrMethodRef
        protected BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF m_SW_ADDR_METHOD_REF;
        // [0..1] ACCESSED-MODE-GROUPS: ModeGroupInAtomicSwcInstanceRef
        protected BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS m_ACCESSED_MODE_GROUPS;
        // [0..1] ACTIVATION-POINTS: RunnableActivationPointRef
        protected BSW_INTERRUPT_ENTITYACTIVATION_POINTS m_ACTIVATION_POINTS;
        // [0..1] CALL-POINTS: FunctionCallPoint. In case of BswSchedulable EntryPoints, the direct or indirect call points (in other Schedulable EntryPoints) of the EntryPoint.  In case of BswDrivenInterruptCategory InterruptSource a callpoint must exist for each BswCalledEntry/BswCalledAlarmNotification.
        protected BSW_INTERRUPT_ENTITYCALL_POINTS m_CALL_POINTS;
        // [0..*] CALLED-ENTRYS: BswOsReference
        protected BSW_INTERRUPT_ENTITYCALLED_ENTRYS m_CALLED_ENTRYS;
        // [0..1] DATA-RECEIVE-POINTS: VariableAccess
        protected BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS m_DATA_RECEIVE_POINTS;
        // [0..1] DATA-SEND-POINTS: VariableAccess
        protected BSW_INTERRUPT_ENTITYDATA_SEND_POINTS m_DATA_SEND_POINTS;
        // [0..1] IMPLEMENTED-ENTRY-REF: BswSchedulableEntryRef (optional) Reference to the Schedulable Entry the EntryPoint belongs to.
        protected BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF m_IMPLEMENTED_ENTRY_REF;
        // [0..1] ISSUED-TRIGGERS: TriggerRef
        protected BSW_INTERRUPT_ENTITYISSUED_TRIGGERS m_ISSUED_TRIGGERS;
        // [0..1] MANAGED-MODE-GROUPS: ModeGroupInAtomicSwcInstanceRef
        protected BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS m_MANAGED_MODE_GROUPS;
        // [0..1] SCHEDULER-NAME-PREFIX-REF: BswModuleEntityRef The name of the BswModuleDescription that schedules the callback.
        protected BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF m_SCHEDULER_NAME_PREFIX_REF;
        // [0..1] VARIATION-POINT: VariationPoint
        protected VARIATION_POINT m_VARIATION_POINT;
        // [0..1] INTERRUPT-CATEGORY: BswInterruptCategory
        protected BSW_INTERRUPT_CATEGORY m_INTERRUPT_CATEGORY;
        // [0..1] INTERRUPT-SOURCE: String. Source of the interrupt (specific interrupt vector, etc.). This is only mandatory for BswDrivenInterruptCategory InterruptSource.  An example for the AUTOSAR_ASR411 is: BSW_DRIVEN_CATEGORY_1_ISR_TYPE_2:Gpt_SchedulableEntryIsr_0_000
        protected STRING m_INTERRUPT_SOURCE;

        /// <summary>
        /// Every property here is a plain accessor with no checks. A null value means the element
        /// is absent, and WriteXml then leaves it out entirely.
        /// </summary>
        public BSW_INTERRUPT_ENTITYSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYACTIVATION_REASONS ACTIVATION_REASONS
        {
            get
            {
                return m_ACTIVATION_REASONS;
            }
            set
            {
                m_ACTIVATION_REASONS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS CAN_ENTER_EXCLUSIVE_AREA_REFS
        {
            get
            {
                return m_CAN_ENTER_EXCLUSIVE_AREA_REFS;
            }
            set
            {
                m_CAN_ENTER_EXCLUSIVE_AREA_REFS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS EXCLUSIVE_AREA_NESTING_ORDER_REFS
        {
            get
            {
                return m_EXCLUSIVE_AREA_NESTING_ORDER_REFS;
            }
            set
            {
                m_EXCLUSIVE_AREA_NESTING_ORDER_REFS = value;
            }
        }
        public TIME_VALUE MINIMUM_START_INTERVAL
        {
            get
            {
                return m_MINIMUM_START_INTERVAL;
            }
            set
            {
                m_MINIMUM_START_INTERVAL = value;
            }
        }
        public REENTRANCY_LEVEL_ENUM REENTRANCY_LEVEL
        {
            get
            {
                return m_REENTRANCY_LEVEL;
            }
            set
            {
                m_REENTRANCY_LEVEL = value;
            }
        }
        public BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS RUNS_INSIDE_EXCLUSIVE_AREA_REFS
        {
            get
            {
                return m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS;
            }
            set
            {
                m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF SW_ADDR_METHOD_REF
        {
            get
            {
                return m_SW_ADDR_METHOD_REF;
            }
            set
            {
                m_SW_ADDR_METHOD_REF = value;
            }
        }
        public BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS ACCESSED_MODE_GROUPS
        {
            get
            {
                return m_ACCESSED_MODE_GROUPS;
            }
            set
            {
                m_ACCESSED_MODE_GROUPS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYACTIVATION_POINTS ACTIVATION_POINTS
        {
            get
            {
                return m_ACTIVATION_POINTS;
            }
            set
            {
                m_ACTIVATION_POINTS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYCALL_POINTS CALL_POINTS
        {
            get
            {
                return m_CALL_POINTS;
            }
            set
            {
                m_CALL_POINTS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYCALLED_ENTRYS CALLED_ENTRYS
        {
            get
            {
                return m_CALLED_ENTRYS;
            }
            set
            {
                m_CALLED_ENTRYS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS DATA_RECEIVE_POINTS
        {
            get
            {
                return m_DATA_RECEIVE_POINTS;
            }
            set
            {
                m_DATA_RECEIVE_POINTS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYDATA_SEND_POINTS DATA_SEND_POINTS
        {
            get
            {
                return m_DATA_SEND_POINTS;
            }
            set
            {
                m_DATA_SEND_POINTS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF IMPLEMENTED_ENTRY_REF
        {
            get
            {
                return m_IMPLEMENTED_ENTRY_REF;
            }
            set
            {
                m_IMPLEMENTED_ENTRY_REF = value;
            }
        }
        public BSW_INTERRUPT_ENTITYISSUED_TRIGGERS ISSUED_TRIGGERS
        {
            get
            {
                return m_ISSUED_TRIGGERS;
            }
            set
            {
                m_ISSUED_TRIGGERS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS MANAGED_MODE_GROUPS
        {
            get
            {
                return m_MANAGED_MODE_GROUPS;
            }
            set
            {
                m_MANAGED_MODE_GROUPS = value;
            }
        }
        public BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF SCHEDULER_NAME_PREFIX_REF
        {
            get
            {
                return m_SCHEDULER_NAME_PREFIX_REF;
            }
            set
            {
                m_SCHEDULER_NAME_PREFIX_REF = value;
            }
        }
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }
        public BSW_INTERRUPT_CATEGORY INTERRUPT_CATEGORY
        {
            get
            {
                return m_INTERRUPT_CATEGORY;
            }
            set
            {
                m_INTERRUPT_CATEGORY = value;
            }
        }
        /// <summary>
        /// INTERRUPT-SOURCE is the last child written by WriteXml and the last one Scan looks for,
        /// so it always comes after INTERRUPT-CATEGORY.
        /// </summary>
        public STRING INTERRUPT_SOURCE
        {
            get
            {
                return m_INTERRUPT_SOURCE;
            }
            set
            {
                m_INTERRUPT_SOURCE = value;
            }
        }

        /// <summary>
        /// Leaves every field null, including SHORT-NAME. Scan throws MissingElement when
        /// SHORT-NAME is absent, so an object built here needs a short name before its XML can be
        /// read back.
        /// </summary>
        public BSW_INTERRUPT_ENTITY()
        {
        }

        /// <summary>
        /// sType is the type name the parent expects for this tag, and WriteXml uses it to decide
        /// whether xsi:type must be written. Unlike WriteXml, this method also runs the VToolbox
        /// check and ends the element with CRLF.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Runs before any output is produced; FromXml makes the same check before scanning.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            WriteXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes the start tag with its attributes, then the children, then the end tag. It
        /// neither checks VToolbox nor appends the trailing line break that ToXml adds.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag: fixed allowances plus eight output characters per
            // attribute character, which leaves room for escaping. With the tag
            // BSW-INTERRUPT-ENTITY (20 characters) and no attributes, this gives 5+20+5+5+8+20+12
            // = 75, which is reserved before anything is appended.
            int nSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 20 + 12;
            sbXml.Reserve((uint)nSize);
            // sTag is appended as given, without escaping, so it must already be a valid element
            // name.
            sbXml.Append('<');
            sbXml.Append(sTag);
            // When the parent declared a different type for this tag, the concrete type is named
            // with xsi:type. When sType equals BSW-INTERRUPT-ENTITY, the attribute is omitted.
            if (sType != "BSW-INTERRUPT-ENTITY")
            {
                sbXml.Append(" xsi:type=\"BSW-INTERRUPT-ENTITY\"");
            }
            // Each attribute is written only when its value is non-null, and its value goes
            // through AppendEscaped rather than a plain Append.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>' and a line break, even when no child
            // follows. An object with every field null therefore still yields a start and end tag
            // pair, never a self-closing tag.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the exact order Scan reads them: SHORT-NAME through
            // ANNOTATIONS first, then this entity's own elements. Moving one call here without
            // moving the matching block in Scan makes that element unreadable on the way back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS sits between SHORT-NAME and LONG-NAME, which is exactly where
            // Scan tries it.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Wrapper children receive only the tag name. Single-valued children such as
                // LONG-NAME also receive the schema type name expected at that position.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_ACTIVATION_REASONS != null)
            {
                m_ACTIVATION_REASONS.ToXml(sbXml, "ACTIVATION-REASONS");
            }
            if (m_CAN_ENTER_EXCLUSIVE_AREA_REFS != null)
            {
                m_CAN_ENTER_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "CAN-ENTER-EXCLUSIVE-AREA-REFS");
            }
            if (m_EXCLUSIVE_AREA_NESTING_ORDER_REFS != null)
            {
                m_EXCLUSIVE_AREA_NESTING_ORDER_REFS.ToXml(sbXml, "EXCLUSIVE-AREA-NESTING-ORDER-REFS");
            }
            if (m_MINIMUM_START_INTERVAL != null)
            {
                m_MINIMUM_START_INTERVAL.ToXml(sbXml, "MINIMUM-START-INTERVAL", "TIME-VALUE");
            }
            if (m_REENTRANCY_LEVEL != null)
            {
                m_REENTRANCY_LEVEL.ToXml(sbXml, "REENTRANCY-LEVEL", "REENTRANCY-LEVEL-ENUM");
            }
            if (m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS != null)
            {
                m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS.ToXml(sbXml, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
            }
            if (m_SW_ADDR_METHOD_REF != null)
            {
                // Reference children are given a type name made from this element's name and the
                // child's name, the same pattern as the field types such as
                // BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF.
                m_SW_ADDR_METHOD_REF.ToXml(sbXml, "SW-ADDR-METHOD-REF", "BSW-INTERRUPT-ENTITYSW-ADDR-METHOD-REF");
            }
            if (m_ACCESSED_MODE_GROUPS != null)
            {
                m_ACCESSED_MODE_GROUPS.ToXml(sbXml, "ACCESSED-MODE-GROUPS");
            }
            if (m_ACTIVATION_POINTS != null)
            {
                m_ACTIVATION_POINTS.ToXml(sbXml, "ACTIVATION-POINTS");
            }
            if (m_CALL_POINTS != null)
            {
                m_CALL_POINTS.ToXml(sbXml, "CALL-POINTS");
            }
            if (m_CALLED_ENTRYS != null)
            {
                m_CALLED_ENTRYS.ToXml(sbXml, "CALLED-ENTRYS");
            }
            if (m_DATA_RECEIVE_POINTS != null)
            {
                m_DATA_RECEIVE_POINTS.ToXml(sbXml, "DATA-RECEIVE-POINTS");
            }
            if (m_DATA_SEND_POINTS != null)
            {
                m_DATA_SEND_POINTS.ToXml(sbXml, "DATA-SEND-POINTS");
            }
            if (m_IMPLEMENTED_ENTRY_REF != null)
            {
                m_IMPLEMENTED_ENTRY_REF.ToXml(sbXml, "IMPLEMENTED-ENTRY-REF", "BSW-INTERRUPT-ENTITYIMPLEMENTED-ENTRY-REF");
            }
            if (m_ISSUED_TRIGGERS != null)
            {
                m_ISSUED_TRIGGERS.ToXml(sbXml, "ISSUED-TRIGGERS");
            }
            if (m_MANAGED_MODE_GROUPS != null)
            {
                m_MANAGED_MODE_GROUPS.ToXml(sbXml, "MANAGED-MODE-GROUPS");
            }
            if (m_SCHEDULER_NAME_PREFIX_REF != null)
            {
                m_SCHEDULER_NAME_PREFIX_REF.ToXml(sbXml, "SCHEDULER-NAME-PREFIX-REF", "BSW-INTERRUPT-ENTITYSCHEDULER-NAME-PREFIX-REF");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_INTERRUPT_CATEGORY != null)
            {
                m_INTERRUPT_CATEGORY.ToXml(sbXml, "INTERRUPT-CATEGORY", "BSW-INTERRUPT-CATEGORY");
            }
            if (m_INTERRUPT_SOURCE != null)
            {
                m_INTERRUPT_SOURCE.ToXml(sbXml, "INTERRUPT-SOURCE", "STRING");
            }
            // Closes with the same sTag used for the start tag, so a caller-chosen element name is
            // kept on both ends.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is expected to be BSW-INTERRUPT-ENTITY. The using
        /// block disposes the scanner whether Scan returns or throws. The end-tag flag that Scan
        /// reports is not used any further here.
        /// </summary>
        public static BSW_INTERRUPT_ENTITY FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BSW-INTERRUPT-ENTITY", false))
            {
                bool bScanEndTag;
                return Scan(s, out bScanEndTag);
            }
        }

        // true if the scanner's buffer holds sText at the current position
        private static unsafe bool MatchesAt(global::Native.XmlStreamScanner s, string sText)
        {
            // The pointer reads sText.Length characters with no bounds check, so the caller must
            // first Reserve at least that many; every caller here does, for example Reserve(5)
            // before testing "UUID=". An empty sText matches at once.
            char* p = s.Buffer + s.Position;
            for (int i = 0; i < sText.Length; i++)
            {
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }

        // pushes sTag and consumes its start tag name if it follows; the caller pops
        private static bool ScanChildStart(global::Native.XmlStreamScanner s, string sTag)
        {
            // Depth and TagStack are updated before the match is attempted. The caller must
            // therefore decrement Depth after every call, matched or not, which Scan does after
            // each child.
            s.SkipWhitespace();
            s.Depth++;
            s.TagStack[s.Depth] = sTag;
            // Reserves room for '<', the tag and one more character, the one IsNameEnd inspects.
            s.Reserve(sTag.Length + 2);
            uint nLength = (uint)sTag.Length + 1u;
            // IsNameEnd at offset nLength makes the match exact. Looking for SHORT-NAME at
            // "<SHORT-NAME-FRAGMENTS" fails because '-' follows the name, while "<SHORT-NAME>"
            // passes. For DESC, nLength is 5 and the character checked is the sixth one.
            if (!MatchesAt(s, "<" + sTag) || !s.IsNameEnd(nLength))
            {
                return false;
            }
            // Only the '<' and the name are consumed. The child's own Scan reads its attributes
            // and the end of its start tag from here.
            s.Position += nLength;
            return true;
        }

        /// <summary>
        /// Consumes a child's closing tag after the child's Scan reported that one remains. Any
        /// other closing tag at this point throws rather than being skipped.
        /// </summary>
        private static unsafe void ScanChildEnd(global::Native.XmlStreamScanner s, string sTag)
        {
            // Reserves room for "</", the tag and the character after it; for DESC that is 7
            // characters.
            s.Reserve(sTag.Length + 3);
            if (!MatchesAt(s, "</" + sTag))
            {
                s.ThrowEndTagMismatch(sTag);
            }
            // Moves past "</" and the name. If the next character is not '>', SkipToTagEnd handles
            // the rest of the tag.
            s.Position += (uint)sTag.Length + 2u;
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                s.SkipToTagEnd();
            }
        }

        /// <summary>
        /// Reads from just after the start tag's name: first the attributes, then the children in
        /// their fixed order if the tag was not self-closing. bScanEndTag tells the caller whether
        /// this element's closing tag still has to be consumed, just as Scan itself checks bEnd
        /// before calling ScanChildEnd.
        /// </summary>
        internal static unsafe BSW_INTERRUPT_ENTITY Scan(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // Any field not found in the input stays null. Attributes other than S, T and UUID are
            // skipped and not stored anywhere.
            BSW_INTERRUPT_ENTITY a = new BSW_INTERRUPT_ENTITY();
            // These flags record which attributes have been seen, so that a second occurrence can
            // be rejected.
            bool bHasS = false;
            bool bHasT = false;
            bool bHasUUID = false;
            while (true)
            {
                s.SkipWhitespace();
                // Five characters is the length of the longest name tested, "UUID=". It also
                // covers the two characters read for "/>".
                s.Reserve(5);
                // CurrentAttribute is set to the attribute being tried at each step and is cleared
                // to null once the loop ends.
                s.CurrentAttribute = "S";
                // The '=' is part of each match, so an attribute named SX does not count as S. An
                // attribute written with whitespace before '=' does not match either and ends up
                // in SkipAttribute.
                if (MatchesAt(s, "S="))
                {
                    s.Position += 2u;
                    // A second S attribute throws DuplicateAttribute instead of overwriting the
                    // first value; T and UUID below follow the same rule.
                    if (bHasS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);
                    }
                    a.m_S = s.ReadAttributeValue();
                    bHasS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    if (MatchesAt(s, "T="))
                    {
                        s.Position += 2u;
                        if (bHasT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);
                        }
                        a.m_T = s.ReadAttributeValue();
                        bHasT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        if (MatchesAt(s, "UUID="))
                        {
                            s.Position += 5u;
                            if (bHasUUID)
                            {
                                throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Location);
                            }
                            a.m_UUID = s.ReadAttributeValue();
                            bHasUUID = true;
                        }
                        else
                        {
                            // The end of the start tag is tested only when none of the three names
                            // match: '>' means content follows, and "/>" means an empty element.
                            // Anything else is an unrecognised attribute, skipped so the loop can
                            // examine the next one. Because of short-circuiting, Position + 1 is
                            // read only after a '/' has been seen.
                            if (s.Buffer[s.Position] == '>' || s.Buffer[s.Position] == '/' && s.Buffer[s.Position + 1u] == '>')
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            s.CurrentAttribute = null;
            bScanEndTag = true;
            // After '>', children follow, so bScanEndTag stays true. Otherwise the tag ends in
            // "/>" and ScanTagClose sets the flag; when it is false, no child is read and every
            // child field stays null.
            if (s.Buffer[s.Position] == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.ScanTagClose();
            }
            if (bScanEndTag)
            {
                bool bEnd;
                // SHORT-NAME is the only required child, and a missing one throws MissingElement.
                // For it and every child below, ScanChildEnd runs only when the child's Scan
                // reports that a closing tag remains.
                if (ScanChildStart(s, "SHORT-NAME"))
                {
                    a.m_SHORT_NAME = IDENTIFIER.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "SHORT-NAME");
                    }
                }
                else
                {
                    // No Depth decrement is needed on this path because the exception abandons the
                    // whole scan.
                    throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.Location);
                }
                // Undoes the Depth increment from ScanChildStart. The same pairing follows every
                // child below, whether that child was present or not.
                s.Depth--;
                // Each optional child is tried once at the current position. A miss leaves its
                // field null and moves past nothing but whitespace, so the next name is tried at
                // the same spot. An element that is out of order or repeated is not consumed by
                // any later test.
                if (ScanChildStart(s, "SHORT-NAME-FRAGMENTS"))
                {
                    a.m_SHORT_NAME_FRAGMENTS = BSW_INTERRUPT_ENTITYSHORT_NAME_FRAGMENTS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "SHORT-NAME-FRAGMENTS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "LONG-NAME"))
                {
                    a.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "LONG-NAME");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "DESC"))
                {
                    a.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "DESC");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "CATEGORY"))
                {
                    a.m_CATEGORY = CATEGORY_STRING.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "CATEGORY");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "ADMIN-DATA"))
                {
                    a.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "ADMIN-DATA");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "INTRODUCTION"))
                {
                    a.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "INTRODUCTION");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "ANNOTATIONS"))
                {
                    a.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "ANNOTATIONS");
                    }
                }
                s.Depth--;
                // From here on the elements are this entity's own, in the same sequence WriteXml
                // emits them after ANNOTATIONS.
                if (ScanChildStart(s, "ACTIVATION-REASONS"))
                {
                    a.m_ACTIVATION_REASONS = BSW_INTERRUPT_ENTITYACTIVATION_REASONS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "ACTIVATION-REASONS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
                {
                    a.m_CAN_ENTER_EXCLUSIVE_AREA_REFS = BSW_INTERRUPT_ENTITYCAN_ENTER_EXCLUSIVE_AREA_REFS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "CAN-ENTER-EXCLUSIVE-AREA-REFS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "EXCLUSIVE-AREA-NESTING-ORDER-REFS"))
                {
                    a.m_EXCLUSIVE_AREA_NESTING_ORDER_REFS = BSW_INTERRUPT_ENTITYEXCLUSIVE_AREA_NESTING_ORDER_REFS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "EXCLUSIVE-AREA-NESTING-ORDER-REFS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "MINIMUM-START-INTERVAL"))
                {
                    a.m_MINIMUM_START_INTERVAL = TIME_VALUE.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "MINIMUM-START-INTERVAL");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "REENTRANCY-LEVEL"))
                {
                    a.m_REENTRANCY_LEVEL = REENTRANCY_LEVEL_ENUM.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "REENTRANCY-LEVEL");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
                {
                    a.m_RUNS_INSIDE_EXCLUSIVE_AREA_REFS = BSW_INTERRUPT_ENTITYRUNS_INSIDE_EXCLUSIVE_AREA_REFS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "RUNS-INSIDE-EXCLUSIVE-AREA-REFS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "SW-ADDR-METHOD-REF"))
                {
                    a.m_SW_ADDR_METHOD_REF = BSW_INTERRUPT_ENTITYSW_ADDR_METHOD_REF.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "SW-ADDR-METHOD-REF");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "ACCESSED-MODE-GROUPS"))
                {
                    a.m_ACCESSED_MODE_GROUPS = BSW_INTERRUPT_ENTITYACCESSED_MODE_GROUPS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "ACCESSED-MODE-GROUPS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "ACTIVATION-POINTS"))
                {
                    a.m_ACTIVATION_POINTS = BSW_INTERRUPT_ENTITYACTIVATION_POINTS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "ACTIVATION-POINTS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "CALL-POINTS"))
                {
                    a.m_CALL_POINTS = BSW_INTERRUPT_ENTITYCALL_POINTS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "CALL-POINTS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "CALLED-ENTRYS"))
                {
                    a.m_CALLED_ENTRYS = BSW_INTERRUPT_ENTITYCALLED_ENTRYS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "CALLED-ENTRYS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "DATA-RECEIVE-POINTS"))
                {
                    a.m_DATA_RECEIVE_POINTS = BSW_INTERRUPT_ENTITYDATA_RECEIVE_POINTS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "DATA-RECEIVE-POINTS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "DATA-SEND-POINTS"))
                {
                    a.m_DATA_SEND_POINTS = BSW_INTERRUPT_ENTITYDATA_SEND_POINTS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "DATA-SEND-POINTS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "IMPLEMENTED-ENTRY-REF"))
                {
                    a.m_IMPLEMENTED_ENTRY_REF = BSW_INTERRUPT_ENTITYIMPLEMENTED_ENTRY_REF.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "IMPLEMENTED-ENTRY-REF");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "ISSUED-TRIGGERS"))
                {
                    a.m_ISSUED_TRIGGERS = BSW_INTERRUPT_ENTITYISSUED_TRIGGERS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "ISSUED-TRIGGERS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "MANAGED-MODE-GROUPS"))
                {
                    a.m_MANAGED_MODE_GROUPS = BSW_INTERRUPT_ENTITYMANAGED_MODE_GROUPS.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "MANAGED-MODE-GROUPS");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "SCHEDULER-NAME-PREFIX-REF"))
                {
                    a.m_SCHEDULER_NAME_PREFIX_REF = BSW_INTERRUPT_ENTITYSCHEDULER_NAME_PREFIX_REF.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "SCHEDULER-NAME-PREFIX-REF");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "VARIATION-POINT"))
                {
                    a.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "VARIATION-POINT");
                    }
                }
                s.Depth--;
                if (ScanChildStart(s, "INTERRUPT-CATEGORY"))
                {
                    a.m_INTERRUPT_CATEGORY = BSW_INTERRUPT_CATEGORY.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "INTERRUPT-CATEGORY");
                    }
                }
                s.Depth--;
                // INTERRUPT-SOURCE is the last child tried; anything after it is left for the
                // caller.
                if (ScanChildStart(s, "INTERRUPT-SOURCE"))
                {
                    a.m_INTERRUPT_SOURCE = STRING.Scan(s, out bEnd);
                    if (bEnd)
                    {
                        ScanChildEnd(s, "INTERRUPT-SOURCE");
                    }
                }
                s.Depth--;
            }
            // Skips trailing whitespace because ScanChildEnd matches "</" at the exact current
            // position without skipping any whitespace first.
            s.SkipWhitespace();
            return a;
        }
    }
}
