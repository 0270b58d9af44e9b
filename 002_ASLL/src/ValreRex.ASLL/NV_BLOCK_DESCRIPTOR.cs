/*
 * Maps one NV-BLOCK-DESCRIPTOR XML element to an object and back. FromXml opens a scanner over a
 * string and passes it to ScantagNV_BLOCK_DESCRIPTOR, which reads the S, T and UUID attributes. It
 * then probes each child element once, in one fixed order, handing every match to that child
 * type's own Scantag method. ToXml writes the same attributes and children in that same order
 * through an XmlStreamWriter, leaving out any child whose field is null. Both directions share the
 * protected fields, and some of them (m_S, m_T, m_UUID, m_SHORT_NAME, m_DESC and others) are
 * inherited from ARIdentifiable rather than declared here.
 */
using ValreRex.Xml.Dialects.File_NV_BLOCK_DESCRIPTOR;
namespace ValreRex.ASLL
{
    using System;
    using System.Xml.Serialization;
    using ValreRex.Xml.Helper;
    /// <remarks/>
    public partial class NV_BLOCK_DESCRIPTOR : ARIdentifiable
    {

        /// <summary>
        /// Each child field is null when its element was absent on read, and ToXml then leaves that
        /// element out. This field is written with the tag SHORT-NAME-FRAGMENTS and no type name.
        /// So are the other NV_BLOCK_DESCRIPTOR-prefixed wrapper fields, except m_TIMING_EVENT_REF.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Read and written at the CLIENT-SERVER-PORTS position, right after the inherited
        /// ANNOTATIONS child.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS m_CLIENT_SERVER_PORTS;

        /// <summary>
        /// CONSTANT-VALUE-MAPPING-REFS follows CLIENT-SERVER-PORTS in both the writer and the
        /// scanner, and that order has to stay the same in both.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS m_CONSTANT_VALUE_MAPPING_REFS;

        /// <summary>
        /// Maps to DATA-TYPE-MAPPING-REFS, which comes right after CONSTANT-VALUE-MAPPING-REFS.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFS m_DATA_TYPE_MAPPING_REFS;

        /// <summary>
        /// Maps to the tag INSTANTIATION-DATA-DEF-PROPSS, and the scanner matches that text
        /// exactly.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS m_INSTANTIATION_DATA_DEF_PROPSS;

        /// <summary>
        /// MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS is the longest child tag in this class (37
        /// characters), so its probe reserves the largest buffer, 39.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS;

        /// <summary>
        /// Maps to NV-BLOCK-DATA-MAPPINGS, which is read after
        /// MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS and before NV-BLOCK-NEEDS.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS m_NV_BLOCK_DATA_MAPPINGS;

        /// <summary>
        /// Written with the tag NV-BLOCK-NEEDS and the declared type name NV-BLOCK-NEEDS.
        /// </summary>
        protected NV_BLOCK_NEEDS m_NV_BLOCK_NEEDS;

        /// <summary>
        /// Written under the tag RAM-BLOCK with the declared type VARIABLE-DATA-PROTOTYPE.
        /// </summary>
        protected VARIABLE_DATA_PROTOTYPE m_RAM_BLOCK;

        /// <summary>
        /// Written under the tag ROM-BLOCK with the declared type PARAMETER-DATA-PROTOTYPE,
        /// directly after RAM-BLOCK.
        /// </summary>
        protected PARAMETER_DATA_PROTOTYPE m_ROM_BLOCK;

        /// <summary>
        /// Tested against null before writing, so an absent flag is shown by null rather than by a
        /// false value.
        /// </summary>
        protected BOOLEAN m_SUPPORT_DIRTY_FLAG;

        /// <summary>
        /// Unlike the other wrapper fields, this one is written with an explicit type name,
        /// NV-BLOCK-DESCRIPTORTIMING-EVENT-REF.
        /// </summary>
        protected NV_BLOCK_DESCRIPTORTIMING_EVENT_REF m_TIMING_EVENT_REF;

        /// <summary>
        /// Maps to WRITING-STRATEGY-ROLE with the declared type ROLE-BASED-DATA-ASSIGNMENT.
        /// </summary>
        protected ROLE_BASED_DATA_ASSIGNMENT m_WRITING_STRATEGY_ROLE;

