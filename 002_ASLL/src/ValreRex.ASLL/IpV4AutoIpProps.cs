/*
 * Reads and writes an IPV-4-AUTO-IP-PROPS element with optional S and T attributes and one
 * optional TCP-IP-AUTO-IP-INIT-TIMEOUT child held as a TIME_VALUE. ToXml calls require(), has
 * ToXml2 write the start tag, attributes, child and end tag, then adds a line break. FromXml opens
 * a scanner on the string, and FromXml2 reads the attributes and then the child. FromXml2 leaves
 * this element's own end tag to its caller and sets bScanEndTag to tell the caller whether to read
 * it.
 */
using ValreRex.Xml.Dialects.File_IpV4AutoIpProps;
using ValreRex.Xml.Helper;
// using UnsafeStrings = global::DevTools.NetCS2UnsafeStrings;


namespace ValreRex.ASLL {
	public partial class IPV_4_AUTO_IP_PROPS : ARObjectBase {
		
		protected TIME_VALUE m_TCP_IP_AUTO_IP_INIT_TIMEOUT;
		
		/// <summary>
		/// gets or sets the value of this property
		/// </summary>
		public TIME_VALUE TCP_IP_AUTO_IP_INIT_TIMEOUT {
			get {
				return m_TCP_IP_AUTO_IP_INIT_TIMEOUT;
			}
			set {
				m_TCP_IP_AUTO_IP_INIT_TIMEOUT = value;
			}
		}
		
		/// <summary>
		/// serializes data into an XML string
		/// </summary>
		public override void ToXml(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			ToXml2(sbXml, sTag, sType);
			sbXml.Append('\r', '\n');
		}
		
		internal void ToXml2(ValreRex.Xml.Helper.XmlStreamWriter sbXml, string sTag, string sType) {
			unsafe
			{
				// Size estimate passed to EnsureCapacity before anything is written: fixed amounts
				// plus the tag length plus eight per character of each present attribute; with tag
				// "A", a 3-character S and no T it is 5+1+5+24+5+0+19+12 = 71.
				int a = 
					5 +
					sTag.Length + 
					5 +
					(m_S != null ? m_S.Length * 8 : 0) + 
					5 +
					(m_T != null ? m_T.Length * 8 : 0) + 
					19 +
					12 
				;
				sbXml.EnsureCapacity((uint)a);
			}
			unsafe
			{
				sbXml.Append('<');
				sbXml.Append(sTag);
				// The type attribute is added only when the caller expects some other type, so a
				// child declared as this type gets a bare tag.
				if(sType != "IPV-4-AUTO-IP-PROPS") {
					sbXml.Append(" xsi:type=\"IPV-4-AUTO-IP-PROPS\"");
				}
				
				if(m_S != null) {
					sbXml.Append(" S=\"");
					sbXml.AppendEscaped(m_S);
					sbXml.Append('"');
				}
				
				if(m_T != null) {
					sbXml.Append(" T=\"");
					sbXml.AppendEscaped(m_T);
					sbXml.Append('"');
				}
				sbXml.Append('>', '\r', '\n');
				
				if(m_TCP_IP_AUTO_IP_INIT_TIMEOUT != null) {
					m_TCP_IP_AUTO_IP_INIT_TIMEOUT.ToXml(sbXml, "TCP-IP-AUTO-IP-INIT-TIMEOUT", "TIME-VALUE");
				}
				
				sbXml.AppendEndTag(sTag);
			}
		}
		
		/// <summary>
		/// deserializes data from an XML string
		/// </summary>
		/// <returns>the deserialized object</returns>
		/// <exception cref="ValreRex.Xml.Helper.XmlScanException">parsing failed</exception>
		public static IPV_4_AUTO_IP_PROPS FromXml(string sXml) {
			global::ValreRex.ASLL.VToolbox.INSTANCE.require();
			using(global::Native.XmlStreamScanner s = new global::Native.XmlStreamScanner(sXml, "IPV-4-AUTO-IP-PROPS", false)) {
				bool bScanEndTag;
				return FromXml2(s, out bScanEndTag);
			}
		}
		
