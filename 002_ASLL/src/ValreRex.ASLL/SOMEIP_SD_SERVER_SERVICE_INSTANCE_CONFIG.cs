/*
 * Reads and writes one SOME/IP-SD server service instance configuration element as XML. ToXml
 * calls ToXmlVl, which writes the start tag with the optional S, T and UUID attributes and then
 * each non-null child element in a fixed order. FromXml(string) opens a scanner over a string and
 * passes it to the scanner-based FromXml. That method matches attribute and child names by reading
 * characters straight from the scanner's buffer through unsafe pointers, and it expects the
 * children in the same order ToXml writes them, with SHORT-NAME required. The properties expose
 * the six children specific to this element.
 */
using XmlScanArgTable = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG;
using System;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  /// <summary>
  /// Defines a specific configuration of SOME/IP-SD
  /// </summary>
  public class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG : ARIdentifiable
  {
    #region Class Methods

		#region ToXml

    /// <summary>
    /// Writes the element through ToXmlVl and then appends a CRLF, so whatever the caller writes
    /// next starts on a new line. sTag is the element name to use, and sType is the type name the
    /// enclosing element expects.
    /// </summary>
    public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
    {
      ToXmlVl( sbXml, sTag, sType );
      sbXml.Append( "\r\n" );
    }
        
    /// <summary>
    /// Writes the whole element without a trailing line break. The start tag is built piece by
    /// piece, then each non-null child writes itself, and ToEndTag closes sTag. Children are
    /// written in the same order that FromXml tests for them, so reordering these calls would
    /// produce XML this class can no longer read back.
    /// </summary>
    internal void ToXmlVl( XmlStreamWriter sbXml, string sTag, string sType )
    {
      // Computes a buffer estimate for the start tag and passes it to NewBuf. Each attribute value
      // counts eight units per character. For example, with sTag
      // "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG" (40 characters) and no attributes, n =
      // 5+40+5+5+8+52 = 115; a 36-character UUID adds 288, giving 403.
      int n = 5 + sTag.Length + 
              5 + (null == m_S ? 0 : m_S.Length * 8) +
              5 + (null == m_T ? 0 : m_T.Length * 8) +
              8 + (null == m_UUID ? 0 : m_UUID.Length * 8) +
              40 + 12;
      sbXml.NewBuf( (uint) n );
      sbXml.Append("<" );
      sbXml.Append( sTag );
      // The xsi:type attribute is written only when the expected type differs from this element's
      // own type name. This happens when the element stands in a slot declared with another type,
      // and the attribute lets a reader pick the right class.
      if( "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG" != sType )
      {
        sbXml.Append( " xsi:type=\"SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG\"" );
      }
        
      // A null attribute is omitted entirely, whereas an empty string still writes S="". The value
      // goes through EncodeAppend, while the fixed text around it goes through plain Append.
      if( null != m_S )
      {
        sbXml.Append(" S=\"");
        sbXml.EncodeAppend(m_S);
        sbXml.Append("\"");
      }
      if( null != m_T )
      {
        sbXml.Append(" T=\"");
        sbXml.EncodeAppend(m_T);
        sbXml.Append("\"");
      }
      if( null != m_UUID )
      {
        sbXml.Append(" UUID=\"");
        sbXml.EncodeAppend(m_UUID);
        sbXml.Append("\"");
      }
      sbXml.Append(">\r\n");
        
      // Each child is written only when its field is non-null. The first argument is the element
      // name and the second is the type name, which the child compares to decide whether to add
      // xsi:type.
      if( null != m_SHORT_NAME ) { m_SHORT_NAME.ToXml( sbXml, "SHORT-NAME", "IDENTIFIER" ); }
      if( null != m_SHORT_NAME_FRAGMENTS ) { m_SHORT_NAME_FRAGMENTS.ToXml( sbXml, "SHORT-NAME-FRAGMENTS" ); }
      if( null != m_LONG_NAME ) { m_LONG_NAME.ToXml( sbXml, "LONG-NAME", "MULTILANGUAGE-LONG-NAME" ); }
      if( null != m_DESC ) { m_DESC.ToXml( sbXml, "DESC", "MULTI-LANGUAGE-OVERVIEW-PARAGRAPH" ); }
      if( null != m_CATEGORY ) { m_CATEGORY.ToXml( sbXml, "CATEGORY", "CATEGORY-STRING" ); }
      if( null != m_ADMIN_DATA ) { m_ADMIN_DATA.ToXml( sbXml, "ADMIN-DATA", "ADMIN-DATA" ); }
      if( null != m_INTRODUCTION ) { m_INTRODUCTION.ToXml( sbXml, "INTRODUCTION", "DOCUMENTATION-BLOCK" ); }
      if( null != m_ANNOTATIONS ) { m_ANNOTATIONS.ToXml( sbXml, "ANNOTATIONS" ); }
      if( null != m_VARIATION_POINT ) { m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" ); }
      if( null != m_INITIAL_OFFER_BEHAVIOR ) { m_INITIAL_OFFER_BEHAVIOR.ToXml( sbXml, "INITIAL-OFFER-BEHAVIOR", "INITIAL-SD-DELAY-CONFIG" ); }
      if( null != m_OFFER_CYCLIC_DELAY ) { m_OFFER_CYCLIC_DELAY.ToXml( sbXml, "OFFER-CYCLIC-DELAY", "TIME-VALUE" ); }
      if( null != m_REQUEST_RESPONSE_DELAY ) { m_REQUEST_RESPONSE_DELAY.ToXml( sbXml, "REQUEST-RESPONSE-DELAY", "REQUEST-RESPONSE-DELAY" ); }
      if( null != m_SERVICE_OFFER_TIME_TO_LIVE ) { m_SERVICE_OFFER_TIME_TO_LIVE.ToXml( sbXml, "SERVICE-OFFER-TIME-TO-LIVE", "POSITIVE-INTEGER" ); }
      // Closes the element with the same tag name the start tag used.
      sbXml.ToEndTag(sTag);
    }
		#endregion ToXml
        
		#region FromXml

    /// <summary>
    /// Convert an XML-formatted string into an 
    /// instance of the class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG.
    /// </summary>
    public static SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG FromXml( string sXml )
    {
      // The scanner is created for the root name SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG and
      // disposed by the using block. The end-tag flag from the inner FromXml is discarded because
      // no enclosing element is waiting for it.
      using( XmlScanArgTable xsa = new XmlScanArgTable(sXml, "SOMEIP-SD-SERVER-SERVICE-INSTANCE-CONFIG", false) )
      {
        bool bScanEndTag;
        return FromXml(xsa, out bScanEndTag);
      }
    }
        
    //==============================================
    /// <summary>
    /// Convert a scan argument table into an 
    /// instance of the class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG.
    /// </summary>
    /// <param name="x">
    /// A "scan argument table", framing and holding 
    /// one or more XML strings to be converted.
    /// </param>
    /// <param name="bScanEndTag">
    /// Tells whether the caller should proceed to scan
    /// for the end tag of the calling element or not.
    /// </param>
    /// <returns>
    /// An instance of the class SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG.
    /// </returns>
	/// <remarks>
	/// Scanning stops when a matching end tag has been spotted.
	/// </remarks>
    internal static unsafe SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG FromXml( XmlScanArgTable x, out bool bScanEndTag )
    {
      // The attribute flags record which of S, T and UUID have been seen, so a second occurrence
      // of the same attribute can be rejected.
      SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG o = new SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIG();
      bool bSet_S = false;
      bool bSet_T = false;
      bool bSet_UUID = false;
        
      //--7-----------------------
      while( true )
      {
        // The attribute loop reads the next token, probes it for S=, T= or UUID=, and repeats
        // until the start tag ends. Reserve(5) matches the longest probe, UUID=, which is five
        // characters. Each probe reads fixed-width integers, so one ulong covers four characters,
        // one uint two and one ushort one, as the trailing comments mark.
        x.GetNextTag();
        x.Reserve(5);
        // x.sName is set before each probe so that a duplicate-attribute exception names the
        // attribute being checked.
        x.sName = "S";
        if( 0x003D0053u == *(uint*)(x.pBufIn + x.iPut) ) // S=
        {
          // Skips the two characters of S= so that ScanAttribString starts at the quoted value. A
          // second S throws AttributeRedefined rather than overwriting the first value.
          x.iPut += 2; 
          if( bSet_S )
            throw new XmlScanException(Error.AttributeRedefined, x.sName, x.sBufIn);
          o.m_S = x.ScanAttribString();
          bSet_S = true;
        }
        else
        {
          x.sName = "T";
          if( 0x003D0054u == *(uint*)(x.pBufIn + x.iPut) ) // T=
          {
            // Same as for S: skips T=, rejects a repeat and stores the scanned string in m_T.
            x.iPut += 2; 
            if( bSet_T )
              throw new XmlScanException(Error.AttributeRedefined, x.sName, x.sBufIn);
            o.m_T = x.ScanAttribString();
            bSet_T = true;
          }
          else
          {
            // UUID needs two reads: a ulong for the four letters and a ushort for the '='. The
            // position then advances five characters, past the '='.
            x.sName = "UUID";
            if( 
              0x0044004900550055UL == *(ulong*)(x.pBufIn + x.iPut) && // UUID
              0x003D == *(ushort*)(x.pBufIn + x.iPut + 4) // =
            )
            {
              x.iPut += 5; 
              if( bSet_UUID )
                throw new XmlScanException(Error.AttributeRedefined, x.sName, x.sBufIn);
              o.m_UUID = x.ScanAttribString();
              bSet_UUID = true;
            }
            else
            {
              // Any attribute that is not recognised is skipped, not rejected, and the loop
              // continues. The loop ends only at '>' or '/>'. The uint test checks '/' followed by
              // '>' because the two characters are packed low-first.
              if( (0x3E == *(ushort*)(x.pBufIn + x.iPut)) || // >
                  (0x003E002Fu == *(uint*)(x.pBufIn + x.iPut)) )  // />
                break;
              else
                x.SkipAttrib();
            }
          }
        }
      }
      //---------------------
      x.sName = null;
      // Assumes the element has content. Only the '/>' branch below can clear this flag, through
      // ScanEmptyElementEnd.
      bScanEndTag = true;
      //---------------------
      if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
      {
        // With a plain '>' the element has content, so the position moves past it and the child
        // scan runs.
        x.iPut++; // skip the '>' char
      }
      else
      {
        // For the '/>' form, ScanEmptyElementEnd decides both whether child parsing runs here and
        // what the caller learns through bScanEndTag.
        bScanEndTag = x.ScanEmptyElementEnd(); // XML like <XYZ/>
      }
      //--7-----------------------
      if( bScanEndTag )
      {
        // Each child block follows the same pattern: read the next tag, push the expected name
        // onto acElementStack, reserve enough characters for '<' plus the name, test for a match,
        // and pop afterwards. The pushed name is the child expected at this point, and the pop
        // keeps the stack balanced whether or not the child was present.
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "SHORT-NAME";
        // Reserve(12) covers '<' plus the ten characters of SHORT-NAME and one more, which
        // IsTagNameEnd(11) examines.
        x.Reserve(12);
            
      //--8-----------------------
      {
        // IsTagNameEnd(11) stops a match on a longer name with the same prefix. Without it,
        // <SHORT-NAME-FRAGMENTS would pass the SHORT-NAME test, because its first eleven
        // characters are identical.
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0053 == *(ushort*)(x.pBufIn + x.iPut + 1) && // S
          0x0052004F00480053UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // SHOR
          0x0041004E002D0054UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // T-NA
          0x0045004Du == *(uint*)(x.pBufIn + x.iPut + 9) && // ME
          x.IsTagNameEnd(11)
        )
        {
          // Steps past '<' and the ten-character name, leaving the position at the child's
          // attributes for IDENTIFIER.FromXml. The child reports through its out flag whether a
          // separate end tag still has to be consumed here.
          x.iPut += 11;
          bool Flag_o_SHORT_NAME;
          o.m_SHORT_NAME = IDENTIFIER.FromXml(x, out Flag_o_SHORT_NAME);
          if( Flag_o_SHORT_NAME )
          {
            // The end tag "</SHORT-NAME" is twelve characters. Reserve(13) also covers the
            // character after it, which is checked for '>' next.
            x.Reserve(13);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0052004F00480053UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // SHOR
              0x0041004E002D0054UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // T-NA
              0x0045004Du != *(uint*)(x.pBufIn + x.iPut + 10) // ME
            )
            {
              // If the child returned with its flag set but the buffer does not hold </SHORT-NAME
              // at this point, parsing fails instead of skipping ahead.
              x.ThrowExpectingEndTag("SHORT-NAME");
            }
            x.iPut += 12;
            // A '>' right after the name is consumed directly; anything else, such as whitespace
            // before the '>', is left to SkipToTagEnd.
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
        else
        {
          // SHORT-NAME is the only child whose absence throws. Every later child is optional and
          // is simply left null when its tag does not match.
          throw new XmlScanException(Error.ExpectingTag, "SHORT-NAME", x.sBufIn);
        }
      }
        // Pops SHORT-NAME and moves to the next tag before pushing the next expected child. When
        // an optional child is absent, its block does not move the scan position, so the same tag
        // is tested by the next block.
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "SHORT-NAME-FRAGMENTS";
        // SHORT-NAME-FRAGMENTS has 20 characters, so the probe reserves 22: '<', the name, and one
        // character for IsTagNameEnd(21).
        x.Reserve(22);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0053 == *(ushort*)(x.pBufIn + x.iPut + 1) && // S
          0x0052004F00480053UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // SHOR
          0x0041004E002D0054UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // T-NA
          0x0046002D0045004DUL == *(ulong*)(x.pBufIn + x.iPut + 9) && // ME-F
          0x004D004700410052UL == *(ulong*)(x.pBufIn + x.iPut + 13) && // RAGM
          0x00530054004E0045UL == *(ulong*)(x.pBufIn + x.iPut + 17) && // ENTS
          x.IsTagNameEnd(21)
        )
        {
          // Moves 21 characters past '<SHORT-NAME-FRAGMENTS' and parses the child with the type
          // specific to this element. The child's flag decides whether the 22-character end tag
          // below is required.
          x.iPut += 21;
          bool Flag_o_SHORT_NAME_FRAGMENTS;
          o.m_SHORT_NAME_FRAGMENTS = SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS.FromXml(x, out Flag_o_SHORT_NAME_FRAGMENTS);
          if( Flag_o_SHORT_NAME_FRAGMENTS )
          {
            x.Reserve(23);
        
            // The end-tag test is the start probe shifted one character right, because "</" is two
            // characters where '<' is one. This is why each offset here is one more than in the
            // probe above.
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0052004F00480053UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // SHOR
              0x0041004E002D0054UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // T-NA
              0x0046002D0045004DUL != *(ulong*)(x.pBufIn + x.iPut + 10) || // ME-F
              0x004D004700410052UL != *(ulong*)(x.pBufIn + x.iPut + 14) || // RAGM
              0x00530054004E0045UL != *(ulong*)(x.pBufIn + x.iPut + 18) // ENTS
            )
            {
              x.ThrowExpectingEndTag("SHORT-NAME-FRAGMENTS");
            }
            // Moves past "</SHORT-NAME-FRAGMENTS" (22 characters) and then consumes or skips to
            // the closing '>'.
            x.iPut += 22;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "LONG-NAME";
        // LONG-NAME is nine characters; Reserve(11) covers '<', the name and the boundary
        // character checked by IsTagNameEnd(10).
        x.Reserve(11);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x004C == *(ushort*)(x.pBufIn + x.iPut + 1) && // L
          0x0047004E004F004CUL == *(ulong*)(x.pBufIn + x.iPut + 1) && // LONG
          0x004D0041004E002DUL == *(ulong*)(x.pBufIn + x.iPut + 5) && // -NAM
          0x0045 == *(ushort*)(x.pBufIn + x.iPut + 9) && // E
          x.IsTagNameEnd(10)
        )
        {
          // Moves ten characters past '<LONG-NAME'. MULTILANGUAGE_LONG_NAME.FromXml parses the
          // content and reports whether an end tag follows.
          x.iPut += 10;
          bool Flag_o_LONG_NAME;
          o.m_LONG_NAME = MULTILANGUAGE_LONG_NAME.FromXml(x, out Flag_o_LONG_NAME);
          if( Flag_o_LONG_NAME )
          {
            x.Reserve(12);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0047004E004F004CUL != *(ulong*)(x.pBufIn + x.iPut + 2) || // LONG
              0x004D0041004E002DUL != *(ulong*)(x.pBufIn + x.iPut + 6) || // -NAM
              0x0045 != *(ushort*)(x.pBufIn + x.iPut + 10) // E
            )
            {
              x.ThrowExpectingEndTag("LONG-NAME");
            }
            // Moves eleven characters past "</LONG-NAME"; the '>' is handled the same way as in
            // every other child.
            x.iPut += 11;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "DESC";
        // DESC is the shortest child. Its four letters fit in one ulong, so the probe is '<', one
        // ulong and the boundary check at 5.
        x.Reserve(6);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0044 == *(ushort*)(x.pBufIn + x.iPut + 1) && // D
          0x0043005300450044UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // DESC
          x.IsTagNameEnd(5)
        )
        {
          // Moves past '<DESC' into MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml. A false flag means
          // no end tag is consumed here.
          x.iPut += 5;
          bool Flag_o_DESC;
          o.m_DESC = MULTI_LANGUAGE_OVERVIEW_PARAGRAPH.FromXml(x, out Flag_o_DESC);
          if( Flag_o_DESC )
          {
            x.Reserve(7);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0043005300450044UL != *(ulong*)(x.pBufIn + x.iPut + 2) // DESC
            )
            {
              x.ThrowExpectingEndTag("DESC");
            }
            // Moves six characters, past "</DESC".
            x.iPut += 6;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "CATEGORY";
        // CATEGORY's eight letters are exactly two ulongs, so no uint or ushort tail is needed in
        // either test.
        x.Reserve(10);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0043 == *(ushort*)(x.pBufIn + x.iPut + 1) && // C
          0x0045005400410043UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // CATE
          0x00590052004F0047UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // GORY
          x.IsTagNameEnd(9)
        )
        {
          // Moves nine characters past '<CATEGORY' and parses a CATEGORY_STRING.
          x.iPut += 9;
          bool Flag_o_CATEGORY;
          o.m_CATEGORY = CATEGORY_STRING.FromXml(x, out Flag_o_CATEGORY);
          if( Flag_o_CATEGORY )
          {
            x.Reserve(11);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0045005400410043UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // CATE
              0x00590052004F0047UL != *(ulong*)(x.pBufIn + x.iPut + 6) // GORY
            )
            {
              x.ThrowExpectingEndTag("CATEGORY");
            }
            // Moves ten characters past "</CATEGORY".
            x.iPut += 10;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "ADMIN-DATA";
        // ADMIN-DATA is ten characters: two ulongs plus a uint tail, with the boundary check at
        // 11.
        x.Reserve(12);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0041 == *(ushort*)(x.pBufIn + x.iPut + 1) && // A
          0x0049004D00440041UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // ADMI
          0x00410044002D004EUL == *(ulong*)(x.pBufIn + x.iPut + 5) && // N-DA
          0x00410054u == *(uint*)(x.pBufIn + x.iPut + 9) && // TA
          x.IsTagNameEnd(11)
        )
        {
          // The type name is written in full as ValreRex.ASLL.ADMIN_DATA, which makes the call
          // resolve to that class and not to the member with the same name.
          x.iPut += 11;
          bool Flag_o_ADMIN_DATA;
          o.m_ADMIN_DATA = ValreRex.ASLL.ADMIN_DATA.FromXml(x, out Flag_o_ADMIN_DATA);
          if( Flag_o_ADMIN_DATA )
          {
            x.Reserve(13);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0049004D00440041UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // ADMI
              0x00410044002D004EUL != *(ulong*)(x.pBufIn + x.iPut + 6) || // N-DA
              0x00410054u != *(uint*)(x.pBufIn + x.iPut + 10) // TA
            )
            {
              x.ThrowExpectingEndTag("ADMIN-DATA");
            }
            // Moves twelve characters past "</ADMIN-DATA".
            x.iPut += 12;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "INTRODUCTION";
        // INTRODUCTION's twelve letters are three ulongs; Reserve(14) covers '<', the name and the
        // boundary character.
        x.Reserve(14);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0049 == *(ushort*)(x.pBufIn + x.iPut + 1) && // I
          0x00520054004E0049UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // INTR
          0x004300550044004FUL == *(ulong*)(x.pBufIn + x.iPut + 5) && // ODUC
          0x004E004F00490054UL == *(ulong*)(x.pBufIn + x.iPut + 9) && // TION
          x.IsTagNameEnd(13)
        )
        {
          // Moves 13 characters and parses the child as a DOCUMENTATION_BLOCK.
          x.iPut += 13;
          bool Flag_o_INTRODUCTION;
          o.m_INTRODUCTION = DOCUMENTATION_BLOCK.FromXml(x, out Flag_o_INTRODUCTION);
          if( Flag_o_INTRODUCTION )
          {
            x.Reserve(15);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x00520054004E0049UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // INTR
              0x004300550044004FUL != *(ulong*)(x.pBufIn + x.iPut + 6) || // ODUC
              0x004E004F00490054UL != *(ulong*)(x.pBufIn + x.iPut + 10) // TION
            )
            {
              x.ThrowExpectingEndTag("INTRODUCTION");
            }
            // Moves 14 characters past "</INTRODUCTION".
            x.iPut += 14;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "ANNOTATIONS";
        // ANNOTATIONS is eleven characters, so the probe is two ulongs, a uint and a one-character
        // ushort tail.
        x.Reserve(13);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0041 == *(ushort*)(x.pBufIn + x.iPut + 1) && // A
          0x004F004E004E0041UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // ANNO
          0x0049005400410054UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // TATI
          0x004E004Fu == *(uint*)(x.pBufIn + x.iPut + 9) && // ON
          0x0053 == *(ushort*)(x.pBufIn + x.iPut + 11) && // S
          x.IsTagNameEnd(12)
        )
        {
          // Moves 12 characters; the full type name again separates the class ANNOTATIONS from the
          // member of the same name.
          x.iPut += 12;
          bool Flag_o_ANNOTATIONS;
          o.m_ANNOTATIONS = ValreRex.ASLL.ANNOTATIONS.FromXml(x, out Flag_o_ANNOTATIONS);
          if( Flag_o_ANNOTATIONS )
          {
            x.Reserve(14);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x004F004E004E0041UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // ANNO
              0x0049005400410054UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // TATI
              0x004E004Fu != *(uint*)(x.pBufIn + x.iPut + 10) || // ON
              0x0053 != *(ushort*)(x.pBufIn + x.iPut + 12) // S
            )
            {
              x.ThrowExpectingEndTag("ANNOTATIONS");
            }
            // Moves 13 characters past "</ANNOTATIONS".
            x.iPut += 13;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "VARIATION-POINT";
        // VARIATION-POINT is fifteen characters: three ulongs, a uint and a ushort, with the
        // boundary check at 16.
        x.Reserve(17);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0056 == *(ushort*)(x.pBufIn + x.iPut + 1) && // V
          0x0049005200410056UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // VARI
          0x004F004900540041UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // ATIO
          0x004F0050002D004EUL == *(ulong*)(x.pBufIn + x.iPut + 9) && // N-PO
          0x004E0049u == *(uint*)(x.pBufIn + x.iPut + 13) && // IN
          0x0054 == *(ushort*)(x.pBufIn + x.iPut + 15) && // T
          x.IsTagNameEnd(16)
        )
        {
          // Moves 16 characters and parses the VARIATION_POINT child, using the full name to
          // select the class.
          x.iPut += 16;
          bool Flag_o_VARIATION_POINT;
          o.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXml(x, out Flag_o_VARIATION_POINT);
          if( Flag_o_VARIATION_POINT )
          {
            x.Reserve(18);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0049005200410056UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // VARI
              0x004F004900540041UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // ATIO
              0x004F0050002D004EUL != *(ulong*)(x.pBufIn + x.iPut + 10) || // N-PO
              0x004E0049u != *(uint*)(x.pBufIn + x.iPut + 14) || // IN
              0x0054 != *(ushort*)(x.pBufIn + x.iPut + 16) // T
            )
            {
              x.ThrowExpectingEndTag("VARIATION-POINT");
            }
            // Moves 17 characters past "</VARIATION-POINT".
            x.iPut += 17;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "INITIAL-OFFER-BEHAVIOR";
        // INITIAL-OFFER-BEHAVIOR is 22 characters, so Reserve(24) covers '<', the name and one
        // boundary character.
        x.Reserve(24);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0049 == *(ushort*)(x.pBufIn + x.iPut + 1) && // I
          0x00540049004E0049UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // INIT
          0x002D004C00410049UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // IAL-
          0x004500460046004FUL == *(ulong*)(x.pBufIn + x.iPut + 9) && // OFFE
          0x00450042002D0052UL == *(ulong*)(x.pBufIn + x.iPut + 13) && // R-BE
          0x0049005600410048UL == *(ulong*)(x.pBufIn + x.iPut + 17) && // HAVI
          0x0052004Fu == *(uint*)(x.pBufIn + x.iPut + 21) && // OR
          x.IsTagNameEnd(23)
        )
        {
          // Moves 23 characters. The element name and the parsed type differ here: the child is
          // read as INITIAL_SD_DELAY_CONFIG, matching the type name ToXmlVl passes when writing
          // it.
          x.iPut += 23;
          bool Flag_o_INITIAL_OFFER_BEHAVIOR;
          o.m_INITIAL_OFFER_BEHAVIOR = INITIAL_SD_DELAY_CONFIG.FromXml(x, out Flag_o_INITIAL_OFFER_BEHAVIOR);
          if( Flag_o_INITIAL_OFFER_BEHAVIOR )
          {
            x.Reserve(25);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x00540049004E0049UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // INIT
              0x002D004C00410049UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // IAL-
              0x004500460046004FUL != *(ulong*)(x.pBufIn + x.iPut + 10) || // OFFE
              0x00450042002D0052UL != *(ulong*)(x.pBufIn + x.iPut + 14) || // R-BE
              0x0049005600410048UL != *(ulong*)(x.pBufIn + x.iPut + 18) || // HAVI
              0x0052004Fu != *(uint*)(x.pBufIn + x.iPut + 22) // OR
            )
            {
              x.ThrowExpectingEndTag("INITIAL-OFFER-BEHAVIOR");
            }
            // Moves 24 characters past "</INITIAL-OFFER-BEHAVIOR".
            x.iPut += 24;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "OFFER-CYCLIC-DELAY";
        // OFFER-CYCLIC-DELAY is 18 characters; Reserve(20) covers the probe and its boundary check
        // at 19.
        x.Reserve(20);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x004F == *(ushort*)(x.pBufIn + x.iPut + 1) && // O
          0x004500460046004FUL == *(ulong*)(x.pBufIn + x.iPut + 1) && // OFFE
          0x00590043002D0052UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // R-CY
          0x00430049004C0043UL == *(ulong*)(x.pBufIn + x.iPut + 9) && // CLIC
          0x004C00450044002DUL == *(ulong*)(x.pBufIn + x.iPut + 13) && // -DEL
          0x00590041u == *(uint*)(x.pBufIn + x.iPut + 17) && // AY
          x.IsTagNameEnd(19)
        )
        {
          // Moves 19 characters and parses the child as a TIME_VALUE.
          x.iPut += 19;
          bool Flag_o_OFFER_CYCLIC_DELAY;
          o.m_OFFER_CYCLIC_DELAY = TIME_VALUE.FromXml(x, out Flag_o_OFFER_CYCLIC_DELAY);
          if( Flag_o_OFFER_CYCLIC_DELAY )
          {
            x.Reserve(21);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x004500460046004FUL != *(ulong*)(x.pBufIn + x.iPut + 2) || // OFFE
              0x00590043002D0052UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // R-CY
              0x00430049004C0043UL != *(ulong*)(x.pBufIn + x.iPut + 10) || // CLIC
              0x004C00450044002DUL != *(ulong*)(x.pBufIn + x.iPut + 14) || // -DEL
              0x00590041u != *(uint*)(x.pBufIn + x.iPut + 18) // AY
            )
            {
              x.ThrowExpectingEndTag("OFFER-CYCLIC-DELAY");
            }
            // Moves 20 characters past "</OFFER-CYCLIC-DELAY".
            x.iPut += 20;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "REQUEST-RESPONSE-DELAY";
        // REQUEST-RESPONSE-DELAY is 22 characters, so like INITIAL-OFFER-BEHAVIOR it reserves 24.
        x.Reserve(24);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0052 == *(ushort*)(x.pBufIn + x.iPut + 1) && // R
          0x0055005100450052UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // REQU
          0x002D005400530045UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // EST-
          0x0050005300450052UL == *(ulong*)(x.pBufIn + x.iPut + 9) && // RESP
          0x00450053004E004FUL == *(ulong*)(x.pBufIn + x.iPut + 13) && // ONSE
          0x004C00450044002DUL == *(ulong*)(x.pBufIn + x.iPut + 17) && // -DEL
          0x00590041u == *(uint*)(x.pBufIn + x.iPut + 21) && // AY
          x.IsTagNameEnd(23)
        )
        {
          // Moves 23 characters and parses the child, using the full class name.
          x.iPut += 23;
          bool Flag_o_REQUEST_RESPONSE_DELAY;
          o.m_REQUEST_RESPONSE_DELAY = ValreRex.ASLL.REQUEST_RESPONSE_DELAY.FromXml(x, out Flag_o_REQUEST_RESPONSE_DELAY);
          if( Flag_o_REQUEST_RESPONSE_DELAY )
          {
            x.Reserve(25);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0055005100450052UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // REQU
              0x002D005400530045UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // EST-
              0x0050005300450052UL != *(ulong*)(x.pBufIn + x.iPut + 10) || // RESP
              0x00450053004E004FUL != *(ulong*)(x.pBufIn + x.iPut + 14) || // ONSE
              0x004C00450044002DUL != *(ulong*)(x.pBufIn + x.iPut + 18) || // -DEL
              0x00590041u != *(uint*)(x.pBufIn + x.iPut + 22) // AY
            )
            {
              x.ThrowExpectingEndTag("REQUEST-RESPONSE-DELAY");
            }
            // Moves 24 characters past "</REQUEST-RESPONSE-DELAY".
            x.iPut += 24;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        x.iTopElementStack--;
        x.GetNextTag();
        x.iTopElementStack++;
        x.acElementStack[x.iTopElementStack] = "SERVICE-OFFER-TIME-TO-LIVE";
        // SERVICE-OFFER-TIME-TO-LIVE is the longest child at 26 characters; Reserve(28) covers
        // '<', the name and the boundary character checked by IsTagNameEnd(27).
        x.Reserve(28);
            
      //--8-----------------------
      {
        if( 
          0x003C == *(ushort*)(x.pBufIn + x.iPut) && // <
          0x0053 == *(ushort*)(x.pBufIn + x.iPut + 1) && // S
          0x0056005200450053UL == *(ulong*)(x.pBufIn + x.iPut + 1) && // SERV
          0x002D004500430049UL == *(ulong*)(x.pBufIn + x.iPut + 5) && // ICE-
          0x004500460046004FUL == *(ulong*)(x.pBufIn + x.iPut + 9) && // OFFE
          0x00490054002D0052UL == *(ulong*)(x.pBufIn + x.iPut + 13) && // R-TI
          0x0054002D0045004DUL == *(ulong*)(x.pBufIn + x.iPut + 17) && // ME-T
          0x0049004C002D004FUL == *(ulong*)(x.pBufIn + x.iPut + 21) && // O-LI
          0x00450056u == *(uint*)(x.pBufIn + x.iPut + 25) && // VE
          x.IsTagNameEnd(27)
        )
        {
          // Moves 27 characters and parses the child as a POSITIVE_INTEGER.
          x.iPut += 27;
          bool Flag_o_SERVICE_OFFER_TIME_TO_LIVE;
          o.m_SERVICE_OFFER_TIME_TO_LIVE = POSITIVE_INTEGER.FromXml(x, out Flag_o_SERVICE_OFFER_TIME_TO_LIVE);
          if( Flag_o_SERVICE_OFFER_TIME_TO_LIVE )
          {
            x.Reserve(29);
        
            if( 
              0x002F003Cu != *(uint*)(x.pBufIn + x.iPut) || // </
              0x0056005200450053UL != *(ulong*)(x.pBufIn + x.iPut + 2) || // SERV
              0x002D004500430049UL != *(ulong*)(x.pBufIn + x.iPut + 6) || // ICE-
              0x004500460046004FUL != *(ulong*)(x.pBufIn + x.iPut + 10) || // OFFE
              0x00490054002D0052UL != *(ulong*)(x.pBufIn + x.iPut + 14) || // R-TI
              0x0054002D0045004DUL != *(ulong*)(x.pBufIn + x.iPut + 18) || // ME-T
              0x0049004C002D004FUL != *(ulong*)(x.pBufIn + x.iPut + 22) || // O-LI
              0x00450056u != *(uint*)(x.pBufIn + x.iPut + 26) // VE
            )
            {
              x.ThrowExpectingEndTag("SERVICE-OFFER-TIME-TO-LIVE");
            }
            // Moves 28 characters past "</SERVICE-OFFER-TIME-TO-LIVE".
            x.iPut += 28;
            if( 0x3E == *(ushort*)(x.pBufIn + x.iPut) )
            {
              x.iPut++;
            }
            else
            {
              x.SkipToTagEnd();
            }
          }
        }
      }
        // Pops the last expected child and reads the tag that follows, leaving the scanner there
        // for the caller's end-tag handling.
        x.iTopElementStack--;
        x.GetNextTag();
      }
      else
      {
        // When the element has no content, only the next tag is read, and every child field stays
        // null.
        x.GetNextTag();
      }
  //-----Return statement-----
      return o;
    }
		#endregion FromXml
		    
    #endregion Class Methods

    #region Class Attributes

    /// <summary>
    /// Each field below is exposed through a property with no checks. Assigning null leaves that
    /// child out of ToXmlVl's output.
    /// </summary>
    protected SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS m_SHORT_NAME_FRAGMENTS;
    public SOMEIP_SD_SERVER_SERVICE_INSTANCE_CONFIGSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS
    {
      get { return m_SHORT_NAME_FRAGMENTS; }
      set { m_SHORT_NAME_FRAGMENTS = value; }
    }
    protected VARIATION_POINT m_VARIATION_POINT;
    public VARIATION_POINT VARIATION_POINT
    {
      get { return m_VARIATION_POINT; }
      set { m_VARIATION_POINT = value; }
    }
    /// <summary>
    /// The field name follows the element name, INITIAL-OFFER-BEHAVIOR, while its type is
    /// INITIAL_SD_DELAY_CONFIG, the same pairing used in ToXmlVl and FromXml.
    /// </summary>
    protected INITIAL_SD_DELAY_CONFIG m_INITIAL_OFFER_BEHAVIOR;
    public INITIAL_SD_DELAY_CONFIG INITIAL_OFFER_BEHAVIOR
    {
      get { return m_INITIAL_OFFER_BEHAVIOR; }
      set { m_INITIAL_OFFER_BEHAVIOR = value; }
    }
    protected TIME_VALUE m_OFFER_CYCLIC_DELAY;
    public TIME_VALUE OFFER_CYCLIC_DELAY
    {
      get { return m_OFFER_CYCLIC_DELAY; }
      set { m_OFFER_CYCLIC_DELAY = value; }
    }
    protected REQUEST_RESPONSE_DELAY m_REQUEST_RESPONSE_DELAY;
    public REQUEST_RESPONSE_DELAY REQUEST_RESPONSE_DELAY
    {
      get { return m_REQUEST_RESPONSE_DELAY; }
      set { m_REQUEST_RESPONSE_DELAY = value; }
    }
    /// <summary>
    /// Stored as a POSITIVE_INTEGER object rather than a numeric type, so any limit on its value is
    /// set by that class and not checked here.
    /// </summary>
    protected POSITIVE_INTEGER m_SERVICE_OFFER_TIME_TO_LIVE;
    public POSITIVE_INTEGER SERVICE_OFFER_TIME_TO_LIVE
    {
      get { return m_SERVICE_OFFER_TIME_TO_LIVE; }
      set { m_SERVICE_OFFER_TIME_TO_LIVE = value; }
    }
    #endregion Class Attributes
  }
        
} // namespace ValreRex.ASLL
