/*
 * Holds one COM-FIND-SERVICE-GRANT-DESIGN element as an object and converts it to and from XML
 * text. The four properties are plain get/set pairs over protected fields. The other children
 * (short name, long name, description, category, admin data, introduction, annotations) and the S,
 * T and UUID attributes use fields the class inherits from ARIdentifiable or its bases.
 * WriteXmlBody emits the start tag with its non-null attributes, then each non-null child in a
 * fixed order, then the closing tag; ToXml wraps it and adds a line break. FromXml reads the same
 * children in the same order with a scanner that compares tag names character by character,
 * keeping its position in s.i and a stack of element names in mO indexed by mX. The writer's and
 * reader's child orders must stay identical, or written output will not parse back into the same
 * fields.
 */
using XmlScanString = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANT_DESIGN;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <AUTOSAR>
    /// <TOP-LEVEL-ELEMENT>COM-FIND-SERVICE-GRANT-DESIGN</TOP-LEVEL-ELEMENT>
    /// <ALIAS-NAME>COM_FIND_SERVICE_GRANT_DESIGN</ALIAS-NAME>
    /// <USAGE>ASLL All</USAGE>
    /// <PARENT>ARIdentifiable</PARENT>
    /// <CHILD>ADMIN-DATA[A][1],ANNOTATIONS[S][1],CATEGORY[A][1],COM-FIND-SERVICE-GRANT-DESIGN.PROCESS-DESIGN-REF[A][1],DESC[A][1],INTRODUCTION[A][1],LONG-NAME[A][1],REQUIRED-SERVICE-PORT-IREF[A][1],SHORT-NAME-FRAGMENTS[A][1],VARIATION-POINT[A][1]</CHILD>
    /// </AUTOSAR>
    public class COM_FIND_SERVICE_GRANT_DESIGN : ARIdentifiable
    {
        /// <summary>
        /// Optional (0..1) child. Null means the SHORT-NAME-FRAGMENTS element is not written, and
        /// FromXml leaves it null when that element is absent from the input.
        /// </summary>
        protected COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <AUTOSAR>
        /// <TAG>SHORT-NAME-FRAGMENTS</TAG>
        /// <ALIAS-NAME>COM_FIND_SERVICE_GRANT_DESIGN.SHORT_NAME_FRAGMENTS</ALIAS-NAME>
        /// <USAGE>ASLL All</USAGE>
        /// <PARENT>COM_FIND_SERVICE_GRANT_DESIGN</PARENT>
        /// <TYPE>COM-FIND-SERVICE-GRANT-DESIGN.SHORT-NAME-FRAGMENTS</TYPE>
        /// <MULTIPLICITY>0..1</MULTIPLICITY>
        /// </AUTOSAR>
        public COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            // The setter stores the value as given with no check; assigning null drops the child
            // from the next write.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Optional child written after ANNOTATIONS and before PROCESS-DESIGN-REF; FromXml looks
        /// for it at that same position.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <AUTOSAR>
        /// <TAG>VARIATION-POINT</TAG>
        /// <ALIAS-NAME>COM_FIND_SERVICE_GRANT_DESIGN.VARIATION_POINT</ALIAS-NAME>
        /// <USAGE>ASLL All</USAGE>
        /// <PARENT>COM_FIND_SERVICE_GRANT_DESIGN</PARENT>
        /// <TYPE>VARIATION-POINT</TYPE>
        /// <MULTIPLICITY>0..1</MULTIPLICITY>
        /// </AUTOSAR>
        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Optional child whose writer is handed the type name
        /// COM-FIND-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF, the name of this property's own type.
        /// </summary>
        protected COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF m_PROCESS_DESIGN_REF;
        /// <AUTOSAR>
        /// <TAG>PROCESS-DESIGN-REF</TAG>
        /// <ALIAS-NAME>COM_FIND_SERVICE_GRANT_DESIGN.PROCESS_DESIGN_REF</ALIAS-NAME>
        /// <USAGE>ASLL All</USAGE>
        /// <PARENT>COM_FIND_SERVICE_GRANT_DESIGN</PARENT>
        /// <TYPE>COM-FIND-SERVICE-GRANT-DESIGN.PROCESS-DESIGN-REF</TYPE>
        /// <MULTIPLICITY>0..1</MULTIPLICITY>
        /// </AUTOSAR>
        public COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF PROCESS_DESIGN_REF
        {
            get { return m_PROCESS_DESIGN_REF; }
            set { m_PROCESS_DESIGN_REF = value; }
        }

        /// <summary>
        /// Optional and the last child both written and read, so nothing may follow it inside the
        /// element.
        /// </summary>
        protected R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF m_REQUIRED_SERVICE_PORT_IREF;
        /// <AUTOSAR>
        /// <TAG>REQUIRED-SERVICE-PORT-IREF</TAG>
        /// <ALIAS-NAME>COM_FIND_SERVICE_GRANT_DESIGN.REQUIRED_SERVICE_PORT_IREF</ALIAS-NAME>
        /// <USAGE>ASLL All</USAGE>
        /// <PARENT>COM_FIND_SERVICE_GRANT_DESIGN</PARENT>
        /// <TYPE>R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF</TYPE>
        /// <MULTIPLICITY>0..1</MULTIPLICITY>
        /// </AUTOSAR>
        public R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF REQUIRED_SERVICE_PORT_IREF
        {
            get { return m_REQUIRED_SERVICE_PORT_IREF; }
            set { m_REQUIRED_SERVICE_PORT_IREF = value; }
        }

        /// <summary>
        /// Public write entry. sTag is the element name to emit, and sType is the type name the
        /// caller expects, which decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // RuntimeCheck.Verify runs before anything is written, so if it throws, this call has
            // put nothing into sbXml.
            RuntimeCheck.Verify();
            WriteXmlBody(sbXml, sTag, sType);
            // WriteXmlBody ends with Close(sTag); only this wrapper appends the CR LF after it, so
            // callers that use WriteXmlBody directly get no trailing line break.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Does everything ToXml does except the RuntimeCheck.Verify call and the final CR LF. It
        /// is internal, so only code in this assembly can reach it.
        /// </summary>
        internal void WriteXmlBody(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sums fixed amounts, the tag length, and eight per character of each non-null
            // attribute value. Example: sTag "COM-FIND-SERVICE-GRANT-DESIGN" (29 characters), S
            // and T null, and a 36-character UUID give 5+29+5+0+5+0+8+288+29+12 = 381.
            int sieve = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0) + 29 + 12;
            // The total is cast to UInt32 and handed to the writer before the first character of
            // the start tag is written.
            sbXml.SetSieve((UInt32)sieve);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // With sType equal to this element's own type name, the start tag is plain, for
            // example <X>. Any other sType adds xsi:type="COM-FIND-SERVICE-GRANT-DESIGN" so the
            // concrete type is recorded.
            if (sType != "COM-FIND-SERVICE-GRANT-DESIGN")
            {
                sbXml.Write(" xsi:type=\"COM-FIND-SERVICE-GRANT-DESIGN\"");
            }
            // Each of S, T and UUID is skipped only when null; any non-null value, however short,
            // produces the attribute.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                // The value goes through AttrText, while the attribute name, equals sign and
                // quotes are written as literal text around it.
                sbXml.AttrText(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.AttrText(m_T);
                sbXml.Write('"');
            }
            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.AttrText(m_UUID);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and a line break, never self-closed, even
            // when every child is null; FromXml accepts both that form and '/>'.
            sbXml.Write('>', '\r', '\n');
            // Children follow in the order FromXml expects. SHORT-NAME is simply left out here
            // when null, but FromXml throws XML_SCAN_NOT_FOUND when an element with content lacks
            // it. An object that must be read back therefore needs a short name.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with only a tag name and no type
            // name argument, unlike the other children.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                // VARIATION-POINT is written under a tag and type name that are the same string.
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if (m_PROCESS_DESIGN_REF != null)
            {
                // The tag is PROCESS-DESIGN-REF, while the type name passed is the longer nested
                // name COM-FIND-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF.
                m_PROCESS_DESIGN_REF.ToXml(sbXml, "PROCESS-DESIGN-REF", "COM-FIND-SERVICE-GRANT-DESIGNPROCESS-DESIGN-REF");
            }
            if (m_REQUIRED_SERVICE_PORT_IREF != null)
            {
                // Last child written; FromXml also reads it last, so the two sequences end
                // together.
                m_REQUIRED_SERVICE_PORT_IREF.ToXml(sbXml, "REQUIRED-SERVICE-PORT-IREF", "R-PORT-PROTOTYPE-IN-EXECUTABLE-INSTANCE-REF");
            }
            // Close receives the same sTag used for the start tag, so start and end names always
            // match whatever tag the caller chose.
            sbXml.Close(sTag);
        }

        /// <summary>
        /// Parses a standalone string. The scanner is built over sXml with the element name and
        /// false, and the actual parse is done by the overload below.
        /// </summary>
        public static COM_FIND_SERVICE_GRANT_DESIGN FromXml(string sXml)
        {
            // Same RuntimeCheck.Verify gate as ToXml, run before the scanner is created.
            RuntimeCheck.Verify();
            using (XmlScanString s = new XmlScanString(sXml, "COM-FIND-SERVICE-GRANT-DESIGN", false))
            {
                // The bScanEndTag result is discarded, so this overload does not itself compare
                // the closing tag. The using block disposes the scanner even when parsing throws.
                return FromXml(s, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Expects s.i just past the element name inside the start tag; this method moves the
        /// scanner there for each child in the same way. It returns the filled object and sets
        /// bScanEndTag to say whether the element had content, and so an end tag the caller must
        /// match. The scanner is left in front of that end tag.
        /// </summary>
        internal static unsafe COM_FIND_SERVICE_GRANT_DESIGN FromXml(XmlScanString s, out bool bScanEndTag)
        {
            // A new object; every child field stays null unless its element is found below.
            COM_FIND_SERVICE_GRANT_DESIGN o = new COM_FIND_SERVICE_GRANT_DESIGN();
            // Attribute loop. The three flags live for the whole loop so that a repeated S, T or
            // UUID is caught. Each pass tries one attribute at the current position and then
            // continues after consuming it, stops at '>' or '/>', or passes over anything
            // unrecognised.
            for (bool S_found = false, T_found = false, UUID_found = false; ; )
            {
                
                // Whitespace between attributes is skipped first, so s.i points at an attribute
                // name or at the tag end.
                s.SkipWhite();

                // ELEMENT TOP-LEVEL ELEMENT TAG WITH ATTRIBUTES

                s.SetSieve(5);

                // m_sFEXML names the attribute being tried before each test and is set to null
                // after the loop. The sieve of 5 set just before this matches the longest test,
                // the five characters of UUID=.
                s.m_sFEXML = "S";

                // A match needs the name followed directly by '='. S = with spaces, or a longer
                // name that starts with S such as SX=, is not matched here and falls through to
                // ScanToNext.
                if (s.s[s.i] == 'S' &&
                          s.s[s.i + 1] == '=')
                {
                    // Skips S= so AttrString starts right after the '='.
                    s.i += 2;

                    // A second S throws XML_SCAN_DUPLICATE_ATTR, naming the parent from
                    // m_sFEXML_Parent, before its value is read.
                    if (S_found)
                        throw new XmlScanException(Error.XML_SCAN_DUPLICATE_ATTR, "S", s.m_sFEXML_Parent);

                    // The parsed value replaces the inherited field directly, bypassing any
                    // property.
                    o.m_S = s.AttrString();

                    S_found = true;

                    // continue restarts the loop, so S, T and UUID may appear in any order.
                    continue;
                }

                s.m_sFEXML = "T";

                if (s.s[s.i] == 'T' &&
                          s.s[s.i + 1] == '=')
                {
                    s.i += 2;

                    // Same duplicate rule as for S, with T named in the error.
                    if (T_found)
                        throw new XmlScanException(Error.XML_SCAN_DUPLICATE_ATTR, "T", s.m_sFEXML_Parent);

                    o.m_T = s.AttrString();

                    T_found = true;

                    continue;
                }

                s.m_sFEXML = "UUID";

                // UUID is tested last of the three; its five-character comparison is what the
                // sieve of 5 covers.
                if (s.s[s.i] == 'U' &&
                          s.s[s.i + 1] == 'U' &&
                          s.s[s.i + 2] == 'I' &&
                          s.s[s.i + 3] == 'D' &&
                          s.s[s.i + 4] == '=')
                {
                    // Skips UUID= so AttrString starts at the value.
                    s.i += 5;

                    if (UUID_found)
                        throw new XmlScanException(Error.XML_SCAN_DUPLICATE_ATTR, "UUID", s.m_sFEXML_Parent);

                    o.m_UUID = s.AttrString();

                    UUID_found = true;

                    continue;
                }

                // '>' ends a start tag that has content, and '/>' ends an empty one. In both cases
                // s.i is left on the '>' or the '/' for the code after the loop.
                if ((s.s[s.i] == '>') ||
                          (s.s[s.i] == '/' &&
                           s.s[s.i + 1] == '>'))
                {
                    break;
                }

                // Anything else, such as an attribute this element does not know, is not stored.
                // ScanToNext moves past it and the loop tries again.
                s.ScanToNext();
            }

            // ELEMENT TOP-LEVEL ELEMENT TAG END

            s.m_sFEXML = null;

            // The default assumes content follows; only the '/>' branch can change it.
            bScanEndTag = true;

            // With '>', the start tag is finished and children follow. Otherwise the loop stopped
            // at '/>', and ScanAfterP2END's result replaces the flag. When that result is false,
            // all child parsing is skipped, so an empty element yields an object holding
            // attributes only and raises no SHORT-NAME error.
            if (s.s[s.i] == '>')
                s.i += 1;
            else
                bScanEndTag = s.ScanAfterP2END();

            // Children are read one at a time in schema order, and each step starts with
            // SkipWhite. A child that is absent consumes nothing but whitespace.
            if (bScanEndTag)
            {

                // ELEMENT SHORT-NAME OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                // mX and mO act as a name stack. The child's name is pushed here and popped by the
                // mX-- after its block, whether or not it was present, so mX ends where it started
                // unless an exception escapes.
                s.mX++;

                s.mO[s.mX] = "SHORT-NAME";

                // The sieve of 12 equals the characters the test below reads: '<', the ten
                // characters of SHORT-NAME, and the position given to IsTagNameEnd. Every later
                // SetSieve call follows the same count.
                s.SetSieve(12);

                // IsTagNameEnd(11) examines the character right after the name. That test is what
                // separates this from <SHORT-NAME-FRAGMENTS, whose character at that position is
                // '-'.
                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'S' &&
                          s.s[s.i + 2] == 'H' &&
                          s.s[s.i + 3] == 'O' &&
                          s.s[s.i + 4] == 'R' &&
                          s.s[s.i + 5] == 'T' &&
                          s.s[s.i + 6] == '-' &&
                          s.s[s.i + 7] == 'N' &&
                          s.s[s.i + 8] == 'A' &&
                          s.s[s.i + 9] == 'M' &&
                          s.s[s.i + 10] == 'E' &&
                          s.IsTagNameEnd(11))
                {
                    // Moves past <SHORT-NAME so IDENTIFIER.FromXml starts at the child's
                    // attributes, the same position this method expects for itself.
                    s.i += 11;

                    // The child reports through bChildScanEndTag whether it had content, by the
                    // same rule this method uses for bScanEndTag. When it is false, there is no
                    // end tag to check.
                    o.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        // The sieve of 13 covers '</', the ten name characters, and the one
                        // character read after them.
                        s.SetSieve(13);

                        // Any difference in the twelve characters of </SHORT-NAME goes to
                        // EndTagMismatch with the expected name.
                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'S' ||
                                  s.s[s.i + 3] != 'H' ||
                                  s.s[s.i + 4] != 'O' ||
                                  s.s[s.i + 5] != 'R' ||
                                  s.s[s.i + 6] != 'T' ||
                                  s.s[s.i + 7] != '-' ||
                                  s.s[s.i + 8] != 'N' ||
                                  s.s[s.i + 9] != 'A' ||
                                  s.s[s.i + 10] != 'M' ||
                                  s.s[s.i + 11] != 'E')
                            s.EndTagMismatch("SHORT-NAME");

                        // Skips the end-tag name. A '>' right after it is consumed directly;
                        // otherwise SkipToTagEnd deals with the rest of the tag.
                        s.i += 12;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }

                else
                {
                    // SHORT-NAME is the only required child, and its absence throws
                    // XML_SCAN_NOT_FOUND. Every later child is optional and is simply left null.
                    throw new XmlScanException(Error.XML_SCAN_NOT_FOUND, "SHORT-NAME", s.m_sFEXML_Parent);
                }

                // Pops SHORT-NAME so the next child reuses the same stack slot.
                s.mX--;

                // ELEMENT SHORT-NAME-FRAGMENTS OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "SHORT-NAME-FRAGMENTS";

                s.SetSieve(22);

                // This block and each one after it repeat the SHORT-NAME steps without an else
                // branch. When the tag does not match, the field stays null and the next child is
                // tried at the same position.
                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'S' &&
                          s.s[s.i + 2] == 'H' &&
                          s.s[s.i + 3] == 'O' &&
                          s.s[s.i + 4] == 'R' &&
                          s.s[s.i + 5] == 'T' &&
                          s.s[s.i + 6] == '-' &&
                          s.s[s.i + 7] == 'N' &&
                          s.s[s.i + 8] == 'A' &&
                          s.s[s.i + 9] == 'M' &&
                          s.s[s.i + 10] == 'E' &&
                          s.s[s.i + 11] == '-' &&
                          s.s[s.i + 12] == 'F' &&
                          s.s[s.i + 13] == 'R' &&
                          s.s[s.i + 14] == 'A' &&
                          s.s[s.i + 15] == 'G' &&
                          s.s[s.i + 16] == 'M' &&
                          s.s[s.i + 17] == 'E' &&
                          s.s[s.i + 18] == 'N' &&
                          s.s[s.i + 19] == 'T' &&
                          s.s[s.i + 20] == 'S' &&
                          s.IsTagNameEnd(21))
                {
                    s.i += 21;

                    // The parsed fragments object is assigned even before its end tag is checked,
                    // so a mismatch reported afterwards comes after the field is already set.
                    o.m_SHORT_NAME_FRAGMENTS = COM_FIND_SERVICE_GRANT_DESIGNSHORT_NAME_FRAGMENTS.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(23);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'S' ||
                                  s.s[s.i + 3] != 'H' ||
                                  s.s[s.i + 4] != 'O' ||
                                  s.s[s.i + 5] != 'R' ||
                                  s.s[s.i + 6] != 'T' ||
                                  s.s[s.i + 7] != '-' ||
                                  s.s[s.i + 8] != 'N' ||
                                  s.s[s.i + 9] != 'A' ||
                                  s.s[s.i + 10] != 'M' ||
                                  s.s[s.i + 11] != 'E' ||
                                  s.s[s.i + 12] != '-' ||
                                  s.s[s.i + 13] != 'F' ||
                                  s.s[s.i + 14] != 'R' ||
                                  s.s[s.i + 15] != 'A' ||
                                  s.s[s.i + 16] != 'G' ||
                                  s.s[s.i + 17] != 'M' ||
                                  s.s[s.i + 18] != 'E' ||
                                  s.s[s.i + 19] != 'N' ||
                                  s.s[s.i + 20] != 'T' ||
                                  s.s[s.i + 21] != 'S')
                            s.EndTagMismatch("SHORT-NAME-FRAGMENTS");

                        s.i += 22;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pop happens after the optional block whether or not the element was found.
                s.mX--;

                // ELEMENT LONG-NAME OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "LONG-NAME";

                // The sieve of 11 covers '<', the nine characters of LONG-NAME, and the
                // IsTagNameEnd position; the closing test below uses 12.
                s.SetSieve(11);

                // A child out of order is not found by its own test. If it appears after a later
                // sibling, no remaining test matches it, and it stays unconsumed for the caller's
                // end-tag check to meet.
                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'L' &&
                          s.s[s.i + 2] == 'O' &&
                          s.s[s.i + 3] == 'N' &&
                          s.s[s.i + 4] == 'G' &&
                          s.s[s.i + 5] == '-' &&
                          s.s[s.i + 6] == 'N' &&
                          s.s[s.i + 7] == 'A' &&
                          s.s[s.i + 8] == 'M' &&
                          s.s[s.i + 9] == 'E' &&
                          s.IsTagNameEnd(10))
                {
                    s.i += 10;

                    o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(12);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'L' ||
                                  s.s[s.i + 3] != 'O' ||
                                  s.s[s.i + 4] != 'N' ||
                                  s.s[s.i + 5] != 'G' ||
                                  s.s[s.i + 6] != '-' ||
                                  s.s[s.i + 7] != 'N' ||
                                  s.s[s.i + 8] != 'A' ||
                                  s.s[s.i + 9] != 'M' ||
                                  s.s[s.i + 10] != 'E')
                            s.EndTagMismatch("LONG-NAME");

                        s.i += 11;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT DESC OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "DESC";

                // The sieve of 6 covers '<', the four characters of DESC, and the IsTagNameEnd
                // position.
                s.SetSieve(6);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'D' &&
                          s.s[s.i + 2] == 'E' &&
                          s.s[s.i + 3] == 'S' &&
                          s.s[s.i + 4] == 'C' &&
                          s.IsTagNameEnd(5))
                {
                    s.i += 5;

                    // The description is parsed as MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, the same
                    // type name WriteXmlBody passes for DESC.
                    o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(7);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'D' ||
                                  s.s[s.i + 3] != 'E' ||
                                  s.s[s.i + 4] != 'S' ||
                                  s.s[s.i + 5] != 'C')
                            s.EndTagMismatch("DESC");

                        s.i += 6;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT CATEGORY OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "CATEGORY";

                // The sieve of 10 covers '<', the eight characters of CATEGORY, and the
                // IsTagNameEnd position; the closing test uses 11.
                s.SetSieve(10);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'C' &&
                          s.s[s.i + 2] == 'A' &&
                          s.s[s.i + 3] == 'T' &&
                          s.s[s.i + 4] == 'E' &&
                          s.s[s.i + 5] == 'G' &&
                          s.s[s.i + 6] == 'O' &&
                          s.s[s.i + 7] == 'R' &&
                          s.s[s.i + 8] == 'Y' &&
                          s.IsTagNameEnd(9))
                {
                    s.i += 9;

                    o.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(11);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'C' ||
                                  s.s[s.i + 3] != 'A' ||
                                  s.s[s.i + 4] != 'T' ||
                                  s.s[s.i + 5] != 'E' ||
                                  s.s[s.i + 6] != 'G' ||
                                  s.s[s.i + 7] != 'O' ||
                                  s.s[s.i + 8] != 'R' ||
                                  s.s[s.i + 9] != 'Y')
                            s.EndTagMismatch("CATEGORY");

                        s.i += 10;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Pops CATEGORY; ADMIN-DATA is tried next at the same nesting slot.
                s.mX--;

                // ELEMENT ADMIN-DATA OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "ADMIN-DATA";

                s.SetSieve(12);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'A' &&
                          s.s[s.i + 2] == 'D' &&
                          s.s[s.i + 3] == 'M' &&
                          s.s[s.i + 4] == 'I' &&
                          s.s[s.i + 5] == 'N' &&
                          s.s[s.i + 6] == '-' &&
                          s.s[s.i + 7] == 'D' &&
                          s.s[s.i + 8] == 'A' &&
                          s.s[s.i + 9] == 'T' &&
                          s.s[s.i + 10] == 'A' &&
                          s.IsTagNameEnd(11))
                {
                    s.i += 11;

                    // The static FromXml is reached through the namespace-qualified type name, and
                    // the result lands in the inherited field.
                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(13);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'A' ||
                                  s.s[s.i + 3] != 'D' ||
                                  s.s[s.i + 4] != 'M' ||
                                  s.s[s.i + 5] != 'I' ||
                                  s.s[s.i + 6] != 'N' ||
                                  s.s[s.i + 7] != '-' ||
                                  s.s[s.i + 8] != 'D' ||
                                  s.s[s.i + 9] != 'A' ||
                                  s.s[s.i + 10] != 'T' ||
                                  s.s[s.i + 11] != 'A')
                            s.EndTagMismatch("ADMIN-DATA");

                        s.i += 12;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT INTRODUCTION OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "INTRODUCTION";

                // The sieve of 14 covers '<', the twelve characters of INTRODUCTION, and the
                // IsTagNameEnd position.
                s.SetSieve(14);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'I' &&
                          s.s[s.i + 2] == 'N' &&
                          s.s[s.i + 3] == 'T' &&
                          s.s[s.i + 4] == 'R' &&
                          s.s[s.i + 5] == 'O' &&
                          s.s[s.i + 6] == 'D' &&
                          s.s[s.i + 7] == 'U' &&
                          s.s[s.i + 8] == 'C' &&
                          s.s[s.i + 9] == 'T' &&
                          s.s[s.i + 10] == 'I' &&
                          s.s[s.i + 11] == 'O' &&
                          s.s[s.i + 12] == 'N' &&
                          s.IsTagNameEnd(13))
                {
                    s.i += 13;

                    // The introduction is parsed as DOCUMENTATION_BLOCK, matching the type name
                    // used when writing.
                    o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(15);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'I' ||
                                  s.s[s.i + 3] != 'N' ||
                                  s.s[s.i + 4] != 'T' ||
                                  s.s[s.i + 5] != 'R' ||
                                  s.s[s.i + 6] != 'O' ||
                                  s.s[s.i + 7] != 'D' ||
                                  s.s[s.i + 8] != 'U' ||
                                  s.s[s.i + 9] != 'C' ||
                                  s.s[s.i + 10] != 'T' ||
                                  s.s[s.i + 11] != 'I' ||
                                  s.s[s.i + 12] != 'O' ||
                                  s.s[s.i + 13] != 'N')
                            s.EndTagMismatch("INTRODUCTION");

                        s.i += 14;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT ANNOTATIONS OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "ANNOTATIONS";

                s.SetSieve(13);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'A' &&
                          s.s[s.i + 2] == 'N' &&
                          s.s[s.i + 3] == 'N' &&
                          s.s[s.i + 4] == 'O' &&
                          s.s[s.i + 5] == 'T' &&
                          s.s[s.i + 6] == 'A' &&
                          s.s[s.i + 7] == 'T' &&
                          s.s[s.i + 8] == 'I' &&
                          s.s[s.i + 9] == 'O' &&
                          s.s[s.i + 10] == 'N' &&
                          s.s[s.i + 11] == 'S' &&
                          s.IsTagNameEnd(12))
                {
                    s.i += 12;

                    // The annotations object is read here and written back without a type name
                    // argument.
                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(14);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'A' ||
                                  s.s[s.i + 3] != 'N' ||
                                  s.s[s.i + 4] != 'N' ||
                                  s.s[s.i + 5] != 'O' ||
                                  s.s[s.i + 6] != 'T' ||
                                  s.s[s.i + 7] != 'A' ||
                                  s.s[s.i + 8] != 'T' ||
                                  s.s[s.i + 9] != 'I' ||
                                  s.s[s.i + 10] != 'O' ||
                                  s.s[s.i + 11] != 'N' ||
                                  s.s[s.i + 12] != 'S')
                            s.EndTagMismatch("ANNOTATIONS");

                        s.i += 13;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT VARIATION-POINT OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "VARIATION-POINT";

                // The sieve of 17 covers '<', the fifteen characters of VARIATION-POINT, and the
                // IsTagNameEnd position; the closing test uses 18.
                s.SetSieve(17);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'V' &&
                          s.s[s.i + 2] == 'A' &&
                          s.s[s.i + 3] == 'R' &&
                          s.s[s.i + 4] == 'I' &&
                          s.s[s.i + 5] == 'A' &&
                          s.s[s.i + 6] == 'T' &&
                          s.s[s.i + 7] == 'I' &&
                          s.s[s.i + 8] == 'O' &&
                          s.s[s.i + 9] == 'N' &&
                          s.s[s.i + 10] == '-' &&
                          s.s[s.i + 11] == 'P' &&
                          s.s[s.i + 12] == 'O' &&
                          s.s[s.i + 13] == 'I' &&
                          s.s[s.i + 14] == 'N' &&
                          s.s[s.i + 15] == 'T' &&
                          s.IsTagNameEnd(16))
                {
                    s.i += 16;

                    // VARIATION-POINT must come after ANNOTATIONS and before PROCESS-DESIGN-REF to
                    // be found, the order WriteXmlBody also uses.
                    o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(18);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'V' ||
                                  s.s[s.i + 3] != 'A' ||
                                  s.s[s.i + 4] != 'R' ||
                                  s.s[s.i + 5] != 'I' ||
                                  s.s[s.i + 6] != 'A' ||
                                  s.s[s.i + 7] != 'T' ||
                                  s.s[s.i + 8] != 'I' ||
                                  s.s[s.i + 9] != 'O' ||
                                  s.s[s.i + 10] != 'N' ||
                                  s.s[s.i + 11] != '-' ||
                                  s.s[s.i + 12] != 'P' ||
                                  s.s[s.i + 13] != 'O' ||
                                  s.s[s.i + 14] != 'I' ||
                                  s.s[s.i + 15] != 'N' ||
                                  s.s[s.i + 16] != 'T')
                            s.EndTagMismatch("VARIATION-POINT");

                        s.i += 17;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT PROCESS-DESIGN-REF OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "PROCESS-DESIGN-REF";

                // The sieve of 20 covers '<', the eighteen characters of PROCESS-DESIGN-REF, and
                // the IsTagNameEnd position.
                s.SetSieve(20);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'P' &&
                          s.s[s.i + 2] == 'R' &&
                          s.s[s.i + 3] == 'O' &&
                          s.s[s.i + 4] == 'C' &&
                          s.s[s.i + 5] == 'E' &&
                          s.s[s.i + 6] == 'S' &&
                          s.s[s.i + 7] == 'S' &&
                          s.s[s.i + 8] == '-' &&
                          s.s[s.i + 9] == 'D' &&
                          s.s[s.i + 10] == 'E' &&
                          s.s[s.i + 11] == 'S' &&
                          s.s[s.i + 12] == 'I' &&
                          s.s[s.i + 13] == 'G' &&
                          s.s[s.i + 14] == 'N' &&
                          s.s[s.i + 15] == '-' &&
                          s.s[s.i + 16] == 'R' &&
                          s.s[s.i + 17] == 'E' &&
                          s.s[s.i + 18] == 'F' &&
                          s.IsTagNameEnd(19))
                {
                    s.i += 19;

                    // The reference is parsed by the property's own nested type, the same type
                    // WriteXmlBody names when writing it.
                    o.m_PROCESS_DESIGN_REF = COM_FIND_SERVICE_GRANT_DESIGNPROCESS_DESIGN_REF.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(21);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'P' ||
                                  s.s[s.i + 3] != 'R' ||
                                  s.s[s.i + 4] != 'O' ||
                                  s.s[s.i + 5] != 'C' ||
                                  s.s[s.i + 6] != 'E' ||
                                  s.s[s.i + 7] != 'S' ||
                                  s.s[s.i + 8] != 'S' ||
                                  s.s[s.i + 9] != '-' ||
                                  s.s[s.i + 10] != 'D' ||
                                  s.s[s.i + 11] != 'E' ||
                                  s.s[s.i + 12] != 'S' ||
                                  s.s[s.i + 13] != 'I' ||
                                  s.s[s.i + 14] != 'G' ||
                                  s.s[s.i + 15] != 'N' ||
                                  s.s[s.i + 16] != '-' ||
                                  s.s[s.i + 17] != 'R' ||
                                  s.s[s.i + 18] != 'E' ||
                                  s.s[s.i + 19] != 'F')
                            s.EndTagMismatch("PROCESS-DESIGN-REF");

                        s.i += 20;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                s.mX--;

                // ELEMENT REQUIRED-SERVICE-PORT-IREF OF COM-FIND-SERVICE-GRANT-DESIGN

                s.SkipWhite();

                s.mX++;

                s.mO[s.mX] = "REQUIRED-SERVICE-PORT-IREF";

                // The sieve of 28 covers '<', the twenty-six characters of
                // REQUIRED-SERVICE-PORT-IREF, and the IsTagNameEnd position. The closing test uses
                // 29: '</', the twenty-six characters, and one more.
                s.SetSieve(28);

                if (s.s[s.i] == '<' &&
                          s.s[s.i + 1] == 'R' &&
                          s.s[s.i + 2] == 'E' &&
                          s.s[s.i + 3] == 'Q' &&
                          s.s[s.i + 4] == 'U' &&
                          s.s[s.i + 5] == 'I' &&
                          s.s[s.i + 6] == 'R' &&
                          s.s[s.i + 7] == 'E' &&
                          s.s[s.i + 8] == 'D' &&
                          s.s[s.i + 9] == '-' &&
                          s.s[s.i + 10] == 'S' &&
                          s.s[s.i + 11] == 'E' &&
                          s.s[s.i + 12] == 'R' &&
                          s.s[s.i + 13] == 'V' &&
                          s.s[s.i + 14] == 'I' &&
                          s.s[s.i + 15] == 'C' &&
                          s.s[s.i + 16] == 'E' &&
                          s.s[s.i + 17] == '-' &&
                          s.s[s.i + 18] == 'P' &&
                          s.s[s.i + 19] == 'O' &&
                          s.s[s.i + 20] == 'R' &&
                          s.s[s.i + 21] == 'T' &&
                          s.s[s.i + 22] == '-' &&
                          s.s[s.i + 23] == 'I' &&
                          s.s[s.i + 24] == 'R' &&
                          s.s[s.i + 25] == 'E' &&
                          s.s[s.i + 26] == 'F' &&
                          s.IsTagNameEnd(27))
                {
                    s.i += 27;

                    // The instance reference is parsed as
                    // R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF, the same type name used when
                    // writing.
                    o.m_REQUIRED_SERVICE_PORT_IREF = R_PORT_PROTOTYPE_IN_EXECUTABLE_INSTANCE_REF.FromXml(s, out bool bChildScanEndTag);

                    if (bChildScanEndTag)
                    {
                        s.SetSieve(29);

                        if (s.s[s.i] != '<' ||
                                  s.s[s.i + 1] != '/' ||
                                  s.s[s.i + 2] != 'R' ||
                                  s.s[s.i + 3] != 'E' ||
                                  s.s[s.i + 4] != 'Q' ||
                                  s.s[s.i + 5] != 'U' ||
                                  s.s[s.i + 6] != 'I' ||
                                  s.s[s.i + 7] != 'R' ||
                                  s.s[s.i + 8] != 'E' ||
                                  s.s[s.i + 9] != 'D' ||
                                  s.s[s.i + 10] != '-' ||
                                  s.s[s.i + 11] != 'S' ||
                                  s.s[s.i + 12] != 'E' ||
                                  s.s[s.i + 13] != 'R' ||
                                  s.s[s.i + 14] != 'V' ||
                                  s.s[s.i + 15] != 'I' ||
                                  s.s[s.i + 16] != 'C' ||
                                  s.s[s.i + 17] != 'E' ||
                                  s.s[s.i + 18] != '-' ||
                                  s.s[s.i + 19] != 'P' ||
                                  s.s[s.i + 20] != 'O' ||
                                  s.s[s.i + 21] != 'R' ||
                                  s.s[s.i + 22] != 'T' ||
                                  s.s[s.i + 23] != '-' ||
                                  s.s[s.i + 24] != 'I' ||
                                  s.s[s.i + 25] != 'R' ||
                                  s.s[s.i + 26] != 'E' ||
                                  s.s[s.i + 27] != 'F')
                            s.EndTagMismatch("REQUIRED-SERVICE-PORT-IREF");

                        s.i += 28;

                        if (s.s[s.i] == '>')
                            s.i += 1;
                        else
                            s.SkipToTagEnd();
                    }
                }
                // Last pop; mX is back to its value on entry.
                s.mX--;
                // Whitespace after the last child is consumed, so the caller finds its own end tag
                // at s.i.
                s.SkipWhite();
            }
            else
            {
                // After a self-closed start tag only trailing whitespace is skipped; no child
                // field is set.
                s.SkipWhite();
            }
            // Returns the object with whatever was found. When bScanEndTag is true, matching the
            // element's end tag is left to the caller.
            return o;
        }
    }
}
