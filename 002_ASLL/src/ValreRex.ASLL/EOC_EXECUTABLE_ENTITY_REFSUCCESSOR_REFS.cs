/*
 * Serializes and parses a list of successor-reference child elements wrapped in a single parent
 * tag. WriteXml writes the opening tag, each non-null entry through the entry's own ToXml, then
 * the closing tag. FromXml(XmlScanner) repeatedly matches "<SUCCESSOR-REF", hands the scanner to
 * the entry parser, and checks the entry's closing tag when the entry reports a body. The string
 * overloads run LicenseGuard.Check and wrap these scanner-based methods.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;

	using ValreRex.Xml.Helper;
	using ValreRex.Toolbox.DevTools;

	public class EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS
	{
		/// <summary>
		/// Entries are kept in document order; the list stays null when parsing met no entry, and
		/// WriteXml then writes only the open and close tags.
		/// </summary>
		protected System.Collections.Generic.List<EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF> m_SUCCESSOR_REF;

		public System.Collections.Generic.List<EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF> SUCCESSOR_REF { get { return m_SUCCESSOR_REF; } set { m_SUCCESSOR_REF = value; } }

		/// <summary>
		/// Runs LicenseGuard.Check, then ends the element with CRLF after WriteXml has written it.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			LicenseGuard.Check();

			this.WriteXml(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Capacity reserved here covers only the wrapper tags, e.g. sTag "SUCCESSOR-REFS" (14
			// chars) gives 19; each entry's own WriteXml reserves space for itself.
			int nXmlLength =
				5 + sTag.Length
				;

			sbXml.EnsureCapacity((uint)nXmlLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SUCCESSOR_REF != null)
			{
				// Null entries are skipped; each entry gets the type name equal to its own, so no
				// xsi:type attribute is emitted for list members.
				foreach (EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF c in m_SUCCESSOR_REF)
				{
					if (c != null) {
						c.ToXml(sbXml, "SUCCESSOR-REF", "EOC-EXECUTABLE-ENTITY-REFSUCCESSOR-REFSSUCCESSOR-REF");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}

		public static EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS FromXml(string sXml)
		{
			LicenseGuard.Check();

			using (XmlScanner s =
				new XmlScanner(sXml, "SUCCESSOR-REFS", false))
			{
				bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}
		}

		internal static unsafe EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS FromXml(XmlScanner s, out bool bScanEndTag)
		{
			EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS c = new EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFS();

			// scan the end of the parent tag
			bScanEndTag = true;
			// A '>' right here means a body follows; otherwise ScanElementContinueTest decides,
			// and a false result skips the child loop, leaving the list null.
			if (s.m_chars[s.m_nPos] == '>')
			{
				s.m_nPos += 1;
				bScanEndTag = true;
			}
			else
			{
				bScanEndTag = s.ScanElementContinueTest();
			}
			if (bScanEndTag == true)
			{
				// remember the parent tagname
				++s.m_nParentIndex;
				// This push onto the scanner's parent-name stack is paired with the decrement
				// after the loop, so both must stay together.
				s.m_arrParentTagnames[s.m_nParentIndex] = "SUCCESSOR-REF";

				// next tag
				for (; ; )
				{
					s.ScanNextTag();

					s.LookingAt(15);
					// The loop ends at the first tag that is not "<SUCCESSOR-REF", e.g.
					// "</SUCCESSOR-REFS" fails at its second character.
					if (s.m_chars[s.m_nPos] != '<' || s.m_chars[s.m_nPos + 1] != 'S' ||
						s.m_chars[s.m_nPos + 2] != 'U' || s.m_chars[s.m_nPos + 3] != 'C' || s.m_chars[s.m_nPos + 4] != 'C' ||
						s.m_chars[s.m_nPos + 5] != 'E' || s.m_chars[s.m_nPos + 6] != 'S' || s.m_chars[s.m_nPos + 7] != 'S' ||
						s.m_chars[s.m_nPos + 8] != 'O' || s.m_chars[s.m_nPos + 9] != 'R' || s.m_chars[s.m_nPos + 10] != '-' ||
						s.m_chars[s.m_nPos + 11] != 'R' || s.m_chars[s.m_nPos + 12] != 'E' ||
						s.m_chars[s.m_nPos + 13] != 'F' || false == s.ScanString(14))
					{
						break;
					}
					// Skips the 14 characters of "<SUCCESSOR-REF", leaving the scanner at the
					// entry's attributes where the entry parser starts.
					s.m_nPos += 14;
					EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF d = EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF.FromXml(s, out bool bScanEndTags);
					// The list is created only when the first entry is found.
					if (c.m_SUCCESSOR_REF == null)
					{
						c.m_SUCCESSOR_REF = new List<EOC_EXECUTABLE_ENTITY_REFSUCCESSOR_REFSSUCCESSOR_REF>();
					}
					c.m_SUCCESSOR_REF.Add(d);

					// scan the end of the subtag
					if (bScanEndTags == true)
					{
						s.LookingAt(16);
						// When the entry reported a body, "</SUCCESSOR-REF" must come next;
						// anything else raises the end-tag-expected error.
						if (s.m_chars[s.m_nPos] != '<' || s.m_chars[s.m_nPos + 1] != '/' ||
							s.m_chars[s.m_nPos + 2] != 'S' || s.m_chars[s.m_nPos + 3] != 'U' || s.m_chars[s.m_nPos + 4] != 'C' ||
							s.m_chars[s.m_nPos + 5] != 'C' || s.m_chars[s.m_nPos + 6] != 'E' || s.m_chars[s.m_nPos + 7] != 'S' ||
							s.m_chars[s.m_nPos + 8] != 'S' || s.m_chars[s.m_nPos + 9] != 'O' || s.m_chars[s.m_nPos + 10] != 'R' ||
							s.m_chars[s.m_nPos + 11] != '-' || s.m_chars[s.m_nPos + 12] != 'R' || s.m_chars[s.m_nPos + 13] != 'E' ||
							s.m_chars[s.m_nPos + 14] != 'F')
						{
							s.ThrowEndTagExpected("SUCCESSOR-REF");
						}
						// Skips the 15 characters of "</SUCCESSOR-REF"; a '>' directly after is
						// consumed here, otherwise ScanEndTagContinue handles the rest.
						s.m_nPos += 15;
						if (s.m_chars[s.m_nPos] == '>')
						{
							s.m_nPos += 1;
						}
						else
						{
							s.ScanEndTagContinue();
						}
					}
				}

				if (c.m_SUCCESSOR_REF != null)
				{
					// Shrinks capacity to the count once no more entries can be added.
					c.m_SUCCESSOR_REF.TrimExcess();
				}
				--s.m_nParentIndex; // restore the parent tagname
									// scanning the end of the parent tag
				s.ScanNextTag();
			}
			else
			{
				s.ScanNextTag();
			}
			return c;
		}
	}
}
