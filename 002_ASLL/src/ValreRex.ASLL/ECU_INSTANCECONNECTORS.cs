/*
 * Converts a list of connector objects to and from XML. Writing goes ToXml, then WriteXml, which
 * emits one child element for each list item of a recognised connector type. Reading goes FromXml,
 * then FromXmlScan, which walks a scanner's character buffer by raw pointer reads. It tries the
 * six connector element types in a fixed order for each child, hands matched content to that
 * type's own FromXmlScan, and stops at the first child it does not recognise. Both directions keep
 * list order, so a written list reads back in the same sequence.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCECONNECTORS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
		public partial class ECU_INSTANCECONNECTORS
		{
				#region Public Member
				/// <summary>
				/// Backing list for Choice; null and empty both mean no children, and the parser
				/// leaves it null when it finds none.
				/// </summary>
				protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
				public System.Collections.Generic.List<ARIdentifiable> Choice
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
				/// <summary>
				/// Public entry for writing: runs the toolbox guard, writes the element, then ends
				/// it with CR LF. Nested writers call WriteXml directly and skip both steps.
				/// </summary>
				public void ToXml(XmlStreamWriter sbXml, string sTag)
				{
						ToolboxGuard.Verify();
						WriteXml(sbXml, sTag);
						sbXml.Write('\r', '\n');
				}
				/// <summary>
				/// Writes the opening tag, one element per recognised item, then the closing tag,
				/// all to the shared writer.
				/// </summary>
				internal void WriteXml(XmlStreamWriter sbXml, string sTag)
				{
						// Space reserved for the opening tag: '<', the tag, '>', CR and LF, plus
						// one. For a 10-character tag that is 5 + 10 = 15 units.
						int nSave = 5 + sTag.Length;
						sbXml.Reserve((uint)nSave);
						sbXml.Write('<');
						sbXml.Write(sTag);
						sbXml.Write('>', '\r', '\n');
						// A null list produces an element with no children, the same output as an
						// empty list.
						if (m_Choice != null)
						{
								// Items go out in list order. An item that is null, or of none of
								// the six types, fails every `as` cast and writes nothing.
								foreach (ARIdentifiable i in m_Choice)
								{
										// Each type is tested independently rather than with
										// else-if, so the element name written depends only on the
										// item's runtime type. Each connector's ToXml receives its
										// element name as both tag arguments.
										CAN_COMMUNICATION_CONNECTOR oCAN_COMMUNICATION_CONNECTOR = i as CAN_COMMUNICATION_CONNECTOR;
										if (oCAN_COMMUNICATION_CONNECTOR != null)
										{
												oCAN_COMMUNICATION_CONNECTOR.ToXml(sbXml, "CAN-COMMUNICATION-CONNECTOR", "CAN-COMMUNICATION-CONNECTOR");
										}
										ETHERNET_COMMUNICATION_CONNECTOR oETHERNET_COMMUNICATION_CONNECTOR = i as ETHERNET_COMMUNICATION_CONNECTOR;
										if (oETHERNET_COMMUNICATION_CONNECTOR != null)
										{
												oETHERNET_COMMUNICATION_CONNECTOR.ToXml(sbXml, "ETHERNET-COMMUNICATION-CONNECTOR", "ETHERNET-COMMUNICATION-CONNECTOR");
										}
										FLEXRAY_COMMUNICATION_CONNECTOR oFLEXRAY_COMMUNICATION_CONNECTOR = i as FLEXRAY_COMMUNICATION_CONNECTOR;
										if (oFLEXRAY_COMMUNICATION_CONNECTOR != null)
										{
												oFLEXRAY_COMMUNICATION_CONNECTOR.ToXml(sbXml, "FLEXRAY-COMMUNICATION-CONNECTOR", "FLEXRAY-COMMUNICATION-CONNECTOR");
										}
										LIN_COMMUNICATION_CONNECTOR oLIN_COMMUNICATION_CONNECTOR = i as LIN_COMMUNICATION_CONNECTOR;
										if (oLIN_COMMUNICATION_CONNECTOR != null)
										{
												oLIN_COMMUNICATION_CONNECTOR.ToXml(sbXml, "LIN-COMMUNICATION-CONNECTOR", "LIN-COMMUNICATION-CONNECTOR");
										}
										TTCAN_COMMUNICATION_CONNECTOR oTTCAN_COMMUNICATION_CONNECTOR = i as TTCAN_COMMUNICATION_CONNECTOR;
										if (oTTCAN_COMMUNICATION_CONNECTOR != null)
										{
												oTTCAN_COMMUNICATION_CONNECTOR.ToXml(sbXml, "TTCAN-COMMUNICATION-CONNECTOR", "TTCAN-COMMUNICATION-CONNECTOR");
										}
										USER_DEFINED_COMMUNICATION_CONNECTOR oUSER_DEFINED_COMMUNICATION_CONNECTOR = i as USER_DEFINED_COMMUNICATION_CONNECTOR;
										if (oUSER_DEFINED_COMMUNICATION_CONNECTOR != null)
										{
												oUSER_DEFINED_COMMUNICATION_CONNECTOR.ToXml(sbXml, "USER-DEFINED-COMMUNICATION-CONNECTOR", "USER-DEFINED-COMMUNICATION-CONNECTOR");
										}
								}
						}
						sbXml.WriteEndTag(sTag);
				}
				/// <summary>
				/// Parses a standalone string. The scanner is created for the given root name and
				/// disposed by the using block even if parsing throws. The end-tag flag from
				/// FromXmlScan is not needed here and is dropped.
				/// </summary>
				public static ECU_INSTANCECONNECTORS FromXml(string sXml)
				{
						ToolboxGuard.Verify();
						using (XmlScan s = new XmlScan(sXml, "CONNECTORS", false))
						{
								bool bScanEndTag;
								return FromXmlScan(s, out bScanEndTag);
						}
				}
				/// <summary>
				/// Expects s.nPtr just past the element name of the opening tag. Returns a new
				/// instance whose Choice holds the children parsed in document order. bScanEndTag
				/// tells the caller whether child content was scanned.
				/// </summary>
				internal unsafe static ECU_INSTANCECONNECTORS FromXmlScan(XmlScan s, out bool bScanEndTag)
				{
						ECU_INSTANCECONNECTORS oResult = new ECU_INSTANCECONNECTORS();
						bScanEndTag = true;
						// Reads the current UTF-16 character straight from the buffer. A '>' means
						// the opening tag has no attributes and is simply stepped over.
						if ((*((ushort*)s.pXML + s.nPtr)) != '>')
						{
								// Otherwise the attribute list is parsed. When it returns false,
								// the child loop is skipped and an empty result is returned.
								bScanEndTag = s.BAttributeList();
						}
						else
						{
								s.nPtr++;
						}
						if (bScanEndTag)
						{
								// Each pass parses at most one child. The pass tries the six
								// element types in order, and the loop ends on the first pass
								// where none matches.
								for (; ; )
								{
										// Attributes left over from the previous child are cleared
										// before the next one is scanned.
										s.ClearAttributes();
										ARIdentifiable oChoice = null;
										char* pTextMemory;
										// The candidate element name is pushed on the scanner's
										// name stack for the duration of this attempt and popped
										// at the matching nStackDeep-- whether or not it matched.
										s.nStackDeep++;
										s.aItems[s.nStackDeep] = "CAN-COMMUNICATION-CONNECTOR";
										// Lookahead is called before the raw reads of that many
										// characters. Here that is 28 characters of the opening
										// tag plus the one after it.
										s.Lookahead(29);
										pTextMemory = (char*)s.pXML + s.nPtr;
										// The tag is matched without a string compare. Each long
										// read covers four chars and each uint read covers two,
										// XORed with constants and ORed together. The result is
										// zero only if every block matches. Reads at 1, 5, …, 21
										// cover chars 1–24, the uint at 25 covers 25–26, and char
										// 27 is checked alone, so 28 chars in total. BGreater then
										// checks position 28.
										if (pTextMemory[0] == '<' && pTextMemory[1] == 'C' &&
												((*(long*)(pTextMemory + 1) ^ 12666708963688515) |
												 (*(long*)(pTextMemory + 5) ^ 21673903924379715) |
												 (*(long*)(pTextMemory + 9) ^ 18859136977338453) |
												 (*(long*)(pTextMemory + 13) ^ 22236836698259521) |
												 (*(long*)(pTextMemory + 17) ^ 22236810925899854) |
												 (*(long*)(pTextMemory + 21) ^ 18859119797469262) |
												 (*(uint*)(pTextMemory + 25) ^ 5177428) |
												 (pTextMemory[27] ^ 82)) == 0 &&
												s.BGreater(28))
										{
												// Moves past the 28 matched characters so the child
												// parser starts where this method itself starts:
												// just after the element name.
												s.nPtr += 28;
												if (oChoice != null)
												{
														throw new XmlScanException(Error.ECU_INSTANCECONNECTORS__ItemPresent, "CAN-COMMUNICATION-CONNECTOR", s.sBuffer);
												}
												bool __bScanEndTag;
												// The child type parses its own attributes and
												// content and reports through __bScanEndTag whether
												// a closing tag must still be consumed.
												oChoice = CAN_COMMUNICATION_CONNECTOR.FromXmlScan(s, out __bScanEndTag);
												if (__bScanEndTag == true)
												{
														// The closing tag is 29 characters. A uint at 0
														// covers two chars, longs at 2–22 cover chars 2–25,
														// a uint at 26 covers 26–27, and char 28 comes last.
														// One more character is then read to check for '>'.
														s.Lookahead(30);
														pTextMemory = (char*)s.pXML + s.nPtr;
														if (((*(uint*)pTextMemory ^ 3080252) |
																 (*(long*)(pTextMemory + 2) ^ 12666708963688515) |
																 (*(long*)(pTextMemory + 6) ^ 21673903924379715) |
																 (*(long*)(pTextMemory + 10) ^ 18859136977338453) |
																 (*(long*)(pTextMemory + 14) ^ 22236836698259521) |
																 (*(long*)(pTextMemory + 18) ^ 22236810925899854) |
																 (*(long*)(pTextMemory + 22) ^ 18859119797469262) |
																 (*(uint*)(pTextMemory + 26) ^ 5177428) |
																 (pTextMemory[28] ^ 82)) != 0)
														{
																// If the text at the pointer is not the expected
																// closing tag, intervening content is skipped
																// through this name. The pointer is then still
																// advanced by the fixed length below.
																s.SkipTagContent("CAN-COMMUNICATION-CONNECTOR");
														}
														// After advancing 29, a '>' right there is consumed.
														// Anything else, such as whitespace before '>', is
														// left to SkipToTagEnd.
														s.nPtr += 29;
														if ((*((ushort*)s.pXML + s.nPtr)) == '>')
														{
																s.nPtr++;
														}
														else
														{
																s.SkipToTagEnd();
														}
												}
										}
										// Pops the name pushed for this attempt so the stack depth
										// is unchanged whether or not the element matched.
										s.nStackDeep--;
										// Later alternatives run only while nothing has matched in
										// this pass, so exactly one child is consumed per pass.
										if (oChoice == null)
										{
												s.nStackDeep++;
												s.aItems[s.nStackDeep] = "ETHERNET-COMMUNICATION-CONNECTOR";
												s.Lookahead(34);
												pTextMemory = (char*)s.pXML + s.nPtr;
												// Same block comparison with a 33-character opening
												// tag: char 0, then longs at 1–29 covering chars
												// 1–32. BGreater checks offset 33, and the closing
												// tag checked below is 34 characters.
												if (pTextMemory[0] == '<' && pTextMemory[1] == 'E' &&
														((*(long*)(pTextMemory + 1) ^ 19422082636185669) |
														 (*(long*)(pTextMemory + 5) ^ 23644194401550418) |
														 (*(long*)(pTextMemory + 9) ^ 21673912513527853) |
														 (*(long*)(pTextMemory + 13) ^ 20548008312897613) |
														 (*(long*)(pTextMemory + 17) ^ 20548034081390659) |
														 (*(long*)(pTextMemory + 21) ^ 18859016718254159) |
														 (*(long*)(pTextMemory + 25) ^ 19422108405596239) |
														 (*(long*)(pTextMemory + 29) ^ 23081287398195267)) == 0 &&
														s.BGreater(33))
												{
														s.nPtr += 33;
														if (oChoice != null)
														{
																throw new XmlScanException(Error.ECU_INSTANCECONNECTORS__ItemPresent, "ETHERNET-COMMUNICATION-CONNECTOR", s.sBuffer);
														}
														bool __bScanEndTag;
														oChoice = ETHERNET_COMMUNICATION_CONNECTOR.FromXmlScan(s, out __bScanEndTag);
														if (__bScanEndTag == true)
														{
																s.Lookahead(35);
																pTextMemory = (char*)s.pXML + s.nPtr;
																if (((*(uint*)pTextMemory ^ 3080252) |
																		 (*(long*)(pTextMemory + 2) ^ 19422082636185669) |
																		 (*(long*)(pTextMemory + 6) ^ 23644194401550418) |
																		 (*(long*)(pTextMemory + 10) ^ 21673912513527853) |
																		 (*(long*)(pTextMemory + 14) ^ 20548008312897613) |
																		 (*(long*)(pTextMemory + 18) ^ 20548034081390659) |
																		 (*(long*)(pTextMemory + 22) ^ 18859016718254159) |
																		 (*(long*)(pTextMemory + 26) ^ 19422108405596239) |
																		 (*(long*)(pTextMemory + 30) ^ 23081287398195267)) != 0)
																{
																		s.SkipTagContent("ETHERNET-COMMUNICATION-CONNECTOR");
																}
																s.nPtr += 34;
																if ((*((ushort*)s.pXML + s.nPtr)) == '>')
																{
																		s.nPtr++;
																}
																else
																{
																		s.SkipToTagEnd();
																}
														}
												}
												s.nStackDeep--;
										}
										// A third alternative follows the same sequence: push the
										// name, look ahead, compare blocks, delegate, consume the
										// closing tag, pop. The opening tag here is 32 characters
										// and the closing tag is 33.
										if (oChoice == null)
										{
												s.nStackDeep++;
												s.aItems[s.nStackDeep] = "FLEXRAY-COMMUNICATION-CONNECTOR";
												s.Lookahead(33);
												pTextMemory = (char*)s.pXML + s.nPtr;
												if (pTextMemory[0] == '<' && pTextMemory[1] == 'F' &&
														((*(long*)(pTextMemory + 1) ^ 24770094308261958) |
														 (*(long*)(pTextMemory + 5) ^ 12666756208328786) |
														 (*(long*)(pTextMemory + 9) ^ 21673903924379715) |
														 (*(long*)(pTextMemory + 13) ^ 18859136977338453) |
														 (*(long*)(pTextMemory + 17) ^ 22236836698259521) |
														 (*(long*)(pTextMemory + 21) ^ 22236810925899854) |
														 (*(long*)(pTextMemory + 25) ^ 18859119797469262) |
														 (*(uint*)(pTextMemory + 29) ^ 5177428) |
														 (pTextMemory[31] ^ 82)) == 0 &&
														s.BGreater(32))
												{
														s.nPtr += 32;
														if (oChoice != null)
														{
																throw new XmlScanException(Error.ECU_INSTANCECONNECTORS__ItemPresent, "FLEXRAY-COMMUNICATION-CONNECTOR", s.sBuffer);
														}
														bool __bScanEndTag;
														oChoice = FLEXRAY_COMMUNICATION_CONNECTOR.FromXmlScan(s, out __bScanEndTag);
														if (__bScanEndTag == true)
														{
																s.Lookahead(34);
																pTextMemory = (char*)s.pXML + s.nPtr;
																if (((*(uint*)pTextMemory ^ 3080252) |
																		 (*(long*)(pTextMemory + 2) ^ 24770094308261958) |
																		 (*(long*)(pTextMemory + 6) ^ 12666756208328786) |
																		 (*(long*)(pTextMemory + 10) ^ 21673903924379715) |
																		 (*(long*)(pTextMemory + 14) ^ 18859136977338453) |
																		 (*(long*)(pTextMemory + 18) ^ 22236836698259521) |
																		 (*(long*)(pTextMemory + 22) ^ 22236810925899854) |
																		 (*(long*)(pTextMemory + 26) ^ 18859119797469262) |
																		 (*(uint*)(pTextMemory + 30) ^ 5177428) |
																		 (pTextMemory[32] ^ 82)) != 0)
																{
																		s.SkipTagContent("FLEXRAY-COMMUNICATION-CONNECTOR");
																}
																s.nPtr += 33;
																if ((*((ushort*)s.pXML + s.nPtr)) == '>')
																{
																		s.nPtr++;
																}
																else
																{
																		s.SkipToTagEnd();
																}
														}
												}
												s.nStackDeep--;
										}
										// This alternative's opening tag has the same
										// 28/29-character layout as the first one and differs only
										// in the compared constants.
										if (oChoice == null)
										{
												s.nStackDeep++;
												s.aItems[s.nStackDeep] = "LIN-COMMUNICATION-CONNECTOR";
												s.Lookahead(29);
												pTextMemory = (char*)s.pXML + s.nPtr;
												if (pTextMemory[0] == '<' && pTextMemory[1] == 'L' &&
														((*(long*)(pTextMemory + 1) ^ 12666708964212812) |
														 (*(long*)(pTextMemory + 5) ^ 21673903924379715) |
														 (*(long*)(pTextMemory + 9) ^ 18859136977338453) |
														 (*(long*)(pTextMemory + 13) ^ 22236836698259521) |
														 (*(long*)(pTextMemory + 17) ^ 22236810925899854) |
														 (*(long*)(pTextMemory + 21) ^ 18859119797469262) |
														 (*(uint*)(pTextMemory + 25) ^ 5177428) |
														 (pTextMemory[27] ^ 82)) == 0 &&
														s.BGreater(28))
												{
														s.nPtr += 28;
														if (oChoice != null)
														{
																throw new XmlScanException(Error.ECU_INSTANCECONNECTORS__ItemPresent, "LIN-COMMUNICATION-CONNECTOR", s.sBuffer);
														}
														bool __bScanEndTag;
														oChoice = LIN_COMMUNICATION_CONNECTOR.FromXmlScan(s, out __bScanEndTag);
														if (__bScanEndTag == true)
														{
																s.Lookahead(30);
																pTextMemory = (char*)s.pXML + s.nPtr;
																if (((*(uint*)pTextMemory ^ 3080252) |
																		 (*(long*)(pTextMemory + 2) ^ 12666708964212812) |
																		 (*(long*)(pTextMemory + 6) ^ 21673903924379715) |
																		 (*(long*)(pTextMemory + 10) ^ 18859136977338453) |
																		 (*(long*)(pTextMemory + 14) ^ 22236836698259521) |
																		 (*(long*)(pTextMemory + 18) ^ 22236810925899854) |
																		 (*(long*)(pTextMemory + 22) ^ 18859119797469262) |
																		 (*(uint*)(pTextMemory + 26) ^ 5177428) |
																		 (pTextMemory[28] ^ 82)) != 0)
																{
																		s.SkipTagContent("LIN-COMMUNICATION-CONNECTOR");
																}
																s.nPtr += 29;
																if ((*((ushort*)s.pXML + s.nPtr)) == '>')
																{
																		s.nPtr++;
																}
																else
																{
																		s.SkipToTagEnd();
																}
														}
												}
												s.nStackDeep--;
										}
										if (oChoice == null)
										{
												s.nStackDeep++;
												s.aItems[s.nStackDeep] = "TTCAN-COMMUNICATION-CONNECTOR";
												s.Lookahead(31);
												pTextMemory = (char*)s.pXML + s.nPtr;
												// Opening tag of 30 characters. Longs at 1–25 cover
												// chars 1–28 and char 29 is checked alone, with no
												// uint block. BGreater checks offset 30.
												if (pTextMemory[0] == '<' && pTextMemory[1] == 'T' &&
														((*(long*)(pTextMemory + 1) ^ 18296161254506580) |
														 (*(long*)(pTextMemory + 5) ^ 22236810925899854) |
														 (*(long*)(pTextMemory + 9) ^ 21955413260697677) |
														 (*(long*)(pTextMemory + 13) ^ 23644177220960329) |
														 (*(long*)(pTextMemory + 17) ^ 12666708964606025) |
														 (*(long*)(pTextMemory + 21) ^ 21955383196057667) |
														 (*(long*)(pTextMemory + 25) ^ 22236883941785669) |
														 (pTextMemory[29] ^ 82)) == 0 &&
														s.BGreater(30))
												{
														s.nPtr += 30;
														if (oChoice != null)
														{
																throw new XmlScanException(Error.ECU_INSTANCECONNECTORS__ItemPresent, "TTCAN-COMMUNICATION-CONNECTOR", s.sBuffer);
														}
														bool __bScanEndTag;
														oChoice = TTCAN_COMMUNICATION_CONNECTOR.FromXmlScan(s, out __bScanEndTag);
														if (__bScanEndTag == true)
														{
																s.Lookahead(32);
																pTextMemory = (char*)s.pXML + s.nPtr;
																if (((*(uint*)pTextMemory ^ 3080252) |
																		 (*(long*)(pTextMemory + 2) ^ 18296161254506580) |
																		 (*(long*)(pTextMemory + 6) ^ 22236810925899854) |
																		 (*(long*)(pTextMemory + 10) ^ 21955413260697677) |
																		 (*(long*)(pTextMemory + 14) ^ 23644177220960329) |
																		 (*(long*)(pTextMemory + 18) ^ 12666708964606025) |
																		 (*(long*)(pTextMemory + 22) ^ 21955383196057667) |
																		 (*(long*)(pTextMemory + 26) ^ 22236883941785669) |
																		 (pTextMemory[30] ^ 82)) != 0)
																{
																		s.SkipTagContent("TTCAN-COMMUNICATION-CONNECTOR");
																}
																s.nPtr += 31;
																if ((*((ushort*)s.pXML + s.nPtr)) == '>')
																{
																		s.nPtr++;
																}
																else
																{
																		s.SkipToTagEnd();
																}
														}
												}
												s.nStackDeep--;
										}
										if (oChoice == null)
										{
												s.nStackDeep++;
												s.aItems[s.nStackDeep] = "USER-DEFINED-COMMUNICATION-CONNECTOR";
												s.Lookahead(38);
												pTextMemory = (char*)s.pXML + s.nPtr;
												// The longest alternative is 37 characters: char 0,
												// then nine longs at 1–33 covering chars 1–36. Its
												// closing tag is 38 characters, so Lookahead(39) is
												// needed below.
												if (pTextMemory[0] == '<' && pTextMemory[1] == 'U' &&
														((*(long*)(pTextMemory + 1) ^ 23081244448456789) |
														 (*(long*)(pTextMemory + 5) ^ 19703544726945837) |
														 (*(long*)(pTextMemory + 9) ^ 19140594774179913) |
														 (*(long*)(pTextMemory + 13) ^ 21673912513527853) |
														 (*(long*)(pTextMemory + 17) ^ 20548008312897613) |
														 (*(long*)(pTextMemory + 21) ^ 20548034081390659) |
														 (*(long*)(pTextMemory + 25) ^ 18859016718254159) |
														 (*(long*)(pTextMemory + 29) ^ 19422108405596239) |
														 (*(long*)(pTextMemory + 33) ^ 23081287398195267)) == 0 &&
														s.BGreater(37))
												{
														s.nPtr += 37;
														if (oChoice != null)
														{
																throw new XmlScanException(Error.ECU_INSTANCECONNECTORS__ItemPresent, "USER-DEFINED-COMMUNICATION-CONNECTOR", s.sBuffer);
														}
														bool __bScanEndTag;
														oChoice = USER_DEFINED_COMMUNICATION_CONNECTOR.FromXmlScan(s, out __bScanEndTag);
														if (__bScanEndTag == true)
														{
																s.Lookahead(39);
																pTextMemory = (char*)s.pXML + s.nPtr;
																if (((*(uint*)pTextMemory ^ 3080252) |
																		 (*(long*)(pTextMemory + 2) ^ 23081244448456789) |
																		 (*(long*)(pTextMemory + 6) ^ 19703544726945837) |
																		 (*(long*)(pTextMemory + 10) ^ 19140594774179913) |
																		 (*(long*)(pTextMemory + 14) ^ 21673912513527853) |
																		 (*(long*)(pTextMemory + 18) ^ 20548008312897613) |
																		 (*(long*)(pTextMemory + 22) ^ 20548034081390659) |
																		 (*(long*)(pTextMemory + 26) ^ 18859016718254159) |
																		 (*(long*)(pTextMemory + 30) ^ 19422108405596239) |
																		 (*(long*)(pTextMemory + 34) ^ 23081287398195267)) != 0)
																{
																		s.SkipTagContent("USER-DEFINED-COMMUNICATION-CONNECTOR");
																}
																s.nPtr += 38;
																if ((*((ushort*)s.pXML + s.nPtr)) == '>')
																{
																		s.nPtr++;
																}
																else
																{
																		s.SkipToTagEnd();
																}
														}
												}
												s.nStackDeep--;
										}
										// Nothing matched, so the loop stops at the first child
										// that is none of the six types, and parsing returns to
										// the caller at that position. Children of other types
										// after a recognised one are not read by this loop.
										if (oChoice == null)
										{
												break;
										}
										// The list is created only when the first child is found,
										// so an element without recognised children yields a null
										// Choice.
										if (oResult.Choice == null)
										{
												oResult.Choice = new System.Collections.Generic.List<ARIdentifiable>();
										}
										// Adding in loop order keeps document order, which
										// WriteXml reproduces.
										oResult.Choice.Add(oChoice);
								}
								// Shrinks list capacity to the child count once parsing is
								// finished.
								if (oResult.Choice != null)
								{
										oResult.Choice.TrimExcess();
								}
								// Attributes from the last attempted child are cleared so they do
								// not reach the caller's scan. The else branch clears them as well
								// for the no-content case.
								s.ClearAttributes();
						}
						else
						{
								s.ClearAttributes();
						}
						// The returned object is never null. It may have no children when the
						// content was empty or started with an unrecognised element.
						return oResult;
				}
				#endregion
		}
}
