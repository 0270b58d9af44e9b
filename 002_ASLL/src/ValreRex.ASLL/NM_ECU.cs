/*
 * Converts one XML element of this dialect to and from an object that holds its child values.
 * ToXml and ToXmlInternal write the start tag with the optional S, T and UUID attributes, then
 * each non-null child in a fixed order, and each child writes itself. FromXml wraps a string in a
 * scanner, and FromXmlInternal reads the attributes in any order, then reads the children in that
 * same fixed order, passing each to its own type's FromXmlInternal on the shared scanner. The
 * scanner's position, depth, tag slots and current-attribute name are shared state: each child
 * step must leave the position after that child and the depth where it started. On read,
 * SHORT-NAME is the only required child; every other child may be absent.
 */
using __CLS_XML_SCANNER = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_ECU;
namespace ValreRex.ASLL
{
    using System;
    using ValreRex.Xml.Helper;

    public partial class NM_ECU : ARIdentifiable
    {
        /// <summary>
        /// Child values for this element: a null field means the child is absent, so ToXmlInternal
        /// writes no tag for it and FromXmlInternal leaves it null when the tag is not found at its
        /// slot.
        /// </summary>
        protected NM_ECUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        protected NM_ECUBUS_DEPENDENT_NM_ECUS m_BUS_DEPENDENT_NM_ECUS;
        protected NM_ECUBUS_SPECIFIC_NM_ECU m_BUS_SPECIFIC_NM_ECU;
        protected NM_ECUECU_INSTANCE_REF m_ECU_INSTANCE_REF;
        /// <summary>
        /// Each BOOLEAN field maps to one flag element of type BOOLEAN; these fields are tested
        /// against null, so only null suppresses the element on write, whatever value a non-null
        /// instance holds.
        /// </summary>
        protected BOOLEAN m_NM_BUS_SYNCHRONIZATION_ENABLED;
        protected BOOLEAN m_NM_COM_CONTROL_ENABLED;
        protected NM_COORDINATOR m_NM_COORDINATOR;
        /// <summary>
        /// Holds the NM-CYCLETIME-MAIN-FUNCTION child, read by TIME_VALUE.FromXmlInternal and
        /// written with the type name TIME-VALUE.
        /// </summary>
        protected TIME_VALUE m_NM_CYCLETIME_MAIN_FUNCTION;
        protected BOOLEAN m_NM_MULTIPLE_CHANNELS_ENABLED;
        protected BOOLEAN m_NM_NODE_DETECTION_ENABLED;
        protected BOOLEAN m_NM_NODE_ID_ENABLED;
        protected BOOLEAN m_NM_PASSIVE_MODE_ENABLED;
        protected BOOLEAN m_NM_PDU_RX_INDICATION_ENABLED;
        protected BOOLEAN m_NM_REMOTE_SLEEP_IND_ENABLED;
        protected BOOLEAN m_NM_REPEAT_MSG_IND_ENABLED;
        protected BOOLEAN m_NM_STATE_CHANGE_IND_ENABLED;
        protected BOOLEAN m_NM_USER_DATA_ENABLED;
        /// <summary>
        /// VARIATION-POINT is the last child on both read and write, so it is also the last slot
        /// FromXmlInternal tests before returning.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// This property and the ones after it store and return the field as given, with no checks;
        /// setting one to null drops that element from the next ToXml output, and the getter
        /// returns the same reference the setter stored.
        /// </summary>
        public NM_ECUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// This child is written through the two-argument ToXml, with a tag but no type name, as
        /// are SHORT-NAME-FRAGMENTS, ANNOTATIONS and BUS-SPECIFIC-NM-ECU.
        /// </summary>
        public NM_ECUBUS_DEPENDENT_NM_ECUS BUS_DEPENDENT_NM_ECUS
        {
            get
            {
                return m_BUS_DEPENDENT_NM_ECUS;
            }
            set
            {
                this.m_BUS_DEPENDENT_NM_ECUS = value;
            }
        }

        /// <summary>
        /// On read this slot comes directly after BUS-DEPENDENT-NM-ECUS and before
        /// ECU-INSTANCE-REF, and it is optional.
        /// </summary>
        public NM_ECUBUS_SPECIFIC_NM_ECU BUS_SPECIFIC_NM_ECU
        {
            get
            {
                return m_BUS_SPECIFIC_NM_ECU;
            }
            set
            {
                this.m_BUS_SPECIFIC_NM_ECU = value;
            }
        }

        /// <summary>
        /// Written with the type name NM-ECUECU-INSTANCE-REF and read by
        /// NM_ECUECU_INSTANCE_REF.FromXmlInternal.
        /// </summary>
        public NM_ECUECU_INSTANCE_REF ECU_INSTANCE_REF
        {
            get
            {
                return m_ECU_INSTANCE_REF;
            }
            set
            {
                this.m_ECU_INSTANCE_REF = value;
            }
        }

        /// <summary>
        /// The flag properties from here on all follow one pattern: the field is a BOOLEAN object,
        /// the element name is the property name with hyphens, and a null value means the element
        /// is not written.
        /// </summary>
        public BOOLEAN NM_BUS_SYNCHRONIZATION_ENABLED
        {
            get
            {
                return m_NM_BUS_SYNCHRONIZATION_ENABLED;
            }
            set
            {
                this.m_NM_BUS_SYNCHRONIZATION_ENABLED = value;
            }
        }

        public BOOLEAN NM_COM_CONTROL_ENABLED
        {
            get
            {
                return m_NM_COM_CONTROL_ENABLED;
            }
            set
            {
                this.m_NM_COM_CONTROL_ENABLED = value;
            }
        }

        /// <summary>
        /// The property has the same name as its type; the static call
        /// NM_COORDINATOR.FromXmlInternal in FromXmlInternal still binds to the type under C#'s
        /// rule for members named like their type.
        /// </summary>
        public NM_COORDINATOR NM_COORDINATOR
        {
            get
            {
                return m_NM_COORDINATOR;
            }
            set
            {
                this.m_NM_COORDINATOR = value;
            }
        }

        /// <summary>
        /// Written with the type name TIME-VALUE, between NM-COORDINATOR and
        /// NM-MULTIPLE-CHANNELS-ENABLED in both directions.
        /// </summary>
        public TIME_VALUE NM_CYCLETIME_MAIN_FUNCTION
        {
            get
            {
                return m_NM_CYCLETIME_MAIN_FUNCTION;
            }
            set
            {
                this.m_NM_CYCLETIME_MAIN_FUNCTION = value;
            }
        }

        public BOOLEAN NM_MULTIPLE_CHANNELS_ENABLED
        {
            get
            {
                return m_NM_MULTIPLE_CHANNELS_ENABLED;
            }
            set
            {
                this.m_NM_MULTIPLE_CHANNELS_ENABLED = value;
            }
        }

