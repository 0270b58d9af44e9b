/*
 * Serializes and parses one XML reference element whose mandatory DEST attribute holds an
 * enumeration value and whose text content is kept in Value. ToXml writes the start tag with DEST
 * and any non-null S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, then the text and end tag,
 * followed by CRLF. FromXml builds a scanner over a string and hands it to FromXmlInternal.
 * FromXmlInternal reads attributes in any order from wherever the scanner stands, rejects a
 * repeated known attribute, skips unknown ones and requires DEST. It then reads the text, and
 * reports through bScanEndTag whether the element had content or was an empty tag.
 */
using ValreRex.Xml.Dialects.File_USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF;
using System.Xml;
namespace ValreRex.ASLL
{
    public  partial class USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF:ARRefBase
    {
        /// <summary>
        /// Enumeration value written as the mandatory DEST attribute; FromXmlInternal throws
        /// NotFoundXmlMandatoryAttributes if the attribute is absent from the input.
        /// </summary>
        protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Text content between the start and end tags; when null, no text is written, and parsing
        /// fills it only when the element is not an empty tag.
        /// </summary>
        protected string m_Value;

        public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
        {
            get { return m_DEST;}
            set { m_DEST = value; }
        }
        public string Value
        {
            get { return m_Value;}
            set { m_Value = value; }
        }
        
