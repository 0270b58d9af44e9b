/*
 * Reads and writes one XML element type and two list wrappers that hold repeated child elements.
 * The single-reference class stores a mandatory DEST enum attribute, up to five optional string
 * attributes and a text body. Each wrapper class parses its children by calling the child's static
 * scanner method on a shared XmlScanner. The child method reads the child's attributes and text
 * and leaves its closing tag to the wrapper. On the way out, each wrapper writes its own start
 * tag, calls every child's ToXml, and then writes its end tag. Parsing compares UTF-16 characters
 * straight from the scanner buffer, advancing nOffset past each part it recognises.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    #region BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF

    /// <summary>
    /// Class for ARRef typed value sequence BSW_INTERNAL_TRIGGER_OCCURRED_EVENT/CONTEXT-LIMITATION-REFS/
    /// BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF
    /// </summary>
    public class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF :
        ARRefBase
    {
        #region attributes

        /// <summary>
        /// XML attribute DEST
        /// </summary>
        protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;

        #endregion

        #region elements

        /// <summary>
        /// XML element element value
        /// </summary>
        protected string m_Value;

        #endregion

        #region property access methods

        /// <summary>
        /// Property access method for attribute
        /// ARPackage.ARRef/AUTOSAR/TOP-LEVEL-PACKAGES/AR-PACKAGE/ARPackage.ARRef/AR-PACKAGES/AR-PACKAGE/
        /// ARPackage.ARRef/AR-ELEMENTS/AR-ELEMENT/AREntity.Ref/BSW-MODULE-DESCRIPTIONS/
        /// BSW-MODULE-DESCRIPTION/BSW-MODULE-DESCRIPTION.Ref/INTERNAL-BEHAVIORS/BSW-INTERNAL-BEHAVIOR/
        /// BSW-INTERNAL-BEHAVIOR.Ref/EVENTS/BSW-INTERNAL-TRIGGER-OCCURRED-EVENT/INVOKED-RUNNABLE.Ref/
        /// CONTEXT-LIMITATION-REFS/BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF/DEST
        /// </summary>
        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST
        {
            // DEST is the one attribute the parser requires: a missing DEST makes the static parse
            // method throw AttributeNotFound. ToXmlInternal writes a DEST="..." pair on every
            // call.
            get
            {
                return m_DEST;
            }
            set
            {
                this.m_DEST = value;
            }
        }

        /// <summary>
        /// Property access method for attribute
        /// ARPackage.ARRef/AUTOSAR/TOP-LEVEL-PACKAGES/AR-PACKAGE/ARPackage.ARRef/AR-PACKAGES/AR-PACKAGE/
        /// ARPackage.ARRef/AR-ELEMENTS/AR-ELEMENT/AREntity.Ref/BSW-MODULE-DESCRIPTIONS/
        /// BSW-MODULE-DESCRIPTION/BSW-MODULE-DESCRIPTION.Ref/INTERNAL-BEHAVIORS/BSW-INTERNAL-BEHAVIOR/
        /// BSW-INTERNAL-BEHAVIOR.Ref/EVENTS/BSW-INTERNAL-TRIGGER-OCCURRED-EVENT/INVOKED-RUNNABLE.Ref/
        /// CONTEXT-LIMITATION-REFS/BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF/value
        /// </summary>
        public string Value
        {
            // Holds the element's text body. It stays null after parsing when the scanner reports
            // no body, and a null value writes nothing between the start and end tags.
            get
            {
                return m_Value;
            }
            set
            {
                this.m_Value = value;
            }
        }

        #endregion

        #region serialization methods

        /// <summary>
        /// Serialization method
        /// </summary>
        /// <param name="sbXml">XMLStreamWriter instance</param>
        /// <param name="sTag">XML tag used for this instance</param>
        /// <param name="sType">Primitive XML Type</param>
        public override void ToXml(XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // ToXmlInternal writes no line break, so this public entry appends CRLF after the end
            // tag. The list wrappers call this entry, which puts each child element on its own
            // line.
            RuntimeCheck.Guard.Instance.Verify();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Write_('\r', '\n');
        }

        /// <summary>
        /// Serialization method
        /// </summary>
        /// <param name="sbXml">XMLStreamWriter instance</param>
        /// <param name="sTag">XML tag used for this instance</param>
        /// <param name="sType">Primitive XML Type</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            #region Write start tag with attributes

            // calculate length for preallocation
            int iAllocLength =
                5 // for open and end tag
                + sTag.Length
                + 8 + 27
                + 5 + ((m_S == null) ? 0 : m_S.Length * 8)
                + 5 + ((m_T == null) ? 0 : m_T.Length * 8)
                + 8 + ((m_BASE == null) ? 0 : m_BASE.Length * 8)
                + 19 + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8)
                + 9 + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8)
                + 80 + 12;
            // The size hint grows with the tag length and, for each optional attribute present,
            // eight times its length. It is computed before any writing so one Alloc call can
            // cover the start tag.
            sbXml.Alloc((uint) iAllocLength);
            sbXml.Write_('<');
            sbXml.WriteSZ(sTag);
            // xsi:type is written only when the caller's expected type differs from this class's
            // type name. The list wrapper passes the exact name, so entries written through it
            // carry no xsi:type, while a caller passing a base type name gets the attribute.
            if (sType != "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") {
                sbXml.WriteSZ(" xsi:type=\"BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
            }

            // m_DEST
            sbXml.WriteSZ(" DEST=\"");
            if (((int) m_DEST) < 1)
            {
                sbXml.WriteEnum(EnumTables.Strings.BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM[(int) m_DEST]);
            }
            // The closing quote is written unconditionally, so every output has a DEST attribute,
            // even though the enum text between the quotes is conditional.
            sbXml.Write_('"');

            // now all optional attributes
            if (m_S != null) {
                // Each optional attribute is written only when its field is non-null, and its
                // value goes through WriteEscaped. An empty string is not null, so it still
                // produces an attribute with an empty value, such as S="".
                sbXml.WriteSZ(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write_('"');
            }
            if (m_T != null) {
                sbXml.WriteSZ(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write_('"');
            }
            if (m_BASE != null) {
                sbXml.WriteSZ(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write_('"');
            }
            if (m_BLUEPRINT_VALUE != null) {
                sbXml.WriteSZ(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write_('"');
            }
            if (m_INDEX != null) {
                sbXml.WriteSZ(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write_('"');
            }
            // The start tag always ends with '>' and never '/>', so a body position and an end tag
            // always follow, even when Value is null.
            sbXml.Write_('>');

            #endregion

            #region Write start/end tags with body for elements

            // m_Value
            if (m_Value != null)
            {
                // The text body is escaped the same way as the attribute values, so markup
                // characters in Value cannot open new tags.
                sbXml.WriteEscaped(m_Value);
            }

            #endregion

            #region Write end tag

            // Closes the element with the same tag name the caller passed in, so the start and end
            // tags always match.
            sbXml.EndElement(sTag);

            #endregion
        }

        #endregion


        #region deserialization methods

        /// <summary>
        /// Deserialization static entry function
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>returns instance of BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.</returns>
        public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
            FromXml(string sXml)
        {
            // Parses a standalone XML string whose root is a CONTEXT-LIMITATION-REF element.
            RuntimeCheck.Guard.Instance.Verify();

            // The scanner is built over the whole string with the expected root tag name and is
            // disposed when the block exits. The end-tag flag is discarded because this entry
            // returns once the attributes and text are read.
            using (XmlScanner scanner = new XmlScanner(sXml, "CONTEXT-LIMITATION-REF", false)) {
                bool bScanEndTag2;
                return
                    BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF__FromXml_static(
                    scanner,
                    out bScanEndTag2);
            }
        }

        /// <summary>
        /// Deserialization static method
        /// </summary>
        /// <param name="s">XML scanner stream</param>
        /// <param name="bScanEndTag"> flag for requested end tag scanning</param>
        /// <returns>returns instance</returns>
        internal unsafe static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF__FromXml_static(
            XmlScanner s,
            out bool bScanEndTag)
        {
            // Expects nOffset to sit just after the element's tag name. It returns with nOffset
            // past the start tag and any text body; the caller must then consume the closing tag
            // when bScanEndTag is true.
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF parseResult =
                new BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
            // One flag per attribute. A flag that is already set makes a repeated attribute throw
            // MultipleAttribute, and bDEST is also checked after the loop for the mandatory rule.
            bool bDEST = false; // m_DEST "DEST" BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM
            bool bS = false; // string m_S "S"
            bool bT = false; // string m_T "T"
            bool bBASE = false; // string m_BASE "BASE"
            bool bBLUEPRINT_VALUE = false; // string m_BLUEPRINT_VALUE "BLUEPRINT-VALUE"
            bool bINDEX = false; // string m_INDEX "INDEX"

            // Parse sequence of attributes
            while (true) {
                // Skips the whitespace between the tag name and the first attribute, and between
                // attributes, so each test below starts on a name character.
                s.SkipWhitespaces();

                // The hint of 16 matches the longest lookahead in this loop: the BLUEPRINT-VALUE
                // test reads 16 characters, "BLUEPRINT-VALUE=", starting at nOffset.
                s.Alloc(16); // set alloc hint to significantly reduce allocation operations

                // CurrentTag is set before each test, so a MultipleAttribute exception raised
                // inside a branch names the attribute being parsed.
                s.CurrentTag = "DEST";
                // The buffer holds UTF-16 characters at two bytes each, hence the *2 on every
                // offset. The single-character test at nOffset+1 rejects most other names cheaply.
                // Then four characters are read as one long with the first character in the low 16
                // bits, XORed with the expected value, and ORed with the '=' test at nOffset+4.
                // The result is zero only if all five characters match.
                if (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) == 0x0045 // 'E'
                    && ((*(long*) ((byte*) s.pBufferBase + s.nOffset * 2) ^ 0x0054005300450044) // 'DEST'
                        | (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 4) * 2) ^ 0x003D)) // '='
                    == 0L)
                {
                    // Moves past the five characters of "DEST=". The parser then reads the quoted
                    // value and maps it to an enum index through the same string table the writer
                    // uses.
                    s.nOffset += 5u;
                    if (bDEST) {
                        throw new XmlScanException(Error.MultipleAttribute, s.CurrentTag, s.Line);
                    }
                    parseResult.m_DEST = (BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM) s.ParseEnumAttribute(
                        EnumTables.Strings.BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM);

                    bDEST = true;
                }
                else {
                    s.CurrentTag = "S";
                    // A two-character name plus '=' fits in one 32-bit read. The '=' check means
                    // longer names that start with S, such as "SX=", do not match this branch.
                    if ((*(uint*) ((byte*) s.pBufferBase + s.nOffset * 2) ^ 0x003D0053) // 'S='
                        == 0)
                    {
                        // Moves past "S=" to the opening quote, which ParseSimpleString reads
                        // along with the quoted value.
                        s.nOffset += 2u;
                        if (bS) {
                            throw new XmlScanException(Error.MultipleAttribute, s.CurrentTag, s.Line);
                        }

                        parseResult.m_S = s.ParseSimpleString();

                        bS = true;
                    }
                    else {
                        s.CurrentTag = "T";
                        if ((*(uint*) ((byte*) s.pBufferBase + s.nOffset * 2) ^ 0x003D0054) // 'T='
                            == 0)
                        {
                            // Moves past "T=" to the quoted value.
                            s.nOffset += 2u;
                            if (bT) {
                                throw new XmlScanException(Error.MultipleAttribute, s.CurrentTag, s.Line);
                            }

                            parseResult.m_T = s.ParseSimpleString();

                            bT = true;
                        }
                        else {
                            s.CurrentTag = "BASE";
                            // Same pattern as DEST: a quick test of 'A' at nOffset+1, then one
                            // long for "BASE" and one character for '='.
                            if (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) == 0x0041 // 'A'
                                && ((*(long*) ((byte*) s.pBufferBase + s.nOffset * 2) ^ 0x0045005300410042)
                                    // 'BASE'
                                    | (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 4) * 2) ^ 0x003D)) // '='
                                == 0L)
                            {
                                // Moves past the five characters of "BASE=".
                                s.nOffset += 5u;
                                if (bBASE) {
                                    throw new XmlScanException(Error.MultipleAttribute, s.CurrentTag, s.Line);
                                }
                                parseResult.m_BASE = s.ParseSimpleString();

                                bBASE = true;
                            }
                            else {
                                s.CurrentTag = "BLUEPRINT-VALUE";
                                // After the quick test of 'L' at nOffset+1, four longs cover all
                                // 16 characters of "BLUEPRINT-VALUE=", and they must all XOR to
                                // zero together.
                                if (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) == 0x004C // 'L'
                                    && ((*(long*) ((byte*) s.pBufferBase + s.nOffset * 2) ^
                                         0x00450055004C0042) // 'BLUE'
                                        | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 4) * 2) ^ 0x004E004900520050) // 'PRIN'
                                        | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 8) * 2) ^ 0x00410056002D0054) // 'T-VA'
                                        | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 12) * 2) ^ 0x003D00450055004C)) // 'LUE='
                                    == 0L)
                                {
                                    // Moves past the 16 characters checked above.
                                    s.nOffset += 16u;
                                    if (bBLUEPRINT_VALUE) {
                                        throw new XmlScanException(Error.MultipleAttribute, s.CurrentTag, s.Line);
                                    }

                                    parseResult.m_BLUEPRINT_VALUE = s.ParseSimpleString();

                                    bBLUEPRINT_VALUE = true;
                                }
                                else {
                                    s.CurrentTag = "INDEX";
                                    // "INDEX=" is six characters: one long covers "INDE", and a
                                    // 32-bit read covers "X=".
                                    if (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) == 0x004E // 'N'
                                        && ((*(long*) ((byte*) s.pBufferBase + s.nOffset * 2) ^ 0x00450044004E0049) // 'INDE'
                                            | (*(uint*) ((byte*) s.pBufferBase + (s.nOffset + 4) * 2) ^ 0x003D0058u))
                                        // 'X='
                                        == 0L)
                                    {
                                        // Moves past the six characters of "INDEX=".
                                        s.nOffset += 6u;
                                        if (bINDEX) {
                                            throw new XmlScanException(Error.MultipleAttribute, s.CurrentTag,
                                                s.Line);
                                        }
                                        parseResult.m_INDEX = s.ParseSimpleString();

                                        bINDEX = true;
                                    }
                                    else {
                                        // '>' or "/>" ends the attribute list. nOffset is not
                                        // advanced here, so the end-of-start-tag code below still
                                        // sees these characters.
                                        if ((*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) ==
                                             0x3E) // reached start tag end '>'
                                            || ((*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) == 0x2F)
                                                && (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) ==
                                                    0x3E))) // reached complete tag end '/>'
                                        {
                                            break;
                                        }
                                        // Any other text at this position counts as an unknown
                                        // attribute. HandleUnknownAttribute is expected to move
                                        // the scanner past it, and the loop then tries the known
                                        // names again.
                                        s.HandleUnknownAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Cleared so later errors are not reported against the last attribute tested.
            s.CurrentTag = null;

            // check mandatory attributes
            if (!bDEST) {
                // DEST is mandatory. For input such as <CONTEXT-LIMITATION-REF BASE="x">, the loop
                // ends with bDEST still false, and this throw is reached.
                throw new XmlScanException(Error.AttributeNotFound,
                    "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF",
                    s.Line);
            }

            // Check if scanning of end tag is requested
            bScanEndTag = true;
            // A plain '>' is consumed directly, and a body always follows. Otherwise
            // ScanValueStartTagEnd handles the remaining characters, and its result tells whether
            // a body and closing tag follow.
            if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) == 0x3E) {
                s.nOffset++;
            }
            else {
                bScanEndTag = s.ScanValueStartTagEnd();
            }

            if (bScanEndTag) {
                // Parse sequence of elements and text
                string tempString = s.ParseText();
                // The text is read in two parts, ParseText and then ParseTextCompletion, and
                // joined to form Value.
                parseResult.m_Value = tempString + s.ParseTextCompletion();

                s.SkipWhitespaces();
            }
            else {
                s.SkipWhitespaces();
            }

            // The closing tag is still unread here; the calling wrapper consumes it when
            // bScanEndTag is true.
            return parseResult;
        }

        #endregion
    }

    #endregion


    #region BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS

    /// <summary>
    /// Class for non-primitive typed element sequence BSW_INTERNAL_TRIGGER_OCCURRED_EVENT/CONTEXT-LIMITATION-REFS
    /// </summary>
    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS
    {
        #region elements

        /// <summary>
        /// XML element CONTEXT_LIMITATION_REF
        /// </summary>
        protected System.Collections.Generic.List<BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>
            m_CONTEXT_LIMITATION_REF;

        #endregion

        #region property access methods

            #region property access methods for sequence CONTEXT_LIMITATION_REFS

            /// <summary>
            /// Property access method for sequence
            /// ARPackage.ARRef/AUTOSAR/TOP-LEVEL-PACKAGES/AR-PACKAGE/ARPackage.ARRef/AR-PACKAGES/AR-PACKAGE/
            /// ARPackage.ARRef/AR-ELEMENTS/AR-ELEMENT/AREntity.Ref/BSW-MODULE-DESCRIPTIONS/
            /// BSW-MODULE-DESCRIPTION/BSW-MODULE-DESCRIPTION.Ref/INTERNAL-BEHAVIORS/BSW-INTERNAL-BEHAVIOR/
            /// BSW-INTERNAL-BEHAVIOR.Ref/EVENTS/BSW-INTERNAL-TRIGGER-OCCURRED-EVENT/INVOKED-RUNNABLE.Ref/
            /// CONTEXT-LIMITATION-REFS/CONTEXT-LIMITATION-REF
            /// </summary>
            public System.Collections.Generic.List<BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>
                CONTEXT_LIMITATION_REF
            {
                // Stays null after parsing when no CONTEXT-LIMITATION-REF child was found, because
                // the parser creates the list on the first match.
                get { return m_CONTEXT_LIMITATION_REF; }
                set { this.m_CONTEXT_LIMITATION_REF = value; }
            }

            #endregion

        #endregion

        #region serialization methods

        /// <summary>
        /// Serialization method
        /// </summary>
        /// <param name="sbXml">XMLStreamWriter instance</param>
        /// <param name="sTag">XML tag used for this instance</param>
        public void ToXml(XmlStreamWriter sbXml,
            string sTag)
        {
            // Public entry: writes the wrapper through ToXmlInternal and then adds CRLF after its
            // end tag.
            RuntimeCheck.Guard.Instance.Verify();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write_('\r', '\n');
        }

        /// <summary>
        /// Serialization method
        /// </summary>
        /// <param name="sbXml">XMLStreamWriter instance</param>
        /// <param name="sTag">XML tag used for this instance</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml,
            string sTag)
        {
            #region Write start tag with attributes

            // calculate length for preallocation
            int iAllocLength =
                5 // for open and end tag
                + sTag.Length;
            // The hint covers only the wrapper's own start tag; each child entry allocates for
            // itself when it writes.
            sbXml.Alloc((uint) iAllocLength);
            sbXml.Write_('<');
            sbXml.WriteSZ(sTag);

            // write end of start tag
            sbXml.Write_('>', '\r', '\n');

            #endregion


            #region write sequence CONTEXT_LIMITATION_REFS

            // A null list writes no children, so the wrapper's start and end tags are still
            // written with nothing between them.
            if (m_CONTEXT_LIMITATION_REF != null)
            {
                foreach (BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF entry in m_CONTEXT_LIMITATION_REF)
                {
                    // Null entries in the list are skipped, so a list holding only nulls writes
                    // the same output as an empty one.
                    if (entry != null)
                    {
                        // The exact type name is passed as sType, so the child's xsi:type test
                        // fails and no xsi:type attribute is written. The child's public ToXml
                        // ends each entry with CRLF.
                        entry.ToXml(sbXml, "CONTEXT-LIMITATION-REF", "BSW-INTERNAL-TRIGGER-OCCURRED-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                    }
                }
            }

            #endregion

            #region Write end tag

            // Closes the wrapper with the same tag name used for its start tag.
            sbXml.EndElement(sTag);

            #endregion
        }

        #endregion


        #region deserialization methods

        /// <summary>
        /// Deserialization static entry function
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>returns instance of BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS.</returns>
        public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS FromXml(string sXml)
        {
            RuntimeCheck.Guard.Instance.Verify();

            // Builds a scanner for a string whose root is CONTEXT-LIMITATION-REFS. The end-tag
            // flag is dropped, as in the single-element entry.
            using (XmlScanner scanner = new XmlScanner(sXml, "CONTEXT-LIMITATION-REFS", false)) {
                bool bScanEndTag2;
                return
                    BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS__FromXml_static(
                    scanner,
                    out bScanEndTag2);
            }
        }

        /// <summary>
        /// Deserialization static method
        /// </summary>
        /// <param name="s">XML scanner stream</param>
        /// <returns>returns instance</returns>
        internal unsafe static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS__FromXml_static(
            XmlScanner s,
            out bool bScanEndTag)
        {
            // Like the child parser, this expects nOffset just after the wrapper's tag name; the
            // wrapper has no attributes of its own.
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS parseResult =
                new BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFS();

            // Check if scanning of end tag is requested
            bScanEndTag = true;
            // A '>' right after the name is consumed, and children follow. Otherwise
            // ScanStartTagEnd reads the rest of the start tag, and its result decides whether any
            // children are parsed.
            if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) == 0x3E) {
                s.nOffset++;
            }
            else {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag) {
                // Parse sequence of elements and text
                s.nLevel++;
                // The level was raised on the previous line. This slot records the child tag
                // expected at the new depth, and the level is restored after the loop.
                s.CurrentTags[s.nLevel] = "CONTEXT-LIMITATION-REF";

                while (true) {
                    // Skips the whitespace between children, including the CRLF that ToXml writes
                    // after each one.
                    s.SkipWhitespaces();

                    // The hint of 24 covers the lookahead below: '<', the 22-character name
                    // CONTEXT-LIMITATION-REF, and the character that IsTagNameEnd(23) checks. If
                    // the next text is not that start tag, for example the wrapper's own end tag,
                    // the loop ends.
                    s.Alloc(24); // set alloc hint to significantly reduce allocation operations
                    // Check if tag is a known element tag
                    if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) != 0x3C // '<'
                        || *(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) != 0x43 // 'C'
                        || ((*(long*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2)
                             ^ 0x0054004E004F0043) // 'CONT'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 5) * 2)
                               ^ 0x002D005400580045) // 'EXT-'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 9) * 2)
                               ^ 0x0049004D0049004C) // 'LIMI'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 13) * 2)
                               ^ 0x0049005400410054) // 'TATI'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 17) * 2)
                               ^ 0x0052002D004E004F) // 'ON-R'
                            | (*(uint*) ((byte*) s.pBufferBase + (s.nOffset + 21) * 2)
                               ^ 0x00460045u)) // 'EF'
                        != 0L
                        || !s.IsTagNameEnd(23u))
                    {
                        // if it's not one of the mandatory(m) or optional(o) tags the scan ends
                        break;
                    }
                    // Moves past '<' and the 22-character name, so the child parser starts at the
                    // whitespace before its attributes.
                    s.nOffset += 23u;

                    // The list is created on the first matching child only, so a wrapper with no
                    // children keeps a null list.
                    if (parseResult.m_CONTEXT_LIMITATION_REF == null) {
                        parseResult.m_CONTEXT_LIMITATION_REF =
                            new System.Collections.Generic.List
                                <BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                    }

                    bool bScanEndTag2;
                    // The child parser shares this scanner and advances nOffset through the
                    // child's attributes and text. Its bScanEndTag2 result says whether a closing
                    // tag must be consumed here.
                    parseResult.m_CONTEXT_LIMITATION_REF.Add(BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.
                        BSW_INTERNAL_TRIGGER_OCCURRED_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF__FromXml_static(
                            s,
                            out bScanEndTag2));

                    // A child without a body leaves no closing tag to read. When there is one, the
                    // hint of 25 covers '</', the 22-character name and '>'.
                    if (bScanEndTag2) {
                        s.Alloc(25); // set alloc hint to significantly reduce allocation operations
                        // Compares "</" as one 32-bit read and then the 22-character name in five
                        // longs and one 32-bit read; the whole expression is zero only on an exact
                        // match.
                        if ((((*(uint*) ((byte*) s.pBufferBase + s.nOffset * 2)) ^
                             0x002F003Cu) // '</'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 2) * 2)
                               ^ 0x0054004E004F0043) // 'CONT'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 6) * 2)
                               ^ 0x002D005400580045) // 'EXT-'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 10) * 2)
                               ^ 0x0049004D0049004C) // 'LIMI'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 14) * 2)
                               ^ 0x0049005400410054) // 'TATI'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 18) * 2)
                               ^ 0x0052002D004E004F) // 'ON-R'
                            | (*(uint*) ((byte*) s.pBufferBase + (s.nOffset + 22) * 2)
                               ^ 0x00460045u) // 'EF'
                            )!= 0L) // "CONTEXT-LIMITATION-REF" end tag
                        {
                            // When the fast comparison fails, the scanner's named end-tag routine
                            // handles the closing tag instead.
                            s.ParseEndTag("CONTEXT-LIMITATION-REF");
                        }
                        // Moves past '</' and the 22-character name, which is 24 characters in
                        // all.
                        s.nOffset += 24u;
                        // Check if end tag '>' has already been scanned, otherwise scan it
                        if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) == 0x3E) {
                            s.nOffset++;
                        }
                        else {
                            // The closing '>' was not the next character, so ScanEndTagEnd reads
                            // up to it.
                            s.ScanEndTagEnd();
                        }
                    }
                }

                if (parseResult.m_CONTEXT_LIMITATION_REF != null) {
                    // Releases the list's spare capacity once all children are added.
                    parseResult.m_CONTEXT_LIMITATION_REF.TrimExcess();
                }

                // Restores the depth that was raised before the loop. Every path that leaves the
                // loop without throwing passes through here.
                s.nLevel--;
                s.SkipWhitespaces();
            }
            else {
                // With no body, there are no children to read; only the following whitespace is
                // skipped.
                s.SkipWhitespaces();
            }

            // Returns with nOffset after the children; the wrapper's own closing tag is left to
            // the caller.
            return parseResult;
        }

        #endregion
    }

    #endregion
    #region BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS

    /// <summary>
    /// Class for non-primitive typed element sequence BSW_INTERNAL_TRIGGER_OCCURRED_EVENT/DISABLED-IN-MODE-IREFS
    /// </summary>
    public partial class BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS
    {
        #region elements

        /// <summary>
        /// XML element DISABLED_IN_MODE_IREF
        /// </summary>
        protected System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>
            m_DISABLED_IN_MODE_IREF;

        #endregion

        #region property access methods

            #region property access methods for sequence DISABLED_IN_MODE_IREFS

            /// <summary>
            /// Property access method for sequence
            /// ARPackage.ARRef/AUTOSAR/TOP-LEVEL-PACKAGES/AR-PACKAGE/ARPackage.ARRef/AR-PACKAGES/AR-PACKAGE/
            /// ARPackage.ARRef/AR-ELEMENTS/AR-ELEMENT/AREntity.Ref/BSW-MODULE-DESCRIPTIONS/
            /// BSW-MODULE-DESCRIPTION/BSW-MODULE-DESCRIPTION.Ref/INTERNAL-BEHAVIORS/BSW-INTERNAL-BEHAVIOR/
            /// BSW-INTERNAL-BEHAVIOR.Ref/EVENTS/BSW-INTERNAL-TRIGGER-OCCURRED-EVENT/INVOKED-RUNNABLE.Ref/
            /// DISABLED-IN-MODE-IREFS/DISABLED-IN-MODE-IREF
            /// </summary>
            public System.Collections.Generic.List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>
                DISABLED_IN_MODE_IREF
            {
                // Stays null after parsing when no DISABLED-IN-MODE-IREF child was found.
                get { return m_DISABLED_IN_MODE_IREF; }
                set { this.m_DISABLED_IN_MODE_IREF = value; }
            }

            #endregion

        #endregion

        #region serialization methods

        /// <summary>
        /// Serialization method
        /// </summary>
        /// <param name="sbXml">XMLStreamWriter instance</param>
        /// <param name="sTag">XML tag used for this instance</param>
        public void ToXml(XmlStreamWriter sbXml,
            string sTag)
        {
            // Public entry: writes the wrapper through ToXmlInternal and adds CRLF after its end
            // tag.
            RuntimeCheck.Guard.Instance.Verify();
            ToXmlInternal(sbXml, sTag);
            sbXml.Write_('\r', '\n');
        }

        /// <summary>
        /// Serialization method
        /// </summary>
        /// <param name="sbXml">XMLStreamWriter instance</param>
        /// <param name="sTag">XML tag used for this instance</param>
        internal void ToXmlInternal(XmlStreamWriter sbXml,
            string sTag)
        {
            #region Write start tag with attributes

            // calculate length for preallocation
            int iAllocLength =
                5 // for open and end tag
                + sTag.Length;
            // Sized for the wrapper's start tag only; each child allocates for itself when it
            // writes.
            sbXml.Alloc((uint) iAllocLength);
            sbXml.Write_('<');
            sbXml.WriteSZ(sTag);

            // write end of start tag
            sbXml.Write_('>', '\r', '\n');

            #endregion


            #region write sequence DISABLED_IN_MODE_IREFS

            // A null list writes no children, so only the wrapper's start and end tags are
            // written.
            if (m_DISABLED_IN_MODE_IREF != null)
            {
                foreach (MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF entry in m_DISABLED_IN_MODE_IREF)
                {
                    if (entry != null)
                    {
                        // Each non-null entry is written as DISABLED-IN-MODE-IREF with its exact
                        // type name, so its own xsi:type test writes nothing extra.
                        entry.ToXml(sbXml, "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
                    }
                }
            }

            #endregion

            #region Write end tag

            // Closes the wrapper with the tag name it was opened with.
            sbXml.EndElement(sTag);

            #endregion
        }

        #endregion


        #region deserialization methods

        /// <summary>
        /// Deserialization static entry function
        /// </summary>
        /// <param name="sXml">XML string</param>
        /// <returns>returns instance of BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS.</returns>
        public static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS FromXml(string sXml)
        {
            RuntimeCheck.Guard.Instance.Verify();

            // Builds a scanner for a string whose root is DISABLED-IN-MODE-IREFS and discards the
            // end-tag flag.
            using (XmlScanner scanner = new XmlScanner(sXml, "DISABLED-IN-MODE-IREFS", false)) {
                bool bScanEndTag2;
                return
                    BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS__FromXml_static(
                    scanner,
                    out bScanEndTag2);
            }
        }

        /// <summary>
        /// Deserialization static method
        /// </summary>
        /// <param name="s">XML scanner stream</param>
        /// <returns>returns instance</returns>
        internal unsafe static BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS__FromXml_static(
            XmlScanner s,
            out bool bScanEndTag)
        {
            BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS parseResult =
                new BSW_INTERNAL_TRIGGER_OCCURRED_EVENTDISABLED_IN_MODE_IREFS();

            // Check if scanning of end tag is requested
            bScanEndTag = true;
            // A '>' right after the name is consumed; otherwise ScanStartTagEnd's result decides
            // whether children are read.
            if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) == 0x3E) {
                s.nOffset++;
            }
            else {
                bScanEndTag = s.ScanStartTagEnd();
            }

            if (bScanEndTag) {
                // Parse sequence of elements and text
                s.nLevel++;
                // Records the expected child tag at the raised depth; the depth is lowered again
                // after the loop.
                s.CurrentTags[s.nLevel] = "DISABLED-IN-MODE-IREF";

                while (true) {
                    s.SkipWhitespaces();

                    // DISABLED-IN-MODE-IREF has 21 characters, so the hint of 23 covers '<', the
                    // name and the character checked by IsTagNameEnd(22).
                    s.Alloc(23); // set alloc hint to significantly reduce allocation operations
                    // Check if tag is a known element tag
                    if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) != 0x3C // '<'
                        || *(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) != 0x44 // 'D'
                        || ((*(long*) ((byte*) s.pBufferBase + (s.nOffset + 1) * 2) ^
                             0x0041005300490044) // 'DISA'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 5) * 2) ^
                               0x00440045004C0042) // 'BLED'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 9) * 2) ^
                               0x002D004E0049002D) // '-IN-'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 13) * 2) ^
                               0x00450044004F004D) // 'MODE'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 17) * 2) ^
                               0x004500520049002D) // '-IRE'
                            | (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 21) * 2) ^
                               0x0046)) // 'F'
                        != 0L
                        || !s.IsTagNameEnd(22u))
                    {
                        // if it's not one of the mandatory(m) or optional(o) tags the scan ends
                        break;
                    }
                    // Moves past '<' and the 21-character name, so the child parser starts at its
                    // attributes.
                    s.nOffset += 22u;

                    // The list is created on the first match only, so a wrapper with no children
                    // keeps a null list.
                    if (parseResult.m_DISABLED_IN_MODE_IREF == null) {
                        parseResult.m_DISABLED_IN_MODE_IREF =
                            new System.Collections.Generic.List
                                <MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
                    }

                    bool bScanEndTag2;
                    // The child type's static parser reads the child's attributes and content from
                    // the shared scanner and reports whether a closing tag follows.
                    parseResult.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.
                        MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF__FromXml_static(
                            s,
                            out bScanEndTag2));

                    if (bScanEndTag2) {
                        // The hint of 24 covers '</', the 21-character name and '>'.
                        s.Alloc(24); // set alloc hint to significantly reduce allocation operations
                        // Compares "</" and then the 21-character name, ending with a single
                        // 16-bit read for 'F'; a zero result means an exact match.
                        if ((((*(uint*) ((byte*) s.pBufferBase + s.nOffset * 2)) ^
                             0x002F003Cu) // '</'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 2) * 2) ^
                               0x0041005300490044) // 'DISA'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 6) * 2) ^
                               0x00440045004C0042) // 'BLED'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 10) * 2) ^
                               0x002D004E0049002D) // '-IN-'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 14) * 2) ^
                               0x00450044004F004D) // 'MODE'
                            | (*(long*) ((byte*) s.pBufferBase + (s.nOffset + 18) * 2) ^
                               0x004500520049002D) // '-IRE'
                            | (*(ushort*) ((byte*) s.pBufferBase + (s.nOffset + 22) * 2) ^
                               0x0046) // 'F'
                            )!= 0L) // "DISABLED-IN-MODE-IREF" end tag
                        {
                            // When the fast comparison fails, the closing tag is handled by the
                            // scanner's named end-tag routine.
                            s.ParseEndTag("DISABLED-IN-MODE-IREF");
                        }
                        // Moves past '</' and the 21-character name, which is 23 characters in
                        // all, and then reads the closing '>'.
                        s.nOffset += 23u;
                        // Check if end tag '>' has already been scanned, otherwise scan it
                        if (*(ushort*) ((byte*) s.pBufferBase + s.nOffset * 2) == 0x3E) {
                            s.nOffset++;
                        }
                        else {
                            s.ScanEndTagEnd();
                        }
                    }
                }

                if (parseResult.m_DISABLED_IN_MODE_IREF != null) {
                    // Releases the list's spare capacity once all children are added.
                    parseResult.m_DISABLED_IN_MODE_IREF.TrimExcess();
                }

                // Restores the depth raised before the loop.
                s.nLevel--;
                s.SkipWhitespaces();
            }
            else {
                s.SkipWhitespaces();
            }

            // Returns with nOffset after the last child; the wrapper's closing tag is left to the
            // caller.
            return parseResult;
        }

        #endregion
    }

    #endregion
}
