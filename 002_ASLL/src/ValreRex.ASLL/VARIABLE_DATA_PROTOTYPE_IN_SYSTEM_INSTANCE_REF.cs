/*
 * Writes one XML element with optional S and T attributes and up to four kinds of child
 * references, and parses it back: a list of CONTEXT-COMPONENT-REF elements, then single
 * CONTEXT-COMPOSITION-REF, CONTEXT-PORT-REF and TARGET-DATA-PROTOTYPE-REF elements. ToXml calls
 * WriteXml, which emits the start tag, the attributes, each child through the child type's own
 * ToXml, and the end tag. FromXml wraps the string in a scanner and calls ScanXml, which reads the
 * attributes and then the children in the same fixed order. Each child is parsed by its type's
 * ScanXml, which reports through an out flag whether its closing tag is still left to consume. The
 * scanner cursor iBufPos and the path stack iPath/iPathDepth are shared state that every step
 * moves forward.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF;
namespace ValreRex.ASLL
{
  using System.Collections.Generic;
  using System.Xml.Serialization;
  using ValreRex.Xml.Helper;

  public partial class VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF : ARObjectBase
  {
    /// <summary>
    /// Null means no CONTEXT-COMPONENT-REF elements. ScanXml creates the list only when the first
    /// such child is found, so a parsed object without those children keeps null rather than an
    /// empty list.
    /// </summary>
    protected List<VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> m_CONTEXT_COMPONENT_REF;
    public List<VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF> CONTEXT_COMPONENT_REF
    {
      get { return m_CONTEXT_COMPONENT_REF;
}
      set { m_CONTEXT_COMPONENT_REF = value;
}
    }
    protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF m_CONTEXT_COMPOSITION_REF;
    public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF CONTEXT_COMPOSITION_REF
    {
      get { return m_CONTEXT_COMPOSITION_REF;
}
      set { m_CONTEXT_COMPOSITION_REF = value;
}
    }
    protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF m_CONTEXT_PORT_REF;
    public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF CONTEXT_PORT_REF
    {
      get { return m_CONTEXT_PORT_REF;
}
      set { m_CONTEXT_PORT_REF = value;
}
    }
    protected VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF m_TARGET_DATA_PROTOTYPE_REF;
    public VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF TARGET_DATA_PROTOTYPE_REF
    {
      get { return m_TARGET_DATA_PROTOTYPE_REF;
}
      set { m_TARGET_DATA_PROTOTYPE_REF = value;
}
    }

    /// <summary>
    /// Adds CR LF after the element. WriteXml itself ends at the end tag.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      LicenseGuard.Check();
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }
    internal unsafe void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Capacity estimate passed to Reserve before appending. Example: sTag "REF" (3 chars), S
      // with 4 chars and T null gives 5+3+5+32+5+0+46+12 = 108.
      int nRequestedDataSize = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 46 + 12;
      sbXml.Reserve((uint)nRequestedDataSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // xsi:type is added only when the caller's type name differs from this element's own name.
      // When they are equal, no type attribute is written.
      if (sType != "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF")
      {
        sbXml.Append(" xsi:type=\"VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF\"");
      }
      // Each attribute is written only when non-null, and its value goes through AppendEscaped. An
      // empty string still produces S="".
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
      // Children are written in the same order that ScanXml reads them. ScanXml tries each kind
      // only once, in sequence, so changing the order here would leave elements unread on parse.
      sbXml.Append('>', '\r', '\n');
      if (m_CONTEXT_COMPONENT_REF != null)
      {
        foreach (VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF aCurrentObject in m_CONTEXT_COMPONENT_REF)
        {
          // Null entries are skipped, so a list containing nulls comes back from a parse without
          // them.
          if (aCurrentObject != null)
          {
            aCurrentObject.ToXml(sbXml, "CONTEXT-COMPONENT-REF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPONENT-REF");
          }
        }
      }
      if (m_CONTEXT_COMPOSITION_REF != null)
      {
        m_CONTEXT_COMPOSITION_REF.ToXml(sbXml, "CONTEXT-COMPOSITION-REF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-COMPOSITION-REF");
      }
      if (m_CONTEXT_PORT_REF != null)
      {
        m_CONTEXT_PORT_REF.ToXml(sbXml, "CONTEXT-PORT-REF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFCONTEXT-PORT-REF");
      }
      if (m_TARGET_DATA_PROTOTYPE_REF != null)
      {
        m_TARGET_DATA_PROTOTYPE_REF.ToXml(sbXml, "TARGET-DATA-PROTOTYPE-REF", "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REFTARGET-DATA-PROTOTYPE-REF");
      }
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// The out flag from ScanXml is not used here. The scanner is disposed when the using block
    /// ends.
    /// </summary>
    public static VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF FromXml(string sXml)
    {
      LicenseGuard.Check();
      using (XmlScanner s = new XmlScanner(sXml, "VARIABLE-DATA-PROTOTYPE-IN-SYSTEM-INSTANCE-REF", false))
      {
        bool bScanEndTag;
        return ScanXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Expects the cursor just past the element name, as the child calls below show: they advance
    /// past '&lt;' and the name, then call ScanXml. bScanEndTag is true when a body follows, and
    /// the caller must then match the closing tag.
    /// </summary>
    internal static unsafe VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF ScanXml(XmlScanner s, out bool bScanEndTag)
    {
      VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF aObj = new VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REF();
      // These flags reject a repeated attribute. A second S or T throws TAG_SEQUENZ instead of
      // overwriting the first value.
      bool bS = false;
      bool bT = false;
      for (;;)
      {
        s.SkipWhitespace();
        // Two characters must be buffered before a 4-byte read at the cursor. Offsets are iBufPos
        // * 2 because pEntities holds 2-byte UTF-16 units.
        s.Reserve(2);

        s.sThisTag = "S";
        if (*(uint*)(s.pEntities + s.iBufPos * 2) == 3997779)
        {
          // Moves two characters past the matched attribute start, then reads the value.
          s.iBufPos += 2;
          if (bS)
          {
            throw new XmlScanException(Error.TAG_SEQUENZ, "S", s.sSrc);
          }
          aObj.m_S = s.ScanAttributeValue();
          bS = true;
        }
        else
        {
          s.sThisTag = "T";
          if (*(uint*)(s.pEntities + s.iBufPos * 2) == 3997780)
          {
            s.iBufPos += 2;
            if (bT)
            {
              throw new XmlScanException(Error.TAG_SEQUENZ, "T", s.sSrc);
            }
            aObj.m_T = s.ScanAttributeValue();
            bT = true;
          }
          else if (*(ushort*)(s.pEntities + s.iBufPos * 2) == 62 || (*(ushort*)(s.pEntities + s.iBufPos * 2) == 47 && *(ushort*)(s.pEntities + (s.iBufPos + 1) * 2) == 62))
          {
            // The attribute loop stops at the end of the start tag. Any other attribute goes to
            // SkipAttribute, so unknown attributes are ignored rather than rejected.
            break;
          }
          else
          {
            s.SkipAttribute();
          }
        }
      }
      s.sThisTag = null;
      // A plain '>' means a body follows, so the cursor moves past it. Any other ending is handed
      // to ScanTagClose, which decides the flag.
      if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '>')
      {
        bScanEndTag = true;
        s.iBufPos++;
      }
      else
      {
        bScanEndTag = s.ScanTagClose();
      }
      // Children are scanned only when a body exists. Otherwise only whitespace is skipped.
      if (bScanEndTag)
      {
        // Each child name is pushed on the path while it is tried and popped afterwards. The depth
        // is restored before the whitespace skip that comes between children.
        s.iPathDepth++;
        s.iPath[s.iPathDepth] = "CONTEXT-COMPONENT-REF";

        for (;;)
        {
          s.SkipWhitespace();
          s.Reserve(23);
          // Compares '<' plus the 21-character name in 8-byte blocks. The OR of the differences is
          // zero only if every block matches, and IsTagNameEnd(22) rejects longer names that share
          // this prefix. Position 9 is checked first for a cheap early exit.
          if (*(ushort*)(s.pEntities + s.iBufPos * 2) != '<' || *(ushort*)(s.pEntities + (s.iBufPos + 9) * 2) != 'C' || (*(long*)(s.pEntities + (s.iBufPos + 1) * 2) - 23644233056321603L | *(long*)(s.pEntities + (s.iBufPos + 5) * 2) - 12666734734999621L | *(long*)(s.pEntities + (s.iBufPos + 9) * 2) - 22518328854511683L | *(long*)(s.pEntities + (s.iBufPos + 13) * 2) - 21955344541286479L | *(long*)(s.pEntities + (s.iBufPos + 17) * 2) - 19422125583302740L | (long)(ulong)(uint)(*(ushort*)(s.pEntities + (s.iBufPos + 21) * 2) - 70)) != 0 || !s.IsTagNameEnd(22) )
          {
            break;
          }
          // 22 = '<' plus the 21 characters of CONTEXT-COMPONENT-REF.
          s.iBufPos += 22;
          if (aObj.m_CONTEXT_COMPONENT_REF == null)
          {
            aObj.m_CONTEXT_COMPONENT_REF = new List<VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF>();
          }
          bool bScanEnd;
          aObj.m_CONTEXT_COMPONENT_REF.Add(VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPONENT_REF.ScanXml(s,out bScanEnd));
          // The child left its closing tag unread. It must be "</" plus the same name, or
          // ThrowUnexpectedEndTag fires.
          if (bScanEnd)
          {
            s.Reserve(24);
            if (((long)(ulong)((*(uint*)(s.pEntities + s.iBufPos * 2)) - 3080252u) | *(long*)(s.pEntities + (s.iBufPos + 2) * 2) - 23644233056321603L | *(long*)(s.pEntities + (s.iBufPos + 6) * 2) - 12666734734999621L | *(long*)(s.pEntities + (s.iBufPos + 10) * 2) - 22518328854511683L | *(long*)(s.pEntities + (s.iBufPos + 14) * 2) - 21955344541286479L | *(long*)(s.pEntities + (s.iBufPos + 18) * 2) - 19422125583302740L | (long)(ulong)(uint)(*(ushort*)(s.pEntities + (s.iBufPos + 22) * 2) - 70)) != 0)
            {
              s.ThrowUnexpectedEndTag("CONTEXT-COMPONENT-REF");
            }
            // 23 = "</" plus 21 name characters. If '>' does not follow directly, SkipToTagEnd
            // moves past whatever precedes it.
            s.iBufPos += 23;
            if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '>')
            {
              s.iBufPos++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        if (aObj.m_CONTEXT_COMPONENT_REF != null)
        {
          // Drops unused capacity once the last item has been added.
          aObj.m_CONTEXT_COMPONENT_REF.TrimExcess();
        }
        s.iPathDepth--;
        s.SkipWhitespace();
        s.iPathDepth++;
        s.iPath[s.iPathDepth] = "CONTEXT-COMPOSITION-REF";

        s.Reserve(25);
        // Optional single child. If it is absent or out of order, the field stays null and the
        // cursor stays put for the next check. 24 = '<' plus the 23 characters of
        // CONTEXT-COMPOSITION-REF.
        if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '<' && *(ushort*)(s.pEntities + (s.iBufPos + 9) * 2) == 'C' && (*(long*)(s.pEntities + (s.iBufPos + 1) * 2) - 23644233056321603L | *(long*)(s.pEntities + (s.iBufPos + 5) * 2) - 12666734734999621L | *(long*)(s.pEntities + (s.iBufPos + 9) * 2) - 22518328854511683L | *(long*)(s.pEntities + (s.iBufPos + 13) * 2) - 23644211581747279L | *(long*)(s.pEntities + (s.iBufPos + 17) * 2) - 12666708964606025L | (long)(ulong)((*(uint*)(s.pEntities + (s.iBufPos + 21) * 2)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)(s.pEntities + (s.iBufPos + 23) * 2) - 70)) == 0 && s.IsTagNameEnd(24) )
        {
          s.iBufPos += 24;
          bool bScan;
          aObj.m_CONTEXT_COMPOSITION_REF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_COMPOSITION_REF.ScanXml(s,out bScan);
          if (bScan)
          {
            s.Reserve(26);
            if (((long)(ulong)((*(uint*)(s.pEntities + s.iBufPos * 2)) - 3080252u) | *(long*)(s.pEntities + (s.iBufPos + 2) * 2) - 23644233056321603L | *(long*)(s.pEntities + (s.iBufPos + 6) * 2) - 12666734734999621L | *(long*)(s.pEntities + (s.iBufPos + 10) * 2) - 22518328854511683L | *(long*)(s.pEntities + (s.iBufPos + 14) * 2) - 23644211581747279L | *(long*)(s.pEntities + (s.iBufPos + 18) * 2) - 12666708964606025L | (long)(ulong)((*(uint*)(s.pEntities + (s.iBufPos + 22) * 2)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)(s.pEntities + (s.iBufPos + 24) * 2) - 70)) != 0)
            {
              s.ThrowUnexpectedEndTag("CONTEXT-COMPOSITION-REF");
            }
            // 25 = "</" plus 23 name characters.
            s.iBufPos += 25;
            if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '>')
            {
              s.iBufPos++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.iPathDepth--;
        s.SkipWhitespace();
        s.iPathDepth++;
        s.iPath[s.iPathDepth] = "CONTEXT-PORT-REF";

        s.Reserve(18);
        // 17 = '<' plus the 16 characters of CONTEXT-PORT-REF.
        if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '<' && *(ushort*)(s.pEntities + (s.iBufPos + 9) * 2) == 'P' && (*(long*)(s.pEntities + (s.iBufPos + 1) * 2) - 23644233056321603L | *(long*)(s.pEntities + (s.iBufPos + 5) * 2) - 12666734734999621L | *(long*)(s.pEntities + (s.iBufPos + 9) * 2) - 23644250236190800L | *(long*)(s.pEntities + (s.iBufPos + 13) * 2) - 19703544727863341L) == 0 && s.IsTagNameEnd(17) )
        {
          s.iBufPos += 17;
          bool bScan;
          aObj.m_CONTEXT_PORT_REF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFCONTEXT_PORT_REF.ScanXml(s,out bScan);
          if (bScan)
          {
            s.Reserve(19);
            if (((long)(ulong)((*(uint*)(s.pEntities + s.iBufPos * 2)) - 3080252u) | *(long*)(s.pEntities + (s.iBufPos + 2) * 2) - 23644233056321603L | *(long*)(s.pEntities + (s.iBufPos + 6) * 2) - 12666734734999621L | *(long*)(s.pEntities + (s.iBufPos + 10) * 2) - 23644250236190800L | *(long*)(s.pEntities + (s.iBufPos + 14) * 2) - 19703544727863341L) != 0)
            {
              s.ThrowUnexpectedEndTag("CONTEXT-PORT-REF");
            }
            // 18 = "</" plus 16 name characters.
            s.iBufPos += 18;
            if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '>')
            {
              s.iBufPos++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        s.iPathDepth--;
        s.SkipWhitespace();
        s.iPathDepth++;
        s.iPath[s.iPathDepth] = "TARGET-DATA-PROTOTYPE-REF";

        s.Reserve(27);
        // 26 = '<' plus the 25 characters of TARGET-DATA-PROTOTYPE-REF.
        if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '<' && *(ushort*)(s.pEntities + (s.iBufPos + 9) * 2) == 'A' && (*(long*)(s.pEntities + (s.iBufPos + 1) * 2) - 19985075538034772L | *(long*)(s.pEntities + (s.iBufPos + 5) * 2) - 19140491695358021L | *(long*)(s.pEntities + (s.iBufPos + 9) * 2) - 12666653130358849L | *(long*)(s.pEntities + (s.iBufPos + 13) * 2) - 23644237351485520L | *(long*)(s.pEntities + (s.iBufPos + 17) * 2) - 22518380394446927L | *(long*)(s.pEntities + (s.iBufPos + 21) * 2) - 19422125583302725L | (long)(ulong)(uint)(*(ushort*)(s.pEntities + (s.iBufPos + 25) * 2) - 70)) == 0 && s.IsTagNameEnd(26) )
        {
          s.iBufPos += 26;
          bool bScan;
          aObj.m_TARGET_DATA_PROTOTYPE_REF = VARIABLE_DATA_PROTOTYPE_IN_SYSTEM_INSTANCE_REFTARGET_DATA_PROTOTYPE_REF.ScanXml(s,out bScan);
          if (bScan)
          {
            s.Reserve(28);
            if (((long)(ulong)((*(uint*)(s.pEntities + s.iBufPos * 2)) - 3080252u) | *(long*)(s.pEntities + (s.iBufPos + 2) * 2) - 19985075538034772L | *(long*)(s.pEntities + (s.iBufPos + 6) * 2) - 19140491695358021L | *(long*)(s.pEntities + (s.iBufPos + 10) * 2) - 12666653130358849L | *(long*)(s.pEntities + (s.iBufPos + 14) * 2) - 23644237351485520L | *(long*)(s.pEntities + (s.iBufPos + 18) * 2) - 22518380394446927L | *(long*)(s.pEntities + (s.iBufPos + 22) * 2) - 19422125583302725L | (long)(ulong)(uint)(*(ushort*)(s.pEntities + (s.iBufPos + 26) * 2) - 70)) != 0)
            {
              s.ThrowUnexpectedEndTag("TARGET-DATA-PROTOTYPE-REF");
            }
            // 27 = "</" plus 25 name characters.
            s.iBufPos += 27;
            if (*(ushort*)(s.pEntities + s.iBufPos * 2) == '>')
            {
              s.iBufPos++;
            }
            else
            {
              s.SkipToTagEnd();
            }
          }
        }
        // After the last child the path is popped and whitespace skipped. The cursor is left at
        // whatever follows, normally this element's closing tag, which the caller matches as done
        // above for the children.
        s.iPathDepth--;
        s.SkipWhitespace();
      }
      else
      {
        // With no body, only the whitespace after the tag is consumed.
        s.SkipWhitespace();
      }
      // Properties that were never found stay null.
      return aObj;
    }


  }

}
