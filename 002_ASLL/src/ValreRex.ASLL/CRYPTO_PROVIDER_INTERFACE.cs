/*
 * Reads and writes one CRYPTO-PROVIDER-INTERFACE XML element and keeps its child values in an
 * object whose fields mirror those children. FromXml wraps a string in the scanner and calls
 * ParseXml, which reads the attributes, then tries each child element in a fixed order, calls that
 * child type's own ParseXml, and stores the result in a field. ToXml and ToXmlHelper go the other
 * way and write the same attributes and children in that same order, skipping any that are null.
 * Reading and writing share only the instance fields, so an object read from XML can be written
 * back with any elements it did not recognize left out. Both public entry points call
 * VToolbox.INSTANCE.require() before they do anything else.
 */
using XmlScanObject = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_PROVIDER_INTERFACE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using ValreRex.ASLL;

    /// <summary>
    /// The class is not declared partial, so the fields used here but not declared here (m_S, m_T,
    /// m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION,
    /// m_ANNOTATIONS, m_SHORT_NAME_PATTERN) must come from ARATPBluePrint. Reading and writing
    /// handle those fields together with the six declared below.
    /// </summary>
    public class CRYPTO_PROVIDER_INTERFACE: ARATPBluePrint
        {
        /// <summary>
        /// Every field starts as null. A field stays null when its element is missing from the
        /// input, and a null field makes ToXmlHelper leave its element out. Null therefore means
        /// absent in both directions.
        /// </summary>
        protected CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;

        /// <summary>
        /// This field holds a BOOLEAN object, not a bool, so null is a separate third state. A null
        /// value means no IS-SERVICE element was read and none will be written.
        /// </summary>
        protected BOOLEAN m_IS_SERVICE;

        protected CRYPTO_PROVIDER_INTERFACENAMESPACES m_NAMESPACES;

        protected SERVICE_PROVIDER_ENUM m_SERVICE_KIND;

        /// <summary>
        /// This property and the five like it below are plain pass-throughs to their fields. They
        /// do no checks and copy nothing, so callers share the child object that is stored.
        /// </summary>
        public CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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

        public CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS BLUEPRINT_POLICYS
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }

            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }

        public BOOLEAN IS_SERVICE
        {
            get
            {
                return m_IS_SERVICE;
            }

            set
            {
                m_IS_SERVICE = value;
            }
        }

        public CRYPTO_PROVIDER_INTERFACENAMESPACES NAMESPACES
        {
            get
            {
                return m_NAMESPACES;
            }

            set
            {
                m_NAMESPACES = value;
            }
        }

        public SERVICE_PROVIDER_ENUM SERVICE_KIND
        {
            get
            {
                return m_SERVICE_KIND;
            }

            set
            {
                m_SERVICE_KIND = value;
            }
        }

        /// <summary>
        /// Writes the whole element, then a line break. The sType argument is the type name the
        /// caller's schema expects at this point. It decides whether an xsi:type attribute is
        /// needed.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This runs before any output. If it throws, nothing has been written to sbXml.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            ToXmlHelper(sbXml, sTag, sType);
            // The line break comes after the end tag, so each element written through this public
            // entry point ends its own line.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// This is internal and does not call require(). It skips the trailing line break that
        /// ToXml adds, so the element can be written inside a larger document.
        /// </summary>
        internal void ToXmlHelper(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the size of the start tag and its attributes only. Child elements are not
            // counted. Example: the tag is CRYPTO-PROVIDER-INTERFACE (25 characters), S and T are
            // null, and UUID has 36 characters. That gives 5+25+5+0+5+0+8+36*8+25+12 = 373.
            int _xmllen = 5 + sTag.Length + 5 + (m_S is null ? 0 : m_S.Length * 8) + 5 + (m_T is null ? 0 : m_T.Length * 8) + 8 + (m_UUID is null ? 0 : m_UUID.Length * 8) + 25 + 12;
            // The estimate is cast to uint before it is passed on. A negative int would become a
            // very large unsigned value, but the terms here are all lengths and constants.
            sbXml.CheckCapacity((uint)_xmllen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // When the caller expects a different type name at this point, for example a base
            // type, the actual type is written as xsi:type. A reader can then tell which concrete
            // element it is. If sType already equals the type name, no attribute is written.
            if (sType != "CRYPTO-PROVIDER-INTERFACE")
            {
                sbXml.Write(" xsi:type=\"CRYPTO-PROVIDER-INTERFACE\"");
            }

            // Attributes are written only when set, in the order S, T, UUID. Their values go
            // through WriteEscaped so they can be quoted inside the tag.
            if (m_S is object)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }

            if (m_T is object)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }

            if (m_UUID is object)
            {
                sbXml.Write(" UUID=\"");
                sbXml.WriteEscaped(m_UUID);
                sbXml.Write('"');
            }

            // Closes the start tag and begins a new line before the children. The start tag is
            // never written in self-closing form, even when every child is null.
            sbXml.Write('>', '\r', '\n');
            // The children are written in the same order that ParseXml tries them. ParseXml reads
            // each element only at its own place in that order, so changing the order here would
            // make output that this class cannot read back in full.
            if (m_SHORT_NAME is object)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Children whose types have a two-argument ToXml get only the tag name. Those are
            // SHORT-NAME-FRAGMENTS, ANNOTATIONS, BLUEPRINT-POLICYS and NAMESPACES. The others also
            // get the schema type name, which they can compare in the same way this class compares
            // sType.
            if (m_SHORT_NAME_FRAGMENTS is object)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            if (m_LONG_NAME is object)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            if (m_DESC is object)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            if (m_CATEGORY is object)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            if (m_ADMIN_DATA is object)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            if (m_INTRODUCTION is object)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            if (m_ANNOTATIONS is object)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            if (m_VARIATION_POINT is object)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_BLUEPRINT_POLICYS is object)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (m_SHORT_NAME_PATTERN is object)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            // The null check tests the BOOLEAN object, not its value. An IS-SERVICE holding false
            // is still written.
            if (m_IS_SERVICE is object)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }

            if (m_NAMESPACES is object)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }

            if (m_SERVICE_KIND is object)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }

            // Writes the end tag for whatever sTag the caller gave, so the start and end tags
            // always match.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a string whose root element is expected to be CRYPTO-PROVIDER-INTERFACE. It
        /// returns a new object and does not change any existing one.
        /// </summary>
        public static CRYPTO_PROVIDER_INTERFACE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed when the using block ends, so it is not kept after parsing.
            // The returned object holds parsed values, not a reference to the scanner.
            using (var s = new XmlScanObject(sXml, "CRYPTO-PROVIDER-INTERFACE", false))
            {
                // The flag that says whether a closing tag must still be read is thrown away here.
                // The root element's own end tag is not checked by this method.
                return ParseXml(s, out _);
            }
}
    /// <summary>
    /// Expects the scanner to be placed just after the element name in a start tag, with attributes
    /// or the end of the tag next. It returns with the scanner in front of the element's own end
    /// tag. bScanEndTag tells the caller whether content and an end tag follow, as the callers in
    /// this same method show: they match the closing tag only when the flag is true.
    /// </summary>
    internal static unsafe CRYPTO_PROVIDER_INTERFACE ParseXml(XmlScanObject s, out bool bScanEndTag)
        {
            // A new instance is filled one field at a time. Any element that is never matched
            // leaves its field null.
            var instance = new CRYPTO_PROVIDER_INTERFACE();
            // These three flags record which attributes have been seen, so a repeated S, T or UUID
            // throws instead of quietly replacing the first value.
            var bS = false;
            var bT = false;
            var bUUID = false;
            // The attribute loop has no fixed count. It ends only when the start tag ends, and it
            // throws if an attribute is repeated.
            while (true)
                {
                    // Whitespace is skipped before each attribute, so spaces and line breaks
                    // between attributes do not change which branch is taken.
                    s.SkipWhite();
                    // Asks for five characters, the most that any test below reads: four for UUID
                    // plus the character after it.
                    s.ExpectChars(5);
                    s.sEncName = "S";
                    // The attribute name is compared one character at a time, including the equals
                    // sign. That way a longer name that only starts with S goes to SkipAttribute
                    // and is not read as S. sEncName is set before each test so a scanner error
                    // can report which attribute it was on.
                    if (s.puBuffer[s.uPos] == 83 && s.puBuffer[1 + s.uPos] == 61)
                        {
                            // Moves past the name and the equals sign, so ReadAttributeString
                            // starts at the quoted value. UUID uses 5 for the same reason: four
                            // letters plus the sign.
                            s.uPos += 2u;
                            // The check comes after the position moves but before the value is
                            // read. The exception reports the attribute name and the scanner data.
                            if (bS)
                                {
                                    throw new XmlScanException(Error.SequenceContainsMoreThanOneElement, "S", s.sData);
                                }

                            // The value read replaces whatever the new instance held. Because of
                            // the flag above, this happens at most once per attribute.
                            instance.m_S = s.ReadAttributeString();
                            bS = true;
                        }
                    else
                            {
                                s.sEncName = "T";
                                // T is handled exactly like S. Its own flag rejects a second T
                                // attribute.
                                if (s.puBuffer[s.uPos] == 84 && s.puBuffer[1 + s.uPos] == 61)
                                    {
                                        s.uPos += 2u;
                                        if (bT)
                                            {
                                                throw new XmlScanException(Error.SequenceContainsMoreThanOneElement, "T", s.sData);
                                            }

                                        instance.m_T = s.ReadAttributeString();
                                        bT = true;
                                    }
                                else
                                        {
                                            s.sEncName = "UUID";
                                            // UUID needs all five characters to match. If they
                                            // don't, the branches that follow either end the loop
                                            // at the end of the tag or skip an unknown attribute.
                                            // Unknown attributes are dropped without an error.
                                            if (s.puBuffer[s.uPos] == 85 && s.puBuffer[1 + s.uPos] == 85 && s.puBuffer[2 + s.uPos] == 73 && s.puBuffer[3 + s.uPos] == 68 && s.puBuffer[4 + s.uPos] == 61)
                                                {
                                                    s.uPos += 5u;
                                                    if (bUUID)
                                                        {
                                                            throw new XmlScanException(Error.SequenceContainsMoreThanOneElement, "UUID", s.sData);
                                                        }

                                                    instance.m_UUID = s.ReadAttributeString();
                                                    bUUID = true;
                                                }
                                            else if (s.puBuffer[s.uPos] == 62 || ((s.puBuffer[s.uPos] == 47) && (s.puBuffer[1 + s.uPos] == 62)))
                                                    break;
                                            else
                                                    s.SkipAttribute();
                                        }
                            }
                }

                // The attribute name is cleared so later errors are not blamed on the last
                // attribute tried.
                s.sEncName = null;
                // The true default covers a start tag that ended normally. In that case content
                // follows, and the caller must also consume the end tag.
                bScanEndTag = true;
                // A plain end of tag is stepped past here. Any other ending, such as the
                // self-closing form that also ends the loop, is left to ScanBeginEndTag. Its
                // result decides whether children are read at all.
                if (s.puBuffer[s.uPos] == 62)
                        {
                            s.uPos += 1u;
                        }
                else
                        bScanEndTag = s.ScanBeginEndTag();
                // Children are read only when the element has content. When it doesn't, every
                // field except the attributes stays null and SHORT-NAME is not required.
                if (bScanEndTag)
                {
                    s.SkipWhite();
                    // Each child is pushed on the scanner's stack before the attempt and popped
                    // right after. This happens whether the child is found or not, so the depth is
                    // the same after every step. Errors raised while the child is being read can
                    // name it.
                    s.stack[++s.lev] = "SHORT-NAME";
                    // Asks for 12 characters: 11 for the opening bracket and the ten letters of
                    // SHORT-NAME, plus the one that follows, which ExpectElementContent looks at
                    // with the offset 11.
                    s.ExpectChars(12);
                    // The name is compared one character at a time, and then
                    // ExpectElementContent(11u) must also return true. Because of &&, it is called
                    // only when all the name characters match.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 83 && s.puBuffer[2 + s.uPos] == 72 && s.puBuffer[3 + s.uPos] == 79 && s.puBuffer[4 + s.uPos] == 82 && s.puBuffer[5 + s.uPos] == 84 && (s.puBuffer[6 + s.uPos] == 45) && (s.puBuffer[7 + s.uPos] == 78) && (s.puBuffer[8 + s.uPos] == 65 && s.puBuffer[9 + s.uPos] == 77 && s.puBuffer[10 + s.uPos] == 69) && s.ExpectElementContent(11u))
                        {
                            // Moves past the opening bracket and the name, 1 + 10 = 11, so the
                            // child parser starts at its own attributes, the same place this
                            // method expects to start.
                            s.uPos += 11u;
                            // The child parser reads SHORT-NAME's attributes and content. Its flag
                            // tells this method whether it must now match the child's end tag.
                            instance.m_SHORT_NAME = IDENTIFIER.ParseXml(s, out var bScanEndTag_loc0);
                            // This block runs only when the child had content. It checks that the
                            // closing tag that follows belongs to this child.
                            if (bScanEndTag_loc0)
                                {
                                    // Asks for 13 characters: 12 for the closing bracket, slash
                                    // and ten letters, plus the one read after the position moves.
                                    s.ExpectChars(13);
                                    // If any of the 12 characters differs, RequiredEndTag is
                                    // called with the expected name. A wrong or unbalanced closing
                                    // tag is reported by the scanner, not here.
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 83 || s.puBuffer[3 + s.uPos] != 72 || s.puBuffer[4 + s.uPos] != 79 || s.puBuffer[5 + s.uPos] != 82 || s.puBuffer[6 + s.uPos] != 84 || s.puBuffer[7 + s.uPos] != 45 || s.puBuffer[8 + s.uPos] != 78 || s.puBuffer[9 + s.uPos] != 65 || s.puBuffer[10 + s.uPos] != 77 || s.puBuffer[11 + s.uPos] != 69)
                                        {
                                            s.RequiredEndTag("SHORT-NAME");
                                        }

                                    // Moves past the 12 checked characters, so the next character
                                    // either ends the tag or is handled by SkipEndTag.
                                    s.uPos += 12u;
                                    // The usual case ends the tag right after the name and just
                                    // moves forward. Anything else before the end of the tag goes
                                    // through SkipEndTag.
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }
                    else
                        {
                            // SHORT-NAME is the only required child. If it is not next after the
                            // start tag's whitespace, for example because another element comes
                            // first, parsing stops with ElementExpectedEn instead of going on.
                            throw new XmlScanException(Error.ElementExpectedEn, "SHORT-NAME", s.sData);
                        }

                    // Pops SHORT-NAME from the stack before the next child is tried. This keeps
                    // lev at the element's own level between children.
                    s.lev--;
                    s.SkipWhite();
                    // From here on every child is optional. A child that doesn't match at its
                    // place is skipped without an error, and the next one is tried from the same
                    // position.
                    s.stack[++s.lev] = "SHORT-NAME-FRAGMENTS";
                    s.ExpectChars(22);
                    // Worked length: the opening bracket plus 20 letters of SHORT-NAME-FRAGMENTS
                    // is 21, matching the offsets 0 to 20 and uPos += 21. ExpectChars(22) adds the
                    // character read next.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 83 && s.puBuffer[2 + s.uPos] == 72 && s.puBuffer[3 + s.uPos] == 79 && s.puBuffer[4 + s.uPos] == 82 && s.puBuffer[5 + s.uPos] == 84 && (s.puBuffer[6 + s.uPos] == 45) && (s.puBuffer[7 + s.uPos] == 78) && (s.puBuffer[8 + s.uPos] == 65 && s.puBuffer[9 + s.uPos] == 77 && s.puBuffer[10 + s.uPos] == 69) && (s.puBuffer[11 + s.uPos] == 45) && (s.puBuffer[12 + s.uPos] == 70) && (s.puBuffer[13 + s.uPos] == 82) && (s.puBuffer[14 + s.uPos] == 65) && (s.puBuffer[15 + s.uPos] == 71) && (s.puBuffer[16 + s.uPos] == 77) && (s.puBuffer[17 + s.uPos] == 69) && (s.puBuffer[18 + s.uPos] == 78) && (s.puBuffer[19 + s.uPos] == 84) && (s.puBuffer[20 + s.uPos] == 83) && s.ExpectElementContent(21u))
                        {
                            s.uPos += 21u;
                            // Elements are matched only in this fixed order. If LONG-NAME came
                            // after DESC, the LONG-NAME step would find DESC and skip it, and DESC
                            // would be read in its own step. The later LONG-NAME would then stay
                            // unread for the caller's end-tag check to find.
                            instance.m_SHORT_NAME_FRAGMENTS = CRYPTO_PROVIDER_INTERFACESHORT_NAME_FRAGMENTS.ParseXml(s, out var bScanEndTag_loc1);
                            if (bScanEndTag_loc1)
                                {
                                    s.ExpectChars(23);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 83 || s.puBuffer[3 + s.uPos] != 72 || s.puBuffer[4 + s.uPos] != 79 || s.puBuffer[5 + s.uPos] != 82 || s.puBuffer[6 + s.uPos] != 84 || s.puBuffer[7 + s.uPos] != 45 || s.puBuffer[8 + s.uPos] != 78 || s.puBuffer[9 + s.uPos] != 65 || s.puBuffer[10 + s.uPos] != 77 || s.puBuffer[11 + s.uPos] != 69 || s.puBuffer[12 + s.uPos] != 45 || s.puBuffer[13 + s.uPos] != 70 || s.puBuffer[14 + s.uPos] != 82 || s.puBuffer[15 + s.uPos] != 65 || s.puBuffer[16 + s.uPos] != 71 || s.puBuffer[17 + s.uPos] != 77 || s.puBuffer[18 + s.uPos] != 69 || s.puBuffer[19 + s.uPos] != 78 || s.puBuffer[20 + s.uPos] != 84 || s.puBuffer[21 + s.uPos] != 83)
                                        {
                                            s.RequiredEndTag("SHORT-NAME-FRAGMENTS");
                                        }

                                    s.uPos += 22u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "LONG-NAME";
                    s.ExpectChars(11);
                    // The same steps apply for LONG-NAME: 1 + 9 = 10 characters are checked and
                    // skipped, and ExpectChars(11) covers the next one.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 76 && s.puBuffer[2 + s.uPos] == 79 && s.puBuffer[3 + s.uPos] == 78 && s.puBuffer[4 + s.uPos] == 71 && s.puBuffer[5 + s.uPos] == 45 && (s.puBuffer[6 + s.uPos] == 78) && (s.puBuffer[7 + s.uPos] == 65) && (s.puBuffer[8 + s.uPos] == 77 && s.puBuffer[9 + s.uPos] == 69) && s.ExpectElementContent(10u))
                        {
                            s.uPos += 10u;
                            instance.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.ParseXml(s, out var bScanEndTag_loc2);
                            if (bScanEndTag_loc2)
                                {
                                    s.ExpectChars(12);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 76 || s.puBuffer[3 + s.uPos] != 79 || s.puBuffer[4 + s.uPos] != 78 || s.puBuffer[5 + s.uPos] != 71 || s.puBuffer[6 + s.uPos] != 45 || s.puBuffer[7 + s.uPos] != 78 || s.puBuffer[8 + s.uPos] != 65 || s.puBuffer[9 + s.uPos] != 77 || s.puBuffer[10 + s.uPos] != 69)
                                        {
                                            s.RequiredEndTag("LONG-NAME");
                                        }

                                    s.uPos += 11u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "DESC";
                    s.ExpectChars(6);
                    // For DESC: 1 + 4 = 5 characters are checked, with one more requested. The
                    // short name needs only five comparisons.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 68 && s.puBuffer[2 + s.uPos] == 69 && s.puBuffer[3 + s.uPos] == 83 && s.puBuffer[4 + s.uPos] == 67 && s.ExpectElementContent(5u))
                        {
                            s.uPos += 5u;
                            instance.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.ParseXml(s, out var bScanEndTag_loc3);
                            if (bScanEndTag_loc3)
                                {
                                    s.ExpectChars(7);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 68 || s.puBuffer[3 + s.uPos] != 69 || s.puBuffer[4 + s.uPos] != 83 || s.puBuffer[5 + s.uPos] != 67)
                                        {
                                            s.RequiredEndTag("DESC");
                                        }

                                    s.uPos += 6u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "CATEGORY";
                    s.ExpectChars(10);
                    // For CATEGORY: 1 + 8 = 9 characters, with ExpectChars(10). The closing check
                    // then reads 10 and asks for 11.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 67 && s.puBuffer[2 + s.uPos] == 65 && s.puBuffer[3 + s.uPos] == 84 && s.puBuffer[4 + s.uPos] == 69 && s.puBuffer[5 + s.uPos] == 71 && s.puBuffer[6 + s.uPos] == 79 && s.puBuffer[7 + s.uPos] == 82 && s.puBuffer[8 + s.uPos] == 89 && s.ExpectElementContent(9u))
                        {
                            s.uPos += 9u;
                            instance.m_CATEGORY = CATEGORY_STRING.ParseXml(s, out var bScanEndTag_loc4);
                            if (bScanEndTag_loc4)
                                {
                                    s.ExpectChars(11);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 67 || s.puBuffer[3 + s.uPos] != 65 || s.puBuffer[4 + s.uPos] != 84 || s.puBuffer[5 + s.uPos] != 69 || s.puBuffer[6 + s.uPos] != 71 || s.puBuffer[7 + s.uPos] != 79 || s.puBuffer[8 + s.uPos] != 82 || s.puBuffer[9 + s.uPos] != 89)
                                        {
                                            s.RequiredEndTag("CATEGORY");
                                        }

                                    s.uPos += 10u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "ADMIN-DATA";
                    s.ExpectChars(12);
                    // For ADMIN-DATA: 1 + 10 = 11 characters. This uses the same counts as
                    // SHORT-NAME, since both names have ten letters.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 65 && s.puBuffer[2 + s.uPos] == 68 && s.puBuffer[3 + s.uPos] == 77 && s.puBuffer[4 + s.uPos] == 73 && s.puBuffer[5 + s.uPos] == 78 && (s.puBuffer[6 + s.uPos] == 45) && (s.puBuffer[7 + s.uPos] == 68) && (s.puBuffer[8 + s.uPos] == 65 && s.puBuffer[9 + s.uPos] == 84 && s.puBuffer[10 + s.uPos] == 65) && s.ExpectElementContent(11u))
                        {
                            s.uPos += 11u;
                            instance.m_ADMIN_DATA = ADMIN_DATA.ParseXml(s, out var bScanEndTag_loc5);
                            if (bScanEndTag_loc5)
                                {
                                    s.ExpectChars(13);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 65 || s.puBuffer[3 + s.uPos] != 68 || s.puBuffer[4 + s.uPos] != 77 || s.puBuffer[5 + s.uPos] != 73 || s.puBuffer[6 + s.uPos] != 78 || s.puBuffer[7 + s.uPos] != 45 || s.puBuffer[8 + s.uPos] != 68 || s.puBuffer[9 + s.uPos] != 65 || s.puBuffer[10 + s.uPos] != 84 || s.puBuffer[11 + s.uPos] != 65)
                                        {
                                            s.RequiredEndTag("ADMIN-DATA");
                                        }

                                    s.uPos += 12u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "INTRODUCTION";
                    s.ExpectChars(14);
                    // For INTRODUCTION: 1 + 12 = 13 characters, with 14 requested for the
                    // character that follows.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 73 && s.puBuffer[2 + s.uPos] == 78 && s.puBuffer[3 + s.uPos] == 84 && s.puBuffer[4 + s.uPos] == 82 && s.puBuffer[5 + s.uPos] == 79 && s.puBuffer[6 + s.uPos] == 68 && s.puBuffer[7 + s.uPos] == 85 && s.puBuffer[8 + s.uPos] == 67 && s.puBuffer[9 + s.uPos] == 84 && s.puBuffer[10 + s.uPos] == 73 && s.puBuffer[11 + s.uPos] == 79 && s.puBuffer[12 + s.uPos] == 78 && s.ExpectElementContent(13u))
                        {
                            s.uPos += 13u;
                            instance.m_INTRODUCTION = DOCUMENTATION_BLOCK.ParseXml(s, out var bScanEndTag_loc6);
                            if (bScanEndTag_loc6)
                                {
                                    s.ExpectChars(15);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 73 || s.puBuffer[3 + s.uPos] != 78 || s.puBuffer[4 + s.uPos] != 84 || s.puBuffer[5 + s.uPos] != 82 || s.puBuffer[6 + s.uPos] != 79 || s.puBuffer[7 + s.uPos] != 68 || s.puBuffer[8 + s.uPos] != 85 || s.puBuffer[9 + s.uPos] != 67 || s.puBuffer[10 + s.uPos] != 84 || s.puBuffer[11 + s.uPos] != 73 || s.puBuffer[12 + s.uPos] != 79 || s.puBuffer[13 + s.uPos] != 78)
                                        {
                                            s.RequiredEndTag("INTRODUCTION");
                                        }

                                    s.uPos += 14u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "ANNOTATIONS";
                    s.ExpectChars(13);
                    // For ANNOTATIONS: 1 + 11 = 12 characters. Its ParseXml returns the object
                    // stored in the base class field that ToXmlHelper writes with the single-tag
                    // overload.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 65 && s.puBuffer[2 + s.uPos] == 78 && s.puBuffer[3 + s.uPos] == 78 && s.puBuffer[4 + s.uPos] == 79 && s.puBuffer[5 + s.uPos] == 84 && s.puBuffer[6 + s.uPos] == 65 && s.puBuffer[7 + s.uPos] == 84 && s.puBuffer[8 + s.uPos] == 73 && s.puBuffer[9 + s.uPos] == 79 && s.puBuffer[10 + s.uPos] == 78 && s.puBuffer[11 + s.uPos] == 83 && s.ExpectElementContent(12u))
                        {
                            s.uPos += 12u;
                            instance.m_ANNOTATIONS = ANNOTATIONS.ParseXml(s, out var bScanEndTag_loc7);
                            if (bScanEndTag_loc7)
                                {
                                    s.ExpectChars(14);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 65 || s.puBuffer[3 + s.uPos] != 78 || s.puBuffer[4 + s.uPos] != 78 || s.puBuffer[5 + s.uPos] != 79 || s.puBuffer[6 + s.uPos] != 84 || s.puBuffer[7 + s.uPos] != 65 || s.puBuffer[8 + s.uPos] != 84 || s.puBuffer[9 + s.uPos] != 73 || s.puBuffer[10 + s.uPos] != 79 || s.puBuffer[11 + s.uPos] != 78 || s.puBuffer[12 + s.uPos] != 83)
                                        {
                                            s.RequiredEndTag("ANNOTATIONS");
                                        }

                                    s.uPos += 13u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "VARIATION-POINT";
                    s.ExpectChars(17);
                    // For VARIATION-POINT: 1 + 15 = 16 characters. The matched element's content
                    // is handed to VARIATION_POINT.ParseXml.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 86 && s.puBuffer[2 + s.uPos] == 65 && s.puBuffer[3 + s.uPos] == 82 && s.puBuffer[4 + s.uPos] == 73 && s.puBuffer[5 + s.uPos] == 65 && s.puBuffer[6 + s.uPos] == 84 && s.puBuffer[7 + s.uPos] == 73 && s.puBuffer[8 + s.uPos] == 79 && s.puBuffer[9 + s.uPos] == 78 && s.puBuffer[10 + s.uPos] == 45 && s.puBuffer[11 + s.uPos] == 80 && s.puBuffer[12 + s.uPos] == 79 && s.puBuffer[13 + s.uPos] == 73 && s.puBuffer[14 + s.uPos] == 78 && s.puBuffer[15 + s.uPos] == 84 && s.ExpectElementContent(16u))
                        {
                            s.uPos += 16u;
                            instance.m_VARIATION_POINT = VARIATION_POINT.ParseXml(s, out var bScanEndTag_loc8);
                            if (bScanEndTag_loc8)
                                {
                                    s.ExpectChars(18);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 86 || s.puBuffer[3 + s.uPos] != 65 || s.puBuffer[4 + s.uPos] != 82 || s.puBuffer[5 + s.uPos] != 73 || s.puBuffer[6 + s.uPos] != 65 || s.puBuffer[7 + s.uPos] != 84 || s.puBuffer[8 + s.uPos] != 73 || s.puBuffer[9 + s.uPos] != 79 || s.puBuffer[10 + s.uPos] != 78 || s.puBuffer[11 + s.uPos] != 45 || s.puBuffer[12 + s.uPos] != 80 || s.puBuffer[13 + s.uPos] != 79 || s.puBuffer[14 + s.uPos] != 73 || s.puBuffer[15 + s.uPos] != 78 || s.puBuffer[16 + s.uPos] != 84)
                                        {
                                            s.RequiredEndTag("VARIATION-POINT");
                                        }

                                    s.uPos += 17u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "BLUEPRINT-POLICYS";
                    s.ExpectChars(19);
                    // For BLUEPRINT-POLICYS: 1 + 17 = 18 characters. The result goes to the field
                    // this class declares, not to a base class field.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 66 && s.puBuffer[2 + s.uPos] == 76 && s.puBuffer[3 + s.uPos] == 85 && s.puBuffer[4 + s.uPos] == 69 && s.puBuffer[5 + s.uPos] == 80 && s.puBuffer[6 + s.uPos] == 82 && s.puBuffer[7 + s.uPos] == 73 && s.puBuffer[8 + s.uPos] == 78 && s.puBuffer[9 + s.uPos] == 84 && s.puBuffer[10 + s.uPos] == 45 && s.puBuffer[11 + s.uPos] == 80 && s.puBuffer[12 + s.uPos] == 79 && s.puBuffer[13 + s.uPos] == 76 && s.puBuffer[14 + s.uPos] == 73 && s.puBuffer[15 + s.uPos] == 67 && s.puBuffer[16 + s.uPos] == 89 && s.puBuffer[17 + s.uPos] == 83 && s.ExpectElementContent(18u))
                        {
                            s.uPos += 18u;
                            instance.m_BLUEPRINT_POLICYS = CRYPTO_PROVIDER_INTERFACEBLUEPRINT_POLICYS.ParseXml(s, out var bScanEndTag_loc9);
                            if (bScanEndTag_loc9)
                                {
                                    s.ExpectChars(20);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 66 || s.puBuffer[3 + s.uPos] != 76 || s.puBuffer[4 + s.uPos] != 85 || s.puBuffer[5 + s.uPos] != 69 || s.puBuffer[6 + s.uPos] != 80 || s.puBuffer[7 + s.uPos] != 82 || s.puBuffer[8 + s.uPos] != 73 || s.puBuffer[9 + s.uPos] != 78 || s.puBuffer[10 + s.uPos] != 84 || s.puBuffer[11 + s.uPos] != 45 || s.puBuffer[12 + s.uPos] != 80 || s.puBuffer[13 + s.uPos] != 79 || s.puBuffer[14 + s.uPos] != 76 || s.puBuffer[15 + s.uPos] != 73 || s.puBuffer[16 + s.uPos] != 67 || s.puBuffer[17 + s.uPos] != 89 || s.puBuffer[18 + s.uPos] != 83)
                                        {
                                            s.RequiredEndTag("BLUEPRINT-POLICYS");
                                        }

                                    s.uPos += 19u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "SHORT-NAME-PATTERN";
                    s.ExpectChars(20);
                    // For SHORT-NAME-PATTERN: 1 + 18 = 19 characters. This name starts with
                    // SHORT-NAME, but it can't be matched by the earlier SHORT-NAME steps. Those
                    // steps come first and call ExpectElementContent at offset 11, where this name
                    // has another character.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 83 && s.puBuffer[2 + s.uPos] == 72 && s.puBuffer[3 + s.uPos] == 79 && s.puBuffer[4 + s.uPos] == 82 && s.puBuffer[5 + s.uPos] == 84 && (s.puBuffer[6 + s.uPos] == 45) && (s.puBuffer[7 + s.uPos] == 78) && (s.puBuffer[8 + s.uPos] == 65 && s.puBuffer[9 + s.uPos] == 77 && s.puBuffer[10 + s.uPos] == 69) && (s.puBuffer[11 + s.uPos] == 45) && (s.puBuffer[12 + s.uPos] == 80) && (s.puBuffer[13 + s.uPos] == 65 && s.puBuffer[14 + s.uPos] == 84 && s.puBuffer[15 + s.uPos] == 84 && s.puBuffer[16 + s.uPos] == 69) && (s.puBuffer[17 + s.uPos] == 82) && (s.puBuffer[18 + s.uPos] == 78) && s.ExpectElementContent(19u))
                        {
                            s.uPos += 19u;
                            instance.m_SHORT_NAME_PATTERN = STRING.ParseXml(s, out var bScanEndTag_loc10);
                            if (bScanEndTag_loc10)
                                {
                                    s.ExpectChars(21);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 83 || s.puBuffer[3 + s.uPos] != 72 || s.puBuffer[4 + s.uPos] != 79 || s.puBuffer[5 + s.uPos] != 82 || s.puBuffer[6 + s.uPos] != 84 || s.puBuffer[7 + s.uPos] != 45 || s.puBuffer[8 + s.uPos] != 78 || s.puBuffer[9 + s.uPos] != 65 || s.puBuffer[10 + s.uPos] != 77 || s.puBuffer[11 + s.uPos] != 69 || s.puBuffer[12 + s.uPos] != 45 || s.puBuffer[13 + s.uPos] != 80 || s.puBuffer[14 + s.uPos] != 65 || s.puBuffer[15 + s.uPos] != 84 || s.puBuffer[16 + s.uPos] != 84 || s.puBuffer[17 + s.uPos] != 69 || s.puBuffer[18 + s.uPos] != 82 || s.puBuffer[19 + s.uPos] != 78)
                                        {
                                            s.RequiredEndTag("SHORT-NAME-PATTERN");
                                        }

                                    s.uPos += 20u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "IS-SERVICE";
                    s.ExpectChars(12);
                    // For IS-SERVICE: 1 + 10 = 11 characters. BOOLEAN.ParseXml produces the object
                    // stored in m_IS_SERVICE.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 73 && s.puBuffer[2 + s.uPos] == 83 && s.puBuffer[3 + s.uPos] == 45 && s.puBuffer[4 + s.uPos] == 83 && s.puBuffer[5 + s.uPos] == 69 && s.puBuffer[6 + s.uPos] == 82 && s.puBuffer[7 + s.uPos] == 86 && s.puBuffer[8 + s.uPos] == 73 && s.puBuffer[9 + s.uPos] == 67 && s.puBuffer[10 + s.uPos] == 69 && s.ExpectElementContent(11u))
                        {
                            s.uPos += 11u;
                            instance.m_IS_SERVICE = BOOLEAN.ParseXml(s, out var bScanEndTag_loc11);
                            if (bScanEndTag_loc11)
                                {
                                    s.ExpectChars(13);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 73 || s.puBuffer[3 + s.uPos] != 83 || s.puBuffer[4 + s.uPos] != 45 || s.puBuffer[5 + s.uPos] != 83 || s.puBuffer[6 + s.uPos] != 69 || s.puBuffer[7 + s.uPos] != 82 || s.puBuffer[8 + s.uPos] != 86 || s.puBuffer[9 + s.uPos] != 73 || s.puBuffer[10 + s.uPos] != 67 || s.puBuffer[11 + s.uPos] != 69)
                                        {
                                            s.RequiredEndTag("IS-SERVICE");
                                        }

                                    s.uPos += 12u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "NAMESPACES";
                    s.ExpectChars(12);
                    // For NAMESPACES: 1 + 10 = 11 characters, with the same ExpectChars counts as
                    // IS-SERVICE and ADMIN-DATA.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 78 && s.puBuffer[2 + s.uPos] == 65 && s.puBuffer[3 + s.uPos] == 77 && s.puBuffer[4 + s.uPos] == 69 && s.puBuffer[5 + s.uPos] == 83 && s.puBuffer[6 + s.uPos] == 80 && s.puBuffer[7 + s.uPos] == 65 && s.puBuffer[8 + s.uPos] == 67 && s.puBuffer[9 + s.uPos] == 69 && s.puBuffer[10 + s.uPos] == 83 && s.ExpectElementContent(11u))
                        {
                            s.uPos += 11u;
                            instance.m_NAMESPACES = CRYPTO_PROVIDER_INTERFACENAMESPACES.ParseXml(s, out var bScanEndTag_loc12);
                            if (bScanEndTag_loc12)
                                {
                                    s.ExpectChars(13);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 78 || s.puBuffer[3 + s.uPos] != 65 || s.puBuffer[4 + s.uPos] != 77 || s.puBuffer[5 + s.uPos] != 69 || s.puBuffer[6 + s.uPos] != 83 || s.puBuffer[7 + s.uPos] != 80 || s.puBuffer[8 + s.uPos] != 65 || s.puBuffer[9 + s.uPos] != 67 || s.puBuffer[10 + s.uPos] != 69 || s.puBuffer[11 + s.uPos] != 83)
                                        {
                                            s.RequiredEndTag("NAMESPACES");
                                        }

                                    s.uPos += 12u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    s.lev--;
                    s.SkipWhite();
                    s.stack[++s.lev] = "SERVICE-KIND";
                    s.ExpectChars(14);
                    // For SERVICE-KIND: 1 + 12 = 13 characters. This is the last child tried, so
                    // anything after it is left for the caller.
                    if (s.puBuffer[s.uPos] == 60 && s.puBuffer[1 + s.uPos] == 83 && s.puBuffer[2 + s.uPos] == 69 && s.puBuffer[3 + s.uPos] == 82 && s.puBuffer[4 + s.uPos] == 86 && s.puBuffer[5 + s.uPos] == 73 && s.puBuffer[6 + s.uPos] == 67 && s.puBuffer[7 + s.uPos] == 69 && s.puBuffer[8 + s.uPos] == 45 && s.puBuffer[9 + s.uPos] == 75 && s.puBuffer[10 + s.uPos] == 73 && s.puBuffer[11 + s.uPos] == 78 && s.puBuffer[12 + s.uPos] == 68 && s.ExpectElementContent(13u))
                        {
                            s.uPos += 13u;
                            // The value is parsed by SERVICE_PROVIDER_ENUM.ParseXml. Whether a
                            // given value is accepted depends on that type, not on this method.
                            instance.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.ParseXml(s, out var bScanEndTag_loc13);
                            if (bScanEndTag_loc13)
                                {
                                    s.ExpectChars(15);
                                    if (s.puBuffer[s.uPos] != 60 || s.puBuffer[1 + s.uPos] != 47 || s.puBuffer[2 + s.uPos] != 83 || s.puBuffer[3 + s.uPos] != 69 || s.puBuffer[4 + s.uPos] != 82 || s.puBuffer[5 + s.uPos] != 86 || s.puBuffer[6 + s.uPos] != 73 || s.puBuffer[7 + s.uPos] != 67 || s.puBuffer[8 + s.uPos] != 69 || s.puBuffer[9 + s.uPos] != 45 || s.puBuffer[10 + s.uPos] != 75 || s.puBuffer[11 + s.uPos] != 73 || s.puBuffer[12 + s.uPos] != 78 || s.puBuffer[13 + s.uPos] != 68)
                                        {
                                            s.RequiredEndTag("SERVICE-KIND");
                                        }

                                    s.uPos += 14u;
                                    if (s.puBuffer[s.uPos] == 62)
                                        {
                                            s.uPos += 1u;
                                        }
                                    else
                                        s.SkipEndTag();
                                }
                        }

                    // After the last child the level is back where it started. Trailing whitespace
                    // is skipped so the caller's end-tag check begins at markup.
                    s.lev--;
                    s.SkipWhite();
                }
            else
                {
                    // For an element without content, only whitespace is skipped. No child steps
                    // run and nothing is pushed on the stack.
                    s.SkipWhite();
                }

            // The instance is returned even when only some children matched. Callers can't tell
            // which elements were absent except by checking the fields for null.
            return instance;
        }
    }
}