        /// <summary>
        /// Writes the element and then CRLF; ToXmlInternal writes the element alone, without the
        /// line break.
        /// </summary>
        public override  void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag,string sType)
        {
            ToXmlInternal(sbXml, sTag,sType);
            sbXml.Write('\r','\n');

        }
        internal void ToXmlInternal(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
        {
            // Size estimate handed to Check before any writing: fixed amounts plus the tag length
            // plus eight per character of each present optional string. For example, tag
            // COMM-CONTROLLER-REF (19 characters) with every optional string null gives 182, and
            // an S of length 3 adds 24 for 206.
            int iCheck = 
                5 + sTag.Length +
                8 + 37 + 
                 5 + (m_S!= null ? m_S.Length*8:0)+
                 5 + (m_T!= null ? m_T.Length*8:0)+
                 8 + (m_BASE!= null ? m_BASE.Length*8:0)+
                 19 + (m_BLUEPRINT_VALUE!= null ? m_BLUEPRINT_VALUE.Length*8:0)+
                 9 + (m_INDEX!= null ? m_INDEX.Length*8:0)+
                 55+12;
            
            sbXml.Check((uint)iCheck);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // xsi:type is written only when the caller's expected type name differs from this
            // element's own name, so a caller expecting this type gets a plain tag.
            if(sType != "USER-DEFINED-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF")
            {
                sbXml.Write(" xsi:type=\"USER-DEFINED-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF\"");
            }
            sbXml.Write(" DEST=\"");
            // The enum's integer value indexes the value map; values of 10 or more skip the
            // lookup, and DEST is still written, with empty quotes.
            if((int)m_DEST < 10 )
                sbXml.Write_Enum(CommonXml.ValueMap_COMMUNICATION_CONTROLLER__SUBTYPES_ENUM[(int)m_DEST]);
			sbXml.Write('"');
            // Each optional attribute is emitted only when its string is non-null, and attributes
            // always come out in the same fixed order.
            if(m_S != null )
            {    
                sbXml.Write(" S=\"");
                sbXml.Write_Str(m_S);
                sbXml.Write('"');
            }
            if(m_T != null )
            {    
                sbXml.Write(" T=\"");
                sbXml.Write_Str(m_T);
                sbXml.Write('"');
            }
            if(m_BASE != null )
            {    
                sbXml.Write(" BASE=\"");
                sbXml.Write_Str(m_BASE);
                sbXml.Write('"');
            }
            if(m_BLUEPRINT_VALUE != null )
            {    
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.Write_Str(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if(m_INDEX != null )
            {    
                sbXml.Write(" INDEX=\"");
                sbXml.Write_Str(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');
            // A null Value writes no text, but the element still gets a full end tag from
            // WriteEndTag.
            if(m_Value != null)
            {
                sbXml.Write_Str(m_Value);
            }
            sbXml.WriteEndTag(sTag);
        }
        public static USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(string sXml)
        {
            // The using block disposes the scanner on return or on an exception; the end-tag flag
            // from FromXmlInternal is not needed at this top level.
            using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "COMM-CONTROLLER-REF",false))
            {
                bool bScanEndTag;
                return FromXmlInternal(scanner,out bScanEndTag);

            }
        }
        internal unsafe static USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXmlInternal(global::Native.XmlStreamScanner scanner,out bool bScanEndTag)
        {
            //start parse
             USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF Out = new USER_DEFINED_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF();
                // One flag per known attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE,
                // INDEX; a second occurrence of the same attribute throws
                // UnableToReadXmlDataOnAttribute.
                bool b0, b1, b2, b3, b4, b5;
                b0 = b1 = b2 = b3 = b4 = b5 = false;
                while (true)
                {
                    scanner.ScanSpaces();
                    // Check(16) comes before the pointer reads below, the longest of which, for
                    // BLUEPRINT-VALUE, reads through the sixteenth character from the cursor.
                    scanner.Check(16);
                   // strCurAttr names the attribute being tried, so it is reassigned before each
                   // test and cleared to null after the loop.
                   scanner.strCurAttr = "DEST";
                    // Compares the characters at the cursor against packed constants in one test:
                    // the differences are ORed and the total must be zero. On a match, the cursor
                    // skips the matched text (5 characters here) before the value is read.
                    if( *(ushort*)(scanner.m_pSrc+scanner.iSrcIdx+1)== 'E' && (   *(long*)(scanner.m_pSrc + scanner.iSrcIdx)-23644254530502724L | (uint)(*(ushort*)(scanner.m_pSrc + scanner.iSrcIdx + 4) - 61))==0)
                                {
                                    scanner.iSrcIdx+= 5;
                                    if(b0) 
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnableToReadXmlDataOnAttribute, "DEST", scanner.m_iSrcLengthMT);
                                    // GetMapEnum returns the position of the scanned value in the
                                    // same map that ToXmlInternal uses, and that position is cast
                                    // back to the enum.
                                    Out.m_DEST=(COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)scanner.GetMapEnum(CommonXml.ValueMap_COMMUNICATION_CONTROLLER__SUBTYPES_ENUM);
                                    b0=true;
                        }
                        else
                        {
                            scanner.strCurAttr = "S";
                            if( *(uint*)(scanner.m_pSrc+scanner.iSrcIdx)==0x3d0053U)
                            {
                                scanner.iSrcIdx+=2;
                                if(b1) 
                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnableToReadXmlDataOnAttribute,"S",scanner.m_iSrcLengthMT);
                                Out.m_S= scanner.ScanString();
                                b1=true;
                            }
                            else
                            {
                                scanner.strCurAttr = "T";
                                if( *(uint*)(scanner.m_pSrc+scanner.iSrcIdx)==0x3d0054U)
                                {
                                    scanner.iSrcIdx+=2;
                                    if(b2) 
                                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnableToReadXmlDataOnAttribute,"T",scanner.m_iSrcLengthMT);
                                    Out.m_T= scanner.ScanString();
                                    b2=true;
                                }
                                else
                                {
                                    scanner.strCurAttr = "BASE";
                                    if(
                                        *(ushort*)(scanner.m_pSrc+scanner.iSrcIdx+1)== 'A' && (   *(long*)(scanner.m_pSrc + scanner.iSrcIdx)-19422129879580738L | (uint)(*(ushort*)(scanner.m_pSrc + scanner.iSrcIdx + 4) - 61))==0)
                                                                         {
                                        scanner.iSrcIdx+=5;
                                        if(b3) 
                                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnableToReadXmlDataOnAttribute, "BASE", scanner.m_iSrcLengthMT);
                                        Out.m_BASE= scanner.ScanString();
                                        b3=true;
                                    }
                                    else
                                    {
                                        scanner.strCurAttr = "BLUEPRINT-VALUE";
                                        if(
                                            *(ushort*)(scanner.m_pSrc+scanner.iSrcIdx+1)== 'L' && (   *(long*)(scanner.m_pSrc + scanner.iSrcIdx)-19422138470236226L | *(long*)(scanner.m_pSrc + scanner.iSrcIdx + 4)-21955361721417808L | *(long*)(scanner.m_pSrc + scanner.iSrcIdx + 8)-18296242856329300L | *(long*)(scanner.m_pSrc + scanner.iSrcIdx + 12)-17170269937664076L)==0)
                                                                         {
                                            scanner.iSrcIdx+=16;
                                            if(b4) 
                                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnableToReadXmlDataOnAttribute, "BLUEPRINT-VALUE", scanner.m_iSrcLengthMT);
                                            Out.m_BLUEPRINT_VALUE= scanner.ScanString();
                                            b4=true;
                                        }
                                        else
                                        {
                                            scanner.strCurAttr = "INDEX";
                                            if(*(ushort*)(scanner.m_pSrc+scanner.iSrcIdx+1)== 'N' && (   *(long*)(scanner.m_pSrc + scanner.iSrcIdx)-19422065455923273L | (long)(ulong) (  *(uint*)(scanner.m_pSrc + scanner.iSrcIdx + 4) - 3997784u ))==0)
                                            {
                                                scanner.iSrcIdx+=6;
                                                if(b5) 
                                                    throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.UnableToReadXmlDataOnAttribute, "INDEX", scanner.m_iSrcLengthMT);
                                                Out.m_INDEX= scanner.ScanString();
                                                b5=true;
                                            }
                                            else
                                            {
                                                // No known attribute matched: the loop stops at the
                                                // end of the start tag ('>' or '/>'), otherwise
                                                // ScanAttrVoid skips the unknown attribute and the
                                                // loop continues.
                                                if(*(ushort*)(scanner.m_pSrc+scanner.iSrcIdx)=='>' || *(ushort*)(scanner.m_pSrc+scanner.iSrcIdx)=='/' && *(ushort*)(scanner.m_pSrc+scanner.iSrcIdx+1)=='>')
                                                    break;
                                                scanner.ScanAttrVoid();
                                            }
                                        }
                                    }
                                }
                             }
                         }
                    }
                    scanner.strCurAttr = null;
                    // DEST is checked only after all attributes are read, so it may appear in any
                    // position among them.
                    if (!b0) 
                        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NotFoundXmlMandatoryAttributes, "USER-DEFINED-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF", scanner.m_iSrcLengthMT);
                     bScanEndTag = true;
                    // A '>' right here means the element has content; otherwise
                    // m_ScanSpaceGreatDivAngleExt reports whether it does, returning false for an
                    // empty tag as the comment below notes.
                    if (scanner.m_pSrc[scanner.iSrcIdx] =='>')
                    {
                        scanner.iSrcIdx++;
                    }
                    else
                    {
                        bScanEndTag = scanner.m_ScanSpaceGreatDivAngleExt();
                    }

                    if (bScanEndTag)
                    {
                        string lcNode = scanner.m_sGetCN();
                        // The text is the concatenation of m_sGetCN() and m_TrimScanString(); an
                        // empty tag leaves Value null.
                        Out.m_Value = lcNode + scanner.m_TrimScanString();

                        scanner.ScanSpaces();
                    }
                    else
                    {
                        //We had the empty tag and it's already scanned
                        scanner.ScanSpaces();
                    }

            return Out;
        }

    }
}
