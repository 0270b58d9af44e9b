/*
 * Maps one XML element, named DHCPV-6-PROPS by default, to an object with six optional TIME_VALUE
 * children, and back again. ToXmlBody writes the start tag with an optional xsi:type and the S and
 * T attributes, then each non-null child in a fixed order, then the end tag. FromXml reads S and T
 * from a character scanner, then tries each child in that same order and hands each one to
 * TIME_VALUE.FromXml. The scanner's Index and ElementStack are shared state: every step moves
 * Index forward, and each child's stack entry is pushed and then popped.
 */
using XmlHelperReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DHCPV_6_PROPS;
using System;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL {
	/// <summary>
	/// Every child slot is optional: a null field leaves that element out on write, and a child
	/// missing on read leaves its field null.
	/// </summary>
	public class DHCPV_6_PROPS : ARObjectBase {
		#region DHCPV_6_PROPS_atts(from)
		#endregion DHCPV_6_PROPS_atts(from)
		#region attributes

		// derivation
		protected TIME_VALUE m_TCP_IP_DHCP_V_6_CNF_DELAY_MAX;
		protected TIME_VALUE m_TCP_IP_DHCP_V_6_CNF_DELAY_MIN;
		protected TIME_VALUE m_TCP_IP_DHCP_V_6_INF_DELAY_MAX;
		protected TIME_VALUE m_TCP_IP_DHCP_V_6_INF_DELAY_MIN;
		protected TIME_VALUE m_TCP_IP_DHCP_V_6_SOL_DELAY_MAX;
		protected TIME_VALUE m_TCP_IP_DHCP_V_6_SOL_DELAY_MIN;
		#endregion attributes
		#region derivation

		/// <summary>
		/// These properties read and write the fields directly with no checks, so setting one to
		/// null drops that element from the next ToXml output.
		/// </summary>
		public TIME_VALUE TCP_IP_DHCP_V_6_CNF_DELAY_MAX { get { return m_TCP_IP_DHCP_V_6_CNF_DELAY_MAX; } set { m_TCP_IP_DHCP_V_6_CNF_DELAY_MAX = value; } }
		public TIME_VALUE TCP_IP_DHCP_V_6_CNF_DELAY_MIN { get { return m_TCP_IP_DHCP_V_6_CNF_DELAY_MIN; } set { m_TCP_IP_DHCP_V_6_CNF_DELAY_MIN = value; } }
		public TIME_VALUE TCP_IP_DHCP_V_6_INF_DELAY_MAX { get { return m_TCP_IP_DHCP_V_6_INF_DELAY_MAX; } set { m_TCP_IP_DHCP_V_6_INF_DELAY_MAX = value; } }
		public TIME_VALUE TCP_IP_DHCP_V_6_INF_DELAY_MIN { get { return m_TCP_IP_DHCP_V_6_INF_DELAY_MIN; } set { m_TCP_IP_DHCP_V_6_INF_DELAY_MIN = value; } }
		public TIME_VALUE TCP_IP_DHCP_V_6_SOL_DELAY_MAX { get { return m_TCP_IP_DHCP_V_6_SOL_DELAY_MAX; } set { m_TCP_IP_DHCP_V_6_SOL_DELAY_MAX = value; } }
		public TIME_VALUE TCP_IP_DHCP_V_6_SOL_DELAY_MIN { get { return m_TCP_IP_DHCP_V_6_SOL_DELAY_MIN; } set { m_TCP_IP_DHCP_V_6_SOL_DELAY_MIN = value; } }
		#endregion derivation
		#region methods
		/// <override/>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType ) {
			#region DHCPV_6_PROPS_ToXml(from)
			#endregion DHCPV_6_PROPS_ToXml(from)
			// The body ends with the end tag, and the CRLF appended after it comes before whatever
			// the caller writes next.
			ToXmlBody( sbXml, sTag, sType );
			sbXml.Append( '\r', '\n' );
		}
		internal void ToXmlBody( XmlStreamWriter sbXml, string sTag, string sType ) {
			#region DHCPV_6_PROPS_ToXml1(from)
			#endregion DHCPV_6_PROPS_ToXml1(from)
			// Reserves an estimated size before writing: fixed overheads, plus the tag length,
			// plus eight per character of S and T. For example, tag "DHCPV-6-PROPS" (13
			// characters) with both attributes null gives 5+13+5+0+5+0+13+12 = 53. Child elements
			// are not counted in this figure.
			int iLen = 5 + sTag.Length + 5 + ( m_S != null ? m_S.Length * 8 : 0 ) + 5 + ( m_T != null ? m_T.Length * 8 : 0 ) + 13 + 12;
			#region DHCPV_6_PROPS_ToXmlLen(from)
			#endregion DHCPV_6_PROPS_ToXmlLen(from)
			sbXml.EnsureSize( (uint)iLen );
			sbXml.Append( '<' );
			sbXml.Append( sTag );
			// xsi:type is written only when the caller's expected type differs from this type's
			// name, so an element written under its own type carries no type marker.
			if( sType != "DHCPV-6-PROPS" ) {
				sbXml.Append( " xsi:type=\"DHCPV-6-PROPS\"" );
			}
			// S and T are each written only when non-null, S first and then T, with their values
			// passed through AppendA.
			if( m_S != null ) {
				sbXml.Append( " S=\"" );
				sbXml.AppendA( m_S );
				sbXml.Append( '"' );
			}
			if( m_T != null ) {
				sbXml.Append( " T=\"" );
				sbXml.AppendA( m_T );
				sbXml.Append( '"' );
			}
			sbXml.Append( '>', '\r', '\n' );
			// Children are written in the order FromXml tests for them, and FromXml matches each
			// child only at its own slot, so a child written in a different order would not be
			// read back into its field.
			if( m_TCP_IP_DHCP_V_6_CNF_DELAY_MAX != null ) {
				m_TCP_IP_DHCP_V_6_CNF_DELAY_MAX.ToXml( sbXml, "TCP-IP-DHCP-V-6-CNF-DELAY-MAX", "TIME-VALUE" );
			};
			if( m_TCP_IP_DHCP_V_6_CNF_DELAY_MIN != null ) {
				m_TCP_IP_DHCP_V_6_CNF_DELAY_MIN.ToXml( sbXml, "TCP-IP-DHCP-V-6-CNF-DELAY-MIN", "TIME-VALUE" );
			};
			if( m_TCP_IP_DHCP_V_6_INF_DELAY_MAX != null ) {
				m_TCP_IP_DHCP_V_6_INF_DELAY_MAX.ToXml( sbXml, "TCP-IP-DHCP-V-6-INF-DELAY-MAX", "TIME-VALUE" );
			};
			if( m_TCP_IP_DHCP_V_6_INF_DELAY_MIN != null ) {
				m_TCP_IP_DHCP_V_6_INF_DELAY_MIN.ToXml( sbXml, "TCP-IP-DHCP-V-6-INF-DELAY-MIN", "TIME-VALUE" );
			};
			if( m_TCP_IP_DHCP_V_6_SOL_DELAY_MAX != null ) {
				m_TCP_IP_DHCP_V_6_SOL_DELAY_MAX.ToXml( sbXml, "TCP-IP-DHCP-V-6-SOL-DELAY-MAX", "TIME-VALUE" );
			};
			if( m_TCP_IP_DHCP_V_6_SOL_DELAY_MIN != null ) {
				m_TCP_IP_DHCP_V_6_SOL_DELAY_MIN.ToXml( sbXml, "TCP-IP-DHCP-V-6-SOL-DELAY-MIN", "TIME-VALUE" );
			};
			sbXml.AppendEndTag( sTag );
		}
		#endregion methods
		#region Factories
		/// <param name="sXml">object to convert from XML</param>
		public static new DHCPV_6_PROPS FromXml( string sXml ) {
			#region DHCPV_6_PROPS_FromXsd(from)
			#endregion DHCPV_6_PROPS_FromXsd(from)
			// Opens a scanner over the whole string with DHCPV-6-PROPS as the element name. The
			// end-tag flag from the inner FromXml is discarded, and the using block disposes the
			// scanner on return or on an exception.
			using( XmlHelperReader s = new XmlHelperReader( sXml, "DHCPV-6-PROPS", false ) ) {
				bool bDummy;
				return FromXml( s, out bDummy );
			}
		}
		/// <summary>
		/// Compares sText one character at a time with the buffer at the current Index, without
		/// moving Index and without a bounds check; each caller first calls Ensure with a count one
		/// larger than the text it tests.
		/// </summary>
		private static unsafe bool IsAt( XmlHelperReader s, string sText ) {
			char* p = (char*)s.Ptr + s.Index;
			for( int i = 0; i < sText.Length; i++ ) {
				if( p[i] != sText[i] ) {
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// Starts scanning attributes at the current Index, so the scanner must already be past the
		/// element name. bScanEndTag tells the caller whether content and a closing tag follow.
		/// </summary>
		internal static unsafe new DHCPV_6_PROPS FromXml( XmlHelperReader s, out bool bScanEndTag ) {
			#region DHCPV_6_PROPS_FromXsd1(from)
			#endregion DHCPV_6_PROPS_FromXsd1(from)
			DHCPV_6_PROPS r = new DHCPV_6_PROPS();
			#region attributes
			bool bS_a = false;
			bool bT_a = false;
			while( true ) {
				s.SkipWs();
				// Two characters are made available because each of the following tests reads two
				// characters at once.
				s.Ensure( 2 );
				s.ExpressionSource = "S";
				// Reads the next two characters as one 32-bit value and compares it with a
				// constant; on a match both characters are skipped and the quoted value is scanned
				// into m_S.
				if( *(uint*)( s.Ptr + s.Index ) == 0x003D0053u ) {
					s.Index += 2;
					// A second S in the same start tag throws DoubleAttr with the current line,
					// and T follows the same rule.
					if( bS_a ) {
						throw new XmlScanException( Error.DoubleAttr, "S", s.Line );
					}
					r.m_S = s.ScanValue();
					bS_a = true;
					continue;
				}
			
				s.ExpressionSource = "T";
				if( *(uint*)( s.Ptr + s.Index ) == 0x003D0054u ) {
					s.Index += 2;
					if( bT_a ) {
						throw new XmlScanException( Error.DoubleAttr, "T", s.Line );
					}
					r.m_T = s.ScanValue();
					bT_a = true;
					continue;
				}
			
				// Stops at '>' or "/>" without consuming it; any other text goes to
				// ScanUnknownAttribute, and the loop runs again.
				if( s.Ptr[s.Index] == '>' || ( s.Ptr[s.Index] == '/' && s.Ptr[s.Index + 1] == '>' ) ) {
					break;
				}
				s.ScanUnknownAttribute();
			}
			#endregion attributes
			s.ExpressionSource = null;
			bScanEndTag = true;
			// For '>' the element has content and bScanEndTag stays true; otherwise ScanEndOfTag
			// decides, and when it returns false no children are scanned.
			if( s.Ptr[s.Index] == '>' ) {
				s.Index++;
			}
			else {
				bScanEndTag = s.ScanEndOfTag();
			}
			if( bScanEndTag ) {
				#region derivation
				// Each child follows the same steps: skip whitespace, push its name, test for its
				// opening tag, then pop. A child found in a different position is not matched at
				// this slot.
				s.SkipWs();
				s.ElementStackIndex++;
				s.ElementStack[s.ElementStackIndex] = "TCP-IP-DHCP-V-6-CNF-DELAY-MAX";
				s.Ensure( 31 );
				// The tag text is 30 characters long, hence Ensure(31) and the IsNameEnd check on
				// the character at offset 30.
				if( IsAt( s, "<TCP-IP-DHCP-V-6-CNF-DELAY-MAX" ) && s.IsNameEnd( 30 ) )
				{
					s.Index += 30;
					bool bElementScanned;
					r.m_TCP_IP_DHCP_V_6_CNF_DELAY_MAX = TIME_VALUE.FromXml( s, out bElementScanned );
					// When bElementScanned is set, a closing tag is expected next, and its
					// 31-character text is compared after Ensure(32).
					if( bElementScanned ) {
						s.Ensure( 32 );
						if( !IsAt( s, "</TCP-IP-DHCP-V-6-CNF-DELAY-MAX" ) )
						{
							s.ScanWarning( "TCP-IP-DHCP-V-6-CNF-DELAY-MAX" );
						}
						// The 31 characters are skipped even after a mismatch warning; a '>' that
						// follows is consumed directly, and otherwise FetchEndElementTag handles
						// the rest of the tag.
						s.Index += 31;
						if( s.Ptr[s.Index] == '>' ) s.Index++;
						else s.FetchEndElementTag();
					}
				}
				// Pops this child's stack entry whether or not the child was present, which keeps
				// the push and pop counts equal.
				s.ElementStackIndex--;
				s.SkipWs();
				s.ElementStackIndex++;
				s.ElementStack[s.ElementStackIndex] = "TCP-IP-DHCP-V-6-CNF-DELAY-MIN";
				s.Ensure( 31 );
				if( IsAt( s, "<TCP-IP-DHCP-V-6-CNF-DELAY-MIN" ) && s.IsNameEnd( 30 ) )
				{
					s.Index += 30;
					bool bElementScanned;
					r.m_TCP_IP_DHCP_V_6_CNF_DELAY_MIN = TIME_VALUE.FromXml( s, out bElementScanned );
					if( bElementScanned ) {
						s.Ensure( 32 );
						if( !IsAt( s, "</TCP-IP-DHCP-V-6-CNF-DELAY-MIN" ) )
						{
							s.ScanWarning( "TCP-IP-DHCP-V-6-CNF-DELAY-MIN" );
						}
						s.Index += 31;
						if( s.Ptr[s.Index] == '>' ) s.Index++;
						else s.FetchEndElementTag();
					}
				}
				s.ElementStackIndex--;
				s.SkipWs();
				s.ElementStackIndex++;
				s.ElementStack[s.ElementStackIndex] = "TCP-IP-DHCP-V-6-INF-DELAY-MAX";
				s.Ensure( 31 );
				if( IsAt( s, "<TCP-IP-DHCP-V-6-INF-DELAY-MAX" ) && s.IsNameEnd( 30 ) )
				{
					s.Index += 30;
					bool bElementScanned;
					r.m_TCP_IP_DHCP_V_6_INF_DELAY_MAX = TIME_VALUE.FromXml( s, out bElementScanned );
					if( bElementScanned ) {
						s.Ensure( 32 );
						if( !IsAt( s, "</TCP-IP-DHCP-V-6-INF-DELAY-MAX" ) )
						{
							s.ScanWarning( "TCP-IP-DHCP-V-6-INF-DELAY-MAX" );
						}
						s.Index += 31;
						if( s.Ptr[s.Index] == '>' ) s.Index++;
						else s.FetchEndElementTag();
					}
				}
				s.ElementStackIndex--;
				s.SkipWs();
				s.ElementStackIndex++;
				s.ElementStack[s.ElementStackIndex] = "TCP-IP-DHCP-V-6-INF-DELAY-MIN";
				s.Ensure( 31 );
				if( IsAt( s, "<TCP-IP-DHCP-V-6-INF-DELAY-MIN" ) && s.IsNameEnd( 30 ) )
				{
					s.Index += 30;
					bool bElementScanned;
					r.m_TCP_IP_DHCP_V_6_INF_DELAY_MIN = TIME_VALUE.FromXml( s, out bElementScanned );
					if( bElementScanned ) {
						s.Ensure( 32 );
						if( !IsAt( s, "</TCP-IP-DHCP-V-6-INF-DELAY-MIN" ) )
						{
							s.ScanWarning( "TCP-IP-DHCP-V-6-INF-DELAY-MIN" );
						}
						s.Index += 31;
						if( s.Ptr[s.Index] == '>' ) s.Index++;
						else s.FetchEndElementTag();
					}
				}
				s.ElementStackIndex--;
				s.SkipWs();
				s.ElementStackIndex++;
				s.ElementStack[s.ElementStackIndex] = "TCP-IP-DHCP-V-6-SOL-DELAY-MAX";
				s.Ensure( 31 );
				if( IsAt( s, "<TCP-IP-DHCP-V-6-SOL-DELAY-MAX" ) && s.IsNameEnd( 30 ) )
				{
					s.Index += 30;
					bool bElementScanned;
					r.m_TCP_IP_DHCP_V_6_SOL_DELAY_MAX = TIME_VALUE.FromXml( s, out bElementScanned );
					if( bElementScanned ) {
						s.Ensure( 32 );
						if( !IsAt( s, "</TCP-IP-DHCP-V-6-SOL-DELAY-MAX" ) )
						{
							s.ScanWarning( "TCP-IP-DHCP-V-6-SOL-DELAY-MAX" );
						}
						s.Index += 31;
						if( s.Ptr[s.Index] == '>' ) s.Index++;
						else s.FetchEndElementTag();
					}
				}
				s.ElementStackIndex--;
				s.SkipWs();
				s.ElementStackIndex++;
				s.ElementStack[s.ElementStackIndex] = "TCP-IP-DHCP-V-6-SOL-DELAY-MIN";
				s.Ensure( 31 );
				if( IsAt( s, "<TCP-IP-DHCP-V-6-SOL-DELAY-MIN" ) && s.IsNameEnd( 30 ) )
				{
					s.Index += 30;
					bool bElementScanned;
					r.m_TCP_IP_DHCP_V_6_SOL_DELAY_MIN = TIME_VALUE.FromXml( s, out bElementScanned );
					if( bElementScanned ) {
						s.Ensure( 32 );
						if( !IsAt( s, "</TCP-IP-DHCP-V-6-SOL-DELAY-MIN" ) )
						{
							s.ScanWarning( "TCP-IP-DHCP-V-6-SOL-DELAY-MIN" );
						}
						s.Index += 31;
						if( s.Ptr[s.Index] == '>' ) s.Index++;
						else s.FetchEndElementTag();
					}
				}
				s.ElementStackIndex--;
				#endregion derivation
			}
			// Also runs for an element with no content, so whitespace after the element is always
			// skipped before returning.
			s.SkipWs();
			return r;
		}
		#endregion Factories
		#region ctors
		#region DHCPV_6_PROPS_ctors(from)
		#endregion DHCPV_6_PROPS_ctors(from)
		#endregion ctors
	} //(from)DHCPV_6_PROPS(cs)
} //(from)ValreRex.ASLL(namespace)
