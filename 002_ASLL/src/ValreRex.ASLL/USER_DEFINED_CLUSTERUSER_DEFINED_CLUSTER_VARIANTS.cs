/*
 * Maps an element that holds a list of USER-DEFINED-CLUSTER-CONDITIONAL children to and from XML.
 * Writing emits the start tag, each non-null child through its ToXml, and the end tag. Scan walks
 * consecutive child elements and passes each to USER_DEFINED_CLUSTER_CONDITIONAL.Scan. It bumps
 * the scanner's shared depth and path entry for the duration and puts the depth back afterwards.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

#nullable disable
namespace ValreRex.ASLL
{
  public partial class USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS
  {
    protected List<USER_DEFINED_CLUSTER_CONDITIONAL> m_USER_DEFINED_CLUSTER_CONDITIONAL;

    public List<USER_DEFINED_CLUSTER_CONDITIONAL> USER_DEFINED_CLUSTER_CONDITIONAL
    {
      get => this.m_USER_DEFINED_CLUSTER_CONDITIONAL;
      set => this.m_USER_DEFINED_CLUSTER_CONDITIONAL = value;
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      LicenseGuard.Check();
      this.WriteXmlContent(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
    {
      // The reserve covers only the start tag. Each child's ToXml makes its own EnsureCapacity
      // call.
      int iSize = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint) iSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (this.m_USER_DEFINED_CLUSTER_CONDITIONAL != null)
      {
        // Null entries in the list are skipped, so they leave no trace in the output.
        foreach (USER_DEFINED_CLUSTER_CONDITIONAL clusterConditional in this.m_USER_DEFINED_CLUSTER_CONDITIONAL)
          clusterConditional?.ToXml(sbXml, "USER-DEFINED-CLUSTER-CONDITIONAL", "USER-DEFINED-CLUSTER-CONDITIONAL");
      }
      sbXml.AppendEndTag(sTag);
    }

    public static USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS FromXml(string sXml)
    {
      LicenseGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "USER-DEFINED-CLUSTER-VARIANTS", false))
        return USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS.Scan(s, out bool _);
    }

    internal static unsafe USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS Scan(
      XmlScanner s,
      out bool bScanEndTag)
    {
      USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS definedClusterVariants = new USER_DEFINED_CLUSTERUSER_DEFINED_CLUSTER_VARIANTS();
      bScanEndTag = true;
      // A single closing character means a body follows. Otherwise ScanEmptyTagEnd reports whether
      // one exists, and without one the method returns an object whose list is null.
      if (*(ushort*) ((byte*) s.m_pBuffer + s.m_iReadIndex * 2) == 62)
        ++s.m_iReadIndex;
      else
        bScanEndTag = s.ScanEmptyTagEnd();
      if (bScanEndTag)
      {
        ++s.m_iDepth;
        // The path entry at the raised depth names the child being parsed. The depth must come
        // back down before returning or the caller's nesting would be off by one.
        s.m_sScannedPathFragments[s.m_iDepth] = "USER-DEFINED-CLUSTER-CONDITIONAL";
        while (true)
        {
          s.JumpWhitespace();
          // The wide comparisons below read up to 33 characters ahead, so the buffer is first
          // filled to at least 34.
          s.EnsureCapacity(34);
          byte* p = (byte*) s.m_pBuffer + s.m_iReadIndex * 2;
          // Both the fixed character sequence and IsTagNameEnd(33) must succeed. The second check
          // rejects a longer tag that merely begins with the same name.
          if (*(ushort*) p != 60 || *(ushort*) (p + 2) != 85 || (*(long*) (p + 2) - 23081244448456789L | *(long*) (p + 10) - 19703544726945837L | *(long*) (p + 18) - 19140594774179913L | *(long*) (p + 26) - 23925699442311213L | *(long*) (p + 34) - 23081244448522323L | *(long*) (p + 42) - 21955387490238509L | *(long*) (p + 50) - 20548034081914948L | *(long*) (p + 58) - 21392377407995983L) != 0L || !s.IsTagNameEnd(33))
            break;
          // Consumes 33 characters, one more than the 32 in USER-DEFINED-CLUSTER-CONDITIONAL.
          s.m_iReadIndex += 33;
          if (definedClusterVariants.m_USER_DEFINED_CLUSTER_CONDITIONAL == null)
            definedClusterVariants.m_USER_DEFINED_CLUSTER_CONDITIONAL = new List<USER_DEFINED_CLUSTER_CONDITIONAL>();
          bool bScanEndTag1;
          // Whatever the child scanner returns is added, so list order follows document order.
          USER_DEFINED_CLUSTER_CONDITIONAL clusterConditional = ValreRex.ASLL.USER_DEFINED_CLUSTER_CONDITIONAL.Scan(s, out bScanEndTag1);
          definedClusterVariants.m_USER_DEFINED_CLUSTER_CONDITIONAL.Add(clusterConditional);
          if (bScanEndTag1)
          {
            s.EnsureCapacity(35);
            byte* e = (byte*) s.m_pBuffer + s.m_iReadIndex * 2;
            // The closing sequence spans 34 characters, two more than the name's 32. When it
            // differs, SkipEndTag is left to deal with the unexpected end tag.
            if (((long) (*(uint*) e - 3080252U) | *(long*) (e + 4) - 23081244448456789L | *(long*) (e + 12) - 19703544726945837L | *(long*) (e + 20) - 19140594774179913L | *(long*) (e + 28) - 23925699442311213L | *(long*) (e + 36) - 23081244448522323L | *(long*) (e + 44) - 21955387490238509L | *(long*) (e + 52) - 20548034081914948L | *(long*) (e + 60) - 21392377407995983L) != 0L)
              s.SkipEndTag("USER-DEFINED-CLUSTER-CONDITIONAL");
            s.m_iReadIndex += 34;
            // The end tag is finished either by one expected character or by SkipEndTagPatient.
            if (*(ushort*) ((byte*) s.m_pBuffer + s.m_iReadIndex * 2) == 62)
              ++s.m_iReadIndex;
            else
              s.SkipEndTagPatient();
          }
        }
        if (definedClusterVariants.m_USER_DEFINED_CLUSTER_CONDITIONAL != null)
          definedClusterVariants.m_USER_DEFINED_CLUSTER_CONDITIONAL.TrimExcess();
        // Restores the depth raised before the loop so the following siblings are scanned at the
        // parent's level.
        --s.m_iDepth;
        s.JumpWhitespace();
      }
      else
        s.JumpWhitespace();
      return definedClusterVariants;
    }
  }
}
