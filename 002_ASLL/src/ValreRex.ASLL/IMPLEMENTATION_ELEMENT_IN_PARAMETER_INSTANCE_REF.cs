using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF;
using d.h;
namespace ValreRex.ASLL
{
    using System;
    using System.Linq;
    using ValreRex.Xml.Helper;


    /// <summary>
    /// Reference to a top-level primitive implementation data type
    /// or global constant whose value is used to parameterize
    /// a template data instance.
    /// </summary>
    public partial class IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF:ARObjectBase
    {
        /// <summary>
        /// Reference to a top-level primitive implementation data type
        /// or global constant whose value is used to parameterize
        /// a template data instance.
        /// </summary>
        protected IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF m_CONTEXT_REF;
        
        /// <summary>
        /// Reference to a top-level primitive implementation data type
        /// or global constant whose value is used to parameterize
        /// a template data instance.
        /// </summary>
        protected IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF m_TARGET_REF;
        
        /// <summary>
        /// Reference to a top-level primitive implementation data type
        /// or global constant whose value is used to parameterize
        /// a template data instance.
        /// </summary>
        public IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF CONTEXT_REF   { get => this.m_CONTEXT_REF; set => this.m_CONTEXT_REF = value; }
        /// <summary>
        /// Reference to a top-level primitive implementation data type
        /// or global constant whose value is used to parameterize
        /// a template data instance.
        /// </summary>
        public IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF TARGET_REF    { get => this.m_TARGET_REF; set => this.m_TARGET_REF = value; }

        /// <summary>
        /// Write the object as an XML element in its full details.
        /// </summary>
        /// <param name="sbXml">Destination stream</param>
        /// <param name="sTag">Tag name to write.</param>
        /// <param name="sType">Type name of the enclosing declaration.</param>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            oop.GetARObjFunc();
            this.ToXmlElement(sbXml, sTag, sType);
            sbXml.Write('\r', '\n');
        }

