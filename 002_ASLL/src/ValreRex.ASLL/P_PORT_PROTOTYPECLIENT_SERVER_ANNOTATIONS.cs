/*
 * Converts a list of CLIENT_SERVER_ANNOTATION children to and from XML text. ToXml and ToXmlEx
 * write an open tag, each non-null child and a close tag. FromXml wraps the string in an
 * XmlStreamScanner and passes it to the static parser. The parser reads consecutive child elements
 * until the next one does not match, and collects them into a list that stays null when there are
 * none. The parser moves the scanner's shared cursor s.k, so whoever called it continues from
 * where it stops.
 */
using XmlTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS;
using ValreRex.Xml.Helper;


using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
	// Label: CLIENT-SERVER-ANNOTATIONS
	//	  Description: This element is used to provide a list of CLIENT-SERVER-ANNOTATIONs.
	public partial class P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS {
		/// <summary>
		/// Stays null until the parser meets a first child; ToXmlEx treats null and empty alike and
		/// writes an element with no children.
		/// </summary>
		protected List<CLIENT_SERVER_ANNOTATION> m_CLIENT_SERVER_ANNOTATION;
		public List<CLIENT_SERVER_ANNOTATION> CLIENT_SERVER_ANNOTATION { get { return m_CLIENT_SERVER_ANNOTATION; } set { m_CLIENT_SERVER_ANNOTATION = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Guard.Check();
			ToXmlEx(sbXml, sTag);
			// ToXmlEx leaves the cursor right after the close tag, so this line break is added
			// only on the public path.
			sbXml.Append("\r\n");
		}
		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag) {
			// Reserves room for the opening tag: for sTag "CLIENT-SERVER-ANNOTATIONS" (25
			// characters) cap is 30.
			int cap = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)cap);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_CLIENT_SERVER_ANNOTATION != null) {
				foreach(var v in m_CLIENT_SERVER_ANNOTATION) {
					if(v != null) v.ToXml(sbXml, "CLIENT-SERVER-ANNOTATION", "CLIENT-SERVER-ANNOTATION");
				}
			}
			sbXml.AppendCloseTag(sTag);
		}
		// Method: FromXml
		public static P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS FromXml(string sXml) {
			Guard.Check();
			// The scanner is disposed once parsing returns; the out flag from the parser is not
			// used here.
			using(XmlTokenizer tok = new XmlTokenizer(sXml, "CLIENT-SERVER-ANNOTATIONS", false)) {
				bool bScanEndTag;
				return xml_P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS(tok, out bScanEndTag);
			}
		}
		// xml_P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS
		internal static unsafe P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS xml_P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS(XmlTokenizer s, out bool bScanEndTag) {
			P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS o = new P_PORT_PROTOTYPECLIENT_SERVER_ANNOTATIONS();
			bScanEndTag = true;
			// A '>' at the cursor ends the open tag and lets children follow; otherwise
			// ScanEndTag's result decides, and false skips the child loop.
			if(s.m_ptr[s.k]==(ushort)'>') s.k++;
			else bScanEndTag = s.ScanEndTag();
			if(bScanEndTag) {
				s.m_depth++; s.m_psz[s.m_depth]="CLIENT-SERVER-ANNOTATION";
				for(;;) {
					s.ScanXmlBlanks(); s.RequireCharCount(26);
					// "CLIENT-SERVER-ANNOTATION" has 24 characters, so '<' plus the name is 25,
					// and RequireCharCount(26) also covers the character given to IsVacant(25);
					// the name is compared with fixed constants in four-character 64-bit blocks,
					// and any mismatch ends the loop.
					if (!(s.m_ptr[s.k]==(ushort)'<' && s.m_ptr[s.k+1]==(ushort)'C' && (*(long*)(s.m_ptr+s.k+1) - 19422086930628675)==0 && (*(long*)(s.m_ptr+s.k+5) - 23362616346017870)==0 && (*(long*)(s.m_ptr+s.k+9) - 19422142765596741)==0 && (*(long*)(s.m_ptr+s.k+13) - 21955327359254610)==0 && (*(long*)(s.m_ptr+s.k+17) - 18296234268622926)==0 && (*(long*)(s.m_ptr+s.k+21) - 21955387490631764)==0) || !s.IsVacant(25)) break;
					s.k+=25;
					if(o.m_CLIENT_SERVER_ANNOTATION == null) o.m_CLIENT_SERVER_ANNOTATION=new List<CLIENT_SERVER_ANNOTATION>();
					bool bScanEndTag_V;
					o.m_CLIENT_SERVER_ANNOTATION.Add(ValreRex.ASLL.CLIENT_SERVER_ANNOTATION.xml_CLIENT_SERVER_ANNOTATION(s,out bScanEndTag_V)); 
					// When the child parser reports false, no close tag is read for that child.
					if(bScanEndTag_V) {
						s.RequireCharCount(27);
						// The 26-character close tag is checked as one 32-bit value and then
						// 64-bit blocks; ORing all differences lets a single test throw on any
						// mismatch.
						if ((((long)(ulong)((uint)(*(uint*)(s.m_ptr+s.k)) - 3080252) | (*(long*)(s.m_ptr+s.k+2) - 19422086930628675) | (*(long*)(s.m_ptr+s.k+6) - 23362616346017870) | (*(long*)(s.m_ptr+s.k+10) - 19422142765596741) | (*(long*)(s.m_ptr+s.k+14) - 21955327359254610) | (*(long*)(s.m_ptr+s.k+18) - 18296234268622926) | (*(long*)(s.m_ptr+s.k+22) - 21955387490631764)))!=0) s.ThrowUnexpectedTagE("CLIENT-SERVER-ANNOTATION");
						s.k+=26; if(s.m_ptr[s.k]==(ushort)'>') s.k++;
						else s.ScanBeginTag();
					}
				}
				if(o.m_CLIENT_SERVER_ANNOTATION != null) o.m_CLIENT_SERVER_ANNOTATION.TrimExcess();
				// Restores the depth raised before the loop so the enclosing parser sees its own
				// level again.
				s.m_depth--;
				s.ScanXmlBlanks();
			}
			else s.ScanXmlBlanks();
			return o;
		}
	}
}
