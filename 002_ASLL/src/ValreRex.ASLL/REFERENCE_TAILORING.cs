/*
 * Converts a reference-tailoring object to and from XML text. The properties hold the child
 * values. ToXml writes one element with optional xsi:type, S, T and UUID attributes, then each
 * non-null child in a fixed order. FromXml opens a scanner over a string and hands it to keg,
 * which reads the attributes and then the children in that same order. keg compares raw 16-bit
 * characters at the scanner's cursor against constants and advances the cursor by exactly the
 * number of characters it tested, so every test length and every advance must agree.
 */
using ValreRex.Xml.Dialects.File_REFERENCE_TAILORING;
using System;
using System.Runtime.CompilerServices;
using ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;
using ValreRex.ASLL.Helper;

namespace ValreRex.ASLL
{
public partial class REFERENCE_TAILORING : ARIdentifiable 
{
    /// <summary>
    /// The class's own child values. Any of them may be null: the writer leaves a null field out,
    /// and the reader leaves a field null when its element is not found. The writer and reader also
    /// use the identity fields m_S, m_T, m_UUID, m_SHORT_NAME, m_LONG_NAME and the others alongside
    /// these.
    /// </summary>
    protected REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected STRING m_ALTERNATIVE_NAME;
    protected BOOLEAN m_IN_SCOPE;
    protected MULTIPLICITY_RESTRICTION_WITH_SEVERITY m_MULTIPLICITY_RESTRICTION;
    protected VARIATION_RESTRICTION_WITH_SEVERITY m_VARIATION_RESTRICTION;
    protected REFERENCE_TAILORINGTYPE_TAILORINGS m_TYPE_TAILORINGS;
    protected UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY m_UNRESOLVED_REFERENCE_RESTRICTION;
    
    /// <summary>
    /// Each property below is a plain get/set over its field with no checks, so assigning null
    /// removes that element from the next ToXml output.
    /// </summary>
    public REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS 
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
    public STRING ALTERNATIVE_NAME 
    {
        get
        {
            return m_ALTERNATIVE_NAME;
        }
        set
        {
            m_ALTERNATIVE_NAME = value;
        }
    }
    public BOOLEAN IN_SCOPE 
    {
        get
        {
            return m_IN_SCOPE;
        }
        set
        {
            m_IN_SCOPE = value;
        }
    }
    public MULTIPLICITY_RESTRICTION_WITH_SEVERITY MULTIPLICITY_RESTRICTION 
    {
        get
        {
            return m_MULTIPLICITY_RESTRICTION;
        }
        set
        {
            m_MULTIPLICITY_RESTRICTION = value;
        }
    }
    public VARIATION_RESTRICTION_WITH_SEVERITY VARIATION_RESTRICTION 
    {
        get
        {
            return m_VARIATION_RESTRICTION;
        }
        set
        {
            m_VARIATION_RESTRICTION = value;
        }
    }
    public REFERENCE_TAILORINGTYPE_TAILORINGS TYPE_TAILORINGS 
    {
        get
        {
            return m_TYPE_TAILORINGS;
        }
        set
        {
            m_TYPE_TAILORINGS = value;
        }
    }
    public UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY UNRESOLVED_REFERENCE_RESTRICTION 
    {
        get
        {
            return m_UNRESOLVED_REFERENCE_RESTRICTION;
        }
        set
        {
            m_UNRESOLVED_REFERENCE_RESTRICTION = value;
        }
    }
  
  /// <summary>
  /// Writes this object as one complete element, followed by a line break, so that whatever is
  /// written next starts on a fresh line. sTag is the element name to use and sType is the type the
  /// caller expects in that position; both go unchanged to the inner writer.
  /// </summary>
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
  {
    DirectIntrinsics.IncCounter();
    this.__n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
    // The inner writer stops after the end tag; the carriage return and line feed are added only
    // here, so code that calls the inner method directly gets no trailing line break.
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }

