/*
 * Serializes and parses one reference element carrying a required DEST attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. On output, ToXml calls ToXmlCore,
 * which sizes the buffer, writes the start tag, the text and the end tag, and ToXml then appends a
 * line break. On input, FromXml wraps the string in a scanner and calls FromXmlCore. FromXmlCore
 * consumes attributes in any order, rejects duplicates, insists on DEST, and reads text unless the
 * start tag is followed by no content.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF : ARRefBase
  {
    #region private members
    /// <summary>
    /// Index into MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUMNames, filled by GetEnum when
    /// parsing.
    /// </summary>
    protected MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM m_DEST;
    /// <summary>
    /// Text between the tags; left null when the parsed element has no content.
    /// </summary>
    protected string m_Value;
    #endregion

    #region public members
    public MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }
    #endregion

    #region serialization methods
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      Probe.oop.Enter();
      ToXmlCore(sbXml, sTag, sType);
      sbXml.Put('\r', '\n');
    }

    internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Worst-case length passed to Check: constant parts for tag and attribute names, plus eight
      // per character of each non-null optional attribute. A 10-character tag with every optional
      // attribute null gives 5+10+8+32+5+5+8+19+9+60+12 = 173.
      int iLen = 5 + sTag.Length + 8 + 32 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 60 + 12;
      sbXml.Check((uint)iLen);
      sbXml.Put('<');
      sbXml.Put(sTag);
      // The type attribute is emitted only when the caller expects a type name other than this
      // element's own.
      if (sType != "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF")
      {
        sbXml.Put(" xsi:type=\"R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF\"");
      }
      sbXml.Put(" DEST=\"");
      // Only index 0 has a name written here; any other DEST value produces DEST="".
      if((int)m_DEST < 1)
        sbXml.PutName(EnumNames.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUMNames[(int)m_DEST]);
      sbXml.Put('\"');
      // Null optional fields are omitted; present ones are written in this fixed order.
      if (m_S != null)
      {
        sbXml.Put(" S=\"");
        sbXml.PutText(m_S);
        sbXml.Put('\"');
      }
      if (m_T != null)
      {
        sbXml.Put(" T=\"");
        sbXml.PutText(m_T);
        sbXml.Put('\"');
      }
      if (m_BASE != null)
      {
        sbXml.Put(" BASE=\"");
        sbXml.PutText(m_BASE);
        sbXml.Put('\"');
      }
      if (m_BLUEPRINT_VALUE != null)
      {
        sbXml.Put(" BLUEPRINT-VALUE=\"");
        sbXml.PutText(m_BLUEPRINT_VALUE);
        sbXml.Put('\"');
      }
      if (m_INDEX != null)
      {
        sbXml.Put(" INDEX=\"");
        sbXml.PutText(m_INDEX);
        sbXml.Put('\"');
      }
      sbXml.Put('>');
      if (m_Value != null)
      {
        sbXml.PutText(m_Value);
      }
      sbXml.EndTag(sTag);
    }

    /// <summary>
    /// Parses a standalone string as TARGET-MODE-GROUP-REF; the scanner is disposed on return and
    /// the bScanEndTag result is dropped.
    /// </summary>
    public static R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF FromXml(string sXml)
    {
      Probe.oop.Enter();
      using (XmlScan s = new XmlScan(sXml, "TARGET-MODE-GROUP-REF", false))
      {
        bool bScanEndTag;
        return FromXmlCore(s, out bScanEndTag);
      }
    }

    internal static R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF FromXmlCore(XmlScan s, out bool bScanEndTag)
    {
      R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF o = new R_MODE_GROUP_IN_ATOMIC_SWC_INSTANCE_REFTARGET_MODE_GROUP_REF();
      // Per-attribute seen flags; a repeat throws DuplicateAttribute naming that attribute.
      bool DEST = false;
      bool S = false;
      bool T = false;
      bool BASE = false;
      bool BLUEPRINT_VALUE = false;
      bool INDEX = false;
      while (true)
      {
        s.EnsureWSblOrComment();
        unsafe
        {
          // Sixteen two-byte characters is the longest run any test below reads from the cursor,
          // in the BLUEPRINT-VALUE test.
          s.Check(16);
          s.sPos = "DEST";
          // Matches the characters at s.nPos against fixed constants; a hit advances the cursor
          // past the matched characters, five for DEST, then reads the value.
          if (*(ushort*)(s.p + s.nPos * 2 + 1*2) == 69 && (((*(ulong*)(s.p + s.nPos * 2 + 0) - 23644254530502724UL) | (uint)(*(ushort*)(s.p + s.nPos * 2 + 4*2) - 61)) == 0))
          {
            s.nPos += 5;
            if (DEST)
              throw new XmlScanException(Error.DuplicateAttribute, "DEST", s.nLine);
            o.m_DEST = (MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUM)s.GetEnum(EnumNames.MODE_DECLARATION_GROUP_PROTOTYPE__SUBTYPES_ENUMNames);
            DEST = true;
            continue;
          }
          s.sPos = "S";
          if (*(uint*)(s.p + s.nPos * 2 + 0) == 3997779)
          {
            s.nPos += 2;
            if (S)
              throw new XmlScanException(Error.DuplicateAttribute, "S", s.nLine);
            o.m_S = s.GetAttributeValue();
            S = true;
            continue;
          }
          s.sPos = "T";
          if (*(uint*)(s.p + s.nPos * 2 + 0) == 3997780)
          {
            s.nPos += 2;
            if (T)
              throw new XmlScanException(Error.DuplicateAttribute, "T", s.nLine);
            o.m_T = s.GetAttributeValue();
            T = true;
            continue;
          }
          s.sPos = "BASE";
          if (*(ushort*)(s.p + s.nPos * 2 + 1*2) == 65 && (((*(ulong*)(s.p + s.nPos * 2 + 0) - 19422129879580738UL) | (uint)(*(ushort*)(s.p + s.nPos * 2 + 4*2) - 61)) == 0))
          {
            s.nPos += 5;
            if (BASE)
              throw new XmlScanException(Error.DuplicateAttribute, "BASE", s.nLine);
            o.m_BASE = s.GetAttributeValue();
            BASE = true;
            continue;
          }
          s.sPos = "BLUEPRINT-VALUE";
          if (*(ushort*)(s.p + s.nPos * 2 + 1*2) == 76 && ((((*(ulong*)(s.p + s.nPos * 2 + 0) - 19422138470236226UL) |
            (*(ulong*)(s.p + s.nPos * 2 + 4*2) - 21955361721417808UL)) |
            ((*(ulong*)(s.p + s.nPos * 2 + 8*2) - 18296242856329300UL) |
             (*(ulong*)(s.p + s.nPos * 2 + 12*2) - 17170269937664076UL))) == 0))
          {
            s.nPos += 16;
            if (BLUEPRINT_VALUE)
              throw new XmlScanException(Error.DuplicateAttribute, "BLUEPRINT-VALUE", s.nLine);
            o.m_BLUEPRINT_VALUE = s.GetAttributeValue();
            BLUEPRINT_VALUE = true;
            continue;
          }
          s.sPos = "INDEX";
          if (*(ushort*)(s.p + s.nPos * 2 + 1*2) == 78 && (((*(ulong*)(s.p + s.nPos * 2 + 0) - 19422065455923273UL) | (uint)(*(uint*)(s.p + s.nPos * 2 + 4*2) - 3997784)) == 0))
          {
            s.nPos += 6;
            if (INDEX)
              throw new XmlScanException(Error.DuplicateAttribute, "INDEX", s.nLine);
            o.m_INDEX = s.GetAttributeValue();
            INDEX = true;
            continue;
          }
          // Exit only on the single character or pair checked here; any other text is handed to
          // SkipStartTag and scanning repeats.
          if (*(ushort*)(s.p + s.nPos * 2 + 0) == 62 || (*(ushort*)(s.p + s.nPos * 2 + 0) == 47 && *(ushort*)(s.p + s.nPos * 2 + 2) == 62))
            break;
          s.SkipStartTag();
        }
      }
      s.sPos = null;
      // A missing DEST throws MissingAttribute with the element type name, even when other
      // attributes were read.
      if(DEST == false)
        throw new XmlScanException(Error.MissingAttribute, "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REFTARGET-MODE-GROUP-REF", s.nLine);
      unsafe
      {
        bScanEndTag = true;
        // When the single character is present it is skipped and text follows; otherwise
        // ScanEmptyTag sets bScanEndTag.
        if( *(ushort*)(s.p + s.nPos * 2) == 62 )
        {
          ++ s.nPos;
        } 
        else
        {
          bScanEndTag = s.ScanEmptyTag();
        }
      }
      if (bScanEndTag)
      {
        string sValue = s.GetTextUntilEndTag();
        // Stored text is the scanned text with the GetNumEntity result appended.
        o.m_Value = sValue + s.GetNumEntity();
        s.EnsureWSblOrComment();
      }
      else 
      {
        // With no content, Value stays null and only following whitespace or comments are skipped.
        s.EnsureWSblOrComment();
      }
      return o;
    }
    #endregion
  }
}
