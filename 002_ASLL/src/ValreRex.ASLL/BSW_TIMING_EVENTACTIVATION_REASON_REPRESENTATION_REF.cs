/*
 * Writes and reads one XML reference element. Its text content is the reference value, and its
 * attributes are a required DEST enumeration plus optional S, T, BASE, BLUEPRINT-VALUE and INDEX
 * strings. ToXml hands the element itself to __n2db1beb22c24b1d2b270bcc3 and then adds a CR LF.
 * FromXml opens a scanner on a string and passes it to bpu, which parses the attributes in any
 * order, then the end of the start tag, then the text. The writer and bpu both use the optional
 * string fields m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX, so both sides must change
 * together when an attribute is added.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
    public partial class BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
    {
        #region Fields

        /// <summary>
        /// Required attribute: bpu throws when DEST is absent. The writer turns it into text by
        /// indexing c.e.cr with its integer value.
        /// </summary>
        protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. When it is null, the element body is written empty. When parsing,
        /// it is set from a beginning scan and an ending scan joined together.
        /// </summary>
        protected string m_Value;
        #endregion

        #region Properties

        public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Serialize to XML
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag"></param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Both ToXml and FromXml begin with this same call, before any output is written or
            // any input is read.
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // Writes the whole element, from the opening '<' through EndToTag, with no line break
            // after it.
            __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
            // The internal method writes no line break of its own, so only callers that go through
            // ToXml get this trailing CR LF.
            sbXml.Append((char)0x0d);
            sbXml.Append((char)0x0a);
        }

        /// <summary>
        /// Builds the start tag attribute by attribute, then the escaped text, then closes with
        /// EndToTag(sTag). A null optional attribute is left out entirely rather than written with
        /// an empty value.
        /// </summary>
        internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Capacity reserved before writing: fixed amounts for the tag and attribute names,
            // plus a share that grows with the length of each non-null string. A null attribute
            // adds only its fixed part. Example: tag "X" with all strings null gives
            // 5+1+8+35+5+5+8+19+9+52+12 = 159.
            int iLength = 5 + sTag.Length
            +8 + 35
            +5 + (m_S != null ? m_S.Length * 8 : 0)
            +5 + (m_T != null ? m_T.Length * 8 : 0)
            +8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
            +19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
            +9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
            +52 + 12;
            sbXml.EnsureCapacity((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // xsi:type is added only when the caller's type name differs from this element's own.
            // Passing that name as sType gives a plain tag.
            if (sType != "BSW-TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF")
            { sbXml.Append(" xsi:type=\"BSW-TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF\""); }
            // The DEST attribute name and its quotes are written unconditionally; the value
            // between them comes from the guarded lookup below.
            sbXml.Append(" DEST=\"");
            if ((int)m_DEST < 1)
            {
                sbXml.AppendEscaped(c.e.cr[(int)m_DEST]);
            }
            sbXml.Append('\"');
            // Each optional attribute follows the same pattern and is written with escaping only
            // when its field is non-null. An empty string still produces the attribute with an
            // empty value, while null omits it.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('\"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('\"');
            }
            if (m_BASE != null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('\"');
            }
            if (m_BLUEPRINT_VALUE != null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('\"');
            }
            if (m_INDEX != null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('\"');
            }
            // Closes the start tag. The element is never written self-closing, even when m_Value
            // is null.
            sbXml.Append('>');
            if (m_Value != null)
            {
                sbXml.AppendEscaped(m_Value);
            }

            // Appends the closing tag. It uses the same sTag as the opening tag, so the two always
            // match.
            sbXml.EndToTag(sTag);
        }

        /// <summary>
        /// Deserialize from XML
        /// </summary>
        /// <param name="sXml"></param>
        /// <returns></returns>
        public static BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml(string sXml)
        {
            // The same call that ToXml makes before it does anything else.
            d.h.oop.__n27e57941036901c1dd22e0d4();

            // The scanner is created with the expected tag name. The using block disposes it
            // whether bpu returns or throws.
            using (XmlScanner s = new XmlScanner(sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false))
            {
                // Only callers that must match the closing tag themselves need the end-tag flag,
                // so it is discarded here.
                return bpu(s, out _);
            }
        }

        /// <summary>
        /// Parses from just after the tag name: attributes until '&gt;' or '/&gt;', then the end of
        /// the start tag, then the text value. When bScanEndTag is true, the closing tag still has
        /// to be matched by the caller.
        /// </summary>
        internal static BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF bpu(XmlScanner s, out bool bScanEndTag)
        {
            BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF = new BSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF();

            //
            // Parse attributes.
            //
            bool bAttribute_DEST = false;
            // Seen flags, one per attribute. A second occurrence of the same attribute throws
            // ScanAttrRepeated.
            bool bAttribute_S = false;
            bool bAttribute_T = false;
            bool bAttribute_BASE = false;
            bool bAttribute_BLUEPRINT_VALUE = false;
            bool bAttribute_INDEX = false;

            // Each pass skips whitespace, tries the known names in a fixed order, consumes one
            // name=value pair and loops. The loop is left only on '>' or '/>'; anything else goes
            // to UnexpectedAttr.
            while (true)
            {
                s.ScanWhiteSpace();
                // 16 characters is enough for the longest name tested, "BLUEPRINT-VALUE=", which
                // is exactly 16.
                s.EnsureCapacity(16);
                s.CurrAttr = "DEST";

                // Char(1) and Char(0) are cheap single-character rejects. Char64(0) then compares
                // D, E, S, T packed as four 16-bit characters, lowest first. Char(4) requires '=',
                // so a longer name that begins with DEST does not match.
                if (s.Char(1) == XmlScanner.E
                && s.Char(0) == XmlScanner.D
                && s.Char64(0) == (XmlScanner.D | (XmlScanner.E << 16) | ((ulong)XmlScanner.S << 32) | ((ulong)XmlScanner.T << 48))
                && s.Char(4) == '=')
                {
                    // Skips the five characters of "DEST=" so the scanner sits at the quoted
                    // value.
                    s.Position += 5;

                    // Once: true

                    if (bAttribute_DEST)
                    { throw new XmlScanException(Error.ScanAttrRepeated, "DEST", s.ErrImage); }

                    // The scanned enumeration index is cast straight to the enum type, using the
                    // same c.e.cr that the writer indexes.
                    aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.ScanEnumeration(c.e.cr);

                    bAttribute_DEST = true;
                }
                else
                {
                    s.CurrAttr = "S";

                    // Char32 holds two 16-bit characters, so one comparison matches exactly "S=";
                    // single-letter names need no pre-check.
                    if (s.Char32(0) == (XmlScanner.S | ('=' << 16)))
                    {
                        // Skips the two characters "S=".
                        s.Position += 2;

                        // Once: true

                        if (bAttribute_S)
                        { throw new XmlScanException(Error.ScanAttrRepeated, "S", s.ErrImage); }

                        aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_S = s.ScanString();

                        bAttribute_S = true;
                    }
                    else
                    {
                        s.CurrAttr = "T";

                        if (s.Char32(0) == (XmlScanner.T | ('=' << 16)))
                        {
                            s.Position += 2;

                            // Once: true

                            if (bAttribute_T)
                            { throw new XmlScanException(Error.ScanAttrRepeated, "T", s.ErrImage); }

                            aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_T = s.ScanString();

                            bAttribute_T = true;
                        }
                        else
                        {
                            s.CurrAttr = "BASE";

                            // The same four-character pattern as DEST, here for "BASE=".
                            if (s.Char(1) == XmlScanner.A
                            && s.Char(0) == XmlScanner.B
                            && s.Char64(0) == (XmlScanner.B | (XmlScanner.A << 16) | ((ulong)XmlScanner.S << 32) | ((ulong)XmlScanner.E << 48))
                            && s.Char(4) == '=')
                            {
                                s.Position += 5;

                                // Once: true

                                if (bAttribute_BASE)
                                { throw new XmlScanException(Error.ScanAttrRepeated, "BASE", s.ErrImage); }

                                aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_BASE = s.ScanString();

                                bAttribute_BASE = true;
                            }
                            else
                            {
                                s.CurrAttr = "BLUEPRINT-VALUE";

                                // "BLUEPRINT-VALUE=" is checked as four Char64 blocks at offsets
                                // 0, 4, 8 and 12. The last block ends in '=', and the position
                                // then advances by all 16 characters.
                                if (s.Char(1) == XmlScanner.L
                                && s.Char(0) == XmlScanner.B
                                && s.Char64(0) == (XmlScanner.B | (XmlScanner.L << 16) | ((ulong)XmlScanner.U << 32) | ((ulong)XmlScanner.E << 48))
                                && s.Char64(4) == (XmlScanner.P << 0 | (XmlScanner.R << 16) | ((ulong)XmlScanner.I << 32) | ((ulong)XmlScanner.N << 48))
                                && s.Char64(8) == (XmlScanner.T << 0 | ('-' << 16) | ((ulong)XmlScanner.V << 32) | ((ulong)XmlScanner.A << 48))
                                && s.Char64(12) == (XmlScanner.L << 0 | (XmlScanner.U << 16) | ((ulong)XmlScanner.E << 32) | ((ulong)'=' << 48)))
                                {
                                    s.Position += 16;

                                    // Once: true

                                    if (bAttribute_BLUEPRINT_VALUE)
                                    { throw new XmlScanException(Error.ScanAttrRepeated, "BLUEPRINT-VALUE", s.ErrImage); }

                                    aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_BLUEPRINT_VALUE = s.ScanString();

                                    bAttribute_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.CurrAttr = "INDEX";

                                    // "INDEX=" is six characters: one Char64 holds INDE and one
                                    // Char32 holds X and '=', so the position then advances by 6.
                                    if (s.Char(1) == XmlScanner.N
                                    && s.Char(0) == XmlScanner.I
                                    && s.Char64(0) == (XmlScanner.I | (XmlScanner.N << 16) | ((ulong)XmlScanner.D << 32) | ((ulong)XmlScanner.E << 48))
                                    && s.Char32(4) == ('X' | ('=' << 16)))
                                    {
                                        s.Position += 6;

                                        // Once: true

                                        if (bAttribute_INDEX)
                                        { throw new XmlScanException(Error.ScanAttrRepeated, "INDEX", s.ErrImage); }

                                        aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_INDEX = s.ScanString();

                                        bAttribute_INDEX = true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. The loop stops
                                        // without consuming either, so the start-tag step below
                                        // can tell them apart.
                                        if (s.Char(0) == '>' ||
                                        s.Char(0) == '/' && s.Char(1) == '>')
                                        {
                                            break;
                                        }

                                        // Anything else here is not one of the six attribute names
                                        // this element knows.
                                        s.UnexpectedAttr();
                                    }
                                }
                            }
                        }
                    }
                }
            }

            s.CurrAttr = null;

            // DEST is the only required attribute, and a missing DEST fails the whole parse. A
            // missing optional attribute just leaves its field null.
            if (bAttribute_DEST == false)
            { throw new XmlScanException(Error.ScanAttrRequired, "BSW-TIMING-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.ErrImage); }


            //
            // Parse start tag.
            //

            bScanEndTag = true;
            // A plain '>' is consumed directly. Any other ending goes through FindEndOfStartTag,
            // whose result decides whether text and a closing tag follow.
            if (s.Char(0) == '>')
            {
                s.Position++;
            }
            else
            {
                bScanEndTag = s.FindEndOfStartTag();
            }

            //
            // Parse text value.
            //

            if (bScanEndTag)
            {
                // The text is read in two parts and joined into m_Value. When no content follows,
                // m_Value stays null.
                string s1 = s.ScanTextValueBeginning();

                aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF.m_Value = (s1) + s.ScanTextValueEnding();

                s.ScanWhiteSpace();
            }
            else
            {
                // Whitespace after the element is skipped in both branches, so the caller starts
                // at the next token.
                s.ScanWhiteSpace();
            }

            return aBSW_TIMING_EVENTACTIVATION_REASON_REPRESENTATION_REF;
        }
        #endregion
    }

}
