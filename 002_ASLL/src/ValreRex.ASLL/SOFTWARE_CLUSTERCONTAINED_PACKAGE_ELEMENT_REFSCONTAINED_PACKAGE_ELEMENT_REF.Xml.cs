/*
 * Maps one XML element, read with the tag CONTAINED-PACKAGE-ELEMENT-REF, to an object that holds a
 * required DEST enum attribute, the optional string attributes S, T, BASE, BLUEPRINT-VALUE and
 * INDEX kept in fields of the base class, and the element's text. ToXml and ToXmlInternal write
 * the object out as an opening tag with attributes, escaped text and an end tag. FromXml wraps a
 * string in a native scanner and hands it to FromXmlInternal, which reads attributes in any order,
 * rejects duplicates, requires DEST, and then reads the text up to the end tag. No state is shared
 * between calls beyond the scanner passed in.
 */
using ValreRex.Xml.Dialects.File_SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF_Xml;
namespace ValreRex.ASLL
{
    using System;
    using global::ValreRex.Toolbox;
    using global::ValreRex.Xml.Helper;
    // using EnumUtils = global::ValreRex.ASLL.UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_UtUTILS;
    // using XmlScan = global::ValreRex.Xml.Helper.XmlScanUtils;

    /// <summary>
    /// <pre>
    /// Class SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF
    /// Abstract  : false
    /// Base      : CONTAINED_PACKAGE_ELEMENT_REF
    /// Subclasses: 
    /// Roles:
    ///   name: DEST
    ///     type: UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES
    ///     Is Association End
    ///     Aggregation kind: none
    ///     multiplicity: 1..1
    ///     Is not navigable
    /// Attributes: 
    /// XML-start: &lt;CONTAINED-PACKAGE-ELEMENT-REF&gt;
    /// XML-end:   &lt;/CONTAINED-PACKAGE-ELEMENT-REF&gt;
    /// Namespace: CommonStructure::Identification
    /// </pre>
    /// </summary>
    public class SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF
        : ARRefBase
    {
        #region Class Attribute Variables

        /// <summary>Member Variable for XML-Element DEST</summary>
        protected UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM m_DEST;

        /// <summary>Member Variable for XML-Text content</summary>
        protected String m_Value;

        #region Class Attribute Variable Properties

        /// <summary>Gets or sets the XML-Element DEST</summary>
        public UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM DEST
        {
          get
          {
            return this.m_DEST;
          }
          set
          {
            this.m_DEST = value;
          }
        }

        /// <summary>Gets or sets the XML-Text</summary>
        public String Value
        {
          get
          {
            return this.m_Value;
          }
          set
          {
            this.m_Value = value;
          }
        }

        #endregion // Class Attribute Variable Properties

        #endregion // Class Attribute Variables


        #region SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF Constructors and Destructor

        /// <summary>
        /// Leaves DEST at the enum's zero value and Value null; FromXmlInternal starts from this
        /// state and sets DEST before returning.
        /// </summary>
        public SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF()
        {
        }
        #endregion // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF Constructors and Destructor


        #region SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF Conversion to Xml

        /// <summary>
        /// Same output as ToXmlInternal followed by a CR LF pair, so each element written through
        /// this entry point ends its own line.
        /// </summary>
        public override void ToXml(XmlStreamWriter sbXml, String sTag, String sType)
        {	
            DevTools.Profiler.StartProfile();
            ToXmlInternal(sbXml, sTag, sType);
            sbXml.Append('\r', '\n');
        } // ToXml //

        /// <summary>
        /// Attributes that are null are left out, but DEST is always written because it is not
        /// nullable.
        /// </summary>
        internal void ToXmlInternal(XmlStreamWriter sbXml, String sTag, String sType)
        {
          // Builds a capacity estimate before writing, reserving eight units per character of each
          // optional attribute, plus fixed amounts for the names and quotes. For the tag
          // CONTAINED-PACKAGE-ELEMENT-REF (29 characters) with every optional attribute null:
          // 5+29+8=42, plus 65 gives 107, plus 5+8+19+9 gives 148, plus 87 gives 235.
          int m_iLenXml = 5 + sTag.Length + 8;
	
          //EnumToXml
          m_iLenXml += 60 + 5;
	
          m_iLenXml += (this.m_S != null) ? (this.m_S.Length * 8) : 0;
          m_iLenXml += 5 + ((this.m_T != null) ? (this.m_T.Length * 8) : 0);
          m_iLenXml += 8 + ((this.m_BASE != null) ? (this.m_BASE.Length * 8) : 0);
          m_iLenXml += 19 + ((this.m_BLUEPRINT_VALUE != null) ? (this.m_BLUEPRINT_VALUE.Length * 8) : 0);
          m_iLenXml += 9 + ((this.m_INDEX != null) ? (this.m_INDEX.Length * 8) : 0);
          m_iLenXml += 75 + 12;
          // Only reserves space; the appends below still write every character regardless of the
          // estimate.
          sbXml.AppendCapacity((UInt32)(m_iLenXml));
	
          sbXml.AppendChar('<');
          sbXml.Append(sTag);
          // xsi:type is emitted only when the caller's expected type name differs from this
          // class's own, so a reader can tell which derived element was written.
          if(sType != "SOFTWARE-CLUSTERCONTAINED-PACKAGE-ELEMENT-REFSCONTAINED-PACKAGE-ELEMENT-REF")
          {
            sbXml.Append(" xsi:type=\"SOFTWARE-CLUSTERCONTAINED-PACKAGE-ELEMENT-REFSCONTAINED-PACKAGE-ELEMENT-REF\"");
          }
	
          // write enum content
          sbXml.Append(" DEST=\"");
          // Values of 52 or more have no entry looked up, so the attribute is then written as an
          // empty DEST="".
          if((int)this.m_DEST < 52)
          {
            sbXml.AppendEnumString(EnumUtils.Converter.EnumStrings[(int)this.m_DEST]);
          }
          sbXml.AppendChar('"');
	
          // Each optional attribute is escaped so quotes and markup characters in the value cannot
          // end the attribute early.
          if(this.m_S != null)
          {
            sbXml.Append(" S=\"");
            sbXml.AppendEscaped(this.m_S);
            sbXml.AppendChar('"');
          }
          if(this.m_T != null)
          {
            sbXml.Append(" T=\"");
            sbXml.AppendEscaped(this.m_T);
            sbXml.AppendChar('"');
          }
          if(this.m_BASE != null)
          {
            sbXml.Append(" BASE=\"");
            sbXml.AppendEscaped(this.m_BASE);
            sbXml.AppendChar('"');
          }
          if(this.m_BLUEPRINT_VALUE != null)
          {
            sbXml.Append(" BLUEPRINT-VALUE=\"");
            sbXml.AppendEscaped(this.m_BLUEPRINT_VALUE);
            sbXml.AppendChar('"');
          }
          if(this.m_INDEX != null)
          {
            sbXml.Append(" INDEX=\"");
            sbXml.AppendEscaped(this.m_INDEX);
            sbXml.AppendChar('"');
          }
          sbXml.AppendChar('>');
          
          // Inhalt wird erstellt, wenn nicht Enum
          if(this.m_Value != null)
          {
            sbXml.AppendEscaped(this.m_Value);
          }
          
          sbXml.AppendEndTag(sTag);
        } // ToXmlInternal //

        #endregion // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF Conversion to Xml


        #region SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF Conversion from Xml

        public static SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF FromXml(String sXml)
        {
	
          DevTools.Profiler.StartProfile();
          // The scanner is created for the tag CONTAINED-PACKAGE-ELEMENT-REF and disposed by the
          // using block once parsing returns or throws.
          using(global::Native.XmlStreamScanner Log = new global::Native.XmlStreamScanner(sXml
            , "CONTAINED-PACKAGE-ELEMENT-REF"
            , false))
          {
            Boolean bScanEndTag;
            // The end-tag flag is needed by the internal call's signature but not used at this
            // level.
            return SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF.FromXmlInternal (Log, out bScanEndTag);
          } // using //
	
        } // FromXml //

        internal static unsafe SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF FromXmlInternal(global::Native.XmlStreamScanner Log, out Boolean bScanEndTag)
        {
          SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF m_Object = new SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF();
          // One flag per attribute: each one catches a duplicate of its attribute, and the DEST
          // flag also enforces that DEST is present after the loop.
          Boolean m_bEnumParsed_DEST = false;
          Boolean m_bParsed_S = false;
          Boolean m_bParsed_T = false;
          Boolean m_bParsed_BASE = false;
          Boolean m_bParsed_BLUEPRINT_VALUE = false;
          Boolean m_bParsed_INDEX = false;
          while(true)
          {
            Log.SkipWhiteSpace();
            // Makes sure 16 characters can be read from the cursor, which is the widest of the
            // comparisons below.
            Log.EnsureLeft(16);
            // ExMsg names the attribute currently being tested and is reset to null once all
            // attributes are read.
            Log.ExMsg = "DEST";
            // A one-character check at offset 1 filters cheaply. The 64-bit read then compares
            // four UTF-16 characters at once against a constant, and the fifth character must be
            // '='. OR-ing the differences gives zero only if every part matches.
            if(Log.m_pData[Log.m_iCur+1]==(UInt16) 'E'
            && ((*(UInt64 *)(Log.m_pData+Log.m_iCur) - 23644254530502724
            | (UInt64)((UInt16)(Log.m_pData[Log.m_iCur+4]-'='))))==0)
            {
              // Skips the name and the '=' so the scanner sits on the value.
              Log.m_iCur+=5;
              if (m_bEnumParsed_DEST)
              {
                throw new XmlScanException(Error.Xml_Duplicate_Element, "DEST", Log.m_iLine);
              } // if //
              // The value is looked up in the same string table ToXmlInternal uses, so writing and
              // reading agree on the names.
              m_Object.m_DEST = (UPLOADABLE_PACKAGE_ELEMENT__SUBTYPES_ENUM) Log.EnumFrom(EnumUtils.Converter.EnumStrings);
              m_bEnumParsed_DEST = true;
            }
            else
            {
              Log.ExMsg = "S";
              // One 32-bit read compares two characters, the name and its '='; on a match, the
              // cursor moves past both.
              if(*(UInt32 *)(Log.m_pData+Log.m_iCur) == 3997779)
              {
                Log.m_iCur+=2;
                if(m_bParsed_S)
                {
                  throw new XmlScanException(Error.Xml_Duplicate_Element, "S", Log.m_iLine);
                }
                m_Object.m_S = Log.ConvertToString();
                m_bParsed_S = true;
              }
              else
              {
                Log.ExMsg = "T";
                if(*(UInt32 *)(Log.m_pData+Log.m_iCur) == 3997780)
                {
                  Log.m_iCur+=2;
                  if(m_bParsed_T)
                  {
                    throw new XmlScanException(Error.Xml_Duplicate_Element, "T", Log.m_iLine);
                  }
                  m_Object.m_T = Log.ConvertToString();
                  m_bParsed_T = true;
                }
                else
                {
                  Log.ExMsg = "BASE";
                  if(Log.m_pData[Log.m_iCur+1]==(UInt16) 'A'
                  && ((*(UInt64 *)(Log.m_pData+Log.m_iCur) - 19422129879580738
                  | (UInt64)((UInt16)(Log.m_pData[Log.m_iCur+4]-'='))))==0)
                  {
                    Log.m_iCur+=5;
                    if(m_bParsed_BASE)
                    {
                      throw new XmlScanException(Error.Xml_Duplicate_Element, "BASE", Log.m_iLine);
                    }
                    m_Object.m_BASE = Log.ConvertToString();
                    m_bParsed_BASE = true;
                  }
                  else
                  {
                    Log.ExMsg = "BLUEPRINT-VALUE";
                    // Four overlapping 64-bit reads together cover 16 characters, the full name
                    // plus '=', matching the 16-character advance below.
                    if(Log.m_pData[Log.m_iCur+1]==(UInt16) 'L'
                    && ((*(UInt64 *)(Log.m_pData+Log.m_iCur) - 19422138470236226
                    | *(UInt64 *)(Log.m_pData+(Log.m_iCur+4)) - 21955361721417808
                    | *(UInt64 *)(Log.m_pData+(Log.m_iCur+8)) - 18296242856329300
                    | *(UInt64 *)(Log.m_pData+(Log.m_iCur+12)) - 17170269937664076))==0)
                    {
                      Log.m_iCur+=16;
                      if(m_bParsed_BLUEPRINT_VALUE)
                      {
                        throw new XmlScanException(Error.Xml_Duplicate_Element, "BLUEPRINT-VALUE", Log.m_iLine);
                      }
                      m_Object.m_BLUEPRINT_VALUE = Log.ConvertToString();
                      m_bParsed_BLUEPRINT_VALUE = true;
                    }
                    else
                    {
                      Log.ExMsg = "INDEX";
                      // One 64-bit read and one 32-bit read together cover the six characters
                      // consumed on a match.
                      if(Log.m_pData[Log.m_iCur+1]==(UInt16) 'N'
                      && ((*(UInt64 *)(Log.m_pData+Log.m_iCur) - 19422065455923273
                      | (UInt64)(*(UInt32 *)(Log.m_pData+(Log.m_iCur+4)) - 3997784)))==0)
                      {
                        Log.m_iCur+=6;
                        if(m_bParsed_INDEX)
                        {
                          throw new XmlScanException(Error.Xml_Duplicate_Element, "INDEX", Log.m_iLine);
                        }
                        m_Object.m_INDEX = Log.ConvertToString();
                        m_bParsed_INDEX = true;
                      }
                      else
                      {
                        // Both '>' and '/>' end the attribute list. Only the characters are
                        // checked here; the cursor does not move, so the code after the loop can
                        // tell the two apart.
                        if(Log.m_pData[Log.m_iCur]==(UInt16) '>'
                        || (Log.m_pData[Log.m_iCur]==(UInt16) '/' && Log.m_pData[Log.m_iCur+1]==(UInt16) '>'))
                        {
                          break; // no more elems //
                        }
                        // Attributes not named above are skipped rather than rejected, so extra
                        // attributes in the input do not stop parsing.
                        Log.SkipAttribute();
                      } // else //
                    } // else //
                  } // else //
                } // else //
              } // else //
            } // else //
          } // while(true) (elements) //
	
          Log.ExMsg = null;
          // The check is made only after the loop, so DEST may appear anywhere among the
          // attributes.
          if(!m_bEnumParsed_DEST)
          {
            throw new XmlScanException(Error.Xml_Missing_Element, "SOFTWARE-CLUSTERCONTAINED-PACKAGE-ELEMENT-REFSCONTAINED-PACKAGE-ELEMENT-REF", Log.m_iLine);
          }
	
          bScanEndTag=true;
          // On '>' the element has content and an end tag to read. Otherwise ConsumeEmptyTagEnd
          // handles the self-closing form, and its result decides whether text is read.
          if (Log.m_pData[Log.m_iCur] == '>')
          { // <CONTAINED-PACKAGE-ELEMENT-REF>SrcCodePkg</CONTAINED-PACKAGE-ELEMENT-REF> //
            Log.m_iCur++;
          }
          else
          {
            bScanEndTag = Log.ConsumeEmptyTagEnd();
          }
	
          if (bScanEndTag)
          { 
            // Handle xml text //
            String content = Log.ReadText();
            // Value is built from the text read plus the string returned when the end tag is
            // consumed. For a self-closing element Value stays null.
            m_Object.m_Value = content + Log.ConsumeEndTag();
            Log.SkipWhiteSpace();
          }
          else
          {
            // Whitespace after the element is skipped on both paths, so the next scan starts on
            // the following markup.
            Log.SkipWhiteSpace();
          }
          return m_Object;
        } // FromXmlInternal //

        #endregion // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF Conversion from Xml
    } // SOFTWARE_CLUSTERCONTAINED_PACKAGE_ELEMENT_REFSCONTAINED_PACKAGE_ELEMENT_REF //

} // ns //
