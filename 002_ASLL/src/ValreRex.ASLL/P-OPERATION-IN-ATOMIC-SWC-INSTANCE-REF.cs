/*
 * Writes and reads an element with two optional child references (a context port ref and a target
 * provided operation ref) and optional S and T attributes. On output, ToXml_ writes the start tag
 * and attributes, then hands each non-null child to that child's own ToXml, then writes the end
 * tag. On input, FromXml wraps the string in a scanner and calls FromXml_. FromXml_ reads
 * attributes in any order, then looks for the children in fixed order. It shares the scanner's
 * buffer A, its position ix and its recent-tag stack with the child parsers it calls. A context
 * ref that follows the target ref is not consumed by this method.
 */
using Stream = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF;
using System.Xml;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

#pragma warning disable CS0162

namespace ValreRex.ASLL
{
    //
    // <xsd:complexType name="P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF">
    //   <xsd:sequence>
    //     <xsd:element name="M1.M1.M1.CONTEXT-P-PORT-REF" minOccurs="0" type="M1.M1.M1.P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-P-PORT-REF"/>
    //     <xsd:element name="M1.M1.M1.TARGET-PROVIDED-OPERATION-REF" minOccurs="0" type="M1.M1.M1.P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFTARGET-PROVIDED-OPERATION-REF"/>
    //   </xsd:sequence>
    // </xsd:complexType>
    // 

    public partial class P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF : ARObjectBase
    {
        // @Override
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // ToXml_ stops right after the end tag, so the CR LF is added here to put the next
            // sibling on its own line.
            ToXml_(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate that is passed to Reserve before anything is written. It adds fixed
            // amounts to the tag length, and counts each character of S and T eight times.
            // Example: tag "X", S = "ab", T null gives 5+1+5+16+5+0+38+12 = 82.
            int iMax = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 2 * 4 : 0) + 5 + (m_T != null ? m_T.Length * 2 * 4 : 0) + 38 + 6 * 2;
            sbXml.Reserve((uint)iMax);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type differs from this one, so a
            // plain occurrence of this type carries no type attribute.
            if (sType != "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF") { sbXml.Write(" xsi:type=\"P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF\""); }
            // S and T are written only when set, so a null field round-trips as an absent
            // attribute.
            if (m_S != null)
            { 
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            { 
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('"');
            }
            // The start tag is always closed with '>' and a line break, even with no children, so
            // this writer never emits the self-closing form.
            sbXml.Write('>', '\r', '\n');
            // Children are written in schema order, context first and then target. Null children
            // are skipped, which matches their minOccurs of 0.
            if (m_CONTEXT_P_PORT_REF != null) { m_CONTEXT_P_PORT_REF.ToXml(sbXml, "CONTEXT-P-PORT-REF", "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFCONTEXT-P-PORT-REF"); }
            if (m_TARGET_PROVIDED_OPERATION_REF != null) { m_TARGET_PROVIDED_OPERATION_REF.ToXml(sbXml, "TARGET-PROVIDED-OPERATION-REF", "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REFTARGET-PROVIDED-OPERATION-REF"); }
            sbXml.WriteEndTag(sTag);
        }

        public static P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF FromXml(
            string sXml
        )
        {
            // The scanner is given the expected root tag name and is disposed when parsing ends.
            // The end-tag flag from FromXml_ is not used at this level.
            using (Stream s = new Stream(sXml, "P-OPERATION-IN-ATOMIC-SWC-INSTANCE-REF", false))
            {
                bool bScanEndTag_;
                return (FromXml_(s, out bScanEndTag_));
            }
        }

