/*
 * Converts a bundle's list of socket connection children to and from XML text. ToXml writes an
 * opening tag, then each non-null child through the child's own ToXml, then an end tag. FromXml
 * reads either a string or a scanner that a parent has already placed inside the element. It
 * collects consecutive child elements into the list and stops at the first content that does not
 * open one. It pushes a name on the scanner's stack for the duration of the loop and pops it
 * afterwards.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS;
using System;
using System.Collections;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS
	{
		/// <summary>
		/// Stays null when parsing finds no children, so readers and writers test for null rather
		/// than for an empty list.
		/// </summary>
		protected List<SOCKET_CONNECTION> m_SOCKET_CONNECTION;
		public List<SOCKET_CONNECTION> SOCKET_CONNECTION
		{
			get { return m_SOCKET_CONNECTION; }
			set { m_SOCKET_CONNECTION = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			this.ToXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlContent(XmlStreamWriter sbXml, String sTag)
		{
			// Asks the writer for room for 5 more characters than the tag name. A tag of 19
			// characters asks for 24.
			int nLenEndTag = 5 + sTag.Length;
			sbXml.Check_Buffer((uint)nLenEndTag);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SOCKET_CONNECTION != null)
				foreach(SOCKET_CONNECTION item in m_SOCKET_CONNECTION)
					if(item != null)
						item.ToXml(sbXml, "SOCKET-CONNECTION", "SOCKET-CONNECTION");
			sbXml.Write_EndTag(sTag);
		}

		public static SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS FromXml(String sXml)
		{
			using(XmlStreamReader xml = new XmlStreamReader(sXml, "BUNDLED-CONNECTIONS", false))
			{
				Boolean bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		private static unsafe char* CurrentPos(XmlStreamReader xml)
		{
			return (char*)(void*)xml.XmlAsPtr + xml.Index;
		}

		internal static unsafe SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS FromXml(XmlStreamReader xml, out Boolean bScanEndTag)
		{
			SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS instRet = new SOCKET_CONNECTION_BUNDLEBUNDLED_CONNECTIONS();
			bScanEndTag = true;
			// If a '>' sits right at the cursor, it is consumed and children may follow. Otherwise
			// the result of Scan_EndTag decides whether the child loop runs at all.
			if(*CurrentPos(xml) == '>')
				xml.Index += 1u;
			else
				bScanEndTag = xml.Scan_EndTag();
			if(bScanEndTag)
			{
				xml.StackPos += 1;
				xml.Stack[xml.StackPos] = "SOCKET-CONNECTION";
				while(true)
				{
					xml.Check_WhiteSpace();
					xml.Check_Buffer(19u);
					char* p = CurrentPos(xml);
					// Compares the first 18 characters at the cursor in 8-byte blocks against
					// fixed values, OR-ing the differences so that any mismatch gives a nonzero
					// result. The loop ends at the first element that fails this test or
					// Check_Prefix.
					if(p[0] != '<' || p[1] != 'S' ||
					   (*(long*)(p + 1) - 21110911021285459L |
					    *(long*)(p + 5) - 18859016718647365L |
					    *(long*)(p + 9) - 19422108405596239L |
					    *(long*)(p + 13) - 22236836698259523L |
					    (long)(p[17] - 78)) != 0L ||
					   !xml.Check_Prefix(18u))
						break;
					xml.Index += 18u;
					if(instRet.m_SOCKET_CONNECTION == null)
						instRet.m_SOCKET_CONNECTION = new List<SOCKET_CONNECTION>();
					Boolean bScan;
					instRet.m_SOCKET_CONNECTION.Add(ValreRex.ASLL.SOCKET_CONNECTION.FromXml(xml, out bScan));
					// When the child reports that it has content, its 19-character closing tag
					// must follow, and then a '>'.
					if(bScan)
					{
						xml.Check_Buffer(20u);
						p = CurrentPos(xml);
						if(((long)(*(uint*)p - 3080252u) |
						    *(long*)(p + 2) - 21110911021285459L |
						    *(long*)(p + 6) - 18859016718647365L |
						    *(long*)(p + 10) - 19422108405596239L |
						    *(long*)(p + 14) - 22236836698259523L |
						    (long)(p[18] - 78)) != 0L)
							xml.Err_EndTagMissed("SOCKET-CONNECTION");
						xml.Index+= 19;
						if(*CurrentPos(xml) == '>')
							xml.Index += 1u;
						else
							xml.Err_ClosingGTMissing();
					}
				}
				// Trims spare list capacity after the last child is read. Popping the stack here
				// undoes the push made before the loop.
				if(instRet.m_SOCKET_CONNECTION != null)
					instRet.m_SOCKET_CONNECTION.TrimExcess();
				xml.StackPos -= 1;
				xml.Check_WhiteSpace();
			}
			else
				xml.Check_WhiteSpace();
			return instRet;
		}
	}
}
