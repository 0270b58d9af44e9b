/*
 * Reads and writes one mapping element, converting between XML text and an object built on the
 * shared identifiable base. Writing goes from ToXml to ToXmlVirtual, which emits up to three
 * attributes and then each non-null child in a fixed order. Reading goes from FromXml to
 * FromXmlVirtual, which scans attributes by comparing raw UTF-16 characters through unsafe
 * pointers and then tries each child in that same order. The scanner's position (iScan), its tag
 * list (sTags with iTagLen) and its current attribute name are shared state that every step here
 * and every child parser advances. Each child parser returns a flag that says whether its caller
 * must still consume a closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
  /// <summary>
  /// Adds four child slots to the identity fields of the base type. m_S, m_T, m_UUID, m_SHORT_NAME,
  /// m_LONG_NAME, m_DESC, m_CATEGORY, m_ADMIN_DATA, m_INTRODUCTION and m_ANNOTATIONS, used below,
  /// are declared on the base type and not in this class.
  /// </summary>
  public class DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING : ARIdentifiable {
    /// <summary>
    /// Like the other three properties, this passes straight through to its protected field. A null
    /// value means the element is left out when writing, and the field stays null when the XML
    /// lacks that element.
    /// </summary>
    public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get {
        return m_SHORT_NAME_FRAGMENTS;
      }
      set {
        m_SHORT_NAME_FRAGMENTS = value;
      }
    }


    public VARIATION_POINT VARIATION_POINT {
      get {
        return m_VARIATION_POINT;
      }
      set {
        m_VARIATION_POINT = value;
      }
    }


    public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF CLEAR_CONDITION_GROUP_REF {
      get {
        return m_CLEAR_CONDITION_GROUP_REF;
      }
      set {
        m_CLEAR_CONDITION_GROUP_REF = value;
      }
    }


    public DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF TROUBLE_CODE_UDS_REF {
      get {
        return m_TROUBLE_CODE_UDS_REF;
      }
      set {
        m_TROUBLE_CODE_UDS_REF = value;
      }
    }


    /// <summary>
    /// FromXmlVirtual assigns these fields directly on the instance it creates, without going
    /// through the properties.
    /// </summary>
    protected DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF m_CLEAR_CONDITION_GROUP_REF;
    protected DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF m_TROUBLE_CODE_UDS_REF;


    /// <summary>
    /// Writes the element and then a CR LF pair, so the output continues on a new line.
    /// ToXmlVirtual on its own does not add that trailing break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      ToXmlVirtual(sbXml, sTag, sType);
      sbXml.Write('\r', '\n');
    }


    internal void ToXmlVirtual(XmlStreamWriter sbXml, string sTag, string sType) {
      // Estimates the space the start tag needs: fixed counts for the markup, the tag name, eight
      // characters for each attribute value character, and fixed slack. Example: a 10-char tag, no
      // S, a 3-char T and a 36-char UUID give 5+10+5+0+5+24+8+288+60+12 = 417.
      int iSize = 5+sTag.Length+5+
      ((this.m_S != null) ? (this.m_S.Length*8) : 0)+5+
      ((this.m_T != null) ? (this.m_T.Length*8) : 0)+8+
      ((this.m_UUID != null) ? (this.m_UUID.Length*8) : 0)+60+12;
      // Reserves that estimate in the writer before the start tag is written piece by piece.
      sbXml.NeedChars((uint)iSize);
      sbXml.Write('<');
      sbXml.Write(sTag);
      // The xsi:type attribute is written only when the type name the caller expects differs from
      // this element's own type name.
      if (sType != "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPING") sbXml.Write(" xsi:type=\"DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPING\"");
      // Each attribute is written only when it is non-null, and its value goes through
      // WriteEscaped. An empty string still produces an attribute with an empty value.
      if (this.m_S != null) {
        sbXml.Write(" S=\"");
        sbXml.WriteEscaped(this.m_S);
        sbXml.Write('\"');
      }
      if (this.m_T != null) {
        sbXml.Write(" T=\"");
        sbXml.WriteEscaped(this.m_T);
        sbXml.Write('\"');
      }
      if (this.m_UUID != null) {
        sbXml.Write(" UUID=\"");
        sbXml.WriteEscaped(this.m_UUID);
        sbXml.Write('\"');
      }
      // Closes the start tag and breaks the line. The element therefore always gets an explicit
      // end tag, even when every child is null.
      sbXml.Write('>', '\r', '\n');
      // Children are written in the order FromXmlVirtual expects them. If these calls are
      // reordered, the reader here will not pick up the moved element in the slot it now occupies.
      if (this.m_SHORT_NAME != null) {
        this.m_SHORT_NAME.ToXml(sbXml, "SHORT-NAME", "IDENTIFIER");
      }
      if (m_SHORT_NAME_FRAGMENTS != null) m_SHORT_NAME_FRAGMENTS.ToXml(sbXml, "SHORT-NAME-FRAGMENTS");
      if (this.m_LONG_NAME != null) {
        this.m_LONG_NAME.ToXml(sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if (this.m_DESC != null) {
        this.m_DESC.ToXml(sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if (this.m_CATEGORY != null) {
        this.m_CATEGORY.ToXml(sbXml, "CATEGORY", "CATEGORY-STRING");
      }
      if (this.m_ADMIN_DATA != null) {
        this.m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if (this.m_INTRODUCTION != null) {
        this.m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      // ANNOTATIONS and SHORT-NAME-FRAGMENTS use a two-argument ToXml; the other children also
      // pass a type name.
      if (m_ANNOTATIONS != null) m_ANNOTATIONS.ToXml(sbXml, "ANNOTATIONS");
      if (m_VARIATION_POINT != null) m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
      if (m_CLEAR_CONDITION_GROUP_REF != null) m_CLEAR_CONDITION_GROUP_REF.ToXml(sbXml, "CLEAR-CONDITION-GROUP-REF", "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGCLEAR-CONDITION-GROUP-REF");
      if (m_TROUBLE_CODE_UDS_REF != null) m_TROUBLE_CODE_UDS_REF.ToXml(sbXml, "TROUBLE-CODE-UDS-REF", "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPINGTROUBLE-CODE-UDS-REF");
      // The end tag uses the same sTag as the start tag, so the caller's tag name decides both.
      sbXml.WriteEndTag(sTag);
    }


    /// <summary>
    /// Parses a complete string whose root is this element. The using block disposes the scanner,
    /// and the end-tag flag is dropped because no enclosing element consumes it.
    /// </summary>
    public static DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING FromXml(string sXml) {
      using (XmlScanner s = new XmlScanner(sXml, "DIAGNOSTIC-TROUBLE-CODE-UDS-TO-CLEAR-CONDITION-GROUP-MAPPING", false)) {
        bool bScanEndTag;
        return FromXmlVirtual(s, out bScanEndTag);
      }
    }

    /// <summary>
    /// As called for each child below, the scanner sits just past the opening name of the element.
    /// The method returns a new instance filled from the attributes and children. bScanEndTag tells
    /// the caller whether a closing tag still has to be checked (true) or the element ended inside
    /// its start tag (false).
    /// </summary>
    internal static unsafe DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING FromXmlVirtual(XmlScanner s, out bool bScanEndTag) {
      DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING r = new DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPING();
      // Keeps one flag per attribute, so a second S, T or UUID throws DUPLICATED_ATTRIBUTE instead
      // of overwriting the first value.
      bool b1 = false;
      bool b2 = false;
      bool b3 = false;
      // Each pass consumes one attribute or stops at the end of the start tag. Any other attribute
      // goes to UnknownAttributeValue, and the loop then runs again.
      while (true) {
        s.SkipBlank();
        // Requests five characters, the widest read in this loop, since the UUID test reads
        // characters 0 through 4.
        s.NeedChars(5);
        // The candidate attribute name is set on the scanner before each test and cleared to null
        // once the loop ends.
        s.sAttributeName = "S";
        // Each character is two bytes at xpData + iScan*2. A uint read compares two characters at
        // once and a long read compares four. This test checks the one-letter name together with
        // the character after it and then advances by 2.
        if ((*(uint*)(s.xpData+s.iScan*2) == 3997779)) {
          s.iScan += 2;
          if (b1) throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "S", s.sPosition);
          r.m_S = s.GetString();
          b1 = true;
        } else {
          s.sAttributeName = "T";
          if ((*(uint*)(s.xpData+s.iScan*2) == 3997780)) {
            s.iScan += 2;
            if (b2) throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "T", s.sPosition);
            r.m_T = s.GetString();
            b2 = true;
          } else {
            s.sAttributeName = "UUID";
            // First checks a single character, then ORs the differences of a four-character read
            // and a one-character read at offset 4. The result is zero only when all five
            // characters match, after which the scan advances by 5.
            if ((*(ushort*)(s.xpData+s.iScan*2) == 85) && ((*(long*)(s.xpData+s.iScan*2) - 19140611954507861L) | (*(ushort*)(s.xpData+(s.iScan+4)*2) - 61)) == 0L) {
              s.iScan += 5;
              if (b3) throw new XmlScanException(Error.DUPLICATED_ATTRIBUTE, "UUID", s.sPosition);
              r.m_UUID = s.GetString();
              b3 = true;
            } else {
              // Stops at either of the two start-tag endings tested here, a single character or a
              // two-character sequence. This test does not consume either one.
              if ((*(ushort*)(s.xpData+s.iScan*2) == 62) || ((*(ushort*)(s.xpData+s.iScan*2) == 47) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 62))) {
                break;
              }
              // Anything else is an attribute this type does not know. The scanner deals with its
              // value, and the loop tries again.
              s.UnknownAttributeValue();
            }
          }
        }
      }
      
      s.sAttributeName = null;
      // Starts as true. It becomes false only when the start tag did not end with the
      // single-character ending and IsEndChar returns false.
      bScanEndTag = true;
      // The single-character ending is stepped over here; the two-character case is left to
      // IsEndChar.
      if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
        s.iScan++;
      }
      else {
        bScanEndTag = s.IsEndChar();
      }
      // Children are read only when content follows. Otherwise only blanks are skipped, and r
      // carries its attributes alone, so SHORT-NAME is required only for elements that have
      // content.
      if (bScanEndTag) {
        s.SkipBlank();
        // Each child slot pushes its expected name onto the scanner's tag list and tries to match
        // it. The name is popped again at the next iTagLen--, whether or not the child was found.
        s.iTagLen++;
        s.sTags[s.iTagLen] = "SHORT-NAME"; 
        s.NeedChars(12);
        // Matches the full opening name using packed character reads. NeedChar(11) must also
        // return true before the child counts as found.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 83) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 23081287397408851L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 18296208496590932L) | (*(uint*)(s.xpData+(s.iScan+9)*2) - 4522061L)) == 0L && s.NeedChar(11)) {
          // Advances past the opening text: one leading character plus the 10 characters of
          // SHORT-NAME.
          s.iScan += 11;
          bool b;
          r.m_SHORT_NAME = IDENTIFIER.FromXmlVirtual(s, out b);
          
          // When the child reports a pending closing tag, the next characters must be a
          // two-character closing prefix followed by the name; otherwise LackSubTag is called.
          if (b) {
            s.NeedChars(13);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 23081287397408851L | *(long*)(s.xpData+(s.iScan+6)*2) - 18296208496590932L | *(uint*)(s.xpData+(s.iScan+10)*2) - 4522061L) != 0L) {
              s.LackSubTag("SHORT-NAME");
            }
            // Skips the two prefix characters and the 10-character name. The next single character
            // is then either stepped over or handed to End.
            s.iScan += 12;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        else {
          
          // SHORT-NAME is the only child whose absence throws. Every later slot just leaves its
          // field null when nothing matches.
          throw new XmlScanException(Error.MISSING_TAG, "SHORT-NAME", s.sPosition);
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "SHORT-NAME-FRAGMENTS"; 
        s.NeedChars(22);
        // An element is recognised only in its own slot. Each slot is tried once and in this
        // order, so a child that appears out of sequence is not matched by a slot that has already
        // passed.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 83) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 23081287397408851L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 18296208496590932L) | (*(long*)(s.xpData+(s.iScan+9)*2) - 19703441647796301L) | (*(long*)(s.xpData+(s.iScan+13)*2) - 21673878153658450L) | (*(long*)(s.xpData+(s.iScan+17)*2) - 23362783849349189L)) == 0L && s.NeedChar(21)) {
          // 21 is one leading character plus the 20 characters of SHORT-NAME-FRAGMENTS. The
          // closing check then skips 22.
          s.iScan += 21;
          bool a;
          r.m_SHORT_NAME_FRAGMENTS = DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGSHORT_NAME_FRAGMENTS.FromXmlVirtual(s, out a);
          
          if (a) {
            s.NeedChars(23);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 23081287397408851L | *(long*)(s.xpData+(s.iScan+6)*2) - 18296208496590932L | *(long*)(s.xpData+(s.iScan+10)*2) - 19703441647796301L | *(long*)(s.xpData+(s.iScan+14)*2) - 21673878153658450L | *(long*)(s.xpData+(s.iScan+18)*2) - 23362783849349189L) != 0L) {
              s.LackSubTag("SHORT-NAME-FRAGMENTS");
            }
            s.iScan += 22;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "LONG-NAME"; 
        s.NeedChars(11);
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 76) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 19985058359083084L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 21673852384706605L) | (*(ushort*)(s.xpData+(s.iScan+9)*2) - 69)) == 0L && s.NeedChar(10)) {
          s.iScan += 10;
          bool b;
          r.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(12);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 19985058359083084L | *(long*)(s.xpData+(s.iScan+6)*2) - 21673852384706605L | (*(ushort*)(s.xpData+(s.iScan+10)*2) - 69)) != 0L) {
              s.LackSubTag("LONG-NAME");
            }
            s.iScan += 11;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "DESC"; 
        s.NeedChars(6);
        // DESC is short enough that a single four-character read after the leading character
        // covers its whole name.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 68) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 18859179926421572L) == 0) && s.NeedChar(5)) {
          // Advances 5 (one plus the four-character name). The closing text is checked with one
          // uint read and one long read, then skipped by 6.
          s.iScan += 5;
          bool b;
          r.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(7);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 18859179926421572L) != 0L) {
              s.LackSubTag("DESC");
            }
            s.iScan += 6;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "CATEGORY"; 
        s.NeedChars(10);
        // CATEGORY needs two four-character reads after the leading character, so its opening
        // advance is 9 and its closing advance is 10.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 67) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 19422134174548035L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 25051625119744071L)) == 0L && s.NeedChar(9)) {
          s.iScan += 9;
          bool b;
          r.m_CATEGORY = CATEGORY_STRING.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(11);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 19422134174548035L | *(long*)(s.xpData+(s.iScan+6)*2) - 25051625119744071L) != 0L) {
              s.LackSubTag("CATEGORY");
            }
            s.iScan += 10;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "ADMIN-DATA"; 
        s.NeedChars(12);
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 65) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 20548004016816193L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 18296165546917966L) | (*(uint*)(s.xpData+(s.iScan+9)*2) - 4259924L)) == 0L && s.NeedChar(11)) {
          s.iScan += 11;
          bool b;
          r.m_ADMIN_DATA = ADMIN_DATA.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(13);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 20548004016816193L | *(long*)(s.xpData+(s.iScan+6)*2) - 18296165546917966L | (*(uint*)(s.xpData+(s.iScan+10)*2) - 4259924L)) != 0L) {
              s.LackSubTag("ADMIN-DATA");
            }
            s.iScan += 12;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "INTRODUCTION"; 
        s.NeedChars(14);
        // INTRODUCTION needs three long reads covering its 12 characters, giving advances of 13 on
        // opening and 14 on closing.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 73) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 23081308872638537L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 18859188516290639L) | *(long*)(s.xpData+(s.iScan+9)*2) - 21955387490631764L) == 0L && s.NeedChar(13)) {
          s.iScan += 13;
          bool b;
          r.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(15);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 23081308872638537L | *(long*)(s.xpData+(s.iScan+6)*2) - 18859188516290639L | (*(long*)(s.xpData+(s.iScan+10)*2) - 21955387490631764L)) != 0L) {
              s.LackSubTag("INTRODUCTION");
            }
            s.iScan += 14;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "ANNOTATIONS"; 
        s.NeedChars(13);
        // ANNOTATIONS has 11 characters: two long reads, a uint and a ushort after the leading
        // character, so the scan moves 12 and then 13.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 65) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 22236858172702785L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 20548034081390676L) | (*(uint*)(s.xpData+(s.iScan+9)*2) - 5111887L) | (*(ushort*)(s.xpData+(s.iScan+11)*2) - 83)) == 0L && s.NeedChar(12)) {
          s.iScan += 12;
          bool b;
          r.m_ANNOTATIONS = ANNOTATIONS.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(14);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 22236858172702785L | *(long*)(s.xpData+(s.iScan+6)*2) - 20548034081390676L | (*(uint*)(s.xpData+(s.iScan+10)*2) - 5111887L) | (*(ushort*)(s.xpData+(s.iScan+12)*2) - 83)) != 0L) {
              s.LackSubTag("ANNOTATIONS");
            }
            s.iScan += 13;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "VARIATION-POINT"; 
        s.NeedChars(17);
        // VARIATION-POINT has 15 characters, so the opening advance is 16 and the closing advance
        // is 17.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 86) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 20548025491456086L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 22236836698259521L) | (*(long*)(s.xpData+(s.iScan+9)*2) - 22236866760474702L) | (*(uint*)(s.xpData+(s.iScan+13)*2) - 5111881L) | (*(ushort*)(s.xpData+(s.iScan+15)*2) - 84)) == 0L && s.NeedChar(16)) {
          s.iScan += 16;
          bool b;
          r.m_VARIATION_POINT = VARIATION_POINT.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(18);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 20548025491456086L | *(long*)(s.xpData+(s.iScan+6)*2) - 22236836698259521L | *(long*)(s.xpData+(s.iScan+10)*2) - 22236866760474702L | (*(uint*)(s.xpData+(s.iScan+14)*2) - 5111881L) | (*(ushort*)(s.xpData+(s.iScan+16)*2) - 84)) != 0L) {
              s.LackSubTag("VARIATION-POINT");
            }
            s.iScan += 17;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "CLEAR-CONDITION-GROUP-REF"; 
        s.NeedChars(27);
        // CLEAR-CONDITION-GROUP-REF has 25 characters; the opening advance is 26 and the closing
        // skip is 27.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 67) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 18296169843916867L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 22236810925899858L) | (*(long*)(s.xpData+(s.iScan+9)*2) - 23644211580764238L) | (*(long*)(s.xpData+(s.iScan+13)*2) - 12666708964606025L) | (*(long*)(s.xpData+(s.iScan+17)*2) - 23925712328196167L) | (*(long*)(s.xpData+(s.iScan+21)*2) - 19422125583302736L) | (*(ushort*)(s.xpData+(s.iScan+25)*2) - 70)) == 0L && s.NeedChar(26)) {
          s.iScan += 26;
          bool b;
          // The reference child reads its own attributes and content. The flag it returns decides
          // whether the closing text is checked here.
          r.m_CLEAR_CONDITION_GROUP_REF = DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGCLEAR_CONDITION_GROUP_REF.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(28);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 18296169843916867L | *(long*)(s.xpData+(s.iScan+6)*2) - 22236810925899858L | *(long*)(s.xpData+(s.iScan+10)*2) - 23644211580764238L | *(long*)(s.xpData+(s.iScan+14)*2) - 12666708964606025L | *(long*)(s.xpData+(s.iScan+18)*2) - 23925712328196167L | *(long*)(s.xpData+(s.iScan+22)*2) - 19422125583302736L | (*(ushort*)(s.xpData+(s.iScan+26)*2) - 70)) != 0L) {
              s.LackSubTag("CLEAR-CONDITION-GROUP-REF");
            }
            s.iScan += 27;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        s.iTagLen--;
        s.SkipBlank();
        s.iTagLen++;
        s.sTags[s.iTagLen] = "TROUBLE-CODE-UDS-REF"; 
        s.NeedChars(22);
        // TROUBLE-CODE-UDS-REF has 20 characters; the opening advance is 21 and the closing skip
        // is 22.
        if ((*(ushort*)(s.xpData+s.iScan*2) == 60) && (*(ushort*)(s.xpData+(s.iScan+1)*2) == 84) && ((*(long*)(s.xpData+(s.iScan+1)*2) - 23925712328196180L) | (*(long*)(s.xpData+(s.iScan+5)*2) - 12666670309703746L) | (*(long*)(s.xpData+(s.iScan+9)*2) - 19422065455988803L) | (*(long*)(s.xpData+(s.iScan+13)*2) - 23362715130331181L) | (*(long*)(s.xpData+(s.iScan+17)*2) - 19703544727863341L)) == 0L && s.NeedChar(21)) {
          s.iScan += 21;
          bool b;
          r.m_TROUBLE_CODE_UDS_REF = DIAGNOSTIC_TROUBLE_CODE_UDS_TO_CLEAR_CONDITION_GROUP_MAPPINGTROUBLE_CODE_UDS_REF.FromXmlVirtual(s, out b);
          
          if (b) {
            s.NeedChars(23);
            if ((*(uint*)(s.xpData+s.iScan*2) - 3080252 | *(long*)(s.xpData+(s.iScan+2)*2) - 23925712328196180L | *(long*)(s.xpData+(s.iScan+6)*2) - 12666670309703746L | *(long*)(s.xpData+(s.iScan+10)*2) - 19422065455988803L | *(long*)(s.xpData+(s.iScan+14)*2) - 23362715130331181L | *(long*)(s.xpData+(s.iScan+18)*2) - 19703544727863341L) != 0L) {
              s.LackSubTag("TROUBLE-CODE-UDS-REF");
            }
            s.iScan += 22;
            if (*(ushort*)(s.xpData+s.iScan*2) == 62) {
              s.iScan++;
            }
            else s.End();
          }
          
        }
        // Pops the last slot and skips trailing blanks. When bScanEndTag is true, the scanner is
        // left at whatever follows the children, which a caller checks against this element's
        // closing tag, as the child blocks above do.
        s.iTagLen--;
        s.SkipBlank();
      }
      else s.SkipBlank();
      // Returns r even when no optional child matched; the fields for missing children stay null.
      return r;
    }
  }
}
