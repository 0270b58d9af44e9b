/*
 * Writes and parses a wrapper element that holds only a list of SHORT_NAME_FRAGMENT children.
 * WriteXml writes a bare start tag, hands each non-null fragment to its ToXml, and then writes the
 * end tag. FromXml opens a scanner, and ScanXml skips any attributes and reads consecutive
 * fragment elements, handing each one to SHORT_NAME_FRAGMENT.ScanXml.
 */
using ValreRex.Xml.Dialects.File_CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{
	public partial class CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS
	{
		protected global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			global::RuntimeSupport.Guard.Ensure(); WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void WriteXml(global::ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int cb = 5;
			cb += sTag.Length;
			// The reserved space covers only the start tag; each fragment's ToXml handles its own
			// output.
			sbXml.Reserve((uint) cb);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT value in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so the list's count can exceed the number of
					// fragments written.
					if (null != value)
					{
						value.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::RuntimeSupport.Guard.Ensure();
			using (global::Native.XmlStreamScanner xmlScanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanXml(xmlScanner, out bScanEndTag);
			}
		}
		internal static unsafe CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS ScanXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS result = new CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				// No attributes are kept for this element; they are skipped, and the result tells
				// whether content and an end tag follow.
				bScanEndTag = s.SkipAttributesAndCloseStartTag();
			}
			if (bScanEndTag)
			{
				// Depth and the element stack are set once for the whole run, because every child
				// has the same name, and are restored after the loop.
				s.Depth++;
				s.ElementStack[(int) s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.EnsureBuffer(21);
					// The loop stops at the first element that does not match the fragment start
					// tag, including a longer name with the same prefix. That element is left
					// unconsumed.
					if (!(*(ushort*)(s.Buffer + s.Position * 2) == 60 && *(ushort*)(s.Buffer + (s.Position + 1) * 2) == 83 && (*(long*)(s.Buffer + (s.Position + 1) * 2) - (long) 23081287397408851 | *(long*)(s.Buffer + (s.Position + 5) * 2) - (long) 18296208496590932 | *(long*)(s.Buffer + (s.Position + 9) * 2) - (long) 19703441647796301 | *(long*)(s.Buffer + (s.Position + 13) * 2) - (long) 21673878153658450 | *(uint*)(s.Buffer + (s.Position + 17) * 2) - 5111877| *(ushort*)(s.Buffer + (s.Position + 19) * 2) - 84) == 0 && s.IsNameEnd(20)))
					{
						break;
					}
					s.Position += 20;
					if (result.m_SHORT_NAME_FRAGMENT == null)
						result.m_SHORT_NAME_FRAGMENT = new global::System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					bool schema;
					// The child's out flag tells whether its end tag must be consumed here.
					result.m_SHORT_NAME_FRAGMENT.Add(global::ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out schema));
					if (schema)
					{
						s.EnsureBuffer(22);
						// A mismatched end tag throws. A match advances past the name, then past
						// the closing character.
						if ((*(uint*)(s.Buffer + s.Position * 2) - (long) 3080252 | *(long*)(s.Buffer + (s.Position + 2) * 2) - (long) 23081287397408851 | *(long*)(s.Buffer + (s.Position + 6) * 2) - (long) 18296208496590932 | *(long*)(s.Buffer + (s.Position + 10) * 2) - (long) 19703441647796301 | *(long*)(s.Buffer + (s.Position + 14) * 2) - (long) 21673878153658450 | *(uint*)(s.Buffer + (s.Position + 18) * 2) - 5111877| *(ushort*)(s.Buffer + (s.Position + 20) * 2) - 84) != 0)
							s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
						s.Position += 21;
						if (*(ushort*)(s.Buffer + s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipEndTagClose();
						}
					}
				}
				// When no fragment was found, the list stays null.
				if (result.m_SHORT_NAME_FRAGMENT != null)
					result.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return result;
		}
		public CHECKPOINT_TRANSITIONSHORT_NAME_FRAGMENTS()
		{
		}
	}
}
