/*
 * Maps one TLV-DATA-ID-DEFINITION XML element to an object and back. ToXml and ToXmlTag write a
 * start tag with optional S and T attributes, then up to five optional children. FromXml and
 * FromXmlScan scan that same text into a new instance. The children are held in protected fields
 * behind plain properties, and each child type writes and scans itself through its own ToXml and
 * FromXmlScan. Writing and reading share one child order (ID, TLV-ARGUMENT-REF,
 * TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF, TLV-RECORD-ELEMENT-REF, TLV-SUB-ELEMENT-REF), because
 * the scanner tries each child once in that sequence.
 */
using ValreRex.Xml.Dialects.File_TLV_DATA_ID_DEFINITION;
namespace ValreRex.ASLL
{
    public partial class TLV_DATA_ID_DEFINITION : ARObjectBase
    {
        /// <summary>
        /// Each of these five fields holds one optional child element. A null field is skipped by
        /// ToXmlTag, and it stays null after FromXmlScan when that child is absent from the text.
        /// </summary>
        protected POSITIVE_INTEGER m_ID;
        protected TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF m_TLV_ARGUMENT_REF;  
        protected TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF m_TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF;    
        protected TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF m_TLV_RECORD_ELEMENT_REF;    
        protected TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF m_TLV_SUB_ELEMENT_REF;           

        /// <summary>
        /// These are plain accessors with no checks, so assigning null here drops the child from
        /// the next ToXml output.
        /// </summary>
        public POSITIVE_INTEGER ID
        {
            get { return m_ID; }
            set { m_ID = value; }
        }

        public TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF TLV_ARGUMENT_REF
        {
            get { return m_TLV_ARGUMENT_REF; }
            set { m_TLV_ARGUMENT_REF = value; }
        }

        public TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF
        {
            get { return m_TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF; }
            set { m_TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF = value; }
        }

        public TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF TLV_RECORD_ELEMENT_REF
        {
            get { return m_TLV_RECORD_ELEMENT_REF; }
            set { m_TLV_RECORD_ELEMENT_REF = value; }
        }

        public TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF TLV_SUB_ELEMENT_REF
        {
            get { return m_TLV_SUB_ELEMENT_REF; }
            set { m_TLV_SUB_ELEMENT_REF = value; }
        }

        /// <summary>
        /// Writes the whole element: ToXmlTag emits the start tag, the children and the end tag.
        /// sType is the type name the caller expects at this position, and ToXmlTag uses it to
        /// decide on xsi:type.
        /// </summary>
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            References.Check();
            
            //	Start Stream
            ToXmlTag(sbXml, sTag, sType);
            // The CRLF after the end tag puts whatever is written next on its own line.
            sbXml.Write('\r', '\n');
        }

        internal void ToXmlTag(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // This size estimate is handed to AddLength before anything is written. It adds fixed
            // allowances, the tag length, and eight per character of S and of T. For sTag
            // TLV-DATA-ID-DEFINITION (22 characters) with S and T null, 5+22+5+0+5+0+22+12 gives
            // 71. An S of 3 characters adds 24 more.
            int nLength = 5 + sTag.Length + 5 + (null != m_S ? m_S.Length * 8 : 0) + 5 + (null != m_T ? m_T.Length * 8 : 0) + 22 + 12;

            sbXml.AddLength((uint)nLength);

            //	Start XML-Element
            sbXml.Write('<');
            sbXml.Write(sTag);

            // xsi:type is written only when the expected type differs from this class's own type
            // name, so the concrete type is stated in the XML wherever another type was declared.
            if ("TLV-DATA-ID-DEFINITION" != sType)
            {
                sbXml.Write(" xsi:type=\"TLV-DATA-ID-DEFINITION\"");
            }


            //	Attribute name="S"
            if (null != m_S)
            {
                sbXml.Write(" S=\"");
                // Values go through XmlTextEncode so that characters with meaning in XML do not
                // break the quoted attribute; T is written the same way.
                sbXml.XmlTextEncode(m_S);
                sbXml.Write('"');
            }


            //	Attribute name="T"
            if (null != m_T)
            {
                sbXml.Write(" T=\"");
                sbXml.XmlTextEncode(m_T);
                sbXml.Write('"');
            }


            //	End XML-Element-Start-Tag
            sbXml.Write('>', '\r', '\n');

            //	Write Members
            
            if (null != m_ID)
            {
                // Children are written in the same fixed order in which FromXmlScan looks for
                // them, and a child out of that order would not be matched by its single pass.
                // Each call gets the element name and the schema type name.
                m_ID.ToXml(sbXml, "ID", "POSITIVE-INTEGER");
            }

            if (null != m_TLV_ARGUMENT_REF)
            {
                m_TLV_ARGUMENT_REF.ToXml(sbXml, "TLV-ARGUMENT-REF", "TLV-DATA-ID-DEFINITIONTLV-ARGUMENT-REF");
            }

            if (null != m_TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF)
            {
                m_TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF.ToXml(sbXml, "TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF", "TLV-DATA-ID-DEFINITIONTLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF");
            }

            if (null != m_TLV_RECORD_ELEMENT_REF)
            {
                m_TLV_RECORD_ELEMENT_REF.ToXml(sbXml, "TLV-RECORD-ELEMENT-REF", "TLV-DATA-ID-DEFINITIONTLV-RECORD-ELEMENT-REF");
            }

            if (null != m_TLV_SUB_ELEMENT_REF)
            {
                m_TLV_SUB_ELEMENT_REF.ToXml(sbXml, "TLV-SUB-ELEMENT-REF", "TLV-DATA-ID-DEFINITIONTLV-SUB-ELEMENT-REF");
            }

            //	End-Tag
            sbXml.WriteEndTag(sTag);
        }

