/*
 * Serializes and parses a container element holding a run of DO-IP-LOGIC-ADDRESS children in one
 * list. ToXml writes the open tag, each non-null child under the tag DO-IP-LOGIC-ADDRESS, and the
 * close tag. FromXml_9 starts just after the container's tag name and parses children through
 * DO_IP_LOGIC_ADDRESS.FromXml_9 while the next token is that child's start tag. It consumes each
 * child's end tag here and leaves the container's end tag to its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS;
using System.Collections.Generic;

using ValreRex.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	public partial class DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS
	{
		/// <summary>
		/// Null until the first child is parsed; an element without children keeps it null.
		/// </summary>
		protected List<DO_IP_LOGIC_ADDRESS> m_DO_IP_LOGIC_ADDRESS;

		public List<DO_IP_LOGIC_ADDRESS> DO_IP_LOGIC_ADDRESS
		{
			get
			{
				return m_DO_IP_LOGIC_ADDRESS;
			}
			set
			{
				m_DO_IP_LOGIC_ADDRESS = value;
			}
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_0(sbXml, sTag);
			sbXml.Append('\r', '\n');
		}


		internal void ToXml_0(XmlStreamWriter sbXml, string sTag)
		{
			// Four chars of markup plus one spare char, plus the tag; for DO-IP-LOGIC-ADDRESSS (20
			// chars) that reserves 25.
			int iSizeNeeded = 3 + 2 + sTag.Length;

			sbXml.Ensure((uint)iSizeNeeded);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_DO_IP_LOGIC_ADDRESS != null) 
			{
				foreach (DO_IP_LOGIC_ADDRESS obj in m_DO_IP_LOGIC_ADDRESS)
				{
					// Null list entries are not written.
					if (obj != null)
					{
						obj.ToXml(sbXml, "DO-IP-LOGIC-ADDRESS", "DO-IP-LOGIC-ADDRESS");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}


		public static DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "DO-IP-LOGIC-ADDRESSS", false))
			{
				bool bScanEndTag;

				// The end-tag flag is ignored, so the closing tag is not checked on this path.
				DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS objFromXml = FromXml_9(xmlScanner, out bScanEndTag);

				return objFromXml;
			}
			
		}


		internal static unsafe DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS FromXml_9(XmlScanner xml_s, out bool bScanEndTag)
		{
			DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS obj = new DO_IP_TP_CONFIGDO_IP_LOGIC_ADDRESSS();

			bScanEndTag = true;

			// When the start tag does not end with a bare '>', ScanEndOfStartTag decides; a false
			// result skips the child loop.
			if(*((ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan)) == '>')
			{
				xml_s.m_iCharScan++;
			}
			else
			{
				bScanEndTag = xml_s.ScanEndOfStartTag();
			}

			if (bScanEndTag)
			{
				// The nesting level is raised for the children and must be lowered once they are
				// read, as done after the loop.
				xml_s.m_iLevelContents++;
				xml_s.m_arList[ xml_s.m_iLevelContents ] = "DO-IP-LOGIC-ADDRESS";
				while (true)
				{
					xml_s.WhiteSpace();

					// 21 chars cover the '<' and the 20-char test window that starts after it.
					xml_s.EnsureScan(21);

					// The '<' and five packed blocks match the 20 chars of <DO-IP-LOGIC-ADDRESS,
					// and HasSpace(20) must also hold.
					if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan    ) == '<') &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 1) == 'D' + (((ulong)'O') << 16) + (((ulong)'-') << 32) + (((ulong)'I') << 48)) &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 5) == 'P' + (((ulong)'-') << 16) + (((ulong)'L') << 32) + (((ulong)'O') << 48)) &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 9) == 'G' + (((ulong)'I') << 16) + (((ulong)'C') << 32) + (((ulong)'-') << 48)) &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +13) == 'A' + (((ulong)'D') << 16) + (((ulong)'D') << 32) + (((ulong)'R') << 48)) &&
						(*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +17) == 'E' + ('S' << 16)) &&
						(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +19) == 'S'        ) &&
						(xml_s.HasSpace(20)))
					{
						xml_s.m_iCharScan += 20 ;

						if (obj.m_DO_IP_LOGIC_ADDRESS == null)
						{
							obj.m_DO_IP_LOGIC_ADDRESS = new List<DO_IP_LOGIC_ADDRESS>();
						}

						bool bScanEndTagChild;

						obj.m_DO_IP_LOGIC_ADDRESS.Add(ValreRex.ASLL.DO_IP_LOGIC_ADDRESS.FromXml_9(xml_s, out bScanEndTagChild));

						// After a child with content, its end tag </DO-IP-LOGIC-ADDRESS> is 22
						// chars: 21 are compared or skipped, then '>' is required.
						if (bScanEndTagChild)
						{
							xml_s.EnsureScan(22);

							if (!((*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan    ) == '<' + ('/' << 16)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 2) == 'D' + (((ulong)'O') << 16) + (((ulong)'-') << 32) + (((ulong)'I') << 48)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 6) == 'P' + (((ulong)'-') << 16) + (((ulong)'L') << 32) + (((ulong)'O') << 48)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +10) == 'G' + (((ulong)'I') << 16) + (((ulong)'C') << 32) + (((ulong)'-') << 48)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +14) == 'A' + (((ulong)'D') << 16) + (((ulong)'D') << 32) + (((ulong)'R') << 48)) &&
								(*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +18) == 'E' + ('S' << 16)) &&
								(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +20) == 'S'		  )))
							{
								xml_s.ErrorScanEndTag("DO-IP-LOGIC-ADDRESS");
							}


							xml_s.m_iCharScan += 21;

							if (*((ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan)) == '>')
							{
								xml_s.m_iCharScan++;
							}
							else
							{
								xml_s.ErrorScanEndOfEndTag();
							}
						}
					}
					else
					{
						// The loop stops at the first token that is not another child start tag.
						break;
					}
				}

				if (obj.m_DO_IP_LOGIC_ADDRESS != null)
				{
					// Shrinks the list's capacity to its count after parsing.
					obj.m_DO_IP_LOGIC_ADDRESS.TrimExcess();
				}

				xml_s.m_iLevelContents--;

				xml_s.WhiteSpace();
			}
			else
			{
				xml_s.WhiteSpace();
			}

			return obj;
		}
	}
}
