/*
 * Converts a wrapper element holding exactly one of twelve value-specification objects to and from
 * XML text. Writing emits the wrapper start tag, then has whichever listed type the held object is
 * write itself, then the end tag. Reading expects the scanner to sit just past the wrapper's
 * element name. It probes the twelve candidate child tags once each in a fixed order, hands the
 * content to the matching type's ReadXml, then consumes that child's end tag. The scanner's buffer
 * position, depth and tag stack are shared state that every step advances in turn.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NONQUEUED_SENDER_COM_SPECINIT_VALUE;
#pragma warning disable CS0660, CS0661
namespace ValreRex.ASLL {
	using System;
	using ValreRex.Xml.Helper;


	public partial class NONQUEUED_SENDER_COM_SPECINIT_VALUE {

		/// <summary>
		/// The selected alternative. Writing emits nothing for it unless it is one of the twelve
		/// types tested in WriteXml, so null or any other ARObjectBase gives an empty wrapper
		/// element.
		/// </summary>
		protected ARObjectBase m_Choice;
		public ARObjectBase Choice {
			get { return m_Choice; }
			set { m_Choice = value; }
		}
		/// <summary>
		/// Runs RuntimeCheck before any output, writes the whole element through WriteXml, then
		/// ends the line with CR LF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			RuntimeCheck.Run();
			WriteXml(sbXml,sTag);
			sbXml.Append('\r','\n');
		}
		/// <summary>
		/// Each type test runs independently and the end tag is written last, so the child element
		/// always sits between the wrapper's start and end tags.
		/// </summary>
		internal void WriteXml(XmlStreamWriter sbXml, string sTag) {
			// Sizes the buffer from the tag length: for sTag "INIT-VALUE" (10 chars) it reserves
			// 15, covering '<', the name, '>' and the CR LF line break.
			sbXml.Reserve((uint)(5+sTag.Length));
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>','\r','\n');
			// The element name is passed as both string arguments to the child's ToXml.
			if (m_Choice is APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION sAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION) {
				sAPPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ToXml(sbXml,"APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION","APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
			}
			if (m_Choice is APPLICATION_RULE_BASED_VALUE_SPECIFICATION sAPPLICATION_RULE_BASED_VALUE_SPECIFICATION) {
				sAPPLICATION_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml,"APPLICATION-RULE-BASED-VALUE-SPECIFICATION","APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
			}
			if (m_Choice is APPLICATION_VALUE_SPECIFICATION sAPPLICATION_VALUE_SPECIFICATION) {
				sAPPLICATION_VALUE_SPECIFICATION.ToXml(sbXml,"APPLICATION-VALUE-SPECIFICATION","APPLICATION-VALUE-SPECIFICATION");
			}
			if (m_Choice is ARRAY_VALUE_SPECIFICATION sARRAY_VALUE_SPECIFICATION) {
				sARRAY_VALUE_SPECIFICATION.ToXml(sbXml,"ARRAY-VALUE-SPECIFICATION","ARRAY-VALUE-SPECIFICATION");
			}
			if (m_Choice is COMPOSITE_RULE_BASED_VALUE_SPECIFICATION sCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION) {
				sCOMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml,"COMPOSITE-RULE-BASED-VALUE-SPECIFICATION","COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
			}
			if (m_Choice is CONSTANT_REFERENCE sCONSTANT_REFERENCE) {
				sCONSTANT_REFERENCE.ToXml(sbXml,"CONSTANT-REFERENCE","CONSTANT-REFERENCE");
			}
			if (m_Choice is NOT_AVAILABLE_VALUE_SPECIFICATION sNOT_AVAILABLE_VALUE_SPECIFICATION) {
				sNOT_AVAILABLE_VALUE_SPECIFICATION.ToXml(sbXml,"NOT-AVAILABLE-VALUE-SPECIFICATION","NOT-AVAILABLE-VALUE-SPECIFICATION");
			}
			if (m_Choice is NUMERICAL_RULE_BASED_VALUE_SPECIFICATION sNUMERICAL_RULE_BASED_VALUE_SPECIFICATION) {
				sNUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ToXml(sbXml,"NUMERICAL-RULE-BASED-VALUE-SPECIFICATION","NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
			}
			if (m_Choice is NUMERICAL_VALUE_SPECIFICATION sNUMERICAL_VALUE_SPECIFICATION) {
				sNUMERICAL_VALUE_SPECIFICATION.ToXml(sbXml,"NUMERICAL-VALUE-SPECIFICATION","NUMERICAL-VALUE-SPECIFICATION");
			}
			if (m_Choice is RECORD_VALUE_SPECIFICATION sRECORD_VALUE_SPECIFICATION) {
				sRECORD_VALUE_SPECIFICATION.ToXml(sbXml,"RECORD-VALUE-SPECIFICATION","RECORD-VALUE-SPECIFICATION");
			}
			if (m_Choice is REFERENCE_VALUE_SPECIFICATION sREFERENCE_VALUE_SPECIFICATION) {
				sREFERENCE_VALUE_SPECIFICATION.ToXml(sbXml,"REFERENCE-VALUE-SPECIFICATION","REFERENCE-VALUE-SPECIFICATION");
			}
			if (m_Choice is TEXT_VALUE_SPECIFICATION sTEXT_VALUE_SPECIFICATION) {
				sTEXT_VALUE_SPECIFICATION.ToXml(sbXml,"TEXT-VALUE-SPECIFICATION","TEXT-VALUE-SPECIFICATION");
			}
			sbXml.AppendEndTag(sTag);
		}
		/// <summary>
		/// Wraps the string in a scanner given "INIT-VALUE" and parses with ReadXml. The end-tag
		/// flag is discarded here, and the using block disposes the scanner even when parsing
		/// throws.
		/// </summary>
		public static NONQUEUED_SENDER_COM_SPECINIT_VALUE FromXml(string sXml) {
			RuntimeCheck.Run();
			using (XmlScanner s0 = new XmlScanner(sXml, "INIT-VALUE", false)) {
				bool bScanEndTag;
				return ReadXml(s0, out bScanEndTag);
			}
		}
		/// <summary>
		/// Compares text character by character against the buffer starting at Pos + offset,
		/// without moving Pos. The caller must Reserve enough characters first, because no bounds
		/// check is made here.
		/// </summary>
		private static unsafe bool MatchesAt(XmlScanner s, uint offset, string text) {
			for (int i = 0; i < text.Length; i++) {
				if (s.Buffer[s.Pos + offset + (uint)i] != text[i]) return false;
			}
			return true;
		}
		/// <summary>
		/// Precondition: Pos is just after the wrapper's element name. If '&gt;' follows at once,
		/// content is read directly. Otherwise ScanToStartTagEnd handles the rest of the start tag,
		/// and its result decides whether content is read. The same flag returns through
		/// bScanEndTag, which tells the caller whether it must consume the wrapper's end tag.
		/// </summary>
		internal static unsafe NONQUEUED_SENDER_COM_SPECINIT_VALUE ReadXml(XmlScanner s, out bool bScanEndTag) {
			NONQUEUED_SENDER_COM_SPECINIT_VALUE m = new NONQUEUED_SENDER_COM_SPECINIT_VALUE();
			bScanEndTag = true;
			if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
			else {
				bScanEndTag = s.ScanToStartTagEnd();
			}
			if (bScanEndTag) {
				// Leading whitespace is skipped once, so the first candidate tag must start at the
				// next non-blank character.
				s.SkipWhitespace();
				ARObjectBase choice = null;
				// Each probe pushes its candidate name onto the tag stack and pops it afterwards.
				// As a result, the tag stack names that candidate while its ReadXml runs.
				s.Depth += 1;
				s.TagStack[s.Depth] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
				// Reserve covers '<', the 41-character name and one more character, which
				// IsNameEnd(42) inspects so that a longer name sharing this prefix does not match.
				s.Reserve(43);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION") && s.IsNameEnd(42)) {
					s.Pos += 42;
					// The choice is still null for this first candidate, so the check can only
					// fire in the later blocks.
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", s.Location);
					choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					// When the child reports that its end tag still needs scanning, "</" plus the
					// name must follow. The closing '>' is then taken directly, or SkipToTagClose
					// moves past whatever precedes it.
					if (bScanChildEnd) {
						s.Reserve(44);
						if (!MatchesAt(s, 0, "</APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
						s.Pos += 43;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				// This pop and the push below it bracket each candidate, so Depth returns to its
				// starting value after all twelve probes.
				s.Depth -= 1;
				// Candidates are tried once each in this listed order, and a non-matching probe
				// leaves Pos unchanged.
				s.Depth += 1;
				s.TagStack[s.Depth] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
				s.Reserve(44);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION") && s.IsNameEnd(43)) {
					s.Pos += 43;
					// After a child has been read, any later candidate tag found at the current
					// position throws MultipleChoice at the scanner's location instead of
					// replacing the earlier value.
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", s.Location);
					choice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(45);
						if (!MatchesAt(s, 0, "</APPLICATION-RULE-BASED-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
						s.Pos += 44;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "APPLICATION-VALUE-SPECIFICATION";
				s.Reserve(33);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "APPLICATION-VALUE-SPECIFICATION") && s.IsNameEnd(32)) {
					s.Pos += 32;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "APPLICATION-VALUE-SPECIFICATION", s.Location);
					choice = APPLICATION_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(34);
						if (!MatchesAt(s, 0, "</APPLICATION-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("APPLICATION-VALUE-SPECIFICATION");
						s.Pos += 33;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				// The probe for this candidate runs whether or not an earlier candidate matched.
				// The MultipleChoice check inside it is what enforces a single value.
				s.Depth += 1;
				s.TagStack[s.Depth] = "ARRAY-VALUE-SPECIFICATION";
				s.Reserve(27);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "ARRAY-VALUE-SPECIFICATION") && s.IsNameEnd(26)) {
					s.Pos += 26;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "ARRAY-VALUE-SPECIFICATION", s.Location);
					choice = ARRAY_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(28);
						if (!MatchesAt(s, 0, "</ARRAY-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("ARRAY-VALUE-SPECIFICATION");
						s.Pos += 27;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
				s.Reserve(42);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION") && s.IsNameEnd(41)) {
					s.Pos += 41;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", s.Location);
					choice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(43);
						if (!MatchesAt(s, 0, "</COMPOSITE-RULE-BASED-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
						s.Pos += 42;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "CONSTANT-REFERENCE";
				// Worked sizes for an 18-character name: Reserve(20) covers '<', the name and one
				// peeked character, and Pos += 19 skips '<' and the name. For the end tag,
				// "</CONSTANT-REFERENCE" is 20 characters, so Reserve(21) leaves room to test the
				// following '>'.
				s.Reserve(20);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "CONSTANT-REFERENCE") && s.IsNameEnd(19)) {
					s.Pos += 19;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "CONSTANT-REFERENCE", s.Location);
					choice = CONSTANT_REFERENCE.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(21);
						if (!MatchesAt(s, 0, "</CONSTANT-REFERENCE")) s.ThrowEndTagExpected("CONSTANT-REFERENCE");
						s.Pos += 20;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
				s.Reserve(35);
				// The same pattern applies with a 33-character name: 35 characters are reserved
				// for the start tag and 36 for the end tag.
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "NOT-AVAILABLE-VALUE-SPECIFICATION") && s.IsNameEnd(34)) {
					s.Pos += 34;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "NOT-AVAILABLE-VALUE-SPECIFICATION", s.Location);
					choice = NOT_AVAILABLE_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(36);
						if (!MatchesAt(s, 0, "</NOT-AVAILABLE-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("NOT-AVAILABLE-VALUE-SPECIFICATION");
						s.Pos += 35;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
				s.Reserve(42);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION") && s.IsNameEnd(41)) {
					s.Pos += 41;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", s.Location);
					choice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(43);
						if (!MatchesAt(s, 0, "</NUMERICAL-RULE-BASED-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
						s.Pos += 42;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "NUMERICAL-VALUE-SPECIFICATION";
				s.Reserve(31);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "NUMERICAL-VALUE-SPECIFICATION") && s.IsNameEnd(30)) {
					s.Pos += 30;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "NUMERICAL-VALUE-SPECIFICATION", s.Location);
					choice = NUMERICAL_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(32);
						if (!MatchesAt(s, 0, "</NUMERICAL-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("NUMERICAL-VALUE-SPECIFICATION");
						s.Pos += 31;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				// From here on, only the last two candidates can still trigger MultipleChoice on
				// top of an earlier match.
				s.TagStack[s.Depth] = "RECORD-VALUE-SPECIFICATION";
				s.Reserve(28);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "RECORD-VALUE-SPECIFICATION") && s.IsNameEnd(27)) {
					s.Pos += 27;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "RECORD-VALUE-SPECIFICATION", s.Location);
					choice = RECORD_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(29);
						if (!MatchesAt(s, 0, "</RECORD-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("RECORD-VALUE-SPECIFICATION");
						s.Pos += 28;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				s.TagStack[s.Depth] = "REFERENCE-VALUE-SPECIFICATION";
				s.Reserve(31);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "REFERENCE-VALUE-SPECIFICATION") && s.IsNameEnd(30)) {
					s.Pos += 30;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "REFERENCE-VALUE-SPECIFICATION", s.Location);
					choice = REFERENCE_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(32);
						if (!MatchesAt(s, 0, "</REFERENCE-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("REFERENCE-VALUE-SPECIFICATION");
						s.Pos += 31;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				s.Depth += 1;
				// TEXT-VALUE-SPECIFICATION is the last candidate probed. Content that matches none
				// of the twelve tags is left in the buffer for the caller's end-tag handling.
				s.TagStack[s.Depth] = "TEXT-VALUE-SPECIFICATION";
				s.Reserve(26);
				if (s.Buffer[s.Pos] == '<' && MatchesAt(s, 1, "TEXT-VALUE-SPECIFICATION") && s.IsNameEnd(25)) {
					s.Pos += 25;
					if (choice != null) throw new XmlScanException(Error.MultipleChoice, "TEXT-VALUE-SPECIFICATION", s.Location);
					choice = TEXT_VALUE_SPECIFICATION.ReadXml(s,out bool bScanChildEnd);
					if (bScanChildEnd) {
						s.Reserve(27);
						if (!MatchesAt(s, 0, "</TEXT-VALUE-SPECIFICATION")) s.ThrowEndTagExpected("TEXT-VALUE-SPECIFICATION");
						s.Pos += 26;
						if ((s.Buffer[s.Pos]) == '>') s.Pos+=1;
						else s.SkipToTagClose();
					}
				}
				s.Depth -= 1;
				// The choice stays null when no candidate matched, and no error is raised for a
				// missing value.
				m.m_Choice = choice;
				// Trailing whitespace is skipped so that the caller's end-tag match starts at the
				// '<'.
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return m;
		}
	}
}
