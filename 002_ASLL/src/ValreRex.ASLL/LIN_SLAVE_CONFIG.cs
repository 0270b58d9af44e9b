/*
 * Maps a LIN slave configuration element to and from XML text, holding each child element in its
 * own field, with null meaning the element is absent. ToXml writes the start tag with the optional
 * S and T attributes, then each non-null child in a fixed order, then the closing tag. FromXml
 * opens a scanner over a string and hands it to iel, which reads the attributes and then tries
 * each child element once, in the same fixed order, by comparing raw characters at the scan
 * position. Each child is parsed by its own type's static method, which works on the same shared
 * scanner state: position, nesting level and tag-name stack.
 */
using ValreRex.Xml.Dialects.File_LIN_SLAVE_CONFIG;
using System.Linq;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class LIN_SLAVE_CONFIG : ARObjectBase
  {
    #region Properties.
    /// <summary>
    /// Each property reads or writes its backing field directly, with no checks; assigning null
    /// removes that element from the next ToXml output.
    /// </summary>
    public INTEGER                CONFIGURED_NAD { get { return m_CONFIGURED_NAD; } set {m_CONFIGURED_NAD = value;}}
    public POSITIVE_INTEGER      FUNCTION_ID { get { return m_FUNCTION_ID; } set {m_FUNCTION_ID = value;}}
    public LIN_SLAVE_CONFIG_IDENT          IDENT { get { return m_IDENT; } set {m_IDENT = value;}}
    public INTEGER                INITIAL_NAD { get { return m_INITIAL_NAD; } set {m_INITIAL_NAD = value;}}
    public LIN_ERROR_RESPONSE      LIN_ERROR_RESPONSE { get { return m_LIN_ERROR_RESPONSE; } set {m_LIN_ERROR_RESPONSE = value;}}
    public LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF LIN_SLAVE_ECU_REF { get { return m_LIN_SLAVE_ECU_REF; } set {m_LIN_SLAVE_ECU_REF = value;}}
    public STRING                    PROTOCOL_VERSION { get { return m_PROTOCOL_VERSION; } set {m_PROTOCOL_VERSION = value;}}
    public POSITIVE_INTEGER      SUPPLIER_ID { get { return m_SUPPLIER_ID; } set {m_SUPPLIER_ID = value;}}
    public POSITIVE_INTEGER      VARIANT_ID { get { return m_VARIANT_ID; } set {m_VARIANT_ID = value;}}
    #endregion
    #region Instance Variables.
    /// <summary>
    /// iel assigns these fields directly while parsing, and ToXmlImpl reads them; a field left null
    /// by iel means its element was not found at the expected position.
    /// </summary>
    protected INTEGER m_CONFIGURED_NAD;
    protected POSITIVE_INTEGER m_FUNCTION_ID;
    protected LIN_SLAVE_CONFIG_IDENT m_IDENT;
    protected INTEGER m_INITIAL_NAD;
    protected LIN_ERROR_RESPONSE m_LIN_ERROR_RESPONSE;
    protected LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF m_LIN_SLAVE_ECU_REF;
    protected STRING m_PROTOCOL_VERSION;
    protected POSITIVE_INTEGER m_SUPPLIER_ID;
    protected POSITIVE_INTEGER m_VARIANT_ID;
    #endregion

    #region ToXml.
    /// <summary>
    /// ToXml only adds the line break after the closing tag; ToXmlImpl does the writing and, being
    /// internal, can also be called where no trailing break is wanted.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      ScanTimer.Start();
      ToXmlImpl(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXmlImpl(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // This is a size estimate passed to Reserve. With sTag "LIN-SLAVE-CONFIG" (16 characters), S
      // null and T two characters long, it comes to 5+16+5+0+5+16+16+12 = 75.
      int nXmlLength =
              5 + sTag.Length + 5 + ((m_S == null) ? 0 : m_S.Length * 8) +
              5 + ((m_T == null) ? 0 : m_T.Length * 8) +
              16 + 12;
      sbXml.Reserve((uint)nXmlLength);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this element's own type name.
      if(sType != "LIN-SLAVE-CONFIG")
      {
        sbXml.Append(" xsi:type=\"LIN-SLAVE-CONFIG\"");
      }
      // S and T go through AppendEscapedString, so quotes and markup characters in them cannot
      // break the attribute; a null value writes no attribute at all.
      if(m_S != null)
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscapedString(m_S);
        sbXml.Append('"');
      }
      if(m_T != null)
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscapedString(m_T);
        sbXml.Append('"');
      }
      sbXml.Append('>', '\r', '\n');
      // Children are written in this order, and iel only finds them in the same order, so changing
      // the order here without changing iel breaks round-tripping.
      if(m_CONFIGURED_NAD != null)
      {
        m_CONFIGURED_NAD.ToXml(sbXml, "CONFIGURED-NAD", "INTEGER");
      }
      if(m_FUNCTION_ID != null)
      {
        m_FUNCTION_ID.ToXml(sbXml, "FUNCTION-ID", "POSITIVE-INTEGER");
      }
      if(m_IDENT != null)
      {
        m_IDENT.ToXml(sbXml, "IDENT", "LIN-SLAVE-CONFIG-IDENT");
      }
      if(m_INITIAL_NAD != null)
      {
        m_INITIAL_NAD.ToXml(sbXml, "INITIAL-NAD", "INTEGER");
      }
      if(m_LIN_ERROR_RESPONSE != null)
      {
        m_LIN_ERROR_RESPONSE.ToXml(sbXml, "LIN-ERROR-RESPONSE", "LIN-ERROR-RESPONSE");
      }
      if(m_LIN_SLAVE_ECU_REF != null)
      {
        m_LIN_SLAVE_ECU_REF.ToXml(sbXml, "LIN-SLAVE-ECU-REF", "LIN-SLAVE-CONFIGLIN-SLAVE-ECU-REF");
      }
      if(m_PROTOCOL_VERSION != null)
      {
        m_PROTOCOL_VERSION.ToXml(sbXml, "PROTOCOL-VERSION", "STRING");
      }
      if(m_SUPPLIER_ID != null)
      {
        m_SUPPLIER_ID.ToXml(sbXml, "SUPPLIER-ID", "POSITIVE-INTEGER");
      }
      if(m_VARIANT_ID != null)
      {
        m_VARIANT_ID.ToXml(sbXml, "VARIANT-ID", "POSITIVE-INTEGER");
      }
      // AppendClosingTag receives the same tag name used for the start tag, so the element stays
      // balanced whatever name the caller chose.
      sbXml.AppendClosingTag(sTag);
    }
    #endregion

    #region FromXml.
    /// <summary>
    /// Parses a complete XML string whose root is expected to be this element; the using block
    /// disposes the scanner even when an XmlScanException is thrown.
    /// </summary>
    public static LIN_SLAVE_CONFIG FromXml(string sXml)
    {
      ScanTimer.Start();
      using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "LIN-SLAVE-CONFIG", false))
      {
        bool bScanEndTag;
        // The end-tag flag from iel is not needed here and is discarded.
        return iel(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Entered with the scan position just after the element name of the start tag. It reads
    /// attributes up to '&gt;' or '/&gt;', then each known child in order. bScanEndTag tells the
    /// caller whether a closing tag still has to be consumed: it is true after '&gt;', and after
    /// '/&gt;' it takes whatever FindEndTagEx returns.
    /// </summary>
    internal static unsafe LIN_SLAVE_CONFIG iel(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      LIN_SLAVE_CONFIG r = new LIN_SLAVE_CONFIG();

      // b1 and b2 record whether S and T have been read, so a repeated attribute can be detected.
      bool b1 = false;
      bool b2 = false;
      while(true)
      {
        s.ScanBlanks();
        // NeedChars(2) comes before reading two characters at the scan position, which both the S=
        // check and the /> check do.
        s.NeedChars(2);
        s.m_sCurrentTagName = "S";
        // Only S followed immediately by '=' counts as the S attribute; a name merely starting
        // with S, or a blank before '=', falls through to the other checks.
        if(s.m_pwsXml[s.m_nScanPos] == 'S' && s.m_pwsXml[s.m_nScanPos + 1] == '=')
        {
          s.m_nScanPos += 2;
          if(b1)
          {
            // A second S attribute throws DuplicateAttr, with the current line number, instead of
            // overwriting the first value.
            throw new XmlScanException(Error.DuplicateAttr, "S", s.m_nLineNo);
          }
          r.m_S = s.GetNextString();
          b1 = true;
        }
        else
        {
          s.m_sCurrentTagName = "T";
          // The T attribute is handled the same way as S; a second T also throws.
          if(s.m_pwsXml[s.m_nScanPos] == 'T' && s.m_pwsXml[s.m_nScanPos + 1] == '=')
          {
            s.m_nScanPos += 2;
            if(b2)
            {
              throw new XmlScanException(Error.DuplicateAttr, "T", s.m_nLineNo);
            }
            r.m_T = s.GetNextString();
            b2 = true;
          }
          else if(s.m_pwsXml[s.m_nScanPos] == '>'
               || (s.m_pwsXml[s.m_nScanPos] == '/' && s.m_pwsXml[s.m_nScanPos + 1] == '>'))
          {
            // The loop ends at either form of tag end without consuming it; the code after the
            // loop decides how to consume it.
            break;
          }
          else
          {
            // Any other attribute is passed over by SkipAttribute and is not stored in r.
            s.SkipAttribute();
          }
        }
      }
      s.m_sCurrentTagName = null;
      bScanEndTag = true;
      // A plain '>' means content follows, so it is consumed and children are scanned. Otherwise
      // the tag ended with '/>', and FindEndTagEx decides whether there is anything to scan.
      if(s.m_pwsXml[s.m_nScanPos] == '>')
      {
        s.m_nScanPos++;
      }
      else
      {
        bScanEndTag = s.FindEndTagEx();
      }
      // When this is false, no children are read and r keeps only its attributes.
      if(bScanEndTag)
      {
        s.ScanBlanks();
        // The child name is pushed onto the scanner's tag stack at one level deeper, and the level
        // is decremented again once this child has been handled, whether it was found or not.
        s.m_adwScanTags[++s.m_nScanLevel] = "CONFIGURED-NAD";
        // NeedChars(16) makes the 16 characters read by the match below available before any of
        // them is read.
        s.NeedChars(16);
        //{'<', 'C', 'O', 'N', 'F', 'I', 'G', 'U', 'R', 'E', 'D', '-', 'N', 'A', 'D', '>'};
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'C' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x0046004E004F0043UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x0052005500470049UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x004E002D00440045UL)
                                                                                     | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 13) - 0x00440041u)) == 0
                                              && s.HasChars(15))
        {
          // The match above checks '<' and the first letter, then subtracts packed constants from
          // unaligned reads of the name, with one ulong covering four UTF-16 chars and one uint
          // covering two, and ORs the results, which is zero only if every read matches. Advancing
          // 15 skips '<' and the 14-character name, leaving the tag's '>', attributes or '/>' for
          // the child parser.
          s.m_nScanPos += 15;
          bool b3;
          // If the text at this position is not this opening tag, none of it is consumed, the
          // field stays null, and the scan moves on to check the next element name.
          r.m_CONFIGURED_NAD = INTEGER.obl(s, out b3);
          // b3 plays the same role for the child as bScanEndTag does for this method: true means a
          // closing tag follows the child's content.
          if(b3)
          {
            //{ '<', '/', 'C', 'O', 'N', 'F', 'I', 'G', 'U', 'R', 'E', 'D', '-', 'N', 'A', 'D', '>'};
            s.NeedChars(17);
            // Same subtract-and-OR test, now over '</' and the name, after NeedChars(17); a
            // nonzero result means the closing tag is not at the position.
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x0046004E004F0043UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x0052005500470049UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x004E002D00440045UL)
             | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 14) - 0x00440041u)) != 0)
            {
              // Only reached when the packed comparison of the closing tag fails; the element name
              // is passed to SkipFirstSubtag.
              s.SkipFirstSubtag("CONFIGURED-NAD");
            }
            // 16 covers '</' plus the 14-character name. A '>' right after it is consumed here;
            // any other character is left to FindEndTagEx2.
            s.m_nScanPos += 16;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        // This pops the level pushed for CONFIGURED-NAD, so each child starts from the same
        // nesting level.
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "FUNCTION-ID";
        // FUNCTION-ID follows the same pattern: 13 chars needed for the opening test, 12 skipped,
        // 14 needed and 13 skipped for the closing tag. Its 11-character name is checked as two
        // ulongs, one uint and one char.
        s.NeedChars(13);
        //{ '<', 'F', 'U', 'N', 'C', 'T', 'I', 'O', 'N', '-', 'I', 'D', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'F' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x0043004E00550046UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x004E004F00490054UL)
                                                                                     | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x0049002Du)
                                                                                     | (uint)(s.m_pwsXml[s.m_nScanPos + 11] - 'D')) == 0
                                              && s.HasChars(12))
        {
          s.m_nScanPos += 12;
          bool b4;
          // POSITIVE_INTEGER.odk parses the value, and b4 says whether the closing tag must be
          // matched.
          r.m_FUNCTION_ID = POSITIVE_INTEGER.odk(s, out b4);
          if(b4)
          {
            //{ '<', '/', 'F', 'U', 'N', 'C', 'T', 'I', 'O', 'N', '-', 'I', 'D', '>' };
            s.NeedChars(14);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x0043004E00550046UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x004E004F00490054UL)
             | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x0049002Du)
             | (uint)(s.m_pwsXml[s.m_nScanPos + 12] - 'D')) != 0)
            {
              s.SkipFirstSubtag("FUNCTION-ID");
            }
            s.m_nScanPos += 13;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "IDENT";
        // IDENT has a 5-character name, checked with one ulong read plus one char; its opening tag
        // advance is 6 and its closing tag advance is 7.
        s.NeedChars(7);
        //{ '<', 'I', 'D', 'E', 'N', 'T', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'I' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x004E004500440049UL)
                                                                                     | (uint)(s.m_pwsXml[s.m_nScanPos + 5] - 'T')) == 0
                                              && s.HasChars(6))
        {
          s.m_nScanPos += 6;
          bool b5;
          // The nested IDENT structure is parsed by its own type's ieo, which leaves the position
          // at its closing tag when b5 is true.
          r.m_IDENT = LIN_SLAVE_CONFIG_IDENT.ieo(s, out b5);
          if(b5)
          {
            //{ '<', '/', 'I', 'D', 'E', 'N', 'T', '>' };
            s.NeedChars(8);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x004E004500440049UL)
             | (uint)(s.m_pwsXml[s.m_nScanPos + 6] - 'T')) != 0)
            {
              s.SkipFirstSubtag("IDENT");
            }
            s.m_nScanPos += 7;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "INITIAL-NAD";
        // INITIAL-NAD uses the same lengths as FUNCTION-ID because its name is also 11 characters
        // long; only the packed constants differ.
        s.NeedChars(13);
        //{ '<', 'I', 'N', 'I', 'T', 'I', 'A', 'L', '-', 'N', 'A', 'D', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'I' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x00540049004E0049UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x002D004C00410049UL)
                                                                                     | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x0041004Eu)
                                                                                     | (uint)(s.m_pwsXml[s.m_nScanPos + 11] - 'D')) == 0
                                              && s.HasChars(12))
        {
          s.m_nScanPos += 12;
          bool b6;
          // INTEGER.obl is the same parser used for CONFIGURED-NAD.
          r.m_INITIAL_NAD = INTEGER.obl(s, out b6);
          if(b6)
          {
            //{ '<', '/', 'I', 'N', 'I', 'T', 'I', 'A', 'L', '-', 'N', 'A', 'D', '>' };
            s.NeedChars(14);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x00540049004E0049UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x002D004C00410049UL)
             | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x0041004Eu)
             | (uint)(s.m_pwsXml[s.m_nScanPos + 12] - 'D')) != 0)
            {
              s.SkipFirstSubtag("INITIAL-NAD");
            }
            s.m_nScanPos += 13;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "LIN-ERROR-RESPONSE";
        // LIN-ERROR-RESPONSE has an 18-character name, read as four ulongs and one uint. That
        // gives 20 chars needed and 19 skipped for the opening tag, and 21 needed and 20 skipped
        // for the closing tag.
        s.NeedChars(20);
        //{ '<', 'L', 'I', 'N', '-', 'E', 'R', 'R', 'O', 'R', '-', 'R', 'E', 'S', 'P', 'O', 'N', 'S', 'E', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'L' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x002D004E0049004CUL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x004F005200520045UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x00450052002D0052UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 13) - 0x004E004F00500053UL)
                                                                                     | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 17) - 0x00450053u)) == 0
                                              && s.HasChars(19))
        {
          s.m_nScanPos += 19;
          bool b7;
          // LIN_ERROR_RESPONSE.ica parses this child; b7 has the same meaning as b3.
          r.m_LIN_ERROR_RESPONSE = LIN_ERROR_RESPONSE.ica(s, out b7);
          if(b7)
          {
            //{ '<', '/', 'L', 'I', 'N', '-', 'E', 'R', 'R', 'O', 'R', '-', 'R', 'E', 'S', 'P', 'O', 'N', 'S', 'E', '>' };
            s.NeedChars(21);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x002D004E0049004CUL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x004F005200520045UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x00450052002D0052UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 14) - 0x004E004F00500053UL)
             | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 18) - 0x00450053u)) != 0)
            {
              s.SkipFirstSubtag("LIN-ERROR-RESPONSE");
            }
            s.m_nScanPos += 20;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "LIN-SLAVE-ECU-REF";
        // LIN-SLAVE-ECU-REF has a 17-character name, read as four ulongs plus one char. Its first
        // five characters match LIN-ERROR-RESPONSE, so the first packed constant is shared and the
        // later reads tell the two apart.
        s.NeedChars(19);
        //{ '<', 'L', 'I', 'N', '-', 'S', 'L', 'A', 'V', 'E', '-', 'E', 'C', 'U', '-', 'R', 'E', 'F', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'L' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x002D004E0049004CUL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x00560041004C0053UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x00430045002D0045UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 13) - 0x00450052002D0055UL)
                                                                                     | (uint)(s.m_pwsXml[s.m_nScanPos + 17] - 'F')) == 0
                                              && s.HasChars(18))
        {
          s.m_nScanPos += 18;
          bool b8;
          // The reference child is parsed by LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF.iek, and b8 decides
          // whether its closing tag is matched.
          r.m_LIN_SLAVE_ECU_REF = LIN_SLAVE_CONFIGLIN_SLAVE_ECU_REF.iek(s, out b8);
          if(b8)
          {
            //{ '<', '/', 'L', 'I', 'N', '-', 'S', 'L', 'A', 'V', 'E', '-', 'E', 'C', 'U', '-', 'R', 'E', 'F', '>' };
            s.NeedChars(20);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x002D004E0049004CUL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x00560041004C0053UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x00430045002D0045UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 14) - 0x00450052002D0055UL)
             | (uint)(s.m_pwsXml[s.m_nScanPos + 18] - 'F')) != 0)
            {
              s.SkipFirstSubtag("LIN-SLAVE-ECU-REF");
            }
            s.m_nScanPos += 19;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "PROTOCOL-VERSION";
        // PROTOCOL-VERSION has 16 characters, which fit exactly in four ulong reads, so no
        // trailing uint or char comparison is needed.
        s.NeedChars(18);
        //{ '<', 'P', 'R', 'O', 'T', 'O', 'C', 'O', 'L', '-', 'V', 'E', 'R', 'S', 'I', 'O', 'N', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'P' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x0054004F00520050UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x004C004F0043004FUL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x005200450056002DUL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 13) - 0x004E004F00490053UL)) == 0
                                              && s.HasChars(17))
        {
          s.m_nScanPos += 17;
          bool b9;
          // STRING.aee reads the text content; b9 controls the closing-tag match as for the other
          // children.
          r.m_PROTOCOL_VERSION = STRING.aee(s, out b9);
          if(b9)
          {
            // { '<', '/', 'P', 'R', 'O', 'T', 'O', 'C', 'O', 'L', '-', 'V', 'E', 'R', 'S', 'I', 'O', 'N', '>' };
            s.NeedChars(19);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x0054004F00520050UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x004C004F0043004FUL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x005200450056002DUL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 14) - 0x004E004F00490053UL)) != 0)
            {
              s.SkipFirstSubtag("PROTOCOL-VERSION");
            }
            s.m_nScanPos += 18;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "SUPPLIER-ID";
        // SUPPLIER-ID, with 11 characters, uses the same lengths as FUNCTION-ID and is parsed by
        // the same POSITIVE_INTEGER.odk.
        s.NeedChars(13);
        //{ '<', 'S', 'U', 'P', 'P', 'L', 'I', 'E', 'R', '-', 'I', 'D', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'S' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x0050005000550053UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x005200450049004CUL)
                                                                                     | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x0049002Du)
                                                                                     | (uint)(s.m_pwsXml[s.m_nScanPos + 11] - 'D')) == 0
                                              && s.HasChars(12))
        {
          s.m_nScanPos += 12;
          bool b10;
          r.m_SUPPLIER_ID = POSITIVE_INTEGER.odk(s, out b10);
          if(b10){
            //{ '<', '/', 'S', 'U', 'P', 'P', 'L', 'I', 'E', 'R', '-', 'I', 'D', '>' };
            s.NeedChars(14);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x0050005000550053UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x005200450049004CUL)
             | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x0049002Du)
             | (uint)(s.m_pwsXml[s.m_nScanPos + 12] - 'D')) != 0)
            {
              s.SkipFirstSubtag("SUPPLIER-ID");
            }
            s.m_nScanPos += 13;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        s.m_nScanLevel--;
        s.ScanBlanks();
        s.m_adwScanTags[++s.m_nScanLevel] = "VARIANT-ID";
        // VARIANT-ID has 10 characters, read as two ulongs and one uint, so 12 chars are needed
        // and 11 skipped for the opening tag, and 13 needed and 12 skipped for the closing tag.
        s.NeedChars(12);
        //{ '<', 'V', 'A', 'R', 'I', 'A', 'N', 'T', '-', 'I', 'D', '>' };
        if(s.m_pwsXml[s.m_nScanPos] == '<' && s.m_pwsXml[s.m_nScanPos + 1] == 'V' && ((*(ulong*)(s.m_pwsXml + s.m_nScanPos + 1) - 0x0049005200410056UL)
                                                                                     | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 5) - 0x002D0054004E0041UL)
                                                                                     | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 9) - 0x00440049u)) == 0
                                              && s.HasChars(11))
        {
          s.m_nScanPos += 11;
          bool b11;
          r.m_VARIANT_ID = POSITIVE_INTEGER.odk(s, out b11);
          if(b11)
          {
            //{ '<', '/', 'V', 'A', 'R', 'I', 'A', 'N', 'T', '-', 'I', 'D', '>' };
            s.NeedChars(13);
            if(((*(uint*)(s.m_pwsXml + s.m_nScanPos) - 0x002F003Cu)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 2) - 0x0049005200410056UL)
             | (*(ulong*)(s.m_pwsXml + s.m_nScanPos + 6) - 0x002D0054004E0041UL)
             | (*(uint*)(s.m_pwsXml + s.m_nScanPos + 10) - 0x00440049u)) != 0)
            {
              s.SkipFirstSubtag("VARIANT-ID");
            }
            s.m_nScanPos += 12;
            if(s.m_pwsXml[s.m_nScanPos] == '>')
            {
              s.m_nScanPos++;
            }
            else
            {
              s.FindEndTagEx2();
            }
          }
        }
        // After the last child the level is popped and blanks are skipped. This element's own
        // closing tag is left at the position for the caller to match, as the child blocks above
        // do for their children.
        s.m_nScanLevel--;
        s.ScanBlanks();
      }
      else
      {
        // After '/>', only blanks are skipped; no children exist to read.
        s.ScanBlanks();
      }
      // r holds whatever attributes and children were found. Any element that did not match at its
      // turn stays null rather than causing an error here.
      return r;
    }
    #endregion
  }
}
