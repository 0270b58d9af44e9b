/*
 * Keeps a list of END_TO_END_PROTECTION_I_SIGNAL_I_PDU children and serializes it. Writing emits
 * the caller-named start tag, each non-null child through its own ToXml, and then EndTag. Parsing
 * advances a shared XmlStreamScanner past a run of child elements and hands each child's body to
 * that type's FromXml. It reports through an out flag whether the caller must still read a closing
 * tag.
 */
using XmlHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ENDTOENDPROTECTIONENDTOENDPROTECTION_I_SIGNAL_I_PDUS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
    public class END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS
    {
		/// <summary>
		/// Null until parsing meets the first child, so an element with no children leaves it null.
		/// </summary>
		protected List<END_TO_END_PROTECTION_I_SIGNAL_I_PDU> m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU; // MaxOccurs: -1  MinOccurs: 0 TypeClass:[END_TO_END_PROTECTION_I_SIGNAL_I_PDU]

		public List<END_TO_END_PROTECTION_I_SIGNAL_I_PDU> END_TO_END_PROTECTION_I_SIGNAL_I_PDU { get { return m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU; } set { m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU = value; } }

		#region Serialization Code

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			this.ToXmlInternal(sbXml, sTag);
			// The trailing CR LF comes only from the public method; nested writers that call
			// ToXmlInternal get none.
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int i;
			int iLen = 5 + sTag.Length;
			// For a 36-character tag this reserves 41, enough for '<', the tag, '>' and CR LF.
			sbXml.IncreaseSB((uint)iLen);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU != null)
			{
				for (i = 0; i < m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU.Count; i++)
				{
					// Null list entries produce no output at all.
					if(m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU[i] != null)
					{
						m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU[i].ToXml(sbXml, "END-TO-END-PROTECTION-I-SIGNAL-I-PDU", "END-TO-END-PROTECTION-I-SIGNAL-I-PDU");
					}
				}
			}

			sbXml.EndTag(sTag);
		}

		public static END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS FromXml(string sXml)
		{
			bool bScanEndTag;

			using (XmlHelper h = new XmlHelper(sXml, "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS", false))
			{
				// The scanner is disposed when the using block ends, even if parsing throws.
				return FromXml(h, out bScanEndTag);
			}
		}

		internal static unsafe END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS FromXml(XmlHelper h, out bool bScanEndTag)
		{
			END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS types = new END_TO_END_PROTECTIONEND_TO_END_PROTECTION_I_SIGNAL_I_PDUS();

			bScanEndTag = true;
			// If ScanTagEnd returns false the element has no body, so no children are read and the
			// caller is told not to look for a closing tag.
			if (h.p[h.i] == '>') h.i++;
			else bScanEndTag = h.ScanTagEnd();

			if (bScanEndTag)
			{
				h.Push("END-TO-END-PROTECTION-I-SIGNAL-I-PDU");

				while (true)
				{
					h.SkipWhitespace();
					// 38 is one more than the characters read below: the long at offset 33 spans
					// through offset 36.
					h.check(38);

					//"<END-TO-END-PROTECTION-I-SIGNAL-I-PDU"
					if (h.p[h.i] == '<' &&
						h.p[h.i + 1] == 'E' &&
						*(long*)&h.p[h.i + 1] - 12666666014867525L == 0 &&
						*(long*)&h.p[h.i + 5] - 19421966671741012L == 0 &&
						*(long*)&h.p[h.i + 9] - 22518191414837326L == 0 &&
						*(long*)&h.p[h.i + 13] - 19422134175465554L == 0 &&
						*(long*)&h.p[h.i + 17] - 22236836698259523L == 0 &&
						*(long*)&h.p[h.i + 21] - 12666687487541326L == 0 &&
						*(long*)&h.p[h.i + 25] - 21955353130893395L == 0 &&
						*(long*)&h.p[h.i + 29] - 20547866578387009L == 0 &&
						*(long*)&h.p[h.i + 33] - 23925665083424813L == 0 &&
						h.ScanStartTag(37))
					{
						// 37 covers '<' and the 36-character child name.
						h.i += 37;

						if (types.m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU == null) types.m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU = new List<END_TO_END_PROTECTION_I_SIGNAL_I_PDU>();
						bool bLocalScanEndTag;
						// The child parser moves h.i forward itself, and its flag decides whether
						// this loop must match a closing tag.
						types.m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU.Add(global::ValreRex.ASLL.END_TO_END_PROTECTION_I_SIGNAL_I_PDU.FromXml(h, out bLocalScanEndTag));
						if (bLocalScanEndTag)
						{
							// The closing comparison reads '</' plus the name, which is 38
							// characters, so the check is 39.
							h.check(39);

							//"</END-TO-END-PROTECTION-I-SIGNAL-I-PDU"
							if (*(int*)&h.p[h.i] - 3080252u != 0 ||
								*(long*)&h.p[h.i + 2] - 12666666014867525L != 0 ||
								*(long*)&h.p[h.i + 6] - 19421966671741012L != 0 ||
								*(long*)&h.p[h.i + 10] - 22518191414837326L != 0 ||
								*(long*)&h.p[h.i + 14] - 19422134175465554L != 0 ||
								*(long*)&h.p[h.i + 18] - 22236836698259523L != 0 ||
								*(long*)&h.p[h.i + 22] - 12666687487541326L != 0 ||
								*(long*)&h.p[h.i + 26] - 21955353130893395L != 0 ||
								*(long*)&h.p[h.i + 30] - 20547866578387009L != 0 ||
								*(long*)&h.p[h.i + 34] - 23925665083424813L != 0)
							{
								// Handles a closing tag that the fast comparison did not match.
								h.ScanEndTag("END-TO-END-PROTECTION-I-SIGNAL-I-PDU");
							}

							h.i += 38;

							if (h.p[h.i] == '>') h.i++;
							else h.SkipTagEnd();
						}
					}
					else break;
				}
				// Frees unused list capacity once the run of children has ended.
				if (types.m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU != null) types.m_END_TO_END_PROTECTION_I_SIGNAL_I_PDU.TrimExcess();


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
