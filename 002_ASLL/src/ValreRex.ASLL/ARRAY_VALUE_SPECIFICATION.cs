/*
 * Converts an ARRAY-VALUE-SPECIFICATION element to and from XML text, with optional S and T
 * attributes and up to four optional child elements in a fixed order. ToXml_embedded writes the
 * start tag and attributes, then has each non-null child write itself. FromXml_embedded reads from
 * a shared XmlTokenizer cursor (s.i over s.chars). It matches attributes and then each child tag
 * by comparing packed UTF-16 characters, and hands each child to that child type's
 * FromXml_embedded. Children are matched only in the same order the writer emits them. The out
 * flag tells the caller whether it still has to match this element's closing tag.
 */
using XmlTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ARRAY_VALUE_SPECIFICATION;
using System.Diagnostics;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class ARRAY_VALUE_SPECIFICATION
    {
        [DebuggerNonUserCode]
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            DevToolsRuntime.Check();
            // ToXml_embedded leaves the cursor right after the closing tag, and the line break is
            // added only here, so each element written through ToXml ends on its own line.
            ToXml_embedded(sbXml, sTag, sType);
            sbXml.Append_embedded_unsafe('\r', '\n');
        }

        [DebuggerNonUserCode()]
        internal unsafe void ToXml_embedded(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Upper estimate of the characters needed for the start tag, reserving eight
            // characters per attribute character. For example, a tag of 25 characters with S of
            // length 3 and no T gives 5+25+5+24+5+0+25+12 = 101.
            int index = 5 + sTag.Length + 5 + (m_S == null ? 0 : (m_S.Length<<3)) + 5 + (m_T == null ? 0 : (m_T.Length<<3)) + 25 + 12;
            sbXml.EnsureCapacity((uint)index);
            sbXml.Append_embedded_unsafe('<');
            sbXml.Append_embedded_unsafe(sTag);
            // The xsi:type attribute is written only when the element sits in a slot declared for
            // a different type.
            if( sType != "ARRAY-VALUE-SPECIFICATION" )
            {
                sbXml.Append_embedded_unsafe(" xsi:type=\"ARRAY-VALUE-SPECIFICATION\"");
            }
            if( m_S != null )
            {
                sbXml.Append_embedded_unsafe(" S=\"");
                sbXml.Append_embedded(m_S);
                sbXml.Append_embedded_unsafe('"');
            }
            if( m_T != null )
            {
                sbXml.Append_embedded_unsafe(" T=\"");
                sbXml.Append_embedded(m_T);
                sbXml.Append_embedded_unsafe('"');
            }
            // Children follow in the order SHORT-LABEL, VARIATION-POINT, ELEMENTS,
            // INTENDED-PARTIAL-INITIALIZATION-COUNT, which is the only order FromXml_embedded
            // accepts.
            sbXml.Append_embedded_unsafe('>', '\r', '\n');
            if( m_SHORT_LABEL != null )
            {
                m_SHORT_LABEL.ToXml(sbXml, "SHORT-LABEL", "IDENTIFIER");
            }
            if( m_VARIATION_POINT != null )
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            if( m_ELEMENTS != null )
            {
                m_ELEMENTS.ToXml(sbXml, "ELEMENTS");
            }
            if( m_INTENDED_PARTIAL_INITIALIZATION_COUNT != null )
            {
                m_INTENDED_PARTIAL_INITIALIZATION_COUNT.ToXml(sbXml, "INTENDED-PARTIAL-INITIALIZATION-COUNT", "POSITIVE-INTEGER");
            }
            // A null child writes nothing, so an instance with all fields null gives an empty
            // element holding only a line break.
            sbXml.Append_embedded_close(sTag);
        }

        /// \param sXml A string containing some XML, starting with a tag.
        /// \return An object corresponding to the XML.
        /// \exception ValreRex.Xml.Helper.XmlScanException Thrown when an error occurs while
        /// parsing the string.
        [DebuggerNonUserCode()]
        public static ARRAY_VALUE_SPECIFICATION FromXml(string sXml)
        {
            DevToolsRuntime.Check();
            using( XmlTokenizer s = new XmlTokenizer(sXml, "ARRAY-VALUE-SPECIFICATION", false) )
            {
                bool bScanEndTag_apc1;
                // The root's end-tag flag is not used here; FromXml_embedded has already consumed
                // the children.
                return FromXml_embedded(s, out bScanEndTag_apc1);
            }
        }

        [DebuggerNonUserCode()]
        internal static unsafe ARRAY_VALUE_SPECIFICATION FromXml_embedded(XmlTokenizer s, out bool bScanEndTag)
        {
            ARRAY_VALUE_SPECIFICATION obj = new ARRAY_VALUE_SPECIFICATION();
            bool S_found = false;
            bool T_found = false;

            // Each pass consumes one attribute or stops at '>' or '/>'. Attribute names must be
            // followed directly by '=', with no whitespace in between.
            for(;;)
            {
                s.SkipWhitespace();
                s.EnsureLength(2);
                s.TagName = "S";
                // Reads the two UTF-16 characters at s.i as a single uint: 'S' in the low half and
                // '=' in the high half.
                if( *(uint*)(s.chars+s.i) == 'S'+('='<<16) )
                {
                    s.i += 2;
                    // Repeating an attribute throws instead of overwriting the first value.
                    if( S_found )
                    {
                        throw new XmlScanException(Error.recurringAttributeName, "S", s.sErrIn);
                    }
                    obj.m_S = s.FromAttributeNameSemicolonValue();
                    S_found = true;

                    continue;
                }
                s.TagName = "T";
                if( *(uint*)(s.chars+s.i) == 'T'+('='<<16) )
                {
                    s.i += 2;
                    if( T_found )
                    {
                        throw new XmlScanException(Error.recurringAttributeName, "T", s.sErrIn);
                    }
                    obj.m_T = s.FromAttributeNameSemicolonValue();
                    T_found = true;

                    continue;
                }

                if( (*(ushort*)(s.chars+s.i) == '>') || (*(ushort*)(s.chars+s.i) == '/' && *(ushort*)(s.chars+s.i+1) == '>') )
                {
                    break;
                }
                // Any other text, including an unknown attribute, goes to AttributeError.
                s.AttributeError();
            }
            s.TagName = null;

            bScanEndTag = true;
            // After a plain '>', content and an end tag follow, so bScanEndTag stays true. The
            // '/>' case is left to ScanEndTagOrNo, whose result decides whether children are read
            // at all.
            if( *(ushort*)(s.chars+s.i) == '>' )
            {
                s.i++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagOrNo();
            }
            if( bScanEndTag )
            {
                s.SkipWhitespace();
                // Each child's tag name is pushed onto s.tags while that child is being tried and
                // popped right after.
                ++s.iTags;
                s.tags[s.iTags] = "SHORT-LABEL";
                // 13 = '<' + 11 characters of SHORT-LABEL + 1 character for the IsTagNameEnd test.
                s.EnsureLength(13);
                // The single-character test fails fast before the wider reads. The longs then
                // cover characters 1–4 and 5–8, the uint covers 9–10 and the last ushort covers
                // 11. IsTagNameEnd rules out a longer name that merely begins with SHORT-LABEL. If
                // there is no match, the field stays null.
                if( *(ushort*)(s.chars+s.i) == '<' && *(ushort*)(s.chars+s.i+1) == 'S' && *(long*)(s.chars+s.i+1) == ('S'+('H'<<16)+'O'*4294967296L+'R'*281474976710656L) && *(long*)(s.chars+s.i+5) == ('T'+('-'<<16)+'L'*4294967296L+'A'*281474976710656L) && *(uint*)(s.chars+s.i+9) == 'B'+('E'<<16) && *(ushort*)(s.chars+s.i+11) == 'L' && s.IsTagNameEnd(12) )
                {
                    s.i += 12;

                    bool bScanEndTag_h28;
                    obj.m_SHORT_LABEL = IDENTIFIER.FromXml_embedded(s, out bScanEndTag_h28);
                    if( bScanEndTag_h28 )
                    {
                        // 14 = '</' + 11 name characters + '>'. The end tag must follow with no
                        // whitespace before its '>'.
                        s.EnsureLength(14);
                        if( *(uint*)(s.chars+s.i) != '<'+('/'<<16) || *(long*)(s.chars+s.i+2) != ('S'+('H'<<16)+'O'*4294967296L+'R'*281474976710656L) || *(long*)(s.chars+s.i+6) != ('T'+('-'<<16)+'L'*4294967296L+'A'*281474976710656L) || *(uint*)(s.chars+s.i+10) != 'B'+('E'<<16) || *(ushort*)(s.chars+s.i+12) != 'L' )
                        {
                           s.ErrorExpectEndTag("SHORT-LABEL");
                        }
                        // 13 moves past '</SHORT-LABEL', leaving s.i on the character that must be
                        // '>'.
                        s.i += 13;
                        if( *(ushort*)(s.chars+s.i) == '>' )
                        {
                            s.i++;
                        }
                        else
                        {
                           s.ErrorExpectEndTagClosingAngle();
                        }
                    }
                }
                --s.iTags;
                s.SkipWhitespace();
                ++s.iTags;
                s.tags[s.iTags] = "VARIATION-POINT";
                // 17 = '<' + 15 characters of VARIATION-POINT + 1 for the name-end test; the end
                // tag needs 18 and the advance over '</VARIATION-POINT' is 17.
                s.EnsureLength(17);
                if( *(ushort*)(s.chars+s.i) == '<' && *(ushort*)(s.chars+s.i+1) == 'V' && *(long*)(s.chars+s.i+1) == ('V'+('A'<<16)+'R'*4294967296L+'I'*281474976710656L) && *(long*)(s.chars+s.i+5) == ('A'+('T'<<16)+'I'*4294967296L+'O'*281474976710656L) && *(long*)(s.chars+s.i+9) == ('N'+('-'<<16)+'P'*4294967296L+'O'*281474976710656L) && *(uint*)(s.chars+s.i+13) == 'I'+('N'<<16) && *(ushort*)(s.chars+s.i+15) == 'T' && s.IsTagNameEnd(16) )
                {
                    s.i += 16;

                    bool bScanEndTag_b29;
                    obj.m_VARIATION_POINT = VARIATION_POINT.FromXml_embedded(s, out bScanEndTag_b29);
                    if( bScanEndTag_b29 )
                    {
                        s.EnsureLength(18);
                        if( *(uint*)(s.chars+s.i) != '<'+('/'<<16) || *(long*)(s.chars+s.i+2) != ('V'+('A'<<16)+'R'*4294967296L+'I'*281474976710656L) || *(long*)(s.chars+s.i+6) != ('A'+('T'<<16)+'I'*4294967296L+'O'*281474976710656L) || *(long*)(s.chars+s.i+10) != ('N'+('-'<<16)+'P'*4294967296L+'O'*281474976710656L) || *(uint*)(s.chars+s.i+14) != 'I'+('N'<<16) || *(ushort*)(s.chars+s.i+16) != 'T' )
                        {
                           s.ErrorExpectEndTag("VARIATION-POINT");
                        }
                        s.i += 17;
                        if( *(ushort*)(s.chars+s.i) == '>' )
                        {
                            s.i++;
                        }
                        else
                        {
                           s.ErrorExpectEndTagClosingAngle();
                        }
                    }
                }
                --s.iTags;
                s.SkipWhitespace();
                ++s.iTags;
                s.tags[s.iTags] = "ELEMENTS";
                // 10 = '<' + 8 characters of ELEMENTS + 1; the end tag needs 11 and the advance is
                // 10.
                s.EnsureLength(10);
                if( *(ushort*)(s.chars+s.i) == '<' && *(ushort*)(s.chars+s.i+1) == 'E' && *(long*)(s.chars+s.i+1) == ('E'+('L'<<16)+'E'*4294967296L+'M'*281474976710656L) && *(long*)(s.chars+s.i+5) == ('E'+('N'<<16)+'T'*4294967296L+'S'*281474976710656L) && s.IsTagNameEnd(9) )
                {
                    s.i += 9;

                    bool bScanEndTag_c29;
                    obj.m_ELEMENTS = ARRAY_VALUE_SPECIFICATIONELEMENTS.FromXml_embedded(s, out bScanEndTag_c29);
                    if( bScanEndTag_c29 )
                    {
                        s.EnsureLength(11);
                        if( *(uint*)(s.chars+s.i) != '<'+('/'<<16) || *(long*)(s.chars+s.i+2) != ('E'+('L'<<16)+'E'*4294967296L+'M'*281474976710656L) || *(long*)(s.chars+s.i+6) != ('E'+('N'<<16)+'T'*4294967296L+'S'*281474976710656L) )
                        {
                           s.ErrorExpectEndTag("ELEMENTS");
                        }
                        s.i += 10;
                        if( *(ushort*)(s.chars+s.i) == '>' )
                        {
                            s.i++;
                        }
                        else
                        {
                           s.ErrorExpectEndTagClosingAngle();
                        }
                    }
                }
                --s.iTags;
                s.SkipWhitespace();
                ++s.iTags;
                s.tags[s.iTags] = "INTENDED-PARTIAL-INITIALIZATION-COUNT";
                // 39 = '<' + 37 characters of INTENDED-PARTIAL-INITIALIZATION-COUNT + 1; the end
                // tag needs 40 and the advance is 39.
                s.EnsureLength(39);
                if( *(ushort*)(s.chars+s.i) == '<' && *(ushort*)(s.chars+s.i+1) == 'I' && *(long*)(s.chars+s.i+1) == ('I'+('N'<<16)+'T'*4294967296L+'E'*281474976710656L) && *(long*)(s.chars+s.i+5) == ('N'+('D'<<16)+'E'*4294967296L+'D'*281474976710656L) && *(long*)(s.chars+s.i+9) == ('-'+('P'<<16)+'A'*4294967296L+'R'*281474976710656L) && *(long*)(s.chars+s.i+13) == ('T'+('I'<<16)+'A'*4294967296L+'L'*281474976710656L) && *(long*)(s.chars+s.i+17) == ('-'+('I'<<16)+'N'*4294967296L+'I'*281474976710656L) && *(long*)(s.chars+s.i+21) == ('T'+('I'<<16)+'A'*4294967296L+'L'*281474976710656L) && *(long*)(s.chars+s.i+25) == ('I'+('Z'<<16)+'A'*4294967296L+'T'*281474976710656L) && *(long*)(s.chars+s.i+29) == ('I'+('O'<<16)+'N'*4294967296L+'-'*281474976710656L) && *(long*)(s.chars+s.i+33) == ('C'+('O'<<16)+'U'*4294967296L+'N'*281474976710656L) && *(ushort*)(s.chars+s.i+37) == 'T' && s.IsTagNameEnd(38) )
                {
                    s.i += 38;

                    bool bScanEndTag_d28;
                    obj.m_INTENDED_PARTIAL_INITIALIZATION_COUNT = POSITIVE_INTEGER.FromXml_embedded(s, out bScanEndTag_d28);
                    if( bScanEndTag_d28 )
                    {
                        s.EnsureLength(40);
                        if( *(uint*)(s.chars+s.i) != '<'+('/'<<16) || *(long*)(s.chars+s.i+2) != ('I'+('N'<<16)+'T'*4294967296L+'E'*281474976710656L) || *(long*)(s.chars+s.i+6) != ('N'+('D'<<16)+'E'*4294967296L+'D'*281474976710656L) || *(long*)(s.chars+s.i+10) != ('-'+('P'<<16)+'A'*4294967296L+'R'*281474976710656L) || *(long*)(s.chars+s.i+14) != ('T'+('I'<<16)+'A'*4294967296L+'L'*281474976710656L) || *(long*)(s.chars+s.i+18) != ('-'+('I'<<16)+'N'*4294967296L+'I'*281474976710656L) || *(long*)(s.chars+s.i+22) != ('T'+('I'<<16)+'A'*4294967296L+'L'*281474976710656L) || *(long*)(s.chars+s.i+26) != ('I'+('Z'<<16)+'A'*4294967296L+'T'*281474976710656L) || *(long*)(s.chars+s.i+30) != ('I'+('O'<<16)+'N'*4294967296L+'-'*281474976710656L) || *(long*)(s.chars+s.i+34) != ('C'+('O'<<16)+'U'*4294967296L+'N'*281474976710656L) || *(ushort*)(s.chars+s.i+38) != 'T' )
                        {
                           s.ErrorExpectEndTag("INTENDED-PARTIAL-INITIALIZATION-COUNT");
                        }
                        s.i += 39;
                        if( *(ushort*)(s.chars+s.i) == '>' )
                        {
                            s.i++;
                        }
                        else
                        {
                           s.ErrorExpectEndTagClosingAngle();
                        }
                    }
                }
                --s.iTags;
                // Trailing whitespace is skipped so that the caller's end-tag comparison starts
                // exactly at '<'.
                s.SkipWhitespace();
            }
            else
            {
                s.SkipWhitespace();
            }

            return obj;
        }
    }
}
