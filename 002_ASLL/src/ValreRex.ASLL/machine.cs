/*
 * Converts one MACHINE element to an object and back. The class keeps nine parts of its own beside
 * the identity, naming and documentation parts it inherits from ARIdentifiable, and each part is
 * held in a field that is null when the element is absent. ToXml writes the start tag with the S,
 * T and UUID attributes, then every non-null part as a child element in a fixed order, then the
 * end tag and a CR LF. FromXml and FromXmlImplementation walk the same order on an
 * XmlStreamScanner: they read attributes in any order and each child slot at most once, and fill a
 * new MACHINE. A new part must be added at the same position in both the writer and the reader.
 */
using ValreRex.Xml.Dialects.File_machine;
using System;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    #region classes

    #region class MACHINE
    /// <summary>
    /// Represents machine information - machine: terminal
    /// </summary>
    public class MACHINE // Begin MACHINE
        : ARIdentifiable
    {
        #region public attribute access methods
        /// <summary>
        /// Gets "SHORT-NAME-FRAGMENTS" reference.
        /// </summary>
        public MACHINESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Every property passes straight through to its protected field with no checks. A null
            // value makes ToXmlImplementation leave that element out, and null is also what
            // FromXmlImplementation leaves when the element is absent.
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Gets "VARIATION-POINT" reference.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Gets "DEFAULT-APPLICATION-TIMEOUT" reference.
        /// </summary>
        public ENTER_EXIT_TIMEOUT DEFAULT_APPLICATION_TIMEOUT
        {
            get { return m_DEFAULT_APPLICATION_TIMEOUT; }
            set { m_DEFAULT_APPLICATION_TIMEOUT = value; }
        }

        /// <summary>
        /// Gets "ENVIRONMENT-VARIABLES" reference.
        /// </summary>
        public MACHINEENVIRONMENT_VARIABLES ENVIRONMENT_VARIABLES
        {
            get { return m_ENVIRONMENT_VARIABLES; }
            set { m_ENVIRONMENT_VARIABLES = value; }
        }

        /// <summary>
        /// Gets "MACHINE-DESIGN-REF" reference.
        /// </summary>
        public MACHINEMACHINE_DESIGN_REF MACHINE_DESIGN_REF
        {
            get { return m_MACHINE_DESIGN_REF; }
            set { m_MACHINE_DESIGN_REF = value; }
        }

        /// <summary>
        /// Gets "MODULE-INSTANTIATIONS" reference.
        /// </summary>
        public MACHINEMODULE_INSTANTIATIONS MODULE_INSTANTIATIONS
        {
            get { return m_MODULE_INSTANTIATIONS; }
            set { m_MODULE_INSTANTIATIONS = value; }
        }

        /// <summary>
        /// Gets "PROCESSORS" reference.
        /// </summary>
        public MACHINEPROCESSORS PROCESSORS
        {
            get { return m_PROCESSORS; }
            set { m_PROCESSORS = value; }
        }

        /// <summary>
        /// Gets "SECURE-COMMUNICATION-DEPLOYMENTS" reference.
        /// </summary>
        public MACHINESECURE_COMMUNICATION_DEPLOYMENTS SECURE_COMMUNICATION_DEPLOYMENTS
        {
            get { return m_SECURE_COMMUNICATION_DEPLOYMENTS; }
            set { m_SECURE_COMMUNICATION_DEPLOYMENTS = value; }
        }

        /// <summary>
        /// Gets "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR" reference.
        /// </summary>
        public TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR
        {
            // The writer tests this value against null like the other parts, so assigning null
            // drops the TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR element from the output.
            get { return m_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR; }
            set { m_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR = value; }
        }
        #endregion public attribute access methods
        #region protected attributes
        /// <summary>
        /// See <see cref="SHORT_NAME_FRAGMENTS"/>
        /// </summary>
        protected MACHINESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// See <see cref="VARIATION_POINT"/>
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// See <see cref="DEFAULT_APPLICATION_TIMEOUT"/>
        /// </summary>
        protected ENTER_EXIT_TIMEOUT m_DEFAULT_APPLICATION_TIMEOUT;
        /// <summary>
        /// See <see cref="ENVIRONMENT_VARIABLES"/>
        /// </summary>
        protected MACHINEENVIRONMENT_VARIABLES m_ENVIRONMENT_VARIABLES;
        /// <summary>
        /// See <see cref="MACHINE_DESIGN_REF"/>
        /// </summary>
        protected MACHINEMACHINE_DESIGN_REF m_MACHINE_DESIGN_REF;
        /// <summary>
        /// See <see cref="MODULE_INSTANTIATIONS"/>
        /// </summary>
        protected MACHINEMODULE_INSTANTIATIONS m_MODULE_INSTANTIATIONS;
        /// <summary>
        /// See <see cref="PROCESSORS"/>
        /// </summary>
        protected MACHINEPROCESSORS m_PROCESSORS;
        /// <summary>
        /// See <see cref="SECURE_COMMUNICATION_DEPLOYMENTS"/>
        /// </summary>
        protected MACHINESECURE_COMMUNICATION_DEPLOYMENTS m_SECURE_COMMUNICATION_DEPLOYMENTS;
        /// <summary>
        /// See <see cref="TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR"/>
        /// </summary>
        protected TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM m_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR;
        #endregion protected attributes
        #region Xml support

        /// <summary>
        /// Write out an object of this class to an <see cref="T:XmlStreamWriter"/>.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to be written to.</param>
        /// <param name="sTag">The element name to be written.</param>
        /// <param name="sType">Content of "xsi:type" attribute.</param>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // GenerationTimeOID.Check runs before any output, so if it throws, nothing has been
            // written to sbXml yet.
            GenerationTimeOID.Check();

            // The element itself comes from ToXmlImplementation. This wrapper only adds the
            // trailing line break, so the internal method writes the same element without the CR
            // LF.
            ToXmlImplementation(sbXml, sTag, sType);
            // Characters 13 and 10 are CR and LF. They end the line after the closing tag.
            sbXml.Write ((char) 13, (char) 10);
        }

        /// <summary>
        /// Writes one MACHINE element to sbXml without a trailing line break. Attribute values go
        /// through WriteEscaped, and child parts go through their own ToXml with the element name
        /// and, for most of them, a type name. The start tag is always closed with '&gt;' and the
        /// element is always finished through EndTag, even when every part is null.
        /// </summary>
        internal void ToXmlImplementation(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // reserve room for the starting tag with all of its attributes
            int iExactlyNeeded = 5 + /*'<' + sTag*/
                                sTag.Length + 
                                5 + /* ' S="' */
                                (m_S == null ? 0 : m_S.Length * 8) + 
                                5 + /* ' T="' */
                                (m_T == null ? 0 : m_T.Length * 8) + 
                                8 + /* ' UUID="' */
                                (m_UUID == null ? 0 : m_UUID.Length * 8) + 
                                "MACHINE".Length + 
                                12; /* ' xsi:type=""' */
            // Worked example: sTag "MACHINE" (7 characters), S and T null, and a 36-character UUID
            // give 5+7+5+0+5+0+8+288+7+12 = 337. Each attribute character is counted eight times,
            // so escaped output of up to eight characters per input character fits. The xsi:type
            // text is counted even when it is omitted, so the figure is a reservation for the
            // start tag rather than the exact length its name suggests.
            sbXml.Accommodate ((uint) iExactlyNeeded);
            sbXml.Write ('<');
            sbXml.Write (sTag);
            // The type attribute is left out only when sType is exactly "MACHINE". Any other
            // value, null included, writes xsi:type="MACHINE" and never the value that was passed
            // in.
            if (sType != "MACHINE") // Omit if default value
            {
                sbXml.Write (" xsi:type=\"MACHINE\"");
            }
            // S, T and UUID are written in that fixed order and only when non-null. An empty
            // string still produces the attribute with an empty value.
            if (m_S != null)
            {
                sbXml.Write (" S=\"");
                sbXml.WriteEscaped (m_S);
                sbXml.Write ('"');
            }
            if (m_T != null)
            {
                sbXml.Write (" T=\"");
                sbXml.WriteEscaped (m_T);
                sbXml.Write ('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write (" UUID=\"");
                sbXml.WriteEscaped (m_UUID);
                sbXml.Write ('"');
            }
            // The start tag is closed with '>' and a CR LF before any child is written, so it is
            // never written in self-closing form, even with no children.
            sbXml.Write ('>', (char) 13, (char) 10);
            { // embedded element "SHORT-NAME" reference in superclass
                // SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and ANNOTATIONS
                // use fields inherited from ARIdentifiable. They are interleaved with this class's
                // own parts in exactly the sequence FromXmlImplementation checks them.
                if (m_SHORT_NAME != null)
                {
                    // The third argument is passed as sType to the child's ToXml. Parts written
                    // through the two-argument ToXml, such as SHORT-NAME-FRAGMENTS and PROCESSORS,
                    // get no such name.
                    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
                }
            } // embedded element "SHORT-NAME" reference in superclass
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // Although SHORT-NAME-FRAGMENTS is one of this class's own parts, it is written
                // second, right after SHORT-NAME, because the reader looks for it in that slot.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            { // embedded element "LONG-NAME" reference in superclass
                if (m_LONG_NAME != null)
                {
                    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
                }
            } // embedded element "LONG-NAME" reference in superclass
            { // embedded element "DESC" reference in superclass
                if (m_DESC != null)
                {
                    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
                }
            } // embedded element "DESC" reference in superclass
            { // embedded element "CATEGORY" reference in superclass
                if (m_CATEGORY != null)
                {
                    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
                }
            } // embedded element "CATEGORY" reference in superclass
            { // embedded element "ADMIN-DATA" reference in superclass
                if (m_ADMIN_DATA != null)
                {
                    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
                }
            } // embedded element "ADMIN-DATA" reference in superclass
            { // embedded element "INTRODUCTION" reference in superclass
                if (m_INTRODUCTION != null)
                {
                    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
                }
            } // embedded element "INTRODUCTION" reference in superclass
            { // embedded element "ANNOTATIONS" reference in superclass
                if (m_ANNOTATIONS != null)
                {
                    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
                }
            } // embedded element "ANNOTATIONS" reference in superclass
            // From here on only this class's own parts are written, in the order the reader visits
            // them. Moving one of these blocks without moving its reader block leaves the moved
            // element unread by this class's parser, because each reader slot is tried only once.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_DEFAULT_APPLICATION_TIMEOUT != null)
            {
                m_DEFAULT_APPLICATION_TIMEOUT.ToXml(sbXml, "DEFAULT-APPLICATION-TIMEOUT", "ENTER-EXIT-TIMEOUT");
            }
            if (m_ENVIRONMENT_VARIABLES != null)
            {
                m_ENVIRONMENT_VARIABLES.ToXml(sbXml, "ENVIRONMENT-VARIABLES");
            }
            if (m_MACHINE_DESIGN_REF != null)
            {
                // The type name passed here is "MACHINEMACHINE-DESIGN-REF", which is the C# class
                // name with underscores turned into hyphens, the same pattern used for the other
                // typed parts.
                m_MACHINE_DESIGN_REF.ToXml(sbXml, "MACHINE-DESIGN-REF", "MACHINEMACHINE-DESIGN-REF");
            }
            if (m_MODULE_INSTANTIATIONS != null)
            {
                m_MODULE_INSTANTIATIONS.ToXml(sbXml, "MODULE-INSTANTIATIONS");
            }
            if (m_PROCESSORS != null)
            {
                m_PROCESSORS.ToXml(sbXml, "PROCESSORS");
            }
            if (m_SECURE_COMMUNICATION_DEPLOYMENTS != null)
            {
                m_SECURE_COMMUNICATION_DEPLOYMENTS.ToXml(sbXml, "SECURE-COMMUNICATION-DEPLOYMENTS");
            }
            if (m_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR != null)
            {
                m_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR.ToXml(sbXml, "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR", "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR-ENUM");
            }
            // EndTag receives the same sTag that opened the element, so the closing name always
            // matches the caller's chosen element name rather than "MACHINE".
            sbXml.EndTag (sTag);
        }
        
        /// <summary>
        /// Read XML content and generate an object instance.
        /// </summary>
        /// <param name="sXml">String containing XML to be parsed."/></param>
        /// <returns>The object instance generated from the parsed XML.</returns>
        public static new MACHINE FromXml (string sXml)
        {
            // As in ToXml, GenerationTimeOID.Check runs before the scanner is created.
            GenerationTimeOID.Check();
            // The scanner is built over the whole string, with "MACHINE" and false as its other
            // arguments. The using block disposes it even when parsing throws.
            using (global::Native.XmlStreamScanner xs = new global::Native.XmlStreamScanner (sXml, "MACHINE", false))
            {
                bool bScanEndTag = false; // wont't be used
                // The out flag only matters to a parent parser deciding whether to look for a
                // closing tag. A top-level call has no parent, so the flag is dropped.
                return FromXmlImplementation (xs, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads the attributes and children of one MACHINE start tag from xs and returns the
        /// filled object. It does not consume its own closing tag: bScanEndTag tells the caller
        /// whether one should follow, just as this method uses each child's flag. The scanner must
        /// be positioned just after the element name, as each child slot here arranges by matching
        /// "&lt;NAME" before calling the child's parser.
        /// </summary>
        internal static new  MACHINE FromXmlImplementation (global::Native.XmlStreamScanner xs, out bool bScanEndTag)
        {
            // This class's own fields have no initializers, so each optional element that is
            // absent leaves its field null on the returned object.
            MACHINE result = new MACHINE();
            // Expect attribute "S"
            bool bAttSDone = false;
            // Expect attribute "T"
            bool bAttTDone = false;
            // Expect attribute "UUID"
            bool bAttUUIDDone = false; // repeat until end of tag ('>' or "/>") seen
            // Attributes may come in any order, each at most once. A second S, T or UUID throws
            // DuplicateAttribute with the scanner's byte offset, and any other name reaches
            // FailExpectedAttribute. For example, S="a" UUID="b" S="c" reads S and UUID, then
            // throws on the second S.
            while (true)
            {
                xs.SkipBlanks();
                // LastLiteral is set to the name being tried before each test and is reset to null
                // once the attribute loop ends.
                xs.LastLiteral = "S";
                // The tests include the '=' sign, so a name that only begins with a known one,
                // such as Type=, does not match "T=" and falls through to FailExpectedAttribute.
                xs.Test ("S=");
                if (xs.Seen (2))
                {
                    // Expect attribute "S"
                    if (bAttSDone)
                    {
                        throw new XmlScanException (Error.DuplicateAttribute, "S", xs.CurrentByteOffset);
                    }
                    // Parse_UNLIMITED reads the quoted value, and the result is stored directly in
                    // the inherited field, not through a property.
                    result.m_S = xs.Parse_UNLIMITED();
                    bAttSDone = true;
                }
                else
                {
                    xs.LastLiteral = "T";
                    xs.Test ("T=");
                    if (xs.Seen (2))
                    {
                        // Expect attribute "T"
                        if (bAttTDone)
                        {
                            throw new XmlScanException (Error.DuplicateAttribute, "T", xs.CurrentByteOffset);
                        }
                        result.m_T = xs.Parse_UNLIMITED();
                        bAttTDone = true;
                    }
                    else
                    {
                        xs.LastLiteral = "UUID";
                        xs.Test ("UUID=");
                        if (xs.Seen (5))
                        {
                            // Expect attribute "UUID"
                            if (bAttUUIDDone)
                            {
                                throw new XmlScanException (Error.DuplicateAttribute, "UUID", xs.CurrentByteOffset);
                            }
                            result.m_UUID = xs.Parse_UNLIMITED();
                            bAttUUIDDone = true;
                        }
                        else
                        {
                            // The loop ends only on '>' or "/>". Every other token either matches
                            // one of the three attributes or fails.
                            xs.Test ('>');
                            if (xs.Seen (0))
                            {
                                break;
                            }
                            else
                            {
                                xs.Test ("/>");
                                if (xs.Seen (0))
                                {
                                    break;
                                }
                                else
                                {
                                    xs.FailExpectedAttribute();
                                }
                            }
                        }
                    }
                }
            }
            xs.LastLiteral = null;
            {
                // bScanEndTag starts true and is replaced by ScanEndTag's result only when the '>'
                // test does not match. When it ends up false, no child slot is visited, every
                // child field stays null, and the caller is told not to look for a closing tag.
                bScanEndTag = true;
                
                xs.Test ('>');
                if (!xs.Seen (1))
                {
                    bScanEndTag = (xs.ScanEndTag());
                }
                if (bScanEndTag)
                {
                    xs.SkipBlanks();
                    // Each child slot pushes its element name onto xs._tagStack before testing for
                    // it and pops the name afterwards. On leaving a slot, the stack depth is
                    // therefore what it was on entry, whether or not the child was present.
                    xs._tagStack[++xs._tagStackTop] = @"SHORT-NAME";
                    // must start with 'SHORT-NAME'
                    xs.Test ("<SHORT-NAME");
                    // SHORT-NAME is the only required child. If the text after the blanks does not
                    // start with "<SHORT-NAME", ExpectedSubElement is thrown, so an element whose
                    // first child is anything else fails even if a SHORT-NAME appears later.
                    if (xs.Seen (11))
                    {
                        bool bChildScanEndTag;
                        result.m_SHORT_NAME = IDENTIFIER.FromXmlImplementation (xs, out bChildScanEndTag);
                        // When the child reports no closing tag, the closing-tag test is skipped.
                        // Otherwise the exact closing tag must match next, and if it does not,
                        // FailExpectedCloseTag is called with the child's name.
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</SHORT-NAME>");
                            if (xs.Seen (12))
                            {
                                // After a matched closing tag, ScanCompatibilitySpace runs before
                                // the next slot's own SkipBlanks.
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("SHORT-NAME");
                            }
                        }
                    }
                    else
                    {
                        throw new XmlScanException (Error.ExpectedSubElement, @"SHORT-NAME",
                                                    xs.CurrentByteOffset);
                    }
                    // This pop is reached only after SHORT-NAME was read, because the branch where
                    // it is absent throws first.
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"SHORT-NAME-FRAGMENTS";
                    // optional element "SHORT-NAME-FRAGMENTS"
                    xs.Test ("<SHORT-NAME-FRAGMENTS");
                    // An optional slot that finds no match leaves its field null and moves on to
                    // the next name. Since every slot is visited once, a second
                    // SHORT-NAME-FRAGMENTS, or one placed after a later element, is not read here.
                    if (xs.Seen (21))
                    {
                        bool bChildScanEndTag;
                        result.m_SHORT_NAME_FRAGMENTS = MACHINESHORT_NAME_FRAGMENTS.FromXmlImplementation (xs,
                                                                                                          out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</SHORT-NAME-FRAGMENTS>");
                            if (xs.Seen (22))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("SHORT-NAME-FRAGMENTS");
                            }
                        }
                    } // optional element "SHORT-NAME-FRAGMENTS"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"LONG-NAME";
                    // optional element "LONG-NAME"
                    xs.Test ("<LONG-NAME");
                    if (xs.Seen (10))
                    {
                        bool bChildScanEndTag;
                        // The class used for each child is fixed per slot and matches the type
                        // name the writer passes for it, for example MULTILANGUAGE_LONG_NAME for
                        // "MULTILANGUAGE-LONG-NAME".
                        result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</LONG-NAME>");
                            if (xs.Seen (11))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("LONG-NAME");
                            }
                        }
                    } // optional element "LONG-NAME"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"DESC";
                    // optional element "DESC"
                    xs.Test ("<DESC");
                    if (xs.Seen (5))
                    {
                        bool bChildScanEndTag;
                        result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</DESC>");
                            if (xs.Seen (6))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("DESC");
                            }
                        }
                    } // optional element "DESC"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"CATEGORY";
                    // optional element "CATEGORY"
                    xs.Test ("<CATEGORY");
                    if (xs.Seen (9))
                    {
                        bool bChildScanEndTag;
                        // CATEGORY is read as CATEGORY_STRING, the class matching the
                        // "CATEGORY-STRING" name the writer passes.
                        result.m_CATEGORY = CATEGORY_STRING.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</CATEGORY>");
                            if (xs.Seen (10))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("CATEGORY");
                            }
                        }
                    } // optional element "CATEGORY"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"ADMIN-DATA";
                    // optional element "ADMIN-DATA"
                    xs.Test ("<ADMIN-DATA");
                    if (xs.Seen (11))
                    {
                        bool bChildScanEndTag;
                        result.m_ADMIN_DATA = ADMIN_DATA.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</ADMIN-DATA>");
                            if (xs.Seen (12))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("ADMIN-DATA");
                            }
                        }
                    } // optional element "ADMIN-DATA"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"INTRODUCTION";
                    // optional element "INTRODUCTION"
                    xs.Test ("<INTRODUCTION");
                    if (xs.Seen (13))
                    {
                        bool bChildScanEndTag;
                        result.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</INTRODUCTION>");
                            if (xs.Seen (14))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("INTRODUCTION");
                            }
                        }
                    } // optional element "INTRODUCTION"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"ANNOTATIONS";
                    // optional element "ANNOTATIONS"
                    xs.Test ("<ANNOTATIONS");
                    if (xs.Seen (12))
                    {
                        bool bChildScanEndTag;
                        // The qualified name ValreRex.ASLL.ANNOTATIONS refers to the type, whose
                        // FromXmlImplementation builds the part stored in the inherited
                        // m_ANNOTATIONS field.
                        result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</ANNOTATIONS>");
                            if (xs.Seen (13))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("ANNOTATIONS");
                            }
                        }
                    } // optional element "ANNOTATIONS"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"VARIATION-POINT";
                    // optional element "VARIATION-POINT"
                    xs.Test ("<VARIATION-POINT");
                    if (xs.Seen (16))
                    {
                        bool bChildScanEndTag;
                        // ValreRex.ASLL.VARIATION_POINT names the type explicitly, since inside
                        // this class VARIATION_POINT is also the name of a property.
                        result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlImplementation (xs,
                                                                                                      out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</VARIATION-POINT>");
                            if (xs.Seen (17))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("VARIATION-POINT");
                            }
                        }
                    } // optional element "VARIATION-POINT"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"DEFAULT-APPLICATION-TIMEOUT";
                    // optional element "DEFAULT-APPLICATION-TIMEOUT"
                    xs.Test ("<DEFAULT-APPLICATION-TIMEOUT");
                    if (xs.Seen (28))
                    {
                        bool bChildScanEndTag;
                        // DEFAULT-APPLICATION-TIMEOUT is read as ENTER_EXIT_TIMEOUT, the same type
                        // the DEFAULT_APPLICATION_TIMEOUT property holds.
                        result.m_DEFAULT_APPLICATION_TIMEOUT =
                            ENTER_EXIT_TIMEOUT.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</DEFAULT-APPLICATION-TIMEOUT>");
                            if (xs.Seen (29))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("DEFAULT-APPLICATION-TIMEOUT");
                            }
                        }
                    } // optional element "DEFAULT-APPLICATION-TIMEOUT"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"ENVIRONMENT-VARIABLES";
                    // optional element "ENVIRONMENT-VARIABLES"
                    xs.Test ("<ENVIRONMENT-VARIABLES");
                    if (xs.Seen (22))
                    {
                        bool bChildScanEndTag;
                        // From this slot on, each child class is one whose name starts with
                        // MACHINE, and each is matched by a tag name of its own rather than a type
                        // name.
                        result.m_ENVIRONMENT_VARIABLES = MACHINEENVIRONMENT_VARIABLES.FromXmlImplementation (xs,
                                                                                                            out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</ENVIRONMENT-VARIABLES>");
                            if (xs.Seen (23))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("ENVIRONMENT-VARIABLES");
                            }
                        }
                    } // optional element "ENVIRONMENT-VARIABLES"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"MACHINE-DESIGN-REF";
                    // optional element "MACHINE-DESIGN-REF"
                    xs.Test ("<MACHINE-DESIGN-REF");
                    if (xs.Seen (19))
                    {
                        bool bChildScanEndTag;
                        // MACHINE-DESIGN-REF is read with MACHINEMACHINE_DESIGN_REF, the same
                        // class the writer's "MACHINEMACHINE-DESIGN-REF" type name refers to.
                        result.m_MACHINE_DESIGN_REF = MACHINEMACHINE_DESIGN_REF.FromXmlImplementation (xs,
                                                                                                       out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</MACHINE-DESIGN-REF>");
                            if (xs.Seen (20))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("MACHINE-DESIGN-REF");
                            }
                        }
                    } // optional element "MACHINE-DESIGN-REF"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"MODULE-INSTANTIATIONS";
                    // optional element "MODULE-INSTANTIATIONS"
                    xs.Test ("<MODULE-INSTANTIATIONS");
                    if (xs.Seen (22))
                    {
                        bool bChildScanEndTag;
                        result.m_MODULE_INSTANTIATIONS = MACHINEMODULE_INSTANTIATIONS.FromXmlImplementation (xs,
                                                                                                            out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</MODULE-INSTANTIATIONS>");
                            if (xs.Seen (23))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("MODULE-INSTANTIATIONS");
                            }
                        }
                    } // optional element "MODULE-INSTANTIATIONS"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"PROCESSORS";
                    // optional element "PROCESSORS"
                    xs.Test ("<PROCESSORS");
                    if (xs.Seen (11))
                    {
                        bool bChildScanEndTag;
                        // PROCESSORS is read like the other optional parts. If its child parser
                        // reports a closing tag, "</PROCESSORS>" must follow.
                        result.m_PROCESSORS = MACHINEPROCESSORS.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</PROCESSORS>");
                            if (xs.Seen (12))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("PROCESSORS");
                            }
                        }
                    } // optional element "PROCESSORS"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"SECURE-COMMUNICATION-DEPLOYMENTS";
                    // optional element "SECURE-COMMUNICATION-DEPLOYMENTS"
                    xs.Test ("<SECURE-COMMUNICATION-DEPLOYMENTS");
                    if (xs.Seen (33))
                    {
                        bool bChildScanEndTag;
                        // SECURE-COMMUNICATION-DEPLOYMENTS follows PROCESSORS here just as it does
                        // in ToXmlImplementation.
                        result.m_SECURE_COMMUNICATION_DEPLOYMENTS = MACHINESECURE_COMMUNICATION_DEPLOYMENTS.FromXmlImplementation (xs,
                                                                                                                                  out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</SECURE-COMMUNICATION-DEPLOYMENTS>");
                            if (xs.Seen (34))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("SECURE-COMMUNICATION-DEPLOYMENTS");
                            }
                        }
                    } // optional element "SECURE-COMMUNICATION-DEPLOYMENTS"
                    --xs._tagStackTop;
                    xs.SkipBlanks();
                    xs._tagStack[++xs._tagStackTop] = @"TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR";
                    // optional element "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR"
                    xs.Test ("<TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR");
                    // This is the last slot. Anything after it other than blanks is left in the
                    // scanner for the caller, whose next step in this pattern is the closing-tag
                    // test.
                    if (xs.Seen (44))
                    {
                        bool bChildScanEndTag;
                        result.m_TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR =
                            TRUSTED_PLATFORM_EXECUTABLE_LAUNCH_BEHAVIOR_ENUM.FromXmlImplementation (xs, out bChildScanEndTag);
                        if (bChildScanEndTag)
                        {
                            xs.Test ("</TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR>");
                            if (xs.Seen (45))
                            {
                                xs.ScanCompatibilitySpace();
                            }
                            else
                            {
                                xs.FailExpectedCloseTag ("TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR");
                            }
                        }
                    } // optional element "TRUSTED-PLATFORM-EXECUTABLE-LAUNCH-BEHAVIOR"
                    --xs._tagStackTop;
                    // Trailing blanks are skipped so that the caller's closing-tag test starts at
                    // the next markup.
                    xs.SkipBlanks();
                }
                else
                {
                    // With no content, only blanks are skipped, and every child field stays null,
                    // the required SHORT-NAME included.
                    xs.SkipBlanks();
                }
            }
            // The result carries whatever was read. SHORT-NAME is required only when content
            // follows the start tag, and no other child is required.
            return result;
        }
        #endregion
    } // End MACHINE
    #endregion class MACHINE
    #endregion classes
}
