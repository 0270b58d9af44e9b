/*
 * Holds a container element with a list of SHORT-NAME-FRAGMENT children and moves it to and from
 * XML. Writing emits the start tag, each non-null child through the child's own ToXml, and then
 * the end tag. Reading consumes child start tags one after another and delegates each child to
 * SHORT_NAME_FRAGMENT.ScanFromXml, checking each child's closing tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is read, so an empty container leaves it null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{
			Refs.Enable();
			ToXmlInternal (sbXml, sTag);
			sbXml.AppendChar('\r', '\n');
		}

		internal void ToXmlInternal (XmlStreamWriter sbXml, string sTag)
		{
			// Covers only '<', the tag and '>'; the output of the children is not counted.
			int nReserved = 5 + sTag.Length;
			sbXml.AddReserve ((uint)nReserved);
			sbXml.AppendChar('<');   sbXml.AppendString(sTag); sbXml.AppendChar('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT val in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped; each child gets the same string as both tag and
					// type.
					if (val != null) val.ToXml (sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS FromXml (String sXml)
		{
			Refs.Enable();
			using (XmlScanner scan = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ScanFromXml(scan, out bScanEndTag);
			}
		}

		internal static unsafe TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS ScanFromXml (XmlScanner scan, out bool bScanEndTag)
		{
			TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS _res = new TD_EVENT_I_SIGNALSHORT_NAME_FRAGMENTS();

			// Any attributes on the container are skipped; a false result means the tag closed
			// itself and has no children.
			bScanEndTag = true;
			if (scan.m_pData[scan.m_nIndex] == '>') ++scan.m_nIndex;
			else bScanEndTag = scan.SkipAttributesAndClosingTag();

			if (bScanEndTag)
			{
				// Pushes the child tag name; it is popped by the m_nSaveTag decrement after the
				// loop.
				scan.SaveTag ("SHORT-NAME-FRAGMENT");
				while (true)
				{
					scan.NextChar();
					scan.AddReserve(21);
					// Stops at the first position that does not hold the child's start tag, or
					// when fewer than 20 characters remain. The '<' and 'S' checks reject quickly
					// before the wide comparisons.
					if (scan.m_pData[scan.m_nIndex] != '<' || scan.m_pData[scan.m_nIndex + 1] != 'S' || (*(long*)(scan.m_pData + scan.m_nIndex + 1) != 23081287397408851L || *(long*)(scan.m_pData + scan.m_nIndex + 5) != 18296208496590932L || *(long*)(scan.m_pData + scan.m_nIndex + 9) != 19703441647796301L || *(long*)(scan.m_pData + scan.m_nIndex + 13) != 21673878153658450L || *(uint*)(scan.m_pData + scan.m_nIndex + 17) != 5111877u || *(char*)(scan.m_pData + scan.m_nIndex + 19) != 'T') || !scan.Remaining(20))
					{
						break;
					}

					// Skips '<' plus the 19-character name, leaving the cursor at the child's
					// attributes.
					scan.m_nIndex += 20;
					if (_res.m_SHORT_NAME_FRAGMENT == null)
					{
						_res.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}

					bool bScanEndTag2;
					_res.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanFromXml(scan, out bScanEndTag2));
					if (bScanEndTag2)
					{
						scan.AddReserve(22);
						// After the child's content, expects '</' plus the name; if it is not
						// there, SkipTag moves to it.
						if (*(uint*)(scan.m_pData + scan.m_nIndex) != 3080252u || *(long*)(scan.m_pData + scan.m_nIndex + 2) != 23081287397408851L || *(long*)(scan.m_pData + scan.m_nIndex + 6) != 18296208496590932L || *(long*)(scan.m_pData + scan.m_nIndex + 10) != 19703441647796301L || *(long*)(scan.m_pData + scan.m_nIndex + 14) != 21673878153658450L || *(uint*)(scan.m_pData + scan.m_nIndex + 18) != 5111877u || *(char*)(scan.m_pData + scan.m_nIndex + 20) != 'T')
						{
							scan.SkipTag("SHORT-NAME-FRAGMENT");
						}

						// Skips 21 characters; FindEndTag handles anything before the closing '>'.
						scan.m_nIndex += 21;
						if (scan.m_pData[scan.m_nIndex] == '>') ++scan.m_nIndex;
						else scan.FindEndTag();
					}
				}

				if (_res.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once reading is done.
					_res.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				scan.m_nSaveTag--;
				scan.NextChar();
			}
			else scan.NextChar();
			return _res;
		}
	}
}
