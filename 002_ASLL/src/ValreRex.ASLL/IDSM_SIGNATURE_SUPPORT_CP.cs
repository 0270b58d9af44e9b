/*
 * Converts one IDSM-SIGNATURE-SUPPORT-CP element to and from XML text, with two optional
 * attributes, S and T, and two optional child elements, AUTHENTICATION-REF and
 * CRYPTO-SERVICE-KEY-REF. Writing goes from ToXml through ToXmlInternal, which emits the start tag
 * and attributes and then hands each non-null child to its own ToXml. Reading goes from FromXml to
 * ScanXml, which reads the attributes first, then the children in a fixed order. ScanXml moves the
 * shared scanner position forward, and each child's ScanXml reports whether this method must still
 * match that child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_SIGNATURE_SUPPORT_CP;
using System;
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 169
using System.Xml.Serialization;
using System.Xml.Schema;


using ValreRex.Xml.Helper;

using ValreRex.ASLL;





namespace ValreRex.ASLL {
public partial class IDSM_SIGNATURE_SUPPORT_CP : ARObjectBase {
  #region Atttributes
  /// <summary>
  /// Both child fields are optional: a null value is left out when writing, and it stays null when
  /// ScanXml finds no matching element.
  /// </summary>
  protected IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF m_AUTHENTICATION_REF;
  protected IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF m_CRYPTO_SERVICE_KEY_REF;
  #endregion
  #region Properties
  public IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF AUTHENTICATION_REF { get { return m_AUTHENTICATION_REF;} set { m_AUTHENTICATION_REF = value; } }
  public IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF CRYPTO_SERVICE_KEY_REF { get { return m_CRYPTO_SERVICE_KEY_REF;} set { m_CRYPTO_SERVICE_KEY_REF = value; } }
  #endregion
  #region Methods
  /// <summary>
  /// Ends the element with CRLF; ToXmlInternal writes the element itself, so ToXmlInternal does not
  /// add the line break.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml,string sTag,string sType) {
    RuntimeGuard.Check();
    ToXmlInternal( sbXml,sTag,sType );
    sbXml.Append('\r','\n');
  }
  internal void ToXmlInternal(XmlStreamWriter sbXml,string sTag,string sType) {
    // Size hint passed to Ensure before appending, counting each attribute character as eight.
    // With the tag "IDSM-SIGNATURE-SUPPORT-CP" (25 characters) and both S and T null:
    // 5+25+5+0+5+0+25+12 = 77.
    int iCount=5 + sTag.Length + 5 + (null!=m_S ? m_S.Length * 8 : 0) + 5 + (null!=m_T ? m_T.Length * 8 : 0) + 25 + 12;
    sbXml.Ensure( (uint)iCount );
    sbXml.Append('<');
    sbXml.Append(sTag);
    // The xsi:type attribute is written only when the type the caller expects differs from this
    // element's own type name.
    if ("IDSM-SIGNATURE-SUPPORT-CP"!=sType )
      sbXml.Append(@" xsi:type=""IDSM-SIGNATURE-SUPPORT-CP""");
    // S and T are written only when non-null, and their values go through AppendEscaped.
    if (null!=m_S ) {
      sbXml.Append(@" S=""");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('"');
    }
    if (null!=m_T ) {
      sbXml.Append(@" T=""");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('"');
    }
    sbXml.Append('>', '\r', '\n');
    // Children are written in the same order that ScanXml expects them when reading.
    if (null!=m_AUTHENTICATION_REF ) 
      m_AUTHENTICATION_REF.ToXml( sbXml, "AUTHENTICATION-REF", "IDSM-SIGNATURE-SUPPORT-CPAUTHENTICATION-REF" );
    if (null!=m_CRYPTO_SERVICE_KEY_REF ) 
      m_CRYPTO_SERVICE_KEY_REF.ToXml( sbXml, "CRYPTO-SERVICE-KEY-REF", "IDSM-SIGNATURE-SUPPORT-CPCRYPTO-SERVICE-KEY-REF" );
    sbXml.AppendEndTag(sTag);
  }

  /// <summary>
  /// The scanner is created for the root element IDSM-SIGNATURE-SUPPORT-CP and disposed after use;
  /// the end-tag flag from ScanXml is not used here.
  /// </summary>
  public static IDSM_SIGNATURE_SUPPORT_CP FromXml(String sXml) {
    RuntimeGuard.Check();
    using ( XmlScanner scanner = new XmlScanner( sXml, "IDSM-SIGNATURE-SUPPORT-CP", false ) ) {
      bool bScanEndTag;
      return ScanXml( scanner, out bScanEndTag );
    }
  }
  internal unsafe static IDSM_SIGNATURE_SUPPORT_CP ScanXml(XmlScanner s,out bool bScanEndTag) {
    IDSM_SIGNATURE_SUPPORT_CP ret = new IDSM_SIGNATURE_SUPPORT_CP();
    bool bScanned__=false;
    bool bScanned_T=false;
    // Reads attributes until '>' or "/>". Only S and T are kept; any other attribute is passed
    // over with SkipAttribute.
    while (true) {
      s.SkipWhitespace();
      // Makes two characters available for the name-and-'=' test below.
      s.Ensure(2);
      // S
      s._Tag1 = "S";
      // Matches only when '=' follows the single letter directly, so a longer name such as SX is
      // not taken for S.
      if ( 'S'==*(s._pChunk + s._pos) && '='==*(s._pChunk + s._pos + 1) ) {
        s._pos+=2;
        if (bScanned__)
            throw new XmlScanException(Error.DuplikatAttribut, "S", s._uiFileNoLin);
        ret.m_S=s.ReadAttributeValue();
        bScanned__=true;
      } else {
        // T
        s._Tag1 = "T";
        if ( 'T'==*(s._pChunk + s._pos) && '='==*(s._pChunk + s._pos + 1) ) {
          s._pos+=2;
          if (bScanned_T)
              throw new XmlScanException(Error.DuplikatAttribut, "T", s._uiFileNoLin);
          ret.m_T=s.ReadAttributeValue();
          bScanned_T=true;
        } else {
          // '&&' binds tighter than '||', so the loop stops on a lone '>' or on the pair "/>".
          if ( '>' == *(s._pChunk + s._pos) || '/' == *(s._pChunk + s._pos) && '>' == *(s._pChunk + s._pos + 1) )
            break;
          s.SkipAttribute();
        }
      }
    }
    s._Tag1=null;
    bScanEndTag = true;
    // A '>' means content follows. Otherwise ScanTagEnd decides, and a false result means no
    // children are read and the caller does not look for a closing tag.
    if ( '>'==*(s._pChunk + s._pos) )
      s._pos++;
    else
      bScanEndTag = s.ScanTagEnd();
    if (bScanEndTag) {
      s.SkipWhitespace();
      // Pushes the name of the expected child onto the scanner's context stack; it is popped again
      // after that child.
      s._Context++;
      s._aContext[s._Context]="AUTHENTICATION-REF";
      // "<AUTHENTICATION-REF" is 19 characters, and one more is needed for the IsNameEnd(19)
      // check.
      s.Ensure(20);
      // AUTHENTICATION-REF
      if ( '<'==*(s._pChunk + s._pos) && 'A'==*(s._pChunk + s._pos+1) 
        && 'U'==*(s._pChunk + s._pos+2) && 'T'==*(s._pChunk + s._pos+3) && 'H'==*(s._pChunk + s._pos+4) 
        && 'E'==*(s._pChunk + s._pos+5) && 'N'==*(s._pChunk + s._pos+6) && 'T'==*(s._pChunk + s._pos+7) 
        && 'I'==*(s._pChunk + s._pos+8) && 'C'==*(s._pChunk + s._pos+9) && 'A'==*(s._pChunk + s._pos+10) 
        && 'T'==*(s._pChunk + s._pos+11) && 'I'==*(s._pChunk + s._pos+12) && 'O'==*(s._pChunk + s._pos+13) 
        && 'N'==*(s._pChunk + s._pos+14) && '-'==*(s._pChunk + s._pos+15) && 'R'==*(s._pChunk + s._pos+16) 
        && 'E'==*(s._pChunk + s._pos+17) && 'F'==*(s._pChunk + s._pos+18) && s.IsNameEnd(19) ) {
        s._pos+=19;
        bool bScannedEndTag0;
        // The child reads its own attributes and content; its out flag says whether its closing
        // tag remains to be matched here.
        ret.m_AUTHENTICATION_REF=IDSM_SIGNATURE_SUPPORT_CPAUTHENTICATION_REF.ScanXml(s,out bScannedEndTag0);
        if (bScannedEndTag0 ) {
          // "</AUTHENTICATION-REF" is 20 characters, plus one to look at the next character for
          // '>'.
          s.Ensure(21);
          if ( '<'!=*(s._pChunk + s._pos) || '/'!=*(s._pChunk + s._pos+1) 
            || 'A'!=*(s._pChunk + s._pos+2) || 'U'!=*(s._pChunk + s._pos+3) || 'T'!=*(s._pChunk + s._pos+4) 
            || 'H'!=*(s._pChunk + s._pos+5) || 'E'!=*(s._pChunk + s._pos+6) || 'N'!=*(s._pChunk + s._pos+7) 
            || 'T'!=*(s._pChunk + s._pos+8) || 'I'!=*(s._pChunk + s._pos+9) || 'C'!=*(s._pChunk + s._pos+10) 
            || 'A'!=*(s._pChunk + s._pos+11) || 'T'!=*(s._pChunk + s._pos+12) || 'I'!=*(s._pChunk + s._pos+13) 
            || 'O'!=*(s._pChunk + s._pos+14) || 'N'!=*(s._pChunk + s._pos+15) || '-'!=*(s._pChunk + s._pos+16) 
            || 'R'!=*(s._pChunk + s._pos+17) || 'E'!=*(s._pChunk + s._pos+18) || 'F'!=*(s._pChunk + s._pos+19) ) 
            s.ThrowMissingEndTag("AUTHENTICATION-REF");
          s._pos+=20;
          // Anything between the end-tag name and '>' is skipped by SkipToTagClose.
          if ('>' == *(s._pChunk + s._pos))
            s._pos++;
          else
            s.SkipToTagClose();
        }
      } // AUTHENTICATION-REF
      s._Context--;
      s.SkipWhitespace();
      s._Context++;
      s._aContext[s._Context]="CRYPTO-SERVICE-KEY-REF";
      // "<CRYPTO-SERVICE-KEY-REF" is 23 characters plus one for IsNameEnd(23). This child is
      // looked for only after AUTHENTICATION-REF, so each child is tried once, in this order.
      s.Ensure(24);
      // CRYPTO-SERVICE-KEY-REF
      if ( '<'==*(s._pChunk + s._pos) && 'C'==*(s._pChunk + s._pos+1) 
        && 'R'==*(s._pChunk + s._pos+2) && 'Y'==*(s._pChunk + s._pos+3) && 'P'==*(s._pChunk + s._pos+4) 
        && 'T'==*(s._pChunk + s._pos+5) && 'O'==*(s._pChunk + s._pos+6) && '-'==*(s._pChunk + s._pos+7) 
        && 'S'==*(s._pChunk + s._pos+8) && 'E'==*(s._pChunk + s._pos+9) && 'R'==*(s._pChunk + s._pos+10) 
        && 'V'==*(s._pChunk + s._pos+11) && 'I'==*(s._pChunk + s._pos+12) && 'C'==*(s._pChunk + s._pos+13) 
        && 'E'==*(s._pChunk + s._pos+14) && '-'==*(s._pChunk + s._pos+15) && 'K'==*(s._pChunk + s._pos+16) 
        && 'E'==*(s._pChunk + s._pos+17) && 'Y'==*(s._pChunk + s._pos+18) && '-'==*(s._pChunk + s._pos+19) 
        && 'R'==*(s._pChunk + s._pos+20) && 'E'==*(s._pChunk + s._pos+21) && 'F'==*(s._pChunk + s._pos+22) 
        && s.IsNameEnd(23) ) {
        s._pos+=23;
        bool bScannedEndTag1;
        ret.m_CRYPTO_SERVICE_KEY_REF=IDSM_SIGNATURE_SUPPORT_CPCRYPTO_SERVICE_KEY_REF.ScanXml(s,out bScannedEndTag1);
        if (bScannedEndTag1 ) {
          // "</CRYPTO-SERVICE-KEY-REF" is 24 characters plus one for the '>' test.
          s.Ensure(25);
          if ( '<'!=*(s._pChunk + s._pos) || '/'!=*(s._pChunk + s._pos+1) 
            || 'C'!=*(s._pChunk + s._pos+2) || 'R'!=*(s._pChunk + s._pos+3) || 'Y'!=*(s._pChunk + s._pos+4) 
            || 'P'!=*(s._pChunk + s._pos+5) || 'T'!=*(s._pChunk + s._pos+6) || 'O'!=*(s._pChunk + s._pos+7) 
            || '-'!=*(s._pChunk + s._pos+8) || 'S'!=*(s._pChunk + s._pos+9) || 'E'!=*(s._pChunk + s._pos+10) 
            || 'R'!=*(s._pChunk + s._pos+11) || 'V'!=*(s._pChunk + s._pos+12) || 'I'!=*(s._pChunk + s._pos+13) 
            || 'C'!=*(s._pChunk + s._pos+14) || 'E'!=*(s._pChunk + s._pos+15) || '-'!=*(s._pChunk + s._pos+16) 
            || 'K'!=*(s._pChunk + s._pos+17) || 'E'!=*(s._pChunk + s._pos+18) || 'Y'!=*(s._pChunk + s._pos+19) 
            || '-'!=*(s._pChunk + s._pos+20) || 'R'!=*(s._pChunk + s._pos+21) || 'E'!=*(s._pChunk + s._pos+22) 
            || 'F'!=*(s._pChunk + s._pos+23) ) 
            s.ThrowMissingEndTag("CRYPTO-SERVICE-KEY-REF");
          s._pos+=24;
          if ('>' == *(s._pChunk + s._pos))
            s._pos++;
          else
            s.SkipToTagClose();
        }
      } // CRYPTO-SERVICE-KEY-REF
      s._Context--;
      s.SkipWhitespace();
    } else
      s.SkipWhitespace();

    // For a self-closing element, both children stay null and only the attributes are set.
    return ret;
  }
  #endregion
}
}
