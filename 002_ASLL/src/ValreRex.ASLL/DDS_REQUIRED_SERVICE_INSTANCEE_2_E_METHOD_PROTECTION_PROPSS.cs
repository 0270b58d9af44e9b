/*
 * Reads and writes an element whose children are END_2_END_METHOD_PROTECTION_PROPS entries.
 * Serialization emits the open tag, each non-null child via its own ToXml, and the end tag.
 * FromXml creates a scanner over the string and defers to FromXmlNew. FromXmlNew repeatedly
 * matches a child start tag, lets the child type parse the body, and then consumes that child's
 * closing tag. The scanner's index, level and tag stack are shared with the child parsers and
 * restored before returning.
 */
using xmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS;
using System;
using System.Collections.Generic;
using System.Linq;
using ValreRex.Xml.Helper;
using ValreRex.ASLL.Helper;
namespace ValreRex.ASLL
{
	/**
	 * E-2-E-METHOD-PROTECTION-PROPSS.
	 */
	public partial class DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS
	{
		/// <summary>
		/// This field is lazily created during parsing, so a source with no children leaves it
		/// null. ToXmlNew writes null and empty lists the same way.
		/// </summary>
		protected List<END_2_END_METHOD_PROTECTION_PROPS> m_END_2_END_METHOD_PROTECTION_PROPS;
		public List<END_2_END_METHOD_PROTECTION_PROPS> END_2_END_METHOD_PROTECTION_PROPS
		{
			get { return m_END_2_END_METHOD_PROTECTION_PROPS; }
			set { m_END_2_END_METHOD_PROTECTION_PROPS = value; }
		}
		
		/// <summary>
        /// Add XML for E_2_E_METHOD_PROTECTION_PROPSS to a string builder instance.
        /// </summary>
        /// <param name="sbXml">XML string builder instance.</param>
        /// <param name="sTag">XML tag name of this member.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// The trailing CRLF is added here, not in ToXmlNew.
			ToXmlNew(sbXml, sTag);
			sbXml.Append("\r\n");
		}