  /// <summary>
  /// Writes the start tag with its attributes, every non-null child, and the end tag. The child
  /// sequence here is the same sequence keg reads them in. keg tests each child name only once and
  /// in that sequence, so changing the order in one method without the other means children written
  /// out of keg's sequence are not read back.
  /// </summary>
  internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, 
                                                            string sType)
  {
    // Size estimate for the start tag, built from the parts noted on each line; children are not
    // included. Worked number: with sTag REFERENCE-TAILORING (19 characters), S and T null and a
    // 36-character UUID, the sum is 5+19 + 5 + 5 + 8+288 + 31 = 361. The xsi:type part, 12+19 =
    // 31, equals the length of the literal written below and is counted even when that attribute
    // is skipped. Each attribute value is counted at eight output characters per input character.
    int iReservedSize = 5+sTag.Length+ //Tag Start and End
                        5+(null == m_S?0:m_S.Length * 8)+ //Attribute S
                        5+(null == m_T?0:m_T.Length * 8)+ //Attribute T
                        8+(null == m_UUID?0:m_UUID.Length * 8)+ //Attribute UUID
                        12+19; //Attribute xsi:type
    
    // The estimate is handed to the writer before the first character of this element is written.
    sbXml.__n25847212264bcb4a2fbc2383((uint)(iReservedSize));
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);

