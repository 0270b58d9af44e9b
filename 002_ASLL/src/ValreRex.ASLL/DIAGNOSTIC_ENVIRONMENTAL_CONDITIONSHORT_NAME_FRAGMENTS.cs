/*
 * Writes and reads an XML element that holds a sequence of SHORT-NAME-FRAGMENT children in one
 * list. WriteXmlElement writes each non-null fragment between the start and end tags. The scanner
 * overload of FromXml keeps parsing fragment children until the next tag is something else, and it
 * reports through bScanEndTag whether the caller must consume the end tag.
 */
using XmlScanGenerator = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS;
namespace ValreRex.ASLL
{


	using System.Collections.Generic;
	using ValreRex.Xml.Helper;

	public partial class DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null when no fragment was parsed. WriteXmlElement then writes an empty element.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXmlElement(sbXml, sTag); sbXml.Write('\r', '\n');
		}
		internal void WriteXmlElement(XmlStreamWriter sbXml, string sTag)
		{
			int iExceptionStartLength = 5 + sTag.Length;
			sbXml.CheckLengthOfStringBuffer((uint)iExceptionStartLength);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_SHORT_NAME_FRAGMENT != null) { foreach (var oItem in m_SHORT_NAME_FRAGMENT) { if (oItem != null) { oItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT"); } } }
			sbXml.WriteEndTag(sTag);
		}

		public static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (var oScanner = new XmlScanGenerator(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml(oScanner, out bScanEndTag);
			}
		}
		/// <exception cref="XmlScanException"></exception>
		internal unsafe static DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS FromXml(XmlScanGenerator s, out bool bScanEndTag)
		{
			DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS oRet = new DIAGNOSTIC_ENVIRONMENTAL_CONDITIONSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' closes the start tag directly. Otherwise a false result from ScanStartTag_End
			// marks an element with no content, which is returned with a null list.
			if (s.pText[s.iPos] == '>') { s.iPos++; } else { bScanEndTag = s.ScanStartTag_End(); }
			if (bScanEndTag)
			{
				// Pushed once for the whole loop, because every child here has the same name. It
				// is popped after the loop ends.
				s.iStackElementStart++; s.asStackElement[s.iStackElementStart] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					s.SkipWhitespaceCommentAndProcessingInstruction();
					s.CheckFreeSpaceInCharArray(21);
					// Reads 20 characters of the opening tag, and IsTagNameEnd(20) rules out a
					// longer name that starts with the same characters.
					if (s.pText[s.iPos] == '<' && s.pText[s.iPos + 1] == 'S' && *(long*)&s.pText[s.iPos + 1] == 23081287397408851L && *(long*)&s.pText[s.iPos + 5] == 18296208496590932L && *(long*)&s.pText[s.iPos + 9] == 19703441647796301L && *(long*)&s.pText[s.iPos + 13] == 21673878153658450L && *(uint*)&s.pText[s.iPos + 17] == 5111877u && *(ushort*)&s.pText[s.iPos + 19] == 84 && s.IsTagNameEnd(20))
					{
						// Skips '<' and the 19-character name.
						s.iPos += 20;
						if (oRet.m_SHORT_NAME_FRAGMENT == null) { oRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>(); }
						bool bScanEndTag_1;
						// The list is filled in the order the fragments appear in the document.
						oRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag_1));
						if (bScanEndTag_1)
						{
							s.CheckFreeSpaceInCharArray(22);
							// All differences ORed together are zero only when the full closing
							// tag is present. Any other text throws a missing-tag error.
							if (((long)(*(uint*)&s.pText[s.iPos] - 3080252U) | *(long*)&s.pText[s.iPos + 2] - 23081287397408851L | *(long*)&s.pText[s.iPos + 6] - 18296208496590932L | *(long*)&s.pText[s.iPos + 10] - 19703441647796301L | *(long*)&s.pText[s.iPos + 14] - 21673878153658450L | (long)(*(uint*)&s.pText[s.iPos + 18] - 5111877U) | (long)(uint)(*(ushort*)&s.pText[s.iPos + 20] - 84)) != 0L) { s.ThrowExceptionMissingTag("SHORT-NAME-FRAGMENT"); }
							s.iPos += 21;
							if (s.pText[s.iPos] == '>') { s.iPos++; } else { s.ScanEndTag_End(); }
						}
						continue;
					}
					// Reached at the first non-fragment tag, which ends the sequence.
					break;
				}
				// trim excess
				if (oRet.m_SHORT_NAME_FRAGMENT != null) oRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Balances the push made before the loop.
				s.iStackElementStart--;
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
