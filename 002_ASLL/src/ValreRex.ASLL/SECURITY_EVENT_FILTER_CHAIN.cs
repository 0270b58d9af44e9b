/*
 * Converts a security event filter chain between an in-memory object and XML text. ToXml and its
 * inner writer emit the start tag, the optional S, T and UUID attributes, and then each non-null
 * child in a fixed sequence. FromXml opens a scanner over a string and hands it to kyl, which
 * reads the attributes and then looks for the children in that same sequence to build a new
 * object. Each child is written and read by its own type's methods, called from here with the
 * element name and type name. kyl only looks for each child at its fixed place, so the write order
 * and the read order have to stay identical.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_FILTER_CHAIN;
using System;
using ValreRex.Xml.Helper;

// ReSharper disable once CheckNamespace
namespace ValreRex.ASLL
{
  /// <summary>
  /// Each child slot is a nullable reference. Null means the element is left out when writing, and
  /// it stays null when the XML being read lacks that element.
  /// </summary>
  public class SECURITY_EVENT_FILTER_CHAIN: ARIdentifiable
  {
    /// <summary>
    /// Written right after SHORT-NAME and read back by
    /// SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS.kyk. Unlike most children, its ToXml call
    /// takes only the element name and no type name.
    /// </summary>
    protected SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS = null;

    /// <summary>
    /// Plain accessors with no checks. Assigning null drops the element from the next ToXml output.
    /// </summary>
    public SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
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
    /// Written and read as VARIATION-POINT, after ANNOTATIONS and before the four filter children.
    /// </summary>
    protected VARIATION_POINT m_VARIATION_POINT = null;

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

    /// <summary>
    /// The first of the four filter children in both the write order and the read order.
    /// </summary>
    protected SECURITY_EVENT_AGGREGATION_FILTER m_AGGREGATION = null;

    public SECURITY_EVENT_AGGREGATION_FILTER AGGREGATION
    {
      get
      {
        return m_AGGREGATION;
      }
      set
      {
        m_AGGREGATION = value;
      }
    }

    /// <summary>
    /// The second filter child, between AGGREGATION and STATE in both directions.
    /// </summary>
    protected SECURITY_EVENT_ONE_EVERY_N_FILTER m_ONE_EVERY_N = null;

    public SECURITY_EVENT_ONE_EVERY_N_FILTER ONE_EVERY_N
    {
      get
      {
        return m_ONE_EVERY_N;
      }
      set
      {
        m_ONE_EVERY_N = value;
      }
    }

    /// <summary>
    /// The third filter child. Its tag is compared as &lt;STATE, so it is not confused with
    /// &lt;SHORT-NAME even though both start with S.
    /// </summary>
    protected SECURITY_EVENT_STATE_FILTER m_STATE = null;

    public SECURITY_EVENT_STATE_FILTER STATE
    {
      get
      {
        return m_STATE;
      }
      set
      {
        m_STATE = value;
      }
    }

    /// <summary>
    /// The last child. After it the writer closes the element and kyl lowers its depth counter and
    /// returns.
    /// </summary>
    protected SECURITY_EVENT_THRESHOLD_FILTER m_THRESHOLD = null;

    public SECURITY_EVENT_THRESHOLD_FILTER THRESHOLD
    {
      get
      {
        return m_THRESHOLD;
      }
      set
      {
        m_THRESHOLD = value;
      }
    }

    /// <summary>
    /// Public write entry. It runs the library initialization when SysBuiltIn is false, writes the
    /// whole element through the inner method, and then ends the output with a carriage return and
    /// line feed. sTag is the element name to open and close, and sType is the type name the caller
    /// expects; the inner method compares sType to decide whether an xsi:type attribute is written.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The check runs on every call, so no separate setup step is needed before writing.
      // DangerousInit is only reached while SysBuiltIn reads false.
      if (Library.SysBuiltIn == false)
      {
        Library.DangerousInit();
      }

      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    /// <summary>
    /// Writes the start tag with its attributes, each non-null child in the fixed order, and the
    /// end tag. It does not add the final line break that ToXml appends.
    /// </summary>
    internal unsafe void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The capacity sum below is int arithmetic. In an unchecked context, very long attribute
      // values would make it wrap around instead of throwing OverflowException.
      unchecked
      {
        {
          int nCap;
          // Worked example: sTag of length 10 with S, T and UUID all null gives 5+10+5, then +5,
          // +8 and +27+12, so 72. If S has 3 characters, 3*8 = 24 more is added, giving 96.
          nCap = 5 + sTag.Length + 5;
          if (m_S != null)
          {
            // Each attribute adds 8 per character of its value, and only when the value is not
            // null.
            nCap += m_S.Length * 8;
          }

          nCap += 5;
          if (m_T != null)
          {
            nCap += m_T.Length * 8;
          }

          nCap += 8;
          if (m_UUID != null)
          {
            nCap += m_UUID.Length * 8;
          }

          // The total counts only the start tag and attribute text. Children are written by their
          // own ToXml calls and are not included.
          nCap += 27 + 12;
          // The computed total is passed as a uint before any character of this element is
          // written.
          sbXml.__n25847212264bcb4a2fbc2383((uint)nCap);
        }

        sbXml.__n34ba19e9bfdbd1b774bd8080('<');
        sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
        // xsi:type is written only when the caller's expected type differs. Called with sType
        // "SECURITY-EVENT-FILTER-CHAIN", the tag carries no xsi:type; called with any other
        // string, the attribute names this type explicitly.
        if (sType != "SECURITY-EVENT-FILTER-CHAIN")
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SECURITY-EVENT-FILTER-CHAIN\"");
        }

        // The attributes are written in the order S, T, UUID, each only when its field is not
        // null. An empty string is not null, so it still produces the attribute with an empty
        // value.
        if (m_S != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
          // The value goes through a different writer call than the literal attribute name and the
          // surrounding quotes.
          sbXml.__n3a49d911419a67196df561c9(m_S);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_T != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
          sbXml.__n3a49d911419a67196df561c9(m_T);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        if (m_UUID != null)
        {
          sbXml.__n34ba19e9bfdbd1b774bd8080(" UUID=\"");
          sbXml.__n3a49d911419a67196df561c9(m_UUID);
          sbXml.__n34ba19e9bfdbd1b774bd8080('"');
        }

        // The start tag always ends with '>' plus a line break. The element is never written in
        // self-closing form, even when no child is set.
        sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
        // kyl throws MissingElement when SHORT-NAME is absent. Output written while m_SHORT_NAME
        // is null therefore cannot be read back by this type's reader.
        if (m_SHORT_NAME != null)
        {
          m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
        }

        // The fragments and the ANNOTATIONS child use a ToXml overload that takes only the element
        // name.
        if (m_SHORT_NAME_FRAGMENTS != null)
        {
          m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
        }

        if (m_LONG_NAME != null)
        {
          m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
        }

        if (m_DESC != null)
        {
          m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
        }

        if (m_CATEGORY != null)
        {
          m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
        }

        if (m_ADMIN_DATA != null)
        {
          m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
        }

        if (m_INTRODUCTION != null)
        {
          m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
        }

        if (m_ANNOTATIONS != null)
        {
          m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
        }

        // Children from here on follow the same sequence kyl checks. Moving one of these blocks
        // without also moving its block in kyl would leave that child unread on the way back in.
        if (m_VARIATION_POINT != null)
        {
          m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
        }

        // The four filter children are emitted as AGGREGATION, ONE-EVERY-N, STATE, THRESHOLD. Any
        // of them may be null and is then skipped.
        if (m_AGGREGATION != null)
        {
          m_AGGREGATION.ToXml(sbXml, "AGGREGATION", "SECURITY-EVENT-AGGREGATION-FILTER");
        }

        if (m_ONE_EVERY_N != null)
        {
          m_ONE_EVERY_N.ToXml(sbXml, "ONE-EVERY-N", "SECURITY-EVENT-ONE-EVERY-N-FILTER");
        }

        if (m_STATE != null)
        {
          m_STATE.ToXml(sbXml, "STATE", "SECURITY-EVENT-STATE-FILTER");
        }

        if (m_THRESHOLD != null)
        {
          m_THRESHOLD.ToXml(sbXml, "THRESHOLD", "SECURITY-EVENT-THRESHOLD-FILTER");
        }

        // Closes with the same sTag used to open. A caller can therefore nest this element under
        // whatever element name it passes.
        sbXml.__n6d83278b37037cb5896dce68(sTag);
      }
    }

    /// <summary>
    /// Reads one chain from a complete XML string. The scanner is created over sXml with the
    /// element name and a false flag, and it is disposed by the using block whether kyl returns or
    /// throws.
    /// </summary>
    public static SECURITY_EVENT_FILTER_CHAIN FromXml(string sXml)
    {
      if (Library.SysBuiltIn == false)
      {
        Library.DangerousInit();
      }

      // The using block ties the scanner's lifetime to this one parse. Nothing created here
      // outlives the call except the returned object.
      using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SECURITY-EVENT-FILTER-CHAIN", false))
      {
        bool bScanEndTag;
        // The end-tag flag that kyl reports is not used at this level; only the object is
        // returned.
        return kyl(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Builds one object from the scanner's current position. Like the child parsers it calls after
    /// stepping past their tag names, it expects the position to be just after the element name, at
    /// the attributes. On return, bScanEndTag is true when the start tag ended with '&gt;' (or when
    /// the call at 321 says so), which tells the caller it still has to read the matching end tag.
    /// False means nothing is left to close.
    /// </summary>
    internal static unsafe SECURITY_EVENT_FILTER_CHAIN kyl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
    {
      unchecked
      {
        // Every field of the new object starts null. Only the attributes and children actually
        // found are filled in.
        SECURITY_EVENT_FILTER_CHAIN obj = new SECURITY_EVENT_FILTER_CHAIN();
        // These flags detect an attribute that appears twice. They are set after the first read of
        // each attribute.
        Boolean bS = false; /* "S" */
        Boolean bT = false; /* "T" */
        Boolean bUUID = false; /* "UUID" */
        // Each pass checks the position for S=, T= and UUID= in turn, then for the end of the
        // start tag. Any other text is passed to a separate call before the next pass. The loop
        // only exits through the break at the start tag's end.
        while (true)
        {
          s.__n5e747b5623309ecb8547ce49();
          // Called with a character count before each comparison. Here the count is 5, the length
          // of UUID=, the longest text this pass compares. For the child tags further down, the
          // count is one more than the tag text, for example 12 for the 11 characters of
          // <SHORT-NAME.
          s.__n25847212264bcb4a2fbc2383(5);
          // Records which attribute is being tried. The field is set again before each check and
          // cleared to null once the start tag has ended.
          s.__n24ab43d3dfc57203cd8291af = "S";
          // Characters are two bytes each, hence position*2. Reading two characters as one uint
          // lets 'S' + ('=' << 16) match S= in a single compare: on a little-endian machine the
          // first character is the low half.
          if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 'S' + ((uint)'=' << 16)) /* "S=" */
          {
            // Steps past the two characters of S= so that the value read starts at the position
            // right after the equals sign.
            s.__nfbf985a0b409cfd823ca7453 += 2;
            if (bS)
            {
              // A second S attribute in the same start tag throws DuplicatedElement, naming S.
              throw new XmlScanException(Error.DuplicatedElement, "S", s.__nc56c8504fd170a4b9af90909);
            }

            // Stores the value, then sets the flag. A repeat of S in a later pass then hits the
            // throw above.
            obj.m_S = s.__n895a7a184db74916e849a5ff();
            bS = true;
          }
          else {
            s.__n24ab43d3dfc57203cd8291af = "T";
            // Same single-uint compare as for S, with T as the low character.
            if (*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 'T' + ((uint)'=' << 16)) /* "T=" */
            {
              s.__nfbf985a0b409cfd823ca7453 += 2;
              if (bT)
              {
                // A second T attribute throws DuplicatedElement, naming T.
                throw new XmlScanException(Error.DuplicatedElement, "T", s.__nc56c8504fd170a4b9af90909);
              }

              obj.m_T = s.__n895a7a184db74916e849a5ff();
              bT = true;
            }
            else {
              s.__n24ab43d3dfc57203cd8291af = "UUID";
              // The first character is tested alone as a quick reject. Then four characters are
              // read as one long and the constant is subtracted, and the fifth character minus '='
              // is ORed in. The OR is zero only when every difference is zero, which happens only
              // when all five characters match.
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == 'U' /* "UUID=" */
              && (
                  (
                    ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)0x0044004900550055)
                    |
                    ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 4) * 2))) - (long)'='))
                  == 0L))
              {
                // Steps past the five characters of UUID=.
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (bUUID)
                {
                  // A second UUID attribute throws DuplicatedElement, naming UUID.
                  throw new XmlScanException(Error.DuplicatedElement, "UUID", s.__nc56c8504fd170a4b9af90909);
                }

                obj.m_UUID = s.__n895a7a184db74916e849a5ff();
                bUUID = true;
              }
              else {
                // The start tag ends at '>' or at the pair "/>". The loop leaves without consuming
                // either, so the code after it can tell the two forms apart.
                if ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '>' || ((*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '/' && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == '>'))
                {
                  /* "/>" */
                  break;
                }
                // Text that is neither a known attribute nor the end of the start tag goes to this
                // call, and the loop then tries again from the new position.
                s.__n81a45d805e05f83160c284ff();
              }
            }
          }
        }

        // The attribute name is cleared because attribute reading is finished.
        s.__n24ab43d3dfc57203cd8291af = null;
        bScanEndTag = true;
        // A plain '>' means content follows: the position moves past it and bScanEndTag stays
        // true. Otherwise the position is at "/>", and the call at 321 supplies the value.
        if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
        {
          s.__nfbf985a0b409cfd823ca7453++;
        }
        else {
          bScanEndTag = s.__nfe493f531edc16447b242354();
        }

        // Children are read only when bScanEndTag is true. Otherwise the else branch makes one
        // call and returns the object holding only its attributes.
        if (bScanEndTag)
        {
          s.__n5e747b5623309ecb8547ce49();
          // The counter is raised once before the first child and lowered once after the last.
          // Between children it is lowered, the call is made, and it is raised again, so the same
          // array slot is overwritten with each next child's name.
          s.__n422bc3492ff34cb974613531++;
          // Stores the name of the child now being looked for in the slot at the current depth.
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME";
          // 12 is one more than the 11 characters of <SHORT-NAME.
          s.__n25847212264bcb4a2fbc2383(12);
          // The long-subtraction test only checks a prefix, so by itself it would also accept the
          // start of <SHORT-NAME-FRAGMENTS. The extra call with the length 11 must also return
          // true for the match to count.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'S' /* "<SHORT-NAME" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0052004F00480053)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x0041004E002D0054)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x0045004D))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(11u))
          {
            // Steps past <SHORT-NAME, so the child parser starts at that element's attributes.
            s.__nfbf985a0b409cfd823ca7453 += 11;
            Boolean b	= false;
            // An out value of true means the child saw a '>' and left its end tag for this method
            // to read.
            obj.m_SHORT_NAME = IDENTIFIER.aed(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(13);
              // The end tag is checked the same way. The first term subtracts '<' plus '/'*65536,
              // the "</" pair packed into one uint; the later terms compare the name from offset
              // 2. Any non-zero difference leads to the call with the element name.
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0052004F00480053)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x0041004E002D0054)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x0045004D))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME");
              }

              // 12 is the length of "</SHORT-NAME". The position then either steps over '>' or
              // hands whatever comes before it to a separate call.
              s.__nfbf985a0b409cfd823ca7453 += 12;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          else {
            // SHORT-NAME is the only child whose absence throws. Any other child block simply has
            // no else branch.
            throw new XmlScanException(Error.MissingElement, "SHORT-NAME", s.__nc56c8504fd170a4b9af90909);
          }

          // The depth counter returns to its previous level before the next child's name is stored
          // in the same slot.
          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENTS";
          s.__n25847212264bcb4a2fbc2383(22);
          // The fragments are optional. When they are missing, the field stays null and no text is
          // consumed.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'S' /* "<SHORT-NAME-FRAGMENTS" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0052004F00480053)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x0041004E002D0054)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x0046002D0045004D)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - (long)0x004D004700410052)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 17) * 2))) - (long)0x00530054004E0045))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(21u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 21;
            Boolean b	= false;
            // The nested parser reports through b, as IDENTIFIER.aed does above.
            obj.m_SHORT_NAME_FRAGMENTS = SECURITY_EVENT_FILTER_CHAINSHORT_NAME_FRAGMENTS.kyk(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(23);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0052004F00480053)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x0041004E002D0054)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x0046002D0045004D)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - (long)0x004D004700410052)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 18) * 2))) - (long)0x00530054004E0045))
                != 0L)
              {
                // A closing name that does not match "SHORT-NAME-FRAGMENTS" goes to the same call
                // used for the other children, with this name.
                s.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENTS");
              }

              // 22 is the length of "</SHORT-NAME-FRAGMENTS".
              s.__nfbf985a0b409cfd823ca7453 += 22;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "LONG-NAME";
          s.__n25847212264bcb4a2fbc2383(11);
          // Optional LONG-NAME, read by MULTILANGUAGE_LONG_NAME.aeo. The extra call with 10
          // confirms the tag ends after the compared text.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'L' /* "<LONG-NAME" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0047004E004F004C)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x004D0041004E002D)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)'E'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(10u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 10;
            Boolean b	= false;
            obj.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.aeo(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(12);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0047004E004F004C)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x004D0041004E002D)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)'E'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("LONG-NAME");
              }

              // 11 is the length of "</LONG-NAME".
              s.__nfbf985a0b409cfd823ca7453 += 11;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "DESC";
          s.__n25847212264bcb4a2fbc2383(6);
          // A single long compare covers the four characters after '<', so DESC needs only one
          // term.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'D' /* "<DESC" */
            && (
                ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0043005300450044)
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(5u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 5;
            Boolean b	= false;
            obj.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.afa(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(7);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0043005300450044))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("DESC");
              }

              // 6 is the length of "</DESC".
              s.__nfbf985a0b409cfd823ca7453 += 6;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "CATEGORY";
          s.__n25847212264bcb4a2fbc2383(10);
          // Optional CATEGORY, compared as two longs after the leading '<' and first-character
          // test.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'C' /* "<CATEGORY" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0045005400410043)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x00590052004F0047))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(9u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 9;
            Boolean b	= false;
            obj.m_CATEGORY = CATEGORY_STRING.afb(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(11);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0045005400410043)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x00590052004F0047))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("CATEGORY");
              }

              // 10 is the length of "</CATEGORY".
              s.__nfbf985a0b409cfd823ca7453 += 10;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ADMIN-DATA";
          s.__n25847212264bcb4a2fbc2383(12);
          // Optional ADMIN-DATA. Its first character is the same as ANNOTATIONS, so the full
          // compare and the length check separate the two.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'A' /* "<ADMIN-DATA" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0049004D00440041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x00410044002D004E)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x00410054))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(11u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 11;
            Boolean b	= false;
            obj.m_ADMIN_DATA = ADMIN_DATA.agd(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(13);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0049004D00440041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x00410044002D004E)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x00410054))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("ADMIN-DATA");
              }

              // 12 is the length of "</ADMIN-DATA".
              s.__nfbf985a0b409cfd823ca7453 += 12;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "INTRODUCTION";
          s.__n25847212264bcb4a2fbc2383(14);
          // Optional INTRODUCTION, read by DOCUMENTATION_BLOCK.afx.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'I' /* "<INTRODUCTION" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x00520054004E0049)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x004300550044004F)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x004E004F00490054))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(13u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 13;
            Boolean b	= false;
            obj.m_INTRODUCTION = DOCUMENTATION_BLOCK.afx(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(15);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - (long)'<' - ((long)'/' * 65536)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x00520054004E0049)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x004300550044004F)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x004E004F00490054))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("INTRODUCTION");
              }

              // 14 is the length of "</INTRODUCTION".
              s.__nfbf985a0b409cfd823ca7453 += 14;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ANNOTATIONS";
          s.__n25847212264bcb4a2fbc2383(13);
          // Optional ANNOTATIONS, looked for only after INTRODUCTION. An ANNOTATIONS element
          // placed earlier in the XML is not picked up here.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'A' /* "<ANNOTATIONS" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x004F004E004E0041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x0049005400410054)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x004E004F)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11) * 2))) - (long)'S'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(12u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 12;
            Boolean b	= false;
            obj.m_ANNOTATIONS = ANNOTATIONS.ohw(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(14);
              // '<' + ('/' << 16) is the same number as the '<' + '/'*65536 form used in the
              // earlier end-tag checks.
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((long)'<' + ((long)'/' << 16))
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x004F004E004E0041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x0049005400410054)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x004E004F)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - (long)'S'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("ANNOTATIONS");
              }

              // 13 is the length of "</ANNOTATIONS".
              s.__nfbf985a0b409cfd823ca7453 += 13;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "VARIATION-POINT";
          s.__n25847212264bcb4a2fbc2383(17);
          // Optional VARIATION-POINT, read by VARIATION_POINT.afy, with length 16 for the
          // start-tag text.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'V' /* "<VARIATION-POINT" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0049005200410056)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x004F004900540041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x004F0050002D004E)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 13) * 2))) - (long)0x004E0049)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 15) * 2))) - (long)'T'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(16u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 16;
            Boolean b	= false;
            obj.m_VARIATION_POINT = VARIATION_POINT.afy(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(18);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((long)'<' + ((long)'/' << 16))
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0049005200410056)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x004F004900540041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x004F0050002D004E)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 14) * 2))) - (long)0x004E0049)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 16) * 2))) - (long)'T'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("VARIATION-POINT");
              }

              // 17 is the length of "</VARIATION-POINT".
              s.__nfbf985a0b409cfd823ca7453 += 17;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "AGGREGATION";
          s.__n25847212264bcb4a2fbc2383(13);
          // The filter children are looked for in the order AGGREGATION, ONE-EVERY-N, STATE,
          // THRESHOLD, the same order in which ToXml writes them.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'A' /* "<AGGREGATION" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0052004700470041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x0054004100470045)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x004F0049)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11) * 2))) - (long)'N'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(12u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 12;
            Boolean b	= false;
            obj.m_AGGREGATION = SECURITY_EVENT_AGGREGATION_FILTER.kwj(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(14);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((long)'<' + ((long)'/' << 16))
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0052004700470041)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x0054004100470045)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x004F0049)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - (long)'N'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("AGGREGATION");
              }

              // 13 is the length of "</AGGREGATION".
              s.__nfbf985a0b409cfd823ca7453 += 13;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "ONE-EVERY-N";
          s.__n25847212264bcb4a2fbc2383(13);
          // Optional ONE-EVERY-N, read by SECURITY_EVENT_ONE_EVERY_N_FILTER.kyu.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'O' /* "<ONE-EVERY-N" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x002D0045004E004F)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x0052004500560045)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)0x002D0059)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 11) * 2))) - (long)'N'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(12u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 12;
            Boolean b	= false;
            obj.m_ONE_EVERY_N = SECURITY_EVENT_ONE_EVERY_N_FILTER.kyu(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(14);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((long)'<' + ((long)'/' << 16))
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x002D0045004E004F)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x0052004500560045)
                  |
                  ((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)0x002D0059)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 12) * 2))) - (long)'N'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("ONE-EVERY-N");
              }

              // 13 is the length of "</ONE-EVERY-N".
              s.__nfbf985a0b409cfd823ca7453 += 13;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "STATE";
          s.__n25847212264bcb4a2fbc2383(7);
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'S' /* "<STATE" */
            && (
                (((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0054004100540053)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)'E'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(6u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 6;
            Boolean b	= false;
            obj.m_STATE = SECURITY_EVENT_STATE_FILTER.kzn(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(8);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((long)'<' + ((long)'/' << 16))
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0054004100540053)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)'E'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("STATE");
              }

              // 7 is the length of "</STATE".
              s.__nfbf985a0b409cfd823ca7453 += 7;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
          s.__n422bc3492ff34cb974613531++;
          s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "THRESHOLD";
          s.__n25847212264bcb4a2fbc2383(11);
          // Optional THRESHOLD, the last child this method checks for.
          if (
              (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) == '<'
            && (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) == 'T' /* "<THRESHOLD" */
            && (
                (
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 1) * 2))) - (long)0x0045005200480054)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 5) * 2))) - (long)0x004C004F00480053)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 9) * 2))) - (long)'D'))
                == 0L)
            && s.__nc8d19c0233e2ff22d8e08c18(10u))
          {
            s.__nfbf985a0b409cfd823ca7453 += 10;
            Boolean b	= false;
            obj.m_THRESHOLD = SECURITY_EVENT_THRESHOLD_FILTER.kzq(s, out b);
            if (b)
            {
              s.__n25847212264bcb4a2fbc2383(12);
              if (((long)(*(uint*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2))) - ((long)'<' + ((long)'/' << 16))
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 2) * 2))) - (long)0x0045005200480054)
                  |
                  ((long)(*(long*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 6) * 2))) - (long)0x004C004F00480053)
                  |
                  ((long)(*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)((s.__nfbf985a0b409cfd823ca7453 + 10) * 2))) - (long)'D'))
                != 0L)
              {
                s.__ne0e72642323c3b9944a1ee93("THRESHOLD");
              }

              // 11 is the length of "</THRESHOLD".
              s.__nfbf985a0b409cfd823ca7453 += 11;
              if (*(ushort*)(s.__nc02178d24f5ed778c06f45b1 + (nint)(s.__nfbf985a0b409cfd823ca7453 * 2)) == '>')
              {
                s.__nfbf985a0b409cfd823ca7453++;
              }
              else {
                s.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }

          // This final decrement matches the increment before SHORT-NAME, so the depth is back at
          // the caller's level when the method returns.
          s.__n422bc3492ff34cb974613531--;
          s.__n5e747b5623309ecb8547ce49();
        }
        else {
          // Reached when bScanEndTag is false, that is, the element had no content. Only this one
          // call is made before returning.
          s.__n5e747b5623309ecb8547ce49();
        }

        // Fields whose elements were not found stay null. A child that appears out of the fixed
        // order is not consumed by this method, and the end tag of this element is left for the
        // caller because bScanEndTag is true.
        return obj;
      }
    }
  }
}
