/*
 * Converts an element tagged J-1939-DCM-I-PDU between XML text and an object that holds three
 * attribute strings (S, T, UUID) and a fixed sequence of optional child objects. ToXml and
 * WriteXml emit the start tag, the non-null children in a fixed order, and the end tag into an
 * XmlStreamWriter. The FromXml overloads walk a scanner's character buffer by advancing its index
 * I: attributes first, then each child in the same fixed order, handing the nested content to that
 * child type's own FromXml and checking its end tag afterwards. The scanner's TagI and Path act as
 * a stack of element names, pushed and popped around every child.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_J_1939_DCM_I_PDU;
using System.Xml;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
/// <summary>
/// Attributes and the SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION and
/// ANNOTATIONS children are kept in fields declared in a base type, not in this class. This class
/// adds the remaining children and handles reading and writing the whole element.
/// </summary>
public class J_1939_DCM_I_PDU : ARIdentifiable {

  // Elements

  protected J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS   m_SHORT_NAME_FRAGMENTS;
  /// <summary>
  /// A null field means the child element is absent. WriteXml skips null fields, and FromXml leaves
  /// a field null when its tag is not found at its expected position.
  /// </summary>
  protected VARIATION_POINT       m_VARIATION_POINT;
  protected BOOLEAN       m_HAS_DYNAMIC_LENGTH;
  protected INTEGER       m_LENGTH;
  protected POSITIVE_INTEGER       m_META_DATA_LENGTH;
  protected CONTAINED_I_PDU_PROPS       m_CONTAINED_I_PDU_PROPS;
  protected POSITIVE_INTEGER       m_DIAGNOSTIC_MESSAGE_TYPE;
  #region Element Getter/Setter

  /// <summary>
  /// Like the accessors below, this getter and setter do no validation and make no copy. Whatever
  /// object is assigned is exactly what WriteXml serializes.
  /// </summary>
  public J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
    get {
      return m_SHORT_NAME_FRAGMENTS ;
      }
    set {
      m_SHORT_NAME_FRAGMENTS = value ;
      }
  }

  public VARIATION_POINT VARIATION_POINT {
    get {
      return m_VARIATION_POINT ;
      }
    set {
      m_VARIATION_POINT = value ;
      }
  }

  public BOOLEAN HAS_DYNAMIC_LENGTH {
    get {
      return m_HAS_DYNAMIC_LENGTH ;
      }
    set {
      m_HAS_DYNAMIC_LENGTH = value ;
      }
  }

  public INTEGER LENGTH {
    get {
      return m_LENGTH ;
      }
    set {
      m_LENGTH = value ;
      }
  }

  public POSITIVE_INTEGER META_DATA_LENGTH {
    get {
      return m_META_DATA_LENGTH ;
      }
    set {
      m_META_DATA_LENGTH = value ;
      }
  }

  public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS {
    get {
      return m_CONTAINED_I_PDU_PROPS ;
      }
    set {
      m_CONTAINED_I_PDU_PROPS = value ;
      }
  }

  public POSITIVE_INTEGER DIAGNOSTIC_MESSAGE_TYPE {
    get {
      return m_DIAGNOSTIC_MESSAGE_TYPE ;
      }
    set {
      m_DIAGNOSTIC_MESSAGE_TYPE = value ;
      }
  }
  #endregion

  // To Xml

  public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
    // Only the public entry points make this call. WriteXml and the internal FromXml overload do
    // not, so nested calls rely on the outer caller having made it.
    global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
    WriteXml(sbXml,sTag,sType);
    // The line break follows the end tag only at this level. Nested children are written through
    // their own ToXml.
    sbXml.Append('\r','\n');
  }

  internal void WriteXml(XmlStreamWriter sbXml, string sTag, string sType ) {
    // Gives a rough size to reserve before appending: fixed overheads, the tag length, and 8 units
    // per attribute character to allow for escaping. For example, a 16-character tag with S and T
    // null and a 36-character UUID gives 5+16+5+5+8+288+16+12 = 355.
    int xmlSize = 5+sTag.Length+5+(m_S!=null ? m_S.Length*8 : 0)+5+(m_T!=null ? m_T.Length*8 : 0)+8+(m_UUID!=null ? m_UUID.Length*8 : 0)+16+12;
    sbXml.EnsureCapacity((uint)(xmlSize));
    sbXml.Append('<');
    sbXml.Append(sTag);
    // The xsi:type attribute is written only when the caller's expected type name differs from
    // this element's own type, so that a reader can tell which concrete type was stored under a
    // more general tag.
    if ( sType != "J-1939-DCM-I-PDU" ) {
      sbXml.Append(" xsi:type=\"J-1939-DCM-I-PDU\"");
      }
    // Attribute values go through AppendEscaped, so quotes and markup characters in the strings
    // cannot end the attribute early.
    if ( m_S != null ) {
      sbXml.Append(" S=\"");
      sbXml.AppendEscaped(m_S);
      sbXml.Append('"');
      }
    if ( m_T != null ) {
      sbXml.Append(" T=\"");
      sbXml.AppendEscaped(m_T);
      sbXml.Append('"');
      }
    if ( m_UUID != null ) {
      sbXml.Append(" UUID=\"");
      sbXml.AppendEscaped(m_UUID);
      sbXml.Append('"');
      }
    // The start tag is always closed with a plain '>' and a line break, even when every child is
    // null. Such an element therefore comes out as an empty start/end pair, never as a
    // self-closing tag.
    sbXml.Append('>','\r','\n');
    // Children are written in exactly the order the FromXml overload expects them. Moving any of
    // these blocks would produce output that the parser here stops reading partway through.
    if ( m_SHORT_NAME != null ) {
      m_SHORT_NAME. ToXml(sbXml,"SHORT-NAME","IDENTIFIER");
      }
    // This call and the ANNOTATIONS call pass no type name, unlike the other children, whose ToXml
    // takes the tag and a type string.
    if ( m_SHORT_NAME_FRAGMENTS != null ) {
      m_SHORT_NAME_FRAGMENTS. ToXml(sbXml,"SHORT-NAME-FRAGMENTS");
      }
    if ( m_LONG_NAME != null ) {
      m_LONG_NAME. ToXml(sbXml,"LONG-NAME","MULTILANGUAGE-LONG-NAME");
      }
    if ( m_DESC != null ) {
      m_DESC. ToXml(sbXml,"DESC","MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }
    if ( m_CATEGORY != null ) {
      m_CATEGORY. ToXml(sbXml,"CATEGORY","CATEGORY-STRING");
      }
    if ( m_ADMIN_DATA != null ) {
      m_ADMIN_DATA. ToXml(sbXml,"ADMIN-DATA","ADMIN-DATA");
      }
    if ( m_INTRODUCTION != null ) {
      m_INTRODUCTION. ToXml(sbXml,"INTRODUCTION","DOCUMENTATION-BLOCK");
      }
    if ( m_ANNOTATIONS != null ) {
      m_ANNOTATIONS. ToXml(sbXml,"ANNOTATIONS");
      }
    if ( m_VARIATION_POINT != null ) {
      m_VARIATION_POINT. ToXml(sbXml,"VARIATION-POINT","VARIATION-POINT");
      }
    // The first argument is the element name written to the XML. The second is the type name that
    // the child compares against its own to decide whether to add xsi:type.
    if ( m_HAS_DYNAMIC_LENGTH != null ) {
      m_HAS_DYNAMIC_LENGTH. ToXml(sbXml,"HAS-DYNAMIC-LENGTH","BOOLEAN");
      }
    if ( m_LENGTH != null ) {
      m_LENGTH. ToXml(sbXml,"LENGTH","INTEGER");
      }
    if ( m_META_DATA_LENGTH != null ) {
      m_META_DATA_LENGTH. ToXml(sbXml,"META-DATA-LENGTH","POSITIVE-INTEGER");
      }
    if ( m_CONTAINED_I_PDU_PROPS != null ) {
      m_CONTAINED_I_PDU_PROPS. ToXml(sbXml,"CONTAINED-I-PDU-PROPS","CONTAINED-I-PDU-PROPS");
      }
    if ( m_DIAGNOSTIC_MESSAGE_TYPE != null ) {
      m_DIAGNOSTIC_MESSAGE_TYPE. ToXml(sbXml,"DIAGNOSTIC-MESSAGE-TYPE","POSITIVE-INTEGER");
     }
   // The closing tag uses the same sTag the caller supplied, so the element is closed under
   // whatever name the parent chose.
   sbXml.AppendEndTag(sTag);
   }

  // From Xml

  public static J_1939_DCM_I_PDU FromXml( string sXml ) {
    global::ValreRex.ASLL.VToolbox.INSTANCE.require() ;
    // The scanner is disposed by the using block when parsing ends, including when an
    // XmlScanException escapes.
    using ( XmlScan xmls = new XmlScan(sXml,"J-1939-DCM-I-PDU",false) ) {
      bool bScanEndTag ;                                 
      // At the top level, whether an end tag was still pending is not passed on. The parsed object
      // is returned as it is.
      return FromXml(xmls,out bScanEndTag) ;
      }
    }
  
  
  /// <summary>
  /// On entry the scanner index is just past the start tag name, inside the tag where attributes
  /// may follow. On return, bScanEndTag tells the caller whether it must still match and consume
  /// this element's closing tag. It is true after '&gt;', and after a self-closing tag it is
  /// whatever ScanEmptyTagEnd reports.
  /// </summary>
  internal static unsafe J_1939_DCM_I_PDU FromXml(XmlScan xmls, out bool bScanEndTag ) {
    J_1939_DCM_I_PDU m = new J_1939_DCM_I_PDU();
    
    // These flags remember which attributes have been read, so a second occurrence of the same
    // name throws duplicated_attribute instead of silently overwriting the first value.
    bool bS = false ;
    bool bT = false ;
    bool bUUID = false ;


    // Each pass consumes exactly one attribute, or skips an unknown one, and continues. The loop
    // leaves only at '>' or '/>'.
    for (;;) {
      xmls.SkipWhitespace();
      // Five units are reserved because the widest test below reads a 64-bit value of four
      // two-byte units plus one more unit at I+4.
      xmls.EnsureCapacity(5);

      xmls.sTmpXmls = "S";
      // The fixed constant is compared against a 32-bit read of two characters at once, and on a
      // match both characters are consumed before the value is read.
      if (*(uint*)(xmls.PBuf + xmls.I) == 3997779) {
        xmls.I +=2;
        if ( bS ) {
          throw new XmlScanException(Error.duplicated_attribute,"S",xmls.sName);
          }
        else {
          m.m_S = xmls.ReadAttributeValue();
          bS = true;
          continue;
          }
        }
      xmls.sTmpXmls = "T";
      if (*(uint*)(xmls.PBuf + xmls.I) == 3997780) {
        xmls.I +=2;
        if ( bT ) {
          throw new XmlScanException(Error.duplicated_attribute,"T",xmls.sName);
          }
        else {
          m.m_T = xmls.ReadAttributeValue();
          bT = true;
          continue;
          }
        }
      xmls.sTmpXmls = "UUID";
      // A single 'U' is tested first so the wider read is compared only when needed. OR-ing the
      // two differences gives zero only when the four-unit word and the fifth unit, which must be
      // '=', all match. Five units are then skipped.
      if (xmls.PBuf[xmls.I]=='U' && (*(long*)(xmls.PBuf + xmls.I)-19140611954507861 | xmls.PBuf[xmls.I+4]-'=') == 0) {
        xmls.I +=5;
        if ( bUUID ) {
          throw new XmlScanException(Error.duplicated_attribute,"UUID",xmls.sName);
          }
        else {
          m.m_UUID = xmls.ReadAttributeValue();
          bUUID = true;
          continue;
          }
        }
      // Because '&&' binds tighter than '||', this breaks on '>' or on the pair '/>'. A lone '/'
      // falls through to SkipAttribute.
      if ( xmls.PBuf[xmls.I]=='>' || xmls.PBuf[xmls.I]=='/' && xmls.PBuf[xmls.I+1]=='>' ) {
        break ;
        }
      // Attributes other than S, T and UUID, xsi:type included, are passed over and not stored.
      xmls.SkipAttribute();
      }
    xmls.sTmpXmls = null ;
    // A '>' means content follows, so the caller will need to consume an end tag. The '/>' case is
    // left to ScanEmptyTagEnd, whose result is used directly.
    if ( xmls.PBuf[xmls.I]=='>' ) {
      xmls.I++;
      bScanEndTag = true;
      }
    else {
      // Whatever ScanEmptyTagEnd returns decides whether the child parsing below runs. When it is
      // false the object keeps only its attributes.
      bScanEndTag = xmls.ScanEmptyTagEnd();
      }

    // Children must appear in the fixed order below. Each block tests only the current position,
    // so a child that is out of order or unknown is not matched, and the remaining blocks then
    // find nothing either.
    if ( bScanEndTag ) {
      bool bEndTag ;

      xmls.SkipWhitespace();
      // Each child is parsed with its name pushed onto the Path stack at TagI+1 and popped
      // afterwards. This keeps TagI at the same depth across blocks.
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "SHORT-NAME";
      // Twelve units cover the '<' plus the eleven units read after it: a 64-bit word at I+1, one
      // at I+5 and a 32-bit read at I+9, reaching I+10.
      xmls.EnsureCapacity(12);
      // The name is matched by reading several UTF-16 units at once (a long covers four, a uint
      // two) and OR-ing the differences from fixed constants, so the match requires every
      // difference to be zero. IsTagNameEnd(11) then rejects a longer name that merely starts with
      // the same characters.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='S' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-23081287397408851 
          | *(long*)(xmls.PBuf + xmls.I+5)-18296208496590932
          | *(uint*)(xmls.PBuf + xmls.I+9)-4522061u) == 0 
          && xmls.IsTagNameEnd(11)) {
        // Skipping 11 units puts the index just after the tag name, where the child's FromXml
        // expects to start reading its attributes.
        xmls.I+=11;
        // The child parser reports through bEndTag whether its own closing tag is still pending,
        // in the same way this method reports through bScanEndTag.
        m.m_SHORT_NAME = IDENTIFIER.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(13);
          // The end tag is checked with a shared leading 32-bit word at offset 0, followed by the
          // same name constants shifted two units to the right. Thirteen units are reserved
          // because the last read ends at I+12, which is also where the '>' is expected after
          // I+=12.
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-23081287397408851
              | *(long*)(xmls.PBuf + xmls.I+6)-18296208496590932
              | *(uint*)(xmls.PBuf + xmls.I+10)-4522061u) != 0 ) {
            xmls.ErrorEndTag("SHORT-NAME");
          }
          // The index moves past the end-tag name even when ErrorEndTag was called, which assumes
          // ErrorEndTag does not return normally in the mismatch case.
          xmls.I+=12;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
        }
      }
      else {
        // SHORT-NAME is the only child whose absence throws. Every other block below simply skips
        // ahead when its tag is missing.
        throw new XmlScanException(Error.unexpected_xml_tag,"SHORT-NAME",xmls.sName);
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "SHORT-NAME-FRAGMENTS";
      // This block and the ones after it follow the SHORT-NAME pattern: reserve '<' plus the name
      // length, match the name, then reserve one unit more for the end-tag check.
      xmls.EnsureCapacity(22);
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='S' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-23081287397408851 
          | *(long*)(xmls.PBuf + xmls.I+5)-18296208496590932
          | *(long*)(xmls.PBuf + xmls.I+9)-19703441647796301
          | *(long*)(xmls.PBuf + xmls.I+13)-21673878153658450
          | *(long*)(xmls.PBuf + xmls.I+17)-23362783849349189) == 0 
          && xmls.IsTagNameEnd(21) ) {
        xmls.I+=21;
        // Unlike the other children, this one is parsed by a type dedicated to this element's name
        // fragments.
        m.m_SHORT_NAME_FRAGMENTS = J_1939_DCM_I_PDUSHORT_NAME_FRAGMENTS.FromXml(xmls,out bEndTag);

        // When bEndTag is false, the child ended with '/>' and there is no closing tag to match
        // here.
        if ( bEndTag ) {
          xmls.EnsureCapacity(23);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-23081287397408851
              | *(long*)(xmls.PBuf + xmls.I+6)-18296208496590932
              | *(long*)(xmls.PBuf + xmls.I+10)-19703441647796301
              | *(long*)(xmls.PBuf + xmls.I+14)-21673878153658450
              | *(long*)(xmls.PBuf + xmls.I+18)-23362783849349189) != 0 ) {
            xmls.ErrorEndTag("SHORT-NAME-FRAGMENTS");
          }
          xmls.I+=22;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      // The pop happens whether or not the child was present, so Path and TagI are balanced for
      // every optional block.
      xmls.TagI--;    
    
      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "LONG-NAME";
      xmls.EnsureCapacity(11);
      // Here the name match ends with a single-unit comparison at I+9, because the name does not
      // fill a whole long or uint.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='L' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-19985058359083084 
          | *(long*)(xmls.PBuf + xmls.I+5)-21673852384706605
          | xmls.PBuf[xmls.I+9]-'E') == 0 
          && xmls.IsTagNameEnd(10)) {
        xmls.I+=10;
        m.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(12);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-19985058359083084
              | *(long*)(xmls.PBuf + xmls.I+6)-21673852384706605
              | xmls.PBuf[xmls.I+10]-'E') != 0 ) {
            xmls.ErrorEndTag("LONG-NAME");
          }
          xmls.I+=11;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "DESC";
      xmls.EnsureCapacity(6);
      // DESC fits in one 64-bit read, so there is no OR chain. The end-tag check below needs seven
      // units: the shared leading word plus that same read at I+2.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='D' 
          && *(long*)(xmls.PBuf + xmls.I+1)-18859179926421572 == 0 
          && xmls.IsTagNameEnd(5)) {
        xmls.I+=5;
        m.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(7);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-18859179926421572) != 0 ) {
            xmls.ErrorEndTag("DESC");
          }
          xmls.I+=6;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "CATEGORY";
      xmls.EnsureCapacity(10);
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='C' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-19422134174548035 
          | *(long*)(xmls.PBuf + xmls.I+5)-25051625119744071) == 0 
          && xmls.IsTagNameEnd(9)) {
        xmls.I+=9;
        m.m_CATEGORY = CATEGORY_STRING.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(11);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-19422134174548035
              | *(long*)(xmls.PBuf + xmls.I+6)-25051625119744071) != 0 ) {
            xmls.ErrorEndTag("CATEGORY");
          }
          xmls.I+=10;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "ADMIN-DATA";
      xmls.EnsureCapacity(12);
      // The type is written with its full namespace because this class also has an inherited
      // member of the same name.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='A' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-20548004016816193
          | *(long*)(xmls.PBuf + xmls.I+5)-18296165546917966
          | *(uint*)(xmls.PBuf + xmls.I+9)-4259924u) == 0 
          && xmls.IsTagNameEnd(11)) {
        xmls.I+=11;
        m.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(13);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-20548004016816193
              | *(long*)(xmls.PBuf + xmls.I+6)-18296165546917966
              | *(uint*)(xmls.PBuf + xmls.I+10)-4259924u) != 0 ) {
            xmls.ErrorEndTag("ADMIN-DATA");
          }
          xmls.I+=12;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "INTRODUCTION";
      xmls.EnsureCapacity(14);
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='I' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-23081308872638537
          | *(long*)(xmls.PBuf + xmls.I+5)-18859188516290639
          | *(long*)(xmls.PBuf + xmls.I+9)-21955387490631764) == 0 
          && xmls.IsTagNameEnd(13)) {
        xmls.I+=13;
        m.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(15);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-23081308872638537
              | *(long*)(xmls.PBuf + xmls.I+6)-18859188516290639
              | *(long*)(xmls.PBuf + xmls.I+10)-21955387490631764) != 0 ) {
            xmls.ErrorEndTag("INTRODUCTION");
          }
          xmls.I+=14;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "ANNOTATIONS";
      xmls.EnsureCapacity(13);
      // The length checks here are an example of the pattern: after the '<', the reads at I+1,
      // I+5, I+9 and the single unit at I+11 cover twelve units, matching IsTagNameEnd(12) and
      // I+=12.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='A' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-22236858172702785 
          | *(long*)(xmls.PBuf + xmls.I+5)-20548034081390676
          | *(uint*)(xmls.PBuf + xmls.I+9)-5111887u
          | xmls.PBuf[xmls.I+11]-'S') == 0 
          && xmls.IsTagNameEnd(12)) {
        xmls.I+=12;
        m.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(14);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-22236858172702785
              | *(long*)(xmls.PBuf + xmls.I+6)-20548034081390676
              | *(uint*)(xmls.PBuf + xmls.I+10)-5111887u
              | xmls.PBuf[xmls.I+12]-'S') != 0 ) {
            xmls.ErrorEndTag("ANNOTATIONS");
          }
          xmls.I+=13;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "VARIATION-POINT";
      xmls.EnsureCapacity(17);
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='V' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-20548025491456086 
          | *(long*)(xmls.PBuf + xmls.I+5)-22236836698259521
          | *(long*)(xmls.PBuf + xmls.I+9)-22236866760474702
          | *(uint*)(xmls.PBuf + xmls.I+13)-5111881u
          | xmls.PBuf[xmls.I+15]-'T') == 0 
          && xmls.IsTagNameEnd(16)) {
        xmls.I+=16;
        m.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(18);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-20548025491456086
              | *(long*)(xmls.PBuf + xmls.I+6)-22236836698259521
              | *(long*)(xmls.PBuf + xmls.I+10)-22236866760474702
              | *(uint*)(xmls.PBuf + xmls.I+14)-5111881u
              | xmls.PBuf[xmls.I+16]-'T') != 0 ) {
            xmls.ErrorEndTag("VARIATION-POINT");
          }
          xmls.I+=17;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;
    

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "HAS-DYNAMIC-LENGTH";
      xmls.EnsureCapacity(20);
      // The parsed value is kept as the BOOLEAN wrapper object, not converted to a bool, so an
      // absent element stays null instead of reading as false.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='H' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-12666730438525000 
          | *(long*)(xmls.PBuf + xmls.I+5)-18296208499474500
          | *(long*)(xmls.PBuf + xmls.I+9)-12666661719572557
          | *(long*)(xmls.PBuf + xmls.I+13)-19985058358427724
          | *(uint*)(xmls.PBuf + xmls.I+17)-4718676u) == 0 
          && xmls.IsTagNameEnd(19)) {
        xmls.I+=19;
        m.m_HAS_DYNAMIC_LENGTH = BOOLEAN.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(21);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-12666730438525000
              | *(long*)(xmls.PBuf + xmls.I+6)-18296208499474500
              | *(long*)(xmls.PBuf + xmls.I+10)-12666661719572557
              | *(long*)(xmls.PBuf + xmls.I+14)-19985058358427724
              | *(uint*)(xmls.PBuf + xmls.I+18)-4718676u) != 0 ) {
            xmls.ErrorEndTag("HAS-DYNAMIC-LENGTH");
          }
          xmls.I+=20;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "LENGTH";
      xmls.EnsureCapacity(8);
      // The LENGTH constants also appear at the end of the HAS-DYNAMIC-LENGTH check above. Each
      // tag is still told apart by its own leading constants and by IsTagNameEnd.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='L' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-19985058358427724 
          | *(uint*)(xmls.PBuf + xmls.I+5)-4718676u) == 0 
          && xmls.IsTagNameEnd(7)) {
        xmls.I+=7;
        m.m_LENGTH = INTEGER.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(9);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-19985058358427724
              | *(uint*)(xmls.PBuf + xmls.I+6)-4718676u) != 0 ) {
            xmls.ErrorEndTag("LENGTH");
          }
          xmls.I+=8;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "META-DATA-LENGTH";
      xmls.EnsureCapacity(18);
      // META-DATA-LENGTH and DIAGNOSTIC-MESSAGE-TYPE are both parsed as POSITIVE_INTEGER, so any
      // range check on them depends on that type's FromXml.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='M' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-18296234267967565 
          | *(long*)(xmls.PBuf + xmls.I+5)-23644177221025837
          | *(long*)(xmls.PBuf + xmls.I+9)-19422099813498945
          | *(long*)(xmls.PBuf + xmls.I+13)-20266559105073230) == 0 
          && xmls.IsTagNameEnd(17)) {
        xmls.I+=17;
        m.m_META_DATA_LENGTH = POSITIVE_INTEGER.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(19);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-18296234267967565
              | *(long*)(xmls.PBuf + xmls.I+6)-23644177221025837
              | *(long*)(xmls.PBuf + xmls.I+10)-19422099813498945
              | *(long*)(xmls.PBuf + xmls.I+14)-20266559105073230) != 0 ) {
            xmls.ErrorEndTag("META-DATA-LENGTH");
          }
          xmls.I+=18;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "CONTAINED-I-PDU-PROPS";
      xmls.EnsureCapacity(23);
      // The last unit, at I+21, is compared on its own after five 64-bit reads, which gives the
      // 22-unit name checked by IsTagNameEnd(22).
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='C' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-23644233056321603 
          | *(long*)(xmls.PBuf + xmls.I+5)-19422108405268545
          | *(long*)(xmls.PBuf + xmls.I+9)-12666687487541316
          | *(long*)(xmls.PBuf + xmls.I+13)-12666739028656208
          | *(long*)(xmls.PBuf + xmls.I+17)-22518337444642896
          | xmls.PBuf[xmls.I+21]-'S') == 0 
          && xmls.IsTagNameEnd(22)) {
        xmls.I+=22;
        m.m_CONTAINED_I_PDU_PROPS = ValreRex.ASLL.CONTAINED_I_PDU_PROPS.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(24);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-23644233056321603
              | *(long*)(xmls.PBuf + xmls.I+6)-19422108405268545
              | *(long*)(xmls.PBuf + xmls.I+10)-12666687487541316
              | *(long*)(xmls.PBuf + xmls.I+14)-12666739028656208
              | *(long*)(xmls.PBuf + xmls.I+18)-22518337444642896
              | xmls.PBuf[xmls.I+22]-'S') != 0 ) {
            xmls.ErrorEndTag("CONTAINED-I-PDU-PROPS");
          }
          xmls.I+=23;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      xmls.TagI--;

      xmls.SkipWhitespace();
      xmls.TagI++;
      xmls.Path[xmls.TagI] = "DIAGNOSTIC-MESSAGE-TYPE";
      xmls.EnsureCapacity(25);
      // This is the last child in the sequence. Whatever follows it at this depth is left for the
      // caller to handle.
      if ( xmls.PBuf[xmls.I]=='<' && xmls.PBuf[xmls.I+1]=='D' 
          && (*(long*)(xmls.PBuf + xmls.I+1)-19985002524115012 
          | *(long*)(xmls.PBuf + xmls.I+5)-23644254531158094
          | *(long*)(xmls.PBuf + xmls.I+9)-21673766484639817
          | *(long*)(xmls.PBuf + xmls.I+13)-18296229973917765
          | *(long*)(xmls.PBuf + xmls.I+17)-23644091321745479
          | *(uint*)(xmls.PBuf + xmls.I+21)-5242969u
          | xmls.PBuf[xmls.I+23]-'E') == 0 
          && xmls.IsTagNameEnd(24)) {
        xmls.I+=24;
        // This reuses the POSITIVE_INTEGER parser used for META-DATA-LENGTH. The two values are
        // told apart only by the tag they were read from.
        m.m_DIAGNOSTIC_MESSAGE_TYPE = POSITIVE_INTEGER.FromXml(xmls,out bEndTag);

        if ( bEndTag ) {
          xmls.EnsureCapacity(26);
          if ( (*(uint*)(xmls.PBuf + xmls.I)-3080252u
              | *(long*)(xmls.PBuf + xmls.I+2)-19985002524115012
              | *(long*)(xmls.PBuf + xmls.I+6)-23644254531158094
              | *(long*)(xmls.PBuf + xmls.I+10)-21673766484639817
              | *(long*)(xmls.PBuf + xmls.I+14)-18296229973917765
              | *(long*)(xmls.PBuf + xmls.I+18)-23644091321745479
              | *(uint*)(xmls.PBuf + xmls.I+22)-5242969u
              | xmls.PBuf[xmls.I+24]-'E') != 0 ) {
            xmls.ErrorEndTag("DIAGNOSTIC-MESSAGE-TYPE");
          }
          // Twenty-five units cover the end-tag prefix and name, and the unit at the new index,
          // the 26th reserved, is the expected '>'.
          xmls.I+=25;
          if ( xmls.PBuf[xmls.I]=='>' ) {
            xmls.I++;
            }
          else {
            xmls.SkipToTagEnd();             // consume invalid chars at end of end tag
            }
          }
      
        }
      // After this pop TagI is back at the depth it had on entry, assuming every push above met
      // its matching pop.
      xmls.TagI--;
    

    // Whitespace is skipped so that, on return, the caller's end-tag check starts directly at this
    // element's closing tag.
    xmls.SkipWhitespace();
    }
    else {
      // With no content to read, only the whitespace after the self-closing tag is consumed before
      // returning.
      xmls.SkipWhitespace();
      }
    // The object is returned with every unmatched child left null. For a '>' start tag, this
    // element's own closing tag is still in the buffer for the caller to check.
    return m;
    }
  }
}
