/*
 * Holds a list of SHORT_NAME_FRAGMENT children and converts it to and from XML. __WriteToXml
 * writes the start tag, then each non-null child under the tag SHORT-NAME-FRAGMENT, then the end
 * tag. __FromXml reads the children in a row, passing each one to SHORT_NAME_FRAGMENT.__FromXml
 * and then matching that child's closing tag itself.
 */
using HybridXmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File__SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS;
using System.Security.Cryptography;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	public partial class SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}
		
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			__WriteToXml(sbXml, sTag);
			
			sbXml.Write('\r','\n');
		}

		internal void __WriteToXml(XmlStreamWriter sbXml, string sTag)
		{
			sbXml.Allocate((uint)(5 + sTag.Length));
			
			sbXml.Write('<');sbXml.Write(sTag);sbXml.Write('>','\r','\n');

			// A null list writes an element with no children.
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(var item in m_SHORT_NAME_FRAGMENT)
					if(item != null)
						item.ToXml(sbXml,"SHORT-NAME-FRAGMENT","SHORT-NAME-FRAGMENT");
			}

			sbXml.EndTag(sTag);
		}

		public static SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using(HybridXmlScanner sScan = new HybridXmlScanner(sXml,"SHORT-NAME-FRAGMENTS",false))
			{
				bool bScanEndTag;
				return __FromXml(sScan,out bScanEndTag);
			}
		}

		internal unsafe static SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS __FromXml(HybridXmlScanner pScan, out bool bScanEndTag)
		{
			SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS item = new SEC_OC_JOB_MAPPINGSHORT_NAME_FRAGMENTS();
			
			// This element has no attributes: a '>' means children follow, and otherwise
			// ScanCloseOfStartTag decides.
			bScanEndTag = true;
			if( pScan.m_pNameStart[pScan.m_iter] == '>' )
				pScan.m_iter++;
			else
				bScanEndTag = pScan.ScanCloseOfStartTag();

					if(bScanEndTag)
					{
						// Paired with the ArrPop after the loop.
						pScan.ArrPush("SHORT-NAME-FRAGMENT");
						
						for(;;)
						{
							pScan.SkipWhiteSpaces();
							// 21 is the 20 characters of <SHORT-NAME-FRAGMENT plus the one that
							// IsTagNameEnd(20) inspects. The first element that fails either check
							// ends the loop and is left for the caller.
							pScan.Reserve(21);
				
					
							if(pScan.EqBlob20(0,"<SHORT-NAME-FRAGMENT") == false
								|| pScan.IsTagNameEnd(20) == false)
								break;
				
							pScan.m_iter+=20; //strlen("<SHORT-NAME-FRAGMENT");
							
							// The list is created only when the first child is found, so an
							// element with no children leaves SHORT_NAME_FRAGMENT null, not empty.
							if(null==item.m_SHORT_NAME_FRAGMENT)
								item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
							
							bool __bScanEndTag;
							item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.__FromXml(pScan,out __bScanEndTag));
							// The child parser leaves its closing tag unread. Here the code
							// matches the 21 characters of </SHORT-NAME-FRAGMENT and reads one
							// more at offset 21, which is why it reserves 22. A mismatch goes to
							// MissingTag.
							if(__bScanEndTag)
							{
								pScan.Reserve(22);
								if(pScan.m_pNameStart[pScan.m_iter+0] != '<'
									|| pScan.m_pNameStart[pScan.m_iter+1] != '/'
									|| pScan.m_pNameStart[pScan.m_iter+2] != 'S'
									|| pScan.m_pNameStart[pScan.m_iter+3] != 'H'
									|| pScan.m_pNameStart[pScan.m_iter+4] != 'O'
									|| pScan.m_pNameStart[pScan.m_iter+5] != 'R'
									|| pScan.m_pNameStart[pScan.m_iter+6] != 'T'
									|| pScan.m_pNameStart[pScan.m_iter+7] != '-'
									|| pScan.m_pNameStart[pScan.m_iter+8] != 'N'
									|| pScan.m_pNameStart[pScan.m_iter+9] != 'A'
									|| pScan.m_pNameStart[pScan.m_iter+10] != 'M'
									|| pScan.m_pNameStart[pScan.m_iter+11] != 'E'
									|| pScan.m_pNameStart[pScan.m_iter+12] != '-'
									|| pScan.m_pNameStart[pScan.m_iter+13] != 'F'
									|| pScan.m_pNameStart[pScan.m_iter+14] != 'R'
									|| pScan.m_pNameStart[pScan.m_iter+15] != 'A'
									|| pScan.m_pNameStart[pScan.m_iter+16] != 'G'
									|| pScan.m_pNameStart[pScan.m_iter+17] != 'M'
									|| pScan.m_pNameStart[pScan.m_iter+18] != 'E'
									|| pScan.m_pNameStart[pScan.m_iter+19] != 'N'
									|| pScan.m_pNameStart[pScan.m_iter+20] != 'T')
									pScan.MissingTag("SHORT-NAME-FRAGMENT");

								
								pScan.m_iter+=21; // len("</SHORT-NAME-FRAGMENT");
								
								// A '>' right after the name closes the tag. Anything else goes to
								// ScanToEOS.
								if(pScan.m_pNameStart[pScan.m_iter] == '>')
									pScan.m_iter++;
								else
									pScan.ScanToEOS();
							}
						}						

						if(item.m_SHORT_NAME_FRAGMENT != null)
							item.m_SHORT_NAME_FRAGMENT.TrimExcess();
					
						pScan.ArrPop();
						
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
