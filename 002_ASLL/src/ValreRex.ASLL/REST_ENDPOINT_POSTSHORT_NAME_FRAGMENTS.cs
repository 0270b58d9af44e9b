/*
 * Writes and parses an XML element that holds a repeated run of one child element type. WriteXmlEx
 * emits the caller-named tag with one child per non-null entry, and FromXml hands a string to a
 * scanner and calls FromXmlEx. FromXmlEx matches each child's opening name at the scanner cursor,
 * passes the cursor to the child's own FromXmlEx, and then consumes the child's closing tag,
 * repeating until the next content does not match.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace ValreRex.ASLL
{
	public partial class REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Parsed children in order; stays null when the element had none.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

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

		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			WriteXmlEx(sbXml, sTag);
			sbXml.WriteChars('\r', '\n');
		}

		internal void WriteXmlEx(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			int num = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)num);
			sbXml.WriteChars('<');
			sbXml.WriteChars(sTag);
			sbXml.WriteChars('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped rather than written as empty elements.
					if (item != null)
					{
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.WriteCloseTag(sTag);
		}

		public static REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner scanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlEx(scanner, out bScanEndTag);
			}
		}

		internal static unsafe REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS FromXmlEx(XmlScanner scanner, out bool bScanEndTag)
		{
			REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS = new REST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			char* pFileData = (char*)scanner.mpFileData;
			uint nCur = scanner.mnCur;
			// '>' here means the opening tag ended without further scanning; otherwise
			// ScanChildTagHead decides whether any children can follow.
			if (pFileData[nCur] == 62)
			{
				scanner.mnCur++;
			}
			else
			{
				bScanEndTag = scanner.ScanChildTagHead();
			}
			if (bScanEndTag)
			{
				// Unlike a multi-type choice, the single expected child name is pushed once for
				// the whole loop and popped after it.
				scanner.mnScanTag++;
				scanner.msScanTagStack[scanner.mnScanTag] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					scanner.SkipWhiteSpace();
					scanner.EnsureCapacity(21);
					pFileData = (char*)scanner.mpFileData;
					nCur = scanner.mnCur;
					// Stops at the first position where the chunked comparison against the child's
					// opening name fails or the data is too short, which leaves the cursor just
					// after skipped whitespace.
					if (pFileData[nCur] != 60 ||
					    pFileData[nCur + 1] != 83 ||
					    (*(long*)(&pFileData[nCur + 1]) - 23081287397408851L |
					     *(long*)(&pFileData[nCur + 5]) - 18296208496590932L |
					     *(long*)(&pFileData[nCur + 9]) - 19703441647796301L |
					     *(long*)(&pFileData[nCur + 13]) - 21673878153658450L |
					     (*(uint*)(&pFileData[nCur + 17]) - 5111877u) |
					     (uint)(*(ushort*)(&pFileData[nCur + 19]) - 84)) != 0L ||
					    !scanner.CanRead(20u))
					{
						break;
					}

					scanner.mnCur += 20;
					// Allocated only when a child actually matches, so an empty element keeps the
					// list null.
					if (rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
						.m_SHORT_NAME_FRAGMENT == null)
					{
						rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
								.m_SHORT_NAME_FRAGMENT =
							new List<SHORT_NAME_FRAGMENT>();
					}

					bool bScanEndTag2;
					rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
						.m_SHORT_NAME_FRAGMENT
						.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlEx(scanner,
							out bScanEndTag2));
					// When the child reports a pending end tag, its closing name is checked and
					// skipped, with PushBackTag called on a mismatch.
					if (bScanEndTag2)
					{
						scanner.EnsureCapacity(22);
						pFileData = (char*)scanner.mpFileData;
						nCur = scanner.mnCur;
						if (((*(uint*)(&pFileData[nCur]) - 3080252u) |
						     *(long*)(&pFileData[nCur + 2]) - 23081287397408851L |
						     *(long*)(&pFileData[nCur + 6]) - 18296208496590932L |
						     *(long*)(&pFileData[nCur + 10]) - 19703441647796301L |
						     *(long*)(&pFileData[nCur + 14]) - 21673878153658450L |
						     (*(uint*)(&pFileData[nCur + 18]) - 5111877u) |
						     (uint)(*(ushort*)(&pFileData[nCur + 20]) - 84)) != 0L)
						{
							scanner.PushBackTag(
								"SHORT-NAME-FRAGMENT");
						}

						scanner.mnCur += 21;
						if (((char*)scanner.mpFileData)[scanner.mnCur] == 62)
						{
							scanner.mnCur++;
						}
						else
						{
							scanner.SurelyScanEndTag();
						}
					}
				}

				if (rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
					.m_SHORT_NAME_FRAGMENT != null)
				{
					// Trims spare capacity once the run of children has ended.
					rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS
						.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				// Pops the name pushed before the loop, restoring the tag stack depth for the
				// caller.
				scanner.mnScanTag--;
				scanner.SkipWhiteSpace();
			}
			else
			{
				scanner.SkipWhiteSpace();
			}

			return rEST_ENDPOINT_POSTSHORT_NAME_FRAGMENTS;
		}
	}
}
