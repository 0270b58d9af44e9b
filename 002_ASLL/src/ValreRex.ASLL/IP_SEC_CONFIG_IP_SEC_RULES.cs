/*
 * Holds a list of IP_SEC_RULE children and converts it to and from XML. Writing wraps every
 * non-null rule in one element. Reading accepts no attributes on the wrapper, hands each child
 * start tag to IP_SEC_RULE.FromXml, checks the matching close tag, and tracks nesting through the
 * scanner's depth and tag stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IP_SEC_CONFIG_IP_SEC_RULES;
using ValreRex.Xml.Helper;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
  public partial class IP_SEC_CONFIGIP_SEC_RULES
  {
    /// <summary>
    /// This list is null when no rule was read; null entries are skipped on output.
    /// </summary>
    protected List<IP_SEC_RULE> m_IP_SEC_RULE;
    public List<IP_SEC_RULE> IP_SEC_RULE
    {
      get { return m_IP_SEC_RULE; }
      set { m_IP_SEC_RULE = value; }
    }
    public void ToXml(XmlStreamWriter sbXml,string sTag)
    { Helpers.Load();
      ToXmlInternal(sbXml,sTag);
      sbXml.XmlAppendChar('\r','\n');}
    internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag)
    {
      // The estimate covers only the wrapper's start tag, e.g. 5 + 12 = 17 for the tag
      // IP-SEC-RULES.
      int xxx = 5 + sTag.Length;
      sbXml.XmlReserveSize((uint)xxx);
      sbXml.XmlAppendChar('<');sbXml.XmlAppendString(sTag);
      sbXml.XmlAppendChar('>');sbXml.XmlAppendChar('\r');sbXml.XmlAppendChar('\n');
      // Each rule is written with both tag and expected type set to IP-SEC-RULE.
      if (m_IP_SEC_RULE!=null)foreach (IP_SEC_RULE x in m_IP_SEC_RULE)
      { if (x!=null)x.ToXml(sbXml,"IP-SEC-RULE","IP-SEC-RULE");}
      sbXml.XmlAppendChar('<');sbXml.XmlAppendChar('/');sbXml.XmlAppendString(sTag);sbXml.XmlAppendChar('>');
    }
    public static IP_SEC_CONFIGIP_SEC_RULES FromXml(string sXml)
    {
      Helpers.Load();
      using (XmlScanner s = new XmlScanner(sXml,"IP-SEC-RULES",false))
      { bool bScanEndTag; return FromXml(s,out bScanEndTag);}
    }
    internal unsafe static IP_SEC_CONFIGIP_SEC_RULES FromXml(XmlScanner s, out bool bScanEndTag)
    {
      IP_SEC_CONFIGIP_SEC_RULES x = new IP_SEC_CONFIGIP_SEC_RULES();
      bScanEndTag= true;
      if(*((ushort*)(s.m_pCur+s.m_iPos*2))==0x3e)s.m_iPos++;
      else bScanEndTag=s.XmlScanTagEndNoAttributes();
      if (bScanEndTag)
      {
        // Depth is pushed here and popped after the loop, so the two must stay balanced.
        s.m_iDepth++;s.m_TagStack[s.m_iDepth] = "IP-SEC-RULE";
        while (true)
        { s.XmlScanWhitespace();
          s.XmlVerifyScanPosition(13);
          // The loop ends at the first item that is not an IP-SEC-RULE start tag or when
          // XmlVerifyDepth(12) fails.
          if ((((uint)(*((ushort*)(s.m_pCur+s.m_iPos*2))))-0x3c | ((*((ulong*)(s.m_pCur+(s.m_iPos+1)*2))) ^ 0x0053002D00500049UL) | ((*((ulong*)(s.m_pCur+(s.m_iPos+5)*2))) ^ 0x0052002D00430045UL) | ((*((uint*)(s.m_pCur+(s.m_iPos+9)*2))) ^ 0x004C0055) | ((uint)(*((ushort*)(s.m_pCur+(s.m_iPos+11)*2)))-0x45)) != 0 || !s.XmlVerifyDepth(12))
            break;
          s.m_iPos +=12;
          // The list is created lazily, so an empty wrapper leaves it null.
          if (x.m_IP_SEC_RULE == null)x.m_IP_SEC_RULE = new List<IP_SEC_RULE>();
          bool bRuleEndTag;
          x.m_IP_SEC_RULE.Add(ValreRex.ASLL.IP_SEC_RULE.FromXml(s,out bRuleEndTag));
          // When the child reports content, its close tag must follow and match, else
          // XmlThrowTagMismatch is called. The position then moves past the name and the final
          // bracket, or XmlScanCloseTagEnd handles the rest.
          if (bRuleEndTag)
          {
            s.XmlVerifyScanPosition(14);
            if(((*((uint*)(s.m_pCur+s.m_iPos*2)) ^ 0x002F003C) | ((*((ulong*)(s.m_pCur+(s.m_iPos+2)*2))) ^ 0x0053002D00500049UL) | ((*((ulong*)(s.m_pCur+(s.m_iPos+6)*2))) ^ 0x0052002D00430045UL) | ((*((uint*)(s.m_pCur+(s.m_iPos+10)*2))) ^ 0x004C0055) | ((uint)(*((ushort*)(s.m_pCur+(s.m_iPos+12)*2)))-0x45)) != 0)
              s.XmlThrowTagMismatch("IP-SEC-RULE");
            s.m_iPos += 13;if (*((ushort*)(s.m_pCur+s.m_iPos*2))==0x3e)s.m_iPos++;
            else s.XmlScanCloseTagEnd();
        } }
        // Releases unused list capacity once parsing is done.
        if (x.m_IP_SEC_RULE!=null)x.m_IP_SEC_RULE.TrimExcess();
        s.m_iDepth--;
        s.XmlScanWhitespace();
      }
      else s.XmlScanWhitespace();
      return x;
    }
  }
}
