/*
 * Two reference classes each read and write one XML element. The element has a required DEST enum
 * attribute, optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes, and text content. ToXml
 * hands off to an internal writer, which emits the start tag (with xsi:type when needed), then the
 * attributes in a fixed order, then the text and the end tag; ToXml then adds a CR LF. FromXml
 * wraps the string in a scanner that the using block disposes, and passes it to a static parser.
 * The parser walks the start tag one attribute at a time, moving the scanner's cursor over a
 * buffer of 16-bit chars that it reads through unsafe pointers. Both classes follow the same steps
 * and differ in the DEST enum type, its lookup and bound, the size constant, the type name and the
 * tag passed to the scanner.
 */
using ValreRex.Xml.Dialects.File_PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF;
using ValreRex.Xml.Helper;
using d.h;
using PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REFScanHelper = global::Native.XmlStreamScanner;
namespace ValreRex.ASLL {
  public class PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF : ARRefBase {
    /// <summary>
    /// DEST is required when parsing: jgq throws UncompletedStartTag if no DEST attribute was seen.
    /// When writing, its integer value is the index into c.e.at.
    /// </summary>
    protected TIMING_CONDITION__SUBTYPES_ENUM m_DEST;
    public TIMING_CONDITION__SUBTYPES_ENUM DEST {
      get => m_DEST;
      set => m_DEST = value;
    }
    /// <summary>
    /// Element text. When it is null, nothing is written between '&gt;' and the end tag. When
    /// parsing, it is set only if the scanner is positioned to read content after the start tag.
    /// </summary>
    protected string m_Value;
    public string Value {
      get => m_Value;
      set => m_Value = value;
    }
 
    /// <summary>
    /// Writes the element through the internal writer, then appends a CR LF pair. The internal
    /// writer itself adds no line break, so callers that use it directly get the element without
    /// one.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
      // Constant part of the size figure; here 8+16+5+5+8+19+9+45 = 115.
      const int knSubTagsLengths = 8 + 16 + 5 + 5 + 8 + 19 + 9 + 45;
      // Size figure passed to the writer before any text is written. It is 5 + tag length + 115 +
      // 12, plus 8 per char of each non-null string attribute. Example: tag "TIMING-CONDITION-REF"
      // (20 chars) with S = "ab" gives 5+20+115+12+16 = 168. The length of m_Value does not enter
      // the sum. The m_S, m_T, m_BASE, m_BLUEPRINT_VALUE and m_INDEX fields are not declared in
      // this class; they come from ARRefBase.
      uint nLength = (uint)(5 + sTag.Length + knSubTagsLengths + 12 + (m_S != null ? m_S.Length*8 : 0) + (m_T != null ? m_T.Length*8 : 0) + (m_BASE != null ? m_BASE.Length*8 : 0) + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + (m_INDEX != null ? m_INDEX.Length*8 : 0));
      sbXml.__n25847212264bcb4a2fbc2383((uint)(nLength));
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // xsi:type is written only when the caller's expected type name differs from this class's
      // name, so an element written in its own declared type carries no xsi:type.
      if(sType != "PERIODIC-EVENT-TRIGGERINGTIMING-CONDITION-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PERIODIC-EVENT-TRIGGERINGTIMING-CONDITION-REF\"");
      // DEST is always written as an attribute, even when the lookup below adds nothing between
      // the quotes.
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // Only values below 1, which for a valid value means 0, are looked up and written. Any
      // larger value leaves an empty DEST="" in the output.
      if((int)m_DEST < 1 )   sbXml.__nb34cdb7d35bdf9c33b336216(c.e.at[(int)m_DEST]);
            
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      // The optional attributes follow in the fixed order S, T, BASE, BLUEPRINT-VALUE, INDEX. Each
      // is skipped entirely when its field is null; an empty string still writes the attribute
      // with empty quotes.
      if(m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_BASE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_BLUEPRINT_VALUE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_INDEX != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      // The start tag is always closed with '>' and never self-closed, so an element with no text
      // still gets a separate end tag.
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      // The end tag is built from the same sTag, so start and end tags always match.
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }


