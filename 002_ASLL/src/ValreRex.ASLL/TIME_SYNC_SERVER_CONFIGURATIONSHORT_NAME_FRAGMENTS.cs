/*
 * Serializes a list of SHORT_NAME_FRAGMENT items to XML and parses such a list back from a
 * character scanner. ToXml_ writes an open tag, each non-null item, then a close tag. FromXml
 * repeatedly matches the next element start against a fixed character pattern, hands each element
 * to SHORT_NAME_FRAGMENT.FromXml, and then consumes that element's close tag. The scanner's
 * position, buffer and work stack are shared state that the item parser also advances.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until the first element is parsed or a list is assigned, so a container with
		/// no elements yields null rather than an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT = null;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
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
			BenchMark.Start();
			this.ToXml_(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal void ToXml_(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves 5 characters plus the tag length for the open tag, e.g. 15 for a
			// ten-character tag.
			int length = 5 + sTag.Length;
			sbXml.ReSize(length);

			sbXml.Append("<");
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");

			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.Append("</");
			sbXml.Append(sTag);
			sbXml.Append(">");
		}


		public static TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			BenchMark.Start();

			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS.FromXml(s, out bScanEndTag);
			}
		}


		internal unsafe static TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS inst = new TIME_SYNC_SERVER_CONFIGURATIONSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// A '>' here means the start tag ends at this point; otherwise ScanStartTagEnd decides
			// whether content follows, and false is treated below as a direct close.
			if (s.Chars[s.PosAt] == '>')
			{
				s.PosAt++;
			}
			else
			{
				bScanEndTag = s.ScanStartTagEnd();
			}

			if (bScanEndTag == true)
			{
				// Pushes the child element name for the duration of the loop; it is popped after
				// the loop.
				s.iWorkStackCount++;
				s.WorkStack[s.iWorkStackCount] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.FFWsCmbc();
					s.ReSize(21);
					// The loop ends at the first input that is not '<' followed by characters
					// matching the fixed constants and accepted by IsNtBlkOK(20).
					if (!(s.Chars[s.PosAt] == '<'
						&& s.Chars[s.PosAt + 1] == 'S'
						&& *(ulong*)(s.Chars + s.PosAt + 1) == 23081287397408851UL
						&& *(ulong*)(s.Chars + s.PosAt + 5) == 18296208496590932UL
						&& *(ulong*)(s.Chars + s.PosAt + 9) == 19703441647796301UL
						&& *(ulong*)(s.Chars + s.PosAt + 13) == 21673878153658450UL
						&& *(uint*)(s.Chars + s.PosAt + 17) == 5111877UL
						&& *(ushort*)(s.Chars + s.PosAt + 19) == 84
						&& s.IsNtBlkOK(20))
					)
					{
						break;
					}

					s.PosAt += 20;
					if (inst.m_SHORT_NAME_FRAGMENT == null)
					{
						inst.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bHasBeenDone;
					inst.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bHasBeenDone));
					// When the item parser reports that its end tag is still pending, the next 21
					// characters are checked against the close tag; on mismatch, SkipUntilEndTag
					// runs before the 21-character advance.
					if (bHasBeenDone == true)
					{
						s.ReSize(22);
						if (*(uint*)(s.Chars + s.PosAt) != 3080252UL
							|| *(ulong*)(s.Chars + s.PosAt + 2) != 23081287397408851UL
							|| *(ulong*)(s.Chars + s.PosAt + 6) != 18296208496590932UL
							|| *(ulong*)(s.Chars + s.PosAt + 10) != 19703441647796301UL
							|| *(ulong*)(s.Chars + s.PosAt + 14) != 21673878153658450UL
							|| *(uint*)(s.Chars + s.PosAt + 18) != 5111877UL
							|| *(ushort*)(s.Chars + s.PosAt + 20) != 84
						)
						{
							s.SkipUntilEndTag("SHORT-NAME-FRAGMENT");
						}
						s.PosAt += 21;
						// Search for '>'.
						if (s.Chars[s.PosAt] == '>')
						{
							s.PosAt++;
						}
						else
						{
							s.MoveToTagEndFollowingAttribute();
						}
					}
				}

				if (inst.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops spare list capacity once all elements are read.
					inst.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.iWorkStackCount--;
				s.FFWsCmbc();
			}
			else
			{
				// Direct close tag.
				s.FFWsCmbc();
			}

			return inst;
		}


	}
}
