/*
 * Writes and reads one timing-variable reference element with a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes held in inherited fields, and text
 * content kept in Value. ToXml wraps WriteXml and adds a CRLF. WriteXml reserves an estimated
 * length on the writer, then emits the start tag, attributes, escaped text and closing tag.
 * FromXml(string) opens a scanner and passes it to the scanner overload, which loops over
 * attributes with wide pointer compares, rejects duplicates and a missing DEST, and then reads the
 * text content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIMING_CONDITION_FORMULATIMING_VARIABLE_REF;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public class TIMING_CONDITION_FORMULATIMING_VARIABLE_REF : ARRefBase
  {
    protected AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM m_DEST;
    protected string m_Value;
    
    public AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; } set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; } set { m_Value = value; }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      WriteXml(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Length estimate handed to AddLength before anything is written: fixed amounts plus 8 per
      // character of each non-null optional attribute. With sTag "X" and only S = "ab" set, it is
      // 5+1+8+25+(5+16)+5+8+19+9+43+12 = 156.
      var iLen = 5 +
        sTag.Length +
        8 +
        25 +
        5+(m_S != null ? m_S.Length*8 : 0)+
        5+(m_T != null ? m_T.Length*8 : 0)+
        8+(m_BASE != null ? m_BASE.Length*8 : 0)+
        19+(m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0)+
        9+(m_INDEX != null ? m_INDEX.Length*8 : 0)+
        43 +12;
      sbXml.AddLength((uint)iLen);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is added only when the caller's expected type differs from this
      // class's own type name.
      if(sType  != "TIMING-CONDITION-FORMULATIMING-VARIABLE-REF")
        sbXml.Append(" xsi:type=\"TIMING-CONDITION-FORMULATIMING-VARIABLE-REF\"");
      sbXml.Append(" DEST=\"");
      // Only enum values below 1 have their name looked up and written; for any larger value DEST
      // is written as an empty attribute.
      if((int)m_DEST < 1)
        sbXml.AppendName(EnumNames.AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM_Names[(int)m_DEST]);
      sbXml.Append('"');
      if(m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if(m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if(m_BASE != null)
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      if(m_BLUEPRINT_VALUE != null)
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if(m_INDEX != null)
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }

      sbXml.Append('>');
      // A null Value gives an empty element body, which AppendTag still closes.
      if(m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
      }

      sbXml.AppendTag(sTag);
    }

    public static TIMING_CONDITION_FORMULATIMING_VARIABLE_REF FromXml(string sXml)
    {
      // The end-tag flag from the inner overload is not used here.
      using(var s = new XmlScanner(sXml,"TIMING-VARIABLE-REF",false))
      {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Scans attributes one at a time until '&gt;' or '/&gt;' is reached; the p_ flags record which
    /// attributes were seen, so a repeat throws Error.Duplicate.
    /// </summary>
    internal static unsafe TIMING_CONDITION_FORMULATIMING_VARIABLE_REF FromXml(XmlScanner s, out bool bScanEndTag)
    {
      TIMING_CONDITION_FORMULATIMING_VARIABLE_REF r = new TIMING_CONDITION_FORMULATIMING_VARIABLE_REF();
      bool p_DEST = false;
      bool p_S = false;
      bool p_T = false;
      bool p_BASE = false;
      bool p_BLUEPRINT_VALUE = false;
      bool p_INDEX = false;
      for(;;)
      {
        s.BeginTag();
        // The widest test below reads 16 chars from pos (four 8-byte loads of UTF-16 chars), so
        // the buffer must hold that many.
        s.AtLeast(16);
        s.sNoValueText = "DEST";
        // A one-char prefilter runs first, then one 64-bit load compares four chars at once and
        // the fifth char is checked separately. ORing the differences gives zero only if every
        // char matches, and on a match pos skips the name and '='.
        if(s.pBuf[s.pos+1]=='E' && ((*(long*)(s.pBuf+s.pos))-0x0054005300450044L|(uint)(s.pBuf[s.pos+4]-'='))==0)
        {
          s.pos+=5;
          if(p_DEST)
            throw new XmlScanException(Error.Duplicate,"DEST",s.iErrPos);
          r.m_DEST = (AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM)s.FindEnum(EnumNames.AUTOSAR_VARIABLE_INSTANCE__SUBTYPES_ENUM_Names);
          p_DEST = true;
        }
        else
        {
          s.sNoValueText = "S";
          if(*(uint*)(s.pBuf+s.pos)==0x003D0053u)
          {
            s.pos+=2;
            if(p_S)
              throw new XmlScanException(Error.Duplicate,"S",s.iErrPos);
            r.m_S = s.GetText();
            p_S = true;
          }
          else
          {
            s.sNoValueText = "T";
            if(*(uint*)(s.pBuf+s.pos)==0x003D0054u)
            {
              s.pos+=2;
              if(p_T)
                throw new XmlScanException(Error.Duplicate,"T",s.iErrPos);
              r.m_T = s.GetText();
              p_T = true;
            }
            else
            {
              s.sNoValueText = "BASE";
              if(s.pBuf[s.pos+1]=='A' && ((*(long*)(s.pBuf+s.pos))-0x0045005300410042L|(uint)(s.pBuf[s.pos+4]-'='))==0)
              {
                s.pos+=5;
                if(p_BASE)
                  throw new XmlScanException(Error.Duplicate,"BASE",s.iErrPos);
                r.m_BASE = s.GetText();
                p_BASE = true;
              }
              else
              {
                s.sNoValueText = "BLUEPRINT-VALUE";
                // Four 64-bit loads cover all 16 chars of the name and '=', which is why pos
                // advances by 16.
                if(s.pBuf[s.pos+1]=='L' && ((*(long*)(s.pBuf+s.pos))-0x00450055004C0042L|*(long*)(s.pBuf+s.pos+4)-0x004E004900520050L|*(long*)(s.pBuf+s.pos+8)-0x00410056002D0054L|*(long*)(s.pBuf+s.pos+12)-0x003D00450055004CL)==0)
                {
                  s.pos+=16;
                  if(p_BLUEPRINT_VALUE)
                    throw new XmlScanException(Error.Duplicate,"BLUEPRINT-VALUE",s.iErrPos);
                  r.m_BLUEPRINT_VALUE = s.GetText();
                  p_BLUEPRINT_VALUE = true;
                }
                else
                {
                  s.sNoValueText = "INDEX";
                  if(s.pBuf[s.pos+1]=='N' && ((*(long*)(s.pBuf+s.pos))-0x00450044004E0049L|(*(uint*)(s.pBuf+s.pos+4)-0x003D0058u))==0)
                  {
                    s.pos+=6;
                    if(p_INDEX)
                      throw new XmlScanException(Error.Duplicate,"INDEX",s.iErrPos);
                    r.m_INDEX = s.GetText();
                    p_INDEX = true;
                  }
                  else
                  {
                    // Anything not matched above that is not the tag end is passed over by
                    // SkipAttribute, so unknown attributes are ignored.
                    if(s.pBuf[s.pos]=='>' || s.pBuf[s.pos]=='/' && s.pBuf[s.pos+1]=='>') break;
                    s.SkipAttribute();
                  }
                }
              }
            }
          }
        }
      }
      s.sNoValueText = null;
      // DEST is the only required attribute; S, T, BASE, BLUEPRINT-VALUE and INDEX stay null when
      // absent.
      if(!p_DEST)
        throw new XmlScanException(Error.TagMissing,"TIMING-CONDITION-FORMULATIMING-VARIABLE-REF",s.iErrPos);
      bScanEndTag = true;
      // A '>' here means content follows; otherwise EndsWithTagEnd decides whether the text
      // content is read.
      if(s.pBuf[s.pos]=='>')
        ++s.pos;
      else
        bScanEndTag = s.EndsWithTagEnd();
      if(bScanEndTag)
      {
        // The content text is the concatenation of ReadText and ReadRemainingText.
        var sVal = s.ReadText();
        r.m_Value = sVal + s.ReadRemainingText();
        s.BeginTag();
      }
      else
        s.BeginTag();
      return r;
    }
  }
}
