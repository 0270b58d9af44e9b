using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF;
using System.Collections.Generic;
using System.Xml; using ValreRex.Xml.Helper;
using ValreRex.Toolbox;


using System.Xml.Serialization;

using System.Runtime.CompilerServices;
using System.Linq;
using System.Security;
using System.Security.Permissions;
#pragma warning disable
#pragma warning disable 1591,0108,0162,0164,0219

namespace ValreRex.ASLL
{
  public class SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF : ARRefBase
  {
    protected SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM
      m_DEST;

    protected string
      m_Value;

    public SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      H.D();
      xmloc(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void xmloc(XmlStreamWriter sbXml, string sTag, string sType)
    {
      int i = 5 + sTag.Length + 8 + 23 + 5 + (m_S!=null? m_S.Length * 8 : 0) + 5 + (m_T!=null? m_T.Length * 8 : 0) + 8 + (m_BASE!=null? m_BASE.Length * 8 : 0) + 19 +
        (m_BLUEPRINT_VALUE!=null? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX!=null? m_INDEX.Length * 8 : 0) + 37 + 12;
      sbXml.Ensure((uint)i);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "SOFTWARE-CLUSTERDESIGN-REFSDESIGN-REF")
        sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTERDESIGN-REFSDESIGN-REF\"");
      sbXml.Append(" DEST=\"");
      if ((int)m_DEST < 1)
        sbXml.AppendString(EnumStrings.SOFTWARE_CLUSTER_DESIGN__SUBTYPES[(int)m_DEST]);
      sbXml.Append('"');
      if (m_S!=null) {
        sbXml.Append(" S=\"");
        sbXml.AppendXmlEscapedAttrString(m_S);
        sbXml.Append('"'); }
      if (m_T!=null) {
        sbXml.Append(" T=\"");
        sbXml.AppendXmlEscapedAttrString(m_T);
        sbXml.Append('"'); }
      if (m_BASE!=null) {
        sbXml.Append(" BASE=\"");
        sbXml.AppendXmlEscapedAttrString(m_BASE);
        sbXml.Append('"'); }
      if (m_BLUEPRINT_VALUE!=null) {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendXmlEscapedAttrString(m_BLUEPRINT_VALUE);
        sbXml.Append('"'); }
      if (m_INDEX!=null) {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendXmlEscapedAttrString(m_INDEX);
        sbXml.Append('"'); }
      sbXml.Append('>');
      if (m_Value!=null)
      {
        sbXml.AppendXmlEscapedAttrString(m_Value);
      }
      sbXml.AppendEtag(sTag);
    }

    public static SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF FromXml(string sXml)
    {
      H.D();
      using (XmlScanner s = new XmlScanner(sXml, "DESIGN-REF", false))
      {
        bool b;
        return FromScanner(s, out b);
      }
    }

