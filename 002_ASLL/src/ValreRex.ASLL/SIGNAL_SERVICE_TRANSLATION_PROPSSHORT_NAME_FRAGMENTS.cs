/*
 * Reads and writes an XML container whose only children are SHORT-NAME-FRAGMENT elements, kept in
 * one list. Writing emits the open tag and a line break, each non-null fragment through its own
 * ToXml, then the end tag. Reading pushes the child name on the scanner's lock-braces stack and
 * matches each child start tag literally. The fragment class reads each child, and this class
 * consumes the child's closing tag when it had a body. It then pops the stack and leaves its own
 * closing tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until a first fragment is parsed or the list is assigned; ToXml treats null as
		/// empty.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get => this.m_SHORT_NAME_FRAGMENT;
			set => this.m_SHORT_NAME_FRAGMENT = value;
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_NoLockBraces(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_NoLockBraces(XmlStreamWriter sbXml, string sTag)
		{
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint) iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null)
			{
				foreach (SHORT_NAME_FRAGMENT pLoop in this.m_SHORT_NAME_FRAGMENT)
					if (pLoop != null)
						pLoop.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner pScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(pScanner, out bool bDummy);
		}

		/// <summary>
		/// Expects iPos just past this element's name. bScanEndTag true means a body was read and
		/// its closing tag is left for the caller.
		/// </summary>
		internal static unsafe SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS(XmlScanner s, out bool bScanEndTag)
		{
			SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS pObj = new SIGNAL_SERVICE_TRANSLATION_PROPSSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A false result from ScanBeginTagTail means no body, so the list stays null.
			if (s.p_sTextBuffer[s.iPos] == '>')
				s.iPos++;
			else
				bScanEndTag = s.ScanBeginTagTail();
			if (bScanEndTag)
			{
				s.iLockBracesStackDepth++;
				s.iLockBracesStackTop[s.iLockBracesStackDepth] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipSpaces();
					// 21 characters cover '<' and the 19-character name at offsets 0 to 19, plus
					// offset 20, which is handed to TryAssert.
					s.EnsureMinRemaining(21);
					if (s.p_sTextBuffer[s.iPos + 0] == '<' && s.p_sTextBuffer[s.iPos + 1] == 'S' && s.p_sTextBuffer[s.iPos + 2] == 'H' && s.p_sTextBuffer[s.iPos + 3] == 'O' && s.p_sTextBuffer[s.iPos + 4] == 'R' && s.p_sTextBuffer[s.iPos + 5] == 'T' && s.p_sTextBuffer[s.iPos + 6] == '-' && s.p_sTextBuffer[s.iPos + 7] == 'N' && s.p_sTextBuffer[s.iPos + 8] == 'A' && s.p_sTextBuffer[s.iPos + 9] == 'M' && s.p_sTextBuffer[s.iPos + 10] == 'E' && s.p_sTextBuffer[s.iPos + 11] == '-' && s.p_sTextBuffer[s.iPos + 12] == 'F' && s.p_sTextBuffer[s.iPos + 13] == 'R' && s.p_sTextBuffer[s.iPos + 14] == 'A' && s.p_sTextBuffer[s.iPos + 15] == 'G' && s.p_sTextBuffer[s.iPos + 16] == 'M' && s.p_sTextBuffer[s.iPos + 17] == 'E' && s.p_sTextBuffer[s.iPos + 18] == 'N' && s.p_sTextBuffer[s.iPos + 19] == 'T' && s.TryAssert(20))
					{
						s.iPos += 20;
						if (pObj.m_SHORT_NAME_FRAGMENT == null)
							pObj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						// iPos was moved past '<' and the name, which is the position the fragment
						// reader is handed.
						pObj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXmlWithinScanner_SHORT_NAME_FRAGMENT(s, out bool bSignificant));
						// With a body, the fragment's closing tag is matched here. '</' and the
						// name are 21 characters, and 22 are ensured so the following '>' can be
						// tested.
						if (bSignificant)
						{
							s.EnsureMinRemaining(22);
							if (!(s.p_sTextBuffer[s.iPos + 0] == '<' && s.p_sTextBuffer[s.iPos + 1] == '/' && s.p_sTextBuffer[s.iPos + 2] == 'S' && s.p_sTextBuffer[s.iPos + 3] == 'H' && s.p_sTextBuffer[s.iPos + 4] == 'O' && s.p_sTextBuffer[s.iPos + 5] == 'R' && s.p_sTextBuffer[s.iPos + 6] == 'T' && s.p_sTextBuffer[s.iPos + 7] == '-' && s.p_sTextBuffer[s.iPos + 8] == 'N' && s.p_sTextBuffer[s.iPos + 9] == 'A' && s.p_sTextBuffer[s.iPos + 10] == 'M' && s.p_sTextBuffer[s.iPos + 11] == 'E' && s.p_sTextBuffer[s.iPos + 12] == '-' && s.p_sTextBuffer[s.iPos + 13] == 'F' && s.p_sTextBuffer[s.iPos + 14] == 'R' && s.p_sTextBuffer[s.iPos + 15] == 'A' && s.p_sTextBuffer[s.iPos + 16] == 'G' && s.p_sTextBuffer[s.iPos + 17] == 'M' && s.p_sTextBuffer[s.iPos + 18] == 'E' && s.p_sTextBuffer[s.iPos + 19] == 'N' && s.p_sTextBuffer[s.iPos + 20] == 'T'))
								s.ThrowEndTagExpected("SHORT-NAME-FRAGMENT");
							s.iPos += 21;
							if (s.p_sTextBuffer[s.iPos] == '>')
								s.iPos++;
							else
								s.ScanCloseBraceExpected_NoLockBraces();
						}
					}
					else
						break;
				}
				// Reached at the first non-fragment markup; the list is trimmed and the stack
				// depth pushed before the loop is restored.
				if (pObj.m_SHORT_NAME_FRAGMENT != null)
					pObj.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.iLockBracesStackDepth--;
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
			return pObj;
		}
	}
}
