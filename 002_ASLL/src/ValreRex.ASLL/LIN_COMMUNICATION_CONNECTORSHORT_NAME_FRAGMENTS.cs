/*
 * Writes and reads two XML elements of a LIN communication connector: a SHORT-NAME-FRAGMENTS
 * container holding a list of SHORT-NAME-FRAGMENT children, and a COMM-CONTROLLER-REF element with
 * a required DEST enum attribute, optional string attributes and text content. Writing goes
 * through a public ToXml that calls ToXml_m and then appends a CRLF, while ToXml_m writes the
 * element alone so it can be nested. Reading starts in FromXml, which opens a scanner on the
 * expected root tag and hands it to FromXml_m. FromXml_m moves the scanner's shared cursor s.Index
 * forward by comparing raw characters through unsafe pointers, and child elements are parsed by
 * their own FromXml_m on the same scanner.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  public partial class LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS
  {
    
    /// <summary>
    /// Stays null until at least one child is read or assigned, so callers must expect null rather
    /// than an empty list.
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
    

    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml_m(sbXml, sTag);
       // default stuff: terminating cr
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_m(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      // reserve capacity: "<" sTag ">\r\n"
      int iCapacity = 1 + sTag.Length + 4;
      // For sTag "SHORT-NAME-FRAGMENTS" (20 chars) this reserves 1 + 20 + 4 = 25 characters for
      // the start tag line.
      sbXml.EnsureCapacity((uint)iCapacity);
      // put start tag
      sbXml.Append('<');
      sbXml.Append(sTag);
      sbXml.Append('>', '\r', '\n');
      // A null list writes only the start and end tags, and null entries inside the list are
      // skipped.
      if (m_SHORT_NAME_FRAGMENT != null)
        foreach (SHORT_NAME_FRAGMENT x1 in m_SHORT_NAME_FRAGMENT)
        {
          // The tag and type name match, so the child can compare its type argument against its
          // own name.
          if (x1 != null) x1.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      sbXml.AppendEndTag(sTag);
    }

    public static LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      // The scanner is disposed by the using block even when parsing throws, and the bScanEndTag
      // result is discarded here.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
      {
        bool bScanEndTag;
        LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS r = FromXml_m(s, out bScanEndTag);
        return r;
      }
    }

    internal unsafe static LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS FromXml_m(XmlStreamReader s, out bool bScanEndTag)
    {
      LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS r = new LIN_COMMUNICATION_CONNECTORSHORT_NAME_FRAGMENTS();
      bScanEndTag = true;
      // A '>' right after the tag name means no attributes, so it is consumed directly; otherwise
      // attributes are skipped, and a false result means the element closed itself and has no
      // children.
      if (((char*)s.Buffer)[s.Index] == '>') s.Index++;
      else bScanEndTag = s.SkipAttributesUntilTagEnd();
      if (bScanEndTag)
      {
        // Depth goes up for the child level and is lowered again after the loop, so the two steps
        // must stay paired.
        s.Depth++;
        s.TagStack[s.Depth] = "SHORT-NAME-FRAGMENT";
        while (true)
        {
          // scan begin tag <SHORT-NAME-FRAGMENT>
          s.SkipWhitespace();
          // Checks read up to c[20], so 21 characters must be available from the cursor.
          s.EnsureCapacity(21);
          char* c = (char*)s.Buffer + s.Index;
          // The single-character test on c[1] rejects most other tags before the wider word
          // comparisons run, and IsNameEnd rejects longer names that share this prefix.
          bool bBeginTag = c[0] == '<' && c[1] == 'S'
            && *(long*)(c + 1) == 23081287397408851L   // "SHOR"
            && *(long*)(c + 5) == 18296208496590932L   // "T-NA"
            && *(long*)(c + 9) == 19703441647796301L   // "ME-F"
            && *(long*)(c + 13) == 21673878153658450L  // "RAGM"
            && *(uint*)(c + 17) == 5111877u            // "EN"
            && c[19] == 'T'
            && s.IsNameEnd(20u);
          // The loop ends at the first tag that is not a SHORT-NAME-FRAGMENT, including the
          // parent's closing tag, which this method does not consume.
          if (!bBeginTag) break;
          // Moves past '<' and the 19-character name, leaving the cursor on the child's attributes
          // or '>'.
          s.Index += 20u;
          if (r.m_SHORT_NAME_FRAGMENT == null)
          {
            r.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
          }
          bool bScanEndTag2;
          r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_m(s, out bScanEndTag2));
          // A self-closed child reports false, so no closing tag is looked for.
          if (bScanEndTag2)
          {
            // scan end tag </SHORT-NAME-FRAGMENT>
            s.EnsureCapacity(22);
            c = (char*)s.Buffer + s.Index;
            bool bEndTag = *(uint*)c == 3080252u          // "</"
              && *(long*)(c + 2) == 23081287397408851L    // "SHOR"
              && *(long*)(c + 6) == 18296208496590932L    // "T-NA"
              && *(long*)(c + 10) == 19703441647796301L   // "ME-F"
              && *(long*)(c + 14) == 21673878153658450L   // "RAGM"
              && *(uint*)(c + 18) == 5111877u             // "EN"
              && c[20] == 'T';
            if (!bEndTag) s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
            // Skips "</" plus the 19-character name; a '>' is then consumed directly, otherwise
            // SkipToTagEnd moves on to the tag end.
            s.Index += 21u;
            if (((char*)s.Buffer)[s.Index] == '>') s.Index++;
            else s.SkipToTagEnd();
          }
        }
        // Shrinks the list capacity to its count once all children are read.
        if (r.m_SHORT_NAME_FRAGMENT != null)
          r.m_SHORT_NAME_FRAGMENT.TrimExcess();
        // scan end tag </SHORT-NAME-FRAGMENTS>
        s.Depth--;
        s.SkipWhitespace();
      }
      else
      {
        // scan end tag />
        s.SkipWhitespace();
      }
      return r;
    }
  }
  public partial class LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF : ARRefBase
  {
    
    /// <summary>
    /// Written as an index into EnumTexts and read back with ReadEnum over the same table.
    /// </summary>
    protected COMMUNICATION_CONTROLLER__SUBTYPES_ENUM m_DEST;
    
    /// <summary>
    /// Stays null when the element is self-closed, and is written escaped between the tags.
    /// </summary>
    protected string m_Value;
    

    /// <summary>In file referenced communication controller needs to have the same physical channel name as the communication connector</summary>
    public COMMUNICATION_CONTROLLER__SUBTYPES_ENUM DEST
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
    
    /// <summary>Reference to generic (Type: http://www.asam.net/mcd/mcd-2-fd)</summary>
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
    

    /// <summary>
    /// Like the container's ToXml, adds only a trailing CRLF after ToXml_m.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      ToXml_m(sbXml, sTag, sType);
       // default stuff: terminating cr
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_m(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // reserve capacity for start tag, type, attributes, value and end tag
      int iCapacity = 5 + sTag.Length + 8 + 37 + 5 + (m_S != null ? (m_S.Length*8) : 0) + 5 + (m_T != null ? (m_T.Length*8) : 0) + 8 + (m_BASE != null ? (m_BASE.Length*8) : 0) + 19 + (m_BLUEPRINT_VALUE != null ? (m_BLUEPRINT_VALUE.Length*8) : 0) + 9 + (m_INDEX != null ? (m_INDEX.Length*8) : 0) + 46 + 12;
      // The reserve covers the fixed text and eight characters per optional attribute character,
      // but not the Value text; with all optional attributes null and sTag "COMM-CONTROLLER-REF"
      // it is 173.
      sbXml.EnsureCapacity((uint)iCapacity);
      // put start tag
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller expects another type name than this
      // element's own.
      if (sType != "LIN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF")
      {
        // put type tag
        sbXml.Append(" xsi:type=\"LIN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF\"");
      }
      // put attribute
      sbXml.Append(" DEST=\"");
      // Only values below 10 are looked up in the text table; any other value writes an empty
      // DEST="".
      if ((int)m_DEST < 10)
      {
        sbXml.AppendRaw(global::ValreRex.ASLL.EnumTexts.COMMUNICATION_CONTROLLER__SUBTYPES_ENUM[(int)m_DEST]);
      }
      sbXml.Append('"');
      // Each optional attribute is written only when its value is non-null, in a fixed order, with
      // escaping applied.
      if (m_S != null) 
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null) 
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      if (m_BASE != null) 
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }
      if (m_BLUEPRINT_VALUE != null) 
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }
      if (m_INDEX != null) 
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      sbXml.Append('>');
      // put element Value
      if (m_Value != null) sbXml.AppendEscaped(m_Value);
      sbXml.AppendEndTag(sTag);
    }

    public static LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml(string sXml)
    {
      global::ValreRex.ASLL.VToolbox.INSTANCE.require();
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "COMM-CONTROLLER-REF", false))
      {
        bool bScanEndTag;
        LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF r = FromXml_m(s, out bScanEndTag);
        return r;
      }
    }

    internal unsafe static LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF FromXml_m(XmlStreamReader s, out bool bScanEndTag)
    {
      LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF r = new LIN_COMMUNICATION_CONNECTORCOMM_CONTROLLER_REF();
      bool xDEST = false, xS = false, xT = false, xBASE = false, xBLUEPRINT_VALUE = false, xINDEX = false;
      // Each pass tries the known attributes in a fixed order and continues after the first match;
      // unknown attributes are skipped, and the loop stops at '>' or "/>".
      while (true)
      {
        // scan attributes of <COMM-CONTROLLER-REF> (until first child is found)
        s.SkipWhitespace();
        // The longest attribute test reads 16 characters from the cursor, so that many must be
        // available.
        s.EnsureCapacity(16);
        char* c = (char*)s.Buffer + s.Index;
        // for: DEST
        s.CurrentAttribute = "DEST";
        // After the match the cursor moves past the name and its '=' before ReadEnum reads the
        // value.
        if (c[1] == 'E' && *(long*)c == 23644254530502724L && c[4] == '=')
        {
          s.Index += 5;
          // A repeated attribute throws instead of overwriting the value already read; every
          // attribute below follows the same rule.
          if (xDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MAX_1_TIMES, "DEST", s.Position);
          else r.m_DEST = (COMMUNICATION_CONTROLLER__SUBTYPES_ENUM)s.ReadEnum(global::ValreRex.ASLL.EnumTexts.COMMUNICATION_CONTROLLER__SUBTYPES_ENUM);
          xDEST = true;
          continue;
        }
        // for: S
        s.CurrentAttribute = "S";
        if (*(uint*)c == 3997779u)
        {
          s.Index += 2;
          if (xS) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MAX_1_TIMES, "S", s.Position);
          else r.m_S = s.ReadAttributeValue();
          xS = true;
          continue;
        }
        // for: T
        s.CurrentAttribute = "T";
        if (*(uint*)c == 3997780u)
        {
          s.Index += 2;
          if (xT) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MAX_1_TIMES, "T", s.Position);
          else r.m_T = s.ReadAttributeValue();
          xT = true;
          continue;
        }
        // for: BASE
        s.CurrentAttribute = "BASE";
        if (c[1] == 'A' && *(long*)c == 19422129879580738L && c[4] == '=')
        {
          s.Index += 5;
          if (xBASE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MAX_1_TIMES, "BASE", s.Position);
          else r.m_BASE = s.ReadAttributeValue();
          xBASE = true;
          continue;
        }
        // for: BLUEPRINT-VALUE
        s.CurrentAttribute = "BLUEPRINT-VALUE";
        // The full name is compared in four 8-byte words, and the cursor then moves 16 characters
        // past the name before the value is read.
        if (c[1] == 'L' && *(long*)c == 19422138470236226L && *(long*)(c + 4) == 21955361721417808L && *(long*)(c + 8) == 18296242856329300L && *(long*)(c + 12) == 17170269937664076L)
        {
          s.Index += 16;
          if (xBLUEPRINT_VALUE) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MAX_1_TIMES, "BLUEPRINT-VALUE", s.Position);
          else r.m_BLUEPRINT_VALUE = s.ReadAttributeValue();
          xBLUEPRINT_VALUE = true;
          continue;
        }
        // for: INDEX
        s.CurrentAttribute = "INDEX";
        if (c[1] == 'N' && *(long*)c == 19422065455923273L && *(uint*)(c + 4) == 3997784u)
        {
          s.Index += 6;
          if (xINDEX) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MAX_1_TIMES, "INDEX", s.Position);
          else r.m_INDEX = s.ReadAttributeValue();
          xINDEX = true;
          continue;
        }
        if (c[0] == '>' || (c[0] == '/' && c[1] == '>'))
        {
          break;
        }
        s.SkipAttribute();
      }
      // Cleared once attribute scanning ends, so it no longer names the last attribute tried.
      s.CurrentAttribute = null;
      // DEST is required, so an element without it throws even when every other attribute is
      // present.
      if (!xDEST) throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.NODE_SHOULD_OCCUR_MIN_1_TIMES, "LIN-COMMUNICATION-CONNECTORCOMM-CONTROLLER-REF", s.Position);
      bScanEndTag = true; // default
      // A '>' opens an element with text content; otherwise ScanTagClose handles the self-closing
      // form and returns false.
      if (((char*)s.Buffer)[s.Index] == '>') s.Index++;
      else bScanEndTag = s.ScanTagClose(); // point behind '/>', no end tag
      if (bScanEndTag)
      {
        // scan value of <COMM-CONTROLLER-REF>
        string sValue = s.ReadText();
        // The text before any inner markup and the rest up to the closing tag are concatenated, so
        // Value holds both parts; for "/>" Value stays null.
        r.m_Value = sValue + s.ReadTextToEndTag();
        // scan end tag </COMM-CONTROLLER-REF>
        s.SkipWhitespace();
      }
      else
      {
        // scan end tag />
        s.SkipWhitespace();
      }
      return r;
    }
  }
}
