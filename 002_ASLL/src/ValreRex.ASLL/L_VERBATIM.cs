/*
 * Writes an L-VERBATIM element as XML and parses one back. The element holds a language code, an
 * xml:space value and an ordered mixed list of TT, E, XREF and BR children and text runs. ToXml
 * delegates to WriteXml, which writes the attributes and then each Choice item through that child
 * type's own writer. FromXml(string) opens a scanner and passes it to the scanner overload, which
 * reads attributes in any order, requires L and xml:space, and then collects content items until
 * none match. Parsing shares the scanner's position, tag stack and current-tag fields, and each
 * step advances or restores them.
 */
using ParserMain = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_L_VERBATIM;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 108 // hide inherited member

namespace ValreRex.ASLL
{
/// <summary>type L.VERBATIM</summary>
public partial class L_VERBATIM : ARObjectBase
{

    #region Constructors
    #endregion

    #region Fields
    /// <summary>Language code.</summary>
    protected L_ENUM__SIMPLE m_L;
    /// <summary>
    /// Written escaped as the xml:space attribute; parsing throws if it is absent.
    /// </summary>
    protected string m_xml_space;
    /// <summary>
    /// Content items in document order: TT, EMPHASIS_TEXT, XREF, BR or XString. Parsing leaves this
    /// null when the element has no content, and writing skips it when null.
    /// </summary>
    protected System.Collections.Generic.List<object> m_Choice;
    #endregion

    #region Properties
    /// <summary>Language code.</summary>
    public L_ENUM__SIMPLE L
    {
      get { return m_L; }
      set { m_L = value; }
    }

    /// <summary>Controls white space, per XML specification.</summary>
    public string xml_space
    {
      get { return m_xml_space; }
      set { m_xml_space = value; }
    }

    public System.Collections.Generic.List<object> Choice
    {
      get { return m_Choice; }
      set { m_Choice = value; }
    }
    #endregion

    // Generate xml and write
    public override void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      RuntimeCheck.Verify();
      WriteXml(sbXml, sTag, sType);
      // WriteXml adds no line break, so only this entry point ends the element with CR LF.
      sbXml.Append('\r', '\n');
    }

    /// <summary>Converts instance to XML string</summary>
    internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Rough size estimate: each optional string counts 8 per character plus fixed allowances for
      // markup. For tag "VERBATIM", no S or T and an 8-character xml:space:
      // 5+8+5+0+5+0+5+7+13+64+10+12 = 134.
      int nCapacity = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 5 + 7 + 13 + (m_xml_space != null ? m_xml_space.Length * 8 : 0) + 10 + 12;
      sbXml.Reserve((uint)nCapacity);
      sbXml.Append('<');
      sbXml.Append(sTag);

