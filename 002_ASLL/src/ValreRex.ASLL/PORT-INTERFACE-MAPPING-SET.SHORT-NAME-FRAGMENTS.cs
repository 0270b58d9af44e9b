/*
 * Holds a list of SHORT-NAME-FRAGMENT elements and converts it to and from XML text. Writing emits
 * an opening tag, each non-null fragment under its own tag, then calls MoveBackTagUnsafe. Parsing
 * reads consecutive SHORT-NAME-FRAGMENT children from a shared scanner until the next tag is
 * something else, and it leaves this element's end tag for the caller.
 */
using XmlByteScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PORT_INTERFACE_MAPPING_SET_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;



namespace ValreRex.ASLL
{
	public partial class PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until at least one fragment is parsed, so an element with no fragments reads
		/// back as null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get => m_SHORT_NAME_FRAGMENT; set => m_SHORT_NAME_FRAGMENT = value; }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ModuleGuard.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.StartOpeningTagUnsafe('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iLen = 5 + sTag.Length;
			sbXml.EnsureSize((uint)iLen);
			sbXml.StartOpeningTagUnsafe('<');
			sbXml.StartOpeningTagUnsafe(sTag);
			sbXml.StartOpeningTagUnsafe('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT ee in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they do not survive a write followed by a read.
					if (ee != null) {
						ee.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.MoveBackTagUnsafe(sTag);
		}

		public static PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			ModuleGuard.Check();
			using (var scanner = new XmlByteScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXmlInternal(scanner, out bool bScanEndTag);
		}

		/// <summary>
		/// A true out flag means children were scanned and the caller must still match this
		/// element's end tag.
		/// </summary>
		internal static unsafe PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS FromXmlInternal(XmlByteScanner s, out bool bScanEndTag)
		{
			PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS oRoot = new PORT_INTERFACE_MAPPING_SETSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if (s.fbData[s.dwCurrentElementStartIndex] == '>')
			{
				s.dwCurrentElementStartIndex++;
			}
			else
			{
				bScanEndTag = s.ScanAttributesAndElementEndExcept64();
			}
			if (bScanEndTag)
			{
				// One level is pushed for the whole run of fragments, because only one child name
				// is possible here, and it is popped after the loop.
				s.nCurrentLevel++;
				s.psEnclosingElement[s.nCurrentLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.ScanSpacesAndComments();
					// 21 = '<' plus the 19-character name plus one character for IsTagNameEnd(20),
					// which keeps longer names with this prefix from matching.
					s.EnsureContainsChars(21);
					char* p = s.fbData + s.dwCurrentElementStartIndex;
					if (p[0] == '<' && p[1] == 'S' && p[2] == 'H' && p[3] == 'O' && p[4] == 'R' && p[5] == 'T' && p[6] == '-' && p[7] == 'N' && p[8] == 'A' && p[9] == 'M' && p[10] == 'E' && p[11] == '-' && p[12] == 'F' && p[13] == 'R' && p[14] == 'A' && p[15] == 'G' && p[16] == 'M' && p[17] == 'E' && p[18] == 'N' && p[19] == 'T' && s.IsTagNameEnd(20))
					{
						s.dwCurrentElementStartIndex += 20;
						if (oRoot.m_SHORT_NAME_FRAGMENT == null)
							oRoot.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bScanEndTag2;
						oRoot.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTag2));
						if (bScanEndTag2)
						{
							// 22 = "</" plus the 19 name characters plus the trailing '>' that is
							// checked after advancing 21.
							s.EnsureContainsChars(22);
							p = s.fbData + s.dwCurrentElementStartIndex;
							if (p[0] != '<' || p[1] != '/' || p[2] != 'S' || p[3] != 'H' || p[4] != 'O' || p[5] != 'R' || p[6] != 'T' || p[7] != '-' || p[8] != 'N' || p[9] != 'A' || p[10] != 'M' || p[11] != 'E' || p[12] != '-' || p[13] != 'F' || p[14] != 'R' || p[15] != 'A' || p[16] != 'G' || p[17] != 'M' || p[18] != 'E' || p[19] != 'N' || p[20] != 'T')
							{
								s.ScanExpectedEndTagError("SHORT-NAME-FRAGMENT");
							}
							s.dwCurrentElementStartIndex += 21;
							if (s.fbData[s.dwCurrentElementStartIndex] == '>')
							{
								s.dwCurrentElementStartIndex++;
							}
							else
							{
								s.ScanEndOfSimpleTypeError();
							}
						}
					}
					else
					{
						// Any other tag, including the parent's end tag, ends the run of fragments
						// without consuming it.
						break;
					}
				}
				if (oRoot.m_SHORT_NAME_FRAGMENT != null)
					oRoot.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.nCurrentLevel--;
				s.ScanSpacesAndComments();
			}
			else
			{
				s.ScanSpacesAndComments();
			}
			return oRoot;
		}

	}

}
