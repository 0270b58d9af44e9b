/*
 * Two reference classes each hold a DEST enum, a text Value and the optional string attributes S,
 * T, BASE, BLUEPRINT-VALUE and INDEX, and convert them to and from XML. Writing goes from ToXml to
 * ToXml_, which reserves writer capacity and emits the start tag with only the non-null
 * attributes, then the escaped text and the closing tag. Reading goes from FromXml to mtv or mtw,
 * which walk the start tag one attribute at a time with raw pointer compares, require DEST, and
 * then collect the element text. The two classes differ only in the DEST enum type, its name
 * table, the root tag name and the xsi:type name.
 */
using XmlCursor = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF;
using System;
using System.Linq;
using System.Xml.Serialization;
using ValreRex.Xml.Helper;

using System.Xml.Schema;


namespace ValreRex.ASLL
{
  public partial class TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF
  :ARRefBase
  {
#pragma warning disable 1591



    /// <summary>
    /// DEST is stored as the enum; 0 counts as unset and is written as an empty DEST attribute, and
    /// any other value indexes the XmlConvert name table directly.
    /// </summary>
    protected SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM m_DEST;
    public SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

    /// <summary>
    /// Element text; when null nothing is written between the tags, and on reading it is set only
    /// when the element has a content part to scan.
    /// </summary>
    protected string m_Value;
    public string Value { get { return m_Value; } set { m_Value = value; } }

    


    /// <summary>
    /// Writes the element followed by CRLF; ToXml_ writes the same element without the line break.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXml_(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // The capacity estimate is a fixed overhead per attribute plus eight units per char of each
      // non-null attribute. Example: a 10-char tag with all attributes null gives
      // 5+10+8+24+5+5+8+19+9+51+12 = 156, and a 4-char S adds 32 for 188.
      int iMinSize = (5 + (sTag.Length) + 8 + 24 +
        +5 + (m_S == null ? 0 : m_S.Length << 3) +
        +5 + (m_T == null ? 0 : m_T.Length << 3) +
        +8 + (m_BASE == null ? 0 : m_BASE.Length << 3) +
        +19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) +
        +9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) +
        +51 + 12);
      sbXml.AssureCapacity((uint)iMinSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute is added only when the caller's type name differs from this class's
      // own name, as when the element is written under another declared type.
      if (sType != "TD-EVENT-FRAME-ETHERNETSOCKET-CONNECTION-BUNDLE-REF")
        sbXml.Append(" xsi:type=\"TD-EVENT-FRAME-ETHERNETSOCKET-CONNECTION-BUNDLE-REF\"");
      sbXml.Append(" DEST=\"");
      // With m_DEST 0 the output is DEST=""; a value of 3 writes entry 3 of the name table, since
      // the enum value is the index.
      if (m_DEST != 0) // Enums have 1-based indicies
        sbXml.AddString(XmlConvert.s_SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM_[(int)m_DEST]);
      sbXml.Append('\"');
      // Optional attributes are written only when non-null, always in this fixed order and
      // escaped; an empty string still produces S="".
      if (m_S!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" S=\"");
        sbXml.AddEscapedString(m_S);
        sbXml.Append('\"');
      }
      if (m_T!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" T=\"");
        sbXml.AddEscapedString(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" BASE=\"");
        sbXml.AddEscapedString(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AddEscapedString(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AddEscapedString(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      // A null Value still yields separate start and closing tags, never a self-closing "/>".
      if (m_Value!=null) // string - str ---------------------------------------------
        sbXml.AddEscapedString(m_Value);
      sbXml.AppendClosingTag(sTag);
    }
    
    /// <summary>
    /// Parses a whole XML string rooted at SOCKET-CONNECTION-BUNDLE-REF; the cursor is disposed on
    /// return and the end-tag flag from mtv is discarded.
    /// </summary>
    public static TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF FromXml(string sXml)
    {
      using (XmlCursor xc = new XmlCursor(sXml, "SOCKET-CONNECTION-BUNDLE-REF", false))
      { bool bScanEndTag; return mtv(xc, out bScanEndTag); }
    }

    /// <summary>
    /// Expects the cursor in a start tag before its first attribute, fills the attributes, then the
    /// text. bScanEndTag is true when a plain '&gt;' was found or when
    /// CompleteAfterMandatoryAttributes reports content to scan.
    /// </summary>
    internal static unsafe TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF mtv(XmlCursor xc, out bool bScanEndTag)
    {
      TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF  fn_return_value = new TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF ();

      
      // One flag per attribute, so a repeated attribute throws instead of overwriting the earlier
      // value.
      bool bDEST_found = false, bS_found = false, bT_found = false, bBASE_found = false, bBLUEPRINT_VALUE_found = false, bINDEX_found = false;


      // Each pass skips whitespace, then tries DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that
      // order, then stops at '>' or '/>', or else skips an unknown attribute. The loop ends only
      // by break or exception.
      for (; ; )
      {
        xc.AssureSpaceChar();
        // The longest compare below reads 16 chars from _iChar (BLUEPRINT-VALUE=), and this
        // request comes before any pointer read.
        xc.AssureCapacity(16);
        // m_sCurrent holds the name of the attribute being tried and is reset to null once the
        // loop ends.
        xc.m_sCurrent="DEST";
        // Checking the second char through the string first rejects most names cheaply. The main
        // test reads four chars as one long, subtracts the expected pattern, ORs in the fifth char
        // minus '=', and matches only when everything is zero. The (long)(uint) cast keeps a
        // negative char difference nonzero.
        if ( xc._sXml[(int)(xc._iChar + 1)] == 'E'
          && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
          - 0x0054005300450044L)
          | (long)(uint)(*(((char*)xc._pCh) + (int)(xc._iChar + 4)) - '=') )
          == 0) // DEST=
        {
              // The cursor moves past the five chars of "DEST=" before the duplicate check, so the
              // value scan starts at the opening quote.
              xc._iChar +=5;
            if (bDEST_found) 
              throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "DEST", xc._sXml);
            // ScanAttributeEnum maps the quoted text through the same name table that ToXml_
            // indexes, so a written DEST value reads back as the same enum.
            fn_return_value.m_DEST = (SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM)xc.ScanAttributeEnum(XmlConvert.s_SOCKET_CONNECTION_BUNDLE__SUBTYPES_ENUM_);
            bDEST_found = true;
          
        }
        else
        {
          xc.m_sCurrent="S";
          // Reads "S=" as one uint; '=' must follow directly, so a longer name starting with S
          // falls through to later tests or to SkipAttribute.
          if ( *(uint*)(((char*)xc._pCh) + (int)(xc._iChar)) == 0x003D0053u ) // S=
          {
                xc._iChar +=2;
              if (bS_found) 
                throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "S", xc._sXml);
              fn_return_value.m_S=xc.ScanAttributeString1();
              bS_found = true;
            
          }
          else
          {
            xc.m_sCurrent="T";
            if ( *(uint*)(((char*)xc._pCh) + (int)(xc._iChar)) == 0x003D0054u ) // T=
            {
                  xc._iChar +=2;
                if (bT_found) 
                  throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "T", xc._sXml);
                fn_return_value.m_T=xc.ScanAttributeString1();
                bT_found = true;
              
            }
            else
            {
              xc.m_sCurrent="BASE";
              // Same technique as DEST: a second-char pre-check, then four chars as a long plus
              // '='.
              if ( xc._sXml[(int)(xc._iChar + 1)] == 'A'
                && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
                - 0x0045005300410042L)
                | (long)(uint)(*(((char*)xc._pCh) + (int)(xc._iChar + 4)) - '=') )
                == 0) // BASE=
              {
                    xc._iChar +=5;
                  if (bBASE_found) 
                    throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "BASE", xc._sXml);
                  fn_return_value.m_BASE=xc.ScanAttributeString1();
                  bBASE_found = true;
                
              }
              else
              {
                xc.m_sCurrent="BLUEPRINT-VALUE";
                // Sixteen chars are compared as four longs at offsets 0, 4, 8 and 12, and all four
                // differences must be zero.
                if ( xc._sXml[(int)(xc._iChar + 1)] == 'L'
                  && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
                  - 0x00450055004C0042L)
                  | ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar + 4)))
                  - 0x004E004900520050L)
                  | ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar + 8)))
                  - 0x00410056002D0054L)
                  | ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar + 12)))
                  - 0x003D00450055004CL) )
                  == 0) // BLUEPRINT-VALUE=
                {
                      xc._iChar +=16;
                    if (bBLUEPRINT_VALUE_found) 
                      throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "BLUEPRINT-VALUE", xc._sXml);
                    fn_return_value.m_BLUEPRINT_VALUE=xc.ScanAttributeString1();
                    bBLUEPRINT_VALUE_found = true;
                  
                }
                else
                {
                  xc.m_sCurrent="INDEX";
                  // Four chars are read as a long, then the next two, the fifth letter and '=', as
                  // one uint.
                  if ( xc._sXml[(int)(xc._iChar + 1)] == 'N'
                    && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
                    - 0x00450044004E0049L)
                    | (long)(uint)((*(uint*)(((char*)xc._pCh) + (int)(xc._iChar + 4)))
                    - 0x003D0058u) )
                    == 0) // INDEX=
                  {
                        xc._iChar +=6;
                      if (bINDEX_found) 
                        throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "INDEX", xc._sXml);
                      fn_return_value.m_INDEX=xc.ScanAttributeString1();
                      bINDEX_found = true;
                    
                  }
                  else if (   *(((char*)xc._pCh) + (int)(xc._iChar)) == '>' // ">"
                    || (*(((char*)xc._pCh) + (int)(xc._iChar)) == '/' && *(((char*)xc._pCh) + (int)(xc._iChar + 1)) == '>') // "/>"
                    )
                    break;
                  else // Some Attribute is not regarded. It is not necessary that the user's XML is consciously about all attributes. 
                    xc.SkipAttribute();
                }
              }
            }
          }
        }
      } // for (; ; )
      xc.m_sCurrent = null;

      // DEST is the only required attribute; without it the scan throws with the type name, while
      // the other attributes may be absent and stay null.
      if (!bDEST_found) // Mandatory attribute 
        throw new XmlScanException(Error.eMissingMandatoryAttribute, "TD-EVENT-FRAME-ETHERNETSOCKET-CONNECTION-BUNDLE-REF", xc._sXml);
      bScanEndTag = true;
      // After the loop the cursor is at '>' or at "/>". A plain '>' is consumed and content
      // follows, and for "/>" CompleteAfterMandatoryAttributes decides whether any content
      // remains.
      if (*(((char*)xc._pCh) + (int)(xc._iChar)) == '>' ) // ">"
        xc._iChar++;
      else
        bScanEndTag = xc.CompleteAfterMandatoryAttributes();

      if (bScanEndTag)
      {
        // Some text may be scanned from inside the XML element.
        string sBeforeText;
        // Text up to any new child tag of the same name is scanned first, and ScanText then adds
        // the rest; m_Value is the two pieces joined.
        sBeforeText = xc.ScanTextUntilNewSubTagOfSelf();

        fn_return_value.m_Value = sBeforeText + xc.ScanText(); 
        xc.AssureSpaceChar(); 
      }
      else // For example /> was provided at the start tag and there is no closing tag. 
      {
        xc.AssureSpaceChar();
      }
      return fn_return_value;
    }


    
    /// <summary>
    /// Leaves every field at its default: DEST 0 and all strings null, so ToXml_ on a fresh
    /// instance writes only DEST="".
    /// </summary>
    public TD_EVENT_FRAME_ETHERNETSOCKET_CONNECTION_BUNDLE_REF()
    {
    }
  }

  public partial class TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF
  :ARRefBase
  {
#pragma warning disable 1591



    /// <summary>
    /// Same role as DEST in the first class, but typed STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM with
    /// its own name table in XmlConvert.
    /// </summary>
    protected STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM m_DEST;
    public STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM DEST { get { return m_DEST; } set { m_DEST = value; } }

    protected string m_Value;
    public string Value { get { return m_Value; } set { m_Value = value; } }

    


    /// <summary>
    /// Writes the element followed by CRLF, in the same way as the first class.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      ToXml_(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
    }

    internal void ToXml_(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Same estimate as the first class: a 10-char tag with a 4-char S and nothing else gives
      // 188.
      int iMinSize = (5 + (sTag.Length) + 8 + 24 +
        +5 + (m_S == null ? 0 : m_S.Length << 3) +
        +5 + (m_T == null ? 0 : m_T.Length << 3) +
        +8 + (m_BASE == null ? 0 : m_BASE.Length << 3) +
        +19 + (m_BLUEPRINT_VALUE == null ? 0 : m_BLUEPRINT_VALUE.Length << 3) +
        +9 + (m_INDEX == null ? 0 : m_INDEX.Length << 3) +
        +51 + 12);
      sbXml.AssureCapacity((uint)iMinSize);
      sbXml.Append('<');
      sbXml.Append(sTag);
      // The xsi:type attribute names this class and is written only when the caller's type name
      // differs.
      if (sType != "TD-EVENT-FRAME-ETHERNETSTATIC-SOCKET-CONNECTION-REF")
        sbXml.Append(" xsi:type=\"TD-EVENT-FRAME-ETHERNETSTATIC-SOCKET-CONNECTION-REF\"");
      sbXml.Append(" DEST=\"");
      // The enum value indexes the STATIC_SOCKET_CONNECTION name table directly; 0 leaves DEST
      // empty.
      if (m_DEST != 0) // Enums have 1-based indicies
        sbXml.AddString(XmlConvert.s_STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM_[(int)m_DEST]);
      sbXml.Append('\"');
      if (m_S!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" S=\"");
        sbXml.AddEscapedString(m_S);
        sbXml.Append('\"');
      }
      if (m_T!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" T=\"");
        sbXml.AddEscapedString(m_T);
        sbXml.Append('\"');
      }
      if (m_BASE!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" BASE=\"");
        sbXml.AddEscapedString(m_BASE);
        sbXml.Append('\"');
      }
      if (m_BLUEPRINT_VALUE!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AddEscapedString(m_BLUEPRINT_VALUE);
        sbXml.Append('\"');
      }
      if (m_INDEX!=null) // Attribute - str ***************************************************
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AddEscapedString(m_INDEX);
        sbXml.Append('\"');
      }
      sbXml.Append('>');
      if (m_Value!=null) // string - str ---------------------------------------------
        sbXml.AddEscapedString(m_Value);
      sbXml.AppendClosingTag(sTag);
    }
    
    /// <summary>
    /// The root tag is STATIC-SOCKET-CONNECTION-REF; the cursor is disposed after mtw returns and
    /// its end-tag flag is discarded.
    /// </summary>
    public static TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF FromXml(string sXml)
    {
      using (XmlCursor xc = new XmlCursor(sXml, "STATIC-SOCKET-CONNECTION-REF", false))
      { bool bScanEndTag; return mtw(xc, out bScanEndTag); }
    }

    /// <summary>
    /// mtw follows mtv step by step and differs only in the enum cast and name table for DEST and
    /// the type name in the missing-DEST error.
    /// </summary>
    internal static unsafe TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF mtw(XmlCursor xc, out bool bScanEndTag)
    {
      TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF  fn_return_value = new TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF ();

      
      bool bDEST_found = false, bS_found = false, bT_found = false, bBASE_found = false, bBLUEPRINT_VALUE_found = false, bINDEX_found = false;


      for (; ; )
      {
        xc.AssureSpaceChar();
        xc.AssureCapacity(16);
        xc.m_sCurrent="DEST";
        // Second-char pre-check, then four chars as one long plus the fifth char against '=',
        // matching only when all differences are zero.
        if ( xc._sXml[(int)(xc._iChar + 1)] == 'E'
          && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
          - 0x0054005300450044L)
          | (long)(uint)(*(((char*)xc._pCh) + (int)(xc._iChar + 4)) - '=') )
          == 0) // DEST=
        {
              xc._iChar +=5;
            if (bDEST_found) 
              throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "DEST", xc._sXml);
            fn_return_value.m_DEST = (STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM)xc.ScanAttributeEnum(XmlConvert.s_STATIC_SOCKET_CONNECTION__SUBTYPES_ENUM_);
            bDEST_found = true;
          
        }
        else
        {
          xc.m_sCurrent="S";
          if ( *(uint*)(((char*)xc._pCh) + (int)(xc._iChar)) == 0x003D0053u ) // S=
          {
                xc._iChar +=2;
              if (bS_found) 
                throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "S", xc._sXml);
              fn_return_value.m_S=xc.ScanAttributeString1();
              bS_found = true;
            
          }
          else
          {
            xc.m_sCurrent="T";
            if ( *(uint*)(((char*)xc._pCh) + (int)(xc._iChar)) == 0x003D0054u ) // T=
            {
                  xc._iChar +=2;
                if (bT_found) 
                  throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "T", xc._sXml);
                fn_return_value.m_T=xc.ScanAttributeString1();
                bT_found = true;
              
            }
            else
            {
              xc.m_sCurrent="BASE";
              if ( xc._sXml[(int)(xc._iChar + 1)] == 'A'
                && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
                - 0x0045005300410042L)
                | (long)(uint)(*(((char*)xc._pCh) + (int)(xc._iChar + 4)) - '=') )
                == 0) // BASE=
              {
                    xc._iChar +=5;
                  if (bBASE_found) 
                    throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "BASE", xc._sXml);
                  fn_return_value.m_BASE=xc.ScanAttributeString1();
                  bBASE_found = true;
                
              }
              else
              {
                xc.m_sCurrent="BLUEPRINT-VALUE";
                // Sixteen chars are checked as four longs, and the earlier request for 16 chars
                // covers this read.
                if ( xc._sXml[(int)(xc._iChar + 1)] == 'L'
                  && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
                  - 0x00450055004C0042L)
                  | ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar + 4)))
                  - 0x004E004900520050L)
                  | ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar + 8)))
                  - 0x00410056002D0054L)
                  | ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar + 12)))
                  - 0x003D00450055004CL) )
                  == 0) // BLUEPRINT-VALUE=
                {
                      xc._iChar +=16;
                    if (bBLUEPRINT_VALUE_found) 
                      throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "BLUEPRINT-VALUE", xc._sXml);
                    fn_return_value.m_BLUEPRINT_VALUE=xc.ScanAttributeString1();
                    bBLUEPRINT_VALUE_found = true;
                  
                }
                else
                {
                  xc.m_sCurrent="INDEX";
                  if ( xc._sXml[(int)(xc._iChar + 1)] == 'N'
                    && ( ((*(long*)(((char*)xc._pCh) + (int)(xc._iChar)))
                    - 0x00450044004E0049L)
                    | (long)(uint)((*(uint*)(((char*)xc._pCh) + (int)(xc._iChar + 4)))
                    - 0x003D0058u) )
                    == 0) // INDEX=
                  {
                        xc._iChar +=6;
                      if (bINDEX_found) 
                        throw new XmlScanException(Error.eDuplicatedMandatoryAttribute, "INDEX", xc._sXml);
                      fn_return_value.m_INDEX=xc.ScanAttributeString1();
                      bINDEX_found = true;
                    
                  }
                  else if (   *(((char*)xc._pCh) + (int)(xc._iChar)) == '>' // ">"
                    || (*(((char*)xc._pCh) + (int)(xc._iChar)) == '/' && *(((char*)xc._pCh) + (int)(xc._iChar + 1)) == '>') // "/>"
                    )
                    break;
                  else // Some Attribute is not regarded. It is not necessary that the user's XML is consciously about all attributes. 
                    xc.SkipAttribute();
                }
              }
            }
          }
        }
      } // for (; ; )
      xc.m_sCurrent = null;

      // Only DEST is required; the other attributes stay null when absent.
      if (!bDEST_found) // Mandatory attribute 
        throw new XmlScanException(Error.eMissingMandatoryAttribute, "TD-EVENT-FRAME-ETHERNETSTATIC-SOCKET-CONNECTION-REF", xc._sXml);
      bScanEndTag = true;
      // A plain '>' is consumed and content follows; otherwise CompleteAfterMandatoryAttributes
      // reports whether any content remains.
      if (*(((char*)xc._pCh) + (int)(xc._iChar)) == '>' ) // ">"
        xc._iChar++;
      else
        bScanEndTag = xc.CompleteAfterMandatoryAttributes();

      if (bScanEndTag)
      {
        // Some text may be scanned from inside the XML element.
        string sBeforeText;
        // The text before any new child tag of the same name is joined with the rest from ScanText
        // to form m_Value.
        sBeforeText = xc.ScanTextUntilNewSubTagOfSelf();

        fn_return_value.m_Value = sBeforeText + xc.ScanText(); 
        xc.AssureSpaceChar(); 
      }
      else // For example /> was provided at the start tag and there is no closing tag. 
      {
        xc.AssureSpaceChar();
      }
      return fn_return_value;
    }


    
    /// <summary>
    /// All fields stay at their defaults: DEST 0 and all strings null.
    /// </summary>
    public TD_EVENT_FRAME_ETHERNETSTATIC_SOCKET_CONNECTION_REF()
    {
    }
  }
}
