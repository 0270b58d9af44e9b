/*
 * Converts a list of audience entries to XML and builds it back from a scanner over 16-bit
 * character text. ToXml writes the opening tag, each entry through the entry's own ToXml, and then
 * the end tag. FromXml(string) wraps the text in a scanner and hands off to the scanner overload,
 * which reads matching child elements until one fails to match. That overload pushes a tag name
 * onto the scanner's tag stack before reading children and pops it afterwards, so the push and pop
 * must stay paired.
 */
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Holds the list of audiences of a diagnostic indicator.
	/// </summary>
	public partial class DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES
	{
		/// <summary>
		/// The list of audiences.
		/// </summary>
		protected List<DIAGNOSTIC_AUDIENCE_ENUM> m_AUDIENCE = null;
		public List<DIAGNOSTIC_AUDIENCE_ENUM> AUDIENCE
		{
			get
			{
				return m_AUDIENCE;
			}
			set { m_AUDIENCE = value; }
		}

		/// <summary>
		/// Writes this object as xml element with the given tag, followed by a line break.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			XmlAsLocalLang.ReadAreaWithinType1FromXml.MakeTestOk();
			{
				this.ToXmlLastComplexTag(sbXml, sTag);
			}
			// ToXmlLastComplexTag stops at the closing tag, so this is the only line break added
			// after it.
			sbXml.Append('\r', '\n');
		}

		internal unsafe void ToXmlLastComplexTag(XmlStreamWriter sbXml, string sTag)
		{
			// Example: the tag "AUDIENCES" has 9 characters, so 14 characters are reserved before
			// the opening tag is written.
			int iLenTotal = 5 + sTag.Length;

			{
				sbXml.TestCapacity((uint)iLenTotal);

				sbXml.Append('<');
				sbXml.Append(sTag);
				sbXml.Append('>', '\r', '\n');
			}

			// A null list writes only the open and close pair, and null entries are skipped.
			if (m_AUDIENCE != null)
			{
				foreach (DIAGNOSTIC_AUDIENCE_ENUM i in m_AUDIENCE)
				{
					if (i != null)
						i.ToXml(sbXml, "AUDIENCE", "DIAGNOSTIC-AUDIENCE-ENUM");
				}
			}

			sbXml.AppendEnd(sTag);
		}


		/// <summary>
		/// Creates a new instance of this object. Initialize all the properties to the corresponding tag values, if available
		/// </summary>
		/// <param name="sXml">Xml text holding the element.</param>
		static public DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES FromXml(string sXml)
		{
			XmlAsLocalLang.ReadAreaWithinType1FromXml.MakeTestOk();
			using (global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "AUDIENCES", false))
			{
				return FromXml(s, out _);
			}
		}

		static unsafe internal DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{
			DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES = new DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES();
			bScanEndTag = true;
			// A '>' here means the element has no attributes; otherwise the result of
			// bScanInAttrib decides whether the child loop runs at all.
			if (s.pU16AtIdx[s.iIdx0] == '>')
			{
				s.iIdx0++;
			}
			else
			{
				bScanEndTag = s.bScanInAttrib();
			}
			if (bScanEndTag)
			{
				s.szTagLast++;
				s.lastTags[s.szTagLast] = "AUDIENCE";
				while (true)
				{
					s.SkipWhiteSpace();
					s.TestCapacity(10);
					// Each fixed constant is subtracted from an 8-byte block of characters and the
					// differences are OR-ed, so one zero test matches the whole start tag;
					// TestCapacity(10) runs first so these reads have data.
					if (s.pU16AtIdx[s.iIdx0] == '<' && s.pU16AtIdx[s.iIdx0 + 1] == 'A' &&
						((*(long*)&s.pU16AtIdx[s.iIdx0 + 1] - 20547965363224641L) |
						(*(long*)&s.pU16AtIdx[s.iIdx0 + 5] - 19422061160955973L)) == 0
						&& s.TestIdxLessThanUntrstLen(9))
					{
						s.iIdx0 += 9;
						if (DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES.m_AUDIENCE == null)
							DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES.m_AUDIENCE = new List<DIAGNOSTIC_AUDIENCE_ENUM>();

						bool bTmp;
						// bTmp tells whether the child left an end tag to consume here.
						DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES.m_AUDIENCE.Add(DIAGNOSTIC_AUDIENCE_ENUM.FromXml(s, out bTmp));
						if (bTmp)
						{
							s.TestCapacity(11);
							// Same block comparison on the end tag, shifted by the leading '</'; a
							// mismatch goes to the not-well-formed handler.
							if (((*(uint*)&s.pU16AtIdx[s.iIdx0] - '/' * 0x10000 - '<') |
								(*(long*)&s.pU16AtIdx[s.iIdx0 + 2] - 20547965363224641L) |
								(*(long*)&s.pU16AtIdx[s.iIdx0 + 6] - 19422061160955973L)) != 0)
							{
								s.UnuatbelHereMeansNotWellFormedXml("AUDIENCE");
							}
							s.iIdx0 += 10;
							if (s.pU16AtIdx[s.iIdx0] == '>')
							{
								s.iIdx0++;
							}
							else
							{
								s.ReadUnitlGtOrCurTagExpctd();
							}
						}
					}
					else
					{
						break;
					}
				}

				if (DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES.m_AUDIENCE != null)
					DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES.m_AUDIENCE.TrimExcess();

				// Pops the tag pushed before the loop.
				s.szTagLast--;

				s.SkipWhiteSpace();
			}
			else
			{
				s.SkipWhiteSpace();
			}

			// With no children the object is still returned and its list stays null.
			return DIAGNOSTIC_INDICATOR_NEEDSAUDIENCES;
		}
	}
}