        /// <summary>
        /// Parses a whole XML string whose root is TLV-DATA-ID-DEFINITION. The using block disposes
        /// the scanner even when scanning throws, and the end-tag flag from FromXmlScan is
        /// discarded here.
        /// </summary>
        public static TLV_DATA_ID_DEFINITION FromXml(string sXml)
        {
            References.Check();

            using (global::Native.XmlStreamScanner bBegin = new global::Native.XmlStreamScanner(sXml, "TLV-DATA-ID-DEFINITION", false))
            {
                bool bScanEndTag;
                return TLV_DATA_ID_DEFINITION.FromXmlScan(bBegin, out bScanEndTag);
            }
        }


        /// <summary>
        /// Scans one element from just after its opening name: first the attributes up to '&gt;' or
        /// '/&gt;', then the children when bScanEndTag is true. bScanEndTag tells the caller
        /// whether a separate closing tag must be read. This method never consumes its own closing
        /// tag, just as the caller reads it for each child below.
        /// </summary>
        internal static TLV_DATA_ID_DEFINITION FromXmlScan(global::Native.XmlStreamScanner bBegin, out bool bScanEndTag)
        {
            TLV_DATA_ID_DEFINITION o = new TLV_DATA_ID_DEFINITION();        // target DataObject
            bool bFoundS = false;
            bool bFoundT = false;
        
            // In the attribute loop, each pass peeks two characters and compares them with S= and
            // T=, then with the tag endings. Any other text goes to ScanRestOfBeginTag, and the
            // loop tries again.
            while (true)
            {

                bBegin.ScanWhiteSpace();
                bBegin.ScanWordFor(2);
                bBegin.m_srAttribute = "S";
                if (bBegin.IsWord("S" + "="))
                {
                    bBegin.Forward(2u);
                    // A second S= in the same start tag throws error029 at the scanner's
                    // ErrorPosition, and a repeated T= is handled the same way.
                    if (bFoundS)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error029, "S", bBegin.ErrorPosition);
                    }

                    o.m_S = bBegin.ScanDataAttribute();
                    bFoundS = true;
                    continue;
                }

                bBegin.m_srAttribute = "T";
                if (bBegin.IsWord("T" + "="))
                {
                    bBegin.Forward(2u);
                    if (bFoundT)
                    {
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.error029, "T", bBegin.ErrorPosition);
                    }

