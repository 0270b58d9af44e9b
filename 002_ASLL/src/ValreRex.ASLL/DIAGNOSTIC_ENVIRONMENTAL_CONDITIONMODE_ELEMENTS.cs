/*
 * Writes and reads an XML element whose children are a repeated choice between a BSW and an SWC
 * mode element, kept in one ARReferrable list. ToXml goes through WriteXmlElement, which writes
 * the start tag, each child in list order, then the end tag. The scanner overload of FromXml reads
 * the start tag, then keeps trying the BSW child and then the SWC child until neither matches. Its
 * bScanEndTag out value tells the caller whether it still has to consume this element's end tag.
 */
using XmlScanGenerator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS;
namespace ValreRex.ASLL
{
	using System.Collections.Generic;
	using ValreRex.Xml.Helper;


	public partial class DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS
	{
		/// <summary>
		/// Holds children of either type in document order. It stays null when the parsed element
		/// has no children.
		/// </summary>
		protected List<ARReferrable> m_Choice;
		public List<ARReferrable> Choice { get { return m_Choice; } set { m_Choice = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			// Adds a CRLF after the end tag. Callers that need no trailing line break use
			// WriteXmlElement directly.
			WriteXmlElement(sbXml, sTag); sbXml.Write('\r', '\n');
		}
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves buffer room for '<', the tag, '>' and CRLF before these characters are
			// written.
			int iExceptionStartLength = 5 + sTag.Length;
			sbXml.CheckLengthOfStringBuffer((uint)iExceptionStartLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_Choice != null)
			{
				foreach (var oItem in m_Choice)
				{
					// Items that match neither type test, nulls included, are written as nothing.
					if (oItem is DIAGNOSTIC_ENV_BSW_MODE_ELEMENT o0) { o0.ToXml(sbXml, "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT", "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT"); }
					if (oItem is DIAGNOSTIC_ENV_SWC_MODE_ELEMENT o1) { o1.ToXml(sbXml, "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT", "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT"); }
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		public static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS FromXml(string sXml)
		{
			// The using block disposes the scanner once parsing returns or throws.
			using (var oScanner = new XmlScanGenerator(sXml, "MODE-ELEMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(oScanner, out bScanEndTag);
			}
		}
		/// <exception cref="XmlScanException"></exception>
		internal unsafe static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS FromXml(XmlScanGenerator s, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS oRet = new DIAGNOSTIC_ENVIRONMENTAL_CONDITIONMODE_ELEMENTS();
			bScanEndTag = true;
			// A '>' at the cursor closes a start tag that has no attributes. Otherwise
			// ScanStartTag_End finishes the start tag, and a false result means no content and no
			// end tag follow, so the object is returned empty.
			if (s.pText[s.iPos] == '>') { s.iPos++; } else { bScanEndTag = s.ScanStartTag_End(); }
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipWhitespaceCommentAndProcessingInstruction();
					ARReferrable oGroupMember = null;
					// The expected child name goes on the scanner's element stack before matching
					// and is popped at the end of each attempt, whether or not the child matched.
					s.iStackElementStart++; s.asStackElement[s.iStackElementStart] = "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT";
					s.CheckFreeSpaceInCharArray(33);
					// The peek below reads 32 characters plus the one IsTagNameEnd checks, so 33
					// must be loaded.
					if (s.pText[s.iPos] == '<' && s.pText[s.iPos + 16] == 'B' && *(long*)&s.pText[s.iPos + 1] == 19985002524115012L && *(long*)&s.pText[s.iPos + 5] == 23644254531158094L && *(long*)&s.pText[s.iPos + 9] == 19421966670954569L && *(long*)&s.pText[s.iPos + 13] == 18577541742067790L && *(long*)&s.pText[s.iPos + 17] == 21673766485950547L && *(long*)&s.pText[s.iPos + 21] == 12666670309179471L && *(long*)&s.pText[s.iPos + 25] == 21673869564444741L && *(uint*)&s.pText[s.iPos + 29] == 5111877u && *(ushort*)&s.pText[s.iPos + 31] == 84 && s.IsTagNameEnd(32))
					{
						// Skips '<' and the 31-character tag name, leaving the cursor on the
						// attributes or on '>'.
						s.iPos += 32;
						if (oGroupMember != null) { throw new XmlScanException(Error.MultipleChoices, "DIAGNOSTIC-ENV-BSW-MODE-ELEMENT", s.iLine); }
						bool bScanEndTag_1;
						oGroupMember = DIAGNOSTIC_ENV_BSW_MODE_ELEMENT.FromXml(s, out bScanEndTag_1);
						if (bScanEndTag_1)
						{
							s.CheckFreeSpaceInCharArray(34);
							// ORing the differences of all chunks gives zero only when every chunk
							// matches, so one branch checks the whole closing tag. The 34 reserved
							// characters cover these 33 plus the '>' tested next.
							if (((long)(*(uint*)&s.pText[s.iPos] - 3080252U) | *(long*)&s.pText[s.iPos + 2] - 19985002524115012L | *(long*)&s.pText[s.iPos + 6] - 23644254531158094L | *(long*)&s.pText[s.iPos + 10] - 19421966670954569L | *(long*)&s.pText[s.iPos + 14] - 18577541742067790L | *(long*)&s.pText[s.iPos + 18] - 21673766485950547L | *(long*)&s.pText[s.iPos + 22] - 12666670309179471L | *(long*)&s.pText[s.iPos + 26] - 21673869564444741L | (long)(*(uint*)&s.pText[s.iPos + 30] - 5111877U) | (long)(uint)(*(ushort*)&s.pText[s.iPos + 32] - 84)) != 0L) { s.ThrowExceptionMissingTag("DIAGNOSTIC-ENV-BSW-MODE-ELEMENT"); }
							s.iPos += 33;
							if (s.pText[s.iPos] == '>') { s.iPos++; } else { s.ScanEndTag_End(); }
						}
					}
					// Pops the name whether or not the child matched.
					s.iStackElementStart--;
					// The SWC form is tried only when the BSW form did not match at this position.
					if (oGroupMember == null)
					{
						s.iStackElementStart++; s.asStackElement[s.iStackElementStart] = "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT";
						s.CheckFreeSpaceInCharArray(33);
						if (s.pText[s.iPos] == '<' && s.pText[s.iPos + 16] == 'S' && *(long*)&s.pText[s.iPos + 1] == 19985002524115012L && *(long*)&s.pText[s.iPos + 5] == 23644254531158094L && *(long*)&s.pText[s.iPos + 9] == 19421966670954569L && *(long*)&s.pText[s.iPos + 13] == 23362616346148942L && *(long*)&s.pText[s.iPos + 17] == 21673766484639831L && *(long*)&s.pText[s.iPos + 21] == 12666670309179471L && *(long*)&s.pText[s.iPos + 25] == 21673869564444741L && *(uint*)&s.pText[s.iPos + 29] == 5111877u && *(ushort*)&s.pText[s.iPos + 31] == 84 && s.IsTagNameEnd(32))
						{
							s.iPos += 32;
							if (oGroupMember != null) { throw new XmlScanException(Error.MultipleChoices, "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT", s.iLine); }
							bool bScanEndTag_1;
							oGroupMember = DIAGNOSTIC_ENV_SWC_MODE_ELEMENT.FromXml(s, out bScanEndTag_1);
							if (bScanEndTag_1)
							{
								s.CheckFreeSpaceInCharArray(34);
								if (((long)(*(uint*)&s.pText[s.iPos] - 3080252U) | *(long*)&s.pText[s.iPos + 2] - 19985002524115012L | *(long*)&s.pText[s.iPos + 6] - 23644254531158094L | *(long*)&s.pText[s.iPos + 10] - 19421966670954569L | *(long*)&s.pText[s.iPos + 14] - 23362616346148942L | *(long*)&s.pText[s.iPos + 18] - 21673766484639831L | *(long*)&s.pText[s.iPos + 22] - 12666670309179471L | *(long*)&s.pText[s.iPos + 26] - 21673869564444741L | (long)(*(uint*)&s.pText[s.iPos + 30] - 5111877U) | (long)(uint)(*(ushort*)&s.pText[s.iPos + 32] - 84)) != 0L) { s.ThrowExceptionMissingTag("DIAGNOSTIC-ENV-SWC-MODE-ELEMENT"); }
								s.iPos += 33;
								if (s.pText[s.iPos] == '>') { s.iPos++; } else { s.ScanEndTag_End(); }
							}
						}
						s.iStackElementStart--;
					}
					// The loop ends when neither child tag starts at the cursor, for example at
					// this element's own end tag.
					if (oGroupMember == null) { break; }
					// The list is created only for the first child, so an element with no children
					// leaves Choice null.
					if (oRet.m_Choice == null) { oRet.m_Choice = new List<ARReferrable>(); }
					oRet.m_Choice.Add(oGroupMember);
				}
				// trim excess
				if (oRet.m_Choice != null) oRet.m_Choice.TrimExcess();
				// Skips trailing whitespace so the caller finds this element's end tag at the
				// cursor.
				s.SkipWhitespaceCommentAndProcessingInstruction();
			}
			else
			{
				s.SkipWhitespaceCommentAndProcessingInstruction();
			}
			return oRet;
		}
	}
}
