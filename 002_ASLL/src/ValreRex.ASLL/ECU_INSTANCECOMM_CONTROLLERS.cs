/*
 * Reads and writes a COMM-CONTROLLERS XML element whose content is a sequence of controller
 * elements of seven kinds, held in one list of ARIdentifiable. Writing emits the start tag, lets
 * each list item write itself under the tag that matches its runtime type, then closes the tag.
 * Reading moves a shared XmlSource cursor: it consumes the end of the start tag, then repeatedly
 * matches the next start tag against the seven names by comparing raw character blocks with fixed
 * constants, hands the element body to that type's FromXml, and consumes the element's end tag.
 * Parsing stops at the first content that matches no name and leaves the cursor there for the
 * caller.
 */
using XmlSource = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECU_INSTANCECOMM_CONTROLLERS;
using System.Xml;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECU_INSTANCECOMM_CONTROLLERS
	{
		/// <summary>
		/// Holds the child controllers in document order. It is null when none were read, and ToXml
		/// then writes only the start and end tags. The setter stores the given list reference as
		/// is.
		/// </summary>
		public System.Collections.Generic.List<ARIdentifiable> Choice
		{
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		protected System.Collections.Generic.List<ARIdentifiable> m_Choice;
		/// <summary>
		/// Writes the whole element and then a CR LF after its end tag. _ToXml_general does the
		/// work and leaves that trailing line break to its caller.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{XMLReflower.dummy();
		 _ToXml_general(sbXml, sTag);
			sbXml.Add('\r', '\n');
		}

		internal void _ToXml_general(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			sbXml.SetCapChars(5 + (uint)sTag.Length);
			sbXml.Add('<');
			sbXml.Add(sTag);
			sbXml.Add('>', '\r', '\n');
			// A null list yields an empty element made of the start tag, a line break and the end
			// tag.
			if (m_Choice != null)
			{
				foreach (ARIdentifiable item in m_Choice)
				{
					// Each item is tested against all seven types in turn, with no else, and is
					// written under the element name for its type. An item of none of these types
					// produces no output.
					if (item is CAN_COMMUNICATION_CONTROLLER) ((CAN_COMMUNICATION_CONTROLLER)item).ToXml(sbXml, "CAN-COMMUNICATION-CONTROLLER", "CAN-COMMUNICATION-CONTROLLER");
					if (item is ETHERNET_COMMUNICATION_CONTROLLER) ((ETHERNET_COMMUNICATION_CONTROLLER)item).ToXml(sbXml, "ETHERNET-COMMUNICATION-CONTROLLER", "ETHERNET-COMMUNICATION-CONTROLLER");
					if (item is FLEXRAY_COMMUNICATION_CONTROLLER) ((FLEXRAY_COMMUNICATION_CONTROLLER)item).ToXml(sbXml, "FLEXRAY-COMMUNICATION-CONTROLLER", "FLEXRAY-COMMUNICATION-CONTROLLER");
					if (item is LIN_MASTER) ((LIN_MASTER)item).ToXml(sbXml, "LIN-MASTER", "LIN-MASTER");
					if (item is LIN_SLAVE) ((LIN_SLAVE)item).ToXml(sbXml, "LIN-SLAVE", "LIN-SLAVE");
					if (item is TTCAN_COMMUNICATION_CONTROLLER) ((TTCAN_COMMUNICATION_CONTROLLER)item).ToXml(sbXml, "TTCAN-COMMUNICATION-CONTROLLER", "TTCAN-COMMUNICATION-CONTROLLER");
					if (item is USER_DEFINED_COMMUNICATION_CONTROLLER) ((USER_DEFINED_COMMUNICATION_CONTROLLER)item).ToXml(sbXml, "USER-DEFINED-COMMUNICATION-CONTROLLER", "USER-DEFINED-COMMUNICATION-CONTROLLER");
				}
			}
			sbXml.AddEndTag(sTag);
		}

		/// <summary>
		/// Deserialization from XML text, top level class.
		/// </summary>
		/// <param name="sXml">XML text read.</param>
		/// <returns>Returned object is derived from ECU_INSTANCECOMM_CONTROLLERS.</returns>
		public static ECU_INSTANCECOMM_CONTROLLERS FromXml(string sXml)
		{XMLReflower.dummy();
			// Parsing runs entirely inside the using block, which disposes the source before the
			// method returns.
			using (XmlSource src = new XmlSource(sXml, "COMM-CONTROLLERS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is discarded, so nothing here consumes a closing tag left after
				// the top-level content.
				return FromXml(src, out bScanEndTag);
			}
		}

		/// <summary>
		/// Deserialization from XML text.
		/// </summary>
		/// <param name="src">XML source to be read.</param>
		/// <param name="bScanEndTag">Flag set if end tag was left to be scanned.</param>
		/// <returns>Returned object is derived from ECU_INSTANCECOMM_CONTROLLERS.</returns>
		internal static unsafe ECU_INSTANCECOMM_CONTROLLERS FromXml(XmlSource src, out bool bScanEndTag)
		{
			// A new instance is returned even when the element is empty. The list stays null
			// unless at least one child is found.
			ECU_INSTANCECOMM_CONTROLLERS _new = new ECU_INSTANCECOMM_CONTROLLERS();
			bScanEndTag = true;
			// On entry the cursor is just past the element name, as the per-child calls below also
			// arrange. A '>' there is consumed directly and means content follows. Anything else
			// goes to ScanEndTag, whose result decides whether content is parsed. That result also
			// goes back to the caller as bScanEndTag, which tells the caller whether it must still
			// consume the closing tag.
			if (src.xmlrd[src.offset] == '>')
			{
				src.offset++;
			}
			else
				bScanEndTag = src.ScanEndTag();
			// When bScanEndTag is false, the content loop is not entered and only whitespace is
			// skipped before returning.
			if (bScanEndTag)
			{
				// Each iteration reads one child element. The seven alternatives are tried in a
				// fixed order and the first match wins, because each later check runs only while
				// foundObject is null.
				for (;;)
				{
					src.SkipWhitespace();
					// This is reset on every iteration, so the checks below and the break at the
					// end see only this iteration's match.
					ARIdentifiable foundObject = null;

					// Check for CAN-COMMUNICATION-CONTROLLER.
					src.XmlBranch++;
					// The candidate name is pushed onto XmlBF at XmlBranch before the attempt and
					// popped after it, whether or not it matches. It is therefore on top while the
					// child's FromXml runs.
					src.XmlBF[src.XmlBranch] = "CAN-COMMUNICATION-CONTROLLER";
					// The argument is 30, one more than the 29 positions taken by '<' plus the
					// 28-character name, and the call comes before the raw reads below.
					src.SetCapChars(30);
					// The '<' and first-letter tests reject most input cheaply. Then eight-byte
					// reads at positions stepping by four are each reduced by a fixed constant and
					// ORed together, so the expression is zero only when every block equals its
					// constant. TryFoundEnum(29) must also return true.
					if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'C') &&
						  ((*(long*)(src.xmlrd + src.offset + 1) - 12666708963688515L |
						  *(long*)(src.xmlrd + src.offset + 5) - 21673903924379715L |
						  *(long*)(src.xmlrd + src.offset + 9) - 18859136977338453L |
						  *(long*)(src.xmlrd + src.offset + 13) - 22236836698259521L |
						  *(long*)(src.xmlrd + src.offset + 17) - 22236810925899854L |
						  *(long*)(src.xmlrd + src.offset + 21) - 22236875352965198L |
						  *(long*)(src.xmlrd + src.offset + 25) - 23081244447998028L) == 0) &&
						  src.TryFoundEnum(29))
					{
						// Moves the cursor past '<' and the name, 1 + 28 = 29 positions, to where
						// the child's FromXml expects to start.
						src.offset += 29;
						if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "CAN-COMMUNICATION-CONTROLLER", src.errorPosition);
						bool bScanEndTagChoice;
						// The child parses the rest of its start tag and its content. Through
						// bScanEndTagChoice it reports whether its end tag is still to be consumed
						// here.
						foundObject = CAN_COMMUNICATION_CONTROLLER.FromXml(src, out bScanEndTagChoice);
						// The end tag is checked here only when the child reports an open element;
						// otherwise nothing more is read for this child.
						if (bScanEndTagChoice)
						{
							src.SetCapChars(31);
							// Compares the text at the cursor with the expected end tag, using the
							// same constant-difference scheme but starting with a four-byte read.
							// On a mismatch, CheckEndTag is given the expected name.
							if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 12666708963688515L | *(long*)(src.xmlrd + src.offset + 6) - 21673903924379715L | *(long*)(src.xmlrd + src.offset + 10) - 18859136977338453L | *(long*)(src.xmlrd + src.offset + 14) - 22236836698259521L | *(long*)(src.xmlrd + src.offset + 18) - 22236810925899854L | *(long*)(src.xmlrd + src.offset + 22) - 22236875352965198L | *(long*)(src.xmlrd + src.offset + 26) - 23081244447998028L) !=
					0)
							{
								src.CheckEndTag("CAN-COMMUNICATION-CONTROLLER");
							}
							// Advances past '</' and the name whatever the check found: 2 + 28 =
							// 30 positions.
							src.offset += 30;
							// A '>' right after the name closes the tag; any other character is
							// left to SkipEndTag.
							if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
						}
					}
					// Pops the name pushed above, whether or not CAN-COMMUNICATION-CONTROLLER
					// matched.
					src.XmlBranch--;

					// Check for ETHERNET-COMMUNICATION-CONTROLLER.
					if (foundObject == null)
					{
						src.XmlBranch++;
						src.XmlBF[src.XmlBranch] = "ETHERNET-COMMUNICATION-CONTROLLER";
						src.SetCapChars(35);
						// Uses the same scheme with eight eight-byte reads and one final
						// single-character compare, since '<' plus the 33-character name takes 34
						// positions.
						if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'E') &&
							  ((*(long*)(src.xmlrd + src.offset + 1) - 19422082636185669L |
							  *(long*)(src.xmlrd + src.offset + 5) - 23644194401550418L |
							  *(long*)(src.xmlrd + src.offset + 9) - 21673912513527853L |
							  *(long*)(src.xmlrd + src.offset + 13) - 20548008312897613L |
							  *(long*)(src.xmlrd + src.offset + 17) - 20548034081390659L |
							  *(long*)(src.xmlrd + src.offset + 21) - 18859016718254159L |
							  *(long*)(src.xmlrd + src.offset + 25) - 23081308872638543L |
							  *(long*)(src.xmlrd + src.offset + 29) - 19422099815530575L |
							  (long)(src.xmlrd[src.offset + 33] - 82)) == 0) &&
							  src.TryFoundEnum(34))
						{
							src.offset += 34;
							if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "ETHERNET-COMMUNICATION-CONTROLLER", src.errorPosition);
							bool bScanEndTagChoice;
							foundObject = ETHERNET_COMMUNICATION_CONTROLLER.FromXml(src, out bScanEndTagChoice);
							if (bScanEndTagChoice)
							{
								src.SetCapChars(36);
								if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 19422082636185669L | *(long*)(src.xmlrd + src.offset + 6) - 23644194401550418L | *(long*)(src.xmlrd + src.offset + 10) - 21673912513527853L | *(long*)(src.xmlrd + src.offset + 14) - 20548008312897613L | *(long*)(src.xmlrd + src.offset + 18) - 20548034081390659L | *(long*)(src.xmlrd + src.offset + 22) - 18859016718254159L | *(long*)(src.xmlrd + src.offset + 26) - 23081308872638543L | *(long*)(src.xmlrd + src.offset + 30) - 19422099815530575L | (long)(src.xmlrd[src.offset + 34] - 82)) !=
						0)
								{
									src.CheckEndTag("ETHERNET-COMMUNICATION-CONTROLLER");
								}
								// '</' plus 33 characters is 35 positions.
								src.offset += 35;
								if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
							}
						}
						src.XmlBranch--;
					}

					// Check for FLEXRAY-COMMUNICATION-CONTROLLER.
					if (foundObject == null)
					{
						src.XmlBranch++;
						src.XmlBF[src.XmlBranch] = "FLEXRAY-COMMUNICATION-CONTROLLER";
						src.SetCapChars(34);
						if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'F') &&
							  ((*(long*)(src.xmlrd + src.offset + 1) - 24770094308261958L |
							  *(long*)(src.xmlrd + src.offset + 5) - 12666756208328786L |
							  *(long*)(src.xmlrd + src.offset + 9) - 21673903924379715L |
							  *(long*)(src.xmlrd + src.offset + 13) - 18859136977338453L |
							  *(long*)(src.xmlrd + src.offset + 17) - 22236836698259521L |
							  *(long*)(src.xmlrd + src.offset + 21) - 22236810925899854L |
							  *(long*)(src.xmlrd + src.offset + 25) - 22236875352965198L |
						  *(long*)(src.xmlrd + src.offset + 29) - 23081244447998028L) == 0) &&
						  src.TryFoundEnum(33))
						{
							src.offset += 33;
							if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "FLEXRAY-COMMUNICATION-CONTROLLER", src.errorPosition);
							bool bScanEndTagChoice;
							foundObject = FLEXRAY_COMMUNICATION_CONTROLLER.FromXml(src, out bScanEndTagChoice);
							if (bScanEndTagChoice)
							{
								src.SetCapChars(35);
								if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 24770094308261958L | *(long*)(src.xmlrd + src.offset + 6) - 12666756208328786L | *(long*)(src.xmlrd + src.offset + 10) - 21673903924379715L | *(long*)(src.xmlrd + src.offset + 14) - 18859136977338453L | *(long*)(src.xmlrd + src.offset + 18) - 22236836698259521L | *(long*)(src.xmlrd + src.offset + 22) - 22236810925899854L | *(long*)(src.xmlrd + src.offset + 26) - 22236875352965198L | *(long*)(src.xmlrd + src.offset + 30) - 23081244447998028L) !=
						0)
								{
									src.CheckEndTag("FLEXRAY-COMMUNICATION-CONTROLLER");
								}
								src.offset += 34;
								if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
							}
						}
						src.XmlBranch--;
					}

					// Check for LIN-MASTER.
					if (foundObject == null)
					{
						src.XmlBranch++;
						src.XmlBF[src.XmlBranch] = "LIN-MASTER";
						src.SetCapChars(12);
						// LIN-MASTER shares the 'L' prefix test with LIN-SLAVE, so the block
						// compare decides between them. Its 11 positions, '<' plus 10 characters,
						// are covered by two eight-byte reads and one four-byte read.
						if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'L') &&
							  ((*(long*)(src.xmlrd + src.offset + 1) - 12666708964212812L |
						  *(long*)(src.xmlrd + src.offset + 5) - 23644254530240589L |
						  (long)(*(uint*)(src.xmlrd + src.offset + 9) - 5374021u)) == 0) &&
						  src.TryFoundEnum(11))
						{
							src.offset += 11;
							if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "LIN-MASTER", src.errorPosition);
							bool bScanEndTagChoice;
							foundObject = LIN_MASTER.FromXml(src, out bScanEndTagChoice);
							if (bScanEndTagChoice)
							{
								src.SetCapChars(13);
								if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 12666708964212812L | *(long*)(src.xmlrd + src.offset + 6) - 23644254530240589L | (long)(*(uint*)(src.xmlrd + src.offset + 10) - 5374021u)) !=
						0)
								{
									src.CheckEndTag("LIN-MASTER");
								}
								// The end tag is '</' plus 10 characters, 12 positions.
								src.offset += 12;
								if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
							}
						}
						src.XmlBranch--;
					}

					// Check for LIN-SLAVE.
					if (foundObject == null)
					{
						src.XmlBranch++;
						src.XmlBF[src.XmlBranch] = "LIN-SLAVE";
						src.SetCapChars(11);
						// LIN-SLAVE is one character shorter, so its compare ends with a single
						// character at position 9, giving 10 positions in all.
						if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'L') &&
							  ((*(long*)(src.xmlrd + src.offset + 1) - 12666708964212812L |
						  *(long*)(src.xmlrd + src.offset + 5) - 24207127174971475L |
						  (long)(src.xmlrd[src.offset + 9] - 69)) == 0) &&
						  src.TryFoundEnum(10))
						{
							src.offset += 10;
							if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "LIN-SLAVE", src.errorPosition);
							bool bScanEndTagChoice;
							foundObject = LIN_SLAVE.FromXml(src, out bScanEndTagChoice);
							if (bScanEndTagChoice)
							{
								src.SetCapChars(12);
								if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 12666708964212812L | *(long*)(src.xmlrd + src.offset + 6) - 24207127174971475L | (long)(src.xmlrd[src.offset + 10] - 69)) !=
						0)
								{
									src.CheckEndTag("LIN-SLAVE");
								}
								src.offset += 11;
								if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
							}
						}
						src.XmlBranch--;
					}

					// Check for TTCAN-COMMUNICATION-CONTROLLER.
					if (foundObject == null)
					{
						src.XmlBranch++;
						src.XmlBF[src.XmlBranch] = "TTCAN-COMMUNICATION-CONTROLLER";
						src.SetCapChars(32);
						if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'T') &&
							  ((*(long*)(src.xmlrd + src.offset + 1) - 18296161254506580L |
						  *(long*)(src.xmlrd + src.offset + 5) - 22236810925899854L |
						  *(long*)(src.xmlrd + src.offset + 9) - 21955413260697677L |
						  *(long*)(src.xmlrd + src.offset + 13) - 23644177220960329L |
						  *(long*)(src.xmlrd + src.offset + 17) - 12666708964606025L |
						  *(long*)(src.xmlrd + src.offset + 21) - 23644233056321603L |
						  *(long*)(src.xmlrd + src.offset + 25) - 21392424652701778L |
						  (long)(*(uint*)(src.xmlrd + src.offset + 29) - 5374021u)) == 0) &&
						  src.TryFoundEnum(31))
						{
							src.offset += 31;
							if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "TTCAN-COMMUNICATION-CONTROLLER", src.errorPosition);
							bool bScanEndTagChoice;
							foundObject = TTCAN_COMMUNICATION_CONTROLLER.FromXml(src, out bScanEndTagChoice);
							if (bScanEndTagChoice)
							{
								src.SetCapChars(33);
								if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 18296161254506580L | *(long*)(src.xmlrd + src.offset + 6) - 22236810925899854L | *(long*)(src.xmlrd + src.offset + 10) - 21955413260697677L | *(long*)(src.xmlrd + src.offset + 14) - 23644177220960329L | *(long*)(src.xmlrd + src.offset + 18) - 12666708964606025L | *(long*)(src.xmlrd + src.offset + 22) - 23644233056321603L | *(long*)(src.xmlrd + src.offset + 26) - 21392424652701778L | (long)(*(uint*)(src.xmlrd + src.offset + 30) - 5374021u)) !=
						0)
								{
									src.CheckEndTag("TTCAN-COMMUNICATION-CONTROLLER");
								}
								src.offset += 32;
								if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
							}
						}
						src.XmlBranch--;
					}

					// Check for USER-DEFINED-COMMUNICATION-CONTROLLER.
					if (foundObject == null)
					{
						src.XmlBranch++;
						src.XmlBF[src.XmlBranch] = "USER-DEFINED-COMMUNICATION-CONTROLLER";
						src.SetCapChars(39);
						// This is the longest name, at 37 characters, so this check calls
						// SetCapChars with the largest values, 39 and 40.
						if ((src.xmlrd[src.offset] == '<') && (src.xmlrd[src.offset + 1] == 'U') &&
							  ((*(long*)(src.xmlrd + src.offset + 1) - 23081244448456789L |
						  *(long*)(src.xmlrd + src.offset + 5) - 19703544726945837L |
						  *(long*)(src.xmlrd + src.offset + 9) - 19140594774179913L |
						  *(long*)(src.xmlrd + src.offset + 13) - 21673912513527853L |
						  *(long*)(src.xmlrd + src.offset + 17) - 20548008312897613L |
						  *(long*)(src.xmlrd + src.offset + 21) - 20548034081390659L |
						  *(long*)(src.xmlrd + src.offset + 25) - 18859016718254159L |
						  *(long*)(src.xmlrd + src.offset + 29) - 23081308872638543L |
						  *(long*)(src.xmlrd + src.offset + 33) - 19422099815530575L |
					  (long)(src.xmlrd[src.offset + 37] - 82)) == 0) &&
					  src.TryFoundEnum(38))
						{
							src.offset += 38;
							if (foundObject != null) throw new XmlScanException(Error.DuplexChoice, "USER-DEFINED-COMMUNICATION-CONTROLLER", src.errorPosition);
							bool bScanEndTagChoice;
							foundObject = USER_DEFINED_COMMUNICATION_CONTROLLER.FromXml(src, out bScanEndTagChoice);
							if (bScanEndTagChoice)
							{
								src.SetCapChars(40);
								if (((long)(*(uint*)(src.xmlrd + src.offset) - 3080252u) | *(long*)(src.xmlrd + src.offset + 2) - 23081244448456789L | *(long*)(src.xmlrd + src.offset + 6) - 19703544726945837L | *(long*)(src.xmlrd + src.offset + 10) - 19140594774179913L | *(long*)(src.xmlrd + src.offset + 14) - 21673912513527853L | *(long*)(src.xmlrd + src.offset + 18) - 20548008312897613L | *(long*)(src.xmlrd + src.offset + 22) - 20548034081390659L | *(long*)(src.xmlrd + src.offset + 26) - 18859016718254159L | *(long*)(src.xmlrd + src.offset + 30) - 23081308872638543L | *(long*)(src.xmlrd + src.offset + 34) - 19422099815530575L | (long)(src.xmlrd[src.offset + 38] - 82)) !=
						0)
								{
									src.CheckEndTag("USER-DEFINED-COMMUNICATION-CONTROLLER");
								}
								// '</' plus 37 characters is 39 positions.
								src.offset += 39;
								if (src.xmlrd[src.offset] == '>') src.offset++; else src.SkipEndTag();
							}
						}
						src.XmlBranch--;
					}
					// A position that matches none of the seven start tags ends the loop and
					// leaves the cursor there for the caller's end-tag handling.
					if (foundObject == null) break;
					// The list is created lazily, so an element with no children keeps m_Choice
					// null rather than an empty list.
					if (_new.m_Choice == null)
					{
						_new.m_Choice = new System.Collections.Generic.List<ARIdentifiable>();
					}
					_new.m_Choice.Add(foundObject);
				} //Deserialization of possible multiple occurrence.
			// Drops the spare capacity left by growing the list one item at a time.
			if (_new.m_Choice != null)
			{
				_new.m_Choice.TrimExcess();
			}
			// Whitespace after the last child is skipped in both branches, so the cursor rests on
			// the next markup.
			src.SkipWhitespace();
			} else src.SkipWhitespace();
			return _new;
		}
	} //end of class ECU_INSTANCECOMM_CONTROLLERS

} //end of namespace ValreRex.ASLL BRAVAZO.Sec.Components.ECU-INSTANCE-COMM-CONTROLLERS
