/*
 * Maps a RECEIVER-REF element to and from an object, along with its RECEIVER-REFS wrapper, using a
 * streaming writer and a scanner that compares buffer contents directly. Writing goes from the
 * wrapper's ToXmlIntern to each child's ToXml, which adds a line break after each child. Reading
 * goes from the wrapper's FromXmlIntern to the child's FromXmlIntern on one shared scanner. The
 * scanner's Position, Depth and ExpectedTags carry the parse state between the calls. Each
 * FromXmlIntern reports through bScanEndTag whether the caller must still consume that element's
 * closing tag.
 */
using RsXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_declaration;
namespace ValreRex.ASLL
{

    #region Auto class declaration LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF
    /// <summary>
    /// Class <code>LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF</code>. Generated from element <code>RECEIVER-REF</code>
    /// inside element <code>RECEIVER-REFS</code> in element <code>PDU-TO-FRAME-MAPPING</code> in element <code>PDU-TO-FRAME-MAPPINGS</code> in element <code>TP-CONNECTIONS</code> in element <code>LIN-TP-CONFIG</code> in element <code>LIN-TP-CONFIGS</code> in element <code>ARRef</code> 
    /// </summary>
    public class LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF : ARRefBase
    {
        /// <summary>
        /// Property DEST. Generated from attribute in element ARRef
        /// </summary>
        protected LIN_TP_NODE__SUBTYPES_ENUM m_DEST;

        /// <summary>
        /// Property Value.
        /// </summary>
        protected string m_Value;

    public LIN_TP_NODE__SUBTYPES_ENUM DEST
    {
      get { return m_DEST; }
      set { m_DEST = value; }
    }

    public string Value
    {
      get { return m_Value; }
      set { m_Value = value; }
    }

    #region Xml Serialization
    /// <summary>
    /// Calls Guard.Check, writes the element with ToXmlIntern, then appends CR LF, so elements
    /// written in sequence each end up on their own line.
    /// </summary>
    public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      Guard.Check();
      ToXmlIntern(sbXml, sTag, sType);
      sbXml.Append('\r', '\n');
        }

    internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType)
    {
      // Reserves room before writing: a fixed part for the markup plus eight units per character
      // of each optional string. For example, with sTag "RECEIVER-REF" and every optional string
      // null, the total is 5+12+8+11+5+5+8+19+9+42+12 = 136.
      int capacity = 5 + sTag.Length + 8 + 11 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 42 + 12;
      sbXml.EnsureCapacity((uint) capacity);

      // begin and tag
      sbXml.Append('<');
      // The tag name is written exactly as the caller passes it. An xsi:type attribute follows
      // only when sType differs from the default type name, and the wrapper class always passes
      // that default, so its children carry no xsi:type.
      sbXml.Append(sTag);

      // Default tag type is LIN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF
      if( sType != "LIN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF")
        sbXml.Append(" xsi:type=\"LIN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF\"");

      // DEST is always written. Only enum values below 1 index into EnumTexts.LinTpNodeSubtypes
      // and emit text; any other value leaves the quotes empty.
      sbXml.Append(" DEST=\"");
      // Attribute of type ENUM - must be 0
      if( (int)m_DEST < 1)
        sbXml.AppendRaw(EnumTexts.LinTpNodeSubtypes[(int)m_DEST]);

      sbXml.Append('"');

      // S, T, BASE, BLUEPRINT-VALUE and INDEX are optional: each is written, escaped, only when it
      // is non-null, and always in this fixed order.
      if (m_S != null) 
      {
        sbXml.Append(" S=\"");
        sbXml.AppendEscaped(m_S);
        sbXml.Append('"');
      }

      if (m_T != null) 
      {
        sbXml.Append(" T=\"");
        sbXml.AppendEscaped(m_T);
        sbXml.Append('"');
      }

      if (m_BASE != null) 
      {
        sbXml.Append(" BASE=\"");
        sbXml.AppendEscaped(m_BASE);
        sbXml.Append('"');
      }

      if (m_BLUEPRINT_VALUE != null) 
      {
        sbXml.Append(" BLUEPRINT-VALUE=\"");
        sbXml.AppendEscaped(m_BLUEPRINT_VALUE);
        sbXml.Append('"');
      }

      if (m_INDEX != null) 
      {
        sbXml.Append(" INDEX=\"");
        sbXml.AppendEscaped(m_INDEX);
        sbXml.Append('"');
      }
      // end of attribute list -> end tag
      sbXml.Append('>');

      // A null Value still produces an explicit start and end tag with no content between them,
      // never a self-closing element.
      if (m_Value != null)
      {
        sbXml.AppendEscaped(m_Value);
       } 
      // End tag
      sbXml.AppendEndTag(sTag);
    }

    /// <summary>
    /// Converts XML Stream to an object of class <code>LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF</code>
    /// </summary>
    /// <param name="sXml">Xml String formated like this class.</param>
    /// <returns>New object of <code>LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF</code>.</returns>
    public static LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF FromXml(string sXml)
    {
      Guard.Check();
      // The scanner is created over the whole string with RECEIVER-REF as the expected tag, and
      // the using block disposes it after parsing. The bScanEndTag result is discarded here, so
      // the closing tag is not checked on this path.
      using(RsXmlScanner pObj = new RsXmlScanner(sXml, "RECEIVER-REF", false))
      {
        bool bScanEndTag;

        return FromXmlIntern(pObj, out bScanEndTag);
        }
      }

    internal static unsafe LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF FromXmlIntern(RsXmlScanner oRsXmlScanner, out bool bScanEndTag)
    {
      // Create the object
      LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF obj = new LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF();
      // All_check does double duty. It flags a second DEST as a duplicate inside the loop, and
      // after the loop it marks DEST as required.
      bool All_check = false;

      #region Flags to determine when an element is read that occurs only once
      // One flag per optional attribute. A repeated attribute throws an ATTRIBUTE error instead of
      // silently overwriting the earlier value.
      bool m_S_read = false;
      bool m_T_read = false;
      bool m_BASE_read = false;
      bool m_BLUEPRINT_VALUE_read = false;
      bool m_INDEX_read = false;
      #endregion


        // Reads one attribute per pass and tests the names in a fixed chain: DEST, S, T, BASE,
        // BLUEPRINT-VALUE, INDEX. The loop leaves only at '>' or "/>".
        while(true)
        {
        oRsXmlScanner.SkipWhitespace();

        // The comparisons below read several characters ahead of Position at once, so the buffer
        // is filled first. The longest match advances Position by 16.
        oRsXmlScanner.EnsureCapacity(16);
        oRsXmlScanner.CurrentAttribute = "DEST";
          // The buffer at Position is compared against fixed constants. On a match, Position moves
          // past the name and the '=' (5 characters) before the enum value is read against the
          // same text table that ToXmlIntern uses.
          if(oRsXmlScanner.Buffer[oRsXmlScanner.Position+1] =='E' && ((*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position])-23644254530502724L| (long)(oRsXmlScanner.Buffer[oRsXmlScanner.Position+4]-(ulong)61))==0)
          {
            oRsXmlScanner.Position +=5;

            #region check for duplicates
            // A second DEST in the same start tag is rejected with the current scanner location.
            if (All_check == true)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE, "DEST", oRsXmlScanner.Location);
            }
            #endregion

            obj.m_DEST = (LIN_TP_NODE__SUBTYPES_ENUM)oRsXmlScanner.ReadEnumAttribute(EnumTexts.LinTpNodeSubtypes);
            All_check = true;
              }
          else
            {
          oRsXmlScanner.CurrentAttribute = "S";
          // Each remaining test works the same way: compare the buffer against constants, advance
          // past the name and '=', reject a duplicate, then store the raw attribute value.
          if(*(uint*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position]==3997779  )
          { 
          oRsXmlScanner.Position +=2;

          #region check for duplicates
          if (m_S_read == true)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE, "S", oRsXmlScanner.Location);
          }
          #endregion
          
          // Attribute
          obj.m_S = oRsXmlScanner.ReadAttributeValue();
          m_S_read = true;
              }
          else
            {
          oRsXmlScanner.CurrentAttribute = "T";
          if(*(uint*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position]==3997780  )
          { 
          oRsXmlScanner.Position +=2;

          #region check for duplicates
          if (m_T_read == true)
          {
            throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE, "T", oRsXmlScanner.Location);
          }
          #endregion
          
          // Attribute
          obj.m_T = oRsXmlScanner.ReadAttributeValue();
          m_T_read = true;
              }
          else
            {
          oRsXmlScanner.CurrentAttribute = "BASE";
          if(oRsXmlScanner.Buffer[oRsXmlScanner.Position+1] =='A' && ((*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position])-19422129879580738| (long)(oRsXmlScanner.Buffer[oRsXmlScanner.Position+4]-(ulong)61))==0)
          {
            oRsXmlScanner.Position +=5;

            #region check for duplicates
            if (m_BASE_read == true)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE, "BASE", oRsXmlScanner.Location);
            }
            #endregion
            
            // Attribute
            obj.m_BASE = oRsXmlScanner.ReadAttributeValue();
            m_BASE_read = true;
              }
          else
            {
          oRsXmlScanner.CurrentAttribute = "BLUEPRINT-VALUE";
          if(oRsXmlScanner.Buffer[oRsXmlScanner.Position+1] =='L' && ((*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position])-19422138470236226| (*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+4])-21955361721417808|  (*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+8])-18296242856329300 | (*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+12])-17170269937664076)==0)
          {
            oRsXmlScanner.Position +=16;

            #region check for duplicates
            if (m_BLUEPRINT_VALUE_read == true)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE, "BLUEPRINT-VALUE", oRsXmlScanner.Location);
            }
            #endregion
            
            // Attribute
            obj.m_BLUEPRINT_VALUE = oRsXmlScanner.ReadAttributeValue();
            m_BLUEPRINT_VALUE_read = true;
              }
          else
            {
          oRsXmlScanner.CurrentAttribute = "INDEX";
          if(oRsXmlScanner.Buffer[oRsXmlScanner.Position+1] =='N' && ((*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position])-19422065455923273| (*(uint*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+4]-3997784))==0)
          {
            oRsXmlScanner.Position +=6;

            #region check for duplicates
            if (m_INDEX_read == true)
            {
              throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ATTRIBUTE, "INDEX", oRsXmlScanner.Location);
            }
            #endregion
            
            // Attribute
            obj.m_INDEX = oRsXmlScanner.ReadAttributeValue();
            m_INDEX_read = true;
                  }
                  else
                  {
                    // The end of the attribute list is checked only after every known name has
                    // failed, so '>' and "/>" are tested last.
                    if(oRsXmlScanner.Buffer[oRsXmlScanner.Position]=='>' || oRsXmlScanner.Buffer[oRsXmlScanner.Position]=='/' && oRsXmlScanner.Buffer[oRsXmlScanner.Position+1]=='>')
                      break; // end of element

                    // Attributes that match none of the tests are skipped, so unknown attributes
                    // in the input do not stop parsing.
                    oRsXmlScanner.SkipAttribute(); // unknown attribute may be skipped
                  }
                }
              }
            }
          }
        }
      }
      // CurrentAttribute is set before each test and cleared here once the attribute list is
      // finished.
      oRsXmlScanner.CurrentAttribute = null;

      // All_Check
      if (All_check == false)
      {
        // Thrown when the start tag contained no DEST attribute. The optional attributes have no
        // such check.
        throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.ALL_CHECK, "LIN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF", oRsXmlScanner.Location);
      }

      // On '>' the start tag closes normally and text content follows. Otherwise
      // CloseValueStartTag decides whether content and an end tag follow. The closing tag itself
      // is left for the caller to match.
      bScanEndTag = true;
      if( oRsXmlScanner.Buffer[oRsXmlScanner.Position]=='>')
      {
        oRsXmlScanner.Position++;
      }
      else
      {
        bScanEndTag = oRsXmlScanner.CloseValueStartTag();
      }

      // scan end tag if still not read
      if (bScanEndTag)
      {
        // The text is taken in two reads and joined. When bScanEndTag is false, m_Value stays
        // null.
        string sValue = oRsXmlScanner.ReadTextStart();
        obj.m_Value = sValue + oRsXmlScanner.ReadTextRemainder();
        oRsXmlScanner.SkipWhitespace();
      }
      else
      {
        oRsXmlScanner.SkipWhitespace();
      }

      return obj;
        }
    #endregion
      }
    #endregion


    #region Auto class declaration LIN_TP_CONNECTIONRECEIVER_REFS
    /// <summary>
    /// Class <code>LIN_TP_CONNECTIONRECEIVER_REFS</code>. Element does not have a tag name field
    /// </summary>
    public partial class LIN_TP_CONNECTIONRECEIVER_REFS
    {
    /// <summary>
    /// Property RECEIVER_REF. Sub element 1..n: <code>RECEIVER-REF</code>
    /// </summary>
    protected System.Collections.Generic.List<LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> m_RECEIVER_REF;

    public System.Collections.Generic.List<LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF> RECEIVER_REF
    {
      get { return m_RECEIVER_REF; }
      set { m_RECEIVER_REF = value; }
    }

    #region Xml Serialization
    /// <summary>
    /// Same shape as the child's ToXml: Guard.Check, the element, then CR LF.
    /// </summary>
    public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      Guard.Check();
      ToXmlIntern(sbXml, sTag);
      sbXml.Append('\r', '\n');
    }


    internal void ToXmlIntern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
    {
      int capacity = 5 + sTag.Length;
      sbXml.EnsureCapacity((uint) capacity);

      // begin and tag
      sbXml.Append('<');
      sbXml.Append(sTag);

      sbXml.Append('>','\r','\n');
      // A null list or null entries are skipped, so the element may be written with no
      // RECEIVER-REF children even though it is described as 1..n.
      if( m_RECEIVER_REF != null )
      {
        foreach (LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF v in m_RECEIVER_REF)
        {
          if( v != null )
          {
            v.ToXml(sbXml,"RECEIVER-REF", "LIN-TP-CONNECTIONRECEIVER-REFSRECEIVER-REF");
          }
        }
      }
      // End tag
      sbXml.AppendEndTag(sTag);
    }
    /// <summary>
    /// Converts XML Stream to an object of class <code>LIN_TP_CONNECTIONRECEIVER_REFS</code>
    /// </summary>
    /// <param name="sXml">Xml String formated like this class.</param>
    /// <returns>New object of <code>LIN_TP_CONNECTIONRECEIVER_REFS</code>.</returns>
    public static LIN_TP_CONNECTIONRECEIVER_REFS FromXml(string sXml)
    {
      Guard.Check();
      using(RsXmlScanner pObj = new RsXmlScanner(sXml, "RECEIVER-REFS", false))
      {
        bool bScanEndTag;

        return FromXmlIntern(pObj, out bScanEndTag);
      }
    }


    /// <summary>
    /// Parses the wrapper's content once its tag name has been consumed. The wrapper has no
    /// attributes, so the method goes straight to closing the start tag.
    /// </summary>
    internal static unsafe LIN_TP_CONNECTIONRECEIVER_REFS FromXmlIntern(RsXmlScanner oRsXmlScanner, out bool bScanEndTag)
    {
      // Create the object
      LIN_TP_CONNECTIONRECEIVER_REFS obj = new LIN_TP_CONNECTIONRECEIVER_REFS();
      // If the start tag is self-closing, or CloseStartTag returns false, no children are read and
      // the list stays null.
      bScanEndTag = true;
      if( oRsXmlScanner.Buffer[oRsXmlScanner.Position]=='>')
      {
        oRsXmlScanner.Position++;
      }
      else
      {
        bScanEndTag = oRsXmlScanner.CloseStartTag();
      }

      if(bScanEndTag)
      {
        // Depth is raised and RECEIVER-REF is recorded as the expected tag at that level. Depth is
        // lowered again after the loop.
        oRsXmlScanner.Depth++;
        oRsXmlScanner.ExpectedTags[oRsXmlScanner.Depth]="RECEIVER-REF";
        while(true)
        {
        oRsXmlScanner.SkipWhitespace();

        oRsXmlScanner.EnsureCapacity(14);
        // Matches '<' followed by the child tag name, using constant comparisons. IsTagNameEnd(13)
        // checks that the name ends at offset 13, so a longer name sharing the same prefix does
        // not match.
        if(oRsXmlScanner.Buffer[oRsXmlScanner.Position] =='<' && oRsXmlScanner.Buffer[oRsXmlScanner.Position+1] =='R'  && (((*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+1])-19422061160366162|(*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+5])-23081244448653385|(*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+9])-19703544727863341)==0 && oRsXmlScanner.IsTagNameEnd(13) ))
        {
        oRsXmlScanner.Position +=13;

        // The list is created lazily on the first child. Input with no children leaves it null
        // rather than empty.
        if(obj.m_RECEIVER_REF==null)
          obj.m_RECEIVER_REF = new System.Collections.Generic.List<LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF>();
        bool _bScanEndTag;
        obj.m_RECEIVER_REF.Add(LIN_TP_CONNECTIONRECEIVER_REFSRECEIVER_REF.FromXmlIntern(oRsXmlScanner, out _bScanEndTag));
        // The child only reports whether its closing tag is still pending. This method then
        // verifies that tag and consumes it.
        if (_bScanEndTag)
        {
          oRsXmlScanner.EnsureCapacity(15);
          // Compares the next characters against the expected closing tag for RECEIVER-REF and
          // throws a mismatch error if they differ. On success, Position moves past the closing
          // tag (14 characters).
          if( ((*(uint*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position]-3080252)|(*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+2])-19422061160366162|(*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+6])-23081244448653385|(*(long*)&oRsXmlScanner.Buffer[oRsXmlScanner.Position+10])-19703544727863341)!=0)
          oRsXmlScanner.ThrowEndTagMismatch("RECEIVER-REF");

          oRsXmlScanner.Position +=14;

          if( oRsXmlScanner.Buffer[oRsXmlScanner.Position]=='>')
          {
            oRsXmlScanner.Position++;
          }
          else
          {
            // Anything left before '>' in the closing tag is skipped.
            oRsXmlScanner.SkipToTagEnd();
          }
        }
      }
      else
          break;
      }
        // Any input that is not a RECEIVER-REF start tag ends the loop, including this element's
        // own closing tag, which is left for the caller. The list is then trimmed to its final
        // size.
        if( obj.m_RECEIVER_REF != null )
          obj.m_RECEIVER_REF.TrimExcess();

      oRsXmlScanner.Depth--;
      oRsXmlScanner.SkipWhitespace();
      }
      else
      {
        oRsXmlScanner.SkipWhitespace();
      }
      return obj;
    }
    #endregion
  }
  #endregion


}
