/*
 * Serializes and parses one XML element that carries optional S and T attributes and up to two
 * child elements, an APPLICATION-ENDPOINT-REF followed by a VARIATION-POINT, each held in a field.
 * ToXml wraps ToXmlEmbedded and adds a line break; FromXml wraps the string in a scanner and hands
 * it to Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL. The parser reads the attributes first and then
 * the children in fixed order, delegating each child to its own type's parser on the shared
 * scanner position. While a child is being matched, its name sits on the scanner's estack_A.
 */
using XmlStaticBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT_REF_CONDITIONAL;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // APPLICATION-ENDPOINT-REF-CONDITIONAL (Referenz auf einen Endpunkt mit optionalem VARIATION-POINT)

    public partial class APPLICATION_ENDPOINT_REF_CONDITIONAL : ARObjectBase
    {
        /// <summary>
        /// Stays null when the element has no APPLICATION-ENDPOINT-REF child; ToXmlEmbedded then
        /// writes no such child.
        /// </summary>
        protected APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF m_APPLICATION_ENDPOINT_REF;
        protected VARIATION_POINT m_VARIATION_POINT;

        public APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF APPLICATION_ENDPOINT_REF
        {
            get { return m_APPLICATION_ENDPOINT_REF; }
            set { m_APPLICATION_ENDPOINT_REF = value; }
        }

        public VARIATION_POINT VARIATION_POINT
        {
            get { return m_VARIATION_POINT; }
            set { m_VARIATION_POINT = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlEmbedded(sbXml, sTag, sType);
            sbXml.add('\r', '\n');
        }

        internal void ToXmlEmbedded(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Sizes the buffer up front: fixed overhead, the tag length and eight per character of
            // each present attribute. For example, sTag "X" with m_S "ab" and m_T null gives
            // 5+1+5+16+5+0+36+12 = 80.
            int nLen = 5+sTag.Length+5+(m_S==null ? 0 : m_S.Length*2*4)+5+(m_T==null ? 0 : m_T.Length*2*4)+36+12;
            sbXml.ensureCapacity(((uint) (nLen)));
            sbXml.add('<');
            sbXml.add(sTag);
            // xsi:type is written only when the caller's expected type differs from this element's
            // own name, so the reader can tell the concrete type.
            if (sType!="APPLICATION-ENDPOINT-REF-CONDITIONAL")
            {
                sbXml.add(" xsi:type=\""+"APPLICATION-ENDPOINT-REF-CONDITIONAL"+"\"");
            }
            // Null attributes are omitted entirely; non-null values are escaped before writing.
            if (m_S!=null)
            {
                sbXml.add(" S=\"");
                sbXml.aa_escape(m_S);
                sbXml.add('\"');
            }
            if (m_T!=null)
            {
                sbXml.add(" T=\"");
                sbXml.aa_escape(m_T);
                sbXml.add('\"');
            }
            sbXml.add('>', '\r', '\n');
            if (m_APPLICATION_ENDPOINT_REF!=null)
            {
                // The expected type passed down is the parent name joined to the child name, so
                // the child decides from that string whether it needs its own xsi:type.
                m_APPLICATION_ENDPOINT_REF.ToXml(sbXml, "APPLICATION-ENDPOINT-REF", "APPLICATION-ENDPOINT-REF-CONDITIONAL"+"APPLICATION-ENDPOINT-REF");
            }
            if (m_VARIATION_POINT!=null)
            {
                m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            }
            // Children are written in the same order the parser expects them: endpoint ref first,
            // then variation point.
            sbXml.addEndTag(sTag);
        }

        public static APPLICATION_ENDPOINT_REF_CONDITIONAL FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The scanner is disposed when parsing ends; the end-tag flag from the parse is not
            // used here.
            using (XmlStaticBuffer xsb = new XmlStaticBuffer(sXml, "APPLICATION-ENDPOINT-REF-CONDITIONAL", false))
            {
                return Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(xsb, out bool bScanEndTag);
            }
        }

        internal static unsafe APPLICATION_ENDPOINT_REF_CONDITIONAL Parse_APPLICATION_ENDPOINT_REF_CONDITIONAL(XmlStaticBuffer s, out bool bScanEndTag)
        {
            APPLICATION_ENDPOINT_REF_CONDITIONAL obj = new APPLICATION_ENDPOINT_REF_CONDITIONAL();
            // These flags make a second S or T in the same start tag throw instead of silently
            // overwriting the first value.
            bool bFound_S = false;
            bool bFound_T = false;
            // Parse attributes
            for (;;)
            {
                s.skipWhiteSpace();
                s.ensureCapacity(2);
                s.atag="S";
                // Each attribute name is matched by comparing four bytes at the current offset
                // against a fixed constant; on a match the offset moves past the name.
                if (((*((uint *)(s.ptr+s.o))==3997779u)))
                {
                    s.o += 2;
                    if (bFound_S) throw new XmlScanException(Error.duplicate_attribute, "S", s.line);
                    obj.m_S = s.readAttributeString();
                    bFound_S = true;
                }
                else
                {
                    s.atag="T";
                    if (((*((uint *)(s.ptr+s.o))==3997780u)))
                    {
                        s.o += 2;
                        if (bFound_T) throw new XmlScanException(Error.duplicate_attribute, "T", s.line);
                        obj.m_T = s.readAttributeString();
                        bFound_T = true;
                    }
                    else
                    {
                        // The loop ends only when neither attribute matches and this
                        // end-of-start-tag check passes; any other attribute is skipped, not
                        // rejected.
                        if (((*((ushort *)(s.ptr+s.o))==62))||((*((ushort *)(s.ptr+s.o))==47)&&(*((ushort *)(s.ptr+s.o+1))==62))) break;
                        s.skipAttribute();
                    }
                }
            }
            s.atag=null;
            // bScanEndTag tells the caller whether content and a closing tag still follow; when
            // advanceUntilEndOfElement returns false, no children are parsed and only attributes
            // are set.
            bScanEndTag=true;
            if (*((ushort *)(s.ptr+s.o))==62)
            {
                s.o++;
            }
            else
            {
                bScanEndTag=s.advanceUntilEndOfElement();
            }
            if (bScanEndTag)
            {
                s.skipWhiteSpace();
                // The child name is pushed before the match attempt and popped afterwards, so the
                // stack depth is restored whether or not the child is present.
                s.eastack_A_++;
                s.estack_A[s.eastack_A_]="APPLICATION-ENDPOINT-REF";
                s.ensureCapacity(26);
                // The start tag is recognized by OR-ing the differences of several eight-byte
                // words against constants; the result is zero only if every word matches, and
                // m_test(25) checks the position after the name.
                if (((s.ptr[s.o]==  60)) && ((s.ptr[s.o+1]==  65) && ((*((long *)(s.ptr+s.o+1))-21392441832636481L | *((long *)(s.ptr+s.o+5))-23644177220960329L | *((long *)(s.ptr+s.o+9))-12666708964606025L | *((long *)(s.ptr+s.o+13))-22518290199740485L | *((long *)(s.ptr+s.o+17))-23644233055928399L | *((long *)(s.ptr+s.o+21))-19703544727863341L)==0L) && (s.m_test(25))))
                {
                    s.o += 25;
                    bool bScanEndTagA;
                    // The child parser continues from the shared offset and reports whether its
                    // closing tag still has to be consumed here.
                    obj.m_APPLICATION_ENDPOINT_REF = APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF.Parse_APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF(s, out bScanEndTagA);
                    if (bScanEndTagA)
                    {
                        s.ensureCapacity(27);
                        // The closing tag is checked the same way; any mismatch throws through
                        // throwMissedClosingTag with the child's name.
                        if ((((long) (*((uint *)(s.ptr+s.o))-3080252u)) | *((long *)(s.ptr+s.o+2))-21392441832636481L | *((long *)(s.ptr+s.o+6))-23644177220960329L | *((long *)(s.ptr+s.o+10))-12666708964606025L | *((long *)(s.ptr+s.o+14))-22518290199740485L | *((long *)(s.ptr+s.o+18))-23644233055928399L | *((long *)(s.ptr+s.o+22))-19703544727863341L)!=0L)
                        {
                            s.throwMissedClosingTag("APPLICATION-ENDPOINT-REF");
                        }
                        s.o += 26;
                        // After the closing name, either the single terminator is consumed or
                        // skipToEndOfElement moves past whatever remains of the tag.
                        if (*((ushort *)(s.ptr+s.o))==62)
                        {
                            s.o++;
                        }
                        else
                        {
                            s.skipToEndOfElement();
                        }
                    }
                }
                s.eastack_A_--;
                s.skipWhiteSpace();
                s.eastack_A_++;
                s.estack_A[s.eastack_A_]="VARIATION-POINT";
                s.ensureCapacity(17);
                // VARIATION-POINT is tried only after the endpoint ref; if it does not match, the
                // field stays null and no error is raised.
                if (((s.ptr[s.o]==  60)) && ((s.ptr[s.o+1]==  86) && ((*((long *)(s.ptr+s.o+1))-20548025491456086L | *((long *)(s.ptr+s.o+5))-22236836698259521L | *((long *)(s.ptr+s.o+9))-22236866760474702L | ((long) (*((uint *)(s.ptr+s.o+13))-5111881u)) | ((long) ((uint) (s.ptr[s.o+15]-84))))==0L) && (s.m_test(16))))
                {
                    s.o += 16;
                    bool bScanEndTagA;
                    obj.m_VARIATION_POINT = VARIATION_POINT.Parse_VARIATION_POINT(s, out bScanEndTagA);
                    if (bScanEndTagA)
                    {
                        s.ensureCapacity(18);
                        if ((((long) (*((uint *)(s.ptr+s.o))-3080252u)) | *((long *)(s.ptr+s.o+2))-20548025491456086L | *((long *)(s.ptr+s.o+6))-22236836698259521L | *((long *)(s.ptr+s.o+10))-22236866760474702L | ((long) (*((uint *)(s.ptr+s.o+14))-5111881u)) | ((long) ((uint) (s.ptr[s.o+16]-84))))!=0L)
                        {
                            s.throwMissedClosingTag("VARIATION-POINT");
                        }
                        s.o += 17;
                        if (*((ushort *)(s.ptr+s.o))==62)
                        {
                            s.o++;
                        }
                        else
                        {
                            s.skipToEndOfElement();
                        }
                    }
                }
                s.eastack_A_--;
                s.skipWhiteSpace();
            }
            else
            {
                s.skipWhiteSpace();
            }
            // Fields for children that were not found remain null in the returned object.
            return obj;
        }
    }
}

/*
<!ELEMENT APPLICATION-ENDPOINT-REF (#PCDATA) >
<!ATTLIST APPLICATION-ENDPOINT-REF
	DEST CDATA #REQUIRED
>

<!ELEMENT APPLICATION-ENDPOINT-REF-CONDITIONAL (APPLICATION-ENDPOINT-REF, VARIATION-POINT?) >
<!ATTLIST APPLICATION-ENDPOINT-REF-CONDITIONAL
>
*/
