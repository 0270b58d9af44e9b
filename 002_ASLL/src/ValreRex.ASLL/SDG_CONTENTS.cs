/*
 * Turns two element types to and from XML text: SDG_CONTENTS, an element with optional S and T
 * attributes and an ordered mix of five child types, and SDG_DEFSHORT_NAME_FRAGMENTS, a wrapper
 * around a list of SHORT_NAME_FRAGMENT children. Writing goes ToXml to ToXml0, which emits the
 * start tag, hands each child to that child's own ToXml, then passes the tag to the writer's
 * closing call. Reading goes FromXml to FromXml0, which reads 16-bit characters at the scanner's
 * cursor field __nfbf985a0b409cfd823ca7453 through unsafe pointers and advances that cursor as
 * names match. Each child's FromXml0 returns a flag telling its caller whether a closing tag must
 * still be matched. Both parsers keep the scanner's counter __n422bc3492ff34cb974613531 and name
 * array __n47583fe7b7ca5a7c666238e6 balanced: every increment before a child name is tried is
 * undone afterwards.
 */
using ValreRex.Xml.Dialects.File_SDG_CONTENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL {
/// <summary>
/// Element whose content is an ordered sequence drawn from five child types, stored untyped in
/// Choice; the S and T attribute values sit in m_S and m_T, which this class uses but does not
/// declare.
/// </summary>
public class SDG_CONTENTS : ARObjectBase
{
  /// <summary>
  /// Children in document order; FromXml0 leaves this null when no child is found, so code reading
  /// it must handle null as well as an empty list.
  /// </summary>
  protected List<object> m_Choice;
  /// <summary>
  /// The getter hands out the stored list itself, so edits made through it change what ToXml0 later
  /// emits.
  /// </summary>
  public List<object> Choice {
    get {
      return m_Choice;
    }
    set {
      m_Choice = value;
    }
  }
  /// <summary>
  /// Runs ToXml0 and then passes CR LF to the writer, so each element written through ToXml is
  /// followed by its own line break.
  /// </summary>
  public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    ToXml0(sbXml, sTag, sType);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }
  /// <summary>
  /// sType is the type name the caller expects at this position, and sTag is the element name used
  /// for both the start and the end tag.
  /// </summary>
  internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
  {
    int iBufferLen;
    // Sizes the writer call from the tag and attribute lengths, counting eight per attribute
    // character; e.g. tag SDG-CONTENTS (12), no S and a 3-character T give 5+12+5+0+5+24+12+12 =
    // 75.
    iBufferLen = 5 + sTag.Length + 5 + (m_S != null ? m_S.Length*8 : 0) + 5 + (m_T != null ? m_T.Length*8 : 0) + 12 + 12;
    sbXml.__n25847212264bcb4a2fbc2383((uint)iBufferLen);
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    // The xsi:type attribute names the concrete type whenever the caller expected a different one;
    // when sType is already SDG-CONTENTS it is left out.
    if ( sType != "SDG-CONTENTS" ) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" xsi:type=\"SDG-CONTENTS\"");
    }
    // Each attribute appears only when its value is non-null, and its value goes through
    // __n3a49d911419a67196df561c9 rather than the call used for the fixed text around it.
    if ( m_S != null ) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" S=\"");
      sbXml.__n3a49d911419a67196df561c9(m_S);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    if ( m_T != null ) {
      sbXml.__n34ba19e9bfdbd1b774bd8080(" T=\"");
      sbXml.__n3a49d911419a67196df561c9(m_T);
      sbXml.__n34ba19e9bfdbd1b774bd8080('"');
    }
    // The start tag is closed and a line break follows before any children, even when Choice is
    // null or empty.
    sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
    if ( m_Choice != null ) {
      // The five type tests are independent rather than else-if, so an item is emitted once for
      // each of the types it casts to; null items and items of none of these types produce no
      // output.
      foreach( object item in m_Choice ) {
        // For these first two types the element name differs from the type name passed as the
        // third argument, while SD, SDG and SDF use the same string for both.
        SDG_CONTENTSSDX_REF choiceSDGCONTENTSSDXREF = item as SDG_CONTENTSSDX_REF;
        if ( choiceSDGCONTENTSSDXREF != null ) {
          choiceSDGCONTENTSSDXREF.ToXml(sbXml, "SDX-REF", "SDG-CONTENTSSDX-REF");
        }
        REFERRABLE_REF_CONDITIONAL choiceREFERRABLEREFCONDITIONAL = item as REFERRABLE_REF_CONDITIONAL;
        if ( choiceREFERRABLEREFCONDITIONAL != null ) {
          choiceREFERRABLEREFCONDITIONAL.ToXml(sbXml, "SDXF", "REFERRABLE-REF-CONDITIONAL");
        }
        SD choiceSD = item as SD;
        if ( choiceSD != null ) {
          choiceSD.ToXml(sbXml, "SD", "SD");
        }
        SDG choiceSDG = item as SDG;
        if ( choiceSDG != null ) {
          choiceSDG.ToXml(sbXml, "SDG", "SDG");
        }
        SDF choiceSDF = item as SDF;
        if ( choiceSDF != null ) {
          choiceSDF.ToXml(sbXml, "SDF", "SDF");
        }
      }
    }
    // Receives the same sTag as the start tag, which keeps the start and end tags matched.
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }
  /// <summary>
  /// Parses a standalone SDG-CONTENTS document; the using block disposes the scanner even when
  /// FromXml0 throws, and the returned end-tag flag is ignored here.
  /// </summary>
  public static SDG_CONTENTS FromXml(string sXml)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SDG-CONTENTS", false)) {
      bool bScanEndTag;
      return FromXml0(scanner, out bScanEndTag);
    }
  }
  /// <summary>
  /// Callers in this file invoke a child's FromXml0 after moving the cursor past the child's
  /// opening character and name, so parsing starts at the attributes. Character n after the cursor
  /// lies at byte offset n*2 in the buffer __nc02178d24f5ed778c06f45b1.
  /// </summary>
  internal unsafe static SDG_CONTENTS FromXml0(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
  {
    SDG_CONTENTS result;
    result = new SDG_CONTENTS();
    // Flags for attributes already read, so a second S or T raises XmlScanException with
    // DuplicateAttributeIgnored instead of overwriting the first value.
    bool bHasS;
    bool bHasT;
    bHasS = false;
    bHasT = false;
    // Each pass handles one attribute or the end of the start tag. __n24ab43d3dfc57203cd8291af is
    // set to the attribute name before that name is compared; the two characters at the cursor are
    // compared as one 32-bit value, and a match advances the cursor by 2 before the value is read.
    while ( true ) {
      scanner.__n5e747b5623309ecb8547ce49();
      scanner.__n25847212264bcb4a2fbc2383(2);
      scanner.__n24ab43d3dfc57203cd8291af = "S";
      if ( *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997779u ) {
        scanner.__nfbf985a0b409cfd823ca7453+=2;
        if ( bHasS ) {
          throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeIgnored, "S", scanner.__nc56c8504fd170a4b9af90909);
        }
        result.m_S = scanner.__n895a7a184db74916e849a5ff();
        bHasS = true;
      } else {
        scanner.__n24ab43d3dfc57203cd8291af = "T";
        if ( *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 3997780u ) {
          scanner.__nfbf985a0b409cfd823ca7453+=2;
          if ( bHasT ) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateAttributeIgnored, "T", scanner.__nc56c8504fd170a4b9af90909);
          }
          result.m_T = scanner.__n895a7a184db74916e849a5ff();
          bHasT = true;
        } else {
          // With neither attribute matched, the loop ends on the single-character test or the
          // two-character test; thanks to short-circuit && the second character is read only when
          // the first matches. Any other input goes to __n81a45d805e05f83160c284ff and the loop
          // repeats.
          if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 47 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 62 ) {
            break;
          }
          scanner.__n81a45d805e05f83160c284ff();
        }
      }
    }
    // The attribute name is cleared once attributes are done. If the single-character test
    // matches, the cursor steps over it and bScanEndTag stays true; otherwise
    // __nfe493f531edc16447b242354 decides, and false skips the whole content loop.
    scanner.__n24ab43d3dfc57203cd8291af = null;
    bScanEndTag = true;
    if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
      scanner.__nfbf985a0b409cfd823ca7453++;
    } else {
      bScanEndTag = scanner.__nfe493f531edc16447b242354();
    }
    // Each pass tries the five child names in a fixed order and keeps the first match. For every
    // try the name is stored at the incremented counter index and the counter is decremented
    // afterwards, so it returns to its entry value whether or not the name matched.
    if ( bScanEndTag ) {
      while ( true ) {
        scanner.__n5e747b5623309ecb8547ce49();
        object choice;
        choice = null;
        scanner.__n422bc3492ff34cb974613531++;
        scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SDX-REF";
        // Each count passed to __n25847212264bcb4a2fbc2383 is one more than the number of
        // characters the next test reads; here that is 9, for the 8 characters at offsets 0 to 7.
        scanner.__n25847212264bcb4a2fbc2383(9);
        // Several parts are compared at once by subtracting each constant and OR-ing the
        // differences, which is zero only when every part is equal. The cursor then moves by 8,
        // one more than the seven characters of SDX-REF.
        if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul)) == 88 && (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 12666751913558099L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 7u) * 2ul)) - 70)) == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(8) ) {
          scanner.__nfbf985a0b409cfd823ca7453+=8;
          if ( choice != null ) {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoiceElementIgnored, "SDX-REF", scanner.__nc56c8504fd170a4b9af90909);
          }
          bool bScanEndTag0;
          choice = SDG_CONTENTSSDX_REF.FromXml0(scanner, out bScanEndTag0);
          // When the child reports that a closing tag follows, the 9 characters after the cursor,
          // two more than the name length, must match or __ne0e72642323c3b9944a1ee93 is called
          // with the name. After them, the single-character test steps the cursor over one
          // character or else calls __nf4a8642634f5dd9ed1159f35.
          if ( bScanEndTag0 ) {
            scanner.__n25847212264bcb4a2fbc2383(10);
            if ( ((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 12666751913558099L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 4522066u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 8u) * 2ul)) - 70)) != 0L ) {
              scanner.__ne0e72642323c3b9944a1ee93("SDX-REF");
            }
            scanner.__nfbf985a0b409cfd823ca7453+=9;
            if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
              scanner.__nfbf985a0b409cfd823ca7453++;
            } else {
              scanner.__nf4a8642634f5dd9ed1159f35();
            }
          }
        }
        scanner.__n422bc3492ff34cb974613531--;
        // SDXF is tried only if SDX-REF did not match. It follows the same open, delegate and
        // close sequence with 5 opening characters (one plus four) and 6 closing ones.
        if ( choice == null ) {
          scanner.__n422bc3492ff34cb974613531++;
          scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SDXF";
          scanner.__n25847212264bcb4a2fbc2383(6);
          if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul)) == 88 && *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 19703626331324499L == 0L && scanner.__nc8d19c0233e2ff22d8e08c18(5) ) {
            scanner.__nfbf985a0b409cfd823ca7453+=5;
            if ( choice != null ) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoiceElementIgnored, "SDXF", scanner.__nc56c8504fd170a4b9af90909);
            }
            bool bScanEndTag1;
            choice = REFERRABLE_REF_CONDITIONAL.FromXml0(scanner, out bScanEndTag1);
            if ( bScanEndTag1 ) {
              scanner.__n25847212264bcb4a2fbc2383(7);
              if ( ((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 19703626331324499L) != 0L ) {
                scanner.__ne0e72642323c3b9944a1ee93("SDXF");
              }
              scanner.__nfbf985a0b409cfd823ca7453+=6;
              if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
                scanner.__nfbf985a0b409cfd823ca7453++;
              } else {
                scanner.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          scanner.__n422bc3492ff34cb974613531--;
        }
        // SD follows the same sequence with 3 opening and 4 closing characters, its two name
        // characters being compared as one 32-bit value.
        if ( choice == null ) {
          scanner.__n422bc3492ff34cb974613531++;
          scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SD";
          scanner.__n25847212264bcb4a2fbc2383(4);
          if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) == 4456531u && scanner.__nc8d19c0233e2ff22d8e08c18(3) ) {
            scanner.__nfbf985a0b409cfd823ca7453+=3;
            if ( choice != null ) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoiceElementIgnored, "SD", scanner.__nc56c8504fd170a4b9af90909);
            }
            bool bScanEndTag2;
            choice = SD.FromXml0(scanner, out bScanEndTag2);
            if ( bScanEndTag2 ) {
              scanner.__n25847212264bcb4a2fbc2383(5);
              if ( *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 3080252u || *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) != 4456531u ) {
                scanner.__ne0e72642323c3b9944a1ee93("SD");
              }
              scanner.__nfbf985a0b409cfd823ca7453+=4;
              if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
                scanner.__nfbf985a0b409cfd823ca7453++;
              } else {
                scanner.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          scanner.__n422bc3492ff34cb974613531--;
        }
        // SDG reads the character at offset 3 twice, once alone and once inside the combined test,
        // and both must match; 4 opening and 5 closing characters.
        if ( choice == null ) {
          scanner.__n422bc3492ff34cb974613531++;
          scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SDG";
          scanner.__n25847212264bcb4a2fbc2383(5);
          if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul)) == 71 && ((int)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 4456531u) | *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul)) - 71) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(4) ) {
            scanner.__nfbf985a0b409cfd823ca7453+=4;
            if ( choice != null ) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoiceElementIgnored, "SDG", scanner.__nc56c8504fd170a4b9af90909);
            }
            bool bScanEndTag3;
            choice = SDG.FromXml0(scanner, out bScanEndTag3);
            if ( bScanEndTag3 ) {
              scanner.__n25847212264bcb4a2fbc2383(6);
              if ( ((int)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u | *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 4456531u) | *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 71) != 0 ) {
                scanner.__ne0e72642323c3b9944a1ee93("SDG");
              }
              scanner.__nfbf985a0b409cfd823ca7453+=5;
              if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
                scanner.__nfbf985a0b409cfd823ca7453++;
              } else {
                scanner.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          scanner.__n422bc3492ff34cb974613531--;
        }
        // SDF has the same shape as SDG and differs only in the constant compared at offset 3.
        if ( choice == null ) {
          scanner.__n422bc3492ff34cb974613531++;
          scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SDF";
          scanner.__n25847212264bcb4a2fbc2383(5);
          if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 60 && *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul)) == 70 && ((int)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 4456531u) | *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 3u) * 2ul)) - 70) == 0 && scanner.__nc8d19c0233e2ff22d8e08c18(4) ) {
            scanner.__nfbf985a0b409cfd823ca7453+=4;
            if ( choice != null ) {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateChoiceElementIgnored, "SDF", scanner.__nc56c8504fd170a4b9af90909);
            }
            bool bScanEndTag4;
            choice = SDF.FromXml0(scanner, out bScanEndTag4);
            if ( bScanEndTag4 ) {
              scanner.__n25847212264bcb4a2fbc2383(6);
              if ( ((int)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u | *(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 4456531u) | *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 4u) * 2ul)) - 70) != 0 ) {
                scanner.__ne0e72642323c3b9944a1ee93("SDF");
              }
              scanner.__nfbf985a0b409cfd823ca7453+=5;
              if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
                scanner.__nfbf985a0b409cfd823ca7453++;
              } else {
                scanner.__nf4a8642634f5dd9ed1159f35();
              }
            }
          }
          scanner.__n422bc3492ff34cb974613531--;
        }
        // No candidate matched, so the content ends here and the cursor is left where the last try
        // found it.
        if ( choice == null ) {
          break;
        }
        // The list is created only on the first child, which is why an element without children
        // keeps Choice null.
        if ( result.m_Choice == null ) {
          result.m_Choice = new List<object>();
        }
        result.m_Choice.Add(choice);
      }
      // Shrinks the list's capacity to its count once parsing is done.
      if ( result.m_Choice != null ) {
        result.m_Choice.TrimExcess();
      }
      // __n5e747b5623309ecb8547ce49 runs on both branches, so the scanner gets the same final call
      // whether or not content was read.
      scanner.__n5e747b5623309ecb8547ce49();
    } else {
      scanner.__n5e747b5623309ecb8547ce49();
    }
    return result;
  }
}
}
namespace ValreRex.ASLL {
public partial class SDG_DEFSHORT_NAME_FRAGMENTS
{
  /// <summary>
  /// Fragments in document order; null until FromXml0 reads one. Entries are added straight from
  /// SHORT_NAME_FRAGMENT.FromXml0 without a null check.
  /// </summary>
  protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
  public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
    get {
      return m_SHORT_NAME_FRAGMENT;
    }
    set {
      m_SHORT_NAME_FRAGMENT = value;
    }
  }
  /// <summary>
  /// Same shape as SDG_CONTENTS.ToXml but takes no type argument, so no xsi:type attribute is ever
  /// written for this wrapper.
  /// </summary>
  public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    ToXml0(sbXml, sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
  }
  internal void ToXml0(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
  {
    int iBufferLen;
    // With no attributes, only the tag length is counted; e.g. SHORT-NAME-FRAGMENTS (20
    // characters) gives 25.
    iBufferLen = 5 + sTag.Length;
    sbXml.__n25847212264bcb4a2fbc2383((uint)iBufferLen);
    sbXml.__n34ba19e9bfdbd1b774bd8080('<');
    sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
    sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
    if ( m_SHORT_NAME_FRAGMENT != null ) {
      // Null entries are skipped, and each remaining fragment is written as SHORT-NAME-FRAGMENT
      // with the same string as its type name.
      foreach( SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT ) {
        if ( fragment != null ) {
          fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
        }
      }
    }
    sbXml.__n6d83278b37037cb5896dce68(sTag);
  }
  /// <summary>
  /// Parses a standalone document whose root is SHORT-NAME-FRAGMENTS, disposing the scanner through
  /// using and ignoring the end-tag flag.
  /// </summary>
  public static SDG_DEFSHORT_NAME_FRAGMENTS FromXml(string sXml)
  {
    d.h.oop.__n27e57941036901c1dd22e0d4();
    using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
      bool bScanEndTag;
      return FromXml0(scanner, out bScanEndTag);
    }
  }
  /// <summary>
  /// There is no attribute loop: the single-character test is applied at once, and when it fails
  /// __nb20b79d72fb45f4d02c9b038, not the method SDG_CONTENTS uses, decides bScanEndTag.
  /// </summary>
  internal unsafe static SDG_DEFSHORT_NAME_FRAGMENTS FromXml0(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
  {
    SDG_DEFSHORT_NAME_FRAGMENTS result;
    result = new SDG_DEFSHORT_NAME_FRAGMENTS();
    bScanEndTag = true;
    if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
      scanner.__nfbf985a0b409cfd823ca7453++;
    } else {
      bScanEndTag = scanner.__nb20b79d72fb45f4d02c9b038();
    }
    if ( bScanEndTag ) {
      // Only one child name is possible, so it is stored once for the whole loop rather than per
      // try, and the counter is decremented after the loop.
      scanner.__n422bc3492ff34cb974613531++;
      scanner.__n47583fe7b7ca5a7c666238e6[scanner.__n422bc3492ff34cb974613531] = "SHORT-NAME-FRAGMENT";
      while ( true ) {
        scanner.__n5e747b5623309ecb8547ce49();
        scanner.__n25847212264bcb4a2fbc2383(21);
        // The test is written negated, so any differing part or a false result from
        // __nc8d19c0233e2ff22d8e08c18(20) ends the loop. A match moves the cursor 20 characters,
        // one more than the 19 of SHORT-NAME-FRAGMENT.
        if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) != 60 || *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) != 83 || (*(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 1u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 5u) * 2ul)) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 9u) * 2ul)) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 13u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 17u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 19u) * 2ul)) - 84)) != 0L || !scanner.__nc8d19c0233e2ff22d8e08c18(20) ) {
          break;
        }
        scanner.__nfbf985a0b409cfd823ca7453+=20;
        if ( result.m_SHORT_NAME_FRAGMENT == null ) {
          result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
        }
        bool bScanEndTag0;
        // Each parsed fragment is appended in order, and the child's flag says whether its closing
        // tag is checked below.
        result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml0(scanner, out bScanEndTag0));
        if ( bScanEndTag0 ) {
          scanner.__n25847212264bcb4a2fbc2383(22);
          // The closing form spans 21 characters, two more than the name; on a mismatch
          // __ne0e72642323c3b9944a1ee93 is called with the name, then the cursor moves past them
          // and past the single-character test or __nf4a8642634f5dd9ed1159f35.
          if ( ((long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) - 3080252u) | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 2u) * 2ul)) - 23081287397408851L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 6u) * 2ul)) - 18296208496590932L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 10u) * 2ul)) - 19703441647796301L | *(long*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 14u) * 2ul)) - 21673878153658450L | (long)(ulong)(*(uint*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 18u) * 2ul)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)((scanner.__nfbf985a0b409cfd823ca7453 + 20u) * 2ul)) - 84)) != 0L ) {
            scanner.__ne0e72642323c3b9944a1ee93("SHORT-NAME-FRAGMENT");
          }
          scanner.__nfbf985a0b409cfd823ca7453+=21;
          if ( *(ushort*)((nint)scanner.__nc02178d24f5ed778c06f45b1 + (nint)(scanner.__nfbf985a0b409cfd823ca7453 * 2ul)) == 62 ) {
            scanner.__nfbf985a0b409cfd823ca7453++;
          } else {
            scanner.__nf4a8642634f5dd9ed1159f35();
          }
        }
      }
      // Shrinks the capacity to the count, and the counter decrement that follows balances the
      // increment made before the loop.
      if ( result.m_SHORT_NAME_FRAGMENT != null ) {
        result.m_SHORT_NAME_FRAGMENT.TrimExcess();
      }
      scanner.__n422bc3492ff34cb974613531--;
      scanner.__n5e747b5623309ecb8547ce49();
    } else {
      scanner.__n5e747b5623309ecb8547ce49();
    }
    return result;
  }
}
}
