/*
 * Writes and parses a UDP network-management configuration element with three optional children:
 * an IPv4 multicast address, an IPv6 multicast address and a UDP port, plus the S and T
 * attributes. Writing emits the start tag with its attributes, then each non-null child in a fixed
 * order, then the end tag. Parsing works on a shared XmlStreamScanner whose cursor m_i, Level and
 * name stack are advanced in place. It reads S and T in either order, then tries each child in
 * that same fixed order.
 */
using XmlStreamScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UDP_NM_NETWORK_CONFIGURATION;
using ValreRex.Xml.Helper;

using System;

namespace ValreRex.ASLL
{
	///<summary>
	/// represents the data model UDP-NM-NETWORK-CONFIGURATION of the AUTOSAR
	/// standard
	///</summary>
	public partial class UDP_NM_NETWORK_CONFIGURATION : ARObjectBase
	{
		// -------------------------------------------------------------------------------------------
		// UDP_NM_NETWORK_CONFIGURATION
		// -------------------------------------------------------------------------------------------

		protected IP4_ADDRESS_STRING m_IPV_4_MULTICAST_IP_ADDRESS;
		protected IP6_ADDRESS_STRING m_IPV_6_MULTICAST_IP_ADDRESS;
		protected POSITIVE_INTEGER m_UDP_PORT;

		///<summary>
		/// represents the ASLL data model UDP-NM-NETWORK-CONFIGURATION
		///</summary>
		public IP4_ADDRESS_STRING IPV_4_MULTICAST_IP_ADDRESS
		{
			get { return m_IPV_4_MULTICAST_IP_ADDRESS; }
			set { m_IPV_4_MULTICAST_IP_ADDRESS = value; }
		}
		///<summary>
		/// represents the ASLL data model UDP-NM-NETWORK-CONFIGURATION
		///</summary>
		public IP6_ADDRESS_STRING IPV_6_MULTICAST_IP_ADDRESS
		{
			get { return m_IPV_6_MULTICAST_IP_ADDRESS; }
			set { m_IPV_6_MULTICAST_IP_ADDRESS = value; }
		}
		///<summary>
		/// represents the ASLL data model UDP-NM-NETWORK-CONFIGURATION
		///</summary>
		public POSITIVE_INTEGER UDP_PORT
		{
			get { return m_UDP_PORT; }
			set { m_UDP_PORT = value; }
		}

		/// <summary>
		/// Adds CRLF after the end tag that WriteXml produces.
		/// </summary>
		public override void ToXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			Object_Scan.InitTechnology();

			WriteXml( sbXml, sTag, sType );
			sbXml.Write( '\r', '\n' );
		}

		 internal void WriteXml( XmlStreamWriter sbXml, string sTag, string sType)
		{
			int n;

			// pre-allocate memory for the start tag including all attributes
			n = 		/* '<' + sTag + '>' + NEW LINE */ 5 + sTag.Length +
					/* S="sss" */ 5 + (m_S != null ? m_S.Length * 8 : 0) +
					/* T="sss" */ 5 + (m_T != null ? m_T.Length * 8 : 0) +
					/* xsi:type="UDP-NM-NETWORK-CONFIGURATION" */ 28 + 12;
			
			// Reserves an estimate before writing, with each attribute character counted as 8. For
			// sTag "CFG" with no S or T, n = 5+3+5+5+28+12 = 58.
			sbXml.EnsureAvailableSpaceBeforeWrite( (uint)n );

			sbXml.Write( '<' );
			sbXml.Write( sTag );
			// The xsi:type attribute appears only when the caller's expected type differs from
			// this element's type name.
			if (sType != "UDP-NM-NETWORK-CONFIGURATION")
				sbXml.Write(" xsi:type=\"UDP-NM-NETWORK-CONFIGURATION\"");
			if (m_S != null)
			{
				sbXml.Write(" S=\"" );
				sbXml.XmlizeAndWrite( m_S );
				sbXml.Write( '\"' );
			}
			if (m_T != null)
			{
				sbXml.Write(" T=\"" );
				sbXml.XmlizeAndWrite( m_T );
				sbXml.Write( '\"' );
			}
			sbXml.Write( '>', '\r', '\n' );

			// Null children are skipped. This order must match the order FromXml scans in, or
			// written children will not be read back.
			if (m_IPV_4_MULTICAST_IP_ADDRESS != null)
			{
				m_IPV_4_MULTICAST_IP_ADDRESS.ToXml( sbXml, "IPV-4-MULTICAST-IP-ADDRESS", "IP4-ADDRESS-STRING" );
			}
			if (m_IPV_6_MULTICAST_IP_ADDRESS != null)
			{
				m_IPV_6_MULTICAST_IP_ADDRESS.ToXml( sbXml, "IPV-6-MULTICAST-IP-ADDRESS", "IP6-ADDRESS-STRING" );
			}
			if (m_UDP_PORT != null)
			{
				m_UDP_PORT.ToXml( sbXml, "UDP-PORT", "POSITIVE-INTEGER" );
			}

			sbXml.WriteEndTag( sTag );
		}

