/*
 * Writes and reads one XML element whose content is at most one of twelve value-specification
 * child elements, and keeps the chosen child in a single shared field. Writing starts at ToXml. It
 * emits the outer tag, lets the stored object write itself if its type is one of the twelve, then
 * closes the tag. Reading starts at FromXml. It opens a scanner on the string for the
 * "ROM-BLOCK-INIT-VALUE" tag and passes it to ScanInternal_. That method probes the scanner's
 * character buffer directly for each child tag, in a fixed order, and stores the one that matches.
 * Both public entry points call VToolbox.INSTANCE.require() before any other work, and the
 * internal methods assume it has already run.
 */
using Scan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE;
using ValreRex.Xml.Helper;


#pragma warning disable 1591


namespace ValreRex.ASLL
{
	public partial class NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE
	{
		#region Базовые свойства.
		
		/// <summary>
		/// Holds the single child value, or null when nothing was read or set. ScanInternal_
		/// assigns it only once, after all twelve probes. ToXml_Internal writes it only when its
		/// runtime type is one of the twelve listed child types.
		/// </summary>
		protected ARObjectBase m_Choice;
		/// <summary>
		/// A plain accessor with no type check, so any ARObjectBase can be stored. An object
		/// outside the twelve types handled in ToXml_Internal produces an element with nothing
		/// between its opening and closing tags.
		/// </summary>
		public ARObjectBase Choice
		{
			get
			{
				return (m_Choice);
			}
			set
			{
				m_Choice = value;
			}
		}
		
		#endregion
		
		#region Методы XML сериализации.
		/// <summary>
		/// Public write entry point. It differs from ToXml_Internal only in the require() call made
		/// first and the CR LF added after the closing tag. Nested writers that call ToXml_Internal
		/// directly therefore get no extra line break after this element.
		/// </summary>
		public void
		ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Runs before anything is written. ToXml_Internal does not make this call itself, so
			// callers that bypass ToXml must have run it already.
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE oThis = (NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE)this;
			oThis.ToXml_Internal(sbXml, sTag);
			// The line break goes after the closing tag that ToXml_Internal wrote, so a top-level
			// element written this way ends its own line.
			sbXml.Write('\r', '\n');
		} // NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.ToXml().
		
