/*
 * Converts a managed-mode-groups element to and from XML text, holding its
 * MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL children in one list. ToXml and WriteXml write
 * an opening tag line, then each non-null child through the child's own ToXml, then the end tag.
 * FromXml opens a scanner on the string and hands it to ReadXml. ReadXml reads child elements in a
 * loop until something other than a matching child start tag appears. A missing or empty child
 * list is written as a bare open and close tag pair, and reading such a pair leaves the list null.
 */
using ValreRex.Xml.Dialects.File_BSW_CALLED_ENTITYMANAGED_MODE_GROUPS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class BSW_CALLED_ENTITYMANAGED_MODE_GROUPS
	{
		/// <summary>
		/// Stays null until the first child is read or a caller sets it, so null and an empty list
		/// both mean no children.
		/// </summary>
		protected System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
		public System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL> MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL
		{
			get
			{
				return m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL;
			}
			set
			{
				m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = value;
			}
		}
		/// <summary>
		/// Public entry point that adds a line break after the element; WriteXml is the internal
		/// form that parent elements call without the trailing break.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ValreRex.ASLL.LibraryGuard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the opening tag line, for example a 19-character tag reserves 24
			// characters.
			int iSize = 5 + sTag.Length;
			sbXml.SetBufferSize((uint)iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes no children, and null entries inside the list are skipped rather
			// than written as empty elements.
			if (m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
			{
				foreach (MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL item in m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static BSW_CALLED_ENTITYMANAGED_MODE_GROUPS FromXml(string sXml)
		{
			ValreRex.ASLL.LibraryGuard.Check();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "MANAGED-MODE-GROUPS", false))
			{
				bool bScanEndTag;
				return ReadXml(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// Expects the scanner to sit just after the tag name, so the reader can finish the open
		/// tag itself. bScanEndTag tells the caller whether element content and an end tag
		/// followed, or whether the element ended with its open tag.
		/// </summary>
		internal static unsafe BSW_CALLED_ENTITYMANAGED_MODE_GROUPS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			BSW_CALLED_ENTITYMANAGED_MODE_GROUPS obj = new BSW_CALLED_ENTITYMANAGED_MODE_GROUPS();
			bScanEndTag = true;
			if (s.pBuffer[s.iBufferPos] == '>')
			{
				s.iBufferPos++;
			}
			else
			{
				// When the open tag does not close at once, the scanner decides whether content
				// follows; if it does not, the loop below is skipped and the list stays null.
				bScanEndTag = s.ScanEndOfOpenTag();
			}
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's tag stack for the span of the
				// loop; the matching decrement below pops it again.
				s.iTagIndex++;
				s.ssTag[s.iTagIndex] = "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhiteSpace();
					s.SetBufferSize(50);
					// Needs 50 buffered characters for the packed comparisons below. The
					// differences of all chunks are ORed, so the result is zero only when every
					// chunk matches; any mismatch, or a name running past 49 characters, ends the
					// loop.
					if (s.pBuffer[s.iBufferPos] != '<' || s.pBuffer[s.iBufferPos + 1] != 'M' || (*(long*)(s.pBuffer + s.iBufferPos + 1) - 19422065455988813L | *(long*)(s.pBuffer + s.iBufferPos + 5) - 18859119796813869L | *(long*)(s.pBuffer + s.iBufferPos + 9) - 18296225677770828L | *(long*)(s.pBuffer + s.iBufferPos + 13) - 21955387490631764L | *(long*)(s.pBuffer + s.iBufferPos + 17) - 22236875352113197L | *(long*)(s.pBuffer + s.iBufferPos + 21) - 22518191415623765L | *(long*)(s.pBuffer + s.iBufferPos + 25) - 22236883942572114L | *(long*)(s.pBuffer + s.iBufferPos + 29) - 19422116996251732L | *(long*)(s.pBuffer + s.iBufferPos + 33) - 19703544727863341L | *(long*)(s.pBuffer + s.iBufferPos + 37) - 21955387490238509L | *(long*)(s.pBuffer + s.iBufferPos + 41) - 20548034081914948L | *(long*)(s.pBuffer + s.iBufferPos + 45) - 21392377407995983L) != 0L || !s.IsEndOfName(49u))
					{
						break;
					}
					s.iBufferPos += 49;
					if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL == null)
					{
						obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL = new System.Collections.Generic.List<MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL>();
					}
					// The child reader consumes the child's attributes and content and reports
					// whether a closing tag still has to be matched here.
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.Add(ValreRex.ASLL.MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.ReadXml(s, out var bItemEndTag));
					if (!bItemEndTag)
					{
						// The child ended with its open tag, so there is no closing tag to check
						// before looking for the next child.
						continue;
					}
					s.SetBufferSize(51);
					// Checks the 51 buffered characters for the child's closing tag; a mismatch is
					// reported through ERR_CheckEndTag.
					if (((long)(*(uint*)(s.pBuffer + s.iBufferPos) - 3080252u) | *(long*)(s.pBuffer + s.iBufferPos + 2) - 19422065455988813L | *(long*)(s.pBuffer + s.iBufferPos + 6) - 18859119796813869L | *(long*)(s.pBuffer + s.iBufferPos + 10) - 18296225677770828L | *(long*)(s.pBuffer + s.iBufferPos + 14) - 21955387490631764L | *(long*)(s.pBuffer + s.iBufferPos + 18) - 22236875352113197L | *(long*)(s.pBuffer + s.iBufferPos + 22) - 22518191415623765L | *(long*)(s.pBuffer + s.iBufferPos + 26) - 22236883942572114L | *(long*)(s.pBuffer + s.iBufferPos + 30) - 19422116996251732L | *(long*)(s.pBuffer + s.iBufferPos + 34) - 19703544727863341L | *(long*)(s.pBuffer + s.iBufferPos + 38) - 21955387490238509L | *(long*)(s.pBuffer + s.iBufferPos + 42) - 20548034081914948L | *(long*)(s.pBuffer + s.iBufferPos + 46) - 21392377407995983L) != 0L)
					{
						s.ERR_CheckEndTag("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL");
					}
					s.iBufferPos += 50;
					if (s.pBuffer[s.iBufferPos] == '>')
					{
						s.iBufferPos++;
					}
					else
					{
						s.RequireEndOfOpenTag();
					}
				}
				if (obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL != null)
				{
					// Releases spare list capacity once reading is finished, since the list no
					// longer grows.
					obj.m_MODE_DECLARATION_GROUP_PROTOTYPE_REF_CONDITIONAL.TrimExcess();
				}
				s.iTagIndex--;
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return obj;
		}
	}
}