    // xsi:type is written only when the caller's expected type differs from this element's own
    // type. A caller passing "REFERENCE-TAILORING" gets a plain tag; any other sType, including
    // null, gets the attribute.
    if (sType != "REFERENCE-TAILORING")
      sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REFERENCE-TAILORING\"");
    // Attributes always come out in the order S, T, UUID, and each is written only when its field
    // is non-null. Values go through a different writer call than the literal text around them.
    if (null != m_S)
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
      sbXml.__n3a49d911419a67196df561c9(m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
    }
    if (null != m_T)
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
      sbXml.__n3a49d911419a67196df561c9(m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
    }
    if (null != m_UUID)
    {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
      sbXml.__n3a49d911419a67196df561c9(m_UUID);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\"');
    }

    // Closes the start tag and breaks the line. The start tag is always written in the open form,
    // never as a self-closing tag, even when no child follows.
    sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');

    // keg throws when an element with content does not begin with SHORT-NAME. Because this method
    // always writes an open start tag, m_SHORT_NAME must be set for the output to be readable by
    // keg.
    if (null != m_SHORT_NAME)
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    // SHORT-NAME-FRAGMENTS, ANNOTATIONS and TYPE-TAILORINGS are written with a tag only. Every
    // other child call also passes a type name.
    if (null != m_SHORT_NAME_FRAGMENTS)
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    if (null != m_LONG_NAME)
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    if (null != m_DESC)
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    if (null != m_CATEGORY)
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    if (null != m_ADMIN_DATA)
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    if (null != m_INTRODUCTION)
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    if (null != m_ANNOTATIONS)
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    if (null != m_ALTERNATIVE_NAME)
      m_ALTERNATIVE_NAME.ToXml(sbXml, "ALTERNATIVE-NAME", "STRING");
    if (null != m_IN_SCOPE)
      m_IN_SCOPE.ToXml(sbXml, "IN-SCOPE", "BOOLEAN");
    if (null != m_MULTIPLICITY_RESTRICTION)
      m_MULTIPLICITY_RESTRICTION.ToXml(sbXml, "MULTIPLICITY-RESTRICTION", "MULTIPLICITY-RESTRICTION-WITH-SEVERITY");
    if (null != m_VARIATION_RESTRICTION)
      m_VARIATION_RESTRICTION.ToXml(sbXml, "VARIATION-RESTRICTION", "VARIATION-RESTRICTION-WITH-SEVERITY");
    if (null != m_TYPE_TAILORINGS)
      m_TYPE_TAILORINGS.ToXml(sbXml, "TYPE-TAILORINGS");
    if (null != m_UNRESOLVED_REFERENCE_RESTRICTION)
      m_UNRESOLVED_REFERENCE_RESTRICTION.ToXml(sbXml, "UNRESOLVED-REFERENCE-RESTRICTION", "UNRESOLVED-REFERENCE-RESTRICTION-WITH-SEVERITY");

    // Writes the end of the element named by sTag. The public ToXml adds the line break after it.
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }

  /// <summary>
  /// Parses a string whose root is expected to be REFERENCE-TAILORING and returns the object that
  /// keg builds. The using block disposes the scanner even when keg throws. Whether the root had
  /// content (bScanEndTag) is not passed back to the caller.
  /// </summary>
  public static REFERENCE_TAILORING FromXml(string sXml)
  {
    DirectIntrinsics.IncCounter();

    using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "REFERENCE-TAILORING", false))
    {
      // Needed only to fill keg's out parameter; FromXml ignores its value.
      bool bScanEndTag;
      return REFERENCE_TAILORING.keg(s, out bScanEndTag);
    }
  }

  /// <summary>
  /// Reads one element from the scanner's current position in two phases. First it reads attributes
  /// in any order until it reaches '&gt;' or '/&gt;'. Then, only for an element with content, it
  /// reads the child elements in a fixed order. bScanEndTag tells the caller whether an end tag for
  /// this element still has to be handled. The new object is returned with every unmatched field
  /// left null.
  /// </summary>
  internal static unsafe REFERENCE_TAILORING keg(global::Native.XmlStreamScanner s,
    out bool bScanEndTag)
  {
    // zz collects every value that is read. It is returned even when no attribute or child
    // matched.
    REFERENCE_TAILORING zz = new REFERENCE_TAILORING();
    // One flag per known attribute. A second S, T or UUID on the same element throws
    // DOUBLE_ATTRIBUTE instead of overwriting the first value.
    bool bAttributeS = false;
    bool bAttributeT = false;
    bool bAttributeUUID = false;

    // Attribute loop. Each pass tests the cursor for S, then T, then UUID. A match consumes the
    // name, stores the value, and continue restarts the tests. Anything else either ends the start
    // tag, which leaves the loop, or goes to the call at the bottom. Worked example: for
    // attributes UUID then S followed by '>', the first pass matches UUID, the second matches S,
    // and the third sees '>' and breaks.
    for (;;)
    {
      // Every pass begins with this scanner call, so the tests that follow look at wherever it
      // leaves the cursor.
      s.__n5e747b5623309ecb8547ce49();

      // Called once per pass with 5 before all three attribute tests. Five is also the longest
      // span those tests read: the five characters of the UUID test.
      s.__n25847212264bcb4a2fbc2383(5);
      // The scanner holds the name of the attribute currently being tested while its test runs; it
      // is cleared after the loop.
      s.__n24ab43d3dfc57203cd8291af = "S";
      // The character index is shifted left by one to turn it into a byte offset, so each
      // character takes two bytes and a uint read covers two characters. The name and the
      // character after it are compared in one step, so an attribute that starts with S but has a
      // different second character does not match.
      if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997779)
      {
        // Moves past the two matched characters; the call below reads the value from there.
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if (bAttributeS)
          throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "S", s.__nc56c8504fd170a4b9af90909);
        zz.m_S = s.__n895a7a184db74916e849a5ff();
        bAttributeS = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "T";
      if (*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == 3997780)
      {
        s.__nfbf985a0b409cfd823ca7453 += 2;
        if (bAttributeT)
          throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "T", s.__nc56c8504fd170a4b9af90909);
        zz.m_T = s.__n895a7a184db74916e849a5ff();
        bAttributeT = true;
        continue;
      }
      s.__n24ab43d3dfc57203cd8291af = "UUID";
      // UUID needs five characters, more than a uint holds. A single-character check against 'U'
      // first rejects most other names cheaply. Then a long (four characters) and the fifth
      // character, which must be '=', are compared together. The two differences are OR-ed, so the
      // result is zero only when both are zero.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == 'U' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
            19140611954507861L | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - '=')) == 0)
      {
        // Skips the five matched characters, the last of which is the '=' tested above.
        s.__nfbf985a0b409cfd823ca7453 += 5;
        if (bAttributeUUID)
          throw new XmlScanException(Error.DOUBLE_ATTRIBUTE, "UUID", s.__nc56c8504fd170a4b9af90909);
        zz.m_UUID = s.__n895a7a184db74916e849a5ff();
        bAttributeUUID = true;
        continue;
      }

      // End of the start tag: '>' means content follows, and '/' directly followed by '>' means a
      // self-closing element. A '/' without '>' after it does not end the loop.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>' ||
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '/' && 
            *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == '>')
        break;

      // Reached for anything that is not S, T, UUID or the end of the tag. The loop ends only
      // through the break above or an exception, so it relies on this call moving the cursor or
      // throwing.
      s.__n81a45d805e05f83160c284ff();
    }

    // Clears the attribute name held on the scanner before child parsing starts.
    s.__n24ab43d3dfc57203cd8291af = null;
    bScanEndTag = true;
    // On '>', the cursor steps past it and bScanEndTag stays true, so children and an end tag are
    // expected. Otherwise the cursor is on '/>' and bScanEndTag takes the result of the scanner
    // call; a false result skips the whole child section.
    if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
      s.__nfbf985a0b409cfd823ca7453 += 1;
    else
      bScanEndTag = s.__nfe493f531edc16447b242354();

    // Every child below repeats one pattern. Raise the counter and record the expected name in the
    // slot it now points to. Test the next characters for the opening tag, call that child's
    // reader, check its closing tag, then lower the counter again. For an element without content,
    // the else branch makes only the scanner call that otherwise precedes each child test.
    if (bScanEndTag)
    {
      s.__n5e747b5623309ecb8547ce49();

      // The counter is raised before the name is stored, so the name lands one slot above the
      // counter's value on entry. With 3 on entry, slot 4 receives SHORT-NAME.
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
      // The argument is 12, one more than the 11 characters the test below reads. Every opening
      // and closing test that follows keeps the same one-more rule, so both numbers must change
      // together.
      s.__n25847212264bcb4a2fbc2383(12);
      // '<' and 'S' are checked first so that most other tags fail after two characters. The rest
      // is compared in eight-byte and four-byte pieces whose differences are OR-ed and must total
      // zero. The final call gets the same length, 11, that the cursor then advances by: '<' plus
      // the ten characters of SHORT-NAME. A failed test throws MISSING_SIBLING, so SHORT-NAME is
      // the only required child and must come first.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'S' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            18296208496590932L | 
            ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            4522061)) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(11))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11;
        bool bEndTag;
        // bEndTag, set by the child reader, decides whether a closing tag is checked here. When it
        // is false, nothing more is consumed for this child.
        zz.m_SHORT_NAME = IDENTIFIER.aed(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          // Closing-tag test. The first read covers two characters ahead of the name, so the span
          // is 12 (two plus the ten of the name) rather than 11. Each later piece is read one
          // character further on than in the opening test but is compared with the same constant.
          // On a mismatch, the expected name goes to the scanner call below.
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              23081287397408851L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              18296208496590932L) |
              ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              4522061)) != 0)
            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
          // Steps past the 12 checked characters. A '>' right after them is consumed here;
          // anything else goes to the scanner call in the else branch.
          s.__nfbf985a0b409cfd823ca7453 +=12;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      else
        throw new XmlScanException(Error.MISSING_SIBLING, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
      // Returns the counter to its value on entry before the next child raises it again, so every
      // child uses the same slot.
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
      s.__n25847212264bcb4a2fbc2383(22);
      // SHORT-NAME-FRAGMENTS starts with the same characters as SHORT-NAME, and its first two
      // pieces use the same constants. The test runs on for 21 characters ('<' plus 20), so a
      // plain SHORT-NAME tag cannot match here. This child and every later one has no else branch:
      // when the element is absent, the field stays null and parsing moves to the next name.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'S' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            23081287397408851L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            18296208496590932L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            19703441647796301L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 
            21673878153658450L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 
            23362783849349189L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(21))
      {
        s.__nfbf985a0b409cfd823ca7453 += 21;
        bool bEndTag;
        zz.m_SHORT_NAME_FRAGMENTS = REFERENCE_TAILORINGSHORT_NAME_FRAGMENTS.ked(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(23);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              23081287397408851L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              18296208496590932L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              19703441647796301L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 
              21673878153658450L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 
              23362783849349189L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
          // The advance of 22 equals the closing span tested above. If the element name changes,
          // this count, the opening count of 21 and the scanner arguments 22 and 23 must all
          // change with it.
          s.__nfbf985a0b409cfd823ca7453 +=22;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
      s.__n25847212264bcb4a2fbc2383(11);
      // LONG-NAME: 10 characters matched ('<' plus nine), closing span 11. Each name is tested
      // only once, in this fixed sequence. For example, a DESC placed before LONG-NAME is read at
      // the DESC step, but a LONG-NAME after it is never matched.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'L' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            19985058359083084L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            21673852384706605L | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 'E')) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(10))
      {
        s.__nfbf985a0b409cfd823ca7453 += 10;
        bool bEndTag;
        zz.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(12);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              19985058359083084L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              21673852384706605L) |
              ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 'E')) != 0)
            s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
          s.__nfbf985a0b409cfd823ca7453 +=11;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
      s.__n25847212264bcb4a2fbc2383(6);
      // DESC is short enough that one eight-byte read after '<' covers all four name characters,
      // so the test is a single subtraction compared with zero. The closing test likewise needs
      // only one piece after its two leading characters.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'D' && 
            *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            18859179926421572L == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(5))
      {
        s.__nfbf985a0b409cfd823ca7453 += 5;
        bool bEndTag;
        zz.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(7);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              18859179926421572L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("DESC");
          s.__nfbf985a0b409cfd823ca7453 +=6;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
      s.__n25847212264bcb4a2fbc2383(10);
      // CATEGORY: two eight-byte pieces cover the eight name characters exactly, for 9 characters
      // matched and a closing span of 10.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'C' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            19422134174548035L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            25051625119744071L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(9))
      {
        s.__nfbf985a0b409cfd823ca7453 += 9;
        bool bEndTag;
        zz.m_CATEGORY = CATEGORY_STRING.afb(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(11);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              19422134174548035L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              25051625119744071L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("CATEGORY");
          s.__nfbf985a0b409cfd823ca7453 +=10;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
      s.__n25847212264bcb4a2fbc2383(12);
      // ADMIN-DATA uses the same 11 and 12 lengths as SHORT-NAME, with two long pieces and one
      // four-byte piece. It has its own constants and 'A' as the quick second-character check.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'A' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            20548004016816193L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            18296165546917966L | 
            ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            4259924)) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(11))
      {
        s.__nfbf985a0b409cfd823ca7453 += 11;
        bool bEndTag;
        zz.m_ADMIN_DATA = ADMIN_DATA.agd(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(13);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              20548004016816193L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              18296165546917966L) |
              ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              4259924)) != 0)
            s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
          s.__nfbf985a0b409cfd823ca7453 +=12;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
      s.__n25847212264bcb4a2fbc2383(14);
      // INTRODUCTION: three eight-byte pieces cover the twelve name characters, for 13 matched and
      // a closing span of 14. The content is read as a DOCUMENTATION_BLOCK.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'I' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            23081308872638537L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            18859188516290639L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            21955387490631764L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(13))
      {
        s.__nfbf985a0b409cfd823ca7453 += 13;
        bool bEndTag;
        zz.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(15);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              23081308872638537L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              18859188516290639L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              21955387490631764L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
          s.__nfbf985a0b409cfd823ca7453 +=14;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
      s.__n25847212264bcb4a2fbc2383(13);
      // ANNOTATIONS: its eleven name characters need two long pieces, one four-byte piece and a
      // final single character, for 12 matched. It shares the 'A' quick check with ADMIN-DATA, so
      // only the wide compare tells the two apart.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'A' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            22236858172702785L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            20548034081390676L | ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            5111887) | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 11) << 1)) - 'S')) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(12))
      {
        s.__nfbf985a0b409cfd823ca7453 += 12;
        bool bEndTag;
        zz.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(14);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              22236858172702785L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              20548034081390676L) |
              ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              5111887) | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 'S')) != 0)
            s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
          s.__nfbf985a0b409cfd823ca7453 +=13;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ALTERNATIVE-NAME";
      s.__n25847212264bcb4a2fbc2383(18);
      // ALTERNATIVE-NAME is the first child whose field is declared in this class rather than
      // among the identity fields. It has 17 characters matched and a closing span of 18, and its
      // content is read as a STRING.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'A' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            19422134175268929L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            23644177221681234L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            12666670310359113L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 
            19422104109776974L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(17))
      {
        s.__nfbf985a0b409cfd823ca7453 += 17;
        bool bEndTag;
        zz.m_ALTERNATIVE_NAME = STRING.aee(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(19);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              19422134175268929L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              23644177221681234L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              12666670310359113L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 
              19422104109776974L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("ALTERNATIVE-NAME");
          s.__nfbf985a0b409cfd823ca7453 +=18;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "IN-SCOPE";
      s.__n25847212264bcb4a2fbc2383(10);
      // IN-SCOPE: 9 characters matched, with the value read by BOOLEAN's reader. It shares the 'I'
      // quick check with INTRODUCTION, which is tested earlier.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'I' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            23362616345624649L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            19422116995596355L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(9))
      {
        s.__nfbf985a0b409cfd823ca7453 += 9;
        bool bEndTag;
        zz.m_IN_SCOPE = BOOLEAN.nvw(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(11);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              23362616345624649L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              19422116995596355L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("IN-SCOPE");
          s.__nfbf985a0b409cfd823ca7453 +=10;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "MULTIPLICITY-RESTRICTION";
      s.__n25847212264bcb4a2fbc2383(26);
      // MULTIPLICITY-RESTRICTION: six eight-byte pieces cover the 24 name characters, for 25
      // matched and a closing span of 26. Its last three constants are also used at the end of the
      // UNRESOLVED-REFERENCE-RESTRICTION test.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'M' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            23644224466780237L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            20547999722635337L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            25051633709285443L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 
            23362719425101869L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 
            18859136977600596L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 21) << 1)) - 
            21955387490631764L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(25))
      {
        s.__nfbf985a0b409cfd823ca7453 += 25;
        bool bEndTag;
        zz.m_MULTIPLICITY_RESTRICTION = MULTIPLICITY_RESTRICTION_WITH_SEVERITY.isa(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(27);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              23644224466780237L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              20547999722635337L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              25051633709285443L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 
              23362719425101869L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 
              18859136977600596L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 22) << 1)) - 
              21955387490631764L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("MULTIPLICITY-RESTRICTION");
          s.__nfbf985a0b409cfd823ca7453 +=26;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-RESTRICTION";
      s.__n25847212264bcb4a2fbc2383(23);
      // VARIATION-RESTRICTION: 22 characters matched and a closing span of 23. It uses five long
      // pieces plus one trailing character, which must be 'N'.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'V' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            20548025491456086L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            22236836698259521L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            19422125583302734L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 
            20548025492701267L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 
            22236836698259523L | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 21) << 1)) - 'N')) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(22))
      {
        s.__nfbf985a0b409cfd823ca7453 += 22;
        bool bEndTag;
        zz.m_VARIATION_RESTRICTION = VARIATION_RESTRICTION_WITH_SEVERITY.nrr(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(24);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              20548025491456086L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              22236836698259521L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              19422125583302734L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 
              20548025492701267L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 
              22236836698259523L) |
              ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 22) << 1)) - 'N')) != 0)
            s.__ne0e72642323c3b9944a1ee93("VARIATION-RESTRICTION");
          s.__nfbf985a0b409cfd823ca7453 +=23;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "TYPE-TAILORINGS";
      s.__n25847212264bcb4a2fbc2383(17);
      // TYPE-TAILORINGS: 16 characters matched and a closing span of 17. Like the writer, which
      // emits this child with a tag only, it goes through its own collection reader.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'T' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            19422116996251732L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            20547952478257197L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            20548025492373580L | 
            ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 
            4653134) | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 15) << 1)) - 'S')) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(16))
      {
        s.__nfbf985a0b409cfd823ca7453 += 16;
        bool bEndTag;
        zz.m_TYPE_TAILORINGS = REFERENCE_TAILORINGTYPE_TAILORINGS.kef(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(18);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              19422116996251732L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              20547952478257197L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              20548025492373580L) |
              ((long)*(uint*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 
              4653134) | ((long)*(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 16) << 1)) - 'S')) != 0)
            s.__ne0e72642323c3b9944a1ee93("TYPE-TAILORINGS");
          s.__nfbf985a0b409cfd823ca7453 +=17;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
      s.__n422bc3492ff34cb974613531 += 1;
      s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "UNRESOLVED-REFERENCE-RESTRICTION";
      s.__n25847212264bcb4a2fbc2383(34);
      // UNRESOLVED-REFERENCE-RESTRICTION is the last and longest child: eight eight-byte pieces,
      // 33 characters matched and a closing span of 34. Anything after it is not read by this
      // method, including a child that appeared out of sequence.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == 'U' && 
            (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 
            19422125585465429L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 
            24207174419808339L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 
            23081141368258629L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 
            23081244447604805L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 
            19422061160955973L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 21) << 1)) - 
            23362719425101869L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 25) << 1)) - 
            18859136977600596L | *(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 29) << 1)) - 
            21955387490631764L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18(33))
      {
        s.__nfbf985a0b409cfd823ca7453 += 33;
        bool bEndTag;
        zz.m_UNRESOLVED_REFERENCE_RESTRICTION = UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY.nlf(s, out bEndTag);
        if (bEndTag)
        {
          s.__n25847212264bcb4a2fbc2383(35);
          if  ((*(uint*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) - 
              0x2F003CU | 
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) - 
              19422125585465429L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) - 
              24207174419808339L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 
              23081141368258629L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 14) << 1)) - 
              23081244447604805L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 18) << 1)) - 
              19422061160955973L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 22) << 1)) - 
              23362719425101869L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 26) << 1)) - 
              18859136977600596L) |
              (*(long*)(s.__nc02178d24f5ed778c06f45b1+((s.__nfbf985a0b409cfd823ca7453 + 30) << 1)) - 
              21955387490631764L)) != 0)
            s.__ne0e72642323c3b9944a1ee93("UNRESOLVED-REFERENCE-RESTRICTION");
          s.__nfbf985a0b409cfd823ca7453 +=34;
          if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453 << 1)) == '>')
            s.__nfbf985a0b409cfd823ca7453 += 1;
          else
            s.__nf4a8642634f5dd9ed1159f35();
        }
      }
      // The final decrement leaves the counter where it was on entry. This method does not check
      // the end tag of the element itself; the caller learns from bScanEndTag whether one is
      // expected.
      s.__n422bc3492ff34cb974613531 -= 1;
      s.__n5e747b5623309ecb8547ce49();
    }
    else
      s.__n5e747b5623309ecb8547ce49();

    // Fields whose elements were absent stay null, and no further check is made here before the
    // object is handed back.
    return zz;
  }

}
}
