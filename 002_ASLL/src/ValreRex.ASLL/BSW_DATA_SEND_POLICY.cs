/*
 * Maps a BSW-DATA-SEND-POLICY XML element to an object and back; the object holds four optional
 * child values plus the S and T attribute strings. ToXml writes the start tag and its attributes,
 * then each non-null child in a fixed order, then the end tag. FromXml wraps the text in an
 * XmlStreamScanner and hands it to FromXmlI. FromXmlI reads the attributes, then tries each child
 * once, in that same order. Parent parsers call FromXmlI directly on a shared scanner, and its
 * bScanEndTag output tells them whether a closing tag still has to be consumed.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_DATA_SEND_POLICY;
using System;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
namespace ValreRex.ASLL
{
    public partial class BSW_DATA_SEND_POLICY : ARObjectBase
    {
        /// <summary>
        /// A child field stays null when its element is absent from the parsed input, and null
        /// fields are skipped when writing, so null means "not present" in both directions.
        /// </summary>
        protected BOOLEAN m_ENABLE_TAKE_ADDRESS;
        protected BSW_DATA_SEND_POLICYPROVIDED_DATA_REF m_PROVIDED_DATA_REF;
        protected BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF m_PROVIEDE_DATA_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public BOOLEAN ENABLE_TAKE_ADDRESS
        {
            get
            {
                return m_ENABLE_TAKE_ADDRESS;
            }
            set
            {
                m_ENABLE_TAKE_ADDRESS = value;
            }
        }

        public BSW_DATA_SEND_POLICYPROVIDED_DATA_REF PROVIDED_DATA_REF
        {
            get
            {
                return m_PROVIDED_DATA_REF;
            }
            set
            {
                m_PROVIDED_DATA_REF = value;
            }
        }

        public BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF PROVIEDE_DATA_REF
        {
            get
            {
                return m_PROVIEDE_DATA_REF;
            }
            set
            {
                m_PROVIEDE_DATA_REF = value;
            }
        }

        public VARIATION_POINT VARIATION_POINT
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
        /// Writes the element through ToXmlI and then adds a line break, so each element written
        /// this way ends on its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {
            ToXmlI(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlI(XmlStreamWriter sbXml, String sTag, String sType)
        {
            // calculate the max len this element could have and grow the stream only once even though it might mean claming some different or even unnecessary memory
            Int32 iTemp = 5 + sTag.Length                // "<tag"
                          + 5 + (m_S != null ? m_S.Length * 8 : 0)  // optional " S=\"val\""
                          + 5 + (m_T != null ? m_T.Length * 8 : 0)  // optional " T=\"val\""
                          + 20
                          + 12;

            // Reserves the bound computed above in one step. For tag BSW-DATA-SEND-POLICY (20
            // characters), S = "ab" and no T, it is 5+20+5+16+5+0+20+12 = 83. Attribute lengths
            // are multiplied by eight because their values go through AppendEscaped.
            sbXml.Grow( (UInt32) iTemp );

            // store the content of this node into the string builder

            sbXml.Append('<');
            sbXml.Append(sTag);

            // The xsi:type attribute is added only when the caller's expected type name differs
            // from BSW-DATA-SEND-POLICY, so a parent that passes this exact name gets a plain tag.
            if (sType != "BSW-DATA-SEND-POLICY")
            {
                sbXml.Append(" xsi:type=\"BSW-DATA-SEND-POLICY\"");
            }

            // S and T are each written only when non-null, with the value escaped; an empty string
            // still yields an empty attribute such as S="".
            if (m_S != null)
            {
                sbXml.Append(" S=\"");

                sbXml.AppendEscaped(m_S);

                sbXml.Append('"');
            }

            if (m_T != null)
            {
                sbXml.Append(" T=\"");

                sbXml.AppendEscaped(m_T);

                sbXml.Append('"');
            }

            // The start tag is always closed with '>' and a line break, never self-closed, even
            // when no child is set, so the end tag below is always needed.
            sbXml.Append('>', '\r', '\n');
            // tell children to store their content

            if (m_ENABLE_TAKE_ADDRESS != null)
            {
                // Children are emitted in the order in which FromXmlI tries them. With another
                // order, FromXmlI would skip the earlier children and read back only part of them.
                m_ENABLE_TAKE_ADDRESS.ToXml(sbXml, "ENABLE-TAKE-ADDRESS", "BOOLEAN");
            }

            if (m_PROVIDED_DATA_REF != null)
            {
                m_PROVIDED_DATA_REF.ToXml(sbXml, "PROVIDED-DATA-REF", "BSW-DATA-SEND-POLICYPROVIDED-DATA-REF");
            }

            if (m_PROVIEDE_DATA_REF != null)
            {
                m_PROVIEDE_DATA_REF.ToXml(sbXml, "PROVIEDE-DATA-REF", "BSW-DATA-SEND-POLICYPROVIEDE-DATA-REF");
            }

            if (m_VARIATION_POINT != null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }

            // closing tag
            sbXml.AppendEndTag(sTag);
        } // End of function ToXmlI.

        /// <summary>
        /// Parses a complete XML string whose root must be BSW-DATA-SEND-POLICY. The using block
        /// disposes the scanner whether parsing returns or throws, and the end-tag flag is not
        /// needed at this level.
        /// </summary>
        public static BSW_DATA_SEND_POLICY FromXml(String sXml)
        {
            using( XmlStreamScanner s = new XmlStreamScanner( sXml, "BSW-DATA-SEND-POLICY", false ) )
            {
                return FromXmlI(s, out var bScanEndTag);
            }
        } // End of function FromXml.

        /// <summary>
        /// Expects the scanner to sit just after the element name, at its attributes, and returns a
        /// new instance with each field it found. bScanEndTag is true when the start tag ended in
        /// '&gt;', meaning the caller must still match the closing tag. Otherwise it is whatever
        /// ScanPrologEnd reports.
        /// </summary>
        internal unsafe static BSW_DATA_SEND_POLICY FromXmlI(XmlStreamScanner s, out Boolean bScanEndTag)
        {
            BSW_DATA_SEND_POLICY e = new BSW_DATA_SEND_POLICY();
            // These flags make a second S or T attribute throw XMLS_ERR_DUPLICATE_ATTRIBUTE
            // instead of silently overwriting the first value.
            bool bGotS = false;
            bool bGotT = false;

            // scan attributes as long as there is any and collect them

            while (true)
            {
                s.StripWhitespace();

                // Precedes the two-character peeks below. An attribute is recognised only by its
                // letter followed directly by '=', so "S =" with a space is not matched and goes
                // to UnexpectedAttribute.
                s.ScanAssert(2);

                // The path segment is set before each test so that an error raised while reading
                // that attribute names it; it is cleared once the loop ends.
                s.CurrentXPathSegment = "S";

                if (s.pchInput[s.iCurrentInput] == 'S' && s.pchInput[s.iCurrentInput + 1] == '=')
                {
                    // Skips the letter and '=' so that ScanString starts at the quoted value.
                    s.iCurrentInput += 2;

                    if (bGotS)
                    {
                        throw new XmlScanException(Error.XMLS_ERR_DUPLICATE_ATTRIBUTE, "S", s.CurrentXPath);
                    }

                    e.m_S = s.ScanString();

                    bGotS = true;
                }
                else
                {
                    s.CurrentXPathSegment = "T";

                    if (s.pchInput[s.iCurrentInput] == 'T' && s.pchInput[s.iCurrentInput + 1] == '=')
                    {
                        s.iCurrentInput += 2;

                        if (bGotT)
                        {
                            throw new XmlScanException(Error.XMLS_ERR_DUPLICATE_ATTRIBUTE, "T", s.CurrentXPath);
                        }

                        e.m_T = s.ScanString();

                        bGotT = true;
                    }
                    else if (s.pchInput[s.iCurrentInput] == '>' || (s.pchInput[s.iCurrentInput] == '/' && s.pchInput[s.iCurrentInput + 1] == '>'))
                    {
                        // The attribute loop ends only at '>' or "/>"; every other character goes
                        // to UnexpectedAttribute.
                        break;
                    }
                    else
                    {
                        s.UnexpectedAttribute();
                    }
                }
            } // while(true)

            s.CurrentXPathSegment = null;

            // start tag is over, move forward to the next character

            bScanEndTag = true;

            // A plain '>' is consumed here and means children may follow. Otherwise ScanPrologEnd
            // deals with the rest of the start tag, and its result decides whether children and a
            // closing tag are scanned.
            if (s.pchInput[s.iCurrentInput] == '>')
            {
                s.iCurrentInput += 1;
            }
            else
            {
                // in this case the scanner also checked for an inner content (prolog) and he found one, therefore
                // we take care of the fact, that the tag has to be closed - scan the '>' character
                bScanEndTag = s.ScanPrologEnd();
            }

            // scan for children as long as there is any ...

            if (bScanEndTag)
            {
                s.StripWhitespace();

                // iDepth and predebug record which child is being tried. They are restored after
                // each block, so the depth is back at its entry value before the next child.
                s.iDepth++; s.predebug[s.iDepth] = ("ENABLE-TAKE-ADDRESS");

                s.ScanAssert(21);                       // "<ENABLE-TAKE-ADDRESS" [20] & ">" [1]

                // First a quick check on '<' and on the '-' at offset 7. Then the following
                // characters are compared with fixed constants in 8-, 4- and 2-byte reads, each
                // XORed and all ORed so the result is zero only when every read matches. Finally
                // ScanName(20) must also succeed.
                if (s.pchInput[s.iCurrentInput] == '<' && s.pchInput[s.iCurrentInput + 7] == '-' && ((*((Int64*) (s.pchInput + s.iCurrentInput + 1)) ^ 0x00420041004E0045L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 5)) ^ 0x0054002D0045004CL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 9)) ^ 0x002D0045004B0041L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 13)) ^ 0x0052004400440041L) | (*((UInt32*) (s.pchInput + s.iCurrentInput + 17)) ^ 0x00530045u) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 19)) ^ 0x0053)) == 0 && s.ScanName(20))
                {
                    // Advances past '<' and the 19-character name (1 + 19 = 20), so the child's
                    // FromXmlI starts at its attributes, just as this method does.
                    s.iCurrentInput += 20;
                    e.m_ENABLE_TAKE_ADDRESS = ValreRex.ASLL.BOOLEAN.FromXmlI(s, out bool bGotEnd);

                    // bGotEnd is false when the child reported no body, as with a self-closed tag;
                    // then no closing tag is checked and the block ends.
                    if (bGotEnd)
                    {
                        s.ScanAssert(22);                   // "</ENABLE-TAKE-ADDRESS>" [21] & ">" [1]

                        // The closing tag is checked the same way, starting at "</"; any
                        // difference calls ExpectedTag with the child's name.
                        if (((*((UInt32*) (s.pchInput + s.iCurrentInput)) ^ 0x002F003Cu) | (*((Int64*) (s.pchInput + s.iCurrentInput + 2)) ^ 0x00420041004E0045L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 6)) ^ 0x0054002D0045004CL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 10)) ^ 0x002D0045004B0041L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 14)) ^ 0x0052004400440041L) | (*((UInt32*) (s.pchInput + s.iCurrentInput + 18)) ^ 0x00530045u) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 20)) ^ 0x0053)) != 0)
                        {
                            s.ExpectedTag("ENABLE-TAKE-ADDRESS");
                        }

                        // Steps past "</" and the name (2 + 19 = 21). A '>' right there is
                        // consumed directly, and anything else is handed to ScanEndTag.
                        s.iCurrentInput += 21;

                        if (s.pchInput[s.iCurrentInput] == '>')
                        {
                            s.iCurrentInput++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                // When ENABLE-TAKE-ADDRESS is absent, the field stays null and the position is
                // unchanged, so the next optional child is tried at the same place.
                s.iDepth--;

                s.StripWhitespace();

                s.iDepth++; s.predebug[s.iDepth] = ("PROVIDED-DATA-REF");

                s.ScanAssert(19);             // "<PROVIDED-DATA-REF" [18] & ">" [1]

                // Same pattern for PROVIDED-DATA-REF: '<' plus 17 name characters gives 18. The
                // 'E' checked at offset 7 is where this name differs from PROVIEDE-DATA-REF, whose
                // test checks 'D' there.
                if (s.pchInput[s.iCurrentInput] == '<' && s.pchInput[s.iCurrentInput + 7] == 'E' && ((*((Int64*) (s.pchInput + s.iCurrentInput + 1)) ^ 0x0056004F00520050L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 5)) ^ 0x0044004500440049L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 9)) ^ 0x005400410044002DL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 13)) ^ 0x00450052002D0041L) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 17)) ^ 0x0046)) == 0 && s.ScanName(18))
                {
                    s.iCurrentInput += 18;
                    e.m_PROVIDED_DATA_REF = BSW_DATA_SEND_POLICYPROVIDED_DATA_REF.FromXmlI(s, out bool bGotEnd);

                    if (bGotEnd)
                    {
                        s.ScanAssert(20);                   // "</PROVIDED-DATA-REF>" [19] & ">" [1]

                        if (((*((UInt32*) (s.pchInput + s.iCurrentInput)) ^ 0x002F003Cu) | (*((Int64*) (s.pchInput + s.iCurrentInput + 2)) ^ 0x0056004F00520050L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 6)) ^ 0x0044004500440049L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 10)) ^ 0x005400410044002DL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 14)) ^ 0x00450052002D0041L) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 18)) ^ 0x0046)) != 0)
                        {
                            s.ExpectedTag("PROVIDED-DATA-REF");
                        }

                        s.iCurrentInput += 19;

                        if (s.pchInput[s.iCurrentInput] == '>')
                        {
                            s.iCurrentInput++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;

                s.StripWhitespace();

                s.iDepth++; s.predebug[s.iDepth] = ("PROVIEDE-DATA-REF");

                s.ScanAssert(19);             // "<PROVIEDE-DATA-REF" [18] & ">" [1]

                // Each optional child is tried only once and only at this point. A repeated or
                // out-of-order child is not read here and is left in the input for the caller.
                if (s.pchInput[s.iCurrentInput] == '<' && s.pchInput[s.iCurrentInput + 7] == 'D' && ((*((Int64*) (s.pchInput + s.iCurrentInput + 1)) ^ 0x0056004F00520050L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 5)) ^ 0x0045004400450049L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 9)) ^ 0x005400410044002DL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 13)) ^ 0x00450052002D0041L) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 17)) ^ 0x0046)) == 0 && s.ScanName(18))
                {
                    s.iCurrentInput += 18;
                    e.m_PROVIEDE_DATA_REF = BSW_DATA_SEND_POLICYPROVIEDE_DATA_REF.FromXmlI(s, out bool bGotEnd);

                    if (bGotEnd)
                    {
                        s.ScanAssert(20);                   // "</PROVIEDE-DATA-REF>" [19] & ">" [1]

                        if (((*((UInt32*) (s.pchInput + s.iCurrentInput)) ^ 0x002F003Cu) | (*((Int64*) (s.pchInput + s.iCurrentInput + 2)) ^ 0x0056004F00520050L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 6)) ^ 0x0045004400450049L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 10)) ^ 0x005400410044002DL) | (*((Int64*) (s.pchInput + s.iCurrentInput + 14)) ^ 0x00450052002D0041L) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 18)) ^ 0x0046)) != 0)
                        {
                            s.ExpectedTag("PROVIEDE-DATA-REF");
                        }

                        s.iCurrentInput += 19;

                        if (s.pchInput[s.iCurrentInput] == '>')
                        {
                            s.iCurrentInput++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;

                s.StripWhitespace();

                s.iDepth++; s.predebug[s.iDepth] = ("VARIATION-POINT");

                s.ScanAssert(17);             // "<VARIATION-POINT" [16] & ">" [1]

                // VARIATION-POINT is the last child tried: '<' plus 15 name characters gives the
                // 16 skipped on a match, and 'I' is checked at offset 7.
                if (s.pchInput[s.iCurrentInput] == '<' && s.pchInput[s.iCurrentInput + 7] == 'I' && ((*((Int64*) (s.pchInput + s.iCurrentInput + 1)) ^ 0x0049005200410056L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 5)) ^ 0x004F004900540041L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 9)) ^ 0x004F0050002D004EL) | (*((UInt32*) (s.pchInput + s.iCurrentInput + 13)) ^ 0x004E0049u) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 15)) ^ 0x0054)) == 0 && s.ScanName(16))
                {
                    s.iCurrentInput += 16;
                    e.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlI(s, out bool bGotEnd);

                    if (bGotEnd)
                    {
                        s.ScanAssert(18);                   // "</VARIATION-POINT>" [17] & ">" [1]

                        if (((*((UInt32*) (s.pchInput + s.iCurrentInput)) ^ 0x002F003Cu) | (*((Int64*) (s.pchInput + s.iCurrentInput + 2)) ^ 0x0049005200410056L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 6)) ^ 0x004F004900540041L) | (*((Int64*) (s.pchInput + s.iCurrentInput + 10)) ^ 0x004F0050002D004EL) | (*((UInt32*) (s.pchInput + s.iCurrentInput + 14)) ^ 0x004E0049u) | (*((UInt16*) (s.pchInput + s.iCurrentInput + 16)) ^ 0x0054)) != 0)
                        {
                            s.ExpectedTag("VARIATION-POINT");
                        }

                        s.iCurrentInput += 17;

                        if (s.pchInput[s.iCurrentInput] == '>')
                        {
                            s.iCurrentInput++;
                        }
                        else
                        {
                            s.ScanEndTag();
                        }
                    }
                }

                s.iDepth--;

                // Whitespace after the children is skipped in both branches. This leaves the
                // scanner at whatever follows, which the caller checks as the closing tag when
                // bScanEndTag is true.
                s.StripWhitespace();
            }
            else
            {
                s.StripWhitespace();
            }

            // all done, we can return the class instance

            return e;
        } // End of function FromXmlI.
    } // End of class BSW_DATA_SEND_POLICY.
} // End of namespace ValreRex.ASLL.
