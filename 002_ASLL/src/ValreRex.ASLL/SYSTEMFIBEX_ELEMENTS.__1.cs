/*
 * Converts a container element that holds a list of FIBEX-ELEMENT-REF-CONDITIONAL children to and
 * from XML text, in the same way as the other container types. WriteXml wraps each non-null entry
 * between opening and closing tags. ReadXml advances a shared scanner through the children,
 * matching each child's name by comparing UTF-16 code units directly in the buffer, and it hands
 * each child's content to FIBEX_ELEMENT_REF_CONDITIONAL.ReadXml.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMFIBEX_ELEMENTS___1;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// ClassLevelMultipleElementTypeSpecification
	/// </summary>
	public partial class SYSTEMFIBEX_ELEMENTS
	{
		protected List<FIBEX_ELEMENT_REF_CONDITIONAL> m_FIBEX_ELEMENT_REF_CONDITIONAL;
		/// <summary>
		/// ClassLevelMultipleElementType
		/// </summary>
		public List<FIBEX_ELEMENT_REF_CONDITIONAL> FIBEX_ELEMENT_REF_CONDITIONAL { get=>this.m_FIBEX_ELEMENT_REF_CONDITIONAL; set=>this.m_FIBEX_ELEMENT_REF_CONDITIONAL=value; }



		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Protection.Guard.Check();
			this.WriteXml(sbXml, sTag);
					sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Room for '<', the tag, '>' and CRLF.
			int num1 = 5 + sTag.Length;
			sbXml.EnsureCapacityFor((uint)num1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(this.m_FIBEX_ELEMENT_REF_CONDITIONAL != null)
			{
				foreach (FIBEX_ELEMENT_REF_CONDITIONAL el in this.m_FIBEX_ELEMENT_REF_CONDITIONAL)
				{
					// The same name is passed for both tag arguments here.
					if(el != null)
						el.ToXml(sbXml, "FIBEX-ELEMENT-REF-CONDITIONAL", "FIBEX-ELEMENT-REF-CONDITIONAL");
				}
			}
			sbXml.AppendEndTag(sTag);
		}



		public static SYSTEMFIBEX_ELEMENTS FromXml(string sXml)
		{
			Protection.Guard.Check();
			using (XmlScanner s=new XmlScanner(sXml, "FIBEX-ELEMENTS", default))
				return ReadXml(s, out bool bScanEndTag);
		}

		internal static unsafe SYSTEMFIBEX_ELEMENTS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SYSTEMFIBEX_ELEMENTS nodeObj=new SYSTEMFIBEX_ELEMENTS();
			bScanEndTag = true;
			// 62 is '>'. If it is not there, the scanner reports whether any content follows.
			if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==62)
				s.nPos+=1u;
			else
				bScanEndTag = s.ScanNextTagCloseTag();
			if(bScanEndTag)
			{
				s.nDepth ++;
				// Records the expected child name at the new depth while the children are read.
				s.asTagStack[s.nDepth] = "FIBEX-ELEMENT-REF-CONDITIONAL";
				while(true) {
					s.SkipWhitespace();
					// 31 = '<' + the 29-character name + one character for IsNameEnd.
					s.EnsureCapacityFor(31);
					// 70 is 'F'. Seven chunks cover the first 28 name characters and the last one,
					// 'L' (76), is compared on its own. ORed differences are zero only on a full
					// match, and IsNameEnd(30) rejects longer names.
					if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))!=60 || *(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))!=70 || (*(long*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))-0x0045004200490046L /*FIBE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+5u)*2ul))-0x004C0045002D0058L /*X-EL*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+9u)*2ul))-0x004E0045004D0045L /*EMEN*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+13u)*2ul))-0x00450052002D0054L /*T-RE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+17u)*2ul))-0x004F0043002D0046L /*F-CO*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+21u)*2ul))-0x005400490044004EL /*NDIT*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+25u)*2ul))-0x0041004E004F0049L /*IONA*/
							| (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+29u)*2ul))-(ushort)76))!=0L || !s.IsNameEnd(30u))
						break;
					s.nPos+=30u;
					if(nodeObj.m_FIBEX_ELEMENT_REF_CONDITIONAL==null)
						nodeObj.m_FIBEX_ELEMENT_REF_CONDITIONAL=new List<FIBEX_ELEMENT_REF_CONDITIONAL>();
					// The list is created only once the first child is found.
					nodeObj.m_FIBEX_ELEMENT_REF_CONDITIONAL.Add(ValreRex.ASLL.FIBEX_ELEMENT_REF_CONDITIONAL.ReadXml(s, out bool bEndTag));
					if(bEndTag)
					{
						// "</" + 29 name characters = 31, plus the following '>'.
						s.EnsureCapacityFor(32);
						if(((long)(ulong)(*(uint*)((nint)s.pBuffer+(nint)(s.nPos*2ul))-0x002F003Cu /*</*/)
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+2u)*2ul))-0x0045004200490046L /*FIBE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+6u)*2ul))-0x004C0045002D0058L /*X-EL*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+10u)*2ul))-0x004E0045004D0045L /*EMEN*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+14u)*2ul))-0x00450052002D0054L /*T-RE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+18u)*2ul))-0x004F0043002D0046L /*F-CO*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+22u)*2ul))-0x005400490044004EL /*NDIT*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+26u)*2ul))-0x0041004E004F0049L /*IONA*/
							| (long)(ulong)(uint)(*(ushort*)((nint)s.pBuffer+(nint)((s.nPos+30u)*2ul))-(ushort)76))!=0L)
							s.ErrorEndTagMissing("FIBEX-ELEMENT-REF-CONDITIONAL");
						// Moves past the closing name; the '>' must come next or the scan fails.
						s.nPos+=31u;
						if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==62)
							s.nPos+=1u;
						else
							s.ScanFailed();
					}
				}
				// Trims the list to its final count, since no more children will be added.
				if(nodeObj.m_FIBEX_ELEMENT_REF_CONDITIONAL!=null) {
					nodeObj.m_FIBEX_ELEMENT_REF_CONDITIONAL.TrimExcess(); }
				s.nDepth --;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return nodeObj;
		}
	}
}
