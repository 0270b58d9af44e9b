/*
 * Converts an element that holds at most one of twelve value-specification kinds to and from XML
 * text. On output, ToXmlImpl writes the caller's tag, then hands m_Choice to the ToXml of
 * whichever listed type it matches by runtime type. On input, FromXml opens a scanner on
 * "INIT-VALUE" and FromXmlImpl tries each kind in turn through ScanChoice. ScanChoice compares raw
 * buffer characters with NameMatches, runs the kind's own FromXmlImpl, and consumes its closing
 * tag. Scanner position, depth and the name stack are shared across these calls, so each step
 * starts where the previous one stopped.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PARAMETER_REQUIRE_COM_SPECINIT_VALUE;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class PARAMETER_REQUIRE_COM_SPECINIT_VALUE
    {
        /// <summary>
        /// Null when no choice element was read; otherwise the single parsed child object.
        /// </summary>
        protected ARObjectBase m_Choice;

        /// <summary>
        /// The setter does no type check, so a value of an unlisted ARObjectBase type is serialized
        /// as an empty element.
        /// </summary>
        public ARObjectBase Choice { get { return m_Choice; } set { m_Choice = value; } }

        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {
            Repository.assert();
            // The trailing carriage return and line feed follow the end tag only on this public
            // path; nested callers use ToXmlImpl without them.
            ToXmlImpl(sbXml, sTag); sbXml.Append((char)13, (char)10);
        }

        internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag)
        {
            // Reserves room for the opening tag text: '<', the tag, '>' and the CR LF pair.
            int xmlAllocationSize = 5 + sTag.Length;
            sbXml.EnsureCapacity((uint)xmlAllocationSize);
            sbXml.Append('<'); sbXml.Append(sTag); sbXml.Append('>', (char)13, (char)10);
            {
                // Each `as` test writes only when the runtime type matches, so a null or unlisted
                // m_Choice leaves the element body empty.
                APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION val_app = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
                if (val_app != null) { val_app.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"); }
                APPLICATION_RULE_BASED_VALUE_SPECIFICATION val_app2 = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
                if (val_app2 != null) { val_app2.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"); }
                APPLICATION_VALUE_SPECIFICATION val_app3 = m_Choice as APPLICATION_VALUE_SPECIFICATION;
                if (val_app3 != null) { val_app3.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION"); }
                ARRAY_VALUE_SPECIFICATION val_ar = m_Choice as ARRAY_VALUE_SPECIFICATION;
                if (val_ar != null) { val_ar.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION"); }
                COMPOSITE_RULE_BASED_VALUE_SPECIFICATION val_com = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
                if (val_com != null) { val_com.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"); }
                CONSTANT_REFERENCE val_con = m_Choice as CONSTANT_REFERENCE;
                if (val_con != null) { val_con.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE"); }
                NOT_AVAILABLE_VALUE_SPECIFICATION val_not = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
                if (val_not != null) { val_not.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION"); }
                NUMERICAL_RULE_BASED_VALUE_SPECIFICATION val_num = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
                if (val_num != null) { val_num.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"); }
                NUMERICAL_VALUE_SPECIFICATION val_num2 = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
                if (val_num2 != null) { val_num2.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION"); }
                RECORD_VALUE_SPECIFICATION val_rec = m_Choice as RECORD_VALUE_SPECIFICATION;
                if (val_rec != null) { val_rec.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION"); }
                REFERENCE_VALUE_SPECIFICATION val_ref = m_Choice as REFERENCE_VALUE_SPECIFICATION;
                if (val_ref != null) { val_ref.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION"); }
                TEXT_VALUE_SPECIFICATION val_tex = m_Choice as TEXT_VALUE_SPECIFICATION;
                if (val_tex != null) { val_tex.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION"); }
            }
            sbXml.AppendEndTag(sTag);
        }

        public static PARAMETER_REQUIRE_COM_SPECINIT_VALUE FromXml(string sXml)
        {
            Repository.assert();
            // The scanner is disposed when parsing ends, including when an XmlScanException
            // escapes.
            using (XmlScanner scanner = new XmlScanner(sXml, "INIT-VALUE", false))
            {
                bool bScanEndTag;
                return FromXmlImpl(scanner, out bScanEndTag);
            }
        }

        /// <summary>
        /// Matches the static FromXmlImpl of each choice type, so those method groups can be passed
        /// straight to ScanChoice.
        /// </summary>
        private delegate ARObjectBase ChoiceParser(XmlScanner scanner, out bool bScanTag);

        unsafe internal static PARAMETER_REQUIRE_COM_SPECINIT_VALUE FromXmlImpl(XmlScanner scanner, out bool bScanEndTag)
        {
            var oResult = new PARAMETER_REQUIRE_COM_SPECINIT_VALUE();
            bScanEndTag = true;
            // The scanner sits just after the element name: a bare '>' means no attributes,
            // otherwise scan_attributes reports whether content and an end tag follow (false for a
            // self-closing form).
            if (scanner.buf[scanner.pos] == '>') { scanner.pos++; } else { bScanEndTag = scanner.scan_attributes(); }
            if (bScanEndTag)
            {
                scanner.skip_whitespace();
                ARObjectBase oChoice = null;
                // Each call only looks at the current position and skips no whitespace after a
                // match, so a child is found only when it is the first content; a second child
                // after it is left unread here.
                ScanChoice(scanner, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", APPLICATION_RULE_BASED_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "APPLICATION-VALUE-SPECIFICATION", APPLICATION_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "ARRAY-VALUE-SPECIFICATION", ARRAY_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "CONSTANT-REFERENCE", CONSTANT_REFERENCE.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "NOT-AVAILABLE-VALUE-SPECIFICATION", NOT_AVAILABLE_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "NUMERICAL-VALUE-SPECIFICATION", NUMERICAL_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "RECORD-VALUE-SPECIFICATION", RECORD_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "REFERENCE-VALUE-SPECIFICATION", REFERENCE_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                ScanChoice(scanner, "TEXT-VALUE-SPECIFICATION", TEXT_VALUE_SPECIFICATION.FromXmlImpl, ref oChoice);
                // Left null if none of the twelve names matched.
                oResult.m_Choice = oChoice;
                scanner.skip_whitespace();
            }
            else { scanner.skip_whitespace(); }
            return oResult;
        }

        unsafe private static void ScanChoice(XmlScanner scanner, string sName, ChoiceParser parser, ref ARObjectBase oChoice)
        {
            uint nameLength = (uint)sName.Length;
            // Depth and the name stack are raised before the test and lowered at the end, so they
            // are restored whether or not this name matched, unless an exception escapes.
            scanner.depth++;
            scanner.xmlNameStack[scanner.depth] = sName;
            // Guarantees '<', the name and one following character are in the buffer before the
            // raw pointer reads below.
            scanner.EnsureCapacity(nameLength + 2);
            // is_delim checks the character right after the name, so the "CONSTANT-REFERENCE" test
            // does not match a longer tag that merely begins with that text.
            if (scanner.buf[scanner.pos] == '<' && NameMatches(scanner.buf + scanner.pos + 1, sName) && scanner.is_delim(nameLength + 1))
            {
                // Stops on the delimiter, leaving the child parser the same starting point that
                // FromXmlImpl expects: '>' or attributes.
                scanner.pos += nameLength + 1;
                // A choice already filled means a second choice element, which is rejected.
                if (oChoice != null) { throw new XmlScanException(Error.OperationNotSupported, sName, scanner.filename); }
                bool bScanTag;
                oChoice = parser(scanner, out bScanTag);
                if (bScanTag)
                {
                    // Room for "</", the name and the character after it.
                    scanner.EnsureCapacity(nameLength + 3);
                    if (scanner.buf[scanner.pos] != '<' || scanner.buf[scanner.pos + 1] != '/' || !NameMatches(scanner.buf + scanner.pos + 2, sName)) { scanner.scan_tag_name_mismatch(sName); }
                    scanner.pos += nameLength + 2;
                    // If anything other than '>' follows the closing name, skip_to_tag_end
                    // consumes the rest of the tag.
                    if (scanner.buf[scanner.pos] == '>') { scanner.pos++; } else { scanner.skip_to_tag_end(); }
                }
            }
            scanner.depth--;
        }

        /// <summary>
        /// Reads sName.Length characters from pText without bounds checks; callers must have
        /// ensured that much buffer. An empty name always matches.
        /// </summary>
        unsafe private static bool NameMatches(char* pText, string sName)
        {
            for (int i = 0; i < sName.Length; i++)
            {
                if (pText[i] != sName[i]) { return false; }
            }
            return true;
        }
    }
}
