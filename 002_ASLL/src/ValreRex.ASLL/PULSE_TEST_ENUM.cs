/*
 * Serializes the PULSE-TEST-ENUM element, which has an enum body and optional S and T attributes,
 * and parses it back. The writer side is ToXml2 plus the CR LF that ToXml adds. The reader side is
 * FromXml, which owns and disposes its scanner, and FromXml2, which reads attributes, then the
 * enum text, and returns the filled object.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_PULSE_TEST_ENUM;
using System;
using System.Xml;

using ValreRex.Xml;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class PULSE_TEST_ENUM : ARObjectBase
	{
		protected PULSE_TEST_ENUM__SIMPLE m_Value;
		public PULSE_TEST_ENUM__SIMPLE Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value=value;
			}
		}

		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			ToXml2(sbXml,sTag,sType);
			
			sbXml.Add((char)13);
			sbXml.Add((char)10);
		}

		internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml,string sTag,string sType)
		{
			// With a 15-char tag, an S of 2 chars and no T, the estimate is 5+15+5+16+5+4+11+12 =
			// 73.
			int	nSize=	5+
						sTag.Length+
						5+(m_S==null ? 0 : m_S.Length*(2*4))+
						5+(m_T==null ? 0 : m_T.Length*(2*4))+
						4+11+
						12;

			sbXml.Reserve((uint)nSize);

			sbXml.Add('<');
			sbXml.Add(sTag);
			if(sType!="PULSE-TEST-ENUM")
			{
				sbXml.Add(" xsi:type=\"PULSE-TEST-ENUM\"");
			}
			if(m_S!=null)
			{
				sbXml.Add(" S=\"");
				sbXml.AddAsXml(m_S);
				sbXml.Add('\"');
			}
			if(m_T!=null)
			{
				sbXml.Add(" T=\"");
				sbXml.AddAsXml(m_T);
				sbXml.Add('\"');
			}
			sbXml.Add('>');

			// Only 0 and 1 are written as text; any value of 2 or more leaves the body empty.
			if((int)m_Value<2)
			{
				sbXml.AddAsText(EnumStrings.PULSE_TEST_ENUM__SIMPLE_strings[(int)m_Value]);
			}

			sbXml.Add("</");
			sbXml.Add(sTag);
			sbXml.Add('>');
		}

		public static PULSE_TEST_ENUM FromXml(string sXml)
		{
			using
			(
				XmlScan s=new XmlScan(sXml,"PULSE-TEST-ENUM",false)
			)
			{
				bool bScanEndTag;
				return FromXml2(s,out bScanEndTag);
			}
		}

		internal unsafe static PULSE_TEST_ENUM FromXml2(XmlScan s,out bool bScanEndTag)
		{
			PULSE_TEST_ENUM	eObj=new PULSE_TEST_ENUM();

			bool	bAtt_S=false;
			bool	bAtt_T=false;
		
			for(;;)
			{
				s.Spaces();
				s.Check(2);
				
				s.Attribute="S";
				// S is matched as the two chars S= read together through a uint pointer; nIndex
				// then skips just those two chars and Attribute_String reads the value.
				if(*((uint*)&s.ps[s.nIndex])==(uint)('S' | ('=' << 16)))
				{
					s.nIndex+=2;
					if(bAtt_S)
					{
						throw new XmlScanException(Error.IllegalMultipleAttributes,"S",s.fs);
					}
					eObj.m_S=s.Attribute_String();
					bAtt_S=true;
				}
				else
				{
					s.Attribute="T";
					if(*((uint*)&s.ps[s.nIndex])==(uint)('T' | ('=' << 16)))
					{
						s.nIndex+=2;
						if(bAtt_T)
						{
							throw new XmlScanException(Error.IllegalMultipleAttributes,"T",s.fs);
						}
						eObj.m_T=s.Attribute_String();
						bAtt_T=true;
					}
					else if
					(
						*((ushort*)&s.ps[s.nIndex])==(ushort)('>') ||
						(
							*((ushort*)&s.ps[s.nIndex])==(ushort)('/') &&
							*((ushort*)&s.ps[s.nIndex+1])==(ushort)('>')
						)
					)
					{
						break;
					}
					else
					{
						s.SkipAttribute();
					}
				}
			}

			s.Attribute=null;

			bScanEndTag=true;

			// A '>' ends the start tag and is consumed here; the '/>' form goes to s.Greater().
			if(*((ushort*)&s.ps[s.nIndex])==(ushort)('>'))
			{
				s.nIndex++;
			}
			else
			{
				bScanEndTag=s.Greater();
			}

			if(bScanEndTag)
			{
				s.Spaces();
				// Spaces around the body are skipped before and after s.Enum reads it.
				eObj.m_Value=(PULSE_TEST_ENUM__SIMPLE)s.Enum(EnumStrings.PULSE_TEST_ENUM__SIMPLE_strings);
				s.Spaces();
			}
			else
			{
				s.Spaces();
			}
			return eObj;
		}
	}
}