    internal static unsafe SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF FromScanner(XmlScanner s, out bool bScanEndTag)
    {
      SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF d = new SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF();
      bool bDEST = false;
      bool bS = false;
      bool bT = false;
      bool bBASE = false;
      bool bBLUEPRINT_VALUE = false;
      bool bINDEX = false;
      while (true)
      {
        s.SkipWhitespace();
        s.Ensure(16);
        s.m_sAttr = "DEST";
        if (s.pc[s.p + 1u] == 'E' && (*(long*)(s.pc + s.p) - 23644254530502724L | (long)(ulong)(*(ushort*)(s.pc + (s.p + 4u)) - '='))== 0L)
        {
          s.p += 5u;
          if (bDEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.ps);
          d.m_DEST = (SOFTWARE_CLUSTER_DESIGN__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.SOFTWARE_CLUSTER_DESIGN__SUBTYPES);
          bDEST = true;
          continue;
        }
        s.m_sAttr = "S";
        if (*(uint*)(s.pc + s.p) == (('=' << 16) | 'S'))
        {
          s.p += 2u;
          if (bS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.ps);
          d.m_S = s.ReadRestOfAttributeValue();
          bS = true;
          continue;
        }
        s.m_sAttr = "T";
        if (*(uint*)(s.pc + s.p) == (('=' << 16) | 'T'))
        {
          s.p += 2u;
          if (bT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.ps);
          d.m_T = s.ReadRestOfAttributeValue();
          bT = true;
          continue;
        }
        s.m_sAttr = "BASE";
        if (s.pc[s.p + 1u] == 'A' && (*(long*)(s.pc + s.p) - 19422129879580738L | (long)(ulong)(*(ushort*)(s.pc + (s.p + 4u)) - '='))== 0L)
        {
          s.p += 5u;
          if (bBASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.ps);
          d.m_BASE = s.ReadRestOfAttributeValue();
          bBASE = true;
          continue;
        }
        s.m_sAttr = "BLUEPRINT-VALUE";
        if (s.pc[s.p + 1u] == 'L' && (*(long*)(s.pc + s.p) - 19422138470236226L | *(long*)(s.pc + (s.p + 4u)) - 21955361721417808L | *(long*)(s.pc + (s.p + 8u)) - 18296242856329300L | *(long*)(s.pc + (s.p + 12u)) - 17170269937664076L)== 0L)
        {
          s.p += 16u;
          if (bBLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.ps);
          d.m_BLUEPRINT_VALUE = s.ReadRestOfAttributeValue();
          bBLUEPRINT_VALUE = true;
          continue;
        }
        s.m_sAttr = "INDEX";
        if (s.pc[s.p + 1u] == 'N' && (*(long*)(s.pc + s.p) - 19422065455923273L | (long)(ulong)(*(uint*)(s.pc + (s.p + 4u)) - (('=' << 16) | 'X')))== 0L)
        {
          s.p += 6u;
          if (bINDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.ps);
          d.m_INDEX = s.ReadRestOfAttributeValue();
          bINDEX = true;
          continue;
        }
        if (*(ushort*)(s.pc + s.p) == '>' || (*(ushort*)(s.pc + s.p) == 0x2f && *(ushort*)(s.pc + (s.p + 1u)) == '>')) break;
        s.ReadAttribute();
      }
      s.m_sAttr = null;
      if (!bDEST) throw new XmlScanException(Error.MissingAttribute, "SOFTWARE-CLUSTERDESIGN-REFSDESIGN-REF", s.ps);
      bScanEndTag = true; if (*(ushort*)(s.pc + s.p) == '>') s.p++; else bScanEndTag = s.ReadEOpeningTag();
      if (bScanEndTag)
      {
        string s_Value = s.ReadTextContentAsString();
        d.m_Value = s_Value + s.ReadWhitespaceAfterCharData();
        s.SkipWhitespace();
        return d;
      }
      else
      {
        s.SkipWhitespace();
        return d;
      }
    }

