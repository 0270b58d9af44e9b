/*
 * Serializes and parses a repeating mixed sequence of three kinds of children
 * (BLUEPRINT_POLICY_LIST, BLUEPRINT_POLICY_NOT_MODIFIABLE, BLUEPRINT_POLICY_SINGLE), kept in one
 * list in document order. ToXml delegates to kyx, which writes the opening tag, each child with
 * its own fixed tag, and hands the tag back to the writer at the end. FromXml wraps the string in
 * a scanner and calls kyy. kyy walks a raw character pointer with a cursor index, matching each
 * child's start tag by comparing characters in wide chunks, and appending whatever the child
 * parsers return. Parsing stops at the first position where no alternative matches.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS;
namespace ValreRex.ASLL {
	public partial class SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS {
		/// <summary>
		/// Children of any of the three kinds in document order. kyy creates the list only when the
		/// first child is parsed, so an element with no children leaves it null.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase> m_Choice;

		public System.Collections.Generic.List<ARObjectBase> Choice {
			get { return this.m_Choice; }
			set { this.m_Choice = value; }
		}

		/// <summary>
		/// kyx writes the whole element. This wrapper only appends a CR LF after it.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			kyx(sbXml, sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('\r', '\n');
		}

		internal void kyx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// The value passed to the writer before the opening tag is appended is five plus the
			// tag length. For example, "BLUEPRINT-POLICYS" (17 characters) gives 22.
			int iSize = 5 + sTag.Length;
			sbXml.__n25847212264bcb4a2fbc2383(
				(uint)iSize
			);
			sbXml.__n34ba19e9bfdbd1b774bd8080('<');
			sbXml.__n34ba19e9bfdbd1b774bd8080(sTag);
			sbXml.__n34ba19e9bfdbd1b774bd8080('>', '\r', '\n');
			// A null list still produces the opening tag and the final writer call, with nothing
			// between them.
			if (this.m_Choice != null) {
				foreach (ARObjectBase choice in this.m_Choice) {
					// Type tests run in a fixed order and each child is written under its own
					// fixed tag name. An element whose type is none of the three writes nothing.
					if (choice is BLUEPRINT_POLICY_LIST) {
						BLUEPRINT_POLICY_LIST it = (BLUEPRINT_POLICY_LIST)choice;
						if (choice != null) {
							it.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
						}
					} else if (choice is BLUEPRINT_POLICY_NOT_MODIFIABLE) {
						BLUEPRINT_POLICY_NOT_MODIFIABLE it = (BLUEPRINT_POLICY_NOT_MODIFIABLE)choice;
						if (choice != null) {
							it.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
						}
					} else if (choice is BLUEPRINT_POLICY_SINGLE) {
						BLUEPRINT_POLICY_SINGLE it = (BLUEPRINT_POLICY_SINGLE)choice;
						if (choice != null) {
							it.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
						}
					}
				}
			}
			sbXml.__n6d83278b37037cb5896dce68(sTag);
		}

		/// <summary>
		/// The scanner is built over the whole string with the root tag name, and the using block
		/// disposes it after kyy returns or throws. The end-tag flag from kyy is not used here.
		/// </summary>
		public static SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS FromXml(string sXml) {
			d.h.oop.__n27e57941036901c1dd22e0d4();
			using (global::Native.XmlStreamScanner tScanner = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false)) {
				bool bScanEndTag;
				return SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS.kyy(tScanner, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the cursor at the first character after the element name. It returns a new
		/// object whose Choice holds the children parsed in order.
		/// </summary>
		internal unsafe static SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS kyy(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS oXml = new SECURITY_EVENT_REPORT_INTERFACEBLUEPRINT_POLICYS();
			// Defaults to true so that the plain '>' case goes on to read children.
			bScanEndTag = true;
			if (((char*)s.__nc02178d24f5ed778c06f45b1)[(int)s.__nfbf985a0b409cfd823ca7453] == '>') {
				++s.__nfbf985a0b409cfd823ca7453;
			} else {
				// Any other character lets the scanner call decide whether children and a closing
				// tag follow.
				bScanEndTag = s.__nb20b79d72fb45f4d02c9b038();
			}
			// When the flag is false, no children are read and the object comes back with a null
			// Choice.
			if (bScanEndTag) {
				// Each pass adds at most one child. The three alternatives are tried in a fixed
				// order, and the first that yields an object ends the attempt.
				while (true) {
					s.__n5e747b5623309ecb8547ce49();
					ARObjectBase oChoice = null;
					{
						// Pushes the expected name onto the scanner's name array at the next
						// depth. It is popped right after this attempt whether or not it matched.
						++s.__n422bc3492ff34cb974613531;
						s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-LIST";
						// 23 is one more than the 22 characters the start-tag comparison reads.
						s.__n25847212264bcb4a2fbc2383(23);
						// Because && short-circuits, '<' and the single character at offset 18 are
						// checked before the wide compares. That character differs between the
						// three alternatives ('L', 'N', 'S'), so the other two fail early. The
						// long reads cover four characters each, spanning offsets 1 to 20, with
						// offset 21 checked last: 22 characters in all.
						if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
							((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18] == 'L' &&
							(*(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x00450055004C0042L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x004E004900520050L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004F0050002D0054L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x005900430049004CL && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x00530049004C002DL && (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 21] == 'T' && s.__nc8d19c0233e2ff22d8e08c18(22))) {
							// Moves past the 22 characters just matched.
							s.__nfbf985a0b409cfd823ca7453 += 22U;
							if (oChoice != null) {
								throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleChoice, "BLUEPRINT-POLICY-LIST", s.__nc56c8504fd170a4b9af90909);
							}
							bool bGotChoice;
							// The out flag decides whether a closing tag is then expected. When it
							// is false, the cursor is left where the parse call put it.
							oChoice = BLUEPRINT_POLICY_LIST.aww(s, out bGotChoice);
							if (bGotChoice) {
								s.__n25847212264bcb4a2fbc2383(24);
								// The closing-tag compare reads a pair at offsets 0–1, longs over
								// 2–21 and one character at 22: 23 characters. On a mismatch the
								// expected name is handed to the scanner before the cursor moves
								// on by 23.
								if ((*(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453]) != 0x2F003CU || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x00450055004C0042L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x004E004900520050L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004F0050002D0054L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x005900430049004CL || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x00530049004C002DL || (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 22] != 'T')) {
									s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-LIST");
								}
								s.__nfbf985a0b409cfd823ca7453 += 23U;
								// A '>' right after the closing name is stepped over directly.
								// Anything else goes to the scanner call.
								if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') {
									++s.__nfbf985a0b409cfd823ca7453;
								} else {
									s.__nf4a8642634f5dd9ed1159f35();
								}
							}
						}
						--s.__n422bc3492ff34cb974613531;
						// Tried only when the previous alternative produced nothing. A null result
						// from a matched start tag counts as nothing, so later alternatives still
						// get a turn.
						if (oChoice == null) {
							++s.__n422bc3492ff34cb974613531;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
							// 33 is one more than the 32 characters (offsets 0–31) this start-tag
							// comparison reads.
							s.__n25847212264bcb4a2fbc2383(33);
							if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
								((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18] == 'N' &&
								(*(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x00450055004C0042L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x004E004900520050L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004F0050002D0054L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x005900430049004CL && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x0054004F004E002DL && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 21]) == 0x0044004F004D002DL && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 25]) == 0x0041004900460049L && *(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 29]) == 0x004C0042U && (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 31] == 'E' && s.__nc8d19c0233e2ff22d8e08c18(32))) {
								// Moves past the 32 matched characters.
								s.__nfbf985a0b409cfd823ca7453 += 32U;
								if (oChoice != null) {
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleChoice, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.__nc56c8504fd170a4b9af90909);
								}
								bool bGotChoice;
								oChoice = BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out bGotChoice);
								if (bGotChoice) {
									s.__n25847212264bcb4a2fbc2383(34);
									// This closing compare spans offsets 0–32, 33 characters,
									// matching the advance below.
									if ((*(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453]) != 0x2F003CU || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x00450055004C0042L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x004E004900520050L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004F0050002D0054L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x005900430049004CL || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x0054004F004E002DL || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 22]) != 0x0044004F004D002DL || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 26]) != 0x0041004900460049L || *(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 30]) != 0x004C0042U || (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 32] != 'E')) {
										s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-NOT-MODIFIABLE");
									}
									s.__nfbf985a0b409cfd823ca7453 += 33U;
									if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') {
										++s.__nfbf985a0b409cfd823ca7453;
									} else {
										s.__nf4a8642634f5dd9ed1159f35();
									}
								}
							}
							--s.__n422bc3492ff34cb974613531;
						}
						if (oChoice == null) {
							++s.__n422bc3492ff34cb974613531;
							s.__n47583fe7b7ca5a7c666238e6[s.__n422bc3492ff34cb974613531] = "BLUEPRINT-POLICY-SINGLE";
							// 25 is one more than the 24 characters (offsets 0–23) read by this
							// start-tag comparison.
							s.__n25847212264bcb4a2fbc2383(25);
							if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '<' &&
								((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18] == 'S' &&
								(*(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 1]) == 0x00450055004C0042L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 5]) == 0x004E004900520050L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 9]) == 0x004F0050002D0054L && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 13]) == 0x005900430049004CL && *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 17]) == 0x004E00490053002DL && *(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 21]) == 0x004C0047U && (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 23] == 'E' && s.__nc8d19c0233e2ff22d8e08c18(24))) {
								s.__nfbf985a0b409cfd823ca7453 += 24U;
								if (oChoice != null) {
									throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.MultipleChoice, "BLUEPRINT-POLICY-SINGLE", s.__nc56c8504fd170a4b9af90909);
								}
								bool bGotChoice;
								oChoice = BLUEPRINT_POLICY_SINGLE.awy(s, out bGotChoice);
								if (bGotChoice) {
									s.__n25847212264bcb4a2fbc2383(26);
									// This closing compare spans offsets 0–24, 25 characters,
									// matching the advance below.
									if ((*(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453]) != 0x2F003CU || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 2]) != 0x00450055004C0042L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 6]) != 0x004E004900520050L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 10]) != 0x004F0050002D0054L || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 14]) != 0x005900430049004CL || *(long*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 18]) != 0x004E00490053002DL || *(uint*)&(((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 22]) != 0x004C0047U || (ushort)((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453 + 24] != 'E')) {
										s.__ne0e72642323c3b9944a1ee93("BLUEPRINT-POLICY-SINGLE");
									}
									s.__nfbf985a0b409cfd823ca7453 += 25U;
									if (((char*)s.__nc02178d24f5ed778c06f45b1)[s.__nfbf985a0b409cfd823ca7453] == '>') {
										++s.__nfbf985a0b409cfd823ca7453;
									} else {
										s.__nf4a8642634f5dd9ed1159f35();
									}
								}
							}
							--s.__n422bc3492ff34cb974613531;
						}
					}
					// No alternative gave an object, so the sequence ends. The cursor stays at the
					// unmatched content for the caller.
					if (oChoice == null) {
						break;
					}
					// Created lazily, so Choice stays null when no child was parsed.
					if (oXml.m_Choice == null) {
						oXml.m_Choice = new System.Collections.Generic.List<ARObjectBase>();
					}
					oXml.m_Choice.Add(oChoice);
				}
				if (oXml.m_Choice != null) {
					// Drops the spare capacity left from list growth once the child count is
					// final.
					oXml.m_Choice.TrimExcess();
				}
				s.__n5e747b5623309ecb8547ce49();
			} else {
				s.__n5e747b5623309ecb8547ce49();
			}
			return oXml;
		}
	}
}
