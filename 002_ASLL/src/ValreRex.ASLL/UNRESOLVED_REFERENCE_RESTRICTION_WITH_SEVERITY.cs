/*
 * Maps one UNRESOLVED-REFERENCE-RESTRICTION-WITH-SEVERITY element to and from an object that holds
 * the S and T attributes and one SEVERITY child. ToXmlCore writes the start tag with whichever
 * attributes are set, then the child, then the end tag; ToXml adds a trailing CRLF. FromXml wraps
 * the string in a scanner and calls Scan, which reads attributes up to '>' or '/>', then at most
 * one SEVERITY element.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY;
using System.Xml.Serialization;
using System.Linq;
using System.Xml.XPath;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY:ARObjectBase
	{
		protected SEVERITY_ENUM m_SEVERITY;

		public SEVERITY_ENUM SEVERITY { get { return m_SEVERITY; } set { m_SEVERITY=value; } }
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			XmlSettingsGuard.Check();
			ToXmlCore(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlCore(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// Fixed counts total 73, plus the tag length, plus 8 characters for each character of
			// S and T. For example, tag "X" with S = "ab" gives 73+1+16 = 90.
			int nCapacity = 5 // <'.sTag.'
			+ 5 + sTag.Length
			+ (null!=m_S?(m_S.Length<<3):0) // S
			+ 5
			+ (null!=m_T?(m_T.Length<<3):0) // T
			+ 46 // Choice and end-tag
			+ 12; // end Tag, CRLF
			sbXml.Capacity((uint)nCapacity);
			sbXml.Append('<'); // open-tag
			sbXml.Append(sTag); // #
			if (sType!="UNRESOLVED-REFERENCE-RESTRICTION-WITH-SEVERITY")
			{
				sbXml.Append(" xsi:type=\"UNRESOLVED-REFERENCE-RESTRICTION-WITH-SEVERITY\""); // '
			}
			if (null!=m_S)
			{
				sbXml.Append(" S=\""); // _S
				sbXml.AppendEscaped(m_S); // S
				sbXml.Append('\"'); // dq
			}
			if (null!=m_T)
			{
				sbXml.Append(" T=\""); // ob T
				sbXml.AppendEscaped(m_T); // T
				sbXml.Append('\"'); // dq
			}
			// Unlike mixed-content elements, the start tag ends with a line break before the child
			// element.
			sbXml.Append('>', '\r', '\n'); // ce
			if (null!=m_SEVERITY)
			{
				m_SEVERITY.ToXml(sbXml, "SEVERITY", "SEVERITY-ENUM");
			}
			sbXml.EndTag(sTag);
		}
		public new static UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY FromXml(string sXml)
		{
			XmlSettingsGuard.Check();

			using (var rd = new XmlScanner(sXml, "UNRESOLVED-REFERENCE-RESTRICTION-WITH-SEVERITY", false))
			{
				return Scan(rd, out _);
			}
		}
		private static unsafe bool IsAt(XmlScanner s, uint nOffset, string sText)
		{
			char* p = (char*)s.m_pBuf + s.m_nPos + nOffset;
			for (int i = 0; i < sText.Length; i++)
			{
				if (p[i] != sText[i]) return false;
			}
			return true;
		}
		internal static UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY Scan(XmlScanner s, out bool bScanEndTag)
		{
			UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY result = new UNRESOLVED_REFERENCE_RESTRICTION_WITH_SEVERITY();

			bool S=false;
			bool T=false;
			
			while(true)
			{
				s.SkipWs();
				// 2 is the length of "S=" and "T=", the only attribute probes in this loop.
				s.Capacity(2);

				s.sTag="S"; // xml-tag "S"
				if (IsAt(s, 0, "S="))
				{
					s.m_nPos+=2;
					if (S) throw new XmlScanException(Error.TagOccured, "S", s.sFile);
					result.m_S = s.ScanString();
					S=true;
					continue;
				}
				s.sTag="T"; // xml-tag "T"
				if (IsAt(s, 0, "T="))
				{
					s.m_nPos+=2;
					if (T) throw new XmlScanException(Error.TagOccured, "T", s.sFile);
					result.m_T = s.ScanString();
					T=true;
					continue;
				}
				// Unrecognised attributes are skipped; only '>' or '/>' ends the attribute loop.
				if (IsAt(s, 0, ">") || IsAt(s, 0, "/>")) break;
				s.SkipUnknown();
			}
			s.sTag=null;	// No xml-tag any more

			bScanEndTag=true;	// In this case, we need the closing tag
			if (IsAt(s, 0, ">"))
			{
				s.m_nPos++;
			}
			else
			{
				bScanEndTag=s.ScanAttributes();
			}
			if (bScanEndTag==true)
			{
				s.SkipWs();
				s.m_nDepth++;
				s.m_asTags[s.m_nDepth] = "SEVERITY";
				s.Capacity(10);
				// The SEVERITY child is optional. When it is absent, m_SEVERITY keeps its initial
				// value and scanning continues after the whitespace.
				if (IsAt(s, 0, "<SEVERITY") && s.SearchTo(9))
				{
					s.m_nPos+=9;
					bool bSubScanEndTag;
					result.m_SEVERITY = SEVERITY_ENUM.Scan(s, out bSubScanEndTag);
					if (bSubScanEndTag==true)
					{
						s.Capacity(11);
						if (!IsAt(s, 0, "</SEVERITY")) s.EndTagError("SEVERITY");
						// 10 is the length of "</SEVERITY". It is followed either by '>' or by
						// whatever EndOfTag accepts.
						s.m_nPos+=10;
						if (IsAt(s, 0, ">")) // self-end
						{
							s.m_nPos++;
						}
						else
						{
							s.EndOfTag();
						}
					}
				}
				s.m_nDepth--;
				s.SkipWs();
			}
			else
			{
				s.SkipWs();
			}
			return result;
		}
	}
}
