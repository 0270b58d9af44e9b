/*
 * Maps one XML element onto an object and back. Writing uses an XmlStreamWriter that is sized
 * before use; reading uses an unsafe scanner that works through a character pointer. ToXml and
 * WriteXml emit the open tag with optional S, T and UUID attributes, then each non-null child in a
 * fixed order, then the end tag. FromXml accepts those attributes in any order, then tries each
 * child exactly once in that same order. The scanner's position iP, its level stack iLevel/asLevel
 * and sMissingTag are shared state that each step advances and then restores. SHORT-NAME is the
 * only child whose absence throws; any other missing child stays null.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
  /// <summary>
  /// Adds five child elements to the members inherited from ARIdentifiable (m_S, m_T, m_UUID,
  /// m_SHORT_NAME and the rest used below), and writes and reads all of them in one sequence.
  /// </summary>
  public class DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT : ARIdentifiable
  {
    /// <summary>
    /// Every field starts null and stays null unless set or parsed; a null field is simply skipped
    /// when writing, so null means the element is absent.
    /// </summary>
    protected DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS; //SHORT-NAME-FRAGMENTS
    protected VARIATION_POINT m_VARIATION_POINT; //VARIATION-POINT
    protected DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF m_FUNCTION_IDENTIFIER_REF; //FUNCTION-IDENTIFIER-REF
    protected DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES m_INHIBIT_SOURCES; //INHIBIT-SOURCES
    protected DIAGNOSTIC_INHIBITION_MASK_ENUM m_INHIBITION_MASK; //INHIBITION-MASK

    /// <summary>
    /// The properties store and return the field with no checks, so assigning null removes that
    /// child from the next ToXml output.
    /// </summary>
    public DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS = value; } } //SHORT-NAME-FRAGMENTS
    public VARIATION_POINT VARIATION_POINT { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT = value; } } //VARIATION-POINT
    public DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF FUNCTION_IDENTIFIER_REF { get { return m_FUNCTION_IDENTIFIER_REF; } set { m_FUNCTION_IDENTIFIER_REF = value; } } //FUNCTION-IDENTIFIER-REF
    public DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES INHIBIT_SOURCES { get { return m_INHIBIT_SOURCES; } set { m_INHIBIT_SOURCES = value; } } //INHIBIT-SOURCES
    public DIAGNOSTIC_INHIBITION_MASK_ENUM INHIBITION_MASK { get { return m_INHIBITION_MASK; } set { m_INHIBITION_MASK = value; } } //INHIBITION-MASK
    #region Serialization

    /// <summary>
    /// Serialize this instance into an XML element
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Writes the whole element including its end tag, then one CR LF, so consecutive elements
      // written by callers land on separate lines.
      WriteXml(sbXml, sTag, sType);
      sbXml.Write((char)13, (char)10); //has children
    }
    /// <summary>
    /// Shared by ToXml and by callers that want the element without the trailing line break; sTag
    /// must not be null because its Length is read first.
    /// </summary>
    internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The estimate reserves eight characters per attribute character plus fixed overhead; e.g.
      // sTag "X" with S, T and UUID all null gives 5+1+5 = 11, then 16, 24, 62 and finally 74.
      Int32 iLen = 5 + sTag.Length + 5;   // '<'tag' '+ 'xsi:'
      if (m_S != null) iLen += m_S.Length * 8;
      iLen += 5;
      if (m_T != null) iLen += m_T.Length * 8;
      iLen += 8;
      if (m_UUID != null) iLen += m_UUID.Length * 8;
      iLen += 38;   // 'type="DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT"'
      iLen += 12;   // '=""'+'>'+EOL + 6 for alignment
      // One reservation is made for the open tag and its attributes only; each child's ToXml
      // handles its own space.
      sbXml.EnsureSpace((UInt32)iLen);

      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is emitted only when the caller's declared type differs from this
      // element's own type name, so a matching sType produces a plain tag.
      if (sType != "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT") sbXml.Write(" xsi:type=\"DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT\"");
      // Each attribute is escaped before writing and is omitted entirely when null, which FromXml
      // mirrors by leaving the field null.
      if (m_S != null) { sbXml.Write(" S=\""); sbXml.WriteEscaped(m_S); sbXml.Write('"'); }
      if (m_T != null) { sbXml.Write(" T=\""); sbXml.WriteEscaped(m_T); sbXml.Write('"'); }
      if (m_UUID != null) { sbXml.Write(" UUID=\""); sbXml.WriteEscaped(m_UUID); sbXml.Write('"'); }
      // The open tag always ends with '>' and a line break, so even an element with no children is
      // written with a separate end tag rather than as an empty tag.
      sbXml.Write('>', (char)13, (char)10);
      // Children are written in the same order FromXml tests for them; because FromXml checks each
      // child once in sequence, writing them in another order would make FromXml miss them at
      // their turn.
      if (m_SHORT_NAME != null) m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null) m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null) m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null) m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null) m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null) m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      // The second argument is the tag name and the third the type name passed on to the child,
      // which may emit its own xsi:type from it.
      if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_FUNCTION_IDENTIFIER_REF != null) m_FUNCTION_IDENTIFIER_REF.ToXml(sbXml, "FUNCTION-IDENTIFIER-REF", "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBITFUNCTION-IDENTIFIER-REF");
      if (m_INHIBIT_SOURCES != null) m_INHIBIT_SOURCES.ToXml(sbXml, "INHIBIT-SOURCES");
      if (m_INHIBITION_MASK != null) m_INHIBITION_MASK.ToXml(sbXml, "INHIBITION-MASK", "DIAGNOSTIC-INHIBITION-MASK-ENUM");
      // Closes the tag opened above, regardless of how many children were written.
      sbXml.WriteEndTag(sTag);  //has children
    }

    /// <summary>
    /// Deserialize an instance from a XML element
    /// </summary>
    public static DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT FromXml(String sXml)
    {
      // The reader is disposed when parsing ends, whether it returns or throws.
      using (XmlStreamReader xr = new XmlStreamReader(sXml, "DIAGNOSTIC-FUNCTION-IDENTIFIER-INHIBIT", false))
      {
        Boolean bScanEndTag; 
        // bScanEndTag is discarded here because no outer element needs to read a closing tag after
        // this one.
        return FromXml(xr, out bScanEndTag);
      }
    }
    /// <summary>
    /// Reads from the reader's current position, just past the tag name, and leaves it after this
    /// element's content; when bScanEndTag is true the caller still has to consume this element's
    /// closing tag.
    /// </summary>
    internal static unsafe DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT FromXml(XmlStreamReader s, out Boolean bScanEndTag)
    {
      DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT x = new DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT();
      // b1, b2 and b3 track whether S, T and UUID have already been seen, so each attribute is
      // accepted at most once.
      Boolean b1 = false;
      Boolean b2 = false;
      Boolean b3 = false;

      // Loops over attributes until the open tag ends; any attribute other than S, T and UUID is
      // passed to ScanAttribute and not stored.
      while (true)
      {
        s.SkipWhiteSpace();
        // EnsureSpace(5) covers the widest read in this loop: the UUID test reads four characters
        // through an Int64 and then a fifth through a UInt16.
        s.EnsureSpace(5); s.sMissingTag = "S";
        // Two UTF-16 characters are compared at once through a UInt32 read, so one integer compare
        // tests the attribute name and the character after it.
        if (*(UInt32*)(s.puTag + (s.iP * 2)) == 0x3d0053)
        {
          // Steps over both compared characters so ScanString starts at the value.
          s.iP += 2;
          // A repeated S attribute throws rather than overwriting the first value.
          if (b1) throw new XmlScanException(Error.XsDuplicateTag, "S", s.sXml);
          x.m_S = s.ScanString();
          b1 = true;
        }
        else
        {
          s.sMissingTag = "T";
          if (*(UInt32*)(s.puTag + (s.iP * 2)) == 0x3d0054)
          {
            s.iP += 2;
            if (b2) throw new XmlScanException(Error.XsDuplicateTag, "T", s.sXml);
            x.m_T = s.ScanString();
            b2 = true;
          }
          else
          {
            // sMissingTag is updated before each test and cleared once the attribute list ends.
            s.sMissingTag = "UUID";
            // A single-character test runs first so the wider Int64 and UInt16 reads are only made
            // when the first character already matches.
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 0x55 && ((*(Int64*)(s.puTag + (s.iP * 2)) ^ 0x44004900550055) | (*(UInt16*)(s.puTag + ((s.iP + 4) * 2)) ^ 0x3d)) == 0x00)
            {
              // Steps over the five characters compared in the test above.
              s.iP += 5;
              if (b3) throw new XmlScanException(Error.XsDuplicateTag, "UUID", s.sXml);
              x.m_UUID = s.ScanString();
              b3 = true;
            }
            else if (*(UInt16*)(s.puTag + (s.iP * 2)) == (UInt16)'>' || (*(UInt16*)(s.puTag + (s.iP * 2)) == (UInt16)'/' && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == (UInt16)'>'))
              break;
            else s.ScanAttribute();
          }
        }
      }
      // After the loop the position is at the end of the open tag; bScanEndTag becomes true when
      // the tag is closed normally and content follows, and otherwise GetEndTag decides, which
      // covers the self-closing form.
      s.sMissingTag = null;
      // found end of the tag
      if ((bScanEndTag = *(UInt16*)(s.puTag + (s.iP * 2)) == (UInt16)'>')) 
        s.iP++; 
      else 
        bScanEndTag = s.GetEndTag();
      // Children are tried in a fixed sequence; for each one iLevel is raised and asLevel records
      // the expected tag name, then both are restored afterwards.
      if (bScanEndTag)
      { 
        #region subelements
        // EnsureSpace is called with one more than the tag name length plus one, at least as many
        // characters as the widest read in the following test.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "SHORT-NAME"; s.EnsureSpace(12);
        // Two single-character checks reject most mismatches cheaply before the packed
        // multi-character compare; && short-circuits, so EnsureMoreChars runs only after a full
        // match.
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 83 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x52004F00480053) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x41004E002D0054) | (*(UInt32*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x45004D)) == 0x00 && s.EnsureMoreChars(11))
        {
          // The opening advance is the name length plus one; SHORT-NAME has 10 characters, so 11
          // characters are stepped over.
          s.iP += 11;  Boolean b;
          x.m_SHORT_NAME = IDENTIFIER.FromXml(s, out b);
          // b is true only when the child had content, so only then is a closing tag expected
          // here.
          if (b)
          {
            // A closing tag that does not match is recorded through AddMissingEndTag instead of
            // throwing, and the position advances by 12 either way, which is the name length plus
            // two.
            s.EnsureSpace(13); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x52004F00480053) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x41004E002D0054) | (*(UInt32*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x45004D)) != 0x00) s.AddMissingEndTag("SHORT-NAME"); s.iP += 12;
            // A single-character check decides whether to step over one character or let
            // ScanSpacesToTag find the end of the closing tag.
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        else
          throw new XmlScanException(Error.XsIllegalSubTag, "SHORT-NAME", s.sXml);
        // The level is restored only on the success path; the throw below leaves iLevel raised.
        s.iLevel--;


        // SHORT-NAME-FRAGMENTS has 20 characters, so the opening advance is 21 and the closing
        // advance is 22.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "SHORT-NAME-FRAGMENTS"; s.EnsureSpace(22);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 83 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x52004F00480053) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x41004E002D0054) | (*(Int64*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x46002D0045004D) | (*(Int64*)(s.puTag + ((s.iP + 13) * 2)) ^ 0x4D004700410052) | (*(Int64*)(s.puTag + ((s.iP + 17) * 2)) ^ 0x530054004E0045)) == 0x00 && s.EnsureMoreChars(21))
        {
          s.iP += 21;    Boolean b;
          // Optional child; if the test fails the field stays null and the same position is
          // offered to the next child.
          x.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITSHORT_NAME_FRAGMENTS.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(23); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x52004F00480053) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x41004E002D0054) | (*(Int64*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x46002D0045004D) | (*(Int64*)(s.puTag + ((s.iP + 14) * 2)) ^ 0x4D004700410052) | (*(Int64*)(s.puTag + ((s.iP + 18) * 2)) ^ 0x530054004E0045)) != 0x00) s.AddMissingEndTag("SHORT-NAME-FRAGMENTS"); s.iP += 22;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // LONG-NAME is optional like every child after SHORT-NAME.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "LONG-NAME"; s.EnsureSpace(11);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 76 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x47004E004F004C) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x4D0041004E002D) | (*(UInt16*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x45)) == 0x00 && s.EnsureMoreChars(10))
        {
          s.iP += 10;    Boolean b;
          x.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(12); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x47004E004F004C) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x4D0041004E002D) | (*(UInt16*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x45)) != 0x00) s.AddMissingEndTag("LONG-NAME"); s.iP += 11;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // DESC has only four characters, so a single Int64 compare covers the whole name.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "DESC"; s.EnsureSpace(6);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 68 && (*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x43005300450044) == 0x00 && s.EnsureMoreChars(5))
        {
          s.iP += 5;    Boolean b;
          x.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(7); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x43005300450044)) != 0x00) s.AddMissingEndTag("DESC"); s.iP += 6;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "CATEGORY"; s.EnsureSpace(10);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 67 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x45005400410043) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x590052004F0047)) == 0x00 && s.EnsureMoreChars(9))
        {
          s.iP += 9;    Boolean b;
          x.m_CATEGORY = CATEGORY_STRING.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(11); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x45005400410043) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x590052004F0047)) != 0x00) s.AddMissingEndTag("CATEGORY"); s.iP += 10;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // ADMIN-DATA follows the same pattern: open advance 11, closing advance 12.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "ADMIN-DATA"; s.EnsureSpace(12);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 65 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x49004D00440041) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x410044002D004E) | (*(UInt32*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x410054)) == 0x00 && s.EnsureMoreChars(11))
        {
          s.iP += 11;    Boolean b;
          x.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(13); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x49004D00440041) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x410044002D004E) | (*(UInt32*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x410054)) != 0x00) s.AddMissingEndTag("ADMIN-DATA"); s.iP += 12;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // INTRODUCTION is parsed as a documentation block, with open advance 13 and closing
        // advance 14.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "INTRODUCTION"; s.EnsureSpace(14);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 73 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x520054004E0049) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x4300550044004F) | (*(Int64*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x4E004F00490054)) == 0x00 && s.EnsureMoreChars(13))
        {
          s.iP += 13;    Boolean b;
          x.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(15); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x520054004E0049) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x4300550044004F) | (*(Int64*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x4E004F00490054)) != 0x00) s.AddMissingEndTag("INTRODUCTION"); s.iP += 14;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // ANNOTATIONS uses 12 and 13 for its open and closing advances.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "ANNOTATIONS"; s.EnsureSpace(13);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 65 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x4F004E004E0041) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x49005400410054) | (*(UInt32*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x4E004F) | (*(UInt16*)(s.puTag + ((s.iP + 11) * 2)) ^ 0x53)) == 0x00 && s.EnsureMoreChars(12))
        {
          s.iP += 12;    Boolean b;
          x.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(14); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x4F004E004E0041) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x49005400410054) | (*(UInt32*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x4E004F) | (*(UInt16*)(s.puTag + ((s.iP + 12) * 2)) ^ 0x53)) != 0x00) s.AddMissingEndTag("ANNOTATIONS"); s.iP += 13;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // The type name is qualified because VARIATION_POINT is also a property of this class, and
        // the unqualified name would resolve to that property.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "VARIATION-POINT"; s.EnsureSpace(17);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 86 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x49005200410056) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x4F004900540041) | (*(Int64*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x4F0050002D004E) | (*(UInt32*)(s.puTag + ((s.iP + 13) * 2)) ^ 0x4E0049) | (*(UInt16*)(s.puTag + ((s.iP + 15) * 2)) ^ 0x54)) == 0x00 && s.EnsureMoreChars(16))
        {
          s.iP += 16;    Boolean b;
          x.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(18); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x49005200410056) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x4F004900540041) | (*(Int64*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x4F0050002D004E) | (*(UInt32*)(s.puTag + ((s.iP + 14) * 2)) ^ 0x4E0049) | (*(UInt16*)(s.puTag + ((s.iP + 16) * 2)) ^ 0x54)) != 0x00) s.AddMissingEndTag("VARIATION-POINT"); s.iP += 17;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // FUNCTION-IDENTIFIER-REF is the longest name here at 23 characters, so EnsureSpace(25)
        // covers the opening test.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "FUNCTION-IDENTIFIER-REF"; s.EnsureSpace(25);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 70 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x43004E00550046) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x4E004F00490054) | (*(Int64*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x4500440049002D) | (*(Int64*)(s.puTag + ((s.iP + 13) * 2)) ^ 0x4600490054004E) | (*(Int64*)(s.puTag + ((s.iP + 17) * 2)) ^ 0x2D005200450049) | (*(UInt32*)(s.puTag + ((s.iP + 21) * 2)) ^ 0x450052) | (*(UInt16*)(s.puTag + ((s.iP + 23) * 2)) ^ 0x46)) == 0x00 && s.EnsureMoreChars(24))
        {
          s.iP += 24;    Boolean b;
          x.m_FUNCTION_IDENTIFIER_REF = DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITFUNCTION_IDENTIFIER_REF.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(26); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x43004E00550046) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x4E004F00490054) | (*(Int64*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x4500440049002D) | (*(Int64*)(s.puTag + ((s.iP + 14) * 2)) ^ 0x4600490054004E) | (*(Int64*)(s.puTag + ((s.iP + 18) * 2)) ^ 0x2D005200450049) | (*(UInt32*)(s.puTag + ((s.iP + 22) * 2)) ^ 0x450052) | (*(UInt16*)(s.puTag + ((s.iP + 24) * 2)) ^ 0x46)) != 0x00) s.AddMissingEndTag("FUNCTION-IDENTIFIER-REF"); s.iP += 25;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // INHIBIT-SOURCES and INHIBITION-MASK share the same first packed block, so only the later
        // blocks tell them apart; the order of the two tests does not depend on that.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "INHIBIT-SOURCES"; s.EnsureSpace(17);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 73 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x490048004E0049) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x2D005400490042) | (*(Int64*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x520055004F0053) | (*(UInt32*)(s.puTag + ((s.iP + 13) * 2)) ^ 0x450043) | (*(UInt16*)(s.puTag + ((s.iP + 15) * 2)) ^ 0x53)) == 0x00 && s.EnsureMoreChars(16))
        {
          s.iP += 16;    Boolean b;
          x.m_INHIBIT_SOURCES = DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBITINHIBIT_SOURCES.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(18); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x490048004E0049) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x2D005400490042) | (*(Int64*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x520055004F0053) | (*(UInt32*)(s.puTag + ((s.iP + 14) * 2)) ^ 0x450043) | (*(UInt16*)(s.puTag + ((s.iP + 16) * 2)) ^ 0x53)) != 0x00) s.AddMissingEndTag("INHIBIT-SOURCES"); s.iP += 17;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        s.iLevel--;

        // INHIBITION-MASK is the last child tested; anything after it is left for the caller to
        // handle.
        s.SkipWhiteSpace();  s.iLevel++; s.asLevel[s.iLevel] = "INHIBITION-MASK"; s.EnsureSpace(17);
        if (*(UInt16*)(s.puTag + (s.iP * 2)) == 60 && *(UInt16*)(s.puTag + ((s.iP + 1) * 2)) == 73 && ((*(Int64*)(s.puTag + ((s.iP + 1) * 2)) ^ 0x490048004E0049) | (*(Int64*)(s.puTag + ((s.iP + 5) * 2)) ^ 0x49005400490042) | (*(Int64*)(s.puTag + ((s.iP + 9) * 2)) ^ 0x4D002D004E004F) | (*(UInt32*)(s.puTag + ((s.iP + 13) * 2)) ^ 0x530041) | (*(UInt16*)(s.puTag + ((s.iP + 15) * 2)) ^ 0x4B)) == 0x00 && s.EnsureMoreChars(16))
        {
          s.iP += 16;    Boolean b;
          x.m_INHIBITION_MASK = DIAGNOSTIC_INHIBITION_MASK_ENUM.FromXml(s, out b);
          if (b)
          {
            s.EnsureSpace(18); if ((((*(UInt32*)(s.puTag + (s.iP * 2))) ^ 0x2f003c) | (*(Int64*)(s.puTag + ((s.iP + 2) * 2)) ^ 0x490048004E0049) | (*(Int64*)(s.puTag + ((s.iP + 6) * 2)) ^ 0x49005400490042) | (*(Int64*)(s.puTag + ((s.iP + 10) * 2)) ^ 0x4D002D004E004F) | (*(UInt32*)(s.puTag + ((s.iP + 14) * 2)) ^ 0x530041) | (*(UInt16*)(s.puTag + ((s.iP + 16) * 2)) ^ 0x4B)) != 0x00) s.AddMissingEndTag("INHIBITION-MASK"); s.iP += 17;
            if (*(UInt16*)(s.puTag + (s.iP * 2)) == 62)
              s.iP++;
            else
              s.ScanSpacesToTag();
          }
        }
        // Balances the iLevel increment for the last child, returning the level to its value on
        // entry.
        s.iLevel--;
        #endregion
        // Skips whitespace before this element's own closing tag, which the caller consumes.
        s.SkipWhiteSpace();
      }
      else
      {
        // single tag without contained tags... e.g. <TAG /> or <TAG attrib="22" />
        s.SkipWhiteSpace(); // scan outer spaces
      }
      // Children that were not found stay null, so a later ToXml omits them again.
      return x;
    }
    #endregion

    /// <summary>
    /// Creates an instance with every field null; FromXml starts from this and fills only what it
    /// finds.
    /// </summary>
    public DIAGNOSTIC_FUNCTION_IDENTIFIER_INHIBIT() { }
  }
}
