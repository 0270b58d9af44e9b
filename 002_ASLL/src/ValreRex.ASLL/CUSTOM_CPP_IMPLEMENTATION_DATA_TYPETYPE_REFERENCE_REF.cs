using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
    /// <remarks/>
    public partial class CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF : ARRefBase {
        
        /// <remarks/>
        protected CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM m_DEST;
        
        /// <remarks/>
        public CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM DEST {
            get {
                return this.m_DEST;
            }
            set {
                this.m_DEST = value;
            }
        }
        
        /// <remarks/>
        protected string m_Value;

        /// <remarks/>
        public string Value {
            get {
                return this.m_Value;
            }
            set {
                this.m_Value = value;
            }
        }
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
            #if DEBUG
            System.Diagnostics.Debug.WriteLine(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + ' ' + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            #endif
            
            // Delegates to the workhorse method and ends the element with a line break
            ToXmlFast(sbXml, sTag, sType);
            sbXml.AppendString("\r\n");
        }

        internal void ToXmlFast(XmlStreamWriter sbXml, string sTag, string sType) {
            int iTotal = 5 +
                         sTag.Length + 
                         8 + 
                         35 + 
                         5 + 
                         ((null != (Object)m_S) ? (m_S.Length * 8 + 1) : 0) + 
                         5 + 
                         ((null != (Object)m_T) ? (m_T.Length * 8 + 1) : 0) + 
                         8 + 
                         ((null != (Object)m_BASE) ? (m_BASE.Length * 8 + 1) : 0) + 
                         19 + 
                         ((null != (Object)m_BLUEPRINT_VALUE) ? (m_BLUEPRINT_VALUE.Length * 8 + 1) : 0) + 
                         9 + 
                         ((null != (Object)m_INDEX) ? (m_INDEX.Length * 8 + 1) : 0) + 
                         53 + 
                         12;
                
            sbXml.EnsureCapacity((uint)iTotal);
            
            sbXml.AppendChar('<');
            sbXml.AppendString(sTag);
            if (sType != "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF"){
                sbXml.AppendString(" xsi:type=\"CUSTOM-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF\"");
            }
            sbXml.AppendString(" DEST=\"");
            if ((int)m_DEST < 3) {
                sbXml.AppendRawUnicodeString(ValreRex.ASLL.__ASLL.EnumTextValues_CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM[(int)m_DEST]);
    
            }
            sbXml.AppendChar('"');

            if (null != (Object)m_S ) {
                sbXml.AppendString(" S=\"");
                sbXml.AppendString(m_S);
                sbXml.AppendChar('"');
            }

            if (null != (Object)m_T ) {
                sbXml.AppendString(" T=\"");
                sbXml.AppendString(m_T);
                sbXml.AppendChar('"');
            }

            if (null != (Object)m_BASE ) {
                sbXml.AppendString(" BASE=\"");
                sbXml.AppendString(m_BASE);
                sbXml.AppendChar('"');
            }

            if (null != (Object)m_BLUEPRINT_VALUE ) {
                sbXml.AppendString(" BLUEPRINT-VALUE=\"");
                sbXml.AppendString(m_BLUEPRINT_VALUE);
                sbXml.AppendChar('"');
            }

            if (null != (Object)m_INDEX ) {
                sbXml.AppendString(" INDEX=\"");
                sbXml.AppendString(m_INDEX);
                sbXml.AppendChar('"');
            }

            sbXml.AppendChar('>');
            if (null != (Object)this.m_Value) {
                sbXml.AppendString(this.m_Value);
            }

            sbXml.AppendString("</");
            sbXml.AppendString(sTag);
            sbXml.AppendChar('>');
        }
        
#region FromXml Methods

        /// <remarks/>
        public new static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF FromXml(string sXml) {
            #if DEBUG
            System.Diagnostics.Debug.WriteLine(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name + ' ' + System.Reflection.MethodInfo.GetCurrentMethod().Name);
            #endif
            
            bool bParentScansEndTag;
            using (var scan = new XmlScan(sXml, "TYPE-REFERENCE-REF", false)) {
                return FromXmlFast(scan, out bParentScansEndTag);
            }
        }

        // This function is the workhorse function generated to create CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF 
        // objects from XML. Each attribute name is matched in an open coded fashion by
        // comparing the characters in the scan buffer against constants.
        internal unsafe static CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF FromXmlFast(XmlScan scan, out bool bScanEndTag) {

            CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF me = new CUSTOM_CPP_IMPLEMENTATION_DATA_TYPETYPE_REFERENCE_REF();

            Boolean bSeen_DEST = false;
            Boolean bSeen_S = false;
            Boolean bSeen_T = false;
            Boolean bSeen_BASE = false;
            Boolean bSeen_BLUEPRINT_VALUE = false;
            Boolean bSeen_INDEX = false;

            while (true) {  // until break out of loop
                scan.EatLeadingSpace();

                scan.EnsureRoomInScanBuffer(16);
                scan.ContextHintString = "DEST";
                
                if(((*(ushort*)(scan.pScanBufferCurPosn + (  + 1) * 2)==69)) &&
                    ((((*(ulong*)(scan.pScanBufferCurPosn + (  + 0) * 2) - 
                     (ulong) (23644254530502724 )) | 
                     (((ulong)*(ushort*) (scan.pScanBufferCurPosn + (  + 4) * 2) - 
                     61))) == 0) 
                    ) )
                {
                    scan.BufferPosn +=  5;

                    if(bSeen_DEST) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag_s, "DEST");
                    me.m_DEST = (CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM) scan.TryReadAttribute_Enum_Names( __ASLL.EnumTextValues_CPP_IMPLEMENTATION_DATA_TYPE__SUBTYPES_ENUM);
                    bSeen_DEST = true;
                    continue;
                }

                scan.ContextHintString = "S";
                if(((*(uint*)(scan.pScanBufferCurPosn + (  + 0) * 2) == 3997779))  ) {
                   
                    scan.BufferPosn += 2;

                    if(bSeen_S) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag_s, "S");
                    me.m_S = (string) scan.TryReadAttribute_String();
                    bSeen_S = true;
                    continue;
                }

                scan.ContextHintString = "T";
                if(((*(uint*)(scan.pScanBufferCurPosn + (  + 0) * 2) == 3997780))  ) {
                   
                    scan.BufferPosn += 2;

                    if(bSeen_T) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag_s, "T");
                    me.m_T = (string) scan.TryReadAttribute_String();
                    bSeen_T = true;
                    continue;
                }

                scan.ContextHintString = "BASE";
                if(((*(ushort*)(scan.pScanBufferCurPosn + (  + 1) * 2)==65)) &&
                    ((((*(ulong*)(scan.pScanBufferCurPosn + (  + 0) * 2) - 
                     (ulong) (19422129879580738 )) | 
                     (((ulong)*(ushort*) (scan.pScanBufferCurPosn + (  + 4) * 2) - 
                     61))) == 0) 
                    ) )
                {
                    scan.BufferPosn +=  5;

                    if(bSeen_BASE) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag_s, "BASE");
                    me.m_BASE = (string) scan.TryReadAttribute_String();
                    bSeen_BASE = true;
                    continue;
                }

                scan.ContextHintString = "BLUEPRINT-VALUE";
                if(((*(ushort*)(scan.pScanBufferCurPosn + (  + 1) * 2)==76)) &&
                    ((((*(ulong*)(scan.pScanBufferCurPosn + (  + 0) * 2) - 
                     (ulong) (19422138470236226 )) | 
                     (((ulong)*(ulong*) (scan.pScanBufferCurPosn + (  + 4) * 2) - 
                     (ulong) (21955361721417808 )) | 
                     (((ulong)*(ulong*) (scan.pScanBufferCurPosn + (  + 8) * 2) - 
                     (ulong) (18296242856329300 )) | 
                     (((ulong)*(ulong*) (scan.pScanBufferCurPosn + (  + 12) * 2) - 
                     (ulong) (17170269937664076 )))))) == 0) 
                    ) )
                {
                    scan.BufferPosn +=  16;

                    if(bSeen_BLUEPRINT_VALUE) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag_s, "BLUEPRINT-VALUE");
                    me.m_BLUEPRINT_VALUE = (string) scan.TryReadAttribute_String();
                    bSeen_BLUEPRINT_VALUE = true;
                    continue;
                }

                scan.ContextHintString = "INDEX";
                if(((*(ushort*)(scan.pScanBufferCurPosn + (  + 1) * 2)==78)) &&
                    ((((*(ulong*)(scan.pScanBufferCurPosn + (  + 0) * 2) - 
                     (ulong) (19422065455923273 )) | 
                     (((uint) *(uint*)(scan.pScanBufferCurPosn + (  + 4) * 2) - 
                     3997784)) ) == 0) 
                    ))
                {
                    scan.BufferPosn +=  6;

                    if(bSeen_INDEX) throw new XmlScanException(ValreRex.Xml.Helper.Error.DuplicateTag_s, "INDEX");
                    me.m_INDEX = (string) scan.TryReadAttribute_String();
                    bSeen_INDEX = true;
                    continue;
                }

                // This code is generated to detect if the current char in the scan
                // buffer is '>' or the start of '/>'. '/>' is treated as end of tag without contents.

                if ((*(ushort*)(scan.pScanBufferCurPosn + (  + 0) * 2) == '>') || (*(ushort*)(scan.pScanBufferCurPosn + (  + 0) * 2) == '/' && (*(ushort*)(scan.pScanBufferCurPosn + (  + 1) * 2) == '>'))){
                    break;
                }

                // Be sure to consume the errors
                scan.UnknownAttributeError();
                
            } // End of While

            scan.ContextHintString = null;

            if(!bSeen_DEST) {
                throw new XmlScanException(ValreRex.Xml.Helper.Error.MissingMandatoryTag_s, 
                    "CUSTOM-CPP-IMPLEMENTATION-DATA-TYPETYPE-REFERENCE-REF");
            }
            
            // The current char should be '>' or '/' and next char '>'.
            
            // Set up the defaults of the close conditions 
            
            bScanEndTag =  true;

            // If we are now at a '>' which is an open tag, we can continue scanning after eating it.            
            if(*(ushort*)(scan.pScanBufferCurPosn + (  + 0) * 2) == '>') {
                scan.BufferPosn++;
            }
            // else we hit the special case '/' '>'.  Here we just indicate this object is complete,
            else {
                bScanEndTag = scan.TryReadEmptyTagEnd();
            }
            
            // If the expectation is that the close of this element will be found in the input stream
            // then we process the contents up until and including the closing tag
            if(bScanEndTag)
            {
               string FromXml_sCloseTag = scan.TryReadCommonDataContentString();
               me.m_Value = FromXml_sCloseTag + scan.TryReadTagString_Value();
    
                // Be sure to eat the trailing '>' and any white space
                scan.EatLeadingSpace();
            }
            else {
                scan.EatLeadingSpace();
            }

            return me;
        }
#endregion

    }
}
