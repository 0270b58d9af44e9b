/*
 * Converts a HARDWARE-TEST-NEEDS XML element to and from an object of this class. ToXml writes the
 * three optional attributes S, T and UUID, then the child elements in a fixed order. FromXml reads
 * the same layout back through one shared XmlScanner. The scanner's position is moved forward by
 * hand after each matched keyword. The parser expects the children in the same order the writer
 * emits them, so the two methods must be changed together.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HARDWARE_TEST_NEEDS;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class HARDWARE_TEST_NEEDS: ARIdentifiable
    {
        /// <summary>
        /// Holds the parsed or assigned SHORT-NAME-FRAGMENTS child; null means ToXmlElement writes
        /// no SHORT-NAME-FRAGMENTS element.
        /// </summary>
        protected HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
        /// <summary>
        /// Plain accessor with no validation; assigning null removes the child from the next
        /// serialization.
        /// </summary>
        public  HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get { return m_SHORT_NAME_FRAGMENTS; }
            set { m_SHORT_NAME_FRAGMENTS = value; }
        }

        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The guard runs once per public entry point; the internal ToXmlElement path skips it.
            RuntimeGuard.Check();
            ToXmlElement(sbXml, sTag, sType);
            // Only the top-level call adds a line break after the end tag; nested callers go
            // through ToXmlElement and add their own separators.
            sbXml.Append('\r', '\n');
        }

        internal void ToXmlElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Estimates the buffer space to reserve from the tag length plus eight units per
            // attribute character. For example, a 19-character tag with no attributes gives
            // 5+19+5+5+8+19+12 = 73.
            int len = 5/*'<'*/ + sTag.Length
                + 5 + (null!=m_S ? m_S.Length: 0)*8
                + 5 + (null!=m_T ? m_T.Length: 0)*8
                + 8 + (null!=m_UUID ? m_UUID.Length: 0)*8
                + 19 + 12;
            sbXml.Reserve((uint)len);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is added only when the caller's expected type differs. For
            // example, sType "HARDWARE-TEST-NEEDS" writes a bare tag, while any other sType adds
            // xsi:type="HARDWARE-TEST-NEEDS".
            if (sType != "HARDWARE-TEST-NEEDS")
            {
                sbXml.Append(" xsi:type=\"HARDWARE-TEST-NEEDS\"");
            }
            // Each attribute is written only when its field is non-null, and its value passes
            // through AppendAttrValue rather than a raw Append.
            if (null!=m_S)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttrValue(m_S);
                sbXml.Append('"');
            }
            if (null!=m_T)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttrValue(m_T);
                sbXml.Append('"');
            }
            if (null!=m_UUID)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttrValue(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is always closed with '>', never '/>', even when no child follows.
            sbXml.Append('>', '\r', '\n');

            // Children are emitted in the same order in which FromXml looks for them. Reordering
            // these blocks would produce XML that this class's own parser skips past.
            if (null!=m_SHORT_NAME)
            {
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }
            if (null!=m_SHORT_NAME_FRAGMENTS)
            {
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }
            if (null!=m_LONG_NAME)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }
            if (null!=m_DESC)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }
            if (null!=m_CATEGORY)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }
            if (null!=m_ADMIN_DATA)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }
            if (null!=m_INTRODUCTION)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }
            if (null!=m_ANNOTATIONS)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Creates a scanner over the whole string for a HARDWARE-TEST-NEEDS root and returns the
        /// parsed object. The end-tag flag is discarded, and the using block disposes the scanner
        /// even when parsing throws.
        /// </summary>
        public static HARDWARE_TEST_NEEDS FromXml(string sXml)
        {
            RuntimeGuard.Check();
            using(var s = new XmlScanner(sXml, "HARDWARE-TEST-NEEDS", false))
            {
                bool bScanEndTag;
                return HARDWARE_TEST_NEEDS.FromXml(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Compares sKw character by character against the scanner buffer at iPos without moving
        /// iPos. Every call here is preceded by a CheckPos whose count is at least the keyword
        /// length.
        /// </summary>
        private static unsafe bool MatchKw(XmlScanner s, string sKw)
        {
            char* p = (char*)s.pBuf + s.iPos;
            for (int i = 0; i < sKw.Length; i++)
            {
                if (p[i] != sKw[i])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Expects the scanner to sit just after the element name, inside the start tag. Returns
        /// with the scanner past whatever children were matched; bScanEndTag tells the caller
        /// whether the element had a body.
        /// </summary>
        internal static HARDWARE_TEST_NEEDS FromXml(XmlScanner s, out bool bScanEndTag)
        {
            HARDWARE_TEST_NEEDS newHARDWARE_TEST_NEEDS = new HARDWARE_TEST_NEEDS();

            // One flag per attribute, so a second S, T or UUID in the same start tag throws
            // DuplicateAttribute instead of overwriting the first value.
            bool S_vorhandenQ = false;
            bool T_vorhandenQ = false;
            bool UUID_vorhandenQ = false;

            for(; ;)
            {
                s.SkipWhite( );
                // CheckPos(5) covers the longest attribute keyword, "UUID=" at five characters. It
                // also covers the '>' and "/>" checks that end the loop.
                s.CheckPos(5);
                // sIdStaT records which attribute name is being tried at each step, and it is
                // reset to null once the attribute loop ends.
                s.sIdStaT = "S";
                if (MatchKw(s, "S=") )
                {
                    // The position is advanced past "S=" before newSREF reads the value. The
                    // duplicate check happens after this advance, so the reported position is past
                    // the keyword.
                    s.iPos += 2;

                    if ( S_vorhandenQ == true )
                    {
                        throw new XmlScanException( Error.DuplicateAttribute, "S", s.SPos );
                    }
                    else
                    {
                        newHARDWARE_TEST_NEEDS.m_S = s.newSREF();
                        S_vorhandenQ = true;
                    }
                }
                else
                {
                    s.sIdStaT = "T";
                    if (MatchKw(s, "T=") )
                    {
                        s.iPos += 2;
                        if ( T_vorhandenQ == true )
                        {
                            throw new XmlScanException( Error.DuplicateAttribute, "T", s.SPos );
                        }
                        else
                        {
                            newHARDWARE_TEST_NEEDS.m_T = s.newSREF();
                            T_vorhandenQ = true;
                        }
                    }
                    else
                    {
                        s.sIdStaT = "UUID";
                        if (MatchKw(s, "UUID=") )
                        {
                            s.iPos += 5;

                            if ( UUID_vorhandenQ == true )
                            {
                                throw new XmlScanException( Error.DuplicateAttribute, "UUID", s.SPos );
                            }
                            else
                            {
                                newHARDWARE_TEST_NEEDS.m_UUID = s.newSREF();
                                UUID_vorhandenQ = true;
                            }
                        }
                        else
                        {
                            // Any text that is neither a known attribute nor the end of the start
                            // tag is stepped over by MoveOn. Unknown attributes therefore do not
                            // stop the loop.
                            if (MatchKw(s, ">") || MatchKw(s, "/>") )
                            {
                                break;
                            }
                            else
                            {
                                s.MoveOn();
                            } 
                        }
                    }
                }
            }
            s.sIdStaT=null;
            // bScanEndTag stays true when the start tag ends with '>'. For "/>", the result of
            // MatchXmlSigbG decides it instead.
            bScanEndTag=true;

            if (MatchKw(s, ">") )
            {
                s.iPos++;
            }
            else
            {
                bScanEndTag = s.MatchXmlSigbG();
            }

            // Child elements are parsed only when the start tag left a body open; otherwise only
            // whitespace is skipped.
            if (bScanEndTag)
            {
                s.SkipWhite();
                // Each child is framed by pushing its name onto asTagStack at iTagLevel+1 and
                // popping the level afterwards. This keeps the stack depth the same on every path
                // that does not throw.
                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "SHORT-NAME";
                // CheckPos(12) is one more than the eleven characters of "<SHORT-NAME". The same
                // count later covers the twelve-character closing keyword, and the '>' after it is
                // covered by CheckPos(13).
                s.CheckPos(12);
                // "<SHORT-NAME" is also a prefix of "<SHORT-NAME-FRAGMENTS", so this match also
                // depends on the CheckLenG(11) result.
                if (MatchKw(s, "<SHORT-NAME")
                    && s.CheckLenG(11))
                {
                    s.iPos += 11;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_SHORT_NAME =
                        IDENTIFIER.FromXml(s, out bParseEndAUTOSAR);
                    // The child parser reports whether it stopped before a closing tag. Only then
                    // is "</SHORT-NAME" expected here.
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(13);
                        if (!MatchKw(s, "</SHORT-NAME"))
                        {
                            s.ReportUnexpectedElement("SHORT-NAME");
                        }

                        // The position advances by the closing-keyword length even after
                        // ReportUnexpectedElement, so scanning continues from the same offset
                        // either way.
                        s.iPos += 12;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            // When the closing keyword is not directly followed by '>', InNotScan
                            // handles the rest of the end tag.
                            s.InNotScan();
                        } 
                    }
                }
                else
                {
                    // SHORT-NAME is the only required child. A missing one raises ErrSN with the
                    // current scanner position, while every later child is simply left null when
                    // absent.
                    throw new XmlScanException( Error.ErrSN, "SHORT-NAME", s.SPos );
                }
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "SHORT-NAME-FRAGMENTS";
                // 22 is the 21 characters of "<SHORT-NAME-FRAGMENTS" plus one; the closing form
                // below uses 23 for its 22 characters plus '>'.
                s.CheckPos(22);
                if (MatchKw(s, "<SHORT-NAME-FRAGMENTS")
                    && s.CheckLenG(21))
                {
                    s.iPos += 21;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_SHORT_NAME_FRAGMENTS =
                        HARDWARE_TEST_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(23);
                        if (!MatchKw(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ReportUnexpectedElement("SHORT-NAME-FRAGMENTS");
                        }

                        s.iPos += 22;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                // Each optional child is tried once, in order. A child that appears out of this
                // order is not matched here, and none of the later checks look for it again.
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "LONG-NAME";
                // The same pattern with the LONG-NAME lengths: ten for the opening keyword, eleven
                // for the closing keyword, and the checks one character longer.
                s.CheckPos(11);
                if (MatchKw(s, "<LONG-NAME")
                    && s.CheckLenG(10))
                {
                    s.iPos += 10;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_LONG_NAME =
                        MULTILANGUAGE_LONG_NAME.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(12);
                        if (!MatchKw(s, "</LONG-NAME"))
                        {
                            s.ReportUnexpectedElement("LONG-NAME");
                        }
                        s.iPos += 11;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "DESC";
                // DESC uses the shortest keyword, five characters open and six closing, with
                // CheckPos counts of 6 and 7.
                s.CheckPos(6);
                if (MatchKw(s, "<DESC")
                    && s.CheckLenG(5))
                {
                    s.iPos += 5;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_DESC =
                        MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(7);
                        if (!MatchKw(s, "</DESC"))
                        {
                            s.ReportUnexpectedElement("DESC");
                        }
                        s.iPos += 6;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "CATEGORY";
                // CATEGORY is handed to CATEGORY_STRING, matching the type name that ToXmlElement
                // writes for this child.
                s.CheckPos(10);
                if (MatchKw(s, "<CATEGORY")
                    && s.CheckLenG(9))
                {
                    s.iPos += 9;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_CATEGORY =
                        CATEGORY_STRING.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(11);
                        if (!MatchKw(s, "</CATEGORY"))
                        {
                            s.ReportUnexpectedElement("CATEGORY");
                        }
                        s.iPos += 10;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "ADMIN-DATA";
                s.CheckPos(12);
                if (MatchKw(s, "<ADMIN-DATA")
                    && s.CheckLenG(11))
                {
                    s.iPos += 11;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_ADMIN_DATA =
                        ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(13);
                        if (!MatchKw(s, "</ADMIN-DATA"))
                        {
                            s.ReportUnexpectedElement("ADMIN-DATA");
                        }
                        s.iPos += 12;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "INTRODUCTION";
                s.CheckPos(14);
                // INTRODUCTION is parsed as a DOCUMENTATION_BLOCK, the same type ToXmlElement
                // passes when writing it.
                if (MatchKw(s, "<INTRODUCTION")
                    && s.CheckLenG(13))
                {
                    s.iPos += 13;
                    bool bParseEndAUTOSAR;
                    newHARDWARE_TEST_NEEDS.m_INTRODUCTION =
                        DOCUMENTATION_BLOCK.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(15);
                        if (!MatchKw(s, "</INTRODUCTION"))
                        {
                            s.ReportUnexpectedElement("INTRODUCTION");
                        }
                        s.iPos += 14;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                s.iTagLevel--;
                s.SkipWhite();

                s.iTagLevel++;
                s.asTagStack[s.iTagLevel] = "ANNOTATIONS";
                s.CheckPos(13);
                if (MatchKw(s, "<ANNOTATIONS")
                    && s.CheckLenG(12))
                {
                    s.iPos += 12;
                    bool bParseEndAUTOSAR;
                    // ANNOTATIONS is the last child checked. The ANNOTATIONS name is
                    // namespace-qualified here, as ADMIN_DATA is above.
                    newHARDWARE_TEST_NEEDS.m_ANNOTATIONS =
                        ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bParseEndAUTOSAR);
                    if(bParseEndAUTOSAR)
                    {
                        s.CheckPos(14);
                        if (!MatchKw(s, "</ANNOTATIONS"))
                        {
                            s.ReportUnexpectedElement("ANNOTATIONS");
                        }
                        s.iPos += 13;

                        if (MatchKw(s, ">") )
                        {
                            s.iPos++;
                        }
                        else
                        {
                            s.InNotScan();
                        } 
                    }
                }
                s.iTagLevel--;
                // After the last optional child, whitespace is skipped and the parent's closing
                // tag is left for the caller to match.
                s.SkipWhite();
            }
            else
            {
                // For a self-closing element, whitespace after "/>" is skipped and every child
                // field stays null.
                s.SkipWhite();
            }
            // The object is returned with whatever attributes and children were found. Fields for
            // absent parts remain null, which ToXmlElement treats as "do not write".
            return newHARDWARE_TEST_NEEDS;
        }
    }
}
