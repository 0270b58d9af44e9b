using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_USER_DEFINED_I_PDU;
using System;

using ValreRex.Xml.Helper;


namespace ValreRex.ASLL {
  public class USER_DEFINED_I_PDU : ARIdentifiable {
    protected USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    protected VARIATION_POINT                        m_VARIATION_POINT;
    protected BOOLEAN                                m_HAS_DYNAMIC_LENGTH;
    protected INTEGER                                m_LENGTH;
    protected POSITIVE_INTEGER                       m_META_DATA_LENGTH;
    protected CONTAINED_I_PDU_PROPS                  m_CONTAINED_I_PDU_PROPS;
    protected STRING                                 m_CDD_TYPE;

    public USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; } }
    public VARIATION_POINT VARIATION_POINT {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; } }
    public BOOLEAN HAS_DYNAMIC_LENGTH {
      get { return m_HAS_DYNAMIC_LENGTH; }
      set { m_HAS_DYNAMIC_LENGTH = value; } }
    public INTEGER LENGTH {
      get { return m_LENGTH; }
      set { m_LENGTH = value; } }
    public POSITIVE_INTEGER META_DATA_LENGTH {
      get { return m_META_DATA_LENGTH; }
      set { m_META_DATA_LENGTH = value; } }
    public CONTAINED_I_PDU_PROPS CONTAINED_I_PDU_PROPS {
      get { return m_CONTAINED_I_PDU_PROPS; }
      set { m_CONTAINED_I_PDU_PROPS = value; } }
    public STRING CDD_TYPE {
      get { return m_CDD_TYPE; }
      set { m_CDD_TYPE = value; } }

    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType) {
      Checks.Guard.Check();
      this.WriteElement( sbXml, sTag, sType);
      sbXml. Append( '\r', '\n');
    }// void ToXml( XmlStreamWriter sbXml, string sTag, string sType)

    // type specific write method without prolog/epilog
    internal void WriteElement( XmlStreamWriter sbXml, string sTag, string sType ) {
      // calculate the buffer size needed at once
      int lLength = 5 + sTag. Length +
                5 + (( m_S == null) ? 0 : m_S. Length* 8) +
                5 + (( m_T == null) ? 0 : m_T. Length* 8) +
                8 + (( m_UUID == null) ? 0 : m_UUID. Length* 8) +
                18 + 12;
      // check buffer capacity
      sbXml. EnsureCapacity(( uint)lLength);
      // write start element
      sbXml. Append( '<');
      sbXml. Append( sTag);
      // check for type mismatch
      if ( sType != "USER-DEFINED-I-PDU") {
        sbXml. Append( " xsi:type=\"USER-DEFINED-I-PDU\"");
      }// if ( sType != "USER-DEFINED-I-PDU")
      // write attributes
      if ( m_S != null) {
        // write fixed attribute S
        sbXml. Append( " S=\"");
        // write value
        sbXml. AppendEscaped( m_S);
        // write character
        sbXml. Append( '"');
      }// if ( m_S != null)
      if ( m_T != null) {
        // write fixed attribute T
        sbXml. Append( " T=\"");
        // write value
        sbXml. AppendEscaped( m_T);
        // write character
        sbXml. Append( '"');
      }// if ( m_T != null)
      if ( m_UUID != null) {
        // write fixed attribute UUID
        sbXml. Append( " UUID=\"");
        // write value
        sbXml. AppendEscaped( m_UUID);
        // write character
        sbXml. Append( '"');
      }// if ( m_UUID != null)
      // close start element
      sbXml. Append( '>', '\r', '\n');
      // write sub elements
      if ( m_SHORT_NAME != null) {
        m_SHORT_NAME. ToXml( sbXml, "SHORT-NAME", "IDENTIFIER");
      }// if (m_SHORT_NAME != null)
      if ( m_SHORT_NAME_FRAGMENTS != null) {
        m_SHORT_NAME_FRAGMENTS. ToXml( sbXml, "SHORT-NAME-FRAGMENTS");
      }// if (m_SHORT_NAME_FRAGMENTS != null)
      if ( m_LONG_NAME != null) {
        m_LONG_NAME. ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME");
      }// if (m_LONG_NAME != null)
      if ( m_DESC != null) {
        m_DESC. ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH");
      }// if (m_DESC != null)
      if ( m_CATEGORY != null) {
        m_CATEGORY. ToXml( sbXml, "CATEGORY", "CATEGORY-STRING");
      }// if (m_CATEGORY != null)
      if ( m_ADMIN_DATA != null) {
        m_ADMIN_DATA. ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA");
      }// if (m_ADMIN_DATA != null)
      if ( m_INTRODUCTION != null) {
        m_INTRODUCTION. ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK");
      }// if (m_INTRODUCTION != null)
      if ( m_ANNOTATIONS != null) {
        m_ANNOTATIONS. ToXml( sbXml, "ANNOTATIONS");
      }// if (m_ANNOTATIONS != null)
      if ( m_VARIATION_POINT != null) {
        m_VARIATION_POINT. ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT");
      }// if (m_VARIATION_POINT != null)
      if ( m_HAS_DYNAMIC_LENGTH != null) {
        m_HAS_DYNAMIC_LENGTH. ToXml( sbXml, "HAS-DYNAMIC-LENGTH", "BOOLEAN");
      }// if (m_HAS_DYNAMIC_LENGTH != null)
      if ( m_LENGTH != null) {
        m_LENGTH. ToXml( sbXml, "LENGTH", "INTEGER");
      }// if (m_LENGTH != null)
      if ( m_META_DATA_LENGTH != null) {
        m_META_DATA_LENGTH. ToXml( sbXml, "META-DATA-LENGTH", "POSITIVE-INTEGER");
      }// if (m_META_DATA_LENGTH != null)
      if ( m_CONTAINED_I_PDU_PROPS != null) {
        m_CONTAINED_I_PDU_PROPS. ToXml( sbXml, "CONTAINED-I-PDU-PROPS", "CONTAINED-I-PDU-PROPS");
      }// if (m_CONTAINED_I_PDU_PROPS != null)
      if ( m_CDD_TYPE != null) {
        m_CDD_TYPE. ToXml( sbXml, "CDD-TYPE", "STRING");
      }// if (m_CDD_TYPE != null)
      sbXml. WriteEndTag( sTag);
    }// void WriteElement( XmlStreamWriter sbXml, string sTag, string sType )

    public static new USER_DEFINED_I_PDU FromXml( string sXml) {
      Checks.Guard.Check();
      // create XmlScan for input string
      using( XmlScan s = new XmlScan( sXml, "USER-DEFINED-I-PDU", false)) {
        bool bScanEndTag;
        // scan element
        return Scan( s, out bScanEndTag);
      }
    }

    internal static unsafe USER_DEFINED_I_PDU Scan( XmlScan s, out bool bScanEndTag) {
      USER_DEFINED_I_PDU oElement = new USER_DEFINED_I_PDU();
      bool bFoundS = false;
      bool bFoundT = false;
      bool bFoundUUID = false;
      for ( ; ; ) {
        s. SkipWhitespace();
        s. EnsureCapacity( 5);
        s. CurrentAttribute = "S";
        if ( *(uint*)(s. Buffer + ( s. Position*2)) == 3997779) {
          s. Position += (uint)2;
          if ( bFoundS) {
            // attribute already specified
            throw new XmlScanException( Error.XmlAttrDup, "S", s. Location);
          }// if ( bFoundS)
          oElement. m_S = s. ReadAttributeValue(); 
          bFoundS = true;
        } else {
          s. CurrentAttribute = "T";
          if ( *(uint*)(s. Buffer + ( s. Position*2)) == 3997780) {
            s. Position += (uint)2;
            if ( bFoundT) {
              // attribute already specified
              throw new XmlScanException( Error.XmlAttrDup, "T", s. Location);
            }// if ( bFoundT)
            oElement. m_T = s. ReadAttributeValue(); 
            bFoundT = true;
          } else {
            s. CurrentAttribute = "UUID";
            if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 85 && ((*(long*)(s. Buffer + ( s. Position*2)) ^ 19140611954507861) | (0x003DL ^ *(ushort*)(s. Buffer + ((s. Position+(uint)4)*2)))) == 0) {
              s. Position += (uint)5;
              if ( bFoundUUID) {
                // attribute already specified
                throw new XmlScanException( Error.XmlAttrDup, "UUID", s. Location);
              }// if ( bFoundUUID)
              oElement. m_UUID = s. ReadAttributeValue(); 
              bFoundUUID = true;
            } else if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 62 || *(ushort*)(s. Buffer + ( s. Position*2)) == 47 && *(ushort*)(s. Buffer + ((s. Position+(uint)1)*2)) == 62) 
              break; 
            else
              s. HandleUnknownAttribute(); // simple xml error
          }
        }
      }// for ( ; ; )
      s. CurrentAttribute = null;
      // end of scan
      bScanEndTag = true;
      if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 62) {
        // start tag closed, content follows
        s. Position++;
      } else 
        bScanEndTag = s. CloseStartTag();
      if ( bScanEndTag) {
        // not empty element
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "SHORT-NAME";
        // ensure buffered characters
        s. EnsureCapacity( 12);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 83 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 23081287397408851) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 18296208496590932) | (0x0045004Du ^ *(uint*)(s. Buffer + ((s. Position +(uint)9)*2)))) == 0 && s. IsNameEnd( 11)) {
          // call protected scan method for element
          s. Position += (uint)11;
          oElement. m_SHORT_NAME = IDENTIFIER.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 13);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 23081287397408851) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 18296208496590932) | (0x0045004Du ^ *(uint*)(s. Buffer + ((s. Position +(uint)10)*2)))) != 0) {
              s. ThrowElementForm( "SHORT-NAME");
            }// if ( end tag differs)
            s. Position += (uint)12;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        } else { 
          // this element is not optional
          throw new XmlScanException( Error.XmlElementMiss, "SHORT-NAME", s. Location);
        }// if (!bfound)
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "SHORT-NAME-FRAGMENTS";
        // ensure buffered characters
        s. EnsureCapacity( 22);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 83 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 23081287397408851) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 18296208496590932) | (*(long*)(s. Buffer + ((s. Position +(uint)9)*2)) ^ 19703441647796301) | (*(long*)(s. Buffer + ((s. Position +(uint)13)*2)) ^ 21673878153658450) | (*(long*)(s. Buffer + ((s. Position +(uint)17)*2)) ^ 23362783849349189)) == 0 && s. IsNameEnd( 21)) {
          // call protected scan method for element
          s. Position += (uint)21;
          oElement. m_SHORT_NAME_FRAGMENTS = USER_DEFINED_I_PDUSHORT_NAME_FRAGMENTS.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 23);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 23081287397408851) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 18296208496590932) | (*(long*)(s. Buffer + ((s. Position +(uint)10)*2)) ^ 19703441647796301) | (*(long*)(s. Buffer + ((s. Position +(uint)14)*2)) ^ 21673878153658450) | (*(long*)(s. Buffer + ((s. Position +(uint)18)*2)) ^ 23362783849349189)) != 0) {
              s. ThrowElementForm( "SHORT-NAME-FRAGMENTS");
            }// if ( end tag differs)
            s. Position += (uint)22;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "LONG-NAME";
        // ensure buffered characters
        s. EnsureCapacity( 11);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 76 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 19985058359083084) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 21673852384706605) | (0x0045u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)9)*2)))) == 0 && s. IsNameEnd( 10)) {
          // call protected scan method for element
          s. Position += (uint)10;
          oElement. m_LONG_NAME = MULTILANGUAGE_LONG_NAME.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 12);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 19985058359083084) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 21673852384706605) | (0x0045u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)10)*2)))) != 0) {
              s. ThrowElementForm( "LONG-NAME");
            }// if ( end tag differs)
            s. Position += (uint)11;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "DESC";
        // ensure buffered characters
        s. EnsureCapacity( 6);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 68 && (*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 18859179926421572) == 0 && s. IsNameEnd( 5)) {
          // call protected scan method for element
          s. Position += (uint)5;
          oElement. m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 7);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 18859179926421572)) != 0) {
              s. ThrowElementForm( "DESC");
            }// if ( end tag differs)
            s. Position += (uint)6;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "CATEGORY";
        // ensure buffered characters
        s. EnsureCapacity( 10);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 67 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 19422134174548035) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 25051625119744071)) == 0 && s. IsNameEnd( 9)) {
          // call protected scan method for element
          s. Position += (uint)9;
          oElement. m_CATEGORY = CATEGORY_STRING.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 11);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 19422134174548035) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 25051625119744071)) != 0) {
              s. ThrowElementForm( "CATEGORY");
            }// if ( end tag differs)
            s. Position += (uint)10;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "ADMIN-DATA";
        // ensure buffered characters
        s. EnsureCapacity( 12);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 65 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 20548004016816193) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 18296165546917966) | (0x00410054u ^ *(uint*)(s. Buffer + ((s. Position +(uint)9)*2)))) == 0 && s. IsNameEnd( 11)) {
          // call protected scan method for element
          s. Position += (uint)11;
          oElement. m_ADMIN_DATA = ADMIN_DATA.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 13);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 20548004016816193) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 18296165546917966) | (0x00410054u ^ *(uint*)(s. Buffer + ((s. Position +(uint)10)*2)))) != 0) {
              s. ThrowElementForm( "ADMIN-DATA");
            }// if ( end tag differs)
            s. Position += (uint)12;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "INTRODUCTION";
        // ensure buffered characters
        s. EnsureCapacity( 14);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 73 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 23081308872638537) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 18859188516290639) | (*(long*)(s. Buffer + ((s. Position +(uint)9)*2)) ^ 21955387490631764)) == 0 && s. IsNameEnd( 13)) {
          // call protected scan method for element
          s. Position += (uint)13;
          oElement. m_INTRODUCTION = DOCUMENTATION_BLOCK.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 15);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 23081308872638537) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 18859188516290639) | (*(long*)(s. Buffer + ((s. Position +(uint)10)*2)) ^ 21955387490631764)) != 0) {
              s. ThrowElementForm( "INTRODUCTION");
            }// if ( end tag differs)
            s. Position += (uint)14;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "ANNOTATIONS";
        // ensure buffered characters
        s. EnsureCapacity( 13);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 65 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 22236858172702785) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 20548034081390676) | (0x004E004Fu ^ *(uint*)(s. Buffer + ((s. Position +(uint)9)*2))) | (0x53u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)11)*2)))) == 0 && s. IsNameEnd( 12)) {
          // call protected scan method for element
          s. Position += (uint)12;
          oElement. m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 14);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 22236858172702785) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 20548034081390676) | (0x004E004Fu ^ *(uint*)(s. Buffer + ((s. Position +(uint)10)*2))) | (0x53u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)12)*2)))) != 0) {
              s. ThrowElementForm( "ANNOTATIONS");
            }// if ( end tag differs)
            s. Position += (uint)13;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "VARIATION-POINT";
        // ensure buffered characters
        s. EnsureCapacity( 17);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 86 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 20548025491456086) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 22236836698259521) | (*(long*)(s. Buffer + ((s. Position +(uint)9)*2)) ^ 22236866760474702) | (0x004E0049u ^ *(uint*)(s. Buffer + ((s. Position +(uint)13)*2))) | (0x54u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)15)*2)))) == 0 && s. IsNameEnd( 16)) {
          // call protected scan method for element
          s. Position += (uint)16;
          oElement. m_VARIATION_POINT = VARIATION_POINT.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 18);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 20548025491456086) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 22236836698259521) | (*(long*)(s. Buffer + ((s. Position +(uint)10)*2)) ^ 22236866760474702) | (0x004E0049u ^ *(uint*)(s. Buffer + ((s. Position +(uint)14)*2))) | (0x54u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)16)*2)))) != 0) {
              s. ThrowElementForm( "VARIATION-POINT");
            }// if ( end tag differs)
            s. Position += (uint)17;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "HAS-DYNAMIC-LENGTH";
        // ensure buffered characters
        s. EnsureCapacity( 20);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 72 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 12666730438525000) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 18296208499474500) | (*(long*)(s. Buffer + ((s. Position +(uint)9)*2)) ^ 12666661719572557) | (*(long*)(s. Buffer + ((s. Position +(uint)13)*2)) ^ 19985058358427724) | (0x00480054u ^ *(uint*)(s. Buffer + ((s. Position +(uint)17)*2)))) == 0 && s. IsNameEnd( 19)) {
          // call protected scan method for element
          s. Position += (uint)19;
          oElement. m_HAS_DYNAMIC_LENGTH = BOOLEAN.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 21);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 12666730438525000) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 18296208499474500) | (*(long*)(s. Buffer + ((s. Position +(uint)10)*2)) ^ 12666661719572557) | (*(long*)(s. Buffer + ((s. Position +(uint)14)*2)) ^ 19985058358427724) | (0x00480054u ^ *(uint*)(s. Buffer + ((s. Position +(uint)18)*2)))) != 0) {
              s. ThrowElementForm( "HAS-DYNAMIC-LENGTH");
            }// if ( end tag differs)
            s. Position += (uint)20;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "LENGTH";
        // ensure buffered characters
        s. EnsureCapacity( 8);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 76 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 19985058358427724) | (0x00480054u ^ *(uint*)(s. Buffer + ((s. Position +(uint)5)*2)))) == 0 && s. IsNameEnd( 7)) {
          // call protected scan method for element
          s. Position += (uint)7;
          oElement. m_LENGTH = INTEGER.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 9);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 19985058358427724) | (0x00480054u ^ *(uint*)(s. Buffer + ((s. Position +(uint)6)*2)))) != 0) {
              s. ThrowElementForm( "LENGTH");
            }// if ( end tag differs)
            s. Position += (uint)8;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "META-DATA-LENGTH";
        // ensure buffered characters
        s. EnsureCapacity( 18);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 77 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 18296234267967565) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 23644177221025837) | (*(long*)(s. Buffer + ((s. Position +(uint)9)*2)) ^ 19422099813498945) | (*(long*)(s. Buffer + ((s. Position +(uint)13)*2)) ^ 20266559105073230)) == 0 && s. IsNameEnd( 17)) {
          // call protected scan method for element
          s. Position += (uint)17;
          oElement. m_META_DATA_LENGTH = POSITIVE_INTEGER.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 19);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 18296234267967565) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 23644177221025837) | (*(long*)(s. Buffer + ((s. Position +(uint)10)*2)) ^ 19422099813498945) | (*(long*)(s. Buffer + ((s. Position +(uint)14)*2)) ^ 20266559105073230)) != 0) {
              s. ThrowElementForm( "META-DATA-LENGTH");
            }// if ( end tag differs)
            s. Position += (uint)18;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "CONTAINED-I-PDU-PROPS";
        // ensure buffered characters
        s. EnsureCapacity( 23);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 67 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 23644233056321603) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 19422108405268545) | (*(long*)(s. Buffer + ((s. Position +(uint)9)*2)) ^ 12666687487541316) | (*(long*)(s. Buffer + ((s. Position +(uint)13)*2)) ^ 12666739028656208) | (*(long*)(s. Buffer + ((s. Position +(uint)17)*2)) ^ 22518337444642896) | (0x53u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)21)*2)))) == 0 && s. IsNameEnd( 22)) {
          // call protected scan method for element
          s. Position += (uint)22;
          oElement. m_CONTAINED_I_PDU_PROPS = CONTAINED_I_PDU_PROPS.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 24);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 23644233056321603) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 19422108405268545) | (*(long*)(s. Buffer + ((s. Position +(uint)10)*2)) ^ 12666687487541316) | (*(long*)(s. Buffer + ((s. Position +(uint)14)*2)) ^ 12666739028656208) | (*(long*)(s. Buffer + ((s. Position +(uint)18)*2)) ^ 22518337444642896) | (0x53u ^ *(ushort*)(s. Buffer + ((s. Position +(uint)22)*2)))) != 0) {
              s. ThrowElementForm( "CONTAINED-I-PDU-PROPS");
            }// if ( end tag differs)
            s. Position += (uint)23;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
        s. Depth++;
        s. ElementPath[s. Depth] = "CDD-TYPE";
        // ensure buffered characters
        s. EnsureCapacity( 10);
        // check start tag
        if ( *(ushort*)(s. Buffer + ( s. Position*2)) == 60 && *(ushort*)(s. Buffer + ((s. Position +(uint)1)*2)) == 67 && ((*(long*)(s. Buffer + ((s. Position +(uint)1)*2)) ^ 12666666014212163) | (*(long*)(s. Buffer + ((s. Position +(uint)5)*2)) ^ 19422116996251732)) == 0 && s. IsNameEnd( 9)) {
          // call protected scan method for element
          s. Position += (uint)9;
          oElement. m_CDD_TYPE = STRING.Scan( s, out bool bEndTag); 
          if ( bEndTag) {
            // check end tag
            s. EnsureCapacity( 11);
            if (((0x002F003Cu ^ *(uint*)(s. Buffer + (s. Position*2))) | ((*(long*)(s. Buffer + ((s. Position +(uint)2)*2))) ^ 12666666014212163) | (*(long*)(s. Buffer + ((s. Position +(uint)6)*2)) ^ 19422116996251732)) != 0) {
              s. ThrowElementForm( "CDD-TYPE");
            }// if ( end tag differs)
            s. Position += (uint)10;
            // optional end element
            if ( *(ushort*)(s. Buffer + (s. Position*2)) == 62) // ">"
              s. Position++; 
            else
              s. SkipToTagEnd();
          }// if (bfound)
        }// if
        s. Depth--;
        // scan for immediate premitive PROPERTYs
        s. SkipWhitespace();
      } else {
        // empty element
        s. SkipWhitespace();
      }
      return oElement;
    }
  }// class USER_DEFINED_I_PDU
}// namespace ValreRex.ASLL
