/*
 * Converts a SHORT-NAME-FRAGMENTS wrapper element, which has no attributes, to a list of
 * SHORT_NAME_FRAGMENT children and back. ToXml writes the start tag, each non-null entry through
 * the child's ToXml, the end tag, then a line break. FromXml passes a scanner to FromXmlInl, which
 * skips any attributes and reads consecutive SHORT-NAME-FRAGMENT children until another tag
 * appears. It checks each child's closing tag and leaves the wrapper's own closing tag to the
 * caller.
 */
using ValreRex.Xml.Dialects.File_IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
// ReSharper disable UseNameofExpression
// using LXR = ValreRex.XmlHelper.LetterXmlReader;
// using LXW = ValreRex.XmlHelper.LetterXmlWriter;

namespace ValreRex.ASLL
{
	/// <summary>
	/// TP_ETHERNET_FRAME_SHORT_NAME_FRAGMENTS
	/// </summary>
	public partial class IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS
	{
		// Elements
		/// <summary>
		/// SHORT_NAME_FRAGMENT
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		// Properties

		// Elements
		/// <summary>
		/// SHORT_NAME_FRAGMENT
		/// </summary>
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			// Null is allowed and is written as an empty wrapper element.
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
		}

		// Functions
		/// <summary>
		/// Convert the instance to xml
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXmlInl(sbXml, sTag);

