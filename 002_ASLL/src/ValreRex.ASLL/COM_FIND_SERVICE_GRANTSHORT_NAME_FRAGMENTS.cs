/*
 * Converts a wrapper element that holds a list of SHORT-NAME-FRAGMENT children to and from XML.
 * ToXmlInner writes the wrapper's start tag, then each non-null item through its own ToXml, then
 * the closing tag. FromXml2 reads child elements one by one and passes each to
 * SHORT_NAME_FRAGMENT.FromXml2. After each child with content, it checks that child's closing tag.
 * While the loop runs, the child tag name is pushed onto the scanner's end-tag name stack.
 */
using ExtendedXmlReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public partial class COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
			{ get{return m_SHORT_NAME_FRAGMENT;} set{m_SHORT_NAME_FRAGMENT = value;} }

		public void ToXml(XmlStreamWriter sbXml , string sTag)
		{
			RuntimeCheck.Verify();
			ToXmlInner(sbXml , sTag); sbXml.Append((char)13, (char)10);
		}
		internal void ToXmlInner(XmlStreamWriter sbXml , string sTag)
		{
			// This reserves only enough for the wrapper's opening markup; the child elements are
			// appended by their own ToXml calls.
			int iLen = 5 + sTag.Length;
			sbXml.AddCapacity((uint)iLen);
			sbXml.Append("<"); sbXml.Append(sTag); sbXml.Append(">\r\n");
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT s in m_SHORT_NAME_FRAGMENT)
				{
					// Null list entries are skipped, so they leave no empty element behind.
					if(s != null)
						{s.ToXml(sbXml, "SHORT-NAME-FRAGMENT" , "SHORT-NAME-FRAGMENT");  }
				}
			}
			sbXml.Append("</"); sbXml.Append(sTag); sbXml.Append(">");
		}

		public static COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			RuntimeCheck.Verify();
			using(ExtendedXmlReader s = new ExtendedXmlReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;
				return FromXml2(s , out	bScanEndTag);
			}
		}
		internal static unsafe COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS FromXml2(ExtendedXmlReader s, out bool bScanEndTag)
		{
			COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS r = new COM_FIND_SERVICE_GRANTSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// If the start tag does not end with '>', End() decides whether child content follows.
			if(s.csStr[s.iPos] == '>'){s.iPos++; }
			else  { bScanEndTag = s.End(); }
			if(bScanEndTag)
			{
				// This push must be matched by the decrement after the loop, or the stack used by
				// later end-tag checks goes out of step.
				s.iEndTagNamesStackPos++;
				s.sEndTagNamesStack[s.iEndTagNamesStackPos] = "SHORT-NAME-FRAGMENT";
				for( ; ; )
				{
					s.SkipWhitespace();
					s.CheckCapacity(21);
					// A match needs '<' and 'S', a constant comparison of the following
					// characters, and IsTagNameEnd(20), so a longer name with the same start is
					// not taken.
					if(s.csStr[s.iPos] == '<' && s.csStr[s.iPos+1] == 'S' &&
					   (*(long*)(s.csPStr + s.iPos+1) - 23081287397408851L | *(long*)(s.csPStr + s.iPos+5) - 18296208496590932L | *(long*)(s.csPStr + s.iPos+9) - 19703441647796301L | *(long*)(s.csPStr + s.iPos+13) - 21673878153658450L | (*(uint*)(s.csPStr + s.iPos+17) - 5111877u) | (uint)(s.csPStr[s.iPos+19] - 84)) == 0L &&
					   s.IsTagNameEnd(20))
					{
						s.iPos += 20;
						// The list is created only when the first child is found, so with no
						// children it stays null and writing emits nothing between the tags.
						if(r.m_SHORT_NAME_FRAGMENT == null)
							{
							r.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}
						bool b_SHORT_NAME_FRAGMENTEnd;
						r.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml2(s, out b_SHORT_NAME_FRAGMENTEnd));
						// When the child had content, its closing tag and '>' must come next, or
						// an exception is thrown.
						if(b_SHORT_NAME_FRAGMENTEnd)
						{
							s.CheckCapacity(22);
							 if( ((*(uint*)(s.csPStr + s.iPos) - 3080252u) | *(long*)(s.csPStr + s.iPos+2) - 23081287397408851L | *(long*)(s.csPStr + s.iPos+6) - 18296208496590932L | *(long*)(s.csPStr + s.iPos+10) - 19703441647796301L | *(long*)(s.csPStr + s.iPos+14) - 21673878153658450L | (*(uint*)(s.csPStr + s.iPos+18) - 5111877u) | (uint)(s.csPStr[s.iPos+20] - 84)) != 0L)
							      { s.ThrowIncorrectEndTagNameException("SHORT-NAME-FRAGMENT"); }
							 s.iPos += 21;
							if(s.csStr[s.iPos] == '>'){s.iPos++;}
							else  { s.ThrowUnexpectedCharInXmlException(); }
						}
					} else  { break; }
				}
				if(r.m_SHORT_NAME_FRAGMENT != null)
				{
					// This drops unused capacity once parsing is done.
					r.m_SHORT_NAME_FRAGMENT.TrimExcess();
				}
				s.iEndTagNamesStackPos--;
				s.SkipWhitespace();
			} else  {s.SkipWhitespace();}
			return r;
		}
	}
}

#pragma warning restore 1591
