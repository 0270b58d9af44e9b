/*
 * Writes and reads five XML simple-type wrappers: two hold free text, and three hold an
 * enumeration value that is written and read through a cached string table. In each class, ToXml
 * calls VToolbox.INSTANCE.require(), writes the element through WriteXmlContent and then adds
 * CRLF. FromXml wraps an input string in an XmlStreamScanner and passes it to FromScanner.
 * FromScanner walks the start tag's attributes, keeps S and T, rejects a repeat of either and
 * skips all others, then reads the element body. Writing and reading share the m_S and m_T
 * attribute fields as well as each class's own m_Value.
 */
using ValreRex.Xml.Dialects.File_SimpleTypes_ANY_AREA;
using System;
using System.Xml;

namespace ValreRex.ASLL
{
 public partial class ANY_SERVICE_INSTANCE_ID : ARObjectBase
 {        
  /// <summary>
  /// Element text. When it is null, the writer puts nothing between the tags; the reader leaves it
  /// null for a self-closing element.
  /// </summary>
  protected String     m_Value;
  public    String     Value              { get { return m_Value;    } set {  m_Value      = value;  }}
  
  /// <summary>
  /// The require() check runs before any output. The CRLF is appended only here, so calling
  /// WriteXmlContent directly leaves the line open.
  /// </summary>
  public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   WriteXmlContent(sbXml, sTag, sType);
   sbXml.Append('\r', '\n');
  }
  
  internal void WriteXmlContent(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   // Reserves buffer space before writing: 5 for each fixed piece, 8 per character of S and T, 23
   // for the length of "ANY-SERVICE-INSTANCE-ID", and 12 more. Example: a 10-character tag, S null
   // and a 3-character T give 5+10+5+0+5+24+23+12 = 84.
   int size = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 23 + 12;
   sbXml.Grow((uint)size);
   sbXml.Append('<');
   sbXml.Append(sTag);
   // xsi:type is written only when the type the caller expects differs from this class's own name.
   // An element written under its own type therefore carries no type attribute.
   if(sType != "ANY-SERVICE-INSTANCE-ID")
   {
    sbXml.Append(" xsi:type=\"ANY-SERVICE-INSTANCE-ID\"");
   }
   
   // S and then T are written only when they are non-null, and each value goes through
   // AppendContent.
   if(m_S != null)
   {
    sbXml.Append(" S=\"");
    sbXml.AppendContent(m_S);
    sbXml.Append('"');
   }
   
   if(m_T != null)
   {
    sbXml.Append(" T=\"");
    sbXml.AppendContent(m_T);
    sbXml.Append('"');
   }
   
   sbXml.Append('>');
   if(m_Value != null) { sbXml.AppendContent(m_Value); }
   sbXml.CloseTag(sTag);
  }
  
  /// <summary>
  /// Parses a standalone fragment. The scanner is given the expected tag name and is disposed on
  /// return. The end-tag flag from FromScanner is discarded here.
  /// </summary>
  public static ANY_SERVICE_INSTANCE_ID FromXml(String sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ANY-SERVICE-INSTANCE-ID", false))
   {
    bool bScanEndTag;
    return FromScanner(s, out bScanEndTag);
   }
  }
  
