/*
 * Reads and writes a wrapper element that holds zero or more SHORT-NAME-FRAGMENT children. ToXml
 * writes the wrapper tag, each non-null list entry and the end tag. FromXml scans a root named
 * SHORT-NAME-FRAGMENTS that allows no attributes and collects children until the next tag is not a
 * SHORT-NAME-FRAGMENT.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;
using d.h;

namespace ValreRex.ASLL
{
	// SYNC-TIME-BASE-MGR-USER-NEEDSSHORT-NAME-FRAGMENTS
	public class SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS
	{
		// Elements Lists
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		// Elements and lists pointers
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT {
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		#region ToXml method

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			oop.Profile();

			ToXmlPartial(sbXml, sTag);

			// Line break after end tag
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlPartial(XmlStreamWriter sbXml, string sTag)
		{
			// Size hint covers only the wrapper start tag; for a 20-char tag name it is 25.
			int iLen = 5 + sTag.Length;
            sbXml.SetLength((uint)iLen);
            sbXml.Append('<');
            sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Lists
			if ( m_SHORT_NAME_FRAGMENT != null )
			{
				// Null entries are skipped, so a list holding nulls is written, and read back,
				// with fewer items.
				foreach ( SHORT_NAME_FRAGMENT el in m_SHORT_NAME_FRAGMENT )
					if ( el != null ) el.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
            sbXml.AppendEndTag(sTag);
		}
		#endregion

		#region FromXml method

		// New scan method
		public static SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			oop.Profile();

			using ( XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false) )
			{
				bool bScanEndTag;
				return SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTSFromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTSFromXml(XmlScanner s, out bool bScanEndTag)
		{
			SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS sr = new SYNC_TIME_BASE_MGR_USER_NEEDSSHORT_NAME_FRAGMENTS();
			// Short end tag
			bScanEndTag = true;
			if ( *(char*)(s.pcFile + s.i) == 0x3E)
			{
				s.i++;
			}
			else
			{
				// This wrapper accepts no attributes, so only the short-tag check is needed here.
				bScanEndTag = s.ScanEndOfShortTagWithoutAttributes();
			}
			if (bScanEndTag)
			{
				s.iTag++;
				// The child name is pushed once for the whole loop rather than once for each
				// child.
				s.asTag[s.iTag] = "SHORT-NAME-FRAGMENT";
				// Each pass reads one child; the loop ends at the first tag that does not match,
				// leaving the scanner on it for the caller.
				while (true)
				{
					// Skip whitespace
					s.SkipWhiteSpace();
					s.GetPos(21);
					// Compare twenty chars: <SHORT-NAME-FRAGMENT
					if ( *(char*)(s.pcFile + s.i) != '<' || *(char*)(s.pcFile + s.i + 1) != 'S' || (*(long*)(s.pcFile + s.i + 1) - 0x0052004F00480053L | *(long*)(s.pcFile + s.i + 5) - 0x0041004E002D0054L | *(long*)(s.pcFile + s.i + 9) - 0x0046002D0045004DL | *(long*)(s.pcFile + s.i + 13) - 0x004D004700410052L | (long)(*(uint*)(s.pcFile + s.i + 17) - 0x004E0045u) | (long)(uint)(*(char*)(s.pcFile + s.i + 19) - 'T')) != 0L || !s.IsEndOfName(20u))
						break;
					s.i += 20;
					// The list is created only on the first child, so an element with no children
					// leaves the property null rather than holding an empty list.
					if ( sr.m_SHORT_NAME_FRAGMENT == null )
						sr.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool bm_SHORT_NAME_FRAGMENT;
					sr.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanFromXml(s, out bm_SHORT_NAME_FRAGMENT));
					if (bm_SHORT_NAME_FRAGMENT)
					{
						s.GetPos(22);
						// Compare twenty-one chars: </SHORT-NAME-FRAGMENT
						if ( ((long)(*(uint*)(s.pcFile + s.i) - 0x002F003Cu) | *(long*)(s.pcFile + s.i + 2) - 0x0052004F00480053L | *(long*)(s.pcFile + s.i + 6) - 0x0041004E002D0054L | *(long*)(s.pcFile + s.i + 10) - 0x0046002D0045004DL | *(long*)(s.pcFile + s.i + 14) - 0x004D004700410052L | (long)(*(uint*)(s.pcFile + s.i + 18) - 0x004E0045u) | (long)(uint)(*(char*)(s.pcFile + s.i + 20) - 'T')) != 0L)
							s.ScanEndTag("SHORT-NAME-FRAGMENT");
						s.i += 21;
						if ( *(char*)(s.pcFile + s.i) == '>')
							s.i++;
						else
							s.ScanEndOfTag();
					}
				}
				// Trimming drops the spare capacity left by Add once the final count is known.
				if (sr.m_SHORT_NAME_FRAGMENT != null)
					sr.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the name pushed before the loop.
				s.iTag--;

				// Skip whitespace
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}
			return sr;
		}
		#endregion
	}
}
