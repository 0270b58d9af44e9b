/*
 * Converts between one XML element and a CRYPTO_SERVICE_NEEDS object in both directions. ToXml
 * calls XmlActType.XmlActTypeIni and hands off to __ToXml, which writes the start tag with the S,
 * T and UUID attributes, then each non-null child in a fixed sequence, then the end tag.
 * FromXml(string) wraps the text in a scanner and passes it to the internal FromXml. That method
 * reads the attributes, then tries each child element once in the same sequence and lets the child
 * type's own FromXml parse its content. The scanner's position, grammar depth and context stack
 * are shared state, so each child step pushes and pops them around the nested parse.
 */
using XmlScanBuf = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_CRYPTO_SERVICE_NEEDS;
using System ;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL {
/// <summary>
/// Adds four optional values to what ARIdentifiable carries. S, T, UUID, SHORT_NAME, LONG_NAME,
/// DESC, CATEGORY, ADMIN_DATA, INTRODUCTION and ANNOTATIONS are not declared here, so they come
/// from the base class chain.
/// </summary>
public class CRYPTO_SERVICE_NEEDS : ARIdentifiable {
  /// <summary>
  /// Each field stays null until it is assigned or parsed, and a null field is left out when the
  /// object is written back to XML.
  /// </summary>
  protected CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS ;
  protected STRING m_ALGORITHM_FAMILY ;
  protected STRING m_ALGORITHM_MODE ;
  protected STRING m_CRYPTO_KEY_DESCRIPTION ;
  protected POSITIVE_INTEGER m_MAXIMUM_KEY_LENGTH ;
  /// <summary>
  /// This property and the four after it only read and write their field, with no checks. Assigning
  /// null removes that element from later ToXml output.
  /// </summary>
  public CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
 get { return m_SHORT_NAME_FRAGMENTS ; }
 set { m_SHORT_NAME_FRAGMENTS = value ; } }

  public STRING ALGORITHM_FAMILY {
 get { return m_ALGORITHM_FAMILY ; }
 set { m_ALGORITHM_FAMILY = value ; } }

  public STRING ALGORITHM_MODE {
 get { return m_ALGORITHM_MODE ; }
 set { m_ALGORITHM_MODE = value ; } }

  public STRING CRYPTO_KEY_DESCRIPTION {
 get { return m_CRYPTO_KEY_DESCRIPTION ; }
 set { m_CRYPTO_KEY_DESCRIPTION = value ; } }

  public POSITIVE_INTEGER MAXIMUM_KEY_LENGTH {
 get { return m_MAXIMUM_KEY_LENGTH ; }
 set { m_MAXIMUM_KEY_LENGTH = value ; } }
  /// <summary>
  /// sTag names the element to write, and sType is the type name the caller expects at that spot.
  /// The trailing line break follows the end tag, so elements written one after another by a caller
  /// each begin on a new line.
  /// </summary>
  public override  void ToXml(XmlStreamWriter sbXml, string sTag , string sType) {
    XmlActType.XmlActTypeIni() ;
    __ToXml(sbXml, sTag, sType);
    sbXml.Add('\r', '\n') ;
  }
  internal unsafe void __ToXml(XmlStreamWriter sbXml , string sTag , string sType) {
    // Computes a size estimate for SetNeedLe before any Add, with each attribute's length weighted
    // by 8 and fixed allowances added. For example, sTag "CRYPTO-SERVICE-NEEDS" (20 chars), no S
    // or T, and a 36-character UUID give 5+20+5+5+8+288+20+12 = 363.
    int nLen = 5 + sTag.Length +  5 + (m_S == null ? 0 : m_S.Length*8) +  5 + (m_T == null ? 0 : m_T.Length*8) +  8 + (m_UUID == null ? 0 : m_UUID.Length*8) +  20 +  12 +  0 ;
    sbXml.SetNeedLe((uint)nLen);
    sbXml.Add('<');
    sbXml.Add(sTag);
    // If the caller expected some other type at this position, an explicit xsi:type attribute
    // records the real type, so a reader can tell which class to build.
    if (sType != "CRYPTO-SERVICE-NEEDS") {
      sbXml.Add(" xsi:type=\"CRYPTO-SERVICE-NEEDS\"") ;
    }
    // Attributes are written only when they are non-null, and their values go through AddAttVal
    // rather than the plain Add used for fixed text.
    if (m_S != null) {
      sbXml.Add(" S=\"");
      sbXml.AddAttVal(m_S);
      sbXml.Add('\"') ;
    }
    if (m_T != null) {
      sbXml.Add(" T=\"");
      sbXml.AddAttVal(m_T);
      sbXml.Add('\"') ;
    }
    if (m_UUID != null) {
      sbXml.Add(" UUID=\"");
      sbXml.AddAttVal(m_UUID);
      sbXml.Add('\"') ;
    }
    sbXml.Add('>', '\r', '\n');
    // The children are written in exactly the order the internal FromXml checks them, so output
    // from this method parses back into the same fields. The second argument is the child's type
    // name, and SHORT_NAME_FRAGMENTS and ANNOTATIONS take only a tag.
    if (m_SHORT_NAME != null) {
      m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
    }
    if (m_SHORT_NAME_FRAGMENTS != null) {
      m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
    }
    if (m_LONG_NAME != null) {
      m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
    }
    if (m_DESC != null) {
      m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
    }
    if (m_CATEGORY != null) {
      m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
    }
    if (m_ADMIN_DATA != null) {
      m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
    }
    if (m_INTRODUCTION != null) {
      m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
    }
    if (m_ANNOTATIONS != null) {
      m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
    }
    if (m_ALGORITHM_FAMILY != null) {
      m_ALGORITHM_FAMILY.ToXml(sbXml, "ALGORITHM-FAMILY", "STRING");
    }
    if (m_ALGORITHM_MODE != null) {
      m_ALGORITHM_MODE.ToXml(sbXml, "ALGORITHM-MODE", "STRING");
    }
    if (m_CRYPTO_KEY_DESCRIPTION != null) {
      m_CRYPTO_KEY_DESCRIPTION.ToXml(sbXml, "CRYPTO-KEY-DESCRIPTION", "STRING");
    }
    if (m_MAXIMUM_KEY_LENGTH != null) {
      m_MAXIMUM_KEY_LENGTH.ToXml(sbXml, "MAXIMUM-KEY-LENGTH", "POSITIVE-INTEGER");
    }
    // Closes the element with the same sTag the start tag used, whatever the element was called by
    // its parent.
    sbXml.AddEndTag(sTag);
  }

  /// <summary>
  /// Entry point for a whole XML string whose root is expected to be CRYPTO-SERVICE-NEEDS. The
  /// scanner is disposed by the using block even when parsing throws, and the end-tag flag is
  /// dropped because there is no enclosing parser to report it to.
  /// </summary>
  public static unsafe CRYPTO_SERVICE_NEEDS FromXml(string sXml) {
    XmlActType.XmlActTypeIni() ;
    using (XmlScanBuf xbuf = new XmlScanBuf(sXml, "CRYPTO-SERVICE-NEEDS", false))
    {
      bool bScanEndTag ;
      return FromXml(xbuf, out bScanEndTag);
    }
  }
  /// <summary>
  /// Expects s.pos just past the element name, inside the start tag. It returns a new object and
  /// sets bScanEndTag to tell the caller whether content and an end tag follow, which the caller
  /// then checks itself, as this method does for its own children.
  /// </summary>
  internal static unsafe CRYPTO_SERVICE_NEEDS FromXml(XmlScanBuf s, out bool bScanEndTag) {
    CRYPTO_SERVICE_NEEDS __Item;
    __Item = new CRYPTO_SERVICE_NEEDS();
    // These flags make a second S, T or UUID attribute on the same start tag throw DuplicatedAtt
    // instead of silently overwriting the first value.
    bool b_S = false;
    bool b_T = false;
    bool bUUID = false;
    for(;;)
    {
      s.AutoSkipAtt();
      // EnsureChars runs before every raw pointer read. s.pos counts 2-byte characters, which is
      // why each offset is s.pos*2, so a uint read covers two characters and a long covers four.
      s.EnsureChars(5) ; // Need 5 Byte.
      // sExpectedAtts is updated before each test to name the attribute being tried at that point.
      s.sExpectedAtts = "S";
      if ( *(uint*)(s.pA+s.pos*2) ==  3997779U ) { // 'S='
        s.pos+=2;
        // The name and the following character are consumed before the duplicate check.
        // sScanStrVal then reads the attribute value.
        if (b_S) { throw new XmlScanException(Error.DuplicatedAtt, "S", s.sFile); }
        __Item.m_S = s.sScanStrVal();
        b_S = true;
        continue;
      }
      s.sExpectedAtts = "T";
      if ( *(uint*)(s.pA+s.pos*2) ==  3997780U ) { // 'T='
        s.pos+=2;
        if (b_T) { throw new XmlScanException(Error.DuplicatedAtt, "T", s.sFile); }
        __Item.m_T = s.sScanStrVal();
        b_T = true;
        continue;
      }
      s.sExpectedAtts = "UUID";
      // A cheap test of the first character runs first. Only then is a four-character word
      // compared, together with a fifth character, and the subtractions are OR-ed together so that
      // one zero result means every part matched.
      if ( *(ushort*)(s.pA+s.pos*2) == 85U && (*(long*)(s.pA+s.pos*2) - 19140611954507861L | (uint)(*(ushort*)(s.pA+s.pos*2+4*2)) - 61) == 0L ) { // 'UUID='
        s.pos+=5;
        if (bUUID) { throw new XmlScanException(Error.DuplicatedAtt, "UUID", s.sFile); }
        __Item.m_UUID = s.sScanStrVal();
        bUUID = true;
        continue;
      }
      // The loop stops at the end of the start tag, in either its one-character form or its
      // two-character form, without consuming it.
      if ( *(ushort*)(s.pA+s.pos*2) == 62 || *(ushort*)(s.pA+s.pos*2) == 47U && *(ushort*)(s.pA+s.pos*2+1*2) == 62 ) {
        break;
      }
      // Any attribute other than S, T or UUID is skipped, and the loop then restarts to look for
      // the next one.
      s.SkipUnknownAtt();
    } // for
    // Clears the attribute name, since the attribute phase is over before the children are read.
    s.sExpectedAtts = (string)null;
    // In the one-character form, content follows and the character is consumed here. Otherwise,
    // bScanEndTag() decides, and false means the element has no children to read.
    bScanEndTag = true;
    if (*(ushort*)(s.pA+s.pos*2) == 62) {
      s.pos += 1;
    } else {
      bScanEndTag = s.bScanEndTag();
    }
    if (bScanEndTag) {
      s.AutoSkipAtt();
      // Each child repeats one pattern: push the element name onto the grammar context, ensure the
      // name length plus 2 characters are buffered, match, parse, check the end tag, then pop. For
      // SHORT-NAME (10 chars), 12 are ensured, and a match advances pos by 11, which is the
      // opening character plus the name.
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "SHORT-NAME"; s.EnsureChars(12) ; // Need 12 Byte.
      // Packed character words are compared with their differences OR-ed, so a single test covers
      // the whole name. bTagNameEnds(11) rejects a longer name that merely begins with SHORT-NAME.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'H' && ( *(long*)(s.pA+s.pos*2+1*2) - 23081287397408851L | *(long*)(s.pA+s.pos*2+5*2) - 18296208496590932L | (long)(*(uint*)(s.pA+s.pos*2+9*2) - 4522061U)) == 0L && s.bTagNameEnds(11) ) {
        s.pos += 11;
        bool bExpectedScanEndTag;
        __Item.m_SHORT_NAME = IDENTIFIER.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 13 ); // Need 13 Byte.
          // The end tag check covers two leading characters plus the name (12 chars), then one
          // closing character, hence 13 ensured. A mismatch goes to HandleErrorExpectedEndStr, and
          // pos still advances by 12 afterwards.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 23081287397408851L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 18296208496590932L != 0 || *(uint*)(s.pA+s.pos*2+10*2) - 4522061U != 0 ) {
            s.HandleErrorExpectedEndStr("SHORT-NAME");
          }
          s.pos += 12;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      else {
        // SHORT-NAME is the only required child. A non-empty element that does not start with it
        // throws UnexpectedStartTagStr.
        throw new XmlScanException(Error.UnexpectedStartTagStr, "SHORT-NAME", s.sFile);
      }
      // The depth is popped after every child step, matched or not, so the context stack stays
      // balanced for the parser of the enclosing element.
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "SHORT-NAME-FRAGMENTS"; s.EnsureChars(22) ; // Need 22 Byte.
      // From here on, every child is optional. If the tag does not match, the field stays null and
      // the same input position is offered to the next check.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'H' && ( *(long*)(s.pA+s.pos*2+1*2) - 23081287397408851L | *(long*)(s.pA+s.pos*2+5*2) - 18296208496590932L | *(long*)(s.pA+s.pos*2+9*2) - 19703441647796301L | *(long*)(s.pA+s.pos*2+13*2) - 21673878153658450L | *(long*)(s.pA+s.pos*2+17*2) - 23362783849349189L) == 0L && s.bTagNameEnds(21) ) {
        s.pos += 21;
        bool bExpectedScanEndTag;
        __Item.m_SHORT_NAME_FRAGMENTS = CRYPTO_SERVICE_NEEDSSHORT_NAME_FRAGMENTS.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 23 ); // Need 23 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 23081287397408851L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 18296208496590932L != 0 || *(long*)(s.pA+s.pos*2+10*2) - 19703441647796301L != 0 || *(long*)(s.pA+s.pos*2+14*2) - 21673878153658450L != 0 || *(long*)(s.pA+s.pos*2+18*2) - 23362783849349189L != 0L  ) {
            s.HandleErrorExpectedEndStr("SHORT-NAME-FRAGMENTS");
          }
          s.pos += 22;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "LONG-NAME"; s.EnsureChars(11) ; // Need 11 Byte.
      // Each check runs only once and in a fixed order. An element that appears after a sibling
      // that should come later is never reached by its own check and is left unread when this
      // method returns.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'O' && ( *(long*)(s.pA+s.pos*2+1*2) - 19985058359083084L | *(long*)(s.pA+s.pos*2+5*2) - 21673852384706605L | (uint)(*(ushort*)(s.pA+s.pos*2+9*2) - 69)) == 0L && s.bTagNameEnds(10) ) {
        s.pos += 10;
        bool bExpectedScanEndTag;
        __Item.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 12 ); // Need 12 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 19985058359083084L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 21673852384706605L != 0 || (uint)(*(ushort*)(s.pA+s.pos*2+10*2) - 69) != 0 ) {
            s.HandleErrorExpectedEndStr("LONG-NAME");
          }
          s.pos += 11;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "DESC"; s.EnsureChars(6) ; // Need 6 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'E' && *(long*)(s.pA+s.pos*2+1*2) - 18859179926421572L == 0L && s.bTagNameEnds(5) ) {
        s.pos += 5;
        bool bExpectedScanEndTag;
        __Item.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 7 ); // Need 7 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 18859179926421572L != 0L  ) {
            s.HandleErrorExpectedEndStr("DESC");
          }
          s.pos += 6;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "CATEGORY"; s.EnsureChars(10) ; // Need 10 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'A' && ( *(long*)(s.pA+s.pos*2+1*2) - 19422134174548035L | *(long*)(s.pA+s.pos*2+5*2) - 25051625119744071L) == 0L && s.bTagNameEnds(9) ) {
        s.pos += 9;
        bool bExpectedScanEndTag;
        __Item.m_CATEGORY = CATEGORY_STRING.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 11 ); // Need 11 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 19422134174548035L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 25051625119744071L != 0L  ) {
            s.HandleErrorExpectedEndStr("CATEGORY");
          }
          s.pos += 10;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "ADMIN-DATA"; s.EnsureChars(12) ; // Need 12 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'D' && ( *(long*)(s.pA+s.pos*2+1*2) - 20548004016816193L | *(long*)(s.pA+s.pos*2+5*2) - 18296165546917966L | (long)(*(uint*)(s.pA+s.pos*2+9*2) - 4259924U)) == 0L && s.bTagNameEnds(11) ) {
        s.pos += 11;
        bool bExpectedScanEndTag;
        __Item.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 13 ); // Need 13 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 20548004016816193L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 18296165546917966L != 0 || *(uint*)(s.pA+s.pos*2+10*2) - 4259924U != 0 ) {
            s.HandleErrorExpectedEndStr("ADMIN-DATA");
          }
          s.pos += 12;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "INTRODUCTION"; s.EnsureChars(14) ; // Need 14 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'N' && ( *(long*)(s.pA+s.pos*2+1*2) - 23081308872638537L | *(long*)(s.pA+s.pos*2+5*2) - 18859188516290639L | *(long*)(s.pA+s.pos*2+9*2) - 21955387490631764L) == 0L && s.bTagNameEnds(13) ) {
        s.pos += 13;
        bool bExpectedScanEndTag;
        __Item.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 15 ); // Need 15 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 23081308872638537L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 18859188516290639L != 0 || *(long*)(s.pA+s.pos*2+10*2) - 21955387490631764L != 0L  ) {
            s.HandleErrorExpectedEndStr("INTRODUCTION");
          }
          s.pos += 14;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "ANNOTATIONS"; s.EnsureChars(13) ; // Need 13 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'N' && ( *(long*)(s.pA+s.pos*2+1*2) - 22236858172702785L | *(long*)(s.pA+s.pos*2+5*2) - 20548034081390676L | (long)(*(uint*)(s.pA+s.pos*2+9*2) - 5111887U) | (uint)(*(ushort*)(s.pA+s.pos*2+11*2) - 83)) == 0L && s.bTagNameEnds(12) ) {
        s.pos += 12;
        bool bExpectedScanEndTag;
        __Item.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 14 ); // Need 14 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 22236858172702785L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 20548034081390676L != 0 || *(uint*)(s.pA+s.pos*2+10*2) - 5111887U != 0 || *(ushort*)(s.pA+s.pos*2+12*2) - 83U != 0  ) {
            s.HandleErrorExpectedEndStr("ANNOTATIONS");
          }
          s.pos += 13;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "ALGORITHM-FAMILY"; s.EnsureChars(18) ; // Need 18 Byte.
      // STRING.FromXml parses ALGORITHM-FAMILY, ALGORITHM-MODE and CRYPTO-KEY-DESCRIPTION alike.
      // Only the tag name tells the three values apart.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'L' && ( *(long*)(s.pA+s.pos*2+1*2) - 22236828107800641L | *(long*)(s.pA+s.pos*2+5*2) - 20266559105204306L | *(long*)(s.pA+s.pos*2+9*2) - 18296174136852557L | *(long*)(s.pA+s.pos*2+13*2) - 25051599349547085L) == 0L && s.bTagNameEnds(17) ) {
        s.pos += 17;
        bool bExpectedScanEndTag;
        __Item.m_ALGORITHM_FAMILY = STRING.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 19 ); // Need 19 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 22236828107800641L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 20266559105204306L != 0 || *(long*)(s.pA+s.pos*2+10*2) - 18296174136852557L != 0 || *(long*)(s.pA+s.pos*2+14*2) - 25051599349547085L != 0L  ) {
            s.HandleErrorExpectedEndStr("ALGORITHM-FAMILY");
          }
          s.pos += 18;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "ALGORITHM-MODE"; s.EnsureChars(16) ; // Need 16 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'L' && ( *(long*)(s.pA+s.pos*2+1*2) - 22236828107800641L | *(long*)(s.pA+s.pos*2+5*2) - 20266559105204306L | *(long*)(s.pA+s.pos*2+9*2) - 22236853875572813L | (long)(*(uint*)(s.pA+s.pos*2+13*2) - 4522052U)) == 0L && s.bTagNameEnds(15) ) {
        s.pos += 15;
        bool bExpectedScanEndTag;
        __Item.m_ALGORITHM_MODE = STRING.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 17 ); // Need 17 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 22236828107800641L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 20266559105204306L != 0 || *(long*)(s.pA+s.pos*2+10*2) - 22236853875572813L != 0 || *(uint*)(s.pA+s.pos*2+14*2) - 4522052U != 0  ) {
            s.HandleErrorExpectedEndStr("ALGORITHM-MODE");
          }
          s.pos += 16;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "CRYPTO-KEY-DESCRIPTION"; s.EnsureChars(24) ; // Need 24 Byte.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'R' && ( *(long*)(s.pA+s.pos*2+1*2) - 22518380394315843L | *(long*)(s.pA+s.pos*2+5*2) - 21110816532004948L | *(long*)(s.pA+s.pos*2+9*2) - 19140491695685701L | *(long*)(s.pA+s.pos*2+13*2) - 23081235858522181L | *(long*)(s.pA+s.pos*2+17*2) - 20548034082373705L | (long)(*(uint*)(s.pA+s.pos*2+21*2) - 5111887U)) == 0L && s.bTagNameEnds(23) ) {
        s.pos += 23;
        bool bExpectedScanEndTag;
        __Item.m_CRYPTO_KEY_DESCRIPTION = STRING.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 25 ); // Need 25 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 22518380394315843L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 21110816532004948L != 0 || *(long*)(s.pA+s.pos*2+10*2) - 19140491695685701L != 0 || *(long*)(s.pA+s.pos*2+14*2) - 23081235858522181L != 0 || *(long*)(s.pA+s.pos*2+18*2) - 20548034082373705L != 0 || *(uint*)(s.pA+s.pos*2+22*2) - 5111887U != 0  ) {
            s.HandleErrorExpectedEndStr("CRYPTO-KEY-DESCRIPTION");
          }
          s.pos += 24;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      s.AutoSkipAtt();
      s.nGrammarDepth++; s.asGrammarContext[s.nGrammarDepth] = "MAXIMUM-KEY-LENGTH"; s.EnsureChars(20) ; // Need 20 Byte.
      // This is the last child. MAXIMUM-KEY-LENGTH has 18 characters, so 20 are ensured, a match
      // advances by 19, and its end tag needs 21 characters.
      if ( *(ushort*)(s.pA+s.pos*2) == 60 && *(ushort*)(s.pA+s.pos*2+2*2) == (ushort)'A' && ( *(long*)(s.pA+s.pos*2+1*2) - 20548051261259853L | *(long*)(s.pA+s.pos*2+5*2) - 12666704670031949L | *(long*)(s.pA+s.pos*2+9*2) - 12666756208590923L | *(long*)(s.pA+s.pos*2+13*2) - 19985058358427724L | (long)(*(uint*)(s.pA+s.pos*2+17*2) - 4718676U)) == 0L && s.bTagNameEnds(19) ) {
        s.pos += 19;
        bool bExpectedScanEndTag;
        // POSITIVE_INTEGER.FromXml parses the value, and any range rule for it lives in that type,
        // not here.
        __Item.m_MAXIMUM_KEY_LENGTH = POSITIVE_INTEGER.FromXml(s, out bExpectedScanEndTag);
        if (bExpectedScanEndTag) {
          s.EnsureChars( 21 ); // Need 21 Byte.
          if ( *(uint*)(s.pA+s.pos*2) - 3080252U != 0 || *(long*)(s.pA+s.pos*2+2*2) - 20548051261259853L != 0 || *(long*)(s.pA+s.pos*2+6*2) - 12666704670031949L != 0 || *(long*)(s.pA+s.pos*2+10*2) - 12666756208590923L != 0 || *(long*)(s.pA+s.pos*2+14*2) - 19985058358427724L != 0 || *(uint*)(s.pA+s.pos*2+18*2) - 4718676U != 0  ) {
            s.HandleErrorExpectedEndStr("MAXIMUM-KEY-LENGTH");
          }
          s.pos += 20;
          if (*(ushort*)(s.pA+s.pos*2) == 62) {
            s.pos += 1;
          } else {
            s.HandleErrorExpectedEndTag();
          }
        }
      }
      s.nGrammarDepth--;
      // A final AutoSkipAtt runs after the last child, before control returns to the caller. The
      // caller is expected to read this element's end tag.
      s.AutoSkipAtt();
    }
    else {
      // An element without content still returns an object, but only the attribute fields can be
      // set, and every child field stays null.
      s.AutoSkipAtt();
    }
    // Returns the populated object. Fields for elements that were absent remain null, and ToXml
    // will omit them.
    return __Item;
  } // FromXml



  /// <summary>
  /// Leaves every field null, so ToXml on a fresh instance writes only the start and end tags.
  /// </summary>
  public CRYPTO_SERVICE_NEEDS() {}
}
}