  /// <summary>
  /// Expects the scanner to sit inside the start tag, after its name. Each pass skips whitespace,
  /// ensures two characters, then tests in turn for S, for T and for the tag end. Any other
  /// attribute is passed over by SkipAttribute. bScanEndTag tells the caller whether body content
  /// was read.
  /// </summary>
  internal unsafe static ANY_SERVICE_INSTANCE_ID FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
   ANY_SERVICE_INSTANCE_ID val = new ANY_SERVICE_INSTANCE_ID();
   bool bS = false, bT = false;
   while(true)
   {
    s.SkipWhitespace();       
    s.Ensure(2); //Minimum after scan 2 because  '>' Hvis ikke ' ' skal det gå galt!
    // _SubClass holds the name of the attribute being tested. It is set before each comparison and
    // cleared once the loop ends.
    s._SubClass ="S";
    // Reads two buffer characters at once as a 32-bit value and compares them with the packed
    // constant for S. On a match, both characters are consumed and the attribute value is read.
    if(*(UInt32*)(s.Buffer + s.Position) == 3997779/*" S"*/)
    {
     s.Position += 2;
     // A second S raises XmlScanException with error 29 and the attribute name, so input with
     // duplicate attributes fails instead of overwriting.
     if(bS) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "S", s.Source); }
     val.m_S = s.ReadAttributeValue();
     bS = true;
    }
    else
    {
     s._SubClass ="T";
     if(*(UInt32*)(s.Buffer + s.Position) == 3997780/*" T"*/)
     {
      s.Position += 2;
      if(bT) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "T", s.Source); }
      val.m_T = s.ReadAttributeValue();
      bT = true;
     }
     else
     {
      // && binds tighter than ||, so the loop ends on '>' alone or on '/' followed by '>'.
      if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/ || *(UInt16*)(s.Buffer + s.Position) == 47/* / */ && *(UInt16*)(s.Buffer + s.Position + 1) == 62/*>*/)
      {
       break;
      }
      s.SkipAttribute();
     }
    }
   }
   
   s._SubClass =null; //Skal ikke stå mere! 
   bScanEndTag = true;
   // A plain '>' means content follows: the scanner steps past it and bScanEndTag stays true.
   // Otherwise the loop stopped at '/>', and ScanTagClose's result sets the flag.
   if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/)
   {
    s.Position ++; 
   }
   else
   {
    bScanEndTag = s.ScanTagClose();
   }
   
   if(bScanEndTag)
   {
    // The body is the concatenation of ReadText and ReadRemainingText. Trailing whitespace after
    // the element is skipped either way.
    val.m_Value = s.ReadText() + s.ReadRemainingText();
    s.SkipWhitespace();        
   }
   else
   {
    s.SkipWhitespace();        
   }
   
   return val;
  }
 }
}

namespace ValreRex.ASLL
{
 public partial class ANY_VERSION_STRING : ARObjectBase
 {        
  /// <summary>
  /// Version text. A null value writes an empty element, and a self-closing element reads back as
  /// null.
  /// </summary>
  protected String     m_Value;
  public    String     Value              { get { return m_Value;    } set {  m_Value      = value;  }}
  
  public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   WriteXmlContent(sbXml, sTag, sType);
   sbXml.Append('\r', '\n');
  }
  
  internal void WriteXmlContent(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   // Same size formula as ANY_SERVICE_INSTANCE_ID, with 18 for the length of "ANY-VERSION-STRING".
   // Example: an 18-character tag, a 2-character S and T null give 5+18+5+16+5+0+18+12 = 79.
   int size = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 18 + 12;
   sbXml.Grow((uint)size);
   sbXml.Append('<');
   sbXml.Append(sTag);
   // A caller expecting a different type gets xsi:type="ANY-VERSION-STRING" added so the element
   // identifies itself.
   if(sType != "ANY-VERSION-STRING")
   {
    sbXml.Append(" xsi:type=\"ANY-VERSION-STRING\"");
   }
   
   if(m_S != null)
   {
    sbXml.Append(" S=\"");
    sbXml.AppendContent(m_S);
    sbXml.Append('"');
   }
   
   if(m_T != null)
   {
    sbXml.Append(" T=\"");
    sbXml.AppendContent(m_T);
    sbXml.Append('"');
   }
   
   sbXml.Append('>');
   if(m_Value != null) { sbXml.AppendContent(m_Value); }
   sbXml.CloseTag(sTag);
  }
  
  public static ANY_VERSION_STRING FromXml(String sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ANY-VERSION-STRING", false))
   {
    bool bScanEndTag;
    return FromScanner(s, out bScanEndTag);
   }
  }
  
  /// <summary>
  /// Same attribute loop and end-tag handling as ANY_SERVICE_INSTANCE_ID.FromScanner; only the
  /// value type stored in m_Value differs.
  /// </summary>
  internal unsafe static ANY_VERSION_STRING FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
   ANY_VERSION_STRING val = new ANY_VERSION_STRING();
   bool bS = false, bT = false;
   while(true)
   {
    s.SkipWhitespace();       
    s.Ensure(2); //Minimum after scan 2 because  '>' Hvis ikke ' ' skal det gå galt!
    s._SubClass ="S";
    if(*(UInt32*)(s.Buffer + s.Position) == 3997779/*" S"*/)
    {
     s.Position += 2;
     if(bS) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "S", s.Source); }
     val.m_S = s.ReadAttributeValue();
     bS = true;
    }
    else
    {
     s._SubClass ="T";
     if(*(UInt32*)(s.Buffer + s.Position) == 3997780/*" T"*/)
     {
      s.Position += 2;
      if(bT) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "T", s.Source); }
      val.m_T = s.ReadAttributeValue();
      bT = true;
     }
     else
     {
      if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/ || *(UInt16*)(s.Buffer + s.Position) == 47/* / */ && *(UInt16*)(s.Buffer + s.Position + 1) == 62/*>*/)
      {
       break;
      }
      s.SkipAttribute();
     }
    }
   }
   
   s._SubClass =null; //Skal ikke stå mere! 
   bScanEndTag = true;
   if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/)
   {
    s.Position ++; 
   }
   else
   {
    bScanEndTag = s.ScanTagClose();
   }
   
   if(bScanEndTag)
   {
    // Text is read only when the start tag ended with a plain '>' or ScanTagClose returned true.
    val.m_Value = s.ReadText() + s.ReadRemainingText();
    s.SkipWhitespace();        
   }
   else
   {
    s.SkipWhitespace();        
   }
   
   return val;
  }
 }
}