			sbXml.CrLf();
		}


		internal void ToXmlInl(XmlStreamWriter sbXml, string sTag)
		{
			// The reserve covers '<', the tag and the ">\r\n" that follows it, about 5 plus the
			// tag length; a 20-character tag gives 25. Children reserve their own space.
			int nStringSize = 5 + sTag.Length;

			sbXml.EnsureMemory((uint)nStringSize);
			sbXml.AddChar('<');
			sbXml.AddString(sTag);

			sbXml.AddString(">\r\n");

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT child in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so fewer elements than the list's Count may be
					// written.
					if (child != null)
					{
						child.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AddString("</");
			sbXml.AddString(sTag);
			sbXml.AddChar('>');
		}


		/// <summary>
		/// Convert from Xml
		/// </summary>
		public static IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();

			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXmlInl(s, out bool _);
			}
		}


		internal static unsafe IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS FromXmlInl(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS objectClass = new IEEE_1722_TP_ETHERNET_FRAMESHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			if (s.m_pData[s.m_nIndex] == '>')
			{
				s.m_nIndex++;
			}
			else
			{
				// Attributes are skipped, not stored. A self-closing wrapper yields false here,
				// and the returned object keeps a null list.
				bScanEndTag = s.SkipAttributesToRightBracket();
			}

			// Scan for child elements
			if (bScanEndTag)
			{
				// One level is pushed for the whole run of children, not once per child.
				s.m_nScannerLevel++;
				s.m_pScannerNames[s.m_nScannerLevel] = "SHORT-NAME-FRAGMENT";

				while (true)
				{
					s.SkipWhitespace();
					s.EnsureData(21); // eg "<SHORT-NAME-FRAGMENT "

					// Any mismatch ends the loop, including the wrapper's own closing tag.
					// Checking offset 1 first rejects other tags before the full XOR comparison.
					if (s.m_pData[s.m_nIndex] != '<'
							|| s.m_pData[s.m_nIndex + 1] != 'S'
							|| 0 != ((s.m_pData[s.m_nIndex + 1] ^ 'S')
									 | (s.m_pData[s.m_nIndex + 2] ^ 'H')
									 | (s.m_pData[s.m_nIndex + 3] ^ 'O')
									 | (s.m_pData[s.m_nIndex + 4] ^ 'R')
									 | (s.m_pData[s.m_nIndex + 5] ^ 'T')
									 | (s.m_pData[s.m_nIndex + 6] ^ '-')
									 | (s.m_pData[s.m_nIndex + 7] ^ 'N')
									 | (s.m_pData[s.m_nIndex + 8] ^ 'A')
									 | (s.m_pData[s.m_nIndex + 9] ^ 'M')
									 | (s.m_pData[s.m_nIndex + 10] ^ 'E')
									 | (s.m_pData[s.m_nIndex + 11] ^ '-')
									 | (s.m_pData[s.m_nIndex + 12] ^ 'F')
									 | (s.m_pData[s.m_nIndex + 13] ^ 'R')
									 | (s.m_pData[s.m_nIndex + 14] ^ 'A')
									 | (s.m_pData[s.m_nIndex + 15] ^ 'G')
									 | (s.m_pData[s.m_nIndex + 16] ^ 'M')
									 | (s.m_pData[s.m_nIndex + 17] ^ 'E')
									 | (s.m_pData[s.m_nIndex + 18] ^ 'N')
									 | (s.m_pData[s.m_nIndex + 19] ^ 'T'))
							|| !s.IsTagNameEnd(20)
					)
					{
						break;
					}

					s.m_nIndex += 20;

						// The list is created only when the first child is found, so a wrapper
						// with no children yields null, which ToXmlInl writes as an empty wrapper.
						if (objectClass.m_SHORT_NAME_FRAGMENT == null)
						{
							objectClass.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						objectClass.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInl(s, out bool bFoundScanEndTag));

					// A child that self-closed reports false and has no closing tag to verify.
					if (bFoundScanEndTag)
						{
							s.EnsureData(22); // eg "</SHORT-NAME-FRAGMENT>"

							// The check compares 21 characters, "</" plus the 19-character name;
							// the '>' after them is consumed or found by SkipToRightBracket.
							if (unchecked(
										0 != ((s.m_pData[s.m_nIndex] ^ '<')
															| (s.m_pData[s.m_nIndex + 1] ^ '/')
															| (s.m_pData[s.m_nIndex + 2] ^ 'S')
															| (s.m_pData[s.m_nIndex + 3] ^ 'H')
															| (s.m_pData[s.m_nIndex + 4] ^ 'O')
															| (s.m_pData[s.m_nIndex + 5] ^ 'R')
															| (s.m_pData[s.m_nIndex + 6] ^ 'T')
															| (s.m_pData[s.m_nIndex + 7] ^ '-')
															| (s.m_pData[s.m_nIndex + 8] ^ 'N')
															| (s.m_pData[s.m_nIndex + 9] ^ 'A')
															| (s.m_pData[s.m_nIndex + 10] ^ 'M')
															| (s.m_pData[s.m_nIndex + 11] ^ 'E')
															| (s.m_pData[s.m_nIndex + 12] ^ '-')
															| (s.m_pData[s.m_nIndex + 13] ^ 'F')
															| (s.m_pData[s.m_nIndex + 14] ^ 'R')
															| (s.m_pData[s.m_nIndex + 15] ^ 'A')
															| (s.m_pData[s.m_nIndex + 16] ^ 'G')
															| (s.m_pData[s.m_nIndex + 17] ^ 'M')
															| (s.m_pData[s.m_nIndex + 18] ^ 'E')
															| (s.m_pData[s.m_nIndex + 19] ^ 'N')
															| (s.m_pData[s.m_nIndex + 20] ^ 'T'))
							))
							{
								s.EndTagScanError("SHORT-NAME-FRAGMENT");
							}

							s.m_nIndex += 21;

							if (s.m_pData[s.m_nIndex] == '>')
							{
								s.m_nIndex++;
							}
							else
							{
								s.SkipToRightBracket();
							}
						}
				}

				if (objectClass.m_SHORT_NAME_FRAGMENT != null)
				{
					// Once reading is done, the list's capacity is reduced to its count.
					objectClass.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}

				s.m_nScannerLevel--;

				s.SkipWhitespace();
			}
			else
			{
				s.SkipWhitespace();
			}

			return objectClass;
		}
	}
}
