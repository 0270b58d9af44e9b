/*
 * Converts a bundle's list of IPDU identifier entries to and from XML text. ToXmlContent writes
 * the wrapper tag, each non-null entry and the end tag, while ToXml also adds a line break. The
 * scanner-based FromXml reads repeated child elements into the list, one per loop pass. Each child
 * parses itself from the shared scanner and leaves the cursor after its content. The parent then
 * checks for the child's closing tag. The stack entry pushed before the loop is popped once the
 * loop ends, keeping StackPos level for the caller.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLEPDUS;
using System;
using System.Collections;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class SOCKET_CONNECTION_BUNDLEPDUS
	{
		/// <summary>
		/// Created lazily on the first parsed child, so an element with no children keeps it null.
		/// </summary>
		protected List<SOCKET_CONNECTION_IPDU_IDENTIFIER> m_SOCKET_CONNECTION_IPDU_IDENTIFIER;
		public List<SOCKET_CONNECTION_IPDU_IDENTIFIER> SOCKET_CONNECTION_IPDU_IDENTIFIER
		{
			get { return m_SOCKET_CONNECTION_IPDU_IDENTIFIER; }
			set { m_SOCKET_CONNECTION_IPDU_IDENTIFIER = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			this.ToXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlContent(XmlStreamWriter sbXml, String sTag)
		{
			int nLenEndTag = 5 + sTag.Length;
			// Reserves 5 plus the tag length before the opening tag is written. For the tag
			// "PDUS", that is 9 characters.
			sbXml.Check_Buffer((uint)nLenEndTag);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			if(m_SOCKET_CONNECTION_IPDU_IDENTIFIER != null)
				foreach(SOCKET_CONNECTION_IPDU_IDENTIFIER item in m_SOCKET_CONNECTION_IPDU_IDENTIFIER)
					if(item != null)
						item.ToXml(sbXml, "SOCKET-CONNECTION-IPDU-IDENTIFIER", "SOCKET-CONNECTION-IPDU-IDENTIFIER");
			sbXml.Write_EndTag(sTag);
		}

		public static SOCKET_CONNECTION_BUNDLEPDUS FromXml(String sXml)
		{
			// Opens a scanner on the whole string with "PDUS" as the expected root and disposes of
			// it once the object has been built.
			using(XmlStreamReader xml = new XmlStreamReader(sXml, "PDUS", false))
			{
				Boolean bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		private static unsafe char* CurrentPos(XmlStreamReader xml)
		{
			return (char*)(void*)xml.XmlAsPtr + xml.Index;
		}

		internal static unsafe SOCKET_CONNECTION_BUNDLEPDUS FromXml(XmlStreamReader xml, out Boolean bScanEndTag)
		{
			SOCKET_CONNECTION_BUNDLEPDUS instRet = new SOCKET_CONNECTION_BUNDLEPDUS();
			bScanEndTag = true;
			// Skips a '>' found at the cursor; otherwise Scan_EndTag reports whether there is
			// content to read. A false result skips the loop and only trims whitespace.
			if(*CurrentPos(xml) == '>')
				xml.Index += 1u;
			else
				bScanEndTag = xml.Scan_EndTag();
			if(bScanEndTag)
			{
				xml.StackPos += 1;
				xml.Stack[xml.StackPos] = "SOCKET-CONNECTION-IPDU-IDENTIFIER";
				while(true)
				{
					xml.Check_WhiteSpace();
					xml.Check_Buffer(35u);
					char* p = CurrentPos(xml);
					// Checks 34 characters against fixed constants, using 8-byte reads joined with
					// OR so that a single test covers them all. The loop breaks at the first
					// mismatch or when Check_Prefix rejects the 34-character prefix.
					if(p[0] != '<' || p[1] != 'S' ||
					   (*(long*)(p + 1) - 21110911021285459L |
					    *(long*)(p + 5) - 18859016718647365L |
					    *(long*)(p + 9) - 19422108405596239L |
					    *(long*)(p + 13) - 22236836698259523L |
					    *(long*)(p + 17) - 22518311672414286L |
					    *(long*)(p + 21) - 20547866578976836L |
					    *(long*)(p + 25) - 23644233055666244L |
					    *(long*)(p + 29) - 19422086930235465L |
					    (long)(p[33] - 82)) != 0L ||
					   !xml.Check_Prefix(34u))
						break;
					// Moves past the matched opening name before the child parser runs, so the
					// child starts at its own attributes or '>'.
					xml.Index += 34u;
					if(instRet.m_SOCKET_CONNECTION_IPDU_IDENTIFIER == null)
						instRet.m_SOCKET_CONNECTION_IPDU_IDENTIFIER = new List<SOCKET_CONNECTION_IPDU_IDENTIFIER>();
					Boolean bScan;
					instRet.m_SOCKET_CONNECTION_IPDU_IDENTIFIER.Add(ValreRex.ASLL.SOCKET_CONNECTION_IPDU_IDENTIFIER.FromXml(xml, out bScan));
					if(bScan)
					{
						xml.Check_Buffer(36u);
						p = CurrentPos(xml);
						// After a child with content, the next 35 characters must be its closing
						// tag. Otherwise Err_EndTagMissed is called, and the cursor still advances
						// by 35.
						if(((long)(*(uint*)p - 3080252u) |
						    *(long*)(p + 2) - 21110911021285459L |
						    *(long*)(p + 6) - 18859016718647365L |
						    *(long*)(p + 10) - 19422108405596239L |
						    *(long*)(p + 14) - 22236836698259523L |
						    *(long*)(p + 18) - 22518311672414286L |
						    *(long*)(p + 22) - 20547866578976836L |
						    *(long*)(p + 26) - 23644233055666244L |
						    *(long*)(p + 30) - 19422086930235465L |
						    (long)(p[34] - 82)) != 0L)
							xml.Err_EndTagMissed("SOCKET-CONNECTION-IPDU-IDENTIFIER");
						xml.Index+= 35;
						// The closing tag must end with '>'. Otherwise the scanner's
						// missing-bracket error is raised.
						if(*CurrentPos(xml) == '>')
							xml.Index += 1u;
						else
							xml.Err_ClosingGTMissing();
					}
				}
				if(instRet.m_SOCKET_CONNECTION_IPDU_IDENTIFIER != null)
					instRet.m_SOCKET_CONNECTION_IPDU_IDENTIFIER.TrimExcess();
				xml.StackPos -= 1;
				xml.Check_WhiteSpace();
			}
			else
				xml.Check_WhiteSpace();
			return instRet;
		}
	}
}
