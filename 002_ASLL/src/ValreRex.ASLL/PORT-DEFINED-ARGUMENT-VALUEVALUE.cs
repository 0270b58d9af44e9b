/*
 * Converts an ARObjectBase child, which ToXml and jpn recognise as one of twelve concrete types,
 * to and from XML text. ToXml hands the writer the characters of an opening tag named by the
 * caller. It then lets each of the twelve types the stored object is an instance of write itself
 * under its own tag name, and finishes with a call carrying the tag again plus CR LF. FromXml
 * opens a Native.XmlStreamScanner for a VALUE element and hands it to jpn, which reads characters
 * at the scanner's position through CharAt and tests each candidate child tag in a fixed order.
 * The scanner's position field, its depth counter and its name array are shared mutable state:
 * each explicit advance here moves the position by exactly the characters just matched, and each
 * candidate pushes and pops one depth entry.
 */
using ValreRex.Xml.Dialects.File_PORT_DEFINED_ARGUMENT_VALUEVALUE;
namespace ValreRex.ASLL {
    using ValreRex.Xml.Helper;
    /// <summary>
    /// Holds exactly one child object; there are no other fields, so both directions of conversion
    /// revolve around m_Choice.
    /// </summary>
    public class PORT_DEFINED_ARGUMENT_VALUEVALUE {
        /// <summary>
        /// Null until set or parsed, and stays null after jpn when no candidate start tag matched;
        /// jpn assigns it directly rather than through Choice.
        /// </summary>
        protected ARObjectBase m_Choice;
        /// <summary>
        /// The setter accepts any ARObjectBase, but jpm emits a child only for the twelve types it
        /// tests, so any other type yields an element with no child content.
        /// </summary>
        public ARObjectBase Choice {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
        /// <summary>
        /// Public entry point: sTag names the enclosing element and is used as given, so a null
        /// sTag fails in jpm when its Length is read.
        /// </summary>
        public void ToXml(XmlStreamWriter sbXml, string sTag) {
            // The same static call is made in FromXml before any scanning, so both directions run
            // it before touching their stream.
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // jpm does all the element work; ToXml only adds the line break after it, which lets
            // other callers use jpm without that trailing CR LF.
            jpm(sbXml, sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        internal void jpm(XmlStreamWriter sbXml, string sTag) {
            // n is five more than the tag length, one more than the four fixed characters passed
            // below; for sTag "VALUE" this gives 10 while '<', the five letters, '>' and CR LF
            // make 9.
            int n = 5 + sTag.Length;
            sbXml.__n25847212264bcb4a2fbc2383((uint)n);
            // '<', the tag text and then '>' with CR LF are passed in three calls, forming the
            // opening line "<sTag>".
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Each type is tested with 'as', so a null m_Choice fails every test and only the
            // surrounding tag calls run; each child is passed its own tag name twice, for both
            // string parameters of its ToXml.
            APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION application_assoc_map_value_specification = m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION;
            if (application_assoc_map_value_specification != null) { application_assoc_map_value_specification.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"); }
            APPLICATION_RULE_BASED_VALUE_SPECIFICATION application_rule_based_value_specification = m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION;
            if (application_rule_based_value_specification != null) { application_rule_based_value_specification.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"); }
            APPLICATION_VALUE_SPECIFICATION application_value_specification = m_Choice as APPLICATION_VALUE_SPECIFICATION;
            if (application_value_specification != null) { application_value_specification.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", "APPLICATION-VALUE-SPECIFICATION"); }
            ARRAY_VALUE_SPECIFICATION array_value_specification = m_Choice as ARRAY_VALUE_SPECIFICATION;
            // The type tests are independent ifs, not else-ifs, so an object that is an instance
            // of more than one listed type would be written once per matching type.
            if (array_value_specification != null) { array_value_specification.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", "ARRAY-VALUE-SPECIFICATION"); }
            COMPOSITE_RULE_BASED_VALUE_SPECIFICATION composite_rule_based_value_specification = m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION;
            if (composite_rule_based_value_specification != null) { composite_rule_based_value_specification.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"); }
            CONSTANT_REFERENCE constant_reference = m_Choice as CONSTANT_REFERENCE;
            if (constant_reference != null) { constant_reference.ToXml(sbXml, "CONSTANT-REFERENCE", "CONSTANT-REFERENCE"); }
            NOT_AVAILABLE_VALUE_SPECIFICATION not_available_value_specification = m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION;
            if (not_available_value_specification != null) { not_available_value_specification.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", "NOT-AVAILABLE-VALUE-SPECIFICATION"); }
            NUMERICAL_RULE_BASED_VALUE_SPECIFICATION numerical_rule_based_value_specification = m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION;
            if (numerical_rule_based_value_specification != null) { numerical_rule_based_value_specification.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"); }
            NUMERICAL_VALUE_SPECIFICATION numerical_value_specification = m_Choice as NUMERICAL_VALUE_SPECIFICATION;
            if (numerical_value_specification != null) { numerical_value_specification.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", "NUMERICAL-VALUE-SPECIFICATION"); }
            RECORD_VALUE_SPECIFICATION record_value_specification = m_Choice as RECORD_VALUE_SPECIFICATION;
            if (record_value_specification != null) { record_value_specification.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", "RECORD-VALUE-SPECIFICATION"); }
            REFERENCE_VALUE_SPECIFICATION reference_value_specification = m_Choice as REFERENCE_VALUE_SPECIFICATION;
            if (reference_value_specification != null) { reference_value_specification.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", "REFERENCE-VALUE-SPECIFICATION"); }
            TEXT_VALUE_SPECIFICATION text_value_specification = m_Choice as TEXT_VALUE_SPECIFICATION;
            if (text_value_specification != null) { text_value_specification.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", "TEXT-VALUE-SPECIFICATION"); }
            // Runs after every child branch, whether or not one matched, and receives the same
            // sTag as the opening line.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        /// <summary>
        /// Builds an instance from a whole XML string; the scanner is created for the tag name
        /// "VALUE" with false as its third argument.
        /// </summary>
        public static PORT_DEFINED_ARGUMENT_VALUEVALUE FromXml(string sXml) {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // The using block disposes the scanner as soon as jpn returns or throws, so nothing
            // parsed may keep a reference to it.
            using (global::Native.XmlStreamScanner sc = new global::Native.XmlStreamScanner(sXml, "VALUE", false)) {
                bool bScanEndTag;
                // Whether jpn consumed an end tag is not needed here and the out value is dropped.
                return jpn(sc, out bScanEndTag);
            }
        }
        /// <summary>
        /// Reads one 16-bit UTF-16 code unit relative to the scanner's current position: base
        /// pointer plus (position + offset) * 2 bytes. With position 100 and offset 3 it reads the
        /// ushort at byte 206 from the base.
        /// </summary>
        private static unsafe ushort CharAt(global::Native.XmlStreamScanner s, uint offset) {
            return *(ushort*)((byte*)(void*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + offset) * 2ul);
        }
        /// <summary>
        /// Compares sText character by character starting at offset; it stops at the first
        /// mismatch, and an empty sText returns true without reading anything.
        /// </summary>
        private static bool TextAt(global::Native.XmlStreamScanner s, uint offset, string sText) {
            for (int i = 0; i < sText.Length; i++) {
                if (CharAt(s, offset + (uint)i) != sText[i]) { return false; }
            }
            return true;
        }
        /// <summary>
        /// Checks only '&lt;' followed by the tag name; the character after the name is not
        /// examined here, so a longer name sharing the same prefix also passes this test.
        /// </summary>
        private static bool IsStartTag(global::Native.XmlStreamScanner s, string sTag) {
            return CharAt(s, 0u) == '<' && TextAt(s, 1u, sTag);
        }
        /// <summary>
        /// Same as IsStartTag with the extra '/' at offset 1, so the name starts at offset 2.
        /// </summary>
        private static bool IsEndTag(global::Native.XmlStreamScanner s, string sTag) {
            return CharAt(s, 0u) == '<' && CharAt(s, 1u) == '/' && TextAt(s, 2u, sTag);
        }
        /// <summary>
        /// Parses the content after the "&lt;VALUE" already consumed by the caller; bScanEndTag
        /// reports whether a closing tag still follows, and the returned instance always exists,
        /// with a null Choice if nothing matched.
        /// </summary>
        internal static unsafe PORT_DEFINED_ARGUMENT_VALUEVALUE jpn(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            PORT_DEFINED_ARGUMENT_VALUEVALUE portdefinedargumentvaluevalue = new PORT_DEFINED_ARGUMENT_VALUEVALUE();
            // Defaults to true so that a plain '>' leaves the element open for content.
            bScanEndTag = true;
            switch (CharAt(s, 0u)) {
            // A '>' right after the tag name closes the start tag; the position moves past it and
            // children are parsed.
            case '>': s.__nfbf985a0b409cfd823ca7453++; break;
            // Any other character is left to __nb20b79d72fb45f4d02c9b038, whose result decides
            // whether the content block below runs at all.
            default: bScanEndTag = s.__nb20b79d72fb45f4d02c9b038(); break;
            }
            if (true == bScanEndTag) {
                // Called once before the candidates and once after them on this path; the else
                // path calls it only once.
                s.__n5e747b5623309ecb8547ce49();
                // Starts null so the first matched candidate is accepted and any later one
                // triggers ChoiceOccurredTwice.
                ARObjectBase choice = null;
                // Pattern for every candidate: increment the depth counter, store the tag name at
                // that depth, then call __n25847212264bcb4a2fbc2383 with name length + 2 and
                // __nc8d19c0233e2ff22d8e08c18 with length + 1. This name is 41 characters, giving
                // 43 and 42.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(43)); if (IsStartTag(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(42))) {
                    // Skips '<' plus the 41-character name, leaving the position on whatever
                    // follows the name, which the child parser reads first.
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 42u;
                    // Thrown before the child is parsed, with __nc56c8504fd170a4b9af90909 passed
                    // as the third argument. Each candidate is tested only once in this fixed
                    // order, so a second choice element is caught only when its candidate comes
                    // later in the list than the first.
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    // The child parser continues from the shared scanner and reports through
                    // bChildScanEndTag whether its own end tag must still be consumed.
                    choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.anf(s, out bChildScanEndTag);
                    // When the child reports false, no end tag is read and the position is left
                    // where the child parser put it.
                    if (bChildScanEndTag == true) {
                        // For the end tag the argument is name length + 3, one more than the "</"
                        // plus 41 characters matched below.
                        s.__n25847212264bcb4a2fbc2383((uint)(44));
                        // A mismatched end tag is handed to __ne0e72642323c3b9944a1ee93 with the
                        // expected name, and the advance below still happens.
                        if (!IsEndTag(s, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION"); }
                        // Moves past "</" and the 41-character name, so 43 in total.
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 43u;
                        // After the end tag name, a '>' is skipped directly and anything else goes
                        // to __nf4a8642634f5dd9ed1159f35.
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                // Pops the depth entry pushed for this candidate, so the counter is back at its
                // starting value whether or not the tag matched.
                s.__n422bc3492ff34cb974613531--;
                // Same pattern for a 42-character name: 44 and 43 before the start tag, an advance
                // of 43, then 45 and 44 for the end tag, with apu as the child parser.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(44)); if (IsStartTag(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(43))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 43u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.apu(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(45));
                        if (!IsEndTag(s, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("APPLICATION-RULE-BASED-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 44u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // A 31-character name gives 33 and 32, an advance of 32, then 34 and 33 for "</"
                // and the name.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "APPLICATION-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(33)); if (IsStartTag(s, "APPLICATION-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(32))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 32u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "APPLICATION-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = APPLICATION_VALUE_SPECIFICATION.aqp(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(34));
                        if (!IsEndTag(s, "APPLICATION-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("APPLICATION-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 33u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // 25 characters: 27 and 26 for the start, 28 and 27 for the end, parsed by asj.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ARRAY-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(27)); if (IsStartTag(s, "ARRAY-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(26))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 26u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "ARRAY-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = ARRAY_VALUE_SPECIFICATION.asj(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(28));
                        if (!IsEndTag(s, "ARRAY-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("ARRAY-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 27u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // Same 41-character length as the first candidate, so the numbers 43, 42, 44 and
                // 43 repeat; parsed by cmi.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(42)); if (IsStartTag(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(41))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 41u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.cmi(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(43));
                        if (!IsEndTag(s, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 42u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // "CONSTANT-REFERENCE" has 18 characters, so the start tag uses 20 and 19 and the
                // end tag 21 and an advance of 20.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CONSTANT-REFERENCE"; s.__n25847212264bcb4a2fbc2383((uint)(20)); if (IsStartTag(s, "CONSTANT-REFERENCE") && s.__nc8d19c0233e2ff22d8e08c18((uint)(19))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 19u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "CONSTANT-REFERENCE", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = CONSTANT_REFERENCE.cqq(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(21));
                        if (!IsEndTag(s, "CONSTANT-REFERENCE")) { s.__ne0e72642323c3b9944a1ee93("CONSTANT-REFERENCE"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 20u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // 33 characters: 35, 34 and an advance of 34, then 36 and 35 for the end tag,
                // parsed by ius.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NOT-AVAILABLE-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(35)); if (IsStartTag(s, "NOT-AVAILABLE-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(34))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 34u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = NOT_AVAILABLE_VALUE_SPECIFICATION.ius(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(36));
                        if (!IsEndTag(s, "NOT-AVAILABLE-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("NOT-AVAILABLE-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 35u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // This 41-character name shares its numbers with the composite candidate above;
                // only the tag text and the iuv parser differ.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(42)); if (IsStartTag(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(41))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 41u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.iuv(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(43));
                        if (!IsEndTag(s, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 42u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // 29 characters: 31 and 30 for the start tag, 32 and 31 for the end tag, parsed by
                // iuw.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "NUMERICAL-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(31)); if (IsStartTag(s, "NUMERICAL-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(30))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 30u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "NUMERICAL-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = NUMERICAL_VALUE_SPECIFICATION.iuw(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(32));
                        if (!IsEndTag(s, "NUMERICAL-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("NUMERICAL-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 31u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // 26 characters: 28, 27 and an advance of 27, then 29 and 28, parsed by kdj.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RECORD-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(28)); if (IsStartTag(s, "RECORD-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(27))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 27u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "RECORD-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = RECORD_VALUE_SPECIFICATION.kdj(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(29));
                        if (!IsEndTag(s, "RECORD-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("RECORD-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 28u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // Same 29-character length as the numerical candidate, so 31, 30, 32 and 31 again,
                // parsed by kei.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "REFERENCE-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(31)); if (IsStartTag(s, "REFERENCE-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(30))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 30u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "REFERENCE-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = REFERENCE_VALUE_SPECIFICATION.kei(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(32));
                        if (!IsEndTag(s, "REFERENCE-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("REFERENCE-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 31u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                s.__n422bc3492ff34cb974613531--;
                // Last candidate, 24 characters: 26 and 25 for the start tag, 27 and 26 for the
                // end tag, parsed by mxr; nothing after it is examined here.
                s.__n422bc3492ff34cb974613531++; s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TEXT-VALUE-SPECIFICATION"; s.__n25847212264bcb4a2fbc2383((uint)(26)); if (IsStartTag(s, "TEXT-VALUE-SPECIFICATION") && s.__nc8d19c0233e2ff22d8e08c18((uint)(25))) {
                    s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 25u;
                    if (null != choice) { throw new XmlScanException(Error.ChoiceOccurredTwice, "TEXT-VALUE-SPECIFICATION", s.__nc56c8504fd170a4b9af90909); }
                    bool bChildScanEndTag;
                    choice = TEXT_VALUE_SPECIFICATION.mxr(s, out bChildScanEndTag);
                    if (bChildScanEndTag == true) {
                        s.__n25847212264bcb4a2fbc2383((uint)(27));
                        if (!IsEndTag(s, "TEXT-VALUE-SPECIFICATION")) { s.__ne0e72642323c3b9944a1ee93("TEXT-VALUE-SPECIFICATION"); }
                        s.__nfbf985a0b409cfd823ca7453 = s.__nfbf985a0b409cfd823ca7453 + 26u;
                        switch (CharAt(s, 0u)) {
                        case '>': s.__nfbf985a0b409cfd823ca7453++; break;
                        default: s.__nf4a8642634f5dd9ed1159f35(); break;
                        }
                    }
                }
                // After this pop the depth counter has returned to its value before the first
                // candidate, so every push had a matching pop.
                s.__n422bc3492ff34cb974613531--;
                // Stored whether or not a candidate matched, so content with none of the twelve
                // tags yields a null Choice rather than an error.
                portdefinedargumentvaluevalue.m_Choice = choice;
                s.__n5e747b5623309ecb8547ce49();
            } else { s.__n5e747b5623309ecb8547ce49(); }
            // On the path where bScanEndTag came back false, this is the freshly created instance
            // with Choice still null.
            return portdefinedargumentvaluevalue;
        }
    }
}
