/*
 * Reads and writes one reference element that carries a DEST enum attribute, the optional string
 * attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text value. ToXml and ToXmlCore emit the
 * element through XmlStreamWriter. FromXml and FromXmlCore scan it back with the native
 * XmlStreamScanner by reading raw UTF-16 units at s.m_iIndex. FromXmlCore is also called by the
 * collection class, which shares the same scanner and cursor with it. After FromXmlCore returns,
 * the scanner sits past the element, or past its start tag when no content follows.
 */
using ValreRex.Xml.Dialects.File_PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
  public  class PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF : ARRefBase
  {
    /// <summary>
    /// DEST is the only attribute FromXmlCore insists on, and ToXmlCore writes a DEST attribute
    /// every time, even when it has to leave the value empty.
    /// </summary>
    protected ECU_INSTANCE__SUBTYPES_ENUM m_DEST;

    /// <summary>
    /// Element text written escaped between the start and end tags; null writes nothing, so the
    /// element is emitted with no content.
    /// </summary>
    protected string m_Value;

    public ECU_INSTANCE__SUBTYPES_ENUM DEST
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
      /// Same output as ToXmlCore plus a trailing CR LF; the collection writer calls this form so
      /// each item lands on its own line.
      /// </summary>
      public override void ToXml( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
      {
    
        ToXmlCore( sbXml, sTag, sType );
        sbXml.Append( (Char)13, (Char)10 );
      }

      internal void ToXmlCore( ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType )
      {
        // Rough capacity reservation: a fixed overhead plus 8 per character of each non-null
        // optional string. Example: with tag "REF" and all optional strings null,
        // 5+3+8+12+5+5+8+19+9+84+12 gives 170; a 4-character S would add 32.
        int iLen = 5 + sTag.Length + 8 + 12 + 5 + (m_S != null ? m_S.Length * 8 : 0) + 5 + (m_T != null ? m_T.Length * 8 : 0) + 8 + (m_BASE != null ? m_BASE.Length * 8 : 0) + 19 + (m_BLUEPRINT_VALUE != null ? m_BLUEPRINT_VALUE.Length * 8 : 0) + 9 + (m_INDEX != null ? m_INDEX.Length * 8 : 0) + 84 + 12;
        sbXml.AddToCapacity( ( uint) iLen );
        sbXml.Append( (Char)60 );
        sbXml.Append( sTag );
        // xsi:type is written only when the caller's expected type differs from this class's
        // schema name; the collection passes exactly this name, so its items carry no xsi:type.
        if (sType != "PNC-MAPPINGRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFSRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF" )
        {
          sbXml.Append( " xsi:type=\"PNC-MAPPINGRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFSRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF\"" );
        }
        sbXml.Append( " DEST=\"" );
        // Only a DEST value below 1 is looked up in ValueTables.ECU_INSTANCE__SUBTYPES_ENUM_Use;
        // any other value leaves the attribute as DEST="".
        if ( (int)m_DEST < 1 )
        {
          sbXml.Append( ValueTables.ECU_INSTANCE__SUBTYPES_ENUM_Use[(int)m_DEST] );
        }
        sbXml.Append( (Char)34 );
        // The optional attributes are written only when non-null, escaped, in the fixed order S,
        // T, BASE, BLUEPRINT-VALUE, INDEX.
        if (m_S != null )
        {
          sbXml.Append( " S=\"" );
          sbXml.AppendEscaped( m_S );
          sbXml.Append( (Char)34 );
        }
        if (m_T != null )
        {
          sbXml.Append( " T=\"" );
          sbXml.AppendEscaped( m_T );
          sbXml.Append( (Char)34 );
        }
        if (m_BASE != null )
        {
          sbXml.Append( " BASE=\"" );
          sbXml.AppendEscaped( m_BASE );
          sbXml.Append( (Char)34 );
        }
        if (m_BLUEPRINT_VALUE != null )
        {
          sbXml.Append( " BLUEPRINT-VALUE=\"" );
          sbXml.AppendEscaped( m_BLUEPRINT_VALUE );
          sbXml.Append( (Char)34 );
        }
        if (m_INDEX != null )
        {
          sbXml.Append( " INDEX=\"" );
          sbXml.AppendEscaped( m_INDEX );
          sbXml.Append( (Char)34 );
        }
        sbXml.Append( (Char)62 );
        if (m_Value != null )
        {
          sbXml.AppendEscaped( m_Value );
        }
        sbXml.Append( "</", sTag, (Char)62 );
      }

      public static PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF FromXml( string sXml )
      {
        // The scanner is built over the whole string with the expected tag name and is disposed by
        // the using block; the end-tag flag from FromXmlCore is not needed here and is dropped.
        using ( global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "RELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF", false))
        {
          bool bScanEndTag;
          return FromXmlCore( s, out bScanEndTag);
        }
      }

      internal static unsafe PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF FromXmlCore( global::Native.XmlStreamScanner s, out bool bScanEndTag )
      {
       
        PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF _ret = new PNC_MAPPINGRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REFSRELEVANT_FOR_DYNAMIC_PNC_MAPPING_REF(  );
        // One flag per attribute, in the order DEST, S, T, BASE, BLUEPRINT-VALUE, INDEX, so a
        // repeated attribute can be rejected and a missing DEST detected after the loop.
        bool flag = false;
        bool flag2 = false;
        bool flag3 = false;
        bool flag4 = false;
        bool flag5 = false;
        bool flag6 = false;
        while ( true )
        {
          s.SkipWhiteSpace();
          // Reserves 16 UTF-16 units ahead of the cursor, because the widest test below
          // (BLUEPRINT-VALUE) reads Int64 words up to index+15.
          s.AddToCapacity( 16 );
          s.m_sScanElement = "DEST";
          // The attribute name is matched by reading packed UTF-16 units as Int64/UInt32 words,
          // subtracting constants and OR-ing the differences, so a single zero test confirms every
          // unit; the extra single-unit check rejects most mismatches cheaply first.
          if ( *(((UInt16*)s.m_pCur ) + ( s.m_iIndex+1 ) ) == 69 && ( ( * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) - 23644254530502724 | ( Int64) ( UInt32) ( * ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+4 ) ) - 61 ) ) == 0L))
          {
            // Skips past the matched name text (5 units here) so ScanEnum starts at the quoted
            // value.
            s.m_iIndex += 5;
            // A second occurrence of the same attribute throws DuplicateElement at s.m_iStartVal
            // instead of silently overwriting the first.
            if (flag) throw new XmlScanException( Error.DuplicateElement, "DEST", s.m_iStartVal );
            _ret.m_DEST = (ECU_INSTANCE__SUBTYPES_ENUM) s.ScanEnum( ValueTables.ECU_INSTANCE__SUBTYPES_ENUM_Use );
            flag = true;
            continue;
          }
          s.m_sScanElement = "S";
          if ( * ( ( UInt32* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) == 3997779U )
          {
            s.m_iIndex += 2;
            if (flag2) throw new XmlScanException( Error.DuplicateElement, "S", s.m_iStartVal );
            _ret.m_S = s.ScanString();
            flag2 = true;
            continue;
          }
          s.m_sScanElement = "T";
          if ( * ( ( UInt32* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) == 3997780U )
          {
            s.m_iIndex += 2;
            if (flag3) throw new XmlScanException( Error.DuplicateElement, "T", s.m_iStartVal );
            _ret.m_T = s.ScanString();
            flag3 = true;
            continue;
          }
          s.m_sScanElement = "BASE";
          if ( *(((UInt16*)s.m_pCur ) + ( s.m_iIndex+1 ) ) == 65 && ( ( * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) - 19422129879580738 | ( Int64) ( UInt32) ( * ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+4 ) ) - 61 ) ) == 0L))
          {
            s.m_iIndex += 5;
            if (flag4) throw new XmlScanException( Error.DuplicateElement, "BASE", s.m_iStartVal );
            _ret.m_BASE = s.ScanString();
            flag4 = true;
            continue;
          }
          s.m_sScanElement = "BLUEPRINT-VALUE";
          // Four Int64 words cover 16 units, which matches the 16-unit advance on the next
          // accepted match.
          if ( *(((UInt16*)s.m_pCur ) + ( s.m_iIndex+1 ) ) == 76 && ( ( * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) - 19422138470236226 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+4 ) ) ) - 21955361721417808 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+8 ) ) ) - 18296242856329300 | * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+12 ) ) ) - 17170269937664076 ) == 0L))
          {
            s.m_iIndex += 16;
            if (flag5) throw new XmlScanException( Error.DuplicateElement, "BLUEPRINT-VALUE", s.m_iStartVal );
            _ret.m_BLUEPRINT_VALUE = s.ScanString();
            flag5 = true;
            continue;
          }
          s.m_sScanElement = "INDEX";
          if ( *(((UInt16*)s.m_pCur ) + ( s.m_iIndex+1 ) ) == 78 && ( ( * ( ( Int64* ) ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) ) - 19422065455923273 | (Int64) ( * ( ( UInt32* ) ( ( ( UInt16* ) s.m_pCur ) + ( s.m_iIndex+4 ) ) ) - 3997784U ) ) == 0L))
          {
            s.m_iIndex += 6;
            if (flag6) throw new XmlScanException( Error.DuplicateElement, "INDEX", s.m_iStartVal );
            _ret.m_INDEX = s.ScanString();
            flag6 = true;
            continue;
          }
          // The attribute loop stops at the unit 62, or at 47 followed by 62; anything else that
          // matched no known name is skipped by SkipAttribute.
          if ( *(( ( UInt16* ) s.m_pCur ) + s.m_iIndex)== 62 || ( * ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex) == 47 && *(((UInt16*)s.m_pCur ) + ( s.m_iIndex+1 ))== 62))
          {
            break;
          }
          s.SkipAttribute();
        }
        s.m_sScanElement = null;
        // Without DEST the whole element is rejected with MissingMandatoryAttribute, even if every
        // other attribute parsed.
        if (flag == false) throw new XmlScanException( Error.MissingMandatoryAttribute, "PNC-MAPPINGRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REFSRELEVANT-FOR-DYNAMIC-PNC-MAPPING-REF", s.m_iStartVal );
        bScanEndTag = true;

        // A 62 unit is consumed and content follows; otherwise AdvanceEndTag decides whether
        // content follows, and its answer is returned to the caller through bScanEndTag.
        if ( * ( ( ( UInt16* ) s.m_pCur ) + s.m_iIndex ) == 62 )
        {
          s.m_iIndex++;
        }
        else
        {
          bScanEndTag = s.AdvanceEndTag();
        }
        if (bScanEndTag)
        {
          // With content present, the text from ScanValue is concatenated with whatever ScanEndTag
          // returns, and the result is stored as Value.
          string value = s.ScanValue();
          _ret.m_Value = value + s.ScanEndTag();
          s.SkipWhiteSpace();
          return _ret;
        }
        s.SkipWhiteSpace();
        return _ret;
      }
    }
}
