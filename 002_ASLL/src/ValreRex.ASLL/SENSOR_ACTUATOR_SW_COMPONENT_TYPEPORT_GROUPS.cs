/*
 * Serializes and parses three XML element types: a container holding a list of PORT_GROUP
 * children, a reference element carrying a required DEST enum attribute plus optional inherited
 * attributes and a text value, and a container holding a list of those references. ToXml wraps
 * WriteXml and appends CRLF; FromXml builds an XmlScanner positioned for the root tag and
 * delegates to ReadXml. The container readers call each child's ReadXml with the shared scanner.
 * Each child reports through its out flag whether it had content, and if so the container must
 * consume the child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS;
namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ValreRex.Xml.Helper;


    public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS
    {
        /// <summary>
        /// Stays null until the reader sees the first child; WriteXml treats null and an empty list
        /// alike, writing only the open and close tags.
        /// </summary>
        protected List<PORT_GROUP> m_PORT_GROUP;

        public List<PORT_GROUP> PORT_GROUP
        {
            get => m_PORT_GROUP;
            set => m_PORT_GROUP = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag);
            sbXml.WriteUnchecked('\r', '\n');
        }

        /// <summary>
        /// Writes the open tag, then each non-null child as a PORT-GROUP element, then the close
        /// tag; null entries are skipped silently.
        /// </summary>
        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for '<', the tag, '>' and CRLF, which is tag length plus 4, so 5
            // leaves one unit spare.
            uint _iAll = (uint)(5 + sTag.Length);
            sbXml.EnsureCapacity(_iAll);
            sbXml.WriteUnchecked('<');
            sbXml.WriteUnchecked(sTag);
            sbXml.WriteUnchecked('>', '\r', '\n');

            if (m_PORT_GROUP != null)
                foreach (PORT_GROUP _item in m_PORT_GROUP)
                    if (_item != null)
                    {
                        _item.ToXml(sbXml, "PORT-GROUP", "PORT-GROUP");
                    }

            sbXml.WriteCloseTag(sTag);
        }

        public static SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using XmlScanner s = new XmlScanner(sXml, "PORT-GROUPS", false);
            return ReadXml(s, out _);
        }

        /// <summary>
        /// Expects the scanner just past the start-tag name. bScanEndTag is true when the element
        /// has content, so the caller must consume the closing tag; it is false for a self-closing
        /// element.
        /// </summary>
        internal unsafe static SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS ReadXml(
            XmlScanner s,
            out bool bScanEndTag
        )
        {
            SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS _r =
                new SENSOR_ACTUATOR_SW_COMPONENT_TYPEPORT_GROUPS();

            bScanEndTag = true;
            // A bare '>' means content follows; otherwise ScanStartTagEnd scans the rest of the
            // start tag and decides whether there is content.
            if ('>' == s.Buffer[s.Position])
                s.Position++;
            else
                bScanEndTag = s.ScanStartTagEnd();

            if (bScanEndTag)
            {
                // Depth and TagStack are shared scanner state; the child name pushed here is
                // popped by the Depth decrement after the loop, so both must stay paired.
                s.Depth++;
                s.TagStack[s.Depth] = "PORT-GROUP";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(12u);
                    // Compares packed multi-unit reads against fixed constants, OR-ing the
                    // differences so any mismatch makes the result nonzero; reads at offsets 1, 5
                    // and 9 cover the name, and IsNameEnd(11) rejects longer names sharing the
                    // prefix. Any other content ends the child loop.
                    if (
                        s.Buffer[s.Position] != '<'
                        || s.Buffer[s.Position + 1] != 'P'
                        || (
                            *(long*)(s.Buffer + (s.Position + 1u)) - 23644250236190800L
                            | *(long*)(s.Buffer + (s.Position + 5u)) - 22236875352113197L
                            | *(uint*)(s.Buffer + (s.Position + 9u)) - 5242965u
                        ) != 0L
                        || !s.IsNameEnd(11u)
                    )
                        break;
                    // Skips '<' and the 10 units of the name, leaving the scanner where the
                    // child's ReadXml expects it.
                    s.Position += 11u;

                    _r.m_PORT_GROUP ??= new List<PORT_GROUP>();
                    _r.m_PORT_GROUP.Add(ValreRex.ASLL.PORT_GROUP.ReadXml(s, out bool _bEnd));
                    // The child consumed only its start tag and content, so the matching closing
                    // tag is checked and consumed here; it is skipped when the child was
                    // self-closing.
                    if (_bEnd)
                    {
                        s.EnsureCapacity(13u);
                        // Reads at offsets 0, 2, 6 and 10 cover the 12 units that Position then
                        // skips; a mismatch throws instead of ending the loop.
                        if (
                            (
                                *(uint*)(s.Buffer + s.Position) - 3080252u
                                | *(long*)(s.Buffer + (s.Position + 2u)) - 23644250236190800L
                                | *(long*)(s.Buffer + (s.Position + 6u)) - 22236875352113197L
                                | *(uint*)(s.Buffer + (s.Position + 10u)) - 5242965u
                            ) != 0L
                        )
                            s.ThrowEndTagExpected("PORT-GROUP");
                        s.Position += 12u;
                        // After the name, a '>' closes the end tag directly; otherwise
                        // ScanEndTagEnd handles whatever precedes it.
                        if ('>' == s.Buffer[s.Position])
                            s.Position++;
                        else
                            s.ScanEndTagEnd();
                    }
                }
                // The list stays null when no child matched, so TrimExcess runs only on a real
                // list.
                _r.m_PORT_GROUP?.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return _r;
        }
    }
}

namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ValreRex.Xml.Helper;


    /// <summary>
    /// A reference element whose DEST attribute holds a UNIT_GROUP__SUBTYPES_ENUM and whose text
    /// content is the reference value. The S, T, BASE, BLUEPRINT-VALUE and INDEX attribute fields
    /// come from ARRefBase.
    /// </summary>
    public class SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF : ARRefBase
    {
        protected UNIT_GROUP__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Null means no text is written; the reader always sets it from ReadText and
        /// ReadRemainingText when the element has content.
        /// </summary>
        protected string m_Value;

        public UNIT_GROUP__SUBTYPES_ENUM DEST
        {
            get => m_DEST;
            set => m_DEST = value;
        }

        public string Value
        {
            get => m_Value;
            set => m_Value = value;
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag, sType);
            sbXml.WriteUnchecked('\r', '\n');
        }

        internal void WriteXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType
        )
        {
            // Sums fixed overheads for the markup and attribute names with eight units per
            // character of each present attribute value. With a 14-character tag and no optional
            // attributes this is 5+14+8+10+5+5+8+19+9+62+12 = 157.
            uint _iAll = (uint)(
                5
                + sTag.Length
                + 8
                + 10
                + 5
                + ((m_S != null) ? (m_S.Length * 8) : 0)
                + 5
                + ((m_T != null) ? (m_T.Length * 8) : 0)
                + 8
                + ((m_BASE != null) ? (m_BASE.Length * 8) : 0)
                + 19
                + ((m_BLUEPRINT_VALUE != null) ? (m_BLUEPRINT_VALUE.Length * 8) : 0)
                + 9
                + ((m_INDEX != null) ? (m_INDEX.Length * 8) : 0)
                + 62
                + 12
            );
            sbXml.EnsureCapacity(_iAll);
            sbXml.WriteUnchecked('<');
            sbXml.WriteUnchecked(sTag);
            // xsi:type is emitted only when the caller's expected type name differs; the list
            // container below passes this exact name, so its items never carry it.
            if (sType != "SENSOR-ACTUATOR-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF")
            {
                sbXml.WriteUnchecked(
                    " xsi:type=\"SENSOR-ACTUATOR-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF\""
                );
            }

            sbXml.WriteUnchecked(" DEST=\"");
            // The enum name is looked up only when the numeric value is below 1; otherwise DEST is
            // written as an empty attribute.
            if ((int)m_DEST < 1)
                sbXml.WriteAttr(EnumNames.UnitGroupSubtypes[(int)m_DEST]);

            sbXml.WriteUnchecked('"');
            // Each optional attribute appears only when its field is non-null, in the fixed order
            // S, T, BASE, BLUEPRINT-VALUE, INDEX.
            if (m_S != null)
            {
                sbXml.WriteUnchecked(" S=\"");
                sbXml.WriteAttrQ(m_S);
                sbXml.WriteUnchecked('"');
            }

            if (m_T != null)
            {
                sbXml.WriteUnchecked(" T=\"");
                sbXml.WriteAttrQ(m_T);
                sbXml.WriteUnchecked('"');
            }

            if (m_BASE != null)
            {
                sbXml.WriteUnchecked(" BASE=\"");
                sbXml.WriteAttrQ(m_BASE);
                sbXml.WriteUnchecked('"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.WriteUnchecked(" BLUEPRINT-VALUE=\"");
                sbXml.WriteAttrQ(m_BLUEPRINT_VALUE);
                sbXml.WriteUnchecked('"');
            }

            if (m_INDEX != null)
            {
                sbXml.WriteUnchecked(" INDEX=\"");
                sbXml.WriteAttrQ(m_INDEX);
                sbXml.WriteUnchecked('"');
            }

            sbXml.WriteUnchecked('>');
            // A null value writes '>' followed directly by the close tag, giving an empty element
            // rather than a self-closing one.
            if (m_Value != null)
                sbXml.WriteAttrQ(m_Value);
            sbXml.WriteCloseTag(sTag);
        }

        public static SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF FromXml(
            string sXml
        )
        {
            RuntimeCheck.Verify();
            using XmlScanner s = new XmlScanner(sXml, "UNIT-GROUP-REF", false);
            return ReadXml(s, out _);
        }

        /// <summary>
        /// Loops over attributes in any order until '&gt;' or '/&gt;', then reads the text content
        /// if the element has any. bScanEndTag tells the caller whether to consume the closing tag.
        /// </summary>
        internal unsafe static SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF ReadXml(
            XmlScanner s,
            out bool bScanEndTag
        )
        {
            SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF _r =
                new SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF();

            // _b1 to _b5 track S, T, BASE, BLUEPRINT-VALUE and INDEX so a repeated attribute
            // throws xml_element_multiplicity.
            bool _b1 = false;
            bool _b2 = false;
            bool _b3 = false;
            bool _b4 = false;
            bool _b5 = false;
            // Tracks DEST, which is both unique and required; a missing DEST throws after the
            // loop.
            bool _bAll = false;
            while (true)
            {
                s.SkipWhitespace();
                // Ensures 16 units are readable, covering the longest candidate read
                // (BLUEPRINT-VALUE, at offsets 0 to 15).
                s.EnsureCapacity(16u);
                s.CurrentAttribute = "DEST";
                // A single-unit test at offset 1 filters cheaply before the wider packed
                // comparison; the unit at offset 4 must also equal 61. Position then skips those 5
                // units.
                if (
                    s.Buffer[s.Position + 1] == 'E'
                    && (
                        *(long*)(s.Buffer + s.Position) - 23644254530502724L
                        | (uint)(s.Buffer[s.Position + 4] - 61)
                    ) == 0L
                )
                {
                    s.Position += 5u;
                    if (_bAll)
                        throw new XmlScanException(
                            Error.xml_element_multiplicity,
                            "DEST",
                            s.LineInfo
                        );
                    // ReadEnumAttribute maps the attribute text through the same name table the
                    // writer uses.
                    _r.m_DEST = (UNIT_GROUP__SUBTYPES_ENUM)s.ReadEnumAttribute(
                        EnumNames.UnitGroupSubtypes
                    );
                    _bAll = true;
                    continue;
                }

                s.CurrentAttribute = "S";
                // One 4-byte read covers both the name and the following unit; S and T differ only
                // in this constant, and each then skips 2 units.
                if (*(uint*)(s.Buffer + s.Position) == 3997779u)
                {
                    s.Position += 2u;
                    if (_b1)
                        throw new XmlScanException(
                            Error.xml_element_multiplicity,
                            "S",
                            s.LineInfo
                        );
                    _r.m_S = s.ReadAttributeValue();
                    _b1 = true;
                    continue;
                }

                s.CurrentAttribute = "T";
                if (*(uint*)(s.Buffer + s.Position) == 3997780u)
                {
                    s.Position += 2u;
                    if (_b2)
                        throw new XmlScanException(
                            Error.xml_element_multiplicity,
                            "T",
                            s.LineInfo
                        );
                    _r.m_T = s.ReadAttributeValue();
                    _b2 = true;
                    continue;
                }

                s.CurrentAttribute = "BASE";
                if (
                    s.Buffer[s.Position + 1] == 'A'
                    && (
                        *(long*)(s.Buffer + s.Position) - 19422129879580738L
                        | (uint)(s.Buffer[s.Position + 4] - 61)
                    ) == 0L
                )
                {
                    s.Position += 5u;
                    if (_b3)
                        throw new XmlScanException(
                            Error.xml_element_multiplicity,
                            "BASE",
                            s.LineInfo
                        );
                    _r.m_BASE = s.ReadAttributeValue();
                    _b3 = true;
                    continue;
                }

                s.CurrentAttribute = "BLUEPRINT-VALUE";
                // Four overlapping 8-byte reads at offsets 0, 4, 8 and 12 cover the 16 units
                // skipped on a match.
                if (
                    s.Buffer[s.Position + 1] == 'L'
                    && (
                        *(long*)(s.Buffer + s.Position) - 19422138470236226L
                        | *(long*)(s.Buffer + (s.Position + 4u)) - 21955361721417808L
                        | *(long*)(s.Buffer + (s.Position + 8u)) - 18296242856329300L
                        | *(long*)(s.Buffer + (s.Position + 12u)) - 17170269937664076L
                    ) == 0L
                )
                {
                    s.Position += 16u;
                    if (_b4)
                        throw new XmlScanException(
                            Error.xml_element_multiplicity,
                            "BLUEPRINT-VALUE",
                            s.LineInfo
                        );
                    _r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
                    _b4 = true;
                    continue;
                }

                s.CurrentAttribute = "INDEX";
                // An 8-byte read at offset 0 and a 4-byte read at offset 4 cover the 6 units that
                // Position skips.
                if (
                    s.Buffer[s.Position + 1] == 'N'
                    && (
                        *(long*)(s.Buffer + s.Position) - 19422065455923273L
                        | *(uint*)(s.Buffer + (s.Position + 4u)) - 3997784u
                    ) == 0L
                )
                {
                    s.Position += 6u;
                    if (_b5)
                        throw new XmlScanException(
                            Error.xml_element_multiplicity,
                            "INDEX",
                            s.LineInfo
                        );
                    _r.m_INDEX = s.ReadAttributeValue();
                    _b5 = true;
                    continue;
                }

                // The loop ends only on '>' or '/>'; anything else is treated as an unrecognized
                // attribute and skipped, so unknown attributes never cause an error.
                if (
                    '>' == s.Buffer[s.Position]
                    || '/' == s.Buffer[s.Position]
                        && '>' == s.Buffer[s.Position + 1]
                )
                    break;
                s.SkipUnknownAttribute();
            }

            // Reset so later scanning does not carry the last attempted attribute name.
            s.CurrentAttribute = null;
            if (!_bAll)
                throw new XmlScanException(
                    Error.xml_required_subelement,
                    "SENSOR-ACTUATOR-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF",
                    s.LineInfo
                );
            bScanEndTag = true;
            // '>' means text content follows; otherwise ScanValueStartTagEnd decides, and it is
            // false when the tag ends with '/>', leaving m_Value null.
            if ('>' == s.Buffer[s.Position])
                s.Position++;
            else
                bScanEndTag = s.ScanValueStartTagEnd();
            if (bScanEndTag)
            {
                // The value is ReadText's result concatenated with ReadRemainingText's result;
                // whitespace after it is skipped so the caller lands on the closing tag.
                string _s = s.ReadText();
                _r.m_Value = _s + s.ReadRemainingText();

                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return _r;
        }
    }
}

namespace ValreRex.ASLL
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ValreRex.Xml.Helper;


    public partial class SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS
    {
        /// <summary>
        /// Each item is written with the UNIT-GROUP-REF tag; null items in the list are skipped on
        /// output.
        /// </summary>
        protected List<SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> m_UNIT_GROUP_REF;

        public List<SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF> UNIT_GROUP_REF
        {
            get => m_UNIT_GROUP_REF;
            set => m_UNIT_GROUP_REF = value;
        }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            RuntimeCheck.Verify();
            WriteXml(sbXml, sTag);
            sbXml.WriteUnchecked('\r', '\n');
        }

        internal void WriteXml(XmlStreamWriter sbXml, string sTag)
        {
            // Same sizing as the port-group container: '<', tag, '>' and CRLF need tag length plus
            // 4.
            uint _iAll = (uint)(5 + sTag.Length);
            sbXml.EnsureCapacity(_iAll);
            sbXml.WriteUnchecked('<');
            sbXml.WriteUnchecked(sTag);
            sbXml.WriteUnchecked('>', '\r', '\n');

            if (m_UNIT_GROUP_REF != null)
                foreach (
                    SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF _item in
                        m_UNIT_GROUP_REF
                )
                    if (_item != null)
                    {
                        // Passing the item's own type name suppresses the xsi:type attribute in
                        // its output.
                        _item.ToXml(
                            sbXml,
                            "UNIT-GROUP-REF",
                            "SENSOR-ACTUATOR-SW-COMPONENT-TYPEUNIT-GROUP-REFSUNIT-GROUP-REF"
                        );
                    }

            sbXml.WriteCloseTag(sTag);
        }

        public static SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            using XmlScanner s = new XmlScanner(sXml, "UNIT-GROUP-REFS", false);
            return ReadXml(s, out _);
        }

        /// <summary>
        /// Same reading scheme as the port-group container, but with UNIT-GROUP-REF children and a
        /// 16-unit lookahead for the longer name.
        /// </summary>
        internal unsafe static SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS ReadXml(
            XmlScanner s,
            out bool bScanEndTag
        )
        {
            SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS _r =
                new SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFS();

            bScanEndTag = true;
            if ('>' == s.Buffer[s.Position])
                s.Position++;
            else
                bScanEndTag = s.ScanStartTagEnd();

            if (bScanEndTag)
            {
                // The pushed child name is removed by the Depth decrement after the loop; an
                // exception between the two leaves the scanner one level deeper.
                s.Depth++;
                s.TagStack[s.Depth] = "UNIT-GROUP-REF";
                while (true)
                {
                    s.SkipWhitespace();
                    s.EnsureCapacity(16u);
                    // Reads at offsets 1, 5, 9 and 13 cover 14 units of the name; IsNameEnd(15)
                    // checks that the name stops there, and Position then skips 15 units including
                    // '<'.
                    if (
                        s.Buffer[s.Position] != '<'
                        || s.Buffer[s.Position + 1] != 'U'
                        || (
                            *(long*)(s.Buffer + (s.Position + 1u)) - 23644211581419605L
                            | *(long*)(s.Buffer + (s.Position + 5u)) - 22236875352113197L
                            | *(long*)(s.Buffer + (s.Position + 9u)) - 23081141369045077L
                            | *(uint*)(s.Buffer + (s.Position + 13u)) - 4587589u
                        ) != 0L || !s.IsNameEnd(15u))
                        break;
                    s.Position += 15u;

                    // Created lazily, so an element with no matching children yields a null list,
                    // not an empty one.
                    _r.m_UNIT_GROUP_REF ??= new List<SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF>();
                    _r.m_UNIT_GROUP_REF.Add(
                        SENSOR_ACTUATOR_SW_COMPONENT_TYPEUNIT_GROUP_REFSUNIT_GROUP_REF.ReadXml(
                            s,
                            out bool _bEnd
                        )
                    );
                    // The closing tag is verified only when the child reported content;
                    // self-closing children need nothing further.
                    if (_bEnd)
                    {
                        s.EnsureCapacity(17u);
                        // Reads at offsets 0, 2, 6, 10 and 14 cover the 16 units skipped next; a
                        // mismatch throws naming UNIT-GROUP-REF.
                        if (
                            (
                                *(uint*)(s.Buffer + s.Position) - 3080252u
                                | *(long*)(s.Buffer + (s.Position + 2u)) - 23644211581419605L
                                | *(long*)(s.Buffer + (s.Position + 6u)) - 22236875352113197L
                                | *(long*)(s.Buffer + (s.Position + 10u)) - 23081141369045077L
                                | *(uint*)(s.Buffer + (s.Position + 14u)) - 4587589u
                            ) != 0L)
                            s.ThrowEndTagExpected("UNIT-GROUP-REF");
                        s.Position += 16u;
                        if ('>' == s.Buffer[s.Position])
                            s.Position++;
                        else
                            s.ScanEndTagEnd();
                    }
                }
                // Releases spare list capacity after the last child; Depth then returns to this
                // element's level before trailing whitespace is skipped.
                _r.m_UNIT_GROUP_REF?.TrimExcess();
                s.Depth--;
                s.SkipWhitespace();
            }
            else
                s.SkipWhitespace();
            return _r;
        }
    }
}