		/// <summary>
		/// internal parsing method
		/// </summary>
		internal static unsafe IPV_4_AUTO_IP_PROPS FromXml2(global::Native.XmlStreamScanner s, out bool bScanEndTag) {
			IPV_4_AUTO_IP_PROPS o = new IPV_4_AUTO_IP_PROPS();
			bool bApplying_S = false;
			bool bApplying_T = false;
			// Each pass skips whitespace and looks at two characters: S= or T= reads that value, a
			// repeated S or T throws GrammarInvalidSequence, > or /> ends the loop, and any other
			// attribute is skipped.
			while(true) {
				s.SkipWhitespace();
				s.EnsureCapacity(2);
				char* p = (char*)s.Buffer + s.Position;
				
				s.CurrentAttribute = "S";
				if(p[0] == 'S' && p[1] == '=') {
					s.Position += 2;
					if(bApplying_S) {
						throw new XmlScanException(Error.GrammarInvalidSequence, s.CurrentAttribute, s.LineInfo);
					}
					o.m_S = s.ReadAttributeValue();
					bApplying_S = true;
				} else {
					s.CurrentAttribute = "T";
					if(p[0] == 'T' && p[1] == '=') {
						s.Position += 2;
						if(bApplying_T) {
							throw new XmlScanException(Error.GrammarInvalidSequence, s.CurrentAttribute, s.LineInfo);
						}
						o.m_T = s.ReadAttributeValue();
						bApplying_T = true;
					} else {
						if(p[0] == '>' || p[0] == '/' && p[1] == '>') {
							break;
						}
						s.SkipAttribute();
					}
				}
			}
			
			s.CurrentAttribute = null;
			bScanEndTag = true;
			// A plain > means content follows; otherwise ScanStartTagEnd sets bScanEndTag, and
			// when that is false the child is not looked for.
			if(((char*)s.Buffer)[s.Position] == '>') {
				s.Position++;
			}
			else {
				bScanEndTag = s.ScanStartTagEnd();
			}
			if(bScanEndTag) {
				s.SkipWhitespace();
				s.Depth++;
				s.TagStack[(int)(s.Depth)] = "TCP-IP-AUTO-IP-INIT-TIMEOUT";
				s.EnsureCapacity(29);
				char* pTag = (char*)s.Buffer + s.Position;
				// The 28 characters are < plus the 27-character name; capacity 29 leaves room for
				// IsTagNameEnd to reject a longer name with the same start. On no match the child
				// stays null without error, and Depth is restored either way.
				if(new string(pTag, 0, 28) == "<TCP-IP-AUTO-IP-INIT-TIMEOUT" && s.IsTagNameEnd(28)) {
					s.Position += 28;
					bool bScanEndTag_TIME_VALUE;
					o.m_TCP_IP_AUTO_IP_INIT_TIMEOUT = ValreRex.ASLL.TIME_VALUE.FromXml2(s, out bScanEndTag_TIME_VALUE);
					if(bScanEndTag_TIME_VALUE) {
						s.EnsureCapacity(30);
						pTag = (char*)s.Buffer + s.Position;
						if(new string(pTag, 0, 29) != "</TCP-IP-AUTO-IP-INIT-TIMEOUT") {
							s.ThrowEndTagMismatch("TCP-IP-AUTO-IP-INIT-TIMEOUT");
						}
						s.Position += 29;
						
						if(((char*)s.Buffer)[s.Position] == '>') {
							s.Position++;
						}
						else {
							s.ScanEndTagClose();
						}
					}
				}
				s.Depth--;
				s.SkipWhitespace();
			}
			else {
				s.SkipWhitespace();
			}
			return o;
		}
	}
}
