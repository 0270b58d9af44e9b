/*
 * Reads and writes the XML element for an application primitive data type. The class holds four
 * optional child elements of its own and uses attribute and child fields inherited from
 * ARATPBluePrint. ToXml2022 writes the S, T and UUID attributes and then up to twelve child
 * elements in a fixed order. APG reads the same attributes and children back from an
 * XmlStreamScanner in that same order. FromXml wraps APG for a whole string. The writer and the
 * reader must keep the same child order, or written output will not parse back.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_PRIMITIVE_DATA_TYPE;
using ValreRex.Xml.Helper;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ValreRex.ASLL
{
    /// <summary>
    /// Data holder with XML round-trip logic. Fields with an m_ prefix that are not declared here,
    /// such as m_S, m_T, m_UUID, m_SHORT_NAME and m_DESC, come from the ARATPBluePrint base class.
    /// A null field means the element or attribute is absent. ToXml2022 skips null fields, and APG
    /// leaves a field null when its element is not found.
    /// </summary>
    public class APPLICATION_PRIMITIVE_DATA_TYPE : ARATPBluePrint
    {
    /// <summary>
    /// Optional child; APG sets it only when a SHORT-NAME-FRAGMENTS element follows SHORT-NAME in
    /// the input.
    /// </summary>
    protected APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;    //  0..1

    /// <summary>
    /// Optional child written after ANNOTATIONS and read back in that same slot.
    /// </summary>
    protected APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS m_BLUEPRINT_POLICYS;  // 0..1


    /// <summary>
    /// Optional child, parsed through ValreRex.ASLL.VARIATION_POINT.APG, in the second-to-last
    /// child position.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT; // 0..1

    /// <summary>
    /// Optional last child; nothing after it is consumed by APG.
    /// </summary>
    protected SW_DATA_DEF_PROPS m_SW_DATA_DEF_PROPS;  // 0..1
    /// <summary>
    /// Plain accessor with no validation. Setting null removes the element from the next ToXml
    /// output.
    /// </summary>
    public APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS // 0..1
        {
            get
            {
                return m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                m_SHORT_NAME_FRAGMENTS = value;
            }
        }
    public APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS BLUEPRINT_POLICYS // 0..1
        {
            get
            {
                return m_BLUEPRINT_POLICYS;
            }
            set
            {
                m_BLUEPRINT_POLICYS = value;
            }
        }

    /// <summary>
    /// Plain accessor; the property shares its type's name, so APG calls the type by its fully
    /// qualified name.
    /// </summary>
    public VARIATION_POINT VARIATION_POINT // 0..1
        {
            get
            {
                return m_VARIATION_POINT;
            }
            set
            {
                m_VARIATION_POINT = value;
            }
        }

        /// <summary>
        /// Plain accessor; null means the SW-DATA-DEF-PROPS element is not written.
        /// </summary>
        public SW_DATA_DEF_PROPS SW_DATA_DEF_PROPS // 0..1
        {
            get
            {
                return m_SW_DATA_DEF_PROPS;
            }
            set
            {
                m_SW_DATA_DEF_PROPS = value;
            }
        }



        /// <summary>
        /// Public writer: runs the toolbox check, writes the full element through ToXml2022, then
        /// ends the line. sType is the type name the caller expects; it decides whether an xsi:type
        /// attribute is written.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Called before any work, as FromXml also does, so both public entry points go through
            // the same check.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();


            // All element output, including the closing tag, is produced by ToXml2022.
            ToXml2022(sbXml, sTag, sType);

            // The line break goes after the end tag. Nested children are written through ToXml2022
            // only, so they do not get this extra break here.
            sbXml.AddChars('\r', '\n');

        }
    /// <summary>
    /// Writes the start tag with its attributes, then each non-null child in the schema order that
    /// APG expects, then the end tag. Children write themselves through their own ToXml methods,
    /// using the tag and type names passed here.
    /// </summary>
    internal void ToXml2022(XmlStreamWriter sbXml, string sTag, string sType)
    {
        // Upper estimate of the start-tag size. It allows 8 buffer units per attribute character
        // to cover quoting growth. Example: sTag of length 10, m_S and m_T null, m_UUID of length
        // 3 gives 5+10+5+5+8+24+31+12 = 100.
        int needed = 5 + sTag.Length   // <TAG
                         + 5 + (m_S != null ? m_S.Length * 8 : 0)   // S="string"
                         + 5 + (m_T != null ? m_T.Length * 8 : 0)   // T="string"
                         + 8 + (m_UUID != null ? m_UUID.Length * 8 : 0)   // UUID="string"
                         + 31 + 12;   // xsi:type="APPLICATION-PRIMITIVE-DATA-TYPE" + ">\r\n"
        // Reserves the estimated room once, so the following Add calls for the start tag work into
        // space already made free.
        sbXml.EnsureFreeCapacity((uint)needed);
            sbXml.AddChar('<');
            sbXml.AddString(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this element's real type. This lets a reader that expects a base type still see the
            // concrete one.
            if (sType != "APPLICATION-PRIMITIVE-DATA-TYPE")
            {
                sbXml.AddString(" xsi:type=\"APPLICATION-PRIMITIVE-DATA-TYPE\"");
            }
            // Each attribute is written only when set. Its value goes through XmlQuote so that
            // special characters inside it do not break the quoted attribute.
            if (m_S != null)
            {
                sbXml.AddString(" S=\"");
                sbXml.XmlQuote(m_S);
                sbXml.AddChar('"');
            }
            if (m_T != null)
            {
                sbXml.AddString(" T=\"");
                sbXml.XmlQuote(m_T);
                sbXml.AddChar('"');
            }
            if (m_UUID != null)
            {
                sbXml.AddString(" UUID=\"");
                sbXml.XmlQuote(m_UUID);
                sbXml.AddChar('"');
            }

            // Closes the start tag and ends the line before any child element is written.
            sbXml.AddChars('>', '\r', '\n');

            // SHORT-NAME is written only if set, but APG rejects an element that lacks it. A
            // maintainer who builds objects by hand should fill it in.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

            }

            // Collection-type children are written with the tag name only. Single-value children
            // also pass a type name, which their writers can compare the way this class compares
            // sType.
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
            // The order here (after ANNOTATIONS, before SHORT-NAME-PATTERN) matches the slot APG
            // reads it from. Moving it would make output unreadable by APG.
            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }
            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");

            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");

            }

            // Last child in both the writer and the reader order.
            if (m_SW_DATA_DEF_PROPS != null)
            {
                m_SW_DATA_DEF_PROPS.ToXml(sbXml, "SW-DATA-DEF-PROPS", "SW-DATA-DEF-PROPS");

            }

            // Writes the closing tag for the same sTag that opened the element.
            sbXml.AddEndTag(sTag);
        }
        /// <summary>
        /// Parses a complete XML string whose root element is expected to be
        /// APPLICATION-PRIMITIVE-DATA-TYPE. Errors surface as exceptions from the scanner or from
        /// APG.
        /// </summary>
        public static APPLICATION_PRIMITIVE_DATA_TYPE FromXml(string sXml)
        {
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();
            // The scanner is disposed by the using block even when parsing throws. The root name
            // and the false flag are passed to the scanner as shown.
            using (XmlScanner scr = new XmlScanner(sXml, "APPLICATION-PRIMITIVE-DATA-TYPE", false))
            {
                // The end-tag flag is discarded because, at the top level, the caller needs only
                // the object.
                return APG(scr, out _);
            }
        }

        /// <summary>
        /// Parses one element starting at the scanner cursor, just after the start-tag name. It
        /// reads attributes until the start tag ends, then reads children in the fixed order, one
        /// try per slot. bScanEndTag reports whether the element had content and needs a separate
        /// end tag, rather than being self-closed. The caller uses it to decide whether to match an
        /// end tag itself.
        /// </summary>
        internal unsafe static APPLICATION_PRIMITIVE_DATA_TYPE APG(XmlScanner s, out bool bScanEndTag)
        {
            // A fresh object is filled in place; fields for absent parts stay null.
            APPLICATION_PRIMITIVE_DATA_TYPE Result = new APPLICATION_PRIMITIVE_DATA_TYPE();

            // One flag per attribute lets a second occurrence of the same attribute be rejected
            // instead of silently replacing the first value.
            bool bS = false;
            bool bT = false;
            bool bUUID = false;

            // Attribute loop. Each pass recognises one attribute and continues, stops at the end
            // of the start tag, or reports a syntax error. Attribute order in the input does not
            // matter.
            do
            {
                s.ChekStack();
                // Ensures at least 5 units are available from the cursor, enough for the widest
                // raw read below (8 bytes at the cursor plus 2 at offset 4 for UUID).
                s.NeedChars(5);
                // LinkText is set before each test so that a duplicate-attribute exception names
                // the attribute being checked.
                s.LinkText = "S";
                // Compares the raw units at the cursor with a constant, doing one read instead of
                // several single-character tests.
                if (*((UInt32*)(s.InputBuffer + s.InputCursor)) == 3997779)
                {
                    // Skips the name and the character after it. GetQuotedAttribValue then starts
                    // at the quoted value.
                    s.InputCursor += 2;
                    // A repeated attribute throws at once, before its value is read.
                    if (bS)
                    {
                        throw new XmlScanException(Error.AttributeDuplicated, s.LinkText, s.LastTagName);
                    }
                    Result.m_S = s.GetQuotedAttribValue();
                    bS = true;
                    // continue starts the next pass, which repeats the stack and buffer checks
                    // before testing the next attribute.
                    continue;
                }
                s.LinkText = "T";
                if (*((UInt32*)(s.InputBuffer + s.InputCursor)) == 3997780)
                {
                    s.InputCursor += 2;
                    if (bT)
                    {
                        throw new XmlScanException(Error.AttributeDuplicated, s.LinkText, s.LastTagName);
                    }
                    Result.m_T = s.GetQuotedAttribValue();
                    bT = true;
                    continue;
                }
                s.LinkText = "UUID";
                // The two-part test checks a leading unit, then ORs the differences of two wider
                // reads. The OR is zero only when every difference is zero, so a single comparison
                // checks the whole name.
                if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 85 &&
                    (*((UInt64*)(s.InputBuffer + s.InputCursor)) - 19140611954507861|
                    *((UInt16*)(s.InputBuffer + s.InputCursor + 4)) - 61u) == 0)
                {
                    // Skips a longer prefix than for S and T, matching the longer attribute name,
                    // so the cursor ends before the quoted value.
                    s.InputCursor += 5;
                    if (bUUID)
                    {
                        throw new XmlScanException(Error.AttributeDuplicated, s.LinkText, s.LastTagName);
                    }
                    Result.m_UUID = s.GetQuotedAttribValue();
                    bUUID = true;
                    continue;
                }
                // Exit test: either the single character that ends the start tag, or the
                // two-character self-closing form. Anything else that is not a known attribute
                // falls through to SyntaxError.
                if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62 ||
                    *((UInt16*)(s.InputBuffer + s.InputCursor)) == 47 &&
                    *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 62)
                {
                    break;
                }
                // Raised for any unrecognised text inside the start tag, including unknown
                // attribute names.
                s.SyntaxError();
            }
            while (true);


            // Cleared so that later errors from child parsing do not report a stale attribute
            // name.
            s.LinkText = null;
            // Assumes content follows; only the self-closing branch below can turn this to false.
            bScanEndTag = true;
            // The same one-character terminator accepted at the loop exit: the start tag is open,
            // so it is consumed and children follow.
            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
            {
                s.InputCursor++;
            }
            else
            {
                // Otherwise the self-closing form was found, and ScanCloseTag decides the flag.
                // When it returns false, the child section is skipped entirely.
                bScanEndTag = s.ScanCloseTag();
            }

            // Children are read only for an element with content.
            if (bScanEndTag)
            {
                // The loop body runs once; it only scopes the child sequence.
                do
                {
                    // Every child slot uses the same bracket: check the stack, push the expected
                    // name into EleSequence, try to match, then pop. EleSequence at the current
                    // depth thus always names the element being tried.
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "SHORT-NAME";
                    // Reserves one more unit than the 11 consumed below, so the tag bytes and the
                    // following character can be read safely.
                    s.NeedChars(12);
                    // Matches the full start-tag text with overlapping raw reads ORed together as
                    // in the attribute test. chkMin with the consumed length must also pass before
                    // the cursor moves.
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 83 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 23081287397408851|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 18296208496590932|
                        *((UInt32*)(s.InputBuffer + s.InputCursor + 9)) - 4522061) == 0 && s.chkMin(11))
                    {
                        // Moves past the start-tag text; the child parser continues from its
                        // attributes.
                        s.InputCursor += 11;

                        bool ok;
                        // The child parser reports through ok whether it consumed open content
                        // that still needs an end tag here.
                        Result.m_SHORT_NAME = IDENTIFIER.APG(s, out ok);
                        // When ok is false, the child was self-closed and no end-tag check is
                        // made.
                        if (ok)
                        {
                            // Reserves one more unit than the 12 consumed by the end-tag text, so
                            // the terminator test after it stays inside the buffer.
                            s.NeedChars(13);
                            // Checks the end-tag prefix plus the name, reusing the start-tag
                            // constants at offsets shifted by one unit for the extra leading
                            // character.
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 23081287397408851|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 18296208496590932|
                                *((UInt32*)(s.InputBuffer + s.InputCursor + 10)) - 4522061) != 0)
                            {
                                // Any text other than this element's own end tag at this point is
                                // reported through EleRepeatError.
                                s.EleRepeatError("SHORT-NAME");
                            }
                            // Consumes the end-tag text, leaving the cursor on its terminator.
                            s.InputCursor += 12;

                            // The end tag must close right after its name; otherwise EleEndError
                            // is raised.
                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    else
                    {
                        // SHORT-NAME is the only required child. If its start tag is not at the
                        // cursor, parsing fails here. The remaining slots have no else branch, so
                        // absent optional elements are skipped.
                        throw new XmlScanException(Error.EleStartTagError_PCDATA, "SHORT-NAME", s.LastTagName);
                    }
                    // Pops the slot entry before the next child pushes its own, so the stack depth
                    // is the same at the start of every slot.
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "SHORT-NAME-FRAGMENTS";
                    s.NeedChars(22);
                    // Optional slot. If the input is on a different element, nothing is consumed
                    // and control moves to the next slot. An element that appears out of the fixed
                    // order is therefore never matched by a later slot.
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 83 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 23081287397408851|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 18296208496590932|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 9)) - 19703441647796301|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 13)) - 21673878153658450|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 17)) - 23362783849349189) == 0 && s.chkMin(21))
                    {
                        s.InputCursor += 21;

                        bool ok;
                        // The same ok and end-tag protocol as SHORT-NAME, with lookahead 22 and 23
                        // for a 21-unit start tag and a 22-unit end tag.
                        Result.m_SHORT_NAME_FRAGMENTS = APPLICATION_PRIMITIVE_DATA_TYPESHORT_NAME_FRAGMENTS.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(23);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 23081287397408851|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 18296208496590932|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 10)) - 19703441647796301|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 14)) - 21673878153658450|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 18)) - 23362783849349189) != 0)
                            {
                                s.EleRepeatError("SHORT-NAME-FRAGMENTS");
                            }
                            s.InputCursor += 22;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    // From here on each slot repeats the same pattern. Only the expected name, the
                    // lookahead sizes and the child parser change.
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "LONG-NAME";
                    s.NeedChars(11);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 76 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 19985058359083084|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 21673852384706605|
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 9)) - 69u) == 0 && s.chkMin(10))
                    {
                        s.InputCursor += 10;

                        bool ok;
                        // The lookahead is again one unit past the consumed length: 11 for a
                        // 10-unit start tag, 12 for an 11-unit end tag.
                        Result.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(12);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 19985058359083084|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 21673852384706605|
                                *((UInt16*)(s.InputBuffer + s.InputCursor + 10)) - 69u) != 0)
                            {
                                s.EleRepeatError("LONG-NAME");
                            }
                            s.InputCursor += 11;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "DESC";
                    s.NeedChars(6);
                    // A short tag fits in one 8-byte read after the leading checks, so a single
                    // difference replaces the OR chain.
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 68 &&
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 18859179926421572 == 0 && s.chkMin(5))
                    {
                        s.InputCursor += 5;

                        bool ok;
                        // Parsed through MULTI_LANGUAGE_OVERVIEW_PARAGRAPH, matching the type name
                        // that ToXml2022 passes when writing DESC.
                        Result.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(7);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 18859179926421572) != 0)
                            {
                                s.EleRepeatError("DESC");
                            }
                            s.InputCursor += 6;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "CATEGORY";
                    s.NeedChars(10);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 67 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 19422134174548035|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 25051625119744071) == 0 && s.chkMin(9))
                    {
                        s.InputCursor += 9;

                        bool ok;
                        // The element parser type matches the CATEGORY-STRING name that the writer
                        // passes for this child.
                        Result.m_CATEGORY = CATEGORY_STRING.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(11);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 19422134174548035|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 25051625119744071) != 0)
                            {
                                s.EleRepeatError("CATEGORY");
                            }
                            s.InputCursor += 10;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "ADMIN-DATA";
                    s.NeedChars(12);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 65 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 20548004016816193|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 18296165546917966|
                        *((UInt32*)(s.InputBuffer + s.InputCursor + 9)) - 4259924) == 0 && s.chkMin(11))
                    {
                        s.InputCursor += 11;

                        bool ok;
                        // The property type and the element parser share the name ADMIN_DATA here;
                        // the base-class field holds the result.
                        Result.m_ADMIN_DATA = ADMIN_DATA.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(13);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 20548004016816193|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 18296165546917966|
                                *((UInt32*)(s.InputBuffer + s.InputCursor + 10)) - 4259924) != 0)
                            {
                                s.EleRepeatError("ADMIN-DATA");
                            }
                            s.InputCursor += 12;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "INTRODUCTION";
                    s.NeedChars(14);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 73 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 23081308872638537|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 18859188516290639|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 9)) - 21955387490631764) == 0 && s.chkMin(13))
                    {
                        s.InputCursor += 13;

                        bool ok;
                        // The INTRODUCTION content is parsed as a DOCUMENTATION_BLOCK, matching
                        // the writer's type name.
                        Result.m_INTRODUCTION = DOCUMENTATION_BLOCK.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(15);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 23081308872638537|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 18859188516290639|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 10)) - 21955387490631764) != 0)
                            {
                                s.EleRepeatError("INTRODUCTION");
                            }
                            s.InputCursor += 14;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "ANNOTATIONS";
                    s.NeedChars(13);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 65 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 22236858172702785|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 20548034081390676|
                        *((UInt32*)(s.InputBuffer + s.InputCursor + 9)) - 5111887|
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 11)) - 83u) == 0 && s.chkMin(12))
                    {
                        s.InputCursor += 12;

                        bool ok;
                        // Collection-style child; its own APG reads the repeated entries inside
                        // it.
                        Result.m_ANNOTATIONS = ANNOTATIONS.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(14);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 22236858172702785|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 20548034081390676|
                                *((UInt32*)(s.InputBuffer + s.InputCursor + 10)) - 5111887|
                                *((UInt16*)(s.InputBuffer + s.InputCursor + 12)) - 83u) != 0)
                            {
                                s.EleRepeatError("ANNOTATIONS");
                            }
                            s.InputCursor += 13;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "BLUEPRINT-POLICYS";
                    s.NeedChars(19);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 66 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 19422138470236226|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 21955361721417808|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 9)) - 22236866760474708|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 13)) - 25051560694841420|
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 17)) - 83u) == 0 && s.chkMin(18))
                    {
                        s.InputCursor += 18;

                        bool ok;
                        // Uses this class's nested collection type, the same one the
                        // BLUEPRINT_POLICYS property exposes.
                        Result.m_BLUEPRINT_POLICYS = APPLICATION_PRIMITIVE_DATA_TYPEBLUEPRINT_POLICYS.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(20);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 19422138470236226|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 21955361721417808|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 10)) - 22236866760474708|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 14)) - 25051560694841420|
                                *((UInt16*)(s.InputBuffer + s.InputCursor + 18)) - 83u) != 0)
                            {
                                s.EleRepeatError("BLUEPRINT-POLICYS");
                            }
                            s.InputCursor += 19;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "SHORT-NAME-PATTERN";
                    s.NeedChars(20);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 83 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 23081287397408851|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 18296208496590932|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 9)) - 22518191414902861|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 13)) - 19422134175793217|
                        *((UInt32*)(s.InputBuffer + s.InputCursor + 17)) - 5111890) == 0 && s.chkMin(19))
                    {
                        s.InputCursor += 19;

                        bool ok;
                        // SHORT-NAME-PATTERN holds a plain STRING value in the base-class field
                        // m_SHORT_NAME_PATTERN.
                        Result.m_SHORT_NAME_PATTERN = STRING.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(21);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 23081287397408851|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 18296208496590932|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 10)) - 22518191414902861|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 14)) - 19422134175793217|
                                *((UInt32*)(s.InputBuffer + s.InputCursor + 18)) - 5111890) != 0)
                            {
                                s.EleRepeatError("SHORT-NAME-PATTERN");
                            }
                            s.InputCursor += 20;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "VARIATION-POINT";
                    s.NeedChars(17);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 86 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 20548025491456086|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 22236836698259521|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 9)) - 22236866760474702|
                        *((UInt32*)(s.InputBuffer + s.InputCursor + 13)) - 5111881|
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 15)) - 84u) == 0 && s.chkMin(16))
                    {
                        s.InputCursor += 16;

                        bool ok;
                        // Fully qualified because the property VARIATION_POINT would otherwise
                        // hide the type name inside this class.
                        Result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(18);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 20548025491456086|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 22236836698259521|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 10)) - 22236866760474702|
                                *((UInt32*)(s.InputBuffer + s.InputCursor + 14)) - 5111881|
                                *((UInt16*)(s.InputBuffer + s.InputCursor + 16)) - 84u) != 0)
                            {
                                s.EleRepeatError("VARIATION-POINT");
                            }
                            s.InputCursor += 17;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    s.StackCount--;
                    s.ChekStack();
                    s.StackCount++;
                    s.EleSequence[s.StackCount] = "SW-DATA-DEF-PROPS";
                    s.NeedChars(19);
                    if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 60 &&
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 1)) == 83 &&
                        (*((UInt64*)(s.InputBuffer + s.InputCursor + 1)) - 19140491695554643|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 5)) - 12666653130358849|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 9)) - 12666674604212292|
                        *((UInt64*)(s.InputBuffer + s.InputCursor + 13)) - 22518337444642896|
                        *((UInt16*)(s.InputBuffer + s.InputCursor + 17)) - 83u) == 0 && s.chkMin(18))
                    {
                        s.InputCursor += 18;

                        bool ok;
                        // Fully qualified for the same reason as VARIATION_POINT: the property
                        // name equals the type name.
                        Result.m_SW_DATA_DEF_PROPS = ValreRex.ASLL.SW_DATA_DEF_PROPS.APG(s, out ok);
                        if (ok)
                        {
                            s.NeedChars(20);
                            if ((*((UInt32*)(s.InputBuffer + s.InputCursor)) - 3080252|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 2)) - 19140491695554643|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 6)) - 12666653130358849|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 10)) - 12666674604212292|
                                *((UInt64*)(s.InputBuffer + s.InputCursor + 14)) - 22518337444642896|
                                *((UInt16*)(s.InputBuffer + s.InputCursor + 18)) - 83u) != 0)
                            {
                                s.EleRepeatError("SW-DATA-DEF-PROPS");
                            }
                            s.InputCursor += 19;

                            if (*((UInt16*)(s.InputBuffer + s.InputCursor)) == 62)
                            {
                                s.InputCursor++;
                            }
                            else
                            {
                                s.EleEndError();
                            }
                        }
                    }
                    // Pops the last slot, leaving StackCount where it was before the child
                    // section. The cursor is left after the last matched child, for the caller to
                    // match this element's end tag.
                    s.StackCount--;
                    s.ChekStack();
                }
                while (false);
            }
            else
            {
                // Self-closed element: no children are read, but the stack check still runs so
                // both paths end the same way.
                s.ChekStack();
            }

            // Fields for attributes and children that were not found stay null.
            return Result;
        }
    }
}
