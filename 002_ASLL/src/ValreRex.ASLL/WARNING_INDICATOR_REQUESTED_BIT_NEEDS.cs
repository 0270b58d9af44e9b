/*
 * Converts one WARNING-INDICATOR-REQUESTED-BIT-NEEDS element between objects and XML text. Writing
 * runs ToXml into ToXmlImpl, which emits the start tag with the S, T and UUID attributes and then
 * hands each non-null child to its own ToXml in a fixed order. Reading runs FromXml into the Impl
 * method, which moves a shared XmlScanner cursor (m_pText, m_iEnd) forward. It matches names by
 * comparing several characters at once through pointer reads and passes each child's content to
 * that child type's Impl on the same scanner. Children are read in the same order they are
 * written, and each Impl reports through its out flag whether the caller must consume a closing
 * tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_WARNING_INDICATOR_REQUESTED_BIT_NEEDS;
using ValreRex.Xml.Helper;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace ValreRex.ASLL {
    /// <summary>
    /// Adds four child values to those of ARIdentifiable; ToXmlImpl and the parser also use m_S,
    /// m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and
    /// m_ANNOTATIONS, which this class does not declare.
    /// </summary>
    public class WARNING_INDICATOR_REQUESTED_BIT_NEEDS : ARIdentifiable {
        
		/// <summary>
		/// These fields start as null; default! only silences the nullable warning. ToXmlImpl
		/// writes no element for a null field, and the parser leaves a field null when its element
		/// is absent.
		/// </summary>
		protected WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = default!;
        protected WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES m_AUDIENCES = default!;
        protected DIAG_REQUIREMENT_ID_STRING m_DIAG_REQUIREMENT = default!;
        protected POSITIVE_INTEGER m_SECURITY_ACCESS_LEVEL = default!;

        /// <summary>
        /// The properties pass values straight through with no validation, so assigning null
        /// removes that element from the next serialization.
        /// </summary>
        public WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get => m_SHORT_NAME_FRAGMENTS; set => m_SHORT_NAME_FRAGMENTS = value; }

        public WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES AUDIENCES { get => m_AUDIENCES; set => m_AUDIENCES = value; }

        public DIAG_REQUIREMENT_ID_STRING DIAG_REQUIREMENT { get => m_DIAG_REQUIREMENT; set => m_DIAG_REQUIREMENT = value; }

        public POSITIVE_INTEGER SECURITY_ACCESS_LEVEL { get => m_SECURITY_ACCESS_LEVEL; set => m_SECURITY_ACCESS_LEVEL = value; }

        /// <summary>
        /// Writes the complete element through ToXmlImpl and then a CRLF after its end tag. sTag is
        /// the element name to write, and sType only decides whether an xsi:type attribute is
        /// added.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            ToXmlImpl(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

	/// <summary>
	/// Emits the start tag, its attributes, every non-null child and the end tag, with no line
	/// break after the end tag. Children end their own output through their ToXml calls.
	/// </summary>
	internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType) {
            // The size estimate counts the tag name and eight units per attribute character, and
            // it leaves out child content. Example: a 10-character tag, S of length 4, T null and
            // a 36-character UUID give 5+10+5+32+5+0+8+288+37+12 = 402.
            int iEstimated = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 8 + (m_UUID != null ? m_UUID.Length*8 : 0) + 37 + 12;
            // Space is reserved before any append, so the start tag and attributes are written
            // into storage that is already sized.
            sbXml.Reserve((uint)iEstimated);
            sbXml.Append('<');
            sbXml.Append(sTag);

            // xsi:type is written only when the caller's expected type differs from this element's
            // own type. Passing "WARNING-INDICATOR-REQUESTED-BIT-NEEDS" writes no attribute, while
            // any other value, null included, writes it.
            if (sType != "WARNING-INDICATOR-REQUESTED-BIT-NEEDS") {
                sbXml.Append(" xsi:type=\"WARNING-INDICATOR-REQUESTED-BIT-NEEDS\"");
            }

            // Attributes are written in the order S, T, UUID and only when non-null. Values go
            // through AppendEscaped; the attribute names are fixed text.
            if (m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
                }

            if (m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
                }

            if (m_UUID != null) {
                sbXml.Append(" UUID=\"");
                sbXml.AppendEscaped(m_UUID);
                sbXml.Append('"');
                }

            // The start tag is closed right away, so the element always has a separate end tag,
            // even when every child below is null.
            sbXml.Append('>', '\r', '\n');
            // The children are written in the same order that the parser checks them. The parser
            // looks for each element only at its own position, so reordering these blocks without
            // changing the parser would give output that does not read back.
            if (m_SHORT_NAME!=null) {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (m_SHORT_NAME_FRAGMENTS!=null) {
                // The wrapper children (SHORT-NAME-FRAGMENTS, ANNOTATIONS, AUDIENCES) get only a
                // tag name and no type name.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (m_LONG_NAME!=null) {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (m_DESC!=null) {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (m_CATEGORY!=null) {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (m_ADMIN_DATA!=null) {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (m_INTRODUCTION!=null) {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (m_ANNOTATIONS!=null) {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            if (m_AUDIENCES!=null) {
                m_AUDIENCES.ToXml(sbXml, "AUDIENCES");
            }
            if (m_DIAG_REQUIREMENT!=null) {
                m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");
            }
            if (m_SECURITY_ACCESS_LEVEL!=null) {
                m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");
            }
            // The end tag uses the same sTag as the start tag, so the caller's chosen name
            // brackets the element.
            sbXml.AppendEndTag(sTag);
	}

        /// <summary>
        /// Parses a whole string whose root element is this type. The using block disposes the
        /// scanner whether parsing returns or throws, and the end-tag flag is discarded because no
        /// outer element is left to close.
        /// </summary>
        public static WARNING_INDICATOR_REQUESTED_BIT_NEEDS FromXml(string sXml) {
            using (XmlScanner s = new XmlScanner(sXml, "WARNING-INDICATOR-REQUESTED-BIT-NEEDS", false)) {
                return WARNING_INDICATOR_REQUESTED_BIT_NEEDSImpl(s, out bool _);
            }
        }
        /// <summary>
        /// Starts with the cursor just after the element name inside its start tag and returns a
        /// populated object. The cursor is left after the content and trailing whitespace but
        /// before this element's closing tag, which the caller consumes when bScanEndTag is true.
        /// </summary>
        internal static unsafe WARNING_INDICATOR_REQUESTED_BIT_NEEDS WARNING_INDICATOR_REQUESTED_BIT_NEEDSImpl(XmlScanner s, out bool bScanEndTag) {
            /* handle attributes */
            WARNING_INDICATOR_REQUESTED_BIT_NEEDS o = new WARNING_INDICATOR_REQUESTED_BIT_NEEDS();
            // These flags record which attributes have been seen, so a second S, T or UUID throws
            // AttributeOccurredMultiple and is not silently overwritten.
            bool S = false;
            bool T = false;
            bool UUID = false;
            // Each pass skips whitespace and tries S, T and UUID in turn. Before each attempt,
            // m_sNodeAttribute is set so the scanner holds the name of the attribute being tried.
            for (;;) {
                s.SkipWhitespace();
                // Five characters is the widest read in a pass, taken by the UUID test, so this
                // check covers every read below.
                s.BoundsCheck(5);
                s.m_sNodeAttribute = "S";
                // One uint read compares two characters with a constant in a single step. On a
                // match the cursor moves past those two characters, and ScanAttribute reads the
                // value.
                if ((*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char))) == 3997779U) {
                    s.m_iEnd += 2u;
                    if (S) {
                        // A duplicate is detected only after the cursor has moved past the name,
                        // and the error carries the attribute name and s.m_pLines.
                        throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultiple, "S", s.m_pLines);
                        }
                    o.m_S = s.ScanAttribute();
                    S = true;
                    }
                else {
                    s.m_sNodeAttribute = "T";
                    // The T test uses the same two-character uint comparison as S against its own
                    // constant. It runs only when S did not match.
                    if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) == 3997780U) {
                        s.m_iEnd += 2u;
                        if (T) {
                            throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultiple, "T", s.m_pLines);
                            }
                        o.m_T = s.ScanAttribute();
                        T = true;
                        }
                    else {
                        s.m_sNodeAttribute = "UUID";
                        // The first character is checked alone, so most non-matches fail early.
                        // Then the four characters in one long and the fifth character are
                        // subtracted from constants and ORed, and the result is zero only when all
                        // five match, after which the cursor moves five characters.
                        if (s.m_pText[s.m_iEnd] == 85 && (*(long*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) - 19140611954507861L | s.m_pText[s.m_iEnd+4u] - 61) == 0) {
                            s.m_iEnd += 5u;
                            if (UUID) {
                                throw new XmlScanException(ValreRex.Xml.Helper.Error.AttributeOccurredMultiple, "UUID", s.m_pLines);
                            }
                            o.m_UUID = s.ScanAttribute();
                            UUID = true;
                            }
                        else {
                            // When none of the three names match, either the tag-end test ends the
                            // loop or FindNextEndOfAttribute is called and the loop tries again.
                            // Other attributes are therefore not stored and raise no error in this
                            // method.
                            if (s.m_pText[s.m_iEnd] == 62 || (s.m_pText[s.m_iEnd] == 47 && s.m_pText[s.m_iEnd+1u] == 62)) {
                                break;
                                }
                            s.FindNextEndOfAttribute();
                            }
                        }
                    }
                }

            /* handle node end */
            s.m_sNodeAttribute = default!;
            // A plain end of the start tag is consumed here and means content follows. Otherwise
            // ScanEmptyTag decides, and a false result skips every child and is handed back to the
            // caller through bScanEndTag.
            bScanEndTag = true;
            if (s.m_pText[s.m_iEnd] == '>') {
                s.m_iEnd += 1u;
                }
            else {
                bScanEndTag = s.ScanEmptyTag();
                }
            // The children are tried once each in a fixed order. An element that is not found at
            // its position consumes only whitespace and leaves its field null.
            if (bScanEndTag) {

                s.SkipWhitespace();
                // Each child pushes its name onto m_asNodes before the attempt and pops it
                // afterwards, so the node stack depth matches the nesting at every return.
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "SHORT-NAME";
                // Each BoundsCheck count is the opening match length plus one, covering the
                // character read after it. For SHORT-NAME, 11 matched characters plus one gives
                // 12.
                s.BoundsCheck(12);
                /* scan <SHORT-NAME> */
                /* required once, no look ahead */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 72 && (*(long*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 23081287397408851L | *(long*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 18296208496590932L | *(uint*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 4522061U) == 0 && s.CheckOrMarkElementStart(11)) {
                    // This branch is reached only when the wide comparison and
                    // CheckOrMarkElementStart both succeed. && runs them in order, so the start is
                    // checked or marked only after the characters match. The advance of 11 is the
                    // ten characters of SHORT-NAME plus one, which leaves the cursor just after
                    // the name where the child's attribute loop starts.
                    s.m_iEnd += 11u;

                    // The child's flag says whether it had content. When the flag is false the
                    // child was an empty tag, and no closing tag is looked for.
                    o.m_SHORT_NAME = ValreRex.ASLL.IDENTIFIER.IDENTIFIERImpl(s, out bool IDENTIFIER);
                    if (IDENTIFIER) {
                        // The closing check reads one character beyond the 12 it matches, covering
                        // the test for the end of the tag at the cursor after the advance.
                        s.BoundsCheck(13);
                        /* scan </SHORT-NAME> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 23081287397408851UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 18296208496590932UL || *(uint*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 4522061U) {
                            // The first two characters are compared with the value that every
                            // closing check here uses. The name words reuse the opening constants
                            // one position later, and any mismatch goes to ScanEndTagError.
                            s.ScanEndTagError("SHORT-NAME");
                            }
                        // The advance of 12 is the name length of 10 plus two. Then a directly
                        // following end character is consumed, or ScanEndTagFinish handles the
                        // rest of the tag.
                        s.m_iEnd += 12u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                else {
                    // SHORT-NAME is the only required child, and its absence throws
                    // RequiredNodeMissing. Every other child below is optional.
                    throw new XmlScanException(ValreRex.Xml.Helper.Error.RequiredNodeMissing, "SHORT-NAME", s.m_pLines);
                    }
                // This pop runs on every path that does not throw, so the push-pop pairing holds
                // for required and optional children alike.
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "SHORT-NAME-FRAGMENTS";
                // The 20-character name is matched with five long reads covering positions 1 to
                // 20. The advance is 21, and the closing tag adds a two-character uint, giving 22.
                s.BoundsCheck(22);
                /* scan <SHORT-NAME-FRAGMENTS> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 72 && (*(long*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 23081287397408851L | *(long*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 18296208496590932L | *(long*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 19703441647796301L | *(long*)((byte*)s.m_pText + (s.m_iEnd+13u)*sizeof(char)) - 21673878153658450L | *(long*)((byte*)s.m_pText + (s.m_iEnd+17u)*sizeof(char)) - 23362783849349189L) == 0 && s.CheckOrMarkElementStart(21)) {
                    s.m_iEnd += 21u;

                    // The wrapper type parses its own contents from the shared scanner, and this
                    // method only brackets it with the start and end tags.
                    o.m_SHORT_NAME_FRAGMENTS = ValreRex.ASLL.WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS.WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTSImpl(s, out bool WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS);
                    if (WARNING_INDICATOR_REQUESTED_BIT_NEEDSSHORT_NAME_FRAGMENTS) {
                        s.BoundsCheck(23);
                        /* scan </SHORT-NAME-FRAGMENTS> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 23081287397408851UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 18296208496590932UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 19703441647796301UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+14u)*sizeof(char)) != 21673878153658450UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+18u)*sizeof(char)) != 23362783849349189UL) {
                            s.ScanEndTagError("SHORT-NAME-FRAGMENTS");
                            }
                        s.m_iEnd += 22u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "LONG-NAME";
                s.BoundsCheck(11);
                /* scan <LONG-NAME> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 79 && (*(long*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 19985058359083084L | *(long*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 21673852384706605L | *(ushort*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 69) == 0 && s.CheckOrMarkElementStart(10)) {
                    s.m_iEnd += 10u;

                    o.m_LONG_NAME = ValreRex.ASLL.MULTILANGUAGE_LONG_NAME.MULTILANGUAGE_LONG_NAMEImpl(s, out bool MULTILANGUAGE_LONG_NAME);
                    if (MULTILANGUAGE_LONG_NAME) {
                        s.BoundsCheck(12);
                        /* scan </LONG-NAME> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 19985058359083084UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 21673852384706605UL || *(ushort*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 69) {
                            s.ScanEndTagError("LONG-NAME");
                            }
                        s.m_iEnd += 11u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "DESC";
                s.BoundsCheck(6);
                /* scan <DESC> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 69 && *(ulong*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 18859179926421572UL == ((ulong)(0)) && s.CheckOrMarkElementStart(5)) {
                    s.m_iEnd += 5u;

                    o.m_DESC = ValreRex.ASLL.MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.MULTI_LANGUAGE_OVERVIEW_PARAGRAPHImpl(s, out bool MULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
                    if (MULTI_LANGUAGE_OVERVIEW_PARAGRAPH) {
                        s.BoundsCheck(7);
                        /* scan </DESC> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 18859179926421572UL) {
                            s.ScanEndTagError("DESC");
                            }
                        s.m_iEnd += 6u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "CATEGORY";
                s.BoundsCheck(10);
                /* scan <CATEGORY> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 65 && (*(ulong*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 19422134174548035UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 25051625119744071UL) == ((ulong)(0)) && s.CheckOrMarkElementStart(9)) {
                    s.m_iEnd += 9u;

                    o.m_CATEGORY = ValreRex.ASLL.CATEGORY_STRING.CATEGORY_STRINGImpl(s, out bool CATEGORY_STRING);
                    if (CATEGORY_STRING) {
                        s.BoundsCheck(11);
                        /* scan </CATEGORY> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 19422134174548035UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 25051625119744071UL) {
                            s.ScanEndTagError("CATEGORY");
                            }
                        s.m_iEnd += 10u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "ADMIN-DATA";
                s.BoundsCheck(12);
                /* scan <ADMIN-DATA> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 68 && (*(ulong*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 20548004016816193UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 18296165546917966UL | *(uint*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 4259924U) == ((ulong)(0)) && s.CheckOrMarkElementStart(11)) {
                    s.m_iEnd += 11u;

                    o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.ADMIN_DATAImpl(s, out bool ADMIN_DATA);
                    if (ADMIN_DATA) {
                        s.BoundsCheck(13);
                        /* scan </ADMIN-DATA> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 20548004016816193UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 18296165546917966UL || *(uint*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 4259924U) {
                            s.ScanEndTagError("ADMIN-DATA");
                            }
                        s.m_iEnd += 12u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "INTRODUCTION";
                s.BoundsCheck(14);
                /* scan <INTRODUCTION> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 78 && (*(ulong*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 23081308872638537UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 18859188516290639UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 21955387490631764UL) == 0 && s.CheckOrMarkElementStart(13)) {
                    s.m_iEnd += 13u;

                    o.m_INTRODUCTION = ValreRex.ASLL.DOCUMENTATION_BLOCK.DOCUMENTATION_BLOCKImpl(s, out bool DOCUMENTATION_BLOCK);
                    if (DOCUMENTATION_BLOCK) {
                        s.BoundsCheck(15);
                        /* scan </INTRODUCTION> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 23081308872638537UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 18859188516290639UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 21955387490631764UL) {
                            s.ScanEndTagError("INTRODUCTION");
                            }
                        s.m_iEnd += 14u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "ANNOTATIONS";
                s.BoundsCheck(13);
                /* scan <ANNOTATIONS> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 78 && (*(long*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 22236858172702785L | *(long*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 20548034081390676L | *(uint*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 5111887U | *(ushort*)((byte*)s.m_pText + (s.m_iEnd+11u)*sizeof(char)) - 83) == 0 && s.CheckOrMarkElementStart(12)) {
                    s.m_iEnd += 12u;

                    o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ANNOTATIONSImpl(s, out bool ANNOTATIONS);
                    if (ANNOTATIONS) {
                        s.BoundsCheck(14);
                        /* scan </ANNOTATIONS> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 22236858172702785UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 20548034081390676UL || *(uint*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 5111887U || *(ushort*)((byte*)s.m_pText + (s.m_iEnd+12u)*sizeof(char)) != 83) {
                            s.ScanEndTagError("ANNOTATIONS");
                            }
                        s.m_iEnd += 13u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "AUDIENCES";
                s.BoundsCheck(11);
                /* scan <AUDIENCES> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 85 && (*(long*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 20547965363224641L | *(long*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 19422061160955973L | *(ushort*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 83) == 0 && s.CheckOrMarkElementStart(10)) {
                    s.m_iEnd += 10u;

                    o.m_AUDIENCES = ValreRex.ASLL.WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES.WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCESImpl(s, out bool WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES);
                    if (WARNING_INDICATOR_REQUESTED_BIT_NEEDSAUDIENCES) {
                        s.BoundsCheck(12);
                        /* scan </AUDIENCES> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 20547965363224641UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 19422061160955973UL || *(ushort*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 83) {
                            s.ScanEndTagError("AUDIENCES");
                            }
                        s.m_iEnd += 11u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "DIAG-REQUIREMENT";
                s.BoundsCheck(18);
                /* scan <DIAG-REQUIREMENT> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 73 && (*(ulong*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 19985002524115012UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 22799769471680557UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 19422125585137749UL | *(ulong*)((byte*)s.m_pText + (s.m_iEnd+13u)*sizeof(char)) - 23644233055666253UL) == 0 && s.CheckOrMarkElementStart(17)) {
                    s.m_iEnd += 17u;

                    o.m_DIAG_REQUIREMENT = ValreRex.ASLL.DIAG_REQUIREMENT_ID_STRING.DIAG_REQUIREMENT_ID_STRINGImpl(s, out bool DIAG_REQUIREMENT_ID_STRING);
                    if (DIAG_REQUIREMENT_ID_STRING) {
                        s.BoundsCheck(19);
                        /* scan </DIAG-REQUIREMENT> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 19985002524115012UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 22799769471680557UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 19422125585137749UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+14u)*sizeof(char)) != 23644233055666253UL) {
                            s.ScanEndTagError("DIAG-REQUIREMENT");
                            }
                        s.m_iEnd += 18u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;

                s.SkipWhitespace();
                s.m_iNode++;
                s.m_asNodes![s.m_iNode] = "SECURITY-ACCESS-LEVEL";
                s.BoundsCheck(23);
                /* scan <SECURITY-ACCESS-LEVEL> */
                if (s.m_pText[s.m_iEnd] == 60 && s.m_pText[s.m_iEnd+2u] == 69 && (*(long*)((byte*)s.m_pText + (s.m_iEnd+1u)*sizeof(char)) - 23925660787736659L | *(long*)((byte*)s.m_pText + (s.m_iEnd+5u)*sizeof(char)) - 25051633709285458L | *(long*)((byte*)s.m_pText + (s.m_iEnd+9u)*sizeof(char)) - 18859111206682669L | *(long*)((byte*)s.m_pText + (s.m_iEnd+13u)*sizeof(char)) - 12666730439704645L | *(long*)((byte*)s.m_pText + (s.m_iEnd+17u)*sizeof(char)) - 19422142764744780L | *(ushort*)((byte*)s.m_pText + (s.m_iEnd+21u)*sizeof(char)) - 76) == 0 && s.CheckOrMarkElementStart(22)) {
                    s.m_iEnd += 22u;

                    // The level value is parsed by POSITIVE_INTEGER's own Impl. This method only
                    // matches the surrounding tags.
                    o.m_SECURITY_ACCESS_LEVEL = ValreRex.ASLL.POSITIVE_INTEGER.POSITIVE_INTEGERImpl(s, out bool POSITIVE_INTEGER);
                    if (POSITIVE_INTEGER) {
                        s.BoundsCheck(24);
                        /* scan </SECURITY-ACCESS-LEVEL> */
                        /* required once, no look ahead */
                        if (*(uint*)((byte*)s.m_pText + s.m_iEnd*sizeof(char)) != 3080252 || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+2u)*sizeof(char)) != 23925660787736659UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+6u)*sizeof(char)) != 25051633709285458UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+10u)*sizeof(char)) != 18859111206682669UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+14u)*sizeof(char)) != 12666730439704645UL || *(ulong*)((byte*)s.m_pText + (s.m_iEnd+18u)*sizeof(char)) != 19422142764744780UL || *(ushort*)((byte*)s.m_pText + (s.m_iEnd+22u)*sizeof(char)) != 76) {
                            s.ScanEndTagError("SECURITY-ACCESS-LEVEL");
                            }
                        s.m_iEnd += 23u;
                        if (s.m_pText[s.m_iEnd] == '>') {
                            s.m_iEnd += 1u;
                            }
                        else {
                            s.ScanEndTagFinish();
                            }
                        }
                    }
                s.m_iNode--;
                // Both branches end by skipping whitespace, so the caller always resumes at the
                // next non-whitespace character.
                s.SkipWhitespace();
 } else {
                s.SkipWhitespace();
 }
		// Fields for children that were not found remain null, which ToXmlImpl later treats as
		// absent.
		return o;
	}

    }

}
