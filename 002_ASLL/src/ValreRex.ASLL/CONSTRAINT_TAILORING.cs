/*
 * Maps a CONSTRAINT-TAILORING XML element to and from an object whose values sit in protected
 * fields behind plain properties. Writing goes through ToXml, which calls m_ToXml for the start
 * tag with the S, T and UUID attributes, each non-null child in a fixed order and the end tag,
 * then adds a line break. Reading goes through the string FromXml, which opens a scanner on the
 * root tag and passes it to the scanner-based FromXml. That overload accepts the attributes in any
 * order, then reads child elements strictly in the order the writer uses, with SHORT-NAME required
 * and the other children optional. The scanner is shared state throughout: its position,
 * read-ahead minimum, current attribute name and element-name stack change step by step, and the
 * private IsAt helper compares text directly at the current position.
 */
using ValreRex.Xml.Dialects.File_CONSTRAINT_TAILORING;
namespace ValreRex.ASLL
{
    using ValreRex.Xml.Helper;
    public partial class CONSTRAINT_TAILORING: ARIdentifiable
    {
        ///<summary><para>SHORT_NAME_FRAGMENTS of element CONSTRAINT_TAILORING.</para></summary>
        protected CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

        ///<summary><para>ALTERNATIVE_NAME of element CONSTRAINT_TAILORING.</para></summary>
        protected STRING m_ALTERNATIVE_NAME;

        ///<summary><para>IN_SCOPE of element CONSTRAINT_TAILORING.</para></summary>
        protected BOOLEAN m_IN_SCOPE;

        ///<summary><para>SEVERITY of element CONSTRAINT_TAILORING.</para></summary>
        protected SEVERITY_ENUM m_SEVERITY;

        ///<summary><para>CONSTRAINT_REF of element CONSTRAINT_TAILORING.</para></summary>
        protected CONSTRAINT_TAILORINGCONSTRAINT_REF m_CONSTRAINT_REF;

        /// <summary>
        /// Plain accessors with no checks. A property left or set to null makes m_ToXml skip that
        /// child element, and FromXml leaves it null when the element is absent; the four
        /// properties below follow the same rule.
        /// </summary>
        public CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
        {
            get
            {
                return this.m_SHORT_NAME_FRAGMENTS;
            }
            set
            {
                this.m_SHORT_NAME_FRAGMENTS = value;
            }
        }

        public STRING ALTERNATIVE_NAME
        {
            get
            {
                return this.m_ALTERNATIVE_NAME;
            }
            set
            {
                this.m_ALTERNATIVE_NAME = value;
            }
        }

        public BOOLEAN IN_SCOPE
        {
            get
            {
                return this.m_IN_SCOPE;
            }
            set
            {
                this.m_IN_SCOPE = value;
            }
        }

        public SEVERITY_ENUM SEVERITY
        {
            get
            {
                return this.m_SEVERITY;
            }
            set
            {
                this.m_SEVERITY = value;
            }
        }

        public CONSTRAINT_TAILORINGCONSTRAINT_REF CONSTRAINT_REF
        {
            get
            {
                return this.m_CONSTRAINT_REF;
            }
            set
            {
                this.m_CONSTRAINT_REF = value;
            }
        }

        /// <summary><para>Converts into XML.</para></summary>
        /// <param name="sbXml">XML-Output.</param>
        /// <param name="sTag">XML-Tag of Element CONSTRAINT__TAILORING.</param>
        /// <param name="sType">XML-Type of Element CONSTRAINT__TAILORING or Empty String for real Class-Name.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // m_ToXml ends at the end tag without a line break, so this public entry appends CR LF
            // after it.
            m_ToXml(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        }

        /// <summary><para>Writes the start-tag with its attributes, all child-elements and
        /// the end-tag of CONSTRAINT-TAILORING.</para></summary>
        /// <param name="sbXml">XML-Output.</param>
        /// <param name="sTag">XML-Tag of Element CONSTRAINT__TAILORING.</param>
        /// <param name="sType">XML-Type of Element CONSTRAINT__TAILORING or Empty String for real Class-Name.</param>
        internal void m_ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate for the start tag: 5 plus the tag length for the brackets and line
            // break, 5, 5 and 8 for each attribute's name, equals sign and quotes, plus 8
            // characters reserved per value character, and 20+12, which equals the 32 characters
            // of the optional xsi:type attribute. For sTag CONSTRAINT-TAILORING (20 chars), S of 2
            // chars and T and UUID null: 5+20 + 5+16 + 5 + 8 + 32 = 91.
            int iInitalLength = 5 + sTag.Length
                + 5 + (m_S == null ? 0 : m_S.Length * 8)          //  S=""
                + 5 + (m_T == null ? 0 : m_T.Length * 8)          //  T=""
                + 8 + (m_UUID == null ? 0 : m_UUID.Length * 8)    //  UUID=""
                + 20 + 12;
            // Ensures room for the estimated start-tag length before any of the appends below.
            sbXml.EnsureAppend((uint)iInitalLength);

