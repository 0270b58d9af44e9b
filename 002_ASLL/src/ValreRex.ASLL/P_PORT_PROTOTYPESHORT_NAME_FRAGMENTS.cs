/*
 * Converts a list of SHORT_NAME_FRAGMENT children to and from XML text, using the same scheme as
 * the other list wrappers. Writing emits the element, the non-null children and the close tag.
 * Reading checks whether the element has a body, then repeatedly matches the child's opening name
 * at the cursor, calls the child parser, and verifies the matching close tag. It stops at the
 * first non-matching position and leaves the cursor there after skipping blanks.
 */
using XmlTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS;
using ValreRex.Xml.Helper;


using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
	// Label: SHORT-NAME-FRAGMENTS
	//	  Description: This element is used to provide a list of SHORT-NAME-FRAGMENTs.
	public partial class P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS {
		/// <summary>
		/// Created lazily by the parser on the first matching child, so an element without children
		/// yields null.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Guard.Check();
			ToXmlEx(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag) {
			// For sTag "SHORT-NAME-FRAGMENTS" (20 characters) this reserves 25.
			int cap = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)cap);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_SHORT_NAME_FRAGMENT != null) {
				foreach(var v in m_SHORT_NAME_FRAGMENT) {
					if(v != null) v.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
				}
			}
			sbXml.AppendCloseTag(sTag);
		}
		// Method: FromXml
		public static P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml) {
			Guard.Check();
			// The root name given to the scanner is the list element, not the child element.
			using(XmlTokenizer tok = new XmlTokenizer(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return xml_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS(tok, out bScanEndTag);
			}
		}
		// xml_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS
		internal static unsafe P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS xml_P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS(XmlTokenizer s, out bool bScanEndTag) {
			P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS o = new P_PORT_PROTOTYPESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			// Without '>' here the result of ScanEndTag decides whether any children are read.
			if(s.m_ptr[s.k]==(ushort)'>') s.k++;
			else bScanEndTag = s.ScanEndTag();
			if(bScanEndTag) {
				s.m_depth++; s.m_psz[s.m_depth]="SHORT-NAME-FRAGMENT";
				for(;;) {
					s.ScanXmlBlanks(); s.RequireCharCount(21);
					// "SHORT-NAME-FRAGMENT" is 19 characters, so with '<' the match spans 20:
					// 64-bit blocks at +1 to +13, then a 32-bit value at +17 and a 16-bit value at
					// +19.
					if (!(s.m_ptr[s.k]==(ushort)'<' && s.m_ptr[s.k+1]==(ushort)'S' && (*(long*)(s.m_ptr+s.k+1) - 23081287397408851)==0 && (*(long*)(s.m_ptr+s.k+5) - 18296208496590932)==0 && (*(long*)(s.m_ptr+s.k+9) - 19703441647796301)==0 && (*(long*)(s.m_ptr+s.k+13) - 21673878153658450)==0 && (long)(ulong)(*(uint*)(s.m_ptr+s.k+17) - 5111877)==0 && (long)(ulong)(((uint)(*(ushort*)(s.m_ptr+s.k+19) - 84)))==0) || !s.IsVacant(20)) break;
					s.k+=20;
					// Allocated only once a child has matched, which keeps the list null for an
					// empty element.
					if(o.m_SHORT_NAME_FRAGMENT == null) o.m_SHORT_NAME_FRAGMENT=new List<SHORT_NAME_FRAGMENT>();
					bool bScanEndTag_V;
					o.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.xml_SHORT_NAME_FRAGMENT(s,out bScanEndTag_V)); 
					if(bScanEndTag_V) {
						s.RequireCharCount(22);
						// Any nonzero difference in the 21-character close tag raises
						// ThrowUnexpectedTagE naming the child.
						if ((((long)(ulong)((uint)(*(uint*)(s.m_ptr+s.k)) - 3080252) | (*(long*)(s.m_ptr+s.k+2) - 23081287397408851) | (*(long*)(s.m_ptr+s.k+6) - 18296208496590932) | (*(long*)(s.m_ptr+s.k+10) - 19703441647796301) | (*(long*)(s.m_ptr+s.k+14) - 21673878153658450) | (long)(ulong)((uint)(*(uint*)(s.m_ptr+s.k+18) - 5111877)) | (long)(ulong)(((uint)(*(ushort*)(s.m_ptr+s.k+20) - 84)))))!=0) s.ThrowUnexpectedTagE("SHORT-NAME-FRAGMENT");
						// Moves past the 21-character close tag before the '>' check.
						s.k+=21; if(s.m_ptr[s.k]==(ushort)'>') s.k++;
						else s.ScanBeginTag();
					}
				}
				if(o.m_SHORT_NAME_FRAGMENT != null) o.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pairs with the depth increase before the loop, whether or not any child was
				// read.
				s.m_depth--;
				s.ScanXmlBlanks();
			}
			else s.ScanXmlBlanks();
			return o;
		}
	}
}
