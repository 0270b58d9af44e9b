/*
 * Converts one DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS XML element to and from an object that
 * holds three optional attributes and up to eleven child elements, seven of them in fields
 * inherited through ARIdentifiable. ToXml and WriteXml write the start tag, an optional xsi:type,
 * the S, T and UUID attributes and each non-null child in a fixed order, and each child writes
 * itself through its own ToXml. FromXml wraps a string in a scanner and calls Scan. Scan reads the
 * attributes in any order, then reads the children strictly in that same fixed order by comparing
 * raw UTF-16 code units in the scanner's buffer. It hands each child's content to that child
 * type's Scan and then checks the child's closing tag. Scan shares Position, Depth and TagStack
 * with the scanner and with every nested Scan, so each child step has to leave them consistent for
 * the next one.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS;
namespace ValreRex.ASLL
{
    using System;

    using ValreRex.Xml.Helper;

    /// <summary>
    /// Adds four child elements to the identifiable base. The S, T, UUID, SHORT_NAME, LONG_NAME,
    /// DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS fields used below are not declared
    /// here and come from the base class chain.
    /// </summary>
    public class DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS
      : ARIdentifiable
    {
        /// <summary>
        /// Optional child; null means the element had no SHORT-NAME-FRAGMENTS, and WriteXml then
        /// omits it.
        /// </summary>
        protected DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
          m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Optional child, scanned and written after ANNOTATIONS and before ACCESS-PERMISSION-REF.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        /// <summary>
        /// Optional reference child, written with its own tag type name,
        /// DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF.
        /// </summary>
        protected
          DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
          m_ACCESS_PERMISSION_REF;
        /// <summary>
        /// Despite the type's name, WriteXml tests this field against null, so a missing
        /// ACCESS-PERMISSION-VALIDITY is represented by null rather than by a default member.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
          m_ACCESS_PERMISSION_VALIDITY;
        /// <summary>
        /// The four properties read and write their fields directly with no checks, so setting one
        /// to null drops that child from the next WriteXml output.
        /// </summary>
        public
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS
            SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF
            ACCESS_PERMISSION_REF
        {
            get { return m_ACCESS_PERMISSION_REF; }
            set { m_ACCESS_PERMISSION_REF = value; }
        }

        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM
          ACCESS_PERMISSION_VALIDITY
        {
            get { return m_ACCESS_PERMISSION_VALIDITY; }
            set { m_ACCESS_PERMISSION_VALIDITY = value; }
        }

        /// <summary>
        /// Public entry for writing this object as an element named sTag. sType is the type name
        /// the enclosing slot expects, and it decides whether an xsi:type attribute is added.
        /// </summary>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Runs before anything is appended, so if it throws, the writer is left unchanged.
            RuntimeGuard.Verify();
            WriteXml(sbXml, sTag, sType);
            // This line break comes after whatever WriteEndTag writes, and it is added only on the
            // ToXml path; a caller that uses WriteXml directly does not get it.
            sbXml.Append('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag, the attributes, the children in Scan's order and the end tag, with
        /// no trailing line break. Child objects append straight into the same writer.
        /// </summary>
        internal void WriteXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            // Size estimate for the start tag only. Worked example: sTag of 7 characters, S and T
            // null, UUID of 36 characters gives 5+7+5+0+5+0+8+288+41+12 = 371. Null attributes
            // contribute only their fixed terms.
            int iLength = 5 + sTag.Length + 5
              + (m_S != null ? m_S.Length * 8 : 0) + 5
              + (m_T != null ? m_T.Length * 8 : 0) + 8
              + (m_UUID != null ? m_UUID.Length * 8 : 0) + 41 + 12;
            // Called before any append, so the attribute writes below use space requested once for
            // the whole start tag.
            sbXml.Reserve((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The string comparison is by value. When the caller's expected type name is anything
            // other than this class's own name, the element is marked with an explicit xsi:type so
            // a reader can tell which type it holds.
            if (sType != "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS")
            {
                sbXml.Append(
                  " xsi:type=\"DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS\"");
            }
            // A null attribute is left out entirely. An empty string is still written, as an empty
            // quoted value.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                // The value goes through AppendEscaped, while tag and attribute names are appended
                // as they are.
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with a separate end tag written later, so the element
            // never comes out in self-closed form, even when every child is null.
            sbXml.Append('>', '\r', '\n');
            // The child order from here to the end tag must match the order Scan reads them in.
            // Scan matches children strictly in sequence, so an element written out of place would
            // not be read back into its field.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT_NAME_FRAGMENTS, and ANNOTATIONS further down, are written with a tag name
                // only. The other children also receive the type name of their slot.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME",
                  "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC",
                  "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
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
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION",
                  "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT",
                  "VARIATION-POINT");
            }
            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF",
                  "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASSACCESS-PERMISSION-REF");
            }
            // Tested against null like the reference-typed children, so the enum wrapper is
            // written only when set.
            if (m_ACCESS_PERMISSION_VALIDITY != null)
            {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml,
                  "ACCESS-PERMISSION-VALIDITY",
                  "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }
            // Closes the element using the same tag name passed in, so start and end tags always
            // agree.
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is expected to be this element, and returns the
        /// object Scan fills.
        /// </summary>
        public static DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS FromXml(
            string sXml)
        {
            RuntimeGuard.Verify();
            // The scanner is created over the string with this element's name and a false flag.
            // The using block disposes it whether Scan returns normally or throws.
            using (XmlScanner scanner = new XmlScanner(sXml,
              "DIAGNOSTIC-WRITE-DATA-BY-IDENTIFIER-CLASS", false))
            {
                bool bScanEndTag;
                // Scan's signature requires bScanEndTag, but FromXml reads nothing further once
                // Scan returns the object.
                return Scan(scanner, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the scanner positioned just after this element's tag name, at its attribute
        /// area. It reads the attributes and then the children, and returns with Position after the
        /// last child it matched. This element's own closing tag is left unconsumed for the caller,
        /// which checks it the way this method checks each child's. Buffer is addressed as bytes at
        /// Position * 2, so Position counts two-byte UTF-16 code units.
        /// </summary>
        internal static unsafe DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS Scan(
          XmlScanner s, out bool bScanEndTag)
        {
            // Starts with every field null. Any attribute or optional child that is not found
            // stays null.
            DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS
              result = new
                DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASS();
            // One flag per known attribute, so a second occurrence of the same attribute throws
            // DuplicateAttribute instead of silently overwriting the first value.
            bool bScanTagS = false;
            bool bScanTagT = false;
            bool bScanTagUUID = false;
            // Attributes may come in any order. Each pass tests S, then T, then UUID, then the end
            // of the start tag, and skips anything else.
            for (;;)
            {
                s.SkipWhitespace();
                // Requested before the pointer reads below, which reach at most five code units
                // past Position in the UUID test.
                s.Reserve(5);
                // CurrentAttribute is set to the name being tried before each test, and it is
                // cleared once the loop ends.
                s.CurrentAttribute = "S";
                // The S test compares two code units, read as one uint, against a single constant.
                // On a match, Position advances past both.
                if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997779)
                {
                    s.Position += 2;
                    // The duplicate check runs after Position has moved, so the exception reports
                    // the location after the attribute name.
                    if (bScanTagS)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute,
                          "S", s.Location);
                    }
                    // ReadAttributeValue reads the value at the new Position, and the flag is set
                    // only once that read succeeds.
                    result.m_S = s.ReadAttributeValue();
                    bScanTagS = true;
                }
                else
                {
                    s.CurrentAttribute = "T";
                    // Same two-unit test as for S, with a different constant.
                    if (*(uint*)((byte*)s.Buffer + s.Position * 2) == 3997780)
                    {
                        s.Position += 2;
                        if (bScanTagT)
                        {
                            throw new XmlScanException(Error.DuplicateAttribute,
                              "T", s.Location);
                        }
                        result.m_T = s.ReadAttributeValue();
                        bScanTagT = true;
                    }
                    else
                    {
                        s.CurrentAttribute = "UUID";
                        // UUID takes a first-unit test, then a four-unit long and one more unit.
                        // Both differences are OR-ed together, so the result is zero only when
                        // every part matches. That makes five units in all, hence Position += 5.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 85
                          && (*(long*)((byte*)s.Buffer + s.Position * 2)
                          - 19140611954507861L
                          | *(ushort*)((byte*)s.Buffer + (s.Position + 4) * 2)
                          - 61) == 0)
                        {
                            s.Position += 5;
                            if (bScanTagUUID)
                            {
                                throw new XmlScanException(
                                  Error.DuplicateAttribute, "UUID", s.Location);
                            }
                            result.m_UUID = s.ReadAttributeValue();
                            bScanTagUUID = true;
                        }
                        else
                        {
                            // Ends the loop on either of the two start-tag endings tested here.
                            // Any other text that did not match S, T or UUID goes to
                            // SkipAttribute, so unknown attributes are ignored rather than
                            // rejected.
                            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62
                              || *(ushort*)((byte*)s.Buffer + s.Position * 2) == 47
                              && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2)
                              == 62)
                            {
                                break;
                            }
                            s.SkipAttribute();
                        }
                    }
                }
            }
            // Cleared so that errors raised while reading children are not tied to an attribute.
            s.CurrentAttribute = null;
            // Stays true on the one-unit fast path below. On the other path, ScanStartTagEnd's
            // result replaces it.
            bScanEndTag = true;
            if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
            {
                s.Position++;
            }
            else
            {
                // When this returns false, no children are read. Only whitespace is skipped, every
                // child stays null, and the caller is told through bScanEndTag that there is no
                // closing tag to check.
                bScanEndTag = s.ScanStartTagEnd();
            }
            if (bScanEndTag)
            {
                // Each child step follows the same pattern: skip whitespace, raise Depth, record
                // the expected name in TagStack, then test whether the next tag matches.
                s.SkipWhitespace();
                s.Depth++;
                // TagStack at this depth is overwritten for every child, so it always names the
                // child currently expected.
                s.TagStack[s.Depth] = "SHORT-NAME";
                // Twelve units cover the eleven compared for the tag plus the one IsTagNameEnd is
                // given.
                s.Reserve(12);
                // The tag compare checks a first unit and a second unit, then several packed words
                // whose differences are OR-ed so that any mismatch makes the result non-zero. The
                // words compared here also begin SHORT-NAME-FRAGMENTS, so telling the two apart
                // rests on IsTagNameEnd(11U).
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 83
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 23081287397408851L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 18296208496590932L
                  | *(uint*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 4522061u) == 0
                  && s.IsTagNameEnd(11U))
                {
                    // SHORT-NAME has 10 characters. The start-tag compare spans 11 units (one
                    // leading unit plus the name), so Position lands just after the name, where
                    // IDENTIFIER.Scan reads its attributes.
                    s.Position += 11;
                    bool bShortNameEndTag;
                    // The nested Scan consumes the child's attributes and content. It reports
                    // whether a separate closing tag follows.
                    result.m_SHORT_NAME = IDENTIFIER.Scan(s,
                      out bShortNameEndTag);
                    // When the child was closed in its start tag, there is no end tag to match and
                    // scanning moves on to the next child.
                    if (bShortNameEndTag)
                    {
                        // The end-tag compare spans 12 units (two leading units plus the
                        // 10-character name), and the thirteenth unit is the one tested for the
                        // fast close.
                        s.Reserve(13);
                        // The differences of a two-unit uint and the name words are OR-ed, and any
                        // mismatch throws with the expected name rather than the name actually
                        // found.
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 23081287397408851L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 18296208496590932L
                          | *(uint*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 4522061u) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME");
                        }
                        s.Position += 12;
                        // Fast path when the closing tag ends at once. Any other unit is handled
                        // by SkipToTagEnd.
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. If the next tag is anything else,
                    // including a later child, parsing fails with MissingElement.
                    throw new XmlScanException(Error.MissingElement,
                      "SHORT-NAME", s.Location);
                }
                // Depth is lowered to this element's level for the whitespace skip between
                // children, and then raised again for the next expected child. Over the whole
                // child section, Depth ends where it started.
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                // The second child is optional. If the next tag does not match, nothing is
                // consumed, the field stays null, and the same position is tested against the next
                // expected name.
                s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENTS";
                s.Reserve(22);
                // SHORT-NAME-FRAGMENTS has 20 characters, so the start compare spans 21 units
                // (Reserve(22), Position += 21) and the end compare spans 22 units (Reserve(23),
                // Position += 22).
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 83
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 23081287397408851L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 18296208496590932L
                  | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 19703441647796301L
                  | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2)
                  - 21673878153658450L
                  | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2)
                  - 23362783849349189L) == 0
                  && s.IsTagNameEnd(21U))
                {
                    s.Position += 21;
                    bool bShortNameFragmentsEndTag;
                    // The child's own Scan reads its list content; this method handles only the
                    // surrounding tags.
                    result.m_SHORT_NAME_FRAGMENTS =
                      DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSSHORT_NAME_FRAGMENTS.Scan(
                      s, out bShortNameFragmentsEndTag);
                    if (bShortNameFragmentsEndTag)
                    {
                        s.Reserve(23);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 23081287397408851L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 18296208496590932L
                          | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 19703441647796301L
                          | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2)
                          - 21673878153658450L
                          | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2)
                          - 23362783849349189L) != 0)
                        {
                            s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENTS");
                        }
                        s.Position += 22;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "LONG-NAME";
                s.Reserve(11);
                // LONG-NAME has 9 characters: start span 10, end span 11. Its content is read by
                // MULTILANGUAGE_LONG_NAME.Scan.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 76
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 19985058359083084L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 21673852384706605L
                  | *(ushort*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 69) == 0
                  && s.IsTagNameEnd(10U))
                {
                    s.Position += 10;
                    bool bLongNameEndTag;
                    result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan(s,
                      out bLongNameEndTag);
                    if (bLongNameEndTag)
                    {
                        s.Reserve(12);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 19985058359083084L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 21673852384706605L
                          | *(ushort*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 69) != 0)
                        {
                            s.ThrowEndTagMismatch("LONG-NAME");
                        }
                        s.Position += 11;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "DESC";
                s.Reserve(6);
                // DESC has 4 characters: a first-unit test, a second-unit test and one long cover
                // the start span of 5. The end span is 6, one uint plus one long.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 68
                  && *(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 18859179926421572L == 0
                  && s.IsTagNameEnd(5U))
                {
                    s.Position += 5;
                    bool bDescEndTag;
                    result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan(s,
                      out bDescEndTag);
                    if (bDescEndTag)
                    {
                        s.Reserve(7);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 18859179926421572L) != 0)
                        {
                            s.ThrowEndTagMismatch("DESC");
                        }
                        s.Position += 6;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "CATEGORY";
                s.Reserve(10);
                // CATEGORY has 8 characters: start span 9, end span 10.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 67
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 19422134174548035L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 25051625119744071L) == 0
                  && s.IsTagNameEnd(9U))
                {
                    s.Position += 9;
                    bool bCategoryEndTag;
                    result.m_CATEGORY = CATEGORY_STRING.Scan(s,
                      out bCategoryEndTag);
                    if (bCategoryEndTag)
                    {
                        s.Reserve(11);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 19422134174548035L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 25051625119744071L) != 0)
                        {
                            s.ThrowEndTagMismatch("CATEGORY");
                        }
                        s.Position += 10;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ADMIN-DATA";
                s.Reserve(12);
                // ADMIN-DATA has 10 characters: start span 11, end span 12. The fully qualified
                // type name is used because the field shares its name.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 20548004016816193L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 18296165546917966L
                  | *(uint*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 4259924u) == 0
                  && s.IsTagNameEnd(11U))
                {
                    s.Position += 11;
                    bool bAdminDataEndTag;
                    result.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.Scan(s,
                      out bAdminDataEndTag);
                    if (bAdminDataEndTag)
                    {
                        s.Reserve(13);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 20548004016816193L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 18296165546917966L
                          | *(uint*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 4259924u) != 0)
                        {
                            s.ThrowEndTagMismatch("ADMIN-DATA");
                        }
                        s.Position += 12;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "INTRODUCTION";
                s.Reserve(14);
                // INTRODUCTION has 12 characters: start span 13, end span 14, read with three
                // longs after the leading units.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 73
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 23081308872638537L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 18859188516290639L
                  | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 21955387490631764L) == 0
                  && s.IsTagNameEnd(13U))
                {
                    s.Position += 13;
                    bool bIntroductionEndTag;
                    result.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan(s,
                      out bIntroductionEndTag);
                    if (bIntroductionEndTag)
                    {
                        s.Reserve(15);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 23081308872638537L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 18859188516290639L
                          | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 21955387490631764L) != 0)
                        {
                            s.ThrowEndTagMismatch("INTRODUCTION");
                        }
                        s.Position += 14;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ANNOTATIONS";
                s.Reserve(13);
                // ANNOTATIONS has 11 characters: start span 12, end span 13.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 22236858172702785L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 20548034081390676L
                  | *(uint*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 5111887u
                  | *(ushort*)((byte*)s.Buffer + (s.Position + 11) * 2)
                  - 83) == 0
                  && s.IsTagNameEnd(12U))
                {
                    s.Position += 12;
                    bool bAnnotationsEndTag;
                    result.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan(s,
                      out bAnnotationsEndTag);
                    if (bAnnotationsEndTag)
                    {
                        s.Reserve(14);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 22236858172702785L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 20548034081390676L
                          | *(uint*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 5111887u
                          | *(ushort*)((byte*)s.Buffer + (s.Position + 12) * 2)
                          - 83) != 0)
                        {
                            s.ThrowEndTagMismatch("ANNOTATIONS");
                        }
                        s.Position += 13;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "VARIATION-POINT";
                s.Reserve(17);
                // VARIATION-POINT has 15 characters: start span 16, end span 17.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 86
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 20548025491456086L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 22236836698259521L
                  | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 22236866760474702L
                  | *(uint*)((byte*)s.Buffer + (s.Position + 13) * 2)
                  - 5111881u
                  | *(ushort*)((byte*)s.Buffer + (s.Position + 15) * 2)
                  - 84) == 0
                  && s.IsTagNameEnd(16U))
                {
                    s.Position += 16;
                    bool bVariationPointEndTag;
                    result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.Scan(
                      s, out bVariationPointEndTag);
                    if (bVariationPointEndTag)
                    {
                        s.Reserve(18);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 20548025491456086L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 22236836698259521L
                          | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 22236866760474702L
                          | *(uint*)((byte*)s.Buffer + (s.Position + 14) * 2)
                          - 5111881u
                          | *(ushort*)((byte*)s.Buffer + (s.Position + 16) * 2)
                          - 84) != 0)
                        {
                            s.ThrowEndTagMismatch("VARIATION-POINT");
                        }
                        s.Position += 17;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ACCESS-PERMISSION-REF";
                s.Reserve(23);
                // ACCESS-PERMISSION-REF has 21 characters: start span 22, end span 23. It shares
                // its leading words with ACCESS-PERMISSION-VALIDITY, and the two compares first
                // differ in the word read at offset 17.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 19422061160235073L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 22518191415820371L
                  | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 20548004017733701L
                  | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2)
                  - 22236836698194003L
                  | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2)
                  - 19422125583302734L
                  | *(ushort*)((byte*)s.Buffer + (s.Position + 21) * 2)
                  - 70) == 0
                  && s.IsTagNameEnd(22U))
                {
                    s.Position += 22;
                    bool bAccessPermissionRefEndTag;
                    result.m_ACCESS_PERMISSION_REF =
                      DIAGNOSTIC_WRITE_DATA_BY_IDENTIFIER_CLASSACCESS_PERMISSION_REF.Scan(s,
                      out bAccessPermissionRefEndTag);
                    if (bAccessPermissionRefEndTag)
                    {
                        s.Reserve(24);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 19422061160235073L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 22518191415820371L
                          | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 20548004017733701L
                          | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2)
                          - 22236836698194003L
                          | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2)
                          - 19422125583302734L
                          | *(ushort*)((byte*)s.Buffer + (s.Position + 22) * 2)
                          - 70) != 0)
                        {
                            s.ThrowEndTagMismatch("ACCESS-PERMISSION-REF");
                        }
                        s.Position += 23;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.Depth--;
                s.SkipWhitespace();
                s.Depth++;
                s.TagStack[s.Depth] = "ACCESS-PERMISSION-VALIDITY";
                s.Reserve(28);
                // ACCESS-PERMISSION-VALIDITY has 26 characters: start span 27, end span 28.
                // Because it is the last child in the order, an element of this class that appears
                // after it is not matched.
                if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 60
                  && *(ushort*)((byte*)s.Buffer + (s.Position + 1) * 2) == 65
                  && (*(long*)((byte*)s.Buffer + (s.Position + 1) * 2)
                  - 19422061160235073L
                  | *(long*)((byte*)s.Buffer + (s.Position + 5) * 2)
                  - 22518191415820371L
                  | *(long*)((byte*)s.Buffer + (s.Position + 9) * 2)
                  - 20548004017733701L
                  | *(long*)((byte*)s.Buffer + (s.Position + 13) * 2)
                  - 22236836698194003L
                  | *(long*)((byte*)s.Buffer + (s.Position + 17) * 2)
                  - 18296242856329294L
                  | *(long*)((byte*)s.Buffer + (s.Position + 21) * 2)
                  - 20547965362438220L
                  | *(uint*)((byte*)s.Buffer + (s.Position + 25) * 2)
                  - 5832788u) == 0
                  && s.IsTagNameEnd(27U))
                {
                    s.Position += 27;
                    bool bAccessPermissionValidityEndTag;
                    // Assigned even if the nested Scan returns null. WriteXml then treats the
                    // field as absent.
                    result.
                      m_ACCESS_PERMISSION_VALIDITY =
                      DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.Scan(s, out
                      bAccessPermissionValidityEndTag);
                    if (bAccessPermissionValidityEndTag)
                    {
                        s.Reserve(29);
                        if ((*(uint*)((byte*)s.Buffer + s.Position * 2)
                          - 3080252u
                          | *(long*)((byte*)s.Buffer + (s.Position + 2) * 2)
                          - 19422061160235073L
                          | *(long*)((byte*)s.Buffer + (s.Position + 6) * 2)
                          - 22518191415820371L
                          | *(long*)((byte*)s.Buffer + (s.Position + 10) * 2)
                          - 20548004017733701L
                          | *(long*)((byte*)s.Buffer + (s.Position + 14) * 2)
                          - 22236836698194003L
                          | *(long*)((byte*)s.Buffer + (s.Position + 18) * 2)
                          - 18296242856329294L
                          | *(long*)((byte*)s.Buffer + (s.Position + 22) * 2)
                          - 20547965362438220L
                          | *(uint*)((byte*)s.Buffer + (s.Position + 26) * 2)
                          - 5832788u) != 0)
                        {
                            s.ThrowEndTagMismatch("ACCESS-PERMISSION-VALIDITY");
                        }
                        s.Position += 28;
                        if (*(ushort*)((byte*)s.Buffer + s.Position * 2) == 62)
                        {
                            s.Position++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                // Returns Depth to its value on entry. Any tag still at Position, such as an
                // out-of-order or repeated child, is left for the caller.
                s.Depth--;
                s.SkipWhitespace();
            }
            else
            {
                // With no child section, only trailing whitespace is consumed.
                s.SkipWhitespace();
            }
            // The result holds whatever attributes and children were matched. Those not matched
            // remain null.
            return result;
        }
    }
}
