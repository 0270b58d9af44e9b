/*
 * Converts a list of physical-channel objects of six kinds to and from an XML element. ToXml
 * writes the element's open tag, hands each item to its own type's ToXml under a fixed child
 * element name, then writes the closing tag. FromXml reads the scanner's UTF-16 character buffer
 * directly through pointers and tries the six child element kinds in a fixed order. It hands each
 * child's body to that type's FromXml and collects the results until no kind matches. The scan
 * index, tag depth and tag-name stack live in the scanner and are shared with the child parsers,
 * so each step must leave the index just past what it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File___J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS_4995;
namespace ValreRex.ASLL
{
	#region usings
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;
	#endregion

	#region J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
	public partial class J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS
	{
		/// <summary>
		/// Holds the children in document order; it stays null when parsing finds no child, so
		/// readers must handle null as well as an empty list.
		/// </summary>
		protected List< ARIdentifiable> m_Choice;
		public List< ARIdentifiable> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		/// <summary>
		/// Writes a complete element and then a CR LF after it; for sTag "AB" with two items this
		/// gives "&lt;AB&gt;\r\n", each item's XML, then "&lt;/AB&gt;\r\n".
		/// </summary>
		public void ToXml( XmlStreamWriter sbXml, string sTag)
		{
			ToXml( sbXml, sTag, false);
			sbXml.Append( '\r', '\n');
		}
		/// <summary>
		/// With bDerived true, only the bare tag name is written, without '&lt;' or the following
		/// '&gt;' and CR LF, while the closing tag is written in full either way.
		/// </summary>
		internal void ToXml( XmlStreamWriter sbXml, string sTag, bool bDerived)
		{
			// Five extra characters cover the brackets and line break around the name; "AB" gives
			// 7.
			int nLength = 5 + sTag.Length;
			sbXml.AppendEnsureCapacity( (uint)nLength);
			if( !bDerived)
				sbXml.Append( '<');
			sbXml.Append( sTag);
			if( !bDerived)
				sbXml.Append( '>', '\r', '\n');
			// A null list writes an empty element, and FromXml reads that back as a null list.
			if( m_Choice != null)
			{
				foreach( ARIdentifiable arIdentifiable in m_Choice)
				{
					// Each item is tested against all six types in turn; a null item or one of
					// none of these types writes nothing.
					CAN_PHYSICAL_CHANNEL cAN_PHYSICAL_CHANNEL = arIdentifiable as CAN_PHYSICAL_CHANNEL;
					if( cAN_PHYSICAL_CHANNEL != null)
					{
						cAN_PHYSICAL_CHANNEL.ToXml( sbXml, "CAN-PHYSICAL-CHANNEL", "CAN-PHYSICAL-CHANNEL");
					}
					ETHERNET_PHYSICAL_CHANNEL eTHERNET_PHYSICAL_CHANNEL = arIdentifiable as ETHERNET_PHYSICAL_CHANNEL;
					if( eTHERNET_PHYSICAL_CHANNEL != null)
					{
						eTHERNET_PHYSICAL_CHANNEL.ToXml( sbXml, "ETHERNET-PHYSICAL-CHANNEL", "ETHERNET-PHYSICAL-CHANNEL");
					}
					FLEXRAY_PHYSICAL_CHANNEL fLEXRAY_PHYSICAL_CHANNEL = arIdentifiable as FLEXRAY_PHYSICAL_CHANNEL;
					if( fLEXRAY_PHYSICAL_CHANNEL != null)
					{
						fLEXRAY_PHYSICAL_CHANNEL.ToXml( sbXml, "FLEXRAY-PHYSICAL-CHANNEL", "FLEXRAY-PHYSICAL-CHANNEL");
					}
					LIN_PHYSICAL_CHANNEL lIN_PHYSICAL_CHANNEL = arIdentifiable as LIN_PHYSICAL_CHANNEL;
					if( lIN_PHYSICAL_CHANNEL != null)
					{
						lIN_PHYSICAL_CHANNEL.ToXml( sbXml, "LIN-PHYSICAL-CHANNEL", "LIN-PHYSICAL-CHANNEL");
					}
					TTCAN_PHYSICAL_CHANNEL tTCAN_PHYSICAL_CHANNEL = arIdentifiable as TTCAN_PHYSICAL_CHANNEL;
					if( tTCAN_PHYSICAL_CHANNEL != null)
					{
						tTCAN_PHYSICAL_CHANNEL.ToXml( sbXml, "TTCAN-PHYSICAL-CHANNEL", "TTCAN-PHYSICAL-CHANNEL");
					}
					USER_DEFINED_PHYSICAL_CHANNEL uSER_DEFINED_PHYSICAL_CHANNEL = arIdentifiable as USER_DEFINED_PHYSICAL_CHANNEL;
					if( uSER_DEFINED_PHYSICAL_CHANNEL != null)
					{
						uSER_DEFINED_PHYSICAL_CHANNEL.ToXml( sbXml, "USER-DEFINED-PHYSICAL-CHANNEL", "USER-DEFINED-PHYSICAL-CHANNEL");
					}
				}
			}
			// The closing tag is written even when bDerived suppressed the opening brackets.
			sbXml.Append( '<', '/');
			sbXml.Append( sTag);
			sbXml.Append( '>');
		}
		/// <summary>
		/// Parses a standalone string and drops the end-tag flag that the internal overload
		/// reports; disposing the scanner is handled by the using block.
		/// </summary>
		public static J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml( string sXml)
		{
			using( XmlScanner xS = new XmlScanner( sXml, "PHYSICAL-CHANNELS", false))
			{
				bool _b;
				return FromXml( xS, out _b);
			}
		}
		/// <summary>
		/// Expects the scan index to sit just after the element's name. Returns a new object every
		/// time, with Choice null unless at least one child was read, and reports through
		/// bScanEndTag the result of finishing the opening tag.
		/// </summary>
		internal static unsafe J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS FromXml( XmlScanner xS, out bool bScanEndTag)
		{
			J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS r = new J_1939_CLUSTER_CONDITIONALPHYSICAL_CHANNELS();
			bScanEndTag = true;
			// The buffer holds 2-byte characters, so index i lives at byte offset i * 2; a '>'
			// here is consumed directly, otherwise the scanner locates the tag end.
			if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
				xS.m_uiScanIndex++;
			else
				bScanEndTag = xS.ScanForTagEnd();
			// When the tag-end scan returns false, no children are read, and only whitespace is
			// skipped before returning.
			if( bScanEndTag)
			{
				// Each pass reads at most one child, trying the six kinds in order; once one
				// matches, the later blocks are skipped because arIdentifiable is no longer null.
				for( ; ; )
				{
					xS.ScanWhiteSpaces();
					ARIdentifiable arIdentifiable = null;
					// The expected child name is pushed on the scanner's tag stack while it is
					// tried, and the depth is popped again whether or not it matched.
					xS.m_uiTagDepth++;
					xS.m_rgsTag[xS.m_uiTagDepth] = "CAN-PHYSICAL-CHANNEL";
					// The argument is one more than the 21 characters that the opening-tag test
					// below compares.
					xS.AppendStringLengthCheck( 22);
					// Requires '<' and then compares the next 20 characters as five 8-byte blocks,
					// XORing each with a constant and ORing the results. The total is zero only if
					// every block equals its constant, so one test covers 1 + 5 * 4 = 21
					// characters.
					if( ( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '<') && ( ( *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 1) * 2) ^ 12666708963688515L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 5) * 2) ^ 23362805323792464L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 9) * 2) ^ 21392377407275081L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 13) * 2) ^ 18296182728228909L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 17) * 2) ^ 21392394587865166L) == 0L))
					{
						// A second test by the scanner over the same 21-character span; if it
						// returns false, the index is not advanced and this kind counts as absent.
						if( xS.TryScanForStringNoSpaces( 21))
						{
							xS.m_uiScanIndex += 21;
							if( arIdentifiable != null)
								throw new XmlScanException( Error.DUPLICATE_CHOICE_TAG_ERROR, "CAN-PHYSICAL-CHANNEL", xS.m_nIndex);
							bool bEndTag;
							// The child parser starts just after the name and reports through
							// bEndTag whether its own closing tag still has to be read here.
							ARIdentifiable r2 = CAN_PHYSICAL_CHANNEL.FromXml( xS, out bEndTag);
							// When bEndTag is false, no closing tag is checked and the child is
							// accepted as returned.
							if( bEndTag)
							{
								xS.AppendStringLengthCheck( 23);
								// The closing tag is compared as one 32-bit read over its first
								// two characters and five 8-byte blocks, 22 characters in all; a
								// mismatch is passed to xS.Error with the expected name.
								if( ( *(uint*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) ^ 3080252u | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 2) * 2) ^ 12666708963688515L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 6) * 2) ^ 23362805323792464L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 10) * 2) ^ 21392377407275081L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 14) * 2) ^ 18296182728228909L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 18) * 2) ^ 21392394587865166L) != 0L)
									xS.Error( "CAN-PHYSICAL-CHANNEL");
								// Skips those 22 characters whether or not the comparison matched.
								xS.m_uiScanIndex += 22;
								// A '>' right after the name is consumed directly; otherwise
								// ForceFindGt searches for it, which allows text such as
								// whitespace before the bracket.
								if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
									xS.m_uiScanIndex++;
								else
									xS.ForceFindGt();
							}
							// Setting this result stops the remaining kinds from being tried in
							// this pass.
							arIdentifiable = r2;
						}
					}
					// Restores the depth raised before this attempt so the stack stays balanced
					// for the next kind.
					xS.m_uiTagDepth--;
					// Each later block runs only if no earlier kind matched at the current
					// position.
					if( arIdentifiable == null)
					{
						xS.m_uiTagDepth++;
						xS.m_rgsTag[xS.m_uiTagDepth] = "ETHERNET-PHYSICAL-CHANNEL";
						xS.AppendStringLengthCheck( 27);
						// Six 8-byte blocks plus one 2-byte read after '<' cover 1 + 24 + 1 = 26
						// characters, matching the 26 passed on.
						if( ( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '<') && ( ( *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 1) * 2) ^ 19422082636185669L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 5) * 2) ^ 23644194401550418L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 9) * 2) ^ 25051582170136621L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 13) * 2) ^ 18296161253785683L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 17) * 2) ^ 20266486088925260L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 21) * 2) ^ 19422108405596225L | (long)( *(ushort*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 25) * 2) ^ 76)) == 0L))
						{
							// If this check returns false, the index is not moved and the next
							// kind is tried.
							if( xS.TryScanForStringNoSpaces( 26))
							{
								xS.m_uiScanIndex += 26;
								if( arIdentifiable != null)
									throw new XmlScanException( Error.DUPLICATE_CHOICE_TAG_ERROR, "ETHERNET-PHYSICAL-CHANNEL", xS.m_nIndex);
								bool bEndTag;
								ARIdentifiable r2 = ETHERNET_PHYSICAL_CHANNEL.FromXml( xS, out bEndTag);
								if( bEndTag)
								{
									xS.AppendStringLengthCheck( 28);
									// The closing test spans 2 + 24 + 1 = 27 characters, so the
									// index then moves 27 ahead.
									if( ( *(uint*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) ^ 3080252u | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 2) * 2) ^ 19422082636185669L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 6) * 2) ^ 23644194401550418L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 10) * 2) ^ 25051582170136621L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 14) * 2) ^ 18296161253785683L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 18) * 2) ^ 20266486088925260L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 22) * 2) ^ 19422108405596225L | ( *(ushort*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 26) * 2) ^ 76)) != 0L)
										xS.Error( "ETHERNET-PHYSICAL-CHANNEL");
									xS.m_uiScanIndex += 27;
									if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
										xS.m_uiScanIndex++;
									else
										xS.ForceFindGt();
								}
								arIdentifiable = r2;
							}
						}
						xS.m_uiTagDepth--;
					}
					if( arIdentifiable == null)
					{
						xS.m_uiTagDepth++;
						xS.m_rgsTag[xS.m_uiTagDepth] = "FLEXRAY-PHYSICAL-CHANNEL";
						xS.AppendStringLengthCheck( 26);
						// Six 8-byte blocks after '<' cover 1 + 24 = 25 characters here.
						if( ( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '<') && ( ( *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 1) * 2) ^ 24770094308261958L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 5) * 2) ^ 12666756208328786L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 9) * 2) ^ 23362805323792464L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 13) * 2) ^ 21392377407275081L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 17) * 2) ^ 18296182728228909L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 21) * 2) ^ 21392394587865166L) == 0L))
						{
							if( xS.TryScanForStringNoSpaces( 25))
							{
								xS.m_uiScanIndex += 25;
								if( arIdentifiable != null)
									throw new XmlScanException( Error.DUPLICATE_CHOICE_TAG_ERROR, "FLEXRAY-PHYSICAL-CHANNEL", xS.m_nIndex);
								bool bEndTag;
								ARIdentifiable r2 = FLEXRAY_PHYSICAL_CHANNEL.FromXml( xS, out bEndTag);
								if( bEndTag)
								{
									xS.AppendStringLengthCheck( 27);
									// The closing test spans 2 + 24 = 26 characters, matching the
									// 26-character skip that follows.
									if( ( *(uint*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) ^ 3080252u | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 2) * 2) ^ 24770094308261958L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 6) * 2) ^ 12666756208328786L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 10) * 2) ^ 23362805323792464L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 14) * 2) ^ 21392377407275081L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 18) * 2) ^ 18296182728228909L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 22) * 2) ^ 21392394587865166L) != 0L)
										xS.Error( "FLEXRAY-PHYSICAL-CHANNEL");
									xS.m_uiScanIndex += 26;
									if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
										xS.m_uiScanIndex++;
									else
										xS.ForceFindGt();
								}
								arIdentifiable = r2;
							}
						}
						xS.m_uiTagDepth--;
					}
					if( arIdentifiable == null)
					{
						xS.m_uiTagDepth++;
						xS.m_rgsTag[xS.m_uiTagDepth] = "LIN-PHYSICAL-CHANNEL";
						xS.AppendStringLengthCheck( 22);
						// Same shape as the first kind, 1 + 20 = 21 characters, but the first
						// block's constant differs.
						if( ( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '<') && ( ( *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 1) * 2) ^ 12666708964212812L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 5) * 2) ^ 23362805323792464L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 9) * 2) ^ 21392377407275081L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 13) * 2) ^ 18296182728228909L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 17) * 2) ^ 21392394587865166L) == 0L))
						{
							if( xS.TryScanForStringNoSpaces( 21))
							{
								xS.m_uiScanIndex += 21;
								if( arIdentifiable != null)
									throw new XmlScanException( Error.DUPLICATE_CHOICE_TAG_ERROR, "LIN-PHYSICAL-CHANNEL", xS.m_nIndex);
								bool bEndTag;
								ARIdentifiable r2 = LIN_PHYSICAL_CHANNEL.FromXml( xS, out bEndTag);
								if( bEndTag)
								{
									xS.AppendStringLengthCheck( 23);
									if( ( *(uint*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) ^ 3080252u | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 2) * 2) ^ 12666708964212812L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 6) * 2) ^ 23362805323792464L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 10) * 2) ^ 21392377407275081L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 14) * 2) ^ 18296182728228909L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 18) * 2) ^ 21392394587865166L) != 0L)
										xS.Error( "LIN-PHYSICAL-CHANNEL");
									xS.m_uiScanIndex += 22;
									if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
										xS.m_uiScanIndex++;
									else
										xS.ForceFindGt();
								}
								arIdentifiable = r2;
							}
						}
						xS.m_uiTagDepth--;
					}
					if( arIdentifiable == null)
					{
						xS.m_uiTagDepth++;
						xS.m_rgsTag[xS.m_uiTagDepth] = "TTCAN-PHYSICAL-CHANNEL";
						xS.AppendStringLengthCheck( 24);
						// Five 8-byte blocks and a trailing 32-bit read cover 1 + 20 + 2 = 23
						// characters.
						if( ( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '<') && ( ( *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 1) * 2) ^ 18296161254506580L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 5) * 2) ^ 20266541923500110L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 9) * 2) ^ 18859136977666137L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 13) * 2) ^ 18859016718123073L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 17) * 2) ^ 21955383195140168L | (long)( *(uint*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 21) * 2) ^ 4980805u)) == 0L))
						{
							if( xS.TryScanForStringNoSpaces( 23))
							{
								xS.m_uiScanIndex += 23;
								if( arIdentifiable != null)
									throw new XmlScanException( Error.DUPLICATE_CHOICE_TAG_ERROR, "TTCAN-PHYSICAL-CHANNEL", xS.m_nIndex);
								bool bEndTag;
								ARIdentifiable r2 = TTCAN_PHYSICAL_CHANNEL.FromXml( xS, out bEndTag);
								if( bEndTag)
								{
									xS.AppendStringLengthCheck( 25);
									// The closing test spans 2 + 20 + 2 = 24 characters.
									if( ( *(uint*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) ^ 3080252u | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 2) * 2) ^ 18296161254506580L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 6) * 2) ^ 20266541923500110L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 10) * 2) ^ 18859136977666137L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 14) * 2) ^ 18859016718123073L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 18) * 2) ^ 21955383195140168L | ( *(uint*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 22) * 2) ^ 4980805u)) != 0L)
										xS.Error( "TTCAN-PHYSICAL-CHANNEL");
									xS.m_uiScanIndex += 24;
									if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
										xS.m_uiScanIndex++;
									else
										xS.ForceFindGt();
								}
								arIdentifiable = r2;
							}
						}
						xS.m_uiTagDepth--;
					}
					if( arIdentifiable == null)
					{
						xS.m_uiTagDepth++;
						xS.m_rgsTag[xS.m_uiTagDepth] = "USER-DEFINED-PHYSICAL-CHANNEL";
						xS.AppendStringLengthCheck( 31);
						// Seven 8-byte blocks and a 2-byte read cover 1 + 28 + 1 = 30 characters.
						if( ( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '<') && ( ( *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 1) * 2) ^ 23081244448456789L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 5) * 2) ^ 19703544726945837L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 9) * 2) ^ 19140594774179913L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 13) * 2) ^ 25051582170136621L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 17) * 2) ^ 18296161253785683L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 21) * 2) ^ 20266486088925260L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 25) * 2) ^ 19422108405596225L | (long)( *(ushort*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 29) * 2) ^ 76)) == 0L))
						{
							if( xS.TryScanForStringNoSpaces( 30))
							{
								xS.m_uiScanIndex += 30;
								if( arIdentifiable != null)
									throw new XmlScanException( Error.DUPLICATE_CHOICE_TAG_ERROR, "USER-DEFINED-PHYSICAL-CHANNEL", xS.m_nIndex);
								bool bEndTag;
								ARIdentifiable r2 = USER_DEFINED_PHYSICAL_CHANNEL.FromXml( xS, out bEndTag);
								if( bEndTag)
								{
									xS.AppendStringLengthCheck( 32);
									// The closing test spans 2 + 28 + 1 = 31 characters.
									if( ( *(uint*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) ^ 3080252u | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 2) * 2) ^ 23081244448456789L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 6) * 2) ^ 19703544726945837L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 10) * 2) ^ 19140594774179913L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 14) * 2) ^ 25051582170136621L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 18) * 2) ^ 18296161253785683L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 22) * 2) ^ 20266486088925260L | *(long*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 26) * 2) ^ 19422108405596225L | ( *(ushort*)( (byte*)xS.m_pXmlBase + ( xS.m_uiScanIndex + 30) * 2) ^ 76)) != 0L)
										xS.Error( "USER-DEFINED-PHYSICAL-CHANNEL");
									xS.m_uiScanIndex += 31;
									if( *(ushort*)( (byte*)xS.m_pXmlBase + xS.m_uiScanIndex * 2) == '>')
										xS.m_uiScanIndex++;
									else
										xS.ForceFindGt();
								}
								arIdentifiable = r2;
							}
						}
						xS.m_uiTagDepth--;
					}
					// Anything that starts none of the six kinds, including the container's own
					// closing tag, ends the loop with the index left at that '<'.
					if( arIdentifiable == null)
						break;
					// The list is created only on the first child, so an element with no children
					// keeps Choice null.
					if( r.m_Choice == null)
						r.m_Choice = new List< ARIdentifiable>();
					r.m_Choice.Add( arIdentifiable);
				}
				// Releases spare capacity once the list is final.
				if( r.m_Choice != null)
					r.m_Choice.TrimExcess();
				// Leaves the index at the first non-whitespace character after the children, for
				// the caller to continue from.
				xS.ScanWhiteSpaces();
			}
			else
				xS.ScanWhiteSpaces();
			// On every path that returns normally, the object is returned even if no children were
			// read.
			return r;
		}
	}
	#endregion

}
