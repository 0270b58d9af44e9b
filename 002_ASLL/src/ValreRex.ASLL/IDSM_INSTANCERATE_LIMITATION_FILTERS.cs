/*
 * Writes and reads a container element whose only content is a list of
 * IDSM-RATE-LIMITATION-REF-CONDITIONAL children. Writing emits the start tag, each non-null child
 * through the child's own ToXml, and then the end tag. Reading repeatedly matches the child start
 * tag at the cursor, hands parsing to the child's FromXmlNq, and checks the child's end tag when
 * the child had a body. The list stays null when no child was read.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IDSM_INSTANCERATE_LIMITATION_FILTERS;
using System;
using d.h;
using ValreRex.Xml.Helper;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Runtime.CompilerServices;

namespace ValreRex.ASLL
{
	public partial class IDSM_INSTANCERATE_LIMITATION_FILTERS
	{
		/// <summary>
		/// Null when parsing found no children; it is created on the first child.
		/// </summary>
		protected List<IDSM_RATE_LIMITATION_REF_CONDITIONAL> m_IDSM_RATE_LIMITATION_REF_CONDITIONAL;
		public List<IDSM_RATE_LIMITATION_REF_CONDITIONAL> IDSM_RATE_LIMITATION_REF_CONDITIONAL
		{
			get { return m_IDSM_RATE_LIMITATION_REF_CONDITIONAL; }
			set { m_IDSM_RATE_LIMITATION_REF_CONDITIONAL = value; }
		}
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			oop.EnsureInitialized();
			ToXmlNq(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}
		internal void ToXmlNq(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			int nSize = 5 + sTag.Length;
			sbXml.Ensure((uint)nSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			#region IDSM_RATE_LIMITATION_REF_CONDITIONAL
			// A null list still produces an empty element with a line break after the start tag.
			if (m_IDSM_RATE_LIMITATION_REF_CONDITIONAL != null)
			{
				foreach (IDSM_RATE_LIMITATION_REF_CONDITIONAL _h in m_IDSM_RATE_LIMITATION_REF_CONDITIONAL)
				{
					// Null entries are skipped. Tag and type are the same string, so no xsi:type
					// is written for children.
					if (_h != null)
						_h.ToXml(sbXml, "IDSM-RATE-LIMITATION-REF-CONDITIONAL", "IDSM-RATE-LIMITATION-REF-CONDITIONAL");
				}
			}
			#endregion
			sbXml.AppendEndTag(sTag);
		}
		public static IDSM_INSTANCERATE_LIMITATION_FILTERS FromXml(string sXml)
		{
			oop.EnsureInitialized();
			using (XmlScanner s = new XmlScanner(sXml, "RATE-LIMITATION-FILTERS", false))
			{
				bool b;
				return FromXmlNq(s, out b);
			}
		}
		internal static unsafe IDSM_INSTANCERATE_LIMITATION_FILTERS FromXmlNq(XmlScanner s, out bool bScanEndTag)
		{
			IDSM_INSTANCERATE_LIMITATION_FILTERS o = new IDSM_INSTANCERATE_LIMITATION_FILTERS();
			// Same body test as the attribute case, but ScanEndComplex is used because the content
			// is made of elements.
			bScanEndTag = true;
			if (s.cs[s.i] == (char)62)
			{
				s.i++;
			}
			else
				bScanEndTag = s.ScanEndComplex();
			if (bScanEndTag)
			{
				// Pushes the expected child name onto the scanner's element stack for the loop; it
				// is popped after the loop.
				s.sXmlElement[++s.nLevelElement] = "IDSM-RATE-LIMITATION-REF-CONDITIONAL";
				while (true)
				{
					s.SkipWhitespace();
					// Covers '<', the 36-character child name and the one character checked by
					// IsNameEndAt(37).
					s.Ensure(38);
					// Any other content, such as this element's own end tag, ends the loop without
					// an error here. IsNameEndAt rejects a longer name that only starts with the
					// child name.
					if (s.cs[s.i] != (char)60 || s.cs[s.i + 1] != (char)73 || (*(long*)(s.cs + s.i + 1) - 21673929693462601L | *(long*)(s.cs + s.i + 5) - 23644177221943341L | *(long*)(s.cs + s.i + 9) - 20547999720341573L | *(long*)(s.cs + s.i + 13) - 18296234268229709L | *(long*)(s.cs + s.i + 17) - 21955387490631764L | *(long*)(s.cs + s.i + 21) - 19703544727863341L | *(long*)(s.cs + s.i + 25) - 21955387490238509L | *(long*)(s.cs + s.i + 29) - 20548034081914948L | *(long*)(s.cs + s.i + 33) - 21392377407995983L) != 0L || !s.IsNameEndAt(37u))
						break;
					s.i += 37u;
					if (o.m_IDSM_RATE_LIMITATION_REF_CONDITIONAL == null)
					{
						o.m_IDSM_RATE_LIMITATION_REF_CONDITIONAL = new List<IDSM_RATE_LIMITATION_REF_CONDITIONAL>();
					}
					o.m_IDSM_RATE_LIMITATION_REF_CONDITIONAL.Add(ValreRex.ASLL.IDSM_RATE_LIMITATION_REF_CONDITIONAL.FromXmlNq(s, out bool b));
					// The child had a body, so its end tag must follow: "</" plus 36 characters
					// gives the advance of 38.
					if (b)
					{
						s.Ensure(39);
						if (((long)(*(uint*)(s.cs + s.i) - 3080252u) | *(long*)(s.cs + s.i + 2) - 21673929693462601L | *(long*)(s.cs + s.i + 6) - 23644177221943341L | *(long*)(s.cs + s.i + 10) - 20547999720341573L | *(long*)(s.cs + s.i + 14) - 18296234268229709L | *(long*)(s.cs + s.i + 18) - 21955387490631764L | *(long*)(s.cs + s.i + 22) - 19703544727863341L | *(long*)(s.cs + s.i + 26) - 21955387490238509L | *(long*)(s.cs + s.i + 30) - 20548034081914948L | *(long*)(s.cs + s.i + 34) - 21392377407995983L) != 0L)
							s.ThrowUnknownTagNq("IDSM-RATE-LIMITATION-REF-CONDITIONAL");
						s.i += 38u;
						if (s.cs[s.i] == (char)62)
						{
							s.i++;
						}
						else
							s.ScanEndTagNq();
					}
				}
				if (o.m_IDSM_RATE_LIMITATION_REF_CONDITIONAL != null)
				{
					// Drops the spare capacity left from growing the list while parsing.
					o.m_IDSM_RATE_LIMITATION_REF_CONDITIONAL.TrimExcess();
				}
				s.nLevelElement--;
				s.SkipWhitespace();
			}
			else
				s.SkipWhitespace();
			return o;
		}
	}
}