		///<summary>
		/// create an instance of UDP_NM_NETWORK_CONFIGURATION
		/// by parsing a XML text
		///</summary>
		///<param name="sXml">
		/// xml as string used to create an instance
		/// <param>
		///<exception cref="Exception">
		/// exceptions are thrown in three cases
		/// 1. invalid inner text between XML end and start tags
		/// 2. invalid format of XML string
		/// 3. unknown data model found in the XML string
		///</exception>
		///
		public static UDP_NM_NETWORK_CONFIGURATION FromXml( string sXml )
		{
			Object_Scan.InitTechnology();
			// The bScanEndTag result is dropped because the public entry point returns only the
			// object.
			using (XmlStreamScanner s = new XmlStreamScanner( sXml, "UDP-NM-NETWORK-CONFIGURATION", false ))
			{
				bool bScanEndTag;
				return FromXml( s, out bScanEndTag );
			}
		}

		/// <summary>
		/// Expects the cursor just past the start tag name, at the attribute list. bScanEndTag is
		/// true after a plain '&gt;'; otherwise it takes the value of m_bNextScanForward, and when
		/// that is false no children are scanned.
		/// </summary>
		internal static unsafe UDP_NM_NETWORK_CONFIGURATION FromXml( XmlStreamScanner s, out bool bScanEndTag )
		{
			UDP_NM_NETWORK_CONFIGURATION o = new UDP_NM_NETWORK_CONFIGURATION();
			bool bS_Found, bT_Found;
			bS_Found = false;
			bT_Found = false;

			// Each pass consumes one attribute and restarts. A second S or a second T throws
			// XmlScanMultipleAttribute.
			while (true)
			{
				// ignore whiteSpaces after current packet
				s.IgnoreWhiteSpaces();

				// scan min size for xml packet S="sss"
				s.IndexMove( 2 );

				#region 1st S
				s.m_sScanIdentifierAttribName = "S";
				if (s.m_pText[ s.m_i ] == 'S' && s.m_pText[ s.m_i + 1 ] == '=')
				{
					s.m_i += 2;
					if (bS_Found) throw new XmlScanException( Xml.Helper.Error.XmlScanMultipleAttribute, "S", s.m_sCodeProvider );

					o.m_S = s.ReadS();

					bS_Found = true;
					continue;
				}
				#endregion


				#region 2nd T
				s.m_sScanIdentifierAttribName = "T";
				if (s.m_pText[ s.m_i ] == 'T' && s.m_pText[ s.m_i + 1 ] == '=')
				{
					s.m_i += 2;
					if (bT_Found) throw new XmlScanException( Xml.Helper.Error.XmlScanMultipleAttribute, "T", s.m_sCodeProvider );
		
					o.m_T = s.ReadS();

					bT_Found = true;
					continue;
				}
				#endregion


				// Stops at '>' or "/>"; any other character throws through
				// ThrowExpectedAttributes.
				if (s.m_pText[ s.m_i ] == '>' || (s.m_pText[ s.m_i ] == '/' && s.m_pText[ s.m_i + 1 ] == '>'))
					break;

				// invalid packet detected
				s.ThrowExpectedAttributes();
			}



			#region ignore '>' and scan endtag flags handling
			s.m_sScanIdentifierAttribName = null;
			bScanEndTag = true;

			if (s.m_pText[ s.m_i ] == '>') s.m_i++;
			else
			{
				bScanEndTag = s.m_bNextScanForward();
			}
			#endregion



			#region container elements scan
			if (bScanEndTag)
			{
				#region scan m_IPV_4_MULTICAST_IP_ADDRESS
				s.IgnoreWhiteSpaces();

				// Raises the depth and records the expected child name at that depth. The matching
				// Level-- runs whether or not the child is present.
				s.Level++;
				s.m_sName[ s.Level ] = "IPV-4-MULTICAST-IP-ADDRESS";

				// 28 is '<' plus the 26-character name plus one following character.
				s.IndexMove( 28 );

				// The cheap check of offset 5 ('4', the name's fifth character) runs before the
				// full name compare.
				if (s.m_pText[ s.m_i ] == '<' && 
					s.m_pText[ s.m_i + 5 ] == '4' && 
					MatchText( s, s.m_i + 1, "IPV-4-MULTICAST-IP-ADDRESS" ) && 
					s.m_bIndex( 27 ) 
					)
				{
					// Moves past '<' and the name, leaving the cursor where the child's own scan
					// expects its attributes.
					s.m_i += 27;

					bool bIPV_4_MULTICAST_IP_ADDRESS_Scanned;
					o.m_IPV_4_MULTICAST_IP_ADDRESS = IP4_ADDRESS_STRING.FromXml(	s, 
																					out bIPV_4_MULTICAST_IP_ADDRESS_Scanned );
					// If the child reports no end tag to scan, the closing-tag check is skipped.
					if (bIPV_4_MULTICAST_IP_ADDRESS_Scanned)
					{
						// 29 is "</" plus the 26-character name plus one following character.
						s.IndexMove( 29 );

						if (!MatchText( s, s.m_i, "</" ) || 
							!MatchText( s, s.m_i + 2, "IPV-4-MULTICAST-IP-ADDRESS" )
							)
						{
							s.ThrowMissingEndTag( "IPV-4-MULTICAST-IP-ADDRESS" );
						}
						// Steps over "</" and the name. A direct '>' is consumed here; anything
						// else goes to ScanEndTag.
						s.m_i += 28;
						if (s.m_pText[ s.m_i ] == '>')
							s.m_i++;
						else
						{
							s.ScanEndTag();
						}
					}
				}
				// An absent child leaves its field null and the cursor unchanged. Because of the
				// fixed order, a child that appears after a later sibling is not consumed here.
				// For example, with UDP-PORT before IPV-4, only UDP-PORT is read.
				s.Level--;
				#endregion scan m_IPV_4_MULTICAST_IP_ADDRESS

				#region scan m_IPV_6_MULTICAST_IP_ADDRESS
				s.IgnoreWhiteSpaces();

				s.Level++;
				s.m_sName[ s.Level ] = "IPV-6-MULTICAST-IP-ADDRESS";

				// Same layout as the IPv4 child: 28 covers '<', the 26-character name and one more
				// character, and offset 5 must be '6'.
				s.IndexMove( 28 );

				if (s.m_pText[ s.m_i ] == '<' && 
					s.m_pText[ s.m_i + 5 ] == '6' && 
					MatchText( s, s.m_i + 1, "IPV-6-MULTICAST-IP-ADDRESS" ) && 
					s.m_bIndex( 27 ) 
					)
				{
					s.m_i += 27;

					bool bIPV_6_MULTICAST_IP_ADDRESS_Scanned;
					o.m_IPV_6_MULTICAST_IP_ADDRESS = IP6_ADDRESS_STRING.FromXml(	s, 
																					out bIPV_6_MULTICAST_IP_ADDRESS_Scanned );
					if (bIPV_6_MULTICAST_IP_ADDRESS_Scanned)
					{
						s.IndexMove( 29 );

						if (!MatchText( s, s.m_i, "</" ) || 
							!MatchText( s, s.m_i + 2, "IPV-6-MULTICAST-IP-ADDRESS" )
							)
						{
							s.ThrowMissingEndTag( "IPV-6-MULTICAST-IP-ADDRESS" );
						}
						s.m_i += 28;
						if (s.m_pText[ s.m_i ] == '>')
							s.m_i++;
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.Level--;
				#endregion scan m_IPV_6_MULTICAST_IP_ADDRESS

				#region scan m_UDP_PORT
				s.IgnoreWhiteSpaces();

				s.Level++;
				s.m_sName[ s.Level ] = "UDP-PORT";

				// 10 is '<' plus the 8-character "UDP-PORT" plus one. Offset 5 checks the second
				// 'P'.
				s.IndexMove( 10 );

				if (s.m_pText[ s.m_i ] == '<' && 
					s.m_pText[ s.m_i + 5 ] == 'P' && 
					MatchText( s, s.m_i + 1, "UDP-PORT" ) && 
					s.m_bIndex( 9 ) 
					)
				{
					s.m_i += 9;

					bool bUDP_PORT_Scanned;
					o.m_UDP_PORT = POSITIVE_INTEGER.FromXml(	s, 
																out bUDP_PORT_Scanned );
					if (bUDP_PORT_Scanned)
					{
						s.IndexMove( 11 );

						if (!MatchText( s, s.m_i, "</" ) || 
							!MatchText( s, s.m_i + 2, "UDP-PORT" )
							)
						{
							s.ThrowMissingEndTag( "UDP-PORT" );
						}
						// Steps over "</" plus the 8 name characters.
						s.m_i += 10;
						if (s.m_pText[ s.m_i ] == '>')
							s.m_i++;
						else
						{
							s.ScanEndTag();
						}
					}
				}
				s.Level--;
				#endregion scan m_UDP_PORT

				// Skips trailing whitespace so the caller finds this element's end tag next.
				s.IgnoreWhiteSpaces();
			}
			else
			{
				s.IgnoreWhiteSpaces();
			}
			#endregion container elements scan

			return o;
		}

		/// <summary>
		/// Compares characters one by one starting at nPos. It returns false at the first mismatch
		/// and true for an empty sText.
		/// </summary>
		private static unsafe bool MatchText( XmlStreamScanner s, uint nPos, string sText )
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (s.m_pText[ nPos + i ] != sText[ i ])
					return false;
			}
			return true;
		}

	} // end of class UDP_NM_NETWORK_CONFIGURATION
} // end of namespace ValreRex.ASLL
