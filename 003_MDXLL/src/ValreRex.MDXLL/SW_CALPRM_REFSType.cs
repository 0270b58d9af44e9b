using ValreRex.Xml.Dialects.File_SW_CALPRM_REFSType;
namespace ValreRex.MDXLL {
    using System;
    using System.Collections.Generic;
    using System.Xml;

    public unsafe class SW_CALPRM_REFSType {
    
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
    
        protected List<Object> m_Choice;
    
    
        public String S {
            get { return m_S; }
            set { m_S = value; }
        }
    
        public String SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
    
        public String T {
            get { return m_T; }
            set { m_T = value; }
        }
    
        public String VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
    
        public List<Object> Choice {
            get { return m_Choice; }
            set { m_Choice = value; }
        }
    
    
        /// <summary>
        /// Serialize an instance of SW_CALPRM_REFSType to XML.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to write the XML to.</param>
        /// <param name="sTag">The name to use for the outermost tag.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag) {
    
            ToXmlInner(sbXml, sTag);
            sbXml.Write('\r', '\n');        // Write XmlText.CrLf;
        }
    
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag) {
            int stringSize =
                5+sTag.Length+  // "<" + sTag + " "
                5+(m_S!=null ? m_S.Length*8 : 0)+  // "S" + "=\"" + m_S (may expand)+ "\" "
                6+(m_SI!=null ? m_SI.Length*8 : 0)+  // "SI" + "=\"" + m_SI (may expand)+ "\" "
                5+(m_T!=null ? m_T.Length*8 : 0)+  // "T" + "=\"" + m_T (may expand)+ "\" "
                8+(m_VIEW!=null ? m_VIEW.Length*8 : 0)+  // "VIEW" + "=\"" + m_VIEW (may expand)+ "\""
            0;
            sbXml.EnsureSpace((uint)stringSize);
            
    
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);  // string is UTF16.
                sbXml.Write('\"');
            }
            if (m_SI != null) {
                sbXml.Write(" SI=\"");
                sbXml.WriteEscaped(m_SI);  // string is UTF16.
                sbXml.Write('\"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);  // string is UTF16.
                sbXml.Write('\"');
            }
            if (m_VIEW != null) {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteEscaped(m_VIEW);  // string is UTF16.
                sbXml.Write('\"');
            }
            sbXml.Write('>', '\r', '\n');        // Write XmlText.CloseTagClose + XmltText.CrLf;
    
            if (m_Choice != null) {
                foreach(Object obj in m_Choice) {
                    SW_CALPRM_REFType item = obj as SW_CALPRM_REFType;
                    if (item != null) {
                        item.ToXml(sbXml, "SW-CALPRM-REF");
                    }
                    SW_CALPRM_REF_SYSCONDType item1 = obj as SW_CALPRM_REF_SYSCONDType;
                    if (item1 != null) {
                        item1.ToXml(sbXml, "SW-CALPRM-REF-SYSCOND");
                    }
                }
            }
    
            sbXml.WriteEndTag(sTag);  // Write XmlText.OpenTagEndSlash + sTag + XmlText.TagClose;
        }
    
    
        public static SW_CALPRM_REFSType FromXml(String sXml) {
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SW-CALPRM-REFSType", false)) {
                bool isSelfEnding;                 
                return FromXmlInner(scanner, out isSelfEnding);
            }
        }
    
        internal static SW_CALPRM_REFSType FromXmlInner(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_CALPRM_REFSType resultObject = new SW_CALPRM_REFSType();
            bool existsS = false;
            bool existsSI = false;
            bool existsT = false;
            bool existsVIEW = false;
            for(;;) {
                s.SkipInterElementWhitespace();
    
                s.RequireNChars(5);  // strlen("S") + 3 + 1
                s.currName = "S";
                if(s.start[s.index+0]==83 &&  //  S
                    s.start[s.index+1]==61     //  =
                ) {
                    s.index+=2;
                    // Get Simple 'Attribute' element
                    if(existsS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "S", s.sXml);  //  <xs:element name="S" ...>
                    resultObject.m_S = s.ScanStringToAttributeClosingQuote();
    
                    existsS = true;
                }
    
                else {
                    s.currName = "SI";
                    if(s.start[s.index+0]==83 &&  //  S
                        s.start[s.index+1]==73 &&  //  I
                        s.start[s.index+2]==61     //  =
                    ) {
                        s.index+=3;
                        // Get Simple 'Attribute' element
                        if(existsSI) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "SI", s.sXml);  //  <xs:element name="SI" ...>
                        resultObject.m_SI = s.ScanStringToAttributeClosingQuote();
    
                        existsSI = true;
                    }
    
                    else {
                        s.currName = "T";
                        if(s.start[s.index+0]==84 &&  //  T
                            s.start[s.index+1]==61     //  =
                        ) {
                            s.index+=2;
                            // Get Simple 'Attribute' element
                            if(existsT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "T", s.sXml);  //  <xs:element name="T" ...>
                            resultObject.m_T = s.ScanStringToAttributeClosingQuote();
    
                            existsT = true;
                        }
    
                        else {
                            s.currName = "VIEW";
                            if(s.start[s.index+0]==86 &&  //  V
                                s.start[s.index+1]==73 &&  //  I
                                s.start[s.index+2]==69 &&  //  E
                                s.start[s.index+3]==87 &&  //  W
                                s.start[s.index+4]==61     //  =
                            ) {
                                s.index+=5;
                                // Get Simple 'Attribute' element
                                if(existsVIEW) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "VIEW", s.sXml);  //  <xs:element name="VIEW" ...>
                                resultObject.m_VIEW = s.ScanStringToAttributeClosingQuote();
    
                                existsVIEW = true;
                            }
    
                            else {
                                if(s.start[s.index+0]==62 ||  //  >
                                    (s.start[s.index+0]==47 &&  //  /
                                    s.start[s.index+1]==62)     //  >
                                ) {
                                    // No more attributes.
                                    break;
                                }
    
                                // Not a used attribute, but valid allways when parsing.
                                s.ScanUnusedAttribute_Quick();
                            }
                        }
                    }
                }
            }
            s.currName=null;
            bScanEndTag = true;
    
            if(s.start[s.index] == 62) {   // >
                ++s.index;
            }
            else {
                bScanEndTag = s.ScanNoMoreAttributes();
            }
            if(bScanEndTag) {
                for(;;) {
                    s.SkipInterElementWhitespace();
    
                    // Complex ChoiceArray "Choice" 
                    Object objChoice = null;
    
                    s.NameStackPush("SW-CALPRM-REF");
                    s.RequireNChars(15);  // strlen("SW-CALPRM-REF") + 3 + 1
                    if(s.start[s.index+0]==60 && //  <
                        s.start[s.index+1]==83 && //  SW-CALPRM-REF
                        s.start[s.index+2]==87 && 
                        s.start[s.index+3]==45 && 
                        s.start[s.index+4]==67 && 
                        s.start[s.index+5]==65 && 
                        s.start[s.index+6]==76 && 
                        s.start[s.index+7]==80 && 
                        s.start[s.index+8]==82 && 
                        s.start[s.index+9]==77 && 
                        s.start[s.index+10]==45 && 
                        s.start[s.index+11]==82 && 
                        s.start[s.index+12]==69 && 
                        s.start[s.index+13]==70  && 
                        s.IsNameEnd(14)
                    ) {
                        s.index+=14;
                        {
                        if(objChoice != null) {
                            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleChoices, "SW-CALPRM-REF", s.sXml);
                        }
                        bool isSelfEnding2;
                        objChoice = SW_CALPRM_REFType.FromXmlInner(s, out isSelfEnding2);  // <xs:element name="SW-CALPRM-REF" type="SW-CALPRM-REFType"/>
                        if(isSelfEnding2) {
                            s.RequireNChars(16);  // strlen("SW-CALPRM-REF") + 3 + 2
                            if(s.start[s.index+0]!=60 ||  //  <
                                s.start[s.index+1]!=47 ||  //  /
                                s.start[s.index+2]!=83 ||  //  SW-CALPRM-REF
                                s.start[s.index+3]!=87 || 
                                s.start[s.index+4]!=45 || 
                                s.start[s.index+5]!=67 || 
                                s.start[s.index+6]!=65 || 
                                s.start[s.index+7]!=76 || 
                                s.start[s.index+8]!=80 || 
                                s.start[s.index+9]!=82 || 
                                s.start[s.index+10]!=77 || 
                                s.start[s.index+11]!=45 || 
                                s.start[s.index+12]!=82 || 
                                s.start[s.index+13]!=69 || 
                                s.start[s.index+14]!=70
                            ) {
                                s.ScanForMissingCloseTag("SW-CALPRM-REF");
                            }
                            s.index+=15;
                            if(s.start[s.index] == 62) {   // >
                                ++s.index;
                            }
                            else {
                                s.ScanCloseGtEater();
                            }
                        }
                        }
                    }
                    s.NameStackPop();
                    if(objChoice==null) {
                        s.NameStackPush("SW-CALPRM-REF-SYSCOND");
                        s.RequireNChars(23);  // strlen("SW-CALPRM-REF-SYSCOND") + 3 + 1
                        if(s.start[s.index+0]==60 && //  <
                            s.start[s.index+1]==83 && //  SW-CALPRM-REF-SYSCOND
                            s.start[s.index+2]==87 && 
                            s.start[s.index+3]==45 && 
                            s.start[s.index+4]==67 && 
                            s.start[s.index+5]==65 && 
                            s.start[s.index+6]==76 && 
                            s.start[s.index+7]==80 && 
                            s.start[s.index+8]==82 && 
                            s.start[s.index+9]==77 && 
                            s.start[s.index+10]==45 && 
                            s.start[s.index+11]==82 && 
                            s.start[s.index+12]==69 && 
                            s.start[s.index+13]==70 && 
                            s.start[s.index+14]==45 && 
                            s.start[s.index+15]==83 && 
                            s.start[s.index+16]==89 && 
                            s.start[s.index+17]==83 && 
                            s.start[s.index+18]==67 && 
                            s.start[s.index+19]==79 && 
                            s.start[s.index+20]==78 && 
                            s.start[s.index+21]==68  && 
                            s.IsNameEnd(22)
                        ) {
                            s.index+=22;
                            {
                            if(objChoice != null) {
                                throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleChoices, "SW-CALPRM-REF-SYSCOND", s.sXml);
                            }
                            bool isSelfEnding3;
                            objChoice = SW_CALPRM_REF_SYSCONDType.FromXmlInner(s, out isSelfEnding3);  // <xs:element name="SW-CALPRM-REF-SYSCOND" type="SW-CALPRM-REF-SYSCONDType"/>
                            if(isSelfEnding3) {
                                s.RequireNChars(24);  // strlen("SW-CALPRM-REF-SYSCOND") + 3 + 2
                                if(s.start[s.index+0]!=60 ||  //  <
                                    s.start[s.index+1]!=47 ||  //  /
                                    s.start[s.index+2]!=83 ||  //  SW-CALPRM-REF-SYSCOND
                                    s.start[s.index+3]!=87 || 
                                    s.start[s.index+4]!=45 || 
                                    s.start[s.index+5]!=67 || 
                                    s.start[s.index+6]!=65 || 
                                    s.start[s.index+7]!=76 || 
                                    s.start[s.index+8]!=80 || 
                                    s.start[s.index+9]!=82 || 
                                    s.start[s.index+10]!=77 || 
                                    s.start[s.index+11]!=45 || 
                                    s.start[s.index+12]!=82 || 
                                    s.start[s.index+13]!=69 || 
                                    s.start[s.index+14]!=70 || 
                                    s.start[s.index+15]!=45 || 
                                    s.start[s.index+16]!=83 || 
                                    s.start[s.index+17]!=89 || 
                                    s.start[s.index+18]!=83 || 
                                    s.start[s.index+19]!=67 || 
                                    s.start[s.index+20]!=79 || 
                                    s.start[s.index+21]!=78 || 
                                    s.start[s.index+22]!=68
                                ) {
                                    s.ScanForMissingCloseTag("SW-CALPRM-REF-SYSCOND");
                                }
                                s.index+=23;
                                if(s.start[s.index] == 62) {   // >
                                    ++s.index;
                                }
                                else {
                                    s.ScanCloseGtEater();
                                }
                            }
                            }
                        }
                        s.NameStackPop();
                    }
                    if(objChoice == null) break;
    
                    if(resultObject.m_Choice == null) {
                        resultObject.m_Choice = new List<Object>();
                    }
                    resultObject.m_Choice.Add(objChoice);
                }
                if(resultObject.m_Choice != null) {
                    resultObject.m_Choice.TrimExcess();
                }
                s.SkipInterElementWhitespace();
            }
            else {
                s.SkipInterElementWhitespace();
            }
            return resultObject;
        }
    }
    
    public unsafe class SW_CALPRMSType {
    
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
    
        protected List<SW_CALPRMType> m_SW_CALPRM;
    
    
        public String S {
            get { return m_S; }
            set { m_S = value; }
        }
    
        public String SI {
            get { return m_SI; }
            set { m_SI = value; }
        }
    
        public String T {
            get { return m_T; }
            set { m_T = value; }
        }
    
        public String VIEW {
            get { return m_VIEW; }
            set { m_VIEW = value; }
        }
    
        public List<SW_CALPRMType> SW_CALPRM {
            get { return m_SW_CALPRM; }
            set { m_SW_CALPRM = value; }
        }
    
    
        /// <summary>
        /// Serialize an instance of SW_CALPRMSType to XML.
        /// </summary>
        /// <param name="sbXml">The XmlStreamWriter to write the XML to.</param>
        /// <param name="sTag">The name to use for the outermost tag.</param>
        public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag) {
    
            ToXmlInner(sbXml, sTag);
            sbXml.Write('\r', '\n');        // Write XmlText.CrLf;
        }
    
        internal void ToXmlInner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag) {
            int stringSize =
                5+sTag.Length+  // "<" + sTag + " "
                5+(m_S!=null ? m_S.Length*8 : 0)+  // "S" + "=\"" + m_S (may expand)+ "\" "
                6+(m_SI!=null ? m_SI.Length*8 : 0)+  // "SI" + "=\"" + m_SI (may expand)+ "\" "
                5+(m_T!=null ? m_T.Length*8 : 0)+  // "T" + "=\"" + m_T (may expand)+ "\" "
                8+(m_VIEW!=null ? m_VIEW.Length*8 : 0)+  // "VIEW" + "=\"" + m_VIEW (may expand)+ "\""
            0;
            sbXml.EnsureSpace((uint)stringSize);
            
    
            sbXml.Write('<');
            sbXml.Write(sTag);
            if (m_S != null) {
                sbXml.Write(" S=\"");
                sbXml.WriteEscaped(m_S);  // string is UTF16.
                sbXml.Write('\"');
            }
            if (m_SI != null) {
                sbXml.Write(" SI=\"");
                sbXml.WriteEscaped(m_SI);  // string is UTF16.
                sbXml.Write('\"');
            }
            if (m_T != null) {
                sbXml.Write(" T=\"");
                sbXml.WriteEscaped(m_T);  // string is UTF16.
                sbXml.Write('\"');
            }
            if (m_VIEW != null) {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteEscaped(m_VIEW);  // string is UTF16.
                sbXml.Write('\"');
            }
            sbXml.Write('>', '\r', '\n');        // Write XmlText.CloseTagClose + XmltText.CrLf;
    
            if (m_SW_CALPRM != null) {
                foreach (SW_CALPRMType item in m_SW_CALPRM) {
                    if (item != null) {
                        item.ToXml(sbXml, "SW-CALPRM");
                    }
                }
            }
    
            sbXml.WriteEndTag(sTag);  // Write XmlText.OpenTagEndSlash + sTag + XmlText.TagClose;
        }
    
    
        public static SW_CALPRMSType FromXml(String sXml) {
            using (var scanner = new global::Native.XmlStreamScanner(sXml, "SW-CALPRMSType", false)) {
                bool isSelfEnding;                 
                return FromXmlInner(scanner, out isSelfEnding);
            }
        }
    
        internal static SW_CALPRMSType FromXmlInner(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
            SW_CALPRMSType resultObject = new SW_CALPRMSType();
            bool existsS = false;
            bool existsSI = false;
            bool existsT = false;
            bool existsVIEW = false;
            for(;;) {
                s.SkipInterElementWhitespace();
    
                s.RequireNChars(5);  // strlen("S") + 3 + 1
                s.currName = "S";
                if(s.start[s.index+0]==83 &&  //  S
                    s.start[s.index+1]==61     //  =
                ) {
                    s.index+=2;
                    // Get Simple 'Attribute' element
                    if(existsS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "S", s.sXml);  //  <xs:element name="S" ...>
                    resultObject.m_S = s.ScanStringToAttributeClosingQuote();
    
                    existsS = true;
                }
    
                else {
                    s.currName = "SI";
                    if(s.start[s.index+0]==83 &&  //  S
                        s.start[s.index+1]==73 &&  //  I
                        s.start[s.index+2]==61     //  =
                    ) {
                        s.index+=3;
                        // Get Simple 'Attribute' element
                        if(existsSI) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "SI", s.sXml);  //  <xs:element name="SI" ...>
                        resultObject.m_SI = s.ScanStringToAttributeClosingQuote();
    
                        existsSI = true;
                    }
    
                    else {
                        s.currName = "T";
                        if(s.start[s.index+0]==84 &&  //  T
                            s.start[s.index+1]==61     //  =
                        ) {
                            s.index+=2;
                            // Get Simple 'Attribute' element
                            if(existsT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "T", s.sXml);  //  <xs:element name="T" ...>
                            resultObject.m_T = s.ScanStringToAttributeClosingQuote();
    
                            existsT = true;
                        }
    
                        else {
                            s.currName = "VIEW";
                            if(s.start[s.index+0]==86 &&  //  V
                                s.start[s.index+1]==73 &&  //  I
                                s.start[s.index+2]==69 &&  //  E
                                s.start[s.index+3]==87 &&  //  W
                                s.start[s.index+4]==61     //  =
                            ) {
                                s.index+=5;
                                // Get Simple 'Attribute' element
                                if(existsVIEW) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicatedElement, "VIEW", s.sXml);  //  <xs:element name="VIEW" ...>
                                resultObject.m_VIEW = s.ScanStringToAttributeClosingQuote();
    
                                existsVIEW = true;
                            }
    
                            else {
                                if(s.start[s.index+0]==62 ||  //  >
                                    (s.start[s.index+0]==47 &&  //  /
                                    s.start[s.index+1]==62)     //  >
                                ) {
                                    // No more attributes.
                                    break;
                                }
    
                                // Not a used attribute, but valid allways when parsing.
                                s.ScanUnusedAttribute_Quick();
                            }
                        }
                    }
                }
            }
            s.currName=null;
            bScanEndTag = true;
    
            if(s.start[s.index] == 62) {   // >
                ++s.index;
            }
            else {
                bScanEndTag = s.ScanNoMoreAttributes();
            }
            if(bScanEndTag) {
                s.NameStackPush("SW-CALPRM");
                for(;;) {
                    s.SkipInterElementWhitespace();
    
                    s.RequireNChars(11);  // strlen("SW-CALPRM") + 3 + 1
                    if(s.start[s.index+0]!=60 || //  <
                        s.start[s.index+1]!=83 || //  SW-CALPRM
                        s.start[s.index+2]!=87 || 
                        s.start[s.index+3]!=45 || 
                        s.start[s.index+4]!=67 || 
                        s.start[s.index+5]!=65 || 
                        s.start[s.index+6]!=76 || 
                        s.start[s.index+7]!=80 || 
                        s.start[s.index+8]!=82 || 
                        s.start[s.index+9]!=77 || 
                        !s.IsNameEnd(10)
                    ) break;
                    s.index+=10;
                    {
                    if(resultObject.m_SW_CALPRM == null) {
                        resultObject.m_SW_CALPRM = new List<SW_CALPRMType>();
                    }
                    resultObject.m_SW_CALPRM.Add(SW_CALPRMType.FromXmlInner(s, out bool isSelfEnding3));  // <xs:element name="SW-CALPRM" type="SW-CALPRMType" minOccurs="1" maxOccurs="unbounded"/>
                    if(isSelfEnding3) {
                        s.RequireNChars(12);  // strlen("SW-CALPRM") + 3 + 2
                        if(s.start[s.index+0]!=60 ||  //  <
                            s.start[s.index+1]!=47 ||  //  /
                            s.start[s.index+2]!=83 ||  //  SW-CALPRM
                            s.start[s.index+3]!=87 || 
                            s.start[s.index+4]!=45 || 
                            s.start[s.index+5]!=67 || 
                            s.start[s.index+6]!=65 || 
                            s.start[s.index+7]!=76 || 
                            s.start[s.index+8]!=80 || 
                            s.start[s.index+9]!=82 || 
                            s.start[s.index+10]!=77
                        ) {
                            s.ScanForMissingCloseTag("SW-CALPRM");
                        }
                        s.index+=11;
                        if(s.start[s.index] == 62) {   // >
                            ++s.index;
                        }
                        else {
                            s.ScanCloseGtEater();
                        }
                    }
                    }
                }
                if(resultObject.m_SW_CALPRM != null) {
                    resultObject.m_SW_CALPRM.TrimExcess();
                }
                s.NameStackPop();
                s.SkipInterElementWhitespace();
            }
            else {
                s.SkipInterElementWhitespace();
            }
            return resultObject;
        }
    }
}
