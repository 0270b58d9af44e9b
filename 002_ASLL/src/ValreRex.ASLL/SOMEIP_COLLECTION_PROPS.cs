/*
 * Converts SOMEIP_COLLECTION_PROPS objects to XML text and back. Writing emits optional S and T
 * attributes, an xsi:type only when the caller's declared type differs, and the
 * UDP-COLLECTION-BUFFER-TIMEOUT and UDP-COLLECTION-TRIGGER children when they are set. Reading
 * scans attributes until the start tag closes, then tries the two optional children in that order.
 * Each child goes to the TIME_VALUE or UDP_COLLECTION_TRIGGER_ENUM parser, and its end tag is
 * checked afterwards. The element's own end tag is left for the caller, signalled through
 * bScanEndTag.
 */
using EmbeddedXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_COLLECTION_PROPS;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class SOMEIP_COLLECTION_PROPS : ARObjectBase
  {
    /// <summary>
    /// Null when the element lacks this child, and ToXml then writes nothing for it.
    /// </summary>
    protected TIME_VALUE m_UDP_COLLECTION_BUFFER_TIMEOUT;
    protected UDP_COLLECTION_TRIGGER_ENUM m_UDP_COLLECTION_TRIGGER;
    public TIME_VALUE UDP_COLLECTION_BUFFER_TIMEOUT
    {
      get { return m_UDP_COLLECTION_BUFFER_TIMEOUT; }
      set { m_UDP_COLLECTION_BUFFER_TIMEOUT = value; }
    }

    public UDP_COLLECTION_TRIGGER_ENUM UDP_COLLECTION_TRIGGER
    {
      get { return m_UDP_COLLECTION_TRIGGER; }
      set { m_UDP_COLLECTION_TRIGGER = value; }
    }

    /// <summary>
    /// ToXmlInternal stops right after the closing tag, and this method adds the line break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXmlInternal(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The 23 + 12 covers the 35 characters of the xsi:type attribute for
      // "SOMEIP-COLLECTION-PROPS". S and T get eight units per character because they are written
      // escaped. With tag "PROPS", no S and T "x": 5+5+5+0+5+8+35 = 63.
      var attribLength = 5 + sTag.Length
                       + 5 + ((m_S != null) ? m_S.Length * 8 : 0)
                       + 5 + ((m_T != null) ? m_T.Length * 8 : 0)
                       + 23 + 12;
      sbXml.EnsureCapacityFor((uint)attribLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      if (sType != "SOMEIP-COLLECTION-PROPS")
      {
        sbXml.Append(@" xsi:type=""SOMEIP-COLLECTION-PROPS""");
      }
      if (m_S != null) {    sbXml.Append(@" S=""");     sbXml.AppendEscaped(m_S);    sbXml.Append('"'); }
      if (m_T != null) {    sbXml.Append(@" T=""");     sbXml.AppendEscaped(m_T);    sbXml.Append('"'); }
      // The start tag always ends with '>' and a line break, even with no children, so this
      // element is never written self-closed.
      sbXml.Append('>','\r','\n');
      if (m_UDP_COLLECTION_BUFFER_TIMEOUT != null)
      {
        m_UDP_COLLECTION_BUFFER_TIMEOUT.ToXml(sbXml, "UDP-COLLECTION-BUFFER-TIMEOUT", "TIME-VALUE");
      }
      if (m_UDP_COLLECTION_TRIGGER != null)
      {
        m_UDP_COLLECTION_TRIGGER.ToXml(sbXml, "UDP-COLLECTION-TRIGGER", "UDP-COLLECTION-TRIGGER-ENUM");
      }
      sbXml.ClosingTag(sTag);
    }

    /// <summary>
    /// The scanner is made for the root name "SOMEIP-COLLECTION-PROPS" and disposed after parsing,
    /// and the end-tag flag is discarded here.
    /// </summary>
    public static SOMEIP_COLLECTION_PROPS FromXml(string sXml)
    {
      using (var scanner = new EmbeddedXmlScanner(sXml, "SOMEIP-COLLECTION-PROPS", false))
      {
        var bScanEndTag = default(bool);
        return FromXml_SOMEIP_COLLECTION_PROPS(scanner, out bScanEndTag);
      }
    }

    internal static unsafe SOMEIP_COLLECTION_PROPS FromXml_SOMEIP_COLLECTION_PROPS(EmbeddedXmlScanner s, out bool bScanEndTag)
    {
      var o = new SOMEIP_COLLECTION_PROPS();
      var bHasS = false;
      var bHasT = false;
      // Attributes may come in any order, but S and T may each appear only once.
      while (true)
      {
        s.SkipWhiteSpace();
        s.Match(2);
        s.sAttribName = "S";
        // The packed comparison covers two characters at once, and on a match the cursor moves
        // past both before the value is read.
        if ((*(uint*)(s.__pbXml__ + s.__cc__) == 3997779))
        {
          s.__cc__ += 2;
          if (bHasS) { throw new XmlScanException(Error.DuplicateAttribute, "S", s.__pbXml_End__); }
          o.m_S = s.ReadAttribValue();
          bHasS = true;
        }
        else
        {
          s.sAttribName = "T";
          if ((*(uint*)(s.__pbXml__ + s.__cc__) == 3997780))
          {
            s.__cc__ += 2;
            if (bHasT) { throw new XmlScanException(Error.DuplicateAttribute, "T", s.__pbXml_End__); }
            o.m_T = s.ReadAttribValue();
            bHasT = true;
          }
          else
          {
            if (*(ushort*)(s.__pbXml__ + s.__cc__) == '>' || *(ushort*)(s.__pbXml__ + s.__cc__) == '/' && *(ushort*)(s.__pbXml__ + s.__cc__+1) == '>')
            {
              break;
            }
            // Any other attribute is consumed and dropped, so unknown attributes do not fail the
            // parse.
            s.IgnoreAttrib();
          }
        }
      }
      s.sAttribName = null;
      bScanEndTag = true;
      if ((*(ushort*)(s.__pbXml__ + s.__cc__) == '>'))
      {
        s.__cc__ += 1;
      }
      else
      {
        // Reached for "/>", where CloseStartTag decides whether content follows.
        bScanEndTag = s.CloseStartTag();
      }
      if (bScanEndTag)
      {
        s.SkipWhiteSpace();
        ++s.cpStack;
        s.p_sTagnames[s.cpStack] = "UDP-COLLECTION-BUFFER-TIMEOUT";
        // "<UDP-COLLECTION-BUFFER-TIMEOUT" is 30 characters, plus the one that IsTagNameEnd(30)
        // checks.
        s.Match(31);
        // Both child names begin with "UDP-COLLECTION-", so the character at offset 16 ('B' here,
        // 'T' for the trigger) is tested first and rejects the other child before the wide
        // comparisons.
        if ((*(ushort*)(s.__pbXml__ + s.__cc__) == '<') && (*(ushort*)(s.__pbXml__ + s.__cc__+16) == 'B') && (*(long*)(s.__pbXml__ + s.__cc__+1) == 0x002D005000440055) && (*(long*)(s.__pbXml__ + s.__cc__+5) == 0x004C004C004F0043) && (*(long*)(s.__pbXml__ + s.__cc__+9) == 0x0049005400430045) && (*(long*)(s.__pbXml__ + s.__cc__+13) == 0x0042002D004E004F) && (*(long*)(s.__pbXml__ + s.__cc__+17) == 0x0045004600460055) && (*(long*)(s.__pbXml__ + s.__cc__+21) == 0x00490054002D0052) && (*(long*)(s.__pbXml__ + s.__cc__+25) == 0x0055004F0045004D) && (*(ushort*)(s.__pbXml__ + s.__cc__+29) == 'T') && (s.IsTagNameEnd(30)))
        {
          s.__cc__ += 30;
          bool b;
          // The TIME_VALUE parser reads from just after the child's name, covering its attributes
          // and content.
          o.m_UDP_COLLECTION_BUFFER_TIMEOUT = TIME_VALUE.FromXml_TIME_VALUE(s, out b);
          if (b)
          {
            s.Match(32);
            // "</UDP-COLLECTION-BUFFER-TIMEOUT" is 31 characters, hence Match(32) with room for
            // the '>' and an advance of 31.
            if ((*(uint*)(s.__pbXml__ + s.__cc__) != 0x2F003C) || (*(long*)(s.__pbXml__ + s.__cc__+2) != 0x002D005000440055) || (*(long*)(s.__pbXml__ + s.__cc__+6) != 0x004C004C004F0043) || (*(long*)(s.__pbXml__ + s.__cc__+10) != 0x0049005400430045) || (*(long*)(s.__pbXml__ + s.__cc__+14) != 0x0042002D004E004F) || (*(long*)(s.__pbXml__ + s.__cc__+18) != 0x0045004600460055) || (*(long*)(s.__pbXml__ + s.__cc__+22) != 0x00490054002D0052) || (*(long*)(s.__pbXml__ + s.__cc__+26) != 0x0055004F0045004D) || (*(ushort*)(s.__pbXml__ + s.__cc__+30) != 'T')) s.Throw_MissingEndTag("UDP-COLLECTION-BUFFER-TIMEOUT");
            s.__cc__ += 31;
            if (*(ushort*)(s.__pbXml__ + s.__cc__) == '>')
            {
              s.__cc__ += 1;
            }
            else
            {
              s.SkipAttributes();
            }
          }
        }
        // Popped even when the child was absent, which keeps the stack depth balanced for the next
        // child.
        --s.cpStack;
        s.SkipWhiteSpace();
        ++s.cpStack;
        s.p_sTagnames[s.cpStack] = "UDP-COLLECTION-TRIGGER";
        s.Match(24);
        // The 22-character name plus '<' makes 23, hence Match(24) and the advance of 23.
        if ((*(ushort*)(s.__pbXml__ + s.__cc__) == '<') && (*(ushort*)(s.__pbXml__ + s.__cc__+16) == 'T') && (*(long*)(s.__pbXml__ + s.__cc__+1) == 0x002D005000440055) && (*(long*)(s.__pbXml__ + s.__cc__+5) == 0x004C004C004F0043) && (*(long*)(s.__pbXml__ + s.__cc__+9) == 0x0049005400430045) && (*(long*)(s.__pbXml__ + s.__cc__+13) == 0x0054002D004E004F) && (*(long*)(s.__pbXml__ + s.__cc__+17) == 0x0047004700490052) && (*(uint*)(s.__pbXml__ + s.__cc__+21) == 0x00520045) && (s.IsTagNameEnd(23)))
        {
          s.__cc__ += 23;
          bool b;
          // If the tag is missing, this line does not run and the field stays null.
          o.m_UDP_COLLECTION_TRIGGER = UDP_COLLECTION_TRIGGER_ENUM.FromXml_UDP_COLLECTION_TRIGGER_ENUM(s, out b);
          if (b)
          {
            s.Match(25);
            // A wrong closing tag raises Throw_MissingEndTag with the child's name. Otherwise "</"
            // plus the name, 24 characters, is skipped.
            if ((*(uint*)(s.__pbXml__ + s.__cc__) != 0x2F003C) || (*(long*)(s.__pbXml__ + s.__cc__+2) != 0x002D005000440055) || (*(long*)(s.__pbXml__ + s.__cc__+6) != 0x004C004C004F0043) || (*(long*)(s.__pbXml__ + s.__cc__+10) != 0x0049005400430045) || (*(long*)(s.__pbXml__ + s.__cc__+14) != 0x0054002D004E004F) || (*(long*)(s.__pbXml__ + s.__cc__+18) != 0x0047004700490052) || (*(uint*)(s.__pbXml__ + s.__cc__+22) != 0x00520045)) s.Throw_MissingEndTag("UDP-COLLECTION-TRIGGER");
            s.__cc__ += 24;
            if (*(ushort*)(s.__pbXml__ + s.__cc__) == '>')
            {
              s.__cc__ += 1;
            }
            else
            {
              s.SkipAttributes();
            }
          }
        }
        --s.cpStack;
        // Only whitespace is skipped after the last child, and the caller matches the parent's end
        // tag.
        s.SkipWhiteSpace();
      }
      else
      {
        s.SkipWhiteSpace();
      }
      // The object is returned even if neither child was found.
      return o;
    }
  }
}
