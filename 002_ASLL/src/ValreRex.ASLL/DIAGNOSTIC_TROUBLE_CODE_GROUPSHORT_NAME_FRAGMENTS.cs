/*
 * Writes and reads two XML wrapper elements, each holding a repeated list of one child element
 * type. ToXml writes the opening tag, hands each non-null child to that child type's own ToXml,
 * and then writes the closing tag. FromXml works on a shared scanner whose buffer index and
 * block-level stack it advances in place. Its loop keeps consuming child tags while the next tag
 * name matches exactly, passes each child to the child type's FromXml, and then checks for that
 * child's closing tag.
 */
using XmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so null means no children; ToXml then writes
		/// an empty wrapper.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT>	m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT>	SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml(sbXml, sTag, sizeof(char));
			sbXml.Append("\r\n");
		}

		internal void ToXml(XmlStreamWriter sbXml, string sTag, int charSize)
		{
			// Reserves room for '<', the tag, '>' and CRLF, with one character spare; for the tag
			// "DTCS" that is 9 characters.
			int nMaxLength = 5 + sTag.Length;
			sbXml.EnsureFreeSpace(nMaxLength);
			sbXml.Append('<');
			sbXml.Append(sTag);

			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they leave no element in the output.
					if (item != null) item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			// The scanner is disposed when parsing ends, and the end-tag flag is discarded.
			using (XmlReader xr = new XmlReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(xr, out bScanEndTag); ;
			}
		}

		/// <summary>
		/// Has no bounds check of its own, so every caller reserves buffer space with
		/// EnsureFreeSpace before calling it.
		/// </summary>
		private unsafe static bool IsAt(XmlReader xr, uint nOffset, string sText)
		{
			foreach (char c in sText)
			{
				if (xr.CharBuffer[xr.nIndex + nOffset] != c) return false;
				nOffset++;
			}
			return true;
		}

		unsafe static internal DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS FromXml(XmlReader xr, out bool bScanEndTag)
		{
			DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS out_DTCGSH = new DIAGNOSTIC_TROUBLE_CODE_GROUPSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Expects the scanner to sit just after the wrapper's tag name. A false result from
			// TryToScanToGreaterSign skips the child loop and tells the caller, through
			// bScanEndTag, not to look for a closing tag.
			if (xr.CharBuffer[xr.nIndex] == '>') xr.nIndex++;
			else bScanEndTag = xr.TryToScanToGreaterSign();

			if (bScanEndTag)
			{
				xr.nBlocksLevel++;
				// Pushes the expected child name at a new nesting level; the level is popped again
				// after the loop.
				xr.aBlockName[xr.nBlocksLevel] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					xr.SkipWhiteSpace();
					// 21 covers '<', the 19-character name and the one character IsTagNameEnd(20)
					// inspects; that check keeps a longer name such as "SHORT-NAME-FRAGMENTS" from
					// matching.
					xr.EnsureFreeSpace(21);

					// The single-character tests reject most other tags before the full compare in
					// IsAt.
					if (xr.CharBuffer[xr.nIndex] == '<' && xr.CharBuffer[xr.nIndex + 1] == 'S' && IsAt(xr, 1, "SHORT-NAME-FRAGMENT") && xr.IsTagNameEnd(20))
					{
						xr.nIndex += 20;
						if (out_DTCGSH.m_SHORT_NAME_FRAGMENT == null)
						{
							out_DTCGSH.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool bScan;
						out_DTCGSH.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xr, out bScan));
						// The child's closing tag is checked only when the child reports that it
						// had a body.
						if (bScan)
						{
							// 22 is the 21 characters of "</SHORT-NAME-FRAGMENT" plus '>'. The
							// index moves past those 21 whether or not they matched.
							xr.EnsureFreeSpace(22);
							if (!IsAt(xr, 0, "</SHORT-NAME-FRAGMENT"))
								xr.ExitXmlBlockToScanEnc("SHORT-NAME-FRAGMENT");
							xr.nIndex += 21;
							if (xr.CharBuffer[xr.nIndex] == '>') xr.nIndex++;
							else xr.exitXmlBlockIfNotAtGreaterSign();
						}
					}
					else break;
				}
				if (out_DTCGSH.m_SHORT_NAME_FRAGMENT != null)
				{
					// Shrinks the list's capacity down to the number of parsed children.
					out_DTCGSH.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				xr.nBlocksLevel--;
				// Leaves the scanner at the next tag for the caller.
				xr.SkipWhiteSpace();
			}
			else xr.SkipWhiteSpace();
			return out_DTCGSH;
		}
	}


	public partial class DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS
	{
		protected List<DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL>	m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL;

		public List<DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL>	DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL
		{
			get { return m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL; }
			set { m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml(sbXml, sTag, sizeof(char));
			sbXml.Append("\r\n");
		}

		internal void ToXml(XmlStreamWriter sbXml, string sTag, int charSize)
		{
			int nMaxLength = 5 + sTag.Length;
			sbXml.EnsureFreeSpace(nMaxLength);
			sbXml.Append('<');
			sbXml.Append(sTag);

			sbXml.Append('>', '\r', '\n');

			if (m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL != null)
			{
				foreach (DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL item in m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL)
				{
					if (item != null) item.ToXml(sbXml, "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL", "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL");
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS FromXml(string sXml)
		{
			using (XmlReader xr = new XmlReader(sXml, "DTCS", false))
			{
				bool bScanEndTag;
				return FromXml(xr, out bScanEndTag); ;
			}
		}

		private unsafe static bool IsAt(XmlReader xr, uint nOffset, string sText)
		{
			foreach (char c in sText)
			{
				if (xr.CharBuffer[xr.nIndex + nOffset] != c) return false;
				nOffset++;
			}
			return true;
		}

		unsafe static internal DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS FromXml(XmlReader xr, out bool bScanEndTag)
		{
			DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS out_DTCGDT = new DIAGNOSTIC_TROUBLE_CODE_GROUPDTCS();
			bScanEndTag = true;
			if (xr.CharBuffer[xr.nIndex] == '>') xr.nIndex++;
			else bScanEndTag = xr.TryToScanToGreaterSign();

			if (bScanEndTag)
			{
				xr.nBlocksLevel++;
				// The same scheme with a 39-character child name, so the index moves 40 past '<'
				// and the name.
				xr.aBlockName[xr.nBlocksLevel] = "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL";
				while (true)
				{
					xr.SkipWhiteSpace();
					// 41 covers '<', the name and the one character after the name that
					// IsTagNameEnd(40) checks.
					xr.EnsureFreeSpace(41);

					if (xr.CharBuffer[xr.nIndex] == '<' && xr.CharBuffer[xr.nIndex + 1] == 'D' && IsAt(xr, 1, "DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL") && xr.IsTagNameEnd(40))
					{
						xr.nIndex += 40;
						if (out_DTCGDT.m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL == null)
						{
							out_DTCGDT.m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL = new List<DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL>();
						}
						bool bScan;
						out_DTCGDT.m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL.Add(global::ValreRex.ASLL.DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL.FromXml(xr, out bScan));
						if (bScan)
						{
							// 42 is the 41 characters of
							// "</DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL" plus the closing '>'.
							xr.EnsureFreeSpace(42);
							if (!IsAt(xr, 0, "</DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL"))
								xr.ExitXmlBlockToScanEnc("DIAGNOSTIC-TROUBLE-CODE-REF-CONDITIONAL");
							xr.nIndex += 41;
							if (xr.CharBuffer[xr.nIndex] == '>') xr.nIndex++;
							else xr.exitXmlBlockIfNotAtGreaterSign();
						}
					}
					else break;
				}
				if (out_DTCGDT.m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL != null)
				{
					out_DTCGDT.m_DIAGNOSTIC_TROUBLE_CODE_REF_CONDITIONAL.TrimExcess();
				}
				xr.nBlocksLevel--;
				xr.SkipWhiteSpace();
			}
			else xr.SkipWhiteSpace();
			return out_DTCGDT;
		}
	}
}