		/// <summary>
		/// Writes "&lt;sTag&gt;", a CR LF, the child element if there is one, then the closing tag.
		/// sTag comes from the caller, so the same content can be written under whatever outer
		/// element name the caller chooses.
		/// </summary>
		internal void
		ToXml_Internal(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the fixed characters written next. For a 20-character tag it
			// requests 25, which covers the 24 characters '<', the name, '>', CR and LF.
			sbXml.EnsureCapacity((uint) (5 + sTag.Length));
			sbXml.Write('<');
			sbXml.Write(sTag);
			// CR LF follows the opening tag even when no child is written. A null Choice therefore
			// yields the opening tag, a line break and the closing tag.
			sbXml.Write('>', '\r', '\n');
			#region Код записи ROM-BLOCK-INIT-VALUE.
			// Each of the twelve blocks uses `as`, which gives null when m_Choice is null or of
			// another type. A block writes only when the stored object has that block's type, and
			// with a null Choice all twelve are skipped. The blocks are separate ifs, not an else
			// chain, so every test runs.
			APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION Choice0 = (APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION) (m_Choice as APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION);
			if (Choice0 != null)
			{
				const string sTagName1 = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				// The child writes its own complete element. The literal tag name is passed both
				// as the tag argument and through sTagWithOffset1, which here is only a copy of
				// the same constant.
				Choice0.ToXml(sbXml, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice0 != null).
			// Second alternative, same pattern: written under its own tag name when m_Choice has
			// this rule-based application type.
			APPLICATION_RULE_BASED_VALUE_SPECIFICATION Choice1 = (APPLICATION_RULE_BASED_VALUE_SPECIFICATION) (m_Choice as APPLICATION_RULE_BASED_VALUE_SPECIFICATION);
			if (Choice1 != null)
			{
				const string sTagName1 = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice1.ToXml(sbXml, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice1 != null).
			// Third alternative. It is tested after the two longer "APPLICATION-" names, but each
			// test checks the exact type, so the order does not change which block writes.
			APPLICATION_VALUE_SPECIFICATION Choice2 = (APPLICATION_VALUE_SPECIFICATION) (m_Choice as APPLICATION_VALUE_SPECIFICATION);
			if (Choice2 != null)
			{
				const string sTagName1 = "APPLICATION-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice2.ToXml(sbXml, "APPLICATION-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice2 != null).
			// Fourth alternative, for the array value type.
			ARRAY_VALUE_SPECIFICATION Choice3 = (ARRAY_VALUE_SPECIFICATION) (m_Choice as ARRAY_VALUE_SPECIFICATION);
			if (Choice3 != null)
			{
				const string sTagName1 = "ARRAY-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice3.ToXml(sbXml, "ARRAY-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice3 != null).
			// Fifth alternative, for the composite rule-based type.
			COMPOSITE_RULE_BASED_VALUE_SPECIFICATION Choice4 = (COMPOSITE_RULE_BASED_VALUE_SPECIFICATION) (m_Choice as COMPOSITE_RULE_BASED_VALUE_SPECIFICATION);
			if (Choice4 != null)
			{
				const string sTagName1 = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice4.ToXml(sbXml, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice4 != null).
			// Sixth alternative. It is the only one whose tag name is not a value-specification
			// name.
			CONSTANT_REFERENCE Choice5 = (CONSTANT_REFERENCE) (m_Choice as CONSTANT_REFERENCE);
			if (Choice5 != null)
			{
				const string sTagName1 = "CONSTANT-REFERENCE";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice5.ToXml(sbXml, "CONSTANT-REFERENCE", sTagWithOffset1);
			} // if (Choice5 != null).
			// Seventh alternative, for the not-available value type.
			NOT_AVAILABLE_VALUE_SPECIFICATION Choice6 = (NOT_AVAILABLE_VALUE_SPECIFICATION) (m_Choice as NOT_AVAILABLE_VALUE_SPECIFICATION);
			if (Choice6 != null)
			{
				const string sTagName1 = "NOT-AVAILABLE-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice6.ToXml(sbXml, "NOT-AVAILABLE-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice6 != null).
			// Eighth alternative, for the numerical rule-based type.
			NUMERICAL_RULE_BASED_VALUE_SPECIFICATION Choice7 = (NUMERICAL_RULE_BASED_VALUE_SPECIFICATION) (m_Choice as NUMERICAL_RULE_BASED_VALUE_SPECIFICATION);
			if (Choice7 != null)
			{
				const string sTagName1 = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice7.ToXml(sbXml, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice7 != null).
			// Ninth alternative, for the plain numerical value type.
			NUMERICAL_VALUE_SPECIFICATION Choice8 = (NUMERICAL_VALUE_SPECIFICATION) (m_Choice as NUMERICAL_VALUE_SPECIFICATION);
			if (Choice8 != null)
			{
				const string sTagName1 = "NUMERICAL-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice8.ToXml(sbXml, "NUMERICAL-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice8 != null).
			// Tenth alternative, for the record value type.
			RECORD_VALUE_SPECIFICATION Choice9 = (RECORD_VALUE_SPECIFICATION) (m_Choice as RECORD_VALUE_SPECIFICATION);
			if (Choice9 != null)
			{
				const string sTagName1 = "RECORD-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice9.ToXml(sbXml, "RECORD-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice9 != null).
			// Eleventh alternative, for the reference value type.
			REFERENCE_VALUE_SPECIFICATION Choice10 = (REFERENCE_VALUE_SPECIFICATION) (m_Choice as REFERENCE_VALUE_SPECIFICATION);
			if (Choice10 != null)
			{
				const string sTagName1 = "REFERENCE-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice10.ToXml(sbXml, "REFERENCE-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice10 != null).
			// Twelfth and last alternative, for the text value type. An object of any other type
			// falls through all twelve tests and leaves the element empty.
			TEXT_VALUE_SPECIFICATION Choice11 = (TEXT_VALUE_SPECIFICATION) (m_Choice as TEXT_VALUE_SPECIFICATION);
			if (Choice11 != null)
			{
				const string sTagName1 = "TEXT-VALUE-SPECIFICATION";
				string sTagWithOffset1;
				sTagWithOffset1 = sTagName1;
				Choice11.ToXml(sbXml, "TEXT-VALUE-SPECIFICATION", sTagWithOffset1);
			} // if (Choice11 != null).
			#endregion
			// Closes the element with the same sTag used for the opening, so the pair stays
			// balanced whichever child, if any, was written.
			sbXml.Write_CloseTag(sTag);
		} // NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE:ToXml_Internal().
		
		#endregion
		
		#region XML десериализация.
		/// <summary>
		/// Parses a complete XML string into a new instance. The scanner is built for the
		/// "ROM-BLOCK-INIT-VALUE" tag, so sXml is expected to hold that element. The out flag from
		/// ScanInternal_ is received but not used here.
		/// </summary>
		public static NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE
		FromXml(string sXml)
		{
			NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE Obj;
			Scan Scan;
			bool bScanEndTag;
			const string sTagName = "ROM-BLOCK-INIT-VALUE";
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The using block disposes the scanner on normal return and on exceptions, including
			// the XmlScanException that ScanInternal_ throws when two alternatives are present.
			using (Scan = new Scan(sXml, sTagName, false))
			{
				// The result is returned from inside the using, so disposal happens after
				// ScanInternal_ has finished with the buffer.
				Obj = ScanInternal_(Scan, out bScanEndTag);
				return (Obj);
			} // using (Scan).
		} // NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.FromXml().
		
		/// <summary>
		/// Core reader. On entry the scanner position must be just past the element's tag name. It
		/// finishes the opening tag and returns an empty object if the element has no content.
		/// Otherwise it skips whitespace and probes once for each of the twelve child tags, in the
		/// order listed, parsing a match with that type's own ScanInternal_ and consuming its
		/// closing tag. bScanEndTag tells the caller whether content was read, and so whether a
		/// closing tag should follow, the same way bScanEndTag1 is used for children below.
		/// </summary>
		internal unsafe static NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE
		ScanInternal_(Scan Scan, out bool bScanEndTag)
		{
			#region Содержимое NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.
			NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE Obj;
			Obj = new NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE();
			#region Прочитать окончание тега со знаком '>'.
			// Starts by assuming content follows. A '>' at the current position is consumed
			// directly as the common case, and any other character is left to bScanTagEnd_, whose
			// result then decides.
			bScanEndTag = true;
			// Reads the character at the current buffer position through the raw pointer pBuf
			// offset by iScan. Every probe below reads the buffer the same way.
			if (*(Scan.pBuf + Scan.iScan) == '>')
				Scan.iScan++;
			else
				bScanEndTag = Scan.bScanTagEnd_();
			#endregion
			// With no content to read, the object is returned with Choice still null. Whitespace
			// is skipped first so the caller resumes at the next markup.
			if (! (bScanEndTag))
			{
				Scan.SkipWhiteSpace();
				return (Obj);
			}
			// Skips whitespace so the first probe starts exactly at a '<' if a child element
			// follows.
			Scan.SkipWhiteSpace();
			// Local collector for the match. Its being non-null is what each branch's duplicate
			// check tests, and it is copied to the object only after all twelve probes.
			ARObjectBase Choice = null;
			// Pushes a call-stack entry and sets it to this alternative's name before the probe;
			// it is popped after the branch. While a matched child is being parsed, the top entry
			// therefore names that child. The pop followed at once by a push between branches
			// keeps the depth one above its entry value.
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION";
			// Requests 43 characters, one more than the 42 this probe reads: '<' at index 0 and
			// the 41-character name at indices 1 to 41, the last of which is read as a single
			// char.
			Scan.EnsureCapacity(43);
			// The probe short-circuits. It checks '<' at index 0 and the name's letter at index 16
			// ('O') first, so most non-matching input is rejected before the wide compare. The
			// wide compare loads four UTF-16 chars at once as a ulong and XORs it with a constant
			// that has the same four letters at shifts 0, 16, 32 and 48, first letter lowest,
			// which is how a little-endian load sees them. Any differing char leaves set bits, so
			// the OR of all the parts is zero only when the whole name matches. bCheckTagEnd(42u)
			// is consulted last, only after the name has matched.
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'O') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'A' | ((ulong) 'P' << 16) | ((ulong) 'P' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'I' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'A' | ((ulong) 'S' << 16) | ((ulong) 'S' << 32) | ((ulong) 'O' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'C' | ((ulong) '-' << 16) | ((ulong) 'M' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'P' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 29) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 33) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 37) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
			      (ulong) (*(Scan.pBuf + Scan.iScan + 41) ^ 'N')) == 0L) &&
			    (Scan.bCheckTagEnd(42u) == true))
			{
				// Skips '<' and the 41-character name (1 + 41 = 42). The child's own ScanInternal_
				// then finishes its opening tag from this position.
				Scan.iScan += 42;
				// For this first probe Choice is always null, set just above. The throw can only
				// fire in later branches, when a second alternative appears after an earlier one
				// in this order.
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				// The child parser consumes the child's opening-tag end and its content.
				// bScanEndTag1 reports whether a closing tag must follow.
				Choice = APPLICATION_ASSOC_MAP_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				// When the child had no content, no closing tag is looked for and the position
				// stays where the child parser left it.
				if (bScanEndTag1)
				{
					// The closing tag "</" plus the 41-character name is 43 characters, at indices
					// 0 to 42; 44 are requested.
					Scan.EnsureCapacity(44);
					// A uint covers "</" at indices 0 and 1, ulongs cover the name at indices 2 to
					// 41, and a single char covers index 42. A nonzero result means the closing
					// name differs from the one opened, and that case goes to ReportCloseTagError.
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'A' | ((ulong) 'P' << 16) | ((ulong) 'P' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'I' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'A' | ((ulong) 'S' << 16) | ((ulong) 'S' << 32) | ((ulong) 'O' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'C' | ((ulong) '-' << 16) | ((ulong) 'M' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'P' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 30) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 34) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 38) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
					     (ulong) (*(Scan.pBuf + Scan.iScan + 42) ^ 'N')) != 0L)
						Scan.ReportCloseTagError("APPLICATION-ASSOC-MAP-VALUE-SPECIFICATION");
					// Moves past the 43 characters of "</" and the name. A '>' directly after is
					// consumed here, and anything else is handed to ReadTagClose.
					Scan.iScan += 43;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			// Pops this alternative before the next one is pushed.
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "APPLICATION-RULE-BASED-VALUE-SPECIFICATION";
			// The name here is 42 characters. The probe reads indices 0 to 42, one more than the
			// first branch, and 44 are requested. Its last two letters, at indices 41 and 42, are
			// compared together as one uint. The index-16 quick check is 'E'.
			Scan.EnsureCapacity(44);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'E') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'A' | ((ulong) 'P' << 16) | ((ulong) 'P' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'I' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'R' | ((ulong) 'U' << 16) | ((ulong) 'L' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) '-' | ((ulong) 'B' << 16) | ((ulong) 'A' << 32) | ((ulong) 'S' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'E' | ((ulong) 'D' << 16) | ((ulong) '-' << 32) | ((ulong) 'V' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'A' | ((ulong) 'L' << 16) | ((ulong) 'U' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 29) ^ ((ulong) '-' | ((ulong) 'S' << 16) | ((ulong) 'P' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 33) ^ ((ulong) 'C' | ((ulong) 'I' << 16) | ((ulong) 'F' << 32) | ((ulong) 'I' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 37) ^ ((ulong) 'C' | ((ulong) 'A' << 16) | ((ulong) 'T' << 32) | ((ulong) 'I' << 48))) |
			      (*(uint *) (Scan.pBuf + Scan.iScan + 41) ^ ((uint) 'O' | ((uint) 'N' << 16)))) == 0L) &&
			    (Scan.bCheckTagEnd(43u) == true))
			{
				// 1 + 42 = 43 characters of '<' and name.
				Scan.iScan += 43;
				// Throws if the first alternative already matched, because both would then be
				// present in one element.
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "APPLICATION-RULE-BASED-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = APPLICATION_RULE_BASED_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// "</" plus 42 letters is 44 characters, so 45 are requested.
					Scan.EnsureCapacity(45);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'A' | ((ulong) 'P' << 16) | ((ulong) 'P' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'I' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'R' | ((ulong) 'U' << 16) | ((ulong) 'L' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) '-' | ((ulong) 'B' << 16) | ((ulong) 'A' << 32) | ((ulong) 'S' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'E' | ((ulong) 'D' << 16) | ((ulong) '-' << 32) | ((ulong) 'V' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'A' | ((ulong) 'L' << 16) | ((ulong) 'U' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 30) ^ ((ulong) '-' | ((ulong) 'S' << 16) | ((ulong) 'P' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 34) ^ ((ulong) 'C' | ((ulong) 'I' << 16) | ((ulong) 'F' << 32) | ((ulong) 'I' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 38) ^ ((ulong) 'C' | ((ulong) 'A' << 16) | ((ulong) 'T' << 32) | ((ulong) 'I' << 48))) |
					     (*(uint *) (Scan.pBuf + Scan.iScan + 42) ^ ((uint) 'O' | ((uint) 'N' << 16)))) != 0L)
						Scan.ReportCloseTagError("APPLICATION-RULE-BASED-VALUE-SPECIFICATION");
					// Moves past the 44 characters of the closing tag's "</" and name.
					Scan.iScan += 44;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "APPLICATION-VALUE-SPECIFICATION";
			// The name here is 31 characters, so the probe reads indices 0 to 31 and 33 are
			// requested. The tail is a uint at index 29 plus a single char at index 31. The quick
			// check at index 16 is 'U'.
			Scan.EnsureCapacity(33);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'U') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'A' | ((ulong) 'P' << 16) | ((ulong) 'P' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'I' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'V' | ((ulong) 'A' << 16) | ((ulong) 'L' << 32) | ((ulong) 'U' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'S' << 32) | ((ulong) 'P' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'E' | ((ulong) 'C' << 16) | ((ulong) 'I' << 32) | ((ulong) 'F' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
			      (*(uint *) (Scan.pBuf + Scan.iScan + 29) ^ ((uint) 'I' | ((uint) 'O' << 16))) |
			      (ulong) (*(Scan.pBuf + Scan.iScan + 31) ^ 'N')) == 0L) &&
			    (Scan.bCheckTagEnd(32u) == true))
			{
				// 1 + 31 = 32.
				Scan.iScan += 32;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "APPLICATION-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = APPLICATION_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// The 33-character closing prefix needs 34.
					Scan.EnsureCapacity(34);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'A' | ((ulong) 'P' << 16) | ((ulong) 'P' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'I' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'V' | ((ulong) 'A' << 16) | ((ulong) 'L' << 32) | ((ulong) 'U' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'S' << 32) | ((ulong) 'P' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'E' | ((ulong) 'C' << 16) | ((ulong) 'I' << 32) | ((ulong) 'F' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'I' | ((ulong) 'C' << 16) | ((ulong) 'A' << 32) | ((ulong) 'T' << 48))) |
					     (*(uint *) (Scan.pBuf + Scan.iScan + 30) ^ ((uint) 'I' | ((uint) 'O' << 16))) |
					     (ulong) (*(Scan.pBuf + Scan.iScan + 32) ^ 'N')) != 0L)
						Scan.ReportCloseTagError("APPLICATION-VALUE-SPECIFICATION");
					// Moves past the 33 characters of "</" and name.
					Scan.iScan += 33;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "ARRAY-VALUE-SPECIFICATION";
			// The 25-character name is covered by six ulongs at indices 1 to 24 and one char at
			// index 25, so 27 characters are requested. The quick check at index 16 is 'C'.
			Scan.EnsureCapacity(27);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'C') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'A' | ((ulong) 'R' << 16) | ((ulong) 'R' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'Y' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
			      (ulong) (*(Scan.pBuf + Scan.iScan + 25) ^ 'N')) == 0L) &&
			    (Scan.bCheckTagEnd(26u) == true))
			{
				// 1 + 25 = 26.
				Scan.iScan += 26;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "ARRAY-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = ARRAY_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// "</" plus 25 letters is 27 characters, so 28 are requested.
					Scan.EnsureCapacity(28);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'A' | ((ulong) 'R' << 16) | ((ulong) 'R' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'Y' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
					     (ulong) (*(Scan.pBuf + Scan.iScan + 26) ^ 'N')) != 0L)
						Scan.ReportCloseTagError("ARRAY-VALUE-SPECIFICATION");
					// Moves past 27 characters.
					Scan.iScan += 27;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION";
			// The name here is 40 characters, so ten ulongs cover indices 1 to 40 exactly with no
			// tail. Index 16 holds 'B', as it does in the numerical rule-based name of the same
			// length, so only the wide compare tells those two apart.
			Scan.EnsureCapacity(42);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'B') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'C' | ((ulong) 'O' << 16) | ((ulong) 'M' << 32) | ((ulong) 'P' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'O' | ((ulong) 'S' << 16) | ((ulong) 'I' << 32) | ((ulong) 'T' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'R' << 32) | ((ulong) 'U' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'L' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'B' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'A' | ((ulong) 'S' << 16) | ((ulong) 'E' << 32) | ((ulong) 'D' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) '-' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'U' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'S' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 29) ^ ((ulong) 'P' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'I' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 33) ^ ((ulong) 'F' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 37) ^ ((ulong) 'T' | ((ulong) 'I' << 16) | ((ulong) 'O' << 32) | ((ulong) 'N' << 48)))) == 0L) &&
			    (Scan.bCheckTagEnd(41u) == true))
			{
				// 1 + 40 = 41.
				Scan.iScan += 41;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "COMPOSITE-RULE-BASED-VALUE-SPECIFICATION",
						Scan.XmlStack);
				bool bScanEndTag1;
				Choice = COMPOSITE_RULE_BASED_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// "</" plus 40 letters is 42 characters, so 43 are requested.
					Scan.EnsureCapacity(43);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'C' | ((ulong) 'O' << 16) | ((ulong) 'M' << 32) | ((ulong) 'P' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'O' | ((ulong) 'S' << 16) | ((ulong) 'I' << 32) | ((ulong) 'T' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'R' << 32) | ((ulong) 'U' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'L' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'B' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'A' | ((ulong) 'S' << 16) | ((ulong) 'E' << 32) | ((ulong) 'D' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) '-' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'U' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'S' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 30) ^ ((ulong) 'P' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'I' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 34) ^ ((ulong) 'F' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 38) ^ ((ulong) 'T' | ((ulong) 'I' << 16) | ((ulong) 'O' << 32) | ((ulong) 'N' << 48)))) != 0L)
						Scan.ReportCloseTagError("COMPOSITE-RULE-BASED-VALUE-SPECIFICATION");
					// Moves past 42 characters.
					Scan.iScan += 42;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "CONSTANT-REFERENCE";
			// This 18-character name is checked by four ulongs at indices 1 to 16 and one uint at
			// 17 and 18, so 20 characters are requested. Index 16 holds 'N'.
			Scan.EnsureCapacity(20);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'N') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'C' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) 'S' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'T' | ((ulong) 'A' << 16) | ((ulong) 'N' << 32) | ((ulong) 'T' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) '-' | ((ulong) 'R' << 16) | ((ulong) 'E' << 32) | ((ulong) 'F' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'E' | ((ulong) 'R' << 16) | ((ulong) 'E' << 32) | ((ulong) 'N' << 48))) |
			      (*(uint *) (Scan.pBuf + Scan.iScan + 17) ^ ((uint) 'C' | ((uint) 'E' << 16)))) == 0L) &&
			    (Scan.bCheckTagEnd(19u) == true))
			{
				// 1 + 18 = 19.
				Scan.iScan += 19;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "CONSTANT-REFERENCE", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = CONSTANT_REFERENCE.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// The 20-character closing prefix needs 21.
					Scan.EnsureCapacity(21);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'C' | ((ulong) 'O' << 16) | ((ulong) 'N' << 32) | ((ulong) 'S' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'T' | ((ulong) 'A' << 16) | ((ulong) 'N' << 32) | ((ulong) 'T' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) '-' | ((ulong) 'R' << 16) | ((ulong) 'E' << 32) | ((ulong) 'F' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'E' | ((ulong) 'R' << 16) | ((ulong) 'E' << 32) | ((ulong) 'N' << 48))) |
					     (*(uint *) (Scan.pBuf + Scan.iScan + 18) ^ ((uint) 'C' | ((uint) 'E' << 16)))) != 0L)
						Scan.ReportCloseTagError("CONSTANT-REFERENCE");
					// Moves past 20 characters.
					Scan.iScan += 20;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "NOT-AVAILABLE-VALUE-SPECIFICATION";
			// The 33-character name ends with a single char at index 33, so 35 characters are
			// requested. Index 16 holds 'A'.
			Scan.EnsureCapacity(35);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'A') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'N' | ((ulong) 'O' << 16) | ((ulong) 'T' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'A' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'I' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'L' | ((ulong) 'A' << 16) | ((ulong) 'B' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 29) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
			      (ulong) (*(Scan.pBuf + Scan.iScan + 33) ^ 'N')) == 0L) &&
			    (Scan.bCheckTagEnd(34u) == true))
			{
				// 1 + 33 = 34.
				Scan.iScan += 34;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "NOT-AVAILABLE-VALUE-SPECIFICATION",
						Scan.XmlStack);
				bool bScanEndTag1;
				Choice = NOT_AVAILABLE_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// "</" plus 33 letters is 35 characters, so 36 are requested.
					Scan.EnsureCapacity(36);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'N' | ((ulong) 'O' << 16) | ((ulong) 'T' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'A' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'I' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'L' | ((ulong) 'A' << 16) | ((ulong) 'B' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 30) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
					     (ulong) (*(Scan.pBuf + Scan.iScan + 34) ^ 'N')) != 0L)
						Scan.ReportCloseTagError("NOT-AVAILABLE-VALUE-SPECIFICATION");
					// Moves past 35 characters.
					Scan.iScan += 35;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION";
			// Same 40-character layout as the composite branch, ten ulongs and no tail, with the
			// same 'B' at index 16. The first ulong ("NUME" against "COMP") is where the two names
			// differ.
			Scan.EnsureCapacity(42);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'B') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'N' | ((ulong) 'U' << 16) | ((ulong) 'M' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'R' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'L' | ((ulong) '-' << 16) | ((ulong) 'R' << 32) | ((ulong) 'U' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'L' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'B' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'A' | ((ulong) 'S' << 16) | ((ulong) 'E' << 32) | ((ulong) 'D' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) '-' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'U' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'S' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 29) ^ ((ulong) 'P' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'I' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 33) ^ ((ulong) 'F' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 37) ^ ((ulong) 'T' | ((ulong) 'I' << 16) | ((ulong) 'O' << 32) | ((ulong) 'N' << 48)))) == 0L) &&
			    (Scan.bCheckTagEnd(41u) == true))
			{
				// 1 + 40 = 41.
				Scan.iScan += 41;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "NUMERICAL-RULE-BASED-VALUE-SPECIFICATION",
						Scan.XmlStack);
				bool bScanEndTag1;
				Choice = NUMERICAL_RULE_BASED_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// 43 requested for the 42-character closing prefix.
					Scan.EnsureCapacity(43);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'N' | ((ulong) 'U' << 16) | ((ulong) 'M' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'R' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'L' | ((ulong) '-' << 16) | ((ulong) 'R' << 32) | ((ulong) 'U' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'L' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'B' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'A' | ((ulong) 'S' << 16) | ((ulong) 'E' << 32) | ((ulong) 'D' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) '-' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'U' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'S' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 30) ^ ((ulong) 'P' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'I' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 34) ^ ((ulong) 'F' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 38) ^ ((ulong) 'T' | ((ulong) 'I' << 16) | ((ulong) 'O' << 32) | ((ulong) 'N' << 48)))) != 0L)
						Scan.ReportCloseTagError("NUMERICAL-RULE-BASED-VALUE-SPECIFICATION");
					// Moves past 42 characters.
					Scan.iScan += 42;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "NUMERICAL-VALUE-SPECIFICATION";
			// The 29-character name gives a probe of indices 0 to 29, so 31 are requested. Index
			// 16 is '-', as it is in the reference value name, which also has 29 characters.
			Scan.EnsureCapacity(31);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == '-') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'N' | ((ulong) 'U' << 16) | ((ulong) 'M' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'R' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'L' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
			      (ulong) (*(Scan.pBuf + Scan.iScan + 29) ^ 'N')) == 0L) &&
			    (Scan.bCheckTagEnd(30u) == true))
			{
				// 1 + 29 = 30.
				Scan.iScan += 30;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "NUMERICAL-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = NUMERICAL_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// The 31-character closing prefix needs 32.
					Scan.EnsureCapacity(32);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'N' | ((ulong) 'U' << 16) | ((ulong) 'M' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'R' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'L' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
					     (ulong) (*(Scan.pBuf + Scan.iScan + 30) ^ 'N')) != 0L)
						Scan.ReportCloseTagError("NUMERICAL-VALUE-SPECIFICATION");
					// Moves past 31 characters.
					Scan.iScan += 31;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "RECORD-VALUE-SPECIFICATION";
			// The 26-character name ends with a uint at indices 25 and 26, so 28 characters are
			// requested. Index 16 holds 'E'.
			Scan.EnsureCapacity(28);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'E') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'R' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'O' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'R' | ((ulong) 'D' << 16) | ((ulong) '-' << 32) | ((ulong) 'V' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'A' | ((ulong) 'L' << 16) | ((ulong) 'U' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) '-' | ((ulong) 'S' << 16) | ((ulong) 'P' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'C' | ((ulong) 'I' << 16) | ((ulong) 'F' << 32) | ((ulong) 'I' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'C' | ((ulong) 'A' << 16) | ((ulong) 'T' << 32) | ((ulong) 'I' << 48))) |
			      (*(uint *) (Scan.pBuf + Scan.iScan + 25) ^ ((uint) 'O' | ((uint) 'N' << 16)))) == 0L) &&
			    (Scan.bCheckTagEnd(27u) == true))
			{
				// 1 + 26 = 27.
				Scan.iScan += 27;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "RECORD-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = RECORD_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// "</" plus 26 letters is 28 characters, so 29 are requested.
					Scan.EnsureCapacity(29);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'R' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'O' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'R' | ((ulong) 'D' << 16) | ((ulong) '-' << 32) | ((ulong) 'V' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'A' | ((ulong) 'L' << 16) | ((ulong) 'U' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) '-' | ((ulong) 'S' << 16) | ((ulong) 'P' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'C' | ((ulong) 'I' << 16) | ((ulong) 'F' << 32) | ((ulong) 'I' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'C' | ((ulong) 'A' << 16) | ((ulong) 'T' << 32) | ((ulong) 'I' << 48))) |
					     (*(uint *) (Scan.pBuf + Scan.iScan + 26) ^ ((uint) 'O' | ((uint) 'N' << 16)))) != 0L)
						Scan.ReportCloseTagError("RECORD-VALUE-SPECIFICATION");
					// Moves past 28 characters.
					Scan.iScan += 28;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "REFERENCE-VALUE-SPECIFICATION";
			// Same length and quick-check character as the numerical value branch. The first
			// ulong, "REFE" against "NUME", separates them.
			Scan.EnsureCapacity(31);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == '-') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'R' | ((ulong) 'E' << 16) | ((ulong) 'F' << 32) | ((ulong) 'E' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) 'R' | ((ulong) 'E' << 16) | ((ulong) 'N' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 25) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
			      (ulong) (*(Scan.pBuf + Scan.iScan + 29) ^ 'N')) == 0L) &&
			    (Scan.bCheckTagEnd(30u) == true))
			{
				// 1 + 29 = 30.
				Scan.iScan += 30;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "REFERENCE-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = REFERENCE_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// 32 requested for the 31-character closing prefix.
					Scan.EnsureCapacity(32);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'R' | ((ulong) 'E' << 16) | ((ulong) 'F' << 32) | ((ulong) 'E' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) 'R' | ((ulong) 'E' << 16) | ((ulong) 'N' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'E' | ((ulong) '-' << 16) | ((ulong) 'V' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'L' | ((ulong) 'U' << 16) | ((ulong) 'E' << 32) | ((ulong) '-' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'S' | ((ulong) 'P' << 16) | ((ulong) 'E' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'I' | ((ulong) 'F' << 16) | ((ulong) 'I' << 32) | ((ulong) 'C' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 26) ^ ((ulong) 'A' | ((ulong) 'T' << 16) | ((ulong) 'I' << 32) | ((ulong) 'O' << 48))) |
					     (ulong) (*(Scan.pBuf + Scan.iScan + 30) ^ 'N')) != 0L)
						Scan.ReportCloseTagError("REFERENCE-VALUE-SPECIFICATION");
					// Moves past 31 characters.
					Scan.iScan += 31;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			Scan.iCallStack--;
			Scan.iCallStack++;
			Scan.CallStack[Scan.iCallStack] = "TEXT-VALUE-SPECIFICATION";
			// The 24-character name is covered exactly by six ulongs at indices 1 to 24, so 26
			// characters are requested. Index 16 holds 'I'.
			Scan.EnsureCapacity(26);
			if ((*(Scan.pBuf + Scan.iScan) == '<') &&
			    (*(Scan.pBuf + Scan.iScan + 16) == 'I') &&
			    (((*(ulong *) (Scan.pBuf + Scan.iScan + 1) ^ ((ulong) 'T' | ((ulong) 'E' << 16) | ((ulong) 'X' << 32) | ((ulong) 'T' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 5) ^ ((ulong) '-' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'L' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 9) ^ ((ulong) 'U' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'S' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 13) ^ ((ulong) 'P' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'I' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 17) ^ ((ulong) 'F' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
			      (*(ulong *) (Scan.pBuf + Scan.iScan + 21) ^ ((ulong) 'T' | ((ulong) 'I' << 16) | ((ulong) 'O' << 32) | ((ulong) 'N' << 48)))) == 0L) &&
			    (Scan.bCheckTagEnd(25u) == true))
			{
				// 1 + 24 = 25.
				Scan.iScan += 25;
				if (Choice != null)
					throw new XmlScanException(Error.ChoiceMultiple, "TEXT-VALUE-SPECIFICATION", Scan.XmlStack);
				bool bScanEndTag1;
				Choice = TEXT_VALUE_SPECIFICATION.ScanInternal_(Scan, out bScanEndTag1);
				if (bScanEndTag1)
				{
					// "</" plus 24 letters is 26 characters, so 27 are requested.
					Scan.EnsureCapacity(27);
					if (((*(uint *) (Scan.pBuf + Scan.iScan) ^ ((uint) '<' | ((uint) '/' << 16))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 2) ^ ((ulong) 'T' | ((ulong) 'E' << 16) | ((ulong) 'X' << 32) | ((ulong) 'T' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 6) ^ ((ulong) '-' | ((ulong) 'V' << 16) | ((ulong) 'A' << 32) | ((ulong) 'L' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 10) ^ ((ulong) 'U' | ((ulong) 'E' << 16) | ((ulong) '-' << 32) | ((ulong) 'S' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 14) ^ ((ulong) 'P' | ((ulong) 'E' << 16) | ((ulong) 'C' << 32) | ((ulong) 'I' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 18) ^ ((ulong) 'F' | ((ulong) 'I' << 16) | ((ulong) 'C' << 32) | ((ulong) 'A' << 48))) |
					     (*(ulong *) (Scan.pBuf + Scan.iScan + 22) ^ ((ulong) 'T' | ((ulong) 'I' << 16) | ((ulong) 'O' << 32) | ((ulong) 'N' << 48)))) != 0L)
						Scan.ReportCloseTagError("TEXT-VALUE-SPECIFICATION");
					// Moves past 26 characters.
					Scan.iScan += 26;
					if (*(Scan.pBuf + Scan.iScan) == '>')
						Scan.iScan++;
					else
						Scan.ReadTagClose();
				} // if (bScanEndTag1).
			} // if ((*(Scan.pBuf + Scan.iScan) ==...
			// The final pop returns iCallStack to its value on entry.
			Scan.iCallStack--;
			// If no probe matched, Choice is still null here and the position is left at the
			// unmatched input for the caller to deal with.
			Obj.m_Choice = Choice;
			// Skips whitespace after the child so the caller's next check starts at markup.
			Scan.SkipWhiteSpace();
			#endregion
			return (Obj);
		} // NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.ScanInternal_().
		
		#endregion
		
		#region Конструкторы, деструкторы.
		
		/// <summary>
		/// Leaves m_Choice null. ScanInternal_ builds its result with this constructor and sets
		/// Choice only after probing.
		/// </summary>
		public NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE()
		{
		} // NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE().
		
		#endregion
	} // NV_PROVIDE_COM_SPECROM_BLOCK_INIT_VALUE.
} // namespace ValreRex.ASLL.