        public BOOLEAN NM_NODE_DETECTION_ENABLED
        {
            get
            {
                return m_NM_NODE_DETECTION_ENABLED;
            }
            set
            {
                this.m_NM_NODE_DETECTION_ENABLED = value;
            }
        }

        public BOOLEAN NM_NODE_ID_ENABLED
        {
            get
            {
                return m_NM_NODE_ID_ENABLED;
            }
            set
            {
                this.m_NM_NODE_ID_ENABLED = value;
            }
        }

        public BOOLEAN NM_PASSIVE_MODE_ENABLED
        {
            get
            {
                return m_NM_PASSIVE_MODE_ENABLED;
            }
            set
            {
                this.m_NM_PASSIVE_MODE_ENABLED = value;
            }
        }

        public BOOLEAN NM_PDU_RX_INDICATION_ENABLED
        {
            get
            {
                return m_NM_PDU_RX_INDICATION_ENABLED;
            }
            set
            {
                this.m_NM_PDU_RX_INDICATION_ENABLED = value;
            }
        }

        public BOOLEAN NM_REMOTE_SLEEP_IND_ENABLED
        {
            get
            {
                return m_NM_REMOTE_SLEEP_IND_ENABLED;
            }
            set
            {
                this.m_NM_REMOTE_SLEEP_IND_ENABLED = value;
            }
        }

        public BOOLEAN NM_REPEAT_MSG_IND_ENABLED
        {
            get
            {
                return m_NM_REPEAT_MSG_IND_ENABLED;
            }
            set
            {
                this.m_NM_REPEAT_MSG_IND_ENABLED = value;
            }
        }

        public BOOLEAN NM_STATE_CHANGE_IND_ENABLED
        {
            get
            {
                return m_NM_STATE_CHANGE_IND_ENABLED;
            }
            set
            {
                this.m_NM_STATE_CHANGE_IND_ENABLED = value;
            }
        }

        public BOOLEAN NM_USER_DATA_ENABLED
        {
            get
            {
                return m_NM_USER_DATA_ENABLED;
            }
            set
            {
                this.m_NM_USER_DATA_ENABLED = value;
            }
        }

