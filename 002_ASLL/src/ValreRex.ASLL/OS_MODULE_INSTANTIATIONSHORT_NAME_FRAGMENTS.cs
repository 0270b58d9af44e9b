/*
 * Maps an XML element holding zero or more SHORT-NAME-FRAGMENT children to and from a list. Output
 * is the caller's start tag, each non-null item written under the tag SHORT-NAME-FRAGMENT, then
 * the closing tag. Input goes through a shared scanner. The element's own start tag is finished
 * first, and the child name is pushed on the scanner's tag stack. Each "<SHORT-NAME-FRAGMENT" is
 * parsed by SHORT_NAME_FRAGMENT.FromXml, with its end tag checked here. The stack is popped when
 * the first non-matching element is reached.
 */
using ValreRex.Xml.Dialects.File_OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS;
using System;
using System.Xml;
using System.Collections.Generic;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	public partial class OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Null until the first child is parsed or a list is set; with null, output has only the
		/// start and end tags.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT=value;
			}
		}


		/// <summary>
		/// Writes the element, then a line break so the next output starts on its own line.
		/// </summary>
		public void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			ToXmlContent(sbXml, sTag);
			sbXml.Append("\r\n");
		}



		internal void ToXmlContent(ValreRex.Xml.Helper.XmlStreamWriter sbXml, String sTag)
		{
			// Reserves space for '<', the tag and ">\r\n"; for "SHORT-NAME-FRAGMENTS" (20 chars)
			// this is 25.
			uint iSize = 5u + (uint) sTag.Length;
			sbXml.EnlargeBy(iSize);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if (m_SHORT_NAME_FRAGMENT != null) 
			{
				foreach (SHORT_NAME_FRAGMENT oItem in m_SHORT_NAME_FRAGMENT)
				{
					// Null items are left out of the output.
					if (oItem != null)
					{
						oItem.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.AppendEndTag(sTag);
		}

		public static OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{

			// The scanner lives only for this call, and the inner call's end-tag flag is not
			// passed on.
			using(global::Native.XmlStreamScanner srd=new global::Native.XmlStreamScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS.FromXml(srd,out bScanEndTag);
			}
		}


		/// <summary>
		/// The scan position must sit just after the element name. bScanEndTag comes back true if
		/// the start tag ended with '&gt;' or Scan_GreaterGreater returned true; in that case the
		/// caller consumes this element's end tag. When it is false, no children are read and the
		/// list stays null.
		/// </summary>
		internal static OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s,out bool bScanEndTag)
		{
			// Inhalt = SHORT-NAME-FRAGMENT*

			OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS oResult = new OS_MODULE_INSTANTIATIONSHORT_NAME_FRAGMENTS();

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
					// The child name is pushed on mStack for the duration of the loop and removed
					// afterwards.
					s.m_iTagStackPointer++;
					s.mStack[s.m_iTagStackPointer]="SHORT-NAME-FRAGMENT";
							
					while (true)
					{
					
						s.ScanWhitespace();
					
						// 21 chars: 20 for "<SHORT-NAME-FRAGMENT" and one more at offset 20 for
						// IsNameEnd.
						s.EnlargeScanPos(21);
					
						if (	((s.m_cBuf[s.m_iScanPos+0]=='<') & (
							(s.m_cBuf[s.m_iScanPos+1]=='S') & 
							(s.m_cBuf[s.m_iScanPos+2]=='H') & 
							(s.m_cBuf[s.m_iScanPos+3]=='O') & 
							(s.m_cBuf[s.m_iScanPos+4]=='R') & 
							(s.m_cBuf[s.m_iScanPos+5]=='T') & 
							(s.m_cBuf[s.m_iScanPos+6]=='-') & 
							(s.m_cBuf[s.m_iScanPos+7]=='N') & 
							(s.m_cBuf[s.m_iScanPos+8]=='A') & 
							(s.m_cBuf[s.m_iScanPos+9]=='M') & 
							(s.m_cBuf[s.m_iScanPos+10]=='E') & 
							(s.m_cBuf[s.m_iScanPos+11]=='-') & 
							(s.m_cBuf[s.m_iScanPos+12]=='F') & 
							(s.m_cBuf[s.m_iScanPos+13]=='R') & 
							(s.m_cBuf[s.m_iScanPos+14]=='A') & 
							(s.m_cBuf[s.m_iScanPos+15]=='G') & 
							(s.m_cBuf[s.m_iScanPos+16]=='M') & 
							(s.m_cBuf[s.m_iScanPos+17]=='E') & 
							(s.m_cBuf[s.m_iScanPos+18]=='N') & 
							(s.m_cBuf[s.m_iScanPos+19]=='T'))) && s.IsNameEnd(20u))
						{
							s.m_iScanPos += 20;
						
							// The list is created only on the first match, so an element without
							// children keeps a null list.
							if (oResult.m_SHORT_NAME_FRAGMENT==null){oResult.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();}
							bool bChildScanEndTag;
							// The child parses its own content; bChildScanEndTag says whether its
							// end tag remains for this loop to read.
							oResult.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s,out bChildScanEndTag));
							if (bChildScanEndTag==true)
							{
								// 22 chars: "</SHORT-NAME-FRAGMENT" is 21, plus the character
								// checked for '>'.
								s.EnlargeScanPos(22);
					
								if ((s.m_cBuf[s.m_iScanPos+0]!='<') | ('/'!=s.m_cBuf[s.m_iScanPos+1]) | 
									(
										(s.m_cBuf[s.m_iScanPos+2]!='S') | 
										(s.m_cBuf[s.m_iScanPos+3]!='H') | 
										(s.m_cBuf[s.m_iScanPos+4]!='O') | 
										(s.m_cBuf[s.m_iScanPos+5]!='R') | 
										(s.m_cBuf[s.m_iScanPos+6]!='T') | 
										(s.m_cBuf[s.m_iScanPos+7]!='-') | 
										(s.m_cBuf[s.m_iScanPos+8]!='N') | 
										(s.m_cBuf[s.m_iScanPos+9]!='A') | 
										(s.m_cBuf[s.m_iScanPos+10]!='M') | 
										(s.m_cBuf[s.m_iScanPos+11]!='E') | 
										(s.m_cBuf[s.m_iScanPos+12]!='-') | 
										(s.m_cBuf[s.m_iScanPos+13]!='F') | 
										(s.m_cBuf[s.m_iScanPos+14]!='R') | 
										(s.m_cBuf[s.m_iScanPos+15]!='A') | 
										(s.m_cBuf[s.m_iScanPos+16]!='G') | 
										(s.m_cBuf[s.m_iScanPos+17]!='M') | 
										(s.m_cBuf[s.m_iScanPos+18]!='E') | 
										(s.m_cBuf[s.m_iScanPos+19]!='N') | 
										(s.m_cBuf[s.m_iScanPos+20]!='T')
									)){s.ScanEndTag("SHORT-NAME-FRAGMENT");}
								s.m_iScanPos += 21;
						
								// A '>' right after the name closes the end tag here; any other
								// character goes to Scan_EndTagClose.
								if (s.m_cBuf[s.m_iScanPos]=='>'){s.m_iScanPos++;}
								else {s.Scan_EndTagClose();}
							}

						 }
						else{break;}
					}

					// TrimExcess shrinks the list's capacity to its count once no further children
					// can be added by this parse.
					if (oResult.m_SHORT_NAME_FRAGMENT!=null){oResult.m_SHORT_NAME_FRAGMENT.TrimExcess();}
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
