/*
 * Writes and reads two XML container elements: one holds repeated SHORT-NAME-FRAGMENT children,
 * and the other holds an ordered mix of three blueprint-policy element kinds. Each public ToXml
 * calls Guard.Check, then an internal writer that emits the start tag, each child and the end tag,
 * and finally adds CR LF. Each FromXml calls Guard.Check, opens an XmlStreamScanner over the
 * string with the expected root name, and passes it to an internal static reader. That reader
 * walks the scanner's character buffer through unsafe pointer reads. Position, level and ltags
 * live on the scanner and are shared with the child readers it calls, and the readers pair each
 * level increment with a decrement.
 */
using ValreRex.Xml.Dialects.File_MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL {
	#region MODE-DECLARATION-GROUP.SHORT-NAME-FRAGMENTS

	public partial class MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Stays null until parsing finds the first child or a caller assigns a list; the writer
		/// treats null as having no children.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;

		/// <summary>
		/// The getter returns the stored list itself, so changes a caller makes to it change what
		/// ToXml writes.
		/// </summary>
		public	System.Collections.Generic.List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT {
			get	{ return m_SHORT_NAME_FRAGMENT; }
			set	{ m_SHORT_NAME_FRAGMENT = value; }
			}

		/// <summary>
		/// The trailing CR LF is added only here; the internal writer inq stops right after the end
		/// tag.
		/// </summary>
		public	void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			global::Protection.Guard.Check();
			inq(sbXml, sTag);
			sbXml.Append((char)'\r', (char)'\n');
			}

		internal	void inq(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			// Reserves room for the start tag, which is '<', the name, '>' and CR LF, or Length +
			// 4 characters; for a 20-character tag this gives 25, one more than needed.
			int	nTagSize = 2 + 2 + sTag.Length + 1;

			sbXml.EnsureCapacity((uint)nTagSize);
			sbXml.Append((char)'<'); sbXml.Append(sTag); sbXml.Append((char)'>', (char)'\r', (char)'\n'); 

			if (m_SHORT_NAME_FRAGMENT != null) {
				foreach (var item in m_SHORT_NAME_FRAGMENT) {
					// Null entries are skipped, so a list containing nulls writes only its
					// non-null items.
					if (item == null) continue;

					item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static	MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS	FromXml(string sXml) {
			global::Protection.Guard.Check();
			// The end-tag flag from the reader is discarded; FromXml only returns the parsed
			// object.
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {

				bool bScanEndTag;

				return	(global::ValreRex.ASLL.MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS.inr(s, out bScanEndTag)); }
			}

		/// <summary>
		/// Expects the cursor just past the element name in the start tag. bScanEndTag is true when
		/// '&gt;' follows at once; otherwise it is whatever ScanEndTag returns, and when it is
		/// false no children are read.
		/// </summary>
		internal	static	unsafe	MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS	inr(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS a = new MODE_DECLARATION_GROUPSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// 0x3e is '>' in ASCII; it is consumed here, and the child loop then starts right
			// after the start tag.
			if (0x3e == s.pBuffer[s.current]) {
				s.current++; }

			else { bScanEndTag = s.ScanEndTag(); }
			if (bScanEndTag) {
				// Records the expected child name at the new depth before the loop; the matching
				// decrement follows the loop.
				s.level++; s.ltags[s.level] = "SHORT-NAME-FRAGMENT";
				for (;;) {
					s.SkipWhitespaces();
					// 21 characters covers '<', the 19-character name, and the character at offset
					// 20 that IsNameEnd examines.
					s.EnsureCapacity(21);
					// The loop ends at the first sibling that is not this start tag. Each 64-bit
					// read covers four 16-bit characters and is XORed with its constant; the
					// results are ORed, so any mismatching character makes the total nonzero.
					// IsNameEnd(20) then rejects longer names that only begin with this one.
					if ((0x3c/*'<'*/ != s.pBuffer[s.current])
						|| (0x53/*'S'*/ != s.pBuffer[s.current + 1])
						|| ((0x0052004f00480053UL/*'SHOR'*/ ^ (*(ulong*)(s.pBuffer + s.current + 1)))
						| (0x0041004e002d0054UL/*'T-NA'*/ ^ (*(ulong*)(s.pBuffer + s.current + 5)))
						| (0x0046002d0045004dUL/*'ME-F'*/ ^ (*(ulong*)(s.pBuffer + s.current + 9)))
						| (0x004d004700410052UL/*'RAGM'*/ ^ (*(ulong*)(s.pBuffer + s.current + 13)))
						| (0x004e0045u/*'EN'*/ ^ (*(uint*)(s.pBuffer + s.current + 17)))
						| (0x0054u/*'T'*/ ^ (*(ushort*)(s.pBuffer + s.current + 19)))) != 0
						|| !s.IsNameEnd(20u))
						break;
					// Skips '<' and the 19-character name (20 characters), leaving the cursor
					// where the child reader starts.
					s.current += 20;
					if (a.m_SHORT_NAME_FRAGMENT == null) {
						a.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>(); }
					bool bScanEndTag2;
					// aef builds the child; its out flag tells whether this method must still
					// consume the child's closing tag.
					a.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out bScanEndTag2));
					if (bScanEndTag2) {
						// 22 characters covers '</', the 19-character name, and the next character
						// that is tested for '>'.
						s.EnsureCapacity(22);
						if (((0x002f003cu/*'</'*/ ^ (*(uint*)(s.pBuffer + s.current)))
							| (0x0052004f00480053UL/*'SHOR'*/ ^ (*(ulong*)(s.pBuffer + s.current + 2)))
							| (0x0041004e002d0054UL/*'T-NA'*/ ^ (*(ulong*)(s.pBuffer + s.current + 6)))
							| (0x0046002d0045004dUL/*'ME-F'*/ ^ (*(ulong*)(s.pBuffer + s.current + 10)))
							| (0x004d004700410052UL/*'RAGM'*/ ^ (*(ulong*)(s.pBuffer + s.current + 14)))
							| (0x004e0045u/*'EN'*/ ^ (*(uint*)(s.pBuffer + s.current + 18)))
							| (0x0054u/*'T'*/ ^ (*(ushort*)(s.pBuffer + s.current + 20))))
						!= 0)
							s.ThrowExpectChars("SHORT-NAME-FRAGMENT");
						// Skips '</' and the name (2 + 19 = 21); a '>' right after it is consumed
						// directly, and anything else is handed to ExpectEndToken.
						s.current += 21;
						if (0x3e == s.pBuffer[s.current]) {
							s.current++; }

						else s.ExpectEndToken();
						}
					}
				if (a.m_SHORT_NAME_FRAGMENT != null) {
					// Drops spare list capacity once no more children can be added.
					a.m_SHORT_NAME_FRAGMENT.TrimExcess(); }
				s.level--;
				s.SkipWhitespaces(); }

			else	{ s.SkipWhitespaces(); }

			return	a;
			}
		}

	#endregion

	#region MODE-DECLARATION-GROUP.BLUEPRINT-POLICYS

	public partial class MODE_DECLARATION_GROUPBLUEPRINT_POLICYS {
		/// <summary>
		/// Holds the children in document order; the writer outputs only entries of the three
		/// policy types it tests for.
		/// </summary>
		protected System.Collections.Generic.List<ARObjectBase>	m_Choice;

		public	System.Collections.Generic.List<ARObjectBase>	Choice {
			get	{ return m_Choice; }
			set	{ m_Choice = value; }
			}

		public	void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			global::Protection.Guard.Check();
			ins(sbXml, sTag);
			sbXml.Append((char)'\r', (char)'\n');
			}

		internal	void ins(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag) {
			int	nTagSize = 2 + 2 + sTag.Length + 1;

			sbXml.EnsureCapacity((uint)nTagSize);
			sbXml.Append((char)'<'); sbXml.Append(sTag); sbXml.Append((char)'>', (char)'\r', (char)'\n'); 

			if (m_Choice != null) {
				foreach (var item in m_Choice) {
					// Each item is tested against all three types in turn; an item matching none
					// of them, null included, produces no output.
					ValreRex.ASLL.BLUEPRINT_POLICY_LIST xList = item as ValreRex.ASLL.BLUEPRINT_POLICY_LIST;

					if (xList != null) {
						xList.ToXml(sbXml, "BLUEPRINT-POLICY-LIST", "BLUEPRINT-POLICY-LIST");
						}
					ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE xNotModifiable = item as ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE;

					if (xNotModifiable != null) {
						xNotModifiable.ToXml(sbXml, "BLUEPRINT-POLICY-NOT-MODIFIABLE", "BLUEPRINT-POLICY-NOT-MODIFIABLE");
						}
					ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE xSingle = item as ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE;

					if (xSingle != null) {
						xSingle.ToXml(sbXml, "BLUEPRINT-POLICY-SINGLE", "BLUEPRINT-POLICY-SINGLE");
						}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static	MODE_DECLARATION_GROUPBLUEPRINT_POLICYS	FromXml(string sXml) {
			global::Protection.Guard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "BLUEPRINT-POLICYS", false)) {

				bool bScanEndTag;

				return	(global::ValreRex.ASLL.MODE_DECLARATION_GROUPBLUEPRINT_POLICYS.inu(s, out bScanEndTag)); }
			}

		/// <summary>
		/// Reads any number of policy children in any order. Each loop pass tries the three start
		/// tags in a fixed order and stops at the first sibling that matches none of them.
		/// </summary>
		internal	static	unsafe	MODE_DECLARATION_GROUPBLUEPRINT_POLICYS	inu(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			MODE_DECLARATION_GROUPBLUEPRINT_POLICYS a = new MODE_DECLARATION_GROUPBLUEPRINT_POLICYS();

			bScanEndTag = true;
			if (0x3e == s.pBuffer[s.current]) {
				s.current++; }

			else { bScanEndTag = s.ScanEndTag(); }
			if (bScanEndTag) {
				for (;;) {
					s.SkipWhitespaces();

					// Reset on every pass; if it is non-null after the three attempts, exactly one
					// child was read in this pass.
					ARObjectBase	eltChoice= null;

					s.level++; s.ltags[s.level] = "BLUEPRINT-POLICY-LIST";
					// 23 covers '<', the 21-character name, and one character for IsNameEnd(22).
					s.EnsureCapacity(23);
					// All three names share the 17-character prefix after '<', so checking offset
					// 18 ('L', 'N' or 'S') quickly rules out the other kinds before the full
					// comparison runs.
					if ((0x3c/*'<'*/ == s.pBuffer[s.current])
						&& (0x4c/*'L'*/ == s.pBuffer[s.current + 18])
						&& ((0x00450055004c0042UL/*'BLUE'*/ ^ (*(ulong*)(s.pBuffer + s.current + 1)))
						| (0x004e004900520050UL/*'PRIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 5)))
						| (0x004f0050002d0054UL/*'T-PO'*/ ^ (*(ulong*)(s.pBuffer + s.current + 9)))
						| (0x005900430049004cUL/*'LICY'*/ ^ (*(ulong*)(s.pBuffer + s.current + 13)))
						| (0x00530049004c002dUL/*'-LIS'*/ ^ (*(ulong*)(s.pBuffer + s.current + 17)))
						| (0x0054u/*'T'*/ ^ (*(ushort*)(s.pBuffer + s.current + 21)))) == 0
						&& s.IsNameEnd(22u)) {
						s.current += 22;
						if (eltChoice != null)
						throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-LIST", s.pCurrent);
						bool bScanEndTag2;
						eltChoice = ValreRex.ASLL.BLUEPRINT_POLICY_LIST.aww(s, out bScanEndTag2);
						if (bScanEndTag2) {
							s.EnsureCapacity(24);
							if (((0x002f003cu/*'</'*/ ^ (*(uint*)(s.pBuffer + s.current)))
								| (0x00450055004c0042UL/*'BLUE'*/ ^ (*(ulong*)(s.pBuffer + s.current + 2)))
								| (0x004e004900520050UL/*'PRIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 6)))
								| (0x004f0050002d0054UL/*'T-PO'*/ ^ (*(ulong*)(s.pBuffer + s.current + 10)))
								| (0x005900430049004cUL/*'LICY'*/ ^ (*(ulong*)(s.pBuffer + s.current + 14)))
								| (0x00530049004c002dUL/*'-LIS'*/ ^ (*(ulong*)(s.pBuffer + s.current + 18)))
								| (0x0054u/*'T'*/ ^ (*(ushort*)(s.pBuffer + s.current + 22))))
							!= 0)
								s.ThrowExpectChars("BLUEPRINT-POLICY-LIST");
							// Skips '</' plus the 21-character name (23 characters) before looking
							// for '>'.
							s.current += 23;
							if (0x3e == s.pBuffer[s.current]) {
								s.current++; }

							else s.ExpectEndToken();
							}
						}
					// The level pushed for this attempt is popped whether or not it matched, so a
					// failed attempt leaves the depth unchanged.
					s.level--;
					if (eltChoice == null) {
						// Tried only when the LIST attempt read nothing; 33 below covers '<', the
						// 31-character name and the IsNameEnd character.
						s.level++; s.ltags[s.level] = "BLUEPRINT-POLICY-NOT-MODIFIABLE";
						s.EnsureCapacity(33);
						if ((0x3c/*'<'*/ == s.pBuffer[s.current])
							&& (0x4e/*'N'*/ == s.pBuffer[s.current + 18])
							&& ((0x00450055004c0042UL/*'BLUE'*/ ^ (*(ulong*)(s.pBuffer + s.current + 1)))
							| (0x004e004900520050UL/*'PRIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 5)))
							| (0x004f0050002d0054UL/*'T-PO'*/ ^ (*(ulong*)(s.pBuffer + s.current + 9)))
							| (0x005900430049004cUL/*'LICY'*/ ^ (*(ulong*)(s.pBuffer + s.current + 13)))
							| (0x0054004f004e002dUL/*'-NOT'*/ ^ (*(ulong*)(s.pBuffer + s.current + 17)))
							| (0x0044004f004d002dUL/*'-MOD'*/ ^ (*(ulong*)(s.pBuffer + s.current + 21)))
							| (0x0041004900460049UL/*'IFIA'*/ ^ (*(ulong*)(s.pBuffer + s.current + 25)))
							| (0x004c0042u/*'BL'*/ ^ (*(uint*)(s.pBuffer + s.current + 29)))
							| (0x0045u/*'E'*/ ^ (*(ushort*)(s.pBuffer + s.current + 31)))) == 0
							&& s.IsNameEnd(32u)) {
							s.current += 32;
							if (eltChoice != null)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-NOT-MODIFIABLE", s.pCurrent);
							bool bScanEndTag2;
							eltChoice = ValreRex.ASLL.BLUEPRINT_POLICY_NOT_MODIFIABLE.awx(s, out bScanEndTag2);
							if (bScanEndTag2) {
								s.EnsureCapacity(34);
								if (((0x002f003cu/*'</'*/ ^ (*(uint*)(s.pBuffer + s.current)))
									| (0x00450055004c0042UL/*'BLUE'*/ ^ (*(ulong*)(s.pBuffer + s.current + 2)))
									| (0x004e004900520050UL/*'PRIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 6)))
									| (0x004f0050002d0054UL/*'T-PO'*/ ^ (*(ulong*)(s.pBuffer + s.current + 10)))
									| (0x005900430049004cUL/*'LICY'*/ ^ (*(ulong*)(s.pBuffer + s.current + 14)))
									| (0x0054004f004e002dUL/*'-NOT'*/ ^ (*(ulong*)(s.pBuffer + s.current + 18)))
									| (0x0044004f004d002dUL/*'-MOD'*/ ^ (*(ulong*)(s.pBuffer + s.current + 22)))
									| (0x0041004900460049UL/*'IFIA'*/ ^ (*(ulong*)(s.pBuffer + s.current + 26)))
									| (0x004c0042u/*'BL'*/ ^ (*(uint*)(s.pBuffer + s.current + 30)))
									| (0x0045u/*'E'*/ ^ (*(ushort*)(s.pBuffer + s.current + 32))))
								!= 0)
									s.ThrowExpectChars("BLUEPRINT-POLICY-NOT-MODIFIABLE");
								// 33 = '</' plus the 31-character name.
								s.current += 33;
								if (0x3e == s.pBuffer[s.current]) {
									s.current++; }

								else s.ExpectEndToken();
								}
							}
						s.level--; }
					if (eltChoice == null) {
						// Last alternative; 25 below covers '<', the 23-character name and the
						// IsNameEnd character.
						s.level++; s.ltags[s.level] = "BLUEPRINT-POLICY-SINGLE";
						s.EnsureCapacity(25);
						if ((0x3c/*'<'*/ == s.pBuffer[s.current])
							&& (0x53/*'S'*/ == s.pBuffer[s.current + 18])
							&& ((0x00450055004c0042UL/*'BLUE'*/ ^ (*(ulong*)(s.pBuffer + s.current + 1)))
							| (0x004e004900520050UL/*'PRIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 5)))
							| (0x004f0050002d0054UL/*'T-PO'*/ ^ (*(ulong*)(s.pBuffer + s.current + 9)))
							| (0x005900430049004cUL/*'LICY'*/ ^ (*(ulong*)(s.pBuffer + s.current + 13)))
							| (0x004e00490053002dUL/*'-SIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 17)))
							| (0x004c0047u/*'GL'*/ ^ (*(uint*)(s.pBuffer + s.current + 21)))
							| (0x0045u/*'E'*/ ^ (*(ushort*)(s.pBuffer + s.current + 23)))) == 0
							&& s.IsNameEnd(24u)) {
							s.current += 24;
							if (eltChoice != null)
							throw new ValreRex.Xml.Helper.XmlScanException(ValreRex.Xml.Helper.Error.DuplicateElement, "BLUEPRINT-POLICY-SINGLE", s.pCurrent);
							bool bScanEndTag2;
							eltChoice = ValreRex.ASLL.BLUEPRINT_POLICY_SINGLE.awy(s, out bScanEndTag2);
							if (bScanEndTag2) {
								s.EnsureCapacity(26);
								if (((0x002f003cu/*'</'*/ ^ (*(uint*)(s.pBuffer + s.current)))
									| (0x00450055004c0042UL/*'BLUE'*/ ^ (*(ulong*)(s.pBuffer + s.current + 2)))
									| (0x004e004900520050UL/*'PRIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 6)))
									| (0x004f0050002d0054UL/*'T-PO'*/ ^ (*(ulong*)(s.pBuffer + s.current + 10)))
									| (0x005900430049004cUL/*'LICY'*/ ^ (*(ulong*)(s.pBuffer + s.current + 14)))
									| (0x004e00490053002dUL/*'-SIN'*/ ^ (*(ulong*)(s.pBuffer + s.current + 18)))
									| (0x004c0047u/*'GL'*/ ^ (*(uint*)(s.pBuffer + s.current + 22)))
									| (0x0045u/*'E'*/ ^ (*(ushort*)(s.pBuffer + s.current + 24))))
								!= 0)
									s.ThrowExpectChars("BLUEPRINT-POLICY-SINGLE");
								// 25 = '</' plus the 23-character name.
								s.current += 25;
								if (0x3e == s.pBuffer[s.current]) {
									s.current++; }

								else s.ExpectEndToken();
								}
							}
						s.level--; }
					// When no known start tag is found, the list ends and the cursor stays at that
					// token for the caller.
					if (eltChoice == null)
						break;
					if (a.m_Choice == null) {
						a.m_Choice = new System.Collections.Generic.List<ARObjectBase>(); }
					// The list is created on the first child, so an element without policy
					// children parses with Choice left null.
					a.m_Choice.Add(eltChoice);
					}
				if (a.m_Choice != null) {
					a.m_Choice.TrimExcess(); }
				s.SkipWhitespaces(); }

			else	{ s.SkipWhitespaces(); }

			return	a;
			}
		}

	#endregion

	}