		internal unsafe void ToXmlNew(XmlStreamWriter sbXml, string sTag)
		{
			int nSize = 5 + sTag.Length;
			sbXml.Reserve((uint) nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
            // With a null list or all-null entries, the output is just the open tag followed by
            // the end tag.
            if (m_END_2_END_METHOD_PROTECTION_PROPS != null)
            {
                foreach (END_2_END_METHOD_PROTECTION_PROPS val in m_END_2_END_METHOD_PROTECTION_PROPS)
                {
                    if (val != null)
                        val.ToXml(sbXml, "END-2-END-METHOD-PROTECTION-PROPS", "END-2-END-METHOD-PROTECTION-PROPS");
                }
            }
			
			sbXml.AppendEndTag(sTag);
		}
		
        /// <summary>
        /// Create new instance of E_2_E_METHOD_PROTECTION_PROPSS from XML string.
        /// </summary>
        /// <param name="sXml">XML string.</param>
        /// <returns>Member instance.</returns>
		public static DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXml(string sXml)
		{
			unsafe
			{
				// The using block disposes the scanner whether parsing succeeds or throws.
				using (xmlScanner s = new xmlScanner(sXml, "E-2-E-METHOD-PROTECTION-PROPSS", false))
				{
					bool bScanEndTag;
					return FromXmlNew(s, out bScanEndTag);
				}
			}
		}

        /// <summary>
        /// The caller must leave s.index right after this element's name in the start tag. The out
        /// flag reports whether a body follows that needs a closing tag consumed.
        /// </summary>
        internal static unsafe DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS FromXmlNew(xmlScanner s, out bool bScanEndTag)
		{
			DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS pMember = new DDS_REQUIRED_SERVICE_INSTANCEE_2_E_METHOD_PROTECTION_PROPSS();
			bScanEndTag = true;
			// An immediate '>' is skipped by hand. Otherwise ScanEndOfTag decides, and a false
			// result skips the child loop entirely.
			if (s.text[s.index] == '>')
			{
				++s.index;
			}
			else
			{
				bScanEndTag = s.ScanEndOfTag();
			}
			if (bScanEndTag)
			{
				// This records the expected child tag at a new nesting level. That level is undone
				// after the loop.
				s.level++;
				s.tag[s.level] = "END-2-END-METHOD-PROTECTION-PROPS";
				while (true)
				{
					s.SkipSpaces();
					// 35 characters cover the compare's reads at offsets 0 to 33, plus IsEndOfName
					// at offset 34.
					s.Reserve(35);
                    // After the cheap 'E' test, offsets 1 to 32 are compared in 64-bit XOR chunks
                    // and offset 33 as one 16-bit char against 'S'. Any nonzero bit, or a name
                    // that continues past 34, ends the loop without consuming input.
                    if ((s.text[s.index] != '<') || (s.text[s.index + 1] != 'E') || (((*(Int64*)&s.text[s.index + 1]) ^ (Int64) 0x002D0044004E0045L) | ((*(Int64*)&s.text[s.index + 5]) ^ (Int64) 0x004E0045002D0032L) | ((*(Int64*)&s.text[s.index + 9]) ^ (Int64) 0x0045004D002D0044L) | ((*(Int64*)&s.text[s.index + 13]) ^ (Int64) 0x0044004F00480054L) | ((*(Int64*)&s.text[s.index + 17]) ^ (Int64) 0x004F00520050002DL) | ((*(Int64*)&s.text[s.index + 21]) ^ (Int64) 0x0054004300450054L) | ((*(Int64*)&s.text[s.index + 25]) ^ (Int64) 0x002D004E004F0049L) | ((*(Int64*)&s.text[s.index + 29]) ^ (Int64) 0x0050004F00520050L) | (*(UInt16 *)&s.text[s.index + 33] ^ (Int32) 'S')) != 0 || !s.IsEndOfName(34))
					{
						break;
					}
					// 34 covers '<' plus the 33 compared characters, placing the index where the
					// child's FromXmlNew expects it.
					s.index += 34;
					if (pMember.m_END_2_END_METHOD_PROTECTION_PROPS == null)
					{
						pMember.m_END_2_END_METHOD_PROTECTION_PROPS = new List<END_2_END_METHOD_PROTECTION_PROPS>();
					}
					bool bChildScanEndTag;
					pMember.m_END_2_END_METHOD_PROTECTION_PROPS.Add(ValreRex.ASLL.END_2_END_METHOD_PROTECTION_PROPS.FromXmlNew(s, out bChildScanEndTag));
					// A child without content has no closing tag to consume, so this step is
					// skipped for it.
					if (bChildScanEndTag)
					{
						s.Reserve(36);
						// This covers offsets 0 to 34: a 32-bit pair, eight 64-bit chunks and a
						// final 'S'. The reserve of 36 also allows reading offset 35 after the
						// index advances.
						if (((*(UInt32 *)&s.text[s.index] ^ (UInt32) 0x2F003Cu) | (*(Int64*)&s.text[s.index + 2] ^ (Int64) 0x002D0044004E0045L) | (*(Int64*)&s.text[s.index + 6] ^ (Int64) 0x004E0045002D0032L) | (*(Int64*)&s.text[s.index + 10] ^ (Int64) 0x0045004D002D0044L) | (*(Int64*)&s.text[s.index + 14] ^ (Int64) 0x0044004F00480054L) | (*(Int64*)&s.text[s.index + 18] ^ (Int64) 0x004F00520050002DL) | (*(Int64*)&s.text[s.index + 22] ^ (Int64) 0x0054004300450054L) | (*(Int64*)&s.text[s.index + 26] ^ (Int64) 0x002D004E004F0049L) | (*(Int64*)&s.text[s.index + 30] ^ (Int64) 0x0050004F00520050L) | (*(UInt16 *)&s.text[s.index + 34] ^ (Int32) 'S')) != 0)
						{
							s.ScanEndTag("END-2-END-METHOD-PROTECTION-PROPS");
						}
						// Moves past the 35 characters before the closing '>' that is checked
						// next.
						s.index += 35;
						if (s.text[s.index] == '>')
						{
							++s.index;
						}
						else
						{
							s.ReportPunctuation();
						}
					}
				}
				if (pMember.m_END_2_END_METHOD_PROTECTION_PROPS != null)
				{
					// Trims the list's capacity to its count now that no more children will be
					// added.
					pMember.m_END_2_END_METHOD_PROTECTION_PROPS.TrimExcess();
				}
				s.level--;
				s.SkipSpaces();
			}
			else
			{
				s.SkipSpaces();
			}
			return pMember;
		}
	}
}