            sbXml.Append('<');
            sbXml.Append(sTag);
            // The type attribute is written whenever sType is not exactly CONSTRAINT-TAILORING, so
            // a caller passing the empty string, as the summary describes, gets the explicit
            // xsi:type.
            if (sType != "CONSTRAINT-TAILORING")
            {
                sbXml.Append(" xsi:type=\"CONSTRAINT-TAILORING\"");
            }
            // Each attribute is written only when its field is non-null, always in the order S, T,
            // UUID; the reader accepts them in any order.
            if (m_S != null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendAttrValue(m_S);
                sbXml.Append('"');
            }
            if (m_T != null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendAttrValue(m_T);
                sbXml.Append('"');
            }
            if (m_UUID != null)
            {
                sbXml.Append(" UUID=\"");
                sbXml.AppendAttrValue(m_UUID);
                sbXml.Append('"');
            }
            // The start tag is never self-closed here, even when no child follows, so the element
            // always gets a separate end tag and the reader takes the path that reads children.
            sbXml.Append('>', '\r', '\n');

            // 1 Occurrence of SHORT_NAME with Element SHORT_NAME
            if (m_SHORT_NAME != null)
            {
                // Children must stay in this order: FromXml probes for them one at a time in the
                // same sequence and never returns to an earlier tag, so a reordered block would
                // not be read back. FromXml also treats SHORT-NAME as required, so output meant to
                // be read back needs this field set.
                m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            }

            // 1 Occurrence of SHORT_NAME_FRAGMENTS with Element CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS
            if (m_SHORT_NAME_FRAGMENTS != null)
            {
                // SHORT-NAME-FRAGMENTS and ANNOTATIONS are written through a two-argument ToXml
                // with no type name, unlike the other children.
                m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            }

            // 1 Occurrence of LONG_NAME with Element MULTILANGUAGE_LONG_NAME
            if (m_LONG_NAME != null)
            {
                m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            }

            // 1 Occurrence of DESC with Element MULTI_LANGUAGE_OVERVIEW_PARAGRAPH
            if (m_DESC != null)
            {
                m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            }

            // 1 Occurrence of CATEGORY with Element CATEGORY_STRING
            if (m_CATEGORY != null)
            {
                m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            }

            // 1 Occurrence of ADMIN_DATA with Element ADMIN_DATA
            if (m_ADMIN_DATA != null)
            {
                m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            }

            // 1 Occurrence of INTRODUCTION with Element DOCUMENTATION_BLOCK
            if (m_INTRODUCTION != null)
            {
                m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            }

            // 1 Occurrence of ANNOTATIONS with Element ANNOTATIONS
            if (m_ANNOTATIONS != null)
            {
                m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            }

            // 1 Occurrence of ALTERNATIVE_NAME with Element STRING
            if (m_ALTERNATIVE_NAME != null)
            {
                m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
            }

            // 1 Occurrence of IN_SCOPE with Element BOOLEAN
            if (m_IN_SCOPE != null)
            {
                m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");
            }

            // 1 Occurrence of SEVERITY with Element SEVERITY_ENUM
            if (m_SEVERITY != null)
            {
                m_SEVERITY.ToXml(sbXml, "SEVERITY", "SEVERITY-ENUM");
            }

            // 1 Occurrence of CONSTRAINT_REF with Element CONSTRAINT_TAILORINGCONSTRAINT_REF
            if (m_CONSTRAINT_REF != null)
            {
                m_CONSTRAINT_REF.ToXml(sbXml, "CONSTRAINT-REF", "CONSTRAINT-TAILORINGCONSTRAINT-REF");
            }

