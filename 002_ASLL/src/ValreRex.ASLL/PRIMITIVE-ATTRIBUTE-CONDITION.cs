/*
 * Converts a primitive attribute condition to and from XML. The condition holds nine optional
 * child values plus the S and T attributes. ToXml and ToXmlInternal write the start tag, the
 * attributes, each non-null child in a fixed order and then the end tag. FromXml and
 * FromXmlInternal read the same shape back through a character scanner, trying each child tag once
 * in that same order. The scanner's position, name stack and current-attribute field are shared
 * state that FromXmlInternal advances and restores as it goes. Each nested value is handed to its
 * own type's ToXml or parse method.
 */
using XmlStringScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PRIMITIVE_ATTRIBUTE_CONDITION;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    /// <summary>
    /// defines primitive attribute condition
    /// </summary>

    public partial class PRIMITIVE_ATTRIBUTE_CONDITION
        : ARObjectBase
    {
        /// <summary>
        /// Lower limit of number of instances for this attribute
        /// </summary>
        protected POSITIVE_INTEGER m_LOWER_MULTIPLICITY;
        /// <summary>
        /// Upper limit of number of instances for this attribute
        /// </summary>
        protected POSITIVE_INTEGER m_UPPER_MULTIPLICITY;
        /// <summary>
        /// if true then the attribute has no upper limit for number of instances
        /// </summary>
        protected BOOLEAN m_UPPER_MULTIPLICITY_INFINITE;
        /// <summary>
        /// the maximum value
        /// </summary>
        protected LIMIT_VALUE m_MAX;
        /// <summary>
        /// the maximum length of the value string
        /// </summary>
        protected POSITIVE_INTEGER m_MAX_LENGTH;
        /// <summary>
        /// the minimum value
        /// </summary>
        protected LIMIT_VALUE m_MIN;
        /// <summary>
        /// the minimum length of the value string
        /// </summary>
        protected POSITIVE_INTEGER m_MIN_LENGTH;
        /// <summary>
        /// the attribute value has to match this regular expression
        /// </summary>
        protected REGULAR_EXPRESSION m_PATTERN;
        /// <summary>
        /// the attribute value is restricted to the 'enumeratedValue' which is referred to by the
        ///             element, see chapter 2.2.2
        /// </summary>
        protected PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF m_ATTRIBUTE_REF;
        /// <summary>
        /// Lower limit of number of instances for this attribute
        /// </summary>
        public POSITIVE_INTEGER LOWER_MULTIPLICITY
        {
            // A null value here makes ToXmlInternal leave the child element out, and
            // FromXmlInternal assigns the field only when the matching child element is found;
            // every property below follows the same rule.
            get { return m_LOWER_MULTIPLICITY; }
            set { m_LOWER_MULTIPLICITY = value; }
        }
        /// <summary>
        /// Upper limit of number of instances for this attribute
        /// </summary>
        public POSITIVE_INTEGER UPPER_MULTIPLICITY
        {
            get { return m_UPPER_MULTIPLICITY; }
            set { m_UPPER_MULTIPLICITY = value; }
        }
        /// <summary>
        /// if true then the attribute has no upper limit for number of instances
        /// </summary>
        public BOOLEAN UPPER_MULTIPLICITY_INFINITE
        {
            get { return m_UPPER_MULTIPLICITY_INFINITE; }
            set { m_UPPER_MULTIPLICITY_INFINITE = value; }
        }
        /// <summary>
        /// the maximum value
        /// </summary>
        public LIMIT_VALUE MAX
        {
            get { return m_MAX; }
            set { m_MAX = value; }
        }
        /// <summary>
        /// the maximum length of the value string
        /// </summary>
        public POSITIVE_INTEGER MAX_LENGTH
        {
            get { return m_MAX_LENGTH; }
            set { m_MAX_LENGTH = value; }
        }
        /// <summary>
        /// the minimum value
        /// </summary>
        public LIMIT_VALUE MIN
        {
            get { return m_MIN; }
            set { m_MIN = value; }
        }
        /// <summary>
        /// the minimum length of the value string
        /// </summary>
        public POSITIVE_INTEGER MIN_LENGTH
        {
            get { return m_MIN_LENGTH; }
            set { m_MIN_LENGTH = value; }
        }
        /// <summary>
        /// the attribute value has to match this regular expression
        /// </summary>
        public REGULAR_EXPRESSION PATTERN
        {
            get { return m_PATTERN; }
            set { m_PATTERN = value; }
        }
        /// <summary>
        /// the attribute value is restricted to the 'enumeratedValue' which is referred to by the
        ///             element, see chapter 2.2.2
        /// </summary>
        public PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF ATTRIBUTE_REF
        {
            get { return m_ATTRIBUTE_REF; }
            set { m_ATTRIBUTE_REF = value; }
        }
        /// <summary>
        /// Converts instance to XML
        /// </summary>
        /// <param name="sbXml">Output stream</param>
        /// <param name="sTag">Name of tag</param>
        /// <param name="sType">Inheritance type, ie. tag in xsi:type</param>

        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType
        )
        {
            // Only the two public entry points, ToXml and FromXml, make this call; ToXmlInternal
            // and FromXmlInternal do not.
            RuntimeCheck.Verify();

            // The whole element, children included, is written by ToXmlInternal; this wrapper adds
            // nothing but the trailing line break.
            ToXmlInternal(
                sbXml,
                sTag,
                sType
            );

            // A CR LF pair follows whatever ToXmlInternal wrote for the end tag.
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Converts the object to XML without adding prolog.
        /// </summary>

        internal void ToXmlInternal(
            XmlStreamWriter sbXml,
            string sTag,
            string sType
        )
        {
            // The estimate covers only the start tag: the tag name plus 5, then each attribute
            // value's length counted eight times plus 5 (0 when the value is null), then a fixed
            // 29. Children reserve their own space in their own ToXml calls. For tag "X" with both
            // attributes null, the sum is (5+1)+5+5+29 = 45.
            int nXmlLength
                = (5 + sTag.Length)
                + (5 + (m_S == null ? 0 : m_S.Length * 8))
                + (5 + (m_T == null ? 0 : m_T.Length * 8))
                + 29
                ;

            // This brings the example above to 57. The whole sum stays non-negative, so the uint
            // cast below keeps the value unchanged.
            nXmlLength += 12;

            sbXml.CheckCapacity((uint)nXmlLength);

            sbXml.Write('<');
            sbXml.Write(sTag);

            // xsi:type is written whenever sType names any other type. Passing
            // "PRIMITIVE-ATTRIBUTE-CONDITION" leaves the attribute out.
            if (sType != "PRIMITIVE-ATTRIBUTE-CONDITION")
            {
                sbXml.Write(" xsi:type=\"PRIMITIVE-ATTRIBUTE-CONDITION\"");
            }

            // A null value drops the attribute completely. A non-null value, even an empty one, is
            // written in quotes and passed through WriteEscape rather than Write.
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscape(m_S);
                sbXml.Write('"');
            }

            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscape(m_T);
                sbXml.Write('"');
            }

            // The start tag always ends with '>' and a line break, so this writer never produces
            // the self-closing "/>" form, even when every child is null.
            sbXml.Write('>', '\r', '\n');

            // Children are written in the same order in which FromXmlInternal tries to match them.
            // That parser checks each tag once, in sequence, so moving these blocks would produce
            // XML it reads only in part.
            if (m_LOWER_MULTIPLICITY != null)
            {
                m_LOWER_MULTIPLICITY.ToXml(sbXml, "LOWER-MULTIPLICITY", "POSITIVE-INTEGER");
            }

            if (m_UPPER_MULTIPLICITY != null)
            {
                m_UPPER_MULTIPLICITY.ToXml(sbXml, "UPPER-MULTIPLICITY", "POSITIVE-INTEGER");
            }

            if (m_UPPER_MULTIPLICITY_INFINITE != null)
            {
                m_UPPER_MULTIPLICITY_INFINITE.ToXml(sbXml, "UPPER-MULTIPLICITY-INFINITE", "BOOLEAN");
            }

            if (m_MAX != null)
            {
                m_MAX.ToXml(sbXml, "MAX", "LIMIT-VALUE");
            }

            if (m_MAX_LENGTH != null)
            {
                m_MAX_LENGTH.ToXml(sbXml, "MAX-LENGTH", "POSITIVE-INTEGER");
            }

            if (m_MIN != null)
            {
                m_MIN.ToXml(sbXml, "MIN", "LIMIT-VALUE");
            }

            if (m_MIN_LENGTH != null)
            {
                m_MIN_LENGTH.ToXml(sbXml, "MIN-LENGTH", "POSITIVE-INTEGER");
            }

            if (m_PATTERN != null)
            {
                m_PATTERN.ToXml(sbXml, "PATTERN", "REGULAR-EXPRESSION");
            }

            if (m_ATTRIBUTE_REF != null)
            {
                m_ATTRIBUTE_REF.ToXml(sbXml, "ATTRIBUTE-REF", "PRIMITIVE-ATTRIBUTE-CONDITIONATTRIBUTE-REF");
            }
            // The closing tag uses the same sTag the caller passed for the opening tag.
            sbXml.WriteEndTagVerbatim(sTag);
        }

        /// <summary>
        /// Constructs the object by parsing the XML.
        /// </summary>
        /// <param name="sXml">XML string containing object</param>
        /// <exception cref="XmlScanException">Thrown when XML structure is invalid (as defined by ARXML schema)</exception>
        /// <returns>The parsed object.</returns>

        static public PRIMITIVE_ATTRIBUTE_CONDITION FromXml(
            string sXml
        )
        {
            RuntimeCheck.Verify();

            // The scanner is built over the whole string with the expected root tag name, and the
            // using block disposes of it whether parsing returns or throws.
            using (var r = new XmlStringScanner(sXml, "PRIMITIVE-ATTRIBUTE-CONDITION", false))
            {
                // The bScanEndTag result is discarded here, and no closing-tag check follows in
                // this method.
                return FromXmlInternal(r, out bool bScanEndTag);
            }
        }

        /// <summary>
        /// Constructs the object by parsing the XML.
        /// </summary>
        /// <param name="s">The scanner</param>
        /// <param name="bScanEndTag">True if end tag of object was scanned</param>
        /// <exception cref="XmlScanException">Thrown when XML structure is invalid (as defined by ARXML schema)</exception>
        /// <returns>The parsed object.</returns>

        static internal unsafe PRIMITIVE_ATTRIBUTE_CONDITION FromXmlInternal(
            XmlStringScanner s,
            out bool bScanEndTag
        )
        {
            // Every child field starts unassigned on this new object and is set only when its tag
            // matches below.
            var o = new PRIMITIVE_ATTRIBUTE_CONDITION();

            // These flags record which attributes were already read, so that a second S or T
            // throws instead of silently replacing the first.
            var bFoundS = false;
            var bFoundT = false;

            // The loop runs over the start tag's attributes and exits only at '>' or "/>". Each
            // pass consumes one attribute, either storing it or skipping it.
            for (;;)
            {
                s.SkipWhitespace();
                // Two characters must be readable, because the comparisons below read two
                // characters at once.
                s.TestStart(2);

                // m_sScannedAttribute names the attribute being tested at this moment. It is reset
                // to null once the attribute loop ends.
                s.m_sScannedAttribute = "S";
                // Each character takes two bytes, hence the 2 * m_iPos offset. The two characters
                // are compared as one 32-bit value, so '=' must follow the name directly. With "S
                // =", this branch fails, T= fails, and the text falls through to SkipAttribute.
                if (*(uint*)(s.m_pData + 2 * s.m_iPos) == /*S=*/0x003D0053U)
                {
                    // This skips the name and the '=' so that ScanString starts at the quoted
                    // value.
                    s.m_iPos += 2;
                    if (bFoundS)
                    {
                        throw new XmlScanException(Error.userErrorAttributeAlreadyScanned, "S", s.m_sFilePath);
                    }

                    // The raw attribute text is stored as returned by ScanString.
                    o.m_S = s.ScanString();
                    bFoundS = true;
                }
                else
                {
                    s.m_sScannedAttribute = "T";
                    if (*(uint*)(s.m_pData + 2 * s.m_iPos) == /*T=*/0x003D0054U)
                    {
                        s.m_iPos += 2;
                        if (bFoundT)
                        {
                            throw new XmlScanException(Error.userErrorAttributeAlreadyScanned, "T", s.m_sFilePath);
                        }

                        // T is handled exactly as S is above, with its own duplicate flag.
                        o.m_T = s.ScanString();
                        bFoundT = true;
                    }
                    else
                    {
                        // Either '>' or "/>" ends the attribute list. The position is not advanced
                        // here, so the check after the loop sees the same character.
                        if (
                            (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                            ||
                            (
                                (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*/*/0x2F)
                                &&
                                (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*>*/0x3E)
                            )
                        )
                        {
                            break;
                        }

                        // Any other attribute, xsi:type for example, is passed over without being
                        // stored.
                        s.SkipAttribute();
                    }
                }
            }

            s.m_sScannedAttribute = null;

            // A true value means the start tag ended with '>', so child elements and a closing tag
            // follow.
            bScanEndTag = true;
            if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
            {
                s.m_iPos++;
            }
            else
            {
                // For "/>", the scanner's result decides the outcome. When it returns false, every
                // child check is skipped and the object holds at most S and T.
                bScanEndTag = s.ScanSlashGreaterThanForEmptyContent();
            }

            // Children are tried once each, in the writer's order. Given
            // "<MIN>…</MIN><MAX>…</MAX>", the MAX check fails at "<MIN" because MI differs from
            // MA. MIN then matches, the MIN-LENGTH, PATTERN and ATTRIBUTE-REF checks all fail at
            // "<MAX", and the method returns with the position still at "<MAX".
            if (bScanEndTag)
            {
                s.SkipWhitespace();

                // The child name is pushed before matching and popped after, whether or not the
                // child is present, so the stack depth is the same after each block as before it.
                s.m_vsStack[++s.m_iStackPos] = "LOWER-MULTIPLICITY";
                // 20 is '<' plus the 18 letters of the name plus the character that NextIs checks.
                s.TestStart(20);
                // '<' and the first letter are tested first, so the wide reads run only on a
                // likely match. Each wide read minus its expected packed characters is zero only
                // on an exact match, and OR-ing the differences gives zero only when every chunk
                // matches.
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*L*/0x4C)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*LOWE*/0x00450057004F004CL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*R-MU*/0x0055004D002D0052L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 9))) - /*LTIP*/0x005000490054004CL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 13))) - /*LICI*/0x004900430049004CL)
                        | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 17))) - /*TY*/0x00590054U)
                        ) == 0)
                    && s.NextIs(19)
                )
                {
                    // Adding 19 skips '<' and the name. The child parser then starts inside its
                    // own start tag, at its attributes or its closing '>'.
                    s.m_iPos += 19;
                    // When the flag comes back true, the child parser has left the position at its
                    // closing tag. That tag is checked here, in the same way the caller of this
                    // method handles this element's own end tag.
                    o.m_LOWER_MULTIPLICITY = POSITIVE_INTEGER.FromXmlInternal(s, out bool bScanEndTagIPOSITIVE__INTEGER);
                    if (bScanEndTagIPOSITIVE__INTEGER)
                    {
                        // 21 covers "</", the 18 name letters and the '>' read after them.
                        s.TestStart(21);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*LOWE*/0x00450057004F004CL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*R-MU*/0x0055004D002D0052L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 10))) - /*LTIP*/0x005000490054004CL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 14))) - /*LICI*/0x004900430049004CL)
                            | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 18))) - /*TY*/0x00590054U)
                            ) != 0)
                        {
                            // A closing tag that does not match the expected name is reported
                            // through ScanEndTagFail rather than skipped.
                            s.ScanEndTagFail("LOWER-MULTIPLICITY");
                        }
                        // Adding 20 skips "</" and the name, so the next character must be '>'.
                        s.m_iPos += 20;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                // The pop happens on both the matched and unmatched paths, so it balances the push
                // above.
                s.m_iStackPos--;

                s.SkipWhitespace();

                // The first 19 characters here are identical to those of the
                // UPPER-MULTIPLICITY-INFINITE tag. Only the NextIs check at offset 19, where the
                // longer tag has '-', can tell the two apart.
                s.m_vsStack[++s.m_iStackPos] = "UPPER-MULTIPLICITY";
                s.TestStart(20);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*U*/0x55)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*UPPE*/0x0045005000500055L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*R-MU*/0x0055004D002D0052L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 9))) - /*LTIP*/0x005000490054004CL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 13))) - /*LICI*/0x004900430049004CL)
                        | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 17))) - /*TY*/0x00590054U)
                        ) == 0)
                    && s.NextIs(19)
                )
                {
                    s.m_iPos += 19;
                    o.m_UPPER_MULTIPLICITY = POSITIVE_INTEGER.FromXmlInternal(s, out bool bScanEndTagIPOSITIVE__INTEGER);
                    if (bScanEndTagIPOSITIVE__INTEGER)
                    {
                        s.TestStart(21);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*UPPE*/0x0045005000500055L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*R-MU*/0x0055004D002D0052L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 10))) - /*LTIP*/0x005000490054004CL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 14))) - /*LICI*/0x004900430049004CL)
                            | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 18))) - /*TY*/0x00590054U)
                            ) != 0)
                        {
                            s.ScanEndTagFail("UPPER-MULTIPLICITY");
                        }
                        s.m_iPos += 20;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "UPPER-MULTIPLICITY-INFINITE";
                // 29 is '<' plus the 27 letters of the name plus the character that NextIs checks.
                s.TestStart(29);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*U*/0x55)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*UPPE*/0x0045005000500055L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*R-MU*/0x0055004D002D0052L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 9))) - /*LTIP*/0x005000490054004CL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 13))) - /*LICI*/0x004900430049004CL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 17))) - /*TY-I*/0x0049002D00590054L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 21))) - /*NFIN*/0x004E00490046004EL)
                        | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 25))) - /*IT*/0x00540049U)
                        | (long)(uint)(*(ushort*)(s.m_pData + (2 * (s.m_iPos + 27))) - /*E*/0x45)
                        ) == 0)
                    && s.NextIs(28)
                )
                {
                    s.m_iPos += 28;
                    // The boolean value uses BOOLEAN.Parse rather than FromXmlInternal, but its
                    // out flag has the same meaning for the closing-tag check below.
                    o.m_UPPER_MULTIPLICITY_INFINITE = BOOLEAN.Parse(s, out bool bScanEndTagIBOOLEAN);
                    if (bScanEndTagIBOOLEAN)
                    {
                        // 30 covers "</", the 27 name letters and the closing '>'.
                        s.TestStart(30);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*UPPE*/0x0045005000500055L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*R-MU*/0x0055004D002D0052L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 10))) - /*LTIP*/0x005000490054004CL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 14))) - /*LICI*/0x004900430049004CL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 18))) - /*TY-I*/0x0049002D00590054L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 22))) - /*NFIN*/0x004E00490046004EL)
                            | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 26))) - /*IT*/0x00540049U)
                            | (long)(uint)(*(ushort*)(s.m_pData + (2 * (s.m_iPos + 28))) - /*E*/0x45)
                            ) != 0)
                        {
                            s.ScanEndTagFail("UPPER-MULTIPLICITY-INFINITE");
                        }
                        s.m_iPos += 29;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "MAX";
                // 5 is '<' plus the three letters plus the character that NextIs checks.
                // MAX-LENGTH shares these first four characters, so here too NextIs at offset 4,
                // which meets '-' in the longer tag, separates the two.
                s.TestStart(5);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*M*/0x4D)
                    && (((int)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*MA*/0x0041004DU)
                        | (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 3))) - /*X*/0x58)
                        ) == 0)
                    && s.NextIs(4)
                )
                {
                    s.m_iPos += 4;
                    // The value is parsed by LIMIT_VALUE, and the position comes back at "</MAX"
                    // when the flag is true.
                    o.m_MAX = LIMIT_VALUE.FromXmlInternal(s, out bool bScanEndTagILIMIT__VALUE);
                    if (bScanEndTagILIMIT__VALUE)
                    {
                        // 6 is "</MAX" plus its '>'.
                        s.TestStart(6);
                        if (((int)((*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                                | (*(uint*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*MA*/0x0041004DU))
                            | (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 4))) - /*X*/0x58)
                            ) != 0)
                        {
                            s.ScanEndTagFail("MAX");
                        }
                        s.m_iPos += 5;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "MAX-LENGTH";
                // 12 is '<', the 10 letters of MAX-LENGTH and the character that NextIs checks.
                s.TestStart(12);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*M*/0x4D)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*MAX-*/0x002D00580041004DL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*LENG*/0x0047004E0045004CL)
                        | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 9))) - /*TH*/0x00480054U)
                        ) == 0)
                    && s.NextIs(11)
                )
                {
                    s.m_iPos += 11;
                    o.m_MAX_LENGTH = POSITIVE_INTEGER.FromXmlInternal(s, out bool bScanEndTagIPOSITIVE__INTEGER);
                    if (bScanEndTagIPOSITIVE__INTEGER)
                    {
                        // 13 covers "</", the 10 letters and the '>'.
                        s.TestStart(13);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*MAX-*/0x002D00580041004DL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*LENG*/0x0047004E0045004CL)
                            | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 10))) - /*TH*/0x00480054U)
                            ) != 0)
                        {
                            s.ScanEndTagFail("MAX-LENGTH");
                        }
                        s.m_iPos += 12;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "MIN";
                // This is the same layout as the MAX check, and MIN-LENGTH is separated from MIN
                // by NextIs at offset 4 in the same way.
                s.TestStart(5);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*M*/0x4D)
                    && (((int)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*MI*/0x0049004DU)
                        | (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 3))) - /*N*/0x4E)
                        ) == 0)
                    && s.NextIs(4)
                )
                {
                    s.m_iPos += 4;
                    o.m_MIN = LIMIT_VALUE.FromXmlInternal(s, out bool bScanEndTagILIMIT__VALUE);
                    if (bScanEndTagILIMIT__VALUE)
                    {
                        s.TestStart(6);
                        if (((int)((*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                                | (*(uint*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*MI*/0x0049004DU))
                            | (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 4))) - /*N*/0x4E)
                            ) != 0)
                        {
                            s.ScanEndTagFail("MIN");
                        }
                        s.m_iPos += 5;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "MIN-LENGTH";
                // 12 is '<', the 10 letters of MIN-LENGTH and the character that NextIs checks;
                // the closing check below uses 13.
                s.TestStart(12);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*M*/0x4D)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*MIN-*/0x002D004E0049004DL)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*LENG*/0x0047004E0045004CL)
                        | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 9))) - /*TH*/0x00480054U)
                        ) == 0)
                    && s.NextIs(11)
                )
                {
                    s.m_iPos += 11;
                    o.m_MIN_LENGTH = POSITIVE_INTEGER.FromXmlInternal(s, out bool bScanEndTagIPOSITIVE__INTEGER);
                    if (bScanEndTagIPOSITIVE__INTEGER)
                    {
                        s.TestStart(13);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*MIN-*/0x002D004E0049004DL)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*LENG*/0x0047004E0045004CL)
                            | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 10))) - /*TH*/0x00480054U)
                            ) != 0)
                        {
                            s.ScanEndTagFail("MIN-LENGTH");
                        }
                        s.m_iPos += 12;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "PATTERN";
                // 9 is '<', the 7 letters of PATTERN and the character that NextIs checks.
                s.TestStart(9);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*P*/0x50)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*PATT*/0x0054005400410050L)
                        | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*ER*/0x00520045U)
                        | (long)(uint)(*(ushort*)(s.m_pData + (2 * (s.m_iPos + 7))) - /*N*/0x4E)
                        ) == 0)
                    && s.NextIs(8)
                )
                {
                    s.m_iPos += 8;
                    // The pattern is read by REGULAR_EXPRESSION.Parse, and its out flag again
                    // decides whether a closing tag is checked.
                    o.m_PATTERN = REGULAR_EXPRESSION.Parse(s, out bool bScanEndTagIREGULAR__EXPRESSION);
                    if (bScanEndTagIREGULAR__EXPRESSION)
                    {
                        s.TestStart(10);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*PATT*/0x0054005400410050L)
                            | (long)(*(uint*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*ER*/0x00520045U)
                            | (long)(uint)(*(ushort*)(s.m_pData + (2 * (s.m_iPos + 8))) - /*N*/0x4E)
                            ) != 0)
                        {
                            s.ScanEndTagFail("PATTERN");
                        }
                        s.m_iPos += 9;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                s.SkipWhitespace();

                s.m_vsStack[++s.m_iStackPos] = "ATTRIBUTE-REF";
                // 15 is '<', the 13 letters of ATTRIBUTE-REF and the character that NextIs checks.
                s.TestStart(15);
                if ((*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*<*/0x3C)
                    && (*(ushort*)(s.m_pData + (2 * (s.m_iPos + 1))) == /*A*/0x41)
                    && (((*(long*)(s.m_pData + (2 * (s.m_iPos + 1))) - /*ATTR*/0x0052005400540041L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 5))) - /*IBUT*/0x0054005500420049L)
                        | (*(long*)(s.m_pData + (2 * (s.m_iPos + 9))) - /*E-RE*/0x00450052002D0045L)
                        | (long)(uint)(*(ushort*)(s.m_pData + (2 * (s.m_iPos + 13))) - /*F*/0x46)
                        ) == 0)
                    && s.NextIs(14)
                )
                {
                    s.m_iPos += 14;
                    // The reference is read by its own type's FromXmlInternal, under the same
                    // contract on the closing tag.
                    o.m_ATTRIBUTE_REF = PRIMITIVE_ATTRIBUTE_CONDITIONATTRIBUTE_REF.FromXmlInternal(s, out bool bScanEndTagIPRIMITIVE__ATTRIBUTE__CONDITIONATTRIBUTE__REF);
                    if (bScanEndTagIPRIMITIVE__ATTRIBUTE__CONDITIONATTRIBUTE__REF)
                    {
                        s.TestStart(16);
                        if (((long)(*(uint*)(s.m_pData + (2 * s.m_iPos)) - /*</*/0x002F003CU)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 2))) - /*ATTR*/0x0052005400540041L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 6))) - /*IBUT*/0x0054005500420049L)
                            | (*(long*)(s.m_pData + (2 * (s.m_iPos + 10))) - /*E-RE*/0x00450052002D0045L)
                            | (long)(uint)(*(ushort*)(s.m_pData + (2 * (s.m_iPos + 14))) - /*F*/0x46)
                            ) != 0)
                        {
                            s.ScanEndTagFail("ATTRIBUTE-REF");
                        }
                        s.m_iPos += 15;
                        if (*(ushort*)(s.m_pData + (2 * s.m_iPos)) == /*>*/0x3E)
                        {
                            s.m_iPos++;
                        }
                        else
                        {
                            s.ScanGreaterThanFail();
                        }
                    }
                }

                s.m_iStackPos--;

                // This is the last child slot. The position is left at whatever follows, normally
                // this element's own closing tag, which the caller checks.
                s.SkipWhitespace();
            }
            else
            {
                // After an empty "/>" element, only whitespace is skipped.
                s.SkipWhitespace();
            }

            // Fields whose tags were not matched keep whatever the constructor gave them.
            return o;
        }
    }
}
