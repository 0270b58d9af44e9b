/*
 * Converts one OBD-CONTROL-SERVICE-NEEDS XML element to and from an object that adds five optional
 * children to what it inherits from ARIdentifiable. ToXml writes the S, T and UUID attributes and
 * then each non-null child in a fixed order. FromXml and FindOBD_CONTROL_SERVICE_NEEDS read the
 * same layout back. They work by comparing raw UTF-16 characters at the reader's current position,
 * moving m_iPosition forward as each piece matches, and handing each child to its own Find method.
 * Children must appear in the same order the writer uses, and the reader's label stack names the
 * child being tried while it is parsed.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_OBD_CONTROL_SERVICE_NEEDS;
using System.Diagnostics.CodeAnalysis;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
/// <summary>
/// Each child element is held in a field that is null when the element is absent; nothing else is
/// stored beyond what ARIdentifiable holds.
/// </summary>
[SuppressMessage("Microsoft.Performance", "CA1823:AvoidUnusedPrivateFields")]
public class OBD_CONTROL_SERVICE_NEEDS : ARIdentifiable
{

/// <summary>
/// All five fields allow zero or one occurrence; the parser leaves a field null when its element is
/// missing, and ToXml_Inner skips null fields.
/// </summary>
protected OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS /* min:0 max:1 req:0.*/  m_SHORT_NAME_FRAGMENTS ;
protected OBD_CONTROL_SERVICE_NEEDSAUDIENCES  /* min:0 max:1 req:0.*/  m_AUDIENCES ;
protected DIAG_REQUIREMENT_ID_STRING  /* min:0 max:1 req:0.*/  m_DIAG_REQUIREMENT ;
protected POSITIVE_INTEGER  /* min:0 max:1 req:0.*/  m_SECURITY_ACCESS_LEVEL ;
protected POSITIVE_INTEGER  /* min:0 max:1 req:0.*/  m_TEST_ID ;

/// <summary>
/// The properties only pass values through with no checks, so assigning null drops that element
/// from the next ToXml output.
/// </summary>
public OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS  /* min:0 max:1 req:0.*/ SHORT_NAME_FRAGMENTS
{
get { return m_SHORT_NAME_FRAGMENTS ; }
set { m_SHORT_NAME_FRAGMENTS = value; }
}
public OBD_CONTROL_SERVICE_NEEDSAUDIENCES  /* min:0 max:1 req:0.*/ AUDIENCES
{
get { return m_AUDIENCES ; }
set { m_AUDIENCES = value; }
}
public DIAG_REQUIREMENT_ID_STRING  /* min:0 max:1 req:0.*/ DIAG_REQUIREMENT
{
get { return m_DIAG_REQUIREMENT ; }
set { m_DIAG_REQUIREMENT = value; }
}
public POSITIVE_INTEGER  /* min:0 max:1 req:0.*/ SECURITY_ACCESS_LEVEL
{
get { return m_SECURITY_ACCESS_LEVEL ; }
set { m_SECURITY_ACCESS_LEVEL = value; }
}
public POSITIVE_INTEGER  /* min:0 max:1 req:0.*/ TEST_ID
{
get { return m_TEST_ID ; }
set { m_TEST_ID = value; }
}


/// <summary>
/// RuntimeGuard.Check runs before any output is produced; the element is then written and followed
/// by a CR LF pair so the next sibling starts on a new line.
/// </summary>
public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
{
  RuntimeGuard.Check();
  ToXml_Inner(sbXml, sTag, sType);
  sbXml.Write('\r', '\n');
} // OBD_CONTROL_SERVICE_NEEDS.ToXml(,,)

