/*
 * Reads and writes an XML element holding a list of SHORT-NAME-FRAGMENT children. ToXml writes the
 * open tag, each non-null child and the end tag. FromXml reads from a shared scanner whose index
 * and depth the child parsers also move. Reading stops at the first element not named
 * SHORT-NAME-FRAGMENT, leaving the scanner there for the caller.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DCM_I_PDUSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

namespace ValreRex.ASLL
{
#pragma warning disable CS1591

	public partial class DCM_I_PDUSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		
		/// <summary>
		/// Same output as ToXml_Intern, plus a trailing CR LF.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			ToXml_Intern(sbXml, sTag);
			sbXml.Write('\r','\n');
		}
		
		internal void ToXml_Intern(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			sbXml.EnsureFreeSize(5 + sTag.Length);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// A null list and null entries are skipped, so the result can be an empty element.
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT el2 in m_SHORT_NAME_FRAGMENT)
				{
					if (el2 != null)
					{
						el2.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.WriteXmlEndTag(sTag);

		}

		public static DCM_I_PDUSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScan s = new XmlScan(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(s, out bool bScanEndTag);
			}
		}

		/// <summary>
		/// Compares the text at the scanner's current position plus the offset, without moving the
		/// index.
		/// </summary>
		private static unsafe bool IsAt(XmlScan s, uint dwOffset, string sText)
		{
			for (int i = 0; i < sText.Length; i++)
			{
				if (s.pszXml[s.dwIndex + dwOffset + (uint)i] != sText[i])
					return false;
			}
			return true;
		}

		internal static unsafe DCM_I_PDUSHORT_NAME_FRAGMENTS FromXml(XmlScan s, out bool bScanEndTag)
		{
			DCM_I_PDUSHORT_NAME_FRAGMENTS pObj = new DCM_I_PDUSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// bScanEndTag tells the caller whether child content and an end tag still need
			// scanning.
			if (s.pszXml[s.dwIndex] != '>')
				bScanEndTag = s.NextNameCharEquals3('>', '/', 0xFFFF);
			else
				s.dwIndex++; // skip '>'

			// inner text is also XML tags and maybe CDATA

			if (bScanEndTag)
			{
				s.dwDepth++;
				// Records the child tag name at the new depth while children are read.
				s.ppTags[s.dwDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhiteSpaceAndCheckForCdata();

					s.EnsureFreeSize(21);
					if (!IsAt(s, 0, "<SHORT-NAME-FRAGMENT")
						|| !s.DataAvailable(20))
						break;

					// Skips "<SHORT-NAME-FRAGMENT": 1 plus 19 characters is 20.
					s.dwIndex += 20;

					// The list is created only when a first child is found, so with no children it
					// stays null.
					if (pObj.m_SHORT_NAME_FRAGMENT == null)
						pObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

					pObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bool bScan));

					if (bScan)
					{
						s.EnsureFreeSize(22);
						if (!IsAt(s, 0, "</SHORT-NAME-FRAGMENT"))
							s.UnexpectedEndTag("SHORT-NAME-FRAGMENT");
						// "</SHORT-NAME-FRAGMENT" is 21 characters; anything other than '>' after
						// it is skipped as attributes.
						s.dwIndex += 21;
						if (s.pszXml[s.dwIndex] == '>')
							s.dwIndex++;
						else
							s.SkipAttribute_CurrentTag_IsWorks();
					}
					// SHORT-NAME-FRAGMENT
				}
				if (pObj.m_SHORT_NAME_FRAGMENT != null)
					pObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.dwDepth--;
				s.SkipWhiteSpaceAndCheckForCdata();
			}
			else
			{
				s.SkipWhiteSpaceAndCheckForCdata(); // reads next char, to set pszXml[dwIndex] to '<' by all cases
			}



			return pObj;

		}








	}
#pragma warning restore CS1591
}
