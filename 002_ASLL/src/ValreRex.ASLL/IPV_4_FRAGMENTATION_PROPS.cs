/*
 * Converts an IPV_4_FRAGMENTATION_PROPS object to and from XML text, with its values held in the S
 * and T attributes and four optional child elements. Writing goes from ToXml to ToXml0, which
 * writes the start tag, the attributes, each non-null child through that child type's own ToXml,
 * and then the end tag. Reading goes from FromXml to FromXml0, which walks one XmlScanner by
 * moving its m_uiPos and tracks nesting in m_iLevel and m_asTag. Each child is handed to its own
 * type's FromXml0 at the scanner's current position, and children are read only in the order in
 * which they are written.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_4_FRAGMENTATION_PROPS;
using System;
using ValreRex.ASLL;




using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
    public partial class IPV_4_FRAGMENTATION_PROPS : ARObjectBase
    {
    	/// <summary>
    	/// A null field means the element is not written, and the field stays null when that
    	/// element is absent from the input; the other three fields behave the same way.
    	/// </summary>
    	protected global::ValreRex.ASLL.BOOLEAN m_TCP_IP_IP_FRAGMENTATION_RX_ENABLED;
    	public global::ValreRex.ASLL.BOOLEAN TCP_IP_IP_FRAGMENTATION_RX_ENABLED
    	{
    		get
    		{
    			return this.m_TCP_IP_IP_FRAGMENTATION_RX_ENABLED;
    		}
    		set
    		{
    			this.m_TCP_IP_IP_FRAGMENTATION_RX_ENABLED = value;
    		}
    	}
    	
    	protected global::ValreRex.ASLL.POSITIVE_INTEGER m_TCP_IP_IP_NUM_FRAGMENTS;
    	public global::ValreRex.ASLL.POSITIVE_INTEGER TCP_IP_IP_NUM_FRAGMENTS
    	{
    		get
    		{
    			return this.m_TCP_IP_IP_NUM_FRAGMENTS;
    		}
    		set
    		{
    			this.m_TCP_IP_IP_NUM_FRAGMENTS = value;
    		}
    	}
    	
    	protected global::ValreRex.ASLL.POSITIVE_INTEGER m_TCP_IP_IP_NUM_REASS_DGRAMS;
    	public global::ValreRex.ASLL.POSITIVE_INTEGER TCP_IP_IP_NUM_REASS_DGRAMS
    	{
    		get
    		{
    			return this.m_TCP_IP_IP_NUM_REASS_DGRAMS;
    		}
    		set
    		{
    			this.m_TCP_IP_IP_NUM_REASS_DGRAMS = value;
    		}
    	}
    	
    	protected global::ValreRex.ASLL.TIME_VALUE m_TCP_IP_IP_REASS_TIMEOUT;
    	public global::ValreRex.ASLL.TIME_VALUE TCP_IP_IP_REASS_TIMEOUT
    	{
    		get
    		{
    			return this.m_TCP_IP_IP_REASS_TIMEOUT;
    		}
    		set
    		{
    			this.m_TCP_IP_IP_REASS_TIMEOUT = value;
    		}
    	}
        
        public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
        {
            OopRuntime.SafeModePush();
    
            this.ToXml0(sbXml, sTag, sType);
            
            // Only this public entry adds a CRLF after the element; ToXml0, which nested writers
            // call, does not add it.
            sbXml.Write('\r', '\n');
        }
        
        internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
        {
            // The capacity is an estimate, with each attribute value counted at eight units per
            // character. For tag "IPV-4-FRAGMENTATION-PROPS" (25 characters), S "ab" and a null T:
            // 5+25+5+16+5+0+25+12 = 93.
            int nLen = 5 + /*Tag*/ sTag.Length + 5 + /* Attribute S */ (this.m_S == null ? 0 : this.m_S.Length << 3) + 5 + /* Attribute T */ (this.m_T == null ? 0 : this.m_T.Length << 3) + 25 + 12;
    
            sbXml.WriteCapacity((uint)nLen);
            sbXml.Write('<');
            sbXml.Write(sTag);
            // The xsi:type attribute is written only when the declared type passed by the caller
            // differs from this element's own type name.
            if (sType != "IPV-4-FRAGMENTATION-PROPS") sbXml.Write(" xsi:type=\"IPV-4-FRAGMENTATION-PROPS\"");
            if (this.m_S != null)
            {
                sbXml.Write(" S=\"");
                sbXml.WriteEncoded(this.m_S);
                sbXml.Write('"');
            }
            if (this.m_T != null)
            {
                sbXml.Write(" T=\"");
                sbXml.WriteEncoded(this.m_T);
                sbXml.Write('"');
            }
            sbXml.Write('>', '\r', '\n');
            
            // The write order of the children is the order FromXml0 expects them in.
            if (this.m_TCP_IP_IP_FRAGMENTATION_RX_ENABLED != null) this.m_TCP_IP_IP_FRAGMENTATION_RX_ENABLED.ToXml(sbXml, "TCP-IP-IP-FRAGMENTATION-RX-ENABLED", "BOOLEAN");
            if (this.m_TCP_IP_IP_NUM_FRAGMENTS != null) this.m_TCP_IP_IP_NUM_FRAGMENTS.ToXml(sbXml, "TCP-IP-IP-NUM-FRAGMENTS", "POSITIVE-INTEGER");
            if (this.m_TCP_IP_IP_NUM_REASS_DGRAMS != null) this.m_TCP_IP_IP_NUM_REASS_DGRAMS.ToXml(sbXml, "TCP-IP-IP-NUM-REASS-DGRAMS", "POSITIVE-INTEGER");
            if (this.m_TCP_IP_IP_REASS_TIMEOUT != null) this.m_TCP_IP_IP_REASS_TIMEOUT.ToXml(sbXml, "TCP-IP-IP-REASS-TIMEOUT", "TIME-VALUE");
            
            sbXml.EndTag(sTag);
        }
    
        public static IPV_4_FRAGMENTATION_PROPS FromXml(string sXml)
        {
            OopRuntime.SafeModePush();
    
            // The bScanEndTag result is discarded here, and the scanner is disposed as soon as
            // FromXml0 returns.
            using (XmlScanner s = new XmlScanner(sXml, "IPV-4-FRAGMENTATION-PROPS", false))
                return FromXml0(s, out bool bScanEndTag);
        }
        
        /// <summary>
        /// Reads a character at an offset from the current position without moving it. Every caller
        /// in this class first calls Expect with a count that spans the offsets it reads.
        /// </summary>
        private static unsafe char CharAt(XmlScanner s, uint uiOffset)
        {
            return ((char*)s.m_pXml)[s.m_uiPos + uiOffset];
        }
        
        /// <summary>
        /// Returns true only if every character of sText matches, starting at the current position;
        /// the position does not move, and an empty sText returns true.
        /// </summary>
        private static bool TextAt(XmlScanner s, string sText)
        {
            for (int i = 0; i < sText.Length; i++)
            {
                if (CharAt(s, (uint)i) != sText[i]) return false;
            }
            return true;
        }
        
        /// <summary>
        /// Expects the scanner positioned just after the element name. It reads the attributes,
        /// then the children, and reports through bScanEndTag whether the element had content,
        /// leaving the parent's closing tag to the caller.
        /// </summary>
        internal static IPV_4_FRAGMENTATION_PROPS FromXml0(XmlScanner s, out bool bScanEndTag)
        {
            IPV_4_FRAGMENTATION_PROPS self = new IPV_4_FRAGMENTATION_PROPS();
    
            bool bS = false;
            bool bT = false;
            
            while (true)
            {
                s.ScanWhiteSpace();
                // The count passed to Expect covers the two characters that TextAt compares.
                s.Expect(2); 
                s.m_sWhere = "S";
                if (TextAt(s, "S=")) // Optional attribute S
                {
                    s.m_uiPos += 2;
                    // A repeated S attribute throws instead of overwriting the value already read.
                    if (bS) throw new XmlScanException(Error.XML_SCAN_DUPLICATE_ATTRIBUTE, "S", s.m_sXml);
                    self.m_S = s.ScanAttrVal();
                    bS = true;
                    continue;
                }
                s.m_sWhere = "T";
                if (TextAt(s, "T=")) // Optional attribute T
                {
                    s.m_uiPos += 2;
                    if (bT) throw new XmlScanException(Error.XML_SCAN_DUPLICATE_ATTRIBUTE, "T", s.m_sXml);
                    self.m_T = s.ScanAttrVal();
                    bT = true;
                    continue;
                }
    
                // Because && binds tighter than ||, the loop stops at either '>' or "/>".
                if (CharAt(s, 0) == '>' || CharAt(s, 0) == '/' && CharAt(s, 1) == '>') break;
    
                // Any other attribute is skipped, and the loop then looks for the next attribute.
                s.SkipUnknownAttribute();
            }
            
            s.m_sWhere = null;
            
            bScanEndTag = true;
            
            // For '>', the element has content; otherwise ScanStartTagEnd's result decides whether
            // children are scanned.
            if (CharAt(s, 0) == '>') s.m_uiPos++;
            else bScanEndTag = s.ScanStartTagEnd();
            
            if (bScanEndTag)
            {
                s.ScanWhiteSpace();
                // The level and tag name are set before the child is scanned and restored
                // afterwards, so m_asTag holds the expected tag for the child's own scanning.
                s.m_iLevel++;
                s.m_asTag[s.m_iLevel] = "TCP-IP-IP-FRAGMENTATION-RX-ENABLED";
                // The count is the 35 compared characters plus the one character CheckEndTag looks
                // at.
                s.Expect(36);
                // CheckEndTag is given offset 35, the position just past the name, before the name
                // is accepted.
                if (TextAt(s, "<TCP-IP-IP-FRAGMENTATION-RX-ENABLED") && s.CheckEndTag(35U))
                {
                    s.m_uiPos += 35;
                    
                    bool bScanned;
                    
                    self.m_TCP_IP_IP_FRAGMENTATION_RX_ENABLED = BOOLEAN.FromXml0(s, out bScanned);
                    
                    // When bScanned is false, no closing tag is consumed for this child.
                    if (bScanned)
                    {
                        s.Expect(37);
                        // A missing closing tag goes to ScanEndTagError. The position then moves
                        // past "</" and the 34-character name.
                        if (!TextAt(s, "</TCP-IP-IP-FRAGMENTATION-RX-ENABLED")) s.ScanEndTagError("TCP-IP-IP-FRAGMENTATION-RX-ENABLED");
                        
                        s.m_uiPos += 36;
                        // Anything other than '>' after the closing name goes to
                        // SkipLowercaseAttributes.
                        if (CharAt(s, 0) != '>') s.SkipLowercaseAttributes();
                        else s.m_uiPos++;
                    }
                }
                // If the opening text did not match, nothing was consumed and this child stays
                // null. A child that appears after a later one in this order is left unread by
                // this method.
                s.m_iLevel--;
                
                s.ScanWhiteSpace();
                s.m_iLevel++;
                s.m_asTag[s.m_iLevel] = "TCP-IP-IP-NUM-FRAGMENTS";
                s.Expect(25);
                if (TextAt(s, "<TCP-IP-IP-NUM-FRAGMENTS") && s.CheckEndTag(24U))
                {
                    s.m_uiPos += 24;
                    
                    bool bScanned;
                    
                    self.m_TCP_IP_IP_NUM_FRAGMENTS = POSITIVE_INTEGER.FromXml0(s, out bScanned);
                    
                    if (bScanned)
                    {
                        s.Expect(26);
                        if (!TextAt(s, "</TCP-IP-IP-NUM-FRAGMENTS")) s.ScanEndTagError("TCP-IP-IP-NUM-FRAGMENTS");
                        
                        s.m_uiPos += 25;
                        if (CharAt(s, 0) != '>') s.SkipLowercaseAttributes();
                        else s.m_uiPos++;
                    }
                }
                s.m_iLevel--;
                
                s.ScanWhiteSpace();
                s.m_iLevel++;
                s.m_asTag[s.m_iLevel] = "TCP-IP-IP-NUM-REASS-DGRAMS";
                s.Expect(28);
                if (TextAt(s, "<TCP-IP-IP-NUM-REASS-DGRAMS") && s.CheckEndTag(27U))
                {
                    s.m_uiPos += 27;
                    
                    bool bScanned;
                    
                    self.m_TCP_IP_IP_NUM_REASS_DGRAMS = POSITIVE_INTEGER.FromXml0(s, out bScanned);
                    
                    if (bScanned)
                    {
                        s.Expect(29);
                        if (!TextAt(s, "</TCP-IP-IP-NUM-REASS-DGRAMS")) s.ScanEndTagError("TCP-IP-IP-NUM-REASS-DGRAMS");
                        
                        s.m_uiPos += 28;
                        if (CharAt(s, 0) != '>') s.SkipLowercaseAttributes();
                        else s.m_uiPos++;
                    }
                }
                s.m_iLevel--;
                
                s.ScanWhiteSpace();
                s.m_iLevel++;
                s.m_asTag[s.m_iLevel] = "TCP-IP-IP-REASS-TIMEOUT";
                s.Expect(25);
                if (TextAt(s, "<TCP-IP-IP-REASS-TIMEOUT") && s.CheckEndTag(24U))
                {
                    s.m_uiPos += 24;
                    
                    bool bScanned;
                    
                    self.m_TCP_IP_IP_REASS_TIMEOUT = TIME_VALUE.FromXml0(s, out bScanned);
                    
                    if (bScanned)
                    {
                        s.Expect(26);
                        if (!TextAt(s, "</TCP-IP-IP-REASS-TIMEOUT")) s.ScanEndTagError("TCP-IP-IP-REASS-TIMEOUT");
                        
                        s.m_uiPos += 25;
                        if (CharAt(s, 0) != '>') s.SkipLowercaseAttributes();
                        else s.m_uiPos++;
                    }
                }
                s.m_iLevel--;
                
                // The scanner stops before this element's own closing tag, which the caller
                // consumes.
                s.ScanWhiteSpace();
            }
            else s.ScanWhiteSpace();
            
            return self;
        }
    }
}
