/*
 * Converts a list of frame-triggering objects to and from XML. Each list item is one of four
 * element kinds. ToXml and WriteXml write an enclosing element, then one child element per list
 * item, choosing the element name by the item's runtime type. FromXml(string) opens a scanner over
 * the text and hands it to the internal FromXml. That method reads child elements one at a time,
 * tries the four kinds in a fixed order and appends each parsed item to Choice. It stops at the
 * first child that matches none of the four kinds.
 */
using ValreRex.Xml.Dialects.File_CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime;

namespace ValreRex.ASLL
{
	public partial class CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS
	{
		/// <summary>
		/// Holds the parsed or to-be-written items in document order. It stays null when parsing
		/// finds no child elements. When it is null, WriteXml emits the enclosing element with
		/// nothing inside.
		/// </summary>
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		
		public System.Collections.Generic.List<ARIdentifiable> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}	
		
		/// <summary>Serializes an instance of this class into an XmlStreamWriter</summary>
		/// <param name="sbXml">The XmlStreamWriter to write the serialized instance to</param>
		/// <param name="sTag">The name of the XML root element for this serialization</param>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Runs before any output is produced, so a throwing call leaves the writer untouched.
			VelveBex.Util.Check_License(); 
			this.WriteXml(sbXml, sTag);
			// WriteXml already ends the opening tag line, so this trailing line break is added
			// only for the public entry point and not for nested calls.
			sbXml.Append((char) '\r', (char) '\n');
		}
		
		/// <summary>
		/// Used both by ToXml and by parent objects that embed this element under their own tag
		/// name.
		/// </summary>
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag before appending it. For example, the tag
			// "FRAME-TRIGGERINGS" (17 characters) reserves 22.
			int nLength = 5 /*<  >\r\n*/ + sTag.Length;
			sbXml.EnsureCapacity((uint) nLength);
			sbXml.Append((char) '<');
			sbXml.Append(sTag);
			sbXml.Append((char) '>', (char) '\r', (char) '\n');
			if (this.m_Choice != null)
			{
				// Items are written in list order, which matches the order FromXml appended them.
				foreach (ARIdentifiable oChoice in this.m_Choice)
				{
					// Null entries are skipped silently rather than written as empty elements.
					if (oChoice != null)
					{	
						// The type tests run one after another. An item whose type matches none of
						// the four writes nothing.
						if (oChoice is CAN_FRAME_TRIGGERING o)
						o.ToXml(sbXml, "CAN-FRAME-TRIGGERING", "CAN-FRAME-TRIGGERING");
						if (oChoice is ETHERNET_FRAME_TRIGGERING o1)
						o1.ToXml(sbXml, "ETHERNET-FRAME-TRIGGERING", "ETHERNET-FRAME-TRIGGERING");
						if (oChoice is FLEXRAY_FRAME_TRIGGERING o2)
						o2.ToXml(sbXml, "FLEXRAY-FRAME-TRIGGERING", "FLEXRAY-FRAME-TRIGGERING");
						if (oChoice is LIN_FRAME_TRIGGERING o3)
						o3.ToXml(sbXml, "LIN-FRAME-TRIGGERING", "LIN-FRAME-TRIGGERING");
					}
				} /* for each */
			}
			// Closes the element opened above, even when the list is null or empty.
			sbXml.AppendEndTag(sTag);
		}
		
		/// <summary>Creates and returns initialized objects from serialized XML instances</summary>
		/// <param name="sXml">XML to deserialize</param>
		public static CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(string sXml)
		{
			VelveBex.Util.Check_License(); 
			// The using block disposes the scanner after parsing. The end-tag flag from the inner
			// call is discarded because the caller of this overload has no parent element to
			// close.
			using (global::Native.XmlStreamScanner oScanner = new global::Native.XmlStreamScanner (sXml, "FRAME-TRIGGERINGS", false)) 
			return FromXml(oScanner, out bool bScanEndTag);
		}
		
		/// <summary>
		/// Expects the scanner to sit just past this element's start-tag name. It returns with the
		/// scanner past this element's content, and reports through bScanEndTag whether content and
		/// a closing tag followed.
		/// </summary>
		internal unsafe static CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS _xOut = new CAN_PHYSICAL_CHANNELFRAME_TRIGGERINGS(); 
			bScanEndTag = true;
			// A '>' right here means the start tag has no attributes, so it is skipped directly.
			// Otherwise ScanEndTag finishes the start tag, and its result decides whether child
			// parsing happens at all.
			if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
			{
				++s.m_nPos;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			
			if (bScanEndTag)
			{
				while(true)
				{
					// Moves to the next start tag so the checks below can compare the characters
					// at m_nPos.
					s.ScanStartTag();
					// Reset on every outer pass, so each pass yields at most one item.
					ARIdentifiable oChoice_Value = null;
					// Runs at most once. The break statements exit as soon as one alternative has
					// produced a value, or after all four have been tried.
					while(true)
					{
						{
							// Pushes the expected child name onto the tag stack before comparing,
							// so errors raised inside the child parser can refer to it. The level
							// is popped again whether or not the name matched.
							++s.m_nTagLevel;
							s.m_asTagStack[(int) s.m_nTagLevel] = "CAN-FRAME-TRIGGERING";
							// The comparison reads up to character 20 through the 64-bit read at
							// offset 17, and EnsureNonAlphaNum checks character 21. That is why 22
							// characters must be buffered.
							s.EnsureData(22u);
							// The cheap checks on the first two characters short-circuit before
							// the wide reads. The OR of the differences from the constants is zero
							// only when every read matches. EnsureNonAlphaNum rejects a longer
							// name that merely begins with the same characters.
							if (s.m_pBuffer[s.m_nPos] == (ushort) '<' && s.m_pBuffer[s.m_nPos + 1u] == (ushort) 'C'
								&& (*(long*) (s.m_pBuffer + s.m_nPos + 1u) - 12666708963688515L
								| *(long*) (s.m_pBuffer + s.m_nPos + 5u) - 21673852384968774L
								| *(long*) (s.m_pBuffer + s.m_nPos + 9u) - 23081308870475845L
								| *(long*) (s.m_pBuffer + s.m_nPos + 13u) - 19422078340366409L
								| *(long*) (s.m_pBuffer + s.m_nPos + 17u) - 19985058358689874L) == 0L
								&& s.EnsureNonAlphaNum(21u))
							{
								// Steps over the opening bracket and the 20-character name, so the
								// child parser starts where this method started for its own
								// element.
								s.m_nPos += 21u;
								if ((oChoice_Value != null))
								throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "CAN-FRAME-TRIGGERING", s.LineNo);
								bool bScanEndTag_CAN_FRAME_TRIGGERING; 
								oChoice_Value = ValreRex.ASLL.CAN_FRAME_TRIGGERING.FromXml(s, out bScanEndTag_CAN_FRAME_TRIGGERING);
								// Only when the child had content does a separate closing tag
								// follow that must be checked here.
								if (bScanEndTag_CAN_FRAME_TRIGGERING) 
								{
									// The closing tag is two characters plus the 20-character
									// name. The 64-bit read at offset 18 ends at character 21, so
									// 22 characters are buffered and 23 are requested.
									s.EnsureData(23u);
									if (((long) (*(uint*) (s.m_pBuffer + s.m_nPos) - 3080252u)
										| *(long*) (s.m_pBuffer + s.m_nPos + 2u) - 12666708963688515L
										| *(long*) (s.m_pBuffer + s.m_nPos + 6u) - 21673852384968774L
										| *(long*) (s.m_pBuffer + s.m_nPos + 10u) - 23081308870475845L
										| *(long*) (s.m_pBuffer + s.m_nPos + 14u) - 19422078340366409L
										| *(long*) (s.m_pBuffer + s.m_nPos + 18u) - 19985058358689874L) != 0L)
									{
										s.HandleMismatchedTag("CAN-FRAME-TRIGGERING");
									}
									// Advances past the two leading characters and the name (2 +
									// 20 = 22), whether or not the tag matched after
									// HandleMismatchedTag returned.
									s.m_nPos += 22u;
									// A '>' directly after the name closes the tag. Anything else,
									// such as whitespace, is left to ScanCloseTag.
									if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
									{
										++s.m_nPos;
									}
									else
									{
										s.ScanCloseTag();
									}
									
								}
								
							}
							
							--s.m_nTagLevel;
						}
						
						if ((oChoice_Value != null)) 
						{
						break;
						}
						
						{
							// Tried only if the first alternative did not match, and it follows
							// the same pattern. The name is 25 characters, so the open advance is
							// 26 and the closing advance is 27.
							++s.m_nTagLevel;
							s.m_asTagStack[(int) s.m_nTagLevel] = "ETHERNET-FRAME-TRIGGERING";
							s.EnsureData(27u);
							if (s.m_pBuffer[s.m_nPos] == (ushort) '<' && s.m_pBuffer[s.m_nPos + 1u] == (ushort) 'E'
								&& (*(long*) (s.m_pBuffer + s.m_nPos + 1u) - 19422082636185669L
								| *(long*) (s.m_pBuffer + s.m_nPos + 5u) - 23644194401550418L
								| *(long*) (s.m_pBuffer + s.m_nPos + 9u) - 18296225678098477L
								| *(long*) (s.m_pBuffer + s.m_nPos + 13u) - 23644091321745485L
								| *(long*) (s.m_pBuffer + s.m_nPos + 17u) - 19985028293918802L
								| *(long*) (s.m_pBuffer + s.m_nPos + 21u) - 21955361721417797L
								| (long) (uint) (s.m_pBuffer[s.m_nPos + 25u] - 71)) == 0L
								&& s.EnsureNonAlphaNum(26u))
							{
								s.m_nPos += 26u;
								if ((oChoice_Value != null))
								throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "ETHERNET-FRAME-TRIGGERING", s.LineNo);
								bool bScanEndTag_ETHERNET_FRAME_TRIGGERING; 
								oChoice_Value = ValreRex.ASLL.ETHERNET_FRAME_TRIGGERING.FromXml(s, out bScanEndTag_ETHERNET_FRAME_TRIGGERING);
								if (bScanEndTag_ETHERNET_FRAME_TRIGGERING) 
								{
									s.EnsureData(28u);
									if (((long) (*(uint*) (s.m_pBuffer + s.m_nPos) - 3080252u)
										| *(long*) (s.m_pBuffer + s.m_nPos + 2u) - 19422082636185669L
										| *(long*) (s.m_pBuffer + s.m_nPos + 6u) - 23644194401550418L
										| *(long*) (s.m_pBuffer + s.m_nPos + 10u) - 18296225678098477L
										| *(long*) (s.m_pBuffer + s.m_nPos + 14u) - 23644091321745485L
										| *(long*) (s.m_pBuffer + s.m_nPos + 18u) - 19985028293918802L
										| *(long*) (s.m_pBuffer + s.m_nPos + 22u) - 21955361721417797L
										| (long) (uint) (s.m_pBuffer[s.m_nPos + 26u] - 71)) != 0L)
									{
										s.HandleMismatchedTag("ETHERNET-FRAME-TRIGGERING");
									}
									s.m_nPos += 27u;
									if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
									{
										++s.m_nPos;
									}
									else
									{
										s.ScanCloseTag();
									}
									
								}
								
							}
							
							--s.m_nTagLevel;
						}
						
						if ((oChoice_Value != null)) 
						{
						break;
						}
						
						{
							// Same pattern for a 24-character name: the open advance is 25 and the
							// closing advance is 26.
							++s.m_nTagLevel;
							s.m_asTagStack[(int) s.m_nTagLevel] = "FLEXRAY-FRAME-TRIGGERING";
							s.EnsureData(26u);
							if (s.m_pBuffer[s.m_nPos] == (ushort) '<' && s.m_pBuffer[s.m_nPos + 1u] == (ushort) 'F'
								&& (*(long*) (s.m_pBuffer + s.m_nPos + 1u) - 24770094308261958L
								| *(long*) (s.m_pBuffer + s.m_nPos + 5u) - 12666756208328786L
								| *(long*) (s.m_pBuffer + s.m_nPos + 9u) - 21673852384968774L
								| *(long*) (s.m_pBuffer + s.m_nPos + 13u) - 23081308870475845L
								| *(long*) (s.m_pBuffer + s.m_nPos + 17u) - 19422078340366409L
								| *(long*) (s.m_pBuffer + s.m_nPos + 21u) - 19985058358689874L) == 0L
								&& s.EnsureNonAlphaNum(25u))
							{
								s.m_nPos += 25u;
								if ((oChoice_Value != null))
								throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "FLEXRAY-FRAME-TRIGGERING", s.LineNo);
								bool bScanEndTag_FLEXRAY_FRAME_TRIGGERING; 
								oChoice_Value = ValreRex.ASLL.FLEXRAY_FRAME_TRIGGERING.FromXml(s, out bScanEndTag_FLEXRAY_FRAME_TRIGGERING);
								if (bScanEndTag_FLEXRAY_FRAME_TRIGGERING) 
								{
									s.EnsureData(27u);
									if (((long) (*(uint*) (s.m_pBuffer + s.m_nPos) - 3080252u)
										| *(long*) (s.m_pBuffer + s.m_nPos + 2u) - 24770094308261958L
										| *(long*) (s.m_pBuffer + s.m_nPos + 6u) - 12666756208328786L
										| *(long*) (s.m_pBuffer + s.m_nPos + 10u) - 21673852384968774L
										| *(long*) (s.m_pBuffer + s.m_nPos + 14u) - 23081308870475845L
										| *(long*) (s.m_pBuffer + s.m_nPos + 18u) - 19422078340366409L
										| *(long*) (s.m_pBuffer + s.m_nPos + 22u) - 19985058358689874L) != 0L)
									{
										s.HandleMismatchedTag("FLEXRAY-FRAME-TRIGGERING");
									}
									s.m_nPos += 26u;
									if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
									{
										++s.m_nPos;
									}
									else
									{
										s.ScanCloseTag();
									}
									
								}
								
							}
							
							--s.m_nTagLevel;
						}
						
						if ((oChoice_Value != null)) 
						{
						break;
						}
						
						{
							// The last alternative, again with a 20-character name, so its offsets
							// match those of the first one.
							++s.m_nTagLevel;
							s.m_asTagStack[(int) s.m_nTagLevel] = "LIN-FRAME-TRIGGERING";
							s.EnsureData(22u);
							if (s.m_pBuffer[s.m_nPos] == (ushort) '<' && s.m_pBuffer[s.m_nPos + 1u] == (ushort) 'L'
								&& (*(long*) (s.m_pBuffer + s.m_nPos + 1u) - 12666708964212812L
								| *(long*) (s.m_pBuffer + s.m_nPos + 5u) - 21673852384968774L
								| *(long*) (s.m_pBuffer + s.m_nPos + 9u) - 23081308870475845L
								| *(long*) (s.m_pBuffer + s.m_nPos + 13u) - 19422078340366409L
								| *(long*) (s.m_pBuffer + s.m_nPos + 17u) - 19985058358689874L) == 0L
								&& s.EnsureNonAlphaNum(21u))
							{
								s.m_nPos += 21u;
								if ((oChoice_Value != null))
								throw new ValreRex.Xml.Helper.XmlScanException (ValreRex.Xml.Helper.Error.ChoiceAlreadySet, "LIN-FRAME-TRIGGERING", s.LineNo);
								bool bScanEndTag_LIN_FRAME_TRIGGERING; 
								oChoice_Value = ValreRex.ASLL.LIN_FRAME_TRIGGERING.FromXml(s, out bScanEndTag_LIN_FRAME_TRIGGERING);
								if (bScanEndTag_LIN_FRAME_TRIGGERING) 
								{
									s.EnsureData(23u);
									if (((long) (*(uint*) (s.m_pBuffer + s.m_nPos) - 3080252u)
										| *(long*) (s.m_pBuffer + s.m_nPos + 2u) - 12666708964212812L
										| *(long*) (s.m_pBuffer + s.m_nPos + 6u) - 21673852384968774L
										| *(long*) (s.m_pBuffer + s.m_nPos + 10u) - 23081308870475845L
										| *(long*) (s.m_pBuffer + s.m_nPos + 14u) - 19422078340366409L
										| *(long*) (s.m_pBuffer + s.m_nPos + 18u) - 19985058358689874L) != 0L)
									{
										s.HandleMismatchedTag("LIN-FRAME-TRIGGERING");
									}
									s.m_nPos += 22u;
									if (s.m_pBuffer[s.m_nPos] == (ushort) '>')
									{
										++s.m_nPos;
									}
									else
									{
										s.ScanCloseTag();
									}
									
								}
								
							}
							
							--s.m_nTagLevel;
						}
						
						// Leaves the single-pass block after the final alternative, whether or not
						// it matched.
						break;
					}
					
					// A child that matched none of the four names ends the list. The scanner is
					// still positioned at that tag for the steps that follow.
					if ((oChoice_Value == null))
					break;
					// The list is created lazily, so an element with no recognised children leaves
					// Choice null rather than empty.
					if ((_xOut.m_Choice == null))
					_xOut.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
					_xOut.m_Choice.Add(oChoice_Value);
				} /* while (true) */
				if ((_xOut.m_Choice != null))
				{
					// Drops unused capacity once the final count is known.
					_xOut.m_Choice.TrimExcess();
				}
				// Both branches call ScanStartTag before returning, so the caller always finds the
				// scanner at the next tag.
				s.ScanStartTag();
			}
			else
			{
				s.ScanStartTag();
			}
			
			return _xOut;
		}
	} /* class definition */
}
