/*
 * Serializes one diagnostic read-scaling-data-by-identifier model element to XML text and parses
 * it back from a character buffer. ToXml hands the whole element to an internal writer, which
 * emits the start tag with optional S, T and UUID attributes, then each non-null child element in
 * a fixed order, then the end tag. FromXml wraps the string in an XmlStreamScanner and passes it
 * to epn. epn reads the attributes and then, when the start tag is not self-closing, tries each
 * child element once, in the same order the writer emits them, and hands each child's body to that
 * child type's static reader. The writer and the reader share only that element order and the tag
 * names, so a new child must be added at the same position in both.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER;
namespace ValreRex.ASLL
{
    using system = global::System;

    #region DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER
    #region Serializer declaration
    /// <summary>
    /// Besides the members reached through the base type, each instance holds one fragments object,
    /// one variation point and three references. Every one of these is a plain mutable reference,
    /// and null means the element is absent to both the writer and the reader.
    /// </summary>
    public class DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER : ARIdentifiable
    {
        #region Fields
        /// <summary>
        /// Name fragments to generate the SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        /// <summary>
        /// Tailoring of AUTOSAR model elements for variant handling
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;

        /// <summary>
        /// Link to the Access Permission that is required to execute the SERVICE-ID and SUB-FUNCTION.
        /// </summary>
        protected DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;

        /// <summary>
        /// Link to Diagnostic Data identifier of the YYYY.
        /// </summary>
        protected DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF m_DATA_IDENTIFIER_REF;

        /// <summary>
        /// Link to a class containing the Scaling Data to be read.
        /// </summary>
        protected DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERREAD_SCALING_DATA_CLASS_REF m_READ_SCALING_DATA_CLASS_REF;
        #endregion
        #region Properties
        /// <summary>
        /// Name fragments to generate the SHORT-NAME.
        /// </summary>
        public DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            // Returns the stored fragments object as is; while it is null, the writer emits no
            // SHORT-NAME-FRAGMENTS element.
            get { return m_SHORT_NAME_FRAGMENTS; }
            // Stores the reference as given, with no copy or check; assigning null drops the
            // element from the next ToXml output.
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        /// <summary>
        /// Tailoring of AUTOSAR model elements for variant handling
        /// </summary>
        public VARIATION_POINT VARIATION_POINT
        {
            // When non-null, this is written after ANNOTATIONS and before the three references,
            // the same slot in which epn looks for it.
            get { return m_VARIATION_POINT; }
            // Stored without validation; null omits VARIATION-POINT on write.
            set { m_VARIATION_POINT = value; }
        }

        /// <summary>
        /// Link to the Access Permission that is required to execute the SERVICE-ID and SUB-FUNCTION.
        /// </summary>
        public DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF ACCESS_PERMISSION_REF
        {
            // A null reference here means no ACCESS-PERMISSION-REF element is written or was read.
            get { return m_ACCESS_PERMISSION_REF; }
            // Assignment replaces the reference outright; the previous object is not touched.
            set { m_ACCESS_PERMISSION_REF = value; }
        }

        /// <summary>
        /// Link to Diagnostic Data identifier of the YYYY.
        /// </summary>
        public DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF DATA_IDENTIFIER_REF
        {
            // Null until set or until epn finds a DATA-IDENTIFIER-REF element in the body.
            get { return m_DATA_IDENTIFIER_REF; }
            // Stored as given; null omits the element from ToXml output.
            set { m_DATA_IDENTIFIER_REF = value; }
        }

        /// <summary>
        /// Link to a class containing the Scaling Data to be read.
        /// </summary>
        public DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERREAD_SCALING_DATA_CLASS_REF READ_SCALING_DATA_CLASS_REF
        {
            // The last child written and the last candidate epn tries, so it must follow every
            // other child in the text.
            get { return m_READ_SCALING_DATA_CLASS_REF; }
            // Stored as given; null omits READ-SCALING-DATA-CLASS-REF on write.
            set { m_READ_SCALING_DATA_CLASS_REF = value; }
        }
        #endregion
        #region XML writer
        /// <inheritdoc />
        public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The same static call opens both public entry points, ToXml and FromXml, before any
            // writing or scanning takes place.
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // Writes the complete element, from start tag to end tag, through the internal writer
            // below, which code elsewhere in the assembly can also call directly because it is
            // internal.
            this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // Appends a carriage return and line feed after the closing tag, so text written
            // through ToXml ends with a line break.
            sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
        }
        /// <summary>
        /// Writes the element in three stages. It first computes a length figure, then opens the
        /// start tag with its optional attributes, then emits each non-null child through that
        /// child's own ToXml with a fixed tag and type name before closing with sTag. sTag is read
        /// for its Length before anything is written, so a null tag throws NullReferenceException
        /// before any output.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The figure is a sum of fixed constants, plus sTag's length, plus eight per character
            // of each non-null attribute value. For a 42-character sTag and no attributes it is 5
            // + 42 + 5 + 5 + 8 + 42 + 12 = 119; an S value of "ab" adds 16, giving 135.
            int length = 0x05;
            length += sTag.Length;
            length += 0x05;
            // A null S contributes zero here, just as the writer below skips that attribute
            // entirely.
            length += m_S == null ? 0 : m_S.Length * 8;
            length += 0x05;
            // T is weighted like S: a three-character T adds 24 to the figure.
            length += m_T == null ? 0 : m_T.Length * 8;
            length += 0x08;
            // UUID follows the same rule; its constant before it is 8, where S and T each have 5.
            length += m_UUID == null ? 0 : m_UUID.Length * 8;
            length += 0x2A;
            length += 0x0C;
            // The total is cast to uint and handed to the writer before any character of this
            // element is emitted.
            sbXml.__n25847212264bcb4a2fbc2383((uint)length);
            // The start tag uses the caller's tag name rather than a fixed one, so the same object
            // can be written under any element name.
            sbXml.__n34ba19e9bfdbd1b774bd8080('<');
            sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
            // xsi:type is added whenever the caller's expected type differs from this element's
            // own type name, including when sType is null. When the two strings are equal by
            // ordinal value, the attribute is omitted.
            if (sType != "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER")
            {
                // The attribute text is emitted as one literal, with a leading space, ahead of S,
                // T and UUID.
                sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER\"");
            }
            // Attributes appear in the order S, T, UUID, and a null value omits the whole
            // attribute, its name and quotes included.
            if (m_S != null)
            {
                // The name, equals sign and opening quote are written as literal text, and the
                // value is written by a separate call between them and the closing quote.
                sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
                sbXml.__n3a49d911419a67196df561c9(m_S);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // Same pattern as S, so T always follows S when both are set.
            if (m_T != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
                sbXml.__n3a49d911419a67196df561c9(m_T);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // UUID is the last attribute; the reader accepts the three in any order, so this order
            // matters only for the shape of the output.
            if (m_UUID != null)
            {
                sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
                sbXml.__n3a49d911419a67196df561c9(m_UUID);
                sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
            }
            // The start tag is always closed with '>' followed by CR LF, even when no child
            // follows, so this writer never produces a self-closing tag; epn accepts both forms.
            sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
            // Written only when non-null. epn requires SHORT-NAME as the first element of any body
            // that follows a plain '>', so it must be set for this output to be read back by epn.
            if (m_SHORT_NAME != null)
            {
                // The tag and the type name are fixed here, so the identifier is always written
                // under SHORT-NAME regardless of sTag.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            // The fragments and annotations writers are called with a tag only, while every other
            // child also receives a type name.
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            // LONG-NAME through ANNOTATIONS are held in fields not declared in this class and
            // reached through the base type. They are written with the tag and type names passed
            // here.
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                // DESC is written with a type name that differs from its tag, so the child writer
                // receives both separately.
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY != null)
            {
                // CATEGORY sits between DESC and ADMIN-DATA; epn tries it at the same position.
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA != null)
            {
                // The tag and type name are identical for ADMIN-DATA.
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION != null)
            {
                // INTRODUCTION is written as a documentation block under its own tag.
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                // The last of the base members; only this class's own members follow.
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            // This class's own members start here: VARIATION-POINT, then the three references in a
            // fixed order.
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Each reference's type argument is this element's type name joined directly to the
            // child's tag, in the same way the reference class names join the two.
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERACCESS-PERMISSION-REF");
            }
            // DATA-IDENTIFIER-REF must stay between the access permission and the scaling data
            // class reference, because epn tries the three in that order.
            if (m_DATA_IDENTIFIER_REF != null)
            {
                m_DATA_IDENTIFIER_REF.ToXml(sbXml, "DATA-IDENTIFIER-REF", "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERDATA-IDENTIFIER-REF");
            }
            // The final child; nothing else is written between it and the end tag.
            if (m_READ_SCALING_DATA_CLASS_REF != null)
            {
                m_READ_SCALING_DATA_CLASS_REF.ToXml(sbXml, "READ-SCALING-DATA-CLASS-REF", "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIERREAD-SCALING-DATA-CLASS-REF");
            }
            // Closes the element with the same sTag the start tag used, so the start and end names
            // always agree.
            sbXml.__n6d83278b37037cb5896dce68(sTag);
        }
        #endregion
        #region XML reader
        /// <summary>
        /// Converts an XML string to a <see cref="ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER"/> object.
        /// </summary>
        /// <param name="sXml">
        /// An XML string.
        /// </param>
        /// <returns>
        /// A <see cref="ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER"/> object that is represented by the XML string.
        /// </returns>
        public static global::ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER FromXml(string sXml)
        {
            // Same call as at the start of ToXml, made before the scanner is built.
            global::d.h.oop.__n27e57941036901c1dd22e0d4();
            // The scanner is created over the whole string with this element's tag name and a
            // false flag. The using block disposes it whether epn returns or throws.
            using (var scanner =
                new global::Native.XmlStreamScanner(sXml, "DIAGNOSTIC-READ-SCALING-DATA-BY-IDENTIFIER", false))
            {
                // epn's end-tag flag is discarded, and the parsed object is returned as is.
                return DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER.epn(scanner, out _);
            }
        }

        /// <summary>
        /// Reads one element whose '&lt;' and tag name have already been consumed, starting at its
        /// attribute list, and returns a new object filled from it. The out flag tells the caller
        /// whether it still has a closing tag to match: it is true after a plain '&gt;', and after
        /// '/&gt;' it takes whatever the scanner call returns. All matching compares UTF-16 text in
        /// place through raw pointer reads of several characters at a time, against constants whose
        /// text the trailing comments give.
        /// </summary>
        internal static unsafe DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER epn(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // A fresh object on every call; each field stays null unless its attribute or element
            // is found.
            var o = new global::ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIER();
            // Per-call flags so that a repeated S, T or UUID throws DuplicateAttribute instead of
            // replacing the first value.
            bool bHasS = false, bHasT = false, bHasUUID = false;
            // Each pass tries the three known attribute names at the cursor and restarts the loop
            // after a match; the loop stops at '>' or '/>'. Any other text is handed to the
            // scanner call at the end of the loop before the next pass.
            while (true) // "S", "T", "UUID", "/".
            {
                // Called at the top of every pass, before the buffer is read. The next call
                // receives 5, the longest text compared in this pass, "UUID=".
                s.__n5e747b5623309ecb8547ce49();
                s.__n25847212264bcb4a2fbc2383(5);
                // The attribute name under test is stored on the scanner before each comparison,
                // and the field is reset to null once the loop ends.
                s.__n24ab43d3dfc57203cd8291af = "S";
                // One uint read covers two UTF-16 characters, so the name and '=' are matched in a
                // single compare. Offsets on the buffer pointer count characters, not bytes, as
                // the +1 reads later in this method show.
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x003D0053u) // "S="
                {
                    // Skips both matched characters before the duplicate check, so the cursor
                    // already sits past 'S=' when a duplicate is reported.
                    s.__nfbf985a0b409cfd823ca7453 += 0x02;
                    if (bHasS)
                    {
                        // Throwing here stops the whole parse; the first S value is left on the
                        // discarded object.
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value reader is called with the cursor just past '=', and its result is
                    // stored directly in the field.
                    o.m_S = s.__n895a7a184db74916e849a5ff();
                    bHasS = true;
                    // Restarts the pass so that S, T and UUID can appear in any order and any
                    // number of other attributes can sit between them.
                    continue;
                }
                // The name field is overwritten before each candidate, so after a failed S test it
                // already holds "T".
                s.__n24ab43d3dfc57203cd8291af = "T";
                // Same two-character compare as for S.
                if ((*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x003D0054u) // "T="
                {
                    s.__nfbf985a0b409cfd823ca7453 += 0x02;
                    if (bHasT)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.__nc56c8504fd170a4b9af90909);
                    }
                    // The value is read the same way as S and stored in the T field.
                    o.m_T = s.__n895a7a184db74916e849a5ff();
                    bHasT = true;
                    continue;
                }
                s.__n24ab43d3dfc57203cd8291af = "UUID";
                // The first test examines a single character, so most attributes fail cheaply. The
                // second ORs the difference of the four-character read with the difference of the
                // fifth character, and the result is zero only when all five characters match
                // exactly.
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) == 0x55u && // "U"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) - 0x0044004900550055L |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x04)) - 0x00003Du) == 0) // "UUID" "="
                {
                    // Skips all five matched characters, the name and '='.
                    s.__nfbf985a0b409cfd823ca7453 += 0x05;
                    if (bHasUUID)
                    {
                        throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.DuplicateAttribute, "UUID", s.__nc56c8504fd170a4b9af90909);
                    }
                    // As with S and T, the stored value is whatever the value reader returns.
                    o.m_UUID = s.__n895a7a184db74916e849a5ff();
                    bHasUUID = true;
                    continue;
                }
                // '/>' is checked as two separate character reads. Either ending leaves the cursor
                // on its first character for the code after the loop.
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) || // ">"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x2Fu && *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x3Eu)) // "/>"
                {
                    break;
                }
                // The loop relies on this call to advance the cursor or throw, because the next
                // pass would otherwise re-test the same characters.
                s.__n81a45d805e05f83160c284ff();
            }
            // Reset to null once the attributes are done.
            s.__n24ab43d3dfc57203cd8291af = null;
            // Assumed true; only the self-closing path below can change it.
            bScanEndTag = true;
            // A plain '>' means the element has a body: the cursor steps over it and the children
            // are read.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
            {
                // One character is skipped, so the cursor lands right after '>'.
                s.__nfbf985a0b409cfd823ca7453 += 0x01;
            }
            else
            {
                // For '/>', the scanner call decides the flag. When it yields false, all child
                // reading is skipped and the object holds only its attributes.
                bScanEndTag = s.__nfe493f531edc16447b242354();
            }
            // Children are tried once each, in the writer's order. SHORT-NAME is the only required
            // child; when an optional element is absent, the next candidate is tested at the same
            // cursor.
            if (bScanEndTag) // implicit "SHORT-NAME"
            {
                // This call precedes every child test, both here and before each later candidate.
                s.__n5e747b5623309ecb8547ce49();
                // The depth counter is raised and the expected element name stored at that depth;
                // the counter is lowered again once the candidate has been handled. The scanner's
                // name array therefore holds the child being read in a single slot that each
                // candidate reuses.
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
                // Twelve is the length of '<SHORT-NAME>', the text the following test inspects.
                s.__n25847212264bcb4a2fbc2383(12);
                // The '<' and first-letter checks reject most other elements before the wide
                // reads. The OR of differences over characters 1 to 10 is zero only on an exact
                // name match, and the final call, given offset 11 (the character right after the
                // name), must return true as well.
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x53u) && // "S"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x0041004E002D0054L |
                    (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09)) - 0x0045004Du) == 0 && // "SHOR" "T-NA" "ME"
                    (s.__nc8d19c0233e2ff22d8e08c18(0x0B))) // "<SHORT-NAME>"
                {
                    // Advances past '<' and the ten-character name, 11 characters in all, leaving
                    // the cursor at what follows the name for IDENTIFIER's reader.
                    s.__nfbf985a0b409cfd823ca7453 += 0x0B;
                    bool bEndShortName;
                    // The child reader reports through its out flag whether this method still has
                    // to match the closing tag.
                    o.m_SHORT_NAME = global::ValreRex.ASLL.IDENTIFIER.aed(s, out bEndShortName);
                    // When the flag is false, no closing tag is checked and parsing continues with
                    // the next candidate.
                    if (bEndShortName) // "</SHORT-NAME>"
                    {
                        // Thirteen is the length of '</SHORT-NAME>'.
                        s.__n25847212264bcb4a2fbc2383(13);
                        // Characters 0 and 1 must be '</' and characters 2 to 11 the name; any
                        // difference makes the OR nonzero.
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0052004F00480053L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x0041004E002D0054L |
                            (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A)) - 0x0045004Du) != 0) // "SHOR" "T-NA" "ME"
                        {
                            // On a mismatch the expected name is passed to the scanner, and the
                            // code below still advances as if the name had matched.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
                        }
                        // Twelve skips '</' plus the ten-character name, landing where '>' is
                        // expected.
                        s.__nfbf985a0b409cfd823ca7453 += 0x0c;
                        // A '>' right after the name is consumed directly; anything else is left
                        // to the scanner call below.
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                else
                {
                    // A body that does not begin with SHORT-NAME throws UnknownElement naming
                    // SHORT-NAME, even when a later child is present.
                    throw new global::ValreRex.Xml.Helper.XmlScanException(global::ValreRex.Xml.Helper.Error.UnknownElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
                }
                // The depth drops back before the next candidate raises it again.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
                // 22 is the length of '<SHORT-NAME-FRAGMENTS>'. This tag and '<SHORT-NAME>' share
                // characters 0 to 10, so the first two checks pass for both, and the read at
                // offset 9 (characters 9 to 12, "ME-F") tells them apart.
                s.__n25847212264bcb4a2fbc2383(22);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x53u) && // "S"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0052004F00480053L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x0041004E002D0054L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09) - 0x0046002D0045004DL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0D) - 0x004D004700410052L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x11) - 0x00530054004E0045L) == 0 && // "SHOR" "T-NA" "ME-F" "RAGM" "ENTS"
                    (s.__nc8d19c0233e2ff22d8e08c18(0x15))) // "<SHORT-NAME-FRAGMENTS>"
                {
                    // 0x15 = 21 characters: '<' plus the 20-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 0x15;
                    bool bEndShortNameFragments;
                    // Parsed by the fragments type's own reader, which receives the cursor just
                    // past the name.
                    o.m_SHORT_NAME_FRAGMENTS = global::ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERSHORT_NAME_FRAGMENTS.epj(s, out bEndShortNameFragments);
                    if (bEndShortNameFragments) // "</SHORT-NAME-FRAGMENTS>"
                    {
                        // 23 is the length of '</SHORT-NAME-FRAGMENTS>', which is '</' plus 20
                        // characters plus '>'.
                        s.__n25847212264bcb4a2fbc2383(23);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0052004F00480053L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x0041004E002D0054L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A) - 0x0046002D0045004DL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0E) - 0x004D004700410052L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x12) - 0x00530054004E0045L) != 0) // "SHOR" "T-NA" "ME-F" "RAGM" "ENTS"
                        {
                            // Same mismatch handling as for SHORT-NAME; the advance below still
                            // happens.
                            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
                        }
                        // 0x16 = 22 skips '</' and the 20-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 0x16;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // From here to the end, each candidate repeats the same steps: raise the depth,
                // store the name, test the open tag, read the body, and optionally match the
                // closing tag.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
                s.__n422bc3492ff34cb974613531++;
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
                // 11 is the length of '<LONG-NAME>'. The nine-character name is compared in two
                // four-character reads and one single-character read.
                s.__n25847212264bcb4a2fbc2383(11);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x4Cu) && // "L"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0047004E004F004CL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x004D0041004E002DL |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09)) - 0x45u) == 0 && // "LONG" "-NAM" "E"
                    (s.__nc8d19c0233e2ff22d8e08c18(10))) // "<LONG-NAME>"
                {
                    // 10 = '<' plus the nine-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 10;
                    bool bEndLongName;
                    // The long name reader leaves the cursor where this method looks for the
                    // closing tag.
                    o.m_LONG_NAME = global::ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.aeo(s, out bEndLongName);
                    if (bEndLongName) // "</LONG-NAME>"
                    {
                        // 12 is the length of '</LONG-NAME>'.
                        s.__n25847212264bcb4a2fbc2383(12);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0047004E004F004CL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x004D0041004E002DL |
                            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A)) - 0x45u) != 0) // "LONG" "-NAM" "E"
                        {
                            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
                        }
                        // 0x0b = 11 skips '</' and LONG-NAME.
                        s.__nfbf985a0b409cfd823ca7453 += 0x0b;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                // DESC is short enough that one 8-byte read covers the whole name; 6 is the length
                // of '<DESC>'.
                s.__n25847212264bcb4a2fbc2383(6);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x44u) && // "D"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0043005300450044L) == 0 && // "DESC"
                    (s.__nc8d19c0233e2ff22d8e08c18(5))) // "<DESC>"
                {
                    // 5 = '<' plus the four-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 5;
                    bool bEndDesc;
                    // The overview paragraph reader parses the body and reports whether a closing
                    // tag follows.
                    o.m_DESC = global::ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bEndDesc);
                    if (bEndDesc) // "</DESC>"
                    {
                        // 7 is the length of '</DESC>'.
                        s.__n25847212264bcb4a2fbc2383(7);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0043005300450044L) != 0) // "DESC"
                        {
                            s.__ne0e72642323c3b9944a1ee93("DESC");
                        }
                        // 6 skips '</DESC', leaving the cursor on the expected '>'.
                        s.__nfbf985a0b409cfd823ca7453 += 0x06;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                // 10 is the length of '<CATEGORY>'; two four-character reads cover the name.
                s.__n25847212264bcb4a2fbc2383(10);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x43u) && // "C"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045005400410043L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x00590052004F0047L) == 0 && // "CATE" "GORY"
                    (s.__nc8d19c0233e2ff22d8e08c18(9))) // "<CATEGORY>"
                {
                    // 9 = '<' plus the eight-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 9;
                    bool bEndCategory;
                    o.m_CATEGORY = global::ValreRex.ASLL.CATEGORY_STRING.afb(s, out bEndCategory);
                    if (bEndCategory) // "</CATEGORY>"
                    {
                        // 11 is the length of '</CATEGORY>'.
                        s.__n25847212264bcb4a2fbc2383(11);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0045005400410043L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x00590052004F0047L) != 0) // "CATE" "GORY"
                        {
                            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
                        }
                        // 0x0a = 10 skips '</' and the eight-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 0x0a;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                // 12 is the length of '<ADMIN-DATA>'. The name is compared in two long reads and a
                // final two-character read.
                s.__n25847212264bcb4a2fbc2383(12);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x41u) && // "A"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049004D00440041L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x00410044002D004EL |
                    (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09)) - 0x00410054u) == 0 && // "ADMI" "N-DA" "TA"
                    (s.__nc8d19c0233e2ff22d8e08c18(11))) // "<ADMIN-DATA>"
                {
                    // 11 = '<' plus the ten-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 11;
                    bool bEndAdminData;
                    o.m_ADMIN_DATA = global::ValreRex.ASLL.ADMIN_DATA.agd(s, out bEndAdminData);
                    if (bEndAdminData) // "</ADMIN-DATA>"
                    {
                        // 13 is the length of '</ADMIN-DATA>'.
                        s.__n25847212264bcb4a2fbc2383(13);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0049004D00440041L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x00410044002D004EL |
                            (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A)) - 0x00410054u) != 0) // "ADMI" "N-DA" "TA"
                        {
                            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
                        }
                        // 0x0c = 12: '</' plus the ten characters of ADMIN-DATA.
                        s.__nfbf985a0b409cfd823ca7453 += 0x0c;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                // 14 is the length of '<INTRODUCTION>'; its twelve-character name fits exactly in
                // three four-character reads.
                s.__n25847212264bcb4a2fbc2383(14);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x49u) && // "I"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x00520054004E0049L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x004300550044004FL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09) - 0x004E004F00490054L) == 0 && // "INTR" "ODUC" "TION"
                    (s.__nc8d19c0233e2ff22d8e08c18(13))) // "<INTRODUCTION>"
                {
                    // 13 = '<' plus twelve characters.
                    s.__nfbf985a0b409cfd823ca7453 += 13;
                    bool bEndIntroduction;
                    o.m_INTRODUCTION = global::ValreRex.ASLL.DOCUMENTATION_BLOCK.afx(s, out bEndIntroduction);
                    if (bEndIntroduction) // "</INTRODUCTION>"
                    {
                        // 15 is the length of '</INTRODUCTION>'.
                        s.__n25847212264bcb4a2fbc2383(15);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x00520054004E0049L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x004300550044004FL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A) - 0x004E004F00490054L) != 0) // "INTR" "ODUC" "TION"
                        {
                            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
                        }
                        // 14 = '</' plus the twelve-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 14;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                // ANNOTATIONS shares its first letter with ADMIN-DATA and ACCESS-PERMISSION-REF,
                // so the single-character test passes for all three, and the read of characters 1
                // to 4 separates them. 13 is the length of '<ANNOTATIONS>'.
                s.__n25847212264bcb4a2fbc2383(13);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x41u) && // "A"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x004F004E004E0041L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x0049005400410054L |
                    (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09)) - 0x004E004Fu |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0B)) - 0x53u) == 0 && // "ANNO" "TATI" "ON" "S"
                    (s.__nc8d19c0233e2ff22d8e08c18(12))) // "<ANNOTATIONS>"
                {
                    // 12 = '<' plus the eleven-character name.
                    s.__nfbf985a0b409cfd823ca7453 += 12;
                    bool bEndAnnotations;
                    // The annotations reader is called the same way as the others, even though its
                    // writer takes no type name.
                    o.m_ANNOTATIONS = global::ValreRex.ASLL.ANNOTATIONS.ohw(s, out bEndAnnotations);
                    if (bEndAnnotations) // "</ANNOTATIONS>"
                    {
                        // 14 is the length of '</ANNOTATIONS>'.
                        s.__n25847212264bcb4a2fbc2383(14);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x004F004E004E0041L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x0049005400410054L |
                            (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A)) - 0x004E004Fu |
                            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0C)) - 0x53u) != 0) // "ANNO" "TATI" "ON" "S"
                        {
                            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
                        }
                        // 0x0d = 13 skips '</' and the eleven-character name.
                        s.__nfbf985a0b409cfd823ca7453 += 0x0d;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                // 17 is the length of '<VARIATION-POINT>'. The 15-character name needs three long
                // reads, a two-character read and a one-character read.
                s.__n25847212264bcb4a2fbc2383(17);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x56u) && // "V"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0049005200410056L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x004F004900540041L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09) - 0x004F0050002D004EL |
                    (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0D)) - 0x004E0049u |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0F)) - 0x54u) == 0 && // "VARI" "ATIO" "N-PO" "IN" "T"
                    (s.__nc8d19c0233e2ff22d8e08c18(16))) // "<VARIATION-POINT>"
                {
                    // 16 = '<' plus fifteen characters.
                    s.__nfbf985a0b409cfd823ca7453 += 16;
                    bool bEndVariationPoint;
                    o.m_VARIATION_POINT = global::ValreRex.ASLL.VARIATION_POINT.afy(s, out bEndVariationPoint);
                    if (bEndVariationPoint) // "</VARIATION-POINT>"
                    {
                        // 18 is the length of '</VARIATION-POINT>'.
                        s.__n25847212264bcb4a2fbc2383(18);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0049005200410056L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x004F004900540041L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A) - 0x004F0050002D004EL |
                            (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0E)) - 0x004E0049u |
                            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x10)) - 0x54u) != 0) // "VARI" "ATIO" "N-PO" "IN" "T"
                        {
                            s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
                        }
                        // 0x11 = 17 = 2 + 15.
                        s.__nfbf985a0b409cfd823ca7453 += 0x11;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ACCESS-PERMISSION-REF";
                // 23 is the length of '<ACCESS-PERMISSION-REF>'; the 21-character name is compared
                // in five long reads and one single-character read.
                s.__n25847212264bcb4a2fbc2383(23);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x41u) && // "A"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0045004300430041L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x0050002D00530053L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09) - 0x0049004D00520045L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0D) - 0x004F004900530053L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x11) - 0x00450052002D004EL |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x15)) - 0x46u) == 0 && // "ACCE" "SS-P" "ERMI" "SSIO" "N-RE" "F"
                    (s.__nc8d19c0233e2ff22d8e08c18(22))) // "<ACCESS-PERMISSION-REF>"
                {
                    // 22 = '<' plus 21 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 22;
                    bool bEndAccessPermissionRef;
                    // The reference type's own reader parses the body.
                    o.m_ACCESS_PERMISSION_REF = global::ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERACCESS_PERMISSION_REF.epk(s, out bEndAccessPermissionRef);
                    if (bEndAccessPermissionRef) // "</ACCESS-PERMISSION-REF>"
                    {
                        // 24 is the length of '</ACCESS-PERMISSION-REF>'.
                        s.__n25847212264bcb4a2fbc2383(24);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0045004300430041L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x0050002D00530053L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A) - 0x0049004D00520045L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0E) - 0x004F004900530053L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x12) - 0x00450052002D004EL |
                            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x16)) - 0x46u) != 0) // "ACCE" "SS-P" "ERMI" "SSIO" "N-RE" "F"
                        {
                            s.__ne0e72642323c3b9944a1ee93("ACCESS-PERMISSION-REF");
                        }
                        // 0x17 = 23 = 2 + 21.
                        s.__nfbf985a0b409cfd823ca7453 += 0x17;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DATA-IDENTIFIER-REF";
                // 21 is the length of '<DATA-IDENTIFIER-REF>'. The 19-character name ends with a
                // two-character read and a one-character read after four long reads.
                s.__n25847212264bcb4a2fbc2383(21);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x44u) && // "D"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0041005400410044L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x004500440049002DL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09) - 0x004600490054004EL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0D) - 0x002D005200450049L |
                    (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x11)) - 0x00450052u |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x13)) - 0x46u) == 0 && // "DATA" "-IDE" "NTIF" "IER-" "RE" "F"
                    (s.__nc8d19c0233e2ff22d8e08c18(20))) // "<DATA-IDENTIFIER-REF>"
                {
                    // 20 = '<' plus 19 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 20;
                    bool bEndDataIdentifierRef;
                    o.m_DATA_IDENTIFIER_REF = global::ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERDATA_IDENTIFIER_REF.epl(s, out bEndDataIdentifierRef);
                    if (bEndDataIdentifierRef) // "</DATA-IDENTIFIER-REF>"
                    {
                        // 22 is the length of '</DATA-IDENTIFIER-REF>'.
                        s.__n25847212264bcb4a2fbc2383(22);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0041005400410044L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x004500440049002DL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A) - 0x004600490054004EL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0E) - 0x002D005200450049L |
                            (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x12)) - 0x00450052u |
                            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x14)) - 0x46u) != 0) // "DATA" "-IDE" "NTIF" "IER-" "RE" "F"
                        {
                            s.__ne0e72642323c3b9944a1ee93("DATA-IDENTIFIER-REF");
                        }
                        // 21 = 2 + 19, landing where '>' is expected.
                        s.__nfbf985a0b409cfd823ca7453 += 21;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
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
                s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "READ-SCALING-DATA-CLASS-REF";
                // 29 is the length of '<READ-SCALING-DATA-CLASS-REF>', the longest tag this method
                // matches; the 27-character name takes six long reads plus two shorter reads.
                s.__n25847212264bcb4a2fbc2383(29);
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Cu) && // "<"
                    (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) == 0x52u) && // "R"
                    (*(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 1) - 0x0044004100450052L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x05) - 0x004100430053002DL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x09) - 0x0047004E0049004CL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0D) - 0x005400410044002DL |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x11) - 0x004C0043002D0041L |
                    *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x15) - 0x002D005300530041L |
                    (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x19)) - 0x00450052u |
                    (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x1B)) - 0x46u) == 0 && // "READ" "-SCA" "LING" "-DAT" "A-CL" "ASS-" "RE" "F"
                    (s.__nc8d19c0233e2ff22d8e08c18(28))) // "<READ-SCALING-DATA-CLASS-REF>"
                {
                    // 28 = '<' plus 27 characters.
                    s.__nfbf985a0b409cfd823ca7453 += 28;
                    bool bEndReadScalingDataClassRef;
                    o.m_READ_SCALING_DATA_CLASS_REF = global::ValreRex.ASLL.DIAGNOSTIC_READ_SCALING_DATA_BY_IDENTIFIERREAD_SCALING_DATA_CLASS_REF.epm(s, out bEndReadScalingDataClassRef);
                    if (bEndReadScalingDataClassRef) // "</READ-SCALING-DATA-CLASS-REF>"
                    {
                        // 30 is the length of '</READ-SCALING-DATA-CLASS-REF>'.
                        s.__n25847212264bcb4a2fbc2383(30);
                        if (((uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453)) - 0x002F003Cu | // "</"
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x02) - 0x0044004100450052L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x06) - 0x004100430053002DL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0A) - 0x0047004E0049004CL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x0E) - 0x005400410044002DL |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x12) - 0x004C0043002D0041L |
                            *(long*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x16) - 0x002D005300530041L |
                            (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x1A)) - 0x00450052u |
                            (uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 + 0x1C)) - 0x46u) != 0) // "READ" "-SCA" "LING" "-DAT" "A-CL" "ASS-" "RE" "F"
                        {
                            s.__ne0e72642323c3b9944a1ee93("READ-SCALING-DATA-CLASS-REF");
                        }
                        // 0x1d = 29 = 2 + 27.
                        s.__nfbf985a0b409cfd823ca7453 += 0x1d;
                        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453) == 0x3Eu) // ">"
                        {
                            s.__nfbf985a0b409cfd823ca7453 += 0x01;
                        }
                        else
                        {
                            s.__nf4a8642634f5dd9ed1159f35();
                        }
                    }
                }
                // After the last candidate, the depth is back to its value on entry to the child
                // section, and the scanner is called once more. This method never matches its own
                // closing tag; that is left to the caller, guided by the out flag.
                s.__n422bc3492ff34cb974613531--;
                s.__n5e747b5623309ecb8547ce49();
            }
            else
            {
                // With no body, the same scanner call is made without any child test, and every
                // child field stays null.
                s.__n5e747b5623309ecb8547ce49();
            }
            // The object is returned even when optional children were absent. Exceptions come from
            // the duplicate-attribute and missing-SHORT-NAME checks here, or from the scanner and
            // child readers.
            return o;
        }
        #endregion
    }
    #endregion
    #endregion
}
