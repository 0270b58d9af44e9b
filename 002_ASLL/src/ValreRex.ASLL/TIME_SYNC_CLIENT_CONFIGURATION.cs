/*
 * Writes a time sync client configuration as XML and reads it back: the optional S and T
 * attributes, then an optional ordered master list and a time sync technology value. ToXml2 emits
 * the start tag, the attributes, each child that is set and the end tag, in the same order
 * FromXml2 expects. FromXml wraps a string in the native scanner and hands it to FromXml2, which
 * reads attributes up to '>' or '/>', then the two children in fixed order, each through that
 * child type's own FromXml2. The scanner's cursor and tag-level stack are threaded through every
 * nested call.
 */
using ScannerCpp = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_SYNC_CLIENT_CONFIGURATION;
using System.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class TIME_SYNC_CLIENT_CONFIGURATION : ARObjectBase
    {
        /// <summary>
        ///  TIME_SYNC_CLIENT_CONFIGURATION.ORDERED_MASTER_LIST
        /// </summary>
        protected TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST m_ORDERED_MASTER_LIST;
        /// <summary>
        ///  TIME_SYNC_CLIENT_CONFIGURATION.TIME_SYNC_TECHNOLOGY
        /// </summary>
        protected TIME_SYNC_TECHNOLOGY_ENUM m_TIME_SYNC_TECHNOLOGY;
    
        /// <summary>
        ///  ASLL.TIME_SYNC_CLIENT_CONFIGURATION.ORDERED_MASTER_LIST
        /// </summary>
        /// <value>
        ///  First is master.
        /// </value>
        public TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST ORDERED_MASTER_LIST
        {
            get
            {
                return m_ORDERED_MASTER_LIST;
            }
            set
            {
                m_ORDERED_MASTER_LIST = value;
            }    
        }
    
        /// <summary>
        ///  ASLL.TIME_SYNC_CLIENT_CONFIGURATION.TIME_SYNC_TECHNOLOGY
        /// </summary>
        public TIME_SYNC_TECHNOLOGY_ENUM TIME_SYNC_TECHNOLOGY
        {
            get
            {
                return m_TIME_SYNC_TECHNOLOGY;
            }
            set
            {
                m_TIME_SYNC_TECHNOLOGY = value;
            }    
        }
        /// <summary>
        /// Same as ToXml2 but ends the element with a CRLF, so the next element starts on a new
        /// line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            ToXml2(sbXml, sTag, sType);
            sbXml.Write('\r','\n');  
        }
        internal void ToXml2(XmlStreamWriter sbXml, string sTag, 
            string sType)
        {
            // Reserves an upper estimate before writing; S and T count 8 bytes per character to
            // leave room for escaping. With tag "X" and S "ab", T null: 5+1+5+16+5+0+30+12 = 74.
            int nBytes = 5 + sTag.Length
            + 5 + (m_S != null ? m_S.Length * 8 : 0)
            + 5 + (m_T != null ? m_T.Length * 8 : 0)
            + 30
            + 12;
            sbXml.EnsureBuffer((uint)nBytes);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the caller's expected type name differs
            // from this element's own type.
            if (sType != "TIME-SYNC-CLIENT-CONFIGURATION")
            {
                sbXml.Write(" xsi:type=\"TIME-SYNC-CLIENT-CONFIGURATION\"");
            }
            if (m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteAmp(m_S);
                sbXml.Write('"');
            }
            if (m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteAmp(m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            // Unset children are left out entirely; the order here must match the fixed order
            // FromXml2 reads them in.
            if (m_ORDERED_MASTER_LIST != null)
            {
                m_ORDERED_MASTER_LIST.ToXml(sbXml, "ORDERED-MASTER-LIST");
            }
            if (m_TIME_SYNC_TECHNOLOGY != null)
            {
                m_TIME_SYNC_TECHNOLOGY.ToXml(sbXml, "TIME-SYNC-TECHNOLOGY"
                    , "TIME-SYNC-TECHNOLOGY-ENUM");
            }
            sbXml.WriteETag(sTag);
        
            
        }
        public static TIME_SYNC_CLIENT_CONFIGURATION FromXml(string sXml)
        {
            // The scanner is disposed when parsing ends; the end-tag flag from FromXml2 is not
            // used at this top level.
            using (ScannerCpp s = new ScannerCpp(sXml, "TIME-SYNC-CLIENT-CONFIGURATION", false))
            {
                bool y;
                return FromXml2(s, out y);
            }
        }
        /// <summary>
        /// Starts with the cursor just after the element name and returns with bScanEndTag telling
        /// the caller whether the element's closing tag still has to be consumed; a false result
        /// means the element was self-closed.
        /// </summary>
        internal static unsafe TIME_SYNC_CLIENT_CONFIGURATION FromXml2(ScannerCpp
            s, out bool bScanEndTag)
        {
             TIME_SYNC_CLIENT_CONFIGURATION self = new 
                TIME_SYNC_CLIENT_CONFIGURATION();
            // These flags make a repeated S or T attribute throw ARMultiple instead of silently
            // overwriting the first value.
            bool bS = false;
            bool bT = false;
            for (;;)
            {
                s.SkipWhiteOrComment();
                s.EnsureBudget(2);
                s.m_SPointer = "S";
                // Reads two 16-bit characters in one 32-bit load; the low half is the first
                // character and the high half the second, so it matches the name and '=' together.
                if(*( uint*)(s.m_pS+s.m_iCur) == (/*S=*/ 83|/*="*/ 61<<16))
                {
                s.m_iCur+=2;
                if (bS)
                {
                throw new ValreRex.Xml.Helper.XmlScanException(
                    ValreRex.Xml.Helper.Error.ARMultiple, "S", s.m_sXml);
                }
                self.m_S = s.ScanQuoted();
                bS = true;
                continue;
                }
                s.m_SPointer = "T";
                if(*( uint*)(s.m_pS+s.m_iCur) == (/*T=*/ 84|/*="*/ 61<<16))
                {
                s.m_iCur+=2;
                if (bT)
                {
                throw new ValreRex.Xml.Helper.XmlScanException(
                    ValreRex.Xml.Helper.Error.ARMultiple, "T", s.m_sXml);
                }
                self.m_T = s.ScanQuoted();
                bT = true;
                continue;
                }
                // The attribute loop exits only at '>' or '/>'. Any other text goes to
                // TestForUnknownAttr, and the loop runs again.
                if (*( ushort*)(s.m_pS+s.m_iCur) == /*>*/ 62 || *(
                    ushort*)(s.m_pS+s.m_iCur) == /*/*/ 47
                    && *(ushort*)(s.m_pS+s.m_iCur +1) == /*>*/ 62)
                {
                break;
                }
                s.TestForUnknownAttr();
            }
            s.m_SPointer = null;
            bScanEndTag = true;
            // A plain '>' means children may follow, so the flag stays true. Otherwise
            // NextTagOrEOTag decides the flag.
            if (*(ushort*)(s.m_pS +s.m_iCur) == 62)
            {
                s.m_iCur+=1; // 1==">".Length
            }
            else
            {
                bScanEndTag = s.NextTagOrEOTag();
            }
            if (bScanEndTag)
            {
                s.SkipWhiteOrComment();
                // The expected child name is pushed on the tag-level stack for the duration of the
                // child and popped afterwards, whether or not the child was present.
                ++s.m_iChildLevel; s.m_aTagLevel[s.m_iChildLevel] =
                     "ORDERED-MASTER-LIST";
                s.EnsureBudget(21);
                // The name test ORs the differences of overlapping 64-bit and smaller reads; the
                // result is zero only when every character matches. CheckSuffix(20) then looks at
                // what follows the 20 characters "<" plus the 19-character name, so a longer tag
                // with the same prefix is not accepted.
                if( *(ushort*)(s.m_pS+s.m_iCur) == /*<*/ 60 && *(
                    ushort*)(s.m_pS+s.m_iCur+1) == /*O*/ 79
                & (*(long*)(s.m_pS+s.m_iCur+1)-/*ORDE*/ 19422065456185423L
                |*(long*)(s.m_pS+s.m_iCur+5)-/*RED-*/ 12666666014277714L
                |*(long*)(s.m_pS+s.m_iCur+9)-/*MAST*/ 23644254530240589L
                |*(long*)(s.m_pS+s.m_iCur+13)-/*ER-L*/ 21392291508912197L
                |*(uint*)(s.m_pS+s.m_iCur+17)-/*IS*/ 5439561
                |*(ushort*)(s.m_pS+s.m_iCur+19)-/*T*/ 84|0)==0 && s.CheckSuffix(20))
                {
                // If the name did not match, the field stays null and the scanner moves on to the
                // next expected child.
                s.m_iCur +=20;
                bool by;
                    self.m_ORDERED_MASTER_LIST = TIME_SYNC_CLIENT_CONFIGURATIONORDERED_MASTER_LIST.FromXml2(s, out by);
                if (by) // if endtag not yet scanned
                {
                s.EnsureBudget(22);
                // The child reader left its end tag unread, so the full "</ORDERED-MASTER-LIST"
                // (21 characters, checked with a 22-character budget for the '>') is verified
                // here.
                if( (*(uint*)(s.m_pS+s.m_iCur)-/*</*/ 3080252|*(long*)(s.m_pS+s.m_iCur+2)-/*ORDE*/ 19422065456185423L
                |*(long*)(s.m_pS+s.m_iCur+6)-/*RED-*/ 12666666014277714L
                |*(long*)(s.m_pS+s.m_iCur+10)-/*MAST*/ 23644254530240589L
                |*(long*)(s.m_pS+s.m_iCur+14)-/*ER-L*/ 21392291508912197L
                |*(uint*)(s.m_pS+s.m_iCur+18)-/*IS*/ 5439561
                |*(ushort*)(s.m_pS+s.m_iCur+20)-/*T*/ 84)!=0)
                {
                s.XmlScanError("ORDERED-MASTER-LIST");
                }
                s.m_iCur +=21; // ="</ORDERED-MASTER-LIST".Length;
                if (*(ushort*)(s.m_pS + s.m_iCur) == 62)
                {
                s.m_iCur += 1; // 1==">".Length
                }
                else
                {
                // When '>' does not follow the closing name directly, FindEndTag is left to handle
                // the rest of the tag.
                s.FindEndTag();
                }
                }
                }
                --s.m_iChildLevel;
                s.SkipWhiteOrComment();
                ++s.m_iChildLevel; s.m_aTagLevel[s.m_iChildLevel] =
                     "TIME-SYNC-TECHNOLOGY";
                s.EnsureBudget(22);
                // Same scheme as the first child: 1 for '<' plus the 20-character name gives the
                // 21 passed to CheckSuffix and added to the cursor.
                if( *(ushort*)(s.m_pS+s.m_iCur) == /*<*/ 60 && *(
                    ushort*)(s.m_pS+s.m_iCur+1) == /*T*/ 84
                & (*(long*)(s.m_pS+s.m_iCur+1)-/*TIME*/ 19422104110301268L
                |*(long*)(s.m_pS+s.m_iCur+5)-/*-SYN*/ 21955430440960045L
                |*(long*)(s.m_pS+s.m_iCur+9)-/*C-TE*/ 19422134173237315L
                |*(long*)(s.m_pS+s.m_iCur+13)-/*CHNO*/ 22236858172309571L
                |*(long*)(s.m_pS+s.m_iCur+17)-/*LOGY*/ 25051577875103820L)==0
                
                && s.CheckSuffix(21))
                {
                s.m_iCur +=21;
                bool ek;
                    self.m_TIME_SYNC_TECHNOLOGY = TIME_SYNC_TECHNOLOGY_ENUM.FromXml2(s, out ek);
                if (ek) // if endtag not yet scanned
                {
                s.EnsureBudget(23);
                if( (*(uint*)(s.m_pS+s.m_iCur)-/*</*/ 3080252|*(long*)(s.m_pS+s.m_iCur+2)-/*TIME*/ 19422104110301268L
                |*(long*)(s.m_pS+s.m_iCur+6)-/*-SYN*/ 21955430440960045L
                |*(long*)(s.m_pS+s.m_iCur+10)-/*C-TE*/ 19422134173237315L
                |*(long*)(s.m_pS+s.m_iCur+14)-/*CHNO*/ 22236858172309571L
                |*(long*)(s.m_pS+s.m_iCur+18)-/*LOGY*/ 25051577875103820L)!=0)
                {
                s.XmlScanError("TIME-SYNC-TECHNOLOGY");
                }
                // 22 is "</" plus the 20-character name. The next character is then either '>' or
                // handled by FindEndTag.
                s.m_iCur +=22; // ="</TIME-SYNC-TECHNOLOGY".Length;
                if (*(ushort*)(s.m_pS + s.m_iCur) == 62)
                {
                s.m_iCur += 1; // 1==">".Length
                }
                else
                {
                s.FindEndTag();
                }
                }
                }
                --s.m_iChildLevel;
                s.SkipWhiteOrComment();
            }
            else 
            {
                // A self-closed element has no children, so both fields keep their defaults.
                s.SkipWhiteOrComment();
            }
            // The element's own closing tag is still unread at this point; the caller consumes it
            // when bScanEndTag is true.
            return self;
        }
    }     
}
