/*
 * Converts a list of connection objects to and from XML under a caller-named tag. ToXml_ writes
 * the start tag, each non-null item, and then the end tag. FromXml creates a scanner over the
 * string and passes it to FromXml_. FromXml_ reads consecutive child elements until the next
 * markup no longer matches and collects each child that DO_IP_TP_CONNECTION.FromXml_ returns.
 */
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIGTP_CONNECTIONS;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;


#pragma warning disable 1591

namespace ValreRex.ASLL
{
	public partial class DO_IP_TP_CONFIGTP_CONNECTIONS
	{
		protected List<DO_IP_TP_CONNECTION> 					m_DO_IP_TP_CONNECTION;
		public List<DO_IP_TP_CONNECTION> 						DO_IP_TP_CONNECTION							{	get{return m_DO_IP_TP_CONNECTION;}							set{m_DO_IP_TP_CONNECTION = value;} }
		
		public void ToXml(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			try{
				ToXml_(sbXml, sTag);
				sbXml.Append('\r', '\n');}
			finally{}
		}
		internal void ToXml_(Xml.Helper.XmlStreamWriter sbXml, string sTag)
		{
			// Reserves space before appending the start tag; for a tag of 14 characters this is
			// 19.
			uint iLength = (uint)(5+sTag.Length);
			sbXml.Preallocate(iLength);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list writes an element with no children, and null entries are skipped.
			if (m_DO_IP_TP_CONNECTION!=null)
				foreach(ValreRex.ASLL.DO_IP_TP_CONNECTION i145Value in m_DO_IP_TP_CONNECTION)
					if (i145Value!=null)
						i145Value.ToXml(sbXml, "DO-IP-TP-CONNECTION", "DO-IP-TP-CONNECTION");

			
			
			sbXml.EndTag(sTag);
		}
		
		public static DO_IP_TP_CONFIGTP_CONNECTIONS FromXml(string sXml)
		{
			try{
				using (global::Native.XmlStreamScanner m = new global::Native.XmlStreamScanner(sXml, "TP-CONNECTIONS", false))
				{
					bool bScanEndTag;
					return DO_IP_TP_CONFIGTP_CONNECTIONS.FromXml_(m, out bScanEndTag);
				}
			}
			finally{}
		}
		
		internal unsafe static DO_IP_TP_CONFIGTP_CONNECTIONS FromXml_(global::Native.XmlStreamScanner m, out bool bScanEndTag)
		{
			DO_IP_TP_CONFIGTP_CONNECTIONS i145Value = new DO_IP_TP_CONFIGTP_CONNECTIONS();
			bScanEndTag = true;
			// If the start tag is not closed at once, BrowseToEndElement decides whether a body
			// follows; on false, the object is returned with a null list.
			if (m.cPeek() == '>') { m.cRead(); } else { bScanEndTag = m.BrowseToEndElement();}
			if (bScanEndTag)
			{
					// The depth increment is undone at the decrement after the loop, so the
					// scanner's depth matches again when this returns.
					m.iTagDepth++;
					m.aTagNames[m.iTagDepth] = "DO-IP-TP-CONNECTION";
				while (true)
				{
					m.SkipWhitespace();
					m.Preallocate(21);
					// The loop ends when the markup at the cursor fails to match the fixed
					// constants or MarkupEqualsLetters(20) fails.
					if (m.cPeek() != '<' || *(UInt16*)(m.m+m.p+1) != 0x44 || ((*(Int64*)(m.m+m.p+1) ^ 0x0049002d004f0044) | (*(Int64*)(m.m+m.p+5) ^ 0x00500054002d0050) | (*(Int64*)(m.m+m.p+9) ^ 0x004e004f0043002d) | (*(Int64*)(m.m+m.p+13) ^ 0x005400430045004e) | (*(UInt32*)(m.m+m.p+17) ^ 0x004f0049u) | (*(UInt16*)(m.m+m.p+19) ^ 0x004eu)) != 0 || !m.MarkupEqualsLetters(20))
						break;
					m.p += 20;
					
					// The list is created only on the first child, so no children leaves it null.
					if (i145Value.m_DO_IP_TP_CONNECTION == null)
						i145Value.m_DO_IP_TP_CONNECTION = new List<DO_IP_TP_CONNECTION>();
					bool bScanEndTag_145;
					i145Value.m_DO_IP_TP_CONNECTION.Add(ValreRex.ASLL.DO_IP_TP_CONNECTION.FromXml_(m, out bScanEndTag_145));
					if (bScanEndTag_145)
					{
						m.Preallocate(22);
						// A mismatched closing tag goes to EndTagError.
						if (((*(UInt32*)(m.m+m.p) ^ 0x002f003cu) | (*(Int64*)(m.m+m.p+2) ^ 0x0049002d004f0044) | (*(Int64*)(m.m+m.p+6) ^ 0x00500054002d0050) | (*(Int64*)(m.m+m.p+10) ^ 0x004e004f0043002d) | (*(Int64*)(m.m+m.p+14) ^ 0x005400430045004e) | (*(UInt32*)(m.m+m.p+18) ^ 0x004f0049u) | (*(UInt16*)(m.m+m.p+20) ^ 0x004eu)) != 0)
							m.EndTagError( "DO-IP-TP-CONNECTION");
						m.p += 21;
						if (m.cPeek() == '>') { m.cRead(); } else { m.SkipUntilWs();}
					}
				}
					if (i145Value.m_DO_IP_TP_CONNECTION!=null)
						i145Value.m_DO_IP_TP_CONNECTION.TrimExcess();
				
				m.iTagDepth--;
				m.SkipWhitespace();
				
			}
			else
				m.SkipWhitespace();
			
			
			return i145Value;
		}


	}
	
	
}
#pragma warning restore 1591
