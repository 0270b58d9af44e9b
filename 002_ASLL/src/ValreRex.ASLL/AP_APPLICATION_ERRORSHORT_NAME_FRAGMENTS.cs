/*
 * Maps a container element to and from a list of SHORT_NAME_FRAGMENT children. Writing emits the
 * start tag and then each non-null child on its own line. Reading loops over consecutive child
 * start tags, delegating each to SHORT_NAME_FRAGMENT.ReadXml and closing any child that reports an
 * end tag. It stops at the first non-matching markup.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlRuntime.Initialize();
			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int nCapacity = 5 + sTag.Length;
			sbXml.CheckCapacity((uint)nCapacity);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list, or null entries in it, produce no child elements; the container tags
			// are still written.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT fragment in this.m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
					{
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			XmlRuntime.Initialize();
			AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS result;
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				result = AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS.ReadXml(scanner, out bScanEndTag);
			}
			return result;
		}

		// Character at the given offset from the scanner's current position.
		private static unsafe ushort CharAt(XmlScanner s, uint offset)
		{
			return *(ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
		}

		// True if the input at the given offset from the current position starts with the text.
		private static unsafe bool IsAt(XmlScanner s, uint offset, string text)
		{
			ushort* p = (ushort*)((byte*)s.Buffer + (s.Position + offset) * 2ul);
			for (int i = 0; i < text.Length; i++)
			{
				if (p[i] != text[i])
				{
					return false;
				}
			}
			return true;
		}

		internal static AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS result = new AP_APPLICATION_ERRORSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (CharAt(s, 0u) == '>')
			{
				s.Position += 1u;
			}
			else
			{
				bScanEndTag = s.ScanElementEnd();
			}
			if (bScanEndTag)
			{
				// The child tag name is pushed for the duration of the loop and popped by the
				// Depth decrement after it.
				s.Depth++;
				s.TagStack[(int)s.Depth] = "SHORT-NAME-FRAGMENT";
				for (;;)
				{
					s.SkipWhitespace();
					// 21 covers the 20-character "<SHORT-NAME-FRAGMENT" plus the one character
					// IsTagEnd checks at offset 20. That check stops "<SHORT-NAME-FRAGMENTS" from
					// matching.
					s.CheckInput(21u);
					if (!IsAt(s, 0u, "<SHORT-NAME-FRAGMENT") || !s.IsTagEnd(20u))
					{
						// Anything else, such as the container's own end tag, ends the loop and is
						// left for the caller.
						break;
					}
					s.Position += 20u;
					// The list is created only when the first child is found, so an empty
					// container leaves the property null.
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bItemEndTag;
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bItemEndTag));
					if (bItemEndTag)
					{
						// 22 covers the 21-character "</SHORT-NAME-FRAGMENT" plus the following
						// character tested for '>'.
						s.CheckInput(22u);
						if (!IsAt(s, 0u, "</SHORT-NAME-FRAGMENT"))
						{
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						}
						s.Position += 21u;
						if (CharAt(s, 0u) == '>')
						{
							s.Position += 1u;
						}
						else
						{
							s.ScanEndTagClose();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
	}
}
