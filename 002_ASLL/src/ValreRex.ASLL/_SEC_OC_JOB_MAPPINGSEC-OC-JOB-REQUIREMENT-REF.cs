/*
 * Writes and reads one reference element that has a required DEST enum attribute, optional S, T,
 * BASE, BLUEPRINT-VALUE and INDEX string attributes, and a text body held in Value. __WriteToXml
 * writes the start tag, the attributes and the escaped text, then closes the tag, and ToXml adds a
 * CRLF after it. FromXml wraps the string in a scanner and passes it to __FromXml, which reads
 * attributes until '>' or '/>' and then reads the body. __FromXml does not read the closing tag;
 * bScanEndTag tells the caller whether it must match one.
 */
using HybridXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF;
using System.Security.Cryptography;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF : ARRefBase
	{
		protected SEC_OC_JOB_REQUIREMENT__SUBTYPES_ENUM m_DEST;
		protected string m_Value;

		public SEC_OC_JOB_REQUIREMENT__SUBTYPES_ENUM DEST
		{
			get
			{
				return m_DEST;
			}
			set
			{
				m_DEST = value;
			}
		}
		
		public string Value
		{
			get
			{
				return m_Value;
			}
			set
			{
				m_Value = value;
			}
		}
		

		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			__WriteToXml(sbXml, sTag, sType);
			
			sbXml.Write('\r','\n');
		}
		
		internal void __WriteToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The reservation is a size bound: fixed overhead for the tag, attribute names and
			// quotes, plus 8 units per character of each non-null attribute string.
			sbXml.Allocate((uint)(5 + sTag.Length + 8 + 22 + 5 + (m_S==null ? 0 : (uint)m_S.Length * 8) + 5 + (m_T==null ? 0 : (uint)m_T.Length * 8) + 8 + (m_BASE==null ? 0 : (uint)m_BASE.Length * 8) + 19 + (m_BLUEPRINT_VALUE==null ? 0 : (uint)m_BLUEPRINT_VALUE.Length * 8) + 9 + (m_INDEX==null ? 0 : (uint)m_INDEX.Length * 8) + 44+12));
			
			sbXml.Write('<');sbXml.Write(sTag);
			
			// xsi:type is written only when sType differs from this element's own type name.
			if(sType != "SEC-OC-JOB-MAPPINGSEC-OC-JOB-REQUIREMENT-REF")
				sbXml.Write(" xsi:type=\"SEC-OC-JOB-MAPPINGSEC-OC-JOB-REQUIREMENT-REF\"");

			sbXml.Write(" DEST=\"");
			// Only enum values below 1 are looked up in EnumOt.ms_sUIStrings, so a value of 1 or
			// more writes the attribute empty, as DEST="".
			if((int)DEST < 1)
				sbXml.WriteRaw(EnumOt.ms_sUIStrings[(int)DEST]);
			sbXml.Write('"');
			

			// A null field leaves its attribute out. An empty string still writes the attribute.
			if(m_S != null)
			{
				sbXml.Write(" S=\"");
				sbXml.EscapeWrite(m_S);
				sbXml.Write('"');
			}
			
			if(m_T != null)
			{
				sbXml.Write(" T=\"");
				sbXml.EscapeWrite(m_T);
				sbXml.Write('"');
			}
			
			if(m_BASE != null)
			{
				sbXml.Write(" BASE=\"");
				sbXml.EscapeWrite(m_BASE);
				sbXml.Write('"');
			}
			
			if(m_BLUEPRINT_VALUE != null)
			{
				sbXml.Write(" BLUEPRINT-VALUE=\"");
				sbXml.EscapeWrite(m_BLUEPRINT_VALUE);
				sbXml.Write('"');
			}
			
			if(m_INDEX != null)
			{
				sbXml.Write(" INDEX=\"");
				sbXml.EscapeWrite(m_INDEX);
				sbXml.Write('"');
			}
			

			sbXml.Write('>');

			if(Value != null)
			{
				sbXml.EscapeWrite(Value);
			}
			

			sbXml.EndTag(sTag);
		}
		
		public static SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF FromXml(string sXml)
		{
			using(HybridXmlScanner sScan = new HybridXmlScanner(sXml, "SEC-OC-JOB-REQUIREMENT-REF", false))
			{
				bool bScanEndTag;
				return __FromXml(sScan, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// On entry the scanner is just past the tag name. Each attribute sets its own flag when
		/// found, so a second one throws DUPLICATE_ATTRIBUTE.
		/// </summary>
		internal new unsafe static SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF __FromXml(HybridXmlScanner pScan, out bool bScanEndTag)
		{
			SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF item = new SEC_OC_JOB_MAPPINGSEC_OC_JOB_REQUIREMENT_REF();

			bool __bDESThit = false;
			bool __bHit_S = false;
			bool __bHit_T = false;
			bool __bHit_BASE = false;
			bool __bHit_BLUEPRINT_VALUE = false;
			bool __bHit_INDEX = false;
			

			for(;;)
			{
				pScan.SkipWhiteSpaces();
				// 16 is the length of BLUEPRINT-VALUE=, the longest name tested, so every blob
				// compare and one-character peek stays inside the reserved range.
				pScan.Reserve(16);
				
				pScan.m_sAttNameHint = "DEST";
				if(pScan.m_pNameStart[pScan.m_iter+1] == 'E')
				if(pScan.EqBlob5(0,"DEST=")==true)
				{
					pScan.m_iter+=5;

					if(__bDESThit)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "DEST", pScan.m_iForeLine);

					item.DEST = (SEC_OC_JOB_REQUIREMENT__SUBTYPES_ENUM)pScan.ScanEnum(EnumOt.ms_sUIStrings);
					__bDESThit = true;
					continue;
				}
				
				pScan.m_sAttNameHint = "S";
				if(pScan.EqBlob2(0,"S=")==true)
				{
					pScan.m_iter+=2;

					if(__bHit_S)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "S", pScan.m_iForeLine);

					item.m_S = pScan.ScanToQuote();
					__bHit_S = true;
					continue;
				}
				
				pScan.m_sAttNameHint = "T";
				if(pScan.EqBlob2(0,"T=")==true)
				{
					pScan.m_iter+=2;

					if(__bHit_T)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "T", pScan.m_iForeLine);

					item.m_T = pScan.ScanToQuote();
					__bHit_T = true;
					continue;
				}
				
				pScan.m_sAttNameHint = "BASE";
				// The second character is a quick filter before the full compare. It is 'A' for
				// BASE= and 'L' for BLUEPRINT-VALUE=, which tells the two B names apart.
				if(pScan.m_pNameStart[pScan.m_iter+1] == 'A')
				if(pScan.EqBlob5(0,"BASE=")==true)
				{
					pScan.m_iter+=5;

					if(__bHit_BASE)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BASE", pScan.m_iForeLine);

					item.m_BASE = pScan.ScanToQuote();
					__bHit_BASE = true;
					continue;
				}
				
				pScan.m_sAttNameHint = "BLUEPRINT-VALUE";
				if(pScan.m_pNameStart[pScan.m_iter+1] == 'L')
				if(pScan.EqBlob16(0,"BLUEPRINT-VALUE=")==true)
				{
					pScan.m_iter+=16;

					if(__bHit_BLUEPRINT_VALUE)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "BLUEPRINT-VALUE", pScan.m_iForeLine);

					item.m_BLUEPRINT_VALUE = pScan.ScanToQuote();
					__bHit_BLUEPRINT_VALUE = true;
					continue;
				}
				
				pScan.m_sAttNameHint = "INDEX";
				if(pScan.m_pNameStart[pScan.m_iter+1] == 'N')
				if(pScan.EqBlob6(0,"INDEX=")==true)
				{
					pScan.m_iter+=6;

					if(__bHit_INDEX)
						throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE, "INDEX", pScan.m_iForeLine);

					item.m_INDEX = pScan.ScanToQuote();
					__bHit_INDEX = true;
					continue;
				}
				
				// The loop ends only at '>' or '/>'. Any attribute with an unknown name is passed
				// to ScanAttributeValue, and the loop goes on.
				if(pScan.m_pNameStart[pScan.m_iter] == '>' ||
					( pScan.m_pNameStart[pScan.m_iter] == '/' && pScan.m_pNameStart[pScan.m_iter+1] == '>' ))
					break;
					
				pScan.ScanAttributeValue();
			}
			
			pScan.m_sAttNameHint = null;

			// DEST is the only required attribute.
			if(!__bDESThit)
				throw new XmlScanException(Error.EXPECTED_ATTRIBUTE, "SEC-OC-JOB-MAPPINGSEC-OC-JOB-REQUIREMENT-REF", pScan.m_iForeLine);

			bScanEndTag = true;
			// A plain '>' means a body follows. Otherwise ScanOptionalClose decides, and its
			// result is the bScanEndTag that goes back to the caller.
			if( pScan.m_pNameStart[pScan.m_iter] == '>' )
				pScan.m_iter++;
			else
				bScanEndTag = pScan.ScanOptionalClose();

					if(bScanEndTag)
					{
						
						string sTemp;
						sTemp = pScan.ScanPCData();
						item.Value = sTemp + pScan.ScanPCDataTail();
						pScan.SkipWhiteSpaces();
					}
					else
					{
						pScan.SkipWhiteSpaces();
					}

	
		
			return item;
		}
	}
}