internal void ToXml_Inner(XmlStreamWriter sbXml, string sTag, string sType)
{
  // The capacity estimate adds fixed overheads to the tag length and reserves eight units per
  // character of each non-null attribute value. Example: a 10-character tag with only a
  // 36-character UUID gives 5+10+5+0+5+0+8+288+25+12 = 358.
  int iXml = 5+/*'<'   +'/'   +'>'*/sTag.Length +5+/*' xsi:type="*/(null==/*SS*/base.m_S ?0: /*SS*/base.m_S.Length*8) +5+/*' T="'    */(null==/*ST*/base.m_T ?0: /*ST*/base.m_T.Length*8) +8+/*' UUID="'   */(null==/*SI*/base.m_UUID?0:/*SI*/base.m_UUID.Length*8) +
                          25 +12;

  sbXml.EnsureCapacity((uint)iXml);
  sbXml.Write('<');
  sbXml.Write(sTag);
  // A caller that passes this element's own type name as sType gets no xsi:type attribute; any
  // other sType adds one naming OBD-CONTROL-SERVICE-NEEDS.
  if("OBD-CONTROL-SERVICE-NEEDS"!=sType)
    sbXml.Write(" xsi:type=\"OBD-CONTROL-SERVICE-NEEDS\"");

  // Each of the three attributes is emitted only when its inherited value is non-null, and its
  // value goes through WriteEncoded rather than being written raw.
  if (null != /*SS*/base.m_S)
  {
    sbXml.Write(" S=\"");       // SS
    sbXml.WriteEncoded(/*SS*/base.m_S);
    sbXml.Write('"');
  }

  if (null != /*ST*/base.m_T)
  {
    sbXml.Write(" T=\"");       // ST
    sbXml.WriteEncoded(/*ST*/base.m_T);
    sbXml.Write('"');
  }

  if (null != /*SI*/base.m_UUID)
  {
    sbXml.Write(" UUID=\"");       // SI
    sbXml.WriteEncoded(/*SI*/base.m_UUID);
    sbXml.Write('"');
  }

  // Children are written in the same order that FindOBD_CONTROL_SERVICE_NEEDS reads them, so
  // output from here can be parsed back; reordering these writes would break that.
  sbXml.Write('>', '\r', '\n');

  if (null != this.m_SHORT_NAME ) this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");

  if (null != this.m_SHORT_NAME_FRAGMENTS )  // SS
      this.m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,"SHORT-NAME-FRAGMENTS");

  if (null != this.m_LONG_NAME ) this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");

  if (null != this.m_DESC ) this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");

  if (null != this.m_CATEGORY ) this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");

  if (null != this.m_ADMIN_DATA ) this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");

  if (null != this.m_INTRODUCTION) this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");

  // ANNOTATIONS, SHORT-NAME-FRAGMENTS and AUDIENCES are written with the two-argument ToXml, which
  // passes no type name.
  if (null != this.m_ANNOTATIONS ) this.m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");

  if (null != this.m_AUDIENCES )  // SS
      this.m_AUDIENCES.ToXml(sbXml,"AUDIENCES");

  if (null != this.m_DIAG_REQUIREMENT ) this.m_DIAG_REQUIREMENT.ToXml(sbXml, "DIAG-REQUIREMENT", "DIAG-REQUIREMENT-ID-STRING");

  if (null != this.m_SECURITY_ACCESS_LEVEL ) this.m_SECURITY_ACCESS_LEVEL.ToXml(sbXml, "SECURITY-ACCESS-LEVEL", "POSITIVE-INTEGER");

  if (null != this.m_TEST_ID ) this.m_TEST_ID.ToXml(sbXml, "TEST-ID", "POSITIVE-INTEGER");

  // WriteClose ends the element using the same sTag that opened it.
  sbXml.WriteClose(sTag);
} // ToXml()

/// <summary>
/// Builds a reader over the whole string, with OBD-CONTROL-SERVICE-NEEDS as the expected element
/// and namespace-prefix differences not ignored. The reader is disposed by the using block after
/// parsing.
/// </summary>
public static OBD_CONTROL_SERVICE_NEEDS FromXml(string sXml)
{
  RuntimeGuard.Check();
  using (XmlStreamReader srXml = new XmlStreamReader(sXml, "OBD-CONTROL-SERVICE-NEEDS", false /* bIgnoreNSPrefixDifferences */))
  {
    bool bScanEndTag;
    // The end-tag flag is discarded here, so this method does not match the root's closing tag
    // itself.
    return FindOBD_CONTROL_SERVICE_NEEDS(srXml, out bScanEndTag);
  }
} // OBD_CONTROL_SERVICE_NEEDS.FromXml(string)

