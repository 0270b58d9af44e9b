/*
 * Maps a GLOBAL_TIME_CRC_SUPPORT_ENUM object to an XML element and back, holding one enumerated
 * value plus optional S and T attributes. ToXml runs RuntimeGuard.Instance.Check, lets ToXmlInner
 * write the element, and ends the line. FromXml(string) opens a scanner over the text for the
 * scanner overload. That overload reads the start tag's attributes, then the body, through
 * XmlLiterals.GlobalTimeCrcSupport, the same table used when writing.
 */
using StaticMemoryXmlScanUTF16 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CRC_SUPPORT_ENUM;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public partial class GLOBAL_TIME_CRC_SUPPORT_ENUM : ARObjectBase
    {
        /// <summary>
        /// Selects an entry in XmlLiterals.GlobalTimeCrcSupport; it is assigned during parsing only
        /// when a body is scanned.
        /// </summary>
        protected GLOBAL_TIME_CRC_SUPPORT_ENUM__SIMPLE m_Value ;
        public GLOBAL_TIME_CRC_SUPPORT_ENUM__SIMPLE Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }

        /// <summary>
        /// The guard check comes first; CRLF follows the end tag ToXmlInner writes.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            RuntimeGuard.Instance.Check();
            ToXmlInner(sbXml, sTag, sType); 
            sbXml.append('\r','\n'); 
        }

        internal void ToXmlInner(XmlStreamWriter sbXml, string sTag, string sType)
        { int iLength = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0 )  + 5 + (m_T != null ? m_T.Length*8 : 0 )  + 28 + 12 ; 
            // iLength, from the tag length and eight per character of S and T, is passed to align
            // before any output.
            sbXml.align((uint)iLength); sbXml.append('<' ); sbXml.append(sTag) ; 
            // xsi:type is written only when sType is not "GLOBAL-TIME-CRC-SUPPORT-ENUM"; null S or
            // T attributes are left out.
            if("GLOBAL-TIME-CRC-SUPPORT-ENUM" != sType) sbXml.append(" xsi:type=\"GLOBAL-TIME-CRC-SUPPORT-ENUM\"") ; if (m_S != null) { 
            sbXml.append(" S=\""); 
            sbXml.appendEscaped(m_S ); sbXml.append('\"' ) ; }if (m_T != null) { 
            sbXml.append(" T=\""); 
            sbXml.appendEscaped(m_T ); sbXml.append('\"' ) ; }
            // Only two literals exist: m_Value 0 or 1 writes that entry, and 2 or more writes an
            // empty body.
            sbXml.append('>' ); if ((int)m_Value < 2) sbXml.appendLiteral(XmlLiterals.GlobalTimeCrcSupport[(int)m_Value]); sbXml.appendEndTag(sTag); }

        public static GLOBAL_TIME_CRC_SUPPORT_ENUM FromXml(string sXml)
        { 
            RuntimeGuard.Instance.Check();
            // The scanner is disposed at the end of the using block, and the inner call's end-tag
            // flag is dropped.
            using (StaticMemoryXmlScanUTF16 ls = new StaticMemoryXmlScanUTF16(sXml, "GLOBAL-TIME-CRC-SUPPORT-ENUM", false))
            { bool bScanEndTag ;
            return (FromXml(ls, out bScanEndTag));
            }
        }

        internal static unsafe GLOBAL_TIME_CRC_SUPPORT_ENUM FromXml(StaticMemoryXmlScanUTF16 ls, out bool bScanEndTag)
        {
            GLOBAL_TIME_CRC_SUPPORT_ENUM ret = new GLOBAL_TIME_CRC_SUPPORT_ENUM();
            bool bSFound=false;bool bTFound=false;

            // Reads attributes one per pass, consuming "S=" or "T=" and reading the value with
            // sg_nextString; it breaks at '>' or '/>' and sends anything else to skipToTagEnd.
            for (; ; ) { ls.scanIgnorable(); ls.align(2); 
            ls.s_SelectorLiteralForErrorMessages = "S";
            if (*(UInt32*)(ls.s_base + ls.readIndex) == 3997779u ) /*"S="*/ { ls.readIndex += 2 /* "S=" */;
            // A second S throws XmlScanException, and the T branch below does the same.
            if(bSFound){
            throw new XmlScanException(Error.IllegalValueFoundWhenLookingForJunk,"S", ls.Messages);}
             ret.m_S =ls.sg_nextString(); bSFound=true;
             continue; }
            ls.s_SelectorLiteralForErrorMessages = "T";
            if (*(UInt32*)(ls.s_base + ls.readIndex) == 3997780u ) /*"T="*/ { ls.readIndex += 2 /* "T=" */;
            if(bTFound){
            throw new XmlScanException(Error.IllegalValueFoundWhenLookingForJunk,"T", ls.Messages);}
             ret.m_T =ls.sg_nextString(); bTFound=true;
             continue; }if(*(UInt16*)(ls.s_base + ls.readIndex) == 62 /* > */ || (*(UInt16*)(ls.s_base + ls.readIndex) == 47 /* / */ && *(UInt16*)(ls.s_base + ls.readIndex + 1) == 62 /* > */) ) break;
            ls.skipToTagEnd(); }
            // Cleared once no attribute selector is in play.
            ls.s_SelectorLiteralForErrorMessages = null;
            bScanEndTag = true;
            // A bare '>' is consumed directly; otherwise scanTagEnd reports whether a body
            // follows.
            if(*(UInt16*)(ls.s_base + ls.readIndex) == 62 /* > */ ){
            ls.readIndex += 1 /* > */;
            }else{
            bScanEndTag = ls.scanTagEnd();
            }
            if(bScanEndTag) { ls.scanIgnorable();
            // The body is read unquoted against XmlLiterals.GlobalTimeCrcSupport, and the matched
            // index is stored as m_Value.
            ret.m_Value = (GLOBAL_TIME_CRC_SUPPORT_ENUM__SIMPLE) ls.scanFromUnquoted(XmlLiterals.GlobalTimeCrcSupport) ;
             ls.scanIgnorable();} else { ls.scanIgnorable(); }
            return ret ;
        }

    }
}
