/*
 * Converts between REST-OBJECT-REF XML elements and REST_OBJECT_REF objects, which extend
 * ARIdentifiable with SHORT-NAME-FRAGMENTS, OBJECT-REFS and ROLE children. ToXml and __ToXml emit
 * a start tag with the S, T and UUID attributes when they are set, then each non-null child in a
 * fixed order, and each child renders itself through its own ToXml. FromXml wraps the text in a
 * global::Native.XmlStreamScanner and passes it to __Scan_REST_OBJECT_REF. That method reads the
 * attributes in any order, then looks for each child once, in the same order the writer uses. It
 * compares the scanner's characters at its current position against packed constants and hands
 * each element's content to the child type's scan method. SHORT-NAME is the one child whose
 * absence throws; the other children stay null when not found.
 */
using ValreRex.Xml.Dialects.File_REST_OBJECT_REF;
namespace ValreRex.ASLL
  {
  using System;
  using ValreRex.Xml.Helper;

  public partial class REST_OBJECT_REF : ARIdentifiable
    {
    /// <summary>
    /// Holds the SHORT-NAME-FRAGMENTS child; __ToXml writes it only when non-null, and
    /// __Scan_REST_OBJECT_REF checks for it once, in its slot right after SHORT-NAME.
    /// </summary>
    protected REST_OBJECT_REFSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;

    /// <summary>
    /// Plain accessor with no validation; assigning null drops the element from later output.
    /// </summary>
    public REST_OBJECT_REFSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    /// Holds the OBJECT-REFS child, written after ANNOTATIONS and before ROLE and checked for by
    /// the scanner only at that point in its sequence.
    /// </summary>
    protected REST_OBJECT_REFOBJECT_REFS m_OBJECT_REFS;

    public REST_OBJECT_REFOBJECT_REFS OBJECT_REFS
      {
      get
        {
        return m_OBJECT_REFS;
        }

      set
        {
        m_OBJECT_REFS = value;
        }
      }

    /// <summary>
    /// Holds the ROLE child, the last child both written and scanned; null means no ROLE element.
    /// </summary>
    protected STRING m_ROLE;

    public STRING ROLE
      {
      get
        {
        return m_ROLE;
        }

      set
        {
        m_ROLE = value;
        }
      }

    /// <summary>
    /// Writes XML data from current object in XML-Format, enclosed in tag sTag.
    /// If sType equals "REST-OBJECT-REF" (but not null!), the xsi:type=... attribute is omitted.
    /// </summary>
    /// <param name="sbXml">Stream where to write XML data.</param>
    /// <param name="sTag">Tag to enclose object data.</param>
    /// <param name="sType">Type of xsi:type attribute.</param>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {

      d.h.oop.__entry();
      // __ToXml produces the whole element; the CR LF pair handed to the writer afterwards follows
      // the element's closing.
      __ToXml(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
      }//public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)

    internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
      {
      // The sum is passed to the writer before any text is given to it: 5 plus the tag length plus
      // fixed amounts per attribute, with each non-null attribute value counted at eight times its
      // length. For sTag "REST-OBJECT-REF" (15 chars) with S, T and UUID all null it is
      // 5+15+5+5+8+15+12 = 65; an S of 4 characters adds 4 << 3 = 32.
      int iLeni = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length << 3 : 0) + 5 + (m_T != null ? m_T.Length << 3 : 0) + 8 + (m_UUID != null ? m_UUID.Length << 3 : 0) + 15 + 12;
      sbXml.__n25847212264bcb4a2fbc2383((uint)iLeni);
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // The attribute value is fixed text; sType only decides whether it appears, never what it
      // says.
      if (sType != "REST-OBJECT-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"REST-OBJECT-REF\"");
      // m_S, m_T and m_UUID are not declared in this class. Each is written only when non-null,
      // always in the order S, T, UUID, and its value goes through a different writer call than
      // the quoted literal text around it.
      if (m_S != null)
        {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }//if ( m_S != null )
      if (m_T != null)
        {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }//if ( m_T != null )
      if (m_UUID != null)
        {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
        sbXml.__n3a49d911419a67196df561c9(m_UUID);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }//if ( m_UUID != null )
      // The start tag is closed with '>' and a CR LF pair even when no child follows, so it is
      // never written in self-closing form.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
      // Children go out in the same sequence __Scan_REST_OBJECT_REF checks for them, one check per
      // child. Reordering these calls without reordering the scanner puts elements where the
      // scanner no longer looks for them. Each child is skipped when null.
      if (m_SHORT_NAME != null)
        m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      // SHORT-NAME-FRAGMENTS, ANNOTATIONS and OBJECT-REFS use the two-argument ToXml with no type
      // name, unlike the other children.
      if (m_SHORT_NAME_FRAGMENTS != null)
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (m_LONG_NAME != null)
        m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      if (m_DESC != null)
        m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      if (m_CATEGORY != null)
        m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      if (m_ADMIN_DATA != null)
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      if (m_INTRODUCTION != null)
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      if (m_ANNOTATIONS != null)
        m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_OBJECT_REFS != null)
        m_OBJECT_REFS.ToXml(sbXml, "OBJECT-REFS");
      if (m_ROLE != null)
        m_ROLE.ToXml(sbXml, "ROLE", "STRING");
      // sTag is passed once more so the element finishes with the same name it was opened with.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
      }//internal override void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)

    public static REST_OBJECT_REF FromXml(string sXml)
      {
      d.h.oop.__entry();
      // The scanner is built over the whole string with the expected root name and false. The
      // using block disposes it whether the scan returns or throws, and the end-tag flag the scan
      // produces is not used here.
      using (var s = new global::Native.XmlStreamScanner(
          sXml, "REST-OBJECT-REF", false))
        {
        bool bScanEndTag;
        return __Scan_REST_OBJECT_REF(s, out bScanEndTag);
        }
      }//public static REST_OBJECT_REF FromXml(string sXml)

    /// <summary>
    /// Like the child scan methods it calls right after matching '&lt;' and a name, this starts
    /// just past the element name. It runs an attribute loop and then, when bScanEndTag comes out
    /// true, a single pass over the children. XmlScanException is thrown for a repeated attribute
    /// or an absent SHORT-NAME.
    /// </summary>
    internal static unsafe REST_OBJECT_REF __Scan_REST_OBJECT_REF(global::Native.XmlStreamScanner s, out bool bScanEndTag)
      {
      REST_OBJECT_REF obj = new REST_OBJECT_REF();
      // One flag per attribute makes a repeated attribute throw ELEMENTS_SHOULD_OCCUR_ONLY_ONCE_
      // instead of replacing the first value.
      bool bAttribSFound = false;
      bool bAttribTFound = false;
      bool bAttribUUIDFound = false;
      // Each pass tests the position for S, then T, then UUID, and the first match consumes that
      // name, reads the value and loops again, so attributes may come in any order. The loop ends
      // normally only on '>' or '/>'. Anything else goes to __n81a45d805e05f83160c284ff before the
      // next pass.
      while (true)
        {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(5);
        // __n24ab43d3dfc57203cd8291af is set to the name under test before each comparison and
        // cleared after the loop.
        s.__n24ab43d3dfc57203cd8291af = "S";
        // Reads two characters at once as a uint and compares them with a constant. The position
        // is shifted left by one because each character position spans two bytes of the buffer,
        // and a match advances the position by 2, the number of characters read.
        if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (uint)3997779)
          {
          s.__nfbf985a0b409cfd823ca7453 += 2;
          if (bAttribSFound)
            throw new XmlScanException(Error.ELEMENTS_SHOULD_OCCUR_ONLY_ONCE_, "S", s.__nc56c8504fd170a4b9af90909);
          // S, T and UUID values all come from the same scanner call, made after the name has been
          // consumed.
          obj.m_S = s.__n895a7a184db74916e849a5ff();
          bAttribSFound = true;
          }//if ...
        else
          {
          // T uses the same two-character uint comparison as S, against its own constant.
          s.__n24ab43d3dfc57203cd8291af = "T";
          if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (uint)3997780)
            {
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bAttribTFound)
              throw new XmlScanException(Error.ELEMENTS_SHOULD_OCCUR_ONLY_ONCE_, "T", s.__nc56c8504fd170a4b9af90909);
            obj.m_T = s.__n895a7a184db74916e849a5ff();
            bAttribTFound = true;
            }//if ...
          else
            {
            s.__n24ab43d3dfc57203cd8291af = "UUID";
            // The cheap single-character test on 'U' runs first. Only then are four characters
            // read as a long and the fifth as a ushort. The differences from the constants are
            // OR-ed together, so the result is zero only when every part matches. The ushort
            // difference is cast through uint and ulong to widen it to long without sign
            // extension.
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'U' &&
                (*(long*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 19140611954507861L |
                (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 4) << 1)) - 61)) == 0)
              {
              // The match covers five characters, so the position advances by 5.
              s.__nfbf985a0b409cfd823ca7453 += 5;
              if (bAttribUUIDFound)
                throw new XmlScanException(Error.ELEMENTS_SHOULD_OCCUR_ONLY_ONCE_,
                    "UUID", s.__nc56c8504fd170a4b9af90909);
              obj.m_UUID = s.__n895a7a184db74916e849a5ff();
              bAttribUUIDFound = true;
              }//if ...
            else
              {
              // && binds tighter than ||, so this breaks on '>' alone or on '/' directly followed
              // by '>', with the position left on that first character.
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>' ||
                  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'/' &&
                  *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'>')
                break;//while ( true )
              s.__n81a45d805e05f83160c284ff();
              }//else
            }//else
          }//else
        }//while ( true )

      s.__n24ab43d3dfc57203cd8291af = null;
      bScanEndTag = true;
      // After the loop the position holds either '>' or '/'. A '>' is consumed here and children
      // follow; otherwise the result of __nfe493f531edc16447b242354 decides whether the child
      // section is read at all.
      if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
        s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      // Children are checked one after another in a fixed sequence. Each optional child that is
      // not found leaves its field null, and scanning moves on to the next name.
      if (bScanEndTag)
        {
        s.__n5e747b5623309ecb8547ce49();
        // The counter is raised and the child's name stored at that index while the child is
        // checked, then lowered afterwards. The same raise, store, lower pattern wraps every child
        // below, so the counter ends where it started.
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
        // The number passed before each open-tag test is the name length plus two: 12 here for the
        // ten-character SHORT-NAME.
        s.__n25847212264bcb4a2fbc2383(12);
        // '<' and the leading letter are tested alone first. The name is then compared in packed
        // chunks starting one character in: two longs of four characters and a uint of two, ten in
        // all. __nc8d19c0233e2ff22d8e08c18 receives 11, the '<' plus the name, which is also how
        // far the position moves on a match.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'S' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          23081287397408851L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          18296208496590932L |
          (long)(ulong)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) -
          4522061)) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(11)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 11;
          bool bScanEndTag1;
          // IDENTIFIER.Scan_IDENTIFIER starts right after the name and reports through
          // bScanEndTag1 whether the closing form still has to be checked here.
          obj.m_SHORT_NAME = IDENTIFIER.Scan_IDENTIFIER(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(13);
            // The closing form is checked as two leading characters read as one uint, plus the
            // same ten-character name read from two characters in. Any difference passes the
            // expected name to __ne0e72642323c3b9944a1ee93.
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              23081287397408851L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) -
              18296208496590932L |
              (long)(ulong)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 4522061) |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
            // Advances past the two leading characters and the name, 2 + 10 = 12, whether or not
            // the check above matched. A '>' is then consumed directly, and anything else goes to
            // __nf4a8642634f5dd9ed1159f35.
            s.__nfbf985a0b409cfd823ca7453 += 12;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        else
          {
          // SHORT-NAME is the one child with no fallback: if it is not at the position, scanning
          // stops with EXPECTED_.
          throw new XmlScanException(Error.EXPECTED_,
              "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
          }//else
        // Lowers the counter raised for SHORT-NAME before the next child's slot is set up.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
        s.__n25847212264bcb4a2fbc2383(22);
        // After the '<' and 'S' pre-checks, twenty characters are compared as five longs starting
        // one character in; the 21 passed afterwards also counts the '<'.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'S' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 23081287397408851L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) - 18296208496590932L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 19703441647796301L|
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 13) << 1)) - 21673878153658450L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 17) << 1)) - 23362783849349189L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(21)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 21;
          bool bScanEndTag1;
          // The nested type's scan method fills SHORT-NAME-FRAGMENTS; unlike SHORT-NAME, finding
          // no such element here throws nothing.
          obj.m_SHORT_NAME_FRAGMENTS = REST_OBJECT_REFSHORT_NAME_FRAGMENTS.__Scan_REST_OBJECT_REFSHORT_NAME_FRAGMENTS(s, out bScanEndTag1 );
          if( bScanEndTag1 )
            {
            s.__n25847212264bcb4a2fbc2383(23);
            if( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 2 ) << 1 ) ) - 23081287397408851L |
                  *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 6 ) << 1 ) ) - 18296208496590932L |
                  *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 10 ) << 1 ) ) - 19703441647796301L |
                  *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 14 ) << 1 ) ) - 21673878153658450L |
                  *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 18 ) << 1 ) ) - 23362783849349189L |
                  (uint)( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 << 1 ) ) - 3080252 ) ) != 0 )
              s.__ne0e72642323c3b9944a1ee93( "SHORT-NAME-FRAGMENTS" );
            // 22 = 2 leading characters + 20 name characters.
            s.__nfbf985a0b409cfd823ca7453 += 22;
            if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 << 1 ) ) == (ushort)'>' )
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
        s.__n25847212264bcb4a2fbc2383(11);
        // LONG-NAME is nine characters: two longs of four plus a single ushort compared against
        // 'E'.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'L' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          19985058359083084L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          21673852384706605L |
          (long)(UInt64)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) -
          (ushort)'E')) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(10)))
          {
          // Ten matched characters: '<' plus the nine-character name.
          s.__nfbf985a0b409cfd823ca7453 += 10;
          bool bScanEndTag1;
          obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan_MULTILANGUAGE_LONG_NAME(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(12);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              19985058359083084L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) -
              21673852384706605L |
              (long)(UInt64)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) -
              (ushort)'E') |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
            // 11 = 2 + 9.
            s.__nfbf985a0b409cfd823ca7453 += 11;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
        s.__n25847212264bcb4a2fbc2383(6);
        // DESC fits in one long, so a single four-character comparison follows the '<' and 'D'
        // pre-checks, and the position moves 5 on a match.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'D' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 18859179926421572L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(5)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          bool bScanEndTag1;
          obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan_MULTI_LANGUAGE_OVERVIEW_PARAGRAPH(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(7);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              18859179926421572L |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("DESC");
            // 6 = 2 + 4 for the closing form.
            s.__nfbf985a0b409cfd823ca7453 += 6;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
        s.__n25847212264bcb4a2fbc2383(10);
        // CATEGORY is exactly eight characters, two longs with no trailing part; the 9 passed
        // afterwards includes the '<'.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'C' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          19422134174548035L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          25051625119744071L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(9)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 9;
          bool bScanEndTag1;
          obj.m_CATEGORY = CATEGORY_STRING.Scan_CATEGORY_STRING(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(11);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              19422134174548035L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) -
              25051625119744071L |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("CATEGORY");
            // 10 = 2 + 8.
            s.__nfbf985a0b409cfd823ca7453 += 10;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
        s.__n25847212264bcb4a2fbc2383(12);
        // ADMIN-DATA uses two longs plus a uint for its ten characters, the same layout as
        // SHORT-NAME.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'A' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          20548004016816193L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          18296165546917966L |
          (long)(UInt64)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) -
          4259924)) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(11)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 11;
          bool bScanEndTag1;
          obj.m_ADMIN_DATA = ADMIN_DATA.Scan_ADMIN_DATA(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(13);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              20548004016816193L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) -
              18296165546917966L |
              (long)(UInt64)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) -
              4259924) |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
            // 12 = 2 + 10.
            s.__nfbf985a0b409cfd823ca7453 += 12;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
        s.__n25847212264bcb4a2fbc2383(14);
        // INTRODUCTION's twelve characters fill three longs exactly, so no trailing part is read.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'I' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          23081308872638537L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          18859188516290639L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) -
          21955387490631764L) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(13)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 13;
          bool bScanEndTag1;
          obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan_DOCUMENTATION_BLOCK(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(15);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              23081308872638537L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) -
              18859188516290639L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) -
              21955387490631764L |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
            // 14 = 2 + 12.
            s.__nfbf985a0b409cfd823ca7453 += 14;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
        s.__n25847212264bcb4a2fbc2383(13);
        // ANNOTATIONS is eleven characters: two longs, a uint and a final ushort compared with 83.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'A' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          22236858172702785L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          20548034081390676L |
          (long)(UInt64)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) - 5111887) |
          (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11) << 1)) - 83)) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(12)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 12;
          bool bScanEndTag1;
          obj.m_ANNOTATIONS = ANNOTATIONS.Scan_ANNOTATIONS(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(14);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              22236858172702785L |
              *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 6) << 1)) -
              20548034081390676L |
              (long)(UInt64)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 10) << 1)) - 5111887) |
              (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 12) << 1)) - 83) |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
            // 13 = 2 + 11.
            s.__nfbf985a0b409cfd823ca7453 += 13;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "OBJECT-REFS";
        s.__n25847212264bcb4a2fbc2383(13);
        // OBJECT-REFS has the same eleven-character layout as ANNOTATIONS: two longs, a uint and a
        // final ushort.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'O' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) -
          19422091224940623L |
          *(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 5) << 1)) -
          23081141369307203L |
          (long)(UInt64)(uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 9) << 1)) -
          4587589) |
          (long)(ulong)(uint)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 11) << 1)) - 83)) ==
          0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(12)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 12;
          bool bScanEndTag1;
          // The nested OBJECT-REFS type scans its own content from just after the name.
          obj.m_OBJECT_REFS = REST_OBJECT_REFOBJECT_REFS.__Scan_REST_OBJECT_REFOBJECT_REFS(s, out bScanEndTag1 );
          if( bScanEndTag1 )
            {
            s.__n25847212264bcb4a2fbc2383(14);
            if( ( *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 2 ) << 1 ) ) - 19422091224940623 |
                  *(long*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 6 ) << 1 ) ) -
                  23081141369307203 |
                  (long)(UInt64)(uint)( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 10 ) << 1 ) ) -
                  4587589 ) |
                  (long)(UInt64)(uint)( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( ( s.__nfbf985a0b409cfd823ca7453 + 12 ) << 1 ) ) - (ushort)'S' ) |
                  (uint)( *(uint*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 << 1 ) ) - 3080252 ) ) != 0 )
              s.__ne0e72642323c3b9944a1ee93( "OBJECT-REFS" );
            // 13 = 2 + 11.
            s.__nfbf985a0b409cfd823ca7453 += 13;
            if ( *(ushort*)( s.__nc02178d24f5ed778c06f45b1 + ( s.__nfbf985a0b409cfd823ca7453 << 1 ) ) == (ushort)'>' )
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        ++s.__n422bc3492ff34cb974613531;
        s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ROLE";
        s.__n25847212264bcb4a2fbc2383(6);
        // ROLE, like DESC, is a single four-character long; STRING.Scan_STRING then reads its
        // content.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'<' &&
          *(ushort*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) == (ushort)'R' &&
          (*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 1) << 1)) - 19422099815727186) == 0 &&
          s.__nc8d19c0233e2ff22d8e08c18((uint)(5)))
          {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          bool bScanEndTag1;
          obj.m_ROLE = STRING.Scan_STRING(s, out bScanEndTag1);
          if (bScanEndTag1)
            {
            s.__n25847212264bcb4a2fbc2383(7);
            if ((*(long*)(s.__nc02178d24f5ed778c06f45b1 + ((s.__nfbf985a0b409cfd823ca7453 + 2) << 1)) -
              19422099815727186 |
              (uint)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) - 3080252)) != 0)
              s.__ne0e72642323c3b9944a1ee93("ROLE");
            // 6 = 2 + 4.
            s.__nfbf985a0b409cfd823ca7453 += 6;
            if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 << 1)) == (ushort)'>')
              s.__nfbf985a0b409cfd823ca7453++;
            else
              s.__nf4a8642634f5dd9ed1159f35();
            }//if ( bScanEndTag1 )
          }//if ...
        // Lowers the counter after ROLE, the last child, which balances every earlier raise in the
        // child section.
        --s.__n422bc3492ff34cb974613531;
        s.__n5e747b5623309ecb8547ce49();
        }//if ( bScanEndTag )
      else
        {
        // Without a child section only this call is made, and every child field stays null.
        s.__n5e747b5623309ecb8547ce49();
        }//else
      // Attributes and children that were not found remain null in the returned object.
      return obj;
      }//internal static unsafe REST_OBJECT_REF __Scan_REST_OBJECT_REF(...)
    } // public class REST_OBJECT_REF : ARIdentifiable

  }//namespace ValreRex.ASLL