      // The xsi:type attribute is written only when the caller's expected type differs from this
      // element's own type name.
      if (sType != "L-VERBATIM") sbXml.Append(" xsi:type=\"L-VERBATIM\"");
      if (m_S != null) {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }
      if (m_T != null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }
      sbXml.Append(" L=\"");
      // Values of 137 or more are not looked up in the name table, so L is written with an empty
      // value.
      if ((int)m_L < 137) sbXml.AppendRaw(ParserConst.__aOP_L_ENUM__SIMPLE[(int)m_L]);
      sbXml.Append('"');
      sbXml.Append(" xml:space=\"");
      sbXml.AppendEscaped(m_xml_space);
      sbXml.Append('"');
      sbXml.Append('>');
      if (m_Choice != null) {
        // Each item is tested against every known type in turn, and items of any other type
        // produce no output.
        foreach (object objAnon in m_Choice) {
          TT objTT = objAnon as TT;
          if (objTT != null) {
            objTT.ToXmlx(sbXml, "TT", "TT");
          }
          
          EMPHASIS_TEXT objEMPHASIS_TEXT = objAnon as EMPHASIS_TEXT;
          if (objEMPHASIS_TEXT != null) {
            objEMPHASIS_TEXT.InternalToXml(sbXml, "E", "EMPHASIS-TEXT");
          }
          
          XREF objXREF = objAnon as XREF;
          if (objXREF != null) {
            objXREF.WriteXml(sbXml, "XREF", "XREF");
          }
          
          BR objBR = objAnon as BR;
          if (objBR != null) {
            objBR.__n2db1beb22c24b1d2b270bcc3(sbXml, "BR", "BR");
          }
          
          // Text runs are escaped and written between the child elements in list order.
          if (objAnon is ValreRex.Xml.Helper.XString) {
            ValreRex.Xml.Helper.XString o = (ValreRex.Xml.Helper.XString)objAnon;
            sbXml.AppendEscaped(o);
          }
          
        }
      }
      sbXml.AppendEndTag(sTag);
    }

    // Parse
    /// <summary>Parses VERBATIM from XML string</summary>
    public static ValreRex.ASLL.L_VERBATIM FromXml(string sXml)
    {
      RuntimeCheck.Verify();
      // The using block disposes the scanner even when parsing throws.
      using (ParserMain s = new ParserMain(sXml, "L-VERBATIM", false)) {
        bool bScanEndTag;
        return FromXml(s, out bScanEndTag);
      }
    }

    /// <summary>Parses VERBATIM from XML string</summary>
    internal static unsafe ValreRex.ASLL.L_VERBATIM FromXml(ParserMain s, out bool bScanEndTag)
    {
      ValreRex.ASLL.L_VERBATIM obj = new ValreRex.ASLL.L_VERBATIM();

      bool boS = false;
      bool boT = false;
      bool boL = false;
      bool boxml_space = false;

      // Reads attributes until the start tag closes. Each pass tries S, T, L and xml:space against
      // packed constants read at the current position.
      while (true) {
        s.SkipSpace();
        s.CheckForSendBufferedText(10);
        s.m_sCurrentTag = "S";
        // On a match the position moves past the matched characters and the attribute value is
        // scanned.
        if (*(uint*)(s.pBuf + s.iPos) == 3997779u) {
          s.iPos += 2u;
          // A second occurrence of the same attribute throws DuplicateAttribute instead of
          // overwriting the first value.
          if (boS) throw new XmlScanException(Error.DuplicateAttribute, "S", s.pChBeg);
          obj.m_S = s.ScanAttributeValue();
          boS = true;
        }
        else {
          s.m_sCurrentTag = "T";
          if (*(uint*)(s.pBuf + s.iPos) == 3997780u) {
            s.iPos += 2u;
            if (boT) throw new XmlScanException(Error.DuplicateAttribute, "T", s.pChBeg);
            obj.m_T = s.ScanAttributeValue();
            boT = true;
          }
          else {
            s.m_sCurrentTag = "L";
            if (*(uint*)(s.pBuf + s.iPos) == 3997772u) {
              s.iPos += 2u;
              if (boL) throw new XmlScanException(Error.DuplicateAttribute, "L", s.pChBeg);
              // L is scanned against the same name table the writer uses, and the matched index is
              // stored as the enum value.
              obj.m_L = (ValreRex.ASLL.L_ENUM__SIMPLE)s.Scan(ParserConst.__aOP_L_ENUM__SIMPLE);
              boL = true;
            }
            else {
              s.m_sCurrentTag = "xml:space";
              // xml:space is matched with one short check and then three wider compares OR-ed
              // together, so the combined value is zero only when every part matches.
              if (*(ushort*)(s.pBuf + s.iPos) == 120 && (*(long*)(s.pBuf + s.iPos) - 16326012512829560L | *(long*)(s.pBuf + s.iPos + 4u) - 27866439313522803L | (long)(ulong)(*(uint*)(s.pBuf + s.iPos + 8u) - 3997797u)) == 0L) {
                s.iPos += 10u;
                if (boxml_space) throw new XmlScanException(Error.DuplicateAttribute, "xml:space", s.pChBeg);
                obj.m_xml_space = s.ScanAttributeValue();
                boxml_space = true;
              }
              else if (*(ushort*)(s.pBuf + s.iPos) == 62 || (*(ushort*)(s.pBuf + s.iPos) == 47 && *(ushort*)(s.pBuf + s.iPos + 1u) == 62)) {
                break;
              }
              else {
                // Attributes that match none of the branches are skipped, not rejected.
                s.SkipUnknownTag();
              }
            }
          }
        }
      }

      s.m_sCurrentTag = null;
      // Both L and xml:space are required, and the error names the element, not the missing
      // attribute.
      if (!boL || !boxml_space) throw new XmlScanException(Error.AttributeRequired, "L-VERBATIM", s.pChBeg);

      bScanEndTag = true;
      // When the start tag does not end with the checked character, MatchEndTag reports whether
      // content follows. Otherwise the position simply steps past that character.
      if (*(ushort*)(s.pBuf + s.iPos) != 62) bScanEndTag = s.MatchEndTag();
      else s.iPos++;
      if (bScanEndTag) {
        while (true) {
          // Text skipped before the next item is taken here so that a following text run can keep
          // it.
          string sSkip1 = s.TakeBufSkip();
          object objAnon = null;
          // Each child attempt pushes its tag name onto the scanner's tag stack and pops it
          // afterwards, so the depth is unchanged whichever branch matches.
          s.m_CurrentTag++;
          s.m_TagStack[s.m_CurrentTag] = "TT";
          s.CheckForSendBufferedText(4);
          // Children are tried in a fixed order (TT, E, XREF, BR, then text), and the first match
          // becomes this pass's item.
          if (*(ushort*)(s.pBuf + s.iPos) == 60 && *(uint*)(s.pBuf + s.iPos + 1u) == 5505108u && s.MatchStartTagChar(3u)) {
            s.iPos += 3u;
            if (objAnon != null) throw new XmlScanException(Error.OptionalElementRepeated, "TT", s.pChBeg);
            bool bNoMatch;
            objAnon = ValreRex.ASLL.TT.FromXml(s, out bNoMatch);
            // When the child parser reports bNoMatch, its end tag is consumed here, with
            // MatchEndTag called if the bytes differ from the expected closing tag.
            if (bNoMatch) {
              s.CheckForSendBufferedText(5);
              if (*(uint*)(s.pBuf + s.iPos) != 3080252u || *(uint*)(s.pBuf + s.iPos + 2u) != 5505108u) s.MatchEndTag("TT");
              s.iPos += 4u;
              if (*(ushort*)(s.pBuf + s.iPos) == 62) s.iPos++;
              else s.SkipSpaceAndMatchEndTag();
            }
          }
          s.m_CurrentTag--;

          // Each later branch runs only if no earlier branch produced an item this pass.
          if (objAnon == null) {
            s.m_CurrentTag++;
            s.m_TagStack[s.m_CurrentTag] = "E";
            s.CheckForSendBufferedText(3);
            if (*(ushort*)(s.pBuf + s.iPos) == 60 && *(ushort*)(s.pBuf + s.iPos + 1u) == 69 && s.MatchStartTagChar(2u)) {
              s.iPos += 2u;
              if (objAnon != null) throw new XmlScanException(Error.OptionalElementRepeated, "E", s.pChBeg);
              bool bNoMatch;
              objAnon = ValreRex.ASLL.EMPHASIS_TEXT.FromXml(s, out bNoMatch);
              if (bNoMatch) {
                s.CheckForSendBufferedText(4);
                if (*(uint*)(s.pBuf + s.iPos) != 3080252u || *(ushort*)(s.pBuf + s.iPos + 2u) != 69) s.MatchEndTag("E");
                s.iPos += 3u;
                if (*(ushort*)(s.pBuf + s.iPos) == 62) s.iPos++;
                else s.SkipSpaceAndMatchEndTag();
              }
            }
            s.m_CurrentTag--;
          }

          if (objAnon == null) {
            s.m_CurrentTag++;
            s.m_TagStack[s.m_CurrentTag] = "XREF";
            s.CheckForSendBufferedText(6);
            if (*(ushort*)(s.pBuf + s.iPos) == 60 && *(ushort*)(s.pBuf + s.iPos + 1u) == 88 && *(long*)(s.pBuf + s.iPos + 1u) - 19703544727863384L == 0L && s.MatchStartTagChar(5u)) {
              s.iPos += 5u;
              if (objAnon != null) throw new XmlScanException(Error.OptionalElementRepeated, "XREF", s.pChBeg);
              bool bNoMatch;
              objAnon = ValreRex.ASLL.XREF.FromXml(s, out bNoMatch);
              if (bNoMatch) {
                s.CheckForSendBufferedText(7);
                if (((long)(ulong)(*(uint*)(s.pBuf + s.iPos) - 3080252u) | *(long*)(s.pBuf + s.iPos + 2u) - 19703544727863384L) != 0L) s.MatchEndTag("XREF");
                s.iPos += 6u;
                if (*(ushort*)(s.pBuf + s.iPos) == 62) s.iPos++;
                else s.SkipSpaceAndMatchEndTag();
              }
            }
            s.m_CurrentTag--;
          }

          if (objAnon == null) {
            s.m_CurrentTag++;
            s.m_TagStack[s.m_CurrentTag] = "BR";
            s.CheckForSendBufferedText(4);
            if (*(ushort*)(s.pBuf + s.iPos) == 60 && *(uint*)(s.pBuf + s.iPos + 1u) == 5374018u && s.MatchStartTagChar(3u)) {
              s.iPos += 3u;
              if (objAnon != null) throw new XmlScanException(Error.OptionalElementRepeated, "BR", s.pChBeg);
              bool bNoMatch;
              objAnon = ValreRex.ASLL.BR.FromXml(s, out bNoMatch);
              if (bNoMatch) {
                s.CheckForSendBufferedText(5);
                if (*(uint*)(s.pBuf + s.iPos) != 3080252u || *(uint*)(s.pBuf + s.iPos + 2u) != 5374018u) s.MatchEndTag("BR");
                s.iPos += 4u;
                if (*(ushort*)(s.pBuf + s.iPos) == 62) s.iPos++;
                else s.SkipSpaceAndMatchEndTag();
              }
            }
            s.m_CurrentTag--;
          }

          if (objAnon == null) {
            s.m_CurrentTag++;
            s.m_TagStack[s.m_CurrentTag] = "XString";
            s.CheckForSendBufferedText(1);
            // Anything that does not begin with the value the child branches test for is read as a
            // text run.
            if (*(ushort*)(s.pBuf + s.iPos) != 60) {
              if (objAnon != null) throw new XmlScanException(Error.OptionalElementRepeated, "", s.pChBeg);
              if (sSkip1 != null) {
                ValreRex.Xml.Helper.XString x = s.ScanText();
                // Skipped text is prepended so it is not lost from the run.
                x.value = sSkip1 + x.value; objAnon = x;
              }
              else objAnon = s.ScanText();
            }
            s.m_CurrentTag--;
          }

          // A pass that matches nothing ends the content; the closing tag is left for the caller.
          if (objAnon == null) break;
          // The list is created only on the first item, which is why an empty element keeps Choice
          // null.
          if (obj.m_Choice == null) obj.m_Choice = new System.Collections.Generic.List<object>();
          obj.m_Choice.Add(objAnon);
        }

        // Trims unused capacity once parsing of the content is complete.
        if (obj.m_Choice != null) obj.m_Choice.TrimExcess();
        s.SkipSpace();
      }
      else {
        // Without content, only trailing whitespace is skipped, and Choice stays null.
        s.SkipSpace();
      }

      return obj;
    }
  }
}
