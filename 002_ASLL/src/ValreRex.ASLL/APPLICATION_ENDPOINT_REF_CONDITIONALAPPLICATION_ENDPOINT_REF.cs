/*
 * Maps one reference element to and from XML. The element carries a required DEST enum attribute,
 * the optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in inherited fields, and a
 * text value. ToXml and ToXmlEmbedded write attributes in a fixed order into a caller's
 * XmlStreamWriter. FromXml wraps a string in a scanner and hands it to the parser, which reads
 * attributes in any order, rejects duplicates, skips unknown ones, requires DEST, and then reads
 * the element text.
 */
using XmlStaticBuffer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    // Referenz auf APPLICATION-ENDPOINT (Anwendung eines Endpunktes)

    public class APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF : ARRefBase
    {
        protected APPLICATION_ENDPOINT__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Element text content. When it is null, the writer emits an empty element body.
        /// </summary>
        protected string m_Value;

        public APPLICATION_ENDPOINT__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }

        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// Appends a CRLF after the element. ToXmlEmbedded leaves it out, so callers that nest this
        /// element inside another can control their own line breaks.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Check();
            ToXmlEmbedded(sbXml, sTag, sType);
            sbXml.add('\r', '\n');
        }

        internal void ToXmlEmbedded(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Reserves space up front: fixed overhead per attribute plus eight units per character
            // of each present string, as headroom for escaping. With a one-character tag and no
            // optional strings this gives 5+1+8+20+5+5+8+19+9+60+12 = 152. A three-character S
            // adds 24, giving 176.
            int nLen = 5+sTag.Length+8+20+5+(m_S==null ? 0 : m_S.Length*2*4)+5+(m_T==null ? 0 : m_T.Length*2*4)+8+(m_BASE==null ? 0 : m_BASE.Length*2*4)+19+(m_BLUEPRINT_VALUE==null ? 0 : m_BLUEPRINT_VALUE.Length*2*4)+9+(m_INDEX==null ? 0 : m_INDEX.Length*2*4)+60+12;
            sbXml.ensureCapacity(((uint) (nLen)));
            sbXml.add('<');
            sbXml.add(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // class's concatenated type name.
            if (sType!="APPLICATION-ENDPOINT-REF-CONDITIONAL"+"APPLICATION-ENDPOINT-REF")
            {
                sbXml.add(" xsi:type=\""+"APPLICATION-ENDPOINT-REF-CONDITIONAL"+"APPLICATION-ENDPOINT-REF\"");
            }
            sbXml.add(" DEST=\"");
            // Only enum values below 1 are looked up in the name table. Any other value leaves the
            // DEST attribute as empty quotes.
            if (((int) (m_DEST))<1)
            {
                sbXml.addRaw(EnumTables.APPLICATION_ENDPOINT__SUBTYPES[((int) (m_DEST))]);
            }
            sbXml.add('\"');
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
            if (m_BASE!=null)
            {
                sbXml.add(" BASE=\"");
                sbXml.aa_escape(m_BASE);
                sbXml.add('\"');
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.add(" BLUEPRINT-VALUE=\"");
                sbXml.aa_escape(m_BLUEPRINT_VALUE);
                sbXml.add('\"');
            }
            if (m_INDEX!=null)
            {
                sbXml.add(" INDEX=\"");
                sbXml.aa_escape(m_INDEX);
                sbXml.add('\"');
            }
            sbXml.add('>');
            // The value is escaped like the attributes, so markup characters in the text cannot
            // break the element structure.
            if (m_Value!=null)
            {
                sbXml.aa_escape(m_Value);
            }
            sbXml.addEndTag(sTag);
        }

        public static APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF FromXml(string sXml)
        {
            RuntimeGuard.Check();
            // The using block disposes the scanner once parsing returns. The end-tag flag from the
            // parser is not needed at this top level.
            using (XmlStaticBuffer xsb = new XmlStaticBuffer(sXml, "APPLICATION-ENDPOINT-REF", false))
            {
                return Parse_APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF(xsb, out bool bScanEndTag);
            }
        }

        internal static unsafe APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF Parse_APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF(XmlStaticBuffer s, out bool bScanEndTag)
        {
            APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF obj = new APPLICATION_ENDPOINT_REF_CONDITIONALAPPLICATION_ENDPOINT_REF();
            // One flag per attribute lets each branch detect a second occurrence of the same name.
            // The DEST flag also enforces that DEST is present.
            bool bFound_DEST = false;
            bool bFound_S = false;
            bool bFound_T = false;
            bool bFound_BASE = false;
            bool bFound_BLUEPRINT_VALUE = false;
            bool bFound_INDEX = false;
            // Parse attributes
            for (;;)
            {
                s.skipWhiteSpace();
                // The widest comparison below reads sixteen units past the cursor, so that many
                // are made available before any test.
                s.ensureCapacity(16);
                s.atag="DEST";
                // Each test first checks one cheap character, then ORs the differences of wider
                // reads against constants. The result is zero only when every part matches, so one
                // comparison covers the whole name. A match advances the cursor past the name by
                // the amount each branch adds.
                if ((((s.ptr[s.o+1]==  69)) && ((s.ptr[s.o+4]-61 | (*((long *)(s.ptr+s.o))-23644254530502724L))==0L)))
                {
                    s.o += 5;
                    if (bFound_DEST) throw new XmlScanException(Error.duplicate_attribute, "DEST", s.line);
                    // The enum is read through the same name table the writer uses, so an
                    // attribute that is written can be read back.
                    obj.m_DEST = (APPLICATION_ENDPOINT__SUBTYPES_ENUM)s.readEnumAttribute(EnumTables.APPLICATION_ENDPOINT__SUBTYPES);
                    bFound_DEST = true;
                }
                else
                {
                    s.atag="S";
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
                            s.atag="BASE";
                            if ((((s.ptr[s.o+1]==  65)) && ((s.ptr[s.o+4]-61 | (*((long *)(s.ptr+s.o))-19422129879580738L))==0L)))
                            {
                                s.o += 5;
                                if (bFound_BASE) throw new XmlScanException(Error.duplicate_attribute, "BASE", s.line);
                                obj.m_BASE = s.readAttributeString();
                                bFound_BASE = true;
                            }
                            else
                            {
                                s.atag="BLUEPRINT-VALUE";
                                if ((((s.ptr[s.o+1]==  76)) && ((*((long *)(s.ptr+s.o))-19422138470236226L | *((long *)(s.ptr+s.o+4))-21955361721417808L | *((long *)(s.ptr+s.o+8))-18296242856329300L | *((long *)(s.ptr+s.o+12))-17170269937664076L)==0L)))
                                {
                                    s.o += 16;
                                    if (bFound_BLUEPRINT_VALUE) throw new XmlScanException(Error.duplicate_attribute, "BLUEPRINT-VALUE", s.line);
                                    obj.m_BLUEPRINT_VALUE = s.readAttributeString();
                                    bFound_BLUEPRINT_VALUE = true;
                                }
                                else
                                {
                                    s.atag="INDEX";
                                    if ((((s.ptr[s.o+1]==  78)) && ((*((uint *)(s.ptr+s.o+4))-3997784u | (*((long *)(s.ptr+s.o))-19422065455923273L))==0L)))
                                    {
                                        s.o += 6;
                                        if (bFound_INDEX) throw new XmlScanException(Error.duplicate_attribute, "INDEX", s.line);
                                        obj.m_INDEX = s.readAttributeString();
                                        bFound_INDEX = true;
                                    }
                                    else
                                    {
                                        // 62 is '>' and 47 is '/', so the loop stops at '>' or
                                        // '/>'. Anything else that matched no known name is
                                        // skipped as an unknown attribute, and scanning continues.
                                        if (((*((ushort *)(s.ptr+s.o))==62))||((*((ushort *)(s.ptr+s.o))==47)&&(*((ushort *)(s.ptr+s.o+1))==62))) break;
                                        s.skipAttribute();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // atag is set before each name test and cleared once attribute parsing ends.
            s.atag=null;
            // A missing DEST is an error, reported with the full type name and line, even when all
            // other attributes were read.
            if (!bFound_DEST) throw new XmlScanException(Error.missing_template_attribute, "APPLICATION-ENDPOINT-REF-CONDITIONAL"+"APPLICATION-ENDPOINT-REF", s.line);
            bScanEndTag=true;
            // A plain '>' means content follows: it is consumed and the flag stays true. Otherwise
            // advanceUntilEndOfElement decides whether text and an end tag are still to be read.
            if (*((ushort *)(s.ptr+s.o))==62)
            {
                s.o++;
            }
            else
            {
                bScanEndTag=s.advanceUntilEndOfElement();
            }
            // Parse tag value
            if (bScanEndTag)
            {
                string value=s.readElementText();
                // The stored value is the element text joined with whatever readElementTail
                // returns.
                obj.m_Value=value+s.readElementTail();
                s.skipWhiteSpace();
            }
            else
            {
                // Whitespace is skipped in both branches, so the caller's scanner always resumes
                // at the next token.
                s.skipWhiteSpace();
            }
            return obj;
        }
    }
}
