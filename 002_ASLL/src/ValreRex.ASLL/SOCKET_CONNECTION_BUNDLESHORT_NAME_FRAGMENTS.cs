/*
 * Converts a bundle's list of short-name fragments to and from XML text. Writing emits the wrapper
 * tag, each non-null fragment in list order and the end tag. Reading accepts either a string,
 * which gets its own scanner, or a shared scanner from a parent parser. Each matching child
 * element is passed to the fragment's own parser, and its closing tag is then checked. The list is
 * created only when a first fragment is found.
 */
using XmlStreamReader = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS;
using System;
using System.Collections;
using System.Collections.Generic;
using ValreRex.Xml.Helper;
namespace ValreRex.ASLL
{
	public class SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS
	{
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;
		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get { return m_SHORT_NAME_FRAGMENT; }
			set { m_SHORT_NAME_FRAGMENT = value; }
		}

		public void ToXml(XmlStreamWriter sbXml, String sTag)
		{
			this.ToXmlContent(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}

		internal void ToXmlContent(XmlStreamWriter sbXml, String sTag)
		{
			int nLenEndTag = 5 + sTag.Length;
			// Reserves 5 characters beyond the tag name. For "SHORT-NAME-FRAGMENTS" (20
			// characters), that makes 25.
			sbXml.Check_Buffer((uint)nLenEndTag);
			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');
			// Null entries in the list are skipped, so they produce no element in the output.
			if(m_SHORT_NAME_FRAGMENT != null)
				foreach(SHORT_NAME_FRAGMENT item in m_SHORT_NAME_FRAGMENT)
					if(item != null)
						item.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
			sbXml.Write_EndTag(sTag);
		}

		public static SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS FromXml(String sXml)
		{
			using(XmlStreamReader xml = new XmlStreamReader(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				Boolean bScanEndTag;
				return FromXml(xml, out bScanEndTag);
			}
		}

		private static unsafe char* CurrentPos(XmlStreamReader xml)
		{
			return (char*)(void*)xml.XmlAsPtr + xml.Index;
		}

		internal static unsafe SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS FromXml(XmlStreamReader xml, out Boolean bScanEndTag)
		{
			SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS instRet = new SOCKET_CONNECTION_BUNDLESHORT_NAME_FRAGMENTS();
			bScanEndTag = true;
			if(*CurrentPos(xml) == '>')
				xml.Index += 1u;
			else
				bScanEndTag = xml.Scan_EndTag();
			if(bScanEndTag)
			{
				xml.StackPos += 1;
				// Records the child element's name on the scanner's stack while its siblings are
				// read.
				xml.Stack[xml.StackPos] = "SHORT-NAME-FRAGMENT";
				while(true)
				{
					xml.Check_WhiteSpace();
					xml.Check_Buffer(21u);
					char* p = CurrentPos(xml);
					// Tests 20 characters at the cursor as 8-byte, 4-byte and 2-byte differences
					// OR-ed together, where zero means all of them match. Any other element, or a
					// failed Check_Prefix, ends the loop.
					if(p[0] != '<' || p[1] != 'S' ||
					   (*(long*)(p + 1) - 23081287397408851L |
					    *(long*)(p + 5) - 18296208496590932L |
					    *(long*)(p + 9) - 19703441647796301L |
					    *(long*)(p + 13) - 21673878153658450L |
					    (long)(*(uint*)(p + 17) - 5111877u) |
					    (long)(p[19] - 84)) != 0L ||
					   !xml.Check_Prefix(20u))
						break;
					xml.Index += 20u;
					if(instRet.m_SHORT_NAME_FRAGMENT == null)
						instRet.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
					Boolean bScan;
					instRet.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml(xml, out bScan));
					if(bScan)
					{
						xml.Check_Buffer(22u);
						p = CurrentPos(xml);
						// Expects the fragment's 21-character closing tag at the cursor. The
						// cursor advances by 21 even after Err_EndTagMissed is called.
						if(((long)(*(uint*)p - 3080252u) |
						    *(long*)(p + 2) - 23081287397408851L |
						    *(long*)(p + 6) - 18296208496590932L |
						    *(long*)(p + 10) - 19703441647796301L |
						    *(long*)(p + 14) - 21673878153658450L |
						    (long)(*(uint*)(p + 18) - 5111877u) |
						    (long)(p[20] - 84)) != 0L)
							xml.Err_EndTagMissed("SHORT-NAME-FRAGMENT");
						xml.Index+= 21;
						if(*CurrentPos(xml) == '>')
							xml.Index += 1u;
						else
							xml.Err_ClosingGTMissing();
					}
				}
				// Releases unused list capacity once the loop has read the last fragment.
				if(instRet.m_SHORT_NAME_FRAGMENT != null)
					instRet.m_SHORT_NAME_FRAGMENT.TrimExcess();
				// Pops the entry pushed before the loop and skips whitespace, leaving the cursor
				// ready for the parent's end tag.
				xml.StackPos -= 1;
				xml.Check_WhiteSpace();
			}
			else
				xml.Check_WhiteSpace();
			return instRet;
		}
	}
}
