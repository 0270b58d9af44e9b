/*
 * Models a CLIENT-COM-SPEC element and converts it to and from XML text. Its six child values sit
 * in plain fields behind get/set properties. ToXmlInner writes the S and T attributes and then
 * each non-null child in a fixed order, and ToXml adds a trailing line break. FromXml works
 * through an XmlStreamScanner whose text pointer and position are shared with every child parser.
 * It reads the attributes, then tries each optional child once, in the same order, matching tag
 * names by comparing several characters in one read. Each child parser must leave the shared
 * position exactly at its own closing tag, because that is where this class checks for it.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CLIENT_COM_SPEC;
using System;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox;

namespace ValreRex.ASLL
{
    /// <summary>
    /// An abstraction of CLIENT_COM_SPEC (Client Communication specification)
    /// </summary>
    public partial class CLIENT_COM_SPEC : ARObjectBase
    {
        /// <summary>
        /// Each child element lives in one of these fields. ToXmlInner skips a field that is null,
        /// and FromXml leaves a field null when its element is not found at the expected point.
        /// </summary>
        protected CLIENT_INTENT_ENUM m_CLIENT_INTENT;
        protected TIME_VALUE m_END_TO_END_CALL_RESPONSE_TIMEOUT;
        protected CLIENT_COM_SPECGETTER_REF m_GETTER_REF;
        protected CLIENT_COM_SPECOPERATION_REF m_OPERATION_REF;
        protected CLIENT_COM_SPECSETTER_REF m_SETTER_REF;
        protected CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS m_TRANSFORMATION_COM_SPEC_PROPSS;

        /// <summary>
        /// Get/set the CLIENT_INTENT
        /// </summary>
        public CLIENT_INTENT_ENUM CLIENT_INTENT
        {
            get => m_CLIENT_INTENT; 
            set => m_CLIENT_INTENT = value;
        }

        /// <summary>
        /// Get/set the END_TO_END_CALL_RESPONSE_TIMEOUT
        /// </summary>
        public TIME_VALUE END_TO_END_CALL_RESPONSE_TIMEOUT
        {
            get => m_END_TO_END_CALL_RESPONSE_TIMEOUT; 
            set => m_END_TO_END_CALL_RESPONSE_TIMEOUT = value;
        }

        /// <summary>
        /// Get/set the GETTER_REF
        /// </summary>
        public CLIENT_COM_SPECGETTER_REF GETTER_REF
        {
            get => m_GETTER_REF; 
            set => m_GETTER_REF = value;
        }

        /// <summary>
        /// Get/set the OPERATION_REF
        /// </summary>
        public CLIENT_COM_SPECOPERATION_REF OPERATION_REF
        {
            get => m_OPERATION_REF; 
            set => m_OPERATION_REF = value;
        }

        /// <summary>
        /// Get/set the SETTER_REF
        /// </summary>
        public CLIENT_COM_SPECSETTER_REF SETTER_REF
        {
            get => m_SETTER_REF; 
            set => m_SETTER_REF = value;
        }

        /// <summary>
        /// Get/set the TRANSFORMATION_COM_SPEC_PROPSS
        /// </summary>
        public CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS TRANSFORMATION_COM_SPEC_PROPSS
        {
            get => m_TRANSFORMATION_COM_SPEC_PROPSS; 
            set => m_TRANSFORMATION_COM_SPEC_PROPSS = value;
        }

        /// <summary>
        /// Produce standalone XML for this CLIENT_COM_SPEC
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag">Tag to use for this CLIENT_COM_SPEC</param>
        /// <param name="sType">Type to set for this CLIENT_COM_SPEC</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Produce XML
            this.ToXmlInner(sbXml, sTag, sType);
            // The line break is added only for standalone output; ToXmlInner, used when this
            // object is nested in a parent, writes nothing after the end tag.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Produce XML for this object in this object as part of a containing parent object.
        /// </summary>
        /// <param name="sbXml"></param>
        /// <param name="sTag">Tag to use for this CLIENT_COM_SPEC</param>
        /// <param name="sType">Type to set for this CLIENT_COM_SPEC</param>
        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Worked example: a tag of "CLIENT-COM-SPEC" (15 chars), S = "ab" and T null gives
            // 5+15 + 5+16 + 5+0 + 15+12 = 73 units to reserve before writing.
            int nNeeded = 5 + sTag.Length          // "\r<...>" or "\r<.... " + ">"
                + 5 + (m_S != null ? m_S.Length * 8 : 0)    // " S="..""
                + 5 + (m_T != null ? m_T.Length * 8 : 0)    // " T="..""
                + 15 + 12;                                  // " xsi:type="CLIENT-COM-SPEC">"
            sbXml.EnsureCapacity((uint)nNeeded);
            sbXml.Append('<');
            sbXml.Append(sTag);
            if (sType != "CLIENT-COM-SPEC")
            {
                // Use base XML for this type or extended derived type
                sbXml.Append(" xsi:type=\"CLIENT-COM-SPEC\"");
            }
            // S and T are written only when non-null, and their values go through AppendEscaped,
            // so characters that are special in XML are not written raw.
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
            // The start tag is closed with '>' and a line break even when no child is set, so the
            // output never uses the self-closing form.
            sbXml.Append('>', '\r', '\n');
            // The children are written in the order FromXml tries to read them. FromXml looks for
            // each child only once, in that sequence, so a field added here must go at the
            // matching point there or the output will not read back.
            if (m_CLIENT_INTENT != null)
            {
                m_CLIENT_INTENT.ToXml(sbXml, "CLIENT-INTENT", "CLIENT-INTENT-ENUM");
            }
            if (m_END_TO_END_CALL_RESPONSE_TIMEOUT != null)
            {
                m_END_TO_END_CALL_RESPONSE_TIMEOUT.ToXml(sbXml, "END-TO-END-CALL-RESPONSE-TIMEOUT", "TIME-VALUE");
            }
            if (m_GETTER_REF != null)
            {
                m_GETTER_REF.ToXml(sbXml, "GETTER-REF", "CLIENT-COM-SPECGETTER-REF");
            }
            if (m_OPERATION_REF != null)
            {
                m_OPERATION_REF.ToXml(sbXml, "OPERATION-REF", "CLIENT-COM-SPECOPERATION-REF");
            }
            if (m_SETTER_REF != null)
            {
                m_SETTER_REF.ToXml(sbXml, "SETTER-REF", "CLIENT-COM-SPECSETTER-REF");
            }
            if (m_TRANSFORMATION_COM_SPEC_PROPSS != null)
            {
                // This child is written with a tag only and no type argument, unlike the other
                // children.
                m_TRANSFORMATION_COM_SPEC_PROPSS.ToXml(sbXml, "TRANSFORMATION-COM-SPEC-PROPSS");
            }
            // The end tag reuses sTag, so it matches whatever tag the caller chose for the start
            // tag.
            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Produce an object from XML. This XML should be rooted by a CLIENT-COM-SPEC object,
        /// and can have optional preceding xml, etc. that will be ignored.
        /// </summary>
        /// <param name="sXml">The XML string</param>
        public static unsafe CLIENT_COM_SPEC FromXml(string sXml)
        {
            // The scanner is created for the root tag name "CLIENT-COM-SPEC" and disposed by the
            // using block once parsing returns or throws.
            using (XmlScan s = new XmlScan(sXml, "CLIENT-COM-SPEC", false))
            {
                // The end-tag flag is discarded because nothing follows the root element that this
                // entry point has to read.
                return CLIENT_COM_SPEC.FromXml(s, out _);
            }
        }

        /// <summary>
        /// Produce an object from the remaining XML, advancing through the scan. Meant for saving substructure.
        /// </summary>
        /// <param name="s">XmlScan object is being scanned</param>
        /// <param name="bScanEndTag">true if we need to scan for the end tag and store its position</param>
        internal unsafe static CLIENT_COM_SPEC FromXml(XmlScan s, out bool bScanEndTag)
        {
            // A fresh object starts with every field null; only the attributes and children
            // actually matched below are filled in.
            CLIENT_COM_SPEC elt = new CLIENT_COM_SPEC();

            // Parse any attributes. This is a loop in case we allow ignoring unrecognised attributes at some point.
            bool bAttr_S = false;       // recognise multiple occurrences of S attribute
            bool bAttr_T = false;       // recognise multiple occurrences of T attribute
            // Each pass tests for one known attribute at the current position. After a match,
            // continue restarts the loop, so S and T may appear in either order. The loop stops
            // only when the start tag ends with '>' or "/>".
            for (; ; )
            {
                // Whitespace is skipped first so each comparison below starts on the attribute's
                // first character.
                s.SkipWhitespace();
                s.EnsureAttribs(2);
                s.AttrName = "S";
                // Positions step one character per unit: a uint read compares two characters and a
                // long read compares four. This single read tests both the name and the '='.
                if (*(uint*)(s.pntXml + s.nPosn) == 3997779U) //S=
                {
                    // The position moves past the name and '=' before the duplicate check, so a
                    // duplicate error is reported just after the second "S=".
                    s.nPosn += 2;
                    if (bAttr_S)
                    {
                        throw new XmlScanException(Error.E_DuplicateAttrib, "S", s.PntReadPosn);
                    }
                    // ReadDoubleQuotedString reads the value at the current position, which is now
                    // on the opening quote.
                    elt.m_S = s.ReadDoubleQuotedString();
                    bAttr_S = true;
                    continue;
                }
                s.AttrName = "T";
                if (*(uint*)(s.pntXml + s.nPosn) == 3997780U) //T=
                {
                    s.nPosn += 2;
                    if (bAttr_T)
                    {
                        throw new XmlScanException(Error.E_DuplicateAttrib, "T", s.PntReadPosn);
                    }
                    elt.m_T = s.ReadDoubleQuotedString();
                    bAttr_T = true;
                    continue;
                }
                // The second character of "/>" is only read after the first is confirmed to be
                // '/', because the && stops at the first failed test.
                if ((*(ushort*)(s.pntXml + s.nPosn) == '>') || (*(ushort*)(s.pntXml + s.nPosn) == '/' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == '>'))
                {
                    break;
                }
                // The loop reaches this only when the text at the position is neither S=, T=, '>'
                // nor "/>".
                s.ReportUnknownAttrib();
            }
            s.AttrName = null;

            // Element might be self-closing
            bScanEndTag = true;
            // After the loop the position is on '>' or on the '/' of "/>". A plain '>' means child
            // content follows. Otherwise ScanPastTagEnd's result decides whether children are
            // read.
            if (*(ushort*)(s.pntXml + s.nPosn) == '>')
            {
                s.nPosn += 1;
            }
            else
            {
                bScanEndTag = s.ScanPastTagEnd();
            }
            if (bScanEndTag)
            {
                // Read the sub-elements
                s.SkipWhitespace();
                // The expected subtag name is pushed on the scanner's stack before each child is
                // tried and popped afterwards, whether or not it matched, so nSubtagRecursion
                // comes back to its starting value.
                s.pstrSubtags[++s.nSubtagRecursion] = "CLIENT-INTENT";
                s.EnsureAttribs(15);
                // The one-character test on '<' plus the first letter runs first, and && skips the
                // wider reads when it fails. The long read at +1 then checks that letter again
                // along with the next three.
                if (*(ushort*)(s.pntXml + s.nPosn) == '<' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == 'C' && *(long*)((s.pntXml + (uint)s.nPosn + 1)) == 19422086930628675L //"CLIE"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 5)) == 20547866578911310L // "NT-I"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 9)) == 21955344541679694L // "NTEN"
                    && *(ushort*)((s.pntXml + (uint)s.nPosn + 13)) == 'T'
                    && s.EnsureReadable(14)
                    )
                {
                    // Example: "<CLIENT-INTENT" is 1 + 13 = 14 characters, so the position lands
                    // just after the tag name, where the child parser starts on its attributes.
                    s.nPosn += 14;
                    bool success;
                    elt.m_CLIENT_INTENT = CLIENT_INTENT_ENUM.FromXml(s, out success);
                    // success is the child's end-tag flag. When it is false, no closing tag is
                    // read here for this child.
                    if (success)
                    {
                        s.EnsureAttribs(16);
                        // The first uint read covers "</", and the following reads repeat the name
                        // pattern shifted by two positions.
                        if (*(uint*)(s.pntXml + s.nPosn) != 3080252U || *(long*)((s.pntXml + (uint)s.nPosn + 2)) != 19422086930628675L || *(long*)((s.pntXml + (uint)s.nPosn + 6)) != 20547866578911310L || *(long*)((s.pntXml + (uint)s.nPosn + 10)) != 21955344541679694L || *(ushort*)((s.pntXml + (uint)s.nPosn + 14)) != 'T') //"</CLIENT-INTENT"
                        {
                            s.ReportUnknownSubtag("CLIENT-INTENT");
                        }
                        // The position moves past "</CLIENT-INTENT" (2 + 13 = 15 characters)
                        // whether or not ReportUnknownSubtag was called above.
                        s.nPosn += 15;
                        // A '>' right after the name is consumed directly. Any other character is
                        // left to SkipToEndOfTag to move past.
                        if (*(ushort*)(s.pntXml + s.nPosn) == '>')
                        {
                            s.nPosn += 1;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }
                // The pop runs whether or not the child was found, so a missing optional child
                // leaves the stack unchanged.
                s.nSubtagRecursion--;
                s.SkipWhitespace();
                s.pstrSubtags[++s.nSubtagRecursion] = "END-TO-END-CALL-RESPONSE-TIMEOUT";
                s.EnsureAttribs(34);
                if (*(ushort*)(s.pntXml + s.nPosn) == '<' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == 'E' && *(long*)((s.pntXml + (uint)s.nPosn + 1)) == 12666666014867525L //"END-"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 5)) == 19421966671741012L // "TO-E"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 9)) == 18859016717598798L // "ND-C"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 13)) == 12666700374474817L // "ALL-"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 17)) == 22518354623660114L // "RESP"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 21)) == 19422129880432719L // "ONSE"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 25)) == 21673886744838189L // "-TIM"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 29)) == 23644263121092677L // "EOUT"
                    && s.EnsureReadable(33)
                    )
                {
                    // "<END-TO-END-CALL-RESPONSE-TIMEOUT" is 1 + 32 = 33 characters; its closing
                    // form below is 34.
                    s.nPosn += 33;
                    bool success;
                    elt.m_END_TO_END_CALL_RESPONSE_TIMEOUT = TIME_VALUE.FromXml(s, out success);
                    if (success)
                    {
                        s.EnsureAttribs(35);
                        if (*(uint*)(s.pntXml + s.nPosn) != 3080252U || *(long*)((s.pntXml + (uint)s.nPosn + 2)) != 12666666014867525L || *(long*)((s.pntXml + (uint)s.nPosn + 6)) != 19421966671741012L || *(long*)((s.pntXml + (uint)s.nPosn + 10)) != 18859016717598798L || *(long*)((s.pntXml + (uint)s.nPosn + 14)) != 12666700374474817L // "</END-TO-END-CALL-RESPONSE-TIMEOUT"
                        || *(long*)((s.pntXml + (uint)s.nPosn + 18)) != 22518354623660114L
                        || *(long*)((s.pntXml + (uint)s.nPosn + 22)) != 19422129880432719L
                        || *(long*)((s.pntXml + (uint)s.nPosn + 26)) != 21673886744838189L
                        || *(long*)((s.pntXml + (uint)s.nPosn + 30)) != 23644263121092677L)
                        {
                            s.ReportUnknownSubtag("END-TO-END-CALL-RESPONSE-TIMEOUT");
                        }
                        s.nPosn += 34;
                        if (*(ushort*)(s.pntXml + s.nPosn) == '>')
                        {
                            s.nPosn += 1;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }
                s.nSubtagRecursion--;
                s.SkipWhitespace();
                s.pstrSubtags[++s.nSubtagRecursion] = "GETTER-REF";
                s.EnsureAttribs(12);
                // GETTER-REF has 10 characters, so the opening tag is 11 long and the closing tag
                // 12. SETTER-REF below uses the same lengths and differs only in its first letter.
                if (*(ushort*)(s.pntXml + s.nPosn) == '<' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == 'G' && *(long*)((s.pntXml + (uint)s.nPosn + 1)) == 23644258825470023L //"GETT"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 5)) == 23081141369176133L // "ER-R"
                    && *(uint*)((s.pntXml + (uint)s.nPosn + 9)) == 4587589U //"EF"
                    && s.EnsureReadable(11)
                    )
                {
                    s.nPosn += 11;
                    bool success;
                    elt.m_GETTER_REF = CLIENT_COM_SPECGETTER_REF.FromXml(s, out success);
                    if (success)
                    {
                        s.EnsureAttribs(13);
                        // Only the first long read differs between this check and the SETTER-REF
                        // check; the "ER-R" and "EF" reads are shared.
                        if (*(uint*)(s.pntXml + s.nPosn) != 3080252U || *(long*)((s.pntXml + (uint)s.nPosn + 2)) != 23644258825470023L || *(long*)((s.pntXml + (uint)s.nPosn + 6)) != 23081141369176133L || *(uint*)((s.pntXml + (uint)s.nPosn + 10)) != 4587589U) //"</GETTER-REF"
                        {
                            s.ReportUnknownSubtag("GETTER-REF");
                        }
                        s.nPosn += 12;
                        if (*(ushort*)(s.pntXml + s.nPosn) == '>')
                        {
                            s.nPosn += 1;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }
                s.nSubtagRecursion--;
                s.SkipWhitespace();
                s.pstrSubtags[++s.nSubtagRecursion] = "OPERATION-REF";
                s.EnsureAttribs(15);
                // "<OPERATION-REF" is 14 characters, ending with a single-character read of 'F'
                // after three long reads.
                if (*(ushort*)(s.pntXml + s.nPosn) == '<' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == 'O' && *(long*)((s.pntXml + (uint)s.nPosn + 1)) == 23081244448260175L // "OPER"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 5)) == 22236836698259521L // "ATIO"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 9)) == 19422125583302734L // "N-RE"
                    && *(ushort*)((s.pntXml + (uint)s.nPosn + 13)) == 'F'
                    && s.EnsureReadable(14)
                    )
                {
                    s.nPosn += 14;
                    bool success;
                    elt.m_OPERATION_REF = CLIENT_COM_SPECOPERATION_REF.FromXml(s, out success);
                    if (success)
                    {
                        s.EnsureAttribs(16);
                        if (*(uint*)(s.pntXml + s.nPosn) != 3080252U || *(long*)((s.pntXml + (uint)s.nPosn + 2)) != 23081244448260175L || *(long*)((s.pntXml + (uint)s.nPosn + 6)) != 22236836698259521L || *(long*)((s.pntXml + (uint)s.nPosn + 10)) != 19422125583302734L || *(ushort*)((s.pntXml + (uint)s.nPosn + 14)) != 'F') // "</OPERATION-REF"
                        {
                            s.ReportUnknownSubtag("OPERATION-REF");
                        }
                        s.nPosn += 15;
                        if (*(ushort*)(s.pntXml + s.nPosn) == '>')
                        {
                            s.nPosn += 1;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }
                s.nSubtagRecursion--;
                s.SkipWhitespace();
                s.pstrSubtags[++s.nSubtagRecursion] = "SETTER-REF";
                s.EnsureAttribs(12);
                // Children are tried only in this fixed order. A child that appears after a later
                // child has already been matched is not read by any of these checks and is left in
                // the text when the method returns.
                if (*(ushort*)(s.pntXml + s.nPosn) == '<' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == 'S' && *(long*)((s.pntXml + (uint)s.nPosn + 1)) == 23644258825470035L //"SETT"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 5)) == 23081141369176133L // "ER-R"
                    && *(uint*)((s.pntXml + (uint)s.nPosn + 9)) == 4587589U //"EF"
                    && s.EnsureReadable(11)
                    )
                {
                    s.nPosn += 11;
                    bool success;
                    elt.m_SETTER_REF = CLIENT_COM_SPECSETTER_REF.FromXml(s, out success);
                    if (success)
                    {
                        s.EnsureAttribs(13);
                        if (*(uint*)(s.pntXml + s.nPosn) != 3080252U || *(long*)((s.pntXml + (uint)s.nPosn + 2)) != 23644258825470035L || *(long*)((s.pntXml + (uint)s.nPosn + 6)) != 23081141369176133L || *(uint*)((s.pntXml + (uint)s.nPosn + 10)) != 4587589U) //"</SETTER-REF"
                        {
                            s.ReportUnknownSubtag("SETTER-REF");
                        }
                        s.nPosn += 12;
                        if (*(ushort*)(s.pntXml + s.nPosn) == '>')
                        {
                            s.nPosn += 1;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }
                s.nSubtagRecursion--;
                s.SkipWhitespace();
                s.pstrSubtags[++s.nSubtagRecursion] = "TRANSFORMATION-COM-SPEC-PROPSS";
                s.EnsureAttribs(32);
                // TRANSFORMATION-COM-SPEC-PROPSS has 30 characters, so the opening tag is 31 long
                // and the closing tag 32. The match ends with a two-character uint read.
                if (*(ushort*)(s.pntXml + s.nPosn) == '<' && *(ushort*)((s.pntXml + (uint)s.nPosn + 1)) == 'T' && *(long*)((s.pntXml + (uint)s.nPosn + 1)) == 21955327361679444L //"TRAN"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 5)) == 23081287397277779L // "SFOR"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 9)) == 20548034081390669L // "MATI"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 13)) == 18859016718254159L // "ON-C"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 17)) == 23362616345559119L // "OM-S"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 21)) == 12666661719310416L // "PEC-"
                    && *(long*)((s.pntXml + (uint)s.nPosn + 25)) == 22518337444642896L // "PROP"
                    && *(uint*)((s.pntXml + (uint)s.nPosn + 29)) == 5439571U // "SS"
                    && s.EnsureReadable(31)
                    )
                {
                    s.nPosn += 31;
                    bool success;
                    elt.m_TRANSFORMATION_COM_SPEC_PROPSS = CLIENT_COM_SPECTRANSFORMATION_COM_SPEC_PROPSS.FromXml(s, out success);
                    if (success)
                    {
                        s.EnsureAttribs(33);
                        if (*(uint*)(s.pntXml + s.nPosn) != 3080252U || *(long*)((s.pntXml + (uint)s.nPosn + 2)) != 21955327361679444L || *(long*)((s.pntXml + (uint)s.nPosn + 6)) != 23081287397277779L || *(long*)((s.pntXml + (uint)s.nPosn + 10)) != 20548034081390669L || *(long*)((s.pntXml + (uint)s.nPosn + 14)) != 18859016718254159L || *(long*)((s.pntXml + (uint)s.nPosn + 18)) != 23362616345559119L || *(long*)((s.pntXml + (uint)s.nPosn + 22)) != 12666661719310416L || *(long*)((s.pntXml + (uint)s.nPosn + 26)) != 22518337444642896L || *(uint*)((s.pntXml + (uint)s.nPosn + 30)) != 5439571U) //"</TRANSFORMATION-COM-SPEC-PROPSS"
                        {
                            s.ReportUnknownSubtag("TRANSFORMATION-COM-SPEC-PROPSS");
                        }
                        s.nPosn += 32;
                        if (*(ushort*)(s.pntXml + s.nPosn) == '>')
                        {
                            s.nPosn += 1;
                        }
                        else
                        {
                            s.SkipToEndOfTag();
                        }
                    }
                }
                s.nSubtagRecursion--;
                // Whitespace after the last child is skipped, so the caller finds the position at
                // the next markup, normally this element's closing tag.
                s.SkipWhitespace();
            }
            else
            {
                // A self-closing element has no children, so only the following whitespace is
                // skipped and every child field stays null.
                s.SkipWhitespace();
            }
            // The parent checks this element's closing tag, using the value written to bScanEndTag
            // above.
            return elt;
        }
    }
}
