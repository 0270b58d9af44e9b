/*
 * Converts an ENUMERATION-MAPPING-TABLE element between its object form and XML text. Writing goes
 * from ToXml to ToXmlSub, which emits the start tag with the S, T and UUID attributes, then asks
 * each non-null child to write itself in a fixed order. Reading goes through the string FromXml,
 * which opens a scanner on the text and passes it to the scanner-based FromXml. That overload
 * reads the attributes in any order, then looks for the child elements in the same fixed order
 * ToXmlSub writes them, so a change of order on one side needs the same change on the other.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ENUMERATION_MAPPING_TABLE;
using System;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
  /// <summary>
  /// Adds the short-name fragments, variation point and entries to ARIdentifiable; the m_S, m_T,
  /// m_UUID, m_SHORT_NAME and other m_ fields used below are not declared in this class and so come
  /// from the base class.
  /// </summary>
  public class ENUMERATION_MAPPING_TABLE:ARIdentifiable {
    /// <summary>
    /// A null child means the element is absent: ToXmlSub writes nothing for it, and FromXml leaves
    /// it null when its tag is not found at its position.
    /// </summary>
    protected ENUMERATION_MAPPING_TABLESHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT m_VARIATION_POINT;
    protected ENUMERATION_MAPPING_TABLEENTRYS m_ENTRYS;
    public ENUMERATION_MAPPING_TABLESHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS  { get { return m_SHORT_NAME_FRAGMENTS; } set { m_SHORT_NAME_FRAGMENTS=value; } }
    public VARIATION_POINT VARIATION_POINT  { get { return m_VARIATION_POINT; } set { m_VARIATION_POINT=value; } }
    public ENUMERATION_MAPPING_TABLEENTRYS ENTRYS  { get { return m_ENTRYS; } set { m_ENTRYS=value; } }



    /// <summary>
    /// Writes the whole element followed by a line break; ToXmlSub writes the same element without
    /// that trailing break.
    /// </summary>
    public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType) {
      Profiler.enter();
      ToXmlSub(sbXml, sTag, sType);
      sbXml.Append((char)'\r', (char)'\n');
    }
    /// <summary>
    /// sTag is the element name to write and sType the type name expected at that place; when sType
    /// differs from ENUMERATION-MAPPING-TABLE an xsi:type attribute names the concrete type. sTag
    /// must not be null, since its Length is read first.
    /// </summary>
    internal void ToXmlSub(XmlStreamWriter sbXml, string sTag, string sType) 
    {
      // Calculate capacity
      int nCapacity=5+sTag.Length
                   +5+(m_S==null?0:m_S.Length*8)
                   +5+(m_T==null?0:m_T.Length*8)
                   +8+(m_UUID==null?0:m_UUID.Length*8)
                   +25+12;

      // The reserve counts the tag name, fixed text per attribute and eight units per character of
      // each attribute value, leaving room for AppendEscaped to lengthen values. Example: a
      // 10-character tag, no S or T and a 36-character UUID give 5+10+5+5+8+288+25+12 = 358.
      sbXml.Ensure((uint)nCapacity);
      // Output start tag
      sbXml.Append((char)'<');
      sbXml.Append(sTag);
      // Compare sType with the expected default type
      if(sType!="ENUMERATION-MAPPING-TABLE")
        sbXml.Append(" xsi:type=\"ENUMERATION-MAPPING-TABLE\"");
      // Output attributes
      if(m_S!=null) {
        // Each attribute is written only when its value is non-null; the value goes through
        // AppendEscaped while the name and quotes are appended as they are.
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append((char)'"');
      }
      if(m_T!=null) {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append((char)'"');
      }
      if(m_UUID!=null) {
        sbXml.Append(" UUID=\"");
        sbXml.AppendEscaped(m_UUID);
        sbXml.Append((char)'"');
      }

      // End start tag
      sbXml.Append((char)'>');
      // The start tag always ends with a line break, whether or not any child follows.
      sbXml.Append((char)'\r');
      sbXml.Append((char)'\n');
      // Output sub tags
      if(m_SHORT_NAME!=null) {
        // Children are emitted in the order the scanner-based FromXml looks for them; that parser
        // tests for each tag once at a fixed point, so another order would leave elements unread
        // there.
        m_SHORT_NAME.ToXml(sbXml,   "SHORT-NAME", "IDENTIFIER");
      }
      if(m_SHORT_NAME_FRAGMENTS!=null) {
        m_SHORT_NAME_FRAGMENTS.ToXml(sbXml,   "SHORT-NAME-FRAGMENTS");
      }
      if(m_LONG_NAME!=null) {
        m_LONG_NAME.ToXml(sbXml,   "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }
      if(m_DESC!=null) {
        m_DESC.ToXml(sbXml,   "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
      if(m_CATEGORY!=null) {
        m_CATEGORY.ToXml(sbXml,   "CATEGORY", "CATEGORY-STRING");
      }
      if(m_ADMIN_DATA!=null) {
        m_ADMIN_DATA.ToXml(sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }
      if(m_INTRODUCTION!=null) {
        m_INTRODUCTION.ToXml(sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }
      if(m_ANNOTATIONS!=null) {
        m_ANNOTATIONS.ToXml(sbXml,   "ANNOTATIONS");
      }
      if(m_VARIATION_POINT!=null) {
        m_VARIATION_POINT.ToXml(sbXml,   "VARIATION-POINT", "VARIATION-POINT");
      }
      if(m_ENTRYS!=null) {
        m_ENTRYS.ToXml(sbXml,   "ENTRYS");
      }

      // Output end tag
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Parses a complete ENUMERATION-MAPPING-TABLE document string; the scanner is created with
    /// that root tag name and is disposed when parsing ends, also when an XmlScanException escapes.
    /// </summary>
    public static ENUMERATION_MAPPING_TABLE FromXml(string sXml) {
      Profiler.enter();

      using(XmlScanner s=new XmlScanner(sXml, "ENUMERATION-MAPPING-TABLE", false)) {
        bool bScanEndTag;
        // The end-tag flag is dropped here, as there is no enclosing parser left to match a
        // closing tag.
        return FromXml(s, out bScanEndTag);
      }
    }
    /// <summary>
    /// Expects the scanner just after the element name of the start tag, the same position this
    /// method gives its own children. bScanEndTag is true after a plain tag end, meaning content
    /// and a closing tag follow, which the caller then matches; otherwise it takes the value of
    /// ReadEndOfEmptyTag, and when that is false the children are not looked for.
    /// </summary>
    internal static unsafe ENUMERATION_MAPPING_TABLE FromXml(XmlScanner s, out bool bScanEndTag) {
      ENUMERATION_MAPPING_TABLE result=new ENUMERATION_MAPPING_TABLE();
      // These flags catch an attribute given twice: the second occurrence throws AttributeExists
      // with the current source line rather than overwriting the first value.
      bool    S_was_set=false;
      bool    T_was_set=false;
      bool    UUID_was_set=false;

      // Each pass handles one attribute, in any order, and the loop ends only at the end of the
      // start tag.
      while(true) {
        s.SkipWhiteSpace();

        // The widest test below, the UUID one, reads five units from the current position, so five
        // are made available first.
        s.Ensure(5);
        // Get Attribute "S"
        s.m_sLastAttributeName="S";

        // A single-unit test rejects most non-matches cheaply before the wider integer read
        // compares the name together with the unit after it in one step.
        if( s.m_nRef[s.m_nPos]==83
         && *(uint*)(s.m_nRef+s.m_nPos)==3997779u
        ) {
          // Moves past the one-letter name and the following unit covered by the comparison,
          // leaving the scanner where ReadAttributeValue starts.
          s.m_nPos+=2;
          
          if(S_was_set) {
            throw new XmlScanException(Error.AttributeExists, "S", s.m_nSourceLine);
          }
          result.m_S=s.ReadAttributeValue();
          S_was_set=true;
        }
        else
        // Get Attribute "T"
        { s.m_sLastAttributeName="T";

          if( s.m_nRef[s.m_nPos]==84
           && *(uint*)(s.m_nRef+s.m_nPos)==3997780u
          ) {
            s.m_nPos+=2;
            
            if(T_was_set) {
              throw new XmlScanException(Error.AttributeExists, "T", s.m_nSourceLine);
            }
            result.m_T=s.ReadAttributeValue();
            T_was_set=true;
          }
          else
          // Get Attribute "UUID"
          { s.m_sLastAttributeName="UUID";

            // The four-letter name uses the same scheme: two single-unit checks, then an OR of
            // differences that is zero only when the four-unit block and the unit after it both
            // match.
            if( s.m_nRef[s.m_nPos]==85
             && s.m_nRef[s.m_nPos+1]==85
             && (*(long*)(s.m_nRef+s.m_nPos)-19140611954507861L
                |s.m_nRef[s.m_nPos+4]-61)==0
            ) {
              // Skips the four name units and the one unit after them.
              s.m_nPos+=5;
              
              if(UUID_was_set) {
                throw new XmlScanException(Error.AttributeExists, "UUID", s.m_nSourceLine);
              }
              result.m_UUID=s.ReadAttributeValue();
              UUID_was_set=true;
            }
            else
            // Stop on tag end
            { if(s.m_nRef[s.m_nPos]==62 || s.m_nRef[s.m_nPos]==47 && s.m_nRef[s.m_nPos+1]==62) {
                // The loop ends without consuming the end of the start tag, so the code after it
                // can tell a plain end from an empty-element end.
                break;
              }
              // Any other attribute goes to s.Ignore() and is not stored on the result; the loop
              // then tries the next one.
              s.Ignore();
            }
          }
        }
      }
      // During the loop this held the name of the attribute last tested, not necessarily one that
      // matched; it is cleared once the start tag is done.
      s.m_sLastAttributeName=null;
      // Test for empty tag
      if(s.m_nRef[s.m_nPos]==62) {
        // Moving past the plain tag end puts the position inside the element, where child parsing
        // starts.
        bScanEndTag=true;
        ++s.m_nPos;
      }
      else { bScanEndTag=s.ReadEndOfEmptyTag(); }

      // When bScanEndTag is false no child is looked for, so even the otherwise required
      // SHORT-NAME may be absent and the result holds only attributes.
      if(bScanEndTag==true) {
        s.SkipWhiteSpace();
        // Each child step pushes the tag name it looks for onto the scanner's tag stack and pops
        // it afterwards, so the stack depth on return equals the depth on entry.
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="SHORT-NAME";

        s.Ensure(12);
        // SHORT-NAME is the only required child: if its start tag is not at this point,
        // ElementExpected is thrown with the source line.
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==83
         && (*(long*)(s.m_nRef+s.m_nPos+1)-23081287397408851L
            |*(int*)(s.m_nRef+s.m_nPos+5)-0+*(long*)(s.m_nRef+s.m_nPos+5)*0-*(int*)(s.m_nRef+s.m_nPos+5)+*(long*)(s.m_nRef+s.m_nPos+5)-18296208496590932L
            |*(int*)(s.m_nRef+s.m_nPos+9)-4522061)==0
         && s.TryEnsure(11)
        ) {
          // Advancing by the length of the opening text makes the child parser start right after
          // the element name, the position this method itself expects.
          s.m_nPos+=11; // <SHORT-NAME
          bool SHORT_NAME__is_set;
          // The child reports through SHORT_NAME__is_set whether it had content; only then is a
          // closing tag matched here, while an empty child element needs no further scanning.
          result.m_SHORT_NAME=IDENTIFIER.FromXml(s, out SHORT_NAME__is_set);
          if(SHORT_NAME__is_set) {
            s.Ensure(13); // >, </SHORT-NAME>
            // After the child content the text must be the closing SHORT-NAME tag; any difference
            // goes to StopScannerOnErr with that tag name.
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-23081287397408851
             |*(long*)(s.m_nRef+s.m_nPos+6)-18296208496590932
             |*(int*)(s.m_nRef+s.m_nPos+10)-4522061)!=0) {
              s.StopScannerOnErr("SHORT-NAME");
            }
            // Twelve units pass the closing text up to its final tag end, which is checked
            // separately just below and otherwise handed to StopScannerOnTagEnd.
            s.m_nPos+=12;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        } else { throw new XmlScanException(Error.ElementExpected, "SHORT-NAME", s.m_nSourceLine); }
      
        // Pops the tag and skips whitespace so the next candidate is tested at the first
        // significant unit.
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="SHORT-NAME-FRAGMENTS";

        // The optional children follow the same steps as SHORT-NAME, except that a missing start
        // tag leaves the field null and parsing moves on to the next candidate.
        s.Ensure(22);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==83
         && (*(long*)(s.m_nRef+s.m_nPos+1)-23081287397408851L
            |*(long*)(s.m_nRef+s.m_nPos+5)-18296208496590932L
            |*(long*)(s.m_nRef+s.m_nPos+9)-19703441647796301L
            |*(long*)(s.m_nRef+s.m_nPos+13)-21673878153658450L
            |*(long*)(s.m_nRef+s.m_nPos+17)-23362783849349189L)==0
         && s.TryEnsure(21)
        ) {
          s.m_nPos+=21; // <SHORT-NAME-FRAGMENTS
          bool SHORT_NAME_FRAGMENTS__is_set;
          result.m_SHORT_NAME_FRAGMENTS=ENUMERATION_MAPPING_TABLESHORT_NAME_FRAGMENTS.FromXml(s, out SHORT_NAME_FRAGMENTS__is_set);
          if(SHORT_NAME_FRAGMENTS__is_set) {
            s.Ensure(23); // >, </SHORT-NAME-FRAGMENTS>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-23081287397408851
             |*(long*)(s.m_nRef+s.m_nPos+6)-18296208496590932
             |*(long*)(s.m_nRef+s.m_nPos+10)-19703441647796301
             |*(long*)(s.m_nRef+s.m_nPos+14)-21673878153658450
             |*(long*)(s.m_nRef+s.m_nPos+18)-23362783849349189)!=0) {
              s.StopScannerOnErr("SHORT-NAME-FRAGMENTS");
            }
            s.m_nPos+=22;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="LONG-NAME";

        s.Ensure(11);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==76
         && (*(long*)(s.m_nRef+s.m_nPos+1)-19985058359083084L
            |*(long*)(s.m_nRef+s.m_nPos+5)-21673852384706605L
            |s.m_nRef[s.m_nPos+9]-69)==0
         && s.TryEnsure(10)
        ) {
          s.m_nPos+=10; // <LONG-NAME
          bool LONG_NAME__is_set;
          result.m_LONG_NAME=MULTILANGUAGE_LONG_NAME.FromXml(s, out LONG_NAME__is_set);
          if(LONG_NAME__is_set) {
            s.Ensure(12); // >, </LONG-NAME>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-19985058359083084
             |*(long*)(s.m_nRef+s.m_nPos+6)-21673852384706605
             |s.m_nRef[s.m_nPos+10]-69)!=0) {
              s.StopScannerOnErr("LONG-NAME");
            }
            s.m_nPos+=11;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="DESC";

        s.Ensure(6);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==68
         && *(long*)(s.m_nRef+s.m_nPos+1)-18859179926421572==0
         && s.TryEnsure(5)
        ) {
          s.m_nPos+=5; // <DESC
          bool DESC__is_set;
          result.m_DESC=MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(s, out DESC__is_set);
          if(DESC__is_set) {
            s.Ensure(7); // >, </DESC>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-18859179926421572)!=0) {
              s.StopScannerOnErr("DESC");
            }
            s.m_nPos+=6;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="CATEGORY";

        s.Ensure(10);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==67
         && (*(long*)(s.m_nRef+s.m_nPos+1)-19422134174548035L
            |*(long*)(s.m_nRef+s.m_nPos+5)-25051625119744071)==0
         && s.TryEnsure(9)
        ) {
          s.m_nPos+=9; // <CATEGORY
          bool CATEGORY__is_set;
          result.m_CATEGORY=CATEGORY_STRING.FromXml(s, out CATEGORY__is_set);
          if(CATEGORY__is_set) {
            s.Ensure(11); // >, </CATEGORY>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-19422134174548035
             |*(long*)(s.m_nRef+s.m_nPos+6)-25051625119744071)!=0) {
              s.StopScannerOnErr("CATEGORY");
            }
            s.m_nPos+=10;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="ADMIN-DATA";

        s.Ensure(12);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==65
         && (*(long*)(s.m_nRef+s.m_nPos+1)-20548004016816193L
            |*(long*)(s.m_nRef+s.m_nPos+5)-18296165546917966L
            |*(int*)(s.m_nRef+s.m_nPos+9)-4259924)==0
         && s.TryEnsure(11)
        ) {
          s.m_nPos+=11; // <ADMIN-DATA
          bool ADMIN_DATA__is_set;
          result.m_ADMIN_DATA=ValreRex.ASLL.ADMIN_DATA.FromXml(s, out ADMIN_DATA__is_set);
          if(ADMIN_DATA__is_set) {
            s.Ensure(13); // >, </ADMIN-DATA>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-20548004016816193
             |*(long*)(s.m_nRef+s.m_nPos+6)-18296165546917966
             |*(int*)(s.m_nRef+s.m_nPos+10)-4259924)!=0) {
              s.StopScannerOnErr("ADMIN-DATA");
            }
            s.m_nPos+=12;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="INTRODUCTION";

        s.Ensure(14);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==73
         && (*(long*)(s.m_nRef+s.m_nPos+1)-23081308872638537L
            |*(long*)(s.m_nRef+s.m_nPos+5)-18859188516290639L
            |*(long*)(s.m_nRef+s.m_nPos+9)-21955387490631764)==0
         && s.TryEnsure(13)
        ) {
          s.m_nPos+=13; // <INTRODUCTION
          bool INTRODUCTION__is_set;
          result.m_INTRODUCTION=DOCUMENTATION_BLOCK.FromXml(s, out INTRODUCTION__is_set);
          if(INTRODUCTION__is_set) {
            s.Ensure(15); // >, </INTRODUCTION>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-23081308872638537
             |*(long*)(s.m_nRef+s.m_nPos+6)-18859188516290639
             |*(long*)(s.m_nRef+s.m_nPos+10)-21955387490631764)!=0) {
              s.StopScannerOnErr("INTRODUCTION");
            }
            s.m_nPos+=14;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="ANNOTATIONS";

        s.Ensure(13);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==65
         && (*(long*)(s.m_nRef+s.m_nPos+1)-22236858172702785L
            |*(long*)(s.m_nRef+s.m_nPos+5)-20548034081390676L
            |*(int*)(s.m_nRef+s.m_nPos+9)-5111887
            |s.m_nRef[s.m_nPos+11]-83)==0
         && s.TryEnsure(12)
        ) {
          s.m_nPos+=12; // <ANNOTATIONS
          bool ANNOTATIONS__is_set;
          result.m_ANNOTATIONS=ValreRex.ASLL.ANNOTATIONS.FromXml(s, out ANNOTATIONS__is_set);
          if(ANNOTATIONS__is_set) {
            s.Ensure(14); // >, </ANNOTATIONS>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-22236858172702785
             |*(long*)(s.m_nRef+s.m_nPos+6)-20548034081390676
             |*(int*)(s.m_nRef+s.m_nPos+10)-5111887
             |s.m_nRef[s.m_nPos+12]-83)!=0) {
              s.StopScannerOnErr("ANNOTATIONS");
            }
            s.m_nPos+=13;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="VARIATION-POINT";

        s.Ensure(17);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==86
         && (*(long*)(s.m_nRef+s.m_nPos+1)-20548025491456086L
            |*(long*)(s.m_nRef+s.m_nPos+5)-22236836698259521L
            |*(long*)(s.m_nRef+s.m_nPos+9)-22236866760474702L
            |*(int*)(s.m_nRef+s.m_nPos+13)-5111881
            |s.m_nRef[s.m_nPos+15]-84)==0
         && s.TryEnsure(16)
        ) {
          s.m_nPos+=16; // <VARIATION-POINT
          bool VARIATION_POINT__is_set;
          result.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.FromXml(s, out VARIATION_POINT__is_set);
          if(VARIATION_POINT__is_set) {
            s.Ensure(18); // >, </VARIATION-POINT>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-20548025491456086
             |*(long*)(s.m_nRef+s.m_nPos+6)-22236836698259521
             |*(long*)(s.m_nRef+s.m_nPos+10)-22236866760474702
             |*(int*)(s.m_nRef+s.m_nPos+14)-5111881
             |s.m_nRef[s.m_nPos+16]-84)!=0) {
              s.StopScannerOnErr("VARIATION-POINT");
            }
            s.m_nPos+=17;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        --s.m_nStackPos;
        s.SkipWhiteSpace();
        ++s.m_nStackPos;
        s.m_stackTags[s.m_nStackPos]="ENTRYS";

        s.Ensure(8);
        if( s.m_nRef[s.m_nPos]==60
         && s.m_nRef[s.m_nPos+1]==69
         && (*(long*)(s.m_nRef+s.m_nPos+1)-23081308872638533L
            |(*(int*)(s.m_nRef+s.m_nPos+5)-5439577))==0
         && s.TryEnsure(7)
        ) {
          // Example: the opening text <ENTRYS has seven units, so the position moves by 7; the
          // closing text </ENTRYS has eight, matching the later advance of 8 before the tag-end
          // test.
          s.m_nPos+=7; // <ENTRYS
          bool ENTRYS__is_set;
          result.m_ENTRYS=ENUMERATION_MAPPING_TABLEENTRYS.FromXml(s, out ENTRYS__is_set);
          if(ENTRYS__is_set) {
            s.Ensure(9); // >, </ENTRYS>
            if(( *(int*)(s.m_nRef+s.m_nPos)-3080252
             |*(long*)(s.m_nRef+s.m_nPos+2)-23081308872638533
             |*(int*)(s.m_nRef+s.m_nPos+6)-5439577)!=0) {
              s.StopScannerOnErr("ENTRYS");
            }
            s.m_nPos+=8;
            // Test for tag end
            if(s.m_nRef[s.m_nPos]==62) { ++s.m_nPos; }
            else { s.StopScannerOnTagEnd();}
          }
        }
      
        // After the last child the stack is back at its entry depth; a repeated or out-of-order
        // element is left unread here, so the caller's closing-tag check meets it.
        --s.m_nStackPos;
        s.SkipWhiteSpace();
      }
      else { s.SkipWhiteSpace(); }
      // The result holds whichever attributes were present; each child field stays null unless its
      // element was found at its place.
      return result;
    }
  }
}
