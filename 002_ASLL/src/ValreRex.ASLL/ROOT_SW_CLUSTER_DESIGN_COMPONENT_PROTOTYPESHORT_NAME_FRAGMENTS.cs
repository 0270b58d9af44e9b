/*
 * Writes and parses an XML container holding a list of SHORT-NAME-FRAGMENT child elements.
 * WriteXmlContent writes the start tag, each non-null child through that child's own ToXml, and
 * the end tag. ScanXml reads consecutive child elements and delegates each one to
 * SHORT_NAME_FRAGMENT.ScanXml. After each child with content it checks the matching closing tag
 * itself.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS;
using System.Xml.Serialization;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	public partial class ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT { get { return m_SHORT_NAME_FRAGMENT; } set { m_SHORT_NAME_FRAGMENT = value; } }

		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			WriteXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void WriteXmlContent(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room only for the start tag; each child's ToXml reserves space for its own
			// output.
			int cch = (5 + sTag.Length);
			sbXml.EnsureCapacity((uint)cch);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if (this.m_SHORT_NAME_FRAGMENT != null) {
				// Null entries are skipped, so the element count written can be lower than the
				// list count.
				foreach (SHORT_NAME_FRAGMENT x in this.m_SHORT_NAME_FRAGMENT) {
					if (x != null) {
						x.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}
			sbXml.EndTag(sTag);
		}

		public static ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner s=new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false)) {
				bool bScanEndTag;
				return ScanXml(s, out bScanEndTag);
			}
		}

		internal static unsafe ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS ScanXml(XmlScanner s, out bool bScanEndTag)
		{
			ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS item = new ROOT_SW_CLUSTER_DESIGN_COMPONENT_PROTOTYPESHORT_NAME_FRAGMENTS();
			// A '>' opens the child list; otherwise XmlScanEndTagChar decides, and a false result
			// leaves the list null.
			bScanEndTag = true;
			if (*(char*)(s.m_pwc+s.m_cch)=='>') {
				s.m_cch++;
			}
			else {
				bScanEndTag = s.XmlScanEndTagChar();
			}
			if (bScanEndTag) {
				// Pushes the expected child tag name onto the scanner's tag stack, and the stack
				// is popped after the loop.
				s.m_cTag++;
				s.m_as[s.m_cTag]="SHORT-NAME-FRAGMENT";
				for (; ; ) {
					s.XmlSkipWhiteSpace();
					s.EnsureLength(21);
					// The loop stops at the first thing that is not '<' followed by the 19-char
					// child name ending at offset 20, such as this element's own closing tag.
					if (*(char*)(s.m_pwc+s.m_cch)!='<'
						|| *(char*)(s.m_pwc+s.m_cch+1)!='S' || (*(long*)(s.m_pwc+s.m_cch+1)-(long)0x0052004F00480053L|*(long*)(s.m_pwc+s.m_cch+5)-(long)0x0041004E002D0054L|*(long*)(s.m_pwc+s.m_cch+9)-(long)0x0046002D0045004DL|*(long*)(s.m_pwc+s.m_cch+13)-(long)0x004D004700410052L|(long)(*(uint*)(s.m_pwc+s.m_cch+17)-0x004E0045u)|(long)(uint)(*(char*)(s.m_pwc+s.m_cch+19)-'T'))!=0L || !s.NameEnd(20)
						)
						break;
					s.m_cch+=20;
					// The list is created lazily, so a container with no children keeps a null
					// list rather than an empty one.
					if (item.m_SHORT_NAME_FRAGMENT == null)
						item.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					bool _bsAN;
					item.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.ScanXml(s, out _bsAN));
					// A child with content must be followed by '</', its 19-char name and '>';
					// this needs 22 chars, and any other text throws.
					if (_bsAN) {
						s.EnsureLength(22);
						if (((long)(*(uint*)(s.m_pwc+s.m_cch)-0x002F003Cu)|*(long*)(s.m_pwc+s.m_cch+2)-(long)0x0052004F00480053L|*(long*)(s.m_pwc+s.m_cch+6)-(long)0x0041004E002D0054L|*(long*)(s.m_pwc+s.m_cch+10)-(long)0x0046002D0045004DL|*(long*)(s.m_pwc+s.m_cch+14)-(long)0x004D004700410052L|(long)(*(uint*)(s.m_pwc+s.m_cch+18)-0x004E0045u)|(long)(uint)(*(char*)(s.m_pwc+s.m_cch+20)-'T'))!=0L)
							s.ThrowExpectingEndTag("SHORT-NAME-FRAGMENT");
						s.m_cch+=21;
						if (*(char*)(s.m_pwc+s.m_cch)=='>') {
							s.m_cch++;
						}
						else {
							s.InvalidChar();
						}
					}
				}
				// Releases unused list capacity once all children are read.
				if (item.m_SHORT_NAME_FRAGMENT != null)
					item.m_SHORT_NAME_FRAGMENT.TrimExcess();
				s.m_cTag--;
				s.XmlSkipWhiteSpace();
			}
			else {
				s.XmlSkipWhiteSpace();
			}
			return item;
		}
		
	}
}
