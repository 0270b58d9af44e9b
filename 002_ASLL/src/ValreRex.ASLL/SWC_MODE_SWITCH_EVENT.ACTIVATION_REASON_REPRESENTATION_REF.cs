/*
 * Writes and reads one reference element: a DEST attribute holding an enum value, the optional
 * string attributes S, T, BASE, BLUEPRINT-VALUE and INDEX, and a text body kept in Value. ToXml
 * checks EntryGuard, calls ToXml_internal and then appends CRLF. ToXml_internal reserves writer
 * space, then emits the start tag, the attributes, the body and the end tag. FromXml_internal
 * reads attributes in any order until the start tag ends, requires DEST, then reads the body. Its
 * bScanEndTag result tells the caller whether a closing tag is still to be consumed; this method
 * leaves that closing tag in place.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SWC_MODE_SWITCH_EVENT_ACTIVATION_REASON_REPRESENTATION_REF;
using System;
using ValreRex.Xml.Helper;




namespace ValreRex.ASLL
{
	/// <summary>
	/// ACTIVATION_REASON_REPRESENTATION_REF
	/// </summary>
	/// <remarks>
	/// ReferableByID:
	///		<NO_TOC_LINK>//ACTIVATION-REASON-REPRESENTATION-REF</NO_TOC_LINK>
	/// </remarks>
	public partial class SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF : ARRefBase
	{
		#region Properties & Fields
		/// <summary>
		/// DEST
		/// <P>
		/// DefinedIn:<BR/>
		///		SWC_MODE_SWITCH_EVENT OF SWC_MODE_SWITCH_EVENT
		/// </P>
		/// </summary>
		/// <remarks>
		/// Source element:
		///		ACTIVATION_REASON_REPRESENTATION_REF
		/// </remarks>
		protected EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM m_DEST;
		/// <summary>
		/// Required on input: FromXml_internal throws ReferenceTagNotCompletelyProvided when no
		/// DEST attribute was seen, and throws BeInitTwice when DEST appears a second time.
		/// </summary>
		public EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM DEST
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
		/// The element whose body value is to be serialized from and to.
		/// </summary>
		/// <remarks>
		/// Source element:
		///		ACTIVATION_REASON_REPRESENTATION_REF
		/// </remarks>
		protected string m_Value;
		/// <summary>
		/// On parse this is filled with the scanned content followed by the text
		/// BlurbAndRootComment returns. On write it is emitted through tStringAdd, and only when it
		/// is not null.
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
		#endregion
		#region XML Serialization

		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			EntryGuard.Check();
			
			ToXml_internal( sbXml, sTag, sType );
			sbXml.Write( '\r', '\n' );
		}
		internal void ToXml_internal( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// Sums a fixed cost for the tag and for each attribute, plus eight units per character
			// of each string attribute that is present, so one nAssureBuffer call covers every
			// write below. Example: a 36-character tag with only a 3-character BASE gives
			// 5+36+8+35+5+5+8+24+19+9+57+12 = 223.
			int nStack = 5 + sTag.Length
                       + 8	+35
					   + 5 + (m_S is null ? 0 : m_S.Length * 8)
					   + 5 + (m_T is null ? 0 : m_T.Length * 8)
					   + 8 + (m_BASE is null ? 0 : m_BASE.Length * 8)
					   + 19 + (m_BLUEPRINT_VALUE is null ? 0 : m_BLUEPRINT_VALUE.Length * 8)
					   + 9 + (m_INDEX is null ? 0 : m_INDEX.Length * 8)
					   + 57
                       + 12;
			sbXml.nAssureBuffer( ( uint )( nStack ) );				



			sbXml.Write( '<' );
			sbXml.Write( sTag );

			// xsi:type is added only when the type name the caller expects differs from this
			// class's own type name.
			if( sType != "SWC-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF" )
			{
				sbXml.Write( $" xsi:type=\"{"SWC-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF"}\"" );
			}
            sbXml.Write( $" DEST=\"" );
            if( (int)m_DEST < 1 )
            {
                sbXml.tRawAdd( EnumNames.ExecutableEntityActivationReasonSubtypes[(int)m_DEST] );
            }

            sbXml.Write( '"' );
            // Each optional attribute is written only when it is not null. An empty string
            // therefore still yields an empty attribute, while null omits the attribute.
            if( m_S != null )
			{
				sbXml.Write( $" S=\"" );
				sbXml.tStringAdd( m_S );
				sbXml.Write( '"' );
			}

            if( m_T != null )
			{
				sbXml.Write( $" T=\"" );
				sbXml.tStringAdd( m_T );
				sbXml.Write( '"' );
			}

            if( m_BASE != null )
			{
				sbXml.Write( $" BASE=\"" );
				sbXml.tStringAdd( m_BASE );
				sbXml.Write( '"' );
			}

            if( m_BLUEPRINT_VALUE != null )
			{
				sbXml.Write( $" BLUEPRINT-VALUE=\"" );
				sbXml.tStringAdd( m_BLUEPRINT_VALUE );
				sbXml.Write( '"' );
			}

            if( m_INDEX != null )
			{
				sbXml.Write( $" INDEX=\"" );
				sbXml.tStringAdd( m_INDEX );
				sbXml.Write( '"' );
			}
			sbXml.Write( '>' );

			if( m_Value != null )
			{
				sbXml.tStringAdd( m_Value );
			}
			
			sbXml.nEndTag( sTag );
		}

		/// <summary>
		/// Deserialize to SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF
		/// </summary>
		/// <remarks>
		/// Source element:
		///		ACTIVATION_REASON_REPRESENTATION_REF
		/// </remarks>
		/// <returns>
		/// Deserialized instance of  SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF read from XML scanner, or throws exception in error case.
		/// <P>
		/// Throws:<BR/>
		///		XmlScanException in error cases<BR/>
		///		Exception else
		/// </P>
		/// </returns>
		public static SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml( string sXml )
		{
			EntryGuard.Check();
			
			using( XmlReader s = new XmlReader( sXml, "ACTIVATION-REASON-REPRESENTATION-REF", false ) )
			{
				bool _;
				return FromXml_internal( s, out _ );
			}
		}
		internal static unsafe SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF FromXml_internal( XmlReader s, out bool bScanEndTag )
		{
			var item = new SWC_MODE_SWITCH_EVENTACTIVATION_REASON_REPRESENTATION_REF();
			
			bool bDestFound = false;
			bool bSFound = false;
			bool bTFound = false;
			bool bBaseFound = false;
			bool bBlueprintValueFound = false;
			bool bIndexFound = false;
			// Each pass skips whitespace and tries every known attribute name at the cursor, so
			// the input may list them in any order. nAssureBuffer(16) makes the longest prefix
			// comparable: "BLUEPRINT-VALUE=" is 16 characters.
			for(;;)
			{
				s.ScanWhiteSpaces();
				s.nAssureBuffer( 16 );

				// The error key is set before each test so that a scanner error raised while
				// reading the value names that attribute. It is reset to null after the loop.
				s.m_sErrorKey = "DEST";
				if( bMatchAt( s.m_pBuffer + s.m_nPos, "DEST=" ) )
				{
					s.m_nPos += 5;
					if( bDestFound )
					{
						throw new XmlScanException(Error.BeInitTwice, "DEST", s.m_ptrEnd);
					}
					// nScanEnum looks the quoted name up in the same names table that
					// ToXml_internal writes from, and the value it returns is cast to the enum.
					item.m_DEST = (EXECUTABLE_ENTITY_ACTIVATION_REASON__SUBTYPES_ENUM)s.nScanEnum( EnumNames.ExecutableEntityActivationReasonSubtypes );
					bDestFound = true;
					continue;
				}

				s.m_sErrorKey = "S";
				if( bMatchAt( s.m_pBuffer + s.m_nPos, "S=" ) )
				{
					s.m_nPos += 2;
					if( bSFound )
					{
						throw new XmlScanException(Error.BeInitTwice, "S", s.m_ptrEnd);
					}
					item.m_S = s.sScanAttributeValue();
					bSFound = true;
					continue;
				}

				s.m_sErrorKey = "T";
				if( bMatchAt( s.m_pBuffer + s.m_nPos, "T=" ) )
				{
					s.m_nPos += 2;
					if( bTFound )
					{
						throw new XmlScanException(Error.BeInitTwice, "T", s.m_ptrEnd);
					}
					item.m_T = s.sScanAttributeValue();
					bTFound = true;
					continue;
				}

				s.m_sErrorKey = "BASE";
				if( bMatchAt( s.m_pBuffer + s.m_nPos, "BASE=" ) )
				{
					s.m_nPos += 5;
					if( bBaseFound )
					{
						throw new XmlScanException(Error.BeInitTwice, "BASE", s.m_ptrEnd);
					}
					item.m_BASE = s.sScanAttributeValue();
					bBaseFound = true;
					continue;
				}

				s.m_sErrorKey = "BLUEPRINT-VALUE";
				if( bMatchAt( s.m_pBuffer + s.m_nPos, "BLUEPRINT-VALUE=" ) )
				{
					s.m_nPos += 16;
					if( bBlueprintValueFound )
					{
						throw new XmlScanException(Error.BeInitTwice, "BLUEPRINT-VALUE", s.m_ptrEnd);
					}
					item.m_BLUEPRINT_VALUE = s.sScanAttributeValue();
					bBlueprintValueFound = true;
					continue;
				}

				s.m_sErrorKey = "INDEX";
				if( bMatchAt( s.m_pBuffer + s.m_nPos, "INDEX=" ) )
				{
					s.m_nPos += 6;
					if( bIndexFound )
					{
						throw new XmlScanException(Error.BeInitTwice, "INDEX", s.m_ptrEnd);
					}
					item.m_INDEX = s.sScanAttributeValue();
					bIndexFound = true;
					continue;
				}

				// The loop stops at '>' or '/>' without consuming it. Anything else at the cursor
				// goes to ScanUnknownToken, so attributes not listed above are passed over.
				if( s.m_pBuffer[s.m_nPos] == '>' || ( s.m_pBuffer[s.m_nPos] == '/' && s.m_pBuffer[s.m_nPos + 1] == '>' ) )
				{
					break;
				}
				s.ScanUnknownToken();
			}

			s.m_sErrorKey = null;
			if( !bDestFound )
			{
				throw new XmlScanException(Error.ReferenceTagNotCompletelyProvided, "SWC-MODE-SWITCH-EVENTACTIVATION-REASON-REPRESENTATION-REF", s.m_ptrEnd);
			}

			bScanEndTag = true;
			// A '>' means content follows, and it is consumed here. Otherwise
			// bScanSimpleStartTagEnd handles the rest of the tag, and its result decides whether a
			// body and a closing tag follow.
			if( s.m_pBuffer[s.m_nPos] == '>' )
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag = s.bScanSimpleStartTagEnd();
			}

			if( bScanEndTag )
			{
				string inner = s.ScanDataOrChildren();
				item.m_Value = inner + s.BlurbAndRootComment();
				s.ScanWhiteSpaces();
			}
			else
			{
				s.ScanWhiteSpaces();
			}
			return item;
		}

		/// <summary>
		/// Compares sText with the characters at p one by one and stops at the first mismatch. It
		/// reads sText.Length characters with no bound of its own, so callers run nAssureBuffer
		/// first.
		/// </summary>
		private static unsafe bool bMatchAt( char* p, string sText )
		{
			for( int i = 0; i < sText.Length; i++ )
			{
				if( p[i] != sText[i] )
				{
					return false;
				}
			}
			return true;
		}
		#endregion
	}
}
