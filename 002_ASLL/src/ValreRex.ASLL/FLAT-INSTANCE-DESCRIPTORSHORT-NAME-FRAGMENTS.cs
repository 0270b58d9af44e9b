/*
 * Serializes and parses a container element that holds a list of SHORT_NAME_FRAGMENT children.
 * ToXml writes the start tag, has each non-null child write itself, then writes the end tag.
 * FromXml wraps the string in an XmlStreamScanner and passes it to ReadElement, which reads raw
 * UTF-16 characters through unsafe pointers. While it reads children, ReadElement raises the
 * scanner's iDepth and records a tag name in arTags, then lowers iDepth afterwards, so the depth
 * stays balanced.
 */
using ValreRex.Xml.Dialects.File_FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// A null list means no children. WriteElement then emits an empty element, and ReadElement
		/// leaves the list null when no child is read.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			this.WriteElement(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteElement(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves the tag length plus 5 for the surrounding characters, so a 20-character tag
			// reserves 25.
			int requiredChars = 5 + sTag.Length;
			sbXml.EnsureFree((uint)requiredChars);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				System.Collections.Generic.List<SHORT_NAME_FRAGMENT>.Enumerator enumerator = this.m_SHORT_NAME_FRAGMENT.GetEnumerator();
				while (enumerator.MoveNext())
				{
					SHORT_NAME_FRAGMENT fragment = enumerator.Current;
					// Null entries are skipped, so they are lost on a round trip.
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS result;
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool scanEndTag;
				result = ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS.ReadElement(scanner, out scanEndTag);
			}
			return result;
		}

		internal static unsafe ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS ReadElement(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS descriptor = new ValreRex.ASLL.FLAT_INSTANCE_DESCRIPTORSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Reads the current character as a UTF-16 unit at byte offset iCrt*2. On a match the
			// start tag ends here and one character is consumed. Otherwise GoToNextThatEndsTag
			// scans forward, and its result decides whether children are parsed.
			if (*(ushort*)((long)s.p + s.iCrt * 2L) == 62)
			{
				s.iCrt += 1u;
			}
			else
			{
				bScanEndTag = s.GoToNextThatEndsTag();
			}
			if (bScanEndTag)
			{
				s.iDepth += 1u;
				s.arTags[(int)s.iDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhiteSpace();
					s.EnsureNAvailChars(21u);
					// Compares the upcoming characters in 64-bit chunks against fixed values and
					// ORs the differences, so any mismatch gives a nonzero result. A mismatch, or
					// too few available characters, ends the child loop.
					if (((*(ushort*)((long)s.p + s.iCrt * 2L) != 60 || *(ushort*)((long)s.p + (s.iCrt + 1u) * 2L) != 83 || (*(long*)((long)s.p + (s.iCrt + 1u) * 2L) - 23081287397408851L | *(long*)((long)s.p + (s.iCrt + 5u) * 2L) - 18296208496590932L | *(long*)((long)s.p + (s.iCrt + 9u) * 2L) - 19703441647796301L | *(long*)((long)s.p + (s.iCrt + 13u) * 2L) - 21673878153658450L | (long)(*(uint*)((long)s.p + (s.iCrt + 17u) * 2L)) - 5111877L | (long)(uint)(*(ushort*)((long)s.p + (s.iCrt + 19u) * 2L)) - 84L) != 0L) || !s.IsAvailChars(20u)))
					{
						break;
					}
					// Consumes the matched 20 characters, leaving aef to read the rest of the
					// child's start tag.
					s.iCrt += 20u;
					if (descriptor.m_SHORT_NAME_FRAGMENT == null)
					{
						descriptor.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<ValreRex.ASLL.SHORT_NAME_FRAGMENT>();
					}
					bool flag;
					descriptor.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.aef(s, out flag));
					// The flag from aef tells whether a separate closing tag follows. Only then is
					// it matched.
					if (flag)
					{
						s.EnsureNAvailChars(22u);
						// Checks 21 characters the same way and throws, naming the element, if any
						// differ.
						if (((long)(*(uint*)((long)s.p + s.iCrt * 2L)) - 3080252L | *(long*)((long)s.p + (s.iCrt + 2u) * 2L) - 23081287397408851L | *(long*)((long)s.p + (s.iCrt + 6u) * 2L) - 18296208496590932L | *(long*)((long)s.p + (s.iCrt + 10u) * 2L) - 19703441647796301L | *(long*)((long)s.p + (s.iCrt + 14u) * 2L) - 21673878153658450L | (long)(*(uint*)((long)s.p + (s.iCrt + 18u) * 2L)) - 5111877L | (long)(uint)(*(ushort*)((long)s.p + (s.iCrt + 20u) * 2L)) - 84L) != 0L)
						{
							s.ThrowXmlException("SHORT-NAME-FRAGMENT");
						}
						s.iCrt += 21u;
						if (*(ushort*)((long)s.p + s.iCrt * 2L) == 62)
						{
							s.iCrt += 1u;
						}
						else
						{
							s.GoToAfterEndChar();
						}
					}
				}
				if (descriptor.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks capacity to the parsed count.
					descriptor.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iDepth -= 1u;
				s.SkipWhiteSpace();
			}
			else
			{
				// No children were parsed, so the list stays null.
				s.SkipWhiteSpace();
			}
			return descriptor;
		}
	}
}
