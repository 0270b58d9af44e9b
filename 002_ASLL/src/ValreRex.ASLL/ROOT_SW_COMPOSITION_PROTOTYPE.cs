/*
 * Converts a ROOT-SW-COMPOSITION-PROTOTYPE element between its object form and XML text. ToXml
 * writes one open tag with an optional xsi:type and the S, T and UUID attributes, then every
 * non-null child in a fixed order, then the closing tag. FromXml opens a scanner on the whole
 * string and hands it to klp. klp reads the attributes in a loop and then tries each child tag
 * once, in the same order the writer emits them. A child that is not at its slot in that order is
 * not matched there, and only SHORT-NAME is required.
 */
using ValreRex.Xml.Dialects.File_ROOT_SW_COMPOSITION_PROTOTYPE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public partial class ROOT_SW_COMPOSITION_PROTOTYPE : ARIdentifiable
  {
    /// <summary>
    /// Child read by klp from SHORT-NAME-FRAGMENTS; null means the element was absent, and ToXml
    /// then writes nothing for it.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Read from CALIBRATION-PARAMETER-VALUE-SET-REFS; written with only a tag name and no type
    /// name, like SHORT-NAME-FRAGMENTS and ANNOTATIONS.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS m_CALIBRATION_PARAMETER_VALUE_SET_REFS;

    /// <summary>
    /// Read from FLAT-MAP-REF; ToXml passes a type name that is this class's element name joined to
    /// the child tag.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF m_FLAT_MAP_REF;

    /// <summary>
    /// Read from SOFTWARE-COMPOSITION-TREF, the second-to-last child slot; the type name passed on
    /// output is built the same way as for FLAT-MAP-REF.
    /// </summary>
    protected ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF m_SOFTWARE_COMPOSITION_TREF;

    /// <summary>
    /// Read from VARIATION-POINT, the last child that klp tries; written last before the closing
    /// tag.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT;

    /// <summary>
    /// These accessors store and return the field with no checks; assigning null removes that child
    /// from the next ToXml output.
    /// </summary>
    public ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }

    public ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS
      CALIBRATION_PARAMETER_VALUE_SET_REFS
    {
      get { return m_CALIBRATION_PARAMETER_VALUE_SET_REFS; }
      set { m_CALIBRATION_PARAMETER_VALUE_SET_REFS = value; }
    }

    public ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF FLAT_MAP_REF
    {
      get { return m_FLAT_MAP_REF; }
      set { m_FLAT_MAP_REF = value; }
    }

    public ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF
      SOFTWARE_COMPOSITION_TREF
    {
      get { return m_SOFTWARE_COMPOSITION_TREF; }
      set { m_SOFTWARE_COMPOSITION_TREF = value; }
    }

    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }

    /// <summary>
    /// Writes the whole element and then appends a carriage return and line feed, so the output of
    /// consecutive calls ends up on separate lines.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // FromXml makes this same call before it does any scanning.
      d.h.oop.__n27e57941036901c1dd22e0d4();

      // sTag chooses the element name, so the same object can be written under a different parent
      // tag; sType is compared against this class's own type name to decide on xsi:type.
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Emits only what is set: each attribute and each child is guarded by a null test, so a newly
    /// constructed object produces an open tag, a line break and the closing tag.
    /// </summary>
    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Estimates the size of the open tag before writing it. The 5, 5 and 8 match the wrapper
      // text around S, T and UUID (for example space, S, equals, quote and the closing quote is
      // 5), and 29 + 12 equals the 41 characters of the xsi:type text. Each value character is
      // counted eight times. Example: sTag "ROOT-SW-COMPOSITION-PROTOTYPE" (29 characters) with no
      // attributes gives 5+29+5+5+8+29+12 = 93, and an S of 3 characters adds 24 to give 117.
      int nCapacity = 5
                    + sTag.Length
                    + 5
                    + (m_S != null ? m_S.Length * 8 : 0)
                    + 5
                    + (m_T != null ? m_T.Length * 8 : 0)
                    + 8
                    + (m_UUID != null ? m_UUID.Length * 8 : 0)
                    + 29
                    + 12;
      // The estimate goes to the writer before any output; a negative sum is not possible because
      // every term is a length or a positive constant.
      sbXml.__n25847212264bcb4a2fbc2383((uint)nCapacity);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The plain ordinal comparison means xsi:type is added for any sType other than the exact
      // element name, including null or a different case.
      if (sType != "ROOT-SW-COMPOSITION-PROTOTYPE")
      {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"ROOT-SW-COMPOSITION-PROTOTYPE\"");
      }
      // The attribute order here, S then T then UUID, is fixed; each value goes through
      // __n3a49d911419a67196df561c9, while the surrounding quote text is written directly.
      if (m_S != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\""); sbXml.__n3a49d911419a67196df561c9(m_S); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (m_T != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\""); sbXml.__n3a49d911419a67196df561c9(m_T); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      if (m_UUID != null) { sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\""); sbXml.__n3a49d911419a67196df561c9(m_UUID); sbXml.__n34ba19e9bfdbd1b774bd8080('"'); }
      // The open tag is closed and followed by a line break before any child is written, so each
      // child starts on its own line.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Child order must stay in step with klp, which tries the children once each in this same
      // sequence; moving a line here would make the output fail to load again.
      if (m_SHORT_NAME != null) { m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER"); }
      if (m_SHORT_NAME_FRAGMENTS != null) { m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS"); }
      if (m_LONG_NAME != null) { m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME"); }
      if (m_DESC != null) { m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH"); }
      if (m_CATEGORY != null) { m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING"); }
      if (m_ADMIN_DATA != null) { m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA"); }
      if (m_INTRODUCTION != null) { m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK"); }
      if (m_ANNOTATIONS != null) { m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS"); }
      if (m_CALIBRATION_PARAMETER_VALUE_SET_REFS != null) { m_CALIBRATION_PARAMETER_VALUE_SET_REFS.ToXml(sbXml, "CALIBRATION-PARAMETER-VALUE-SET-REFS"); }
      if (m_FLAT_MAP_REF != null) { m_FLAT_MAP_REF.ToXml(sbXml, "FLAT-MAP-REF", "ROOT-SW-COMPOSITION-PROTOTYPEFLAT-MAP-REF"); }
      if (m_SOFTWARE_COMPOSITION_TREF != null) { m_SOFTWARE_COMPOSITION_TREF.ToXml(sbXml, "SOFTWARE-COMPOSITION-TREF", "ROOT-SW-COMPOSITION-PROTOTYPESOFTWARE-COMPOSITION-TREF"); }
      if (m_VARIATION_POINT != null) { m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT"); }
      // The closing tag takes sTag rather than the type name, matching the name used in the open
      // tag.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }

    /// <summary>
    /// コントロール文字、XMLタグを含む文字列をスキャンして値を返します
    /// </summary>
    ///
    /// <param name="sXml">コントロール文字、XMLタグを含む文字列を指定します</param>
    public static ROOT_SW_COMPOSITION_PROTOTYPE FromXml(string sXml)
    {
      // Every call to FromXml goes through this first, before the scanner is created.
      d.h.oop.__n27e57941036901c1dd22e0d4();

      // The scanner is given the input string and this class's element name; the using block
      // disposes it on return and also when klp throws.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "ROOT-SW-COMPOSITION-PROTOTYPE", false))
      {
        bool bScanEndTag_0;
        // The end-tag flag is not looked at here, so the returned object is all the caller
        // receives.
        return klp(s, out bScanEndTag_0);
      }
    }

    /// <summary>
    /// Parses the element at the scanner's cursor into a new object and reports through bScanEndTag
    /// whether children and a closing tag were read, so that a parent caller knows whether it must
    /// consume the closing tag itself, as klp does for each of its own children.
    /// </summary>
    internal unsafe static ROOT_SW_COMPOSITION_PROTOTYPE klp(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      // A fresh object is filled field by field; anything not found in the input stays null.
      ROOT_SW_COMPOSITION_PROTOTYPE item = new ROOT_SW_COMPOSITION_PROTOTYPE();
      // These flags allow each attribute to appear at most once; a second S, T or UUID throws
      // DuplicateAttribute.
      bool bHasS = false, bHasT = false, bHasUUID = false;
      bool bChildEndTag;
      // Each pass matches at most one attribute and continues, so attributes can come in any order
      // and the loop runs until the tag ends.
      do
      {
        // Runs before every attribute test, so every comparison below starts at the same cursor
        // position.
        s.__n5e747b5623309ecb8547ce49();
        // The count passed equals the longest attribute comparison below, which reads five
        // characters for UUID followed by its equals sign.
        s.__n25847212264bcb4a2fbc2383(5);
        // The name is stored on the scanner before the test so that the duplicate exception below
        // can report which attribute repeated.
        s.__n24ab43d3dfc57203cd8291af = "S";
        // A uint read covers two UTF-16 characters at once, here the attribute name and the
        // character after it, so one comparison checks both.
        if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) == 0x003D0053)
        {
          // The cursor moves past the name and its trailing character so that
          // __n895a7a184db74916e849a5ff starts at the value.
          s.__nfbf985a0b409cfd823ca7453 += 2;
          // The duplicate check happens after the match, so the error position in
          // __nc56c8504fd170a4b9af90909 is already past the name.
          if (bHasS) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          item.m_S = s.__n895a7a184db74916e849a5ff();
          bHasS = true;
          continue;
        }
        // Same pattern as S with a different name; the order of the S, T and UUID tests does not
        // affect the result, because each test matches a distinct name.
        s.__n24ab43d3dfc57203cd8291af = "T";
        if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) == 0x003D0054)
        {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bHasT) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          item.m_T = s.__n895a7a184db74916e849a5ff();
          bHasT = true;
          continue;
        }
        s.__n24ab43d3dfc57203cd8291af = "UUID";
        // Testing the first character alone before the four-character long read rejects most
        // non-matching input cheaply; the fifth character is then checked separately, giving a
        // five-character match.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x0055 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) == 0x0044004900550055L && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 4] == 0x003D)
        {
          // Five characters are consumed, the four of the name and the one after it, matching the
          // three comparisons above.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bHasUUID) throw new XmlScanException(Error.DuplicateAttribute, s.__n24ab43d3dfc57203cd8291af, s.__nc56c8504fd170a4b9af90909);
          item.m_UUID = s.__n895a7a184db74916e849a5ff();
          bHasUUID = true;
          continue;
        }
        // The loop ends on either '>' or '/>'; '/' followed by anything else does not end it.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x002f && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1] == 0x003e) break;
        // Anything that is none of the three known attributes and not a tag end reaches this call
        // before the loop tries again, so unknown attributes do not throw here.
        s.__n81a45d805e05f83160c284ff();
      } while (true);
      // The attribute name is cleared so that later errors are not reported against the last
      // attribute tried.
      s.__n24ab43d3dfc57203cd8291af = null;
      // Defaults to true because the '>' branch always expects children and a closing tag.
      bScanEndTag = true;
      // Only a plain '>' is consumed here; the '/>' form is left for __nfe493f531edc16447b242354,
      // whose result decides whether any child is scanned.
      if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
      {
        s.__nfbf985a0b409cfd823ca7453++;
      }
      else
      {
        // When this returns false, the whole child section is skipped and the object is returned
        // with only its attributes.
        bScanEndTag = s.__nfe493f531edc16447b242354();
      }
      // Only reached with the flag set; the child sequence below runs once, trying each tag
      // exactly once and never looping back.
      if (bScanEndTag)
      {
        s.__n5e747b5623309ecb8547ce49();
        // One frame is pushed for the child slot, and its name is what MissingRequiredElement
        // reports; each later slot pops and pushes again so the depth stays one level deeper
        // throughout.
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "SHORT-NAME";
        // As with the attributes, the count is one more than the characters the open-tag match
        // consumes: 12 for the 11 of '<' plus SHORT-NAME.
        s.__n25847212264bcb4a2fbc2383(12);
        // The final call with offset 11 is needed because the earlier comparisons alone would also
        // match the first eleven characters of '<SHORT-NAME-FRAGMENTS'.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x004f && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0052004F00480053L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0041004E002D0054L && *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x0045004D && s.__nc8d19c0233e2ff22d8e08c18(11))
        {
          s.__nfbf985a0b409cfd823ca7453 += 11;
          // The child parser returns whether it expects a closing tag; when it does not, the
          // parent consumes nothing more for this child.
          item.m_SHORT_NAME = IDENTIFIER.aed(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(13);
            // A uint covers '</' and the longs and uint cover the name; any mismatch passes the
            // expected tag name to __ne0e72642323c3b9944a1ee93.
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0052004F00480053L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0041004E002D0054L || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x0045004D) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME"); }
            // Twelve characters are consumed, '</' plus the ten-character name, which is the count
            // passed just above minus one.
            s.__nfbf985a0b409cfd823ca7453 += 12;
            // A '>' directly after the name is consumed here; any other character is handed to
            // __nf4a8642634f5dd9ed1159f35 instead of failing at once.
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws; every other slot below just leaves
          // its field null when the tag is not found.
          throw new XmlScanException(Error.MissingRequiredElement, s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/], s.__nc56c8504fd170a4b9af90909);
        }
        // Pop then push reuses the same frame slot for the next child name, so the frame counter
        // returns to its entry value only after the final decrement.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "SHORT-NAME-FRAGMENTS";
        s.__n25847212264bcb4a2fbc2383(22);
        // Five long reads cover the twenty name characters after '<', and offset 21 marks the end
        // of the name.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x004f && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0052004F00480053L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0041004E002D0054L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x0046002D0045004DL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x004D004700410052L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x00530054004E0045L && s.__nc8d19c0233e2ff22d8e08c18(21))
        {
          s.__nfbf985a0b409cfd823ca7453 += 21;
          // Children whose type is specific to this element are parsed by the nested classes' own
          // methods, the same way the shared types are parsed below.
          item.m_SHORT_NAME_FRAGMENTS = ROOT_SW_COMPOSITION_PROTOTYPESHORT_NAME_FRAGMENTS.klj(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(23);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0052004F00480053L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0041004E002D0054L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x0046002D0045004DL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x004D004700410052L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x00530054004E0045L) { s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS"); }
            s.__nfbf985a0b409cfd823ca7453 += 22;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // Each later slot repeats the same frame swap, open-tag match, child parse and closing-tag
        // check, with only the name and lengths changing.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "LONG-NAME";
        s.__n25847212264bcb4a2fbc2383(11);
        // LONG-NAME has ten characters with '<', so the open-tag count is 11 and the closing-tag
        // count is 12.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x004e && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0047004E004F004CL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x004D0041004E002DL && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9] == 0x0045 && s.__nc8d19c0233e2ff22d8e08c18(10))
        {
          s.__nfbf985a0b409cfd823ca7453 += 10;
          // An absent LONG-NAME is skipped silently, and scanning continues with the DESC slot at
          // the same position.
          item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(12);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0047004E004F004CL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x004D0041004E002DL || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10] != 0x0045) { s.__ne0e72642323c3b9944a1ee93("LONG-NAME"); }
            s.__nfbf985a0b409cfd823ca7453 += 11;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "DESC";
        s.__n25847212264bcb4a2fbc2383(6);
        // DESC is the shortest tag: one long covers its four letters, giving 5 consumed for the
        // open tag and 6 for the closing tag.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x0053 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0043005300450044L && s.__nc8d19c0233e2ff22d8e08c18(5))
        {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(7);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0043005300450044L) { s.__ne0e72642323c3b9944a1ee93("DESC"); }
            s.__nfbf985a0b409cfd823ca7453 += 6;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // After an optional child is skipped, the next slot is tested at the same cursor, so any
        // element that comes out of order is left unread by this sequence.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "CATEGORY";
        s.__n25847212264bcb4a2fbc2383(10);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x0054 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0045005400410043L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x00590052004F0047L && s.__nc8d19c0233e2ff22d8e08c18(9))
        {
          s.__nfbf985a0b409cfd823ca7453 += 9;
          // CATEGORY follows the same pattern, consuming 9 characters for the open tag and 10 for
          // the closing tag.
          item.m_CATEGORY = CATEGORY_STRING.afb(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(11);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0045005400410043L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x00590052004F0047L) { s.__ne0e72642323c3b9944a1ee93("CATEGORY"); }
            s.__nfbf985a0b409cfd823ca7453 += 10;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // ADMIN-DATA uses the fully qualified type name, which makes the call resolve to the type
        // rather than to the inherited member of the same name.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "ADMIN-DATA";
        s.__n25847212264bcb4a2fbc2383(12);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x004d && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0049004D00440041L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x00410044002D004EL && *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x00410054 && s.__nc8d19c0233e2ff22d8e08c18(11))
        {
          s.__nfbf985a0b409cfd823ca7453 += 11;
          // The child returns the parsed object, and bChildEndTag controls whether the closing
          // ADMIN-DATA tag is checked here.
          item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.agd(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(13);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0049004D00440041L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x00410044002D004EL || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x00410054) { s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA"); }
            s.__nfbf985a0b409cfd823ca7453 += 12;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // INTRODUCTION is 12 letters, so 13 characters are consumed with '<' and 14 with '</'.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "INTRODUCTION";
        s.__n25847212264bcb4a2fbc2383(14);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x0054 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x00520054004E0049L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x004300550044004FL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004E004F00490054L && s.__nc8d19c0233e2ff22d8e08c18(13))
        {
          s.__nfbf985a0b409cfd823ca7453 += 13;
          item.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(15);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x00520054004E0049L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x004300550044004FL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004E004F00490054L) { s.__ne0e72642323c3b9944a1ee93("INTRODUCTION"); }
            s.__nfbf985a0b409cfd823ca7453 += 14;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // ANNOTATIONS is qualified for the same reason as ADMIN-DATA; its tag is 11 letters, so 12
        // characters are consumed for the open tag and 13 for the closing tag.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "ANNOTATIONS";
        s.__n25847212264bcb4a2fbc2383(13);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x004e && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x004F004E004E0041L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0049005400410054L && *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004E004F && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 11] == 0x0053 && s.__nc8d19c0233e2ff22d8e08c18(12))
        {
          s.__nfbf985a0b409cfd823ca7453 += 12;
          item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.ohw(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(14);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x004F004E004E0041L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0049005400410054L || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004E004F || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 12] != 0x0053) { s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS"); }
            s.__nfbf985a0b409cfd823ca7453 += 13;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // The longest slot, with 36 letters: the open tag consumes 37 characters and the closing
        // tag 38.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "CALIBRATION-PARAMETER-VALUE-SET-REFS";
        s.__n25847212264bcb4a2fbc2383(38);
        // Eight long reads span the name after '<', which is why the character count passed before
        // them is 38.
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x004c && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0049004C00410043L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0054004100520042L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x002D004E004F0049L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x0041005200410050L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x004500540045004DL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21]) == 0x00410056002D0052L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 25]) == 0x002D00450055004CL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 29]) == 0x002D005400450053L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 33]) == 0x0053004600450052L && s.__nc8d19c0233e2ff22d8e08c18(37))
        {
          s.__nfbf985a0b409cfd823ca7453 += 37;
          item.m_CALIBRATION_PARAMETER_VALUE_SET_REFS = ROOT_SW_COMPOSITION_PROTOTYPECALIBRATION_PARAMETER_VALUE_SET_REFS.klm(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(39);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0049004C00410043L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0054004100520042L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x002D004E004F0049L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x0041005200410050L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x004500540045004DL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22]) != 0x00410056002D0052L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 26]) != 0x002D00450055004CL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 30]) != 0x002D005400450053L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 34]) != 0x0053004600450052L) { s.__ne0e72642323c3b9944a1ee93("CALIBRATION-PARAMETER-VALUE-SET-REFS"); }
            s.__nfbf985a0b409cfd823ca7453 += 38;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // FLAT-MAP-REF: the open tag consumes 13 characters and the closing tag 14.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "FLAT-MAP-REF";
        s.__n25847212264bcb4a2fbc2383(14);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x0041 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x00540041004C0046L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x00500041004D002DL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004600450052002DL && s.__nc8d19c0233e2ff22d8e08c18(13))
        {
          s.__nfbf985a0b409cfd823ca7453 += 13;
          item.m_FLAT_MAP_REF = ROOT_SW_COMPOSITION_PROTOTYPEFLAT_MAP_REF.kln(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(15);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x00540041004C0046L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x00500041004D002DL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004600450052002DL) { s.__ne0e72642323c3b9944a1ee93("FLAT-MAP-REF"); }
            s.__nfbf985a0b409cfd823ca7453 += 14;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // SOFTWARE-COMPOSITION-TREF, 25 letters: the final character is compared alone after six
        // long reads, and the end-of-name call uses offset 26.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "SOFTWARE-COMPOSITION-TREF";
        s.__n25847212264bcb4a2fbc2383(27);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x0046 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x00540046004F0053L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x0045005200410057L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004D004F0043002DL && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x00490053004F0050L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x004E004F00490054L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 21]) == 0x004500520054002DL && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 25] == 0x0046 && s.__nc8d19c0233e2ff22d8e08c18(26))
        {
          s.__nfbf985a0b409cfd823ca7453 += 26;
          item.m_SOFTWARE_COMPOSITION_TREF = ROOT_SW_COMPOSITION_PROTOTYPESOFTWARE_COMPOSITION_TREF.klo(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(28);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x00540046004F0053L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x0045005200410057L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004D004F0043002DL || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x00490053004F0050L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x004E004F00490054L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 22]) != 0x004500520054002DL || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 26] != 0x0046) { s.__ne0e72642323c3b9944a1ee93("SOFTWARE-COMPOSITION-TREF"); }
            s.__nfbf985a0b409cfd823ca7453 += 27;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // VARIATION-POINT is the last slot: the open tag consumes 16 characters and the closing
        // tag 17.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
        s.__n422bc3492ff34cb974613531++;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531/*frame*/] = "VARIATION-POINT";
        s.__n25847212264bcb4a2fbc2383(17);
        if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003c && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 3] == 0x0052 && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x0049005200410056L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x004F004900540041L && *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004F0050002D004EL && *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x004E0049 && s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 15] == 0x0054 && s.__nc8d19c0233e2ff22d8e08c18(16))
        {
          s.__nfbf985a0b409cfd823ca7453 += 16;
          item.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.afy(s, out bChildEndTag);
          if (bChildEndTag)
          {
            s.__n25847212264bcb4a2fbc2383(18);
            if (*(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0]) != 0x002F003C || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x0049005200410056L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x004F004900540041L || *(long*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004F0050002D004EL || *(uint*)(&s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x004E0049 || s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 16] != 0x0054) { s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT"); }
            s.__nfbf985a0b409cfd823ca7453 += 17;
            if (s.__nc02178d24f5ed778c06f45b1[s.__nfbf985a0b409cfd823ca7453 + 0] == 0x003e)
            {
              s.__nfbf985a0b409cfd823ca7453++;
            }
            else
            {
              s.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        // This final pop restores the frame counter to its value on entry, and the call after it
        // leaves the cursor where the caller checks this element's closing tag.
        s.__n422bc3492ff34cb974613531--;
        s.__n5e747b5623309ecb8547ce49();
      }
      else
      {
        // The self-closed path makes the same call as the end of the child path, so the cursor is
        // left in the same state on both paths.
        s.__n5e747b5623309ecb8547ce49();
      }
      // The object is returned even if optional children were skipped; only a missing SHORT-NAME,
      // a duplicate attribute or a failed tag check stops it earlier.
      return item;
    }
  }
}
