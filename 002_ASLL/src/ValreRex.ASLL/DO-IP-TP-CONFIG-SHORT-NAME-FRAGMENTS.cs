/*
 * Serializes and parses a container element whose content is a run of SHORT-NAME-FRAGMENT
 * children, held in one list. ToXml writes the open tag, then each non-null child through that
 * child's own ToXml, then the close tag. FromXml wraps a string in a scanner and hands it to
 * FromXml_9. FromXml_9 expects the scan position just after the container's tag name. It reads
 * children until the next token is not a SHORT-NAME-FRAGMENT start tag, and it consumes each
 * child's end tag itself, leaving the container's own end tag to its caller.
 */
using XmlScanner = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_DO_IP_TP_CONFIG_SHORT_NAME_FRAGMENTS;
using System.Collections.Generic;

using ValreRex.Xml;
using ValreRex.Xml.Helper;
using ValreRex.ASLL;

namespace ValreRex.ASLL
{
	public partial class DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS
	{
		/// <summary>
		/// Stays null until the first child is parsed, so an element with no children yields a null
		/// list rather than an empty one.
		/// </summary>
		protected List<SHORT_NAME_FRAGMENT> m_SHORT_NAME_FRAGMENT;

		public List<SHORT_NAME_FRAGMENT> SHORT_NAME_FRAGMENT
		{
			get
			{
				return m_SHORT_NAME_FRAGMENT;
			}
			set
			{
				m_SHORT_NAME_FRAGMENT = value;
			}
		}


		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			ToXml_0(sbXml, sTag);
			// ToXml_0 stops right after the end tag; this wrapper adds the trailing CR LF.
			sbXml.Append('\r', '\n');
		}


		internal void ToXml_0(XmlStreamWriter sbXml, string sTag)
		{
			// Covers '<', the name, '>' and CR LF plus one spare char; for the tag
			// SHORT-NAME-FRAGMENTS (20 chars) it reserves 25.
			int iSizeNeeded = 3 + 2 + sTag.Length;

			sbXml.Ensure((uint)iSizeNeeded);

			sbXml.Append('<');
			sbXml.Append(sTag);
			sbXml.Append('>', '\r', '\n');

			if (m_SHORT_NAME_FRAGMENT != null) 
			{
				foreach (SHORT_NAME_FRAGMENT obj in m_SHORT_NAME_FRAGMENT)
				{
					// Null entries are skipped, so they are dropped on a round trip.
					if (obj != null)
					{
						obj.ToXml(sbXml, "SHORT-NAME-FRAGMENT", "SHORT-NAME-FRAGMENT");
					}
				}
			}

			sbXml.AppendEndTag(sTag);
		}


		public static DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml(string sXml)
		{
			using (XmlScanner xmlScanner = new XmlScanner(sXml, "SHORT-NAME-FRAGMENTS", false))
			{
				bool bScanEndTag;

				// The out flag is discarded, so this entry point neither reads nor checks the
				// container's closing tag.
				DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS objFromXml = FromXml_9(xmlScanner, out bScanEndTag);

				return objFromXml;
			}
		}


		internal static unsafe DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS FromXml_9(XmlScanner xml_s, out bool bScanEndTag)
		{
			DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS obj = new DO_IP_TP_CONFIGSHORT_NAME_FRAGMENTS();

			bScanEndTag = true;

			// A bare '>' ends the start tag with content to follow; otherwise ScanEndOfStartTag
			// decides, and a false result skips the child loop and leaves the list null.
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
				// Records the expected child name for the new nesting level; the decrement after
				// the loop must stay paired with this increment.
				xml_s.m_iLevelContents++;
				xml_s.m_arList[ xml_s.m_iLevelContents ] = "SHORT-NAME-FRAGMENT";
				while (true)
				{
					xml_s.WhiteSpace();

					// The test below reads chars 0 through 20 from the scan position, so 21 must
					// be available.
					xml_s.EnsureScan(21);

					// Each ulong compares four UTF-16 chars at once, with the first char in the
					// low 16 bits. With the leading '<', the checks match the 20 chars of
					// <SHORT-NAME-FRAGMENT, and HasSpace(20) must also hold before the tag counts.
					if ((*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan    ) == '<') &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 1) == 'S' + (((ulong)'H') << 16) + (((ulong)'O') << 32) + (((ulong)'R') << 48)) &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 5) == 'T' + (((ulong)'-') << 16) + (((ulong)'N') << 32) + (((ulong)'A') << 48)) &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 9) == 'M' + (((ulong)'E') << 16) + (((ulong)'-') << 32) + (((ulong)'F') << 48)) &&
						(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +13) == 'R' + (((ulong)'A') << 16) + (((ulong)'G') << 32) + (((ulong)'M') << 48)) &&
						(*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +17) == 'E' + ('N' << 16)) &&
						(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +19) == 'T'        ) &&
						(xml_s.HasSpace(20)))
					{
						xml_s.m_iCharScan += 20 ;

						if (obj.m_SHORT_NAME_FRAGMENT == null)
						{
							obj.m_SHORT_NAME_FRAGMENT = new List<SHORT_NAME_FRAGMENT>();
						}

						bool bScanEndTagChild;

						obj.m_SHORT_NAME_FRAGMENT.Add(ValreRex.ASLL.SHORT_NAME_FRAGMENT.FromXml_9(xml_s, out bScanEndTagChild));

						// When the child had content, this loop must consume its end tag. The 21
						// chars of </SHORT-NAME-FRAGMENT plus '>' give the 22 ensured below, and a
						// mismatch goes to ErrorScanEndTag.
						if (bScanEndTagChild)
						{
							xml_s.EnsureScan(22);

							if (!((*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan    ) == '<' + ('/' << 16)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 2) == 'S' + (((ulong)'H') << 16) + (((ulong)'O') << 32) + (((ulong)'R') << 48)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan + 6) == 'T' + (((ulong)'-') << 16) + (((ulong)'N') << 32) + (((ulong)'A') << 48)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +10) == 'M' + (((ulong)'E') << 16) + (((ulong)'-') << 32) + (((ulong)'F') << 48)) &&
								(*(ulong *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +14) == 'R' + (((ulong)'A') << 16) + (((ulong)'G') << 32) + (((ulong)'M') << 48)) &&
								(*(uint  *)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +18) == 'E' + ('N' << 16)) &&
								(*(ushort*)(((char*)xml_s.m_psz) + xml_s.m_iCharScan +20) == 'T'		  )))
							{
								xml_s.ErrorScanEndTag("SHORT-NAME-FRAGMENT");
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
						// Anything but another child start tag ends the list, including the
						// container's own end tag.
						break;
					}
				}

				if (obj.m_SHORT_NAME_FRAGMENT != null)
				{
					// Drops the spare capacity left by the Add calls.
					obj.m_SHORT_NAME_FRAGMENT.TrimExcess();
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
