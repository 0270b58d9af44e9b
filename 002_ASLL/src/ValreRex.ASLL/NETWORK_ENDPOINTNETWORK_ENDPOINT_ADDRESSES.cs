/*
 * Serializes and parses an XML element whose content is a repeated choice of IPv4, IPv6 and MAC
 * multicast configuration children, kept in one ordered list of ARObjectBase. ToXml and FromXml
 * are the public entry points: each first calls VToolbox require() and then hands off to DoToXml
 * or DoFromXml, which other classes can call directly to nest this element in their own stream.
 * Writing walks the list and lets each child write itself under a fixed element name. Reading
 * takes children from the shared scanner position, passes each child's body to that type's
 * DoFromXml, and checks the child's closing tag here.
 */
using ValreRex.Xml.Dialects.File_NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES;
using ValreRex.Toolbox;
namespace ValreRex.ASLL {
	//---------------------------------------
	// NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES group class.

	public partial class NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES {

		// IPv4, IPv6 or MAC multicast configurations
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;
		/// <summary>
		/// Children are held in document order. A null list and an empty list both write no
		/// children, and parsing leaves the list null when no recognized child is found.
		/// </summary>
		public System.Collections.Generic.List<ARObjectBase> Choice
		{
			get
			{
				return m_Choice;
			}
			set
			{
				m_Choice = value;
			}
		}

		// Exported method
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag) {
            // The entry check runs before any output; DoToXml does not repeat it.
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			DoToXml(sbXml, sTag);

			// Only the exported call appends a line break after the element; DoToXml on its own
			// does not.
			sbXml.Append('\r', '\n');
		}

		// Called by other methods
		internal void DoToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Calc added capacity
			int nInc = 3 + 1 + 1 + sTag.Length;

			// Capacity grows by five plus the tag length, so a 10-character tag adds 15; the
			// children's text is not counted here.
			sbXml.AddCapacity(( uint ) nInc);

			// Insert XML tag.
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Call child ToXml methods
			if (m_Choice != null) {
				// Each entry is tested against the three known types and written under that type's
				// own fixed element name, not under sTag; an entry of any other ARObjectBase type
				// produces no output.
				foreach (ARObjectBase arObject in m_Choice) {
					if (arObject is IPV_4_CONFIGURATION pV4_CONFIGURATION) { pV4_CONFIGURATION.ToXml(sbXml, "IPV-4-CONFIGURATION", "IPV-4-CONFIGURATION"); }
					if (arObject is IPV_6_CONFIGURATION pV6_CONFIGURATION) { pV6_CONFIGURATION.ToXml(sbXml, "IPV-6-CONFIGURATION", "IPV-6-CONFIGURATION"); }
					if (arObject is MAC_MULTICAST_CONFIGURATION mAC_MULTICAST_CONFIGURATION) { mAC_MULTICAST_CONFIGURATION.ToXml(sbXml, "MAC-MULTICAST-CONFIGURATION", "MAC-MULTICAST-CONFIGURATION"); }
				}
			}

