/*
 * Writes IPv4 ARP property objects to XML and reads them back from XML. Each object has four
 * optional child values and two optional attributes. ToXml writes the start tag, then hands each
 * non-null child to that child type's own ToXml, then writes the end tag. FromXml wraps the string
 * in a scanner and passes it to __FromXml, which reads attributes first and then children in one
 * fixed order. Each child parser moves the shared scanner position s.i forward. Both public entry
 * points call Initializer.Initialize before any work.
 */
using XmlScanHelper = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_IPV_4_ARP_PROPS;
using System.Collections.Concurrent;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class IPV_4_ARP_PROPS : ARObjectBase
	{
		protected POSITIVE_INTEGER m_TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP;
		protected BOOLEAN m_TCP_IP_ARP_PACKET_QUEUE_ENABLED;
		protected TIME_VALUE m_TCP_IP_ARP_REQUEST_TIMEOUT;
		protected TIME_VALUE m_TCP_IP_ARP_TABLE_ENTRY_TIMEOUT;
		public POSITIVE_INTEGER TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP
		{
			get { return m_TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP; }
			set {m_TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP=value;}
		}
		public BOOLEAN TCP_IP_ARP_PACKET_QUEUE_ENABLED
		{
			get { return m_TCP_IP_ARP_PACKET_QUEUE_ENABLED; }
			set {m_TCP_IP_ARP_PACKET_QUEUE_ENABLED=value;}
		}
		public TIME_VALUE TCP_IP_ARP_REQUEST_TIMEOUT
		{
			get { return m_TCP_IP_ARP_REQUEST_TIMEOUT; }
			set {m_TCP_IP_ARP_REQUEST_TIMEOUT=value;}
		}
		public TIME_VALUE TCP_IP_ARP_TABLE_ENTRY_TIMEOUT
		{
			get { return m_TCP_IP_ARP_TABLE_ENTRY_TIMEOUT; }
			set {m_TCP_IP_ARP_TABLE_ENTRY_TIMEOUT=value;}
		}
		public override void ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
			// The trailing CRLF is added only here, so it follows the outermost element and not
			// each nested child.
			Initializer.Initialize();
			__ToXml(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		internal void __ToXml(XmlStreamWriter sbXml, string sTag, string sType)
		{
		// This reserves an estimate of the tag's length before writing, with 8 slots for each
		// attribute character to cover escaping. For tag "IPV-4-ARP-PROPS" with no attributes the
		// estimate is 5+15+5+5+15+12 = 57.
		int __iElementSize=5/*<*/+sTag.Length+5+(m_S!=null?m_S.Length*8:0)+5+(m_T!=null?m_T.Length*8:0)+15+12;
		sbXml.EnsureAdditionalCapacity((uint)__iElementSize);
		sbXml.Append('<');
		sbXml.Append(sTag);
		// The xsi:type attribute is written only when the caller's expected type differs from this
		// class's type name.
		if(sType!="IPV-4-ARP-PROPS"){sbXml.Append(" xsi:type=\"IPV-4-ARP-PROPS\"");}
		if(m_S!=null)
		{
		sbXml.Append(" S=\"");
		sbXml.AppendEscaped(m_S);
		sbXml.Append('"');
		}
		if(m_T!=null)
		{
		sbXml.Append(" T=\"");
		sbXml.AppendEscaped(m_T);
		sbXml.Append('"');
		}
		sbXml.Append('>','\r','\n');
		// Null children are left out, and children are written in the same order __FromXml expects
		// to read them.
		if(m_TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP!=null){m_TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP.ToXml(sbXml,"TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP","POSITIVE-INTEGER");}
		if(m_TCP_IP_ARP_PACKET_QUEUE_ENABLED!=null){m_TCP_IP_ARP_PACKET_QUEUE_ENABLED.ToXml(sbXml,"TCP-IP-ARP-PACKET-QUEUE-ENABLED","BOOLEAN");}
		if(m_TCP_IP_ARP_REQUEST_TIMEOUT!=null){m_TCP_IP_ARP_REQUEST_TIMEOUT.ToXml(sbXml,"TCP-IP-ARP-REQUEST-TIMEOUT","TIME-VALUE");}
		if(m_TCP_IP_ARP_TABLE_ENTRY_TIMEOUT!=null){m_TCP_IP_ARP_TABLE_ENTRY_TIMEOUT.ToXml(sbXml,"TCP-IP-ARP-TABLE-ENTRY-TIMEOUT","TIME-VALUE");}
		sbXml.AppendEndTag(sTag);
		return;
		}
		public static IPV_4_ARP_PROPS FromXml(string sXml)
		{
			Initializer.Initialize();
			// The scanner is disposed when parsing ends, including when a scan exception is
			// thrown.
			using(XmlScanHelper sXmlScanHelper = new XmlScanHelper(sXml, "IPV-4-ARP-PROPS", false))
			{
				bool bScanEndTag;
	return __FromXml(sXmlScanHelper, out bScanEndTag);
			}
		}
		/// <summary>
		/// This compares only sName.Length characters and does not check what follows, so callers
		/// use IsNameEnd to reject longer names that share the prefix.
		/// </summary>
		private static unsafe bool __MatchName(char* p, string sName)
		{
			for(int n=0;n<sName.Length;n++)
			{
				if(p[n]!=sName[n]){return false;}
			}
			return true;
		}
		internal static unsafe IPV_4_ARP_PROPS __FromXml(XmlScanHelper s, out bool bScanEndTag)
		{
		    IPV_4_ARP_PROPS ipv4arpprops = new IPV_4_ARP_PROPS();
			bool __S = false, __T = false;
		// The loop consumes attributes until '>' or "/>". A repeated S or T attribute throws
		// DUPLICATE_ATTRIBUTE, and any other attribute calls XmlUnexpected.
		while(true)
		{
			s.SkipWhiteSpace();
		// Two characters are ensured because the attribute test reads a 32-bit word at s.i.
		s.EnsureSpace(2);
			s.sCurrentParsedElement="S";
			if(*(uint*)(s.__CurrentData+s.i)==3997779){s.i+=2;if(__S){throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"S",s.sXml);}ipv4arpprops.m_S = s.__sUnquote();__S=true;}
			else
			{
			s.sCurrentParsedElement="T";
			if(*(uint*)(s.__CurrentData+s.i)==3997780){s.i+=2;if(__T){throw new XmlScanException(Error.DUPLICATE_ATTRIBUTE,"T",s.sXml);}ipv4arpprops.m_T = s.__sUnquote();__T=true;}
			else
			{
			if(s.__CurrentData[s.i]=='>'||s.__CurrentData[s.i]=='/'&&s.__CurrentData[s.i+1]=='>'){break;}
			s.XmlUnexpected();
			}
			}
		}
			s.sCurrentParsedElement=null;
			
			// A plain '>' means element content follows. Otherwise ScanTagEnd's result decides,
			// and when it is false no children are parsed.
			bScanEndTag=true;
			if(s.__CurrentData[s.i]=='>'){s.i+=1;}
			else{bScanEndTag = s.ScanTagEnd();}
		if(bScanEndTag)
		{
			s.SkipWhiteSpace();
			// The expected child name sits on the scanner's element stack only while that child is
			// tried. It is popped again whether or not the child matched.
			s.iElementDepth++;
			s.sElementStack[s.iElementDepth]="TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP";
			// The ensured space is 42 characters: one for '<', 40 for the name, and one more for
			// IsNameEnd. On a match, s.i moves past 41 of them.
			s.EnsureSpace(42);
			if(s.__CurrentData[s.i]=='<'&&__MatchName(s.__CurrentData+s.i+1,"TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP")&&s.IsNameEnd(41)){s.i+=41;
				// A child that is absent or out of order does not match, so its field stays null.
				bool bScanEndTagT0;ipv4arpprops.m_TCP_IP_ARP_NUM_GRATUITOUS_ARP_ON_STARTUP=POSITIVE_INTEGER.__FromXml(s, out bScanEndTagT0);
				if(bScanEndTagT0)
				{
					// The end tag needs 43 characters: 2 for "</", 40 for the name, and 1 for '>'.
					// Skipping 42 leaves s.i on '>' or on whatever comes before the tag end.
					s.EnsureSpace(43);
				if(s.__CurrentData[s.i]!='<'||s.__CurrentData[s.i+1]!='/'||!__MatchName(s.__CurrentData+s.i+2,"TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP")){s.XmlUnexpectedEndTag("TCP-IP-ARP-NUM-GRATUITOUS-ARP-ON-STARTUP");}
				s.i+=42;if(s.__CurrentData[s.i]=='>'){s.i+=1;}else{s.SkipToTagEnd();}
				}
			}
			s.iElementDepth--;
			s.SkipWhiteSpace();
			s.iElementDepth++;
			s.sElementStack[s.iElementDepth]="TCP-IP-ARP-PACKET-QUEUE-ENABLED";
			s.EnsureSpace(33);
			if(s.__CurrentData[s.i]=='<'&&__MatchName(s.__CurrentData+s.i+1,"TCP-IP-ARP-PACKET-QUEUE-ENABLED")&&s.IsNameEnd(32)){s.i+=32;
				bool bScanEndTagT1;ipv4arpprops.m_TCP_IP_ARP_PACKET_QUEUE_ENABLED=BOOLEAN.__FromXml(s, out bScanEndTagT1);
				if(bScanEndTagT1)
				{
					s.EnsureSpace(34);
				if(s.__CurrentData[s.i]!='<'||s.__CurrentData[s.i+1]!='/'||!__MatchName(s.__CurrentData+s.i+2,"TCP-IP-ARP-PACKET-QUEUE-ENABLED")){s.XmlUnexpectedEndTag("TCP-IP-ARP-PACKET-QUEUE-ENABLED");}
				s.i+=33;if(s.__CurrentData[s.i]=='>'){s.i+=1;}else{s.SkipToTagEnd();}
				}
			}
			s.iElementDepth--;
			s.SkipWhiteSpace();
			s.iElementDepth++;
			s.sElementStack[s.iElementDepth]="TCP-IP-ARP-REQUEST-TIMEOUT";
			s.EnsureSpace(28);
			if(s.__CurrentData[s.i]=='<'&&__MatchName(s.__CurrentData+s.i+1,"TCP-IP-ARP-REQUEST-TIMEOUT")&&s.IsNameEnd(27)){s.i+=27;
				bool bScanEndTagT2;ipv4arpprops.m_TCP_IP_ARP_REQUEST_TIMEOUT=TIME_VALUE.__FromXml(s, out bScanEndTagT2);
				if(bScanEndTagT2)
				{
					s.EnsureSpace(29);
				if(s.__CurrentData[s.i]!='<'||s.__CurrentData[s.i+1]!='/'||!__MatchName(s.__CurrentData+s.i+2,"TCP-IP-ARP-REQUEST-TIMEOUT")){s.XmlUnexpectedEndTag("TCP-IP-ARP-REQUEST-TIMEOUT");}
				s.i+=28;if(s.__CurrentData[s.i]=='>'){s.i+=1;}else{s.SkipToTagEnd();}
				}
			}
			s.iElementDepth--;
			s.SkipWhiteSpace();
			s.iElementDepth++;
			s.sElementStack[s.iElementDepth]="TCP-IP-ARP-TABLE-ENTRY-TIMEOUT";
			s.EnsureSpace(32);
			if(s.__CurrentData[s.i]=='<'&&__MatchName(s.__CurrentData+s.i+1,"TCP-IP-ARP-TABLE-ENTRY-TIMEOUT")&&s.IsNameEnd(31)){s.i+=31;
				bool bScanEndTagT3;ipv4arpprops.m_TCP_IP_ARP_TABLE_ENTRY_TIMEOUT=TIME_VALUE.__FromXml(s, out bScanEndTagT3);
				if(bScanEndTagT3)
				{
					s.EnsureSpace(33);
				if(s.__CurrentData[s.i]!='<'||s.__CurrentData[s.i+1]!='/'||!__MatchName(s.__CurrentData+s.i+2,"TCP-IP-ARP-TABLE-ENTRY-TIMEOUT")){s.XmlUnexpectedEndTag("TCP-IP-ARP-TABLE-ENTRY-TIMEOUT");}
				s.i+=32;if(s.__CurrentData[s.i]=='>'){s.i+=1;}else{s.SkipToTagEnd();}
				}
			}
			s.iElementDepth--;
			s.SkipWhiteSpace();
		}
		else
		{
			// For an element with no content, the object is returned with all four children null.
			s.SkipWhiteSpace();
		}
		return ipv4arpprops;
		}
	}
}
