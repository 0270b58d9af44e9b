/*
 * Reads and writes an XML element whose content is a sequence of child elements of twelve
 * constraint and event-triggering kinds, all held in one list of ARIdentifiable. Writing goes
 * through ToXml and then iit. iit opens the tag, hands each list entry to its kind's own ToXml
 * according to its runtime type, and closes the tag. Reading goes through FromXml and then iiu
 * over an XmlStreamScanner. iiu tries each child name at the scanner's current position by
 * comparing raw UTF-16 memory, passes a match to that kind's static parser, checks its end tag,
 * and stops at the first element it does not recognise. The scanner's index and tag array are
 * shared with every child parser, so each step must leave them where the next step expects.
 */
using ValreRex.Xml.Dialects.File_MACHINE_TIMINGTIMING_REQUIREMENTS;
using System;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
	public partial class MACHINE_TIMINGTIMING_REQUIREMENTS
	{
        /// <summary>
        /// Backing store for Choice, holding children in document order. The parser leaves it null
        /// when no child was read instead of creating an empty list, and the writer treats null as
        /// no children.
        /// </summary>
        protected List<ARIdentifiable> m_Choice;

		/// <summary>
		/// Returns the stored list itself rather than a copy, so changes a caller makes to it
		/// change what ToXml writes next.
		/// </summary>
		public List<ARIdentifiable> Choice
        { 
            get { return m_Choice; }
            set { m_Choice = value; }
        }

        /// <summary>
        /// Writes the whole element under the tag name the caller gives and then a CR LF pair.
        /// Because the name is a parameter, the same object can be written under any tag.
        /// </summary>
        public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
        {
			// iit stops right after the closing tag and writes no line break, so the break is
			// added here.
			this.iit(sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		}
		
		/// <summary>
		/// Writes the open tag, each recognised child in list order, and the closing tag, with no
		/// trailing line break.
		/// </summary>
		internal void iit(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// The tag length plus 5. For a 19-character tag such as TIMING-REQUIREMENTS this gives
			// 24, one more than the 23 characters the opening sequence below appends: one
			// character, the 19-character name, one more character and CR LF.
			uint ulto21 = (uint)(sTag.Length + 5);
			sbXml.EnsureUnread(ulto21);
			sbXml.AppendChar('<');
			sbXml.AppendChar(sTag);
			sbXml.AppendChar('>', '\r', '\n');
			// A null list produces an element with only its open and close tags.
			if(m_Choice != null)
			{
				// Each type test below runs on its own rather than as an else chain. A null entry
				// fails every is test and is skipped, and an entry whose runtime type is none of
				// the twelve is left out of the output without an error.
				foreach(ARIdentifiable gotm_Choice in m_Choice)
				{
					// Every kind is written by its own ToXml, which receives the element name in
					// both of its string arguments.
					if(gotm_Choice is AGE_CONSTRAINT)
					{
						(gotm_Choice as AGE_CONSTRAINT).ToXml(sbXml, "AGE-CONSTRAINT", "AGE-CONSTRAINT");
					}
					if(gotm_Choice is ARBITRARY_EVENT_TRIGGERING)
					{
						(gotm_Choice as ARBITRARY_EVENT_TRIGGERING).ToXml(sbXml, "ARBITRARY-EVENT-TRIGGERING", "ARBITRARY-EVENT-TRIGGERING");
					}
					if(gotm_Choice is BURST_PATTERN_EVENT_TRIGGERING)
					{
						(gotm_Choice as BURST_PATTERN_EVENT_TRIGGERING).ToXml(sbXml, "BURST-PATTERN-EVENT-TRIGGERING", "BURST-PATTERN-EVENT-TRIGGERING");
					}
					if(gotm_Choice is CONCRETE_PATTERN_EVENT_TRIGGERING)
					{
						(gotm_Choice as CONCRETE_PATTERN_EVENT_TRIGGERING).ToXml(sbXml, "CONCRETE-PATTERN-EVENT-TRIGGERING", "CONCRETE-PATTERN-EVENT-TRIGGERING");
					}
					if(gotm_Choice is EXECUTION_ORDER_CONSTRAINT)
					{
						(gotm_Choice as EXECUTION_ORDER_CONSTRAINT).ToXml(sbXml, "EXECUTION-ORDER-CONSTRAINT", "EXECUTION-ORDER-CONSTRAINT");
					}
					if(gotm_Choice is EXECUTION_TIME_CONSTRAINT)
					{
						(gotm_Choice as EXECUTION_TIME_CONSTRAINT).ToXml(sbXml, "EXECUTION-TIME-CONSTRAINT", "EXECUTION-TIME-CONSTRAINT");
					}
					if(gotm_Choice is LATENCY_TIMING_CONSTRAINT)
					{
						(gotm_Choice as LATENCY_TIMING_CONSTRAINT).ToXml(sbXml, "LATENCY-TIMING-CONSTRAINT", "LATENCY-TIMING-CONSTRAINT");
					}
					if(gotm_Choice is OFFSET_TIMING_CONSTRAINT)
					{
						(gotm_Choice as OFFSET_TIMING_CONSTRAINT).ToXml(sbXml, "OFFSET-TIMING-CONSTRAINT", "OFFSET-TIMING-CONSTRAINT");
					}
					if(gotm_Choice is PERIODIC_EVENT_TRIGGERING)
					{
						(gotm_Choice as PERIODIC_EVENT_TRIGGERING).ToXml(sbXml, "PERIODIC-EVENT-TRIGGERING", "PERIODIC-EVENT-TRIGGERING");
					}
					if(gotm_Choice is SPORADIC_EVENT_TRIGGERING)
					{
						(gotm_Choice as SPORADIC_EVENT_TRIGGERING).ToXml(sbXml, "SPORADIC-EVENT-TRIGGERING", "SPORADIC-EVENT-TRIGGERING");
					}
					if(gotm_Choice is SYNCHRONIZATION_POINT_CONSTRAINT)
					{
						(gotm_Choice as SYNCHRONIZATION_POINT_CONSTRAINT).ToXml(sbXml, "SYNCHRONIZATION-POINT-CONSTRAINT", "SYNCHRONIZATION-POINT-CONSTRAINT");
					}
					if(gotm_Choice is SYNCHRONIZATION_TIMING_CONSTRAINT)
					{
						(gotm_Choice as SYNCHRONIZATION_TIMING_CONSTRAINT).ToXml(sbXml, "SYNCHRONIZATION-TIMING-CONSTRAINT", "SYNCHRONIZATION-TIMING-CONSTRAINT");
					}
				}
			}
			// Closes the element named sTag. This runs even when the list was null or no entry was
			// written.
			sbXml.AppendLESS_SLASH(sTag);
		}

        /// <summary>
        /// Parses a standalone XML string. The scanner is created with the root name
        /// TIMING-REQUIREMENTS, and the using block disposes it even when parsing throws.
        /// </summary>
        public static MACHINE_TIMINGTIMING_REQUIREMENTS FromXml(string sXml)
        {
			using (global::Native.XmlStreamScanner xmlStream = new global::Native.XmlStreamScanner(sXml, "TIMING-REQUIREMENTS", false))
			{
				bool b;
				// The out flag from iiu is not needed at this level and is discarded.
				return iiu(xmlStream, out b);
			}
		}

		/// <summary>
		/// Parses one element's content starting at s.ulIndex and returns a new object. The out
		/// flag is true when the body loop ran, and false when s.bScanEndTag() returned false and
		/// the body was skipped. The child parsers called below report the same kind of flag, and
		/// this method uses it to decide whether to match their end tags.
		/// </summary>
		internal static unsafe MACHINE_TIMINGTIMING_REQUIREMENTS iiu(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// The object is created before any scanning, so an element without children still
			// yields an instance with m_Choice left null.
			MACHINE_TIMINGTIMING_REQUIREMENTS iiuc_TIMINGTIMING_REQUIREMENTS = new MACHINE_TIMINGTIMING_REQUIREMENTS();
			bScanEndTag = true;
			// sXml is read as raw UTF-16 memory. ulIndex counts characters, so the byte offset is
			// ulIndex * 2. If the current character is 62, the method steps past it and always
			// parses the body; any other character is left to s.bScanEndTag().
			if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
			{
				s.ulIndex++;
			}
			else
			{
				// The result both decides whether the body loop runs and becomes the caller's out
				// value.
				bScanEndTag = s.bScanEndTag();
			}
			if(bScanEndTag)
			{
				// Each pass reads at most one child. The twelve names are tried in a fixed order,
				// each only while mcChoice is still null, so the first match wins. When no name
				// matches, the loop ends.
				for(;;)
				{
				
					// Whitespace is skipped before each child so that every name test below can
					// expect the tag to begin exactly at ulIndex.
					s.iSkipWhiteChars();
					bool b_Continue_s_lLOOP_0;

					// Reset on every pass. It stays null unless one alternative below matches and
					// its parser returns an object.
					ARIdentifiable mcChoice = null;
					// Writes the expected name into the scanner's tag array one slot deeper. The
					// decrement after the attempt restores the depth whether or not the name
					// matched, and the child parser runs with this name in the top slot.
					s.iTags++;
					s.aTags[s.iTags] = "AGE-CONSTRAINT";
					// 16 covers the 15 characters the opening test reads (one leading character
					// and the 14-character name) plus one more position.
					s.EnsureUnread(16);
					// Two single-character tests reject most mismatches cheaply before the wide
					// compare. Each Int64 then holds four UTF-16 characters and the UInt32 tail
					// holds two. The differences from the packed constants are ORed together, so
					// the total is zero only when every chunk matches. For AGE-CONSTRAINT the
					// chunks at +1, +5 and +9 cover 12 characters and the tail at +13 covers the
					// last 2, making 14. bNext(15) is asked last, at the offset just past the
					// name.
					if(
					(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
					*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 71 &&
					(
					*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x002D004500470041L | 
					*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x0053004E004F0043L | 
					*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x0049004100520054L | 
					(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x0054004Eu)
					) == 0)
					&& s.bNext(15))
					{
						// Skips the leading character and the 14-character name. ulIndex is left
						// on whatever follows the name, where the child parser starts.
						s.ulIndex += 15;
						if(mcChoice != null)
						{
							throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "AGE-CONSTRAINT", s.ulPosition);
						}
						// The child parser continues from ulIndex and reports through
						// b_Continue_s_lLOOP_0 whether the end-tag check below is needed. Every
						// alternative reuses this same variable.
						mcChoice = ValreRex.ASLL.AGE_CONSTRAINT.ajw(s, out b_Continue_s_lLOOP_0);
						if(b_Continue_s_lLOOP_0)
						{
							// 17 covers the 16 characters of the end-tag test (a two-character
							// prefix and the 14-character name) plus the character examined right
							// after it.
							s.EnsureUnread(17);
							// The end tag uses the same chunked compare. A UInt32 at ulIndex holds
							// the two-character prefix and the name starts at +2, so each name
							// offset is one more than in the opening test.
							if(
							((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
							*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x002D004500470041L | 
							*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x0053004E004F0043L | 
							*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x0049004100520054L | 
							(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x0054004Eu)
							)!= 0)
							{
								// On a mismatch, UnreadTag is called with the expected name.
								s.UnreadTag("AGE-CONSTRAINT");
							}
							// Moves past the 16 characters of the end tag. A following 62 is
							// consumed directly, and anything else is handed to _ScanEndTag.
							s.ulIndex += 16;
							if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
							{
								s.ulIndex++;
							}
							else
							{
								s._ScanEndTag();
							}
						}
					}
					// Removes the name written for this attempt, whether or not it matched.
					s.iTags--;
					// Each later alternative runs only while nothing has matched yet in this pass.
					if(mcChoice == null)
					{
						// Same steps for a 26-character name. Six Int64 chunks and a UInt32 tail
						// cover +1 to +26, the match advances 27, and the end-tag test spans 28
						// characters with 29 passed to EnsureUnread.
						s.iTags++;
						s.aTags[s.iTags] = "ARBITRARY-EVENT-TRIGGERING";
						s.EnsureUnread(28);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 82 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0049004200520041L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x0052004100520054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x00560045002D0059L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x002D0054004E0045L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x0047004900520054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x0049005200450047L | 
						(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0047004Eu)
						) == 0)
						&& s.bNext(27))
						{
							s.ulIndex += 27;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "ARBITRARY-EVENT-TRIGGERING", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.ARBITRARY_EVENT_TRIGGERING.arz(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(29);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0049004200520041L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x0052004100520054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x00560045002D0059L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x002D0054004E0045L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x0047004900520054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x0049005200450047L | 
								(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0047004Eu)
								)!= 0)
								{
									s.UnreadTag("ARBITRARY-EVENT-TRIGGERING");
								}
								s.ulIndex += 28;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 30-character name: seven Int64 chunks reach +28 and a UInt32 tail
						// covers +29 and +30, so the match advances 31 and the end tag advances
						// 32.
						s.iTags++;
						s.aTags[s.iTags] = "BURST-PATTERN-EVENT-TRIGGERING";
						s.EnsureUnread(32);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 85 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0053005200550042L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x00410050002D0054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x0052004500540054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x00560045002D004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x002D0054004E0045L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x0047004900520054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0049005200450047L | 
						(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 29) * 2)) - 0x0047004Eu)
						) == 0)
						&& s.bNext(31))
						{
							s.ulIndex += 31;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "BURST-PATTERN-EVENT-TRIGGERING", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.BURST_PATTERN_EVENT_TRIGGERING.btd(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(33);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0053005200550042L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x00410050002D0054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x0052004500540054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x00560045002D004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x002D0054004E0045L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x0047004900520054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0049005200450047L | 
								(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 30) * 2)) - 0x0047004Eu)
								)!= 0)
								{
									s.UnreadTag("BURST-PATTERN-EVENT-TRIGGERING");
								}
								s.ulIndex += 32;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 33-character name has an odd length. Eight Int64 chunks cover 32
						// characters and a UInt16 chunk holds the last one, widened so it can be
						// ORed with the 64-bit differences. The match advances 34.
						s.iTags++;
						s.aTags[s.iTags] = "CONCRETE-PATTERN-EVENT-TRIGGERING";
						s.EnsureUnread(35);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 79 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0043004E004F0043L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x0045005400450052L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x005400410050002DL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x004E005200450054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x004500560045002DL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x0054002D0054004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0047004700490052L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 29) * 2)) - 0x004E004900520045L | 
						(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 33) * 2)) - 0x0047u)
						) == 0)
						&& s.bNext(34))
						{
							s.ulIndex += 34;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "CONCRETE-PATTERN-EVENT-TRIGGERING", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.CONCRETE_PATTERN_EVENT_TRIGGERING.cpr(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(36);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0043004E004F0043L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x0045005400450052L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x005400410050002DL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x004E005200450054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x004500560045002DL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x0054002D0054004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0047004700490052L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 30) * 2)) - 0x004E004900520045L | 
								(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 34) * 2)) - 0x0047u)
								)!= 0)
								{
									s.UnreadTag("CONCRETE-PATTERN-EVENT-TRIGGERING");
								}
								s.ulIndex += 35;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 26-character name, covered by six Int64 chunks and a UInt32 tail. Its
						// first two chunks are the same as in the next alternative's test, so the
						// two are told apart only from the third chunk on.
						s.iTags++;
						s.aTags[s.iTags] = "EXECUTION-ORDER-CONSTRAINT";
						s.EnsureUnread(28);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 88 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0043004500580045L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x004F004900540055L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x0052004F002D004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x002D005200450044L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x0053004E004F0043L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x0049004100520054L | 
						(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0054004Eu)
						) == 0)
						&& s.bNext(27))
						{
							s.ulIndex += 27;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "EXECUTION-ORDER-CONSTRAINT", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.EXECUTION_ORDER_CONSTRAINT.gnc(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(29);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0043004500580045L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x004F004900540055L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x0052004F002D004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x002D005200450044L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x0053004E004F0043L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x0049004100520054L | 
								(long)(ulong)(*(UInt32*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0054004Eu)
								)!= 0)
								{
									s.UnreadTag("EXECUTION-ORDER-CONSTRAINT");
								}
								s.ulIndex += 28;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 25-character name: six Int64 chunks and a one-character UInt16 tail,
						// advancing 26. It is tried only after the previous alternative, which
						// shares its leading chunks, has failed.
						s.iTags++;
						s.aTags[s.iTags] = "EXECUTION-TIME-CONSTRAINT";
						s.EnsureUnread(27);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 88 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0043004500580045L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x004F004900540055L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x00490054002D004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x0043002D0045004DL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x00540053004E004FL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x004E004900410052L | 
						(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0054u)
						) == 0)
						&& s.bNext(26))
						{
							s.ulIndex += 26;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "EXECUTION-TIME-CONSTRAINT", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.EXECUTION_TIME_CONSTRAINT.gnk(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(28);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0043004500580045L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x004F004900540055L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x00490054002D004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x0043002D0045004DL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x00540053004E004FL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x004E004900410052L | 
								(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0054u)
								)!= 0)
								{
									s.UnreadTag("EXECUTION-TIME-CONSTRAINT");
								}
								s.ulIndex += 27;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// Another 25-character name with the same chunk layout as the previous
						// alternative: six Int64 chunks, a UInt16 tail, and a 26-character
						// advance.
						s.iTags++;
						s.aTags[s.iTags] = "LATENCY-TIMING-CONSTRAINT";
						s.EnsureUnread(27);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 65 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x004500540041004CL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x002D00590043004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x0049004D00490054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x0043002D0047004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x00540053004E004FL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x004E004900410052L | 
						(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0054u)
						) == 0)
						&& s.bNext(26))
						{
							s.ulIndex += 26;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "LATENCY-TIMING-CONSTRAINT", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.LATENCY_TIMING_CONSTRAINT.iab(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(28);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x004500540041004CL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x002D00590043004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x0049004D00490054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x0043002D0047004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x00540053004E004FL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x004E004900410052L | 
								(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0054u)
								)!= 0)
								{
									s.UnreadTag("LATENCY-TIMING-CONSTRAINT");
								}
								s.ulIndex += 27;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 24-character name fits exactly in six Int64 chunks, so neither the
						// opening test nor the end-tag test has a shorter tail chunk. The match
						// advances 25 and the end tag 26.
						s.iTags++;
						s.aTags[s.iTags] = "OFFSET-TIMING-CONSTRAINT";
						s.EnsureUnread(26);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 70 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x005300460046004FL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x0054002D00540045L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x004E0049004D0049L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x004F0043002D0047L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x005200540053004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x0054004E00490041L
						) == 0)
						&& s.bNext(25))
						{
							s.ulIndex += 25;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "OFFSET-TIMING-CONSTRAINT", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.OFFSET_TIMING_CONSTRAINT.ize(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(27);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x005300460046004FL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x0054002D00540045L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x004E0049004D0049L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x004F0043002D0047L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x005200540053004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x0054004E00490041L
								)!= 0)
								{
									s.UnreadTag("OFFSET-TIMING-CONSTRAINT");
								}
								s.ulIndex += 26;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 25-character name. Its last four Int64 chunks and its UInt16 tail are
						// the same as in the following alternative, so the two tests differ only
						// in their early chunks and the quick single-character test.
						s.iTags++;
						s.aTags[s.iTags] = "PERIODIC-EVENT-TRIGGERING";
						s.EnsureUnread(27);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 69 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0049005200450050L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x004300490044004FL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x004500560045002DL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x0054002D0054004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x0047004700490052L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x004E004900520045L | 
						(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0047u)
						) == 0)
						&& s.bNext(26))
						{
							s.ulIndex += 26;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "PERIODIC-EVENT-TRIGGERING", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.PERIODIC_EVENT_TRIGGERING.jgs(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(28);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0049005200450050L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x004300490044004FL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x004500560045002DL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x0054002D0054004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x0047004700490052L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x004E004900520045L | 
								(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0047u)
								)!= 0)
								{
									s.UnreadTag("PERIODIC-EVENT-TRIGGERING");
								}
								s.ulIndex += 27;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// The same length and chunk layout as the previous alternative. Only the
						// single-character pre-check and the first two chunks separate them.
						s.iTags++;
						s.aTags[s.iTags] = "SPORADIC-EVENT-TRIGGERING";
						s.EnsureUnread(27);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 80 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0052004F00500053L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x0043004900440041L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x004500560045002DL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x0054002D0054004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x0047004700490052L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x004E004900520045L | 
						(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x0047u)
						) == 0)
						&& s.bNext(26))
						{
							s.ulIndex += 26;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "SPORADIC-EVENT-TRIGGERING", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.SPORADIC_EVENT_TRIGGERING.lww(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(28);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0052004F00500053L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x0043004900440041L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x004500560045002DL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x0054002D0054004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x0047004700490052L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x004E004900520045L | 
								(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x0047u)
								)!= 0)
								{
									s.UnreadTag("SPORADIC-EVENT-TRIGGERING");
								}
								s.ulIndex += 27;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 32-character name, exactly eight Int64 chunks with no tail. The match
						// advances 33 and the end tag 34.
						s.iTags++;
						s.aTags[s.iTags] = "SYNCHRONIZATION-POINT-CONSTRAINT";
						s.EnsureUnread(34);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 89 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0043004E00590053L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x004E004F00520048L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x00540041005A0049L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x002D004E004F0049L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x004E0049004F0050L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x004F0043002D0054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x005200540053004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 29) * 2)) - 0x0054004E00490041L
						) == 0)
						&& s.bNext(33))
						{
							s.ulIndex += 33;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "SYNCHRONIZATION-POINT-CONSTRAINT", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.SYNCHRONIZATION_POINT_CONSTRAINT.mmi(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(35);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0043004E00590053L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x004E004F00520048L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x00540041005A0049L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x002D004E004F0049L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x004E0049004F0050L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x004F0043002D0054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x005200540053004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 30) * 2)) - 0x0054004E00490041L
								)!= 0)
								{
									s.UnreadTag("SYNCHRONIZATION-POINT-CONSTRAINT");
								}
								s.ulIndex += 34;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					if(mcChoice == null)
					{
						// A 33-character name whose pre-check value and first four chunks are the
						// same as in the previous alternative. Only the later chunks tell the two
						// apart, and a UInt16 tail covers the last character. The match advances
						// 34.
						s.iTags++;
						s.aTags[s.iTags] = "SYNCHRONIZATION-TIMING-CONSTRAINT";
						s.EnsureUnread(35);
						if(
						(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 60 &&
						*(Char*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) == 89 &&
						(
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 1) * 2)) - 0x0043004E00590053L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 5) * 2)) - 0x004E004F00520048L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 9) * 2)) - 0x00540041005A0049L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 13) * 2)) - 0x002D004E004F0049L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 17) * 2)) - 0x0049004D00490054L | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 21) * 2)) - 0x0043002D0047004EL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 25) * 2)) - 0x00540053004E004FL | 
						*(Int64*)((byte*)s.sXml + ((s.ulIndex + 29) * 2)) - 0x004E004900410052L | 
						(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 33) * 2)) - 0x0054u)
						) == 0)
						&& s.bNext(34))
						{
							s.ulIndex += 34;
							if(mcChoice != null)
							{
								throw new Xml.Helper.XmlScanException(Xml.Helper.Error.DuplicateElementNode, "SYNCHRONIZATION-TIMING-CONSTRAINT", s.ulPosition);
							}
							mcChoice = ValreRex.ASLL.SYNCHRONIZATION_TIMING_CONSTRAINT.mmv(s, out b_Continue_s_lLOOP_0);
							if(b_Continue_s_lLOOP_0)
							{
								s.EnsureUnread(36);
								if(
								((long)(*(UInt32*)((byte*)s.sXml + (s.ulIndex * 2)) - 0x002F003Cu) | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 2) * 2)) - 0x0043004E00590053L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 6) * 2)) - 0x004E004F00520048L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 10) * 2)) - 0x00540041005A0049L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 14) * 2)) - 0x002D004E004F0049L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 18) * 2)) - 0x0049004D00490054L | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 22) * 2)) - 0x0043002D0047004EL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 26) * 2)) - 0x00540053004E004FL | 
								*(Int64*)((byte*)s.sXml + ((s.ulIndex + 30) * 2)) - 0x004E004900410052L | 
								(long)(ulong)(UInt32)(*(UInt16*)((byte*)s.sXml + ((s.ulIndex + 34) * 2)) - 0x0054u)
								)!= 0)
								{
									s.UnreadTag("SYNCHRONIZATION-TIMING-CONSTRAINT");
								}
								s.ulIndex += 35;
								if(*(Char*)((byte*)s.sXml + s.ulIndex * 2) == 62)
								{
									s.ulIndex++;
								}
								else
								{
									s._ScanEndTag();
								}
							}
						}
						s.iTags--;
					}
					// No alternative matched in this pass. Whatever sits at ulIndex is left
					// unconsumed for the caller.
					if(mcChoice == null)
					{
						break;
					}
					// The list is created on the first child, so m_Choice stays null when the
					// element has none.
					if(iiuc_TIMINGTIMING_REQUIREMENTS.m_Choice == null)
					{
						iiuc_TIMINGTIMING_REQUIREMENTS.m_Choice = new List<ARIdentifiable>();
					}
					// Children accumulate in document order. The loop sets no limit on how many
					// there are or on how often a kind repeats.
					iiuc_TIMINGTIMING_REQUIREMENTS.m_Choice.Add(mcChoice);
				}
				if(iiuc_TIMINGTIMING_REQUIREMENTS.m_Choice != null)
				{
					// Releases spare capacity once no more children will be added.
					iiuc_TIMINGTIMING_REQUIREMENTS.m_Choice.TrimExcess();
				}
				// Trailing whitespace is skipped, so the caller continues at the next character
				// that is not whitespace.
				s.iSkipWhiteChars();
			}
			else
			{
				// The body was skipped, so the object is returned with no children after the
				// whitespace is skipped.
				s.iSkipWhiteChars();
			}
			return iiuc_TIMINGTIMING_REQUIREMENTS;
		}
	}
}
