/*
 * Writes and parses five small XML element types, each an ARObjectBase subclass holding one Value
 * (an enum or a string) plus the optional S and T attributes. Writing goes from ToXml to
 * ToXml_Inner. That path reserves buffer space, then writes the start tag, an optional xsi:type,
 * the attributes, the value text and the end tag. Reading goes from FromXml to ReadFromXml on a
 * Native.XmlStreamScanner, which consumes attributes in a loop until the start tag ends and then
 * reads the element content into Value. The classes differ only in type name, value type, literal
 * table and how content is read.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_SYNCHRONIZATION_TD_EVENT;
namespace ValreRex.ASLL
{
using ValreRex.ASLL;
using ValreRex.Xml.Helper;
using System;
//LEFT IN UNION index (type=SYNCHRONIZATION-TYPE-ENUM__SIMPLE) can be 0..1
public partial class SYNCHRONIZATION_TYPE_ENUM : ARObjectBase
{
    /// <summary>
    /// ToXml writes this value as EnumLiterals.SYNCHRONIZATION_TYPE_ENUM__SIMPLE_tl[(int)m_Value],
    /// and parsing casts back the index read through the same table, so enum order and table order
    /// must agree.
    /// </summary>
    protected SYNCHRONIZATION_TYPE_ENUM__SIMPLE m_Value;
    public SYNCHRONIZATION_TYPE_ENUM__SIMPLE Value
    {
        get => m_Value;
        set => m_Value = value;
    }
    /// <summary>
    /// Public write entry: RuntimeGuard.Check runs before anything is written, then ToXml_Inner
    /// writes the element and CRLF ends the line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      RuntimeGuard.Check();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.AppendChars('\r', '\n'); //CRLF
    }
    /// <summary>
    /// Writes the element with no trailing line break. sTag becomes the element name, and sType is
    /// used only to decide whether an xsi:type attribute is needed.
    /// </summary>
    internal void ToXml_Inner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
       //START-ELEMENT(4)
     int _len = 5 + sTag.Length
                                       + 5 + (m_S == null ? 0 : m_S.Length  * 8) //ATTRIBUTE
                                       + 5 + (m_T == null ? 0 : m_T.Length  * 8) //ATTRIBUTE
       + 25 + 12
       ; //Some more bytes for line break
        // The reservation is 5 plus the tag length, plus 5 and 8 per character for each non-null
        // attribute, plus 25 (the length of "SYNCHRONIZATION-TYPE-ENUM") and 12. For tag "X", S =
        // "ab" and T null: 5+1 + 5+16 + 5+0 + 25+12 = 69.
        sbXml.EnsureCapacityAdditionally((UInt32) _len);
        sbXml.AppendChar('<'); //START-ELEMENT(4)
    sbXml.AppendString(sTag); //Start-ELEM

    // xsi:type is added only when the caller's expected type differs from this class's name.
    // Passing "SYNCHRONIZATION-TYPE-ENUM" omits it; any other string, or null, adds it.
    if (sType != "SYNCHRONIZATION-TYPE-ENUM")
      sbXml.AppendString(" xsi:type=\"SYNCHRONIZATION-TYPE-ENUM\"");
    // Each attribute is written only when non-null, escaped and quoted; an empty string still
    // produces S="" and so survives a round trip.
    if (m_S != null)
        { sbXml.AppendString(" S=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_S); sbXml.AppendChar('\"');
     }         
      if (m_T != null)
        { sbXml.AppendString(" T=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_T); sbXml.AppendChar('\"');
     }         
   sbXml.AppendChar('>'); //Attributes completed, content not empty
   // Only values 0 and 1 have a literal here. A value of 2 or more writes no content between start
   // and end tag.
   if ((int)m_Value < 2)
                                                            sbXml.AppendLiteral(EnumLiterals.SYNCHRONIZATION_TYPE_ENUM__SIMPLE_tl[(int)m_Value]); //LEFT IN UNION index (type=SYNCHRONIZATION-TYPE-ENUM__SIMPLE) can be 0..1
   sbXml.AppendEndTag(sTag);
   }
    /// <summary>
    /// The scanner gets the XML text and this type's name. It is disposed when the using block
    /// ends, after ReadFromXml has built the object. The bScanEndTag result is not used here.
    /// </summary>
    public static SYNCHRONIZATION_TYPE_ENUM FromXml(string sXml)
      {
        RuntimeGuard.Check();
    using(var _scanner = new global::Native.XmlStreamScanner(sXml, "SYNCHRONIZATION-TYPE-ENUM", false))
    {
      Boolean bScanEndTag;
    return ReadFromXml(_scanner, out bScanEndTag);
    }
    }
    /// <summary>
    /// Starts inside the start tag, before its attributes, and leaves the scanner at the next tag
    /// after this element. bScanEndTag tells a caller whether the content branch was taken.
    /// </summary>
    internal unsafe static SYNCHRONIZATION_TYPE_ENUM ReadFromXml(global::Native.XmlStreamScanner _scanner, out Boolean bScanEndTag)
    {
          var _Result = new SYNCHRONIZATION_TYPE_ENUM();
                // These flags make a repeated S or T in one start tag an error instead of a silent
                // overwrite.
                var _bS = false;
          var _bT = false;
      for ( ; ; )
      {
        // EnsureMinCharsLeft(2) must precede the raw pointer reads below, which look at up to two
        // UTF-16 chars starting at ofs.
        _scanner.FindNextXmlTag();
       _scanner.EnsureMinCharsLeft(2); //nu? Wird nachfolgend genutzt!
      // Two chars at ofs are read together as one 32-bit value and compared with this branch's
      // constant. On a match both chars are skipped and ReadSingleValue supplies m_S. sName is set
      // before each check.
      _scanner.sName="S";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997779u) {
                  _scanner.ofs += 2;
                  // A second S throws XmlScanException with SINGLEVALUE_SET_MULTIPLE_TIMES and the
                  // current line number.
                  if (_bS) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "S", _scanner.nLineNo);
    _Result.m_S = _scanner.ReadSingleValue();
    _bS = true;
        } else {
      _scanner.sName="T";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997780u) {
                  _scanner.ofs += 2;
                  if (_bT) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "T", _scanner.nLineNo);
    _Result.m_T = _scanner.ReadSingleValue();
    _bT = true;
        } else {
      // When neither attribute matched, the current char, or the current and next chars, are
      // compared with the two terminator forms. A match ends the loop; any other name is skipped
      // and the loop continues, so unknown attributes are ignored.
      if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62 || (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 47 && *(ushort*)((nint)_scanner.pChars+(nint)((_scanner.ofs+1)*2uL)) == 62))
          {
        break;
      }
      _scanner.SkipXmlTagOrAttributeContent();
    }
      }
      }
  _scanner.sName=null;
  // The one-char terminator is stepped over and bScanEndTag stays true. The two-char form is left
  // to ScanExpectedEndTag, whose result decides whether content is read.
  bScanEndTag = true;
    if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62)
              _scanner.ofs++;
        else
          bScanEndTag = _scanner.ScanExpectedEndTag();
    // With content, the scanner moves to the text and AssureEndTagAndReadSimpleType resolves it
    // through the literal table. Otherwise m_Value keeps the enum default of 0.
    if (bScanEndTag)
      {
        _scanner.FindNextXmlTag();
        _Result.m_Value = (SYNCHRONIZATION_TYPE_ENUM__SIMPLE) _scanner.AssureEndTagAndReadSimpleType(EnumLiterals.SYNCHRONIZATION_TYPE_ENUM__SIMPLE_tl);
        _scanner.FindNextXmlTag();
      } else
      _scanner.FindNextXmlTag();
      return _Result;
        }
}
//LEFT-END SYNCHRONIZATION-TYPE-ENUM
//LEFT IN UNION table-separator (type=TABLE-SEPARATOR-STRING__SIMPLE) can be 0..1
public class TABLE_SEPARATOR_STRING : ARObjectBase
{
    /// <summary>
    /// Holds raw element text. Null writes nothing between the tags.
    /// </summary>
    protected String  m_Value;
    public String  Value
    {
        get => m_Value;
        set => m_Value = value;
    }
    /// <summary>
    /// Same wrapper as the enum classes: guard check, inner write, then CRLF.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      RuntimeGuard.Check();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.AppendChars('\r', '\n'); //CRLF
    }
    internal void ToXml_Inner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
       //START-ELEMENT(4)
     int _len = 5 + sTag.Length
                                       + 5 + (m_S == null ? 0 : m_S.Length  * 8) //ATTRIBUTE
                                       + 5 + (m_T == null ? 0 : m_T.Length  * 8) //ATTRIBUTE
       + 22 + 12
       ; //Some more bytes for line break
        // Here the fixed part is 22 (the length of "TABLE-SEPARATOR-STRING") plus 12. For tag
        // "SEP" with both attributes null: 5+3 + 5 + 5 + 22+12 = 52.
        sbXml.EnsureCapacityAdditionally((UInt32) _len);
        sbXml.AppendChar('<'); //START-ELEMENT(4)
    sbXml.AppendString(sTag); //Start-ELEM

    // xsi:type appears only when sType is not "TABLE-SEPARATOR-STRING".
    if (sType != "TABLE-SEPARATOR-STRING")
      sbXml.AppendString(" xsi:type=\"TABLE-SEPARATOR-STRING\"");
    if (m_S != null)
        { sbXml.AppendString(" S=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_S); sbXml.AppendChar('\"');
     }         
      if (m_T != null)
        { sbXml.AppendString(" T=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_T); sbXml.AppendChar('\"');
     }         
   sbXml.AppendChar('>'); //Attributes completed, content not empty
      // The text goes through AppendEscaped like the attribute values, and no literal table is
      // involved.
      if (m_Value != null)
                    sbXml.AppendEscaped(m_Value); //LEFT IN UNION table-separator (type=TABLE-SEPARATOR-STRING__SIMPLE) can be 0..1
   sbXml.AppendEndTag(sTag);
   }
    /// <summary>
    /// Parses a whole string as TABLE-SEPARATOR-STRING; the scanner is disposed after ReadFromXml
    /// returns, and bScanEndTag is not used.
    /// </summary>
    public static TABLE_SEPARATOR_STRING FromXml(string sXml)
      {
        RuntimeGuard.Check();
    using(var _scanner = new global::Native.XmlStreamScanner(sXml, "TABLE-SEPARATOR-STRING", false))
    {
      Boolean bScanEndTag;
    return ReadFromXml(_scanner, out bScanEndTag);
    }
    }
    /// <summary>
    /// Same attribute loop as the enum classes; only the content step differs.
    /// </summary>
    internal unsafe static TABLE_SEPARATOR_STRING ReadFromXml(global::Native.XmlStreamScanner _scanner, out Boolean bScanEndTag)
    {
          var _Result = new TABLE_SEPARATOR_STRING();
                var _bS = false;
          var _bT = false;
      for ( ; ; )
      {
        _scanner.FindNextXmlTag();
       _scanner.EnsureMinCharsLeft(2); //nu? Wird nachfolgend genutzt!
      _scanner.sName="S";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997779u) {
                  _scanner.ofs += 2;
                  // A repeated S attribute is rejected with the line number, as in every class
                  // here.
                  if (_bS) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "S", _scanner.nLineNo);
    _Result.m_S = _scanner.ReadSingleValue();
    _bS = true;
        } else {
      _scanner.sName="T";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997780u) {
                  _scanner.ofs += 2;
                  if (_bT) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "T", _scanner.nLineNo);
    _Result.m_T = _scanner.ReadSingleValue();
    _bT = true;
        } else {
      // Ends the attribute loop on either terminator form; anything else is skipped.
      if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62 || (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 47 && *(ushort*)((nint)_scanner.pChars+(nint)((_scanner.ofs+1)*2uL)) == 62))
          {
        break;
      }
      _scanner.SkipXmlTagOrAttributeContent();
    }
      }
      }
  _scanner.sName=null;
  bScanEndTag = true;
    // The one-char terminator keeps bScanEndTag true; the two-char form defers to
    // ScanExpectedEndTag.
    if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62)
              _scanner.ofs++;
        else
          bScanEndTag = _scanner.ScanExpectedEndTag();
    if (bScanEndTag)
      {
        // The text is GetOpenTagText() concatenated with ReadStringUntilEndTagCharByChar(). String
        // concatenation never yields null, so this branch always sets a non-null m_Value, possibly
        // empty; when bScanEndTag is false, m_Value stays null.
        _Result.m_Value = _scanner.GetOpenTagText() + _scanner.ReadStringUntilEndTagCharByChar();
        _scanner.FindNextXmlTag();
      } else
      _scanner.FindNextXmlTag();
      return _Result;
        }
}
//LEFT-END TABLE-SEPARATOR-STRING
//LEFT IN UNION tcp-role (type=TCP-ROLE-ENUM__SIMPLE) can be 0..1
public partial class TCP_ROLE_ENUM : ARObjectBase
{
    /// <summary>
    /// Written and parsed by index into EnumLiterals.TCP_ROLE_ENUM__SIMPLE_tl, so enum order must
    /// match that table.
    /// </summary>
    protected TCP_ROLE_ENUM__SIMPLE m_Value;
    public TCP_ROLE_ENUM__SIMPLE Value
    {
        get => m_Value;
        set => m_Value = value;
    }
    /// <summary>
    /// Guard check, inner write, CRLF.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      RuntimeGuard.Check();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.AppendChars('\r', '\n'); //CRLF
    }
    internal void ToXml_Inner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
       //START-ELEMENT(4)
     int _len = 5 + sTag.Length
                                       + 5 + (m_S == null ? 0 : m_S.Length  * 8) //ATTRIBUTE
                                       + 5 + (m_T == null ? 0 : m_T.Length  * 8) //ATTRIBUTE
       + 13 + 12
       ; //Some more bytes for line break
        // Fixed part 13 (the length of "TCP-ROLE-ENUM") plus 12. For tag "ROLE" with no
        // attributes: 5+4 + 5 + 5 + 13+12 = 44.
        sbXml.EnsureCapacityAdditionally((UInt32) _len);
        sbXml.AppendChar('<'); //START-ELEMENT(4)
    sbXml.AppendString(sTag); //Start-ELEM

    // xsi:type is omitted only when sType is exactly "TCP-ROLE-ENUM".
    if (sType != "TCP-ROLE-ENUM")
      sbXml.AppendString(" xsi:type=\"TCP-ROLE-ENUM\"");
    if (m_S != null)
        { sbXml.AppendString(" S=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_S); sbXml.AppendChar('\"');
     }         
      if (m_T != null)
        { sbXml.AppendString(" T=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_T); sbXml.AppendChar('\"');
     }         
   sbXml.AppendChar('>'); //Attributes completed, content not empty
   // Values 0 and 1 have literals; 2 or more writes empty content.
   if ((int)m_Value < 2)
                                                            sbXml.AppendLiteral(EnumLiterals.TCP_ROLE_ENUM__SIMPLE_tl[(int)m_Value]); //LEFT IN UNION tcp-role (type=TCP-ROLE-ENUM__SIMPLE) can be 0..1
   sbXml.AppendEndTag(sTag);
   }
    public static TCP_ROLE_ENUM FromXml(string sXml)
      {
        RuntimeGuard.Check();
    // The scanner is built for "TCP-ROLE-ENUM" and disposed after reading.
    using(var _scanner = new global::Native.XmlStreamScanner(sXml, "TCP-ROLE-ENUM", false))
    {
      Boolean bScanEndTag;
    return ReadFromXml(_scanner, out bScanEndTag);
    }
    }
    internal unsafe static TCP_ROLE_ENUM ReadFromXml(global::Native.XmlStreamScanner _scanner, out Boolean bScanEndTag)
    {
          var _Result = new TCP_ROLE_ENUM();
                var _bS = false;
          var _bT = false;
      for ( ; ; )
      {
        _scanner.FindNextXmlTag();
       _scanner.EnsureMinCharsLeft(2); //nu? Wird nachfolgend genutzt!
      // The 32-bit compare tests two chars at once; a match skips them and reads S.
      _scanner.sName="S";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997779u) {
                  _scanner.ofs += 2;
                  if (_bS) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "S", _scanner.nLineNo);
    _Result.m_S = _scanner.ReadSingleValue();
    _bS = true;
        } else {
      _scanner.sName="T";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997780u) {
                  _scanner.ofs += 2;
                  if (_bT) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "T", _scanner.nLineNo);
    _Result.m_T = _scanner.ReadSingleValue();
    _bT = true;
        } else {
      // Either terminator form ends the loop; other names are skipped, so unknown attributes do
      // not fail the parse.
      if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62 || (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 47 && *(ushort*)((nint)_scanner.pChars+(nint)((_scanner.ofs+1)*2uL)) == 62))
          {
        break;
      }
      _scanner.SkipXmlTagOrAttributeContent();
    }
      }
      }
  _scanner.sName=null;
  bScanEndTag = true;
    // The one-char terminator is skipped, and the two-char form asks ScanExpectedEndTag whether
    // content follows.
    if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62)
              _scanner.ofs++;
        else
          bScanEndTag = _scanner.ScanExpectedEndTag();
    if (bScanEndTag)
      {
        _scanner.FindNextXmlTag();
        // The literal is resolved through the table and cast; without content, m_Value stays 0.
        _Result.m_Value = (TCP_ROLE_ENUM__SIMPLE) _scanner.AssureEndTagAndReadSimpleType(EnumLiterals.TCP_ROLE_ENUM__SIMPLE_tl);
        _scanner.FindNextXmlTag();
      } else
      _scanner.FindNextXmlTag();
      return _Result;
        }
}
//LEFT-END TCP-ROLE-ENUM
//LEFT IN UNION behavior-type (type=TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM__SIMPLE) can be 0..1
public partial class TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM : ARObjectBase
{
    /// <summary>
    /// Indexed into EnumLiterals.TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE_tl when written
    /// and parsed, so enum order must match that table.
    /// </summary>
    protected TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE m_Value;
    public TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE Value
    {
        get => m_Value;
        set => m_Value = value;
    }
    /// <summary>
    /// Guard check, inner write, then CRLF.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      RuntimeGuard.Check();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.AppendChars('\r', '\n'); //CRLF
    }
    internal void ToXml_Inner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
       //START-ELEMENT(4)
     int _len = 5 + sTag.Length
                                       + 5 + (m_S == null ? 0 : m_S.Length  * 8) //ATTRIBUTE
                                       + 5 + (m_T == null ? 0 : m_T.Length  * 8) //ATTRIBUTE
       + 40 + 12
       ; //Some more bytes for line break
        // Fixed part 40 (the length of "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM") plus 12. For
        // tag "B" with T = "x": 5+1 + 5 + 5+8 + 40+12 = 76.
        sbXml.EnsureCapacityAdditionally((UInt32) _len);
        sbXml.AppendChar('<'); //START-ELEMENT(4)
    sbXml.AppendString(sTag); //Start-ELEM

    if (sType != "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM")
      sbXml.AppendString(" xsi:type=\"TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM\"");
    if (m_S != null)
        { sbXml.AppendString(" S=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_S); sbXml.AppendChar('\"');
     }         
      if (m_T != null)
        { sbXml.AppendString(" T=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_T); sbXml.AppendChar('\"');
     }         
   sbXml.AppendChar('>'); //Attributes completed, content not empty
   // This table covers three values, so 0, 1 and 2 are written and 3 or more writes empty content.
   if ((int)m_Value < 3)
                                                            sbXml.AppendLiteral(EnumLiterals.TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE_tl[(int)m_Value]); //LEFT IN UNION behavior-type (type=TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM__SIMPLE) can be 0..1
   sbXml.AppendEndTag(sTag);
   }
    public static TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM FromXml(string sXml)
      {
        RuntimeGuard.Check();
    // Parses a whole string with the scanner set to this type's name, disposing it afterwards.
    using(var _scanner = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM", false))
    {
      Boolean bScanEndTag;
    return ReadFromXml(_scanner, out bScanEndTag);
    }
    }
    internal unsafe static TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM ReadFromXml(global::Native.XmlStreamScanner _scanner, out Boolean bScanEndTag)
    {
          var _Result = new TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM();
                var _bS = false;
          var _bT = false;
      for ( ; ; )
      {
        _scanner.FindNextXmlTag();
       _scanner.EnsureMinCharsLeft(2); //nu? Wird nachfolgend genutzt!
      // The two-char compare selects S; sName names the attribute being handled.
      _scanner.sName="S";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997779u) {
                  _scanner.ofs += 2;
                  if (_bS) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "S", _scanner.nLineNo);
    _Result.m_S = _scanner.ReadSingleValue();
    _bS = true;
        } else {
      _scanner.sName="T";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997780u) {
                  _scanner.ofs += 2;
                  // A duplicate T raises SINGLEVALUE_SET_MULTIPLE_TIMES with the line number,
                  // mirroring the S branch.
                  if (_bT) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "T", _scanner.nLineNo);
    _Result.m_T = _scanner.ReadSingleValue();
    _bT = true;
        } else {
      if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62 || (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 47 && *(ushort*)((nint)_scanner.pChars+(nint)((_scanner.ofs+1)*2uL)) == 62))
          {
        break;
      }
      _scanner.SkipXmlTagOrAttributeContent();
    }
      }
      }
  _scanner.sName=null;
  bScanEndTag = true;
    // The one-char terminator is skipped; otherwise ScanExpectedEndTag decides bScanEndTag.
    if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62)
              _scanner.ofs++;
        else
          bScanEndTag = _scanner.ScanExpectedEndTag();
    if (bScanEndTag)
      {
        _scanner.FindNextXmlTag();
        // The literal is resolved through the three-entry table and cast; without content, m_Value
        // keeps 0.
        _Result.m_Value = (TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE) _scanner.AssureEndTagAndReadSimpleType(EnumLiterals.TD_EVENT_BSW_INTERNAL_BEHAVIOR_TYPE_ENUM__SIMPLE_tl);
        _scanner.FindNextXmlTag();
      } else
      _scanner.FindNextXmlTag();
      return _Result;
        }
}
//LEFT-END TD-EVENT-BSW-INTERNAL-BEHAVIOR-TYPE-ENUM
//LEFT IN UNION behavior-type (type=TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM__SIMPLE) can be 0..1
public partial class TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM : ARObjectBase
{
    /// <summary>
    /// Indexed into EnumLiterals.TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE_tl both ways, so
    /// enum order must match that table.
    /// </summary>
    protected TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE m_Value;
    public TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE Value
    {
        get => m_Value;
        set => m_Value = value;
    }
    /// <summary>
    /// Guard check, inner write, then CRLF.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
      RuntimeGuard.Check();
      ToXml_Inner(sbXml, sTag, sType);
      sbXml.AppendChars('\r', '\n'); //CRLF
    }
    internal void ToXml_Inner(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
    {
       //START-ELEMENT(4)
     int _len = 5 + sTag.Length
                                       + 5 + (m_S == null ? 0 : m_S.Length  * 8) //ATTRIBUTE
                                       + 5 + (m_T == null ? 0 : m_T.Length  * 8) //ATTRIBUTE
       + 39 + 12
       ; //Some more bytes for line break
        // Fixed part 39 (the length of "TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM") plus 12. For tag
        // "M" with no attributes: 5+1 + 5 + 5 + 39+12 = 67.
        sbXml.EnsureCapacityAdditionally((UInt32) _len);
        sbXml.AppendChar('<'); //START-ELEMENT(4)
    sbXml.AppendString(sTag); //Start-ELEM

    if (sType != "TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM")
      sbXml.AppendString(" xsi:type=\"TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM\"");
    if (m_S != null)
        { sbXml.AppendString(" S=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_S); sbXml.AppendChar('\"');
     }         
      if (m_T != null)
        { sbXml.AppendString(" T=\""); //ATTRIBUTE
        sbXml.AppendEscaped(m_T); sbXml.AppendChar('\"');
     }         
   sbXml.AppendChar('>'); //Attributes completed, content not empty
   // Three literals exist, so values 0 to 2 are written and larger values leave the element empty.
   if ((int)m_Value < 3)
                                                            sbXml.AppendLiteral(EnumLiterals.TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE_tl[(int)m_Value]); //LEFT IN UNION behavior-type (type=TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM__SIMPLE) can be 0..1
   sbXml.AppendEndTag(sTag);
   }
    public static TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM FromXml(string sXml)
      {
        RuntimeGuard.Check();
    // The scanner is built for this type name and disposed after ReadFromXml returns.
    using(var _scanner = new global::Native.XmlStreamScanner(sXml, "TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM", false))
    {
      Boolean bScanEndTag;
    return ReadFromXml(_scanner, out bScanEndTag);
    }
    }
    internal unsafe static TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM ReadFromXml(global::Native.XmlStreamScanner _scanner, out Boolean bScanEndTag)
    {
          var _Result = new TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM();
                var _bS = false;
          var _bT = false;
      for ( ; ; )
      {
        _scanner.FindNextXmlTag();
       _scanner.EnsureMinCharsLeft(2); //nu? Wird nachfolgend genutzt!
      // Matches S by a two-char compare and reads its value once; a repeat throws.
      _scanner.sName="S";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997779u) {
                  _scanner.ofs += 2;
                  if (_bS) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "S", _scanner.nLineNo);
    _Result.m_S = _scanner.ReadSingleValue();
    _bS = true;
        } else {
      _scanner.sName="T";         if (*(uint*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 3997780u) {
                  _scanner.ofs += 2;
                  if (_bT) throw new XmlScanException(Error.SINGLEVALUE_SET_MULTIPLE_TIMES, "T", _scanner.nLineNo);
    _Result.m_T = _scanner.ReadSingleValue();
    _bT = true;
        } else {
      // Either terminator form ends attribute scanning; other names are skipped.
      if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62 || (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 47 && *(ushort*)((nint)_scanner.pChars+(nint)((_scanner.ofs+1)*2uL)) == 62))
          {
        break;
      }
      _scanner.SkipXmlTagOrAttributeContent();
    }
      }
      }
  _scanner.sName=null;
  bScanEndTag = true;
    // bScanEndTag stays true after the one-char terminator; the two-char form asks
    // ScanExpectedEndTag.
    if (*(ushort*)((nint)_scanner.pChars+(nint)(_scanner.ofs*2uL)) == 62)
              _scanner.ofs++;
        else
          bScanEndTag = _scanner.ScanExpectedEndTag();
    if (bScanEndTag)
      {
        _scanner.FindNextXmlTag();
        // Content is resolved through the literal table and cast. The final FindNextXmlTag in both
        // branches leaves the scanner at the tag after this element.
        _Result.m_Value = (TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE) _scanner.AssureEndTagAndReadSimpleType(EnumLiterals.TD_EVENT_BSW_MODE_DECLARATION_TYPE_ENUM__SIMPLE_tl);
        _scanner.FindNextXmlTag();
      } else
      _scanner.FindNextXmlTag();
      return _Result;
        }
}
//LEFT-END TD-EVENT-BSW-MODE-DECLARATION-TYPE-ENUM
}
