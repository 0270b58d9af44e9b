/*
 * Holds a list of BSW_MODULE_ENTRY_REF_CONDITIONAL children and converts it to and from XML text.
 * WriteXml writes an opening tag named by the caller, each non-null child through its own ToXml,
 * and the end tag. ToXml then appends one newline. The string FromXml creates an XmlStreamScanner
 * over the text and calls the scanner-based FromXml. That method loops over child tags found by
 * comparing raw characters and passes each body to BSW_MODULE_ENTRY_REF_CONDITIONAL.FromXml. All
 * parsers share the scanner's position, depth and tagNameStack, and each one returns with position
 * just past what it read.
 */
using XmlReaderEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS;
using System;


using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS
	{
		#region 0.0 Properties
		#region 0.1 Properties

		#region BSW_MODULE_ENTRY_REF_CONDITIONAL
		/// <summary>
		/// Backing list; it stays null until a first child is parsed or a caller sets it, so code
		/// reading it must check for null.
		/// </summary>
		protected System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL> m_BSW_MODULE_ENTRY_REF_CONDITIONAL;
		
		public System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL> BSW_MODULE_ENTRY_REF_CONDITIONAL
		{
			get { return m_BSW_MODULE_ENTRY_REF_CONDITIONAL; }
			set { m_BSW_MODULE_ENTRY_REF_CONDITIONAL = value; }
		} // end BSW_MODULE_ENTRY_REF_CONDITIONAL

		#endregion // BSW_MODULE_ENTRY_REF_CONDITIONAL

		#endregion // Properties
		#endregion

		#region 0.2 XML
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The newline comes after WriteXml finishes, so it follows the end tag.
			WriteXml(sbXml, sTag);
			sbXml.WriteLine();
		} // end ToXml

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Asks for sTag's length plus 5 characters; a 32-character tag asks for 37.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureCapacity(iLen);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.WriteLine('>');

			// With no list, or an empty one, the output is an element without children.
			if (m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null)
			{
				foreach (BSW_MODULE_ENTRY_REF_CONDITIONAL BSW_MODULE_ENTRY_REF_CONDITIONALId in m_BSW_MODULE_ENTRY_REF_CONDITIONAL)
				{
					if (BSW_MODULE_ENTRY_REF_CONDITIONALId != null)
					{
						// Null entries are not written and will not come back on parsing.
						BSW_MODULE_ENTRY_REF_CONDITIONALId.ToXml(sbXml, "BSW-MODULE-ENTRY-REF-CONDITIONAL", "BSW-MODULE-ENTRY-REF-CONDITIONAL");
					} // Not null
				} // loop
			} // Not null

			sbXml.WriteEndTag(sTag);
		} // WriteXml
		#endregion // 0.2 XML

		#region 0.4 Binding
		#region 0.41 FromXml
		public static BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS FromXml(string sXml)
		{
			// The scanner is opened for this text and disposed when FromXml returns.
			using (XmlReaderEx riXml = new XmlReaderEx(sXml, "OUTGOING-CALLBACKS", false))
			{
				bool bScanEndTag;
				// The top-level call has no use for the end-tag flag.
				BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS _BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS = FromXml(riXml, out bScanEndTag);
				return _BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS;
			}
		} // FromXml

		/// <summary>
		/// Position must be right after the element's tag name on entry. bScanEndTag tells the
		/// caller whether this element's end tag is still to be consumed.
		/// </summary>
		internal static unsafe BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS FromXml(XmlReaderEx riXml, out bool bScanEndTag)
		{
			BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS _BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS = new BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS();

			bScanEndTag = true;
			// Characters are read as 16-bit units at readPtr; '>' right away means there are no
			// attributes.
			if (*(((UInt16*)riXml.readPtr) + riXml.position) == AsciiCh.GreaterThan)
			{
				riXml.position++;
			} // Was '>'
			else
			{
				bScanEndTag = riXml.ScanUntilEndOfTag();
			} // attributes exists
			if (bScanEndTag == true)
			{
				// The child name is pushed for the duration of the loop and popped after it.
				riXml.depth++;
				riXml.tagNameStack[riXml.depth] = "BSW-MODULE-ENTRY-REF-CONDITIONAL";

				while (true)
				{
					riXml.SkipWhitespace();
					// Requests 34 characters before the unchecked reads below.
					riXml.EnsureCapacity(34);
					// Checks '<' and 'B', then XORs 64-bit reads of four characters each at
					// offsets 1 to 29 against constants, which covers characters 1 to 32. The OR
					// of the results is zero only if all match. Any mismatch, or SeekCharRange(33)
					// failing, stops the loop with position still on that tag.
					if (*(((UInt16*)riXml.readPtr) + riXml.position) != AsciiCh.LessThan || *(((UInt16*)riXml.readPtr) + riXml.position + 1) != 'B' || (
						*(((Int64*)(riXml.readPtr + ((riXml.position + 1) * 2)))) ^ 0x002D005700530042 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 5) * 2)))) ^ 0x00550044004F004D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 9) * 2)))) ^ 0x0045002D0045004C |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 13) * 2)))) ^ 0x005900520054004E |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 17) * 2)))) ^ 0x004600450052002D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 21) * 2)))) ^ 0x004E004F0043002D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 25) * 2)))) ^ 0x0049005400490044 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 29) * 2)))) ^ 0x004C0041004E004F) != 0 || !riXml.SeekCharRange(33)) break;
					// 1 + 32 = 33 characters skipped, so the child parser begins right after the
					// name.
					riXml.position += 33;
					// Created on the first child only; an element with no children leaves the
					// property null.
					if (_BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL == null)
						_BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL = new System.Collections.Generic.List<BSW_MODULE_ENTRY_REF_CONDITIONAL>();
					bool ___bScanEndTag;
					_BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.Add(ValreRex.ASLL.BSW_MODULE_ENTRY_REF_CONDITIONAL.FromXml(riXml, out ___bScanEndTag));
					// The end tag is checked here only when the child says it did not consume it.
					if (___bScanEndTag == true)
					{
						riXml.EnsureCapacity(34+1);
						// One 32-bit read covers the first two characters, then 64-bit reads cover
						// characters 2 to 33. A mismatch only writes a warning; it does not stop
						// parsing.
						if ((*((UInt32*)(riXml.readPtr + ((riXml.position) * 2))) ^ 0x002F003Cu |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 2) * 2)))) ^ 0x002D005700530042 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 6) * 2)))) ^ 0x00550044004F004D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 10) * 2)))) ^ 0x0045002D0045004C |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 14) * 2)))) ^ 0x005900520054004E |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 18) * 2)))) ^ 0x004600450052002D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 22) * 2)))) ^ 0x004E004F0043002D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 26) * 2)))) ^ 0x0049005400490044 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 30) * 2)))) ^ 0x004C0041004E004F) != 0)
							riXml.WriteWarning("BSW-MODULE-ENTRY-REF-CONDITIONAL");
						// Skips 2 + 32 = 34 characters, whether or not the comparison above
						// matched.
						riXml.position += 34;
						if (*(((UInt16*)riXml.readPtr) + riXml.position) == AsciiCh.GreaterThan)
						{
							riXml.position++;
						} // Was '>'
						else
						{
							// Any text up to '>' is skipped without being parsed.
							riXml.SkipUntilEndOfTag();
						} // attributes exists
					} // At end of tag?
				} // end loop
				// Releases unused list capacity now that the list is complete.
				if (_BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL != null) _BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS.m_BSW_MODULE_ENTRY_REF_CONDITIONAL.TrimExcess();

				// Restores depth after the push made before the loop.
				riXml.depth--;
				riXml.SkipWhitespace();
			} // scan for end tag succeeded
			else
			{
				riXml.SkipWhitespace();
			} // end tag is already consumed
			return _BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS;
		} // FromXml
		#endregion // 0.41 FromXml
		#endregion // 0.4 Binding
	} // class BSW_MODULE_DESCRIPTIONOUTGOING_CALLBACKS
} // namespace ValreRex.ASLL
