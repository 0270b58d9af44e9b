/*
 * Converts a DIAGNOSTIC_MONITOR_INTERFACE to and from XML text. ToXml_exec writes the start tag,
 * with an optional xsi:type and the S, T and UUID attributes, then each non-null child element in
 * one fixed order, then the end tag. FromXml wraps a string in an XmlScan and calls fromXml, which
 * reads the attributes in any order and then probes for each child in that same fixed order. Each
 * child is handed to its type's own fromXml. Those nested readers share the scanner's position
 * s.i, its iDepth counter and pasLastTag, so each must leave s.i just past what it consumed.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MONITOR_INTERFACE;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class DIAGNOSTIC_MONITOR_INTERFACE : ARATPBluePrint
    {
        /// <summary>
        /// Public entry for writing. ToXml_exec produces the element, then a CR LF pair is written
        /// after it. sType is compared against this element's own type name to decide whether
        /// xsi:type is emitted.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ShowError.ShowTraceSourceInformations();
            // ToXml_exec writes nothing after its closing tag, so the line break here belongs only
            // to this public path.
            ToXml_exec(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }
        /// <summary>
        /// Writes the element without a trailing line break. The start tag always ends with '&gt;'
        /// and CR LF, and WriteXmlTag closes the element afterwards. As a result the element is
        /// never written self-closing, even when no child is set.
        /// </summary>
        internal void ToXml_exec(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // Sizes the buffer before any write: fixed allowances, plus the tag length, plus eight
            // per character of each non-null attribute value. For sTag
            // "DIAGNOSTIC-MONITOR-INTERFACE" (28 characters) with S, T and UUID all null, iReq is
            // 5+28+5+5+8+28+12 = 91.
            Int32 iReq = 5 + sTag.Length + 5 + ((m_S != null) ? m_S.Length * 8 : 0) + 5 + ((m_T != null) ? m_T.Length * 8 : 0) + 8 + ((m_UUID != null) ? m_UUID.Length * 8 : 0) + 28 + 12;
            // The reservation counts only this start tag and its three attributes. It must happen
            // before the first Write below.
            sbXml.CheckBuffer((UInt32)iReq);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // This is ordinal string equality. With sType equal to "DIAGNOSTIC-MONITOR-INTERFACE",
            // no xsi:type attribute is written; any other value, including a different type name,
            // adds it.
            if (sType != "DIAGNOSTIC-MONITOR-INTERFACE")
            {
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-MONITOR-INTERFACE\"");
            }

            // Each of S, T and UUID is written only when non-null, always in this order, as
            // name="value".
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.Write(m_S);
                sbXml.Write('\"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.Write(m_T);
                sbXml.Write('\"');
            }

            if (m_UUID != null)
            {
                sbXml.Write(" UUID=\"");
                sbXml.Write(m_UUID);
                sbXml.Write('\"');
            }

            // Ends the start tag and breaks the line before the first child.
            sbXml.Write('>', '\r', '\n');
            // Children follow in one fixed sequence, and each is skipped when null. fromXml probes
            // for them in exactly this order, once each. If this order changes without changing
            // fromXml, some written children would not be read back.
            if (m_SHORT_NAME != null)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // Wrapper types such as this one are written through a ToXml overload that takes only
            // the tag name, with no type argument.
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
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            if (m_BLUEPRINT_POLICYS != null)
            {
                m_BLUEPRINT_POLICYS.ToXml(sbXml, "BLUEPRINT-POLICYS");
            }

            if (m_SHORT_NAME_PATTERN != null)
            {
                m_SHORT_NAME_PATTERN.ToXml(sbXml, "SHORT-NAME-PATTERN", "STRING");
            }

            if (m_IS_SERVICE != null)
            {
                m_IS_SERVICE.ToXml(sbXml, "IS-SERVICE", "BOOLEAN");
            }

            if (m_NAMESPACES != null)
            {
                m_NAMESPACES.ToXml(sbXml, "NAMESPACES");
            }

            if (m_SERVICE_KIND != null)
            {
                m_SERVICE_KIND.ToXml(sbXml, "SERVICE-KIND", "SERVICE-PROVIDER-ENUM");
            }

            // Finishes the element using sTag, the same name written after '<' at the start.
            sbXml.WriteXmlTag(sTag);
            return;
        }


        /// <summary>
        /// Parses a complete XML string. The scanner is created with the root name
        /// DIAGNOSTIC-MONITOR-INTERFACE, and the using block disposes it whether fromXml returns or
        /// throws.
        /// </summary>
        public static DIAGNOSTIC_MONITOR_INTERFACE FromXml(string sXml)
        {
            ShowError.ShowTraceSourceInformations();
            // fromXml expects s.i to sit just after the root's tag name, so this constructor must
            // leave the scanner there.
            using (XmlScan s = new XmlScan(sXml, "DIAGNOSTIC-MONITOR-INTERFACE", false))
            {
                // Callers nested inside another element use the end-tag flag to consume the
                // closing tag. At top level the flag is received and discarded.
                Boolean pScanEndTag;
                return fromXml(s, out pScanEndTag);
            }
        }

        /// <summary>
        /// Reads one element, starting with s.i just after its tag name, at its attributes or at
        /// '&gt;' or "/&gt;". Returns the new item. bScanEndTag tells the caller whether a closing
        /// tag still has to be consumed, because this method stops before that tag. The child
        /// blocks below show the same contract from the caller's side. Throws XmlScanException for
        /// a duplicate attribute or a missing SHORT-NAME.
        /// </summary>
        internal static unsafe DIAGNOSTIC_MONITOR_INTERFACE fromXml(XmlScan s, out Boolean bScanEndTag)
        {
            // Fields that no branch below assigns keep whatever value the constructor gives them.
            DIAGNOSTIC_MONITOR_INTERFACE Item = new DIAGNOSTIC_MONITOR_INTERFACE();
            // One flag per attribute lets the loop accept S, T and UUID in any order while
            // rejecting a second occurrence of the same one.
            Boolean S_AlreadyCalled = false;
            Boolean T_AlreadyCalled = false;
            Boolean UUID_AlreadyCalled = false;
            // Each pass handles one attribute and then continues. The loop ends by break at the
            // end of the start tag, and a duplicate attribute throws.
            while (true)
            {
                // Whitespace is skipped before each probe, so attributes may be separated by any
                // amount of it.
                s.SkipWhiteSpaceWithoutComment();
                // The probes below read at most five characters from s.i: one 64-bit read of four
                // characters and the character after it. That many must be buffered first.
                s.CheckBuffer(5);
                // sLastTagStart names the attribute being tested, so the duplicate error below can
                // report it. It is set to null once the start tag ends.
                s.sLastTagStart = "S";
                // pcNext is a byte address while s.i counts UTF-16 characters, hence s.i * 2. The
                // 32-bit read compares two characters at once against a constant. A match consumes
                // both (s.i += 2), leaving s.i where ScanValue reads the value.
                if (*(UInt32*)((Int64)s.pcNext + (s.i * 2)) == 0x003D0053)
                {
                    s.i += 2;
                    // This check runs only after s.i has already moved. It throws
                    // Error.DuplicateAttribute with the attribute name and the current scan path.
                    if (S_AlreadyCalled)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sLastTagStart, s.sScanPath);
                    }

                    Item.m_S = s.ScanValue();
                    S_AlreadyCalled = true;
                    continue;
                }

                s.sLastTagStart = "T";
                if (*(UInt32*)((Int64)s.pcNext + (s.i * 2)) == 0x003D0054)
                {
                    s.i += 2;
                    if (T_AlreadyCalled)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sLastTagStart, s.sScanPath);
                    }

                    Item.m_T = s.ScanValue();
                    T_AlreadyCalled = true;
                    continue;
                }

                s.sLastTagStart = "UUID";
                // The single-character test rejects most input before the 64-bit compare of four
                // characters. The fifth character must be '=', and all five are consumed (s.i +=
                // 5).
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == 'U' && *(UInt64*)((Int64)s.pcNext + (s.i * 2)) - 0x0044004900550055uL == 0uL && *(Char*)((Int64)s.pcNext + ((Int64)s.i + 4) * 2) == '=')
                {
                    s.i += 5;
                    if (UUID_AlreadyCalled)
                    {
                        throw new XmlScanException(Error.DuplicateAttribute, s.sLastTagStart, s.sScanPath);
                    }

                    Item.m_UUID = s.ScanValue();
                    UUID_AlreadyCalled = true;
                    continue;
                }

                // && binds tighter than ||, so this test stops at "/>" or at a lone '>'. Neither
                // is consumed here; the code after the loop decides between them.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '/' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == '>' || *(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                {
                    break;
                }

                // Whitespace was skipped at the top of the loop, so anything other than the three
                // known attributes or the end of the start tag reaches this call.
                s.UnexpectedAttribute();
            }

            s.sLastTagStart = null;
            // Defaults to true for the '>' case, where content and a separate closing tag follow.
            bScanEndTag = true;
            if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
            {
                // Steps past '>' so the child probes start right after it.
                s.i++;
            }
            else
            {
                // Otherwise s.i is on the '/' of "/>". SkipToEndTag's result then decides both
                // whether children are read and what the caller is told.
                bScanEndTag = s.SkipToEndTag();
            }

            // Children are read only when bScanEndTag is true. The else branch below only skips
            // whitespace, so every child field stays unassigned.
            if (bScanEndTag)
            {
                s.SkipWhiteSpaceWithoutComment();
                // Each child is probed one level deeper, with its expected tag name stored in
                // pasLastTag at that depth. iDepth is lowered again after the block, so the depth
                // stays balanced whether or not the child is present.
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "SHORT-NAME";
                // Twelve characters are buffered, one more than the eleven that the comparisons
                // below read from s.i.
                s.CheckBuffer(12);
                // Matches '<' and the ten-character name by comparing 64-bit and 32-bit chunks (x
                // - C == 0 is just x == C). These character compares alone would also match the
                // start of SHORT-NAME-FRAGMENTS and SHORT-NAME-PATTERN, which use the same leading
                // chunks, so bScanStartTag(11) must agree as well. s.i += 11 then leaves the child
                // reader just after the name, the same position this method expects.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'S' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0052004F00480053uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x0041004E002D0054uL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x0045004DuL == 0uL && s.bScanStartTag(11))
                {
                    s.i += 11;
                    // The child's flag says whether its closing tag is still in the input for this
                    // method to consume.
                    Item.m_SHORT_NAME = IDENTIFIER.fromXml(s, out var bScanEndTag_SHORT_NAME);
                    if (bScanEndTag_SHORT_NAME)
                    {
                        // A closing tag is "</" plus the ten-character name, twelve characters in
                        // all. One more is buffered for the '>' test after s.i += 12.
                        s.CheckBuffer(13);
                        // If any chunk differs from the expected closing tag, its difference is
                        // nonzero and control goes to UnexpectedTag with the tag name.
                        if ((UInt64)(*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL) != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0052004F00480053uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x0041004E002D0054uL != 0 || *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x0045004DuL != 0)
                        {
                            s.UnexpectedTag("SHORT-NAME");
                        }

                        s.i += 12;
                        // The case where '>' directly follows the name is consumed here. Any other
                        // character is left to ScanEndTag.
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the one mandatory child: if its start tag is not next, parsing
                    // fails with Error.MandatoryTag. Every later child is optional, and a missing
                    // one just leaves its field unassigned.
                    throw new XmlScanException(Error.MandatoryTag, "SHORT-NAME", s.sScanPath);
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "SHORT-NAME-FRAGMENTS";
                // SHORT-NAME-FRAGMENTS is twenty characters long. The start probe therefore
                // buffers 22 characters and consumes 21 including '<'; the closing probe buffers
                // 23 and consumes 22 including "</".
                s.CheckBuffer(22);
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'S' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0052004F00480053uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x0041004E002D0054uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x0046002D0045004DuL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 13) * 2) - 0x004D004700410052uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 17) * 2) - 0x00530054004E0045uL == 0uL && s.bScanStartTag(21))
                {
                    s.i += 21;
                    // The result goes into the same field that the SHORT_NAME_FRAGMENTS property
                    // exposes.
                    Item.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_MONITOR_INTERFACESHORT_NAME_FRAGMENTS.fromXml(s, out var bScanEndTag_SHORT_NAME_FRAGMENTS);
                    if (bScanEndTag_SHORT_NAME_FRAGMENTS)
                    {
                        s.CheckBuffer(23);
                        if ((UInt64)(*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL) != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0052004F00480053uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x0041004E002D0054uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x0046002D0045004DuL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 14) * 2) - 0x004D004700410052uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 18) * 2) - 0x00530054004E0045uL != 0)
                        {
                            s.UnexpectedTag("SHORT-NAME-FRAGMENTS");
                        }

                        s.i += 22;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                // Each remaining block repeats one pattern: probe once, and if the element is
                // absent move on to the next name. An element out of this order is therefore not
                // read by this method, and a second occurrence of the same element is not consumed
                // here.
                s.pasLastTag[s.iDepth] = "LONG-NAME";
                s.CheckBuffer(11);
                // LONG-NAME is nine characters. The two 64-bit chunks cover eight of them and a
                // single-character compare covers the ninth, so the whole start match is ten
                // characters, hence s.i += 10.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'L' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0047004E004F004CuL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x004D0041004E002DuL == 0uL && *(Char*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 69 == 0 && s.bScanStartTag(10))
                {
                    s.i += 10;
                    Item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.fromXml(s, out var bScanEndTag_LONG_NAME);
                    if (bScanEndTag_LONG_NAME)
                    {
                        s.CheckBuffer(12);
                        // This closing check ORs the differences of all the chunks and tests the
                        // result once, which is equivalent to the || chain used for SHORT-NAME.
                        // Mixing the 32-bit, 64-bit and char terms promotes them all to one
                        // unsigned 64-bit value.
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0047004E004F004CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x004D0041004E002DuL | *(Char*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 69u) != 0)
                        {
                            s.UnexpectedTag("LONG-NAME");
                        }

                        s.i += 11;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "DESC";
                s.CheckBuffer(6);
                // DESC is four characters, so '<', the first-letter test and one 64-bit chunk
                // cover the whole start tag, and five characters are consumed.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'D' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0043005300450044uL == 0uL && s.bScanStartTag(5))
                {
                    s.i += 5;
                    Item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.fromXml(s, out var bScanEndTag_DESC);
                    if (bScanEndTag_DESC)
                    {
                        s.CheckBuffer(7);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0043005300450044uL) != 0)
                        {
                            s.UnexpectedTag("DESC");
                        }

                        s.i += 6;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "CATEGORY";
                s.CheckBuffer(10);
                // CATEGORY is eight characters, matched as two 64-bit chunks; nine characters are
                // consumed including '<'.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'C' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0045005400410043uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x00590052004F0047uL == 0uL && s.bScanStartTag(9))
                {
                    s.i += 9;
                    Item.m_CATEGORY = CATEGORY_STRING.fromXml(s, out var bScanEndTag_CATEGORY);
                    if (bScanEndTag_CATEGORY)
                    {
                        s.CheckBuffer(11);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0045005400410043uL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x00590052004F0047uL) != 0)
                        {
                            s.UnexpectedTag("CATEGORY");
                        }

                        s.i += 10;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "ADMIN-DATA";
                s.CheckBuffer(12);
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'A' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0049004D00440041uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x00410044002D004EuL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x00410054uL == 0uL && s.bScanStartTag(11))
                {
                    s.i += 11;
                    Item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.fromXml(s, out var bScanEndTag_ADMIN_DATA);
                    if (bScanEndTag_ADMIN_DATA)
                    {
                        s.CheckBuffer(13);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0049004D00440041uL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x00410044002D004EuL | *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x00410054uL) != 0)
                        {
                            s.UnexpectedTag("ADMIN-DATA");
                        }

                        // ADMIN-DATA is ten characters, so "</ADMIN-DATA" is twelve characters,
                        // all consumed before the '>' test.
                        s.i += 12;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "INTRODUCTION";
                s.CheckBuffer(14);
                // INTRODUCTION is twelve characters, covered exactly by three 64-bit chunks, so
                // s.i += 13 including '<'.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'I' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x00520054004E0049uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x004300550044004FuL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x004E004F00490054uL == 0uL && s.bScanStartTag(13))
                {
                    s.i += 13;
                    Item.m_INTRODUCTION = DOCUMENTATION_BLOCK.fromXml(s, out var bScanEndTag_INTRODUCTION);
                    if (bScanEndTag_INTRODUCTION)
                    {
                        s.CheckBuffer(15);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x00520054004E0049uL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x004300550044004FuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x004E004F00490054uL) != 0)
                        {
                            s.UnexpectedTag("INTRODUCTION");
                        }

                        s.i += 14;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "ANNOTATIONS";
                s.CheckBuffer(13);
                // ANNOTATIONS is eleven characters: two 64-bit chunks, one 32-bit chunk and a
                // final single character. Twelve characters are consumed including '<'.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'A' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x004F004E004E0041uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x0049005400410054uL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x004E004FuL == 0uL && *(Char*)((Int64)s.pcNext + ((Int64)s.i + 11) * 2) - 83 == 0 && s.bScanStartTag(12))
                {
                    s.i += 12;
                    Item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.fromXml(s, out var bScanEndTag_ANNOTATIONS);
                    if (bScanEndTag_ANNOTATIONS)
                    {
                        s.CheckBuffer(14);
                        if ((UInt64)(*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL) != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x004F004E004E0041uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x0049005400410054uL != 0 || *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x004E004FuL != 0 || *(Char*)((Int64)s.pcNext + ((Int64)s.i + 12) * 2) - 83 != 0)
                        {
                            s.UnexpectedTag("ANNOTATIONS");
                        }

                        s.i += 13;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "VARIATION-POINT";
                s.CheckBuffer(17);
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'V' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0049005200410056uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x004F004900540041uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x004F0050002D004EuL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 13) * 2) - 0x004E0049uL == 0uL && *(Char*)((Int64)s.pcNext + ((Int64)s.i + 15) * 2) - 84 == 0 && s.bScanStartTag(16))
                {
                    s.i += 16;
                    // The namespace-qualified name reaches the VARIATION_POINT type rather than
                    // the property of the same name declared on this class.
                    Item.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.fromXml(s, out var bScanEndTag_VARIATION_POINT);
                    if (bScanEndTag_VARIATION_POINT)
                    {
                        s.CheckBuffer(18);
                        if ((UInt64)(*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL) != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0049005200410056uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x004F004900540041uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x004F0050002D004EuL != 0 || *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 14) * 2) - 0x004E0049uL != 0 || *(Char*)((Int64)s.pcNext + ((Int64)s.i + 16) * 2) - 84 != 0)
                        {
                            s.UnexpectedTag("VARIATION-POINT");
                        }

                        s.i += 17;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "BLUEPRINT-POLICYS";
                s.CheckBuffer(19);
                // BLUEPRINT-POLICYS is seventeen characters: four 64-bit chunks plus one
                // character. The start match is 18 characters and the closing tag 19.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'B' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x00450055004C0042uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x004E004900520050uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x004F0050002D0054uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 13) * 2) - 0x005900430049004CuL == 0uL && *(Char*)((Int64)s.pcNext + ((Int64)s.i + 17) * 2) - 83 == 0 && s.bScanStartTag(18))
                {
                    s.i += 18;
                    Item.m_BLUEPRINT_POLICYS = DIAGNOSTIC_MONITOR_INTERFACEBLUEPRINT_POLICYS.fromXml(s, out var bScanEndTag_BLUEPRINT_POLICYS);
                    if (bScanEndTag_BLUEPRINT_POLICYS)
                    {
                        s.CheckBuffer(20);
                        if ((UInt64)(*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL) != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x00450055004C0042uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x004E004900520050uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x004F0050002D0054uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 14) * 2) - 0x005900430049004CuL != 0 || *(Char*)((Int64)s.pcNext + ((Int64)s.i + 18) * 2) - 83 != 0)
                        {
                            s.UnexpectedTag("BLUEPRINT-POLICYS");
                        }

                        s.i += 19;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "SHORT-NAME-PATTERN";
                s.CheckBuffer(20);
                // SHORT-NAME-PATTERN is eighteen characters, so s.i += 19 here and += 20 for
                // "</SHORT-NAME-PATTERN".
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'S' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0052004F00480053uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x0041004E002D0054uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x0050002D0045004DuL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 13) * 2) - 0x0045005400540041uL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 17) * 2) - 0x004E0052uL == 0uL && s.bScanStartTag(19))
                {
                    s.i += 19;
                    Item.m_SHORT_NAME_PATTERN = STRING.fromXml(s, out var bScanEndTag_SHORT_NAME_PATTERN);
                    if (bScanEndTag_SHORT_NAME_PATTERN)
                    {
                        s.CheckBuffer(21);
                        if ((UInt64)(*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL) != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0052004F00480053uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x0041004E002D0054uL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x0050002D0045004DuL != 0 || *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 14) * 2) - 0x0045005400540041uL != 0 || *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 18) * 2) - 0x004E0052uL != 0)
                        {
                            s.UnexpectedTag("SHORT-NAME-PATTERN");
                        }

                        s.i += 20;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "IS-SERVICE";
                s.CheckBuffer(12);
                // IS-SERVICE and NAMESPACES are both ten characters, so both use the same counts
                // as SHORT-NAME: buffer 12, consume 11, then buffer 13 and consume 12.
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'I' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0053002D00530049uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x0049005600520045uL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x00450043uL == 0uL && s.bScanStartTag(11))
                {
                    s.i += 11;
                    Item.m_IS_SERVICE = BOOLEAN.fromXml(s, out var bScanEndTag_IS_SERVICE);
                    if (bScanEndTag_IS_SERVICE)
                    {
                        s.CheckBuffer(13);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0053002D00530049uL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x0049005600520045uL | *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x00450043uL) != 0)
                        {
                            s.UnexpectedTag("IS-SERVICE");
                        }

                        s.i += 12;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "NAMESPACES";
                s.CheckBuffer(12);
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'N' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0045004D0041004EuL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x0043004100500053uL == 0uL && *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x00530045uL == 0uL && s.bScanStartTag(11))
                {
                    s.i += 11;
                    Item.m_NAMESPACES = DIAGNOSTIC_MONITOR_INTERFACENAMESPACES.fromXml(s, out var bScanEndTag_NAMESPACES);
                    if (bScanEndTag_NAMESPACES)
                    {
                        s.CheckBuffer(13);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0045004D0041004EuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x0043004100500053uL | *(UInt32*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x00530045uL) != 0)
                        {
                            s.UnexpectedTag("NAMESPACES");
                        }

                        s.i += 12;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
                s.iDepth++;
                s.pasLastTag[s.iDepth] = "SERVICE-KIND";
                s.CheckBuffer(14);
                // Worked counts for SERVICE-KIND (12 characters): the start tag buffers 14
                // characters and consumes 13 including '<'; the closing tag buffers 15 and
                // consumes 14 including "</".
                if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '<' && *(Char*)((Int64)s.pcNext + (s.i + 1L) * 2) == 'S' && *(UInt64*)((Int64)s.pcNext + (s.i + 1L) * 2) - 0x0056005200450053uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 5) * 2) - 0x002D004500430049uL == 0uL && *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 9) * 2) - 0x0044004E0049004BuL == 0uL && s.bScanStartTag(13))
                {
                    s.i += 13;
                    Item.m_SERVICE_KIND = SERVICE_PROVIDER_ENUM.fromXml(s, out var bScanEndTag_SERVICE_KIND);
                    if (bScanEndTag_SERVICE_KIND)
                    {
                        s.CheckBuffer(15);
                        if ((*(UInt32*)((Int64)s.pcNext + (s.i * 2)) - 0x002F003CuL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 2) * 2) - 0x0056005200450053uL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 6) * 2) - 0x002D004500430049uL | *(UInt64*)((Int64)s.pcNext + ((Int64)s.i + 10) * 2) - 0x0044004E0049004BuL) != 0)
                        {
                            s.UnexpectedTag("SERVICE-KIND");
                        }

                        s.i += 14;
                        if (*(Char*)((Int64)s.pcNext + (s.i * 2)) == '>')
                        {
                            s.i++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                // Restores the depth raised for the last child, then skips whitespace so s.i rests
                // on whatever follows. Normally that is this element's closing tag, which the
                // caller checks when bScanEndTag is true.
                s.iDepth--;
                s.SkipWhiteSpaceWithoutComment();
            }
            else
            {
                // The start tag was self-closing, or SkipToEndTag reported false, so no children
                // are probed and only the following whitespace is skipped.
                s.SkipWhiteSpaceWithoutComment();
            }

            // Any closing tag of this element is still unread at this point; consuming it is the
            // caller's job.
            return Item;
        }
    }
}
