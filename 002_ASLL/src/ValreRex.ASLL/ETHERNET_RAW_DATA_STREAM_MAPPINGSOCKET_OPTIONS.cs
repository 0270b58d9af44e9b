/*
 * Maps an element holding a list of STRING children to and from XML. Writing emits the opening
 * tag, each non-null child under the child tag and the closing tag. Reading walks a shared
 * XmlStreamScanner: it consumes the opening tag's tail, parses children until the next tag fails
 * to match, checks each child's end tag, and leaves the scanner past trailing whitespace.
 */
using ValreRex.Xml.Dialects.File_ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public partial class ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS
	{
		protected List<STRING> m_SOCKET_OPTION;
		public List<STRING> SOCKET_OPTION
		{
			get 
			{
				return m_SOCKET_OPTION;
			}
			set 
			{
				m_SOCKET_OPTION=value;
			}
		}
		public void ToXml (XmlStreamWriter sbXml, string sTag)
		{
			toXml (sbXml,sTag);
			// Public entry adds CR LF after the closing tag; nested writers call toXml directly
			// and get no trailing line break.
			sbXml.Append ('\r',(char)0x0A);
		}
		internal void toXml (XmlStreamWriter sbXml, string sTag)
		{
			// Five plus the tag length is written as an unsigned value before the opening tag.
			int iL=5+sTag.Length;
			sbXml.Append ((uint)iL);
			sbXml.Append ('<');
			sbXml.Append (sTag);
			sbXml.Append ('>',(char)13,(char)10);
			if (m_SOCKET_OPTION!=null)
			{
				foreach (STRING xSOCKET_OPTION in m_SOCKET_OPTION)
				{
					// Null entries are skipped, so reading the output back yields a shorter list.
					if (xSOCKET_OPTION!=null)
					{
						xSOCKET_OPTION.ToXml (sbXml,"SOCKET-OPTION","STRING");
					}
				}
			}
			sbXml.Append ("</",sTag,">");
		}
		public static ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS FromXml (string sXml)
		{
			// The scanner is disposed when parsing ends, including when it throws.
			using (global::Native.XmlStreamScanner xmlStreamReader1=new global::Native.XmlStreamScanner (sXml,"SOCKET-OPTIONS",false))
			{
				bool bScanEndTag;
				return fromXml (xmlStreamReader1,out bScanEndTag);
			}
		}
		internal static unsafe ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS fromXml (global::Native.XmlStreamScanner xmlStreamReader1, out bool bScanEndTag)
		{
			ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS _ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS=new  ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS ();
			bScanEndTag=true;
			// If the tag closes here, content follows; otherwise ScanTagTail decides, and a false
			// result skips child parsing and leaves the list null.
			if (xmlStreamReader1.pchXml[xmlStreamReader1.nPos]=='>')
			{
				xmlStreamReader1.nPos++;
			}
			else 
			{
				bScanEndTag=xmlStreamReader1.ScanTagTail ();
			}
			if (bScanEndTag)
			{
				// Pushes the child name for the loop's duration; it is popped after the loop.
				xmlStreamReader1.nTagPos++;
				xmlStreamReader1.arrTagStack[xmlStreamReader1.nTagPos]="SOCKET-OPTION";
				while (true)
				{
					xmlStreamReader1.SkipWhiteSpace ();
					// Fourteen characters are compared and IsTagNameEnd checks the next, so
					// fifteen are ensured.
					xmlStreamReader1.EnsureChars (15);
					if (xmlStreamReader1.pchXml[xmlStreamReader1.nPos]!='<'||xmlStreamReader1.pchXml[xmlStreamReader1.nPos+1]!='S'||*(long*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos+1)!=21110911021285459L||*(long*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos+5)!=22236716439175237L||*(long*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos+9)!=22236836698259536L||xmlStreamReader1.pchXml[xmlStreamReader1.nPos+13]!='N'||!xmlStreamReader1.IsTagNameEnd (14u))
					{
						break;
					}
					xmlStreamReader1.nPos+=14u;
					// The list is created lazily, so an element with no children keeps a null
					// list.
					if (_ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS.m_SOCKET_OPTION==null)
					{
						_ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS.m_SOCKET_OPTION=new List<STRING>();
					}
					bool bChildScanEndTag;
					_ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS.m_SOCKET_OPTION.Add (STRING.fromXml (xmlStreamReader1,out bChildScanEndTag));
					// When the child leaves its end tag unread, it is checked here and any
					// characters up to '>' are skipped.
					if (bChildScanEndTag)
					{
						xmlStreamReader1.EnsureChars (16);
						if (*(uint*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos)!=3080252u||*(long*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos+2)!=21110911021285459L||*(long*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos+6)!=22236716439175237L||*(long*)(xmlStreamReader1.pchXml+xmlStreamReader1.nPos+10)!=22236836698259536L||xmlStreamReader1.pchXml[xmlStreamReader1.nPos+14]!='N')
						{
							xmlStreamReader1.ThrowEndTagMismatch ("SOCKET-OPTION");
						}
						xmlStreamReader1.nPos+=15u;
						if (xmlStreamReader1.pchXml[xmlStreamReader1.nPos]=='>')
						{
							xmlStreamReader1.nPos++;
						}
						else 
						{
							xmlStreamReader1.SkipToTagEnd ();
						}
					}
				}
				if (_ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS.m_SOCKET_OPTION!=null)
				{
					_ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS.m_SOCKET_OPTION.TrimExcess ();
				}
				xmlStreamReader1.nTagPos--;
				xmlStreamReader1.SkipWhiteSpace ();
			}
			else
			{
				xmlStreamReader1.SkipWhiteSpace ();
			}
			return _ETHERNET_RAW_DATA_STREAM_MAPPINGSOCKET_OPTIONS;
		}
	}
}
