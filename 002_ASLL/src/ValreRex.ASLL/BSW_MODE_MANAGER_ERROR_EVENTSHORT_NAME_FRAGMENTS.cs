/*
 * Writes and reads a container element whose children are SHORT-NAME-FRAGMENT elements, held in a
 * list. Writing emits the start tag and each non-null fragment through its own ToXml, then the end
 * tag. Reading scans the start tag, then reads consecutive SHORT-NAME-FRAGMENT children through
 * SHORT_NAME_FRAGMENT.ReadXml, checking each child's end tag, and raises nDepth for the duration
 * of that loop.
 */
using ValreRex.Xml.Dialects.File_BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{

	public partial class BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS
	{

		protected System.Collections.Generic.List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public System.Collections.Generic.List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			Protection.Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			unchecked
			{
				// Only the opening tag is reserved here, since each fragment reserves its own
				// space when it writes.
				int nSize = 5 + sTag.Length;
				sbXml.Reserve((uint)nSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
			}
			sbXml.Append('>', '\r', '\n');
			// A null list or null entries are skipped, so an empty container is written as just
			// its start and end tags.
			if (m_SHORT_NAME_FRAGMENT != null)
				foreach (SHORT_NAME_FRAGMENT fragment in m_SHORT_NAME_FRAGMENT)
				{
					if (fragment != null)
						fragment.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			sbXml.AppendEndTag(sTag);
		}

		public static BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Protection.Guard.Check();
			using (global::Native.XmlStreamScanner scanner = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXml(scanner, out bScanEndTag);
			}
		}

		internal unsafe static BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS ReadXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			// Starts as true so that a single matching character at nPos counts as a start tag
			// with content. Otherwise ScanTagEnd decides.
			bScanEndTag = true;
			BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS SHORT_NAME_FRAGMENTS = new BSW_MODE_MANAGER_ERROR_EVENTSHORT_NAME_FRAGMENTS();
			if (*(ushort*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 62)
			{
				s.nPos++;
			}
			else
			{
				bScanEndTag = s.ScanTagEnd();
			}
			if (bScanEndTag)
			{
				// The child tag name is recorded at the new depth while children are read, and
				// nDepth is restored after the loop.
				s.nDepth++;
				s.asOpenTags[s.nDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					s.Reserve(21);
					// Stops at the first content that does not match the child start tag across
					// its 20 characters followed by a name end. That content is left at nPos for
					// the caller. Reserve(21) covers those 20 characters plus the one that
					// IsNameEnd checks.
					if (*(ushort*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) != 60 || *(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) != 83 || ((*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 1uL) * 2uL)) - 23081287397408851L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 5uL) * 2uL)) - 18296208496590932L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 9uL) * 2uL)) - 19703441647796301L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 13uL) * 2uL)) - 21673878153658450L) | (long)(ulong)(*(uint*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 17uL) * 2uL)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 19uL) * 2uL)) - 84)) != 0L || !s.IsNameEnd(20u))
					{
						break;
					}
					s.nPos += 20u;
					// The list is created only when the first child is seen, so a container with
					// no children leaves SHORT_NAME_FRAGMENT null.
					if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT == null)
					{
						SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bFragmentScanEndTag;
					SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bFragmentScanEndTag));
					// A child that has content must be followed by its own end tag, compared over
					// 21 characters. A mismatch throws through ThrowEndTagMismatch. Reserve(22)
					// also covers the character after it.
					if (bFragmentScanEndTag)
					{
						s.Reserve(22);
						if (((long)(ulong)(*(uint*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) - 3080252u) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 2uL) * 2uL)) - 23081287397408851L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 6uL) * 2uL)) - 18296208496590932L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 10uL) * 2uL)) - 19703441647796301L) | (*(long*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 14uL) * 2uL)) - 21673878153658450L) | (long)(ulong)(*(uint*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 18uL) * 2uL)) - 5111877u) | (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer + (nint)(((ulong)s.nPos + 20uL) * 2uL)) - 84)) != 0L)
						{
							s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						}
						s.nPos += 21u;
						if (*(ushort*)((nint)s.pBuffer + (nint)((ulong)s.nPos * 2uL)) == 62)
						{
							s.nPos++;
						}
						else
						{
							s.ScanEndTagRest();
						}
					}
				}
				if (SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT != null)
				{
					// TrimExcess drops spare list capacity once no more children will be added.
					SHORT_NAME_FRAGMENTS.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.nDepth--;
				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}
			return SHORT_NAME_FRAGMENTS;
		}
	}

}