namespace ValreRex.ASLL
{
 public partial class API_PRINCIPLE_ENUM : ARObjectBase
 {        
  /// <summary>
  /// The enum's integer value indexes Cache.API_PRINCIPLE_ENUM__SIMPLE when writing, and ReadEnum
  /// over the same table produces it when reading.
  /// </summary>
  protected API_PRINCIPLE_ENUM__SIMPLE m_Value;
  public    API_PRINCIPLE_ENUM__SIMPLE Value              { get { return m_Value;    } set {  m_Value      = value;  }}
  
  public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   WriteXmlContent(sbXml, sTag, sType);
   sbXml.Append('\r', '\n');
  }
  
  internal void WriteXmlContent(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   // 18 is the length of "API-PRINCIPLE-ENUM", reserved for the optional xsi:type value.
   int size = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 18 + 12;
   sbXml.Grow((uint)size);
   sbXml.Append('<');
   sbXml.Append(sTag);
   if(sType != "API-PRINCIPLE-ENUM")
   {
    sbXml.Append(" xsi:type=\"API-PRINCIPLE-ENUM\"");
   }
   
   if(m_S != null)
   {
    sbXml.Append(" S=\"");
    sbXml.AppendContent(m_S);
    sbXml.Append('"');
   }
   
   if(m_T != null)
   {
    sbXml.Append(" T=\"");
    sbXml.AppendContent(m_T);
    sbXml.Append('"');
   }
   
   sbXml.Append('>');
   // Values below 2 index the cache table. Example: (int)m_Value of 1 writes table entry 1, while
   // 2 or more writes nothing between the tags.
   if((int)m_Value < 2)
   {
    sbXml.AppendContentSimple(Cache.API_PRINCIPLE_ENUM__SIMPLE[(int)m_Value]);
   }
   
   sbXml.CloseTag(sTag);
  }
  
  public static API_PRINCIPLE_ENUM FromXml(String sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "API-PRINCIPLE-ENUM", false))
   {
    bool bScanEndTag;
    return FromScanner(s, out bScanEndTag);
   }
  }
  
  /// <summary>
  /// Parses the S and T attributes exactly as the string types do, then reads the body as an enum.
  /// </summary>
  internal unsafe static API_PRINCIPLE_ENUM FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
   API_PRINCIPLE_ENUM val = new API_PRINCIPLE_ENUM();
   bool bS = false, bT = false;
   while(true)
   {
    s.SkipWhitespace();       
    s.Ensure(2); //Minimum after scan 2 because  '>' Hvis ikke ' ' skal det gå galt!
    s._SubClass ="S";
    if(*(UInt32*)(s.Buffer + s.Position) == 3997779/*" S"*/)
    {
     s.Position += 2;
     if(bS) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "S", s.Source); }
     val.m_S = s.ReadAttributeValue();
     bS = true;
    }
    else
    {
     s._SubClass ="T";
     if(*(UInt32*)(s.Buffer + s.Position) == 3997780/*" T"*/)
     {
      s.Position += 2;
      if(bT) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "T", s.Source); }
      val.m_T = s.ReadAttributeValue();
      bT = true;
     }
     else
     {
      if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/ || *(UInt16*)(s.Buffer + s.Position) == 47/* / */ && *(UInt16*)(s.Buffer + s.Position + 1) == 62/*>*/)
      {
       break;
      }
      s.SkipAttribute();
     }
    }
   }
   
   s._SubClass =null; //Skal ikke stå mere! 
   bScanEndTag = true;
   if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/)
   {
    s.Position ++; 
   }
   else
   {
    bScanEndTag = s.ScanTagClose();
   }
   
   if(bScanEndTag)
   {
    s.SkipWhitespace();
    // Leading whitespace is skipped before ReadEnum. ReadEnum looks the body text up in the same
    // cache table used for writing, and the integer it returns is cast straight to the enum.
    val.m_Value = (API_PRINCIPLE_ENUM__SIMPLE)s.ReadEnum(Cache.API_PRINCIPLE_ENUM__SIMPLE);
    s.SkipWhitespace();        
   }
   else
   {
    // A self-closing element leaves m_Value at the enum default of zero. Writing that object again
    // would output table entry 0 rather than an empty element.
    s.SkipWhitespace();        
   }
   
   return val;
  }
 }
}