        internal static unsafe P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF FromXml_(
            Stream s,
            out bool bScanEndTag
        )
        {
            // The result is filled in place. bHasS and bHasT record which attributes have been
            // seen so that a repeat can be rejected.
            P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF Value = new P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF();
            bool bHasS = false;
            bool bHasT = false;
            // Attribute loop. Each pass skips whitespace and then tries S= and T=. It leaves the
            // loop on '>' or "/>", and otherwise lets SkipUnknownAttr step over the attribute.
            for (;;)
            {
                s.SkipWhiteSpace();
                // Two buffered characters are enough, because the longest test in this loop ("S=",
                // "T=", "/>") looks at two characters.
                s.EnsureMin(2);
                // sTagProperty_ names the attribute being tested. It is set before each test and
                // cleared once the start tag's attributes are done.
                s.sTagProperty_ = "S";
                if (s.A[s.ix    ] == 'S'
                 && s.A[s.ix + 1] == '=')
                {
                    s.ix += 2;
                    // A second S is rejected with the recent-tag context from the scanner, rather
                    // than overwriting the first value.
                    if (bHasS) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "S", s.sRecent_); }
                    Value.m_S = s.ScanAttributeValue();
                    bHasS = true;
                    continue;
                }
                s.sTagProperty_ = "T";
                if (s.A[s.ix    ] == 'T'
                 && s.A[s.ix + 1] == '=')
                {
                    s.ix += 2;
                    if (bHasT) { throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttribute, "T", s.sRecent_); }
                    Value.m_T = s.ScanAttributeValue();
                    bHasT = true;
                    continue;
                }
                // Example: for `S="a"/>` the first pass reads S, and the next pass sees '/' then
                // '>' and breaks.
                if (s.A[s.ix] == '>'
                 || (s.A[s.ix] == '/' && s.A[s.ix + 1] == '>'))
                {
                    break;
                }
                // Attributes other than S and T are stepped over and do not cause an error.
                s.SkipUnknownAttr();
            }
            s.sTagProperty_ = null;
            // After '>' the element has content, so children are scanned. After "/>" the result of
            // ScanEndTagExpected decides whether they are.
            bScanEndTag = true;
            if (s.A[s.ix] == '>')
            {
                s.ix++;
            }
            else
            {
                bScanEndTag = s.ScanEndTagExpected();
            }
            //
            // M1.M1.M1.CONTEXT-P-PORT-REF
            //
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                // The child's name is pushed onto asRecent_ before the match is tried. It is
                // popped after the block whether or not the child was present, so the depth stays
                // balanced.
                s.iRecentDepth_++;
                s.asRecent_[s.iRecentDepth_] = "CONTEXT-P-PORT-REF";
                // 20 characters are needed: '<' plus the 18-character name is 19, plus the one at
                // index 19 that IsEndOfName inspects.
                s.EnsureMin(20);
                // The character-by-character match plus IsEndOfName means a longer tag name that
                // only starts with this name does not match.
                if (s.A[s.ix    ] == '<'
                 && s.A[s.ix + 1] == 'C'
                 && s.A[s.ix + 2] == 'O'
                 && s.A[s.ix + 3] == 'N'
                 && s.A[s.ix + 4] == 'T'
                 && s.A[s.ix + 5] == 'E'
                 && s.A[s.ix + 6] == 'X'
                 && s.A[s.ix + 7] == 'T'
                 && s.A[s.ix + 8] == '-'
                 && s.A[s.ix + 9] == 'P'
                 && s.A[s.ix + 10] == '-'
                 && s.A[s.ix + 11] == 'P'
                 && s.A[s.ix + 12] == 'O'
                 && s.A[s.ix + 13] == 'R'
                 && s.A[s.ix + 14] == 'T'
                 && s.A[s.ix + 15] == '-'
                 && s.A[s.ix + 16] == 'R'
                 && s.A[s.ix + 17] == 'E'
                 && s.A[s.ix + 18] == 'F'
                 && s.IsEndOfName(19)
                )
                {
                    // Skipping '<' and the name (19 characters) puts the scanner at the child's
                    // attributes, where the child's FromXml_ expects to start.
                    s.ix += 19;
                    bool bScanEndTag_;
                    Value.m_CONTEXT_P_PORT_REF = P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF.FromXml_(s, out bScanEndTag_);
                    // The child reports whether its element had content. Only then must a matching
                    // end tag `</CONTEXT-P-PORT-REF` (20 characters) follow, and 21 are buffered
                    // so the character after the name can be read.
                    if (bScanEndTag_)
                    {
                        s.EnsureMin(21);
                        if (s.A[s.ix    ] != '<'
                         || s.A[s.ix + 1] != '/'
                         || s.A[s.ix + 2] != 'C'
                         || s.A[s.ix + 3] != 'O'
                         || s.A[s.ix + 4] != 'N'
                         || s.A[s.ix + 5] != 'T'
                         || s.A[s.ix + 6] != 'E'
                         || s.A[s.ix + 7] != 'X'
                         || s.A[s.ix + 8] != 'T'
                         || s.A[s.ix + 9] != '-'
                         || s.A[s.ix + 10] != 'P'
                         || s.A[s.ix + 11] != '-'
                         || s.A[s.ix + 12] != 'P'
                         || s.A[s.ix + 13] != 'O'
                         || s.A[s.ix + 14] != 'R'
                         || s.A[s.ix + 15] != 'T'
                         || s.A[s.ix + 16] != '-'
                         || s.A[s.ix + 17] != 'R'
                         || s.A[s.ix + 18] != 'E'
                         || s.A[s.ix + 19] != 'F'
                        ) { s.AlertScanEndTag("CONTEXT-P-PORT-REF"); }
                        s.ix += 20;
                        // A '>' directly after the name is consumed here. Anything else, such as
                        // whitespace before '>', is left to SkipToTagEnd.
                        if (s.A[s.ix] == '>')
                        {
                            s.ix++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iRecentDepth_--;
                s.SkipWhiteSpace();
            }
            //
            // M1.M1.M1.TARGET-PROVIDED-OPERATION-REF
            //
            if (bScanEndTag)
            {
                s.SkipWhiteSpace();
                s.iRecentDepth_++;
                s.asRecent_[s.iRecentDepth_] = "TARGET-PROVIDED-OPERATION-REF";
                // 31 characters are needed: '<' plus the 29-character name is 30, plus one for
                // IsEndOfName at index 30.
                s.EnsureMin(31);
                if (s.A[s.ix    ] == '<'
                 && s.A[s.ix + 1] == 'T'
                 && s.A[s.ix + 2] == 'A'
                 && s.A[s.ix + 3] == 'R'
                 && s.A[s.ix + 4] == 'G'
                 && s.A[s.ix + 5] == 'E'
                 && s.A[s.ix + 6] == 'T'
                 && s.A[s.ix + 7] == '-'
                 && s.A[s.ix + 8] == 'P'
                 && s.A[s.ix + 9] == 'R'
                 && s.A[s.ix + 10] == 'O'
                 && s.A[s.ix + 11] == 'V'
                 && s.A[s.ix + 12] == 'I'
                 && s.A[s.ix + 13] == 'D'
                 && s.A[s.ix + 14] == 'E'
                 && s.A[s.ix + 15] == 'D'
                 && s.A[s.ix + 16] == '-'
                 && s.A[s.ix + 17] == 'O'
                 && s.A[s.ix + 18] == 'P'
                 && s.A[s.ix + 19] == 'E'
                 && s.A[s.ix + 20] == 'R'
                 && s.A[s.ix + 21] == 'A'
                 && s.A[s.ix + 22] == 'T'
                 && s.A[s.ix + 23] == 'I'
                 && s.A[s.ix + 24] == 'O'
                 && s.A[s.ix + 25] == 'N'
                 && s.A[s.ix + 26] == '-'
                 && s.A[s.ix + 27] == 'R'
                 && s.A[s.ix + 28] == 'E'
                 && s.A[s.ix + 29] == 'F'
                 && s.IsEndOfName(30)
                )
                {
                    // Skipping '<' and the 29-character name (30 characters) leaves the scanner at
                    // the child's attributes.
                    s.ix += 30;
                    bool bScanEndTag_;
                    Value.m_TARGET_PROVIDED_OPERATION_REF = P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF.FromXml_(s, out bScanEndTag_);
                    if (bScanEndTag_)
                    {
                        // The end tag `</TARGET-PROVIDED-OPERATION-REF` is 31 characters, and one
                        // more is buffered for the '>' check.
                        s.EnsureMin(32);
                        if (s.A[s.ix    ] != '<'
                         || s.A[s.ix + 1] != '/'
                         || s.A[s.ix + 2] != 'T'
                         || s.A[s.ix + 3] != 'A'
                         || s.A[s.ix + 4] != 'R'
                         || s.A[s.ix + 5] != 'G'
                         || s.A[s.ix + 6] != 'E'
                         || s.A[s.ix + 7] != 'T'
                         || s.A[s.ix + 8] != '-'
                         || s.A[s.ix + 9] != 'P'
                         || s.A[s.ix + 10] != 'R'
                         || s.A[s.ix + 11] != 'O'
                         || s.A[s.ix + 12] != 'V'
                         || s.A[s.ix + 13] != 'I'
                         || s.A[s.ix + 14] != 'D'
                         || s.A[s.ix + 15] != 'E'
                         || s.A[s.ix + 16] != 'D'
                         || s.A[s.ix + 17] != '-'
                         || s.A[s.ix + 18] != 'O'
                         || s.A[s.ix + 19] != 'P'
                         || s.A[s.ix + 20] != 'E'
                         || s.A[s.ix + 21] != 'R'
                         || s.A[s.ix + 22] != 'A'
                         || s.A[s.ix + 23] != 'T'
                         || s.A[s.ix + 24] != 'I'
                         || s.A[s.ix + 25] != 'O'
                         || s.A[s.ix + 26] != 'N'
                         || s.A[s.ix + 27] != '-'
                         || s.A[s.ix + 28] != 'R'
                         || s.A[s.ix + 29] != 'E'
                         || s.A[s.ix + 30] != 'F'
                        ) { s.AlertScanEndTag("TARGET-PROVIDED-OPERATION-REF"); }
                        s.ix += 31;
                        if (s.A[s.ix] == '>')
                        {
                            s.ix++;
                        }
                        else
                        {
                            s.SkipToTagEnd();
                        }
                    }
                }
                s.iRecentDepth_--;
                s.SkipWhiteSpace();
            }
            else
            {
                // A self-closing element has no children. Only trailing whitespace is skipped, and
                // both child fields stay null.
                s.SkipWhiteSpace();
            }
            return (Value);
        }

        //
        // M1.M1.M1.CONTEXT-P-PORT-REF
        //
        protected P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF m_CONTEXT_P_PORT_REF;
        /// <summary>
        /// A null value means the child is absent. ToXml_ then omits it.
        /// </summary>
        public P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFCONTEXT_P_PORT_REF CONTEXT_P_PORT_REF
        {
            get { return m_CONTEXT_P_PORT_REF; }
            set { m_CONTEXT_P_PORT_REF = value; }
        }

        //
        // M1.M1.M1.TARGET-PROVIDED-OPERATION-REF
        //
        protected P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF m_TARGET_PROVIDED_OPERATION_REF;
        public P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REFTARGET_PROVIDED_OPERATION_REF TARGET_PROVIDED_OPERATION_REF
        {
            get { return m_TARGET_PROVIDED_OPERATION_REF; }
            set { m_TARGET_PROVIDED_OPERATION_REF = value; }
        }
    }
} // P_OPERATION_IN_ATOMIC_SWC_INSTANCE_REF... namespace
