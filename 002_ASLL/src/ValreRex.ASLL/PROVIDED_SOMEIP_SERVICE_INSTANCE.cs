/*
 * Reads and writes one PROVIDED-SOMEIP-SERVICE-INSTANCE XML element to and from an in-memory
 * object. ToXml writes the start tag, the optional S, T and UUID attributes, then each non-null
 * child in one fixed order, and closes with the end tag. FromXml wraps the input string in a
 * scanner and hands it to Scan. Scan accepts the three attributes in any order and skips unknown
 * ones, then reads child elements in the same fixed order that ToXmlBody writes, testing for each
 * at most once. Both directions share the child fields declared here and the attribute, naming and
 * documentation fields inherited from the base, and Scan keeps the scanner's tag stack balanced by
 * pushing each expected child name before testing for it and popping it afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROVIDED_SOMEIP_SERVICE_INSTANCE;
using System;
using System.Xml;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    /// <summary>
    /// Scan assigns the inherited members (m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC,
    /// m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION, m_ANNOTATIONS) directly on the new object, and
    /// ToXmlBody reads them the same way alongside the fields declared here.
    /// </summary>
    public class PROVIDED_SOMEIP_SERVICE_INSTANCE : ARIdentifiable
    {
        #region Properties
        /// <summary>
        /// Each child field is null when its element is absent: ToXmlBody writes only non-null
        /// fields, and Scan leaves a field null when its element is not next at its expected
        /// position.
        /// </summary>
        protected PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        protected VARIATION_POINT m_VARIATION_POINT;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS m_E_2_E_EVENT_PROTECTION_PROPSS;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS m_E_2_E_METHOD_PROTECTION_PROPSS;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS m_SECURE_COM_CONFIGS;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF m_SERVICE_INTERFACE_DEPLOYMENT_REF;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS m_CAPABILITY_RECORDS;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS m_EVENT_PROPSS;

        /// <summary>
        /// LOAD-BALANCING-PRIORITY, LOAD-BALANCING-WEIGHT and SERVICE-INSTANCE-ID all hold
        /// POSITIVE_INTEGER, so only the tag name passed to ToXml and matched in Scan tells them
        /// apart.
        /// </summary>
        protected POSITIVE_INTEGER m_LOAD_BALANCING_PRIORITY;

        protected POSITIVE_INTEGER m_LOAD_BALANCING_WEIGHT;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS m_METHOD_RESPONSE_PROPSS;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS m_PROVIDED_EVENT_GROUPS;

        protected PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF m_SD_SERVER_CONFIG_REF;

        protected POSITIVE_INTEGER m_SERVICE_INSTANCE_ID;

        /// <summary>
        /// Accessors store and return the reference as given, with no validation; setting any of
        /// these properties to null drops that element from the next ToXml output.
        /// </summary>
        public PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS E_2_E_EVENT_PROTECTION_PROPSS
        {
            get { return m_E_2_E_EVENT_PROTECTION_PROPSS; }
            set { m_E_2_E_EVENT_PROTECTION_PROPSS = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS E_2_E_METHOD_PROTECTION_PROPSS
        {
            get { return m_E_2_E_METHOD_PROTECTION_PROPSS; }
            set { m_E_2_E_METHOD_PROTECTION_PROPSS = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS SECURE_COM_CONFIGS
        {
            get { return m_SECURE_COM_CONFIGS; }
            set { m_SECURE_COM_CONFIGS = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF SERVICE_INTERFACE_DEPLOYMENT_REF
        {
            get { return m_SERVICE_INTERFACE_DEPLOYMENT_REF; }
            set { m_SERVICE_INTERFACE_DEPLOYMENT_REF = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS CAPABILITY_RECORDS
        {
            get { return m_CAPABILITY_RECORDS; }
            set { m_CAPABILITY_RECORDS = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS EVENT_PROPSS
        {
            get { return m_EVENT_PROPSS; }
            set { m_EVENT_PROPSS = value; }
        }

        public POSITIVE_INTEGER LOAD_BALANCING_PRIORITY
        {
            get { return m_LOAD_BALANCING_PRIORITY; }
            set { m_LOAD_BALANCING_PRIORITY = value; }
        }

        public POSITIVE_INTEGER LOAD_BALANCING_WEIGHT
        {
            get { return m_LOAD_BALANCING_WEIGHT; }
            set { m_LOAD_BALANCING_WEIGHT = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS METHOD_RESPONSE_PROPSS
        {
            get { return m_METHOD_RESPONSE_PROPSS; }
            set { m_METHOD_RESPONSE_PROPSS = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS PROVIDED_EVENT_GROUPS
        {
            get { return m_PROVIDED_EVENT_GROUPS; }
            set { m_PROVIDED_EVENT_GROUPS = value; }
        }

        public PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF SD_SERVER_CONFIG_REF
        {
            get { return m_SD_SERVER_CONFIG_REF; }
            set { m_SD_SERVER_CONFIG_REF = value; }
        }

        public POSITIVE_INTEGER SERVICE_INSTANCE_ID
        {
            get { return m_SERVICE_INSTANCE_ID; }
            set { m_SERVICE_INSTANCE_ID = value; }
        }
        #endregion

        #region Serialization

        /// <summary>
        /// XML Serialization
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        /// <param name="sType"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The stack check runs before anything is appended, since ToXmlBody calls each child's
            // own ToXml and the depth of those calls grows with the nesting of the object tree.
            ThrowIf.StackOverflow();
            ToXmlBody(sbXml, sTag, sType);
            // The line break is added after the end tag that ToXmlBody writes, so code that calls
            // the internal ToXmlBody directly gets the element without a trailing CRLF.
            sbXml.Add('\r', '\n');
        }

        internal void ToXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the characters needed for the start tag alone: fixed allowances, the tag
            // length, and eight per attribute character to leave room for what EncodeAndAdd
            // produces. With a 32-character sTag and no attributes this is 5+32+5+5+8+32+2+10 =
            // 99; an S value of 3 characters adds 24, giving 123. Child elements are not part of
            // this estimate.
            int en = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8) + 32 + 2 + 10;
            sbXml.PrepareForAppendingChars((uint)en);
            sbXml.Add('<');
            sbXml.Add(sTag);
            // The xsi:type attribute is added only when the caller's expected type name differs
            // from this element's own; passing exactly the element's type string omits it.
            if (sType != "PROVIDED-SOMEIP-SERVICE-INSTANCE")
                sbXml.Add(" xsi:type=\"PROVIDED-SOMEIP-SERVICE-INSTANCE\"");

            //Attributes
            if (m_S != null) { sbXml.Add(" S=\""); sbXml.EncodeAndAdd(m_S); sbXml.Add('\"'); }
            // Attributes are written in S, T, UUID order, each only when non-null and with its
            // value passed through EncodeAndAdd; Scan reads them back in any order.
            if (m_T != null) { sbXml.Add(" T=\""); sbXml.EncodeAndAdd(m_T); sbXml.Add('\"'); }
            if (m_UUID != null) { sbXml.Add(" UUID=\""); sbXml.EncodeAndAdd(m_UUID); sbXml.Add('\"'); }
            // The start tag is closed with '>' and a line break even when no child follows, so an
            // object with only attributes still gets a separate end tag rather than a self-closed
            // element.
            sbXml.Add('>', '\r', '\n');

            //Sub tags
            if (m_SHORT_NAME != null)
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            // Inherited children and this class's own are interleaved here in exactly the order
            // Scan tests them; moving a block without moving its Scan counterpart produces XML in
            // which that element is left unread. SHORT-NAME above is skipped when null, yet Scan
            // throws MissingElement for an element with a body that lacks it.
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
            if (m_VARIATION_POINT != null)
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_E_2_E_EVENT_PROTECTION_PROPSS != null)
                m_E_2_E_EVENT_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-EVENT-PROTECTION-PROPSS");
            if (m_E_2_E_METHOD_PROTECTION_PROPSS != null)
                m_E_2_E_METHOD_PROTECTION_PROPSS.ToXml(sbXml, "E-2-E-METHOD-PROTECTION-PROPSS");
            if (m_SECURE_COM_CONFIGS != null)
                m_SECURE_COM_CONFIGS.ToXml(sbXml, "SECURE-COM-CONFIGS");
            // Reference children pass a type name formed from this class's name and the element
            // name, matching the nested reference class that Scan uses to read them back.
            if (m_SERVICE_INTERFACE_DEPLOYMENT_REF != null)
                m_SERVICE_INTERFACE_DEPLOYMENT_REF.ToXml(sbXml, "SERVICE-INTERFACE-DEPLOYMENT-REF", "PROVIDED-SOMEIP-SERVICE-INSTANCESERVICE-INTERFACE-DEPLOYMENT-REF");
            if (m_CAPABILITY_RECORDS != null)
                m_CAPABILITY_RECORDS.ToXml(sbXml, "CAPABILITY-RECORDS");
            if (m_EVENT_PROPSS != null)
                m_EVENT_PROPSS.ToXml(sbXml, "EVENT-PROPSS");
            if (m_LOAD_BALANCING_PRIORITY != null)
                m_LOAD_BALANCING_PRIORITY.ToXml(sbXml, "LOAD-BALANCING-PRIORITY", "POSITIVE-INTEGER");
            if (m_LOAD_BALANCING_WEIGHT != null)
                m_LOAD_BALANCING_WEIGHT.ToXml(sbXml, "LOAD-BALANCING-WEIGHT", "POSITIVE-INTEGER");
            if (m_METHOD_RESPONSE_PROPSS != null)
                m_METHOD_RESPONSE_PROPSS.ToXml(sbXml, "METHOD-RESPONSE-PROPSS");
            if (m_PROVIDED_EVENT_GROUPS != null)
                m_PROVIDED_EVENT_GROUPS.ToXml(sbXml, "PROVIDED-EVENT-GROUPS");
            if (m_SD_SERVER_CONFIG_REF != null)
                m_SD_SERVER_CONFIG_REF.ToXml(sbXml, "SD-SERVER-CONFIG-REF", "PROVIDED-SOMEIP-SERVICE-INSTANCESD-SERVER-CONFIG-REF");
            if (m_SERVICE_INSTANCE_ID != null)
                m_SERVICE_INSTANCE_ID.ToXml(sbXml, "SERVICE-INSTANCE-ID", "POSITIVE-INTEGER");

            // The end tag uses sTag, the same name that opened the element, so the caller's tag
            // name governs both ends.
            sbXml.EndTag(sTag);
        }

        /// <summary>
        /// Deserialize this object from a Xml string
        /// </summary>
        /// <param name="sXml">String with Xml</param>
        /// <returns>New object</returns>
        public static new PROVIDED_SOMEIP_SERVICE_INSTANCE FromXml(string sXml)
        {
            // The using block disposes the scanner whether Scan returns or throws; the scanner is
            // built over the whole string with the expected root element name.
            ThrowIf.StackOverflow();
            using (var sr = new XmlScanner(sXml, "PROVIDED-SOMEIP-SERVICE-INSTANCE", false))
            {
                // The flag Scan reports is not used at this level; the object is returned as Scan
                // filled it.
                bool bScanEndTag; return Scan(sr, out bScanEndTag);
            }
        }

        /// <summary>
        /// Callers position the scanner just past '&lt;' and the element name, inside the start
        /// tag, as this method does for its own children. On return the scanner sits after the last
        /// recognised child, and bScanEndTag tells the caller whether an end tag still has to be
        /// matched: false for a self-closed element.
        /// </summary>
        internal unsafe static PROVIDED_SOMEIP_SERVICE_INSTANCE Scan(XmlScanner s, out bool bScanEndTag)
        {
            var o = new PROVIDED_SOMEIP_SERVICE_INSTANCE();
            // f1, f2 and f3 record whether S, T and UUID have been seen, so a second occurrence of
            // any of them throws DuplicateAttribute with the current line number instead of
            // overwriting the first value.
            bool f1 = false, f2 = false, f3 = false;

            while (true)
            {
                s.SkipWhiteSpace();
                // Five characters cover the longest prefix tested below, UUID followed by '=', so
                // every buffer index read in this iteration is within loaded data.
                s.EnsureChars(5);
                // s.tagname names the attribute being tried while its prefix is compared and its
                // value scanned; it is reset to null once the attribute loop ends.
                s.tagname = "S";

                // A match needs the name immediately followed by '='. bufferpos then skips the
                // name and '=' (2 characters for S and T, 5 for UUID) before ScanAttrib reads the
                // value.
                if (s.buffer[s.bufferpos] == 'S' && s.buffer[s.bufferpos + 1] == '=')
                { s.bufferpos += 2; if (f1) throw new XmlScanException(Error.DuplicateAttribute, "S", s.linenumber); o.m_S = s.ScanAttrib(); f1 = true; }
                else
                {
                    s.tagname = "T";
                    if (s.buffer[s.bufferpos] == 'T' && s.buffer[s.bufferpos + 1] == '=')
                    { s.bufferpos += 2; if (f2) throw new XmlScanException(Error.DuplicateAttribute, "T", s.linenumber); o.m_T = s.ScanAttrib(); f2 = true; }
                    else
                    {
                        // Anything that is not S, T or UUID and not the end of the start tag goes
                        // to SkipAttribute, so unknown attributes, including longer names starting
                        // with S, T or U such as SX=, are consumed and discarded. The loop ends
                        // only at '>' or '/>'.
                        s.tagname = "UUID";
                        if (s.buffer[s.bufferpos] == 'U' && s.buffer[s.bufferpos + 1] == 'U' && s.buffer[s.bufferpos + 2] == 'I' && s.buffer[s.bufferpos + 3] == 'D' && s.buffer[s.bufferpos + 4] == '=')
                        { s.bufferpos += 5; if (f3) throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.linenumber); o.m_UUID = s.ScanAttrib(); f3 = true; }

                        else if (s.buffer[s.bufferpos] == '>' || (s.buffer[s.bufferpos] == '/' && s.buffer[s.bufferpos + 1] == '>'))
                            break;
                        else
                            s.SkipAttribute();
                    }
                }
            }
            // bScanEndTag starts true for a start tag closed by '>', which is consumed here; for
            // '/>' ScanEmptyElementEnd decides the flag, and a false result skips the whole child
            // section.
            s.tagname = null; bScanEndTag = true;
            if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else bScanEndTag = s.ScanEmptyElementEnd();

            // Children are read only when the element has a body; a self-closed element returns
            // with just its attributes set and without the SHORT-NAME requirement.
            if (bScanEndTag)
            {
                // Each child step follows one pattern. It pushes the expected name onto s.tags,
                // loads enough characters, and compares '<' and one character at offset 4. It then
                // compares the rest of the name in packed form, and only after that calls
                // ScanTagBegin with the count of '<' plus the name.
                s.SkipWhiteSpace(); s.tags[++s.tagscount] = "SHORT-NAME";
                // 12 characters are loaded: '<' plus the 10-character name compared below, plus
                // one character past them, requested before ScanTagBegin(11) runs.
                s.EnsureChars(12);
                // Each term subtracts a constant from a long (four chars) or a uint (two chars)
                // read straight from the buffer. OR-ing the differences gives zero only when every
                // term is zero, so one test covers the whole name without a loop. The single
                // character at offset 4 is checked first as a cheap early reject.
                if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'R' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0052004F00480053L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0041004E002D0054L | *(uint*)(s.buffer + s.bufferpos + 9) - 0x0045004Du) == 0 && s.ScanTagBegin(11))
                {
                    // bufferpos moves past the 11 characters of '<' and the name, so the child's
                    // own Scan starts inside its start tag. f comes back false when the child was
                    // self-closed and there is no end tag to match.
                    s.bufferpos += 11; bool f; o.m_SHORT_NAME = IDENTIFIER.Scan(s, out f); if (f)
                    {
                        // The end-tag check loads 13 characters: 12 for '</' plus the name, and
                        // one for the '>' after it. The first uint compares the two opening
                        // characters. A mismatch throws with the expected name, and anything other
                        // than '>' after the name throws an invalid-character error.
                        s.EnsureChars(13); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0052004F00480053L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0041004E002D0054L | *(uint*)(s.buffer + s.bufferpos + 10) - 0x0045004Du) != 0) s.ThrowEndTagMismatch("SHORT-NAME"); s.bufferpos += 12; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                else throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.linenumber);
                // The pop balances the push above. MissingElement is thrown for an absent
                // SHORT-NAME before this point, so it is the only mandatory child; each later
                // block leaves its field null and moves on when its tag is not next.
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "SHORT-NAME-FRAGMENTS";
                // The 20-character name is checked as five longs covering offsets 1 through 20.
                // That makes 22 characters loaded, with 21 for both ScanTagBegin and the advance.
                s.EnsureChars(22); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'R' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0052004F00480053L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0041004E002D0054L | *(long*)(s.buffer + s.bufferpos + 9) - 0x0046002D0045004DL | *(long*)(s.buffer + s.bufferpos + 13) - 0x004D004700410052L | *(long*)(s.buffer + s.bufferpos + 17) - 0x00530054004E0045L) == 0 && s.ScanTagBegin(21))
                {
                    s.bufferpos += 21; bool f; o.m_SHORT_NAME_FRAGMENTS = PROVIDED_SOMEIP_SERVICE_INSTANCESHORT_NAME_FRAGMENTS.Scan(s, out f); if (f)
                    {
                        // The closing form needs 23 characters: '</' plus 20 name characters is
                        // 22, plus one for '>'.
                        s.EnsureChars(23); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0052004F00480053L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0041004E002D0054L | *(long*)(s.buffer + s.bufferpos + 10) - 0x0046002D0045004DL | *(long*)(s.buffer + s.bufferpos + 14) - 0x004D004700410052L | *(long*)(s.buffer + s.bufferpos + 18) - 0x00530054004E0045L) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS"); s.bufferpos += 22; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                // Whitespace is skipped before each test, so line breaks and indentation between
                // children do not affect matching.
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "LONG-NAME";
                // The 9-character name is read as two longs plus one character. That character is
                // compared by subtraction cast to uint, so its term is zero only for an exact
                // match, like the packed ones.
                s.EnsureChars(11); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'G' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0047004E004F004CL | *(long*)(s.buffer + s.bufferpos + 5) - 0x004D0041004E002DL | (uint)(s.buffer[s.bufferpos + 9] - 'E')) == 0 && s.ScanTagBegin(10))
                {
                    s.bufferpos += 10; bool f; o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(12); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0047004E004F004CL | *(long*)(s.buffer + s.bufferpos + 6) - 0x004D0041004E002DL | (uint)(s.buffer[s.bufferpos + 10] - 'E')) != 0) s.ThrowEndTagMismatch("LONG-NAME"); s.bufferpos += 11; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "DESC";
                // DESC fits in one long: its four characters are compared in a single subtraction,
                // and ScanTagBegin(5) covers '<' plus the four.
                s.EnsureChars(6); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'C' && *(long*)(s.buffer + s.bufferpos + 1) - 0x0043005300450044L == 0 && s.ScanTagBegin(5))
                {
                    s.bufferpos += 5; bool f; o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(7); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0043005300450044L) != 0) s.ThrowEndTagMismatch("DESC"); s.bufferpos += 6; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "CATEGORY";
                // Two longs cover exactly the eight name characters after '<'; whatever follows
                // them is left to ScanTagBegin(9).
                s.EnsureChars(10); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'E' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0045005400410043L | *(long*)(s.buffer + s.bufferpos + 5) - 0x00590052004F0047L) == 0 && s.ScanTagBegin(9))
                {
                    s.bufferpos += 9; bool f; o.m_CATEGORY = CATEGORY_STRING.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(11); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0045005400410043L | *(long*)(s.buffer + s.bufferpos + 6) - 0x00590052004F0047L) != 0) s.ThrowEndTagMismatch("CATEGORY"); s.bufferpos += 10; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "ADMIN-DATA";
                // ADMIN-DATA has the same length as SHORT-NAME, so the counts 12, 11, 13 and 12
                // repeat those of the first block with different constants.
                s.EnsureChars(12); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'I' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0049004D00440041L | *(long*)(s.buffer + s.bufferpos + 5) - 0x00410044002D004EL | *(uint*)(s.buffer + s.bufferpos + 9) - 0x00410054u) == 0 && s.ScanTagBegin(11))
                {
                    s.bufferpos += 11; bool f; o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(13); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0049004D00440041L | *(long*)(s.buffer + s.bufferpos + 6) - 0x00410044002D004EL | *(uint*)(s.buffer + s.bufferpos + 10) - 0x00410054u) != 0) s.ThrowEndTagMismatch("ADMIN-DATA"); s.bufferpos += 12; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "INTRODUCTION";
                // The twelve-character name is exactly three longs, and 14 characters are loaded
                // for '<', the name and one more.
                s.EnsureChars(14); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'R' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x00520054004E0049L | *(long*)(s.buffer + s.bufferpos + 5) - 0x004300550044004FL | *(long*)(s.buffer + s.bufferpos + 9) - 0x004E004F00490054L) == 0 && s.ScanTagBegin(13))
                {
                    s.bufferpos += 13; bool f; o.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(15); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x00520054004E0049L | *(long*)(s.buffer + s.bufferpos + 6) - 0x004300550044004FL | *(long*)(s.buffer + s.bufferpos + 10) - 0x004E004F00490054L) != 0) s.ThrowEndTagMismatch("INTRODUCTION"); s.bufferpos += 14; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "ANNOTATIONS";
                // The eleven characters are split as long, long, uint and one char (4+4+2+1).
                s.EnsureChars(13); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'O' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x004F004E004E0041L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0049005400410054L | *(uint*)(s.buffer + s.bufferpos + 9) - 0x004E004Fu | (uint)(s.buffer[s.bufferpos + 11] - 'S')) == 0 && s.ScanTagBegin(12))
                {
                    s.bufferpos += 12; bool f; o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(14); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x004F004E004E0041L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0049005400410054L | *(uint*)(s.buffer + s.bufferpos + 10) - 0x004E004Fu | (uint)(s.buffer[s.bufferpos + 12] - 'S')) != 0) s.ThrowEndTagMismatch("ANNOTATIONS"); s.bufferpos += 13; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "VARIATION-POINT";
                // The 15 characters are split as 4+4+4+2+1. ScanTagBegin(16) and EnsureChars(17)
                // follow the same rule: '<' plus the name, then one more.
                s.EnsureChars(17); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'I' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0049005200410056L | *(long*)(s.buffer + s.bufferpos + 5) - 0x004F004900540041L | *(long*)(s.buffer + s.bufferpos + 9) - 0x004F0050002D004EL | *(uint*)(s.buffer + s.bufferpos + 13) - 0x004E0049u | (uint)(s.buffer[s.bufferpos + 15] - 'T')) == 0 && s.ScanTagBegin(16))
                {
                    // The result goes into this class's own m_VARIATION_POINT, which ToXmlBody
                    // writes right after ANNOTATIONS, matching this position.
                    s.bufferpos += 16; bool f; o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(18); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0049005200410056L | *(long*)(s.buffer + s.bufferpos + 6) - 0x004F004900540041L | *(long*)(s.buffer + s.bufferpos + 10) - 0x004F0050002D004EL | *(uint*)(s.buffer + s.bufferpos + 14) - 0x004E0049u | (uint)(s.buffer[s.bufferpos + 16] - 'T')) != 0) s.ThrowEndTagMismatch("VARIATION-POINT"); s.bufferpos += 17; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "E-2-E-EVENT-PROTECTION-PROPSS";
                // The 29-character name is seven longs and one char. The offset-4 character is the
                // same for the METHOD variant tested next, so only the packed compares tell the
                // two apart.
                s.EnsureChars(31); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == '-' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x002D0032002D0045L | *(long*)(s.buffer + s.bufferpos + 5) - 0x00560045002D0045L | *(long*)(s.buffer + s.bufferpos + 9) - 0x002D0054004E0045L | *(long*)(s.buffer + s.bufferpos + 13) - 0x0054004F00520050L | *(long*)(s.buffer + s.bufferpos + 17) - 0x0049005400430045L | *(long*)(s.buffer + s.bufferpos + 21) - 0x0050002D004E004FL | *(long*)(s.buffer + s.bufferpos + 25) - 0x00530050004F0052L | (uint)(s.buffer[s.bufferpos + 29] - 'S')) == 0 && s.ScanTagBegin(30))
                {
                    s.bufferpos += 30; bool f; o.m_E_2_E_EVENT_PROTECTION_PROPSS = PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_EVENT_PROTECTION_PROPSS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(32); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x002D0032002D0045L | *(long*)(s.buffer + s.bufferpos + 6) - 0x00560045002D0045L | *(long*)(s.buffer + s.bufferpos + 10) - 0x002D0054004E0045L | *(long*)(s.buffer + s.bufferpos + 14) - 0x0054004F00520050L | *(long*)(s.buffer + s.bufferpos + 18) - 0x0049005400430045L | *(long*)(s.buffer + s.bufferpos + 22) - 0x0050002D004E004FL | *(long*)(s.buffer + s.bufferpos + 26) - 0x00530050004F0052L | (uint)(s.buffer[s.bufferpos + 30] - 'S')) != 0) s.ThrowEndTagMismatch("E-2-E-EVENT-PROTECTION-PROPSS"); s.bufferpos += 31; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "E-2-E-METHOD-PROTECTION-PROPSS";
                // The 30-character name is seven longs and a uint; loading 32 covers '<', the name
                // and one character beyond.
                s.EnsureChars(32); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == '-' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x002D0032002D0045L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0045004D002D0045L | *(long*)(s.buffer + s.bufferpos + 9) - 0x0044004F00480054L | *(long*)(s.buffer + s.bufferpos + 13) - 0x004F00520050002DL | *(long*)(s.buffer + s.bufferpos + 17) - 0x0054004300450054L | *(long*)(s.buffer + s.bufferpos + 21) - 0x002D004E004F0049L | *(long*)(s.buffer + s.bufferpos + 25) - 0x0050004F00520050L | *(uint*)(s.buffer + s.bufferpos + 29) - 0x00530053u) == 0 && s.ScanTagBegin(31))
                {
                    s.bufferpos += 31; bool f; o.m_E_2_E_METHOD_PROTECTION_PROPSS = PROVIDED_SOMEIP_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(33); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x002D0032002D0045L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0045004D002D0045L | *(long*)(s.buffer + s.bufferpos + 10) - 0x0044004F00480054L | *(long*)(s.buffer + s.bufferpos + 14) - 0x004F00520050002DL | *(long*)(s.buffer + s.bufferpos + 18) - 0x0054004300450054L | *(long*)(s.buffer + s.bufferpos + 22) - 0x002D004E004F0049L | *(long*)(s.buffer + s.bufferpos + 26) - 0x0050004F00520050L | *(uint*)(s.buffer + s.bufferpos + 30) - 0x00530053u) != 0) s.ThrowEndTagMismatch("E-2-E-METHOD-PROTECTION-PROPSS"); s.bufferpos += 32; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "SECURE-COM-CONFIGS";
                // The 18 characters are four longs and a uint, and 20 are loaded.
                s.EnsureChars(20); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'U' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0055004300450053L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0043002D00450052L | *(long*)(s.buffer + s.bufferpos + 9) - 0x0043002D004D004FL | *(long*)(s.buffer + s.bufferpos + 13) - 0x00490046004E004FL | *(uint*)(s.buffer + s.bufferpos + 17) - 0x00530047u) == 0 && s.ScanTagBegin(19))
                {
                    s.bufferpos += 19; bool f; o.m_SECURE_COM_CONFIGS = PROVIDED_SOMEIP_SERVICE_INSTANCESECURE_COM_CONFIGS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(21); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0055004300450053L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0043002D00450052L | *(long*)(s.buffer + s.bufferpos + 10) - 0x0043002D004D004FL | *(long*)(s.buffer + s.bufferpos + 14) - 0x00490046004E004FL | *(uint*)(s.buffer + s.bufferpos + 18) - 0x00530047u) != 0) s.ThrowEndTagMismatch("SECURE-COM-CONFIGS"); s.bufferpos += 20; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "SERVICE-INTERFACE-DEPLOYMENT-REF";
                // At 32 characters in eight longs, this is the longest child name here. Its first
                // eight characters and its offset-4 character match SERVICE-INSTANCE-ID, which is
                // tested last, so the third long is the first term that separates them.
                s.EnsureChars(34); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'V' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0056005200450053L | *(long*)(s.buffer + s.bufferpos + 5) - 0x002D004500430049L | *(long*)(s.buffer + s.bufferpos + 9) - 0x00450054004E0049L | *(long*)(s.buffer + s.bufferpos + 13) - 0x0043004100460052L | *(long*)(s.buffer + s.bufferpos + 17) - 0x00450044002D0045L | *(long*)(s.buffer + s.bufferpos + 21) - 0x0059004F004C0050L | *(long*)(s.buffer + s.bufferpos + 25) - 0x0054004E0045004DL | *(long*)(s.buffer + s.bufferpos + 29) - 0x004600450052002DL) == 0 && s.ScanTagBegin(33))
                {
                    s.bufferpos += 33; bool f; o.m_SERVICE_INTERFACE_DEPLOYMENT_REF = PROVIDED_SOMEIP_SERVICE_INSTANCESERVICE_INTERFACE_DEPLOYMENT_REF.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(35); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0056005200450053L | *(long*)(s.buffer + s.bufferpos + 6) - 0x002D004500430049L | *(long*)(s.buffer + s.bufferpos + 10) - 0x00450054004E0049L | *(long*)(s.buffer + s.bufferpos + 14) - 0x0043004100460052L | *(long*)(s.buffer + s.bufferpos + 18) - 0x00450044002D0045L | *(long*)(s.buffer + s.bufferpos + 22) - 0x0059004F004C0050L | *(long*)(s.buffer + s.bufferpos + 26) - 0x0054004E0045004DL | *(long*)(s.buffer + s.bufferpos + 30) - 0x004600450052002DL) != 0) s.ThrowEndTagMismatch("SERVICE-INTERFACE-DEPLOYMENT-REF"); s.bufferpos += 34; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "CAPABILITY-RECORDS";
                // CAPABILITY-RECORDS is 18 characters, so its counts match SECURE-COM-CONFIGS: 20
                // loaded, 19 skipped, 21 for the end tag and 20 advanced.
                s.EnsureChars(20); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'A' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0041005000410043L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0049004C00490042L | *(long*)(s.buffer + s.bufferpos + 9) - 0x0052002D00590054L | *(long*)(s.buffer + s.bufferpos + 13) - 0x0052004F00430045L | *(uint*)(s.buffer + s.bufferpos + 17) - 0x00530044u) == 0 && s.ScanTagBegin(19))
                {
                    s.bufferpos += 19; bool f; o.m_CAPABILITY_RECORDS = PROVIDED_SOMEIP_SERVICE_INSTANCECAPABILITY_RECORDS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(21); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0041005000410043L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0049004C00490042L | *(long*)(s.buffer + s.bufferpos + 10) - 0x0052002D00590054L | *(long*)(s.buffer + s.bufferpos + 14) - 0x0052004F00430045L | *(uint*)(s.buffer + s.bufferpos + 18) - 0x00530044u) != 0) s.ThrowEndTagMismatch("CAPABILITY-RECORDS"); s.bufferpos += 20; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "EVENT-PROPSS";
                // The twelve characters are three longs; 14 are loaded and 13 skipped.
                s.EnsureChars(14); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'N' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x004E004500560045L | *(long*)(s.buffer + s.bufferpos + 5) - 0x00520050002D0054L | *(long*)(s.buffer + s.bufferpos + 9) - 0x005300530050004FL) == 0 && s.ScanTagBegin(13))
                {
                    s.bufferpos += 13; bool f; o.m_EVENT_PROPSS = PROVIDED_SOMEIP_SERVICE_INSTANCEEVENT_PROPSS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(15); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x004E004500560045L | *(long*)(s.buffer + s.bufferpos + 6) - 0x00520050002D0054L | *(long*)(s.buffer + s.bufferpos + 10) - 0x005300530050004FL) != 0) s.ThrowEndTagMismatch("EVENT-PROPSS"); s.bufferpos += 14; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "LOAD-BALANCING-PRIORITY";
                // The 23 characters are five longs, a uint and a char. The first three longs and
                // the offset-4 character are shared with LOAD-BALANCING-WEIGHT, so the fourth long
                // decides between them.
                s.EnsureChars(25); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'D' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x00440041004F004CL | *(long*)(s.buffer + s.bufferpos + 5) - 0x004C00410042002DL | *(long*)(s.buffer + s.bufferpos + 9) - 0x00490043004E0041L | *(long*)(s.buffer + s.bufferpos + 13) - 0x0050002D0047004EL | *(long*)(s.buffer + s.bufferpos + 17) - 0x0052004F00490052L | *(uint*)(s.buffer + s.bufferpos + 21) - 0x00540049u | (uint)(s.buffer[s.bufferpos + 23] - 'Y')) == 0 && s.ScanTagBegin(24))
                {
                    // The priority is stored as the scanned POSITIVE_INTEGER object; this method
                    // applies no range check of its own.
                    s.bufferpos += 24; bool f; o.m_LOAD_BALANCING_PRIORITY = POSITIVE_INTEGER.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(26); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x00440041004F004CL | *(long*)(s.buffer + s.bufferpos + 6) - 0x004C00410042002DL | *(long*)(s.buffer + s.bufferpos + 10) - 0x00490043004E0041L | *(long*)(s.buffer + s.bufferpos + 14) - 0x0050002D0047004EL | *(long*)(s.buffer + s.bufferpos + 18) - 0x0052004F00490052L | *(uint*)(s.buffer + s.bufferpos + 22) - 0x00540049u | (uint)(s.buffer[s.bufferpos + 24] - 'Y')) != 0) s.ThrowEndTagMismatch("LOAD-BALANCING-PRIORITY"); s.bufferpos += 25; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "LOAD-BALANCING-WEIGHT";
                // WEIGHT is tested only after PRIORITY. If a document puts WEIGHT first, the
                // PRIORITY test fails and is passed over, WEIGHT is read, and the later PRIORITY
                // element is never tested again, so it stays in the buffer unread.
                s.EnsureChars(23); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'D' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x00440041004F004CL | *(long*)(s.buffer + s.bufferpos + 5) - 0x004C00410042002DL | *(long*)(s.buffer + s.bufferpos + 9) - 0x00490043004E0041L | *(long*)(s.buffer + s.bufferpos + 13) - 0x0057002D0047004EL | *(long*)(s.buffer + s.bufferpos + 17) - 0x0048004700490045L | (uint)(s.buffer[s.bufferpos + 21] - 'T')) == 0 && s.ScanTagBegin(22))
                {
                    s.bufferpos += 22; bool f; o.m_LOAD_BALANCING_WEIGHT = POSITIVE_INTEGER.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(24); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x00440041004F004CL | *(long*)(s.buffer + s.bufferpos + 6) - 0x004C00410042002DL | *(long*)(s.buffer + s.bufferpos + 10) - 0x00490043004E0041L | *(long*)(s.buffer + s.bufferpos + 14) - 0x0057002D0047004EL | *(long*)(s.buffer + s.bufferpos + 18) - 0x0048004700490045L | (uint)(s.buffer[s.bufferpos + 22] - 'T')) != 0) s.ThrowEndTagMismatch("LOAD-BALANCING-WEIGHT"); s.bufferpos += 23; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "METHOD-RESPONSE-PROPSS";
                // The 22 characters are five longs and a uint; 24 are loaded and 23 skipped.
                s.EnsureChars(24); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'H' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x004800540045004DL | *(long*)(s.buffer + s.bufferpos + 5) - 0x0052002D0044004FL | *(long*)(s.buffer + s.bufferpos + 9) - 0x004F005000530045L | *(long*)(s.buffer + s.bufferpos + 13) - 0x002D00450053004EL | *(long*)(s.buffer + s.bufferpos + 17) - 0x0050004F00520050L | *(uint*)(s.buffer + s.bufferpos + 21) - 0x00530053u) == 0 && s.ScanTagBegin(23))
                {
                    s.bufferpos += 23; bool f; o.m_METHOD_RESPONSE_PROPSS = PROVIDED_SOMEIP_SERVICE_INSTANCEMETHOD_RESPONSE_PROPSS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(25); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x004800540045004DL | *(long*)(s.buffer + s.bufferpos + 6) - 0x0052002D0044004FL | *(long*)(s.buffer + s.bufferpos + 10) - 0x004F005000530045L | *(long*)(s.buffer + s.bufferpos + 14) - 0x002D00450053004EL | *(long*)(s.buffer + s.bufferpos + 18) - 0x0050004F00520050L | *(uint*)(s.buffer + s.bufferpos + 22) - 0x00530053u) != 0) s.ThrowEndTagMismatch("METHOD-RESPONSE-PROPSS"); s.bufferpos += 24; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "PROVIDED-EVENT-GROUPS";
                // The 21 characters are five longs and a char; 23 are loaded for the start, and 24
                // for the end tag with its '>'.
                s.EnsureChars(23); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'V' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0056004F00520050L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0044004500440049L | *(long*)(s.buffer + s.bufferpos + 9) - 0x004500560045002DL | *(long*)(s.buffer + s.bufferpos + 13) - 0x0047002D0054004EL | *(long*)(s.buffer + s.bufferpos + 17) - 0x00500055004F0052L | (uint)(s.buffer[s.bufferpos + 21] - 'S')) == 0 && s.ScanTagBegin(22))
                {
                    s.bufferpos += 22; bool f; o.m_PROVIDED_EVENT_GROUPS = PROVIDED_SOMEIP_SERVICE_INSTANCEPROVIDED_EVENT_GROUPS.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(24); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0056004F00520050L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0044004500440049L | *(long*)(s.buffer + s.bufferpos + 10) - 0x004500560045002DL | *(long*)(s.buffer + s.bufferpos + 14) - 0x0047002D0054004EL | *(long*)(s.buffer + s.bufferpos + 18) - 0x00500055004F0052L | (uint)(s.buffer[s.bufferpos + 22] - 'S')) != 0) s.ThrowEndTagMismatch("PROVIDED-EVENT-GROUPS"); s.bufferpos += 23; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "SD-SERVER-CONFIG-REF";
                // The 20 characters are exactly five longs; ScanTagBegin(21) and the 21-character
                // advance cover '<' plus the name.
                s.EnsureChars(22); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'S' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0053002D00440053L | *(long*)(s.buffer + s.bufferpos + 5) - 0x0045005600520045L | *(long*)(s.buffer + s.bufferpos + 9) - 0x004F0043002D0052L | *(long*)(s.buffer + s.bufferpos + 13) - 0x004700490046004EL | *(long*)(s.buffer + s.bufferpos + 17) - 0x004600450052002DL) == 0 && s.ScanTagBegin(21))
                {
                    s.bufferpos += 21; bool f; o.m_SD_SERVER_CONFIG_REF = PROVIDED_SOMEIP_SERVICE_INSTANCESD_SERVER_CONFIG_REF.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(23); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0053002D00440053L | *(long*)(s.buffer + s.bufferpos + 6) - 0x0045005600520045L | *(long*)(s.buffer + s.bufferpos + 10) - 0x004F0043002D0052L | *(long*)(s.buffer + s.bufferpos + 14) - 0x004700490046004EL | *(long*)(s.buffer + s.bufferpos + 18) - 0x004600450052002DL) != 0) s.ThrowEndTagMismatch("SD-SERVER-CONFIG-REF"); s.bufferpos += 22; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                s.tagscount--; s.SkipWhiteSpace();
                s.tags[++s.tagscount] = "SERVICE-INSTANCE-ID";
                // The 19 characters are four longs, a uint and a char. This is the last child
                // tested, so anything after it is left for the caller.
                s.EnsureChars(21); if (s.buffer[s.bufferpos] == '<' && s.buffer[s.bufferpos + 4] == 'V' && (*(long*)(s.buffer + s.bufferpos + 1) - 0x0056005200450053L | *(long*)(s.buffer + s.bufferpos + 5) - 0x002D004500430049L | *(long*)(s.buffer + s.bufferpos + 9) - 0x00540053004E0049L | *(long*)(s.buffer + s.bufferpos + 13) - 0x00450043004E0041L | *(uint*)(s.buffer + s.bufferpos + 17) - 0x0049002Du | (uint)(s.buffer[s.bufferpos + 19] - 'D')) == 0 && s.ScanTagBegin(20))
                {
                    s.bufferpos += 20; bool f; o.m_SERVICE_INSTANCE_ID = POSITIVE_INTEGER.Scan(s, out f); if (f)
                    {
                        s.EnsureChars(22); if ((*(uint*)(s.buffer + s.bufferpos) - 0x002F003Cu | *(long*)(s.buffer + s.bufferpos + 2) - 0x0056005200450053L | *(long*)(s.buffer + s.bufferpos + 6) - 0x002D004500430049L | *(long*)(s.buffer + s.bufferpos + 10) - 0x00540053004E0049L | *(long*)(s.buffer + s.bufferpos + 14) - 0x00450043004E0041L | *(uint*)(s.buffer + s.bufferpos + 18) - 0x0049002Du | (uint)(s.buffer[s.bufferpos + 20] - 'D')) != 0) s.ThrowEndTagMismatch("SERVICE-INSTANCE-ID"); s.bufferpos += 21; if (s.buffer[s.bufferpos] == '>') s.bufferpos++; else s.ThrowInvalidCharacterError();
                    }
                }
                // After the final whitespace skip the scanner sits at whatever follows the last
                // recognised child, normally this element's end tag, which the caller matches when
                // bScanEndTag is true.
                s.tagscount--; s.SkipWhiteSpace();
            }
            else { s.SkipWhiteSpace(); }
            // The object is returned even when no optional child matched; absent children stay
            // null.
            return o;
        }
        #endregion
    }
}
