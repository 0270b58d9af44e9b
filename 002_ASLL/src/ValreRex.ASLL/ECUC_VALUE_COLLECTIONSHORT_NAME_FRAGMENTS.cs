/*
 * Serializes and parses a wrapper element holding a list of SHORT_NAME_FRAGMENT children, each
 * read and written by that type. ReadXml starts inside the wrapper's start tag and then loops: it
 * matches each child start tag with packed 64-bit comparisons, delegates the child, and consumes
 * the child's end tag when the child reports one. WriteXml skips null lists and null items, and
 * ToXml adds a trailing line break.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS;
using System;
using ValreRex.ASLL;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first child is read, so an instance parsed with no children keeps a null
		/// list.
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

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Guard.Check();
			WriteXml(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Guard.Check();
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return ReadXml(xmlScanner, out var bScanEndTag);
			}
		}

		internal unsafe static ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS result = new ECUC_VALUE_COLLECTIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A 62 here is consumed as the end of the start tag; otherwise CloseStartTag decides
			// whether the wrapper has a body to read.
			if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62)
			{
				s.Position++;
			}
			else
			{
				bScanEndTag = s.CloseStartTag();
			}
			if (bScanEndTag)
			{
				// Depth is raised for the children and lowered again after the loop; the two steps
				// must stay paired.
				s.Depth++;
				s.ExpectedTags[s.Depth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespace();
					// 21 characters cover the comparison through Position+19 plus the
					// IsNameEndAt(20) look-ahead.
					s.EnsureAvailable(21);
					// Two single-character checks reject quickly; then four 64-bit reads, one
					// 32-bit read and one 16-bit read cover 20 characters, and the OR of all
					// differences is zero only on a full match. IsNameEndAt(20) rejects longer
					// names that share the prefix. Any mismatch ends the list.
					if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) != 60 || *(ushort*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) != 83 || ((*(long*)((nint)s.Buffer + (nint)(s.Position + 1) * 2) - 23081287397408851L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 5) * 2) - 18296208496590932L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 9) * 2) - 19703441647796301L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 13) * 2) - 21673878153658450L) | (long)(*(uint*)((nint)s.Buffer + (nint)(s.Position + 17) * 2) - 5111877u) | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)(s.Position + 19) * 2) - 84)) != 0L || !s.IsNameEndAt(20))
					{
						break;
					}
					s.Position += 20;
					if (result.m_SHORT_NAME_FRAGMENT == null)
					{
						result.m_SHORT_NAME_FRAGMENT = new System.Collections.Generic.List<SHORT_NAME_FRAGMENT>();
					}
					bool bForwardList;
					// bForwardList tells whether the child left its end tag for this loop to
					// consume.
					result.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXml(s, out bForwardList));
					if (bForwardList)
					{
						s.EnsureAvailable(22);
						// The end-tag form is 21 characters long, matched the same way, starting
						// with a 32-bit read of two characters.
						if (((long)(*(uint*)((nint)s.Buffer + (nint)s.Position * 2) - 3080252u) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 2) * 2) - 23081287397408851L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 6) * 2) - 18296208496590932L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 10) * 2) - 19703441647796301L) | (*(long*)((nint)s.Buffer + (nint)(s.Position + 14) * 2) - 21673878153658450L) | (long)(*(uint*)((nint)s.Buffer + (nint)(s.Position + 18) * 2) - 5111877u) | (long)(uint)(*(ushort*)((nint)s.Buffer + (nint)(s.Position + 20) * 2) - 84)) != 0L)
						{
							s.ReportMismatchedEndTag("SHORT-NAME-FRAGMENT");
						}
						s.Position += 21;
						// After the matched run, a 62 is consumed directly; anything else is
						// passed over by SkipToTagEnd.
						if (*(ushort*)((nint)s.Buffer + (nint)s.Position * 2) == 62)
						{
							s.Position++;
						}
						else
						{
							s.SkipToTagEnd();
						}
					}
				}
				if (result.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops spare capacity once reading has finished.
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
