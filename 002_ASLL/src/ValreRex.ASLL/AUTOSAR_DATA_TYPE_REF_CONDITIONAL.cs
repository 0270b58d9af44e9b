/*
 * Serializes and parses an element that holds an optional AUTOSAR-DATA-TYPE-REF child, an optional
 * VARIATION-POINT child, and optional S and T attributes. ToXml writes the start tag and passes
 * each non-null child to that child's own ToXml, then closes the tag. FromXml wraps a string in an
 * XmlScanner and hands it to atq. atq reads the attributes in a loop, then the two children in
 * that fixed order. It calls atp and afy on the same scanner, so all of them share its position
 * s.i, depth and elems stack.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_DATA_TYPE_REF_CONDITIONAL;
using System.Diagnostics.Contracts;
using Vit = ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class AUTOSAR_DATA_TYPE_REF_CONDITIONAL : ARObjectBase
	{
		protected AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF m_AUTOSAR_DATA_TYPE_REF;
		protected VARIATION_POINT m_VARIATION_POINT;
		public AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF AUTOSAR_DATA_TYPE_REF{get{return m_AUTOSAR_DATA_TYPE_REF;}set{m_AUTOSAR_DATA_TYPE_REF=value;}}
		public VARIATION_POINT VARIATION_POINT{get{return m_VARIATION_POINT;}set{m_VARIATION_POINT=value;}}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			Contract.Requires(sbXml!=null);
			Contract.Requires(sTag!=null);
			Contract.Requires(sType!=null);
			ToXml_part(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void ToXml_part(XmlStreamWriter sbXml, string sTag, string sType)
		{
			unchecked
			{
				// Capacity estimate handed to Need before anything is appended: 5 plus the tag
				// length, then 5 plus 8 per character for each attribute that is set, then 45
				// fixed. Example: a tag of length 1, an S of length 2 and a null T give
				// 5+1+5+16+5+33+12 = 77.
				int nSize =
				+ 5 + sTag.Length
				+5+(m_S!=null?m_S.Length*8:0)
				+5+(m_T!=null?m_T.Length*8:0)
				+33+12;
				sbXml.Need((uint)nSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The xsi:type attribute is written only when the caller's expected type name
				// differs from this type's name.
				if(sType!="AUTOSAR-DATA-TYPE-REF-CONDITIONAL")
				{
					sbXml.Append(" xsi:type=\"AUTOSAR-DATA-TYPE-REF-CONDITIONAL\"");
				}
				if(m_S!=null)
				{
					sbXml.Append(" S=\"");
					sbXml.AppendEscape(m_S);
					sbXml.Append('"');
				}
				if(m_T!=null)
				{
					sbXml.Append(" T=\"");
					sbXml.AppendEscape(m_T);
					sbXml.Append('"');
				}
				// Children are written in the same fixed order that atq reads them, and a null
				// child is skipped entirely.
				sbXml.Append('>', '\r', '\n');
				if(m_AUTOSAR_DATA_TYPE_REF!=null)
				{
					m_AUTOSAR_DATA_TYPE_REF.ToXml(sbXml, "AUTOSAR-DATA-TYPE-REF", "AUTOSAR-DATA-TYPE-REF-CONDITIONALAUTOSAR-DATA-TYPE-REF");
				}
				if(m_VARIATION_POINT!=null)
				{
					m_VARIATION_POINT.ToXml(sbXml, "VARIATION-POINT", "VARIATION-POINT");
				}
				sbXml.AppendEnd(sTag);
			}
		}
		public static AUTOSAR_DATA_TYPE_REF_CONDITIONAL FromXml(string sXml)
		{
			Contract.Requires(sXml!=null&&sXml.Length>0);
			using(XmlScanner scan=new XmlScanner(sXml, "AUTOSAR-DATA-TYPE-REF-CONDITIONAL", false))
			{
				bool bScanEndTag;
				return atq(scan, out bScanEndTag);
			}
		}
		/// <summary>
		/// bScanEndTag is true when the start tag ended with '&gt;', so content and a closing tag
		/// follow. Otherwise it carries what ScanEndTag returned, which tells the caller whether a
		/// closing tag still has to be checked.
		/// </summary>
		internal unsafe static AUTOSAR_DATA_TYPE_REF_CONDITIONAL atq(XmlScanner s, out bool bScanEndTag)
		{
			AUTOSAR_DATA_TYPE_REF_CONDITIONAL result=new AUTOSAR_DATA_TYPE_REF_CONDITIONAL();
			// a and b record whether S and T were already seen, and a second occurrence throws
			// DOUBLE_ATTRIBUTE.
			bool a=false;
			bool b=false;
			for(;;)
			{
				s.ScanSpace();
				s.Need(2);
				s.ttag="S";
				// Two characters are read as one uint so the name and '=' are tested in a single
				// compare. Need(2) above makes both characters available.
				if(*(uint*)(&s.pXml[s.i])=='S'+'='*65536U)
				{
					s.i+=2;
					if(a)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"S",s.lineno);
					}
					result.m_S=s.ScanStringQuot();
					a=true;
					continue;
				}
				s.ttag="T";
				if(*(uint*)(&s.pXml[s.i])=='T'+'='*65536U)
				{
					s.i+=2;
					if(b)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"T",s.lineno);
					}
					result.m_T=s.ScanStringQuot();
					b=true;
					continue;
				}
				// The loop stops only at '>' or '/>'. Any other text goes to s.Scan and the loop
				// repeats, so unmatched attributes do not end attribute parsing.
				if(*(ushort*)(&s.pXml[s.i])=='>'||*(ushort*)(&s.pXml[s.i])=='/'&&*(ushort*)(&s.pXml[s.i+1])=='>')
				{
					break;
				}
				s.Scan();
			}
			s.ttag=null;
			bScanEndTag=true;
			if(*(ushort*)(&s.pXml[s.i])=='>')
			{
				++s.i;
			}
			else
			{
				bScanEndTag=s.ScanEndTag();
			}
			if(bScanEndTag)
			{
				s.ScanSpace();
				++s.depth;
				s.elems[s.depth]="AUTOSAR-DATA-TYPE-REF";
				s.Need(23);
				// Each long read covers four characters. The differences are ORed together, so the
				// result is zero only when every compared word matches, and AddressPossible(22)
				// must also agree. With no match, s.i is unchanged and the child stays null.
				if(*(ushort*)(&s.pXml[s.i])=='<'
				&&*(ushort*)(&s.pXml[s.i+1])=='A'&&(*(long*)(&s.pXml[s.i+1])-22236883942965313L|*(long*)(&s.pXml[s.i+5])-12666726143557715L|*(long*)(&s.pXml[s.i+9])-18296234267705412L|*(long*)(&s.pXml[s.i+13])-22518380394446893L|*(long*)(&s.pXml[s.i+17])-19422125583302725L|(*(ushort*)(&s.pXml[s.i+21])-'F'))==0
				&&s.AddressPossible(22))
				{
					s.i+=22;
					bool a0;
					result.m_AUTOSAR_DATA_TYPE_REF=AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF.atp(s, out a0);
					// a0 true means the child's start tag ended with '>', so its closing tag is
					// still in the input and is checked here. A mismatch goes to Expected, then 23
					// characters are skipped and either '>' or ExpectEnd must follow.
					if(a0)
					{
						s.Need(24);
						if(((*(uint*)(&s.pXml[s.i])-3080252u)|*(long*)(&s.pXml[s.i+2])-22236883942965313L|*(long*)(&s.pXml[s.i+6])-12666726143557715L|*(long*)(&s.pXml[s.i+10])-18296234267705412L|*(long*)(&s.pXml[s.i+14])-22518380394446893L|*(long*)(&s.pXml[s.i+18])-19422125583302725L|(*(ushort*)(&s.pXml[s.i+22])-'F'))!=0)
						{
							s.Expected("AUTOSAR-DATA-TYPE-REF");
						}
						s.i+=23;
						if(*(ushort*)(&s.pXml[s.i])=='>')
						{
							++s.i;
						}
						else
						{
							s.ExpectEnd();
						}
					}
				}
				// depth is raised only while a child is tried, with elems holding that child's
				// name, and it is restored after each attempt.
				--s.depth;
				s.ScanSpace();
				++s.depth;
				s.elems[s.depth]="VARIATION-POINT";
				s.Need(17);
				if(*(ushort*)(&s.pXml[s.i])=='<'
				&&*(ushort*)(&s.pXml[s.i+1])=='V'&&(*(long*)(&s.pXml[s.i+1])-20548025491456086L|*(long*)(&s.pXml[s.i+5])-22236836698259521L|*(long*)(&s.pXml[s.i+9])-22236866760474702L|(*(uint*)(&s.pXml[s.i+13])-5111881u|(*(ushort*)(&s.pXml[s.i+15])-'T')))==0
				&&s.AddressPossible(16))
				{
					s.i+=16;
					bool a1;
					result.m_VARIATION_POINT=ValreRex.ASLL.VARIATION_POINT.afy(s, out a1);
					if(a1)
					{
						s.Need(18);
						if(((*(uint*)(&s.pXml[s.i])-3080252u)|*(long*)(&s.pXml[s.i+2])-20548025491456086L|*(long*)(&s.pXml[s.i+6])-22236836698259521L|*(long*)(&s.pXml[s.i+10])-22236866760474702L|(*(uint*)(&s.pXml[s.i+14])-5111881u|(*(ushort*)(&s.pXml[s.i+16])-'T')))!=0)
						{
							s.Expected("VARIATION-POINT");
						}
						s.i+=17;
						if(*(ushort*)(&s.pXml[s.i])=='>')
						{
							++s.i;
						}
						else
						{
							s.ExpectEnd();
						}
					}
				}
				--s.depth;
				s.ScanSpace();
			}
			else
			{
				// A self-closed start tag has no content, so no children are read and both stay
				// null.
				s.ScanSpace();
			}
			return result;
		}
	}
}