    public static PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF FromXml(string sXml) {
      oop.__n27e57941036901c1dd22e0d4();
      // The scanner is built from the whole string with the tag name "TIMING-CONDITION-REF" and
      // false. The end-tag flag from jgq is discarded because nothing after this element is read.
      using(var s = new PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REFScanHelper(sXml, "TIMING-CONDITION-REF", false)) {
        return jgq(s, out _);
      }
    }

    /// <summary>
    /// Parses the attributes and content of one element from the scanner's cursor. bScanEndTag
    /// reports which path was taken after the start tag. On a duplicate attribute or a missing DEST
    /// it throws XmlScanException.
    /// </summary>
    internal static      unsafe PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF jgq(PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REFScanHelper s, out bool bScanEndTag) {
      var item = new PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REF();
      // One flag per attribute. The flags catch repeats within a single start tag and, for DEST,
      // its absence.
      bool bDestFound = false; bool bSFound = false; bool bTFound = false; bool bBaseFound = false; bool bBlueprintValueFound = false; bool bIndexFound = false;
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        // The scanner field is set to each candidate attribute name just before that candidate's
        // test, and is cleared to null after the loop.
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // Reads chars at the cursor by byte offset cursor*2. The single char at cursor+1 is
        // checked first, and && skips the wide compare when it differs. Each long covers four
        // chars; XOR with a constant gives zero only on equality, and ORing the parts makes the
        // whole test zero only if every part matches.
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && (23644254530502724L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | '=' ^ *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 0) {
          // Moves past the five chars the test just compared, which are four from the long and one
          // from the ushort.
          s.__nfbf985a0b409cfd823ca7453 += 5;
          // A repeated DEST throws. The check comes after the cursor has moved, so the exception
          // is raised past the name.
          if (bDestFound) throw new XmlScanException(Error.AttributeAlreadyFound, "DEST", s.__nc56c8504fd170a4b9af90909);
          // The enum value is the integer returned by the scanner call, which is handed c.e.at.
          item.m_DEST = (TIMING_CONDITION__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.at);/*DEST*/
          bDestFound = true;
        }
        else {
          s.__n24ab43d3dfc57203cd8291af = "S";
          // A single uint compare covers two chars at once, matching the cursor advance of 2
          // below.
          if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997779) { 
            s.__nfbf985a0b409cfd823ca7453+=2;
            if(bSFound) throw new XmlScanException(Error.AttributeAlreadyFound, "S", s.__nc56c8504fd170a4b9af90909);
            item.m_S = s.__n895a7a184db74916e849a5ff();/*S*/
            bSFound = true;
          } else { 
            s.__n24ab43d3dfc57203cd8291af = "T";
            if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997780) { 
              s.__nfbf985a0b409cfd823ca7453+=2;
              if(bTFound) throw new XmlScanException(Error.AttributeAlreadyFound, "T", s.__nc56c8504fd170a4b9af90909);
              item.m_T = s.__n895a7a184db74916e849a5ff();/*T*/
              bTFound = true;
            } else { 
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              // Same pattern as the DEST test, with a different first-char check and constant; on
              // a match the cursor moves 5 chars.
              if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && (19422129879580738L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | '=' ^ *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 0) {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (bBaseFound) throw new XmlScanException(Error.AttributeAlreadyFound, "BASE", s.__nc56c8504fd170a4b9af90909);
                item.m_BASE = s.__n895a7a184db74916e849a5ff();/*BASE*/
                bBaseFound = true;
              }
              else {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                // Four longs compare 16 consecutive chars at offsets 0, 4, 8 and 12, and all four
                // XOR results must be zero. This matches the cursor advance of 16.
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && (19422138470236226L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | 21955361721417808L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) | 18296242856329300L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) | 17170269937664076L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) == 0) {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  if (bBlueprintValueFound) throw new XmlScanException(Error.AttributeAlreadyFound, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  item.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();/*BLUEPRINT-VALUE*/
                  bBlueprintValueFound = true;
                }
                else {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // A long plus a uint compare six chars, matching the advance of 6.
                  if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && (19422065455923273L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | 3997784u ^ *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bIndexFound) throw new XmlScanException(Error.AttributeAlreadyFound, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    item.m_INDEX = s.__n895a7a184db74916e849a5ff();/*INDEX*/
                    bIndexFound = true;
 
                  } else if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62 /* > */ || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 47/* / */ && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2+2)) == 62/* > */) {
                   break;
                  } else s.__n81a45d805e05f83160c284ff();
                }
              }
            }
          }
        }
      }
      // Clearing the name here means no later step sees the last candidate attribute name.
      s.__n24ab43d3dfc57203cd8291af = null;
      // DEST is the only attribute whose absence is an error; the other five may be missing and
      // stay null.
      if(!bDestFound) throw new XmlScanException(Error.UncompletedStartTag, "PERIODIC-EVENT-TRIGGERINGTIMING-CONDITION-REF", s.__nc56c8504fd170a4b9af90909);
      // Starts as true, so a plain '>' close leads to reading content.
      bScanEndTag = true;
      // On '>' the cursor steps past it. Otherwise the tag ended at '/', since the loop only
      // breaks on '>' or "/>", and the scanner call decides bScanEndTag.
      if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62 /* > */)s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      if(bScanEndTag) 
      {
        var sIgnore = s.__n07a82d4871b7af9b64a27f37();
        // The text is the result of the first scanner call followed by the result of the second.
        item.m_Value =  sIgnore + s.__n2b556f842dd784d15915e97c();
        // Both branches end with the same scanner call, so the cursor is handled the same way
        // whether or not content was read.
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      return item;
    }
  }
  /// <summary>
  /// Built the same way as the timing-condition class. DEST here uses
  /// TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM, and the type name written and checked is
  /// "PERIODIC-EVENT-TRIGGERINGEVENT-REF".
  /// </summary>
  public class PERIODIC_EVENT_TRIGGERINGEVENT_REF : ARRefBase {
    protected TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM m_DEST;
    public TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM DEST {
      get => m_DEST;
      set => m_DEST = value;
    }
    protected string m_Value;
    public string Value {
      get => m_Value;
      set => m_Value = value;
    }
 
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      oop.__n27e57941036901c1dd22e0d4();
      __n2db1beb22c24b1d2b270bcc3(sbXml, sTag, sType);
      sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
    }

    internal void __n2db1beb22c24b1d2b270bcc3(XmlStreamWriter sbXml, string sTag, string sType) {
      // Constant part is 8+40+5+5+8+19+9+34 = 128. Example: a 9-char tag with no optional
      // attributes gives 5+9+128+12 = 154.
      const int knSubTagsLengths = 8 + 40 + 5 + 5 + 8 + 19 + 9 + 34;
      uint nLength = (uint)(5 + sTag.Length + knSubTagsLengths + 12 + (m_S != null ? m_S.Length*8 : 0) + (m_T != null ? m_T.Length*8 : 0) + (m_BASE != null ? m_BASE.Length*8 : 0) + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length*8 : 0) + (m_INDEX != null ? m_INDEX.Length*8 : 0));
      sbXml.__n25847212264bcb4a2fbc2383((uint)(nLength));
      sbXml.__n34ba19e9bfdbd1b774bd8080('<');
      sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
      // As before, xsi:type appears only when the caller's type name differs from this class's
      // name.
      if(sType != "PERIODIC-EVENT-TRIGGERINGEVENT-REF")
        sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"PERIODIC-EVENT-TRIGGERINGEVENT-REF\"");
      sbXml.__n34ba19e9bfdbd1b774bd8080(" DEST=\"");
      // Values 0 through 28 are looked up in c.e.au and written; 29 or more leaves DEST empty.
      if((int)m_DEST < 29 )   sbXml.__nb34cdb7d35bdf9c33b336216(c.e.au[(int)m_DEST]);
            
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      if(m_S != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
        sbXml.__n3a49d911419a67196df561c9(m_S);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_T != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
        sbXml.__n3a49d911419a67196df561c9(m_T);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_BASE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BASE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BASE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_BLUEPRINT_VALUE != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" BLUEPRINT-VALUE=\"");
        sbXml.__n3a49d911419a67196df561c9(m_BLUEPRINT_VALUE);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      if(m_INDEX != null) {
        sbXml.__n34ba19e9bfdbd1b774bd8080(" INDEX=\"");
        sbXml.__n3a49d911419a67196df561c9(m_INDEX);
        sbXml.__n34ba19e9bfdbd1b774bd8080('"');
      }
      sbXml.__n34ba19e9bfdbd1b774bd8080('>');
      if (m_Value != null)
        sbXml.__n3a49d911419a67196df561c9(m_Value);
      sbXml.__n6d83278b37037cb5896dce68(sTag);
    }


    public static PERIODIC_EVENT_TRIGGERINGEVENT_REF FromXml(string sXml) {
      oop.__n27e57941036901c1dd22e0d4();
      // The scanner uses the same alias as the other class, with the tag name "EVENT-REF". The
      // end-tag flag from jgr is discarded.
      using(var s = new PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REFScanHelper(sXml, "EVENT-REF", false)) {
        return jgr(s, out _);
      }
    }

    /// <summary>
    /// Same parse as jgq, but the result type differs and DEST is read through c.e.au.
    /// </summary>
    internal static      unsafe PERIODIC_EVENT_TRIGGERINGEVENT_REF jgr(PERIODIC_EVENT_TRIGGERINGTIMING_CONDITION_REFScanHelper s, out bool bScanEndTag) {
      var item = new PERIODIC_EVENT_TRIGGERINGEVENT_REF();
      bool bDestFound = false; bool bSFound = false; bool bTFound = false; bool bBaseFound = false; bool bBlueprintValueFound = false; bool bIndexFound = false;
      while (true) {
        s.__n5e747b5623309ecb8547ce49();
        s.__n25847212264bcb4a2fbc2383(16);
        s.__n24ab43d3dfc57203cd8291af = "DEST";
        // Same DEST test and constants as in jgq. Only the value conversion after the match
        // differs.
        if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'E' && (23644254530502724L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | '=' ^ *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 0) {
          s.__nfbf985a0b409cfd823ca7453 += 5;
          if (bDestFound) throw new XmlScanException(Error.AttributeAlreadyFound, "DEST", s.__nc56c8504fd170a4b9af90909);
          item.m_DEST = (TIMING_DESCRIPTION_EVENT__SUBTYPES_ENUM)s.__n94e3eb4631c0de35e1c1c7c6(c.e.au);/*DEST*/
          bDestFound = true;
        }
        else {
          s.__n24ab43d3dfc57203cd8291af = "S";
          if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997779) { 
            s.__nfbf985a0b409cfd823ca7453+=2;
            if(bSFound) throw new XmlScanException(Error.AttributeAlreadyFound, "S", s.__nc56c8504fd170a4b9af90909);
            item.m_S = s.__n895a7a184db74916e849a5ff();/*S*/
            bSFound = true;
          } else { 
            s.__n24ab43d3dfc57203cd8291af = "T";
            if(*(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 3997780) { 
              s.__nfbf985a0b409cfd823ca7453+=2;
              if(bTFound) throw new XmlScanException(Error.AttributeAlreadyFound, "T", s.__nc56c8504fd170a4b9af90909);
              item.m_T = s.__n895a7a184db74916e849a5ff();/*T*/
              bTFound = true;
            } else { 
              s.__n24ab43d3dfc57203cd8291af = "BASE";
              if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'A' && (19422129879580738L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | '=' ^ *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 0) {
                s.__nfbf985a0b409cfd823ca7453 += 5;
                if (bBaseFound) throw new XmlScanException(Error.AttributeAlreadyFound, "BASE", s.__nc56c8504fd170a4b9af90909);
                item.m_BASE = s.__n895a7a184db74916e849a5ff();/*BASE*/
                bBaseFound = true;
              }
              else {
                s.__n24ab43d3dfc57203cd8291af = "BLUEPRINT-VALUE";
                if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'L' && (19422138470236226L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | 21955361721417808L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2) | 18296242856329300L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 8) * 2) | 17170269937664076L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 12) * 2)) == 0) {
                  s.__nfbf985a0b409cfd823ca7453 += 16;
                  if (bBlueprintValueFound) throw new XmlScanException(Error.AttributeAlreadyFound, "BLUEPRINT-VALUE", s.__nc56c8504fd170a4b9af90909);
                  item.m_BLUEPRINT_VALUE = s.__n895a7a184db74916e849a5ff();/*BLUEPRINT-VALUE*/
                  bBlueprintValueFound = true;
                }
                else {
                  s.__n24ab43d3dfc57203cd8291af = "INDEX";
                  // INDEX uses the same six-char compare as in jgq. Attributes may appear in any
                  // order because every pass of the loop tests all names again.
                  if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 1) * 2) == 'N' && (19422065455923273L ^ *(long*)((byte*)s.__nc02178d24f5ed778c06f45b1 + s.__nfbf985a0b409cfd823ca7453 * 2) | 3997784u ^ *(uint*)((byte*)s.__nc02178d24f5ed778c06f45b1 + (s.__nfbf985a0b409cfd823ca7453 + 4) * 2)) == 0) {
                    s.__nfbf985a0b409cfd823ca7453 += 6;
                    if (bIndexFound) throw new XmlScanException(Error.AttributeAlreadyFound, "INDEX", s.__nc56c8504fd170a4b9af90909);
                    item.m_INDEX = s.__n895a7a184db74916e849a5ff();/*INDEX*/
                    bIndexFound = true;
 
                  } else if (*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62 /* > */ || *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 47/* / */ && *(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2+2)) == 62/* > */) {
                   break;
                  } else s.__n81a45d805e05f83160c284ff();
                }
              }
            }
          }
        }
      }
      s.__n24ab43d3dfc57203cd8291af = null;
      // Missing DEST throws, and the exception names this class's type.
      if(!bDestFound) throw new XmlScanException(Error.UncompletedStartTag, "PERIODIC-EVENT-TRIGGERINGEVENT-REF", s.__nc56c8504fd170a4b9af90909);
      bScanEndTag = true;
      // Same end-of-start-tag handling as in jgq: a '>' is skipped, and otherwise the scanner
      // decides whether content follows.
      if(*(ushort*)((byte*)s.__nc02178d24f5ed778c06f45b1+(s.__nfbf985a0b409cfd823ca7453*2)) == 62 /* > */)s.__nfbf985a0b409cfd823ca7453++;
      else
        bScanEndTag = s.__nfe493f531edc16447b242354();
      if(bScanEndTag) 
      {
        var sIgnore = s.__n07a82d4871b7af9b64a27f37();
        // Text is built from the two scanner results joined in order, as in jgq.
        item.m_Value =  sIgnore + s.__n2b556f842dd784d15915e97c();
        s.__n5e747b5623309ecb8547ce49();
      }
      else
        s.__n5e747b5623309ecb8547ce49();
      // Returns the item with every attribute that was not found left at its default: null for
      // strings, and the zero enum value for DEST only if an exception did not occur first.
      return item;
    }
  }
}
