/*
 * Reads and writes one DIAGNOSTIC-IO-CONTROL-CLASS XML element to and from an object whose fields
 * hold its attributes and child elements. ToXml writes the start tag with the optional S, T and
 * UUID attributes, then each non-null child in a fixed order, then the end tag. FromXml wraps a
 * scanner around a string and hands it to FromXml_0, which fills a new instance. FromXml_0 accepts
 * attributes in any order but looks for child elements only in the same fixed order the writer
 * uses; SHORT-NAME is required and every other child is optional. Children are parsed by each
 * child type's own FromXml_0 on the shared scanner, and every step relies on the one before it
 * leaving the scanner position iPos just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_IO_CONTROL_CLASS;
using ValreRex.Xml.Helper;
using System;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Adds four children to the base-class members. m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME,
	/// m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS come from ARIdentifiable
	/// and are written and read here alongside these four.
	/// </summary>
	public class DIAGNOSTIC_IO_CONTROL_CLASS : ARIdentifiable
	{
        #region New members
        /// <summary>
        /// Null means SHORT-NAME-FRAGMENTS is absent. ToXml_0 then writes nothing for it, and
        /// FromXml_0 leaves it null when that tag does not come right after SHORT-NAME.
        /// </summary>
        protected DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        public DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } }

        /// <summary>
        /// Written and read between ANNOTATIONS and ACCESS-PERMISSION-REF; a null value leaves the
        /// element out.
        /// </summary>
        protected VARIATION_POINT m_VARIATION_POINT;
        public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } }

        /// <summary>
        /// Written and read right after VARIATION-POINT; a null value leaves the element out.
        /// </summary>
        protected DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF m_ACCESS_PERMISSION_REF;
        public DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF ACCESS_PERMISSION_REF { get { return m_ACCESS_PERMISSION_REF; } set { m_ACCESS_PERMISSION_REF = value; } }

        /// <summary>
        /// Last child in the sequence. ToXml_0 tests it against null before writing, so a null
        /// value produces no element.
        /// </summary>
        protected DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM m_ACCESS_PERMISSION_VALIDITY;
        public DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM ACCESS_PERMISSION_VALIDITY { get { return m_ACCESS_PERMISSION_VALIDITY; } set { m_ACCESS_PERMISSION_VALIDITY = value; } }
        #endregion

        /// <summary>
        /// Public writing entry. It emits the whole element through ToXml_0 and then a CRLF so the
        /// next sibling starts on its own line; ToXml_0 itself stops right after the end tag.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml_0(sbXml, sTag, sType);

            #region  Pattern-PostProcessings
            sbXml.Append('\r', '\n');
            #endregion
        }

        /// <summary>
        /// Writes the element without a trailing newline. The order of the children here must match
        /// the order FromXml_0 checks them in, because the reader only looks for each child at its
        /// own slot and does not go back.
        /// </summary>
        internal void ToXml_0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Pattern-Calculating-Size -- Begin
            // Estimates room before writing: 5 plus the tag length, then for each attribute its
            // fixed overhead plus eight per character when it is set, plus a fixed 27 and 12.
            // Child elements are not counted. Example: tag "DIAGNOSTIC-IO-CONTROL-CLASS" (27
            // characters), S and T null, UUID of 36 characters gives 5+27+5+5+8+288+27+12 = 377.
            int __length__ = 5 + sTag.Length
              + 5 + (m_S != null ? m_S.Length * 8 : 0)
              + 5 + (m_T != null ? m_T.Length * 8 : 0)
              + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)
              + 27 + 12;
            // Every term of the sum is non-negative, so the cast to uint keeps the value.
            sbXml.Expand((uint)__length__);
            #endregion

            #region Pattern-OpenTag
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is written only when the caller's expected type differs. Calling with sType
            // "DIAGNOSTIC-IO-CONTROL-CLASS" omits it, while any other sType, including null, adds
            // it.
            if (sType != "DIAGNOSTIC-IO-CONTROL-CLASS")
            {
                sbXml.Append(" xsi:type=\"DIAGNOSTIC-IO-CONTROL-CLASS\"");
            }
            #endregion

            #region Pattern-Attributes
            // Each attribute is written only when its string is non-null. An empty string still
            // produces an attribute with an empty value, for example S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendNoCheck(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendNoCheck(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendNoCheck(m_UUID);
                sbXml.Append('"');
            }
            #endregion

            // The start tag is always closed with '>' and a CRLF. An instance with every child
            // null is therefore still written as a start tag and an end tag, never as an
            // empty-element tag.
            sbXml.Append('>', '\r', '\n');

            #region Pattern-Elements
            // FromXml_0 throws when SHORT-NAME is missing, so it must be set for the output to be
            // readable by FromXml. Here it is simply skipped when null, like every other child.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written with a tag name only; the other
                // children also receive a type name.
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
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_ACCESS_PERMISSION_REF != null)
            {
                m_ACCESS_PERMISSION_REF.ToXml(sbXml, "ACCESS-PERMISSION-REF", "DIAGNOSTIC-IO-CONTROL-CLASSACCESS-PERMISSION-REF");
            }

            if (m_ACCESS_PERMISSION_VALIDITY != null)
            {
                m_ACCESS_PERMISSION_VALIDITY.ToXml(sbXml, "ACCESS-PERMISSION-VALIDITY", "DIAGNOSTIC-ACCESS-PERMISSION-VALIDITY-ENUM");
            }

            #endregion

            #region Pattern-CloseTag
            // No newline follows the end tag; ToXml appends it.
            sbXml.Append("</", sTag, ">");
            #endregion
        }

        /// <summary>
        /// Parses a standalone string. The scanner is built with the expected element name, and the
        /// using block disposes it even when parsing throws. The end-tag flag returned by FromXml_0
        /// is not used any further here.
        /// </summary>
        public static DIAGNOSTIC_IO_CONTROL_CLASS FromXml(string sXml)
        {
            using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-IO-CONTROL-CLASS", false))
            {
                bool bScanEndTag;
                return FromXml_0(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects iPos just after the element name of the start tag, which is where each parent
        /// block below leaves it before calling a child. On return, bScanEndTag true tells the
        /// caller to check for a matching end tag, and iPos then sits after any trailing blanks. It
        /// is unsafe because the checks read raw values through pointers into pBuffer.
        /// </summary>
        internal unsafe static DIAGNOSTIC_IO_CONTROL_CLASS FromXml_0(XmlScanner s, out bool bScanEndTag)
        {
            // The new instance is filled in place. Any attribute or child that is not found keeps
            // its default value.
            DIAGNOSTIC_IO_CONTROL_CLASS __this__ = new DIAGNOSTIC_IO_CONTROL_CLASS();
            
            #region Pattern-Attributes
            // These flags detect a repeated attribute. A second S, T or UUID throws
            // DuplicateAttribute instead of overwriting the first value.
            bool b_S = false;
            bool b_T = false;
            bool b_UUID = false;

            // Loops until the start tag ends with '>' or '/>'. Any text that none of the three
            // tests matches is passed to s.Skip, and the loop tries again from the new position.
            while (true)
            {
                s.ScanBlanks();

                // Makes 5 units readable before the raw reads below. This covers the longest test,
                // "UUID=", which is five characters.
                s.EnsureRemainingBytes(5);
                // ParseId is set before each test and cleared after the loop.
                s.ParseId = "S";
                if ((*(uint*)&s.pBuffer[s.iPos]) == 3997779u)  // [S=]
                {
                    // Steps past the two characters "S=". ScanString then reads the value, and the
                    // loop continues from wherever it leaves iPos.
                    s.iPos += 2;

                    // The duplicate check runs after the advance, so the error is raised with iPos
                    // already past the name.
                    if (b_S)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.ErrorContext);

                    __this__.m_S =  s.ScanString();
                    b_S = true;
                    continue;
                }

                s.ParseId = "T";
                // Same steps as S: advance 2 past "T=", reject a second T, then read the value.
                if ((*(uint*)&s.pBuffer[s.iPos]) == 3997780u)   // [T=]
                {
                    s.iPos += 2;

                    if (b_T)
                        throw new XmlScanException(Error.DuplicateAttribute, "T", s.ErrorContext);

                    __this__.m_T =  s.ScanString();
                    b_T = true;
                    continue;
                }

                s.ParseId = "UUID";
                // UUID needs three checks: the first unit must be 'U', a long read from the same
                // position must match, and the unit at offset 4 must be '='. A match then advances
                // 5, the length of "UUID=".
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('U')
                    && (*(long*)&s.pBuffer[s.iPos]) == 19140611954507861                                   // [UUID=]
                    && (*(ushort*)&s.pBuffer[s.iPos + 4]) == (UInt16)('='))
                {
                    s.iPos += 5;

                    if (b_UUID)
                        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.ErrorContext);

                    __this__.m_UUID =  s.ScanString();
                    b_UUID = true;
                    continue;
                }

                // Operator precedence groups this as '>' alone, or '/' followed by '>'. A '/' that
                // is not followed by '>' falls through to Skip.
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>')
                    || (*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('/')
                      && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('>'))
                    break;

                s.Skip();
            }

            s.ParseId = null;
            // '>' means content follows, so bScanEndTag becomes true. Otherwise iPos is at the
            // '/', and the result of TestEmptyElementTag decides whether children are read.
            if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
            {
                s.iPos += 1;
                bScanEndTag = true;
            }
            else
                bScanEndTag = s.TestEmptyElementTag();
            #endregion

            #region Pattern-Elements
            // Children are parsed only on this path. When bScanEndTag is false, the else branch
            // only skips blanks.
            if (bScanEndTag)
            {
                // Each child step begins with ScanBlanks, so whitespace and line breaks between
                // children, such as the CRLFs ToXml writes, do not stop a match.
                s.ScanBlanks();

                // Push names the child being looked for, and the matching Pop runs after the block
                // whether or not the child was present.
                s.Push("SHORT-NAME");
                // Asks for the tag length plus one: "<SHORT-NAME" is 11 units, so 12.
                s.EnsureRemainingBytes(12);
                // The start tag matches only when '<', the first letter, the constants at the
                // later offsets and s.Ensure(11) all succeed. A tag that differs anywhere counts
                // as absent.
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('S')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 23081287397408851
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 18296208496590932
                    && (*(uint*)&s.pBuffer[s.iPos + 9]) == 4522061u
                    && s.Ensure(11))
                {
                    // Advances past "<SHORT-NAME" (11 units) so the child parser starts right
                    // after the name, as FromXml_0 itself expects.
                    s.iPos += 11;
                    bool b_SHORT_NAME;
                    __this__.m_SHORT_NAME = IDENTIFIER.FromXml_0(s, out b_SHORT_NAME);
                    // A true flag means the child had content, so its end tag must follow here.
                    // When it is false, no end tag is checked.
                    if (b_SHORT_NAME)
                    {
                        // "</SHORT-NAME" is 12 units, so 13 are requested. The checks reuse the
                        // start-tag constants one position later, because "</" is one unit longer
                        // than "<".
                        s.EnsureRemainingBytes(13);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 23081287397408851
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 18296208496590932
                            || (*(uint*)&s.pBuffer[s.iPos + 10]) != 4522061u)
                            s.MissingAnyEndTag("SHORT-NAME");

                        // Skips the 12 units of "</SHORT-NAME". A '>' right after is consumed
                        // directly; anything else is left to ScanEndElementTag.
                        s.iPos += 12;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                else
                    throw new XmlScanException(Error.MissingAnyStartTag, "SHORT-NAME", s.ErrorContext);
                s.Pop();

                s.ScanBlanks();

                s.Push("SHORT-NAME-FRAGMENTS");
                // "<SHORT-NAME-FRAGMENTS" is 21 units, so 22 are requested here and 23 for the end
                // tag below. The optional block has no else, so an absent tag leaves iPos where it
                // was.
                s.EnsureRemainingBytes(22);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('S')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 23081287397408851
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 18296208496590932
                    && (*(long*)&s.pBuffer[s.iPos + 9]) == 19703441647796301
                    && (*(long*)&s.pBuffer[s.iPos + 13]) == 21673878153658450
                    && (*(long*)&s.pBuffer[s.iPos + 17]) == 23362783849349189
                    && s.Ensure(21))
                {
                    s.iPos += 21;
                    bool b_SHORT_NAME_FRAGMENTS;
                    __this__.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_IO_CONTROL_CLASSSHORT_NAME_FRAGMENTS.FromXml_0(s, out b_SHORT_NAME_FRAGMENTS);
                    if (b_SHORT_NAME_FRAGMENTS)
                    {
                        s.EnsureRemainingBytes(23);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 23081287397408851
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 18296208496590932
                            || (*(long*)&s.pBuffer[s.iPos + 10]) != 19703441647796301
                            || (*(long*)&s.pBuffer[s.iPos + 14]) != 21673878153658450
                            || (*(long*)&s.pBuffer[s.iPos + 18]) != 23362783849349189)
                            s.MissingAnyEndTag("SHORT-NAME-FRAGMENTS");

                        s.iPos += 22;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("LONG-NAME");
                // "<LONG-NAME" is 10 units, so 11 are requested. The end tag "</LONG-NAME" takes
                // 11, and one more is checked for the closing '>'.
                s.EnsureRemainingBytes(11);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('L')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 19985058359083084
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 21673852384706605
                    && (*(ushort*)&s.pBuffer[s.iPos + 9]) == (UInt16)('E')
                    && s.Ensure(10))
                {
                    s.iPos += 10;
                    bool b_LONG_NAME;
                    __this__.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml_0(s, out b_LONG_NAME);
                    if (b_LONG_NAME)
                    {
                        s.EnsureRemainingBytes(12);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 19985058359083084
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 21673852384706605
                            || (*(ushort*)&s.pBuffer[s.iPos + 10]) != (UInt16)('E'))
                            s.MissingAnyEndTag("LONG-NAME");

                        s.iPos += 11;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("DESC");
                // DESC is the shortest tag: "<DESC" is 5 units, and one long read at offset 1
                // covers the rest of the name, so 6 are requested.
                s.EnsureRemainingBytes(6);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('D')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 18859179926421572
                    && s.Ensure(5))
                {
                    s.iPos += 5;
                    bool b_DESC;
                    __this__.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml_0(s, out b_DESC);
                    if (b_DESC)
                    {
                        s.EnsureRemainingBytes(7);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 18859179926421572)
                            s.MissingAnyEndTag("DESC");

                        s.iPos += 6;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("CATEGORY");
                // "<CATEGORY" is 9 units. The end-tag path skips 10 for "</CATEGORY" before
                // looking for '>'.
                s.EnsureRemainingBytes(10);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('C')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 19422134174548035
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 25051625119744071
                    && s.Ensure(9))
                {
                    s.iPos += 9;
                    bool b_CATEGORY;
                    __this__.m_CATEGORY = CATEGORY_STRING.FromXml_0(s, out b_CATEGORY);
                    if (b_CATEGORY)
                    {
                        s.EnsureRemainingBytes(11);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 19422134174548035
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 25051625119744071)
                            s.MissingAnyEndTag("CATEGORY");

                        s.iPos += 10;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("ADMIN-DATA");
                // "<ADMIN-DATA" is 11 units. The child type is named with its full namespace in
                // the call below.
                s.EnsureRemainingBytes(12);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('A')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 20548004016816193
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 18296165546917966
                    && (*(uint*)&s.pBuffer[s.iPos + 9]) == 4259924u
                    && s.Ensure(11))
                {
                    s.iPos += 11;
                    bool b_ADMIN_DATA;
                    __this__.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml_0(s, out b_ADMIN_DATA);
                    if (b_ADMIN_DATA)
                    {
                        s.EnsureRemainingBytes(13);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 20548004016816193
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 18296165546917966
                            || (*(uint*)&s.pBuffer[s.iPos + 10]) != 4259924u)
                            s.MissingAnyEndTag("ADMIN-DATA");

                        s.iPos += 12;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("INTRODUCTION");
                // "<INTRODUCTION" is 13 units, so 14 are requested here and 15 for the end tag.
                s.EnsureRemainingBytes(14);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('I')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 23081308872638537
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 18859188516290639
                    && (*(long*)&s.pBuffer[s.iPos + 9]) == 21955387490631764
                    && s.Ensure(13))
                {
                    s.iPos += 13;
                    bool b_INTRODUCTION;
                    __this__.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml_0(s, out b_INTRODUCTION);
                    if (b_INTRODUCTION)
                    {
                        s.EnsureRemainingBytes(15);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 23081308872638537
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 18859188516290639
                            || (*(long*)&s.pBuffer[s.iPos + 10]) != 21955387490631764)
                            s.MissingAnyEndTag("INTRODUCTION");

                        s.iPos += 14;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("ANNOTATIONS");
                // "<ANNOTATIONS" is 12 units. Its final 'S' is checked separately at offset 11
                // after the uint read at offset 9.
                s.EnsureRemainingBytes(13);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('A')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 22236858172702785
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 20548034081390676
                    && (*(uint*)&s.pBuffer[s.iPos + 9]) == 5111887u
                    && (*(ushort*)&s.pBuffer[s.iPos + 11]) == (UInt16)('S')
                    && s.Ensure(12))
                {
                    s.iPos += 12;
                    bool b_ANNOTATIONS;
                    __this__.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml_0(s, out b_ANNOTATIONS);
                    if (b_ANNOTATIONS)
                    {
                        s.EnsureRemainingBytes(14);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 22236858172702785
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 20548034081390676
                            || (*(uint*)&s.pBuffer[s.iPos + 10]) != 5111887u
                            || (*(ushort*)&s.pBuffer[s.iPos + 12]) != (UInt16)('S'))
                            s.MissingAnyEndTag("ANNOTATIONS");

                        s.iPos += 13;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("VARIATION-POINT");
                // "<VARIATION-POINT" is 16 units. Its final 'T' is checked at offset 15, and at
                // offset 16 in the end tag.
                s.EnsureRemainingBytes(17);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('V')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 20548025491456086
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 22236836698259521
                    && (*(long*)&s.pBuffer[s.iPos + 9]) == 22236866760474702
                    && (*(uint*)&s.pBuffer[s.iPos + 13]) == 5111881u
                    && (*(ushort*)&s.pBuffer[s.iPos + 15]) == (UInt16)('T')
                    && s.Ensure(16))
                {
                    s.iPos += 16;
                    bool b_VARIATION_POINT;
                    __this__.m_VARIATION_POINT = VARIATION_POINT.FromXml_0(s, out b_VARIATION_POINT);
                    if (b_VARIATION_POINT)
                    {
                        s.EnsureRemainingBytes(18);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 20548025491456086
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 22236836698259521
                            || (*(long*)&s.pBuffer[s.iPos + 10]) != 22236866760474702
                            || (*(uint*)&s.pBuffer[s.iPos + 14]) != 5111881u
                            || (*(ushort*)&s.pBuffer[s.iPos + 16]) != (UInt16)('T'))
                            s.MissingAnyEndTag("VARIATION-POINT");

                        s.iPos += 17;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("ACCESS-PERMISSION-REF");
                // ACCESS-PERMISSION-REF and ACCESS-PERMISSION-VALIDITY share the same constants up
                // to offset 13 and differ from offset 17. A VALIDITY tag therefore fails this test
                // and is picked up by the next block.
                s.EnsureRemainingBytes(23);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('A')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 19422061160235073
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 22518191415820371
                    && (*(long*)&s.pBuffer[s.iPos + 9]) == 20548004017733701
                    && (*(long*)&s.pBuffer[s.iPos + 13]) == 22236836698194003
                    && (*(long*)&s.pBuffer[s.iPos + 17]) == 19422125583302734
                    && (*(ushort*)&s.pBuffer[s.iPos + 21]) == (UInt16)('F')
                    && s.Ensure(22))
                {
                    // Advances past "<ACCESS-PERMISSION-REF" (22 units). The end tag
                    // "</ACCESS-PERMISSION-REF" is 23 units, which is why 24 are requested below.
                    s.iPos += 22;
                    bool b_ACCESS_PERMISSION_REF;
                    __this__.m_ACCESS_PERMISSION_REF = DIAGNOSTIC_IO_CONTROL_CLASSACCESS_PERMISSION_REF.FromXml_0(s, out b_ACCESS_PERMISSION_REF);
                    if (b_ACCESS_PERMISSION_REF)
                    {
                        s.EnsureRemainingBytes(24);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 19422061160235073
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 22518191415820371
                            || (*(long*)&s.pBuffer[s.iPos + 10]) != 20548004017733701
                            || (*(long*)&s.pBuffer[s.iPos + 14]) != 22236836698194003
                            || (*(long*)&s.pBuffer[s.iPos + 18]) != 19422125583302734
                            || (*(ushort*)&s.pBuffer[s.iPos + 22]) != (UInt16)('F'))
                            s.MissingAnyEndTag("ACCESS-PERMISSION-REF");

                        s.iPos += 23;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                s.ScanBlanks();

                s.Push("ACCESS-PERMISSION-VALIDITY");
                // "<ACCESS-PERMISSION-VALIDITY" is 27 units, the longest tag here, so 28 are
                // requested for the start tag and 29 for the end tag.
                s.EnsureRemainingBytes(28);
                if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('<')
                    && (*(ushort*)&s.pBuffer[s.iPos + 1]) == (UInt16)('A')
                    && (*(long*)&s.pBuffer[s.iPos + 1]) == 19422061160235073
                    && (*(long*)&s.pBuffer[s.iPos + 5]) == 22518191415820371
                    && (*(long*)&s.pBuffer[s.iPos + 9]) == 20548004017733701
                    && (*(long*)&s.pBuffer[s.iPos + 13]) == 22236836698194003
                    && (*(long*)&s.pBuffer[s.iPos + 17]) == 18296242856329294
                    && (*(long*)&s.pBuffer[s.iPos + 21]) == 20547965362438220
                    && (*(uint*)&s.pBuffer[s.iPos + 25]) == 5832788u
                    && s.Ensure(27))
                {
                    s.iPos += 27;
                    bool b_ACCESS_PERMISSION_VALIDITY;
                    __this__.m_ACCESS_PERMISSION_VALIDITY = DIAGNOSTIC_ACCESS_PERMISSION_VALIDITY_ENUM.FromXml_0(s, out b_ACCESS_PERMISSION_VALIDITY);
                    if (b_ACCESS_PERMISSION_VALIDITY)
                    {
                        s.EnsureRemainingBytes(29);
                        if ((*(uint*)&s.pBuffer[s.iPos + 0]) != 3080252u
                            || (*(long*)&s.pBuffer[s.iPos + 2]) != 19422061160235073
                            || (*(long*)&s.pBuffer[s.iPos + 6]) != 22518191415820371
                            || (*(long*)&s.pBuffer[s.iPos + 10]) != 20548004017733701
                            || (*(long*)&s.pBuffer[s.iPos + 14]) != 22236836698194003
                            || (*(long*)&s.pBuffer[s.iPos + 18]) != 18296242856329294
                            || (*(long*)&s.pBuffer[s.iPos + 22]) != 20547965362438220
                            || (*(uint*)&s.pBuffer[s.iPos + 26]) != 5832788u)
                            s.MissingAnyEndTag("ACCESS-PERMISSION-VALIDITY");

                        s.iPos += 28;
                        if ((*(ushort*)&s.pBuffer[s.iPos]) == (UInt16)('>'))
                            s.iPos += 1;
                        else
                            s.ScanEndElementTag();
                    }
                }
                s.Pop();

                // Trailing blanks are consumed so iPos rests at the element's end tag for the
                // caller to check. A child found out of order, or one not known here, is also left
                // at iPos, where that end-tag check meets it.
                s.ScanBlanks();

            }
            #endregion
            
            else
            {
                // The element had no content, so only the blanks after it are skipped.
                s.ScanBlanks();
            }
            // Returns the filled instance; bScanEndTag has been set on both paths.
            return __this__;
        }
	}
}
