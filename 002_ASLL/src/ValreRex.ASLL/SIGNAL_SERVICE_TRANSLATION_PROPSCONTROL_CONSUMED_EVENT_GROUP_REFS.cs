/*
 * Reads and writes an XML container element whose only children are
 * CONTROL-CONSUMED-EVENT-GROUP-REF elements, held in one list. Writing emits the open tag, each
 * non-null child through the child's own ToXml, then the end tag. Reading runs on a shared
 * XmlStreamScanner. It pushes the child name on the scanner's lock-braces stack, matches each
 * child start tag character by character, and lets the child class read attributes and text. When
 * the child had a body, this class consumes the child's closing tag itself. It then pops the stack
 * and leaves its own closing tag to the caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS
	{
		/// <summary>
		/// Stays null until parsing meets a first child or a caller assigns it, so a container with
		/// no children parses back with a null list rather than an empty one.
		/// </summary>
		protected List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF> m_CONTROL_CONSUMED_EVENT_GROUP_REF;

		public List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF> CONTROL_CONSUMED_EVENT_GROUP_REF
		{
			get => this.m_CONTROL_CONSUMED_EVENT_GROUP_REF;
			set => this.m_CONTROL_CONSUMED_EVENT_GROUP_REF = value;
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_NoLockBraces(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXml_NoLockBraces(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for the open tag only; each child reserves its own space when it
			// writes.
			int iLength = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint) iLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			// A null list and null entries are skipped, so an empty container still writes the
			// open tag, a line break and the end tag.
			if (this.m_CONTROL_CONSUMED_EVENT_GROUP_REF != null)
			{
				foreach (SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF pLoop in this.m_CONTROL_CONSUMED_EVENT_GROUP_REF)
					if (pLoop != null)
						pLoop.ToXml(sbXml, "CONTROL-CONSUMED-EVENT-GROUP-REF", "SIGNAL-SERVICE-TRANSLATION-PROPSCONTROL-CONSUMED-EVENT-GROUP-REFSCONTROL-CONSUMED-EVENT-GROUP-REF");
			}
			sbXml.WriteEndTag(sTag);
		}

		public static SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS FromXml(string sXml)
		{
			using (XmlScanner pScanner = new XmlScanner(sXml, "CONTROL-CONSUMED-EVENT-GROUP-REFS", false))
				return FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(pScanner, out bool bDummy);
		}

		/// <summary>
		/// Expects iPos just past the element name, because the caller has already consumed the
		/// '&lt;' and the name. On return bScanEndTag is true when the element had a body, and its
		/// closing tag is then still unread.
		/// </summary>
		internal static unsafe SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS(XmlScanner s, out bool bScanEndTag)
		{
			SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS pObj = new SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFS();
			bScanEndTag = true;
			// ScanBeginTagTail returning false means the element has no body, so no children are
			// read and the list stays null.
			if (s.p_sTextBuffer[s.iPos] == '>')
				s.iPos++;
			else
				bScanEndTag = s.ScanBeginTagTail();
			if (bScanEndTag)
			{
				s.iLockBracesStackDepth++;
				s.iLockBracesStackTop[s.iLockBracesStackDepth] = "CONTROL-CONSUMED-EVENT-GROUP-REF";
				while (true)
				{
					s.SkipSpaces();
					// 34 characters cover '<' plus the 32-character name at offsets 0 to 32, and
					// also offset 33 just past it, which is handed to TryAssert.
					s.EnsureMinRemaining(34);
					if (s.p_sTextBuffer[s.iPos + 0] == '<' && s.p_sTextBuffer[s.iPos + 1] == 'C' && s.p_sTextBuffer[s.iPos + 2] == 'O' && s.p_sTextBuffer[s.iPos + 3] == 'N' && s.p_sTextBuffer[s.iPos + 4] == 'T' && s.p_sTextBuffer[s.iPos + 5] == 'R' && s.p_sTextBuffer[s.iPos + 6] == 'O' && s.p_sTextBuffer[s.iPos + 7] == 'L' && s.p_sTextBuffer[s.iPos + 8] == '-' && s.p_sTextBuffer[s.iPos + 9] == 'C' && s.p_sTextBuffer[s.iPos + 10] == 'O' && s.p_sTextBuffer[s.iPos + 11] == 'N' && s.p_sTextBuffer[s.iPos + 12] == 'S' && s.p_sTextBuffer[s.iPos + 13] == 'U' && s.p_sTextBuffer[s.iPos + 14] == 'M' && s.p_sTextBuffer[s.iPos + 15] == 'E' && s.p_sTextBuffer[s.iPos + 16] == 'D' && s.p_sTextBuffer[s.iPos + 17] == '-' && s.p_sTextBuffer[s.iPos + 18] == 'E' && s.p_sTextBuffer[s.iPos + 19] == 'V' && s.p_sTextBuffer[s.iPos + 20] == 'E' && s.p_sTextBuffer[s.iPos + 21] == 'N' && s.p_sTextBuffer[s.iPos + 22] == 'T' && s.p_sTextBuffer[s.iPos + 23] == '-' && s.p_sTextBuffer[s.iPos + 24] == 'G' && s.p_sTextBuffer[s.iPos + 25] == 'R' && s.p_sTextBuffer[s.iPos + 26] == 'O' && s.p_sTextBuffer[s.iPos + 27] == 'U' && s.p_sTextBuffer[s.iPos + 28] == 'P' && s.p_sTextBuffer[s.iPos + 29] == '-' && s.p_sTextBuffer[s.iPos + 30] == 'R' && s.p_sTextBuffer[s.iPos + 31] == 'E' && s.p_sTextBuffer[s.iPos + 32] == 'F' && s.TryAssert(33))
					{
						s.iPos += 33;
						if (pObj.m_CONTROL_CONSUMED_EVENT_GROUP_REF == null)
							pObj.m_CONTROL_CONSUMED_EVENT_GROUP_REF = new List<SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF>();
						pObj.m_CONTROL_CONSUMED_EVENT_GROUP_REF.Add(SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF.FromXmlWithinScanner_SIGNAL_SERVICE_TRANSLATION_PROPSCONTROL_CONSUMED_EVENT_GROUP_REFSCONTROL_CONSUMED_EVENT_GROUP_REF(s, out bool bSignificant));
						// When the child had a body, its closing tag is still unread and is
						// matched here. '</' and the name make 34 characters, and 35 are ensured
						// so the '>' after them can be tested.
						if (bSignificant)
						{
							s.EnsureMinRemaining(35);
							if (!(s.p_sTextBuffer[s.iPos + 0] == '<' && s.p_sTextBuffer[s.iPos + 1] == '/' && s.p_sTextBuffer[s.iPos + 2] == 'C' && s.p_sTextBuffer[s.iPos + 3] == 'O' && s.p_sTextBuffer[s.iPos + 4] == 'N' && s.p_sTextBuffer[s.iPos + 5] == 'T' && s.p_sTextBuffer[s.iPos + 6] == 'R' && s.p_sTextBuffer[s.iPos + 7] == 'O' && s.p_sTextBuffer[s.iPos + 8] == 'L' && s.p_sTextBuffer[s.iPos + 9] == '-' && s.p_sTextBuffer[s.iPos + 10] == 'C' && s.p_sTextBuffer[s.iPos + 11] == 'O' && s.p_sTextBuffer[s.iPos + 12] == 'N' && s.p_sTextBuffer[s.iPos + 13] == 'S' && s.p_sTextBuffer[s.iPos + 14] == 'U' && s.p_sTextBuffer[s.iPos + 15] == 'M' && s.p_sTextBuffer[s.iPos + 16] == 'E' && s.p_sTextBuffer[s.iPos + 17] == 'D' && s.p_sTextBuffer[s.iPos + 18] == '-' && s.p_sTextBuffer[s.iPos + 19] == 'E' && s.p_sTextBuffer[s.iPos + 20] == 'V' && s.p_sTextBuffer[s.iPos + 21] == 'E' && s.p_sTextBuffer[s.iPos + 22] == 'N' && s.p_sTextBuffer[s.iPos + 23] == 'T' && s.p_sTextBuffer[s.iPos + 24] == '-' && s.p_sTextBuffer[s.iPos + 25] == 'G' && s.p_sTextBuffer[s.iPos + 26] == 'R' && s.p_sTextBuffer[s.iPos + 27] == 'O' && s.p_sTextBuffer[s.iPos + 28] == 'U' && s.p_sTextBuffer[s.iPos + 29] == 'P' && s.p_sTextBuffer[s.iPos + 30] == '-' && s.p_sTextBuffer[s.iPos + 31] == 'R' && s.p_sTextBuffer[s.iPos + 32] == 'E' && s.p_sTextBuffer[s.iPos + 33] == 'F'))
								s.ThrowEndTagExpected("CONTROL-CONSUMED-EVENT-GROUP-REF");
							s.iPos += 34;
							if (s.p_sTextBuffer[s.iPos] == '>')
								s.iPos++;
							else
								s.ScanCloseBraceExpected_NoLockBraces();
						}
					}
					else
						break;
				}
				// The loop stops at the first markup that is not a child start tag, normally this
				// element's closing tag, which is left for the caller.
				if (pObj.m_CONTROL_CONSUMED_EVENT_GROUP_REF != null)
					pObj.m_CONTROL_CONSUMED_EVENT_GROUP_REF.TrimExcess();
				s.iLockBracesStackDepth--;
				s.SkipSpaces();
			}
			else
				s.SkipSpaces();
			return pObj;
		}
	}
}