			// Insert XML tag.
			sbXml.AddEndTag(sTag);
		}

		//---------------------------------------
		// Exported method
		public static NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES FromXml(string sXml)
		{
            global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			// A new scanner.
			using(global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "NETWORK-ENDPOINT-ADDRESSES", false)) {
				// DoFromXml reports through this flag whether element content followed; FromXml
				// returns the parsed object without using it, and the using block disposes the
				// scanner either way.
				bool bScanEndTag;

				// Scan tag.
				return DoFromXml(scanner, out bScanEndTag);
			}
		}

		// Called by other methods
		internal static unsafe NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES DoFromXml(global::Native.XmlStreamScanner scanner, out bool bScanEndTag)
		{
			// Instance to receive parsed tag data.
			NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES retVal = new NETWORK_ENDPOINTNETWORK_ENDPOINT_ADDRESSES();

			// Scan end tag.
			{ short* pStartTag = scanner.pChars+scanner.nChar;
				// A '>' at the current position means the start tag closed with content following,
				// so it is consumed and children are scanned; otherwise ScanStartTag decides
				// whether content follows.
				if (pStartTag[0] == '>') {
					++scanner.nChar; // > detected.
					bScanEndTag = true;
				} else {
					bScanEndTag = scanner.ScanStartTag();
				}
			}
	
			// Scan child tags.
			if (bScanEndTag) {
				// Each pass reads at most one child. The three candidates are tried in order, and
				// a later one is tried only while arObject is still null. The loop stops at the
				// first position where none of the names matches, so children of the three kinds
				// may repeat and mix in any order.
				while (true) {
					// Skip unknown tags.
					scanner.SkipUnknownTags();

                    ARObjectBase arObject = (ARObjectBase) null;
					// The candidate name is pushed on the scanner's tag stack before the attempt
					// and popped afterwards, matched or not, so the depth is back at this
					// element's level before the next candidate.
					++scanner.iTag;
					scanner.arsTags[scanner.iTag] = "IPV-4-CONFIGURATION";
					scanner.MakeRoom(21); // 21 = '<' + 'IPV-4-CONFIGURATION' + '>'
					{ short* pStartTag = scanner.pChars+scanner.nChar;
						// The '<' and the character at index 5, which tells this name from the
						// IPv6 one, are checked first. The rest of the name is then compared as
						// UTF-16 text, four characters per 64-bit read followed by a two- and a
						// one-character read, covering indexes 1 to 19.
						if (pStartTag[0] == '<' &&	// <IPV-4-CONFIGURATION
						    pStartTag[5] == '4' &&
						    *((long*) &pStartTag[1]) == 0x002D005600500049 &&	// IPV-
						    *((long*) &pStartTag[5]) == 0x004F0043002D0034 &&	// 4-CO
						    *((long*) &pStartTag[9]) == 0x004700490046004E &&	// NFIG
						    *((long*) &pStartTag[13]) == 0x0054004100520055 &&	// URAT
						    ((uint*) &pStartTag[17])[0] == 0x004F0049 &&	// IO
						    ((ushort*) &pStartTag[19])[0] == 0x004E &&	// N
						    scanner.RemainingChars(20)) {

							// Advances past '<' and the 19-character name, leaving the '>' or
							// whatever follows the name for the child's DoFromXml, which handles
							// it as this method does at its own start.
							scanner.nChar += 20; // '<IPV-4-CONFIGURATION'

							// There can be only one child.
							if (arObject != null)
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateChildTag, "IPV-4-CONFIGURATION", scanner.sXml); // Parent tag already set with child.

							// Scan tag.
							arObject = IPV_4_CONFIGURATION.DoFromXml(scanner, out bool bIPV_4_CONFIGURATION);
		
							// Scan end tag.
							if (bIPV_4_CONFIGURATION) {
								// Reached only when the child reported content. This method must
								// then match '</' plus the name, 21 characters, and fail with a
								// syntax error on any difference.
								scanner.MakeRoom(22);	// </IPV-4-CONFIGURATION>
								pStartTag = scanner.pChars+scanner.nChar;
								if (((uint*) &pStartTag[0])[0] != 0x002F003C	||	// </
								    *((long*) &pStartTag[2]) != 0x002D005600500049	||	// IPV-
								    *((long*) &pStartTag[6]) != 0x004F0043002D0034	||	// 4-CO
								    *((long*) &pStartTag[10]) != 0x004700490046004E	||	// NFIG
								    *((long*) &pStartTag[14]) != 0x0054004100520055	||	// URAT
								    ((uint*) &pStartTag[18])[0] != 0x004F0049	||	// IO
								    ((ushort*) &pStartTag[20])[0] != 0x004E)	{	// N
									scanner.ThrowSyntaxEndTagError("IPV-4-CONFIGURATION");
								}

								scanner.nChar += 21; // '</IPV-4-CONFIGURATION'
								pStartTag = scanner.pChars+scanner.nChar;
								// A '>' directly after the name closes the tag; anything else is
								// left to ScanEndTag.
								if (pStartTag[0] == '>') {
									++scanner.nChar;
								} else {
									scanner.ScanEndTag();
								}
							}
						}
					}
					--scanner.iTag; // pop stack.
					// Tried only when the IPv4 attempt produced no child; it follows the same
					// steps with the IPv6 name.
					if (arObject == null) {
						++scanner.iTag;
						scanner.arsTags[scanner.iTag] = "IPV-6-CONFIGURATION";
						scanner.MakeRoom(21); // 21 = '<' + 'IPV-6-CONFIGURATION' + '>'
						{ short* pStartTag = scanner.pChars+scanner.nChar;
							if (pStartTag[0] == '<' &&	// <IPV-6-CONFIGURATION
							    pStartTag[5] == '6' &&
							    *((long*) &pStartTag[1]) == 0x002D005600500049 &&	// IPV-
							    *((long*) &pStartTag[5]) == 0x004F0043002D0036 &&	// 6-CO
							    *((long*) &pStartTag[9]) == 0x004700490046004E &&	// NFIG
							    *((long*) &pStartTag[13]) == 0x0054004100520055 &&	// URAT
							    ((uint*) &pStartTag[17])[0] == 0x004F0049 &&	// IO
							    ((ushort*) &pStartTag[19])[0] == 0x004E &&	// N
							    scanner.RemainingChars(20)) {

								scanner.nChar += 20; // '<IPV-6-CONFIGURATION'

								// There can be only one child.
								if (arObject != null)
									throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateChildTag, "IPV-6-CONFIGURATION", scanner.sXml); // Parent tag already set with child.

								// Scan tag.
								arObject = IPV_6_CONFIGURATION.DoFromXml(scanner, out bool bIPV_6_CONFIGURATION);
		
								// Scan end tag.
								if (bIPV_6_CONFIGURATION) {
									scanner.MakeRoom(22);	// </IPV-6-CONFIGURATION>
									pStartTag = scanner.pChars+scanner.nChar;
									if (((uint*) &pStartTag[0])[0] != 0x002F003C	||	// </
									    *((long*) &pStartTag[2]) != 0x002D005600500049	||	// IPV-
									    *((long*) &pStartTag[6]) != 0x004F0043002D0036	||	// 6-CO
									    *((long*) &pStartTag[10]) != 0x004700490046004E	||	// NFIG
									    *((long*) &pStartTag[14]) != 0x0054004100520055	||	// URAT
									    ((uint*) &pStartTag[18])[0] != 0x004F0049	||	// IO
									    ((ushort*) &pStartTag[20])[0] != 0x004E)	{	// N
										scanner.ThrowSyntaxEndTagError("IPV-6-CONFIGURATION");
									}

									scanner.nChar += 21; // '</IPV-6-CONFIGURATION'
									pStartTag = scanner.pChars+scanner.nChar;
									if (pStartTag[0] == '>') {
										++scanner.nChar;
									} else {
										scanner.ScanEndTag();
									}
								}
							}
						}
						--scanner.iTag; // pop stack.
					}
					// Same steps for the longer name: 28 characters with '<' for the start tag,
					// and 29 with '</' for the end tag.
					if (arObject == null) {
						++scanner.iTag;
						scanner.arsTags[scanner.iTag] = "MAC-MULTICAST-CONFIGURATION";
						scanner.MakeRoom(29); // 29 = '<' + 'MAC-MULTICAST-CONFIGURATION' + '>'
						{ short* pStartTag = scanner.pChars+scanner.nChar;
							if (pStartTag[0] == '<' &&	// <MAC-MULTICAST-CONFIGURATION
							    pStartTag[5] == 'M' &&
							    *((long*) &pStartTag[1]) == 0x002D00430041004D &&	// MAC-
							    *((long*) &pStartTag[5]) == 0x0054004C0055004D &&	// MULT
							    *((long*) &pStartTag[9]) == 0x0053004100430049 &&	// ICAS
							    *((long*) &pStartTag[13]) == 0x004F0043002D0054 &&	// T-CO
							    *((long*) &pStartTag[17]) == 0x004700490046004E &&	// NFIG
							    *((long*) &pStartTag[21]) == 0x0054004100520055 &&	// URAT
							    ((uint*) &pStartTag[25])[0] == 0x004F0049 &&	// IO
							    ((ushort*) &pStartTag[27])[0] == 0x004E &&	// N
							    scanner.RemainingChars(28)) {

								scanner.nChar += 28; // '<MAC-MULTICAST-CONFIGURATION'

								// There can be only one child.
								if (arObject != null)
									throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateChildTag, "MAC-MULTICAST-CONFIGURATION", scanner.sXml); // Parent tag already set with child.

								// Scan tag.
								arObject = MAC_MULTICAST_CONFIGURATION.DoFromXml(scanner, out bool bMAC_MULTICAST_CONFIGURATION );
		
								// Scan end tag.
								if (bMAC_MULTICAST_CONFIGURATION) {
									scanner.MakeRoom(30);	// </MAC-MULTICAST-CONFIGURATION>
									pStartTag = scanner.pChars+scanner.nChar;
									if (((uint*) &pStartTag[0])[0] != 0x002F003C	||	// </
									    *((long*) &pStartTag[2]) != 0x002D00430041004D	||	// MAC-
									    *((long*) &pStartTag[6]) != 0x0054004C0055004D	||	// MULT
									    *((long*) &pStartTag[10]) != 0x0053004100430049	||	// ICAS
									    *((long*) &pStartTag[14]) != 0x004F0043002D0054	||	// T-CO
									    *((long*) &pStartTag[18]) != 0x004700490046004E	||	// NFIG
									    *((long*) &pStartTag[22]) != 0x0054004100520055	||	// URAT
									    ((uint*) &pStartTag[26])[0] != 0x004F0049	||	// IO
									    ((ushort*) &pStartTag[28])[0] != 0x004E)	{	// N
										scanner.ThrowSyntaxEndTagError("MAC-MULTICAST-CONFIGURATION");
									}

									scanner.nChar += 29; // '</MAC-MULTICAST-CONFIGURATION'
									pStartTag = scanner.pChars+scanner.nChar;
									if (pStartTag[0] == '>') {
										++scanner.nChar;
									} else {
										scanner.ScanEndTag();
									}
								}
							}
						}
						--scanner.iTag; // pop stack.
					}
					// No candidate matched at this position, so child scanning ends here.
					if (arObject == null) {
						break;
					}
					// The list is created with the first child, so an element with no recognized
					// children keeps Choice null.
					if (retVal.m_Choice == null)
						retVal.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
					retVal.m_Choice.Add(arObject);
				}
				// Shrinks the list's capacity to its final count once all children are read.
				if (retVal.m_Choice != null)
					retVal.m_Choice.TrimExcess();
				// Unknown tags after the last recognized child are skipped. This leaves the
				// scanner where this element's own end tag can be matched, as this method does for
				// its children.
				scanner.SkipUnknownTags();
			} else {
				// With no content to read, only the skip is done and Choice stays null.
				scanner.SkipUnknownTags();
			}
			return retVal;
		}
    }
}
