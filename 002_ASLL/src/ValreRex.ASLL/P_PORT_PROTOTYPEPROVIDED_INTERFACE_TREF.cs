using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    /// <summary>
    /// Reference to a Port Interface provided by the respective P-PORT-PROTOTYPE.
    ///
    /// <P>
    /// This element is a reference to an element of the type PortInterface.
    /// This reference is based on the RefType specified in
    /// section [TPS_AUTOSARTemplateStructure].
    /// In addition to this RefType the destination of this reference is fixed,
    /// i.e. the referenced object is always expected to be of the type
    /// PortInterface. As a consequence the attribute ’DEST’ is deprecated.
    /// For the semantics of complex base RefType, refer to the AutosarTop
    /// level documentation .
    /// </P>
    ///
    /// <P>
    /// The <I>destination</I> specifies the type of the element which is referenced.
    /// </P>
    /// 
    /// <H1>Tags xml</H1>
    /// 
    /// <P><B>Name</B></P>
    /// <UL>
    /// <LI>xml : DEST</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.DEST"/></LI>
    /// </UL>
    /// 
    /// <P><B>Comment</B></P>
    /// <P>
    /// This attribute is deprecated.
    /// As this element is expected to be a reference to a
    /// PortInterface, it is not necessary to specify the destination.
    /// </P>
    /// 
    /// <P><B>Type</B></P>
    /// <UL>
    /// <LI>xml : <I>to be defined</I>/&lt;<I>to be defined</I>&gt;</LI>
    /// <LI>C#  : <SEE CREF="PORT_INTERFACE__SUBTYPES_ENUM"/></LI>
    /// </UL>
    /// 
    /// <P><B>Commont Type</B></P>
    /// <P>
    /// Deprecated.
    /// </P>
    ///
    /// <H1>Tags xml</H1>
    /// 
    /// <P><B>Name</B></P>
    /// <UL>
    /// <LI>xml : S</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.S"/></LI>
    /// </UL>
    /// 
    /// <P><B>Comment</B></P>
    /// <P>
    /// The description will be applied to clarify the S- Value, if applicable:
    /// UUID -  This attribute causes a UUID value to be provided to an arbitrary
    /// modeled instance of the meta-model. It also enhances that instance by a
    /// semantic definition. The value that the UUID attribute takes is not arbitrary but
    /// can - where possible - be computed from/determined based on known properties
    /// of the instance. The value of this attribute is an UUID per DCE 128 - as
    /// specified in section [TPS_AUTOSARTemplateStructure].
    /// </P>
    /// 
    /// <P><B>Type</B></P>
    /// <UL>
    /// <LI>xml : &lt;UUID&gt;</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.S"/></LI>
    /// </UL>
    /// 
    /// <P><B>Commont Type</B></P>
    /// <P>
    /// According [TPS ManifestSpecification :: SWS_TPS_00033].
    /// </P>
    /// <HR/>
    /// <H1>Tags xml</H1>
    /// 
    /// <P><B>Name</B></P>
    /// <UL>
    /// <LI>xml : T</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.T"/></LI>
    /// </UL>
    /// 
    /// <P><B>Comment</B></P>
    /// <P>
    /// The description defines, which time was defined by the S- Value; the type of the time format:
    /// UTC - per RFC 3339
    /// </P>
    /// 
    /// <P><B>Type</B></P>
    /// <UL>
    /// <LI>xml : &lt;DATE-TIME&gt;</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.T"/></LI>
    /// </UL>
    /// 
    /// <P><B>Commont Type</B></P>
    /// <P>
    /// According [TPS ManifestSpecification :: SWS_TPS_00033].
    /// </P>
    /// <HR/>
    /// <H1>Tags xml</H1>
    /// 
    /// <P><B>Name</B></P>
    /// <UL>
    /// <LI>xml : BASE</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.BASE"/></LI>
    /// </UL>
    /// 
    /// <P><B>Comment</B></P>
    /// <P>
    /// Describes the base that is used to form the overall reference value. Its
    /// value must be a valid path to a package base described in Figure
    /// 2.4.2.12. How the instance of this object is used depends on the
    /// evaluation mode. Based on the respective evaluation mode, only either the
    /// values of this tag are referenced or this tag will be optional. This
    /// approach shall apply in the case that models shall be readable by tools
    /// at any permanent location or for reuse models.
    /// </P>
    /// 
    /// <P><B>Type</B></P>
    /// <UL>
    /// <LI>xml : <I>to be defined</I>/&lt;<I>to be defined</I>&gt;</LI>
    /// <LI>C#  : <SEE CREF="System.String"/></LI>
    /// </UL>
    /// <HR/>
    /// <H1>Tags xml</H1>
    /// 
    /// <P><B>Name</B></P>
    /// <UL>
    /// <LI>xml : BLUEPRINT-VALUE</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.BLUEPRINT_VALUE"/></LI>
    /// </UL>
    /// 
    /// <P><B>Comment</B></P>
    /// <P>
    /// Indicates the name of the choice. These values are applicable
    /// to the reference just below the first reference in the
    /// BASE/BLUEPRINT chain.
    /// </P>
    /// 
    /// <P><B>Type</B></P>
    /// <UL>
    /// <LI>xml : <I>to be defined</I>/&lt;<I>to be defined</I>&gt;/<I>to be defined</I> Value</LI>
    /// <LI>C#  : <SEE CREF="System.String"/></LI>
    /// </UL>
    /// <HR/>
    /// <H1>Tags xml</H1>
    /// 
    /// <P><B>Name</B></P>
    /// <UL>
    /// <LI>xml : INDEX</LI>
    /// <LI>C#  : <SEE CREF="P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.INDEX"/></LI>
    /// </UL>
    /// 
    /// <P><B>Comment</B></P>
    /// <P>
    /// If the content of the chosen reference element is a LIST, an index is
    /// specified for another choice following the base. This attribute is used with
    /// evaluation modes only.
    /// </P>
    /// 
    /// <P><B>Type</B></P>
    /// <UL>
    /// <LI>xml : <I>to be defined</I>/&lt;<I>to be defined</I>&gt;</LI>
    /// <LI>C#  : <SEE CREF="System.String"/></LI>
    /// </UL>
    /// 
    /// </summary>
    public partial class P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF : ARRefBase
    {
        protected PORT_INTERFACE__SUBTYPES_ENUM m_DEST;

        public PORT_INTERFACE__SUBTYPES_ENUM DEST
        {
            get { return m_DEST; }
            set { m_DEST = value; }
        }
        
        protected string m_Value;
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToStringBuilder(sbXml, sTag, sType);
			sbXml.Write('\r', '\n');
        }
        
        internal void ToStringBuilder(XmlStreamWriter sbXml, string sTag, string sType)
        {
            uint iL = (uint)(5 + sTag.Length
                             + 8
                             + 55
                             
                             	  + 5 + (m_S==null ? 0 : 8*m_S.Length)
                             	
                             
                             	  + 5 + (m_T==null ? 0 : 8*m_T.Length)
                             	
                             
                             	  + 8 + (m_BASE==null ? 0 : 8*m_BASE.Length)
                             	
                             
                             	  + 19 + (m_BLUEPRINT_VALUE==null ? 0 : 8*m_BLUEPRINT_VALUE.Length)
                             	
                             
                             	  + 9 + (m_INDEX==null ? 0 : 8*m_INDEX.Length)
                             	
                             + 39
                             + 12);
            sbXml.AssureIncEspace(iL);

            sbXml.Write('<');
            sbXml.Write(sTag);
            if (sType!="P-PORT-PROTOTYPEPROVIDED-INTERFACE-TREF")
            {
                sbXml.Write(" xsi:type=\"P-PORT-PROTOTYPEPROVIDED-INTERFACE-TREF\"");
            }
            sbXml.Write(" DEST=\"");
            if ((int)m_DEST < 57)
            {
                sbXml.WriteConstValue(global::ValreRex.DevTools.EnumAuto.PORT_INTERFACE__SUBTYPES_ENUMVal[(int)m_DEST]);
            }
            sbXml.Write('"');
            if (m_S!=null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);
                sbXml.Write('"');
            }
            if (m_T!=null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);
                sbXml.Write('"');
            }
            if (m_BASE!=null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteEscaped(m_BASE);
                sbXml.Write('"');
            }
            if (m_BLUEPRINT_VALUE!=null)
            {
                sbXml.Write(" BLUEPRINT-VALUE=\"");
                sbXml.WriteEscaped(m_BLUEPRINT_VALUE);
                sbXml.Write('"');
            }
            if (m_INDEX!=null)
            {
                sbXml.Write(" INDEX=\"");
                sbXml.WriteEscaped(m_INDEX);
                sbXml.Write('"');
            }
            sbXml.Write('>');

            
            {
                if (m_Value!=null)
                {
                    sbXml.WriteEscaped(m_Value);
                }
            }
            
            sbXml.WriteEndTag(sTag);
        }
        
        unsafe static public P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF FromXml(string sXml)
        {
            using(XmlScan scx=new XmlScan(sXml, "PROVIDED-INTERFACE-TREF", false))
            {
                bool bSeTag;
                return P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF.scan(scx, out bSeTag);
            }
        }

        unsafe static internal P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF scan(XmlScan xmlScan, out bool bScanEndTag)
        {
            P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF tnew=new P_PORT_PROTOTYPEPROVIDED_INTERFACE_TREF();
            bool _DESTInit=false;
            bool _SInit=false;
            bool _TInit=false;
            bool _BASEInit=false;
            bool _BLUEPRINT_VALUEInit=false;
            bool _INDEXInit=false;

            while (true)
            {
                xmlScan.GotoStartTag();
                xmlScan.DeclareSFC(16);
                xmlScan.PosStTagAni="DEST";
                if (xmlScan.sFC[xmlScan.pos+1]==(int)'E' && ((*(ulong*)(xmlScan.sFC+xmlScan.pos) ^ 23644254530502724) 
                                                                  | (ulong)(uint)(xmlScan.sFC[xmlScan.pos+4] ^ '=')) == 0){
                    xmlScan.pos+=5;
                    if (_DESTInit){throw new XmlScanException(Error.ErrEltDup, "DEST", xmlScan.sItemScan);}
                    tnew.m_DEST=(PORT_INTERFACE__SUBTYPES_ENUM)xmlScan.ScanConstVal(
                        global::ValreRex.DevTools.EnumAuto.PORT_INTERFACE__SUBTYPES_ENUMVal);
                    _DESTInit=true;
                }
                else
                {
                    xmlScan.PosStTagAni="S";
                    if ((*(uint*)(xmlScan.sFC+xmlScan.pos) ^ 3997779)==0){
                        xmlScan.pos+=2;
                        if (_SInit){throw new XmlScanException(Error.ErrEltDup, "S", xmlScan.sItemScan);}
                        tnew.m_S=xmlScan.ScanTextTag();
                        _SInit=true;
                    }
                    else
                    {
                        xmlScan.PosStTagAni="T";
                        if ((*(uint*)(xmlScan.sFC+xmlScan.pos) ^ 3997780)==0){
                            xmlScan.pos+=2;
                            if (_TInit){throw new XmlScanException(Error.ErrEltDup, "T", xmlScan.sItemScan);}
                            tnew.m_T=xmlScan.ScanTextTag();
                            _TInit=true;
                        }
                        else
                        {
                            xmlScan.PosStTagAni="BASE";
                            if (xmlScan.sFC[xmlScan.pos+1]==(int)'A' && ((*(ulong*)(xmlScan.sFC+xmlScan.pos) ^ 19422129879580738) 
                                                                              | (ulong)(uint)(xmlScan.sFC[xmlScan.pos+4] ^ '=')) == 0){
                                xmlScan.pos+=5;
                                if (_BASEInit){throw new XmlScanException(Error.ErrEltDup, "BASE", xmlScan.sItemScan);}
                                tnew.m_BASE=xmlScan.ScanTextTag();
                                _BASEInit=true;
                            }
                            else
                            {
                                xmlScan.PosStTagAni="BLUEPRINT-VALUE";
                                if (xmlScan.sFC[xmlScan.pos+1]==(int)'L' && ((*(ulong*)(xmlScan.sFC+xmlScan.pos) ^ 19422138470236226) 
                                                                                  | (*(ulong*)(xmlScan.sFC+xmlScan.pos+4) ^ 21955361721417808) 
                                                                                  | (*(ulong*)(xmlScan.sFC+xmlScan.pos+8) ^ 18296242856329300) 
                                                                                  | (*(ulong*)(xmlScan.sFC+xmlScan.pos+12) ^ 17170269937664076)) == 0){
                                    xmlScan.pos+=16;
                                    if (_BLUEPRINT_VALUEInit){throw new XmlScanException(Error.ErrEltDup, "BLUEPRINT-VALUE", xmlScan.sItemScan);}
                                    tnew.m_BLUEPRINT_VALUE=xmlScan.ScanTextTag();
                                    _BLUEPRINT_VALUEInit=true;
                                }
                                else
                                {
                                    xmlScan.PosStTagAni="INDEX";
                                    if (xmlScan.sFC[xmlScan.pos+1]==(int)'N' && ((*(ulong*)(xmlScan.sFC+xmlScan.pos) ^ 19422065455923273) 
                                                                                      | (ulong)(uint)(*(uint*)(xmlScan.sFC+xmlScan.pos+4) ^ 3997784)) == 0){
                                        xmlScan.pos+=6;
                                        if (_INDEXInit){throw new XmlScanException(Error.ErrEltDup, "INDEX", xmlScan.sItemScan);}
                                        tnew.m_INDEX=xmlScan.ScanTextTag();
                                        _INDEXInit=true;
                                    }
                                    else
                                    {
                                        if (xmlScan.sFC[xmlScan.pos]=='>' || xmlScan.sFC[xmlScan.pos]=='/' && xmlScan.sFC[xmlScan.pos+1]=='>'){
                                            break;
                                        }
                                        xmlScan.SkipBalanceTag();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            xmlScan.PosStTagAni=null;

            if (!_DESTInit){throw new XmlScanException(Error.ErrEltLost, "P-PORT-PROTOTYPEPROVIDED-INTERFACE-TREF", xmlScan.sItemScan);}

            bScanEndTag=true;
            if (xmlScan.sFC[xmlScan.pos]=='>'){
                xmlScan.pos++;
            }
            else
            {
                bScanEndTag=xmlScan.CheckEndTag();
            }
            if (bScanEndTag)
            {
                string sItemScanI=xmlScan.ScanTextAny();
                tnew.m_Value=sItemScanI+xmlScan.ScanTextEndTag();
                xmlScan.GotoStartTag();
            }
            else
            {
                xmlScan.GotoStartTag();
            }
            return tnew;
        }
    }
}
