/*
 * Holds a list of END_TO_END_PROTECTION_VARIABLE_PROTOTYPE children and converts it to and from
 * XML text. ToXml writes a start tag under a name the caller chooses, then each non-null child
 * through the child's own ToXml, then EndTag. FromXml reads from an XmlStreamScanner whose cursor
 * h.i moves over buffer h.p. It collects consecutive child elements until the next markup is not
 * one, and each child's FromXml parses that child's content on the same scanner. The out flag
 * tells the caller whether a closing tag still has to be consumed.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ENDTOENDPROTECTIONENDTOENDPROTECTIONVARIABLEPROTOTYPES;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES
    {
		/// <summary>
		/// Stays null when parsing finds no child element, and the writer treats null as an element
		/// with no children.
		/// </summary>
		protected List<END_TO_END_PROTECTION_VARIABLE_PROTOTYPE> m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE; // MaxOccurs: -1  MinOccurs: 0 TypeClass:[END_TO_END_PROTECTION_VARIABLE_PROTOTYPE]

		public List<END_TO_END_PROTECTION_VARIABLE_PROTOTYPE> END_TO_END_PROTECTION_VARIABLE_PROTOTYPE { get { return m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE; } set { m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE = value; } }

		#region Serialization Code

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlInternal(sbXml, sTag);
			// Only the public entry adds this line break, because ToXmlInternal ends at EndTag
			// without one.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int i;
			int iLen = 5 + sTag.Length;
			// Reserves room before the start tag is written: a 40-character tag gives 45, which
			// covers '<', the tag, '>' and CR LF.
			sbXml.IncreaseSB((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE != null)
			{
				for (i = 0; i < m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE.Count; i++)
				{
					// Null entries are skipped, so a list of three holding one null writes two
					// child elements.
					if(m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE[i] != null)
					{
						m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE[i].ToXml(sbXml, "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE", "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE");
					}
				}
			}

			sbXml.EndTag(sTag);
		}

		public static END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES FromXml(string sXml)
		{
			bool bScanEndTag;

			using (XmlHelper h = new XmlHelper(sXml, "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES", false))
			{
				// The out flag is discarded here, since only nested callers act on it.
				return FromXml(h, out bScanEndTag);
			}
		}

		internal static unsafe END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES FromXml(XmlHelper h, out bool bScanEndTag)
		{
			END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES types = new END_TO_END_PROTECTIONEND_TO_END_PROTECTION_VARIABLE_PROTOTYPES();

			bScanEndTag = true;
			// A bare '>' is consumed directly; otherwise ScanTagEnd decides, and false means there
			// is no content and no closing tag, so the child loop is skipped.
			if (h.p[h.i] == '>') h.i++;
			else bScanEndTag = h.ScanTagEnd();

			if (bScanEndTag)
			{
				h.Push("END-TO-END-PROTECTION-VARIABLE-PROTOTYPE");

				while (true)
				{
					h.SkipWhitespace();
					// The argument is one more than the characters the comparison below reads: the
					// last long read, at offset 37, spans through offset 40, which makes 41
					// characters.
					h.check(42);

					//"<END-TO-END-PROTECTION-VARIABLE-PROTOTYPE"
					if (h.p[h.i] == '<' &&
						h.p[h.i + 1] == 'E' &&
						*(long*)&h.p[h.i + 1] - 12666666014867525L == 0 &&
						*(long*)&h.p[h.i + 5] - 19421966671741012L == 0 &&
						*(long*)&h.p[h.i + 9] - 22518191414837326L == 0 &&
						*(long*)&h.p[h.i + 13] - 19422134175465554L == 0 &&
						*(long*)&h.p[h.i + 17] - 22236836698259523L == 0 &&
						*(long*)&h.p[h.i + 21] - 18296242856329294L == 0 &&
						*(long*)&h.p[h.i + 25] - 18577627640561746L == 0 &&
						*(long*)&h.p[h.i + 29] - 22518191414902860L == 0 &&
						*(long*)&h.p[h.i + 33] - 22236883942572114L == 0 &&
						*(long*)&h.p[h.i + 37] - 19422116996251732L == 0 &&
						h.ScanStartTag(41))
					{
						// Steps past '<' and the 40-character child name, leaving whatever ends
						// the start tag for the child's FromXml.
						h.i += 41;

						if (types.m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE == null) types.m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE = new List<END_TO_END_PROTECTION_VARIABLE_PROTOTYPE>();
						bool bLocalScanEndTag;
						types.m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE.Add(global::ValreRex.ASLL.END_TO_END_PROTECTION_VARIABLE_PROTOTYPE.FromXml(h, out bLocalScanEndTag));
						if (bLocalScanEndTag)
						{
							// 43 is one more than the 42 characters of '</' plus the name that the
							// closing comparison covers.
							h.check(43);

							//"</END-TO-END-PROTECTION-VARIABLE-PROTOTYPE"
							if (*(int*)&h.p[h.i] - 3080252u != 0 ||
								*(long*)&h.p[h.i + 2] - 12666666014867525L != 0 ||
								*(long*)&h.p[h.i + 6] - 19421966671741012L != 0 ||
								*(long*)&h.p[h.i + 10] - 22518191414837326L != 0 ||
								*(long*)&h.p[h.i + 14] - 19422134175465554L != 0 ||
								*(long*)&h.p[h.i + 18] - 22236836698259523L != 0 ||
								*(long*)&h.p[h.i + 22] - 18296242856329294L != 0 ||
								*(long*)&h.p[h.i + 26] - 18577627640561746L != 0 ||
								*(long*)&h.p[h.i + 30] - 22518191414902860L != 0 ||
								*(long*)&h.p[h.i + 34] - 22236883942572114L != 0 ||
								*(long*)&h.p[h.i + 38] - 19422116996251732L != 0)
							{
								// When the fast comparison fails, ScanEndTag is called with the
								// expected name instead.
								h.ScanEndTag("END-TO-END-PROTECTION-VARIABLE-PROTOTYPE");
							}

							h.i += 42;

							// Consumes the '>' of the closing tag, or calls SkipTagEnd when
							// anything else comes first.
							if (h.p[h.i] == '>') h.i++;
							else h.SkipTagEnd();
						}
					}
					else break;
				}
				// Reached when the next markup is not a child start tag, such as the parent's
				// closing tag, which is left in place for the caller.
				if (types.m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE != null) types.m_END_TO_END_PROTECTION_VARIABLE_PROTOTYPE.TrimExcess();


				// Balances the Push made before the loop.
				h.Pop();
				h.SkipWhitespace();
			}
			else
			{
				h.SkipWhitespace();
			}

			return types;
		}
		#endregion

	}
}
