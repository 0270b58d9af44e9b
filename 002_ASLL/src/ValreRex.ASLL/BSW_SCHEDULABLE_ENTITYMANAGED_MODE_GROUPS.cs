/*
 * Reads and writes the MANAGED-MODE-GROUPS element, a container holding zero or more
 * MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL children in one list. Writing emits the start
 * tag, asks each non-null list item to write itself under the child tag name, and then closes the
 * tag. Reading scans raw UTF-16 characters through the scanner's pointer. It repeatedly matches
 * the child start tag, hands each child to that child type's ReadXml, and consumes the child's
 * closing tag whenever that reader reports one. A null list stands for no children on both sides:
 * the reader creates it only at the first child, and the writer then emits an empty element.
 */
using ValreRex.Xml.Dialects.File_BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS;
namespace ValreRex.ASLL
{

	// generated for:
	//    MANAGED-MODE-GROUPS			(BSW-SCHEDULABLE-ENTITY)
	//
	public partial class BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS
	{

		/// <summary>
		/// Null until the first child is read; the writer skips a null list and also skips null
		/// entries inside it.
		/// </summary>
		protected System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
		public System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL
		{
			get { return m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL; }
			set { m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = value; }
		}

		//
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			RuntimeGuard.Check();
			WriteXmlBody(sbXml, sTag);
			// ToXml adds a line break after the element, while WriteXmlBody alone stops right
			// after the closing tag.
			sbXml.Write('\r', '\n');
		}

