/*
 * Serializes and parses a reference element whose text content is the reference value. It has a
 * required DEST enum attribute and optional S, T, BASE, BLUEPRINT-VALUE and INDEX attributes.
 * ToXml writes the start tag with whichever attributes are set, then the escaped value and the end
 * tag. atp runs on a shared XmlScanner, called from FromXml or from a parent's parser such as atq.
 * It reads the attributes in a loop, insists that DEST was present, then captures the text
 * content.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF;
using System.Diagnostics.Contracts;
using Vit = ValreRex.Toolbox.DevTools;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public class AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF : ARRefBase
	{
		protected AUTOSAR_DATA_TYPE__SUBTYPES_ENUM m_DEST;
		protected string m_Value;
		public AUTOSAR_DATA_TYPE__SUBTYPES_ENUM DEST{get{return m_DEST;}set{m_DEST=value;}}
		public string Value{get{return m_Value;}set{m_Value=value;}}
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
				// Same sizing scheme as the parent, plus fixed room for DEST. Example: a tag of
				// length 3 with every optional attribute null gives 5+3+8+35+5+5+8+19+9+54+12 =
				// 163.
				int nSize =
				+ 5 + sTag.Length
				+8+35+5+(m_S!=null?m_S.Length*8:0)
				+5+(m_T!=null?m_T.Length*8:0)
				+8+(m_BASE!=null?m_BASE.Length*8:0)
				+19+(m_BLUEPRINT_VALUE!=null?m_BLUEPRINT_VALUE.Length*8:0)
				+9+(m_INDEX!=null?m_INDEX.Length*8:0)
				+54+12;
				sbXml.Need((uint)nSize);
				sbXml.Append('<');
				sbXml.Append(sTag);
				if(sType!="AUTOSAR-DATA-TYPE-REF-CONDITIONALAUTOSAR-DATA-TYPE-REF")
				{
					sbXml.Append(" xsi:type=\"AUTOSAR-DATA-TYPE-REF-CONDITIONALAUTOSAR-DATA-TYPE-REF\"");
				}
				sbXml.Append(" DEST=\"");
				// DEST is always written, with its text looked up in XmlE.EnumStringTable by the
				// enum's int value. Values of 13 or more give an empty DEST="".
				if((int)m_DEST<13)
				{
					sbXml.AppendString(XmlE.EnumStringTable[(int)m_DEST]);
				}
				sbXml.Append('"');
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
				if(m_BASE!=null)
				{
					sbXml.Append(" BASE=\"");
					sbXml.AppendEscape(m_BASE);
					sbXml.Append('"');
				}
				if(m_BLUEPRINT_VALUE!=null)
				{
					sbXml.Append(" BLUEPRINT-VALUE=\"");
					sbXml.AppendEscape(m_BLUEPRINT_VALUE);
					sbXml.Append('"');
				}
				if(m_INDEX!=null)
				{
					sbXml.Append(" INDEX=\"");
					sbXml.AppendEscape(m_INDEX);
					sbXml.Append('"');
				}
				sbXml.Append('>');
				// A null Value yields an empty element body, not a self-closing tag.
				if(m_Value!=null)
				{
					sbXml.AppendEscape(m_Value);
				}
				sbXml.AppendEnd(sTag);
			}
		}
		public static AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF FromXml(string sXml)
		{
			Contract.Requires(sXml!=null&&sXml.Length>0);
			using(XmlScanner scan=new XmlScanner(sXml, "AUTOSAR-DATA-TYPE-REF", false))
			{
				bool bScanEndTag;
				return atp(scan, out bScanEndTag);
			}
		}
		/// <summary>
		/// a through f flag DEST, S, T, BASE, BLUEPRINT-VALUE and INDEX in that order, and any
		/// repeated attribute throws DOUBLE_ATTRIBUTE with its name.
		/// </summary>
		internal unsafe static AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF atp(XmlScanner s, out bool bScanEndTag)
		{
			AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF result=new AUTOSAR_DATA_TYPE_REF_CONDITIONALAUTOSAR_DATA_TYPE_REF();
			bool a=false;
			bool b=false;
			bool c=false;
			bool d=false;
			bool e=false;
			bool f=false;
			for(;;)
			{
				s.ScanSpace();
				// Sixteen characters cover the widest read below, the four longs compared at
				// offsets 0, 4, 8 and 12.
				s.Need(16);
				s.ttag="DEST";
				// A one-character check at i+1 filters candidates before the long compare. On a
				// match, s.i advances 5 characters, and ScanEnumValue maps the quoted text through
				// the same table ToXml uses.
				if(*(ushort*)(&s.pXml[s.i+1])=='E'
				&&(*(long*)(&s.pXml[s.i])-23644254530502724L|(*(ushort*)(&s.pXml[s.i+4])-'='))==0)
				{
					s.i+=5;
					if(a)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"DEST",s.lineno);
					}
					result.m_DEST=(AUTOSAR_DATA_TYPE__SUBTYPES_ENUM)s.ScanEnumValue(XmlE.EnumStringTable);
					a=true;
					continue;
				}
				s.ttag="S";
				if(*(uint*)(&s.pXml[s.i])=='S'+'='*65536U)
				{
					s.i+=2;
					if(b)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"S",s.lineno);
					}
					result.m_S=s.ScanStringQuot();
					b=true;
					continue;
				}
				s.ttag="T";
				if(*(uint*)(&s.pXml[s.i])=='T'+'='*65536U)
				{
					s.i+=2;
					if(c)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"T",s.lineno);
					}
					result.m_T=s.ScanStringQuot();
					c=true;
					continue;
				}
				s.ttag="BASE";
				if(*(ushort*)(&s.pXml[s.i+1])=='A'
				&&(*(long*)(&s.pXml[s.i])-19422129879580738L|(*(ushort*)(&s.pXml[s.i+4])-'='))==0)
				{
					s.i+=5;
					if(d)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"BASE",s.lineno);
					}
					result.m_BASE=s.ScanStringQuot();
					d=true;
					continue;
				}
				s.ttag="BLUEPRINT-VALUE";
				if(*(ushort*)(&s.pXml[s.i+1])=='L'
				&&(*(long*)(&s.pXml[s.i])-19422138470236226L|*(long*)(&s.pXml[s.i+4])-21955361721417808L|*(long*)(&s.pXml[s.i+8])-18296242856329300L|*(long*)(&s.pXml[s.i+12])-17170269937664076L)==0)
				{
					s.i+=16;
					if(e)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"BLUEPRINT-VALUE",s.lineno);
					}
					result.m_BLUEPRINT_VALUE=s.ScanStringQuot();
					e=true;
					continue;
				}
				s.ttag="INDEX";
				if(*(ushort*)(&s.pXml[s.i+1])=='N'
				&&(*(long*)(&s.pXml[s.i])-19422065455923273L|(*(uint*)(&s.pXml[s.i+4])-3997784u))==0)
				{
					s.i+=6;
					if(f)
					{
						throw new XmlScanException(Error.DOUBLE_ATTRIBUTE,"INDEX",s.lineno);
					}
					result.m_INDEX=s.ScanStringQuot();
					f=true;
					continue;
				}
				if(*(ushort*)(&s.pXml[s.i])=='>'||*(ushort*)(&s.pXml[s.i])=='/'&&*(ushort*)(&s.pXml[s.i+1])=='>')
				{
					break;
				}
				s.Scan();
			}
			s.ttag=null;
			// DEST is mandatory, so finishing the attributes without it throws NEED_ATTRIBUTE
			// naming this type.
			if(!a)
			{
				throw new XmlScanException(Error.NEED_ATTRIBUTE,"AUTOSAR-DATA-TYPE-REF-CONDITIONALAUTOSAR-DATA-TYPE-REF",s.lineno);
			}
			bScanEndTag=true;
			if(*(ushort*)(&s.pXml[s.i])=='>')
			{
				++s.i;
			}
			else
			{
				bScanEndTag=s.ScanEndTag();
			}
			// Only a start tag ending in '>' has text content, and the results of Capture and
			// strCaptureEnd are concatenated into Value. A self-closed element leaves Value null.
			if(bScanEndTag)
			{
				string t=s.Capture();
				result.m_Value=string.Concat(t, s.strCaptureEnd());
				s.ScanSpace();
			}
			else
			{
				s.ScanSpace();
			}
			// The returned bScanEndTag tells atq whether it still has to verify this element's
			// closing tag.
			return result;
		}
	}
}
