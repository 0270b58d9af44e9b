/*
 * Reads and writes one CLIENT-ID-DEFINITION-SET XML element: its optional S, T and UUID
 * attributes, the inherited identifiable children, and its own SHORT-NAME-FRAGMENTS,
 * VARIATION-POINT and CLIENT-ID-DEFINITIONS children. ToXml and WriteXmlElement emit the start
 * tag, every non-null child in a fixed order and the end tag. The public FromXml opens a scanner
 * over a string and hands it to the internal FromXml. That method reads the attribute loop first,
 * then probes each child tag in the same order the writer uses. Child parsing is delegated to each
 * child type's own FromXml on the shared scanner.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_ID_DEFINITION_SET;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Definition of a set of ClientIdDefinitions (at least one).
    /// All ClientIdDefinitions of the set define properties that need to be unique among each other on the associatedM MACHINE.
    /// In this context uniqueness may apply dynamically at design time (composition for a certain MACHINE-DESIGN ) as well as statically at design time (all instances of MACHINE-DESIGN are unique).
    /// Parameter-values may be used to customize the actual values of each ClientIdDefinition.
    /// If values of properties of a MACHINE shall be unique dynamically at design time, the ClientIdDefinitions where valuses shall be uniuqe must be defined in the same MACHINE-DESIGN or in subcomponent-types of that.
    /// The assignemnet of values to the ParameterValueSet may also be done through scaling.
    /// Note that the abstraction of the MSR-Channel is added in the context of a SystemDesign, therefore these properties cannot be restricted to an implementaiton of a RTE.
    /// </summary>
    public class CLIENT_ID_DEFINITION_SET : ARIdentifiable
    {
        /// <summary>
        /// min: 1 max: 1
        /// </summary>
        /// <value>
        /// The property value for the "SHORT_NAME_FRAGMENTS" element.
        /// </value>
        protected CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// min: 1 max: 1
        /// </summary>
        /// <value>
        /// The property value for the "VARIATION_POINT" element.
        /// </value>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// min: 1 max: 1
        /// </summary>
        /// <value>
        /// The property value for the "CLIENT_ID_DEFINITIONS" element.
        /// </value>
        protected CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS m_CLIENT_ID_DEFINITIONS;

        /// <summary>
        /// min: 1 max: 1
        /// reference: SHORT_NAME_FRAGMENTS
        /// definition: Provide shortName fragments to support generation or authoring of SHORT-NAMEs
        /// </summary>
        public CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                // Returns whatever was last assigned; null until FromXml finds the element or a
                // caller sets it.
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                // No validation: null is stored as given, and WriteXmlElement then leaves the
                // SHORT-NAME-FRAGMENTS element out of the output.
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        /// <summary>
        /// min: 1 max: 1
        /// reference: VARIATION_POINT
        /// definition: This attribute controls the handling at variant handling time (i.e. variant PREPARATION or variant CONFIGURATION).
        /// The element plays the role of the variation point, the single instance of the class which shall be configured or prepared in the variant handling process).
        /// In order to perform the variant handling this element or one of its childeren must be a variant object ("the variation point"). Accordingly the variant handling rules (see chapter 
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                // Null is accepted here; the writer then omits VARIATION-POINT rather than
                // emitting an empty element.
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// min: 1 max: 1
        /// reference: CLIENT_ID_DEFINITIONS
        /// definition: Definition of a ClientIdDefinition which shall provide unique property values among all definitions in the same ClientIdDefinitionSet for the same connected MACHINE.
        /// Even in case of multiple MACHINE-DESIGNS which are combined into a common SYSTEM-DESIGN, the ClientIdDefinition with the same ClientCombination should provide unique property values.
        /// 
        /// </summary>
        public CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS CLIENT_ID_DEFINITIONS
        {
            get
            {
                return m_CLIENT_ID_DEFINITIONS;
            }
            set
            {
                // A null value removes CLIENT-ID-DEFINITIONS from serialized output, because
                // WriteXmlElement writes it only when non-null.
                m_CLIENT_ID_DEFINITIONS = value;
            }
        }

        /// <summary>
        /// Writes a XML stream to serialize the current object.
        /// </summary>
        /// <param name="sbXml">XML stream</param>
        /// <param name="sTag">XML tag name</param>
        /// <param name="sType">XML type</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeCheck.Verify();
            // The element itself is written by WriteXmlElement, which callers inside the assembly
            // can use when they do not want the trailing line break.
            WriteXmlElement(sbXml, sTag, sType);
            // A CR LF pair follows the end tag so the next sibling starts on its own line.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Writes a XML stream to serialize the current object.
        /// </summary>
        /// <param name="sbXml">XML stream</param>
        /// <param name="sTag">XML tag name</param>
        /// <param name="sType">XML type</param>
        internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size figure passed to Resize before anything is appended: fixed counts for tag
            // punctuation and attribute names, the tag length, and eight per character of each
            // present attribute value. Example: sTag "CLIENT-ID-DEFINITION-SET" (24 characters)
            // with S, T and UUID all null gives 5+24+5+0+5+0+8+0+24+12 = 83.
            int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 24 + 12;
            sbXml.Resize((uint)iLength);
            // The start tag is opened without a closing '>' so the attributes below can be
            // appended inside it.
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is only written when the caller expects a different element
            // type, so a plain CLIENT-ID-DEFINITION-SET slot gets no type annotation.
            if (sType != "CLIENT-ID-DEFINITION-SET")
                sbXml.Append(" xsi:type=\"CLIENT-ID-DEFINITION-SET\"");
            // Each attribute is written only when set, and its value goes through AppendEsc, while
            // the fixed attribute names are appended as is.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEsc(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEsc(m_T);
                sbXml.Append('\"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEsc(m_UUID);
                sbXml.Append('\"');
            }
            // Closes the start tag and breaks the line before the child elements.
            sbXml.Append('>', '\r', '\n');
            // Children are written in one fixed order, and FromXml expects exactly this order.
            // Moving a line here without changing the reader makes the reader skip the moved
            // element. The SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
            // ANNOTATIONS fields are inherited from ARIdentifiable.
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag only, while the other
            // children also receive an expected type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME != null)
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC != null)
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY != null)
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA != null)
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION != null)
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS != null)
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            // VARIATION-POINT and CLIENT-ID-DEFINITIONS are the two children that come after the
            // inherited block, matching the reader's last two probes.
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_CLIENT_ID_DEFINITIONS != null)
                m_CLIENT_ID_DEFINITIONS.ToXml(sbXml, "CLIENT-ID-DEFINITIONS");
            // Written even when no child was present, so a set with no children becomes a start
            // tag followed by a matching end tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Converts the specified XML string into a <i>CLIENT_ID_DEFINITION_SET</i> object.
        /// </summary>
        /// <param name="sXml">XML encoded string</param>
        public static CLIENT_ID_DEFINITION_SET FromXml(string sXml)
        {
            RuntimeCheck.Verify();
            // The scanner is disposed when parsing returns or throws. The end-tag flag from the
            // internal overload is discarded here.
            using (XmlScanner sXmlScanner = new XmlScanner(sXml, "CLIENT-ID-DEFINITION-SET", false))
                return FromXml(sXmlScanner, out _);
        }

        /// <summary>
        /// Parses from the scanner's current position, just after the tag name, to just after this
        /// element's content. bScanEndTag is true when the element had content; the closing tag is
        /// then left for the caller, which is how this file treats bEndChecked from its own
        /// children.
        /// </summary>
        internal static unsafe CLIENT_ID_DEFINITION_SET FromXml(XmlScanner sXmlScanner, out bool bScanEndTag)
        {
            // Every field starts null and is filled only by an attribute or child that is found,
            // so absent optional parts stay null.
            CLIENT_ID_DEFINITION_SET xObject = new CLIENT_ID_DEFINITION_SET();
            // These flags make each attribute acceptable once. A second occurrence of S, T or UUID
            // throws XmlDuplicatedAttribute.
            bool Found_S = false;
            bool Found_T = false;
            bool Found_UUID = false;
            // The loop has no exit other than reaching '>' or "/>" or an exception; any other
            // attribute goes to UnknownXmlAttribute.
            for (; ; )
            {
                sXmlScanner.IfSpaceGetChar();
                // The count passed to Resize covers the widest read in the probes below, which is
                // the five characters of "UUID=".
                sXmlScanner.Resize(5);

                // The scanner's m_sElementName is set to the attribute name before each probe, so
                // it always names the attribute currently being tried.
                sXmlScanner.m_sElementName = "S";
                // Position counts 16-bit characters, so it is doubled to a byte offset. One 32-bit
                // read compares two characters at once against the pair shown in the trailing
                // comment.
                if (*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == 3997779)     // S=
                {
                    // Skips the two matched characters so GetXmlLiteral starts at the value.
                    sXmlScanner.iXmlPosition += 2;
                    if (Found_S)
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "S", sXmlScanner.m_sXmlName);
                    // Reading the value before setting Found_S means a scan error inside
                    // GetXmlLiteral leaves the flag unset.
                    xObject.m_S = sXmlScanner.GetXmlLiteral();
                    Found_S = true;
                }
                else
                {
                    sXmlScanner.m_sElementName = "T";
                    // Tried only after S failed, so attributes may appear in any order; each pass
                    // of the loop consumes at most one of them.
                    if (*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == 3997780)     // T=
                    {
                        sXmlScanner.iXmlPosition += 2;
                        if (Found_T)
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "T", sXmlScanner.m_sXmlName);
                        xObject.m_T = sXmlScanner.GetXmlLiteral();
                        Found_T = true;
                    }
                    else
                    {
                        sXmlScanner.m_sElementName = "UUID";
                        // A one-character test on 'U' runs first, then a 64-bit read covers four
                        // characters. The masked 32-bit read at offset four checks the fifth
                        // character.
                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'U' && *(UInt64*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == 19140611954507861 && (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 4) << 1)) == 61)     // UUID=
                        {
                            // Advances past all five matched characters before reading the quoted
                            // value.
                            sXmlScanner.iXmlPosition += 5;
                            if (Found_UUID)
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.XmlDuplicatedAttribute, "UUID", sXmlScanner.m_sXmlName);
                            xObject.m_UUID = sXmlScanner.GetXmlLiteral();
                            Found_UUID = true;
                        }
                        else
                        {
                            // Either '>' or "/>" ends the attribute list, and the position is left
                            // on that character for the checks after the loop.
                            if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>' ||
                                (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'/' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'>'))
                                break;
                            // Reached for any text that is none of S=, T=, UUID=, '>' or "/>".
                            sXmlScanner.UnknownXmlAttribute();
                        }
                    }
                }
            }
            // Cleared because attribute parsing is over and child elements are tracked through
            // sXmlPath instead.
            sXmlScanner.m_sElementName = null;
            bScanEndTag = true;
            // A plain '>' means content follows, and it is consumed here. Otherwise ScanEmptyTag
            // decides the flag, and when it reports false no children are parsed.
            if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                sXmlScanner.iXmlPosition++;
            else
                bScanEndTag = sXmlScanner.ScanEmptyTag();
            // Children are only probed for an element with content, and an empty tag returns an
            // object holding attributes alone.
            if (bScanEndTag)
            {
                sXmlScanner.IfSpaceGetChar();
                // Each child probe pushes its tag name onto sXmlPath and pops it afterwards, so
                // the path depth is the same before and after every child.
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "SHORT-NAME";
                // Twelve characters cover the eleven of "<SHORT-NAME" plus the one after it that
                // MatchTag can inspect.
                sXmlScanner.Resize(12);
                // The leading '<' and 'S' tests reject most other tags cheaply. The wide reads
                // then compare the remaining characters shown in the trailing comment, and
                // MatchTag(11) gives the final confirmation for the tag length.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'S' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 23081287397408851 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 18296208496590932 && (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 4522061 && sXmlScanner.MatchTag(11))      // <SHORT-NAME
                {
                    // Moves past the tag name so the child parser starts at its own attributes.
                    sXmlScanner.iXmlPosition += 11;
                    // SHORT-NAME is the only child whose absence throws XmlElementContextError;
                    // every other child below is optional.
                    xObject.m_SHORT_NAME = IDENTIFIER.FromXml(sXmlScanner, out bool bEndChecked);
                    // When the child reports it did not consume its closing tag, this method
                    // checks that closing tag and moves past it.
                    if (bEndChecked)
                    {
                        // Thirteen characters cover "</SHORT-NAME>" in full.
                        sXmlScanner.Resize(13);
                        // Any mismatch in the closing tag goes to BadXmlClosingTag with the
                        // expected name.
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 23081287397408851 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 18296208496590932 || (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 4522061)      // </SHORT-NAME>
                            sXmlScanner.BadXmlClosingTag("SHORT-NAME");
                        // Skips "</" plus the ten characters of the name, leaving the position on
                        // the expected '>'.
                        sXmlScanner.iXmlPosition += 12;
                        // The '>' is checked separately so that a longer name sharing this prefix
                        // is reported as a bad closing tag instead of being accepted.
                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                else
                    throw new XmlScanException(Xml.Helper.Error.XmlElementContextError, "SHORT-NAME", sXmlScanner.m_sXmlName);

                // Pops SHORT-NAME before the next child name is pushed.
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "SHORT-NAME-FRAGMENTS";
                // Twenty-two characters cover "<SHORT-NAME-FRAGMENTS" (21 characters) plus one
                // following character.
                sXmlScanner.Resize(22);
                // It shares its first eleven characters with SHORT-NAME, but it is probed only
                // after SHORT-NAME has been consumed, so the two cannot be confused at this point.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'S' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 23081287397408851 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 18296208496590932 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 19703441647796301 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 13) << 1)) == 21673878153658450 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 17) << 1)) == 23362783849349189 && sXmlScanner.MatchTag(21))     // <SHORT-NAME-FRAGMENTS
                {
                    sXmlScanner.iXmlPosition += 21;
                    // Stored in this class's own field; when the tag is missing the field stays
                    // null and parsing moves on.
                    xObject.m_SHORT_NAME_FRAGMENTS = CLIENT_ID_DEFINITION_SETSHORT_NAME_FRAGMENTS.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(23);
                        // Same closing-tag check as above, widened to the 22 characters before the
                        // final '>'.
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 23081287397408851 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 18296208496590932 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 19703441647796301 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 14) << 1)) != 21673878153658450 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 18) << 1)) != 23362783849349189)      // </SHORT-NAME-FRAGMENTS>
                            sXmlScanner.BadXmlClosingTag("SHORT-NAME-FRAGMENTS");
                        sXmlScanner.iXmlPosition += 22;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "LONG-NAME";
                sXmlScanner.Resize(11);
                // LONG-NAME is optional. If the next tag is anything else, nothing is consumed and
                // the same position is tried against DESC.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'L' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 19985058359083084 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 21673852384706605 && (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 69 && sXmlScanner.MatchTag(10))      // <LONG-NAME
                {
                    sXmlScanner.iXmlPosition += 10;
                    xObject.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(12);
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 19985058359083084 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 21673852384706605 || (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 69)      // </LONG-NAME>
                            sXmlScanner.BadXmlClosingTag("LONG-NAME");
                        sXmlScanner.iXmlPosition += 11;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "DESC";
                sXmlScanner.Resize(6);
                // DESC is short enough that a single 64-bit read after the '<' covers the whole
                // name, and MatchTag(5) confirms the tag.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'D' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 18859179926421572 && sXmlScanner.MatchTag(5))      // <DESC
                {
                    sXmlScanner.iXmlPosition += 5;
                    xObject.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(7);
                        // The closing check for DESC is one 32-bit read of "</" plus one 64-bit
                        // read of the name.
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 18859179926421572)      // </DESC>
                            sXmlScanner.BadXmlClosingTag("DESC");
                        sXmlScanner.iXmlPosition += 6;
                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "CATEGORY";
                sXmlScanner.Resize(10);
                // CATEGORY is parsed by CATEGORY_STRING. Like every probe here, it is tried at
                // most once, so a repeated CATEGORY is not read by this probe and the position
                // stays on it for the following probes.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'C' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 19422134174548035 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 25051625119744071 && sXmlScanner.MatchTag(9))      // <CATEGORY
                {
                    sXmlScanner.iXmlPosition += 9;
                    xObject.m_CATEGORY = CATEGORY_STRING.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(11);
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 19422134174548035 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 25051625119744071)      // </CATEGORY>
                            sXmlScanner.BadXmlClosingTag("CATEGORY");
                        sXmlScanner.iXmlPosition += 10;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "ADMIN-DATA";
                sXmlScanner.Resize(12);
                // ADMIN-DATA keeps the same push, probe, child parse, closing check and pop
                // sequence as every other child.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'A' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 20548004016816193 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 18296165546917966 && (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 4259924 && sXmlScanner.MatchTag(11))      // <ADMIN-DATA
                {
                    sXmlScanner.iXmlPosition += 11;
                    xObject.m_ADMIN_DATA = ADMIN_DATA.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(13);
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 20548004016816193 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 18296165546917966 || (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 4259924)      // </ADMIN-DATA>
                            sXmlScanner.BadXmlClosingTag("ADMIN-DATA");
                        sXmlScanner.iXmlPosition += 12;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "INTRODUCTION";
                sXmlScanner.Resize(14);
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, matching the type name the
                // writer passes for it.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'I' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 23081308872638537 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 18859188516290639 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 21955387490631764 && sXmlScanner.MatchTag(13))      // <INTRODUCTION
                {
                    sXmlScanner.iXmlPosition += 13;
                    xObject.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(15);
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 23081308872638537 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 18859188516290639 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 21955387490631764)      // </INTRODUCTION>
                            sXmlScanner.BadXmlClosingTag("INTRODUCTION");
                        sXmlScanner.iXmlPosition += 14;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "ANNOTATIONS";
                sXmlScanner.Resize(13);
                // The ANNOTATIONS probe needs a final masked read for its last character because
                // the name is not a multiple of four characters.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'A' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 22236858172702785 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 20548034081390676 && (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 5111887 && (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 11) << 1)) == 83 && sXmlScanner.MatchTag(12))      // <ANNOTATIONS
                {
                    sXmlScanner.iXmlPosition += 12;
                    xObject.m_ANNOTATIONS = ANNOTATIONS.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(14);
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 22236858172702785 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 20548034081390676 || (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 5111887 || (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 12) << 1)) != 83)      // </ANNOTATIONS>
                            sXmlScanner.BadXmlClosingTag("ANNOTATIONS");
                        sXmlScanner.iXmlPosition += 13;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "VARIATION-POINT";
                sXmlScanner.Resize(17);
                // VARIATION-POINT is the first of the two children declared in this class that
                // come after the inherited block.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'V' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 20548025491456086 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 22236836698259521 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 22236866760474702 && (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 13) << 1)) == 5111881 && (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 15) << 1)) == 84 && sXmlScanner.MatchTag(16))      // <VARIATION-POINT
                {
                    sXmlScanner.iXmlPosition += 16;
                    xObject.m_VARIATION_POINT = VARIATION_POINT.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(18);
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 20548025491456086 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 22236836698259521 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 22236866760474702 || (ulong)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 14) << 1)) != 5111881 || (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 16) << 1)) != 84)      // </VARIATION-POINT>
                            sXmlScanner.BadXmlClosingTag("VARIATION-POINT");
                        sXmlScanner.iXmlPosition += 17;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                sXmlScanner.iXmlPath--;
                sXmlScanner.IfSpaceGetChar();
                sXmlScanner.iXmlPath++;
                sXmlScanner.sXmlPath[sXmlScanner.iXmlPath] = "CLIENT-ID-DEFINITIONS";
                sXmlScanner.Resize(23);
                // CLIENT-ID-DEFINITIONS is probed last. Anything still left before this element's
                // closing tag is left unread for the caller's closing-tag check.
                if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'<' && *(UInt16*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == (UInt16)'C' && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 1) << 1)) == 19422086930628675 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 5) << 1)) == 20547866578911310 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 9) << 1)) == 19422065453760580 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 13) << 1)) == 20548008312111174 && *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 17) << 1)) == 21955387490631764 && (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 21) << 1)) == 83 && sXmlScanner.MatchTag(22))     // <CLIENT-ID-DEFINITIONS
                {
                    sXmlScanner.iXmlPosition += 22;
                    // The element is declared min 1, but a missing tag here leaves the field null
                    // without an error.
                    xObject.m_CLIENT_ID_DEFINITIONS = CLIENT_ID_DEFINITION_SETCLIENT_ID_DEFINITIONS.FromXml(sXmlScanner, out bool bEndChecked);
                    if (bEndChecked)
                    {
                        sXmlScanner.Resize(24);
                        // The widest closing check in the method: "</" plus 21 name characters
                        // across five reads, with the '>' checked next.
                        if ((uint)*(UInt32*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) != 3080252 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 2) << 1)) != 19422086930628675 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 6) << 1)) != 20547866578911310 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 10) << 1)) != 19422065453760580 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 14) << 1)) != 20548008312111174 || *(UInt64*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 18) << 1)) != 21955387490631764 || (ushort)*(UInt32*)(sXmlScanner.pszXml + ((sXmlScanner.iXmlPosition + 22) << 1)) != 83)      // </CLIENT-ID-DEFINITIONS>
                            sXmlScanner.BadXmlClosingTag("CLIENT-ID-DEFINITIONS");
                        sXmlScanner.iXmlPosition += 23;

                        if (*(UInt16*)(sXmlScanner.pszXml + (sXmlScanner.iXmlPosition << 1)) == (UInt16)'>')
                            sXmlScanner.iXmlPosition++;
                        else
                            sXmlScanner.BadXmlClosingTag();
                    }
                }
                // Pops the last child name, returning the path depth to its value on entry.
                sXmlScanner.iXmlPath--;
                // Leaves the position at this element's closing tag, which the caller is expected
                // to check because bScanEndTag is true.
                sXmlScanner.IfSpaceGetChar();
            }
            else
                sXmlScanner.IfSpaceGetChar();
            // Returns the object even when only the required SHORT-NAME was present; missing
            // optional children remain null.
            return xObject;
        }
    }
}
