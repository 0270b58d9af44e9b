/*
 * Holds one reference element with a required enum attribute, several optional string attributes
 * from ARRefBase and a text value, and converts it to and from XML. ToXml writes the start tag
 * with its attributes, then the escaped text, then the end tag. FromXml(string) opens a scanner on
 * the element and passes it to the scanner-level FromXml, which the list parent also calls
 * directly with the cursor just past the tag name. That parser reads attributes in any order, then
 * the body, and returns through bScanEndTag whether a body was present, so the caller knows to
 * consume the closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NM_NETWORK_HANDLEVLAN_REFSVLAN_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class NM_NETWORK_HANDLEVLAN_REFSVLAN_REF: ARRefBase
    {
        /// <summary>
        /// Required, because parsing fails without it. Its integer value indexes
        /// EnumStrings.EthernetCommunicationConnectorSubtypes on output and is the index that
        /// StringSearch returns on input.
        /// </summary>
        protected ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; it stays null when the element has no body.
        /// </summary>
        protected string m_Value;

        public ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public string Value { get { return m_Value; } set { m_Value = value; } }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Body

        #region Compiler directives

            #pragma warning disable CS1591

        #endregion

            LibraryGuard.Check();
            ToXmlIntern(sbXml,sTag,sType);
            sbXml.Append("\r\n");
        #endregion
        }
        
        internal void ToXmlIntern(XmlStreamWriter sbXml, string sTag, string sType)
        {
            #region Body

        #region Compiler directives

            #pragma warning disable CS1591

        #endregion

            // Sums fixed text for the tag and attribute names plus 8 per character of each
            // optional string that is set. For the tag "VLAN-REF" with every optional string null,
            // this is 5+8+8+32+5+5+8+19+9+34+12 = 145.
            int iLength = 
                (5+sTag.Length+
                8+32+5+(m_S==null?0:8*m_S.Length)+5+(m_T==null?0:8*m_T.Length)+8+(m_BASE==null?0:8*m_BASE.Length)+19+(m_BLUEPRINT_VALUE==null?0:8*m_BLUEPRINT_VALUE.Length)+9+(m_INDEX==null?0:8*m_INDEX.Length)+34+12);
            sbXml.Extend((uint)iLength);
            sbXml.Append('<');
            sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type differs from
            // this type. The list parent always passes this type's name, so the attribute never
            // appears there.
            if (sType!="NM-NETWORK-HANDLEVLAN-REFSVLAN-REF")
            {
                sbXml.Append(" xsi:type=\"NM-NETWORK-HANDLEVLAN-REFSVLAN-REF\"");
            }
            sbXml.Append(" DEST=\"");
            // Assume DEST to be XML safe.
            if ((int)m_DEST<1) {
                sbXml.AppendRaw(EnumStrings.EthernetCommunicationConnectorSubtypes[(int)m_DEST]);
            }
            sbXml.Append('"');
            // Each optional attribute is written only when set, and its value is escaped, unlike
            // DEST.
            if (m_S!=null)
            {
                sbXml.Append(" S=\"");
                sbXml.AppendEscaped(m_S);
                sbXml.Append('"');
            }            
            if (m_T!=null)
            {
                sbXml.Append(" T=\"");
                sbXml.AppendEscaped(m_T);
                sbXml.Append('"');
            }            
            if (m_BASE!=null)
            {
                sbXml.Append(" BASE=\"");
                sbXml.AppendEscaped(m_BASE);
                sbXml.Append('"');
            }            
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Append(" BLUEPRINT-VALUE=\"");
                sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                sbXml.Append('"');
            }            
            if (m_INDEX!=null)
            {
                sbXml.Append(" INDEX=\"");
                sbXml.AppendEscaped(m_INDEX);
                sbXml.Append('"');
            }
            sbXml.Append('>');
            // A null value gives an empty body between '>' and the end tag.
            if (m_Value!=null)
            {
                sbXml.AppendEscaped(m_Value);
            }
            sbXml.AppendEndTag(sTag);
            #pragma warning restore CS0164
        #endregion
        }

        public static NM_NETWORK_HANDLEVLAN_REFSVLAN_REF FromXml(string sXml)
        {
            #region Body

            LibraryGuard.Check();
            // The scanner is disposed afterwards, and the end-tag flag is discarded at the top
            // level.
            using(XmlScanner xScanner=new XmlScanner(sXml,"VLAN-REF",false))
            {
                bool bScanEndTag;
                return FromXml(xScanner, out bScanEndTag);
            }
            #endregion
        }
        
        internal static unsafe NM_NETWORK_HANDLEVLAN_REFSVLAN_REF FromXml(XmlScanner xScanner, out bool bScanEndTag)
        {
            #region Body
            #region Compiler directives

            #pragma warning disable CS1591

            #endregion
            NM_NETWORK_HANDLEVLAN_REFSVLAN_REF xClass=new NM_NETWORK_HANDLEVLAN_REFSVLAN_REF();
        
            // One flag per attribute detects a repeated attribute and, for DEST, a missing one.
            bool bDEST=false;
            bool bS=false;
            bool bT=false;
            bool bBASE=false;
            bool bBLUEPRINT_VALUE=false;
            bool bINDEX=false;
            for(;;)
            {
                xScanner.GetAttributes();
                // The longest test reads a 64-bit value at i+12, which covers characters up to
                // i+15, so 16 characters are needed.
                xScanner.DetectMinBufferSize(16);
                // Records which attribute is being tested before each match attempt; it is cleared
                // once all attributes have been read.
                xScanner.m_sLastAttribute="DEST";
                // The character at i+1 is a cheap first filter. A 64-bit compare against a
                // constant plus a check for '=' at i+4 confirms the DEST branch, and the cursor
                // then moves past the name and '='.
                if (((char*)xScanner.m_pString)[xScanner.i+1]=='E' && (*(long*)((char*)xScanner.m_pString+xScanner.i)-23644254530502724L|(long)(((char*)xScanner.m_pString)[xScanner.i+4]-'='))==0L)
                {
                    xScanner.i+=5; // DEST=
                    if (bDEST)
                    {
                        throw new XmlScanException(Error.m_DuplicateAttribute,"DEST",xScanner.m_pXml);
                    }
                    // StringSearch looks the value up in the enum string table, and the returned
                    // index is cast to the enum.
                    xClass.m_DEST=(ETHERNET_COMMUNICATION_CONNECTOR__SUBTYPES_ENUM)xScanner.StringSearch(EnumStrings.EthernetCommunicationConnectorSubtypes);
                    bDEST=true;
                }
                else
                {
                    xScanner.m_sLastAttribute="S";
                    // A single 32-bit read compares the two characters at the cursor against a
                    // constant.
                    if (*(uint*)((char*)xScanner.m_pString+xScanner.i)==3997779u)
                    {
                        xScanner.i+=2; // S=
                        if (bS)
                        {
                            throw new XmlScanException(Error.m_DuplicateAttribute,"S",xScanner.m_pXml);
                        }
                        xClass.m_S=xScanner.GetValue();
                        bS=true;
                    }
                    else
                    {
                        xScanner.m_sLastAttribute="T";
                        if (*(uint*)((char*)xScanner.m_pString+xScanner.i)==3997780u)
                        {
                            xScanner.i+=2; // T=
                            if (bT)
                            {
                                throw new XmlScanException(Error.m_DuplicateAttribute,"T",xScanner.m_pXml);
                            }
                            xClass.m_T=xScanner.GetValue();
                            bT=true;
                        }
                        else
                        {
                            xScanner.m_sLastAttribute="BASE";
                            // BASE and BLUEPRINT-VALUE share their first letter, so the character
                            // at i+1 ('A' versus 'L') tells them apart before the wide comparisons
                            // run.
                            if (((char*)xScanner.m_pString)[xScanner.i+1]=='A' && (*(long*)((char*)xScanner.m_pString+xScanner.i)-19422129879580738L|(long)(((char*)xScanner.m_pString)[xScanner.i+4]-'='))==0L)
                            {
                                xScanner.i+=5; // BASE=
                                if (bBASE)
                                {
                                    throw new XmlScanException(Error.m_DuplicateAttribute,"BASE",xScanner.m_pXml);
                                }
                                xClass.m_BASE=xScanner.GetValue();
                                bBASE=true;
                            }
                            else
                            {
                                xScanner.m_sLastAttribute="BLUEPRINT-VALUE";
                                if (((char*)xScanner.m_pString)[xScanner.i+1]=='L' && (*(long*)((char*)xScanner.m_pString+xScanner.i)-19422138470236226L|*(long*)((char*)xScanner.m_pString+xScanner.i+4)-21955361721417808L|*(long*)((char*)xScanner.m_pString+xScanner.i+8)-18296242856329300L|*(long*)((char*)xScanner.m_pString+xScanner.i+12)-17170269937664076L)==0L)
                                {
                                    xScanner.i+=16; // BLUEPRINT-VALUE=
                                    if (bBLUEPRINT_VALUE)
                                    {
                                        throw new XmlScanException(Error.m_DuplicateAttribute,"BLUEPRINT-VALUE",xScanner.m_pXml);
                                    }
                                    xClass.m_BLUEPRINT_VALUE=xScanner.GetValue();
                                    bBLUEPRINT_VALUE=true;
                                }
                                else
                                {
                                    xScanner.m_sLastAttribute="INDEX";
                                    // A 64-bit read at i and a 32-bit read at i+4 together cover
                                    // six characters, which matches the advance of 6.
                                    if (((char*)xScanner.m_pString)[xScanner.i+1]=='N' && (*(long*)((char*)xScanner.m_pString+xScanner.i)-19422065455923273L|(long)(*(uint*)((char*)xScanner.m_pString+xScanner.i+4)-3997784u))==0L)
                                    {
                                        xScanner.i+=6; // INDEX=
                                        if (bINDEX)
                                        {
                                            throw new XmlScanException(Error.m_DuplicateAttribute,"INDEX",xScanner.m_pXml);
                                        }
                                        xClass.m_INDEX=xScanner.GetValue();
                                        bINDEX=true;
                                    }
                                    else
                                    {
                                        // '>' or '/>' ends the attribute list. Any other unmatched
                                        // text is skipped as an unknown attribute, so the loop
                                        // stops only at the end of the start tag.
                                        if (((char*)xScanner.m_pString)[xScanner.i]=='>' || ((char*)xScanner.m_pString)[xScanner.i]=='/' && ((char*)xScanner.m_pString)[xScanner.i+1]=='>') {
                                            break;
                                        } else {
                                            xScanner.SkipUnknownAttribute();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                
            }
            xScanner.m_sLastAttribute=null;
            // DEST is the only required attribute, and the error names the element type rather
            // than the attribute.
            if (!(bDEST))
            {
                throw new XmlScanException(Error.m_MissingAttribute,"NM-NETWORK-HANDLEVLAN-REFSVLAN-REF",xScanner.m_pXml);
            }
            bScanEndTag=true;
            // '>' means a body follows; otherwise HasPureBody decides, and false leaves Value
            // null.
            if (((char*)xScanner.m_pString)[xScanner.i]=='>')
            {
                xScanner.i++;
            }
            else
            {
                bScanEndTag=xScanner.HasPureBody();
            }
            if (bScanEndTag)
            {
                // The value is the body text joined with what GetEndTag returns. bScanEndTag stays
                // true, which tells the list parent to check and consume the closing tag.
                string sValue=xScanner.GetPureBody();
                xClass.m_Value=sValue+xScanner.GetEndTag();
                xScanner.GetAttributes();
            }
            else
            {
                xScanner.GetAttributes();
            }
            return xClass;
            #pragma warning restore CS0164
            #endregion
        }    
    }
}