namespace ValreRex.ASLL
{
 public class AREA_ENUM_NOHREF : ARObjectBase
 {        
  /// <summary>
  /// Enum value for this element. Its integer indexes Cache.AREA_ENUM_NOHREF__SIMPLE in both
  /// directions.
  /// </summary>
  protected AREA_ENUM_NOHREF__SIMPLE m_Value;
  public    AREA_ENUM_NOHREF__SIMPLE Value              { get { return m_Value;    } set {  m_Value      = value;  }}
  
  public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   WriteXmlContent(sbXml, sTag, sType);
   sbXml.Append('\r', '\n');
  }
  
  internal void WriteXmlContent(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   // 16 is the length of "AREA-ENUM-NOHREF". Example: a 4-character tag with S and T null gives
   // 5+4+5+0+5+0+16+12 = 47.
   int size = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 16 + 12;
   sbXml.Grow((uint)size);
   sbXml.Append('<');
   sbXml.Append(sTag);
   if(sType != "AREA-ENUM-NOHREF")
   {
    sbXml.Append(" xsi:type=\"AREA-ENUM-NOHREF\"");
   }
   
   if(m_S != null)
   {
    sbXml.Append(" S=\"");
    sbXml.AppendContent(m_S);
    sbXml.Append('"');
   }
   
   if(m_T != null)
   {
    sbXml.Append(" T=\"");
    sbXml.AppendContent(m_T);
    sbXml.Append('"');
   }
   
   sbXml.Append('>');
   // Only values below 1 are looked up, so 0 writes table entry 0 and any higher value writes an
   // empty element.
   if((int)m_Value < 1)
   {
    sbXml.AppendContentSimple(Cache.AREA_ENUM_NOHREF__SIMPLE[(int)m_Value]);
   }
   
   sbXml.CloseTag(sTag);
  }
  
  public static AREA_ENUM_NOHREF FromXml(String sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AREA-ENUM-NOHREF", false))
   {
    bool bScanEndTag;
    return FromScanner(s, out bScanEndTag);
   }
  }
  
  /// <summary>
  /// Same attribute scan as the other wrappers; each of S and T may appear at most once.
  /// </summary>
  internal unsafe static AREA_ENUM_NOHREF FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
   AREA_ENUM_NOHREF val = new AREA_ENUM_NOHREF();
   bool bS = false, bT = false;
   while(true)
   {
    s.SkipWhitespace();       
    s.Ensure(2); //Minimum after scan 2 because  '>' Hvis ikke ' ' skal det gå galt!
    s._SubClass ="S";
    if(*(UInt32*)(s.Buffer + s.Position) == 3997779/*" S"*/)
    {
     s.Position += 2;
     if(bS) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "S", s.Source); }
     val.m_S = s.ReadAttributeValue();
     bS = true;
    }
    else
    {
     s._SubClass ="T";
     if(*(UInt32*)(s.Buffer + s.Position) == 3997780/*" T"*/)
     {
      s.Position += 2;
      if(bT) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "T", s.Source); }
      val.m_T = s.ReadAttributeValue();
      bT = true;
     }
     else
     {
      if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/ || *(UInt16*)(s.Buffer + s.Position) == 47/* / */ && *(UInt16*)(s.Buffer + s.Position + 1) == 62/*>*/)
      {
       break;
      }
      s.SkipAttribute();
     }
    }
   }
   
   s._SubClass =null; //Skal ikke stå mere! 
   bScanEndTag = true;
   if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/)
   {
    s.Position ++; 
   }
   else
   {
    bScanEndTag = s.ScanTagClose();
   }
   
   if(bScanEndTag)
   {
    s.SkipWhitespace();
    // The body text is mapped through Cache.AREA_ENUM_NOHREF__SIMPLE, the same table that
    // WriteXmlContent uses.
    val.m_Value = (AREA_ENUM_NOHREF__SIMPLE)s.ReadEnum(Cache.AREA_ENUM_NOHREF__SIMPLE);
    s.SkipWhitespace();        
   }
   else
   {
    // A self-closing element leaves m_Value at zero, its default from the new instance.
    s.SkipWhitespace();        
   }
   
   return val;
  }
 }
}

