/*
 * Holds the settings of one GLOBAL-TIME-CAN-MASTER element as nullable child objects and converts
 * it to and from XML text. ToXml0 writes the S, T and UUID attributes and then each non-null child
 * in a fixed order. FromXml reads those attributes in any order and then expects the children in
 * that same order, so the write sequence and the read sequence must be changed together. Parsing
 * works directly on the scanner's UTF-16 buffer, matching tag names by comparing several
 * characters at once as integers. It moves the scanner's shared CapturePos cursor and its
 * TagStack/TagIndex stack, which each child's own FromXml also advances, and an absent child stays
 * null on read and is skipped on write.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_GLOBAL_TIME_CAN_MASTER;
using System;
using ValreRex.ASLL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
 public partial class GLOBAL_TIME_CAN_MASTER : ARIdentifiable
 {
  /// <summary>
  /// Each property here only reads or writes its protected field, with no check or copy. Null means
  /// the element is absent: ToXml0 omits it, and FromXml leaves it null when the tag is not found
  /// at its place.
  /// </summary>
  public GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
  {
   get
   {
    return m_SHORT_NAME_FRAGMENTS;
   }
   set
   {
    m_SHORT_NAME_FRAGMENTS = value;
   }
  }

  /// <summary>
  /// FromXml assigns these protected fields directly through the new instance rather than going
  /// through the properties.
  /// </summary>
  protected GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

  public GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF COMMUNICATION_CONNECTOR_REF
  {
   get
   {
    return m_COMMUNICATION_CONNECTOR_REF;
   }
   set
   {
    m_COMMUNICATION_CONNECTOR_REF = value;
   }
  }

  protected GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF m_COMMUNICATION_CONNECTOR_REF;

  /// <summary>
  /// IMMEDIATE_RESUME_TIME, SYNC_PERIOD, FOLLOW_UP_OFFSET and SYNC_CONFIRMATION_TIMEOUT share the
  /// TIME_VALUE type. All four are written with the type name TIME-VALUE and read with
  /// TIME_VALUE.FromXml, so only their tag names tell them apart in the XML.
  /// </summary>
  public TIME_VALUE IMMEDIATE_RESUME_TIME
  {
   get
   {
    return m_IMMEDIATE_RESUME_TIME;
   }
   set
   {
    m_IMMEDIATE_RESUME_TIME = value;
   }
  }

  protected TIME_VALUE m_IMMEDIATE_RESUME_TIME;

  public BOOLEAN IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER
  {
   get
   {
    return m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER;
   }
   set
   {
    m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = value;
   }
  }

  protected BOOLEAN m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER;

  public TIME_VALUE SYNC_PERIOD
  {
   get
   {
    return m_SYNC_PERIOD;
   }
   set
   {
    m_SYNC_PERIOD = value;
   }
  }

  protected TIME_VALUE m_SYNC_PERIOD;

  public VARIATION_POINT VARIATION_POINT
  {
   get
   {
    return m_VARIATION_POINT;
   }
   set
   {
    m_VARIATION_POINT = value;
   }
  }

  protected VARIATION_POINT m_VARIATION_POINT;

  public GLOBAL_TIME_CRC_SUPPORT_ENUM CRC_SECURED
  {
   get
   {
    return m_CRC_SECURED;
   }
   set
   {
    m_CRC_SECURED = value;
   }
  }

  protected GLOBAL_TIME_CRC_SUPPORT_ENUM m_CRC_SECURED;

  public TIME_VALUE FOLLOW_UP_OFFSET
  {
   get
   {
    return m_FOLLOW_UP_OFFSET;
   }
   set
   {
    m_FOLLOW_UP_OFFSET = value;
   }
  }

  protected TIME_VALUE m_FOLLOW_UP_OFFSET;

  public TIME_VALUE SYNC_CONFIRMATION_TIMEOUT
  {
   get
   {
    return m_SYNC_CONFIRMATION_TIMEOUT;
   }
   set
   {
    m_SYNC_CONFIRMATION_TIMEOUT = value;
   }
  }

  protected TIME_VALUE m_SYNC_CONFIRMATION_TIMEOUT;

  /// <summary>
  /// Writes the same markup as ToXml0 and then appends one more CRLF after it.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
   ToXml0(sbXml, sTag, sType);
   sbXml.Append("\r\n");
  }

  /// <summary>
  /// Writes the start tag with its attributes, each non-null child element and the closing tag
  /// named sTag. sType is the type name the caller expects at this position, and it only decides
  /// whether an xsi:type attribute is written.
  /// </summary>
  internal void ToXml0(XmlStreamWriter sbXml, string sTag, string sType)
  {
   // Capacity estimate made before appending: fixed amounts, plus the tag length, plus eight per
   // character of each present attribute value. For sTag "GLOBAL-TIME-CAN-MASTER" (22 characters)
   // and no attributes: 5 + 22 + 5 + 5 + 8 + 22 + 12 = 79.
   int nLen = 5 + sTag.Length
    + 5 + (null != m_S ? m_S.Length * 8 : 0)
    + 5 + (null != m_T ? m_T.Length * 8 : 0)
    + 8 + (null != m_UUID ? m_UUID.Length * 8 : 0)
    + 22 + 12;
   // Reserves the estimate once, before the many Append calls that follow.
   sbXml.EnsureCapacity((uint)nLen);
   sbXml.Append('<');
   sbXml.Append(sTag);
   // Both operands are strings, so != compares their values. When sType is anything other than
   // GLOBAL-TIME-CAN-MASTER, the element's actual type is stated through xsi:type; when it
   // matches, the attribute is left out.
   if ("GLOBAL-TIME-CAN-MASTER" != sType)
   {
    sbXml.Append(" xsi:type=\"GLOBAL-TIME-CAN-MASTER\"");
   }
   // Attribute values go through AppendEscaped, while the literal text around them is appended as
   // is. A null attribute is left out entirely, but an empty string still writes the attribute
   // with an empty value.
   if (null != m_S)
   {
    sbXml.Append(" S=\"");
    sbXml.AppendEscaped(m_S);
    sbXml.Append('"');
   }
   if (null != m_T)
   {
    sbXml.Append(" T=\"");
    sbXml.AppendEscaped(m_T);
    sbXml.Append('"');
   }
   if (null != m_UUID)
   {
    sbXml.Append(" UUID=\"");
    sbXml.AppendEscaped(m_UUID);
    sbXml.Append('"');
   }
   // The start tag is always ended with '>' and a line break here, never with '/>', even when no
   // child follows.
   sbXml.Append(">\r\n");
   // Children are written in the same order that FromXml tests for them. If these blocks are
   // reordered, FromXml will not read the elements that then come out of its expected order.
   if (null != m_SHORT_NAME)
   {
    m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
   }
   if (null != m_SHORT_NAME_FRAGMENTS)
   {
    // SHORT_NAME_FRAGMENTS and ANNOTATIONS are written with a tag name only, because their ToXml
    // takes no type name.
    m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
   }
   if (null != m_LONG_NAME)
   {
    m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
   }
   if (null != m_DESC)
   {
    m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
   }
   if (null != m_CATEGORY)
   {
    m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
   }
   if (null != m_ADMIN_DATA)
   {
    m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
   }
   if (null != m_INTRODUCTION)
   {
    m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
   }
   if (null != m_ANNOTATIONS)
   {
    m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
   }
   if (null != m_COMMUNICATION_CONNECTOR_REF)
   {
    // The type name passed for the connector reference joins this element's name with the child's
    // name, in the same way the class GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF is named.
    m_COMMUNICATION_CONNECTOR_REF.ToXml(sbXml, "COMMUNICATION-CONNECTOR-REF", "GLOBAL-TIME-CAN-MASTERCOMMUNICATION-CONNECTOR-REF");
   }
   if (null != m_IMMEDIATE_RESUME_TIME)
   {
    m_IMMEDIATE_RESUME_TIME.ToXml(sbXml, "IMMEDIATE-RESUME-TIME", "TIME-VALUE");
   }
   if (null != m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER)
   {
    m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER.ToXml(sbXml, "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER", "BOOLEAN");
   }
   if (null != m_SYNC_PERIOD)
   {
    m_SYNC_PERIOD.ToXml(sbXml, "SYNC-PERIOD", "TIME-VALUE");
   }
   if (null != m_VARIATION_POINT)
   {
    m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
   }
   if (null != m_CRC_SECURED)
   {
    m_CRC_SECURED.ToXml(sbXml, "CRC-SECURED", "GLOBAL-TIME-CRC-SUPPORT-ENUM");
   }
   if (null != m_FOLLOW_UP_OFFSET)
   {
    m_FOLLOW_UP_OFFSET.ToXml(sbXml, "FOLLOW-UP-OFFSET", "TIME-VALUE");
   }
   if (null != m_SYNC_CONFIRMATION_TIMEOUT)
   {
    m_SYNC_CONFIRMATION_TIMEOUT.ToXml(sbXml, "SYNC-CONFIRMATION-TIMEOUT", "TIME-VALUE");
   }
   // CloseTag gets the same sTag that the start tag used, so the pair matches even when the caller
   // writes this object under another tag name.
   sbXml.CloseTag(sTag);
  }

  /// <summary>
  /// Parses a complete string whose root is expected to be GLOBAL-TIME-CAN-MASTER. The using block
  /// disposes the scanner when parsing ends, including when it throws. The end-tag flag returned by
  /// the inner call is not used here.
  /// </summary>
  public static GLOBAL_TIME_CAN_MASTER FromXml(string sXml)
  {
   using (XmlScanner p = new XmlScanner(sXml, "GLOBAL-TIME-CAN-MASTER", false))
   {
    bool bScanEndTag;
    return FromXml(p, out bScanEndTag);
   }
  }

  /// <summary>
  /// Reads attributes and children, starting with the scanner just after the element name, the same
  /// place this method leaves its own children. bScanEndTag is true when the child section was
  /// scanned, which tells the caller it still has to match this element's closing tag. That is the
  /// same contract this method applies to each child through bRef.
  /// </summary>
  internal static unsafe GLOBAL_TIME_CAN_MASTER FromXml(XmlScanner s, out bool bScanEndTag)
  {
   GLOBAL_TIME_CAN_MASTER my = new GLOBAL_TIME_CAN_MASTER();
   // Records which attributes have already been seen, so a repeated S, T or UUID throws
   // DuplicateAttribute instead of overwriting the first value.
   bool bAttrS = false;
   bool bAttrT = false;
   bool bAttrUUID = false;

   // Each pass reads one attribute or skips one unknown attribute. The loop ends only on '>' or
   // '/>', so attributes may come in any order.
   for (;;)
   {
    s.MoveToNextTag();
    // Five characters are requested because the widest test in this loop reads characters 0 to 4
    // ('UUID='). Each uint read covers two UTF-16 characters and each long read covers four.
    s.EnsureCapacity(5);
    // CurrentAttribute holds the name being tested before each comparison, and it is cleared once
    // the loop ends.
    s.CurrentAttribute = "S";
    // The uint holds two UTF-16 characters in little-endian order, so one comparison matches 'S'
    // followed directly by '='. If a space comes before '=', none of the tests match and the
    // attribute falls through to SkipUnknownAttribute.
    if (*(uint*) (s.Buffer + s.CapturePos) == 0x003D0053u /* S= */)
    {
     // Moves past 'S=' so that ReadAttributeString starts at the value.
     s.CapturePos += 2;
     if (bAttrS)
     {
      // The exception carries the attribute name and the scanner's file name, and the value
      // already stored is not replaced.
      throw new XmlScanException(Error.DuplicateAttribute, "S", s.Filename);
     }
     my.m_S = s.ReadAttributeString();
     bAttrS = true;
    }
    else
    {
     s.CurrentAttribute = "T";
     if (*(uint*) (s.Buffer + s.CapturePos) == 0x003D0054u /* T= */)
     {
      s.CapturePos += 2;
      if (bAttrT)
      {
       throw new XmlScanException(Error.DuplicateAttribute, "T", s.Filename);
      }
      my.m_T = s.ReadAttributeString();
      bAttrT = true;
     }
     else
     {
      s.CurrentAttribute = "UUID";
      // The single-character test for 'U' rejects most names before the four-character long
      // compare is done. The third test requires '=' directly after 'UUID', so a longer name such
      // as UUIDX is not taken for UUID.
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x55 /* U */
       && *(long*) (s.Buffer + s.CapturePos) - 0x0044004900550055L == 0 /* UUID */
       && *(ushort*) (s.Buffer + s.CapturePos + 4) == 0x3d /* = */)
      {
       // Moves past the four name characters and the '='.
       s.CapturePos += 5;
       if (bAttrUUID)
       {
        throw new XmlScanException(Error.DuplicateAttribute, "UUID", s.Filename);
       }
       my.m_UUID = s.ReadAttributeString();
       bAttrUUID = true;
      }
      else if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */
       || *(ushort*) (s.Buffer + s.CapturePos) == 0x2f /* / */
        && *(ushort*) (s.Buffer + s.CapturePos + 1) == 0x3e /* > */)
      {
       // Reached on '>' or on '/>'. Because && binds tighter than ||, a '/' only counts when '>'
       // follows it. The cursor still points at that first character.
       break;
      }
      else
      {
       // Any other attribute, xsi:type and namespace declarations included, is passed over without
       // being stored.
       s.SkipUnknownAttribute();
      }
     }
    }
   }

   // Attribute scanning is done. bScanEndTag starts as true, which is the result for the '>' case.
   s.CurrentAttribute = null;
   bScanEndTag = true;

   // For '>' only that character is consumed, and children follow. Otherwise the cursor is on
   // '/>', CheckEndTag decides the flag, and when it returns false the child section is skipped
   // and only the attributes are kept.
   if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
   {
    ++s.CapturePos;
   }
   else
   {
    bScanEndTag = s.CheckEndTag();
   }

   // Each child is tried once, in the order ToXml0 writes them. Every block pushes its tag name
   // onto TagStack before its test and pops it afterwards, so the stack depth is the same after
   // each block whether or not the child was present.
   if (bScanEndTag)
   {
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "SHORT-NAME";
    // SHORT-NAME has 10 letters. The open test reads '<' plus those 10 letters, 11 characters, and
    // EnsureCapacity asks for 12.
    s.EnsureCapacity(12);
    // The cheap tests come first: '<' and then the name's second letter at offset 2 ('H'). After
    // those, longs starting at offset 1 compare the name four characters at a time, and the final
    // uint covers 'ME' at offsets 9 and 10.
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x48 /* H */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0052004F00480053L == 0 /* SHOR */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0041004E002D0054L == 0 /* T-NA */
     && *(uint*) (s.Buffer + s.CapturePos + 9) - 0x0045004Du == 0 /* ME */
     && s.EnsureMinBuffer(11))
    {
     // Moves past '<' and the 10 name letters, so IDENTIFIER.FromXml starts inside the child's
     // start tag, where that child's own attributes would be.
     s.CapturePos += 11;
     bool bRef;
     my.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bRef);
     // bRef true means the child read its content and left its closing tag for this method to
     // check. Here that is '</' at offsets 0 and 1, the name from offset 2 (12 characters in all)
     // and then '>' at offset 12, hence EnsureCapacity(13).
     if (bRef)
     {
      s.EnsureCapacity(13);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0052004F00480053L != 0 /* SHOR */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0041004E002D0054L != 0 /* T-NA */
       || *(uint*) (s.Buffer + s.CapturePos + 10) - 0x0045004Du != 0 /* ME */)
      {
       s.ScanEndTagFailed("SHORT-NAME");
      }
      s.CapturePos += 12;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       // Anything other than '>' right after the closing name, such as a space, goes to
       // ExpectedEndTag.
       s.ExpectedEndTag();
      }
     }
    }
    else
    {
     // SHORT-NAME is the only child whose absence throws. Every later child is optional and leaves
     // its field null when its tag is not found.
     throw new XmlScanException(Error.ExpectedTag, "SHORT-NAME", s.Filename);
    }
    // Pops SHORT-NAME. This line is reached only after a successful read, because the else branch
    // throws.
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "SHORT-NAME-FRAGMENTS";
    // SHORT-NAME-FRAGMENTS has 20 letters: five longs from offset 1 cover them. The open test
    // moves 21 characters and the close test 22 before the '>'.
    s.EnsureCapacity(22);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x48 /* H */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0052004F00480053L == 0 /* SHOR */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0041004E002D0054L == 0 /* T-NA */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x0046002D0045004DL == 0 /* ME-F */
     && *(long*) (s.Buffer + s.CapturePos + 13) - 0x004D004700410052L == 0 /* RAGM */
     && *(long*) (s.Buffer + s.CapturePos + 17) - 0x00530054004E0045L == 0 /* ENTS */
     && s.EnsureMinBuffer(21))
    {
     s.CapturePos += 21;
     bool bRef;
     my.m_SHORT_NAME_FRAGMENTS = GLOBAL_TIME_CAN_MASTERSHORT_NAME_FRAGMENTS.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(23);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0052004F00480053L != 0 /* SHOR */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0041004E002D0054L != 0 /* T-NA */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x0046002D0045004DL != 0 /* ME-F */
       || *(long*) (s.Buffer + s.CapturePos + 14) - 0x004D004700410052L != 0 /* RAGM */
       || *(long*) (s.Buffer + s.CapturePos + 18) - 0x00530054004E0045L != 0 /* ENTS */)
      {
       s.ScanEndTagFailed("SHORT-NAME-FRAGMENTS");
      }
      s.CapturePos += 22;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    // The name is popped whether or not the child matched. On a mismatch this block does not move
    // CapturePos, so the next block tests the same tag.
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "LONG-NAME";
    // LONG-NAME has 9 letters. The open test ends with the single 'E' at offset 9 and moves 10;
    // the close test finds that 'E' at offset 10 and moves 11.
    s.EnsureCapacity(11);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x4f /* O */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0047004E004F004CL == 0 /* LONG */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x004D0041004E002DL == 0 /* -NAM */
     && *(ushort*) (s.Buffer + s.CapturePos + 9) == 0x45 /* E */
     && s.EnsureMinBuffer(10))
    {
     s.CapturePos += 10;
     bool bRef;
     my.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(12);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0047004E004F004CL != 0 /* LONG */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x004D0041004E002DL != 0 /* -NAM */
       || *(ushort*) (s.Buffer + s.CapturePos + 10) != 0x45 /* E */)
      {
       s.ScanEndTagFailed("LONG-NAME");
      }
      s.CapturePos += 11;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "DESC";
    // DESC is short enough that one long at offset 1 holds the whole name, so the open test is
    // just '<', 'E' and that long. The open step moves 5 and the close step moves 6.
    s.EnsureCapacity(6);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x45 /* E */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0043005300450044L == 0 /* DESC */
     && s.EnsureMinBuffer(5))
    {
     s.CapturePos += 5;
     bool bRef;
     my.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(7);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0043005300450044L != 0 /* DESC */)
      {
       s.ScanEndTagFailed("DESC");
      }
      s.CapturePos += 6;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "CATEGORY";
    // Two longs cover CATEGORY's 8 letters exactly, so the open step moves 9 and the close step
    // moves 10.
    s.EnsureCapacity(10);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x41 /* A */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0045005400410043L == 0 /* CATE */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x00590052004F0047L == 0 /* GORY */
     && s.EnsureMinBuffer(9))
    {
     s.CapturePos += 9;
     bool bRef;
     my.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(11);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0045005400410043L != 0 /* CATE */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x00590052004F0047L != 0 /* GORY */)
      {
       s.ScanEndTagFailed("CATEGORY");
      }
      s.CapturePos += 10;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "ADMIN-DATA";
    // ADMIN-DATA has 10 letters, covered by two longs and a uint; the open step moves 11 and the
    // close step moves 12.
    s.EnsureCapacity(12);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x44 /* D */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0049004D00440041L == 0 /* ADMI */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x00410044002D004EL == 0 /* N-DA */
     && *(uint*) (s.Buffer + s.CapturePos + 9) - 0x00410054u == 0 /* TA */
     && s.EnsureMinBuffer(11))
    {
     s.CapturePos += 11;
     bool bRef;
     my.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(13);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0049004D00440041L != 0 /* ADMI */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x00410044002D004EL != 0 /* N-DA */
       || *(uint*) (s.Buffer + s.CapturePos + 10) - 0x00410054u != 0 /* TA */)
      {
       s.ScanEndTagFailed("ADMIN-DATA");
      }
      s.CapturePos += 12;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "INTRODUCTION";
    // INTRODUCTION has 12 letters, covered by three longs; the open step moves 13 and the close
    // step moves 14. Its content is read as a DOCUMENTATION_BLOCK.
    s.EnsureCapacity(14);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x4e /* N */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x00520054004E0049L == 0 /* INTR */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x004300550044004FL == 0 /* ODUC */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x004E004F00490054L == 0 /* TION */
     && s.EnsureMinBuffer(13))
    {
     s.CapturePos += 13;
     bool bRef;
     my.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(15);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x00520054004E0049L != 0 /* INTR */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x004300550044004FL != 0 /* ODUC */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x004E004F00490054L != 0 /* TION */)
      {
       s.ScanEndTagFailed("INTRODUCTION");
      }
      s.CapturePos += 14;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "ANNOTATIONS";
    // ANNOTATIONS has 11 letters: two longs, a uint and a single 'S' at offset 11. The open step
    // moves 12 and the close step moves 13.
    s.EnsureCapacity(13);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x4e /* N */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x004F004E004E0041L == 0 /* ANNO */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0049005400410054L == 0 /* TATI */
     && *(uint*) (s.Buffer + s.CapturePos + 9) - 0x004E004Fu == 0 /* ON */
     && *(ushort*) (s.Buffer + s.CapturePos + 11) == 0x53 /* S */
     && s.EnsureMinBuffer(12))
    {
     s.CapturePos += 12;
     bool bRef;
     my.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(14);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x004F004E004E0041L != 0 /* ANNO */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0049005400410054L != 0 /* TATI */
       || *(uint*) (s.Buffer + s.CapturePos + 10) - 0x004E004Fu != 0 /* ON */
       || *(ushort*) (s.Buffer + s.CapturePos + 12) != 0x53 /* S */)
      {
       s.ScanEndTagFailed("ANNOTATIONS");
      }
      s.CapturePos += 13;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "COMMUNICATION-CONNECTOR-REF";
    // COMMUNICATION-CONNECTOR-REF has 27 letters: six longs, a uint and a single 'F'. The open
    // step moves 28 and the close step moves 29, so EnsureCapacity asks for 29 and then 30.
    s.EnsureCapacity(29);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x4f /* O */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x004D004D004F0043L == 0 /* COMM */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x00430049004E0055L == 0 /* UNIC */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x004F004900540041L == 0 /* ATIO */
     && *(long*) (s.Buffer + s.CapturePos + 13) - 0x004F0043002D004EL == 0 /* N-CO */
     && *(long*) (s.Buffer + s.CapturePos + 17) - 0x00430045004E004EL == 0 /* NNEC */
     && *(long*) (s.Buffer + s.CapturePos + 21) - 0x002D0052004F0054L == 0 /* TOR- */
     && *(uint*) (s.Buffer + s.CapturePos + 25) - 0x00450052u == 0 /* RE */
     && *(ushort*) (s.Buffer + s.CapturePos + 27) == 0x46 /* F */
     && s.EnsureMinBuffer(28))
    {
     s.CapturePos += 28;
     bool bRef;
     my.m_COMMUNICATION_CONNECTOR_REF = GLOBAL_TIME_CAN_MASTERCOMMUNICATION_CONNECTOR_REF.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(30);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x004D004D004F0043L != 0 /* COMM */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x00430049004E0055L != 0 /* UNIC */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x004F004900540041L != 0 /* ATIO */
       || *(long*) (s.Buffer + s.CapturePos + 14) - 0x004F0043002D004EL != 0 /* N-CO */
       || *(long*) (s.Buffer + s.CapturePos + 18) - 0x00430045004E004EL != 0 /* NNEC */
       || *(long*) (s.Buffer + s.CapturePos + 22) - 0x002D0052004F0054L != 0 /* TOR- */
       || *(uint*) (s.Buffer + s.CapturePos + 26) - 0x00450052u != 0 /* RE */
       || *(ushort*) (s.Buffer + s.CapturePos + 28) != 0x46 /* F */)
      {
       s.ScanEndTagFailed("COMMUNICATION-CONNECTOR-REF");
      }
      s.CapturePos += 29;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "IMMEDIATE-RESUME-TIME";
    // IMMEDIATE-RESUME-TIME has 21 letters, five longs and a single 'E'; the open step moves 22
    // and the close step moves 23.
    s.EnsureCapacity(23);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x4d /* M */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0045004D004D0049L == 0 /* IMME */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0054004100490044L == 0 /* DIAT */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x00450052002D0045L == 0 /* E-RE */
     && *(long*) (s.Buffer + s.CapturePos + 13) - 0x0045004D00550053L == 0 /* SUME */
     && *(long*) (s.Buffer + s.CapturePos + 17) - 0x004D00490054002DL == 0 /* -TIM */
     && *(ushort*) (s.Buffer + s.CapturePos + 21) == 0x45 /* E */
     && s.EnsureMinBuffer(22))
    {
     s.CapturePos += 22;
     bool bRef;
     my.m_IMMEDIATE_RESUME_TIME = TIME_VALUE.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(24);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0045004D004D0049L != 0 /* IMME */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0054004100490044L != 0 /* DIAT */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x00450052002D0045L != 0 /* E-RE */
       || *(long*) (s.Buffer + s.CapturePos + 14) - 0x0045004D00550053L != 0 /* SUME */
       || *(long*) (s.Buffer + s.CapturePos + 18) - 0x004D00490054002DL != 0 /* -TIM */
       || *(ushort*) (s.Buffer + s.CapturePos + 22) != 0x45 /* E */)
      {
       s.ScanEndTagFailed("IMMEDIATE-RESUME-TIME");
      }
      s.CapturePos += 23;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER";
    // IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER has 33 letters, eight longs and a single 'R'; the open
    // step moves 34 and the close step moves 35. The quick test at offset 2 is the 'S' in 'IS'.
    s.EnsureCapacity(35);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x53 /* S */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0053002D00530049L == 0 /* IS-S */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0045005400530059L == 0 /* YSTE */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x00490057002D004DL == 0 /* M-WI */
     && *(long*) (s.Buffer + s.CapturePos + 13) - 0x0047002D00450044L == 0 /* DE-G */
     && *(long*) (s.Buffer + s.CapturePos + 17) - 0x00410042004F004CL == 0 /* LOBA */
     && *(long*) (s.Buffer + s.CapturePos + 21) - 0x00490054002D004CL == 0 /* L-TI */
     && *(long*) (s.Buffer + s.CapturePos + 25) - 0x004D002D0045004DL == 0 /* ME-M */
     && *(long*) (s.Buffer + s.CapturePos + 29) - 0x0045005400530041L == 0 /* ASTE */
     && *(ushort*) (s.Buffer + s.CapturePos + 33) == 0x52 /* R */
     && s.EnsureMinBuffer(34))
    {
     s.CapturePos += 34;
     bool bRef;
     // The flag is read as a BOOLEAN object, so a missing element leaves null rather than false.
     my.m_IS_SYSTEM_WIDE_GLOBAL_TIME_MASTER = BOOLEAN.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(36);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0053002D00530049L != 0 /* IS-S */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0045005400530059L != 0 /* YSTE */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x00490057002D004DL != 0 /* M-WI */
       || *(long*) (s.Buffer + s.CapturePos + 14) - 0x0047002D00450044L != 0 /* DE-G */
       || *(long*) (s.Buffer + s.CapturePos + 18) - 0x00410042004F004CL != 0 /* LOBA */
       || *(long*) (s.Buffer + s.CapturePos + 22) - 0x00490054002D004CL != 0 /* L-TI */
       || *(long*) (s.Buffer + s.CapturePos + 26) - 0x004D002D0045004DL != 0 /* ME-M */
       || *(long*) (s.Buffer + s.CapturePos + 30) - 0x0045005400530041L != 0 /* ASTE */
       || *(ushort*) (s.Buffer + s.CapturePos + 34) != 0x52 /* R */)
      {
       s.ScanEndTagFailed("IS-SYSTEM-WIDE-GLOBAL-TIME-MASTER");
      }
      s.CapturePos += 35;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "SYNC-PERIOD";
    // SYNC-PERIOD has 11 letters, so the open step moves 12 and the close step moves 13. It shares
    // its first five characters with SYNC-CONFIRMATION-TIMEOUT, and the long at offset 5 ('-PER'
    // against '-CON') tells the two apart.
    s.EnsureCapacity(13);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x59 /* Y */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0043004E00590053L == 0 /* SYNC */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x005200450050002DL == 0 /* -PER */
     && *(uint*) (s.Buffer + s.CapturePos + 9) - 0x004F0049u == 0 /* IO */
     && *(ushort*) (s.Buffer + s.CapturePos + 11) == 0x44 /* D */
     && s.EnsureMinBuffer(12))
    {
     s.CapturePos += 12;
     bool bRef;
     my.m_SYNC_PERIOD = TIME_VALUE.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(14);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0043004E00590053L != 0 /* SYNC */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x005200450050002DL != 0 /* -PER */
       || *(uint*) (s.Buffer + s.CapturePos + 10) - 0x004F0049u != 0 /* IO */
       || *(ushort*) (s.Buffer + s.CapturePos + 12) != 0x44 /* D */)
      {
       s.ScanEndTagFailed("SYNC-PERIOD");
      }
      s.CapturePos += 13;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "VARIATION-POINT";
    // VARIATION-POINT has 15 letters, three longs, a uint and a single 'T'; the open step moves 16
    // and the close step moves 17.
    s.EnsureCapacity(17);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x41 /* A */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0049005200410056L == 0 /* VARI */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x004F004900540041L == 0 /* ATIO */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x004F0050002D004EL == 0 /* N-PO */
     && *(uint*) (s.Buffer + s.CapturePos + 13) - 0x004E0049u == 0 /* IN */
     && *(ushort*) (s.Buffer + s.CapturePos + 15) == 0x54 /* T */
     && s.EnsureMinBuffer(16))
    {
     s.CapturePos += 16;
     bool bRef;
     my.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(18);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0049005200410056L != 0 /* VARI */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x004F004900540041L != 0 /* ATIO */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x004F0050002D004EL != 0 /* N-PO */
       || *(uint*) (s.Buffer + s.CapturePos + 14) - 0x004E0049u != 0 /* IN */
       || *(ushort*) (s.Buffer + s.CapturePos + 16) != 0x54 /* T */)
      {
       s.ScanEndTagFailed("VARIATION-POINT");
      }
      s.CapturePos += 17;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "CRC-SECURED";
    // CRC-SECURED has 11 letters, so the open step moves 12 and the close step moves 13. Its
    // content is read as a GLOBAL_TIME_CRC_SUPPORT_ENUM.
    s.EnsureCapacity(13);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x52 /* R */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x002D004300520043L == 0 /* CRC- */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0055004300450053L == 0 /* SECU */
     && *(uint*) (s.Buffer + s.CapturePos + 9) - 0x00450052u == 0 /* RE */
     && *(ushort*) (s.Buffer + s.CapturePos + 11) == 0x44 /* D */
     && s.EnsureMinBuffer(12))
    {
     s.CapturePos += 12;
     bool bRef;
     my.m_CRC_SECURED = GLOBAL_TIME_CRC_SUPPORT_ENUM.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(14);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x002D004300520043L != 0 /* CRC- */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0055004300450053L != 0 /* SECU */
       || *(uint*) (s.Buffer + s.CapturePos + 10) - 0x00450052u != 0 /* RE */
       || *(ushort*) (s.Buffer + s.CapturePos + 12) != 0x44 /* D */)
      {
       s.ScanEndTagFailed("CRC-SECURED");
      }
      s.CapturePos += 13;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "FOLLOW-UP-OFFSET";
    // FOLLOW-UP-OFFSET has 16 letters, four longs exactly; the open step moves 17 and the close
    // step moves 18.
    s.EnsureCapacity(18);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x4f /* O */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x004C004C004F0046L == 0 /* FOLL */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x0055002D0057004FL == 0 /* OW-U */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x0046004F002D0050L == 0 /* P-OF */
     && *(long*) (s.Buffer + s.CapturePos + 13) - 0x0054004500530046L == 0 /* FSET */
     && s.EnsureMinBuffer(17))
    {
     s.CapturePos += 17;
     bool bRef;
     my.m_FOLLOW_UP_OFFSET = TIME_VALUE.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(19);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x004C004C004F0046L != 0 /* FOLL */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x0055002D0057004FL != 0 /* OW-U */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x0046004F002D0050L != 0 /* P-OF */
       || *(long*) (s.Buffer + s.CapturePos + 14) - 0x0054004500530046L != 0 /* FSET */)
      {
       s.ScanEndTagFailed("FOLLOW-UP-OFFSET");
      }
      s.CapturePos += 18;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    --s.TagIndex;
    s.MoveToNextTag();
    s.TagStack[++s.TagIndex] = "SYNC-CONFIRMATION-TIMEOUT";
    // SYNC-CONFIRMATION-TIMEOUT has 25 letters, six longs and a single 'T'; the open step moves 26
    // and the close step moves 27.
    s.EnsureCapacity(27);
    if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3c /* < */
     && *(ushort*) (s.Buffer + s.CapturePos + 2) == 0x59 /* Y */
     && *(long*) (s.Buffer + s.CapturePos + 1) - 0x0043004E00590053L == 0 /* SYNC */
     && *(long*) (s.Buffer + s.CapturePos + 5) - 0x004E004F0043002DL == 0 /* -CON */
     && *(long*) (s.Buffer + s.CapturePos + 9) - 0x004D005200490046L == 0 /* FIRM */
     && *(long*) (s.Buffer + s.CapturePos + 13) - 0x004F004900540041L == 0 /* ATIO */
     && *(long*) (s.Buffer + s.CapturePos + 17) - 0x00490054002D004EL == 0 /* N-TI */
     && *(long*) (s.Buffer + s.CapturePos + 21) - 0x0055004F0045004DL == 0 /* MEOU */
     && *(ushort*) (s.Buffer + s.CapturePos + 25) == 0x54 /* T */
     && s.EnsureMinBuffer(26))
    {
     s.CapturePos += 26;
     bool bRef;
     my.m_SYNC_CONFIRMATION_TIMEOUT = TIME_VALUE.FromXml(s, out bRef);
     if (bRef)
     {
      s.EnsureCapacity(28);
      if (
       *(uint*) (s.Buffer + s.CapturePos) - 0x002F003Cu != 0 /* </ */
       || *(long*) (s.Buffer + s.CapturePos + 2) - 0x0043004E00590053L != 0 /* SYNC */
       || *(long*) (s.Buffer + s.CapturePos + 6) - 0x004E004F0043002DL != 0 /* -CON */
       || *(long*) (s.Buffer + s.CapturePos + 10) - 0x004D005200490046L != 0 /* FIRM */
       || *(long*) (s.Buffer + s.CapturePos + 14) - 0x004F004900540041L != 0 /* ATIO */
       || *(long*) (s.Buffer + s.CapturePos + 18) - 0x00490054002D004EL != 0 /* N-TI */
       || *(long*) (s.Buffer + s.CapturePos + 22) - 0x0055004F0045004DL != 0 /* MEOU */
       || *(ushort*) (s.Buffer + s.CapturePos + 26) != 0x54 /* T */)
      {
       s.ScanEndTagFailed("SYNC-CONFIRMATION-TIMEOUT");
      }
      s.CapturePos += 27;
      if (*(ushort*) (s.Buffer + s.CapturePos) == 0x3e /* > */)
      {
       ++s.CapturePos;
      }
      else
      {
       s.ExpectedEndTag();
      }
     }
    }
    // Pops the last child name and moves on to the next tag for the caller.
    --s.TagIndex;
    s.MoveToNextTag();
   }
   else
   {
    // With no child section (CheckEndTag returned false), only the scanner is advanced. The
    // returned object then has only attribute fields set, and every child field, SHORT_NAME
    // included, stays null.
    s.MoveToNextTag();
   }
   // Returned on both paths; fields for children not found stay null, which ToXml0 treats as
   // absent.
   return my;
  }
 }
}
