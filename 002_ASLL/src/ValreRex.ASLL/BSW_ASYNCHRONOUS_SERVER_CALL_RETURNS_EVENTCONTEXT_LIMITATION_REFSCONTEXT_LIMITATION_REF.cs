/*
 * Writes and reads three element types of an XML dialect: a reference element with a required DEST
 * enum attribute, optional string attributes and text content, and two wrapper elements that each
 * hold a list of child elements. Writing goes through XmlStreamWriter. Each public ToXml runs
 * XmlInitializerAttribute.InitClassXml, emits the element through ToXml2 and appends a CRLF, and
 * the wrappers call each child's ToXml in turn. Reading uses one scanner whose cursor (pData,
 * iPos) is shared by nested calls. A wrapper's FromXml matches a child start tag, hands the same
 * scanner to the child's FromXml, then checks the child's closing bytes before looking for the
 * next child.
 */
using XmlReaderForSchema = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    /// <summary>
    /// The S, T, BASE, BLUEPRINT_VALUE and INDEX string fields used below are not declared in this
    /// class and come from ARRefBase; only DEST and Value belong here.
    /// </summary>
    public class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF:ARRefBase {
        /// <summary>
        /// Required on read: FromXml throws if the element has no DEST attribute. On write, its
        /// integer value is an index into DISTINGUISHED_PARTITION_ENUM_Lookup.List.
        /// </summary>
        protected BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM m_DEST;
        /// <summary>
        /// Text content of the element; stays null after FromXml when ScanEndOfValueTag reports
        /// that there is no content to read.
        /// </summary>
        protected String m_Value;
        public BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM DEST {
            get {
                return m_DEST; 
            }
            set {
                m_DEST = value; 
            }
        }
        public String Value {
            get {
                return m_Value; 
            }
            set {
                m_Value = value; 
            }
        }
        /// <summary>
        /// The trailing CRLF lets the wrapper classes put each child on its own line without
        /// writing separators themselves.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType) {
            XmlInitializerAttribute.InitClassXml(); ToXml2((sbXml), (sTag), (sType));
            sbXml.PushBack('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, String sTag, String sType) {
            // Buffer estimate. Each optional string counts 8 bytes per character to leave room for
            // escaping, and a null string counts 0. Example: with tag CONTEXT-LIMITATION-REF (22
            // characters) and all five optional strings null, the total is
            // 5+22+8+27+5+5+8+19+9+87+12 = 207.
            int nLen = 5+sTag.Length+8+27+5+(m_S==null?0:m_S.Length * 8)+5+(m_T==null?0:m_T.Length * 8)+8+(m_BASE==null?0:m_BASE.Length * 8)+19+(m_BLUEPRINT_VALUE==null?0:m_BLUEPRINT_VALUE.Length * 8)+9+(m_INDEX==null?0:m_INDEX.Length * 8)+87+12;
            sbXml.BufferSizeEx((uint)nLen);
            sbXml.PushBack('<');
            sbXml.PushBack(sTag);
            // The xsi:type attribute is written only when the caller's declared type name differs
            // from this element's own type name. The wrappers pass that exact name, so their
            // children never carry it.
            if (sType != "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF") {
                sbXml.PushBack(" xsi:type=\"BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF\"");
            }
            sbXml.PushBack(" DEST=\"");
            // The lookup name is written only when the integer value of m_DEST is below 1. For any
            // other value, DEST is written as an empty attribute.
            if ((int)m_DEST < 1) {
                sbXml.PushBackEnum(DISTINGUISHED_PARTITION_ENUM_Lookup.List[(int)m_DEST]);
            }
            sbXml.PushBack('\"');
            // Each optional attribute is written only when non-null, with its value passed through
            // PushBackEscaped.
            if (m_S!=null) {
                sbXml.PushBack(" S=\"");
                sbXml.PushBackEscaped(m_S);
                sbXml.PushBack('\"');
            }
            if (m_T!=null) {
                sbXml.PushBack(" T=\"");
                sbXml.PushBackEscaped(m_T);
                sbXml.PushBack('\"');
            }
            if (m_BASE!=null) {
                sbXml.PushBack(" BASE=\"");
                sbXml.PushBackEscaped(m_BASE);
                sbXml.PushBack('\"');
            }
            if (m_BLUEPRINT_VALUE!=null) {
                sbXml.PushBack(" BLUEPRINT-VALUE=\"");
                sbXml.PushBackEscaped(m_BLUEPRINT_VALUE);
                sbXml.PushBack('\"');
            }
            if (m_INDEX!=null) {
                sbXml.PushBack(" INDEX=\"");
                sbXml.PushBackEscaped(m_INDEX);
                sbXml.PushBack('\"');
            }
            sbXml.PushBack('>');
            // A null Value yields an element with no text between the start and end tags.
            if (m_Value!=null) {
                sbXml.PushBackEscaped(m_Value);
            }
            sbXml.PushBackEndTag(sTag);
        }
        /// <summary>
        /// Builds a scanner for the whole string with root name CONTEXT-LIMITATION-REF and
        /// case-sensitive matching. The using block disposes the scanner once parsing returns.
        /// </summary>
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(String sXml) {
            XmlInitializerAttribute.InitClassXml();
            using (var _xr = new XmlReaderForSchema(sXml, "CONTEXT-LIMITATION-REF", /*ignorecase*/ false)) {
                bool bScanEndTag;
                var res=FromXml(_xr, out bScanEndTag);
                return res;
            }
        }
        /// <summary>
        /// Expects the cursor just after the element name. It reads attributes until a tag-closing
        /// test matches, then reads text content. It returns with the cursor after trailing spaces,
        /// and bScanEndTag tells the caller whether content was read.
        /// </summary>
        internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF FromXml(XmlReaderForSchema _xr, out bool bScanEndTag) {
            var  _pobj=new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF();
            // One flag per attribute, so a repeated attribute is rejected with AttrAlreadyDefined
            // instead of silently overwriting the earlier value.
            bool bDestDefined=false;
            bool bSDefined=false;
            bool bTDefined=false;
            bool bBASEDefined=false;
            bool bBLUEPRINT_VALUEDefined=false;
            bool bINDEXDefined=false;
            for (;;) {
                _xr.SkipSpaces();
                // Ensures enough buffered data for the widest multi-byte comparison below before
                // any pointer reads.
                _xr.BufferSizeEx(16);
                // sAttrBeingProcessed2 is set before each test and cleared to null once the loop
                // ends.
                _xr.sAttrBeingProcessed2="DEST";
                // Compares the bytes at the cursor against a packed constant in a single
                // expression. On a match, the cursor is advanced past them and the enum value is
                // read through Lookup.
                if (_xr.pData[_xr.iPos+1]==69 && ((Int64)(*((Int64*)(_xr.pData+_xr.iPos)))-23644254530502724L | (Int64)(Int32)(*((Int16*)(_xr.pData+_xr.iPos + 4))-61))==0) {
                    _xr.iPos+=5;
                    if (bDestDefined) {
                        throw new XmlScanException(Error.AttrAlreadyDefined, "DEST", _xr.sFile);
                    }
                    _pobj.m_DEST=(BSW_DISTINGUISHED_PARTITION__SUBTYPES_ENUM)_xr.Lookup(DISTINGUISHED_PARTITION_ENUM_Lookup.List);
                    bDestDefined=true;
                    continue;
                }
                _xr.sAttrBeingProcessed2="S";
                // The S and T branches each compare one 32-bit word and advance the cursor by 2.
                if (*((Int32*)(_xr.pData+_xr.iPos))==3997779) {
                    _xr.iPos+=2;
                    if (bSDefined) {
                        throw new XmlScanException(Error.AttrAlreadyDefined, "S", _xr.sFile);
                    }
                    _pobj.m_S=_xr.ReadAttrString();
                    bSDefined=true;
                    continue;
                }
                _xr.sAttrBeingProcessed2="T";
                if (*((Int32*)(_xr.pData+_xr.iPos))==3997780) {
                    _xr.iPos+=2;
                    if (bTDefined) {
                        throw new XmlScanException(Error.AttrAlreadyDefined, "T", _xr.sFile);
                    }
                    _pobj.m_T=_xr.ReadAttrString();
                    bTDefined=true;
                    continue;
                }
                _xr.sAttrBeingProcessed2="BASE";
                if (_xr.pData[_xr.iPos+1]==65 && ((Int64)(*((Int64*)(_xr.pData+_xr.iPos)))-19422129879580738L | (Int64)(Int32)(*((Int16*)(_xr.pData+_xr.iPos + 4))-61))==0) {
                    _xr.iPos+=5;
                    if (bBASEDefined) {
                        throw new XmlScanException(Error.AttrAlreadyDefined, "BASE", _xr.sFile);
                    }
                    _pobj.m_BASE=_xr.ReadAttrString();
                    bBASEDefined=true;
                    continue;
                }
                _xr.sAttrBeingProcessed2="BLUEPRINT-VALUE";
                // The longest attribute test reads four 64-bit words from the cursor and advances
                // it by 16 on a match.
                if (_xr.pData[_xr.iPos+1]==76 && (((Int64*)(_xr.pData+_xr.iPos))[0]-19422138470236226L | ((Int64*)(_xr.pData+_xr.iPos))[1]-21955361721417808L | ((Int64*)(_xr.pData+_xr.iPos))[2]-18296242856329300L | ((Int64*)(_xr.pData+_xr.iPos))[3]-17170269937664076L)==0) {
                    _xr.iPos+=16;
                    if (bBLUEPRINT_VALUEDefined) {
                        throw new XmlScanException(Error.AttrAlreadyDefined, "BLUEPRINT-VALUE", _xr.sFile);
                    }
                    _pobj.m_BLUEPRINT_VALUE=_xr.ReadAttrString();
                    bBLUEPRINT_VALUEDefined=true;
                    continue;
                }
                _xr.sAttrBeingProcessed2="INDEX";
                if (_xr.pData[_xr.iPos+1]==78 && ((Int64)(*((Int64*)(_xr.pData+_xr.iPos)))-19422065455923273L | (Int64)((*((Int32*)(_xr.pData+_xr.iPos + 4))-3997784)))==0) {
                    _xr.iPos+=6;
                    if (bINDEXDefined) {
                        throw new XmlScanException(Error.AttrAlreadyDefined, "INDEX", _xr.sFile);
                    }
                    _pobj.m_INDEX=_xr.ReadAttrString();
                    bINDEXDefined=true;
                    continue;
                }
                // Ends the attribute loop when the cursor is at a tag-closing sequence. Any other
                // attribute name goes to SkipAttr, so unknown attributes are ignored rather than
                // rejected.
                if (*((Int16*)(_xr.pData+_xr.iPos))==62 || *((Int16*)(_xr.pData+_xr.iPos))==47 && *((Int16*)(_xr.pData+_xr.iPos + 1))==62) {
                    break;
                }
                _xr.SkipAttr();
            }
            _xr.sAttrBeingProcessed2=null;
            // DEST is checked only after all attributes are read, because the attributes may
            // appear in any order.
            if (!bDestDefined) {
                throw new XmlScanException(Error.UnstagedElementsMissing, "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF", _xr.sFile);
            }
            bScanEndTag = true;
            // Either a single-character close is consumed here, or ScanEndOfValueTag decides
            // whether content follows.
            if (*((Int16*)(_xr.pData+_xr.iPos))==62) {
                _xr.iPos+=1;
            }
            else {
                bScanEndTag=_xr.ScanEndOfValueTag();
            }
            if (bScanEndTag) {
                var sAllContent=_xr.ScanAllContent();
                // Value combines the scanned content with whatever ReadToEndOfCurrentTag returns,
                // so both parts end up in one string.
                _pobj.m_Value=sAllContent + _xr.ReadToEndOfCurrentTag();
                _xr.SkipSpaces();
            }
            else {
                _xr.SkipSpaces();
            }
            return _pobj;
        }
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS {
        /// <summary>
        /// Stays null when the element has no matching children, because FromXml creates the list
        /// only on the first match.
        /// </summary>
        protected List<BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> m_CONTEXT_LIMITATION_REF;
        public List<BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF> CONTEXT_LIMITATION_REF {
            get {
                return m_CONTEXT_LIMITATION_REF; 
            }
            set {
                m_CONTEXT_LIMITATION_REF = value; 
            }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag) {
            XmlInitializerAttribute.InitClassXml(); ToXml2((sbXml), (sTag));
            sbXml.PushBack('\r', '\n');
        }
        /// <summary>
        /// Writes the start tag and a CRLF, then each non-null item under the tag
        /// CONTEXT-LIMITATION-REF, then the end tag. A null or empty list still writes both tags.
        /// </summary>
        internal void ToXml2(XmlStreamWriter sbXml, String sTag) {
            int nLen = 5+sTag.Length;
            sbXml.BufferSizeEx((uint)nLen);
            sbXml.PushBack('<');
            sbXml.PushBack(sTag);
            sbXml.PushBack('>', '\r', '\n');
            if (m_CONTEXT_LIMITATION_REF!=null) {
                foreach(var item in m_CONTEXT_LIMITATION_REF) {
                    // Null entries are skipped, so they disappear from the output and are not
                    // restored on read.
                    if (item!=null) {
                        item.ToXml((sbXml), "CONTEXT-LIMITATION-REF", "BSW-ASYNCHRONOUS-SERVER-CALL-RETURNS-EVENTCONTEXT-LIMITATION-REFSCONTEXT-LIMITATION-REF");
                    }
                }
            }
            sbXml.PushBackEndTag(sTag);
        }
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS FromXml(String sXml) {
            XmlInitializerAttribute.InitClassXml();
            using (var _xr = new XmlReaderForSchema(sXml, "CONTEXT-LIMITATION-REFS", /*ignorecase*/ false)) {
                bool bScanEndTag;
                return FromXml(_xr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Expects the cursor just after the wrapper's name. Children are parsed only when the
        /// start tag has content, and the method returns with the cursor after trailing spaces.
        /// </summary>
        internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS FromXml(XmlReaderForSchema _xr, out bool bScanEndTag) {
            var  _pobj=new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFS();
            bScanEndTag=true;
            if (*((Int16*)(_xr.pData+_xr.iPos))==62) {
                _xr.iPos+=1;
            }
            else {
                bScanEndTag=_xr.ScanEndOfTag();
            }
            if (bScanEndTag) {
                // Pushes the expected child name onto the scanner's element-name stack. It is
                // popped after the loop, so every exit from the content loop must pass through the
                // decrement below.
                _xr.iNestingLevel++;
                _xr.stackElemNames[_xr.iNestingLevel]="CONTEXT-LIMITATION-REF";
                // content
                for (;;) {
                    _xr.SkipSpaces();
                    _xr.BufferSizeEx(24);
                    // Stops at the first thing that is not a CONTEXT-LIMITATION-REF start tag or
                    // when too little data is buffered. Any other content ends the collection and
                    // is left at the cursor for the caller.
                    if (*((Int16*)(_xr.pData+_xr.iPos))!=60 || *((Int16*)(_xr.pData+_xr.iPos+1))!=67 || ((Int64*)(_xr.pData+_xr.iPos+1))[0]-23644233056321603L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[1]-12666734734999621L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[2]-20548004017143884L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[3]-20548034081390676L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[4]-23081141368913999L !=0 || *((Int32*)(_xr.pData+_xr.iPos+21))-4587589!=0 || !_xr.IsEnoughBufferSize(23)) {
                        break;
                    }
                    _xr.iPos+=23;
                    if (_pobj.m_CONTEXT_LIMITATION_REF==null) {
                        _pobj.m_CONTEXT_LIMITATION_REF=new List<BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF>();
                    }
                    bool bScanEndTag2;
                    // The child parser shares this scanner and advances its cursor. bScanEndTag2
                    // reports whether the child had content, which decides whether a closing tag
                    // must be checked here.
                    _pobj.m_CONTEXT_LIMITATION_REF.Add(BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTCONTEXT_LIMITATION_REFSCONTEXT_LIMITATION_REF.FromXml(_xr, out bScanEndTag2));
                    if (bScanEndTag2) {
                        _xr.BufferSizeEx(25);
                        // Compares the bytes at the cursor against the expected closing sequence
                        // for CONTEXT-LIMITATION-REF. On a mismatch, ReportCollectionParseError is
                        // called with the child name.
                        if (((*(UInt32*)(_xr.pData+_xr.iPos)-(UInt32)3080252)|((Int64*)(_xr.pData+_xr.iPos+2))[0]-23644233056321603L | ((Int64*)(_xr.pData+_xr.iPos+2))[1]-12666734734999621L | ((Int64*)(_xr.pData+_xr.iPos+2))[2]-20548004017143884L | ((Int64*)(_xr.pData+_xr.iPos+2))[3]-20548034081390676L | ((Int64*)(_xr.pData+_xr.iPos+2))[4]-23081141368913999L | (*((Int32*)(_xr.pData+_xr.iPos+22))-4587589))!=0) {
                            _xr.ReportCollectionParseError("CONTEXT-LIMITATION-REF");
                        }
                        // After skipping the fixed closing bytes, the cursor either steps over a
                        // single-character close or SkipEndTag consumes the rest of the end tag.
                        _xr.iPos+=24;
                        if (*((Int16*)(_xr.pData+_xr.iPos))==62) {
                            _xr.iPos+=1;
                        }
                        else {
                            _xr.SkipEndTag();
                        }
                    }
                }
                if (_pobj.m_CONTEXT_LIMITATION_REF != null) {
                    // Releases spare list capacity once all children are read.
                    _pobj.m_CONTEXT_LIMITATION_REF.TrimExcess();
                }
                _xr.iNestingLevel--;
                _xr.SkipSpaces();
            }
            else {
                _xr.SkipSpaces();
            }
            return _pobj;
        }
    }
    public partial class BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS {
        /// <summary>
        /// Same layout as the CONTEXT-LIMITATION-REFS wrapper, but holds
        /// MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF children under the tag
        /// DISABLED-IN-MODE-IREF.
        /// </summary>
        protected List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> m_DISABLED_IN_MODE_IREF;
        public List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF> DISABLED_IN_MODE_IREF {
            get {
                return m_DISABLED_IN_MODE_IREF; 
            }
            set {
                m_DISABLED_IN_MODE_IREF = value; 
            }
        }
        public void ToXml(XmlStreamWriter sbXml, String sTag) {
            XmlInitializerAttribute.InitClassXml(); ToXml2((sbXml), (sTag));
            sbXml.PushBack('\r', '\n');
        }
        internal void ToXml2(XmlStreamWriter sbXml, String sTag) {
            int nLen = 5+sTag.Length;
            sbXml.BufferSizeEx((uint)nLen);
            sbXml.PushBack('<');
            sbXml.PushBack(sTag);
            sbXml.PushBack('>', '\r', '\n');
            if (m_DISABLED_IN_MODE_IREF!=null) {
                foreach(var item in m_DISABLED_IN_MODE_IREF) {
                    if (item!=null) {
                        // Each child is written with its own type name as the declared type.
                        item.ToXml((sbXml), "DISABLED-IN-MODE-IREF", "MODE-IN-BSW-MODULE-DESCRIPTION-INSTANCE-REF");
                    }
                }
            }
            sbXml.PushBackEndTag(sTag);
        }
        public static BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS FromXml(String sXml) {
            XmlInitializerAttribute.InitClassXml();
            using (var _xr = new XmlReaderForSchema(sXml, "DISABLED-IN-MODE-IREFS", /*ignorecase*/ false)) {
                bool bScanEndTag;
                return FromXml(_xr, out bScanEndTag);
            }
        }
        /// <summary>
        /// Same scanning steps as the other wrapper's FromXml, with a 23-byte buffer check, a
        /// 22-byte start-tag match and 23 closing bytes matching the shorter child name.
        /// </summary>
        internal static unsafe BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS FromXml(XmlReaderForSchema _xr, out bool bScanEndTag) {
            var  _pobj=new BSW_ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENTDISABLED_IN_MODE_IREFS();
            bScanEndTag=true;
            if (*((Int16*)(_xr.pData+_xr.iPos))==62) {
                _xr.iPos+=1;
            }
            else {
                bScanEndTag=_xr.ScanEndOfTag();
            }
            if (bScanEndTag) {
                _xr.iNestingLevel++;
                // The stack entry names the child element expected at this nesting depth until the
                // decrement after the loop.
                _xr.stackElemNames[_xr.iNestingLevel]="DISABLED-IN-MODE-IREF";
                // content
                for (;;) {
                    _xr.SkipSpaces();
                    _xr.BufferSizeEx(23);
                    // Ends the loop at the first content that is not a DISABLED-IN-MODE-IREF start
                    // tag, or when IsEnoughBufferSize(22) fails.
                    if (*((Int16*)(_xr.pData+_xr.iPos))!=60 || *((Int16*)(_xr.pData+_xr.iPos+1))!=68 || ((Int64*)(_xr.pData+_xr.iPos+1))[0]-18296229973262404L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[1]-19140594774048834L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[2]-12666708964212781L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[3]-19422065455988813L !=0 || ((Int64*)(_xr.pData+_xr.iPos+1))[4]-19422125585137709L !=0 || (*((Int16*)(_xr.pData+_xr.iPos+21))-70)!=0 || !_xr.IsEnoughBufferSize(22)) {
                        break;
                    }
                    _xr.iPos+=22;
                    // Created on the first matching child only, so an element with no children
                    // leaves DISABLED_IN_MODE_IREF null rather than an empty list.
                    if (_pobj.m_DISABLED_IN_MODE_IREF==null) {
                        _pobj.m_DISABLED_IN_MODE_IREF=new List<MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF>();
                    }
                    bool bScanEndTag2;
                    _pobj.m_DISABLED_IN_MODE_IREF.Add(MODE_IN_BSW_MODULE_DESCRIPTION_INSTANCE_REF.FromXml(_xr, out bScanEndTag2));
                    if (bScanEndTag2) {
                        _xr.BufferSizeEx(24);
                        // When the child had content, the closing bytes for DISABLED-IN-MODE-IREF
                        // are checked before the cursor moves on. A mismatch goes to
                        // ReportCollectionParseError.
                        if (((*(UInt32*)(_xr.pData+_xr.iPos)-(UInt32)3080252)|((Int64*)(_xr.pData+_xr.iPos+2))[0]-18296229973262404L | ((Int64*)(_xr.pData+_xr.iPos+2))[1]-19140594774048834L | ((Int64*)(_xr.pData+_xr.iPos+2))[2]-12666708964212781L | ((Int64*)(_xr.pData+_xr.iPos+2))[3]-19422065455988813L | ((Int64*)(_xr.pData+_xr.iPos+2))[4]-19422125585137709L | (*((Int16*)(_xr.pData+_xr.iPos+22))-70))!=0) {
                            _xr.ReportCollectionParseError("DISABLED-IN-MODE-IREF");
                        }
                        _xr.iPos+=23;
                        if (*((Int16*)(_xr.pData+_xr.iPos))==62) {
                            _xr.iPos+=1;
                        }
                        else {
                            _xr.SkipEndTag();
                        }
                    }
                }
                if (_pobj.m_DISABLED_IN_MODE_IREF != null) {
                    _pobj.m_DISABLED_IN_MODE_IREF.TrimExcess();
                }
                // Pops the nesting level pushed before the loop, keeping the scanner's
                // element-name stack balanced for the caller.
                _xr.iNestingLevel--;
                _xr.SkipSpaces();
            }
            else {
                _xr.SkipSpaces();
            }
            return _pobj;
        }
    }
}
