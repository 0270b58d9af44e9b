/*
 * Reads and writes an XML element whose content is a run of IDS-COMMON-ELEMENT-REF-CONDITIONAL
 * children, kept in one list. Writing emits the start tag, each non-null child through its own
 * ToXml and the end tag. Reading works in place on the scanner's character buffer: it matches each
 * child tag by fixed-width comparisons and hands the scanner, at the same position, to the child's
 * FromXml. The list stays null when no child was read, and both directions treat null as empty.
 */
using XmlParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDS_DESIGNELEMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
#pragma warning disable CS1591
#pragma warning disable CS1573

namespace ValreRex.ASLL
{
	public partial class IDS_DESIGNELEMENTS
	{
		/// <summary>
		/// Null until the first child is parsed; null entries in it are skipped when writing.
		/// </summary>
		protected System.Collections.Generic.List<IDS_COMMON_ELEMENT_REF_CONDITIONAL> m_IDS_COMMON_ELEMENT_REF_CONDITIONAL;

		public System.Collections.Generic.List<IDS_COMMON_ELEMENT_REF_CONDITIONAL> IDS_COMMON_ELEMENT_REF_CONDITIONAL
		{
			get
			{
				return this.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL;
			}
			set
			{
				this.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL = value;
			}
		}

		/// <summary>
		/// Adds a CRLF after the closing tag, which ToXmlProtected leaves out, so the element ends
		/// its own line.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			d.h.oop.pppTrace();
			this.ToXmlProtected(sbXml, sTag);
			sbXml.WriteTag('\r', '\n');
		}

		internal void ToXmlProtected(XmlStreamWriter sbXml, string sTag)
		{
			const int _StartTagEndTagEndLine = 5;
			// Reserves room sized from the tag length before the start tag is written.
			sbXml.Reserve((uint)(_StartTagEndTagEndLine + sTag.Length));
			sbXml.WriteTag('<');
			sbXml.WriteTag(sTag);
			sbXml.WriteTag('>', '\r', '\n');
			if (this.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL != null)
			{
				foreach (var sxIDS_COMMON_ELEMENT_REF_CONDITIONAL in this.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL)
				{
					if (sxIDS_COMMON_ELEMENT_REF_CONDITIONAL != null)
					{
						sxIDS_COMMON_ELEMENT_REF_CONDITIONAL.ToXml(sbXml, "IDS-COMMON-ELEMENT-REF-CONDITIONAL", "IDS-COMMON-ELEMENT-REF-CONDITIONAL");
					}
				}
			}
			sbXml.WriteEndTag(sTag);
		}

		public static IDS_DESIGNELEMENTS FromXml(string sXml)
		{
			d.h.oop.pppTrace();
			// The scanner is disposed when parsing returns, and the end-tag flag is not passed
			// back to the caller.
			using (XmlParser pXmlParser = new XmlParser(sXml, "ELEMENTS", false))
			{
				bool bScanEndTag;
				return IDS_DESIGNELEMENTS.FromXml(pXmlParser, out bScanEndTag);
			}
		}

		/// <summary>
		/// Expects the scanner just past the start tag name. bScanEndTag reports whether the
		/// element has content; when it is false, no children are read and an empty object comes
		/// back.
		/// </summary>
		internal unsafe static IDS_DESIGNELEMENTS FromXml(XmlParser s, out bool bScanEndTag)
		{
			IDS_DESIGNELEMENTS _ = new IDS_DESIGNELEMENTS();
			bScanEndTag = true;
			// A '>' here means a plain start tag with content to follow; any other character
			// leaves the decision to ScanEndTag.
			if (*(s.pcTXT + s.index) == '>')
			{
				s.index++;
			}
			else
			{
				bScanEndTag = s.ScanEndTag();
			}
			if (bScanEndTag)
			{
				// Pushes the child tag name onto the scanner's nesting stack for the loop; it is
				// popped after the loop.
				s.itagnest++;
				s.TSA[s.itagnest] = "IDS-COMMON-ELEMENT-REF-CONDITIONAL";
				do
				{
					s.SkipWhiteSpaces();
					s.Reserve(36.U());
					// The differences of the next characters against packed constants are ORed, so
					// any mismatch gives a nonzero result. The loop ends at the first tag that
					// does not match, or near the buffer end, and leaves the index on that tag for
					// the caller.
					if ((*(s.pcTXT + s.index) != '<') || (*(s.pcTXT + s.index + 1) != 'I') || ((*((long*)(s.pcTXT + s.index + 1)) - 12666730438721609L | *((long*)(s.pcTXT + s.index + 5)) - 21673903924379715L | *((long*)(s.pcTXT + s.index + 9)) - 19421966671675471L | *((long*)(s.pcTXT + s.index + 13)) - 19422104110039116L | *((long*)(s.pcTXT + s.index + 17)) - 23081141369307214L | *((long*)(s.pcTXT + s.index + 21)) - 18859016717729861L | *((long*)(s.pcTXT + s.index + 25)) - 20547965362765903L | *((long*)(s.pcTXT + s.index + 29)) - 21955387490631764L | (*((uint*)(s.pcTXT + s.index + 33)) - 4980801U)) != 0) || ((s.index + 35) >= s.cchTXT))
					{
						break;
					}
					s.index += 35;
					if (_.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL == null)
					{
						_.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL = new System.Collections.Generic.List<IDS_COMMON_ELEMENT_REF_CONDITIONAL>();
					}
					bool m;
					// The child parser starts at the current index and reports in m whether its
					// closing tag must still be consumed here.
					_.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL.Add(global::ValreRex.ASLL.IDS_COMMON_ELEMENT_REF_CONDITIONAL.FromXml(s, out m));
					if (m)
					{
						s.Reserve(37.U());
						// Checks the child's closing tag the same packed way and reports a
						// mismatch to ScanEndTagFound. The index then advances by the fixed length
						// either way, and a missing '>' goes to ScanForEndTagError.
						if ((*((uint*)(s.pcTXT + s.index)) - 3080252U | *((long*)(s.pcTXT + s.index + 2)) - 12666730438721609L | *((long*)(s.pcTXT + s.index + 6)) - 21673903924379715L | *((long*)(s.pcTXT + s.index + 10)) - 19421966671675471L | *((long*)(s.pcTXT + s.index + 14)) - 19422104110039116L | *((long*)(s.pcTXT + s.index + 18)) - 23081141369307214L | *((long*)(s.pcTXT + s.index + 22)) - 18859016717729861L | *((long*)(s.pcTXT + s.index + 26)) - 20547965362765903L | *((long*)(s.pcTXT + s.index + 30)) - 21955387490631764L | (*((uint*)(s.pcTXT + s.index + 34)) - 4980801U)) != 0)
						{
							s.ScanEndTagFound("IDS-COMMON-ELEMENT-REF-CONDITIONAL");
						}
						s.index += 36;
						if (*(s.pcTXT + s.index) == '>')
						{
							s.index++;
						}
						else
						{
							s.ScanForEndTagError();
						}
					}
				} while (true);
				if (_.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL != null)
				{
					((System.Collections.Generic.List<IDS_COMMON_ELEMENT_REF_CONDITIONAL>)_.m_IDS_COMMON_ELEMENT_REF_CONDITIONAL).TrimExcess();
				}
				// Restores the nesting depth so that the caller's own closing tag is matched at
				// its level.
				s.itagnest--;
				s.SkipWhiteSpaces();
			}
			else
			{
				s.SkipWhiteSpaces();
			}
			return _;
		}
	}
}
