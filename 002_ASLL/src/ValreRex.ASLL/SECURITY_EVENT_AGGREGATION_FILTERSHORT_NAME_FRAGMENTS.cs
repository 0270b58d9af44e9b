/*
 * Holds a list of SHORT_NAME_FRAGMENT items and converts it to and from XML text. WriteXml writes
 * an opening tag, then each non-null item under the child tag "SHORT-NAME-FRAGMENT", then a
 * closing tag. FromXml reads child elements in a loop until the next text stops matching the child
 * opening tag. It shares the scanner's index and element stack with the item parser it calls, so
 * each parser must leave index just past the text it consumed.
 */
using ValreRex.Xml.Dialects.File_SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS;
using System;
using System.Xml;
using System.Collections.Generic;


namespace ValreRex.ASLL
{
	public class SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS
	{

		/// <summary>
		/// Stays null until it is set or the parser meets a first child; both the writer and the
		/// parser treat null as an empty list.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public	  List<SHORT_NAME_FRAGMENT>  SHORT_NAME_FRAGMENT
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
		

		public	 void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{  
			WriteXml(sbXml, sTag);
			// Only ToXml adds this trailing line break; WriteXml leaves it out when called
			// directly.
			sbXml.Append('\r', '\n');
		}

		internal void WriteXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{  

			// Reserves room for '<', the tag, '>' and CR LF: for a tag of 3 characters that is 5 +
			// 3 = 8.
			int iTag = (5 + sTag.Length);
			sbXml.Grow( (UInt32)iTag );

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
		
			if (m_SHORT_NAME_FRAGMENT != null)
			{			
				foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
				{
					if (item != null)
					{ 
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}	
			}					

			sbXml.AppendClose(sTag);
		}

		public static SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{   

			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{	
			    bool bScanEndTag;
				return FromXml(s, out bScanEndTag);
			}				
		}
		
		internal unsafe static SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS FromXml(global::Native.XmlStreamScanner s, out bool bScanEndTag)
		{

			SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS x = new SECURITY_EVENT_AGGREGATION_FILTERSHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// A '>' here closes the start tag; otherwise ParserScanEndTag decides, and if it
			// returns false the loop is skipped and an empty object is returned.
			if(*((UInt16*)s.pParseText+s.index) == (UInt16)('>'))	s.index++;
			else 
			{  
				bScanEndTag = s.ParserScanEndTag();
			}

			if (bScanEndTag)
			{	s.elements_level++; s.elements[s.elements_level] = "SHORT-NAME-FRAGMENT";

				while(true)
				{ 
					s.ScanWhitespace();
					s.GrowUnchecked(21);
				
					// These checks compare the next characters with fixed values for the child
					// opening tag; any mismatch ends the loop with index still at that '<', for
					// the enclosing parser.
					if (*((char*)s.pParseText + s.index) != '<') break;
					if (*((char*)s.pParseText + s.index + 1) != 'S') break;
					if (*((UInt64*)((char*)s.pParseText + s.index + 1)) != 23081287397408851UL) break;
					if (*((UInt64*)((char*)s.pParseText + s.index + 5)) != 18296208496590932UL) break;
					if (*((UInt64*)((char*)s.pParseText + s.index + 9)) != 19703441647796301UL) break;
					if (*((UInt64*)((char*)s.pParseText + s.index + 13)) != 21673878153658450UL) break;
					if (*((UInt32*)((char*)s.pParseText + s.index + 17)) != 5111877) break;
					if (*((char*)s.pParseText + s.index + 19) != 'T') break;
					// Text must remain after the 20 characters of '<' and the tag name.
					if (s.index + 20 >= s.ParsedSize) break;
				
					s.index = s.index + 20;

					if (x.m_SHORT_NAME_FRAGMENT == null) x.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();				
					bool bScanEndTag2;
					x.m_SHORT_NAME_FRAGMENT.Add (ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(s, out bScanEndTag2));
				
					// When the child reports content, its closing tag must follow at once: 21
					// characters matched against the same values, else ParseEndTagError is called.
					if (bScanEndTag2)
					{
						s.GrowUnchecked(22);

						if(	*((UInt32*)((char*)s.pParseText + s.index )) != 3080252 ||
							*((UInt64*)((char*)s.pParseText + s.index + 2)) != 23081287397408851UL ||
							*((UInt64*)((char*)s.pParseText + s.index + 6)) != 18296208496590932UL ||
							*((UInt64*)((char*)s.pParseText + s.index + 10)) != 19703441647796301UL ||
							*((UInt64*)((char*)s.pParseText + s.index + 14)) != 21673878153658450UL ||
							*((UInt32*)((char*)s.pParseText + s.index + 18)) != 5111877 ||
							*((char*)s.pParseText + s.index + 20) != 'T')
						
							s.ParseEndTagError("SHORT-NAME-FRAGMENT");

						s.index = s.index + 21;
						// After the closing name, either '>' follows or ParserScanEndTag consumes
						// the rest of the tag.
						if(*((UInt16*)s.pParseText+s.index) == (UInt16)('>'))	s.index++;
						else 
						{  	
							s.ParserScanEndTag();
						}
					}
				}  

				// Capacity is trimmed once the loop has fixed the final count.
				if (x.m_SHORT_NAME_FRAGMENT != null) x.m_SHORT_NAME_FRAGMENT.TrimExcess();	
			
				s.elements_level--; 
				s.ScanWhitespace();
			}
			else
			{	
				s.ScanWhitespace();
			}
   			return x;

		}  

	}

}
