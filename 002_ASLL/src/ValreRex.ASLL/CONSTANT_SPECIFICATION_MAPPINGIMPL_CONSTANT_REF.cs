/*
 * Converts one element between objects and XML. StreamAppend writes the element with its DEST enum
 * attribute, the optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and its text content.
 * CreateFromXmlSource rebuilds an object by scanning those attributes and the content from a
 * scanner positioned at the attribute list. ToXml and FromXml wrap these two methods and call
 * VToolbox.INSTANCE.require() first. The optional string values are held in m_ fields not declared
 * in this class and are shared by both directions. A read fails when DEST is absent.
 */
using ValreRex.Xml.Dialects.File_CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF;
namespace ValreRex.ASLL
{
    public class CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF : ARRefBase
    {
        //
        // Elements.
        //

        protected CONSTANT_SPECIFICATION__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Element text; left null, it makes StreamAppend write an empty body.
        /// </summary>
        protected string m_Value;

        //
        // Properties.
        //

        public CONSTANT_SPECIFICATION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        //
        // Serialisation.
        //

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This call runs before StreamAppend, so it happens before any XML is appended.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            // The element itself is written without a line break, and the CRLF added below belongs
            // to this entry point only.
            StreamAppend(sbXml, sTag, sType);

            // Add final CRLF for readability.
            sbXml.Append('\r', '\n');
        }

        /// <remarks/>
        internal void StreamAppend(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity reserved before writing: fixed lengths for the tags, attribute names and
            // enum text, plus eight chars per char of each non-null optional string in case every
            // char is escaped as an entity. For example, a 17-char tag with only INDEX set to "12"
            // gives 157 + 16 = 173.
            int maxBufferSize =
        5 // <, >, </, >
        + sTag.Length
        + 8 // DEST=""
        + 22 // enum-value
        + 5 // S=""
        + ((m_S == null) ? 0 : m_S.Length * 8) // May contain entity references.
        + 5 // T=""
        + ((m_T == null) ? 0 : m_T.Length * 8) // May contain entity references.
        + 8 // BASE=""
        + ((m_BASE == null) ? 0 : m_BASE.Length * 8) // May contain entity references.
        + 19 // BLUEPRINT-VALUE=""
        + ((m_BLUEPRINT_VALUE == null) ? 0 : m_BLUEPRINT_VALUE.Length * 8) // May contain entity references.
        + 9 // INDEX=""
        + ((m_INDEX == null) ? 0 : m_INDEX.Length * 8) // May contain entity references.
        + 47 // xsi:type value
        + 12; // xsi:type=""

            sbXml.EnsureAdditionalCapacity((uint)maxBufferSize);

            sbXml.Append('<');
            sbXml.Append(sTag);

            // Compares the caller's expected type name with this class's XML type name and writes
            // xsi:type only when the two differ.
            if (sType != "CONSTANT-SPECIFICATION-MAPPINGIMPL-CONSTANT-REF")
                sbXml.Append(@" xsi:type=""CONSTANT-SPECIFICATION-MAPPINGIMPL-CONSTANT-REF""");

            sbXml.Append(@" DEST=""");
            unsafe
            {
                // The text written for DEST is taken from the Abi table at the enum's int index;
                // if the test fails, the attribute keeps empty quotes.
                if ((int)m_DEST < 1)
                    sbXml.AppendEnumValue(Abi.CONSTANT_SPECIFICATION__SUBTYPES_ENUM_p[(int)m_DEST]);
            }
            sbXml.Append('\"');

            // Null optional fields leave out their attribute completely, while non-null ones, even
            // empty strings, are written escaped.
            if (m_S != null)
            {
                sbXml.Append(@" S=""");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }

            if (m_T != null)
            {
                sbXml.Append(@" T=""");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }

            if (m_BASE != null)
            {
                sbXml.Append(@" BASE=""");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }

            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(@" BLUEPRINT-VALUE=""");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }

            if (m_INDEX != null)
            {
                sbXml.Append(@" INDEX=""");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }

            sbXml.Append('>');

            // With no value, '>' is directly followed by '</' and the tag.
            if (m_Value != null)
                sbXml.AppendEscaped(m_Value);

