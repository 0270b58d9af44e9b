/*
 * Converts a socket connection PDU identifier element, with an optional header id, collection
 * timeout, semantics, trigger and three reference children, to and from XML text. ToXml delegates
 * to ToXmlElement, which writes the start tag with the optional S and T attributes and then each
 * non-null child in a fixed order. The string FromXml opens a scanner over the text and passes it
 * to the scanner-based FromXml. That method reads S and T in any order, then tries each child
 * once, in the same order the writer uses, by comparing raw UTF-16 characters packed into
 * integers. A child that is not found at its turn stays null.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_Socket_Connection_IPduIdentifier;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// Every child is held as a reference that may be null. Null children are skipped when writing
	/// and stay unset when their tag is not found while reading.
	/// </summary>
	public class SOCKET_CONNECTION_IPDU_IDENTIFIER : ARObjectBase
	{
		/// <summary>
		/// These fields are written in declaration order, and FromXml tries them in the same order,
		/// so a new member must be added to both sequences at the same position.
		/// </summary>
		protected POSITIVE_INTEGER	m_HEADER_ID;
		protected TIME_VALUE	m_PDU_COLLECTION_PDU_TIMEOUT;
		protected PDU_COLLECTION_SEMANTICS_ENUM	m_PDU_COLLECTION_SEMANTICS;
		protected PDU_COLLECTION_TRIGGER_ENUM	m_PDU_COLLECTION_TRIGGER;
		protected SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF	m_PDU_REF;
		protected SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF	m_PDU_TRIGGERING_REF;
		protected SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS	m_ROUTING_GROUP_REFS;

		/// <summary>
		/// The accessors store and return the reference without validation. Assigning null drops
		/// the child from the next ToXml output.
		/// </summary>
		public POSITIVE_INTEGER HEADER_ID
		{
			get
			{
				return m_HEADER_ID;
			}
			set
			{
				m_HEADER_ID = value;
			}
		}

		public TIME_VALUE PDU_COLLECTION_PDU_TIMEOUT
		{
			get
			{
				return m_PDU_COLLECTION_PDU_TIMEOUT;
			}
			set
			{
				m_PDU_COLLECTION_PDU_TIMEOUT = value;
			}
		}

		public PDU_COLLECTION_SEMANTICS_ENUM PDU_COLLECTION_SEMANTICS
		{
			get
			{
				return m_PDU_COLLECTION_SEMANTICS;
			}
			set
			{
				m_PDU_COLLECTION_SEMANTICS = value;
			}
		}

		public PDU_COLLECTION_TRIGGER_ENUM PDU_COLLECTION_TRIGGER
		{
			get
			{
				return m_PDU_COLLECTION_TRIGGER;
			}
			set
			{
				m_PDU_COLLECTION_TRIGGER = value;
			}
		}

		public SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF PDU_REF
		{
			get
			{
				return m_PDU_REF;
			}
			set
			{
				m_PDU_REF = value;
			}
		}

		public SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF PDU_TRIGGERING_REF
		{
			get
			{
				return m_PDU_TRIGGERING_REF;
			}
			set
			{
				m_PDU_TRIGGERING_REF = value;
			}
		}

		public SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS ROUTING_GROUP_REFS
		{
			get
			{
				return m_ROUTING_GROUP_REFS;
			}
			set
			{
				m_ROUTING_GROUP_REFS = value;
			}
		}

		/// <summary>
		/// Adds CR LF after the complete element written by ToXmlElement.
		/// </summary>
		override public void ToXml( XmlStreamWriter sbXml, string sTag, string sType )
		{
			ToXmlElement ( sbXml, sTag, sType );
			sbXml.Add ( '\r', '\n' );
		}

		internal override void ToXmlElement( XmlStreamWriter sbXml, string sTag, string sType )
		{
			// The length counts 8 per character of S and T, or nothing when one is null, plus
			// fixed amounts. For example, tag "ABC", S "x" and a null T give 5+3+5+8+5+0+33+12 =
			// 71.
			int iLength = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 33 + 12;
	
			sbXml.AddLength ( (uint)iLength );
			sbXml.Add ( '<' );
			sbXml.Add ( sTag );
			// xsi:type is written only when the caller's declared type differs from this element's
			// own type name.
			if ( sType != "SOCKET-CONNECTION-IPDU-IDENTIFIER" )
				sbXml.Add ( " xsi:type=\"SOCKET-CONNECTION-IPDU-IDENTIFIER\"" );
			if ( m_S != null )
			{
				sbXml.Add ( " S=\"" );
				sbXml.AddEscaped ( m_S );
				sbXml.Add ( '\"' );
			}

			if ( m_T != null )
			{
				sbXml.Add ( " T=\"" );
				sbXml.AddEscaped ( m_T );
				sbXml.Add ( '\"' );
			}
	
			// The start tag is closed with '>' and a line break before any child is written, even
			// when every child is null.
			sbXml.Add ( '>', '\r', '\n' );
			
			// Children appear in declaration order. Each one gets its own tag name and type name.
			if ( m_HEADER_ID != null )
			{
				m_HEADER_ID.ToXml ( sbXml, "HEADER-ID", "POSITIVE-INTEGER" );
			}

			if ( m_PDU_COLLECTION_PDU_TIMEOUT != null )
			{
				m_PDU_COLLECTION_PDU_TIMEOUT.ToXml ( sbXml, "PDU-COLLECTION-PDU-TIMEOUT", "TIME-VALUE" );
			}

			if ( m_PDU_COLLECTION_SEMANTICS != null )
			{
				m_PDU_COLLECTION_SEMANTICS.ToXml ( sbXml, "PDU-COLLECTION-SEMANTICS", "PDU-COLLECTION-SEMANTICS-ENUM" );
			}

			if ( m_PDU_COLLECTION_TRIGGER != null )
			{
				m_PDU_COLLECTION_TRIGGER.ToXml ( sbXml, "PDU-COLLECTION-TRIGGER", "PDU-COLLECTION-TRIGGER-ENUM" );
			}

			if ( m_PDU_REF != null )
			{
				m_PDU_REF.ToXml ( sbXml, "PDU-REF", "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-REF" );
			}

			if ( m_PDU_TRIGGERING_REF != null )
			{
				m_PDU_TRIGGERING_REF.ToXml ( sbXml, "PDU-TRIGGERING-REF", "SOCKET-CONNECTION-IPDU-IDENTIFIERPDU-TRIGGERING-REF" );
			}

			if ( m_ROUTING_GROUP_REFS != null )
			{
				// This child's ToXml takes only a tag and no type name, unlike the other children.
				m_ROUTING_GROUP_REFS.ToXml ( sbXml, "ROUTING-GROUP-REFS" );
			}

			// The end tag reuses sTag, so the element closes under the same name it was opened
			// with.
			sbXml.AddEndTag ( sTag );
		}

		/// <summary>
		/// The scanner is built with the expected root element name and disposed when parsing
		/// returns or throws. The end-tag flag is not needed at this level and is discarded.
		/// </summary>
		public static new SOCKET_CONNECTION_IPDU_IDENTIFIER FromXml ( string sXml )
		{
			using ( XmlScan scan = new XmlScan ( sXml, "SOCKET-CONNECTION-IPDU-IDENTIFIER", false ) )
			{
				bool bScanEndTag;
				return FromXml ( scan, out bScanEndTag );
			}
		}

		/// <summary>
		/// Parsing starts in the attribute area of the start tag. The out flag is true when the
		/// start tag ended with '&gt;'. Otherwise it takes the result of ScanEndOfAttrsAndEndTag.
		/// </summary>
		internal static unsafe SOCKET_CONNECTION_IPDU_IDENTIFIER FromXml ( XmlScan s, out bool bScanEndTag )
		{
			SOCKET_CONNECTION_IPDU_IDENTIFIER obj = new SOCKET_CONNECTION_IPDU_IDENTIFIER ();

			// These flags make a second S or T attribute throw MemberSpecifiedTwice instead of
			// silently replacing the first value.
			bool bScanned_S = false;
			bool bScanned_T = false;


			for (;;)
			{
				s.SkipWhiteSpace();
				// At least two characters must be available before they are read together as one
				// 32-bit value.
				s.RequiresMinimum ( 2 );

				// ErrorMember is set before each comparison so that an error raised while reading
				// this attribute names it.
				s.ErrorMember = "S";
				// pStart points at UTF-16 characters. The uint read at Position holds two of them,
				// with the first in the low 16 bits, so this tests for the text "S=".
				if ( *(uint*)&s.pStart[s.Position] == 'S' + '=' * 0x010000U )
				{
					// Position skips "S=" so that ScanAttrValue starts at the value's opening
					// quote or at whitespace before it.
					s.Position += 2;
					if ( bScanned_S )
						throw new XmlScanException ( Error.XmlScan_MemberSpecifiedTwice, "S", s.FullText );
					obj.m_S = s.ScanAttrValue();
					bScanned_S = true;
				}
				else
				{
					// If neither S= nor T= matches, the loop ends at '>' or at "/>". Any other
					// text goes to s.Restart, and the loop tries again.
					s.ErrorMember = "T";
					if ( *(uint*)&s.pStart[s.Position] == 'T' + '=' * 0x010000U )
					{
						s.Position += 2;
						if ( bScanned_T )
							throw new XmlScanException ( Error.XmlScan_MemberSpecifiedTwice, "T", s.FullText );
						obj.m_T = s.ScanAttrValue();
						bScanned_T = true;
					}
					else if ( *(ushort*)&s.pStart[s.Position] == '>' || ( *(ushort*)&s.pStart[s.Position] == '/' && *(ushort*)&s.pStart[s.Position + 1 ] == '>' ) )
						break;
					else
						s.Restart();
				}
			}

			// ErrorMember is cleared because attribute scanning is over, and later errors are
			// reported through MemberStack instead.
			s.ErrorMember = null;
			bScanEndTag = true;
			// A plain '>' means content follows, so it is consumed and bScanEndTag stays true. For
			// "/>", ScanEndOfAttrsAndEndTag decides the flag.
			if ( *(ushort*)&s.pStart[s.Position] == '>' )
				s.Position++;
			else
				bScanEndTag = s.ScanEndOfAttrsAndEndTag();

			// Children are scanned only when bScanEndTag is true. Otherwise the object returns
			// with S and T set and every child null.
			if ( bScanEndTag )
			{
				s.SkipWhiteSpace();
				// The child's tag name is pushed onto MemberStack before it is parsed and popped
				// after it. This happens whether or not the tag matched.
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "HEADER-ID";
				// 11 covers '<', the 9 characters of HEADER-ID and one more.
				s.RequiresMinimum ( 11 );
				// The single check at offset 5 is a quick first filter. The two ulong reads cover
				// offsets 1-4 "HEAD" and 5-8 "ER-I", overlapping at offset 5, and offset 9 holds
				// 'D'. RequiresCharData(10) is evaluated only when every character test has
				// passed.
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'E' && *(ulong*)&s.pStart[s.Position + 1 ] == 'H' + 'E' * 0x10000UL + 'A' * 0x100000000UL + 'D' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 5 ] == 'E' + 'R' * 0x10000UL + '-' * 0x100000000UL + 'I' * 0x1000000000000UL && *(ushort*)&s.pStart[s.Position + 9] == 'D' && s.RequiresCharData(10) )
				{
					// Position moves past "<HEADER-ID" (10 characters). The child's FromXml then
					// continues from its attribute area.
					s.Position += 10;
					bool bScanned;
					// bScanned reports whether the child left a closing tag to consume. When it is
					// false, nothing more is read for this child here.
					obj.m_HEADER_ID = POSITIVE_INTEGER.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						// 12 covers "</HEADER-ID" (11 characters) and the character after it.
						s.RequiresMinimum ( 12 );
						// If the fast comparison of the closing tag fails, ScanEndTag is called
						// with the expected name. Position then advances by the 11 characters of
						// "</HEADER-ID".
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'H' + 'E' * 0x10000UL + 'A' * 0x100000000UL + 'D' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 6 ] != 'E' + 'R' * 0x10000UL + '-' * 0x100000000UL + 'I' * 0x1000000000000UL || *(ushort*)&s.pStart[s.Position + 10] != 'D' )
							s.ScanEndTag ( "HEADER-ID" );
						s.Position += 11;
						// A '>' right after the name is consumed directly. Anything else is left
						// to ScanEndOfTag.
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				// Each child is tried only once and only at this point in the sequence. A tag that
				// does not match leaves its field null, and the same position is then offered to
				// the next child.
				s.MemberStackIndex--;
				s.SkipWhiteSpace();
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "PDU-COLLECTION-PDU-TIMEOUT";
				// PDU-COLLECTION-PDU-TIMEOUT has 26 characters, so the opening match needs 28 and
				// skips 27. The closing "</…" form needs 29 and skips 28.
				s.RequiresMinimum ( 28 );
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'C' && *(ulong*)&s.pStart[s.Position + 1 ] == 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 5 ] == 'C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 9 ] == 'E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 13 ] == 'O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'P' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 17 ] == 'D' + 'U' * 0x10000UL + '-' * 0x100000000UL + 'T' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 21 ] == 'I' + 'M' * 0x10000UL + 'E' * 0x100000000UL + 'O' * 0x1000000000000UL && *(uint*)&s.pStart[s.Position + 25 ] == 'U' + 'T' * 0x010000U && s.RequiresCharData(27) )
				{
					s.Position += 27;
					bool bScanned;
					obj.m_PDU_COLLECTION_PDU_TIMEOUT = TIME_VALUE.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						s.RequiresMinimum ( 29 );
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 6 ] != 'C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 10 ] != 'E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 14 ] != 'O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'P' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 18 ] != 'D' + 'U' * 0x10000UL + '-' * 0x100000000UL + 'T' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 22 ] != 'I' + 'M' * 0x10000UL + 'E' * 0x100000000UL + 'O' * 0x1000000000000UL || *(uint*)&s.pStart[s.Position + 26 ] != 'U' + 'T' * 0x010000U )
							s.ScanEndTag ( "PDU-COLLECTION-PDU-TIMEOUT" );
						s.Position += 28;
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				s.MemberStackIndex--;
				s.SkipWhiteSpace();
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "PDU-COLLECTION-SEMANTICS";
				s.RequiresMinimum ( 26 );
				// PDU-COLLECTION-SEMANTICS has 24 characters, so the opening match needs 26 and
				// skips 25. Its first 13 name characters match the timeout and trigger names, and
				// they differ first at name offset 13.
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'C' && *(ulong*)&s.pStart[s.Position + 1 ] == 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 5 ] == 'C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 9 ] == 'E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 13 ] == 'O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'S' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 17 ] == 'E' + 'M' * 0x10000UL + 'A' * 0x100000000UL + 'N' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 21 ] == 'T' + 'I' * 0x10000UL + 'C' * 0x100000000UL + 'S' * 0x1000000000000UL && s.RequiresCharData(25) )
				{
					s.Position += 25;
					bool bScanned;
					obj.m_PDU_COLLECTION_SEMANTICS = PDU_COLLECTION_SEMANTICS_ENUM.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						s.RequiresMinimum ( 27 );
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 6 ] != 'C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 10 ] != 'E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 14 ] != 'O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'S' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 18 ] != 'E' + 'M' * 0x10000UL + 'A' * 0x100000000UL + 'N' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 22 ] != 'T' + 'I' * 0x10000UL + 'C' * 0x100000000UL + 'S' * 0x1000000000000UL )
							s.ScanEndTag ( "PDU-COLLECTION-SEMANTICS" );
						s.Position += 26;
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				s.MemberStackIndex--;
				s.SkipWhiteSpace();
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "PDU-COLLECTION-TRIGGER";
				s.RequiresMinimum ( 24 );
				// PDU-COLLECTION-TRIGGER has 22 characters, so the opening match needs 24 and
				// skips 23. The final two characters "ER" are read as one uint at offset 21.
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'C' && *(ulong*)&s.pStart[s.Position + 1 ] == 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 5 ] == 'C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 9 ] == 'E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 13 ] == 'O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'T' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 17 ] == 'R' + 'I' * 0x10000UL + 'G' * 0x100000000UL + 'G' * 0x1000000000000UL && *(uint*)&s.pStart[s.Position + 21 ] == 'E' + 'R' * 0x010000U && s.RequiresCharData(23) )
				{
					s.Position += 23;
					bool bScanned;
					obj.m_PDU_COLLECTION_TRIGGER = PDU_COLLECTION_TRIGGER_ENUM.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						s.RequiresMinimum ( 25 );
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 6 ] != 'C' + 'O' * 0x10000UL + 'L' * 0x100000000UL + 'L' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 10 ] != 'E' + 'C' * 0x10000UL + 'T' * 0x100000000UL + 'I' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 14 ] != 'O' + 'N' * 0x10000UL + '-' * 0x100000000UL + 'T' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 18 ] != 'R' + 'I' * 0x10000UL + 'G' * 0x100000000UL + 'G' * 0x1000000000000UL || *(uint*)&s.pStart[s.Position + 22 ] != 'E' + 'R' * 0x010000U )
							s.ScanEndTag ( "PDU-COLLECTION-TRIGGER" );
						s.Position += 24;
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				s.MemberStackIndex--;
				s.SkipWhiteSpace();
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "PDU-REF";
				s.RequiresMinimum ( 9 );
				// PDU-REF has 7 characters: "PDU-" is read as a ulong, "RE" as a uint and "F" as a
				// ushort. The opening match skips 8 characters.
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'R' && *(ulong*)&s.pStart[s.Position + 1 ] == 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL && *(uint*)&s.pStart[s.Position + 5 ] == 'R' + 'E' * 0x010000U && *(ushort*)&s.pStart[s.Position + 7] == 'F' && s.RequiresCharData(8) )
				{
					s.Position += 8;
					bool bScanned;
					obj.m_PDU_REF = SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_REF.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						s.RequiresMinimum ( 10 );
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL || *(uint*)&s.pStart[s.Position + 6 ] != 'R' + 'E' * 0x010000U || *(ushort*)&s.pStart[s.Position + 8] != 'F' )
							s.ScanEndTag ( "PDU-REF" );
						s.Position += 9;
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				s.MemberStackIndex--;
				s.SkipWhiteSpace();
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "PDU-TRIGGERING-REF";
				s.RequiresMinimum ( 20 );
				// PDU-TRIGGERING-REF has 18 characters, so the opening match needs 20 and skips
				// 19. The closing form needs 21 and skips 20.
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'T' && *(ulong*)&s.pStart[s.Position + 1 ] == 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 5 ] == 'T' + 'R' * 0x10000UL + 'I' * 0x100000000UL + 'G' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 9 ] == 'G' + 'E' * 0x10000UL + 'R' * 0x100000000UL + 'I' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 13 ] == 'N' + 'G' * 0x10000UL + '-' * 0x100000000UL + 'R' * 0x1000000000000UL && *(uint*)&s.pStart[s.Position + 17 ] == 'E' + 'F' * 0x010000U && s.RequiresCharData(19) )
				{
					s.Position += 19;
					bool bScanned;
					obj.m_PDU_TRIGGERING_REF = SOCKET_CONNECTION_IPDU_IDENTIFIERPDU_TRIGGERING_REF.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						s.RequiresMinimum ( 21 );
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'P' + 'D' * 0x10000UL + 'U' * 0x100000000UL + '-' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 6 ] != 'T' + 'R' * 0x10000UL + 'I' * 0x100000000UL + 'G' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 10 ] != 'G' + 'E' * 0x10000UL + 'R' * 0x100000000UL + 'I' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 14 ] != 'N' + 'G' * 0x10000UL + '-' * 0x100000000UL + 'R' * 0x1000000000000UL || *(uint*)&s.pStart[s.Position + 18 ] != 'E' + 'F' * 0x010000U )
							s.ScanEndTag ( "PDU-TRIGGERING-REF" );
						s.Position += 20;
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				s.MemberStackIndex--;
				s.SkipWhiteSpace();
				s.MemberStackIndex++;
				s.MemberStack[s.MemberStackIndex] = "ROUTING-GROUP-REFS";
				s.RequiresMinimum ( 20 );
				// ROUTING-GROUP-REFS also has 18 characters, so it uses the same lengths as
				// PDU-TRIGGERING-REF. Its quick filter at offset 5 is 'I' from "ROUTI".
				if ( *(ushort*)&s.pStart[s.Position] == '<' && *(ushort*)&s.pStart[s.Position + 5] == 'I' && *(ulong*)&s.pStart[s.Position + 1 ] == 'R' + 'O' * 0x10000UL + 'U' * 0x100000000UL + 'T' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 5 ] == 'I' + 'N' * 0x10000UL + 'G' * 0x100000000UL + '-' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 9 ] == 'G' + 'R' * 0x10000UL + 'O' * 0x100000000UL + 'U' * 0x1000000000000UL && *(ulong*)&s.pStart[s.Position + 13 ] == 'P' + '-' * 0x10000UL + 'R' * 0x100000000UL + 'E' * 0x1000000000000UL && *(uint*)&s.pStart[s.Position + 17 ] == 'F' + 'S' * 0x010000U && s.RequiresCharData(19) )
				{
					s.Position += 19;
					bool bScanned;
					obj.m_ROUTING_GROUP_REFS = SOCKET_CONNECTION_IPDU_IDENTIFIERROUTING_GROUP_REFS.FromXml ( s, out bScanned );
					if ( bScanned )
					{
						s.RequiresMinimum ( 21 );
						if ( *(uint*)&s.pStart[s.Position] != '<' + '/' * 0x010000U || *(ulong*)&s.pStart[s.Position + 2 ] != 'R' + 'O' * 0x10000UL + 'U' * 0x100000000UL + 'T' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 6 ] != 'I' + 'N' * 0x10000UL + 'G' * 0x100000000UL + '-' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 10 ] != 'G' + 'R' * 0x10000UL + 'O' * 0x100000000UL + 'U' * 0x1000000000000UL || *(ulong*)&s.pStart[s.Position + 14 ] != 'P' + '-' * 0x10000UL + 'R' * 0x100000000UL + 'E' * 0x1000000000000UL || *(uint*)&s.pStart[s.Position + 18 ] != 'F' + 'S' * 0x010000U )
							s.ScanEndTag ( "ROUTING-GROUP-REFS" );
						s.Position += 20;
						if ( *(ushort*)&s.pStart[s.Position] == '>' )
							s.Position++;
						else
							s.ScanEndOfTag();
					}
				}

				// After the last child, the stack entry is popped and whitespace skipped. The
				// scanner is left at whatever follows the children for the caller to handle.
				s.MemberStackIndex--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();

			// The object is returned with every child that was not matched left null.
			return obj;
		}

	}
}