namespace ValreRex.ASLL
{
 public class AREA_ENUM_SHAPE : ARObjectBase
 {        
  /// <summary>
  /// Enum value for this element. Its integer indexes Cache.AREA_ENUM_SHAPE__SIMPLE when writing
  /// and comes from ReadEnum when reading.
  /// </summary>
  protected AREA_ENUM_SHAPE__SIMPLE m_Value;
  public    AREA_ENUM_SHAPE__SIMPLE Value              { get { return m_Value;    } set {  m_Value      = value;  }}
  
  public override void ToXml(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   WriteXmlContent(sbXml, sTag, sType);
   sbXml.Append('\r', '\n');
  }
  
  internal void WriteXmlContent(Xml.Helper.XmlStreamWriter sbXml, String sTag, String sType)
  {
   // 15 is the length of "AREA-ENUM-SHAPE". Example: a 5-character tag, a 1-character S and T null
   // give 5+5+5+8+5+0+15+12 = 55.
   int size = 5 + sTag.Length + 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) + 15 + 12;
   sbXml.Grow((uint)size);
   sbXml.Append('<');
   sbXml.Append(sTag);
   if(sType != "AREA-ENUM-SHAPE")
   {
    sbXml.Append(" xsi:type=\"AREA-ENUM-SHAPE\"");
   }
   
   if(m_S != null)
   {
    sbXml.Append(" S=\"");
    sbXml.AppendContent(m_S);
    sbXml.Append('"');
   }
   
   if(m_T != null)
   {
    sbXml.Append(" T=\"");
    sbXml.AppendContent(m_T);
    sbXml.Append('"');
   }
   
   sbXml.Append('>');
   // Values 0 through 3 write their cached text. A value of 4 or more leaves the element body
   // empty.
   if((int)m_Value < 4)
   {
    sbXml.AppendContentSimple(Cache.AREA_ENUM_SHAPE__SIMPLE[(int)m_Value]);
   }
   
   sbXml.CloseTag(sTag);
  }
  
  public static AREA_ENUM_SHAPE FromXml(String sXml)
  {
   global::ValreRex.ASLL.VToolbox.INSTANCE.require();
   using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AREA-ENUM-SHAPE", false))
   {
    bool bScanEndTag;
    return FromScanner(s, out bScanEndTag);
   }
  }
  
  /// <summary>
  /// Same scanning contract: stop at '&gt;' or '/&gt;', skip unknown attributes, and throw on a
  /// repeated S or T.
  /// </summary>
  internal unsafe static AREA_ENUM_SHAPE FromScanner(global::Native.XmlStreamScanner s, out bool bScanEndTag)
  {
   AREA_ENUM_SHAPE val = new AREA_ENUM_SHAPE();
   bool bS = false, bT = false;
   while(true)
   {
    s.SkipWhitespace();       
    s.Ensure(2); //Minimum after scan 2 because  '>' Hvis ikke ' ' skal det gå galt!
    s._SubClass ="S";
    if(*(UInt32*)(s.Buffer + s.Position) == 3997779/*" S"*/)
    {
     s.Position += 2;
     if(bS) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "S", s.Source); }
     val.m_S = s.ReadAttributeValue();
     bS = true;
    }
    else
    {
     s._SubClass ="T";
     if(*(UInt32*)(s.Buffer + s.Position) == 3997780/*" T"*/)
     {
      s.Position += 2;
      if(bT) { throw new Xml.Helper.XmlScanException((Xml.Helper.Error)29, "T", s.Source); }
      val.m_T = s.ReadAttributeValue();
      bT = true;
     }
     else
     {
      if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/ || *(UInt16*)(s.Buffer + s.Position) == 47/* / */ && *(UInt16*)(s.Buffer + s.Position + 1) == 62/*>*/)
      {
       break;
      }
      s.SkipAttribute();
     }
    }
   }
   
   s._SubClass =null; //Skal ikke stå mere! 
   bScanEndTag = true;
   if(*(UInt16*)(s.Buffer + s.Position) == 62/*>*/)
   {
    s.Position ++; 
   }
   else
   {
    bScanEndTag = s.ScanTagClose();
   }
   
   if(bScanEndTag)
   {
    s.SkipWhitespace();
    // Whitespace around the enum text is skipped on both sides before and after ReadEnum maps it
    // through the cache table.
    val.m_Value = (AREA_ENUM_SHAPE__SIMPLE)s.ReadEnum(Cache.AREA_ENUM_SHAPE__SIMPLE);
    s.SkipWhitespace();        
   }
   else
   {
    // No body was read, so m_Value keeps its default of zero.
    s.SkipWhitespace();        
   }
   
   return val;
  }
 }
}
