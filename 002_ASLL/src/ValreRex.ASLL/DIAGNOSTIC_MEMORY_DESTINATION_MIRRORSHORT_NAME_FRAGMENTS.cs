/*
 * Serializes and parses an XML element whose content is a list of SHORT-NAME-FRAGMENT children.
 * ToXml writes the opening tag, each non-null child through the child's own ToXml, and then the
 * closing tag. FromXml wraps a string in a scanner and hands it to FromXmlInternal, which reads
 * children in a loop until the next tag is not a fragment. The scanner's index and depth are
 * shared with the child parser, so each step leaves the cursor just past what it consumed.
 */
using XmlStringParser = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until a fragment is parsed or a list is assigned.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return this.m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				this.m_SHORT_NAME_FRAGMENT = value;
			}
		}


		/// <summary>
		/// Nested callers use ToXmlInternal, so the trailing line break is written only at this
		/// entry point.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			uint capacity = (uint)(5 + sTag.Length);
			sbXml.Ensure(capacity);

			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');

			// A null list still writes an empty element with both tags.
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in this.m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}

			sbXml.Write("</", sTag, ">");
		}
		public unsafe static DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlStringParser s = new XmlStringParser(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXmlInternal(s, out bScanEndTag);
			}
		}
		/// <summary>
		/// On return, bScanEndTag tells the caller whether content and a closing tag follow; false
		/// skips the child loop.
		/// </summary>
		internal unsafe static DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS FromXmlInternal(XmlStringParser s, out bool bScanEndTag)
		{
			DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS __o = new DIAGNOSTIC_MEMORY_DESTINATION_MIRRORSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;

			if (s.p[s.index] == 62/*'>'*/)
				s.index++;
			else
				bScanEndTag = s.ScanEndOfTag();

			if (bScanEndTag)
			{
				s.depth++;
				s.tags[s.depth] = "SHORT-NAME-FRAGMENT";
				for (; ; )
				{
					s.ScanTextUntilTag();
					s.Ensure(21);
					// Each XOR is zero only when that chunk of input matches, so the OR of all of
					// them is zero only on a full match.
					if ((s.p[s.index] == 60/*'<'*/ && s.p[s.index + 1] == 83/*'S'*/ && (*(long*)(s.p + (s.index + 1)) ^ 0x0052004F00480053/*='S','H','O','R'*/ | *(long*)(s.p + (s.index + 5)) ^ 0x0041004E002D0054/*='T','-','N','A'*/ | *(long*)(s.p + (s.index + 9)) ^ 0x0046002D0045004D/*='M','E','-','F'*/ | *(long*)(s.p + (s.index + 13)) ^ 0x004D004700410052/*='R','A','G','M'*/ | *(int*)(s.p + (s.index + 17)) ^ 0x004E0045/*='E','N'*/ | s.p[s.index + 19] ^ 0x54/*'T'*/) == 0) && s.Has(20))
					{
						// Step past '<' and the 19-character name, so the child parser starts at
						// its attributes or '>'.
						s.index += 20;
						if (__o.m_SHORT_NAME_FRAGMENT == null)
							__o.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();

						bool subBScanEndTag;
						__o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlInternal(s, out subBScanEndTag));
						if (subBScanEndTag)
						{
							s.Ensure(22);
							if ((*(int*)(s.p + s.index) ^ 0x002F003C/*='<','/'*/ | *(long*)(s.p + (s.index + 2)) ^ 0x0052004F00480053/*='S','H','O','R'*/ | *(long*)(s.p + (s.index + 6)) ^ 0x0041004E002D0054/*='T','-','N','A'*/ | *(long*)(s.p + (s.index + 10)) ^ 0x0046002D0045004D/*='M','E','-','F'*/ | *(long*)(s.p + (s.index + 14)) ^ 0x004D004700410052/*='R','A','G','M'*/ | *(int*)(s.p + (s.index + 18)) ^ 0x004E0045/*='E','N'*/ | s.p[s.index + 20] ^ 0x54/*'T'*/) != 0)
								s.SkipEndTag("SHORT-NAME-FRAGMENT");
							// Advance past "</" and the 19-character name, which is 21 characters.
							s.index += 21;
							if (s.p[s.index] == 62/*'>'*/)
								s.index++;
							else
								s.ScanEndOfTag();
						}
					}
					else
					{
						// Any other tag ends the list, and the cursor is left on that tag for the
						// caller.
						break;
					}
				}
				if (__o.m_SHORT_NAME_FRAGMENT != null)
					__o.m_SHORT_NAME_FRAGMENT.TrimExcess();

				// Pop the child context pushed above before scanning on.
				s.depth--;
				s.ScanTextUntilTag();
			}
			else
				s.ScanTextUntilTag();

			return __o;
		}

	} // END CLASS
} // END NAMESPACE
