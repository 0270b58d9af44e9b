/*
 * Reads and writes an XML element whose content is a list of SWC_INTERNAL_BEHAVIOR children. ToXml
 * writes the start tag, each non-null child under the tag "SWC-INTERNAL-BEHAVIOR", and then the
 * footer. FromXml opens a scanner on the string, and lhn reads child elements one after another
 * for as long as the next tag matches, handing each one to SWC_INTERNAL_BEHAVIOR.mhz. The list
 * stays null if no child is read.
 */
using StreamReader2 = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
using ValreRex.Toolbox.DevTools;

namespace ValreRex.ASLL
{
public partial class SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS
{
   

		protected List<SWC_INTERNAL_BEHAVIOR> m_SWC_INTERNAL_BEHAVIOR;
		public List<SWC_INTERNAL_BEHAVIOR> SWC_INTERNAL_BEHAVIOR
		{
			get
			{
				return m_SWC_INTERNAL_BEHAVIOR;
			}
			set
			{
				m_SWC_INTERNAL_BEHAVIOR = value;
			}
		}

	public  void ToXml(XmlStreamWriter sbXml, string sTag)
	{
		DevTools.ProfilerStart();   
			lhm(sbXml,sTag);
			sbXml.Add('\r','\n');
		}
internal  void lhm(XmlStreamWriter sbXml, string sTag)
	{
		// Module INTERNAL_BEHAVIORS
		int sizeTotal = 5+sTag.Length; // header footer and name of tag
		
		
		// Reserves room for the brackets and the tag name. For example, a tag of length 18
		// reserves 23 characters.
		sbXml.AddCheckSize((uint)sizeTotal);
		sbXml.Add('<');
		sbXml.Add(sTag);
		sbXml.Add('>','\r','\n');

		// Single Node CollectionTyp : SWC_INTERNAL_BEHAVIOR
			if (this.SWC_INTERNAL_BEHAVIOR!=null)
			{
				//CollectionNodeOpt
				foreach(SWC_INTERNAL_BEHAVIOR element in this.SWC_INTERNAL_BEHAVIOR)
					if (element!=null)
						element.ToXml(sbXml, "SWC-INTERNAL-BEHAVIOR", "SWC-INTERNAL-BEHAVIOR");
			}

		sbXml.AddFooter(sTag);
		}



public static SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS FromXml(string sXml)
	 {
		DevTools.ProfilerStart();

		using(StreamReader2 s = new StreamReader2(sXml, "INTERNAL-BEHAVIORS", false))
		{
			bool bScanEndTag;
			return lhn(s, out bScanEndTag);
		}			
			
	 }
	
unsafe internal  static SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS lhn(StreamReader2 s, out bool bScanEndTag)
	 {
		// Module: INTERNAL_BEHAVIORS 
		SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS o = new SERVICE_PROXY_SW_COMPONENT_TYPEINTERNAL_BEHAVIORS();
		bScanEndTag = true;

		// If the start tag closes at once, the '>' is skipped. Otherwise the scanner reads the
		// attributes, and its result decides whether any content is parsed.
		if (s.p2b[s.i]=='>') s.i++; else bScanEndTag = s.ScanEndTagAttributes();

		if (bScanEndTag)
		{
			s.StackDeep++;
			s.StackName[s.StackDeep] = "SWC-INTERNAL-BEHAVIOR";
			while (true)
			{
				//Ignore Whitespace
				s.StackScanPreExpandToCheckAvailableSize(-1); //prefix only //SkipWhiteSpace
				s.AddCheckSize(23);

				// Compares the bytes at the cursor with fixed constants, read as 64-bit and 16-bit
				// words. The OR of the differences is zero only when every word matches, and the
				// loop ends on a mismatch or when hasSimpleNode(22) fails.
				if ((s.p2b[s.i]!='<' || s.p2b[s.i+1]!='S' || ((*(long*)(s.p2b+s.i+1) - 12666661720490067)|(*(long*)(s.p2b+s.i+5) - 19422134175400009)|(*(long*)(s.p2b+s.i+9) - 21392377407995986)|
				(*(long*)(s.p2b+s.i+13) - 20266494680236077)|(*(long*)(s.p2b+s.i+17) - 22236836698390593)|(*(ushort*)(s.p2b+s.i+21) - 82))!=0)
					|| !s.hasSimpleNode(22))
					break;

				s.i+=22;
				// The list is created only when a first child is found.
				if(o.m_SWC_INTERNAL_BEHAVIOR==null) o.m_SWC_INTERNAL_BEHAVIOR = new List<SWC_INTERNAL_BEHAVIOR>();
				bool bChildEndTag;
				o.m_SWC_INTERNAL_BEHAVIOR.Add(global::ValreRex.ASLL.SWC_INTERNAL_BEHAVIOR.mhz(s, out bChildEndTag));
			  
				if (bChildEndTag)
				{
					s.AddCheckSize(24);

					 // Takes the fast path when the closing tag matches the constants. Otherwise
					 // ScanTagName checks the name.
					 if ( ( (*(uint*)(s.p2b+s.i)-3080252) |(*(long*)(s.p2b+s.i+2) - 12666661720490067)|(*(long*)(s.p2b+s.i+6) - 19422134175400009)|(*(long*)(s.p2b+s.i+10) - 21392377407995986)|
				(*(long*)(s.p2b+s.i+14) - 20266494680236077)|(*(long*)(s.p2b+s.i+18) - 22236836698390593)|(*(ushort*)(s.p2b+s.i+22) - 82))!=0)
						s.ScanTagName("SWC-INTERNAL-BEHAVIOR");

					 s.i+=23;

					if (s.p2b[s.i]=='>') s.i++; else s.Expect_TagEnd();
				}
			}

			// Drops any unused list capacity once parsing is done.
			if(o.m_SWC_INTERNAL_BEHAVIOR!=null)  o.m_SWC_INTERNAL_BEHAVIOR.TrimExcess();

			s.StackDeep--;
			//Ignore Whitespace
			s.StackScanPreExpandToCheckAvailableSize(-1); //prefix only //SkipWhiteSpace
		}
		else
		{
			//Ignore Whitespace
			s.StackScanPreExpandToCheckAvailableSize(-1); //prefix only //SkipWhiteSpace
		}

		return o;
	}

}
}