		internal void WriteXmlBody(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			unsafe
			{
				// Reserves writer room for the start tag before writing it.
				sbXml.IncreaseSize((uint)(5 + sTag.Length));
				sbXml.Write('<');
				sbXml.Write(sTag);
				sbXml.Write('>', '\r', '\n');
				if (m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
				{
					foreach (var item in m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL)
					{
						if (item != null)
							item.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
					}
				}
				sbXml.EndTag(sTag);
			}
		}

		//
		//Factory function
		public static BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS FromXml(string sXml)
		{
			RuntimeGuard.Check();
			// The scanner is given the expected root name and is disposed after the read; whether
			// the root had a body is not needed here, so that flag is dropped.
			using (var scan = new global::Native.XmlStreamScanner(sXml, "MANAGED-MODE-GROUPS", false))
			{
				bool tmpScanEndTag;
				return ReadXml(scan, out tmpScanEndTag);
			}
		}

		//
		//read method
		internal static unsafe BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Starts with the scanner just past the element name. When bScanEndTag comes back
			// true, the scanner is left at this element's closing tag for the caller to consume,
			// as the loop below does for each child.
			BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS obj = new BSW_SCHEDULABLE_ENTITYMANAGED_MODE_GROUPS();
			bScanEndTag = true;
			// s.i counts UTF-16 characters, so it is doubled into a byte offset. A '>' here closes
			// a start tag that has no attributes; otherwise the scanner finishes the start tag and
			// its result says whether a body follows.
			if (*(ushort*)((nint)s.pSource + ((s.i << 1) + 0)) == (ushort)('>'))
				s.i += 1;//>
			else
				bScanEndTag = s.ScanStartTagEnd();
			//

			if (bScanEndTag)
			{
				//for System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>	//MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL

				s.nTagLevel++;
				// Records the expected child name at the new nesting level; the level is lowered
				// again after the loop.
				s.asTagStack[s.nTagLevel] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhiteSpace();
					s.CheckSpace(50); //'<MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL' and the following character
					// Checks '<' and 'M' first, then compares the 48 name characters as twelve
					// 64-bit reads of four characters each, OR-ing the differences so that any
					// mismatch is nonzero. IsNameEnd(49) rejects a longer name that shares this
					// prefix. Anything else, including the parent's closing tag, ends the loop.
					if ((*(ushort*)((nint)s.pSource + ((s.i << 1) + 0)) != (ushort)('<'))
						|| (*(ushort*)((nint)s.pSource + ((s.i << 1) + 2)) != (ushort)('M'))
						|| ((*(long*)((nint)s.pSource + ((s.i << 1) + 2)) - (long)('M' | 'O' << 16 | (long)'D' << 32 | (long)'E' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 10)) - (long)('-' | 'D' << 16 | (long)'E' << 32 | (long)'C' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 18)) - (long)('L' | 'A' << 16 | (long)'R' << 32 | (long)'A' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 26)) - (long)('T' | 'I' << 16 | (long)'O' << 32 | (long)'N' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 34)) - (long)('-' | 'G' << 16 | (long)'R' << 32 | (long)'O' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 42)) - (long)('U' | 'P' << 16 | (long)'-' << 32 | (long)'P' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 50)) - (long)('R' | 'O' << 16 | (long)'T' << 32 | (long)'O' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 58)) - (long)('T' | 'Y' << 16 | (long)'P' << 32 | (long)'E' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 66)) - (long)('-' | 'R' << 16 | (long)'E' << 32 | (long)'F' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 74)) - (long)('-' | 'C' << 16 | (long)'O' << 32 | (long)'N' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 82)) - (long)('D' | 'I' << 16 | (long)'T' << 32 | (long)'I' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 90)) - (long)('O' | 'N' << 16 | (long)'A' << 32 | (long)'L' << 48))) != 0
						|| !s.IsNameEnd(49))
						break;
					// 49 is '<' plus the 48-character name.
					s.i += 49; //'<MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL'
					if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL == null)
						obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = new System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>();
					bool tmpScanEndTag;
					// The child reader continues from just after its name and reports whether a
					// closing tag remains to be consumed here.
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.Add(global::ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.ReadXml(s, out tmpScanEndTag));
					if (tmpScanEndTag)
					{
						s.CheckSpace(51); //'</MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL>'
						// Checks '</' with one 32-bit read and the name with twelve 64-bit reads;
						// a mismatch throws instead of ending the loop.
						if (((long)(*(uint*)((nint)s.pSource + ((s.i << 1) + 0)) - (uint)('<' | '/' << 16))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 4)) - (long)('M' | 'O' << 16 | (long)'D' << 32 | (long)'E' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 12)) - (long)('-' | 'D' << 16 | (long)'E' << 32 | (long)'C' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 20)) - (long)('L' | 'A' << 16 | (long)'R' << 32 | (long)'A' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 28)) - (long)('T' | 'I' << 16 | (long)'O' << 32 | (long)'N' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 36)) - (long)('-' | 'G' << 16 | (long)'R' << 32 | (long)'O' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 44)) - (long)('U' | 'P' << 16 | (long)'-' << 32 | (long)'P' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 52)) - (long)('R' | 'O' << 16 | (long)'T' << 32 | (long)'O' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 60)) - (long)('T' | 'Y' << 16 | (long)'P' << 32 | (long)'E' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 68)) - (long)('-' | 'R' << 16 | (long)'E' << 32 | (long)'F' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 76)) - (long)('-' | 'C' << 16 | (long)'O' << 32 | (long)'N' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 84)) - (long)('D' | 'I' << 16 | (long)'T' << 32 | (long)'I' << 48))
							| (*(long*)((nint)s.pSource + ((s.i << 1) + 92)) - (long)('O' | 'N' << 16 | (long)'A' << 32 | (long)'L' << 48))) != 0)
							s.ThrowIncorrectCloseTag("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
						// Skips '</' and the 48-character name, 50 characters in all. A '>'
						// directly after is consumed; otherwise the scanner handles the rest of
						// the closing tag.
						s.i += 50;
						if (*(ushort*)((nint)s.pSource + ((s.i << 1) + 0)) == (ushort)('>'))
							s.i += 1;//>
						else
							s.ScanEndOfsTag();
					}
				}
				// Releases unused list capacity once all children are read.
				if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.TrimExcess();
				s.nTagLevel--;
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return obj;
		}
	}
}
