/*
 * Reads and writes one XML reference element: the required DEST enum attribute, the optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and the element's character data. ToXml calls
 * ToXmlBase and then appends CR LF. ToXmlBase reserves buffer space from an estimate, then writes
 * the start tag, the attributes, the escaped text and the end tag. FromXml wraps a string in a
 * scanner and passes it to SCANBASE. SCANBASE matches attribute names by reading packed characters
 * straight from the scanner's raw buffer, fills a new instance, requires DEST, and then reads any
 * text up to the end tag. Both ToXml and FromXml call AUTOSAR_12_DC_Model.RememberInstance first.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF;
using System;
using ValreRex.Xml.Helper;
namespace ValreRex
{
   namespace ASLL
   {
    public partial class SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF : ARRefBase
      {
        //!< Attribute DEST of Tag <DEST>
        protected COMPU_METHOD__SUBTYPES_ENUM m_DEST;

      //! Character data
      protected string m_Value;
      
        /// <summary>
        /// Plain get/set over m_DEST with no range check; ToXmlBase writes a name only for values
        /// below 1.
        /// </summary>
        public COMPU_METHOD__SUBTYPES_ENUM DEST
        {
          get
            {
              return m_DEST;
            }
          set
            {
              m_DEST = value;
            }
        }


        /// <summary>
        /// Character data between the tags; while it is null, ToXmlBase writes no text, and
        /// SCANBASE sets it only on the branch that reads content.
        /// </summary>
        public string Value
        {
          get
            {
              return m_Value;
            }
          set
            {
              m_Value = value;
            }
        }


        /// <summary>
        /// Writes the whole element through ToXmlBase, then ends it with CR LF after the end tag.
        /// </summary>
        public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
          { ASLL.AUTOSAR_12_DC_Model.RememberInstance();
           ToXmlBase( sbXml, sTag, sType );
           sbXml.CheckedAppend('\r', '\n');
        }

        /// <summary>
        /// Writes the element without the trailing line break; sTag is the element name used for
        /// both tags, and sType is the type name the caller expects, which decides whether xsi:type
        /// is added.
        /// </summary>
        internal void ToXmlBase(XmlStreamWriter sbXml, string sTag, string sType)
        {
            int capacity = 0;
            // The estimate adds fixed widths per attribute plus 8 per character of each present
            // string; unchecked makes a huge sum wrap instead of throwing. Example: sTag
            // "COMPU-METHOD-REF" (16 chars) with every optional string null gives
            // 5+16+8+12+5+5+8+19+9+45+12 = 144; an S of 3 characters adds 24, for 168.
            unchecked
            {
                capacity =
                  + 5 + sTag.Length
                  + 8
                  + 12//length of    <DEST>
                  + 5  // length of    <S>
                  + (null != m_S ? m_S.Length * 8 : 0)//length of string content
                  + 5  // length of    <T>
                  + (null != m_T ? m_T.Length * 8 : 0)//length of string content
                  + 8  // length of    <BASE>
                  + (null != m_BASE ? m_BASE.Length * 8 : 0)//length of string content
                  + 19  // length of    <BLUEPRINT_VALUE>
                  + (null != m_BLUEPRINT_VALUE ? m_BLUEPRINT_VALUE.Length * 8 : 0)//length of string content
                  + 9  // length of    <INDEX>
                  + (null != m_INDEX ? m_INDEX.Length * 8 : 0)//length of string content
                  + 45//length of    </SW-DATA-DEF-PROPS-CONDITIONALCOMPU-METHOD-REF>
                  + 12//length of tag
                  ;
            }

            // Reserves the estimate once, before any append; the int is passed as uint.
            sbXml.EnsureCapacity((uint)capacity);
            sbXml.CheckedAppend('<');
            //********** Start Tag ***
            sbXml.CheckedAppend(sTag);
            // When the caller expects a different type name, the concrete type is stated with
            // xsi:type; when the names match, nothing is added.
            if(sType != "SW-DATA-DEF-PROPS-CONDITIONALCOMPU-METHOD-REF")
            {
                sbXml.CheckedAppend(" xsi:type=\"SW-DATA-DEF-PROPS-CONDITIONALCOMPU-METHOD-REF\"");
            };
            // DEST is written on every call, even when its value produces no text between the
            // quotes.
            sbXml.CheckedAppend(" DEST=\"");//space for 1. ATTRIBUTE	
            //DEST
            //character data of ENUM
            if((int)m_DEST < 1)
            {
                // Only a value below 1 looks up its name in EnumStrings; any other value leaves
                // DEST="" in the output.
                sbXml.AppendString(EnumStrings.COMPU_METHOD__SUBTYPES [(int)m_DEST]);
            };
            sbXml.CheckedAppend('"');

            // Each optional attribute is written only when its string is non-null, and its value
            // goes through AppendEscaped; an empty string still produces the attribute with empty
            // quotes.
            if(null != m_S)
              {
                //Space for    <S> Attribute.
                sbXml.CheckedAppend(" S=\"");
                  sbXml.AppendEscaped(m_S);
                  sbXml.CheckedAppend('"');

            }
            if(null != m_T)
              {
                //Space for    <T> Attribute.
                sbXml.CheckedAppend(" T=\"");
                  sbXml.AppendEscaped(m_T);
                  sbXml.CheckedAppend('"');

            }
            if(null != m_BASE)
              {
                //Space for    <BASE> Attribute.
                sbXml.CheckedAppend(" BASE=\"");
                  sbXml.AppendEscaped(m_BASE);
                  sbXml.CheckedAppend('"');

            }
            if(null != m_BLUEPRINT_VALUE)
              {
                //Space for    <BLUEPRINT_VALUE> Attribute.
                sbXml.CheckedAppend(" BLUEPRINT-VALUE=\"");
                  sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
                  sbXml.CheckedAppend('"');

            }
            if(null != m_INDEX)
              {
                //Space for    <INDEX> Attribute.
                sbXml.CheckedAppend(" INDEX=\"");
                  sbXml.AppendEscaped(m_INDEX);
                  sbXml.CheckedAppend('"');

            }
            // The start tag is always closed with '>' and followed by a separate end tag, so the
            // element is never written in self-closing form, even without text.
            sbXml.CheckedAppend('>');
            if(null != m_Value)
              {
                //Write Character Data.
                sbXml.AppendEscaped(m_Value);
                
            }
            // The end tag reuses the same sTag that opened the element.
            sbXml.CheckedAppendEndTag(sTag);//space for </TAG>+10
          }





        //! Parse a XML file or string to create an object.
        public static SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF FromXml(string sXml)
        { ASLL.AUTOSAR_12_DC_Model.RememberInstance();
         // The scanner covers the whole string, uses the expected element name, and is disposed
         // when the using block ends; the end-tag flag that SCANBASE returns is ignored here.
         using ( XmlScanner scanner = new XmlScanner(sXml, "COMPU-METHOD-REF",false))
          {
           bool bScanEndTag;
           return SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF.SCANBASE(scanner, out bScanEndTag);
         }

        }//from xml



        /// <summary>
        /// Parses the attribute list and content of one element from the scanner's current position
        /// into a new object. Each pass skips whitespace and tries the known names in a fixed
        /// order: DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX. '&gt;' or '/&gt;' ends the list, and
        /// anything else goes to EatUnknownTag. The out flag tells the caller whether the content
        /// branch ran.
        /// </summary>
        internal static unsafe SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF SCANBASE(XmlScanner scanner, out bool bScanEndTag)
        {

          SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF theObject = new SW_DATA_DEF_PROPS_CONDITIONALCOMPU_METHOD_REF();
          bool bDEST = false;              //has attribute DEST been found?
          bool bS = false;              //has attribute S been found?
          bool bT = false;              //has attribute T been found?
          bool bBASE = false;              //has attribute BASE been found?
          bool bBLUEPRINT_VALUE = false;              //has attribute BLUEPRINT-VALUE been found?
          bool bINDEX = false;              //has attribute INDEX been found?

          for (; ;)
          {
            scanner.ScanSpace();
            // Requests 16 characters of room, which matches the longest probe below, the 16
            // characters of "BLUEPRINT-VALUE=".
            scanner.EnsureCapacity(16);
            // m_sCurrentTag names the attribute being tried before each probe and is set back to
            // null after the loop.
            scanner.m_sCurrentTag = "DEST";
            // The raw buffer holds 16-bit characters, so one UInt64 read covers four of them, with
            // the first character in the low bits. The cheap test on the second character runs
            // first. Then "DEST" is subtracted from the four-character read, and the fifth
            // character minus '=' is OR-ed in, so the result is zero only for exactly "DEST=".
            // Example: "DEST=" gives 0|0 = 0, while "DESK=" leaves a nonzero difference.
            if (scanner.m_pRawData[scanner.m_uiReadPosition + 1] == 'E'
                && ((*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition])) - (Convert.ToUInt64('D') + (Convert.ToUInt64('E') << 16) + (Convert.ToUInt64('S') << 32) + (Convert.ToUInt64('T') << 48))
                    | (UInt64)(UInt32)(scanner.m_pRawData[scanner.m_uiReadPosition + 4] - '=')) == 0)
            {
              #region Attribute DEST
              // Skips the 5 characters of "DEST=" so that ScanEnum starts at the quoted value.
              scanner.m_uiReadPosition += 4 + 1;
              // A second DEST throws DoubleAttribute instead of overwriting the first value.
              if (bDEST)
              {
                throw new XmlScanException(Error.DoubleAttribute, "DEST", scanner.m_uiTokenStart);
              }
              // ScanEnum matches the value against the COMPU_METHOD__SUBTYPES name table, and the
              // result is cast to the enum.
              theObject.m_DEST = (COMPU_METHOD__SUBTYPES_ENUM)scanner.ScanEnum(EnumStrings.COMPU_METHOD__SUBTYPES);
              bDEST = true;
              #endregion
            }
            #region Attribute S
            else
            {
              scanner.m_sCurrentTag = "S";
              // One UInt32 read compares two characters at once, so only exactly "S=" matches; a
              // longer name beginning with S fails because its second character is not '='.
              if ((*((UInt32*)&scanner.m_pRawData[scanner.m_uiReadPosition])) == Convert.ToUInt32('S') + (Convert.ToUInt32('=') << 16))
              {
                scanner.m_uiReadPosition += 2;
                //
                //	Attribute S found
                //
                if (bS)
                {
                  throw new XmlScanException(Error.DoubleAttribute, "S", scanner.m_uiTokenStart);
                }
                // ScanString reads the quoted value. T, BASE, BLUEPRINT-VALUE and INDEX follow the
                // same steps: advance, duplicate check, read, set flag.
                theObject.m_S = scanner.ScanString();
                bS = true;

                #endregion  //  Attribute S
              }
              else
              {
                #region Attribute T
                scanner.m_sCurrentTag = "T";
                if ((*((UInt32*)&scanner.m_pRawData[scanner.m_uiReadPosition])) == Convert.ToUInt32('T') + (Convert.ToUInt32('=') << 16))
                {
                  scanner.m_uiReadPosition += 2;
                  //
                  //	Attribute T found
                  //
                  if (bT)
                  {
                    throw new XmlScanException(Error.DoubleAttribute, "T", scanner.m_uiTokenStart);
                  }
                  theObject.m_T = scanner.ScanString();
                  bT = true;

                  #endregion  //  Attribute T
                }
                else
                {
                  #region Attribute BASE
                  scanner.m_sCurrentTag = "BASE";
                  // The same five-character probe as for DEST, here for "BASE=".
                  if (scanner.m_pRawData[scanner.m_uiReadPosition + 1] == 'A'
                      && ((*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition])) - (Convert.ToUInt64('B') + (Convert.ToUInt64('A') << 16) + (Convert.ToUInt64('S') << 32) + (Convert.ToUInt64('E') << 48))
                          | (UInt64)(UInt32)(scanner.m_pRawData[scanner.m_uiReadPosition + 4] - '=')) == 0)
                  {
                    scanner.m_uiReadPosition += 4 + 1;
                    if (bBASE)
                    {
                      throw new XmlScanException(Error.DoubleAttribute, "BASE", scanner.m_uiTokenStart);
                    }
                    theObject.m_BASE = scanner.ScanString();
                    bBASE = true;
                    #endregion
                  }
                  else
                  {
                    #region Attribute BLUEPRINT-VALUE
                    scanner.m_sCurrentTag = "BLUEPRINT-VALUE";
                    // Four UInt64 reads cover "BLUE", "PRIN", "T-VA" and "LUE=", 16 characters in
                    // all; the four differences OR to zero only on a full match.
                    if (scanner.m_pRawData[scanner.m_uiReadPosition + 1] == 'L'
                        && ((*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition])) - (Convert.ToUInt64('B') + (Convert.ToUInt64('L') << 16) + (Convert.ToUInt64('U') << 32) + (Convert.ToUInt64('E') << 48))
                            | (*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition + 4])) - (Convert.ToUInt64('P') + (Convert.ToUInt64('R') << 16) + (Convert.ToUInt64('I') << 32) + (Convert.ToUInt64('N') << 48))
                            | (*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition + 8])) - (Convert.ToUInt64('T') + (Convert.ToUInt64('-') << 16) + (Convert.ToUInt64('V') << 32) + (Convert.ToUInt64('A') << 48))
                            | (*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition + 12])) - (Convert.ToUInt64('L') + (Convert.ToUInt64('U') << 16) + (Convert.ToUInt64('E') << 32) + (Convert.ToUInt64('=') << 48))) == 0)
                    {
                      // 12 + 4 = 16 characters of "BLUEPRINT-VALUE=" are skipped.
                      scanner.m_uiReadPosition += 12 + 4;
                      if (bBLUEPRINT_VALUE)
                      {
                        throw new XmlScanException(Error.DoubleAttribute, "BLUEPRINT-VALUE", scanner.m_uiTokenStart);
                      }
                      theObject.m_BLUEPRINT_VALUE = scanner.ScanString();
                      bBLUEPRINT_VALUE = true;
                      #endregion
                    }
                    else
                    {
                      #region Attribute INDEX
                      scanner.m_sCurrentTag = "INDEX";
                      // Six characters are checked: "INDE" from a UInt64 read and "X=" from a
                      // UInt32 read at offset 4, widened to 64 bits before the OR.
                      if (scanner.m_pRawData[scanner.m_uiReadPosition + 1] == 'N'
                          && ((*((UInt64*)&scanner.m_pRawData[scanner.m_uiReadPosition])) - (Convert.ToUInt64('I') + (Convert.ToUInt64('N') << 16) + (Convert.ToUInt64('D') << 32) + (Convert.ToUInt64('E') << 48))
                              | (UInt64)((*((UInt32*)&scanner.m_pRawData[scanner.m_uiReadPosition + 4])) - (Convert.ToUInt32('X') + (Convert.ToUInt32('=') << 16)))) == 0)
                      {
                        // 4 + 2 = 6 characters of "INDEX=" are skipped.
                        scanner.m_uiReadPosition += 4 + 2;
                        //
                        //	Attribute INDEX found
                        //
                        if (bINDEX)
                        {
                          throw new XmlScanException(Error.DoubleAttribute, "INDEX", scanner.m_uiTokenStart);
                        }

                        theObject.m_INDEX = scanner.ScanString();
                        bINDEX = true;
                        #endregion  //  Attribute INDEX
                      }
                      else if (scanner.m_pRawData[scanner.m_uiReadPosition] == '>' ||
                              (scanner.m_pRawData[scanner.m_uiReadPosition] == '/'
                              &&scanner.m_pRawData[scanner.m_uiReadPosition + 1] == '>'))
                      {
                        // Either '>' or '/>' ends the attribute list; the read position stays on
                        // that first character for the code after the loop.
                        break;
                      }
                      else
                      {
                        // Anything not recognised is passed to EatUnknownTag, then the loop starts
                        // over.
                        scanner.EatUnknownTag();
                      }
                    }

                  }
                }
              }
            }
          }
          #region get missing tokens and release pooled objects
          scanner.m_sCurrentTag = null;
          // DEST is the only required attribute; without it the element is rejected with
          // MissingAttributeClose naming the element type, while missing optional strings simply
          // stay null.
          if (!bDEST)
          {
            throw new XmlScanException(Error.MissingAttributeClose, "SW-DATA-DEF-PROPS-CONDITIONALCOMPU-METHOD-REF", scanner.m_uiTokenStart);
          };

          //Set the return value of the out parameter.
          bScanEndTag = true;
          //an early end tag has already read the >
          if (scanner.m_pRawData[scanner.m_uiReadPosition] == '>')
          {
            // On '>' the start tag is open, so the scanner steps past it and reads content, with
            // bScanEndTag left true.
            scanner.m_uiReadPosition++;
          }
          else
          {
            // Otherwise the scanner is on '/', and the result of ScanEndTag decides whether
            // content is read.
            bScanEndTag = scanner.ScanEndTag();
          }
          if (bScanEndTag) //with child tags or character data 
          {
            // Text up to any child tag and the remainder up to the end tag are joined into
            // m_Value.
            string sCurrentContent = scanner.ScanUntilChildTag();
            theObject.m_Value = sCurrentContent + scanner.ScanUntilEndTag(); 

            // Whitespace after the element is skipped in both branches, leaving the scanner at the
            // next token.
            scanner.ScanSpace();
          }
          else
          {
            scanner.ScanSpace();
          }


          // The returned object always has DEST set; each optional string is null unless its
          // attribute appeared.
          return theObject;
          #endregion //get missing tokens and release pooled objects  
        } //Method SCANBASE


      } //end class
    }//end ns
}//end ns