                    o.m_T = bBegin.ScanDataAttribute();
                    bFoundT = true;
                    continue;
                }

                // '/>' stops the loop just as '>' does, so a self-closing start tag ends the
                // attribute scan.
                if (bBegin.IsWord(">") || bBegin.IsWord("/>"))
                {
                    break;
                }

                bBegin.ScanRestOfBeginTag();
            }
            
            bBegin.m_srAttribute = null;
            bScanEndTag = true;
            // A plain '>' means content follows: the scanner steps past it by raising m_nCharsRead
            // directly, and bScanEndTag stays true. Otherwise ScanEndTagOfBegin decides the flag.
            if (bBegin.IsWord(">"))
            {
                bBegin.m_nCharsRead += 1u; // skip past '>'
            }
            else
            {
                bScanEndTag = bBegin.ScanEndTagOfBegin();
            }

            
            if (bScanEndTag)
            {
                //
                //	Scan Children
                //
                bBegin.ScanWhiteSpace();

                // Each child step pushes a level and records the expected child name in
                // m_szChildren, then pops it afterwards. The level is therefore back where it
                // started when this method returns.
                bBegin.m_nChildrenLevel += 1u;
                bBegin.m_szChildren[bBegin.m_nChildrenLevel] = "ID";

                // ScanWordFor asks for '<' plus the name plus one more character (4 for ID).
                // IsWordFor and Forward use '<' plus the name (3 for ID). These counts must change
                // with the tag name: for TLV-ARGUMENT-REF (16 characters) they are 18, 17 and 17.
                bBegin.ScanWordFor(4);
                // Each child is optional and is tried exactly once. If it is absent, its field
                // stays null and scanning moves on to the next name.
                if ((bBegin.IsWord(                    "<"   +     "ID"     )) && bBegin.IsWordFor(       3))
                {
                    bBegin.Forward(         3u);
                    bool bFoundID = false;


                    // The child's own FromXmlScan starts after '<ID' and reports in bFoundID
                    // whether a separate closing tag follows. Only in that case is '</ID' read
                    // here.
                    o.m_ID = POSITIVE_INTEGER.FromXmlScan(bBegin, out bFoundID);
                    if (bFoundID)
                    {
                    
                        // Five characters are peeked for '</ID' plus one, and a mismatch goes to
                        // ScanExpectedWordFailed. Forward(4) then skips '</ID', and either a plain
                        // '>' is skipped or ScanEndTagOfEnd handles the rest of the end tag.
                        bBegin.ScanWordFor(          5);
                        if (!bBegin.IsWord(       "<"   +      "/"   +     "ID"     ))
                        {
                            bBegin.ScanExpectedWordFailed("ID");
                        }

                        bBegin.Forward(        4u);
                        if (bBegin.IsWord(">"))
                        {
                            bBegin.Forward(1u);
                        }
                        else
                        {
                            bBegin.ScanEndTagOfEnd();
                        }
                    
                    }
                }

                bBegin.m_nChildrenLevel -= 1;

                //
                //	Scan Children
                //
                bBegin.ScanWhiteSpace();

                bBegin.m_nChildrenLevel += 1u;
                bBegin.m_szChildren[bBegin.m_nChildrenLevel] = "TLV-ARGUMENT-REF";

                bBegin.ScanWordFor(18);
                if ((bBegin.IsWord(                    "<"   +     "TLV-ARGUMENT-REF"    )) && bBegin.IsWordFor(      17))
                {
                    bBegin.Forward(        17u);
                    bool bFoundTLVARGUMENTREF = false;


                    // This follows the same pattern as ID, with the counts of TLV-ARGUMENT-REF: 19
                    // characters peeked and 18 skipped for the closing tag.
                    o.m_TLV_ARGUMENT_REF = TLV_DATA_ID_DEFINITIONTLV_ARGUMENT_REF.FromXmlScan(bBegin, out bFoundTLVARGUMENTREF);
                    if (bFoundTLVARGUMENTREF)
                    {
                    
                        bBegin.ScanWordFor(         19);
                        if (!bBegin.IsWord(       "<"   +      "/"   +     "TLV-ARGUMENT-REF"    ))
                        {
                            bBegin.ScanExpectedWordFailed("TLV-ARGUMENT-REF");
                        }

                        bBegin.Forward(       18u);
                        if (bBegin.IsWord(">"))
                        {
                            bBegin.Forward(1u);
                        }
                        else
                        {
                            bBegin.ScanEndTagOfEnd();
                        }
                    
                    }
                }

                bBegin.m_nChildrenLevel -= 1;

                //
                //	Scan Children
                //
                bBegin.ScanWhiteSpace();

                bBegin.m_nChildrenLevel += 1u;
                bBegin.m_szChildren[bBegin.m_nChildrenLevel] = "TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF";

                // For the 40-character TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF, the counts are 42
                // peeked and 41 skipped for the opening tag, and 43 and 42 for the closing tag.
                bBegin.ScanWordFor(42);
                if ((bBegin.IsWord(                    "<"   +     "TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF"    )) && bBegin.IsWordFor(      41))
                {
                    bBegin.Forward(        41u);
                    bool bFoundTLVIMPLEMENTATIONDATATYPEELEMENTREF = false;


                    o.m_TLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF = TLV_DATA_ID_DEFINITIONTLV_IMPLEMENTATION_DATA_TYPE_ELEMENT_REF.FromXmlScan(bBegin, out bFoundTLVIMPLEMENTATIONDATATYPEELEMENTREF);
                    if (bFoundTLVIMPLEMENTATIONDATATYPEELEMENTREF)
                    {
                    
                        bBegin.ScanWordFor(         43);
                        if (!bBegin.IsWord(       "<"   +      "/"   +     "TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF"    ))
                        {
                            bBegin.ScanExpectedWordFailed("TLV-IMPLEMENTATION-DATA-TYPE-ELEMENT-REF");
                        }

                        bBegin.Forward(       42u);
                        if (bBegin.IsWord(">"))
                        {
                            bBegin.Forward(1u);
                        }
                        else
                        {
                            bBegin.ScanEndTagOfEnd();
                        }
                    
                    }
                }

                bBegin.m_nChildrenLevel -= 1;

                //
                //	Scan Children
                //
                bBegin.ScanWhiteSpace();

                bBegin.m_nChildrenLevel += 1u;
                bBegin.m_szChildren[bBegin.m_nChildrenLevel] = "TLV-RECORD-ELEMENT-REF";

                // TLV-RECORD-ELEMENT-REF has 22 characters, giving 24 and 23 for the opening tag
                // and 25 and 24 for the closing tag.
                bBegin.ScanWordFor(24);
                if ((bBegin.IsWord(                    "<"   +     "TLV-RECORD-ELEMENT-REF"    )) && bBegin.IsWordFor(      23))
                {
                    bBegin.Forward(        23u);
                    bool bFoundTLVRECORDELEMENTREF = false;


                    o.m_TLV_RECORD_ELEMENT_REF = TLV_DATA_ID_DEFINITIONTLV_RECORD_ELEMENT_REF.FromXmlScan(bBegin, out bFoundTLVRECORDELEMENTREF);
                    if (bFoundTLVRECORDELEMENTREF)
                    {
                    
                        bBegin.ScanWordFor(         25);
                        if (!bBegin.IsWord(       "<"   +      "/"   +     "TLV-RECORD-ELEMENT-REF"    ))
                        {
                            bBegin.ScanExpectedWordFailed("TLV-RECORD-ELEMENT-REF");
                        }

                        bBegin.Forward(       24u);
                        if (bBegin.IsWord(">"))
                        {
                            bBegin.Forward(1u);
                        }
                        else
                        {
                            bBegin.ScanEndTagOfEnd();
                        }
                    
                    }
                }

                bBegin.m_nChildrenLevel -= 1;

                //
                //	Scan Children
                //
                bBegin.ScanWhiteSpace();

                bBegin.m_nChildrenLevel += 1u;
                bBegin.m_szChildren[bBegin.m_nChildrenLevel] = "TLV-SUB-ELEMENT-REF";

                // TLV-SUB-ELEMENT-REF has 19 characters, giving 21 and 20 for the opening tag and
                // 22 and 21 for the closing tag.
                bBegin.ScanWordFor(21);
                if ((bBegin.IsWord(                    "<"   +     "TLV-SUB-ELEMENT-REF"    )) && bBegin.IsWordFor(      20))
                {
                    bBegin.Forward(        20u);
                    bool bFoundTLVSUBELEMENTREF = false;


                    o.m_TLV_SUB_ELEMENT_REF = TLV_DATA_ID_DEFINITIONTLV_SUB_ELEMENT_REF.FromXmlScan(bBegin, out bFoundTLVSUBELEMENTREF);
                    if (bFoundTLVSUBELEMENTREF)
                    {
                    
                        bBegin.ScanWordFor(         22);
                        if (!bBegin.IsWord(       "<"   +      "/"   +     "TLV-SUB-ELEMENT-REF"    ))
                        {
                            bBegin.ScanExpectedWordFailed("TLV-SUB-ELEMENT-REF");
                        }

                        bBegin.Forward(       21u);
                        if (bBegin.IsWord(">"))
                        {
                            bBegin.Forward(1u);
                        }
                        else
                        {
                            bBegin.ScanEndTagOfEnd();
                        }
                    
                    }
                }

                bBegin.m_nChildrenLevel -= 1;

                // Whitespace after the last child is consumed before returning, and the caller
                // then checks for this element's closing tag.
                bBegin.ScanWhiteSpace();
            }
            else
            {
                // When there is no content, only the whitespace after the start tag is skipped.
                bBegin.ScanWhiteSpace();
            }

            // The returned object has every child null if none of the five names matched, and S or
            // T null if those attributes were absent.
            return o;
        }

    }
}
