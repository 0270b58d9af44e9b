/*
 * Converts a list of IO_HW_ABSTRACTION_SERVER_ANNOTATION children to and from XML text. The writer
 * emits an open tag, then each non-null child under the fixed child tag name, then a close tag.
 * The reader first decides whether the element has a body. It then pulls child elements one after
 * another through the child type's static parser, and stops at the first position that does not
 * start another matching child. All reading goes through one XmlStreamScanner whose cursor s.k and
 * depth stack are shared with the child parsers, so the order of cursor moves matters.
 */
using XmlTokenizer = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS;
using ValreRex.Xml.Helper;


using System.Collections.Generic;
using System.Linq;

namespace ValreRex.ASLL
{
	// Label: IO-HW-ABSTRACTION-SERVER-ANNOTATIONS
	//	  Description: This element is used to provide a list of IO-HW-ABSTRACTION-SERVER-ANNOTATIONs.
	public partial class P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS {
		/// <summary>
		/// Left null when the parsed element has no children; TrimExcess runs only when it exists.
		/// </summary>
		protected List<IO_HW_ABSTRACTION_SERVER_ANNOTATION> m_IO_HW_ABSTRACTION_SERVER_ANNOTATION;
		public List<IO_HW_ABSTRACTION_SERVER_ANNOTATION> IO_HW_ABSTRACTION_SERVER_ANNOTATION { get { return m_IO_HW_ABSTRACTION_SERVER_ANNOTATION; } set { m_IO_HW_ABSTRACTION_SERVER_ANNOTATION = value; } }
		public void ToXml(XmlStreamWriter sbXml, string sTag) {
			Guard.Check();
			ToXmlEx(sbXml, sTag);
			sbXml.Append("\r\n");
		}
		internal void ToXmlEx(XmlStreamWriter sbXml, string sTag) {
			// For sTag "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS" (36 characters) this reserves 41.
			int cap = 5 + sTag.Length;
			sbXml.EnsureCapacity((uint)cap);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append(">\r\n");
			if(m_IO_HW_ABSTRACTION_SERVER_ANNOTATION != null) {
				foreach(var v in m_IO_HW_ABSTRACTION_SERVER_ANNOTATION) {
					// Null entries are skipped, so they vanish on a write and read round trip.
					if(v != null) v.ToXml(sbXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATION", "IO-HW-ABSTRACTION-SERVER-ANNOTATION");
				}
			}
			sbXml.AppendCloseTag(sTag);
		}
		// Method: FromXml
		public static P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS FromXml(string sXml) {
			Guard.Check();
			using(XmlTokenizer tok = new XmlTokenizer(sXml, "IO-HW-ABSTRACTION-SERVER-ANNOTATIONS", false)) {
				bool bScanEndTag;
				return xml_P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS(tok, out bScanEndTag);
			}
		}
		// xml_P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS
		internal static unsafe P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS xml_P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS(XmlTokenizer s, out bool bScanEndTag) {
			P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS o = new P_PORT_PROTOTYPEIO_HW_ABSTRACTION_SERVER_ANNOTATIONS();
			bScanEndTag = true;
			if(s.m_ptr[s.k]==(ushort)'>') s.k++;
			else bScanEndTag = s.ScanEndTag();
			if(bScanEndTag) {
				// The child name is pushed at the new depth before any child is parsed.
				s.m_depth++; s.m_psz[s.m_depth]="IO-HW-ABSTRACTION-SERVER-ANNOTATION";
				for(;;) {
					s.ScanXmlBlanks(); s.RequireCharCount(37);
					// The 35-character name plus '<' gives 36; because 35 is not a multiple of
					// four, the last three characters are compared as a 32-bit value at +33 and a
					// 16-bit value at +35, after 64-bit blocks from +1 to +32.
					if (!(s.m_ptr[s.k]==(ushort)'<' && s.m_ptr[s.k+1]==(ushort)'I' && (*(long*)(s.m_ptr+s.k+1) - 20266391601872969)==0 && (*(long*)(s.m_ptr+s.k+5) - 18577627638726743)==0 && (*(long*)(s.m_ptr+s.k+9) - 18296225679016019)==0 && (*(long*)(s.m_ptr+s.k+13) - 22236836698259523)==0 && (*(long*)(s.m_ptr+s.k+17) - 19422129878270030)==0 && (*(long*)(s.m_ptr+s.k+21) - 23081244448653394)==0 && (*(long*)(s.m_ptr+s.k+25) - 21955383195140141)==0 && (*(long*)(s.m_ptr+s.k+29) - 23644177222074447)==0 && (long)(ulong)(*(uint*)(s.m_ptr+s.k+33) - 5177417)==0 && (long)(ulong)(((uint)(*(ushort*)(s.m_ptr+s.k+35) - 78)))==0) || !s.IsVacant(36)) break;
					// Leaves the cursor just after the name, where the child parser expects its
					// attributes or '>'.
					s.k+=36;
					if(o.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION == null) o.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION=new List<IO_HW_ABSTRACTION_SERVER_ANNOTATION>();
					bool bScanEndTag_V;
					// The same scanner is passed in, so the child parser consumes its own content
					// and leaves the cursor at its close tag.
					o.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION.Add(ValreRex.ASLL.IO_HW_ABSTRACTION_SERVER_ANNOTATION.xml_IO_HW_ABSTRACTION_SERVER_ANNOTATION(s,out bScanEndTag_V)); 
					if(bScanEndTag_V) {
						s.RequireCharCount(38);
						// The close tag is 37 characters, which is why 38 are required first.
						if ((((long)(ulong)((uint)(*(uint*)(s.m_ptr+s.k)) - 3080252) | (*(long*)(s.m_ptr+s.k+2) - 20266391601872969) | (*(long*)(s.m_ptr+s.k+6) - 18577627638726743) | (*(long*)(s.m_ptr+s.k+10) - 18296225679016019) | (*(long*)(s.m_ptr+s.k+14) - 22236836698259523) | (*(long*)(s.m_ptr+s.k+18) - 19422129878270030) | (*(long*)(s.m_ptr+s.k+22) - 23081244448653394) | (*(long*)(s.m_ptr+s.k+26) - 21955383195140141) | (*(long*)(s.m_ptr+s.k+30) - 23644177222074447) | (long)(ulong)((uint)(*(uint*)(s.m_ptr+s.k+34) - 5177417)) | (long)(ulong)(((uint)(*(ushort*)(s.m_ptr+s.k+36) - 78)))))!=0) s.ThrowUnexpectedTagE("IO-HW-ABSTRACTION-SERVER-ANNOTATION");
						// Skips the close tag, then consumes '>' directly or lets ScanBeginTag
						// handle what follows.
						s.k+=37; if(s.m_ptr[s.k]==(ushort)'>') s.k++;
						else s.ScanBeginTag();
					}
				}
				// Shrinks the list's capacity to its count once no more children can be added.
				if(o.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION != null) o.m_IO_HW_ABSTRACTION_SERVER_ANNOTATION.TrimExcess();
				s.m_depth--;
				s.ScanXmlBlanks();
			}
			else s.ScanXmlBlanks();
			return o;
		}
	}
}
