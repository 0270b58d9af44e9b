/*
 * Converts a PROCESS-EXECUTION-ERROR element to and from XML text. ToXml writes the open tag with
 * the optional S, T and UUID attributes, then each non-null child in a fixed order, then the end
 * tag. FromXml builds a scanner over a string and hands it to FromXml__private. That method reads
 * attributes in any order, then reads child elements in the same fixed order and stores each one
 * in a new instance. The scanner is shared state: its position, nesting level and current tag name
 * are moved forward and restored step by step, and each child's FromXml__private continues from
 * the position this code leaves.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PROCESS_EXECUTION_ERROR;
using ValreRex.Xml.Helper;
using d.h;

namespace ValreRex.ASLL {
//
// Execution failure where there is a loss of one or more requirements (for example functional, timing or
// protection requirements). These requirements would be expressed via internal behaviour associated with the
// detected timeout or violation.
//
public class PROCESS_EXECUTION_ERROR : ARIdentifiable {
   //
   // Direct containment
   //
   protected PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
   protected VARIATION_POINT m_VARIATION_POINT; // 0..1
   /// <summary>
   /// Although marked as an attribute below, ToXml__private writes this as an EXECUTION-ERROR child
   /// element, and FromXml__private reads it back from that element.
   /// </summary>
   protected POSITIVE_INTEGER m_EXECUTION_ERROR;

   // SHORT-NAME-FRAGMENTS (aggregation)
   public PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
     // The setters store the reference as given; a null value makes ToXml__private skip the
     // matching child element.
     get { return m_SHORT_NAME_FRAGMENTS; }
     set { m_SHORT_NAME_FRAGMENTS = value; }
   }

   // VARIATION-POINT (aggregation)
   public VARIATION_POINT VARIATION_POINT {
     get { return m_VARIATION_POINT; }
     set { m_VARIATION_POINT = value; }
   }

   // EXECUTION-ERROR (attribute)
   public POSITIVE_INTEGER EXECUTION_ERROR {
     get { return m_EXECUTION_ERROR; }
     set { m_EXECUTION_ERROR = value; }
   }

  //
  // API
  //
  public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
    Default.DefaultValueUsage();
    ToXml__private(sbXml, sTag, sType);
    // Only the public entry point adds a CR LF after the element's end tag; nested children write
    // theirs through their own ToXml.
    sbXml.Append('\r','\n');
  }

  // Internal recursive usage protoype
  internal void ToXml__private(XmlStreamWriter sbXml, string sTag, string sType) {
    // Open tag
    int iLength = 5 + sTag.Length         // <T_NAME
            + 5 + (m_S!=null ? m_S.Length*8 : 0)
            + 5 + (m_T!=null ? m_T.Length*8 : 0)
            + 8 + (m_UUID!=null ? m_UUID.Length*8 : 0)
            + 23 + 12
            ;
    // Reserve gets an estimate of the open tag's size: a fixed overhead per part plus eight per
    // attribute character. For the tag PROCESS-EXECUTION-ERROR (23 characters) with S, T and UUID
    // all null, the sum is 5+23+5+5+8+23+12 = 81.
    sbXml.Reserve((uint)iLength);

    sbXml.Append('<');
    sbXml.Append(sTag);

    // xsi:type is written only when the caller's expected type name differs from this element's
    // own type; passing exactly PROCESS-EXECUTION-ERROR leaves it out.
    if (sType!="PROCESS-EXECUTION-ERROR") {
      sbXml.Append(" xsi:type=\"PROCESS-EXECUTION-ERROR\"");
    }

    // S, T and UUID are inherited from the base class. Each is written only when non-null, with
    // its value passed through AppendEscaped.
    if (m_S!=null) {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('\"');
    }

    if (m_T!=null) {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('\"');
    }

    if (m_UUID!=null) {
      sbXml.Append(" UUID=\"");
      sbXml.AppendEscaped(m_UUID);
      sbXml.Append('\"');
    }

    // The start tag always ends with '>' and a line break, so the element is never written in
    // self-closed form, even when it has no children.
    sbXml.Append('>','\r','\n');

    // Direct containment

    if (m_SHORT_NAME!=null) {
      // The third argument is the type name passed to the child's ToXml, playing the same role
      // that sType plays for this element.
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS!=null) {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_LONG_NAME!=null) {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_DESC!=null) {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if (m_CATEGORY!=null) {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if (m_ADMIN_DATA!=null) {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if (m_INTRODUCTION!=null) {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS!=null) {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_VARIATION_POINT!=null) {
      m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
    }
    if (m_EXECUTION_ERROR!=null) {
      m_EXECUTION_ERROR.ToXml(sbXml, "EXECUTION-ERROR", "POSITIVE-INTEGER");
    }
    // Close tag
    sbXml.EndTag(sTag);
  }   // ToXml



  //
  // PROCESS-EXECUTION-ERROR from XML
  //
  public static  PROCESS_EXECUTION_ERROR FromXml(string sXml) {
    Default.DefaultValueUsage();
    // The scanner is disposed when parsing returns or throws. The end-tag flag from the inner call
    // is not used here.
    using (XmlParser s = new XmlParser(sXml, "PROCESS-EXECUTION-ERROR", false)) {
      bool bScanEndTag;
      return FromXml__private(s, out bScanEndTag);
    }
  }

  /// <summary>
  /// Reads one element starting just after its tag name and returns the filled instance. When
  /// bScanEndTag comes back true, the element had content, and the closing tag is left for the
  /// caller to match. When it is false, no closing tag follows.
  /// </summary>
  internal static unsafe PROCESS_EXECUTION_ERROR FromXml__private(XmlParser s, out bool bScanEndTag) {
    PROCESS_EXECUTION_ERROR mm = new PROCESS_EXECUTION_ERROR();
    // These flags record which attributes have been seen, so a repeated attribute throws
    // DuplicateAttribute instead of overwriting the earlier value.
    bool bS = false;
    bool bT = false;
    bool bUUID = false;

    for (;;) {
      // Scan attributes
      s.SkipBlanks();
      // Five characters are the most that any probe in this pass reads (the UUID test), so this
      // one Require covers every comparison below.
      s.Require(5);
      {
        {
          // m_sTag is set before each probe so that a DuplicateAttribute exception names the
          // attribute being tested.
          s.m_sTag="S";
          // Two 16-bit characters are compared in one 32-bit load; the low half is the first
          // character.
          if (*(uint*)(s.m_pBuf + s.m_iPos)==0x003D0053u) {     // 'S='
            // Skips the name and '=' so that GetValue starts at the value.
            s.m_iPos+=2;
            if (bS) {
              throw new XmlScanException(Error.DuplicateAttribute, s.m_sTag, s.m_iLine);
            }
            mm.m_S = s.GetValue();
            bS = true;
          }
          else {
            s.m_sTag="T";
            if (*(uint*)(s.m_pBuf + s.m_iPos)==0x003D0054u) {   // 'T='
              s.m_iPos+=2;
              if (bT) {
                throw new XmlScanException(Error.DuplicateAttribute, s.m_sTag, s.m_iLine);
              }
              mm.m_T = s.GetValue();
              bT = true;
            }
            else {
              s.m_sTag="UUID";
              // The first character is tested on its own, then a 64-bit load covering four
              // characters, then the '=' after them, which is why the position advances by 5.
              if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x0055      // 'U'
                  && *(long*)(s.m_pBuf + s.m_iPos)==19140611954507861L
                  && *(ushort*)(s.m_pBuf + s.m_iPos + 4)==0x003D) {   // '='
                s.m_iPos+=5;
                if (bUUID) {
                  throw new XmlScanException(Error.DuplicateAttribute, s.m_sTag, s.m_iLine);
                }
                mm.m_UUID = s.GetValue();
                bUUID = true;
              }
              else {
                // A plain '>' or the pair '/' '>' ends the attribute list. Neither is consumed
                // here; the code after the loop handles both.
                if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E    // '>'
                    || (*(ushort*)(s.m_pBuf + s.m_iPos)==0x002F  // '/'
                        && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x003E)) { // '>'
                  break;
                }
                // Any other attribute goes to ScanUnknownAttribute, and the loop continues with
                // the next one.
                s.ScanUnknownAttribute();
              }
            }
          }
        }
      }
    }   // for attributes

    // The attribute name is cleared once attribute scanning is finished.
    s.m_sTag=null;

    bScanEndTag = true;
    // A '>' means the element has content: it is consumed and child scanning follows with
    // bScanEndTag still true. Otherwise the position is at '/', and the result of ScanEndTag
    // decides whether children are scanned.
    if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
      s.m_iPos++;
    }
    else {
      bScanEndTag = s.ScanEndTag();
    }

    if (bScanEndTag) {
      // Scan elements
      s.SkipBlanks();

      // Every child follows the same pattern: raise the nesting level, record the expected name in
      // m_sTagNest, ensure enough characters are buffered, match '<' plus the name, then restore
      // the level whether or not it matched.
      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="SHORT-NAME";
      // Twelve characters cover '<', the ten-character name, and the one character that Look(11)
      // examines after it.
      s.Require(12);
      // After '<', the name is compared in overlapping 64-bit and 32-bit loads against fixed
      // constants. Look(11) is then applied to the character just past the name before the match
      // counts.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0053   // 'S'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==23081287397408851L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==18296208496590932L
          && *(uint*)(s.m_pBuf + s.m_iPos + 9)==4522061u
          && s.Look(11)) {
        s.m_iPos+=11;

        bool bScanEndTag__;
        // The child parser starts just after the tag name. A false bScanEndTag__ means no closing
        // tag follows, so none is matched.
        mm.m_SHORT_NAME = IDENTIFIER.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(13);
          // Closing-tag check: each loaded chunk minus its expected value is ORed together, so the
          // result is zero only when every chunk matches. On any mismatch, ScanEndTag is called
          // with the expected name. Thirteen characters cover the two-character prefix, the
          // ten-character name and one more.
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 23081287397408851UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 18296208496590932UL)
               | (((ulong)*(uint*)(s.m_pBuf + s.m_iPos + 10))
                  - 4522061UL))!=0)
         {
            s.ScanEndTag("SHORT-NAME");
          }
          // 12 is the two prefix characters plus the ten-character name. What follows is either
          // '>' directly, or it is left to ScanTagClose.
          s.m_iPos+=12;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      else {
        // SHORT-NAME is the only child whose absence throws Error.Required. Every other child is
        // optional and is skipped without consuming input when its name does not match.
        throw new XmlScanException(Error.Required, "SHORT-NAME", s.m_iLine);
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="SHORT-NAME-FRAGMENTS";
      // 22 characters cover '<', the twenty-character name and the character that Look(21)
      // examines.
      s.Require(22);
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0053   // 'S'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==23081287397408851L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==18296208496590932L
          && *(long*)(s.m_pBuf + s.m_iPos + 9)==19703441647796301L
          && *(long*)(s.m_pBuf + s.m_iPos + 13)==21673878153658450L
          && *(long*)(s.m_pBuf + s.m_iPos + 17)==23362783849349189L
          && s.Look(21)) {
        s.m_iPos+=21;

        bool bScanEndTag__;
        mm.m_SHORT_NAME_FRAGMENTS = PROCESS_EXECUTION_ERRORSHORT_NAME_FRAGMENTS.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(23);
          // The same zero-only-if-equal closing check, here over the prefix and the
          // twenty-character name; 22 characters are then skipped.
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 23081287397408851UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 18296208496590932UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 10))
                  - 19703441647796301UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 14))
                  - 21673878153658450UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 18))
                  - 23362783849349189UL))!=0)
         {
            s.ScanEndTag("SHORT-NAME-FRAGMENTS");
          }
          s.m_iPos+=22;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="LONG-NAME";
      s.Require(11);
      // LONG-NAME has nine characters: two overlapping 64-bit loads cover eight, and the final
      // character is checked on its own at offset 9.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x004C   // 'L'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==19985058359083084L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==21673852384706605L
          && *(ushort*)(s.m_pBuf + s.m_iPos + 9)==0x0045   // 'E'
          && s.Look(10)) {
        s.m_iPos+=10;

        bool bScanEndTag__;
        mm.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(12);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 19985058359083084UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 21673852384706605UL)
               | (((ulong)*(ushort*)(s.m_pBuf + s.m_iPos + 10))
                  - 69UL))!=0)
         {
            s.ScanEndTag("LONG-NAME");
          }
          s.m_iPos+=11;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="DESC";
      s.Require(6);
      // A single 64-bit load after '<' covers all four characters of DESC, so six characters are
      // required.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0044   // 'D'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==18859179926421572L
          && s.Look(5)) {
        s.m_iPos+=5;

        bool bScanEndTag__;
        mm.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(7);
          // The DESC closing tag is the two-character prefix plus four name characters, which is
          // why the position then advances by 6.
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 18859179926421572UL))!=0)
         {
            s.ScanEndTag("DESC");
          }
          s.m_iPos+=6;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="CATEGORY";
      s.Require(10);
      // Two 64-bit loads after '<' cover the eight characters of CATEGORY.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0043   // 'C'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==19422134174548035L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==25051625119744071L
          && s.Look(9)) {
        s.m_iPos+=9;

        bool bScanEndTag__;
        mm.m_CATEGORY = CATEGORY_STRING.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(11);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 19422134174548035UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 25051625119744071UL))!=0)
         {
            s.ScanEndTag("CATEGORY");
          }
          s.m_iPos+=10;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="ADMIN-DATA";
      s.Require(12);
      // The ten-character name is covered by two 64-bit loads and a final 32-bit load at offset 9.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0041   // 'A'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==20548004016816193L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==18296165546917966L
          && *(uint*)(s.m_pBuf + s.m_iPos + 9)==4259924u
          && s.Look(11)) {
        s.m_iPos+=11;

        bool bScanEndTag__;
        mm.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(13);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 20548004016816193UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 18296165546917966UL)
               | (((ulong)*(uint*)(s.m_pBuf + s.m_iPos + 10))
                  - 4259924UL))!=0)
         {
            s.ScanEndTag("ADMIN-DATA");
          }
          s.m_iPos+=12;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="INTRODUCTION";
      s.Require(14);
      // INTRODUCTION has twelve characters, matched by three 64-bit loads at offsets 1, 5 and 9.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0049   // 'I'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==23081308872638537L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==18859188516290639L
          && *(long*)(s.m_pBuf + s.m_iPos + 9)==21955387490631764L
          && s.Look(13)) {
        s.m_iPos+=13;

        bool bScanEndTag__;
        mm.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(15);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 23081308872638537UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 18859188516290639UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 10))
                  - 21955387490631764UL))!=0)
         {
            s.ScanEndTag("INTRODUCTION");
          }
          s.m_iPos+=14;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="ANNOTATIONS";
      s.Require(13);
      // ANNOTATIONS has eleven characters: two 64-bit loads, one 32-bit load and a single 16-bit
      // check, hence Require(13) and an advance of 12.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0041   // 'A'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==22236858172702785L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==20548034081390676L
          && *(uint*)(s.m_pBuf + s.m_iPos + 9)==5111887u
          && *(ushort*)(s.m_pBuf + s.m_iPos + 11)==0x0053   // 'S'
          && s.Look(12)) {
        s.m_iPos+=12;

        bool bScanEndTag__;
        mm.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(14);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 22236858172702785UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 20548034081390676UL)
               | (((ulong)*(uint*)(s.m_pBuf + s.m_iPos + 10))
                  - 5111887UL)
               | (((ulong)*(ushort*)(s.m_pBuf + s.m_iPos + 12))
                  - 83UL))!=0)
         {
            s.ScanEndTag("ANNOTATIONS");
          }
          s.m_iPos+=13;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="VARIATION-POINT";
      s.Require(17);
      // VARIATION-POINT has fifteen characters, matched by three 64-bit loads, a 32-bit load and
      // one 16-bit check.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0056   // 'V'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==20548025491456086L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==22236836698259521L
          && *(long*)(s.m_pBuf + s.m_iPos + 9)==22236866760474702L
          && *(uint*)(s.m_pBuf + s.m_iPos + 13)==5111881u
          && *(ushort*)(s.m_pBuf + s.m_iPos + 15)==0x0054   // 'T'
          && s.Look(16)) {
        s.m_iPos+=16;

        bool bScanEndTag__;
        mm.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(18);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 20548025491456086UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 22236836698259521UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 10))
                  - 22236866760474702UL)
               | (((ulong)*(uint*)(s.m_pBuf + s.m_iPos + 14))
                  - 5111881UL)
               | (((ulong)*(ushort*)(s.m_pBuf + s.m_iPos + 16))
                  - 84UL))!=0)
         {
            s.ScanEndTag("VARIATION-POINT");
          }
          s.m_iPos+=17;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      s.m_iLevel--;
      s.SkipBlanks();

      s.m_iLevel++;
      s.m_sTagNest[s.m_iLevel]="EXECUTION-ERROR";
      s.Require(17);
      // EXECUTION-ERROR is the last child tried. Its content is parsed as a POSITIVE_INTEGER.
      if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003C    // '<'
          && *(ushort*)(s.m_pBuf + s.m_iPos + 1)==0x0045   // 'E'
          && *(long*)(s.m_pBuf + s.m_iPos + 1)==18859119798124613L
          && *(long*)(s.m_pBuf + s.m_iPos + 5)==22236836698259541L
          && *(long*)(s.m_pBuf + s.m_iPos + 9)==23081244445966414L
          && *(uint*)(s.m_pBuf + s.m_iPos + 13)==5177426u
          && *(ushort*)(s.m_pBuf + s.m_iPos + 15)==0x0052   // 'R'
          && s.Look(16)) {
        s.m_iPos+=16;

        bool bScanEndTag__;
        mm.m_EXECUTION_ERROR = POSITIVE_INTEGER.FromXml__private(s, out bScanEndTag__);
        if (bScanEndTag__) {
          s.Require(18);
          if (((((ulong)*(uint*)(s.m_pBuf + s.m_iPos))
                - 3080252UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 2))
                  - 18859119798124613UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 6))
                  - 22236836698259541UL)
               | ((*(ulong*)(s.m_pBuf + s.m_iPos + 10))
                  - 23081244445966414UL)
               | (((ulong)*(uint*)(s.m_pBuf + s.m_iPos + 14))
                  - 5177426UL)
               | (((ulong)*(ushort*)(s.m_pBuf + s.m_iPos + 16))
                  - 82UL))!=0)
         {
            s.ScanEndTag("EXECUTION-ERROR");
          }
          s.m_iPos+=17;

          if (*(ushort*)(s.m_pBuf + s.m_iPos)==0x003E) {
            s.m_iPos++;
          }
          else {
            s.ScanTagClose();
          }
        }
      }
      // After the last child, the level is back where it was on entry. Anything not matched above,
      // including this element's own closing tag, is left for the caller.
      s.m_iLevel--;

      s.SkipBlanks();
    }
    else {
      // In the self-closed case no children are read, and only trailing blanks are skipped.
      s.SkipBlanks();
    }

    // Fields whose child element or attribute was absent stay null.
    return mm;
  }   // FromXml PROCESS_EXECUTION_ERROR


}  // End: class PROCESS_EXECUTION_ERROR
}  // End: namespace ValreRex.ASLL
