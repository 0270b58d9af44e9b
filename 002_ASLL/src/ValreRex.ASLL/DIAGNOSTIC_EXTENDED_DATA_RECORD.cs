using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_EXTENDED_DATA_RECORD;
#pragma warning disable 108
using System;
using System.Text;
using System.Xml.Serialization;
using System.Xml.Schema;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
    /// <summary>
    /// Stores information on an extended diagnostic storage record, which is
    /// conditionally stored, usually when a fault is stored in non-volatile
    /// memory. If no record elements are specified, then the subparameters will
    /// default to those in the same valued message as required in order to
    /// ensure working nevertheless. The extended data record which is identified
    /// by the RECORD-NUMBER will only be updated in the specified trigger
    /// circumstances of the case. If the UPDATE flag is set to TRUE, then, if the
    /// trigger circumstances hold for an already stored fault memory, then the
    /// redundant time stamp of the additional information will also be updated
    /// for this record number. The contents of extended data can then be read
    /// with the service $19 ReadDTCInfo. Additional data can be retrieved with
    /// sub-parameter 0x02 reportDTCExtendedData.
    /// 
    /// 
    /// Type ID: ODX.DIAGNOSTIC-EXTENDED-DATA-RECORD
    /// </summary>
    public class DIAGNOSTIC_EXTENDED_DATA_RECORD: ARIdentifiable {
        protected DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS=null;
        protected VARIATION_POINT m_VARIATION_POINT=null;
        protected STRING m_CUSTOM_TRIGGER=null;
        protected DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS m_RECORD_ELEMENTS=null;
        protected POSITIVE_INTEGER m_RECORD_NUMBER=null;
        protected DIAGNOSTIC_RECORD_TRIGGER_ENUM m_TRIGGER=null;
        protected BOOLEAN m_UPDATE=null;
        public DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
            get {return m_SHORT_NAME_FRAGMENTS;}
            set {m_SHORT_NAME_FRAGMENTS=value;}
        }
        public VARIATION_POINT VARIATION_POINT {
            get {return m_VARIATION_POINT;}
            set {m_VARIATION_POINT=value;}
        }
        public STRING CUSTOM_TRIGGER {
            get {return m_CUSTOM_TRIGGER;}
            set {m_CUSTOM_TRIGGER=value;}
        }
        public DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS RECORD_ELEMENTS {
            get {return m_RECORD_ELEMENTS;}
            set {m_RECORD_ELEMENTS=value;}
        }
        public POSITIVE_INTEGER RECORD_NUMBER {
            get {return m_RECORD_NUMBER;}
            set {m_RECORD_NUMBER=value;}
        }
        public DIAGNOSTIC_RECORD_TRIGGER_ENUM TRIGGER {
            get {return m_TRIGGER;}
            set {m_TRIGGER=value;}
        }
        public BOOLEAN UPDATE {
            get {return m_UPDATE;}
            set {m_UPDATE=value;}
        }
        public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            #if DEBUG
            _Trace.Source.ViSubLevel(0);
            try {
                #endif
                ToXml2(sbXml, sTag, sType);
                sbXml.Write('\r');
                sbXml.Write('\n');
                #if DEBUG
            } finally {
                _Trace.Source.Level=_Trace.iOldLevel;
            }
            #endif
        }
        internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
            int a=5+sTag.Length
                +5+((m_S!=null) ? m_S.Length*sizeof(char) : 0)
                +5+((m_T!=null) ? m_T.Length*sizeof(char) : 0)
                +8+((m_UUID!=null) ? m_UUID.Length*sizeof(char) : 0)
                +31+12;
            sbXml.TestCapacity((uint)a);
            sbXml.Write('<');sbXml.Write(sTag);
            if (sType!="DIAGNOSTIC-EXTENDED-DATA-RECORD")
                sbXml.Write(" xsi:type=\"DIAGNOSTIC-EXTENDED-DATA-RECORD\"");
            if (m_S!=null) {
                sbXml.Write(" S=\"");
                sbXml.WriteXml(m_S);
                sbXml.Write('"');
            }
            if (m_T!=null) {
                sbXml.Write(" T=\"");
                sbXml.WriteXml(m_T);
                sbXml.Write('"');
            }
            if (m_UUID!=null) {
                sbXml.Write(" UUID=\"");
                sbXml.WriteXml(m_UUID);
                sbXml.Write('"');
            }
            sbXml.Write('>');sbXml.Write('\r');sbXml.Write('\n');
            if (m_SHORT_NAME!=null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
            if (m_SHORT_NAME_FRAGMENTS!=null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
            if (m_LONG_NAME!=null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
            if (m_DESC!=null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
            if (m_CATEGORY!=null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
            if (m_ADMIN_DATA!=null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
            if (m_INTRODUCTION!=null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
            if (m_ANNOTATIONS!=null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
            if (m_VARIATION_POINT!=null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
            if (m_CUSTOM_TRIGGER!=null) m_CUSTOM_TRIGGER.ToXml(sbXml, "CUSTOM-TRIGGER", "STRING");
            if (m_RECORD_ELEMENTS!=null) m_RECORD_ELEMENTS.ToXml(sbXml, "RECORD-ELEMENTS");
            if (m_RECORD_NUMBER!=null) m_RECORD_NUMBER.ToXml(sbXml, "RECORD-NUMBER", "POSITIVE-INTEGER");
            if (m_TRIGGER!=null) m_TRIGGER.ToXml(sbXml, "TRIGGER", "DIAGNOSTIC-RECORD-TRIGGER-ENUM");
            if (m_UPDATE!=null) m_UPDATE.ToXml(sbXml, "UPDATE", "BOOLEAN");
            sbXml.Write("</");sbXml.Write(sTag);sbXml.Write('>');
        }
        public static DIAGNOSTIC_EXTENDED_DATA_RECORD FromXml(string sXml) {
            #if DEBUG
            _Trace.Source.ViSubLevel(0);
            #endif
            using (XmlStreamScanner s=new XmlStreamScanner(sXml, "DIAGNOSTIC-EXTENDED-DATA-RECORD", false))
                return Create(s, out bool bScanEndTag);
        }
        internal unsafe static DIAGNOSTIC_EXTENDED_DATA_RECORD Create(XmlStreamScanner s, out bool bScanEndTag) {
            DIAGNOSTIC_EXTENDED_DATA_RECORD o=new DIAGNOSTIC_EXTENDED_DATA_RECORD();
            bool bS=false;
            bool bT=false;
            bool bUUID=false;
            while (true) {
                s.GetNext();
                s.TestAvailable(5);
                s.Text="S";
                if (s.Buffer[s.iOffset]=='S'&&s.Buffer[s.iOffset+1]=='=') {
                    s.iOffset+=2;
                    if (bS)
                        throw new XmlScanException(Error.DuplicateEndTag, "S", s.sXml);
                    o.m_S=s.GetString();
                    bS=true;
                } else {
                    s.Text="T";
                    if (s.Buffer[s.iOffset]=='T'&&s.Buffer[s.iOffset+1]=='=') {
                        s.iOffset+=2;
                        if (bT)
                            throw new XmlScanException(Error.DuplicateEndTag, "T", s.sXml);
                        o.m_T=s.GetString();
                        bT=true;
                    } else {
                        s.Text="UUID";
                        if (s.Buffer[s.iOffset]=='U'&&s.Buffer[s.iOffset+1]=='U'&&s.Buffer[s.iOffset+2]=='I'&&s.Buffer[s.iOffset+3]=='D'&&s.Buffer[s.iOffset+4]=='=') {
                            s.iOffset+=5;
                            if (bUUID)
                                throw new XmlScanException(Error.DuplicateEndTag, "UUID", s.sXml);
                            o.m_UUID=s.GetString();
                            bUUID=true;
                        } else if ((s.Buffer[s.iOffset]=='>')||(s.Buffer[s.iOffset]=='/'&&s.Buffer[s.iOffset+1]=='>')) break;
                        else {
                            s.GetAttribute();
                        }
                    }
                }
            }
            s.Text=null;
            bScanEndTag=true;
            if (s.Buffer[s.iOffset]=='>') s.iOffset++;
            else bScanEndTag=s.GetAttributesEnd();
            if (bScanEndTag) {
                s.GetNext();
                s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="SHORT-NAME";
                s.TestAvailable(12);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='S'&&s.Buffer[s.iOffset+2]=='H'&&s.Buffer[s.iOffset+3]=='O'&&s.Buffer[s.iOffset+4]=='R'&&s.Buffer[s.iOffset+5]=='T'&&s.Buffer[s.iOffset+6]=='-'&&s.Buffer[s.iOffset+7]=='N'&&s.Buffer[s.iOffset+8]=='A'&&s.Buffer[s.iOffset+9]=='M'&&s.Buffer[s.iOffset+10]=='E'&&s.AvailableNext((11))) {
                    s.iOffset+=11;
                    o.m_SHORT_NAME=IDENTIFIER.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(13);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='S'||s.Buffer[s.iOffset+3]!='H'||s.Buffer[s.iOffset+4]!='O'||s.Buffer[s.iOffset+5]!='R'||s.Buffer[s.iOffset+6]!='T'||s.Buffer[s.iOffset+7]!='-'||s.Buffer[s.iOffset+8]!='N'||s.Buffer[s.iOffset+9]!='A'||s.Buffer[s.iOffset+10]!='M'||s.Buffer[s.iOffset+11]!='E')
                            s.ThrowResCloseError("SHORT-NAME");
                        s.iOffset+=12;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                } else throw new XmlScanException(Error.MustInclude, "SHORT-NAME", s.sXml);
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="SHORT-NAME-FRAGMENTS";
                s.TestAvailable(22);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='S'&&s.Buffer[s.iOffset+2]=='H'&&s.Buffer[s.iOffset+3]=='O'&&s.Buffer[s.iOffset+4]=='R'&&s.Buffer[s.iOffset+5]=='T'&&s.Buffer[s.iOffset+6]=='-'&&s.Buffer[s.iOffset+7]=='N'&&s.Buffer[s.iOffset+8]=='A'&&s.Buffer[s.iOffset+9]=='M'&&s.Buffer[s.iOffset+10]=='E'&&s.Buffer[s.iOffset+11]=='-'&&s.Buffer[s.iOffset+12]=='F'&&s.Buffer[s.iOffset+13]=='R'&&s.Buffer[s.iOffset+14]=='A'&&s.Buffer[s.iOffset+15]=='G'&&s.Buffer[s.iOffset+16]=='M'&&s.Buffer[s.iOffset+17]=='E'&&s.Buffer[s.iOffset+18]=='N'&&s.Buffer[s.iOffset+19]=='T'&&s.Buffer[s.iOffset+20]=='S'&&s.AvailableNext((21))) {
                    s.iOffset+=21;
                    o.m_SHORT_NAME_FRAGMENTS=DIAGNOSTIC_EXTENDED_DATA_RECORDSHORT_NAME_FRAGMENTS.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(23);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='S'||s.Buffer[s.iOffset+3]!='H'||s.Buffer[s.iOffset+4]!='O'||s.Buffer[s.iOffset+5]!='R'||s.Buffer[s.iOffset+6]!='T'||s.Buffer[s.iOffset+7]!='-'||s.Buffer[s.iOffset+8]!='N'||s.Buffer[s.iOffset+9]!='A'||s.Buffer[s.iOffset+10]!='M'||s.Buffer[s.iOffset+11]!='E'||s.Buffer[s.iOffset+12]!='-'||s.Buffer[s.iOffset+13]!='F'||s.Buffer[s.iOffset+14]!='R'||s.Buffer[s.iOffset+15]!='A'||s.Buffer[s.iOffset+16]!='G'||s.Buffer[s.iOffset+17]!='M'||s.Buffer[s.iOffset+18]!='E'||s.Buffer[s.iOffset+19]!='N'||s.Buffer[s.iOffset+20]!='T'||s.Buffer[s.iOffset+21]!='S')
                            s.ThrowResCloseError("SHORT-NAME-FRAGMENTS");
                        s.iOffset+=22;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="LONG-NAME";
                s.TestAvailable(11);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='L'&&s.Buffer[s.iOffset+2]=='O'&&s.Buffer[s.iOffset+3]=='N'&&s.Buffer[s.iOffset+4]=='G'&&s.Buffer[s.iOffset+5]=='-'&&s.Buffer[s.iOffset+6]=='N'&&s.Buffer[s.iOffset+7]=='A'&&s.Buffer[s.iOffset+8]=='M'&&s.Buffer[s.iOffset+9]=='E'&&s.AvailableNext((10))) {
                    s.iOffset+=10;
                    o.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(12);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='L'||s.Buffer[s.iOffset+3]!='O'||s.Buffer[s.iOffset+4]!='N'||s.Buffer[s.iOffset+5]!='G'||s.Buffer[s.iOffset+6]!='-'||s.Buffer[s.iOffset+7]!='N'||s.Buffer[s.iOffset+8]!='A'||s.Buffer[s.iOffset+9]!='M'||s.Buffer[s.iOffset+10]!='E')
                            s.ThrowResCloseError("LONG-NAME");
                        s.iOffset+=11;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="DESC";
                s.TestAvailable(6);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='D'&&s.Buffer[s.iOffset+2]=='E'&&s.Buffer[s.iOffset+3]=='S'&&s.Buffer[s.iOffset+4]=='C'&&s.AvailableNext((5))) {
                    s.iOffset+=5;
                    o.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(7);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='D'||s.Buffer[s.iOffset+3]!='E'||s.Buffer[s.iOffset+4]!='S'||s.Buffer[s.iOffset+5]!='C')
                            s.ThrowResCloseError("DESC");
                        s.iOffset+=6;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="CATEGORY";
                s.TestAvailable(10);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='C'&&s.Buffer[s.iOffset+2]=='A'&&s.Buffer[s.iOffset+3]=='T'&&s.Buffer[s.iOffset+4]=='E'&&s.Buffer[s.iOffset+5]=='G'&&s.Buffer[s.iOffset+6]=='O'&&s.Buffer[s.iOffset+7]=='R'&&s.Buffer[s.iOffset+8]=='Y'&&s.AvailableNext((9))) {
                    s.iOffset+=9;
                    o.m_CATEGORY=CATEGORY_STRING.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(11);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='C'||s.Buffer[s.iOffset+3]!='A'||s.Buffer[s.iOffset+4]!='T'||s.Buffer[s.iOffset+5]!='E'||s.Buffer[s.iOffset+6]!='G'||s.Buffer[s.iOffset+7]!='O'||s.Buffer[s.iOffset+8]!='R'||s.Buffer[s.iOffset+9]!='Y')
                            s.ThrowResCloseError("CATEGORY");
                        s.iOffset+=10;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="ADMIN-DATA";
                s.TestAvailable(12);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='A'&&s.Buffer[s.iOffset+2]=='D'&&s.Buffer[s.iOffset+3]=='M'&&s.Buffer[s.iOffset+4]=='I'&&s.Buffer[s.iOffset+5]=='N'&&s.Buffer[s.iOffset+6]=='-'&&s.Buffer[s.iOffset+7]=='D'&&s.Buffer[s.iOffset+8]=='A'&&s.Buffer[s.iOffset+9]=='T'&&s.Buffer[s.iOffset+10]=='A'&&s.AvailableNext((11))) {
                    s.iOffset+=11;
                    o.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(13);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='A'||s.Buffer[s.iOffset+3]!='D'||s.Buffer[s.iOffset+4]!='M'||s.Buffer[s.iOffset+5]!='I'||s.Buffer[s.iOffset+6]!='N'||s.Buffer[s.iOffset+7]!='-'||s.Buffer[s.iOffset+8]!='D'||s.Buffer[s.iOffset+9]!='A'||s.Buffer[s.iOffset+10]!='T'||s.Buffer[s.iOffset+11]!='A')
                            s.ThrowResCloseError("ADMIN-DATA");
                        s.iOffset+=12;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="INTRODUCTION";
                s.TestAvailable(14);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='I'&&s.Buffer[s.iOffset+2]=='N'&&s.Buffer[s.iOffset+3]=='T'&&s.Buffer[s.iOffset+4]=='R'&&s.Buffer[s.iOffset+5]=='O'&&s.Buffer[s.iOffset+6]=='D'&&s.Buffer[s.iOffset+7]=='U'&&s.Buffer[s.iOffset+8]=='C'&&s.Buffer[s.iOffset+9]=='T'&&s.Buffer[s.iOffset+10]=='I'&&s.Buffer[s.iOffset+11]=='O'&&s.Buffer[s.iOffset+12]=='N'&&s.AvailableNext((13))) {
                    s.iOffset+=13;
                    o.m_INTRODUCTION=DOCUMENTATION_BLOCK.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(15);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='I'||s.Buffer[s.iOffset+3]!='N'||s.Buffer[s.iOffset+4]!='T'||s.Buffer[s.iOffset+5]!='R'||s.Buffer[s.iOffset+6]!='O'||s.Buffer[s.iOffset+7]!='D'||s.Buffer[s.iOffset+8]!='U'||s.Buffer[s.iOffset+9]!='C'||s.Buffer[s.iOffset+10]!='T'||s.Buffer[s.iOffset+11]!='I'||s.Buffer[s.iOffset+12]!='O'||s.Buffer[s.iOffset+13]!='N')
                            s.ThrowResCloseError("INTRODUCTION");
                        s.iOffset+=14;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="ANNOTATIONS";
                s.TestAvailable(13);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='A'&&s.Buffer[s.iOffset+2]=='N'&&s.Buffer[s.iOffset+3]=='N'&&s.Buffer[s.iOffset+4]=='O'&&s.Buffer[s.iOffset+5]=='T'&&s.Buffer[s.iOffset+6]=='A'&&s.Buffer[s.iOffset+7]=='T'&&s.Buffer[s.iOffset+8]=='I'&&s.Buffer[s.iOffset+9]=='O'&&s.Buffer[s.iOffset+10]=='N'&&s.Buffer[s.iOffset+11]=='S'&&s.AvailableNext((12))) {
                    s.iOffset+=12;
                    o.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(14);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='A'||s.Buffer[s.iOffset+3]!='N'||s.Buffer[s.iOffset+4]!='N'||s.Buffer[s.iOffset+5]!='O'||s.Buffer[s.iOffset+6]!='T'||s.Buffer[s.iOffset+7]!='A'||s.Buffer[s.iOffset+8]!='T'||s.Buffer[s.iOffset+9]!='I'||s.Buffer[s.iOffset+10]!='O'||s.Buffer[s.iOffset+11]!='N'||s.Buffer[s.iOffset+12]!='S')
                            s.ThrowResCloseError("ANNOTATIONS");
                        s.iOffset+=13;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="VARIATION-POINT";
                s.TestAvailable(17);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='V'&&s.Buffer[s.iOffset+2]=='A'&&s.Buffer[s.iOffset+3]=='R'&&s.Buffer[s.iOffset+4]=='I'&&s.Buffer[s.iOffset+5]=='A'&&s.Buffer[s.iOffset+6]=='T'&&s.Buffer[s.iOffset+7]=='I'&&s.Buffer[s.iOffset+8]=='O'&&s.Buffer[s.iOffset+9]=='N'&&s.Buffer[s.iOffset+10]=='-'&&s.Buffer[s.iOffset+11]=='P'&&s.Buffer[s.iOffset+12]=='O'&&s.Buffer[s.iOffset+13]=='I'&&s.Buffer[s.iOffset+14]=='N'&&s.Buffer[s.iOffset+15]=='T' && s.AvailableNext((16))) {
                    s.iOffset+=16;
                    o.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(18);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='V'||s.Buffer[s.iOffset+3]!='A'||s.Buffer[s.iOffset+4]!='R'||s.Buffer[s.iOffset+5]!='I'||s.Buffer[s.iOffset+6]!='A'||s.Buffer[s.iOffset+7]!='T'||s.Buffer[s.iOffset+8]!='I'||s.Buffer[s.iOffset+9]!='O'||s.Buffer[s.iOffset+10]!='N'||s.Buffer[s.iOffset+11]!='-'||s.Buffer[s.iOffset+12]!='P'||s.Buffer[s.iOffset+13]!='O'||s.Buffer[s.iOffset+14]!='I'||s.Buffer[s.iOffset+15]!='N'||s.Buffer[s.iOffset+16]!='T')
                            s.ThrowResCloseError("VARIATION-POINT");
                        s.iOffset+=17;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="CUSTOM-TRIGGER";
                s.TestAvailable(16);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='C'&&s.Buffer[s.iOffset+2]=='U'&&s.Buffer[s.iOffset+3]=='S'&&s.Buffer[s.iOffset+4]=='T'&&s.Buffer[s.iOffset+5]=='O'&&s.Buffer[s.iOffset+6]=='M'&&s.Buffer[s.iOffset+7]=='-'&&s.Buffer[s.iOffset+8]=='T'&&s.Buffer[s.iOffset+9]=='R'&&s.Buffer[s.iOffset+10]=='I'&&s.Buffer[s.iOffset+11]=='G'&&s.Buffer[s.iOffset+12]=='G'&&s.Buffer[s.iOffset+13]=='E'&&s.Buffer[s.iOffset+14]=='R'&&s.AvailableNext((15))) {
                    s.iOffset+=15;
                    o.m_CUSTOM_TRIGGER=STRING.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(17);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='C'||s.Buffer[s.iOffset+3]!='U'||s.Buffer[s.iOffset+4]!='S'||s.Buffer[s.iOffset+5]!='T'||s.Buffer[s.iOffset+6]!='O'||s.Buffer[s.iOffset+7]!='M'||s.Buffer[s.iOffset+8]!='-'||s.Buffer[s.iOffset+9]!='T'||s.Buffer[s.iOffset+10]!='R'||s.Buffer[s.iOffset+11]!='I'||s.Buffer[s.iOffset+12]!='G'||s.Buffer[s.iOffset+13]!='G'||s.Buffer[s.iOffset+14]!='E'||s.Buffer[s.iOffset+15]!='R')
                            s.ThrowResCloseError("CUSTOM-TRIGGER");
                        s.iOffset+=16;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="RECORD-ELEMENTS";
                s.TestAvailable(17);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='R'&&s.Buffer[s.iOffset+2]=='E'&&s.Buffer[s.iOffset+3]=='C'&&s.Buffer[s.iOffset+4]=='O'&&s.Buffer[s.iOffset+5]=='R'&&s.Buffer[s.iOffset+6]=='D'&&s.Buffer[s.iOffset+7]=='-'&&s.Buffer[s.iOffset+8]=='E'&&s.Buffer[s.iOffset+9]=='L'&&s.Buffer[s.iOffset+10]=='E'&&s.Buffer[s.iOffset+11]=='M'&&s.Buffer[s.iOffset+12]=='E'&&s.Buffer[s.iOffset+13]=='N'&&s.Buffer[s.iOffset+14]=='T'&&s.Buffer[s.iOffset+15]=='S'&&s.AvailableNext((16))) {
                    s.iOffset+=16;
                    o.m_RECORD_ELEMENTS=DIAGNOSTIC_EXTENDED_DATA_RECORDRECORD_ELEMENTS.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(18);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='R'||s.Buffer[s.iOffset+3]!='E'||s.Buffer[s.iOffset+4]!='C'||s.Buffer[s.iOffset+5]!='O'||s.Buffer[s.iOffset+6]!='R'||s.Buffer[s.iOffset+7]!='D'||s.Buffer[s.iOffset+8]!='-'||s.Buffer[s.iOffset+9]!='E'||s.Buffer[s.iOffset+10]!='L'||s.Buffer[s.iOffset+11]!='E'||s.Buffer[s.iOffset+12]!='M'||s.Buffer[s.iOffset+13]!='E'||s.Buffer[s.iOffset+14]!='N'||s.Buffer[s.iOffset+15]!='T'||s.Buffer[s.iOffset+16]!='S')
                            s.ThrowResCloseError("RECORD-ELEMENTS");
                        s.iOffset+=17;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="RECORD-NUMBER";
                s.TestAvailable(15);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='R'&&s.Buffer[s.iOffset+2]=='E'&&s.Buffer[s.iOffset+3]=='C'&&s.Buffer[s.iOffset+4]=='O'&&s.Buffer[s.iOffset+5]=='R'&&s.Buffer[s.iOffset+6]=='D'&&s.Buffer[s.iOffset+7]=='-'&&s.Buffer[s.iOffset+8]=='N'&&s.Buffer[s.iOffset+9]=='U'&&s.Buffer[s.iOffset+10]=='M'&&s.Buffer[s.iOffset+11]=='B'&&s.Buffer[s.iOffset+12]=='E'&&s.Buffer[s.iOffset+13]=='R'&&s.AvailableNext((14))) {
                    s.iOffset+=14;
                    o.m_RECORD_NUMBER=POSITIVE_INTEGER.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(16);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='R'||s.Buffer[s.iOffset+3]!='E'||s.Buffer[s.iOffset+4]!='C'||s.Buffer[s.iOffset+5]!='O'||s.Buffer[s.iOffset+6]!='R'||s.Buffer[s.iOffset+7]!='D'||s.Buffer[s.iOffset+8]!='-'||s.Buffer[s.iOffset+9]!='N'||s.Buffer[s.iOffset+10]!='U'||s.Buffer[s.iOffset+11]!='M'||s.Buffer[s.iOffset+12]!='B'||s.Buffer[s.iOffset+13]!='E'||s.Buffer[s.iOffset+14]!='R')
                            s.ThrowResCloseError("RECORD-NUMBER");
                        s.iOffset+=15;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="TRIGGER";
                s.TestAvailable(9);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='T'&&s.Buffer[s.iOffset+2]=='R'&&s.Buffer[s.iOffset+3]=='I'&&s.Buffer[s.iOffset+4]=='G'&&s.Buffer[s.iOffset+5]=='G'&&s.Buffer[s.iOffset+6]=='E'&&s.Buffer[s.iOffset+7]=='R'&&s.AvailableNext((8))) {
                    s.iOffset+=8;
                    o.m_TRIGGER=DIAGNOSTIC_RECORD_TRIGGER_ENUM.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(10);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='T'||s.Buffer[s.iOffset+3]!='R'||s.Buffer[s.iOffset+4]!='I'||s.Buffer[s.iOffset+5]!='G'||s.Buffer[s.iOffset+6]!='G'||s.Buffer[s.iOffset+7]!='E'||s.Buffer[s.iOffset+8]!='R')
                            s.ThrowResCloseError("TRIGGER");
                        s.iOffset+=9;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();s.nOffsetDepth++; s.astrNodes[s.nOffsetDepth]="UPDATE";
                s.TestAvailable(8);
                if (s.Buffer[s.iOffset]=='<'&&s.Buffer[s.iOffset+1]=='U'&&s.Buffer[s.iOffset+2]=='P'&&s.Buffer[s.iOffset+3]=='D'&&s.Buffer[s.iOffset+4]=='A'&&s.Buffer[s.iOffset+5]=='T'&&s.Buffer[s.iOffset+6]=='E'&&s.AvailableNext((7))) {
                    s.iOffset+=7;
                    o.m_UPDATE=BOOLEAN.Create(s, out bool bScanEndTag1);
                    if (bScanEndTag1) {
                        s.TestAvailable(9);
                        if (s.Buffer[s.iOffset]!='<'||s.Buffer[s.iOffset+1]!='/'||s.Buffer[s.iOffset+2]!='U'||s.Buffer[s.iOffset+3]!='P'||s.Buffer[s.iOffset+4]!='D'||s.Buffer[s.iOffset+5]!='A'||s.Buffer[s.iOffset+6]!='T'||s.Buffer[s.iOffset+7]!='E')
                            s.ThrowResCloseError("UPDATE");
                        s.iOffset+=8;
                        if (s.Buffer[s.iOffset]=='>') s.iOffset++;
                        else s.SkipEndTag();
                    }
                }
                s.nOffsetDepth--;s.GetNext();
            } else s.GetNext();
            return o;
        }
    } // end of public class DIAGNOSTIC_EXTENDED_DATA_RECORD
} // end of namespace ValreRex.ASLL
