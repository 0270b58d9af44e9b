/*
 * Wraps a list of SHORT_NAME_FRAGMENT children for XML. ToXml writes the named start tag, each
 * non-null fragment, and EndTag. FromXml reads one fragment after another from a shared
 * XmlStreamScanner until the next markup is not a fragment start tag, and each fragment's own
 * FromXml parses its body.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ENDTOENDPROTECTIONSHORTNAMEFRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS
    {
		/// <summary>
		/// Left null when no fragment is parsed.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT; // MaxOccurs: -1  MinOccurs: 0 TypeClass:[SHORT_NAME_FRAGMENT]

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		#region Serialization Code

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlInternal(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int i;
			int iLen = 5 + sTag.Length;
			// A 19-character tag reserves 24 characters for '<', the tag, '>' and CR LF.
			sbXml.IncreaseSB((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				for (i = 0; i < m_SHORT_NAME_FRAGMENT.Count; i++)
				{
					// A null entry is skipped instead of being written as an empty element.
					if(m_SHORT_NAME_FRAGMENT[i] != null)
					{
						m_SHORT_NAME_FRAGMENT[i].ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.EndTag(sTag);
		}

		public static END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			bool bScanEndTag;

			using (XmlHelper h = new XmlHelper(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				return FromXml(h, out bScanEndTag);
			}
		}

		internal static unsafe END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS FromXml(XmlHelper h, out bool bScanEndTag)
		{
			END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS types = new END_TO_END_PROTECTIONSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;
			// A '>' right after the tag name is consumed here; otherwise ScanTagEnd decides
			// whether a body follows.
			if (h.p[h.i] == '>') h.i++;
			else bScanEndTag = h.ScanTagEnd();

			if (bScanEndTag)
			{
				h.Push("SHORT-NAME-FRAGMENT");

				while (true)
				{
					h.SkipWhitespace();
					// The comparison reads 20 characters, through the single character at offset
					// 19, so the check is 21.
					h.check(21);

					//"<SHORT-NAME-FRAGMENT"
					if (h.p[h.i] == '<' &&
						h.p[h.i + 1] == 'S' &&
						*(long*)&h.p[h.i + 1] - 23081287397408851L == 0 &&
						*(long*)&h.p[h.i + 5] - 18296208496590932L == 0 &&
						*(long*)&h.p[h.i + 9] - 19703441647796301L == 0 &&
						*(long*)&h.p[h.i + 13] - 21673878153658450L == 0 &&
						*(int*)&h.p[h.i + 17] - 5111877u == 0 &&
						h.p[h.i + 19] - 'T' == 0 &&
						h.ScanStartTag(20))
					{
						// Moves past '<' and the 19-character name.
						h.i += 20;

						if (types.m_SHORT_NAME_FRAGMENT == null) types.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bLocalScanEndTag;
						// The out flag from the fragment parser says whether a closing tag follows
						// its content.
						types.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(h, out bLocalScanEndTag));
						if (bLocalScanEndTag)
						{
							// The closing tag comparison spans 21 characters, ending at offset 20.
							h.check(22);

							//"</SHORT-NAME-FRAGMENT"
							if (*(int*)&h.p[h.i] - 3080252u != 0 ||
								*(long*)&h.p[h.i + 2] - 23081287397408851L != 0 ||
								*(long*)&h.p[h.i + 6] - 18296208496590932L != 0 ||
								*(long*)&h.p[h.i + 10] - 19703441647796301L != 0 ||
								*(long*)&h.p[h.i + 14] - 21673878153658450L != 0 ||
								*(int*)&h.p[h.i + 18] - 5111877u != 0 ||
								h.p[h.i + 20] - 'T' != 0)
							{
								h.ScanEndTag("SHORT-NAME-FRAGMENT");
							}

							// Steps over '</' and the name.
							h.i += 21;

							// The closing '>' is consumed directly when it is next, otherwise
							// through SkipTagEnd.
							if (h.p[h.i] == '>') h.i++;
							else h.SkipTagEnd();
						}
					}
					else break;
				}
				if (types.m_SHORT_NAME_FRAGMENT != null) types.m_SHORT_NAME_FRAGMENT.TrimExcess();


				// Pop pairs with the Push before the loop, and both run only when the element has
				// a body.
				h.Pop();
				h.SkipWhitespace();
			}
			else
			{
				// With no body, only the whitespace after the tag is skipped.
				h.SkipWhitespace();
			}

			return types;
		}
		#endregion

	}
}
