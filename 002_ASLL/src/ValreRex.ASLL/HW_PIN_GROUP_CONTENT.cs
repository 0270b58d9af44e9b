/*
 * Serializes and parses an XML element whose content is an ordered mix of HW-PIN and HW-PIN-GROUP
 * children, held in one list of ARIdentifiable items. ToXml writes the start tag with the optional
 * S and T attributes, hands each list entry to that child's own ToXml, then closes the tag.
 * FromXml reads the attributes first. If the element is not self-closing, it then repeatedly tries
 * an HW-PIN child and then an HW-PIN-GROUP child until neither matches. The scanner is shared with
 * the child parsers, and each one reports through its out flag whether this method must still
 * match that child's end tag.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_HW_PIN_GROUP_CONTENT;
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Text;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class HW_PIN_GROUP_CONTENT : ARObjectBase
	{
		#region Properties
		/// <summary>
		/// Keeps children in document order, so mixed pins and groups are written back in the order
		/// they were read. It stays null when no child was parsed.
		/// </summary>
		protected List<ARIdentifiable> m_Choice;

		/// <summary>
		/// AR:HW-PIN | AR:HW-PIN-GROUP
		/// </summary>
		public List<ARIdentifiable> Choice { get { return m_Choice; } set { m_Choice = value; } }
		#endregion

		#region ToXml
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sbXml != null);
			Contract.Requires(sTag != null);

			// The trailing CRLF is added here and not in ToXmlAttributes.
			ToXmlAttributes(sbXml, sTag, sType);
			sbXml.Add('\r', '\n');
		}
		internal void ToXmlAttributes(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Size estimate passed to Reserve, built from the tag length and the lengths of any
			// present attributes. Child elements are not counted.
			var iMaxLen = 5 + sTag.Length // '<' sTag 
					+ 5 + (m_S == null ? 0 : m_S.Length * 8) + 5 + (m_T == null ? 0 : m_T.Length * 8) // ' S="m_S"' ' T="m_T"' 
					+ 20 // '>' CRLF '</' sTag '>' 
					+ 12; // extra
			sbXml.Reserve((uint)iMaxLen);
			sbXml.Add('<');
			sbXml.Add(sTag);
			// xsi:type is written only when the caller's declared type differs. For example, sType
			// "HW-PIN-GROUP-CONTENT" writes none.
			if (sType != "HW-PIN-GROUP-CONTENT")
				sbXml.Add(" xsi:type=\"HW-PIN-GROUP-CONTENT\"");
			if (m_S != null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddEscaped(m_S);
				sbXml.Add('"');
			}
			if (m_T != null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddEscaped(m_T);
				sbXml.Add('"');
			}
			sbXml.Add('>', '\r', '\n');
			if (m_Choice != null)
				foreach (var arChoice in m_Choice)
				{
					// Both tests are independent, and a list item of any other ARIdentifiable type
					// writes nothing.
					if (arChoice is HW_PIN HW_PIN)
						HW_PIN.ToXml(sbXml, "HW-PIN", "HW-PIN");
					if (arChoice is HW_PIN_GROUP HW_PIN_GROUP)
						HW_PIN_GROUP.ToXml(sbXml, "HW-PIN-GROUP", "HW-PIN-GROUP");
				}
			sbXml.AddEndTag(sTag);
		}
		#endregion

		#region FromXml
		/// <summary>
		/// Convert XML in a string to an object.
		/// </summary>
		/// <param name="sXml"></param>
		public static new HW_PIN_GROUP_CONTENT FromXml(string sXml)
		{
			Contract.Requires(sXml != null);

			// The string must start with this element, and the end-tag flag is discarded.
			using (var s = new XmlScanner(sXml, "HW-PIN-GROUP-CONTENT", false))
				return FromXml(s, out var bScanEndTag);
		}
		internal static HW_PIN_GROUP_CONTENT FromXml(XmlScanner s, out bool bScanEndTag)
		{
			Contract.Requires(s != null);

			HW_PIN_GROUP_CONTENT HW_PIN_GROUP_CONTENT = new HW_PIN_GROUP_CONTENT();
			bool bAttrFound_S = false; bool bAttrFound_T = false;

			// Consumes attributes in any order until '>' or '/>'. Anything else goes to
			// Expected().
			while (true)
			{
				s.SkipWhiteSpace();
				s.Expect(2);
				s.TagSearching = "S";
				// The name is matched together with '=', so whitespace before '=' fails both
				// patterns and ends in Expected().
				if (s.Match((ushort)83, 61)) // ('S', '=')
				{
					s.GotoOffsetNoCheck(2);
					if (bAttrFound_S)
						throw new XmlScanException(Error.Duplicate, "S", s.Debug);
					HW_PIN_GROUP_CONTENT.m_S = s.GetString();
					bAttrFound_S = true;
				}
				else
				{
					s.TagSearching = "T";
					if (s.Match((ushort)84, 61)) // ('T', '=')
					{
						s.GotoOffsetNoCheck(2);
						if (bAttrFound_T)
							throw new XmlScanException(Error.Duplicate, "T", s.Debug);
						HW_PIN_GROUP_CONTENT.m_T = s.GetString();
						bAttrFound_T = true;
					}
					else if (s.Is('>') || (s.Is('/') && s.Is('>', 1)))
						break;
					else
						s.Expected();
				}
			}

			s.TagSearching = null;
			// On '>', content follows and the flag stays true. Otherwise the result of Fetch
			// decides whether content and an end tag follow.
			bScanEndTag = true;
			if (s.Is('>'))
				s.GotoOffsetNoCheck(1);
			else
				bScanEndTag = s.Fetch();
			if (bScanEndTag)
			{
				while (true)
				{
					s.SkipWhiteSpace();
					ARIdentifiable arChoice = null;

					// The depth is raised for each child attempt and lowered afterwards, whether
					// or not the child matched.
					s.TagDepth++;
					s.TagStack[s.TagDepth] = "HW-PIN";
					s.Expect(8);
					// IsNameEnd(7) keeps '<HW-PIN' from matching the start of '<HW-PIN-GROUP', so
					// groups fall through to the second attempt.
					if (s.Match((ushort)60, 72, 87, 45, 80, 73, 78) && s.IsNameEnd(7)) // ('<', 'H', 'W', '-', 'P', 'I', 'N')
					{
						s.GotoOffsetNoCheck(7);
						arChoice = HW_PIN.FromXml(s, out var bEndTag_HW_PIN);
						// When the child reports an end tag, this method must match '</HW-PIN' and
						// then the closing '>'.
						if (bEndTag_HW_PIN)
						{
							s.Expect(9);
							if (!s.Match((ushort)60, 47, 72, 87, 45, 80, 73, 78)) // ('<', '/', 'H', 'W', '-', 'P', 'I', 'N')
								s.ExpectedEndTag("HW-PIN");
							s.GotoOffsetNoCheck(8);
							if (s.Is('>'))
								s.GotoOffsetNoCheck(1);
							else
								s.ScanTagEnd();
						}
					}
					s.TagDepth--;

					if (arChoice == null)
					{
						s.TagDepth++;
						s.TagStack[s.TagDepth] = "HW-PIN-GROUP";
						s.Expect(14);
						if (s.Match((ushort)60, 72, 87, 45, 80, 73, 78, 45, 71, 82, 79, 85, 80) && s.IsNameEnd(13)) // ('<', 'H', 'W', '-', 'P', 'I', 'N', '-', 'G', 'R', 'O', 'U', 'P')
						{
							s.GotoOffsetNoCheck(13);
							arChoice = HW_PIN_GROUP.FromXml(s, out var bEndTag_HW_PIN_GROUP);
							if (bEndTag_HW_PIN_GROUP)
							{
								s.Expect(15);
								if (!s.Match((ushort)60, 47, 72, 87, 45, 80, 73, 78, 45, 71, 82, 79, 85, 80)) // ('<', '/', 'H', 'W', '-', 'P', 'I', 'N', '-', 'G', 'R', 'O', 'U', 'P')
									s.ExpectedEndTag("HW-PIN-GROUP");
								s.GotoOffsetNoCheck(14);
								if (s.Is('>'))
									s.GotoOffsetNoCheck(1);
								else
									s.ScanTagEnd();
							}
						}
						s.TagDepth--;
					}

					// A position matching neither child, such as this element's own end tag, ends
					// the list. The caller consumes that end tag because bScanEndTag was returned
					// as true.
					if (arChoice == null)
						break;
					if (HW_PIN_GROUP_CONTENT.m_Choice == null)
						HW_PIN_GROUP_CONTENT.m_Choice = new List<ARIdentifiable>();
					HW_PIN_GROUP_CONTENT.m_Choice.Add(arChoice);
				}
				if (HW_PIN_GROUP_CONTENT.m_Choice != null)
					HW_PIN_GROUP_CONTENT.m_Choice.TrimExcess();
				s.SkipWhiteSpace();
			}
			else
				s.SkipWhiteSpace();
			return HW_PIN_GROUP_CONTENT;
		}
		#endregion
	}
}
