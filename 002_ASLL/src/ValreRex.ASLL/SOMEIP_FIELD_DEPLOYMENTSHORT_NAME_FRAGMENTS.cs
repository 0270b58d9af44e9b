/*
 * Two classes map XML elements to objects and back: one holds a list of short-name fragments, and
 * one holds a reference with a required DEST enum attribute, several optional string attributes
 * and a text value. Each class writes itself into an XmlStreamWriter, where ToXml appends a line
 * break after the element. Each also parses itself from an XmlStreamScanner positioned just after
 * its start-tag name. Matching is done by comparing raw UTF-16 characters at s.iNode, and each
 * comparison first calls EnsureCapacity for the characters it reads. A parser consumes its own
 * start tag and content. It returns bScanEndTag so that the caller knows whether a closing tag
 * follows, which the caller must then consume, as lsc does for each fragment.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until a parsed document contains at least one fragment. Null and an empty list
    /// both serialize as an empty open/close pair.
    /// </summary>
    protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
    public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      lsb(sbXml, sTag);
      sbXml.Add('\r', '\n');
    }

    internal void lsb(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the characters written directly here. For example, the tag
      // "SHORT-NAME-FRAGMENTS" (20 chars) reserves 25. Each fragment's ToXml reserves its own
      // space.
      uint uLen = 5 + (uint)sTag.Length;
      sbXml.EnsureCapacity(uLen); // Ensure Capacity
      sbXml.Add('<');
      sbXml.Add(sTag);
      sbXml.Add('>', '\r', '\n');
      // Null list entries are skipped rather than written as empty elements.
      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (var _SHORT_NAME_FRAGMENT in m_SHORT_NAME_FRAGMENT)
          if (_SHORT_NAME_FRAGMENT != null)
            _SHORT_NAME_FRAGMENT.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
      sbXml.AddEndTag(sTag);
    }

    public static SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      // The bScanEndTag result is discarded, so any closing tag after the content is not checked
      // here.
      using (XmlScanner scXml = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
        return lsc(scXml, out bool bScanEndTag);
    }

    internal unsafe static SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS lsc(XmlScanner s, out bool bScanEndTag)
    {
      var n = new SOMEIP_FIELD_DEPLOYMENTSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' here means a plain start tag with content to follow. Otherwise TryScanEndTag
      // decides, and a false result means the element has no content and no children are parsed.
      if (s.pxnNode[s.iNode] == '>')
        ++s.iNode; // Bypass Fast Scan for <NODE>
      else bScanEndTag = s.TryScanEndTag(); // Slow Scan for <NODE attributes="..." />
      if (bScanEndTag) // this flag is bound for me to return or not, previous node should have differentiated already
      {
        const string ssElementName = "SHORT-NAME-FRAGMENT";
        // Pushes the child element name onto the scanner's parent stack for the duration of the
        // loop; it is popped again after the loop.
        s.iElement++;
        s.ssParent[s.iElement] = ssElementName;
        while (true)
        {
          s.SkipWhitespace(); // <SHORT-NAME-FRAGMENT>
          // 21 characters are read below: the '<', the 19-character element name, and the
          // character that TryEqual(20) inspects.
          s.EnsureCapacity(21);
          if (s.pxnNode[s.iNode] == '<' && s.pxnNode[s.iNode + 1] == 'S' &&
            *(long*)&s.pxnNode[s.iNode + 1] == 0x0052004F00480053 && // SHOR
            *(long*)&s.pxnNode[s.iNode + 5] == 0x0041004E002D0054 && // T-NA
            *(long*)&s.pxnNode[s.iNode + 9] == 0x0046002D0045004D && // ME-F
            *(long*)&s.pxnNode[s.iNode + 13] == 0x004D004700410052 && // RAGM
            *(int*)&s.pxnNode[s.iNode + 17] == 0x004E0045 && // EN
            s.pxnNode[s.iNode + 19] == 'T' &&
            s.TryEqual(20))
          {
            // Moves past '<' and the element name. The fragment parser starts from the character
            // after the name.
            s.iNode += 20;
            if (n.m_SHORT_NAME_FRAGMENT == null)
              n.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
            n.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bool bScanEndTag2));
            // The child reports whether a closing tag remains. If it was self-closed, nothing is
            // consumed here.
            if (bScanEndTag2)
            {
              // The closing tag takes 21 characters ('</' plus the name), plus one more so that
              // the following '>' can be tested.
              s.EnsureCapacity(22);
              if (*(int*)&s.pxnNode[s.iNode] != 0x002F003C || // </
                *(long*)&s.pxnNode[s.iNode + 2] != 0x0052004F00480053 || // SHOR
                *(long*)&s.pxnNode[s.iNode + 6] != 0x0041004E002D0054 || // T-NA
                *(long*)&s.pxnNode[s.iNode + 10] != 0x0046002D0045004D || // ME-F
                *(long*)&s.pxnNode[s.iNode + 14] != 0x004D004700410052 || // RAGM
                *(int*)&s.pxnNode[s.iNode + 18] != 0x004E0045 || s.pxnNode[s.iNode + 20] != 'T') // </SHORT-NAME-FRAGMENT>
                s.ThrowOnExpectedEndTag(ssElementName);
              s.iNode += 21;
              if (s.pxnNode[s.iNode] == '>')
                ++s.iNode; // Bypass Fast Scan for </NODE>
              else s.ScanEndTag(); // Slow Scan for </NODE >
            }
          }
          else break;
        }
        // Drops the spare list capacity left from growth during Add calls.
        if (n.m_SHORT_NAME_FRAGMENT != null)
          n.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.iElement--;
        s.SkipWhitespace(); // <SHORT-NAME-FRAGMENTS> </SHORT-NAME-FRAGMENTS>
      } else s.SkipWhitespace(); // the shortest runway is /> line up for landing
      return n;
    }
  }

  public class SOMEIP_FIELD_DEPLOYMENTFIELD_REF: ARRefBase
  {
    protected FIELD__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    public FIELD__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }
    public string Value { get { return m_Value; } set { m_Value = value; } }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      WriteXml(sbXml, sTag, sType);
      sbXml.Add('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves a size estimate for the attributes: fixed overheads plus 8 per character of each
      // optional attribute. With tag "FIELD-REF" (9 chars) and all optional attributes null, this
      // reserves 117.
      uint uLen = 5 + (uint)sTag.Length + 8 + 5
       + 5 + (uint)(m_S == null ? 0 : m_S.Length) * 8
       + 5 + (uint)(m_T == null ? 0 : m_T.Length) * 8
       + 8 + (uint)(m_BASE == null ? 0 : m_BASE.Length) * 8
       + 19 + (uint)(m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length) * 8
       + 9 + (uint)(m_INDEX == null ? 0 : m_INDEX.Length) * 8
       + 32 + 12;
      sbXml.EnsureCapacity(uLen); // Ensure Capacity
      sbXml.Add('<');
      sbXml.Add(sTag);
      // xsi:type is only emitted when the caller's expected type differs from this class's type
      // name.
      if (sType != "SOMEIP-FIELD-DEPLOYMENTFIELD-REF")
        sbXml.Add(" xsi:type=\"SOMEIP-FIELD-DEPLOYMENTFIELD-REF\"");
      sbXml.Add(" DEST=\"");
      // The enum text is looked up in s_asDest only when the integer value is below 1. For any
      // other value, DEST is written with empty quotes.
      if ((int)m_DEST < 1)
        sbXml.AddRaw(FIELD__SUBTYPES_ENUM_x.s_asDest[(int)m_DEST]);
      sbXml.Add('\"');
      if (m_S != null)
      {
        sbXml.Add(" S=\"");
        sbXml.AddEscaped(m_S);
        sbXml.Add('\"');
      }
      if (m_T != null)
      {
        sbXml.Add(" T=\"");
        sbXml.AddEscaped(m_T);
        sbXml.Add('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Add(" BASE=\"");
        sbXml.AddEscaped(m_BASE);
        sbXml.Add('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Add(" BLUEPRINT-VALUE=\"");
        sbXml.AddEscaped(m_BLUEPRINT_VALUE);
        sbXml.Add('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Add(" INDEX=\"");
        sbXml.AddEscaped(m_INDEX);
        sbXml.Add('\"');
      }
      sbXml.Add('>');
      // A null Value yields an empty element body, which cannot be told apart from an empty string
      // after a round trip.
      if (m_Value != null)
      sbXml.AddEscaped(m_Value);
      sbXml.AddEndTag(sTag);
    }

    public static SOMEIP_FIELD_DEPLOYMENTFIELD_REF FromXml(string sXml)
    {
      using (XmlScanner scXml = new XmlScanner(sXml, "FIELD-REF", false))
        return lsd(scXml, out bool bScanEndTag);
    }

    internal unsafe static SOMEIP_FIELD_DEPLOYMENTFIELD_REF lsd(XmlScanner s, out bool bScanEndTag)
    {
      var n = new SOMEIP_FIELD_DEPLOYMENTFIELD_REF();
      // One flag per attribute, so that a repeated attribute throws DuplicateAttribute. DEST's
      // flag is also checked after the loop because DEST is required.
      bool DEST = false;
      bool S = false;
      bool T = false;
      bool BASE = false;
      bool BLUEPRINT_VALUE = false;
      bool INDEX = false;
      while (true)
      {
        s.SkipWhitespace(); // <SOMEIP-FIELD-DEPLOYMENTFIELD-REF DEST="ENUMERATION" S=". . ." T=". . ." BASE=". . ." BLUEPRINT-VALUE=". . ." INDEX=". . ."/>
        // 16 characters is the longest match tried, "BLUEPRINT-VALUE=".
        s.EnsureCapacity(16);
        // sAttribute holds the name of the attribute currently being tried and is reset to null
        // once the attribute list ends.
        s.sAttribute = "DEST";
        if (s.pxnNode[s.iNode + 1] == 'E' && *(long*)&s.pxnNode[s.iNode] == 0x0054005300450044 && s.pxnNode[s.iNode + 4] == '=')
        {
          // Skips the name and its '='. TryEnum then reads the quoted value against s_asDest.
          s.iNode += 5;
          if (DEST) throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.iLine);
          n.m_DEST = (FIELD__SUBTYPES_ENUM)s.TryEnum(FIELD__SUBTYPES_ENUM_x.s_asDest);
          DEST = true;
        }
        else
        {
          s.sAttribute = "S";
          if (*(int*)&s.pxnNode[s.iNode] == 0x003D0053)
          {
            s.iNode += 2;
            if (S) throw new XmlScanException(Error.DuplicateAttribute, "S", s.iLine);
            n.m_S = s.TryScanAttribute();
            S = true;
          }
          else
          {
            s.sAttribute = "T";
            if (*(int*)&s.pxnNode[s.iNode] == 0x003D0054)
            {
              s.iNode += 2;
              if (T) throw new XmlScanException(Error.DuplicateAttribute, "T", s.iLine);
              n.m_T = s.TryScanAttribute();
              T = true;
            }
            else
            {
              s.sAttribute = "BASE";
              if (s.pxnNode[s.iNode + 1] == 'A' && *(long*)&s.pxnNode[s.iNode] == 0x0045005300410042 && s.pxnNode[s.iNode + 4] == '=')
              {
                s.iNode += 5;
                if (BASE) throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.iLine);
                n.m_BASE = s.TryScanAttribute();
                BASE = true;
              }
              else
              {
                s.sAttribute = "BLUEPRINT-VALUE";
                if (s.pxnNode[s.iNode + 1] == 'L' && *(long*)&s.pxnNode[s.iNode] == 0x00450055004C0042 && *(long*)&s.pxnNode[s.iNode + 4] == 0x004E004900520050
                  && *(long*)&s.pxnNode[s.iNode + 8] == 0x00410056002D0054 && *(long*)&s.pxnNode[s.iNode + 12] == 0x003D00450055004C)
                {
                  s.iNode += 16;
                  if (BLUEPRINT_VALUE) throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.iLine);
                  n.m_BLUEPRINT_VALUE = s.TryScanAttribute();
                  BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.sAttribute = "INDEX";
                  if (s.pxnNode[s.iNode + 1] == 'N' && *(long*)&s.pxnNode[s.iNode] == 0x00450044004E0049 && *(int*)&s.pxnNode[s.iNode + 4] == 0x003D0058)
                  {
                    s.iNode += 6;
                    if (INDEX) throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.iLine);
                    n.m_INDEX = s.TryScanAttribute();
                    INDEX = true;
                  }
                  else if (s.pxnNode[s.iNode] == '>' || s.pxnNode[s.iNode] == '/' && s.pxnNode[s.iNode + 1] == '>') break; else
                    s.ThrowOnUnknownAttribute();
                }
              }
            }
          }
        }
      }
      s.sAttribute = null;
      // The exception carries the element type name rather than the missing attribute's name.
      if (!DEST) throw new XmlScanException(Error.MissingAttribute, "SOMEIP-FIELD-DEPLOYMENTFIELD-REF", s.iLine);
      bScanEndTag = true;
      if (s.pxnNode[s.iNode] == '>')
        ++s.iNode; // Bypass Fast Scan for <NODE>
      else bScanEndTag = s.TryCloseStartTag(); // Slow Scan for <NODE attributes="..." />
      if (bScanEndTag)
      {
        string strValue1 = s.TryScanTextNode();
        // C# string concatenation treats null as empty, so an element with no text at all gets
        // Value "" rather than null.
        n.m_Value = strValue1 + s.TryScanString(); // multiple entities could be represented in subsequent nodes and need to be reconciled
        // The closing tag is left for the caller, which bScanEndTag tells to expect it.
        s.SkipWhitespace();
      } else s.SkipWhitespace(); // the shortest runway is /> line up for landing
      return n;
    }
  }
}
