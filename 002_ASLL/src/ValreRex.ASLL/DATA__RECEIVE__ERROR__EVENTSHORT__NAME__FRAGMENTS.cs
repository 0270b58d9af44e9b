using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DATA__RECEIVE__ERROR__EVENTSHORT__NAME__FRAGMENTS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

using ValreRex.Toolbox;





namespace ValreRex.ASLL
{
	/**
	 * <summary>Fragments of short names the aggregated element is composed of. The concatenation of all fragments in the given order represents the short name of the identified element</summary>
	*/
	public partial class DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS
	{
		/**
		 * <summary>List of atpSplitable entities of element type SHORT-NAME-FRAGMENT (effectively Max occurrences is "*") <br/>	type: SHORT-NAME-FRAGMENT <br/>	xmlcontainer: SHORT-NAME-FRAGMENTS <br/>	mult: 0..* <br/>	aggr: aggregated <br/>	splitable: true </summary>
		*/
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		/**
		 * <summary>List of atpSplitable entities of element type SHORT-NAME-FRAGMENT (effectively Max occurrences is "*")</summary>
		*/
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}
		/**
		 * <summary>Store this object as an XML text</summary>
		*/
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Internal.Guard.Check();
			WriteXmlContent(sbXml, sTag);
			sbXml.Append((char)13, (char)10);
		}
		/**
		 * <summary>Store this object as an XML text</summary>
		*/
		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			int nLen = 5 + sTag.Length;
			sbXml.Reserve((uint)nLen);
			sbXml.Append((char)('<'));
			// <sTag
			sbXml.Append(sTag);
			sbXml.Append('>', (char)13, (char)10);
			if(m_SHORT_NAME_FRAGMENT != null)
			{
				foreach(SHORT_NAME_FRAGMENT ee in m_SHORT_NAME_FRAGMENT)
				{
					if(ee != null) ee.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendEndTag(sTag);
		}
		/**
		 * <summary>Scan an XML text and construct the scanned elements</summary>
		*/
		public static DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			Internal.Guard.Check();
			using(XmlScanner sc = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
				return ScanXml(sc, out _);
		}
		/**
		 * <summary>Scan an XML text and construct the scanned elements</summary>
		*/
		internal static unsafe DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS ee = new DATA_RECEIVE_ERROR_EVENTSHORT_NAME_FRAGMENTS();
			// Scan the end of the start tag
			bScanEndTag = true;
			if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 62) s.Position++; // Closed start/end tag, nothing else to scan
			else bScanEndTag = s.ScanStartTagEndNoAttributes(); // Normal start tag
			// Elements
			if(bScanEndTag)
			{
				s.Depth++;
				s.ElementPath[s.Depth] = "SHORT-NAME-FRAGMENT";
				// Splitable element: SHORT-NAME-FRAGMENT - SHORT-NAME-FRAGMENT
				for(; ; )
				{
					s.SkipWhitespace();
					s.Reserve(21);
					if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) != 60 || // "<"
					*(ushort*)(s.Buffer + (s.Position + 1) * sizeof(char)) != 83U || // "S"
					(*(ulong*)(s.Buffer + (s.Position + 1) * sizeof(char)) - 23081287397408851UL | 
					*(ulong*)(s.Buffer + (s.Position + 5) * sizeof(char)) - 18296208496590932UL | 
					*(ulong*)(s.Buffer + (s.Position + 9) * sizeof(char)) - 19703441647796301UL | 
					*(ulong*)(s.Buffer + (s.Position + 13) * sizeof(char)) - 21673878153658450UL | 
					*(uint*)(s.Buffer + (s.Position + 17) * sizeof(char)) - 5111877U | // "SHORT-NAME-FRAGMENT"
					*(ushort*)(s.Buffer + (s.Position + 19) * sizeof(char)) - 84U) != 0 ||
					!s.IsNameEnd(20)) break;
					s.Position += 20;
					if(ee.m_SHORT_NAME_FRAGMENT == null) ee.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					ee.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out bool _bScanEndTag1));
					if(_bScanEndTag1)
					{
						s.Reserve(22);
						if((*(uint*)(s.Buffer + s.Position * sizeof(char)) - 3080252U | 
							*(ulong*)(s.Buffer + (s.Position + 2) * sizeof(char)) - 23081287397408851UL | 
							*(ulong*)(s.Buffer + (s.Position + 6) * sizeof(char)) - 18296208496590932UL | 
							*(ulong*)(s.Buffer + (s.Position + 10) * sizeof(char)) - 19703441647796301UL | 
							*(ulong*)(s.Buffer + (s.Position + 14) * sizeof(char)) - 21673878153658450UL | 
							*(uint*)(s.Buffer + (s.Position + 18) * sizeof(char)) - 5111877U | // "</SHORT-NAME-FRAGMENT"
							*(ushort*)(s.Buffer + (s.Position + 20) * sizeof(char)) - 84U) != 0) s.ThrowEndTagMismatch("SHORT-NAME-FRAGMENT");
						s.Position += 21;
						if(*(ushort*)(s.Buffer + s.Position * sizeof(char)) == 62) s.Position++; // Normal end tag
						else s.ScanClosedEndTag(); // Closed end tag
					}
				}
				// Release unused list capacity
				if(ee.m_SHORT_NAME_FRAGMENT != null) ee.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.Depth--;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return ee;
		}
	}
}
