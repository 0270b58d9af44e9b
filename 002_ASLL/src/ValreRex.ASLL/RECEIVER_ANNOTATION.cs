/*
 * Holds the values of one RECEIVER-ANNOTATION element and converts it to and from XML text. ToXml
 * writes the start tag with the S and T values as attributes, then each non-null child value under
 * a fixed tag name, then the end tag. FromXml wraps a string in a scanner and calls From. From
 * reads attributes until the start tag closes, then tries each child element once, in the same
 * fixed order the writer uses. Each child type parses itself through its own From and this class
 * checks the matching end tag; the steps share the scanner's position and parent-tag stack.
 */
using ValreRex.Xml.Dialects.File_RECEIVER_ANNOTATION;
using Hr=ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
public partial class RECEIVER_ANNOTATION: ARObjectBase
{
/// <summary>
/// Each field is null until it is set through its property or by From, and __ToXml leaves null
/// fields out of the XML entirely.
/// </summary>
protected MULTILANGUAGE_LONG_NAME m_LABEL;		// LABEL
protected STRING m_ANNOTATION_ORIGIN;		// ANNOTATION-ORIGIN
protected DOCUMENTATION_BLOCK m_ANNOTATION_TEXT;		// ANNOTATION-TEXT
protected BOOLEAN m_COMPUTED;		// COMPUTED
protected RECEIVER_ANNOTATIONDATA_ELEMENT_REF m_DATA_ELEMENT_REF;		// DATA-ELEMENT-REF
protected DATA_LIMIT_KIND_ENUM m_LIMIT_KIND;		// LIMIT-KIND
protected PROCESSING_KIND_ENUM m_PROCESSING_KIND;		// PROCESSING-KIND
protected MULTIDIMENSIONAL_TIME m_SIGNAL_AGE;		// SIGNAL-AGE

public MULTILANGUAGE_LONG_NAME LABEL
{
    get { return m_LABEL; }
    set { m_LABEL = value; }
}

public STRING ANNOTATION_ORIGIN
{
    get { return m_ANNOTATION_ORIGIN; }
    set { m_ANNOTATION_ORIGIN = value; }
}

public DOCUMENTATION_BLOCK ANNOTATION_TEXT
{
    get { return m_ANNOTATION_TEXT; }
    set { m_ANNOTATION_TEXT = value; }
}

public BOOLEAN COMPUTED
{
    get { return m_COMPUTED; }
    set { m_COMPUTED = value; }
}

public RECEIVER_ANNOTATIONDATA_ELEMENT_REF DATA_ELEMENT_REF
{
    get { return m_DATA_ELEMENT_REF; }
    set { m_DATA_ELEMENT_REF = value; }
}

public DATA_LIMIT_KIND_ENUM LIMIT_KIND
{
    get { return m_LIMIT_KIND; }
    set { m_LIMIT_KIND = value; }
}

public PROCESSING_KIND_ENUM PROCESSING_KIND
{
    get { return m_PROCESSING_KIND; }
    set { m_PROCESSING_KIND = value; }
}

public MULTIDIMENSIONAL_TIME SIGNAL_AGE
{
    get { return m_SIGNAL_AGE; }
    set { m_SIGNAL_AGE = value; }
}

/// <summary>
/// Writes the element followed by a CRLF; __ToXml alone writes the same element without that
/// trailing line break.
/// </summary>
public override void ToXml(Hr.XmlStreamWriter sbXml, string sTag, string sType)
{
CodingCounter.Cnt();
 __ToXml(sbXml, sTag, sType);
 sbXml.WriteCorr('\r', '\n');
}

internal void __ToXml(Hr.XmlStreamWriter sbXml, string sTag, string sType)
{
 // ixS, ixT and ixC only feed the size estimate below; ixC comes to 15.
 const int ixS = 5;
 const int ixT = ixS + 5;
 const int ixC = ixT + 5;
 // Example: sTag "RECEIVER-ANNOTATION" (19 characters) with a 4-character S and no T gives 15 + 19
 // + 19 + 12 + 4 * 8 = 97.
 int nLength = ixC + sTag.Length + 19 + 12;
 if (m_S != null) nLength += m_S.Length * 8;
 if (m_T != null) nLength += m_T.Length * 8;
 // The estimate has no term for the child elements written further down, only for this element's
 // own tag and attributes.
 sbXml.EnsureCapacity((uint)nLength);

 sbXml.WriteCorr('<');
 sbXml.WriteCorr(sTag);
 // The xsi:type attribute is added only when the caller's declared type name differs, so the
 // concrete type is recorded; when sType matches, the tag stands alone.
 if (sType != "RECEIVER-ANNOTATION") sbXml.WriteCorr(" xsi:type=\"RECEIVER-ANNOTATION\"");
 // S and T are written only when non-null; an empty but non-null value still produces the
 // attribute with an empty value.
 if (m_S != null)
 {
  sbXml.WriteCorr(" S=\"");
  sbXml.WriteEscaped(m_S);
  sbXml.WriteCorr('"');
 }
 if (m_T != null)
 {
  sbXml.WriteCorr(" T=\"");
  sbXml.WriteEscaped(m_T);
  sbXml.WriteCorr('"');
 }
 // The start tag ends with a line break, so the first child starts on its own line.
 sbXml.WriteCorr('>', '\r', '\n');

 // Children are written in the order From expects them; From tries each tag only once in sequence,
 // so changing this order alone would make the output unreadable by From.
 if (m_LABEL != null) m_LABEL.ToXml(sbXml, "LABEL", "MULTILANGUAGE-LONG-NAME");
 if (m_ANNOTATION_ORIGIN != null) m_ANNOTATION_ORIGIN.ToXml(sbXml, "ANNOTATION-ORIGIN", "STRING");
 if (m_ANNOTATION_TEXT != null) m_ANNOTATION_TEXT.ToXml(sbXml, "ANNOTATION-TEXT", "DOCUMENTATION-BLOCK");
 if (m_COMPUTED != null) m_COMPUTED.ToXml(sbXml, "COMPUTED", "BOOLEAN");
 if (m_DATA_ELEMENT_REF != null) m_DATA_ELEMENT_REF.ToXml(sbXml, "DATA-ELEMENT-REF", "RECEIVER-ANNOTATIONDATA-ELEMENT-REF");
 if (m_LIMIT_KIND != null) m_LIMIT_KIND.ToXml(sbXml, "LIMIT-KIND", "DATA-LIMIT-KIND-ENUM");
 if (m_PROCESSING_KIND != null) m_PROCESSING_KIND.ToXml(sbXml, "PROCESSING-KIND", "PROCESSING-KIND-ENUM");
 if (m_SIGNAL_AGE != null) m_SIGNAL_AGE.ToXml(sbXml, "SIGNAL-AGE", "MULTIDIMENSIONAL-TIME");
 // The end tag repeats sTag, so the element name is the caller's choice rather than fixed to
 // RECEIVER-ANNOTATION.
 sbXml.WriteEndTag(sTag);
}



/// <summary>
/// Parses a whole XML string whose root is a RECEIVER-ANNOTATION element and returns the object
/// built from it.
/// </summary>
public static RECEIVER_ANNOTATION FromXml(string sXml) 
{
CodingCounter.Cnt();
 // The using block disposes the scanner even if From throws; the end-tag flag From reports is not
 // used here.
 using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RECEIVER-ANNOTATION", false))
 {
  bool bScanEndTag;
  return From(s, out bScanEndTag);
 }
}

/// <summary>
/// Parses one element whose tag name has already been consumed and leaves the scanner after its
/// last recognised child. bScanEndTag tells the caller whether the element has content whose end
/// tag the caller must still check, as this method does after each child's From.
/// </summary>
internal static unsafe RECEIVER_ANNOTATION From(global::Native.XmlStreamScanner s, out bool bScanEndTag) 
{
 RECEIVER_ANNOTATION _ = new RECEIVER_ANNOTATION();
 // Reads attributes one at a time until the start tag closes; bS and bT record which of S and T
 // have been seen, so a repeat throws ATTRIBUTE_ALREADY_SET.
 for(bool bS=false, bT=false; ; )
 {
  s.SkipWhiteSpace();
  s.EnsureCapacity(2);
  // sScanning names the attribute currently being tested and is reset to null once the loop ends.
  s.sScanning = "S";
  // Two UTF-16 characters are read as one 32-bit value and compared against a single constant;
  // positions count characters, hence the multiplication by 2 for a byte offset.
  if (*(uint*)((byte*)s.pXml + s.nCurrentPos * 2) == 3997779u)
  {
   // Skips the two matched characters; ScanString then reads the value that follows.
   s.nCurrentPos += 2;
   if (bS)  throw new Hr.XmlScanException(Hr.Error.ATTRIBUTE_ALREADY_SET, "S", s.sParentTags);
   _.m_S = s.ScanString();
   bS = true;
  }
  else
  {
   s.sScanning = "T";
   if (*(uint*)((byte*)s.pXml + s.nCurrentPos * 2) == 3997780u)
   {
    s.nCurrentPos += 2;
    if (bT)  throw new Hr.XmlScanException(Hr.Error.ATTRIBUTE_ALREADY_SET, "T", s.sParentTags);
    _.m_T = s.ScanString();
    bT = true;
   }
   else
   {
    // && binds tighter than ||, so the loop ends on '>' or on '/' directly followed by '>';
    // anything else is treated as an unrecognised attribute and skipped.
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>' || *(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '/' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos+1) * 2) == '>') break;
    s.SkipUnknownAttribute();
   }
  }
 }
 s.sScanning = null;

 // A plain '>' means the element has content, so child parsing runs; after '/' the outcome comes
 // from isNextXmlEndTag instead.
 bScanEndTag = true;
 if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
 else bScanEndTag = s.isNextXmlEndTag();

 if (bScanEndTag)
 {
  s.SkipWhiteSpace();
  // Each child name is pushed on aParentTags before its check and popped after it whether or not
  // it matched, so the stack returns to its former depth after every child.
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "LABEL";
  // Capacity is requested before the start-tag check reads several characters from the current
  // position onward.
  s.EnsureCapacity(7);
  // Matches the start tag by subtracting expected packed character values from 64-bit and 16-bit
  // reads and OR-ing the differences; the result is zero only when every chunk matches. The
  // single-character test at offset 4 rejects early before the wider reads, and CheckMinusBytes
  // must also pass.
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'E' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x004500420041004CL | *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x4C) == 0 && s.CheckMinusBytes(6))
  {
   // Advances past '<' and the five-character name, so the child's From starts at its attributes.
   s.nCurrentPos += 6;
   bool bSet;
   _.m_LABEL = MULTILANGUAGE_LONG_NAME.From(s, out bSet);
   // When the child reports content, its end tag must follow; the check reads '</' plus the name
   // in chunks, and a mismatch raises ExceptionEndTag naming LABEL.
   if (bSet)
   {
    s.EnsureCapacity(8);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x004500420041004CL | *(ushort*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x4C) != 0) s.ExceptionEndTag("LABEL");
    // Steps over '</' and the name, seven characters; a '>' right after is consumed directly,
    // anything else goes to SkipXmlEndTag.
    s.nCurrentPos += 7;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  // The same match, parse and end-tag steps repeat for each child below, with offsets sized to the
  // tag name: 18 characters for "<ANNOTATION-ORIGIN", then 19 for its end tag.
  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "ANNOTATION-ORIGIN";
  s.EnsureCapacity(19);
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'O' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0049005400410054L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 9) * 2) - 0x004F002D004E004FL | *(long*)((byte*)s.pXml + (s.nCurrentPos + 13) * 2) - 0x0049004700490052L | *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 17) * 2) - 0x4E) == 0 && s.CheckMinusBytes(18))
  {
   s.nCurrentPos += 18;
   bool bSet;
   _.m_ANNOTATION_ORIGIN = STRING.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(20);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0049005400410054L | *(long*)((byte*)s.pXml + (s.nCurrentPos+10) * 2) - 0x004F002D004E004FL | *(long*)((byte*)s.pXml + (s.nCurrentPos+14) * 2) - 0x0049004700490052L | *(ushort*)((byte*)s.pXml + (s.nCurrentPos+18) * 2) - 0x4E) != 0) s.ExceptionEndTag("ANNOTATION-ORIGIN");
    s.nCurrentPos += 19;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "ANNOTATION-TEXT";
  s.EnsureCapacity(17);
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'O' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0049005400410054L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 9) * 2) - 0x0054002D004E004FL | *(uint*)((byte*)s.pXml + (s.nCurrentPos + 13) * 2) - 0x580045 | *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 15) * 2) - 0x54) == 0 && s.CheckMinusBytes(16))
  {
   s.nCurrentPos += 16;
   bool bSet;
   _.m_ANNOTATION_TEXT = DOCUMENTATION_BLOCK.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(18);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x004F004E004E0041L | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0049005400410054L | *(long*)((byte*)s.pXml + (s.nCurrentPos+10) * 2) - 0x0054002D004E004FL | *(uint*)((byte*)s.pXml + (s.nCurrentPos+14) * 2) - 0x580045 | *(ushort*)((byte*)s.pXml + (s.nCurrentPos+16) * 2) - 0x54) != 0) s.ExceptionEndTag("ANNOTATION-TEXT");
    s.nCurrentPos += 17;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "COMPUTED";
  s.EnsureCapacity(10);
  // Children are optional: if this start tag does not match, m_COMPUTED stays null and the next
  // expected child is tried at the same position.
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'P' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x0050004D004F0043L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0044004500540055L) == 0 && s.CheckMinusBytes(9))
  {
   s.nCurrentPos += 9;
   bool bSet;
   _.m_COMPUTED = BOOLEAN.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(11);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x0050004D004F0043L | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0044004500540055L) != 0) s.ExceptionEndTag("COMPUTED");
    s.nCurrentPos += 10;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "DATA-ELEMENT-REF";
  s.EnsureCapacity(18);
  // Each child is tried exactly once, in this order, so a child placed after a sibling that should
  // follow it is never reached by its own check.
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'A' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x0041005400410044L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0045004C0045002DL | *(long*)((byte*)s.pXml + (s.nCurrentPos + 9) * 2) - 0x0054004E0045004DL | *(long*)((byte*)s.pXml + (s.nCurrentPos + 13) * 2) - 0x004600450052002DL) == 0 && s.CheckMinusBytes(17))
  {
   s.nCurrentPos += 17;
   bool bSet;
   _.m_DATA_ELEMENT_REF = RECEIVER_ANNOTATIONDATA_ELEMENT_REF.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(19);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x0041005400410044L | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0045004C0045002DL | *(long*)((byte*)s.pXml + (s.nCurrentPos+10) * 2) - 0x0054004E0045004DL | *(long*)((byte*)s.pXml + (s.nCurrentPos+14) * 2) - 0x004600450052002DL) != 0) s.ExceptionEndTag("DATA-ELEMENT-REF");
    s.nCurrentPos += 18;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "LIMIT-KIND";
  s.EnsureCapacity(12);
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'I' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x0049004D0049004CL | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0049004B002D0054L | *(uint*)((byte*)s.pXml + (s.nCurrentPos + 9) * 2) - 0x44004E) == 0 && s.CheckMinusBytes(11))
  {
   s.nCurrentPos += 11;
   bool bSet;
   _.m_LIMIT_KIND = DATA_LIMIT_KIND_ENUM.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(13);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x0049004D0049004CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0049004B002D0054L | *(uint*)((byte*)s.pXml + (s.nCurrentPos+10) * 2) - 0x44004E) != 0) s.ExceptionEndTag("LIMIT-KIND");
    s.nCurrentPos += 12;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "PROCESSING-KIND";
  s.EnsureCapacity(17);
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'C' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x0043004F00520050L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0049005300530045L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 9) * 2) - 0x004B002D0047004EL | *(uint*)((byte*)s.pXml + (s.nCurrentPos + 13) * 2) - 0x4E0049 | *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 15) * 2) - 0x44) == 0 && s.CheckMinusBytes(16))
  {
   s.nCurrentPos += 16;
   bool bSet;
   _.m_PROCESSING_KIND = PROCESSING_KIND_ENUM.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(18);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x0043004F00520050L | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0049005300530045L | *(long*)((byte*)s.pXml + (s.nCurrentPos+10) * 2) - 0x004B002D0047004EL | *(uint*)((byte*)s.pXml + (s.nCurrentPos+14) * 2) - 0x4E0049 | *(ushort*)((byte*)s.pXml + (s.nCurrentPos+16) * 2) - 0x44) != 0) s.ExceptionEndTag("PROCESSING-KIND");
    s.nCurrentPos += 17;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  s.SkipWhiteSpace();
  s.nParentTags++;
  s.aParentTags[s.nParentTags] = "SIGNAL-AGE";
  s.EnsureCapacity(12);
  if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '<' && *(ushort*)((byte*)s.pXml + (s.nCurrentPos + 4) * 2) == 'N' && (*(long*)((byte*)s.pXml + (s.nCurrentPos + 1) * 2) - 0x004E004700490053L | *(long*)((byte*)s.pXml + (s.nCurrentPos + 5) * 2) - 0x0041002D004C0041L | *(uint*)((byte*)s.pXml + (s.nCurrentPos + 9) * 2) - 0x450047) == 0 && s.CheckMinusBytes(11))
  {
   s.nCurrentPos += 11;
   bool bSet;
   _.m_SIGNAL_AGE = MULTIDIMENSIONAL_TIME.From(s, out bSet);
   if (bSet)
   {
    s.EnsureCapacity(13);
    if (((long)*(uint*)((byte*)s.pXml + s.nCurrentPos*2) - 0x2F003CL | *(long*)((byte*)s.pXml + (s.nCurrentPos+2) * 2) - 0x004E004700490053L | *(long*)((byte*)s.pXml + (s.nCurrentPos+6) * 2) - 0x0041002D004C0041L | *(uint*)((byte*)s.pXml + (s.nCurrentPos+10) * 2) - 0x450047) != 0) s.ExceptionEndTag("SIGNAL-AGE");
    s.nCurrentPos += 12;
    if (*(ushort*)((byte*)s.pXml + s.nCurrentPos * 2) == '>') s.nCurrentPos++;
    else s.SkipXmlEndTag();
   }
  }
  s.nParentTags--;

  // Whitespace after the last child is skipped, leaving the element's end tag for the caller.
  s.SkipWhiteSpace();
 }
 else s.SkipWhiteSpace();

 // The object is returned even when no child matched; every unmatched child stays null.
 return _;
}
} // RECEIVER_ANNOTATION
} // ValreRex.ASLL