        /// <summary>
        /// Also named like its type; the call VARIATION_POINT.FromXmlInternal resolves to the type
        /// for the same reason as NM_COORDINATOR.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Writes the element through ToXmlInternal and then a CR LF pair, so a call through this
        /// override ends with a line break after the end tag. ToXmlInternal stops at the end tag
        /// and leaves the line break to its caller.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate passed to the writer before the start tag: fixed amounts around the
            // tag name, and eight units per character of each present attribute. Example: sTag
            // "NM-ECU" (6), S and T null, UUID of 36 characters gives 5+6+5+0+5+0+8+288+6+12 =
            // 335.
            Int32 iSizeNeeded = 5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) + 5 + ((m_T == null) ? 0 : m_T.Length * 8) + 8 + ((m_UUID == null) ? 0 : m_UUID.Length * 8) + 6 + 12;
            // The estimate is cast to UInt32; only the start tag and its attributes are counted,
            // not the children written afterwards.
            sbXml.Align((UInt32)iSizeNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type is not
            // NM-ECU; a null sType also gets it, because string inequality with null is true.
            if (sType != "NM-ECU")
            {
                sbXml.Append(" xsi:type=\u0022NM-ECU\u0022");
            }

            // Each attribute is written only when non-null, and its value goes through
            // AppendEscaped; an empty string still produces the attribute with an empty value.
            if ((m_S != null))
            {
                sbXml.Append(" S=\u0022");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\u0022');
            }

            // T is handled the same way as S, independently, so any mix of the three attributes
            // can appear.
            if ((m_T != null))
            {
                sbXml.Append(" T=\u0022");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\u0022');
            }

            // UUID is the last attribute written; FromXmlInternal accepts the attributes in any
            // order, so this order only fixes the output form.
            if ((m_UUID != null))
            {
                sbXml.Append(" UUID=\u0022");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('\u0022');
            }

            // The start tag is always closed as a full tag with a line break, even when no child
            // follows; the matching end tag comes from AppendEndTag at the end.
            sbXml.Append('>', '\r', '\n');
            // Children are written in the same order FromXmlInternal tests for them; the reader
            // never looks back, so moving a write here without matching the read order leaves the
            // moved child unread. The reader requires SHORT-NAME, so output can only be read back
            // when m_SHORT_NAME is non-null.
            if ((m_SHORT_NAME != null))
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Fragments are written right after SHORT-NAME, matching the reader's second slot.
            if ((m_SHORT_NAME_FRAGMENTS != null))
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            // These identifiable children (LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION)
            // pass explicit type names, which each child can compare against its own default when
            // it writes its tag.
            if ((m_LONG_NAME != null))
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if ((m_DESC != null))
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if ((m_CATEGORY != null))
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if ((m_ADMIN_DATA != null))
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if ((m_INTRODUCTION != null))
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            // ANNOTATIONS uses the two-argument ToXml, like the other list-style children.
            if ((m_ANNOTATIONS != null))
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // The NM-ECU-specific children begin here: the bus lists, the ECU instance reference,
            // then the flags and settings.
            if ((m_BUS_DEPENDENT_NM_ECUS != null))
            {
                m_BUS_DEPENDENT_NM_ECUS.ToXml(sbXml, "BUS-DEPENDENT-NM-ECUS");
            }

            if ((m_BUS_SPECIFIC_NM_ECU != null))
            {
                m_BUS_SPECIFIC_NM_ECU.ToXml(sbXml, "BUS-SPECIFIC-NM-ECU");
            }

            if ((m_ECU_INSTANCE_REF != null))
            {
                // The type name passed here differs from the tag name, so the reference writes its
                // own type information when its ToXml needs it.
                m_ECU_INSTANCE_REF.ToXml(sbXml, "ECU-INSTANCE-REF", "NM-ECUECU-INSTANCE-REF");
            }

            // The flag children are each written with type BOOLEAN, in the order of the field
            // declarations, which is also the read order.
            if ((m_NM_BUS_SYNCHRONIZATION_ENABLED != null))
            {
                m_NM_BUS_SYNCHRONIZATION_ENABLED.ToXml(sbXml, "NM-BUS-SYNCHRONIZATION-ENABLED", "BOOLEAN");
            }

            if ((m_NM_COM_CONTROL_ENABLED != null))
            {
                m_NM_COM_CONTROL_ENABLED.ToXml(sbXml, "NM-COM-CONTROL-ENABLED", "BOOLEAN");
            }

            if ((m_NM_COORDINATOR != null))
            {
                m_NM_COORDINATOR.ToXml(sbXml, "NM-COORDINATOR", "NM-COORDINATOR");
            }

            // The one TIME-VALUE child sits between NM-COORDINATOR and the remaining flags.
            if ((m_NM_CYCLETIME_MAIN_FUNCTION != null))
            {
                m_NM_CYCLETIME_MAIN_FUNCTION.ToXml(sbXml, "NM-CYCLETIME-MAIN-FUNCTION", "TIME-VALUE");
            }

            if ((m_NM_MULTIPLE_CHANNELS_ENABLED != null))
            {
                m_NM_MULTIPLE_CHANNELS_ENABLED.ToXml(sbXml, "NM-MULTIPLE-CHANNELS-ENABLED", "BOOLEAN");
            }

            if ((m_NM_NODE_DETECTION_ENABLED != null))
            {
                m_NM_NODE_DETECTION_ENABLED.ToXml(sbXml, "NM-NODE-DETECTION-ENABLED", "BOOLEAN");
            }

            if ((m_NM_NODE_ID_ENABLED != null))
            {
                m_NM_NODE_ID_ENABLED.ToXml(sbXml, "NM-NODE-ID-ENABLED", "BOOLEAN");
            }

            if ((m_NM_PASSIVE_MODE_ENABLED != null))
            {
                m_NM_PASSIVE_MODE_ENABLED.ToXml(sbXml, "NM-PASSIVE-MODE-ENABLED", "BOOLEAN");
            }

            if ((m_NM_PDU_RX_INDICATION_ENABLED != null))
            {
                m_NM_PDU_RX_INDICATION_ENABLED.ToXml(sbXml, "NM-PDU-RX-INDICATION-ENABLED", "BOOLEAN");
            }

            if ((m_NM_REMOTE_SLEEP_IND_ENABLED != null))
            {
                m_NM_REMOTE_SLEEP_IND_ENABLED.ToXml(sbXml, "NM-REMOTE-SLEEP-IND-ENABLED", "BOOLEAN");
            }

            if ((m_NM_REPEAT_MSG_IND_ENABLED != null))
            {
                m_NM_REPEAT_MSG_IND_ENABLED.ToXml(sbXml, "NM-REPEAT-MSG-IND-ENABLED", "BOOLEAN");
            }

            if ((m_NM_STATE_CHANGE_IND_ENABLED != null))
            {
                m_NM_STATE_CHANGE_IND_ENABLED.ToXml(sbXml, "NM-STATE-CHANGE-IND-ENABLED", "BOOLEAN");
            }

            if ((m_NM_USER_DATA_ENABLED != null))
            {
                m_NM_USER_DATA_ENABLED.ToXml(sbXml, "NM-USER-DATA-ENABLED", "BOOLEAN");
            }

            // VARIATION-POINT is written last, matching the final read slot.
            if ((m_VARIATION_POINT != null))
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // The end tag uses the same sTag as the start tag, so a caller writing this object
            // under another tag name gets a matching pair.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole string whose root element is NM-ECU: builds a scanner over it for that
        /// root name and hands it to FromXmlInternal.
        /// </summary>
        public static NM_ECU FromXml(string sXml)
        {
            // Receives FromXmlInternal's end-tag flag; a caller that must match an end tag itself
            // needs it, but here it is discarded.
            Boolean b;
            // The using block disposes the scanner on return and also when parsing throws an
            // XmlScanException.
            using (__CLS_XML_SCANNER scanner = new __CLS_XML_SCANNER(sXml, "NM-ECU", false))
            {
                return FromXmlInternal(scanner, out b);
            }
        }
        /// <summary>
        /// Expects the scanner just past this element's name inside its start tag, which is where
        /// the callers in this file leave it before calling a child's FromXmlInternal. Reads the
        /// attributes, then the children, and sets bScanEndTag to tell the caller whether to match
        /// an end tag next, as the child blocks below do after each call.
        /// </summary>
        internal static unsafe NM_ECU FromXmlInternal(__CLS_XML_SCANNER s, out Boolean bScanEndTag)
        {
            // Every field starts null, and only the children actually matched are filled in.
            NM_ECU ele = new NM_ECU();
            // One flag per attribute, so a repeated attribute is caught no matter where it appears
            // among the others.
            Boolean flagS = false;
            Boolean flagT = false;
            Boolean flagUUID = false;
            // Each pass matches one attribute or ends the loop; the attributes can come in any
            // order.
            while (true)
            {
                // Moves past separators through ScanTabs; Align(5) then comes before reads at
                // offsets up to 4, the furthest any attribute test reaches (the UUID test reads
                // offset 4).
                s.ScanTabs();
                s.Align(5);
                // m_sCurr names the attribute being tested and stays set while BackScanString
                // reads its value; it is cleared after the loop.
                s.m_sCurr = "S";
                // S is matched on the name position and the one after it; the && chain stops at
                // the first mismatch, so other names fall through to the T test.
                if (s.m_pch[s.m_iPos] == 0x53U && s.m_pch[s.m_iPos +1] == 0x3DU)
                {
                    // The position moves past both matched positions before the duplicate check,
                    // so BackScanString starts right after them.
                    s.m_iPos += 2;
                    // A second S throws DuplicateAttr and keeps the first value; the same rule
                    // applies to T and UUID.
                    if (flagS) throw new XmlScanException(Error.DuplicateAttr, "S", s.m_xml);
                    // BackScanString reads the value at the current position and leaves the
                    // scanner ready for the next attribute.
                    ele.m_S = s.BackScanString();
                    flagS = true;
                }
                else
                {
                    s.m_sCurr = "T";
                    // Same two-position test as S for the T attribute.
                    if (s.m_pch[s.m_iPos] == 0x54U && s.m_pch[s.m_iPos +1] == 0x3DU)
                    {
                        s.m_iPos += 2;
                        if (flagT) throw new XmlScanException(Error.DuplicateAttr, "T", s.m_xml);
                        ele.m_T = s.BackScanString();
                        flagT = true;
                    }
                    else
                    {
                        s.m_sCurr = "UUID";
                        // UUID takes a one-position test, then one wide read from the same
                        // position, then a test at offset 4; the cheap first test rejects most
                        // positions before the wide read.
                        if (s.m_pch[s.m_iPos] == 0x55U && *((UInt64*)&s.m_pch[s.m_iPos]) == 0x0044004900550055UL && s.m_pch[s.m_iPos +4] == 0x3DU)
                        {
                            // Five positions are consumed before the value, against two for S and
                            // T, because the name is longer.
                            s.m_iPos += 5;
                            if (flagUUID) throw new XmlScanException(Error.DuplicateAttr, "UUID", s.m_xml);
                            ele.m_UUID = s.BackScanString();
                            flagUUID = true;
                        }
                        else
                        {
                            // Only two markers end the loop. Anything else goes to UnkAttr, and
                            // the loop depends on UnkAttr moving m_iPos or throwing, because
                            // otherwise the same position would be tested again forever.
                            if (s.m_pch[s.m_iPos] == 0x3EU || s.m_pch[s.m_iPos] == 0x2FU && s.m_pch[s.m_iPos +1] == 0x3EU) break;
                            else s.UnkAttr();
                        }
                    }
                }
            }

            // Clears the attribute name now that the attribute phase is over.
            s.m_sCurr = null;
            // The single-position marker means content follows: it is consumed, and the end-tag
            // flag stays true.
            bScanEndTag = true;
            if (s.m_pch[s.m_iPos] == 0x3EU)
            {
                s.m_iPos++;
            }
            else
            {
                // For the two-position marker, FindBackEndTag decides whether children are
                // scanned; its result is also what the caller gets back.
                bScanEndTag = s.FindBackEndTag();
            }

            // When false, no child slot is tried: only ScanTabs runs before return, and every
            // child field stays null.
            if (bScanEndTag)
            {
                // Each child slot follows the same steps: ScanTabs, raise m_iDepth, record the
                // expected tag name at the new depth, Align, test the opening tag, then lower
                // m_iDepth. The raise and lower pairs balance, so m_iDepth on return equals its
                // value on entry.
                s.ScanTabs();
                s.m_iDepth++;
                s.m_sArrTag[s.m_iDepth] = "SHORT-NAME";
                // The Align argument is one more than the opening advance: 12 here, then a move of
                // 11 when the tag matches. The closing check uses Align(13) and a move of 12, one
                // more again, because the end tag is one position longer.
                s.Align(12);
                // Tests the opening tag for SHORT-NAME with single-position and wide reads, then
                // IsEleEmpty at offset 11, just past the name. This is the only slot whose failure
                // throws: if the first child is not SHORT-NAME, MissingSubEle is raised.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x52U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0052004F00480053UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0041004E002D0054UL && *((UInt32*)&s.m_pch[s.m_iPos +9]) == 0x0045004DU
                 && s.IsEleEmpty(11))
                {
                    // The move of 11 leaves the scanner just past the child's name, which is where
                    // IDENTIFIER.FromXmlInternal expects to start, the same precondition this
                    // method has.
                    s.m_iPos += 11;
                    Boolean flagSHORT_NAME;
                    // The child's flag says whether an end tag follows its content; when false,
                    // nothing else is read for this child.
                    ele.m_SHORT_NAME = IDENTIFIER.FromXmlInternal(s, out flagSHORT_NAME);
                    if (flagSHORT_NAME)
                    {
                        s.Align(13);
                        // When an end tag is expected, the whole closing name is compared; any
                        // difference throws ThrowEleNotMatch with the expected tag name.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0052004F00480053UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0041004E002D0054UL || *((UInt32*)&s.m_pch[s.m_iPos+10]) != 0x0045004DU)
                            s.ThrowEleNotMatch("SHORT-NAME");
                        // The move of 12 passes the closing name; then exactly one terminating
                        // position must follow, otherwise ThrowUnkChar.
                        s.m_iPos += 12;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }
                else throw new XmlScanException(Error.MissingSubEle, "SHORT-NAME", s.m_xml);
                // The depth is lowered before the next ScanTabs, so separators between children
                // are scanned at this element's own depth.
                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // Optional slot: if the test fails, nothing is consumed, the field stays null, and
                // the next slot tests the same position. Here Align(22) pairs with an opening move
                // of 21 and a closing move of 22.
                s.m_sArrTag[s.m_iDepth] = "SHORT-NAME-FRAGMENTS";
                s.Align(22);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x52U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0052004F00480053UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0041004E002D0054UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0046002D0045004DUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004D004700410052UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x00530054004E0045UL && s.IsEleEmpty(21))
                {
                    s.m_iPos += 21;
                    Boolean flagSHORT_NAME_FRAGMENTS;
                    // The fragments child has its own nested parser type and gets the shared
                    // scanner positioned after its name.
                    ele.m_SHORT_NAME_FRAGMENTS = NM_ECUSHORT_NAME_FRAGMENTS.FromXmlInternal(s, out flagSHORT_NAME_FRAGMENTS);
                    if (flagSHORT_NAME_FRAGMENTS)
                    {
                        s.Align(23);
                        // Closing check for the fragments tag; the closing compares run one
                        // position later than the opening ones because of the extra leading
                        // position.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0052004F00480053UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0041004E002D0054UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0046002D0045004DUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004D004700410052UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x00530054004E0045UL)
                            s.ThrowEleNotMatch("SHORT-NAME-FRAGMENTS");
                        s.m_iPos += 22;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // LONG-NAME: Align(11), opening move 10, closing Align(12) and move 11. If it
                // appears before SHORT-NAME-FRAGMENTS in the input, the fragments slot has already
                // been passed and fragments that come after it are not read.
                s.m_sArrTag[s.m_iDepth] = "LONG-NAME";
                s.Align(11);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x47U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0047004E004F004CUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x004D0041004E002DUL && s.m_pch[s.m_iPos +9] == 0x45U
                 && s.IsEleEmpty(10))
                {
                    s.m_iPos += 10;
                    Boolean flagLONG_NAME;
                    // The long name is read as MULTILANGUAGE_LONG_NAME, the same type name
                    // ToXmlInternal passes when writing it.
                    ele.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlInternal(s, out flagLONG_NAME);
                    if (flagLONG_NAME)
                    {
                        s.Align(12);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0047004E004F004CUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x004D0041004E002DUL || s.m_pch[s.m_iPos+10] != 0x45U)
                            s.ThrowEleNotMatch("LONG-NAME");
                        s.m_iPos += 11;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // DESC has the shortest tag name here: Align(6), opening move 5, closing move 6.
                s.m_sArrTag[s.m_iDepth] = "DESC";
                s.Align(6);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x43U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0043005300450044UL && s.IsEleEmpty(5))
                {
                    s.m_iPos += 5;
                    Boolean flagDESC;
                    // The description is read as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the
                    // write type.
                    ele.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlInternal(s, out flagDESC);
                    if (flagDESC)
                    {
                        s.Align(7);
                        // Closing check for DESC: one small compare for the leading positions and
                        // one wide compare covering the name.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0043005300450044UL)
                            s.ThrowEleNotMatch("DESC");
                        s.m_iPos += 6;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // CATEGORY: opening move 9 and closing move 10; the value is read as
                // CATEGORY_STRING.
                s.m_sArrTag[s.m_iDepth] = "CATEGORY";
                s.Align(10);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x45U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0045005400410043UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x00590052004F0047UL && s.IsEleEmpty(9))
                {
                    s.m_iPos += 9;
                    Boolean flagCATEGORY;
                    ele.m_CATEGORY = CATEGORY_STRING.FromXmlInternal(s, out flagCATEGORY);
                    if (flagCATEGORY)
                    {
                        s.Align(11);
                        // Closing check for CATEGORY, with two wide compares after the leading
                        // positions.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0045005400410043UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x00590052004F0047UL)
                            s.ThrowEleNotMatch("CATEGORY");
                        s.m_iPos += 10;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // ADMIN-DATA: opening move 11 and closing move 12; read through
                // ADMIN_DATA.FromXmlInternal.
                s.m_sArrTag[s.m_iDepth] = "ADMIN-DATA";
                s.Align(12);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x49U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0049004D00440041UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x00410044002D004EUL
                 && *((UInt32*)&s.m_pch[s.m_iPos +9]) == 0x00410054U && s.IsEleEmpty(11))
                {
                    s.m_iPos += 11;
                    Boolean flagADMIN_DATA;
                    ele.m_ADMIN_DATA = ADMIN_DATA.FromXmlInternal(s, out flagADMIN_DATA);
                    if (flagADMIN_DATA)
                    {
                        s.Align(13);
                        // Closing check for ADMIN-DATA, ending with a narrower compare that covers
                        // the last positions of the name.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0049004D00440041UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x00410044002D004EUL || *((UInt32*)&s.m_pch[s.m_iPos+10]) != 0x00410054U)
                            s.ThrowEleNotMatch("ADMIN-DATA");
                        s.m_iPos += 12;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // INTRODUCTION: opening move 13 and closing move 14; read as DOCUMENTATION_BLOCK,
                // the type ToXmlInternal writes it with.
                s.m_sArrTag[s.m_iDepth] = "INTRODUCTION";
                s.Align(14);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x52U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x00520054004E0049UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x004300550044004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004E004F00490054UL && s.IsEleEmpty(13))
                {
                    s.m_iPos += 13;
                    Boolean flagINTRODUCTION;
                    ele.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlInternal(s, out flagINTRODUCTION);
                    if (flagINTRODUCTION)
                    {
                        s.Align(15);
                        // Closing check for INTRODUCTION, using three wide compares after the
                        // leading positions.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x00520054004E0049UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x004300550044004FUL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004E004F00490054UL)
                            s.ThrowEleNotMatch("INTRODUCTION");
                        s.m_iPos += 14;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // ANNOTATIONS: opening move 12 and closing move 13. This is the last of the slots
                // shared with the identifiable base data; the NM-ECU-specific slots follow.
                s.m_sArrTag[s.m_iDepth] = "ANNOTATIONS";
                s.Align(13);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x4FU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x004F004E004E0041UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0049005400410054UL && *((UInt32*)&s.m_pch[s.m_iPos +9]) == 0x004E004FU
                 && s.m_pch[s.m_iPos +11] == 0x53U && s.IsEleEmpty(12))
                {
                    s.m_iPos += 12;
                    Boolean flagANNOTATIONS;
                    ele.m_ANNOTATIONS = ANNOTATIONS.FromXmlInternal(s, out flagANNOTATIONS);
                    if (flagANNOTATIONS)
                    {
                        s.Align(14);
                        // Closing check for ANNOTATIONS; the last single-position compare covers
                        // the final position of the name.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x004F004E004E0041UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0049005400410054UL || *((UInt32*)&s.m_pch[s.m_iPos+10]) != 0x004E004FU
                         || s.m_pch[s.m_iPos+12] != 0x53U)
                            s.ThrowEleNotMatch("ANNOTATIONS");
                        s.m_iPos += 13;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // BUS-DEPENDENT-NM-ECUS: Align(23), opening move 22 and closing move 23; this is
                // one of the longer list tags.
                s.m_sArrTag[s.m_iDepth] = "BUS-DEPENDENT-NM-ECUS";
                s.Align(23);
                // This test and the BUS-SPECIFIC-NM-ECU test share their first wide compare and
                // separate only from offset 5, so a tag that matches only that shared part fails
                // both.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x2DU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x002D005300550042UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0045005000450044UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004E00450044004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004D004E002D0054UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x005500430045002DUL
                 && s.m_pch[s.m_iPos +21] == 0x53U && s.IsEleEmpty(22))
                {
                    s.m_iPos += 22;
                    Boolean flagBUS_DEPENDENT_NM_ECUS;
                    // The list parser reads every entry of this list; when it returns, the scanner
                    // is at this child's end tag or past it, depending on the flag.
                    ele.m_BUS_DEPENDENT_NM_ECUS = NM_ECUBUS_DEPENDENT_NM_ECUS.FromXmlInternal(s, out flagBUS_DEPENDENT_NM_ECUS);
                    if (flagBUS_DEPENDENT_NM_ECUS)
                    {
                        s.Align(24);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x002D005300550042UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0045005000450044UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004E00450044004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004D004E002D0054UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x005500430045002DUL
                         || s.m_pch[s.m_iPos+22] != 0x53U)
                            s.ThrowEleNotMatch("BUS-DEPENDENT-NM-ECUS");
                        s.m_iPos += 23;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // BUS-SPECIFIC-NM-ECU: Align(21), opening move 20 and closing move 21.
                s.m_sArrTag[s.m_iDepth] = "BUS-SPECIFIC-NM-ECU";
                s.Align(21);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x2DU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x002D005300550042UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0043004500500053UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0043004900460049UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x002D004D004E002DUL
                 && *((UInt32*)&s.m_pch[s.m_iPos +17]) == 0x00430045U
                 && s.m_pch[s.m_iPos +19] == 0x55U && s.IsEleEmpty(20))
                {
                    s.m_iPos += 20;
                    Boolean flagBUS_SPECIFIC_NM_ECU;
                    // The bus-specific child is read by its own nested type and stored without
                    // further checks.
                    ele.m_BUS_SPECIFIC_NM_ECU = NM_ECUBUS_SPECIFIC_NM_ECU.FromXmlInternal(s, out flagBUS_SPECIFIC_NM_ECU);
                    if (flagBUS_SPECIFIC_NM_ECU)
                    {
                        s.Align(22);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x002D005300550042UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0043004500500053UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0043004900460049UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x002D004D004E002DUL || *((UInt32*)&s.m_pch[s.m_iPos+18]) != 0x00430045U
                         || s.m_pch[s.m_iPos+20] != 0x55U)
                            s.ThrowEleNotMatch("BUS-SPECIFIC-NM-ECU");
                        s.m_iPos += 21;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // ECU-INSTANCE-REF: Align(18), opening move 17 and closing move 18; the reference
                // is read by NM_ECUECU_INSTANCE_REF.
                s.m_sArrTag[s.m_iDepth] = "ECU-INSTANCE-REF";
                s.Align(18);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x2DU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x002D005500430045UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x00540053004E0049UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x00450043004E0041UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004600450052002DUL && s.IsEleEmpty(17))
                {
                    s.m_iPos += 17;
                    Boolean flagECU_INSTANCE_REF;
                    ele.m_ECU_INSTANCE_REF = NM_ECUECU_INSTANCE_REF.FromXmlInternal(s, out flagECU_INSTANCE_REF);
                    if (flagECU_INSTANCE_REF)
                    {
                        s.Align(19);
                        // Closing check for the reference tag, one wide compare per group of the
                        // name.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x002D005500430045UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x00540053004E0049UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x00450043004E0041UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004600450052002DUL)
                            s.ThrowEleNotMatch("ECU-INSTANCE-REF");
                        s.m_iPos += 18;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // The longest tag in this method: Align(32), opening move 31 and closing Align(33)
                // with a move of 32.
                s.m_sArrTag[s.m_iDepth] = "NM-BUS-SYNCHRONIZATION-ENABLED";
                s.Align(32);
                // The first wide compare here is the same constant the other flag slots use at the
                // same offset, so these slots separate only from offset 5 on.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x42U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0042002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0053002D00530055UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x00480043004E0059UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x0049004E004F0052UL && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x004900540041005AUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x0045002D004E004FUL && *((UInt64*)&s.m_pch[s.m_iPos +25]) == 0x004C00420041004EUL
                 && *((UInt32*)&s.m_pch[s.m_iPos +29]) == 0x00440045U && s.IsEleEmpty(31))
                {
                    s.m_iPos += 31;
                    Boolean flagNM_BUS_SYNCHRONIZATION_ENABLED;
                    // Each flag child is read by the same BOOLEAN.FromXmlInternal; only the tag
                    // test and the field that receives the result differ.
                    ele.m_NM_BUS_SYNCHRONIZATION_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_BUS_SYNCHRONIZATION_ENABLED);
                    if (flagNM_BUS_SYNCHRONIZATION_ENABLED)
                    {
                        s.Align(33);
                        // Closing check for the synchronization flag; it spans eight compares
                        // after the leading positions.
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0042002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0053002D00530055UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x00480043004E0059UL || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x0049004E004F0052UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x004900540041005AUL || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x0045002D004E004FUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+26]) != 0x004C00420041004EUL || *((UInt32*)&s.m_pch[s.m_iPos+30]) != 0x00440045U)
                            s.ThrowEleNotMatch("NM-BUS-SYNCHRONIZATION-ENABLED");
                        s.m_iPos += 32;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-COM-CONTROL-ENABLED: Align(24), opening move 23 and closing move 24.
                s.m_sArrTag[s.m_iDepth] = "NM-COM-CONTROL-ENABLED";
                s.Align(24);
                // This test shares its first wide constant with NM-COORDINATOR and
                // NM-CYCLETIME-MAIN-FUNCTION; they separate at offset 5.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x43U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0043002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0043002D004D004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x00520054004E004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x0045002D004C004FUL && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x004C00420041004EUL
                 && *((UInt32*)&s.m_pch[s.m_iPos +21]) == 0x00440045U && s.IsEleEmpty(23))
                {
                    s.m_iPos += 23;
                    Boolean flagNM_COM_CONTROL_ENABLED;
                    // Read as BOOLEAN; a missing element leaves the field null, which is different
                    // from a present false value.
                    ele.m_NM_COM_CONTROL_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_COM_CONTROL_ENABLED);
                    if (flagNM_COM_CONTROL_ENABLED)
                    {
                        s.Align(25);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0043002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0043002D004D004FUL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x00520054004E004FUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x0045002D004C004FUL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x004C00420041004EUL
                         || *((UInt32*)&s.m_pch[s.m_iPos+22]) != 0x00440045U)
                            s.ThrowEleNotMatch("NM-COM-CONTROL-ENABLED");
                        s.m_iPos += 24;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-COORDINATOR: Align(16), opening move 15 and closing move 16; read by the
                // NM_COORDINATOR type rather than BOOLEAN.
                s.m_sArrTag[s.m_iDepth] = "NM-COORDINATOR";
                s.Align(16);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x43U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0043002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x00440052004F004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x00540041004E0049UL
                 && *((UInt32*)&s.m_pch[s.m_iPos +13]) == 0x0052004FU && s.IsEleEmpty(15))
                {
                    s.m_iPos += 15;
                    Boolean flagNM_COORDINATOR;
                    // The result goes straight into the field; the coordinator's contents are
                    // checked only by its own parser.
                    ele.m_NM_COORDINATOR = NM_COORDINATOR.FromXmlInternal(s, out flagNM_COORDINATOR);
                    if (flagNM_COORDINATOR)
                    {
                        s.Align(17);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0043002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x00440052004F004FUL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x00540041004E0049UL
                         || *((UInt32*)&s.m_pch[s.m_iPos+14]) != 0x0052004FU)
                            s.ThrowEleNotMatch("NM-COORDINATOR");
                        s.m_iPos += 16;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-CYCLETIME-MAIN-FUNCTION: Align(28), opening move 27 and closing move 28; this
                // is the only TIME_VALUE child.
                s.m_sArrTag[s.m_iDepth] = "NM-CYCLETIME-MAIN-FUNCTION";
                s.Align(28);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x43U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0043002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0045004C00430059UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0045004D00490054UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x00490041004D002DUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x00550046002D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x004900540043004EUL && *((UInt32*)&s.m_pch[s.m_iPos +25]) == 0x004E004FU
                 && s.IsEleEmpty(27))
                {
                    s.m_iPos += 27;
                    Boolean flagNM_CYCLETIME_MAIN_FUNCTION;
                    // TIME_VALUE.FromXmlInternal reads the element's value and reports, like the
                    // others, whether an end tag follows.
                    ele.m_NM_CYCLETIME_MAIN_FUNCTION = TIME_VALUE.FromXmlInternal(s, out flagNM_CYCLETIME_MAIN_FUNCTION);
                    if (flagNM_CYCLETIME_MAIN_FUNCTION)
                    {
                        s.Align(29);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0043002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0045004C00430059UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0045004D00490054UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x00490041004D002DUL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x00550046002D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x004900540043004EUL || *((UInt32*)&s.m_pch[s.m_iPos+26]) != 0x004E004FU)
                            s.ThrowEleNotMatch("NM-CYCLETIME-MAIN-FUNCTION");
                        s.m_iPos += 28;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-MULTIPLE-CHANNELS-ENABLED: Align(30), opening move 29 and closing move 30.
                s.m_sArrTag[s.m_iDepth] = "NM-MULTIPLE-CHANNELS-ENABLED";
                s.Align(30);
                // This test and NM-PDU-RX-INDICATION-ENABLED end with the same two wide constants,
                // but their earlier compares differ, so they do not collide.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x4DU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x004D002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x00490054004C0055UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x002D0045004C0050UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004E004100480043UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x0053004C0045004EUL && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x0041004E0045002DUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +25]) == 0x00440045004C0042UL && s.IsEleEmpty(29))
                {
                    s.m_iPos += 29;
                    Boolean flagNM_MULTIPLE_CHANNELS_ENABLED;
                    // Read as BOOLEAN into the multiple-channels field.
                    ele.m_NM_MULTIPLE_CHANNELS_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_MULTIPLE_CHANNELS_ENABLED);
                    if (flagNM_MULTIPLE_CHANNELS_ENABLED)
                    {
                        s.Align(31);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x004D002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x00490054004C0055UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x002D0045004C0050UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004E004100480043UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x0053004C0045004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x0041004E0045002DUL || *((UInt64*)&s.m_pch[s.m_iPos+26]) != 0x00440045004C0042UL)
                            s.ThrowEleNotMatch("NM-MULTIPLE-CHANNELS-ENABLED");
                        s.m_iPos += 30;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-NODE-DETECTION-ENABLED: Align(27), opening move 26 and closing move 27.
                s.m_sArrTag[s.m_iDepth] = "NM-NODE-DETECTION-ENABLED";
                s.Align(27);
                // This slot and NM-NODE-ID-ENABLED share their first two wide constants and differ
                // from offset 9. Because the detection slot is tested first, an ID element fails
                // it at offset 9 and is then matched by the next slot.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x4EU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x004E002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x002D00450044004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0045005400450044UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004F004900540043UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x004E0045002D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x0045004C00420041UL && s.m_pch[s.m_iPos +25] == 0x44U && s.IsEleEmpty(26))
                {
                    s.m_iPos += 26;
                    Boolean flagNM_NODE_DETECTION_ENABLED;
                    // Read as BOOLEAN into the node-detection field.
                    ele.m_NM_NODE_DETECTION_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_NODE_DETECTION_ENABLED);
                    if (flagNM_NODE_DETECTION_ENABLED)
                    {
                        s.Align(28);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x004E002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x002D00450044004FUL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0045005400450044UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004F004900540043UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x004E0045002D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x0045004C00420041UL || s.m_pch[s.m_iPos+26] != 0x44U)
                            s.ThrowEleNotMatch("NM-NODE-DETECTION-ENABLED");
                        s.m_iPos += 27;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-NODE-ID-ENABLED: Align(20), opening move 19 and closing move 20.
                s.m_sArrTag[s.m_iDepth] = "NM-NODE-ID-ENABLED";
                s.Align(20);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x4EU
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x004E002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x002D00450044004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0045002D00440049UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004C00420041004EUL && *((UInt32*)&s.m_pch[s.m_iPos +17]) == 0x00440045U
                 && s.IsEleEmpty(19))
                {
                    s.m_iPos += 19;
                    Boolean flagNM_NODE_ID_ENABLED;
                    // Read as BOOLEAN into the node-ID field.
                    ele.m_NM_NODE_ID_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_NODE_ID_ENABLED);
                    if (flagNM_NODE_ID_ENABLED)
                    {
                        s.Align(21);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x004E002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x002D00450044004FUL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0045002D00440049UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004C00420041004EUL || *((UInt32*)&s.m_pch[s.m_iPos+18]) != 0x00440045U)
                            s.ThrowEleNotMatch("NM-NODE-ID-ENABLED");
                        s.m_iPos += 20;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-PASSIVE-MODE-ENABLED: Align(25), opening move 24 and closing move 25.
                s.m_sArrTag[s.m_iDepth] = "NM-PASSIVE-MODE-ENABLED";
                s.Align(25);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x50U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0050002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0049005300530041UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004D002D00450056UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x002D00450044004FUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x00420041004E0045UL && *((UInt32*)&s.m_pch[s.m_iPos +21]) == 0x0045004CU
                 && s.m_pch[s.m_iPos +23] == 0x44U && s.IsEleEmpty(24))
                {
                    s.m_iPos += 24;
                    Boolean flagNM_PASSIVE_MODE_ENABLED;
                    // Read as BOOLEAN into the passive-mode field.
                    ele.m_NM_PASSIVE_MODE_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_PASSIVE_MODE_ENABLED);
                    if (flagNM_PASSIVE_MODE_ENABLED)
                    {
                        s.Align(26);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0050002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0049005300530041UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004D002D00450056UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x002D00450044004FUL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x00420041004E0045UL
                         || *((UInt32*)&s.m_pch[s.m_iPos+22]) != 0x0045004CU || s.m_pch[s.m_iPos+24] != 0x44U)
                            s.ThrowEleNotMatch("NM-PASSIVE-MODE-ENABLED");
                        s.m_iPos += 25;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-PDU-RX-INDICATION-ENABLED: Align(30), opening move 29 and closing move 30,
                // the same lengths as the multiple-channels slot.
                s.m_sArrTag[s.m_iDepth] = "NM-PDU-RX-INDICATION-ENABLED";
                s.Align(30);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x50U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0050002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0052002D00550044UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004E0049002D0058UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x0041004300490044UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x004E004F00490054UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x0041004E0045002DUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +25]) == 0x00440045004C0042UL
                 && s.IsEleEmpty(29))
                {
                    s.m_iPos += 29;
                    Boolean flagNM_PDU_RX_INDICATION_ENABLED;
                    // Read as BOOLEAN into the PDU receive-indication field.
                    ele.m_NM_PDU_RX_INDICATION_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_PDU_RX_INDICATION_ENABLED);
                    if (flagNM_PDU_RX_INDICATION_ENABLED)
                    {
                        s.Align(31);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0050002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0052002D00550044UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004E0049002D0058UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x0041004300490044UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x004E004F00490054UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x0041004E0045002DUL || *((UInt64*)&s.m_pch[s.m_iPos+26]) != 0x00440045004C0042UL)
                            s.ThrowEleNotMatch("NM-PDU-RX-INDICATION-ENABLED");
                        s.m_iPos += 30;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-REMOTE-SLEEP-IND-ENABLED: Align(29), opening move 28 and closing move 29.
                s.m_sArrTag[s.m_iDepth] = "NM-REMOTE-SLEEP-IND-ENABLED";
                s.Align(29);
                // This test shares its first wide constant with the NM-REPEAT-MSG-IND-ENABLED slot
                // that follows, so the two separate only from offset 5.
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x52U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0052002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0054004F004D0045UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004C0053002D0045UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x002D005000450045UL && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x002D0044004E0049UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x00420041004E0045UL && *((UInt32*)&s.m_pch[s.m_iPos +25]) == 0x0045004CU
                 && s.m_pch[s.m_iPos +27] == 0x44U && s.IsEleEmpty(28))
                {
                    s.m_iPos += 28;
                    Boolean flagNM_REMOTE_SLEEP_IND_ENABLED;
                    // Read as BOOLEAN into the remote-sleep indication field.
                    ele.m_NM_REMOTE_SLEEP_IND_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_REMOTE_SLEEP_IND_ENABLED);
                    if (flagNM_REMOTE_SLEEP_IND_ENABLED)
                    {
                        s.Align(30);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0052002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0054004F004D0045UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004C0053002D0045UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x002D005000450045UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x002D0044004E0049UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x00420041004E0045UL || *((UInt32*)&s.m_pch[s.m_iPos+26]) != 0x0045004CU
                         || s.m_pch[s.m_iPos+28] != 0x44U)
                            s.ThrowEleNotMatch("NM-REMOTE-SLEEP-IND-ENABLED");
                        s.m_iPos += 29;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-REPEAT-MSG-IND-ENABLED: Align(27), opening move 26 and closing move 27.
                s.m_sArrTag[s.m_iDepth] = "NM-REPEAT-MSG-IND-ENABLED";
                s.Align(27);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x52U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0052002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0041004500500045UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0053004D002D0054UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x004E0049002D0047UL && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x004E0045002D0044UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x0045004C00420041UL
                 && s.m_pch[s.m_iPos +25] == 0x44U && s.IsEleEmpty(26))
                {
                    s.m_iPos += 26;
                    Boolean flagNM_REPEAT_MSG_IND_ENABLED;
                    // Read as BOOLEAN into the repeat-message indication field.
                    ele.m_NM_REPEAT_MSG_IND_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_REPEAT_MSG_IND_ENABLED);
                    if (flagNM_REPEAT_MSG_IND_ENABLED)
                    {
                        s.Align(28);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0052002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0041004500500045UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0053004D002D0054UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x004E0049002D0047UL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x004E0045002D0044UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x0045004C00420041UL || s.m_pch[s.m_iPos+26] != 0x44U)
                            s.ThrowEleNotMatch("NM-REPEAT-MSG-IND-ENABLED");
                        s.m_iPos += 27;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-STATE-CHANGE-IND-ENABLED: Align(29), opening move 28 and closing move 29.
                s.m_sArrTag[s.m_iDepth] = "NM-STATE-CHANGE-IND-ENABLED";
                s.Align(29);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x53U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0053002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x0045005400410054UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004100480043002DUL && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x002D00450047004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x002D0044004E0049UL && *((UInt64*)&s.m_pch[s.m_iPos +21]) == 0x00420041004E0045UL
                 && *((UInt32*)&s.m_pch[s.m_iPos +25]) == 0x0045004CU
                 && s.m_pch[s.m_iPos +27] == 0x44U && s.IsEleEmpty(28))
                {
                    s.m_iPos += 28;
                    Boolean flagNM_STATE_CHANGE_IND_ENABLED;
                    // Read as BOOLEAN into the state-change indication field.
                    ele.m_NM_STATE_CHANGE_IND_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_STATE_CHANGE_IND_ENABLED);
                    if (flagNM_STATE_CHANGE_IND_ENABLED)
                    {
                        s.Align(30);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0053002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x0045005400410054UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004100480043002DUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x002D00450047004EUL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x002D0044004E0049UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+22]) != 0x00420041004E0045UL || *((UInt32*)&s.m_pch[s.m_iPos+26]) != 0x0045004CU
                         || s.m_pch[s.m_iPos+28] != 0x44U)
                            s.ThrowEleNotMatch("NM-STATE-CHANGE-IND-ENABLED");
                        s.m_iPos += 29;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // NM-USER-DATA-ENABLED: Align(22), opening move 21 and closing move 22; this is
                // the last flag slot.
                s.m_sArrTag[s.m_iDepth] = "NM-USER-DATA-ENABLED";
                s.Align(22);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x55U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0055002D004D004EUL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x002D005200450053UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x0041005400410044UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +13]) == 0x0041004E0045002DUL && *((UInt64*)&s.m_pch[s.m_iPos +17]) == 0x00440045004C0042UL
                 && s.IsEleEmpty(21))
                {
                    s.m_iPos += 21;
                    Boolean flagNM_USER_DATA_ENABLED;
                    // Read as BOOLEAN into the user-data field.
                    ele.m_NM_USER_DATA_ENABLED = BOOLEAN.FromXmlInternal(s, out flagNM_USER_DATA_ENABLED);
                    if (flagNM_USER_DATA_ENABLED)
                    {
                        s.Align(23);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0055002D004D004EUL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x002D005200450053UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x0041005400410044UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+14]) != 0x0041004E0045002DUL || *((UInt64*)&s.m_pch[s.m_iPos+18]) != 0x00440045004C0042UL)
                            s.ThrowEleNotMatch("NM-USER-DATA-ENABLED");
                        s.m_iPos += 22;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                s.m_iDepth--;
                s.ScanTabs();
                s.m_iDepth++;
                // Last slot: VARIATION-POINT, with Align(17), opening move 16 and closing move 17.
                // Any element still at the scanner after this slot, including one that appeared
                // out of order, is left unread when this method returns.
                s.m_sArrTag[s.m_iDepth] = "VARIATION-POINT";
                s.Align(17);
                if (s.m_pch[s.m_iPos] == 0x3CU && s.m_pch[s.m_iPos +4] == 0x49U
                 && *((UInt64*)&s.m_pch[s.m_iPos +1]) == 0x0049005200410056UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +5]) == 0x004F004900540041UL
                 && *((UInt64*)&s.m_pch[s.m_iPos +9]) == 0x004F0050002D004EUL
                 && *((UInt32*)&s.m_pch[s.m_iPos +13]) == 0x004E0049U && s.m_pch[s.m_iPos +15] == 0x54U
                 && s.IsEleEmpty(16))
                {
                    s.m_iPos += 16;
                    Boolean flagVARIATION_POINT;
                    // The variation point is read by its own type and stored, the same as the
                    // other optional children.
                    ele.m_VARIATION_POINT = VARIATION_POINT.FromXmlInternal(s, out flagVARIATION_POINT);
                    if (flagVARIATION_POINT)
                    {
                        s.Align(18);
                        if (*((UInt32*)&s.m_pch[s.m_iPos]) != 0x002F003CU || *((UInt64*)&s.m_pch[s.m_iPos+2]) != 0x0049005200410056UL
                         || *((UInt64*)&s.m_pch[s.m_iPos+6]) != 0x004F004900540041UL || *((UInt64*)&s.m_pch[s.m_iPos+10]) != 0x004F0050002D004EUL
                         || *((UInt32*)&s.m_pch[s.m_iPos+14]) != 0x004E0049U || s.m_pch[s.m_iPos+16] != 0x54U)
                            s.ThrowEleNotMatch("VARIATION-POINT");
                        s.m_iPos += 17;
                        if (s.m_pch[s.m_iPos] == 0x3EU) s.m_iPos++;
                        else s.ThrowUnkChar();
                    }
                }

                // The final depth decrement returns m_iDepth to its value on entry; the trailing
                // ScanTabs leaves the position at whatever follows the last child, where the
                // caller checks for this element's end tag.
                s.m_iDepth--;
                s.ScanTabs();
            }
            else s.ScanTabs();
            // Returns the element with its attributes and every matched child; children that were
            // not matched stay null, and the caller decides from bScanEndTag whether an end tag
            // must be read next.
            return ele;
        }
    }
}