            // The end tag uses the same sTag as the start tag, so the pair matches whatever tag
            // name the caller chose.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary><para>Converts XML into an instance of CONSTRAINT_TAILORING.</para></summary>
        /// <param name="sXml">String with complete XML-Input.</param>
        /// <returns>Instance of CONSTRAINT_TAILORING.</returns>
        public static CONSTRAINT_TAILORING FromXml(string sXml)
        {
            // The scanner is opened for the root name CONSTRAINT-TAILORING and disposed by the
            // using block whether parsing returns or throws; the end-tag flag from the inner
            // overload is discarded.
            using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "CONSTRAINT-TAILORING", false))
            {
                return FromXml(s, out _);
            }
        }

        /// <summary><para>Converts an instance of XmlScanner opened for parsing a XML-string
        /// containing complete XML-Information between CONSTRAINT-TAILORING and the corresponding end-tag,
        /// but still no attribute and no child-element of CONSTRAINT-TAILORING may be scanned.</para></summary>
        /// <param name="s">Instance of XmlScanner that is still positioned inside of CONSTRAINT-TAILORING after last processed Character '>'
        /// and therefore has to parse at least one attribute or child-element of CONSTRAINT-TAILORING or the end-tag of CONSTRAINT-TAILORING.</param>
        /// <param name="bScanEndTag">Returns true, when there was no scan-read of the end-tag of CONSTRAINT-TAILORING.</param>
        /// <returns>Instance of CONSTRAINT_TAILORING.</returns>
        internal static unsafe CONSTRAINT_TAILORING FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
        {
            // r collects values as they are read; the three flags record which attributes have
            // been seen so a repeated one can be rejected.
            CONSTRAINT_TAILORING r = new CONSTRAINT_TAILORING();
            bool checkS = false;
            bool checkT = false;
            bool checkUUID = false;
            while (true)
            {
                // Each pass handles one attribute or stops at the end of the start tag.
                // SetScanMin(5) matches the longest probe text, UUID=.
                s.MoveErrorToWhiteSpace();
                s.SetScanMin(5);
                s.ScanAttrName = "S";   // S
                // Probes compare raw characters, so the equals sign must follow the name directly;
                // Pos then skips name and equals before the value is scanned.
                if (IsAt(s, "S="))
                {
                    s.Pos += 2;
                    // For S="a" S="b" the second match finds checkS already true and throws
                    // AttributeTwice before "b" is scanned.
                    if (checkS == true)
                    {
                        throw new XmlScanException(Error.AttributeTwice, "S", s.ErrorMsg);
                    }

                    // The flag is set only after the value has been stored in r.
                    r.m_S = s.ScanStrValue();
                    checkS = true;
                }
                else
                {
                    s.ScanAttrName = "T";   // T
                    if (IsAt(s, "T="))
                    {
                        s.Pos += 2;
                        if (checkT == true)
                        {
                            throw new XmlScanException(Error.AttributeTwice, "T", s.ErrorMsg);
                        }

                        r.m_T = s.ScanStrValue();
                        checkT = true;
                    }
                    else
                    {
                        s.ScanAttrName = "UUID";   // UUID
                        if (IsAt(s, "UUID="))
                        {
                            // Skips the 5 characters of UUID=, as the S and T branches skip 2.
                            s.Pos += 5;
                            if (checkUUID == true)
                            {
                                throw new XmlScanException(Error.AttributeTwice, "UUID", s.ErrorMsg);
                            }

                            r.m_UUID = s.ScanStrValue();
                            checkUUID = true;
                        }
                        else
                        {
                            // Only > or /> ends the attribute loop; any other text that is none of
                            // the three known attributes goes to UnknownRootAttribute. Pos+1 is
                            // read only when Pos holds '/'.
                            if ((s.InString[s.Pos] == '>')
                              || ((s.InString[s.Pos] == '/') && (s.InString[s.Pos + 1] == '>')))
                            {
                                break;
                            }
                            else
                            {
                                s.UnknownRootAttribute();
                            }
                        } // UUID
                    } // T
                } // S
            } // while for iterating through all attributes in the root element

            // Cleared after the loop so later scanner calls no longer see the last probed
            // attribute name.
            s.ScanAttrName = null;

            // bScanEndTag starts true. A plain > is consumed and keeps it true, meaning children
            // and a separate end tag follow; any other ending, such as />, is settled by
            // CheckEmptyElementEnd.
            bScanEndTag = true;
            if (s.InString[s.Pos] == '>')       // Was end of start-tag and was no Empty Element?
            {
                s.Pos++;
            }
            else
            {
                bScanEndTag = s.CheckEmptyElementEnd();
            }

            // Children are read only when the start tag was not self-closing. The flag returned to
            // the caller has the same meaning as each child's flag m below, which decides whether
            // a closing tag is scanned afterwards.
            if (bScanEndTag == true)
            {
                s.MoveErrorToWhiteSpace();

                // ElementLevel and Elements act as a stack of open element names: each child block
                // pushes its tag name before probing and pops it afterwards, whether or not the
                // element was present.
                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "SHORT-NAME";
                // 12 is the 11-character probe <SHORT-NAME plus one, covering the character
                // CheckTagEnd(11) inspects right after it. The probe alone would also match the
                // start of <SHORT-NAME-FRAGMENTS, so that character decides which tag is present.
                s.SetScanMin(12);
                if (IsAt(s, "<SHORT-NAME")              // Tag SHORT-NAME
                  && s.CheckTagEnd(11))
                {
                    // Pos moves past the tag name only, leaving the child's attributes and > to
                    // IDENTIFIER.FromXml. Its out flag m is true when the child was not
                    // self-closing, and only then is </SHORT-NAME expected here.
                    s.Pos += 11;
                    bool m;
                    r.m_SHORT_NAME = IDENTIFIER.FromXml(s, out m);
                    if (m == true)
                    {
                        // 13 covers the 12-character </SHORT-NAME plus the character after it: >
                        // is consumed directly, anything else is left to ScanTagEnd.
                        s.SetScanMin(13);
                        if (!IsAt(s, "</SHORT-NAME"))
                        {
                            s.ElementError("SHORT-NAME");
                        }

                        s.Pos += 12;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                else
                {
                    // SHORT-NAME is the only child that must be present; anything else at this
                    // position ends parsing with a Missing error.
                    throw new XmlScanException(Error.Missing, "SHORT-NAME", s.ErrorMsg);
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "SHORT-NAME-FRAGMENTS";
                s.SetScanMin(22);
                // Optional children follow the SHORT-NAME pattern without the Missing error: when
                // the probe fails, the field stays null and the next expected tag is probed at the
                // same position.
                if (IsAt(s, "<SHORT-NAME-FRAGMENTS")              // Tag SHORT_NAME_FRAGMENTS
                  && s.CheckTagEnd(21))
                {
                    s.Pos += 21;
                    bool m;
                    r.m_SHORT_NAME_FRAGMENTS = CONSTRAINT_TAILORINGSHORT_NAME_FRAGMENTS.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(23);
                        if (!IsAt(s, "</SHORT-NAME-FRAGMENTS"))
                        {
                            s.ElementError("SHORT-NAME-FRAGMENTS");
                        }

                        s.Pos += 22;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "LONG-NAME";
                s.SetScanMin(11);
                if (IsAt(s, "<LONG-NAME")              // Tag LONG-NAME
                  && s.CheckTagEnd(10))
                {
                    s.Pos += 10;
                    bool m;
                    r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(12);
                        if (!IsAt(s, "</LONG-NAME"))
                        {
                            s.ElementError("LONG-NAME");
                        }

                        s.Pos += 11;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "DESC";
                s.SetScanMin(6);
                if (IsAt(s, "<DESC")              // Tag DESC
                  && s.CheckTagEnd(5))
                {
                    s.Pos += 5;
                    bool m;
                    r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(7);
                        if (!IsAt(s, "</DESC"))
                        {
                            s.ElementError("DESC");
                        }

                        s.Pos += 6;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "CATEGORY";
                s.SetScanMin(10);
                if (IsAt(s, "<CATEGORY")              // Tag CATEGORY
                  && s.CheckTagEnd(9))
                {
                    s.Pos += 9;
                    bool m;
                    r.m_CATEGORY = CATEGORY_STRING.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(11);
                        if (!IsAt(s, "</CATEGORY"))
                        {
                            s.ElementError("CATEGORY");
                        }

                        s.Pos += 10;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "ADMIN-DATA";
                s.SetScanMin(12);
                if (IsAt(s, "<ADMIN-DATA")              // Tag ADMIN_DATA
                  && s.CheckTagEnd(11))
                {
                    s.Pos += 11;
                    bool m;
                    r.m_ADMIN_DATA = ADMIN_DATA.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(13);
                        if (!IsAt(s, "</ADMIN-DATA"))
                        {
                            s.ElementError("ADMIN-DATA");
                        }

                        s.Pos += 12;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "INTRODUCTION";
                s.SetScanMin(14);
                if (IsAt(s, "<INTRODUCTION")              // Tag INTRODUCTION
                  && s.CheckTagEnd(13))
                {
                    s.Pos += 13;
                    bool m;
                    r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(15);
                        if (!IsAt(s, "</INTRODUCTION"))
                        {
                            s.ElementError("INTRODUCTION");
                        }

                        s.Pos += 14;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "ANNOTATIONS";
                s.SetScanMin(13);
                if (IsAt(s, "<ANNOTATIONS")              // Tag ANNOTATIONS
                  && s.CheckTagEnd(12))
                {
                    s.Pos += 12;
                    bool m;
                    r.m_ANNOTATIONS = ANNOTATIONS.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(14);
                        if (!IsAt(s, "</ANNOTATIONS"))
                        {
                            s.ElementError("ANNOTATIONS");
                        }

                        s.Pos += 13;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "ALTERNATIVE-NAME";
                s.SetScanMin(18);
                // The scan minimums follow the tag length: <ALTERNATIVE-NAME has 17 characters, so
                // 18 here, and the 18-character </ALTERNATIVE-NAME below uses 19.
                if (IsAt(s, "<ALTERNATIVE-NAME")              // Tag ALTERNATIVE_NAME
                  && s.CheckTagEnd(17))
                {
                    s.Pos += 17;
                    bool m;
                    r.m_ALTERNATIVE_NAME = STRING.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(19);
                        if (!IsAt(s, "</ALTERNATIVE-NAME"))
                        {
                            s.ElementError("ALTERNATIVE-NAME");
                        }

                        s.Pos += 18;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "IN-SCOPE";
                s.SetScanMin(10);
                if (IsAt(s, "<IN-SCOPE")              // Tag IN_SCOPE
                  && s.CheckTagEnd(9))
                {
                    s.Pos += 9;
                    bool m;
                    r.m_IN_SCOPE = BOOLEAN.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(11);
                        if (!IsAt(s, "</IN-SCOPE"))
                        {
                            s.ElementError("IN-SCOPE");
                        }

                        s.Pos += 10;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "SEVERITY";
                s.SetScanMin(10);
                if (IsAt(s, "<SEVERITY")              // Tag SEVERITY
                  && s.CheckTagEnd(9))
                {
                    s.Pos += 9;
                    bool m;
                    r.m_SEVERITY = SEVERITY_ENUM.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(11);
                        if (!IsAt(s, "</SEVERITY"))
                        {
                            s.ElementError("SEVERITY");
                        }

                        s.Pos += 10;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();

                s.ElementLevel++;
                s.Elements[s.ElementLevel] = "CONSTRAINT-REF";
                s.SetScanMin(16);
                // CONSTRAINT-REF is the last child probed; any element after it, or any child out
                // of the order above, is not consumed here and stays at the scanner position when
                // r is returned.
                if (IsAt(s, "<CONSTRAINT-REF")              // Tag CONSTRAINT_REF
                  && s.CheckTagEnd(15))
                {
                    s.Pos += 15;
                    bool m;
                    r.m_CONSTRAINT_REF = CONSTRAINT_TAILORINGCONSTRAINT_REF.FromXml(s, out m);
                    if (m == true)
                    {
                        s.SetScanMin(17);
                        if (!IsAt(s, "</CONSTRAINT-REF"))
                        {
                            s.ElementError("CONSTRAINT-REF");
                        }

                        s.Pos += 16;
                        if (s.InString[s.Pos] == '>')
                        {
                            s.Pos++;
                        }
                        else
                        {
                            s.ScanTagEnd();
                        }
                    }
                }
                s.ElementLevel--;
                s.MoveErrorToWhiteSpace();
            }
            else
            {
                // Self-closing case: no children are read, so every child field of r stays null.
                s.MoveErrorToWhiteSpace();              // Position for Errormessage when error is outside of an element.
            }

            // In the non-empty case the scanner is left after the last consumed child, ready for
            // the end tag.
            return r;
        }

        /// <summary><para>Checks whether the input at the current position of the scanner starts with sText.</para></summary>
        private static unsafe bool IsAt(global::Native.XmlStreamScanner s, string sText)
        {
            // Reads sText.Length characters past Pos through a raw pointer with no bounds check of
            // its own; each call in this method is preceded by SetScanMin with a value at least
            // that length.
            char* p = s.InString + s.Pos;
            for (int i = 0; i < sText.Length; i++)
            {
                // The first differing character ends the comparison; an empty sText returns true
                // without reading anything.
                if (p[i] != sText[i])
                {
                    return false;
                }
            }
            return true;
        }
    }
}