/// <summary>
/// Expects the reader to be positioned just after the start tag's name. It reads attributes first,
/// then the children in their fixed order. bScanEndTag tells the caller whether it must still match
/// this element's closing tag, which is how this method treats each child's own flag below.
/// </summary>
internal static unsafe OBD_CONTROL_SERVICE_NEEDS FindOBD_CONTROL_SERVICE_NEEDS(XmlStreamReader s, out bool bScanEndTag)
{
  // The object is created before scanning so that attribute and child values can be stored in it
  // directly as they are found.
  OBD_CONTROL_SERVICE_NEEDS obj = new OBD_CONTROL_SERVICE_NEEDS(); // allocate in advance.
  // These flags record which attributes have been seen, so a repeated attribute is rejected rather
  // than silently overwriting the first value.
  bool
    bS =false,
    bT =false,
    bUUID=false;

  // Scan the attributes of the start tag.
  while (true)
  {
    // Five characters are ensured because the longest attribute test below reads four characters
    // as one long plus a fifth as a ushort.
    s.Checkpoint();
    s.EnsureCapacity(5);

    // m_sNextChildP names the attribute being tried on the reader before each test; it is reset to
    // null once the attribute loop ends.
    s.m_sNextChildP = "S";
    // Two UTF-16 characters are read as one uint and compared with a single integer test; on a
    // match the position skips both characters and FindAttributeContent reads the value.
    if (0x003D0053u == *(uint*)(s.m_pCurrentTag + s.m_iPosition)) // S=
    {
      s.m_iPosition += 2;
      // A second occurrence of the same attribute throws Duplicated_non_repeat_element with the
      // current line, instead of keeping either value.
      if (bS)
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_non_repeat_element, "S"/*sChild*/, s.m_sLine);
      obj.m_S/*SS*/ = s.FindAttributeContent();
      bS = true;
      continue;
    }

    s.m_sNextChildP = "T";
    if (0x003D0054u == *(uint*)(s.m_pCurrentTag + s.m_iPosition)) // T=
    {
      s.m_iPosition += 2;
      if (bT)
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_non_repeat_element, "T"/*sChild*/, s.m_sLine);
      obj.m_T/*ST*/ = s.FindAttributeContent();
      bT = true;
      continue;
    }

    s.m_sNextChildP = "UUID";
    // The first ushort test rejects most positions cheaply. Then four characters read as a long
    // and the fifth compared with '=' are combined by subtraction and OR, which is zero only when
    // all of them match.
    if (0x0055 == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) &&
        (*(long*)(s.m_pCurrentTag + s.m_iPosition) - 0x0044004900550055L |
         (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 4)) - '=')) == 0) // UUID=
    {
      s.m_iPosition += 5;
      if (bUUID)
        throw new XmlScanException(ValreRex.Xml.Helper.Error.Duplicated_non_repeat_element, "UUID"/*sChild*/, s.m_sLine);
      obj.m_UUID/*SI*/ = s.FindAttributeContent();
      bUUID = true;
      continue;
    }

    // And here, look for the end of the opening tag.
    if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) || 0x002F == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 0x003E == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 1)))
      break;

    // Text that matches none of the three attribute names is passed over by
    // FindBeginningOfAttribute and the loop retries, so unknown attributes are skipped without
    // being stored.
    s.FindBeginningOfAttribute();
  } // while something found

  // The attribute name is cleared so that it no longer describes the reader's position once child
  // parsing begins.
  s.m_sNextChildP = null;

  // A plain '>' means children follow, so the position steps over it and the flag stays true. For
  // "/>" the flag comes from FindBeginningOfNextTagResult.
  bScanEndTag = true;
  if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
    s.m_iPosition++;
  else
    bScanEndTag = s.FindBeginningOfNextTagResult();

  // When the flag is false, no child is read and the object holds only its attributes.
  if (bScanEndTag)
  {
    s.Checkpoint();

    // The child's name is pushed on the reader's label stack while it is tried and popped
    // afterward, so every branch below must keep the increment and decrement paired.
    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "SHORT-NAME";
    // Twelve characters cover '<', the ten characters of SHORT-NAME, and the one character checked
    // by IsTagNameEnd(11).
    s.EnsureCapacity(12);
    // Characters are compared in 64-bit and 32-bit chunks, and the differences are ORed, so zero
    // means an exact match. IsTagNameEnd stops SHORT-NAME from matching the start of
    // SHORT-NAME-FRAGMENTS. SHORT-NAME is the only required child, and its absence throws
    // Missing_required_element.
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'H' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0052004F00480053L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x0041004E002D0054L |
         (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x0045004Du)) == 0 && s.IsTagNameEnd(11))
    {
      // Eleven positions skip '<' plus the ten-character name, leaving the reader where
      // IDENTIFIER.FindIDENTIFIER expects to find attributes.
      s.m_iPosition += 11;

      bool bScanEndIDENTIFIER;
      // The child reports through its flag whether its closing tag still has to be matched here; a
      // self-closing child may need none.
      obj.m_SHORT_NAME = IDENTIFIER.FindIDENTIFIER(s, out bScanEndIDENTIFIER);
      if (bScanEndIDENTIFIER)
      {
        // Thirteen characters cover "</", the ten-character name, and the following character
        // tested for '>'.
        s.EnsureCapacity(13);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0052004F00480053L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x0041004E002D0054L |
             (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x0045004Du)) != 0)
          s.UnexpectedEndTag("SHORT-NAME");

        // After skipping "</SHORT-NAME", a '>' right away is consumed directly, and anything else
        // is left to FindEndOfXmlElement to reach the end of the tag.
        s.m_iPosition += 12;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    else
      throw new XmlScanException(ValreRex.Xml.Helper.Error.Missing_required_element, "SHORT-NAME", s.m_sLine);
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "SHORT-NAME-FRAGMENTS";
    // Twenty-two characters are '<', the twenty-character name and one more for IsTagNameEnd(21).
    // The end-tag check below needs twenty-three characters.
    s.EnsureCapacity(22);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'H' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0052004F00480053L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x0041004E002D0054L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x0046002D0045004DL |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 13)) - 0x004D004700410052L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 17)) - 0x00530054004E0045L) == 0 && s.IsTagNameEnd(21))
    {
      // Each optional child follows the SHORT-NAME pattern, but it has no else branch, so a
      // missing element simply leaves its field null.
      s.m_iPosition += 21;

      bool bScanEndOBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS;
      obj.m_SHORT_NAME_FRAGMENTS/*SS*/ = OBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.FindOBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS(s, out bScanEndOBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS);
      if (bScanEndOBD_CONTROL_SERVICE_NEEDSSHORT_NAME_FRAGMENTS)
      {
        s.EnsureCapacity(23);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0052004F00480053L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x0041004E002D0054L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x0046002D0045004DL |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 14)) - 0x004D004700410052L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 18)) - 0x00530054004E0045L) != 0)
          s.UnexpectedEndTag("SHORT-NAME-FRAGMENTS");

        s.m_iPosition += 22;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    // Every child check is bracketed by Checkpoint calls, so the reader records a point between
    // children whether or not the child was present.
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "LONG-NAME";
    // LONG-NAME needs eleven characters: '<', nine for the name and one for the name-end test; its
    // closing tag needs twelve.
    s.EnsureCapacity(11);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'O' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0047004E004F004CL |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x004D0041004E002DL |
         (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 'E')) == 0 && s.IsTagNameEnd(10))
    {
      s.m_iPosition += 10;

      bool bScanEndMULTILANGUAGE_LONG_NAME;
      obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FindMULTILANGUAGE_LONG_NAME(s, out bScanEndMULTILANGUAGE_LONG_NAME);
      if (bScanEndMULTILANGUAGE_LONG_NAME)
      {
        s.EnsureCapacity(12);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0047004E004F004CL |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x004D0041004E002DL |
             (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 'E')) != 0)
          s.UnexpectedEndTag("LONG-NAME");

        s.m_iPosition += 11;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "DESC";
    // DESC uses a single long compare for its four letters, with six characters ensured: '<', four
    // letters and the end test.
    s.EnsureCapacity(6);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'E' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        *(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0043005300450044L == 0 && s.IsTagNameEnd(5))
    {
      s.m_iPosition += 5;

      bool bScanEndMULTI_LANGUAGE_OVERVIEW_PARAGRAPH;
      obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FindMULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEndMULTI_LANGUAGE_OVERVIEW_PARAGRAPH);
      if (bScanEndMULTI_LANGUAGE_OVERVIEW_PARAGRAPH)
      {
        s.EnsureCapacity(7);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0043005300450044L) != 0)
          s.UnexpectedEndTag("DESC");

        s.m_iPosition += 6;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "CATEGORY";
    // CATEGORY needs ten characters: '<', eight letters and the end test.
    s.EnsureCapacity(10);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'A' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0045005400410043L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x00590052004F0047L) == 0 && s.IsTagNameEnd(9))
    {
      s.m_iPosition += 9;

      bool bScanEndCATEGORY_STRING;
      obj.m_CATEGORY = CATEGORY_STRING.FindCATEGORY_STRING(s, out bScanEndCATEGORY_STRING);
      if (bScanEndCATEGORY_STRING)
      {
        s.EnsureCapacity(11);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0045005400410043L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x00590052004F0047L) != 0)
          s.UnexpectedEndTag("CATEGORY");

        s.m_iPosition += 10;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "ADMIN-DATA";
    // ADMIN-DATA is parsed by the ADMIN_DATA type in ValreRex.ASLL, named in full, and needs
    // twelve characters for its start-tag test.
    s.EnsureCapacity(12);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'D' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0049004D00440041L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x00410044002D004EL |
         (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x00410054u)) == 0 && s.IsTagNameEnd(11))
    {
      s.m_iPosition += 11;

      bool bScanEndADMIN_DATA;
      obj.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FindADMIN_DATA(s, out bScanEndADMIN_DATA);
      if (bScanEndADMIN_DATA)
      {
        s.EnsureCapacity(13);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0049004D00440041L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x00410044002D004EL |
             (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x00410054u)) != 0)
          s.UnexpectedEndTag("ADMIN-DATA");

        s.m_iPosition += 12;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "INTRODUCTION";
    // INTRODUCTION needs fourteen characters: '<', twelve letters and the end test; its content is
    // read as a DOCUMENTATION_BLOCK.
    s.EnsureCapacity(14);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'N' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x00520054004E0049L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x004300550044004FL |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x004E004F00490054L) == 0 && s.IsTagNameEnd(13))
    {
      s.m_iPosition += 13;

      bool bScanEndDOCUMENTATION_BLOCK;
      obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.FindDOCUMENTATION_BLOCK(s, out bScanEndDOCUMENTATION_BLOCK);
      if (bScanEndDOCUMENTATION_BLOCK)
      {
        s.EnsureCapacity(15);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x00520054004E0049L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x004300550044004FL |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x004E004F00490054L) != 0)
          s.UnexpectedEndTag("INTRODUCTION");

        s.m_iPosition += 14;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "ANNOTATIONS";
    // ANNOTATIONS needs thirteen characters, and its eleventh letter is compared on its own as a
    // ushort because the chunks before it cover only ten.
    s.EnsureCapacity(13);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'N' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x004F004E004E0041L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x0049005400410054L |
         (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x004E004Fu) |
         (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 11)) - 'S')) == 0 && s.IsTagNameEnd(12))
    {
      s.m_iPosition += 12;

      bool bScanEndANNOTATIONS;
      obj.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FindANNOTATIONS(s, out bScanEndANNOTATIONS);
      if (bScanEndANNOTATIONS)
      {
        s.EnsureCapacity(14);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x004F004E004E0041L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x0049005400410054L |
             (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x004E004Fu) |
             (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 12)) - 'S')) != 0)
          s.UnexpectedEndTag("ANNOTATIONS");

        s.m_iPosition += 13;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "AUDIENCES";
    // AUDIENCES needs eleven characters, and its content is parsed by the dedicated
    // OBD_CONTROL_SERVICE_NEEDSAUDIENCES type.
    s.EnsureCapacity(11);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'U' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0049004400550041L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x00450043004E0045L |
         (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 'S')) == 0 && s.IsTagNameEnd(10))
    {
      s.m_iPosition += 10;

      bool bScanEndOBD_CONTROL_SERVICE_NEEDSAUDIENCES;
      obj.m_AUDIENCES/*SS*/ = OBD_CONTROL_SERVICE_NEEDSAUDIENCES.FindOBD_CONTROL_SERVICE_NEEDSAUDIENCES(s, out bScanEndOBD_CONTROL_SERVICE_NEEDSAUDIENCES);
      if (bScanEndOBD_CONTROL_SERVICE_NEEDSAUDIENCES)
      {
        s.EnsureCapacity(12);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0049004400550041L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x00450043004E0045L |
             (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 'S')) != 0)
          s.UnexpectedEndTag("AUDIENCES");

        s.m_iPosition += 11;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "DIAG-REQUIREMENT";
    // DIAG-REQUIREMENT is sixteen characters, compared as four longs from position+1; eighteen are
    // ensured.
    s.EnsureCapacity(18);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'I' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0047004100490044L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x005100450052002DL |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x0045005200490055L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 13)) - 0x0054004E0045004DL) == 0 && s.IsTagNameEnd(17))
    {
      s.m_iPosition += 17;

      bool bScanEndDIAG_REQUIREMENT_ID_STRING;
      obj.m_DIAG_REQUIREMENT/*SL*/ = DIAG_REQUIREMENT_ID_STRING.FindDIAG_REQUIREMENT_ID_STRING(s, out bScanEndDIAG_REQUIREMENT_ID_STRING);
      if (bScanEndDIAG_REQUIREMENT_ID_STRING)
      {
        s.EnsureCapacity(19);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0047004100490044L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x005100450052002DL |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x0045005200490055L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 14)) - 0x0054004E0045004DL) != 0)
          s.UnexpectedEndTag("DIAG-REQUIREMENT");

        s.m_iPosition += 18;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "SECURITY-ACCESS-LEVEL";
    // SECURITY-ACCESS-LEVEL is twenty-one characters: five longs plus one trailing ushort, with
    // twenty-three ensured for '<' and the end test.
    s.EnsureCapacity(23);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'E' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0055004300450053L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x0059005400490052L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 9)) - 0x004300430041002DL |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 13)) - 0x002D005300530045L |
         *(long*)(s.m_pCurrentTag + (s.m_iPosition + 17)) - 0x004500560045004CL |
         (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 21)) - 'L')) == 0 && s.IsTagNameEnd(22))
    {
      s.m_iPosition += 22;

      bool bScanEndPOSITIVE_INTEGER;
      // SECURITY-ACCESS-LEVEL and TEST-ID are both parsed as POSITIVE_INTEGER, so they differ only
      // in which tag selects them and which field receives the result.
      obj.m_SECURITY_ACCESS_LEVEL/*NN*/ = POSITIVE_INTEGER.FindPOSITIVE_INTEGER(s, out bScanEndPOSITIVE_INTEGER);
      if (bScanEndPOSITIVE_INTEGER)
      {
        s.EnsureCapacity(24);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0055004300450053L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x0059005400490052L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 10)) - 0x004300430041002DL |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 14)) - 0x002D005300530045L |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 18)) - 0x004500560045004CL |
             (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 22)) - 'L')) != 0)
          s.UnexpectedEndTag("SECURITY-ACCESS-LEVEL");

        s.m_iPosition += 23;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();

    s.m_iCurrentLabel++;
    s.m_rgsLabels[s.m_iCurrentLabel] = "TEST-ID";
    // TEST-ID is the last child checked; any tag still at the position after it is left unconsumed
    // when the method returns.
    s.EnsureCapacity(9);
    if (0x003C == *(ushort*)(s.m_pCurrentTag + s.m_iPosition) && 'E' == *(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 2)) &&
        (*(long*)(s.m_pCurrentTag + (s.m_iPosition + 1)) - 0x0054005300450054L |
         (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 5)) - 0x0049002Du) |
         (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 7)) - 'D')) == 0 && s.IsTagNameEnd(8))
    {
      s.m_iPosition += 8;

      bool bScanEndPOSITIVE_INTEGER;
      // The local flag name repeats the one used for SECURITY-ACCESS-LEVEL, which is allowed
      // because each is declared in its own block.
      obj.m_TEST_ID/*NN*/ = POSITIVE_INTEGER.FindPOSITIVE_INTEGER(s, out bScanEndPOSITIVE_INTEGER);
      if (bScanEndPOSITIVE_INTEGER)
      {
        s.EnsureCapacity(10);
        if (((*(uint*)(s.m_pCurrentTag + s.m_iPosition) - 0x002F003Cu) |
             *(long*)(s.m_pCurrentTag + (s.m_iPosition + 2)) - 0x0054005300450054L |
             (*(uint*)(s.m_pCurrentTag + (s.m_iPosition + 6)) - 0x0049002Du) |
             (uint)(*(ushort*)(s.m_pCurrentTag + (s.m_iPosition + 8)) - 'D')) != 0)
          s.UnexpectedEndTag("TEST-ID");

        s.m_iPosition += 9;
        if (0x003E == *(ushort*)(s.m_pCurrentTag + s.m_iPosition))
          s.m_iPosition += 1;
        else s.FindEndOfXmlElement();
      }
    }
    s.m_iCurrentLabel--;
    s.Checkpoint();
  }
  else
  {
    // A self-closing element with no children still gets a checkpoint, keeping the reader's state
    // in step with the child path.
    s.Checkpoint();
  }

  // The returned object may hold only some fields; every field not found in the input stays null.
  return obj;
} // OBD_CONTROL_SERVICE_NEEDS.FindOBD_CONTROL_SERVICE_NEEDS(,)
} // OBD_CONTROL_SERVICE_NEEDS
}
