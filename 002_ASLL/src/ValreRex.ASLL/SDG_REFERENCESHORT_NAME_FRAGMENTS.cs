/*
 * Converts a container element holding a list of SHORT-NAME-FRAGMENT children to and from XML.
 * WriteXmlContent writes the start tag and delegates each non-null entry to the child's ToXml,
 * then writes the end tag. ReadXmlContent repeatedly matches the child start tag at the cursor and
 * hands each match to SHORT_NAME_FRAGMENT.ReadXmlContent. After a child that has content, it
 * checks the child's end tag, and it stops at the first element that does not match.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SDG_REFERENCESHORT_NAME_FRAGMENTS;
#pragma warning disable 219
#pragma warning disable 169
#pragma warning disable 162
#pragma warning disable 649
using System.Collections.Generic;

using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class SDG_REFERENCESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } } 
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			EntryGuard.Check();
			WriteXmlContent(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}
		unsafe internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			int iLen;
			// Only the start tag is reserved here. Each child's ToXml reserves space for itself.
			iLen = 5 + sTag.Length;
			sbXml.Checked((uint)iLen);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT sv in m_SHORT_NAME_FRAGMENT)
				{
					// Null list entries are skipped, so they leave no trace in the output.
					if(sv != null)
						sv.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.WriteEndTag(sTag);
		}
		static public SDG_REFERENCESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			EntryGuard.Check();
			using(XmlStreamReader sbXml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return ReadXmlContent(sbXml, out bScanEndTag);
			}
		}
		unsafe static internal SDG_REFERENCESHORT_NAME_FRAGMENTS ReadXmlContent(XmlStreamReader s, out bool bScanEndTag)
		{
			SDG_REFERENCESHORT_NAME_FRAGMENTS O;
			O = new SDG_REFERENCESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*(char*)(s.Txt + s.Ndx) == '>')
				s.Ndx++;
			else
			bScanEndTag = s.ScanStart();
			if(bScanEndTag)
			{
				// The expected child name is pushed onto the scanner's tag stack for the loop and
				// popped at the end.
				s.Ind++;
				s.TagStack[s.Ind] = "SHORT-NAME-FRAGMENT";
				for(;;)
				{
					s.SkipSpace();
					s.Checked(21);
					// The characters after '<' must equal the child name exactly. IsDelimiter(20)
					// then rejects a longer tag name that merely begins with it.
					if(*(char*)(s.Txt + s.Ndx) == '<' && *(char*)(s.Txt + s.Ndx + 1) == 'S' && (*(long*)(s.Txt + s.Ndx + 1) ^ 23081287397408851L | *(long*)(s.Txt + s.Ndx + 5) ^ 18296208496590932L | *(long*)(s.Txt + s.Ndx + 9) ^ 19703441647796301L | *(long*)(s.Txt + s.Ndx + 13) ^ 21673878153658450L | *(uint*)(s.Txt + s.Ndx + 17) ^ 5111877U | *(char*)(s.Txt + s.Ndx + 19) ^ 'T') == 0L && s.IsDelimiter(20))
					{
						s.Ndx += 20;
						// The list is created only when the first child is found, so a container
						// with no children keeps it null.
						if(O.m_SHORT_NAME_FRAGMENT == null)
							O.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						bool bScanEndTag0;
						O.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ReadXmlContent(s, out bScanEndTag0));
						if(bScanEndTag0)
						{
							s.Checked(22);
							// After a child with content, the closing tag must name the same
							// element, or SyntaxError is raised.
							if(((*(uint*)(s.Txt + s.Ndx) ^ 3080252U) | *(long*)(s.Txt + s.Ndx + 2) ^ 23081287397408851L | *(long*)(s.Txt + s.Ndx + 6) ^ 18296208496590932L | *(long*)(s.Txt + s.Ndx + 10) ^ 19703441647796301L | *(long*)(s.Txt + s.Ndx + 14) ^ 21673878153658450L | *(uint*)(s.Txt + s.Ndx + 18) ^ 5111877U | *(char*)(s.Txt + s.Ndx + 20) ^ 'T') != 0L)
								s.SyntaxError("SHORT-NAME-FRAGMENT");
							s.Ndx += 21;
							if(*(char*)(s.Txt + s.Ndx) == '>')
								s.Ndx++;
							else
							s.ScanEndTag();
						}
					}
					else
					break;
				}
				// The list is trimmed to its final count once the children are read.
				if(O.m_SHORT_NAME_FRAGMENT != null)
					O.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Ind--;
				s.SkipSpace();
			}
			else
			s.SkipSpace();
			return O;
		}
	}
}
