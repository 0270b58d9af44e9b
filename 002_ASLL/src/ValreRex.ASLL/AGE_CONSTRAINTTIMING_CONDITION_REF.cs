/*
 * Writes and parses two reference elements that share one shape: a required DEST enum attribute,
 * optional S, T, BASE, BLUEPRINT-VALUE and INDEX strings, and element text kept in Value. ToXml
 * calls WriteXmlElement and then adds a line break; WriteXmlElement sizes the writer, emits the
 * attributes in a fixed order and escapes every string. FromXml wraps the input in a scanner and
 * hands it to ScanElement. ScanElement loops over the attributes by comparing raw UTF-16 units in
 * the scanner buffer, rejects duplicates, skips unknown ones, requires DEST and then reads the
 * text content. The two classes differ only in the enum type, its string table and range, the type
 * name and the scanned element name.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AGE_CONSTRAINTTIMING_CONDITION_REF;
namespace ValreRex.ASLL {
    using System;
    using ValreRex.Xml.Helper;
    using static ValreRex.Xml.Helper.Error;
public partial class AGE_CONSTRAINTTIMING_CONDITION_REF : ARRefBase {
 /// <summary>
 /// DEST is written as an entry of the TimingConditionSubtypes table, indexed by the enum's integer
 /// value, and parsed back through that same table.
 /// </summary>
 protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
 /// <summary>
 /// Element text. When it is null, nothing is written between the tags, and ScanElement leaves it
 /// null when the scanner reports no content to read.
 /// </summary>
 protected string m_Value;
 public TIMING_CONDITION__SUBTYPES_ENUM DEST {
  get { return(m_DEST) ; }
  set { (m_DEST)=(value) ; }
 }
 public string Value {
  get { return(m_Value) ; }
  set { (m_Value)=(value) ; }
 }
 /// <summary>
 /// Checks the library guard, writes the element and ends it with CR LF, which WriteXmlElement does
 /// not add on its own.
 /// </summary>
 public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
  LibraryGuard.Check();
  WriteXmlElement(sbXml, sTag, sType);
  sbXml.Append('\r', '\n');
 }
 internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
  // Size estimate: fixed counts for markup and attribute names, plus eight per character of each
  // optional string that is present. With a 20-character sTag and every optional string null, it
  // gives 5+20+8+16+5+5+8+19+9+34+12 = 141. The length of Value is not counted.
  int nSize = 5+((sTag).Length)+8+16+5 + ((m_S)!=null ? (m_S).Length*8 : 0) + 5 + ((m_T)!=null ? (m_T).Length*8 : 0) + 8 + ((m_BASE)!=null ? (m_BASE).Length*8 : 0) + 19 + ((m_BLUEPRINT_VALUE)!=null ? (m_BLUEPRINT_VALUE).Length*8 : 0) + 9 + ((m_INDEX)!=null ? (m_INDEX).Length*8 : 0) + 34+12;
  sbXml.Reserve((uint)(nSize));
  sbXml.Append('<');
  sbXml.Append(sTag);
  // The xsi:type attribute is emitted only when sType differs from this element's type name.
  if(sType!="AGE-CONSTRAINTTIMING-CONDITION-REF") { sbXml.Append(" xsi:type=\"AGE-CONSTRAINTTIMING-CONDITION-REF\""); }
  sbXml.Append(" DEST=\"");
  // Only enum values below 1 are looked up, so index 0 writes its table string; any value of 1 or
  // more leaves DEST as empty quotes.
  if((int)(m_DEST)<1) { sbXml.AppendRaw(EnumStrings.TimingConditionSubtypes[(int)m_DEST]); }
  sbXml.Append('"');
  // Each optional attribute is written only when it is non-null, and an empty string still
  // produces the attribute with empty quotes. S, T, BASE, BLUEPRINT-VALUE and INDEX are fields not
  // declared in this part of the class.
  if(m_S!=null) {
   sbXml.Append(" S=\"");
   sbXml.AppendEscaped(m_S);
   sbXml.Append('"');
  }
  if(m_T!=null) {
   sbXml.Append(" T=\"");
   sbXml.AppendEscaped(m_T);
   sbXml.Append('"');
  }
  if(m_BASE!=null) {
   sbXml.Append(" BASE=\"");
   sbXml.AppendEscaped(m_BASE);
   sbXml.Append('"');
  }
  if(m_BLUEPRINT_VALUE!=null) {
   sbXml.Append(" BLUEPRINT-VALUE=\"");
   sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
   sbXml.Append('"');
  }
  if(m_INDEX!=null) {
   sbXml.Append(" INDEX=\"");
   sbXml.AppendEscaped(m_INDEX);
   sbXml.Append('"');
  }
  sbXml.Append('>');
  if(m_Value!=null) {
   sbXml.AppendEscaped(m_Value);
  }
  sbXml.AppendEndTag(sTag);
 }
 public static AGE_CONSTRAINTTIMING_CONDITION_REF FromXml(string sXml) {
  LibraryGuard.Check();
  // The scanner is disposed when parsing returns or throws, and the end-tag flag from ScanElement
  // is discarded.
  using(XmlScan scan=new XmlScan(sXml,"TIMING-CONDITION-REF",false)) {
   bool bScanEndTag=false;
   return ScanElement(scan, out bScanEndTag);
  }
 }
 /// <summary>
 /// Builds a new instance from the scanner's current position inside the start tag. Each b flag
 /// records that its attribute has already been read, so a second occurrence throws XmlScanDup.
 /// </summary>
 internal unsafe static AGE_CONSTRAINTTIMING_CONDITION_REF ScanElement(XmlScan s, out bool bScanEndTag) {
  AGE_CONSTRAINTTIMING_CONDITION_REF result = new AGE_CONSTRAINTTIMING_CONDITION_REF();
  bool bDest=false;
  bool bS=false;
  bool bT=false;
  bool bBase=false;
  bool bBlueprintValue=false;
  bool bIndex=false;
  while(true) {
   s.SkipWhitespace();
   // Sixteen units are reserved because the longest name test below reads the buffer from Position
   // up to Position+15.
   s.Reserve(16);
   s.CurrentAttribute="DEST";
   // Each branch first sets CurrentAttribute to the name it tries and reads that attribute's value
   // when its unit test matches. Position then skips the matched units (5 here, then 2, 2, 5, 16
   // and 6) before the value is read.
   if(((ushort*)s.Buffer)[s.Position+1u] == 69 && (*(long*)((ushort*)s.Buffer+s.Position)-23644254530502724L | (long)(ulong)(uint)(((ushort*)s.Buffer)[s.Position+4u]-61))==0L) {
    s.Position+=5u;
    if(bDest) { throw new XmlScanException(XmlScanDup, "DEST", s.Location); }
    // ReadEnumValue maps the attribute text through the same table the writer uses, and the result
    // is cast to the enum.
    result.m_DEST=(TIMING_CONDITION__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.TimingConditionSubtypes);
    bDest=true;
   } else { s.CurrentAttribute="S";
    if(*(uint*)((ushort*)s.Buffer+s.Position) == 3997779U) {
     s.Position+=2u;
     if(bS) { throw new XmlScanException(XmlScanDup, "S", s.Location); }
     result.m_S=s.ReadAttributeValue();
     bS=true;
    } else { s.CurrentAttribute="T";
     if(*(uint*)((ushort*)s.Buffer+s.Position) == 3997780U) {
      s.Position+=2u;
      if(bT) { throw new XmlScanException(XmlScanDup, "T", s.Location); }
      result.m_T=s.ReadAttributeValue();
      bT=true;
     } else { s.CurrentAttribute="BASE";
      if(((ushort*)s.Buffer)[s.Position+1u] == 65 && (*(long*)((ushort*)s.Buffer+s.Position)-19422129879580738L | (long)(ulong)(uint)(((ushort*)s.Buffer)[s.Position+4u]-61))==0L) {
       s.Position+=5u;
       if(bBase) { throw new XmlScanException(XmlScanDup, "BASE", s.Location); }
       result.m_BASE=s.ReadAttributeValue();
       bBase=true;
      } else { s.CurrentAttribute="BLUEPRINT-VALUE";
       if(((ushort*)s.Buffer)[s.Position+1u] == 76 && (*(long*)((ushort*)s.Buffer+s.Position)-19422138470236226L | *(long*)((ushort*)s.Buffer+s.Position+4u)-21955361721417808L | *(long*)((ushort*)s.Buffer+s.Position+8u)-18296242856329300L | *(long*)((ushort*)s.Buffer+s.Position+12u)-17170269937664076L)==0L) {
        s.Position+=16u;
        if(bBlueprintValue) { throw new XmlScanException(XmlScanDup, "BLUEPRINT-VALUE", s.Location); }
        result.m_BLUEPRINT_VALUE=s.ReadAttributeValue();
        bBlueprintValue=true;
       } else { s.CurrentAttribute="INDEX";
        if(((ushort*)s.Buffer)[s.Position+1u] == 78 && (*(long*)((ushort*)s.Buffer+s.Position)-19422065455923273L | (long)(ulong)(*(uint*)((ushort*)s.Buffer+s.Position+4u)-3997784U))==0L) {
         s.Position+=6u;
         if(bIndex) { throw new XmlScanException(XmlScanDup, "INDEX", s.Location); }
         result.m_INDEX=s.ReadAttributeValue();
         bIndex=true;
        } else {
         // When no known name matched, the loop ends if the current units pass this test;
         // otherwise the unknown attribute is skipped and the loop tries again.
         if(((ushort*)s.Buffer)[s.Position] == 62 || ((ushort*)s.Buffer)[s.Position] == 47 && ((ushort*)s.Buffer)[s.Position+1u] == 62) { break; }
         s.SkipAttribute();
        }
       }
      }
     }
    }
   }
  }
  s.CurrentAttribute=null;
  // DEST is the only required attribute, and its absence throws XmlScanMissing with the element's
  // type name.
  if(!bDest) { throw new XmlScanException(XmlScanMissing, "AGE-CONSTRAINTTIMING-CONDITION-REF", s.Location); }
  bScanEndTag=true;
  // If the current unit passes the first break test, one unit is consumed and content follows;
  // otherwise ScanTagEnd decides whether content and an end tag still follow.
  if(((ushort*)s.Buffer)[s.Position] == 62) {  s.Position+=1; } else {
   bScanEndTag=s.ScanTagEnd();
  }
  if(bScanEndTag) {
   string sText=s.ReadLeadingText();
   // The text is read in two parts and joined, and string concatenation never yields null, so
   // Value becomes a string here, possibly empty.
   result.m_Value=sText+s.ReadRemainingText();
   s.SkipWhitespace();
  } else {
   s.SkipWhitespace();
  }
  return result;
 }
}
}
namespace ValreRex.ASLL {
    using System;
    using ValreRex.Xml.Helper;
    using static ValreRex.Xml.Helper.Error;
public partial class AGE_CONSTRAINTSCOPE_REF : ARRefBase {
 /// <summary>
 /// DEST here maps through TimingDescriptionEventSubtypes instead of the timing-condition table.
 /// </summary>
 protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
 protected string m_Value;
 public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST {
  get { return(m_DEST) ; }
  set { (m_DEST)=(value) ; }
 }
 public string Value {
  get { return(m_Value) ; }
  set { (m_Value)=(value) ; }
 }
 public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
  LibraryGuard.Check();
  WriteXmlElement(sbXml, sTag, sType);
  sbXml.Append('\r', '\n');
 }
 internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag, string sType) {
  // Same formula as the first class, with 40 and 23 in place of 16 and 34. For sTag "SCOPE-REF" (9
  // characters) and no optional strings, it gives 5+9+8+40+5+5+8+19+9+23+12 = 143.
  int nSize = 5+((sTag).Length)+8+40+5 + ((m_S)!=null ? (m_S).Length*8 : 0) + 5 + ((m_T)!=null ? (m_T).Length*8 : 0) + 8 + ((m_BASE)!=null ? (m_BASE).Length*8 : 0) + 19 + ((m_BLUEPRINT_VALUE)!=null ? (m_BLUEPRINT_VALUE).Length*8 : 0) + 9 + ((m_INDEX)!=null ? (m_INDEX).Length*8 : 0) + 23+12;
  sbXml.Reserve((uint)(nSize));
  sbXml.Append('<');
  sbXml.Append(sTag);
  if(sType!="AGE-CONSTRAINTSCOPE-REF") { sbXml.Append(" xsi:type=\"AGE-CONSTRAINTSCOPE-REF\""); }
  sbXml.Append(" DEST=\"");
  // Enum values 0 through 28 are written from the table; a value of 29 or more leaves empty
  // quotes.
  if((int)(m_DEST)<29) { sbXml.AppendRaw(EnumStrings.TimingDescriptionEventSubtypes[(int)m_DEST]); }
  sbXml.Append('"');
  if(m_S!=null) {
   sbXml.Append(" S=\"");
   sbXml.AppendEscaped(m_S);
   sbXml.Append('"');
  }
  if(m_T!=null) {
   sbXml.Append(" T=\"");
   sbXml.AppendEscaped(m_T);
   sbXml.Append('"');
  }
  if(m_BASE!=null) {
   sbXml.Append(" BASE=\"");
   sbXml.AppendEscaped(m_BASE);
   sbXml.Append('"');
  }
  if(m_BLUEPRINT_VALUE!=null) {
   sbXml.Append(" BLUEPRINT-VALUE=\"");
   sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
   sbXml.Append('"');
  }
  if(m_INDEX!=null) {
   sbXml.Append(" INDEX=\"");
   sbXml.AppendEscaped(m_INDEX);
   sbXml.Append('"');
  }
  sbXml.Append('>');
  if(m_Value!=null) {
   sbXml.AppendEscaped(m_Value);
  }
  sbXml.AppendEndTag(sTag);
 }
 public static AGE_CONSTRAINTSCOPE_REF FromXml(string sXml) {
  LibraryGuard.Check();
  // The scanner looks for an element named SCOPE-REF, while the writer's xsi:type uses the
  // AGE-CONSTRAINTSCOPE-REF name.
  using(XmlScan scan=new XmlScan(sXml,"SCOPE-REF",false)) {
   bool bScanEndTag=false;
   return ScanElement(scan, out bScanEndTag);
  }
 }
 /// <summary>
 /// Same scan as the timing-condition version, except for the enum table and the type name given in
 /// the missing-DEST error.
 /// </summary>
 internal unsafe static AGE_CONSTRAINTSCOPE_REF ScanElement(XmlScan s, out bool bScanEndTag) {
  AGE_CONSTRAINTSCOPE_REF result = new AGE_CONSTRAINTSCOPE_REF();
  bool bDest=false;
  bool bS=false;
  bool bT=false;
  bool bBase=false;
  bool bBlueprintValue=false;
  bool bIndex=false;
  while(true) {
   s.SkipWhitespace();
   s.Reserve(16);
   s.CurrentAttribute="DEST";
   if(((ushort*)s.Buffer)[s.Position+1u] == 69 && (*(long*)((ushort*)s.Buffer+s.Position)-23644254530502724L | (long)(ulong)(uint)(((ushort*)s.Buffer)[s.Position+4u]-61))==0L) {
    s.Position+=5u;
    if(bDest) { throw new XmlScanException(XmlScanDup, "DEST", s.Location); }
    result.m_DEST=(TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.ReadEnumValue(EnumStrings.TimingDescriptionEventSubtypes);
    bDest=true;
   } else { s.CurrentAttribute="S";
    if(*(uint*)((ushort*)s.Buffer+s.Position) == 3997779U) {
     s.Position+=2u;
     if(bS) { throw new XmlScanException(XmlScanDup, "S", s.Location); }
     result.m_S=s.ReadAttributeValue();
     bS=true;
    } else { s.CurrentAttribute="T";
     if(*(uint*)((ushort*)s.Buffer+s.Position) == 3997780U) {
      s.Position+=2u;
      if(bT) { throw new XmlScanException(XmlScanDup, "T", s.Location); }
      result.m_T=s.ReadAttributeValue();
      bT=true;
     } else { s.CurrentAttribute="BASE";
      if(((ushort*)s.Buffer)[s.Position+1u] == 65 && (*(long*)((ushort*)s.Buffer+s.Position)-19422129879580738L | (long)(ulong)(uint)(((ushort*)s.Buffer)[s.Position+4u]-61))==0L) {
       s.Position+=5u;
       if(bBase) { throw new XmlScanException(XmlScanDup, "BASE", s.Location); }
       result.m_BASE=s.ReadAttributeValue();
       bBase=true;
      } else { s.CurrentAttribute="BLUEPRINT-VALUE";
       if(((ushort*)s.Buffer)[s.Position+1u] == 76 && (*(long*)((ushort*)s.Buffer+s.Position)-19422138470236226L | *(long*)((ushort*)s.Buffer+s.Position+4u)-21955361721417808L | *(long*)((ushort*)s.Buffer+s.Position+8u)-18296242856329300L | *(long*)((ushort*)s.Buffer+s.Position+12u)-17170269937664076L)==0L) {
        s.Position+=16u;
        if(bBlueprintValue) { throw new XmlScanException(XmlScanDup, "BLUEPRINT-VALUE", s.Location); }
        result.m_BLUEPRINT_VALUE=s.ReadAttributeValue();
        bBlueprintValue=true;
       } else { s.CurrentAttribute="INDEX";
        if(((ushort*)s.Buffer)[s.Position+1u] == 78 && (*(long*)((ushort*)s.Buffer+s.Position)-19422065455923273L | (long)(ulong)(*(uint*)((ushort*)s.Buffer+s.Position+4u)-3997784U))==0L) {
         s.Position+=6u;
         if(bIndex) { throw new XmlScanException(XmlScanDup, "INDEX", s.Location); }
         result.m_INDEX=s.ReadAttributeValue();
         bIndex=true;
        } else {
         if(((ushort*)s.Buffer)[s.Position] == 62 || ((ushort*)s.Buffer)[s.Position] == 47 && ((ushort*)s.Buffer)[s.Position+1u] == 62) { break; }
         s.SkipAttribute();
        }
       }
      }
     }
    }
   }
  }
  s.CurrentAttribute=null;
  if(!bDest) { throw new XmlScanException(XmlScanMissing, "AGE-CONSTRAINTSCOPE-REF", s.Location); }
  bScanEndTag=true;
  if(((ushort*)s.Buffer)[s.Position] == 62) {  s.Position+=1; } else {
   bScanEndTag=s.ScanTagEnd();
  }
  // When ScanTagEnd reports no content, Value stays null, so writing this instance back emits no
  // text between the tags.
  if(bScanEndTag) {
   string sText=s.ReadLeadingText();
   result.m_Value=sText+s.ReadRemainingText();
   s.SkipWhitespace();
  } else {
   s.SkipWhitespace();
  }
  return result;
 }
}
}
