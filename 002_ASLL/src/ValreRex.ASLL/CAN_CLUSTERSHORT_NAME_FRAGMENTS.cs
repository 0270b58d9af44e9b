/*
 * Converts a container element and a list of SHORT_NAME_FRAGMENT children to and from XML text.
 * Writing goes through ToXml to WriteXml, which puts each non-null fragment between the start tag
 * and the end tag. Reading goes from FromXml to Parse, which reads the scanner buffer directly.
 * Parse calls SHORT_NAME_FRAGMENT.Parse for each fragment and checks that fragment's closing tag
 * itself.
 */
using ValreRex.Xml.Dialects.File_CAN_CLUSTERSHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class CAN_CLUSTERSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null means no fragments, and it stays null after parsing an element that has none.
		/// </summary>
		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		/// <summary>
		/// Write the current objct to an xml fragment
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// For the 20-character tag "SHORT-NAME-FRAGMENTS" this reserves 25 characters before
			// the opening tag is written.
			int num = 5 + sTag.Length;
			sbXml.EnsureSize((uint)num);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', (char)13, (char)10);
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null fragments produce no output.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static CAN_CLUSTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlRuntime.Check();
			using global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false);
			return Parse(s, out var _);
		}

		/// <summary>
		/// Starts right after the element name. If ScanAttributes returns false, no content is
		/// read, bScanEndTag is false, and the caller does not look for an end tag.
		/// </summary>
		internal unsafe static CAN_CLUSTERSHORT_NAME_FRAGMENTS Parse(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CAN_CLUSTERSHORT_NAME_FRAGMENTS can_CLUSTERSHORT_NAME_FRAGMENTS = new CAN_CLUSTERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Multiplying by 2 turns the char index into a byte offset; '>' means the tag carries
			// no attributes.
			if (*(char*)((nint)s.Buffer + (nint)s.Position * 2) == '>')
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.ScanAttributes();
			}
			if (bScanEndTag)
			{
				s.Depth++;
				// Sets the child name expected at this depth in the scanner's shared state; it
				// applies until Depth is decremented below.
				s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// 20 characters for '<' and the 19-character fragment name, plus one for
					// IsNameEnd.
					s.EnsureSize(21u);
					// Each wide chunk minus its fixed constant is ORed into one value that is zero
					// only on a full match. The first element that fails this test, such as the
					// closing parent tag, stops the loop without consuming anything.
					if (*(char*)((nint)s.Buffer + (nint)s.Position * 2) != '<' || *(char*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) != 'S' || (*(long*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)(s.Position + 5) * 2) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)(s.Position + 9) * 2) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)(s.Position + 13) * 2) - 21673878153658450L | (uint)(*(int*)((nint)s.Buffer + (nint)(s.Position + 17) * 2) - 5111877) | (char)(*(char*)((nint)s.Buffer + (nint)(s.Position + 19) * 2) - 'T')) != 0L || !s.IsNameEnd(20u))
					{
						break;
					}
					s.Position += 20u;
					if (can_CLUSTERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						can_CLUSTERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag2 = default(bool);
					// The fragment parser consumes the fragment's content, and bScanEndTag2 tells
					// whether its closing tag still has to be checked.
					can_CLUSTERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.Parse(s, out bScanEndTag2));
					if (bScanEndTag2)
					{
						// "</" plus 19 name characters is 21, and the next character is read as
						// well.
						s.EnsureSize(22u);
						if (((uint)(*(int*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252) | *(long*)((nint)s.Buffer + (nint)(s.Position + 2) * 2) - 23081287397408851L | *(long*)((nint)s.Buffer + (nint)(s.Position + 6) * 2) - 18296208496590932L | *(long*)((nint)s.Buffer + (nint)(s.Position + 10) * 2) - 19703441647796301L | *(long*)((nint)s.Buffer + (nint)(s.Position + 14) * 2) - 21673878153658450L | (uint)(*(int*)((nint)s.Buffer + (nint)(s.Position + 18) * 2) - 5111877) | (char)(*(char*)((nint)s.Buffer + (nint)(s.Position + 20) * 2) - 'T')) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						}
						s.Position += 21u;
						if (*(char*)((nint)s.Buffer + (nint)s.Position * 2) == '>')
						{
							s.Position++;
						}
						else
						{
							// Skips any characters up to the closing '>'.
							s.SkipToTagEnd();
						}
					}
				}
				if (can_CLUSTERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// Trims spare capacity only when at least one fragment was added.
					can_CLUSTERSHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				// Restores the nesting level that was raised before the loop, so the caller's
				// expected tag applies again.
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return can_CLUSTERSHORT_NAME_FRAGMENTS;
		}
	}
}
