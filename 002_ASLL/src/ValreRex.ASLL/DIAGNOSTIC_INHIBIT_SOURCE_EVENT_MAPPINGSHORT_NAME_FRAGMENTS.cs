/*
 * Writes and reads XML for two element types: a container holding a list of SHORT-NAME-FRAGMENT
 * children, and a reference element with a required DEST enum attribute, optional string
 * attributes and text content. Writing goes through ToXml, which calls WriteXml and then appends
 * CR LF. Reading goes through FromXml, which wraps the string in a scanner and hands it to
 * ScanXml. Each ScanXml reads and advances the scanner's shared cursor (__pcStr, __uPos), so a
 * child's ScanXml resumes exactly where its parent stopped.
 */
using XmlStringScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS
  {
    /// <summary>
    /// Stays null until a fragment is parsed or a list is assigned; WriteXml skips a null list and
    /// null entries, so both write an element with no children.
    /// </summary>
    protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

    public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
    {
      get
      {
        return m_SHORT_NAME_FRAGMENT;
      }

      set
      {
        m_SHORT_NAME_FRAGMENT = value;
      }
    }

    public void ToXml(XmlStreamWriter sbXml, string sTag)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag)
    {
      // Reserves room for the start tag only; the child elements written below are not counted in
      // this figure.
      int iCapacity = 5 + sTag.Length;
      sbXml.ReserveAdditionalCapacity((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      if (m_SHORT_NAME_FRAGMENT != null)
      {
        foreach (var fragment in m_SHORT_NAME_FRAGMENT)
        {
          if (fragment != null)
            fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }

      sbXml.AppendEndTag(sTag);
    }

    public static DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      RuntimeGuard.Check();
      // The scanner is disposed when parsing returns or throws, and the end-tag flag is discarded
      // here.
      using (var scan = new XmlStringScan(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        return ScanXml(scan, out System.Boolean bScanEndTag);
      }
    }

    /// <summary>
    /// Expects the cursor just past the element's tag name, as the parent leaves it. The
    /// bScanEndTag output tells the caller whether to match a closing tag; when ScanStartTagEnd
    /// returns false, no children are read.
    /// </summary>
    internal static unsafe DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS ScanXml(XmlStringScan s, out System.Boolean bScanEndTag)
    {
      var obj = new DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // Fast path for '>' directly after the name; anything else is handled by ScanStartTagEnd.
      if (s.__pcStr[s.__uPos] == '>')
        s.__uPos++;
      else
        bScanEndTag = s.ScanStartTagEnd();
      if (bScanEndTag)
      {
        // Pushes the expected child tag name onto the scanner's tag stack; it is popped after the
        // loop.
        s.__uScanningTag++; s.__vcTags[s.__uScanningTag] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          s.SkipWhitespace();
          // 21 chars are needed: '<' plus the 19-char name is 20, and IsTagNameEnd(20u) checks one
          // char more to reject longer names with the same prefix.
          s.EnsureCapacity(21);
          // Any text that is not this child's start tag ends the loop, including the container's
          // own closing tag.
          char* p = s.__pcStr + s.__uPos;
          // "<SHORT-NAME-FRAGMENT"
          if (p[0] != '<' || p[1] != 'S'
              || *(long*)(p + 1) != 23081287397408851L
              || *(long*)(p + 5) != 18296208496590932L
              || *(long*)(p + 9) != 19703441647796301L
              || *(long*)(p + 13) != 21673878153658450L
              || *(uint*)(p + 17) != 5111877u
              || p[19] != 'T'
              || !s.IsTagNameEnd(20u))
            break;
          // Skips '<' and the 19-char name (20 chars), leaving the child's attributes or '>' for
          // the child's ScanXml.
          s.__uPos += 20u;
          if (obj.m_SHORT_NAME_FRAGMENT == null)
            obj.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          // The child parses its attributes and content and advances the shared cursor.
          obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out System.Boolean bChildEndTag));
          // The closing tag is matched only when the child reported one.
          if (bChildEndTag)
          {
            // 22 rather than 21 so the char after the 21-char "</SHORT-NAME-FRAGMENT" can be read
            // below.
            s.EnsureCapacity(22);
            p = s.__pcStr + s.__uPos;
            // "</SHORT-NAME-FRAGMENT"
            if (*(uint*)p != 3080252u
                || *(long*)(p + 2) != 23081287397408851L
                || *(long*)(p + 6) != 18296208496590932L
                || *(long*)(p + 10) != 19703441647796301L
                || *(long*)(p + 14) != 21673878153658450L
                || *(uint*)(p + 18) != 5111877u
                || p[20] != 'T')
              s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
            s.__uPos += 21u;
            // '>' right after the name is consumed directly; otherwise SkipToTagEnd moves past
            // what comes before it.
            if (s.__pcStr[s.__uPos] == '>')
              s.__uPos++;
            else
              s.SkipToTagEnd();
          }
        }

        // Shrinks the list's capacity to its count once all children are read.
        if (obj.m_SHORT_NAME_FRAGMENT != null)
          obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
        s.__uScanningTag--;
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }

      return obj;
    }
  }

  /// <summary>
  /// The fields S, T, BASE, BLUEPRINT_VALUE and INDEX written and read here come from the base
  /// class.
  /// </summary>
  public class DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF : ARRefBase
  {
    protected DIAGNOSTIC_EVENT__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public DIAGNOSTIC_EVENT__SUBTYPES_ENUM DEST
    {
      get
      {
        return m_DEST;
      }

      set
      {
        m_DEST = value;
      }
    }

    public string Value
    {
      get
      {
        return m_Value;
      }

      set
      {
        m_Value = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates output length: fixed overhead per attribute plus 8 chars per value char, e.g. an
      // m_S of length 3 adds 5 + 24 = 29.
      int iCapacity = 5 + sTag.Length
        + 8 + 16
        + 5 + (m_S != null ? m_S.Length * 8 : 0)
        + 5 + (m_T != null ? m_T.Length * 8 : 0)
        + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0)
        + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0)
        + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0)
        + 59 + 12;
      sbXml.ReserveAdditionalCapacity((uint)iCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is written only when the caller's expected type differs from this element's own
      // type name.
      if (sType != "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF")
        sbXml.Append(" xsi:type=" + "\"" + "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF" + "\"");
      sbXml.Append(" DEST=" + "\"");
      if ((int)m_DEST < 1)
        sbXml.AppendEnumValue(EnumTabs.DiagnosticEventSubtypes[(int)m_DEST]);
      sbXml.Append('\"');
      if (m_S != null)
      {
        sbXml.Append(" S=" + "\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('\"');
      }

      if (m_T != null)
      {
        sbXml.Append(" T=" + "\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('\"');
      }

      if (m_BASE != null)
      {
        sbXml.Append(" BASE=" + "\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('\"');
      }

      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=" + "\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }

      if (m_INDEX != null)
      {
        sbXml.Append(" INDEX=" + "\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('\"');
      }

      sbXml.Append('>');
      // A null Value writes no text between the start and end tags.
      if (m_Value != null)
        sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    public static DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF FromXml(string sXml)
    {
      RuntimeGuard.Check();
      using (var scan = new XmlStringScan(sXml, "DIAGNOSTIC-EVENT-REF", false))
      {
        return ScanXml(scan, out System.Boolean bScanEndTag);
      }
    }

    /// <summary>
    /// Loops over attributes, testing the names in a fixed order; each bool flag makes a repeated
    /// attribute throw DuplicateAttribute, and unknown attributes are skipped.
    /// </summary>
    internal static unsafe DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF ScanXml(XmlStringScan s, out System.Boolean bScanEndTag)
    {
      var obj = new DIAGNOSTIC_INHIBIT_SOURCE_EVENT_MAPPINGDIAGNOSTIC_EVENT_REF();
      var bDest = false;
      var bS = false;
      var bT = false;
      var bBase = false;
      var bBlueprintValue = false;
      var bIndex = false;
      while (true)
      {
        s.SkipWhitespace();
        // 16 chars covers the longest name tested, "BLUEPRINT-VALUE=".
        s.EnsureCapacity(16);
        char* p = s.__pcStr + s.__uPos;
        // Set to each candidate name before its comparison and cleared once the attribute loop
        // ends.
        s.__sCurrentAttribute = "DEST";
        // "DEST="
        if (p[1] == 'E' && *(long*)p == 23644254530502724L && p[4] == '=')
        {
          s.__uPos += 5u;
          if (bDest)
            throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.__pcMasterStrEnd);
          // The enum is read through the same EnumTabs table WriteXml uses to write it.
          obj.m_DEST = (DIAGNOSTIC_EVENT__SUBTYPES_ENUM)s.ScanEnumAttribute(EnumTabs.DiagnosticEventSubtypes);
          bDest = true;
        }
        else
        {
          s.__sCurrentAttribute = "S";
          // "S="
          if (*(uint*)p == 3997779u)
          {
            s.__uPos += 2u;
            if (bS)
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.__pcMasterStrEnd);
            obj.m_S = s.ScanAttributeValue();
            bS = true;
          }
          else
          {
            s.__sCurrentAttribute = "T";
            // "T="
            if (*(uint*)p == 3997780u)
            {
              s.__uPos += 2u;
              if (bT)
                throw new XmlScanException(Error.DuplicateAttribute, "T", s.__pcMasterStrEnd);
              obj.m_T = s.ScanAttributeValue();
              bT = true;
            }
            else
            {
              s.__sCurrentAttribute = "BASE";
              // "BASE="
              if (p[1] == 'A' && *(long*)p == 19422129879580738L && p[4] == '=')
              {
                s.__uPos += 5u;
                if (bBase)
                  throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.__pcMasterStrEnd);
                obj.m_BASE = s.ScanAttributeValue();
                bBase = true;
              }
              else
              {
                s.__sCurrentAttribute = "BLUEPRINT-VALUE";
                // "BLUEPRINT-VALUE="
                if (p[1] == 'L'
                    && *(long*)p == 19422138470236226L
                    && *(long*)(p + 4) == 21955361721417808L
                    && *(long*)(p + 8) == 18296242856329300L
                    && *(long*)(p + 12) == 17170269937664076L)
                {
                  s.__uPos += 16u;
                  if (bBlueprintValue)
                    throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.__pcMasterStrEnd);
                  obj.m_BLUEPRINT_VALUE = s.ScanAttributeValue();
                  bBlueprintValue = true;
                }
                else
                {
                  s.__sCurrentAttribute = "INDEX";
                  // "INDEX="
                  if (p[1] == 'N' && *(long*)p == 19422065455923273L && *(uint*)(p + 4) == 3997784u)
                  {
                    s.__uPos += 6u;
                    if (bIndex)
                      throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.__pcMasterStrEnd);
                    obj.m_INDEX = s.ScanAttributeValue();
                    bIndex = true;
                  }
                  else
                  {
                    // '>' or "/>" ends the attribute list; neither is consumed here.
                    if (p[0] == '>' || p[0] == '/' && p[1] == '>')
                      break;
                    s.SkipUnknownAttribute();
                  }
                }
              }
            }
          }
        }
      }

      s.__sCurrentAttribute = null;
      // DEST is required; a missing DEST throws MissingAttribute naming this element type.
      if (!bDest)
        throw new XmlScanException(Error.MissingAttribute, "DIAGNOSTIC-INHIBIT-SOURCE-EVENT-MAPPINGDIAGNOSTIC-EVENT-REF", s.__pcMasterStrEnd);
      bScanEndTag = true;
      // If ScanContentTagEnd returns false, no text is read and Value stays null.
      if (s.__pcStr[s.__uPos] == '>')
        s.__uPos++;
      else
        bScanEndTag = s.ScanContentTagEnd();
      if (bScanEndTag)
      {
        System.String sText = s.ScanText();
        // Value joins the text from ScanText with whatever ScanRemainingText returns after it.
        obj.m_Value = sText + s.ScanRemainingText();
        s.SkipWhitespace();
      }
      else
      {
        s.SkipWhitespace();
      }

      return obj;
    }
  }
}