            sbXml.Append(@"</");
            sbXml.Append(sTag);
            sbXml.Append('>');
        }

        /// <summary>
        /// Builds a scanner over the string for an IMPL-CONSTANT-REF element, parses it, and
        /// disposes the scanner on return; whether an end tag was scanned is not reported.
        /// </summary>
        public static CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

            using (var scanner = new global::Native.XmlStreamScanner(sXml, "IMPL-CONSTANT-REF", false))
                return CreateFromXmlSource(scanner, out _);
        }

        /// <summary>
        /// The scanner must already be at this element's attributes. The method reads them, checks
        /// that DEST was given, then reads the text content when the start tag ends with a plain
        /// '&gt;'.
        /// </summary>
        internal static unsafe CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF CreateFromXmlSource(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF ret = new CONSTANT_SPECIFICATION_MAPPINGIMPL_CONSTANT_REF();

            // These flags turn a repeated attribute into an error instead of letting the later
            // value win.
            bool bDESTFound = false;
            bool bSFound = false;
            bool bTFound = false;
            bool bBASEFound = false;
            bool bBLUEPRINT_VALUEFound = false;
            bool bINDEXFound = false;

            while (true)
            {
                s.ScanWhite();
                // At least sixteen chars are needed because the BLUEPRINT-VALUE test reads four
                // 64-bit words from p.
                s.EnsureAttributeBufferChars(16);
                char* p = s.cpyBuffer + s.uPos;
                s.GlobalAssignmentTargetIdentifier = "DEST";
                // The first four chars are compared as one 64-bit value against a constant, and
                // the fifth must be '='; a match moves the cursor past those five chars.
                if (p[4] == '=' &&
                    *(long*)p == 23644254530502724
                    )
                {

                    s.uPos += 5;
                    if (bDESTFound)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleAttributeInstanceEncountered, "DEST", s.cpyEnd);

                    // ResolveEnumIdentifierHashed looks up the quoted value in the same Abi table
                    // used for writing, and its index becomes the enum value.
                    ret.m_DEST = (CONSTANT_SPECIFICATION__SUBTYPES_ENUM)
                        s.ResolveEnumIdentifierHashed(Abi.CONSTANT_SPECIFICATION__SUBTYPES_ENUM_p);

                    bDESTFound = true;
                    continue;
                }

                s.GlobalAssignmentTargetIdentifier = "S";
                // One 32-bit read checks S and '=' together, so only an attribute named exactly S
                // matches.
                if (*(int*)p == 0x3D0053 /*'S' '='*/)
                {
                    s.uPos += 2;
                    if (bSFound)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleAttributeInstanceEncountered, "S", s.cpyEnd);

                    ret.m_S = s.ScanAttributeValue();

                    bSFound = true;
                    continue;
                }

                s.GlobalAssignmentTargetIdentifier = "T";
                if (*(int*)p == 0x3D0054 /*'T' '='*/)
                {
                    s.uPos += 2;
                    if (bTFound)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleAttributeInstanceEncountered, "T", s.cpyEnd);

                    ret.m_T = s.ScanAttributeValue();

                    bTFound = true;
                    continue;
                }

                s.GlobalAssignmentTargetIdentifier = "BASE";
                if (p[4] == '=' &&
                    *(long*)p == 19422129879580738
                    )
                {

                    s.uPos += 5;
                    if (bBASEFound)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleAttributeInstanceEncountered, "BASE", s.cpyEnd);

                    ret.m_BASE = s.ScanAttributeValue();

                    bBASEFound = true;
                    continue;
                }

                s.GlobalAssignmentTargetIdentifier = "BLUEPRINT-VALUE";
                // Sixteen chars are compared in four 64-bit reads, which matches the uPos step of
                // 16 for the name and '='.
                if (*(long*)p == 19422138470236226 &&
                    ((long*)p)[1] == 21955361721417808 &&
                    ((long*)p)[2] == 18296242856329300 &&
                    ((long*)p)[3] == 17170269937664076
                    )
                {

                    s.uPos += 16;
                    if (bBLUEPRINT_VALUEFound)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleAttributeInstanceEncountered, "BLUEPRINT-VALUE", s.cpyEnd);

                    ret.m_BLUEPRINT_VALUE = s.ScanAttributeValue();

                    bBLUEPRINT_VALUEFound = true;
                    continue;
                }

                s.GlobalAssignmentTargetIdentifier = "INDEX";
                // Five name chars and '=' are checked with one 64-bit and one 32-bit read, and the
                // cursor then skips those six.
                if (*(long*)p == 19422065455923273 &&
                    ((int*)p)[2] == 0x3D0058 // 'X' '='
                    )
                {

                    s.uPos += 6;
                    if (bINDEXFound)
                        throw new Xml.Helper.XmlScanException(Xml.Helper.Error.MultipleAttributeInstanceEncountered, "INDEX", s.cpyEnd);

                    ret.m_INDEX = s.ScanAttributeValue();

                    bINDEXFound = true;
                    continue;
                }

                // The attribute list ends at '>' or '/>'; the loop leaves the cursor on that char.
                if ((*p == '>') || ((*p == '/') && (p[1] == '>')))
                    break;

                // Unmatched text goes to DetectAttributeXmlSyntaxFailure, and scanning continues
                // only if it returns.
                s.DetectAttributeXmlSyntaxFailure();
            }

            // ReSharper disable once RedundantAssignment
            s.GlobalAssignmentTargetIdentifier = null;

            // Of the six attributes, only DEST is required, and the thrown exception names this
            // type.
            if(bDESTFound == false)
                throw new Xml.Helper.XmlScanException(Xml.Helper.Error.RequiredAttributeMissing, "CONSTANT-SPECIFICATION-MAPPINGIMPL-CONSTANT-REF", s.cpyEnd);

            bScanEndTag = true;
            
            // On a plain '>' the char is consumed and content is expected. Otherwise
            // ScanAttributesTerminal decides, so '/>' can leave bScanEndTag false and skip the
            // content read.
            if(*(ushort*)(s.cpyBuffer + s.uPos) == 0x3E /* '>' */)
              ++s.uPos;
            else
              bScanEndTag = s.ScanAttributesTerminal();
            
            if (bScanEndTag)
                {
                    string l_eclipsedString = s.EclipseElementValueString();
                    // The value is the eclipsed string joined with the tag content that follows; a
                    // self-closing element leaves m_Value null.
                    ret.m_Value=l_eclipsedString  + s.ScanTagContentValue();
                }
                // Whitespace after the element is consumed before the object is returned.
                s.ScanWhite();

            return ret;
        }
    }
}
