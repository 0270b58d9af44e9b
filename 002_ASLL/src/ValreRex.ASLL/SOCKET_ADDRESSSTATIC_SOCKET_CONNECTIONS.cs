/*
 * Writes and reads a container element whose content is a list of STATIC-SOCKET-CONNECTION
 * children, following the same pattern as the multicast reference container. ToXml writes the open
 * tag, lets each non-null item write itself, then writes the end tag. FromXmlInternal consumes the
 * container tag, raises the scanner level, and repeatedly matches the child start tag by comparing
 * packed 16-bit characters. For each match it passes the scanner to
 * STATIC_SOCKET_CONNECTION.FromXmlInternal, then verifies the child's closing tag when the child
 * reports one. The list is created lazily and trimmed when the loop ends.
 */
using XmlScan = global::Native.XmlStreamScanner;
using ValreRex.Xml.Dialects.File_SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS;
using System;
using System.Collections.Generic;
using ValreRex.Xml.Helper;

namespace ValreRex.ASLL
{
	/// <summary>
	/// Class SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS.
	/// </summary>
	public partial class SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS
	{
		/// <summary>
		/// Null when the element has no children, either after parsing or when never set. ToXml
		/// then writes an empty container.
		/// </summary>
		protected List<STATIC_SOCKET_CONNECTION> m_STATIC_SOCKET_CONNECTION;
		/// <summary>
		/// Gets or sets the value of element list 'STATIC_SOCKET_CONNECTION'.
		/// </summary>
		public List<STATIC_SOCKET_CONNECTION> STATIC_SOCKET_CONNECTION
		{
			get
			{
				return m_STATIC_SOCKET_CONNECTION;
			}
			set
			{
				m_STATIC_SOCKET_CONNECTION = value;
			}
		}
		/// <summary>
		/// Write to XML buffer.
		/// </summary>
		/// <param name="sbXml">XML buffer.</param>
		/// <param name="sTag">Element name tag.</param>
		public void ToXml(XmlStreamWriter sbXml, string sTag)
		{
			Empty.Check();
			ToXmlInternal(sbXml, sTag);
			sbXml.Write('\r', '\n');
		}

		internal void ToXmlInternal(XmlStreamWriter sbXml, string sTag)
		{
			int iSize =
				5 + sTag.Length;
			sbXml.EnsureSize((uint) iSize);
			sbXml.Write('<');
			sbXml.Write(sTag);
			sbXml.Write('>', '\r', '\n');
			if (m_STATIC_SOCKET_CONNECTION != null)
			{
				foreach (STATIC_SOCKET_CONNECTION a in m_STATIC_SOCKET_CONNECTION)
				{
					// Null items are skipped. The same string is passed as both tag and type name.
					a?.ToXml(sbXml, "STATIC-SOCKET-CONNECTION", "STATIC-SOCKET-CONNECTION");
				}
			}

			sbXml.WriteEndTagSpecial(sTag);
		}

		/// <summary>
		/// Restore class from XML string.
		/// </summary>
		/// <param name="sXml">XML string.</param>
		/// <returns>New restored object.</returns>
		public static SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS FromXml(string sXml)
		{
			Empty.Check();
			using (XmlScan s = new XmlScan(sXml, "STATIC-SOCKET-CONNECTIONS", false))
			{
				return FromXmlInternal(s, out bool _);
			}
		}

		internal static unsafe SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS FromXmlInternal(XmlScan s, out bool bScanEndTag)
		{
			SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS a = new SOCKET_ADDRESSSTATIC_SOCKET_CONNECTIONS();
			bScanEndTag = true;
			if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '>')
				s.iChIndex++;
			else
				bScanEndTag = s.ScanNoAttrTag();
			if (bScanEndTag)
			{
				s.iLevel++;
				s.sLevelName[s.iLevel] = "STATIC-SOCKET-CONNECTION";
				for (; ; )
				{
					s.SkipWs();
					// The following test reads characters up to 24 positions past the index, so 26
					// are ensured.
					s.EnsureRemaining(26);
					// A first-character check runs before the OR of packed-character differences,
					// which is zero only on a full match. A mismatch or a failed
					// CheckExtraRemaining(25) ends the loop, leaving the index at whatever
					// follows, normally the container's closing tag.
					if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) != '<'
					    || *(ushort*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) != 'S'
					    || ((*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 1) << 1)) - 0x0054004100540053L)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 5) << 1)) - 0x0053002D00430049L)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 9) << 1)) - 0x0045004B0043004FL)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 13) << 1)) - 0x004F0043002D0054L)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 17) << 1)) - 0x00430045004E004EL)
					        | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 21) << 1)) - 0x004E004F00490054L))
					    != 0
					    || !s.CheckExtraRemaining(25))
						break;
					s.iChIndex += 25;
					if (a.m_STATIC_SOCKET_CONNECTION == null)
						a.m_STATIC_SOCKET_CONNECTION = new List<STATIC_SOCKET_CONNECTION>();
					// The type name is fully qualified because, inside this class, the bare name
					// would bind to the list property of the same name.
					a.m_STATIC_SOCKET_CONNECTION.Add(ValreRex.ASLL.STATIC_SOCKET_CONNECTION.FromXmlInternal(s, out bool bItemEndTag));
					if (bItemEndTag)
					{
						s.EnsureRemaining(27);
						// The closing tag of the child is compared in the same way. Any mismatch
						// goes to ScanEndTagError.
						if (((*(uint*) ((nint) s.pData + (nint) (s.iChIndex << 1)) - 0x002F003Cu)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 2) << 1)) -
						        0x0054004100540053L)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 6) << 1)) - 0x0053002D00430049L)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 10) << 1)) -
						        0x0045004B0043004FL)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 14) << 1)) -
						        0x004F0043002D0054L)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 18) << 1)) -
						        0x00430045004E004EL)
						     | (*(long*) ((nint) s.pData + (nint) ((s.iChIndex + 22) << 1)) -
						        0x004E004F00490054L)) != 0)
							s.ScanEndTagError("STATIC-SOCKET-CONNECTION");
						// Steps past the matched closing name, then consumes the '>' or lets
						// ScanEndTag handle anything before it.
						s.iChIndex += 26;
						if (*(ushort*) ((nint) s.pData + (nint) (s.iChIndex << 1)) == '>')
							s.iChIndex++;
						else
							s.ScanEndTag();
					}
				}
				// Trimming releases spare list capacity, since no more children will be added.
				if (a.m_STATIC_SOCKET_CONNECTION != null)
					a.m_STATIC_SOCKET_CONNECTION.TrimExcess();
				// Restores the level raised before the loop so the scanner's context matches the
				// parent again.
				s.iLevel--;
				s.SkipWs();
			}
			else
				s.SkipWs();
			return a;
		}
	}
}
