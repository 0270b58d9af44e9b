/*
 * Converts a wrapper element that has no attributes and holds a repeated SHORT-NAME-FRAGMENT child
 * list to and from XML text. ToXmlInternal writes the start tag, then each non-null list entry
 * through SHORT_NAME_FRAGMENT.ToXml, then the end tag. FromXmlInternal expects the scanner just
 * past the element name and reads fragments until the next element is not one. It creates the list
 * on the first fragment, so a wrapper with no fragments leaves the property null rather than
 * empty.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	// Tag 'REST-ENDPOINT-DELETESHORT-NAME-FRAGMENTS'
	public partial class REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS
	{
		#region Implementation

		/// <summary>
		/// After parsing this is either null or a list with at least one entry.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		#endregion

		#region Properties

		// Property 'SHORT-NAME-FRAGMENT'
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		#endregion

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			// Worked example: a 20-character tag reserves 25 characters; the children are not
			// counted.
			int nLength = 5 + sTag.Length;

			// Rough estimate.
			sbXml.Reserve((uint)(nLength));

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			// Append elements
			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so writing and reading back drops them.
					if (obj != null) obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		#region FromXml
		/// <summary>
		/// Reads from an XML string.
		/// </summary>
		/// <exception><see cref="XmlScanException"/> if error in XML string</exception>
		/// <param name="sXml">XML string</param>
		/// <returns>New instance (including child elements) translated from the XML string</returns>
		public static REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			// The expected root name given to the scanner is "SHORT-NAME-FRAGMENTS".
			using (XmlScanner s = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInternal(s, out _);
			}

		}

		internal static unsafe REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS FromXmlInternal(XmlScanner s, out bool bScanEndTag)
		{
			REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS obj = new REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS();

			// Check if empty element (with just attributes, no child elements).
			// In that case return.

			bScanEndTag = true;
			// There is no attribute scan, so any character other than '>' at m_nPos is handed to
			// ExpectEndTag.
			if (s.m_s[s.m_nPos] == '>')
			{
				++s.m_nPos;
			}
			else
			{
				// The end tag was on the form /> and has been skipped.
				bScanEndTag = s.ExpectEndTag();
			}
			if (bScanEndTag)
			{
				// Handle type of a list

				// Read <SHORT-NAME-FRAGMENT>
				s.m_nTargetDepth++;
				// The depth is raised once for the whole list, not once per fragment.
				s.m_asTargetTagElements[s.m_nTargetDepth] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.SkipWhiteSpace();
					// 21 characters cover "<SHORT-NAME-FRAGMENT" (20) plus the following
					// character.
					s.ExpectTxt(21);
					if (s.m_s[s.m_nPos] != '<'
						|| s.m_s[s.m_nPos + 1] != 'S'
						|| s.m_s[s.m_nPos + 2] != 'H'
						|| s.m_s[s.m_nPos + 3] != 'O'
						|| s.m_s[s.m_nPos + 4] != 'R'
						|| s.m_s[s.m_nPos + 5] != 'T'
						|| s.m_s[s.m_nPos + 6] != '-'
						|| s.m_s[s.m_nPos + 7] != 'N'
						|| s.m_s[s.m_nPos + 8] != 'A'
						|| s.m_s[s.m_nPos + 9] != 'M'
						|| s.m_s[s.m_nPos + 10] != 'E'
						|| s.m_s[s.m_nPos + 11] != '-'
						|| s.m_s[s.m_nPos + 12] != 'F'
						|| s.m_s[s.m_nPos + 13] != 'R'
						|| s.m_s[s.m_nPos + 14] != 'A'
						|| s.m_s[s.m_nPos + 15] != 'G'
						|| s.m_s[s.m_nPos + 16] != 'M'
						|| s.m_s[s.m_nPos + 17] != 'E'
						|| s.m_s[s.m_nPos + 18] != 'N'
						|| s.m_s[s.m_nPos + 19] != 'T'
						|| !s.ExpectTxt(20))
					{
						// The loop ends at the first element that does not match, such as the
						// parent's "</SHORT-NAME-FRAGMENTS", which fails at index 1.
						break;
					}
					s.m_nPos += 20;
					// Lazy creation keeps the field null when no fragment appears.
					if (obj.m_SHORT_NAME_FRAGMENT == null)
					{
						obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					}
					bool bScanEndTag_;
					obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out bScanEndTag_));

					if (bScanEndTag_)
					{
						// 22 characters cover "</SHORT-NAME-FRAGMENT" (21) plus the character
						// tested for '>' below.
						s.ExpectTxt(22);
						// Verify end element name
						if (s.m_s[s.m_nPos] != '<'
						|| s.m_s[s.m_nPos + 1] != '/'
						|| s.m_s[s.m_nPos + 2] != 'S'
						|| s.m_s[s.m_nPos + 3] != 'H'
						|| s.m_s[s.m_nPos + 4] != 'O'
						|| s.m_s[s.m_nPos + 5] != 'R'
						|| s.m_s[s.m_nPos + 6] != 'T'
						|| s.m_s[s.m_nPos + 7] != '-'
						|| s.m_s[s.m_nPos + 8] != 'N'
						|| s.m_s[s.m_nPos + 9] != 'A'
						|| s.m_s[s.m_nPos + 10] != 'M'
						|| s.m_s[s.m_nPos + 11] != 'E'
						|| s.m_s[s.m_nPos + 12] != '-'
						|| s.m_s[s.m_nPos + 13] != 'F'
						|| s.m_s[s.m_nPos + 14] != 'R'
						|| s.m_s[s.m_nPos + 15] != 'A'
						|| s.m_s[s.m_nPos + 16] != 'G'
						|| s.m_s[s.m_nPos + 17] != 'M'
						|| s.m_s[s.m_nPos + 18] != 'E'
						|| s.m_s[s.m_nPos + 19] != 'N'
						|| s.m_s[s.m_nPos + 20] != 'T')
						{
							s.NoEndTag("SHORT-NAME-FRAGMENT");
						}
						s.m_nPos += 21; // Skip </SHORT-NAME-FRAGMENT>

						if (s.m_s[s.m_nPos] == '>')
						{
							++s.m_nPos;
						}
						else
						{
							s.ExpectEndTag();
						}
					}

				}
				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity to its count once reading is finished.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.m_nTargetDepth--;

				// Trailing whitespace is skipped so the caller finds its own closing tag at
				// m_nPos.
				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			return obj;
		}
		#endregion
	} // class REST_ENDPOINT_DELETESHORT_NAME_FRAGMENTS
} // namespace ValreRex.ASLL
