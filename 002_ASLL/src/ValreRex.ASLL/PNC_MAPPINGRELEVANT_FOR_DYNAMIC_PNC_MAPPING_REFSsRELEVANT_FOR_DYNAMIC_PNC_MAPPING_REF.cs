/*
 * Serializes and parses a wrapper element that holds a list of
 * RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF items, each delegated to the item class's ToXml and
 * FromXmlCore. Writing emits the wrapper tags around each non-null item. Parsing uses the same
 * XmlStreamScanner cursor as the items, pushing the child tag name onto m_sTagStack while it loops
 * over children and popping it afterwards.
 */
using ValreRex.Xml.Dialects.File_PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSsRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
   public partial class PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS
  {
    /// <summary>
    /// Stays null when parsing finds no child elements; it is never set to an empty list, so
    /// readers must check for null.
    /// </summary>
    protected System.Collections.Generic.List<PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF> m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF;

    public System.Collections.Generic.List<PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF> RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF
    {
      get
      {
        return m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF;
      }
      set
      {
        m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF = value;
      }
    }

    public void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
    {
    
      ToXmlCore(sbXml, sTag);
      sbXml.Append( (Char)13, (Char)10 );
    }

    /// <summary>
    /// Reserves space only for the wrapper's own tags; each item reserves its own space inside its
    /// ToXmlCore.
    /// </summary>
    internal void ToXmlCore( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag )
    {
      int iLen = 5 + sTag.Length;
      sbXml.AddToCapacity( (uint)iLen );
      sbXml.Append( (Char)60 );
      sbXml.Append( sTag );
      sbXml.Append( (Char)62, (Char)13, (Char)10 );
      if ( m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF != null )
      {
        foreach ( var pnc_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF in m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF)
        {
          // Null entries are skipped. The type name passed matches the item's own schema name, so
          // items are written without xsi:type.
          pnc_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF?.ToXml( sbXml, "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF", "PNC-MAPPINGRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFSRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF");
        }
      }
      sbXml.Append( "</", sTag, (Char)62 );
    }

    public static PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS FromXml( string sXml )
    {
      using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFS", false))
      {
        bool bScanEndTag;
        return FromXmlCore( s, out bScanEndTag);
      }
    }

    /// <summary>
    /// Returns an empty wrapper when the start tag reports no content; otherwise it reads child
    /// elements until the next thing at the cursor is not a matching child start tag.
    /// </summary>
    internal static unsafe PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS FromXmlCore( global::Native.XmlStreamScanner s, out bool bScanEndTag )
    {
       
      PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS _ret = new PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFS(  );
      bScanEndTag = true;
      if ( *(((UInt16*)s.m_pCur ) + s.m_iIndex ) == 62 )
      {
        s.m_iIndex++;
      }
      else
      {
        bScanEndTag = s.AdvanceEndTag();
      }
      if (bScanEndTag)
      {
        // Raises the scanner level and records the expected child tag name, so nested end-tag
        // handling knows what is open; m_iLevel is lowered again after the loop.
        s.m_iLevel++;
        s.m_sTagStack[s.m_iLevel] = "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF";
        while(true)
        {
          s.SkipWhiteSpace();
          // Reserves 38 units, because the child-tag test reads Int64 words up to index+36.
          s.AddToCapacity( 38 );
          // Matches the start of a child tag with the same packed Int64 subtract-and-OR technique.
          // IsTagNameEnd(37) then requires the name to end there, so a longer tag name sharing
          // this prefix does not match.
          var test =*( ( ( UInt16* ) s.m_pCur) + s.m_iIndex) == 60 && *(((UInt16*)s.m_pCur ) + ( s.m_iIndex+1 ))== 82 && ( ( * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+1 ) ) ) - 19422099815071826 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+5 ) ) ) - 23644233055404118 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+9 ) ) ) - 23081287397277741 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+13 ) ) ) - 21955430439977005 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+17 ) ) ) - 18859136977272897 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+21 ) ) ) - 18859158452305965 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+25 ) ) ) - 22518277314773037 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+29 ) ) ) - 19985058358689872 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+33 ) ) ) - 19703544727863341 ) == 0L && s.IsTagNameEnd( 37 ));
          if (test==false)
          {
            break;
          }

          // Skips the opening unit plus the 36-character tag name (37 units), so the item's
          // FromXmlCore begins at its attributes.
          s.m_iIndex += 37;
          // The list is created only when the first child is found, which keeps the property null
          // for an element with no children.
          if ( _ret.m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF == null ) { _ret.m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF = new System.Collections.Generic.List<PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF>(); }
          bool bx;
          _ret.m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF.Add( PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF.FromXmlCore( s, out bx ));
          // bx is true only when the child had content, so its closing tag still has to be
          // consumed here.
          if (bx)
          {
            s.AddToCapacity( 39 );
            // Checks 38 units for the expected closing tag (a two-unit opener plus the
            // 36-character name); if they differ, ScanEndTagEx is handed the expected name.
            if ( ( ( UInt32) ( *( ( UInt32* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) - 3080252U ) | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+2 ) ) ) - 19422099815071826 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+6 ) ) ) - 23644233055404118 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+10 ) ) ) - 23081287397277741 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+14 ) ) ) - 21955430439977005 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+18 ) ) ) - 18859136977272897 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+22 ) ) ) - 18859158452305965 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+26 ) ) ) - 22518277314773037 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+30 ) ) ) - 19985058358689872 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+34 ) ) ) - 19703544727863341) != 0L)
            {
              s.ScanEndTagEx( "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF");
            }
            // Moves past the closing tag name; a 62 unit is consumed directly, and otherwise
            // ScanEndTag(false) scans the rest of the end tag.
            s.m_iIndex += 38;
            if ( * ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) == 62 )
            {
              s.m_iIndex++;
            }
            else
            {
              s.ScanEndTag(false);
            }
          }
        }
        // Shrinks the list's capacity to its count after parsing.
        if ( _ret.m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF != null ) { _ret.m_RELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF.TrimExcess(); }
        s.m_iLevel--;
        s.SkipWhiteSpace();
        return _ret;
      }
      s.SkipWhiteSpace();
      return _ret;
    }
  }
}
