using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_CALPRM_REFType;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;



namespace ValreRex.MDXLL
{
    public class SW_CALPRM_REFType
    {
        public string BASE
        {
            get
            {
                return m_BASE;
            }
            set
            {
                m_BASE = value;
                
            }
        }
    
        public DEST DEST
        {
            get
            {
                return m_DEST;
            }
            set
            {
                m_DEST = value;
                m_DESTSpecified = true;
                
            }
        }
    
        public bool DESTSpecified
        {
            get
            {
                return m_DESTSpecified;
            }
            set
            {
                m_DESTSpecified = value;
                
            }
        }
    
        public string F_ID_CLASS
        {
            get
            {
                return m_F_ID_CLASS;
            }
            set
            {
                m_F_ID_CLASS = value;
                
            }
        }
    
        public string ID_REF
        {
            get
            {
                return m_ID_REF;
            }
            set
            {
                m_ID_REF = value;
                
            }
        }
    
        public string S
        {
            get
            {
                return m_S;
            }
            set
            {
                m_S = value;
                
            }
        }
    
        public string SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI = value;
                
            }
        }
    
        public string T
        {
            get
            {
                return m_T;
            }
            set
            {
                m_T = value;
                
            }
        }
    
        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                m_VIEW = value;
                
            }
        }
    
        public string Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
                
            }
        }
    
    
        protected string m_BASE;
        protected DEST m_DEST;
        protected bool m_DESTSpecified;
        protected string m_F_ID_CLASS = "SW-CALPRM";
        protected string m_ID_REF;
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected string m_Value;
    
        
        #region Serializing
    
        // Writes this instance to an XmlStreamWriter.
        // sTag is the tag name to be written.
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {    	
            Startup.EnsureInitialized();
            ToXmlInt(sbXml, sTag);
            
            // separate from next object, because XmlHelper does this as well,
            // in this case, CR LF are a must
            sbXml.Write('\r', '\n');
        }
        
        // Writes this instance to an XmlStreamWriter.
        // sTag is the tag name to be written.
        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {    
                int iTotalLen = 5 + sTag.Length;
                iTotalLen += 8 + (m_BASE != null ? m_BASE.Length * 8 : 0);	// <others><string comment>BASE</string comment></others>
                
                //	Pre-allocate precise number of bytes in buffer, to speedup things
                iTotalLen += 8 + 12 + 14 + (m_F_ID_CLASS != null ? m_F_ID_CLASS.Length * 8 : 0); //"SW-CALPRM"
                iTotalLen += 10 + (m_ID_REF != null ? m_ID_REF.Length * 8 : 0);	// <others><string comment>ID-REF</string comment></others>
                iTotalLen += 5 + (m_S != null ? m_S.Length * 8 : 0);	// <others><string comment>S</string comment></others>
                iTotalLen += 6 + (m_SI != null ? m_SI.Length * 8 : 0);	// <others><string comment>SI</string comment></others>
                iTotalLen += 5 + (m_T != null ? m_T.Length * 8 : 0);	// <others><string comment>T</string comment></others>
                iTotalLen += 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);	// <others><string comment>VIEW</string comment></others>
                sbXml.AddBufferLength((uint)iTotalLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            if (this.m_BASE != null)
            {
                sbXml.Write(" BASE=\"");
                sbXml.WriteXml(this.m_BASE);
                sbXml.Write('\"');
            }
            if (this.DESTSpecified)
            {
                sbXml.Write(" DEST=\"");
                if ((int)this.m_DEST < EnumTables.DEST.Length)
                {
                    sbXml.WriteFast(EnumTables.DEST[(int)this.m_DEST]);
                }
                
                sbXml.Write('\"');
            }
            if (this.m_F_ID_CLASS != null)
            {
            	sbXml.Write(" F-ID-CLASS=\"");
            	sbXml.WriteXml(this.m_F_ID_CLASS);
            	sbXml.Write('\"');
            }
            if (this.m_ID_REF != null)
            {
                sbXml.Write(" ID-REF=\"");
                sbXml.WriteXml(this.m_ID_REF);
                sbXml.Write('\"');
            }
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_SI != null)
            {
                sbXml.Write(" SI=\"");
                sbXml.WriteXml(this.m_SI);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(this.m_T);
                sbXml.Write('\"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteXml(this.m_VIEW);
                sbXml.Write('\"');
            }
            sbXml.Write('>');

            if (this.Value != null)
            {
				sbXml.WriteXml(this.m_Value);
            }

            sbXml.WriteEndTag(sTag);
        }
    
        #endregion	//	Serializing
    
    
        #region Deserializing
    
        // Loads an instance of this class from its XML representation
        // which is contained in the string sXml.
        public static SW_CALPRM_REFType FromXml(string sXml)
        {
            Startup.EnsureInitialized();
            using (XmlScan xs = new XmlScan(sXml, "SW-CALPRM-REFType", false))
            {
                return pFromXmlExec(xs, out bool bScanEndTag);
            }
        }
        
        internal static unsafe SW_CALPRM_REFType pFromXmlExec(XmlScan xs, out bool bScanEndTag)
        {
            SW_CALPRM_REFType objValue = new SW_CALPRM_REFType();
            
            bool bFound_BASE = false;
            bool bFound_DEST = false;
            bool bFound_F_ID_CLASS = false;
            bool bFound_ID_REF = false;
            bool bFound_S = false;
            bool bFound_SI = false;
            bool bFound_T = false;
            bool bFound_VIEW = false;
    
            while (true)
            {
                xs.SkipLine();
                xs.AssureSpace(11);
                char* pc = xs.FlatPtrSbXml + xs.Ix;
                
                // Check BASE
                xs.CurrentTagName = "BASE";
                if (pc[0] == 'B' &&
                    *(long*)pc == 0x0045005300410042L &&	// "BASE"
                    pc[4] == '=')
                {
                    xs.Ix += 5;
                    if (bFound_BASE) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_BASE = xs.ScanString();
                    bFound_BASE = true;
                    continue;
                }
                
                // Check DEST
                xs.CurrentTagName = "DEST";
                if (pc[0] == 'D' &&
                    *(long*)pc == 0x0054005300450044L &&	// "DEST"
                    pc[4] == '=')
                {
                    xs.Ix += 5;
                    if (bFound_DEST) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_DEST = (DEST)xs.ScanEnum(EnumTables.DEST);
                    objValue.m_DESTSpecified = true;
                    bFound_DEST = true;
                    continue;
                }
                
                // Check F_ID_CLASS
                xs.CurrentTagName = "F-ID-CLASS";
                if (pc[0] == 'F' &&
                    *(long*)pc == 0x00440049002D0046L &&	// "F-ID"
                    *(long*)(pc + 4) == 0x0041004C0043002DL &&	// "-CLA"
                    *(uint*)(pc + 8) == 0x00530053u &&	// "SS"
                    pc[10] == '=')
                {
                    xs.Ix += 5 + 6;
                    if (bFound_F_ID_CLASS) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_F_ID_CLASS = xs.ScanString();
                    bFound_F_ID_CLASS = true;
                    continue;
                }
                
                // Check ID_REF
                xs.CurrentTagName = "ID-REF";
                if (pc[0] == 'I' &&
                    *(long*)pc == 0x0052002D00440049L &&	// "ID-R"
                    *(uint*)(pc + 4) == 0x00460045u &&	// "EF"
                    pc[6] == '=')
                {
                    xs.Ix += 7;
                    if (bFound_ID_REF) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_ID_REF = xs.ScanString();
                    bFound_ID_REF = true;
                    continue;
                }
                
                // Check S
                xs.CurrentTagName = "S";
                if (*(uint*)pc == 0x003D0053u)	// "S="
                {
                    xs.Ix += 2;
                    if (bFound_S) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_S = xs.ScanString();
                    bFound_S = true;
                    continue;
                }
                
                // Check SI
                xs.CurrentTagName = "SI";
                if (*(uint*)pc == 0x00490053u &&	// "SI"
                    pc[2] == '=')
                {
                    xs.Ix += 3;
                    if (bFound_SI) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_SI = xs.ScanString();
                    bFound_SI = true;
                    continue;
                }
                
                // Check T
                xs.CurrentTagName = "T";
                if (*(uint*)pc == 0x003D0054u)	// "T="
                {
                    xs.Ix += 2;
                    if (bFound_T) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_T = xs.ScanString();
                    bFound_T = true;
                    continue;
                }
                
                // Check VIEW
                xs.CurrentTagName = "VIEW";
                if (pc[0] == 'V' &&
                    *(long*)pc == 0x0057004500490056L &&	// "VIEW"
                    pc[4] == '=')
                {
                    xs.Ix += 5;
                    if (bFound_VIEW) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_VIEW = xs.ScanString();
                    bFound_VIEW = true;
                    continue;
                }
                
                // Check if self-terminating
                if (pc[0] == '>' ||	// true for a tag without attributes, f.e.: "<tag>"
                    (pc[0] == '/' && pc[1] == '>'))	// "/>"
                    break;
                
                xs.ScanAttributeOrError();
            }   //  while (true)
    
            // Value this very tag could have
            xs.CurrentTagName = null;
            bScanEndTag = true;	// true = there is an end-tag
            
            if (xs.FlatPtrSbXml[xs.Ix] == '>')
                ++xs.Ix;    // Jump over '>'
            else
                bScanEndTag = xs.ScanEndOfTagAndIsEnd();
    
            if (bScanEndTag)    // is there an end-tag ?
            {
                string sWk1 = xs.ScanUpperbarredString();
                string sWk2 = sWk1 + xs.ScanTextTillTagOpening();
                objValue.m_Value = sWk2;
                
                xs.SkipLine();
            }
            else
                xs.SkipLine();
            
            return objValue;
        }
    
        #endregion	//	Deserializing
    }
    
    public class SW_AXIS_GROUPEDType
    {
        public string S
        {
            get
            {
                return m_S;
            }
            set
            {
                m_S = value;
                
            }
        }
    
        public string SI
        {
            get
            {
                return m_SI;
            }
            set
            {
                m_SI = value;
                
            }
        }
    
        public string T
        {
            get
            {
                return m_T;
            }
            set
            {
                m_T = value;
                
            }
        }
    
        public string VIEW
        {
            get
            {
                return m_VIEW;
            }
            set
            {
                m_VIEW = value;
                
            }
        }
    
        public SW_CALPRM_REFType SW_CALPRM_REF
        {
            get
            {
                return m_SW_CALPRM_REF;
            }
            set
            {
                m_SW_CALPRM_REF = value;
                
            }
        }
    
        public SW_AXIS_INDEXType SW_AXIS_INDEX
        {
            get
            {
                return m_SW_AXIS_INDEX;
            }
            set
            {
                m_SW_AXIS_INDEX = value;
                
            }
        }
    
    
        protected string m_S;
        protected string m_SI;
        protected string m_T;
        protected string m_VIEW;
        protected SW_CALPRM_REFType m_SW_CALPRM_REF;
        protected SW_AXIS_INDEXType m_SW_AXIS_INDEX;
    
        
        #region Serializing
    
        // Writes this instance to an XmlStreamWriter.
        // sTag is the tag name to be written.
        public void ToXml(XmlStreamWriter sbXml, string sTag)
        {    	
            Startup.EnsureInitialized();
            ToXmlInt(sbXml, sTag);
            
            // separate from next object, because XmlHelper does this as well,
            // in this case, CR LF are a must
            sbXml.Write('\r', '\n');
        }
        
        // Writes this instance to an XmlStreamWriter.
        // sTag is the tag name to be written.
        internal void ToXmlInt(XmlStreamWriter sbXml, string sTag)
        {    
                int iTotalLen = 5 + sTag.Length;
                iTotalLen += 5 + (m_S != null ? m_S.Length * 8 : 0);	// <others><string comment>S</string comment></others>
                iTotalLen += 6 + (m_SI != null ? m_SI.Length * 8 : 0);	// <others><string comment>SI</string comment></others>
                iTotalLen += 5 + (m_T != null ? m_T.Length * 8 : 0);	// <others><string comment>T</string comment></others>
                iTotalLen += 8 + (m_VIEW != null ? m_VIEW.Length * 8 : 0);	// <others><string comment>VIEW</string comment></others>
                sbXml.AddBufferLength((uint)iTotalLen);

            sbXml.Write('<');
            sbXml.Write(sTag);
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(this.m_S);
                sbXml.Write('\"');
            }
            if (this.m_SI != null)
            {
                sbXml.Write(" SI=\"");
                sbXml.WriteXml(this.m_SI);
                sbXml.Write('\"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(this.m_T);
                sbXml.Write('\"');
            }
            if (this.m_VIEW != null)
            {
                sbXml.Write(" VIEW=\"");
                sbXml.WriteXml(this.m_VIEW);
                sbXml.Write('\"');
            }
            sbXml.Write('>', '\r', '\n');
            if (this.m_SW_CALPRM_REF != null)
            {
                this.m_SW_CALPRM_REF.ToXml(sbXml, "SW-CALPRM-REF");
            }
            if (this.m_SW_AXIS_INDEX != null)
            {
                this.m_SW_AXIS_INDEX.ToXml(sbXml, "SW-AXIS-INDEX");
            }
            sbXml.WriteEndTag(sTag);
        }
    
        #endregion	//	Serializing
    
    
        #region Deserializing
    
        // Loads an instance of this class from its XML representation
        // which is contained in the string sXml.
        public static SW_AXIS_GROUPEDType FromXml(string sXml)
        {
            Startup.EnsureInitialized();
            using (XmlScan xs = new XmlScan(sXml, "SW-AXIS-GROUPEDType", false))
            {
                return pFromXmlExec(xs, out bool bScanEndTag);
            }
        }
        
        internal static unsafe SW_AXIS_GROUPEDType pFromXmlExec(XmlScan xs, out bool bScanEndTag)
        {
            SW_AXIS_GROUPEDType objValue = new SW_AXIS_GROUPEDType();
            
            bool bFound_S = false;
            bool bFound_SI = false;
            bool bFound_T = false;
            bool bFound_VIEW = false;
    
            while (true)
            {
                xs.SkipLine();
                
                xs.AssureSpace(5);
                char* pc = xs.FlatPtrSbXml + xs.Ix;
    
                // Check S
                xs.CurrentTagName = "S";
                if (*(uint*)pc == 0x003D0053u)	// "S="
                {
                    xs.Ix += 2;
                    if (bFound_S) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_S = xs.ScanString();
                    bFound_S = true;
                    continue;
                }
                
                // Check SI
                xs.CurrentTagName = "SI";
                if (*(uint*)pc == 0x00490053u &&	// "SI"
                    pc[2] == '=')
                {
                    xs.Ix += 3;
                    if (bFound_SI) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_SI = xs.ScanString();
                    bFound_SI = true;
                    continue;
                }
                
                // Check T
                xs.CurrentTagName = "T";
                if (*(uint*)pc == 0x003D0054u)	// "T="
                {
                    xs.Ix += 2;
                    if (bFound_T) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_T = xs.ScanString();
                    bFound_T = true;
                    continue;
                }
                
                // Check VIEW
                xs.CurrentTagName = "VIEW";
                if (pc[0] == 'V' &&
                    *(long*)pc == 0x0057004500490056L &&	// "VIEW"
                    pc[4] == '=')
                {
                    xs.Ix += 5;
                    if (bFound_VIEW) throw new XmlScanException(Error.RequiredEntityDuplicate, xs.CurrentTagName, xs.LineNo);
                    objValue.m_VIEW = xs.ScanString();
                    bFound_VIEW = true;
                    continue;
                }
                
                // Check if self-terminating
                if (pc[0] == '>' ||	// true for a tag without attributes, f.e.: "<tag>"
                    (pc[0] == '/' && pc[1] == '>'))	// "/>"
                    break;
                
                xs.ScanAttributeOrError();
            }   //  while (true)
    
            // Value this very tag could have
            xs.CurrentTagName = null;
            bScanEndTag = true;	// true = there is an end-tag
            
            if (xs.FlatPtrSbXml[xs.Ix] == '>')
                ++xs.Ix;    // Jump over '>'
            else
                bScanEndTag = xs.ScanEndOfTagAndIsEnd();
    
            if (bScanEndTag)    // is there an end-tag ?
            {
                xs.SkipLine();
                ++xs.TagStackIx;
                xs.TagStack[xs.TagStackIx] = "SW-CALPRM-REF";
                xs.AssureSpace(15);
                char* pc = xs.FlatPtrSbXml + xs.Ix;
                if (pc[0] == '<' &&
                    pc[4] == 'C' &&
                    *(long*)(pc + 1) == 0x0043002D00570053L &&	// "SW-C"
                    *(long*)(pc + 5) == 0x00520050004C0041L &&	// "ALPR"
                    *(long*)(pc + 9) == 0x00450052002D004DL &&	// "M-RE"
                    pc[13] == 'F' &&
                    xs.IsValidSyntaxNow(14u))
                {
                    xs.Ix += 14;
                    bool bChildEndTag;
                    objValue.m_SW_CALPRM_REF = SW_CALPRM_REFType.pFromXmlExec(xs, out bChildEndTag);
                    if (bChildEndTag)	// There is an ending tag
                    {
                        xs.AssureSpace(16);
                        pc = xs.FlatPtrSbXml + xs.Ix;
                        if (*(uint*)pc != 0x002F003Cu ||	// "</"
                            *(long*)(pc + 2) != 0x0043002D00570053L ||	// "SW-C"
                            *(long*)(pc + 6) != 0x00520050004C0041L ||	// "ALPR"
                            *(long*)(pc + 10) != 0x00450052002D004DL ||	// "M-RE"
                            pc[14] != 'F')
                        {
                            xs.BadScanOfEndingNamedTag("SW-CALPRM-REF");
                        }
                        xs.Ix += 15;
                        if (xs.FlatPtrSbXml[xs.Ix] == '>')
                            ++xs.Ix;    // Jump over '>'
                        else
                            xs.ScanEndOfTag();
                    }
                }
                else
                {
                    throw new XmlScanException(Error.NoElementBegin, "SW-CALPRM-REF", xs.LineNo);
                }
                --xs.TagStackIx;
                xs.SkipLine();
                ++xs.TagStackIx;
                xs.TagStack[xs.TagStackIx] = "SW-AXIS-INDEX";
                xs.AssureSpace(15);
                pc = xs.FlatPtrSbXml + xs.Ix;
                if (pc[0] == '<' &&
                    pc[4] == 'A' &&
                    *(long*)(pc + 1) == 0x0041002D00570053L &&	// "SW-A"
                    *(long*)(pc + 5) == 0x002D005300490058L &&	// "XIS-"
                    *(long*)(pc + 9) == 0x00450044004E0049L &&	// "INDE"
                    pc[13] == 'X' &&
                    xs.IsValidSyntaxNow(14u))
                {
                    xs.Ix += 14;
                    bool bChildEndTag;
                    objValue.m_SW_AXIS_INDEX = SW_AXIS_INDEXType.pFromXmlExec(xs, out bChildEndTag);
                    if (bChildEndTag)	// There is an ending tag
                    {
                        xs.AssureSpace(16);
                        pc = xs.FlatPtrSbXml + xs.Ix;
                        if (*(uint*)pc != 0x002F003Cu ||	// "</"
                            *(long*)(pc + 2) != 0x0041002D00570053L ||	// "SW-A"
                            *(long*)(pc + 6) != 0x002D005300490058L ||	// "XIS-"
                            *(long*)(pc + 10) != 0x00450044004E0049L ||	// "INDE"
                            pc[14] != 'X')
                        {
                            xs.BadScanOfEndingNamedTag("SW-AXIS-INDEX");
                        }
                        xs.Ix += 15;
                        if (xs.FlatPtrSbXml[xs.Ix] == '>')
                            ++xs.Ix;    // Jump over '>'
                        else
                            xs.ScanEndOfTag();
                    }
                }
                --xs.TagStackIx;
                xs.SkipLine();
            }
            else
                xs.SkipLine();
            
            return objValue;
        }
    
        #endregion	//	Deserializing
    }
}