    public SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF()
    {
    }
  }
  public partial class SOFTWARE_CLUSTERDESIGN_REFS
  {
    protected List<SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF>
      m_DESIGN_REF;

    public List<SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF> DESIGN_REF
    {
      get { return m_DESIGN_REF; }
      set { m_DESIGN_REF = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      H.D();
      xmloc(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void xmloc(XmlStreamWriter sbXml, string sTag)
    {
      int i = 5 + sTag.Length;
      sbXml.Ensure((uint)i);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_DESIGN_REF!=null)
      {
        foreach (var elem in m_DESIGN_REF)
          if (elem!=null) elem.ToXml(sbXml, "DESIGN-REF", "SOFTWARE-CLUSTERDESIGN-REFSDESIGN-REF");
      }
      sbXml.AppendEtag(sTag);
    }

    public static SOFTWARE_CLUSTERDESIGN_REFS FromXml(string sXml)
    {
      H.D();
      using (XmlScanner s = new XmlScanner(sXml, "DESIGN-REFS", false))
      {
        bool b;
        return FromScanner(s, out b);
      }
    }

    internal static unsafe SOFTWARE_CLUSTERDESIGN_REFS FromScanner(XmlScanner s, out bool bScanEndTag)
    {
      SOFTWARE_CLUSTERDESIGN_REFS c = new SOFTWARE_CLUSTERDESIGN_REFS();
      bScanEndTag = true; if (*(ushort*)(s.pc + s.p) == '>') s.p++; else bScanEndTag = s.ReadCOpeningTag();
      if (bScanEndTag)
      {
        ++s.cls;
        s.estk[s.cls] = "DESIGN-REF";
        while (true)
        {
          s.SkipWhitespace();
          s.Ensure(12);
          if (*(ushort*)(s.pc + s.p) == '<' && s.pc[s.p + 1u] == 'D' && (*(long*)(s.pc + (s.p + 1u)) - 20548029786685508L | *(long*)(s.pc + (s.p + 5u)) - 23081141368913991L | (long)(ulong)(*(uint*)(s.pc + (s.p + 9u)) - (('F' << 16) | 'E')))== 0L && s.EnsureN(11u))
          {
            s.p += (11u);
            if (c.m_DESIGN_REF == null) c.m_DESIGN_REF = new List<SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF>();
            bool b;
            c.m_DESIGN_REF.Add(SOFTWARE_CLUSTERDESIGN_REFSDESIGN_REF.FromScanner(s, out b));
            if (b)
            {
              s.Ensure(13);
              if (((long)(ulong)(*(uint*)(s.pc + s.p) - (('/' << 16) | '<')) | *(long*)(s.pc + (s.p + 2u)) - 20548029786685508L | *(long*)(s.pc + (s.p + 6u)) - 23081141368913991L | (long)(ulong)(*(uint*)(s.pc + (s.p + 10u)) - (('F' << 16) | 'E')))!= 0L)
                s.TagNotMatchingClosingError("DESIGN-REF");
              s.p += (12u); if (*(ushort*)(s.pc + s.p) == '>') s.p++; else s.ReadJustEclosingTag();
            }
            continue;
          }
          break;
        }
        if (c.m_DESIGN_REF != null) c.m_DESIGN_REF.TrimExcess();
        s.cls--;
        s.SkipWhitespace();
        return c;
      }
      else
      {
        s.SkipWhitespace();
        return c;
      }
    }

    public SOFTWARE_CLUSTERDESIGN_REFS()
    {
    }
  }
  public partial class SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS
  {
    protected List<SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS>
      m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS;

    public List<SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS> SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS
    {
      get { return m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS; }
      set { m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS = value; }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      H.D();
      xmloc(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void xmloc(XmlStreamWriter sbXml, string sTag)
    {
      int i = 5 + sTag.Length;
      sbXml.Ensure((uint)i);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS!=null)
      {
        foreach (var elem in m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS)
          if (elem!=null) elem.ToXml(sbXml, "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS", "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS");
      }
      sbXml.AppendEtag(sTag);
    }

    public static SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS FromXml(string sXml)
    {
      H.D();
      using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-ADDRESSS", false))
      {
        bool b;
        return FromScanner(s, out b);
      }
    }

    internal static unsafe SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS FromScanner(XmlScanner s, out bool bScanEndTag)
    {
      SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS c = new SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS();
      bScanEndTag = true; if (*(ushort*)(s.pc + s.p) == '>') s.p++; else bScanEndTag = s.ReadCOpeningTag();
      if (bScanEndTag)
      {
        ++s.cls;
        s.estk[s.cls] = "SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS";
        while (true)
        {
          s.SkipWhitespace();
          s.Ensure(42);
          if (*(ushort*)(s.pc + s.p) == '<' && s.pc[s.p + 1u] == 'S' && (*(long*)(s.pc + (s.p + 1u)) - 23644198696583251L | *(long*)(s.pc + (s.p + 5u)) - 19422125584613463L | *(long*)(s.pc + (s.p + 9u)) - 23925699442311213L | *(long*)(s.pc + (s.p + 13u)) - 23081244448522323L | *(long*)(s.pc + (s.p + 17u)) - 20548012606750765L | *(long*)(s.pc + (s.p + 21u)) - 20547965360603216L | *(long*)(s.pc + (s.p + 25u)) - 22236858172244033L | *(long*)(s.pc + (s.p + 29u)) - 18859136977731667L | *(long*)(s.pc + (s.p + 33u)) - 19140590478360621L | *(long*)(s.pc + (s.p + 37u)) - 23362779553792082L)== 0L && s.EnsureN(41u))
          {
            s.p += (41u);
            if (c.m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS == null) c.m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS = new List<SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS>();
            bool b;
            c.m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS.Add(ValreRex.ASLL.SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS.FromScanner(s, out b));
            if (b)
            {
              s.Ensure(43);
              if (((long)(ulong)(*(uint*)(s.pc + s.p) - (('/' << 16) | '<')) | *(long*)(s.pc + (s.p + 2u)) - 23644198696583251L | *(long*)(s.pc + (s.p + 6u)) - 19422125584613463L | *(long*)(s.pc + (s.p + 10u)) - 23925699442311213L | *(long*)(s.pc + (s.p + 14u)) - 23081244448522323L | *(long*)(s.pc + (s.p + 18u)) - 20548012606750765L | *(long*)(s.pc + (s.p + 22u)) - 20547965360603216L | *(long*)(s.pc + (s.p + 26u)) - 22236858172244033L | *(long*)(s.pc + (s.p + 30u)) - 18859136977731667L | *(long*)(s.pc + (s.p + 34u)) - 19140590478360621L | *(long*)(s.pc + (s.p + 38u)) - 23362779553792082L)!= 0L)
                s.TagNotMatchingClosingError("SOFTWARE-CLUSTER-DOIP-DIAGNOSTIC-ADDRESS");
              s.p += (42u); if (*(ushort*)(s.pc + s.p) == '>') s.p++; else s.ReadJustEclosingTag();
            }
            continue;
          }
          break;
        }
        if (c.m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS != null) c.m_SOFTWARE_CLUSTER_DOIP_DIAGNOSTIC_ADDRESS.TrimExcess();
        s.cls--;
        s.SkipWhitespace();
        return c;
      }
      else
      {
        s.SkipWhitespace();
        return c;
      }
    }

    public SOFTWARE_CLUSTERDIAGNOSTIC_ADDRESSS()
    {
    }
  }
}