        /// <summary>
        /// Write the object as an XML element.
        /// </summary>
        /// <param name="sbXml">Destination stream</param>
        /// <param name="sTag">Tag name to write.</param>
        /// <param name="sType">Type name of the enclosing declaration.</param>
        internal void ToXmlElement(
            XmlStreamWriter sbXml,
            string sTag,
            string sType)
        {
            int iLen=5+sTag.Length
                +5+(this.m_S!=null ? this.m_S.Length*8 : 0)
                +5+(this.m_T!=null ? this.m_T.Length*8 : 0)
                +48+12;
            sbXml.Reserve((uint)iLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            if(sType!="IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REF") {
                sbXml.Write(" xsi:type=\"IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REF\"");
            }
            if(this.m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(this.m_S);
                sbXml.Write('"');
            }
            if(this.m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(this.m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            if(this.m_CONTEXT_REF!=null) {
                this.m_CONTEXT_REF.ToXml(sbXml, "CONTEXT-REF", "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFCONTEXT-REF");
            }
            if(this.m_TARGET_REF!=null) {
                this.m_TARGET_REF.ToXml(sbXml, "TARGET-REF", "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REFTARGET-REF");
            }
            sbXml.Postfix(sTag);
        }

        /// <summary>
        /// Import the object from XML element details.
        /// </summary>
        /// <param name="sXml">Complete XML content</param>
        /// <returns>New nested object instance</returns>
        public static new IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF FromXml(
            string sXml)
        {
            oop.GetARObjFunc();
            using(XmlScanner s=new XmlScanner(sXml, "IMPLEMENTATION-ELEMENT-IN-PARAMETER-INSTANCE-REF", false))
            {
                return XmlScanNestedType(s, out Boolean _bScanEndTag_);
            }
        }

        /// <summary>
        /// Import the object from XML element details and advance the scanner.
        /// </summary>
        /// <param name="s">External scanner object</param>
        /// <param name="_bScanEndTag_">Returns the end tag scanned</param>
        /// <returns>The new nested object instance</returns>
        internal static new unsafe IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF XmlScanNestedType(
            XmlScanner s,
            out Boolean _bScanEndTag_)
        {
            IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF result=new IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REF();
            Boolean _Scan_S_=false;
            Boolean _Scan_T_=false;

            while(true)
            {
                s.XmlScanNC();
                s.XmlScanLength(2);
                s.XmlScanName="S";
                if(*(uint*)(s.pXml+s.iXmlPos)==3997779u)
                {
                    s.iXmlPos+=2;
                    if(_Scan_S_)
                    {
                        throw new XmlScanException(Error.XmlMultipleAttribute, "S", s.sXmlCxt);
                    }

                    result.m_S=s.XmlScanValue();
                    _Scan_S_=true;
                }
                else
                {
                    s.XmlScanName="T";
                    if(*(uint*)(s.pXml+s.iXmlPos)==3997780u)
                    {
                        s.iXmlPos+=2;
                        if(_Scan_T_)
                        {
                            throw new XmlScanException(Error.XmlMultipleAttribute, "T", s.sXmlCxt);
                        }

                        result.m_T=s.XmlScanValue();
                        _Scan_T_=true;
                    }
                    else
                    {

                        if(s.pXml[s.iXmlPos]=='>' || (s.pXml[s.iXmlPos]=='/' && s.pXml[s.iXmlPos+1]=='>'))
                        {
                            // End of open tag.
                            break;
                        }
                        else
                        {
                            // Unknown attribute in open tag
                            s.XmlScanAttribute();
                        }
                    }
                }
            }
            s.XmlScanName=null;
            _bScanEndTag_=true;
            if(s.pXml[s.iXmlPos]=='>')
            {
                // End of open tag without closing tag
                s.iXmlPos++;
            }
            else
            {
                _bScanEndTag_=s.XmlScanTagEnd();
            }
            if(_bScanEndTag_)
            {
                s.XmlScanNC();

                s.iCurrElement++;
                s.sElements[s.iCurrElement]="CONTEXT-REF";
                s.XmlScanLength(13);
                if(s.pXml[s.iXmlPos]=='<' && s.pXml[s.iXmlPos+1]=='C'
                 && (*(long*)(s.pXml+s.iXmlPos+1)-23644233056321603L
                   | *(long*)(s.pXml+s.iXmlPos+5)-12666734734999621L
                   | (long)(*(uint*)(s.pXml+s.iXmlPos+9)-4522066u)
                   | (long)(uint)(s.pXml[s.iXmlPos+11]-'F'))==0L
                 && s.XmlScanOther(12))
                {
                    s.iXmlPos+=12;
                    Boolean CONTEXT_REF_TagEnd;
                    result.m_CONTEXT_REF=IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFCONTEXT_REF.XmlScanNestedType(s, out CONTEXT_REF_TagEnd);
                    if(CONTEXT_REF_TagEnd)
                    {
                        s.XmlScanLength(14);
                        if(((long)(*(uint*)(s.pXml+s.iXmlPos)-3080252u)
                          | *(long*)(s.pXml+s.iXmlPos+2)-23644233056321603L
                          | *(long*)(s.pXml+s.iXmlPos+6)-12666734734999621L
                          | (long)(*(uint*)(s.pXml+s.iXmlPos+10)-4522066u)
                          | (long)(uint)(s.pXml[s.iXmlPos+12]-'F'))!=0L)
                        {
                            s.XmlScanEnd("CONTEXT-REF");
                        }
                        s.iXmlPos+=13;
                        if(s.pXml[s.iXmlPos]=='>')
                        {
                            s.iXmlPos++;
                        }
                        else
                        {
                            s.XmlScanContentEnd_S();
                        }
                    }
                }
                s.iCurrElement--;
                s.XmlScanNC();

                s.iCurrElement++;
                s.sElements[s.iCurrElement]="TARGET-REF";
                s.XmlScanLength(12);
                if(s.pXml[s.iXmlPos]=='<' && s.pXml[s.iXmlPos+1]=='T'
                 && (*(long*)(s.pXml+s.iXmlPos+1)-19985075538034772L
                   | *(long*)(s.pXml+s.iXmlPos+5)-23081141369307205L
                   | (long)(*(uint*)(s.pXml+s.iXmlPos+9)-4587589u))==0L
                 && s.XmlScanOther(11))
                {
                    s.iXmlPos+=11;
                    Boolean TARGET_REF_TagEnd;
                    result.m_TARGET_REF=IMPLEMENTATION_ELEMENT_IN_PARAMETER_INSTANCE_REFTARGET_REF.XmlScanNestedType(s, out TARGET_REF_TagEnd);
                    if(TARGET_REF_TagEnd)
                    {
                        s.XmlScanLength(13);
                        if(((long)(*(uint*)(s.pXml+s.iXmlPos)-3080252u)
                          | *(long*)(s.pXml+s.iXmlPos+2)-19985075538034772L
                          | *(long*)(s.pXml+s.iXmlPos+6)-23081141369307205L
                          | (long)(*(uint*)(s.pXml+s.iXmlPos+10)-4587589u))!=0L)
                        {
                            s.XmlScanEnd("TARGET-REF");
                        }
                        s.iXmlPos+=12;
                        if(s.pXml[s.iXmlPos]=='>')
                        {
                            s.iXmlPos++;
                        }
                        else
                        {
                            s.XmlScanContentEnd_S();
                        }
                    }
                }
                s.iCurrElement--;
                s.XmlScanNC();

            }
            else
            {
                s.XmlScanNC();

            }
            return result;
        }
    }
}
