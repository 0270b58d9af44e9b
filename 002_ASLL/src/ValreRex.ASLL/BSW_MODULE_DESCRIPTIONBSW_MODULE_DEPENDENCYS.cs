/*
 * Holds a list of BSW_MODULE_DEPENDENCY children and converts it to and from XML text. WriteXml
 * writes an opening tag, then each non-null child through that child's own ToXml, then the end
 * tag. ToXml adds one trailing newline after that. The string FromXml wraps the text in an
 * XmlStreamScanner and passes it to the scanner-based FromXml. That method reads children with raw
 * pointer comparisons until the next tag fails to match, and hands each child's body to
 * BSW_MODULE_DEPENDENCY.FromXml. The scanner's position, depth and tagNameStack are shared: each
 * parser leaves position just past what it consumed, so the caller continues from there.
 */
using XmlReaderEx = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS;
using System;


using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS
	{
		#region 0.0 Properties
		#region 0.1 Properties

		#region BSW_MODULE_DEPENDENCY
		/// <summary>
		/// Backing list; it stays null until the parser meets a first child or a caller assigns
		/// one, so readers must handle null as well as empty.
		/// </summary>
		protected System.Collections.Generic.List<BSW_MODULE_DEPENDENCY> m_BSW_MODULE_DEPENDENCY;
		
		public System.Collections.Generic.List<BSW_MODULE_DEPENDENCY> BSW_MODULE_DEPENDENCY
		{
			get { return m_BSW_MODULE_DEPENDENCY; }
			set { m_BSW_MODULE_DEPENDENCY = value; }
		} // end BSW_MODULE_DEPENDENCY

		#endregion // BSW_MODULE_DEPENDENCY

		#endregion // Properties
		#endregion

		#region 0.2 XML
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Writing goes through WriteXml, so the newline is added only once, after the end tag.
			WriteXml(sbXml, sTag);
			sbXml.WriteLine();
		} // end ToXml

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves sTag's length plus 5 more characters; a 21-character tag asks for 26.
			int iLen = 5 + sTag.Length;
			sbXml.EnsureCapacity(iLen);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.WriteLine('>');

			// A null list and an empty list both produce an element with no children.
			if (m_BSW_MODULE_DEPENDENCY != null)
			{
				foreach (BSW_MODULE_DEPENDENCY BSW_MODULE_DEPENDENCYId in m_BSW_MODULE_DEPENDENCY)
				{
					if (BSW_MODULE_DEPENDENCYId != null)
					{
						// Null entries are skipped, so reading the output back gives a list
						// without them.
						BSW_MODULE_DEPENDENCYId.ToXml(sbXml, "BSW-MODULE-DEPENDENCY", "BSW-MODULE-DEPENDENCY");
					} // Not null
				} // loop
			} // Not null

			sbXml.WriteEndTag(sTag);
		} // WriteXml
		#endregion // 0.2 XML

		#region 0.4 Binding
		#region 0.41 FromXml
		public static BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS FromXml(string sXml)
		{
			// The scanner is disposed as soon as parsing returns.
			using (XmlReaderEx riXml = new XmlReaderEx(sXml, "BSW-MODULE-DEPENDENCYS", false))
			{
				bool bScanEndTag;
				// The end-tag flag is not needed at the top level and is dropped.
				BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS _BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS = FromXml(riXml, out bScanEndTag);
				return _BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS;
			}
		} // FromXml

		/// <summary>
		/// Expects position to sit right after this element's tag name. Returns a new object and
		/// reports through bScanEndTag whether the caller still has to consume this element's end
		/// tag.
		/// </summary>
		internal static unsafe BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS FromXml(XmlReaderEx riXml, out bool bScanEndTag)
		{
			BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS _BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS = new BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS();

			bScanEndTag = true;
			// readPtr is read as 16-bit code units, so position counts characters; a '>' here
			// means the opening tag has no attributes.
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
				// Pushes the child tag name for the loop; depth is popped again after the loop.
				riXml.depth++;
				riXml.tagNameStack[riXml.depth] = "BSW-MODULE-DEPENDENCY";

				while (true)
				{
					riXml.SkipWhitespace();
					// Requests 23 characters before the fixed-width pointer reads below.
					riXml.EnsureCapacity(23);
					// A child is accepted only if the text is '<', 'B', then matches fixed
					// constants. Each 64-bit read XORs four characters, at offsets 1, 5, 9, 13 and
					// 17, plus one char at 21, so characters 1 to 21 are checked. The OR of all
					// results is zero only when every part matches. A mismatch or a failed
					// SeekCharRange(22) ends the loop, leaving position on that tag for the
					// caller.
					if (*(((UInt16*)riXml.readPtr) + riXml.position) != AsciiCh.LessThan || *(((UInt16*)riXml.readPtr) + riXml.position + 1) != 'B' || (
						*(((Int64*)(riXml.readPtr + ((riXml.position + 1) * 2)))) ^ 0x002D005700530042 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 5) * 2)))) ^ 0x00550044004F004D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 9) * 2)))) ^ 0x0044002D0045004C |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 13) * 2)))) ^ 0x004E004500500045 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 17) * 2)))) ^ 0x0043004E00450044 |
						(UInt32)(*((UInt16*)(riXml.readPtr + ((riXml.position + 21) * 2)))) ^ AsciiCh.CapitalY) != 0 || !riXml.SeekCharRange(22)) break;
					// Steps over '<' and the 21 checked characters (1 + 21 = 22), so the child
					// parser starts right after the name.
					riXml.position += 22;
					// Lazy creation keeps the property null for an element with no children.
					if (_BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS.m_BSW_MODULE_DEPENDENCY == null)
						_BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS.m_BSW_MODULE_DEPENDENCY = new System.Collections.Generic.List<BSW_MODULE_DEPENDENCY>();
					bool ___bScanEndTag;
					_BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS.m_BSW_MODULE_DEPENDENCY.Add(ValreRex.ASLL.BSW_MODULE_DEPENDENCY.FromXml(riXml, out ___bScanEndTag));
					// The end tag is read here only when the child reports it as still unconsumed.
					if (___bScanEndTag == true)
					{
						riXml.EnsureCapacity(23+1);
						// The first two characters are checked as one 32-bit read, then characters
						// 2 to 22 in the same way as above. A mismatch only logs a warning, and
						// parsing continues as if the tag matched.
						if ((*((UInt32*)(riXml.readPtr + ((riXml.position) * 2))) ^ 0x002F003Cu |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 2) * 2)))) ^ 0x002D005700530042 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 6) * 2)))) ^ 0x00550044004F004D |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 10) * 2)))) ^ 0x0044002D0045004C |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 14) * 2)))) ^ 0x004E004500500045 |
						*(((Int64*)(riXml.readPtr + ((riXml.position + 18) * 2)))) ^ 0x0043004E00450044 |
						(UInt32)(*((UInt16*)(riXml.readPtr + ((riXml.position + 22) * 2)))) ^ AsciiCh.CapitalY) != 0)
							riXml.WriteWarning("BSW-MODULE-DEPENDENCY");
						// Skips the two leading characters and the 21 name characters: 2 + 21 =
						// 23.
						riXml.position += 23;
						if (*(((UInt16*)riXml.readPtr) + riXml.position) == AsciiCh.GreaterThan)
						{
							riXml.position++;
						} // Was '>'
						else
						{
							// Anything before '>' is skipped, not parsed.
							riXml.SkipUntilEndOfTag();
						} // attributes exists
					} // At end of tag?
				} // end loop
				// Drops spare list capacity once no more children can be added.
				if (_BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS.m_BSW_MODULE_DEPENDENCY != null) _BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS.m_BSW_MODULE_DEPENDENCY.TrimExcess();

				// Pops the child tag name pushed before the loop.
				riXml.depth--;
				riXml.SkipWhitespace();
			} // scan for end tag succeeded
			else
			{
				riXml.SkipWhitespace();
			} // end tag is already consumed
			return _BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS;
		} // FromXml
		#endregion // 0.41 FromXml
		#endregion // 0.4 Binding
	} // class BSW_MODULE_DESCRIPTIONBSW_MODULE_DEPENDENCYS
} // namespace ValreRex.ASLL
