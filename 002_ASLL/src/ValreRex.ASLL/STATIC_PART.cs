/*
 * Reads and writes one STATIC-PART element. ToXml writes a start tag with optional S and T
 * attributes, then each non-null child, then the end tag. FromXml uses an XmlScanner to parse the
 * attributes in any order, then tries each child once in the fixed order SEGMENT-POSITIONS,
 * I-PDU-REF, VARIATION-POINT. The body of each child is parsed by that child type's own
 * FromXmlInternal. Both public entry points call Il2CppSupport.Initialize before the internal
 * method.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_STATIC_PART;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	public partial class STATIC_PART : ARObjectBase {
		/// <summary>
		/// Each child is optional: it stays null when its element is not found while parsing, and a
		/// null child is left out when writing.
		/// </summary>
		protected STATIC_PARTSEGMENT_POSITIONS		m_SEGMENT_POSITIONS;
		protected STATIC_PARTI_PDU_REF				m_I_PDU_REF;
		protected VARIATION_POINT						m_VARIATION_POINT;

		public STATIC_PARTSEGMENT_POSITIONS SEGMENT_POSITIONS {
			get { return m_SEGMENT_POSITIONS; }
			set { m_SEGMENT_POSITIONS = value; }
		}

		public STATIC_PARTI_PDU_REF I_PDU_REF {
			get { return m_I_PDU_REF; }
			set { m_I_PDU_REF = value; }
		}

		public VARIATION_POINT VARIATION_POINT {
			get { return m_VARIATION_POINT; }
			set { m_VARIATION_POINT = value; }
		}

		/// <summary>
		/// The public entry adds a trailing CRLF after the element, which ToXmlInternal does not
		/// write itself.
		/// </summary>
		override public void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
			Il2CppSupport.Initialize();
			ToXmlInternal( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}

		internal void ToXmlInternal( XmlStreamWriter sbXml, string sTag, string sType ) {
			// Capacity estimate from tag and attribute lengths; for example, sTag "STATIC-PART"
			// with m_S and m_T both null gives 5+11+5+0+5+0+11+12 = 49.
			int iLength = 5 + sTag.Length + 5 + ( m_S == null ? 0 : m_S.Length * 8 ) + 5 + ( m_T == null ? 0 : m_T.Length * 8 ) + 11 + 12;

			sbXml.SetCapacity( (uint) iLength );

			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// The xsi:type attribute is written only when the caller's expected type name differs
			// from STATIC-PART.
			if ( sType != "STATIC-PART" ) sbXml.Append( " xsi:type=\"STATIC-PART\"" );

			if ( m_S != null ) {
				sbXml.Append( " S=\"" );
				sbXml.AppendEncoded( m_S );
				sbXml.Append( '"' );
			}

			if ( m_T != null ) {
				sbXml.Append( " T=\"" );
				sbXml.AppendEncoded( m_T );
				sbXml.Append( '"' );
			}
			// The start tag is always closed with content, even when no child follows.
			sbXml.Append( '>', '\r', '\n' );

			// Children are written in the same order that FromXmlInternal expects them, so written
			// output parses back into the same fields.
			if ( m_SEGMENT_POSITIONS != null ) {
				m_SEGMENT_POSITIONS.ToXml( sbXml, "SEGMENT-POSITIONS" );
			}

			if ( m_I_PDU_REF != null ) {
				m_I_PDU_REF.ToXml( sbXml, "I-PDU-REF", "STATIC-PARTI-PDU-REF" );
			}

			if ( m_VARIATION_POINT != null ) {
				m_VARIATION_POINT.ToXml( sbXml, "VARIATION-POINT", "VARIATION-POINT" );
			}

			sbXml.EndTag( sTag );
		}

		public static STATIC_PART FromXml( string sXml ) {
			Il2CppSupport.Initialize();
			// The end-tag flag from FromXmlInternal is discarded here.
			using ( XmlScanner s = new XmlScanner( sXml, "STATIC-PART", false ) ) {
				return FromXmlInternal( s, out _ );
			}
		}

		/// <summary>
		/// bScanEndTag tells the caller whether content follows and a closing tag must still be
		/// matched. It is true after the single-character close, and otherwise takes the result of
		/// CloseStartTag.
		/// </summary>
		internal static unsafe STATIC_PART FromXmlInternal( XmlScanner s, out bool bScanEndTag ) {
			STATIC_PART _result = new STATIC_PART();
			bool bHasS = false;
			bool bHasT = false;

			// Attributes may come in any order; the loop runs until the start tag ends.
			while ( true ) {
				s.SkipWhiteSpace();
				s.SetCapacity( 2 );
				s.sAttribute = "S";
				// Two characters, the attribute name and the one after it, are compared at once as
				// a single uint.
				if ( *(uint*) ( s.pChars + s.iPos ) == 0x3D0053u ) {
					s.iPos += 2;
					// A second S or T attribute throws XmlScanException with Error.X002.
					if ( bHasS ) throw new XmlScanException( Error.X002, "S", s.sTagName );
					_result.m_S = s.ScanAttributeValue();
					bHasS = true;
				} else {
					s.sAttribute = "T";
					if ( *(uint*) ( s.pChars + s.iPos ) == 0x3D0054u ) {
						s.iPos += 2;
						if ( bHasT ) throw new XmlScanException( Error.X002, "T", s.sTagName );
						_result.m_T = s.ScanAttributeValue();
						bHasT = true;
					} else {
						// The loop breaks only when the next characters match one of the two forms
						// tested here. Any other attribute is skipped, so unknown attributes are
						// tolerated.
						if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu || ( *(ushort*) ( s.pChars + s.iPos ) == 0x2Fu && *(ushort*) ( s.pChars + s.iPos + 1 ) == 0x3Eu ) ) break;
						s.SkipAttribute();
					}
				}
			}
			// sAttribute names the attribute being read while scanning and is cleared once
			// attributes are done.
			s.sAttribute = null;

			bScanEndTag = true;
			if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu ) s.iPos++;
			else bScanEndTag = s.CloseStartTag();

			if ( bScanEndTag ) {
				s.SkipWhiteSpace();
				// The expected tag is pushed before each child test and popped after it, whether
				// or not the child matched.
				s.iLevel++;
				s.aTagStack[ s.iLevel ] = "SEGMENT-POSITIONS";

				s.SetCapacity( 19 );
				// The XOR results are OR-ed together, so the whole expression is zero only if
				// every packed word matches. MatchTag(18) must also succeed before the child is
				// parsed.
				if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Cu
					&& *(ushort*) ( s.pChars + s.iPos + 1 ) == 0x53u
					&& ( ( ( *(long*) ( s.pChars + s.iPos + 1 ) ) ^ 0x004D004700450053L )
						| ( ( *(long*) ( s.pChars + s.iPos + 5 ) ) ^ 0x002D0054004E0045L )
						| ( ( *(long*) ( s.pChars + s.iPos + 9 ) ) ^ 0x00490053004F0050L )
						| ( ( *(long*) ( s.pChars + s.iPos + 13 ) ) ^ 0x004E004F00490054L )
						| ( ( *(ushort*) ( s.pChars + s.iPos + 17 ) ) ^ 0x53 ) ) == 0
					&& s.MatchTag( 18 ) ) {

					s.iPos += 18;
					bool bScanChildTag;
					_result.m_SEGMENT_POSITIONS = STATIC_PARTSEGMENT_POSITIONS.FromXmlInternal( s, out bScanChildTag );

					// The closing tag is checked only when the child reported content. If the
					// packed comparison finds a mismatch, it is passed to s.EndTag with the
					// expected name.
					if ( bScanChildTag ) {

						s.SetCapacity( 20 );

						if ( ( ( ( *(uint*) ( s.pChars + s.iPos ) ) ^ 0x2F003Cu )
							| ( ( *(long*) ( s.pChars + s.iPos + 2 ) ) ^ 0x004D004700450053L )
							| ( ( *(long*) ( s.pChars + s.iPos + 6 ) ) ^ 0x002D0054004E0045L )
							| ( ( *(long*) ( s.pChars + s.iPos + 10 ) ) ^ 0x00490053004F0050L )
							| ( ( *(long*) ( s.pChars + s.iPos + 14 ) ) ^ 0x004E004F00490054L )
							| ( ( *(ushort*) ( s.pChars + s.iPos + 18 ) ) ^ 0x53 ) ) != 0 ) {

							s.EndTag( "SEGMENT-POSITIONS" );
						}
						// Steps past the compared closing-tag characters, then consumes the next
						// character or calls SkipText.
						s.iPos += 19;

						if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu ) s.iPos++;
						else s.SkipText();
					}
				}
				// When a child is absent, the position is left unchanged, so the next child test
				// starts at the same place.
				s.iLevel--;

				s.SkipWhiteSpace();
				s.iLevel++;
				s.aTagStack[ s.iLevel ] = "I-PDU-REF";

				s.SetCapacity( 11 );
				// Same match-parse-close pattern as above, with shorter packed comparisons for
				// this tag.
				if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Cu
					&& *(ushort*) ( s.pChars + s.iPos + 1 ) == 0x49u
					&& ( ( ( *(long*) ( s.pChars + s.iPos + 1 ) ) ^ 0x00440050002D0049L )
						| ( ( *(long*) ( s.pChars + s.iPos + 5 ) ) ^ 0x00450052002D0055L )
						| ( ( *(ushort*) ( s.pChars + s.iPos + 9 ) ) ^ 0x46 ) ) == 0
					&& s.MatchTag( 10 ) ) {

					s.iPos += 10;
					bool bScanChildTag;
					_result.m_I_PDU_REF = STATIC_PARTI_PDU_REF.FromXmlInternal( s, out bScanChildTag );

					if ( bScanChildTag ) {

						s.SetCapacity( 12 );

						if ( ( ( ( *(uint*) ( s.pChars + s.iPos ) ) ^ 0x2F003Cu )
							| ( ( *(long*) ( s.pChars + s.iPos + 2 ) ) ^ 0x00440050002D0049L )
							| ( ( *(long*) ( s.pChars + s.iPos + 6 ) ) ^ 0x00450052002D0055L )
							| ( ( *(ushort*) ( s.pChars + s.iPos + 10 ) ) ^ 0x46 ) ) != 0 ) {

							s.EndTag( "I-PDU-REF" );
						}
						s.iPos += 11;

						if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu ) s.iPos++;
						else s.SkipText();
					}
				}
				s.iLevel--;

				s.SkipWhiteSpace();
				s.iLevel++;
				s.aTagStack[ s.iLevel ] = "VARIATION-POINT";

				s.SetCapacity( 17 );
				if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Cu
					&& *(ushort*) ( s.pChars + s.iPos + 1 ) == 0x56u
					&& ( ( ( *(long*) ( s.pChars + s.iPos + 1 ) ) ^ 0x0049005200410056L )
						| ( ( *(long*) ( s.pChars + s.iPos + 5 ) ) ^ 0x004F004900540041L )
						| ( ( *(long*) ( s.pChars + s.iPos + 9 ) ) ^ 0x004F0050002D004EL )
						| ( ( *(uint*) ( s.pChars + s.iPos + 13 ) ) ^ 0x4E0049u )
						| ( ( *(ushort*) ( s.pChars + s.iPos + 15 ) ) ^ 0x54 ) ) == 0
					&& s.MatchTag( 16 ) ) {

					s.iPos += 16;
					bool bScanChildTag;
					// The type is fully qualified because VARIATION_POINT inside this class is
					// also a property name.
					_result.m_VARIATION_POINT = ValreRex.ASLL.VARIATION_POINT.FromXmlInternal( s, out bScanChildTag );

					if ( bScanChildTag ) {

						s.SetCapacity( 18 );

						if ( ( ( ( *(uint*) ( s.pChars + s.iPos ) ) ^ 0x2F003Cu )
							| ( ( *(long*) ( s.pChars + s.iPos + 2 ) ) ^ 0x0049005200410056L )
							| ( ( *(long*) ( s.pChars + s.iPos + 6 ) ) ^ 0x004F004900540041L )
							| ( ( *(long*) ( s.pChars + s.iPos + 10 ) ) ^ 0x004F0050002D004EL )
							| ( ( *(uint*) ( s.pChars + s.iPos + 14 ) ) ^ 0x4E0049u )
							| ( ( *(ushort*) ( s.pChars + s.iPos + 16 ) ) ^ 0x54 ) ) != 0 ) {

							s.EndTag( "VARIATION-POINT" );
						}
						s.iPos += 17;

						if ( *(ushort*) ( s.pChars + s.iPos ) == 0x3Eu ) s.iPos++;
						else s.SkipText();
					}
				}
				s.iLevel--;

				s.SkipWhiteSpace();
			} else s.SkipWhiteSpace();
			// Content after these three children, or children out of order, is not consumed here
			// and is left at the current position for the caller.
			return _result;
		}
	}
}
