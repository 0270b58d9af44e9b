/*
 * Maps an XML element with optional S and T attributes and two optional children, DEFAULT-VALUE
 * and TARGET-I-PDU-REF, to and from this partial class. ToXml checks the runtime and calls
 * ToXmlCore, which writes the start tag, attributes, children in fixed order and the end tag.
 * FromXml wraps the string in an XmlStreamScanner and calls FromXmlScanner, which reads attributes
 * in a loop and then each child in the order the writer emits them, handing off to each child
 * type's own FromXmlScanner. The scanner's Position, Depth and ElementStack are shared by all
 * nested parsers, so each one must advance them past exactly its own element.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TARGET_I_PDU_REF;
using System;
using ValreRex.Xml.Helper;



namespace ValreRex.ASLL {
    public partial class TARGET_I_PDU_REF : ARObjectBase {

        /// <summary>
        /// Optional child; when null no DEFAULT-VALUE element is written, and it stays null when
        /// parsing finds none.
        /// </summary>
        protected PDU_MAPPING_DEFAULT_VALUE m_DEFAULT_VALUE;

        /// <summary>
        /// Optional child whose element name equals this element's; the 1 suffix keeps the member
        /// name distinct from the enclosing class name, which C# requires.
        /// </summary>
        protected TARGET_I_PDU_REFTARGET_I_PDU_REF m_TARGET_I_PDU_REF1;

        public PDU_MAPPING_DEFAULT_VALUE DEFAULT_VALUE {
            get {
                return this.m_DEFAULT_VALUE;
            }
            set {
                this.m_DEFAULT_VALUE = value;
            }
        }

        public TARGET_I_PDU_REFTARGET_I_PDU_REF TARGET_I_PDU_REF1 {
            get {
                return this.m_TARGET_I_PDU_REF1;
            }
            set {
                this.m_TARGET_I_PDU_REF1 = value;
            }
        }

        /// <summary>
        /// Converts a <see cref="TARGET_I_PDU_REF"/> to an XML string.
        /// The maximum storage requirements for the string are calculated in advance
        /// and the memory block for the string is allocated in advance.
        /// </summary>
        /// <param name="sbXml"> Text output. </param>
        /// <param name="sTag">  Tag for the toplevel element. </param>
        /// <param name="sType"> XML schema type which <paramref name="sTag"/> must have. </param>
        public override void ToXml(
            XmlStreamWriter sbXml,
            string sTag,
            string sType) {
            // ToXmlCore skips this check, so the public entry performs it first.
            XmlRuntime.Require();

            this.ToXmlCore(sbXml, sTag, sType);

            // The line break after the end tag is added here rather than in ToXmlCore, so only
            // output written through ToXml ends with CRLF.
            sbXml.Append('\r', '\n');
        }

        /// <summary>
        /// Converts <see cref="TARGET_I_PDU_REF"/> to an XML string without the initialization check.
        /// </summary>
        /// <param name="sbXml"> Text output. </param>
        /// <param name="sTag">  Tag for the toplevel element. </param>
        /// <param name="sType"> XML schema type which <paramref name="sTag"/> must have. </param>
        internal void ToXmlCore(
            XmlStreamWriter sbXml,
            string sTag,
            string sType) {
            // Specified xml type to indicate the exact type of an object.
            string sXsiType;

            // Upper bound for the start tag only, counting 8 output characters per attribute
            // character to allow for escaping; children reserve their own space. Example: tag of 1
            // character, S of 3 characters, T null gives 6 + 29 + 5 + 28 = 68.
            int nMaxLen =
                5 + sTag.Length + // «<tag»
                5 + ((this.m_S != null) ? (this.m_S.Length * 8) : 0) + // « S=""»
                5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0) + // « T=""»
                16 + 12; // « xsi:type="TARGET-I-PDU-REF"»

            // Reserving once lets the appends below avoid growing the buffer piecemeal.
            sbXml.EnsureCapacity((uint)nMaxLen);

            sbXml.Append('<');
            sbXml.Append(sTag);

            sXsiType = sType;
            // xsi:type is written only when the caller expects a different schema type than this
            // one.
            if (sXsiType != "TARGET-I-PDU-REF") {
                sbXml.Append(" xsi:type=\"");
                sbXml.Append("TARGET-I-PDU-REF");
                sbXml.Append('"');
            }
            // Null attributes are omitted; values are escaped, while the fixed type name above is
            // not.
            if(this.m_S != null) {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(this.m_S);
                sbXml.Append('"');
            }
            if(this.m_T != null) {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(this.m_T);
                sbXml.Append('"');
            }
            sbXml.Append('>', '\r', '\n');

            // FromXmlScanner looks for the children in this same order, so the writer and reader
            // must stay in step.
            if(this.m_DEFAULT_VALUE != null) {
                this.m_DEFAULT_VALUE.ToXml(sbXml, "DEFAULT-VALUE", "PDU-MAPPING-DEFAULT-VALUE");
            }
            if(this.m_TARGET_I_PDU_REF1 != null) {
                this.m_TARGET_I_PDU_REF1.ToXml(sbXml, "TARGET-I-PDU-REF", "TARGET-I-PDU-REFTARGET-I-PDU-REF");
            }

            sbXml.AppendEndTag(sTag);
        }

        /// <summary>
        /// Converts an XML string to a <see cref="TARGET_I_PDU_REF"/>.
        /// </summary>
        /// <param name="sXml">
        /// XML string that contains the data. It must start with the element
        /// <c><![CDATA[<TARGET-I-PDU-REF]]></c> ... <c><![CDATA[</TARGET-I-PDU-REF>]]></c>
        /// and can include other elements within it.
        /// The comparison of element and attribute names is case-sensitive.
        /// </param>
        /// <returns> Object with data from <paramref name="sXml"/>. </returns>
        /// <exception cref="XmlScanException"> Error in <paramref name="sXml"/>. </exception>
        public static TARGET_I_PDU_REF FromXml(string sXml) {
            XmlRuntime.Require();

            // The scanner is disposed whether parsing returns or throws; the end-tag flag matters
            // only to nested callers.
            using(XmlStreamScanner s = new XmlStreamScanner(sXml, "TARGET-I-PDU-REF", false)) {
                bool bScanEndTag;
                return FromXmlScanner(s, out bScanEndTag);
            }
        }

        /// <summary>
        /// Expects Position just after the start tag's name. bScanEndTag comes back false when the
        /// start tag closes without content, and true when content follows and the caller must
        /// consume this element's end tag.
        /// </summary>
        internal static unsafe TARGET_I_PDU_REF FromXmlScanner(
            XmlStreamScanner s,
            out bool bScanEndTag) {
            TARGET_I_PDU_REF oTARGET_I_PDU_REFRet;

            oTARGET_I_PDU_REFRet = new TARGET_I_PDU_REF();

            // Temporary variables for scanning attributes

            bool nameSSpecified = false;

            bool nameTSpecified = false;

            // Each pass compares raw UTF-16 characters at Position (2 bytes each), so
            // EnsureCapacity must cover every character read.
            for(;;) {
                s.SkipWhitespace();

                s.EnsureCapacity(2);

                s.CurrentAttribute = "S";

                // Two-character packed comparison for the S name; Position then moves past both
                // characters to the value.
                if(*(uint*)((nint)s.Buffer + (nint)s.Position * 2) == 3997779u) {
                    s.Position += 2u;

                    // A repeated attribute is an error rather than overwriting the first value.
                    if(nameSSpecified)
                        throw new XmlScanException(Error.DuplicateAttribute, "S", s.Location);

                    oTARGET_I_PDU_REFRet.m_S = s.ReadAttributeValue();
                    nameSSpecified = true;
                } else {
                    s.CurrentAttribute = "T";

                    // Same two-character pattern for T.
                    if(*(uint*)((nint)s.Buffer + (nint)s.Position * 2) == 3997780u) {
                        s.Position += 2u;

                        if(nameTSpecified)
                            throw new XmlScanException(Error.DuplicateAttribute, "T", s.Location);

                        oTARGET_I_PDU_REFRet.m_T = s.ReadAttributeValue();
                        nameTSpecified = true;
                    } else {
                        // Neither name matched: the loop ends when the characters close the start
                        // tag, otherwise the unknown attribute is skipped so it does not fail the
                        // parse.
                        if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62 || *(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 47 && *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) == 62)
                            break;
                        else
                            s.SkipAttribute();
                        continue;
                    }
                    continue;
                }
            }

            s.CurrentAttribute = null;
            bScanEndTag = true;

            // The one-character close is consumed directly; other forms go to ScanTagClose, whose
            // result says whether content and an end tag follow.
            if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62) {
                s.Position++;
            } else {
                bScanEndTag = s.ScanTagClose();
            }

            if(bScanEndTag) {
                {
                    s.SkipWhitespace();

                    // Depth and ElementStack are pushed before the child test and popped after it
                    // whether or not the child is present, keeping them balanced.
                    ++s.Depth;
                    s.ElementStack[s.Depth] = "DEFAULT-VALUE";

                // The test reads 14 characters and IsNameEnd checks the next, hence 15.
                s.EnsureCapacity(15);

                    // Overlapping 64-bit reads are subtracted from constants and ORed, so the
                    // result is zero only when every compared character matches; IsNameEnd then
                    // rejects a longer name that shares this prefix.
                    if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 60 && *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) == 68 && ((*(long*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) - 18296174138425412L | *(long*)((nint)s.Buffer + (nint)(s.Position + 5u) * 2) - 12666734734213205L | *(long*)((nint)s.Buffer + (nint)(s.Position + 9u) * 2) - 23925699442180182L | *(ushort*)((nint)s.Buffer + (nint)(s.Position + 13u) * 2) - 69) == 0L) && s.IsNameEnd(14u)) {
                        s.Position += 14u;

                        bool bDefaultValueEndTag;
                        // The child parser advances Position through its own attributes and
                        // content.
                        oTARGET_I_PDU_REFRet.m_DEFAULT_VALUE = PDU_MAPPING_DEFAULT_VALUE.FromXmlScanner(s, out bDefaultValueEndTag);

                        if(bDefaultValueEndTag) {
                            // The end-tag check reads 15 characters and the closing test after it
                            // one more, hence 16.
                            s.EnsureCapacity(16);

                            if(((long)*(uint*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252 | *(long*)((nint)s.Buffer + (nint)(s.Position + 2u) * 2) - 18296174138425412L | *(long*)((nint)s.Buffer + (nint)(s.Position + 6u) * 2) - 12666734734213205L | *(long*)((nint)s.Buffer + (nint)(s.Position + 10u) * 2) - 23925699442180182L | *(ushort*)((nint)s.Buffer + (nint)(s.Position + 14u) * 2) - 69) != 0L)
                                s.ThrowEndTagMismatch("DEFAULT-VALUE");

                            // Skips the two-character prefix and the 13-character name, leaving
                            // Position on the closing part.
                            s.Position += 15u;

                            // Same closing handling as for the start tag.
                            if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62) {
                                s.Position++;
                            } else {
                                s.ScanEndTagClose();
                            }
                        }
                    }

                    --s.Depth;

                    s.SkipWhitespace();

                    ++s.Depth;
                    s.ElementStack[s.Depth] = "TARGET-I-PDU-REF";

                // Second child, same pattern with a 16-character name: 17 characters compared plus
                // one for IsNameEnd.
                s.EnsureCapacity(18);

                    if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 60 && *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) == 84 && ((*(long*)((nint)s.Buffer + (nint)(s.Position + 1u) * 2) - 19985075538034772L | *(long*)((nint)s.Buffer + (nint)(s.Position + 5u) * 2) - 20547866578911301L | *(long*)((nint)s.Buffer + (nint)(s.Position + 9u) * 2) - 23925665083424813L | *(long*)((nint)s.Buffer + (nint)(s.Position + 13u) * 2) - 19703544727863341L) == 0L) && s.IsNameEnd(17u)) {
                        s.Position += 17u;

                        bool bTargetIPduRefEndTag;
                        oTARGET_I_PDU_REFRet.m_TARGET_I_PDU_REF1 = TARGET_I_PDU_REFTARGET_I_PDU_REF.FromXmlScanner(s, out bTargetIPduRefEndTag);

                        if(bTargetIPduRefEndTag) {
                            // End-tag prefix plus 16-character name is 18 characters, plus one for
                            // the closing test.
                            s.EnsureCapacity(19);

                            if(((long)*(uint*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252 | *(long*)((nint)s.Buffer + (nint)(s.Position + 2u) * 2) - 19985075538034772L | *(long*)((nint)s.Buffer + (nint)(s.Position + 6u) * 2) - 20547866578911301L | *(long*)((nint)s.Buffer + (nint)(s.Position + 10u) * 2) - 23925665083424813L | *(long*)((nint)s.Buffer + (nint)(s.Position + 14u) * 2) - 19703544727863341L) != 0L)
                                s.ThrowEndTagMismatch("TARGET-I-PDU-REF");

                            s.Position += 18u;

                            if(*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62) {
                                s.Position++;
                            } else {
                                s.ScanEndTagClose();
                            }
                        }
                    }

                    --s.Depth;

                    // Trailing whitespace is consumed so the caller finds this element's end tag
                    // at Position.
                    s.SkipWhitespace();
                }
            } else {
                // Self-closed start tag: no children to read, and both child fields stay null.
                s.SkipWhitespace();
            }

            // Absent attributes and children remain null on the returned object.
            return oTARGET_I_PDU_REFRet;
        }

    }
}
