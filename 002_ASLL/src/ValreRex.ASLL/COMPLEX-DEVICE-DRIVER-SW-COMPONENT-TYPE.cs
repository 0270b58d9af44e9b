/*
 * Converts one COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE XML element into an object and back. ToXml
 * writes the S, T and UUID attributes, then each non-null child element in a fixed order. FromXml
 * wraps a string in a scanner and hands it to the static scan method, which reads the attributes
 * and then tries each child tag exactly once, in that same order. The object's state is a set of
 * child references; some are declared here and others, such as m_SHORT_NAME and m_DESC, come from
 * the ARATPBluePrint chain. Each child is written and read by its own type's ToXml and Scan
 * methods, which share this class's writer or scanner cursor. Because every child is tried only at
 * its own slot, the writer's order and the scanner's order must stay identical for output to read
 * back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
using System.Xml;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Adds eleven child references to those inherited from ARATPBluePrint. It overrides ToXml and
    /// supplies the matching static scanner. A new instance has every child null, and both
    /// directions treat null as "element absent".
    /// </summary>
    public class COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE : ARATPBluePrint
    {
        // SHORT-NAME-FRAGMENTS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        // VARIATION-POINT
        protected VARIATION_POINT m_VARIATION_POINT;
        // BLUEPRINT-POLICYS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;
        // SW-COMPONENT-DOCUMENTATIONS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS m_SW_COMPONENT_DOCUMENTATIONS;
        // CONSISTENCY-NEEDSS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS m_CONSISTENCY_NEEDSS;
        // PORTS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS m_PORTS;
        // PORT-GROUPS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS m_PORT_GROUPS;
        // UNIT-GROUP-REFS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS m_UNIT_GROUP_REFS;
        // INTERNAL-BEHAVIORS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS m_INTERNAL_BEHAVIORS;
        // SYMBOL-PROPS
        protected ValreRex.ASLL.SYMBOL_PROPS m_SYMBOL_PROPS;
        // HARDWARE-ELEMENT-REFS
        protected COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS m_HARDWARE_ELEMENT_REFS;
        /// <summary>
        /// This property and the ten after it read or replace their protected field directly, with
        /// no check. Whatever is set here is emitted as-is by ToXmlImpl, and setting null removes
        /// that element from the output.
        /// </summary>
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }
        /// <summary>
        /// The property shares its name with its type. The field, the ToXml call and the scanner
        /// all use VARIATION-POINT as both tag and type name.
        /// </summary>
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
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return this.m_BLUEPRINT_POLICYS;
            }
            set
            {
                this.m_BLUEPRINT_POLICYS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS SW_COMPONENT_DOCUMENTATIONS
        {
            get
            {
                return this.m_SW_COMPONENT_DOCUMENTATIONS;
            }
            set
            {
                this.m_SW_COMPONENT_DOCUMENTATIONS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS CONSISTENCY_NEEDSS
        {
            get
            {
                return this.m_CONSISTENCY_NEEDSS;
            }
            set
            {
                this.m_CONSISTENCY_NEEDSS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS PORTS
        {
            get
            {
                return this.m_PORTS;
            }
            set
            {
                this.m_PORTS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS PORT_GROUPS
        {
            get
            {
                return this.m_PORT_GROUPS;
            }
            set
            {
                this.m_PORT_GROUPS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS UNIT_GROUP_REFS
        {
            get
            {
                return this.m_UNIT_GROUP_REFS;
            }
            set
            {
                this.m_UNIT_GROUP_REFS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS INTERNAL_BEHAVIORS
        {
            get
            {
                return this.m_INTERNAL_BEHAVIORS;
            }
            set
            {
                this.m_INTERNAL_BEHAVIORS = value;
            }
        }
        /// <summary>
        /// The type is written fully qualified because the property has the same name as the type.
        /// </summary>
        public ValreRex.ASLL.SYMBOL_PROPS SYMBOL_PROPS
        {
            get
            {
                return this.m_SYMBOL_PROPS;
            }
            set
            {
                this.m_SYMBOL_PROPS = value;
            }
        }
        public COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS HARDWARE_ELEMENT_REFS
        {
            get
            {
                return this.m_HARDWARE_ELEMENT_REFS;
            }
            set
            {
                this.m_HARDWARE_ELEMENT_REFS = value;
            }
        }
        /// <summary>
        /// Guard.Check runs before anything is written. ToXmlImpl then produces the whole element,
        /// and a CR LF pair follows its closing tag. Callers that use ToXmlImpl directly get no
        /// trailing line break.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            Guard.Check();
            // sTag becomes the element name and is also the name WriteClose closes. sType only
            // decides whether xsi:type is added.
            ToXmlImpl(sbXml, sTag, sType);
            // The line break goes after the closing tag, so consecutive top-level elements each
            // start on their own line.
            sbXml.WriteRaw('\r', '\n');
        }
        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the room the opening tag needs: five plus the tag length, then five, five
            // and eight, eight per character of each present S, T or UUID value, and finally 39
            // plus 12. For a 10-character tag with no attributes this is 5+10+5+5+8+39+12 = 84,
            // and a 36-character UUID adds 288. The 39 equals the length of the type name written
            // in xsi:type.
            uint uiSize = (uint)(5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 39 + 12 /* assume Xml as wide char */);
            // The estimate is handed to the writer before the first character of the tag is
            // written.
            sbXml.AddSpace(uiSize);
            sbXml.WriteRaw('<');
            sbXml.WriteRaw(sTag);
            // This is an ordinal string comparison, so only the exact spelling suppresses the
            // attribute. A caller passing "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE" gets no
            // xsi:type. A caller passing any other type name gets xsi:type naming this concrete
            // type, in the XML Schema sense of that attribute.
            if (sType != "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE")
            {
                sbXml.WriteRaw(" xsi:type=\"COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE\"");
            }
            // The attribute is written only when the field is non-null. An empty string is
            // non-null and is therefore written as an empty attribute. Values go through Write,
            // while the fixed markup around them uses WriteRaw.
            if ((m_S != null))
            {
                sbXml.WriteRaw(" S=\"");
                sbXml.Write(m_S);
                sbXml.WriteRaw('"');
            }
            if ((m_T != null))
            {
                sbXml.WriteRaw(" T=\"");
                sbXml.Write(m_T);
                sbXml.WriteRaw('"');
            }
            // UUID follows the same null rule as S and T. Attribute order is fixed as S, T, UUID,
            // although the scanner accepts them in any order.
            if (m_UUID != null)
            {
                sbXml.WriteRaw(" UUID=\"");
                sbXml.Write(m_UUID);
                sbXml.WriteRaw('"');
            }
            // The opening tag is closed and a line break is written before any child, so every
            // child starts on a new line.
            sbXml.WriteRaw('>', '\r', '\n');
            // SHORT-NAME is written only when set, but the scanner requires it. An object with a
            // null short name therefore produces XML that the scan method rejects with
            // MandatoryElementMissing.
            if ((this.m_SHORT_NAME != null))
            {
                this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // Children with a type of their own for this class get only a tag. Children like
            // LONG-NAME also receive the schema type name, such as MULTILANGUAGE-LONG-NAME, for
            // their own xsi:type decision.
            if ((this.m_SHORT_NAME_FRAGMENTS != null))
            {
                this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if ((this.m_LONG_NAME != null))
            {
                this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if ((this.m_DESC != null))
            {
                this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if ((this.m_CATEGORY != null))
            {
                this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if ((this.m_ADMIN_DATA != null))
            {
                this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if ((this.m_INTRODUCTION != null))
            {
                this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if ((this.m_ANNOTATIONS != null))
            {
                this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // VARIATION-POINT comes after the inherited ANNOTATIONS and before BLUEPRINT-POLICYS,
            // exactly where the scanner looks for it.
            if ((this.m_VARIATION_POINT != null))
            {
                this.m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if ((this.m_BLUEPRINT_POLICYS != null))
            {
                this.m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            // SHORT-NAME-PATTERN is inherited, yet it sits between BLUEPRINT-POLICYS and
            // SW-COMPONENT-DOCUMENTATIONS. Moving it next to SHORT-NAME would make the scanner
            // skip it.
            if ((this.m_SHORT_NAME_PATTERN != null))
            {
                this.m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }
            if ((this.m_SW_COMPONENT_DOCUMENTATIONS != null))
            {
                this.m_SW_COMPONENT_DOCUMENTATIONS.ToXml(sbXml, "SW-COMPONENT-DOCUMENTATIONS");
            }
            if ((this.m_CONSISTENCY_NEEDSS != null))
            {
                this.m_CONSISTENCY_NEEDSS.ToXml(sbXml, "CONSISTENCY-NEEDSS");
            }
            // From PORTS through HARDWARE-ELEMENT-REFS, the remaining children follow the
            // scanner's order one for one.
            if ((this.m_PORTS != null))
            {
                this.m_PORTS.ToXml(sbXml, "PORTS");
            }
            if ((this.m_PORT_GROUPS != null))
            {
                this.m_PORT_GROUPS.ToXml(sbXml, "PORT-GROUPS");
            }
            if ((this.m_UNIT_GROUP_REFS != null))
            {
                this.m_UNIT_GROUP_REFS.ToXml(sbXml, "UNIT-GROUP-REFS");
            }
            if ((this.m_INTERNAL_BEHAVIORS != null))
            {
                this.m_INTERNAL_BEHAVIORS.ToXml(sbXml, "INTERNAL-BEHAVIORS");
            }
            if ((this.m_SYMBOL_PROPS != null))
            {
                this.m_SYMBOL_PROPS.ToXml(sbXml, "SYMBOL-PROPS", "SYMBOL-PROPS");
            }
            if ((this.m_HARDWARE_ELEMENT_REFS != null))
            {
                this.m_HARDWARE_ELEMENT_REFS.ToXml(sbXml, "HARDWARE-ELEMENT-REFS");
            }
            // The element is closed with the same sTag it was opened with, so a caller-chosen tag
            // stays balanced.
            sbXml.WriteClose(sTag);
        }
        /// <summary>
        /// Parses a complete string holding one element of this kind. Guard.Check runs before the
        /// scanner is created.
        /// </summary>
        public static COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE FromXml(string sXml)
        {
            Guard.Check();
            // The scanner receives the whole string, the expected root name and false. The using
            // block disposes it even when scanning throws.
            using (XmlScanner iScanner = new XmlScanner(sXml, "COMPLEX-DEVICE-DRIVER-SW-COMPONENT-TYPE", false))
            {
                bool bScanEndTag;
                // Whether an end tag followed is reported through bScanEndTag, but it is discarded
                // here; only the built object is returned.
                return ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE(iScanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one element starting just after its tag name, while the scanner cursor is in the
        /// attribute area. It fills a new object and leaves the cursor after this element's
        /// children, before its own end tag. bScanEndTag tells the caller whether that end tag
        /// still has to be matched, and the child blocks below show exactly that caller pattern.
        /// The method is unsafe because every test reads the scanner buffer through typed pointers
        /// at s.xmlpos.
        /// </summary>
        internal static unsafe COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE(XmlScanner s, out bool bScanEndTag)
        {
            // All fields start null. Only elements actually matched below are set.
            COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE o = new COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE();
            // One flag per known attribute. A second occurrence of the same attribute throws
            // instead of silently overwriting the first value.
            bool s_ = false, t_ = false, UUID_ = false;
            // Attributes are matched in any order. Each iteration consumes one attribute and
            // continues, or stops at the end of the opening tag.
            while (true)
            {
                s.SkipWhitespace();
                // The value 5 equals the length of the longest attribute test, UUID followed by
                // the equals sign.
                s.SetIndexRange(5);
                // IndexName names the attribute currently being tested on the scanner. It is
                // updated before each test and cleared once the loop ends.
                s.IndexName = "S";
                // The one-letter name and the character after it are compared in a single
                // four-byte read. A match advances the cursor by 2, past both characters.
                if (*(uint*)(s.Buffer + s.xmlpos) == 0x003D0053U)
                {
                    // The cursor moves before the duplicate check, so CharCounter in the error
                    // reflects the position after the name.
                    s.xmlpos += 2;
                    if (s_)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.CharCounter);
                    }
                    // ScanAttributeIdentifier reads the value. The continue then skips whitespace
                    // and tests the next attribute from the top.
                    o.m_S = s.ScanAttributeIdentifier();
                    s_ = true;
                    continue;
                }
                s.IndexName = "T";
                // Same two-character test as for S, with its own flag, so S and T can appear in
                // either order.
                if (*(uint*)(s.Buffer + s.xmlpos) == 0x003D0054U)
                {
                    s.xmlpos += 2;
                    if (t_)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.CharCounter);
                    }
                    o.m_T = s.ScanAttributeIdentifier();
                    t_ = true;
                    continue;
                }
                s.IndexName = "UUID";
                // First a cheap two-byte test of the first character. Then an eight-byte read of
                // four characters and a two-byte read of the fifth are subtracted from fixed
                // constants and ORed, so the result is zero only when all five characters match.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x0055
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos) - 19140611954507861L | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 4) - 0x003D))) == 0)
                )
                {
                    // Five characters are consumed, the four of the name plus the one after it,
                    // mirroring the 2 used for S and T.
                    s.xmlpos += 5;
                    if (UUID_)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.CharCounter);
                    }
                    o.m_UUID = s.ScanAttributeIdentifier();
                    UUID_ = true;
                    continue;
                }
                // The loop ends only at one of the two forms tested here: a single tag-closing
                // character, or a two-character pair that ends an empty element.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003E
                    ||
                    (
                        *(ushort*)(s.Buffer + s.xmlpos) == 0x002F
                        &&
                        *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x003E
                    )
                )
                {
                    break;
                }
                // Anything that is not S, T, UUID or a tag end goes to HandleUnknowAttribute. The
                // loop depends on it moving the cursor or throwing, since nothing else here
                // advances.
                s.HandleUnknowAttribute();
            }
            // IndexName is cleared so later errors no longer refer to an attribute.
            s.IndexName = null;
            // The default of true applies when the opening tag simply closes and content follows.
            bScanEndTag = true; // default 
            // The single closing character is consumed here. Any other case is handed to
            // EndOfOpenTag, whose result decides whether children are read at all.
            if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
            {
                s.xmlpos += 1;
            }
            else
            {
                // When this returns false, the whole child section is skipped. Even the mandatory
                // SHORT-NAME check is not made, and the caller is told no end tag follows.
                bScanEndTag = s.EndOfOpenTag();
            }
            if (bScanEndTag)
            {
                // Children are tried in a fixed order, each exactly once. An element out of order
                // is not consumed at its slot and is left for the caller's end-tag comparison to
                // trip over. SHORT-NAME is the only child whose absence throws here.
                s.SkipWhitespace(); // SHORT-NAME (mandatory)
                // Each child slot raises s.Index and records its name in s.Indexes, then lowers it
                // again afterwards. The stack depth is therefore unchanged between siblings.
                s.Index++;
                s.Indexes[s.Index] = "SHORT-NAME";
                // The range is the name length plus two: ten plus two makes 12 for SHORT-NAME.
                // That covers the opening character, the ten name characters and the one after
                // them that IsEndOfTagName examines at offset 11.
                s.SetIndexRange(12);
                // The opening and first-letter checks come first, then wide reads compare the rest
                // of the name. IsEndOfTagName(11u) is what separates this tag from
                // SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN, which start with the same
                // characters and use the same first two constants.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0053
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23081287397408851L | *(long*)(s.Buffer + s.xmlpos + 5) - 18296208496590932L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 9) - 0x0045004DU))) == 0)
                    &&
                    s.IsEndOfTagName(11u)
                )
                {
                    // Eleven characters are consumed, the opening character and the ten of
                    // SHORT-NAME. The identifier scanner then starts on this child's own
                    // attributes.
                    s.xmlpos += 11;
                    bool SHORT_NAME_ = false;
                    // The child scanner sets SHORT_NAME_ just as this method sets bScanEndTag.
                    // False means the child had no separate end tag to match.
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.ScanIDENTIFIER(s, out SHORT_NAME_);
                    if (SHORT_NAME_)
                    {
                        // 13 is the name length plus three: the two end-tag lead characters, the
                        // ten name characters and the closing character checked afterwards.
                        s.SetIndexRange(13);
                        // The end tag is matched with the same name constants as the opening tag,
                        // shifted by one position after a four-byte read of the two lead
                        // characters. Any non-zero difference in the OR means a different or
                        // misspelled end tag.
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23081287397408851L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 18296208496590932L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 10) - 0x0045004DU))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        // Twelve characters are consumed, the two lead characters and the ten of
                        // the name. The next line then requires the closing character.
                        s.xmlpos += 12;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                else
                {
                    // Reached whenever the first child is anything other than SHORT-NAME,
                    // including when the element's content is empty.
                    throw new XmlScanException(Error.MandatoryElementMissing, "SHORT-NAME", s.CharCounter);
                }
                // The slot is popped whether or not the element was present, so the next optional
                // child is recorded at the same depth.
                s.Index--;
                // SHORT-NAME-FRAGMENTS is optional. If it is absent, the cursor stays put and the
                // next slot tests the same position.
                s.SkipWhitespace(); // SHORT-NAME-FRAGMENTS
                s.Index++;
                s.Indexes[s.Index] = "SHORT-NAME-FRAGMENTS";
                // 22 is the twenty characters of SHORT-NAME-FRAGMENTS plus two. The later end-tag
                // range of 23 adds the closing character.
                s.SetIndexRange(22);
                // Five eight-byte reads cover the twenty name characters, four per read starting
                // at offset 1. IsEndOfTagName(21u) then confirms the name stops there.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0053
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23081287397408851L | *(long*)(s.Buffer + s.xmlpos + 5) - 18296208496590932L | *(long*)(s.Buffer + s.xmlpos + 9) - 19703441647796301L | *(long*)(s.Buffer + s.xmlpos + 13) - 21673878153658450L | *(long*)(s.Buffer + s.xmlpos + 17) - 23362783849349189L) == 0)
                    &&
                    s.IsEndOfTagName(21u)
                )
                {
                    // Advances past the opening character and the twenty name characters, 21 in
                    // total.
                    s.xmlpos += 21;
                    bool SHORT_NAME_FRAGMENTS_ = false;
                    o.m_SHORT_NAME_FRAGMENTS = COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESHORT_NAME_FRAGMENTS(s, out SHORT_NAME_FRAGMENTS_);
                    if (SHORT_NAME_FRAGMENTS_)
                    {
                        s.SetIndexRange(23);
                        // The same five constants are read at offsets shifted by one, after the
                        // two end-tag lead characters.
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23081287397408851L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 18296208496590932L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 19703441647796301L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 21673878153658450L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 18) - 23362783849349189L
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        // 22 is the two lead characters plus twenty name characters. The closing
                        // character is consumed separately.
                        s.xmlpos += 22;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // LONG-NAME holds a MULTILANGUAGE-LONG-NAME and is optional, like every child
                // after SHORT-NAME.
                s.SkipWhitespace(); // LONG-NAME: MULTILANGUAGE-LONG-NAME
                s.Index++;
                s.Indexes[s.Index] = "LONG-NAME";
                s.SetIndexRange(11);
                // LONG-NAME has nine characters. Two eight-byte reads cover eight of them, and a
                // two-byte read at offset 9 covers the last.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x004C
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 19985058359083084L | *(long*)(s.Buffer + s.xmlpos + 5) - 21673852384706605L | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 9) - 0x0045))) == 0)
                    &&
                    s.IsEndOfTagName(10u)
                )
                {
                    // Advances by 10, the opening character and nine name characters.
                    s.xmlpos += 10;
                    bool LONG_NAME_ = false;
                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ScanMULTILANGUAGE_LONG_NAME(s, out LONG_NAME_);
                    if (LONG_NAME_)
                    {
                        s.SetIndexRange(12);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 19985058359083084L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 21673852384706605L
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 10) - 0x0045))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        // Consumes the two lead characters and nine name characters, 11 in all,
                        // before requiring the closing character.
                        s.xmlpos += 11;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // DESC is scanned as a MULTI-LANGUAGE-OVERVIEW-PARAGRAPH and stored in the
                // inherited m_DESC.
                s.SkipWhitespace(); // DESC: MULTI-LANGUAGE-OVERVIEW-PARAGRAPH
                s.Index++;
                s.Indexes[s.Index] = "DESC";
                s.SetIndexRange(6);
                // DESC has four characters, so one eight-byte read at offset 1 covers the whole
                // name. IsEndOfTagName(5u) then rejects any longer tag that starts with the same
                // letters.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0044
                    &&
                    (*(long*)(s.Buffer + s.xmlpos + 1) - 18859179926421572L == 0)
                    &&
                    s.IsEndOfTagName(5u)
                )
                {
                    // Five characters are consumed, the opening character and the four of DESC.
                    s.xmlpos += 5;
                    bool DESC_ = false;
                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ScanMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out DESC_);
                    if (DESC_)
                    {
                        s.SetIndexRange(7);
                        // Only two reads are needed here: the end-tag lead pair and the single
                        // eight-byte name read shifted to offset 2.
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 18859179926421572L
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        // Six characters are consumed, two lead characters plus four name
                        // characters.
                        s.xmlpos += 6;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // CATEGORY is read as a CATEGORY-STRING into the inherited m_CATEGORY.
                s.SkipWhitespace(); // CATEGORY: CATEGORY-STRING
                s.Index++;
                s.Indexes[s.Index] = "CATEGORY";
                s.SetIndexRange(10);
                // Eight characters make exactly two eight-byte reads, at offsets 1 and 5. The
                // range of 10 is those eight plus two.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0043
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 19422134174548035L | *(long*)(s.Buffer + s.xmlpos + 5) - 25051625119744071L) == 0)
                    &&
                    s.IsEndOfTagName(9u)
                )
                {
                    // Advances by 9, the opening character and eight name characters.
                    s.xmlpos += 9;
                    bool CATEGORY_ = false;
                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.ScanCATEGORY_STRING(s, out CATEGORY_);
                    if (CATEGORY_)
                    {
                        s.SetIndexRange(11);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 19422134174548035L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 25051625119744071L
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        // Ten characters are consumed: two lead characters and eight name
                        // characters.
                        s.xmlpos += 10;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // ADMIN-DATA uses the same value for tag and type, both when scanning here and in
                // ToXmlImpl.
                s.SkipWhitespace(); // ADMIN-DATA: ADMIN-DATA
                s.Index++;
                s.Indexes[s.Index] = "ADMIN-DATA";
                s.SetIndexRange(12);
                // Ten characters: two eight-byte reads cover eight, and a four-byte read at offset
                // 9 covers the last two. The shape matches SHORT-NAME but uses different
                // constants.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0041
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 20548004016816193L | *(long*)(s.Buffer + s.xmlpos + 5) - 18296165546917966L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 9) - 0x00410054U))) == 0)
                    &&
                    s.IsEndOfTagName(11u)
                )
                {
                    // Advances by 11 past the opening character and the ten name characters.
                    s.xmlpos += 11;
                    bool ADMIN_DATA_ = false;
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ScanADMIN_DATA(s, out ADMIN_DATA_);
                    if (ADMIN_DATA_)
                    {
                        s.SetIndexRange(13);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 20548004016816193L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 18296165546917966L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 10) - 0x00410054U))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        // Twelve characters are consumed before the closing character: two lead
                        // characters plus ten.
                        s.xmlpos += 12;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // INTRODUCTION is scanned as a DOCUMENTATION-BLOCK into the inherited
                // m_INTRODUCTION.
                s.SkipWhitespace(); // INTRODUCTION: DOCUMENTATION-BLOCK
                s.Index++;
                s.Indexes[s.Index] = "INTRODUCTION";
                s.SetIndexRange(14);
                // Twelve characters fit exactly in three eight-byte reads, at offsets 1, 5 and 9.
                // IsEndOfTagName then checks offset 13.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0049
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23081308872638537L | *(long*)(s.Buffer + s.xmlpos + 5) - 18859188516290639L | *(long*)(s.Buffer + s.xmlpos + 9) - 21955387490631764L) == 0)
                    &&
                    s.IsEndOfTagName(13u)
                )
                {
                    // Thirteen characters are consumed, the opening character and twelve name
                    // characters.
                    s.xmlpos += 13;
                    bool INTRODUCTION_ = false;
                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.ScanDOCUMENTATION_BLOCK(s, out INTRODUCTION_);
                    if (INTRODUCTION_)
                    {
                        s.SetIndexRange(15);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23081308872638537L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 18859188516290639L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 21955387490631764L
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        // Fourteen characters are consumed: two lead characters and twelve name
                        // characters.
                        s.xmlpos += 14;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // ANNOTATIONS has a dedicated ANNOTATIONS scanner and is written with a tag only
                // in ToXmlImpl.
                s.SkipWhitespace(); // ANNOTATIONS
                s.Index++;
                s.Indexes[s.Index] = "ANNOTATIONS";
                s.SetIndexRange(13);
                // Eleven characters: eight from two long reads, two from a four-byte read and one
                // from a two-byte read. The range of 13 is eleven plus two.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0041
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 22236858172702785L | *(long*)(s.Buffer + s.xmlpos + 5) - 20548034081390676L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 9) - 0x004E004FU)) | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 11) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(12u)
                )
                {
                    // Advances by 12, the opening character plus eleven name characters.
                    s.xmlpos += 12;
                    bool ANNOTATIONS_ = false;
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ScanANNOTATIONS(s, out ANNOTATIONS_);
                    if (ANNOTATIONS_)
                    {
                        s.SetIndexRange(14);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 22236858172702785L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 20548034081390676L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 10) - 0x004E004FU))
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 12) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        // Thirteen characters: two lead characters and eleven name characters.
                        s.xmlpos += 13;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // VARIATION-POINT is the first child stored in a field declared by this class
                // rather than inherited.
                s.SkipWhitespace(); // VARIATION-POINT
                s.Index++;
                s.Indexes[s.Index] = "VARIATION-POINT";
                s.SetIndexRange(17);
                // Fifteen characters: three long reads give twelve, a four-byte read gives two and
                // a two-byte read gives the fifteenth.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0056
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 20548025491456086L | *(long*)(s.Buffer + s.xmlpos + 5) - 22236836698259521L | *(long*)(s.Buffer + s.xmlpos + 9) - 22236866760474702L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 13) - 0x004E0049U)) | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 15) - 0x0054))) == 0)
                    &&
                    s.IsEndOfTagName(16u)
                )
                {
                    // Advances by 16, the opening character and fifteen name characters.
                    s.xmlpos += 16;
                    bool VARIATION_POINT_ = false;
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.ScanVARIATION_POINT(s, out VARIATION_POINT_);
                    if (VARIATION_POINT_)
                    {
                        s.SetIndexRange(18);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 20548025491456086L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 22236836698259521L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 22236866760474702L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 14) - 0x004E0049U))
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 16) - 0x0054))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        // Seventeen characters are consumed: two lead characters and fifteen name
                        // characters.
                        s.xmlpos += 17;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // BLUEPRINT-POLICYS is read by this class's own BLUEPRINT_POLICYS scanner type.
                s.SkipWhitespace(); // BLUEPRINT-POLICYS
                s.Index++;
                s.Indexes[s.Index] = "BLUEPRINT-POLICYS";
                s.SetIndexRange(19);
                // Seventeen characters: four long reads cover sixteen and a two-byte read at
                // offset 17 covers the last. That gives a range of 19.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0042
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 19422138470236226L | *(long*)(s.Buffer + s.xmlpos + 5) - 21955361721417808L | *(long*)(s.Buffer + s.xmlpos + 9) - 22236866760474708L | *(long*)(s.Buffer + s.xmlpos + 13) - 25051560694841420L | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 17) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(18u)
                )
                {
                    // Advances by 18, the opening character plus seventeen name characters.
                    s.xmlpos += 18;
                    bool BLUEPRINT_POLICYS_ = false;
                    o.m_BLUEPRINT_POLICYS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEBLUEPRINT_POLICYS(s, out BLUEPRINT_POLICYS_);
                    if (BLUEPRINT_POLICYS_)
                    {
                        s.SetIndexRange(20);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 19422138470236226L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 21955361721417808L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 22236866760474708L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 25051560694841420L
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 18) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("BLUEPRINT-POLICYS");
                        }
                        // Nineteen characters are consumed: two lead characters and seventeen name
                        // characters.
                        s.xmlpos += 19;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // SHORT-NAME-PATTERN is tried only here, after BLUEPRINT-POLICYS, even though it
                // starts like SHORT-NAME. The earlier slots reject it through IsEndOfTagName.
                s.SkipWhitespace(); // SHORT-NAME-PATTERN: STRING
                s.Index++;
                s.Indexes[s.Index] = "SHORT-NAME-PATTERN";
                s.SetIndexRange(20);
                // It shares the first two constants with SHORT-NAME and SHORT-NAME-FRAGMENTS. The
                // read at offset 9 is where it diverges from SHORT-NAME-FRAGMENTS.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0053
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23081287397408851L | *(long*)(s.Buffer + s.xmlpos + 5) - 18296208496590932L | *(long*)(s.Buffer + s.xmlpos + 9) - 22518191414902861L | *(long*)(s.Buffer + s.xmlpos + 13) - 19422134175793217L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 17) - 0x004E0052U))) == 0)
                    &&
                    s.IsEndOfTagName(19u)
                )
                {
                    // Nineteen characters are consumed, the opening character and eighteen name
                    // characters.
                    s.xmlpos += 19;
                    bool SHORT_NAME_PATTERN_ = false;
                    o.m_SHORT_NAME_PATTERN = ValreRex.ASLL.STRING.ScanSTRING(s, out SHORT_NAME_PATTERN_);
                    if (SHORT_NAME_PATTERN_)
                    {
                        s.SetIndexRange(21);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23081287397408851L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 18296208496590932L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 22518191414902861L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 19422134175793217L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 18) - 0x004E0052U))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-PATTERN");
                        }
                        // Twenty characters: two lead characters plus eighteen name characters.
                        s.xmlpos += 20;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // SW-COMPONENT-DOCUMENTATIONS has the longest tag in this element, 27 characters,
                // hence the range of 29.
                s.SkipWhitespace(); // SW-COMPONENT-DOCUMENTATIONS
                s.Index++;
                s.Indexes[s.Index] = "SW-COMPONENT-DOCUMENTATIONS";
                s.SetIndexRange(29);
                // Six long reads cover twenty-four characters, a four-byte read covers two and a
                // two-byte read covers the twenty-seventh.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0053
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 18859016718843987L | *(long*)(s.Buffer + s.xmlpos + 5) - 22236866762571855L | *(long*)(s.Buffer + s.xmlpos + 9) - 23644233055666254L | *(long*)(s.Buffer + s.xmlpos + 13) - 18859162746486829L | *(long*)(s.Buffer + s.xmlpos + 17) - 21955344541220949L | *(long*)(s.Buffer + s.xmlpos + 21) - 20548034081390676L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 25) - 0x004E004FU)) | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 27) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(28u)
                )
                {
                    // Advances by 28, the opening character and twenty-seven name characters.
                    s.xmlpos += 28;
                    bool SW_COMPONENT_DOCUMENTATIONS_ = false;
                    o.m_SW_COMPONENT_DOCUMENTATIONS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPESW_COMPONENT_DOCUMENTATIONS(s, out SW_COMPONENT_DOCUMENTATIONS_);
                    if (SW_COMPONENT_DOCUMENTATIONS_)
                    {
                        s.SetIndexRange(30);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 18859016718843987L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 22236866762571855L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 23644233055666254L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 18859162746486829L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 18) - 21955344541220949L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 22) - 20548034081390676L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 26) - 0x004E004FU))
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 28) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("SW-COMPONENT-DOCUMENTATIONS");
                        }
                        // Twenty-nine characters are consumed: two lead characters and
                        // twenty-seven name characters.
                        s.xmlpos += 29;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // CONSISTENCY-NEEDSS is read by this class's own CONSISTENCY_NEEDSS scanner type.
                s.SkipWhitespace(); // CONSISTENCY-NEEDSS
                s.Index++;
                s.Indexes[s.Index] = "CONSISTENCY-NEEDSS";
                s.SetIndexRange(20);
                // Eighteen characters: four long reads give sixteen and a four-byte read at offset
                // 17 gives the last two.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0043
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23362758079610947L | *(long*)(s.Buffer + s.xmlpos + 5) - 19422134175727689L | *(long*)(s.Buffer + s.xmlpos + 9) - 12666756208459854L | *(long*)(s.Buffer + s.xmlpos + 13) - 19140594773590094L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 17) - 0x00530053U))) == 0)
                    &&
                    s.IsEndOfTagName(19u)
                )
                {
                    // Advances by 19 past the opening character and eighteen name characters.
                    s.xmlpos += 19;
                    bool CONSISTENCY_NEEDSS_ = false;
                    o.m_CONSISTENCY_NEEDSS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPECONSISTENCY_NEEDSS(s, out CONSISTENCY_NEEDSS_);
                    if (CONSISTENCY_NEEDSS_)
                    {
                        s.SetIndexRange(21);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23362758079610947L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 19422134175727689L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 12666756208459854L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 19140594773590094L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 18) - 0x00530053U))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("CONSISTENCY-NEEDSS");
                        }
                        // Twenty characters: two lead characters and eighteen name characters.
                        s.xmlpos += 20;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // PORTS and PORT-GROUPS share their first four characters and their first long
                // constant. The fifth character decides between them.
                s.SkipWhitespace(); // PORTS
                s.Index++;
                s.Indexes[s.Index] = "PORTS";
                s.SetIndexRange(7);
                // Five characters: one long read at offset 1 and a two-byte read at offset 5. The
                // range of 7 is five plus two.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0050
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23644250236190800L | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 5) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(6u)
                )
                {
                    // Advances by 6, the opening character and five name characters.
                    s.xmlpos += 6;
                    bool PORTS_ = false;
                    o.m_PORTS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORTS(s, out PORTS_);
                    if (PORTS_)
                    {
                        s.SetIndexRange(8);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23644250236190800L
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 6) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("PORTS");
                        }
                        // Seven characters: two lead characters plus five name characters.
                        s.xmlpos += 7;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // PORT-GROUPS can only be matched after PORTS has been tried. The two may appear
                // together, but only in this order.
                s.SkipWhitespace(); // PORT-GROUPS
                s.Index++;
                s.Indexes[s.Index] = "PORT-GROUPS";
                s.SetIndexRange(13);
                // Eleven characters, split like ANNOTATIONS into two long reads, a four-byte read
                // and a two-byte read.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0050
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23644250236190800L | *(long*)(s.Buffer + s.xmlpos + 5) - 22236875352113197L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 9) - 0x00500055U)) | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 11) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(12u)
                )
                {
                    // Advances by 12, the opening character and eleven name characters.
                    s.xmlpos += 12;
                    bool PORT_GROUPS_ = false;
                    o.m_PORT_GROUPS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEPORT_GROUPS(s, out PORT_GROUPS_);
                    if (PORT_GROUPS_)
                    {
                        s.SetIndexRange(14);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23644250236190800L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 22236875352113197L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 10) - 0x00500055U))
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 12) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("PORT-GROUPS");
                        }
                        // Thirteen characters: two lead characters and eleven name characters.
                        s.xmlpos += 13;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // UNIT-GROUP-REFS is read by this class's own UNIT_GROUP_REFS scanner type.
                s.SkipWhitespace(); // UNIT-GROUP-REFS
                s.Index++;
                s.Indexes[s.Index] = "UNIT-GROUP-REFS";
                s.SetIndexRange(17);
                // Fifteen characters: three long reads, a four-byte read and a two-byte read, the
                // same split as VARIATION-POINT.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0055
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 23644211581419605L | *(long*)(s.Buffer + s.xmlpos + 5) - 22236875352113197L | *(long*)(s.Buffer + s.xmlpos + 9) - 23081141369045077L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 13) - 0x00460045U)) | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 15) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(16u)
                )
                {
                    // Advances by 16, the opening character plus fifteen name characters.
                    s.xmlpos += 16;
                    bool UNIT_GROUP_REFS_ = false;
                    o.m_UNIT_GROUP_REFS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEUNIT_GROUP_REFS(s, out UNIT_GROUP_REFS_);
                    if (UNIT_GROUP_REFS_)
                    {
                        s.SetIndexRange(18);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 23644211581419605L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 22236875352113197L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 23081141369045077L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 14) - 0x00460045U))
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 16) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("UNIT-GROUP-REFS");
                        }
                        // Seventeen characters: two lead characters and fifteen name characters.
                        s.xmlpos += 17;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // INTERNAL-BEHAVIORS is read by this class's own INTERNAL_BEHAVIORS scanner type.
                s.SkipWhitespace(); // INTERNAL-BEHAVIORS
                s.Index++;
                s.Indexes[s.Index] = "INTERNAL-BEHAVIORS";
                s.SetIndexRange(20);
                // Eighteen characters: four long reads and a four-byte read at offset 17, matching
                // the CONSISTENCY-NEEDSS split.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0049
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 19422134175400009L | *(long*)(s.Buffer + s.xmlpos + 5) - 21392377407995986L | *(long*)(s.Buffer + s.xmlpos + 9) - 20266494680236077L | *(long*)(s.Buffer + s.xmlpos + 13) - 22236836698390593L | ((uint)(*(uint*)(s.Buffer + s.xmlpos + 17) - 0x00530052U))) == 0)
                    &&
                    s.IsEndOfTagName(19u)
                )
                {
                    // Advances by 19 past the opening character and eighteen name characters.
                    s.xmlpos += 19;
                    bool INTERNAL_BEHAVIORS_ = false;
                    o.m_INTERNAL_BEHAVIORS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS(s, out INTERNAL_BEHAVIORS_);
                    if (INTERNAL_BEHAVIORS_)
                    {
                        s.SetIndexRange(21);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 19422134175400009L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 21392377407995986L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 20266494680236077L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 22236836698390593L
                             |
                             ((uint)(*(uint*)(s.Buffer + s.xmlpos + 18) - 0x00530052U))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("INTERNAL-BEHAVIORS");
                        }
                        // Twenty characters: two lead characters plus eighteen name characters.
                        s.xmlpos += 20;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // SYMBOL-PROPS uses the shared SYMBOL_PROPS type, with the same value for tag and
                // type name.
                s.SkipWhitespace(); // SYMBOL-PROPS
                s.Index++;
                s.Indexes[s.Index] = "SYMBOL-PROPS";
                s.SetIndexRange(14);
                // Twelve characters fill exactly three long reads, at offsets 1, 5 and 9.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0053
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 18577679181217875L | *(long*)(s.Buffer + s.xmlpos + 5) - 22518191415361615L | *(long*)(s.Buffer + s.xmlpos + 9) - 23362766669545554L) == 0)
                    &&
                    s.IsEndOfTagName(13u)
                )
                {
                    // Advances by 13, the opening character and twelve name characters.
                    s.xmlpos += 13;
                    bool SYMBOL_PROPS_ = false;
                    o.m_SYMBOL_PROPS = ValreRex.ASLL.SYMBOL_PROPS.ScanSYMBOL_PROPS(s, out SYMBOL_PROPS_);
                    if (SYMBOL_PROPS_)
                    {
                        s.SetIndexRange(15);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 18577679181217875L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 22518191415361615L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 23362766669545554L
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("SYMBOL-PROPS");
                        }
                        // Fourteen characters: two lead characters plus twelve name characters.
                        s.xmlpos += 14;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // HARDWARE-ELEMENT-REFS is the last child tried. Anything after it is left for the
                // caller's end-tag check.
                s.SkipWhitespace(); // HARDWARE-ELEMENT-REFS
                s.Index++;
                s.Indexes[s.Index] = "HARDWARE-ELEMENT-REFS";
                s.SetIndexRange(23);
                // Twenty-one characters: five long reads cover twenty and a two-byte read at
                // offset 21 covers the last. That gives a range of 23.
                if (
                    *(
                        ushort*
                    )(s.Buffer + s.xmlpos) == 0x003C
                    &&
                    *(ushort*)(s.Buffer + s.xmlpos + 1) == 0x0048
                    &&
                    ((*(long*)(s.Buffer + s.xmlpos + 1) - 19140650607902792L | *(long*)(s.Buffer + s.xmlpos + 5) - 19422125584613463L | *(long*)(s.Buffer + s.xmlpos + 9) - 19422099815071789L | *(long*)(s.Buffer + s.xmlpos + 13) - 23644233055666253L | *(long*)(s.Buffer + s.xmlpos + 17) - 19703544727863341L | ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 21) - 0x0053))) == 0)
                    &&
                    s.IsEndOfTagName(22u)
                )
                {
                    // Advances by 22, the opening character and twenty-one name characters.
                    s.xmlpos += 22;
                    bool HARDWARE_ELEMENT_REFS_ = false;
                    o.m_HARDWARE_ELEMENT_REFS = ValreRex.ASLL.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS.ScanCOMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPEHARDWARE_ELEMENT_REFS(s, out HARDWARE_ELEMENT_REFS_);
                    if (HARDWARE_ELEMENT_REFS_)
                    {
                        s.SetIndexRange(24);
                        if ((
                            *(uint*)(s.Buffer + s.xmlpos) - 0x002F003CU
                             |
                             *(long*)(s.Buffer + s.xmlpos + 2) - 19140650607902792L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 6) - 19422125584613463L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 10) - 19422099815071789L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 14) - 23644233055666253L
                             |
                             *(long*)(s.Buffer + s.xmlpos + 18) - 19703544727863341L
                             |
                             ((uint)(*(ushort*)(s.Buffer + s.xmlpos + 22) - 0x0053))
                        ) != 0)
                        {
                            s.ThrowEndTagMismatch("HARDWARE-ELEMENT-REFS");
                        }
                        // Twenty-three characters: two lead characters and twenty-one name
                        // characters.
                        s.xmlpos += 23;
                        if (*(ushort*)(s.Buffer + s.xmlpos) == 0x003E)
                        {
                            s.xmlpos += 1;
                        }
                        else
                        {
                            s.ThrowXmlScanExceptionClosingTagExpected();
                        }
                    }
                }
                s.Index--;
                // Whitespace after the last child is skipped, so the cursor rests at whatever
                // follows, normally this element's own end tag.
                s.SkipWhitespace();
            }
            else
            {
                // With no content to read, only whitespace is skipped. Every child field stays
                // null.
                s.SkipWhitespace();
            }
            // The object is returned with the cursor before this element's end tag. The caller
            // matches that tag only when bScanEndTag is true.
            return o;
        }
    }
}
