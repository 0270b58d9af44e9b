/*
 * Reads and writes an XML element that holds a sequence of RESOURCE-GROUP children, kept in one
 * list field. Writing emits the given start tag, then each non-null item under the tag
 * RESOURCE-GROUP, then the end tag. Reading moves a shared scanner forward by hand. It finishes
 * the start tag and pushes the child name on the scanner's tag stack. It then hands each matching
 * child to RESOURCE_GROUP.FromXml and pops the stack once the next element no longer matches.
 */
using ValreRex.Xml.Dialects.File_OS_MODULE_INSTANTIATIONRESOURCE_GROUPS;
using System;
using System.Xml;
using System.Collections.Generic;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	public partial class OS_MODULE_INSTANTIATIONRESOURCE_GROUPS
	{
		/// <summary>
		/// Stays null until a first child is read or a list is assigned; a null list is written as
		/// an element with no children.
		/// </summary>
		protected List<RESOURCE_GROUP> m_RESOURCE_GROUP;

		public List<RESOURCE_GROUP> RESOURCE_GROUP
		{
			get
			{
				return m_RESOURCE_GROUP;
			}
			set
			{
				m_RESOURCE_GROUP=value;
			}
		}


		/// <summary>
		/// The trailing "\r\n" after the end tag puts whatever is written next on a new line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			ToXmlContent(sbXml, sTag);
			sbXml.Append("\r\n");
		}



		internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// Reserves room before appending '<', the tag and ">\r\n"; for "RESOURCE-GROUPS" (15
			// chars) that is 5 + 15 = 20.
			uint iSize = 5u + (uint) sTag.Length;
			sbXml.EnlargeBy(iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_RESOURCE_GROUP != null) 
			{
				foreach (RESOURCE_GROUP oItem in m_RESOURCE_GROUP)
				{
					// Null entries are skipped, so reading the output back yields a shorter list.
					if (oItem != null)
					{
						oItem.ToXml(sbXml, "RESOURCE-GROUP", "RESOURCE-GROUP");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static OS_MODULE_INSTANTIATIONRESOURCE_GROUPS FromXml(string sXml)
		{

			// The scanner is disposed on return, and the end-tag flag from the inner call is
			// discarded.
			using(global::Native.XmlStreamScanner srd=new global::Native.XmlStreamScanner(sXml,"RESOURCE-GROUPS",false))
			{
				bool bScanEndTag;
				return OS_MODULE_INSTANTIATIONRESOURCE_GROUPS.FromXml(srd,out bScanEndTag);
			}
		}


		/// <summary>
		/// Expects the scan position right after this element's name. bScanEndTag is true when the
		/// start tag closed with '&gt;' or Scan_GreaterGreater returned true; the caller must then
		/// consume this element's end tag, as the loop below does for each child.
		/// </summary>
		internal static OS_MODULE_INSTANTIATIONRESOURCE_GROUPS FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			// Inhalt = RESOURCE-GROUP*

			OS_MODULE_INSTANTIATIONRESOURCE_GROUPS oResult = new OS_MODULE_INSTANTIATIONRESOURCE_GROUPS();

			bScanEndTag=true;
			unsafe
			{
				if (s.m_cBuf[s.m_iScanPos]=='>'){s.m_iScanPos++;}
				else
				{
					bScanEndTag= s.Scan_GreaterGreater();
				}
				if (bScanEndTag==true)
				{
					// The child name stays on the tag stack while children are scanned and is
					// popped after the loop.
					s.m_iTagStackPointer++;
					s.mStack[s.m_iTagStackPointer]="RESOURCE-GROUP";
							
					while (true)
					{
					
						s.ScanWhitespace();
					
						// 16 chars are needed: 15 for "<RESOURCE-GROUP" plus the one IsNameEnd
						// looks at.
						s.EnlargeScanPos(16);
					
						if (	((s.m_cBuf[s.m_iScanPos+0]=='<') & (
							(s.m_cBuf[s.m_iScanPos+1]=='R') & 
							(s.m_cBuf[s.m_iScanPos+2]=='E') & 
							(s.m_cBuf[s.m_iScanPos+3]=='S') & 
							(s.m_cBuf[s.m_iScanPos+4]=='O') & 
							(s.m_cBuf[s.m_iScanPos+5]=='U') & 
							(s.m_cBuf[s.m_iScanPos+6]=='R') & 
							(s.m_cBuf[s.m_iScanPos+7]=='C') & 
							(s.m_cBuf[s.m_iScanPos+8]=='E') & 
							(s.m_cBuf[s.m_iScanPos+9]=='-') & 
							(s.m_cBuf[s.m_iScanPos+10]=='G') & 
							(s.m_cBuf[s.m_iScanPos+11]=='R') & 
							(s.m_cBuf[s.m_iScanPos+12]=='O') & 
							(s.m_cBuf[s.m_iScanPos+13]=='U') & 
							(s.m_cBuf[s.m_iScanPos+14]=='P'))) && s.IsNameEnd(15u))
						{
							s.m_iScanPos += 15;
						
							if (oResult.m_RESOURCE_GROUP==null){oResult.m_RESOURCE_GROUP=new List<RESOURCE_GROUP>();}
							bool bChildScanEndTag;
							// The child reports through bChildScanEndTag whether its end tag is
							// still in the input for this loop to consume.
							oResult.m_RESOURCE_GROUP.Add(ValreRex.ASLL.RESOURCE_GROUP.FromXml(s,out bChildScanEndTag));
							if (bChildScanEndTag==true)
							{
								// 17 chars cover "</RESOURCE-GROUP" (16) and the next character
								// tested for '>'.
								s.EnlargeScanPos(17);
					
								if ((s.m_cBuf[s.m_iScanPos+0]!='<') | ('/'!=s.m_cBuf[s.m_iScanPos+1]) | 
									(
										(s.m_cBuf[s.m_iScanPos+2]!='R') | 
										(s.m_cBuf[s.m_iScanPos+3]!='E') | 
										(s.m_cBuf[s.m_iScanPos+4]!='S') | 
										(s.m_cBuf[s.m_iScanPos+5]!='O') | 
										(s.m_cBuf[s.m_iScanPos+6]!='U') | 
										(s.m_cBuf[s.m_iScanPos+7]!='R') | 
										(s.m_cBuf[s.m_iScanPos+8]!='C') | 
										(s.m_cBuf[s.m_iScanPos+9]!='E') | 
										(s.m_cBuf[s.m_iScanPos+10]!='-') | 
										(s.m_cBuf[s.m_iScanPos+11]!='G') | 
										(s.m_cBuf[s.m_iScanPos+12]!='R') | 
										(s.m_cBuf[s.m_iScanPos+13]!='O') | 
										(s.m_cBuf[s.m_iScanPos+14]!='U') | 
										(s.m_cBuf[s.m_iScanPos+15]!='P')
									)){s.ScanEndTag("RESOURCE-GROUP");}
								s.m_iScanPos += 16;
						
								if (s.m_cBuf[s.m_iScanPos]=='>'){s.m_iScanPos++;}
								else {s.Scan_EndTagClose();}
							}

						 }
						else{break;}
					}

					// The loop ends at the first element that is not RESOURCE-GROUP, and the
					// scanner stays positioned there for the caller.
					if (oResult.m_RESOURCE_GROUP!=null){oResult.m_RESOURCE_GROUP.TrimExcess();}
					s.m_iTagStackPointer-=1;
					s.ScanWhitespace();
				
				}
				else
				{
					s.ScanWhitespace();
				
				}
			}

			return oResult;
		}
	}
}
