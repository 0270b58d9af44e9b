/*
 * Writes a DIAGNOSTIC-CONNECTION element as XML text and reads one back from a UTF-16 character
 * buffer. ToXml hands the work to __n2db1beb22c24b1d2b270bcc3, which writes the start tag, an
 * optional xsi:type and the S, T and UUID attributes, then each non-null child in a fixed order,
 * then the end tag. FromXml wraps the text in a global::Native.XmlStreamScanner and calls dsd. dsd
 * loops over the attributes, then tries each child element once, in the same order the writer
 * uses. Child values are read by static methods on their own types, which use the same scanner, so
 * the scanner's character index and depth counter are state shared down the whole element tree.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_CONNECTION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// ASLL Class DIAGNOSTIC-CONNECTION
    /// </summary>
    public class DIAGNOSTIC_CONNECTION : ARIdentifiable
    {
        /// <summary>
        /// ASLL Class declaration class variables
        /// </summary>
        protected DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Child values declared by this class, in addition to the inherited SHORT-NAME, LONG-NAME,
        /// DESC and similar members. Each field stays null until it is set through its property or
        /// filled by dsd. A null field is left out of the output entirely.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        protected DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS m_FUNCTIONAL_REQUEST_REFS;
        protected DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS m_PERIODIC_RESPONSE_UUDT_REFS;
        protected DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF m_PHYSICAL_REQUEST_REF;
        protected DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF m_RESPONSE_ON_EVENT_REF;
        protected DIAGNOSTIC_CONNECTIONRESPONSE_REF m_RESPONSE_REF;

        /// <summary>
        /// ASLL Class declaration class properties
        /// </summary>
        public DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }
        /// <summary>
        /// Plain accessors with no checks. Assigning null makes the next ToXml skip that child
        /// element. Assigning a value makes ToXml write it in its fixed slot, whatever order the
        /// properties were set in.
        /// </summary>
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }
        public DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS FUNCTIONAL_REQUEST_REFS { get { return m_FUNCTIONAL_REQUEST_REFS; } set { m_FUNCTIONAL_REQUEST_REFS = value; } }
        public DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS PERIODIC_RESPONSE_UUDT_REFS { get { return m_PERIODIC_RESPONSE_UUDT_REFS; } set { m_PERIODIC_RESPONSE_UUDT_REFS = value; } }
        public DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF PHYSICAL_REQUEST_REF { get { return m_PHYSICAL_REQUEST_REF; } set { m_PHYSICAL_REQUEST_REF = value; } }
        public DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF RESPONSE_ON_EVENT_REF { get { return m_RESPONSE_ON_EVENT_REF; } set { m_RESPONSE_ON_EVENT_REF = value; } }
        public DIAGNOSTIC_CONNECTIONRESPONSE_REF RESPONSE_REF { get { return m_RESPONSE_REF; } set { m_RESPONSE_REF = value; } }

        /// <summary>
        /// Leaves every field null. dsd depends on this: an optional element that is absent from
        /// the input simply stays null in the returned object.
        /// </summary>
        public DIAGNOSTIC_CONNECTION()
        {
        }

        /// <summary>
        /// ASLL Class declaration method ToXml
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writes the complete element, then adds a carriage return and line feed after its end
            // tag. A parent that writes several elements in a row therefore gets each one on its
            // own line.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break. sTag is the name used for both the
        /// start tag and the end tag. sType only decides whether an xsi:type attribute is written.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the output size as fixed overhead, plus the tag length, plus eight per
            // character of each attribute value that is present. Example: tag
            // DIAGNOSTIC-CONNECTION (21 chars), no S or T, and a 36-char UUID gives
            // 5+21+5+0+5+0+8+288+21+12 = 365.
            int capacity = 5 + sTag.Length + 5 + (m_S != null ? (m_S.Length * 8) : 0) + 5 + (m_T != null ? (m_T.Length * 8) : 0) + 8 + (m_UUID != null ? (m_UUID.Length * 8) : 0) + 21 + 12;

            // The estimate is handed to the writer as an unsigned count before the first character
            // is written.
            sbXml.__n25847212264bcb4a2fbc2383((uint)capacity);
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is written only when the caller's sType differs from this class's own type
            // name. A call with sType "DIAGNOSTIC-CONNECTION" produces a plain start tag with only
            // the attributes below.
            if (sType != "DIAGNOSTIC-CONNECTION")
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-CONNECTION\"");
            }

            // Attribute values are written through __n3a49d911419a67196df561c9, while fixed markup
            // goes through __n34ba19e9bfdbd1b774bd8080. A null attribute is left out, together
            // with its name and quotes.
            if (m_S != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('"');
            }

            // The start tag is closed and followed by a line break before any child is written.
            // Even an object with every child null is therefore written as an open and close tag
            // pair, never as a self-closing tag.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // SHORT-NAME is written only when it is set. When the element has content, dsd throws
            // MISSING_ELEMENT if SHORT-NAME is absent, so an object written without it will not
            // read back through FromXml.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Children are written in the same order that dsd tries them. dsd checks each name
            // exactly once, in sequence, so moving one of these blocks without moving the matching
            // block in dsd would stop dsd from matching the moved element.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS, ANNOTATIONS and the two REFS collections are written with
                // only a tag argument. The other children also receive a type name.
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

            // INTRODUCTION, ANNOTATIONS and VARIATION-POINT continue the same fixed sequence that
            // dsd reads.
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
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // From here to the end, the children are the fields declared in this class. The ones
            // above come through inheritance.
            if (m_FUNCTIONAL_REQUEST_REFS != null)
            {
                m_FUNCTIONAL_REQUEST_REFS.ToXml(sbXml, "FUNCTIONAL-REQUEST-REFS");
            }

            if (m_PERIODIC_RESPONSE_UUDT_REFS != null)
            {
                m_PERIODIC_RESPONSE_UUDT_REFS.ToXml(sbXml, "PERIODIC-RESPONSE-UUDT-REFS");
            }

            // The three single-reference children are given a type name made of this class's name
            // joined to the element name.
            if (m_PHYSICAL_REQUEST_REF != null)
            {
                m_PHYSICAL_REQUEST_REF.ToXml(sbXml, "PHYSICAL-REQUEST-REF", "DIAGNOSTIC-CONNECTIONPHYSICAL-REQUEST-REF");
            }

            if (m_RESPONSE_ON_EVENT_REF != null)
            {
                m_RESPONSE_ON_EVENT_REF.ToXml(sbXml, "RESPONSE-ON-EVENT-REF", "DIAGNOSTIC-CONNECTIONRESPONSE-ON-EVENT-REF");
            }

            if (m_RESPONSE_REF != null)
            {
                m_RESPONSE_REF.ToXml(sbXml, "RESPONSE-REF", "DIAGNOSTIC-CONNECTIONRESPONSE-REF");
            }

            // The end tag reuses sTag, so a caller that picks a different tag name still gets a
            // matching pair.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }

        /// <summary>
        /// Parses a string whose root element name is passed to the scanner as
        /// DIAGNOSTIC-CONNECTION. The using block disposes the scanner both when dsd returns and
        /// when it throws XmlScanException.
        /// </summary>
        public static DIAGNOSTIC_CONNECTION FromXml(string sXml)
        {
            d.h.oop.__n27e57941036901c1dd22e0d4();
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-CONNECTION", false))
            {
                // The end-tag flag is discarded, because a top-level caller only needs the object.
                return dsd(scanner, out _);
            }
        }

        /// <summary>
        /// Reads one element, with the scanner placed inside the start tag where attributes may
        /// begin. bScanEndTag is set to true only when the child-element section below is entered;
        /// otherwise no child is read.
        /// </summary>
        internal static unsafe DIAGNOSTIC_CONNECTION dsd(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            DIAGNOSTIC_CONNECTION result = new DIAGNOSTIC_CONNECTION();

            // One flag per known attribute. A second occurrence of the same name throws
            // DUPLICATE_ATTRIBUTE instead of overwriting the first value.
            bool bSFound = false;
            bool bTFound = false;
            bool bUUIDFound = false;

            // Each pass handles one attribute. The loop exits only through the break on '>' or
            // '/>'; duplicates and any failure inside the scanner calls leave it by exception.
            while (true)
            {
                // __n5e747b5623309ecb8547ce49 runs before every attribute test here and before
                // every child-element test below.
                s.__n5e747b5623309ecb8547ce49();

                // Called with 5. The widest test in this pass, the UUID check, reads exactly five
                // characters, so the same count covers every read before the next call.
                s.__n25847212264bcb4a2fbc2383(5);

                // The name of the attribute under test is stored on the scanner before each
                // comparison. It is cleared to null once the attribute loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // Reads the two UTF-16 characters at the current index as one 32-bit value and
                // compares it with a constant. On a match, the index moves past both characters
                // before the value is read.
                if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0053)
                {
                    s.__nfbf985a0b409cfd823ca7453 += 2;

                    if (bSFound)
                    {
                        throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
                    }

                    // The value returned by __n895a7a184db74916e849a5ff is stored as read. The
                    // flag is set only after the read succeeds.
                    result.m_S = s.__n895a7a184db74916e849a5ff();
                    bSFound = true;
                }
                else
                {
                    // Same two-character test and two-character advance as for S, but against a
                    // different constant.
                    s.__n24ab43d3dfc57203cd8291af = "T";
                    if (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003D0054)
                    {
                        s.__nfbf985a0b409cfd823ca7453 += 2;

                        if (bTFound)
                        {
                            throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
                        }

                        result.m_T = s.__n895a7a184db74916e849a5ff();
                        bTFound = true;
                    }
                    else
                    {
                        s.__n24ab43d3dfc57203cd8291af = "UUID";
                        // The UUID test starts with a one-character check, then reads four
                        // characters as one 64-bit value and a fifth as a 16-bit value. The two
                        // differences are OR-ed together, so the result is zero only when all five
                        // characters match.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x0055 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x0044004900550055L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) - 0x003D)) == 0)
                        {
                            // Moves past all five characters that were just compared, so the value
                            // read starts right after them.
                            s.__nfbf985a0b409cfd823ca7453 += 5;

                            if (bUUIDFound)
                            {
                                throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "UUID", s.__nc56c8504fd170a4b9af90909);
                            }

                            result.m_UUID = s.__n895a7a184db74916e849a5ff();
                            bUUIDFound = true;
                        }
                        else
                        {
                            // No known attribute matched. '>' or '/>' ends the attribute list,
                            // leaving the index on that character. The second character is read
                            // only when the first one is '/'. Any other attribute goes to
                            // __n81a45d805e05f83160c284ff, and the loop tries again.
                            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>' || (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '/' && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == '>'))
                            {
                                break;
                            }

                            s.__n81a45d805e05f83160c284ff();
                        }
                    }
                }
            }

            // Attribute matching is finished, so the attribute-name slot is cleared before the
            // child elements are handled.
            s.__n24ab43d3dfc57203cd8291af = null;
            bScanEndTag = true;
            // A plain '>' is consumed here and the child elements follow. For '/>' and any other
            // character, the scanner call below returns the flag that decides whether children are
            // read.
            if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
            {
                s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }

            if (bScanEndTag)
            {

                s.__n5e747b5623309ecb8547ce49();
                // Enters one nesting level and records the expected child name in the name slot at
                // the new depth.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // The argument is one more than the number of characters the following test reads.
                // SHORT-NAME has 10 characters: the test covers the leading character plus the
                // name, 11 in all, and the call asks for 12.
                s.__n25847212264bcb4a2fbc2383(12);
                // A one-character check rejects most non-matches before the wider packed reads.
                // The subtract-and-OR form is zero only when every packed word equals its
                // constant. The match also requires __nc8d19c0233e2ff22d8e08c18(11) to return
                // true.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0053 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0045004D)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    // The IDENTIFIER parser continues from the same scanner. When bAdvanced is
                    // false, no closing tag is checked here.
                    result.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.aed(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        // The closing test reads 12 characters: two leading characters plus the
                        // 10-character name. The call asks for one more, 13.
                        s.__n25847212264bcb4a2fbc2383(13);
                        // Compares the first two characters as a 32-bit value, then the name in
                        // packed words. Any difference leads to a call to
                        // __ne0e72642323c3b9944a1ee93 with the element name.
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004E002D0054L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0045004D)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }

                        // Moves past the two leading characters and the 10-character name, 12 in
                        // all.
                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        // A '>' directly after the closing name is consumed. Anything else goes to
                        // __nf4a8642634f5dd9ed1159f35.
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that must be present once the element has
                    // content. Every other child is optional and stays null when absent.
                    throw new XmlScanException(Error.MISSING_ELEMENT, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }

                // Depth is lowered and then raised again around the next
                // __n5e747b5623309ecb8547ce49 call, so each sibling reuses the same slot in
                // __n47583fe7b7ca5a7c666238e6 and overwrites the name stored there.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS has 20 characters. The opening test reserves 22 and
                // consumes 21. The closing test reserves 23 and consumes 22.
                s.__n25847212264bcb4a2fbc2383(22);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0053 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0041004E002D0054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0046002D0045004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004D004700410052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x00530054004E0045L) == 0) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    // The fragments collection is parsed by its own type's static method. Its
                    // absence is not an error.
                    result.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.DIAGNOSTIC_CONNECTIONSHORT_NAME_FRAGMENTS.drt(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0052004F00480053L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0041004E002D0054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0046002D0045004DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004D004700410052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x00530054004E0045L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                // LONG-NAME has 9 characters, giving 11 and 10 for the opening test and 12 and 11
                // for the closing test.
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                s.__n25847212264bcb4a2fbc2383(11);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x004C && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0047004E004F004CL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004D0041004E002DL | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0045)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(10))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    // The multilanguage long name parser reads all of its own content before
                    // control returns here.
                    result.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0047004E004F004CL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004D0041004E002DL | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0045)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 11;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
                s.__n25847212264bcb4a2fbc2383(6);
                // DESC has only 4 characters, so a single 64-bit read after the one-character
                // check covers the whole name. The counts are 6 and 5 for the opening test and 7
                // and 6 for the closing test.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0044 && (*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0043005300450044L) == 0 && s.__nc8d19c0233e2ff22d8e08c18(5))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    result.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(7);
                        // For this short name, the closing test needs only the two-character word
                        // plus one 64-bit word.
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0043005300450044L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 6;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
                // CATEGORY has 8 characters, which fit in two 64-bit words. The counts are 10 and
                // 9 for the opening test and 11 and 10 for the closing test.
                s.__n25847212264bcb4a2fbc2383(10);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0043 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0045005400410043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00590052004F0047L) == 0) && s.__nc8d19c0233e2ff22d8e08c18(9))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    result.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.afb(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0045005400410043L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00590052004F0047L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 10;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
                // ADMIN-DATA has 10 characters: two 64-bit words plus one 32-bit word. The counts
                // are 12 and 11 for the opening test and 13 and 12 for the closing test.
                s.__n25847212264bcb4a2fbc2383(12);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0041 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0049004D00440041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00410044002D004EL | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x00410054)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(11))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0049004D00440041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00410044002D004EL | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x00410054)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 12;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
                // INTRODUCTION has 12 characters, read as three 64-bit words. The counts are 14
                // and 13 for the opening test and 15 and 14 for the closing test.
                s.__n25847212264bcb4a2fbc2383(14);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0049 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x00520054004E0049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004300550044004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E004F00490054L) == 0) && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    result.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x00520054004E0049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004300550044004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E004F00490054L) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
                // ANNOTATIONS has 11 characters, read as two 64-bit words, one 32-bit word and one
                // 16-bit word. The counts are 13 and 12 for the opening test and 14 and 13 for the
                // closing test.
                s.__n25847212264bcb4a2fbc2383(13);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0041 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x0049005400410054L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004E004F) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 11) * 2) - 0x0053)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(12))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x0049005400410054L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004E004F) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2) - 0x0053)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 13;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
                // VARIATION-POINT has 15 characters. The counts are 17 and 16 for the opening test
                // and 18 and 17 for the closing test.
                s.__n25847212264bcb4a2fbc2383(17);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0056 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0049005200410056L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004F004900540041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004F0050002D004EL | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004E0049) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 15) * 2) - 0x0054)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(16))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0049005200410056L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004F004900540041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004F0050002D004EL | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004E0049) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 16) * 2) - 0x0054)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 17;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "FUNCTIONAL-REQUEST-REFS";
                // FUNCTIONAL-REQUEST-REFS has 23 characters, the second longest name here. The
                // counts are 25 and 24 for the opening test and 26 and 25 for the closing test.
                s.__n25847212264bcb4a2fbc2383(25);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0046 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0043004E00550046L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004E004F00490054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x0052002D004C0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x0045005500510045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x0052002D00540053L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x00460045) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 23) * 2) - 0x0053)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(24))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 24;
                    result.m_FUNCTIONAL_REQUEST_REFS = ValreRex.ASLL.DIAGNOSTIC_CONNECTIONFUNCTIONAL_REQUEST_REFS.drw(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(26);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0043004E00550046L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004E004F00490054L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x0052002D004C0041L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x0045005500510045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x0052002D00540053L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x00460045) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 24) * 2) - 0x0053)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("FUNCTIONAL-REQUEST-REFS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 25;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PERIODIC-RESPONSE-UUDT-REFS";
                // PERIODIC-RESPONSE-UUDT-REFS has 27 characters, the longest name here, read as
                // six 64-bit words plus 32-bit and 16-bit tails. The counts are 29 and 28 for the
                // opening test and 30 and 29 for the closing test.
                s.__n25847212264bcb4a2fbc2383(29);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0050 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0049005200450050L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004300490044004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x005300450052002DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x0053004E004F0050L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x00550055002D0045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x0052002D00540044L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 25) * 2) - 0x00460045) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 27) * 2) - 0x0053)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(28))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 28;
                    result.m_PERIODIC_RESPONSE_UUDT_REFS = ValreRex.ASLL.DIAGNOSTIC_CONNECTIONPERIODIC_RESPONSE_UUDT_REFS.drz(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(30);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0049005200450050L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004300490044004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x005300450052002DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x0053004E004F0050L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x00550055002D0045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x0052002D00540044L | (*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 26) * 2) - 0x00460045) | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 28) * 2) - 0x0053)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("PERIODIC-RESPONSE-UUDT-REFS");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 29;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "PHYSICAL-REQUEST-REF";
                // PHYSICAL-REQUEST-REF has 20 characters, exactly five 64-bit words. The counts
                // are 22 and 21 for the opening test and 23 and 22 for the closing test.
                s.__n25847212264bcb4a2fbc2383(22);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0050 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0053005900480050L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x004C004100430049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x005100450052002DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x0054005300450055L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x004600450052002DL) == 0) && s.__nc8d19c0233e2ff22d8e08c18(21))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 21;
                    result.m_PHYSICAL_REQUEST_REF = ValreRex.ASLL.DIAGNOSTIC_CONNECTIONPHYSICAL_REQUEST_REF.dsa(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0053005900480050L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x004C004100430049L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x005100450052002DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x0054005300450055L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x004600450052002DL) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("PHYSICAL-REQUEST-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 22;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RESPONSE-ON-EVENT-REF";
                // RESPONSE-ON-EVENT-REF has 21 characters. The counts are 23 and 22 for the
                // opening test and 24 and 23 for the closing test. Its first two packed words
                // equal those of RESPONSE-REF, so the later words separate the two names.
                s.__n25847212264bcb4a2fbc2383(23);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0052 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0050005300450052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00450053004E004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x002D004E004F002DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 13) * 2) - 0x004E004500560045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 17) * 2) - 0x00450052002D0054L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 21) * 2) - 0x0046)) == 0) && s.__nc8d19c0233e2ff22d8e08c18(22))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    result.m_RESPONSE_ON_EVENT_REF = ValreRex.ASLL.DIAGNOSTIC_CONNECTIONRESPONSE_ON_EVENT_REF.dsb(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(24);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0050005300450052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00450053004E004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x002D004E004F002DL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 14) * 2) - 0x004E004500560045L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 18) * 2) - 0x00450052002D0054L | (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 22) * 2) - 0x0046)) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("RESPONSE-ON-EVENT-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 23;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "RESPONSE-REF";
                // RESPONSE-REF has 12 characters. The counts are 14 and 13 for the opening test
                // and 15 and 14 for the closing test. Because it is tried last, a
                // RESPONSE-ON-EVENT-REF appearing after it in the input is not matched.
                s.__n25847212264bcb4a2fbc2383(14);
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == 0x003C && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 0x0052 && ((*(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) - 0x0050005300450052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 5) * 2) - 0x00450053004E004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 9) * 2) - 0x004600450052002DL) == 0) && s.__nc8d19c0233e2ff22d8e08c18(13))
                {
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    result.m_RESPONSE_REF = ValreRex.ASLL.DIAGNOSTIC_CONNECTIONRESPONSE_REF.dsc(s, out bool bAdvanced);
                    if (bAdvanced)
                    {
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) - 0x002F003CL) | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 2) * 2) - 0x0050005300450052L | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 6) * 2) - 0x00450053004E004FL | *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 10) * 2) - 0x004600450052002DL) != 0)
                        {
                            s.__ne0e72642323c3b9944a1ee93("RESPONSE-REF");
                        }

                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) == '>')
                        {
                            s.__nfbf985a0b409cfd823ca7453++;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }

                // This final decrement balances the increment made before SHORT-NAME, so the depth
                // counter returns to its value on entry.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // No child section: only the shared scanner call runs, and no MISSING_ELEMENT is
                // raised, so the result keeps null for SHORT-NAME and every other child.
                s.__n5e747b5623309ecb8547ce49();
            }

            // Returns the object with only the attributes and children that were found. Everything
            // else keeps the null set by the constructor.
            return result;
        }
    }
}
