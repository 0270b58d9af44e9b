/*
 * Converts a SYSTEM-SIGNAL-REF reference element to and from XML: a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and a text body held in Value. Xml
 * writes all attributes and the raw text, then the end tag. FromXml reads attributes in any order,
 * throws when one repeats or when DEST is missing, and reads the body only when the start tag was
 * not self-closed. The element is read by SEQUENCE_COUNTER_MAPPING through the same scanner; that
 * caller checks the closing tag when the returned flag is true.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Sequence_Counter_Mappingsystem_Signal_Ref;
using System;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public class SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF: ARRefBase
    {
        #region Member
        protected SYSTEM_SIGNAL__SUBTYPES_ENUM m_DEST;
        protected string m_Value;
        #endregion
        #region Properties
        public SYSTEM_SIGNAL__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
        public String  Value { get { return m_Value; } set { m_Value = value; } }
        #endregion
        #region Methods
        public override void ToXml(  XmlStreamWriter sbXml, string sTag,string sType)
        {
            Xml(sbXml,sTag,sType);
            sbXml.Append((char)13,(char)10);
        }
        internal void Xml(  XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Buffer reserve: fixed counts for tag, attribute names and quotes, plus 8 per
            // character of each optional string attribute. Value's length is not part of this sum.
            int  iMemSize =5+sTag.Length+8+13+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+8+(m_BASE!=null?m_BASE.Length*8:0)+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)+9+(m_INDEX!=null?m_INDEX.Length*8:0)+41+12;
            sbXml.ExpandIfNeeded((uint) iMemSize);
            sbXml.Append('<'); sbXml.Append(sTag);
            if (sType!=  "SEQUENCE-COUNTER-MAPPINGSYSTEM-SIGNAL-REF"){ sbXml.Append(" xsi:type=\"SEQUENCE-COUNTER-MAPPINGSYSTEM-SIGNAL-REF\""); }
            {sbXml.Append(" DEST=\"");if ((int) m_DEST < 1){ sbXml.Append(global::ValreRex.ASLL.EnumLookup.SYSTEM_SIGNAL__SUBTYPES_ENUM_values[(int) m_DEST]); } sbXml.Append('\"');}
            if (m_S != null) { sbXml.Append(" S=\"");  sbXml.Append(m_S); sbXml.Append('\"');}
            if (m_T != null) { sbXml.Append(" T=\"");  sbXml.Append(m_T); sbXml.Append('\"');}
            if (m_BASE != null) { sbXml.Append(" BASE=\"");  sbXml.Append(m_BASE); sbXml.Append('\"');}
            if (m_BLUEPRINT_VALUE != null) { sbXml.Append(" BLUEPRINT-VALUE=\"");  sbXml.Append(m_BLUEPRINT_VALUE); sbXml.Append('\"');}
            if (m_INDEX != null) { sbXml.Append(" INDEX=\"");  sbXml.Append(m_INDEX); sbXml.Append('\"');}
            // The start tag closes with no line break, so the text body sits directly against it.
            sbXml.Append('>');

            // Value is appended as it stands. A null Value gives an empty element body.
            if (m_Value != null) { sbXml.Append(m_Value); }
            sbXml.AppendEndTag(sTag);
        }
        public static SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF FromXml (string sXml)
        {
            SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF obj;
            // The scanner is created for the SYSTEM-SIGNAL-REF tag name, which is the name this
            // type is written under as a child of SEQUENCE-COUNTER-MAPPING.
            using (XmlParser p = new XmlParser(sXml,"SYSTEM-SIGNAL-REF",false))
            {
                obj=FromXml(p,out bool bScanEndTag);
            }
            return obj;
        }

        internal unsafe static SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF FromXml (XmlParser p,out bool bScanEndTag)
        {
            SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF tmp=new SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF();
            // One flag per attribute, so each attribute is accepted once; DEST's flag is also
            // checked after the loop.
            bool bDEST=false; bool bS=false; bool bT=false; bool bBASE=false; bool bBLUEPRINT_VALUE=false; bool bINDEX=false;
            while (true)
            {
                p.SkipBlanks();
                // Reserves 16 characters of lookahead, the widest compare below: the four longs
                // tested for BLUEPRINT-VALUE.
                p.ExpandIfNeeded(16u);
                p.LASTPARAM="DEST";
                // The single-character test rejects most input before the 64-bit compare over four
                // characters. The check at offset 4 for '=' makes the match end right after the
                // name.
                if (p.pc[p.pos+1U]==(ushort) 'E' && ((*((long*)&p.pc[p.pos]))-23644254530502724L==0) && p.pc[p.pos+4U]==(ushort) '=')
                {
                    // Skips the name and '=', leaving the scanner on the quoted value that
                    // ScanEnum reads against the same lookup table the writer uses.
                    p.pos+=5U;
                    if (bDEST) { throw new XmlScanException(Error.DoubleChildInParent,p.LASTPARAM,p.eventpos); }
                    tmp.DEST=(SYSTEM_SIGNAL__SUBTYPES_ENUM)p.ScanEnum(global::ValreRex.ASLL.EnumLookup.SYSTEM_SIGNAL__SUBTYPES_ENUM_values);
                    bDEST= true;
                    continue;
                }
                p.LASTPARAM="S";
                // S and T share the two-character uint test used by SEQUENCE_COUNTER_MAPPING.
                if (*((uint*)&p.pc[p.pos])==3997779U)
                {
                    p.pos+=2U;
                    if (bS) { throw new XmlScanException(Error.DoubleChildInParent,p.LASTPARAM,p.eventpos); }
                    tmp.S=p.ScanInternedString();
                    bS= true;
                    continue;
                }
                p.LASTPARAM="T";
                if (*((uint*)&p.pc[p.pos])==3997780U)
                {
                    p.pos+=2U;
                    if (bT) { throw new XmlScanException(Error.DoubleChildInParent,p.LASTPARAM,p.eventpos); }
                    tmp.T=p.ScanInternedString();
                    bT= true;
                    continue;
                }
                p.LASTPARAM="BASE";
                if (p.pc[p.pos+1U]==(ushort) 'A' && ((*((long*)&p.pc[p.pos]))-19422129879580738L==0) && p.pc[p.pos+4U]==(ushort) '=')
                {
                    p.pos+=5U;
                    if (bBASE) { throw new XmlScanException(Error.DoubleChildInParent,p.LASTPARAM,p.eventpos); }
                    tmp.BASE=p.ScanInternedString();
                    bBASE= true;
                    continue;
                }
                p.LASTPARAM="BLUEPRINT-VALUE";
                // Four back-to-back 64-bit compares cover 16 characters, so pos advances by 16
                // onto the value.
                if (p.pc[p.pos+1U]==(ushort) 'L' && ((*((long*)&p.pc[p.pos]))-19422138470236226L==0) && ((*((long*)&p.pc[p.pos+4U]))-21955361721417808L==0) && ((*((long*)&p.pc[p.pos+8U]))-18296242856329300L==0) && ((*((long*)&p.pc[p.pos+12U]))-17170269937664076L==0))
                {
                    p.pos+=16U;
                    if (bBLUEPRINT_VALUE) { throw new XmlScanException(Error.DoubleChildInParent,p.LASTPARAM,p.eventpos); }
                    tmp.BLUEPRINT_VALUE=p.ScanInternedString();
                    bBLUEPRINT_VALUE= true;
                    continue;
                }
                p.LASTPARAM="INDEX";
                // One long and one uint cover six characters, matching the advance of 6.
                if (p.pc[p.pos+1U]==(ushort) 'N' && ((*((long*)&p.pc[p.pos]))-19422065455923273L==0) && *((uint*)&p.pc[p.pos+4U])==3997784U)
                {
                    p.pos+=6U;
                    if (bINDEX) { throw new XmlScanException(Error.DoubleChildInParent,p.LASTPARAM,p.eventpos); }
                    tmp.INDEX=p.ScanInternedString();
                    bINDEX= true;
                    continue;
                }
                
                // Unrecognised attributes are skipped; only '>' or '/>' ends the attribute loop.
                if (p.pc[p.pos]=='>'||(p.pc[p.pos]=='/'&&p.pc[p.pos+1]=='>')) { break; }
                p.SkipAttrib();
            }
            p.LASTPARAM=null;
            // DEST is required. Its absence throws MissingChild with this type's name, after all
            // attributes have been read.
            if (!bDEST)  {  throw new XmlScanException(Error.MissingChild,"SEQUENCE-COUNTER-MAPPINGSYSTEM-SIGNAL-REF",p.eventpos); }

            bScanEndTag=true;
            if (p.pc[p.pos]=='>')
            {
                p.pos++;
            }
            else
            {
                bScanEndTag=p.CheckEndTag();
            }
            if (bScanEndTag)
            {
                // The body is built from ScanText followed by ScanValue, and the two results are
                // joined into Value. The closing tag is left for the caller to check.
                string sTextValue=p.ScanText();
                tmp.Value=sTextValue+p.ScanValue();
                p.SkipBlanks();
            }
            else
            {
                // For a self-closed tag no body is read, so Value stays null.
                p.SkipBlanks();
                
            }
            return tmp;
        }
        #endregion
    }
}
