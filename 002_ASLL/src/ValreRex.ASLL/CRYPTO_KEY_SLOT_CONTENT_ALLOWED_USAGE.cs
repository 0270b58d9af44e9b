/*
 * Writes a CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE element to an XmlStreamWriter and reads it back
 * from a native XmlStreamScanner. The element has optional S and T attributes and one optional
 * ALLOWED-KEYSLOT-USAGE child. FromXml wraps a scanner around a string and passes it to
 * FromScanner. FromScanner reads the attributes, then the end of the start tag, then the child,
 * advancing the shared cursor _p_ScanLength and the depth stack as it goes.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.FCRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE : ARObjectBase
	{
		public override void ToXml( XmlStreamWriter/*!*/sbXml, string/*!*/sTag, string sType )
		{
			this.ToXmlCore( sbXml, sTag, sType );

			sbXml.Append( '\r', '\n' );
		}

		
		internal void ToXmlCore( XmlStreamWriter/*!*/sbXml, string/*!*/sTag, string sType )
		{	
			// Reserves capacity up front, allowing 8 characters per attribute character for
			// escaping. For example, sTag "X" with m_S "ab" and m_T null gives 5+1+5+16+5+0+37+12
			// = 81.
			int nLen = ( 5 + sTag.Length + 5
				+ ( (null != m_S) ? m_S.Length * 8 : 0 ) + 5
				+ ( (null != m_T) ? m_T.Length * 8 : 0 )
				+ 37 + 12
			);
			sbXml.RepairCapacity( (uint)nLen );

			sbXml.Append( '<' );
			sbXml.Append( sTag );

			// xsi:type is written only when the caller's type name differs from this element's
			// name.
			if ( sType != "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE" )
			{
				sbXml.Append( " xsi:type=\"CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE\"" );
			}

			if (null != m_S)
			{
				sbXml.Append(" S=\"");
				sbXml.AppendEscaped( m_S );
				sbXml.Append( '"' );
			}
			if (null != m_T)
			{
				sbXml.Append(" T=\"");
				sbXml.AppendEscaped( m_T );
				sbXml.Append( '"' );
			}

			sbXml.Append( '>', '\r', '\n' );

			if (null != m_ALLOWED_KEYSLOT_USAGE)
			{
				m_ALLOWED_KEYSLOT_USAGE.ToXml(sbXml, "ALLOWED-KEYSLOT-USAGE", "STRING");
			}


			sbXml.WriteClosingTag( sTag );

		}

		public static CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE/*!*/ FromXml(string/*!*/sXml)
		{
			CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE obj;
			using ( XmlScanner scanner = new XmlScanner( sXml, "CRYPTO-KEY-SLOT-CONTENT-ALLOWED-USAGE", false ) )
			{
				obj = FromScanner( scanner, out bool b );
			}
			return obj;
		}



		internal static unsafe CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE/*!*/ FromScanner( XmlScanner/*!*/s, out bool bScanEndTag )
		{
			CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE obj = new CRYPTO_KEY_SLOT_CONTENT_ALLOWED_USAGE();
			bool bSetS = false;
			bool bSetT = false;
			char* pc;

			while ( true )
			{
				s.RepairList();
				s.RepairPos(2);
				s.EscapeContext = "S";
				pc = s.m_pBuffer + s._p_ScanLength;

				// Reads the next two characters as one uint and compares them to a fixed constant
				// for S, and then for T. On a match, the cursor moves past those two characters
				// before the value is scanned.
				if ( *(uint*)pc == 3997779u )
				{ // uint 3997779
					s._p_ScanLength += 2;

					// A repeated S attribute throws instead of overwriting the first value.
					if ( bSetS == true )
					{
						throw new XmlScanException( Error.EnumMayOccurOnlyOnce, "S", s.Position );
					}
					obj.m_S = s.ScanAttributeValue();
					bSetS = true;
				}
				else
				{
					s.EscapeContext = "T";

					if ( *(uint*)pc == 3997780u )
					{ // uint 3997780
						s._p_ScanLength += 2;

						if ( bSetT == true )
						{
							throw new XmlScanException( Error.EnumMayOccurOnlyOnce, "T", s.Position );
						}
						obj.m_T = s.ScanAttributeValue();
						bSetT = true;
					}
					else
					{
						// Any other attribute is skipped. The loop ends only at '>' or '/>', with
						// the cursor left on that character.
						if ( pc[0] == '>' || ( pc[0] == '/' && pc[1] == '>' ) ) { break; }

						s.SkipAttribute();
					}
				}
			}


			s.EscapeContext = null;

			// A bare '>' means content follows. Otherwise ScanStartTagEnd decides, and if it
			// returns false the child is not parsed.
			bScanEndTag = true;
			if ( s.m_pBuffer[ s._p_ScanLength ] == '>' )
			{
				s._p_ScanLength++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}

			if ( bScanEndTag == true )
			{
				s.RepairList();
				s.m_nXmlDepth++;
				s.m_ascElements[ s.m_nXmlDepth ] = "ALLOWED-KEYSLOT-USAGE";


				s.RepairPos(23);
				pc = s.m_pBuffer + s._p_ScanLength;
				// Matches the child by '<', fixed constants, and a name end after 22 characters.
				// If there is no match, m_ALLOWED_KEYSLOT_USAGE stays null.
				if ( pc[0] == '<' && pc[1] == 'A'
					&& *(long*)( pc + 1 ) == 22236849582637121L
					&& *(long*)( pc + 5 ) == 12666666014277719L
					&& *(long*)( pc + 9 ) == 23362805323595851L
					&& *(long*)( pc + 13 ) == 12666734734409804L
					&& *(long*)( pc + 17 ) == 19985002524770389L
					&& pc[21] == 'E'
					&& s.IsNameEnd(22u) == true )
				{
					s._p_ScanLength += 22;
					obj.m_ALLOWED_KEYSLOT_USAGE = STRING.FromScanner( s, out bool bs );
					if(bs == true)
					{
						s.RepairPos(24);
						pc = s.m_pBuffer + s._p_ScanLength;
						// Compares the next 23 characters to the expected closing tag, and calls
						// SkipElement on a mismatch.
						if ( ( *(uint*)pc == 3080252u
							&& *(long*)( pc + 2 ) == 22236849582637121L
							&& *(long*)( pc + 6 ) == 12666666014277719L
							&& *(long*)( pc + 10 ) == 23362805323595851L
							&& *(long*)( pc + 14 ) == 12666734734409804L
							&& *(long*)( pc + 18 ) == 19985002524770389L
							&& pc[22] == 'E' ) == false )
						{
							s.SkipElement("ALLOWED-KEYSLOT-USAGE");
						}
						s._p_ScanLength += 23;

						if ( s.m_pBuffer[ s._p_ScanLength ] == '>' )
						{
							s._p_ScanLength++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}


				}


				s.m_nXmlDepth--;
				s.RepairList();
			}
			else
			{
				s.RepairList();
			}

			return obj;
		}
	}
}