        /// <summary>
        /// VARIATION-POINT is the last child in both directions, so the scanner probes for it after
        /// every other slot.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Plain field accessors with no validation. Setting any child property to null removes
            // that element from the next ToXml output.
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS CLIENT_SERVER_PORTS
        {
            get
            {
                return this.m_CLIENT_SERVER_PORTS;
            }
            set
            {
                this.m_CLIENT_SERVER_PORTS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS CONSTANT_VALUE_MAPPING_REFS
        {
            get
            {
                return this.m_CONSTANT_VALUE_MAPPING_REFS;
            }
            set
            {
                this.m_CONSTANT_VALUE_MAPPING_REFS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFS DATA_TYPE_MAPPING_REFS
        {
            get
            {
                return this.m_DATA_TYPE_MAPPING_REFS;
            }
            set
            {
                this.m_DATA_TYPE_MAPPING_REFS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS INSTANTIATION_DATA_DEF_PROPSS
        {
            get
            {
                return this.m_INSTANTIATION_DATA_DEF_PROPSS;
            }
            set
            {
                this.m_INSTANTIATION_DATA_DEF_PROPSS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS
        {
            get
            {
                return this.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS;
            }
            set
            {
                this.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS NV_BLOCK_DATA_MAPPINGS
        {
            get
            {
                return this.m_NV_BLOCK_DATA_MAPPINGS;
            }
            set
            {
                this.m_NV_BLOCK_DATA_MAPPINGS = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_NEEDS NV_BLOCK_NEEDS
        {
            get
            {
                return this.m_NV_BLOCK_NEEDS;
            }
            set
            {
                this.m_NV_BLOCK_NEEDS = value;
            }
        }

        /// <remarks/>
        public VARIABLE_DATA_PROTOTYPE RAM_BLOCK
        {
            get
            {
                return this.m_RAM_BLOCK;
            }
            set
            {
                this.m_RAM_BLOCK = value;
            }
        }

        /// <remarks/>
        public PARAMETER_DATA_PROTOTYPE ROM_BLOCK
        {
            get
            {
                return this.m_ROM_BLOCK;
            }
            set
            {
                this.m_ROM_BLOCK = value;
            }
        }

        /// <remarks/>
        public BOOLEAN SUPPORT_DIRTY_FLAG
        {
            get
            {
                return this.m_SUPPORT_DIRTY_FLAG;
            }
            set
            {
                this.m_SUPPORT_DIRTY_FLAG = value;
            }
        }

        /// <remarks/>
        public NV_BLOCK_DESCRIPTORTIMING_EVENT_REF TIMING_EVENT_REF
        {
            get
            {
                return this.m_TIMING_EVENT_REF;
            }
            set
            {
                this.m_TIMING_EVENT_REF = value;
            }
        }

        /// <remarks/>
        public ROLE_BASED_DATA_ASSIGNMENT WRITING_STRATEGY_ROLE
        {
            get
            {
                return this.m_WRITING_STRATEGY_ROLE;
            }
            set
            {
                this.m_WRITING_STRATEGY_ROLE = value;
            }
        }

        /// <remarks/>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return this.m_VARIATION_POINT;
            }
            set
            {
                this.m_VARIATION_POINT = value;
            }
        }

        /// <remarks/>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // FromXml makes the same call first, so both serialising and parsing depend on it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // ToXmlInner stops right after the end tag. This public path adds CRLF so that
            // consecutive elements start on new lines.
            ToXmlInner(sbXml, sTag, sType);
            sbXml.Append("\r\n");
        }

        /// <remarks/>
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the writer in advance from the tag and attribute lengths. Each attribute
            // character counts as 8, and a null attribute counts as 0. Example: sTag
            // "NV-BLOCK-DESCRIPTOR" (19 characters), null S and T, and a 3-character UUID give
            // 5+19+5+0+5+0+8+24 = 66. The next line adds 31, for 97 in total. Child elements are
            // not part of this estimate.
            System.Int32 nSize = 5 + sTag.Length + 5 + ((null != m_S) ? m_S.Length * 8 : 0) + 5 + ((null != m_T) ? m_T.Length * 8 : 0) + 8 + ((null != m_UUID) ? m_UUID.Length * 8 : 0);
            // Fixed addition: 19 + 3*4 = 31.
            nSize += 19 + 3 * 4;
            sbXml.EnsureCapacity((System.UInt32)nSize);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs from
            // NV-BLOCK-DESCRIPTOR. The string != here compares content, not references.
            if ("NV-BLOCK-DESCRIPTOR" != sType)
                sbXml.Append(" xsi:type=\"NV-BLOCK-DESCRIPTOR\"");
            // Each attribute is written only when it is non-null. Values go through AppendSafe,
            // while the fixed attribute names and quotes use plain Append.
            if (null != m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendSafe(m_S);
                sbXml.Append('\"');
            }
            if (null != m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendSafe(m_T);
                sbXml.Append('\"');
            }
            if (null != m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendSafe(m_UUID);
                sbXml.Append('\"');
            }
            // Always closes the start tag with ">" and a line break, so the element is never
            // written in self-closing form, even with no children.
            sbXml.Append(">\r\n");
            // Children are written in the same order ScantagNV_BLOCK_DESCRIPTOR probes them.
            // Reordering these calls would produce output in which moved children are not consumed
            // by their slots on the next read. The scanner throws MissingRequiredElement when
            // SHORT-NAME is missing, so output meant to be read back needs m_SHORT_NAME set.
            if (null != m_SHORT_NAME)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Wrapper fields pass only the tag. The other children also receive a type name to
            // compare against for their own xsi:type decision.
            if (null != m_SHORT_NAME_FRAGMENTS)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (null != m_LONG_NAME)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (null != m_DESC)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (null != m_CATEGORY)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (null != m_ADMIN_DATA)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (null != m_INTRODUCTION)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (null != m_ANNOTATIONS)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (null != m_CLIENT_SERVER_PORTS)
                m_CLIENT_SERVER_PORTS.ToXml(sbXml, "CLIENT-SERVER-PORTS");
            if (null != m_CONSTANT_VALUE_MAPPING_REFS)
                m_CONSTANT_VALUE_MAPPING_REFS.ToXml(sbXml, "CONSTANT-VALUE-MAPPING-REFS");
            if (null != m_DATA_TYPE_MAPPING_REFS)
                m_DATA_TYPE_MAPPING_REFS.ToXml(sbXml, "DATA-TYPE-MAPPING-REFS");
            if (null != m_INSTANTIATION_DATA_DEF_PROPSS)
                m_INSTANTIATION_DATA_DEF_PROPSS.ToXml(sbXml, "INSTANTIATION-DATA-DEF-PROPSS");
            if (null != m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS)
                m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS.ToXml(sbXml, "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS");
            if (null != m_NV_BLOCK_DATA_MAPPINGS)
                m_NV_BLOCK_DATA_MAPPINGS.ToXml(sbXml, "NV-BLOCK-DATA-MAPPINGS");
            if (null != m_NV_BLOCK_NEEDS)
                m_NV_BLOCK_NEEDS.ToXml(sbXml, "NV-BLOCK-NEEDS", "NV-BLOCK-NEEDS");
            if (null != m_RAM_BLOCK)
                m_RAM_BLOCK.ToXml(sbXml, "RAM-BLOCK", "VARIABLE-DATA-PROTOTYPE");
            if (null != m_ROM_BLOCK)
                m_ROM_BLOCK.ToXml(sbXml, "ROM-BLOCK", "PARAMETER-DATA-PROTOTYPE");
            if (null != m_SUPPORT_DIRTY_FLAG)
                m_SUPPORT_DIRTY_FLAG.ToXml(sbXml, "SUPPORT-DIRTY-FLAG", "BOOLEAN");
            if (null != m_TIMING_EVENT_REF)
                m_TIMING_EVENT_REF.ToXml(sbXml, "TIMING-EVENT-REF", "NV-BLOCK-DESCRIPTORTIMING-EVENT-REF");
            if (null != m_WRITING_STRATEGY_ROLE)
                m_WRITING_STRATEGY_ROLE.ToXml(sbXml, "WRITING-STRATEGY-ROLE", "ROLE-BASED-DATA-ASSIGNMENT");
            if (null != m_VARIATION_POINT)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            // The end tag reuses sTag, so a caller-chosen tag name is closed the same way it was
            // opened.
            sbXml.AppendEndTag(sTag);
        }

        /// <remarks/>
        public static NV_BLOCK_DESCRIPTOR FromXml(System.String sXml)
        {
            // Made before the scanner is created, matching the first step of ToXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is built over the whole string with the expected root tag. The using
            // block disposes it even when scanning throws.
            using (var s = new global::Native.XmlStreamScanner(sXml, "NV-BLOCK-DESCRIPTOR", false))
            {
                // The end-tag flag is discarded and only the filled object is returned. An
                // XmlScanException raised during the scan passes to the caller.
                return ScantagNV_BLOCK_DESCRIPTOR(s, out var _);
            }
        }

        /// <remarks/>
        internal static NV_BLOCK_DESCRIPTOR ScantagNV_BLOCK_DESCRIPTOR(global::Native.XmlStreamScanner s, out System.Boolean bScanEndTag)
        {
            // Callers that follow the pattern of the child probes below advance past "<" and the
            // tag name before calling. So scanning starts at the attribute list, and this object
            // is filled field by field.
            NV_BLOCK_DESCRIPTOR t = new NV_BLOCK_DESCRIPTOR();
            // These flags catch a repeated S, T or UUID attribute. Each one is set only after its
            // attribute's first value has been stored.
            System.Boolean bS = false;
            System.Boolean bT = false;
            System.Boolean bUUID = false;
            // Each pass handles one attribute. The only normal exit is the break on ">" or "/>",
            // while a repeated attribute ends the loop with an exception.
            while (true)
            {
                s.SkipWhiteSpace();
                // Five characters covers the longest prefix tested here, "UUID=".
                s.EnsureBuffer(5);
                // AttributeName is set to the name being tested before each check and cleared once
                // the loop ends.
                s.AttributeName = "S";
                // The name must be followed directly by "=". A space before "=" fails all three
                // prefix tests and drops to the final branch.
                if (s.NextEq("S="))
                {
                    s.Advance(2);
                    // The duplicate check runs after Advance, so s.PosFile is read with the "S="
                    // prefix already consumed.
                    if (bS)
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "S", s.PosFile);
                    // A later duplicate never overwrites this value, because the throw above
                    // happens before ScanAttribute is reached.
                    t.m_S = s.ScanAttribute();
                    bS = true;
                }
                else
                {
                    s.AttributeName = "T";
                    if (s.NextEq("T="))
                    {
                        s.Advance(2);
                        // Same duplicate rule as S: a second T attribute throws before the stored
                        // value can change.
                        if (bT)
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "T", s.PosFile);
                        t.m_T = s.ScanAttribute();
                        bT = true;
                    }
                    else
                    {
                        s.AttributeName = "UUID";
                        // UUID is tested last. Advance(5) skips the five characters of "UUID=".
                        if (s.NextEq("UUID="))
                        {
                            s.Advance(5);
                            if (bUUID)
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.AttributeAlreadyAssigned, "UUID", s.PosFile);
                            t.m_UUID = s.ScanAttribute();
                            bUUID = true;
                        }
                        else
                        {
                            // Both ">" and "/>" end the attribute list. Neither is consumed here,
                            // because the code after the loop has to tell them apart.
                            if (s.NextEq(">") || s.NextEq("/>"))
                                break;
                            // Whitespace was already skipped at the top of the loop, so this
                            // branch gets any character that starts none of the three known
                            // prefixes and no tag end.
                            s.AssertWhiteSpace();
                        }
                    }
                }
            }
            s.AttributeName = null;
            // bScanEndTag stays true in the ">" case, where children and an end tag follow. In the
            // "/>" case, ScanEndElement supplies the value. Callers use this flag to decide
            // whether to match an end tag, just as the child probes below use their own bEnd.
            bScanEndTag = true;
            if (s.NextEq(">"))
                s.Advance(1);
            else
                bScanEndTag = s.ScanEndElement();
            // When the flag is false, no children are read and only trailing whitespace is skipped
            // before returning.
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // Every child slot follows the same pattern: raise ElementDepth, record the
                // child's name at that depth, test for its start tag, scan it, then lower the
                // depth. The increment and decrement stay paired whether or not the child is
                // present.
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "SHORT-NAME";
                // Each buffer reservation is the tag length plus two, and each advance is the tag
                // length plus one. SHORT-NAME has 10 characters, so Advance(11) consumes
                // "<SHORT-NAME". The end check then reserves 13 and advances 12 past
                // "</SHORT-NAME".
                s.EnsureBuffer(12);
                // SHORT-NAME is the only mandatory child, and its absence throws
                // MissingRequiredElement. Every later slot is simply skipped when its start tag
                // does not match.
                if (s.NextEqStartElement("SHORT-NAME") && s.HasElement(11))
                {
                    s.Advance(11);
                    t.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScantagSHORT_NAME(s, out var bEnd);
                    // The end tag is matched only when the child scanner set bEnd to true. A
                    // different end tag here goes to ThrowMissingEndElement.
                    if (bEnd)
                    {
                        s.EnsureBuffer(13);
                        if (!s.NextEqEndElement("SHORT-NAME"))
                            s.ThrowMissingEndElement("SHORT-NAME");
                        s.Advance(12);
                        // When ">" does not directly follow the end tag name, SkipToTagEnd moves
                        // past the rest of that tag.
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                else
                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MissingRequiredElement, "SHORT-NAME", s.PosFile);
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "SHORT-NAME-FRAGMENTS";
                s.EnsureBuffer(22);
                // Optional from here on: when the start tag does not match, the field stays null
                // and scanning moves to the next slot in the fixed order.
                if (s.NextEqStartElement("SHORT-NAME-FRAGMENTS") && s.HasElement(21))
                {
                    s.Advance(21);
                    t.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORSHORT_NAME_FRAGMENTS.ScantagSHORT_NAME_FRAGMENTS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(23);
                        if (!s.NextEqEndElement("SHORT-NAME-FRAGMENTS"))
                            s.ThrowMissingEndElement("SHORT-NAME-FRAGMENTS");
                        s.Advance(22);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "LONG-NAME";
                s.EnsureBuffer(11);
                // LONG-NAME is probed only after SHORT-NAME-FRAGMENTS. If it appears earlier in
                // the input, this slot does not consume it.
                if (s.NextEqStartElement("LONG-NAME") && s.HasElement(10))
                {
                    s.Advance(10);
                    t.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.ScantagLONG_NAME(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(12);
                        if (!s.NextEqEndElement("LONG-NAME"))
                            s.ThrowMissingEndElement("LONG-NAME");
                        s.Advance(11);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "DESC";
                s.EnsureBuffer(6);
                if (s.NextEqStartElement("DESC") && s.HasElement(5))
                {
                    s.Advance(5);
                    t.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScantagDESC(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(7);
                        if (!s.NextEqEndElement("DESC"))
                            s.ThrowMissingEndElement("DESC");
                        s.Advance(6);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "CATEGORY";
                s.EnsureBuffer(10);
                // CATEGORY's start-tag probe reserves 10 characters and advances 9, which is
                // "<CATEGORY".
                if (s.NextEqStartElement("CATEGORY") && s.HasElement(9))
                {
                    s.Advance(9);
                    t.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScantagCATEGORY(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(11);
                        if (!s.NextEqEndElement("CATEGORY"))
                            s.ThrowMissingEndElement("CATEGORY");
                        s.Advance(10);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "ADMIN-DATA";
                s.EnsureBuffer(12);
                if (s.NextEqStartElement("ADMIN-DATA") && s.HasElement(11))
                {
                    s.Advance(11);
                    t.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScantagADMIN_DATA(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(13);
                        if (!s.NextEqEndElement("ADMIN-DATA"))
                            s.ThrowMissingEndElement("ADMIN-DATA");
                        s.Advance(12);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "INTRODUCTION";
                s.EnsureBuffer(14);
                // INTRODUCTION is 12 characters, so the probe advances 13 and the end check
                // advances 14 past "</INTRODUCTION".
                if (s.NextEqStartElement("INTRODUCTION") && s.HasElement(13))
                {
                    s.Advance(13);
                    t.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScantagINTRODUCTION(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(15);
                        if (!s.NextEqEndElement("INTRODUCTION"))
                            s.ThrowMissingEndElement("INTRODUCTION");
                        s.Advance(14);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "ANNOTATIONS";
                s.EnsureBuffer(13);
                if (s.NextEqStartElement("ANNOTATIONS") && s.HasElement(12))
                {
                    s.Advance(12);
                    t.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScantagANNOTATIONS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(14);
                        if (!s.NextEqEndElement("ANNOTATIONS"))
                            s.ThrowMissingEndElement("ANNOTATIONS");
                        s.Advance(13);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                // From this slot on, every remaining child fills a field declared in this class
                // rather than an inherited one.
                s.ElementNames[s.ElementDepth] = "CLIENT-SERVER-PORTS";
                s.EnsureBuffer(21);
                if (s.NextEqStartElement("CLIENT-SERVER-PORTS") && s.HasElement(20))
                {
                    s.Advance(20);
                    t.m_CLIENT_SERVER_PORTS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORCLIENT_SERVER_PORTS.ScantagCLIENT_SERVER_PORTS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(22);
                        if (!s.NextEqEndElement("CLIENT-SERVER-PORTS"))
                            s.ThrowMissingEndElement("CLIENT-SERVER-PORTS");
                        s.Advance(21);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "CONSTANT-VALUE-MAPPING-REFS";
                s.EnsureBuffer(29);
                if (s.NextEqStartElement("CONSTANT-VALUE-MAPPING-REFS") && s.HasElement(28))
                {
                    s.Advance(28);
                    t.m_CONSTANT_VALUE_MAPPING_REFS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORCONSTANT_VALUE_MAPPING_REFS.ScantagCONSTANT_VALUE_MAPPING_REFS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(30);
                        if (!s.NextEqEndElement("CONSTANT-VALUE-MAPPING-REFS"))
                            s.ThrowMissingEndElement("CONSTANT-VALUE-MAPPING-REFS");
                        s.Advance(29);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "DATA-TYPE-MAPPING-REFS";
                s.EnsureBuffer(24);
                if (s.NextEqStartElement("DATA-TYPE-MAPPING-REFS") && s.HasElement(23))
                {
                    s.Advance(23);
                    t.m_DATA_TYPE_MAPPING_REFS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORDATA_TYPE_MAPPING_REFS.ScantagDATA_TYPE_MAPPING_REFS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(25);
                        if (!s.NextEqEndElement("DATA-TYPE-MAPPING-REFS"))
                            s.ThrowMissingEndElement("DATA-TYPE-MAPPING-REFS");
                        s.Advance(24);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "INSTANTIATION-DATA-DEF-PROPSS";
                s.EnsureBuffer(31);
                if (s.NextEqStartElement("INSTANTIATION-DATA-DEF-PROPSS") && s.HasElement(30))
                {
                    s.Advance(30);
                    t.m_INSTANTIATION_DATA_DEF_PROPSS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORINSTANTIATION_DATA_DEF_PROPSS.ScantagINSTANTIATION_DATA_DEF_PROPSS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(32);
                        if (!s.NextEqEndElement("INSTANTIATION-DATA-DEF-PROPSS"))
                            s.ThrowMissingEndElement("INSTANTIATION-DATA-DEF-PROPSS");
                        s.Advance(31);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS";
                // The largest reservation in this method: the 37-character tag plus two.
                s.EnsureBuffer(39);
                if (s.NextEqStartElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS") && s.HasElement(38))
                {
                    s.Advance(38);
                    t.m_MODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS.ScantagMODE_SWITCH_EVENT_TRIGGERED_ACTIVITYS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(40);
                        if (!s.NextEqEndElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS"))
                            s.ThrowMissingEndElement("MODE-SWITCH-EVENT-TRIGGERED-ACTIVITYS");
                        s.Advance(39);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "NV-BLOCK-DATA-MAPPINGS";
                s.EnsureBuffer(24);
                if (s.NextEqStartElement("NV-BLOCK-DATA-MAPPINGS") && s.HasElement(23))
                {
                    s.Advance(23);
                    t.m_NV_BLOCK_DATA_MAPPINGS = ValreRex.ASLL.NV_BLOCK_DESCRIPTORNV_BLOCK_DATA_MAPPINGS.ScantagNV_BLOCK_DATA_MAPPINGS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(25);
                        if (!s.NextEqEndElement("NV-BLOCK-DATA-MAPPINGS"))
                            s.ThrowMissingEndElement("NV-BLOCK-DATA-MAPPINGS");
                        s.Advance(24);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "NV-BLOCK-NEEDS";
                s.EnsureBuffer(16);
                // NV-BLOCK-NEEDS is 14 characters, giving EnsureBuffer(16), Advance(15), and then
                // Advance(16) past its end tag.
                if (s.NextEqStartElement("NV-BLOCK-NEEDS") && s.HasElement(15))
                {
                    s.Advance(15);
                    t.m_NV_BLOCK_NEEDS = ValreRex.ASLL.NV_BLOCK_NEEDS.ScantagNV_BLOCK_NEEDS(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(17);
                        if (!s.NextEqEndElement("NV-BLOCK-NEEDS"))
                            s.ThrowMissingEndElement("NV-BLOCK-NEEDS");
                        s.Advance(16);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "RAM-BLOCK";
                s.EnsureBuffer(11);
                if (s.NextEqStartElement("RAM-BLOCK") && s.HasElement(10))
                {
                    s.Advance(10);
                    t.m_RAM_BLOCK = ValreRex.ASLL.VARIABLE_DATA_PROTOTYPE.ScantagRAM_BLOCK(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(12);
                        if (!s.NextEqEndElement("RAM-BLOCK"))
                            s.ThrowMissingEndElement("RAM-BLOCK");
                        s.Advance(11);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "ROM-BLOCK";
                s.EnsureBuffer(11);
                if (s.NextEqStartElement("ROM-BLOCK") && s.HasElement(10))
                {
                    s.Advance(10);
                    t.m_ROM_BLOCK = ValreRex.ASLL.PARAMETER_DATA_PROTOTYPE.ScantagROM_BLOCK(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(12);
                        if (!s.NextEqEndElement("ROM-BLOCK"))
                            s.ThrowMissingEndElement("ROM-BLOCK");
                        s.Advance(11);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "SUPPORT-DIRTY-FLAG";
                s.EnsureBuffer(20);
                // The parsed BOOLEAN replaces the null default only when this start tag is
                // present.
                if (s.NextEqStartElement("SUPPORT-DIRTY-FLAG") && s.HasElement(19))
                {
                    s.Advance(19);
                    t.m_SUPPORT_DIRTY_FLAG = ValreRex.ASLL.BOOLEAN.ScantagSUPPORT_DIRTY_FLAG(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(21);
                        if (!s.NextEqEndElement("SUPPORT-DIRTY-FLAG"))
                            s.ThrowMissingEndElement("SUPPORT-DIRTY-FLAG");
                        s.Advance(20);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "TIMING-EVENT-REF";
                s.EnsureBuffer(18);
                // Read through the wrapper's own ScantagTIMING_EVENT_REF, paired with the type
                // name that ToXml writes for this field.
                if (s.NextEqStartElement("TIMING-EVENT-REF") && s.HasElement(17))
                {
                    s.Advance(17);
                    t.m_TIMING_EVENT_REF = ValreRex.ASLL.NV_BLOCK_DESCRIPTORTIMING_EVENT_REF.ScantagTIMING_EVENT_REF(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(19);
                        if (!s.NextEqEndElement("TIMING-EVENT-REF"))
                            s.ThrowMissingEndElement("TIMING-EVENT-REF");
                        s.Advance(18);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "WRITING-STRATEGY-ROLE";
                s.EnsureBuffer(23);
                if (s.NextEqStartElement("WRITING-STRATEGY-ROLE") && s.HasElement(22))
                {
                    s.Advance(22);
                    t.m_WRITING_STRATEGY_ROLE = ValreRex.ASLL.ROLE_BASED_DATA_ASSIGNMENT.ScantagWRITING_STRATEGY_ROLE(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(24);
                        if (!s.NextEqEndElement("WRITING-STRATEGY-ROLE"))
                            s.ThrowMissingEndElement("WRITING-STRATEGY-ROLE");
                        s.Advance(23);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                s.SkipWhiteSpace();
                s.ElementDepth++;
                s.ElementNames[s.ElementDepth] = "VARIATION-POINT";
                s.EnsureBuffer(17);
                // Last slot. After it, no further children are looked for, so any element still
                // ahead is left for the caller.
                if (s.NextEqStartElement("VARIATION-POINT") && s.HasElement(16))
                {
                    s.Advance(16);
                    t.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScantagVARIATION_POINT(s, out var bEnd);
                    if (bEnd)
                    {
                        s.EnsureBuffer(18);
                        if (!s.NextEqEndElement("VARIATION-POINT"))
                            s.ThrowMissingEndElement("VARIATION-POINT");
                        s.Advance(17);
                        if (s.NextEq(">"))
                            s.Advance(1);
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.ElementDepth--;
                // Skipping whitespace after the last child means the caller's end-tag check starts
                // at the next markup.
                s.SkipWhiteSpace();
            }
            else
                s.SkipWhiteSpace();
            // Returned whether or not any child matched. Fields for absent children stay null, and
            // ToXml will leave them out again.
            return t;
        }
    }
}
