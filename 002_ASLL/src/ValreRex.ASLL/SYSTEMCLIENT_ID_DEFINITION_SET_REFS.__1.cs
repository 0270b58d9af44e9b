/*
 * Converts a container element that holds a list of CLIENT-ID-DEFINITION-SET-REF children to and
 * from XML text. WriteXml writes an opening tag, each non-null list entry through the child type's
 * ToXml, and a closing tag. FromXml opens a scanner over the text and passes it to ReadXml, which
 * finds children by comparing raw UTF-16 code units in the scanner's buffer. ReadXml and the
 * child's ReadXml share the scanner's position, depth and tag stack, so each one must leave nPos
 * just past the text it consumed.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SYSTEMCLIENT_ID_DEFINITION_SET_REFS___1;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;


namespace ValreRex.ASLL
{
	/// <summary>
	/// ClassLevelMultipleElementTypeSpecification
	/// </summary>
	public partial class SYSTEMCLIENT_ID_DEFINITION_SET_REFS
	{
		protected List<SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF> m_CLIENT_ID_DEFINITION_SET_REF;
		/// <summary>
		/// ClassLevelMultipleElementType
		/// </summary>
		public List<SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF> CLIENT_ID_DEFINITION_SET_REF { get=>this.m_CLIENT_ID_DEFINITION_SET_REF; set=>this.m_CLIENT_ID_DEFINITION_SET_REF=value; }



		/// <summary>
		/// WriteXml ends right after the closing tag, so this entry point adds the trailing CRLF.
		/// </summary>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Protection.Guard.Check();
			this.WriteXml(sbXml, sTag);
					sbXml.Append('\r', '\n');
		}

		internal void WriteXml(XmlStreamWriter sbXml, string sTag)
		{
			// Reserves room for '<', the tag, '>' and CRLF before the appends that follow.
			int num1 = 5 + sTag.Length;
			sbXml.EnsureCapacityFor((uint)num1);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// A null list gives an empty element, and ReadXml leaves the list null when no child
			// is found.
			if(this.m_CLIENT_ID_DEFINITION_SET_REF != null)
			{
				foreach (SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF el in this.m_CLIENT_ID_DEFINITION_SET_REF)
				{
					if(el != null)
						el.ToXml(sbXml, "CLIENT-ID-DEFINITION-SET-REF", "SYSTEMCLIENT-ID-DEFINITION-SET-REFSCLIENT-ID-DEFINITION-SET-REF");
				}
			}
			sbXml.AppendEndTag(sTag);
		}



		public static SYSTEMCLIENT_ID_DEFINITION_SET_REFS FromXml(string sXml)
		{
			Protection.Guard.Check();
			using (XmlScanner s=new XmlScanner(sXml, "CLIENT-ID-DEFINITION-SET-REFS", default))
				return ReadXml(s, out bool bScanEndTag);
		}

		/// <summary>
		/// bScanEndTag tells the caller whether element content was opened, so that the caller must
		/// then consume this element's closing tag.
		/// </summary>
		internal static unsafe SYSTEMCLIENT_ID_DEFINITION_SET_REFS ReadXml(XmlScanner s, out bool bScanEndTag)
		{
			SYSTEMCLIENT_ID_DEFINITION_SET_REFS nodeObj=new SYSTEMCLIENT_ID_DEFINITION_SET_REFS();
			bScanEndTag = true;
			// 62 is '>'. When the start tag is already closed, this steps past it; otherwise the
			// scanner decides, and a false result means no children are read.
			if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==62)
				s.nPos+=1u;
			else
				bScanEndTag = s.ScanNextTagCloseTag();
			if(bScanEndTag)
			{
				s.nDepth ++;
				s.asTagStack[s.nDepth] = "CLIENT-ID-DEFINITION-SET-REF";
				while(true) {
					s.SkipWhitespace();
					// 30 = '<' + the 28-character name + one character for IsNameEnd to inspect.
					s.EnsureCapacityFor(30);
					// 60 is '<' and 67 is 'C', a quick reject. Each four-character chunk has its
					// expected value subtracted and the results are ORed, so the sum is zero only
					// when all 28 characters match. Any other tag, including the parent's "</",
					// ends the loop.
					if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))!=60 || *(ushort*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))!=67 || (*(long*)((nint)s.pBuffer+(nint)((s.nPos+1u)*2ul))-0x00450049004C0043L /*CLIE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+5u)*2ul))-0x0049002D0054004EL /*NT-I*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+9u)*2ul))-0x00450044002D0044L /*D-DE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+13u)*2ul))-0x0049004E00490046L /*FINI*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+17u)*2ul))-0x004E004F00490054L /*TION*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+21u)*2ul))-0x005400450053002DL /*-SET*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+25u)*2ul))-0x004600450052002DL /*-REF*/)!=0L || !s.IsNameEnd(29u))
						break;
					s.nPos+=29u;
					if(nodeObj.m_CLIENT_ID_DEFINITION_SET_REF==null)
						nodeObj.m_CLIENT_ID_DEFINITION_SET_REF=new List<SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF>();
					// The child reads the rest of its own start tag and its content.
					nodeObj.m_CLIENT_ID_DEFINITION_SET_REF.Add(SYSTEMCLIENT_ID_DEFINITION_SET_REFSCLIENT_ID_DEFINITION_SET_REF.ReadXml(s, out bool bEndTag));
					if(bEndTag)
					{
						s.EnsureCapacityFor(31);
						// A child with content must be followed by "</" plus the name (30
						// characters) and then '>', which is why 31 characters are ensured.
						if(((long)(ulong)(*(uint*)((nint)s.pBuffer+(nint)(s.nPos*2ul))-0x002F003Cu /*</*/)
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+2u)*2ul))-0x00450049004C0043L /*CLIE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+6u)*2ul))-0x0049002D0054004EL /*NT-I*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+10u)*2ul))-0x00450044002D0044L /*D-DE*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+14u)*2ul))-0x0049004E00490046L /*FINI*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+18u)*2ul))-0x004E004F00490054L /*TION*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+22u)*2ul))-0x005400450053002DL /*-SET*/
							| *(long*)((nint)s.pBuffer+(nint)((s.nPos+26u)*2ul))-0x004600450052002DL /*-REF*/)!=0L)
							s.ErrorEndTagMissing("CLIENT-ID-DEFINITION-SET-REF");
						s.nPos+=30u;
						if(*(ushort*)((nint)s.pBuffer+(nint)(s.nPos*2ul))==62)
							s.nPos+=1u;
						else
							s.ScanFailed();
					}
				}
				if(nodeObj.m_CLIENT_ID_DEFINITION_SET_REF!=null) {
					nodeObj.m_CLIENT_ID_DEFINITION_SET_REF.TrimExcess(); }
				// The parent's closing tag is left unread for the caller.
				s.nDepth --;
				s.SkipWhitespace();
			}
			else s.SkipWhitespace();
			return nodeObj;
		}
	}
}
