/*
 * Converts a SEQUENCE-COUNTER-MAPPING element to and from XML text, with optional S and T
 * attributes and at most one SYSTEM-SIGNAL-REF child. Writing goes through Xml, which emits the
 * attributes and then hands the child to its own ToXml. Reading scans attributes until the start
 * tag closes, then reads the child by calling SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF.FromXml on
 * the same scanner and checks its closing tag here. The out flag from each FromXml tells the
 * caller whether an element body and end tag still follow.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Sequence_Counter_Mapping;
using System.Linq;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class SEQUENCE_COUNTER_MAPPING: ARObjectBase
    {
        #region Member
        protected SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF m_SYSTEM_SIGNAL_REF;
        #endregion
        #region Properties
        public SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF SYSTEM_SIGNAL_REF { get { return m_SYSTEM_SIGNAL_REF; } set { m_SYSTEM_SIGNAL_REF = value; } }
        #endregion
        #region Methods
        /// <summary>
        /// Writes the element through Xml and then a CR LF pair, so each element written this way
        /// ends its own line.
        /// </summary>
        public override void ToXml(  XmlStreamWriter sbXml, string sTag,string sType)
        {
            Xml(sbXml,sTag,sType);
            sbXml.Append((char)13,(char)10);
        }
        internal void Xml(  XmlStreamWriter sbXml,string sTag,string sType)
        {
            // Buffer reserve estimate: fixed counts for the tag, quotes and line break, plus 8 per
            // character of S and T, requested before any Append.
            int  iMemSize =5+sTag.Length+5+ (m_S!=null?m_S.Length*8:0)+5+ (m_T!=null?m_T.Length*8:0)+24+12;
            sbXml.ExpandIfNeeded((uint) iMemSize);
            sbXml.Append('<'); sbXml.Append(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this class's type name.
            if (sType!=  "SEQUENCE-COUNTER-MAPPING"){ sbXml.Append(" xsi:type=\"SEQUENCE-COUNTER-MAPPING\""); }
            if (m_S != null) { sbXml.Append(" S=\"");  sbXml.Append(m_S); sbXml.Append('\"');}
            if (m_T != null) { sbXml.Append(" T=\"");  sbXml.Append(m_T); sbXml.Append('\"');}sbXml.Append('>',(char)13,(char)10);
            // The child goes out through its own ToXml and is left out entirely when null.
            if (m_SYSTEM_SIGNAL_REF != null) { m_SYSTEM_SIGNAL_REF.ToXml(sbXml,"SYSTEM-SIGNAL-REF","SEQUENCE-COUNTER-MAPPINGSYSTEM-SIGNAL-REF"); }
            sbXml.AppendEndTag(sTag);
        }
        public static SEQUENCE_COUNTER_MAPPING FromXml (string sXml)
        {
            SEQUENCE_COUNTER_MAPPING obj;
            // The scanner is disposed by the using block, and the end-tag flag is dropped because
            // no caller is waiting for it.
            using (XmlParser p = new XmlParser(sXml,"SEQUENCE-COUNTER-MAPPING",false))
            {
                obj=FromXml(p,out bool bScanEndTag);
            }
            return obj;
        }

        internal unsafe static SEQUENCE_COUNTER_MAPPING FromXml (XmlParser p,out bool bScanEndTag)
        {
            SEQUENCE_COUNTER_MAPPING tmp=new SEQUENCE_COUNTER_MAPPING();
            bool bS=false; bool bT=false;
            while (true)
            {
                // Each pass skips whitespace, then tests the next characters against one known
                // attribute after another; LASTPARAM holds the name being tried so a thrown error
                // can report it.
                p.SkipBlanks();
                p.ExpandIfNeeded(2u);
                p.LASTPARAM="S";
                // A single uint compare covers two characters; on a match the position moves past
                // both and the quoted value follows.
                if (*((uint*)&p.pc[p.pos])==3997779U)
                {
                    p.pos+=2U;
                    // A repeated S attribute throws DoubleChildInParent instead of silently
                    // replacing the first value.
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
                
                // Any other attribute is skipped by SkipAttrib, so unknown attributes do not stop
                // the parse. The loop ends only at '>' or '/>'.
                if (p.pc[p.pos]=='>'||(p.pc[p.pos]=='/'&&p.pc[p.pos+1]=='>')) { break; }
                p.SkipAttrib();
            }
            p.LASTPARAM=null;
            bScanEndTag=true;
            // A plain '>' means a body follows, so the flag stays true. Otherwise CheckEndTag
            // decides it, which handles the self-closed form.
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
                // The child name is pushed onto DataPath at eventpos before matching. The
                // first-character tests reject quickly, and IsTagNameEnd(18) keeps a longer tag
                // name with the same prefix from matching.
                p.SkipBlanks();p.eventpos++; p.DataPath[p.eventpos]="SYSTEM-SIGNAL-REF";p.ExpandIfNeeded(19u);if (p.pc[p.pos+0]=='<' && p.pc[p.pos+1]=='S' && ((*((long*)&p.pc[p.pos+1]))-23644254531813459L==0)&&((*((long*)&p.pc[p.pos+5]))-23362616345559109L==0)&&((*((long*)&p.pc[p.pos+9]))-18296208498294857L==0)&&((*((long*)&p.pc[p.pos+13]))-19422125583302732L==0)&&(p.pc[p.pos+17]=='F')&&p.IsTagNameEnd(18u)) // <SYSTEM-SIGNAL-REF
                { 
                    p.pos+=18U;
                    p.LASTPARAM="SYSTEM-SIGNAL-REF";
                    tmp.SYSTEM_SIGNAL_REF=SEQUENCE_COUNTER_MAPPINGSYSTEM_SIGNAL_REF.FromXml(p,out bool bRefEndTag);
                    // bRefEndTag is true when the child had a body, so its closing tag must be
                    // checked and consumed here. Anything other than that name goes to
                    // EndTagExpected.
                    if (bRefEndTag)
                    {
                        p.ExpandIfNeeded(20u);
                        if (!((*((uint*)&p.pc[p.pos]))==3080252U && ((*((long*)&p.pc[p.pos+2]))-23644254531813459L==0) && ((*((long*)&p.pc[p.pos+6]))-23362616345559109L==0) && ((*((long*)&p.pc[p.pos+10]))-18296208498294857L==0) && ((*((long*)&p.pc[p.pos+14]))-19422125583302732L==0) && p.pc[p.pos+18]=='F')) { p.EndTagExpected("SYSTEM-SIGNAL-REF"); }
                        // After the name, a direct '>' is consumed; anything else, such as
                        // whitespace before '>', is handled by ScanEndTag.
                        p.pos+=19; if (p.pc[p.pos]!='>') { p.ScanEndTag(); } else {p.pos++;}
                    }
                } 
                // Pops the path entry whether or not the child was present, so eventpos ends where
                // it started.
                p.eventpos--;
                p.SkipBlanks();
            }
            else
            {
                p.SkipBlanks();
                
            }
            return tmp;
        }
        #endregion
    }
}
