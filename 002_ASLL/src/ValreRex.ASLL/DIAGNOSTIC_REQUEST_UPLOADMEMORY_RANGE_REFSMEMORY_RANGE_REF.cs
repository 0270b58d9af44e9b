/*
 * Serializes a MEMORY-RANGE-REF element to XML and parses it back with a pointer-based scanner.
 * ToXml writes the tag, the DEST enum attribute, each optional base-class string attribute (S, T,
 * BASE, BLUEPRINT-VALUE, INDEX) that is not null, then the text content and the end tag. FromXml2
 * reads the attributes in any order, rejects duplicates, requires DEST, and then takes the element
 * content into Value. FromXml wraps FromXml2 in a scanner whose lifetime ends with the using
 * block.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  /// <summary>
  ///  MEMORY-RANGE-REF 
  /// </summary>
  public class DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF : ARRefBase {
    protected DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM m_DEST;
    protected string m_Value;

    public DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM DEST {
      get {
        return this.m_DEST;
      }
      set {
        this.m_DEST = value;
      }
    }

    public string Value {
      get {
        return this.m_Value;
      }
      set {
        this.m_Value = value;
      }
    }

    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      RuntimeGuard.Check();
      this.ToXml2(sbXml, sTag, sType);
      // The line break is added only here, so a caller of ToXml2 can write several elements
      // without separators.
      sbXml.WriteByte((byte)'\r', (byte)'\n');
    }

    internal void ToXml2(XmlStreamWriter sbXml, string sTag, string sType) {
      // A size estimate for Reserve: fixed counts for the literal markup plus eight units per
      // character of each non-null optional string, so long attribute values enlarge the
      // reservation.
      int length = 5 + sTag.Length + 8 + 28 + 5 + ( this.m_S != null ? this.m_S.Length * 8 : 0 ) + 5 + ( this.m_T != null ? this.m_T.Length * 8 : 0 ) + 8 + ( this.m_BASE != null ? this.m_BASE.Length * 8 : 0 ) + 19 + (this.m_BLUEPRINT_VALUE != null ? this.m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + ( this.m_INDEX != null ? this.m_INDEX.Length * 8 : 0 ) + 58 + 12;

      sbXml.Reserve((uint)length);
      sbXml.WriteByte((byte)'<');
      sbXml.WriteString(sTag);
      // The xsi:type attribute is written only when the caller's expected type name differs from
      // this class's own type name.
      if (sType != "DIAGNOSTIC-REQUEST-UPLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF") {
        sbXml.WriteString(" xsi:type=\"DIAGNOSTIC-REQUEST-UPLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF\"");
      }

      sbXml.WriteString(" DEST=\"");
      if (((int)this.m_DEST) < 1) {
        sbXml.WriteAsciiString(TABLES.Enum_Strings[(int)this.m_DEST]);
      }
      sbXml.WriteByte((byte)'"');

      // Each optional attribute is left out entirely when its field is null, so FromXml2 then
      // leaves that field null as well.
      if (this.m_S != null) {
        sbXml.WriteString(" S=\"");
        sbXml.WriteStringConvert(this.m_S);
        sbXml.WriteByte((byte)'"');
      }

      if (this.m_T != null) {
        sbXml.WriteString(" T=\"");
        sbXml.WriteStringConvert(this.m_T);
        sbXml.WriteByte((byte)'"');
      }

      if (this.m_BASE != null) {
        sbXml.WriteString(" BASE=\"");
        sbXml.WriteStringConvert(this.m_BASE);
        sbXml.WriteByte((byte)'"');
      }

      if( this.m_BLUEPRINT_VALUE != null )
      {
        sbXml.WriteString(" BLUEPRINT-VALUE=\"");
        sbXml.WriteStringConvert(this.m_BLUEPRINT_VALUE);
        sbXml.WriteByte((byte)'"');
      }

      if (this.m_INDEX != null) {
        sbXml.WriteString(" INDEX=\"");
        sbXml.WriteStringConvert(this.m_INDEX);
        sbXml.WriteByte((byte)'"');
      }

      sbXml.WriteByte((byte)'>');

      if( this.m_Value != null ){
        sbXml.WriteStringConvert(this.m_Value);
      }
      // An element with no content is still written as an open tag followed by an end tag, never
      // in the self-closing form.
      sbXml.WriteEndTagSlow(sTag);
    }

    public static DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF FromXml(string sXml) {
      RuntimeGuard.Check();
      using (XmlScan s = new XmlScan(sXml, "MEMORY-RANGE-REF", false)) {
        bool endTag;
        return FromXml2(s, out endTag);
      }
    }

    internal unsafe static DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF FromXml2(XmlScan s, out bool bScanEndTag) {
      bool tmpDEST = false;
      bool tmpS = false;
      bool tmpT = false;
      bool tmpBASE = false;
      bool tmpBLUEPRINT_VALUE = false;
      bool tmpINDEX = false;
      var result = new DIAGNOSTIC_REQUEST_UPLOADMEMORY_RANGE_REFSMEMORY_RANGE_REF();
      while (true) {
        s.CheckXmlForward();
        // Sixteen characters is the width of the longest comparison below, "BLUEPRINT-VALUE=",
        // which reads up to offset 12 plus four characters.
        s.Reserve(16);
        s.m_AttributeName = "DEST";
        // The single character at offset 1 is a quick reject; the attribute matches only if the OR
        // of the 64-bit difference and the '=' difference is zero, meaning every character is
        // equal.
        if ((((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+1 ) )) == 'E' ) && ( ( ( ( *(UInt64*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml) ) ) - 0x0054005300450044UL /* DEST */)| (UInt32)((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+4 ) ))-(UInt16)'=') ) == (UInt16)0 )))
        { s.m_PosXml+=5;
          // multiple attribute??
          if (tmpDEST) {
            // A second occurrence of the same attribute throws rather than overwriting the first
            // value, and every attribute below uses the same flag check.
            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "DEST", s.m_XmlSource);
          }
          // The scanned value is the index into the same string table that ToXml2 uses to write
          // DEST.
          result.m_DEST = (DIAGNOSTIC_MEMORY_IDENTIFIER__SUBTYPES_ENUM)s.ScanEnum(TABLES.Enum_Strings);
          tmpDEST = true;
          continue;
        }
        s.m_AttributeName = "S";
        if ((((*(UInt32*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml )))) == 0x003d0053 ))
        { s.m_PosXml+=2;
          // multiple attribute??
          if (tmpS) {
            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "S", s.m_XmlSource);
          }
          result.m_S = s.ScanString();
          tmpS = true;
          continue;
        }
        s.m_AttributeName = "T";
        if ((((*(UInt32*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml )))) == 0x003d0054 ))
        { s.m_PosXml+=2;
          // multiple attribute??
          if (tmpT) {
            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "T", s.m_XmlSource);
          }
          result.m_T = s.ScanString();
          tmpT = true;
          continue;
        }
        s.m_AttributeName = "BASE";
        if ((((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+1 ) )) == 'A' ) && ( ( ( ( *(UInt64*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml) ) ) - 0x0045005300410042UL /* BASE */)| (UInt32)((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+4 ) ))-(UInt16)'=') ) == (UInt16)0 )))
        { s.m_PosXml+=5;
          // multiple attribute??
          if (tmpBASE) {
            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "BASE", s.m_XmlSource);
          }
          result.m_BASE = s.ScanString();
          tmpBASE = true;
          continue;
        }
        s.m_AttributeName = "BLUEPRINT-VALUE";
        if ((((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+1 ) )) == 'L' ) && ( ( ( ( *(UInt64*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml) ) ) - 0x00450055004c0042UL /* BLUE */) | ( ( *(UInt64*)(s.m_CurrPtrXml + 2 * (+s.m_PosXml + 4)) ) - 0x004e004900520050UL /* PRIN */) | ( ( *(UInt64*)(s.m_CurrPtrXml + 2 * (+s.m_PosXml + 8)) ) - 0x00410056002d0054UL /* T-VA */) | ( ( *(UInt64*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml + 12) ) ) - 0x003d00450055004cUL /* LUE= */ ) ) == (UInt64)0 )))
        {
          s.m_PosXml += 16;
          // multiple attribute??
          if (tmpBLUEPRINT_VALUE) {
            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "BLUEPRINT-VALUE", s.m_XmlSource);
          }
          result.m_BLUEPRINT_VALUE = s.ScanString();
          tmpBLUEPRINT_VALUE = true;
          continue;
        }
        s.m_AttributeName = "INDEX";
        if ((((*(UInt16*)( s.m_CurrPtrXml + 2 * ( s.m_PosXml+1 ) )) == 'N' ) && ( ( ( ( *(UInt64*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml) ))-0x00450044004e0049UL /* INDE */) | ( *(UInt32*)( s.m_CurrPtrXml + 2 * ( + s.m_PosXml+4 ) ))-(UInt32)0x003d0058 /* X= */ ) == (UInt64)0 )))
        { s.m_PosXml+=6;
          // multiple attribute??
          if (tmpINDEX) {
            throw new XmlScanException(Error.ATTRIBUTE_DUPLICATE, "INDEX", s.m_XmlSource);
          }
          result.m_INDEX = s.ScanString();
          tmpINDEX = true;
          continue;
        }
        // The loop ends at '>' or '/>'. Anything else that matches no known name is passed over by
        // SkipAttribute, so unknown attributes do not cause an error.
        if ( ((*(UInt16*)(s.m_CurrPtrXml + 2 * s.m_PosXml)) == '>' || ((* (UInt16 *) (s.m_CurrPtrXml + 2 * s.m_PosXml)) == '/' && (* (UInt16 *) (s.m_CurrPtrXml + 2 * (s.m_PosXml + 1))) == '>')) ) break;
        s.SkipAttribute();
      }
      // The attribute name is cleared once the attribute phase is finished.
      s.m_AttributeName = null;
      // check on mandatory attribute
      if (!tmpDEST) {
        // DEST is the only mandatory attribute; when it is missing, the exception names the whole
        // type rather than the attribute.
        throw new XmlScanException(Error.ATTRIBUTE_MANDATORY, "DIAGNOSTIC-REQUEST-UPLOADMEMORY-RANGE-REFSMEMORY-RANGE-REF", s.m_XmlSource);
      }
      // begin scan for __element-extension
      bScanEndTag = true;
      // For '>' the scanner steps past it and content follows; otherwise SkipEmptyElementEndTag
      // decides whether content scanning is still needed.
      if( (*(UInt16*)(s.m_CurrPtrXml + 2 * s.m_PosXml)) == '>' ) s.m_PosXml++;
      else  bScanEndTag = s.SkipEmptyElementEndTag();
      if (bScanEndTag) {
        string xmlns = s.ScanElementExtension();
        // The string returned by ScanElementExtension is placed before the scanned content, so
        // Value holds both joined together.
        result.m_Value = xmlns + s.ScanContent();
        s.CheckXmlForward();
      }
      else {
        // When there is no content to scan, Value stays null, which ToXml2 then writes as an empty
        // body.
        s.CheckXmlForward();
      }
      return result;
    }
  }
}
